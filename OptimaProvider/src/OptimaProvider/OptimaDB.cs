/*
 * Two LINQ to SQL entity classes map the tables CDN.Firma and CDN.TwrAtrybuty, one property per
 * column, with ColumnAttribute giving each column's SQL type, nullability and backing field. Every
 * property setter does the same steps in the same order: it compares the new value with the stored
 * one, calls a partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name, and calls a partial Changed hook. A DataContext that
 * tracks these objects listens to PropertyChanging, so the event must fire before the field is
 * written. Each class keeps its own static empty-name PropertyChangingEventArgs, shared by all of
 * its instances and properties.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Firma")]
	public partial class Firma : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every Firma and every property, because PropertyChanging
		/// handlers here are only told that the object is about to change, not which member, so a
		/// single empty-name argument avoids an allocation per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key; it stays 0 on a new object until an insert, after which
		/// AutoSync.OnInsert makes LINQ to SQL read the database-generated value back into this
		/// field.
		/// </summary>
		private int _Fir_FirID;
		
		private int _Fir_Numer;
		
		/// <summary>
		/// Starts as null on a new object even though the column is declared NOT NULL with
		/// CanBeNull=false, so a value has to be assigned before the row is inserted.
		/// </summary>
		private string _Fir_Wartosc;
		
		private string _Fir_Opis;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Partial methods without an implementation are removed by the C# compiler together with every
	/// call to them, so the hooks cost nothing unless another part of this partial class defines
	/// them.
	/// </summary>
	partial void OnCreated();
	/// <summary>
	/// Each Changing hook receives the incoming value while the field still holds the old one, so
	/// an implementation can inspect both or throw to stop the assignment before any event fires.
	/// </summary>
	partial void OnFir_FirIDChanging(int value);
	partial void OnFir_FirIDChanged();
	partial void OnFir_NumerChanging(int value);
	partial void OnFir_NumerChanged();
	partial void OnFir_WartoscChanging(string value);
	partial void OnFir_WartoscChanged();
	partial void OnFir_OpisChanging(string value);
	partial void OnFir_OpisChanged();
	#endregion
	
		/// <summary>
		/// The constructor does no initialisation beyond OnCreated; when rows are loaded, LINQ to
		/// SQL writes the Storage fields named in the attributes directly, so loading fires no
		/// setters, hooks or change events.
		/// </summary>
		public Firma()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with IsPrimaryKey means the database assigns this key on insert; the
		/// setter still raises events, so assigning it by hand is seen as a change by a tracking
		/// DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fir_FirID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Fir_FirID
		{
			get
			{
				return this._Fir_FirID;
			}
			set
			{
				// Assigning the value already stored does nothing at all: for example, if
				// Fir_Numer is 5, setting it to 5 calls no hook, raises no event and does not mark
				// the object as modified.
				if ((this._Fir_FirID != value))
				{
					this.OnFir_FirIDChanging(value);
					// Raised before the write so a tracking DataContext can copy the original
					// values first; moving this after the assignment would let it record the new
					// value as the original and miss the update.
					this.SendPropertyChanging();
					this._Fir_FirID = value;
					// Raised only after the field holds the new value, so a handler that reads the
					// property sees the updated state.
					this.SendPropertyChanged("Fir_FirID");
					this.OnFir_FirIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fir_Numer", DbType="Int NOT NULL")]
		public int Fir_Numer
		{
			get
			{
				return this._Fir_Numer;
			}
			set
			{
				if ((this._Fir_Numer != value))
				{
					this.OnFir_NumerChanging(value);
					this.SendPropertyChanging();
					this._Fir_Numer = value;
					this.SendPropertyChanged("Fir_Numer");
					this.OnFir_NumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fir_Wartosc", DbType="VarChar(254) NOT NULL", CanBeNull=false)]
		public string Fir_Wartosc
		{
			get
			{
				return this._Fir_Wartosc;
			}
			set
			{
				// For strings, != compares contents rather than references, so assigning an equal
				// string held in a different instance raises no events.
				if ((this._Fir_Wartosc != value))
				{
					this.OnFir_WartoscChanging(value);
					this.SendPropertyChanging();
					this._Fir_Wartosc = value;
					this.SendPropertyChanged("Fir_Wartosc");
					this.OnFir_WartoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fir_Opis", DbType="VarChar(254) NOT NULL", CanBeNull=false)]
		public string Fir_Opis
		{
			get
			{
				return this._Fir_Opis;
			}
			set
			{
				if ((this._Fir_Opis != value))
				{
					this.OnFir_OpisChanging(value);
					this.SendPropertyChanging();
					this._Fir_Opis = value;
					this.SendPropertyChanged("Fir_Opis");
					this.OnFir_OpisChanged();
				}
			}
		}
		
		/// <summary>
		/// The same handler list is used for every property; subscribers cannot tell from the
		/// arguments which member is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change how the notification is raised; the null check
		/// makes the call a no-op when nobody is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments each time, because subscribers
		/// are told the exact property name that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrAtrybuty")]
	public partial class TwrAtrybuty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all TwrAtrybuty instances for the same reason as in Firma: the changing
		/// notification never carries a property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key, 0 until insert, refreshed from the database by AutoSync.OnInsert
		/// in the same way as Fir_FirID.
		/// </summary>
		private int _TwA_TwAId;
		
		private int _TwA_DeAId;
		
		/// <summary>
		/// The Nullable int fields map columns declared just Int without NOT NULL, so null here
		/// stands for SQL NULL in that column.
		/// </summary>
		private System.Nullable<int> _TwA_TwrId;
		
		private System.Nullable<int> _TwA_SrUId;
		
		private System.Nullable<int> _TwA_SrRId;
		
		private System.Nullable<int> _TwA_SrZId;
		
		/// <summary>
		/// The byte fields map TinyInt NOT NULL columns, so they can hold only 0 to 255 and never
		/// null.
		/// </summary>
		private byte _TwA_Zalezny;
		
		private System.Nullable<byte> _TwA_ESklep;
		
		/// <summary>
		/// Null until assigned, although the column is VarChar(100) NOT NULL; the setter does not
		/// check length, so the 100-character limit is left to the database.
		/// </summary>
		private string _TwA_WartoscTxt;
		
		private byte _TwA_CzyKopiowac;
		
		private byte _TwA_CzyKod;
		
		private byte _TwA_CzyPrzenosic;
		
		private byte _TwA_CzyDrukowac;
		
		private System.Nullable<int> _TwA_DABID;
		
		private byte _TwA_CzyObowiazkowySerwis;
		
		private byte _TwA_CzyObowiazkowyDostawy;
		
		private byte _TwA_CzyPrzenosicNaDostawy;
		
		private System.Nullable<int> _TwA_RodzajId;
		
		private System.Nullable<int> _TwA_UrzId;
		
		private System.Nullable<int> _TwA_SourceId;
		
		/// <summary>
		/// short matches the SmallInt NOT NULL column, limiting the value to -32768 through 32767.
		/// </summary>
		private short _TwA_JezykId;
		
	#region Extensibility Method Definitions
	/// <summary>
	/// Same hook pattern as in Firma: each column has a Changing hook taking the new value and a
	/// Changed hook taking nothing, and all are optional.
	/// </summary>
	partial void OnCreated();
	partial void OnTwA_TwAIdChanging(int value);
	partial void OnTwA_TwAIdChanged();
	partial void OnTwA_DeAIdChanging(int value);
	partial void OnTwA_DeAIdChanged();
	partial void OnTwA_TwrIdChanging(System.Nullable<int> value);
	partial void OnTwA_TwrIdChanged();
	partial void OnTwA_SrUIdChanging(System.Nullable<int> value);
	partial void OnTwA_SrUIdChanged();
	partial void OnTwA_SrRIdChanging(System.Nullable<int> value);
	partial void OnTwA_SrRIdChanged();
	partial void OnTwA_SrZIdChanging(System.Nullable<int> value);
	partial void OnTwA_SrZIdChanged();
	partial void OnTwA_ZaleznyChanging(byte value);
	partial void OnTwA_ZaleznyChanged();
	partial void OnTwA_ESklepChanging(System.Nullable<byte> value);
	partial void OnTwA_ESklepChanged();
	partial void OnTwA_WartoscTxtChanging(string value);
	partial void OnTwA_WartoscTxtChanged();
	partial void OnTwA_CzyKopiowacChanging(byte value);
	partial void OnTwA_CzyKopiowacChanged();
	partial void OnTwA_CzyKodChanging(byte value);
	partial void OnTwA_CzyKodChanged();
	partial void OnTwA_CzyPrzenosicChanging(byte value);
	partial void OnTwA_CzyPrzenosicChanged();
	partial void OnTwA_CzyDrukowacChanging(byte value);
	partial void OnTwA_CzyDrukowacChanged();
	partial void OnTwA_DABIDChanging(System.Nullable<int> value);
	partial void OnTwA_DABIDChanged();
	partial void OnTwA_CzyObowiazkowySerwisChanging(byte value);
	partial void OnTwA_CzyObowiazkowySerwisChanged();
	partial void OnTwA_CzyObowiazkowyDostawyChanging(byte value);
	partial void OnTwA_CzyObowiazkowyDostawyChanged();
	partial void OnTwA_CzyPrzenosicNaDostawyChanging(byte value);
	partial void OnTwA_CzyPrzenosicNaDostawyChanged();
	partial void OnTwA_RodzajIdChanging(System.Nullable<int> value);
	partial void OnTwA_RodzajIdChanged();
	partial void OnTwA_UrzIdChanging(System.Nullable<int> value);
	partial void OnTwA_UrzIdChanged();
	partial void OnTwA_SourceIdChanging(System.Nullable<int> value);
	partial void OnTwA_SourceIdChanged();
	partial void OnTwA_JezykIdChanging(short value);
	partial void OnTwA_JezykIdChanged();
	#endregion
	
		/// <summary>
		/// Only OnCreated runs here; properties loaded from the database are written straight to
		/// their fields without passing through the setters.
		/// </summary>
		public TwrAtrybuty()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Key assigned by the database on insert; AutoSync.OnInsert copies the generated number
		/// back after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_TwAId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TwA_TwAId
		{
			get
			{
				return this._TwA_TwAId;
			}
			set
			{
				if ((this._TwA_TwAId != value))
				{
					this.OnTwA_TwAIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_TwAId = value;
					this.SendPropertyChanged("TwA_TwAId");
					this.OnTwA_TwAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_DeAId", DbType="Int NOT NULL")]
		public int TwA_DeAId
		{
			get
			{
				return this._TwA_DeAId;
			}
			set
			{
				if ((this._TwA_DeAId != value))
				{
					this.OnTwA_DeAIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_DeAId = value;
					this.SendPropertyChanged("TwA_DeAId");
					this.OnTwA_DeAIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_TwrId", DbType="Int")]
		public System.Nullable<int> TwA_TwrId
		{
			get
			{
				return this._TwA_TwrId;
			}
			set
			{
				// The lifted != on Nullable int treats two nulls as equal and null versus a number
				// as different: null to null raises nothing, null to 3 raises both events, and 3
				// to null raises them again.
				if ((this._TwA_TwrId != value))
				{
					// The hook sees the nullable incoming value, so an implementation must allow
					// for null.
					this.OnTwA_TwrIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_TwrId = value;
					this.SendPropertyChanged("TwA_TwrId");
					this.OnTwA_TwrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_SrUId", DbType="Int")]
		public System.Nullable<int> TwA_SrUId
		{
			get
			{
				return this._TwA_SrUId;
			}
			set
			{
				if ((this._TwA_SrUId != value))
				{
					this.OnTwA_SrUIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_SrUId = value;
					this.SendPropertyChanged("TwA_SrUId");
					this.OnTwA_SrUIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_SrRId", DbType="Int")]
		public System.Nullable<int> TwA_SrRId
		{
			get
			{
				return this._TwA_SrRId;
			}
			set
			{
				if ((this._TwA_SrRId != value))
				{
					this.OnTwA_SrRIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_SrRId = value;
					this.SendPropertyChanged("TwA_SrRId");
					this.OnTwA_SrRIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_SrZId", DbType="Int")]
		public System.Nullable<int> TwA_SrZId
		{
			get
			{
				return this._TwA_SrZId;
			}
			set
			{
				if ((this._TwA_SrZId != value))
				{
					this.OnTwA_SrZIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_SrZId = value;
					this.SendPropertyChanged("TwA_SrZId");
					this.OnTwA_SrZIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_Zalezny", DbType="TinyInt NOT NULL")]
		public byte TwA_Zalezny
		{
			get
			{
				return this._TwA_Zalezny;
			}
			set
			{
				if ((this._TwA_Zalezny != value))
				{
					this.OnTwA_ZaleznyChanging(value);
					this.SendPropertyChanging();
					this._TwA_Zalezny = value;
					this.SendPropertyChanged("TwA_Zalezny");
					this.OnTwA_ZaleznyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_ESklep", DbType="TinyInt")]
		public System.Nullable<byte> TwA_ESklep
		{
			get
			{
				return this._TwA_ESklep;
			}
			set
			{
				// The same lifted comparison applies to the nullable byte: null to 0 counts as a
				// change, because null and 0 are not equal.
				if ((this._TwA_ESklep != value))
				{
					this.OnTwA_ESklepChanging(value);
					this.SendPropertyChanging();
					this._TwA_ESklep = value;
					this.SendPropertyChanged("TwA_ESklep");
					this.OnTwA_ESklepChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) NOT NULL with CanBeNull=false: null is not a valid stored value for this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_WartoscTxt", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string TwA_WartoscTxt
		{
			get
			{
				return this._TwA_WartoscTxt;
			}
			set
			{
				// String comparison by content means reassigning identical text leaves the object
				// unmodified in the eyes of a tracking DataContext.
				if ((this._TwA_WartoscTxt != value))
				{
					this.OnTwA_WartoscTxtChanging(value);
					this.SendPropertyChanging();
					this._TwA_WartoscTxt = value;
					this.SendPropertyChanged("TwA_WartoscTxt");
					this.OnTwA_WartoscTxtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyKopiowac", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyKopiowac
		{
			get
			{
				return this._TwA_CzyKopiowac;
			}
			set
			{
				if ((this._TwA_CzyKopiowac != value))
				{
					this.OnTwA_CzyKopiowacChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyKopiowac = value;
					this.SendPropertyChanged("TwA_CzyKopiowac");
					this.OnTwA_CzyKopiowacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyKod", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyKod
		{
			get
			{
				return this._TwA_CzyKod;
			}
			set
			{
				if ((this._TwA_CzyKod != value))
				{
					this.OnTwA_CzyKodChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyKod = value;
					this.SendPropertyChanged("TwA_CzyKod");
					this.OnTwA_CzyKodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyPrzenosic", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyPrzenosic
		{
			get
			{
				return this._TwA_CzyPrzenosic;
			}
			set
			{
				if ((this._TwA_CzyPrzenosic != value))
				{
					this.OnTwA_CzyPrzenosicChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyPrzenosic = value;
					this.SendPropertyChanged("TwA_CzyPrzenosic");
					this.OnTwA_CzyPrzenosicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyDrukowac", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyDrukowac
		{
			get
			{
				return this._TwA_CzyDrukowac;
			}
			set
			{
				if ((this._TwA_CzyDrukowac != value))
				{
					this.OnTwA_CzyDrukowacChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyDrukowac = value;
					this.SendPropertyChanged("TwA_CzyDrukowac");
					this.OnTwA_CzyDrukowacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_DABID", DbType="Int")]
		public System.Nullable<int> TwA_DABID
		{
			get
			{
				return this._TwA_DABID;
			}
			set
			{
				if ((this._TwA_DABID != value))
				{
					this.OnTwA_DABIDChanging(value);
					this.SendPropertyChanging();
					this._TwA_DABID = value;
					this.SendPropertyChanged("TwA_DABID");
					this.OnTwA_DABIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyObowiazkowySerwis", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyObowiazkowySerwis
		{
			get
			{
				return this._TwA_CzyObowiazkowySerwis;
			}
			set
			{
				if ((this._TwA_CzyObowiazkowySerwis != value))
				{
					this.OnTwA_CzyObowiazkowySerwisChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyObowiazkowySerwis = value;
					this.SendPropertyChanged("TwA_CzyObowiazkowySerwis");
					this.OnTwA_CzyObowiazkowySerwisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyObowiazkowyDostawy", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyObowiazkowyDostawy
		{
			get
			{
				return this._TwA_CzyObowiazkowyDostawy;
			}
			set
			{
				if ((this._TwA_CzyObowiazkowyDostawy != value))
				{
					this.OnTwA_CzyObowiazkowyDostawyChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyObowiazkowyDostawy = value;
					this.SendPropertyChanged("TwA_CzyObowiazkowyDostawy");
					this.OnTwA_CzyObowiazkowyDostawyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_CzyPrzenosicNaDostawy", DbType="TinyInt NOT NULL")]
		public byte TwA_CzyPrzenosicNaDostawy
		{
			get
			{
				return this._TwA_CzyPrzenosicNaDostawy;
			}
			set
			{
				if ((this._TwA_CzyPrzenosicNaDostawy != value))
				{
					this.OnTwA_CzyPrzenosicNaDostawyChanging(value);
					this.SendPropertyChanging();
					this._TwA_CzyPrzenosicNaDostawy = value;
					this.SendPropertyChanged("TwA_CzyPrzenosicNaDostawy");
					this.OnTwA_CzyPrzenosicNaDostawyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_RodzajId", DbType="Int")]
		public System.Nullable<int> TwA_RodzajId
		{
			get
			{
				return this._TwA_RodzajId;
			}
			set
			{
				if ((this._TwA_RodzajId != value))
				{
					this.OnTwA_RodzajIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_RodzajId = value;
					this.SendPropertyChanged("TwA_RodzajId");
					this.OnTwA_RodzajIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_UrzId", DbType="Int")]
		public System.Nullable<int> TwA_UrzId
		{
			get
			{
				return this._TwA_UrzId;
			}
			set
			{
				if ((this._TwA_UrzId != value))
				{
					this.OnTwA_UrzIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_UrzId = value;
					this.SendPropertyChanged("TwA_UrzId");
					this.OnTwA_UrzIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_SourceId", DbType="Int")]
		public System.Nullable<int> TwA_SourceId
		{
			get
			{
				return this._TwA_SourceId;
			}
			set
			{
				if ((this._TwA_SourceId != value))
				{
					this.OnTwA_SourceIdChanging(value);
					this.SendPropertyChanging();
					this._TwA_SourceId = value;
					this.SendPropertyChanged("TwA_SourceId");
					this.OnTwA_SourceIdChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to short, so the generic setter pattern works the same with a
		/// 16-bit value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwA_JezykId", DbType="SmallInt NOT NULL")]
		public short TwA_JezykId
		{
			get
			{
				return this._TwA_JezykId;
			}
			set
			{
				if ((this._TwA_JezykId != value))
				{
					this.OnTwA_JezykIdChanging(value);
					// Raised before the assignment, as in every setter, so any tracker can capture
					// the old language value before it is overwritten.
					this.SendPropertyChanging();
					this._TwA_JezykId = value;
					this.SendPropertyChanged("TwA_JezykId");
					this.OnTwA_JezykIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This class declares its own events, separate from those of Firma; a subscriber must
		/// attach to each object it wants to watch.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name arguments; virtual and null-checked in the same way as the
		/// Firma version.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs with the property's name on each actual change,
		/// and does nothing when no handler is attached.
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
#pragma warning restore 1591
