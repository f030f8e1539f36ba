/*
 * Maps Subiekt tables to LINQ to SQL entity classes through Table, Column and Association
 * attributes. Several IsPrimaryKey columns on one class form a composite key. EntityRef fields
 * hold the single parent row of a child, and EntitySet fields hold the child rows of a parent.
 * Both are matched by ThisKey and OtherKey pairs rather than by navigation columns.
 * SubiektTowaryMagazyny is not mapped to a table and only receives rows of a raw query.
 */
namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	// Entity classes that LinqSubiektDataContext names, with the columns the queries of SubiektLib
	// use and the associations the other entities of the model point at.

	/// <summary>
	/// Custom field values of one object (products: pwd_TypObiektu = -14).
	/// </summary>
	[Table(Name="dbo.pw_Dane")]
	public partial class pw_Dane
	{
		/// <summary>
		/// Together with pwd_IdObiektu this column forms the key, so one row carries all custom
		/// values of one object of one type.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int pwd_TypObiektu { get; set; }

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int pwd_IdObiektu { get; set; }
		/// <summary>
		/// Each object has ten text, ten integer and ten money slots. The label shown for a slot is
		/// found in pw_Pole by this column's name.
		/// </summary>
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst01 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst02 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst03 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst04 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst05 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst06 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst07 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst08 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst09 { get; set; }
		[Column(DbType="VarChar(255)")]
		public string pwd_Tekst10 { get; set; }
		/// <summary>
		/// The nullable Int maps to int?, so an unfilled slot reads as null rather than 0.
		/// </summary>
		[Column(DbType="Int")]
		public int? pwd_Liczba01 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba02 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba03 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba04 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba05 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba06 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba07 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba08 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba09 { get; set; }
		[Column(DbType="Int")]
		public int? pwd_Liczba10 { get; set; }
		/// <summary>
		/// Money columns map to decimal?, which keeps the amount exact without floating-point
		/// rounding.
		/// </summary>
		[Column(DbType="Money")]
		public decimal? pwd_Kwota01 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota02 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota03 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota04 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota05 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota06 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota07 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota08 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota09 { get; set; }
		[Column(DbType="Money")]
		public decimal? pwd_Kwota10 { get; set; }
	}

	/// <summary>
	/// Names of the custom fields: pwp_Pole is the pw_Dane column, pwp_Nazwa the label.
	/// </summary>
	[Table(Name="dbo.pw_Pole")]
	public partial class pw_Pole
	{
		/// <summary>
		/// The key (object type, column name) allows one label per slot for each object type.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int pwp_TypObiektu { get; set; }

		[Column(DbType="VarChar(50) NOT NULL", IsPrimaryKey=true)]
		public string pwp_Pole { get; set; }

		[Column(DbType="VarChar(50)")]
		public string pwp_Nazwa { get; set; }
	}

	/// <summary>
	/// Extra units of measure of a product with their conversion factor.
	/// </summary>
	[Table(Name="dbo.tw_JednMiary")]
	public partial class tw_JednMiary
	{
		/// <summary>
		/// Holds the product row this unit belongs to. The tw__Towar property reads and writes it
		/// through Entity, which LINQ to SQL can load on first access.
		/// </summary>
		private EntityRef<tw__Towar> _tw__Towar;

		/// <summary>
		/// The composite key of product and unit code lets a product have several extra units, each
		/// unit code at most once.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int jm_IdTowar { get; set; }

		[Column(DbType="VarChar(10) NOT NULL", IsPrimaryKey=true)]
		public string jm_IdJednMiary { get; set; }

		/// <summary>
		/// A NOT NULL money column, so it maps to a non-nullable decimal.
		/// </summary>
		[Column(DbType="Money NOT NULL")]
		public decimal jm_Przelicznik { get; set; }

		/// <summary>
		/// IsForeignKey marks this class as the child side: jm_IdTowar points at tw_Id of
		/// tw__Towar.
		/// </summary>
		[Association(Name="tw__Towar_tw_JednMiary", Storage="_tw__Towar", ThisKey="jm_IdTowar", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get { return this._tw__Towar.Entity; }
			set { this._tw__Towar.Entity = value; }
		}
	}

	/// <summary>
	/// Product pictures; zd_Glowne marks the main one.
	/// </summary>
	[Table(Name="dbo.tw_ZdjecieTw")]
	public partial class tw_ZdjecieTw
	{
		private EntityRef<tw__Towar> _tw__Towar;

		/// <summary>
		/// Only zd_Id is the key. zd_IdTowar stays outside it, so one product can own many
		/// pictures.
		/// </summary>
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int zd_Id { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int zd_IdTowar { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool zd_Glowne { get; set; }

		/// <summary>
		/// The picture bytes arrive as Binary. UpdateCheck.Never keeps this large column out of the
		/// optimistic concurrency comparison when a picture row is updated.
		/// </summary>
		[Column(DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public Binary zd_Zdjecie { get; set; }

		[Association(Name="tw__Towar_tw_ZdjecieTw", Storage="_tw__Towar", ThisKey="zd_IdTowar", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get { return this._tw__Towar.Entity; }
			set { this._tw__Towar.Entity = value; }
		}
	}

	/// <summary>
	/// Additional barcodes of a product.
	/// </summary>
	[Table(Name="dbo.tw_KodKreskowy")]
	public partial class tw_KodKreskowy
	{
		private EntityRef<tw__Towar> _tw__Towar;

		/// <summary>
		/// No column here is marked as primary key, so LINQ to SQL can read these rows but not
		/// insert, update or delete them through the context.
		/// </summary>
		[Column(DbType="Int NOT NULL")]
		public int kk_IdTowar { get; set; }

		[Association(Name="tw__Towar_tw_KodKreskowy", Storage="_tw__Towar", ThisKey="kk_IdTowar", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get { return this._tw__Towar.Entity; }
			set { this._tw__Towar.Entity = value; }
		}
	}

	/// <summary>
	/// Users of Subiekt (caretakers of customers).
	/// </summary>
	[Table(Name="dbo.pd_Uzytkownik")]
	public partial class pd_Uzytkownik
	{
		private EntityRef<sl_Magazyn> _sl_Magazyn;
		/// <summary>
		/// The set is created with the object. Its setter calls Assign, which replaces the contents
		/// while keeping the same set instance that the association tracks.
		/// </summary>
		private EntitySet<kh__Kontrahent> _kh__Kontrahents = new EntitySet<kh__Kontrahent>();

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int uz_Id { get; set; }

		[Column(DbType="VarChar(20)")]
		public string uz_Imie { get; set; }

		[Column(DbType="VarChar(50)")]
		public string uz_Nazwisko { get; set; }

		/// <summary>
		/// Nullable, so a user with no warehouse has null here and the sl_Magazyn property returns
		/// null.
		/// </summary>
		[Column(DbType="Int")]
		public int? uz_IdMagazynu { get; set; }

		[Association(Name="sl_Magazyn_pd_Uzytkownik", Storage="_sl_Magazyn", ThisKey="uz_IdMagazynu", OtherKey="mag_Id", IsForeignKey=true)]
		public sl_Magazyn sl_Magazyn
		{
			get { return this._sl_Magazyn.Entity; }
			set { this._sl_Magazyn.Entity = value; }
		}

		/// <summary>
		/// This is the parent side of the link: customers whose kh_IdOpiekun equals this uz_Id.
		/// IsForeignKey is absent because the key sits on kh__Kontrahent.
		/// </summary>
		[Association(Name="pd_Uzytkownik_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="uz_Id", OtherKey="kh_IdOpiekun")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get { return this._kh__Kontrahents; }
			set { this._kh__Kontrahents.Assign(value); }
		}
	}

	/// <summary>
	/// Categories of documents and customers.
	/// </summary>
	[Table(Name="dbo.sl_Kategoria")]
	public partial class sl_Kategoria
	{
		/// <summary>
		/// There are ten sets in five pairs, one customer set and one parameter set for each of
		/// five category columns: kh_IdKategoriaKH, the two VAT register categories and the income
		/// and expense categories. The numeric suffixes keep the association names and properties
		/// distinct.
		/// </summary>
		private EntitySet<kh__Kontrahent> _kh__Kontrahents = new EntitySet<kh__Kontrahent>();
		private EntitySet<kh_Parametr> _kh_Parametrs = new EntitySet<kh_Parametr>();
		private EntitySet<kh__Kontrahent> _kh__Kontrahents1 = new EntitySet<kh__Kontrahent>();
		private EntitySet<kh_Parametr> _kh_Parametrs1 = new EntitySet<kh_Parametr>();
		private EntitySet<kh__Kontrahent> _kh__Kontrahents2 = new EntitySet<kh__Kontrahent>();
		private EntitySet<kh_Parametr> _kh_Parametrs2 = new EntitySet<kh_Parametr>();
		private EntitySet<kh__Kontrahent> _kh__Kontrahents3 = new EntitySet<kh__Kontrahent>();
		private EntitySet<kh_Parametr> _kh_Parametrs3 = new EntitySet<kh_Parametr>();
		private EntitySet<kh__Kontrahent> _kh__Kontrahents4 = new EntitySet<kh__Kontrahent>();
		private EntitySet<kh_Parametr> _kh_Parametrs4 = new EntitySet<kh_Parametr>();

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kat_Id { get; set; }

		[Column(DbType="VarChar(50)")]
		public string kat_Nazwa { get; set; }

		[Association(Name="sl_Kategoria_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="kat_Id", OtherKey="kh_IdKategoriaKH")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get { return this._kh__Kontrahents; }
			set { this._kh__Kontrahents.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh_Parametr", Storage="_kh_Parametrs", ThisKey="kat_Id", OtherKey="khp_IdKategoriaKH")]
		public EntitySet<kh_Parametr> kh_Parametrs
		{
			get { return this._kh_Parametrs; }
			set { this._kh_Parametrs.Assign(value); }
		}

		/// <summary>
		/// This set follows kh_IdEwVATSpKateg, so a category can appear in several sets of one
		/// customer at once when it is used in more than one role.
		/// </summary>
		[Association(Name="sl_Kategoria_kh__Kontrahent1", Storage="_kh__Kontrahents1", ThisKey="kat_Id", OtherKey="kh_IdEwVATSpKateg")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents1
		{
			get { return this._kh__Kontrahents1; }
			set { this._kh__Kontrahents1.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh_Parametr1", Storage="_kh_Parametrs1", ThisKey="kat_Id", OtherKey="khp_IdEwVATSpKateg")]
		public EntitySet<kh_Parametr> kh_Parametrs1
		{
			get { return this._kh_Parametrs1; }
			set { this._kh_Parametrs1.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh__Kontrahent2", Storage="_kh__Kontrahents2", ThisKey="kat_Id", OtherKey="kh_IdEwVATZakKateg")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents2
		{
			get { return this._kh__Kontrahents2; }
			set { this._kh__Kontrahents2.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh_Parametr2", Storage="_kh_Parametrs2", ThisKey="kat_Id", OtherKey="khp_IdEwVATZakKateg")]
		public EntitySet<kh_Parametr> kh_Parametrs2
		{
			get { return this._kh_Parametrs2; }
			set { this._kh_Parametrs2.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh__Kontrahent3", Storage="_kh__Kontrahents3", ThisKey="kat_Id", OtherKey="kh_IdRachKategPrzychod")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents3
		{
			get { return this._kh__Kontrahents3; }
			set { this._kh__Kontrahents3.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh_Parametr3", Storage="_kh_Parametrs3", ThisKey="kat_Id", OtherKey="khp_IdRachKategPrzychod")]
		public EntitySet<kh_Parametr> kh_Parametrs3
		{
			get { return this._kh_Parametrs3; }
			set { this._kh_Parametrs3.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh__Kontrahent4", Storage="_kh__Kontrahents4", ThisKey="kat_Id", OtherKey="kh_IdRachKategRozchod")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents4
		{
			get { return this._kh__Kontrahents4; }
			set { this._kh__Kontrahents4.Assign(value); }
		}

		[Association(Name="sl_Kategoria_kh_Parametr4", Storage="_kh_Parametrs4", ThisKey="kat_Id", OtherKey="khp_IdRachKategRozchod")]
		public EntitySet<kh_Parametr> kh_Parametrs4
		{
			get { return this._kh_Parametrs4; }
			set { this._kh_Parametrs4.Assign(value); }
		}
	}

	/// <summary>
	/// One row of the per-warehouse stock query in GetProducts.
	/// </summary>
	public class SubiektTowaryMagazyny
	{
		/// <summary>
		/// Query columns are matched to these properties by name. ID is nullable to accept a NULL
		/// id from the query.
		/// </summary>
		public int? ID { get; set; }
		public string MAG { get; set; }
		public decimal Ilosc { get; set; }
	}
}
