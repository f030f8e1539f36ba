/*
 * Magazyny is a LINQ to SQL entity for rows of the CDN.Magazyny table, with one private field per
 * column wrapped by a public property whose Column attribute gives the storage field and SQL type.
 * Every setter runs the same sequence when the value really changes: partial Changing hook,
 * PropertyChanging event, field assignment, PropertyChanged event with the property name, partial
 * Changed hook. A DataContext tracking the object can use the PropertyChanging notification to
 * record original values before the first edit, so it can later build UPDATE statements. The
 * partial hooks let another part of the class react to or check changes without editing the
 * setters.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "CDN.Magazyny")]
	public partial class Magazyny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every Magazyny object and every property, so PropertyChanging
		/// listeners never learn which property is about to change; only PropertyChanged carries
		/// the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds the primary key; for a new object it keeps its default of 0 until the database
		/// assigns the identity on insert.
		/// </summary>
		private int _Mag_MagId;

		private System.Nullable<int> _Mag_GIDNumer;

		private System.Nullable<byte> _Mag_MagazynZwrotnyXL;

		private short _Mag_Typ;

		private string _Mag_Symbol;

		private string _Mag_Nazwa;

		private string _Mag_Opis;

		private string _Mag_Rejestr;

		private byte _Mag_NieAktywny;

		private System.Nullable<int> _Mag_MagIdXL;

		private byte _Mag_Unijny;

		private string _Mag_UEKraj;

		private string _Mag_KodTransakcji;

		private System.Nullable<int> _Mag_OpeZalId;

		private System.Nullable<int> _Mag_StaZalId;

		private System.DateTime _Mag_TS_Zal;

		private System.Nullable<int> _Mag_OpeModId;

		private System.Nullable<int> _Mag_StaModId;

		private System.DateTime _Mag_TS_Mod;

		/// <summary>
		/// If no part of the partial class supplies a body for these hooks, C# removes every call
		/// to them, so they cost nothing when unused.
		/// </summary>
		partial void OnCreated();
		partial void OnMag_MagIdChanging(int value);
		partial void OnMag_MagIdChanged();
		partial void OnMag_GIDNumerChanging(System.Nullable<int> value);
		partial void OnMag_GIDNumerChanged();
		partial void OnMag_MagazynZwrotnyXLChanging(System.Nullable<byte> value);
		partial void OnMag_MagazynZwrotnyXLChanged();
		partial void OnMag_TypChanging(short value);
		partial void OnMag_TypChanged();
		partial void OnMag_SymbolChanging(string value);
		partial void OnMag_SymbolChanged();
		partial void OnMag_NazwaChanging(string value);
		partial void OnMag_NazwaChanged();
		partial void OnMag_OpisChanging(string value);
		partial void OnMag_OpisChanged();
		partial void OnMag_RejestrChanging(string value);
		partial void OnMag_RejestrChanged();
		partial void OnMag_NieAktywnyChanging(byte value);
		partial void OnMag_NieAktywnyChanged();
		partial void OnMag_MagIdXLChanging(System.Nullable<int> value);
		partial void OnMag_MagIdXLChanged();
		partial void OnMag_UnijnyChanging(byte value);
		partial void OnMag_UnijnyChanged();
		partial void OnMag_UEKrajChanging(string value);
		partial void OnMag_UEKrajChanged();
		partial void OnMag_KodTransakcjiChanging(string value);
		partial void OnMag_KodTransakcjiChanged();
		partial void OnMag_OpeZalIdChanging(System.Nullable<int> value);
		partial void OnMag_OpeZalIdChanged();
		partial void OnMag_StaZalIdChanging(System.Nullable<int> value);
		partial void OnMag_StaZalIdChanged();
		partial void OnMag_TS_ZalChanging(System.DateTime value);
		partial void OnMag_TS_ZalChanged();
		partial void OnMag_OpeModIdChanging(System.Nullable<int> value);
		partial void OnMag_OpeModIdChanged();
		partial void OnMag_StaModIdChanging(System.Nullable<int> value);
		partial void OnMag_StaModIdChanged();
		partial void OnMag_TS_ModChanging(System.DateTime value);
		partial void OnMag_TS_ModChanged();

		/// <summary>
		/// OnCreated runs after the field initialisers, so an implementation of it can set starting
		/// values, such as non-null strings for the NOT NULL varchar columns.
		/// </summary>
		public Magazyny()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database produces this key and it is read
		/// back into _Mag_MagId after an insert, so a value set here on a new object is not the one
		/// that gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_MagId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Mag_MagId
		{
			get
			{
				return this._Mag_MagId;
			}
			set
			{
				// The guard keeps a write of the current value from raising events or marking the
				// entity changed; for example, setting 7 when the field already holds 7 does
				// nothing.
				if ((this._Mag_MagId != value))
				{
					// The hook runs before the field changes, so it sees the incoming value as its
					// argument while the property still returns the old one.
					this.OnMag_MagIdChanging(value);
					// This must come before the assignment: a tracking DataContext records
					// original values when it receives this event, and raising it afterwards would
					// record the new value as the original.
					this.SendPropertyChanging();
					this._Mag_MagId = value;
					// The literal must match the property name exactly, or data-bound listeners
					// will not refresh this property.
					this.SendPropertyChanged("Mag_MagId");
					this.OnMag_MagIdChanged();
				}
			}
		}

		/// <summary>
		/// Nullable column; the setter's comparison uses lifted equality, so null to 5 and 5 to
		/// null both count as changes, while null to null is skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_GIDNumer", DbType="Int")]
		public System.Nullable<int> Mag_GIDNumer
		{
			get
			{
				return this._Mag_GIDNumer;
			}
			set
			{
				// For Nullable<int> values, != compares HasValue first and then the values, so no
				// extra null handling is needed here.
				if ((this._Mag_GIDNumer != value))
				{
					this.OnMag_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._Mag_GIDNumer = value;
					this.SendPropertyChanged("Mag_GIDNumer");
					this.OnMag_GIDNumerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_MagazynZwrotnyXL", DbType="TinyInt")]
		public System.Nullable<byte> Mag_MagazynZwrotnyXL
		{
			get
			{
				return this._Mag_MagazynZwrotnyXL;
			}
			set
			{
				if ((this._Mag_MagazynZwrotnyXL != value))
				{
					this.OnMag_MagazynZwrotnyXLChanging(value);
					this.SendPropertyChanging();
					this._Mag_MagazynZwrotnyXL = value;
					this.SendPropertyChanged("Mag_MagazynZwrotnyXL");
					this.OnMag_MagazynZwrotnyXLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Typ", DbType="SmallInt NOT NULL")]
		public short Mag_Typ
		{
			get
			{
				return this._Mag_Typ;
			}
			set
			{
				if ((this._Mag_Typ != value))
				{
					this.OnMag_TypChanging(value);
					this.SendPropertyChanging();
					this._Mag_Typ = value;
					this.SendPropertyChanged("Mag_Typ");
					this.OnMag_TypChanged();
				}
			}
		}

		/// <summary>
		/// The mapping declares NOT NULL and at most 20 characters; the setter itself checks
		/// neither, so any length or a null is only met when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Mag_Symbol
		{
			get
			{
				return this._Mag_Symbol;
			}
			set
			{
				// String != compares contents ordinally, so assigning a different string instance
				// with the same text raises no events.
				if ((this._Mag_Symbol != value))
				{
					this.OnMag_SymbolChanging(value);
					this.SendPropertyChanging();
					this._Mag_Symbol = value;
					this.SendPropertyChanged("Mag_Symbol");
					this.OnMag_SymbolChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Mag_Nazwa
		{
			get
			{
				return this._Mag_Nazwa;
			}
			set
			{
				if ((this._Mag_Nazwa != value))
				{
					this.OnMag_NazwaChanging(value);
					this.SendPropertyChanging();
					this._Mag_Nazwa = value;
					this.SendPropertyChanged("Mag_Nazwa");
					this.OnMag_NazwaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Opis", DbType="VarChar(254) NOT NULL", CanBeNull=false)]
		public string Mag_Opis
		{
			get
			{
				return this._Mag_Opis;
			}
			set
			{
				if ((this._Mag_Opis != value))
				{
					this.OnMag_OpisChanging(value);
					this.SendPropertyChanging();
					this._Mag_Opis = value;
					this.SendPropertyChanged("Mag_Opis");
					this.OnMag_OpisChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Rejestr", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string Mag_Rejestr
		{
			get
			{
				return this._Mag_Rejestr;
			}
			set
			{
				if ((this._Mag_Rejestr != value))
				{
					this.OnMag_RejestrChanging(value);
					this.SendPropertyChanging();
					this._Mag_Rejestr = value;
					this.SendPropertyChanged("Mag_Rejestr");
					this.OnMag_RejestrChanged();
				}
			}
		}

		/// <summary>
		/// A byte holding a flag value; any of 0 to 255 is accepted, because the setter does no
		/// range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_NieAktywny", DbType="TinyInt NOT NULL")]
		public byte Mag_NieAktywny
		{
			get
			{
				return this._Mag_NieAktywny;
			}
			set
			{
				if ((this._Mag_NieAktywny != value))
				{
					this.OnMag_NieAktywnyChanging(value);
					this.SendPropertyChanging();
					this._Mag_NieAktywny = value;
					this.SendPropertyChanged("Mag_NieAktywny");
					this.OnMag_NieAktywnyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_MagIdXL", DbType="Int")]
		public System.Nullable<int> Mag_MagIdXL
		{
			get
			{
				return this._Mag_MagIdXL;
			}
			set
			{
				if ((this._Mag_MagIdXL != value))
				{
					this.OnMag_MagIdXLChanging(value);
					this.SendPropertyChanging();
					this._Mag_MagIdXL = value;
					this.SendPropertyChanged("Mag_MagIdXL");
					this.OnMag_MagIdXLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_Unijny", DbType="TinyInt NOT NULL")]
		public byte Mag_Unijny
		{
			get
			{
				return this._Mag_Unijny;
			}
			set
			{
				if ((this._Mag_Unijny != value))
				{
					this.OnMag_UnijnyChanging(value);
					this.SendPropertyChanging();
					this._Mag_Unijny = value;
					this.SendPropertyChanged("Mag_Unijny");
					this.OnMag_UnijnyChanged();
				}
			}
		}

		/// <summary>
		/// Declared as a two-character NOT NULL varchar, the same shape as Mag_KodTransakcji below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_UEKraj", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string Mag_UEKraj
		{
			get
			{
				return this._Mag_UEKraj;
			}
			set
			{
				if ((this._Mag_UEKraj != value))
				{
					this.OnMag_UEKrajChanging(value);
					this.SendPropertyChanging();
					this._Mag_UEKraj = value;
					this.SendPropertyChanged("Mag_UEKraj");
					this.OnMag_UEKrajChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_KodTransakcji", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string Mag_KodTransakcji
		{
			get
			{
				return this._Mag_KodTransakcji;
			}
			set
			{
				if ((this._Mag_KodTransakcji != value))
				{
					this.OnMag_KodTransakcjiChanging(value);
					this.SendPropertyChanging();
					this._Mag_KodTransakcji = value;
					this.SendPropertyChanged("Mag_KodTransakcji");
					this.OnMag_KodTransakcjiChanged();
				}
			}
		}

		/// <summary>
		/// Nullable int columns like this one and the three that follow store null when unset,
		/// unlike the NOT NULL columns, which need a value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_OpeZalId", DbType="Int")]
		public System.Nullable<int> Mag_OpeZalId
		{
			get
			{
				return this._Mag_OpeZalId;
			}
			set
			{
				if ((this._Mag_OpeZalId != value))
				{
					this.OnMag_OpeZalIdChanging(value);
					this.SendPropertyChanging();
					this._Mag_OpeZalId = value;
					this.SendPropertyChanged("Mag_OpeZalId");
					this.OnMag_OpeZalIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_StaZalId", DbType="Int")]
		public System.Nullable<int> Mag_StaZalId
		{
			get
			{
				return this._Mag_StaZalId;
			}
			set
			{
				if ((this._Mag_StaZalId != value))
				{
					this.OnMag_StaZalIdChanging(value);
					this.SendPropertyChanging();
					this._Mag_StaZalId = value;
					this.SendPropertyChanged("Mag_StaZalId");
					this.OnMag_StaZalIdChanged();
				}
			}
		}

		/// <summary>
		/// DateTime is not nullable here, so a new object holds default(DateTime) until set; that
		/// value lies outside the SQL datetime range, so it must be assigned before the row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_TS_Zal", DbType="DateTime NOT NULL")]
		public System.DateTime Mag_TS_Zal
		{
			get
			{
				return this._Mag_TS_Zal;
			}
			set
			{
				if ((this._Mag_TS_Zal != value))
				{
					this.OnMag_TS_ZalChanging(value);
					this.SendPropertyChanging();
					this._Mag_TS_Zal = value;
					this.SendPropertyChanged("Mag_TS_Zal");
					this.OnMag_TS_ZalChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_OpeModId", DbType="Int")]
		public System.Nullable<int> Mag_OpeModId
		{
			get
			{
				return this._Mag_OpeModId;
			}
			set
			{
				if ((this._Mag_OpeModId != value))
				{
					this.OnMag_OpeModIdChanging(value);
					this.SendPropertyChanging();
					this._Mag_OpeModId = value;
					this.SendPropertyChanged("Mag_OpeModId");
					this.OnMag_OpeModIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_StaModId", DbType="Int")]
		public System.Nullable<int> Mag_StaModId
		{
			get
			{
				return this._Mag_StaModId;
			}
			set
			{
				if ((this._Mag_StaModId != value))
				{
					this.OnMag_StaModIdChanging(value);
					this.SendPropertyChanging();
					this._Mag_StaModId = value;
					this.SendPropertyChanged("Mag_StaModId");
					this.OnMag_StaModIdChanged();
				}
			}
		}

		/// <summary>
		/// Same pattern as Mag_TS_Zal; the setter does not stamp the time itself, so callers or a
		/// Changed hook must set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mag_TS_Mod", DbType="DateTime NOT NULL")]
		public System.DateTime Mag_TS_Mod
		{
			get
			{
				return this._Mag_TS_Mod;
			}
			set
			{
				if ((this._Mag_TS_Mod != value))
				{
					this.OnMag_TS_ModChanging(value);
					this.SendPropertyChanging();
					this._Mag_TS_Mod = value;
					this.SendPropertyChanged("Mag_TS_Mod");
					this.OnMag_TS_ModChanged();
				}
			}
		}

		/// <summary>
		/// Raised before a field changes; a tracking DataContext subscribes here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field changes, with the property name; used by data binding and other
		/// observers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can change or add to the notification; the null check skips
		/// the call when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args instead of allocating new ones for each
				// change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new args on each call because they must
		/// carry the name of the property that changed.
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
