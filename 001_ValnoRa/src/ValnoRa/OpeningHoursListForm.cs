using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace ValnoRa
{
    /// <summary>
    /// Lists the opening hours; their exceptions are edited in one OpeningHoursExceptionListForm
    /// that follows the selected row.
    /// </summary>
    public partial class OpeningHoursListForm : OneInstanceForm
    {
        private OpeningHoursExceptionListForm exceptionListForm;

        public OpeningHoursListForm(Form owner, CultureInfo cultureInfo)
        {
            SetWindowIdd(AdminWindows.OpeningHoursListForm);
            SetLocale(cultureInfo);
            InitializeComponent();
            Owner = owner;
            Program.KeepEditedRowCurrent(Grid, openingHoursSource);

            // Same key as OneInstanceForm, so a start by /f keeps the layout too.
            var forms = Properties.Settings.Default.Forms;
            if (forms != null && forms.ContainsKey(GetType().ToString()))
                ((Mimerex.FormConfiguration)forms[GetType().ToString()]).SetupForm(this);
        }

        private void SetLocale(CultureInfo cultureInfo)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        private void OpeningHoursListForm_Load(object sender, EventArgs e)
        {
            using (SqlConnection connection = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    connection.Open();
                }
                catch
                {
                    MessageBox.Show("Can't connect to database.", "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                new OpeningHoursDataSetTableAdapters.tOpeningHoursTableAdapter() { Connection = connection }.Fill(openingHoursDataSet.tOpeningHours);
                new OpeningHoursDataSetTableAdapters.tOpeningHoursExceptionTableAdapter() { Connection = connection }.Fill(openingHoursDataSet.tOpeningHoursException);
            }
            saveButton.Enabled = false;
        }

        private void OpeningHoursListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (exceptionListForm != null)
                exceptionListForm.Dispose();
            if (Properties.Settings.Default.Forms == null)
                Properties.Settings.Default.Forms = new System.Collections.Hashtable();
            Properties.Settings.Default.Forms[GetType().ToString()] = new Mimerex.FormConfiguration(this);
            Properties.Settings.Default.Save();
        }

        private void OnChanged(object sender, EventArgs e)
        {
            saveButton.Enabled = true;
        }

        private void OnExceptionsChanged(object sender, EventArgs e)
        {
            // Rebuilds the exception grid after an insert (see OnAdd).
            exceptionsSource.ResetBindings(false);
            saveButton.Enabled = true;
        }

        private void OnAdd(object sender, EventArgs e)
        {
            Grid.EndEdit();
            // KeepEditedRowCurrent's step runs now, so the list tells the grid of the new row.
            Application.DoEvents();
            var row = openingHoursSource.AddNew();
            openingHoursSource.Position = openingHoursSource.IndexOf(row);
            openingHoursSource.EndEdit();
            // Mono's DataView reports a committed new row twice; a reset rebuilds the grid.
            openingHoursSource.ResetBindings(false);
            // Committed, the row has moved to its place in a sorted list.
            openingHoursSource.Position = openingHoursSource.IndexOf(row);
            saveButton.Enabled = true;
            // The name is typed straight into the new row.
            Grid.CurrentCell = Grid[nameColumn.Index, openingHoursSource.Position];
            Grid.BeginEdit(true);
        }

        private void OnRemove(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count == 0) return;
            Grid.EndEdit();
            DataRowView[] rows = new DataRowView[Grid.SelectedRows.Count];
            for (int i = 0; i < rows.Length; i++)
                rows[i] = (DataRowView)Grid.SelectedRows[i].DataBoundItem;
            // The relation's cascade deletes their exceptions as well.
            foreach (DataRowView row in rows)
                row.Delete();
            saveButton.Enabled = true;
        }

        private void OnExceptions(object sender, EventArgs e)
        {
            if (openingHoursSource.Current == null) return;
            // A new opening hours row must be in its table before exceptions can refer to it.
            Grid.EndEdit();
            openingHoursSource.EndEdit();
            if (exceptionListForm == null)
            {
                exceptionListForm = new OpeningHoursExceptionListForm(exceptionsSource);
                exceptionListForm.Changed += OnExceptionsChanged;
            }
            exceptionListForm.Show();
            exceptionListForm.Activate();
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                OnExceptions(sender, e);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            removeButton.Enabled = exceptionsButton.Enabled = Grid.SelectedRows.Count > 0;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            Grid.EndEdit();
            openingHoursSource.EndEdit();
            exceptionsSource.EndEdit();
            using (SqlConnection connection = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    connection.Open();
                    var manager = new OpeningHoursDataSetTableAdapters.TableAdapterManager();
                    manager.tOpeningHoursTableAdapter = new OpeningHoursDataSetTableAdapters.tOpeningHoursTableAdapter() { Connection = connection };
                    manager.tOpeningHoursExceptionTableAdapter = new OpeningHoursDataSetTableAdapters.tOpeningHoursExceptionTableAdapter() { Connection = connection };
                    manager.UpdateAll(openingHoursDataSet);
                    // Mono's child view keeps the parent key it was made with, so a new row's
                    // exceptions follow its saved id only after a reset.
                    openingHoursSource.ResetBindings(false);
                    saveButton.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message, "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
