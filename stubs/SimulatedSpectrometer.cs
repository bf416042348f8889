/* -----------------------------------------------------------------
 * Stand-in for the Stroker spectrometer hardware (a device): one
 * process-wide simulated spectrometer behind the LibUsbDotNet and
 * CyUSB stand-ins. Settings: STROKER_STANDIN = libusb (default) |
 * cyusb | none, STROKER_STANDIN_PID = product id in hex (default
 * 0x4000).
 * -----------------------------------------------------------------
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace StrokerStandIn
{
    public static class SimulatedSpectrometer
    {
        public const int VendorId = 0x24AA;
        public const string Manufacturer = "Belleto Photonics";
        public const string Product = "Stroker";
        public const string Serial = "SIM00001";

        // Fixed properties of the simulated hardware.
        const int PixelCount = 1024;
        const int Ambient = 25;                  // CCD and laser temperature with no control
        const int FpgaConfiguration = 0x0012;   // bit 2 clear: high-speed USB
        const int FpgaConfigurationBlock = 0x020301;    // Beltarix optics blocks, 3 bytes
        const int CalibrationBlock = 0x000514;
        static readonly byte[] ArmConfiguration = { 0x41, 0x52, 0x4D, 0x01, 0x00, 0x04, 0x00, 0x00, 0x10, 0x27, 0x00, 0x00, 0xE8, 0x03, 0x5A, 0xA5 };
        const byte FpgaStatus = 0x81;
        const string FpgaRevision = "01.2.07";  // 7 ASCII characters
        const int ModelPages = 0x3C00;          // model page n is EEPROM 0x3C00 + 64 * n

        // Each set request and the get request that returns what it stored.
        static readonly Dictionary<byte, byte> Pairs = new Dictionary<byte, byte>
        {
            { 0xb2, 0xbf }, { 0xb6, 0xc4 }, { 0xb7, 0xc5 }, { 0xb9, 0xc3 }, { 0xdb, 0xdc }, { 0xc6, 0xca },
            { 0xc7, 0xcb }, { 0xbd, 0xe3 }, { 0xbe, 0xe2 }, { 0xdd, 0xde }, { 0xc8, 0xcc }, { 0xc9, 0xcd },
            { 0xce, 0xcf }, { 0xd0, 0xd1 }, { 0xd2, 0xd3 }, { 0xd6, 0xda }, { 0xd8, 0xd9 }, { 0xe0, 0xe1 },
            { 0xaa, 0xab }, { 0xe9, 0xea }, { 0xeb, 0xec }, { 0xf6, 0xa3 },
        };

        // Requests with no pair and nothing to keep: FPGA reset, clear acquire button, data source,
        // ping, pass/fail LED, XSVF command, firmware update mode.
        static readonly byte[] Accepted = { 0xb5, 0xac, 0xba, 0xa8, 0xa9, 0xc2, 0xfe };

        // Tiered sub-commands 5..12: shift and mask of each option in the compilation register.
        static readonly int[] OptionShift = { 0, 3, 6, 7, 9, 12, 13, 14 };
        static readonly int[] OptionMask = { 7, 7, 1, 3, 7, 1, 1, 1 };

        static readonly object gate = new object();
        static readonly byte[] eeprom = NewEeprom();
        static readonly Dictionary<byte, byte[]> stored = new Dictionary<byte, byte[]>
        {
            { 0xa3, Encoding.ASCII.GetBytes(Serial) },
        };
        static readonly List<byte> errors = new List<byte>();   // code-high, code-low, info per error
        static bool dataSource;
        static bool framePending;
        static ushort laserPower;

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

        static bool Arm
        {
            get { return ProductId == 0x0009 || ProductId == 0x4000; }
        }

        /// <summary>
        /// One control transfer: bit 7 of requestType set is device to host. IN data is written
        /// into data[0..length). A request the device does not serve fails and is logged as error
        /// 0x14 (general USB) with the request code as its info.
        /// </summary>
        public static bool Control(byte requestType, byte request, ushort value, ushort index, byte[] data, int length)
        {
            lock (gate)
            {
                length = Math.Max(0, Math.Min(length, data == null ? 0 : data.Length));
                if (Serve((requestType & 0x80) != 0, request, value, index, data, length))
                    return true;
                if (errors.Count < 3 * 255)
                    errors.AddRange(new byte[] { 0x00, 0x14, request });
                return false;
            }
        }

        /// <summary>
        /// The bulk read of the frame asked for by the last acquire request; returns the count read
        /// (0 when no acquire is pending). Pixels are 16-bit little-endian: pixel i = i while the
        /// data source is on, else every pixel = the last integration time set.
        /// </summary>
        public static int ReadImage(byte[] buffer, int offset, int count)
        {
            lock (gate)
            {
                if (!framePending || buffer == null)
                    return 0;
                framePending = false;
                count = Math.Max(0, Math.Min(count, buffer.Length - offset));
                int flat = (int)IntegrationTime;
                for (int b = 0; b < count; b++)
                {
                    int pixel = dataSource ? b / 2 : flat;
                    buffer[offset + b] = (byte)(b % 2 == 0 ? pixel : pixel >> 8);
                }
                return count;
            }
        }

        static bool Serve(bool isIn, byte request, ushort value, ushort index, byte[] data, int length)
        {
            byte getRequest;
            if (request == (Arm ? 0x00 : 0xa2))
                return Memory(isIn, value, data, length);
            if (request == 0xff)
                return Tiered(isIn, value, index, data, length);
            if (Pairs.TryGetValue(request, out getRequest) && (request != 0xe9 || Arm))
            {
                // An IN transfer carries no host data, so only the setup fields are kept then.
                stored[getRequest] = !isIn && length > 1 ? Copy(data, length)
                    : new byte[] { (byte)value, (byte)(value >> 8), (byte)index, (byte)(index >> 8),
                                   !isIn && length == 1 ? data[0] : (byte)0 };
                return Accept(isIn, data, length);
            }
            if (Array.IndexOf(Accepted, request) >= 0)
            {
                if (request == 0xba)
                    dataSource = value != 0;
                return Accept(isIn, data, length);
            }
            if (!isIn)
                return false;
            switch (request)
            {
                case 0xad:
                    framePending = true;
                    return true;
                case 0xc0:
                    return Reply(data, length, ProductId == 0x0009 ? Encoding.ASCII.GetBytes("2.0.1") : new byte[] { 4, 3, 2, 1 });
                case 0xb4:
                    return Reply(data, length, Encoding.ASCII.GetBytes(FpgaRevision));
                case 0xf0:
                    return Reply(data, length, Word(PixelCount));
                case 0xf2:
                    return Reply(data, length, Word(FpgaConfiguration));
                case 0xe9:      // line length on the Basic family
                    return ProductId < 0x1000 && !Arm && Reply(data, length, Word(PixelCount));
                case 0xd5:
                    return Reply(data, length, Word(Ambient));
                case 0xd7:
                    return Reply(data, length, Stored(0xda)[0] != 0 ? Stored(0xd9) : Word(Ambient));
                case 0xa1:
                    return ProductId == 0x0009 && Reply(data, length, BitConverter.GetBytes(FpgaConfigurationBlock));
                case 0xa2:      // the EEPROM request of the other families is served above
                    return ProductId == 0x0009 && Reply(data, length, BitConverter.GetBytes(CalibrationBlock));
                case 0xa4:
                    return ProductId == 0x0009 && Reply(data, length, ArmConfiguration);
                case 0xa7:
                    return ProductId == 0x0009 && Reply(data, length, new byte[] { FpgaStatus });
                case 0xdf:
                    uint actual = IntegrationTime * 1000;
                    return Reply(data, length, new byte[] { (byte)actual, (byte)(actual >> 8), (byte)(actual >> 16) });
            }
            return Pairs.ContainsValue(request) && (request != 0xea || Arm) && Reply(data, length, Stored(request));
        }

        /// <summary>
        /// Request 0xff: the sub-command is in wValue.
        /// </summary>
        static bool Tiered(bool isIn, ushort sub, ushort index, byte[] data, int length)
        {
            switch (sub)
            {
                case 13:
                    errors.Clear();
                    return Accept(isIn, data, length);
                case 15:
                    laserPower = index;
                    return Accept(isIn, data, length);
                case 1:
                case 2:
                    return (sub == 1) == isIn && index < 16 && Memory(isIn, ModelPages + 64 * index, data, length);
            }
            if (!isIn)
                return false;
            // Compilation options: 10 ms resolution, Belleto tag, internal laser; ramping laser
            // control and area scan on ARM; actual integration time on all but the 1064.
            int options = 0x0091 | (Arm ? 0x1400 : 0) | (ProductId != 0x2000 ? 0x2000 : 0);
            switch (sub)
            {
                case 3:
                    return Reply(data, length, Word(PixelCount));
                case 4:
                    return Reply(data, length, Word(options));
                case 14:
                    List<byte> report = new List<byte> { 1, 1, (byte)(errors.Count / 3) };
                    report.AddRange(errors);
                    return Reply(data, length, report.ToArray());
                case 16:
                    return Reply(data, length, Word(laserPower));
            }
            if (sub < 5 || sub > 12)
                return false;
            return Reply(data, length, new byte[] { (byte)((options >> OptionShift[sub - 5]) & OptionMask[sub - 5]) });
        }

        static bool Memory(bool isIn, int address, byte[] data, int length)
        {
            if (address + length > eeprom.Length)
                return false;
            if (isIn)
                Array.Copy(eeprom, address, data, 0, length);
            else
                Array.Copy(data, 0, eeprom, address, length);
            return true;
        }

        // A set sent as an IN transfer reads back the byte 1 (accepted).
        static bool Accept(bool isIn, byte[] data, int length)
        {
            if (isIn && length > 0)
                data[0] = 1;
            return true;
        }

        // Fills data[0..length) with reply, cut or zero-padded.
        static bool Reply(byte[] data, int length, byte[] reply)
        {
            for (int i = 0; i < length; i++)
                data[i] = i < reply.Length ? reply[i] : (byte)0;
            return true;
        }

        static byte[] Stored(byte getRequest)
        {
            byte[] bytes;
            return stored.TryGetValue(getRequest, out bytes) ? bytes : new byte[5];
        }

        // The last integration time set: the low 32 bits of what request b2 stored.
        static uint IntegrationTime
        {
            get
            {
                byte[] time = new byte[4];
                Reply(time, time.Length, Stored(0xbf));
                return BitConverter.ToUInt32(time, 0);
            }
        }

        static byte[] Word(int value)
        {
            return new byte[] { (byte)value, (byte)(value >> 8) };
        }

        static byte[] Copy(byte[] data, int length)
        {
            byte[] copy = new byte[length];
            Array.Copy(data, copy, length);
            return copy;
        }

        static byte[] NewEeprom()
        {
            byte[] memory = new byte[16 * 1024];
            for (int i = 0; i < memory.Length; i++)
                memory[i] = 0xFF;
            return memory;
        }
    }
}
