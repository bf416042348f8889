using System;
using System.Text;

namespace StrokerDeviceSpace
{
     /// <summary>
     /// ARM-based family. It supports serial number read and write, trigger delay, laser ramp, area
     /// scan and firmware update mode on top of the shared commands.
     /// </summary>
     public class BeltarixStrokerARM : StrokerDevice
    {
        /// <summary>
        /// Created anew on each SetSerialNumber call; no other member uses it.
        /// </summary>
        private CRCSpace.CRC Crc;
        #region supported  commands

        /// <summary>
        /// 0x00 for this family, while EnhancedStroker uses 0xa2 for its EEPROM writes.
        /// </summary>
        public override byte VR_EEPROM { get { return 0x00; } }
        public override byte VR_GET_CODE_REVISION { get { return 0xc0; } }
        public override byte VR_POLL_DATA { get { return 0xd4; } }
        public override byte VR_READ_COMPILATION_OPTIONS { get { return 0xfe; } }
        public override byte VR_LASER_MOD_DURATION { get { return 0xb9; } }
        public override byte VR_GET_MOD_DURATION { get { return 0xc3; } }
        public override byte VR_GET_MOD_PULSE_WIDTH { get { return 0xdc; } }
        public override byte VR_LASER_MOD_PULSE_WIDTH { get { return 0xdb; } }
        public override byte VR_SET_MOD_PULSE_DELAY { get { return 0xc6; } }
        public override byte VR_GET_MOD_PULSE_DELAY { get { return 0xca; } }
        public override byte VR_SET_MOD_PERIOD { get { return 0xc7; } }
        public override byte VR_GET_MOD_PERIOD { get { return 0xcb; } }
        public override byte VR_SET_LASER_MOD { get { return 0xbd; } }
        public override byte VR_GET_LASER_MOD { get { return 0xe3; } }
        public override byte VR_SET_CCD_SOURCE { get { return 0xba; } }
        public override byte VR_GET_FPGA_REV { get { return 0xb4; } }
        public override byte VR_RESET_FPGA { get { return 0xb5; } }
        /// <summary>
        /// Model config has its own get and set codes here (0xfc and 0xfd). The EnhancedStroker
        /// family instead uses the tiered command and EEPROM offsets.
        /// </summary>
        public override byte VR_GET_MODEL_CONFIG { get { return 0xfc; } }
        public override byte VR_SET_MODEL_CONFIG { get { return 0xfd; } }
        public override byte VR_SET_PASS_FAIL_LED { get { return 0xa9; } }
        public override byte VR_PING { get { return 0xa8; } }
        public override byte VR_GET_LINE_LENGTH { get { return 0x00; } }
        public override byte VR_GET_INTEGRATION_TIME { get { return 0xbf; } }
        public override byte VR_SET_INTEGRATION_TIME { get { return 0xb2; } }
        public override byte VR_SET_CCD_OFFSET { get { return 0xb6; } }
        public override byte VR_GET_CCD_OFFSET { get { return 0xc4; } }
        public override byte VR_SET_CCD_GAIN { get { return 0xb7; } }
        public override byte VR_GET_CCD_GAIN { get { return 0xc5; } }
        public override byte VR_SET_LASER { get { return 0xbe; } }
        public override byte VR_GET_LASER { get { return 0xe2; } }
        public override byte VR_ACQUIRE_CCD { get { return 0xad; } }
        public override byte VR_XSVF_COMMAND { get { return 0xc2; } }
        /// <summary>
        /// 0x00 here. On this family 0xf0 is listed in Commands as VR_GET_PIXEL_COUNT, which
        /// GetPixelCount sends.
        /// </summary>
        public override byte VR_GET_INFO { get { return 0x00; } }
        public override byte VR_GET_TEST_PATTERN { get { return 0xf1; } }
        public override byte VR_SET_CCD_TRIGGER_SOURCE { get { return 0xd2; } }
        public override byte VR_GET_CCD_TRIGGER_SOURCE { get { return 0xd3; } }
        public override byte VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME { get { return 0xde; } }
        public override byte VR_SET_EXTERNAL_TRIGGER_OUTPUT { get { return 0xe0; } }
        public override byte VR_GET_EXTERNAL_TRIGGER_OUTPUT { get { return 0xe1; } }
        public override byte VR_GET_LASER_TEMP { get { return 0xd5; } }
        public override byte VR_ENABLE_CCD_TEMP_CONTROL { get { return 0xd6; } }
        public override byte VR_GET_CCD_TEMP_CONTROL { get { return 0xda; } }
        public override byte VR_READ_CCD_TEMPERATURE { get { return 0xd7; } }
        public override byte VR_SET_CCD_TEMP_SETPOINT { get { return 0xd8; } }
        public override byte VR_GET_CCD_TEMP_SETPOINT { get { return 0xd9; } }
        public override byte VR_GET_ACTUAL_INTEGRATION_TIME { get { return 0xdf; } }
        public override byte VR_CONT_READ_CCD_MODE { get { return 0xc8; } }
        public override byte VR_GET_CONT_READ_CCD_MODE { get { return 0xcc; } }
        public override byte VR_SET_NUM_FRAMES { get { return 0xc9; } }
        public override byte VR_GET_NUM_FRAMES { get { return 0xcd; } }
        public override byte VR_SET_CCD_THRESHOLD_SENSING_MODE { get { return 0xce; } }
        public override byte VR_GET_CCD_THRESHOLD_SENSING_MODE { get { return 0xcf; } }
        public override byte VR_SET_CCD_SENSING_THRESHOLD { get { return 0xd0; } }
        public override byte VR_GET_CCD_SENSING_THRESHOLD { get { return 0xd1; } }
        public override byte VR_LINK_LASER_MOD_TO_INTEGRATION_TIME { get { return 0xdd; } }
        /// <summary>
        /// 0x00 here, so this family has no tiered command code of its own.
        /// </summary>
        public override byte VR_TIERED_COMMAND { get { return 0x00; } }

