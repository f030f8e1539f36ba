#pragma warning disable 1591
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CDN_OTEST")]
	public partial class OptimaDbDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		partial void OnCreated();
		
		public OptimaDbDataContext() : 
				base(global::OptimaProvider.Properties.Settings.Default.CDN_OTESTConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public OptimaDbDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public OptimaDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public OptimaDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public OptimaDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Firma> Firmas
		{
			get
			{
				return this.GetTable<Firma>();
			}
		}
		
		public System.Data.Linq.Table<TwrAtrybuty> TwrAtrybuties
		{
			get
			{
				return this.GetTable<TwrAtrybuty>();
			}
		}
		
		public System.Data.Linq.Table<TwrCeny> TwrCenies
		{
			get
			{
				return this.GetTable<TwrCeny>();
			}
		}
		
		public System.Data.Linq.Table<TwrDost> TwrDosts
		{
			get
			{
				return this.GetTable<TwrDost>();
			}
		}
		
		public System.Data.Linq.Table<TwrGrupy> TwrGrupies
		{
			get
			{
				return this.GetTable<TwrGrupy>();
			}
		}
		
		public System.Data.Linq.Table<TwrJm> TwrJms
		{
			get
			{
				return this.GetTable<TwrJm>();
			}
		}
		
		public System.Data.Linq.Table<TwrKarty> TwrKarties
		{
			get
			{
				return this.GetTable<TwrKarty>();
			}
		}
		
		public System.Data.Linq.Table<TwrGrupyView> TwrGrupyViews
		{
			get
			{
				return this.GetTable<TwrGrupyView>();
			}
		}
		
		public System.Data.Linq.Table<KntGrupy> KntGrupies
		{
			get
			{
				return this.GetTable<KntGrupy>();
			}
		}
		
		public System.Data.Linq.Table<KntKarty> KntKarties
		{
			get
			{
				return this.GetTable<KntKarty>();
			}
		}
		
		public System.Data.Linq.Table<FormyPlatnosci> FormyPlatnoscis
		{
			get
			{
				return this.GetTable<FormyPlatnosci>();
			}
		}
		
		public System.Data.Linq.Table<Producenci> Producencis
		{
			get
			{
				return this.GetTable<Producenci>();
			}
		}
		
		public System.Data.Linq.Table<DefCeny> DefCenies
		{
			get
			{
				return this.GetTable<DefCeny>();
			}
		}
		
		public System.Data.Linq.Table<Magazyny> Magazynies
		{
			get
			{
				return this.GetTable<Magazyny>();
			}
		}
	}
}
#pragma warning restore 1591
