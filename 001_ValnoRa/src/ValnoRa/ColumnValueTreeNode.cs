/*
 * A tree node bound to one column value row: its display text is the short name, Tag maps to Id,
 * and RemoveRecursive deletes the whole subtree from both tree and table.
 */
using System.Collections;
using System.Windows.Forms;

namespace ValnoRa
{
    class ColumnValueTreeNode : TreeNode
    {
        public int Id { get; set; }
        public int ColumnId { get; set; }
        public int SectionId { get; set; }
        public string ShortName
        {
            get { return Text; }
            set { Text = value; }
        }
        public double Order { get; set; }
        public string Extra { get; set; }

        /// <summary>
        /// Hides TreeNode.Tag so reading it gives the boxed Id; assigning anything that is not an
        /// int sets Id to 0.
        /// </summary>
        public new object Tag
        {
            get { return Id; }
            set { Id = value as int? ?? 0; }
        }

        public ColumnValueTreeNode()
        {
        }

        public ColumnValueTreeNode(int Id, int ColumnId, int SectionId, string ShortName, double Order, string Extra)
            : this()
        {
            this.Id = Id;
            this.ColumnId = ColumnId;
            this.SectionId = SectionId;
            this.ShortName = ShortName;
            this.Order = Order;
            this.Extra = Extra;
        }

        public void RemoveRecursive(CustomColumnDataSet.tColumnValueDataTable dataset)
        {
            // Children are copied first because each recursive call removes its node from Nodes,
            // which would break enumeration over the live collection.
            foreach (object node in new ArrayList(this.Nodes))
            {
                ((ColumnValueTreeNode)node).RemoveRecursive(dataset);
            }

            CustomColumnDataSet.tColumnValueRow row = dataset.FindByiColumnValueId(this.Id);
            row.SetParentValueNull();
            row.Delete();

            this.Remove();
        }
    }
}
