using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ModelConfigurationSpace;
using SelectModelSpace;
using Xunit;

namespace Stroker.Tests
{
    /// <summary>What the Model Configuration window does, through the window, against the simulated spectrometer.</summary>
    public class ModelConfigurationTests
    {
        static readonly int[] Pages = { 0, 1, 2, 4, 5 };

        static ModelConfigurationForm Open()
        {
            // Typed numbers below use '.' as the decimal point.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            return Ui.Shown(new ModelConfigurationForm());
        }

        static TextBox Box(Form form, string name) => Ui.Find<TextBox>(form, name);
        static CheckBox Flag(Form form, string name) => Ui.Find<CheckBox>(form, name);

        static void Fill(Form form, IDictionary<string, string> values)
        {
            foreach (var v in values)
                Box(form, v.Key).Text = v.Value;
        }

        static void AssertBoxes(Form form, IDictionary<string, string> values)
        {
            foreach (var v in values)
                Assert.True(v.Value == Box(form, v.Key).Text, v.Key + ": expected \"" + v.Value + "\", got \"" + Box(form, v.Key).Text + "\"");
        }

        static void AssertAllPagesSet(string trace, params int[] except)
        {
            foreach (int page in Pages.Except(except))
                Assert.Contains("Set config page " + page + " passed.", trace);
        }

        /// <summary>A 64-byte page: the given fields at their offsets, the revision in byte 63.</summary>
        static byte[] Page(byte revision, params object[] offsetsAndValues)
        {
            var page = new byte[64];
            for (int i = 0; i < offsetsAndValues.Length; i += 2)
            {
                object v = offsetsAndValues[i + 1];
                byte[] bytes = v is string s ? Encoding.ASCII.GetBytes(s)
                    : v is float f ? BitConverter.GetBytes(f)
                    : v is short h ? BitConverter.GetBytes(h)
                    : v is ushort u ? BitConverter.GetBytes(u)
                    : new[] { (byte)v };
                bytes.CopyTo(page, (int)offsetsAndValues[i]);
            }
            page[63] = revision;
            return page;
        }

        [Fact]
        public void GetModelInformation_FillsTheBoxesFromPages0To5()
        {
            Ui.Run(() =>
            {
                var form = Open();
                Assert.True(form.stroker.SetModelInformation(0, Page(1, 0, "STR-GET", 16, "SN-GET", 36, (byte)0, 37, (byte)1, 38, (byte)1, 39, (short)532, 41, (short)25)));
                Assert.True(form.stroker.SetModelInformation(1, Page(1, 0, 1.25f, 28, (short)35, 46, (short)3435, 48, "2023-12-24", 60, "XY")));
                Assert.True(form.stroker.SetModelInformation(2, Page(2, 0, "DET", 16, (short)512, 19, (short)32, 23, (ushort)50000, 59, 0.5f)));
                Assert.True(form.stroker.SetModelInformation(4, Page(0, 0, "never programmed")));
                Assert.True(form.stroker.SetModelInformation(5, Page(1, 0, (short)7, 28, (short)1023)));

                string trace = Ui.Click(form, "buttonGetModelInformation");

                Assert.Contains("Model STR-GET\r\n", trace);
                Assert.Contains("Serial Number SN-GET\r\n", trace);
                Assert.Contains("Cooling not available", trace);
                Assert.Contains("Battery available", trace);
                Assert.Contains("Laser available", trace);
                Assert.Contains("Calibration on 2023-12-24 by XY  \r\n", trace);
                // Page 4 has revision 0: reported, and its box keeps what it held.
                Assert.Contains("Model information has not been programmed.", trace);
                Assert.Equal("Custom String", Box(form, "textBoxUserString").Text);
                Assert.False(Flag(form, "checkBoxCooling").Checked);
                Assert.True(Flag(form, "checkBoxBattery").Checked);
                AssertBoxes(form, new Dictionary<string, string>
                {
                    ["textBoxModelNumber"] = "STR-GET", ["textBoxSerialNumber"] = "SN-GET",
                    ["textBoxExcitation"] = "532", ["textBoxSlitSize"] = "25",
                    ["textBoxCalCoef0"] = "1.25", ["textBoxTmax"] = "35", ["textBoxBeta"] = "3435",
                    ["textBoxCalDate"] = "2023-12-24", ["textBoxCalBy"] = "XY",
                    ["textBoxDetector"] = "DET", ["textBoxPixelWidth"] = "512", ["textBoxPixelHeight"] = "32",
                    ["textBoxMaxIntTime"] = "50000", ["textBoxLinCoef4"] = "0.5",
                    ["textBoxBadPixel1"] = "7", ["textBoxBadPixel15"] = "1023",
                });
            });
        }

