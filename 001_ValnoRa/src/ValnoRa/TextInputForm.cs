using System.Windows.Forms;

namespace ValnoRa
{
    /// <summary>
    /// Asks for one line of text and one yes/no choice.
    /// </summary>
    public partial class TextInputForm : MIMEREXForm
    {
        /// <param name="title">Window caption</param>
        /// <param name="label">Text above the input box</param>
        /// <param name="checkBoxText">Text of the check box</param>
        public TextInputForm(string title, string label, string checkBoxText)
        {
            InitializeComponent();
            Text = title;
            valueLabel.Text = label;
            valueCheck.Text = checkBoxText;
        }

        /// <summary>
        /// The text entered
        /// </summary>
        public string Value
        {
            get { return valueEdit.Text; }
        }

        /// <summary>
        /// The state of the check box
        /// </summary>
        public bool CheckBoxValue
        {
            get { return valueCheck.Checked; }
        }
    }
}
