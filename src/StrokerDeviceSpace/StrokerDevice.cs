/* -----------------------------------------------------------------
 * Purpose: 
 *      This class defines the IO interface through inheritance that is
 *      used by all of the stroker device classes.
 *      
 * Description: 
 *      This class includes specific commands used to access stroker 
 *      features for various versions of stroker hardware. This super
 *      class enforces implementation of specific methods required 
 *      by various callers throughout the application
 * -----------------------------------------------------------------
 */
using System;
using System.Windows.Forms;

namespace StrokerDeviceSpace
{
    /******************** STROKER DEVICE *************************************
     * About this object:
     *  USB command codes, Product Strings, data buffers etc.
     *  A set of methods to access stroker device in a specific version defined
     *  by the key.  Calls to the USB interface will access the stroker device
     *  in a bit mapped fashion that is intended to support several versions
     *  of Stroker technical interfaces.  The commands associated with a
     *  Stroker are contstructed in this object.
     ******************** STROKER DEVICE *************************************/
    public abstract class StrokerDevice
    {

        //USB specific to STROKER specifications
        public abstract byte VR_EEPROM { get; }
        /// <summary>
        /// Each command code is a byte that a concrete subclass supplies. The shared methods below
        /// read these properties at call time, so one base method sends whatever code value the
        /// subclass maps to it.
        /// </summary>
        public abstract byte VR_PING { get; }
        public abstract byte VR_SET_PASS_FAIL_LED { get; }
        public abstract byte VR_ACQUIRE_CCD { get; }
        public abstract byte VR_SET_INTEGRATION_TIME { get; }
        public abstract byte VR_GET_FPGA_REV { get; }
        public abstract byte VR_RESET_FPGA { get; }
        public abstract byte VR_SET_CCD_OFFSET { get; }
        public abstract byte VR_SET_CCD_GAIN { get; }
        public abstract byte VR_LASER_MOD_DURATION { get; }
        public abstract byte VR_SET_CCD_SOURCE { get; }
        public abstract byte VR_SET_LASER_MOD { get; }
        public abstract byte VR_SET_LASER { get; }
        public abstract byte VR_GET_INTEGRATION_TIME { get; }
        public abstract byte VR_GET_CODE_REVISION { get; }
        public abstract byte VR_XSVF_COMMAND { get; }
        public abstract byte VR_GET_MOD_DURATION { get; }
        public abstract byte VR_GET_CCD_OFFSET { get; }
        public abstract byte VR_GET_CCD_GAIN { get; }
        public abstract byte VR_SET_MOD_PULSE_DELAY { get; }
        public abstract byte VR_SET_MOD_PERIOD { get; }
        public abstract byte VR_CONT_READ_CCD_MODE { get; }
        public abstract byte VR_SET_NUM_FRAMES { get; }
        public abstract byte VR_GET_MOD_PULSE_DELAY { get; }
        public abstract byte VR_GET_MOD_PERIOD { get; }
        public abstract byte VR_GET_CONT_READ_CCD_MODE { get; }
        public abstract byte VR_GET_NUM_FRAMES { get; }
        public abstract byte VR_SET_CCD_THRESHOLD_SENSING_MODE { get; }
        public abstract byte VR_GET_CCD_THRESHOLD_SENSING_MODE { get; }
        public abstract byte VR_SET_CCD_SENSING_THRESHOLD { get; }
        public abstract byte VR_GET_CCD_SENSING_THRESHOLD { get; }
        public abstract byte VR_SET_CCD_TRIGGER_SOURCE { get; }
        public abstract byte VR_GET_CCD_TRIGGER_SOURCE { get; }
        public abstract byte VR_POLL_DATA { get; }
        public abstract byte VR_GET_LASER_TEMP { get; }
        public abstract byte VR_ENABLE_CCD_TEMP_CONTROL { get; }
        public abstract byte VR_READ_CCD_TEMPERATURE { get; }
        public abstract byte VR_SET_CCD_TEMP_SETPOINT { get; }
        public abstract byte VR_GET_CCD_TEMP_SETPOINT { get; }
        public abstract byte VR_GET_CCD_TEMP_CONTROL { get; }
        public abstract byte VR_LASER_MOD_PULSE_WIDTH { get; }
        public abstract byte VR_GET_MOD_PULSE_WIDTH { get; }
        public abstract byte VR_LINK_LASER_MOD_TO_INTEGRATION_TIME { get; }
        public abstract byte VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME { get; }
        public abstract byte VR_GET_ACTUAL_INTEGRATION_TIME { get; }
        public abstract byte VR_SET_EXTERNAL_TRIGGER_OUTPUT { get; }
        public abstract byte VR_GET_EXTERNAL_TRIGGER_OUTPUT { get; }
        public abstract byte VR_GET_LASER { get; }
        public abstract byte VR_GET_LASER_MOD { get; }
        public abstract byte VR_GET_LINE_LENGTH { get; }
        public abstract byte VR_GET_MODEL_CONFIG { get; }
        public abstract byte VR_SET_MODEL_CONFIG { get; }
        public abstract byte VR_READ_COMPILATION_OPTIONS { get; }
        public abstract byte VR_GET_INFO { get; }
        public abstract byte VR_GET_TEST_PATTERN { get; }
        /// <summary>
        /// Second-tier operations all share this one code. The SecondTierCommands value cast to
        /// ushort goes alongside it to pick the sub-operation, as in GetFPGACompOptions and the
        /// Get...Option methods.
        /// </summary>
        public abstract byte VR_TIERED_COMMAND { get; }

