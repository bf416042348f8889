using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Stroker.Tests
{
    public class ConsoleTests
    {
        [Theory]
        [InlineData("libusb")]
        [InlineData("cyusb")]
        public void StartFindsTheSpectrometerAndNamesIt(string stack)
        {
            Ui.Run(() =>
            {
                var console = Ui.Shown(new StrokerConsole());
                Assert.Contains("Stroker spectrometer found 0x24AA 0x4000", Ui.Trace(console));
                Assert.StartsWith("WindowsFormsApplication1 - 1.0.0.0 Stroker ", console.Text);
                Assert.True(Ui.Find<Button>(console, "buttonDiagnostics").Enabled);
            }, stack);
        }

        [Fact]
        public void StartWithoutADeviceSaysSo()
        {
            Ui.Run(() =>
            {
                var console = Ui.Shown(new StrokerConsole());
                Assert.Contains("No Spectrometer found.", Ui.Trace(console));
                Assert.False(Ui.Find<Button>(console, "buttonErrorReport").Enabled);
            }, "none");
        }

        [Fact]
        public void ErrorReportListsTheRequestTheDeviceDidNotServe()
        {
            Ui.Run(() =>
            {
                var console = Ui.Shown(new StrokerConsole());
                console.stroker.ClearErrorReport();
                byte[] page = null;
                Assert.False(console.stroker.GetModelInformation(16, ref page));
                string report = Ui.Click(console, "buttonErrorReport");
                Assert.Contains("Error Report:", report);
                Assert.Contains("Table Version = 1", report);
                Assert.Contains("ERROR_GENERAL_USB\t0xFF\tVR_TIERED_COMMAND", report);
            });
        }

        [Fact]
        public void ConsoleOpensTheOtherWindows()
        {
            Ui.Run(() =>
            {
                var console = Ui.Shown(new StrokerConsole());
                Ui.Click(console, "buttonDiagnostics");
                Ui.Click(console, "buttonBluetooth");
                Ui.Click(console, "buttonModelConfiguration");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Diagnostics);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is BlueToothGUI);
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is ModelConfigurationSpace.ModelConfigurationForm);
            });
        }
    }
}
