namespace ValnoRa
{
    partial class CustomColumnForm
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomColumnForm));
            this.tColumnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customColumnDataSet = new ValnoRa.CustomColumnDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.localizeCheckBox = new System.Windows.Forms.CheckBox();
            this.btnLevelUp = new System.Windows.Forms.Button();
            this.btnLevelDown = new System.Windows.Forms.Button();
            this.ValuesTree = new System.Windows.Forms.TreeView();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.tColumnValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typeCombo = new System.Windows.Forms.ComboBox();
            this.tTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.columnTextBox = new System.Windows.Forms.TextBox();
            this.nullCheckBox = new System.Windows.Forms.CheckBox();
            this.tableCombo = new System.Windows.Forms.ComboBox();
            this.tTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lengthTextBox = new System.Windows.Forms.MaskedTextBox();
            this.multilineCheckBox = new System.Windows.Forms.CheckBox();
            this.maxCheckBox = new System.Windows.Forms.CheckBox();
            this.tColumnTableAdapter = new ValnoRa.CustomColumnDataSetTableAdapters.tColumnTableAdapter();
            this.tColumnValueTableAdapter = new ValnoRa.CustomColumnDataSetTableAdapters.tColumnValueTableAdapter();
            this.tHdSectionTableAdapter = new ValnoRa.CustomColumnDataSetTableAdapters.tHdSectionTableAdapter();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.SplitContainer splitContainer1 = new System.Windows.Forms.SplitContainer();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox descriptionTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Button btnAdd = new System.Windows.Forms.Button();
            this.useValueListCheckBox = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox titleTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Button button6 = new System.Windows.Forms.Button();
            System.Windows.Forms.Button button7 = new System.Windows.Forms.Button();
            System.Windows.Forms.MaskedTextBox maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customColumnDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(splitContainer1, "splitContainer1");
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(label7);
            splitContainer1.Panel1.Controls.Add(descriptionTextBox);
            splitContainer1.Panel2.Controls.Add(this.groupBox1);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // descriptionTextBox
            // 
            resources.ApplyResources(descriptionTextBox, "descriptionTextBox");
            descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnBindingSource, "mDescription", true));
            descriptionTextBox.Name = "descriptionTextBox";
            // 
            // tColumnBindingSource
            // 
            this.tColumnBindingSource.AllowNew = true;
            this.tColumnBindingSource.DataMember = "tColumn";
            this.tColumnBindingSource.DataSource = this.customColumnDataSet;
            // 
            // customColumnDataSet
            // 
            this.customColumnDataSet.DataSetName = "CustomColumnDataSet";
            this.customColumnDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.localizeCheckBox);
            this.groupBox1.Controls.Add(this.btnLevelUp);
            this.groupBox1.Controls.Add(this.btnLevelDown);
            this.groupBox1.Controls.Add(this.ValuesTree);
            this.groupBox1.Controls.Add(this.btnMoveDown);
            this.groupBox1.Controls.Add(this.btnMoveUp);
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.btnModify);
            this.groupBox1.Controls.Add(btnAdd);
            this.groupBox1.Controls.Add(this.useValueListCheckBox);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // localizeCheckBox
            // 
            resources.ApplyResources(this.localizeCheckBox, "localizeCheckBox");
            this.localizeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tColumnBindingSource, "Localize", true));
            this.localizeCheckBox.Name = "localizeCheckBox";
            this.localizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // btnLevelUp
            // 
            resources.ApplyResources(this.btnLevelUp, "btnLevelUp");
            this.btnLevelUp.Name = "btnLevelUp";
            this.btnLevelUp.UseVisualStyleBackColor = true;
            this.btnLevelUp.Click += new System.EventHandler(this.btnLevelUp_Click);
            // 
            // btnLevelDown
            // 
            resources.ApplyResources(this.btnLevelDown, "btnLevelDown");
            this.btnLevelDown.Name = "btnLevelDown";
            this.btnLevelDown.UseVisualStyleBackColor = true;
            this.btnLevelDown.Click += new System.EventHandler(this.btnLevelDown_Click);
            // 
            // ValuesTree
            // 
            resources.ApplyResources(this.ValuesTree, "ValuesTree");
            this.ValuesTree.Name = "ValuesTree";
            this.ValuesTree.PathSeparator = "/";
            this.ValuesTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.ValuesTree_AfterSelect);
            // 
            // btnMoveDown
            // 
            resources.ApplyResources(this.btnMoveDown, "btnMoveDown");
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // btnMoveUp
            // 
            resources.ApplyResources(this.btnMoveUp, "btnMoveUp");
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.removeValueButton_Click);
            // 
            // btnModify
            // 
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.modifyValueButton_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(btnAdd, "btnAdd");
            btnAdd.Name = "btnAdd";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(this.addValueButton_Click);
            // 
            // useValueListCheckBox
            // 
            resources.ApplyResources(this.useValueListCheckBox, "useValueListCheckBox");
            this.useValueListCheckBox.Checked = true;
            this.useValueListCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useValueListCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tColumnBindingSource, "bUseColumnValue", true));
            this.useValueListCheckBox.Name = "useValueListCheckBox";
            this.useValueListCheckBox.UseVisualStyleBackColor = true;
            this.useValueListCheckBox.CheckedChanged += new System.EventHandler(this.useValueListCheckBox_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // titleTextBox
            // 
            titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnBindingSource, "sTitle", true));
            resources.ApplyResources(titleTextBox, "titleTextBox");
            titleTextBox.Name = "titleTextBox";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // button6
            // 
            resources.ApplyResources(button6, "button6");
            button6.DialogResult = System.Windows.Forms.DialogResult.OK;
            button6.Name = "button6";
            button6.UseVisualStyleBackColor = true;
            button6.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // button7
            // 
            resources.ApplyResources(button7, "button7");
            button7.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button7.Name = "button7";
            button7.UseVisualStyleBackColor = true;
            button7.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // maskedTextBox1
            // 
            maskedTextBox1.AllowPromptAsInput = false;
            maskedTextBox1.Culture = new System.Globalization.CultureInfo("");
            maskedTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnBindingSource, "nOrder", true));
            maskedTextBox1.HidePromptOnLeave = true;
            resources.ApplyResources(maskedTextBox1, "maskedTextBox1");
            maskedTextBox1.Name = "maskedTextBox1";
            maskedTextBox1.ValidatingType = typeof(int);
            // 
            // tColumnValueBindingSource
            // 
            this.tColumnValueBindingSource.DataSource = this.tColumnBindingSource;
            this.tColumnValueBindingSource.DataMember = "tColumn_tColumnValue";
            // 
            // typeCombo
            // 
            this.typeCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tColumnBindingSource, "sType", true));
            this.typeCombo.DataSource = this.tTypeBindingSource;
            this.typeCombo.DisplayMember = "sType";
            this.typeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeCombo.FormattingEnabled = true;
            resources.ApplyResources(this.typeCombo, "typeCombo");
            this.typeCombo.Name = "typeCombo";
            this.typeCombo.ValueMember = "sType";
            this.typeCombo.SelectedValueChanged += new System.EventHandler(this.typeCombo_SelectedValueChanged);
            // 
            // tTypeBindingSource
            // 
            this.tTypeBindingSource.DataMember = "tType";
            this.tTypeBindingSource.DataSource = this.customColumnDataSet;
            // 
            // columnTextBox
            // 
            this.columnTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnBindingSource, "sColumn", true));
            resources.ApplyResources(this.columnTextBox, "columnTextBox");
            this.columnTextBox.Name = "columnTextBox";
            // 
            // nullCheckBox
            // 
            resources.ApplyResources(this.nullCheckBox, "nullCheckBox");
            this.nullCheckBox.Checked = true;
            this.nullCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nullCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tColumnBindingSource, "bNull", true));
            this.nullCheckBox.Name = "nullCheckBox";
            this.nullCheckBox.UseVisualStyleBackColor = true;
            // 
            // tableCombo
            // 
            this.tableCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tColumnBindingSource, "sTable", true));
            this.tableCombo.DataSource = this.tTableBindingSource;
            this.tableCombo.DisplayMember = "sTable";
            this.tableCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tableCombo.FormattingEnabled = true;
            resources.ApplyResources(this.tableCombo, "tableCombo");
            this.tableCombo.Name = "tableCombo";
            this.tableCombo.ValueMember = "sTable";
            this.tableCombo.SelectedIndexChanged += new System.EventHandler(this.tableCombo_SelectedIndexChanged);
            // 
            // tTableBindingSource
            // 
            this.tTableBindingSource.DataMember = "tTable";
            this.tTableBindingSource.DataSource = this.customColumnDataSet;
            // 
            // lengthTextBox
            // 
            this.lengthTextBox.AllowPromptAsInput = false;
            this.lengthTextBox.Culture = new System.Globalization.CultureInfo("");
            this.lengthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tColumnBindingSource, "nLength", true));
            resources.ApplyResources(this.lengthTextBox, "lengthTextBox");
            this.lengthTextBox.HidePromptOnLeave = true;
            this.lengthTextBox.Name = "lengthTextBox";
            this.lengthTextBox.RejectInputOnFirstFailure = true;
            this.lengthTextBox.ValidatingType = typeof(int);
            // 
            // multilineCheckBox
            // 
            resources.ApplyResources(this.multilineCheckBox, "multilineCheckBox");
            this.multilineCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tColumnBindingSource, "Multiline", true));
            this.multilineCheckBox.Name = "multilineCheckBox";
            this.multilineCheckBox.UseVisualStyleBackColor = true;
            this.multilineCheckBox.CheckedChanged += new System.EventHandler(this.multilineCheckBox_CheckedChanged);
            // 
            // maxCheckBox
            // 
            resources.ApplyResources(this.maxCheckBox, "maxCheckBox");
            this.maxCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tColumnBindingSource, "bMaxLength", true));
            this.maxCheckBox.Name = "maxCheckBox";
            this.maxCheckBox.UseVisualStyleBackColor = true;
            this.maxCheckBox.CheckedChanged += new System.EventHandler(this.maxCheckBox_CheckedChanged);
            // 
            // tColumnTableAdapter
            // 
            this.tColumnTableAdapter.ClearBeforeFill = true;
            // 
            // tColumnValueTableAdapter
            // 
            this.tColumnValueTableAdapter.ClearBeforeFill = true;
            // 
            // tHdSectionTableAdapter
            // 
            this.tHdSectionTableAdapter.ClearBeforeFill = true;
            // 
            // CustomColumnForm
            // 
            this.AcceptButton = button6;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = button7;
            this.Controls.Add(maskedTextBox1);
            this.Controls.Add(this.multilineCheckBox);
            this.Controls.Add(this.maxCheckBox);
            this.Controls.Add(this.lengthTextBox);
            this.Controls.Add(this.tableCombo);
            this.Controls.Add(button7);
            this.Controls.Add(splitContainer1);
            this.Controls.Add(button6);
            this.Controls.Add(label6);
            this.Controls.Add(label4);
            this.Controls.Add(label5);
            this.Controls.Add(label3);
            this.Controls.Add(titleTextBox);
            this.Controls.Add(label2);
            this.Controls.Add(this.nullCheckBox);
            this.Controls.Add(this.columnTextBox);
            this.Controls.Add(label1);
            this.Controls.Add(this.typeCombo);
            this.Name = "CustomColumnForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomColumnForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomColumnForm_FormClosed);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tColumnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customColumnDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tColumnValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox typeCombo;
        private System.Windows.Forms.CheckBox nullCheckBox;
        private CustomColumnDataSet customColumnDataSet;
        private System.Windows.Forms.BindingSource tColumnBindingSource;
        private ValnoRa.CustomColumnDataSetTableAdapters.tColumnTableAdapter tColumnTableAdapter;
        private System.Windows.Forms.BindingSource tTableBindingSource;
        private System.Windows.Forms.BindingSource tTypeBindingSource;
        private System.Windows.Forms.BindingSource tColumnValueBindingSource;
        private ValnoRa.CustomColumnDataSetTableAdapters.tColumnValueTableAdapter tColumnValueTableAdapter;
        private ValnoRa.CustomColumnDataSetTableAdapters.tHdSectionTableAdapter tHdSectionTableAdapter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox columnTextBox;
        private System.Windows.Forms.ComboBox tableCombo;
        private System.Windows.Forms.MaskedTextBox lengthTextBox;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.CheckBox maxCheckBox;
        private System.Windows.Forms.TreeView ValuesTree;
        private System.Windows.Forms.Button btnLevelDown;
        private System.Windows.Forms.Button btnLevelUp;
        private System.Windows.Forms.CheckBox multilineCheckBox;
        private System.Windows.Forms.CheckBox localizeCheckBox;
        private System.Windows.Forms.CheckBox useValueListCheckBox;
    }
}
