// Stand-in for the suite's data library (not the maker's code): the inventory parameters row.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace MelvinixDataLib
{
	/// <summary>
	/// Maps the row of the dbo.InventoryParameters table.
	/// </summary>
	[Table(Name="dbo.InventoryParameters")]
	public partial class InventoryParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private bool _AllowInterBranch;
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[Column(Storage="_AllowInterBranch", DbType="Bit NOT NULL")]
		public bool AllowInterBranch
		{
			get
			{
				return this._AllowInterBranch;
			}
			set
			{
				if ((this._AllowInterBranch != value))
				{
					this.SendPropertyChanging();
					this._AllowInterBranch = value;
					this.SendPropertyChanged("AllowInterBranch");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
