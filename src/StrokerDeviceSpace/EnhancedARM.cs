/*
 * Drives the enhanced stroker through the StrokerDriver held in myDevice. Most methods send one
 * request, return the driver's success flag and copy the driver's error text into error. Line
 * length, model configuration pages, the error report and external laser power go through the
 * tiered code 0xff, with a SecondTierCommands value selecting the operation. Several properties
 * return 0 and several methods return false without any request. The serial number is written as
 * 15 bytes plus a CRC byte and read back with that last byte dropped.
 */
using System;
using StrokerDriverSpace;
using CRCSpace;
using System.Text;

namespace StrokerDeviceSpace
{
    /// <summary>
    /// Used to talk with the enhanced stroker device
    /// </summary>
    public class EnhancedARM : StrokerDevice
    {
        /// <summary>
        /// CRC helper, created anew on each SetSerialNumber call; no other method here uses it.
        /// </summary>
        CRC Crc;
        //Vendor Commands
        public StrokerDriverSpace.StrokerDriver myDevice;
        /// <summary>
        /// Enhanced firmware codes. Some values repeat: VR_RAM and VR_READ_SERIAL_NUMBER are both
        /// 0xa3, and VR_WRITE_SERIAL_NUMBER and VR_XSVF_GET_LAST_CMD are both 0xf6, so
        /// GetCommandDescription may show either name for those bytes. Several numbers mean
        /// something else on BasicStroker (0xa2, 0xe9), so a code is meaningful only together with
        /// its device class.
        /// </summary>
        public enum Commands : int
        {
            /// <summary>
            /// VR_EEPROM is 0 both here and in the property below, whereas BasicStroker uses 0xa2.
            /// </summary>
            VR_EEPROM = 0,
            VR_ANCHOR_DLD = 0xA0,
            VR_READ_FPGA_CONFIG = 0xA1,
            VR_READ_CALIBRATION = 0xa2,
            VR_RAM = 0xa3,
            VR_READ_SERIAL_NUMBER = 0xa3,
            VR_READ_ARM_CONFIG = 0xa4,
            VR_GET_FPGA_STATUS = 0xa7,

            
            VR_SET_TRIGGER_DELAY = 0xaa,      /* Delay between the external trigger and the CCD Acquire trigger*/
            VR_GET_TRIGGER_DELAY = 0xab,      /* Delay between the external trigger and the CCD Acquire trigger*/
            VR_NOSDPAUTO        =   0xAC,			/* get the fpga config register value */
            VR_ACQUIRE_CCD      =   0xAD,
            VR_SET_INTEGRATION_TIME = 0xB2,
            VR_FPGA_CFG_REGISTER =  0xB3,
            VR_GET_FPGA_REV     =   0xB4,
            VR_RESET_FPGA       =   0xB5,   /* Reset the FPGA */
            VR_SET_CCD_OFFSET   =   0xB6,
            VR_SET_CCD_GAIN     =   0xB7,
            VR_LINES_BINNED     =   0xB8,      /* get the number of vertical lines to bin, this is the exp of 2 */
            VR_LASER_MOD_DURATION = 0xB9,      /* hold the laser on for this time for each modulation. currently unused */
            VR_SET_CCD_SOURCE   =   0xBA,
            VR_CONTROL_CDS      =   0xBB,
            VR_SELECT_LINE_BINNING = 0xBC,
            VR_SET_LASER_MOD    =   0xBD, /* Updates/Returns the laser modulation */
            VR_SET_LASER        =   0xBE,
            VR_GET_INTEGRATION_TIME = 0xbf,
            VR_GET_CODE_REVISION =  0xC0, /* get the code revision of the Cypress FX2 chip */
            VR_PROG_FPGA_PROM   =   0xC1, /* XC95144XL-10TQG100I JTAG Commands    */
            VR_XSVF_COMMAND     =	0xc2,
            VR_GET_MOD_DURATION =	0xc3,
            VR_GET_CCD_OFFSET   =	0xc4,
            VR_GET_CCD_GAIN     =	0xc5,
            VR_SET_MOD_PULSE_DELAY = 0xc6, /* Code to run laser after this number of lines are read. always Mod */
            VR_SET_MOD_PERIOD   =	0xc7, /* ...the period of the modulation in multiples of 2.5nS */
            VR_CONT_READ_CCD_MODE = 0xc8, /* when set the stroker will continuously acquire frames, no exposure  */
            VR_SET_NUM_FRAMES   =	0xc9, /* when in continuous read mode this sets the number of frames to read */
            VR_GET_MOD_PULSE_DELAY = 0xca, /* Code to run laser after this number of lines are read. always Mod */
            VR_GET_MOD_PERIOD   =	0xcb, /* ...the period of the modulation in multiples of 2.5nS */
            VR_GET_CONT_READ_CCD_MODE = 0xcc, /* when set the stroker will continuously acquire frames, no exposure  */
            VR_GET_NUM_FRAMES   =	0xcd, /* when in continuous read mode this sets the number of frames to read */
            VR_SET_CCD_THRESHOLD_SENSING_MODE = 0xce, /* sets CCD operation mode if 0 then normal mode, else if !0 Threshold sensing mode */
            VR_GET_CCD_THRESHOLD_SENSING_MODE = 0xcf, /* sets CCD operation mode if 0 then normal mode, else if !0 Threshold sensing mode */
            VR_SET_CCD_SENSING_THRESHOLD = 0xd0, /* threshold sensing value for ccd operation mode */
            VR_GET_CCD_SENSING_THRESHOLD = 0xd1, /* threshold sensing value for ccd operation mode */
            VR_SET_CCD_TRIGGER_SOURCE = 0xd2,	/* Trigger method to use for integration start, using both acquire and tigger circuits at the same time for slow triggers like 170Hz */
            VR_GET_CCD_TRIGGER_SOURCE = 0xd3, /* get the trigger method to use for integration start */
            VR_POLL_DATA        =	0xd4, /* polling for the data after the acquire */
            VR_GET_LASER_TEMP   =   0xd5, /* get the laser temperature in a 12 bit int celsius */
            VR_ENABLE_CCD_TEMP_CONTROL =  0xd6, /* turns on peltier cooler for the CCD */
            VR_READ_CCD_TEMPERATURE  =  0xd7, /* read the ccd temperature */
            VR_SET_CCD_TEMP_SETPOINT =  0xd8, /* set the setpoint of the CCD temperature peltier cooler */
            VR_GET_CCD_TEMP_SETPOINT =  0xd9, /* get the setpoint of the CCD temperature peltier cooler */
            VR_GET_CCD_TEMP_CONTROL  =  0xda, /* gets if peltier cooler for the CCD is on */
            VR_LASER_MOD_PULSE_WIDTH =  0xdb,	  /* length of on time for each laser modulation */
            VR_GET_MOD_PULSE_WIDTH =    0xdc,
            VR_LINK_LASER_MOD_TO_INTEGRATION_TIME = 0xdd, /* link the laser modulation to the integration time */
            VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME = 0xde,
            VR_GET_ACTUAL_INTEGRATION_TIME = 0xdf,
            VR_SET_EXTERNAL_TRIGGER_OUTPUT = 0xe0,
            VR_GET_EXTERNAL_TRIGGER_OUTPUT =	0xe1,
            VR_GET_LASER        =	0xe2,
            VR_GET_LASER_MOD	=	0xe3,
            VR_SET_LASER_RAMP =	0xe9,
            VR_GET_LASER_RAMP =	0xea,
            VR_SET_CCD_READ_MODE =0xeb,
            VR_GET_CCD_READ_MODE =0xec,
            VR_WRITE_SERIAL_NUMBER =0xf6,
            VR_GET_PIXEL_COUNT = 0xF0,
            VR_GET_TEST_PATTERN =0xf1,
            VR_GET_FPGA_CONFIGURATION = 0xf2, /* returns the fpga configuration register and the pulser/CCD clocks */
            VR_GET_I2C_INFO	=	        0xf3,
            VR_READ_PORTS=	0xf4,  /* Read the current i/o pin status all 3 ports */
            VR_RESET_XSVF=	0xf5,
            VR_XSVF_GET_LAST_CMD =0xf6,
            /// <summary>
            /// Sent by EnterDFUMode.
            /// </summary>
            VR_ARM_UPDATE = 0xfe,
            /// <summary>
            /// Carrier code for second-tier requests; the SecondTierCommands value sent with it
            /// chooses the operation.
            /// </summary>
            VR_TIERED_COMMAND =  0xff, /* allows for tiers of commands with wValue offsets */
        };

