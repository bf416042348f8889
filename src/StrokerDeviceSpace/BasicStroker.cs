/*
 * Adapts the StrokerDevice interface to the basic stroker. Each overridden VR_ property returns
 * the one-byte vendor request code this device uses, and the methods pass those codes to the
 * StrokerDriver in myDevice. The driver can be set through either the device property or the
 * public field; both use the same storage. It must be assigned before GetCodeRevision or
 * GetSensorLineLength run, since neither checks for null. Only those two methods send requests;
 * the other operations return false or a fixed string without contacting the device.
 */
using System;
using StrokerDriverSpace;
using CRCSpace;

namespace StrokerDeviceSpace
{
    /// <summary>
    /// Used to talk with the basic stroker device.
    /// </summary>
    public class BasicStroker : StrokerDevice
    {
        //Vendor Commands
        public StrokerDriverSpace.StrokerDriver myDevice;
        /// <summary>
        /// Vendor request codes of the basic stroker firmware. Each overridden property below
        /// returns the same number as its namesake here, so changing a code means changing both
        /// places. The numbers are specific to this class: 0xe9 here is VR_GET_LINE_LENGTH, while
        /// EnhancedARM uses 0xe9 to set the laser ramp.
        /// </summary>
        public enum Commands : int
        {
            VR_ANCHOR_DLD = 0xA0,
            VR_EEPROM = 0xa2,
            VR_RAM = 0xa3,

            VR_PING = 0xA8,					/* Ping the device and set pass/fail led */
            VR_SET_PASS_FAIL_LED = 0xA9,
            VR_NOSDPAUTO = 0xAC,			/* get the fpga config register value */
            VR_ACQUIRE_CCD = 0xAD,
            VR_SET_INTEGRATION_TIME = 0xB2,
            VR_FPGA_CFG_REGISTER = 0xB3,
            VR_GET_FPGA_REV = 0xB4,
            VR_RESET_FPGA = 0xB5,   /* Reset the FPGA */
            VR_SET_CCD_OFFSET = 0xB6,
            VR_SET_CCD_GAIN = 0xB7,
            VR_LINES_BINNED = 0xB8,      /* get the number of vertical lines to bin, this is the exp of 2 */
            VR_LASER_MOD_DURATION = 0xB9,
            VR_SET_CCD_SOURCE = 0xBA,
            VR_CONTROL_CDS = 0xBB,
            VR_SELECT_LINE_BINNING = 0xBC,
            VR_SET_LASER_MOD = 0xBD, /* Updates/Returns the laser modulation */
            VR_SET_LASER = 0xBE,
            VR_GET_INTEGRATION_TIME = 0xbf,
            VR_GET_CODE_REVISION = 0xC0, /* get the code revision of the Cypress FX2 chip */
            VR_PROG_FPGA_PROM = 0xC1, /* XC95144XL-10TQG100I JTAG Commands    */
            VR_XSVF_COMMAND = 0xc2,
            VR_GET_MOD_DURATION = 0xc3,
            VR_GET_CCD_OFFSET = 0xc4,
            VR_GET_CCD_GAIN = 0xc5,
            VR_SET_MOD_PULSE_DELAY = 0xc6, /* Code to run laser after this number of lines are read. always Mod */
            VR_SET_MOD_PERIOD = 0xc7,
            VR_CONT_READ_CCD_MODE = 0xc8,
            VR_SET_NUM_FRAMES = 0xc9,
            VR_GET_MOD_PULSE_DELAY = 0xca,
            VR_GET_MOD_PERIOD = 0xcb,
            VR_GET_CONT_READ_CCD_MODE = 0xcc,
            VR_GET_NUM_FRAMES = 0xcd,
            VR_SET_CCD_THRESHOLD_SENSING_MODE = 0xce,
            VR_GET_CCD_THRESHOLD_SENSING_MODE = 0xcf,
            VR_SET_CCD_SENSING_THRESHOLD = 0xd0,
            VR_GET_CCD_SENSING_THRESHOLD = 0xd1,
            VR_SET_CCD_TRIGGER_SOURCE = 0xd2,
            VR_GET_CCD_TRIGGER_SOURCE = 0xd3,
            VR_POLL_DATA = 0xd4, /* polling for the data after the acquire */
            VR_GET_LASER_TEMP = 0xd5,
            VR_ENABLE_CCD_TEMP_CONTROL = 0xd6,
            VR_READ_CCD_TEMPERATURE = 0xd7,
            VR_SET_CCD_TEMP_SETPOINT = 0xd8,
            VR_GET_CCD_TEMP_SETPOINT = 0xd9,
            VR_GET_CCD_TEMP_CONTROL = 0xda,
            VR_LASER_MOD_PULSE_WIDTH = 0xdb, /* length of on time for each laser modulation */
            VR_GET_MOD_PULSE_WIDTH = 0xdc,
            VR_LINK_LASER_MOD_TO_INTEGRATION_TIME = 0xdd,
            VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME = 0xde,
            VR_GET_ACTUAL_INTEGRATION_TIME = 0xdf,
            VR_SET_EXTERNAL_TRIGGER_OUTPUT = 0xe0,
            VR_GET_EXTERNAL_TRIGGER_OUTPUT = 0xe1,
            VR_GET_LASER = 0xe2,
            VR_GET_LASER_MOD = 0xe3,
            VR_GET_LINE_LENGTH = 0xe9,

            VR_GET_MODEL_CONFIG = 0xfc,
            VR_SET_MODEL_CONFIG = 0xfd,
            VR_READ_COMPILATION_OPTIONS = 0xfe,

