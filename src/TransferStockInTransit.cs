/*
 * Maps one row of the dbo.TransferStockInTransit table to an object that LINQ to SQL can load,
 * track and write back. Each column's value lives in the private field named by its Column
 * attribute's Storage, so the framework can fill fields directly while loading without running the
 * setters. A setter that receives a different value raises PropertyChanging, stores the value, and
 * then raises PropertyChanged with the property name. Assigning a property its current value
 * raises neither event.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace NorvoNor
{
	/// <summary>
	/// Only members marked with Column below are mapped to this table; the Table attribute names
	/// the table they belong to.
	/// </summary>
	[Table(Name="dbo.TransferStockInTransit")]
	public class TransferStockInTransit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused on every PropertyChanging
		/// raise, so no allocation happens per change, but a listener cannot learn from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Code inside the class that writes these fields directly skips both events, so a tracking
		/// DataContext is not told about such edits.
		/// </summary>
		private int _ID;
		private string _TRNumber;
		private string _RequestingBranch;
		private string _RequestingWareHouse;
		private string _RequestingCustNo;
		private string _IBTNumber;
		private string _SupplyingBranch;
		private string _SupplyingWarehouse;
		private string _SupplyingSuppNo;
		private string _ItemCode;
		private string _Description;
		private double _RequestedQty;
		private double _SupplyingQty;
		private double _SupplyingOHQty;
		private double _SupplyingConsQty;
		private double _SupplyingCost;
		private bool _IsSerialItem;
		private string _SerialNumber;
		private bool _SerialItemDispatched;
		private bool _Processed;
		private int _FARegID;
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create instances when it loads rows.
		/// Until a field is set, strings are null, numbers are 0 and flags are false, and the
		/// database will reject an insert that leaves a NOT NULL string column null.
		/// </summary>
		public TransferStockInTransit()
		{
		}
		/// <summary>
		/// The database generates this identity value. IsDbGenerated keeps it out of the INSERT,
		/// and AutoSync.OnInsert copies the new value back into _ID after the insert, so a new
		/// object reads 0 until it has been submitted.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Comparing first makes a same-value assignment a no-op with no events.
				if ((this._ID != value))
				{
					// This has to run before the field is written, because a tracking DataContext
					// copies the original values when this event fires. Writing first would put
					// the new value into that copy.
					this.SendPropertyChanging();
					this._ID = value;
					// The string must match the property name exactly, because listeners use it to
					// refresh that one value.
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
				// String != compares content, so an equal string from a different instance raises
				// nothing, while a change from null to "" counts as a change.
				if ((this._TRNumber != value))
				{
					this.SendPropertyChanging();
					this._TRNumber = value;
					this.SendPropertyChanged("TRNumber");
				}
			}
		}
		[Column(Storage="_RequestingBranch", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RequestingBranch
		{
			get
			{
				return this._RequestingBranch;
			}
			set
			{
				if ((this._RequestingBranch != value))
				{
					this.SendPropertyChanging();
					this._RequestingBranch = value;
					this.SendPropertyChanged("RequestingBranch");
				}
			}
		}
		[Column(Storage="_RequestingWareHouse", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RequestingWareHouse
		{
			get
			{
				return this._RequestingWareHouse;
			}
			set
			{
				if ((this._RequestingWareHouse != value))
				{
					this.SendPropertyChanging();
					this._RequestingWareHouse = value;
					this.SendPropertyChanged("RequestingWareHouse");
				}
			}
		}
		[Column(Storage="_RequestingCustNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RequestingCustNo
		{
			get
			{
				return this._RequestingCustNo;
			}
			set
			{
				if ((this._RequestingCustNo != value))
				{
					this.SendPropertyChanging();
					this._RequestingCustNo = value;
					this.SendPropertyChanged("RequestingCustNo");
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
		[Column(Storage="_SupplyingBranch", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplyingBranch
		{
			get
			{
				return this._SupplyingBranch;
			}
			set
			{
				if ((this._SupplyingBranch != value))
				{
					this.SendPropertyChanging();
					this._SupplyingBranch = value;
					this.SendPropertyChanged("SupplyingBranch");
				}
			}
		}
		[Column(Storage="_SupplyingWarehouse", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplyingWarehouse
		{
			get
			{
				return this._SupplyingWarehouse;
			}
			set
			{
				if ((this._SupplyingWarehouse != value))
				{
					this.SendPropertyChanging();
					this._SupplyingWarehouse = value;
					this.SendPropertyChanged("SupplyingWarehouse");
				}
			}
		}
		[Column(Storage="_SupplyingSuppNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplyingSuppNo
		{
			get
			{
				return this._SupplyingSuppNo;
			}
			set
			{
				if ((this._SupplyingSuppNo != value))
				{
					this.SendPropertyChanging();
					this._SupplyingSuppNo = value;
					this.SendPropertyChanged("SupplyingSuppNo");
				}
			}
		}
		[Column(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get
			{
				return this._ItemCode;
			}
			set
			{
				if ((this._ItemCode != value))
				{
					this.SendPropertyChanging();
					this._ItemCode = value;
					this.SendPropertyChanged("ItemCode");
				}
			}
		}
		[Column(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		/// <summary>
		/// Float maps to double, so quantities may be fractional. The setter's check is exact: 0.1
		/// + 0.2 is not equal to 0.3, so assigning the first over the second counts as a change.
		/// </summary>
		[Column(Storage="_RequestedQty", DbType="Float NOT NULL")]
		public double RequestedQty
		{
			get
			{
				return this._RequestedQty;
			}
			set
			{
				// NaN never equals itself, so assigning NaN when the field already holds NaN still
				// raises both events.
				if ((this._RequestedQty != value))
				{
					this.SendPropertyChanging();
					this._RequestedQty = value;
					this.SendPropertyChanged("RequestedQty");
				}
			}
		}
		[Column(Storage="_SupplyingQty", DbType="Float NOT NULL")]
		public double SupplyingQty
		{
			get
			{
				return this._SupplyingQty;
			}
			set
			{
				if ((this._SupplyingQty != value))
				{
					this.SendPropertyChanging();
					this._SupplyingQty = value;
					this.SendPropertyChanged("SupplyingQty");
				}
			}
		}
		[Column(Storage="_SupplyingOHQty", DbType="Float NOT NULL")]
		public double SupplyingOHQty
		{
			get
			{
				return this._SupplyingOHQty;
			}
			set
			{
				if ((this._SupplyingOHQty != value))
				{
					this.SendPropertyChanging();
					this._SupplyingOHQty = value;
					this.SendPropertyChanged("SupplyingOHQty");
				}
			}
		}
		[Column(Storage="_SupplyingConsQty", DbType="Float NOT NULL")]
		public double SupplyingConsQty
		{
			get
			{
				return this._SupplyingConsQty;
			}
			set
			{
				if ((this._SupplyingConsQty != value))
				{
					this.SendPropertyChanging();
					this._SupplyingConsQty = value;
					this.SendPropertyChanged("SupplyingConsQty");
				}
			}
		}
		[Column(Storage="_SupplyingCost", DbType="Float NOT NULL")]
		public double SupplyingCost
		{
			get
			{
				return this._SupplyingCost;
			}
			set
			{
				if ((this._SupplyingCost != value))
				{
					this.SendPropertyChanging();
					this._SupplyingCost = value;
					this.SendPropertyChanged("SupplyingCost");
				}
			}
		}
		[Column(Storage="_IsSerialItem", DbType="Bit NOT NULL")]
		public bool IsSerialItem
		{
			get
			{
				return this._IsSerialItem;
			}
			set
			{
				if ((this._IsSerialItem != value))
				{
					this.SendPropertyChanging();
					this._IsSerialItem = value;
					this.SendPropertyChanged("IsSerialItem");
				}
			}
		}
		/// <summary>
		/// The column is NOT NULL even when IsSerialItem is false, so a row for a non-serial item
		/// still needs a non-null string here.
		/// </summary>
		[Column(Storage="_SerialNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		[Column(Storage="_SerialItemDispatched", DbType="Bit NOT NULL")]
		public bool SerialItemDispatched
		{
			get
			{
				return this._SerialItemDispatched;
			}
			set
			{
				if ((this._SerialItemDispatched != value))
				{
					this.SendPropertyChanging();
					this._SerialItemDispatched = value;
					this.SendPropertyChanged("SerialItemDispatched");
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
		[Column(Storage="_FARegID", DbType="Int NOT NULL")]
		public int FARegID
		{
			get
			{
				return this._FARegID;
			}
			set
			{
				if ((this._FARegID != value))
				{
					this.SendPropertyChanging();
					this._FARegID = value;
					this.SendPropertyChanged("FARegID");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The null check skips the raise when nothing has subscribed. The method is virtual, so a
		/// subclass can change how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike the changing side, a new args object carrying the property name is made on each
		/// call, so listeners can tell which value changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
