// Stand-in for the physical I2C connection to an SSD1306 module, used by the example and the
// tests: it keeps every write, in order, and notes that it was disposed. It drives no hardware.
using IoT.Display.Devices;
using System.Collections.Generic;

namespace Stubs
{
    /// <summary>
    /// An IDevice that keeps what is written to it instead of sending it over a bus.
    /// </summary>
    public sealed class RecordingDevice : IDevice
    {
        /// <summary>
        /// Every write, in order.
        /// </summary>
        public List<byte[]> Writes { get; } = new List<byte[]>();

        /// <summary>
        /// True once Dispose has been called.
        /// </summary>
        public bool Disposed { get; private set; }

        /// <summary>
        /// Keeps the bytes.
        /// </summary>
        public void Write(byte[] bits)
        {
            Writes.Add(bits);
        }

        /// <summary>
        /// Notes that the connection was disposed.
        /// </summary>
        public void Dispose()
        {
            Disposed = true;
        }
    }
}
