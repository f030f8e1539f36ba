#pragma warning disable 1591

namespace WFMagProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="WAPRO_DEMO")]
	public partial class DbContextDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DbContextDataContext() : 
				base(global::WFMagProvider.Properties.Settings.Default.WAPRO_DEMOConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DbContextDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbContextDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbContextDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbContextDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<KLASYFIKATOR_POLE> KLASYFIKATOR_POLEs
		{
			get
			{
				return this.GetTable<KLASYFIKATOR_POLE>();
			}
		}
		
		public System.Data.Linq.Table<KONTRAHENT> KONTRAHENTs
		{
			get
			{
				return this.GetTable<KONTRAHENT>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KLASYFIKATOR_POLE")]
	public partial class KLASYFIKATOR_POLE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID_POLA;
		
		private string _KOD_KLAS_GRUPY;
		
		private System.Nullable<decimal> _ID_SLOWNIKA;
		
		private string _NAZWA_POLA;
		
		private string _NAZWA_POLA_MAP;
		
		private string _TYP_DANYCH;
		
		private System.Nullable<int> _NUMER_POLA;
		
		private string _MASKA_POLA;
		
		private System.Nullable<byte> _TYP_POLA;
		
		private string _WARTOSCI_LISTY;
		
		private string _WARTOSC_DOMYSLNA;
		
		private System.Nullable<byte> _CZY_AKTYWNE;
		
		private System.Nullable<byte> _CZY_WYMAGANE;
		
		private string _PROC_NAZWA;
		
		private System.Nullable<byte> _PROC_ID_DOKUMENTU;
		
		private string _PATH_APP_OBIEKTU;
		
		private System.Nullable<byte> _NIE_EDYTOWANY;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnID_POLAChanging(decimal value);
    partial void OnID_POLAChanged();
    partial void OnKOD_KLAS_GRUPYChanging(string value);
    partial void OnKOD_KLAS_GRUPYChanged();
    partial void OnID_SLOWNIKAChanging(System.Nullable<decimal> value);
    partial void OnID_SLOWNIKAChanged();
    partial void OnNAZWA_POLAChanging(string value);
    partial void OnNAZWA_POLAChanged();
    partial void OnNAZWA_POLA_MAPChanging(string value);
    partial void OnNAZWA_POLA_MAPChanged();
    partial void OnTYP_DANYCHChanging(string value);
    partial void OnTYP_DANYCHChanged();
    partial void OnNUMER_POLAChanging(System.Nullable<int> value);
    partial void OnNUMER_POLAChanged();
    partial void OnMASKA_POLAChanging(string value);
    partial void OnMASKA_POLAChanged();
    partial void OnTYP_POLAChanging(System.Nullable<byte> value);
    partial void OnTYP_POLAChanged();
    partial void OnWARTOSCI_LISTYChanging(string value);
    partial void OnWARTOSCI_LISTYChanged();
    partial void OnWARTOSC_DOMYSLNAChanging(string value);
    partial void OnWARTOSC_DOMYSLNAChanged();
    partial void OnCZY_AKTYWNEChanging(System.Nullable<byte> value);
    partial void OnCZY_AKTYWNEChanged();
    partial void OnCZY_WYMAGANEChanging(System.Nullable<byte> value);
    partial void OnCZY_WYMAGANEChanged();
    partial void OnPROC_NAZWAChanging(string value);
    partial void OnPROC_NAZWAChanged();
    partial void OnPROC_ID_DOKUMENTUChanging(System.Nullable<byte> value);
    partial void OnPROC_ID_DOKUMENTUChanged();
    partial void OnPATH_APP_OBIEKTUChanging(string value);
    partial void OnPATH_APP_OBIEKTUChanged();
    partial void OnNIE_EDYTOWANYChanging(System.Nullable<byte> value);
    partial void OnNIE_EDYTOWANYChanged();
    #endregion
		
		public KLASYFIKATOR_POLE()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_POLA", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID_POLA
		{
			get
			{
				return this._ID_POLA;
			}
			set
			{
				if ((this._ID_POLA != value))
				{
					this.OnID_POLAChanging(value);
					this.SendPropertyChanging();
					this._ID_POLA = value;
					this.SendPropertyChanged("ID_POLA");
					this.OnID_POLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KOD_KLAS_GRUPY", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string KOD_KLAS_GRUPY
		{
			get
			{
				return this._KOD_KLAS_GRUPY;
			}
			set
			{
				if ((this._KOD_KLAS_GRUPY != value))
				{
					this.OnKOD_KLAS_GRUPYChanging(value);
					this.SendPropertyChanging();
					this._KOD_KLAS_GRUPY = value;
					this.SendPropertyChanged("KOD_KLAS_GRUPY");
					this.OnKOD_KLAS_GRUPYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SLOWNIKA", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> ID_SLOWNIKA
		{
			get
			{
				return this._ID_SLOWNIKA;
			}
			set
			{
				if ((this._ID_SLOWNIKA != value))
				{
					this.OnID_SLOWNIKAChanging(value);
					this.SendPropertyChanging();
					this._ID_SLOWNIKA = value;
					this.SendPropertyChanged("ID_SLOWNIKA");
					this.OnID_SLOWNIKAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAZWA_POLA", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NAZWA_POLA
		{
			get
			{
				return this._NAZWA_POLA;
			}
			set
			{
				if ((this._NAZWA_POLA != value))
				{
					this.OnNAZWA_POLAChanging(value);
					this.SendPropertyChanging();
					this._NAZWA_POLA = value;
					this.SendPropertyChanged("NAZWA_POLA");
					this.OnNAZWA_POLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAZWA_POLA_MAP", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NAZWA_POLA_MAP
		{
			get
			{
				return this._NAZWA_POLA_MAP;
			}
			set
			{
				if ((this._NAZWA_POLA_MAP != value))
				{
					this.OnNAZWA_POLA_MAPChanging(value);
					this.SendPropertyChanging();
					this._NAZWA_POLA_MAP = value;
					this.SendPropertyChanged("NAZWA_POLA_MAP");
					this.OnNAZWA_POLA_MAPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYP_DANYCH", DbType="VarChar(20)")]
		public string TYP_DANYCH
		{
			get
			{
				return this._TYP_DANYCH;
			}
			set
			{
				if ((this._TYP_DANYCH != value))
				{
					this.OnTYP_DANYCHChanging(value);
					this.SendPropertyChanging();
					this._TYP_DANYCH = value;
					this.SendPropertyChanged("TYP_DANYCH");
					this.OnTYP_DANYCHChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NUMER_POLA", DbType="Int")]
		public System.Nullable<int> NUMER_POLA
		{
			get
			{
				return this._NUMER_POLA;
			}
			set
			{
				if ((this._NUMER_POLA != value))
				{
					this.OnNUMER_POLAChanging(value);
					this.SendPropertyChanging();
					this._NUMER_POLA = value;
					this.SendPropertyChanged("NUMER_POLA");
					this.OnNUMER_POLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MASKA_POLA", DbType="VarChar(20)")]
		public string MASKA_POLA
		{
			get
			{
				return this._MASKA_POLA;
			}
			set
			{
				if ((this._MASKA_POLA != value))
				{
					this.OnMASKA_POLAChanging(value);
					this.SendPropertyChanging();
					this._MASKA_POLA = value;
					this.SendPropertyChanged("MASKA_POLA");
					this.OnMASKA_POLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYP_POLA", DbType="TinyInt")]
		public System.Nullable<byte> TYP_POLA
		{
			get
			{
				return this._TYP_POLA;
			}
			set
			{
				if ((this._TYP_POLA != value))
				{
					this.OnTYP_POLAChanging(value);
					this.SendPropertyChanging();
					this._TYP_POLA = value;
					this.SendPropertyChanged("TYP_POLA");
					this.OnTYP_POLAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WARTOSCI_LISTY", DbType="VarChar(200)")]
		public string WARTOSCI_LISTY
		{
			get
			{
				return this._WARTOSCI_LISTY;
			}
			set
			{
				if ((this._WARTOSCI_LISTY != value))
				{
					this.OnWARTOSCI_LISTYChanging(value);
					this.SendPropertyChanging();
					this._WARTOSCI_LISTY = value;
					this.SendPropertyChanged("WARTOSCI_LISTY");
					this.OnWARTOSCI_LISTYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WARTOSC_DOMYSLNA", DbType="VarChar(100)")]
		public string WARTOSC_DOMYSLNA
		{
			get
			{
				return this._WARTOSC_DOMYSLNA;
			}
			set
			{
				if ((this._WARTOSC_DOMYSLNA != value))
				{
					this.OnWARTOSC_DOMYSLNAChanging(value);
					this.SendPropertyChanging();
					this._WARTOSC_DOMYSLNA = value;
					this.SendPropertyChanged("WARTOSC_DOMYSLNA");
					this.OnWARTOSC_DOMYSLNAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CZY_AKTYWNE", DbType="TinyInt")]
		public System.Nullable<byte> CZY_AKTYWNE
		{
			get
			{
				return this._CZY_AKTYWNE;
			}
			set
			{
				if ((this._CZY_AKTYWNE != value))
				{
					this.OnCZY_AKTYWNEChanging(value);
					this.SendPropertyChanging();
					this._CZY_AKTYWNE = value;
					this.SendPropertyChanged("CZY_AKTYWNE");
					this.OnCZY_AKTYWNEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CZY_WYMAGANE", DbType="TinyInt")]
		public System.Nullable<byte> CZY_WYMAGANE
		{
			get
			{
				return this._CZY_WYMAGANE;
			}
			set
			{
				if ((this._CZY_WYMAGANE != value))
				{
					this.OnCZY_WYMAGANEChanging(value);
					this.SendPropertyChanging();
					this._CZY_WYMAGANE = value;
					this.SendPropertyChanged("CZY_WYMAGANE");
					this.OnCZY_WYMAGANEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROC_NAZWA", DbType="VarChar(100)")]
		public string PROC_NAZWA
		{
			get
			{
				return this._PROC_NAZWA;
			}
			set
			{
				if ((this._PROC_NAZWA != value))
				{
					this.OnPROC_NAZWAChanging(value);
					this.SendPropertyChanging();
					this._PROC_NAZWA = value;
					this.SendPropertyChanged("PROC_NAZWA");
					this.OnPROC_NAZWAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROC_ID_DOKUMENTU", DbType="TinyInt")]
		public System.Nullable<byte> PROC_ID_DOKUMENTU
		{
			get
			{
				return this._PROC_ID_DOKUMENTU;
			}
			set
			{
				if ((this._PROC_ID_DOKUMENTU != value))
				{
					this.OnPROC_ID_DOKUMENTUChanging(value);
					this.SendPropertyChanging();
					this._PROC_ID_DOKUMENTU = value;
					this.SendPropertyChanged("PROC_ID_DOKUMENTU");
					this.OnPROC_ID_DOKUMENTUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PATH_APP_OBIEKTU", DbType="VarChar(500)")]
		public string PATH_APP_OBIEKTU
		{
			get
			{
				return this._PATH_APP_OBIEKTU;
			}
			set
			{
				if ((this._PATH_APP_OBIEKTU != value))
				{
					this.OnPATH_APP_OBIEKTUChanging(value);
					this.SendPropertyChanging();
					this._PATH_APP_OBIEKTU = value;
					this.SendPropertyChanged("PATH_APP_OBIEKTU");
					this.OnPATH_APP_OBIEKTUChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIE_EDYTOWANY", DbType="TinyInt")]
		public System.Nullable<byte> NIE_EDYTOWANY
		{
			get
			{
				return this._NIE_EDYTOWANY;
			}
			set
			{
				if ((this._NIE_EDYTOWANY != value))
				{
					this.OnNIE_EDYTOWANYChanging(value);
					this.SendPropertyChanging();
					this._NIE_EDYTOWANY = value;
					this.SendPropertyChanged("NIE_EDYTOWANY");
					this.OnNIE_EDYTOWANYChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
