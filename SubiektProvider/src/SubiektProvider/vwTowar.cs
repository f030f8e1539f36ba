/*
 * Maps each row of the SQL Server view dbo.vwTowar onto a plain LINQ to SQL entity, with one
 * private backing field and one public property per view column. Each Column attribute names its
 * backing field through Storage, so when a DataContext reads rows it writes column values straight
 * into those fields; the property setters run only when other code assigns a property. The C#
 * types follow the DbType and CanBeNull settings: Int and Bit NOT NULL become int and bool,
 * nullable columns become Nullable types, and Money becomes decimal. No column is marked as
 * primary key, so LINQ to SQL treats the type as read-only: rows can be queried but not inserted,
 * updated or deleted through a DataContext. Properties raise no change events, and a setter stores
 * a value only when it differs from the current one.
 */
namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;

	/// <summary>
	/// The table name is the only link between this class and the database:
	/// GetTable&lt;vwTowar&gt;() on a DataContext reads from dbo.vwTowar, so renaming the view
	/// means changing this string. No base class, interface or key is declared, so an instance is a
	/// plain holder for one row's values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwTowar")]
	public class vwTowar
	{
		/// <summary>
		/// Backing field for tw_Id. It and every other field start at their C# defaults (0, false,
		/// null) until LINQ to SQL fills them from a row, so an instance built in code reads 0 here
		/// even though the column is Int NOT NULL.
		/// </summary>
		private int _tw_Id;
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool fields: a stored 1 becomes true and 0 becomes
		/// false, with no third state, unlike _tw_WagaEtykiet.
		/// </summary>
		private bool _tw_Zablokowany;
		
		private int _tw_Rodzaj;
		
		/// <summary>
		/// String fields mirror VarChar columns. The column length limits what a loaded row can
		/// hold, but nothing in this class checks the length of a value assigned from code, so a
		/// 25-character string can be stored here although tw_Symbol is VarChar(20).
		/// </summary>
		private string _tw_Symbol;
		
		private string _tw_Nazwa;
		
		/// <summary>
		/// Every field with the st_ prefix is nullable, so these can stay null for a row whose tw_
		/// columns, such as _tw_Id, are filled.
		/// </summary>
		private System.Nullable<int> _st_TowId;
		
		private System.Nullable<int> _st_MagId;
		
		private System.Nullable<decimal> _st_Stan;
		
		/// <summary>
		/// _Stan, _Rezerwacja and _Dostepne carry no prefix and are kept apart from _st_Stan. The
		/// class performs no arithmetic between them and keeps each one as the view returns it.
		/// </summary>
		private System.Nullable<decimal> _Stan;
		
		private System.Nullable<decimal> _Rezerwacja;
		
		private System.Nullable<decimal> _Dostepne;
		
		private System.Nullable<decimal> _st_StanMin;
		
		/// <summary>
		/// _tw_StanMin and _st_StanMin are distinct view columns stored independently, so setting
		/// one never changes the other.
		/// </summary>
		private System.Nullable<decimal> _tw_StanMin;
		
		private string _tw_JednMiary;
		
		private string _tw_Opis;
		
		private System.Nullable<int> _tw_IdVatSp;
		
		private System.Nullable<int> _tw_IdVatZak;
		
		private string _vat_Symbol;
		
		private bool _tw_JakPrzySp;
		
		private string _tw_PKWiU;
		
		private string _tw_SWW;
		
		private System.Nullable<int> _tw_PLU;
		
		private System.Nullable<int> _tw_IdRabat;
		
		private System.Nullable<int> _tw_IdOpakowanie;
		
		private bool _tw_PrzezWartosc;
		
		private System.Nullable<int> _tw_IdPodstDostawca;
		
		private string _Dostawca;
		
		private string _tw_DostSymbol;
		
		private System.Nullable<int> _tw_CzasDostawy;
		
		private string _tw_UrzNazwa;
		
		private string _tw_PodstKodKresk;
		
		private System.Nullable<int> _tw_IdTypKodu;
		
		private bool _tw_CenaOtwarta;
		
		/// <summary>
		/// The only nullable bool field: the column is Bit without NOT NULL, so it has three
		/// states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _tw_WagaEtykiet;
		
		private System.Nullable<int> _tw_DniWaznosc;
		
		private System.Nullable<int> _tw_IdGrupa;
		
		private string _tw_Uwagi;
		
		private string _tw_WWW;
		
		private bool _tw_SklepInternet;
		
		private string _tw_Charakter;
		
		/// <summary>
		/// Holds the Binary(50) column as System.Data.Linq.Binary, an immutable wrapper around a
		/// byte array, rather than as byte[]. It is null when the column is null.
		/// </summary>
		private System.Data.Linq.Binary _tw_Logo;
		
		private bool _tw_SerwisAukcyjny;
		
		/// <summary>
		/// The ten _tc_CenaNetto fields, like the later ten-slot groups _tc_CenaBrutto, _tc_Zysk,
		/// _tc_Narzut, _tc_Marza and _tc_IdWaluta, are separate named fields numbered 1 to 10, not
		/// an array. Code that picks a slot by number has to map the number to a property itself,
		/// for example slot 3 to tc_CenaNetto3.
		/// </summary>
		private System.Nullable<decimal> _tc_CenaNetto1;
		
		private System.Nullable<decimal> _tc_CenaNetto2;
		
		private System.Nullable<decimal> _tc_CenaNetto3;
		
		private System.Nullable<decimal> _tc_CenaNetto4;
		
		private System.Nullable<decimal> _tc_CenaNetto5;
		
		private System.Nullable<decimal> _tc_CenaNetto6;
		
		private System.Nullable<decimal> _tc_CenaNetto7;
		
		private System.Nullable<decimal> _tc_CenaNetto8;
		
		private System.Nullable<decimal> _tc_CenaNetto9;
		
		private System.Nullable<decimal> _tc_CenaNetto10;
		
		private System.Nullable<decimal> _tc_CenaBrutto1;
		
		private System.Nullable<decimal> _tc_CenaBrutto2;
		
		private System.Nullable<decimal> _tc_CenaBrutto3;
		
		private System.Nullable<decimal> _tc_CenaBrutto4;
		
		private System.Nullable<decimal> _tc_CenaBrutto5;
		
		private System.Nullable<decimal> _tc_CenaBrutto6;
		
		private System.Nullable<decimal> _tc_CenaBrutto7;
		
		private System.Nullable<decimal> _tc_CenaBrutto8;
		
		private System.Nullable<decimal> _tc_CenaBrutto9;
		
		private System.Nullable<decimal> _tc_CenaBrutto10;
		
		private System.Nullable<int> _tc_IdTowar;
		
		private System.Nullable<decimal> _tc_Zysk1;
		
		private System.Nullable<decimal> _tc_Zysk2;
		
		private System.Nullable<decimal> _tc_Zysk3;
		
		private System.Nullable<decimal> _tc_Zysk4;
		
		private System.Nullable<decimal> _tc_Zysk5;
		
		private System.Nullable<decimal> _tc_Zysk6;
		
		private System.Nullable<decimal> _tc_Zysk7;
		
		private System.Nullable<decimal> _tc_Zysk8;
		
		private System.Nullable<decimal> _tc_Zysk9;
		
		private System.Nullable<decimal> _tc_Zysk10;
		
		private System.Nullable<decimal> _tc_Narzut1;
		
		private System.Nullable<decimal> _tc_Narzut2;
		
		private System.Nullable<decimal> _tc_Narzut3;
		
		private System.Nullable<decimal> _tc_Narzut4;
		
		private System.Nullable<decimal> _tc_Narzut5;
		
		private System.Nullable<decimal> _tc_Narzut6;
		
		private System.Nullable<decimal> _tc_Narzut7;
		
		private System.Nullable<decimal> _tc_Narzut8;
		
		private System.Nullable<decimal> _tc_Narzut9;
		
		private System.Nullable<decimal> _tc_Narzut10;
		
		private System.Nullable<decimal> _tc_Marza1;
		
		private System.Nullable<decimal> _tc_Marza2;
		
		private System.Nullable<decimal> _tc_Marza3;
		
		private System.Nullable<decimal> _tc_Marza4;
		
		private System.Nullable<decimal> _tc_Marza5;
		
		private System.Nullable<decimal> _tc_Marza6;
		
		private System.Nullable<decimal> _tc_Marza7;
		
		private System.Nullable<decimal> _tc_Marza8;
		
		private System.Nullable<decimal> _tc_Marza9;
		
		private System.Nullable<decimal> _tc_Marza10;
		
		/// <summary>
		/// Each _tc_IdWaluta slot is a string because its column is Char(3). Apart from these,
		/// _tc_WalutaId and _tc_WalutaJedn are the only string fields among the tc_ columns.
		/// </summary>
		private string _tc_IdWaluta1;
		
		private string _tc_IdWaluta2;
		
		private string _tc_IdWaluta3;
		
		private string _tc_IdWaluta4;
		
		private string _tc_IdWaluta5;
		
		private string _tc_IdWaluta6;
		
		private string _tc_IdWaluta7;
		
		private string _tc_IdWaluta8;
		
		private string _tc_IdWaluta9;
		
		private string _tc_IdWaluta10;
		
		/// <summary>
		/// _tc_CenaNetto0 sits outside the 1 to 10 numbering: no brutto, zysk, narzut, marza or
		/// waluta field has index 0.
		/// </summary>
		private System.Nullable<decimal> _tc_CenaNetto0;
		
		private string _tc_WalutaId;
		
		private System.Nullable<decimal> _tc_WalutaKurs;
		
		private System.Nullable<int> _tc_PodstawaKC;
		
		private System.Nullable<decimal> _tc_CenaNettoWaluta;
		
		private string _tc_WalutaJedn;
		
		/// <summary>
		/// Eight string fields numbered 1 to 8, each backing a VarChar(50) NOT NULL column.
		/// </summary>
		private string _tw_Pole1;
		
		private string _tw_Pole2;
		
		private string _tw_Pole3;
		
		private string _tw_Pole4;
		
		private string _tw_Pole5;
		
		private string _tw_Pole6;
		
		private string _tw_Pole7;
		
		private string _tw_Pole8;
		
		private bool _tw_SprzedazMobilna;

		/// <summary>
		/// LINQ to SQL creates each instance through this parameterless constructor and then writes
		/// column values into the backing fields, so the constructor must stay and must take no
		/// arguments. It leaves every field at its default.
		/// </summary>
		public vwTowar()
		{
		}
		
		/// <summary>
		/// Int NOT NULL maps to a non-nullable int, but the attribute sets no IsPrimaryKey, so LINQ
		/// to SQL does not use tw_Id as the row's identity. Reading the same row in two queries
		/// yields two independent objects, and SubmitChanges does not write back changes made to
		/// them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Id", DbType="Int NOT NULL")]
		public int tw_Id
		{
			// Returns the field as loaded or last assigned. No conversion or lazy loading happens
			// here, so repeated reads are cheap and give the same value.
			get
			{
				return this._tw_Id;
			}
			// Assigning from code changes only this object. When loading a row, LINQ to SQL
			// bypasses this setter because the attribute names the backing field through Storage.
			set
			{
				// The inequality test skips the store when the value is unchanged: setting 42 on
				// an object that already holds 42 does nothing. The class sends no change
				// notification, so the skip only avoids a redundant write.
				if ((this._tw_Id != value))
				{
					this._tw_Id = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so after a load this property is always true or false.
		/// </summary>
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
					this._tw_Zablokowany = value;
				}
			}
		}
		
		/// <summary>
		/// tw_Rodzaj is a plain int with no enum or range check, so whatever integer the view
		/// returns is stored as is.
		/// </summary>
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
					this._tw_Rodzaj = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) NOT NULL with CanBeNull=false declares that reads from this column never
		/// produce null. The property still accepts null from C# code, so the guarantee holds only
		/// for values loaded from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string tw_Symbol
		{
			get
			{
				return this._tw_Symbol;
			}
			// String inequality compares contents ordinally and case-sensitively. Assigning "abc"
			// over "ABC" stores the new value, while assigning an equal string held in a different
			// instance is skipped.
			set
			{
				if ((this._tw_Symbol != value))
				{
					this._tw_Symbol = value;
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
					this._tw_Nazwa = value;
				}
			}
		}
		
		/// <summary>
		/// Int without NOT NULL maps to int?, so readers must check HasValue before using .Value,
		/// which throws InvalidOperationException on null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_TowId", DbType="Int")]
		public System.Nullable<int> st_TowId
		{
			get
			{
				return this._st_TowId;
			}
			set
			{
				// The lifted != treats null and a value as different and two nulls as equal. Null
				// to 5 assigns; null to null and 5 to 5 are skipped.
				if ((this._st_TowId != value))
				{
					this._st_TowId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_MagId", DbType="Int")]
		public System.Nullable<int> st_MagId
		{
			get
			{
				return this._st_MagId;
			}
			set
			{
				if ((this._st_MagId != value))
				{
					this._st_MagId = value;
				}
			}
		}
		
		/// <summary>
		/// Money maps to decimal?. SQL Server money keeps four decimal places, so a value read here
		/// never has more than four digits after the point, e.g. 12.3456.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Stan", DbType="Money")]
		public System.Nullable<decimal> st_Stan
		{
			get
			{
				return this._st_Stan;
			}
			set
			{
				// Decimal equality is numeric and ignores trailing zeros. If the field holds
				// 1.0000m, assigning 1.00m is skipped and the field keeps its four-digit scale, so
				// formatting may still show 1.0000.
				if ((this._st_Stan != value))
				{
					this._st_Stan = value;
				}
			}
		}
		
		/// <summary>
		/// Stan has no prefix and is a separate nullable Money column from st_Stan. The two values
		/// may differ, and this class does not reconcile them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stan", DbType="Money")]
		public System.Nullable<decimal> Stan
		{
			get
			{
				return this._Stan;
			}
			set
			{
				if ((this._Stan != value))
				{
					this._Stan = value;
				}
			}
		}
		
		/// <summary>
		/// Another unprefixed nullable Money column. Null here is distinct from zero, so totals
		/// over several rows need GetValueOrDefault or a null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rezerwacja", DbType="Money")]
		public System.Nullable<decimal> Rezerwacja
		{
			get
			{
				return this._Rezerwacja;
			}
			set
			{
				if ((this._Rezerwacja != value))
				{
					this._Rezerwacja = value;
				}
			}
		}
		
		/// <summary>
		/// Dostepne is stored as read, not computed from Stan and Rezerwacja in this class. If the
		/// view returns null, the property is null even when both of those have values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostepne", DbType="Money")]
		public System.Nullable<decimal> Dostepne
		{
			get
			{
				return this._Dostepne;
			}
			set
			{
				if ((this._Dostepne != value))
				{
					this._Dostepne = value;
				}
			}
		}
		
		/// <summary>
		/// st_StanMin and the tw_StanMin that follows are both nullable Money. The class offers no
		/// combined value, so a caller who needs one must choose explicitly between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StanMin", DbType="Money")]
		public System.Nullable<decimal> st_StanMin
		{
			get
			{
				return this._st_StanMin;
			}
			set
			{
				if ((this._st_StanMin != value))
				{
					this._st_StanMin = value;
				}
			}
		}
		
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
					this._tw_StanMin = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) NOT NULL: at most ten characters from the database, and never null on load.
		/// </summary>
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
					this._tw_JednMiary = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL: a blank value in the row arrives as an empty string, not null,
		/// because the column cannot hold null.
		/// </summary>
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
					this._tw_Opis = value;
				}
			}
		}
		
		/// <summary>
		/// tw_IdVatSp and tw_IdVatZak are two independent nullable ints. The class holds only the
		/// numbers and ties neither of them to vat_Symbol.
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
				if ((this._tw_IdVatSp != value))
				{
					this._tw_IdVatSp = value;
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
					this._tw_IdVatZak = value;
				}
			}
		}
		
		/// <summary>
		/// vat_Symbol has neither NOT NULL nor CanBeNull=false, so unlike tw_Symbol it may be null,
		/// and string operations on it must allow for that.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Symbol", DbType="VarChar(20)")]
		public string vat_Symbol
		{
			get
			{
				return this._vat_Symbol;
			}
			set
			{
				if ((this._vat_Symbol != value))
				{
					this._vat_Symbol = value;
				}
			}
		}
		
		/// <summary>
		/// Another Bit NOT NULL column, so the property is always true or false after a load.
		/// </summary>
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
					this._tw_JakPrzySp = value;
				}
			}
		}
		
		/// <summary>
		/// Like tw_SWW below, VarChar(20) NOT NULL, so a blank stored value arrives as an empty
		/// string rather than null.
		/// </summary>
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
					this._tw_PKWiU = value;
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
					this._tw_SWW = value;
				}
			}
		}
		
		/// <summary>
		/// tw_PLU is a nullable int. Zero and null are distinct states, and the class never
		/// converts one into the other.
		/// </summary>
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
					this._tw_PLU = value;
				}
			}
		}
		
		/// <summary>
		/// tw_IdRabat and tw_IdOpakowanie are independent nullable ints. Any lookup of what they
		/// refer to happens outside this class.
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
					this._tw_IdRabat = value;
				}
			}
		}
		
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
					this._tw_IdOpakowanie = value;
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
					this._tw_PrzezWartosc = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int. Dostawca below is also nullable, but the class does not link the two
		/// columns, so each needs its own null check.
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
					this._tw_IdPodstDostawca = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(51) and nullable, unlike the tw_DostSymbol column that follows, which is NOT
		/// NULL. This is the only column here declared with length 51.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostawca", DbType="VarChar(51)")]
		public string Dostawca
		{
			get
			{
				return this._Dostawca;
			}
			set
			{
				if ((this._Dostawca != value))
				{
					this._Dostawca = value;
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
					this._tw_DostSymbol = value;
				}
			}
		}
		
		/// <summary>
		/// tw_CzasDostawy is a nullable int without unit conversion, so the number is exactly what
		/// the view returns.
		/// </summary>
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
					this._tw_CzasDostawy = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(50) NOT NULL, the same length and nullability as tw_Nazwa, but held in its own
		/// field.
		/// </summary>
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
					this._tw_UrzNazwa = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) NOT NULL, so a loaded value is never null but may be an empty string.
		/// </summary>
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
					this._tw_PodstKodKresk = value;
				}
			}
		}
		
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
					this._tw_IdTypKodu = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, always true or false after a load.
		/// </summary>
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
					this._tw_CenaOtwarta = value;
				}
			}
		}
		
		/// <summary>
		/// Bit without NOT NULL maps to bool?, the one three-state flag in the class. A test such
		/// as x.tw_WagaEtykiet == true is false for both false and null.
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
				// Under the lifted comparison, changing null to false counts as a change and is
				// stored, so null and false stay distinguishable after assignment.
				if ((this._tw_WagaEtykiet != value))
				{
					this._tw_WagaEtykiet = value;
				}
			}
		}
		
		/// <summary>
		/// tw_DniWaznosc and tw_IdGrupa are nullable ints, so a row may lack either value.
		/// </summary>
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
					this._tw_DniWaznosc = value;
				}
			}
		}
		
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
					this._tw_IdGrupa = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) NOT NULL, like tw_Opis and tw_WWW, so a loaded value is a string of up to
		/// 255 characters, never null.
		/// </summary>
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
					this._tw_Uwagi = value;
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
					this._tw_WWW = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, like tw_SerwisAukcyjny and tw_SprzedazMobilna further down.
		/// </summary>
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
					this._tw_SklepInternet = value;
				}
			}
		}
		
		/// <summary>
		/// Text maps to string and, with no CanBeNull=false, may be null. UpdateCheck.Never removes
		/// the column from LINQ to SQL's optimistic concurrency check, which matters because SQL
		/// Server cannot compare text values with = in a WHERE clause. No length is set, so values
		/// can exceed the VarChar limits used elsewhere in the class.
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
				// The setter compares the whole string, so for long text each assignment costs a
				// full content comparison before the store.
				if ((this._tw_Charakter != value))
				{
					this._tw_Charakter = value;
				}
			}
		}
		
		/// <summary>
		/// Binary(50) is a fixed-length SQL Server type, so a non-null value read from this column
		/// is 50 bytes long, padded if it was stored shorter. CanBeNull=true lets the property be
		/// null, and UpdateCheck.Never keeps the column out of concurrency checks.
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
				// Binary's != compares the wrapped bytes, so assigning a new Binary built from the
				// same bytes is skipped, while null against non-null counts as a change.
				if ((this._tw_Logo != value))
				{
					this._tw_Logo = value;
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
					this._tw_SerwisAukcyjny = value;
				}
			}
		}
		
		/// <summary>
		/// First of ten nullable Money slots. Each slot can be null on its own, so a row may have
		/// tc_CenaNetto1 set while tc_CenaNetto2 is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto1", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto1
		{
			get
			{
				return this._tc_CenaNetto1;
			}
			set
			{
				if ((this._tc_CenaNetto1 != value))
				{
					this._tc_CenaNetto1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto2", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto2
		{
			get
			{
				return this._tc_CenaNetto2;
			}
			set
			{
				if ((this._tc_CenaNetto2 != value))
				{
					this._tc_CenaNetto2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto3", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto3
		{
			get
			{
				return this._tc_CenaNetto3;
			}
			set
			{
				if ((this._tc_CenaNetto3 != value))
				{
					this._tc_CenaNetto3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto4", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto4
		{
			get
			{
				return this._tc_CenaNetto4;
			}
			set
			{
				if ((this._tc_CenaNetto4 != value))
				{
					this._tc_CenaNetto4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto5", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto5
		{
			get
			{
				return this._tc_CenaNetto5;
			}
			set
			{
				if ((this._tc_CenaNetto5 != value))
				{
					this._tc_CenaNetto5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto6", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto6
		{
			get
			{
				return this._tc_CenaNetto6;
			}
			set
			{
				if ((this._tc_CenaNetto6 != value))
				{
					this._tc_CenaNetto6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto7", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto7
		{
			get
			{
				return this._tc_CenaNetto7;
			}
			set
			{
				if ((this._tc_CenaNetto7 != value))
				{
					this._tc_CenaNetto7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto8", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto8
		{
			get
			{
				return this._tc_CenaNetto8;
			}
			set
			{
				if ((this._tc_CenaNetto8 != value))
				{
					this._tc_CenaNetto8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto9", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto9
		{
			get
			{
				return this._tc_CenaNetto9;
			}
			set
			{
				if ((this._tc_CenaNetto9 != value))
				{
					this._tc_CenaNetto9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto10", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto10
		{
			get
			{
				return this._tc_CenaNetto10;
			}
			set
			{
				if ((this._tc_CenaNetto10 != value))
				{
					this._tc_CenaNetto10 = value;
				}
			}
		}
		
		/// <summary>
		/// Brutto slots 1 to 10 are stored as read, not derived from the netto slots. The class
		/// never calculates one from the other, so they agree only if the view returns agreeing
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto1", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto1
		{
			get
			{
				return this._tc_CenaBrutto1;
			}
			set
			{
				if ((this._tc_CenaBrutto1 != value))
				{
					this._tc_CenaBrutto1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto2", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto2
		{
			get
			{
				return this._tc_CenaBrutto2;
			}
			set
			{
				if ((this._tc_CenaBrutto2 != value))
				{
					this._tc_CenaBrutto2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto3", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto3
		{
			get
			{
				return this._tc_CenaBrutto3;
			}
			set
			{
				if ((this._tc_CenaBrutto3 != value))
				{
					this._tc_CenaBrutto3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto4", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto4
		{
			get
			{
				return this._tc_CenaBrutto4;
			}
			set
			{
				if ((this._tc_CenaBrutto4 != value))
				{
					this._tc_CenaBrutto4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto5", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto5
		{
			get
			{
				return this._tc_CenaBrutto5;
			}
			set
			{
				if ((this._tc_CenaBrutto5 != value))
				{
					this._tc_CenaBrutto5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto6", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto6
		{
			get
			{
				return this._tc_CenaBrutto6;
			}
			set
			{
				if ((this._tc_CenaBrutto6 != value))
				{
					this._tc_CenaBrutto6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto7", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto7
		{
			get
			{
				return this._tc_CenaBrutto7;
			}
			set
			{
				if ((this._tc_CenaBrutto7 != value))
				{
					this._tc_CenaBrutto7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto8", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto8
		{
			get
			{
				return this._tc_CenaBrutto8;
			}
			set
			{
				if ((this._tc_CenaBrutto8 != value))
				{
					this._tc_CenaBrutto8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto9", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto9
		{
			get
			{
				return this._tc_CenaBrutto9;
			}
			set
			{
				if ((this._tc_CenaBrutto9 != value))
				{
					this._tc_CenaBrutto9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto10", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto10
		{
			get
			{
				return this._tc_CenaBrutto10;
			}
			set
			{
				if ((this._tc_CenaBrutto10 != value))
				{
					this._tc_CenaBrutto10 = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable int kept apart from tw_Id and st_TowId. The class does not check that the
		/// three hold the same number, and this one can be null while tw_Id always has a value
		/// after a load.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdTowar", DbType="Int")]
		public System.Nullable<int> tc_IdTowar
		{
			get
			{
				return this._tc_IdTowar;
			}
			set
			{
				if ((this._tc_IdTowar != value))
				{
					this._tc_IdTowar = value;
				}
			}
		}
		
		/// <summary>
		/// Zysk slots 1 to 10 are nullable Money, independent of the price slots with the same
		/// number. Nothing here recomputes them when a price property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk1", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk1
		{
			get
			{
				return this._tc_Zysk1;
			}
			set
			{
				if ((this._tc_Zysk1 != value))
				{
					this._tc_Zysk1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk2", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk2
		{
			get
			{
				return this._tc_Zysk2;
			}
			set
			{
				if ((this._tc_Zysk2 != value))
				{
					this._tc_Zysk2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk3", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk3
		{
			get
			{
				return this._tc_Zysk3;
			}
			set
			{
				if ((this._tc_Zysk3 != value))
				{
					this._tc_Zysk3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk4", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk4
		{
			get
			{
				return this._tc_Zysk4;
			}
			set
			{
				if ((this._tc_Zysk4 != value))
				{
					this._tc_Zysk4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk5", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk5
		{
			get
			{
				return this._tc_Zysk5;
			}
			set
			{
				if ((this._tc_Zysk5 != value))
				{
					this._tc_Zysk5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk6", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk6
		{
			get
			{
				return this._tc_Zysk6;
			}
			set
			{
				if ((this._tc_Zysk6 != value))
				{
					this._tc_Zysk6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk7", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk7
		{
			get
			{
				return this._tc_Zysk7;
			}
			set
			{
				if ((this._tc_Zysk7 != value))
				{
					this._tc_Zysk7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk8", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk8
		{
			get
			{
				return this._tc_Zysk8;
			}
			set
			{
				if ((this._tc_Zysk8 != value))
				{
					this._tc_Zysk8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk9", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk9
		{
			get
			{
				return this._tc_Zysk9;
			}
			set
			{
				if ((this._tc_Zysk9 != value))
				{
					this._tc_Zysk9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk10", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk10
		{
			get
			{
				return this._tc_Zysk10;
			}
			set
			{
				if ((this._tc_Zysk10 != value))
				{
					this._tc_Zysk10 = value;
				}
			}
		}
		
		/// <summary>
		/// Narzut slots follow the same pattern: ten separate nullable Money properties, stored as
		/// read, with at most four decimal places from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut1", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut1
		{
			get
			{
				return this._tc_Narzut1;
			}
			set
			{
				if ((this._tc_Narzut1 != value))
				{
					this._tc_Narzut1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut2", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut2
		{
			get
			{
				return this._tc_Narzut2;
			}
			set
			{
				if ((this._tc_Narzut2 != value))
				{
					this._tc_Narzut2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut3", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut3
		{
			get
			{
				return this._tc_Narzut3;
			}
			set
			{
				if ((this._tc_Narzut3 != value))
				{
					this._tc_Narzut3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut4", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut4
		{
			get
			{
				return this._tc_Narzut4;
			}
			set
			{
				if ((this._tc_Narzut4 != value))
				{
					this._tc_Narzut4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut5", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut5
		{
			get
			{
				return this._tc_Narzut5;
			}
			set
			{
				if ((this._tc_Narzut5 != value))
				{
					this._tc_Narzut5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut6", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut6
		{
			get
			{
				return this._tc_Narzut6;
			}
			set
			{
				if ((this._tc_Narzut6 != value))
				{
					this._tc_Narzut6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut7", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut7
		{
			get
			{
				return this._tc_Narzut7;
			}
			set
			{
				if ((this._tc_Narzut7 != value))
				{
					this._tc_Narzut7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut8", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut8
		{
			get
			{
				return this._tc_Narzut8;
			}
			set
			{
				if ((this._tc_Narzut8 != value))
				{
					this._tc_Narzut8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut9", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut9
		{
			get
			{
				return this._tc_Narzut9;
			}
			set
			{
				if ((this._tc_Narzut9 != value))
				{
					this._tc_Narzut9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut10", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut10
		{
			get
			{
				return this._tc_Narzut10;
			}
			set
			{
				if ((this._tc_Narzut10 != value))
				{
					this._tc_Narzut10 = value;
				}
			}
		}
		
		/// <summary>
		/// Last of the numbered Money groups. Like Zysk and Narzut these are plain stored values,
		/// so assigning tc_CenaNetto1 in code leaves tc_Marza1 unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza1", DbType="Money")]
		public System.Nullable<decimal> tc_Marza1
		{
			get
			{
				return this._tc_Marza1;
			}
			set
			{
				if ((this._tc_Marza1 != value))
				{
					this._tc_Marza1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza2", DbType="Money")]
		public System.Nullable<decimal> tc_Marza2
		{
			get
			{
				return this._tc_Marza2;
			}
			set
			{
				if ((this._tc_Marza2 != value))
				{
					this._tc_Marza2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza3", DbType="Money")]
		public System.Nullable<decimal> tc_Marza3
		{
			get
			{
				return this._tc_Marza3;
			}
			set
			{
				if ((this._tc_Marza3 != value))
				{
					this._tc_Marza3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza4", DbType="Money")]
		public System.Nullable<decimal> tc_Marza4
		{
			get
			{
				return this._tc_Marza4;
			}
			set
			{
				if ((this._tc_Marza4 != value))
				{
					this._tc_Marza4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza5", DbType="Money")]
		public System.Nullable<decimal> tc_Marza5
		{
			get
			{
				return this._tc_Marza5;
			}
			set
			{
				if ((this._tc_Marza5 != value))
				{
					this._tc_Marza5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza6", DbType="Money")]
		public System.Nullable<decimal> tc_Marza6
		{
			get
			{
				return this._tc_Marza6;
			}
			set
			{
				if ((this._tc_Marza6 != value))
				{
					this._tc_Marza6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza7", DbType="Money")]
		public System.Nullable<decimal> tc_Marza7
		{
			get
			{
				return this._tc_Marza7;
			}
			set
			{
				if ((this._tc_Marza7 != value))
				{
					this._tc_Marza7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza8", DbType="Money")]
		public System.Nullable<decimal> tc_Marza8
		{
			get
			{
				return this._tc_Marza8;
			}
			set
			{
				if ((this._tc_Marza8 != value))
				{
					this._tc_Marza8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza9", DbType="Money")]
		public System.Nullable<decimal> tc_Marza9
		{
			get
			{
				return this._tc_Marza9;
			}
			set
			{
				if ((this._tc_Marza9 != value))
				{
					this._tc_Marza9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza10", DbType="Money")]
		public System.Nullable<decimal> tc_Marza10
		{
			get
			{
				return this._tc_Marza10;
			}
			set
			{
				if ((this._tc_Marza10 != value))
				{
					this._tc_Marza10 = value;
				}
			}
		}
		
		/// <summary>
		/// Char(3) is fixed length in SQL Server, so a shorter stored value comes back padded with
		/// trailing spaces, e.g. "AB" reads as "AB ". Comparisons against shorter literals
		/// therefore fail unless trimmed. With no CanBeNull=false, null is also possible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta1", DbType="Char(3)")]
		public string tc_IdWaluta1
		{
			get
			{
				return this._tc_IdWaluta1;
			}
			set
			{
				// The setter compares the padded text as is: "AB " and "AB" are different strings,
				// so assigning "AB" over a loaded "AB " stores the new value.
				if ((this._tc_IdWaluta1 != value))
				{
					this._tc_IdWaluta1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta2", DbType="Char(3)")]
		public string tc_IdWaluta2
		{
			get
			{
				return this._tc_IdWaluta2;
			}
			set
			{
				if ((this._tc_IdWaluta2 != value))
				{
					this._tc_IdWaluta2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta3", DbType="Char(3)")]
		public string tc_IdWaluta3
		{
			get
			{
				return this._tc_IdWaluta3;
			}
			set
			{
				if ((this._tc_IdWaluta3 != value))
				{
					this._tc_IdWaluta3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta4", DbType="Char(3)")]
		public string tc_IdWaluta4
		{
			get
			{
				return this._tc_IdWaluta4;
			}
			set
			{
				if ((this._tc_IdWaluta4 != value))
				{
					this._tc_IdWaluta4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta5", DbType="Char(3)")]
		public string tc_IdWaluta5
		{
			get
			{
				return this._tc_IdWaluta5;
			}
			set
			{
				if ((this._tc_IdWaluta5 != value))
				{
					this._tc_IdWaluta5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta6", DbType="Char(3)")]
		public string tc_IdWaluta6
		{
			get
			{
				return this._tc_IdWaluta6;
			}
			set
			{
				if ((this._tc_IdWaluta6 != value))
				{
					this._tc_IdWaluta6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta7", DbType="Char(3)")]
		public string tc_IdWaluta7
		{
			get
			{
				return this._tc_IdWaluta7;
			}
			set
			{
				if ((this._tc_IdWaluta7 != value))
				{
					this._tc_IdWaluta7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta8", DbType="Char(3)")]
		public string tc_IdWaluta8
		{
			get
			{
				return this._tc_IdWaluta8;
			}
			set
			{
				if ((this._tc_IdWaluta8 != value))
				{
					this._tc_IdWaluta8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta9", DbType="Char(3)")]
		public string tc_IdWaluta9
		{
			get
			{
				return this._tc_IdWaluta9;
			}
			set
			{
				if ((this._tc_IdWaluta9 != value))
				{
					this._tc_IdWaluta9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta10", DbType="Char(3)")]
		public string tc_IdWaluta10
		{
			get
			{
				return this._tc_IdWaluta10;
			}
			set
			{
				if ((this._tc_IdWaluta10 != value))
				{
					this._tc_IdWaluta10 = value;
				}
			}
		}
		
		/// <summary>
		/// The unnumbered netto price, nullable Money like the ten slots but with no matching
		/// brutto or profit columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto0", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto0
		{
			get
			{
				return this._tc_CenaNetto0;
			}
			set
			{
				if ((this._tc_CenaNetto0 != value))
				{
					this._tc_CenaNetto0 = value;
				}
			}
		}
		
		/// <summary>
		/// Also Char(3), so the same trailing-space padding applies as for the tc_IdWaluta slots.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaId", DbType="Char(3)")]
		public string tc_WalutaId
		{
			get
			{
				return this._tc_WalutaId;
			}
			set
			{
				if ((this._tc_WalutaId != value))
				{
					this._tc_WalutaId = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as Money, so the value carries at most four decimal places when read, e.g. 4.1235
		/// rather than a longer fraction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaKurs", DbType="Money")]
		public System.Nullable<decimal> tc_WalutaKurs
		{
			get
			{
				return this._tc_WalutaKurs;
			}
			set
			{
				if ((this._tc_WalutaKurs != value))
				{
					this._tc_WalutaKurs = value;
				}
			}
		}
		
		/// <summary>
		/// An integer with no enum mapping; the class stores whatever integer the view supplies, or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_PodstawaKC", DbType="Int")]
		public System.Nullable<int> tc_PodstawaKC
		{
			get
			{
				return this._tc_PodstawaKC;
			}
			set
			{
				if ((this._tc_PodstawaKC != value))
				{
					this._tc_PodstawaKC = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Money, kept independent of tc_CenaNetto0 and the numbered netto slots; the
		/// class performs no conversion between them using tc_WalutaKurs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNettoWaluta", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNettoWaluta
		{
			get
			{
				return this._tc_CenaNettoWaluta;
			}
			set
			{
				if ((this._tc_CenaNettoWaluta != value))
				{
					this._tc_CenaNettoWaluta = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) and nullable, unlike tw_JednMiary, which has the same length but is NOT
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaJedn", DbType="VarChar(10)")]
		public string tc_WalutaJedn
		{
			get
			{
				return this._tc_WalutaJedn;
			}
			set
			{
				if ((this._tc_WalutaJedn != value))
				{
					this._tc_WalutaJedn = value;
				}
			}
		}
		
		/// <summary>
		/// First of eight VarChar(50) NOT NULL columns. A blank stored value arrives as an empty
		/// string, never null on load.
		/// </summary>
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
					this._tw_Pole1 = value;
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
					this._tw_Pole2 = value;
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
					this._tw_Pole3 = value;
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
					this._tw_Pole4 = value;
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
					this._tw_Pole5 = value;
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
					this._tw_Pole6 = value;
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
					this._tw_Pole7 = value;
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
					this._tw_Pole8 = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL and the last mapped column. Like every setter in the class, assignment
		/// changes only this object and is not written back, since the type has no primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_SprzedazMobilna", DbType="Bit NOT NULL")]
		public bool tw_SprzedazMobilna
		{
			get
			{
				return this._tw_SprzedazMobilna;
			}
			set
			{
				// Same guard as every other property: false over false or true over true is
				// skipped, and any real change is stored silently.
				if ((this._tw_SprzedazMobilna != value))
				{
					this._tw_SprzedazMobilna = value;
				}
			}
		}
	}
}