        #endregion
        
        /// <summary>
        /// Starts at 0 until a caller assigns a type.
        /// </summary>
        private byte _strokerDeviceType = 0;
        public override byte strokerDeviceType
        {
            get { return _strokerDeviceType; }
            set { _strokerDeviceType = value; }
        }

        private string _error = "";
        public override string error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Public field behind device. Some methods check it for null and others do not, so it must
        /// be set before calling SetTriggerDelay, SetSerialNumber, the laser modulation setters or
        /// the ping and LED methods.
        /// </summary>
        public StrokerDriverSpace.StrokerDriver myDevice;
        public override StrokerDriverSpace.StrokerDriver device
        {
            get { return myDevice; }
            set { myDevice = value; }
        }
        public override bool GetModelInformation(byte page, ref byte[] config)
        {
            return false;
        }

        public override bool GetErrorReport(ref byte[] errors)
        {
            return false;
        }

        public override bool ClearErrorReport()
        {
            return false;
        }

        public override string GetCommandDescription(byte cmd)
        {
            return "Function not supported";
        }

        /// <summary>
        /// This family reports 0, where EnhancedStroker reports 0x01.
        /// </summary>
        public override byte passCode
        {
            get { return 0; }
        }

        /// <summary>
        /// Several names share a code, and C# allows that. VR_RAM and VR_READ_SERIAL_NUMBER are
        /// both 0xa3, VR_CLEAR_ACQUIRE_BUTTON_PRESSED and VR_NOSDPAUTO are both 0xac,
        /// VR_READ_COMPILATION_OPTIONS and VR_ARM_UPDATE are both 0xfe, and VR_XSVF_GET_LAST_CMD
        /// and VR_WRITE_SERIAL_NUMBER are both 0xf6. Casting either name of a pair sends the same
        /// byte to the device.
        /// </summary>
        public enum Commands
        {
            #region Pre-launch Code
            VR_EEPROM           = 0x00,        // eeprom r/w command code
            VR_ANCHOR_DLD       = 0xa0,    // for DLoad ; anchored at 0xa0 for MCS-51
            VR_READ_FPGA_CONFIG = 0xa1, //Used in 1300 pixels device
            VR_READ_CALIBRATION = 0xa2, //Used in 1300 pixels device
            VR_RAM              = 0xa3, //originally 0xb3, //CLASH RESOLVED  // "RAM" r/w command code
            VR_READ_SERIAL_NUMBER = 0xa3, //originally 0xb3, //CLASH RESOLVED  //Used in 1300 pixels device
            VR_READ_ARM_CONFIG  = 0xa4, //Used in 1300 pixels device
            VR_GET_FPGA_STATUS   = 0xa7, //Used in 1300 pixels device //returns the H.11.25 version high and low byte.  Doesn't require a read of the FPGA FIRMWARE
            VR_PING             = 0xa8,  // ping command code
            VR_SET_PASS_FAIL_LED = 0xa9, // set the state of the pass/fail indicator LED  (for 1300 Use this is an on/off led, for other then this was a bit field controller)
            VR_SET_TRIGGER_DELAY = 0xaa, //Used in 1300 pixels device (not currently implemented)
            VR_GET_TRIGGER_DELAY = 0xab, //Used in 1300 pixels device (not currently implemented)
            VR_CLEAR_ACQUIRE_BUTTON_PRESSED = 0xac, //legacy - this should be 0xac - it clashes with VR_NOSDPAUTO which doesn't actually exist 
            VR_NOSDPAUTO       = 0xac,
            VR_ACQUIRE_CCD      = 0xad,   // acquire ccd and return data

