/*
 * Publishes the zero thickness, all four sides 0, read from DisplayConstants so the value is built
 * once and shared by every caller.
 */
using DisplayDefaults;
using Microsoft.FSharp.Core;
using System.Runtime.CompilerServices;

namespace IoT.Display
{
    [CompilationMapping(SourceConstructFlags.Module)]
    [AutoOpen]
    public static class ThicknessModule
    {
        /// <summary>
        /// Identity value for thickness.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Thickness emptyThickness => DisplayConstants.ZeroThickness;
    }

}
