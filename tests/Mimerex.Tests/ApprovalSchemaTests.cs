using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValnoRa;
using ValnoRa.Resources;
using Xunit;
using static Mimerex.Tests.FormDriver;

namespace Mimerex.Tests
{
    /// <summary>
    /// Approval schemas (/f approvalschemas): the window on the SQL Server stand-in, driven through
    /// its own handlers, and what its Save leaves in the database.
    /// </summary>
    public class ApprovalSchemaTests
    {
        /// <summary>Answers the next modal window of the given type while the caller blocks in it.</summary>
        static void Answer(string typeName, Action<Form> answer)
        {
            // OK is set after the answer has filled in the fields, so the blocked caller sees the
            // dialog as accepted.
            FormDriver.Answer(typeName, form => { answer(form); form.DialogResult = DialogResult.OK; });
        }

        /// <summary>Opens the window, lets it work, saves and closes it.</summary>
        static void InWindow(SqlStandIn db, Action<ApprovalSchemaForm> work)
        {
            Settings.ConnectionString = db.ConnectionString;
            var form = new ApprovalSchemaForm(CultureInfo.GetCultureInfo(1033));
            try
            {
                form.Show();
                // Lets the window finish loading before the work starts.
                Application.DoEvents();
                work(form);
                // Save runs after the work so the database shows its result, and the window is
                // closed in finally even when an assertion fails.
                Field<Button>(form, "saveButton").PerformClick();
            }
            finally
            {
                form.Close();
            }
        }

        static void Select(DataGridView grid, params int[] rows)
        {
            // Cleared first so that only the given rows end up selected.
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
        }

