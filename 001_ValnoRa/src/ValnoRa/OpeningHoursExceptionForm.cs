/*
 * Edits one opening-hours exception row in a modal dialog whose controls bind to the row the
 * caller's BindingSource is positioned on. Both date pickers share one check that keeps the start
 * before the end, and OK closes only after that check passes, leaving the commit or cancel to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValnoRa
{
    public partial class OpeningHoursExceptionForm : MIMEREXForm
    {
        public OpeningHoursExceptionForm(BindingSource source)
        {
            this.SetWindowIdd(AdminWindows.OpeningHoursExceptionForm);
            InitializeComponent();
            this.NotesEdit.KeyDown += Program.Ctrl_A_KeyDown_Fix;


            ExceptionBindingSource.DataSource = source;
            ExceptionBindingSource.Position = source.Position;            
        }

        private void OpeningHoursExceptionForm_Load(object sender, EventArgs e)
        {

        }

        private void FromDateTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FromDateTime.Value >= ToDateTime.Value)
            {
                MessageBox.Show(Resources.Localization.SinceGreatherThanUntil, "MIMEREX Admin");
                // From 10:00 with To 09:00 sets To to 10:01, and cancelling keeps focus on the
                // picker.
                ToDateTime.Value = FromDateTime.Value.AddMinutes(1);
                e.Cancel = true;
            }        
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
