// Stand-in for Microsoft SQL Server for this project (TDS front, SQLite behind).
// Usage: SqlServer --port N --user U --password P --db FILE --schema SCRIPT
// Listens on 127.0.0.1:N (0: a free port) and prints "Listening on 127.0.0.1:PORT" when ready.
// A new database FILE is first filled from SCRIPT (T-SQL, batches separated by GO lines).
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
for (int i = 0; i + 1 < args.Length; i += 2) a[args[i].TrimStart('-')] = args[i + 1];
foreach (var k in new[] { "port", "user", "password", "db", "schema" })
    if (!a.ContainsKey(k))
    {
        Console.Error.WriteLine("usage: SqlServer --port N --user U --password P --db FILE --schema SCRIPT");
        return 2;
    }

string db = Path.GetFullPath(a["db"]);
if (!File.Exists(db))
{
    try
    {
        using var be = new Backend(db);
        be.RunScript(File.ReadAllText(a["schema"]));
    }
    catch (Exception e)
    {
        Console.Error.WriteLine($"Schema {a["schema"]} failed: {e.Message}");
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        foreach (var f in new[] { db, db + "-wal", db + "-shm" }) File.Delete(f);
        return 1;
    }
}

var listener = new TcpListener(IPAddress.Loopback, int.Parse(a["port"]));
listener.Start();
Console.WriteLine($"Listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
Console.Out.Flush();
var options = new Options(a["user"], a["password"], db);
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(new TdsSession(client, options).Run) { IsBackground = true }.Start();
}