        static List<string> Rows(SqlStandIn db, string sql)
        {
            var rows = new List<string>();
            using (var con = db.Open())
            using (var reader = new SqlCommand(sql, con).ExecuteReader())
            {
                while (reader.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString())));
            }
            return rows;
        }

        /// <summary>
        /// Column order of each row: order, manager, top manager, role name, custom, requester,
        /// auto-approve by requester, expiration hours. The LEFT JOIN gives an empty role for steps
        /// that have none.
        /// </summary>
        const string Steps = "SELECT i.iApprovalSchemaItemOrder, i.bApprovalSchemaItemAuthorityManagerOfUser, i.bApprovalSchemaItemAuthorityRootManagerOfUser, r.sRole, i.sCustom, i.AuthorityRequester, i.AutoApproveByRequester, i.nExpirationHours " +
            "FROM tApprovalSchemaItem i JOIN tApprovalSchema s ON s.iApprovalSchemaId = i.liApprovalSchemaItemApprovalSchemaId LEFT JOIN tRole r ON r.iRoleId = i.liApprovalSchemaItemAuthorityRoleId ";

        [Fact]
        public void NewSchemaWithEveryKindOfStepIsSaved()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec("INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('Access'), ('Zeta')");
                InWindow(db, form =>
                {
                    // Sorted by name: the new schema stays current where its name puts it.
                    var grid = Field<DataGridView>(form, "masterGrid");
                    grid.Sort(grid.Columns["sApprovalSchemaDataGridViewTextBoxColumn"], System.ComponentModel.ListSortDirection.Ascending);
                    Call(form, "OnAddSchema");
                    Field<TextBox>(form, "nameEdit").Text = "Purchase";
                    // WriteValue pushes the text to the bound row without the box losing focus.
                    Field<TextBox>(form, "nameEdit").DataBindings[0].WriteValue();
                    Field<TextBox>(form, "descriptionEdit").Text = "Over 1000";
                    Field<TextBox>(form, "descriptionEdit").DataBindings[0].WriteValue();
                    Call(form, "OnAddManagerStep");
                    Call(form, "OnAddTopManagerStep");
                    // The answer is registered before the call that opens the modal dialog,
                    // because that call blocks until the dialog closes. Position 2 is the third
                    // role, which is saved as Purchasing.
                    Answer("SelectRole", d =>
                    {
                        Field<BindingSource>(d, "tRoleBindingSource").Position = 2;
                        Field<CheckBox>(d, "autoApproveByRequesterCheck").Checked = true;
                    });
                    Call(form, "OnAddGroupStep");
                    Answer("TextInputForm", d => Field<TextBox>(d, "valueEdit").Text = "Finance");
                    Call(form, "OnAddCustomStep");
                    Call(form, "requesterStepToolStripMenuItem_Click");
                    // A name typed, then Add clicked at once: each name stays with its schema.
                    var add = ((ToolStrip)form.Controls.Find("masterToolStrip", true)[0]).Items[0];
                    add.PerformClick();
                    Field<TextBox>(form, "nameEdit").Text = "One";
                    add.PerformClick();
                    Field<TextBox>(form, "nameEdit").Text = "Two";
                    Field<TextBox>(form, "nameEdit").DataBindings[0].WriteValue();
                });
                // New schemas are saved with AutoApproveStepsSameApprover True and an empty
                // description.
                Assert.Equal(new[] { "Access||True", "One||True", "Purchase|Over 1000|True", "Two||True", "Zeta||True" }, Rows(db, "SELECT sApprovalSchema, mApprovalSchemaDescription, AutoApproveStepsSameApprover FROM tApprovalSchema ORDER BY 1"));
                // The steps are numbered 1 to 5 in the order they were added: manager, top
                // manager, role with auto-approve, custom "Finance", requester.
                Assert.Equal(new[] { "1|True|False|||False|False|", "2|False|True|||False|False|", "3|False|False|Purchasing||False|True|", "4|False|False||Finance|False|False|", "5|False|False|||True|False|" },
                    Rows(db, Steps + "WHERE s.sApprovalSchema = 'Purchase' ORDER BY 1"));
            }
        }

        [Fact]
        public void StepsAreAddedAfterTheLastAndMovedKeepingTheGaps()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('S');
                    INSERT INTO tApprovalSchemaItem (liApprovalSchemaItemApprovalSchemaId, iApprovalSchemaItemOrder, bApprovalSchemaItemAuthorityManagerOfUser) VALUES (1, 10, 1), (1, 20, 0), (1, 35, 0)");
                InWindow(db, form =>
                {
                    var grid = Field<DataGridView>(form, "detailGrid");
                    // Each row is shown as id:order, and a step that has not been saved yet has id
                    // -1.
                    Func<string> orders = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[2].Value));
                    Call(form, "OnAddManagerStep");
                    // A new step comes after the last one: 35 + 1 = 36.
                    Assert.Equal("1:10,2:20,3:35,-1:36", orders());
                    Select(grid, 1, 2);
                    Call(form, "OnMoveUp");
                    // The first and last orders stay 10 and 35, and the two gaps move with their
                    // steps: 10 + 15 = 25, 25 + 10 = 35.
                    Assert.Equal("2:10,3:25,1:35,-1:36", orders());
                    // The moved rows stay selected at their new indexes.
                    Assert.Equal(new[] { 0, 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i));
                    Select(grid, 0);
                    Call(form, "OnMoveDown");
                    Assert.Equal("3:10,2:25,1:35,-1:36", orders());
                });
                // By id, the steps are 1 at 35, 2 at 25, 3 at 10, and the new step at 36.
                Assert.Equal(new[] { "35", "25", "10", "36" }, Rows(db, "SELECT iApprovalSchemaItemOrder FROM tApprovalSchemaItem ORDER BY iApprovalSchemaItemId"));
            }
        }

        [Fact]
        public void CopyKeepsTheStepsAndSettings()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema, mApprovalSchemaDescription, AutoApproveStepsSameApprover) VALUES ('Std', 'Two steps', 0);
                    INSERT INTO tApprovalSchemaItem (liApprovalSchemaItemApprovalSchemaId, iApprovalSchemaItemOrder, liApprovalSchemaItemAuthorityRoleId, nExpirationHours, AutoApproveByRequester) VALUES (1, 10, 1, 48, 1);
                    INSERT INTO tApprovalSchemaItem (liApprovalSchemaItemApprovalSchemaId, iApprovalSchemaItemOrder, sCustom) VALUES (1, 20, 'Finance')");
                InWindow(db, form =>
                {
                    Select(Field<DataGridView>(form, "masterGrid"), 0);
                    Call(form, "OnCopySchema");
                });
                string copy = string.Format(Localization.CopyOf, "Std");
                Assert.Equal(new[] { copy + "|Two steps|False", "Std|Two steps|False" }, Rows(db, "SELECT sApprovalSchema, mApprovalSchemaDescription, AutoApproveStepsSameApprover FROM tApprovalSchema ORDER BY 1"));
                // The copy must match the original step for step, including the role, the 48
                // expiration hours and auto-approve.
                Assert.Equal(Rows(db, Steps + "WHERE s.sApprovalSchema = 'Std' ORDER BY 1"), Rows(db, Steps + "WHERE s.sApprovalSchema = '" + copy + "' ORDER BY 1"));
            }
        }

        [Fact]
        public void StepKeepsOnlyTheApproverChosenInItsProperties()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('S');
                    INSERT INTO tApprovalSchemaItem (liApprovalSchemaItemApprovalSchemaId, iApprovalSchemaItemOrder, bApprovalSchemaItemAuthorityManagerOfUser) VALUES (1, 1, 1)");
                InWindow(db, form =>
                {
                    Select(Field<DataGridView>(form, "detailGrid"), 0);
                    Answer("ApprovalSchemaItemForm", d => Field<RadioButton>(d, "RequesterRadio").Checked = true);
                    Call(form, "OnProperties");
                });
                // Choosing Requester clears the manager flag, so only one approver kind remains.
                Assert.Equal(new[] { "1|False|False|||True|False|" }, Rows(db, Steps));
            }
        }

        [Fact]
        public void ReplaceMovesTheTicketStatesToTheCopyAndRemovesTheOriginal()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('Std');
                    INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('Other');
                    INSERT INTO tApprovalSchemaItem (liApprovalSchemaItemApprovalSchemaId, iApprovalSchemaItemOrder, bApprovalSchemaItemAuthorityManagerOfUser) VALUES (1, 1, 1);
                    INSERT INTO TicketType (TicketType) VALUES ('Request');
                    INSERT INTO TicketState (TicketTypeId, TicketState, TicketStateBehaviorId, IsApprovalState, ApprovalAutoStart, ApprovalSchemaId) VALUES (1, 'Approval', 2, 1, 1, 1)");
                InWindow(db, form =>
                {
                    // The selected schema is replaced, while the grid's current row is another.
                    var grid = Field<DataGridView>(form, "masterGrid");
                    // CurrentCell must be a visible cell, because setting a hidden one throws.
                    grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Select(grid, 0);
                    Call(form, "OnReplaceSchema");
                });
                string copy = string.Format(Localization.CopyOf, "Std");
                Assert.Equal(new[] { copy, "Other" }, Rows(db, "SELECT sApprovalSchema FROM tApprovalSchema WHERE dApprovalSchemaRemoved IS NULL ORDER BY 1"));
                // The ticket state now points at the copy, not at the removed original.
                Assert.Equal(new[] { copy }, Rows(db, "SELECT s.sApprovalSchema FROM TicketState t JOIN tApprovalSchema s ON s.iApprovalSchemaId = t.ApprovalSchemaId"));
                Assert.Equal(new[] { "1|True|False|||False|False|" }, Rows(db, Steps + "WHERE s.sApprovalSchema = '" + copy + "'"));
            }
        }

        [Fact]
        public void DefaultOfAnActiveAutoStartStateIsNotRemoved()
        {
            using (var db = new SqlStandIn())
            {
                // The second state is already removed, so it does not stop 'Free' from being
                // removed.
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('Default'), ('Free');
                    INSERT INTO TicketType (TicketType) VALUES ('Request');
                    INSERT INTO TicketState (TicketTypeId, TicketState, TicketStateBehaviorId, IsApprovalState, ApprovalAutoStart, ApprovalSchemaId, Removed) VALUES (1, 'Approval', 2, 1, 1, 1, NULL), (1, 'Old approval', 2, 1, 1, 2, GETDATE())");
                string message = null;
                InWindow(db, form =>
                {
                    var grid = Field<DataGridView>(form, "masterGrid");
                    Assert.NotNull(grid[0, 0].FormattedValue);
                    Assert.Equal(Localization.DefaultFor + Environment.NewLine + "Request/Approval", grid[0, 0].ToolTipText);
                    // Both schemas are selected, but only 'Default' is kept; the message names it
                    // together with its type and state.
                    Select(grid, 0, 1);
                    Answer("MessageBoxForm", box => message = Field<string>(box, "msgbox_text"));
                    Call(form, "OnRemoveSchema");
                });
                Assert.Equal(string.Format(Localization.ApprovalSchemaInUse, "Default") + "\r\n\"Request/Approval\".", message);
                Assert.Equal(new[] { "Default" }, Rows(db, "SELECT sApprovalSchema FROM tApprovalSchema WHERE dApprovalSchemaRemoved IS NULL"));
            }
        }

        [Fact]
        public void SchemaUsedByTicketsKeepsItsSteps()
        {
            using (var db = new SqlStandIn())
            {
                db.Exec(@"INSERT INTO tApprovalSchema (sApprovalSchema) VALUES ('Used'), ('Open');
                    INSERT INTO tHdTicket (sHdTicket, liHdTicketApprovalSchemaId) VALUES ('Laptop', 1)");
                string message = null;
                InWindow(db, form =>
                {
                    var grid = Field<DataGridView>(form, "masterGrid");
                    var source = Field<BindingSource>(form, "masterSource");
                    Assert.NotNull(grid[1, 0].FormattedValue);
                    Assert.Equal(Localization.AlreadyUsedByTickets, grid[1, 0].ToolTipText);
                    // A schema that tickets use is read-only: the name box and the step toolbar
                    // are disabled.
                    Assert.False(Field<TextBox>(form, "nameEdit").Enabled || Field<ToolStrip>(form, "detailToolStrip").Enabled);
                    // A step added to a schema that tickets start to use before Save is dropped.
                    source.Position = 1;
                    Assert.True(Field<ToolStrip>(form, "detailToolStrip").Enabled);
                    Call(form, "OnAddManagerStep");
                    // A ticket starts using the schema after the step was added but before the
                    // Save in InWindow.
                    db.Exec("INSERT INTO tHdTicket (sHdTicket, liHdTicketApprovalSchemaId) VALUES ('Phone', 2)");
                    // The box comes up during that Save, so the answer is registered here.
                    Answer("MessageBoxForm", box => message = Field<string>(box, "msgbox_text"));
                });
                Assert.Contains("Open", message);
                Assert.Empty(Rows(db, "SELECT * FROM tApprovalSchemaItem"));
            }
        }
    }
}