        //Device Specific Commands
        public override byte VR_EEPROM
        {
            // This property and the others that return 0 have no direct code on this device:
            // compilation options, model config get and set, pass/fail LED, ping, line length and
            // info. Line length and model config are reached through VR_TIERED_COMMAND instead.
            get { return 0; } //Eeprom Device
        }
        public override byte VR_GET_CODE_REVISION
        {
            get { return 0xC0; }
        }
        public override byte VR_POLL_DATA
        {
            get { return 0xd4; }
        }
        public override byte VR_READ_COMPILATION_OPTIONS
        {
            get { return 0; }
        }
        public override byte VR_LASER_MOD_DURATION
        {
            get { return 0xb9; }
        }
        public override byte VR_GET_MOD_DURATION
        {
            get { return 0xc3; }
        }
        public override byte VR_GET_MOD_PULSE_WIDTH
        {
            get { return 0xdc; }
        }
        public override byte VR_LASER_MOD_PULSE_WIDTH
        {
            get { return 0xdb; }
        }
        public override byte VR_SET_MOD_PULSE_DELAY
        {
            get { return 0xc6; }
        }
        public override byte VR_GET_MOD_PULSE_DELAY
        {
            get { return 0xca; }
        }
        public override byte VR_SET_MOD_PERIOD
        {
            get { return 0xc7; }
        }
        public override byte VR_GET_MOD_PERIOD
        {
            get { return 0xcb; }
        }
        public override byte VR_SET_LASER_MOD
        {
            get { return 0xbd; }
        }
        public override byte VR_GET_LASER_MOD
        {
            get { return 0xe3; }
        }
        public override byte VR_SET_CCD_SOURCE
        {
            get { return 0xba; }
        }
        public override byte VR_GET_FPGA_REV
        {
            get { return 0xb4; }
        }
        public override byte VR_RESET_FPGA
        {
            get { return 0xb5; }
        }
        public override byte VR_GET_MODEL_CONFIG
        {
            get { return 0; }
        }
        public override byte VR_SET_MODEL_CONFIG
        {
            get { return 0; }
        }
        public override byte VR_SET_PASS_FAIL_LED
        {
            get { return 0; }
        }
        public override byte VR_PING
        {
            get { return 0; }
        }
        public override byte VR_GET_LINE_LENGTH
        {
            get { return 0; }
        }
        public override byte VR_GET_INTEGRATION_TIME
        {
            get { return 0xbf; }
        }
        public override byte VR_SET_INTEGRATION_TIME
        {
            get { return 0xb2; }
        }
        public override byte VR_SET_CCD_OFFSET
        {
            get { return 0xb6; }
        }
        public override byte VR_GET_CCD_OFFSET
        {
            get { return 0xc4; }
        }
        public override byte VR_SET_CCD_GAIN
        {
            get { return 0xb7; }
        }
        public override byte VR_GET_CCD_GAIN
        {
            get { return 0xc5; }
        }
        public override byte VR_SET_LASER
        {
            get { return 0xbe; }
        }
        public override byte VR_GET_LASER
        {
            get { return 0xe2; }
        }
        public override byte VR_ACQUIRE_CCD
        {
            get { return 0xad; }
        }
        public override byte VR_XSVF_COMMAND
        {
            get { return 0xc2; }
        }
        public override byte VR_GET_INFO
        {
            get { return 0; }
        }
        public override byte VR_GET_TEST_PATTERN
        {
            get { return 0xf1; }
        }
        public override byte VR_SET_CCD_TRIGGER_SOURCE
        {
            get { return 0xd2; }
        }
        public override byte VR_GET_CCD_TRIGGER_SOURCE
        {
            get { return 0xd3; }
        }
        public override byte VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME
        {
            get { return 0xde; }
        }
        public override byte VR_SET_EXTERNAL_TRIGGER_OUTPUT
        {
            get { return 0xe0; }
        }
        public override byte VR_GET_EXTERNAL_TRIGGER_OUTPUT
        {
            get { return 0xe1; }
        }
        public override byte VR_GET_LASER_TEMP
        {
            get { return 0xd5; }
        }
        public override byte VR_ENABLE_CCD_TEMP_CONTROL
        {
            get { return 0xd6; }
        }
        public override byte VR_GET_CCD_TEMP_CONTROL
        {
            get { return 0xda; }
        }
        public override byte VR_READ_CCD_TEMPERATURE
        {
            get { return 0xd7; }
        }
        public override byte VR_SET_CCD_TEMP_SETPOINT
        {
            get { return 0xd8; }
        }
        public override byte VR_GET_CCD_TEMP_SETPOINT
        {
            get { return 0xd9; }
        }
        public override byte VR_GET_ACTUAL_INTEGRATION_TIME
        {
            get { return 0xdf; }
        }
        public override byte VR_CONT_READ_CCD_MODE
        {
            get { return 0xc8; }
        }
        public override byte VR_GET_CONT_READ_CCD_MODE
        {
            get { return 0xcc; }
        }
        public override byte VR_SET_NUM_FRAMES
        {
            get { return 0xc9; }
        }
        public override byte VR_GET_NUM_FRAMES
        {
            get { return 0xcd; }
        }
        public override byte VR_SET_CCD_THRESHOLD_SENSING_MODE
        {
            get { return 0xce; }
        }
        public override byte VR_GET_CCD_THRESHOLD_SENSING_MODE
        {
            get { return 0xcf; }
        }
        public override byte VR_SET_CCD_SENSING_THRESHOLD
        {
            get { return 0xd0; }
        }
        public override byte VR_GET_CCD_SENSING_THRESHOLD
        {
            get { return 0xd1; }
        }
        public override byte VR_LINK_LASER_MOD_TO_INTEGRATION_TIME
        {
            get { return 0xdd; }
        }

