// Stand-in for the suite's data library (not the maker's code): an inter-warehouse transfer's header, written from its callers.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace MelvinixDataLib
{
	/// <summary>
	/// Maps one inter-warehouse transfer to the dbo.TransfersIWTHeader table.
	/// </summary>
	[Table(Name="dbo.TransfersIWTHeader")]
	public class TransfersIWTHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _IWTNumber;
		private System.Nullable<System.DateTime> _IWTDate;
		private string _WarehouseFrom;
		private string _WarehouseTo;
		private string _UserName;
		private System.Nullable<double> _Total;
		private bool _TransactionClosed;
		private bool _Processed;
		private string _StockList;
		private string _GRVNumber;
		private string _Notes;
		public TransfersIWTHeader()
		{
		}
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
		[Column(Storage="_IWTNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string IWTNumber
		{
			get
			{
				return this._IWTNumber;
			}
			set
			{
				if ((this._IWTNumber != value))
				{
					this.SendPropertyChanging();
					this._IWTNumber = value;
					this.SendPropertyChanged("IWTNumber");
				}
			}
		}
		[Column(Storage="_IWTDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> IWTDate
		{
			get
			{
				return this._IWTDate;
			}
			set
			{
				if ((this._IWTDate != value))
				{
					this.SendPropertyChanging();
					this._IWTDate = value;
					this.SendPropertyChanged("IWTDate");
				}
			}
		}
		[Column(Storage="_WarehouseFrom", DbType="NVarChar(50)")]
		public string WarehouseFrom
		{
			get
			{
				return this._WarehouseFrom;
			}
			set
			{
				if ((this._WarehouseFrom != value))
				{
					this.SendPropertyChanging();
					this._WarehouseFrom = value;
					this.SendPropertyChanged("WarehouseFrom");
				}
			}
		}
		[Column(Storage="_WarehouseTo", DbType="NVarChar(50)")]
		public string WarehouseTo
		{
			get
			{
				return this._WarehouseTo;
			}
			set
			{
				if ((this._WarehouseTo != value))
				{
					this.SendPropertyChanging();
					this._WarehouseTo = value;
					this.SendPropertyChanged("WarehouseTo");
				}
			}
		}
		[Column(Storage="_UserName", DbType="NVarChar(50)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		[Column(Storage="_Total", DbType="Float")]
		public System.Nullable<double> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		[Column(Storage="_TransactionClosed", DbType="Bit NOT NULL")]
		public bool TransactionClosed
		{
			get
			{
				return this._TransactionClosed;
			}
			set
			{
				if ((this._TransactionClosed != value))
				{
					this.SendPropertyChanging();
					this._TransactionClosed = value;
					this.SendPropertyChanged("TransactionClosed");
				}
			}
		}
		[Column(Storage="_Processed", DbType="Bit NOT NULL")]
		public bool Processed
		{
			get
			{
				return this._Processed;
			}
			set
			{
				if ((this._Processed != value))
				{
					this.SendPropertyChanging();
					this._Processed = value;
					this.SendPropertyChanged("Processed");
				}
			}
		}
		[Column(Storage="_StockList", DbType="NVarChar(50)")]
		public string StockList
		{
			get
			{
				return this._StockList;
			}
			set
			{
				if ((this._StockList != value))
				{
					this.SendPropertyChanging();
					this._StockList = value;
					this.SendPropertyChanged("StockList");
				}
			}
		}
		[Column(Storage="_GRVNumber", DbType="NVarChar(50)")]
		public string GRVNumber
		{
			get
			{
				return this._GRVNumber;
			}
			set
			{
				if ((this._GRVNumber != value))
				{
					this.SendPropertyChanging();
					this._GRVNumber = value;
					this.SendPropertyChanged("GRVNumber");
				}
			}
		}
		[Column(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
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
