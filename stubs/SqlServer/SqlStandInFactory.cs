// Stand-in for Microsoft SQL Server's ADO.NET provider (System.Data.SqlClient): the provider factory
// named in App.config's <DbProviderFactories>, handing out connections to a SQLite database file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlStandInFactory : DbProviderFactory
    {
        /// <summary>DbProviderFactories finds the factory through this field.</summary>
        public static readonly SqlStandInFactory Instance = new SqlStandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();

        public override DbCommand CreateCommand() => new StandInCommand();

        public override DbParameter CreateParameter() => new SqliteParameter();
    }
}
