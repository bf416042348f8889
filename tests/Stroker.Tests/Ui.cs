using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The simulated spectrometer is one per process and chosen by environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stroker.Tests
{
    /// <summary>Runs window tests on a UI thread of their own, as the program's Main does.</summary>
    static class Ui
    {
        public static void Run(Action body, string stack = "libusb", string pid = "0x4000")
        {
            Environment.SetEnvironmentVariable("STROKER_STANDIN", stack);
            Environment.SetEnvironmentVariable("STROKER_STANDIN_PID", pid);
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Caught so it fails the test instead of ending the process from this thread.
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    // Copied first, since disposing a form removes it from OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            // WinForms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Environment.SetEnvironmentVariable("STROKER_STANDIN", null);
            Environment.SetEnvironmentVariable("STROKER_STANDIN_PID", null);
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // Lets pending handlers run before the test reads the form.
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls; an unknown name throws instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks a designer-named button and returns the trace text that the click added.</summary>
        public static string Click(Form form, string button)
        {
            string before = Trace(form);
            Find<Button>(form, button).PerformClick();
            Application.DoEvents();
            string after = Trace(form);
            // If the click cleared or replaced the trace, all of it is returned.
            return after.StartsWith(before) ? after.Substring(before.Length) : after;
        }

        public static string Trace(Form form)
        {
            return Find<TextBox>(form, "textBox").Text;
        }
    }
}
