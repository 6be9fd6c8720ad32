// Stand-in for Microsoft SQL Server's command (SqlCommand): takes T-SQL with @name parameters and
// runs it, turned into SQLite's dialect (TSql), on the connection's SQLite database.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        StandInConnection connection;
        DbTransaction transaction;

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public override void Cancel() => inner.Cancel();

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        /// <summary>The SQLite command, set up on the connection's database and transaction.</summary>
        SqliteCommand Ready()
        {
            inner.Connection = connection.Inner;
            inner.Transaction = connection.InnerTransaction;
            inner.CommandText = TSql.ToSqlite(CommandText);
            inner.CommandTimeout = CommandTimeout;
            return inner;
        }

        /// <summary>CloseConnection is left out: the SQLite connection may be an ambient transaction's.</summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior & ~CommandBehavior.CloseConnection);

        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();

        public override object ExecuteScalar() => Ready().ExecuteScalar();

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
