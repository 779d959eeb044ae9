namespace ValnoRa
{
    /// <summary>
    /// Item of a ComboBoxEx: an id, the text shown and the index of its image in the combo's ImageList.
    /// </summary>
    public class ComboBoxExItem
    {
        public int Id { get; private set; }
        public string Text { get; private set; }
        public int ImageIndex { get; private set; }

        public ComboBoxExItem(int id, string text, int imageIndex)
        {
            Id = id;
            Text = text;
            ImageIndex = imageIndex;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
