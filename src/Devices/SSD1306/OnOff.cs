/*
 * A two-case F# union with the values On and Off. Each case is a single shared instance, created
 * once in a static field and returned by the matching static property. The members work only on
 * the integer tag, 0 for On and 1 for Off, so equality, hashing and ordering all come down to
 * comparing tags.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace IoT.Display.Devices.SSD1306
{
    [CompilationMapping(SourceConstructFlags.SumType)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public sealed class OnOff : IEquatable<OnOff>, IStructuralEquatable, IComparable<OnOff>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The case tag, 0 for On and 1 for Off. It is readonly, so an instance never changes its
        /// case after construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// On and Off return these two instances, so code that obtains values only through those
        /// properties shares one object per case.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly OnOff _unique_On = new OnOff(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly OnOff _unique_Off = new OnOff(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static OnOff On
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_On;
            }
        }

        /// <summary>
        /// True only for an instance whose tag is 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsOn
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 0;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public static OnOff Off
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Off;
            }
        }

        /// <summary>
        /// True only for an instance whose tag is 1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCode]
        public bool IsOff
        {
            [DebuggerNonUserCode]
            get
            {
                return Tag == 1;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                return _tag;
            }
        }

        /// <summary>
        /// Backs the DebuggerDisplay attribute, printing the case through the F# %+0.8A format.
        /// </summary>
        [DebuggerNonUserCode]
        [SpecialName]
        internal object __DebugDisplay()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OnOff, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// The constructor is internal, so code outside the assembly gets values only from On and
        /// Off.
        /// </summary>
        [DebuggerNonUserCode]
        internal OnOff(int _tag)
        {
            this._tag = _tag;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<OnOff, string>, Unit, string, string, OnOff>("%+A")).Invoke(this);
        }

        /// <summary>
        /// On sorts before Off. Tags are only 0 or 1, so the difference of the tags is -1 or 1 and
        /// cannot overflow.
        /// </summary>
        public int CompareTo(OnOff obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (_tag == obj._tag)
                    {
                        return 0;
                    }
                    return _tag - obj._tag;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast makes an argument that is not an OnOff throw InvalidCastException, while null
        /// reaches the typed overload and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((OnOff)obj);
        }

        /// <summary>
        /// Same tag ordering as the typed overload, with On before Off, and comp is not consulted.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            OnOff onOff = (OnOff)obj;
            if (this != null)
            {
                if (obj != null)
                {
                    if (_tag == onOff._tag)
                    {
                        return 0;
                    }
                    return _tag - onOff._tag;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is the tag itself, so On hashes to 0 and Off to 1, and equal cases always share
        /// a hash.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                return _tag;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Two values are equal when their tags match; a null argument or one that is not an OnOff
        /// gives false.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                OnOff onOff = obj as OnOff;
                if (onOff != null)
                {
                    return _tag == onOff._tag;
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(OnOff obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return _tag == obj._tag;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null argument or one that is not an OnOff gives false without calling the typed
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            OnOff onOff = obj as OnOff;
            if (onOff != null)
            {
                return Equals(onOff);
            }
            return false;
        }
    }
}
