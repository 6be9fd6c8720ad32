// Stand-in for the suite's data library (not the maker's code): plain parameterised commands on the
// suite's connection (StandInDb), or on a caller's connection inside the caller's transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace MelvinixDataLib
{
    internal static class DbCommands
    {
        /// <summary>A command on conn; args are name/value pairs: "@item", item, ...</summary>
        public static DbCommand Command(DbConnection conn, string sql, params object[] args)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Length; i += 2)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = (string)args[i];
                p.Value = args[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        /// <summary>The first column of the first row, or null; on conn when given, else on its own connection.</summary>
        public static object Scalar(DbConnection conn, string sql, params object[] args)
        {
            if (conn == null)
            {
                using (DbConnection own = StandInDb.Open()) return Scalar(own, sql, args);
            }
            if (conn.State != ConnectionState.Open) conn.Open();
            using (DbCommand cmd = Command(conn, sql, args))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>Rows changed; on conn when given, else on its own connection.</summary>
        public static int Execute(DbConnection conn, string sql, params object[] args)
        {
            if (conn == null)
            {
                using (DbConnection own = StandInDb.Open()) return Execute(own, sql, args);
            }
            if (conn.State != ConnectionState.Open) conn.Open();
            using (DbCommand cmd = Command(conn, sql, args)) return cmd.ExecuteNonQuery();
        }

        /// <summary>Each row mapped; on conn when given, else on its own connection.</summary>
        public static List<T> Query<T>(DbConnection conn, string sql, Func<IDataRecord, T> map, params object[] args)
        {
            if (conn == null)
            {
                using (DbConnection own = StandInDb.Open()) return Query(own, sql, map, args);
            }
            if (conn.State != ConnectionState.Open) conn.Open();
            var rows = new List<T>();
            using (DbCommand cmd = Command(conn, sql, args))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read()) rows.Add(map(reader));
            }
            return rows;
        }
    }
}
