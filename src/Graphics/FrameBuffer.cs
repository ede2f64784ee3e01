using Microsoft.FSharp.Core;

namespace IoT.Display.Graphics
{
    /// <summary>
    /// An image held in a display's own memory layout: AddressingMode tells how pixels are packed
    /// into bytes, and Endianness which bit of a byte holds its first pixel.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class FrameBuffer
    {
        private readonly byte[] buffer;

        /// <summary>
        /// Bytes in one column (ColumnMajor) or one row (RowMajor).
        /// </summary>
        private readonly int stride;

        /// <summary>
        /// Creates an image of the given layout and size with all pixels off.
        /// </summary>
        public FrameBuffer(AddressingMode addressingMode, Endian endianness, Size size)
        {
            AddressingMode = addressingMode;
            Endianness = endianness;
            Size = size;
            stride = ((addressingMode.IsColumnMajor ? size.Height : size.Width) + 7) / 8;
            buffer = new byte[(addressingMode.IsColumnMajor ? size.Width : size.Height) * stride];
        }

        /// <summary>
        /// Width and height of the image in pixels.
        /// </summary>
        public Size Size { get; }

        /// <summary>
        /// ColumnMajor: a byte holds 8 vertically adjacent pixels and bytes run down each column.
        /// RowMajor: a byte holds 8 horizontally adjacent pixels and bytes run along each row.
        /// </summary>
        public AddressingMode AddressingMode { get; }

        /// <summary>
        /// Little: the first pixel of a byte (topmost, or leftmost) is bit 0. Big: it is bit 7.
        /// </summary>
        public Endian Endianness { get; }

        /// <summary>
        /// Turns on the pixel at column x, row y.
        /// </summary>
        public void SetPixel(int x, int y)
        {
            int line = AddressingMode.IsColumnMajor ? x : y;
            int position = AddressingMode.IsColumnMajor ? y : x;
            int bit = position % 8;
            buffer[line * stride + position / 8] |= (byte)(1 << (Endianness.IsLittle ? bit : 7 - bit));
        }

        /// <summary>
        /// The image's bytes in its layout, ready to be sent to the display.
        /// </summary>
        public byte[] GetBuffer()
        {
            return buffer;
        }
    }
}
