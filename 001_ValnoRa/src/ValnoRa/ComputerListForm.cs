using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Mimerex.Admin;
using Mimerex.Monitoring;

namespace ValnoRa
{
    /// <summary>
    /// The monitored computers (tComputer) with their WMI settings. Installs the monitoring agent
    /// or the .NET Framework on the selected computers.
    /// </summary>
    public partial class ComputerListForm : OneInstanceForm
    {
        /// <summary>The WMI settings, as InstallAgentForm.Computer takes them after the name.</summary>
        private static readonly string[] Columns = { "sComputerName", "bWmiEnabled", "bWmiIntegratedLogin", "sWmiUser", "sWmiRemotePath", "sWmiPathAtRemoteComputer" };
        private DataTable computers = new DataTable("tComputer");

        public ComputerListForm(Form owner, CultureInfo cultureInfo)
        {
            Owner = owner;
            SetWindowIdd(AdminWindows.ComputerListForm);
            // This sets the culture of the whole window thread, not only this form.
            SetLocale(cultureInfo);
            InitializeComponent();
        }

        private void SetLocale(CultureInfo cultureInfo)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        private SqlDataAdapter CreateAdapter(SqlConnection conn)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT iComputerId, " + string.Join(", ", Columns) + " FROM tComputer ORDER BY sComputerName", conn);
            // The trailing SELECT returns the id the database gave the new row.
            // FirstReturnedRecord writes it back into the row, replacing the negative id it was
            // added with.
            adapter.InsertCommand = new SqlCommand("INSERT INTO tComputer (" + string.Join(", ", Columns) + ") VALUES (@" + string.Join(", @", Columns) + "); SELECT iComputerId FROM tComputer WHERE iComputerId = SCOPE_IDENTITY()", conn);
            adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            adapter.UpdateCommand = new SqlCommand("UPDATE tComputer SET " + string.Join(", ", Array.ConvertAll(Columns, c => c + " = @" + c)) + " WHERE iComputerId = @iComputerId", conn);
            adapter.DeleteCommand = new SqlCommand("DELETE FROM tComputer WHERE iComputerId = @iComputerId", conn);
            foreach (SqlCommand cmd in new[] { adapter.InsertCommand, adapter.UpdateCommand })
            {
                foreach (string column in Columns)
                {
                    // The type comes from the column's first letter: "b" columns are bit, all
                    // others nvarchar. A column added to Columns must follow that prefix.
                    cmd.Parameters.Add("@" + column, column[0] == 'b' ? SqlDbType.Bit : SqlDbType.NVarChar, 0, column);
                }
            }
            // The id as loaded, which identifies the database row.
            adapter.UpdateCommand.Parameters.Add("@iComputerId", SqlDbType.Int, 0, "iComputerId").SourceVersion = DataRowVersion.Original;
            // Deleted rows have no current version, so the id must be read from the original
            // version.
            adapter.DeleteCommand.Parameters.Add("@iComputerId", SqlDbType.Int, 0, "iComputerId").SourceVersion = DataRowVersion.Original;
            return adapter;
        }

        private void ComputerListForm_Load(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    conn.Open();
                }
                catch
                {
                    MessageBox.Show("Can't connect to database.", "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The form closes before it shows when the database cannot be reached.
                    Close();
                    return;
                }
                CreateAdapter(conn).Fill(computers);
            }
            // New rows take negative ids until the insert reads back the database's.
            computers.Columns["iComputerId"].AutoIncrement = true;
            // New ids run -1, -2, -3, so they never clash with the database's positive ids.
            computers.Columns["iComputerId"].AutoIncrementSeed = -1;
            computers.Columns["iComputerId"].AutoIncrementStep = -1;
            foreach (string column in Columns)
            {
                // New rows get WMI enabled, integrated login off and empty strings. This keeps the
                // (bool) and (string) casts in InstallAgent and InstallFramework from failing on
                // them.
                computers.Columns[column].DefaultValue = column[0] == 'b' ? (object)(column == "bWmiEnabled") : "";
            }
            computerBindingSource.DataSource = computers;
            // Bound only now that the table has its columns: Mono's grid does not bind its columns
            // again when the source's list changes.
            dataGridView.DataSource = computerBindingSource;
            Program.KeepEditedRowCurrent(dataGridView, computerBindingSource);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // A cell still being edited is committed to its row first, or its value would not be
            // saved.
            dataGridView.EndEdit();
            computerBindingSource.EndEdit();
            try
            {
                using (SqlConnection conn = new SqlConnection(Settings.ConnectionString))
                {
                    conn.Open();
                    // Update inserts, updates or deletes each row by its RowState. If it stops on
                    // an error, the rows sent before it are already accepted, and the rest keep
                    // their changes for another Save.
                    CreateAdapter(conn).Update(computers);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new computer, its name being edited. Added to the table, not through the grid's row
        /// for new ones or AddNew: Mono's grid fails on those.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            dataGridView.EndEdit();
            // KeepEditedRowCurrent's step runs now, so the list tells the grid of the new row.
            Application.DoEvents();
            DataRow row = computers.NewRow();
            computers.Rows.Add(row);
            // Found by its id: a sorted list puts the new row in its place.
            computerBindingSource.Position = computerBindingSource.Find("iComputerId", row["iComputerId"]);
            // Column 0 is the computer name.
            dataGridView.CurrentCell = dataGridView[0, computerBindingSource.Position];
            dataGridView.BeginEdit(true);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The selected computers in the grid's order.</summary>
        private List<DataRowView> SelectedComputers()
        {
            List<DataRowView> selected = new List<DataRowView>();
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                if (row.Selected)
                {
                    selected.Add((DataRowView)row.DataBoundItem);
                }
            }
            return selected;
        }

        private void installAgentButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Windows Installer packages (*.msi)|*.msi|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                DialogResult setRegistry = MessageBox.Show("Write the monitoring server settings (Options) into the registry of the computers?", "MIMEREX Admin", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // No still installs, just without writing the registry. Only Cancel stops.
                if (setRegistry != DialogResult.Cancel)
                {
                    InstallAgent(dialog.FileName, setRegistry == DialogResult.Yes);
                }
            }
        }