        /// <summary>
        /// These values (0x01 to 0x10) are never sent as a command code on their own. Each is cast
        /// to ushort and passed with VR_TIERED_COMMAND.
        /// </summary>
        public enum SecondTierCommands
        {
            SC_GET_MODEL_CONFIG = 0x01,
            SC_SET_MODEL_CONFIG = 0x02,
            SC_GET_LINE_LENGTH = 0x03,
            SC_READ_COMPILATION_OPTIONS = 0x04,
            SC_OPT_INT_TIME_RES = 0x05,
            SC_OPT_DATA_HDR_TAB = 0x06,
            SC_OPT_CF_SELECT = 0x07,
            SC_OPT_LASER = 0x08,
            SC_OPT_LASER_CONTROL = 0x09,
            SC_OPT_AREA_SCAN = 0x0a,
            SC_OPT_ACT_INT_TIME = 0x0b,
            SC_OPT_HORIZONTAL_BINNING = 0x0c,
            SC_CLEAR_ERROR_CODES = 0x0d,
            SC_GET_ERROR_CODES = 0x0e,
            SC_SET_EXTERNAL_LASER_POWER = 0x0f,
            SC_GET_EXTERNAL_LASER_POWER = 0x10
        };

        //
        // Class Specific Interface Methods
        //
        abstract public byte strokerDeviceType { get; set; }
        /// <summary>
        /// Set by the default implementations that a subclass has not overridden and by
        /// xsvfSendCommand. A caller can read it after a false return to get the reason.
        /// </summary>
        abstract public String error { get; set; }
        /// <summary>
        /// The driver behind every command. FindDevice assigns it. Most methods below dereference
        /// it without a null check, so FindDevice must have run first. Only GetCCDImage and
        /// xsvfSendCommand test it for null.
        /// </summary>
        abstract public StrokerDriverSpace.StrokerDriver device { get; set; }
        abstract public byte passCode { get; }

        //Application Access Only
        abstract public bool GetCodeRevision(ref string revision);
        abstract public bool SetPassFailLED(byte state);
        abstract public bool SendPing(byte delay, ref byte[] response);
        abstract public bool ClearAcquireButtonPressed();
        abstract public bool GetSensorLineLength(ref short lineLength);
        abstract public bool GetModelInformation(byte page, ref byte[] config);
        abstract public bool EnterDFUMode();
        abstract public bool GetErrorReport(ref byte[] errors);
        abstract public bool ClearErrorReport();
        abstract public string GetCommandDescription(byte cmd);

