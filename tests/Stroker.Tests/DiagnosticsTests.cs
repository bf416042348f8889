using System;
using System.Linq;
using System.Text;
using WindowsFormsApplication1;
using Xunit;

namespace Stroker.Tests
{
    public class DiagnosticsTests
    {
        static Diagnostics Open()
        {
            return Ui.Shown(new Diagnostics(new StrokerSpace.Stroker(9386, 9)));
        }

        [Fact]
        public void EEPROMPagesAreClearedReadAndCorrupted()
        {
            Ui.Run(() =>
            {
                var diagnostics = Open();
                Ui.Find<System.Windows.Forms.NumericUpDown>(diagnostics, "numericUpDownPage").Value = 3;
                Assert.Contains("Page 3 cleared.", Ui.Click(diagnostics, "buttonClearPage"));
                string page = Ui.Click(diagnostics, "buttonReadEEPROMPage");
                Assert.Contains("Page 3", page);
                Assert.Contains("FF FF FF FF", page);
                Assert.DoesNotContain("FAILED", page);
                string[] dump = page.Substring(page.IndexOf("00000000")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[] { "00000000", "00000010", "00000020", "00000030" }, dump.Select(line => line.Substring(0, 8)));

                Ui.Find<System.Windows.Forms.RadioButton>(diagnostics, "radioButtonPageAll").Checked = true;
                Assert.Contains("Page 7 cleared.", Ui.Click(diagnostics, "buttonClearPage"));
                string all = Ui.Click(diagnostics, "buttonReadEEPROMPage");
                Assert.Contains("Page 0", all);
                Assert.Contains("Page 7", all);
                Assert.Contains("Firmware corrupted.", Ui.Click(diagnostics, "buttonProgramEEPROM"));
            });
        }

        [Theory]
        [InlineData("cyusb", "FPGA reset.")]
        [InlineData("libusb", "FPGA reset failed.")]
        public void FPGAResetGoesThroughTheDriver(string stack, string trace)
        {
            // The libusb driver does not send requests without data.
            Ui.Run(() => Assert.Contains(trace, Ui.Click(Open(), "buttonFPGAReset")), stack);
        }

        [Theory]
        [InlineData("libusb")]
        [InlineData("cyusb")]
        public void BeltarixOpticsButtonsReadTheDevice(string stack)
        {
            Ui.Run(() =>
            {
                var stroker = new StrokerSpace.Stroker(9386, 9);
                Assert.True(stroker.SetSerialNumber("BX-7"));
                var diagnostics = Ui.Shown(new Diagnostics(stroker));
                Assert.Contains("Serial number = BX-7\r\n", Ui.Click(diagnostics, "buttonGetSerialNumber"));
                Assert.Contains("FPGA Configuration Register = 0012\r\n\tUSB Speed = High", Ui.Click(diagnostics, "buttonGetFPGAConfigurationRegister"));
                Assert.Contains("FPGA config block = 131841\r\n", Ui.Click(diagnostics, "buttonGetFPGAConfigurationBlock"));
                Assert.Contains("Calibration block = 1300\r\n", Ui.Click(diagnostics, "buttonGetCalibrationBlock"));
                Assert.Contains("ARM config\r\n00000000   41 52 4D 01 00 04 00 00  10 27 00 00 E8 03 5A A5   ARM", Ui.Click(diagnostics, "buttonReadARMConfig"));
                Assert.Contains("FPGA status = 81\r\n", Ui.Click(diagnostics, "buttonGetFPGAStatusRegister"));
            }, stack, "0x0009");
        }

        [Fact]
        public void SerialNumberCarriesItsCRC8()
        {
            Ui.Run(() =>
            {
                var stroker = new StrokerSpace.Stroker(9386, 9);
                Assert.True(stroker.SetSerialNumber("123456789"));
                byte[] sent = new byte[16];
                StrokerStandIn.SimulatedSpectrometer.Control(0xC0, 0xA3, 0, 0, sent, sent.Length);
                Assert.Equal("123456789", Encoding.ASCII.GetString(sent, 0, 9));
                // CRC-8 (0x07) of "123456789" is 0xF4; the six zero pad bytes carry it on to 0x9B.
                Assert.Equal(0x9B, sent[15]);
            });
        }

        [Theory]
        [InlineData(new byte[] { 0xAA, 0xBB, 0, 1, 0, 2, 0, 3, 0xEE, 0xFF }, "Acquire data check passed")]
        [InlineData(new byte[] { 0xAB, 0xBB, 0, 1, 0, 2, 0, 3, 0xEE, 0xFF }, "First pixel bad.  Is test pattern enabled?")]
        [InlineData(new byte[] { 0xAA, 0xBB, 0, 1, 0, 2, 0, 3, 0xEE, 0xFE }, "Last pixel bad.")]
        [InlineData(new byte[] { 0xAA, 0xBB, 0, 1, 0, 5, 0, 3, 0xEE, 0xFF }, "Acquire data check FAILED  2 results")]
        public void ImageCheckFindsHeaderFooterAndRamp(byte[] image, string result)
        {
            string text = null;
            Assert.Equal(result == "Acquire data check passed", new Diags().CheckImageData(image, image.Length, ref text));
            Assert.Equal(result, text);
        }
    }
}
