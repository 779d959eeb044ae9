using System.Windows.Forms;

namespace ValnoRa
{
    /// <summary>
    /// Chooses the role of a group step: the role is the current item of tRoleBindingSource.
    /// </summary>
    public partial class SelectRole : MIMEREXForm
    {
        public SelectRole()
        {
            SetWindowIdd(AdminWindows.SelectRole);
            InitializeComponent();
        }

        /// <summary>
        /// Whether the requester approves the step automatically.
        /// </summary>
        public bool AutoApproveByRequester
        {
            get { return autoApproveByRequesterCheck.Checked; }
        }
    }
}
