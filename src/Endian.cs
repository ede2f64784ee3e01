/*
 * Defines Endian, a closed two-valued type whose values Little and Big are shared singleton
 * instances told apart only by an integer tag. Equality, hashing and ordering all reduce to
 * comparing that tag, so Little sorts before Big, and two instances with the same tag are equal
 * even if they are different objects. Text for ToString and the debugger comes from the F#
 * structured printf formatter rather than from a hand-written switch over the cases.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace IoT.Display
{
    /// <summary>
    /// Sealed with an internal constructor, so code outside the assembly can only reach the Little
    /// and Big values.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Endian : IEquatable<Endian>, System.Collections.IStructuralEquatable, IComparable<Endian>, IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// 0 for Little and 1 for Big; every comparison and hash below reads this field directly.
        /// </summary>
        internal readonly Int32 _tag;

        internal Endian(Int32 _tag) => this._tag = _tag;

        /// <summary>
        /// Created once when the type initializes; the Little property returns this same object on
        /// every access, so reference comparison also holds between Little values obtained through
        /// it.
        /// </summary>
        internal static readonly Endian _unique_Little = new Endian(0);
        public static Endian Little { [CompilationMapping(SourceConstructFlags.UnionCase, 0)] get => Endian._unique_Little; }
        /// <summary>
        /// Tests the tag rather than the reference, so it is also true for any other instance built
        /// with tag 0.
        /// </summary>
        public Boolean IsLittle => Tag == 0;

        internal static readonly Endian _unique_Big = new Endian(1);
        public static Endian Big { [CompilationMapping(SourceConstructFlags.UnionCase, 1)] get => Endian._unique_Big; }
        public Boolean IsBig => Tag == 1;

        public Int32 Tag => _tag;

        /// <summary>
        /// Called by the DebuggerDisplay attribute to render the value in debugger windows through
        /// the F# %A formatter.
        /// </summary>
        internal Object __DebugDisplay()
        {
            FSharpFunc<Endian, String> displayFormat = ExtraTopLevelOperators.PrintFormatToString(
                new PrintfFormat<FSharpFunc<Endian, String>, Unit, String, String, String>(
                    "%+0.8A"));
            return displayFormat.Invoke(this);
        }

        /// <summary>
        /// Builds a fresh %A formatter on each call and applies it to this instance, so the text
        /// comes from the F# printer and not from the tag number.
        /// </summary>
        public override String ToString()
        {
            PrintfFormat<FSharpFunc<Endian, String>, Unit, String, String, Endian> format = new PrintfFormat<FSharpFunc<Endian, String>, Unit, String, String, Endian>(
                "%+A");
            FSharpFunc<Endian, String> displayFormat = ExtraTopLevelOperators.PrintFormatToString(format);
            return displayFormat.Invoke(this);
        }

        /// <summary>
        /// Orders by tag, so Little.CompareTo(Big) is negative and Big.CompareTo(Little) is
        /// positive; a null argument ranks below any instance and gives 1.
        /// </summary>
        public Int32 CompareTo(Endian obj)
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
                        // Only reached with distinct tags, so with 0 and 1 the result is negative
                        // and with 1 and 0 it is positive.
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
        /// The cast throws InvalidCastException for an argument of another type, while null passes
        /// through and compares as smaller.
        /// </summary>
        public Int32 CompareTo(Object obj)
        {
            return CompareTo((Endian)obj);
        }

        /// <summary>
        /// The comparer argument is not consulted, so the result matches CompareTo(Endian),
        /// including the cast that throws for objects of another type.
        /// </summary>
        public Int32 CompareTo(Object obj, System.Collections.IComparer comp)
        {
            Endian objTyped = ((Endian)obj);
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
        /// The hash is the tag itself, 0 or 1, and the comparer is ignored, which keeps hashing
        /// consistent with tag-based equality.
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
        /// Delegates to the comparer overload, so it also returns the raw tag.
        /// </summary>
        public sealed override Int32 GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Unlike the CompareTo overloads, an object of another type yields false here instead of
        /// an exception.
        /// </summary>
        public Boolean Equals(Object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                Endian other = obj as Endian;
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
        /// A null argument gives false; otherwise the result depends only on the two tags.
        /// </summary>
        public Boolean Equals(Endian obj)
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
        /// Passes any Endian argument on to the typed overload and returns false for null or for
        /// objects of other types.
        /// </summary>
        public sealed override Boolean Equals(Object obj)
        {
            Endian other = obj as Endian;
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
