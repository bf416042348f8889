/*
 * Runs a configuration console for a spectrometer reached through a Stroker object, which is
 * created and connected in DeviceAttached. Attach and removal events toggle the device buttons
 * through UpdateButtons. Get reads configuration pages 0, 1, 2, 4 and 5 through one shared format
 * object and copies the parsed fields into the designer's text boxes and check boxes. Set parses
 * those controls back into typed values and writes each page separately, so bad input on one page
 * does not stop the other pages. The single-value option buttons query the device and log to the
 * output box through UpdateTrace.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using StrokerSpace;
using ModelConfigurationFormatSpace;
using SelectModelSpace;
using ApplicationTitleSpace;

namespace ModelConfigurationSpace
{
    public partial class ModelConfigurationForm : Form
    {
        /// <summary>
        /// Source of the base window title; the title is rebuilt from appTitle whenever a device
        /// connects.
        /// </summary>
        private ApplicationTitle aTitle;
        /// <summary>
        /// Device handle used by every button handler; it is public and is replaced by a new
        /// instance on each attach, so references taken earlier can point to a previous connection.
        /// </summary>
        public Stroker stroker = null;
        /// <summary>
        /// Kept as a field so its value lasts across calls and ConnectDevice can read and update it
        /// by ref each time DeviceAttached runs.
        /// </summary>
        private bool attachEventsAdded = false;
        /// <summary>
        /// Filled by GetCodeRevision after a connection succeeds and shown in the title bar; it
        /// stays null until then.
        /// </summary>
        private string firmwareRevision;

        public ModelConfigurationForm()
        {
            // Must run first, because UpdateButtons and UpdateTrace below use controls that
            // InitializeComponent creates.
            InitializeComponent();
            aTitle = new ApplicationTitle();
            this.Text = aTitle.appTitle;
            // At this point stroker is still null, so this call takes the else branch and disables
            // all twelve device buttons whatever the argument.
            UpdateButtons(false);
            // Tries to connect at startup by calling the attach handler directly; null sender and
            // args are fine because the handler reads neither.
            DeviceAttached(null, null);
        }

        /// <summary>
        /// Appends one timestamped line to the output box and scrolls it so the newest text is
        /// visible.
        /// </summary>
        private void UpdateTrace(string s)
        {
            // DateTime.Now is formatted with the current culture's default pattern, followed by
            // three spaces; callers that pass text ending in "\r\n" get an extra blank line.
            s = System.DateTime.Now + "   " + s + "\r\n";
            textBox.Text += s;
            // Moving the caret to the end before ScrollToCaret scrolls the box to the bottom;
            // without it the view would stay at the caret's old position.
            textBox.SelectionStart = textBox.TextLength;
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// Enables or disables the device buttons together. The argument only matters when a device
        /// is present and reports one of the three enhanced types; in every other case all twelve
        /// are forced off. Select Model and Download are not in either list, so they stay usable
        /// without a device.
        /// </summary>
        private void UpdateButtons(bool value)
        {
            // The null check is evaluated first, so the property reads are skipped when no Stroker
            // exists yet.
            if ((stroker != null) && 
                ((stroker.IsDeviceEnhancedStroker || stroker.IsDeviceEnhancedARM) ||
                  stroker.IsDeviceEnhancedStrokerInGas))
            {
                buttonCheck.Enabled = value;
                buttonGetActualIntegrationTimeOption.Enabled = value;
                buttonGetAreaScanOption.Enabled = value;
                buttonGetCFSelectOption.Enabled = value;
                buttonGetDataHeaderOrTag.Enabled = value;
                buttonGetFPGACompOptions.Enabled = value;
                buttonGetHorizontalBinningOption.Enabled = value;
                buttonGetIntegrationTimeResolution.Enabled = value;
                buttonGetLaserControlOption.Enabled = value;
                buttonGetLaserOption.Enabled = value;
                buttonGetModelInformation.Enabled = value;
                buttonSetModelInformation.Enabled = value;
            }
            else
            {
                // This branch covers both "no device object" and "device of another type", so the
                // buttons stay disabled even when UpdateButtons(true) is called.
                buttonCheck.Enabled = false;
                buttonGetActualIntegrationTimeOption.Enabled = false;
                buttonGetAreaScanOption.Enabled = false;
                buttonGetCFSelectOption.Enabled = false;
                buttonGetDataHeaderOrTag.Enabled = false;
                buttonGetFPGACompOptions.Enabled = false;
                buttonGetHorizontalBinningOption.Enabled = false;
                buttonGetIntegrationTimeResolution.Enabled = false;
                buttonGetLaserControlOption.Enabled = false;
                buttonGetLaserOption.Enabled = false;
                buttonGetModelInformation.Enabled = false;
                buttonSetModelInformation.Enabled = false;
            }
        }

        /// <summary>
        /// Creates a fresh Stroker, tries to connect, and on success enables the buttons and puts
        /// the product, serial number and firmware revision in the title. It is also passed to
        /// ConnectDevice as the attach callback, so the same method runs both at startup and when a
        /// device is plugged in.
        /// </summary>
        public void DeviceAttached(object sender, EventArgs e)
        {
            // The two constructor arguments are fixed numbers passed through unchanged; each call
            // discards the previous Stroker instance.
            stroker = new Stroker(9386, 9);
            string info = "";
            // Registers DeviceRemoved and DeviceAttached as callbacks and returns a status message
            // in info whether or not the connection succeeds.
            bool bResult = stroker.ConnectDevice(ref info, ref attachEventsAdded, new EventHandler(DeviceRemoved), new EventHandler(DeviceAttached));
            // The extra "\r\n" added here leaves a blank line after the connection message in the
            // output box.
            UpdateTrace(info + "\r\n");
            if (bResult)
            {
                UpdateButtons(bResult);
                // The revision is fetched before the title is built, so the title reflects the
                // revision of the device just connected.
                stroker.GetCodeRevision(ref firmwareRevision);
                this.Text = aTitle.appTitle + " " + stroker.Product + " " + stroker.SerialNumber + " " + firmwareRevision;
            }
            else
            {
                // On failure the buttons keep their earlier state, which after the constructor is
                // all disabled.
                UpdateTrace("No Spectrometer found.");
            }
        }

        /// <summary>
        /// Called back when the device goes away; it resets the title to a fixed string and
        /// disables the device buttons. The stroker field is left as it is.
        /// </summary>
        public void DeviceRemoved(object sender, EventArgs e)
        {
            this.Text = "Belleto Stroker Console";
            UpdateTrace("Device disconnected.\r\n\r\n");
            // Passing false disables the buttons in both branches of UpdateButtons.
            UpdateButtons(false);
        }

        /// <summary>
        /// Reads a 64-byte FPGA compilation-options block and logs the raw register together with
        /// the decoded text from CompilationOptions.
        /// </summary>
        private void buttonGetFPGACompOptions_Click(object sender, EventArgs e)
        {
            // The button is disabled during the call and re-enabled at the end on every path,
            // including failure.
            buttonGetFPGACompOptions.Enabled = false;
            byte[] fpgaCompilationOptions = new byte[64];
            if (stroker.GetFPGACompOptions(ref fpgaCompilationOptions))
            {
                // Even when the USB call reports success, 0xff in the first byte is treated as a
                // failed read and no decoding is done.
                if (fpgaCompilationOptions[0] == 0xff)
                {
                    UpdateTrace("Get read compilation options USB command FAILED.");
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    // Prints byte 1 before byte 0 as two-digit hex; for example bytes {0x34, 0x12}
                    // print as "12 34".
                    sb.AppendFormat("FPGA compilation register {0:X2} {1:X2}\r\n", fpgaCompilationOptions[1], fpgaCompilationOptions[0]);
                    CompilationOptions options = new CompilationOptions();
                    UpdateTrace(sb.ToString() + options.ParseFPGACompilationReg(fpgaCompilationOptions));
                }
            }
            else
                UpdateTrace("Get read compilation options USB command FAILED.");
            buttonGetFPGACompOptions.Enabled = true;
        }

        /// <summary>
        /// Writes the form's contents to the device as five configuration pages (0, 1, 2, 4, 5),
        /// each in its own try block. A parse error or a device failure on one page is logged and
        /// the handler moves on to the next page. Empty fields are filled in on the form before
        /// parsing, so the user sees the values that were sent.
        /// </summary>
        private void buttonSetModelInformation_Click(object sender, EventArgs e)
        {
            buttonSetModelInformation.Enabled = false;
            // A single format object builds every page packet in this handler.
            ModelConfigurationFormat modelConfigurationFormat = new ModelConfigurationFormat();

            try
            {
                // An empty slit size or excitation becomes "0" in the text box itself, not just in
                // the parsed value.
                if (textBoxSlitSize.Text == "")
                    textBoxSlitSize.Text = "0";
                if (textBoxExcitation.Text == "")
                    textBoxExcitation.Text = "0";
                // Convert.ToInt16 throws on text that is not an integer or lies outside
                // -32768..32767, for example "40000". The catch below then logs a parse failure
                // and page 0 is not written.
                Int16 slitSize = Convert.ToInt16(textBoxSlitSize.Text);
                Int16 excitation = Convert.ToInt16(textBoxExcitation.Text);
                // Page 0 uses the Page property of the format object instead of a literal; the
                // third packet argument, passed as 0, is a fixed value.
                if (stroker.SetModelInformation(modelConfigurationFormat.Page,
                    modelConfigurationFormat.BuildPacket(
                    textBoxModelNumber.Text,
                    textBoxSerialNumber.Text,
                    0,
                    checkBoxCooling.Checked, checkBoxBattery.Checked, checkBoxLaser.Checked,
                    excitation,
                    slitSize)))
                    UpdateTrace("Set config page 0 passed.");
                else
                    UpdateTrace("Set config page 0 failed.");
            }
            catch
            {
                // Catches parse exceptions and also any exception thrown by BuildPacket or
                // SetModelInformation, and all of them are logged with this one message.
                UpdateTrace("Parsing of page 0 failed.");
            }

            try
            {
                // Every page 1 field is defaulted to "0" first, so only malformed or out-of-range
                // text can make page 1 fail to parse.
                if (textBoxCalCoef0.Text == "")
                    textBoxCalCoef0.Text = "0";
                if (textBoxCalCoef1.Text == "")
                    textBoxCalCoef1.Text = "0";
                if (textBoxCalCoef2.Text == "")
                    textBoxCalCoef2.Text = "0";
                if (textBoxCalCoef3.Text == "")
                    textBoxCalCoef3.Text = "0";

                if (textBoxTecCoef0.Text == "")
                    textBoxTecCoef0.Text = "0";
                if (textBoxTecCoef1.Text == "")
                    textBoxTecCoef1.Text = "0";
                if (textBoxTecCoef2.Text == "")
                    textBoxTecCoef2.Text = "0";
                if (textBoxTmax.Text == "")
                    textBoxTmax.Text = "0";
                if (textBoxTmin.Text == "")
                    textBoxTmin.Text = "0";
                if (textBoxAdcCoef0.Text == "")
                    textBoxAdcCoef0.Text = "0";
                if (textBoxAdcCoef1.Text == "")
                    textBoxAdcCoef1.Text = "0";
                if (textBoxAdcCoef2.Text == "")
                    textBoxAdcCoef2.Text = "0";
                if (textBoxR298.Text == "")
                    textBoxR298.Text = "0";
                if (textBoxBeta.Text == "")
                    textBoxBeta.Text = "0";

                float calCoef0 =    (float) Convert.ToDouble(textBoxCalCoef0.Text);
                float calCoef1 =    (float) Convert.ToDouble(textBoxCalCoef1.Text);
                float calCoef2 =    (float) Convert.ToDouble(textBoxCalCoef2.Text);
                float calCoef3 =    (float) Convert.ToDouble(textBoxCalCoef3.Text);

                float tecCoef0 =    (float) Convert.ToDouble(textBoxTecCoef0.Text);
                float tecCoef1 =    (float) Convert.ToDouble(textBoxTecCoef1.Text);
                float tecCoef2 =    (float) Convert.ToDouble(textBoxTecCoef2.Text);
                // Tmax, Tmin, R298 and Beta are parsed as Int16 and widened to int, which limits
                // them to -32768..32767 even though BuildPacketPage1 receives int.
                int tmax =                  Convert.ToInt16(textBoxTmax.Text);
                int tmin =                  Convert.ToInt16(textBoxTmin.Text);

                float adcCoef0 =    (float) Convert.ToDouble(textBoxAdcCoef0.Text);
                float adcCoef1 =    (float) Convert.ToDouble(textBoxAdcCoef1.Text);
                float adcCoef2 =    (float) Convert.ToDouble(textBoxAdcCoef2.Text);
                int r298 =                  Convert.ToInt16(textBoxR298.Text);
                int beta =                  Convert.ToInt16(textBoxBeta.Text);
               

                // Date and Cal By go in as raw text; their text boxes are capped at 12 and 3
                // characters by the designer.
                if (stroker.SetModelInformation(
                    1,
                    modelConfigurationFormat.BuildPacketPage1(
                    calCoef0,
                    calCoef1,
                    calCoef2,
                    calCoef3,
                    tecCoef0,
                    tecCoef1,
                    tecCoef2,
                    tmax,
                    tmin,
                    adcCoef0,
                    adcCoef1,
                    adcCoef2,
                    r298,
                    beta,
                    textBoxCalDate.Text,
                    textBoxCalBy.Text)))
                    UpdateTrace("Set config page 1 passed.");
                else
                    UpdateTrace("Set config page 1 failed.");
            }
            catch
            {
                UpdateTrace("Parsing of page 1 values failed");
            }

            try
            {
                // An empty detector name becomes "Not Set" rather than "0" because it is sent as
                // text.
                if (textBoxDetector.Text == "")
                    textBoxDetector.Text = "Not Set";
                if (textBoxPixelWidth.Text == "")
                    textBoxPixelWidth.Text = "0";
                if (textBoxPixelHeight.Text == "")
                    textBoxPixelHeight.Text = "0";
                // Only five page 2 fields get defaults. An empty Actual, ROI or linearity box
                // makes its Convert call throw, and then the whole of page 2 is skipped.
                if (textBoxMinIntTime.Text == "")
                    textBoxMinIntTime.Text = "0";
                if (textBoxMaxIntTime.Text == "")
                    textBoxMaxIntTime.Text = "0";

                Int16 pixelWidth =             Convert.ToInt16(textBoxPixelWidth.Text);
                Int16 pixelHeight =            Convert.ToInt16(textBoxPixelHeight.Text);
                // Integration-time limits are parsed as UInt16, so 0..65535 is accepted; the
                // designer default 60000 fits, while 70000 or any negative value throws.
                uint minIntTime =        Convert.ToUInt16(textBoxMinIntTime.Text);
                uint maxIntTime =        Convert.ToUInt16(textBoxMaxIntTime.Text);
                // The ROI and Actual fields have no key filter, so any text can reach these Int16
                // conversions.
                Int16 actualWide = Convert.ToInt16(textBoxActualWide.Text);
                Int16 roiHorizStart = Convert.ToInt16(textBoxHorizROIStart.Text);
                Int16 roiHorizEnd = Convert.ToInt16(textBoxHorizROIEnd.Text);
                Int16 roiVertReg1Start = Convert.ToInt16(textBoxVertROIStart1.Text);
                Int16 roiVertReg1End = Convert.ToInt16(textBoxVertROIEnd1.Text);
                Int16 roiVertReg2Start = Convert.ToInt16(textBoxVertROIStart2.Text);
                Int16 roiVertReg2End = Convert.ToInt16(textBoxVertROIEnd2.Text);
                Int16 roiVertReg3Start = Convert.ToInt16(textBoxVertROIStart3.Text);
                Int16 roiVertReg3End = Convert.ToInt16(textBoxVertROIEnd3.Text);
                // The linearity boxes start at "0" in the designer but have no key filter, so
                // letters typed there cause a parse failure for page 2.
                float linCoef0 = (float) Convert.ToDouble(textBoxLinCoef0.Text);
                float linCoef1 = (float) Convert.ToDouble(textBoxLinCoef1.Text);
                float linCoef2 = (float) Convert.ToDouble(textBoxLinCoef2.Text);
                float linCoef3 = (float) Convert.ToDouble(textBoxLinCoef3.Text);
                float linCoef4 = (float) Convert.ToDouble(textBoxLinCoef4.Text);


                // Debug.WriteLine calls are compiled only into Debug builds, so this diagnostic
                // output is absent in Release.
                Debug.WriteLine("lin0 ");
                Debug.WriteLine(linCoef0.ToString());
                if (stroker.SetModelInformation(
                    2,
                    modelConfigurationFormat.BuildPacketPage2(
                    textBoxDetector.Text,
                    pixelWidth,
                    pixelHeight,
                    minIntTime,
                    maxIntTime,
                    actualWide,
                    roiHorizStart,
                    roiHorizEnd,
                    roiVertReg1Start,
                    roiVertReg1End,
                    roiVertReg2Start,
                    roiVertReg2End,
                    roiVertReg3Start,
                    roiVertReg3End,
                    linCoef0,
                    linCoef1,
                    linCoef2,
                    linCoef3,
                    linCoef4)))
                    UpdateTrace("Set config page 2 passed.");
                else
                    UpdateTrace("Set config page 2 failed.");
            }
            catch
            {
                UpdateTrace("Parsing of page 2 values failed");
            }
            
            try
            {
                // An empty user string is replaced with "Not Set"; the designer caps the box at 63
                // characters.
                if (textBoxUserString.Text == "")
                    textBoxUserString.Text = "Not Set";
                if (stroker.SetModelInformation(
                    4,
                    modelConfigurationFormat.BuildPacketPage4(
                    textBoxUserString.Text)))
                    UpdateTrace("Set config page 4 passed.");
                else
                    UpdateTrace("Set config page 4 failed.");
            }
            catch
            {
                UpdateTrace("Parsing of page 4 values failed");
            }
             
            try
            {

                // Empty bad-pixel boxes become "-1", which the form's label describes as the
                // marker for an unused slot.
                if (textBoxBadPixel1.Text == "")
                    textBoxBadPixel1.Text = "-1";
                if (textBoxBadPixel2.Text == "")
                    textBoxBadPixel2.Text = "-1";
                if (textBoxBadPixel3.Text == "")
                    textBoxBadPixel3.Text = "-1";
                if (textBoxBadPixel4.Text == "")
                    textBoxBadPixel4.Text = "-1";
                if (textBoxBadPixel5.Text == "")
                    textBoxBadPixel5.Text = "-1";
                if (textBoxBadPixel6.Text == "")
                    textBoxBadPixel6.Text = "-1";
                if (textBoxBadPixel7.Text == "")
                    textBoxBadPixel7.Text = "-1";
                if (textBoxBadPixel8.Text == "")
                    textBoxBadPixel8.Text = "-1";
                if (textBoxBadPixel9.Text == "")
                    textBoxBadPixel9.Text = "-1";
                if (textBoxBadPixel10.Text == "")
                    textBoxBadPixel10.Text = "-1";
                if (textBoxBadPixel11.Text == "")
                    textBoxBadPixel11.Text = "-1";
                if (textBoxBadPixel12.Text == "")
                    textBoxBadPixel12.Text = "-1";
                if (textBoxBadPixel13.Text == "")
                    textBoxBadPixel13.Text = "-1";
                if (textBoxBadPixel14.Text == "")
                    textBoxBadPixel14.Text = "-1";
                if (textBoxBadPixel15.Text == "")
                    textBoxBadPixel15.Text = "-1";

                // The designer limits each box to 4 characters, so values such as "-1" up to
                // "9999" fit in Int16; text like "abc" still throws and skips page 5.
                Int16 badPixel1 =  Convert.ToInt16(textBoxBadPixel1.Text);
                Int16 badPixel2 =  Convert.ToInt16(textBoxBadPixel2.Text);
                Int16 badPixel3 =  Convert.ToInt16(textBoxBadPixel3.Text);
                Int16 badPixel4 =  Convert.ToInt16(textBoxBadPixel4.Text);
                Int16 badPixel5 =  Convert.ToInt16(textBoxBadPixel5.Text);
                Int16 badPixel6 =  Convert.ToInt16(textBoxBadPixel6.Text);
                Int16 badPixel7 =  Convert.ToInt16(textBoxBadPixel7.Text);
                Int16 badPixel8 =  Convert.ToInt16(textBoxBadPixel8.Text);
                Int16 badPixel9 =  Convert.ToInt16(textBoxBadPixel9.Text);
                Int16 badPixel10 = Convert.ToInt16(textBoxBadPixel10.Text);
                Int16 badPixel11 = Convert.ToInt16(textBoxBadPixel11.Text);
                Int16 badPixel12 = Convert.ToInt16(textBoxBadPixel12.Text);
                Int16 badPixel13 = Convert.ToInt16(textBoxBadPixel13.Text);
                Int16 badPixel14 = Convert.ToInt16(textBoxBadPixel14.Text);
                Int16 badPixel15 = Convert.ToInt16(textBoxBadPixel15.Text);

                if (stroker.SetModelInformation(5,
                    modelConfigurationFormat.BuildPacketPage5(
                    badPixel1,
                    badPixel2,
                    badPixel3,
                    badPixel4,
                    badPixel5,
                    badPixel6,
                    badPixel7,
                    badPixel8,
                    badPixel9,
                    badPixel10,
                    badPixel11,
                    badPixel12,
                    badPixel13,
                    badPixel14,
                    badPixel15)))
                    UpdateTrace("Set config page 5 passed.");
                else
                    UpdateTrace("Set config page 5 failed.");
            }
            catch
            {
                UpdateTrace("Parsing of page 5 values failed");
            }

            // The button is re-enabled only here; the earlier try blocks catch their own
            // exceptions, so control always reaches this line.
            buttonSetModelInformation.Enabled = true;
        }

        /// <summary>
        /// Reads the model-information page and compares model number, serial number, cooling and
        /// battery against the form, listing each field that differs. When every comparison
        /// matches, the whole message is replaced by a single "Passed" line.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            bool bResult = true;
            // Failure lines are appended to this header, tab-indented, one per field that differs.
            string information = "Check Configuration:\r\n";
            byte[] configuration = new byte[64];
            ModelConfigurationFormat modelConfigurationFormat = new ModelConfigurationFormat();
            // If the read itself fails, the block is skipped and nothing is logged.
            if (stroker.GetModelInformation(modelConfigurationFormat.Page, ref configuration))
            {
                modelConfigurationFormat.ParsePacket(configuration, 0);
                // String comparison is exact and case-sensitive, so trailing spaces or padding
                // returned by ParsePacket count as a mismatch.
                if (modelConfigurationFormat.modelNumber != textBoxModelNumber.Text)
                {
                    information = information + "\tModel number failed\r\n"; 
                    bResult = false;
                }
                if (modelConfigurationFormat.serialNumber != textBoxSerialNumber.Text)
                {
                    information = information + "\tSerial number failed\r\n";
                    bResult = false;
                }
                if (checkBoxCooling.Checked != modelConfigurationFormat.cooling)
                {
                    information = information + "\tCooling setting failed\r\n";
                    bResult = false;
                }
                if (checkBoxBattery.Checked != modelConfigurationFormat.battery)
                {
                    information = information + "\tBattery setting failed\r\n";
                    bResult = false;
                }
                // bResult starts true and is cleared by any mismatch, so the message is replaced
                // only when all four checks pass.
                if (bResult)
                    information = "Check Configuration:\tPassed";
                UpdateTrace(information);
            }
        }

        /// <summary>
        /// Lets the user pick a model from a list loaded by SelectModel, then fills in the model
        /// number and sets the cooling and battery check boxes from the selected row's columns.
        /// </summary>
        private void buttonSelectModel_Click(object sender, EventArgs e)
        {
            buttonSelectModel.Enabled = false;
            string information;
            SelectModel selectModel = new SelectModel();
            // The dialog is shown only if OpenFile returns true; otherwise the handler goes
            // straight to disposing the dialog and re-enabling the button.
            if (selectModel.OpenFile())
            {
                // Zero-based sub-item indexes: column 0 is the item text (the model number),
                // column 1 the cooling text and column 2 the battery text.
                int coolingColumn = 1;
                int battColumn = 2;
                DialogResult dialogResult = selectModel.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    ListViewItem item = selectModel.GetSelected();
                    if (item != null)
                    {
                        // Rows with an empty model name are ignored, and the form is left
                        // unchanged.
                        if (item.Text != "")
                        {
                            textBoxModelNumber.Text = item.Text;
                            information = "Selected Model " + item.Text + " from \r\n\t\t\t" + selectModel.GetFileInfo() + "\r\n";
                            // Only the exact text "Cooling" checks the box; any other text,
                            // including an empty cell, clears it.
                            if (item.SubItems[coolingColumn].Text == "Cooling")
                                checkBoxCooling.Checked = true;
                            else
                                checkBoxCooling.Checked = false;
                            information = information + "\t\t\t" + item.SubItems[coolingColumn].Text + "\r\n";
                            // The test is inverted compared with cooling: only an exact "No"
                            // clears Battery, so any other text, including an empty cell, checks
                            // it.
                            if (item.SubItems[battColumn].Text == "No")
                            {
                                checkBoxBattery.Checked = false;
                                information = information + "\t\t\tNo battery";
                            }
                            else
                            {
                                checkBoxBattery.Checked = true;
                                information = information + "\t\t\tBattery";
                            }
                            UpdateTrace(information);
                        }
                    }
                }
            }
            // Disposal happens on every path, whether the file opened, the dialog was cancelled or
            // a row was chosen.
            selectModel.Dispose();
            buttonSelectModel.Enabled = true;
        }

        /// <summary>
        /// Reads pages 0, 1, 2, 4 and 5 in turn into one buffer and one format object, and copies
        /// each successfully parsed page into its controls. Each page is handled on its own, so an
        /// unprogrammed or unreadable page leaves its controls unchanged while the other pages
        /// still load.
        /// </summary>
        private void buttonGetModelInformation_Click(object sender, EventArgs e)
        {
            // The same 64-byte buffer is reused for every page; each GetModelInformation call
            // overwrites it before ParsePacket reads it.
            byte[] configuration = new byte[64];
            ModelConfigurationFormat modelConfigurationFormat = new ModelConfigurationFormat();
            if (stroker.GetModelInformation(0, ref configuration))
            {
                // A return of 0 from ParsePacket is taken to mean the page has never been
                // programmed; any other value is treated as valid.
                byte valid = modelConfigurationFormat.ParsePacket(configuration, 0);
                if (valid == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                }
                else
                {
                    UpdateTrace("Model " + modelConfigurationFormat.modelNumber);
                    UpdateTrace("Serial Number " + modelConfigurationFormat.serialNumber);
                    // Baud rate is only logged; the form has no control for it.
                    UpdateTrace("Baudrate " + modelConfigurationFormat.baudrate);
                    if (modelConfigurationFormat.cooling)
                        UpdateTrace("Cooling available");
                    else
                        UpdateTrace("Cooling not available");
                    if (modelConfigurationFormat.battery)
                        UpdateTrace("Battery available");
                    else
                        UpdateTrace("Battery not available");
                    if (modelConfigurationFormat.laser)
                        UpdateTrace("Laser available");
                    else
                        UpdateTrace("Laser not available");
                    textBoxModelNumber.Text = modelConfigurationFormat.modelNumber;
                    textBoxSerialNumber.Text = modelConfigurationFormat.serialNumber;
                    checkBoxCooling.Checked = modelConfigurationFormat.cooling;
                    checkBoxBattery.Checked = modelConfigurationFormat.battery;
                    checkBoxLaser.Checked = modelConfigurationFormat.laser;
                    // Slit size and excitation are shown with ToString, and Set parses them back
                    // with Convert.ToInt16.
                    textBoxSlitSize.Text =    modelConfigurationFormat.slitSize.ToString();
                    textBoxExcitation.Text =  modelConfigurationFormat.excitation.ToString();
                }
            }

            if (stroker.GetModelInformation(1, ref configuration))
            {
                byte valid = modelConfigurationFormat.ParsePacket(configuration, 1);
                if (valid == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                }
                else
                {
                    textBoxCalCoef0.Text =                      modelConfigurationFormat.calCoef0.ToString();
                    textBoxCalCoef1.Text =                      modelConfigurationFormat.calCoef1.ToString();
                    textBoxCalCoef2.Text =                      modelConfigurationFormat.calCoef2.ToString();
                    textBoxCalCoef3.Text =                      modelConfigurationFormat.calCoef3.ToString();
                    textBoxTecCoef0.Text =                      modelConfigurationFormat.tecCoef0.ToString();
                    textBoxTecCoef1.Text =                      modelConfigurationFormat.tecCoef1.ToString();
                    textBoxTecCoef2.Text =                      modelConfigurationFormat.tecCoef2.ToString();
                    textBoxTmax.Text =                          modelConfigurationFormat.tmax.ToString();
                    textBoxTmin.Text =                          modelConfigurationFormat.tmin.ToString();
                    textBoxAdcCoef0.Text =                      modelConfigurationFormat.adcCoef0.ToString();
                    textBoxAdcCoef1.Text =                      modelConfigurationFormat.adcCoef1.ToString();
                    textBoxAdcCoef2.Text =                      modelConfigurationFormat.adcCoef2.ToString();
                    textBoxR298.Text =                          modelConfigurationFormat.r298.ToString();
                    textBoxBeta.Text =                          modelConfigurationFormat.beta.ToString();
                    // Date and author are logged and also copied into their text boxes, so a later
                    // Set writes them back unchanged.
                    UpdateTrace("Calibration on " + modelConfigurationFormat.calibrationDateString + " by " + modelConfigurationFormat.calibratedByString + "  \r\n  ");
                    textBoxCalDate.Text =                       modelConfigurationFormat.calibrationDateString;
                    textBoxCalBy.Text =                         modelConfigurationFormat.calibratedByString;
                }
            }

            if (stroker.GetModelInformation(2, ref configuration))
            {
                byte valid = modelConfigurationFormat.ParsePacket(configuration, 2);
                if (valid == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                }
                else
                {
                    // Page 2 fills the detector, integration limits, ROI and linearity controls;
                    // these are the same fields BuildPacketPage2 consumes on Set.
                    textBoxDetector.Text =                      modelConfigurationFormat.detectorName.ToString();
                    textBoxPixelWidth.Text =                    modelConfigurationFormat.pixelWidth.ToString();
                    textBoxPixelHeight.Text =                   modelConfigurationFormat.pixelHeight.ToString();
                    textBoxMinIntTime.Text =                    modelConfigurationFormat.minIntTime.ToString();
                    textBoxMaxIntTime.Text =                    modelConfigurationFormat.maxIntTime.ToString();
                    textBoxActualWide.Text = modelConfigurationFormat.actualHorizontalPixels.ToString();
                    textBoxHorizROIStart.Text = modelConfigurationFormat.roiHorizontalStart.ToString();
                    textBoxHorizROIEnd.Text = modelConfigurationFormat.roiHorizontalEnd.ToString();
                    textBoxVertROIStart1.Text = modelConfigurationFormat.roiVerticalRegion1Start.ToString();
                    textBoxVertROIEnd1.Text = modelConfigurationFormat.roiVerticalRegion1End.ToString();
                    textBoxVertROIStart2.Text = modelConfigurationFormat.roiVerticalRegion2Start.ToString();
                    textBoxVertROIEnd2.Text = modelConfigurationFormat.roiVerticalRegion2End.ToString();
                    textBoxVertROIStart3.Text = modelConfigurationFormat.roiVerticalRegion3Start.ToString();
                    textBoxVertROIEnd3.Text = modelConfigurationFormat.roiVerticalRegion3End.ToString();
                    textBoxLinCoef0.Text = modelConfigurationFormat.linCoef0.ToString();
                    textBoxLinCoef1.Text = modelConfigurationFormat.linCoef1.ToString();
                    textBoxLinCoef2.Text = modelConfigurationFormat.linCoef2.ToString();
                    textBoxLinCoef3.Text = modelConfigurationFormat.linCoef3.ToString();
                    textBoxLinCoef4.Text = modelConfigurationFormat.linCoef4.ToString();
                }
            }
            
            // Page 3 is not requested; the next read is page 4, the user string.
            if (stroker.GetModelInformation(4, ref configuration))
            {
                byte valid = modelConfigurationFormat.ParsePacket(configuration, 4);
                if (valid == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                }
                else
                {
                    textBoxUserString.Text = modelConfigurationFormat.userString.ToString();
                }
            }

            // Unused bad-pixel slots show whatever value the device stored, such as -1 when
            // written by this form's defaults.
            if (stroker.GetModelInformation(5, ref configuration))
            {
                byte valid = modelConfigurationFormat.ParsePacket(configuration, 5);
                if (valid == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                }
                else
                {
                    textBoxBadPixel1.Text = modelConfigurationFormat.badPixel1.ToString();
                    textBoxBadPixel2.Text = modelConfigurationFormat.badPixel2.ToString();
                    textBoxBadPixel3.Text = modelConfigurationFormat.badPixel3.ToString();
                    textBoxBadPixel4.Text = modelConfigurationFormat.badPixel4.ToString();
                    textBoxBadPixel5.Text = modelConfigurationFormat.badPixel5.ToString();
                    textBoxBadPixel6.Text = modelConfigurationFormat.badPixel6.ToString();
                    textBoxBadPixel7.Text = modelConfigurationFormat.badPixel7.ToString();
                    textBoxBadPixel8.Text = modelConfigurationFormat.badPixel8.ToString();
                    textBoxBadPixel9.Text = modelConfigurationFormat.badPixel9.ToString();
                    textBoxBadPixel10.Text = modelConfigurationFormat.badPixel10.ToString();
                    textBoxBadPixel11.Text = modelConfigurationFormat.badPixel11.ToString();
                    textBoxBadPixel12.Text = modelConfigurationFormat.badPixel12.ToString();
                    textBoxBadPixel13.Text = modelConfigurationFormat.badPixel13.ToString();
                    textBoxBadPixel14.Text = modelConfigurationFormat.badPixel14.ToString();
                    textBoxBadPixel15.Text = modelConfigurationFormat.badPixel15.ToString();
                }
            }
        }

        /// <summary>
        /// Logs the sensor line length reported by the device, or a failure message when the call
        /// returns false.
        /// </summary>
        private void buttonGetSensorLineLength_Click(object sender, EventArgs e)
        {
            Int16 sensorLineLength = 0;
            if (stroker.GetSensorLineLength(ref sensorLineLength))
                UpdateTrace("Sensor line length = " + sensorLineLength);
            else
                UpdateTrace("Get sensor line length USB command FAILED.");
        }

        /// <summary>
        /// Each option query below follows the same pattern: disable its button, ask the device for
        /// one value, log it or a failure message, then re-enable the button.
        /// </summary>
        private void buttonGetIntegrationTimeResolution_Click(object sender, EventArgs e)
        {
            buttonGetIntegrationTimeResolution.Enabled = false;
            // The initial 0 is only what gets passed by ref; the value is logged only when the
            // call reports success.
            byte integrationTimeResolution = 0;
            if (stroker.GetIntegrationTimeResolution(ref integrationTimeResolution))
                UpdateTrace("Integration time resolution = " + integrationTimeResolution);
            else
                UpdateTrace("Get integration time resolution USB command FAILED.");
            buttonGetIntegrationTimeResolution.Enabled = true;
        }

        private void buttonGetDataHeaderOrTag_Click(object sender, EventArgs e)
        {
            buttonGetDataHeaderOrTag.Enabled = false;
            byte dataHeaderOrTag = 0;
            if (stroker.GetDataHeaderOrTag(ref dataHeaderOrTag))
                UpdateTrace("Header or tag type = " + dataHeaderOrTag);
            else
                UpdateTrace("Get data header or tag type USB command FAILED.");
            buttonGetDataHeaderOrTag.Enabled = true;
        }

        /// <summary>
        /// Boolean options print as "True" or "False" through string concatenation.
        /// </summary>
        private void buttonGetCFSelectOption_Click(object sender, EventArgs e)
        {
            buttonGetCFSelectOption.Enabled = false;
            bool cfSelect = false;
            if (stroker.GetCFSelectOption(ref cfSelect))
                UpdateTrace("CF Select option = " + cfSelect);
            else
                UpdateTrace("Get CF select option USB command FAILED.");
            buttonGetCFSelectOption.Enabled = true;
        }

        private void buttonGetLaserOption_Click(object sender, EventArgs e)
        {
            buttonGetLaserOption.Enabled = false;
            byte laser = 0;
            // The laser type is logged as a raw byte number with no mapping to names.
            if (stroker.GetLaserOption(ref laser))
                UpdateTrace("Laser type = " + laser);
            else
                UpdateTrace("Get laser type USB command FAILED.");
            buttonGetLaserOption.Enabled = true;
        }

        private void buttonGetLaserControlOption_Click(object sender, EventArgs e)
        {
            buttonGetLaserControlOption.Enabled = false;
            byte laserControl = 0;
            if (stroker.GetLaserControlOption(ref laserControl))
                UpdateTrace("Laser control type = " + laserControl);
            else
                UpdateTrace("Get laser control type USB command FAILED.");
            buttonGetLaserControlOption.Enabled = true;
        }

        private void buttonGetAreaScanOption_Click(object sender, EventArgs e)
        {
            buttonGetAreaScanOption.Enabled = false;
            bool areaScan = false;
            if (stroker.GetAreaScanOption(ref areaScan))
                UpdateTrace("Area Scan option = " + areaScan);
            else
                UpdateTrace("Get Area Scan option USB command FAILED.");
            buttonGetAreaScanOption.Enabled = true;
        }

        private void buttonGetActualIntegrationTimeOption_Click(object sender, EventArgs e)
        {
            buttonGetActualIntegrationTimeOption.Enabled = false;
            bool actualIntegrationTime = false;
            if (stroker.GetActualIntegrationTimeOption(ref actualIntegrationTime))
                UpdateTrace("Actual integration time option = " + actualIntegrationTime);
            else
                UpdateTrace("Get actual integration time option USB command FAILED.");
            buttonGetActualIntegrationTimeOption.Enabled = true;
        }

        private void buttonGetHorizontalBinningOption_Click(object sender, EventArgs e)
        {
            buttonGetHorizontalBinningOption.Enabled = false;
            bool horizontalBinning = false;
            if (stroker.GetHorizontalBinningOption(ref horizontalBinning))
                UpdateTrace("Horizontal binning option = " + horizontalBinning);
            else
                UpdateTrace("Get horizontal binningoption USB command FAILED.");
            buttonGetHorizontalBinningOption.Enabled = true;
        }

        /// <summary>
        /// Starts the fixed address through Process.Start, so the operating system opens it with
        /// its default handler.
        /// </summary>
        private void buttonDownload_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://drive.google.com/open?id=YOUR_FILE_ID");     
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxBattery_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPress filter for floating-point fields: it blocks keys other than control keys,
        /// digits, '.' and '-', and blocks a second '.'. Setting Handled stops the character from
        /// reaching the box; pasted text does not go through this check.
        /// </summary>
        private void float_validate(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, minus and decimal
            if ((!char.IsControl(e.KeyChar)
                && (!char.IsDigit(e.KeyChar))
                && (e.KeyChar != '.')
                )
                && (e.KeyChar != '-'))
            {
                // Control keys such as Backspace pass because char.IsControl is true for them.
                e.Handled = true;
            }

            // allows 1 decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                // The check looks at the text before the key is inserted; for example, with "3.1"
                // in the box IndexOf('.') returns 1, so a second '.' is rejected.
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPress filter for integer fields: it allows digits, control keys and at most one '-',
        /// and only while the box holds zero or one character.
        /// </summary>
        private void int_validate(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, and minus
            if ((!char.IsControl(e.KeyChar)
                && (!char.IsDigit(e.KeyChar)))
                && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // allows one -
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                // With "-5" in the box IndexOf('-') is 0, which is greater than -1, so another '-'
                // is rejected.
                e.Handled = true;
            }

            // allows - only while the text is at most one character long
            if (e.KeyChar == '-' && ((sender as TextBox).Text.Length > 1))
            {
                // Length is measured before the key is inserted; for example "12" has length 2, so
                // '-' is rejected, while "" and "7" still accept it at the caret position.
                e.Handled = true;
            }
        }

        private void int16_validate(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, and minus
            if ((!char.IsControl(e.KeyChar)
                && (!char.IsDigit(e.KeyChar)))
                && (e.KeyChar != '-'))
            {
                e.Handled = true;
            }

            // allows one -
            if (e.KeyChar == '-' && (sender as TextBox).Text.IndexOf('-') > -1)
            {
                e.Handled = true;
            }

            // allows - only while the text is at most one character long
            if (e.KeyChar == '-' && ((sender as TextBox).Text.Length > 1))
            {
                e.Handled = true;
            }

        }

        private void checkBoxLaser_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void label26_Click(object sender, EventArgs e)
        {

        }

        private void textBoxTmin_TextChanged(object sender, EventArgs e)
        {

        }

        private void label26_Click_1(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void textBoxSerialNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void textBoxDetector_TextChanged(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void ModelConfigurationForm_Load(object sender, EventArgs e)
        {

        }
    }
}
