/*
 * Shows the exception rows of a caller-supplied BindingSource in a read-only grid and lets the
 * user add, edit and delete them through the toolbar, a double click and the
 * OpeningHoursExceptionForm dialog. Each committed insert, edit or delete raises Changed so the
 * owner can react, and a cancelled dialog rolls its edit back. Closing only hides the form, so one
 * instance can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValnoRa
{
    public partial class OpeningHoursExceptionListForm : MIMEREXForm
    {
        /// <summary>
        /// Raised after each committed insert, edit or delete, with EventArgs.Empty from the
        /// parameterless overload.
        /// </summary>
        public event EventHandler Changed;
        public void OnChanged()
        {
            OnChanged(EventArgs.Empty);
        }
        public void OnChanged(EventArgs args)
        {
            if (Changed != null)
                Changed(this, args);
        }
        public OpeningHoursExceptionListForm(BindingSource source)
        {
            this.SetWindowIdd(AdminWindows.OpeningHoursExceptionListForm);
            InitializeComponent();
            ExceptionsBindingSource.DataSource = source;
        }
        private void OpeningHoursExceptionListForm_Load(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Cancelling the close and hiding keeps the instance and its bindings alive for reuse;
        /// CloseButton goes through this path too.
        /// </summary>
        private void OpeningHoursExceptionListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnInsert(object sender, EventArgs e)
        {
            var openingHoursBindSource = ExceptionsBindingSource;
            var newRow = openingHoursBindSource.AddNew();
            openingHoursBindSource.Position = openingHoursBindSource.IndexOf(newRow); // Mono leaves it unmoved
            OpeningHoursDataSet.tOpeningHoursExceptionRow exceptionRow =
                OpeningHoursDataSet.tOpeningHoursExceptionRow.Get(openingHoursBindSource.Current);
            // A new row starts as a one-day exception beginning now, which already passes the
            // dialog's start-before-end check.
            exceptionRow.dFrom = DateTime.Now;
            exceptionRow.dTo = DateTime.Now.AddDays(1);
            // The dialog binds to this same source, so its edits land in the new row directly.
            var dialog = new OpeningHoursExceptionForm(openingHoursBindSource);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // EndEdit commits the pending AddNew row; without it the row would stay
                // uncommitted.
                openingHoursBindSource.EndEdit();
                Grid.InvalidateRow(openingHoursBindSource.Position);
                OnChanged();
            }
            else
            {
                // Binding is suspended so bound controls are not updated while the pending row is
                // being discarded.
                openingHoursBindSource.SuspendBinding();
                openingHoursBindSource.CancelEdit();
                // CancelEdit has already dropped the new row (Mono and .NET); removing it again
                // would throw and leave the binding suspended.
                if (openingHoursBindSource.Contains(newRow))
                    openingHoursBindSource.Remove(newRow);
                openingHoursBindSource.ResumeBinding();
            }
        }

        private void OnModify(object sender, EventArgs e)
        {
            ModifyItem();
        }

        private void OnRemove(object sender, EventArgs e)
        {
            if (Grid.SelectedRows.Count == 0) return;
            // Selected rows are copied first because deleting through the grid's live selection
            // would change that collection during the loop.
            DataRowView[] rowsToDeletes = new DataRowView[Grid.SelectedRows.Count];
            for (int i = 0; i < Grid.SelectedRows.Count; i++)
            {
                rowsToDeletes[i] = (DataRowView) Grid.SelectedRows[i].DataBoundItem;
            }
            ExceptionsBindingSource.SuspendBinding();
            foreach (DataRowView rowView in rowsToDeletes)
            {
                // DataRowView.Delete drops a row that was only just added and marks an existing
                // row as deleted in the dataset.
                rowView.Delete();
            }
            ExceptionsBindingSource.ResumeBinding();
            OnChanged();
        }

        private void ModifyItem()
        {
            if (Grid.CurrentRow == null) return;
            // A separate BindingSource layered on ExceptionsBindingSource gives the dialog its own
            // position at the grid's current row; the index matches because the grid is bound to
            // ExceptionsBindingSource.
            var openingHoursBindSource = new BindingSource();
            openingHoursBindSource.DataSource = ExceptionsBindingSource;
            openingHoursBindSource.Position = Grid.CurrentRow.Index;
            var dialog = new OpeningHoursExceptionForm(openingHoursBindSource);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                openingHoursBindSource.EndEdit();
                Grid.InvalidateRow(openingHoursBindSource.Position);
                OnChanged();
            }
            else
            {
                // Cancelling discards the dialog's pending edit on the current row.
                openingHoursBindSource.CancelEdit();
            }
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            // Modify and Remove stay disabled while nothing is selected, which also blocks
            // double-click editing.
            bool enabled = Grid.SelectedRows.Count > 0;
            ModifyButton.Enabled = RemoveButton.Enabled = enabled;
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!ModifyButton.Enabled)
                return;
            // Header clicks give a row or column index of -1. Selection is reset to the clicked
            // row so CurrentRow names it when ModifyItem runs.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            foreach (var row in Grid.SelectedRows)
            {
                ((DataGridViewRow)row).Selected = false;
            }
            Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex];
            Grid.Rows[e.RowIndex].Selected = true;
            ModifyItem();
        }
    }
}
