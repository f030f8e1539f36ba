namespace OptimaProvider {
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrCeny")]
	public class TwrCeny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TwC_TwCID;
		
		private int _TwC_TwrID;
		
		private int _TwC_TwCNumer;
		
		private byte _TwC_Typ;
		
		private decimal _TwC_Wartosc;
		
		private string _TwC_Waluta;
		
		private byte _TwC_Aktualizacja;
		
		private decimal _TwC_Zaokraglenie;
		
		private decimal _TwC_Marza;
		
		private decimal _TwC_MarzaWStu;
		
		private decimal _TwC_Offset;
		
		private System.Nullable<short> _TwC_TwrTyp;
		
		private System.Nullable<int> _TwC_TwrFirma;
		
		private System.Nullable<int> _TwC_TwrNumer;
		
		private System.Nullable<short> _TwC_TwrLp;
		
		public TwrCeny()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwCID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TwC_TwCID
		{
			get
			{
				return this._TwC_TwCID;
			}
			set
			{
				if ((this._TwC_TwCID != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwCID = value;
					this.SendPropertyChanged("TwC_TwCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwrID", DbType="Int NOT NULL")]
		public int TwC_TwrID
		{
			get
			{
				return this._TwC_TwrID;
			}
			set
			{
				if ((this._TwC_TwrID != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwrID = value;
					this.SendPropertyChanged("TwC_TwrID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwCNumer", DbType="Int NOT NULL")]
		public int TwC_TwCNumer
		{
			get
			{
				return this._TwC_TwCNumer;
			}
			set
			{
				if ((this._TwC_TwCNumer != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwCNumer = value;
					this.SendPropertyChanged("TwC_TwCNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Typ", DbType="TinyInt NOT NULL")]
		public byte TwC_Typ
		{
			get
			{
				return this._TwC_Typ;
			}
			set
			{
				if ((this._TwC_Typ != value))
				{
					this.SendPropertyChanging();
					this._TwC_Typ = value;
					this.SendPropertyChanged("TwC_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Wartosc", DbType="Decimal(15,2) NOT NULL")]
		public decimal TwC_Wartosc
		{
			get
			{
				return this._TwC_Wartosc;
			}
			set
			{
				if ((this._TwC_Wartosc != value))
				{
					this.SendPropertyChanging();
					this._TwC_Wartosc = value;
					this.SendPropertyChanged("TwC_Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Waluta", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string TwC_Waluta
		{
			get
			{
				return this._TwC_Waluta;
			}
			set
			{
				if ((this._TwC_Waluta != value))
				{
					this.SendPropertyChanging();
					this._TwC_Waluta = value;
					this.SendPropertyChanged("TwC_Waluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Aktualizacja", DbType="TinyInt NOT NULL")]
		public byte TwC_Aktualizacja
		{
			get
			{
				return this._TwC_Aktualizacja;
			}
			set
			{
				if ((this._TwC_Aktualizacja != value))
				{
					this.SendPropertyChanging();
					this._TwC_Aktualizacja = value;
					this.SendPropertyChanged("TwC_Aktualizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Zaokraglenie", DbType="Decimal(5,2) NOT NULL")]
		public decimal TwC_Zaokraglenie
		{
			get
			{
				return this._TwC_Zaokraglenie;
			}
			set
			{
				if ((this._TwC_Zaokraglenie != value))
				{
					this.SendPropertyChanging();
					this._TwC_Zaokraglenie = value;
					this.SendPropertyChanged("TwC_Zaokraglenie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Marza", DbType="Decimal(7,2) NOT NULL")]
		public decimal TwC_Marza
		{
			get
			{
				return this._TwC_Marza;
			}
			set
			{
				if ((this._TwC_Marza != value))
				{
					this.SendPropertyChanging();
					this._TwC_Marza = value;
					this.SendPropertyChanged("TwC_Marza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_MarzaWStu", DbType="Decimal(7,2) NOT NULL")]
		public decimal TwC_MarzaWStu
		{
			get
			{
				return this._TwC_MarzaWStu;
			}
			set
			{
				if ((this._TwC_MarzaWStu != value))
				{
					this.SendPropertyChanging();
					this._TwC_MarzaWStu = value;
					this.SendPropertyChanged("TwC_MarzaWStu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_Offset", DbType="Decimal(5,2) NOT NULL")]
		public decimal TwC_Offset
		{
			get
			{
				return this._TwC_Offset;
			}
			set
			{
				if ((this._TwC_Offset != value))
				{
					this.SendPropertyChanging();
					this._TwC_Offset = value;
					this.SendPropertyChanged("TwC_Offset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwrTyp", DbType="SmallInt")]
		public System.Nullable<short> TwC_TwrTyp
		{
			get
			{
				return this._TwC_TwrTyp;
			}
			set
			{
				if ((this._TwC_TwrTyp != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwrTyp = value;
					this.SendPropertyChanged("TwC_TwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwrFirma", DbType="Int")]
		public System.Nullable<int> TwC_TwrFirma
		{
			get
			{
				return this._TwC_TwrFirma;
			}
			set
			{
				if ((this._TwC_TwrFirma != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwrFirma = value;
					this.SendPropertyChanged("TwC_TwrFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwrNumer", DbType="Int")]
		public System.Nullable<int> TwC_TwrNumer
		{
			get
			{
				return this._TwC_TwrNumer;
			}
			set
			{
				if ((this._TwC_TwrNumer != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwrNumer = value;
					this.SendPropertyChanged("TwC_TwrNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwC_TwrLp", DbType="SmallInt")]
		public System.Nullable<short> TwC_TwrLp
		{
			get
			{
				return this._TwC_TwrLp;
			}
			set
			{
				if ((this._TwC_TwrLp != value))
				{
					this.SendPropertyChanging();
					this._TwC_TwrLp = value;
					this.SendPropertyChanged("TwC_TwrLp");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrDost")]
	public class TwrDost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _TWD_TwrTyp;
		
		private int _TWD_TwrFirma;
		
		private int _TWD_TwrNumer;
		
		private short _TWD_TwrLp;
		
		private System.Nullable<short> _TWD_KntTyp;
		
		private System.Nullable<int> _TWD_KntFirma;
		
		private System.Nullable<int> _TWD_KntNumer;
		
		private System.Nullable<short> _TWD_KntLp;
		
		private System.Nullable<short> _TWD_KodTyp;
		
		private System.Nullable<int> _TWD_KodFirma;
		
		private System.Nullable<int> _TWD_KodNumer;
		
		private System.Nullable<short> _TWD_KodLp;
		
		private short _TWD_KlasaKnt;
		
		private System.Nullable<decimal> _TWD_Cena;
		
		private string _TWD_Waluta;
		
		private System.Nullable<short> _TWD_NrKursu;
		
		private System.Nullable<int> _TWD_DataAkt;
		
		private System.Nullable<byte> _TWD_Czas;
		
		private string _TWD_KodOrgKnt;
		
		private string _TWD_Notatki;
		
		public TwrDost()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_TwrTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TWD_TwrTyp
		{
			get
			{
				return this._TWD_TwrTyp;
			}
			set
			{
				if ((this._TWD_TwrTyp != value))
				{
					this.SendPropertyChanging();
					this._TWD_TwrTyp = value;
					this.SendPropertyChanged("TWD_TwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_TwrFirma", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TWD_TwrFirma
		{
			get
			{
				return this._TWD_TwrFirma;
			}
			set
			{
				if ((this._TWD_TwrFirma != value))
				{
					this.SendPropertyChanging();
					this._TWD_TwrFirma = value;
					this.SendPropertyChanged("TWD_TwrFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_TwrNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TWD_TwrNumer
		{
			get
			{
				return this._TWD_TwrNumer;
			}
			set
			{
				if ((this._TWD_TwrNumer != value))
				{
					this.SendPropertyChanging();
					this._TWD_TwrNumer = value;
					this.SendPropertyChanged("TWD_TwrNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_TwrLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TWD_TwrLp
		{
			get
			{
				return this._TWD_TwrLp;
			}
			set
			{
				if ((this._TWD_TwrLp != value))
				{
					this.SendPropertyChanging();
					this._TWD_TwrLp = value;
					this.SendPropertyChanged("TWD_TwrLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> TWD_KntTyp
		{
			get
			{
				return this._TWD_KntTyp;
			}
			set
			{
				if ((this._TWD_KntTyp != value))
				{
					this.SendPropertyChanging();
					this._TWD_KntTyp = value;
					this.SendPropertyChanged("TWD_KntTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KntFirma", DbType="Int")]
		public System.Nullable<int> TWD_KntFirma
		{
			get
			{
				return this._TWD_KntFirma;
			}
			set
			{
				if ((this._TWD_KntFirma != value))
				{
					this.SendPropertyChanging();
					this._TWD_KntFirma = value;
					this.SendPropertyChanged("TWD_KntFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KntNumer", DbType="Int")]
		public System.Nullable<int> TWD_KntNumer
		{
			get
			{
				return this._TWD_KntNumer;
			}
			set
			{
				if ((this._TWD_KntNumer != value))
				{
					this.SendPropertyChanging();
					this._TWD_KntNumer = value;
					this.SendPropertyChanged("TWD_KntNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KntLp", DbType="SmallInt")]
		public System.Nullable<short> TWD_KntLp
		{
			get
			{
				return this._TWD_KntLp;
			}
			set
			{
				if ((this._TWD_KntLp != value))
				{
					this.SendPropertyChanging();
					this._TWD_KntLp = value;
					this.SendPropertyChanged("TWD_KntLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KodTyp", DbType="SmallInt")]
		public System.Nullable<short> TWD_KodTyp
		{
			get
			{
				return this._TWD_KodTyp;
			}
			set
			{
				if ((this._TWD_KodTyp != value))
				{
					this.SendPropertyChanging();
					this._TWD_KodTyp = value;
					this.SendPropertyChanged("TWD_KodTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KodFirma", DbType="Int")]
		public System.Nullable<int> TWD_KodFirma
		{
			get
			{
				return this._TWD_KodFirma;
			}
			set
			{
				if ((this._TWD_KodFirma != value))
				{
					this.SendPropertyChanging();
					this._TWD_KodFirma = value;
					this.SendPropertyChanged("TWD_KodFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KodNumer", DbType="Int")]
		public System.Nullable<int> TWD_KodNumer
		{
			get
			{
				return this._TWD_KodNumer;
			}
			set
			{
				if ((this._TWD_KodNumer != value))
				{
					this.SendPropertyChanging();
					this._TWD_KodNumer = value;
					this.SendPropertyChanged("TWD_KodNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KodLp", DbType="SmallInt")]
		public System.Nullable<short> TWD_KodLp
		{
			get
			{
				return this._TWD_KodLp;
			}
			set
			{
				if ((this._TWD_KodLp != value))
				{
					this.SendPropertyChanging();
					this._TWD_KodLp = value;
					this.SendPropertyChanged("TWD_KodLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KlasaKnt", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TWD_KlasaKnt
		{
			get
			{
				return this._TWD_KlasaKnt;
			}
			set
			{
				if ((this._TWD_KlasaKnt != value))
				{
					this.SendPropertyChanging();
					this._TWD_KlasaKnt = value;
					this.SendPropertyChanged("TWD_KlasaKnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_Cena", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TWD_Cena
		{
			get
			{
				return this._TWD_Cena;
			}
			set
			{
				if ((this._TWD_Cena != value))
				{
					this.SendPropertyChanging();
					this._TWD_Cena = value;
					this.SendPropertyChanged("TWD_Cena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_Waluta", DbType="VarChar(3)")]
		public string TWD_Waluta
		{
			get
			{
				return this._TWD_Waluta;
			}
			set
			{
				if ((this._TWD_Waluta != value))
				{
					this.SendPropertyChanging();
					this._TWD_Waluta = value;
					this.SendPropertyChanged("TWD_Waluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> TWD_NrKursu
		{
			get
			{
				return this._TWD_NrKursu;
			}
			set
			{
				if ((this._TWD_NrKursu != value))
				{
					this.SendPropertyChanging();
					this._TWD_NrKursu = value;
					this.SendPropertyChanged("TWD_NrKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_DataAkt", DbType="Int")]
		public System.Nullable<int> TWD_DataAkt
		{
			get
			{
				return this._TWD_DataAkt;
			}
			set
			{
				if ((this._TWD_DataAkt != value))
				{
					this.SendPropertyChanging();
					this._TWD_DataAkt = value;
					this.SendPropertyChanged("TWD_DataAkt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_Czas", DbType="TinyInt")]
		public System.Nullable<byte> TWD_Czas
		{
			get
			{
				return this._TWD_Czas;
			}
			set
			{
				if ((this._TWD_Czas != value))
				{
					this.SendPropertyChanging();
					this._TWD_Czas = value;
					this.SendPropertyChanged("TWD_Czas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_KodOrgKnt", DbType="VarChar(40)")]
		public string TWD_KodOrgKnt
		{
			get
			{
				return this._TWD_KodOrgKnt;
			}
			set
			{
				if ((this._TWD_KodOrgKnt != value))
				{
					this.SendPropertyChanging();
					this._TWD_KodOrgKnt = value;
					this.SendPropertyChanged("TWD_KodOrgKnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TWD_Notatki", DbType="VarChar(200)")]
		public string TWD_Notatki
		{
			get
			{
				return this._TWD_Notatki;
			}
			set
			{
				if ((this._TWD_Notatki != value))
				{
					this.SendPropertyChanging();
					this._TWD_Notatki = value;
					this.SendPropertyChanged("TWD_Notatki");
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
