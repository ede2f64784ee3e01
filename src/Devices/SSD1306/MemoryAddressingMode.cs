/*
 * Represents a choice between Horizontal and Vertical as a closed set of two shared instances,
 * tagged 0 and 1, that outside code reaches only through static properties. Every case test,
 * ordering, hash and equality check in the class reads that tag and nothing else, so two Vertical
 * references compare equal whether or not they are one object. Sorting places Horizontal before
 * Vertical, and string output goes through the F# %A formatter.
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
  public sealed class MemoryAddressingMode : IEquatable<MemoryAddressingMode>, IStructuralEquatable, IComparable<MemoryAddressingMode>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Selects the case, 0 for Horizontal and 1 for Vertical, and is the only state the class
    /// holds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// The single Horizontal object, returned by the Horizontal property each time it is read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly MemoryAddressingMode _unique_Horizontal = new MemoryAddressingMode(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly MemoryAddressingMode _unique_Vertical = new MemoryAddressingMode(1);
    [DebuggerNonUserCode]
    internal MemoryAddressingMode(int _tag)
    {
      this._tag = _tag;
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Supplies the text shown by the DebuggerDisplay attribute, using the F# %+0.8A structured
      // format.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryAddressingMode, string>>(new PrintfFormat<FSharpFunc<MemoryAddressingMode, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static MemoryAddressingMode Horizontal
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return MemoryAddressingMode._unique_Horizontal;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsHorizontal
    {
      [DebuggerNonUserCode]
      get
      {
        return this.Tag == 0;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public static MemoryAddressingMode Vertical
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return MemoryAddressingMode._unique_Vertical;
      }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsVertical
    {
      [DebuggerNonUserCode]
      get
      {
        // Compares the tag, not the reference, so any instance built with tag 1 reports as
        // Vertical.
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
      // The %A formatter prints the case name, for example Horizontal.
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<MemoryAddressingMode, string>>(new PrintfFormat<FSharpFunc<MemoryAddressingMode, string>, Unit, string, string, MemoryAddressingMode>("%+A")).Invoke(this);
    }

    public int CompareTo(MemoryAddressingMode obj)
    {
      // Returns the tag difference, so Vertical against Horizontal gives 1 - 0 = 1, equal cases
      // give 0, and null counts as smaller than any instance.
      if (this != null)
        return obj != null ? this._tag - obj._tag : 1;
      return obj != null ? -1 : 0;
    }

    public int CompareTo(object obj)
    {
      // The hard cast throws InvalidCastException for a non-null argument of another type, while
      // null goes on to the typed overload.
      return this.CompareTo((MemoryAddressingMode) obj);
    }

    public int CompareTo(object obj, IComparer comp)
    {
      // The comparer argument is ignored, so the result is the same as CompareTo(object).
      MemoryAddressingMode memoryAddressingMode = (MemoryAddressingMode) obj;
      if (this != null)
        return memoryAddressingMode != null ? this._tag - memoryAddressingMode._tag : 1;
      return memoryAddressingMode != null ? -1 : 0;
    }

    public int GetHashCode(IEqualityComparer comp)
    {
      // Hash equals the tag (Horizontal 0, Vertical 1), so equal cases always hash alike.
      if (this != null)
        return this._tag;
      return 0;
    }

    public override int GetHashCode()
    {
      // Delegates to the structural overload, whose comparer argument has no effect on the result.
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this != null)
      {
        // The as-cast turns an object of another type into a false result instead of an exception.
        MemoryAddressingMode memoryAddressingMode = obj as MemoryAddressingMode;
        if (memoryAddressingMode != null)
          return this._tag == memoryAddressingMode._tag;
        return false;
      }
      return obj == null;
    }

    public bool Equals(MemoryAddressingMode obj)
    {
      if (this != null)
        return obj != null && this._tag == obj._tag;
      return obj == null;
    }

    public override bool Equals(object obj)
    {
      // Null and other types return false here, so only a MemoryAddressingMode reaches the tag
      // comparison.
      MemoryAddressingMode memoryAddressingMode = obj as MemoryAddressingMode;
      if (memoryAddressingMode != null)
        return this.Equals(memoryAddressingMode);
      return false;
    }
  }
}
