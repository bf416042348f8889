using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PassFailLEDSpace;
using ModelConfigurationFormatSpace;
using WindowsFormsApplication1;
using Xunit;

namespace Bluetooth.Tests
{
    /// <summary>Starts the Bluetooth serial stand-in (stubs/bluetooth) and connects to its pty.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process proc;
        public readonly string Port;
        public readonly BluetoothCommunications Comm = new BluetoothCommunications();

        /// <summary>
        /// The fixture is shared by the whole "bluetooth" collection, so every test uses one
        /// process and one connection, runs serially, and sees state left by the others.
        /// </summary>
        public StandIn()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the build output to the folder holding the script, and throws once the
            // file system root is passed.
            while (!File.Exists(Path.Combine(dir.FullName, "stubs/bluetooth/btstandin.py")))
                dir = dir.Parent ?? throw new FileNotFoundException("stubs/bluetooth/btstandin.py");
            var psi = new ProcessStartInfo("python3") { RedirectStandardOutput = true, UseShellExecute = false };
            psi.ArgumentList.Add(Path.Combine(dir.FullName, "stubs/bluetooth/btstandin.py"));
            psi.ArgumentList.Add("--pressed");
            proc = Process.Start(psi);
            Port = proc.StandardOutput.ReadLine();
            Comm.ConnectDevice(Port);
        }

        public void Dispose()
        {
            // Disconnects before the kill so the pty is closed while its other end still exists.
            Comm.DisconnectDevice();
            proc.Kill(true);                       // python3 may be a wrapper script
            proc.WaitForExit();
        }
    }

    [CollectionDefinition("bluetooth")]
    public class BluetoothCollection : ICollectionFixture<StandIn> { }

    /// <summary>Each test runs the window's commands, in the order its handlers send them.</summary>
    [Collection("bluetooth")]
    public class BluetoothTests
    {
        readonly BluetoothCommunications bt;
        public BluetoothTests(StandIn s) { bt = s.Comm; }

        [Fact]
        public void PortSelectionConnectsReadsNameAndFirmware()
        {
            Assert.True(bt.connected);
            string name = "";
            Assert.True(bt.GetBluetoothName(ref name));
            Assert.Equal("Stroker-BT", name);
            Assert.True(bt.ReadFirmwareRevision(out string rev));
            Assert.Equal("1.0.2.7", rev);
        }

        [Fact]
        public void ConnectToMissingPortFails()
        {
            var other = new BluetoothCommunications();
            // A port that does not exist must fail and leave connected false.
            Assert.False(other.ConnectDevice("/dev/ttyBT-missing"));
            Assert.False(other.connected);
        }

        [Fact]
        public void FpgaRevisionLedPingAndLaser()
        {
            Assert.True(bt.ReadFPGARevision(out string fpga));
            Assert.Equal("FPGA-01", fpga);
            foreach (var st in new[] { PassFailLED.PassFailLEDStates.PASS, PassFailLED.PassFailLEDStates.FAIL, PassFailLED.PassFailLEDStates.OFF })
                Assert.True(bt.SetPassFailLED(st));
            byte[] report = new byte[3];
            Assert.True(bt.Ping(3, ref report));
            Assert.Equal(1, report[0]);            // status; [1] button, [2] low battery
            Assert.Equal(0, report[2]);
            bool on = false;
            Assert.True(bt.SetLaser(true));
            Assert.True(bt.GetLaser(ref on) && on);
            Assert.True(bt.SetLaser(false));
            Assert.True(bt.GetLaser(ref on) && !on);
        }

        [Fact]
        public void IntegrationTimeOffsetGainAndPixelCount()
        {
            uint time = 0, actual = 0;
            // Three distinct bytes, so a swapped or dropped byte changes the value read back.
            Assert.True(bt.SetIntegrationTime(0xABCDEF));
            Assert.True(bt.GetIntegrationTime(ref time));
            Assert.True(bt.GetActualIntegrationTime(ref actual));
            Assert.Equal(0xABCDEFu, time);
            Assert.Equal(0xABCDEFu, actual);
            ushort offset = 0, gain = 0, pixels = 0;
            Assert.True(bt.SetCCDOffset(0xBEEF));
            Assert.True(bt.GetCCDSignalOffset(ref offset));
            Assert.Equal(0xBEEF, offset);
            Assert.True(bt.SetCCDSignalGain(513));
            Assert.True(bt.GetCCDSignalGain(ref gain));
            Assert.Equal(513, gain);
            Assert.True(bt.ReadPixelCount(ref pixels));
            Assert.Equal(1024, pixels);
        }

        [Fact]
        public void LaserModulationAndTriggerDelay()
        {
            ulong v = 0;
            // These values exceed 32 bits, so the upper byte has to survive the round trip.
            // 0x8000000001 sets both bit 39 and bit 0.
            Assert.True(bt.SetLaserModulationDuration(0xFFFFFFFFFF));
            Assert.True(bt.GetLaserModulationDuration(ref v));
            Assert.Equal(0xFFFFFFFFFFUL, v);
            Assert.True(bt.SetLaserModulationPulseDelay(0x123456789A));
            Assert.True(bt.GetLaserModulationPulseDelay(ref v));
            Assert.Equal(0x123456789AUL, v);
            Assert.True(bt.SetLaserModulationPeriod(1000000));
            Assert.True(bt.GetLaserModulationPeriod(ref v));
            Assert.Equal(1000000UL, v);
            Assert.True(bt.SetLaserModulationPulseWidth(0x8000000001));
            Assert.True(bt.GetLaserModulationPulseWidth(ref v));
            Assert.Equal(0x8000000001UL, v);
            bool on = false;
            Assert.True(bt.SetLaserModulation(true));
            Assert.True(bt.GetLaserModulation(ref on) && on);
            Assert.True(bt.SetLaserModulationLinkToIntegrationTime(true));
            Assert.True(bt.GetLaserModulationLinkToIntegrationTime(ref on) && on);
            Assert.True(bt.SetLaserModulationLinkToIntegrationTime(false));
            Assert.True(bt.GetLaserModulationLinkToIntegrationTime(ref on) && !on);
            uint delay = 0;
            Assert.True(bt.SetTriggerDelay(0xFFFFFF));
            Assert.True(bt.GetTriggerDelay(ref delay));
            Assert.Equal(0xFFFFFFu, delay);      // 24 bits on the wire
        }

        [Fact]
        public void CcdTemperatureSetpointAndAcquireButton()
        {
            ushort point = 0, temp = 0;
            Assert.True(bt.SetCCDTemperatureSetpoint(4095));
            Assert.True(bt.GetCCDTemperatureSetpoint(ref point));
            Assert.Equal(4095, point);
            Assert.True(bt.GetCCDTemperature(ref temp));
            Assert.Equal(4095, temp);              // the stand-in's TEC has settled
            byte[] report = new byte[3];
            Assert.True(bt.Ping(1, ref report));
            Assert.Equal(new byte[] { 1, 1, 0 }, report.Take(3));
            Assert.True(bt.ClearAcquireButtonPressed());
            Assert.True(bt.Ping(1, ref report));
            Assert.Equal(new byte[] { 1, 0, 0 }, report.Take(3));
        }

        [Fact]
        public void AcquireImageWithTestPattern()
        {
            ushort before = 0, after = 0;
            bool on = false;
            Assert.True(bt.GetFrameCount(ref before));
            Assert.True(bt.OutputTestPattern(true));
            Assert.True(bt.GetOutputTestPattern(ref on) && on);
            byte[] image = new byte[2048];
            Assert.True(bt.AcquireImage(ref image));
            // The test-pattern frame is 2048 bytes: header AA BB, trailer EE FF, and 1022
            // big-endian pixels between them ((2048 - 4) / 2).
            Assert.Equal(new byte[] { 0xAA, 0xBB }, image.Take(2));
            Assert.Equal(new byte[] { 0xEE, 0xFF }, image.Skip(2046).Take(2));
            for (int i = 0; i < 1022; i++)
                Assert.Equal(i, image[2 + 2 * i] * 256 + image[3 + 2 * i]);
            Assert.True(bt.OutputTestPattern(false));
            Assert.True(bt.GetOutputTestPattern(ref on) && !on);
            image = new byte[2048];
            Assert.True(bt.AcquireImage(ref image));
            Assert.NotEqual(0xAA, image[0]);       // a plain frame has no header
            Assert.True(bt.GetFrameCount(ref after));
            // Exactly two frames were acquired in this test. Tests in the collection run serially,
            // so no other acquire can fall in between.
            Assert.Equal(before + 2, after);

            // Five frames that arrive before one wait, more than the first buffer holds, all
            // reach the caller.
            using (var own = new StandIn())
            {
                // Its own BluetoothCommunications is closed so MySerialPort can open the pty
                // itself.
                own.Comm.DisconnectDevice();
                var port = new MySerialPortSpace.MySerialPort();
                Assert.True(port.ConnectDevice(own.Port));
                // The CRC covers only the three bytes between '<' and the CRC byte.
                byte crc = new CRCSpace.CRC().CalculateCRC(new byte[] { 0, 1, 0x0A }, 3);
                for (int i = 0; i < 5; i++)
                    Assert.True(port.SendData(new byte[] { (byte)'<', 0, 1, 0x0A, crc, (byte)'>', 0 }));
                Assert.True(port.WaitForResponse(out byte[] frames, 5 * 2048));
                // The first and fifth frames must match, which shows the later frames were not cut
                // or shifted.
                Assert.Equal(frames.Take(2048), frames.Skip(4 * 2048).Take(2048));
                port.DisconnectDevice();
            }
        }

        [Fact]
        public void UsbFullSpeedModelInformationAndOptions()
        {
            bool on = false;
            Assert.True(bt.SelectUSBFullSpeed(true));
            Assert.True(bt.GetSelectUSBFullSpeed(ref on) && on);
            Assert.True(bt.SelectUSBFullSpeed(false));
            Assert.True(bt.GetSelectUSBFullSpeed(ref on) && !on);

            byte[] page = new byte[64];
            var model = new ModelConfigurationFormat();
            Assert.True(bt.GetModelInformation(ref page));
            Assert.Equal(1, model.ParsePacket(page, 0));
            Assert.Equal(("BT-785", "BT0001", 115200, true, true),
                (model.modelNumber, model.serialNumber, model.baudrate, model.cooling, model.battery));

            byte[] reg = new byte[2];
            Assert.True(bt.GetFPGACompOptions(ref reg));
            Assert.Equal(new byte[] { 0x91, 0x20 }, reg.Take(2));
            var opt = new CompilationOptions();
            // The register arrives low byte first: { 0x91, 0x20 } gives 0x2091.
            opt.Parse(reg[1] * 256 + reg[0]);
            // The seed 0xFF makes a getter that never writes b fail the first compare, unless that
            // option really is 0xFF.
            byte b = 0xFF;
            bool f = false;
            Assert.True(bt.GetIntegrationTimeResolution(ref b)); Assert.Equal(opt.intTimeRes, b);
            Assert.True(bt.GetDataHeaderOrTag(ref b)); Assert.Equal(opt.dataHdrTag, b);
            Assert.True(bt.GetCFSelectOption(ref f)); Assert.Equal(opt.CFSelect, f);
            Assert.True(bt.GetLaserOption(ref b)); Assert.Equal(opt.laser, b);
            Assert.True(bt.GetLaserControlOption(ref b)); Assert.Equal(opt.laserControl, b);
            Assert.True(bt.GetAreaScanOption(ref f)); Assert.Equal(opt.areaScan, f);
            Assert.True(bt.GetActualIntegrationTimeOption(ref f)); Assert.Equal(opt.actualIntegrationTime, f);
            Assert.True(bt.GetHorizontalBinningOption(ref f)); Assert.Equal(opt.horizontalBinning, f);
        }
    }
}
