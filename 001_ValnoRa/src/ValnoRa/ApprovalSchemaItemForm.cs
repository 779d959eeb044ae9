/*
 * A dialog that edits one approval step: the current row of a caller's BindingSource. The
 * constructor binds controls to the row's columns, then sets the authority radios, role combo,
 * custom texts and expiration hours from the row's nullable fields. The radio and checkbox
 * handlers keep dependent controls enabled or cleared. Closing with OK flushes the remaining
 * bindings, writes expiration, custom text and role id, then ends the edit. Any other result
 * cancels it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ValnoRa {
	public class ApprovalSchemaItemForm : MIMEREXForm {

		#region ---------- Konstruktory, metody ----------
		public ApprovalSchemaItemForm(BindingSource itemSource, object roleSource) {
			this._itemSource = itemSource;
			InitializeComponent();
			this.tRoleBindingSource.DataSource = roleSource;
			SetWindowIdd(AdminWindows.ApprovalSchemaItemForm);
			this.CustomText.DataBindings.Add("Text", _itemSource, "sCustom", false, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value);
			this.CustomForm.DataBindings.Add("Text", _itemSource, "sApprovalSchemaItemCustomUrl", false, DataSourceUpdateMode.OnPropertyChanged, DBNull.Value);
			this.ManagerRadio.DataBindings.Add("Checked", _itemSource, "bApprovalSchemaItemAuthorityManagerOfUser", false, DataSourceUpdateMode.OnValidation, false);
			this.RootManagerRadio.DataBindings.Add("Checked", _itemSource, "bApprovalSchemaItemAuthorityRootManagerOfUser", false, DataSourceUpdateMode.OnValidation, false);
			this.RequesterRadio.DataBindings.Add("Checked", _itemSource, "AuthorityRequester", false, DataSourceUpdateMode.OnValidation, false);
			this.AutoApproveByRequesterCheckBox.DataBindings.Add("Checked", _itemSource, "AutoApproveByRequester", false, DataSourceUpdateMode.OnValidation, false);
			this.OnlyRequesterOrHisManagerCheckBox.DataBindings.Add("Checked", _itemSource, "OnlyRequesterOrHisManager", false, DataSourceUpdateMode.OnValidation, false);
			// The source's current item must be a DataRowView over a tApprovalSchemaItemRow. With
			// no current item, reading .Row throws.
			ApprovalSchemaDataSet.tApprovalSchemaItemRow step = (ApprovalSchemaDataSet.tApprovalSchemaItemRow)((DataRowView)_itemSource.Current).Row;
			// A null role id maps to 0, so one test below covers both null and non-positive ids.
			int roleId = step.IsliApprovalSchemaItemAuthorityRoleIdNull() ? 0 : step.liApprovalSchemaItemAuthorityRoleId;
			// A role takes precedence over custom text when both are set. Checking RoleRadio fires
			// RoleRadio_CheckedChanged, which enables the combo.
			if (roleId > 0) {
				this.RoleRadio.Checked = true;
				this.RoleCombo.SelectedValue = roleId;
			} else if (!step.IssCustomNull()) {
				this.CustomRadio.Checked = true;
				this.CustomText.Text = step.sCustom;
			}
			if (!step.IssApprovalSchemaItemCustomUrlNull()) {
				this.CustomForm.Text = step.sApprovalSchemaItemCustomUrl;
			}

			if (!step.IsnExpirationHoursNull()) {
                // Convert.ToInt32 rounds the stored double, so 36.6 becomes 37. A value outside
                // the control's range throws.
                this.numericUpDown1.Value = Convert.ToInt32(step.nExpirationHours);
			}
			// This tests for null, not for roleId > 0, so a stored role id of 0 still enables the
			// box. Disabling it fires the EnabledChanged handler, which unticks it.
			this.AutoApproveByRequesterCheckBox.Enabled = !step.IsliApprovalSchemaItemAuthorityRoleIdNull() || !step.IssCustomNull();
			this.OnlyRequesterOrHisManagerCheckBox.Enabled = roleId > 0;
		}

		/// <summary>
		/// This fires on both check and uncheck. Leaving Role unticks OnlyRequesterOrHisManager, so
		/// that flag can only be saved together with a role.
		/// </summary>
		private void RoleRadio_CheckedChanged(object sender, EventArgs e) {
			this.RoleCombo.Enabled = this.RoleRadio.Checked;
			this.AutoApproveByRequesterCheckBox.Enabled = this.RoleRadio.Checked || this.CustomRadio.Checked;
			this.OnlyRequesterOrHisManagerCheckBox.Enabled = this.RoleRadio.Checked;
			this.OnlyRequesterOrHisManagerCheckBox.Checked = this.RoleRadio.Checked && this.OnlyRequesterOrHisManagerCheckBox.Checked;
		}

		private void CustomRadio_CheckedChanged(object sender, EventArgs e) {
			this.CustomText.Enabled = this.CustomRadio.Checked;
			this.AutoApproveByRequesterCheckBox.Enabled = this.RoleRadio.Checked || this.CustomRadio.Checked;
		}

		private void ApprovalSchemaItemForm_FormClosed(object sender, FormClosedEventArgs e) {
			// DialogResult comes from the OK/Cancel buttons. Any result other than OK discards
			// every edit made through the bindings.
			if (this.DialogResult == DialogResult.OK) {
				ApprovalSchemaDataSet.tApprovalSchemaItemRow currentSchemaItem = (ApprovalSchemaDataSet.tApprovalSchemaItemRow)((DataRowView)_itemSource.Current).Row;
				// Mono's EndEdit writes back no OnValidation binding of a control that kept its focus.
				foreach (Control box in new Control[] { ManagerRadio, RootManagerRadio, RequesterRadio, AutoApproveByRequesterCheckBox, OnlyRequesterOrHisManagerCheckBox }) {
					box.DataBindings["Checked"].WriteValue();
				}

				// Zero means no expiration and is stored as null. For example, 48 is stored as
				// 48.0.
				if (numericUpDown1.Value > 0) {
                    currentSchemaItem.nExpirationHours = Convert.ToDouble(numericUpDown1.Value);
				} else {
					currentSchemaItem.SetnExpirationHoursNull();
				}

				// CustomText is bound OnPropertyChanged, so its text is already in the row. It is
				// cleared here when another authority is chosen.
				if (!this.CustomRadio.Checked) {
					currentSchemaItem.SetsCustomNull();
				}

				// With no combo selection, SelectedValue is null and Convert.ToInt32 yields 0.
				if (this.RoleRadio.Checked) {
					currentSchemaItem.liApprovalSchemaItemAuthorityRoleId = Convert.ToInt32(this.RoleCombo.SelectedValue);
				} else {
					currentSchemaItem.SetliApprovalSchemaItemAuthorityRoleIdNull();
				}

				// This runs after all the writes above so that they are committed in one edit.
				this._itemSource.EndEdit();
			} else {
				this._itemSource.CancelEdit();
			}
		}

		/// <summary>
		/// This keeps the checkbox unticked whenever it is disabled, so a hidden true never reaches
		/// the row on close.
		/// </summary>
		private void AutoApproveByRequesterCheckBox_EnabledChanged(object sender, EventArgs e) {
			if (!this.AutoApproveByRequesterCheckBox.Enabled) {
				this.AutoApproveByRequesterCheckBox.Checked = false;
			}
		}
		/// <summary>
		/// This runs on CheckedChanged, so any attempt to tick the box while it is disabled is
		/// reverted at once.
		/// </summary>
		private void OnlyRequesterOrHisManagerCheckBox_CheckedChanged(object sender, EventArgs e) {
			if (!this.OnlyRequesterOrHisManagerCheckBox.Enabled) {
				this.OnlyRequesterOrHisManagerCheckBox.Checked = false;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApprovalSchemaItemForm));
			Label label1;
			Button button1;
			Button button2;
			Label label2;
			Label label3;
			this.RootManagerRadio = new System.Windows.Forms.RadioButton();
			this.RoleCombo = new System.Windows.Forms.ComboBox();
			this.tRoleBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.approvalSchemaDataSet = new ApprovalSchemaDataSet();
			this.RoleRadio = new System.Windows.Forms.RadioButton();
			this.ManagerRadio = new System.Windows.Forms.RadioButton();
			this.CustomRadio = new System.Windows.Forms.RadioButton();
			this.CustomText = new System.Windows.Forms.TextBox();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.CustomForm = new System.Windows.Forms.TextBox();
			this.AutoApproveByRequesterCheckBox = new System.Windows.Forms.CheckBox();
			this.RequesterRadio = new System.Windows.Forms.RadioButton();
			this.OnlyRequesterOrHisManagerCheckBox = new System.Windows.Forms.CheckBox();
			label1 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tRoleBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.approvalSchemaDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// button1
			// 
			resources.ApplyResources(button1, "button1");
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Name = "button1";
			button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			resources.ApplyResources(button2, "button2");
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Name = "button2";
			button2.UseVisualStyleBackColor = true;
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
			// RootManagerRadio
			// 
			resources.ApplyResources(this.RootManagerRadio, "RootManagerRadio");
			this.RootManagerRadio.Checked = true;
			this.RootManagerRadio.Name = "RootManagerRadio";
			this.RootManagerRadio.TabStop = true;
			this.RootManagerRadio.UseVisualStyleBackColor = true;
			// 
			// RoleCombo
			// 
			resources.ApplyResources(this.RoleCombo, "RoleCombo");
			this.RoleCombo.DataSource = this.tRoleBindingSource;
			this.RoleCombo.DisplayMember = "sRole";
			this.RoleCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RoleCombo.FormattingEnabled = true;
			this.RoleCombo.Name = "RoleCombo";
			this.RoleCombo.ValueMember = "iRoleId";
			// 
			// tRoleBindingSource
			// 
			this.tRoleBindingSource.DataMember = "tRole";
			this.tRoleBindingSource.DataSource = this.approvalSchemaDataSet;
			// 
			// approvalSchemaDataSet
			// 
			this.approvalSchemaDataSet.DataSetName = "ApprovalSchemaDataSet";
			this.approvalSchemaDataSet.EnforceConstraints = false;
			this.approvalSchemaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// RoleRadio
			// 
			resources.ApplyResources(this.RoleRadio, "RoleRadio");
			this.RoleRadio.Name = "RoleRadio";
			this.RoleRadio.UseVisualStyleBackColor = true;
			this.RoleRadio.CheckedChanged += new System.EventHandler(this.RoleRadio_CheckedChanged);
			// 
			// ManagerRadio
			// 
			resources.ApplyResources(this.ManagerRadio, "ManagerRadio");
			this.ManagerRadio.Name = "ManagerRadio";
			this.ManagerRadio.UseVisualStyleBackColor = true;
			// 
			// CustomRadio
			// 
			resources.ApplyResources(this.CustomRadio, "CustomRadio");
			this.CustomRadio.Name = "CustomRadio";
			this.CustomRadio.UseVisualStyleBackColor = true;
			this.CustomRadio.CheckedChanged += new System.EventHandler(this.CustomRadio_CheckedChanged);
			// 
			// CustomText
			// 
			resources.ApplyResources(this.CustomText, "CustomText");
			this.CustomText.Name = "CustomText";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Increment = new decimal(new int[] {
            24,
            0,
            0,
            0});
			resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
			this.numericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			// 
			// CustomForm
			// 
			resources.ApplyResources(this.CustomForm, "CustomForm");
			this.CustomForm.Name = "CustomForm";
			// 
			// AutoApproveByRequesterCheckBox
			// 
			resources.ApplyResources(this.AutoApproveByRequesterCheckBox, "AutoApproveByRequesterCheckBox");
			this.AutoApproveByRequesterCheckBox.Name = "AutoApproveByRequesterCheckBox";
			this.AutoApproveByRequesterCheckBox.UseVisualStyleBackColor = true;
			this.AutoApproveByRequesterCheckBox.EnabledChanged += new System.EventHandler(this.AutoApproveByRequesterCheckBox_EnabledChanged);
			// 
			// RequesterRadio
			// 
			resources.ApplyResources(this.RequesterRadio, "RequesterRadio");
			this.RequesterRadio.Name = "RequesterRadio";
			this.RequesterRadio.TabStop = true;
			this.RequesterRadio.UseVisualStyleBackColor = true;
			// 
			// OnlyRequesterOrHisManagerCheckBox
			// 
			resources.ApplyResources(this.OnlyRequesterOrHisManagerCheckBox, "OnlyRequesterOrHisManagerCheckBox");
			this.OnlyRequesterOrHisManagerCheckBox.Name = "OnlyRequesterOrHisManagerCheckBox";
			this.OnlyRequesterOrHisManagerCheckBox.UseVisualStyleBackColor = true;
			this.OnlyRequesterOrHisManagerCheckBox.CheckedChanged += new System.EventHandler(this.OnlyRequesterOrHisManagerCheckBox_CheckedChanged);
			// 
			// ApprovalSchemaItemForm
			// 
			this.AcceptButton = button1;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = button2;
			this.Controls.Add(this.OnlyRequesterOrHisManagerCheckBox);
			this.Controls.Add(this.RequesterRadio);
			this.Controls.Add(this.AutoApproveByRequesterCheckBox);
			this.Controls.Add(this.CustomForm);
			this.Controls.Add(label3);
			this.Controls.Add(this.CustomText);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.CustomRadio);
			this.Controls.Add(label2);
			this.Controls.Add(button2);
			this.Controls.Add(button1);
			this.Controls.Add(label1);
			this.Controls.Add(this.ManagerRadio);
			this.Controls.Add(this.RoleRadio);
			this.Controls.Add(this.RoleCombo);
			this.Controls.Add(this.RootManagerRadio);
			this.Name = "ApprovalSchemaItemForm";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ApprovalSchemaItemForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.tRoleBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.approvalSchemaDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion ---------- Konstruktory, metody ----------

		#region ---------- proměnné, konstanty, enumy ----------
		/// <summary>
		/// The caller's source. This form only edits its current row and commits or cancels that
		/// edit on close.
		/// </summary>
		private BindingSource _itemSource;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton RootManagerRadio;
		private System.Windows.Forms.ComboBox RoleCombo;
		private System.Windows.Forms.RadioButton RoleRadio;
		private System.Windows.Forms.RadioButton ManagerRadio;
		private ApprovalSchemaDataSet approvalSchemaDataSet;
		/// <summary>
		/// The constructor replaces the designer's DataSource with the caller's roleSource, which
		/// fills the combo.
		/// </summary>
		public System.Windows.Forms.BindingSource tRoleBindingSource;
		private System.Windows.Forms.RadioButton CustomRadio;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.TextBox CustomText;
		private System.Windows.Forms.TextBox CustomForm;
		private System.Windows.Forms.CheckBox AutoApproveByRequesterCheckBox;
		private System.Windows.Forms.RadioButton RequesterRadio;
		private CheckBox OnlyRequesterOrHisManagerCheckBox;
		#endregion ---------- proměnné, konstanty, enumy ----------

	}
}
