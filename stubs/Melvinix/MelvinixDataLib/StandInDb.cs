// Stand-in for the suite's data library (not the maker's code): opens the suite's connection, named
// by the setting melvinix.Properties.Settings.NewDataSQLConnectionString, through its provider.
using System.Configuration;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class StandInDb
    {
        public const string SettingName = "melvinix.Properties.Settings.NewDataSQLConnectionString";

        static ConnectionStringSettings Setting => ConfigurationManager.ConnectionStrings[SettingName];

        /// <summary>A new, unopened connection: to this branch's database, or to the one given.</summary>
        public static DbConnection Create(string connectionString = null)
        {
            DbConnection conn = DbProviderFactories.GetFactory(Setting.ProviderName).CreateConnection();
            conn.ConnectionString = connectionString ?? Setting.ConnectionString;
            return conn;
        }

        /// <summary>An open connection: to this branch's database, or to the one given.</summary>
        public static DbConnection Open(string connectionString = null)
        {
            DbConnection conn = Create(connectionString);
            conn.Open();
            return conn;
        }
    }
}
