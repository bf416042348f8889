/*
 * Unpacks the 16-bit compilation-options register read from the FPGA into fields and readable
 * text. ParseFPGACompilationReg joins two bytes into one value, Parse splits it into the public
 * fields, and each text method reads one of those fields, so the text reflects the most recent
 * Parse call. Bits 0–2, 3–5 and 9–11 are three-bit codes, bits 7–8 are a two-bit code, and bits 6,
 * 12, 13 and 14 are single flags. Bit 15 is not read.
 */
namespace ModelConfigurationFormatSpace {
    public class CompilationOptions {
        // Note that some of the logic in this class could be avoided by
        // using a bitmask - I have left the bitfields as they are to provide
        // flexibility in case of future changes, but it would be possible
        // to simply the code.

        public int intTimeRes = 0;
        public int dataHdrTag = 0;
        public bool CFSelect;
        public int laser;
        public int laserControl = 0;
        public bool areaScan;
        public bool actualIntegrationTime;
        public bool horizontalBinning;

        // The timing generator for the CCD has various bits that control
        // behavior.  These are encoded into the FPGA.
        enum FPGACompOptionBits {
            /// <summary>
            /// Each value is a mask, and Parse shifts the multi-bit fields right by the position of
            /// their lowest set bit.
            /// </summary>
            IntTimeRes = 0x0007,
            DataHdrTag = 0x0038,
            CFSelect = 0x0040,
            Laser = 0x0180,
            LaserControl = 0x0E00,
            AreaScan = 0x1000,
            ActualIntTime = 0x2000,
            HorizontalBinning = 0x4000
        };

        public string ParseFPGACompilationReg(byte[] buf) {
            string result;
            // The register arrives low byte first. For example, buf {0x81, 0x12} gives 0x1281:
            // resolution 1 ("10ms"), header tag 0, CF select off, laser 1 ("Internal laser"),
            // laser control 1 ("Transition points"), area scan on, and the last two flags off.
            int options = buf[1] * 256 + buf[0];
            // Parse must run before the text methods below, since they only read the fields it
            // sets.
            Parse(options);
            result = "\tIntegration time resolution (raw) = " + intTimeRes + "\t" + IntegrationTimeResolution() + "\r\n";
            result += "\tData header or tag (raw) = " + dataHdrTag + "\t" + DataHeaderTag() + "\r\n";
            result += "\t" + CFSelectString() + "\r\n";
            result += "\t" + Laser() + "\r\n";
            result += "\tLaser control (raw) = " + laserControl + "\t" + LaserControl() + "\r\n";
            result += "\t" + AreaScan() + "\r\n";
            result += "\t" + ActualIntegrationTime() + "\r\n";
            result += "\t" + HorizontalBinning() + "\r\n";
            return result;
        }

        /// <summary>
        /// Bits outside the masks are ignored. Every field is overwritten, so nothing from an
        /// earlier call remains.
        /// </summary>
        public void Parse(int options) {
            intTimeRes = options & (int)FPGACompOptionBits.IntTimeRes;
            dataHdrTag = (options & (int)FPGACompOptionBits.DataHdrTag) >> 3;
            if ((options & (int)FPGACompOptionBits.CFSelect) == (int)FPGACompOptionBits.CFSelect)
                CFSelect = true;
            else
                CFSelect = false;
            // The mask keeps bits 7 and 8, so laser ranges from 0 to 3, and 3 has no name in
            // Laser.
            laser = (options & (int)FPGACompOptionBits.Laser) >> 7;
            laserControl = (options & (int)FPGACompOptionBits.LaserControl) >> 9;
            if ((options & (int)FPGACompOptionBits.AreaScan) == (int)FPGACompOptionBits.AreaScan)
                areaScan = true;
            else
                areaScan = false;
            if ((options & (int)FPGACompOptionBits.ActualIntTime) == (int)FPGACompOptionBits.ActualIntTime)
                actualIntegrationTime = true;
            else
                actualIntegrationTime = false;
            if ((options & (int)FPGACompOptionBits.HorizontalBinning) == (int)FPGACompOptionBits.HorizontalBinning)
                horizontalBinning = true;
            else
                horizontalBinning = false;
        }

        public string IntegrationTimeResolution() {
            string result;
            // The field is three bits wide, so values 3 through 7 map to "Invalid".
            switch (intTimeRes) {
                case 0: result = "1ms"; break;
                case 1: result = "10ms"; break;
                case 2: result = "Switchable"; break;
                default: result = "Invalid"; break;
            }
            return result;
        }

        public string DataHeaderTag() {
            string result;
            // The header tag is also three bits wide, and only 0 to 2 have names.
            switch (dataHdrTag) {
                case 0: result = "None"; break;
                case 1: result = "Ocean Optics"; break;
                case 2: result = "Belleto tag"; break;
                default: result = "Invalid"; break;
            }
            return result;
        }

        public string CFSelectString() {
            string result;
            if (CFSelect)
                result = "CF Select is used";
            else
                result = "CF Select is not used";
            return result;
        }

        public string Laser() {
            string result;
            switch (laser) {
                case 0: result = "No laser"; break;
                case 1: result = "Internal laser"; break;
                case 2: result = "External laser"; break;
                default: result = "Invalid setting"; break;
            }
            return result;
        }

        public string LaserControl() {
            string result;
            // Values 3 through 7 of this three-bit field give "Invalid".
            switch (laserControl) {
                case 0: result = "Modulation"; break;
                case 1: result = "Transition points"; break;
                case 2: result = "Ramping"; break;
                default: result = "Invalid"; break;
            }
            return result;
        }

        public string AreaScan() {
            string result;
            if (areaScan)
                result = "Area scan available";
            else
                result = "Area scan not available";
            return result;
        }

        public string ActualIntegrationTime() {
            string result;
            if (actualIntegrationTime)
                result = "Actual integration time available";
            else
                result = "Actual integration time not available";
            return result;
        }

        public string HorizontalBinning() {
            string result;
            // Like the other flag methods, this reports only the stored bit and reads no hardware.
            if (horizontalBinning)
                result = "Horizontal binning available";
            else
                result = "Horizontal binning not available";
            return result;
        }
    }
}
