using System;

namespace StrokerDeviceSpace
{
    /// <summary>
    /// Device family whose vendor codes are listed in Commands. The overrides below hand those
    /// codes to the shared StrokerDevice logic. Where a property returns 0x00, no entry of Commands
    /// is used for it.
    /// </summary>
    class EnhancedStroker : StrokerDevice
    {
        /// <summary>
        /// Reference table of this family's vendor request codes. The members are cast or mirrored
        /// by the byte properties below, so a changed value here does not change what is sent
        /// unless the matching property changes too.
        /// </summary>
        public enum Commands
        {
            VR_ANCHOR_DLD        = 0xa0,    // for DLoad ; anchored at 0xa0 for MCS-51
            VR_EEPROM            = 0xa2,        // eeprom r/w command code
            VR_RAM               = 0xa3,   // "RAM" r/w command code
            VR_PING              = 0xa8,  // ping command code
            VR_SET_PASS_FAIL_LED = 0xa9, 
            VR_NOSDPAUTO         = 0xac,
            VR_ACQUIRE_CCD       = 0xad,   // acquire ccd and return data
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
            VR_GET_INFO                    = 0xf0,  // Reads Spec Info for Chip Type
            VR_GET_TEST_PATTERN            = 0xf1,  // Sets Spec to Send Test Pattern
            VR_READ_BOGUS                  = 0xf2, //test command
            VR_GET_I2C_INFO                = 0xf3, //Used in 512/1024 pixels device  //test command
            VR_READ_PORTS                  = 0xf4, //Used in 512/1024 pixels device //reads ports
            VR_RESET_XSVF                  = 0xf5,
            VR_XSVF_GET_LAST_CMD           = 0xf6,
            VR_TIERED_COMMAND              = 0xff, // command group for microchin open source code to return if tiered spec, & set to 1 or 2
        }
        #region Class specific Commands
        /// <summary>
        /// Each property returns a fixed code. VR_EEPROM (0xa2) is the one SetModelInformation
        /// writes through, so it must stay in step with the firmware's EEPROM request.
        /// </summary>
        public override byte VR_EEPROM { get { return 0xa2; } }
        public override byte VR_GET_CODE_REVISION { get { return 0xc0; } }
        public override byte VR_POLL_DATA { get { return 0xd4; } }
        /// <summary>
        /// Returns 0x00 for this family, while the ARM family returns 0xfe for the same property.
        /// </summary>
        public override byte VR_READ_COMPILATION_OPTIONS { get { return 0x00; } }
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
        public override byte VR_RESET_FPGA {get { return 0xb5; }}
        /// <summary>
        /// Both model config codes are 0x00 here. Model pages are read through the tiered command
        /// and written through VR_EEPROM instead.
        /// </summary>
        public override byte VR_GET_MODEL_CONFIG { get { return 0x00; } }
        public override byte VR_SET_MODEL_CONFIG { get { return 0x00; } }
        #endregion
        #region class shared commands

        public override byte VR_SET_PASS_FAIL_LED { get { return 0xa9; } }
        public override byte VR_PING { get { return 0xa8; } }
        /// <summary>
        /// 0x00 here. GetSensorLineLength below does not use this property; it sends the tiered
        /// code 0xff directly.
        /// </summary>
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
        public override byte VR_GET_INFO { get { return 0xf0; } }
        public override byte VR_GET_TEST_PATTERN { get { return 0xf1; } }
        public override byte VR_SET_CCD_TRIGGER_SOURCE { get { return 0xd2; } }
        public override byte VR_GET_CCD_TRIGGER_SOURCE { get { return 0xd3; } }
        public override byte VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME {get{ return 0xde;}}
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
        public override byte VR_LINK_LASER_MOD_TO_INTEGRATION_TIME { get { return 0xdd; }}
        /// <summary>
        /// Tiered command 0xff groups sub-requests selected by the value and index words.
        /// </summary>
        public override byte VR_TIERED_COMMAND { get { return 0xff; } }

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

        /// <summary>
        /// Empty string means no error is recorded. GetCodeRevision resets it to empty on success.
        /// </summary>
        private string _error = "";
        public override string error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Public field backing the device property. Methods here dereference it without a null
        /// check, so it must be set before any command is issued.
        /// </summary>
        public StrokerDriverSpace.StrokerDriver myDevice;
        public override StrokerDriverSpace.StrokerDriver device
        {
            get { return myDevice; }
            set { myDevice = value; }
        }

        /// <summary>
        /// Fixed at 0x01 for this family; the ARM family reports 0.
        /// </summary>
        public override byte passCode
        {
            get { return 0x01; }
        }

        /// <summary>
        /// The members from here to GetCommandDescription issue no USB traffic. They report failure
        /// so callers can handle them like a failed command.
        /// </summary>
        public override bool SetPassFailLED (byte state)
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

        public override bool EnterDFUMode()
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
        public override bool GetCodeRevision( ref string revision)
        {
            byte[] buffer = new byte[4];
            if (myDevice.GetCommand(VR_GET_CODE_REVISION, ref buffer, buffer.Length))
            {
                revision = buffer[3] + "." + buffer[2] + "." + buffer[1] + "." + buffer[0];
                _error = "";
                return true;
            }
            else
            {
                // Sets the message through the property, so any override of error also sees it.
                error = "Get code revision USB command failed.";
                return false;
            }
        }

        /// <summary>
        /// Tiered request 0xff with value 0x0003 returns the line length as two bytes, low byte
        /// first.
        /// </summary>
        public override bool GetSensorLineLength(ref short lineLength)
        {
            byte[] buffer = new byte[2];
            bool success = device.GetCommand((byte)Commands.VR_TIERED_COMMAND, (ushort)SecondTierCommands.SC_GET_LINE_LENGTH, ref buffer);
            if (success)
                lineLength = (short)(buffer[1] * 256 + buffer[0]); 
            return success;
        }

        /// <summary>
        /// The caller's array is always replaced by a fresh 64-byte buffer before the read. The
        /// page number is sent as the index with value 1 on the tiered request 0xff.
        /// </summary>
        public override bool GetModelInformation(byte page, ref byte[] config)
        {
            config = new byte[64];
            return device.GetCommand((byte)Commands.VR_TIERED_COMMAND, ref config, (ushort)SecondTierCommands.SC_GET_MODEL_CONFIG, page);
        }

        /// <summary>
        /// Writes one 64-byte model page into EEPROM. Page n starts at 0x3c00 + n*0x40, e.g. page 3
        /// gives 0x3cc0, and pages 0 to 6 cover 0x3c00 to 0x3dbf.
        /// </summary>
        public override bool SetModelInformation(byte page, byte[] config)
        {
            // Any page above 6 keeps this default and so overwrites page 0.
            ushort sony_offset = 0x3c00;
            if (page == 0)
                sony_offset = 0x3c00;
            if (page == 1)
                sony_offset = 0x3c40;
            if (page == 2)
                sony_offset = 0x3c80;
            if (page == 3)
                sony_offset = 0x3cc0;
            if (page == 4)
                sony_offset = 0x3d00;
            if (page == 5)
                sony_offset = 0x3d40;
            if (page == 6)
                sony_offset = 0x3d80;
            // config is passed as given, so its length decides how many bytes are written at the
            // page offset.
            return device.SetCommand(VR_EEPROM, config, sony_offset, 0, 0x00); 
        }


    }
}
