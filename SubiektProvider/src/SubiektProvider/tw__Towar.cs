/*
 * Maps rows of the dbo.tw__Towar table to objects that LINQ to SQL can load, track and write back.
 * Each column property stores into a private field and, when the new value differs, raises
 * PropertyChanging before the write and PropertyChanged after it. Foreign-key columns are paired
 * with EntityRef references, and the reference setters keep the key field and the other side's
 * collection in step. Seven EntitySet collections do the reverse through attach and detach
 * callbacks, which point each added child back at this item. Once a reference is loaded or
 * assigned, its key setter refuses direct changes, so from then on the key moves only through the
 * reference.
 */
namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Table mapping for dbo.tw__Towar. Implementing both notification interfaces lets a
	/// DataContext learn of changes from events rather than by comparing each loaded row against a
	/// stored copy.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw__Towar")]
	public class tw__Towar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every SendPropertyChanging call on every object. It carries no
		/// property name, so a PropertyChanging handler learns only that this object is about to
		/// change; PropertyChanged is the event that names the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tw_Id;
		
		private bool _tw_Zablokowany;
		
		private int _tw_Rodzaj;
		
		private string _tw_Symbol;
		
		private string _tw_Nazwa;
		
		private string _tw_Opis;
		
		/// <summary>
		/// Key behind the sl_StawkaVAT reference, as _tw_IdVatZak is behind sl_StawkaVAT1. While
		/// that reference holds a value, only its setter writes this field.
		/// </summary>
		private System.Nullable<int> _tw_IdVatSp;
		
		private System.Nullable<int> _tw_IdVatZak;
		
		private bool _tw_JakPrzySp;
		
		private string _tw_JednMiary;
		
		private string _tw_PKWiU;
		
		private string _tw_SWW;
		
		private System.Nullable<int> _tw_IdRabat;
		
		/// <summary>
		/// Holds the tw_Id of another tw__Towar row. The tw__Towar1 setter fills it, and the other
		/// row then lists this one in its tw__Towars.
		/// </summary>
		private System.Nullable<int> _tw_IdOpakowanie;
		
		private bool _tw_PrzezWartosc;
		
		/// <summary>
		/// Key behind kh__Kontrahent, just as _tw_IdProducenta is behind kh__Kontrahent1. Both
		/// match the kh_Id column of kh__Kontrahent.
		/// </summary>
		private System.Nullable<int> _tw_IdPodstDostawca;
		
		private string _tw_DostSymbol;
		
		private System.Nullable<int> _tw_CzasDostawy;
		
		private string _tw_UrzNazwa;
		
		private System.Nullable<int> _tw_PLU;
		
		private string _tw_PodstKodKresk;
		
		private System.Nullable<int> _tw_IdTypKodu;
		
		private bool _tw_CenaOtwarta;
		
		private System.Nullable<bool> _tw_WagaEtykiet;
		
		private bool _tw_KontrolaTW;
		
		private System.Nullable<decimal> _tw_StanMin;
		
		private string _tw_JednStanMin;
		
		private System.Nullable<int> _tw_DniWaznosc;
		
		private System.Nullable<int> _tw_IdGrupa;
		
		private string _tw_WWW;
		
		private bool _tw_SklepInternet;
		
		private string _tw_Pole1;
		
		private string _tw_Pole2;
		
		private string _tw_Pole3;
		
		private string _tw_Pole4;
		
		private string _tw_Pole5;
		
		private string _tw_Pole6;
		
		private string _tw_Pole7;
		
		private string _tw_Pole8;
		
		private string _tw_Uwagi;
		
		/// <summary>
		/// May hold null, since the mapping sets CanBeNull for this Binary(50) column.
		/// </summary>
		private System.Data.Linq.Binary _tw_Logo;
		
		private bool _tw_Usuniety;
		
		private System.Nullable<decimal> _tw_Objetosc;
		
		private System.Nullable<decimal> _tw_Masa;
		
		private string _tw_Charakter;
		
		private string _tw_JednMiaryZak;
		
		private bool _tw_JMZakInna;
		
		private string _tw_KodTowaru;
		
		private System.Nullable<int> _tw_IdKrajuPochodzenia;
		
		private System.Nullable<int> _tw_IdUJM;
		
		private string _tw_JednMiarySprz;
		
		private bool _tw_JMSprzInna;
		
		private bool _tw_SerwisAukcyjny;
		
		private System.Nullable<int> _tw_IdProducenta;
		
		private bool _tw_SprzedazMobilna;
		
		private System.Nullable<bool> _tw_IsFundPromocji;
		
		private System.Nullable<int> _tw_IdFundPromocji;
		
		/// <summary>
		/// Collection side of the self-association: the items whose _tw_IdOpakowanie equals this
		/// item's tw_Id.
		/// </summary>
		private EntitySet<tw__Towar> _tw__Towars;
		
		/// <summary>
		/// The child collections are keyed by this item's tw_Id. Each one is built in the
		/// constructor with this item's attach and detach callbacks.
		/// </summary>
		private EntitySet<tw_Cena> _tw_Cenas;
		
		private EntitySet<tw_Stan> _tw_Stans;
		
		private EntitySet<tw_CechaTw> _tw_CechaTws;
		
		private EntitySet<tw_KodKreskowy> _tw_KodKreskowies;
		
		private EntitySet<tw_JednMiary> _tw_JednMiaries;
		
		private EntitySet<tw_ZdjecieTw> _tw_ZdjecieTws;
		
		/// <summary>
		/// Parent side of the self-association. It stays empty and unloaded until a DataContext
		/// loads it or a caller assigns it.
		/// </summary>
		private EntityRef<tw__Towar> _tw__Towar1;
		
		private EntityRef<sl_GrupaTw> _sl_GrupaTw;
		
		/// <summary>
		/// There are two references of the same sl_StawkaVAT type, one per key column. One item can
		/// therefore point at two different rows, or at the same row twice.
		/// </summary>
		private EntityRef<sl_StawkaVAT> _sl_StawkaVAT;
		
		private EntityRef<sl_StawkaVAT> _sl_StawkaVAT1;
		
		/// <summary>
		/// Likewise there are two kh__Kontrahent references, one for tw_IdPodstDostawca and one for
		/// tw_IdProducenta.
		/// </summary>
		private EntityRef<kh__Kontrahent> _kh__Kontrahent;
		
		private EntityRef<kh__Kontrahent> _kh__Kontrahent1;
		
		/// <summary>
		/// Every collection is created with its callbacks before any use, so a child added by code
		/// or by the DataContext is pointed back at this item at once. Every reference starts
		/// empty.
		/// </summary>
		public tw__Towar()
		{
			// The callbacks run when the set adds or removes an item. Without them, adding a child
			// would leave the child's own key and reference unchanged.
			this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
			this._tw_Cenas = new EntitySet<tw_Cena>(new Action<tw_Cena>(this.attach_tw_Cenas), new Action<tw_Cena>(this.detach_tw_Cenas));
			this._tw_Stans = new EntitySet<tw_Stan>(new Action<tw_Stan>(this.attach_tw_Stans), new Action<tw_Stan>(this.detach_tw_Stans));
			this._tw_CechaTws = new EntitySet<tw_CechaTw>(new Action<tw_CechaTw>(this.attach_tw_CechaTws), new Action<tw_CechaTw>(this.detach_tw_CechaTws));
			this._tw_KodKreskowies = new EntitySet<tw_KodKreskowy>(new Action<tw_KodKreskowy>(this.attach_tw_KodKreskowies), new Action<tw_KodKreskowy>(this.detach_tw_KodKreskowies));
			this._tw_JednMiaries = new EntitySet<tw_JednMiary>(new Action<tw_JednMiary>(this.attach_tw_JednMiaries), new Action<tw_JednMiary>(this.detach_tw_JednMiaries));
			this._tw_ZdjecieTws = new EntitySet<tw_ZdjecieTw>(new Action<tw_ZdjecieTw>(this.attach_tw_ZdjecieTws), new Action<tw_ZdjecieTw>(this.detach_tw_ZdjecieTws));
			// Assigning default gives the same state the field already had: no entity, and nothing
			// loaded or assigned. That state is what lets the key setters below accept changes
			// until a reference is set.
			this._tw__Towar1 = default(EntityRef<tw__Towar>);
			this._sl_GrupaTw = default(EntityRef<sl_GrupaTw>);
			this._sl_StawkaVAT = default(EntityRef<sl_StawkaVAT>);
			this._sl_StawkaVAT1 = default(EntityRef<sl_StawkaVAT>);
			this._kh__Kontrahent = default(EntityRef<kh__Kontrahent>);
			this._kh__Kontrahent1 = default(EntityRef<kh__Kontrahent>);
		}
		
		/// <summary>
		/// Primary key, and the ThisKey of every child collection, so children match on its value.
		/// LINQ to SQL does not allow the identity member of an object it already tracks to change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int tw_Id
		{
			get
			{
				return this._tw_Id;
			}
			set
			{
				// The guard keeps a repeated assignment of the same value silent. For example,
				// setting 5 when the field already holds 5 raises no events, so the tracker
				// records no change.
				if ((this._tw_Id != value))
				{
					// PropertyChanging must fire before the field changes, so that a tracker
					// copying original values still sees the old value. PropertyChanged then
					// reports the member by name.
					this.SendPropertyChanging();
					this._tw_Id = value;
					this.SendPropertyChanged("tw_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Zablokowany", DbType="Bit NOT NULL")]
		public bool tw_Zablokowany
		{
			get
			{
				return this._tw_Zablokowany;
			}
			set
			{
				if ((this._tw_Zablokowany != value))
				{
					this.SendPropertyChanging();
					this._tw_Zablokowany = value;
					this.SendPropertyChanged("tw_Zablokowany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Rodzaj", DbType="Int NOT NULL")]
		public int tw_Rodzaj
		{
			get
			{
				return this._tw_Rodzaj;
			}
			set
			{
				if ((this._tw_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._tw_Rodzaj = value;
					this.SendPropertyChanged("tw_Rodzaj");
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither the length nor null. Nothing in this class enforces the
		/// VarChar(20) NOT NULL mapping, so that rule is left to the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_Symbol
		{
			get
			{
				return this._tw_Symbol;
			}
			set
			{
				// String inequality compares content, so assigning an equal but separate string
				// raises no events.
				if ((this._tw_Symbol != value))
				{
					this.SendPropertyChanging();
					this._tw_Symbol = value;
					this.SendPropertyChanged("tw_Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Nazwa
		{
			get
			{
				return this._tw_Nazwa;
			}
			set
			{
				if ((this._tw_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._tw_Nazwa = value;
					this.SendPropertyChanged("tw_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Opis", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string tw_Opis
		{
			get
			{
				return this._tw_Opis;
			}
			set
			{
				if ((this._tw_Opis != value))
				{
					this.SendPropertyChanging();
					this._tw_Opis = value;
					this.SendPropertyChanged("tw_Opis");
				}
			}
		}
		
		/// <summary>
		/// Nullable key behind the sl_StawkaVAT reference; null means the row points at nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdVatSp", DbType="Int")]
		public System.Nullable<int> tw_IdVatSp
		{
			get
			{
				return this._tw_IdVatSp;
			}
			set
			{
				// This is a lifted comparison: null against null is equal, and null against a
				// number is unequal. Clearing a key that was set therefore raises events, and
				// clearing one that is already null does not.
				if ((this._tw_IdVatSp != value))
				{
					// Once the reference is loaded or assigned, writing the key directly could
					// make it disagree with the referenced row, so the setter throws; change the
					// key through sl_StawkaVAT instead. The check runs only when the value
					// differs, so assigning the current key again still succeeds.
					if (this._sl_StawkaVAT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdVatSp = value;
					this.SendPropertyChanged("tw_IdVatSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdVatZak", DbType="Int")]
		public System.Nullable<int> tw_IdVatZak
		{
			get
			{
				return this._tw_IdVatZak;
			}
			set
			{
				if ((this._tw_IdVatZak != value))
				{
					// Same rule as in tw_IdVatSp, but here the guard is the sl_StawkaVAT1
					// reference.
					if (this._sl_StawkaVAT1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdVatZak = value;
					this.SendPropertyChanged("tw_IdVatZak");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JakPrzySp", DbType="Bit NOT NULL")]
		public bool tw_JakPrzySp
		{
			get
			{
				return this._tw_JakPrzySp;
			}
			set
			{
				if ((this._tw_JakPrzySp != value))
				{
					this.SendPropertyChanging();
					this._tw_JakPrzySp = value;
					this.SendPropertyChanged("tw_JakPrzySp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JednMiary", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string tw_JednMiary
		{
			get
			{
				return this._tw_JednMiary;
			}
			set
			{
				if ((this._tw_JednMiary != value))
				{
					this.SendPropertyChanging();
					this._tw_JednMiary = value;
					this.SendPropertyChanged("tw_JednMiary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_PKWiU", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_PKWiU
		{
			get
			{
				return this._tw_PKWiU;
			}
			set
			{
				if ((this._tw_PKWiU != value))
				{
					this.SendPropertyChanging();
					this._tw_PKWiU = value;
					this.SendPropertyChanged("tw_PKWiU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_SWW", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_SWW
		{
			get
			{
				return this._tw_SWW;
			}
			set
			{
				if ((this._tw_SWW != value))
				{
					this.SendPropertyChanging();
					this._tw_SWW = value;
					this.SendPropertyChanged("tw_SWW");
				}
			}
		}
		
		/// <summary>
		/// No reference is mapped for this key in this class. The setter has no EntityRef to check
		/// and accepts any value at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdRabat", DbType="Int")]
		public System.Nullable<int> tw_IdRabat
		{
			get
			{
				return this._tw_IdRabat;
			}
			set
			{
				if ((this._tw_IdRabat != value))
				{
					this.SendPropertyChanging();
					this._tw_IdRabat = value;
					this.SendPropertyChanged("tw_IdRabat");
				}
			}
		}
		
		/// <summary>
		/// Self-referencing key, guarded by tw__Towar1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdOpakowanie", DbType="Int")]
		public System.Nullable<int> tw_IdOpakowanie
		{
			get
			{
				return this._tw_IdOpakowanie;
			}
			set
			{
				if ((this._tw_IdOpakowanie != value))
				{
					// This also throws after tw__Towar1 has been assigned null, because an
					// assigned null still counts as an assigned value.
					if (this._tw__Towar1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdOpakowanie = value;
					this.SendPropertyChanged("tw_IdOpakowanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_PrzezWartosc", DbType="Bit NOT NULL")]
		public bool tw_PrzezWartosc
		{
			get
			{
				return this._tw_PrzezWartosc;
			}
			set
			{
				if ((this._tw_PrzezWartosc != value))
				{
					this.SendPropertyChanging();
					this._tw_PrzezWartosc = value;
					this.SendPropertyChanged("tw_PrzezWartosc");
				}
			}
		}
		
		/// <summary>
		/// Key behind kh__Kontrahent; it is guarded the same way as tw_IdVatSp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdPodstDostawca", DbType="Int")]
		public System.Nullable<int> tw_IdPodstDostawca
		{
			get
			{
				return this._tw_IdPodstDostawca;
			}
			set
			{
				if ((this._tw_IdPodstDostawca != value))
				{
					if (this._kh__Kontrahent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdPodstDostawca = value;
					this.SendPropertyChanged("tw_IdPodstDostawca");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_DostSymbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_DostSymbol
		{
			get
			{
				return this._tw_DostSymbol;
			}
			set
			{
				if ((this._tw_DostSymbol != value))
				{
					this.SendPropertyChanging();
					this._tw_DostSymbol = value;
					this.SendPropertyChanged("tw_DostSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_CzasDostawy", DbType="Int")]
		public System.Nullable<int> tw_CzasDostawy
		{
			get
			{
				return this._tw_CzasDostawy;
			}
			set
			{
				if ((this._tw_CzasDostawy != value))
				{
					this.SendPropertyChanging();
					this._tw_CzasDostawy = value;
					this.SendPropertyChanged("tw_CzasDostawy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_UrzNazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_UrzNazwa
		{
			get
			{
				return this._tw_UrzNazwa;
			}
			set
			{
				if ((this._tw_UrzNazwa != value))
				{
					this.SendPropertyChanging();
					this._tw_UrzNazwa = value;
					this.SendPropertyChanged("tw_UrzNazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_PLU", DbType="Int")]
		public System.Nullable<int> tw_PLU
		{
			get
			{
				return this._tw_PLU;
			}
			set
			{
				if ((this._tw_PLU != value))
				{
					this.SendPropertyChanging();
					this._tw_PLU = value;
					this.SendPropertyChanged("tw_PLU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_PodstKodKresk", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_PodstKodKresk
		{
			get
			{
				return this._tw_PodstKodKresk;
			}
			set
			{
				if ((this._tw_PodstKodKresk != value))
				{
					this.SendPropertyChanging();
					this._tw_PodstKodKresk = value;
					this.SendPropertyChanged("tw_PodstKodKresk");
				}
			}
		}
		
		/// <summary>
		/// As with tw_IdRabat, no mapped reference guards this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdTypKodu", DbType="Int")]
		public System.Nullable<int> tw_IdTypKodu
		{
			get
			{
				return this._tw_IdTypKodu;
			}
			set
			{
				if ((this._tw_IdTypKodu != value))
				{
					this.SendPropertyChanging();
					this._tw_IdTypKodu = value;
					this.SendPropertyChanged("tw_IdTypKodu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_CenaOtwarta", DbType="Bit NOT NULL")]
		public bool tw_CenaOtwarta
		{
			get
			{
				return this._tw_CenaOtwarta;
			}
			set
			{
				if ((this._tw_CenaOtwarta != value))
				{
					this.SendPropertyChanging();
					this._tw_CenaOtwarta = value;
					this.SendPropertyChanged("tw_CenaOtwarta");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit has three states: null, false and true. Going from null to false counts
		/// as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_WagaEtykiet", DbType="Bit")]
		public System.Nullable<bool> tw_WagaEtykiet
		{
			get
			{
				return this._tw_WagaEtykiet;
			}
			set
			{
				if ((this._tw_WagaEtykiet != value))
				{
					this.SendPropertyChanging();
					this._tw_WagaEtykiet = value;
					this.SendPropertyChanged("tw_WagaEtykiet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_KontrolaTW", DbType="Bit NOT NULL")]
		public bool tw_KontrolaTW
		{
			get
			{
				return this._tw_KontrolaTW;
			}
			set
			{
				if ((this._tw_KontrolaTW != value))
				{
					this.SendPropertyChanging();
					this._tw_KontrolaTW = value;
					this.SendPropertyChanged("tw_KontrolaTW");
				}
			}
		}
		
		/// <summary>
		/// Money keeps at most four decimal places. A value with more digits, such as 1.23456, does
		/// not read back exactly as it was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_StanMin", DbType="Money")]
		public System.Nullable<decimal> tw_StanMin
		{
			get
			{
				return this._tw_StanMin;
			}
			set
			{
				if ((this._tw_StanMin != value))
				{
					this.SendPropertyChanging();
					this._tw_StanMin = value;
					this.SendPropertyChanged("tw_StanMin");
				}
			}
		}
		
		/// <summary>
		/// This is one of the two nullable VarChar columns here, along with tw_KodTowaru, so null
		/// is a valid stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JednStanMin", DbType="VarChar(10)")]
		public string tw_JednStanMin
		{
			get
			{
				return this._tw_JednStanMin;
			}
			set
			{
				if ((this._tw_JednStanMin != value))
				{
					this.SendPropertyChanging();
					this._tw_JednStanMin = value;
					this.SendPropertyChanged("tw_JednStanMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_DniWaznosc", DbType="Int")]
		public System.Nullable<int> tw_DniWaznosc
		{
			get
			{
				return this._tw_DniWaznosc;
			}
			set
			{
				if ((this._tw_DniWaznosc != value))
				{
					this.SendPropertyChanging();
					this._tw_DniWaznosc = value;
					this.SendPropertyChanged("tw_DniWaznosc");
				}
			}
		}
		
		/// <summary>
		/// Key behind sl_GrupaTw; it follows the same guard rule as tw_IdVatSp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdGrupa", DbType="Int")]
		public System.Nullable<int> tw_IdGrupa
		{
			get
			{
				return this._tw_IdGrupa;
			}
			set
			{
				if ((this._tw_IdGrupa != value))
				{
					if (this._sl_GrupaTw.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdGrupa = value;
					this.SendPropertyChanged("tw_IdGrupa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_WWW", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string tw_WWW
		{
			get
			{
				return this._tw_WWW;
			}
			set
			{
				if ((this._tw_WWW != value))
				{
					this.SendPropertyChanging();
					this._tw_WWW = value;
					this.SendPropertyChanged("tw_WWW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_SklepInternet", DbType="Bit NOT NULL")]
		public bool tw_SklepInternet
		{
			get
			{
				return this._tw_SklepInternet;
			}
			set
			{
				if ((this._tw_SklepInternet != value))
				{
					this.SendPropertyChanging();
					this._tw_SklepInternet = value;
					this.SendPropertyChanged("tw_SklepInternet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole1
		{
			get
			{
				return this._tw_Pole1;
			}
			set
			{
				if ((this._tw_Pole1 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole1 = value;
					this.SendPropertyChanged("tw_Pole1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole2
		{
			get
			{
				return this._tw_Pole2;
			}
			set
			{
				if ((this._tw_Pole2 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole2 = value;
					this.SendPropertyChanged("tw_Pole2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole3
		{
			get
			{
				return this._tw_Pole3;
			}
			set
			{
				if ((this._tw_Pole3 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole3 = value;
					this.SendPropertyChanged("tw_Pole3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole4
		{
			get
			{
				return this._tw_Pole4;
			}
			set
			{
				if ((this._tw_Pole4 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole4 = value;
					this.SendPropertyChanged("tw_Pole4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole5", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole5
		{
			get
			{
				return this._tw_Pole5;
			}
			set
			{
				if ((this._tw_Pole5 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole5 = value;
					this.SendPropertyChanged("tw_Pole5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole6", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole6
		{
			get
			{
				return this._tw_Pole6;
			}
			set
			{
				if ((this._tw_Pole6 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole6 = value;
					this.SendPropertyChanged("tw_Pole6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole7", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole7
		{
			get
			{
				return this._tw_Pole7;
			}
			set
			{
				if ((this._tw_Pole7 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole7 = value;
					this.SendPropertyChanged("tw_Pole7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Pole8", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Pole8
		{
			get
			{
				return this._tw_Pole8;
			}
			set
			{
				if ((this._tw_Pole8 != value))
				{
					this.SendPropertyChanging();
					this._tw_Pole8 = value;
					this.SendPropertyChanged("tw_Pole8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Uwagi", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string tw_Uwagi
		{
			get
			{
				return this._tw_Uwagi;
			}
			set
			{
				if ((this._tw_Uwagi != value))
				{
					this.SendPropertyChanging();
					this._tw_Uwagi = value;
					this.SendPropertyChanged("tw_Uwagi");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check that LINQ to
		/// SQL adds to UPDATE and DELETE statements. A concurrent change to this column alone
		/// therefore causes no conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Logo", DbType="Binary(50)", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary tw_Logo
		{
			get
			{
				return this._tw_Logo;
			}
			set
			{
				// Binary defines its own equality operators, which compare contents. Assigning a
				// new Binary with the same bytes raises no events.
				if ((this._tw_Logo != value))
				{
					this.SendPropertyChanging();
					this._tw_Logo = value;
					this.SendPropertyChanged("tw_Logo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Usuniety", DbType="Bit NOT NULL")]
		public bool tw_Usuniety
		{
			get
			{
				return this._tw_Usuniety;
			}
			set
			{
				if ((this._tw_Usuniety != value))
				{
					this.SendPropertyChanging();
					this._tw_Usuniety = value;
					this.SendPropertyChanged("tw_Usuniety");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Objetosc", DbType="Money")]
		public System.Nullable<decimal> tw_Objetosc
		{
			get
			{
				return this._tw_Objetosc;
			}
			set
			{
				if ((this._tw_Objetosc != value))
				{
					this.SendPropertyChanging();
					this._tw_Objetosc = value;
					this.SendPropertyChanged("tw_Objetosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Masa", DbType="Money")]
		public System.Nullable<decimal> tw_Masa
		{
			get
			{
				return this._tw_Masa;
			}
			set
			{
				if ((this._tw_Masa != value))
				{
					this.SendPropertyChanging();
					this._tw_Masa = value;
					this.SendPropertyChanged("tw_Masa");
				}
			}
		}
		
		/// <summary>
		/// Text cannot be compared with = in a SQL Server WHERE clause. UpdateCheck.Never keeps
		/// this column out of the concurrency check that would need such a comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Charakter", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string tw_Charakter
		{
			get
			{
				return this._tw_Charakter;
			}
			set
			{
				if ((this._tw_Charakter != value))
				{
					this.SendPropertyChanging();
					this._tw_Charakter = value;
					this.SendPropertyChanged("tw_Charakter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JednMiaryZak", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string tw_JednMiaryZak
		{
			get
			{
				return this._tw_JednMiaryZak;
			}
			set
			{
				if ((this._tw_JednMiaryZak != value))
				{
					this.SendPropertyChanging();
					this._tw_JednMiaryZak = value;
					this.SendPropertyChanged("tw_JednMiaryZak");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JMZakInna", DbType="Bit NOT NULL")]
		public bool tw_JMZakInna
		{
			get
			{
				return this._tw_JMZakInna;
			}
			set
			{
				if ((this._tw_JMZakInna != value))
				{
					this.SendPropertyChanging();
					this._tw_JMZakInna = value;
					this.SendPropertyChanged("tw_JMZakInna");
				}
			}
		}
		
		/// <summary>
		/// Nullable, and limited to eight characters by the mapping; the setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_KodTowaru", DbType="VarChar(8)")]
		public string tw_KodTowaru
		{
			get
			{
				return this._tw_KodTowaru;
			}
			set
			{
				if ((this._tw_KodTowaru != value))
				{
					this.SendPropertyChanging();
					this._tw_KodTowaru = value;
					this.SendPropertyChanged("tw_KodTowaru");
				}
			}
		}
		
		/// <summary>
		/// No reference guards this key, so any value is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdKrajuPochodzenia", DbType="Int")]
		public System.Nullable<int> tw_IdKrajuPochodzenia
		{
			get
			{
				return this._tw_IdKrajuPochodzenia;
			}
			set
			{
				if ((this._tw_IdKrajuPochodzenia != value))
				{
					this.SendPropertyChanging();
					this._tw_IdKrajuPochodzenia = value;
					this.SendPropertyChanged("tw_IdKrajuPochodzenia");
				}
			}
		}
		
		/// <summary>
		/// Unguarded like tw_IdRabat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdUJM", DbType="Int")]
		public System.Nullable<int> tw_IdUJM
		{
			get
			{
				return this._tw_IdUJM;
			}
			set
			{
				if ((this._tw_IdUJM != value))
				{
					this.SendPropertyChanging();
					this._tw_IdUJM = value;
					this.SendPropertyChanged("tw_IdUJM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JednMiarySprz", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string tw_JednMiarySprz
		{
			get
			{
				return this._tw_JednMiarySprz;
			}
			set
			{
				if ((this._tw_JednMiarySprz != value))
				{
					this.SendPropertyChanging();
					this._tw_JednMiarySprz = value;
					this.SendPropertyChanged("tw_JednMiarySprz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_JMSprzInna", DbType="Bit NOT NULL")]
		public bool tw_JMSprzInna
		{
			get
			{
				return this._tw_JMSprzInna;
			}
			set
			{
				if ((this._tw_JMSprzInna != value))
				{
					this.SendPropertyChanging();
					this._tw_JMSprzInna = value;
					this.SendPropertyChanged("tw_JMSprzInna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_SerwisAukcyjny", DbType="Bit NOT NULL")]
		public bool tw_SerwisAukcyjny
		{
			get
			{
				return this._tw_SerwisAukcyjny;
			}
			set
			{
				if ((this._tw_SerwisAukcyjny != value))
				{
					this.SendPropertyChanging();
					this._tw_SerwisAukcyjny = value;
					this.SendPropertyChanged("tw_SerwisAukcyjny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdProducenta", DbType="Int")]
		public System.Nullable<int> tw_IdProducenta
		{
			get
			{
				return this._tw_IdProducenta;
			}
			set
			{
				if ((this._tw_IdProducenta != value))
				{
					// Guard tied to kh__Kontrahent1; use that reference to change the key once it
					// holds a value.
					if (this._kh__Kontrahent1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._tw_IdProducenta = value;
					this.SendPropertyChanged("tw_IdProducenta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_SprzedazMobilna", DbType="Bit NOT NULL")]
		public bool tw_SprzedazMobilna
		{
			get
			{
				return this._tw_SprzedazMobilna;
			}
			set
			{
				if ((this._tw_SprzedazMobilna != value))
				{
					this.SendPropertyChanging();
					this._tw_SprzedazMobilna = value;
					this.SendPropertyChanged("tw_SprzedazMobilna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IsFundPromocji", DbType="Bit")]
		public System.Nullable<bool> tw_IsFundPromocji
		{
			get
			{
				return this._tw_IsFundPromocji;
			}
			set
			{
				if ((this._tw_IsFundPromocji != value))
				{
					this.SendPropertyChanging();
					this._tw_IsFundPromocji = value;
					this.SendPropertyChanged("tw_IsFundPromocji");
				}
			}
		}
		
		/// <summary>
		/// Unguarded; no reference is mapped for it in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_IdFundPromocji", DbType="Int")]
		public System.Nullable<int> tw_IdFundPromocji
		{
			get
			{
				return this._tw_IdFundPromocji;
			}
			set
			{
				if ((this._tw_IdFundPromocji != value))
				{
					this.SendPropertyChanging();
					this._tw_IdFundPromocji = value;
					this.SendPropertyChanged("tw_IdFundPromocji");
				}
			}
		}
		
		/// <summary>
		/// Collection end of the self-association. It shares its association name with tw__Towar1,
		/// and the shared name is how LINQ to SQL pairs the two ends.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw__Towar", Storage="_tw__Towars", ThisKey="tw_Id", OtherKey="tw_IdOpakowanie")]
		public EntitySet<tw__Towar> tw__Towars
		{
			get
			{
				return this._tw__Towars;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object. The
				// attach and detach callbacks therefore still run for the items that arrive and
				// leave.
				this._tw__Towars.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the child rows whose tc_IdTowar equals this tw_Id. Adding one runs
		/// attach_tw_Cenas, which points the child back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_Cena", Storage="_tw_Cenas", ThisKey="tw_Id", OtherKey="tc_IdTowar")]
		public EntitySet<tw_Cena> tw_Cenas
		{
			get
			{
				return this._tw_Cenas;
			}
			set
			{
				this._tw_Cenas.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern, matched on st_TowId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_Stan", Storage="_tw_Stans", ThisKey="tw_Id", OtherKey="st_TowId")]
		public EntitySet<tw_Stan> tw_Stans
		{
			get
			{
				return this._tw_Stans;
			}
			set
			{
				this._tw_Stans.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern, matched on cht_IdTowar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_CechaTw", Storage="_tw_CechaTws", ThisKey="tw_Id", OtherKey="cht_IdTowar")]
		public EntitySet<tw_CechaTw> tw_CechaTws
		{
			get
			{
				return this._tw_CechaTws;
			}
			set
			{
				this._tw_CechaTws.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern, matched on kk_IdTowar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_KodKreskowy", Storage="_tw_KodKreskowies", ThisKey="tw_Id", OtherKey="kk_IdTowar")]
		public EntitySet<tw_KodKreskowy> tw_KodKreskowies
		{
			get
			{
				return this._tw_KodKreskowies;
			}
			set
			{
				this._tw_KodKreskowies.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern, matched on jm_IdTowar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_JednMiary", Storage="_tw_JednMiaries", ThisKey="tw_Id", OtherKey="jm_IdTowar")]
		public EntitySet<tw_JednMiary> tw_JednMiaries
		{
			get
			{
				return this._tw_JednMiaries;
			}
			set
			{
				this._tw_JednMiaries.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern, matched on zd_IdTowar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_ZdjecieTw", Storage="_tw_ZdjecieTws", ThisKey="tw_Id", OtherKey="zd_IdTowar")]
		public EntitySet<tw_ZdjecieTw> tw_ZdjecieTws
		{
			get
			{
				return this._tw_ZdjecieTws;
			}
			set
			{
				this._tw_ZdjecieTws.Assign(value);
			}
		}
		
		/// <summary>
		/// Reference end of the self-association, keyed by tw_IdOpakowanie. IsForeignKey marks this
		/// as the end whose row stores the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw__Towar", Storage="_tw__Towar1", ThisKey="tw_IdOpakowanie", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar1
		{
			get
			{
				return this._tw__Towar1.Entity;
			}
			set
			{
				// The old value is read before anything changes, so that it can be unlinked from
				// its collection.
				tw__Towar previousValue = this._tw__Towar1.Entity;
				// The second test lets the first assignment through even when it equals the
				// current empty Entity. For example, assigning null on a new object still marks
				// the reference as assigned and sets the key to null.
				if (((previousValue != value) 
							|| (this._tw__Towar1.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging call covers the unlink, the relink and the key
					// change that follow.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that detach_tw__Towars, which sets
						// this object's tw__Towar1 to null, finds null already in place on an
						// assigned reference. It then leaves without entering this block again.
						this._tw__Towar1.Entity = null;
						previousValue.tw__Towars.Remove(this);
					}
					// Entity is set before Add for the same reason: attach_tw__Towars assigns
					// value again, finds it already there and stops. For example, a.tw__Towar1 = b
					// adds a to b.tw__Towars, and then a's key becomes b.tw_Id.
					this._tw__Towar1.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						// The private field is written instead of tw_IdOpakowanie, because that
						// setter would throw now that the reference is assigned. The key copies
						// b.tw_Id as it is at this moment; a later change to b.tw_Id is not
						// copied.
						this._tw_IdOpakowanie = value.tw_Id;
					}
					else
					{
						// Clearing the reference also sets the key to null, so the row is saved
						// with no parent.
						this._tw_IdOpakowanie = default(Nullable<int>);
					}
					// This reports the reference name only, although the key field changed as
					// well.
					this.SendPropertyChanged("tw__Towar1");
				}
			}
		}
		
		/// <summary>
		/// Same sequence as tw__Towar1. Here tw_IdGrupa is the key, the grt_Id of sl_GrupaTw is the
		/// copied value, and sl_GrupaTw.tw__Towars is the other end.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw__Towar", Storage="_sl_GrupaTw", ThisKey="tw_IdGrupa", OtherKey="grt_Id", IsForeignKey=true)]
		public sl_GrupaTw sl_GrupaTw
		{
			get
			{
				return this._sl_GrupaTw.Entity;
			}
			set
			{
				sl_GrupaTw previousValue = this._sl_GrupaTw.Entity;
				if (((previousValue != value) 
							|| (this._sl_GrupaTw.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_GrupaTw.Entity = null;
						// Entity is already null at this point, so if the other side's removal
						// assigns null back to this reference, that assignment changes nothing.
						previousValue.tw__Towars.Remove(this);
					}
					this._sl_GrupaTw.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						this._tw_IdGrupa = value.grt_Id;
					}
					else
					{
						this._tw_IdGrupa = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_GrupaTw");
				}
			}
		}
		
		/// <summary>
		/// Reference for tw_IdVatSp, linked through the tw__Towars collection of sl_StawkaVAT.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_StawkaVAT_tw__Towar", Storage="_sl_StawkaVAT", ThisKey="tw_IdVatSp", OtherKey="vat_Id", IsForeignKey=true)]
		public sl_StawkaVAT sl_StawkaVAT
		{
			get
			{
				return this._sl_StawkaVAT.Entity;
			}
			set
			{
				sl_StawkaVAT previousValue = this._sl_StawkaVAT.Entity;
				if (((previousValue != value) 
							|| (this._sl_StawkaVAT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_StawkaVAT.Entity = null;
						previousValue.tw__Towars.Remove(this);
					}
					this._sl_StawkaVAT.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						this._tw_IdVatSp = value.vat_Id;
					}
					else
					{
						this._tw_IdVatSp = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_StawkaVAT");
				}
			}
		}
		
		/// <summary>
		/// Second reference to sl_StawkaVAT, for tw_IdVatZak. It uses the other side's tw__Towars1,
		/// so the two associations keep separate lists on the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_StawkaVAT_tw__Towar1", Storage="_sl_StawkaVAT1", ThisKey="tw_IdVatZak", OtherKey="vat_Id", IsForeignKey=true)]
		public sl_StawkaVAT sl_StawkaVAT1
		{
			get
			{
				return this._sl_StawkaVAT1.Entity;
			}
			set
			{
				sl_StawkaVAT previousValue = this._sl_StawkaVAT1.Entity;
				if (((previousValue != value) 
							|| (this._sl_StawkaVAT1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_StawkaVAT1.Entity = null;
						// tw__Towars1 rather than tw__Towars. Mixing them up would leave this item
						// listed under the wrong association.
						previousValue.tw__Towars1.Remove(this);
					}
					this._sl_StawkaVAT1.Entity = value;
					if ((value != null))
					{
						value.tw__Towars1.Add(this);
						this._tw_IdVatZak = value.vat_Id;
					}
					else
					{
						this._tw_IdVatZak = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_StawkaVAT1");
				}
			}
		}
		
		/// <summary>
		/// Reference for tw_IdPodstDostawca, linked through kh__Kontrahent.tw__Towars.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar", Storage="_kh__Kontrahent", ThisKey="tw_IdPodstDostawca", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent
		{
			get
			{
				return this._kh__Kontrahent.Entity;
			}
			set
			{
				kh__Kontrahent previousValue = this._kh__Kontrahent.Entity;
				if (((previousValue != value) 
							|| (this._kh__Kontrahent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._kh__Kontrahent.Entity = null;
						previousValue.tw__Towars.Remove(this);
					}
					this._kh__Kontrahent.Entity = value;
					if ((value != null))
					{
						value.tw__Towars.Add(this);
						// Copies kh_Id as it is at the time of assignment.
						this._tw_IdPodstDostawca = value.kh_Id;
					}
					else
					{
						this._tw_IdPodstDostawca = default(Nullable<int>);
					}
					this.SendPropertyChanged("kh__Kontrahent");
				}
			}
		}
		
		/// <summary>
		/// Reference for tw_IdProducenta. It is linked through tw__Towars1, which keeps it apart
		/// from the kh__Kontrahent association on the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar1", Storage="_kh__Kontrahent1", ThisKey="tw_IdProducenta", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent1
		{
			get
			{
				return this._kh__Kontrahent1.Entity;
			}
			set
			{
				kh__Kontrahent previousValue = this._kh__Kontrahent1.Entity;
				if (((previousValue != value) 
							|| (this._kh__Kontrahent1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._kh__Kontrahent1.Entity = null;
						previousValue.tw__Towars1.Remove(this);
					}
					this._kh__Kontrahent1.Entity = value;
					if ((value != null))
					{
						value.tw__Towars1.Add(this);
						this._tw_IdProducenta = value.kh_Id;
					}
					else
					{
						this._tw_IdProducenta = default(Nullable<int>);
					}
					this.SendPropertyChanged("kh__Kontrahent1");
				}
			}
		}
		
		#region INotifyPropertyChanging Members
		/// <summary>
		/// Raised before a write by every setter that changes a value and by every attach or detach
		/// callback. It never carries a property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		#endregion
		
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Raised after each column or reference change, with the member name. The attach and
		/// detach callbacks do not raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		/// <summary>
		/// With no subscribers nothing happens. Otherwise every handler receives the shared,
		/// unnamed args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call, naming the member, such as "tw_Symbol" after
		/// that setter changes its value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added to tw__Towars. It first announces that this parent is
		/// changing. The item's tw__Towar1 setter then links the item to this object and copies
		/// this tw_Id into the item's key, or stops at its first test if the item already points
		/// here.
		/// </summary>
		private void attach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar1 = this;
		}
		
		/// <summary>
		/// Runs when an item leaves tw__Towars. Setting the item's reference to null also sets its
		/// tw_IdOpakowanie to null.
		/// </summary>
		private void detach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar1 = null;
		}
		
		/// <summary>
		/// Runs when a tw_Cena is added to tw_Cenas. It hands this item to the child's tw__Towar
		/// reference so that the child's side of the link points here too.
		/// </summary>
		private void attach_tw_Cenas(tw_Cena entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Runs when a tw_Cena is removed. It clears the child's reference, so the child no longer
		/// points at this item.
		/// </summary>
		private void detach_tw_Cenas(tw_Cena entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
		
		/// <summary>
		/// Same as attach_tw_Cenas, for tw_Stans.
		/// </summary>
		private void attach_tw_Stans(tw_Stan entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Same as detach_tw_Cenas, for tw_Stans.
		/// </summary>
		private void detach_tw_Stans(tw_Stan entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
		
		/// <summary>
		/// Same as attach_tw_Cenas, for tw_CechaTws.
		/// </summary>
		private void attach_tw_CechaTws(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Same as detach_tw_Cenas, for tw_CechaTws.
		/// </summary>
		private void detach_tw_CechaTws(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
		
		/// <summary>
		/// Same as attach_tw_Cenas, for tw_KodKreskowies.
		/// </summary>
		private void attach_tw_KodKreskowies(tw_KodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Same as detach_tw_Cenas, for tw_KodKreskowies.
		/// </summary>
		private void detach_tw_KodKreskowies(tw_KodKreskowy entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
		
		/// <summary>
		/// Same as attach_tw_Cenas, for tw_JednMiaries.
		/// </summary>
		private void attach_tw_JednMiaries(tw_JednMiary entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Same as detach_tw_Cenas, for tw_JednMiaries.
		/// </summary>
		private void detach_tw_JednMiaries(tw_JednMiary entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
		
		/// <summary>
		/// Same as attach_tw_Cenas, for tw_ZdjecieTws.
		/// </summary>
		private void attach_tw_ZdjecieTws(tw_ZdjecieTw entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		/// <summary>
		/// Same as detach_tw_Cenas, for tw_ZdjecieTws; only PropertyChanging is raised here, as in
		/// every callback.
		/// </summary>
		private void detach_tw_ZdjecieTws(tw_ZdjecieTw entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
	}
}
