/*
 * Holds the shared zero and empty values and the two curried Size functions that PointModule,
 * SizeModule and ThicknessModule expose. Each one is built once when the class initializes, and
 * the public modules only read these fields. It also supplies a field-by-field ordering for
 * Thickness values.
 */
using IoT.Display;
using Microsoft.FSharp.Core;
using System.Diagnostics;

namespace DisplayDefaults
{
    internal static class DisplayConstants
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Point ZeroPoint = new Point(0, 0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Thickness ZeroThickness = new Thickness(0, 0, 0, 0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Size EmptySize = new Size(0, 0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<Size, FSharpFunc<Size, Size>> MinSize =
            new SizeModule.SizeCombiner(new SizeModule.MinOperation());

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly FSharpFunc<Size, FSharpFunc<Size, Size>> ApplyBoundsFunc =
            new SizeModule.BoundsCombiner(new SizeModule.ClampToBounds());

        /// <summary>
        /// This must stay after ZeroPoint and EmptySize. Static fields initialize in textual order,
        /// and PointModule.zero and SizeModule.empty read those two fields, so moving this line
        /// above them would read them before they are assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Rect EmptyRect = new Rect(PointModule.zero, SizeModule.empty);

        /// <summary>
        /// Orders two thicknesses by left, top, right and bottom, in that order.
        /// </summary>
        internal static int CompareThicknessGeneric(Thickness @this, Thickness obj, Unit unitVar)
        {
            return CompareFields(@this, obj);
        }

        /// <summary>
        /// Orders two thicknesses by left, top, right and bottom, in that order.
        /// </summary>
        internal static int CompareThickness(Thickness @this, Thickness obj, Unit unitVar)
        {
            return CompareFields(@this, obj);
        }

        /// <summary>
        /// Compares the sides in order and stops at the first one that differs. For (1,5,0,0)
        /// against (1,2,9,9), Left ties and Top gives 5 &gt; 2, so the result is positive and Right
        /// and Bottom are never read. The two wrappers above ignore their Unit argument.
        /// </summary>
        private static int CompareFields(Thickness first, Thickness second)
        {
            int result = first.Left.CompareTo(second.Left);
            if (result != 0)
            {
                return result;
            }

            result = first.Top.CompareTo(second.Top);
            if (result != 0)
            {
                return result;
            }

            result = first.Right.CompareTo(second.Right);
            if (result != 0)
            {
                return result;
            }

            return first.Bottom.CompareTo(second.Bottom);
        }
    }
}