        /// <summary>
        /// Matches Commands.VR_TIERED_COMMAND. SetModelInformation and the laser power methods use
        /// this property, while the other tiered calls cast the enum; both give the same byte.
        /// </summary>
        public override byte VR_TIERED_COMMAND
        {
            get { return 0xff; }
        }


        /// <summary>
        /// Backing field for strokerDeviceType; it is 0 until assigned.
        /// </summary>
        private byte _strokerDeviceType = 0;
        public override byte strokerDeviceType
        {
            get { return _strokerDeviceType; }
            set { _strokerDeviceType = value; }
        }
        /// <summary>
        /// Holds the last message. Many methods below copy myDevice.error into it after their
        /// request, whether it succeeded or failed.
        /// </summary>
        private string _error = "";
        public override string error
        {
            get { return _error; }
            set { _error = value; }
        }
        /// <summary>
        /// Fixed at 0 here; BasicStroker reports 1.
        /// </summary>
        public override byte passCode
        {
            get { return 0; }
        }
        public override StrokerDriverSpace.StrokerDriver device
        {
            get { return myDevice; }
            set { myDevice = value; }
        }


        /// <summary>
        /// Pass/fail LED, ping and acquire-button clearing return false without a request and
        /// without setting error.
        /// </summary>
        public override bool SetPassFailLED(byte state)
        {
            return false;
        }

