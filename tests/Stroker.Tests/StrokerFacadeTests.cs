using System;
using System.Linq;
using ErrorReportingSpace;
using ModelConfigurationFormatSpace;
using Xunit;

namespace Stroker.Tests
{
    /// <summary>
    /// What the Stroker facade does for its callers, through new Stroker(9386, 9) as the program
    /// creates it, against the simulated spectrometer on each family and USB stack.
    /// </summary>
    public class StrokerFacadeTests
    {
        const string Lib = "libusb", Cy = "cyusb";
        const string Basic = "0x0001", Beltarix = "0x0009", Enhanced = "0x1000", InGas = "0x2000", Arm = "0x4000";
        const string NotValid = "Command not valid for this version of Stroker.";

        delegate bool Read<T>(ref T value);

        static void On(string stack, string pid, Action<StrokerSpace.Stroker> job)
        {
            Ui.Run(() => job(new StrokerSpace.Stroker(9386, 9)), stack, pid);
        }

        static bool IsArm(string pid) => pid == Arm || pid == Beltarix;

        static T Got<T>(Read<T> get)
        {
            T value = default(T);
            Assert.True(get(ref value));
            return value;
        }

        static void Toggle(Func<bool, bool> set, Read<bool> get)
        {
            foreach (bool on in new[] { true, false, true })
            {
                Assert.True(set(on));
                Assert.Equal(on, Got(get));
            }
        }

        static byte[] RandomBytes(int count)
        {
            var bytes = new byte[count];
            new Random().NextBytes(bytes);
            return bytes;
        }

