using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace IoT.Display
{
    /// <summary>
    /// Immutable record of four edge margins, in Left, Top, Right, Bottom order. Equality and
    /// hashing cover all four fields, so two instances with the same margins work as the same
    /// dictionary key.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Thickness : IEquatable<Thickness>, IStructuralEquatable, IComparable<Thickness>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int LeftMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int TopMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int RightMargin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int BottomMargin;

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
        /// There is no range check, so negative or zero margins are stored as given.
        /// </summary>
        public Thickness(int left, int top, int right, int bottom)
        {
            LeftMargin = left;
            TopMargin = top;
            RightMargin = right;
            BottomMargin = bottom;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString((PrintfFormat<FSharpFunc<Thickness, string>, Unit, string, string, Thickness>)new PrintfFormat<FSharpFunc<Thickness, string>, Unit, string, string, Thickness>("%+A")).Invoke(this);
        }

        /// <summary>
        /// A null Thickness sorts before any instance, and two nulls compare equal. Non-null pairs
        /// are ordered by DisplayConstants.CompareThicknessGeneric.
        /// </summary>
        public int CompareTo(Thickness obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    return DisplayDefaults.DisplayConstants.CompareThicknessGeneric(this, obj, null);
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the argument is not a Thickness. Null passes
        /// the cast and follows the null ordering above.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((Thickness)obj);
        }

        /// <summary>
        /// The comparer argument is not passed on. The ordering comes from
        /// DisplayConstants.CompareThickness instead.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Thickness right = (Thickness)obj;
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    return DisplayDefaults.DisplayConstants.CompareThickness(this, right, null);
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The fields are folded in reverse declaration order. Each step adds the constant, the
        /// field and shifted copies of the running value. The value starts at 0, so the first step
        /// is just the constant plus BottomMargin, e.g. -1640531527 + 3 for a bottom of 3. In the
        /// default unchecked context the arithmetic wraps on overflow, so large margins still hash.
        /// Keep this field set in step with Equals so that equal values hash equally.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + (BottomMargin + ((num << 6) + (num >> 2)));
                num = -1640531527 + (RightMargin + ((num << 6) + (num >> 2)));
                num = -1640531527 + (TopMargin + ((num << 6) + (num >> 2)));
                num = -1640531527 + (LeftMargin + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// This uses the same fold as the comparer overload, so the hash is the same whichever
        /// entry point a collection calls.
        /// </summary>
        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// The comparer is unused because every field is an int compared with ==. A null or
        /// non-Thickness obj gives false and does not throw.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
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
            return (object)obj == null;
        }

        /// <summary>
        /// Adds field by field, e.g. (1,2,3,4) + (10,0,0,1) = (11,2,3,5). Both operands must be
        /// non-null. Overflow wraps unless the build is checked.
        /// </summary>
        public static Thickness operator +(Thickness left, Thickness right)
        {
            return new Thickness(left.LeftMargin + right.LeftMargin, left.TopMargin + right.TopMargin, left.RightMargin + right.RightMargin, left.BottomMargin + right.BottomMargin);
        }

        /// <summary>
        /// Fields are checked in the order Left, Top, Right, Bottom, and the first mismatch returns
        /// false.
        /// </summary>
        public bool Equals(Thickness obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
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
            return (object)obj == null;
        }

        /// <summary>
        /// Uses as, so null or another type returns false and never throws.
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
    /// Immutable integer point. Values order by X first, then by Y. Equality, hashing and ordering
    /// all use both coordinates.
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

        /// <summary>
        /// Coordinates are not range-checked, so negative values are stored as given.
        /// </summary>
        public Point(int x, int y)
        {
            XValue = x;
            YValue = y;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString((PrintfFormat<FSharpFunc<Point, string>, Unit, string, string, Point>)new PrintfFormat<FSharpFunc<Point, string>, Unit, string, string, Point>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Lexicographic order: X decides unless the X values are equal, so (0,99) sorts before
        /// (1,0). A null sorts before any instance.
        /// </summary>
        public int CompareTo(Point obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num = XValue;
                    int num2 = obj.XValue;
                    // Comparing with > and < rather than subtracting avoids overflow at extreme
                    // coordinates, such as int.MinValue against 1.
                    int num3 = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    int num4 = num3;
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num = YValue;
                    num2 = obj.YValue;
                    if (num > num2)
                    {
                        return 1;
                    }
                    if (num < num2)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if ((object)obj != null)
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
        /// Gives the same ordering as CompareTo(Point). The comparer argument is ignored, so Rect
        /// gets X-then-Y order whatever comparer it passes.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Point right = (Point)obj;
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num = XValue;
                    int num2 = right.XValue;
                    int num3 = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    int num4 = num3;
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num = YValue;
                    num2 = right.YValue;
                    if (num > num2)
                    {
                        return 1;
                    }
                    if (num < num2)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Y is folded first and X last, using the same constant and shifts as Thickness.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + (YValue + ((num << 6) + (num >> 2)));
                num = -1640531527 + (XValue + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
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
            return (object)obj == null;
        }

        /// <summary>
        /// Adds component-wise with no null check. Overflow wraps in an unchecked build.
        /// </summary>
        public static Point operator +(Point left, Point right)
        {
            return new Point(left.XValue + right.XValue, left.YValue + right.YValue);
        }

        /// <summary>
        /// Subtracts component-wise, e.g. (5,3) - (2,7) = (3,-4). Results may be negative.
        /// </summary>
        public static Point operator -(Point left, Point right)
        {
            return new Point(left.XValue - right.XValue, left.YValue - right.YValue);
        }

        public bool Equals(Point obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (XValue == obj.XValue)
                    {
                        return YValue == obj.YValue;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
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
    /// Immutable width and height pair. Ordering is by Width, then Height, so it does not follow
    /// area: (2,100) sorts before (3,1).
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

        /// <summary>
        /// There is no check for negative or zero dimensions, so a zero size is stored as given.
        /// </summary>
        public Size(int width, int height)
        {
            WidthValue = width;
            HeightValue = height;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString((PrintfFormat<FSharpFunc<Size, string>, Unit, string, string, Size>)new PrintfFormat<FSharpFunc<Size, string>, Unit, string, string, Size>("%+A")).Invoke(this);
        }

        public int CompareTo(Size obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num = WidthValue;
                    int num2 = obj.WidthValue;
                    // Compared with > and < so that extreme widths cannot overflow the way a
                    // subtraction would.
                    int num3 = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    int num4 = num3;
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num = HeightValue;
                    num2 = obj.HeightValue;
                    if (num > num2)
                    {
                        return 1;
                    }
                    if (num < num2)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if ((object)obj != null)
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
        /// The comparer argument is ignored. Rect uses this overload to order its Dimensions.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            Size right = (Size)obj;
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    int num = WidthValue;
                    int num2 = right.WidthValue;
                    int num3 = (num > num2) ? 1 : ((num < num2) ? (-1) : 0);
                    int num4 = num3;
                    if (num4 < 0)
                    {
                        return num4;
                    }
                    if (num4 > 0)
                    {
                        return num4;
                    }
                    num = HeightValue;
                    num2 = right.HeightValue;
                    if (num > num2)
                    {
                        return 1;
                    }
                    if (num < num2)
                    {
                        return -1;
                    }
                    return 0;
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + (HeightValue + ((num << 6) + (num >> 2)));
                num = -1640531527 + (WidthValue + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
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
            return (object)obj == null;
        }

        public static Size operator +(Size left, Size right)
        {
            return new Size(left.WidthValue + right.WidthValue, left.HeightValue + right.HeightValue);
        }

        /// <summary>
        /// Subtracts component-wise with no clamping, e.g. (10,4) - (12,4) = (-2,0).
        /// </summary>
        public static Size operator -(Size left, Size right)
        {
            return new Size(left.WidthValue - right.WidthValue, left.HeightValue - right.HeightValue);
        }

        public bool Equals(Size obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (WidthValue == obj.WidthValue)
                    {
                        return HeightValue == obj.HeightValue;
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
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
    /// Immutable rectangle made of an origin Point and a Size. Equality, hashing and ordering
    /// delegate to those two parts, so both must be non-null. The constructor does not check this,
    /// and every compare, hash or equality call dereferences both parts.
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

        public Rect(Point point, Size size)
        {
            Origin = point;
            Dimensions = size;
        }

        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString((PrintfFormat<FSharpFunc<Rect, string>, Unit, string, string, Rect>)new PrintfFormat<FSharpFunc<Rect, string>, Unit, string, string, Rect>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by origin first (X, then Y) and only then by size. A rect at (0,5) therefore
        /// sorts before one at (1,0), whatever their sizes.
        /// </summary>
        public int CompareTo(Rect obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    // Point's comparer overload ignores the comparer, so passing GenericComparer
                    // here does not change the result.
                    IComparer genericComparer = LanguagePrimitives.GenericComparer;
                    Point point = Origin;
                    Point right = obj.Origin;
                    int num = point.CompareTo(right, genericComparer);
                    int num2 = num;
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    genericComparer = LanguagePrimitives.GenericComparer;
                    Size size = Dimensions;
                    Size right2 = obj.Dimensions;
                    return size.CompareTo(right2, genericComparer);
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            return CompareTo((Rect)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            Rect right = (Rect)obj;
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    Point item = Origin;
                    Point right2 = right.Origin;
                    int num = item.CompareTo(right2, comp);
                    int num2 = num;
                    if (num2 < 0)
                    {
                        return num2;
                    }
                    if (num2 > 0)
                    {
                        return num2;
                    }
                    Size item2 = Dimensions;
                    Size right3 = right.Dimensions;
                    return item2.CompareTo(right3, comp);
                }
                return 1;
            }
            if ((object)obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The Size hash is folded first and the Point hash last, using the same mixing as the
        /// field-level hashes.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                int num = 0;
                num = -1640531527 + (Dimensions.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Origin.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if ((object)this != null)
            {
                Rect rect = obj as Rect;
                if (rect != null)
                {
                    Point item = Origin;
                    Point right = rect.Origin;
                    if (item.Equals(right, comp))
                    {
                        Size item2 = Dimensions;
                        Size right2 = rect.Dimensions;
                        return item2.Equals(right2, comp);
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

        /// <summary>
        /// Uses the parts' typed Equals, which compare coordinates and dimensions by value, not by
        /// reference.
        /// </summary>
        public bool Equals(Rect obj)
        {
            if ((object)this != null)
            {
                if ((object)obj != null)
                {
                    if (Origin.Equals(obj.Origin))
                    {
                        return Dimensions.Equals(obj.Dimensions);
                    }
                    return false;
                }
                return false;
            }
            return (object)obj == null;
        }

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