        [Fact]
        public void SetModelInformation_WritesEveryPage_BlanksGetDefaults_ABadEntrySkipsOnlyItsPage()
        {
            Ui.Run(() =>
            {
                var form = Open();
                var blanks = new Dictionary<string, string>
                {
                    ["textBoxExcitation"] = "0", ["textBoxSlitSize"] = "0", ["textBoxCalCoef0"] = "0",
                    ["textBoxTmax"] = "0", ["textBoxDetector"] = "Not Set", ["textBoxUserString"] = "Not Set",
                    ["textBoxBadPixel3"] = "-1",
                };
                Fill(form, blanks.ToDictionary(b => b.Key, b => ""));

                string trace = Ui.Click(form, "buttonSetModelInformation");
                AssertAllPagesSet(trace);
                AssertBoxes(form, blanks);

                Box(form, "textBoxSlitSize").Text = "40000";
                trace = Ui.Click(form, "buttonSetModelInformation");
                Assert.Contains("Parsing of page 0 failed.", trace);
                Assert.DoesNotContain("Set config page 0", trace);
                AssertAllPagesSet(trace, except: 0);
            });
        }

        [Fact]
        public void SetThenGet_ReturnsTheSameValues()
        {
            Ui.Run(() =>
            {
                var form = Open();
                string user63 = string.Concat(Enumerable.Repeat("0123456789", 7)).Substring(0, 62) + "Z";
                var values = new Dictionary<string, string>
                {
                    ["textBoxModelNumber"] = "STR-1064-TE", ["textBoxSerialNumber"] = "SN0042",
                    ["textBoxExcitation"] = "1064", ["textBoxSlitSize"] = "50",
                    ["textBoxCalCoef0"] = "780.5", ["textBoxCalCoef1"] = "0.125", ["textBoxCalCoef2"] = "-2.5E-05", ["textBoxCalCoef3"] = "0",
                    ["textBoxTecCoef0"] = "1.5", ["textBoxTecCoef1"] = "-0.25", ["textBoxTecCoef2"] = "3",
                    ["textBoxTmax"] = "40", ["textBoxTmin"] = "-15",
                    ["textBoxAdcCoef0"] = "0.5", ["textBoxAdcCoef1"] = "2", ["textBoxAdcCoef2"] = "-1",
                    ["textBoxR298"] = "10000", ["textBoxBeta"] = "3950",
                    // Shorter than their fields (12 and 3 bytes): the NUL padding must not come back.
                    ["textBoxCalDate"] = "1 May 2024", ["textBoxCalBy"] = "AB",
                    ["textBoxDetector"] = "CCD-2048", ["textBoxPixelWidth"] = "14", ["textBoxPixelHeight"] = "200",
                    ["textBoxMinIntTime"] = "2", ["textBoxMaxIntTime"] = "65000", ["textBoxActualWide"] = "2048",
                    ["textBoxHorizROIStart"] = "10", ["textBoxHorizROIEnd"] = "2000",
                    ["textBoxVertROIStart1"] = "1", ["textBoxVertROIEnd1"] = "20",
                    ["textBoxVertROIStart2"] = "21", ["textBoxVertROIEnd2"] = "40",
                    ["textBoxVertROIStart3"] = "41", ["textBoxVertROIEnd3"] = "63",
                    ["textBoxLinCoef0"] = "1", ["textBoxLinCoef1"] = "0.5", ["textBoxLinCoef2"] = "-0.125",
                    ["textBoxLinCoef3"] = "2E-06", ["textBoxLinCoef4"] = "0",
                    // Page 4 holds 63 characters; byte 63 is the revision.
                    ["textBoxUserString"] = user63,
                };
                for (int i = 1; i <= 15; i++)
                    values["textBoxBadPixel" + i] = i % 4 == 0 ? "-1" : (100 * i).ToString();
                Fill(form, values);
                Flag(form, "checkBoxCooling").Checked = true;
                Flag(form, "checkBoxBattery").Checked = false;
                Flag(form, "checkBoxLaser").Checked = true;
                // The box, not the Text setter, holds typing and pasting to the page's room.
                Assert.Equal(63, Box(form, "textBoxUserString").MaxLength);

                AssertAllPagesSet(Ui.Click(form, "buttonSetModelInformation"));

                Fill(form, values.ToDictionary(v => v.Key, v => "9"));
                Flag(form, "checkBoxCooling").Checked = false;
                Flag(form, "checkBoxBattery").Checked = true;
                Flag(form, "checkBoxLaser").Checked = false;
                string trace = Ui.Click(form, "buttonGetModelInformation");

                AssertBoxes(form, values);
                Assert.True(Flag(form, "checkBoxCooling").Checked);
                Assert.False(Flag(form, "checkBoxBattery").Checked);
                Assert.True(Flag(form, "checkBoxLaser").Checked);
                Assert.Contains("Calibration on 1 May 2024 by AB  \r\n", trace);
            });
        }

