using System;
using System.Globalization;

namespace ValnoRa
{
    /// <summary>
    /// The main window: one menu entry for each function that /f offers.
    /// </summary>
    public partial class MainForm : MIMEREXForm
    {
        private CultureInfo _culture;

        public MainForm(CultureInfo culture)
        {
            _culture = culture;
            InitializeComponent();
        }

        private void approvalSchemasMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<ApprovalSchemaForm>(_culture);
        }

        private void languagesMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<LocaleForm>(_culture);
        }

        private void customColumnsMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<CustomColumnsForm>(_culture);
        }

        private void swProfilesMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<SwProfileForm>(_culture);
        }

        private void openingHoursMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<OpeningHoursListForm>(this, _culture);
        }

        private void computersMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<ComputerListForm>(this, _culture);
        }

        private void optionsMenuItem_Click(object sender, EventArgs e)
        {
            OneInstanceForm.ShowOnlyOne<SettingsForm>(this, _culture);
        }
    }
}
