using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Mimerex.Admin;
using Mimerex.Monitoring.Protocol;
using ValnoRa;
using Xunit;
using static Mimerex.Tests.FormDriver;

namespace Mimerex.Tests
{
    /// <summary>
    /// Options of monitoring (/f options) and languages (/f languages), each saved and read back.
    /// </summary>
    public class OptionsLanguagesTests
    {
        /// <summary>
        /// The settings dialog, a reopened dialog and the agent installer's static values all work
        /// against one fresh database, so this checks the whole round trip.
        /// </summary>
        [Fact]
        public void OptionsAreSavedAndTheAgentInstallationReadsThem()
        {
            using (var db = new SqlStandIn())
            {
                // Forms read the connection string from this static, so it must be set before any
                // form is constructed.
                Settings.ConnectionString = db.ConnectionString;
                var form = new SettingsForm(null, CultureInfo.GetCultureInfo(1033));
                form.Show();
                var password = Field<TextBox>(form, "txtPassword");
                // The password box is enabled only once the shared-secret method is chosen; both
                // states are checked before anything is typed into it.
                Assert.False(password.Enabled);
                Field<TextBox>(form, "txtServerAddress").Text = "mon.example.com:8443";
                Field<ComboBox>(form, "cmbMethod").SelectedIndex = (int)AuthenticationMethods.SharedSecret;
                Assert.True(password.Enabled);
                password.Text = "s3cret";
                Field<Button>(form, "btnOK").PerformClick();
                // A disposed form shows that OK both saved and closed, rather than staying open on
                // an error.
                Assert.True(form.IsDisposed);

                var again = new SettingsForm(null, CultureInfo.GetCultureInfo(1033));
                again.Show();
                Assert.Equal("mon.example.com:8443", Field<TextBox>(again, "txtServerAddress").Text);
                // Cancel leaves the saved values as they are, so the installer reads what the
                // first dialog wrote.
                Field<Button>(again, "btnCancel").PerformClick();

                // The form is never shown; the assertions below read statics this constructor is
                // expected to fill from the saved options.
                new InstallAgentForm("agent.msi", true).Dispose();
                Assert.Equal("mon.example.com:8443", InstallAgentForm.ServerAddress);
                Assert.Equal(AuthenticationMethods.SharedSecret, InstallAgentForm.AuthenticationMethod);
                Assert.Equal("s3cret", InstallAgentForm.AuthPassword);
            }
        }

        static DataGridViewRow Row(LocaleForm form, int lcid)
        {
            // Single throws when the id has no row or more than one, so a missing or repeated
            // language fails here.
            return Field<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["idColumn"].Value == lcid);
        }

        [Fact]
        public void LanguagesTickedAreSavedAndShownAgain()
        {
            using (var db = new SqlStandIn())
            {
                Settings.ConnectionString = db.ConnectionString;
                using (var conn = new SqlConnection(db.ConnectionString))
                {
                    conn.Open();
                    // Start from a known state with only 1033 enabled, so the ticks below switch
                    // two languages on and one off.
                    new SqlCommand("UPDATE tLocale SET bLocaleEnabled = CASE WHEN iLocaleId = 1033 THEN 1 ELSE 0 END", conn).ExecuteNonQuery();
                }
                var form = new LocaleForm(CultureInfo.GetCultureInfo(1033));
                form.Show();
                Row(form, 1029).Cells["enabledColumn"].Value = true;
                Row(form, 1031).Cells["enabledColumn"].Value = true;
                Row(form, 1033).Cells["enabledColumn"].Value = false;
                Field<Button>(form, "saveButton").PerformClick();
                form.Close();

                // A new form reads the database again, so the values checked are the saved ones
                // and not the old grid's.
                var again = new LocaleForm(CultureInfo.GetCultureInfo(1033));
                again.Show();
                Assert.Equal(new object[] { true, true, false }, new[] { 1029, 1031, 1033 }.Select(id => Row(again, id).Cells["enabledColumn"].Value));
                again.Close();
            }
        }
    }
}
