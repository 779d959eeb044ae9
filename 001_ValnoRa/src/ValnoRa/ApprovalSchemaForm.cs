/*
 * Edits approval schemas and their ordered steps in memory, using a typed DataSet filled from SQL
 * Server through table adapters. Loading fills five tables and enables or disables the edit
 * controls for the current schema. Each edit handler changes rows in the DataSet and enables Save.
 * Saving refills the tables while keeping local edits, reverts added or removed steps of schemas
 * already used by tickets, then writes schemas, steps and ticket states through a
 * TableAdapterManager and accepts all changes. Step sequence is held in iApprovalSchemaItemOrder,
 * which sorts the step view and is what AddStep and MoveItem adjust.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using Mimerex;

using ValnoRa.Resources;

namespace ValnoRa
{
    /// <summary>
    /// Approval Schema Window Form
    /// </summary>
    public partial class ApprovalSchemaForm : OneInstanceForm
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cultureInfo"></param>
        public ApprovalSchemaForm(System.Globalization.CultureInfo cultureInfo)
        {
            // The window id and culture are set before InitializeComponent, so any localized
            // resources the designer code loads use the requested culture.
            SetWindowIdd(AdminWindows.ApprovalSchema);
            SetLocale(cultureInfo);

            // Controls and binding sources exist only after this call, so the handler wiring, view
            // sort and settings restore that follow must stay below it.
            InitializeComponent();

            // Adding shortcut key CTRL-A - select all for edit control
            descriptionEdit.KeyDown += Program.Ctrl_A_KeyDown_Fix;

            // Sort datatable to display in correct order
            approvalSchemaDataSet.DefaultViewManager.DataViewSettings[approvalSchemaDataSet.tApprovalSchemaItem].Sort = "iApprovalSchemaItemOrder";

            // Recall last setting
            if (Properties.Settings.Default.ApprovalSchemaForm != null)
                Properties.Settings.Default.ApprovalSchemaForm.SetupForm(this);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Setting up localization
        /// </summary>
        /// <param name="cultureInfo"></param>
        private void SetLocale(System.Globalization.CultureInfo cultureInfo)
        {
            // Both cultures are set on the calling UI thread, so formatting and resource lookup
            // change for everything else running on that thread as well, not just this form.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApprovalSchemaForm_Load(object sender, EventArgs e)
        {
            // The connection is used only for the initial fill and is disposed before the buttons
            // are updated.
            using (SqlConnection connection = new SqlConnection(Settings.ConnectionString))
            {
                try
                {
                    // Any failure to open is caught here, and the form closes before it is shown
                    // with empty tables.
                    connection.Open();
                }
                catch
                {
                    // The return skips the fill and the button update, because the form is already
                    // closing.
                    MessageBox.Show("Can't connect to database.", "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }

                // No transaction is used: each table is read by its own command on the shared
                // connection.
                Fill(connection, null);
            }

            // The current schema is known only after the fill, so the lock state of the edit
            // controls is computed here.
            UpdateDetailButtons();
            // Disabled last, so that a change handler raised while the data was loaded and bound
            // does not leave Save enabled on a freshly opened form.
            saveButton.Enabled = false;
        }

        /// <summary>
        /// Loading data into DataSet
        /// </summary>
        /// <param name="connection">Actual connection</param>
        /// <param name="transaction">Actual transaction</param>
        private void Fill(SqlConnection connection, SqlTransaction transaction)
        {
            // Every adapter gets the caller's connection and transaction, so a refill during a
            // save reads on the same connection as the later update.
            var tApprovalSchemaTableAdapter = new ValnoRa.ApprovalSchemaDataSetTableAdapters.tApprovalSchemaTableAdapter() { Connection = connection, Transaction = transaction };
            var tApprovalSchemaItemTableAdapter = new ValnoRa.ApprovalSchemaDataSetTableAdapters.tApprovalSchemaItemTableAdapter() { Connection = connection, Transaction = transaction };
            var tRoleTableAdapter = new ValnoRa.ApprovalSchemaDataSetTableAdapters.tRoleTableAdapter() { Connection = connection, Transaction = transaction };
            var tTicketStateTableAdapter = new ValnoRa.ApprovalSchemaDataSetTableAdapters.TicketStateTableAdapter() { Connection = connection, Transaction = transaction };
            var tTicketTypeTableAdapter = new ValnoRa.ApprovalSchemaDataSetTableAdapters.TicketTypeTableAdapter() { Connection = connection, Transaction = transaction };

            // With clearing off, each Fill merges into the rows already in the table rather than
            // replacing them. Unsaved added, edited and deleted rows therefore survive a refill,
            // and rows deleted in the database stay in the table.
            tApprovalSchemaTableAdapter.ClearBeforeFill = tApprovalSchemaItemTableAdapter.ClearBeforeFill = tRoleTableAdapter.ClearBeforeFill = tTicketStateTableAdapter.ClearBeforeFill = tTicketTypeTableAdapter.ClearBeforeFill = false;

            // PreserveChanges keeps the current values of locally edited rows and replaces only
            // their original values. Unedited rows take the database values outright, so a refill
            // refreshes them without losing the user's pending edits.
            tApprovalSchemaTableAdapter.Adapter.FillLoadOption = tApprovalSchemaItemTableAdapter.Adapter.FillLoadOption = tRoleTableAdapter.Adapter.FillLoadOption = 
                tTicketStateTableAdapter.Adapter.FillLoadOption = tTicketTypeTableAdapter.Adapter.FillLoadOption = LoadOption.PreserveChanges;

            // Each table is filled separately. Relations such as
            // FK_tApprovalSchemaItem_liApprovalSchemaItemAuthorityRoleId and
            // FK_TicketState_ApprovalSchemaId resolve against whatever rows these fills leave in
            // the DataSet.
            tApprovalSchemaTableAdapter.Fill(this.approvalSchemaDataSet.tApprovalSchema);
            tRoleTableAdapter.Fill(this.approvalSchemaDataSet.tRole);
            tApprovalSchemaItemTableAdapter.Fill(this.approvalSchemaDataSet.tApprovalSchemaItem);
            tTicketStateTableAdapter.Fill(this.approvalSchemaDataSet.TicketState);
            tTicketTypeTableAdapter.Fill(this.approvalSchemaDataSet.TicketType);
        }

        /// <summary>
        /// Close window button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            try {
                // Pending edits in bound controls and grid rows are committed first, so they are
                // already in the DataSet when it is refilled and written.
                masterSource.EndEdit();
                detailSource.EndEdit();

                // An exception on Open is a SqlException and is reported by the outer catch, with
                // nothing written and Save left enabled.
                using (SqlConnection connection = new SqlConnection(Settings.ConnectionString)) {
                    connection.Open();

                    try {
                        // Refilling before the checks brings in rows added elsewhere, and current
                        // values such as the ticket count for rows without local edits. The lock
                        // check below then uses the database state at save time.
                        Fill(connection, null);

                        // Only schemas, steps and ticket states get an adapter, so UpdateAll
                        // writes just those three tables, while roles and ticket types are only
                        // read.
                        ApprovalSchemaDataSetTableAdapters.tApprovalSchemaTableAdapter tApprovalSchemaTableAdapter = new ApprovalSchemaDataSetTableAdapters.tApprovalSchemaTableAdapter();
                        ApprovalSchemaDataSetTableAdapters.tApprovalSchemaItemTableAdapter tApprovalSchemaItemTableAdapter = new ApprovalSchemaDataSetTableAdapters.tApprovalSchemaItemTableAdapter();
                        ApprovalSchemaDataSetTableAdapters.TicketStateTableAdapter tTicketStateTableAdapter = new ApprovalSchemaDataSetTableAdapters.TicketStateTableAdapter();

                        tApprovalSchemaTableAdapter.Connection = tApprovalSchemaItemTableAdapter.Connection = tTicketStateTableAdapter.Connection = connection;

                        // Keyed by schema row, so each locked schema is listed once however many
                        // of its steps are reverted. The int value is not read.
                        Dictionary<ApprovalSchemaDataSet.tApprovalSchemaRow, int> updateFailed = new Dictionary<ApprovalSchemaDataSet.tApprovalSchemaRow, int>();

                        // Select returns an array of only the added and deleted steps, so rows can
                        // be deleted or reverted inside the loop. Steps that were merely modified
                        // are not checked here.
                        foreach (ApprovalSchemaDataSet.tApprovalSchemaItemRow steptRow in this.approvalSchemaDataSet.tApprovalSchemaItem.Select("","", DataViewRowState.Added | DataViewRowState.Deleted)) {
                            // A deleted row has no current parent, so its schema is found through
                            // the relation's Original version; an added row uses its current
                            // parent.
                            ApprovalSchemaDataSet.tApprovalSchemaRow tApprovalSchemaRow = steptRow.RowState == DataRowState.Deleted ? (ApprovalSchemaDataSet.tApprovalSchemaRow)steptRow.GetParentRow(this.approvalSchemaDataSet.FK_tApprovalSchemaItem_liApprovalSchemaItemApprovalSchemaId, DataRowVersion.Original) : steptRow.tApprovalSchemaRow;

                            // Calling Delete on an Added row removes it from the table outright.
                            if (tApprovalSchemaRow == null) {
                                // still being deleted by master
                                steptRow.Delete();
                            }
                            else if (!tApprovalSchemaRow.IsiApprovalSchemaTicketCountNull() && tApprovalSchemaRow.iApprovalSchemaTicketCount > 0) {
                                // Example: a schema with ticket count 3 has its newly added step
                                // discarded and its removed step restored by RejectChanges. The
                                // schema is recorded once for the message.
                                if (!updateFailed.ContainsKey(tApprovalSchemaRow)) {
                                    updateFailed.Add(tApprovalSchemaRow, 0);
                                }

                                steptRow.RejectChanges();
                            }
                        }

                        // The enumerator is moved by hand: the first MoveNext tells whether any
                        // schema failed, and that first name is appended before the loop adds the
                        // rest.
                        Dictionary<ApprovalSchemaDataSet.tApprovalSchemaRow, int>.KeyCollection.Enumerator schemaRow = updateFailed.Keys.GetEnumerator();
                        if (schemaRow.MoveNext()) {
                            StringBuilder messageText = new StringBuilder();
                            
                            // With two locked schemas X and Y the text reads "Update failed for
                            // some schemas.", a blank line, "Failed schemas:", then X and Y on
                            // their own lines.
                            messageText.AppendFormat("Update failed for some schemas.{0}{0}Failed schemas:", Environment.NewLine);

                            messageText.AppendFormat("{0}{1}", Environment.NewLine, schemaRow.Current.sApprovalSchema);
                            
                            while (schemaRow.MoveNext()) {
                                messageText.AppendFormat("{0}{1}", Environment.NewLine, schemaRow.Current.sApprovalSchema);
                            }

                            // This is only a warning: the remaining changes are still written
                            // below.
                            MessageBox.Show(messageText.ToString(), "Update failed for some schemas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        ApprovalSchemaDataSetTableAdapters.TableAdapterManager tableAdapterManager = new ApprovalSchemaDataSetTableAdapters.TableAdapterManager();
                        tableAdapterManager.tApprovalSchemaTableAdapter = tApprovalSchemaTableAdapter;
                        tableAdapterManager.tApprovalSchemaItemTableAdapter = tApprovalSchemaItemTableAdapter;
                        tableAdapterManager.TicketStateTableAdapter = tTicketStateTableAdapter;
                        // UpdateAll sends the pending inserts, updates and deletes of the three
                        // tables through the shared connection.
                        tableAdapterManager.UpdateAll(this.approvalSchemaDataSet);
                    }
                    catch (DBConcurrencyException)
                    {
                        // A row changed in the database since it was read makes the update throw
                        // this exception. The form reports it and closes instead of retrying.
                        MessageBox.Show("Database have been changed. Can't save changes.", "Database changed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                    catch 
                    {
                        // Other errors are rethrown. A SqlException is shown by the outer handler,
                        // and any other exception leaves this method.
                        throw;
                    }
                }

                // After the write, every row is marked unchanged and deleted rows are dropped, so
                // the next save does not send them again.
                approvalSchemaDataSet.AcceptChanges();

                // The grid is repainted so the ticket and section icons are recomputed from the
                // saved rows.
                this.masterGrid.Refresh();
                saveButton.Enabled = false;
            }
            catch (SqlException ex) {
                // The full exception text, stack trace included, is shown. Save stays enabled, so
                // the user can try again.
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cancel editing name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nameEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Cancelling reverts every bound field of the current schema that has not been
            // committed.
            if (e.KeyChar == (char)Keys.Escape)
            {
                // Save stays enabled after cancelling even when nothing is left to write.
                masterSource.CancelEdit();
            }
        }

        /// <summary>
        /// On changed anything
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnValueChanged(object sender, EventArgs e)
        {
            // Any edit marks the form as holding unsaved changes. Save is disabled again only
            // after loading and after a completed save.
            saveButton.Enabled = true;
        }

        /// <summary>
        /// On copy approval schema
        /// </summary>
        /// <param name="originalSchemas">Schemas to copy</param>
        private void CopySchema(List<ApprovalSchemaDataSet.tApprovalSchemaRow> originalSchemas)
        {
            // Each schema is copied independently, and the copies are appended as new rows, so
            // selecting N schemas adds N schemas.
            foreach (ApprovalSchemaDataSet.tApprovalSchemaRow originalSchema in originalSchemas) {
                CopySchema(originalSchema);
            }
        }

        /// <summary>
        /// Copies one schema and all of its steps into new Added rows and returns the new schema
        /// row, which OnReplaceSchema uses to move ticket states. The ticket count is not copied,
        /// so the copy is not locked by the original's use in tickets.
        /// </summary>
        ApprovalSchemaDataSet.tApprovalSchemaRow CopySchema(ApprovalSchemaDataSet.tApprovalSchemaRow originalSchema) {

            ApprovalSchemaDataSet.tApprovalSchemaRow newRow = this.approvalSchemaDataSet.tApprovalSchema.NewtApprovalSchemaRow();

            // Null columns are left unset on the copy rather than copied. The name is formatted
            // into the localized CopyOf pattern so the copy can be told apart from the original.
            if (!originalSchema.IssApprovalSchemaNull()) {
                newRow.sApprovalSchema = string.Format(Localization.CopyOf, originalSchema.sApprovalSchema);
            }
            if (!originalSchema.IsmApprovalSchemaDescriptionNull()) {
                newRow.mApprovalSchemaDescription = originalSchema.mApprovalSchemaDescription;
            }
            newRow.AutoApproveStepsSameApprover = originalSchema.AutoApproveStepsSameApprover;
            // The schema row is added before its steps, so each new step has a parent row in the
            // table to point at.
            this.approvalSchemaDataSet.tApprovalSchema.AddtApprovalSchemaRow(newRow);

            // copy all items
            foreach (ApprovalSchemaDataSet.tApprovalSchemaItemRow step in originalSchema.GettApprovalSchemaItemRows()) {
                // Every step keeps its original iApprovalSchemaItemOrder, so the copy lists its
                // steps in the same sequence.
                ApprovalSchemaDataSet.tApprovalSchemaItemRow newStepRow = this.approvalSchemaDataSet.tApprovalSchemaItem.NewtApprovalSchemaItemRow();

                newStepRow.iApprovalSchemaItemOrder = step.iApprovalSchemaItemOrder;
                if (!step.IssApprovalSchemaItemCustomUrlNull()) {
                    newStepRow.sApprovalSchemaItemCustomUrl = step.sApprovalSchemaItemCustomUrl;
                }
                if (!step.IssCustomNull()) {
                    newStepRow.sCustom = step.sCustom;
                }
                if (!step.IsliApprovalSchemaItemAuthorityRoleIdNull()) {
                    newStepRow.liApprovalSchemaItemAuthorityRoleId = step.liApprovalSchemaItemAuthorityRoleId;
                }
                if (!step.IsnExpirationHoursNull()) {
                    newStepRow.nExpirationHours = step.nExpirationHours;
                }
                newStepRow.bApprovalSchemaItemAuthorityManagerOfUser = step.bApprovalSchemaItemAuthorityManagerOfUser;
                newStepRow.bApprovalSchemaItemAuthorityRootManagerOfUser = step.bApprovalSchemaItemAuthorityRootManagerOfUser;
                newStepRow.AuthorityRequester = step.AuthorityRequester;
                newStepRow.AutoApproveByRequester = step.AutoApproveByRequester;

                // The step is linked to the new schema, not to the original, so the two schemas'
                // step lists stay separate.
                newStepRow.SetParentRow(newRow);

                newStepRow.OnlyRequesterOrHisManager = step.OnlyRequesterOrHisManager;

                this.approvalSchemaDataSet.tApprovalSchemaItem.AddtApprovalSchemaItemRow(newStepRow);
            }

            // The returned row is already in the table, with its steps added.
            return newRow;
        }

        /// <summary>
        /// On changed selected approval schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void masterSource_CurrentChanged(object sender, EventArgs e)
        {
            // The lock state depends on the current schema's ticket count, so it is recomputed on
            // each change of selection.
            UpdateDetailButtons();
        }

        /// <summary>
        /// Keeps the grids in step with their lists
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void source_ListChanged(object sender, ListChangedEventArgs e)
        {
            // One handler serves both binding sources: any sender other than masterSource is
            // treated as the step list.
            DataGridView grid = sender == masterSource ? masterGrid : detailGrid;

            // The step list changes its properties when a schema first becomes current, and the
            // grid binds its columns again to them.
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged) {
                grid.DataSource = null;
                grid.DataSource = sender;
            }
            // A new row is announced as added again when it is committed, and the grid then lists
            // its rows again.
            else if (e.ListChangedType == ListChangedType.ItemAdded && grid.Rows.Count > ((BindingSource)sender).Count) {
                ((BindingSource)sender).ResetBindings(false);
            }
            // A schema whose name sorts it elsewhere stays current; Mono leaves the position unmoved.
            else if (e.ListChangedType == ListChangedType.ItemMoved && sender == masterSource && masterSource.Position == e.OldIndex) {
                masterSource.Position = e.NewIndex;
            }
        }

        /// <summary>
        /// Double Click to items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The tool strip is disabled for schemas used by tickets (see UpdateDetailButtons), so
            // double-clicking a locked schema's step opens no editor.
            if (!detailToolStrip.Enabled) {
                return;
            }

            // A row index of -1 is the column header row.
            if (e.RowIndex < 0) {
                return;
            }

            // Odstranime selection
            foreach (DataGridViewRow row in detailGrid.Rows) {
                // Only the double-clicked row stays selected, so the properties dialog and any
                // later multi-row action both target that row.
                row.Selected = false;
            }

            // Nastavíme novou
            detailGrid.Rows[e.RowIndex].Selected = true;

            // The grid edit is committed before the dialog opens, so the dialog shows the
            // committed values.
            detailSource.EndEdit();
            ItemProperties();
        }

        enum MoveDirection {
            Up,
            Down
        }

        /// <summary>
        /// Move selected steps Up or Down
        /// </summary>
        /// <param name="direction"></param>
        private void MoveItem(MoveDirection direction)
        {
            // These sentinels stay crossed when nothing is selected, which is the test a few lines
            // down.
            int minIndex = Int32.MaxValue;
            int maxIndex = Int32.MinValue;

            // Find selection border
            foreach (DataGridViewRow row in detailGrid.SelectedRows) {
                if (minIndex > row.Index) {
                    minIndex = row.Index;
                }
                if (maxIndex < row.Index) {
                    maxIndex = row.Index;
                }
            }

            // Example: with no selected rows, minIndex stays Int32.MaxValue and maxIndex stays
            // Int32.MinValue.
            if (minIndex > maxIndex) {
                // No rows selected
                return;
            }

            // A block already at the top or bottom edge cannot move further, so nothing changes.
            if (direction == MoveDirection.Up && minIndex == 0) {
                return;
            }

            if (direction == MoveDirection.Down && maxIndex == detailGrid.Rows.Count - 1) {
                return;
            }

            // check no gap in selection
            for (int i = minIndex; i <= maxIndex; i++) {
                // A selection with a gap is not moved, because the shift below assumes one
                // contiguous block.
                if (!detailGrid.Rows[i].Selected) {
                    // not continuous selection
                    return;
                }
            }

            // The neighbour just outside the block, above it for Up and below it for Down, swaps
            // places with the whole block.
            ApprovalSchemaDataSet.tApprovalSchemaItemRow switchedRow = (detailGrid.Rows[direction == MoveDirection.Up ? minIndex - 1 : maxIndex + 1].DataBoundItem as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaItemRow;

            // delta moves the block so that its edge nearest the neighbour takes the neighbour's
            // order. targetValue is the order at the far edge, which the neighbour takes. Example:
            // orders 1,2,3,4 with rows 1–2 selected and moving Up: the neighbour has order 1,
            // delta = 1 − 2 = −1, and targetValue = 3. The block becomes 1,2 and the neighbour
            // becomes 3.
            int delta = switchedRow.iApprovalSchemaItemOrder - (detailGrid.Rows[direction == MoveDirection.Up ? minIndex : maxIndex].DataBoundItem as DataRowView).Row.Field<int>("iApprovalSchemaItemOrder");
            int targetValue = (detailGrid.Rows[direction == MoveDirection.Up ? maxIndex : minIndex].DataBoundItem as DataRowView).Row.Field<int>("iApprovalSchemaItemOrder");

            // Přesuneme všechny vybrané
            for (int i = minIndex; i <= maxIndex; i++) {
                (detailGrid.Rows[i].DataBoundItem as DataRowView).Row.SetField<int>("iApprovalSchemaItemOrder", delta + (detailGrid.Rows[i].DataBoundItem as DataRowView).Row.Field<int>("iApprovalSchemaItemOrder"));
            }

            // Doplníme i tu přesunutou
            switchedRow.iApprovalSchemaItemOrder = targetValue;

            // The rows are re-sorted by the new order values, so grid positions match
            // iApprovalSchemaItemOrder again before the selection is rebuilt.
            detailGrid.Refresh();
            // After this sort, MoveItem, ItemProperties and OnRemoveSchema can all treat a grid
            // row index as the position in the sorted list.
            detailGrid.Sort(iApprovalSchemaItemOrderDataGridViewTextBoxColumn, ListSortDirection.Ascending);

            // Set current to moved item
            detailGrid.CurrentCell = detailGrid[this.sStep.Index, direction == MoveDirection.Up ? minIndex - 1 : maxIndex + 1];

            // select after sort (belive in continuous!)
            for (int i = minIndex; i <= maxIndex; i++) {
                // Every row that was selected is reselected one place up or down. This is valid
                // because the block was checked to be contiguous and moves as a whole.
                detailGrid.Rows[i + ((direction == MoveDirection.Up) ? -1 : 1)].Selected = true;
            }
        }

        /// <summary>
        /// Add one item to Approval schema
        /// </summary>
        private ApprovalSchemaDataSet.tApprovalSchemaItemRow AddStep()
        {
            // Vypocitame nejvyssi order
            int orderNum = 1;

            // The new order is one above the highest order among the visible steps, and 1 when
            // there are none. Example: orders 1, 2 and 5 give 6.
            foreach (DataRowView rowView in detailSource) {
                ApprovalSchemaDataSet.tApprovalSchemaItemRow saRow = rowView.Row as ApprovalSchemaDataSet.tApprovalSchemaItemRow;

                if (saRow.iApprovalSchemaItemOrder >= orderNum) {
                    orderNum = saRow.iApprovalSchemaItemOrder + 1;
                }
            }

            // The new row stays pending until the caller sets its kind flags and calls EndEdit, as
            // every Add*Step handler does.
            ApprovalSchemaDataSet.tApprovalSchemaItemRow newStep = (detailSource.AddNew() as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaItemRow;
            // The new step, at the end of the list, becomes current.
            detailSource.Position = detailSource.Count - 1;
            // The order is set after AddNew, on the pending row itself.
            newStep.iApprovalSchemaItemOrder = orderNum;

            return newStep;
        }

        /// <summary>
        /// Dialog with step properties
        /// </summary>
        private void ItemProperties()
        {
            // Nothing happens when the schema has no steps or the grid has no current row.
            if (detailSource.Count > 0) {

                if (detailGrid.CurrentRow == null) {
                    return;
                }

                // The dialog gets its own BindingSource over the step list, positioned on the
                // grid's current row, which relies on grid rows being in the same order as the
                // source.
                BindingSource localSource = new BindingSource(detailSource, null);

                localSource.Position = detailGrid.CurrentRow.Index;

                ApprovalSchemaItemForm form = new ApprovalSchemaItemForm(localSource, approvalSchemaDataSet.tRole);

                // Only an OK result enables Save. The row is then committed, and ResetItem makes
                // the grid recompute that row's step text.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    saveButton.Enabled = true;

                    detailSource.EndEdit();
                    detailSource.ResetItem(localSource.Position);
                }
            }
        }

        /// <summary>
        /// Update "Enabled" property for Step button
        /// </summary>
        private void UpdateDetailButtons()
        {
            //  Used in tickets -> not editable
            ApprovalSchemaDataSet.tApprovalSchemaRow masterRow = null;

            // Without a current schema, masterRow stays null and all the schema edit controls are
            // disabled.
            if (this.masterSource.Current != null) {
                masterRow = (this.masterSource.Current as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaRow;
            }

            // Editing is allowed only when the ticket count is null or zero. Example: a count of 2
            // locks the name, the description, the checkbox and the step tool strip.
            bool enableSchemaEditControls = (masterRow != null) && (masterRow.IsiApprovalSchemaTicketCountNull() || masterRow.iApprovalSchemaTicketCount == 0);

            // These controls share one lock state. The save handler separately reverts step
            // additions and removals for locked schemas.
            descriptionEdit.Enabled = nameEdit.Enabled = detailToolStrip.Enabled = autoApproveSameApproverCheck.Enabled = enableSchemaEditControls;
        }

        /// <summary>
        /// To add manager step into schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddManagerStep(object sender, EventArgs e)
        {
            // A manager step is a new step with the manager flag set. detailGrid_CellFormatting
            // turns that flag into the step text.
            ApprovalSchemaDataSet.tApprovalSchemaItemRow newStep = AddStep();
            newStep.bApprovalSchemaItemAuthorityManagerOfUser = true;

            saveButton.Enabled = true;
            // EndEdit commits the pending row that AddStep created, so the step joins the schema's
            // list.
            detailSource.EndEdit();
        }

        /// <summary>
        /// To add top manager step into schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddTopManagerStep(object sender, EventArgs e)
        {
            // Like the manager step, except that it sets the top-manager flag, which takes
            // precedence over the manager flag when the step text is formatted.
            ApprovalSchemaDataSet.tApprovalSchemaItemRow newStep = AddStep();
            newStep.bApprovalSchemaItemAuthorityRootManagerOfUser = true;

            saveButton.Enabled = true;
            detailSource.EndEdit();
        }

        /// <summary>
        /// To add group step into schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddGroupStep(object sender, EventArgs e)
        {
            // The role picker lists the roles already loaded into this DataSet.
            SelectRole selectRoleForm = new SelectRole();

            selectRoleForm.tRoleBindingSource.DataSource = approvalSchemaDataSet.tRole;

            // Cancelling the dialog adds no step.
            if (selectRoleForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                ApprovalSchemaDataSet.tApprovalSchemaItemRow newStep = AddStep();
                // Linking the chosen role row as parent fills the step's role id. That role id is
                // what makes the grid label the step as a group.
                newStep.SetParentRow((selectRoleForm.tRoleBindingSource.Current as DataRowView).Row);

                // The checkbox value from the dialog is copied onto the new step before it is
                // committed.
                newStep.AutoApproveByRequester = selectRoleForm.AutoApproveByRequester;

                saveButton.Enabled = true;
                detailSource.EndEdit();
            }
        }

        /// <summary>
        /// To add custom step into schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddCustomStep(object sender, EventArgs e)
        {
            // The dialog asks for the custom text and one checkbox, which is later stored as
            // AutoApproveByRequester.
            TextInputForm form = new TextInputForm(Localization.CustomStep, Localization.CustomStepColon, Localization.AutoApproveByRequester);
            form.SetWindowIdd(AdminWindows.ApprovalSchemaItemCustom);

            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                ApprovalSchemaDataSet.tApprovalSchemaItemRow newStep = AddStep();
                // The custom text is what the grid shows when no role or manager flag is set.
                newStep.sCustom = form.Value;
                newStep.AutoApproveByRequester = form.CheckBoxValue;

                saveButton.Enabled = true;
                detailSource.EndEdit();
            }
        }

        /// <summary>
        /// To remove step from schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRemoveStep(object sender, EventArgs e)
        {
            // Binding is suspended so the removals are not pushed to the grid one at a time while
            // the selected rows are walked.
            detailSource.SuspendBinding();

            foreach (DataGridViewRow row in detailGrid.SelectedRows) {
                // A step added since the last save disappears at once. A saved step becomes
                // Deleted and is written or reverted at save time.
                detailSource.Remove(row.DataBoundItem);
            }

            detailSource.ResumeBinding();
            saveButton.Enabled = true;
        }

        /// <summary>
        /// To move step up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMoveUp(object sender, EventArgs e)
        {
            // MoveItem changes nothing when the selection is empty, at an edge or not contiguous,
            // yet Save is enabled in every case.
            MoveItem(MoveDirection.Up);
            saveButton.Enabled = true;
        }

        /// <summary>
        /// To move step down
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMoveDown(object sender, EventArgs e)
        {
            MoveItem(MoveDirection.Down);
            saveButton.Enabled = true;
        }

        /// <summary>
        /// Step properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProperties(object sender, EventArgs e)
        {
            ItemProperties();
        }

        private void nameEdit_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only when the text differs from the name shown in the last selected
            // grid row, so the text box refilling with the same value on a selection change does
            // not count as an edit.
            if (masterGrid.SelectedRows.Count > 0) {
                if (masterGrid.SelectedRows[masterGrid.SelectedRows.Count-1].Cells["sApprovalSchemaDataGridViewTextBoxColumn"].FormattedValue.ToString() != (sender as TextBox).Text) {
                    saveButton.Enabled = true;
                }
            }
        }

        private void descriptionEdit_TextChanged(object sender, EventArgs e)
        {
            if (masterGrid.SelectedRows.Count > 0) {
                // The same check as for the name, against the description column.
                if (masterGrid.SelectedRows[masterGrid.SelectedRows.Count-1].Cells["mApprovalSchemaDescriptionDataGridViewTextBoxColumn"].FormattedValue.ToString() != (sender as TextBox).Text) {
                    saveButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// To add schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddSchema(object sender, EventArgs e)
        {
            // Values typed into the bound controls are written to the current schema before the
            // new row is added.
            foreach (Binding binding in BindingContext[masterSource].Bindings) binding.WriteValue(); // Mono leaves typed boxes unwritten
            // The added row is pending until EndEdit, so it is moved to and captured first.
            masterSource.AddNew();
            masterSource.Position = masterSource.Count - 1;
            // The new row is kept by reference because committing it can re-sort the list and
            // change its index.
            object newSchema = masterSource.Current;
            saveButton.Enabled = true;
            // The checkbox is set before EndEdit, so new schemas are committed with this option
            // turned on.
            autoApproveSameApproverCheck.Checked = true;
            this.masterSource.EndEdit();
            // After EndEdit the new schema is found again by reference, so the selection follows
            // it to its sorted place.
            masterSource.Position = masterSource.IndexOf(newSchema); // Mono leaves it unmoved

            // Odstranime selection
            foreach (DataGridViewRow row in masterGrid.Rows) {
                // Clearing every grid selection leaves only the new schema selected.
                row.Selected = false;
            }

            // Nastavíme novou
            this.masterGrid.Rows[this.masterSource.Position].Selected = true;
        }

        /// <summary>
        /// To copy schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCopySchema(object sender, EventArgs e)
        {
            // The selected rows are collected before copying, because adding rows changes the
            // grid's row collection.
            List<ApprovalSchemaDataSet.tApprovalSchemaRow> schemasToCopy = new List<ApprovalSchemaDataSet.tApprovalSchemaRow>();
            foreach (DataGridViewRow row in masterGrid.SelectedRows) {
                schemasToCopy.Add((row.DataBoundItem as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaRow);
            }

            // The copies are new rows, so each gets a new name and is saved as an insert.
            CopySchema(schemasToCopy);
            saveButton.Enabled = true;
        }

        /// <summary>
        /// To replace schema
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReplaceSchema(object sender, EventArgs e)
        {
            // Replacing works on exactly one schema; with any other selection count it does
            // nothing.
            if (masterGrid.SelectedRows.Count != 1)
                return;

            ApprovalSchemaDataSet.tApprovalSchemaRow originalSchemaRow = (masterGrid.SelectedRows[0].DataBoundItem as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaRow;

            // The copy takes over from the original, which is then removed, so the schema's edits
            // can be saved even if the original is locked.
            ApprovalSchemaDataSet.tApprovalSchemaRow newRow = CopySchema(originalSchemaRow);

            // Ticket states that pointed at the original schema are moved to the copy and will be
            // saved with the new parent.
            foreach (ApprovalSchemaDataSet.TicketStateRow stateRow in originalSchemaRow.GetTicketStateRows()) {
                // Move detail row to new schema -> parent moved to new position (copied schema)
                stateRow.SetParentRow(newRow);
            }

            // The original is located by id rather than by grid index, because adding the copy can
            // shift indexes.
            masterSource.RemoveAt(this.masterSource.Find("iApprovalSchemaId", originalSchemaRow.iApprovalSchemaId));
            
            this.masterGrid.Refresh();
            saveButton.Enabled = true;

            // The copy becomes current and is selected so the user sees the replacement.
            this.masterSource.Position = this.masterSource.Find("iApprovalSchemaId", newRow.iApprovalSchemaId);

            // Change selection
            this.masterGrid.Rows[this.masterSource.Position].Selected = true;
        }


        /// <summary>
        /// Click on the Remove schema button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRemoveSchema(object sender, EventArgs e)
        {
            // A non-empty tooltip on cell 0 is taken as a sign that the schema is in use, and such
            // rows are not removed.
            foreach (DataGridViewRow row in masterGrid.SelectedRows) {
                if (!String.IsNullOrEmpty(row.Cells[0].ToolTipText)) {
                    // The tooltip's first line is a heading. Only the lines after it are listed in
                    // the message.
                    string message = row.Cells[0].ToolTipText.Substring(0, row.Cells[0].ToolTipText.IndexOf(Environment.NewLine));

                    // Example: the lines after the heading, "A/B" and "C/D", become "A/B","C/D",
                    // each on its own line and quoted, and cell 3's value fills the first slot of
                    // ApprovalSchemaInUse.
                    message = string.Format(Localization.ApprovalSchemaInUse + "\r\n\"{1}\".", row.Cells[3].Value, row.Cells[0].ToolTipText.Replace(message + Environment.NewLine, "").Replace(Environment.NewLine, "\",\r\n\""));

                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    // The row is removed at its grid index, which relies on grid rows matching the
                    // source order.
                    masterSource.RemoveAt(row.Index);
                }
            }

            saveButton.Enabled = true;
            // Position is -1 when the list is empty, and then nothing is selected.
            if (masterSource.Position >= 0) {
                this.masterGrid.Rows[this.masterSource.Position].Selected = true;
            }
        }

        /// <summary>
        /// Prepare icons and tooltips for Approval schema grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void masterGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The row's typed schema is read once and serves both icon columns.
            ApprovalSchemaDataSet.tApprovalSchemaRow masterRow = (masterGrid.Rows[e.RowIndex].DataBoundItem as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaRow;

            // The section icon shows only when the schema is the default for at least one ticket
            // state that is an approval state, starts approval automatically and is not removed.
            // The tooltip lists each such state as "type/state" under the DefaultFor heading.
            if (e.ColumnIndex == sectionicon.Index) {
                Boolean section = false;
                masterGrid[e.ColumnIndex, e.RowIndex].ToolTipText = "";
                DataRow[] stateRows = masterRow.GetChildRows("FK_TicketState_ApprovalSchemaId");
                if (stateRows.Length > 0) {
                    StringBuilder tooltip = new StringBuilder();
                    tooltip.Append(Localization.DefaultFor);
                    foreach (DataRow row in stateRows) {
                        ApprovalSchemaDataSet.TicketTypeRow type = row.GetParentRow("FK_TicketState_TicketTypeId") as ApprovalSchemaDataSet.TicketTypeRow;
                        ApprovalSchemaDataSet.TicketStateRow state = (ApprovalSchemaDataSet.TicketStateRow)row;
                        if (state.IsApprovalState && state.ApprovalAutoStart && state.IsRemovedNull()) {
                            tooltip.AppendFormat("{0}{1}/{2}", Environment.NewLine, type.TicketType, state.TicketState);
                            if (!section) {
                                section = true;
                            }
                        }
                    }
                    // States that exist but none of which qualify give an empty image and tooltip,
                    // like a schema with no states at all.
                    if (section) {
                        masterGrid[e.ColumnIndex, e.RowIndex].ToolTipText = tooltip.ToString();
                        e.Value = Properties.Resources.SectionImage;
                    }
                    else {
                        e.Value = Properties.Resources.Empty;
                    }
                }
                else {
                    e.Value = Properties.Resources.Empty;
                }
            }

            // A positive ticket count shows the ticket image and tooltip. The return keeps the
            // image from being overwritten with the empty one.
            if (e.ColumnIndex == ticketicon.Index) {
                masterGrid[e.ColumnIndex, e.RowIndex].ToolTipText = "";
                if (!masterRow.IsiApprovalSchemaTicketCountNull() && masterRow.iApprovalSchemaTicketCount > 0) {
                    e.Value = Properties.Resources.TicketImage;
                    masterGrid[e.ColumnIndex, e.RowIndex].ToolTipText = Localization.AlreadyUsedByTickets;
                    return;
                }
                e.Value = Properties.Resources.Empty;
            }
        }

        /// <summary>
        /// Prepare step text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the step column gets computed text; other columns keep their bound values.
            if (e.ColumnIndex != sStep.Index) {
                return;
            }

            ApprovalSchemaDataSet.tApprovalSchemaItemRow tApprovalSchemaItemRow;

            try {
                // The exception stops formatting for a row that cannot be reached.
                tApprovalSchemaItemRow = (detailGrid.Rows[e.RowIndex].DataBoundItem as DataRowView).Row as ApprovalSchemaDataSet.tApprovalSchemaItemRow;
            }
            catch (IndexOutOfRangeException) {
                // Databinding je v tomto okamžiku ještě neplatný
                return;
            }

            // Only one item in row for now
            if (!tApprovalSchemaItemRow.IsliApprovalSchemaItemAuthorityRoleIdNull()) {
                // The first matching kind wins: role, then top manager, then manager, then custom
                // text, then requester. A step with none of these keeps its raw cell value.
                e.Value = string.Format(Localization.GroupX, (tApprovalSchemaItemRow.GetParentRow(approvalSchemaDataSet.tApprovalSchemaItem.ParentRelations["FK_tApprovalSchemaItem_liApprovalSchemaItemAuthorityRoleId"]) as ApprovalSchemaDataSet.tRoleRow).sRole);
                return;
            }
            if (tApprovalSchemaItemRow.bApprovalSchemaItemAuthorityRootManagerOfUser) {
                e.Value = string.Format(Localization.TopManager);
                return;
            }
            if (tApprovalSchemaItemRow.bApprovalSchemaItemAuthorityManagerOfUser) {
                e.Value = string.Format(Localization.Manager);
                return;
            }
            if (!tApprovalSchemaItemRow.IssCustomNull()) {
                e.Value = string.Format(Localization.CustomX, tApprovalSchemaItemRow.sCustom);
                return;
            }
            if (tApprovalSchemaItemRow.AuthorityRequester) {
                e.Value = string.Format(Localization.Requester);
            }
        }

        /// <summary>
        /// Save configuration before closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApprovalSchemaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Save config
            Properties.Settings.Default.ApprovalSchemaForm = new FormConfiguration(this);
            // Settings are saved on every close and read back by the constructor the next time the
            // form opens.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// on row removed enable save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void masterGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // needed for second remove action
            saveButton.Enabled = true;
        }

        private void requesterStepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A requester step is a new step with the requester flag set, which is checked last
            // when the step text is formatted.
            AddStep().AuthorityRequester = true;

            saveButton.Enabled = true;
            detailSource.EndEdit();
        }

        private void detailGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // This covers the Delete key in the step grid, which does not go through OnRemoveStep.
            if (e.KeyCode == Keys.Delete) {
                saveButton.Enabled = true;
            }
        }

        private void autoApproveSameApproverCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or clearing the option enables Save, even when set in code by OnAddSchema.
            saveButton.Enabled = true;
        }
        #endregion
    }
}