        [Theory]
        [InlineData(Lib, Basic, "IsDeviceStroker", "3.4")]
        [InlineData(Lib, Beltarix, "IsDeviceBeltarixStroker", "2.0.1")]
        [InlineData(Lib, Enhanced, "IsDeviceStroker IsDeviceEnhancedStroker", "1.2.3.4")]
        [InlineData(Lib, InGas, "IsDeviceStrokerInGas IsDeviceEnhancedStrokerInGas", "1.2.3.4")]
        [InlineData(Lib, Arm, "IsDeviceEnhancedARM", "1.2.3.4")]
        [InlineData(Cy, Arm, "IsDeviceEnhancedARM", "1.2.3.4")]
        [InlineData(Lib, "0x000A", "", "3.4")]     // no handler of its own: the basic one stays
        public void Identity_FamilyByProductId_ConnectLine_Names_Revisions(string stack, string pid, string family, string revision)
        {
            On(stack, pid, s =>
            {
                var kinds = typeof(StrokerSpace.Stroker).GetProperties()
                    .Where(p => p.Name.StartsWith("IsDevice") && (bool)p.GetValue(s)).Select(p => p.Name);
                Assert.Equal(family, string.Join(" ", kinds.OrderBy(k => k.Length)));

                string result = null;
                bool eventsAdded = false;
                Assert.True(s.ConnectDevice(ref result, ref eventsAdded, (o, e) => { }, (o, e) => { }));
                Assert.Equal("Stroker spectrometer found 0x24AA " + pid + " Belleto Photonics Stroker SIM00001", result);
                // Only the Cypress driver registers the handlers on its device list.
                Assert.Equal(stack == Cy, eventsAdded);
                Assert.Equal("Stroker", s.Product);
                Assert.Equal("SIM00001", s.SerialNumber);
                Assert.Equal(revision, Got<string>(s.GetCodeRevision));
                Assert.Equal("01.2.07", Got<string>(s.GetFPGARevision));
                if (stack != Cy)
                    return;
                // The Cypress driver refuses commands until it has a device, then finds it by its ids.
                var driver = new StrokerDriverSpace.UsingCypressDriver();
                bool on = false;
                byte[] reply = new byte[1];
                Assert.False(driver.GetCommand(0xd4, ref on));
                Assert.False(driver.SetCommand(0xb2, 1u) || driver.SetCommand(0xb2, (ushort)1) ||
                             driver.SetCommand(0xb2, 1m) || driver.SetCommand(0xb2, (byte)1, ref reply));
                int id = Convert.ToInt32(pid, 16);
                Assert.True(driver.FindDevice(9386, id) && driver.FindDevice(9386, id));
                Assert.Equal(id, driver.productID);
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Arm)]
        [InlineData(Cy, Beltarix)]
        [InlineData(Lib, Enhanced)]
        [InlineData(Cy, InGas)]
        public void AcquisitionSettings_SetThenGet(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                Assert.True(s.SetIntegrationTime(300m));
                Assert.Equal(300, Got<short>(s.GetIntegrationTime));
                // The 1064 family has no actual integration time request: the time reads 0.
                int actual = -1;
                Assert.Equal(pid != InGas, s.GetActualIntegrationTime(ref actual));
                Assert.Equal(pid != InGas ? 300000 : 0, actual);

                Assert.True(s.SetOffset(12m));
                Assert.True(s.SetGain(7));
                Assert.True(s.SetNumberOfFrames(5));
                Assert.True(s.SetThreshold(2000));
                Assert.Equal(12, Got<short>(s.GetOffset));
                Assert.Equal(7, Got<short>(s.GetGain));
                Assert.Equal(5, Got<short>(s.GetNumberOfFrames));
                Assert.Equal(2000, Got<short>(s.GetSensingThreshold));

                Toggle(s.SetContCCDMode, s.GetContCCDMode);
                Toggle(s.ThresholdSensingEnable, s.GetThresholdSensingMode);
                Toggle(s.SetTriggerSource, s.GetCCDTrigger);
                Toggle(s.SetTriggerOutput, s.GetTriggerOutput);

                // The libusb driver's SetCommand(byte, uint) refuses by design; the Cypress driver
                // splits the delay over wValue and wIndex and reads 3 bytes back.
                Assert.Equal(IsArm(pid) && stack == Cy, s.SetTriggerDelay(0x123456));
                if (IsArm(pid) && stack == Cy)
                    Assert.Equal(0x123456, Got<int>(s.GetTriggerDelay));

                if (IsArm(pid))
                    Toggle(s.SetAreaScan, s.GetAreaScanSetting);
                else
                {
                    Assert.False(s.SetTriggerDelay(1));
                    Assert.Equal(NotValid, s.Error);
                    Assert.False(s.SetAreaScan(true));
                    Assert.Equal(NotValid, s.Error);
                }
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Arm)]
        [InlineData(Lib, Beltarix)]
        [InlineData(Cy, Enhanced)]
        public void LaserAndModulation_SetThenGet_FortyBitValuesRoundTrip(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                Toggle(s.SetLaser, s.GetLaserSetting);
                Toggle(s.SetLaserModulation, s.GetLaserModulationSetting);
                Toggle(s.LaserModulationLinkToIntegrationTime, s.GetLaserModulationLinkToIntegrationTime);

                var modulation = new (Func<decimal, bool> set, Read<byte[]> get)[]
                {
                    (s.LaserModulationDuration, s.LaserModulationGetDuration),
                    (s.LaserModulationSetWidth, s.LaserModulationGetWidth),
                    (s.LaserModulationSetDelay, s.LaserModulationGetDelay),
                    (s.LaserModulationSetPeriod, s.LaserModulationGetPeriod),
                };
                // All four are set before any is read, each to its own 40-bit value.
                for (int i = 0; i < modulation.Length; i++)
                    Assert.True(modulation[i].set(0xAB12345670L + i));
                for (int i = 0; i < modulation.Length; i++)
                {
                    byte[] back = new byte[5];
                    Assert.True(modulation[i].get(ref back));
                    Assert.Equal(BitConverter.GetBytes(0xAB12345670L + i).Take(5), back);
                }

                if (IsArm(pid))
                    Toggle(s.SetLaserRamp, s.GetLaserRamp);
                else
                {
                    Assert.False(s.SetLaserRamp(true));
                    Assert.Equal(NotValid, s.Error);
                }

                // Only the Enhanced ARM has the laser power setpoint (tiered 15 and 16).
                Assert.Equal(pid == Arm, s.LaserPowerSetSetpoint(1234));
                short power = 0;
                Assert.Equal(pid == Arm, s.LaserPowerGetSetpoint(ref power));
                Assert.Equal(pid == Arm ? 1234 : 0, power);
            });
        }

        [Theory]
        [InlineData(Lib)]
        [InlineData(Cy)]
        public void Temperature_ControlSetpointAndReadings(string stack)
        {
            On(stack, Arm, s =>
            {
                Assert.True(s.CCDSetSetpoint(300));
                Assert.Equal(300, Got<short>(s.CCDGetSetpoint));

                Assert.True(s.CCDTempControlEnable(false));
                Assert.False(Got<bool>(s.GetCCDTempControlEnable));
                Assert.Equal(25, Got<short>(s.GetCCDTemperature));

                // With control on, the CCD sits at its setpoint.
                Assert.True(s.CCDTempControlEnable(true));
                Assert.True(Got<bool>(s.GetCCDTempControlEnable));
                Assert.Equal(300, Got<short>(s.GetCCDTemperature));
                Assert.Equal(25, Got<short>(s.GetLaserTemperature));
                Assert.True(s.CCDTempControlEnable(false));
            });
        }

        [Theory]
        [InlineData(Lib)]
        [InlineData(Cy)]
        public void Image_FollowsIntegrationTime_RampFromTheDataSource(string stack)
        {
            On(stack, Arm, s =>
            {
                Assert.True(s.CCDDataSource(false));
                Assert.True(s.SetIntegrationTime(77m));
                byte[] frame = new byte[2048];
                // The Cypress driver does no block reads by design.
                Assert.Equal(stack == Lib, s.GetCCDImage(ref frame));
                if (stack == Cy)
                    return;
                ushort[] Pixels() => Enumerable.Range(0, 1024).Select(i => BitConverter.ToUInt16(frame, 2 * i)).ToArray();
                Assert.Equal(Enumerable.Repeat((ushort)77, 1024), Pixels());

                Assert.True(s.CCDDataSource(true));
                Assert.True(s.GetCCDImage(ref frame));
                Assert.Equal(Enumerable.Range(0, 1024).Select(i => (ushort)i), Pixels());
                Assert.True(s.CCDDataSource(false));
            });
        }

        [Theory]
        [InlineData(Lib, Basic)]
        [InlineData(Cy, Enhanced)]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Beltarix)]
        public void EEPROM_WriteThenRead(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                byte[] data = RandomBytes(64), back = new byte[64];
                Assert.True(s.EEPROMWrite(data, 0x1000, 0));
                Assert.True(s.EEPROMRead(ref back, 0x1000, 0));
                Assert.Equal(data, back);
            });
        }

        [Theory]
        [InlineData(Lib, Enhanced)]
        [InlineData(Cy, InGas)]
        [InlineData(Cy, Arm)]
        [InlineData(Lib, Arm)]
        [InlineData(Lib, Basic)]
        [InlineData(Cy, Beltarix)]
        public void ModelPages_SetThenGet_InTheEEPROMModelArea(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                bool pages = !IsArm(pid) && pid != Basic || pid == Arm;
                byte[] page = RandomBytes(64), back = null, memory = new byte[64];
                Assert.Equal(pages, s.SetModelInformation(3, page));
                Assert.Equal(pages, s.GetModelInformation(3, ref back));
                if (!pages)
                {
                    Assert.Equal("Feature Identfication not supported.", s.Error);
                    return;
                }
                Assert.Equal(page, back);
                // Page n is EEPROM 0x3C00 + 64 n, as the Diagnostics window reads it.
                Assert.True(s.EEPROMRead(ref memory, 0x3CC0, 0));
                Assert.Equal(page, memory);
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, InGas)]
        [InlineData(Lib, Basic)]
        public void CompilationOptions_AndTheOptionQueriesAgree(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                Assert.Equal(1024, Got<short>(s.GetSensorLineLength));
                byte[] register = null;
                byte resolution = 0;
                // The Basic family has no tiered request.
                Assert.Equal(pid != Basic, s.GetFPGACompOptions(ref register));
                Assert.Equal(pid != Basic, s.GetIntegrationTimeResolution(ref resolution));
                if (pid == Basic)
                    return;

                var options = new CompilationOptions();
                options.Parse(register[0] + register[1] * 256);
                Assert.NotEqual(0xFF, register[0]);
                Assert.Equal(options.intTimeRes, resolution);
                Assert.Equal(options.dataHdrTag, Got<byte>(s.GetDataHeaderOrTag));
                Assert.Equal(options.CFSelect, Got<bool>(s.GetCFSelectOption));
                Assert.Equal(options.laser, Got<byte>(s.GetLaserOption));
                Assert.Equal(options.laserControl, Got<byte>(s.GetLaserControlOption));
                Assert.Equal(options.areaScan, Got<bool>(s.GetAreaScanOption));
                Assert.Equal(options.actualIntegrationTime, Got<bool>(s.GetActualIntegrationTimeOption));
                Assert.Equal(options.horizontalBinning, Got<bool>(s.GetHorizontalBinningOption));
                // The options describe the family: ARM has area scan, the 1064 no actual time.
                Assert.Equal(pid == Arm, options.areaScan);
                Assert.Equal(pid != InGas, options.actualIntegrationTime);
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Arm)]
        [InlineData(Cy, Beltarix)]
        [InlineData(Lib, Enhanced)]
        public void SerialNumber_SetThenGet_CutTo15Characters(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                string serial = "SN-" + stack + pid, back = null;
                Assert.Equal(IsArm(pid), s.SetSerialNumber(serial));
                Assert.Equal(IsArm(pid), s.GetSerialNumber(ref back));
                if (!IsArm(pid))
                {
                    Assert.Equal(NotValid, s.Error);
                    return;
                }
                Assert.Equal(serial, back);
                Assert.True(s.SetSerialNumber("ABCDEFGHIJKLMNOPQRS"));
                Assert.Equal("ABCDEFGHIJKLMNO", Got<string>(s.GetSerialNumber));
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Arm)]
        [InlineData(Lib, Enhanced)]
        public void ErrorReport_ListsUnservedRequests_AndClears(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                byte[] report = new byte[9], page = null;
                Assert.Equal(pid == Arm, s.ClearErrorReport());
                if (pid != Arm)
                {
                    Assert.False(s.GetErrorReport(ref report));
                    return;
                }
                // Page 16 lies past the 16 KiB EEPROM: the device refuses the tiered request.
                Assert.False(s.GetModelInformation(16, ref page));
                Assert.True(s.GetErrorReport(ref report));
                Assert.Equal(new byte[] { 1, 1, 1, 0x00, 0x14, 0xFF, 0, 0, 0 }, report);
                Assert.Contains("ERROR_GENERAL_USB\t0xFF\tVR_TIERED_COMMAND", new ErrorReporting(s).ParseErrorReport(report));

                Assert.True(s.ClearErrorReport());
                Assert.True(s.GetErrorReport(ref report));
                Assert.Equal(new byte[] { 1, 1, 0, 0, 0, 0, 0, 0, 0 }, report);
            });
        }

        [Theory]
        [InlineData(Lib, Beltarix)]
        [InlineData(Cy, Beltarix)]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Enhanced)]
        public void RequestsWithoutAReply_XSVF_DFU_Reset_Button_Ping_LED(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                byte status = 0;
                Assert.True(s.xsvfSendCommand(new byte[] { 0x07, 0x20, 0x00 }, ref status));
                Assert.Equal(1, status);
                Assert.Equal(IsArm(pid), s.EnterDFUMode());
                // The libusb driver sends no request without data, by design.
                Assert.Equal(stack == Cy, s.FPGAReset());
                Assert.Equal(stack == Cy && pid == Beltarix, s.ClearAcquireButtonPressed());

                byte[] response = new byte[4];
                Assert.Equal(pid == Beltarix, s.SendPing(10, ref response));
                // On the Cypress stack the ping is an IN transfer and reads back the byte 1.
                Assert.Equal(stack == Cy && pid == Beltarix ? 1 : 0, response[0]);
                Assert.Equal(pid == Beltarix, s.SetPassFailLED(1));
            });
        }

        [Theory]
        [InlineData(Lib, Arm)]
        [InlineData(Cy, Beltarix)]
        [InlineData(Lib, Enhanced)]
        public void ArmOnlyReads_OtherFamiliesRefuseWithTheirText(string stack, string pid)
        {
            On(stack, pid, s =>
            {
                short pixels = 0, configuration = 0;
                Assert.Equal(IsArm(pid), s.GetPixelCount(ref pixels));
                Assert.Equal(IsArm(pid), s.GetFPGAConfigurationRegister(ref configuration));
                if (IsArm(pid))
                {
                    Assert.Equal(1024, pixels);
                    Assert.Equal(0x12, configuration);
                }
                else
                    Assert.Equal(NotValid, s.Error);
            });
        }
    }
}
