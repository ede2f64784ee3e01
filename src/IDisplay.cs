/*
 * Declares IDisplay, the contract an LED matrix display exposes: its size, its AddressingMode, its
 * Endian and a SendData method that takes raw bytes. Also defines AddressingMode, the two-valued
 * type returned by that property. RowMajor and ColumnMajor are single shared instances carrying
 * tags 0 and 1, and equality, ordering and hashing look only at that tag. Because the public
 * properties return the same instance per case, reference comparison and Equals agree for values
 * obtained through them.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace IoT.Display
{
    /// <summary>
    /// Represents an LED Matrix Display
    /// </summary>
    public interface IDisplay
    {
        /// <summary>
        /// Size of the display
        /// </summary>
        Size Size { get; }

        /// <summary>
        /// Addressing mode of the display
        /// </summary>
        AddressingMode AddressingMode { get; }

        /// <summary>
        /// Display's endian mode (little or big)
        /// </summary>
        Endian Endian { get; }

        /// <summary>
        /// Writes data to the display
        /// </summary>
        /// <param name="data">Data to be written</param>
        void SendData(byte[] data);
    }

    /// <summary>
    /// Sealed and only constructible inside the assembly, which leaves RowMajor and ColumnMajor as
    /// the values other code can obtain.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class AddressingMode : IEquatable<AddressingMode>, System.Collections.IStructuralEquatable, IComparable<AddressingMode>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Tag 0 means RowMajor and 1 means ColumnMajor; ordering and hashing are both derived from
        /// it.
        /// </summary>
        internal readonly Int32 _tag;

        internal AddressingMode(Int32 _tag) => this._tag = _tag;

        /// <summary>
        /// Built during type initialization and returned unchanged by every RowMajor access.
        /// </summary>
        internal static readonly AddressingMode _unique_RowMajor = new AddressingMode(0);
        public static AddressingMode RowMajor { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => AddressingMode._unique_RowMajor; }
        /// <summary>
        /// Checks the tag, not object identity.
        /// </summary>
        public Boolean IsRowMajor => Tag == 0;

        /// <summary>
        /// ColumnMajor gets tag 1, so it sorts after RowMajor.
        /// </summary>
        internal static readonly AddressingMode _unique_ColumnMajor = new AddressingMode(1);
        public static AddressingMode ColumnMajor { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get => AddressingMode._unique_ColumnMajor; }
        public Boolean IsColumnMajor => Tag == 1;

        public Int32 Tag => _tag;

        /// <summary>
        /// Backs the DebuggerDisplay attribute, formatting the value through the F# %A printer when
        /// it is shown in a debugger.
        /// </summary>
        internal Object __DebugDisplay()
        {
            FSharpFunc<AddressingMode, String> displayFormat = ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<AddressingMode, String>, Unit, String, String, String>(
                    "%+0.8A"));
            return displayFormat.Invoke(this);
        }

        /// <summary>
        /// A new formatter is created on each call, and the printed text comes from the F#
        /// printer's rendering of the case.
        /// </summary>
        public override String ToString()
        {
            PrintfFormat<FSharpFunc<AddressingMode, String>, Unit, String, String, AddressingMode> format = new PrintfFormat<FSharpFunc<AddressingMode, String>, Unit, String, String, AddressingMode>(
                "%+A");
            FSharpFunc<AddressingMode, String> displayFormat = ExtraTopLevelOperators.PrintFormatToString(format);
            return displayFormat.Invoke(this);
        }

        /// <summary>
        /// Compares tags: RowMajor against ColumnMajor is negative, the reverse is positive, and
        /// equal tags give 0. A null argument ranks below any instance and returns 1.
        /// </summary>
        public Int32 CompareTo(AddressingMode obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var x = this._tag;
                    var y = obj._tag;
                    if (x == y)
                    {
                        return 0;
                    }
                    else
                    {
                        // Reached only for different tags, so the result here is never 0.
                        return Operators.Compare(x, y);
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (obj != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Casts before comparing: null is accepted and ranks lowest, while an object of another
        /// type raises InvalidCastException.
        /// </summary>
        public Int32 CompareTo(Object obj)
        {
            return CompareTo((AddressingMode)obj);
        }

        /// <summary>
        /// Ignores the supplied comparer and repeats the typed comparison after the same cast.
        /// </summary>
        public Int32 CompareTo(Object obj, System.Collections.IComparer comp)
        {
            AddressingMode objTyped = ((AddressingMode)obj);
            if (this != null)
            {
                if (objTyped != null)
                {
                    var x = this._tag;
                    var y = objTyped._tag;
                    if (x == y)
                    {
                        return 0;
                    }
                    else
                    {
                        return Microsoft.FSharp.Core.Operators.Compare(x, y);
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (objTyped != null)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the tag as the hash (0 for RowMajor, 1 for ColumnMajor) regardless of the
        /// comparer, which matches tag-based equality.
        /// </summary>
        public Int32 GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return this._tag;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Goes through the comparer overload, so the hash is still just the tag.
        /// </summary>
        public sealed override Int32 GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Uses an as test instead of a cast, so an argument of another type returns false rather
        /// than throwing.
        /// </summary>
        public Boolean Equals(Object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                AddressingMode other = obj as AddressingMode;
                if (other != null)
                {
                    var x = this._tag;
                    var y = other._tag;
                    return x == y;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (null == obj);
            }
        }

        /// <summary>
        /// Equal exactly when the tags match; a null argument gives false.
        /// </summary>
        public Boolean Equals(AddressingMode obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var x = this._tag;
                    var y = obj._tag;
                    return x == y;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (null == obj);
            }
        }

        /// <summary>
        /// Anything that is not an AddressingMode, including null, is unequal; other values defer
        /// to the typed overload.
        /// </summary>
        public sealed override Boolean Equals(Object obj)
        {
            AddressingMode other = obj as AddressingMode;
            if (other != null)
            {
                return this.Equals(other);
            }
            else
            {
                return false;
            }
        }
    }
}
