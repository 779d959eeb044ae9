namespace ValnoRa
{
    partial class SwProfileEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwProfileEditForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dgvProfileProduct = new System.Windows.Forms.DataGridView();
            this.cmsProductGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsAddProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRemoveProducts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsPresenceOpt = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPresenceReq = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPresenceProh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnAddProduct = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveProduct = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.dgvMemberProfiles = new System.Windows.Forms.DataGridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tscbSubprofiles = new ValnoRa.ToolStripComboBoxEx();
            this.tsbtnAddProfile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRemoveProfile = new System.Windows.Forms.ToolStripButton();
            this.tbProfName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDesc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chbSubProfile = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ilPresence = new System.Windows.Forms.ImageList(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.swProfileDataSet = new ValnoRa.SwProfileDataSet();
            this.bsSwPresence = new System.Windows.Forms.BindingSource(this.components);
            this.tSwPresenceTableAdapter = new ValnoRa.SwProfileDataSetTableAdapters.tSwPresenceTableAdapter();
            this.ilSubProfiles = new System.Windows.Forms.ImageList(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileProduct)).BeginInit();
            this.cmsProductGrid.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberProfiles)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.swProfileDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSwPresence)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dgvProfileProduct);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // dgvProfileProduct
            // 
            this.dgvProfileProduct.AllowUserToAddRows = false;
            this.dgvProfileProduct.AllowUserToDeleteRows = false;
            this.dgvProfileProduct.AllowUserToResizeRows = false;
            this.dgvProfileProduct.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProfileProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfileProduct.ContextMenuStrip = this.cmsProductGrid;
            resources.ApplyResources(this.dgvProfileProduct, "dgvProfileProduct");
            this.dgvProfileProduct.Name = "dgvProfileProduct";
            this.dgvProfileProduct.ReadOnly = true;
            this.dgvProfileProduct.RowHeadersVisible = false;
            this.dgvProfileProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProfileProduct.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvProfileProduct_ColumnHeaderMouseClick);
            this.dgvProfileProduct.SelectionChanged += new System.EventHandler(this.dgvProfileProduct_SelectionChanged);
            this.dgvProfileProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProfileProduct_KeyDown);
            // 
            // cmsProductGrid
            // 
            this.cmsProductGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAddProducts,
            this.cmsRemoveProducts,
            this.toolStripMenuItem1,
            this.cmsPresenceOpt,
            this.cmsPresenceReq,
            this.cmsPresenceProh});
            this.cmsProductGrid.Name = "cmsProductGrid";
            resources.ApplyResources(this.cmsProductGrid, "cmsProductGrid");
            // 
            // cmsAddProducts
            // 
            this.cmsAddProducts.Image = global::ValnoRa.Properties.Resources.plus;
            this.cmsAddProducts.Name = "cmsAddProducts";
            resources.ApplyResources(this.cmsAddProducts, "cmsAddProducts");
            this.cmsAddProducts.Click += new System.EventHandler(this.cmsAddProducts_Click);
            // 
            // cmsRemoveProducts
            // 
            resources.ApplyResources(this.cmsRemoveProducts, "cmsRemoveProducts");
            this.cmsRemoveProducts.Image = global::ValnoRa.Properties.Resources.delete;
            this.cmsRemoveProducts.Name = "cmsRemoveProducts";
            this.cmsRemoveProducts.Click += new System.EventHandler(this.cmsRemoveProducts_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // cmsPresenceOpt
            // 
            this.cmsPresenceOpt.Image = global::ValnoRa.Properties.Resources.PresenceOptional;
            this.cmsPresenceOpt.Name = "cmsPresenceOpt";
            resources.ApplyResources(this.cmsPresenceOpt, "cmsPresenceOpt");
            this.cmsPresenceOpt.Click += new System.EventHandler(this.cmsPresenceOpt_Click);
            // 
            // cmsPresenceReq
            // 
            this.cmsPresenceReq.Image = global::ValnoRa.Properties.Resources.PresenceRequired;
            this.cmsPresenceReq.Name = "cmsPresenceReq";
            resources.ApplyResources(this.cmsPresenceReq, "cmsPresenceReq");
            this.cmsPresenceReq.Click += new System.EventHandler(this.cmsPresenceReq_Click);
            // 
            // cmsPresenceProh
            // 
            this.cmsPresenceProh.Image = global::ValnoRa.Properties.Resources.PresenceProhibited;
            this.cmsPresenceProh.Name = "cmsPresenceProh";
            resources.ApplyResources(this.cmsPresenceProh, "cmsPresenceProh");
            this.cmsPresenceProh.Click += new System.EventHandler(this.cmsPresenceProh_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAddProduct,
            this.tsbtnRemoveProduct});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Stretch = true;
            // 
            // tsbtnAddProduct
            // 
            this.tsbtnAddProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnAddProduct, "tsbtnAddProduct");
            this.tsbtnAddProduct.Image = global::ValnoRa.Properties.Resources.plus;
            this.tsbtnAddProduct.Name = "tsbtnAddProduct";
            this.tsbtnAddProduct.Click += new System.EventHandler(this.tsbtnAddProduct_Click);
            // 
            // tsbtnRemoveProduct
            // 
            this.tsbtnRemoveProduct.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnRemoveProduct, "tsbtnRemoveProduct");
            this.tsbtnRemoveProduct.Image = global::ValnoRa.Properties.Resources.delete;
            this.tsbtnRemoveProduct.Name = "tsbtnRemoveProduct";
            this.tsbtnRemoveProduct.Click += new System.EventHandler(this.tsbtnRemoveProduct_Click);
            // 
            // toolStripContainer2
            // 
            resources.ApplyResources(this.toolStripContainer2, "toolStripContainer2");
            this.toolStripContainer2.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer2.ContentPanel
            // 
            this.toolStripContainer2.ContentPanel.Controls.Add(this.dgvMemberProfiles);
            resources.ApplyResources(this.toolStripContainer2.ContentPanel, "toolStripContainer2.ContentPanel");
            this.toolStripContainer2.LeftToolStripPanelVisible = false;
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.RightToolStripPanelVisible = false;
            // 
            // toolStripContainer2.TopToolStripPanel
            // 
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.toolStrip2);
            // 
            // dgvMemberProfiles
            // 
            this.dgvMemberProfiles.AllowUserToAddRows = false;
            this.dgvMemberProfiles.AllowUserToDeleteRows = false;
            this.dgvMemberProfiles.AllowUserToResizeRows = false;
            this.dgvMemberProfiles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMemberProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dgvMemberProfiles, "dgvMemberProfiles");
            this.dgvMemberProfiles.Name = "dgvMemberProfiles";
            this.dgvMemberProfiles.ReadOnly = true;
            this.dgvMemberProfiles.RowHeadersVisible = false;
            this.dgvMemberProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMemberProfiles.SelectionChanged += new System.EventHandler(this.dgvMemberProfiles_SelectionChanged);
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbSubprofiles,
            this.tsbtnAddProfile,
            this.tsbtnRemoveProfile});
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Stretch = true;
            // 
            // tscbSubprofiles
            // 
            this.tscbSubprofiles.Name = "tscbSubprofiles";
            resources.ApplyResources(this.tscbSubprofiles, "tscbSubprofiles");
            // 
            // tsbtnAddProfile
            // 
            this.tsbtnAddProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnAddProfile, "tsbtnAddProfile");
            this.tsbtnAddProfile.Image = global::ValnoRa.Properties.Resources.plus;
            this.tsbtnAddProfile.Name = "tsbtnAddProfile";
            this.tsbtnAddProfile.Click += new System.EventHandler(this.tsbtnAddProfile_Click);
            // 
            // tsbtnRemoveProfile
            // 
            this.tsbtnRemoveProfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbtnRemoveProfile, "tsbtnRemoveProfile");
            this.tsbtnRemoveProfile.Image = global::ValnoRa.Properties.Resources.delete;
            this.tsbtnRemoveProfile.Name = "tsbtnRemoveProfile";
            this.tsbtnRemoveProfile.Click += new System.EventHandler(this.tsbtnRemoveProfile_Click);
            // 
            // tbProfName
            // 
            resources.ApplyResources(this.tbProfName, "tbProfName");
            this.tbProfName.Name = "tbProfName";
            this.tbProfName.TextChanged += new System.EventHandler(this.tbProfName_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbDesc
            // 
            resources.ApplyResources(this.tbDesc, "tbDesc");
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.TextChanged += new System.EventHandler(this.tbDesc_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbNotes
            // 
            resources.ApplyResources(this.tbNotes, "tbNotes");
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.TextChanged += new System.EventHandler(this.tbNotes_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chbSubProfile
            // 
            resources.ApplyResources(this.chbSubProfile, "chbSubProfile");
            this.chbSubProfile.Name = "chbSubProfile";
            this.chbSubProfile.UseVisualStyleBackColor = true;
            this.chbSubProfile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbSubProfile_KeyDown);
            this.chbSubProfile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chbSubProfile_MouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ilPresence
            // 
            this.ilPresence.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPresence.ImageStream")));
            this.ilPresence.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPresence.Images.SetKeyName(0, "PresenceOptional.png");
            this.ilPresence.Images.SetKeyName(1, "PresenceRequired.png");
            this.ilPresence.Images.SetKeyName(2, "PresenceProhibited.png");
            this.ilPresence.Images.SetKeyName(3, "PresenceOptionalInv.png");
            this.ilPresence.Images.SetKeyName(4, "PresenceRequiredlInv.png");
            this.ilPresence.Images.SetKeyName(5, "PresenceProhibitedlInv.png");
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // swProfileDataSet
            // 
            this.swProfileDataSet.DataSetName = "SwProfileDataSet";
            this.swProfileDataSet.EnforceConstraints = false;
            this.swProfileDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsSwPresence
            // 
            this.bsSwPresence.DataMember = "tSwPresence";
            this.bsSwPresence.DataSource = this.swProfileDataSet;
            // 
            // tSwPresenceTableAdapter
            // 
            this.tSwPresenceTableAdapter.ClearBeforeFill = true;
            // 
            // ilSubProfiles
            // 
            this.ilSubProfiles.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilSubProfiles.ImageStream")));
            this.ilSubProfiles.TransparentColor = System.Drawing.Color.Transparent;
            this.ilSubProfiles.Images.SetKeyName(0, "subprofile.png");
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SwProfileEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.chbSubProfile);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDesc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbProfName);
            this.Name = "SwProfileEditForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SwProfileEditForm_FormClosed);
            this.Load += new System.EventHandler(this.SwProfileEditForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfileProduct)).EndInit();
            this.cmsProductGrid.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberProfiles)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.swProfileDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSwPresence)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox tbProfName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbSubProfile;
        private SwProfileDataSet swProfileDataSet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.DataGridView dgvProfileProduct;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnAddProduct;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveProduct;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbtnAddProfile;
        private System.Windows.Forms.ToolStripButton tsbtnRemoveProfile;
        private System.Windows.Forms.DataGridView dgvMemberProfiles;
        private System.Windows.Forms.BindingSource bsSwPresence;
        private SwProfileDataSetTableAdapters.tSwPresenceTableAdapter tSwPresenceTableAdapter;
        private System.Windows.Forms.ImageList ilPresence;
        private System.Windows.Forms.ContextMenuStrip cmsProductGrid;
        private System.Windows.Forms.ToolStripMenuItem cmsRemoveProducts;
        private System.Windows.Forms.ToolStripMenuItem cmsAddProducts;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private ToolStripComboBoxEx tscbSubprofiles;
        private System.Windows.Forms.ImageList ilSubProfiles;
        private System.Windows.Forms.ToolStripMenuItem cmsPresenceOpt;
        private System.Windows.Forms.ToolStripMenuItem cmsPresenceReq;
        private System.Windows.Forms.ToolStripMenuItem cmsPresenceProh;
        private System.Windows.Forms.Button btnOk;
    }
}