        /// <summary>
        /// Product, SerialNumber and ProductId read straight through to the current driver. They
        /// reflect whichever driver FindDevice last assigned and need device to be non-null.
        /// </summary>
        public string Product
        {
            get { return device.Product; }
        }
        public string SerialNumber
        {
            get { return device.SerialNumber; }
        }
        public int ProductId
        {
            get { return device.productID; }
        }
        /// <summary>
        /// Tries the Cypress driver first and falls back to the LibUSB driver only if the first
        /// search for this vendor and product id fails. Returns true as soon as either driver finds
        /// the device.
        /// </summary>
        public bool FindDevice(int vid, int pid)
        {
            device = new StrokerDriverSpace.UsingCypressDriver();
            if (device.FindDevice(vid, pid))
            {
                if (device != null)
                    return true;
            }
            else
            {
                // This is reached only after the Cypress search fails, and device is overwritten
                // here. After a false return, device holds the LibUSB instance that also failed,
                // not null, so a later call on it reaches that driver rather than throwing.
                device = new StrokerDriverSpace.UsingLibUSB();
                if (device.FindDevice(vid, pid))
                {
                    if (device != null)
                        return true;
                }

            }
            return false;
        }

        /// <summary>
        /// This is a pass-through to the driver. It relies on FindDevice having set device.
        /// eventsAlreadyAdded is passed by ref so the driver can record that the removal and attach
        /// handlers are registered, which avoids adding them twice on a reconnect.
        /// </summary>
        public bool ConnectDevice(ref string result, ref bool eventsAlreadyAdded, EventHandler DeviceRemoved, EventHandler DeviceAttached)
        {
            return device.ConnectDevice(ref result, ref eventsAlreadyAdded, DeviceRemoved, DeviceAttached);
        }

        /********Laser Modulation (Firmware Version V2.00 and Higher)********/
        virtual public bool LaserModulationDuration(decimal duration)
        {
            // Virtual so a subclass can change how the duration is sent. The base version sends
            // the decimal through the driver's SetCommand overload and returns its result
            // unchanged.
            if (device.SetCommand(VR_LASER_MOD_DURATION, duration))
            {
               return true;
            }
            return false;
        }

        virtual public bool LaserModulationSetWidth(decimal value)
        {
            // The pulse width goes out as a decimal under VR_LASER_MOD_PULSE_WIDTH, and the
            // driver's success flag is returned as is.
            if (device.SetCommand(VR_LASER_MOD_PULSE_WIDTH, value))
            {
               return true;
            }
            return false;
        }

        virtual public bool LaserModulationSetDelay(decimal value)
        {
            //Added decimal support EU5-570
            if (device.SetCommand(VR_SET_MOD_PULSE_DELAY, value))
            {
               return true; 
            }
            return false;
        }

        virtual public bool LaserModulationSetPeriod(decimal value)
        {
            // Same pattern as the other modulation setters: the decimal period goes under
            // VR_SET_MOD_PERIOD, and the driver's result is the method's result.
            return device.SetCommand(VR_SET_MOD_PERIOD, value);
        }

        //
        // *********** Implemented for All Versions *********** Supported on all USB platforms
        //

        /********Laser*******/
        virtual public bool SetLaser(bool on)
        {
            // On and off use the driver's bool overload. Subclasses may override this, unlike
            // SetLaserModulation below.
            return device.SetCommand(VR_SET_LASER, on);
        }

        /********Laser Modulation (Firmware Version V2.00 and Higher)********/
        public bool SetLaserModulation(bool on)
        {
            return device.SetCommand(VR_SET_LASER_MOD, on);
        }

        /// <summary>
        /// Sends the link flag as a bool. GetLaserModulationLinkToIntegrationTime reads it back
        /// with the matching get code.
        /// </summary>
        public bool LaserModulationLinkToIntegrationTime(bool link)
        {
            return device.SetCommand(VR_LINK_LASER_MOD_TO_INTEGRATION_TIME, link);
        }


        /// <summary>
        /// Like SetOffset, the value goes through the decimal overload, so any fractional part
        /// reaches the driver.
        /// </summary>
        public bool SetIntegrationTime(decimal integrationTime)
        {   
            //Support for decimal added for EU5-568
            return device.SetCommand(VR_SET_INTEGRATION_TIME, integrationTime);
        }

        public bool SetOffset(decimal offset)
        {
            return device.SetCommand(VR_SET_CCD_OFFSET, offset);
        }

        /// <summary>
        /// Gain, threshold, setpoint and frame count are sent as ushort, so they range from 0 to
        /// 65535. The matching getters read them back as short.
        /// </summary>
        public bool SetGain(ushort gain)
        {
            return device.SetCommand(VR_SET_CCD_GAIN, gain);
        }

        public bool SetContCCDMode(bool mode)
        {
            return device.SetCommand(VR_CONT_READ_CCD_MODE, mode);
        }

