// SqlServerStandIn: a small stand-in for Microsoft SQL Server, for MultiBalance on this machine (not a product).
// It listens on 127.0.0.1:1433 and speaks enough TDS 7.4 for System.Data.SqlClient: PRELOGIN (no encryption),
// LOGIN7 (any user and password; database Balance or master), SQL batches, RPC to named procedures and to
// sp_executesql, and transaction-manager requests (begin, commit, rollback). The work itself is done by the
// PostgreSQL database "balance" (postgres/postgres on 127.0.0.1:5432); see Session.cs for how requests map onto it.
//
//   dotnet SqlServerStandIn.dll [--fresh] <Database folder>
//
// When "balance" does not exist it is created from the folder's *.sql files, in name order; --fresh drops it and
// loads it anew first (so that tests start on the seed data).
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    public const string PgServer = "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres";
    public static NpgsqlDataSource Balance;

    static int Main(string[] args)
    {
        bool fresh = args.Contains("--fresh");
        string dir = args.FirstOrDefault(a => !a.StartsWith("--"));
        if (dir == null || !Directory.Exists(dir))
        {
            Console.Error.WriteLine("usage: SqlServerStandIn [--fresh] <Database folder>");
            return 2;
        }
        Database.Prepare(dir, fresh);
        // The session time zone is the machine's, so that now() and DateTime.Now agree.
        Balance = NpgsqlDataSource.Create($"{PgServer};Database=balance;Timezone={TimeZoneInfo.Local.Id}");

        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("SqlServerStandIn: listening on 127.0.0.1:1433");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}
