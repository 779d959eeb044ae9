using System.Security;
using System.Windows.Forms;

namespace Mimerex.Admin
{
    /// <summary>
    /// Asks for the user and password with which to connect to a computer over WMI.
    /// </summary>
    public partial class PasswordForm : Form
    {
        public PasswordForm(string user, string computerName)
        {
            InitializeComponent();
            Text = string.Format(Text, computerName);
            userTextBox.Text = user;
            // With the user known, typing goes straight into the password.
            ActiveControl = string.IsNullOrEmpty(user) ? userTextBox : passwordTextBox;
        }

        public string User
        {
            get { return userTextBox.Text; }
        }

        public string Password
        {
            get { return passwordTextBox.Text; }
        }

        public SecureString SecurePassword
        {
            get
            {
                SecureString password = new SecureString();
                foreach (char c in passwordTextBox.Text)
                {
                    password.AppendChar(c);
                }
                password.MakeReadOnly();
                return password;
            }
        }
    }
}
