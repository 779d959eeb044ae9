using System.Drawing;
using System.Windows.Forms;

namespace ValnoRa
{
    partial class SwProfileProductListForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvProducts = new DataGridView();
            this.binImage = new DataGridViewImageColumn();
            this.txtProductName = new DataGridViewTextBoxColumn();
            this.txtProductType = new DataGridViewTextBoxColumn();
            this.txtCompanyName = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.cbPresence = new ComboBox();
            this.bsSwPresence = new BindingSource(this.components);
            this.swProfileDataSet = new ValnoRa.SwProfileDataSet();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tSwPresenceTableAdapter = new ValnoRa.SwProfileDataSetTableAdapters.tSwPresenceTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSwPresence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swProfileDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProducts
            // 
            this.dgvProducts.AllowUserToAddRows = false;
            this.dgvProducts.AllowUserToDeleteRows = false;
            this.dgvProducts.AllowUserToResizeRows = false;
            this.dgvProducts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvProducts.AutoGenerateColumns = false;
            this.dgvProducts.Columns.AddRange(new DataGridViewColumn[] { this.binImage, this.txtProductName, this.txtProductType, this.txtCompanyName });
            this.dgvProducts.Location = new Point(12, 12);
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.RowHeadersVisible = false;
            this.dgvProducts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProducts.Size = new Size(560, 380);
            // 
            // binImage
            // 
            this.binImage.DataPropertyName = "binImage";
            this.binImage.HeaderText = "";
            this.binImage.Name = "binImage";
            this.binImage.Width = 25;
            // 
            // txtProductName
            // 
            this.txtProductName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.txtProductName.DataPropertyName = "txtProductName";
            this.txtProductName.HeaderText = "Name";
            this.txtProductName.Name = "txtProductName";
            // 
            // txtProductType
            // 
            this.txtProductType.DataPropertyName = "txtProductType";
            this.txtProductType.HeaderText = "Type";
            this.txtProductType.Name = "txtProductType";
            this.txtProductType.Width = 120;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DataPropertyName = "txtCompanyName";
            this.txtCompanyName.HeaderText = "Producer";
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Width = 120;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 405);
            this.label1.Name = "label1";
            this.label1.Text = "Presence:";
            // 
            // cbPresence
            // 
            this.cbPresence.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbPresence.DataSource = this.bsSwPresence;
            this.cbPresence.DisplayMember = "sSwPresence";
            this.cbPresence.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPresence.Location = new Point(80, 402);
            this.cbPresence.Name = "cbPresence";
            this.cbPresence.Size = new Size(150, 21);
            this.cbPresence.ValueMember = "iSwPresenceId";
            // 
            // bsSwPresence
            // 
            this.bsSwPresence.DataMember = "tSwPresence";
            this.bsSwPresence.DataSource = this.swProfileDataSet;
            // 
            // swProfileDataSet
            // 
            this.swProfileDataSet.DataSetName = "SwProfileDataSet";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(416, 400);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(497, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            // 
            // SwProfileProductListForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(584, 435);
            this.Controls.Add(this.dgvProducts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbPresence);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "SwProfileProductListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add products";
            this.Load += new System.EventHandler(this.SwProfileProductListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSwPresence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swProfileDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DataGridView dgvProducts;
        private DataGridViewImageColumn binImage;
        private DataGridViewTextBoxColumn txtProductName;
        private DataGridViewTextBoxColumn txtProductType;
        private DataGridViewTextBoxColumn txtCompanyName;
        private Label label1;
        private ComboBox cbPresence;
        private BindingSource bsSwPresence;
        private SwProfileDataSet swProfileDataSet;
        private Button btnOk;
        private Button btnCancel;
        private SwProfileDataSetTableAdapters.tSwPresenceTableAdapter tSwPresenceTableAdapter;
    }
}
