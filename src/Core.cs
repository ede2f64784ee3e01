/*
 * Immutable integer geometry records for display layout: Thickness holds four edge margins, Point
 * an x/y position, Size a width/height pair, and Rect pairs a Point origin with a Size. Each type
 * gets structural equality, hashing and ordering, so instances can act as dictionary keys or be
 * sorted. Rect builds its equality, hash and order by calling the same members on its Point and
 * Size. Point, Size and Rect order field by field, while Thickness hands its ordering to
 * comparison helpers in DisplayDefaults.DisplayConstants. The arithmetic operators work
 * component-wise and return new instances without changing either operand.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace IoT.Display
{
    /// <summary>
    /// Four margins, one per edge, stored as ints and set only by the constructor, so an instance
    /// never changes after creation. Equality checks the fields in the order left, top, right,
    /// bottom and stops at the first mismatch.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Thickness : IEquatable<Thickness>, IStructuralEquatable, IComparable<Thickness>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Backing field for Left. It is hidden from the debugger, so the watch window shows the
        /// public property rather than both.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int LeftMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TopMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int RightMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int BottomMargin;

        /// <summary>
        /// The CompilationMapping index marks this as field 0 of the F# record, which F# reflection
        /// uses to order the fields; the other properties carry indices 1 to 3.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int Left
        {
            get
            {
                return LeftMargin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int Top
        {
            get
            {
                return TopMargin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int Right
        {
            get
            {
                return RightMargin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int Bottom
        {
            get
            {
                return BottomMargin;
            }
        }

        /// <summary>
        /// Arguments are stored as given with no range check, so negative margins are accepted.
        /// </summary>
        public Thickness(int left, int top, int right, int bottom)
        {
            LeftMargin = left;
            TopMargin = top;
            RightMargin = right;
            BottomMargin = bottom;
        }

        /// <summary>
        /// Formats through the F# %+A printer, which prints the record with its field names and
        /// values.
        /// </summary>
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Thickness, string>, Unit, string, string, Thickness>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders two margins by handing both to
        /// DisplayDefaults.DisplayConstants.CompareThicknessGeneric. A null argument sorts before
        /// any instance, so a non-null receiver compared with null yields 1.
        /// </summary>
        public int CompareTo(Thickness obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return DisplayDefaults.DisplayConstants.CompareThicknessGeneric(this, obj, null);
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
        /// The cast makes an argument that is not a Thickness throw InvalidCastException, while
        /// null passes through to the typed overload and yields 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Thickness)obj);
        }

        /// <summary>
        /// Structural comparison reached through IStructuralComparable. It calls CompareThickness
        /// rather than the generic helper, and passes null in place of comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Thickness right = (Thickness)obj;
            if (this != null)
            {
                if (obj != null)
                {
                    return DisplayDefaults.DisplayConstants.CompareThickness(this, right, null);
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
        /// Folds the fields into one int, bottom first and left last. Each step shifts the running
        /// value left by 6 and right by 2, adds the two shifted values, the field and a fixed
        /// constant. The result depends only on the four fields and never on comp, so equal
        /// instances always hash alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (BottomMargin + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (RightMargin + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (TopMargin + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LeftMargin + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        /// <summary>
        /// The F# generic equality comparer is passed along, but GetHashCode(comp) never reads it,
        /// so the result is the same for any comparer.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a Thickness; otherwise compares
        /// left, top, right and bottom in turn.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                Thickness thickness = obj as Thickness;
                if (thickness != null)
                {
                    if (LeftMargin == thickness.LeftMargin)
                    {
                        if (TopMargin == thickness.TopMargin)
                        {
                            if (RightMargin == thickness.RightMargin)
                            {
                                return BottomMargin == thickness.BottomMargin;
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
        /// Adds margins edge by edge, so (1,2,3,4) + (10,20,30,40) gives (11,22,33,44). Both
        /// operands must be non-null because their fields are read directly.
        /// </summary>
        public static Thickness operator +(Thickness left, Thickness right)
        {
            return new Thickness(left.LeftMargin + right.LeftMargin, left.TopMargin + right.TopMargin, left.RightMargin + right.RightMargin, left.BottomMargin + right.BottomMargin);
        }

        /// <summary>
        /// Typed equality used by Equals(object) and IEquatable, with the same field order as the
        /// structural overload.
        /// </summary>
        public bool Equals(Thickness obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (LeftMargin == obj.LeftMargin)
                    {
                        if (TopMargin == obj.TopMargin)
                        {
                            if (RightMargin == obj.RightMargin)
                            {
                                return BottomMargin == obj.BottomMargin;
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
        /// Any argument that is not a Thickness, including null, gives false before the typed
        /// overload is reached.
        /// </summary>
        public override bool Equals(object obj)
        {
            Thickness right = obj as Thickness;
            if (right != null)
            {
                return Equals(right);
            }
            return false;
        }
    }

    /// <summary>
    /// An integer x/y position. Ordering is by X first, and Y only breaks ties.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Point : IEquatable<Point>, IStructuralEquatable, IComparable<Point>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int XValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int YValue;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int X
        {
            get
            {
                return XValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int Y
        {
            get
            {
                return YValue;
            }
        }

        public Point(int x, int y)
        {
            XValue = x;
            YValue = y;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Point, string>, Unit, string, string, Point>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Returns the sign of the X comparison at once when the X values differ, and only equal X
        /// values fall through to Y. For example, (1,5) against (1,3) has equal X and then 5 &gt; 3
        /// gives 1, while (0,9) against (1,0) gives -1 from X alone. Results are always -1, 0 or 1.
        /// </summary>
        public int CompareTo(Point obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result = (XValue > obj.XValue) ? 1 : ((XValue < obj.XValue) ? (-1) : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    if (YValue > obj.YValue)
                    {
                        return 1;
                    }
                    if (YValue < obj.YValue)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Point)obj);
        }

        /// <summary>
        /// Same X-then-Y ordering as the typed overload; comp is not used because both fields are
        /// compared directly as ints.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Point right = (Point)obj;
            if (this != null)
            {
                if (obj != null)
                {
                    int result = (XValue > right.XValue) ? 1 : ((XValue < right.XValue) ? (-1) : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    if (YValue > right.YValue)
                    {
                        return 1;
                    }
                    if (YValue < right.YValue)
                    {
                        return -1;
                    }
                    return 0;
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
        /// Folds Y first and then X with the same shift-and-add step the other types use, so the
        /// hash depends on both coordinates and on their order.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (YValue + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (XValue + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                Point point = obj as Point;
                if (point != null)
                {
                    if (XValue == point.XValue)
                    {
                        return YValue == point.YValue;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Component-wise translation: (3,4) + (1,-2) gives (4,2). Both operands must be non-null.
        /// </summary>
        public static Point operator +(Point left, Point right)
        {
            return new Point(left.XValue + right.XValue, left.YValue + right.YValue);
        }

        /// <summary>
        /// Component-wise difference, giving the offset from right to left; for example, (5,5) -
        /// (2,7) gives (3,-2).
        /// </summary>
        public static Point operator -(Point left, Point right)
        {
            return new Point(left.XValue - right.XValue, left.YValue - right.YValue);
        }

        public bool Equals(Point obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (XValue == obj.XValue)
                    {
                        return YValue == obj.YValue;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public override bool Equals(object obj)
        {
            Point right = obj as Point;
            if (right != null)
            {
                return Equals(right);
            }
            return false;
        }
    }

    /// <summary>
    /// A width and height pair. Nothing stops either value from being negative, and the subtraction
    /// operator can produce negative values.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Size : IEquatable<Size>, IStructuralEquatable, IComparable<Size>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int WidthValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int HeightValue;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int Width
        {
            get
            {
                return WidthValue;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int Height
        {
            get
            {
                return HeightValue;
            }
        }

        public Size(int width, int height)
        {
            WidthValue = width;
            HeightValue = height;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Size, string>, Unit, string, string, Size>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Width decides the order and height only breaks ties. So Size(2,9) sorts before
        /// Size(3,1), even though it covers more area (18 against 3).
        /// </summary>
        public int CompareTo(Size obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result = (WidthValue > obj.WidthValue) ? 1 : ((WidthValue < obj.WidthValue) ? (-1) : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    if (HeightValue > obj.HeightValue)
                    {
                        return 1;
                    }
                    if (HeightValue < obj.HeightValue)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Size)obj);
        }

        /// <summary>
        /// Same width-then-height ordering as the typed overload, without consulting comp.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Size right = (Size)obj;
            if (this != null)
            {
                if (obj != null)
                {
                    int result = (WidthValue > right.WidthValue) ? 1 : ((WidthValue < right.WidthValue) ? (-1) : 0);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    if (HeightValue > right.HeightValue)
                    {
                        return 1;
                    }
                    if (HeightValue < right.HeightValue)
                    {
                        return -1;
                    }
                    return 0;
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
        /// Height is folded first and width last, so swapping the two values generally changes the
        /// hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (HeightValue + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (WidthValue + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                Size size = obj as Size;
                if (size != null)
                {
                    if (WidthValue == size.WidthValue)
                    {
                        return HeightValue == size.HeightValue;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public static Size operator +(Size left, Size right)
        {
            return new Size(left.WidthValue + right.WidthValue, left.HeightValue + right.HeightValue);
        }

        /// <summary>
        /// Subtracts per dimension without clamping: Size(4,4) - Size(6,1) gives Size(-2,3).
        /// </summary>
        public static Size operator -(Size left, Size right)
        {
            return new Size(left.WidthValue - right.WidthValue, left.HeightValue - right.HeightValue);
        }

        public bool Equals(Size obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (WidthValue == obj.WidthValue)
                    {
                        return HeightValue == obj.HeightValue;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        public override bool Equals(object obj)
        {
            Size right = obj as Size;
            if (right != null)
            {
                return Equals(right);
            }
            return false;
        }
    }

    /// <summary>
    /// A rectangle given by an origin Point and a Size. It holds references to those two records,
    /// and its equality, hashing and ordering call their members.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Rect : IEquatable<Rect>, IStructuralEquatable, IComparable<Rect>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Point Origin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Size Dimensions;

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public Point Point
        {
            get
            {
                return Origin;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public Size Size
        {
            get
            {
                return Dimensions;
            }
        }

        /// <summary>
        /// Both arguments are stored as given. Later equality, hashing and ordering calls invoke
        /// members on them, so they are expected to be non-null.
        /// </summary>
        public Rect(Point point, Size size)
        {
            Origin = point;
            Dimensions = size;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Rect, string>, Unit, string, string, Rect>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by origin first, using Point's X-then-Y rule, and compares sizes only when the
        /// origins are equal. For example, a rect at (0,0) sorts before one at (0,1), whatever
        /// their sizes. The F# generic comparer is supplied to both inner comparisons.
        /// </summary>
        public int CompareTo(Rect obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int result = Origin.CompareTo(obj.Origin, LanguagePrimitives.GenericComparer);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    return Dimensions.CompareTo(obj.Dimensions, LanguagePrimitives.GenericComparer);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Rect)obj);
        }

        /// <summary>
        /// Passes the caller's comp through to the Point and Size comparisons instead of the F#
        /// generic comparer.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Rect right = (Rect)obj;
            if (this != null)
            {
                if (obj != null)
                {
                    int result = Origin.CompareTo(right.Origin, comp);
                    if (result < 0)
                    {
                        return result;
                    }
                    if (result > 0)
                    {
                        return result;
                    }
                    return Dimensions.CompareTo(right.Dimensions, comp);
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
        /// Combines the Size hash first and the Point hash second, both computed with the same
        /// comp. Two rects equal under Equals(object, comp) therefore hash alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                int hash = 0;
                hash = -1640531527 + (Dimensions.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (Origin.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                return hash;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Delegates to Point and Size structural equality with the same comp; a null argument or
        /// one that is not a Rect gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                Rect rect = obj as Rect;
                if (rect != null)
                {
                    if (Origin.Equals(rect.Origin, comp))
                    {
                        return Dimensions.Equals(rect.Dimensions, comp);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Uses the typed Equals of Point and Size. Two rects are equal when origin and size match
        /// field by field, even if they hold different Point and Size instances.
        /// </summary>
        public bool Equals(Rect obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    if (Origin.Equals(obj.Origin))
                    {
                        return Dimensions.Equals(obj.Dimensions);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null argument or one that is not a Rect gives false without reaching the typed
        /// overload.
        /// </summary>
        public override bool Equals(object obj)
        {
            Rect right = obj as Rect;
            if (right != null)
            {
                return Equals(right);
            }
            return false;
        }
    }
}
