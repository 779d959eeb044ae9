/*
 * Installs the .NET Framework on a remote Windows machine over WMI as a background operation.
 * OnDoWork connects to the machine's root\cimv2 namespace and may ask for a password through the
 * PasswordPrompt event. It stops early if installed products include a framework of version 2 or
 * later. Otherwise it may copy the setup file to a share on that machine, start it quietly through
 * Win32_Process.Create, poll until that process is gone and delete the copy. Each outcome goes
 * into e.Result as a message string, a not-completed marker or an error wrapper, and exceptions
 * are caught into an error wrapper.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using ValnoRa.Resources;
using Mimerex.Monitoring;

namespace Mimerex.Admin
{
    public class InstallFrameworkBackgroundWorker : BackgroundWorker
    {
        private string _computerName;
        private WmiConfig _wmiConfig;
        /// <summary>
        /// Set only by OnPasswordPrompt when a handler reports success, so it stays null under
        /// integrated login.
        /// </summary>
        private System.Security.SecureString _password;
        private string _frameworkSetupPath;

        public WmiConfig WmiConfig
        {
            get { return _wmiConfig; }
        }

        /// <summary>
        /// Cancellation is checked only while waiting for the remote setup process to exit.
        /// </summary>
        public InstallFrameworkBackgroundWorker(string computerName, WmiConfig wmiConfig, string frameworkSetupPath)
        {
            this._computerName = computerName;
            this._wmiConfig = wmiConfig;
            this._frameworkSetupPath = frameworkSetupPath;

            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Progress is always reported at 0 percent, so only the text tells which stage is running.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            try
            {
                base.OnDoWork(e);

                if (!_wmiConfig.Enabled)
                {
                    ReportProgress(0, "WMI Disabled.");
                    e.Result = new BackgroundWorkerNotCompleted();
                    return;
                }

                ReportProgress(0, "Connecting");
                ConnectionOptions connectionOptions = new ConnectionOptions();
                connectionOptions.Impersonation = ImpersonationLevel.Impersonate;
                // Without integrated login, the password event must succeed first, because the
                // username and secure password below come from what OnPasswordPrompt stores.
                if (!_wmiConfig.IntegratedLogin)
                {
                    if (!OnPasswordPrompt())
                    {
                        ReportProgress(0, "Login failed.");
                        e.Result = new BackgroundWorkerNotCompleted();
                        return;
                    }
                    connectionOptions.Username = WmiConfig.Username;
                    connectionOptions.SecurePassword = this._password;
                }
                ManagementScope managementScope = new ManagementScope(
                    string.Format("\\\\{0}\\root\\cimv2", _computerName),
                    connectionOptions);

                // Connecting here makes connection and credential failures throw now, which the
                // catch turns into an error result.
                managementScope.Connect();

                ReportProgress(0, Localization.SearchForNETVersion);
                using (ManagementObjectSearcher searcherProduct = new ManagementObjectSearcher(
                    managementScope, new ObjectQuery("SELECT * FROM Win32_Product")))
                {
                    using (ManagementObjectCollection collectionProduct = searcherProduct.Get())
                    {
                        foreach (ManagementObject managementObject in collectionProduct)
                        {
                            // A matching product whose version has major 2 or higher ends the
                            // work: "2.0.50727" gives major 2 and the already-installed message. A
                            // version string that Version cannot parse throws and becomes an error
                            // result.
                            if (managementObject["Name"].ToString().Contains("Microsoft .NET Framework"))
                            {
                                Version v = new Version(managementObject["Version"].ToString());
                                if (v.Major >= 2)
                                {
                                    e.Result = String.Format(Localization.NETVersionAlreadyInstalled, v.ToString());
                                    return;
                                }
                            }
                        }
                    }
                }

                // remoteSetupPath is how the remote machine sees the file and goes into the
                // command line. remoteSetupUNCPath is how this machine reaches it through the
                // share and is used to copy and delete. With computer PC1, share "temp" and file
                // "setup.exe" it becomes \\PC1\temp\setup.exe.
                string remoteSetupPath = Path.Combine(
                        _wmiConfig.PathAtRemoteComputer,
                        Path.GetFileName(_frameworkSetupPath));
                string remoteSetupUNCPath = String.Format(@"\\{0}\{1}\{2}",
                        _computerName,
                        _wmiConfig.RemotePath,
                        Path.GetFileName(_frameworkSetupPath));


                // With an empty RemotePath no copy is made, and the setup must already be at
                // PathAtRemoteComputer. The cleanup step uses the same test.
                if (_wmiConfig.RemotePath.Length > 0)
                {
                    ReportProgress(0, "Copying");
                    // Anything but Yes in this dialog stops before the copy, with a not-completed
                    // result.
                    if (File.Exists(remoteSetupUNCPath))
                        if (MessageBox.Show(
                            String.Format(Localization.FileAlreadyExistsOnRemoteCompOverwrite, remoteSetupUNCPath),
                            Application.ProductName,
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            ReportProgress(0, "Installation interupted");
                            e.Result = new BackgroundWorkerNotCompleted();
                            return;
                        }
                    File.Copy(_frameworkSetupPath, remoteSetupUNCPath, true);
                }

                ReportProgress(0, "Installing");
                ManagementClass managementClass = new ManagementClass(managementScope, new ManagementPath("Win32_Process"), null);
                ManagementBaseObject inParameters = managementClass.GetMethodParameters("Create");
                // Quotes keep a path with spaces as one argument, and /q is passed to the
                // installer.
                inParameters["CommandLine"] = String.Format("\"{0}\" /q", remoteSetupPath);
                ManagementBaseObject result = managementClass.InvokeMethod("Create", inParameters, null);
                // Win32_Process.Create returns 0 on success; any other value skips the wait, gives
                // an error result and goes straight to cleanup.
                if (int.Parse(result["ReturnValue"].ToString()) == 0)
                {
                    // On a normal finish e.Result is left unset.
                    int pid = int.Parse(result["ProcessId"].ToString());
                    // The process id from the Create result limits the query to the process just
                    // started.
                    ObjectQuery processQuery = new ObjectQuery("SELECT * FROM Win32_Process WHERE ProcessId = " + pid);
                    using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(managementScope, processQuery))
                    {
                        int count;
                        do
                        {
                            // Each pass waits 25 ms and runs the query again. The loop ends once
                            // no process with that id remains.
                            Thread.Sleep(25);
                            using (ManagementObjectCollection collection = searcher.Get())
                            {
                                count = collection.Count;
                                // When cancelled, the process is terminated through a
                                // Win32_Process object whose path is taken from its __RELPATH.
                                // Polling goes on until the process is gone, and the result
                                // becomes the not-completed marker.
                                if (CancellationPending && count > 0)
                                {
                                    System.Management.ManagementObjectCollection.ManagementObjectEnumerator proc = collection.GetEnumerator();
                                    proc.MoveNext();

                                    ManagementObject prc = new ManagementClass(managementScope, new ManagementPath("Win32_Process"), null);
                                    prc.Path.RelativePath = proc.Current["__RELPATH"].ToString();
                                    prc.InvokeMethod("Terminate", new object[] { 0 });
                                    e.Result = new BackgroundWorkerNotCompleted();
                                }
                            }
                        } while (count > 0);
                    }
                }
                else
                {
                    // The nonzero return code is read as unsigned and wrapped in an install
                    // exception.
                    e.Result = new BackgroundWorkerError(new InstallAgentForm.InstallException(UInt32.Parse(result["ReturnValue"].ToString())));
                }

                // Cleanup runs after success, cancellation and a failed Create, but not after an
                // exception, which goes straight to the catch.
                if (_wmiConfig.RemotePath.Length > 0)
                {
                    ReportProgress(0, Localization.Cleaning);
                    File.Delete(remoteSetupUNCPath);
                }

            }
            catch (Exception ex)
            {
                e.Result = new BackgroundWorkerError(ex);
            }
        }

        /// <summary>
        /// Handlers fill in User, Password and Successful.
        /// </summary>
        public class PasswordPromptEventArgs : EventArgs
        {
            public PasswordForm PasswordForm;
            public string User;
            public SecureString Password;
            public bool Successful;

            public PasswordPromptEventArgs(PasswordForm passwordForm)
            {
                this.PasswordForm = passwordForm;
            }
        }
        public event EventHandler<PasswordPromptEventArgs> PasswordPrompt;
        /// <summary>
        /// Returns false when there is no subscriber, so a login that is not integrated then fails.
        /// On success the handler's user replaces WmiConfig.Username and its password is kept for
        /// the connection options.
        /// </summary>
        public bool OnPasswordPrompt()
        {
            if (PasswordPrompt != null)
            {
                PasswordPromptEventArgs ppea = new PasswordPromptEventArgs(new PasswordForm(WmiConfig.Username, _computerName));
                PasswordPrompt(this, ppea);
                if (ppea.Successful)
                {
                    WmiConfig.Username = ppea.User;
                    _password = ppea.Password;
                }
                return ppea.Successful;
            }
            return false;
        }
    }
}
