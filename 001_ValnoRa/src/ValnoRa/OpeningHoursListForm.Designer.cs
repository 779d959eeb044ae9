namespace ValnoRa
{
    partial class OpeningHoursListForm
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
        /// Laid out in code (no .resx).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.removeButton = new System.Windows.Forms.ToolStripButton();
            this.exceptionsButton = new System.Windows.Forms.ToolStripButton();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openingHoursSource = new System.Windows.Forms.BindingSource(this.components);
            this.exceptionsSource = new System.Windows.Forms.BindingSource(this.components);
            this.openingHoursDataSet = new ValnoRa.OpeningHoursDataSet();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionsSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.removeButton,
            this.exceptionsButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 0;
            // 
            // addButton
            // 
            this.addButton.Image = global::ValnoRa.Properties.Resources.plus;
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.OnAdd);
            // 
            // removeButton
            // 
            this.removeButton.Enabled = false;
            this.removeButton.Image = global::ValnoRa.Properties.Resources.delete;
            this.removeButton.Name = "removeButton";
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.OnRemove);
            // 
            // exceptionsButton
            // 
            this.exceptionsButton.Enabled = false;
            this.exceptionsButton.Image = global::ValnoRa.Properties.Resources.edit;
            this.exceptionsButton.Name = "exceptionsButton";
            this.exceptionsButton.Text = "Exceptions";
            this.exceptionsButton.Click += new System.EventHandler(this.OnExceptions);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid.AutoGenerateColumns = false;
            this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn});
            this.Grid.DataSource = this.openingHoursSource;
            this.Grid.Location = new System.Drawing.Point(12, 28);
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersVisible = false;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid.Size = new System.Drawing.Size(360, 246);
            this.Grid.TabIndex = 1;
            this.Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnChanged);
            this.Grid.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "sOpeningHours";
            this.nameColumn.HeaderText = global::ValnoRa.Resources.Localization.Name;
            this.nameColumn.MaxInputLength = 255;
            this.nameColumn.Name = "nameColumn";
            // 
            // openingHoursSource
            // 
            this.openingHoursSource.DataMember = "tOpeningHours";
            this.openingHoursSource.DataSource = this.openingHoursDataSet;
            // 
            // exceptionsSource
            // 
            // DataSource first: Mono drops a relation name set before it.
            this.exceptionsSource.DataSource = this.openingHoursSource;
            this.exceptionsSource.DataMember = "FK_tOpeningHoursException_liOpeningHoursId";
            // 
            // openingHoursDataSet
            // 
            this.openingHoursDataSet.DataSetName = "OpeningHoursDataSet";
            this.openingHoursDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(216, 284);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(297, 284);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // OpeningHoursListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 319);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.toolStrip1);
            this.MinimumSize = new System.Drawing.Size(300, 200);
            this.Name = "OpeningHoursListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Opening hours";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OpeningHoursListForm_FormClosed);
            this.Load += new System.EventHandler(this.OpeningHoursListForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exceptionsSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton removeButton;
        private System.Windows.Forms.ToolStripButton exceptionsButton;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.BindingSource openingHoursSource;
        private System.Windows.Forms.BindingSource exceptionsSource;
        private OpeningHoursDataSet openingHoursDataSet;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
    }
}
