using System.Windows.Forms;

namespace ValnoRa
{
    /// <summary>
    /// Combo box that draws each ComboBoxExItem with its image from ImageList.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ImageList ImageList { get; set; }

        public ComboBoxEx()
        {
            // OwnerDrawFixed sends every item through OnDrawItem, and DropDownList drops the edit
            // box, so only drawn items ever show.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the box has no item to draw; then only the background and focus
            // rectangle are drawn.
            if (e.Index >= 0)
            {
                // Every item must be a ComboBoxExItem and ImageList must be set, or drawing
                // throws.
                ComboBoxExItem item = (ComboBoxExItem)Items[e.Index];
                ImageList.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, item.ImageIndex);
                TextRenderer.DrawText(e.Graphics, item.Text, e.Font, new System.Drawing.Point(e.Bounds.Left + ImageList.ImageSize.Width + 2, e.Bounds.Top), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Tool strip host of a ComboBoxEx.
    /// </summary>
    public class ToolStripComboBoxEx : ToolStripControlHost
    {
        public ToolStripComboBoxEx() : base(new ComboBoxEx())
        {
        }

        public ComboBoxEx ComboBoxEx
        {
            get { return (ComboBoxEx)Control; }
        }
    }
}
