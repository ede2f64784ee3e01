/*
 * Publishes the shared origin point, read from DisplayConstants so every use of zero returns the
 * same (0, 0) value.
 */
using DisplayDefaults;
using Microsoft.FSharp.Core;
using System.Runtime.CompilerServices;

namespace IoT.Display
{
    [CompilationMapping(SourceConstructFlags.Module)]
    [AutoOpen]
    public static class PointModule
    {
        /// <summary>
        /// Identity value for point.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Point zero => DisplayConstants.ZeroPoint;
    }
}
