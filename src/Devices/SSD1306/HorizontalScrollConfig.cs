/*
 * Defines two closed sets of scroll options, a direction and a frame interval, and a record that
 * bundles one of each with a start page and an end page. Each option class keeps one shared
 * instance per case in a static field, told apart only by an integer tag, and every Is property,
 * comparison, equality test and hash reads that tag. HorizontalScrollConfig takes its four values
 * once, in its constructor, and exposes them through read-only properties. Its ordering and
 * equality walk the fields in one fixed order and stop at the first difference, handing each step
 * to the field's own comparer-taking members. Its hash mixes the four field hashes into one
 * number.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace IoT.Display.Devices.SSD1306
{
    /// <summary>
    /// Seven interval cases, each a shared instance whose _tag runs 0 to 6 in declaration order,
    /// from Frames256 down to Frames2.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class ScrollInterval : IEquatable<ScrollInterval>, IStructuralEquatable, IComparable<ScrollInterval>, IComparable, IStructuralComparable
    {
        [DebuggerNonUserCode]
        internal ScrollInterval(int _tag)
        {
            // The tag is the only state an instance carries, and nothing checks that it lies in 0
            // to 6; a value outside that range would make every Is property false.
            this._tag = _tag;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Created once when the type initializes, so every read of Frames256 returns this same
        /// object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames256 = new ScrollInterval(0);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames256
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get { return _unique_Frames256; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames256
        {
            // Reads through Tag, so for the seven shared instances exactly one Is property is
            // true.
            [DebuggerNonUserCode]
            get { return Tag == 0; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames128 = new ScrollInterval(1);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames128
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get { return _unique_Frames128; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames128
        {
            [DebuggerNonUserCode]
            get { return Tag == 1; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames64 = new ScrollInterval(2);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames64
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get { return _unique_Frames64; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames64
        {
            [DebuggerNonUserCode]
            get { return Tag == 2; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames25 = new ScrollInterval(3);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames25
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            get { return _unique_Frames25; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames25
        {
            [DebuggerNonUserCode]
            get { return Tag == 3; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames5 = new ScrollInterval(4);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames5
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get { return _unique_Frames5; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames5
        {
            [DebuggerNonUserCode]
            get { return Tag == 4; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames3 = new ScrollInterval(5);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames3
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            get { return _unique_Frames3; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames3
        {
            [DebuggerNonUserCode]
            get { return Tag == 5; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollInterval _unique_Frames2 = new ScrollInterval(6);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollInterval Frames2
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            get { return _unique_Frames2; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsFrames2
        {
            [DebuggerNonUserCode]
            get { return Tag == 6; }
        }

        /// <summary>
        /// The case number, 0 for Frames256 through 6 for Frames2, matching the UnionCase index on
        /// each case getter; every comparison and hash below is keyed on it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return _tag; }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Renders the value with the F# core library's structured printf using the "%+0.8A"
            // format, for the debugger view named in DebuggerDisplay.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ScrollInterval, string>, Unit, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Formats with "%+A" through the F# printf machinery, which prints the case name
            // rather than the tag number.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ScrollInterval, string>, Unit, string, string, ScrollInterval>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by tag, so cases sort in declaration order, with Frames256 first and Frames2
        /// last. The result is the tag difference rather than just -1, 0 or 1: comparing Frames256
        /// (tag 0) with Frames2 (tag 6) returns 0 - 6 = -6.
        /// </summary>
        public int CompareTo(ScrollInterval obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a = _tag;
                    int b = obj._tag;
                    if (a == b) return 0;
                    else return a - b;
                }
                // A null argument sorts before any instance.
                return 1;
            }
            else
            {
                if (obj != null)
                    return -1;
                else return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A non-null argument of another type fails this cast with InvalidCastException; a
            // null argument casts to null and the typed overload returns 1.
            return CompareTo((ScrollInterval)obj);
        }

        /// <summary>
        /// The comparer is ignored, since two tags need no element comparer, so the result always
        /// matches the one-argument overloads.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var that = (ScrollInterval)obj;
            if (this != null)
            {
                if (that != null)
                {
                    int a = _tag;
                    int b = that._tag;
                    if (a == b) return 0;
                    else return a - b;
                }
                return 1;
            }
            else
            {
                if (that != null)
                    return -1;
                else return 0;
            }
        }

        /// <summary>
        /// The hash is the tag itself, 0 to 6, so the seven cases never share a hash and the
        /// comparer is never consulted.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Passes the F# generic equality comparer, which the overload above ignores, so both
            // hash methods return the bare tag.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                // Uses as rather than a cast, so an argument that is null or of another type gives
                // false instead of throwing.
                var that = obj as ScrollInterval;
                if (that != null)
                {
                    int a = _tag;
                    int b = that._tag;
                    return a == b;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Typed equality by tag alone; a null argument gives false.
        /// </summary>
        public bool Equals(ScrollInterval obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a = _tag;
                    int b = obj._tag;
                    return a == b;
                }
                return false;
            }
            return (obj == null);
        }

        public sealed override bool Equals(object obj)
        {
            // Type-tests first and then routes to the typed Equals, so null or any other type
            // returns false.
            var that = obj as ScrollInterval;
            if (that != null)
            {
                return Equals(that);
            }
            return false;
        }
    }

    /// <summary>
    /// Follows the same tag-based pattern as ScrollInterval with two cases: Left is tag 0 and Right
    /// is tag 1, so Left sorts first and comparing Left with Right returns 0 - 1 = -1.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class ScrollDirection : IEquatable<ScrollDirection>, IStructuralEquatable, IComparable<ScrollDirection>, IComparable, IStructuralComparable
    {
        [DebuggerNonUserCode]
        internal ScrollDirection(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollDirection _unique_Left = new ScrollDirection(0);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollDirection Left
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get { return _unique_Left; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLeft
        {
            // True only for tag 0; IsRight below is its complement for the two shared instances.
            [DebuggerNonUserCode]
            get { return Tag == 0; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ScrollDirection _unique_Right = new ScrollDirection(1);

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ScrollDirection Right
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get { return _unique_Right; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRight
        {
            [DebuggerNonUserCode]
            get { return Tag == 1; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return _tag; }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Debugger rendering through F# structured printf with the "%+0.8A" format, as in
            // ScrollInterval.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ScrollDirection, string>, Unit, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<ScrollDirection, string>, Unit, string, string, ScrollDirection>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Tag difference as the result, so for two directions it is always one of -1, 0 or 1; a
        /// null argument gives 1.
        /// </summary>
        public int CompareTo(ScrollDirection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a = _tag;
                    int b = obj._tag;
                    if (a == b) return 0;
                    else return a - b;
                }
                return 1;
            }
            else
            {
                if (obj != null)
                    return -1;
                else return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A non-null argument of another type throws InvalidCastException at this cast.
            return CompareTo((ScrollDirection)obj);
        }

        /// <summary>
        /// Ignores the comparer and compares tags, matching the typed overload.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var that = (ScrollDirection)obj;
            if (this != null)
            {
                if (that != null)
                {
                    int a = _tag;
                    int b = that._tag;
                    if (a == b) return 0;
                    else return a - b;
                }
                return 1;
            }
            else
            {
                if (that != null)
                    return -1;
                else return 0;
            }
        }

        /// <summary>
        /// The hash equals the tag, so Left hashes to 0 and Right to 1.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// A null or foreign-typed argument yields false because of the as test.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var that = obj as ScrollDirection;
                if (that != null)
                {
                    int a = _tag;
                    int b = that._tag;
                    return a == b;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(ScrollDirection obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int a = _tag;
                    int b = obj._tag;
                    return a == b;
                }
                return false;
            }
            return (obj == null);
        }

        /// <summary>
        /// Null or any other type returns false; otherwise the typed tag comparison decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var that = obj as ScrollDirection;
            if (that != null)
            {
                return Equals(that);
            }
            return false;
        }
    }

    /// <summary>
    /// Four values whose equality, ordering and hashing are structural over every field, so two
    /// separately built configs with matching fields compare equal and hash alike.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class HorizontalScrollConfig : IEquatable<HorizontalScrollConfig>, IStructuralEquatable, IComparable<HorizontalScrollConfig>,
        IComparable, IStructuralComparable
    {
        /// <summary>
        /// Stores the arguments as given, with no range or null checks; the parameter order,
        /// direction, start page, interval, end page, is also the order in which comparison and
        /// equality visit the fields.
        /// </summary>
        public HorizontalScrollConfig(ScrollDirection direction, Page startPage, ScrollInterval interval, Page endPage)
        {
            scrollDirection = direction;
            startPageRef = startPage;
            scrollInterval = interval;
            endPageRef = endPage;
        }
        /// <summary>
        /// These backing fields are not readonly, but outside the constructor the code shown only
        /// reads them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ScrollDirection scrollDirection;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Page startPageRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal ScrollInterval scrollInterval;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Page endPageRef;

        /// <summary>
        /// Field index 0 of the record; StartPage, Interval and EndPage follow as indexes 1 to 3,
        /// in constructor order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public ScrollDirection Direction
        {
            get { return scrollDirection; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Page StartPage
        {
            get { return startPageRef; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public ScrollInterval Interval
        {
            get { return scrollInterval; }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public Page EndPage
        {
            get { return endPageRef; }
        }
        public override string ToString()
        {
            // "%+A" prints the record with its field names and values, each field formatted by the
            // same F# printf machinery.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<HorizontalScrollConfig, string>, Unit, string, string, HorizontalScrollConfig>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Lexicographic order over Direction, StartPage, Interval, EndPage, so direction
        /// dominates: any config scrolling Left sorts before any scrolling Right, whatever its
        /// pages or interval.
        /// </summary>
        public int CompareTo(HorizontalScrollConfig obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Supplies the F# generic comparer to each nested comparer-taking CompareTo,
                    // including those on the two Page fields.
                    System.Collections.IComparer comp = LanguagePrimitives.GenericComparer;
                    int i = scrollDirection.CompareTo(obj.scrollDirection, comp);
                    // Each pair of tests returns early on any nonzero result, so only a tie moves
                    // on to the next field.
                    if (i < 0) return i;
                    if (i > 0) return i;
                    int j = startPageRef.CompareTo(obj.startPageRef, comp);
                    if (j < 0) return j;
                    if (j > 0) return j;
                    int k = scrollInterval.CompareTo(obj.scrollInterval, comp);
                    if (k < 0) return k;
                    if (k > 0) return k;
                    // The end page decides only when the first three fields tie, and its result is
                    // passed back unchanged.
                    return endPageRef.CompareTo(obj.endPageRef, comp);
                }
                // A null argument sorts before any config.
                return 1;
            }
            else
            {
                if (obj != null)
                    return -1;
                else return 0;
            }
        }

        public int CompareTo(object obj)
        {
            // A non-null argument of another type throws InvalidCastException here; null casts
            // through and yields 1.
            return CompareTo((HorizontalScrollConfig)obj);
        }

        /// <summary>
        /// Unlike the typed overload, this passes the caller's comparer down to every field rather
        /// than the generic one.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            var that = (HorizontalScrollConfig)obj;
            if (this != null)
            {
                if (that != null)
                {
                    int i = scrollDirection.CompareTo(that.scrollDirection, comp);
                    if (i < 0) return i;
                    if (i > 0) return i;
                    int j = startPageRef.CompareTo(that.startPageRef, comp);
                    if (j < 0) return j;
                    if (j > 0) return j;
                    int k = scrollInterval.CompareTo(that.scrollInterval, comp);
                    if (k < 0) return k;
                    if (k > 0) return k;
                    return endPageRef.CompareTo(that.endPageRef, comp);
                }
                return 1;
            }
            else
            {
                if (that != null)
                    return -1;
                else return 0;
            }
        }

        /// <summary>
        /// Folds the field hashes starting from the end page and finishing with the direction, the
        /// reverse of comparison order; reordering the steps would change the hash for the same
        /// values.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                // Starting from 0 means the first step's shift terms add nothing, so after it i is
                // just the fixed constant plus the end page's hash.
                int i = 0;
                // Each step adds the fixed constant, the field's hash and the running value
                // shifted left by 6 and right by 2, so earlier fields get spread through the bits
                // of later steps.
                i = -1640531527 + (endPageRef.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                // The interval contributes its tag, 0 to 6, as its hash, since ScrollInterval
                // ignores the comparer.
                i = -1640531527 + (scrollInterval.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                i = -1640531527 + (startPageRef.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                // The direction is mixed in last and adds 0 for Left or 1 for Right before the
                // final constant.
                i = -1640531527 + (scrollDirection.GetHashCode(comp) + ((i << 6) + (i >> 2)));
                return i;
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Default hashing goes through the F# generic equality comparer, which each field's
            // comparer-taking hash receives.
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks fields in the same order as comparison and returns false at the first mismatch; a
        /// null or non-config argument also gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var that = obj as HorizontalScrollConfig;
                if (that != null)
                {
                    if (scrollDirection.Equals(that.scrollDirection, comp))
                    {
                        if (startPageRef.Equals(that.startPageRef, comp))
                        {
                            if (scrollInterval.Equals(that.scrollInterval, comp))
                            {
                                // The end page is compared only once the other three fields match,
                                // and its result is the answer.
                                return endPageRef.Equals(that.endPageRef, comp);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Uses each field's own Equals, with no comparer passed down. Every field compares by tag
        /// either way, so this agrees with the comparer-taking overload above.
        /// </summary>
        public bool Equals(HorizontalScrollConfig obj)
        {
            // A null argument gives false; otherwise the fields are checked in order and the first
            // mismatch returns false.
            if (this != null)
            {
                if (obj != null)
                {
                    if (scrollDirection.Equals(obj.scrollDirection))
                    {
                        if (startPageRef.Equals(obj.startPageRef))
                        {
                            if (scrollInterval.Equals(obj.scrollInterval))
                            {
                                return endPageRef.Equals(obj.endPageRef);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (obj == null);
        }

        public sealed override bool Equals(object obj)
        {
            // Type-tests before calling the typed Equals, so null or any other type returns false
            // instead of throwing.
            var that = obj as HorizontalScrollConfig;
            if (that != null)
            {
                return Equals(that);
            }
            return false;
        }
    }
}