            VR_GET_INFO = 0xf0,
            VR_GET_TEST_PATTERN = 0xf1,
            VR_READ_BOGUS = 0xf2,
            VR_GET_I2C_INFO = 0xf3,
            VR_READ_PORTS = 0xf4,  /* Read the current i/o pin status all 3 ports */
            VR_RESET_XSVF = 0xf5,
            VR_XSVF_GET_LAST_CMD = 0xf6,
        };

        //Device Specific Commands
        public override byte VR_EEPROM
        {
            // The overrides return literal numbers rather than casting from Commands; each value
            // matches the enum entry of the same name.
            get { return 0xa2; } //Eeprom Device 
        }
        public override byte VR_GET_CODE_REVISION
        {
            get { return 0xc0; }
        }
        public override byte VR_POLL_DATA
        {
            get { return 0xd4; }
        }
        public override byte VR_READ_COMPILATION_OPTIONS
        {
            get { return 0xfe; }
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
            get { return 0xfc; }
        }
        public override byte VR_SET_MODEL_CONFIG
        {
            get { return 0xfd; }
        }
        public override byte VR_SET_PASS_FAIL_LED
        {
            get { return 0xA9; }
        }
        public override byte VR_PING
        {
            get { return 0xA8; }
        }
        public override byte VR_GET_LINE_LENGTH
        {
            get { return 0xe9; }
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
            get { return 0xf0; }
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
            get {return 0xde;}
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
            get{return 0xda;}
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
            get {return 0xdf;}
        }
        public override byte VR_CONT_READ_CCD_MODE
        {
            get{return 0xc8;}
        }
        public override byte VR_GET_CONT_READ_CCD_MODE
        {
            get{return 0xcc;}
        }
        public override byte VR_SET_NUM_FRAMES
        {
            get{return 0xc9;}
        }
        public override byte VR_GET_NUM_FRAMES
        {
            get{return 0xcd;}
        }
        public override byte VR_SET_CCD_THRESHOLD_SENSING_MODE
        {
            get{return 0xce;}
        }
        public override byte VR_GET_CCD_THRESHOLD_SENSING_MODE
        {
            get{return 0xcf;}
        }
        public override byte VR_SET_CCD_SENSING_THRESHOLD
        {
            get{return 0xd0;}
        }
        public override byte VR_GET_CCD_SENSING_THRESHOLD
        {
            get{return 0xd1;}
        }
        public override byte VR_LINK_LASER_MOD_TO_INTEGRATION_TIME
        {
            get {return 0xdd;}
        }
        
        /// <summary>
        /// This device has no tiered command code, so the property returns 0. EnhancedARM returns
        /// 0xff and sends its second-tier requests through that code.
        /// </summary>
        public override byte VR_TIERED_COMMAND
        {
            get {return 0;}
        }

        /// <summary>
        /// Backing field for strokerDeviceType; it is 0 until a caller assigns a value.
        /// </summary>
        private byte _strokerDeviceType = 0;
        public override byte strokerDeviceType
        {
            get { return _strokerDeviceType; }
            set { _strokerDeviceType = value; }
        }
        /// <summary>
        /// Last failure message. A successful GetCodeRevision empties it, and a failed one fills
        /// it.
        /// </summary>
        private string _error = "";
        public override string error
        {
            get { return _error; }
            set { _error = value; }
        }
        public override StrokerDriverSpace.StrokerDriver device
        {
            get { return myDevice; }
            set { myDevice = value; }
        }

        /// <summary>
        /// Fixed at 1 on this device, while EnhancedARM reports 0.
        /// </summary>
        public override byte passCode
        {
            get { return 1; }
        }

        /// <summary>
        /// This and the six overrides after it return false without sending anything and without
        /// setting error. Ref arguments such as response, config and errors come back exactly as
        /// the caller passed them.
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

        /// <summary>
        /// page is ignored here. EnhancedARM instead fetches a 64-byte page through its tiered
        /// command.
        /// </summary>
        public override bool GetModelInformation(byte page, ref byte[] config)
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

        /// <summary>
        /// Returns the same text for every cmd, unlike EnhancedARM, which looks the byte up by name
        /// in its Commands enum.
        /// </summary>
        public override string GetCommandDescription(byte cmd)
        {
            return "Function not supported";
        }




        //Device Specific Functions
        /// <summary>
        /// Get the code revision
        /// </summary>
        /// <param name="revision">the revision</param>
        /// <returns>true if command was successful</returns>
        public override bool GetCodeRevision(ref string revision)
        {
            // Two-byte reply buffer; its length is also passed to the driver as the amount to
            // read.
            byte[] c = new byte[2];

            // Requires myDevice to be assigned first; a null driver throws NullReferenceException
            // here rather than returning false.
            if (myDevice.GetCommand(VR_GET_CODE_REVISION, ref c, c.Length))
            {
                // The bytes are joined with the higher index first, so a reply of {7, 3} gives
                // "3.7". Each byte prints in decimal, so 12 appears as "12".
                revision = Convert.ToString(c[1]) + "." + Convert.ToString(c[0]);  //Revision number never converted to a hex
                // Writing the field directly has the same effect as going through the error
                // property, whose setter only stores the value.
                _error = "";
                return true;
            }
            else
            {
                // revision is left as the caller passed it, so the return value must be checked
                // before using it.
                error = "Get code revision USB command failed.";
                return false;
            }
        }

        public override bool GetSensorLineLength(ref short lineLength)
        {
            // Unlike EnhancedARM, which builds the value from two bytes itself, this hands the
            // whole conversion to the driver's short overload of GetCommand. The driver's result
            // is returned as is, and error is not updated when it fails.
            return device.GetCommand(VR_GET_LINE_LENGTH, ref lineLength);
        }
    }
}
