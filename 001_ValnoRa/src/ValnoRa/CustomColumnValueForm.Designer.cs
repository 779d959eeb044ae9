namespace ValnoRa
{
    partial class CustomColumnValueForm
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Button okButton;
            System.Windows.Forms.Button cancelButton;
            this.shortTextBox = new System.Windows.Forms.TextBox();
            this.tColumnValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.extraTextBox = new System.Windows.Forms.TextBox();
            this.sectionLabel = new System.Windows.Forms.Label();
            this.sectionCombo = new System.Windows.Forms.ComboBox();
            this.tHdSectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHdSectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 13);
            label1.TabIndex = 0;
            label1.Text = "Short name:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 13);
            label2.TabIndex = 2;
            label2.Text = "Text:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 127);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 4;
            label3.Text = "Extra:";
            // 
            // okButton
            // 
            okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Location = new System.Drawing.Point(216, 190);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.TabIndex = 8;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(297, 190);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.TabIndex = 9;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // shortTextBox
            // 
            this.shortTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.shortTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnValueBindingSource, "ColumnValueShort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.shortTextBox.Location = new System.Drawing.Point(100, 12);
            this.shortTextBox.Name = "shortTextBox";
            this.shortTextBox.Size = new System.Drawing.Size(272, 20);
            this.shortTextBox.TabIndex = 1;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.valueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnValueBindingSource, "mColumnValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.valueTextBox.Location = new System.Drawing.Point(100, 38);
            this.valueTextBox.Multiline = true;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(272, 80);
            this.valueTextBox.TabIndex = 3;
            // 
            // extraTextBox
            // 
            this.extraTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.extraTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnValueBindingSource, "sExtra1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extraTextBox.Location = new System.Drawing.Point(100, 124);
            this.extraTextBox.Name = "extraTextBox";
            this.extraTextBox.Size = new System.Drawing.Size(272, 20);
            this.extraTextBox.TabIndex = 5;
            // 
            // sectionLabel
            // 
            this.sectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sectionLabel.AutoSize = true;
            this.sectionLabel.Location = new System.Drawing.Point(12, 153);
            this.sectionLabel.Name = "sectionLabel";
            this.sectionLabel.Size = new System.Drawing.Size(46, 13);
            this.sectionLabel.TabIndex = 6;
            this.sectionLabel.Text = "Section:";
            // 
            // sectionCombo
            // 
            this.sectionCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sectionCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tColumnValueBindingSource, "liHdSectionId", true));
            this.sectionCombo.DataSource = this.tHdSectionBindingSource;
            this.sectionCombo.DisplayMember = "sHdSection";
            this.sectionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sectionCombo.Location = new System.Drawing.Point(100, 150);
            this.sectionCombo.Name = "sectionCombo";
            this.sectionCombo.Size = new System.Drawing.Size(272, 21);
            this.sectionCombo.TabIndex = 7;
            this.sectionCombo.ValueMember = "iHdSectionId";
            // 
            // CustomColumnValueForm
            // 
            this.AcceptButton = okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = cancelButton;
            this.ClientSize = new System.Drawing.Size(384, 225);
            this.Controls.Add(label1);
            this.Controls.Add(this.shortTextBox);
            this.Controls.Add(label2);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(label3);
            this.Controls.Add(this.extraTextBox);
            this.Controls.Add(this.sectionLabel);
            this.Controls.Add(this.sectionCombo);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomColumnValueForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Value";
            ((System.ComponentModel.ISupportInitialize)(this.tColumnValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tHdSectionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.BindingSource tColumnValueBindingSource;
        public System.Windows.Forms.BindingSource tHdSectionBindingSource;
        private System.Windows.Forms.TextBox shortTextBox;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.TextBox extraTextBox;
        private System.Windows.Forms.Label sectionLabel;
        private System.Windows.Forms.ComboBox sectionCombo;
    }
}
