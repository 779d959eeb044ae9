using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mimerex.Admin;
using ValnoRa;
using Xunit;
using static Mimerex.Tests.FormDriver;
using State = Mimerex.Admin.InstallAgentForm.Computer.ComputerState;

namespace Mimerex.Tests
{
    /// <summary>
    /// Computers (/f computers) on the SQL Server stand-in, with remote computers in the WMI
    /// stand-in (stubs/Management): PC01 and PC02 accept CORP\admin with "secret".
    /// </summary>
    public class ComputersTests : IDisposable
    {
        readonly SqlStandIn db = new SqlStandIn();
        /// <summary>
        /// Each test instance gets its own folder, so tests never share remote files.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "wmi-" + Guid.NewGuid().ToString("N"));
        readonly string package;

        public ComputersTests()
        {
            Settings.ConnectionString = db.ConnectionString;
            Environment.SetEnvironmentVariable("MIMEREX_WMI_ROOT", root);
            package = Path.Combine(root, "agent.msi");
            foreach (string pc in new[] { "PC01", "PC02" })
            {
                Directory.CreateDirectory(Path.Combine(root, pc, "C$", "Temp"));
                // Each line holds one user=password login that the computer accepts.
                File.WriteAllText(Path.Combine(root, pc, "logins"), "CORP\\admin=secret\n");
                // The file is the product name and version separated by a tab; the remote Temp
                // folder already holds the package.
                File.WriteAllText(Path.Combine(root, pc, "C$", "Temp", "agent.msi"), "MIMEREX Monitoring Agent\t10.3\n");
            }
            File.WriteAllText(package, "MIMEREX Monitoring Agent\t10.3\n");
        }

        public void Dispose()
        {
            // The list is copied because Close removes each form from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            db.Dispose();
            Directory.Delete(root, true);
        }

        void Sql(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(db.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                {
                    // Values bind to @p0, @p1, and so on, by position.
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                }
                cmd.ExecuteNonQuery();
            }
        }

        void AddComputer(string name, bool enabled, bool integrated, string user)
        {
            Sql("INSERT INTO tComputer (sComputerName, bWmiEnabled, bWmiIntegratedLogin, sWmiUser, sWmiRemotePath, sWmiPathAtRemoteComputer) VALUES (@p0, @p1, @p2, @p3, '', 'C:\\Temp')", name, enabled, integrated, user);
        }

        /// <summary>The computers window with all its computers selected.</summary>
        static ComputerListForm OpenList()
        {
            var form = new ComputerListForm(null, CultureInfo.GetCultureInfo(1033));
            form.Show();
            // Every computer is selected, so each of them is included in the actions that follow.
            Field<DataGridView>(form, "dataGridView").SelectAll();
            return form;
        }