        /// <summary>Opens the agent installation for the selected computers.</summary>
        public InstallAgentForm InstallAgent(string package, bool setRegistry)
        {
            InstallAgentForm form = new InstallAgentForm(package, setRegistry);
            foreach (DataRowView row in SelectedComputers())
            {
                // The arguments follow the order of Columns after the name.
                form.AddComputer(new InstallAgentForm.Computer((string)row["sComputerName"], (bool)row["bWmiEnabled"], (bool)row["bWmiIntegratedLogin"],
                    (string)row["sWmiUser"], (string)row["sWmiRemotePath"], (string)row["sWmiPathAtRemoteComputer"]));
            }
            form.Show(this);
            return form;
        }

        private void installFrameworkButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    InstallFramework(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Runs the .NET Framework setup on each selected computer at once; the list below the grid
        /// shows each one's progress and result.
        /// </summary>
        public void InstallFramework(string setupPath)
        {
            foreach (DataRowView row in SelectedComputers())
            {
                WmiConfig config = new WmiConfig
                {
                    Enabled = (bool)row["bWmiEnabled"],
                    IntegratedLogin = (bool)row["bWmiIntegratedLogin"],
                    Username = (string)row["sWmiUser"],
                    RemotePath = (string)row["sWmiRemotePath"],
                    PathAtRemoteComputer = (string)row["sWmiPathAtRemoteComputer"]
                };
                ListViewItem item = frameworkListView.Items.Add((string)row["sComputerName"]);
                // This sub-item must exist before the worker starts, because both handlers write
                // SubItems[1].
                item.SubItems.Add("");
                InstallFrameworkBackgroundWorker worker = new InstallFrameworkBackgroundWorker((string)row["sComputerName"], config, setupPath);
                worker.PasswordPrompt += worker_PasswordPrompt;
                // item is declared inside the loop, so each worker's handlers update only its own
                // row.
                worker.ProgressChanged += (s, args) => item.SubItems[1].Text = (string)args.UserState;
                // The last progress text is passed so "Not completed" can show where the worker
                // stopped.
                worker.RunWorkerCompleted += (s, args) => item.SubItems[1].Text = ResultText(args.Result, item.SubItems[1].Text);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>The worker's message, "Not completed" with its last progress, its error, or Done.</summary>
        private static string ResultText(object result, string progress)
        {
            if (result is BackgroundWorkerError)
            {
                return "Error: " + ((BackgroundWorkerError)result).Exception.Message;
            }
            if (result is BackgroundWorkerNotCompleted)
            {
                return "Not completed: " + progress;
            }
            // A string result is shown as it is. Any other result, null included, reads Done.
            return result as string ?? "Done";
        }

        /// <summary>Raised on the worker's thread; the prompt is shown on the window's.</summary>
        private void worker_PasswordPrompt(object sender, InstallFrameworkBackgroundWorker.PasswordPromptEventArgs e)
        {
            // Invoke waits for the delegate, so the worker's thread blocks until the prompt closes
            // and reads e only after User, Password and Successful are set.
            Invoke((MethodInvoker)delegate
            {
                // The prompt is disposed whatever the answer. On Cancel, e keeps whatever values
                // it already held.
                using (e.PasswordForm)
                {
                    if (e.PasswordForm.ShowDialog(this) == DialogResult.OK)
                    {
                        e.User = e.PasswordForm.User;
                        e.Password = e.PasswordForm.SecurePassword;
                        e.Successful = true;
                    }
                }
            });
        }
    }
}
