/*
 * Represents one of three fixed levels, VCC_065, VCC_077 and VCC_083, each held as a single shared
 * instance that carries an integer tag of 0, 1 or 2. Code outside this assembly can get a level
 * only through the static properties, because the constructor is internal, and can test it with
 * the Is properties or Tag. Equality, ordering and hashing all reduce to the tag, so the levels
 * order as VCC_065 < VCC_077 < VCC_083. Text output goes through the F# printf formatter.
 */
namespace IoT.Display.Devices.SSD1306
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilationMapping(SourceConstructFlags.SumType), StructuralEquality, StructuralComparison, Serializable, DebuggerDisplay("{__DebugDisplay(),nq}"), StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public sealed class VCOMDeselectLevel : IEquatable<VCOMDeselectLevel>, IStructuralEquatable, IComparable<VCOMDeselectLevel>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Stores the tag that identifies the case; the three static fields below call this with 0,
        /// 1 and 2, and nothing shown creates other instances.
        /// </summary>
        [DebuggerNonUserCode]
        internal VCOMDeselectLevel(int _tag)
        {
            this._tag = _tag;
        }
        /// <summary>
        /// Casts the argument and defers to the typed overload, so a non-null object of another
        /// type throws InvalidCastException instead of returning a result.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((VCOMDeselectLevel) obj);
        }

        /// <summary>
        /// Ignores the supplied comparer; the result depends only on the two tags, with a null
        /// argument ranked below any level.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VCOMDeselectLevel level = (VCOMDeselectLevel) obj;
            if (this == null)
            {
                return ((level != null) ? -1 : 0);
            }
            if (level == null)
            {
                return 1;
            }
            if (this._tag == level._tag)
            {
                return 0;
            }
            // The difference of the tags is returned as is, so VCC_065 (tag 0) against VCC_083
            // (tag 2) yields -2, not -1, and callers must test only the sign. Tags stay within 0
            // to 2, so the subtraction cannot overflow.
            return (this._tag - level._tag);
        }

        /// <summary>
        /// Gives the same ordering as the comparer overload and is the method the object overload
        /// reaches.
        /// </summary>
        public int CompareTo(VCOMDeselectLevel obj)
        {
            if (this == null)
            {
                return ((obj != null) ? -1 : 0);
            }
            if (obj == null)
            {
                return 1;
            }
            if (this._tag == obj._tag)
            {
                return 0;
            }
            return (this._tag - obj._tag);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a level; otherwise two levels are
        /// equal exactly when their tags match, and the comparer is not used.
        /// </summary>
        [DebuggerNonUserCode]
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return (obj == null);
            }
            VCOMDeselectLevel level = obj as VCOMDeselectLevel;
            if (level == null)
            {
                return false;
            }
            return (this._tag == level._tag);
        }

        /// <summary>
        /// A null or differently typed argument gives false before the typed Equals is reached.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            VCOMDeselectLevel level = obj as VCOMDeselectLevel;
            return ((level != null) && this.Equals(level));
        }

        public bool Equals(VCOMDeselectLevel obj)
        {
            if (this == null)
            {
                return (obj == null);
            }
            if (obj == null)
            {
                return false;
            }
            return (this._tag == obj._tag);
        }

        [DebuggerNonUserCode, SpecialName]
        internal object __DebugDisplay()
        {
            // Formats the value with the F# structured printer using the %+0.8A pattern; the
            // DebuggerDisplay attribute on the class calls this.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VCOMDeselectLevel, string>>(new PrintfFormat<FSharpFunc<VCOMDeselectLevel, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// The hash is the tag itself, 0, 1 or 2, which stays consistent with tag-based equality;
        /// the comparer argument plays no part.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return this._tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Delegates with the F# generic equality comparer, which the overload above ignores.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public override string ToString()
        {
            // Produces text through the F# printf %+A format rather than a hand-written string.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VCOMDeselectLevel, string>>(new PrintfFormat<FSharpFunc<VCOMDeselectLevel, string>, Unit, string, string, VCOMDeselectLevel>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Returns the shared instance, so a reference comparison and Equals agree for levels
        /// obtained here.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VCOMDeselectLevel VCC_065
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_VCC_065;
            }
        }

        /// <summary>
        /// True only for tag 0; IsVCC_077 and IsVCC_083 test tags 1 and 2 the same way.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVCC_065
        {
            [DebuggerNonUserCode]
            get
            {
                return (this.Tag == 0);
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VCOMDeselectLevel VCC_077
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_VCC_077;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVCC_077
        {
            [DebuggerNonUserCode]
            get
            {
                return (this.Tag == 1);
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static VCOMDeselectLevel VCC_083
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_VCC_083;
            }
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVCC_083
        {
            [DebuggerNonUserCode]
            get
            {
                return (this.Tag == 2);
            }
        }

        /// <summary>
        /// Exposes the case number 0, 1 or 2 that equality, ordering and hashing use.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return this._tag;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        /// <summary>
        /// Each case is created once when the type is initialised, and its tag fixes its position
        /// in the ordering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VCOMDeselectLevel _unique_VCC_065 = new VCOMDeselectLevel(0);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VCOMDeselectLevel _unique_VCC_077 = new VCOMDeselectLevel(1);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly VCOMDeselectLevel _unique_VCC_083 = new VCOMDeselectLevel(2);

    }
}
