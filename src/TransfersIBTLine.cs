/*
 * Maps an IBT's item lines in dbo.TransfersIBTLine for LINQ to SQL and ties each line to its
 * TransfersIBTHeader by IBTNumber. Plain columns use the same compare, notify and store setter, so
 * the context sees only real changes. The key and the header reference are kept in step. Once a
 * header is loaded or assigned, the line can move only through TransfersIBTHeader, which fixes up
 * both headers' line collections and copies the key; a direct IBTNumber change then throws.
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
	/// Maps one item line of an IBT to the dbo.TransfersIBTLine table; the line belongs to its header by IBTNumber.
	/// </summary>
	[Table(Name="dbo.TransfersIBTLine")]
	public class TransfersIBTLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty name, so changing notifications do not say which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _IBTNumber;
		private string _PartNumber;
		private string _Description;
		private double _OHAvailable;
		private double _OHTransQty;
		private double _ConsOHAvailable;
		private double _ConsTransQty;
		private double _UnitCost;
		private double _MarkUpPerc;
		private double _MarkUpTotal;
		private string _SerailNumber;
		private bool _SerialItem;
		private double _TAX;
		private double _Total;
		private string _Warehouse;
		private bool _IsAlias;
		private string _Colour;
		private string _Size;
		private string _AliasItemcode;
		private double _CreditQty;
		/// <summary>
		/// Holds the header once it is loaded or assigned; its HasLoadedOrAssignedValue decides
		/// whether IBTNumber may still be set directly.
		/// </summary>
		private EntityRef<TransfersIBTHeader> _TransfersIBTHeader;
		public TransfersIBTLine()
		{
			// Starts with no header loaded or assigned, so a new line can take its IBTNumber
			// directly before any header is attached.
			this._TransfersIBTHeader = default(EntityRef<TransfersIBTHeader>);
		}
		/// <summary>
		/// Generated by the database on insert and copied back by AutoSync.OnInsert; a line not yet
		/// submitted reads 0.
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
					// A loaded or assigned header would disagree with the new key, so the change
					// is refused; move the line by setting TransfersIBTHeader instead.
					if (this._TransfersIBTHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IBTNumber = value;
					this.SendPropertyChanged("IBTNumber");
				}
			}
		}
		/// <summary>
		/// Like IBTNumber, Description, SerailNumber and Warehouse, this is a NOT NULL column at
		/// most 50 characters long, so the database rejects null or longer text on submit.
		/// </summary>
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
		[Column(Storage="_Description", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// Float columns map to double, and the setter's exact != counts any bit difference as a
		/// change: storing 0.1 + 0.2 over 0.3 raises both events and marks the row changed.
		/// </summary>
		[Column(Storage="_OHAvailable", DbType="Float NOT NULL")]
		public double OHAvailable
		{
			get
			{
				return this._OHAvailable;
			}
			set
			{
				if ((this._OHAvailable != value))
				{
					this.SendPropertyChanging();
					this._OHAvailable = value;
					this.SendPropertyChanged("OHAvailable");
				}
			}
		}
		[Column(Storage="_OHTransQty", DbType="Float NOT NULL")]
		public double OHTransQty
		{
			get
			{
				return this._OHTransQty;
			}
			set
			{
				if ((this._OHTransQty != value))
				{
					this.SendPropertyChanging();
					this._OHTransQty = value;
					this.SendPropertyChanged("OHTransQty");
				}
			}
		}
		[Column(Storage="_ConsOHAvailable", DbType="Float NOT NULL")]
		public double ConsOHAvailable
		{
			get
			{
				return this._ConsOHAvailable;
			}
			set
			{
				if ((this._ConsOHAvailable != value))
				{
					this.SendPropertyChanging();
					this._ConsOHAvailable = value;
					this.SendPropertyChanged("ConsOHAvailable");
				}
			}
		}
		[Column(Storage="_ConsTransQty", DbType="Float NOT NULL")]
		public double ConsTransQty
		{
			get
			{
				return this._ConsTransQty;
			}
			set
			{
				if ((this._ConsTransQty != value))
				{
					this.SendPropertyChanging();
					this._ConsTransQty = value;
					this.SendPropertyChanged("ConsTransQty");
				}
			}
		}
		/// <summary>
		/// UnitCost, the markup fields, TAX and Total are all stored as given; nothing in this
		/// class derives one from another, so whoever fills the line must set them together.
		/// </summary>
		[Column(Storage="_UnitCost", DbType="Float NOT NULL")]
		public double UnitCost
		{
			get
			{
				return this._UnitCost;
			}
			set
			{
				if ((this._UnitCost != value))
				{
					this.SendPropertyChanging();
					this._UnitCost = value;
					this.SendPropertyChanged("UnitCost");
				}
			}
		}
		[Column(Storage="_MarkUpPerc", DbType="Float NOT NULL")]
		public double MarkUpPerc
		{
			get
			{
				return this._MarkUpPerc;
			}
			set
			{
				if ((this._MarkUpPerc != value))
				{
					this.SendPropertyChanging();
					this._MarkUpPerc = value;
					this.SendPropertyChanged("MarkUpPerc");
				}
			}
		}
		[Column(Storage="_MarkUpTotal", DbType="Float NOT NULL")]
		public double MarkUpTotal
		{
			get
			{
				return this._MarkUpTotal;
			}
			set
			{
				if ((this._MarkUpTotal != value))
				{
					this.SendPropertyChanging();
					this._MarkUpTotal = value;
					this.SendPropertyChanged("MarkUpTotal");
				}
			}
		}
		[Column(Storage="_SerailNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SerailNumber
		{
			get
			{
				return this._SerailNumber;
			}
			set
			{
				if ((this._SerailNumber != value))
				{
					this.SendPropertyChanging();
					this._SerailNumber = value;
					this.SendPropertyChanged("SerailNumber");
				}
			}
		}
		[Column(Storage="_SerialItem", DbType="Bit NOT NULL")]
		public bool SerialItem
		{
			get
			{
				return this._SerialItem;
			}
			set
			{
				if ((this._SerialItem != value))
				{
					this.SendPropertyChanging();
					this._SerialItem = value;
					this.SendPropertyChanged("SerialItem");
				}
			}
		}
		[Column(Storage="_TAX", DbType="Float NOT NULL")]
		public double TAX
		{
			get
			{
				return this._TAX;
			}
			set
			{
				if ((this._TAX != value))
				{
					this.SendPropertyChanging();
					this._TAX = value;
					this.SendPropertyChanged("TAX");
				}
			}
		}
		[Column(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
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
		[Column(Storage="_IsAlias", DbType="Bit NOT NULL")]
		public bool IsAlias
		{
			get
			{
				return this._IsAlias;
			}
			set
			{
				if ((this._IsAlias != value))
				{
					this.SendPropertyChanging();
					this._IsAlias = value;
					this.SendPropertyChanged("IsAlias");
				}
			}
		}
		/// <summary>
		/// Colour, Size and AliasItemcode are the only nullable columns on the line; every other
		/// column is NOT NULL.
		/// </summary>
		[Column(Storage="_Colour", DbType="NVarChar(50)")]
		public string Colour
		{
			get
			{
				return this._Colour;
			}
			set
			{
				if ((this._Colour != value))
				{
					this.SendPropertyChanging();
					this._Colour = value;
					this.SendPropertyChanged("Colour");
				}
			}
		}
		[Column(Storage="_Size", DbType="NVarChar(50)")]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
				}
			}
		}
		[Column(Storage="_AliasItemcode", DbType="NVarChar(50)")]
		public string AliasItemcode
		{
			get
			{
				return this._AliasItemcode;
			}
			set
			{
				if ((this._AliasItemcode != value))
				{
					this.SendPropertyChanging();
					this._AliasItemcode = value;
					this.SendPropertyChanged("AliasItemcode");
				}
			}
		}
		[Column(Storage="_CreditQty", DbType="Float NOT NULL")]
		public double CreditQty
		{
			get
			{
				return this._CreditQty;
			}
			set
			{
				if ((this._CreditQty != value))
				{
					this.SendPropertyChanging();
					this._CreditQty = value;
					this.SendPropertyChanged("CreditQty");
				}
			}
		}
		/// <summary>
		/// ThisKey and OtherKey pair the line's IBTNumber with the header's IBTNumber. On a line
		/// fetched by a context, the first read of this property loads the header by that key.
		/// </summary>
		[Association(Name="TransfersIBTHeader_TransfersIBTLine", Storage="_TransfersIBTHeader", ThisKey="IBTNumber", OtherKey="IBTNumber", IsForeignKey=true)]
		public TransfersIBTHeader TransfersIBTHeader
		{
			get
			{
				return this._TransfersIBTHeader.Entity;
			}
			set
			{
				TransfersIBTHeader previousValue = this._TransfersIBTHeader.Entity;
				// Proceeds when the header differs, or when nothing was loaded or assigned yet. So
				// even assigning null to a fresh line marks the reference as assigned, and from
				// then on direct IBTNumber changes are blocked.
				if (((previousValue != value)
							|| (this._TransfersIBTHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old header's collection is touched.
						// If that removal calls back into this setter with null, the check above
						// sees no change and stops.
						this._TransfersIBTHeader.Entity = null;
						previousValue.TransfersIBTLines.Remove(this);
					}
					this._TransfersIBTHeader.Entity = value;
					if ((value != null))
					{
						// Entity already holds value here, so a call back from Add with the same
						// header also stops at the check. The key is then copied without raising
						// IBTNumber's own events.
						value.TransfersIBTLines.Add(this);
						this._IBTNumber = value.IBTNumber;
					}
					else
					{
						// Detaching leaves IBTNumber null, which the NOT NULL column rejects if
						// the line is submitted without a new header.
						this._IBTNumber = default(string);
					}
					this.SendPropertyChanged("TransfersIBTHeader");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscribers exist only once something listens, such as a context tracking the line, so
		/// both senders check for null first.
		/// </summary>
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
