/*
 * Drives SSD1306 with a RecordingDevice, which keeps each write, and checks what each call writes.
 * The checks cover the bytes of every command after the 0x00 control byte and the check Display
 * makes on an image before it writes anything. They also cover how addressing-mode, column and
 * page commands change the layout and Size the display reports. The last test goes through the
 * older IDisplay for SendData, Endian and Dispose.
 */
using IoT.Display.Devices.SSD1306;
using IoT.Display.Graphics;
using Microsoft.FSharp.Core;
using Stubs;
using System;
using System.Linq;
using Xunit;

namespace IoT.Display.Tests
{
    public class SSD1306Tests
    {
        /// <summary>
        /// Builds a scroll over pages 1 to 6 at Frames25, whose interval code in IntervalCodes is
        /// 6. A null vertical config becomes None, which selects the horizontal-only opcodes 0x26
        /// and 0x27 and the tail 0x00 0xFF. A config selects 0x29 and 0x2A and is followed by its
        /// offset, 0xA3, the start row and the height.
        /// </summary>
        private static Command Scroll(ScrollDirection direction, VerticalScrollConfig vertical) =>
            Command.NewSetupScroll(
                new HorizontalScrollConfig(direction, Page.Page1, ScrollInterval.Frames25, Page.Page6),
                vertical == null ? null : FSharpOption<VerticalScrollConfig>.Some(vertical));

