using System.Data.SqlClient;

namespace ValnoRa
{
    /// <summary>
    /// Values taken from the command line for this run.
    /// </summary>
    public static class Settings
    {
        public static string Locale;

        // Empty so that a run without /f reaches the default branch and opens the main window.
        public static string StartFunction = "";

        private static string _connectionString;

        /// <summary>
        /// The setter throws on a malformed connection string.
        /// </summary>
        public static string ConnectionString
        {
            get { return _connectionString; }
            set { new SqlConnectionStringBuilder(value); _connectionString = value; }
        }
    }
}
