using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValnoRa;
using ValnoRa.Resources;
using Xunit;
using static Mimerex.Tests.FormDriver;

namespace Mimerex.Tests
{
    /// <summary>
    /// Custom columns (/f column): the list, a column with its value tree, and removal. The schema
    /// holds tHdTicketCust.Category (id 1, values Hardware/Printer and Software), CostCenter and
    /// tComputerCust.Room.
    /// </summary>
    public class CustomColumnsTests
    {
        /// <summary>
        /// 1033 is the LCID of en-US, so the forms show the English texts that the assertions
        /// compare against.
        /// </summary>
        static readonly CultureInfo English = CultureInfo.GetCultureInfo(1033);

        /// <summary>
        /// Searches child controls at every depth and takes the first match; a missing name throws
        /// instead of passing silently.
        /// </summary>
        static void Click(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Clicks OK as a user does: focusing it first, which validates the edited box.
        /// </summary>
        static void Ok(Form form)
        {
            // AcceptButton must be a Button here; any other IButtonControl makes the cast throw.
            var ok = (Button)form.AcceptButton;
            form.ActiveControl = ok;
            ok.PerformClick();
        }

        /// <summary>Returns the section that the value's dialog showed.</summary>
        static string EditValue(CustomColumnForm form, string button, string text)
        {
            // The answer is registered before the click because the click is what opens the value
            // dialog.
            string section = null;
            Answer("CustomColumnValueForm", dialog =>
            {
                // The section is read before anything is typed, so it is the one the dialog opened
                // on.
                section = dialog.Controls.Find("sectionCombo", true)[0].Text;
                dialog.Controls.Find("shortTextBox", true)[0].Text = text;
                Ok(dialog);
            });
            Click(form, button);
            return section;
        }

        /// <summary>
        /// Adds under the selected node, or at the top level when nothing is selected.
        /// </summary>
        static void AddValue(CustomColumnForm form, string text)
        {
            EditValue(form, "btnAdd", text);
        }

        /// <summary>
        /// Show raises Load and creates the controls, which the tests read and click.
        /// </summary>
        static CustomColumnForm Open(CustomColumnForm form)
        {
            form.Show();
            return form;
        }

        /// <summary>
        /// Each row comes back as its fields joined by ':'. A NULL prints as an empty string, so a
        /// row with no parent reads "C:".
        /// </summary>
        static List<string> Rows(SqlStandIn db, string sql)
        {
            var rows = new List<string>();
            using (var conn = new SqlConnection(db.ConnectionString))
            {
                conn.Open();
                using (var reader = new SqlCommand(sql, conn).ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join(":", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
            }
            return rows;
        }

        /// <summary>
        /// A null path clears the selection. Otherwise the path is matched against FullPath, so it
        /// uses the tree's separator, '/' in these tests. First throws when no node matches.
        /// </summary>
        static void Select(CustomColumnForm form, string path)
        {
            var tree = Field<TreeView>(form, "ValuesTree");
            tree.SelectedNode = path == null ? null : tree.Nodes.Cast<TreeNode>().SelectMany(Flatten).First(n => n.FullPath == path);
        }

        /// <summary>
        /// Pre-order: each node comes before its children.
        /// </summary>
        static IEnumerable<TreeNode> Flatten(TreeNode node)
        {
            return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Flatten));
        }

        [Fact]
        public void NewColumnWithValuesIsAddedToItsTableWithItsValueTree()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = Open(new CustomColumnForm("tHdTicketCust", English));
                // A new column in an empty table is offered the bare default name.
                Assert.Equal("myColumn", Field<TextBox>(form, "columnTextBox").Text);
                // Nothing is selected yet: the value buttons start disabled.
                Assert.All(new[] { "btnModify", "btnRemove", "btnMoveUp", "btnMoveDown", "btnLevelUp", "btnLevelDown" }, b => Assert.False(Field<Button>(form, b).Enabled));
                AddValue(form, "Red");
                // With Red selected, Dark is added beneath it and gets the path "Red/Dark".
                Select(form, "Red");
                Assert.True(Field<Button>(form, "btnModify").Enabled);
                AddValue(form, "Dark");
                Ok(form);

                Assert.True(form.IsDisposed);
                // COUNT would fail on a missing column, so "0" shows the column exists and holds
                // no values yet.
                Assert.Equal(new[] { "0" }, Rows(db, "SELECT COUNT([myColumn]) FROM tHdTicketCust"));
                Assert.Equal(new[] { "Red:Red", "Dark:Red/Dark" }, Rows(db, "SELECT v.ColumnValueShort, v.sPath FROM tColumnValue v INNER JOIN tColumn c ON c.iColumnId = v.liColumnId WHERE c.sColumn = 'myColumn' AND c.sTable = 'tHdTicketCust' ORDER BY v.nOrder"));
            }
        }