        public bool ThresholdSensingEnable(bool enable)
        {

            return device.SetCommand(VR_SET_CCD_THRESHOLD_SENSING_MODE, enable);
        }

        public bool SetThreshold(ushort threshold)
        {
            return device.SetCommand(VR_SET_CCD_SENSING_THRESHOLD, threshold);
        }

        public bool CCDTempControlEnable(bool on)
        {
            return device.SetCommand(VR_ENABLE_CCD_TEMP_CONTROL, on);
        }

        /// <summary>
        /// Unlike the scalar setters, this uses the buffer overload. The one-byte array is the data
        /// argument, the setpoint travels in the value argument and the index is 0.
        /// LaserPowerSetSetpoint1 sends the same command code with index 1.
        /// </summary>
        public bool CCDSetSetpoint(ushort setpoint)
        {
            byte[] data=new byte[1];
            return device.SetCommand(VR_SET_CCD_TEMP_SETPOINT, data, setpoint, 0);
        }

        public bool SetNumberOfFrames(ushort cnt)
        {
            // The frame count uses the ushort overload. GetNumberOfFrames reads it back through
            // the short get overload.
            return device.SetCommand(VR_SET_NUM_FRAMES, cnt);
        }

        /// <summary>
        /// true and false select the two trigger sources. GetCCDTrigger reads the same setting back
        /// with VR_GET_CCD_TRIGGER_SOURCE.
        /// </summary>
        public bool SetTriggerSource(bool ext)
        {
            return device.SetCommand(VR_SET_CCD_TRIGGER_SOURCE, ext);
        }

        public bool SetTriggerOutput(bool trigger)
        {

            return device.SetCommand(VR_SET_EXTERNAL_TRIGGER_OUTPUT, trigger);
        }

        public bool CCDDataSource(bool on)
        {
            return device.SetCommand(VR_SET_CCD_SOURCE, on);
        }

