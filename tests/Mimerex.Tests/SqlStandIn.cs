namespace Mimerex.Tests
{
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.IO;

    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, built by `dotnet build stubs/SqlServer`) on a
    /// free loopback port with a fresh database made from 002_Mimerex/db/mimerex.sql; Dispose stops it.
    /// </summary>
    public sealed class SqlStandIn : IDisposable
    {
        public const string User = "mimerex";
        public const string Password = "Mimerex-1";

        private readonly Process process;
        private readonly string dbFile;

        public SqlStandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walk up from the test binaries to the solution root; GetDirectoryName gives null at
            // the file system root, which ends the search with an exception.
            while (!File.Exists(Path.Combine(root, "Mimerex.slnx")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar))
                    ?? throw new InvalidOperationException("Mimerex.slnx not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }

            // A new file per instance keeps every test on its own empty database.
            dbFile = Path.Combine(Path.GetTempPath(), "mimerex-" + Guid.NewGuid().ToString("N") + ".db");
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            string schema = Path.Combine(root, "002_Mimerex", "db", "mimerex.sql");
            // Port 0 lets the server pick a free port, which it reports on its first line of
            // output.
            process = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{dll}\" --port 0 --user {User} --password {Password} --db \"{dbFile}\" --schema \"{schema}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The first output line is the only handshake; null means the process ended before
            // writing anything.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("Listening on 127.0.0.1:"))
            {
                // The process is stopped and its files removed before the constructor throws, as
                // no caller will get an instance to dispose.
                Dispose();
                throw new InvalidOperationException("The SQL Server stand-in did not start (its error is on stderr): " + line);
            }

            ConnectionString = $"Data Source=127.0.0.1,{line.Substring(line.LastIndexOf(':') + 1)};Initial Catalog=mimerex;User ID={User};Password={Password};";
        }

        public string ConnectionString { get; }

        /// <summary>An open connection to the stand-in.</summary>
        public SqlConnection Open()
        {
            var con = new SqlConnection(ConnectionString);
            con.Open();
            return con;
        }

        /// <summary>Runs a batch; returns its row count.</summary>
        public int Exec(string sql)
        {
            using (var con = Open())
            using (var cmd = new SqlCommand(sql, con))
            {
                // For a batch this is the sum over its INSERT, UPDATE and DELETE statements, and
                // -1 when it has none.
                return cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // A later stand-in may get the same port: its pool must not hand out this one's connections.
            SqlConnection.ClearAllPools();
            // HasExited and Kill throw InvalidOperationException if there is no process to act on;
            // it is ignored so the files are still deleted.
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }

                process.WaitForExit();
            }
            catch (InvalidOperationException)
            {
            }

            // The -wal and -shm files next to the database go too; File.Delete does nothing for a
            // file that does not exist.
            foreach (string f in new[] { dbFile, dbFile + "-wal", dbFile + "-shm" })
            {
                File.Delete(f);
            }
        }
    }
}
