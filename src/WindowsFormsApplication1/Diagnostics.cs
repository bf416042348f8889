using System;
using System.Windows.Forms;
using HexDump;

namespace WindowsFormsApplication1
{
    public partial class Diagnostics : Form
    {
        StrokerSpace.Stroker stroker;

        /// <summary>
        /// The Beltarix and reset controls start disabled and are enabled only when a device object
        /// is passed in. UpdateButtons reads stroker, so it must not run while stroker is null.
        /// </summary>
        public Diagnostics(StrokerSpace.Stroker st)
        {
            InitializeComponent();
            stroker = st;

            if (stroker != null)
                UpdateButtons(true);
        }

        private void UpdateTrace(string s)
        {
            // DateTime.Now is formatted with the current culture, so the timestamp layout depends
            // on the machine's settings.
            s = DateTime.Now + "   " + s + "\r\n";
            textBox.Text += s;
            // Moving the caret to the end and scrolling keeps the newest entry in view.
            textBox.SelectionStart = textBox.TextLength;
            textBox.ScrollToCaret();
        }

        private void UpdateButtons(bool value)
        {
            // Only a Beltarix device gets the optics group. The reset and info buttons follow the
            // value for every device.
            if (stroker.IsDeviceBeltarixStroker)
                groupBoxBeltarixDiagnostics.Enabled = value;
            
            buttonFPGAReset.Enabled = value;
            buttonDiagInfo.Enabled = value;
        }

        private void buttonTestModulationRegisters_Click(object sender, EventArgs e)
        {
        }

        private void buttonReadModulationDiag_Click(object sender, EventArgs e)
        {
        }

        private void buttonGetI2CInfo_Click(object sender, EventArgs e)
        {
        }

        private void buttonReadPorts_Click(object sender, EventArgs e)
        {
        }

        private bool EEPROMReadPage(ushort page)
        {
            // Pages are 64 bytes from 0x3C00. Page 7 starts at 0x3C00 + 448 = 0x3DC0 and ends at
            // 0x3DFF. The spinner's maximum of 7 and the loops of 8 keep to this range.
            ushort start = (ushort)(0x3c00 + 64 * page);
            byte[] buf = new byte[64];
            if (stroker.EEPROMRead(ref buf, start, 0))
            {
                UpdateTrace("Page " + page + "\r\n");
                // The dump is appended without a timestamp, under the timestamped page header.
                textBox.AppendText(HexDump.Utils.HexDump(buf, buf.Length));
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Read EEPROM page
        /// </summary>
        private void buttonReadEEPROMPage_Click(object sender, EventArgs e)
        {
            buttonReadEEPROMPage.Enabled = false;

            if (radioButtonPageAll.Checked)
            {
                // Stops at the first failed page. Pages already read stay shown.
                for (ushort i = 0; i < 8; i++)
                {
                    if (!EEPROMReadPage(i))
                    {
                        UpdateTrace("Read EEPROM USB Command FAILED.");
                        break;
                    }
                }
            }
            else
            {
                if (!EEPROMReadPage((ushort)numericUpDownPage.Value))
                    UpdateTrace("Read EEPROM USB Command FAILED.\r\n");
            }

            buttonReadEEPROMPage.Enabled = true;
        }

        private bool EEPROMClearPage(ushort page)
        {
            ushort start = (ushort)(0x3c00 + 64 * page);
            byte[] buf = new byte[64];
            // A page counts as cleared when every byte is 0xFF.
            for(int i = 0; i < 64; i++)
                buf[i] = 0xff;
            if (stroker.EEPROMWrite(buf, start, 0))
                return true;
            else
                return false;
        }

        private void buttonClearPage_Click(object sender, EventArgs e)
        {
            buttonClearPage.Enabled = false;
            // Clearing wipes the log first, unlike reading, which appends.
            textBox.Text = "";

            if (radioButtonPageAll.Checked)
            {
                for (ushort i = 0; i < 8; i++)
                {
                    if (EEPROMClearPage(i))
                        UpdateTrace("Page " + i + " cleared.");
                    else
                    {
                        UpdateTrace("Clear EEPROM USB Command FAILED.");
                        break;
                    }
                }
            }
            else
            {
                if (EEPROMClearPage((ushort)numericUpDownPage.Value))
                    UpdateTrace("Page " + numericUpDownPage.Value + " cleared.");
                else
                    UpdateTrace("Clear EEPROM USB Command FAILED.");
            }

            buttonClearPage.Enabled = true;
        }

        private void numericUpDownPage_ValueChanged(object sender, EventArgs e)
        {
            // Changing the number switches to single-page mode, so the next read or clear uses the
            // shown page.
            radioButtonPage.Checked = true;
        }

        private void buttonProgramEEPROM_Click(object sender, EventArgs e)
        {
            // Overwrites the first 64 bytes at address 0, outside the page area, with 0xFF and
            // asks for no confirmation.
            const ushort start = 0x0000;
            byte[] buf = new byte[64];
            for (int i = 0; i < 64; i++)
                buf[i] = 0xff;
            if (stroker.EEPROMWrite(buf, start, 0))
                UpdateTrace("Firmware corrupted.");
            else
                UpdateTrace("Firmware write failed.");
        }

        private void buttonGetFPGAConfigurationBlock_Click(object sender, EventArgs e)
        {
            int block = 0;
            if (stroker.GetFPGAConfigurationBlock(ref block))
                UpdateTrace("FPGA config block = " + block);
            else
                UpdateTrace("Get FPGA config block failed.");
        }

        private void buttonGetCalibrationBlock_Click(object sender, EventArgs e)
        {
            int block = 0;
            if (stroker.GetCalibrationBlock(ref block))
                UpdateTrace("Calibration block = " + block);
            else
                UpdateTrace("Get calibration block failed.");
        }

        private void buttonGetSerialNumber_Click(object sender, EventArgs e)
        {
            string sn = "";
            if (stroker.GetSerialNumber(ref sn))
                UpdateTrace("Serial number = " + sn);
            else
                UpdateTrace("Get Serial number failed.");
        }

        private void buttonReadARMConfig_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[16];
            if (stroker.GetARMConfig(ref buf))
                UpdateTrace("ARM config\r\n" + HexDump.Utils.HexDump(buf, buf.Length));
            else
                UpdateTrace("Get ARM Config command failed.");
        }

        private void buttonGetFPGAStatusRegister_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[1];
            if (stroker.GetFPGAStatus(ref buf))
                UpdateTrace(String.Format("FPGA status = {0:X2}", buf[0]));
            else
                UpdateTrace("Get FPGA status command failed.");
        }

        private void buttonFPGAReset_Click(object sender, EventArgs e)
        {
            if (stroker.FPGAReset())
                UpdateTrace("FPGA reset.");
            else
                UpdateTrace("FPGA reset failed. " + stroker.Error);
        }

        private void buttonGetFPGAConfigurationRegister_Click(object sender, EventArgs e)
        {
            Int16 c = 0;
            if (stroker.GetFPGAConfigurationRegister(ref c))
            {
                System.Text.StringBuilder s = new System.Text.StringBuilder();
                s.AppendFormat("FPGA Configuration Register = {0:X4}\r\n", c);
                s.Append("\tUSB Speed = ");
                // Bit 2 clear means High speed and set means Full. For example, 0x0004 shows
                // "0004" and Full.
                if ((c & 0x4) == 0)
                    s.Append("High");
                else
                    s.Append("Full");
                UpdateTrace(s.ToString());
            }
            else
            {
                UpdateTrace(stroker.Error);
            }
        }
    }
}
