// Stand-in for Microsoft SQL Server's connection (SqlConnection): a connection to a SQLite database
// file named by "Data Source" (relative to the program's folder). Opened inside a TransactionScope it
// enlists in the ambient transaction, as SqlConnection does.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Transactions;
using IsolationLevel = System.Data.IsolationLevel;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInConnection : DbConnection
    {
        string connectionString = "";
        SqliteConnection own;
        Enlistment enlisted;
        ConnectionState state = ConnectionState.Closed;

        /// <summary>The open local transaction (BeginTransaction), if any.</summary>
        internal StandInTransaction LocalTransaction;

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database => Path.GetFileNameWithoutExtension(DataSource);

        /// <summary>The database file's full path.</summary>
        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)builder["Data Source"]);
            }
        }

        /// <summary>SQL Server 2008's version: LINQ to SQL picks its SQL by it.</summary>
        public override string ServerVersion => "10.00.1600";

        public override ConnectionState State => state;

        protected override DbProviderFactory DbProviderFactory => SqlStandInFactory.Instance;

        public override void Open()
        {
            if (state == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            DatabaseFile.CreateIfMissing(DataSource);
            if (Transaction.Current != null) enlisted = Enlistment.For(Transaction.Current, DataSource);
            else own = DatabaseFile.Open(DataSource);
            state = ConnectionState.Open;
        }

        /// <summary>Closing leaves an ambient transaction's work pending until the scope ends.</summary>
        public override void Close()
        {
            own?.Dispose();
            own = null;
            enlisted = null;
            LocalTransaction = null;
            state = ConnectionState.Closed;
        }

        public override void EnlistTransaction(Transaction transaction)
        {
            if (transaction == null || enlisted?.Transaction == transaction) return;
            own?.Dispose();
            own = null;
            enlisted = Enlistment.For(transaction, DataSource);
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            LocalTransaction = new StandInTransaction(this, Inner.BeginTransaction(), isolationLevel);
            return LocalTransaction;
        }

        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        /// <summary>The SQLite connection commands run on; after the ambient transaction ended, an own one again.</summary>
        internal SqliteConnection Inner
        {
            get
            {
                if (state != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
                if (enlisted != null && enlisted.Ended)
                {
                    enlisted = null;
                    own = DatabaseFile.Open(DataSource);
                }
                return enlisted?.Connection ?? own;
            }
        }

        /// <summary>The SQLite transaction commands run in: the ambient one's or the local one.</summary>
        internal SqliteTransaction InnerTransaction => enlisted?.Sqlite ?? LocalTransaction?.Inner;

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>A local transaction (SqlTransaction's place).</summary>
    public sealed class StandInTransaction : DbTransaction
    {
        StandInConnection connection;
        readonly IsolationLevel isolationLevel;
        internal SqliteTransaction Inner;

        internal StandInTransaction(StandInConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            Inner = inner;
            this.isolationLevel = isolationLevel;
        }

        /// <summary>Null once committed or rolled back, as SqlTransaction's.</summary>
        protected override DbConnection DbConnection => connection;

        public override IsolationLevel IsolationLevel => isolationLevel;

        public override void Commit()
        {
            Inner.Commit();
            End();
        }

        public override void Rollback()
        {
            Inner.Rollback();
            End();
        }

        void End()
        {
            if (connection.LocalTransaction == this) connection.LocalTransaction = null;
            connection = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null) Rollback();
            base.Dispose(disposing);
        }
    }
}