        public override bool SendPing(byte delay, ref byte[] response)
        {
            return false;
        }

        public override bool ClearAcquireButtonPressed()
        {
            return false;
        }




        //Device Specific Functions
        /// <summary>
        /// Get the code revision
        /// </summary>
        /// <param name="revision">the revision</param>
        /// <returns>true if command was successful</returns>
        public override bool GetCodeRevision(ref string revision)
        {
            byte[] c = new byte[4];

            // No null check on myDevice; a null driver throws here instead of returning false.
            if (myDevice.GetCommand(VR_GET_CODE_REVISION, ref c, c.Length))
            {
                revision = Convert.ToString(c[3]) + "." + Convert.ToString(c[2]) + "." + Convert.ToString(c[1]) + "." + Convert.ToString(c[0]);  //Revision number never converted to a hex
                _error = "";
                return true;
            }
            else
            {
                // revision is left untouched on failure.
                error = "Get code revision USB command failed.";
                return false;
            }
        }

        /// <summary>
        /// Each of the four laser modulation setters sends the decimal straight to the driver under
        /// this device's code and returns its result. None of them writes error or checks for a
        /// null driver, and this code does no scaling or range check on the value.
        /// </summary>
        public override bool LaserModulationDuration(decimal duration)
        {
            if (myDevice.SetCommand(VR_LASER_MOD_DURATION, duration)) 
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Same pattern as LaserModulationDuration, using the pulse width code 0xdb.
        /// </summary>
        public override bool LaserModulationSetWidth(decimal value)
        {
            return myDevice.SetCommand(VR_LASER_MOD_PULSE_WIDTH, value); 
        }

        public override bool LaserModulationSetDelay(decimal value)
        {
            if (myDevice.SetCommand(VR_SET_MOD_PULSE_DELAY, value)) 
            {
                return true;
            }
            else return false;
        }

        public override bool LaserModulationSetPeriod(decimal value)
        {
            if (myDevice.SetCommand(VR_SET_MOD_PERIOD, value))  
            {
                return true;
            }
            else return false;
        }



        /// <summary>
        /// Like GetCalibrationBlock below, returns false without a request; config and block keep
        /// the caller's values.
        /// </summary>
        public override bool GetFPGAConfigurationBlock(ref int config)
        {
            return false;
        }

        public override bool GetCalibrationBlock(ref int block)
        {
            return false;
        }

        /// <summary>
        /// With no driver assigned, this sets error and returns false; otherwise it requests 16
        /// bytes with code 0xa3.
        /// </summary>
        public override bool GetSerialNumber(ref string num)
        {
            if (myDevice == null) error = "No stroker device found.";
            else
            {
                // 15 data bytes plus the checksum byte that SetSerialNumber appends.
                byte[] c = new byte[16];
                if (myDevice.GetCommand((byte)Commands.VR_READ_SERIAL_NUMBER, ref c, c.Length))
                {
                    // Encoding.ASCII turns any byte above 0x7F into '?'.
                    num = Encoding.ASCII.GetString(c,0,c.Length-1);//ignore the checksum
                    // Strips only trailing zero padding, e.g. "AB12" followed by eleven zero bytes
                    // becomes "AB12".
                    num = num.TrimEnd(new char[]{(char)0});
                    return true;
                }
                else {error = myDevice.error;}
            }
            return false;
        }

        /// <summary>
        /// Like GetFPGAStatus below, returns false without a request and leaves data unchanged.
        /// </summary>
        public override bool GetARMConfig(ref byte[] data)
        {
            return false;
        }

        public override bool GetFPGAStatus(ref byte[] data)
        {
            return false;
        }

        /// <summary>
        /// Sends the delay as an unsigned value with code 0xaa. Unlike GetTriggerDelay it does not
        /// check for a null driver; on failure error takes the driver's message.
        /// </summary>
        public override bool SetTriggerDelay(uint value)
        {
            if (myDevice.SetCommand((byte)Commands.VR_SET_TRIGGER_DELAY, value))
            {
                return true;
            }
            else
            {
                error = myDevice.error;
                return false;
            }
        }

        /// <summary>
        /// value is handed to the driver by ref; the return flag tells whether the request
        /// succeeded.
        /// </summary>
        public override bool GetTriggerDelay(ref int value)
        {
            if (myDevice == null) error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_TRIGGER_DELAY, ref value))
                {
                    // error is copied from the driver on success too, so after this call it
                    // matches the driver's text whatever the outcome.
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }

        /// <summary>
        /// When myDevice is null this returns false without changing error, unlike GetTriggerDelay
        /// and SetAreaScan, which leave a message.
        /// </summary>
        public override bool SetLaserRamp(bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.SetCommand((byte)Commands.VR_SET_LASER_RAMP, on))
                {
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }

        /// <summary>
        /// Same pattern as SetLaserRamp: a null driver yields false and leaves error as it was.
        /// </summary>
        public override bool GetLaserRamp(ref bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_LASER_RAMP, ref on))
                {
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }



        /// <summary>
        /// Reads the pixel count through the driver's short overload with code 0xF0, which is
        /// VR_GET_PIXEL_COUNT on this device.
        /// </summary>
        public override bool GetPixelCount(ref short value)
        {
            if (myDevice == null) error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_PIXEL_COUNT, ref value))
                {
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }

        public override bool SetAreaScan(bool on)
        {
            // Preset so that a missing driver still leaves a message; when a driver exists, this
            // is replaced by the driver's text.
            error = "Stroker device not set up correctly";
            if (myDevice != null)
            {
                if (myDevice.SetCommand((byte)Commands.VR_SET_CCD_READ_MODE, on))
                {
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }

        /// <summary>
        /// Reads the CCD read mode back as a bool; a null driver yields false with error unchanged.
        /// </summary>
        public override bool GetAreaScanSetting(ref bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_CCD_READ_MODE, ref on))
                {
                    error = myDevice.error;
                    return true;
                }
                else { error = myDevice.error; }
            }
            return false;
        }

        /// <summary>
        /// Builds a 16-byte block: up to 15 characters, then a CRC over those 15 bytes in the last
        /// slot. Longer strings are cut to 15 characters, and shorter ones are zero-padded: "AB12"
        /// fills c[0..3] and leaves c[4..14] at 0. num must not be null, since num.Length is read.
        /// </summary>
        public override bool SetSerialNumber(string num)
        {
            byte[] c = new byte[16];
            Crc = new CRC();
            // The cast keeps only the low 8 bits of each UTF-16 char, so characters beyond one
            // byte change value.
            for (int i = 0; i < num.Length && i < c.Length - 1; i++) c[i] = (byte)num[i];
            // The CRC also covers the zero padding, so the same text always yields the same
            // checksum byte.
            c[c.Length - 1] = Crc.CalculateCRC(c, c.Length - 1);
            // No null check on myDevice. The driver's result is returned without updating error.
            return myDevice.SetCommand((byte)Commands.VR_WRITE_SERIAL_NUMBER, c, 1, 2);
        }

        /// <summary>
        /// On success error is left as it was; on failure it takes the driver's message.
        /// </summary>
        public override bool GetFPGAConfigurationRegister(ref short value)
        {
            if (myDevice == null)  error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_FPGA_CONFIGURATION, ref value)) return true;
                else  error = myDevice.error;
            }
            return false;
        }




        public override bool GetSensorLineLength(ref short lineLength)
        {
            // Receives the two-byte reply of the second-tier line length request.
            byte[] lengthBuf = new byte[2];

            // Uses the device property, which returns the same driver as myDevice.
            bool res = device.GetCommand((byte)Commands.VR_TIERED_COMMAND, (ushort)SecondTierCommands.SC_GET_LINE_LENGTH, ref lengthBuf);
            // Low byte first: {0x00, 0x04} gives 4*256 + 0 = 1024. The cast to short wraps values
            // above 32767, so {0xFF, 0xFF} gives -1. lineLength is unchanged when the request
            // fails.
            if (res) lineLength = (short)(lengthBuf[1] * 256 + lengthBuf[0]);
            
            return res;
        }

        public override bool GetModelInformation(byte page, ref byte[] config)
        {
            // Replaces whatever array the caller passed with a fresh 64-byte buffer, so the
            // caller's old array is never written.
            config = new byte[64];

            // page is sent along with SC_GET_MODEL_CONFIG to choose which block is requested.
            return device.GetCommand((byte)Commands.VR_TIERED_COMMAND, ref config, (ushort)SecondTierCommands.SC_GET_MODEL_CONFIG, page);
        }

        public override bool EnterDFUMode()
        {
            // false is the bool payload of the update request; the driver's result is returned as
            // is.
            return device.SetCommand((byte)Commands.VR_ARM_UPDATE, false);
        }

        public override bool GetErrorReport(ref byte[] errors)
        {
            // errors is passed as the caller sized it, unlike GetModelInformation, which allocates
            // its own buffer.
            return device.GetCommand((byte)Commands.VR_TIERED_COMMAND, ref errors, (ushort)SecondTierCommands.SC_GET_ERROR_CODES, 0);
        }

        public override bool ClearErrorReport()
        {
            // The second-tier code is sent as a byte value with the tiered command; no buffer
            // accompanies it.
            return device.SetCommand((byte)Commands.VR_TIERED_COMMAND, (byte)SecondTierCommands.SC_CLEAR_ERROR_CODES);
        }

        public override string GetCommandDescription(byte cmd)
        {
            string str = "";
            // The cast accepts any byte without a check; ToString then gives the member name, e.g.
            // 0xbe gives "VR_SET_LASER".
            Commands command = (Commands)cmd;
            try 
            { 
                str = command.ToString(); 
            } 
            catch 
            {
                str = "Invalid command number";
            }

            return str;
        }

        public override bool SetModelInformation(byte page, byte[] config)
        {
            // Writes config as given under SC_SET_MODEL_CONFIG for the chosen page; the trailing 0
            // goes to the driver unchanged.
            return device.SetCommand(VR_TIERED_COMMAND, config, (ushort)SecondTierCommands.SC_SET_MODEL_CONFIG, page, 0);
        }

        public override bool LaserPowerGetSetpoint(ref short setpoint)
        {
            byte[] powerBuf = new byte[2];
            // Same low-byte-first assembly as GetSensorLineLength: {0x2C, 0x01} gives 1*256 + 44 =
            // 300. setpoint is unchanged when the request fails.
            bool res = device.GetCommand(VR_TIERED_COMMAND, (ushort)SecondTierCommands.SC_GET_EXTERNAL_LASER_POWER, ref powerBuf);
            if (res) setpoint = (short)(powerBuf[1] * 256 + powerBuf[0]);

            return res;
        }

        public override bool LaserPowerSetSetpoint(ushort setpoint)
        {
            // This one-byte buffer carries no setpoint data; the setpoint goes to the driver as
            // the last argument alongside SC_SET_EXTERNAL_LASER_POWER.
            byte[] buffer = new byte[1];

            return device.SetCommand(VR_TIERED_COMMAND, buffer, (ushort)SecondTierCommands.SC_SET_EXTERNAL_LASER_POWER, setpoint);
        }
    }
}