        /// <summary>Answers each password prompt for a computer: a password, or null to cancel.</summary>
        static System.Windows.Forms.Timer AnswerPrompts(Func<string, string> password)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (PasswordForm prompt in Application.OpenForms.OfType<PasswordForm>().Where(f => f.Visible).ToList())
                {
                    // The prompt's caption names the computer, and the tests choose the password
                    // by it.
                    string answer = password(prompt.Text);
                    prompt.Controls["passwordTextBox"].Text = answer;
                    (answer == null ? prompt.CancelButton : prompt.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Runs posted callbacks on the control's thread through BeginInvoke. Send is not
        /// overridden, so the base class runs it at once on the calling thread.
        /// </summary>
        class PostTo : SynchronizationContext
        {
            readonly Control control;

            public PostTo(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }
        }

        static void PumpUntil(Func<bool> done)
        {
            // The test thread is the UI thread, so timers and BeginInvoke callbacks run only when
            // DoEvents pumps them; the loop gives up after 30 s.
            for (DateTime end = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < end; Thread.Sleep(10))
            {
                Application.DoEvents();
            }
            // Checked again after the deadline so that a timeout fails the test.
            Assert.True(done());
        }

        static InstallAgentForm.Computer[] Computers(InstallAgentForm form)
        {
            return Field<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (InstallAgentForm.Computer)r.DataBoundItem).ToArray();
        }

        static string States(InstallAgentForm form)
        {
            return string.Join(",", Computers(form).Select(c => c.State));
        }

        static bool Ended(InstallAgentForm form)
        {
            // The run has ended once no computer is Waiting or Aborting and no worker thread is
            // alive.
            return Computers(form).All(c => c.State != State.Waiting && c.State != State.Aborting && (c.Thread == null || c.Thread.thread == null || !c.Thread.thread.IsAlive));
        }

        string Text(string pc, string file)
        {
            string path = Path.Combine(root, pc, file);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        [Fact]
        public void ComputersAreListedEditedAndSaved()
        {
            AddComputer("PC01", true, false, "CORP\\admin");
            var form = OpenList();
            var grid = Field<DataGridView>(form, "dataGridView");
            Assert.Equal("PC01", grid.Rows[0].Cells[0].Value);
            grid.Rows[0].Cells[3].Value = "CORP\\root";
            Field<ToolStripButton>(form, "addButton").PerformClick();
            // Add puts the new row's name cell into edit mode.
            grid.EditingControl.Text = "PC02";
            Field<Button>(form, "saveButton").PerformClick();
            form.Close();

            form = OpenList();
            grid = Field<DataGridView>(form, "dataGridView");
            Assert.Equal("CORP\\root", grid.Rows[0].Cells[3].Value);
            Assert.Equal("PC02", grid.Rows[1].Cells[0].Value);
            Assert.True((bool)grid.Rows[1].Cells[1].Value);

            // Sorted by name, the new row is edited where the sort puts it and stays current when
            // its name moves it.
            grid.Sort(grid.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            Field<ToolStripButton>(form, "addButton").PerformClick();
            grid.EditingControl.Text = "PC03";
            Press(grid, Keys.Enter);
            // Sorted, PC03 comes after PC01 and PC02, at index 2.
            Assert.Equal(2, grid.CurrentRow.Index);
            // A name typed, then Add clicked at once: each name stays in its own row.
            Field<ToolStripButton>(form, "addButton").PerformClick();
            grid.EditingControl.Text = "PC09";
            Field<ToolStripButton>(form, "addButton").PerformClick();
            Application.DoEvents(); // the message loop runs before the next key
            grid.EditingControl.Text = "PC00";
            Field<Button>(form, "saveButton").PerformClick();
            form.Close();
            grid = Field<DataGridView>(OpenList(), "dataGridView");
            Assert.Equal(new object[] { "PC00", "PC01", "PC02", "PC03", "PC09" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void AgentIsInstalledOnThreeComputersAtOnceWithRegistry()
        {
            Sql("INSERT INTO tProperty (sProperty, sPropertyValue, iPropertyValue) VALUES ('Monitoring.ServerAddress', 'mon.corp', NULL), ('Monitoring.AuthenticationMethod', NULL, 1), ('Monitoring.AuthenticationPassword', 'shared', NULL)");
            AddComputer("PC01", true, true, "");
            AddComputer("PC02", true, false, "CORP\\admin");
            AddComputer("PC09", true, true, "");
            var list = OpenList();
            using (AnswerPrompts(pc => "secret"))
            {
                // True also writes the Monitoring properties into each computer's registry.
                var form = list.InstallAgent(package, true);
                PumpUntil(() => Ended(form));
                // PC09 has no folder under the root, so access is denied.
                Assert.Equal("Done,Done,WMIAccessDenied", States(form));
                foreach (string pc in new[] { "PC01", "PC02" })
                {
                    Assert.Contains("MIMEREX Monitoring Agent\t10.3", Text(pc, "products"));
                    string registry = Text(pc, "registry");
                    Assert.Contains("ServerAddress\tREG_SZ\tmon.corp", registry);
                    Assert.Contains("AuthenticationMethod\tREG_DWORD\t1", registry);
                    Assert.Contains("AuthenticationPassword\tREG_SZ\tshared", registry);
                }
                PumpUntil(() => Field<Button>(form, "_tryAgainButton").Enabled);
            }
        }

        [Fact]
        public void LoginFailuresThenTryAgainAfterFixingOne()
        {
            AddComputer("PC01", true, false, "CORP\\admin");
            // PC02\admin is not among PC02's logins, and PC02's prompt is cancelled.
            AddComputer("PC02", true, false, "PC02\\admin");
            AddComputer("PC03", false, true, "");
            var list = OpenList();
            string pc01Password = "wrong";
            using (AnswerPrompts(title => title.Contains("PC01") ? pc01Password : null))
            {
                var form = list.InstallAgent(package, false);
                PumpUntil(() => Ended(form));
                Assert.Equal("WMIAccessDenied,WrongLogin,WMIDisabled", States(form));
                Assert.Contains("Access is denied", Computers(form)[0].Note);

                // The password is corrected before Try again, so the retry on PC01 succeeds.
                pc01Password = "secret";
                var tryAgain = Field<Button>(form, "_tryAgainButton");
                PumpUntil(() => tryAgain.Enabled);
                tryAgain.PerformClick();
                PumpUntil(() => Ended(form));
                // After the retry only two computers are listed.
                Assert.Equal("Done,WrongLogin", States(form));
            }
            // No registry is written, because InstallAgent was called with false.
            Assert.Equal("", Text("PC01", "registry"));
        }

        [Fact]
        public void AbortStopsTheSelectedComputer()
        {
            AddComputer("PC01", true, true, "");
            AddComputer("PC02", true, true, "");
            var form = OpenList().InstallAgent(package, false);
            var grid = Field<DataGridView>(form, "dataGridView1");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            grid.ContextMenuStrip.Items["menuItemAbort"].PerformClick();
            PumpUntil(() => Ended(form));
            Assert.Equal("Abort,Done", States(form));
            // PC01 was aborted, so nothing was installed on it.
            Assert.Equal("", Text("PC01", "products"));
        }

        [Fact]
        public void TimerStartsAtMostMaxThreadCountAndMenuTryAgainResetsOnlyFailed()
        {
            AddComputer("PC01", true, true, "");
            AddComputer("PC09", true, true, "");
            AddComputer("PC03", false, true, "");
            var form = OpenList().InstallAgent(package, false);
            // Set before the tick so that only one worker starts.
            form.MaxThreadCount = 1;
            // The tick is called directly rather than waiting for the timer.
            Call(form, "timer1_Tick");
            Assert.Equal(1, Computers(form).Count(c => c.Thread != null));
            PumpUntil(() => Ended(form));

            var grid = Field<DataGridView>(form, "dataGridView1");
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Selected = true;
            }
            grid.ContextMenuStrip.Items["menuItemTryAgain"].PerformClick();
            // Only the computer that failed goes back to Waiting; Done and WMIDisabled are kept.
            Assert.Equal("Done,WMIDisabled,Waiting", States(form));
            PumpUntil(() => Ended(form));
        }

        [Fact]
        public void FrameworkSetupRunsWhereMissingAndIsSkippedWhereInstalled()
        {
            // PC02 already has the framework, so its setup is skipped.
            File.WriteAllText(Path.Combine(root, "PC02", "products"), "Microsoft .NET Framework 4.8\t4.8.03761\n");
            File.WriteAllText(Path.Combine(root, "PC01", "C$", "Temp", "ndp48.exe"), "Microsoft .NET Framework 4.8\t4.8.03761\n");
            // PC03 lacks the setup at C:\Temp: the remote start fails, and that is an error.
            Directory.CreateDirectory(Path.Combine(root, "PC03"));
            AddComputer("PC01", true, false, "CORP\\admin");
            AddComputer("PC02", true, true, "");
            AddComputer("PC03", true, true, "");
            var list = OpenList();
            var results = Field<ListView>(list, "frameworkListView").Items;
            // The workers report on the window's thread, as under Application.Run (Mono's own
            // context posts to the thread that first made a control, maybe another test's).
            SynchronizationContext.SetSynchronizationContext(new PostTo(list));
            using (AnswerPrompts(pc => "secret"))
            {
                list.InstallFramework("/setups/ndp48.exe");
                // The installed version 4.8.03761 is shown as 4.8.3761.
                PumpUntil(() => results.Count == 3 && results[0].SubItems[1].Text == "Done" && results[1].SubItems[1].Text.Contains("4.8.3761")
                    && results[2].SubItems[1].Text == "Error: " + string.Format(ValnoRa.Resources.Localization.InstallExceptionMessage, 9));
            }
            // The setup is started with its quoted path and /q, and either path separator is
            // accepted.
            Assert.Matches(@"^\d+\t""C:\\Temp[\\/]ndp48.exe"" /q\s*$", Text("PC01", "processes"));
            Assert.Equal("", Text("PC02", "processes"));
        }
    }
}
