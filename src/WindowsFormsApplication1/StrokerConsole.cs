using System;
using System.Windows.Forms;
using StrokerSpace;
using ErrorReportingSpace;
using ModelConfigurationSpace;
using ApplicationTitleSpace;

namespace WindowsFormsApplication1
{
    public partial class StrokerConsole : Form
    {
        private ApplicationTitle aTitle;
        public Stroker stroker = null;
        private bool attachEventsAdded = false;
        private string firmwareRevision;

        public StrokerConsole()
        {
            InitializeComponent();
            aTitle = new ApplicationTitle();
            this.Text = aTitle.appTitle;
            UpdateButtons(false);
            // Called once directly so that a stroker already plugged in is connected at startup.
            // The same method is also passed below as the attach handler for later plug-ins.
            DeviceAttached(null, null);
        }

        private void UpdateTrace(string s)
        {
            s = System.DateTime.Now + "   " + s + "\r\n";
            textBox.Text += s;
            // Moving the caret to the end keeps the newest time-stamped line in view.
            textBox.SelectionStart = textBox.TextLength;
            textBox.ScrollToCaret();
        }

        /// <summary>
        /// The device buttons need a connected stroker; the Bluetooth and model windows make their
        /// own connections.
        /// </summary>
        private void UpdateButtons(bool value)
        {
            buttonDiagnostics.Enabled = value;
            buttonErrorReport.Enabled = value;
        }

        public void DeviceAttached(object sender, EventArgs e)
        {
            // A fresh Stroker is made on every attach, and the one from the previous connection is
            // dropped.
            stroker = new Stroker(9386, 9);
            string info = "";
            bool bResult = stroker.ConnectDevice(ref info, ref attachEventsAdded, new EventHandler(DeviceRemoved), new EventHandler(DeviceAttached));
            UpdateTrace(info + "\r\n");
            UpdateButtons(bResult);
            if (bResult)
            {
                stroker.GetCodeRevision(ref firmwareRevision);
                this.Text = aTitle.appTitle + " " + stroker.Product + " " + stroker.SerialNumber + " " + firmwareRevision;
            }
            else
            {
                UpdateTrace("No Spectrometer found.");
            }
        }

        public void DeviceRemoved(object sender, EventArgs e)
        {
            // Product, serial number and firmware are dropped from the title because they belong
            // to the removed device.
            this.Text = "Belleto Stroker Console";
            UpdateTrace("Device disconnected.\r\n\r\n");
            UpdateButtons(false);
        }

        private void buttonDiagnostics_Click(object sender, EventArgs e)
        {
            new Diagnostics(stroker).Show();
        }

        private void buttonBluetooth_Click(object sender, EventArgs e)
        {
            new BlueToothGUI().Show();
        }

        private void buttonModelConfiguration_Click(object sender, EventArgs e)
        {
            new ModelConfigurationForm().Show();
        }

        private void buttonErrorReport_Click(object sender, EventArgs e)
        {
            byte[] report = new byte[64];
            // The button is enabled only after a successful connect, so stroker has been assigned
            // here.
            if (stroker.GetErrorReport(ref report))
                UpdateTrace(new ErrorReporting(stroker).ParseErrorReport(report));
            else
                UpdateTrace("Get error report USB command FAILED.");
        }
    }
}
