using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValnoRa;
using Xunit;
using static Mimerex.Tests.FormDriver;

namespace Mimerex.Tests
{
    /// <summary>
    /// Software profiles (/f swprofiles): the list, the profile dialog and its product list.
    /// </summary>
    public class SwProfileTests
    {
        /// <summary>
        /// The program's dialogs are shown modally and never disposed; the test disposes them, as
        /// Mono's finalizer cannot.
        /// </summary>
        static readonly System.Collections.Generic.List<Form> dialogs = new System.Collections.Generic.List<Form>();

        /// <summary>Answers the next modal window of the given type while the test's call is blocked in it.</summary>
        static void Answer(string typeName, Action<Form> answer)
        {
            // Only the program's own dialogs are kept for disposal; message boxes are left out.
            FormDriver.Answer(typeName, form => { if (typeName != "MessageBoxForm") dialogs.Add(form); answer(form); });
        }

        /// <summary>
        /// Products 1 "Editor" (valid) and 2 "Old OS" (an operating system, no longer valid), the
        /// subprofile "Base" (1) with Editor, and "Office" (2) with both products and Base.
        /// </summary>
        static SwProfileForm Open(SqlStandIn db)
        {
            // Each insert runs on a fresh database, so identity values start at 1 and the ids used
            // below refer to these rows.
            db.Exec("INSERT INTO tblCompany (txtName) VALUES (N'Acme')");
            db.Exec("INSERT INTO tblProductType (txtProductType) VALUES (N'Application')");
            db.Exec("INSERT INTO tblProduct (txtProductName, lintProductCategoryId, lintProductTypeId, lintProducerCompanyId, bolValid) VALUES (N'Editor', 2, 1, 1, 1)");
            db.Exec("INSERT INTO tblProduct (txtProductName, lintProductCategoryId, lintProductTypeId, lintProducerCompanyId, bolValid) VALUES (N'Old OS', 1, 1, 1, 0)");
            db.Exec("INSERT INTO tSwProfile (sSwProfile, bMemberSwProfile) VALUES (N'Base', 1)");
            db.Exec("INSERT INTO tSwProfile (sSwProfile, bMemberSwProfile) VALUES (N'Office', 0)");
            // Every link starts with presence 1, so a saved 2 or 3 can only come from the test.
            db.Exec("INSERT INTO tSwProfileProduct (liSwProfileId, liProductId, liSwPresenceId) VALUES (1, 1, 1)");
            db.Exec("INSERT INTO tSwProfileProduct (liSwProfileId, liProductId, liSwPresenceId) VALUES (2, 1, 1)");
            db.Exec("INSERT INTO tSwProfileProduct (liSwProfileId, liProductId, liSwPresenceId) VALUES (2, 2, 1)");
            db.Exec("INSERT INTO tSwProfileSwProfile (liSwProfileId, liMemberSwProfileId) VALUES (2, 1)");
            Settings.ConnectionString = db.ConnectionString;
            var form = new SwProfileForm(CultureInfo.GetCultureInfo(1033));
            form.Show();
            WaitForProductList(form);
            return form;
        }

        static void Select(DataGridView grid, int row)
        {
            // Selection and current cell are set separately; CurrentCell must be a visible cell,
            // or the grid throws.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        static object Scalar(SqlStandIn db, string sql)
        {
            using (var con = db.Open())
                return new SqlCommand(sql, con).ExecuteScalar();
        }

        static int Int(SqlStandIn db, string sql)
        {
            // Convert.ToInt32 turns a null scalar (no row) into 0, so a missing row reads like a
            // count of 0; DBNull throws.
            return Convert.ToInt32(Scalar(db, sql));
        }

        [Fact]
        public void EnterOnAnEmptyListOpensNothing()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                var form = new SwProfileForm(CultureInfo.GetCultureInfo(1033));
                form.Show();
                var grid = Field<DataGridView>(form, "dgvSwProfile");
                // The key as the grid raises it.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                // With no rows there is nothing to edit, so Enter must not open an edit dialog.
                Assert.Empty(Application.OpenForms.OfType<SwProfileEditForm>());
                // The product list is awaited before closing, so the test ends with no load still
                // running against the database.
                WaitForProductList(form);
                form.Close();
            }
        }

