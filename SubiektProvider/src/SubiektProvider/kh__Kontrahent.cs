/*
 * Represents one row of the dbo.kh__Kontrahent table for LINQ to SQL. Every mapped column has a
 * private field named in its Storage setting and a public property. When the value differs, the
 * property's setter raises PropertyChanging, writes the field and raises PropertyChanged.
 * Relations appear twice: as nullable int key columns and as EntityRef or EntitySet members. The
 * reference setters and the collection callbacks keep the key, the reference and the opposite
 * collection in step. Once a reference has been loaded or assigned, its key column can no longer
 * be set directly, so the relation must then be changed through the reference property.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace SubiektProvider
{
    /// <summary>
    /// Binds the class to dbo.kh__Kontrahent. No member is marked as a version column, so by LINQ
    /// to SQL's default every mapped column takes part in the optimistic concurrency check when an
    /// update or delete is sent. kh_Grafika is the one exception, because it opts out.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kh__Kontrahent")]
    public class kh__Kontrahent : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is reused for every
        /// PropertyChanging raise, so no allocation happens per change. As a result,
        /// PropertyChanging handlers cannot tell which property is about to change, only that this
        /// object is. PropertyChanged, by contrast, carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Holds the primary key. It is not marked as database-generated, so the value assigned
        /// here is the one inserted. It is also the ThisKey of the three collection associations
        /// further down, whose rows copy it into their own key columns.
        /// </summary>
        private int _kh_Id;
        
        /// <summary>
        /// String fields start as null even where the mapped column is NOT NULL. Nothing in this
        /// class gives them a non-null default, so whoever creates a new row has to fill each of
        /// them before inserting it.
        /// </summary>
        private string _kh_Symbol;
        
        private int _kh_Rodzaj;
        
        private string _kh_REGON;
        
        /// <summary>
        /// Key side of the self-referencing association. It holds the kh_Id of another
        /// kh__Kontrahent row, or null when there is none. The kh__Kontrahent1 setter keeps it in
        /// step with _kh__Kontrahent1 by writing this field directly.
        /// </summary>
        private System.Nullable<int> _kh_IdOdbiorca;
        
        private string _kh_Kontakt;
        
        private string _kh_PESEL;
        
        private string _kh_NrDowodu;
        
        /// <summary>
        /// Nullable DateTime fields map to SQL datetime, and null stands for a NULL column. A SQL
        /// datetime column cannot hold dates before the year 1753, so a DateTime.MinValue placed
        /// here fails when the row is written.
        /// </summary>
        private System.Nullable<System.DateTime> _kh_DataWyd;
        
        private string _kh_OrganWyd;
        
        private bool _kh_CentrumAut;
        
        private bool _kh_InstKredytowa;
        
        private string _kh_PrefKontakt;
        
        private string _kh_WWW;
        
        private string _kh_EMail;
        
        /// <summary>
        /// _kh_IdGrupa and _kh_IdFormaP are keys of associations to sl_GrupaKh and
        /// sl_FormaPlatnosci, so their setters are guarded. _kh_Cena and _kh_IdRabat below are also
        /// nullable ints but have no association in this class, so they carry no guard.
        /// </summary>
        private System.Nullable<int> _kh_IdGrupa;
        
        private System.Nullable<int> _kh_IdFormaP;
        
        private System.Nullable<int> _kh_Cena;
        
        private bool _kh_PlatOdroczone;
        
        private bool _kh_OdbDet;
        
        private System.Nullable<int> _kh_IdRabat;
        
        private int _kh_MaxDokKred;
        
        /// <summary>
        /// The money-typed decimals, this one and _kh_MaxWartKred, are stored with four decimal
        /// places. A decimal with more fraction digits is cut down to four places when written, so
        /// it does not read back exactly as it was set.
        /// </summary>
        private decimal _kh_MaxWartDokKred;
        
        private decimal _kh_MaxWartKred;
        
        private int _kh_MaxDniSp;
        
        private string _kh_NrAnalitykaD;
        
        private string _kh_NrAnalitykaO;
        
        private string _kh_Uwagi;
        
        private bool _kh_ZgodaDO;
        
        private System.Nullable<int> _kh_IdOsobaDO;
        
        private bool _kh_ZgodaMark;
        
        private bool _kh_ZgodaEMail;
        
        private bool _kh_CzyKomunikat;
        
        private string _kh_Komunikat;
        
        private bool _kh_KomunikatZawsze;
        
        private System.Nullable<System.DateTime> _kh_KomunikatOd;
        
        /// <summary>
        /// The only column whose reference-type mapping explicitly allows null. Every string column
        /// in this class is declared CanBeNull=false instead.
        /// </summary>
        private System.Data.Linq.Binary _kh_Grafika;
        
        private string _kh_Pole1;
        
        private string _kh_Pole2;
        
        private string _kh_Pole3;
        
        private string _kh_Pole4;
        
        private string _kh_Pole5;
        
        private string _kh_Pole6;
        
        private string _kh_Pole7;
        
        private string _kh_Pole8;
        
        private bool _kh_Jednorazowy;
        
        private string _kh_Pracownik;
        
        private bool _kh_Zablokowany;
        
        private bool _kh_AdresKoresp;
        
        private bool _kh_UpowaznienieVAT;
        
        private System.Nullable<System.DateTime> _kh_DataVAT;
        
        private System.Nullable<int> _kh_OsobaVAT;
        
        /// <summary>
        /// The five _kh_Proc decimals (Karta, Kredyt, Gotowka, Pozostalo and, further down,
        /// Przelew) are money columns. No code in this class relates them to one another or checks
        /// their range.
        /// </summary>
        private decimal _kh_ProcKarta;
        
        private decimal _kh_ProcKredyt;
        
        private decimal _kh_ProcGotowka;
        
        private decimal _kh_ProcPozostalo;
        
        /// <summary>
        /// _kh_IdKategoriaKH, _kh_IdEwVATSpKateg, _kh_IdEwVATZakKateg, _kh_IdRachKategPrzychod and
        /// _kh_IdRachKategRozchod are five separate keys into sl_Kategoria. In that order they pair
        /// with _sl_Kategoria and with _sl_Kategoria1 through _sl_Kategoria4.
        /// </summary>
        private System.Nullable<int> _kh_IdKategoriaKH;
        
        /// <summary>
        /// A nullable int with no association in this class, as is _kh_IdEwVATZak. Both can be set
        /// freely and are never filled from a reference.
        /// </summary>
        private System.Nullable<int> _kh_IdEwVATSp;
        
        private int _kh_EwVATSpMcOdliczenia;
        
        private System.Nullable<int> _kh_IdEwVATSpKateg;
        
        private System.Nullable<int> _kh_IdEwVATZak;
        
        private int _kh_EwVATZakRodzaj;
        
        private int _kh_EwVATZakSposobOdliczenia;
        
        private int _kh_EwVATZakMcOdliczenia;
        
        private System.Nullable<int> _kh_IdEwVATZakKateg;
        
        private System.Nullable<int> _kh_IdRachKategPrzychod;
        
        private System.Nullable<int> _kh_IdRachKategRozchod;
        
        private int _kh_TransakcjaVATSp;
        
        private int _kh_TransakcjaVATZak;
        
        private bool _kh_PodVATZarejestrowanyWUE;
        
        private System.Nullable<System.DateTime> _kh_DataWaznosciVAT;
        
        private string _kh_OpisOperacji;
        
        private bool _kh_PlatPrzelew;
        
        private string _kh_GaduGadu;
        
        private string _kh_Skype;
        
        private string _kh_Powitanie;
        
        private bool _kh_AdresDostawy;
        
        private System.Nullable<int> _kh_IdRodzajKontaktu;
        
        private System.Nullable<int> _kh_IdPozyskany;
        
        private System.Nullable<int> _kh_IdBranza;
        
        private System.Nullable<int> _kh_IdRegion;
        
        private System.Nullable<int> _kh_LiczbaPrac;
        
        /// <summary>
        /// Key of the pd_Uzytkownik association, matched on uz_Id. The pd_Uzytkownik setter writes
        /// it. _kh_IdDodal and _kh_IdZmienil below are plain nullable ints with no association.
        /// </summary>
        private System.Nullable<int> _kh_IdOpiekun;
        
        private string _kh_Imie;
        
        private string _kh_Nazwisko;
        
        private bool _kh_CRM;
        
        private bool _kh_Potencjalny;
        
        private System.Nullable<int> _kh_IdDodal;
        
        private System.Nullable<int> _kh_IdZmienil;
        
        private System.Nullable<System.DateTime> _kh_DataDodania;
        
        private System.Nullable<System.DateTime> _kh_DataZmiany;
        
        private decimal _kh_ProcPrzelew;
        
        private System.Nullable<System.DateTime> _kh_DataOkolicznosciowa;
        
        private bool _kh_Osoba;
        
        /// <summary>
        /// Collections of tw__Towar rows whose tw_IdPodstDostawca (_tw__Towars) or tw_IdProducenta
        /// (_tw__Towars1) equals this row's kh_Id. Each is created once in the constructor with
        /// attach and detach callbacks and never replaced. The property setters copy into them
        /// through Assign.
        /// </summary>
        private EntitySet<tw__Towar> _tw__Towars;
        
        private EntitySet<tw__Towar> _tw__Towars1;
        
        /// <summary>
        /// _kh__Kontrahents and _kh__Kontrahent1 are the two ends of the same self-referencing
        /// association. The set holds rows whose kh_IdOdbiorca equals this row's kh_Id. The
        /// reference holds the row that this row's kh_IdOdbiorca points to.
        /// </summary>
        private EntitySet<kh__Kontrahent> _kh__Kontrahents;
        
        private EntityRef<kh__Kontrahent> _kh__Kontrahent1;
        
        /// <summary>
        /// Each EntityRef wraps one foreign-key reference. Its HasLoadedOrAssignedValue flag starts
        /// false and turns true once LINQ to SQL loads the reference or its property is assigned.
        /// The matching key setter checks that flag.
        /// </summary>
        private EntityRef<sl_FormaPlatnosci> _sl_FormaPlatnosci;
        
        private EntityRef<sl_GrupaKh> _sl_GrupaKh;
        
        private EntityRef<pd_Uzytkownik> _pd_Uzytkownik;

        /// <summary>
        /// Five references to sl_Kategoria, one per category key column. In the setters below, each
        /// is paired with its own collection on sl_Kategoria: kh__Kontrahents, then
        /// kh__Kontrahents1 through kh__Kontrahents4.
        /// </summary>
        private EntityRef<sl_Kategoria> _sl_Kategoria;

        private EntityRef<sl_Kategoria> _sl_Kategoria1;

        private EntityRef<sl_Kategoria> _sl_Kategoria2;

        private EntityRef<sl_Kategoria> _sl_Kategoria3;

        private EntityRef<sl_Kategoria> _sl_Kategoria4;

        /// <summary>
        /// Prepares only the relation holders. Scalar fields keep their CLR defaults (0, false,
        /// null), so kh_Id and the NOT NULL strings still have to be set before the object is
        /// inserted.
        /// </summary>
        public kh__Kontrahent()
        {
            // Passing the attach and detach methods makes the set call them for each entity added
            // or removed. That is how the child's reference back to this object, and through it
            // the child's key, stays current.
            this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
            this._tw__Towars1 = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars1), new Action<tw__Towar>(this.detach_tw__Towars1));
            this._kh__Kontrahents = new EntitySet<kh__Kontrahent>(new Action<kh__Kontrahent>(this.attach_kh__Kontrahents), new Action<kh__Kontrahent>(this.detach_kh__Kontrahents));
            // Each EntityRef is left empty with HasLoadedOrAssignedValue false. On a fresh object,
            // key properties such as kh_IdOdbiorca can therefore be set without the guard
            // throwing.
            this._kh__Kontrahent1 = default(EntityRef<kh__Kontrahent>);
            this._sl_FormaPlatnosci = default(EntityRef<sl_FormaPlatnosci>);
            this._sl_GrupaKh = default(EntityRef<sl_GrupaKh>);
            this._pd_Uzytkownik = default(EntityRef<pd_Uzytkownik>);
            this._sl_Kategoria = default(EntityRef<sl_Kategoria>);
            this._sl_Kategoria1 = default(EntityRef<sl_Kategoria>);
            this._sl_Kategoria2 = default(EntityRef<sl_Kategoria>);
            this._sl_Kategoria3 = default(EntityRef<sl_Kategoria>);
            this._sl_Kategoria4 = default(EntityRef<sl_Kategoria>);
        }
        
        /// <summary>
        /// Primary-key property. LINQ to SQL refuses to submit a changed identity member of an
        /// object it already tracks, so set this only on a new object, before it is inserted.
        /// Changing it does not update the keys already copied into related rows: kh_IdOdbiorca,
        /// tw_IdPodstDostawca and tw_IdProducenta.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int kh_Id
        {
            get
            {
                return this._kh_Id;
            }
            set
            {
                // The inequality test turns re-assignment of the current value into a no-op, with
                // no events raised. Every scalar setter in this class follows the same order:
                // check, Changing, write, Changed.
                if ((this._kh_Id != value))
                {
                    // Changing is raised before the field is written. A tracking DataContext
                    // listens to it to capture the object's original values. It later compares
                    // against those values and uses them in the concurrency check, so writing
                    // first would lose them.
                    this.SendPropertyChanging();
                    this._kh_Id = value;
                    // The name passed here is a string literal. If the property is renamed without
                    // updating the literal, listeners waiting on the new name never receive this
                    // notification.
                    this.SendPropertyChanged("kh_Id");
                }
            }
        }
        
        /// <summary>
        /// The VarChar(20) limit is declared only in the mapping. The setter does not check length,
        /// so a longer string is passed to the database as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string kh_Symbol
        {
            get
            {
                return this._kh_Symbol;
            }
            set
            {
                // For strings, != compares contents. Assigning an equal but separate string
                // instance therefore raises no events.
                if ((this._kh_Symbol != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Symbol = value;
                    this.SendPropertyChanged("kh_Symbol");
                }
            }
        }
        
        /// <summary>
        /// Accepts any int. No range or allowed-value check is made before storing it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Rodzaj", DbType="Int NOT NULL")]
        public int kh_Rodzaj
        {
            get
            {
                return this._kh_Rodzaj;
            }
            set
            {
                if ((this._kh_Rodzaj != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Rodzaj = value;
                    this.SendPropertyChanged("kh_Rodzaj");
                }
            }
        }
        
        /// <summary>
        /// Declared NOT NULL with CanBeNull=false, like every string column here. The setter still
        /// accepts null, so nothing in this class stops a null from being assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_REGON", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string kh_REGON
        {
            get
            {
                return this._kh_REGON;
            }
            set
            {
                if ((this._kh_REGON != value))
                {
                    this.SendPropertyChanging();
                    this._kh_REGON = value;
                    this.SendPropertyChanged("kh_REGON");
                }
            }
        }
        
        /// <summary>
        /// Guarded foreign key: it may change only while kh__Kontrahent1 has been neither loaded
        /// nor assigned. For example, once kh__Kontrahent1 is assigned, setting kh_IdOdbiorca = 7
        /// throws. Assigning kh__Kontrahent1 a row whose kh_Id is 7 reaches the same state legally.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOdbiorca", DbType="Int")]
        public System.Nullable<int> kh_IdOdbiorca
        {
            get
            {
                return this._kh_IdOdbiorca;
            }
            set
            {
                if ((this._kh_IdOdbiorca != value))
                {
                    // The guard runs only when the value actually differs. Re-assigning the
                    // current key never throws, even after the reference has been loaded.
                    if (this._kh__Kontrahent1.HasLoadedOrAssignedValue)
                    {
                        // Thrown before any event or write, so a rejected assignment leaves the
                        // object exactly as it was.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdOdbiorca = value;
                    this.SendPropertyChanged("kh_IdOdbiorca");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Kontakt", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
        public string kh_Kontakt
        {
            get
            {
                return this._kh_Kontakt;
            }
            set
            {
                if ((this._kh_Kontakt != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Kontakt = value;
                    this.SendPropertyChanged("kh_Kontakt");
                }
            }
        }
        
        /// <summary>
        /// Limited by the mapping to at most 11 characters. The setter checks neither length nor
        /// content.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PESEL", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
        public string kh_PESEL
        {
            get
            {
                return this._kh_PESEL;
            }
            set
            {
                if ((this._kh_PESEL != value))
                {
                    this.SendPropertyChanging();
                    this._kh_PESEL = value;
                    this.SendPropertyChanged("kh_PESEL");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrDowodu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string kh_NrDowodu
        {
            get
            {
                return this._kh_NrDowodu;
            }
            set
            {
                if ((this._kh_NrDowodu != value))
                {
                    this.SendPropertyChanging();
                    this._kh_NrDowodu = value;
                    this.SendPropertyChanged("kh_NrDowodu");
                }
            }
        }
        
        /// <summary>
        /// Between two Nullable&lt;DateTime&gt; values, != is true when exactly one side is null or
        /// both hold different dates. Null to null counts as no change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataWyd", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataWyd
        {
            get
            {
                return this._kh_DataWyd;
            }
            set
            {
                // A change in the Kind alone does not count as a difference, because DateTime
                // equality compares only ticks.
                if ((this._kh_DataWyd != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataWyd = value;
                    this.SendPropertyChanged("kh_DataWyd");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OrganWyd", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_OrganWyd
        {
            get
            {
                return this._kh_OrganWyd;
            }
            set
            {
                if ((this._kh_OrganWyd != value))
                {
                    this.SendPropertyChanging();
                    this._kh_OrganWyd = value;
                    this.SendPropertyChanged("kh_OrganWyd");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL columns map to bool. False is both the CLR default and a storable value, so
        /// a new object writes false for each flag that is never set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CentrumAut", DbType="Bit NOT NULL")]
        public bool kh_CentrumAut
        {
            get
            {
                return this._kh_CentrumAut;
            }
            set
            {
                if ((this._kh_CentrumAut != value))
                {
                    this.SendPropertyChanging();
                    this._kh_CentrumAut = value;
                    this.SendPropertyChanged("kh_CentrumAut");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_InstKredytowa", DbType="Bit NOT NULL")]
        public bool kh_InstKredytowa
        {
            get
            {
                return this._kh_InstKredytowa;
            }
            set
            {
                if ((this._kh_InstKredytowa != value))
                {
                    this.SendPropertyChanging();
                    this._kh_InstKredytowa = value;
                    this.SendPropertyChanged("kh_InstKredytowa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PrefKontakt", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_PrefKontakt
        {
            get
            {
                return this._kh_PrefKontakt;
            }
            set
            {
                if ((this._kh_PrefKontakt != value))
                {
                    this.SendPropertyChanging();
                    this._kh_PrefKontakt = value;
                    this.SendPropertyChanged("kh_PrefKontakt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WWW", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_WWW
        {
            get
            {
                return this._kh_WWW;
            }
            set
            {
                if ((this._kh_WWW != value))
                {
                    this.SendPropertyChanging();
                    this._kh_WWW = value;
                    this.SendPropertyChanged("kh_WWW");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters under the mapping. The setter performs no format check on the
        /// address.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EMail", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_EMail
        {
            get
            {
                return this._kh_EMail;
            }
            set
            {
                if ((this._kh_EMail != value))
                {
                    this.SendPropertyChanging();
                    this._kh_EMail = value;
                    this.SendPropertyChanged("kh_EMail");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_GrupaKh. If sl_GrupaKh was read through a DataContext with deferred
        /// loading, or was assigned, a new key here throws. In that case, assign an sl_GrupaKh
        /// whose grk_Id holds the desired number instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdGrupa", DbType="Int")]
        public System.Nullable<int> kh_IdGrupa
        {
            get
            {
                return this._kh_IdGrupa;
            }
            set
            {
                if ((this._kh_IdGrupa != value))
                {
                    if (this._sl_GrupaKh.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdGrupa = value;
                    this.SendPropertyChanged("kh_IdGrupa");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_FormaPlatnosci in the same way. Change the relation through
        /// sl_FormaPlatnosci once that reference has been loaded or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdFormaP", DbType="Int")]
        public System.Nullable<int> kh_IdFormaP
        {
            get
            {
                return this._kh_IdFormaP;
            }
            set
            {
                if ((this._kh_IdFormaP != value))
                {
                    if (this._sl_FormaPlatnosci.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdFormaP = value;
                    this.SendPropertyChanged("kh_IdFormaP");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no association in this class, so unlike kh_IdGrupa it carries no
        /// guard and can be set at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Cena", DbType="Int")]
        public System.Nullable<int> kh_Cena
        {
            get
            {
                return this._kh_Cena;
            }
            set
            {
                if ((this._kh_Cena != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Cena = value;
                    this.SendPropertyChanged("kh_Cena");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PlatOdroczone", DbType="Bit NOT NULL")]
        public bool kh_PlatOdroczone
        {
            get
            {
                return this._kh_PlatOdroczone;
            }
            set
            {
                if ((this._kh_PlatOdroczone != value))
                {
                    this.SendPropertyChanging();
                    this._kh_PlatOdroczone = value;
                    this.SendPropertyChanged("kh_PlatOdroczone");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OdbDet", DbType="Bit NOT NULL")]
        public bool kh_OdbDet
        {
            get
            {
                return this._kh_OdbDet;
            }
            set
            {
                if ((this._kh_OdbDet != value))
                {
                    this.SendPropertyChanging();
                    this._kh_OdbDet = value;
                    this.SendPropertyChanged("kh_OdbDet");
                }
            }
        }
        
        /// <summary>
        /// Also unguarded. No reference in this class mirrors this key, so nothing else updates it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRabat", DbType="Int")]
        public System.Nullable<int> kh_IdRabat
        {
            get
            {
                return this._kh_IdRabat;
            }
            set
            {
                if ((this._kh_IdRabat != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdRabat = value;
                    this.SendPropertyChanged("kh_IdRabat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxDokKred", DbType="Int NOT NULL")]
        public int kh_MaxDokKred
        {
            get
            {
                return this._kh_MaxDokKred;
            }
            set
            {
                if ((this._kh_MaxDokKred != value))
                {
                    this.SendPropertyChanging();
                    this._kh_MaxDokKred = value;
                    this.SendPropertyChanged("kh_MaxDokKred");
                }
            }
        }
        
        /// <summary>
        /// Money column. A value with more than four decimal places, such as 10.12345, is reduced
        /// to four places when written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxWartDokKred", DbType="Money NOT NULL")]
        public decimal kh_MaxWartDokKred
        {
            get
            {
                return this._kh_MaxWartDokKred;
            }
            set
            {
                if ((this._kh_MaxWartDokKred != value))
                {
                    this.SendPropertyChanging();
                    this._kh_MaxWartDokKred = value;
                    this.SendPropertyChanged("kh_MaxWartDokKred");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxWartKred", DbType="Money NOT NULL")]
        public decimal kh_MaxWartKred
        {
            get
            {
                return this._kh_MaxWartKred;
            }
            set
            {
                if ((this._kh_MaxWartKred != value))
                {
                    this.SendPropertyChanging();
                    this._kh_MaxWartKred = value;
                    this.SendPropertyChanged("kh_MaxWartKred");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_MaxDniSp", DbType="Int NOT NULL")]
        public int kh_MaxDniSp
        {
            get
            {
                return this._kh_MaxDniSp;
            }
            set
            {
                if ((this._kh_MaxDniSp != value))
                {
                    this.SendPropertyChanging();
                    this._kh_MaxDniSp = value;
                    this.SendPropertyChanged("kh_MaxDniSp");
                }
            }
        }
        
        /// <summary>
        /// Capped at five characters by the mapping, the shortest string column here. The length is
        /// not checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrAnalitykaD", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string kh_NrAnalitykaD
        {
            get
            {
                return this._kh_NrAnalitykaD;
            }
            set
            {
                if ((this._kh_NrAnalitykaD != value))
                {
                    this.SendPropertyChanging();
                    this._kh_NrAnalitykaD = value;
                    this.SendPropertyChanged("kh_NrAnalitykaD");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_NrAnalitykaO", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string kh_NrAnalitykaO
        {
            get
            {
                return this._kh_NrAnalitykaO;
            }
            set
            {
                if ((this._kh_NrAnalitykaO != value))
                {
                    this.SendPropertyChanging();
                    this._kh_NrAnalitykaO = value;
                    this.SendPropertyChanged("kh_NrAnalitykaO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Uwagi", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_Uwagi
        {
            get
            {
                return this._kh_Uwagi;
            }
            set
            {
                if ((this._kh_Uwagi != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Uwagi = value;
                    this.SendPropertyChanged("kh_Uwagi");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaDO", DbType="Bit NOT NULL")]
        public bool kh_ZgodaDO
        {
            get
            {
                return this._kh_ZgodaDO;
            }
            set
            {
                if ((this._kh_ZgodaDO != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ZgodaDO = value;
                    this.SendPropertyChanged("kh_ZgodaDO");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no association in this class, so no guard applies and no reference
        /// setter ever writes it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOsobaDO", DbType="Int")]
        public System.Nullable<int> kh_IdOsobaDO
        {
            get
            {
                return this._kh_IdOsobaDO;
            }
            set
            {
                if ((this._kh_IdOsobaDO != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdOsobaDO = value;
                    this.SendPropertyChanged("kh_IdOsobaDO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaMark", DbType="Bit NOT NULL")]
        public bool kh_ZgodaMark
        {
            get
            {
                return this._kh_ZgodaMark;
            }
            set
            {
                if ((this._kh_ZgodaMark != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ZgodaMark = value;
                    this.SendPropertyChanged("kh_ZgodaMark");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaEMail", DbType="Bit NOT NULL")]
        public bool kh_ZgodaEMail
        {
            get
            {
                return this._kh_ZgodaEMail;
            }
            set
            {
                if ((this._kh_ZgodaEMail != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ZgodaEMail = value;
                    this.SendPropertyChanged("kh_ZgodaEMail");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CzyKomunikat", DbType="Bit NOT NULL")]
        public bool kh_CzyKomunikat
        {
            get
            {
                return this._kh_CzyKomunikat;
            }
            set
            {
                if ((this._kh_CzyKomunikat != value))
                {
                    this.SendPropertyChanging();
                    this._kh_CzyKomunikat = value;
                    this.SendPropertyChanged("kh_CzyKomunikat");
                }
            }
        }
        
        /// <summary>
        /// VarChar(255) NOT NULL. Like the other string properties, it starts as null on a new
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Komunikat", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_Komunikat
        {
            get
            {
                return this._kh_Komunikat;
            }
            set
            {
                if ((this._kh_Komunikat != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Komunikat = value;
                    this.SendPropertyChanged("kh_Komunikat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KomunikatZawsze", DbType="Bit NOT NULL")]
        public bool kh_KomunikatZawsze
        {
            get
            {
                return this._kh_KomunikatZawsze;
            }
            set
            {
                if ((this._kh_KomunikatZawsze != value))
                {
                    this.SendPropertyChanging();
                    this._kh_KomunikatZawsze = value;
                    this.SendPropertyChanged("kh_KomunikatZawsze");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_KomunikatOd", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_KomunikatOd
        {
            get
            {
                return this._kh_KomunikatOd;
            }
            set
            {
                if ((this._kh_KomunikatOd != value))
                {
                    this.SendPropertyChanging();
                    this._kh_KomunikatOd = value;
                    this.SendPropertyChanged("kh_KomunikatOd");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps the image column out of the optimistic concurrency WHERE clause.
        /// Updates and deletes therefore do not compare the stored bytes, and a concurrent change
        /// to only this column goes undetected.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Grafika", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary kh_Grafika
        {
            get
            {
                return this._kh_Grafika;
            }
            set
            {
                // Binary overloads != to compare contents. Assigning a different Binary that holds
                // the same bytes therefore raises no events.
                if ((this._kh_Grafika != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Grafika = value;
                    this.SendPropertyChanged("kh_Grafika");
                }
            }
        }
        
        /// <summary>
        /// One of eight VarChar(50) columns, kh_Pole1 through kh_Pole8, with identical mapping and
        /// setter shape. They differ only in field and literal, so an edit must update both.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole1
        {
            get
            {
                return this._kh_Pole1;
            }
            set
            {
                if ((this._kh_Pole1 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole1 = value;
                    this.SendPropertyChanged("kh_Pole1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole2
        {
            get
            {
                return this._kh_Pole2;
            }
            set
            {
                if ((this._kh_Pole2 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole2 = value;
                    this.SendPropertyChanged("kh_Pole2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole3
        {
            get
            {
                return this._kh_Pole3;
            }
            set
            {
                if ((this._kh_Pole3 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole3 = value;
                    this.SendPropertyChanged("kh_Pole3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole4
        {
            get
            {
                return this._kh_Pole4;
            }
            set
            {
                if ((this._kh_Pole4 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole4 = value;
                    this.SendPropertyChanged("kh_Pole4");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole5", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole5
        {
            get
            {
                return this._kh_Pole5;
            }
            set
            {
                if ((this._kh_Pole5 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole5 = value;
                    this.SendPropertyChanged("kh_Pole5");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole6", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole6
        {
            get
            {
                return this._kh_Pole6;
            }
            set
            {
                if ((this._kh_Pole6 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole6 = value;
                    this.SendPropertyChanged("kh_Pole6");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole7", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole7
        {
            get
            {
                return this._kh_Pole7;
            }
            set
            {
                if ((this._kh_Pole7 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole7 = value;
                    this.SendPropertyChanged("kh_Pole7");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pole8", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string kh_Pole8
        {
            get
            {
                return this._kh_Pole8;
            }
            set
            {
                if ((this._kh_Pole8 != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pole8 = value;
                    this.SendPropertyChanged("kh_Pole8");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL flag. It is stored as given, and no other member of this class reads or
        /// reacts to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Jednorazowy", DbType="Bit NOT NULL")]
        public bool kh_Jednorazowy
        {
            get
            {
                return this._kh_Jednorazowy;
            }
            set
            {
                if ((this._kh_Jednorazowy != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Jednorazowy = value;
                    this.SendPropertyChanged("kh_Jednorazowy");
                }
            }
        }
        
        /// <summary>
        /// VarChar(60) NOT NULL, free text. Nothing here links it to the pd_Uzytkownik reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pracownik", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
        public string kh_Pracownik
        {
            get
            {
                return this._kh_Pracownik;
            }
            set
            {
                if ((this._kh_Pracownik != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Pracownik = value;
                    this.SendPropertyChanged("kh_Pracownik");
                }
            }
        }
        
        /// <summary>
        /// Plain flag. Nothing in this class consults it before allowing other changes to the
        /// object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Zablokowany", DbType="Bit NOT NULL")]
        public bool kh_Zablokowany
        {
            get
            {
                return this._kh_Zablokowany;
            }
            set
            {
                if ((this._kh_Zablokowany != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Zablokowany = value;
                    this.SendPropertyChanged("kh_Zablokowany");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_AdresKoresp", DbType="Bit NOT NULL")]
        public bool kh_AdresKoresp
        {
            get
            {
                return this._kh_AdresKoresp;
            }
            set
            {
                if ((this._kh_AdresKoresp != value))
                {
                    this.SendPropertyChanging();
                    this._kh_AdresKoresp = value;
                    this.SendPropertyChanged("kh_AdresKoresp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_UpowaznienieVAT", DbType="Bit NOT NULL")]
        public bool kh_UpowaznienieVAT
        {
            get
            {
                return this._kh_UpowaznienieVAT;
            }
            set
            {
                if ((this._kh_UpowaznienieVAT != value))
                {
                    this.SendPropertyChanging();
                    this._kh_UpowaznienieVAT = value;
                    this.SendPropertyChanged("kh_UpowaznienieVAT");
                }
            }
        }
        
        /// <summary>
        /// Nullable date, independent of kh_UpowaznienieVAT. Nothing here requires one to be set
        /// when the other is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataVAT", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataVAT
        {
            get
            {
                return this._kh_DataVAT;
            }
            set
            {
                if ((this._kh_DataVAT != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataVAT = value;
                    this.SendPropertyChanged("kh_DataVAT");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no association, so it is never filled from a reference and has no
        /// guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OsobaVAT", DbType="Int")]
        public System.Nullable<int> kh_OsobaVAT
        {
            get
            {
                return this._kh_OsobaVAT;
            }
            set
            {
                if ((this._kh_OsobaVAT != value))
                {
                    this.SendPropertyChanging();
                    this._kh_OsobaVAT = value;
                    this.SendPropertyChanged("kh_OsobaVAT");
                }
            }
        }
        
        /// <summary>
        /// Money column with four decimal places. No code here checks that it lies within any
        /// percentage range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcKarta", DbType="Money NOT NULL")]
        public decimal kh_ProcKarta
        {
            get
            {
                return this._kh_ProcKarta;
            }
            set
            {
                if ((this._kh_ProcKarta != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ProcKarta = value;
                    this.SendPropertyChanged("kh_ProcKarta");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcKredyt", DbType="Money NOT NULL")]
        public decimal kh_ProcKredyt
        {
            get
            {
                return this._kh_ProcKredyt;
            }
            set
            {
                if ((this._kh_ProcKredyt != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ProcKredyt = value;
                    this.SendPropertyChanged("kh_ProcKredyt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcGotowka", DbType="Money NOT NULL")]
        public decimal kh_ProcGotowka
        {
            get
            {
                return this._kh_ProcGotowka;
            }
            set
            {
                if ((this._kh_ProcGotowka != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ProcGotowka = value;
                    this.SendPropertyChanged("kh_ProcGotowka");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcPozostalo", DbType="Money NOT NULL")]
        public decimal kh_ProcPozostalo
        {
            get
            {
                return this._kh_ProcPozostalo;
            }
            set
            {
                if ((this._kh_ProcPozostalo != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ProcPozostalo = value;
                    this.SendPropertyChanged("kh_ProcPozostalo");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_Kategoria. Once sl_Kategoria is loaded or assigned, change this relation
        /// through that property, which copies kat_Id into the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdKategoriaKH", DbType="Int")]
        public System.Nullable<int> kh_IdKategoriaKH
        {
            get
            {
                return this._kh_IdKategoriaKH;
            }
            set
            {
                if ((this._kh_IdKategoriaKH != value))
                {
                    if (this._sl_Kategoria.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdKategoriaKH = value;
                    this.SendPropertyChanged("kh_IdKategoriaKH");
                }
            }
        }
        
        /// <summary>
        /// No association in this class, so this key is neither guarded nor kept in step with any
        /// reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATSp", DbType="Int")]
        public System.Nullable<int> kh_IdEwVATSp
        {
            get
            {
                return this._kh_IdEwVATSp;
            }
            set
            {
                if ((this._kh_IdEwVATSp != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdEwVATSp = value;
                    this.SendPropertyChanged("kh_IdEwVATSp");
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL. A new object writes 0 unless a value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATSpMcOdliczenia", DbType="Int NOT NULL")]
        public int kh_EwVATSpMcOdliczenia
        {
            get
            {
                return this._kh_EwVATSpMcOdliczenia;
            }
            set
            {
                if ((this._kh_EwVATSpMcOdliczenia != value))
                {
                    this.SendPropertyChanging();
                    this._kh_EwVATSpMcOdliczenia = value;
                    this.SendPropertyChanged("kh_EwVATSpMcOdliczenia");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_Kategoria1, not _sl_Kategoria. Each category key must check its own
        /// reference, or the guard would protect the wrong relation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATSpKateg", DbType="Int")]
        public System.Nullable<int> kh_IdEwVATSpKateg
        {
            get
            {
                return this._kh_IdEwVATSpKateg;
            }
            set
            {
                if ((this._kh_IdEwVATSpKateg != value))
                {
                    if (this._sl_Kategoria1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdEwVATSpKateg = value;
                    this.SendPropertyChanged("kh_IdEwVATSpKateg");
                }
            }
        }
        
        /// <summary>
        /// No association here, unlike kh_IdEwVATZakKateg below, so it is never guarded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATZak", DbType="Int")]
        public System.Nullable<int> kh_IdEwVATZak
        {
            get
            {
                return this._kh_IdEwVATZak;
            }
            set
            {
                if ((this._kh_IdEwVATZak != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdEwVATZak = value;
                    this.SendPropertyChanged("kh_IdEwVATZak");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakRodzaj", DbType="Int NOT NULL")]
        public int kh_EwVATZakRodzaj
        {
            get
            {
                return this._kh_EwVATZakRodzaj;
            }
            set
            {
                if ((this._kh_EwVATZakRodzaj != value))
                {
                    this.SendPropertyChanging();
                    this._kh_EwVATZakRodzaj = value;
                    this.SendPropertyChanged("kh_EwVATZakRodzaj");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakSposobOdliczenia", DbType="Int NOT NULL")]
        public int kh_EwVATZakSposobOdliczenia
        {
            get
            {
                return this._kh_EwVATZakSposobOdliczenia;
            }
            set
            {
                if ((this._kh_EwVATZakSposobOdliczenia != value))
                {
                    this.SendPropertyChanging();
                    this._kh_EwVATZakSposobOdliczenia = value;
                    this.SendPropertyChanged("kh_EwVATZakSposobOdliczenia");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_EwVATZakMcOdliczenia", DbType="Int NOT NULL")]
        public int kh_EwVATZakMcOdliczenia
        {
            get
            {
                return this._kh_EwVATZakMcOdliczenia;
            }
            set
            {
                if ((this._kh_EwVATZakMcOdliczenia != value))
                {
                    this.SendPropertyChanging();
                    this._kh_EwVATZakMcOdliczenia = value;
                    this.SendPropertyChanged("kh_EwVATZakMcOdliczenia");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_Kategoria2. The sl_Kategoria2 setter writes this field directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdEwVATZakKateg", DbType="Int")]
        public System.Nullable<int> kh_IdEwVATZakKateg
        {
            get
            {
                return this._kh_IdEwVATZakKateg;
            }
            set
            {
                if ((this._kh_IdEwVATZakKateg != value))
                {
                    if (this._sl_Kategoria2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdEwVATZakKateg = value;
                    this.SendPropertyChanged("kh_IdEwVATZakKateg");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_Kategoria3. Change it through sl_Kategoria3 once that reference is loaded
        /// or assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRachKategPrzychod", DbType="Int")]
        public System.Nullable<int> kh_IdRachKategPrzychod
        {
            get
            {
                return this._kh_IdRachKategPrzychod;
            }
            set
            {
                if ((this._kh_IdRachKategPrzychod != value))
                {
                    if (this._sl_Kategoria3.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdRachKategPrzychod = value;
                    this.SendPropertyChanged("kh_IdRachKategPrzychod");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _sl_Kategoria4. The sl_Kategoria4 setter writes this field directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRachKategRozchod", DbType="Int")]
        public System.Nullable<int> kh_IdRachKategRozchod
        {
            get
            {
                return this._kh_IdRachKategRozchod;
            }
            set
            {
                if ((this._kh_IdRachKategRozchod != value))
                {
                    if (this._sl_Kategoria4.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdRachKategRozchod = value;
                    this.SendPropertyChanged("kh_IdRachKategRozchod");
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL. No set of allowed values is enforced in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_TransakcjaVATSp", DbType="Int NOT NULL")]
        public int kh_TransakcjaVATSp
        {
            get
            {
                return this._kh_TransakcjaVATSp;
            }
            set
            {
                if ((this._kh_TransakcjaVATSp != value))
                {
                    this.SendPropertyChanging();
                    this._kh_TransakcjaVATSp = value;
                    this.SendPropertyChanged("kh_TransakcjaVATSp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_TransakcjaVATZak", DbType="Int NOT NULL")]
        public int kh_TransakcjaVATZak
        {
            get
            {
                return this._kh_TransakcjaVATZak;
            }
            set
            {
                if ((this._kh_TransakcjaVATZak != value))
                {
                    this.SendPropertyChanging();
                    this._kh_TransakcjaVATZak = value;
                    this.SendPropertyChanged("kh_TransakcjaVATZak");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PodVATZarejestrowanyWUE", DbType="Bit NOT NULL")]
        public bool kh_PodVATZarejestrowanyWUE
        {
            get
            {
                return this._kh_PodVATZarejestrowanyWUE;
            }
            set
            {
                if ((this._kh_PodVATZarejestrowanyWUE != value))
                {
                    this.SendPropertyChanging();
                    this._kh_PodVATZarejestrowanyWUE = value;
                    this.SendPropertyChanged("kh_PodVATZarejestrowanyWUE");
                }
            }
        }
        
        /// <summary>
        /// Nullable date. Null writes NULL, and dates before 1753 cannot be stored in the datetime
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataWaznosciVAT", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataWaznosciVAT
        {
            get
            {
                return this._kh_DataWaznosciVAT;
            }
            set
            {
                if ((this._kh_DataWaznosciVAT != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataWaznosciVAT = value;
                    this.SendPropertyChanged("kh_DataWaznosciVAT");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_OpisOperacji", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_OpisOperacji
        {
            get
            {
                return this._kh_OpisOperacji;
            }
            set
            {
                if ((this._kh_OpisOperacji != value))
                {
                    this.SendPropertyChanging();
                    this._kh_OpisOperacji = value;
                    this.SendPropertyChanged("kh_OpisOperacji");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_PlatPrzelew", DbType="Bit NOT NULL")]
        public bool kh_PlatPrzelew
        {
            get
            {
                return this._kh_PlatPrzelew;
            }
            set
            {
                if ((this._kh_PlatPrzelew != value))
                {
                    this.SendPropertyChanging();
                    this._kh_PlatPrzelew = value;
                    this.SendPropertyChanged("kh_PlatPrzelew");
                }
            }
        }
        
        /// <summary>
        /// VarChar(20) NOT NULL. The setter accepts any string, including null and longer values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_GaduGadu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string kh_GaduGadu
        {
            get
            {
                return this._kh_GaduGadu;
            }
            set
            {
                if ((this._kh_GaduGadu != value))
                {
                    this.SendPropertyChanging();
                    this._kh_GaduGadu = value;
                    this.SendPropertyChanged("kh_GaduGadu");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Skype", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_Skype
        {
            get
            {
                return this._kh_Skype;
            }
            set
            {
                if ((this._kh_Skype != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Skype = value;
                    this.SendPropertyChanged("kh_Skype");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Powitanie", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string kh_Powitanie
        {
            get
            {
                return this._kh_Powitanie;
            }
            set
            {
                if ((this._kh_Powitanie != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Powitanie = value;
                    this.SendPropertyChanged("kh_Powitanie");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_AdresDostawy", DbType="Bit NOT NULL")]
        public bool kh_AdresDostawy
        {
            get
            {
                return this._kh_AdresDostawy;
            }
            set
            {
                if ((this._kh_AdresDostawy != value))
                {
                    this.SendPropertyChanging();
                    this._kh_AdresDostawy = value;
                    this.SendPropertyChanged("kh_AdresDostawy");
                }
            }
        }
        
        /// <summary>
        /// kh_IdRodzajKontaktu, kh_IdPozyskany, kh_IdBranza and kh_IdRegion have no association in
        /// this class. Their setters are unguarded and no reference writes them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRodzajKontaktu", DbType="Int")]
        public System.Nullable<int> kh_IdRodzajKontaktu
        {
            get
            {
                return this._kh_IdRodzajKontaktu;
            }
            set
            {
                if ((this._kh_IdRodzajKontaktu != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdRodzajKontaktu = value;
                    this.SendPropertyChanged("kh_IdRodzajKontaktu");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdPozyskany", DbType="Int")]
        public System.Nullable<int> kh_IdPozyskany
        {
            get
            {
                return this._kh_IdPozyskany;
            }
            set
            {
                if ((this._kh_IdPozyskany != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdPozyskany = value;
                    this.SendPropertyChanged("kh_IdPozyskany");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdBranza", DbType="Int")]
        public System.Nullable<int> kh_IdBranza
        {
            get
            {
                return this._kh_IdBranza;
            }
            set
            {
                if ((this._kh_IdBranza != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdBranza = value;
                    this.SendPropertyChanged("kh_IdBranza");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdRegion", DbType="Int")]
        public System.Nullable<int> kh_IdRegion
        {
            get
            {
                return this._kh_IdRegion;
            }
            set
            {
                if ((this._kh_IdRegion != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdRegion = value;
                    this.SendPropertyChanged("kh_IdRegion");
                }
            }
        }
        
        /// <summary>
        /// Nullable count. Null and negative values are both accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_LiczbaPrac", DbType="Int")]
        public System.Nullable<int> kh_LiczbaPrac
        {
            get
            {
                return this._kh_LiczbaPrac;
            }
            set
            {
                if ((this._kh_LiczbaPrac != value))
                {
                    this.SendPropertyChanging();
                    this._kh_LiczbaPrac = value;
                    this.SendPropertyChanged("kh_LiczbaPrac");
                }
            }
        }
        
        /// <summary>
        /// Guarded by _pd_Uzytkownik, although the names differ. The pd_Uzytkownik property is the
        /// reference whose uz_Id fills this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOpiekun", DbType="Int")]
        public System.Nullable<int> kh_IdOpiekun
        {
            get
            {
                return this._kh_IdOpiekun;
            }
            set
            {
                if ((this._kh_IdOpiekun != value))
                {
                    if (this._pd_Uzytkownik.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_IdOpiekun = value;
                    this.SendPropertyChanged("kh_IdOpiekun");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Imie", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string kh_Imie
        {
            get
            {
                return this._kh_Imie;
            }
            set
            {
                if ((this._kh_Imie != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Imie = value;
                    this.SendPropertyChanged("kh_Imie");
                }
            }
        }
        
        /// <summary>
        /// Allows 51 characters, versus 20 for kh_Imie. Neither length is checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Nazwisko", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
        public string kh_Nazwisko
        {
            get
            {
                return this._kh_Nazwisko;
            }
            set
            {
                if ((this._kh_Nazwisko != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Nazwisko = value;
                    this.SendPropertyChanged("kh_Nazwisko");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_CRM", DbType="Bit NOT NULL")]
        public bool kh_CRM
        {
            get
            {
                return this._kh_CRM;
            }
            set
            {
                if ((this._kh_CRM != value))
                {
                    this.SendPropertyChanging();
                    this._kh_CRM = value;
                    this.SendPropertyChanged("kh_CRM");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Potencjalny", DbType="Bit NOT NULL")]
        public bool kh_Potencjalny
        {
            get
            {
                return this._kh_Potencjalny;
            }
            set
            {
                if ((this._kh_Potencjalny != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Potencjalny = value;
                    this.SendPropertyChanged("kh_Potencjalny");
                }
            }
        }
        
        /// <summary>
        /// Plain nullable int. This class never fills it from a reference or sets it automatically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdDodal", DbType="Int")]
        public System.Nullable<int> kh_IdDodal
        {
            get
            {
                return this._kh_IdDodal;
            }
            set
            {
                if ((this._kh_IdDodal != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdDodal = value;
                    this.SendPropertyChanged("kh_IdDodal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdZmienil", DbType="Int")]
        public System.Nullable<int> kh_IdZmienil
        {
            get
            {
                return this._kh_IdZmienil;
            }
            set
            {
                if ((this._kh_IdZmienil != value))
                {
                    this.SendPropertyChanging();
                    this._kh_IdZmienil = value;
                    this.SendPropertyChanged("kh_IdZmienil");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class stamps this column or kh_DataZmiany. They change only when a
        /// caller assigns them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataDodania", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataDodania
        {
            get
            {
                return this._kh_DataDodania;
            }
            set
            {
                if ((this._kh_DataDodania != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataDodania = value;
                    this.SendPropertyChanged("kh_DataDodania");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataZmiany", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataZmiany
        {
            get
            {
                return this._kh_DataZmiany;
            }
            set
            {
                if ((this._kh_DataZmiany != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataZmiany = value;
                    this.SendPropertyChanged("kh_DataZmiany");
                }
            }
        }
        
        /// <summary>
        /// Fifth money percentage column, declared after the others but stored the same way, with
        /// four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ProcPrzelew", DbType="Money NOT NULL")]
        public decimal kh_ProcPrzelew
        {
            get
            {
                return this._kh_ProcPrzelew;
            }
            set
            {
                if ((this._kh_ProcPrzelew != value))
                {
                    this.SendPropertyChanging();
                    this._kh_ProcPrzelew = value;
                    this.SendPropertyChanged("kh_ProcPrzelew");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_DataOkolicznosciowa", DbType="DateTime")]
        public System.Nullable<System.DateTime> kh_DataOkolicznosciowa
        {
            get
            {
                return this._kh_DataOkolicznosciowa;
            }
            set
            {
                if ((this._kh_DataOkolicznosciowa != value))
                {
                    this.SendPropertyChanging();
                    this._kh_DataOkolicznosciowa = value;
                    this.SendPropertyChanged("kh_DataOkolicznosciowa");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL. Nothing here ties it to kh_Imie, kh_Nazwisko or kh_PESEL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Osoba", DbType="Bit NOT NULL")]
        public bool kh_Osoba
        {
            get
            {
                return this._kh_Osoba;
            }
            set
            {
                if ((this._kh_Osoba != value))
                {
                    this.SendPropertyChanging();
                    this._kh_Osoba = value;
                    this.SendPropertyChanged("kh_Osoba");
                }
            }
        }
        
        /// <summary>
        /// Products whose tw_IdPodstDostawca equals this row's kh_Id. The getter returns the set
        /// created in the constructor, and under deferred loading LINQ to SQL fills it when it is
        /// first used.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar", Storage="_tw__Towars", ThisKey="kh_Id", OtherKey="tw_IdPodstDostawca")]
        public EntitySet<tw__Towar> tw__Towars
        {
            get
            {
                return this._tw__Towars;
            }
            set
            {
                // Assign copies value's items into the existing set rather than replacing the
                // instance. The attach and detach callbacks therefore run for the products that
                // enter or leave it.
                this._tw__Towars.Assign(value);
            }
        }
        
        /// <summary>
        /// Products whose tw_IdProducenta equals this row's kh_Id. This is a separate association
        /// from tw__Towars, with its own callbacks.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_tw__Towar1", Storage="_tw__Towars1", ThisKey="kh_Id", OtherKey="tw_IdProducenta")]
        public EntitySet<tw__Towar> tw__Towars1
        {
            get
            {
                return this._tw__Towars1;
            }
            set
            {
                this._tw__Towars1.Assign(value);
            }
        }
        
        /// <summary>
        /// Rows whose kh_IdOdbiorca points at this row. This is the collection end of the
        /// self-association, whose reference end is kh__Kontrahent1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="kh_Id", OtherKey="kh_IdOdbiorca")]
        public EntitySet<kh__Kontrahent> kh__Kontrahents
        {
            get
            {
                return this._kh__Kontrahents;
            }
            set
            {
                this._kh__Kontrahents.Assign(value);
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as the holder of the key, kh_IdOdbiorca. Assigning
        /// here is the way to change the relation once the reference is loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_kh__Kontrahent", Storage="_kh__Kontrahent1", ThisKey="kh_IdOdbiorca", OtherKey="kh_Id", IsForeignKey=true)]
        public kh__Kontrahent kh__Kontrahent1
        {
            get
            {
                return this._kh__Kontrahent1.Entity;
            }
            set
            {
                kh__Kontrahent previousValue = this._kh__Kontrahent1.Entity;
                // The second clause lets the first assignment through even if it equals the
                // current Entity, for example null on a fresh object. That marks the reference as
                // assigned and writes the key.
                if (((previousValue != value) 
                            || (this._kh__Kontrahent1.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once for the whole relation change, before either the reference or
                    // the key is touched.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row is removed from the old
                        // parent's set. The removal runs the parent's detach_kh__Kontrahents,
                        // which sets this.kh__Kontrahent1 = null; because Entity is already null
                        // and marked assigned, that nested call changes nothing.
                        this._kh__Kontrahent1.Entity = null;
                        previousValue.kh__Kontrahents.Remove(this);
                    }
                    this._kh__Kontrahent1.Entity = value;
                    if ((value != null))
                    {
                        // The add runs the new parent's attach_kh__Kontrahents, which assigns
                        // this.kh__Kontrahent1 = value again. Entity already equals value and is
                        // marked assigned, so that nested setter does nothing.
                        value.kh__Kontrahents.Add(this);
                        // Written to the field, skipping the kh_IdOdbiorca setter, whose guard
                        // would now throw. For example, a parent with kh_Id 42 leaves
                        // _kh_IdOdbiorca at 42. The copy is taken now, so a later change to the
                        // parent's kh_Id is not reflected.
                        this._kh_IdOdbiorca = value.kh_Id;
                    }
                    else
                    {
                        // Clearing the reference also sets the key to null, so this row points at
                        // no other row when saved.
                        this._kh_IdOdbiorca = default(Nullable<int>);
                    }
                    // Only this name is announced. Listeners of kh_IdOdbiorca receive no notice
                    // even though its value has just changed.
                    this.SendPropertyChanged("kh__Kontrahent1");
                }
            }
        }
        
        /// <summary>
        /// Same shape as kh__Kontrahent1, paired with kh_IdFormaP and matched on fp_Id. The
        /// collection kept in step is sl_FormaPlatnosci.kh__Kontrahents.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_FormaPlatnosci_kh__Kontrahent", Storage="_sl_FormaPlatnosci", ThisKey="kh_IdFormaP", OtherKey="fp_Id", IsForeignKey=true)]
        public sl_FormaPlatnosci sl_FormaPlatnosci
        {
            get
            {
                return this._sl_FormaPlatnosci.Entity;
            }
            set
            {
                sl_FormaPlatnosci previousValue = this._sl_FormaPlatnosci.Entity;
                if (((previousValue != value) 
                            || (this._sl_FormaPlatnosci.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_FormaPlatnosci.Entity = null;
                        // Entity is cleared before the removal. Any assignment back to this
                        // property that the removal triggers therefore finds nothing to change.
                        previousValue.kh__Kontrahents.Remove(this);
                    }
                    this._sl_FormaPlatnosci.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents.Add(this);
                        // For example, assigning an sl_FormaPlatnosci whose fp_Id is 3 sets
                        // _kh_IdFormaP to 3 without passing through the guarded setter.
                        this._kh_IdFormaP = value.fp_Id;
                    }
                    else
                    {
                        this._kh_IdFormaP = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_FormaPlatnosci");
                }
            }
        }
        
        /// <summary>
        /// Reference for kh_IdGrupa, matched on grk_Id. It uses the same clear, remove, assign, add
        /// and copy-key sequence as the other references.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaKh_kh__Kontrahent", Storage="_sl_GrupaKh", ThisKey="kh_IdGrupa", OtherKey="grk_Id", IsForeignKey=true)]
        public sl_GrupaKh sl_GrupaKh
        {
            get
            {
                return this._sl_GrupaKh.Entity;
            }
            set
            {
                sl_GrupaKh previousValue = this._sl_GrupaKh.Entity;
                if (((previousValue != value) 
                            || (this._sl_GrupaKh.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_GrupaKh.Entity = null;
                        previousValue.kh__Kontrahents.Remove(this);
                    }
                    this._sl_GrupaKh.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents.Add(this);
                        // The key is copied from grk_Id at this moment and is not refreshed if
                        // that value changes later.
                        this._kh_IdGrupa = value.grk_Id;
                    }
                    else
                    {
                        this._kh_IdGrupa = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_GrupaKh");
                }
            }
        }
        
        /// <summary>
        /// Reference for kh_IdOpiekun, matched on uz_Id. Its name differs from its key's, so look
        /// here when that key refuses to change.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="pd_Uzytkownik_kh__Kontrahent", Storage="_pd_Uzytkownik", ThisKey="kh_IdOpiekun", OtherKey="uz_Id", IsForeignKey=true)]
        public pd_Uzytkownik pd_Uzytkownik
        {
            get
            {
                return this._pd_Uzytkownik.Entity;
            }
            set
            {
                pd_Uzytkownik previousValue = this._pd_Uzytkownik.Entity;
                if (((previousValue != value) 
                            || (this._pd_Uzytkownik.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._pd_Uzytkownik.Entity = null;
                        previousValue.kh__Kontrahents.Remove(this);
                    }
                    this._pd_Uzytkownik.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents.Add(this);
                        // For example, assigning a pd_Uzytkownik whose uz_Id is 12 sets
                        // _kh_IdOpiekun to 12. Assigning null clears it.
                        this._kh_IdOpiekun = value.uz_Id;
                    }
                    else
                    {
                        this._kh_IdOpiekun = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("pd_Uzytkownik");
                }
            }
        }
        
        /// <summary>
        /// First of five sl_Kategoria references. It pairs kh_IdKategoriaKH with the
        /// kh__Kontrahents collection on sl_Kategoria.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent", Storage="_sl_Kategoria", ThisKey="kh_IdKategoriaKH", OtherKey="kat_Id", IsForeignKey=true)]
        public sl_Kategoria sl_Kategoria
        {
            get
            {
                return this._sl_Kategoria.Entity;
            }
            set
            {
                sl_Kategoria previousValue = this._sl_Kategoria.Entity;
                if (((previousValue != value) 
                            || (this._sl_Kategoria.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_Kategoria.Entity = null;
                        previousValue.kh__Kontrahents.Remove(this);
                    }
                    this._sl_Kategoria.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents.Add(this);
                        this._kh_IdKategoriaKH = value.kat_Id;
                    }
                    else
                    {
                        this._kh_IdKategoriaKH = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_Kategoria");
                }
            }
        }

        /// <summary>
        /// Pairs kh_IdEwVATSpKateg with sl_Kategoria.kh__Kontrahents1. Each category reference is a
        /// distinct association, named with the same numeric suffix.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent1", Storage="_sl_Kategoria1", ThisKey="kh_IdEwVATSpKateg", OtherKey="kat_Id", IsForeignKey=true)]
        public sl_Kategoria sl_Kategoria1
        {
            get
            {
                return this._sl_Kategoria1.Entity;
            }
            set
            {
                sl_Kategoria previousValue = this._sl_Kategoria1.Entity;
                if (((previousValue != value) 
                            || (this._sl_Kategoria1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_Kategoria1.Entity = null;
                        // Each category reference must use its own collection. Using
                        // kh__Kontrahents here instead of kh__Kontrahents1 would list this row
                        // under the wrong association.
                        previousValue.kh__Kontrahents1.Remove(this);
                    }
                    this._sl_Kategoria1.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents1.Add(this);
                        this._kh_IdEwVATSpKateg = value.kat_Id;
                    }
                    else
                    {
                        this._kh_IdEwVATSpKateg = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_Kategoria1");
                }
            }
        }
        
        /// <summary>
        /// Pairs kh_IdEwVATZakKateg with sl_Kategoria.kh__Kontrahents2.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent2", Storage="_sl_Kategoria2", ThisKey="kh_IdEwVATZakKateg", OtherKey="kat_Id", IsForeignKey=true)]
        public sl_Kategoria sl_Kategoria2
        {
            get
            {
                return this._sl_Kategoria2.Entity;
            }
            set
            {
                sl_Kategoria previousValue = this._sl_Kategoria2.Entity;
                if (((previousValue != value) 
                            || (this._sl_Kategoria2.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_Kategoria2.Entity = null;
                        previousValue.kh__Kontrahents2.Remove(this);
                    }
                    this._sl_Kategoria2.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents2.Add(this);
                        this._kh_IdEwVATZakKateg = value.kat_Id;
                    }
                    else
                    {
                        this._kh_IdEwVATZakKateg = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_Kategoria2");
                }
            }
        }
        
        /// <summary>
        /// Pairs kh_IdRachKategPrzychod with sl_Kategoria.kh__Kontrahents3.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent3", Storage="_sl_Kategoria3", ThisKey="kh_IdRachKategPrzychod", OtherKey="kat_Id", IsForeignKey=true)]
        public sl_Kategoria sl_Kategoria3
        {
            get
            {
                return this._sl_Kategoria3.Entity;
            }
            set
            {
                sl_Kategoria previousValue = this._sl_Kategoria3.Entity;
                if (((previousValue != value) 
                            || (this._sl_Kategoria3.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_Kategoria3.Entity = null;
                        previousValue.kh__Kontrahents3.Remove(this);
                    }
                    this._sl_Kategoria3.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents3.Add(this);
                        this._kh_IdRachKategPrzychod = value.kat_Id;
                    }
                    else
                    {
                        this._kh_IdRachKategPrzychod = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_Kategoria3");
                }
            }
        }
        
        /// <summary>
        /// Pairs kh_IdRachKategRozchod with sl_Kategoria.kh__Kontrahents4.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent4", Storage="_sl_Kategoria4", ThisKey="kh_IdRachKategRozchod", OtherKey="kat_Id", IsForeignKey=true)]
        public sl_Kategoria sl_Kategoria4
        {
            get
            {
                return this._sl_Kategoria4.Entity;
            }
            set
            {
                sl_Kategoria previousValue = this._sl_Kategoria4.Entity;
                if (((previousValue != value) 
                            || (this._sl_Kategoria4.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sl_Kategoria4.Entity = null;
                        previousValue.kh__Kontrahents4.Remove(this);
                    }
                    this._sl_Kategoria4.Entity = value;
                    if ((value != null))
                    {
                        value.kh__Kontrahents4.Add(this);
                        // For example, a category with kat_Id 9 sets _kh_IdRachKategRozchod to 9,
                        // and null clears it.
                        this._kh_IdRachKategRozchod = value.kat_Id;
                    }
                    else
                    {
                        this._kh_IdRachKategRozchod = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("sl_Kategoria4");
                }
            }
        }
        
        /// <summary>
        /// Raised by each setter that changes a value, and by the collection callbacks. A
        /// DataContext that tracks this object listens here.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Always passes the shared empty-name args, so neither handlers nor an override can learn
        /// from this call which property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no handler attached, nothing is raised, and the setters still update their
            // fields.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Virtual, like SendPropertyChanging. Unlike it, this allocates fresh args carrying the
        /// property or reference name on every call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by _tw__Towars for each product added. It announces a change on this object, then
        /// assigns this object to the product's kh__Kontrahent property so that both ends name each
        /// other.
        /// </summary>
        private void attach_tw__Towars(tw__Towar entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent = this;
        }
        
        /// <summary>
        /// Called for each product removed from _tw__Towars. It clears that product's
        /// kh__Kontrahent reference.
        /// </summary>
        private void detach_tw__Towars(tw__Towar entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent = null;
        }
        
        /// <summary>
        /// Called for products added to _tw__Towars1. It sets their kh__Kontrahent1, not
        /// kh__Kontrahent; swapping the two would link a product through the wrong association.
        /// </summary>
        private void attach_tw__Towars1(tw__Towar entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent1 = this;
        }
        
        /// <summary>
        /// Clears kh__Kontrahent1 on a product leaving _tw__Towars1. Its kh__Kontrahent reference
        /// is left as it was.
        /// </summary>
        private void detach_tw__Towars1(tw__Towar entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent1 = null;
        }
        
        /// <summary>
        /// Called when a row is added to this object's kh__Kontrahents. For example,
        /// parent.kh__Kontrahents.Add(child) sets child.kh__Kontrahent1 = parent. The child's
        /// setter then records the parent and, if the parent's kh_Id is 42, sets the child's
        /// _kh_IdOdbiorca to 42.
        /// </summary>
        private void attach_kh__Kontrahents(kh__Kontrahent entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent1 = this;
        }
        
        /// <summary>
        /// Called when a row leaves this object's kh__Kontrahents. It sets that row's
        /// kh__Kontrahent1 to null, and through that setter its _kh_IdOdbiorca becomes null.
        /// </summary>
        private void detach_kh__Kontrahents(kh__Kontrahent entity)
        {
            this.SendPropertyChanging();
            entity.kh__Kontrahent1 = null;
        }
    }
}
