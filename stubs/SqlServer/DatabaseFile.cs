// Stand-in for Microsoft SQL Server's databases: each database is a SQLite file. A missing file is
// created from the program folder's sql/*.schema.sql scripts (ordinal name order) and then its seed
// sql/<file name>.data.sql, if there is one.
using System;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class DatabaseFile
    {
        static readonly object Gate = new object();

        /// <summary>An open SQLite connection to the file; Enlist=N: the stand-in enlists itself.</summary>
        internal static SqliteConnection Open(string path)
        {
            var conn = new SqliteConnection("Data Source=" + path + ";Enlist=N");
            conn.Open();
            return conn;
        }

        internal static void CreateIfMissing(string path)
        {
            lock (Gate)
            {
                if (File.Exists(path)) return;
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql");
                var scripts = Directory.GetFiles(folder, "*.schema.sql").OrderBy(Path.GetFileName, StringComparer.Ordinal).ToList();
                string seed = Path.Combine(folder, Path.GetFileNameWithoutExtension(path) + ".data.sql");
                if (File.Exists(seed)) scripts.Add(seed);
                try
                {
                    using (SqliteConnection conn = Open(path))
                    using (SqliteTransaction tx = conn.BeginTransaction())
                    {
                        foreach (string script in scripts)
                        {
                            using (var cmd = new SqliteCommand(File.ReadAllText(script), conn, tx)) cmd.ExecuteNonQuery();
                        }
                        tx.Commit();
                    }
                }
                catch
                {
                    File.Delete(path);
                    throw;
                }
            }
        }
    }
}
