/*
 * Base form that opens a help page on F1, keyed by the selected tab's Tag if one is set, else by
 * the form's own AdminWindows value.
 */
using System.Windows.Forms;

namespace ValnoRa
{
    public class MIMEREXForm : Form, IHelp
    {
        protected AdminWindows windowIDD;
        protected TabControl tabCtrl;
        public MIMEREXForm() : base()
        {

        }
        public AdminWindows WindowIDD
        {
            get { return windowIDD; }
            set { windowIDD = value; }
        }
        public void SetWindowIdd(AdminWindows IDD)
        {
            windowIDD= IDD;
        }
        public AdminWindows GetWindowIdd()
        {
            return windowIDD;
        }
        /// <summary>
        /// Call after controls are added; only direct children of exact type TabControl match, and
        /// the last one found is kept.
        /// </summary>
        public void InitComponents()
        {
            foreach (Control ctrl in Controls)
            {

                if (ctrl.GetType() == typeof(TabControl))
                    tabCtrl = (TabControl)ctrl;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.F1)
            {
                AdminWindows idd = windowIDD;

                // A tab's Tag, when set, must hold an AdminWindows value for the cast.
                if (tabCtrl != null && tabCtrl.SelectedTab.Tag != null)
                {
                    idd = (AdminWindows)tabCtrl.SelectedTab.Tag;

                }


                System.Diagnostics.Process.Start(ContextHelpAdmin.Instance.GetUrl(idd));


                // True marks F1 as handled, so it goes no further.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
