namespace Mimerex
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A window's location, size and state, kept in the user settings between runs.
    /// </summary>
    [Serializable]
    public class FormConfiguration
    {
        public Point Location;
        public Size Size;
        public FormWindowState WindowState;

        public FormConfiguration(Form form)
        {
            WindowState = form.WindowState;
            // A maximized or minimized window keeps the bounds it returns to.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            Location = bounds.Location;
            Size = bounds.Size;
        }

        public void SetupForm(Form form)
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Location;
            form.Size = Size;
            form.WindowState = WindowState;
        }
    }
}