        /// <summary>
        /// The default for stroker versions without this feature sets error and returns false
        /// without contacting the device. The ref argument is left unchanged. The following virtual
        /// methods up to GetFPGAConfigurationRegister behave the same way until a subclass
        /// overrides them.
        /// </summary>
        virtual public bool GetFPGAConfigurationBlock(ref int config)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetCalibrationBlock(ref int config)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }
        virtual public bool GetSerialNumber(ref string num)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetARMConfig(ref byte[] data)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetFPGAStatus(ref byte[] data)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        /// <summary>
        /// Same unsupported default. The trigger delay value is ignored and only error changes.
        /// </summary>
        virtual public bool SetTriggerDelay(uint value)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetTriggerDelay(ref int value)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool SetLaserRamp(bool on)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetLaserRamp(ref bool on)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetPixelCount(ref short value)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool SetAreaScan(bool on)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }
 
        virtual public bool GetAreaScanSetting(ref bool value)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        /// <summary>
        /// Same unsupported default. The serial number string is not sent anywhere in the base
        /// class.
        /// </summary>
        virtual public bool SetSerialNumber(string num)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        virtual public bool GetFPGAConfigurationRegister(ref short value)
        {
            error = "Command not valid for this version of Stroker.";
            return false;
        }

        /********EEPROM********/
        /// <summary>
        ///  Used for EEPROM conversations with the stroker.
        /// </summary>
        /// <param name="buf">read buffer/write datatype</param>
        /// <param name="value">EEPROM value</param>
        /// <param name="index">windex</param>
        /// <returns></returns>
        public bool EEPROMRead(ref byte[] buf, ushort value, ushort index)
        {
            // buf is passed by ref, so the driver call may fill or reassign it. Read the result
            // from buf only after a true return.
            return device.GetCommand(VR_EEPROM, ref buf, value, index);
        }

        public bool EEPROMWrite(byte[] buf, ushort value, ushort index)
        {
            // Shares VR_EEPROM with EEPROMRead. Reading or writing is chosen by calling SetCommand
            // instead of GetCommand, with value and index passed the same way plus a trailing 0.
            return device.SetCommand(VR_EEPROM, buf, value, index, 0);
        }

        /********Poll Data********/
        public bool PollData(ref byte[] buf)
        {
            // Always returns false without using the driver, and buf is left as passed.
            return false;
        }
        /********Get Compilation Options********/
        virtual public bool GetFPGACompOptions(ref byte[] buf)
        {
            // The caller's buffer is replaced with a fresh 64-byte array. The first two bytes are
            // set to 0xFF before the tiered request, so they stay 0xFF unless the driver writes
            // over them.
            buf = new byte[64];
            buf[0] = 0xFF;
            buf[1] = 0xFF;
            return device.GetCommand(VR_TIERED_COMMAND, (ushort)SecondTierCommands.SC_READ_COMPILATION_OPTIONS, ref buf);
        }

        /********Laser Modulation (Firmware Version V2.00 and Higher)********/
        //
        // Note: Get routines invoke memory allocation locally, be sure all calls comply with
        //       the size of the buffer being returned, note: repeat calls to the device require
        //       a delay, even when exiting the applciaiton the hardware may still be accessed
        //       inncorrectly by the previous conversation, power cycle the stroker if persistent.
        //

        public bool LaserModulationGetDuration(ref byte[] buf)
        {
            // The caller allocates buf. Its size on entry is what the driver has to fill, as the
            // Note above explains.
            return device.GetCommand(VR_GET_MOD_DURATION, ref buf);
        }

        public bool LaserModulationGetWidth(ref byte[] buf)
        {
            return device.GetCommand(VR_GET_MOD_PULSE_WIDTH, ref buf);
        }

        public bool LaserModulationGetDelay(ref byte[] buf)
        {
            return device.GetCommand(VR_GET_MOD_PULSE_DELAY, ref buf);
        }

        public bool LaserModulationGetPeriod(ref byte[] buf)
        {
            return device.GetCommand(VR_GET_MOD_PERIOD, ref buf);
        }

        public bool GetLaserModulationSetting(ref bool on)
        {
            // The bool overload reports whether laser modulation is on. The caller's flag is only
            // meaningful after a true return.
            return device.GetCommand(VR_GET_LASER_MOD, ref on);
        }

        public bool GetFPGARevision(ref string rev)
        {
            // rev is cleared first, so on failure the caller gets an empty string rather than an
            // old value.
            rev = "";
            int count = 7;
            byte[] buf = new byte[count];

            // Exactly 7 bytes are requested, and ASCIIEncoding decodes all of them. The result is
            // always a 7-character string, and any zero bytes become '\0' characters in it.
            if (device.GetCommand(VR_GET_FPGA_REV, ref buf, count))
            {
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                rev = encoding.GetString(buf);
                return true;
            }
            return false;

        }

        public bool FPGAReset()
        {
            // Uses the driver's command-only overload, so no value or data goes with the reset.
            return device.SetCommand(VR_RESET_FPGA);
        }


        /// <summary>
        /// Base version for devices without model writing. It sets a different error text from the
        /// defaults above and returns false.
        /// </summary>
        virtual public bool SetModelInformation(byte page, byte[] config)
        {
            error = "Feature Identfication not supported.";
            return false;
        }

        public bool GetIntegrationTime(ref short time)
        {
            // The buffer holds 6 bytes, but only the first two are used.
            byte[] buf = new byte[6];
            if (device.GetCommand(VR_GET_INTEGRATION_TIME, ref buf, 0, 0))
            {
                // The value is little-endian: low byte first. For example, buf[0]=0x10 and
                // buf[1]=0x27 give 0x2710 = 10000. The cast to short makes values above 32767
                // negative, so 0xFF,0xFF gives -1.
                time = (short)(buf[0] + (buf[1] << 8));
                return true;
            }
            return false;
        }

        /**************************GET CALLS REWORK**************************/

        public bool GetOffset(ref short offset)
        {
            // The offset is read through the short overload even though SetOffset sends a decimal,
            // so any fractional part is not returned here.
            return device.GetCommand(VR_GET_CCD_OFFSET, ref offset);
        }

        public bool GetGain(ref short gain)
        {
            return device.GetCommand(VR_GET_CCD_GAIN, ref gain);
        }

        public bool GetLaserSetting(ref bool on)
        {
            return device.GetCommand(VR_GET_LASER, ref on);
        }

        public bool GetCCDImage(ref byte[] buf)
        {
            // One of only two methods that guard against a missing driver. With no device it
            // returns false and buf is untouched.
            if (device != null)
            {
                return device.GetImage(VR_ACQUIRE_CCD, ref buf);
            }
            return false;
        }

        /********XSVF********/
        public bool xsvfSendCommand(byte[] cmd, ref byte response)
        {
            // response is zeroed and error is preset before anything else. With no driver the
            // method returns false carrying the no-device code. cmd[0] is sent as the value
            // argument, so an empty cmd array throws IndexOutOfRangeException.
            response = 0;
            error = "XSVFErrorCodes.XSVF_NO_DEVICE";
            if (device != null)
            {
                if (!device.SetCommand(VR_XSVF_COMMAND, cmd, cmd[0], 0))
                {
                    // A failed send is fatal only for short commands. For commands over 100 bytes
                    // the method waits 10 ms and still tries to read a reply. For example, a
                    // 120-byte cmd that fails to send goes on to GetCommand, while a 50-byte one
                    // returns false with the command-failed code.
                    if (cmd.Length > 100)
                        System.Threading.Thread.Sleep(10);
                    else
                    {
                        error = "XSVFErrorCodes.XSVF_USB_COMMAND_FAILED";
                        return false;
                    }
                }

                // The reply is read into the cmd parameter, reusing the command array as the
                // receive buffer. Only its first byte becomes response.
                if (device.GetCommand(VR_XSVF_COMMAND, ref cmd))
                {
                    response = cmd[0];
                    return true;
                }
                else
                {
                    error = "XSVFErrorCodes.XSVF_USB_COMMAND_FAILED";
                    return false;
                }
            }
            return false;
        }

        /********Testing Support********/
        public string DiagInfo()
        {
            // Returns a fixed string without using the driver.
            return "";
        }

        public string GetTestPattern()
        {
            // Returns the fixed text "No Device" without checking or using the driver, even when
            // one is connected.
            return "No Device";
        }

        public bool GetCCDTrigger(ref bool external)
        {
            // true from the bool get overload corresponds to the value SetTriggerSource sent as
            // ext. The flag is valid only after a true return.
            return device.GetCommand(VR_GET_CCD_TRIGGER_SOURCE, ref external);
        }

        public bool GetTriggerOutput(ref bool trigger)
        {
            return device.GetCommand(VR_GET_EXTERNAL_TRIGGER_OUTPUT, ref trigger);
        }

        public bool GetLaserTemperature(ref short temperature)
        {
            // The temperature comes back as a raw short from the driver. No scaling or unit
            // conversion is applied here.
            return device.GetCommand(VR_GET_LASER_TEMP, ref temperature);
        }

        public bool GetCCDTempControlEnable(ref bool on)
        {
            return device.GetCommand(VR_GET_CCD_TEMP_CONTROL, ref on);
        }

        public bool GetCCDTemperature(ref short temperature)
        {
            return device.GetCommand(VR_READ_CCD_TEMPERATURE, ref temperature);
        }

        public bool CCDGetSetpoint(ref short setpoint)
        {
            // The setpoint is read at index 0 of VR_GET_CCD_TEMP_SETPOINT. LaserPowerGetSetpoint1
            // reads index 1 of the same code.
            byte[] buf = new byte[2];
            if (device.GetCommand(VR_GET_CCD_TEMP_SETPOINT, ref buf, 0, 0))
            {
                // Little-endian decode: buf[0]=0x2C and buf[1]=0x01 give 0x012C = 300. Values
                // above 32767 turn negative through the short cast.
                setpoint = (short)(buf[0] + (buf[1] << 8));
                return true;
            }
            return false;
        }

        public bool GetActualIntegrationTime(ref int time)
        {
            byte[] buf = new byte[6];
            bool ret;

            // The result is kept in ret rather than tested, so the next line runs whether or not
            // the call succeeded.
            ret = device.GetCommand(VR_GET_ACTUAL_INTEGRATION_TIME, ref buf);
            // The first three bytes form a 24-bit little-endian count from 0 to 16,777,215. For
            // example, 0x40,0x42,0x0F gives 0x0F4240 = 1,000,000. time is assigned even on
            // failure, so if the driver leaves the fresh zeroed buffer unwritten, time becomes 0.
            time = buf[0] + (buf[1] << 8) + (buf[2] << 16);
            return ret;
        }

        public bool GetContCCDMode(ref bool mode)
        {
            return device.GetCommand(VR_GET_CONT_READ_CCD_MODE, ref mode);
        }

        public bool GetNumberOfFrames(ref short cnt)
        {
            // Reads the frame count through the short overload. Counts above 32767 set by
            // SetNumberOfFrames would come back negative.
            return device.GetCommand(VR_GET_NUM_FRAMES, ref cnt);
        }

        public bool GetSensingThreshold(ref short threshold)
        {
            return device.GetCommand(VR_GET_CCD_SENSING_THRESHOLD, ref threshold);
        }

        public bool GetLaserModulationLinkToIntegrationTime(ref bool link)
        {
            return device.GetCommand(VR_GET_LINK_LASER_MOD_TO_INTEGRATION_TIME, ref link);
        }

        public bool GetThresholdSensingMode(ref bool mode)
        {
            return device.GetCommand(VR_GET_CCD_THRESHOLD_SENSING_MODE, ref mode);
        }
        //Second Tier
        public bool GetIntegrationTimeResolution(ref byte resolution)
        {
            byte[] buf = new byte[1];
            // Each option query sends the tiered code with its sub-command and reads a single byte
            // back. On failure the ref argument keeps its previous value.
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_INT_TIME_RES, ref buf))
            {
                resolution = buf[0];
                return true;
            }
            return false;
        }

        public bool GetDataHeaderOrTag(ref byte tag)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_DATA_HDR_TAB, ref buf))
            {
                tag = buf[0];
                return true;
            }
            return false;
        }

        public bool GetCFSelectOption(ref bool yes)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_CF_SELECT, ref buf))
            {
                // Only a reply of exactly 1 means the option is present. 0, 2 or 0xFF all give
                // false. The area scan, actual integration time and horizontal binning queries
                // below decode the same way.
                if (buf[0] == 1)
                    yes = true;
                else
                    yes = false;
                return true;
            }
            return false;
        }

        public bool GetLaserOption(ref byte laserOption)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_LASER, ref buf))
            {
                // The raw byte is passed back unchanged. The meaning of each value is left to the
                // caller.
                laserOption = buf[0];
                return true;
            }
            return false;
        }

        public bool GetLaserControlOption(ref byte laserContolOption)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_LASER_CONTROL, ref buf))
            {
                laserContolOption = buf[0];
                return true;
            }
            return false;
        }

        public bool GetAreaScanOption(ref bool yes)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_AREA_SCAN, ref buf))
            {
                if (buf[0] == 1)
                    yes = true;
                else
                    yes = false;
                return true;
            }
            return false;
        }

        public bool GetActualIntegrationTimeOption(ref bool yes)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_ACT_INT_TIME, ref buf))
            {
                if (buf[0] == 1)
                    yes = true;
                else
                    yes = false;
                return true;
            }
            return false;
        }

        public bool GetHorizontalBinningOption(ref bool yes)
        {
            byte[] buf = new byte[1];
            if (device.GetCommand(VR_TIERED_COMMAND, (ushort)StrokerDevice.SecondTierCommands.SC_OPT_HORIZONTAL_BINNING, ref buf))
            {
                if (buf[0] == 1)
                    yes = true;
                else
                    yes = false;
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// Base version returns false without setting error, unlike the other unsupported defaults.
        /// A caller checking error after a false return here sees whatever an earlier call left
        /// there.
        /// </summary>
        virtual public bool LaserPowerGetSetpoint(ref short setpoint)
        {
            return false;
        }
        public bool LaserPowerGetSetpoint1(ref short setpoint)
        {
            byte[] buf = new byte[2];
            // Reuses the CCD temperature setpoint get code with index 1 instead of 0, and decodes
            // the two bytes little-endian exactly as CCDGetSetpoint does.
            if (device.GetCommand(VR_GET_CCD_TEMP_SETPOINT, ref buf, 0, 1))
            {
                setpoint = (short)(buf[0] + (buf[1] << 8));
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Base version returns false without sending anything or setting error. A subclass may
        /// override it, for example by calling LaserPowerSetSetpoint1.
        /// </summary>
        virtual public bool LaserPowerSetSetpoint(ushort setpoint)
        {
            return false;
        }

        public bool LaserPowerSetSetpoint1(ushort setpoint)
        {
            byte[] data = new byte[1];
            // Same command and argument layout as CCDSetSetpoint, except the index is 1. The
            // setpoint travels in the value argument and the one-byte array is the data argument.
            return device.SetCommand(VR_SET_CCD_TEMP_SETPOINT, data, setpoint, 1);
        }
    }

}
