namespace Mimerex.Monitoring
{
    /// <summary>
    /// How a monitored computer is reached over WMI (tComputer's bWmi*/sWmi* columns).
    /// </summary>
    public class WmiConfig
    {
        public bool Enabled { get; set; }
        /// <summary>Connect with the current user's credentials; no user or password asked.</summary>
        public bool IntegratedLogin { get; set; }
        public string Username { get; set; }
        /// <summary>Share seen from here, e.g. "C$\Temp" for \\NAME\C$\Temp; empty: no copy.</summary>
        public string RemotePath { get; set; }
        /// <summary>The same folder as seen at the computer, e.g. "C:\Temp".</summary>
        public string PathAtRemoteComputer { get; set; }
    }
}
