namespace ValnoRa
{
    partial class OpeningHoursExceptionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpeningHoursExceptionForm));
            this.label1 = new System.Windows.Forms.Label();
            this.NotesEdit = new System.Windows.Forms.TextBox();
            this.ExceptionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TempBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openingHoursDataSet = new ValnoRa.OpeningHoursDataSet();
            this.OpenRadio = new System.Windows.Forms.RadioButton();
            this.ClosedRadio = new System.Windows.Forms.RadioButton();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ToDateTime = new System.Windows.Forms.DateTimePicker();
            this.FromDateTime = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // NotesEdit
            // 
            resources.ApplyResources(this.NotesEdit, "NotesEdit");
            this.NotesEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ExceptionBindingSource, "mNotes", true));
            this.NotesEdit.Name = "NotesEdit";
            // 
            // ExceptionBindingSource
            // 
            this.ExceptionBindingSource.DataSource = this.TempBindingSource;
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
            // OpenRadio
            // 
            resources.ApplyResources(this.OpenRadio, "OpenRadio");
            this.OpenRadio.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ExceptionBindingSource, "bOpen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OpenRadio.Name = "OpenRadio";
            this.OpenRadio.UseVisualStyleBackColor = true;
            // 
            // ClosedRadio
            // 
            resources.ApplyResources(this.ClosedRadio, "ClosedRadio");
            this.ClosedRadio.Checked = true;
            this.ClosedRadio.Name = "ClosedRadio";
            this.ClosedRadio.TabStop = true;
            this.ClosedRadio.UseVisualStyleBackColor = true;
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton2
            // 
            resources.ApplyResources(this.CancelButton2, "CancelButton2");
            this.CancelButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton2.Name = "CancelButton2";
            this.CancelButton2.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ToDateTime
            // 
            resources.ApplyResources(this.ToDateTime, "ToDateTime");
            this.ToDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExceptionBindingSource, "dTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ToDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToDateTime.Name = "ToDateTime";
            this.ToDateTime.Validating += new System.ComponentModel.CancelEventHandler(this.FromDateTime_Validating);
            // 
            // FromDateTime
            // 
            resources.ApplyResources(this.FromDateTime, "FromDateTime");
            this.FromDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.ExceptionBindingSource, "dFrom", true));
            this.FromDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDateTime.Name = "FromDateTime";
            this.FromDateTime.Validating += new System.ComponentModel.CancelEventHandler(this.FromDateTime_Validating);
            // 
            // OpeningHoursExceptionForm
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton2;
            this.Controls.Add(this.FromDateTime);
            this.Controls.Add(this.ToDateTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CancelButton2);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.ClosedRadio);
            this.Controls.Add(this.OpenRadio);
            this.Controls.Add(this.NotesEdit);
            this.Controls.Add(this.label1);
            this.Name = "OpeningHoursExceptionForm";
            this.Load += new System.EventHandler(this.OpeningHoursExceptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ExceptionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.openingHoursDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NotesEdit;
        private System.Windows.Forms.RadioButton OpenRadio;
        private System.Windows.Forms.RadioButton ClosedRadio;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker ToDateTime;
        private System.Windows.Forms.DateTimePicker FromDateTime;
        private OpeningHoursDataSet openingHoursDataSet;
        private System.Windows.Forms.BindingSource TempBindingSource;
        private System.Windows.Forms.BindingSource ExceptionBindingSource;
    }
}
