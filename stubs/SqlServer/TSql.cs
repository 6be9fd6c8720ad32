// Stand-in for Microsoft SQL Server: turns the T-SQL that LINQ to SQL and the program send into
// SQLite's dialect. Only what they send: [dbo]. prefixes, TOP (n), SCOPE_IDENTITY() read back in the
// batch of an INSERT, and GETDATE().
// Bracketed names ([Payment Type]) and bits as 1/0 are SQLite's own already.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    internal static class TSql
    {
        static readonly Regex Dbo = new Regex(@"\[dbo\]\.|\bdbo\.", RegexOptions.IgnoreCase);
        static readonly Regex ScopeIdentity = new Regex(@"CONVERT\(\s*Int\s*,\s*SCOPE_IDENTITY\(\)\s*\)|SCOPE_IDENTITY\(\)", RegexOptions.IgnoreCase);
        static readonly Regex InsertThenSelect = new Regex(@"^(\s*INSERT\b[^;]*?)\r?\n\s*\r?\n(?=SELECT\b)", RegexOptions.IgnoreCase);
        static readonly Regex GetDate = new Regex(@"\bGETDATE\(\)", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"\bTOP\s*\(\s*(\d+)\s*\)\s*|\bTOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

        public static string ToSqlite(string sql)
        {
            sql = Dbo.Replace(sql, "");
            // LINQ to SQL's batch "INSERT ...<blank line>SELECT ..." needs a ';' between the two.
            sql = InsertThenSelect.Replace(sql, "$1;\n");
            sql = ScopeIdentity.Replace(sql, "last_insert_rowid()");
            // The text Mono.Data.Sqlite stores for a DateTime parameter, so both compare equal.
            sql = GetDate.Replace(sql, "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'");
            for (Match m = Top.Match(sql); m.Success; m = Top.Match(sql))
            {
                sql = sql.Remove(m.Index, m.Length);
                sql = sql.Insert(EndOfSelect(sql, m.Index), " LIMIT " + (m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value));
            }
            return sql;
        }

        /// <summary>Where the SELECT around position from ends: the parenthesis closing its subquery, a ';' or the end.</summary>
        static int EndOfSelect(string sql, int from)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = from; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.TrimEnd().Length;
        }
    }
}
