using IoT.Display.Graphics;
using Xunit;

namespace IoT.Display.Tests
{
    public class FrameBufferTests
    {
        public static TheoryData<AddressingMode, Endian, Size, int, int, byte[]> Layouts => new TheoryData<AddressingMode, Endian, Size, int, int, byte[]>
        {
            // Two bytes run down each column of 12 rows, so row 9 of column 1 is byte 3, bit 1.
            { AddressingMode.ColumnMajor, Endian.Little, new Size(2, 12), 1, 9, new byte[] { 0x01, 0x00, 0x00, 0x02 } },
            { AddressingMode.ColumnMajor, Endian.Big, new Size(2, 12), 1, 9, new byte[] { 0x80, 0x00, 0x00, 0x40 } },
            // Three bytes, one per column, run along each band of 8 rows, so row 9 of column 1 is byte 4, bit 1.
            { AddressingMode.RowMajor, Endian.Little, new Size(3, 12), 1, 9, new byte[] { 0x01, 0x00, 0x00, 0x00, 0x02, 0x00 } },
            { AddressingMode.RowMajor, Endian.Big, new Size(3, 12), 1, 9, new byte[] { 0x80, 0x00, 0x00, 0x00, 0x40, 0x00 } },
        };

        [Theory]
        [MemberData(nameof(Layouts))]
        public void SetPixelTurnsOnTheBitThatTheLayoutNames(AddressingMode mode, Endian endian, Size size, int x, int y, byte[] expected)
        {
            var image = new FrameBuffer(mode, endian, size);

            image.SetPixel(0, 0);
            image.SetPixel(x, y);

            Assert.Equal(expected, image.GetBuffer());
        }
    }
}
