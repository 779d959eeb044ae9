/*
 * Entry point of the admin tool: reads command-line switches into Settings, sets the culture, then
 * opens the window named by the start function or runs a report-view update without a window. Each
 * switch token is followed by its value, tracked by a small state machine. Two static helpers are
 * meant for other forms: a Ctrl+A/Ctrl+Backspace key handler for text boxes and a grid hook that
 * keeps an edited row selected after re-sorting.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using System.Data;
using System.Data.SqlClient;
using Mimerex.Hd;

namespace ValnoRa
{
  static class Program
  {
    /// <summary>
    /// Main entry point for application
    /// </summary>
    [STAThread]
    static void Main(string[] arguments)
    {
      //Command line parsing loop
      CommandLineParseState commandLineParseState = CommandLineParseState.Begin;

      // A token starting with / or - picks a switch (case-insensitive) and the next token is its
      // value, e.g. "-f options /locale 1033" sets StartFunction to "options" and Locale to
      // "1033".
      for (int i = 0; i < arguments.Length; ++i)
      {
        switch (commandLineParseState)
        {
          case CommandLineParseState.Begin: // Get command
            {
              // After a bad token the state stays Begin, so the following token is again read as a
              // switch.
              if (arguments[i].Length > 0 && (arguments[i][0] == '/' || arguments[i][0] == '-'))
              {
                switch (arguments[i].Substring(1).ToLower())
                {
                  case "f":
                    commandLineParseState = CommandLineParseState.Function;
                    break;
                  case "connectionstring":
                    commandLineParseState = CommandLineParseState.ConnectionString;
                    break;
                  case "locale":
                    commandLineParseState = CommandLineParseState.Locale;
                    break;
                  default:
                    InvalidCommand();
                    break;
                }
              }
              else
                InvalidCommand();
              break;
            }
          case CommandLineParseState.Locale:
            {
              Settings.Locale = arguments[i];
              commandLineParseState = CommandLineParseState.Begin;
              break;
            }
          case CommandLineParseState.ConnectionString:
            {
              // If assigning the connection string throws, the error is shown and Main returns
              // before any window opens.
              try
              {
                Settings.ConnectionString = arguments[i];
                commandLineParseState = CommandLineParseState.Begin;
              }
              catch (Exception ex)
              {
                MessageBox.Show("Connection string error: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
              break;
            }
          case CommandLineParseState.Function:
            {
              Settings.StartFunction = arguments[i];
              commandLineParseState = CommandLineParseState.Begin;
              break;
            }
          default:
            {
              InvalidCommand();
              break;
            }
        }
      }

      // A final switch with no value leaves the state off Begin.
      if (commandLineParseState != CommandLineParseState.Begin) // Invalid command line (not enough command line arguments)
        InvalidCommand();

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      try
      {
        // Locale is read as a numeric culture id; if conversion or culture creation throws, id
        // 1033 is used. Setting Application.CurrentCulture also sets the thread culture, which
        // UpdateReportViews later uses for its message text.
        Application.CurrentCulture = new CultureInfo(Convert.ToInt32(Settings.Locale));
      }
      catch (Exception)
      {
        Application.CurrentCulture = new CultureInfo(1033);
      }

      try
      {
        // Matching ignores case; an unrecognised name opens the main window.
        switch (Settings.StartFunction.ToLower())
        {
          case "approvalschemas":
            Application.Run(new ApprovalSchemaForm(Application.CurrentCulture));
            break;
          case "languages":
            // Forms started through Create are registered and get their saved layout restored; the
            // others are built with new and do not.
            Application.Run(OneInstanceForm.Create<LocaleForm>(Application.CurrentCulture));
            break;
          case "column":
            Application.Run(new CustomColumnsForm(Application.CurrentCulture));
            break;
          case "swprofiles":
            Application.Run(OneInstanceForm.Create<SwProfileForm>(Application.CurrentCulture));
            break;
          case "openinghours":
            Application.Run(new OpeningHoursListForm(null, Application.CurrentCulture));
            break;
          case "computers":
            Application.Run(OneInstanceForm.Create<ComputerListForm>(null, Application.CurrentCulture));
            break;
          case "options":
            Application.Run(OneInstanceForm.Create<SettingsForm>(null, Application.CurrentCulture));
            break;
          case "updatereportviewssilent":
            // These cases open no window; the silent one shows only errors, not the success
            // message.
            UpdateReportViews(true);
            break;
          case "updatereportviews":
            UpdateReportViews(false);
            break;
          default:
            Application.Run(new MainForm(Application.CurrentCulture));
            break;
        }
      }
      catch (Exception ex)
      {
        // Any exception from building a form or from its message loop is reported by message text
        // only.
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    
    /// <summary>
    /// Only shows the message; the caller carries on parsing and starting up.
    /// </summary>
    static void InvalidCommand()
    {
      MessageBox.Show(Properties.Resources.InvalidCommandLineParametersText);
      return;
    }
    
    public static void Ctrl_A_KeyDown_Fix(object sender, KeyEventArgs e)
    {
      if (e.Control && e.KeyCode == Keys.A)
      {
        // Assumes the sender is a TextBox; any other control type makes the cast throw.
        if (sender != null) { ((TextBox)sender).SelectAll(); }

        e.Handled = true;
        // SuppressKeyPress stops the KeyPress event, so the key combination types no character
        // into the box.
        e.SuppressKeyPress = true;
      }
      else if (e.Control && e.KeyCode == Keys.Back)
      {
        // The keys go to the focused control: Ctrl+Shift+Left selects back to the start of the
        // previous word and Backspace deletes that selection.
        if (sender != null) { SendKeys.SendWait("^+{LEFT}{BACKSPACE}"); }

        e.Handled = true;
        e.SuppressKeyPress = true;
      }
    }
    
    /// <summary>
    /// Mono's grid fails when a committed cell moves its row in a sorted list. The list tells the
    /// grid nothing while the value is written; once the grid is done, a moved row is shown again
    /// in its place and stays current.
    /// </summary>
    public static void KeepEditedRowCurrent(DataGridView grid, BindingSource source)
    {
      grid.CellValidated += (sender, e) =>
      {
        // Acts only when validation ends an edit, not when focus merely passes through a cell.
        if (!grid.IsCurrentCellInEditMode) return;
        int index = e.RowIndex;
        // The row object is captured before the commit can re-sort the list, so it can be found
        // again afterwards.
        object row = source[index];
        source.RaiseListChangedEvents = false;
        // BeginInvoke delays the check until the grid has finished handling the current edit.
        grid.BeginInvoke((MethodInvoker)delegate
        {
          source.RaiseListChangedEvents = true;
          // Example: an edited row at index 2 that sorts to index 5 fails this check, so the
          // bindings are refreshed and column X of row 5 becomes current.
          if (source.IndexOf(row) == index) return;
          int column = grid.CurrentCellAddress.X;
          // false refreshes the items only, without re-reading the list's schema.
          source.ResetBindings(false);
          grid.CurrentCell = grid[column, source.IndexOf(row)];
        });
      };
    }

    private static void UpdateReportViews(bool silent)
    {
      using (var conn = new SqlConnection(Settings.ConnectionString))
      {
        try
        {
          conn.Open();
        }
        catch
        {
          MessageBox.Show("Can't connect to database!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        // All four view updates share one transaction, so they are applied together or not at all.
        SqlTransaction trans = conn.BeginTransaction();
        try
        {
          Db.UpdateReportNodeView(conn, trans);
          Db.UpdateReportUserView(conn, trans);
          Db.UpdateReportComputerView(conn, trans);
          new UpdateBIRequestViews().UpdateAllVies(conn, trans);
        }
        catch (Exception ex)
        {
          // A failure in any update rolls back those already done.
          trans.Rollback();
          MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        trans.Commit();
        // silent suppresses only the success message; connection and update errors are always
        // shown.
        if (!silent)
          MessageBox.Show(Resources.Localization.ResourceManager.GetString("RepViewsUpdated", Thread.CurrentThread.CurrentCulture), "MIMEREX Admin", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
  }
}
