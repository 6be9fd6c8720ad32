// Stand-in helper of the suite's screens (not the maker's code): reads rows of the stand-in
// database into a table for the screens' grids, and resolves the folders named in the settings.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using MelvinixDataLib;

namespace MelvinixCore
{
    internal static class FormsSql
    {
        /// <summary>The rows of a query with @name parameters given as name, value pairs; on conn, else on its own connection.</summary>
        internal static DataTable Table(DbConnection conn, string sql, params object[] nameValues)
        {
            if (conn == null)
            {
                using (DbConnection own = StandInDb.Open()) return Table(own, sql, nameValues);
            }
            var table = new DataTable();
            using (DbCommand cmd = DbCommands.Command(conn, sql, nameValues))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>The folder named by an appSetting (PrintFolder, OutboxFolder), made when missing; relative to the program folder.</summary>
        internal static string Folder(string setting)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[setting]);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
