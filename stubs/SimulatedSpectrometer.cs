/* -----------------------------------------------------------------
 * Stand-in for the Stroker spectrometer hardware (a device): one
 * process-wide simulated spectrometer behind the LibUsbDotNet and
 * CyUSB stand-ins. Settings: STROKER_STANDIN = libusb (default) |
 * cyusb | none, STROKER_STANDIN_PID = product id in hex (default
 * 0x4000).
 * -----------------------------------------------------------------
 */
using System;
using System.Globalization;

namespace StrokerStandIn
{
    public static class SimulatedSpectrometer
    {
        public const int VendorId = 0x24AA;
        public const string Manufacturer = "Belleto Photonics";
        public const string Product = "Stroker";
        public const string Serial = "SIM00001";

        public static bool OnStack(string stack)
        {
            return (Environment.GetEnvironmentVariable("STROKER_STANDIN") ?? "libusb") == stack;
        }

        public static int ProductId
        {
            get
            {
                string pid = Environment.GetEnvironmentVariable("STROKER_STANDIN_PID") ?? "0x4000";
                if (pid.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    pid = pid.Substring(2);
                return int.Parse(pid, NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// One control transfer: bit 7 of requestType set is device to host. IN data is written
        /// into data[0..length).
        /// </summary>
        public static bool Control(byte requestType, byte request, ushort value, ushort index, byte[] data, int length)
        {
            return true;
        }

        /// <summary>
        /// The bulk read of the frame asked for by the last acquire request; returns the count read.
        /// </summary>
        public static int ReadImage(byte[] buffer, int offset, int count)
        {
            return count;
        }
    }
}
