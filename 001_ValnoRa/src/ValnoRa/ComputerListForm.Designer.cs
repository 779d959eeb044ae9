namespace ValnoRa
{
    partial class ComputerListForm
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.addButton = new System.Windows.Forms.ToolStripButton();
            this.installAgentButton = new System.Windows.Forms.ToolStripButton();
            this.installFrameworkButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.sComputerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bWmiEnabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bWmiIntegratedLoginColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sWmiUserColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sWmiRemotePathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sWmiPathAtRemoteComputerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.computerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.frameworkListView = new System.Windows.Forms.ListView();
            this.computerColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.frameworkColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.computerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addButton,
            this.installAgentButton,
            this.installFrameworkButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(784, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // addButton
            // 
            this.addButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // installAgentButton
            // 
            this.installAgentButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.installAgentButton.Name = "installAgentButton";
            this.installAgentButton.Text = "Install agent...";
            this.installAgentButton.Click += new System.EventHandler(this.installAgentButton_Click);
            // 
            // installFrameworkButton
            // 
            this.installFrameworkButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.installFrameworkButton.Name = "installFrameworkButton";
            this.installFrameworkButton.Text = "Install .NET Framework...";
            this.installFrameworkButton.Click += new System.EventHandler(this.installFrameworkButton_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AutoGenerateColumns = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sComputerNameColumn,
            this.bWmiEnabledColumn,
            this.bWmiIntegratedLoginColumn,
            this.sWmiUserColumn,
            this.sWmiRemotePathColumn,
            this.sWmiPathAtRemoteComputerColumn});
            this.dataGridView.Location = new System.Drawing.Point(12, 28);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(760, 280);
            this.dataGridView.TabIndex = 1;
            // 
            // sComputerNameColumn
            // 
            this.sComputerNameColumn.DataPropertyName = "sComputerName";
            this.sComputerNameColumn.HeaderText = "Computer";
            this.sComputerNameColumn.Name = "sComputerNameColumn";
            // 
            // bWmiEnabledColumn
            // 
            this.bWmiEnabledColumn.DataPropertyName = "bWmiEnabled";
            this.bWmiEnabledColumn.FillWeight = 50F;
            this.bWmiEnabledColumn.HeaderText = "WMI enabled";
            this.bWmiEnabledColumn.Name = "bWmiEnabledColumn";
            // 
            // bWmiIntegratedLoginColumn
            // 
            this.bWmiIntegratedLoginColumn.DataPropertyName = "bWmiIntegratedLogin";
            this.bWmiIntegratedLoginColumn.FillWeight = 50F;
            this.bWmiIntegratedLoginColumn.HeaderText = "Integrated login";
            this.bWmiIntegratedLoginColumn.Name = "bWmiIntegratedLoginColumn";
            // 
            // sWmiUserColumn
            // 
            this.sWmiUserColumn.DataPropertyName = "sWmiUser";
            this.sWmiUserColumn.HeaderText = "User";
            this.sWmiUserColumn.Name = "sWmiUserColumn";
            // 
            // sWmiRemotePathColumn
            // 
            this.sWmiRemotePathColumn.DataPropertyName = "sWmiRemotePath";
            this.sWmiRemotePathColumn.HeaderText = "Remote path (share)";
            this.sWmiRemotePathColumn.Name = "sWmiRemotePathColumn";
            // 
            // sWmiPathAtRemoteComputerColumn
            // 
            this.sWmiPathAtRemoteComputerColumn.DataPropertyName = "sWmiPathAtRemoteComputer";
            this.sWmiPathAtRemoteComputerColumn.HeaderText = "Path at remote computer";
            this.sWmiPathAtRemoteComputerColumn.Name = "sWmiPathAtRemoteComputerColumn";
            // 
            // frameworkListView
            // 
            this.frameworkListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.frameworkListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.computerColumnHeader,
            this.frameworkColumnHeader});
            this.frameworkListView.Location = new System.Drawing.Point(12, 314);
            this.frameworkListView.Name = "frameworkListView";
            this.frameworkListView.Size = new System.Drawing.Size(760, 100);
            this.frameworkListView.TabIndex = 2;
            this.frameworkListView.View = System.Windows.Forms.View.Details;
            // 
            // computerColumnHeader
            // 
            this.computerColumnHeader.Text = "Computer";
            this.computerColumnHeader.Width = 150;
            // 
            // frameworkColumnHeader
            // 
            this.frameworkColumnHeader.Text = ".NET Framework installation";
            this.frameworkColumnHeader.Width = 590;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Location = new System.Drawing.Point(616, 426);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 3;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(697, 426);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // ComputerListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.frameworkListView);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.closeButton);
            this.Name = "ComputerListForm";
            this.Text = "Computers";
            this.Load += new System.EventHandler(this.ComputerListForm_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.computerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton addButton;
        private System.Windows.Forms.ToolStripButton installAgentButton;
        private System.Windows.Forms.ToolStripButton installFrameworkButton;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn sComputerNameColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bWmiEnabledColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bWmiIntegratedLoginColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sWmiUserColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sWmiRemotePathColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sWmiPathAtRemoteComputerColumn;
        private System.Windows.Forms.BindingSource computerBindingSource;
        private System.Windows.Forms.ListView frameworkListView;
        private System.Windows.Forms.ColumnHeader computerColumnHeader;
        private System.Windows.Forms.ColumnHeader frameworkColumnHeader;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
    }
}
