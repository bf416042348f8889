/*
 * Wraps one device, found by vendor and product id, behind a single class. The constructor
 * searches with a generic BasicStroker handler, then SelectDevice swaps in the handler class
 * matching the reported product id while keeping the same driver object. Later calls go through
 * myStrokerDevice, so each public method's result depends on which handler was chosen; most
 * methods are one-line forwards with no state of their own. The IsDevice... properties classify
 * the chosen handler by the integer type code SelectDevice stored on it.
 */
using System;
using System.IO.Ports;

namespace StrokerSpace
{
    public class Stroker
    {
        /// <summary>
        /// The active handler; assigned only in the constructor, first to the searching
        /// BasicStroker and then possibly to the one SelectDevice returns.
        /// </summary>
        private StrokerDeviceSpace.StrokerDevice myStrokerDevice;
        /// <summary>
        /// Codes stored in the handler's strokerDeviceType; the IsDevice... properties compare
        /// against them after casting to int.
        /// </summary>
        private enum StrokerDeviceType
        {
            Undefined = 0,
            BasicStroker = 1,
            BeltarixStrokerArm = 2,
            EnhancedStroker = 3,
            EnhancedARM = 4,
            EnhancedStroker1064 = 5,
            BasicStroker1064 = 6,
        }

        public byte firmwareRevisionMajor = 0;
        public byte firmwareRevisionMinor = 0;

        public int pixelCount = 1024;   // supply a default

        /// <summary>
        /// A BasicStroker is made first only to search for the device; once found, it is swapped
        /// for the handler matching the reported product id, passing on the same driver object.
        /// An id with no handler of its own keeps the searching BasicStroker, of type Undefined.
        /// </summary>
        public Stroker(int vid, int pid)
        {
            myStrokerDevice = new StrokerDeviceSpace.BasicStroker();
            // When FindDevice returns false the searching BasicStroker stays, SelectDevice is
            // never called, and every later call goes to that handler.
            if (myStrokerDevice.FindDevice(vid, pid))
            {
                // SelectDevice returns null for unlisted ids and for 0x000A/0x000B; the searching
                // handler then stays.
                myStrokerDevice = SelectDevice(myStrokerDevice.ProductId,
                                               myStrokerDevice.device) ?? myStrokerDevice;
            }

        }

        /// <summary>
        /// Error, Product and SerialNumber read straight from the current handler, so after a swap
        /// they report the new handler's values, not the searching one's.
        /// </summary>
        public String Error
        {
            get { return myStrokerDevice.error; }
        }

        public String Product
        {
            get { return myStrokerDevice.Product; }
        }

        public String SerialNumber
        {
            get { return myStrokerDevice.SerialNumber; }
        }

        /// <summary>
        /// True only for type BeltarixStrokerArm, which SelectDevice sets for ids 0x0009 and
        /// 0xFFFF.
        /// </summary>
        public Boolean IsDeviceBeltarixStroker
        {
            // Unlike the Enhanced checks below, this getter and the next two do not test for null.
            get { if (myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.BeltarixStrokerArm) return true; else return false; }
        }

        /// <summary>
        /// True for BasicStroker or EnhancedStroker types, so a device with id 0x1000 makes both
        /// this and IsDeviceEnhancedStroker true; EnhancedARM and the 1064 types are excluded.
        /// </summary>
        public Boolean IsDeviceStroker
        {
            get
            {
                if (myStrokerDevice.strokerDeviceType == (int) StrokerDeviceType.BasicStroker ||
                    myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.EnhancedStroker)
                    return true;
                else return false;
            }
        }
        /// <summary>
        /// True for either 1064 type. A device with id 0x2000 answers true here and in
        /// IsDeviceEnhancedStrokerInGas, but false in IsDeviceStroker.
        /// </summary>
        public Boolean IsDeviceStrokerInGas
        {
            get
            {
                if (myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.BasicStroker1064 ||
                    myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.EnhancedStroker1064)
                    return true;
                else return false;
            }
        }
        public Boolean IsDeviceEnhancedStrokerInGas
        {
            get
            {
                if (myStrokerDevice != null)
                    if (myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.EnhancedStroker1064) return true;
                return false;
            }
        }

        public Boolean IsDeviceEnhancedStroker
        {
            get
            {
                if (myStrokerDevice != null)
                    if (myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.EnhancedStroker) return true;
                return false;
            }
        }

        /// <summary>
        /// True only for type EnhancedARM, which SelectDevice sets for id 0x4000; such a device is
        /// false for every other IsDevice... property.
        /// </summary>
        public Boolean IsDeviceEnhancedARM
        {
            get
            {
                if (myStrokerDevice != null)
                    if (myStrokerDevice.strokerDeviceType == (int)StrokerDeviceType.EnhancedARM) return true;
                return false;
            }
        }

