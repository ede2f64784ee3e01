/*
 * Represents one of eight page values, Page0 through Page7, as a sealed F# sum type whose
 * instances are eight static singletons tagged 0 to 7. Callers take a value from a static property
 * such as Page3, check it with the matching IsPageN property, or read Tag directly. The tag is the
 * only state, so equality, hashing and ordering all reduce to integer operations on it. As a
 * result the pages sort in numeric order and hash to their own tag numbers. Both ToString and the
 * debugger view format text through F# structured printf formatting.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace IoT.Display.Devices.SSD1306
{
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class Page :
        IEquatable<Page>,
        System.Collections.IStructuralEquatable, IComparable<Page>, IComparable,
        System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Case index in the range 0 to 7, matching the UnionCase index on each static page
        /// property; Tag returns it unchanged, so Page5.Tag is 5.
        /// </summary>
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per page; the constructor is internal, so outside code reuses these
        /// eight objects, although equality compares tags rather than references.
        /// </summary>
        internal static readonly Page _unique_Page0 = new Page(0);

        internal static readonly Page _unique_Page1 = new Page(1);

        internal static readonly Page _unique_Page2 = new Page(2);

        internal static readonly Page _unique_Page3 = new Page(3);

        internal static readonly Page _unique_Page4 = new Page(4);

        internal static readonly Page _unique_Page5 = new Page(5);

        internal static readonly Page _unique_Page6 = new Page(6);

        internal static readonly Page _unique_Page7 = new Page(7);

        /// <summary>
        /// No range check is made here: an internal caller passing 8 would get an object that fails
        /// every IsPageN test yet still compares and hashes by that number.
        /// </summary>
        internal Page(int _tag)
        {
            this._tag = _tag;
        }

        public static Page Page0
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return Page._unique_Page0;
            }
        }

        /// <summary>
        /// Each IsPageN property tests the tag against its own index, so exactly one of them is
        /// true for each of the eight singletons.
        /// </summary>
        public bool IsPage0
        {
            get
            {
                return Tag == 0;
            }
        }
        public static Page Page1
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return Page._unique_Page1;
            }
        }

        public bool IsPage1
        {
            get
            {
                return Tag == 1;
            }
        }
        public static Page Page2
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return Page._unique_Page2;
            }
        }

        public bool IsPage2
        {
            get
            {
                return Tag == 2;
            }
        }
        public static Page Page3
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            get
            {
                return Page._unique_Page3;
            }
        }

        public bool IsPage3
        {
            get
            {
                return Tag == 3;
            }
        }
        public static Page Page4
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get
            {
                return Page._unique_Page4;
            }
        }

        public bool IsPage4
        {
            get
            {
                return Tag == 4;
            }
        }
        public static Page Page5
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
            get
            {
                return Page._unique_Page5;
            }
        }

        public bool IsPage5
        {
            get
            {
                return Tag == 5;
            }
        }
        public static Page Page6
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
            get
            {
                return Page._unique_Page6;
            }
        }

        public bool IsPage6
        {
            get
            {
                return Tag == 6;
            }
        }
        public static Page Page7
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
            get
            {
                return Page._unique_Page7;
            }
        }

        public bool IsPage7
        {
            get
            {
                return Tag == 7;
            }
        }
        /// <summary>
        /// Gives callers the page number as a plain integer, so they need not test the eight
        /// IsPageN properties one by one.
        /// </summary>
        public int Tag
        {
            get
            {
                return _tag;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay()
        {
            // Supplies the text for the DebuggerDisplay attribute on the class, where nq drops the
            // surrounding quotes.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Page, string>>(new PrintfFormat<FSharpFunc<Page, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            // Uses the %+A structured format for the page value, the same mechanism as the
            // debugger display but without its extra format flags.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Page, string>>(new PrintfFormat<FSharpFunc<Page, string>, Unit, string, string, Page>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Returns the tag difference rather than just -1, 0 or 1: Page2 compared with Page6 gives
        /// 2 - 6 = -4, so callers must test only the sign. Any instance compared with null gives 1.
        /// </summary>
        public int CompareTo(Page obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (_tag == obj._tag)
                    {
                        return 0;
                    }
                    else
                    {
                        return _tag - obj._tag;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else if (obj != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// A null argument reaches the typed overload and compares as null, while a non-null object
        /// of another type makes the cast throw InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Page)obj);
        }

        /// <summary>
        /// The comparer argument is unused; the result equals that of the typed CompareTo,
        /// including the throwing cast for foreign types.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            Page page = (Page)obj;
            if (this != null)
            {
                if (page != null)
                {
                    if (_tag == page._tag)
                    {
                        return 0;
                    }
                    else
                    {
                        return _tag - page._tag;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else if (page != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Hashes to the tag itself, 0 to 7, regardless of the comparer, which keeps hashes
        /// consistent with tag-based equality.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Passes the F# generic equality comparer, which the overload ignores, so the result is
        /// simply the tag.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Yields false for any argument that is not a Page, null included, instead of throwing;
        /// comp is not used.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                Page page = obj as Page;
                if (page != null)
                {
                    return _tag == page._tag;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// A null argument is unequal to any instance; two pages are equal exactly when their tags
        /// match, independent of reference identity.
        /// </summary>
        public bool Equals(Page obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return _tag == obj._tag;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return obj == null;
            }
        }

        /// <summary>
        /// The as-cast turns a null or non-Page argument into false before the typed Equals is
        /// reached.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            Page page = obj as Page;
            if (page != null)
            {
                return Equals(page);
            }
            else
            {
                return false;
            }
        }
    }
}
