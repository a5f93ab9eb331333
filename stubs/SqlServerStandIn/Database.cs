// The PostgreSQL side of the SQL Server stand-in: creating and loading the "balance" database, and BACKUP / RESTORE
// as a real pg_dump to a file and pg_restore from it.
using System.Diagnostics;
using Npgsql;

namespace SqlServerStandIn;

static class Database
{
    static NpgsqlConnection Open(string db)
    {
        var c = new NpgsqlConnection($"{Program.PgServer};Database={db};Pooling=false");
        c.Open();
        return c;
    }

    static void Exec(NpgsqlConnection c, string sql) => new NpgsqlCommand(sql, c).ExecuteNonQuery();

    public static void Prepare(string dir, bool fresh)
    {
        using var admin = Open("postgres");
        if (fresh) Exec(admin, "DROP DATABASE IF EXISTS balance WITH (FORCE)");
        if (new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = 'balance'", admin).ExecuteScalar() != null) return;
        Exec(admin, "CREATE DATABASE balance ENCODING 'UTF8' TEMPLATE template0");
        try
        {
            using var db = Open("balance");
            using var tx = db.BeginTransaction();
            foreach (var f in Directory.GetFiles(dir, "*.sql").OrderBy(Path.GetFileName, StringComparer.Ordinal))
            {
                Console.WriteLine($"SqlServerStandIn: loading {Path.GetFileName(f)}");
                new NpgsqlCommand(File.ReadAllText(f), db, tx).ExecuteNonQuery();
            }
            tx.Commit();
        }
        catch
        {
            Exec(admin, "DROP DATABASE balance WITH (FORCE)");
            throw;
        }
    }

    public static void Backup(string file) => Run("pg_dump", "-Fc", "-f", file, "balance");

    // Restores into a new database first, so that a bad file leaves "balance" as it was; then swaps them. Other
    // sessions on "balance" are ended (as SQL Server's SINGLE_USER WITH ROLLBACK IMMEDIATE would).
    public static void Restore(string file)
    {
        if (!File.Exists(file)) throw new Exception($"Cannot open backup device '{file}'.");
        using var admin = Open("postgres");
        Exec(admin, "DROP DATABASE IF EXISTS balance_restore WITH (FORCE)");
        Exec(admin, "CREATE DATABASE balance_restore ENCODING 'UTF8' TEMPLATE template0");
        try
        {
            Run("pg_restore", "--exit-on-error", "--no-owner", "-d", "balance_restore", file);
        }
        catch
        {
            Exec(admin, "DROP DATABASE balance_restore WITH (FORCE)");
            throw;
        }
        Program.Balance.Clear();
        Exec(admin, "DROP DATABASE balance WITH (FORCE)");
        Exec(admin, "ALTER DATABASE balance_restore RENAME TO balance");
    }

    static void Run(string tool, params string[] args)
    {
        var psi = new ProcessStartInfo(tool) { RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var a in new[] { "-h", "127.0.0.1", "-U", "postgres" }.Concat(args)) psi.ArgumentList.Add(a);
        psi.Environment["PGPASSWORD"] = "postgres";
        using var p = Process.Start(psi)!;
        var err = p.StandardError.ReadToEndAsync();
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new Exception($"{tool} failed: {err.Result.Trim()}");
    }
}
