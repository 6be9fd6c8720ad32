/*
 * Opens a LINQ to SQL context for the transfer tables on a connection built from configuration.
 * Each table property hands back the context's table for one mapped class, so queries on it run
 * through this context and its changes go out with SubmitChanges.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using MelvinixDataLib;
namespace NorvoNor
{
	/// <summary>
	/// The transfers' LINQ to SQL context, on the suite's connection: the provider and connection
	/// string of the setting melvinix.Properties.Settings.NewDataSQLConnectionString.
	/// </summary>
	public partial class TransfersDataContext : DataContext
	{
		/// <summary>
		/// Built once and shared by every context, so the mapping attributes are read once per
		/// process.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		public TransfersDataContext() : base(CreateConnection(), mappingSource)
		{
		}
		/// <summary>
		/// The named connection string must be in the config file; if it is missing, setting is
		/// null and constructing the context throws. The connection is only created here, not
		/// opened.
		/// </summary>
		private static IDbConnection CreateConnection()
		{
			ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"];
			DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
			connection.ConnectionString = setting.ConnectionString;
			return connection;
		}
		public Table<TransfersIBTHeader> TransfersIBTHeaders
		{
			get
			{
				return this.GetTable<TransfersIBTHeader>();
			}
		}
		public Table<TransfersIBTLine> TransfersIBTLines
		{
			get
			{
				return this.GetTable<TransfersIBTLine>();
			}
		}
		public Table<TransfersIBTSerialNumber> TransfersIBTSerialNumbers
		{
			get
			{
				return this.GetTable<TransfersIBTSerialNumber>();
			}
		}
		public Table<TransferRequestHeader> TransferRequestHeaders
		{
			get
			{
				return this.GetTable<TransferRequestHeader>();
			}
		}
		public Table<TransferRequestLine> TransferRequestLines
		{
			get
			{
				return this.GetTable<TransferRequestLine>();
			}
		}
		public Table<TransferStockInTransit> TransferStockInTransits
		{
			get
			{
				return this.GetTable<TransferStockInTransit>();
			}
		}
		public Table<StockListInfo> StockListInfos
		{
			get
			{
				return this.GetTable<StockListInfo>();
			}
		}
		public Table<TransfersIWTHeader> TransfersIWTHeaders
		{
			get
			{
				return this.GetTable<TransfersIWTHeader>();
			}
		}
	}
}
