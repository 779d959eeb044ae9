namespace ValnoRa
{
    partial class OpeningHoursExceptionListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeningHoursExceptionListForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ModifyButton = new System.Windows.Forms.ToolStripButton();
            this.RemoveButton = new System.Windows.Forms.ToolStripButton();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.liOpeningHoursIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOpenDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mNotesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExceptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TempBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openingHoursDataSet = new ValnoRa.OpeningHoursDataSet();
            this.CloseButton = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.ModifyButton,
            this.RemoveButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::ValnoRa.Properties.Resources.plus;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.OnInsert);
            // 
            // ModifyButton
            // 
            resources.ApplyResources(this.ModifyButton, "ModifyButton");
            this.ModifyButton.Image = global::ValnoRa.Properties.Resources.edit;
            this.ModifyButton.Name = "ModifyButton";
            this.ModifyButton.Click += new System.EventHandler(this.OnModify);
            // 
            // RemoveButton
            // 
            resources.ApplyResources(this.RemoveButton, "RemoveButton");
            this.RemoveButton.Image = global::ValnoRa.Properties.Resources.delete;
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Click += new System.EventHandler(this.OnRemove);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.Grid, "Grid");
            this.Grid.AutoGenerateColumns = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn,
            this.liOpeningHoursIdDataGridViewTextBoxColumn,
            this.bOpenDataGridViewCheckBoxColumn,
            this.dFromDataGridViewTextBoxColumn,
            this.dToDataGridViewTextBoxColumn,
            this.mNotesDataGridViewTextBoxColumn});
            this.Grid.DataSource = this.ExceptionsBindingSource;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersVisible = false;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
            // 
            // iOpeningHoursExceptionIdDataGridViewTextBoxColumn
            // 
            this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn.DataPropertyName = "iOpeningHoursExceptionId";
            resources.ApplyResources(this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn, "iOpeningHoursExceptionIdDataGridViewTextBoxColumn");
            this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn.Name = "iOpeningHoursExceptionIdDataGridViewTextBoxColumn";
            this.iOpeningHoursExceptionIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // liOpeningHoursIdDataGridViewTextBoxColumn
            // 
            this.liOpeningHoursIdDataGridViewTextBoxColumn.DataPropertyName = "liOpeningHoursId";
            resources.ApplyResources(this.liOpeningHoursIdDataGridViewTextBoxColumn, "liOpeningHoursIdDataGridViewTextBoxColumn");
            this.liOpeningHoursIdDataGridViewTextBoxColumn.Name = "liOpeningHoursIdDataGridViewTextBoxColumn";
            this.liOpeningHoursIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bOpenDataGridViewCheckBoxColumn
            // 
            this.bOpenDataGridViewCheckBoxColumn.DataPropertyName = "bOpen";
            resources.ApplyResources(this.bOpenDataGridViewCheckBoxColumn, "bOpenDataGridViewCheckBoxColumn");
            this.bOpenDataGridViewCheckBoxColumn.Name = "bOpenDataGridViewCheckBoxColumn";
            this.bOpenDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // dFromDataGridViewTextBoxColumn
            // 
            this.dFromDataGridViewTextBoxColumn.DataPropertyName = "dFrom";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.dFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dFromDataGridViewTextBoxColumn, "dFromDataGridViewTextBoxColumn");
            this.dFromDataGridViewTextBoxColumn.Name = "dFromDataGridViewTextBoxColumn";
            this.dFromDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dToDataGridViewTextBoxColumn
            // 
            this.dToDataGridViewTextBoxColumn.DataPropertyName = "dTo";
            dataGridViewCellStyle2.Format = "g";
            this.dToDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dToDataGridViewTextBoxColumn, "dToDataGridViewTextBoxColumn");
            this.dToDataGridViewTextBoxColumn.Name = "dToDataGridViewTextBoxColumn";
            this.dToDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mNotesDataGridViewTextBoxColumn
            // 
            this.mNotesDataGridViewTextBoxColumn.DataPropertyName = "mNotes";
            resources.ApplyResources(this.mNotesDataGridViewTextBoxColumn, "mNotesDataGridViewTextBoxColumn");
            this.mNotesDataGridViewTextBoxColumn.Name = "mNotesDataGridViewTextBoxColumn";
            this.mNotesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ExceptionsBindingSource
            // 
            this.ExceptionsBindingSource.DataSource = this.TempBindingSource;
            // 
            // TempBindingSource
            // 
            this.TempBindingSource.DataMember = "tOpeningHoursException";
            this.TempBindingSource.DataSource = this.openingHoursDataSet;
            // 
            // openingHoursDataSet
            // 
            this.openingHoursDataSet.DataSetName = "OpeningHoursDataSet";
            this.openingHoursDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CloseButton
            // 
            resources.ApplyResources(this.CloseButton, "CloseButton");
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // OpeningHoursExceptionListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.toolStrip1);
            this.Name = "OpeningHoursExceptionListForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpeningHoursExceptionListForm_FormClosing);
            this.Load += new System.EventHandler(this.OpeningHoursExceptionListForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton ModifyButton;
        private System.Windows.Forms.ToolStripButton RemoveButton;
        private OpeningHoursDataSet openingHoursDataSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn iOpeningHoursExceptionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn liOpeningHoursIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bOpenDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mNotesDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource TempBindingSource;
        private System.Windows.Forms.BindingSource ExceptionsBindingSource;
    }
}
