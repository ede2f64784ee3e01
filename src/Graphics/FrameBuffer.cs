using Microsoft.FSharp.Core;

namespace IoT.Display.Graphics
{
    /// <summary>
    /// An image held in a display's own memory layout: each byte holds 8 vertically adjacent pixels
    /// of one column, AddressingMode tells the order of the bytes, and Endianness which bit of a
    /// byte holds its topmost pixel.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class FrameBuffer
    {
        private readonly byte[] buffer;

        /// <summary>
        /// Bytes in one column: one for each band of 8 rows.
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
            stride = (size.Height + 7) / 8;
            buffer = new byte[size.Width * stride];
        }

        /// <summary>
        /// Width and height of the image in pixels.
        /// </summary>
        public Size Size { get; }

        /// <summary>
        /// ColumnMajor: bytes run down each column, column after column.
        /// RowMajor: bytes run along each band of 8 rows, band after band.
        /// </summary>
        public AddressingMode AddressingMode { get; }

        /// <summary>
        /// Little: the topmost pixel of a byte is bit 0. Big: it is bit 7.
        /// </summary>
        public Endian Endianness { get; }

        /// <summary>
        /// Turns on the pixel at column x, row y.
        /// </summary>
        public void SetPixel(int x, int y)
        {
            int index = AddressingMode.IsColumnMajor ? x * stride + y / 8 : y / 8 * Size.Width + x;
            int bit = y % 8;
            buffer[index] |= (byte)(1 << (Endianness.IsLittle ? bit : 7 - bit));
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
