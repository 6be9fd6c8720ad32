// Stand-in for the suite's data library (not the maker's code): a stock request's header, written from its callers.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace MelvinixDataLib
{
	/// <summary>
	/// Maps one stock request to the dbo.TransferRequestHeader table; its lines are matched on TRNumber and the requesting branch.
	/// </summary>
	[Table(Name="dbo.TransferRequestHeader")]
	public class TransferRequestHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _TRNumber;
		private string _FromBranchCode;
		private string _SupplierNumber;
		private string _SupplierName;
		private string _Address1;
		private string _Address2;
		private string _Address3;
		private string _Address4;
		private string _AddressCode;
		private string _BranchName;
		private bool _IsInternalBranch;
		private string _CreateUser;
		private System.DateTime _TransferRequestDate;
		private double _Exclusive;
		private string _Notes;
		private bool _RequestSent;
		private bool _Closed;
		private bool _Completed;
		private System.DateTime _IBTDate;
		private bool _IBTCreated;
		private int _IBTCount;
		private bool _Cancelled;
		private string _CancelReason;
		private bool _UseAddr2;
		private string _IBTNumber;
		private bool _StockTransfered;
		private EntitySet<TransferRequestLine> _TransferRequestLines;
		public TransferRequestHeader()
		{
			this._TransferRequestLines = new EntitySet<TransferRequestLine>(new Action<TransferRequestLine>(this.attach_TransferRequestLines), new Action<TransferRequestLine>(this.detach_TransferRequestLines));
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
		[Column(Storage="_TRNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TRNumber
		{
			get
			{
				return this._TRNumber;
			}
			set
			{
				if ((this._TRNumber != value))
				{
					this.SendPropertyChanging();
					this._TRNumber = value;
					this.SendPropertyChanged("TRNumber");
				}
			}
		}
		[Column(Storage="_FromBranchCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FromBranchCode
		{
			get
			{
				return this._FromBranchCode;
			}
			set
			{
				if ((this._FromBranchCode != value))
				{
					this.SendPropertyChanging();
					this._FromBranchCode = value;
					this.SendPropertyChanged("FromBranchCode");
				}
			}
		}
		[Column(Storage="_SupplierNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplierNumber
		{
			get
			{
				return this._SupplierNumber;
			}
			set
			{
				if ((this._SupplierNumber != value))
				{
					this.SendPropertyChanging();
					this._SupplierNumber = value;
					this.SendPropertyChanged("SupplierNumber");
				}
			}
		}
		[Column(Storage="_SupplierName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		[Column(Storage="_Address1", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_Address2", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_Address3", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_Address4", DbType="NVarChar(MAX)")]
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
		[Column(Storage="_AddressCode", DbType="NVarChar(50)")]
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
		[Column(Storage="_BranchName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BranchName
		{
			get
			{
				return this._BranchName;
			}
			set
			{
				if ((this._BranchName != value))
				{
					this.SendPropertyChanging();
					this._BranchName = value;
					this.SendPropertyChanged("BranchName");
				}
			}
		}
		[Column(Storage="_IsInternalBranch", DbType="Bit NOT NULL")]
		public bool IsInternalBranch
		{
			get
			{
				return this._IsInternalBranch;
			}
			set
			{
				if ((this._IsInternalBranch != value))
				{
					this.SendPropertyChanging();
					this._IsInternalBranch = value;
					this.SendPropertyChanged("IsInternalBranch");
				}
			}
		}
		[Column(Storage="_CreateUser", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CreateUser
		{
			get
			{
				return this._CreateUser;
			}
			set
			{
				if ((this._CreateUser != value))
				{
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
				}
			}
		}
		[Column(Storage="_TransferRequestDate", DbType="DateTime NOT NULL")]
		public System.DateTime TransferRequestDate
		{
			get
			{
				return this._TransferRequestDate;
			}
			set
			{
				if ((this._TransferRequestDate != value))
				{
					this.SendPropertyChanging();
					this._TransferRequestDate = value;
					this.SendPropertyChanged("TransferRequestDate");
				}
			}
		}
		[Column(Storage="_Exclusive", DbType="Float NOT NULL")]
		public double Exclusive
		{
			get
			{
				return this._Exclusive;
			}
			set
			{
				if ((this._Exclusive != value))
				{
					this.SendPropertyChanging();
					this._Exclusive = value;
					this.SendPropertyChanged("Exclusive");
				}
			}
		}
		[Column(Storage="_Notes", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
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
		[Column(Storage="_RequestSent", DbType="Bit NOT NULL")]
		public bool RequestSent
		{
			get
			{
				return this._RequestSent;
			}
			set
			{
				if ((this._RequestSent != value))
				{
					this.SendPropertyChanging();
					this._RequestSent = value;
					this.SendPropertyChanged("RequestSent");
				}
			}
		}
		[Column(Storage="_Closed", DbType="Bit NOT NULL")]
		public bool Closed
		{
			get
			{
				return this._Closed;
			}
			set
			{
				if ((this._Closed != value))
				{
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
				}
			}
		}
		[Column(Storage="_Completed", DbType="Bit NOT NULL")]
		public bool Completed
		{
			get
			{
				return this._Completed;
			}
			set
			{
				if ((this._Completed != value))
				{
					this.SendPropertyChanging();
					this._Completed = value;
					this.SendPropertyChanged("Completed");
				}
			}
		}
		[Column(Storage="_IBTDate", DbType="DateTime NOT NULL")]
		public System.DateTime IBTDate
		{
			get
			{
				return this._IBTDate;
			}
			set
			{
				if ((this._IBTDate != value))
				{
					this.SendPropertyChanging();
					this._IBTDate = value;
					this.SendPropertyChanged("IBTDate");
				}
			}
		}
		[Column(Storage="_IBTCreated", DbType="Bit NOT NULL")]
		public bool IBTCreated
		{
			get
			{
				return this._IBTCreated;
			}
			set
			{
				if ((this._IBTCreated != value))
				{
					this.SendPropertyChanging();
					this._IBTCreated = value;
					this.SendPropertyChanged("IBTCreated");
				}
			}
		}
		[Column(Storage="_IBTCount", DbType="Int NOT NULL")]
		public int IBTCount
		{
			get
			{
				return this._IBTCount;
			}
			set
			{
				if ((this._IBTCount != value))
				{
					this.SendPropertyChanging();
					this._IBTCount = value;
					this.SendPropertyChanged("IBTCount");
				}
			}
		}
		[Column(Storage="_Cancelled", DbType="Bit NOT NULL")]
		public bool Cancelled
		{
			get
			{
				return this._Cancelled;
			}
			set
			{
				if ((this._Cancelled != value))
				{
					this.SendPropertyChanging();
					this._Cancelled = value;
					this.SendPropertyChanged("Cancelled");
				}
			}
		}
		[Column(Storage="_CancelReason", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CancelReason
		{
			get
			{
				return this._CancelReason;
			}
			set
			{
				if ((this._CancelReason != value))
				{
					this.SendPropertyChanging();
					this._CancelReason = value;
					this.SendPropertyChanged("CancelReason");
				}
			}
		}
		[Column(Storage="_UseAddr2", DbType="Bit NOT NULL")]
		public bool UseAddr2
		{
			get
			{
				return this._UseAddr2;
			}
			set
			{
				if ((this._UseAddr2 != value))
				{
					this.SendPropertyChanging();
					this._UseAddr2 = value;
					this.SendPropertyChanged("UseAddr2");
				}
			}
		}
		[Column(Storage="_IBTNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string IBTNumber
		{
			get
			{
				return this._IBTNumber;
			}
			set
			{
				if ((this._IBTNumber != value))
				{
					this.SendPropertyChanging();
					this._IBTNumber = value;
					this.SendPropertyChanged("IBTNumber");
				}
			}
		}
		[Column(Storage="_StockTransfered", DbType="Bit NOT NULL")]
		public bool StockTransfered
		{
			get
			{
				return this._StockTransfered;
			}
			set
			{
				if ((this._StockTransfered != value))
				{
					this.SendPropertyChanging();
					this._StockTransfered = value;
					this.SendPropertyChanged("StockTransfered");
				}
			}
		}
		[Association(Name="TransferRequestHeader_TransferRequestLine", Storage="_TransferRequestLines", ThisKey="TRNumber,FromBranchCode", OtherKey="TRNumber,BranchCode")]
		public EntitySet<TransferRequestLine> TransferRequestLines
		{
			get
			{
				return this._TransferRequestLines;
			}
			set
			{
				this._TransferRequestLines.Assign(value);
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
		private void attach_TransferRequestLines(TransferRequestLine entity)
		{
			this.SendPropertyChanging();
			entity.TransferRequestHeader = this;
		}
		private void detach_TransferRequestLines(TransferRequestLine entity)
		{
			this.SendPropertyChanging();
			entity.TransferRequestHeader = null;
		}
	}
}