        [Fact]
        public void Check_ComparesPage0WithTheForm()
        {
            Ui.Run(() =>
            {
                var form = Open();
                Box(form, "textBoxModelNumber").Text = "CHK-1";
                Box(form, "textBoxSerialNumber").Text = "S1";
                Flag(form, "checkBoxCooling").Checked = true;
                Ui.Click(form, "buttonSetModelInformation");

                Assert.Contains("Check Configuration:\tPassed", Ui.Click(form, "buttonCheck"));

                Box(form, "textBoxSerialNumber").Text = "S2";
                string trace = Ui.Click(form, "buttonCheck");
                Assert.Contains("\tSerial number failed", trace);
                Assert.DoesNotContain("Model number failed", trace);
                Assert.DoesNotContain("Passed", trace);
            });
        }

        /// <summary>Clicks Select Model and answers the modal dialog: picks the row (if any) and clicks the button.</summary>
        static string ChooseModel(Form form, string model, string button)
        {
            Exception error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<SelectModel>().FirstOrDefault(d => d.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                try
                {
                    if (model != null)
                        Ui.Find<ListView>(dialog, "listViewModels").Items.Cast<ListViewItem>().First(i => i.Text == model).Selected = true;
                    Ui.Find<Button>(dialog, button).PerformClick();
                }
                catch (Exception ex)
                {
                    error = ex;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                string trace = Ui.Click(form, "buttonSelectModel");
                if (error != null)
                    throw error;
                return trace;
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void SelectModel_FillsModelCoolingAndBatteryFromTheRow_CancelChangesNothing()
        {
            Ui.Run(() =>
            {
                var form = Open();
                string trace = ChooseModel(form, "STR-785-TE", "buttonOK");
                Assert.Equal("STR-785-TE", Box(form, "textBoxModelNumber").Text);
                Assert.True(Flag(form, "checkBoxCooling").Checked);
                Assert.False(Flag(form, "checkBoxBattery").Checked);
                Assert.Contains("Selected Model STR-785-TE from", trace);
                Assert.Contains("Models.csv", trace);
                Assert.Contains("No battery", trace);

                ChooseModel(form, "STR-785-PB", "buttonOK");
                Assert.Equal("STR-785-PB", Box(form, "textBoxModelNumber").Text);
                Assert.False(Flag(form, "checkBoxCooling").Checked);
                Assert.True(Flag(form, "checkBoxBattery").Checked);

                Assert.Equal("", ChooseModel(form, "STR-1064-TE", "buttonCancel"));
                Assert.Equal("STR-785-PB", Box(form, "textBoxModelNumber").Text);
                Assert.False(Flag(form, "checkBoxCooling").Checked);
                Assert.True(Ui.Find<Button>(form, "buttonSelectModel").Enabled);
            });
        }

        [Fact]
        public void FpgaCompilationOptionsAndTheEightOptionQueries_TraceTheirValues()
        {
            Ui.Run(() =>
            {
                var form = Open();
                // The stand-in's Enhanced ARM register: 0x3491.
                string trace = Ui.Click(form, "buttonGetFPGACompOptions");
                Assert.Contains("FPGA compilation register 34 91\r\n", trace);
                Assert.Contains("Integration time resolution (raw) = 1", trace);
                Assert.Contains("Laser control (raw) = 2", trace);

                var queries = new Dictionary<string, string>
                {
                    ["buttonGetIntegrationTimeResolution"] = "Integration time resolution = 1\r\n",
                    ["buttonGetDataHeaderOrTag"] = "Header or tag type = 2\r\n",
                    ["buttonGetCFSelectOption"] = "CF Select option = False\r\n",
                    ["buttonGetLaserOption"] = "Laser type = 1\r\n",
                    ["buttonGetLaserControlOption"] = "Laser control type = 2\r\n",
                    ["buttonGetAreaScanOption"] = "Area Scan option = True\r\n",
                    ["buttonGetActualIntegrationTimeOption"] = "Actual integration time option = True\r\n",
                    ["buttonGetHorizontalBinningOption"] = "Horizontal binning option = False\r\n",
                };
                foreach (var q in queries)
                    Assert.EndsWith(q.Value, Ui.Click(form, q.Key));
            });
        }

        [Fact]
        public void EnhancedStroker_SetWritesThroughEeprom_GetReadsThePagesBack()
        {
            Ui.Run(() =>
            {
                var form = Open();
                var values = new Dictionary<string, string>
                {
                    ["textBoxModelNumber"] = "EEP-1", ["textBoxCalBy"] = "EE", ["textBoxDetector"] = "EEPROM-DET",
                    ["textBoxUserString"] = "written at 0x3D00", ["textBoxBadPixel15"] = "77",
                };
                Fill(form, values);
                AssertAllPagesSet(Ui.Click(form, "buttonSetModelInformation"));

                Fill(form, values.ToDictionary(v => v.Key, v => "9"));
                Ui.Click(form, "buttonGetModelInformation");
                AssertBoxes(form, values);
            }, pid: "0x1000");
        }
    }
}