        [Fact]
        public void DefaultNameTakesTheNextNumber()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                // Both names are taken in tNodeCust, the table this form opens on.
                Rows(db, "INSERT INTO tColumn (sTable, sColumn, sType, nOrder) VALUES ('tNodeCust', 'myColumn', 'int', 4), ('tNodeCust', 'myColumn7', 'int', 5); SELECT 1");
                var form = Open(new CustomColumnForm(English));
                // The default is one past the highest number (7 + 1), not the first free number.
                Assert.Equal("myColumn8", Field<TextBox>(form, "columnTextBox").Text);
                form.Dispose();
            }
        }

        [Theory]
        [InlineData("", "ColumnNameIsEmpty")]
        [InlineData("my column", "ColumnContainsWhiteChar")]
        [InlineData("Category", "ColumnNameIsNotUnique")]
        public void BadNamesAreRefused(string name, string message)
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = Open(new CustomColumnForm("tHdTicketCust", English));
                var box = Field<TextBox>(form, "columnTextBox");
                // The box is focused first so that leaving it for OK validates the name.
                form.ActiveControl = box;
                box.Text = name;
                string shown = null;
                Answer("MessageBoxForm", b => { shown = Field<string>(b, "msgbox_text"); b.Close(); });
                Ok(form);

                Assert.Equal(Localization.ResourceManager.GetString(message), shown);
                Assert.False(form.IsDisposed);
                // The three schema columns are still the only ones, so a refused name writes
                // nothing.
                Assert.Equal(new[] { "3" }, Rows(db, "SELECT COUNT(*) FROM tColumn"));
                form.Dispose();
            }
        }

        [Fact]
        public void ValueLongerThanTheColumnIsRefused()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = Open(new CustomColumnForm("tHdTicketCust", English));
                var length = Field<MaskedTextBox>(form, "lengthTextBox");
                form.ActiveControl = length;
                // A length of 3 is set before "Long" (4 characters) is added, so the check runs at
                // OK, not when the value is added.
                length.Text = "3";
                AddValue(form, "Long");
                string shown = null;
                Answer("MessageBoxForm", b => { shown = Field<string>(b, "msgbox_text"); b.Close(); });
                Ok(form);

                Assert.Equal(Localization.MaxLengthExceeded, shown);
                Assert.False(form.IsDisposed);
                // The schema's columns hold ids 1 to 3, so values of a new column would carry a
                // higher id.
                Assert.Empty(Rows(db, "SELECT * FROM tColumnValue WHERE liColumnId > 3"));
                form.Dispose();
            }
        }

        [Fact]
        public void MovesSetTheOrderAndParentsThatAreSaved()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = Open(new CustomColumnForm("tNodeCust", English));
                foreach (var value in new[] { "A", "B", "C" })
                {
                    // Selection is cleared each time so that A, B and C are all added at the top
                    // level.
                    Select(form, null);
                    AddValue(form, value);
                }
                // Steps: A,B,C become A,C,B; then B becomes C's child; then A moves below C; D is
                // added under C/B and then lifted to sit beside B.
                Select(form, "C");
                Click(form, "btnMoveUp");
                Select(form, "B");
                Click(form, "btnLevelDown");
                Select(form, "A");
                Click(form, "btnMoveDown");
                Select(form, "C/B");
                AddValue(form, "D");
                Select(form, "C/B/D");
                Click(form, "btnLevelUp");
                Ok(form);

                // nOrder follows the tree from top to bottom, and a top-level value has no parent.
                Assert.Equal(new[] { "C:", "B:C", "D:C", "A:" }, Rows(db, "SELECT v.ColumnValueShort, p.ColumnValueShort FROM tColumnValue v INNER JOIN tColumn c ON c.iColumnId = v.liColumnId LEFT JOIN tColumnValue p ON p.iColumnValueId = v.ParentValue WHERE c.sTable = 'tNodeCust' ORDER BY v.nOrder"));
            }
        }

        [Fact]
        public void ModifiedAndRemovedValuesAreSaved()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = Open(new CustomColumnForm(1, English));
                Select(form, "Software");
                // The dialog opens on the value's own section, which is saved back as id 2.
                Assert.Equal("Software", EditValue(form, "btnModify", "Apps"));
                Select(form, "Hardware");
                // Removing Hardware also removes its child Printer, so only Apps remains.
                Click(form, "btnRemove");
                Ok(form);

                Assert.Equal(new[] { "Apps:Apps:2" }, Rows(db, "SELECT ColumnValueShort, sPath, liHdSectionId FROM tColumnValue WHERE liColumnId = 1"));
            }
        }

        [Fact]
        public void LocalisationFillsAndEmptiesTheCache()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                // Both passes run on one database, so the second pass must also empty what the
                // first filled.
                foreach (var localize in new[] { true, false })
                {
                    var form = Open(new CustomColumnForm(1, English));
                    Field<CheckBox>(form, "localizeCheckBox").Checked = localize;
                    Ok(form);
                    Assert.Equal(new[] { localize ? "18" : "0" }, Rows(db, "SELECT COUNT(*) FROM ColumnValueLoc WHERE ColumnId = 1"));
                }
            }
        }

        [Fact]
        public void ListFiltersByTableOpensAndRemovesAColumn()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = new CustomColumnsForm(English);
                form.Show();
                var combo = Field<ComboBox>(form, "tableCombo");
                var grid = Field<DataGridView>(form, "grid");
                // All three schema columns are listed.
                Assert.Equal(3, grid.Rows.Count);
                combo.SelectedValue = "tHdTicketCust";
                Assert.Equal(2, grid.Rows.Count);
                combo.SelectedValue = Localization.AllTables;
                Assert.Equal(3, grid.Rows.Count);
                combo.SelectedValue = "tComputerCust";
                Assert.Equal("Room", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);

                // The handler is called directly with row 0, the Room row under the tComputerCust
                // filter.
                form.GetType().GetMethod("grid_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                var opened = Application.OpenForms.OfType<CustomColumnForm>().Single();
                Assert.Equal("Room", Field<TextBox>(opened, "columnTextBox").Text);
                Assert.Equal("tComputerCust", Field<ComboBox>(opened, "tableCombo").Text);
                opened.Dispose();

                grid.Rows[0].Selected = true;
                Answer("MessageBoxForm", b => b.DialogResult = DialogResult.Yes);
                Click(form, "btnRemove");
                // The filter is reset to All tables so the count covers every table.
                combo.SelectedValue = Localization.AllTables;

                Assert.Equal(2, grid.Rows.Count);
                // Removing a column marks its tColumn row and drops it from its table, so
                // selecting it fails.
                Assert.Equal(new[] { "3" }, Rows(db, "SELECT Removed FROM tColumn WHERE sColumn = 'Room'"));
                Assert.Throws<SqlException>(() => Rows(db, "SELECT Room FROM tComputerCust"));

                // Of two columns, one cannot be dropped (an index uses it): neither is removed,
                // the list shows both again, and the error is shown.
                Rows(db, "CREATE INDEX IX_CostCenter ON tHdTicketCust (CostCenter); SELECT 1");
                // Only Category and CostCenter are left, and both get selected.
                grid.SelectAll();
                string error = null;
                // The confirmation is answered Yes, then the error text that follows is captured.
                AnswerYesThenNote(text => error = text);
                Click(form, "btnRemove");
                Assert.Contains("CostCenter", error);
                Assert.Equal(2, grid.Rows.Count);
                // Category can still be queried, so it was not dropped even though it alone could
                // have been.
                Assert.Equal(new[] { "0" }, Rows(db, "SELECT COUNT(Category) FROM tHdTicketCust"));
                Assert.Equal(new[] { "0" }, Rows(db, "SELECT COUNT(Removed) FROM tColumn WHERE sTable = 'tHdTicketCust'"));
                form.Close();
            }
        }
    }
}
