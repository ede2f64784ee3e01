/*
 * Exposes the shared empty size and two curried Size functions, min and applyBounds, each read
 * from DisplayConstants so one instance is reused. Each function is a closure class holding an int
 * combiner. Calling it with two sizes runs combine, which applies that int combiner separately to
 * the widths and to the heights and builds a new Size from the two results.
 */
using DisplayDefaults;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace IoT.Display
{
    [CompilationMapping(SourceConstructFlags.Module)]
    [AutoOpen]
    public static partial class SizeModule
    {
        /// <summary>
        /// Identity value for size.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Size empty => DisplayConstants.EmptySize;

        /// <summary>
        /// Minimum size.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Size, FSharpFunc<Size, Size>> min => DisplayConstants.MinSize;

        /// <summary>
        /// Apply bounds to the size provided, returns a new Size (struct is immutable).
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static FSharpFunc<Size, FSharpFunc<Size, Size>> applyBounds => DisplayConstants.ApplyBoundsFunc;

        /// <summary>
        /// Applies the curried function f to the two widths and to the two heights, and returns the
        /// new Size.
        /// </summary>
        internal static Size combine(FSharpFunc<int, FSharpFunc<int, int>> f, Size s1, Size s2)
        {
            // Both dimensions go through the same f with s1's value first, so for ClampToBounds s1
            // is the bounds. InvokeFast passes both arguments in one call when f is a two-argument
            // closure like the classes below.
            return new Size(FSharpFunc<int, int>.InvokeFast(f, s1.Width, s2.Width), FSharpFunc<int, int>.InvokeFast(f, s1.Height, s2.Height));
        }

        [Serializable]
        internal sealed class MinOperation : OptimizedClosures.FSharpFunc<int, int, int>
        {
            [DebuggerNonUserCode]
            internal MinOperation()
            {
            }

            public override int Invoke(int x, int y)
            {
                return Math.Min(x, y);
            }
        }

        /// <summary>
        /// Lifts its stored int combiner, MinOperation in MinSize, to both dimensions through
        /// combine. For example, min (10,40) (20,30) gives (10,30).
        /// </summary>
        [Serializable]
        internal sealed class SizeCombiner : OptimizedClosures.FSharpFunc<Size, Size, Size>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, int>> Combiner;

            [DebuggerNonUserCode]
            internal SizeCombiner(FSharpFunc<int, FSharpFunc<int, int>> combiner)
            {
                Combiner = combiner;
            }

            public override Size Invoke(Size s1, Size s2)
            {
                return combine(Combiner, s1, s2);
            }
        }

        [Serializable]
        internal sealed class ClampToBounds : OptimizedClosures.FSharpFunc<int, int, int>
        {
            [DebuggerNonUserCode]
            internal ClampToBounds()
            {
            }

            /// <summary>
            /// The bounds come first. A value above them is cut down to them and any other value is
            /// kept, so applyBounds (128,64) (200,32) gives (128,32).
            /// </summary>
            public override int Invoke(int bounds, int s)
            {
                return (s > bounds) ? bounds : s;
            }
        }

        /// <summary>
        /// Does the same lifting as SizeCombiner and is used by ApplyBoundsFunc with ClampToBounds,
        /// so its first Size acts as the upper limit.
        /// </summary>
        [Serializable]
        internal sealed class BoundsCombiner : OptimizedClosures.FSharpFunc<Size, Size, Size>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<int, int>> Combiner;

            [DebuggerNonUserCode]
            internal BoundsCombiner(FSharpFunc<int, FSharpFunc<int, int>> combiner)
            {
                Combiner = combiner;
            }

            public override Size Invoke(Size s1, Size s2)
            {
                return combine(Combiner, s1, s2);
            }
        }
    }

}