            /* Command codes present in SS_SSD01 - COMSTREAMER board app firmware*/
            VR_SET_INTEGRATION_TIME = 0xb2,  // set the integration time for next acquisition
            VR_FPGA_CFG_REGISTER	 = 0xb3, //Used in 512/1024 pixels device  //sets FPGA configuration register
            VR_GET_FPGA_REV		 = 0xb4, //get FPGA revision
            VR_RESET_FPGA		 = 0xb5, //Used in 512/1024 pixels device  //resets the FPGA
            VR_SET_CCD_OFFSET    = 0xb6, // set ccd A/D offset
            VR_SET_CCD_GAIN      = 0xb7, // set ccd A/D gain
            VR_LINES_BINNED      = 0xb8, //Used in Hamamatsu 1500 chip  //will be used to control line binning
            VR_LASER_MOD_DURATION   = 0xb9, // laser modulation hardware
            VR_SET_CCD_SOURCE       = 0xba, // set ccd data source (loopback or regular)
            VR_CONTROL_CDS          = 0xbb, //Used in Sony chip with auto-compensation clamping circuit  // controls CDS switch gains for 11 samples
            VR_SELECT_LINE_BINNING  = 0xbc, //Used in Hamamatsu 1500 chip  //Binning selector //removed 080930 -- now it's a bit in newer control msg
            VR_SET_LASER_MOD        = 0xbd, //Used in 512 pixels chip (phased out FPGA revision 56 or higher)  // set laser  mod hardware
            VR_SET_LASER            = 0xbe,  // turn on/off laser
            VR_GET_INTEGRATION_TIME = 0xbf, // get the integration time for last acquisition
            VR_GET_CODE_REVISION    = 0xc0,   // GET CODE revision number
            VR_PROG_FPGA_PROM       = 0xc1, //VR_PROG_FPGA_PROM control code must be # else 14 bus will go dead if pod is low
            VR_XSVF_COMMAND         = 0xc2, // user command for sending JTAG commands
            VR_GET_MOD_DURATION    = 0xc3, // get the laser modulation  pulse duration
            VR_GET_CCD_OFFSET      = 0xc4, // get ccd A/D offset
            VR_GET_CCD_GAIN        = 0xc5, // get ccd A/D gain
            VR_SET_MOD_PULSE_DELAY = 0xc6, // set ccd laser modulation pulse delay
            VR_SET_MOD_PERIOD      = 0xc7, // set ccd laser modulation period
            VR_CONT_READ_CCD_MODE  = 0xc8, // start,stop or setup cont read ccd mode
            VR_SET_NUM_FRAMES      = 0xc9, // set number of frames to collect
            VR_GET_MOD_PULSE_DELAY = 0xca, // get ccd laser modulation pulse delay
            VR_GET_MOD_PERIOD      = 0xcb, // get ccd laser modulation period
            VR_GET_CONT_READ_CCD_MODE  = 0xcc, // return if we are currently in cont read mode
            VR_GET_NUM_FRAMES      = 0xcd, // get number of frames to collect
            VR_SET_CCD_THRESHOLD_SENSING_MODE = 0xce,  // sets if we should scan in threshold mode
            VR_GET_CCD_THRESHOLD_SENSING_MODE = 0xcf,  // gets if we are in threshold mode
            VR_SET_CCD_SENSING_THRESHOLD = 0xd0, // sets the threshold counts (int)
            VR_GET_CCD_SENSING_THRESHOLD = 0xd1, // gert the threshold counts (int)
            VR_SET_CCD_TRIGGER_SOURCE = 0xd2,  // sets the source of ccd trigger,  i.e. internal or external
            VR_GET_CCD_TRIGGER_SOURCE = 0xd3,  // gets the source of ccd trigger,  i.e. internal or external
            VR_POLL_DATA              = 0xd4,  // retrieve PolledData
            VR_GET_LASER_TEMP         = 0xd5, // get laser temperature
            VR_ENABLE_CCD_TEMP_CONTROL  = 0xd6,  // turns on/off ccd temp control
            VR_READ_CCD_TEMPERATURE   = 0xd7,  //Ccd temperature
            VR_SET_CCD_TEMP_SETPOINT  = 0xd8,  // set ccd temperature setpoint
            VR_GET_CCD_TEMP_SETPOINT  = 0xd9,  // get ccd temperature setpoint
            VR_GET_CCD_TEMP_CONTROL   = 0xda,  // return if the CCD temp controller is on or off
            VR_LASER_MOD_PULSE_WIDTH  = 0xdb,  // turn on the TTL trig to the laser in the laser mode
            VR_GET_MOD_PULSE_WIDTH    = 0xdc,  // gets laser mod pulse width for purposes of linking
            VR_LINK_LASER_MOD_TO_INTEGRATION_TIME  = 0xdd,  // links laser modulation in pinpoint mode to the integration time in selected mode
            VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME  = 0xde,  // gets int. time link
            VR_GET_ACTUAL_INTEGRATION_TIME = 0xdf, //get the actual integration time for last acquisition, in us
            VR_SET_EXTERNAL_TRIGGER_OUTPUT    = 0xe0,  // sets external trigger output when in timer mode, used to also get enable status
            VR_GET_EXTERNAL_TRIGGER_OUTPUT =0xe1,  // sets external trigger output when in timer mode 
            VR_GET_LASER                   = 0xe2,  // returns if laser is on or off
            VR_GET_LASER_MOD               = 0xe3,  // gets the laser modulation state
            VR_SET_LASER_RAMP               = 0xe9,  // turns on/ off laser ramp function
            VR_GET_LASER_RAMP               = 0xea,  // gets laser ramp setting
            VR_SET_CCD_READ_MODE =0xeb,  // turns on/off area scan
            VR_GET_CCD_READ_MODE =0xec,  // gets area scan setting
            VR_GET_PIXEL_COUNT                  = 0xf0,  // Reads the pixel count
            VR_GET_TEST_PATTERN            = 0xf1,  // Sets Spec to Send Test Pattern
            VR_GET_FPGA_CONFIGURATION                  = 0xf2, // gets the value of the FPGA configuration register
            VR_GET_I2C_INFO                = 0xf3, //Used in 512/1024 pixels device  //test command
            VR_READ_PORTS                  = 0xf4, //Used in 512/1024 pixels device //reads ports
            VR_RESET_XSVF                  = 0xf5,
            VR_XSVF_GET_LAST_CMD           = 0xf6,
            VR_READ_COMPILATION_OPTIONS    = 0xfe,
            /// <summary>
            /// Same byte as VR_READ_COMPILATION_OPTIONS; EnterDFUMode sends it with a false
            /// payload.
            /// </summary>
            VR_ARM_UPDATE                  = 0xfe, // enters firmware update mode
            VR_SET_MODEL_CONFIG = 0xfd, // the model config
            /// <summary>
            /// Shares 0xf6 with VR_XSVF_GET_LAST_CMD; SetSerialNumber sends it.
            /// </summary>
            VR_WRITE_SERIAL_NUMBER = 0xf6, // writes serial number
            VR_GET_MODEL_CONFIG = 0xfc, // gets model configuration
            #endregion
        }

