namespace ValnoRa
{
    partial class SwProfileForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwProfileForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslLoadingProductList = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspbLoadingProductList = new System.Windows.Forms.ToolStripProgressBar();
            this.dgvSwProfile = new System.Windows.Forms.DataGridView();
            this.binSubImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.iSwProfileId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sSwProfile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bMemberSwProfile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsProfile = new System.Windows.Forms.BindingSource(this.components);
            this.dsSwProfileDataSet = new SwProfileDataSet();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAndExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiUndoAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.profileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUndoAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ilSwProfile = new System.Windows.Forms.ImageList(this.components);
            this.ilProducts = new System.Windows.Forms.ImageList(this.components);
            this.bwLoadProductlist = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.bsProfProdFilt = new System.Windows.Forms.BindingSource(this.components);
            this.bsProfProd = new System.Windows.Forms.BindingSource(this.components);
            this.bsProfProfFlt = new System.Windows.Forms.BindingSource(this.components);
            this.bsProfProf = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSwProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSwProfileDataSet)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProdFilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProfFlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProf)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvSwProfile);
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslLoadingProductList,
            this.tspbLoadingProductList});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tsslLoadingProductList
            // 
            this.tsslLoadingProductList.Name = "tsslLoadingProductList";
            resources.ApplyResources(this.tsslLoadingProductList, "tsslLoadingProductList");
            // 
            // tspbLoadingProductList
            // 
            this.tspbLoadingProductList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tspbLoadingProductList, "tspbLoadingProductList");
            this.tspbLoadingProductList.Name = "tspbLoadingProductList";
            this.tspbLoadingProductList.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tspbLoadingProductList.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // dgvSwProfile
            // 
            this.dgvSwProfile.AllowUserToAddRows = false;
            this.dgvSwProfile.AllowUserToDeleteRows = false;
            this.dgvSwProfile.AllowUserToResizeRows = false;
            this.dgvSwProfile.AutoGenerateColumns = false;
            this.dgvSwProfile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSwProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSwProfile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.binSubImage,
            this.iSwProfileId,
            this.sSwProfile,
            this.bMemberSwProfile,
            this.mDescription,
            this.mNotes});
            this.dgvSwProfile.DataSource = this.bsProfile;
            resources.ApplyResources(this.dgvSwProfile, "dgvSwProfile");
            this.dgvSwProfile.Name = "dgvSwProfile";
            this.dgvSwProfile.ReadOnly = true;
            this.dgvSwProfile.RowHeadersVisible = false;
            this.dgvSwProfile.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSwProfile.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSwProfile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSwProfile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSwProfile_CellDoubleClick);
            this.dgvSwProfile.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSwProfile_ColumnHeaderMouseClick);
            this.dgvSwProfile.SelectionChanged += new System.EventHandler(this.dgvSwProfile_SelectionChanged);
            this.dgvSwProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSwProfile_KeyDown);
            // 
            // binSubImage
            // 
            this.binSubImage.DataPropertyName = "binSubImage";
            resources.ApplyResources(this.binSubImage, "binSubImage");
            this.binSubImage.Name = "binSubImage";
            this.binSubImage.ReadOnly = true;
            this.binSubImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.binSubImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // iSwProfileId
            // 
            this.iSwProfileId.DataPropertyName = "iSwProfileId";
            resources.ApplyResources(this.iSwProfileId, "iSwProfileId");
            this.iSwProfileId.Name = "iSwProfileId";
            this.iSwProfileId.ReadOnly = true;
            // 
            // sSwProfile
            // 
            this.sSwProfile.DataPropertyName = "sSwProfile";
            resources.ApplyResources(this.sSwProfile, "sSwProfile");
            this.sSwProfile.Name = "sSwProfile";
            this.sSwProfile.ReadOnly = true;
            // 
            // bMemberSwProfile
            // 
            this.bMemberSwProfile.DataPropertyName = "bMemberSwProfile";
            this.bMemberSwProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.bMemberSwProfile, "bMemberSwProfile");
            this.bMemberSwProfile.Name = "bMemberSwProfile";
            this.bMemberSwProfile.ReadOnly = true;
            this.bMemberSwProfile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // mDescription
            // 
            this.mDescription.DataPropertyName = "mDescription";
            resources.ApplyResources(this.mDescription, "mDescription");
            this.mDescription.Name = "mDescription";
            this.mDescription.ReadOnly = true;
            // 
            // mNotes
            // 
            this.mNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.mNotes.DataPropertyName = "mNotes";
            resources.ApplyResources(this.mNotes, "mNotes");
            this.mNotes.Name = "mNotes";
            this.mNotes.ReadOnly = true;
            // 
            // bsProfile
            // 
            this.bsProfile.DataMember = "tSwProfile";
            this.bsProfile.DataSource = this.dsSwProfileDataSet;
            // 
            // dsSwProfileDataSet
            // 
            this.dsSwProfileDataSet.DataSetName = "dsSwProfileDataSet";
            this.dsSwProfileDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.profileToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSave,
            this.tsmiSaveAndExit,
            this.toolStripMenuItem1,
            this.tsmiUndoAll,
            this.toolStripMenuItem2,
            this.tsmiExit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // tsmiSave
            // 
            this.tsmiSave.Image = global::ValnoRa.Properties.Resources.save;
            this.tsmiSave.Name = "tsmiSave";
            resources.ApplyResources(this.tsmiSave, "tsmiSave");
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAndExit
            // 
            this.tsmiSaveAndExit.Name = "tsmiSaveAndExit";
            resources.ApplyResources(this.tsmiSaveAndExit, "tsmiSaveAndExit");
            this.tsmiSaveAndExit.Click += new System.EventHandler(this.tsmiSaveAndExit_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // tsmiUndoAll
            // 
            this.tsmiUndoAll.Image = global::ValnoRa.Properties.Resources.Undo;
            this.tsmiUndoAll.Name = "tsmiUndoAll";
            resources.ApplyResources(this.tsmiUndoAll, "tsmiUndoAll");
            this.tsmiUndoAll.Click += new System.EventHandler(this.tsmiUndoAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // profileToolStripMenuItem
            // 
            this.profileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdd,
            this.tsmiEdit,
            this.tsmiRemove});
            this.profileToolStripMenuItem.Name = "profileToolStripMenuItem";
            resources.ApplyResources(this.profileToolStripMenuItem, "profileToolStripMenuItem");
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Image = global::ValnoRa.Properties.Resources.plus;
            this.tsmiAdd.Name = "tsmiAdd";
            resources.ApplyResources(this.tsmiAdd, "tsmiAdd");
            this.tsmiAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsmiEdit
            // 
            resources.ApplyResources(this.tsmiEdit, "tsmiEdit");
            this.tsmiEdit.Image = global::ValnoRa.Properties.Resources.edit;
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsmiRemove
            // 
            resources.ApplyResources(this.tsmiRemove, "tsmiRemove");
            this.tsmiRemove.Image = global::ValnoRa.Properties.Resources.delete;
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnSave,
            this.toolStripSeparator2,
            this.tsbtnUndoAll,
            this.toolStripSeparator1,
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsbtnRemove,
            this.toolStripSeparator4});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnSave, "tsbtnSave");
            this.tsbtnSave.Image = global::ValnoRa.Properties.Resources.save;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsbtnUndoAll
            // 
            this.tsbtnUndoAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnUndoAll, "tsbtnUndoAll");
            this.tsbtnUndoAll.Image = global::ValnoRa.Properties.Resources.Undo;
            this.tsbtnUndoAll.Name = "tsbtnUndoAll";
            this.tsbtnUndoAll.Click += new System.EventHandler(this.tsbtnUndoAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnAdd.Image = global::ValnoRa.Properties.Resources.plus;
            resources.ApplyResources(this.tsbtnAdd, "tsbtnAdd");
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Click += new System.EventHandler(this.tsbtnAdd_Click);
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnEdit, "tsbtnEdit");
            this.tsbtnEdit.Image = global::ValnoRa.Properties.Resources.edit;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnRemove
            // 
            this.tsbtnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnRemove, "tsbtnRemove");
            this.tsbtnRemove.Image = global::ValnoRa.Properties.Resources.delete;
            this.tsbtnRemove.Name = "tsbtnRemove";
            this.tsbtnRemove.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // ilSwProfile
            // 
            this.ilSwProfile.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSwProfile.ImageStream")));
            this.ilSwProfile.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSwProfile.Images.SetKeyName(0, "Profile");
            this.ilSwProfile.Images.SetKeyName(1, "SubProfile");
            // 
            // ilProducts
            // 
            this.ilProducts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilProducts.ImageStream")));
            this.ilProducts.TransparentColor = System.Drawing.Color.Transparent;
            this.ilProducts.Images.SetKeyName(0, "Sw.png");
            this.ilProducts.Images.SetKeyName(1, "Os.png");
            this.ilProducts.Images.SetKeyName(2, "SwInvalid.png");
            // 
            // bwLoadProductlist
            // 
            this.bwLoadProductlist.WorkerReportsProgress = true;
            this.bwLoadProductlist.WorkerSupportsCancellation = true;
            this.bwLoadProductlist.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoadProductlist_DoWork);
            this.bwLoadProductlist.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwLoadProductlist_ProgressChanged);
            this.bwLoadProductlist.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoadProductlist_RunWorkerCompleted);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "binSubImage";
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // bsProfProdFilt
            // 
            this.bsProfProdFilt.DataMember = "FK_tSwProfileProduct_liSwProfileId";
            this.bsProfProdFilt.DataSource = this.bsProfile;
            // 
            // bsProfProd
            // 
            this.bsProfProd.DataMember = "SwProfileProduct";
            this.bsProfProd.DataSource = this.dsSwProfileDataSet;
            // 
            // bsProfProfFlt
            // 
            this.bsProfProfFlt.DataMember = "FK_tSwProfileSwProfile_liSwProfileId";
            this.bsProfProfFlt.DataSource = this.bsProfile;
            // 
            // bsProfProf
            // 
            this.bsProfProf.DataMember = "tSwProfileSwProfile";
            this.bsProfProf.DataSource = this.dsSwProfileDataSet;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "binSubImage";
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // SwProfileForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SwProfileForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SwProfileForm_FormClosing);
            this.Load += new System.EventHandler(this.SwProfileForm_Load);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSwProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSwProfileDataSet)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProdFilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProfFlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProfProf)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvSwProfile;
        private System.Windows.Forms.BindingSource bsProfile;
        private System.Windows.Forms.BindingSource bsProfProd;
        private System.Windows.Forms.ImageList ilProducts;
        private System.Windows.Forms.ImageList ilSwProfile;
        private System.ComponentModel.BackgroundWorker bwLoadProductlist;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveAndExit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem profileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemove;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslLoadingProductList;
        private System.Windows.Forms.ToolStripProgressBar tspbLoadingProductList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnAdd;
        private System.Windows.Forms.ToolStripButton tsbtnRemove;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.BindingSource bsProfProfFlt;
        private System.Windows.Forms.ToolStripButton tsbtnUndoAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiUndoAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingSource bsProfProdFilt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private SwProfileDataSet dsSwProfileDataSet;
        private System.Windows.Forms.BindingSource bsProfProf;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn binSubImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn iSwProfileId;
        private System.Windows.Forms.DataGridViewTextBoxColumn sSwProfile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bMemberSwProfile;
        private System.Windows.Forms.DataGridViewTextBoxColumn mDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn mNotes;
    }
}
