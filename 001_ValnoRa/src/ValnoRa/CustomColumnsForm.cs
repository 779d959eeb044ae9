using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ValnoRa
{
    public partial class CustomColumnsForm : MIMEREXForm
    {
        public CustomColumnsForm(System.Globalization.CultureInfo cultureInfo)
        {
            SetWindowIdd(AdminWindows.CustomColumnsForm);
            // Set before InitializeComponent so that ApplyResources picks the localized texts for
            // this culture. It changes the whole UI thread, not just this form.
            SetLocale(cultureInfo);

            InitializeComponent();
            // Must follow InitializeComponent, which creates the adapter, and precede every Fill.
            tColumnTableAdapter.Connection.ConnectionString = Settings.ConnectionString;
            // Sorted here: Mono's BindingSource takes no Sort while initializing, and a related list gets its order from the view settings.
            customColumnsDataSet.DefaultViewManager.DataViewSettings[customColumnsDataSet.tColumn].Sort = "nOrder";
            tAllColumnsBindingSource.Sort = "sTable, nOrder";

            // tTable feeds the table combo and the tTable_tColumn relation; tColumn is filled
            // later, in Load.
            customColumnsDataSet.tTable.Fill();
            // Sorting the filled tables also gives Mono's tColumnBindingSource its related list.
            tTableBindingSource.Sort = "sTable";

            if (Properties.Settings.Default.CustomColumnsForm != null)
                Properties.Settings.Default.CustomColumnsForm.SetupForm(this);
        }

        void SetLocale(System.Globalization.CultureInfo cultureInfo)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        private void CustomColumnsForm_Load(object sender, EventArgs e)
        {
            tColumnTableAdapter.Fill(this.customColumnsDataSet.tColumn);

            try
            {
                // * permission kontrol. kdo nema Alter permission nemuze pridavat ani odebirat sloupce
                using (SqlConnection sq = new SqlConnection(Settings.ConnectionString))
                {
                    sq.Open();

                    try
                    {
                        // Reports 1 only when the current login holds ALTER on the tHdTicketCust
                        // object itself; the empty subentity_name excludes column-level rows. A
                        // non-int result becomes null and then 0, and is treated as no rights.
                        int res = (new SqlCommand("select prava = case when exists(select top 1 1 from sys.fn_my_permissions('tHdTicketCust', 'OBJECT') T where T.entity_name = 'tHdTicketCust' and T.subentity_name = '' and T.permission_name = 'ALTER') then 1 else 0 end", sq).ExecuteScalar() as int?).GetValueOrDefault();
                        if (res == 0)
                        {
                            // Only Add and Remove are disabled, because they issue ALTER TABLE;
                            // Modify and Refresh stay available.
                            btnAdd.Enabled = false;
                            btnRemove.Enabled = false;

                            pbError.Visible = true;
                            ttErrorMsg.SetToolTip(pbError, ValnoRa.Resources.Localization.AffectedFunctions);
                        }
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                        // nasslo se nejake prazdny schema s public prava, nejde kontrolovat dalsi prava => musi byt admin
                        throw new Exception("Attempt to access database was denied.");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The new column is preset to the chosen table only while the grid shows one
                // table's columns; in the all-tables view it gets null.
                CustomColumnForm customColumnForm = new CustomColumnForm(grid.DataSource == tColumnBindingSource ? tableCombo.SelectedValue.ToString() : null, Application.CurrentCulture);
                customColumnForm.FormClosed += customColumn_FormClosed;
                customColumnForm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "MIMEREX Helpdesk - Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        void customColumn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This list may have been closed while a modeless Modify dialog stayed open.
            if ((sender as CustomColumnForm).DialogResult == DialogResult.OK && !IsDisposed)
            {
                // pozapamatuju si selectedRow a reset selection v gridu po akci ve custom form, aby se nastavil spravny zaznam daneho sloupce
                int rowIndex = 0;
                // With no row or several rows selected, both stay 0, so after the refill the first
                // row is selected and scrolled to.
                int firstDisplayedIndex = 0;
                if (grid.SelectedRows.Count == 1)
                {
                    rowIndex = grid.SelectedRows[0].Index;
                    firstDisplayedIndex = grid.FirstDisplayedScrollingRowIndex;
                }

                // ClearBeforeFill is true, so this replaces the rows instead of appending
                // duplicates.
                tColumnTableAdapter.Fill(this.customColumnsDataSet.tColumn);
                grid.ClearSelection();
                grid.Rows[rowIndex].Selected = true;
                grid.FirstDisplayedScrollingRowIndex = firstDisplayedIndex;
            }
        }

        private bool RemoveAsk()
        {
            return MessageBox.Show(ValnoRa.Resources.Localization.RemoveCustColPermanent, "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (grid.SelectedRows.Count == 0)
                // zadny radek neni oznacen
                return;

            if (!RemoveAsk())
                return;

            using (System.Data.SqlClient.SqlConnection sq = new System.Data.SqlClient.SqlConnection(Settings.ConnectionString))
            {
                sq.Open();
                SqlTransaction transaction = sq.BeginTransaction();

                try
                {
                    string iColumnIdList = "";
                    bool first = true;

                    System.Data.SqlClient.SqlCommand sc = new SqlCommand();
                    sc.Connection = sq;
                    sc.Transaction = transaction;

                    foreach (DataGridViewRow row in grid.SelectedRows)
                    {
                        if (!first)
                            iColumnIdList += ",";
                        else
                            first = false;

                        // Builds the id list for the IN clauses below, e.g. 3,7,12.
                        iColumnIdList += row.Cells[iColumnIdDataGridViewTextBoxColumn.Name].Value.ToString();

                        // Brackets the name and doubles any ']', e.g. a]b becomes [a]b]].
                        string column = "[" + row.Cells[sColumnDataGridViewTextBoxColumn.Name].Value.ToString().Replace("]", "]]") + "]";
                        string table = row.Cells[sTableDataGridViewTextBoxColumn.Name].Value.ToString();
                        sc.CommandText = string.Format("ALTER TABLE {0} DROP COLUMN {1}", table, column);
                        // One DROP per row; the grid row goes only after its own DROP has run.
                        sc.ExecuteNonQuery();

                        // odstraneni oznaceneho radku z gridu (through its data row: Mono's grid would drop only the grid row)
                        ((DataRowView)row.DataBoundItem).Delete();
                    }
                    // oznaceni sloupcu v tabulce tColumn jako odstranenych
                    sc = new SqlCommand(string.Format("UPDATE tColumn SET Removed = iColumnId WHERE iColumnId in ({0})", iColumnIdList), sq, transaction);
                    // Reached only if every DROP succeeded; a SqlException from any DROP skips
                    // this and both deletes, and rolls the earlier DROPs back. Removed is set to
                    // the row's own id instead of deleting the tColumn row.
                    sc.ExecuteNonQuery();

                    // mazani z ticketype a ticketstaterequired
                    sc.CommandText = string.Format("DELETE FROM TicketTypeColumn WHERE ColumnId in ({0})", iColumnIdList);
                    sc.ExecuteNonQuery();

                    sc.CommandText = string.Format("DELETE FROM TicketStateRequiredColumn WHERE ColumnId in ({0})", iColumnIdList);
                    sc.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The list is read again, so the columns whose DROP was rolled back show again.
                    transaction.Rollback();
                    tColumnTableAdapter.Fill(this.customColumnsDataSet.tColumn);
                    System.Windows.Forms.MessageBox.Show(ex.Message, "MIMEREX Helpdesk - Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            // 1) vyber vybrany zaznam
            if (grid.SelectedRows.Count != 1)
                return;

            CustomColumnsDataSet.tColumnRow toEdit = (CustomColumnsDataSet.tColumnRow)((DataRowView)grid.SelectedRows[0].DataBoundItem).Row;

            // 2) zobraz vybrany zaznam ve form CustomColumnForm (v ramci okna se muze zmenit nazev columnu)
            ModifyCustomColumn(toEdit.iColumnId);
        }

        private void ModifyCustomColumn(int columnId)
        {
            try
            {
                CustomColumnForm customColumnsForm = new CustomColumnForm(columnId, Application.CurrentCulture);
                customColumnsForm.FormClosed += customColumn_FormClosed;
                // Modeless, unlike Add; the same FormClosed handler refreshes the grid.
                customColumnsForm.Show();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "MIMEREX Helpdesk - Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            tColumnTableAdapter.Fill(this.customColumnsDataSet.tColumn);
        }

        private void tableCombo_ValueChanged(object sender, EventArgs e)
        {
            // Null or the localized AllTables entry shows every column sorted by sTable, nOrder.
            // Any other value shows the chosen table's columns through the relation, sorted by
            // nOrder.
            if (tableCombo.SelectedValue == null)
                grid.DataSource = tAllColumnsBindingSource;
            else if (tableCombo.SelectedValue.ToString() == ValnoRa.Resources.Localization.AllTables)
                grid.DataSource = tAllColumnsBindingSource;
            else
                grid.DataSource = tColumnBindingSource;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click reports RowIndex -1.
            if (e.RowIndex < 0)
                return;

            CustomColumnsDataSet.tColumnRow row = (CustomColumnsDataSet.tColumnRow)((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
            ModifyCustomColumn(row.iColumnId);
        }

        private void grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // * delete oznaceneho zaznamu v gridu: the grid deletes no row itself. The Delete key
            // removes the selected columns as the Remove button does, which asks first, drops
            // them from their tables and is disabled without the right to alter them.
            e.Cancel = true; // zruseni operace mazani
            btnRemove.PerformClick();
        }

        private void grid_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            // This writes the deleted row through the adapter only; it runs no ALTER TABLE.
            tColumnTableAdapter.Update(customColumnsDataSet.tColumn); // aktualizace tColumn podle vymazu
        }

        private void CustomColumnsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is read back in the constructor to restore the layout.
            Properties.Settings.Default.CustomColumnsForm = new Mimerex.FormConfiguration(this);
            Properties.Settings.Default.Save();
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == nLengthDataGridViewTextBoxColumn.Index)
                if (e.Value as int? == -1)
                    e.Value = "max";
        }
    }
}