        public override bool SetPassFailLED(byte state)
        {
            return myDevice.SetCommand(VR_SET_PASS_FAIL_LED, state);
        }

        public override bool SendPing(byte delay, ref byte[] response)
        {
            return myDevice.SetCommand(VR_PING, delay, ref response);
        }

        /// <summary>
        /// The four setters below forward a decimal value. Any scaling or encoding into wire bytes
        /// is left to the driver's SetCommand overload.
        /// </summary>
        public override bool LaserModulationDuration(decimal duration)
        {
            if (myDevice.SetCommand(VR_LASER_MOD_DURATION, duration))
            {
                return true;
            }
            else return false;
        }
        public override bool LaserModulationSetWidth(decimal value)
        {
            if (myDevice.SetCommand(VR_LASER_MOD_PULSE_WIDTH, value))
            {
                return true;
            }
            else return false;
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


        public override bool GetFPGAConfigurationBlock(ref int config)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else if (myDevice.GetCommand((byte)Commands.VR_READ_FPGA_CONFIG, ref config))
                return true;
            else
                error = myDevice.error;
            return false;
        }

        public override bool GetCalibrationBlock(ref int block)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else if (myDevice.GetCommand((byte)Commands.VR_READ_CALIBRATION, ref block))
                return true;
            else
                error = myDevice.error;
            return false;
        }