        [Fact]
        public void ProfileWithProductAndSubprofileIsSavedAndFound()
        {
            using (var db = new SqlStandIn())
            {
                var form = Open(db);
                // The handler is registered before the click that opens the modal dialog; that
                // click blocks until the handler closes it.
                Answer("SwProfileEditForm", dialog =>
                {
                    var name = Field<TextBox>(dialog, "tbProfName");
                    dialog.ActiveControl = name;
                    name.Text = "Developers";
                    // The product list opens modally from inside the edit dialog, so its handler
                    // is registered here, before tsbtnAddProduct.
                    Answer("SwProfileProductListForm", list =>
                    {
                        Select(Field<DataGridView>(list, "dgvProducts"), 0);
                        // Presence 2 differs from the default 1, so the saved row proves the
                        // chosen value reached the database.
                        Field<ComboBox>(list, "cbPresence").SelectedValue = 2;
                        Field<Button>(list, "btnOk").PerformClick();
                    });
                    Field<ToolStripButton>(dialog, "tsbtnAddProduct").PerformClick();
                    // The assertion below expects this to add Base as the subprofile.
                    Field<ToolStripButton>(dialog, "tsbtnAddProfile").PerformClick();
                    dialog.ActiveControl = Field<Button>(dialog, "btnOk");
                    Field<Button>(dialog, "btnOk").PerformClick();
                });
                Field<ToolStripButton>(form, "tsbtnAdd").PerformClick();
                // The queries below read the database directly, so nothing counts until the list
                // is saved.
                Field<ToolStripButton>(form, "tsbtnSave").PerformClick();
                form.Close();
                dialogs.ForEach(d => d.Dispose());

                Assert.Equal(2, Int(db, "SELECT pp.liSwPresenceId FROM tSwProfileProduct pp INNER JOIN tSwProfile p ON p.iSwProfileId = pp.liSwProfileId " +
                    "WHERE p.sSwProfile = N'Developers' AND pp.liProductId = 1"));
                Assert.Equal("Base", Scalar(db, "SELECT m.sSwProfile FROM tSwProfileSwProfile ps INNER JOIN tSwProfile p ON p.iSwProfileId = ps.liSwProfileId " +
                    "INNER JOIN tSwProfile m ON m.iSwProfileId = ps.liMemberSwProfileId WHERE p.sSwProfile = N'Developers'"));
            }
        }

        [Fact]
        public void PresenceSetsItsIdNameAndTheImageOfValidOrInvalidProducts()
        {
            using (var db = new SqlStandIn())
            {
                var form = Open(db);
                // Row 1 is expected to be Office, the profile holding both products.
                Select(Field<DataGridView>(form, "dgvSwProfile"), 1);
                Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Yellow, Color.Cyan, Color.Magenta };
                object[] invalid = null, valid = null;
                Answer("SwProfileEditForm", dialog =>
                {
                    // The image list is refilled with solid colours, index 0 red to 5 magenta, so
                    // each presence image can be told apart by its centre pixel.
                    var images = Field<ImageList>(dialog, "ilPresence").Images;
                    images.Clear();
                    foreach (var color in colors)
                    {
                        var image = new Bitmap(16, 16);
                        using (var g = Graphics.FromImage(image)) g.Clear(color);
                        images.Add(image);
                    }
                    var grid = Field<DataGridView>(dialog, "dgvProfileProduct");
                    Func<string, string, object[]> set = (product, presence) =>
                    {
                        Select(grid, grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["txtProductName"].Value == product).Index);
                        Field<ToolStripMenuItem>(dialog, presence).PerformClick();
                        // The bound DataRowView holds id, name and image whether or not the grid
                        // shows those columns.
                        var row = (DataRowView)grid.CurrentRow.DataBoundItem;
                        return new[] { row["liSwPresenceId"], row["sSwPresence"], row["binImage"] };
                    };
                    invalid = set("Old OS", "cmsPresenceReq");
                    valid = set("Editor", "cmsPresenceProh");
                    Field<Button>(dialog, "btnOk").PerformClick();
                });
                Field<ToolStripButton>(form, "tsbtnEdit").PerformClick();
                Field<ToolStripButton>(form, "tsbtnSave").PerformClick();
                form.Close();
                dialogs.ForEach(d => d.Dispose());

