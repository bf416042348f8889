/*
 * Packs and unpacks 64-byte configuration pages whose byte offsets come from the private
 * FeatureIndex enum, where the same offset number is reused on different pages. Each BuildPacket
 * method allocates a fresh zeroed buffer and copies strings one char per byte. It writes numbers
 * through BitConverter in the machine's byte order and stamps a revision in the last byte, offset
 * 63. ParsePacket goes the other way: given a buffer and a page number, it fills only that page's
 * public fields and returns a value taken from the revision byte. The builders neither read nor
 * change the public fields, so building and parsing are independent and the caller moves the bytes
 * between them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ModelConfigurationFormatSpace
{
    public class ModelConfigurationFormat
    {
        private const byte page = 0;
        private const int pageRevision = 1;

        /// <summary>
        /// Page 0 values, set by ParsePacket when called with page 0; until then they hold their
        /// defaults: null strings, zero numbers and false flags.
        /// </summary>
        public string modelNumber;
        public string serialNumber;
        public int baudrate;
        public Boolean cooling;
        public Boolean battery;
        public Boolean laser;

        /// <summary>
        /// Page 1 fields from here through calibratedByString are set by ParsePacket with page 1.
        /// </summary>
        public float calCoef0;
        public float calCoef1;
        public float calCoef2;
        public float calCoef3;

        public float tecCoef0;
        public float tecCoef1;
        public float tecCoef2;

        public Int16 tmax;
        public Int16 tmin;
        public Int16 excitation;
        public Int16 slitSize;

        public float adcCoef0;
        public float adcCoef1;
        public float adcCoef2;

        public Int16 r298;
        public Int16 beta;
        public string calibrationDateString;
        public string calibratedByString;

        /// <summary>
        /// Page 2 fields from here through linCoef4 are set by ParsePacket with page 2; minIntTime
        /// and maxIntTime are read back as two-byte unsigned values.
        /// </summary>
        public string detectorName;
        public Int16 pixelWidth;
        public Int16 pixelHeight;
        public UInt16 minIntTime;
        public UInt16 maxIntTime;
        public Int16 actualHorizontalPixels;
        public Int16 roiHorizontalStart;
        public Int16 roiHorizontalEnd;
        public Int16 roiVerticalRegion1Start;
        public Int16 roiVerticalRegion1End;
        public Int16 roiVerticalRegion2Start;
        public Int16 roiVerticalRegion2End;
        public Int16 roiVerticalRegion3Start;
        public Int16 roiVerticalRegion3End;
        public float linCoef0;
        public float linCoef1;
        public float linCoef2;
        public float linCoef3;
        public float linCoef4;

        /// <summary>
        /// Page 4 text, read as the 63 bytes before the revision byte.
        /// </summary>
        public string userString;
        /// <summary>
        /// Page 5 values; each takes two bytes, the first at offset 0 and each next one two bytes
        /// on, ending at offsets 28-29.
        /// </summary>
        public Int16 badPixel1;
        public Int16 badPixel2;
        public Int16 badPixel3;
        public Int16 badPixel4;
        public Int16 badPixel5;
        public Int16 badPixel6;
        public Int16 badPixel7;
        public Int16 badPixel8;
        public Int16 badPixel9;
        public Int16 badPixel10;
        public Int16 badPixel11;
        public Int16 badPixel12;
        public Int16 badPixel13;
        public Int16 badPixel14;
        public Int16 badPixel15;

        /// <summary>
        /// Returns the constant 0, not the page last passed to a builder or to ParsePacket.
        /// </summary>
        public byte Page
        {
            get { return page; }
        }

        /// <summary>
        /// Builds page 0 with no length checks. model is copied from offset 0 and serial from 16,
        /// so a model longer than 16 chars runs into the serial field and is overwritten where they
        /// overlap. Any write past index 63 throws IndexOutOfRangeException. Each char is cast to
        /// byte in the default unchecked context, keeping only its low 8 bits.
        /// </summary>
        public byte[] BuildPacket(string model, string serial, int baudrate, Boolean cool, Boolean batt, Boolean laser, Int16 excitation, Int16 slitSize)
        {
            byte[] config = new byte[64];
            int i = 0;
            for (; i < model.Length; i++)
                config[i] = (byte)model[i];

            // Serial starts at offset 16 whatever length the model had; unused bytes in between
            // stay zero.
            i = (int)FeatureIndex.SerialNumber;
            for (int j = 0; j < serial.Length; j++)
                config[i++] = (byte)serial[j];

            // Four bytes of baudrate fill offsets 32-35; e.g. 115200 (0x0001C200) becomes 00 C2 01
            // 00 on a little-endian machine, overwriting any serial text that ran past 31.
            byte[] baudRatePacket = BitConverter.GetBytes(baudrate);
            baudRatePacket.CopyTo(config, (int)FeatureIndex.BaudRate);

            // Excitation and slit size are two bytes each at 39-40 and 41-42, right after the
            // three flag bytes at 36-38.
            byte[] excitationPacket = BitConverter.GetBytes(excitation);
            excitationPacket.CopyTo(config, (int)FeatureIndex.Excitation);

            byte[] slitSizePacket = BitConverter.GetBytes(slitSize);
            slitSizePacket.CopyTo(config, (int)FeatureIndex.SlitSize);
            
            // Each flag is a whole byte, 1 or 0; ParsePacket reads it with BitConverter.ToBoolean,
            // which treats any nonzero byte as true.
            if (cool)
                config[(int)FeatureIndex.Cooling] = 0x01;
            else
                config[(int)FeatureIndex.Cooling] = 0;

            if (batt)
                config[(int)FeatureIndex.Battery] = 0x01;
            else
                config[(int)FeatureIndex.Battery] = 0;

            if (laser)
                config[(int)FeatureIndex.Laser] = 0x01;
            else
                config[(int)FeatureIndex.Laser] = 0;

            // Offset 63 is the revision byte on every page; ParsePacket reports 1 for page 0 only
            // when it finds this value there.
            config[(int)FeatureIndex.Revision] = 1;

            return config;
        }

        public static void GetBytesSingle(float argument)
        {
            byte[] buffer = BitConverter.GetBytes(argument);
        }

        /// <summary>
        /// Copies the float's four bytes into config starting at index, in BitConverter's machine
        /// byte order. For example, 1.0f (0x3F800000) at index 4 writes 00 00 80 3F to bytes 4-7 on
        /// a little-endian machine. index is a value parameter, so the caller's offset does not
        /// move. An index above 60 throws.
        /// </summary>
        public static void updateConfigFloat(byte[] config, float argument, int index)
        {
            byte[] local = BitConverter.GetBytes(argument);
            for(int i = 0; i < local.Length; i++)
            {
                config[index++] = local[i];
            }
        }

        /// <summary>
        /// Truncates argument to its low 16 bits before writing two bytes. In the default unchecked
        /// context 40000 (0x9C40) becomes -25536 and is written as 40 9C on a little-endian
        /// machine, which ToInt16 later reads back as -25536.
        /// </summary>
        public static void updateConfigInt16(byte[] config, int argument, int index)
        {
            byte[] local = BitConverter.GetBytes((Int16)argument);
            for (int i = 0; i < local.Length; i++)
            {
                config[index++] = local[i];
            }
        }

        /// <summary>
        /// Same two-byte write as updateConfigInt16 but through UInt16, so values up to 65535
        /// survive; larger ones wrap, e.g. 70000 is stored as 4464 (70000 - 65536).
        /// </summary>
        public static void updateConfigUInt16(byte[] config, uint argument, int index)
        {
            byte[] local = BitConverter.GetBytes((UInt16)argument);
            for (int i = 0; i < local.Length; i++)
            {
                config[index++] = local[i];
            }
        }

        /// <summary>
        /// Builds page 1: seven floats and four Int16 values at fixed offsets from 0 to 47, then
        /// two strings. The int inputs tmax, tmin, r298 and rbeta go through updateConfigInt16 and
        /// so are cut to 16 bits.
        /// </summary>
        public byte[] BuildPacketPage1(float cal0, float cal1, float cal2, float cal3, float tec0, float tec1,
                                             float tec2, int tmax, int tmin, float adc0, float adc1, float adc2,
                                             int r298, int rbeta, string caldate, string calby)
        {
            byte[] config = new byte[64];

            updateConfigFloat(config, cal0, (int)FeatureIndex.CalCoef0);
            updateConfigFloat(config, cal1, (int)FeatureIndex.CalCoef1);
            updateConfigFloat(config, cal2, (int)FeatureIndex.CalCoef2);
            updateConfigFloat(config, cal3, (int)FeatureIndex.CalCoef3);

            updateConfigFloat(config, tec0, (int)FeatureIndex.TecCoef0);
            updateConfigFloat(config, tec1, (int)FeatureIndex.TecCoef1);
            updateConfigFloat(config, tec2, (int)FeatureIndex.TecCoef2);

            updateConfigInt16(config, tmax, (int)FeatureIndex.Tmax);
            updateConfigInt16(config, tmin, (int)FeatureIndex.Tmin);

            updateConfigFloat(config, adc0, (int)FeatureIndex.AdcCoef0);
            updateConfigFloat(config, adc1, (int)FeatureIndex.AdcCoef1);
            updateConfigFloat(config, adc2, (int)FeatureIndex.AdcCoef2);

            updateConfigInt16(config, r298, (int)FeatureIndex.R298);
            updateConfigInt16(config, rbeta, (int)FeatureIndex.beta);

            // caldate gets offsets 48-59 (12 bytes) and calby 60-62 (3 bytes), the widths
            // ParsePacket reads back. A longer caldate spills into the calby bytes, where calby's
            // own chars then overwrite it. A fourth calby char lands on 63 and is replaced by the
            // revision byte, and a fifth throws.
            int i = (int)FeatureIndex.CalDate;
            for (int j = 0; j < caldate.Length; j++)
            {
                config[i++] = (byte)caldate[j];
            }

            i = (int)FeatureIndex.CalBy;
            for (int j = 0; j < calby.Length; j++)
            {
                config[i++] = (byte)calby[j];
            }

            config[(int)FeatureIndex.Revision] = 1;
            return config;
        }


        /// <summary>
        /// Builds page 2. minIntTime and maxIntTime arrive as UInt32 but are stored in two bytes
        /// each through updateConfigUInt16. The detector name is copied from offset 0 with room for
        /// 16 bytes before PixelWidth.
        /// </summary>
        public byte[] BuildPacketPage2(string detector, Int16 pixelWidth, Int16 pixelHeight,
                                        UInt32 minIntTime, UInt32 maxIntTime, Int16 actualHorizontalPixels,
                                        Int16 ROIHorizontalStartPixel, Int16 ROIHorizontalEndPixel,
                                        Int16 ROIVerticalRegion1StartPixel, Int16 ROIVerticalRegion1EndPixel,
                                        Int16 ROIVerticalRegion2StartPixel, Int16 ROIVerticalRegion2EndPixel,
                                        Int16 ROIVerticalRegion3StartPixel, Int16 ROIVerticalRegion3EndPixel,
                                        float LinearityCoefficient0, float LinearityCoefficient1,
                                        float LinearityCoefficient2, float LinearityCoefficient3,
                                        float LinearityCoefficient4)
        {
            byte[] config = new byte[64];
            int index = 0;

            for (int i = 0; i < detector.Length; i++)
            {
                config[index++] = (byte)detector[i];
            }

            // PixelWidth takes 16-17 and PixelHeight starts at 19, so byte 18 stays zero. From 19
            // on, each Int16 or UInt16 sits two bytes after the last, ending with
            // ROIVertRegion3End at 41-42.
            updateConfigInt16(config, pixelWidth, (int)FeatureIndex.PixelWidth);
            updateConfigInt16(config, pixelHeight, (int)FeatureIndex.PixelHeight);
            updateConfigUInt16(config, minIntTime, (int)FeatureIndex.MinIntTime);
            updateConfigUInt16(config, maxIntTime, (int)FeatureIndex.MaxIntTime);
            updateConfigInt16(config, actualHorizontalPixels, (int)FeatureIndex.ActualHoriz);
            updateConfigInt16(config, ROIHorizontalStartPixel, (int)FeatureIndex.ROIHorizStart);
            updateConfigInt16(config, ROIHorizontalEndPixel, (int)FeatureIndex.ROIHorizEnd);
            updateConfigInt16(config, ROIVerticalRegion1StartPixel, (int)FeatureIndex.ROIVertRegion1Start);
            updateConfigInt16(config, ROIVerticalRegion1EndPixel, (int)FeatureIndex.ROIVertRegion1End);
            updateConfigInt16(config, ROIVerticalRegion2StartPixel, (int)FeatureIndex.ROIVertRegion2Start);
            updateConfigInt16(config, ROIVerticalRegion2EndPixel, (int)FeatureIndex.ROIVertRegion2End);
            updateConfigInt16(config, ROIVerticalRegion3StartPixel, (int)FeatureIndex.ROIVertRegion3Start);
            updateConfigInt16(config, ROIVerticalRegion3EndPixel, (int)FeatureIndex.ROIVertRegion3End);
            // Five floats at 43, 47, 51, 55 and 59 fill 43-62 exactly, leaving only the revision
            // byte at 63.
            updateConfigFloat(config, LinearityCoefficient0, (int)FeatureIndex.LinCoef0);
            updateConfigFloat(config, LinearityCoefficient1, (int)FeatureIndex.LinCoef1);
            updateConfigFloat(config, LinearityCoefficient2, (int)FeatureIndex.LinCoef2);
            updateConfigFloat(config, LinearityCoefficient3, (int)FeatureIndex.LinCoef3);
            updateConfigFloat(config, LinearityCoefficient4, (int)FeatureIndex.LinCoef4);

            // Writes the first linearity coefficient to the debug output; config is not changed by
            // it.
            System.Diagnostics.Debug.WriteLine("Lin Coeff");
            System.Diagnostics.Debug.WriteLine(LinearityCoefficient0.ToString());
            // Page 2 is stamped revision 2, unlike the other pages; ParsePacket returns the page 2
            // revision byte as it is, so it reports 2 for these buffers.
            config[(int)FeatureIndex.Revision] = 2;

            return config;
        }

        /// <summary>
        /// Builds page 4 from one string at offsets 0-62. A 64th char lands on offset 63 and is
        /// then replaced by the revision byte; a 65th throws IndexOutOfRangeException.
        /// </summary>
        public byte[] BuildPacketPage4(string userString)
        {
            byte[] config = new byte[64];
            int i = (int)FeatureIndex.UserString;
            for (int j = 0; j < userString.Length; j++)
            {
                config[i++] = (byte)userString[j];
            }
            config[(int)FeatureIndex.Revision] = 1;
            return config;
        }

        /// <summary>
        /// Builds page 5 from fifteen int values, each cut to 16 bits by updateConfigInt16 and
        /// written two bytes apart from offset 0 to 29; bytes 30-62 stay zero.
        /// </summary>
        public byte[] BuildPacketPage5(int badPixel1, int badPixel2, int badPixel3, int badPixel4, int badPixel5,
                                        int badPixel6, int badPixel7, int badPixel8, int badPixel9, int badPixel10,
                                        int badPixel11, int badPixel12, int badPixel13, int badPixel14, int badPixel15)
        {
            byte[] config = new byte[64];
            updateConfigInt16(config, badPixel1, (int)FeatureIndex.BadPixel1);
            updateConfigInt16(config, badPixel2, (int)FeatureIndex.BadPixel2);
            updateConfigInt16(config, badPixel3, (int)FeatureIndex.BadPixel3);
            updateConfigInt16(config, badPixel4, (int)FeatureIndex.BadPixel4);
            updateConfigInt16(config, badPixel5, (int)FeatureIndex.BadPixel5);
            updateConfigInt16(config, badPixel6, (int)FeatureIndex.BadPixel6);
            updateConfigInt16(config, badPixel7, (int)FeatureIndex.BadPixel7);
            updateConfigInt16(config, badPixel8, (int)FeatureIndex.BadPixel8);
            updateConfigInt16(config, badPixel9, (int)FeatureIndex.BadPixel9);
            updateConfigInt16(config, badPixel10, (int)FeatureIndex.BadPixel10);
            updateConfigInt16(config, badPixel11, (int)FeatureIndex.BadPixel11);
            updateConfigInt16(config, badPixel12, (int)FeatureIndex.BadPixel12);
            updateConfigInt16(config, badPixel13, (int)FeatureIndex.BadPixel13);
            updateConfigInt16(config, badPixel14, (int)FeatureIndex.BadPixel14);
            updateConfigInt16(config, badPixel15, (int)FeatureIndex.BadPixel15);

            config[(int)FeatureIndex.Revision] = 1;
            return config;
        }

        /// <summary>
        /// Decodes config as the given page into that page's public fields and returns 1 when the
        /// revision byte is 1, else 0; page 2 instead returns the revision byte itself. Page 3 and
        /// pages above 5 set nothing and return 0. Every handled page reads offset 63, so a config
        /// shorter than 64 bytes throws. The parameter hides the constant field of the same name.
        /// </summary>
        public byte ParsePacket(byte[] config, byte page)
        {
            if (page == 0)
            {
                // Reads 16 bytes as model text; the SerialNumber offset doubles as the length.
                modelNumber = System.Text.Encoding.Default.GetString(config, (int)FeatureIndex.ModelNumber, (int)FeatureIndex.SerialNumber);
                // new char[' '] is a 32-element array of '\0' chars, since ' ' converts to 32, so
                // Trim strips leading and trailing '\0' characters. These are the padding a
                // builder's zeroed buffer leaves after a short string.
                modelNumber = modelNumber.Trim(new char[' ']);
                // Serial is the 16 bytes from offset 16 to 31, trimmed the same way.
                serialNumber = Encoding.Default.GetString(config, (int)FeatureIndex.SerialNumber, (int)FeatureIndex.BaudRate - (int)FeatureIndex.SerialNumber);
                serialNumber = serialNumber.Trim(new char[' ']);
                baudrate = BitConverter.ToInt32(config, (int)FeatureIndex.BaudRate);
                cooling = BitConverter.ToBoolean(config, (int)FeatureIndex.Cooling);
                battery = BitConverter.ToBoolean(config, (int)FeatureIndex.Battery);
                laser = BitConverter.ToBoolean(config, (int)FeatureIndex.Laser);
                excitation = BitConverter.ToInt16(config, (int)FeatureIndex.Excitation);
                slitSize = BitConverter.ToInt16(config, (int)FeatureIndex.SlitSize);
                if (config[(int)FeatureIndex.Revision] == 1)
                    return 1;
                return 0;
            }
            if (page == 1)
            {
                calCoef0 = BitConverter.ToSingle(config, (int)FeatureIndex.CalCoef0);
                calCoef1 = BitConverter.ToSingle(config, (int)FeatureIndex.CalCoef1);
                calCoef2 = BitConverter.ToSingle(config, (int)FeatureIndex.CalCoef2);
                calCoef3 = BitConverter.ToSingle(config, (int)FeatureIndex.CalCoef3);
                tecCoef0 = BitConverter.ToSingle(config, (int)FeatureIndex.TecCoef0);
                tecCoef1 = BitConverter.ToSingle(config, (int)FeatureIndex.TecCoef1);
                tecCoef2 = BitConverter.ToSingle(config, (int)FeatureIndex.TecCoef2);
                tmax = BitConverter.ToInt16(config, (int)FeatureIndex.Tmax);
                tmin = BitConverter.ToInt16(config, (int)FeatureIndex.Tmin);
                adcCoef0 = BitConverter.ToSingle(config, (int)FeatureIndex.AdcCoef0);
                adcCoef1 = BitConverter.ToSingle(config, (int)FeatureIndex.AdcCoef1);
                adcCoef2 = BitConverter.ToSingle(config, (int)FeatureIndex.AdcCoef2);
                r298 = BitConverter.ToInt16(config, (int)FeatureIndex.R298);
                beta = BitConverter.ToInt16(config, (int)FeatureIndex.beta);
                // Date is read from 48 for 12 bytes and the calibrator from 60 for 3 bytes, both
                // with '\0' padding trimmed.
                calibrationDateString = Encoding.Default.GetString(config, (int)FeatureIndex.CalDate, (int)FeatureIndex.CalBy - (int)FeatureIndex.CalDate).Trim(new char[' ']);
                calibratedByString = Encoding.Default.GetString(config, (int)FeatureIndex.CalBy, (int)FeatureIndex.Revision - (int)FeatureIndex.CalBy).Trim(new char[' ']);
                if (config[(int)FeatureIndex.Revision] == 1)
                    return 1;
                return 0;
            }
            if (page == 2)
            {
                // Detector name is the 16 bytes from offset 0 and, unlike the page 0 and page 1
                // strings, keeps any trailing '\0' padding.
                detectorName = Encoding.Default.GetString(config, (int)FeatureIndex.DetectorName, (int)FeatureIndex.PixelWidth - (int)FeatureIndex.DetectorName);
                pixelWidth = BitConverter.ToInt16(config, (int)FeatureIndex.PixelWidth);
                pixelHeight = BitConverter.ToInt16(config, (int)FeatureIndex.PixelHeight);
                // Integration time limits are decoded as UInt16, matching the two bytes
                // updateConfigUInt16 writes.
                minIntTime = BitConverter.ToUInt16(config, (int)FeatureIndex.MinIntTime);
                maxIntTime = BitConverter.ToUInt16(config, (int)FeatureIndex.MaxIntTime);
                actualHorizontalPixels = BitConverter.ToInt16(config, (int)FeatureIndex.ActualHoriz);
                roiHorizontalStart = BitConverter.ToInt16(config, (int)FeatureIndex.ROIHorizStart);
                roiHorizontalEnd = BitConverter.ToInt16(config, (int)FeatureIndex.ROIHorizEnd);
                roiVerticalRegion1Start = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion1Start);
                roiVerticalRegion1End = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion1End);
                roiVerticalRegion2Start = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion2Start);
                roiVerticalRegion2End = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion2End);
                roiVerticalRegion3Start = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion3Start);
                roiVerticalRegion3End = BitConverter.ToInt16(config, (int)FeatureIndex.ROIVertRegion3End);
                linCoef0 = BitConverter.ToSingle(config, (int)FeatureIndex.LinCoef0);
                linCoef1 = BitConverter.ToSingle(config, (int)FeatureIndex.LinCoef1);
                linCoef2 = BitConverter.ToSingle(config, (int)FeatureIndex.LinCoef2);
                linCoef3 = BitConverter.ToSingle(config, (int)FeatureIndex.LinCoef3);
                linCoef4 = BitConverter.ToSingle(config, (int)FeatureIndex.LinCoef4);
                // Any nonzero revision is passed back unchanged; zero returns 0.
                if (config[(int)FeatureIndex.Revision] != 0)
                    return config[(int)FeatureIndex.Revision];
                return 0;
            }

            if (page == 4)
            {
                // Takes all 63 bytes before the revision byte with no trimming, so a short string
                // comes back followed by '\0' chars.
                userString = Encoding.Default.GetString(config, (int)FeatureIndex.UserString, (int)FeatureIndex.Revision - (int)FeatureIndex.UserString);
                if (config[(int)FeatureIndex.Revision] == 1)
                    return 1;
                return 0;
            }

            if (page == 5)
            {
                badPixel1 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel1);
                badPixel2 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel2);
                badPixel3 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel3);
                badPixel4 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel4);
                badPixel5 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel5);
                badPixel6 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel6);
                badPixel7 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel7);
                badPixel8 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel8);
                badPixel9 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel9);
                badPixel10 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel10);
                badPixel11 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel11);
                badPixel12 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel12);
                badPixel13 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel13);
                badPixel14 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel14);
                badPixel15 = BitConverter.ToInt16(config, (int)FeatureIndex.BadPixel15);

                if (config[(int)FeatureIndex.Revision] == 1)
                    return 1;
                return 0;
            }
            // Reached for page 3 and pages above 5, which have no decoder here.
            return 0;
        }

        /// <summary>
        /// Byte offsets into a 64-byte page. Values repeat across pages (ModelNumber, CalCoef0,
        /// DetectorName, UserString and BadPixel1 are all 0), which C# allows. The section a name
        /// sits in tells which page it belongs to, and a cast to int gives the offset. Revision at
        /// 63 is shared by every page.
        /// </summary>
        private enum FeatureIndex
        {
            ModelNumber = 0,  // 0 - 15 Model Number String
            SerialNumber = 16,  // 16 - 31 Serial Number String
            BaudRate = 32,  // 32 - 35 Int32 format
            Cooling = 36,  // TEC on/off
            Battery = 37,  // cell battery on/off
            Laser = 38,  // On/Off

            Excitation = 39, // 39-40 UInt16 laser wavelength nm
            SlitSize = 41,  // 41-42 UInt16 slit size um

            Revision = 63,

            // Page 1
            CalCoef0 = 0,  // calibration coefficient 0 [nm/pixel]
            CalCoef1 = 4,  // calibration coefficient 1 [nm/pixel]
            CalCoef2 = 8,  // calibration coefficient 2 [nm/pixel]
            CalCoef3 = 12,  // calibration coefficient 3 [nm/pixel]

            TecCoef0 = 16, // TEC coef 0 float
            TecCoef1 = 20, // TEC coef 1 float
            TecCoef2 = 24, // TEC coef 2 float

            Tmax = 28,  // Int16
            Tmin = 30,  // Int16

            AdcCoef0 = 32,  // ADC Coef 0 Float
            AdcCoef1 = 36,  // ADC Coef 1 Float
            AdcCoef2 = 40,  // ADC Coef 2 Float

            R298 = 44,  // Int16
            beta = 46,  // Int16

            /// <summary>
            /// CalDate spans 48-59 and CalBy 60-62, ending just before Revision.
            /// </summary>
            CalDate = 48,  // Calibration date
            CalBy = 60,    // Calibrated by

            // Page 2
            DetectorName = 0,  // 16 bytes string

            PixelWidth = 16,  // Int16
            PixelHeight = 19, // Int16

            MinIntTime = 21,  // UInt16
            MaxIntTime = 23,  // UInt16

            ActualHoriz = 25,  // Int16
            ROIHorizStart = 27, // Int16
            ROIHorizEnd = 29,	// Int16
            ROIVertRegion1Start = 31,
            ROIVertRegion1End = 33,
            ROIVertRegion2Start = 35,
            ROIVertRegion2End = 37,
            ROIVertRegion3Start = 39,
            ROIVertRegion3End = 41,

            // linearity coefficients
            LinCoef0 = 43,
            LinCoef1 = 47,
            LinCoef2 = 51,
            LinCoef3 = 55,
            LinCoef4 = 59,

            // miscellaneous information: not currently used
            DeviceLifetime = 0,
            LaserLifetime = 4,
            MaxLaserTemp = 8,
            MinLaserTemp = 10,
            MaxCcdTemp = 12,
            MinCcdTemp = 14,

            // Page 4
            UserString = 0,  // 63 bytes string

            // Page 5
            // Bad Pixels
            BadPixel1 = 0,
            BadPixel2 = 2,
            BadPixel3 = 4,
            BadPixel4 = 6,
            BadPixel5 = 8,
            BadPixel6 = 10,
            BadPixel7 = 12,
            BadPixel8 = 14,
            BadPixel9 = 16,
            BadPixel10 = 18,
            BadPixel11 = 20,
            BadPixel12 = 22,
            BadPixel13 = 24,
            BadPixel14 = 26,
            BadPixel15 = 28,
        }
    }
}