        /// <summary>
        /// Reads a 16-byte block. The last byte is left out of the text because SetSerialNumber
        /// stores a CRC there. Trailing NUL padding is trimmed, so a short serial such as "AB"
        /// comes back as "AB".
        /// </summary>
        public override bool GetSerialNumber(ref string num)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else
            {
                byte[] buf = new byte[16];
                if (myDevice.GetCommand((byte)Commands.VR_READ_SERIAL_NUMBER, ref buf, buf.Length))
                {
                    // Bytes are decoded as ASCII, so any byte above 0x7f becomes '?'.
                    num = Encoding.ASCII.GetString(buf,0,buf.Length-1);
                    num = num.TrimEnd('\0');
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool GetARMConfig(ref byte[] data)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else if (myDevice.GetCommand((byte)Commands.VR_READ_ARM_CONFIG, ref data, data.Length))
                return true;
            else
                error = myDevice.error;
            return false;
        }

        public override bool GetFPGAStatus(ref byte[] data)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else if (myDevice.GetCommand((byte)Commands.VR_GET_FPGA_STATUS, ref data, data.Length))
                return true;
            else
                error = myDevice.error;
            return false;
        }

        /// <summary>
        /// Revision is five raw ASCII bytes with no trimming. Any NUL padding the device sends
        /// stays in the string.
        /// </summary>
        public override bool GetCodeRevision(ref string revision)
        {
            byte[] buffer = new byte[5];
            if (myDevice.GetCommand(VR_GET_CODE_REVISION, ref buffer, buffer.Length))
            {
                revision = Encoding.ASCII.GetString(buffer);
                return true;
            }
            else
            {
                error = "Get code revision USB command failed.";
                return false;
            }
        }
        #region ARM specific
        /// <summary>
        /// Unlike the getter, this setter does not check myDevice for null.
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

