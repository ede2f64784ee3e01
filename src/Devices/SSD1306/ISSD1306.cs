using IoT.Display.Devices;
using IoT.Display.Graphics;
using Microsoft.FSharp.Core;
using System;

namespace IoT.Display.Devices.SSD1306
{
    /// <summary>
    /// Primary control interface for SSD1306 devices.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.ObjectType)]
    public interface ISSD1306 : IDisplay, IDisposable
    {
        /// <summary>
        /// Sends a single controller command, separate from pixel data sent by Display.
        /// </summary>
        void SendCommand(Command command);
    }
}
