/*
 * Maps each serial number sent on an IBT to dbo.TransfersIBTSerialNumber for LINQ to SQL, with the
 * same compare, notify and store setters as the other transfer entities. Unlike TransfersIBTLine,
 * it carries IBTNumber and PartNumber as plain values with no association. Changing them never
 * throws, and nothing here checks that a matching header or line exists.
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
	/// Maps one serial number sent on an IBT to the dbo.TransfersIBTSerialNumber table.
	/// </summary>
	[Table(Name="dbo.TransfersIBTSerialNumber")]
	public class TransfersIBTSerialNumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every changing notification; its empty name does not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _IBTNumber;
		private string _PartNumber;
		private string _SerialNumber;
		private string _Warehouse;
		private bool _Dispatched;
		private bool _IsFirearm;
		private int _FARegID;
		public TransfersIBTSerialNumber()
		{
		}
		/// <summary>
		/// Filled by the database on insert and copied back after SubmitChanges; it reads 0 before
		/// that.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// No EntityRef guards this key, so it can be changed at any time, and a change to the
		/// header's IBTNumber is not carried over here.
		/// </summary>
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
		[Column(Storage="_PartNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PartNumber
		{
			get
			{
				return this._PartNumber;
			}
			set
			{
				if ((this._PartNumber != value))
				{
					this.SendPropertyChanging();
					this._PartNumber = value;
					this.SendPropertyChanged("PartNumber");
				}
			}
		}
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
		[Column(Storage="_Warehouse", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Warehouse
		{
			get
			{
				return this._Warehouse;
			}
			set
			{
				if ((this._Warehouse != value))
				{
					this.SendPropertyChanging();
					this._Warehouse = value;
					this.SendPropertyChanged("Warehouse");
				}
			}
		}
		/// <summary>
		/// Dispatched and IsFirearm start false on a new object and are inserted that way unless
		/// set.
		/// </summary>
		[Column(Storage="_Dispatched", DbType="Bit NOT NULL")]
		public bool Dispatched
		{
			get
			{
				return this._Dispatched;
			}
			set
			{
				if ((this._Dispatched != value))
				{
					this.SendPropertyChanging();
					this._Dispatched = value;
					this.SendPropertyChanged("Dispatched");
				}
			}
		}
		[Column(Storage="_IsFirearm", DbType="Bit NOT NULL")]
		public bool IsFirearm
		{
			get
			{
				return this._IsFirearm;
			}
			set
			{
				if ((this._IsFirearm != value))
				{
					this.SendPropertyChanging();
					this._IsFirearm = value;
					this.SendPropertyChanged("IsFirearm");
				}
			}
		}
		/// <summary>
		/// FARegID is NOT NULL with no generated value, so a new row is inserted with 0 unless the
		/// caller sets it.
		/// </summary>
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
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Each change builds new args carrying the property's name, so a binding listener can tell
		/// which value changed.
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
