using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ValnoRa;
using Xunit;

namespace Mimerex.Tests
{
    /// <summary>
    /// F1 help (the URL handed to Process.Start) and window layouts kept between runs.
    /// </summary>
    public class HelpAndLayoutTests
    {
        /// <summary>
        /// Presses F1 in the form. Mono on Linux opens no URL in a browser: Process.Start runs it as a
        /// file below the working directory, so an empty script there catches exactly this URL, and
        /// any other URL throws "Cannot find the specified file". The folder stays: the script runs after.
        /// </summary>
        static void PressF1(Form form, string url)
        {
            string dir = Path.Combine(Path.GetTempPath(), "mimerex-f1");
            string page = dir + "/" + url;
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.WriteAllText(page, "#!/bin/sh\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + page + "\"") { UseShellExecute = false }).WaitForExit();
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                object[] args = { Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.F1, IntPtr.Zero), Keys.F1 };
                Assert.True((bool)form.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void F1OpensTheHelpOfTheWindowOrOfItsSelectedTab()
        {
            var options = new SettingsForm(null, CultureInfo.GetCultureInfo(1029));
            var tabs = (TabControl)options.Controls["tabControl"];
            tabs.SelectedIndex = 1;
            Assert.Equal(AdminWindows.MonitoringSettingsAuthorization, tabs.SelectedTab.Tag);
            PressF1(options, "http://doc.example/support/doc/cs/MIMEREX_10_3/default.aspx");
            options.Dispose();

            var schemas = new ApprovalSchemaForm(CultureInfo.GetCultureInfo(1033));
            PressF1(schemas, "http://doc.example/support/doc/en/MIMEREX_10_3/default.aspx");
            schemas.Dispose();
        }

        /// <summary>
        /// Runs MIMEREX Admin with /f function on a thread of its own; once its window shows, act
        /// gets it and the window is closed.
        /// </summary>
        static void RunFunction(string connectionString, string function, Action<Form> act)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.Cast<Form>().Except(before).FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    act(form);
                    form.Close();
                };
                timer.Start();
                typeof(Settings).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "/connectionstring", connectionString, "/f", function } });
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(20000));
        }

        [Fact]
        public void WindowFromCreateIsShownByItsShow()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var options = OneInstanceForm.Create<SettingsForm>(null, CultureInfo.GetCultureInfo(1033));
                options.Show();
                Assert.True(options.Visible);
                options.Close();
            }
        }

        [Theory]
        [InlineData("column")]
        [InlineData("options")]
        public void WindowComesBackWhereAndAsLargeAsItWasClosed(string function)
        {
            using (var db = new SqlStandIn())
            {
                var bounds = new Rectangle(123, 87, 611, 433);
                RunFunction(db.ConnectionString, function, form => form.Bounds = bounds);

                // A new run reads the user settings from their file.
                object settings = typeof(Settings).Assembly.GetType("ValnoRa.Properties.Settings").GetProperty("Default").GetValue(null);
                settings.GetType().GetMethod("Reload").Invoke(settings, null);
                Rectangle again = Rectangle.Empty;
                RunFunction(db.ConnectionString, function, form => again = form.Bounds);
                Assert.Equal(bounds, again);
            }
        }
    }
}
