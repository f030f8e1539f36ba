/*
 * Maps each row of the database view dbo.vwKlienci onto an object whose properties mirror the
 * view's columns, so the rows can be queried through LINQ to SQL. Each public property has a
 * ColumnAttribute that names a private backing field as Storage. When rows are read, the library
 * writes those fields directly and does not call the setters. No column is marked IsPrimaryKey, so
 * a DataContext can query this type but cannot insert, update or delete rows through it, and it
 * keeps no identity cache for it. The setters assign only when the value differs, and they raise
 * no change notifications.
 */
namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	/// <summary>
	/// The Name includes the schema, and queries against a Table&lt;vwKlienci&gt; are translated
	/// into SELECTs from that view. Renaming the class leaves the source unchanged; changing Name
	/// points every query at a different object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.vwKlienci")]
	public class vwKlienci
	{
		
		/// <summary>
		/// Each backing field's name must match the Storage string on its property exactly. If a
		/// field is renamed without updating Storage, the mapping fails when LINQ to SQL builds its
		/// metadata. Until a row is materialized, int and bool fields hold 0 and false, strings
		/// hold null and nullable fields hold null.
		/// </summary>
		private int _adr_Id;
		
		private int _kh_Id;
		
		private bool _kh_Zablokowany;
		
		private int _kh_Typ;
		
		private int _kh_Rodzaj;
		
		private string _kh_Symbol;
		
		private string _adr_Nazwa;
		
		private string _adr_NazwaPelna;
		
		/// <summary>
		/// Nullable&lt;int&gt; fields pair with columns declared without NOT NULL, so a database
		/// NULL arrives here as null instead of breaking materialization.
		/// </summary>
		private System.Nullable<int> _IdFirmy;
		
		private string _Firma;
		
		private string _adr_Miejscowosc;
		
		private string _adr_NIP;
		
		private string _kh_REGON;
		
		private string _adr_Kod;
		
		private string _adr_Adres;
		
		private string _adr_Telefon;
		
		private string _kh_EMail;
		
		private string _kh_GaduGadu;
		
		private string _kh_Skype;
		
		private string _kh_WWW;
		
		private string _kh_Pracownik;
		
		private string _pk_Telefon;
		
		private string _pk_Email;
		
		private string _kh_Uwagi;
		
		/// <summary>
		/// These Nullable&lt;bool&gt; fields hold Bit columns that allow NULL, so each can be null,
		/// false or true, and null is kept distinct from false.
		/// </summary>
		private System.Nullable<bool> _kh_ZgodaDO;
		
		private System.Nullable<bool> _kh_ZgodaMark;
		
		private System.Nullable<bool> _kh_ZgodaEMail;
		
		private System.Nullable<int> _adr_IdPanstwo;
		
		private System.Nullable<int> _adr_IdWojewodztwo;
		
		private System.Nullable<int> _pk_IdKh;
		
		private System.Nullable<int> _kh_IdGrupa;
		
		private System.Nullable<int> _kh_IdRodzajKontaktu;
		
		private System.Nullable<int> _kh_IdPozyskany;
		
		private System.Nullable<int> _kh_IdBranza;
		
		private System.Nullable<int> _kh_IdRegion;
		
		private System.Nullable<int> _kh_IdDzial;
		
		private string _kh_Stanowisko;
		
		private System.Nullable<int> _kh_LiczbaPrac;
		
		private int _kh_Potencjalny;
		
		private int _kh_Jednorazowy;
		
		private System.Nullable<int> _kh_IdOpiekun;
		
		private System.Nullable<int> _kh_IdDodal;
		
		private System.Nullable<int> _kh_IdZmienil;
		
		/// <summary>
		/// Nullable&lt;DateTime&gt; fields pair with DateTime columns that allow NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _kh_DataDodania;
		
		private System.Nullable<System.DateTime> _kh_DataZmiany;
		
		private System.Nullable<System.DateTime> _kh_DataOkolicznosciowa;
		
		/// <summary>
		/// pk_Podstaw is the last mapped field, a Bit column that allows NULL.
		/// </summary>
		private System.Nullable<bool> _pk_Podstaw;
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create an instance before it
		/// fills the Storage fields. Adding a constructor with parameters without keeping this one
		/// would stop rows from materializing.
		/// </summary>
		public vwKlienci()
		{
		}
		
		/// <summary>
		/// The column is Int NOT NULL and maps to a plain int, so a NULL coming from the view
		/// cannot be stored and materializing that row would fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Id", DbType="Int NOT NULL")]
		public int adr_Id
		{
			get
			{
				return this._adr_Id;
			}
			set
			{
				// The comparison only skips a redundant write, because nothing is notified or
				// tracked on change. Assigning the same value therefore leaves the object exactly
				// as it was.
				if ((this._adr_Id != value))
				{
					this._adr_Id = value;
				}
			}
		}
		
		/// <summary>
		/// kh_Id is not marked as a key, so two rows with equal kh_Id values come back as two
		/// separate objects, and repeated queries return fresh instances.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Id", DbType="Int NOT NULL")]
		public int kh_Id
		{
			get
			{
				return this._kh_Id;
			}
			set
			{
				if ((this._kh_Id != value))
				{
					this._kh_Id = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which has only the two states true and false.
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
					this._kh_Zablokowany = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Typ", DbType="Int NOT NULL")]
		public int kh_Typ
		{
			get
			{
				return this._kh_Typ;
			}
			set
			{
				if ((this._kh_Typ != value))
				{
					this._kh_Typ = value;
				}
			}
		}
		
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
					this._kh_Rodzaj = value;
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull is given, so it defaults to true and null is a valid value here. The setter
		/// does not check the VarChar(20) length, so a longer string is accepted in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Symbol", DbType="VarChar(20)")]
		public string kh_Symbol
		{
			get
			{
				return this._kh_Symbol;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal but separate
				// string instance does not replace the stored one.
				if ((this._kh_Symbol != value))
				{
					this._kh_Symbol = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false records the column's NOT NULL in the mapping. The C# setter still
		/// accepts null, because nothing in this class checks for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Nazwa", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
		public string adr_Nazwa
		{
			get
			{
				return this._adr_Nazwa;
			}
			set
			{
				if ((this._adr_Nazwa != value))
				{
					this._adr_Nazwa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NazwaPelna", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string adr_NazwaPelna
		{
			get
			{
				return this._adr_NazwaPelna;
			}
			set
			{
				if ((this._adr_NazwaPelna != value))
				{
					this._adr_NazwaPelna = value;
				}
			}
		}
		
		/// <summary>
		/// IdFirmy is a nullable Int with no NOT NULL, so rows without a value yield null rather
		/// than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFirmy", DbType="Int")]
		public System.Nullable<int> IdFirmy
		{
			get
			{
				return this._IdFirmy;
			}
			set
			{
				// The lifted != operator treats null as a value. Comparing null with 5 gives true,
				// so the write happens; comparing null with null gives false, so it is skipped.
				if ((this._IdFirmy != value))
				{
					this._IdFirmy = value;
				}
			}
		}
		
		/// <summary>
		/// Firma is VarChar(51) with CanBeNull left at its default, so unlike adr_Nazwa of the same
		/// length it may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firma", DbType="VarChar(51)")]
		public string Firma
		{
			get
			{
				return this._Firma;
			}
			set
			{
				if ((this._Firma != value))
				{
					this._Firma = value;
				}
			}
		}
		
		/// <summary>
		/// adr_Miejscowosc is NOT NULL with CanBeNull=false, the same pattern used for the other
		/// required address strings below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Miejscowosc", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adr_Miejscowosc
		{
			get
			{
				return this._adr_Miejscowosc;
			}
			set
			{
				if ((this._adr_Miejscowosc != value))
				{
					this._adr_Miejscowosc = value;
				}
			}
		}
		
		/// <summary>
		/// adr_NIP and kh_REGON are both VarChar(20) and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NIP", DbType="VarChar(20)")]
		public string adr_NIP
		{
			get
			{
				return this._adr_NIP;
			}
			set
			{
				if ((this._adr_NIP != value))
				{
					this._adr_NIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_REGON", DbType="VarChar(20)")]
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
					this._kh_REGON = value;
				}
			}
		}
		
		/// <summary>
		/// adr_Kod is VarChar(8) NOT NULL, the shortest string column in the view. Its length is
		/// declared only in DbType and is not enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Kod", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string adr_Kod
		{
			get
			{
				return this._adr_Kod;
			}
			set
			{
				if ((this._adr_Kod != value))
				{
					this._adr_Kod = value;
				}
			}
		}
		
		/// <summary>
		/// adr_Adres is VarChar(82) NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Adres", DbType="VarChar(82) NOT NULL", CanBeNull=false)]
		public string adr_Adres
		{
			get
			{
				return this._adr_Adres;
			}
			set
			{
				if ((this._adr_Adres != value))
				{
					this._adr_Adres = value;
				}
			}
		}
		
		/// <summary>
		/// adr_Telefon is required, while pk_Telefon further down has the same VarChar(35) size but
		/// allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Telefon", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
		public string adr_Telefon
		{
			get
			{
				return this._adr_Telefon;
			}
			set
			{
				if ((this._adr_Telefon != value))
				{
					this._adr_Telefon = value;
				}
			}
		}
		
		/// <summary>
		/// kh_EMail is VarChar(255) NOT NULL; pk_Email further down is a separate VarChar(100)
		/// column that allows NULL.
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
					this._kh_EMail = value;
				}
			}
		}
		
		/// <summary>
		/// kh_GaduGadu and kh_Skype are both NOT NULL with CanBeNull=false, so they are declared
		/// never to be null.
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
					this._kh_GaduGadu = value;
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
					this._kh_Skype = value;
				}
			}
		}
		
		/// <summary>
		/// kh_WWW is VarChar(255) with no NOT NULL, so it can be null, unlike the two preceding
		/// string columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_WWW", DbType="VarChar(255)")]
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
					this._kh_WWW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Pracownik", DbType="VarChar(51)")]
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
					this._kh_Pracownik = value;
				}
			}
		}
		
		/// <summary>
		/// The pk_ columns (pk_Telefon, pk_Email, pk_IdKh, pk_Podstaw) all allow NULL, so a row can
		/// come back with every one of them empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk_Telefon", DbType="VarChar(35)")]
		public string pk_Telefon
		{
			get
			{
				return this._pk_Telefon;
			}
			set
			{
				if ((this._pk_Telefon != value))
				{
					this._pk_Telefon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk_Email", DbType="VarChar(100)")]
		public string pk_Email
		{
			get
			{
				return this._pk_Email;
			}
			set
			{
				if ((this._pk_Email != value))
				{
					this._pk_Email = value;
				}
			}
		}
		
		/// <summary>
		/// kh_Uwagi is the widest string column here, at VarChar(500), and it may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Uwagi", DbType="VarChar(500)")]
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
					this._kh_Uwagi = value;
				}
			}
		}
		
		/// <summary>
		/// A bool? cannot be used directly as a condition, so callers must compare it with true or
		/// false, or use GetValueOrDefault. Note that null == false evaluates to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaDO", DbType="Bit")]
		public System.Nullable<bool> kh_ZgodaDO
		{
			get
			{
				return this._kh_ZgodaDO;
			}
			set
			{
				if ((this._kh_ZgodaDO != value))
				{
					this._kh_ZgodaDO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaMark", DbType="Bit")]
		public System.Nullable<bool> kh_ZgodaMark
		{
			get
			{
				return this._kh_ZgodaMark;
			}
			set
			{
				if ((this._kh_ZgodaMark != value))
				{
					this._kh_ZgodaMark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_ZgodaEMail", DbType="Bit")]
		public System.Nullable<bool> kh_ZgodaEMail
		{
			get
			{
				return this._kh_ZgodaEMail;
			}
			set
			{
				if ((this._kh_ZgodaEMail != value))
				{
					this._kh_ZgodaEMail = value;
				}
			}
		}
		
		/// <summary>
		/// The identifier columns from here to kh_IdDzial are all nullable Int. Each one can be
		/// null independently of the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdPanstwo", DbType="Int")]
		public System.Nullable<int> adr_IdPanstwo
		{
			get
			{
				return this._adr_IdPanstwo;
			}
			set
			{
				if ((this._adr_IdPanstwo != value))
				{
					this._adr_IdPanstwo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdWojewodztwo", DbType="Int")]
		public System.Nullable<int> adr_IdWojewodztwo
		{
			get
			{
				return this._adr_IdWojewodztwo;
			}
			set
			{
				// The same lifted comparison applies to every Nullable<int> setter: a change
				// between null and a number always writes, and equal numbers never write.
				if ((this._adr_IdWojewodztwo != value))
				{
					this._adr_IdWojewodztwo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk_IdKh", DbType="Int")]
		public System.Nullable<int> pk_IdKh
		{
			get
			{
				return this._pk_IdKh;
			}
			set
			{
				if ((this._pk_IdKh != value))
				{
					this._pk_IdKh = value;
				}
			}
		}
		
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
					this._kh_IdGrupa = value;
				}
			}
		}
		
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
					this._kh_IdRodzajKontaktu = value;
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
					this._kh_IdPozyskany = value;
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
					this._kh_IdBranza = value;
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
					this._kh_IdRegion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdDzial", DbType="Int")]
		public System.Nullable<int> kh_IdDzial
		{
			get
			{
				return this._kh_IdDzial;
			}
			set
			{
				if ((this._kh_IdDzial != value))
				{
					this._kh_IdDzial = value;
				}
			}
		}
		
		/// <summary>
		/// kh_Stanowisko is VarChar(50) and may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Stanowisko", DbType="VarChar(50)")]
		public string kh_Stanowisko
		{
			get
			{
				return this._kh_Stanowisko;
			}
			set
			{
				if ((this._kh_Stanowisko != value))
				{
					this._kh_Stanowisko = value;
				}
			}
		}
		
		/// <summary>
		/// kh_LiczbaPrac is a nullable Int, so a missing value reads as null rather than 0.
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
					this._kh_LiczbaPrac = value;
				}
			}
		}
		
		/// <summary>
		/// kh_Potencjalny and kh_Jednorazowy are Int NOT NULL and mapped as int, not bool, so any
		/// integer the view returns is kept as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Potencjalny", DbType="Int NOT NULL")]
		public int kh_Potencjalny
		{
			get
			{
				return this._kh_Potencjalny;
			}
			set
			{
				if ((this._kh_Potencjalny != value))
				{
					this._kh_Potencjalny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Jednorazowy", DbType="Int NOT NULL")]
		public int kh_Jednorazowy
		{
			get
			{
				return this._kh_Jednorazowy;
			}
			set
			{
				if ((this._kh_Jednorazowy != value))
				{
					this._kh_Jednorazowy = value;
				}
			}
		}
		
		/// <summary>
		/// kh_IdOpiekun, kh_IdDodal and kh_IdZmienil are nullable Int columns and are independent
		/// of one another in this class.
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
					this._kh_IdOpiekun = value;
				}
			}
		}
		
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
					this._kh_IdDodal = value;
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
					this._kh_IdZmienil = value;
				}
			}
		}
		
		/// <summary>
		/// The three DateTime columns from here on allow NULL and map to DateTime?, so a row
		/// without a date gives null rather than DateTime.MinValue.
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
					this._kh_DataDodania = value;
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
					this._kh_DataZmiany = value;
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
					this._kh_DataOkolicznosciowa = value;
				}
			}
		}
		
		/// <summary>
		/// pk_Podstaw is a nullable Bit, so like the three Bit columns above it, it can be null,
		/// false or true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pk_Podstaw", DbType="Bit")]
		public System.Nullable<bool> pk_Podstaw
		{
			get
			{
				return this._pk_Podstaw;
			}
			set
			{
				// This is the same skip-if-equal pattern as in every other setter; it has no side
				// effect beyond the assignment itself.
				if ((this._pk_Podstaw != value))
				{
					this._pk_Podstaw = value;
				}
			}
		}
	}

 }
