using IoT.Display.Graphics;
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IoT.Display.Devices.SSD1306
{
    /// <summary>
    /// An SSD1306 display on the connection that the caller hands in. Every write starts with the
    /// I2C control byte: 0x00 before command bytes, 0x40 before display data.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public sealed class SSD1306 : ISSD1306, IoT.Display.IDisplay
    {
        /// <summary>
        /// Scroll interval codes by ScrollInterval tag: Frames256, 128, 64, 25, 5, 3, 2.
        /// </summary>
        private static readonly int[] IntervalCodes = { 3, 2, 1, 6, 0, 4, 7 };

        /// <summary>
        /// VCOMH deselect level codes by VCOMDeselectLevel tag: VCC_065, VCC_077, VCC_083.
        /// </summary>
        private static readonly int[] DeselectLevelCodes = { 0x00, 0x20, 0x30 };

        private readonly IDevice device;

        /// <summary>
        /// The controller starts in a mode that has no AddressingMode, so vertical addressing is set
        /// here and the display starts ColumnMajor, over the whole 128x64 memory.
        /// </summary>
        public SSD1306(IDevice device)
        {
            this.device = device;
            Size = new Size(128, 64);
            SendCommand(Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Vertical));
        }

        /// <summary>
        /// The window that SetColumnAddress and SetPageAddress set, which the next image fills.
        /// </summary>
        public Size Size { get; private set; }

        /// <summary>
        /// Vertical addressing gives ColumnMajor, horizontal addressing RowMajor.
        /// </summary>
        public AddressingMode AddressingMode { get; private set; }

        /// <summary>
        /// Bit 0 of a data byte is the topmost of its 8 pixels.
        /// </summary>
        public Endian Endianness => Endian.Little;

        /// <summary>
        /// The same value as Endianness, for the older IDisplay.
        /// </summary>
        public Endian Endian => Endianness;

        /// <summary>
        /// Writes the command's bytes in one write, and keeps the layout that it sets.
        /// </summary>
        public void SendCommand(Command command)
        {
            Write(0x00, Encode(command).Select(b => (byte)b));
            switch (command)
            {
                case Command.SetMemoryAddressingMode c:
                    AddressingMode = c.Item.IsVertical ? AddressingMode.ColumnMajor : AddressingMode.RowMajor;
                    break;
                case Command.SetColumnAddress c:
                    Size = new Size(c.endAddress - c.startAddress + 1, Size.Height);
                    break;
                case Command.SetPageAddress c:
                    Size = new Size(Size.Width, (c.endPage.Tag - c.startPage.Tag + 1) * 8);
                    break;
            }
        }

        /// <summary>
        /// Shows an image that has the display's Size, AddressingMode and Endianness.
        /// </summary>
        public void Display(FrameBuffer image)
        {
            if (!image.Size.Equals(Size) || !image.AddressingMode.Equals(AddressingMode) || !image.Endianness.Equals(Endianness))
            {
                throw new ArgumentException("The image's size or layout does not match the display.", nameof(image));
            }
            Write(0x40, image.GetBuffer());
        }

        /// <summary>
        /// Writes the data to the display.
        /// </summary>
        public void SendData(byte[] data)
        {
            Write(0x40, data);
        }

        /// <summary>
        /// Disposes the connection.
        /// </summary>
        public void Dispose()
        {
            device.Dispose();
        }

        private void Write(byte control, IEnumerable<byte> bytes)
        {
            device.Write(new[] { control }.Concat(bytes).ToArray());
        }

        private static int[] Encode(Command command)
        {
            switch (command)
            {
                case Command.SetDisplay c:
                    return new[] { c.Item.IsOn ? 0xAF : 0xAE };
                case Command.SetChargePump c:
                    return new[] { 0x8D, c.Item.IsOn ? 0x14 : 0x10 };
                case Command.SetMemoryAddressingMode c:
                    return new[] { 0x20, c.Item.IsVertical ? 0x01 : 0x00 };
                case Command.SetSegmentRemap c:
                    return new[] { c.Item.IsCOL127_SEG0 ? 0xA1 : 0xA0 };
                case Command.SetCOMOutputScanDirection c:
                    return new[] { c.Item.IsRemapped ? 0xC8 : 0xC0 };
                case Command.SetupScroll c:
                {
                    HorizontalScrollConfig h = c.Item1;
                    VerticalScrollConfig v = c.Item2?.Value;
                    int direction = v == null ? (h.Direction.IsRight ? 0x26 : 0x27) : (h.Direction.IsRight ? 0x29 : 0x2A);
                    int[] horizontal = { direction, 0x00, h.StartPage.Tag, IntervalCodes[h.Interval.Tag], h.EndPage.Tag };
                    return horizontal.Concat(v == null ? new[] { 0x00, 0xFF } : new int[] { v.Offset, 0xA3, v.StartRow, v.Height }).ToArray();
                }
                case Command.SetContrastControl c:
                    return new[] { 0x81, c.Item };
                case Command.EntireDisplayOn c:
                    return new[] { c.Item ? 0xA5 : 0xA4 };
                case Command.InverseDisplay c:
                    return new[] { c.Item ? 0xA7 : 0xA6 };
                case Command.SetColumnAddress c:
                    return new[] { 0x21, c.startAddress & 0x7F, c.endAddress & 0x7F };
                case Command.SetPageAddress c:
                    return new[] { 0x22, c.startPage.Tag, c.endPage.Tag };
                case Command.SetDisplayStartLine c:
                    return new[] { 0x40 | (c.Item & 0x3F) };
                case Command.SetMultiplexRatio c:
                    return new[] { 0xA8, c.Item & 0x3F };
                case Command.SetDisplayOffset c:
                    return new[] { 0xD3, c.Item & 0x3F };
                case Command.SetCOMPinsHardwareConfiguration c:
                    return new[] { 0xDA, 0x02 | (c.Item1.IsAlternative ? 0x10 : 0) | (c.enableCOMLeftRightRemap ? 0x20 : 0) };
                case Command.SetDisplayClockDivideRatioOscilatorFrequency c:
                    return new[] { 0xD5, ((c.oscillatorFrequency & 0x0F) << 4) | (c.divideRatio & 0x0F) };
                case Command.SetPreChargePeriod c:
                    return new[] { 0xD9, ((c.phase2 & 0x0F) << 4) | (c.phase1 & 0x0F) };
                case Command.SetVCOMHDeselectLevel c:
                    return new[] { 0xDB, DeselectLevelCodes[c.Item.Tag] };
                case { IsActivateScroll: true }:
                    return new[] { 0x2F };
                case { IsDeactivateScroll: true }:
                    return new[] { 0x2E };
                default:
                    // NOP, the only case left.
                    return new[] { 0xE3 };
            }
        }
    }
}
