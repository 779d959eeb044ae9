namespace ValnoRa
{
    partial class CustomColumnsForm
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
            System.Windows.Forms.Button button1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomColumnsForm));
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.tableCombo = new System.Windows.Forms.ComboBox();
            this.tTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customColumnsDataSet = new CustomColumnsDataSet();
            this.tColumnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.sTableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sColumnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTitleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLengthDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bNullDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bUseColumnValueDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iColumnIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nOrderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Multiline = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Localize = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tColumnTableAdapter = new ValnoRa.CustomColumnsDataSetTableAdapters.tColumnTableAdapter();
            this.tAllColumnsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ttErrorMsg = new System.Windows.Forms.ToolTip(this.components);
            this.pbError = new System.Windows.Forms.PictureBox();
            button1 = new System.Windows.Forms.Button();
            System.Windows.Forms.Button button3 = new System.Windows.Forms.Button();
            System.Windows.Forms.Button button5 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customColumnsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAllColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            this.ttErrorMsg.SetToolTip(button1, resources.GetString("button1.ToolTip"));
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // button3
            // 
            resources.ApplyResources(button3, "button3");
            button3.Name = "button3";
            this.ttErrorMsg.SetToolTip(button3, resources.GetString("button3.ToolTip"));
            button3.UseVisualStyleBackColor = true;
            button3.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // button5
            // 
            resources.ApplyResources(button5, "button5");
            button5.Name = "button5";
            this.ttErrorMsg.SetToolTip(button5, resources.GetString("button5.ToolTip"));
            button5.UseVisualStyleBackColor = true;
            button5.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.ttErrorMsg.SetToolTip(this.btnAdd, resources.GetString("btnAdd.ToolTip"));
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.ttErrorMsg.SetToolTip(this.btnRemove, resources.GetString("btnRemove.ToolTip"));
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // tableCombo
            // 
            resources.ApplyResources(this.tableCombo, "tableCombo");
            this.tableCombo.DataSource = this.tTableBindingSource;
            this.tableCombo.DisplayMember = "sTable";
            this.tableCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableCombo.FormattingEnabled = true;
            this.tableCombo.Name = "tableCombo";
            this.ttErrorMsg.SetToolTip(this.tableCombo, resources.GetString("tableCombo.ToolTip"));
            this.tableCombo.ValueMember = "sTable";
            this.tableCombo.SelectedValueChanged += new System.EventHandler(this.tableCombo_ValueChanged);
            // 
            // tTableBindingSource
            // 
            this.tTableBindingSource.DataMember = "tTable";
            this.tTableBindingSource.DataSource = this.customColumnsDataSet;
            // 
            // customColumnsDataSet
            // 
            this.customColumnsDataSet.DataSetName = "CustomColumnsDataSet";
            this.customColumnsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tColumnBindingSource
            // 
            this.tColumnBindingSource.DataSource = this.tTableBindingSource;
            this.tColumnBindingSource.DataMember = "tTable_tColumn";
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sTableDataGridViewTextBoxColumn,
            this.sColumnDataGridViewTextBoxColumn,
            this.sTitleDataGridViewTextBoxColumn,
            this.sTypeDataGridViewTextBoxColumn,
            this.nLengthDataGridViewTextBoxColumn,
            this.bNullDataGridViewCheckBoxColumn,
            this.bUseColumnValueDataGridViewCheckBoxColumn,
            this.iColumnIdDataGridViewTextBoxColumn,
            this.nOrderDataGridViewTextBoxColumn,
            this.Multiline,
            this.Localize});
            this.grid.DataSource = this.tColumnBindingSource;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ttErrorMsg.SetToolTip(this.grid, resources.GetString("grid.ToolTip"));
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.grid_UserDeletedRow);
            this.grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grid_UserDeletingRow);
            // 
            // sTableDataGridViewTextBoxColumn
            // 
            this.sTableDataGridViewTextBoxColumn.DataPropertyName = "sTable";
            resources.ApplyResources(this.sTableDataGridViewTextBoxColumn, "sTableDataGridViewTextBoxColumn");
            this.sTableDataGridViewTextBoxColumn.Name = "sTableDataGridViewTextBoxColumn";
            this.sTableDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sColumnDataGridViewTextBoxColumn
            // 
            this.sColumnDataGridViewTextBoxColumn.DataPropertyName = "sColumn";
            resources.ApplyResources(this.sColumnDataGridViewTextBoxColumn, "sColumnDataGridViewTextBoxColumn");
            this.sColumnDataGridViewTextBoxColumn.Name = "sColumnDataGridViewTextBoxColumn";
            this.sColumnDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTitleDataGridViewTextBoxColumn
            // 
            this.sTitleDataGridViewTextBoxColumn.DataPropertyName = "sTitle";
            resources.ApplyResources(this.sTitleDataGridViewTextBoxColumn, "sTitleDataGridViewTextBoxColumn");
            this.sTitleDataGridViewTextBoxColumn.Name = "sTitleDataGridViewTextBoxColumn";
            this.sTitleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sTypeDataGridViewTextBoxColumn
            // 
            this.sTypeDataGridViewTextBoxColumn.DataPropertyName = "sType";
            resources.ApplyResources(this.sTypeDataGridViewTextBoxColumn, "sTypeDataGridViewTextBoxColumn");
            this.sTypeDataGridViewTextBoxColumn.Name = "sTypeDataGridViewTextBoxColumn";
            this.sTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nLengthDataGridViewTextBoxColumn
            // 
            this.nLengthDataGridViewTextBoxColumn.DataPropertyName = "nLength";
            resources.ApplyResources(this.nLengthDataGridViewTextBoxColumn, "nLengthDataGridViewTextBoxColumn");
            this.nLengthDataGridViewTextBoxColumn.Name = "nLengthDataGridViewTextBoxColumn";
            this.nLengthDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bNullDataGridViewCheckBoxColumn
            // 
            this.bNullDataGridViewCheckBoxColumn.DataPropertyName = "bNull";
            resources.ApplyResources(this.bNullDataGridViewCheckBoxColumn, "bNullDataGridViewCheckBoxColumn");
            this.bNullDataGridViewCheckBoxColumn.Name = "bNullDataGridViewCheckBoxColumn";
            this.bNullDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // bUseColumnValueDataGridViewCheckBoxColumn
            // 
            this.bUseColumnValueDataGridViewCheckBoxColumn.DataPropertyName = "bUseColumnValue";
            resources.ApplyResources(this.bUseColumnValueDataGridViewCheckBoxColumn, "bUseColumnValueDataGridViewCheckBoxColumn");
            this.bUseColumnValueDataGridViewCheckBoxColumn.Name = "bUseColumnValueDataGridViewCheckBoxColumn";
            this.bUseColumnValueDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // iColumnIdDataGridViewTextBoxColumn
            // 
            this.iColumnIdDataGridViewTextBoxColumn.DataPropertyName = "iColumnId";
            resources.ApplyResources(this.iColumnIdDataGridViewTextBoxColumn, "iColumnIdDataGridViewTextBoxColumn");
            this.iColumnIdDataGridViewTextBoxColumn.Name = "iColumnIdDataGridViewTextBoxColumn";
            this.iColumnIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nOrderDataGridViewTextBoxColumn
            // 
            this.nOrderDataGridViewTextBoxColumn.DataPropertyName = "nOrder";
            resources.ApplyResources(this.nOrderDataGridViewTextBoxColumn, "nOrderDataGridViewTextBoxColumn");
            this.nOrderDataGridViewTextBoxColumn.Name = "nOrderDataGridViewTextBoxColumn";
            this.nOrderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Multiline
            // 
            this.Multiline.DataPropertyName = "Multiline";
            resources.ApplyResources(this.Multiline, "Multiline");
            this.Multiline.Name = "Multiline";
            this.Multiline.ReadOnly = true;
            // 
            // Localize
            // 
            this.Localize.DataPropertyName = "Localize";
            resources.ApplyResources(this.Localize, "Localize");
            this.Localize.Name = "Localize";
            this.Localize.ReadOnly = true;
            // 
            // tColumnTableAdapter
            // 
            this.tColumnTableAdapter.ClearBeforeFill = true;
            // 
            // tAllColumnsBindingSource
            // 
            this.tAllColumnsBindingSource.DataMember = "tColumn";
            this.tAllColumnsBindingSource.DataSource = this.customColumnsDataSet;
            // 
            // ttErrorMsg
            // 
            this.ttErrorMsg.AutoPopDelay = 50000;
            this.ttErrorMsg.InitialDelay = 500;
            this.ttErrorMsg.ReshowDelay = 100;
            this.ttErrorMsg.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.ttErrorMsg.ToolTipTitle = ValnoRa.Resources.Localization.AccessWithoutRightsErr;
            // 
            // pbError
            // 
            resources.ApplyResources(this.pbError, "pbError");
            this.pbError.Image = ValnoRa.Properties.Resources.Warning;
            this.pbError.InitialImage = ValnoRa.Properties.Resources.Warning;
            this.pbError.Name = "pbError";
            this.pbError.TabStop = false;
            this.ttErrorMsg.SetToolTip(this.pbError, resources.GetString("pbError.ToolTip"));
            // 
            // CustomColumnsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbError);
            this.Controls.Add(this.tableCombo);
            this.Controls.Add(this.grid);
            this.Controls.Add(button5);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(button3);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(button1);
            this.Name = "CustomColumnsForm";
            this.ttErrorMsg.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomColumnsForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomColumnsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customColumnsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAllColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
            this.ResumeLayout(false);

        }

        private CustomColumnsDataSet customColumnsDataSet;
        private System.Windows.Forms.BindingSource tTableBindingSource;
        private ValnoRa.CustomColumnsDataSetTableAdapters.tColumnTableAdapter tColumnTableAdapter;
        private System.Windows.Forms.BindingSource tAllColumnsBindingSource;
        private System.Windows.Forms.BindingSource tColumnBindingSource;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.ComboBox tableCombo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ToolTip ttErrorMsg;
        private System.Windows.Forms.PictureBox pbError;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTableDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sColumnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTitleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nLengthDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bNullDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bUseColumnValueDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iColumnIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nOrderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Multiline;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Localize;
    }
}
