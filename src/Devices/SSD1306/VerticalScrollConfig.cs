/*
 * Holds three bytes, Offset, StartRow and Height, which the constructor sets and properties
 * expose. Equality compares all three fields. Ordering compares them in the order Offset,
 * StartRow, Height and stops at the first difference, while the hash mixes them in the reverse
 * order. Text output goes through the F# printf formatter.
 */
namespace IoT.Display.Devices.SSD1306
{
    using Microsoft.FSharp.Core;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [CompilationMapping(SourceConstructFlags.RecordType), StructuralEquality, StructuralComparison, Serializable]
    public sealed class VerticalScrollConfig : IEquatable<VerticalScrollConfig>, IStructuralEquatable, IComparable<VerticalScrollConfig>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Copies the three bytes as given, with no range check, so any byte value from 0 to 255 is
        /// accepted.
        /// </summary>
        [DebuggerNonUserCode]
        public VerticalScrollConfig(byte offset, byte startRow, byte height)
        {
            this.offset = offset;
            this.startRow = startRow;
            this.height = height;
        }
        /// <summary>
        /// Casts to the record type and uses the typed comparison, so an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((VerticalScrollConfig) obj);
        }

        /// <summary>
        /// Orders field by field without using the supplied comparer. For (1, 0, 9) against (1, 2,
        /// 0) the offsets tie, startRow 0 is below 2, and -1 is returned before height is read.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            VerticalScrollConfig config = (VerticalScrollConfig) obj;
            if (this == null)
            {
                return ((config != null) ? -1 : 0);
            }
            if (config == null)
            {
                return 1;
            }
            int result = (this.offset < config.offset) ? -1 : ((this.offset > config.offset) ? 1 : 0);
            if (result < 0)
            {
                return result;
            }
            if (result > 0)
            {
                return result;
            }
            result = (this.startRow < config.startRow) ? -1 : ((this.startRow > config.startRow) ? 1 : 0);
            if (result < 0)
            {
                return result;
            }
            if (result > 0)
            {
                return result;
            }
            // Height decides only when offset and startRow both tie, and each step yields only -1,
            // 0 or 1.
            return (this.height < config.height) ? -1 : ((this.height > config.height) ? 1 : 0);
        }

        /// <summary>
        /// Gives the same ordering as the comparer overload, with a null argument ranked below any
        /// config.
        /// </summary>
        public int CompareTo(VerticalScrollConfig obj)
        {
            if (this == null)
            {
                return ((obj != null) ? -1 : 0);
            }
            if (obj == null)
            {
                return 1;
            }
            int result = (this.offset < obj.offset) ? -1 : ((this.offset > obj.offset) ? 1 : 0);
            if (result < 0)
            {
                return result;
            }
            if (result > 0)
            {
                return result;
            }
            result = (this.startRow < obj.startRow) ? -1 : ((this.startRow > obj.startRow) ? 1 : 0);
            if (result < 0)
            {
                return result;
            }
            if (result > 0)
            {
                return result;
            }
            return (this.height < obj.height) ? -1 : ((this.height > obj.height) ? 1 : 0);
        }

        /// <summary>
        /// Returns false for null or a different type; otherwise all three bytes must match, and
        /// the comparer is not consulted.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return (obj == null);
            }
            VerticalScrollConfig config = obj as VerticalScrollConfig;
            if (config != null)
            {
                return (((this.offset == config.offset) && (this.startRow == config.startRow)) && (this.height == config.height));
            }
            return false;
        }

        /// <summary>
        /// A null or differently typed argument returns false before any field is compared.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            VerticalScrollConfig config = obj as VerticalScrollConfig;
            return ((config != null) && this.Equals(config));
        }

        public bool Equals(VerticalScrollConfig obj)
        {
            if (this == null)
            {
                return (obj == null);
            }
            if (obj == null)
            {
                return false;
            }
            return (((this.offset == obj.offset) && (this.startRow == obj.startRow)) && (this.height == obj.height));
        }

        /// <summary>
        /// Folds the fields in the order height, startRow, offset, each step adding the constant,
        /// the byte and shifted copies of the running hash; arithmetic wraps on overflow in C#'s
        /// default unchecked context.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
            {
                return 0;
            }
            int hash = 0;
            // From a zero start the shifts add nothing, so a height of 5 gives -1640531527 + 5 =
            // -1640531522 after this step.
            hash = -1640531527 + (this.height + (((hash << 6) + (hash >> 2))));
            hash = -1640531527 + (this.startRow + (((hash << 6) + (hash >> 2))));
            return (-1640531527 + (this.offset + (((hash << 6) + (hash >> 2)))));
        }

        /// <summary>
        /// Passes the F# generic equality comparer, which the overload above does not consult, so
        /// both overloads give the same value.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Field position 0 in the record's declared order, with StartRow and Height following as 1
        /// and 2.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public byte Offset
        {
            get
            {
                return this.offset;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public byte StartRow
        {
            get
            {
                return this.startRow;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public byte Height
        {
            get
            {
                return this.height;
            }
        }

        /// <summary>
        /// The backing fields are internal and not readonly, so code in this assembly can change
        /// them after construction, and that would change equality, ordering and hash results.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal byte offset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal byte startRow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal byte height;

        /// <summary>
        /// Renders the record through the F# printf %+A format.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<VerticalScrollConfig, string>>(new PrintfFormat<FSharpFunc<VerticalScrollConfig, string>, Unit, string, string, VerticalScrollConfig>("%+A")).Invoke(this);
        }
    }
}
