// Stand-in for System.Management (WMI on remote Windows computers), which can't be had here:
// connecting checks the computer's folder under %MIMEREX_WMI_ROOT% and its logins file.
using System.Net;
using System.Security;
using System.Text.RegularExpressions;

namespace System.Management
{
    public enum ImpersonationLevel
    {
        Impersonate = 3
    }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }
        /// <summary>Null or empty: the current user's credentials (integrated login).</summary>
        public string Username { get; set; }
        public SecureString SecurePassword { get; set; }
    }

    public class ManagementScope
    {
        private readonly string _path;
        private readonly ConnectionOptions _options;
        private RemoteComputer _computer;
        internal string Namespace;

        public ManagementScope(string path, ConnectionOptions options)
        {
            _path = path;
            _options = options;
        }

        /// <summary>
        /// Connects to \\NAME\root\cimv2 or \\NAME\root\default. Access is denied for a computer
        /// without a folder, and for a user and password that its logins file does not list.
        /// </summary>
        public void Connect()
        {
            Match m = Regex.Match(_path, @"^\\\\([^\\]+)\\(root\\(?:cimv2|default))$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new ArgumentException("Invalid namespace " + _path);
            }
            RemoteComputer computer = RemoteComputer.Find(m.Groups[1].Value);
            string password = _options.SecurePassword == null ? "" : new NetworkCredential("", _options.SecurePassword).Password;
            if (computer == null || (!string.IsNullOrEmpty(_options.Username) && !computer.Accepts(_options.Username, password)))
            {
                throw new UnauthorizedAccessException("Access is denied. (Exception from HRESULT: 0x80070005 (E_ACCESSDENIED))");
            }
            _computer = computer;
            Namespace = m.Groups[2].Value.ToLowerInvariant();
        }

        /// <summary>As in WMI, a scope not yet connected connects on its first use.</summary>
        internal RemoteComputer Computer
        {
            get
            {
                if (_computer == null)
                {
                    Connect();
                }
                return _computer;
            }
        }
    }
}
