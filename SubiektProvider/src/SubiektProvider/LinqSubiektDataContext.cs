/*
 * Gives typed LINQ to SQL access to one accounting database. Each property returns the table for
 * one entity class, whose column mapping comes from attributes on that class and is read through
 * one shared mapping source. Callers build a context from a connection and query the table
 * properties. The queries run against that connection once they are enumerated.
 */
namespace SubiektProvider {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="nowy5")]
	public class LinqSubiektDataContext : System.Data.Linq.DataContext
	{
      /// <summary>
      /// Created once per process and shared by every context built with the constructors that take
      /// no mapping source, so the attribute-based model is read once and then reused.
      /// </summary>
      private static MappingSource mappingSource = new AttributeMappingSource();

		  /// <summary>
		  /// Takes the connection string from the application settings entry, so a context can be
		  /// created without any arguments.
		  /// </summary>
		  public LinqSubiektDataContext() : 
				base(global::SubiektProvider.Properties.Settings.Default.nowy5ConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// The string is passed on as DataContext accepts it, a connection string or a file path,
		/// and paired with the shared attribute mapping.
		/// </summary>
		public LinqSubiektDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Works on the caller's existing connection object instead of opening one from a string.
		/// </summary>
		public LinqSubiektDataContext(System.Data.IDbConnection connection) : 
				base (connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The parameter shadows the static field, so the caller's mapping source is used instead
		/// of the shared attribute one.
		/// </summary>
		public LinqSubiektDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public LinqSubiektDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property calls GetTable for its entity type. The returned Table can be
		/// queried, and nothing is read from the database until a query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<tw__Towar> tw__Towars
		{
			  get
			  {
				    return this.GetTable<tw__Towar>();
			  }
		}
		
		public System.Data.Linq.Table<tw_Cena> tw_Cenas
		{
			  get
			  {
				    return this.GetTable<tw_Cena>();
			  }
		}
		
		public System.Data.Linq.Table<sl_GrupaTw> sl_GrupaTws
		{
			  get
			  {
				    return this.GetTable<sl_GrupaTw>();
			  }
		}
		
		public System.Data.Linq.Table<sl_CechaTw> sl_CechaTws
		{
			  get
			  {
				    return this.GetTable<sl_CechaTw>();
			  }
		}
		
		public System.Data.Linq.Table<tw_Stan> tw_Stans
		{
			  get
			  {
				    return this.GetTable<tw_Stan>();
			  }
		}

		public System.Data.Linq.Table<tw_CechaTw> tw_CechaTws
		{
			  get
			  {
				    return this.GetTable<tw_CechaTw>();
			  }
		}
		
		public System.Data.Linq.Table<pw_Dane> pw_Danes
		{
			  get
			  {
				    return this.GetTable<pw_Dane>();
			  }
		}
		
		public System.Data.Linq.Table<pw_Pole> pw_Poles
		{
			  get
			  {
				    return this.GetTable<pw_Pole>();
			  }
		}
		
		public System.Data.Linq.Table<tw_KodKreskowy> tw_KodKreskowies
		{
			  get
			  {
				    return this.GetTable<tw_KodKreskowy>();
			  }
		}
		
		public System.Data.Linq.Table<tw_JednMiary> tw_JednMiaries
		{
			  get
			  {
				    return this.GetTable<tw_JednMiary>();
			  }
		}
		
		public System.Data.Linq.Table<tw_ZdjecieTw> tw_ZdjecieTws
		{
			  get
			  {
				    return this.GetTable<tw_ZdjecieTw>();
			  }
		}
		
		public System.Data.Linq.Table<vwTowar> vwTowars
		{
			  get
			  {
				    return this.GetTable<vwTowar>();
			  }
		}
		
		public System.Data.Linq.Table<sl_StawkaVAT> sl_StawkaVATs
		{
			  get
			  {
				    return this.GetTable<sl_StawkaVAT>();
			  }
		}
		
		public System.Data.Linq.Table<kh__Kontrahent> kh__Kontrahents
		{
			  get
			  {
				    return this.GetTable<kh__Kontrahent>();
			  }
		}
		
		public System.Data.Linq.Table<tw_Parametr> tw_Parametrs
		{
			  get
			  {
				    return this.GetTable<tw_Parametr>();
			  }
		}
		
		public System.Data.Linq.Table<sl_CechaKh> sl_CechaKhs
		{
			  get
			  {
				    return this.GetTable<sl_CechaKh>();
			  }
		}
		
		public System.Data.Linq.Table<sl_FormaPlatnosci> sl_FormaPlatnoscis
		{
			  get
			  {
				    return this.GetTable<sl_FormaPlatnosci>();
			  }
		}
		
		public System.Data.Linq.Table<vwKlienci> vwKliencis
		{
			  get
			  {
				    return this.GetTable<vwKlienci>();
			  }
		}
		
		public System.Data.Linq.Table<adr__Ewid> adr__Ewids
		{
			  get
			  {
				    return this.GetTable<adr__Ewid>();
			  }
		}
		
		public System.Data.Linq.Table<kh_Parametr> kh_Parametrs
		{
			  get
			  {
				    return this.GetTable<kh_Parametr>();
			  }
		}
		
		public System.Data.Linq.Table<vwPoziomyCen> vwPoziomyCens
		{
			  get
			  {
				    return this.GetTable<vwPoziomyCen>();
			  }
		}
		
		public System.Data.Linq.Table<sl_Magazyn> sl_Magazyns
		{
			  get
			  {
				    return this.GetTable<sl_Magazyn>();
			  }
		}
		
		public System.Data.Linq.Table<sl_GrupaKh> sl_GrupaKhs
		{
			  get
			  {
				    return this.GetTable<sl_GrupaKh>();
			  }
		}
		
		public System.Data.Linq.Table<pd_Uzytkownik> pd_Uzytkowniks
		{
			  get
			  {
				    return this.GetTable<pd_Uzytkownik>();
			  }
		}
		
		public System.Data.Linq.Table<sl_Kategoria> sl_Kategorias
		{
			  get
			  {
				    // A newly mapped entity class gets its own property built the same way,
				    // calling GetTable with that type.
				    return this.GetTable<sl_Kategoria>();
			  }
		}
  }
}
