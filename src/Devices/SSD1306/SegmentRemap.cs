/*
 * Holds one of two settings, COL0_SEG0 or COL127_SEG0, each a single shared instance with tag 0 or
 * 1, reachable from outside only through static properties. The tag is the whole identity, because
 * case tests, comparisons, hashes and equality all read it and nothing else. Ordering places
 * COL0_SEG0 before COL127_SEG0, and ToString and the debugger view both use the F# structured
 * formatter.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IoT.Display.Devices.SSD1306
{
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public sealed class SegmentRemap : IEquatable<SegmentRemap>, IStructuralEquatable, IComparable<SegmentRemap>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Case selector, 0 for COL0_SEG0 and 1 for COL127_SEG0, and the only state an instance has.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Shared COL0_SEG0 instance; the property below returns this same object on every read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly SegmentRemap _unique_COL0_SEG0 = new SegmentRemap(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly SegmentRemap _unique_COL127_SEG0 = new SegmentRemap(1);
    [DebuggerNonUserCode]
    internal SegmentRemap(int _tag)
    {
      this._tag = _tag;
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Builds the DebuggerDisplay text with the F# %+0.8A format; nq in the attribute removes the
      // quotes.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SegmentRemap, string>>(new PrintfFormat<FSharpFunc<SegmentRemap, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static SegmentRemap COL0_SEG0
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return SegmentRemap._unique_COL0_SEG0;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsCOL0_SEG0
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 0;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static SegmentRemap COL127_SEG0
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return SegmentRemap._unique_COL127_SEG0;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsCOL127_SEG0
    {
      [DebuggerNonUserCode]
      get
      {
        // Checks the tag, so equality of cases does not depend on reference identity.
        return this.Tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return this._tag;
      }
    }

    public override string ToString()
    {
      // Prints the case name through the F# %A formatter, for example COL127_SEG0.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<SegmentRemap, string>>(new PrintfFormat<FSharpFunc<SegmentRemap, string>, Unit, string, string, SegmentRemap>("%+A")).Invoke(this);
    }

    public int CompareTo(SegmentRemap obj)
    {
      // Subtracts tags, so COL0_SEG0 against COL127_SEG0 gives 0 - 1 = -1, and a non-null instance
      // against null gives 1.
      if (this != null)
        return obj != null ? this._tag - obj._tag : 1;
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      // A direct cast, so another type throws InvalidCastException, while null is accepted.
      return this.CompareTo((SegmentRemap) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // The comparer argument plays no part, so this gives the same result as the one-argument
      // overload.
      SegmentRemap segmentRemap = (SegmentRemap) obj;
      if (this != null)
        return segmentRemap != null ? this._tag - segmentRemap._tag : 1;
      return segmentRemap != null ? -1 : 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      // Uses the tag as the hash (0 or 1), which matches tag-based equality.
      if (this != null)
        return this._tag;
      return 0;
    }

    public override int GetHashCode()
    {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        // An argument of another type yields false, and the comparer is not consulted.
        SegmentRemap segmentRemap = obj as SegmentRemap;
        if (segmentRemap != null)
          return this._tag == segmentRemap._tag;
        return false;
      }
      return obj == null;
    }

    public bool Equals(SegmentRemap obj)
    {
      if (this != null)
        return obj != null && this._tag == obj._tag;
      return obj == null;
    }

    public override bool Equals(object obj)
    {
      // Filters out null and other types before comparing tags in the typed Equals.
      SegmentRemap segmentRemap = obj as SegmentRemap;
      if (segmentRemap != null)
        return this.Equals(segmentRemap);
      return false;
    }
  }
}
