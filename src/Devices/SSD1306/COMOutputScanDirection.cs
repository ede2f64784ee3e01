/*
 * Models a two-way choice, Normal or Remapped, as a sealed class whose public values are two
 * shared static instances tagged 0 and 1. Every case test, comparison, hash and equality check
 * reads only that integer tag, so two references to the same case agree even if they are different
 * objects. Ordering follows the tags, which puts Normal before Remapped. Text for ToString and the
 * debugger comes from the F# structured formatter.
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
  public sealed class COMOutputScanDirection : IEquatable<COMOutputScanDirection>, IStructuralEquatable, IComparable<COMOutputScanDirection>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Case number, 0 for Normal and 1 for Remapped; equality, ordering and hashing depend on this
    /// value alone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// One shared Normal instance, handed out by the Normal property so callers do not allocate per
    /// use.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly COMOutputScanDirection _unique_Normal = new COMOutputScanDirection(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly COMOutputScanDirection _unique_Remapped = new COMOutputScanDirection(1);
    [DebuggerNonUserCode]
    internal COMOutputScanDirection(int _tag)
    {
      this._tag = _tag;
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Backs the DebuggerDisplay attribute, where nq drops the surrounding quotes; the %+0.8A
      // format passes the value to the F# structured formatter.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<COMOutputScanDirection, string>>(new PrintfFormat<FSharpFunc<COMOutputScanDirection, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static COMOutputScanDirection Normal
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return COMOutputScanDirection._unique_Normal;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsNormal
    {
      [DebuggerNonUserCode]
      get
      {
        // Tests the tag rather than reference identity, so any instance built with tag 0 counts as
        // Normal.
        return this.Tag == 0;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static COMOutputScanDirection Remapped
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return COMOutputScanDirection._unique_Remapped;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsRemapped
    {
      [DebuggerNonUserCode]
      get
      {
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
      // The %A format prints the case name, for example Remapped.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<COMOutputScanDirection, string>>(new PrintfFormat<FSharpFunc<COMOutputScanDirection, string>, Unit, string, string, COMOutputScanDirection>("%+A")).Invoke(this);
    }

    public int CompareTo(COMOutputScanDirection obj)
    {
      // Orders by subtracting tags, so Normal against Remapped gives 0 - 1 = -1, and any instance
      // against null gives 1, which sorts null first.
      if (this != null)
        return obj != null ? this._tag - obj._tag : 1;
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      // A direct cast, so an argument of another type throws InvalidCastException, while null
      // passes through and compares as smaller.
      return this.CompareTo((COMOutputScanDirection) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // The comparer is not used, so the result matches the single-argument overload, including
      // the cast failure on other types.
      COMOutputScanDirection outputScanDirection = (COMOutputScanDirection) obj;
      if (this != null)
        return outputScanDirection != null ? this._tag - outputScanDirection._tag : 1;
      return outputScanDirection != null ? -1 : 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      // The tag is the hash, so Normal hashes to 0 and Remapped to 1, which keeps hashing
      // consistent with tag equality.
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
        // A safe cast, so an object of another type is simply unequal rather than an error; the
        // comparer is not used.
        COMOutputScanDirection outputScanDirection = obj as COMOutputScanDirection;
        if (outputScanDirection != null)
          return this._tag == outputScanDirection._tag;
        return false;
      }
      return obj == null;
    }

    public bool Equals(COMOutputScanDirection obj)
    {
      if (this != null)
        return obj != null && this._tag == obj._tag;
      return obj == null;
    }

    public override bool Equals(object obj)
    {
      // Null or an object of another type returns false before the typed Equals runs.
      COMOutputScanDirection outputScanDirection = obj as COMOutputScanDirection;
      if (outputScanDirection != null)
        return this.Equals(outputScanDirection);
      return false;
    }
  }
}
