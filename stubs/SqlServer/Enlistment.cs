// Stand-in for Microsoft SQL Server's part in System.Transactions: the work of every connection to
// one database file inside one ambient transaction runs on one SQLite connection and transaction,
// kept alive after the connections close, committed when the scope completes, else rolled back.
using System;
using System.Collections.Generic;
using System.Transactions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class Enlistment : IEnlistmentNotification
    {
        static readonly Dictionary<Tuple<Transaction, string>, Enlistment> Open = new Dictionary<Tuple<Transaction, string>, Enlistment>();

        readonly Tuple<Transaction, string> key;
        internal readonly SqliteConnection Connection;
        internal readonly SqliteTransaction Sqlite;
        internal Transaction Transaction => key.Item1;
        internal bool Ended;

        Enlistment(Transaction transaction, string path)
        {
            key = Tuple.Create(transaction, path);
            Connection = DatabaseFile.Open(path);
            Sqlite = Connection.BeginTransaction();
        }

        /// <summary>The transaction's work on the database file at path.</summary>
        internal static Enlistment For(Transaction transaction, string path)
        {
            lock (Open)
            {
                Enlistment e;
                if (!Open.TryGetValue(Tuple.Create(transaction, path), out e))
                {
                    e = new Enlistment(transaction, path);
                    transaction.EnlistVolatile(e, EnlistmentOptions.None);
                    Open.Add(e.key, e);
                }
                return e;
            }
        }

        /// <summary>Commits here, so that a failing commit aborts the scope.</summary>
        public void Prepare(PreparingEnlistment preparingEnlistment)
        {
            try
            {
                End(true);
                preparingEnlistment.Prepared();
            }
            catch (Exception ex)
            {
                preparingEnlistment.ForceRollback(ex);
            }
        }

        public void Commit(System.Transactions.Enlistment enlistment) => enlistment.Done();

        public void Rollback(System.Transactions.Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        public void InDoubt(System.Transactions.Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        void End(bool commit)
        {
            if (Ended) return;
            Ended = true;
            lock (Open) Open.Remove(key);
            try
            {
                if (commit) Sqlite.Commit();
                else Sqlite.Rollback();
            }
            finally
            {
                Connection.Dispose();
            }
        }
    }
}
