using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValnoRa;
using Xunit;

namespace Mimerex.Tests
{
    /// <summary>
    /// MIMEREX Admin's start (Program.Main and its command line) and its main window.
    /// </summary>
    public class AdminStartTests
    {
        /// <summary>
        /// Runs Program.Main on a thread of its own. Every window that comes up (message boxes
        /// too) is noted as "Type:Caption"; message boxes are answered, other windows closed
        /// unless onlyBoxes. Null when Main has not returned within 20 s.
        /// </summary>
        static List<string> RunMain(out CultureInfo culture, bool onlyBoxes, params string[] args)
        {
            var seen = new List<string>();
            CultureInfo used = null;
            // Windows already open before this run are left out, so only windows that Main brings
            // up are noted and closed.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var thread = new Thread(() =>
            {
                // A Windows Forms timer ticks only while this thread pumps messages, so it acts
                // only while Main runs a message loop or shows a modal box.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form removes it from
                    // Application.OpenForms during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).Except(before).ToList())
                    {
                        // A window still open on a later tick is noted only once.
                        if (!seen.Contains(form.GetType().Name + ":" + form.Text))
                            seen.Add(form.GetType().Name + ":" + form.Text);
                        // With onlyBoxes, windows other than message boxes are left open and must
                        // close themselves before Main can return.
                        if (!onlyBoxes || form.GetType().Name == "MessageBoxForm")
                            form.Close();
                    }
                };
                timer.Start();
                // Settings is static and shared by every run in this process, so StartFunction is
                // cleared before each one.
                Settings.StartFunction = "";
                // The arguments are wrapped in an object array so the string array arrives as
                // Main's single parameter and is not spread over the parameter list.
                typeof(Settings).Assembly.EntryPoint.Invoke(null, new object[] { args });
                timer.Dispose();
                // The culture is read on this thread after Main returns, because
                // Application.CurrentCulture belongs to the thread.
                used = Application.CurrentCulture;
            });
            // Windows Forms windows and message boxes need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread keeps a Main that never returns from holding the test process
            // open after the 20000 ms wait.
            thread.IsBackground = true;
            thread.Start();
            bool ended = thread.Join(20000);
            // This stays null when Main has not returned within the wait.
            culture = used;
            return ended ? seen : null;
        }

        [Theory]
        [InlineData("/x")]
        [InlineData("/locale")]
        public void InvalidCommandShowsTheMessageAndStillStarts(string arg)
        {
            CultureInfo culture;
            Assert.Equal(new[] { "MessageBoxForm:", "MainForm:MIMEREX Admin" }, RunMain(out culture, false, arg));
        }

        [Fact]
        public void MalformedConnectionStringShowsItsErrorAndEnds()
        {
            CultureInfo culture;
            Assert.Equal(new[] { "MessageBoxForm:Error" }, RunMain(out culture, false, "/connectionstring", "nonsense"));
        }

        [Theory]
        [InlineData("1031", 1031)]
        [InlineData("klingon", 1033)]
        public void LocaleSetsTheCulture(string locale, int lcid)
        {
            CultureInfo culture;
            RunMain(out culture, false, "/locale", locale);
            Assert.Equal(lcid, culture.LCID);
        }

        [Fact]
        public void FunctionWithoutDatabaseReportsItAndCloses()
        {
            CultureInfo culture;
            // Connect Timeout is in seconds, so the failed connection is reported within about 2
            // s.
            var seen = RunMain(out culture, true, "/connectionstring", "Data Source=127.0.0.1,1;User ID=u;Password=p;Connect Timeout=2", "/F", "Languages");
            Assert.Contains("MessageBoxForm:MIMEREX Admin", seen);
        }

        [Fact]
        public void MainWindowOpensEveryFunction()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var main = new MainForm(CultureInfo.GetCultureInfo(1033));
                main.Show();
                try
                {
                    foreach (ToolStripItem entry in ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems)
                        entry.PerformClick();
                    var opened = Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToList();
                    // OpenForms keeps the order the windows were opened in, which is the menu's
                    // order.
                    Assert.Equal(new[] { "ApprovalSchemaForm", "LocaleForm", "CustomColumnsForm", "SwProfileForm", "OpeningHoursListForm", "ComputerListForm", "SettingsForm" },
                        opened.Select(f => f.GetType().Name));
                    Assert.All(opened.Where(f => f is OpeningHoursListForm || f is ComputerListForm || f is SettingsForm), f => Assert.Same(main, f.Owner));
                }
                finally
                {
                    Application.OpenForms.OfType<SwProfileForm>().ToList().ForEach(FormDriver.WaitForProductList);
                    // The list is copied because Close removes each form from OpenForms.
                    Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                }
            }
        }

        static List<string> ViewColumns(string connectionString, string view)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var reader = new SqlCommand("SELECT * FROM " + view, conn).ExecuteReader())
                    return Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
            }
        }

        [Fact]
        public void ReportViewsFollowTheCustomColumns()
        {
            using (var db = new SqlStandIn())
            using (var conn = new SqlConnection(db.ConnectionString))
            {
                conn.Open();
                // The new column is added to the table and also registered in tColumn, which is
                // where the report views take their custom columns from.
                new SqlCommand("ALTER TABLE tNodeCust ADD Floor int", conn).ExecuteNonQuery();
                new SqlCommand("INSERT INTO tColumn (sTable, sColumn, sType, nOrder) VALUES ('tNodeCust', 'Floor', 'int', 9)", conn).ExecuteNonQuery();
                CultureInfo culture;
                Assert.Equal(new[] { "MessageBoxForm:MIMEREX Admin" }, RunMain(out culture, false, "/connectionstring", db.ConnectionString, "/f", "updatereportviews"));
                Assert.Equal(new[] { "iNodeId", "sNode", "Floor" }, ViewColumns(db.ConnectionString, "vReportNode"));
                Assert.Contains("Room", ViewColumns(db.ConnectionString, "vReportComputer"));

                // Once the column is marked as removed in tColumn, a rebuild must leave it out of
                // the view even though it is still in the table.
                new SqlCommand("UPDATE tColumn SET Removed = iColumnId WHERE sColumn = 'Floor'", conn).ExecuteNonQuery();
                Assert.Empty(RunMain(out culture, false, "/connectionstring", db.ConnectionString, "/f", "updatereportviewssilent"));
                Assert.Equal(new[] { "iNodeId", "sNode" }, ViewColumns(db.ConnectionString, "vReportNode"));
            }
        }
    }
}