        /// <summary>
        /// The only forward that checks for a null handler. result and eventsAlreadyAdded go by
        /// reference, so whatever the handler writes into them reaches the caller; the two event
        /// handlers are passed on as given.
        /// </summary>
        public Boolean ConnectDevice(ref String result, ref Boolean eventsAlreadyAdded, EventHandler DeviceRemoved, EventHandler DeviceAttached)
        {
            if (myStrokerDevice == null) return false;
            return myStrokerDevice.ConnectDevice(ref result, ref eventsAlreadyAdded, DeviceRemoved, DeviceAttached);
        }

        /// <summary>
        /// Maps a product id to a new handler of the matching class, records its type code, and
        /// hands it the driver found during the search. This class does not call FindDevice again
        /// afterwards.
        /// </summary>
        private StrokerDeviceSpace.StrokerDevice SelectDevice(Int32 id,
                                           StrokerDriverSpace.StrokerDriver driver)
        {
            StrokerDeviceSpace.StrokerDevice strokerDevice;
            switch (id)
            {
                // Original Australian spectrometer VID/PID 
                case 0x0000:
                case 0x0001:
                case 0x0002:
                case 0x0005:
                case 0x0006:
                case 0x0007:
                case 0x0008:
                    // Ids 0x0000-0x0002 and 0x0005-0x0008 get a BasicStroker of type BasicStroker;
                    // 0x0003 and 0x0004 are not listed and go to default.
                    strokerDevice = new StrokerDeviceSpace.BasicStroker();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.BasicStroker;
                    strokerDevice.device = driver;
                    return strokerDevice;


                // 0xFFFF is handled as an BeltarixStroker ARM along with 0x0009.
                case 0x0009: // Beltarix Stroker
                case 0xFFFF:
                    strokerDevice = new StrokerDeviceSpace.BeltarixStrokerARM();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.BeltarixStrokerArm;
                    strokerDevice.device = driver;
                    return strokerDevice;


                // Later Australian spectrometer VID/PID
                case 0x000A:
                case 0x000B:
                    return null;

                // Ocean Optics vid/pid ?
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x15:
                case 0x16:

                // Belleto Photonics vid/pid Stroker
                case 0x22:
                case 0x23:
                case 0x24:
                case 0x25:
                case 0x26:   
                case 0x27:            
                case 0x28:
                case 0x29:
                          
                // Belleto Photonics vid/pid Gobi
                case 0x30:
                case 0x31:
                case 0x32:
                case 0x33:
                case 0x34:



                    // Every label from 0x12 to 0x34 above falls through to here, as C# allows
                    // stacked empty case labels, so ids such as 0x16, 0x29 and 0x30 all get a
                    // BasicStroker. Unlisted ids between them, such as 0x17 or 0x2A, go to
                    // default.
                    strokerDevice = new StrokerDeviceSpace.BasicStroker();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.BasicStroker;
                    strokerDevice.device = driver;
                    return strokerDevice;


                // Belleto Photonics vid/pid Enhanced Stroker
                case 0x1000:
                    strokerDevice = new StrokerDeviceSpace.EnhancedStroker();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.EnhancedStroker;
                    strokerDevice.device = driver;
                    return strokerDevice;

                // Belleto Photonics vid/pid 1064 Enhanced Stroker
                case 0x2000:
                    // 0x2000 is the only id that yields type EnhancedStroker1064.
                    strokerDevice = new StrokerDeviceSpace.EnhancedStroker1064();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.EnhancedStroker1064;
                    strokerDevice.device = driver;
                    return strokerDevice;


                // Belleto Photonics vid/pid Enhanced ARM
                case 0x4000:
                    strokerDevice = new StrokerDeviceSpace.EnhancedARM();
                    strokerDevice.strokerDeviceType = (int)StrokerDeviceType.EnhancedARM;
                    strokerDevice.device = driver;
                    return strokerDevice;
                // Any id not listed has no handler of its own.
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// EEPROM access forwards buf, value and index as given; EEPROMRead takes buf by reference,
        /// so the handler can fill the caller's array or assign a new one.
        /// </summary>
        public bool EEPROMRead(ref byte[] buf, ushort value, ushort index)
        {
            return myStrokerDevice.EEPROMRead(ref buf, value, index);
        }
        public bool EEPROMWrite(byte[] buf, ushort value, ushort index)
        {
            return myStrokerDevice.EEPROMWrite(buf, value, index);
        }

        /// <summary>
        /// From here on each method is a one-line forward to the handler chosen in the constructor,
        /// with no null check, so its result and any exception come from that handler.
        /// </summary>
        public bool GetCodeRevision(ref string revision)
        {
            return myStrokerDevice.GetCodeRevision(ref revision);
        }

        /// <summary>
        /// ref buffers in these forwards let the handler return data by filling or reassigning the
        /// caller's array.
        /// </summary>
        public bool PollData(ref byte[] buf)
        {
            return myStrokerDevice.PollData(ref buf);
        }

        public bool GetFPGACompOptions(ref byte[] buf)
        {
            return myStrokerDevice.GetFPGACompOptions(ref buf);
        }   
        
        /// <summary>
        /// The laser modulation setters take decimal while the getters return raw bytes through
        /// buf; any conversion or decoding happens in the handler or the caller, not here.
        /// </summary>
        public bool LaserModulationDuration(decimal duration)
        {
            return myStrokerDevice.LaserModulationDuration(duration);
        }

        public bool LaserModulationGetDuration(ref byte[] buf)
        {
            return myStrokerDevice.LaserModulationGetDuration(ref buf);
        }

        public bool LaserModulationGetWidth(ref byte[] buf)
        {
            return myStrokerDevice.LaserModulationGetWidth(ref buf);
        }

        public bool LaserModulationSetWidth(decimal value)
        {
            return myStrokerDevice.LaserModulationSetWidth(value);
        }

        public bool LaserModulationSetDelay(decimal value)
        {
            return myStrokerDevice.LaserModulationSetDelay(value);
        }

        public bool LaserModulationGetDelay(ref byte[] buf)
        {
            return myStrokerDevice.LaserModulationGetDelay(ref buf);
        }
        public bool LaserModulationSetPeriod(decimal value)
        {
            return myStrokerDevice.LaserModulationSetPeriod(value);
        }
        public bool LaserModulationGetPeriod(ref byte[] buf)
        {
            return myStrokerDevice.LaserModulationGetPeriod(ref buf);
        }

        public bool SetLaserModulation(Boolean on)
        {
            return myStrokerDevice.SetLaserModulation(on);
        }

        public bool GetLaserModulationSetting(ref Boolean on)
        {
            return myStrokerDevice.GetLaserModulationSetting(ref on);
        }

        public bool CCDDataSource(Boolean on)
        {
            return myStrokerDevice.CCDDataSource(on);
        }

        public bool GetFPGARevision(ref string rev)
        {
            return myStrokerDevice.GetFPGARevision(ref rev);
        }

        public bool FPGAReset()
        {
            return myStrokerDevice.FPGAReset();
        }

        /// <summary>
        /// page and config pass straight through; this class does not interpret the page bytes.
        /// </summary>
        public bool GetModelInformation(byte page, ref byte[] config)
        {
            return myStrokerDevice.GetModelInformation(page, ref config);
        }

        public bool SetModelInformation(byte page, byte[] config)
        {
            return myStrokerDevice.SetModelInformation(page, config);
        }

        /// <summary>
        /// In the getters from here on, the bool return is the handler's success flag and the ref
        /// value is whatever the handler left in it.
        /// </summary>
        public bool GetSensorLineLength(ref Int16 lineLength)
        {
            return myStrokerDevice.GetSensorLineLength(ref lineLength);
        }

        public bool GetIntegrationTime(ref Int16 time)
        {
            return myStrokerDevice.GetIntegrationTime(ref time);
        }

        /// <summary>
        /// SetIntegrationTime and SetOffset take decimal but GetIntegrationTime and GetOffset
        /// return Int16, so the handler decides how a fractional or large value is stored.
        /// </summary>
        public bool SetIntegrationTime(decimal integrationTime)
        {
            return myStrokerDevice.SetIntegrationTime(integrationTime);
        }

        public bool SetOffset(decimal offset)
        {
            return myStrokerDevice.SetOffset(offset);
        }
        public bool GetOffset(ref Int16 offset)
        {
            return myStrokerDevice.GetOffset(ref offset);
        }
        /// <summary>
        /// Several setter and getter pairs differ in sign or width. Gain, CCD setpoint, frame
        /// count, threshold and laser power setpoint are set as unsigned 16-bit values but read
        /// back as Int16, and trigger delay is set as UInt32 but read as Int32.
        /// </summary>
        public bool SetGain(ushort gain)
        {
            return myStrokerDevice.SetGain(gain);
        }
        public bool GetGain(ref Int16 gain)
        {
            return myStrokerDevice.GetGain(ref gain);
        }

        public bool SetLaser(Boolean on)
        {
            return myStrokerDevice.SetLaser(on);
        }

        public bool GetLaserSetting(ref Boolean on)
        {
            return myStrokerDevice.GetLaserSetting(ref on);
        }

        public bool GetCCDImage(ref byte[] buf)
        {
            return myStrokerDevice.GetCCDImage(ref buf);
        }

        /// <summary>
        /// cmd goes to the handler as given, and its one-byte reply comes back through response.
        /// </summary>
        public bool xsvfSendCommand(byte[] cmd, ref byte response)
        {
            return myStrokerDevice.xsvfSendCommand(cmd, ref response);
        }

        /// <summary>
        /// DiagInfo and GetTestPattern return the handler's string directly instead of a success
        /// flag.
        /// </summary>
        public string DiagInfo()
        {
            return myStrokerDevice.DiagInfo();
        }

        public string GetTestPattern()
        {
            return myStrokerDevice.GetTestPattern();
        }

        public Boolean SetTriggerSource(Boolean ext)
        {
            return myStrokerDevice.SetTriggerSource(ext);
        }

        public Boolean GetCCDTrigger(ref Boolean external)
        {
            return myStrokerDevice.GetCCDTrigger(ref external);
        }

        public Boolean SetTriggerOutput(Boolean trigger)
        {
            return myStrokerDevice.SetTriggerOutput(trigger);
        }

        public Boolean GetTriggerOutput(ref Boolean trigger)
        {
            return myStrokerDevice.GetTriggerOutput(ref trigger);
        }

        public Boolean GetLaserTemperature(ref Int16 temperature)
        {
            return myStrokerDevice.GetLaserTemperature(ref temperature);
        }

        public Boolean CCDTempControlEnable(Boolean on)
        {
            return myStrokerDevice.CCDTempControlEnable(on);
        }

        public Boolean GetCCDTempControlEnable(ref Boolean on)
        {
            return myStrokerDevice.GetCCDTempControlEnable(ref on);
        }

        public Boolean GetCCDTemperature(ref Int16 temperature)
        {
            return myStrokerDevice.GetCCDTemperature(ref temperature);
        }

        public Boolean CCDSetSetpoint(UInt16 setpoint)
        {
            return myStrokerDevice.CCDSetSetpoint(setpoint);
        }

        public Boolean CCDGetSetpoint(ref Int16 setpoint)
        {
            return myStrokerDevice.CCDGetSetpoint(ref setpoint);
        }

        public Boolean GetActualIntegrationTime(ref Int32 time)
        {
            return myStrokerDevice.GetActualIntegrationTime(ref time);
        }

        public Boolean SetContCCDMode(Boolean mode)
        {
            return myStrokerDevice.SetContCCDMode(mode);
        }

        public Boolean GetContCCDMode(ref Boolean mode)
        {
            return myStrokerDevice.GetContCCDMode(ref mode);
        }

        public Boolean SetNumberOfFrames(ushort cnt)
        {
            return myStrokerDevice.SetNumberOfFrames(cnt);
        }

        public Boolean GetNumberOfFrames(ref Int16 cnt)
        {
            return myStrokerDevice.GetNumberOfFrames(ref cnt);
        }

        public Boolean ThresholdSensingEnable(Boolean enable)
        {
            return myStrokerDevice.ThresholdSensingEnable(enable);
        }

        public Boolean SetThreshold(UInt16 threshold)
        {
            return myStrokerDevice.SetThreshold(threshold);
        }

        public Boolean GetSensingThreshold(ref Int16 threshold)
        {
            return myStrokerDevice.GetSensingThreshold(ref threshold);
        }

        public Boolean GetThresholdSensingMode(ref bool mode)
        {
            return myStrokerDevice.GetThresholdSensingMode(ref mode);
        }

        public Boolean LaserModulationLinkToIntegrationTime(Boolean link)
        {
            return myStrokerDevice.LaserModulationLinkToIntegrationTime(link);
        }

        public Boolean GetLaserModulationLinkToIntegrationTime(ref Boolean link)
        {
            return myStrokerDevice.GetLaserModulationLinkToIntegrationTime(ref link);
        }

        /// <summary>
        /// delay is a single byte passed on as given; the reply bytes come back through response.
        /// </summary>
        public Boolean SendPing(byte delay, ref byte[] response)
        {
            return myStrokerDevice.SendPing(delay, ref response);
        }

        public Boolean SetPassFailLED(byte state)
        {
            return myStrokerDevice.SetPassFailLED(state);
        }

        public Boolean GetFPGAConfigurationBlock(ref Int32 config)
        {
            return myStrokerDevice.GetFPGAConfigurationBlock(ref config);
        }

        public Boolean GetCalibrationBlock(ref Int32 config)
        {
            return myStrokerDevice.GetCalibrationBlock(ref config);
        }

        public Boolean GetSerialNumber(ref String num)
        {
            return myStrokerDevice.GetSerialNumber(ref num);
        }

        public Boolean SetSerialNumber(String num)
        {
            return myStrokerDevice.SetSerialNumber(num);
        }

        public Boolean GetARMConfig(ref byte[] data)
        {
            return myStrokerDevice.GetARMConfig(ref data);
        }

        public Boolean GetFPGAStatus(ref byte[] data)
        {
            return myStrokerDevice.GetFPGAStatus(ref data);
        }

        public Boolean SetTriggerDelay(UInt32 value)
        {
            return myStrokerDevice.SetTriggerDelay(value);
        }

        public Boolean GetTriggerDelay(ref Int32 value)
        {
            return myStrokerDevice.GetTriggerDelay(ref value);
        }

        public Boolean SetLaserRamp(Boolean on)
        {
            return myStrokerDevice.SetLaserRamp(on);
        }

        public Boolean GetLaserRamp(ref Boolean on)
        {
            return myStrokerDevice.GetLaserRamp(ref on);
        }

        /// <summary>
        /// The only virtual member, so a subclass of Stroker can replace how the pixel count is
        /// obtained. The default forwards to the handler and does not update the pixelCount field.
        /// </summary>
        public virtual Boolean GetPixelCount(ref Int16 value)
        {
            return myStrokerDevice.GetPixelCount(ref value);
        }

        public Boolean SetAreaScan(Boolean on)
        {
            return myStrokerDevice.SetAreaScan(on);
        }

        public Boolean GetAreaScanSetting(ref Boolean on)
        {
            return myStrokerDevice.GetAreaScanSetting(ref on);
        }

        public Boolean GetFPGAConfigurationRegister(ref Int16 value)
        {
            return myStrokerDevice.GetFPGAConfigurationRegister(ref value);
        }

        public Boolean ClearAcquireButtonPressed()
        {
            return myStrokerDevice.ClearAcquireButtonPressed();
        }

        public Boolean GetIntegrationTimeResolution(ref byte resolution)
        {
            return myStrokerDevice.GetIntegrationTimeResolution(ref resolution);
        }

        public Boolean GetDataHeaderOrTag(ref byte tag)
        {
            return myStrokerDevice.GetDataHeaderOrTag(ref tag);
        }

        /// <summary>
        /// The Get...Option methods from here report a bool or byte option value through ref, as
        /// the handler supplies it.
        /// </summary>
        public Boolean GetCFSelectOption(ref Boolean yes)
        {
            return myStrokerDevice.GetCFSelectOption(ref yes);
        }

        public bool GetLaserOption(ref byte laserOption)
        {
            return myStrokerDevice.GetLaserOption(ref laserOption);
        }

        public bool GetLaserControlOption(ref byte laserControlOption)
        {
            return myStrokerDevice.GetLaserControlOption(ref laserControlOption);
        }

        public Boolean GetAreaScanOption(ref Boolean yes)
        {
            return myStrokerDevice.GetAreaScanOption(ref yes);
        }

        public Boolean GetActualIntegrationTimeOption(ref Boolean yes)
        {
            return myStrokerDevice.GetActualIntegrationTimeOption(ref yes);
        }

        public Boolean GetHorizontalBinningOption(ref Boolean yes)
        {
            return myStrokerDevice.GetHorizontalBinningOption(ref yes);
        }

        public Boolean EnterDFUMode()
        {
            return myStrokerDevice.EnterDFUMode();
        }

        public Boolean LaserPowerGetSetpoint(ref Int16 setpoint)
        {
            return myStrokerDevice.LaserPowerGetSetpoint(ref setpoint);
        }

        public Boolean LaserPowerSetSetpoint(UInt16 setpoint)
        {
            return myStrokerDevice.LaserPowerSetSetpoint(setpoint);
        }

        /// <summary>
        /// errors is passed by reference, so the handler can supply an array of its own length.
        /// </summary>
        public Boolean GetErrorReport(ref Byte[] errors)
        {
            return myStrokerDevice.GetErrorReport(ref errors);
        }

        public bool ClearErrorReport()
        {
            return myStrokerDevice.ClearErrorReport();
        }

        /// <summary>
        /// Looks up text for a command byte through the handler; the mapping from byte to text
        /// belongs wholly to the handler.
        /// </summary>
        public string GetCommandDescription(byte cmd)
        {
            return myStrokerDevice.GetCommandDescription(cmd);
        }
    }
}
