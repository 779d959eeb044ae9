/*
 * A dialog for editing one software profile: its name, description, notes, whether it can serve as
 * a subprofile, its product list with a presence value per product, and its list of member
 * subprofiles. The owning profile form passes in its binding sources and product table, so every
 * change here lands directly in the shared rows; the dialog itself saves nothing to the database.
 * After each change the dialog sets EnableSave on the owner, which the cast in Load requires to be
 * a SwProfileForm. The only database access is loading the presence lookup table in Load, which
 * SetPresence later uses to find the display text for a presence id.
 */
using ValnoRa.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ValnoRa
{
    public partial class SwProfileEditForm : MIMEREXForm
    {
        /// <summary>
        /// Presence
        /// </summary>
        protected enum eSwPresence
        {
            /// <summary>
            /// The numeric values are passed to SetPresence as iSwPresenceId keys. Starting at 1
            /// also makes value minus 1 the index of the matching icon in ilPresence.
            /// </summary>
            presOptional = 1,
            presRequired,
            presProhibited,
        }

        /// <summary>
        /// Id of the profile being edited, read from the current row of the profile source. It
        /// keeps that profile out of the subprofile combo and out of the duplicate name check.
        /// </summary>
        protected int gnProfileId;
        protected BindingSource bsProfile;
        protected BindingSource bsSwProfileProduct;
        protected BindingSource bsProfProfFlt;
        protected BindingSource bsProfileProdFilt;
        /// <summary>
        /// Stays false until the owner sets ProductListReady. The setter also enables or disables
        /// the add product button.
        /// </summary>
        protected bool bProductListReady = false;
        /// <summary>
        /// The owning profile form, taken from Owner in Load. It stays null until then, which is
        /// why the TextChanged handlers check for null.
        /// </summary>
        protected SwProfileForm frmProfiles;
        /// <summary>
        /// True when the last header click was on the presence image column. That grid actually
        /// sorts by the hidden liSwPresenceId column, so SortedColumn alone can't show that the
        /// image column is the sorted one.
        /// </summary>
        bool gbImgSorted = false;

        /// <summary>
        /// Product table handed on to the product picker in AddProduct.
        /// </summary>
        DataTable dtProducts;


        public bool ProductListReady
        {
            get { return bProductListReady; }
            set 
            { 
                bProductListReady = value;
                tsbtnAddProduct.Enabled = bProductListReady;
            }
        }



        /// <summary>
        /// The text boxes and checkbox are bound to the current DataRowView itself, not to the
        /// BindingSource, so edits go straight into that profile row. The grids are bound to the
        /// filtered sources from the owner.
        /// </summary>
        public SwProfileEditForm(BindingSource _bsProf, BindingSource _bsProfProd, BindingSource _bsProfProfFlt, BindingSource _bsProfProdFilt, DataTable _dtProds)
        {
            this.SetWindowIdd(AdminWindows.SwProfileEditForm);

            InitializeComponent();

            bsProfProfFlt = _bsProfProfFlt;
            bsProfileProdFilt = _bsProfProdFilt;
            bsSwProfileProduct = _bsProfProd;
            bsProfile = _bsProf;
            dtProducts = _dtProds;

            // Parsing the id through ToString means a missing or DBNull id throws here, before any
            // binding is set up.
            gnProfileId = Int32.Parse((_bsProf.Current as DataRowView)["iSwProfileId"].ToString());

            tbProfName.DataBindings.Add(new System.Windows.Forms.Binding("Text", _bsProf.Current, "sSwProfile", true));
            tbDesc.DataBindings.Add(new Binding("Text", _bsProf.Current, "mDescription", true));
            // Ctrl+A handling is added only to the two text boxes that are likely to be multiline.
            // The name box does not get it.
            tbDesc.KeyDown += new KeyEventHandler(Program.Ctrl_A_KeyDown_Fix);
            tbNotes.DataBindings.Add(new Binding("Text", _bsProf.Current, "mNotes", true));
            tbNotes.KeyDown += new KeyEventHandler(Program.Ctrl_A_KeyDown_Fix);
            chbSubProfile.DataBindings.Add(new Binding("Checked", _bsProf.Current, "bMemberSwProfile"));

            // Mono regenerates auto-generated columns when a grid's handle is created, so the handles come first.
            IntPtr hGrid = dgvProfileProduct.Handle; hGrid = dgvMemberProfiles.Handle;
            dgvProfileProduct.DataSource = _bsProfProdFilt;
            // Each column lookup by name throws if the source has no such column, so the owner's
            // sources must expose all of these fields.
            dgvProfileProduct.Columns["txtProductName"].HeaderText = Localization.Name;
            dgvProfileProduct.Columns["txtProductName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvProfileProduct.Columns["liSwProfileId"].Visible = false;
            dgvProfileProduct.Columns["sSwPresence"].HeaderText = Localization.Presence;
            dgvProfileProduct.Columns["liProductId"].Visible = false;
            dgvProfileProduct.Columns["liSwPresenceId"].Visible = false;
            dgvProfileProduct.Columns["bolValid"].Visible = false;

            dgvMemberProfiles.DataSource = bsProfProfFlt;
            dgvMemberProfiles.Columns["sMemberProf"].HeaderText = Localization.Subprofile;
            dgvMemberProfiles.Columns["sMemberProf"].Width = 150;
            dgvMemberProfiles.Columns["liSwProfileId"].Visible = false;
            dgvMemberProfiles.Columns["liMemberSwProfileId"].Visible = false;
            dgvMemberProfiles.Columns["mMemberProfDesc"].HeaderText = Localization.Desc;
            dgvMemberProfiles.Columns["mMemberProfDesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // The generated binImage column is replaced with an image column so the bitmaps stored
            // in the rows are drawn as pictures. DisplayIndex 0 moves it to the left edge.
            dgvMemberProfiles.Columns.Remove("binImage");
            int nColIdx = dgvMemberProfiles.Columns.Add(new DataGridViewImageColumn { DataPropertyName = "binImage" });
            dgvMemberProfiles.Columns[nColIdx].HeaderText = "";
            dgvMemberProfiles.Columns[nColIdx].Name = "binImage";
            dgvMemberProfiles.Columns[nColIdx].Width = 25;
            dgvMemberProfiles.Columns[nColIdx].DisplayIndex = 0;
            dgvMemberProfiles.Columns[nColIdx].DataPropertyName = "binImage";
            dgvMemberProfiles.Columns[nColIdx].Resizable = DataGridViewTriState.False;

            // The image column has to exist before the images are written, so this call must come
            // after the column swap.
            RefreshSubProfilesImages();

            //creates presence image column
            dgvProfileProduct.Columns.Remove("binImage");
            nColIdx = dgvProfileProduct.Columns.Add(new DataGridViewImageColumn { DataPropertyName = "binImage" });
            dgvProfileProduct.Columns[nColIdx].HeaderText = "";
            dgvProfileProduct.Columns[nColIdx].Name = "binImage";
            dgvProfileProduct.Columns[nColIdx].Width = 25;
            dgvProfileProduct.Columns[nColIdx].DataPropertyName = "binImage";
            dgvProfileProduct.Columns[nColIdx].DisplayIndex = 0;
            // Programmatic sort mode leaves sorting of this column to
            // dgvProfileProduct_ColumnHeaderMouseClick.
            dgvProfileProduct.Columns[nColIdx].SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvProfileProduct.Columns[nColIdx].Resizable = DataGridViewTriState.False;

            RefreshPresenceImages();
        }



        private void SwProfileEditForm_Load(object sender, EventArgs e)
        {
            // The presence lookup is filled over a short-lived connection. If the connection
            // fails, the dialog closes before the owner is read or the combo is filled.
            using (SqlConnection conn = new SqlConnection(Settings.ConnectionString))       //connects to the database
            {
                try { conn.Open(); }
                catch
                {
                    MessageBox.Show("Can't connect to database.", "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
                tSwPresenceTableAdapter.Connection = conn;
                tSwPresenceTableAdapter.Fill(swProfileDataSet.tSwPresence);
            }

            CancelButton = btnCancel;
            // Throws if the dialog was shown with an owner of any other type. If it was shown with
            // no owner, the field stays null.
            frmProfiles = (SwProfileForm)Owner;

            //adds profiles avalaible as subprofile
            tscbSubprofiles.ComboBoxEx.ImageList = ilSubProfiles;      
            // Offers only the other profiles that are flagged bMemberSwProfile. Each item uses
            // image index 0 of ilSubProfiles.
            foreach (DataRowView profiles in bsProfile)
                if (Int32.Parse(profiles["iSwProfileId"].ToString()) != gnProfileId && Boolean.Parse(profiles["bMemberSwProfile"].ToString()))
                    tscbSubprofiles.ComboBoxEx.Items.Add(new ComboBoxExItem(Int32.Parse(profiles["iSwProfileId"].ToString()), profiles["sSwProfile"].ToString(), 0));

            // With no candidates, both the combo and the add button are disabled, and no item is
            // selected.
            if (tscbSubprofiles.ComboBoxEx.Items.Count == 0)
            {
                tscbSubprofiles.Enabled = tsbtnAddProfile.Enabled = false;  //disables adding subrofiles
                return;
            }
            else
                tsbtnAddProfile.Enabled = true;

            tscbSubprofiles.ComboBoxEx.SelectedIndex = 0;
        }



        private void tsbtnAddProduct_Click(object sender, EventArgs e)
        {
            AddProduct();
        }



        private void tsbtnRemoveProduct_Click(object sender, EventArgs e)
        {
            RemoveSelecetedProducts();
        }



        private void tsbtnAddProfile_Click(object sender, EventArgs e)
        {
            // Assumes Load selected an item. The button is disabled whenever the combo is empty.
            ComboBoxExItem cbItem = (ComboBoxExItem)tscbSubprofiles.ComboBoxEx.SelectedItem;
            int nSubprofileId = cbItem.Id;
            string sSubprofile = cbItem.Text;
            string sSubProfDesc = ((DataRowView)bsProfile[bsProfile.Find("iSwProfileId", nSubprofileId)])["mDescription"].ToString();

            // If this subprofile is already a member, the method returns without a message and
            // without setting EnableSave.
            foreach (object row in bsProfProfFlt)
                if (Int32.Parse(((DataRowView)row)["liMemberSwProfileId"].ToString()) == nSubprofileId)
                    return;

            // The new row goes through the filtered source and is committed by EndEdit.
            // ResetBindings makes the grid show it, and RefreshSubProfilesImages then gives it its
            // icon.
            DataRowView newRow = bsProfProfFlt.AddNew() as DataRowView;
            newRow["liSwProfileId"] = gnProfileId;
            newRow["liMemberSwProfileId"] = nSubprofileId;
            newRow["sMemberProf"] = sSubprofile;
            newRow["mMemberProfDesc"] = sSubProfDesc;
            newRow.EndEdit();
            bsProfProfFlt.ResetBindings(false);

            RefreshSubProfilesImages();

            frmProfiles.EnableSave = true;
        }



        private void SwProfileEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any pending edit on the two shared sources is committed here, whether the dialog was
            // closed with OK or Cancel.
            bsProfProfFlt.EndEdit();
            bsProfileProdFilt.EndEdit();
            // The closed dialog's grids must not follow the shared sources any more (Mono throws there).
            dgvProfileProduct.DataSource = dgvMemberProfiles.DataSource = null;
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }



        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank name stops the dialog from closing. Only an exactly empty string counts as
            // blank, so a name of only spaces passes.
            if (tbProfName.Text == "")
            {
                MessageBox.Show(Localization.InsertValue, Localization.AdminTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbProfName.Focus();
                return;
            }
            
            foreach (DataRowView row in bsProfile)
            {
                // The name is compared against every other profile, case-sensitively and exactly.
                // A row whose id is not an int reads as 0 here.
                if ((row["iSwProfileId"] as int?).GetValueOrDefault() != gnProfileId && row["sSwProfile"].ToString() == tbProfName.Text)
                {
                    MessageBox.Show(Localization.DuplicitNameEnterUnique, Localization.AdminTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbProfName.Focus();
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            frmProfiles.EnableSave = true;
            Close();
        }



        private void tbProfName_TextChanged(object sender, EventArgs e)
        {
            // Bound text is pushed into the boxes before Load sets frmProfiles, so this event can
            // fire while the owner is still null.
            if (frmProfiles != null) frmProfiles.EnableSave = true;
        }



        private void tbDesc_TextChanged(object sender, EventArgs e)
        {
            if (frmProfiles != null) frmProfiles.EnableSave = true;
        }



        private void tbNotes_TextChanged(object sender, EventArgs e)
        {
            if (frmProfiles != null) frmProfiles.EnableSave = true;
        }



        private void tsbtnRemoveProfile_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(String.Format(Localization.DeleteQuestion, Environment.NewLine, Localization.ReallyContinue),
                    "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Deletes the source row whose member id matches each selected grid row. The break
                // stops the enumeration right after a Delete, once the source has changed.
                foreach (DataGridViewRow dgvRow in dgvMemberProfiles.SelectedRows)
                {
                    int nMemberSwProfileId = Int32.Parse(dgvRow.Cells["liMemberSwProfileId"].Value.ToString());
                    foreach (DataRowView row in bsProfProfFlt)
                    {
                        if (Int32.Parse(row["liMemberSwProfileId"].ToString()) == nMemberSwProfileId)
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }
            frmProfiles.EnableSave = true;
        }


        /// <summary>
        /// Picks each row's icon from the presence id and the validity flag. For example, Required
        /// (2) on a valid row gives index 1, PresenceRequired.png, and on an invalid row gives
        /// index 4, the Inv variant. Ids 1 to 3 therefore map to indices 0–2 or 3–5.
        /// </summary>
        private void RefreshPresenceImages()
        {
            foreach (DataRowView drvRow in bsProfileProdFilt)
            {
                int nPresence = Int32.Parse(drvRow["liSwPresenceId"].ToString());
                int nImageId = ((bool)drvRow["bolValid"]) ? nPresence - 1 : nPresence + 2;
                drvRow["binImage"] = ilPresence.Images[nImageId];
            }
        }



        private void RefreshSubProfilesImages()
        {
            foreach (DataRowView drvRow in bsProfProfFlt)
            {
                drvRow["binImage"] = ilSubProfiles.Images[0];
            }

            // The grid is repainted by hand because writing the binImage cells directly may not
            // redraw it on its own.
            dgvMemberProfiles.Refresh();
        }



        private void cmsAddProducts_Click(object sender, EventArgs e)
        {
            AddProduct();
        }

        

  
        private void AddProduct()
        {
            // The picker is given the same filtered source, so it adds the chosen products itself.
            // Here, an OK result only leads to new icons and enabling save.
            SwProfileProductListForm frmList = new SwProfileProductListForm(gnProfileId, bsProfileProdFilt, dtProducts);     //dtProducts -> datatable of loaded datasources
            frmList.ShowDialog(this);

            if (frmList.DialogResult == DialogResult.OK)
            {
                RefreshPresenceImages();
                frmProfiles.EnableSave = true;
            }
        }



        private void RemoveSelecetedProducts()      
        {
            if (MessageBox.Show(String.Format(Localization.DeleteQuestion, Environment.NewLine, Localization.ReallyContinue),
                    "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Each selected product is matched by liProductId and deleted from the shared
                // source. The inner loop stops after one match, as in tsbtnRemoveProfile_Click.
                foreach (DataGridViewRow dgvRow in dgvProfileProduct.SelectedRows)
                {
                    int nProdid = Int32.Parse(dgvRow.Cells["liProductId"].Value.ToString());
                    foreach (DataRowView row in bsProfileProdFilt)
                    {
                        if (Int32.Parse(row["liProductId"].ToString()) == nProdid)
                        {
                            row.Delete();
                            break;
                        }
                    }
                }
            }
            frmProfiles.EnableSave = true;
        }



        private void SetPresence(int nPresenceId)
        {
            // Gets the presence name from the lookup filled in Load. An id that is not in that
            // table gives -1, and the indexer then throws.
            int nIndex = bsSwPresence.Find("iSwPresenceId", nPresenceId);
            string sSwPresence = ((DataRowView)bsSwPresence[nIndex])["sSwPresence"].ToString();

            foreach (DataGridViewRow dgvRow in dgvProfileProduct.SelectedRows)
            {
                int nProdid = Int32.Parse(dgvRow.Cells["liProductId"].Value.ToString());
                // Validity is read from the grid cell, and the new icon index is worked out as in
                // RefreshPresenceImages.
                bool bolValid = (bool)dgvRow.Cells["bolValid"].Value;
                foreach (DataRowView row in bsProfileProdFilt)
                {
                   
                    if (Int32.Parse(row["liProductId"].ToString()) == nProdid)
                    {
                        int nImageId = (bolValid) ? nPresenceId - 1 : nPresenceId + 2;
                        // BeginEdit and EndEdit commit the id, the name and the icon together, so
                        // the grid never shows a half-changed row.
                        row.BeginEdit();
                        row["liSwPresenceId"] = nPresenceId;
                        row["sSwPresence"] = sSwPresence;
                        row["binImage"] = ilPresence.Images[nImageId];
                        row.EndEdit();
                        break;
                    }
                }
            }
            frmProfiles.EnableSave = true;
        }



        private void cmsRemoveProducts_Click(object sender, EventArgs e)
        {
            RemoveSelecetedProducts();
        }



        private void cmsPresenceOpt_Click(object sender, EventArgs e)
        {
            SetPresence((int)eSwPresence.presOptional);
        }


        private void cmsPresenceReq_Click(object sender, EventArgs e)
        {
            SetPresence((int)eSwPresence.presRequired);
        }


        private void cmsPresenceProh_Click(object sender, EventArgs e)
        {
            SetPresence((int)eSwPresence.presProhibited);
        }

        private void dgvProfileProduct_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only the image column gets this custom sort; clicks on any other header clear
            // gbImgSorted. The image column sorts by the hidden presence id, so rows group as
            // Optional, Required, Prohibited.
            if (dgv.Columns[e.ColumnIndex] == dgv.Columns["binImage"])
            {
                DataGridViewColumn dgvImgCol = dgv.Columns[e.ColumnIndex];
                DataGridViewColumn dgvPreCol = dgv.Columns["liSwPresenceId"];
                // If the last sort came from the image column, gbImgSorted stands in for
                // SortedColumn, which points at liSwPresenceId.
                DataGridViewColumn prevSortedCol = gbImgSorted ? dgvImgCol : dgv.SortedColumn;
                ListSortDirection direction;

                if (prevSortedCol != null)
                {
                    // Clicking again while ascending switches to descending. Anything else sorts
                    // ascending and clears the old column's glyph. For example, after sorting by
                    // name, the first image click sorts ascending and the second sorts descending.
                    if (prevSortedCol == dgvImgCol && dgv.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                        direction = ListSortDirection.Descending;
                    else
                    {
                        direction = ListSortDirection.Ascending;
                        prevSortedCol.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                    }
                }
                else
                    direction = ListSortDirection.Ascending;

                if (dgvImgCol != null)
                {
                    // Sorting by the presence column moves the grid's own glyph onto that hidden
                    // column, so the image header's glyph is set by hand afterwards.
                    dgv.Sort(dgvPreCol, direction);
                    dgvImgCol.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
                }

                gbImgSorted = true;
            }
            else
                gbImgSorted = false;

        }

        private void dgvProfileProduct_SelectionChanged(object sender, EventArgs e)
        {
            // Both remove commands are enabled only while at least one product row is selected.
            if (dgvProfileProduct.SelectedRows.Count > 0)
                cmsRemoveProducts.Enabled = tsbtnRemoveProduct.Enabled = true;
            else 
                cmsRemoveProducts.Enabled = tsbtnRemoveProduct.Enabled = false;
        }

        private void chbSubProfile_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse click has already toggled Checked, so false here means the user is unticking
            // it. If the profile is used as a subprofile elsewhere and the user declines, the tick
            // is put back and the owner is not told.
            if (chbSubProfile.Checked == false && frmProfiles.SubProfileAssigned(gnProfileId))
                if ( MessageBox.Show(String.Format(Localization.SubprofileInProfilesWarn, Environment.NewLine), "MIMEREX Admin",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    chbSubProfile.Checked = true;
                    return;
                }

            this.frmProfiles.EnableSave = true;
            this.frmProfiles.UpdateProfileImage(chbSubProfile.Checked);

        }

        private void chbSubProfile_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before Space toggles the box, so the test uses the current Checked
            // value. The owner is given the negated value, which is the state the box will have
            // after the toggle.
            if (e.KeyCode == Keys.Space)
            {
                if (chbSubProfile.Checked == true && frmProfiles.SubProfileAssigned(gnProfileId))              //prevents from unticking the checkbox if profile is assigned as subrofile
                    if ( MessageBox.Show(String.Format(Localization.SubprofileInProfilesWarn, Environment.NewLine), "MIMEREX Admin",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        chbSubProfile.Checked = true;
                        return;
                    }

                this.frmProfiles.EnableSave = true;
                this.frmProfiles.UpdateProfileImage(!chbSubProfile.Checked);
                
            }
        }

        /// <summary>
        /// The remove subprofile button is enabled only while a member row is selected.
        /// </summary>
        private void dgvMemberProfiles_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvMemberProfiles.SelectedRows.Count > 0)
                tsbtnRemoveProfile.Enabled = true;
            else 
                tsbtnRemoveProfile.Enabled = false;
        }

        private void dgvProfileProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key handled keeps the grid from processing Delete itself, so all
                // product removal goes through the confirmation in RemoveSelecetedProducts.
                e.Handled = true;
                RemoveSelecetedProducts();
            }
        }
    }
}
