using IoT.Display.Graphics;
using Microsoft.FSharp.Core;
using System;

namespace IoT.Display.Devices
{
    /// <summary>
    /// A device that is connected to the system over a physical connection (SPI, I2C).
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public interface IDevice : IDisposable
    {
        /// <summary>
        /// Sends raw bytes over the physical connection; the layout depends on the device.
        /// </summary>
        void Write(byte[] bits);
    }

    /// <summary>
    /// Display that represents a graphical display device with particulars like size, communication method etc.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public interface IDisplay
    {
        /// <summary>
        /// Used to check that a frame buffer matches the display before it is shown.
        /// </summary>
        Size Size { get; }
        AddressingMode AddressingMode { get; }
        Endian Endianness { get; }
        /// <summary>
        /// The image layout should match AddressingMode and Endianness.
        /// </summary>
        void Display(FrameBuffer image);

    }
}
