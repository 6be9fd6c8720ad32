// Stand-in for the suite's data library (not the maker's code): a customer account.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace MelvinixDataLib
{
	/// <summary>
	/// Maps a row of the dbo.Customers table (customer accounts; a branch as a customer has RefNo = its branch code).
	/// </summary>
	[Table(Name="dbo.Customers")]
	public partial class Customer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _CustID;
		private string _CustomerNumber;
		private string _CustomerName;
		private string _Initial;
		private string _RefNo;
		private string _Address1;
		private string _Address2;
		private string _Address3;
		private string _Address4;
		private string _AddressCode;
		private System.Nullable<bool> _Vatable;
		private string _VatNumber;
		private System.Nullable<bool> _AllowConsignment;
		[Column(Storage="_CustID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CustID
		{
			get
			{
				return this._CustID;
			}
			set
			{
				if ((this._CustID != value))
				{
					this.SendPropertyChanging();
					this._CustID = value;
					this.SendPropertyChanged("CustID");
				}
			}
		}
		[Column(Storage="_CustomerNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CustomerNumber
		{
			get
			{
				return this._CustomerNumber;
			}
			set
			{
				if ((this._CustomerNumber != value))
				{
					this.SendPropertyChanging();
					this._CustomerNumber = value;
					this.SendPropertyChanged("CustomerNumber");
				}
			}
		}
		[Column(Storage="_CustomerName", DbType="NVarChar(100)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		[Column(Storage="_Initial", DbType="NVarChar(10)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.SendPropertyChanging();
					this._Initial = value;
					this.SendPropertyChanged("Initial");
				}
			}
		}
		[Column(Storage="_RefNo", DbType="NVarChar(50)")]
		public string RefNo
		{
			get
			{
				return this._RefNo;
			}
			set
			{
				if ((this._RefNo != value))
				{
					this.SendPropertyChanging();
					this._RefNo = value;
					this.SendPropertyChanged("RefNo");
				}
			}
		}
		[Column(Storage="_Address1", DbType="NVarChar(100)")]
		public string Address1
		{
			get
			{
				return this._Address1;
			}
			set
			{
				if ((this._Address1 != value))
				{
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
				}
			}
		}
		[Column(Storage="_Address2", DbType="NVarChar(100)")]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
			set
			{
				if ((this._Address2 != value))
				{
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
				}
			}
		}
		[Column(Storage="_Address3", DbType="NVarChar(100)")]
		public string Address3
		{
			get
			{
				return this._Address3;
			}
			set
			{
				if ((this._Address3 != value))
				{
					this.SendPropertyChanging();
					this._Address3 = value;
					this.SendPropertyChanged("Address3");
				}
			}
		}
		[Column(Storage="_Address4", DbType="NVarChar(100)")]
		public string Address4
		{
			get
			{
				return this._Address4;
			}
			set
			{
				if ((this._Address4 != value))
				{
					this.SendPropertyChanging();
					this._Address4 = value;
					this.SendPropertyChanged("Address4");
				}
			}
		}
		[Column(Storage="_AddressCode", DbType="NVarChar(10)")]
		public string AddressCode
		{
			get
			{
				return this._AddressCode;
			}
			set
			{
				if ((this._AddressCode != value))
				{
					this.SendPropertyChanging();
					this._AddressCode = value;
					this.SendPropertyChanged("AddressCode");
				}
			}
		}
		[Column(Storage="_Vatable", DbType="Bit")]
		public System.Nullable<bool> Vatable
		{
			get
			{
				return this._Vatable;
			}
			set
			{
				if ((this._Vatable != value))
				{
					this.SendPropertyChanging();
					this._Vatable = value;
					this.SendPropertyChanged("Vatable");
				}
			}
		}
		[Column(Storage="_VatNumber", DbType="NVarChar(50)")]
		public string VatNumber
		{
			get
			{
				return this._VatNumber;
			}
			set
			{
				if ((this._VatNumber != value))
				{
					this.SendPropertyChanging();
					this._VatNumber = value;
					this.SendPropertyChanged("VatNumber");
				}
			}
		}
		[Column(Storage="_AllowConsignment", DbType="Bit")]
		public System.Nullable<bool> AllowConsignment
		{
			get
			{
				return this._AllowConsignment;
			}
			set
			{
				if ((this._AllowConsignment != value))
				{
					this.SendPropertyChanging();
					this._AllowConsignment = value;
					this.SendPropertyChanged("AllowConsignment");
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
