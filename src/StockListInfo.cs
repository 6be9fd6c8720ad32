/*
 * Maps rows of dbo.StockListInfo for LINQ to SQL: TransfersDataContext.StockListInfos reads them,
 * and the stock list control's grid binds to this type through its BindingSource. Every setter
 * skips an equal value; otherwise it raises PropertyChanging, stores the field and raises
 * PropertyChanged. That is how the context notices which loaded rows to update on SubmitChanges.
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
	/// Maps one stock list to the dbo.StockListInfo table; Imported is set once its items were taken over.
	/// </summary>
	[Table(Name="dbo.StockListInfo")]
	public class StockListInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty name serves every changing notification, so a set
		/// allocates nothing for it, but listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _StockList;
		private string _Description;
		private bool _Imported;
		private System.DateTime _ListDate;
		public StockListInfo()
		{
		}
		/// <summary>
		/// The database numbers ID on insert, and AutoSync.OnInsert copies the new value back after
		/// SubmitChanges, so a new object reads 0 until then.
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
				// Assigning the current value raises no events, so the context does not count the
				// row as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		[Column(Storage="_StockList", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		[Column(Storage="_Imported", DbType="Bit NOT NULL")]
		public bool Imported
		{
			get
			{
				return this._Imported;
			}
			set
			{
				if ((this._Imported != value))
				{
					this.SendPropertyChanging();
					this._Imported = value;
					this.SendPropertyChanged("Imported");
				}
			}
		}
		[Column(Storage="_ListDate", DbType="DateTime NOT NULL")]
		public System.DateTime ListDate
		{
			get
			{
				return this._ListDate;
			}
			set
			{
				if ((this._ListDate != value))
				{
					this.SendPropertyChanging();
					this._ListDate = value;
					this.SendPropertyChanged("ListDate");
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
