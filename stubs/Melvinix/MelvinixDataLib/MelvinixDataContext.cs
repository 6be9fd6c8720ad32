// Stand-in for the suite's data library (not the maker's code): the suite's LINQ to SQL data
// context, on the suite's connection (StandInDb).
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
	public partial class MelvinixDataContext : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		public MelvinixDataContext() : base(StandInDb.Create(), mappingSource)
		{
		}
		public Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		public Table<GRVHeader> GRVHeaders
		{
			get
			{
				return this.GetTable<GRVHeader>();
			}
		}
		public Table<GRVLine> GRVLines
		{
			get
			{
				return this.GetTable<GRVLine>();
			}
		}
		public Table<InventoryParameter> InventoryParameters
		{
			get
			{
				return this.GetTable<InventoryParameter>();
			}
		}
	}
}