        public override bool GetTriggerDelay(ref int value)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_TRIGGER_DELAY, ref value))
                {
                    // On success the driver's current message is copied too, so error mirrors the
                    // driver after every call rather than being cleared.
                    error = myDevice.error; // ok
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool SetLaserRamp(bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.SetCommand((byte)Commands.VR_SET_LASER_RAMP, on))
                {
                    error = myDevice.error; //OK
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool GetLaserRamp(ref bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_LASER_RAMP, ref on))
                {
                    error = myDevice.error; // ok
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool GetPixelCount(ref short value)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_PIXEL_COUNT, ref value))
                {
                    error = myDevice.error;  // ok
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        /// <summary>
        /// The default message is set first so that a null device leaves a meaningful error;
        /// success and failure both overwrite it with the driver's message.
        /// </summary>
        public override bool SetAreaScan(bool on)
        {
            error = "Stroker device not set up correctly";
            if (myDevice != null)
            {
                if (myDevice.SetCommand((byte)Commands.VR_SET_CCD_READ_MODE, on))
                {
                    error = myDevice.error; // = OK
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool GetAreaScanSetting(ref bool on)
        {
            if (myDevice != null)
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_CCD_READ_MODE, ref on))
                {
                    error = myDevice.error; // OK
                    return true;
                }
                else
                    error = myDevice.error;
            }
            return false;
        }

        /// <summary>
        /// Layout matches GetSerialNumber: up to 15 characters in bytes 0 to 14, zero-padded, and a
        /// CRC over those 15 bytes in byte 15. Longer input is cut to 15 characters.
        /// </summary>
        public override bool SetSerialNumber(string num)
        {
            byte[] buffer = new byte[16];
            Crc = new CRCSpace.CRC();
            for (int i = 0; i < num.Length && i < buffer.Length - 1; i++)
                buffer[i] = (byte)num[i];
            buffer[buffer.Length - 1] = Crc.CalculateCRC(buffer, buffer.Length - 1);
            // Written through VR_WRITE_SERIAL_NUMBER (0xf6) with value 0x0001 and index 0x0002.
            return  myDevice.SetCommand((byte)Commands.VR_WRITE_SERIAL_NUMBER, buffer, 0x0001, 0x0002);
        }

        public override bool GetFPGAConfigurationRegister(ref short value)
        {
            if (myDevice == null)
                error = "No stroker device found.";
            else
            {
                if (myDevice.GetCommand((byte)Commands.VR_GET_FPGA_CONFIGURATION, ref value))
                    return true;
                else
                    error = myDevice.error;
            }
            return false;
        }

        public override bool ClearAcquireButtonPressed() 
        {
            // Sent without a payload.
            return device.SetCommand((byte)Commands.VR_CLEAR_ACQUIRE_BUTTON_PRESSED);
        }
        #endregion
       
        public override bool GetSensorLineLength(ref short lineLength)
        {
            // Sends the code returned by VR_GET_LINE_LENGTH, which is 0x00 in this class.
            return device.GetCommand(VR_GET_LINE_LENGTH, ref lineLength);
        }

        public override bool EnterDFUMode()
        {
            // Sends VR_ARM_UPDATE (0xfe) to start firmware update mode.
            return device.SetCommand((byte)Commands.VR_ARM_UPDATE, false);
        }
    }
}
