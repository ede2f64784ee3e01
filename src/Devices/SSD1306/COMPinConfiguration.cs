/*
 * Represents a choice between two values, Sequential and Alternative, as a sealed F# sum type. Its
 * only instances are two static singletons with integer tags 0 and 1. Callers get a value from the
 * static Sequential or Alternative property and test it with IsSequential, IsAlternative or Tag.
 * Every equality, hashing and ordering member works only on the tag, so the two values compare,
 * hash and sort in tag order. ToString and the debugger view both produce text through F#
 * structured printf formatting.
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
    public sealed class COMPinConfiguration :
        IEquatable<COMPinConfiguration>,
        System.Collections.IStructuralEquatable, IComparable<COMPinConfiguration>, IComparable,
        System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Case number read by every comparison, hash and equality check: 0 is Sequential and 1 is
        /// Alternative, matching the UnionCase indices on the case properties.
        /// </summary>
        internal readonly int _tag;

        /// <summary>
        /// One shared instance per case; outside code cannot call the internal constructor, so it
        /// reuses these, though equality compares tags rather than references.
        /// </summary>
        internal static readonly COMPinConfiguration _unique_Sequential = new COMPinConfiguration(0);

        internal static readonly COMPinConfiguration _unique_Alternative = new COMPinConfiguration(1);

        /// <summary>
        /// Stores the tag without a range check, so an internal caller passing anything other than
        /// 0 or 1 would get an instance for which both IsSequential and IsAlternative are false.
        /// </summary>
        internal COMPinConfiguration(int _tag)
        {
            this._tag = _tag;
        }

        public static COMPinConfiguration Sequential
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return COMPinConfiguration._unique_Sequential;
            }
        }

        public bool IsSequential
        {
            get
            {
                return Tag == 0;
            }
        }
        public static COMPinConfiguration Alternative
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return COMPinConfiguration._unique_Alternative;
            }
        }

        public bool IsAlternative
        {
            get
            {
                return Tag == 1;
            }
        }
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
            // Feeds the DebuggerDisplay attribute on the class, whose nq specifier shows the
            // returned text without surrounding quotes.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<COMPinConfiguration, string>>(new PrintfFormat<FSharpFunc<COMPinConfiguration, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<COMPinConfiguration, string>>(new PrintfFormat<FSharpFunc<COMPinConfiguration, string>, Unit, string, string, COMPinConfiguration>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by tag difference, so Sequential sorts before Alternative: Alternative compared
        /// with Sequential gives 1 - 0 = 1, the reverse gives -1, and a null argument returns 1,
        /// placing null below any instance.
        /// </summary>
        public int CompareTo(COMPinConfiguration obj)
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
        /// Null passes through the cast and compares as above, but a non-null argument of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((COMPinConfiguration)obj);
        }

        /// <summary>
        /// Ignores the supplied comparer and repeats the tag-based ordering of the typed CompareTo,
        /// with the same cast behaviour for arguments of other types.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            COMPinConfiguration configuration = (COMPinConfiguration)obj;
            if (this != null)
            {
                if (configuration != null)
                {
                    if (_tag == configuration._tag)
                    {
                        return 0;
                    }
                    else
                    {
                        return _tag - configuration._tag;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else if (configuration != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The tag itself is the hash, so the two cases hash to 0 and 1 whichever comparer is
        /// passed.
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

        public override sealed int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// An argument that is not a COMPinConfiguration, null included, yields false rather than
        /// an exception; comp is never consulted.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                COMPinConfiguration configuration = obj as COMPinConfiguration;
                if (configuration != null)
                {
                    return _tag == configuration._tag;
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

        public bool Equals(COMPinConfiguration obj)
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
        /// Delegates to the typed Equals only when obj is a COMPinConfiguration, so null or any
        /// other type is unequal.
        /// </summary>
        public override sealed bool Equals(object obj)
        {
            COMPinConfiguration configuration = obj as COMPinConfiguration;
            if (configuration != null)
            {
                return Equals(configuration);
            }
            else
            {
                return false;
            }
        }
    }
}
