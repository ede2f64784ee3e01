using IoT.Display.Devices.SSD1306;
using IoT.Display.Graphics;
using Stubs;
using System;
using System.Linq;

namespace IoT.Display.Example
{
    /// <summary>
    /// Plays the library's caller: drives an SSD1306 display over the stand-in connection, then
    /// prints every write that reached the connection, one line of hex a write.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var device = new RecordingDevice();
            using (var display = new SSD1306(device))
            {
                display.SendCommand(Command.NewSetChargePump(OnOff.On));
                display.SendCommand(Command.NewSetDisplay(OnOff.On));
                display.SendCommand(Command.NewSetContrastControl(0x7F));
                display.SendCommand(Command.NewSetColumnAddress(0, 7));
                display.SendCommand(Command.NewSetPageAddress(Page.Page0, Page.Page0));

                // An 8x8 image in the display's layout, with its diagonal turned on.
                var image = new FrameBuffer(display.AddressingMode, display.Endianness, display.Size);
                for (int i = 0; i < 8; i++)
                {
                    image.SetPixel(i, i);
                }
                display.Display(image);
            }

            foreach (byte[] write in device.Writes)
            {
                Console.WriteLine(string.Join(" ", write.Select(b => b.ToString("X2"))));
            }
        }
    }
}
