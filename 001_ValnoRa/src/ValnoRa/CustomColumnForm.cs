/*
 * Edits one custom column definition and its tree of allowed values, and writes both to the
 * database when the form is confirmed. The constructor loads the lookup tables, then either fills
 * the existing column row and its values or builds a new row with a generated order, name and
 * defaults; the controls are bound to that row through binding sources. After each add, edit, move
 * or re-level, LoadTreeData rebuilds the value tree from the in-memory value rows, taking sibling
 * order from nOrder and nesting from ParentValue. When the form closes with OK, FormClosing checks
 * the row, adds the physical column for a new definition and updates the column row. SaveValueTree
 * then renumbers and stores the values in one transaction, and the localized value cache is
 * rebuilt or cleared if the localize flag changed; any failure shows its message and keeps the
 * form open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using ValnoRa.Resources;
using System.Threading;
using System.Linq;
using Mimerex.Helpdesk;


namespace ValnoRa
{
    public partial class CustomColumnForm : MIMEREXForm
    {
        /// <summary>
        /// Zero or negative while the column exists only in memory; after a successful save of a
        /// new column it holds the id the database assigned.
        /// </summary>
        private int _customColumnId;
        /// <summary>
        /// Read after the form closes to learn which column was edited or created.
        /// </summary>
        public int CustomColumnId
        {
            get { return _customColumnId; }
        }
        /// <summary>
        /// Self-relation of the value table, looked up at the end of the constructor and used to
        /// link a new value to its parent row.
        /// </summary>
        private DataRelation ParentValueRelation;
        /// <summary>
        /// Localize flag as loaded, compared on save to decide whether the localized value cache
        /// must be rebuilt or cleared; stays false for a new column.
        /// </summary>
        private bool _origLocalizeValue;
        /// <summary>
        /// Maps the table shown in the table combo to its position in CustomColumn.CustomTables by
        /// comparing the first entry of each item with the combo text.
        /// </summary>
        private CustomColumn.TableIndex tableIndex
        {
            get
            {
                string tableName = tableCombo.Text;
                for (int i = 0; i < CustomColumn.CustomTables.Length; i++)
                {
                    if (tableName == Mimerex.Helpdesk.CustomColumn.CustomTables[i][0])
                        return (Mimerex.Helpdesk.CustomColumn.TableIndex)i;
                }
                // Falls back to the ticket table when no entry matches, for example while the
                // combo text is still empty.
                return Mimerex.Helpdesk.CustomColumn.TableIndex.HdTicket;
                
            }
        }

        /// <summary>
        /// The mode is decided by the id alone, so the generated id of a new in-memory row must
        /// stay zero or negative until the save assigns the database id.
        /// </summary>
        bool Inserting { get { return _customColumnId <= 0; } }
        bool Editing { get { return !Inserting; } }

        public CustomColumnForm(CultureInfo cultureInfo)
            : this(0, cultureInfo)
        { }

        public CustomColumnForm(int customColumnId, CultureInfo cultureInfo)
            : this(customColumnId, null, cultureInfo)
        { }

        public CustomColumnForm(string table, CultureInfo cultureInfo)
            : this(0, table, cultureInfo)
        { }
        
        /// <summary>
        /// All public constructors end here; a table name is used only for a new column, and a null
        /// table falls back to the ticket table.
        /// </summary>
        private CustomColumnForm(int customColumnId, string table, CultureInfo cultureInfo)
        {
            SetWindowIdd(AdminWindows.CustomColumnForm);
            // Set before InitializeComponent so that ApplyResources, which reads the current UI
            // culture, picks the localized texts and layout.
            this.SetLocale(cultureInfo);
            this._customColumnId = customColumnId;
            InitializeComponent();
            // All three adapters get the same connection string, so SaveValueTree and
            // updateColumnValueLocCache can reuse the value adapter's connection.
            tColumnTableAdapter.Connection.ConnectionString = tColumnValueTableAdapter.Connection.ConnectionString = tHdSectionTableAdapter.Connection.ConnectionString = Settings.ConnectionString;
            // Sorted here: Mono's BindingSource takes no Sort while initializing, and a related list gets its order from the view settings.
            customColumnDataSet.DefaultViewManager.DataViewSettings[customColumnDataSet.tColumnValue].Sort = "nOrder ASC";
            tTableBindingSource.Sort = "sTable";

            this.customColumnDataSet.tTable.Fill();
            this.tTableBindingSource.Position = 1;
            this.customColumnDataSet.tType.Fill();

            // A blank section row is added before the sections are loaded so that the section list
            // starts with an empty choice.
            CustomColumnDataSet.tHdSectionRow row = customColumnDataSet.tHdSection.NewtHdSectionRow();
            row.sHdSection = "";
            customColumnDataSet.tHdSection.AddtHdSectionRow(row);
            // Clearing before fill is switched off only for this one fill, otherwise the fill
            // would remove the blank row just added; it is restored right after.
            tHdSectionTableAdapter.ClearBeforeFill = false;
            tHdSectionTableAdapter.Fill(customColumnDataSet.tHdSection);
            tHdSectionTableAdapter.ClearBeforeFill = true;

            this.nullCheckBox.Enabled = false;

            if (this.Editing)
            {
                // An existing column already has its physical schema, so table, name, type and
                // length are locked.
                this.tableCombo.Enabled = this.columnTextBox.Enabled = this.typeCombo.Enabled = this.lengthTextBox.Enabled = this.maxCheckBox.Enabled = false;
                this.tColumnTableAdapter.Fill(this.customColumnDataSet.tColumn, this._customColumnId);
                this.tColumnValueTableAdapter.Fill(this.customColumnDataSet.tColumnValue, this._customColumnId);
                LoadTreeData(ValuesTree.Nodes);
                // Rows[0] is the column just filled by id; the fill must have found it.
                _origLocalizeValue = ((CustomColumnDataSet.tColumnRow)customColumnDataSet.tColumn.Rows[0]).Localize;
            }
            if (this.Inserting)
            {
                // A new column row is built here from database state: the next order value and a
                // free default name.
                using (SqlConnection sqlConnection = new SqlConnection(Settings.ConnectionString))
                {
                    sqlConnection.Open();
                    CustomColumnDataSet.tColumnRow newRow = customColumnDataSet.tColumn.NewtColumnRow();
                    newRow.bNull = true;
                    newRow.bUseColumnValue = false;
                    newRow.bMaxLength = false;
                    // ISNULL turns an empty table into 0, so the first column gets order 1; with
                    // orders up to 7 the new one gets 8.
                    using (SqlCommand sqlCommand = new SqlCommand("SELECT ISNULL(MAX(nOrder), 0) + 1 FROM tColumn", sqlConnection))
                    {
                        newRow.nOrder = (double)sqlCommand.ExecuteScalar();
                    }

                    // The scan below chooses the default name: the bare prefix if nobody uses it
                    // yet, otherwise the prefix plus one more than the highest numeric suffix
                    // found.
                    bool unNamedColumnExists = false;
                    int maxIndex = 1;
                    using (SqlCommand sqlCommand = new SqlCommand("SELECT sColumn FROM tColumn WHERE sColumn LIKE('myColumn%')", sqlConnection))
                    using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                    {
                        while (sqlDataReader.Read())
                        {
                            // Substring(8) drops the eight-character prefix matched by LIKE; names
                            // whose rest is not an integer, such as "myColumnX", are ignored.
                            string columnName = sqlDataReader[0].ToString().Substring(8);
                            if (columnName == "") 
                            {
                                unNamedColumnExists = true;
                                continue;
                            }
                            int value;
                            if (int.TryParse(columnName, out value))
                            {
                                //loop to get highest number form x
                                maxIndex = maxIndex > value ? maxIndex : value; 
                            }
                        }
                    }

                    // Example: existing names "myColumn" and "myColumn3" give maxIndex 3 and a new
                    // name with suffix 4; with only "myColumn" present, maxIndex stays 1 and the
                    // suffix is 2.
                    if (!unNamedColumnExists)
                    {
                        newRow.sColumn = Localization.MyColumn2; // "myColumn"                    
                        newRow.sTitle = Localization.MyColumn1;
                    }
                    else
                    {
                        newRow.sColumn = Localization.MyColumn2 + (maxIndex + 1); // "myColumn1"
                        newRow.sTitle = Localization.MyColumn1 + " " + (maxIndex + 1);
                    }
                    // A null table falls back to the first entry of the ticket table's item in
                    // CustomColumn.CustomTables.
                    newRow.sTable = table != null ? table : Mimerex.Helpdesk.CustomColumn.CustomTables[(int)CustomColumn.TableIndex.HdTicket][0]; 
                    newRow.sType = "nvarchar";
                    newRow.nLength = 256;
                    newRow.Localize = false;

                    this.customColumnDataSet.tColumn.AddtColumnRow(newRow);

                    // The row's in-memory id becomes the working id, so value rows added before
                    // saving are tied to this row through liColumnId.
                    _customColumnId = newRow.iColumnId;
                }
            }
            // Under Mono the combos take the row's values only once shown, and the value list under the row is only built on a reset.
            Load += (sender, e) => tColumnBindingSource.ResetBindings(false);
            // The value list is offered only for nvarchar and int columns;
            // typeCombo_SelectedValueChanged keeps the same rule when the type changes.
            string type = ((CustomColumnDataSet.tColumnRow)customColumnDataSet.tColumn.Rows[0]).sType;
            this.groupBox1.Enabled = false;
                if (type == "nvarchar" || type == "int")
                    this.groupBox1.Enabled = true;

            // Restores the layout that CustomColumnForm_FormClosed saved last time, if there is
            // one.
            if (Properties.Settings.Default.CustomColumnForm != null)
            {
                Properties.Settings.Default.CustomColumnForm.SetupForm(this);
            }

            ParentValueRelation = customColumnDataSet.Relations["FK_tColumnValue_tColumnValue"];
        }

        /// <summary>
        /// Rebuilds one level of the tree under Parent from the value rows of this column,
        /// recursing for the children of each node; ParentId null means the top level.
        /// </summary>
        private void LoadTreeData(TreeNodeCollection Parent, int? ParentId = null, int? SelectId = null)
        {
            // The current selection is captured only on the outermost call and passed down, so the
            // same value is selected again after the rebuild.
            if (!SelectId.HasValue && !ParentId.HasValue && ValuesTree.SelectedNode != null)
                SelectId = ((ColumnValueTreeNode)ValuesTree.SelectedNode).Id;

            Parent.Clear();

            // Rows are read in nOrder order, so siblings appear in ascending order; each level
            // scans the whole table and keeps only the rows whose parent matches.
            foreach (CustomColumnDataSet.tColumnValueRow r in customColumnDataSet.tColumnValue.Select("", "nOrder"))
            {
                if (r.RowState == DataRowState.Deleted)
                    continue;

                // Top-level values are matched by a ParentValue of 0 when ParentId is null.
                if (r.liColumnId == _customColumnId && r.ParentValue == (ParentId ?? 0))
                {
                    ColumnValueTreeNode item = new ColumnValueTreeNode();

                    item.Id = r.iColumnValueId;
                    item.ColumnId = r.liColumnId;
                    item.SectionId = r.liHdSectionId;
                    item.ShortName = r.ColumnValueShort;
                    item.Order = r.nOrder;
                    item.Extra = r.sExtra1;

                    Parent.Add(item);
                    if (SelectId != null && item.Id == SelectId)
                        ValuesTree.SelectedNode = item;

                    // The node's Tag is passed as the parent id, so the next level picks the rows
                    // whose ParentValue equals it.
                    LoadTreeData(item.Nodes, (int)item.Tag, SelectId);
                }
            }

            // Only the outermost call expands the tree and refreshes the buttons, once the whole
            // tree exists.
            if (ParentId == null)
            {
                ValuesTree.ExpandAll();
                UpdateControls();
            }
        }

        private void SetLocale(CultureInfo cultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        #region Form Handler

        /// <summary>
        /// Only a form shown without ShowDialog closes itself here.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Shown modally, the button's own DialogResult closes it (Mono runs FormClosing right there); closing again would drop a refused save.
            if (this.Modal) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing with Cancel makes FormClosing return at once, so nothing is saved.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// All checks and database writes run here, only for an OK close; setting e.Cancel together
        /// with DialogResult.None keeps the form open after a refusal or an error.
        /// </summary>
        private void CustomColumnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) return;

            // Pushes pending control edits into the bound column row before it is read.
            this.Validate();
            try
            {
                CustomColumnDataSet.tColumnRow row = (CustomColumnDataSet.tColumnRow)((DataRowView)tColumnBindingSource.Current).Row;

                // A length of zero or less, or an empty length box, becomes null; entering "0"
                // therefore means no length, like leaving the box empty.
                if (!row.IsnLengthNull() && row.nLength <= 0 || this.lengthTextBox.TextLength == 0)
                    row.SetnLengthNull();

                // kontrola unikatnosti
                if (Editing == false)
                {
                    if (string.IsNullOrEmpty(this.columnTextBox.Text))
                    {
                        MessageBox.Show(Localization.ColumnNameIsEmpty, "MIMEREX Admin - Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DialogResult = DialogResult.None;
                        e.Cancel = true;
                        return;
                    }
                    if (this.columnTextBox.Text.Any(x => char.IsWhiteSpace(x)))
                    {
                        MessageBox.Show(Localization.ColumnContainsWhiteChar, "MIMEREX Admin - Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DialogResult = DialogResult.None;
                        e.Cancel = true;
                        return;
                    }



                    // Uniqueness is checked only for new columns and only against columns whose
                    // Removed is null.
                    using (SqlConnection sqlConnection = new SqlConnection(Settings.ConnectionString))
                    {
                        sqlConnection.Open();

                        SqlCommand countCommand = new SqlCommand("SELECT COUNT(*) FROM tColumn WHERE sColumn = @ColumnName AND Removed IS NULL", sqlConnection);
                        countCommand.Parameters.AddWithValue("@ColumnName", columnTextBox.Text);
                        int columnIdCount = Int32.Parse(countCommand.ExecuteScalar().ToString());

                        if (columnIdCount > 0)
                        {
                            MessageBox.Show(Localization.ColumnNameIsNotUnique, "MIMEREX Admin - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.None;
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Multiline is kept only for nvarchar and forced off for every other type.
                if (typeCombo.SelectedValue.ToString().ToLower() == "nvarchar") 
                    row.Multiline = multilineCheckBox.Checked;
                else
                    row.Multiline = false;


                // An nvarchar with no length either becomes max (stored as -1) or, if max is not
                // ticked, needs the user's consent; answering No cancels the close.
                if (typeCombo.SelectedValue.ToString().ToLower() == "nvarchar" && row.IsnLengthNull() != false)
                {
                    if (!maxCheckBox.Checked)
                    {
                        if (MessageBox.Show(Localization.NoLengthOfColumn, "MIMEREX Admin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                        row.nLength = -1;
                }
                // Validates again, since the row was changed after the first validation.
                this.Validate();

                // With the value list disabled (a type other than nvarchar or int, or a multiline
                // text), all values under this column are removed and the list flag is cleared.
                if (!groupBox1.Enabled)
                {
                    while (tColumnValueBindingSource.Count > 0)
                        tColumnValueBindingSource.RemoveAt(0);
                    row.bUseColumnValue = false;
                }
                // Only nvarchar keeps a length, so other types get no size suffix in the ALTER
                // statement below.
                if (row.sType != "nvarchar")
                    row.SetnLengthNull();

                // Localization is kept only for the custom ticket table, matching the visibility
                // rule in tableCombo_SelectedIndexChanged.
                if (tableCombo.Text == "tHdTicketCust")
                    row.Localize = localizeCheckBox.Checked;
                else
                    row.Localize = false;

                row.EndEdit();

                try
                {
                    // A new column is added to its table too, the name bracketed as the remove path does.
                    if (Inserting)
                        using (SqlConnection sqlConnection = new SqlConnection(Settings.ConnectionString))
                        {
                            sqlConnection.Open();
                            // The physical column is added before the definition row is written,
                            // so a failing ALTER leaves tColumn untouched; length 256 gives
                            // "nvarchar(256)", -1 gives "nvarchar(max)" and a null length gives no
                            // suffix.
                            new SqlCommand(string.Format("ALTER TABLE {0} ADD [{1}] {2}{3}", row.sTable, row.sColumn.Replace("]", "]]"), row.sType, row.IsnLengthNull() ? "" : "(" + (row.nLength == -1 ? "max" : row.nLength.ToString()) + ")"), sqlConnection).ExecuteNonQuery();
                        }
                    // Writes the column row; after this, a new column's row carries the id used
                    // below.
                    tColumnTableAdapter.Update(customColumnDataSet.tColumn);

                    if (Inserting) _customColumnId = row.iColumnId;

                    // Values are saved after the column row so they refer to its stored id; -1
                    // passes no length limit when the column has no length.
                    SaveValueTree(ValuesTree.Nodes, row.IsnLengthNull() ? -1 : row.nLength);
                    if (_origLocalizeValue != row.Localize)     // zmena priznaku Localize -> je potreba aktualizovat predvypocitany seznam hodnot sloupce ve vsech jazycich
                        updateColumnValueLocCache(row.Localize);

                    // Marks everything as saved only after all writes have succeeded.
                    customColumnDataSet.AcceptChanges();
                }
                catch (Exception ex)
                {
                    // Errors from the database steps are shown the same way as the checks above,
                    // and the form stays open.
                    MessageBox.Show(ex.Message, "MIMEREX Admin - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "MIMEREX Admin - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Writes the whole value tree in one transaction on the value adapter's connection:
        /// renumbers and stores each node in depth-first order, removes deleted values, then runs
        /// the path procedure.
        /// </summary>
        private void SaveValueTree(TreeNodeCollection ValuesTree, int maxLength)
        {
            var openConnection = false;
            SqlConnection sqlConnection = this.tColumnValueTableAdapter.Connection;
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                openConnection = true;
            }

            this.tColumnValueTableAdapter.Transaction = sqlConnection.BeginTransaction();
            try
            {
                // Children are pushed in reverse order so they pop in display order, giving a
                // pre-order walk of the tree.
                Stack<ColumnValueTreeNode> stack = new Stack<ColumnValueTreeNode>();

                // Zasadzovanie Values do stacku od konca
                for (int i = ValuesTree.Count - 1; i >= 0; i--)
                {
                    stack.Push((ColumnValueTreeNode)ValuesTree[i]);
                }

                // Orders are rewritten as 1, 2, 3 in walk order; for A(B, C), D this gives A=1,
                // B=2, C=3, D=4.
                int nOrder = 1;
                while (stack.Count > 0)
                {
                    ColumnValueTreeNode current = stack.Pop();

                    // A maxLength of -1 turns the length check off; with 256, a value text of 300
                    // characters aborts the whole save and rolls back.
                    if (maxLength > -1 && current.Text.Length > maxLength)
                        throw new Exception(Localization.MaxLengthExceeded);
                    CustomColumnDataSet.tColumnValueRow columnValueRow = customColumnDataSet.tColumnValue.FindByiColumnValueId(current.Id);

                    columnValueRow.nOrder = nOrder;
                    nOrder++;
                    // Parents come off the stack before their children. By the time a child is
                    // written, its parent's id has already been copied back into the node after
                    // the parent's update.
                    if (current.Parent != null)
                    {
                        columnValueRow.ParentValue = ((ColumnValueTreeNode)current.Parent).Id;
                    }
                    else
                    {
                        columnValueRow.SetParentValueNull();
                    }
                    // A section link whose id is negative is cleared before the update, so the
                    // stored value gets no section for it.
                    if (columnValueRow.tHdSectionRow != null && columnValueRow.tHdSectionRow.iHdSectionId < 0) 
                        columnValueRow.tHdSectionRow = null; 

                    tColumnValueTableAdapter.Update(columnValueRow);
                    // The id from the database is copied back into the node, which is what its
                    // children read as their ParentValue when they are written.
                    current.Id = columnValueRow.iColumnValueId;
                    columnValueRow.AcceptChanges();
                    // Zasadzovanie podelementov Values do stacku od konca
                    for (int i = current.Nodes.Count - 1; i >= 0; i--)
                    {
                        stack.Push((ColumnValueTreeNode)current.Nodes[i]);
                    }
                }


                // Rows deleted in the tree are removed in two passes so that their links to each
                // other do not block the deletes.
                DataRow[] rows = customColumnDataSet.tColumnValue.Select("", "", DataViewRowState.Deleted);

                foreach (CustomColumnDataSet.tColumnValueRow colRow in rows)
                {
                    // Restoring each deleted row lets its parent link be cleared and written
                    // first.
                    colRow.RejectChanges();     // Chyba: About to Delete a Parent Row in an FK Relationship with constraints.
                    colRow.SetParentValueNull();
                }

                // First pass: the deleted rows are stored with no parent, which detaches them from
                // one another.
                tColumnValueTableAdapter.Update(rows);

                foreach (CustomColumnDataSet.tColumnValueRow colRow in rows)
                    colRow.Delete();

                // Second pass: with no links left between them, the rows can be deleted in any
                // order.
                tColumnValueTableAdapter.Update(rows);

                customColumnDataSet.tColumnValue.AcceptChanges();

                // The path procedure runs inside the same transaction, so it commits or rolls back
                // together with the tree writes.
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = tColumnValueTableAdapter.Connection,
                    Transaction = tColumnValueTableAdapter.Transaction,
                    CommandText = "dbo.spUpdateColumnValuePath",
                    CommandType = CommandType.StoredProcedure
                };
                sqlCommand.Parameters.AddWithValue("@ColumnId", this._customColumnId);
                sqlCommand.ExecuteNonQuery();

                tColumnValueTableAdapter.Transaction.Commit();
                tColumnValueTableAdapter.Transaction = null;
                
            }
            catch (Exception)
            {
                // On failure the transaction is rolled back and the connection is closed only if
                // this method opened it, then the error goes up to FormClosing.
                if (this.tColumnValueTableAdapter.Transaction != null)
                {
                    this.tColumnValueTableAdapter.Transaction.Rollback();
                    this.tColumnValueTableAdapter.Transaction = null;
                }
                if (openConnection)
                    sqlConnection.Close();

                throw;
            }
            // Close the connection only if this method opened it; a rethrow above closes it too.
            if (openConnection && sqlConnection.State == ConnectionState.Open)
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Rebuilds (add true) or deletes (add false) the column's cached localized values in its
        /// own transaction, on the same connection-opening pattern as SaveValueTree.
        /// </summary>
        private void updateColumnValueLocCache(bool add)
        {
            bool closeConn = false;
            SqlConnection sqlConnection = this.tColumnValueTableAdapter.Connection;
            if (sqlConnection.State == ConnectionState.Closed)
            {
                sqlConnection.Open();
                closeConn = true;
            }

            this.tColumnValueTableAdapter.Transaction = sqlConnection.BeginTransaction();
            try
            {
                using (SqlCommand sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = tColumnValueTableAdapter.Connection;
                    sqlCommand.Transaction = tColumnValueTableAdapter.Transaction;
                    if (add)
                    {

                        // One row is inserted per value and per locale; a translation is used only
                        // for an enabled locale, otherwise the base text is used, so 3 values and
                        // 2 locales give 6 rows. The join on Localize = 1 relies on the column row
                        // having been saved first.
                        sqlCommand.CommandText = @"insert ColumnValueLoc (ColumnValueId,ColumnId,LocaleId,ColumnValue,ColumnValueShort)
                                        select
	                                        cv.iColumnValueId,
	                                        cv.liColumnId,
	                                        loc.iLocaleId,
	                                        isnull(l1.mLocalization,cv.mColumnValue),
	                                        isnull(l2.mLocalization,cv.ColumnValueShort)
                                        from tColumnValue cv
	                                        inner join tColumn c on c.iColumnId = cv.liColumnId and c.Localize = 1 and c.iColumnId = @ColumnId
	                                        cross join tLocale loc
	                                        left join tLocalization l1 on l1.sTable='tColumnValue' and l1.sAttribute='mColumnValue' and l1.iRecordId=cv.iColumnValueId and l1.iLocaleId=loc.iLocaleId and loc.bLocaleEnabled=1
	                                        left join tLocalization l2 on l2.sTable='tColumnValue' and l2.sAttribute='ColumnValueShort' and l2.iRecordId=cv.iColumnValueId and l2.iLocaleId=loc.iLocaleId and loc.bLocaleEnabled=1";

                    }
                    else
                    {
                        // Turning localization off removes every cached row of this column.
                        sqlCommand.CommandText = @"delete from ColumnValueLoc where ColumnId = @ColumnId";
                    }

                    sqlCommand.Parameters.AddWithValue("@ColumnId", this._customColumnId);
                    sqlCommand.ExecuteNonQuery();
                }
                tColumnValueTableAdapter.Transaction.Commit();
                tColumnValueTableAdapter.Transaction = null;

            }
            catch (Exception)
            {
                if (this.tColumnValueTableAdapter.Transaction != null)
                {
                    this.tColumnValueTableAdapter.Transaction.Rollback();
                    this.tColumnValueTableAdapter.Transaction = null;
                }
                if (closeConn)
                    sqlConnection.Close();

                throw;
            }
            if (closeConn && sqlConnection.State == ConnectionState.Open)
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Opens the value dialog on a new row added through the column's value binding source, so
        /// the row belongs to the current column.
        /// </summary>
        private void addValueButton_Click(object sender, EventArgs e)
        {
            CustomColumnValueForm form = new CustomColumnValueForm();

            form.tColumnValueBindingSource.DataSource = this.tColumnValueBindingSource;
            form.tHdSectionBindingSource.DataSource = customColumnDataSet;
            // Section choice is offered only when the column belongs to the ticket table.
            if (tableIndex == CustomColumn.TableIndex.HdTicket)
            {
                form.SectionSelectVisible = true;
                form.tHdSectionBindingSource.DataMember = "tHdSection";
            }
            else form.SectionSelectVisible = false;


            CustomColumnDataSet.tColumnValueRow input = (CustomColumnDataSet.tColumnValueRow)((DataRowView)form.tColumnValueBindingSource.AddNew()).Row;
            
            ColumnValueTreeNode node = (ColumnValueTreeNode)ValuesTree.SelectedNode;

            int parentID = 0;

            // With no selection the new value is placed at the top level; otherwise it becomes a
            // child of the selected value.
            if (node == null)
            {
                parentID = 0;
                input.SetParentValueNull();
            }
            else 
            {
                parentID = node.Id;
                input.SetParentRow(customColumnDataSet.tColumnValue.FindByiColumnValueId(parentID), ParentValueRelation); //"FK_tColumnValue_tColumnValue"
                input.ParentValue = parentID;
            }

            // The new value gets the highest order of all live values plus one, so it sorts last
            // among its siblings; orders 1, 2 and 5 give 6, and an empty table gives 1.
            double nOrder = double.MinValue;

            foreach (CustomColumnDataSet.tColumnValueRow r in customColumnDataSet.tColumnValue.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;

                if (r.nOrder > nOrder)
                    nOrder = r.nOrder;
            }

            input.nOrder = nOrder == double.MinValue ? 1 : nOrder + 1;
            input.liColumnId = _customColumnId;
            input.ColumnValueShort = Localization.Value;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The full value text starts out as a copy of the short name entered in the
                // dialog.
                input.mColumnValue = input.ColumnValueShort;
                input.EndEdit();
                form.tColumnValueBindingSource.EndEdit();

                LoadTreeData(ValuesTree.Nodes);
            }
            else
            {
                // Cancelling the dialog discards the row that AddNew created.
                form.tColumnValueBindingSource.CancelEdit();
            }
        }

        /// <summary>
        /// Enables the tree buttons from the selected node's position; with nothing selected they
        /// all stay off.
        /// </summary>
        void UpdateControls()
        {
            btnModify.Enabled = false;
            btnRemove.Enabled = false;
            btnMoveUp.Enabled = false;
            btnMoveDown.Enabled = false;
            btnLevelUp.Enabled = false;
            btnLevelDown.Enabled = false;

            ColumnValueTreeNode sel = ValuesTree.SelectedNode as ColumnValueTreeNode;

            if (sel != null)
            {
                btnModify.Enabled = true;
                btnRemove.Enabled = true;
                btnMoveUp.Enabled = sel.PrevNode != null;
                btnMoveDown.Enabled = sel.NextNode != null;
                btnLevelUp.Enabled = sel.Parent != null;
                // Level-down needs a previous sibling, because that sibling becomes the new
                // parent.
                btnLevelDown.Enabled = sel.PrevNode != null;
            }
        }


        private void removeValueButton_Click(object sender, EventArgs e)
        {
            ColumnValueTreeNode sel = ValuesTree.SelectedNode as ColumnValueTreeNode;

            if (sel == null) return;

            sel.RemoveRecursive(customColumnDataSet.tColumnValue);
            UpdateControls();
        }

        private void modifyValueButton_Click(object sender, EventArgs e)
        {
            // The cast relies on this button being enabled only when a value is selected.
            ModifyColumnValue(((ColumnValueTreeNode)ValuesTree.SelectedNode).Id);
            // The tree is rebuilt so edited texts appear; the selection is kept by LoadTreeData.
            LoadTreeData(ValuesTree.Nodes);
        }
        private void ModifyColumnValue(int columnValueId)
        {
            CustomColumnValueForm form = new CustomColumnValueForm();

            form.tColumnValueBindingSource.DataSource = this.tColumnValueBindingSource;
            form.tHdSectionBindingSource.DataSource = customColumnDataSet;
            form.tHdSectionBindingSource.DataMember = "tHdSection";
            if (tableIndex == CustomColumn.TableIndex.HdTicket)
                form.SectionSelectVisible = true;
            else form.SectionSelectVisible = false;

            // Moves the shared binding source to the value being edited, so the dialog shows and
            // edits that row.
            int index = form.tColumnValueBindingSource.Find("iColumnValueId", columnValueId);
            form.tColumnValueBindingSource.Position = index;

            bool end = false;
            // The dialog is shown again as long as committing the edit throws, so the user can
            // correct the input; cancel discards the edit.
            while (!end)
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        form.tColumnValueBindingSource.EndEdit();
                        end = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    form.tColumnValueBindingSource.CancelEdit();
                    end = true;
                }

            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            MoveColumnValue(-1);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            MoveColumnValue(1);
        }

        /// <summary>
        /// Swaps the order value of the selected value with its neighbour among the siblings (-1
        /// previous, 1 next); the rebuilt tree sorts by order, so the two trade places.
        /// </summary>
        private void MoveColumnValue(int direction)
        {
            if (direction == 0) return;

            ColumnValueTreeNode last = ValuesTree.SelectedNode as ColumnValueTreeNode;

            if (last == null)
                return;

            ColumnValueTreeNode next = (direction < 0 ? last.PrevNode : last.NextNode) as ColumnValueTreeNode;

            if (next == null)
                return;

            CustomColumnDataSet.tColumnValueRow lastRow = customColumnDataSet.tColumnValue.FindByiColumnValueId(last.Id);
            CustomColumnDataSet.tColumnValueRow nextRow = customColumnDataSet.tColumnValue.FindByiColumnValueId(next.Id);

            // Example: A has order 3 and B order 7; moving B up gives B 3 and A 7.
            double swap = lastRow.nOrder;
            lastRow.nOrder = nextRow.nOrder;
            nextRow.nOrder = swap;

            LoadTreeData(ValuesTree.Nodes);
        }

        private void typeCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null or non-string selection falls to the default case.
            switch (typeCombo.SelectedValue as string ?? "")
            {
                case "nvarchar":
                    // For nvarchar the value list follows the multiline box; the length controls
                    // are unlocked only for a new column.
                    this.groupBox1.Enabled = !multilineCheckBox.Checked;
                    if (Inserting)
                    {
                        this.maxCheckBox.Enabled = true; 
                        this.multilineCheckBox.Enabled = true;
                        this.lengthTextBox.Enabled = true;
                    }
                    break;
                case "int":
                    // int has no length or multiline, but may use a value list.
                    this.lengthTextBox.Enabled = this.maxCheckBox.Enabled = false;
                    this.multilineCheckBox.Enabled = false;
                    this.groupBox1.Enabled = true;
                    break;
                default:
                    this.lengthTextBox.Enabled = this.maxCheckBox.Enabled = this.groupBox1.Enabled = false;
                    this.multilineCheckBox.Enabled = false;
                    break;
            }
        }
        #endregion
        

        /// <summary>
        /// Saves the window layout that the constructor applies on the next opening.
        /// </summary>
        private void CustomColumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.CustomColumnForm = new Mimerex.FormConfiguration(this);
            Properties.Settings.Default.Save();
        }

        private void maxCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The length box is usable only for a new column without max length.
            lengthTextBox.Enabled = Inserting && !maxCheckBox.Checked;

            // Clearing the text makes FormClosing treat the length as null and, with max ticked,
            // store -1.
            if (maxCheckBox.Checked)
                lengthTextBox.Text = "";

        }

        /// <summary>
        /// A multiline text column gets no value list; FormClosing then removes any values.
        /// </summary>
        private void multilineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (multilineCheckBox.Checked)
            {
                groupBox1.Enabled = false;
            }
            else
            {
                groupBox1.Enabled = true;
            }

        }

        private void ValuesTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Moves the selected value up one level: its new parent is its current grandparent, or
        /// none if its parent is a top-level value.
        /// </summary>
        private void btnLevelUp_Click(object sender, EventArgs e)
        {
            ColumnValueTreeNode sel = ValuesTree.SelectedNode as ColumnValueTreeNode;

            if (sel == null)
                return;

            CustomColumnDataSet.tColumnValueRow row = customColumnDataSet.tColumnValue.FindByiColumnValueId(sel.Id);
            
            // Example: in A > B > C, moving C up makes it a child of A; moving B up makes it a
            // top-level value.
            ColumnValueTreeNode parent = (ColumnValueTreeNode)sel.Parent;
            if (parent != null)
                parent = (ColumnValueTreeNode)parent.Parent;

            if (parent != null)
            {
                row.ParentValue = parent.Id;
            }
            else
            {
                row.SetParentValueNull();
            }

            LoadTreeData(ValuesTree.Nodes);

        }

        /// <summary>
        /// Makes the selected value a child of its previous sibling; its place among the new
        /// siblings comes from its order value.
        /// </summary>
        private void btnLevelDown_Click(object sender, EventArgs e)
        {
            ColumnValueTreeNode sel = ValuesTree.SelectedNode as ColumnValueTreeNode;

            if (sel == null)
                return;

            CustomColumnDataSet.tColumnValueRow row = customColumnDataSet.tColumnValue.FindByiColumnValueId(sel.Id);

            ColumnValueTreeNode prev = (ColumnValueTreeNode)sel.PrevNode;
            if (prev != null)
            {
                row.ParentValue = prev.Id;
            }

            LoadTreeData(ValuesTree.Nodes);
        }

        private void descriptionTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (sender != null) ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The localize box is shown only for the custom ticket table, the one table where
        /// FormClosing keeps the flag.
        /// </summary>
        private void tableCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            localizeCheckBox.Visible = tableCombo.Text == "tHdTicketCust";
        }

        /// <summary>
        /// Localization needs a value list, so unticking the list also unticks and disables the
        /// localize box.
        /// </summary>
        private void useValueListCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (useValueListCheckBox.Checked)
                localizeCheckBox.Enabled = true;
            else
                localizeCheckBox.Checked = localizeCheckBox.Enabled = false;
        }

    }
}