        public static TheoryData<Command, byte[]> Commands => new TheoryData<Command, byte[]>
        {
            { Command.NewSetDisplay(OnOff.On), new byte[] { 0xAF } },
            { Command.NewSetDisplay(OnOff.Off), new byte[] { 0xAE } },
            { Command.NewSetChargePump(OnOff.On), new byte[] { 0x8D, 0x14 } },
            { Command.NewSetChargePump(OnOff.Off), new byte[] { 0x8D, 0x10 } },
            { Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Horizontal), new byte[] { 0x20, 0x00 } },
            { Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Vertical), new byte[] { 0x20, 0x01 } },
            { Command.NewSetSegmentRemap(SegmentRemap.COL0_SEG0), new byte[] { 0xA0 } },
            { Command.NewSetSegmentRemap(SegmentRemap.COL127_SEG0), new byte[] { 0xA1 } },
            { Command.NewSetCOMOutputScanDirection(COMOutputScanDirection.Normal), new byte[] { 0xC0 } },
            { Command.NewSetCOMOutputScanDirection(COMOutputScanDirection.Remapped), new byte[] { 0xC8 } },
            { Scroll(ScrollDirection.Right, null), new byte[] { 0x26, 0x00, 0x01, 0x06, 0x06, 0x00, 0xFF } },
            { Scroll(ScrollDirection.Left, null), new byte[] { 0x27, 0x00, 0x01, 0x06, 0x06, 0x00, 0xFF } },
            { Scroll(ScrollDirection.Right, new VerticalScrollConfig(3, 8, 48)), new byte[] { 0x29, 0x00, 0x01, 0x06, 0x06, 0x03, 0xA3, 0x08, 0x30 } },
            { Scroll(ScrollDirection.Left, new VerticalScrollConfig(3, 8, 48)), new byte[] { 0x2A, 0x00, 0x01, 0x06, 0x06, 0x03, 0xA3, 0x08, 0x30 } },
            { Command.ActivateScroll, new byte[] { 0x2F } },
            { Command.DeactivateScroll, new byte[] { 0x2E } },
            { Command.NewSetContrastControl(0xCF), new byte[] { 0x81, 0xCF } },
            { Command.NewEntireDisplayOn(false), new byte[] { 0xA4 } },
            { Command.NewEntireDisplayOn(true), new byte[] { 0xA5 } },
            { Command.NewInverseDisplay(false), new byte[] { 0xA6 } },
            { Command.NewInverseDisplay(true), new byte[] { 0xA7 } },
            { Command.NewSetColumnAddress(0x80, 0xFF), new byte[] { 0x21, 0x00, 0x7F } },
            { Command.NewSetPageAddress(Page.Page2, Page.Page7), new byte[] { 0x22, 0x02, 0x07 } },
            { Command.NewSetDisplayStartLine(0x45), new byte[] { 0x45 } },
            { Command.NewSetMultiplexRatio(0x7F), new byte[] { 0xA8, 0x3F } },
            { Command.NewSetDisplayOffset(0x41), new byte[] { 0xD3, 0x01 } },
            { Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Sequential, false), new byte[] { 0xDA, 0x02 } },
            { Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Alternative, false), new byte[] { 0xDA, 0x12 } },
            { Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Sequential, true), new byte[] { 0xDA, 0x22 } },
            { Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Alternative, true), new byte[] { 0xDA, 0x32 } },
            { Command.NewSetDisplayClockDivideRatioOscilatorFrequency(0x10, 0x18), new byte[] { 0xD5, 0x80 } },
            { Command.NewSetPreChargePeriod(0x21, 0xF0), new byte[] { 0xD9, 0x01 } },
            { Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_065), new byte[] { 0xDB, 0x00 } },
            { Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_077), new byte[] { 0xDB, 0x20 } },
            { Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_083), new byte[] { 0xDB, 0x30 } },
            { Command.NOP, new byte[] { 0xE3 } },
        };

        [Theory]
        [MemberData(nameof(Commands))]
        public void SendCommandWritesTheCommandBytesAfterTheControlByte(Command command, byte[] expected)
        {
            var device = new RecordingDevice();
            var display = new SSD1306(device);
            // The constructor has already written the vertical addressing command. Clearing it
            // leaves only the write under test, so Assert.Single holds.
            device.Writes.Clear();

            display.SendCommand(command);

            // Each command must be exactly one write, with the 0x00 control byte first.
            Assert.Equal(new byte[] { 0x00 }.Concat(expected), Assert.Single(device.Writes));
        }

        [Fact]
        public void DisplayWritesAMatchingImageAndRefusesAnyOther()
        {
            var device = new RecordingDevice();
            var display = new SSD1306(device);
            display.SendCommand(Command.NewSetColumnAddress(0, 1));
            // Columns 0 to 1 and pages 0 to 1 give a Size of 2 by 16, while the mode stays
            // ColumnMajor and the endianness stays Little.
            display.SendCommand(Command.NewSetPageAddress(Page.Page0, Page.Page1));
            int writes = device.Writes.Count;

            // Each image differs from the display in just one respect: size, addressing mode or
            // endianness.
            foreach (var other in new[]
            {
                new FrameBuffer(AddressingMode.ColumnMajor, Endian.Little, new Size(2, 8)),
                new FrameBuffer(AddressingMode.RowMajor, Endian.Little, new Size(2, 16)),
                new FrameBuffer(AddressingMode.ColumnMajor, Endian.Big, new Size(2, 16)),
            })
            {
                Assert.Throws<ArgumentException>(() => display.Display(other));
            }
            // A refused image writes nothing, because the check runs before the write.
            Assert.Equal(writes, device.Writes.Count);

            var image = new FrameBuffer(display.AddressingMode, display.Endianness, display.Size);
            image.SetPixel(0, 0);
            // In ColumnMajor order each column has 2 bytes. Pixel (0, 0) is byte 0, bit 0, and
            // pixel (1, 9) is byte 1×2+1 = 3, bit 1.
            image.SetPixel(1, 9);
            display.Display(image);

            Assert.Equal(new byte[] { 0x40, 0x01, 0x00, 0x00, 0x02 }, device.Writes.Last());

            // Horizontal addressing makes the display RowMajor, so a new image is built to match;
            // the old image would now be refused.
            display.SendCommand(Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Horizontal));
            image = new FrameBuffer(display.AddressingMode, display.Endianness, display.Size);
            // In RowMajor order with width 2, pixel (1, 1) is byte 0×2+1 = 1, bit 1, which gives
            // 0x02.
            image.SetPixel(1, 1);
            display.Display(image);

            Assert.Equal(new byte[] { 0x40, 0x00, 0x02, 0x00, 0x00 }, device.Writes.Last());
        }

        [Fact]
        public void DisplayKeepsTheAddressingModeAndWindowThatCommandsSet()
        {
            var device = new RecordingDevice();
            var display = new SSD1306(device);

            // The constructor's only write sets vertical addressing.
            Assert.Equal(new byte[] { 0x00, 0x20, 0x01 }, Assert.Single(device.Writes));
            Assert.Equal(AddressingMode.ColumnMajor, display.AddressingMode);
            Assert.Equal(Endian.Little, display.Endianness);
            Assert.Equal(new Size(128, 64), display.Size);

            display.SendCommand(Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Horizontal));
            display.SendCommand(Command.NewSetColumnAddress(32, 95));
            // Columns 32 to 95 give a width of 64, and pages 2 to 7 give six bands of 8 rows, a
            // height of 48.
            display.SendCommand(Command.NewSetPageAddress(Page.Page2, Page.Page7));

            Assert.Equal(AddressingMode.RowMajor, display.AddressingMode);
            Assert.Equal(new Size(64, 48), display.Size);
        }

        [Fact]
        public void OlderDisplayInterfaceSendsDataAndDisposeDisposesTheDevice()
        {
            var device = new RecordingDevice();
            IoT.Display.IDisplay display = new SSD1306(device);

            // SendData writes the bytes as given after 0x40, with no check of size or layout.
            display.SendData(new byte[] { 0xAA, 0x55 });

            Assert.Equal(new byte[] { 0x40, 0xAA, 0x55 }, device.Writes.Last());
            Assert.Equal(Endian.Little, display.Endian);
            // The device stays open until the display is disposed; disposing the display then
            // disposes the device.
            Assert.False(device.Disposed);
            ((IDisposable)display).Dispose();
            Assert.True(device.Disposed);
        }
    }
}
