using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValnoRa;
using Xunit;
using static Mimerex.Tests.FormDriver;

namespace Mimerex.Tests
{
    /// <summary>
    /// Opening hours (/f openinghours): the list window, its exceptions and the exception dialog.
    /// </summary>
    public class OpeningHoursTests
    {
        [Fact]
        public void OpeningHoursWithExceptionIsSavedAndFound()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                // Opened with null as the first argument.
                var form = new OpeningHoursListForm(null, CultureInfo.GetCultureInfo(1033));
                form.Show();
                Field<ToolStripButton>(form, "addButton").PerformClick();
                var grid = Field<DataGridView>(form, "Grid");
                // Add starts editing a name cell in the new row.
                grid.EditingControl.Text = "Office";
                grid.EndEdit();
                bool failed = false;
                // Any message box during the saves counts as a failure.
                var guard = Answer("MessageBoxForm", box => { failed = true; box.Close(); });
                // Saved first: the exceptions then follow the id the database gave.
                Field<Button>(form, "saveButton").PerformClick();
                Field<ToolStripButton>(form, "exceptionsButton").PerformClick();
                var exceptions = Field<OpeningHoursExceptionListForm>(form, "exceptionListForm");
                // Focus moves from the notes to OK, so the notes are validated before the click.
                Answer("OpeningHoursExceptionForm", dialog =>
                {
                    var notes = Field<TextBox>(dialog, "NotesEdit");
                    dialog.ActiveControl = notes;
                    notes.Text = "Christmas";
                    var ok = Field<Button>(dialog, "OKButton");
                    dialog.ActiveControl = ok;
                    ok.PerformClick();
                });
                // Opens the exception dialog to insert a new exception.
                Field<ToolStripButton>(exceptions, "toolStripButton1").PerformClick();
                Field<Button>(form, "saveButton").PerformClick();
                // Sorted by name, the new row is edited where the sort puts it and stays current
                // when its name moves it.
                grid.Sort(grid.Columns["nameColumn"], ListSortDirection.Ascending);
                Field<ToolStripButton>(form, "addButton").PerformClick();
                grid.EditingControl.Text = "Zulu";
                // Enter commits the edit while the sort order stays active.
                Press(grid, Keys.Enter);
                Assert.Equal("Zulu", ((DataRowView)grid.CurrentRow.DataBoundItem)["sOpeningHours"]);
                // A name typed, then Add clicked at once: each name stays in its own row.
                Field<ToolStripButton>(form, "addButton").PerformClick();
                grid.EditingControl.Text = "Night";
                // Add is clicked again while "Night" is still being edited.
                Field<ToolStripButton>(form, "addButton").PerformClick();
                grid.EditingControl.Text = "Extra";
                Field<Button>(form, "saveButton").PerformClick();
                guard.Dispose();
                Assert.False(failed);
                form.Close();

                using (var conn = new SqlConnection(db.ConnectionString))
                {
                    conn.Open();
                    var found = new SqlCommand("SELECT h.sOpeningHours FROM tOpeningHoursException e INNER JOIN tOpeningHours h ON h.iOpeningHoursId = e.liOpeningHoursId WHERE e.mNotes = @notes", conn);
                    found.Parameters.AddWithValue("@notes", "Christmas");
                    Assert.Equal("Office", found.ExecuteScalar());
                    // All four names are saved, so none was lost or overwritten by the next Add.
                    Assert.Equal(4, Convert.ToInt32(new SqlCommand("SELECT COUNT(*) FROM tOpeningHours WHERE sOpeningHours IN ('Office', 'Zulu', 'Night', 'Extra')", conn).ExecuteScalar()));
                }
            }
        }

        /// <summary>
        /// The parent row is added and committed so the child source has a current row to follow
        /// through the relation.
        /// </summary>
        static BindingSource NewException(OpeningHoursDataSet data)
        {
            var parents = new BindingSource(data, "tOpeningHours");
            parents.AddNew();
            parents.EndEdit();
            return new BindingSource(parents, "FK_tOpeningHoursException_liOpeningHoursId");
        }

        [Fact]
        public void ExceptionDialogRefusesAnEndNotAfterTheStartAndMovesIt()
        {
            var source = NewException(new OpeningHoursDataSet());
            var row = (DataRowView)source.AddNew();
            // Start and end are the same moment, so the end is not after the start.
            row["dFrom"] = row["dTo"] = new DateTime(2024, 12, 24, 8, 0, 0);
            var dialog = new OpeningHoursExceptionForm(source);
            dialog.Show();
            var from = Field<DateTimePicker>(dialog, "FromDateTime");
            dialog.ActiveControl = from;
            bool warned = false;
            Answer("MessageBoxForm", box => { warned = true; box.Close(); });
            // The user leaves the start for OK.
            dialog.ActiveControl = Field<Button>(dialog, "OKButton");

            Assert.True(warned);
            // Focus stays on the start, so the user cannot leave it with a bad end.
            Assert.Same(from, dialog.ActiveControl);
            // The end is moved to one minute after the start.
            Assert.Equal(from.Value.AddMinutes(1), (DateTime)row["dTo"]);
            dialog.Close();
        }

        [Fact]
        public void CancelledInsertLeavesNoRow()
        {
            var data = new OpeningHoursDataSet();
            var list = new OpeningHoursExceptionListForm(NewException(data));
            bool changed = false;
            list.Changed += (s, e) => changed = true;
            list.Show();
            Answer("OpeningHoursExceptionForm", dialog => Field<Button>(dialog, "CancelButton2").PerformClick());
            Field<ToolStripButton>(list, "toolStripButton1").PerformClick();

            // Cancelling the dialog removes the row it added and does not raise Changed.
            Assert.Equal(0, data.Tables["tOpeningHoursException"].Rows.Count);
            Assert.False(changed);
            list.Dispose();
        }
    }
}
