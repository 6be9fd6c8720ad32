/*
 * Maps one row of dbo.TransfersIBTHeader for LINQ to SQL and exposes the TransfersIBTLine rows
 * that share its IBTNumber as a tracked child collection. Each scalar property follows the same
 * pattern: compare, raise PropertyChanging, store in the backing field named by Storage, raise
 * PropertyChanged with the property name. The constructor connects the child EntitySet to the
 * attach and detach callbacks at the end of the class. Adding a line to the set then points that
 * line's TransfersIBTHeader at this object, and removing a line clears that reference. Both ID and
 * IBTNumber are marked as key columns, so the pair of them forms the row's identity.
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
	/// Only members marked with Column or Association are mapped; the Table attribute names the
	/// table they belong to.
	/// </summary>
	[Table(Name="dbo.TransfersIBTHeader")]
	public class TransfersIBTHeader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This single args object with an empty property name is shared by every raise of
		/// PropertyChanging from any header.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private string _IBTNumber;
		private System.DateTime _IBTDate;
		private string _OrderNumber;
		private string _CustomerNumber;
		private string _CustomerName;
		private string _Address1;
		private string _Address2;
		private string _Address3;
		private string _Address4;
		private string _AddressCode;
		private double _Exclusive;
		private double _MarkupPerc;
		private double _Markup;
		private double _VAT;
		private double _Inclusive;
		private bool _TransactionClosed;
		private bool _Processed;
		private string _Notes;
		private string _UserName;
		private bool _Vatable;
		private string _VATNumber;
		private bool _TransactionCancelled;
		private string _CancelReason;
		private bool _IsFromTRequest;
		private string _RequestBranchCode;
		private bool _BranchGRV;
		private string _BranchGRVNumber;
		private bool _IsSaved;
		private bool _IsConsignment;
		/// <summary>
		/// The set is created once in the constructor and is never replaced. The TransfersIBTLines
		/// setter copies lines into it, so references to the collection that others hold stay
		/// valid.
		/// </summary>
		private EntitySet<TransfersIBTLine> _TransfersIBTLines;
		public TransfersIBTHeader()
		{
			// The two callbacks are what keep each line's back-reference in step with membership.
			// Without them, adding a line would leave its TransfersIBTHeader unchanged. When a
			// DataContext loads the header, the set's rows are fetched by default only on first
			// enumeration.
			this._TransfersIBTLines = new EntitySet<TransfersIBTLine>(new Action<TransfersIBTLine>(this.attach_TransfersIBTLines), new Action<TransfersIBTLine>(this.detach_TransfersIBTLines));
		}
		/// <summary>
		/// The database generates the identity value. It is left out of the INSERT and copied back
		/// into _ID after the insert by AutoSync.OnInsert, so a new header reads 0 until it has
		/// been submitted.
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
					// PropertyChanging runs before the write so a tracking DataContext can copy
					// the original values first.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// IsPrimaryKey here as well makes the mapped key the pair (ID, IBTNumber). LINQ to SQL
		/// does not allow a key member of a tracked object to change, so set IBTNumber before the
		/// header is attached or inserted. It is also the join column for the child lines.
		/// </summary>
		[Column(Storage="_IBTNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
		/// <summary>
		/// DateTime != compares ticks only and ignores Kind, so changing only Kind raises nothing.
		/// SQL DateTime starts at 1753, so the default DateTime.MinValue (year 1) left here cannot
		/// be saved.
		/// </summary>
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
		[Column(Storage="_OrderNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				if ((this._OrderNumber != value))
				{
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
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
		[Column(Storage="_CustomerName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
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
		/// <summary>
		/// Address1 to Address4 and AddressCode are the only string columns that allow NULL, so
		/// null is a valid stored value for them.
		/// </summary>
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
		/// <summary>
		/// The class computes none of the amount columns (Exclusive, MarkupPerc, Markup, VAT,
		/// Inclusive) from the others; each is stored exactly as assigned.
		/// </summary>
		[Column(Storage="_Exclusive", DbType="Float NOT NULL")]
		public double Exclusive
		{
			get
			{
				return this._Exclusive;
			}
			set
			{
				// With double, NaN never equals itself, so assigning NaN over NaN still raises
				// both events.
				if ((this._Exclusive != value))
				{
					this.SendPropertyChanging();
					this._Exclusive = value;
					this.SendPropertyChanged("Exclusive");
				}
			}
		}
		[Column(Storage="_MarkupPerc", DbType="Float NOT NULL")]
		public double MarkupPerc
		{
			get
			{
				return this._MarkupPerc;
			}
			set
			{
				if ((this._MarkupPerc != value))
				{
					this.SendPropertyChanging();
					this._MarkupPerc = value;
					this.SendPropertyChanged("MarkupPerc");
				}
			}
		}
		[Column(Storage="_Markup", DbType="Float NOT NULL")]
		public double Markup
		{
			get
			{
				return this._Markup;
			}
			set
			{
				if ((this._Markup != value))
				{
					this.SendPropertyChanging();
					this._Markup = value;
					this.SendPropertyChanged("Markup");
				}
			}
		}
		[Column(Storage="_VAT", DbType="Float NOT NULL")]
		public double VAT
		{
			get
			{
				return this._VAT;
			}
			set
			{
				if ((this._VAT != value))
				{
					this.SendPropertyChanging();
					this._VAT = value;
					this.SendPropertyChanged("VAT");
				}
			}
		}
		[Column(Storage="_Inclusive", DbType="Float NOT NULL")]
		public double Inclusive
		{
			get
			{
				return this._Inclusive;
			}
			set
			{
				if ((this._Inclusive != value))
				{
					this.SendPropertyChanging();
					this._Inclusive = value;
					this.SendPropertyChanged("Inclusive");
				}
			}
		}
		/// <summary>
		/// Flag columns are Bit NOT NULL and map to bool, so a new header starts with every flag
		/// false.
		/// </summary>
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
		/// <summary>
		/// NOT NULL, so a new header needs a non-null Notes, even an empty one, before insert.
		/// </summary>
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
		[Column(Storage="_UserName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		[Column(Storage="_Vatable", DbType="Bit NOT NULL")]
		public bool Vatable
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
		/// <summary>
		/// The column is NOT NULL whatever Vatable holds, so a non-vatable header still needs a
		/// non-null value here.
		/// </summary>
		[Column(Storage="_VATNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VATNumber
		{
			get
			{
				return this._VATNumber;
			}
			set
			{
				if ((this._VATNumber != value))
				{
					this.SendPropertyChanging();
					this._VATNumber = value;
					this.SendPropertyChanged("VATNumber");
				}
			}
		}
		[Column(Storage="_TransactionCancelled", DbType="Bit NOT NULL")]
		public bool TransactionCancelled
		{
			get
			{
				return this._TransactionCancelled;
			}
			set
			{
				if ((this._TransactionCancelled != value))
				{
					this.SendPropertyChanging();
					this._TransactionCancelled = value;
					this.SendPropertyChanged("TransactionCancelled");
				}
			}
		}
		/// <summary>
		/// The column is NOT NULL even when TransactionCancelled is false, so a header that has not
		/// been cancelled still needs a non-null reason string.
		/// </summary>
		[Column(Storage="_CancelReason", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		[Column(Storage="_IsFromTRequest", DbType="Bit NOT NULL")]
		public bool IsFromTRequest
		{
			get
			{
				return this._IsFromTRequest;
			}
			set
			{
				if ((this._IsFromTRequest != value))
				{
					this.SendPropertyChanging();
					this._IsFromTRequest = value;
					this.SendPropertyChanged("IsFromTRequest");
				}
			}
		}
		[Column(Storage="_RequestBranchCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string RequestBranchCode
		{
			get
			{
				return this._RequestBranchCode;
			}
			set
			{
				if ((this._RequestBranchCode != value))
				{
					this.SendPropertyChanging();
					this._RequestBranchCode = value;
					this.SendPropertyChanged("RequestBranchCode");
				}
			}
		}
		[Column(Storage="_BranchGRV", DbType="Bit NOT NULL")]
		public bool BranchGRV
		{
			get
			{
				return this._BranchGRV;
			}
			set
			{
				if ((this._BranchGRV != value))
				{
					this.SendPropertyChanging();
					this._BranchGRV = value;
					this.SendPropertyChanged("BranchGRV");
				}
			}
		}
		/// <summary>
		/// The column is NOT NULL even when BranchGRV is false, so this needs a non-null value in
		/// every case.
		/// </summary>
		[Column(Storage="_BranchGRVNumber", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BranchGRVNumber
		{
			get
			{
				return this._BranchGRVNumber;
			}
			set
			{
				if ((this._BranchGRVNumber != value))
				{
					this.SendPropertyChanging();
					this._BranchGRVNumber = value;
					this.SendPropertyChanged("BranchGRVNumber");
				}
			}
		}
		[Column(Storage="_IsSaved", DbType="Bit NOT NULL")]
		public bool IsSaved
		{
			get
			{
				return this._IsSaved;
			}
			set
			{
				if ((this._IsSaved != value))
				{
					this.SendPropertyChanging();
					this._IsSaved = value;
					this.SendPropertyChanged("IsSaved");
				}
			}
		}
		[Column(Storage="_IsConsignment", DbType="Bit NOT NULL")]
		public bool IsConsignment
		{
			get
			{
				return this._IsConsignment;
			}
			set
			{
				if ((this._IsConsignment != value))
				{
					this.SendPropertyChanging();
					this._IsConsignment = value;
					this.SendPropertyChanged("IsConsignment");
				}
			}
		}
		/// <summary>
		/// ThisKey and OtherKey join this header's IBTNumber to each line's IBTNumber. The ID key
		/// takes no part in the join.
		/// </summary>
		[Association(Name="TransfersIBTHeader_TransfersIBTLine", Storage="_TransfersIBTLines", ThisKey="IBTNumber", OtherKey="IBTNumber")]
		public EntitySet<TransfersIBTLine> TransfersIBTLines
		{
			get
			{
				return this._TransfersIBTLines;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the set
				// object, so the attach and detach callbacks run for the lines it adds and
				// removes.
				this._TransfersIBTLines.Assign(value);
			}
		}
		/// <summary>
		/// A tracking DataContext listens to PropertyChanging to learn that this header is about to
		/// be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Nothing is raised when PropertyChanging has no subscribers. The method is virtual, so a
		/// subclass can change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A fresh args object carrying the property name is made on each call, so listeners know
		/// which value changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// The EntitySet calls this when a line is added. It raises PropertyChanging so the header
		/// is noted as modified, then points the line back at this header.
		/// </summary>
		private void attach_TransfersIBTLines(TransfersIBTLine entity)
		{
			this.SendPropertyChanging();
			entity.TransfersIBTHeader = this;
		}
		/// <summary>
		/// The EntitySet calls this when a line is removed. It raises PropertyChanging, then sets
		/// the line's TransfersIBTHeader to null to cut its link back to this header.
		/// </summary>
		private void detach_TransfersIBTLines(TransfersIBTLine entity)
		{
			this.SendPropertyChanging();
			entity.TransfersIBTHeader = null;
		}
	}
}
