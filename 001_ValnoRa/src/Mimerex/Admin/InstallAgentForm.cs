/*
 * Installs one package on a list of computers through WMI and shows each computer's progress in a
 * grid. Computers are added with AddComputer, which subscribes the form to their StateChanged
 * event, so every State or Note change from a worker thread resets the grid's binding on the UI
 * thread. A 250 ms timer removes finished workers and starts an AgentInstallThread for Waiting
 * computers up to MaxThreadCount, asking for credentials first when integrated login is off, and
 * stops once nothing runs or waits. Each worker connects to root\cimv2, can copy the package to a
 * share, calls Win32_Product.Install, deletes the copy and can write agent settings through
 * StdRegProv, reporting each step as a state. The context menu and buttons move failed computers
 * back to Waiting or abort their workers, while server settings read once in the constructor sit
 * in static fields that the workers read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Data.SqlClient;
using System.Management;
using System.Net.NetworkInformation;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Mimerex.Monitoring.Protocol;
using ValnoRa;
using ValnoRa.Resources;

namespace Mimerex.Admin
{
    public partial class InstallAgentForm : MIMEREXForm
    {
        /// <summary>
        /// One grid row: a target machine, its WMI settings, its credentials and the step it is on;
        /// State and Note are mostly set from worker threads, so StateChanged handlers run on that
        /// thread.
        /// </summary>
        public class Computer
        {
            /// <summary>
            /// The context menu treats Waiting through Delete as abortable and WMIAccessDenied,
            /// FileErrorCopy, WMIInstallDenied, FileErrorRemove, Abort and WrongLogin as retryable.
            /// </summary>
            public enum ComputerState
            {
                /// <summary>
                /// Never started; counted like Done both when deciding whether the retry button
                /// lights up and when retry-all removes rows.
                /// </summary>
                WMIDisabled,
                Waiting,
                Connecting,
                Copy,
                Installing,
                Delete,
                Done,

                WMIAccessDenied,
                FileErrorCopy,
                WMIInstallDenied,
                FileErrorRemove,
                Abort,
                /// <summary>
                /// Keeps the timer running while a live worker is being aborted; the worker's abort
                /// handler then moves the computer to Abort.
                /// </summary>
                Aborting,

                /// <summary>
                /// Set by the timer when the credential prompt is cancelled or returns no password.
                /// </summary>
                WrongLogin,
                RegistryCreateKeyFailed,
                RegistrySetValueFailed,
                Registry,
                ServiceRestart,
            }

            private string _name;
            public bool WMIEnabled;
            public bool WMIIntegratedLogin;
            /// <summary>
            /// May be replaced by the name typed into the credential prompt; when empty, the worker
            /// uses the user name handed to its thread instead.
            /// </summary>
            public string WMIUser;
            /// <summary>
            /// Share name on the target; when empty, the copy and delete steps are skipped.
            /// </summary>
            public string WMIRemotePath;
            /// <summary>
            /// Folder as seen by the target machine; the installer reads the package from this
            /// folder plus the package file name.
            /// </summary>
            public string WMIPackagePath;
            private ComputerState _state;
            private string _note;
            /// <summary>
            /// Filled by CheckForWMILogin, from the prompt or from the cache of known passwords.
            /// </summary>
            public SecureString Password;
            /// <summary>
            /// Worker for the current attempt; the abort menu item clears it.
            /// </summary>
            public AgentInstallThread Thread;

            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }

            public ComputerState State
            {
                get
                {
                    return _state;
                }
                set
                {
                    // Setting the same value raises nothing, so resetting a computer that is
                    // already Waiting causes no grid refresh.
                    if (_state != value)
                    {
                        _state = value;
                        // Raised on the thread that set the state, usually a worker.
                        OnStateChanged(this, new EventArgs());
                    }
                }
            }

            public string Note
            {
                get
                {
                    return _note;
                }
                set
                {
                    if (_note != value)
                    {
                        _note = value;
                        // Note shares the state event, so an error message appears in the grid as
                        // soon as it is set.
                        OnStateChanged(this, new EventArgs());
                    }
                }
            }

            private void OnStateChanged(object sender, EventArgs e)
            {
                if (StateChanged != null)
                {
                    StateChanged(sender, e);
                }
            }
            
            public event EventHandler StateChanged;

            /// <summary>
            /// No event is raised here; the state is chosen from wmiEnabled, so a computer with WMI
            /// off is never handed to a worker.
            /// </summary>
            public Computer(string name, bool wmiEnabled, bool wmiIntegratedLogin, string wmiUser, string wmiRemotePath, string wmiPackagePath)
            {
                _name = name;
                WMIEnabled = wmiEnabled;
                WMIIntegratedLogin = wmiIntegratedLogin;
                WMIUser = wmiUser;
                WMIRemotePath = wmiRemotePath;
                WMIPackagePath = wmiPackagePath;
                if (wmiEnabled)
                {
                    _state = ComputerState.Waiting;
                }
                else
                {
                    _state = ComputerState.WMIDisabled;
                }
            }
        }

        /// <summary>
        /// True while the modal credential prompt is open; ShowDialog keeps pumping messages, so
        /// timer ticks keep running, and this flag makes them skip non-integrated computers instead
        /// of opening a second prompt.
        /// </summary>
        private bool _passwordPromptShown = false;
        
        /// <summary>
        /// Path of the installer file; its name is appended to the title and used for the remote
        /// file names.
        /// </summary>
        private string _package;
        private bool _setRegistry = false;
        /// <summary>
        /// Filled by LoadServerProperties and read by workers when writing the registry; static, so
        /// shared by every form instance.
        /// </summary>
        public static string ServerAddress = "";
        public static AuthenticationMethods AuthenticationMethod = AuthenticationMethods.None;
        public static string AuthPassword = "";

        /// <summary>
        /// The computer is bound to the grid through Computers and is picked up by the next timer
        /// tick while it is Waiting.
        /// </summary>
        public void AddComputer(Computer computer)
        {
            computer.StateChanged += computer_StateChanged;
            Computers.Add(computer);
        }

        /// <summary>
        /// Workers raise this event, and the grid may only be touched on the UI thread, so Invoke
        /// blocks the worker until the refresh has run there.
        /// </summary>
        void computer_StateChanged(object sender, EventArgs e)
        {
            if (dataGridView1.InvokeRequired)
            {
                Invoke(new RefreshGrid(_refreshGrid));
                return;
            }
            
            computerBindingSource.ResetBindings(false);
        }
        
        public delegate void RefreshGrid();

        void _refreshGrid()
        {
            computerBindingSource.ResetBindings(false);
        }
        
        /// <summary>
        /// Becomes the grid's data source on Load; retry-all removes finished rows from it.
        /// </summary>
        private List<Computer> Computers = new List<Computer>();
        /// <summary>
        /// Passwords keyed by user name, so several computers with the same domain account need one
        /// prompt; the try-again button clears it.
        /// </summary>
        private Dictionary<string, SecureString> _knownPasswords = new Dictionary<string,SecureString>();
        
        /// <summary>
        /// SetWindowIdd runs before InitializeComponent, and Text is extended only afterwards, once
        /// the designer has set the base title; the database query runs synchronously before the
        /// form is shown.
        /// </summary>
        public InstallAgentForm(string package, bool setRegistry)
        {
            // WINDOW IDENTIFIER
            SetWindowIdd(AdminWindows.InstallAgentForm);

            InitializeComponent();
            
            _package = package;
            _setRegistry = setRegistry;
            Text += string.Format(" ({0})", Path.GetFileName(_package));
            
            LoadServerProperties();
        }

        /// <summary>
        /// Reads three tProperty values as one row; ISNULL turns a missing property into '' or 0,
        /// so the casts below never see DBNull. On SqlException a message is shown and the static
        /// fields keep their earlier values.
        /// </summary>
        private void LoadServerProperties()
        {
            try
            {
                SqlConnection conn = new SqlConnection(Settings.ConnectionString);
                conn.Open();
                using (SqlCommand cmd = new SqlCommand
                    (@"SELECT ISNULL((SELECT sPropertyValue FROM tProperty AS tp WHERE (sProperty = 'Monitoring.ServerAddress')), '') AS sServerAddress, 
                        ISNULL((SELECT iPropertyValue FROM tProperty AS tp WHERE (sProperty = 'Monitoring.AuthenticationMethod')), 0) AS iAuthenticationMethod,
                        ISNULL((SELECT sPropertyValue FROM tProperty AS tp WHERE (sProperty = 'Monitoring.AuthenticationPassword')), '') AS sAuthenticationPassword"
                    , conn)
                )
                {
                    IDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        ServerAddress = (string)dr["sServerAddress"];
                        AuthenticationMethod = (AuthenticationMethods)dr["iAuthenticationMethod"];
                        AuthPassword = (string)dr["sAuthenticationPassword"];
                    }
                    dr.Close();
                }
                conn.Close();
            }
            catch (SqlException e)
            {
                MessageBox.Show(string.Format(Localization.SqlConnErrorMessage, e.Message), Localization.AdminTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Workers that were started and not yet found dead; this count is checked against
        /// MaxThreadCount.
        /// </summary>
        List<AgentInstallThread> threads = new List<AgentInstallThread>();
        /// <summary>
        /// Cap on concurrent workers; example: with 12 computers Waiting, the first tick starts 10
        /// and the other two start on ticks after workers finish.
        /// </summary>
        public int MaxThreadCount = 10;
        object _gridlock = new object();

        /// <summary>
        /// Runs on the UI thread, so the loop below can block in the credential dialog while
        /// further ticks run reentrantly.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stays true only if no computer is waiting behind an open prompt and none is
            // Aborting; only then can the timer stop.
            bool end = true;
            // Stepping i back after RemoveAt keeps the next entry from being skipped: with [A, B]
            // and A dead, A is removed, i goes to -1 and then 0, and B is checked.
            for (int i = 0; i < threads.Count; i++ )
            {
                AgentInstallThread thread = threads[i];
                if (!thread.thread.IsAlive)
                {
                    threads.RemoveAt(i);
                    thread.thread = null;
                    i--;
                }
            }
            // Ticks that ran while the credential prompt was open may have filled the slots before
            // the prompting tick added its own worker, so the count can pass the cap.
            if (threads.Count >= MaxThreadCount)
            {
                return;
            }
            foreach (Computer comp in Computers)
            {
                if (comp.State == Computer.ComputerState.Waiting)
                {
                    if (!comp.WMIIntegratedLogin)
                    {
                        // Skipped while the prompt is open, and marked as unfinished so the timer
                        // is not disabled before this computer is started.
                        if (_passwordPromptShown)
                        {
                            end = false;
                            continue;
                        }
                        else
                        {
                            // May open a modal dialog, which suspends this loop until it closes.
                            if (!CheckForWMILogin(comp))
                            {
                                comp.State = Computer.ComputerState.WrongLogin;
                                continue;
                            }
                        }
                    }
                    // Passes the user and password as they are now; the prompt may just have
                    // replaced WMIUser.
                    comp.Thread = new AgentInstallThread(comp, comp.WMIUser, comp.Password, _package, _setRegistry);
                    threads.Add(comp.Thread);
                    comp.Thread.Start();
                }
                if (comp.State == Computer.ComputerState.Aborting)
                {
                    end = false;
                }
                // Stops once the cap is reached; remaining Waiting computers are started on later
                // ticks.
                if (threads.Count >= MaxThreadCount)
                {
                    break;
                }
            }
            // The timer stops only when no worker is alive and end is still true; the retry button
            // then lights up if any computer ended other than Done or WMIDisabled, e.g. one with
            // WrongLogin.
            if (threads.Count == 0)
            {
                if (end)
                {
                    timer1.Enabled = false;
                    foreach (Computer comp in Computers)
                    {
                        if (!(comp.State == Computer.ComputerState.Done || comp.State == Computer.ComputerState.WMIDisabled))
                        {
                            _tryAgainButton.Enabled = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aborts every listed worker when the form closes; each worker catches the abort and sets
        /// Abort.
        /// </summary>
        private void InstallAgentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (AgentInstallThread thread in threads)
            {
                thread.thread.Abort();
            }
        }

        /// <summary>
        /// An item is enabled when at least one selected row is in a matching state; the loop stops
        /// early once both are on.
        /// </summary>
        private void menuList_Opening(object sender, CancelEventArgs e)
        {
            menuItemAbort.Enabled = false;
            menuItemTryAgain.Enabled = false;
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                Computer comp = (Computer)row.DataBoundItem;
                switch (comp.State)
                {
                    case Computer.ComputerState.Waiting:
                    case Computer.ComputerState.Connecting:
                    case Computer.ComputerState.Copy:
                    case Computer.ComputerState.Installing:
                    case Computer.ComputerState.Delete:
                        menuItemAbort.Enabled = true;
                        break;
                    case Computer.ComputerState.WMIAccessDenied:
                    case Computer.ComputerState.FileErrorCopy:
                    case Computer.ComputerState.WMIInstallDenied:
                    case Computer.ComputerState.FileErrorRemove:
                    case Computer.ComputerState.Abort:
                    case Computer.ComputerState.WrongLogin:
                        menuItemTryAgain.Enabled = true;
                        break;
                    default:
                        break;
                }
                if (menuItemAbort.Enabled && menuItemTryAgain.Enabled)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Only failed computers return to Waiting; re-enabling the timer lets it start them again,
        /// and the cached passwords are kept.
        /// </summary>
        private void menuItemTryAgain_Click(object sender, EventArgs e)
        {
            _tryAgainButton.Enabled = false;
            // Taken first: each state change refreshes the grid, whose rows then hold no computer.
            foreach (Computer comp in dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(row => (Computer)row.DataBoundItem).ToList())
            {
                switch (comp.State)
                {
                    case Computer.ComputerState.WMIAccessDenied:
                    case Computer.ComputerState.FileErrorCopy:
                    case Computer.ComputerState.WMIInstallDenied:
                    case Computer.ComputerState.FileErrorRemove:
                    case Computer.ComputerState.Abort:
                    case Computer.ComputerState.WrongLogin:
                        comp.State = Computer.ComputerState.Waiting;
                        break;
                    default:
                        break;
                }
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// A computer with a worker is aborted and removed from threads at once, so it no longer
        /// counts against the cap; one without a worker, still Waiting, goes straight to Abort.
        /// </summary>
        private void menuItemAbort_Click(object sender, EventArgs e)
        {
            // Taken first: each state change refreshes the grid, whose rows then hold no computer.
            foreach (Computer comp in dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(row => (Computer)row.DataBoundItem).ToList())
            {
                switch (comp.State)
                {
                    case Computer.ComputerState.Waiting:
                    case Computer.ComputerState.Connecting:
                    case Computer.ComputerState.Copy:
                    case Computer.ComputerState.Installing:
                    case Computer.ComputerState.Delete:
                        if (comp.Thread != null && comp.Thread.thread != null)
                        {
                            if (comp.Thread.thread.IsAlive)
                            {
                                // Shown until the worker's abort handler sets Abort; a worker that
                                // has already ended keeps its final state.
                                comp.State = Computer.ComputerState.Aborting;
                            }
                            comp.Thread.thread.Abort();
                            threads.Remove(comp.Thread);
                            comp.Thread.thread = null;
                            comp.Thread = null;
                        }
                        else
                        {
                            comp.State = Computer.ComputerState.Abort;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// One install attempt on its own thread; every outcome is reported only through
        /// computer.State and computer.Note, and each stage turns a ThreadAbortException into
        /// Abort.
        /// </summary>
        public class AgentInstallThread
        {
            public Computer computer;
            SecureString password;
            string user;
            public Thread thread;
            private string _package;
            private bool _setRegistry = false;
            /// <summary>
            /// Overwritten with the ReturnValue of Win32_Product.Install; any nonzero value becomes
            /// an InstallException.
            /// </summary>
            public UInt32 returnCode = 0xFFFFFFFF;

            public AgentInstallThread(Computer computer, string user, SecureString password, string package, bool setRegistry)
            {
                this.computer = computer;
                this.password = password;
                this.user = user;
                _package = package;
                _setRegistry = setRegistry;
            }

            /// <summary>
            /// Stages run in a fixed order, connect, copy, install, delete, registry, and any
            /// failure returns early with its own state, so Done is set only after every stage
            /// succeeded.
            /// </summary>
            public void Install()
            {
                if (!computer.WMIEnabled)
                {
                    computer.State = Computer.ComputerState.WMIDisabled;
                    return;
                }
                try
                {
                    computer.State = Computer.ComputerState.Connecting;
                    ManagementScope ms;

                    ConnectionOptions opt = new ConnectionOptions();
                    opt.Impersonation = ImpersonationLevel.Impersonate;
                    // With integrated login no user name is set, so WMI connects as the identity
                    // of this process.
                    if (!computer.WMIIntegratedLogin)
                    {
                        if (computer.WMIUser.Length == 0)
                        {
                            opt.Username = user;
                        }
                        else
                        {
                            opt.Username = computer.WMIUser;
                        }
                        opt.SecurePassword = password;
                    }

                    try
                    {
                        // E.g. a computer named PC01 gives \\PC01\root\cimv2.
                        ms = new ManagementScope("\\\\" + computer.Name + "\\root\\cimv2", opt);
                        ms.Connect();
                    }
                    catch (ThreadAbortException)
                    {
                        computer.State = Computer.ComputerState.Abort;
                        return;
                    }
                    catch (Exception e)
                    {
                        computer.State = Computer.ComputerState.WMIAccessDenied;
                        computer.Note = e.Message;
                        return;
                    }

                    // With WMIPackagePath C:\Temp and package D:\pkgs\agent.msi, localPath is
                    // C:\Temp\agent.msi and remotePath is \\PC01\<share>\agent.msi; the installer
                    // reads localPath, so the copy is used only when the share and WMIPackagePath
                    // name the same folder.
                    string localPath = Path.Combine(computer.WMIPackagePath, Path.GetFileName(_package));
                    string remotePath = string.Format("\\\\{0}\\{1}\\{2}", computer.Name, computer.WMIRemotePath, Path.GetFileName(_package));

                    if (computer.WMIRemotePath.Length > 0)
                    {
                        string packagePath = Path.GetFullPath(_package);
                        computer.State = Computer.ComputerState.Copy;
                        try
                        {
                            if (File.Exists(remotePath))
                            {
                                // Shown from the worker thread and blocks only this worker;
                                // answering No gives FileErrorCopy with no Note.
                                if (MessageBox.Show(Localization.AFileAlreadyExistsOnRemoteCompOverwrite, Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    File.Copy(_package, remotePath, true);
                                }
                                else
                                {
                                    computer.State = Computer.ComputerState.FileErrorCopy;
                                    return;
                                }
                            }
                            else
                            {
                                // Overwrite is off here, so a file that appears after the check
                                // makes Copy throw, and that ends as FileErrorCopy.
                                File.Copy(_package, remotePath, false);
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            computer.State = Computer.ComputerState.Abort;
                            return;
                        }
                        catch (Exception e)
                        {
                            computer.State = Computer.ComputerState.FileErrorCopy;
                            computer.Note = e.Message;
                            return;
                        }
                    }

                    computer.State = Computer.ComputerState.Installing;
                    try
                    {
                        // Win32_Product.Install runs on the target and reads PackageLocation as a
                        // path on that machine.
                        ManagementClass manager = new ManagementClass(ms, new ManagementPath("Win32_Product"), null);
                        ManagementBaseObject inParams = manager.GetMethodParameters("Install");
                        inParams["PackageLocation"] = localPath;

                        ManagementBaseObject outParams = manager.InvokeMethod("Install", inParams, null);

                        returnCode = (UInt32)outParams.Properties["ReturnValue"].Value;

                        if (returnCode != 0)
                        {
                            // Throwing sends a nonzero result into the same handler as WMI errors,
                            // so it becomes WMIInstallDenied with the localized message that
                            // carries the code.
                            throw new InstallException(returnCode);
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        computer.State = Computer.ComputerState.Abort;
                        return;
                    }
                    catch (Exception e)
                    {
                        computer.State = Computer.ComputerState.WMIInstallDenied;
                        computer.Note = e.Message;
                        if (computer.WMIRemotePath.Length > 0)
                        {
                            // The copied package is removed after a failed install; errors are
                            // ignored so the install failure stays in State and Note.
                            try { File.Delete(remotePath); }
                            catch { }
                        }
                        return;
                    }

                    if (computer.WMIRemotePath.Length > 0)
                    {
                        computer.State = Computer.ComputerState.Delete;
                        try
                        {
                            File.Delete(remotePath);
                        }
                        catch (ThreadAbortException)
                        {
                            computer.State = Computer.ComputerState.Abort;
                            return;
                        }
                        catch (Exception e)
                        {
                            computer.State = Computer.ComputerState.FileErrorRemove;
                            computer.Note = e.Message;
                            return;
                        }
                    }

                    #region Setting Reg
                    if (_setRegistry)
                    {
                        try
                        {
                            computer.State = Computer.ComputerState.Registry;

                            // StdRegProv lives in root\default, so a second scope is opened with
                            // the same credentials.
                            ms = new ManagementScope("\\\\" + computer.Name + "\\root\\default", opt);
                            ms.Connect();

                            ManagementClass manager = new ManagementClass(ms, new ManagementPath("StdRegProv"), null);

                            ManagementBaseObject inParams;
                            using (inParams = manager.GetMethodParameters("CreateKey"))
                            {
                                inParams["hDefKey"] = BaseKey.HKEY_LOCAL_MACHINE;
                                inParams["sSubKeyName"] = "Software\\RALLAREX\\MIMEREX Monitoring Agent";

                                // StdRegProv methods return 0 on success; any other value stops
                                // here with a registry failure state.
                                if ((uint)manager.InvokeMethod("CreateKey", inParams, null)["ReturnValue"] != 0)
                                {
                                    computer.State = Computer.ComputerState.RegistryCreateKeyFailed;
                                    return;
                                }
                            }

                            // One parameter object serves both SetStringValue calls; only the
                            // value and its name change between them.
                            using (inParams = manager.GetMethodParameters("SetStringValue"))
                            {
                                inParams["hDefKey"] = BaseKey.HKEY_LOCAL_MACHINE;
                                inParams["sSubKeyName"] = "Software\\RALLAREX\\MIMEREX Monitoring Agent";

                                inParams["sValue"] = ServerAddress;
                                inParams["sValueName"] = "ServerAddress";

                                if ((uint)manager.InvokeMethod("SetStringValue", inParams, null)["ReturnValue"] != 0)
                                {
                                    computer.State = Computer.ComputerState.RegistrySetValueFailed;
                                    return;
                                }

                                // The password value is written only for SharedSecret
                                // authentication.
                                if (AuthenticationMethod == AuthenticationMethods.SharedSecret)
                                {
                                    inParams["sValue"] = AuthPassword;
                                    inParams["sValueName"] = "AuthenticationPassword";
                                    if ((uint)manager.InvokeMethod("SetStringValue", inParams, null)["ReturnValue"] != 0)
                                    {
                                        computer.State = Computer.ComputerState.RegistrySetValueFailed;
                                        return;
                                    }
                                }
                            }

                            using (inParams = manager.GetMethodParameters("SetDWORDValue"))
                            {
                                inParams["hDefKey"] = BaseKey.HKEY_LOCAL_MACHINE;
                                inParams["sSubKeyName"] = "Software\\RALLAREX\\MIMEREX Monitoring Agent";
                                // The enum is stored as a DWORD through its integer value.
                                inParams["uValue"] = (int)AuthenticationMethod;
                                inParams["sValueName"] = "AuthenticationMethod";
                                if ((uint)manager.InvokeMethod("SetDWORDValue", inParams, null)["ReturnValue"] != 0)
                                {
                                    computer.State = Computer.ComputerState.RegistrySetValueFailed;
                                    return;
                                }
                            }
                        }
                        catch (ThreadAbortException)
                        {
                            computer.State = Computer.ComputerState.Abort;
                            return;
                        }
                        catch (Exception)
                        {
                            computer.State = Computer.ComputerState.RegistrySetValueFailed;
                            return;
                        }
                    }
                    #endregion
                }
                catch (ThreadAbortException)
                {
                    computer.State = Computer.ComputerState.Abort;
                    return;
                }
                computer.State = Computer.ComputerState.Done;
            }

            /// <summary>
            /// A new Thread on each call, kept in the field so the timer can check IsAlive and the
            /// abort menu can stop it.
            /// </summary>
            public void Start()
            {
                thread = new Thread(new ThreadStart(Install));
                thread.Start();
            }
        }

        /// <summary>
        /// Message is built from the localized text with ErrorCode filled in, and that text becomes
        /// the computer's Note.
        /// </summary>
        public class InstallException : Exception
        {
            public InstallException(UInt32 errorCode)
            {
                ErrorCode = errorCode;
            }

            public UInt32 ErrorCode;
            public override string Message { get { return string.Format(Localization.InstallExceptionMessage, ErrorCode); } }
        }
        
        private void _cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InstallAgentForm_Load(object sender, EventArgs e)
        {
            // A List raises no change events, so the grid refreshes only through the ResetBindings
            // calls done on each state change.
            computerBindingSource.DataSource = Computers;
        }

        /// <summary>
        /// Clears the password cache so credentials are asked again, removes Done and WMIDisabled
        /// rows and resets every other computer to Waiting; e.g. [Done, FileErrorCopy, Done]
        /// becomes [Waiting].
        /// </summary>
        private void _tryAgainButton_Click(object sender, EventArgs e)
        {
            _knownPasswords.Clear();
            for (int i = 0; i < Computers.Count; i++)
            {
                Computer comp = Computers[i];
                switch (comp.State)
                {
                    case Computer.ComputerState.WMIDisabled:
                    case Computer.ComputerState.Done:
                        Computers.RemoveAt(i);
                        i--;
                        break;
                    default:
                        comp.State = Computer.ComputerState.Waiting;
                        break;
                }
            }
            _tryAgainButton.Enabled = false;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Returns true once comp.Password is set, from the cache or from the prompt; the flag is
        /// set while the dialog is open so reentrant ticks skip credential work.
        /// </summary>
        private bool CheckForWMILogin(Computer comp)
        {
            if (!_knownPasswords.ContainsKey(comp.WMIUser))
            {
                using (PasswordForm pass = new PasswordForm(comp.WMIUser, comp.Name))
                {
                    _passwordPromptShown = true;
                    if (pass.ShowDialog() == DialogResult.OK)
                    {
                        // OK with no password is treated like Cancel.
                        if (pass.Password == null)
                        {
                            _passwordPromptShown = false;
                            return false;
                        }
                        comp.WMIUser = pass.User;
                        comp.Password = pass.SecurePassword;
                        // Caches only a user with a backslash whose prefix differs,
                        // case-insensitively, from the computer name: CORP\admin on PC01 is
                        // cached, while PC01\admin and plain admin are not, so local accounts are
                        // asked once per machine.
                        if (comp.WMIUser.IndexOf('\\') != -1 && comp.WMIUser.Substring(0, comp.WMIUser.IndexOf('\\')).ToLower() != comp.Name.ToLower())
                        {
                            // Keyed by the name typed in the prompt, while the lookup above uses
                            // the computer's configured WMIUser, so the cache is reused only when
                            // the two names match.
                            _knownPasswords[comp.WMIUser] = pass.SecurePassword;
                        }
                        _passwordPromptShown = false;
                        return true;
                    }
                    else
                    {
                        _passwordPromptShown = false;
                        return false;
                    }
                }
            }
            else
            {
                // A cached password is reused as is; WMIUser keeps its configured value.
                comp.Password = _knownPasswords[comp.WMIUser];
                return true;
            }
        }
    }
}