                // Required on the invalid Old OS: id 2, image 2 + 2; prohibited on the valid Editor: id 3, image 3 - 1.
                Assert.Equal(new object[] { 2, "Required" }, invalid.Take(2));
                Assert.Equal(colors[4].ToArgb(), ((Bitmap)invalid[2]).GetPixel(8, 8).ToArgb());
                Assert.Equal(new object[] { 3, "Prohibited" }, valid.Take(2));
                Assert.Equal(colors[2].ToArgb(), ((Bitmap)valid[2]).GetPixel(8, 8).ToArgb());
                // The saved links must match what the dialog showed: product 2 required (2),
                // product 1 prohibited (3).
                Assert.Equal(2, Int(db, "SELECT liSwPresenceId FROM tSwProfileProduct WHERE liSwProfileId = 2 AND liProductId = 2"));
                Assert.Equal(3, Int(db, "SELECT liSwPresenceId FROM tSwProfileProduct WHERE liSwProfileId = 2 AND liProductId = 1"));
            }
        }

        [Fact]
        public void DuplicateNameIsRefusedAndTheDialogStaysOpen()
        {
            using (var db = new SqlStandIn())
            {
                var form = Open(db);
                string warning = null;
                bool stayedOpen = false;
                Answer("SwProfileEditForm", dialog =>
                {
                    Field<TextBox>(dialog, "tbProfName").Text = "Base";
                    // The warning opens from inside OK, so its handler comes first, and its text
                    // is read before the box is closed.
                    Answer("MessageBoxForm", box => { warning = Field<string>(box, "msgbox_text"); box.Close(); });
                    Field<Button>(dialog, "btnOk").PerformClick();
                    // Read after OK returns; a refused name must leave the dialog visible.
                    stayedOpen = dialog.Visible;
                    Field<Button>(dialog, "btnCancel").PerformClick();
                });
                Field<ToolStripButton>(form, "tsbtnAdd").PerformClick();
                // Closing asks whether to save; No leaves the table with its two seeded profiles.
                Answer("MessageBoxForm", box => box.DialogResult = DialogResult.No);
                form.Close();
                dialogs.ForEach(d => d.Dispose());

                Assert.Equal(ValnoRa.Resources.Localization.DuplicitNameEnterUnique, warning);
                Assert.True(stayedOpen);
                Assert.Equal(2, Int(db, "SELECT COUNT(*) FROM tSwProfile"));
            }
        }

        [Fact]
        public void RemovingAProfileRemovesItsProductsAndItsUseAsSubprofile()
        {
            using (var db = new SqlStandIn())
            {
                var form = Open(db);
                // Row 0 is Base, which is also a member of Office.
                Select(Field<DataGridView>(form, "dgvSwProfile"), 0);
                Answer("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
                Field<ToolStripButton>(form, "tsbtnRemove").PerformClick();
                // Closed with Yes to saving while the database is out of reach: the error is
                // shown and the window stays open with its changes.
                Settings.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=mimerex;User ID=mimerex;Password=mimerex;Connect Timeout=2;";
                string error = null;
                AnswerYesThenNote(text => error = text);
                form.Close();
                Assert.StartsWith("Error: ", error);
                Assert.False(form.IsDisposed);
                // With the connection restored, the second close saves and disposes the form.
                Settings.ConnectionString = db.ConnectionString;
                Answer("MessageBoxForm", box => box.DialogResult = DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
                dialogs.ForEach(d => d.Dispose());

                // Removing Base drops its product link and its membership in Office, leaving only
                // Office's two product links.
                Assert.Equal("Office", Scalar(db, "SELECT sSwProfile FROM tSwProfile"));
                Assert.Equal(2, Int(db, "SELECT COUNT(*) FROM tSwProfileProduct WHERE liSwProfileId = 2"));
                Assert.Equal(2, Int(db, "SELECT COUNT(*) FROM tSwProfileProduct"));
                Assert.Equal(0, Int(db, "SELECT COUNT(*) FROM tSwProfileSwProfile"));
            }
        }
    }
}
