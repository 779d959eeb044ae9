/*
 * Lists software profiles from a typed dataset and lets the user add, edit and delete them through
 * a modal SwProfileEditForm, holding every change in memory until Save writes all three tables in
 * one batch. On load the profile table and its two link tables are filled synchronously over one
 * connection, then a background worker builds a separate product table with icons while the status
 * strip shows progress. The edit form receives the binding sources and that product table, and is
 * told through editForm and bProductListReady when the product rows have stopped arriving.
 * bDataChanged marks unsaved work, switches the Save and Undo controls through DataChanged, and is
 * checked again when the window closes.
 */
using ValnoRa.Resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ValnoRa
{
    public partial class SwProfileForm : OneInstanceForm
    {
        /// <summary>
        /// True while the image column is the one the user last sorted by. The sort itself is
        /// applied to bMemberSwProfile, so the grid's SortedColumn would name that column and
        /// cannot tell the two header clicks apart.
        /// </summary>
        private bool gbImgSorted = false;

        /// <summary>Odkaz na aktivní podformulář pro úpravu parametrů profilu.</summary>
        private SwProfileEditForm editForm = null;

        /// <summary>Zobrazí se při výběru programu (produktu) v podformuláři.</summary>
        private DataTable dtProducts = null;

        /// <summary>Je dokončeno načtení programů (produktů), flag je zobrazen v podformuláři.</summary>
        private bool bProductListReady = false;

        /// <summary>Existují neuložené změny</summary>
        private bool bDataChanged = false;

        /// <summary>
        /// Becomes true in RunWorkerCompleted, which runs whether the load finished, was cancelled
        /// or stopped on an error.
        /// </summary>
        public bool ProductListReady
        {
            get { return bProductListReady; }
        }

        /// <summary>
        /// The setter goes through DataChanged, so changing the flag also enables or disables both
        /// Save controls and both Undo controls.
        /// </summary>
        public bool EnableSave
        {
            get { return bDataChanged; }
            set { DataChanged(value); }
        }

        public SwProfileForm(System.Globalization.CultureInfo cultureInfo)
        {
            // Window id and culture are set before InitializeComponent because ApplyResources
            // reads the localized texts for the current UI culture at that moment.
            SetWindowIdd(AdminWindows.SwProfileForm);
            SetLocale(cultureInfo);
            InitializeComponent();
            // Mono drops the relation DataMembers set while bsProfile was still initializing.
            bsProfProdFilt.DataMember = "FK_tSwProfileProduct_liSwProfileId";
            bsProfProfFlt.DataMember = "FK_tSwProfileSwProfile_liSwProfileId";
        }

        private void SetLocale(CultureInfo cultureInfo)
        {
            // Both cultures are set on the calling thread only, which is the thread that builds
            // and runs this form.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        /// <summary>
        /// If the connection fails the form closes at once and returns, so neither Fill nor the
        /// product worker ever runs. Fill gets a null transaction, so its adapters run without one.
        /// The grid is filled before the worker starts, so profiles can be browsed while products
        /// are still loading.
        /// </summary>
        private void SwProfileForm_Load(object sender, EventArgs e)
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
                    this.Close();
                    return;
                }
                Fill(conn, null);
            }

            tspbLoadingProductList.Minimum = 0;
            tspbLoadingProductList.Maximum = 100;
            bwLoadProductlist.RunWorkerAsync();

            // Save starts disabled because a fresh Fill ends with AcceptChanges and nothing is
            // pending yet.
            tsbtnSave.Enabled = false;
        }

        private void SwProfileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close path ends here: the Exit menu, Save and Exit, and the window's own close
            // box.
            if (ExitApp() == false)
                e.Cancel = true;
        }

        private void dgvSwProfile_SelectionChanged(object sender, EventArgs e)
        {
            // Edit needs exactly one selected row because it edits bsProfile.Current. Remove
            // accepts any count. Example: three rows selected disables Edit and leaves Remove
            // enabled.
            int nProfCnt = dgvSwProfile.SelectedRows.Count;
            tsbtnEdit.Enabled = tsmiEdit.Enabled = (nProfCnt == 1);
            tsbtnRemove.Enabled = tsmiRemove.Enabled = (nProfCnt >= 1);
        }

        /// <summary>
        /// The image column has programmatic sort mode, so a click on its header does nothing by
        /// itself. This handler sorts by the bMemberSwProfile flag instead, the flag Fill uses to
        /// choose each icon, and draws the sort glyph on the image column. A click on any other
        /// header only clears gbImgSorted, so the grid's own sorting applies again.
        /// </summary>
        private void dgvSwProfile_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex] == dgv.Columns["binSubImage"])
            {
                DataGridViewColumn imgColumn = dgv.Columns[e.ColumnIndex];
                DataGridViewColumn sorColumn = dgv.Columns["bMemberSwProfile"];

                // dgv.SortOrder still reports the real sort on bMemberSwProfile. Trace: the first
                // click sorts ascending. A second click sees imgColumn with Ascending and sorts
                // descending. A third click sees Descending, clears the glyph and sorts ascending
                // again.
                var lastSortedColumn = gbImgSorted ? imgColumn : dgv.SortedColumn;
                ListSortDirection sortDirection;
                if (lastSortedColumn != null)
                {
                    if (lastSortedColumn == imgColumn && dgv.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        sortDirection = ListSortDirection.Descending;
                    else
                    {
                        sortDirection = ListSortDirection.Ascending;
                        // potom je nutné vypnout zobrazení trojúhelníku v hlavičce
                        lastSortedColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                    }
                }
                else
                {
                    sortDirection = ListSortDirection.Ascending;
                }
                if (imgColumn != null)
                {
                    dgv.Sort(sorColumn, sortDirection);
                    imgColumn.HeaderCell.SortGlyphDirection = (sortDirection == ListSortDirection.Ascending) ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
                }

                gbImgSorted = true;
            }
            else
                gbImgSorted = false;
        }

        private void dgvSwProfile_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set first and cleared only in the default branch, so every other key
            // keeps the grid's normal behaviour.
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Enter: EditSelectedProfile(); break;
                case Keys.Delete: DeleteSelectedProfiles(); break;
                default:
                    e.Handled = false;
                    break;
            }
        }

        private void dgvSwProfile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on a column header, so such clicks do not open the
            // editor.
            if (e.RowIndex >= 0)
                EditSelectedProfile();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            EditSelectedProfile();
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            // The new row gets default values for the flag and the icon and is committed to the
            // table, so the edit form works on a real row. DataChanged(true) is set before the
            // dialog opens and stays set even when the dialog is cancelled.
            DataRowView drNewView = bsProfile.AddNew() as DataRowView;
            drNewView["bMemberSwProfile"] = false;
            drNewView["binSubImage"] = ilSwProfile.Images[0];
            drNewView.EndEdit();
            // Mono's grid shows the committed new row twice until its list is reset.
            bsProfile.ResetBindings(false);
            DataChanged(true);

            // The new row is made current so the edit form, which works on bsProfile.Current,
            // edits it wherever the current sort placed it.
            bsProfile.CurrencyManager.Position = bsProfile.IndexOf(drNewView);

            editForm = new SwProfileEditForm(bsProfile, bsProfProd, bsProfProfFlt, bsProfProdFilt, dtProducts);
            editForm.ProductListReady = bProductListReady;
            if (editForm.ShowDialog(this) != DialogResult.OK)
            {
                ((DataRowView)bsProfile.Current).Row.RejectChanges();
                bsProfile.CancelEdit();
                drNewView.CancelEdit();
                bsProfProd.CancelEdit();
                bsProfProfFlt.CancelEdit();
            }
            else
            {
                bsProfile.EndEdit();
                drNewView.EndEdit();
                bsProfProd.EndEdit();
                bsProfProfFlt.EndEdit();
            }

            // The grid is repainted so values changed during the dialog, such as the icon, are
            // shown.
            dgvSwProfile.Refresh();
            // Clearing the field stops RunWorkerCompleted from notifying a dialog that has already
            // closed.
            editForm = null;
        }

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedProfiles();
        }

        private void tsbtnUndoAll_Click(object sender, EventArgs e)
		{
            UndoAllChanges();
        }

        private void tsmiUndoAll_Click(object sender, EventArgs e)
        {
            UndoAllChanges();
        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void tsmiSaveAndExit_Click(object sender, EventArgs e)
        {
            // If the save fails, bDataChanged stays true, so Close asks again through FormClosing.
            SaveChanges();
            Close();
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Načte seznam programů (produktů).
        /// </summary>
        private void bwLoadProductlist_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. The result is false only when the load was cancelled, and
            // RunWorkerCompleted never reads it.
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = LoadProductList(worker);
        }

        private void bwLoadProductlist_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. The flag and the hidden status strip follow every outcome,
            // including a cancelled or failed load.
            bProductListReady = true;
            if (editForm != null)
                editForm.ProductListReady = true;
            if (tspbLoadingProductList.ProgressBar != null)
                tspbLoadingProductList.Visible = false;
            if (tsslLoadingProductList != null)
                tsslLoadingProductList.Visible = false;
            this.statusStrip1.Visible = false;
        }

        private void bwLoadProductlist_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value stays within 0–100 because Load set those bounds and LoadProductList caps
            // each report with Math.Min.
            if (tspbLoadingProductList.ProgressBar != null)
                tspbLoadingProductList.ProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// All four adapters share the caller's connection and transaction. After the three tables
        /// are filled, each profile gets its icon from bMemberSwProfile: image 1 for a subprofile,
        /// image 0 otherwise.
        /// </summary>
        private void Fill(SqlConnection conn, SqlTransaction trans)
        {
            SwProfileDataSetTableAdapters.tSwProfileTableAdapter taProfile = new SwProfileDataSetTableAdapters.tSwProfileTableAdapter();
            SwProfileDataSetTableAdapters.SwProfileProductTableAdapter taProfProduct = new SwProfileDataSetTableAdapters.SwProfileProductTableAdapter();
            SwProfileDataSetTableAdapters.tSwProfileSwProfileTableAdapter taProfProfile = new SwProfileDataSetTableAdapters.tSwProfileSwProfileTableAdapter();

            // all connections relevant to one transaction
            SwProfileDataSetTableAdapters.tSwPresenceTableAdapter taPresence = new SwProfileDataSetTableAdapters.tSwPresenceTableAdapter();
            taPresence.Connection = taProfile.Connection = taProfProduct.Connection = taProfProfile.Connection = conn;
            taPresence.Transaction = taProfile.Transaction = taProfProduct.Transaction = taProfProfile.Transaction = trans;

            taProfile.Fill(dsSwProfileDataSet.tSwProfile);
            taProfProduct.Fill(dsSwProfileDataSet.SwProfileProduct);
            taProfProfile.Fill(dsSwProfileDataSet.tSwProfileSwProfile);

            foreach (DataRow dr in dsSwProfileDataSet.tSwProfile.Rows)
            {
                // The current values of a Deleted row cannot be read, so such rows are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    bool bSubProfile = bool.Parse(dr["bMemberSwProfile"].ToString());
                    dr["binSubImage"] = ilSwProfile.Images[bSubProfile ? 1 : 0];
                }
            }
            // Accepting here keeps the icon assignments from counting as changes that Save would
            // write.
            dsSwProfileDataSet.tSwProfile.AcceptChanges();
        }

        /// <summary>
        /// The one place that ties the unsaved flag to the Save and Undo buttons and menu items.
        /// </summary>
        private void DataChanged(bool bChanged)
        {
            bDataChanged = bChanged;

            tsbtnSave.Enabled = tsmiSave.Enabled = bChanged;
            tsbtnUndoAll.Enabled = tsmiUndoAll.Enabled = bChanged;
        }

        /// <summary>
        /// Builds dtProducts row by row from the database and reports progress about every
        /// hundredth of the row count. The icon index is 0 for ordinary software, 1 for an
        /// operating system and 2 for any invalid product. The stored bolOs column keeps the
        /// query's own 0 or 1.
        /// </summary>
        private bool LoadProductList(BackgroundWorker bw)
        {
            int workerProgress = 0;
            double progressPortion;
            double nextProgressStep;

            ImageList il = this.ilProducts;
            
            // The table object is assigned before any row is read, so an edit form opened during
            // the load receives this same, still-filling instance.
            dtProducts = new DataTable();

                DataColumn dcId = dtProducts.Columns.Add("intProductId", typeof(int));
                dtProducts.Columns.Add("txtProductName", typeof(string));
                dtProducts.Columns.Add("txtProductType", typeof(string));
                dtProducts.Columns.Add("txtCompanyName", typeof(string));
                dtProducts.Columns.Add("txtNameLower", typeof(string));
                dtProducts.Columns.Add("bolOs", typeof(int));
                dtProducts.Columns.Add("binImage", typeof(object));
                dtProducts.Columns.Add("bolValid", typeof(bool));

                // With the product id as key, a repeated id throws ConstraintException in
                // Rows.Add. The catch below reports it and ends the load.
                dtProducts.PrimaryKey = new DataColumn[] { dcId };

            using (SqlConnection conn = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    conn.Open();

                    SqlCommand cmpCount = new SqlCommand("SELECT COUNT(*) AS Cnt FROM vProduct", conn);
                    // Integer division gives the number of rows per progress step. With 2,500
                    // rows, nCount is 25: reports come at rows 25, 50 and onward with values 0, 1,
                    // 2 and so on, and the last is 98. Under 100 rows, nCount is 0 and every row
                    // reports, so 40 rows give the values 0 to 39.
                    int nCount = int.Parse(cmpCount.ExecuteScalar().ToString()) / 100;
                    progressPortion = 0;
                    nextProgressStep = progressPortion + nCount;

                    SqlCommand cmd = new SqlCommand(
@"
SELECT 
    prod.intProductId, 
    CASE WHEN lintProductCategoryId = 1 THEN 1 ELSE 0 END AS bolOs, 
    prod.txtProductName, 
    vpt.txtProductType, 
    cl.txtName AS txtCompanyName, 
    LOWER(prod.txtProductName) AS txtNameLower,
    prod.bolValid
FROM vProduct AS prod 
    INNER JOIN vProductType AS vpt ON prod.lintProductTypeId = vpt.intProductTypeId 
    LEFT JOIN tblCompany AS cl ON cl.intCompanyId = prod.lintProducerCompanyId", conn);
                    SqlDataReader rdReader = cmd.ExecuteReader();
                    while (rdReader.Read())
                    {
                        // Checked on every row, so the CancelAsync call in ExitApp stops the load
                        // at the next row read.
                        if (bw.CancellationPending)
                            return false;

                        if (progressPortion >= nextProgressStep)
                        {
                            bw.ReportProgress(Math.Min(workerProgress++, 100));
                            nextProgressStep += nCount;
                        }

                        int bolOs = (int)rdReader["bolOs"];
                        // An invalid product gets icon 2 even when it is an operating system.
                        if ((bool)rdReader["bolValid"] == false)
                            bolOs = 2; // invalid SW - iOsSw == 2
                        dtProducts.Rows.Add(new object[] { 
                                                    rdReader["intProductId"], 
                                                    rdReader["txtProductName"], 
                                                    rdReader["txtProductType"], 
                                                    rdReader["txtCompanyName"], 
                                                    rdReader["txtNameLower"], 
                                                    rdReader["bolOs"], 
                                                    il.Images[bolOs],
                                                    rdReader["bolValid"] });

                        progressPortion++;
                    }
                }
                catch (Exception ex)
                {
                    // Any connection, query or conversion error is shown and the loop ends. The
                    // method still returns true, and the table keeps the rows added so far.
                    MessageBox.Show("Error:" + ex.ToString());
                }
            }
            return true;
        }

        private void SaveChanges()
        {
            // Pending grid or dialog edits are committed first, so UpdateAll sees them in the
            // dataset.
            bsProfile.EndEdit();
            bsProfProdFilt.EndEdit();
            bsProfProfFlt.EndEdit();

            using (SqlConnection conn = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    conn.Open();
                    SwProfileDataSetTableAdapters.tSwProfileTableAdapter taProfile = new SwProfileDataSetTableAdapters.tSwProfileTableAdapter();
                    SwProfileDataSetTableAdapters.SwProfileProductTableAdapter taProfProd = new SwProfileDataSetTableAdapters.SwProfileProductTableAdapter();
                    SwProfileDataSetTableAdapters.tSwProfileSwProfileTableAdapter taProfProf = new SwProfileDataSetTableAdapters.tSwProfileSwProfileTableAdapter();

                    taProfProd.Connection = taProfProf.Connection = taProfile.Connection = conn;

                    SwProfileDataSetTableAdapters.TableAdapterManager taManager = new SwProfileDataSetTableAdapters.TableAdapterManager();
                    taManager.SwProfileProductTableAdapter = taProfProd;
                    taManager.tSwProfileSwProfileTableAdapter = taProfProf;
                    taManager.tSwProfileTableAdapter = taProfile;
                    // The generated manager writes the three tables in the order their relations
                    // need.
                    taManager.UpdateAll(dsSwProfileDataSet);

                    // Accepting marks every row Unchanged, so the next Save or UndoAll starts from
                    // what is now stored. If an exception occurs, DataChanged(false) is skipped
                    // and the unsaved flag stays set.
                    dsSwProfileDataSet.AcceptChanges();

                    DataChanged(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Returns false only when the user chose to save and the save failed. The worker is asked
        /// to stop only when the close goes ahead.
        /// </summary>
        private bool ExitApp()
        {
            if (bDataChanged)
            {
                DialogResult retVal = MessageBox.Show(Localization.ChangesMadeSave, "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Choosing No writes nothing and closes anyway. A failed save keeps the window open.
                if (retVal == DialogResult.Yes)
                {
                    SaveChanges();
                    if (bDataChanged)
                        return false;
                }
            }

            bwLoadProductlist.CancelAsync();

            return true;
        }

        /// <summary>
        /// Edits still open on the binding sources are cancelled first, then all three tables
        /// return to their state after the last Fill or successful Save. Added profiles disappear
        /// and deleted ones come back.
        /// </summary>
        private void UndoAllChanges()
        {
            DialogResult dr = MessageBox.Show(string.Format(Localization.UndoMadeLostUnsaved, Environment.NewLine, Localization.ReallyContinue),
                     "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                bsProfProd.CancelEdit();
                bsProfProfFlt.CancelEdit();
                bsProfile.CancelEdit();
                dsSwProfileDataSet.RejectChanges();
                DataChanged(false);
            }
        }

        private void EditSelectedProfile()
        {
            // edit
            DataRowView drvProf = bsProfile.Current as DataRowView;
            // An empty list has no profile to edit.
            if (drvProf == null)
                return;
            // BeginEdit keeps the original field values, so Cancel in the dialog restores them and
            // OK commits the edit.
            drvProf.BeginEdit();

            editForm = new SwProfileEditForm(bsProfile, bsProfProd, bsProfProfFlt, bsProfProdFilt, dtProducts);
            editForm.ProductListReady = bProductListReady;
            if (editForm.ShowDialog(this) != DialogResult.OK)
                drvProf.CancelEdit();
            else
                drvProf.EndEdit();

            dgvSwProfile.Refresh();
            editForm = null;
        }

        /// <summary>
        /// For each selected profile, every link row that refers to it is removed first, then the
        /// profile row itself. Product links are matched by owner, and profile links by member and
        /// then by owner. bsProfProd and bsProfProf are bound to whole tables, so these Find calls
        /// search all links.
        /// </summary>
        private void DeleteSelectedProfiles()
        {
            DialogResult dr = MessageBox.Show(string.Format(Localization.DeleteQuestion, Environment.NewLine, Localization.ReallyContinue),
                     "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                foreach (DataGridViewRow dgvRow in dgvSwProfile.SelectedRows)
                {
                    object nId = dgvRow.Cells["iSwProfileId"].Value;
                    int nSeek = -1;
                    // RemoveAt shifts the indexes that follow, so Find runs again until it returns
                    // -1. Example: a profile with three product links is found and removed three
                    // times, and the fourth Find returns -1.
                    while ((nSeek = bsProfProd.Find("liSwProfileId", nId)) >= 0)
                        bsProfProd.RemoveAt(nSeek);
                    while ((nSeek = bsProfProf.Find("liMemberSwProfileId", nId)) >= 0)
                        bsProfProf.RemoveAt(nSeek);
                    while ((nSeek = bsProfProf.Find("liSwProfileId", nId)) >= 0)
                        bsProfProf.RemoveAt(nSeek);

                    nSeek = bsProfile.Find("iSwProfileId", nId);
                    if (nSeek >= 0)
                        bsProfile.RemoveAt(nSeek);
                    else
                    	MessageBox.Show("Error: Can't delete profile, profile not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                DataChanged(true);
			}
        }

        /// <summary>
        /// Změní ikonu profilu podle zadaného parametru.
        /// </summary>
        /// <param name="bSubprofile">True: Subprofil, False: normální profil.</param>
        public void UpdateProfileImage(bool bSubprofile)
        {
            // Sets the icon of the current profile row with the same index rule Fill uses: 1 for a
            // subprofile, 0 for a normal profile.
            DataRowView drvCurrent = bsProfile.Current as DataRowView;
            drvCurrent["binSubImage"] = bSubprofile ? ilSwProfile.Images[1] : ilSwProfile.Images[0];
        }

        /// <summary>
        /// Definuje, zda je daný subprofil (nSubProfileId) v aktuálním profilu zaveden jako definiční prvek.
        /// </summary>
        public bool SubProfileAssigned(int nSubProfileId)
        {
            // The filter spans the whole link table and is removed again, so later Find calls on
            // bsProfProf see every link.
            bsProfProf.Filter = string.Format("liMemberSwProfileId={0}", nSubProfileId);
            // Example: if two link rows have liMemberSwProfileId 5, Count is 2 and the method
            // returns true.
            int nCount = bsProfProf.Count;
            bsProfProf.RemoveFilter();
            if (nCount > 0)
                return true;
            else
                return false;
        }
    }
}
