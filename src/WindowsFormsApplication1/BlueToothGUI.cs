/*
 * Runs a desktop test console for a device reached through BluetoothCommunications over a COM
 * port. The constructor lists the ports. Checking one connects to it and reads the device name and
 * firmware, and only a good firmware read enables the control groups through UpdateButtons. After
 * that, each handler is one blocking round trip on the UI thread: it usually disables its own
 * button, calls a single BTComm get or set, copies a read value back into the matching numeric
 * control, logs success or FAILED through UpdateTrace, and re-enables the button. The modulation,
 * link, test pattern and USB full speed toggles keep their on/off state in local fields, and a
 * timer repeats pings that refresh the acquire-button and low-battery indicators.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PassFailLEDSpace;
using ModelConfigurationFormatSpace;

namespace WindowsFormsApplication1
{
    public partial class BlueToothGUI : Form
    {
        /// <summary>
        /// The single link to the device, created in the constructor and shared by every handler;
        /// all device traffic goes through it.
        /// </summary>
        private BluetoothCommunications BTComm;
        /// <summary>
        /// Port names in the same order they were added to checkedListBoxComports, so a list index
        /// is also an index into this array.
        /// </summary>
        private string[] ports;
        /// <summary>
        /// The last Pass/Fail LED state sent, used to drop repeated CheckedChanged events that
        /// would resend the same state.
        /// </summary>
        private PassFailLED.PassFailLEDStates lastState;
        /// <summary>
        /// Appended to the window title in the constructor.
        /// </summary>
        private string btAppVersion = "1.0.0.0";
        /// <summary>
        /// These four flags record what this form last asked for, not what the device reports; each
        /// is flipped by its button before the command is sent.
        /// </summary>
        private bool laserModulationOn = false;
        private bool laserModulationLinkToIntegrationOn = false;
        private bool enableOutputTestPattern = false;
        private bool USBFullSpeed = false;

        public BlueToothGUI()
        {
            // Must run first so the controls exist before the title and the port list are changed.
            InitializeComponent();
            this.Text += " " + btAppVersion;
            lastState = PassFailLED.PassFailLEDStates.OFF;
            BTComm = new BluetoothCommunications();
            // Ports are listed once at startup, so a port that appears later is not offered until
            // the form is reopened.
            ports = BTComm.AvailableComports();
            foreach (string s in ports)
                checkedListBoxComports.Items.Add(s);
        }
        private void UpdateTrace(string s)
        {
            // Each entry gets a DateTime.Now prefix and a trailing newline, e.g. "<now>   Ping"
            // followed by a line break.
            s = DateTime.Now + "   " +  s + Environment.NewLine;
            // The whole Text is rebuilt, and the caret is then moved to the end and scrolled into
            // view so the newest line stays visible.
            textBox.Text = textBox.Text + s;
            textBox.SelectionStart = textBox.Text.Length;
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// Switches the device controls on or off together. A group box disables all of its
        /// children, but a child whose own Enabled is false stays disabled when the group is
        /// enabled. So the CCD setpoint controls, the temperature-control enable buttons, and the
        /// two Diagnostics Get buttons, which the designer starts disabled, are not turned on by
        /// this method.
        /// </summary>
        private void UpdateButtons(bool val)
        {
            this.buttonFpgaRevision.Enabled = val;
            this.radioButtonPassFailLEDFail.Enabled = val;
            this.radioButtonPassFailLEDOff.Enabled = val;
            this.radioButtonPassFailLEDPass.Enabled = val;
            this.buttonBTPing.Enabled = val;
            this.checkBoxBTAutoPing.Enabled = val;
            this.checkBoxLaser.Enabled = val;
            this.buttonToggleLaser.Enabled = val;
            this.buttonLaserSequence.Enabled = val;
            this.buttonGetPixelCount.Enabled = val;
            this.buttonGetCCDTemperature.Enabled = val;
            this.groupBoxIntegrationTime.Enabled = val;
            this.groupBoxOffset.Enabled = val;
            this.groupBoxGain.Enabled = val;
            this.groupBoxTriggerDelay.Enabled = val;
            this.groupBoxModulation.Enabled = val;
            this.buttonAcquireImage.Enabled = val;
            this.groupBoxDiagnostics.Enabled = val;
            this.groupBoxPassFailLED.Enabled = val;
            this.groupBoxBTLaser.Enabled = val;
            this.groupBoxCCDTempControl.Enabled = val;
            this.groupBoxModelInfo.Enabled = val;
        }

        private void checkedListBoxComports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index maps straight into ports because both were filled in the same
            // order.
            int sel = checkedListBoxComports.SelectedIndex;
            if (BTComm.ConnectDevice(ports[sel]) == true)
            {
                UpdateTrace("Connected to " + ports[sel]);
                string name = "";
                // A failed name read is only logged, and the firmware read below still runs.
                if (BTComm.GetBluetoothName(ref name))
                    UpdateTrace("Bluetooth Device " + name);
                else
                    UpdateTrace("Get Bluetooth device name FAILED");
                string version = "";
                if (BTComm.ReadFirmwareRevision(out version))
                {
                    UpdateTrace("Firmware version " + version);
                    // Controls are enabled only here, after both the connection and the firmware
                    // read succeed; if the firmware read times out they stay disabled.
                    UpdateButtons(true);
                }
                else
                    UpdateTrace("Interface timeout.");
            }
            else
            {
                UpdateTrace("ERROR: ConnectDevice failure " + ports[sel]);
                return;
            }
        }

        private void buttonFpgaRevision_Click(object sender, EventArgs e)
        {
            // Disabling the button for the length of the blocking call and re-enabling it after is
            // the pattern most handlers below follow.
            buttonFpgaRevision.Enabled = false;
            string version = "";
            BTComm.ReadFPGARevision(out version);
            UpdateTrace("FPGA revision " + version);
            buttonFpgaRevision.Enabled = true;
        }

        /// <summary>
        /// The designer also wires radioButton4 to radioButton6 to this handler, but the state is
        /// always worked out from the three radioButtonPassFailLED buttons, whichever control
        /// raised the event.
        /// </summary>
        private void radioButtonPassFailLED_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the selection raises CheckedChanged on both the old and the new button.
            // Each event works out the state from the current Checked values, and when more than
            // one test matches, the later one wins (Fail over Pass over Off).
            PassFailLED.PassFailLEDStates state = PassFailLED.PassFailLEDStates.OFF;
            if (radioButtonPassFailLEDOff.Checked)
                state = PassFailLED.PassFailLEDStates.OFF;
            if (radioButtonPassFailLEDPass.Checked)
                state = PassFailLED.PassFailLEDStates.PASS;
            if (radioButtonPassFailLEDFail.Checked)
                state = PassFailLED.PassFailLEDStates.FAIL;
            if (state != lastState)
            {
                // lastState is updated before the command, so if the command fails, choosing the
                // same state again does not resend it.
                lastState = state;
                if (BTComm.SetPassFailLED(state))
                    UpdateTrace("Set Pass/Fail LED.");
                else
                    UpdateTrace("Set Pass/Fail LED  FAILED.");
            }
        }

        /// <summary>
        /// The parameter is typed EventArgs, and delegate contravariance lets it bind to the
        /// FormClosingEventHandler wired in the designer.
        /// </summary>
        private void BlueToothGUI_FormClosing(object sender, EventArgs e)
        {
            // The device is disconnected whenever the form closes.
            BTComm.DisconnectDevice();
        }

        /// <summary>
        /// The delay byte goes to BTComm.Ping and a three-byte report comes back. Byte 0 must be 1
        /// for the reply to count, byte 1 is the acquire-button flag, and byte 2 is the low-battery
        /// flag. The result is true only when the call succeeds and byte 0 is 1.
        /// </summary>
        private bool Ping(byte delay)
        {
            byte[] report = new byte[3];
            if (BTComm.Ping(delay, ref report) == true)
            {
                if (report[0] == 1)
                {
                    // Both indicator radio buttons have AutoCheck off in the designer, so their
                    // Checked state changes only here, as a read-out of the report.
                    if (report[1] == 1)
                        radioButtonAcquireButton.Checked = true;
                    else
                        radioButtonAcquireButton.Checked = false;
                    if (report[2] == 1)
                    {
                        radioButtonLowBattery.Checked = true;
                        radioButtonLowBattery.ForeColor = Color.Red;
                    }
                    else
                    {
                        radioButtonLowBattery.Checked = false;
                        radioButtonLowBattery.ForeColor = Color.Black;
                    }
                    return true;
                }
            }
            return false;
        }

        private void buttonPing_Click(object sender, EventArgs e)
        {
            buttonBTPing.Enabled = false;
            // The numeric control's range of 1 to 255 keeps the byte cast exact.
            if (Ping((byte)numericUpDownPingDelay.Value) == true)
                UpdateTrace("Ping");
            else
                UpdateTrace("Ping FAILED");
            buttonBTPing.Enabled = true;
        }

        /// <summary>
        /// Several check boxes are wired here, but the branch reads only checkBoxBTAutoPing,
        /// whichever one sent the event.
        /// </summary>
        private void checkBoxAutoPing_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxBTAutoPing.Checked == true)
            {
                // Sends one ping straight away, so the first result does not wait for a full timer
                // period.
                this.buttonPing_Click(sender, e);
                // The seconds value becomes the timer period and replaces the designer's 10000 ms;
                // for example 3 gives 3000 ms and the maximum of 255 gives 255000 ms.
                timerPing.Interval = ((int)numericUpDownPingDelay.Value) * 1000;
                timerPing.Enabled = true;
            }
            else
            {
                timerPing.Enabled = false;
            }
        }

        private void timerPing_Tick(object sender, EventArgs e)
        {
            // The same numeric value is passed as the ping delay byte and also sets the timer
            // period.
            if (Ping((byte)numericUpDownPingDelay.Value) == false)
            {
                // The first failure stops the timer, but the Auto Ping box stays checked, so it
                // must be unchecked and checked again to restart.
                timerPing.Enabled = false;
                UpdateTrace("Ping FAILED");
            }
        }

        private void checkBoxLaser_CheckedChanged(object sender, EventArgs e)
        {
            // Sends the box's new state; on failure the box keeps the state the user clicked, even
            // though the device may not have changed.
            if (BTComm.SetLaser(checkBoxLaser.Checked) == true)
                UpdateTrace("Set Laser " + checkBoxLaser.Checked.ToString());
            else
                UpdateTrace("Set Laser FAILED");
        }

        private void buttonToggleLaser_Click(object sender, EventArgs e)
        {
            buttonToggleLaser.Enabled = false;
            // The off command is sent only if the on command succeeded.
            if (BTComm.SetLaser(true) == true)
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // Busy-waits 500 ms on the UI thread, so the form does not repaint or respond
                // during the pulse.
                while (sw.ElapsedMilliseconds < 500)
                    ;
                sw.Stop();
                if (BTComm.SetLaser(false) == true)
                    UpdateTrace("Toggle Laser");
                else
                    UpdateTrace("Toggle Laser Off FAILED");
            }
            else
                UpdateTrace("Toggle Laser On FAILED");
            buttonToggleLaser.Enabled = true;
        }

        /// <summary>
        /// Holds the laser on for msec milliseconds, turns it off, then busy-waits another 500 ms
        /// so consecutive pulses stay apart. It returns false if the on command fails, or if the
        /// off command fails, in which case it skips the gap.
        /// </summary>
        private bool SequenceLaser(long msec)
        {
            if (BTComm.SetLaser(true) == true)
            {
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                while (sw.ElapsedMilliseconds < msec)
                    ;
                sw.Stop();
                if (BTComm.SetLaser(false) == true)
                {
                    sw.Restart();
                    while (sw.ElapsedMilliseconds < 500)
                        ;
                    sw.Stop();
                    return true;
                }                
            }
            return false;
        }

        private void buttonLaserSequence_Click(object sender, EventArgs e)
        {
            buttonLaserSequence.Enabled = false;
            // The eight on-times sum to 10800 ms, plus eight 500 ms gaps, so a full run blocks the
            // UI thread for about 14.8 s.
            long[] times = new long[] {100,100, 100, 500, 1000, 2000, 3000, 4000 };
            string s = "Laser sequence ";
            bool success = true;
            foreach (long msec in times)
            {
                if (SequenceLaser(msec) == true)
                {
                    // A full run builds "Laser sequence 100 100 100 500 1000 2000 3000 4000 " with
                    // a trailing space.
                    s = s + msec + " ";
                }
                else
                {
                    // The first failure ends the run, and the steps already done are not logged.
                    success = false;
                    break;
                }
            }
            if (success == true)
                UpdateTrace(s);
            else
                UpdateTrace("Sequence Laser FAILED");
            buttonLaserSequence.Enabled = true;
        }


        private void buttonGetIntegrationTime_Click(object sender, EventArgs e)
        {
            buttonGetIntegrationTime.Enabled = false;
            UInt32 time = 0;
            if (BTComm.GetIntegrationTime(ref time) == true)
            {
                // The control's range is 0 to 16777215, the largest 24-bit value, which also
                // bounds what the set handler below can cast to UInt32.
                integrationTime.Value = time;
                UpdateTrace("Integration time = " + time);
            }
            else
                UpdateTrace("Get integration time FAILED");
            buttonGetIntegrationTime.Enabled = true;
        }

        private void buttonSetIntegrationTime_Click(object sender, EventArgs e)
        {
            buttonSetIntegrationTime.Enabled = false;
            if (BTComm.SetIntegrationTime((UInt32)integrationTime.Value) == true)
                UpdateTrace("Set integration time = " + integrationTime.Value);
            else
                UpdateTrace("Set integration time FAILED");
            buttonSetIntegrationTime.Enabled = true;
        }

        private void buttonGetActualIntegrationTime_Click(object sender, EventArgs e)
        {
            buttonGetActualIntegrationTime.Enabled = false;
            UInt32 time = 0;
            // The actual time is only logged; the integrationTime control keeps the requested
            // value.
            if (BTComm.GetActualIntegrationTime(ref time) == true)
                UpdateTrace("Actual integration time = " + time);
            else
                UpdateTrace("Get actual integration time FAILED");
            buttonGetActualIntegrationTime.Enabled = true;
        }

        private void buttonGetOffset_Click(object sender, EventArgs e)
        {
            buttonGetOffset.Enabled = false;
            UInt16 offset = 0;
            if (BTComm.GetCCDSignalOffset(ref offset) == true)
            {
                // The Offset and Gain controls have a maximum of 65535, equal to UInt16.MaxValue,
                // so every device value fits the control and every control value fits the UInt16
                // cast.
                CCDOffset.Value = offset;
                UpdateTrace("Get CCD offset = " + offset);
            }
            else
                UpdateTrace("Get CCD offset FAILED");
            buttonGetOffset.Enabled = true;
        }

        private void buttonSetOffset_Click(object sender, EventArgs e)
        {
            buttonSetOffset.Enabled = false;
            if (BTComm.SetCCDOffset((UInt16)CCDOffset.Value) == true)
                UpdateTrace("Set CCD offset = " + CCDOffset.Value);
            else
                UpdateTrace("Set CCD offset FAILED");
            buttonSetOffset.Enabled = true;
        }

        private void buttonSetGain_Click(object sender, EventArgs e)
        {
            buttonSetGain.Enabled = false;
            if (BTComm.SetCCDSignalGain((UInt16)CCDGain.Value) == true)
                UpdateTrace("Set CCD gain = " + CCDGain.Value);
            else
                UpdateTrace("Set CCD gain FAILED");
            buttonSetGain.Enabled = true;
        }

        private void buttonGetGain_Click(object sender, EventArgs e)
        {
            buttonGetGain.Enabled = false;
            UInt16 gain = 0;
            if (BTComm.GetCCDSignalGain(ref gain) == true)
            {
                CCDGain.Value = gain;
                UpdateTrace("Get CCD gain = " + gain);
            }
            else
                UpdateTrace("Get CCD gain FAILED");
            buttonGetGain.Enabled = true;
        }

        private void buttonGetPixelCount_Click(object sender, EventArgs e)
        {
            buttonGetPixelCount.Enabled = false;
            UInt16 pixelCount = 0;
            if (BTComm.ReadPixelCount(ref pixelCount) == true)
                UpdateTrace("Pixel count = " + pixelCount);
            else
                UpdateTrace("Pixel count FAILED");
            buttonGetPixelCount.Enabled = true;
        }
        
        private void buttonLaserModulationDuration_Click(object sender, EventArgs e)
        {
            buttonLaserModulationDuration.Enabled = false;
            // The modulation controls' maximum comes from the decimal bits {-1, 255, 0, 0}: low
            // word all ones and mid word 255, which is 2^40 − 1 (1099511627775), well inside
            // UInt64.
            if (BTComm.SetLaserModulationDuration((UInt64)laserModulationDuration.Value) == true)
                UpdateTrace("Laser modulation duration = " + laserModulationDuration.Value);
            else
                UpdateTrace("Set laser modulation duration FAILED");
            buttonLaserModulationDuration.Enabled = true;
        }

        private void buttonGetLaserModulationDuration_Click(object sender, EventArgs e)
        {
            buttonGetLaserModulationDuration.Enabled = false;
            UInt64 duration = 0;
            if (BTComm.GetLaserModulationDuration(ref duration) == true)
            {
                laserModulationDuration.Value = duration;
                UpdateTrace("Laser modulation duration = " + duration);
            }
            else
                UpdateTrace("Laser modulation duration FAILED");
            buttonGetLaserModulationDuration.Enabled = true;
        }

        private void buttonGetPulseDelay_Click(object sender, EventArgs e)
        {
            buttonGetPulseDelay.Enabled = false;
            UInt64 delay = 0;
            if (BTComm.GetLaserModulationPulseDelay(ref delay) == true)
            {
                laserModulationDelay.Value = delay;
                UpdateTrace("Laser modulation delay = " + delay);
            }
            else
                UpdateTrace("Get laser modulation delay FAILED");
            buttonGetPulseDelay.Enabled = true;
        }

        private void buttonLaserModulationDelay_Click(object sender, EventArgs e)
        {
            buttonLaserModulationDelay.Enabled = false;
            if (BTComm.SetLaserModulationPulseDelay((UInt64)laserModulationDelay.Value) == true)
                UpdateTrace("Laser modulation pulse delay = " + laserModulationDelay.Value);
            else
                UpdateTrace("Set laser modulation pulse delay FAILED");
            buttonLaserModulationDelay.Enabled = true;
        }

        private void buttonLaserModulationPeriod_Click(object sender, EventArgs e)
        {
            buttonLaserModulationPeriod.Enabled = false;
            if (BTComm.SetLaserModulationPeriod((UInt64)laserModulationPeriod.Value) == true)
                UpdateTrace("Laser modulation period = " + laserModulationPeriod.Value);
            else
                UpdateTrace("Set laser modulation period FAILED");
            buttonLaserModulationPeriod.Enabled = true;
        }

        private void buttonGetPulsePeriod_Click(object sender, EventArgs e)
        {
            buttonGetPulsePeriod.Enabled = false;
            UInt64 period = 0;
            if (BTComm.GetLaserModulationPeriod(ref period) == true)
            {
                laserModulationPeriod.Value = period;
                UpdateTrace("Laser modulation period = " + period);
            }
            else
                UpdateTrace("Get laser modulation period FAILED");
            buttonGetPulsePeriod.Enabled = true;
        }

        private void buttonLaserModulation_Click(object sender, EventArgs e)
        {
            buttonLaserModulation.Enabled = false;
            // The flag and the button text flip before the command is sent, so after a failure
            // they still show the new state, while the device may still be in the old one.
            laserModulationOn = !laserModulationOn;
            if (laserModulationOn)
                buttonLaserModulation.Text = "Disable";
            else
                buttonLaserModulation.Text = "Enable";
            if (BTComm.SetLaserModulation(laserModulationOn) == true)
                UpdateTrace("Set laser modulation " + laserModulationOn.ToString());
            else
                UpdateTrace("Set laser modulation FAILED");
            buttonLaserModulation.Enabled = true;
        }

        private void buttonGetLaserModulationSetting_Click(object sender, EventArgs e)
        {
            buttonGetLaserModulationSetting.Enabled = false;
            bool state = false;
            // Only logs the device's setting and does not update laserModulationOn, so the
            // Enable/Disable text can differ from what is reported here.
            if (BTComm.GetLaserModulation(ref state) == true)
            {
                if (state)
                    UpdateTrace("Laser modulation is on.");
                else
                    UpdateTrace("Laser modulation is off.");
            }
            else
                UpdateTrace("Get laser modulation FAILED");
            buttonGetLaserModulationSetting.Enabled = true;
        }
        
        /// <summary>
        /// The designer creates this button hidden and disabled, and UpdateButtons does not change
        /// it.
        /// </summary>
        private void buttonGetFrameCount_Click(object sender, EventArgs e)
        {
            UInt16 count = 0;
            if (BTComm.GetFrameCount(ref count) == true)
                UpdateTrace("Frame count = " + count);
            else
                UpdateTrace("Get frame count FAILED");
        }

        private void buttonGetTriggerDelay_Click(object sender, EventArgs e)
        {
            buttonGetTriggerDelay.Enabled = false;
            UInt32 delay = 0;
            if (BTComm.GetTriggerDelay(ref delay) == true)
            {
                // The trigger delay control allows 0 to 16777215. That range fits UInt32 for the
                // set, but a larger device value throws when assigned here.
                numericUpDownTriggerDelay.Value = delay;
                UpdateTrace("Trigger delay = " + delay);
            }
            else
                UpdateTrace("Trigger delay FAILED");
            buttonGetTriggerDelay.Enabled = true;
        }
                
        private void buttonLaserModulationLinkToIntegrationTime_Click(object sender, EventArgs e)
        {
            buttonLaserModulationLinkToIntegrationTime.Enabled = false;
            // Same flip-first toggle as the modulation button: the text and flag change before the
            // device confirms.
            laserModulationLinkToIntegrationOn = !laserModulationLinkToIntegrationOn;
            if (laserModulationLinkToIntegrationOn)
                buttonLaserModulationLinkToIntegrationTime.Text = "Unlink from Integration Time";
            else
                buttonLaserModulationLinkToIntegrationTime.Text = "Link to Integration Time";
            if (BTComm.SetLaserModulationLinkToIntegrationTime(laserModulationLinkToIntegrationOn) == true)
                UpdateTrace("Set laser modulation link to integration time " + laserModulationLinkToIntegrationOn.ToString());
            else
                UpdateTrace("Set laser modulation link to integration time FAILED");
            buttonLaserModulationLinkToIntegrationTime.Enabled = true;
        }

        private void buttonGetLaserModulationLinkToIntegrationTime_Click(object sender, EventArgs e)
        {
            buttonGetLaserModulationLinkToIntegrationTime.Enabled = false;
            bool state = false;
            if (BTComm.GetLaserModulationLinkToIntegrationTime(ref state) == true)
            {
                if (state)
                    UpdateTrace("Laser modulation link to integration time is on.");
                else
                    UpdateTrace("Laser modulation link to integration time is off.");
            }
            else
                UpdateTrace("Get laser modulation link to integration time FAILED");
            buttonGetLaserModulationLinkToIntegrationTime.Enabled = true;
        }

        private void buttonGetCCDTemperature_Click(object sender, EventArgs e)
        {
            buttonGetCCDTemperature.Enabled = false;
            UInt16 temp = 0;
            if (BTComm.GetCCDTemperature(ref temp) == true)
            {
                // The raw reading is treated as tenths of a degree and divided as a float; for
                // example 253 is logged as 25.3 °C.
                float t = temp;
                UpdateTrace("CCD temperature = " + (t / 10) + " °C");
            }
            else
                UpdateTrace("Get CCD temperature FAILED");
            buttonGetCCDTemperature.Enabled = true;
        }

        private void buttonSetTriggerDelay_Click(object sender, EventArgs e)
        {
            buttonSetTriggerDelay.Enabled = false;
            if (BTComm.SetTriggerDelay((UInt32)numericUpDownTriggerDelay.Value) == true)
                UpdateTrace("Set trigger delay = " + numericUpDownTriggerDelay.Value);
            else
                UpdateTrace("Set trigger delay FAILED");
            buttonSetTriggerDelay.Enabled = true;
        }

        private void buttonLaserModulationWidth_Click(object sender, EventArgs e)
        {
            buttonLaserModulationWidth.Enabled = false;
            if (BTComm.SetLaserModulationPulseWidth((UInt64)laserModulationWidth.Value) == true)
                UpdateTrace("Set laser modulation width = " + laserModulationWidth.Value);
            else
                UpdateTrace("Set laser modulation width FAILED");
            buttonLaserModulationWidth.Enabled = true;
        }

        private void buttonGetLaserModulationWidth_Click(object sender, EventArgs e)
        {
            buttonGetLaserModulationWidth.Enabled = false;
            UInt64 width = 0;
            if (BTComm.GetLaserModulationPulseWidth(ref width) == true)
            {
                laserModulationWidth.Value = width;
                UpdateTrace("Laser modulation width = " + width);
            }
            else
                UpdateTrace("Get laser modulation width FAILED");
            buttonGetLaserModulationWidth.Enabled = true;
        }

        private void buttonAcquireImage_Click(object sender, EventArgs e)
        {
            buttonAcquireImage.Enabled = false;
            // A fixed 2048-byte buffer is handed to AcquireImage, and the same length is used for
            // the hex dump and the data check.
            int len = 2048;
            byte[] image = new byte[len];
            if (BTComm.AcquireImage(ref image) == true)
            {
                UpdateTrace("Image acquired:");
                // The dump is appended directly with no timestamp, right after the "Image
                // acquired:" line.
                textBox.AppendText(HexDump.Utils.HexDump(image, len));
                if (checkBoxCheckAcquireData.Checked)
                {
                    // The optional check runs only when the Diagnostics box is ticked, and its
                    // report is logged as one trace entry.
                    string report = "";
                    Diags diags = new Diags();
                    diags.CheckImageData(image, len, ref report);
                    UpdateTrace(report);
                }
            }
            else
                UpdateTrace("Acquire image FAILED");
            buttonAcquireImage.Enabled = true;
        }

        private void buttonSetOutputTestPattern_Click(object sender, EventArgs e)
        {
            buttonSetOutputTestPattern.Enabled = false;
            // Same flip-first toggle pattern; the flag starts false, so the first click sends
            // true.
            enableOutputTestPattern = !enableOutputTestPattern;
            if (enableOutputTestPattern)
                buttonSetOutputTestPattern.Text = "Disable Test Pattern";
            else
                buttonSetOutputTestPattern.Text = "Enable Test Pattern";
            if (BTComm.OutputTestPattern(enableOutputTestPattern) == true)
                UpdateTrace("Set output test pattern " + enableOutputTestPattern.ToString());
            else
                UpdateTrace("Set output test pattern FAILED");
            buttonSetOutputTestPattern.Enabled = true;
        }

        /// <summary>
        /// The designer starts this button disabled, and UpdateButtons does not change it.
        /// </summary>
        private void buttonGetOutputTestPatternEnable_Click(object sender, EventArgs e)
        {
            bool val = false;
            if (BTComm.GetOutputTestPattern(ref val) == true)
                UpdateTrace("Get output test pattern = " + val.ToString());
            else
                UpdateTrace("Output test pattern FAILED");
        }

        private void buttonSelectUSBFullSpeed_Click(object sender, EventArgs e)
        {
            buttonSelectUSBFullSpeed.Enabled = false;
            // Flip-first toggle again: the label and USBFullSpeed change before the device
            // answers.
            USBFullSpeed = !USBFullSpeed;
            if (USBFullSpeed)
                buttonSelectUSBFullSpeed.Text = "Disable Full Speed";
            else
                buttonSelectUSBFullSpeed.Text = "Enable Full Speed";
            if (BTComm.SelectUSBFullSpeed(USBFullSpeed) == true)
                UpdateTrace("Select USB Full Speed " + USBFullSpeed.ToString());
            else
                UpdateTrace("Select USB Full Speed FAILED");
            buttonSelectUSBFullSpeed.Enabled = true;
        }

        private void buttonGetSelectUSBFullSpeed_Click(object sender, EventArgs e)
        {
            bool val = false;
            if (BTComm.GetSelectUSBFullSpeed(ref val) == true)
                UpdateTrace("Select USB Full Speed = " + val.ToString());
            else
                UpdateTrace("Get Select USB Full Speed FAILED");
        }

        private void buttonCCDSetSetpoint_Click(object sender, EventArgs e)
        {
            // The setpoint control allows 0 to 4095, so the UInt16 cast is exact. This handler and
            // the one below do not disable their buttons during the call.
            if (BTComm.SetCCDTemperatureSetpoint((UInt16)CCDSetpoint.Value) == true)
                UpdateTrace("CCD temperature setpoint = " + CCDSetpoint.Value);
            else
                UpdateTrace("CCD temperature setpoint FAILED");
        }

        private void buttonCCDGetSetpoint_Click(object sender, EventArgs e)
        {
            UInt16 setpoint = 0;
            if (BTComm.GetCCDTemperatureSetpoint(ref setpoint) == true)
            {
                CCDSetpoint.Value = setpoint;
                UpdateTrace("CCD Temperature setpoint = " + setpoint);
            }
            else
                UpdateTrace("CCD Temperature setpoint FAILED");
        }

        /// <summary>
        /// The designer starts this button disabled, and UpdateButtons does not enable it.
        /// </summary>
        private void buttonClearACQButton_Click(object sender, EventArgs e)
        {
            if (BTComm.ClearAcquireButtonPressed() == true)
                UpdateTrace("Acquire button pressed flag cleared.");
            else
                UpdateTrace("Clear acquire button pressed flag FAILED.");
        }

        private void buttonGetModelInformation_Click(object sender, EventArgs e)
        {
            buttonGetModelInformation.Enabled = false;
            // A 64-byte buffer is filled by the device, then parsed from offset 0 into the model
            // object's fields.
            byte[] buff = new byte[64];
            ModelConfigurationFormat model = new ModelConfigurationFormat();
            if (BTComm.GetModelInformation(ref buff))
            {
                byte ver = model.ParsePacket(buff, 0);
                // ParsePacket returns a version byte, and 0 means nothing has been programmed.
                // That path re-enables the button itself because it returns before the last line.
                if (ver == 0)
                {
                    UpdateTrace("Model information has not been programmed.");
                    buttonGetModelInformation.Enabled = true;
                    return;
                }

                UpdateTrace("Model " + model.modelNumber);
                UpdateTrace("Serial Number " + model.serialNumber);
                UpdateTrace("Baudrate " + model.baudrate);
                if (model.cooling)
                    UpdateTrace("Cooling available");
                else
                    UpdateTrace("Cooling not available");
                if (model.battery)
                    UpdateTrace("Battery available");
                else
                    UpdateTrace("Battery not available");
            }
            else
                UpdateTrace("Get model information command failed.");
            buttonGetModelInformation.Enabled = true;
        }

        private void buttonGetFPGACompOptions_Click(object sender, EventArgs e)
        {
            // Two register bytes come back. A first byte of 0xFF is treated as a failed read even
            // though the call returned true.
            byte[] buff = new byte[2];
            if (BTComm.GetFPGACompOptions(ref buff) == true)
            {
                if (buff[0] == 0xFF)
                {
                    UpdateTrace("Get read compilation options command FAILED.");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                // The high byte is printed first, so buff = {0x34, 0x12} logs "FPGA compilation
                // register 12 34".
                sb.AppendFormat("FPGA compilation register {0:X2} {1:X2}", buff[1], buff[0]);
                UpdateTrace(sb.ToString());

                CompilationOptions opt = new CompilationOptions();
                // The same two bytes are decoded by CompilationOptions into a text report, which
                // is logged as one entry.
                UpdateTrace(opt.ParseFPGACompilationReg(buff));
            }
            else
                UpdateTrace("Read compilation options command FAILED.");

        }

        private void buttonGetIntegrationTimeResolution_Click(object sender, EventArgs e)
        {
            buttonGetIntegrationTimeResolution.Enabled = false;
            // Starts at 0xFF, but the value is logged only when the call succeeds.
            byte res = 0xFF;
            if (BTComm.GetIntegrationTimeResolution(ref res))
                UpdateTrace("Integration time resolution = " + res);
            else
                UpdateTrace("Get integration time resolution command FAILED.");
            buttonGetIntegrationTimeResolution.Enabled = true;
        }

        /// <summary>
        /// This and the option handlers below follow the same shape: read one byte or flag and log
        /// it raw, with no change to any other control.
        /// </summary>
        private void buttonGetDataHeaderOrTag_Click(object sender, EventArgs e)
        {
            buttonGetDataHeaderOrTag.Enabled = false;
            byte res = 0;
            if (BTComm.GetDataHeaderOrTag(ref res))
                UpdateTrace("Header or tag type = " + res);
            else
                UpdateTrace("Get data header or tag type command FAILED.");
            buttonGetDataHeaderOrTag.Enabled = true;
        }

        private void buttonGetCFSelectOption_Click(object sender, EventArgs e)
        {
            buttonGetCFSelectOption.Enabled = false;
            bool res = false;
            if (BTComm.GetCFSelectOption(ref res))
                UpdateTrace("CF Select option = " + res);
            else
                UpdateTrace("Get CF select option USB command FAILED.");
            buttonGetCFSelectOption.Enabled = true;
        }

        private void buttonGetLaserOption_Click(object sender, EventArgs e)
        {
            buttonGetLaserOption.Enabled = false;
            byte opt = 0;
            if (BTComm.GetLaserOption(ref opt))
                UpdateTrace("Laser type = " + opt);
            else
                UpdateTrace("Get laser type command FAILED.");
            buttonGetLaserOption.Enabled = true;
        }

        private void buttonGetLaserControlOption_Click(object sender, EventArgs e)
        {
            buttonGetLaserControlOption.Enabled = false;
            byte opt = 0;
            if (BTComm.GetLaserControlOption(ref opt))
                UpdateTrace("Laser control type = " + opt);
            else
                UpdateTrace("Get laser control type command FAILED.");
            buttonGetLaserControlOption.Enabled = true;
        }

        private void buttonGetAreaScanOption_Click(object sender, EventArgs e)
        {
            buttonGetAreaScanOption.Enabled = false;
            bool res = false;
            if (BTComm.GetAreaScanOption(ref res))
                UpdateTrace("Area Scan option = " + res);
            else
                UpdateTrace("Get Area Scan option command FAILED.");
            buttonGetAreaScanOption.Enabled = true;
        }

        private void buttonGetActualIntegrationTimeOption_Click(object sender, EventArgs e)
        {
            buttonGetActualIntegrationTimeOption.Enabled = false;
            bool res = false;
            if (BTComm.GetActualIntegrationTimeOption(ref res))
                UpdateTrace("Actual integration time option = " + res);
            else
                UpdateTrace("Get actual integration time option command FAILED.");
            buttonGetActualIntegrationTimeOption.Enabled = true;
        }

        private void buttonGetHorizontalBinningOption_Click(object sender, EventArgs e)
        {
            buttonGetHorizontalBinningOption.Enabled = false;
            bool res = false;
            if (BTComm.GetHorizontalBinningOption(ref res))
                UpdateTrace("Horizontal binning option = " + res);
            else
                UpdateTrace("Get horizontal binningoption command FAILED.");
            buttonGetHorizontalBinningOption.Enabled = true;
        }
    }
}
