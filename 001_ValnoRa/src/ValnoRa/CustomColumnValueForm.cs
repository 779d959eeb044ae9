namespace ValnoRa
{
    /// <summary>
    /// Edits one value of a custom column through tColumnValueBindingSource; the section is chosen
    /// from tHdSectionBindingSource only when SectionSelectVisible.
    /// </summary>
    public partial class CustomColumnValueForm : MIMEREXForm
    {
        public CustomColumnValueForm()
        {
            SetWindowIdd(AdminWindows.CustomColumnValueForm);
            InitializeComponent();
            // Mono's BindingSource.AddNew leaves the position on the old item; the new value is the one to edit.
            tColumnValueBindingSource.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                    tColumnValueBindingSource.Position = e.NewIndex;
            };
            // Under Mono the section combo shows the value's section only when read again once loaded.
            Load += (sender, e) =>
            {
                foreach (System.Windows.Forms.Binding binding in sectionCombo.DataBindings)
                    binding.ReadValue();
            };
        }

        public bool SectionSelectVisible
        {
            get { return sectionCombo.Visible; }
            set
            {
                sectionLabel.Visible = sectionCombo.Visible = value;
                // Without a section list (no DataMember is given then) the combo must not write the value's section.
                if (!value)
                    sectionCombo.DataBindings.Clear();
            }
        }
    }
}
