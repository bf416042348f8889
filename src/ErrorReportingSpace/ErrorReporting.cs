/*
 * Turns a raw error report into labelled text lines. Byte 0 is the product ID, byte 1 is the table
 * version and byte 2 is the error count. Each error then follows as three bytes: a big-endian
 * two-byte code and one info byte. Only table version 1 entries are decoded, and info values
 * without a name are described by the Stroker passed to the constructor.
 */
using System;
using System.Linq;
using System.Text;

namespace ErrorReportingSpace {
    public class ErrorReporting {
        public enum ProductID {
            PRODUCT_ID_STROKER_ARM = 1,
            PRODUCT_ID_OTHER = 2,
            PRODUCT_ID_LAST = 3
        };

        public enum ErrorCodes : int {
            ERROR_TABLE_VERSION = 0x1,
            ERROR_GENERAL = 0x1,
            ERROR_UART = 0x2,
            ERROR_I2C = 0x3,
            ERROR_SPI = 0x4,
            ERROR_FPGA_INIT = 0x5,
            ERROR_GENERAL_HARDWARE = 0xA,
            ERROR_GENERAL_USB = 0x14,
            ERROR_FPGA = 0x15,
            ERROR_CALIBRATION = 0x16,
            ERROR_ARM = 0x17,
            ERROR_TRIGGER = 0x18,
            ERROR_CCD = 0x19,
            ERROR_ACQUISITION = 0x1A,
            ERROR_LASER = 0x1B,
            ERROR_OVERRUN = 0x7F
        };

        public enum ErrorInfo {
            ERRORINFO_INIT = 0x01,
            ERRORINFO_CONFIG = 0x02,
            ERRORINFO_TRANSMIT = 0x03,
            ERRORINFO_RECIEVE = 0x04,
            ERRORINFO_BUSY = 0x05,
            ERRORINFO_USB_DNE = 0x06,
            ERRORINFO_LAST = 0x07
        };

        private StrokerSpace.Stroker stroker;

        public ErrorReporting(StrokerSpace.Stroker st) {
            stroker = st;
        }

        public string ParseErrorReport(byte [] report){
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Error Report:");
            sb.Append("\tProduct ID = ");
            // IDs below PRODUCT_ID_LAST print by enum name, and larger ones print as the raw
            // number.
            if (report[0] < (byte)ProductID.PRODUCT_ID_LAST) {
                ProductID id = (ProductID)report[0];
                sb.AppendFormat("{0}\r\n", id.ToString());
            }
            else
                sb.AppendFormat("{0}\r\n", report[0]);
            sb.AppendFormat("\tTable Version = {0}\r\n", report[1]);
            sb.AppendFormat("\tNumber of Errors = {0}\r\n", report[2]);
            if (report[1] == 0x1) {
                int index = 3;
                // The loop stops after the stated count or when fewer than three bytes remain, so
                // a short report ends early instead of reading past the array.
                for (int i = 0; i < report[2] && index + 2 < report.Length; i++) {
                    // For example, bytes 0x00 0x17 0x03 give code 0x17, printed as ERROR_ARM, and
                    // info 3, printed as ERRORINFO_TRANSMIT.
                    ErrorCodes errorCode = (ErrorCodes)(report[index] * 256 + report[index + 1]);
                    ErrorInfo errorInfo = (ErrorInfo)(report[index + 2]);
                    index += 3;
                    sb.AppendFormat("\t\t{0}\t", errorCode.ToString());
                    // Info values of 0x07 and above are printed in hex, followed by the
                    // description the stroker gives for that byte.
                    if (errorInfo < ErrorInfo.ERRORINFO_LAST)
                        sb.AppendFormat("{0}\r\n", errorInfo.ToString());
                    else
                        sb.AppendFormat("0x{0:X2}\t{1}\r\n", (byte)errorInfo, stroker.GetCommandDescription((byte)errorInfo));
                }
            }
            else
                sb.AppendLine("\tTable version UNSUPPORTED");
            return sb.ToString();
        }
    }
}
