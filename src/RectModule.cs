using DisplayDefaults;
using Microsoft.FSharp.Core;

namespace IoT.Display
{
    /// <summary>
    /// Default rectangle at the zero point with the empty size.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Module)]
    [AutoOpen]
    public static class RectModule
    {
        /// <summary>
        /// Identity value for rect.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Value)]
        public static Rect emptyRect => DisplayConstants.EmptyRect;
    }
}
