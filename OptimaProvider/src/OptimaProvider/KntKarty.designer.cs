namespace OptimaProvider {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntKarty")]
	public class KntKarty
	{
		
		private System.Nullable<short> _Knt_GIDTyp;
		
		private System.Nullable<int> _Knt_GIDFirma;
		
		private System.Nullable<int> _Knt_GIDNumer;
		
		private System.Nullable<short> _Knt_GIDLp;
		
		private int _Knt_KnATyp;
		
		private int _Knt_KnAFirma;
		
		private int _Knt_KnANumer;
		
		private int _Knt_KnALp;
		
		private int _Knt_Typ;
		
		private int _Knt_Akwizytor;
		
		private string _Knt_Akronim;
		
		private string _Knt_AkronimFormat;
		
		private string _Knt_FppKod;
		
		private string _Knt_Nazwa1;
		
		private string _Knt_Nazwa2;
		
		private string _Knt_Nazwa3;
		
		private string _Knt_KodP;
		
		private string _Knt_Miasto;
		
		private string _Knt_Ulica;
		
		private string _Knt_Adres;
		
		private string _Knt_NipE;
		
		private string _Knt_Nip;
		
		private string _Knt_Regon;
		
		private string _Knt_Pesel;
		
		private string _Knt_KontoDostawcy;
		
		private string _Knt_KontoOdbiorcy;
		
		private string _Knt_Kraj;
		
		private string _Knt_Telefon1;
		
		private string _Knt_Telefon2;
		
		private string _Knt_Fax;
		
		private string _Knt_Modem;
		
		private string _Knt_Telex;
		
		private string _Knt_EMail;
		
		private string _Knt_URL;
		
		private System.Nullable<short> _Knt_BnkTyp;
		
		private System.Nullable<int> _Knt_BnkFirma;
		
		private System.Nullable<int> _Knt_BnkNumer;
		
		private System.Nullable<short> _Knt_BnkLp;
		
		private string _Knt_NrRachunku;
		
		private string _Knt_Soundex;
		
		private decimal _Knt_Rabat;
		
		private int _Knt_LimitWart;
		
		private int _Knt_MaxLimitWart;
		
		private int _Knt_LimitPoTerminie;
		
		private int _Knt_LimitOkres;
		
		private int _Knt_Dewizowe;
		
		private string _Knt_Symbol;
		
		private int _Knt_NrKursu;
		
		private short _Knt_Cena;
		
		private System.Nullable<int> _Knt_FormaPl;
		
		private System.Nullable<int> _Knt_FORMAPLZAK;
		
		private int _Knt_Marza;
		
		private int _Knt_TypKarty;
		
		private string _Knt_NumerKarty;
		
		private int _Knt_DataKarty;
		
		private string _Knt_Ean;
		
		private int _Knt_ObcaKarta;
		
		private int _Knt_EanTyp;
		
		private int _Knt_EanFirma;
		
		private int _Knt_EanNumer;
		
		private int _Knt_Osoba;
		
		private byte _Knt_ExpoKraj;
		
		private string _Knt_SeriaFa;
		
		private byte _Knt_PlatnikVat;
		
		private int _Knt_TypDok;
		
		private int _Knt_Status;
		
		private int _Knt_Koncesja;
		
		private int _Knt_DataKoncesji;
		
		private int _Knt_FAVATData;
		
		private int _Knt_SposobDostawy;
		
		private string _Knt_HasloChk;
		
		private string _Knt_HasloKontrahent;
		
		private int _Knt_Dzialalnosc;
		
		private int _Knt_ZTrTyp;
		
		private int _Knt_ZTrFirma;
		
		private int _Knt_ZTrNumer;
		
		private int _Knt_ZTrLp;
		
		private int _Knt_OpeTyp;
		
		private int _Knt_OpeFirma;
		
		private int _Knt_OpeNumer;
		
		private int _Knt_OpeLp;
		
		private int _Knt_AkwTyp;
		
		private int _Knt_AkwFirma;
		
		private int _Knt_AkwNumer;
		
		private int _Knt_AkwLp;
		
		private int _Knt_PrcTyp;
		
		private int _Knt_PrcFirma;
		
		private int _Knt_PrcNumer;
		
		private int _Knt_PrcLp;
		
		private string _Knt_Atrybut1;
		
		private int _Knt_Format1;
		
		private string _Knt_Wartosc1;
		
		private string _Knt_Atrybut2;
		
		private int _Knt_Format2;
		
		private string _Knt_Wartosc2;
		
		private string _Knt_Atrybut3;
		
		private int _Knt_Format3;
		
		private string _Knt_Wartosc3;
		
		private int _Knt_AkwProwizja;
		
		private string _Knt_Umowa;
		
		private int _Knt_DataW;
		
		private int _Knt_LastModL;
		
		private int _Knt_LastModO;
		
		private int _Knt_LastModC;
		
		private string _Knt_FaVATOsw;
		
		private string _Knt_CechaOpis;
		
		private int _Knt_AutoPotwierdzenie;
		
		private int _Knt_Aktywna;
		
		private int _Knt_Wsk;
		
		private int _Knt_MagTyp;
		
		private int _Knt_MagFirma;
		
		private int _Knt_MagNumer;
		
		private int _Knt_MagLp;
		
		private string _Knt_OutlookUrl;
		
		private byte _Knt_Nieaktywny;
		
		private int _Knt_Zrodlo;
		
		private int _Knt_Branza;
		
		private int _Knt_Rodzaj;
		
		private int _Knt_RolaPartnera;
		
		private int _Knt_Odleglosc;
		
		private int _Knt_KarTyp;
		
		private int _Knt_KarFirma;
		
		private int _Knt_KarNumer;
		
		private int _Knt_KarLp;

		private System.Nullable<short> _KNT_KnPTyp;
		
		private System.Nullable<int> _KNT_KnPNumer;

		private int _KNT_KnPParam;

		public KntKarty()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_GIDTyp
		{
			get
			{
				return this._Knt_GIDTyp;
			}
			set
			{
				if ((this._Knt_GIDTyp != value))
				{
					this._Knt_GIDTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDFirma", DbType="Int")]
		public System.Nullable<int> Knt_GIDFirma
		{
			get
			{
				return this._Knt_GIDFirma;
			}
			set
			{
				if ((this._Knt_GIDFirma != value))
				{
					this._Knt_GIDFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDNumer", DbType="Int")]
		public System.Nullable<int> Knt_GIDNumer
		{
			get
			{
				return this._Knt_GIDNumer;
			}
			set
			{
				if ((this._Knt_GIDNumer != value))
				{
					this._Knt_GIDNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_GIDLp
		{
			get
			{
				return this._Knt_GIDLp;
			}
			set
			{
				if ((this._Knt_GIDLp != value))
				{
					this._Knt_GIDLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnATyp", DbType="Int NOT NULL")]
		public int Knt_KnATyp
		{
			get
			{
				return this._Knt_KnATyp;
			}
			set
			{
				if ((this._Knt_KnATyp != value))
				{
					this._Knt_KnATyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnAFirma", DbType="Int NOT NULL")]
		public int Knt_KnAFirma
		{
			get
			{
				return this._Knt_KnAFirma;
			}
			set
			{
				if ((this._Knt_KnAFirma != value))
				{
					this._Knt_KnAFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnANumer", DbType="Int NOT NULL")]
		public int Knt_KnANumer
		{
			get
			{
				return this._Knt_KnANumer;
			}
			set
			{
				if ((this._Knt_KnANumer != value))
				{
					this._Knt_KnANumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnALp", DbType="Int NOT NULL")]
		public int Knt_KnALp
		{
			get
			{
				return this._Knt_KnALp;
			}
			set
			{
				if ((this._Knt_KnALp != value))
				{
					this._Knt_KnALp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Typ", DbType="Int NOT NULL")]
		public int Knt_Typ
		{
			get
			{
				return this._Knt_Typ;
			}
			set
			{
				if ((this._Knt_Typ != value))
				{
					this._Knt_Typ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Akwizytor", DbType="Int NOT NULL")]
		public int Knt_Akwizytor
		{
			get
			{
				return this._Knt_Akwizytor;
			}
			set
			{
				if ((this._Knt_Akwizytor != value))
				{
					this._Knt_Akwizytor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Akronim", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Knt_Akronim
		{
			get
			{
				return this._Knt_Akronim;
			}
			set
			{
				if ((this._Knt_Akronim != value))
				{
					this._Knt_Akronim = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkronimFormat", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_AkronimFormat
		{
			get
			{
				return this._Knt_AkronimFormat;
			}
			set
			{
				if ((this._Knt_AkronimFormat != value))
				{
					this._Knt_AkronimFormat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FppKod", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_FppKod
		{
			get
			{
				return this._Knt_FppKod;
			}
			set
			{
				if ((this._Knt_FppKod != value))
				{
					this._Knt_FppKod = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Knt_Nazwa1
		{
			get
			{
				return this._Knt_Nazwa1;
			}
			set
			{
				if ((this._Knt_Nazwa1 != value))
				{
					this._Knt_Nazwa1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Knt_Nazwa2
		{
			get
			{
				return this._Knt_Nazwa2;
			}
			set
			{
				if ((this._Knt_Nazwa2 != value))
				{
					this._Knt_Nazwa2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Knt_Nazwa3
		{
			get
			{
				return this._Knt_Nazwa3;
			}
			set
			{
				if ((this._Knt_Nazwa3 != value))
				{
					this._Knt_Nazwa3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KodP", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Knt_KodP
		{
			get
			{
				return this._Knt_KodP;
			}
			set
			{
				if ((this._Knt_KodP != value))
				{
					this._Knt_KodP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Miasto", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string Knt_Miasto
		{
			get
			{
				return this._Knt_Miasto;
			}
			set
			{
				if ((this._Knt_Miasto != value))
				{
					this._Knt_Miasto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Ulica", DbType="VarChar(30)")]
		public string Knt_Ulica
		{
			get
			{
				return this._Knt_Ulica;
			}
			set
			{
				if ((this._Knt_Ulica != value))
				{
					this._Knt_Ulica = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Adres", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string Knt_Adres
		{
			get
			{
				return this._Knt_Adres;
			}
			set
			{
				if ((this._Knt_Adres != value))
				{
					this._Knt_Adres = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NipE", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string Knt_NipE
		{
			get
			{
				return this._Knt_NipE;
			}
			set
			{
				if ((this._Knt_NipE != value))
				{
					this._Knt_NipE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nip", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string Knt_Nip
		{
			get
			{
				return this._Knt_Nip;
			}
			set
			{
				if ((this._Knt_Nip != value))
				{
					this._Knt_Nip = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Regon", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Knt_Regon
		{
			get
			{
				return this._Knt_Regon;
			}
			set
			{
				if ((this._Knt_Regon != value))
				{
					this._Knt_Regon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Pesel", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string Knt_Pesel
		{
			get
			{
				return this._Knt_Pesel;
			}
			set
			{
				if ((this._Knt_Pesel != value))
				{
					this._Knt_Pesel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KontoDostawcy", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_KontoDostawcy
		{
			get
			{
				return this._Knt_KontoDostawcy;
			}
			set
			{
				if ((this._Knt_KontoDostawcy != value))
				{
					this._Knt_KontoDostawcy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KontoOdbiorcy", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_KontoOdbiorcy
		{
			get
			{
				return this._Knt_KontoOdbiorcy;
			}
			set
			{
				if ((this._Knt_KontoOdbiorcy != value))
				{
					this._Knt_KontoOdbiorcy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Kraj", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string Knt_Kraj
		{
			get
			{
				return this._Knt_Kraj;
			}
			set
			{
				if ((this._Knt_Kraj != value))
				{
					this._Knt_Kraj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telefon1", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Knt_Telefon1
		{
			get
			{
				return this._Knt_Telefon1;
			}
			set
			{
				if ((this._Knt_Telefon1 != value))
				{
					this._Knt_Telefon1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telefon2", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Knt_Telefon2
		{
			get
			{
				return this._Knt_Telefon2;
			}
			set
			{
				if ((this._Knt_Telefon2 != value))
				{
					this._Knt_Telefon2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Fax", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Knt_Fax
		{
			get
			{
				return this._Knt_Fax;
			}
			set
			{
				if ((this._Knt_Fax != value))
				{
					this._Knt_Fax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Modem", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Modem
		{
			get
			{
				return this._Knt_Modem;
			}
			set
			{
				if ((this._Knt_Modem != value))
				{
					this._Knt_Modem = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telex", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Telex
		{
			get
			{
				return this._Knt_Telex;
			}
			set
			{
				if ((this._Knt_Telex != value))
				{
					this._Knt_Telex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EMail", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string Knt_EMail
		{
			get
			{
				return this._Knt_EMail;
			}
			set
			{
				if ((this._Knt_EMail != value))
				{
					this._Knt_EMail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_URL", DbType="VarChar(254) NOT NULL", CanBeNull=false)]
		public string Knt_URL
		{
			get
			{
				return this._Knt_URL;
			}
			set
			{
				if ((this._Knt_URL != value))
				{
					this._Knt_URL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_BnkTyp
		{
			get
			{
				return this._Knt_BnkTyp;
			}
			set
			{
				if ((this._Knt_BnkTyp != value))
				{
					this._Knt_BnkTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkFirma", DbType="Int")]
		public System.Nullable<int> Knt_BnkFirma
		{
			get
			{
				return this._Knt_BnkFirma;
			}
			set
			{
				if ((this._Knt_BnkFirma != value))
				{
					this._Knt_BnkFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkNumer", DbType="Int")]
		public System.Nullable<int> Knt_BnkNumer
		{
			get
			{
				return this._Knt_BnkNumer;
			}
			set
			{
				if ((this._Knt_BnkNumer != value))
				{
					this._Knt_BnkNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_BnkLp
		{
			get
			{
				return this._Knt_BnkLp;
			}
			set
			{
				if ((this._Knt_BnkLp != value))
				{
					this._Knt_BnkLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NrRachunku", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
		public string Knt_NrRachunku
		{
			get
			{
				return this._Knt_NrRachunku;
			}
			set
			{
				if ((this._Knt_NrRachunku != value))
				{
					this._Knt_NrRachunku = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Soundex", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Soundex
		{
			get
			{
				return this._Knt_Soundex;
			}
			set
			{
				if ((this._Knt_Soundex != value))
				{
					this._Knt_Soundex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Rabat", DbType="Decimal(5,2) NOT NULL")]
		public decimal Knt_Rabat
		{
			get
			{
				return this._Knt_Rabat;
			}
			set
			{
				if ((this._Knt_Rabat != value))
				{
					this._Knt_Rabat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitWart", DbType="Int NOT NULL")]
		public int Knt_LimitWart
		{
			get
			{
				return this._Knt_LimitWart;
			}
			set
			{
				if ((this._Knt_LimitWart != value))
				{
					this._Knt_LimitWart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MaxLimitWart", DbType="Int NOT NULL")]
		public int Knt_MaxLimitWart
		{
			get
			{
				return this._Knt_MaxLimitWart;
			}
			set
			{
				if ((this._Knt_MaxLimitWart != value))
				{
					this._Knt_MaxLimitWart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitPoTerminie", DbType="Int NOT NULL")]
		public int Knt_LimitPoTerminie
		{
			get
			{
				return this._Knt_LimitPoTerminie;
			}
			set
			{
				if ((this._Knt_LimitPoTerminie != value))
				{
					this._Knt_LimitPoTerminie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitOkres", DbType="Int NOT NULL")]
		public int Knt_LimitOkres
		{
			get
			{
				return this._Knt_LimitOkres;
			}
			set
			{
				if ((this._Knt_LimitOkres != value))
				{
					this._Knt_LimitOkres = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Dewizowe", DbType="Int NOT NULL")]
		public int Knt_Dewizowe
		{
			get
			{
				return this._Knt_Dewizowe;
			}
			set
			{
				if ((this._Knt_Dewizowe != value))
				{
					this._Knt_Dewizowe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Symbol", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string Knt_Symbol
		{
			get
			{
				return this._Knt_Symbol;
			}
			set
			{
				if ((this._Knt_Symbol != value))
				{
					this._Knt_Symbol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NrKursu", DbType="Int NOT NULL")]
		public int Knt_NrKursu
		{
			get
			{
				return this._Knt_NrKursu;
			}
			set
			{
				if ((this._Knt_NrKursu != value))
				{
					this._Knt_NrKursu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Cena", DbType="SmallInt NOT NULL")]
		public short Knt_Cena
		{
			get
			{
				return this._Knt_Cena;
			}
			set
			{
				if ((this._Knt_Cena != value))
				{
					this._Knt_Cena = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FormaPl", DbType="Int")]
		public System.Nullable<int> Knt_FormaPl
		{
			get
			{
				return this._Knt_FormaPl;
			}
			set
			{
				if ((this._Knt_FormaPl != value))
				{
					this._Knt_FormaPl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FORMAPLZAK", DbType="Int")]
		public System.Nullable<int> Knt_FORMAPLZAK
		{
			get
			{
				return this._Knt_FORMAPLZAK;
			}
			set
			{
				if ((this._Knt_FORMAPLZAK != value))
				{
					this._Knt_FORMAPLZAK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Marza", DbType="Int NOT NULL")]
		public int Knt_Marza
		{
			get
			{
				return this._Knt_Marza;
			}
			set
			{
				if ((this._Knt_Marza != value))
				{
					this._Knt_Marza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypKarty", DbType="Int NOT NULL")]
		public int Knt_TypKarty
		{
			get
			{
				return this._Knt_TypKarty;
			}
			set
			{
				if ((this._Knt_TypKarty != value))
				{
					this._Knt_TypKarty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NumerKarty", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_NumerKarty
		{
			get
			{
				return this._Knt_NumerKarty;
			}
			set
			{
				if ((this._Knt_NumerKarty != value))
				{
					this._Knt_NumerKarty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataKarty", DbType="Int NOT NULL")]
		public int Knt_DataKarty
		{
			get
			{
				return this._Knt_DataKarty;
			}
			set
			{
				if ((this._Knt_DataKarty != value))
				{
					this._Knt_DataKarty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Ean", DbType="VarChar(16) NOT NULL", CanBeNull=false)]
		public string Knt_Ean
		{
			get
			{
				return this._Knt_Ean;
			}
			set
			{
				if ((this._Knt_Ean != value))
				{
					this._Knt_Ean = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ObcaKarta", DbType="Int NOT NULL")]
		public int Knt_ObcaKarta
		{
			get
			{
				return this._Knt_ObcaKarta;
			}
			set
			{
				if ((this._Knt_ObcaKarta != value))
				{
					this._Knt_ObcaKarta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EanTyp", DbType="Int NOT NULL")]
		public int Knt_EanTyp
		{
			get
			{
				return this._Knt_EanTyp;
			}
			set
			{
				if ((this._Knt_EanTyp != value))
				{
					this._Knt_EanTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EanFirma", DbType="Int NOT NULL")]
		public int Knt_EanFirma
		{
			get
			{
				return this._Knt_EanFirma;
			}
			set
			{
				if ((this._Knt_EanFirma != value))
				{
					this._Knt_EanFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EanNumer", DbType="Int NOT NULL")]
		public int Knt_EanNumer
		{
			get
			{
				return this._Knt_EanNumer;
			}
			set
			{
				if ((this._Knt_EanNumer != value))
				{
					this._Knt_EanNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Osoba", DbType="Int NOT NULL")]
		public int Knt_Osoba
		{
			get
			{
				return this._Knt_Osoba;
			}
			set
			{
				if ((this._Knt_Osoba != value))
				{
					this._Knt_Osoba = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ExpoKraj", DbType="TinyInt NOT NULL")]
		public byte Knt_ExpoKraj
		{
			get
			{
				return this._Knt_ExpoKraj;
			}
			set
			{
				if ((this._Knt_ExpoKraj != value))
				{
					this._Knt_ExpoKraj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SeriaFa", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_SeriaFa
		{
			get
			{
				return this._Knt_SeriaFa;
			}
			set
			{
				if ((this._Knt_SeriaFa != value))
				{
					this._Knt_SeriaFa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PlatnikVat", DbType="TinyInt NOT NULL")]
		public byte Knt_PlatnikVat
		{
			get
			{
				return this._Knt_PlatnikVat;
			}
			set
			{
				if ((this._Knt_PlatnikVat != value))
				{
					this._Knt_PlatnikVat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypDok", DbType="Int NOT NULL")]
		public int Knt_TypDok
		{
			get
			{
				return this._Knt_TypDok;
			}
			set
			{
				if ((this._Knt_TypDok != value))
				{
					this._Knt_TypDok = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Status", DbType="Int NOT NULL")]
		public int Knt_Status
		{
			get
			{
				return this._Knt_Status;
			}
			set
			{
				if ((this._Knt_Status != value))
				{
					this._Knt_Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Koncesja", DbType="Int NOT NULL")]
		public int Knt_Koncesja
		{
			get
			{
				return this._Knt_Koncesja;
			}
			set
			{
				if ((this._Knt_Koncesja != value))
				{
					this._Knt_Koncesja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataKoncesji", DbType="Int NOT NULL")]
		public int Knt_DataKoncesji
		{
			get
			{
				return this._Knt_DataKoncesji;
			}
			set
			{
				if ((this._Knt_DataKoncesji != value))
				{
					this._Knt_DataKoncesji = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FAVATData", DbType="Int NOT NULL")]
		public int Knt_FAVATData
		{
			get
			{
				return this._Knt_FAVATData;
			}
			set
			{
				if ((this._Knt_FAVATData != value))
				{
					this._Knt_FAVATData = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SposobDostawy", DbType="Int NOT NULL")]
		public int Knt_SposobDostawy
		{
			get
			{
				return this._Knt_SposobDostawy;
			}
			set
			{
				if ((this._Knt_SposobDostawy != value))
				{
					this._Knt_SposobDostawy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_HasloChk", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_HasloChk
		{
			get
			{
				return this._Knt_HasloChk;
			}
			set
			{
				if ((this._Knt_HasloChk != value))
				{
					this._Knt_HasloChk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_HasloKontrahent", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_HasloKontrahent
		{
			get
			{
				return this._Knt_HasloKontrahent;
			}
			set
			{
				if ((this._Knt_HasloKontrahent != value))
				{
					this._Knt_HasloKontrahent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Dzialalnosc", DbType="Int NOT NULL")]
		public int Knt_Dzialalnosc
		{
			get
			{
				return this._Knt_Dzialalnosc;
			}
			set
			{
				if ((this._Knt_Dzialalnosc != value))
				{
					this._Knt_Dzialalnosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrTyp", DbType="Int NOT NULL")]
		public int Knt_ZTrTyp
		{
			get
			{
				return this._Knt_ZTrTyp;
			}
			set
			{
				if ((this._Knt_ZTrTyp != value))
				{
					this._Knt_ZTrTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrFirma", DbType="Int NOT NULL")]
		public int Knt_ZTrFirma
		{
			get
			{
				return this._Knt_ZTrFirma;
			}
			set
			{
				if ((this._Knt_ZTrFirma != value))
				{
					this._Knt_ZTrFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrNumer", DbType="Int NOT NULL")]
		public int Knt_ZTrNumer
		{
			get
			{
				return this._Knt_ZTrNumer;
			}
			set
			{
				if ((this._Knt_ZTrNumer != value))
				{
					this._Knt_ZTrNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrLp", DbType="Int NOT NULL")]
		public int Knt_ZTrLp
		{
			get
			{
				return this._Knt_ZTrLp;
			}
			set
			{
				if ((this._Knt_ZTrLp != value))
				{
					this._Knt_ZTrLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeTyp", DbType="Int NOT NULL")]
		public int Knt_OpeTyp
		{
			get
			{
				return this._Knt_OpeTyp;
			}
			set
			{
				if ((this._Knt_OpeTyp != value))
				{
					this._Knt_OpeTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeFirma", DbType="Int NOT NULL")]
		public int Knt_OpeFirma
		{
			get
			{
				return this._Knt_OpeFirma;
			}
			set
			{
				if ((this._Knt_OpeFirma != value))
				{
					this._Knt_OpeFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeNumer", DbType="Int NOT NULL")]
		public int Knt_OpeNumer
		{
			get
			{
				return this._Knt_OpeNumer;
			}
			set
			{
				if ((this._Knt_OpeNumer != value))
				{
					this._Knt_OpeNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeLp", DbType="Int NOT NULL")]
		public int Knt_OpeLp
		{
			get
			{
				return this._Knt_OpeLp;
			}
			set
			{
				if ((this._Knt_OpeLp != value))
				{
					this._Knt_OpeLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwTyp", DbType="Int NOT NULL")]
		public int Knt_AkwTyp
		{
			get
			{
				return this._Knt_AkwTyp;
			}
			set
			{
				if ((this._Knt_AkwTyp != value))
				{
					this._Knt_AkwTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwFirma", DbType="Int NOT NULL")]
		public int Knt_AkwFirma
		{
			get
			{
				return this._Knt_AkwFirma;
			}
			set
			{
				if ((this._Knt_AkwFirma != value))
				{
					this._Knt_AkwFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwNumer", DbType="Int NOT NULL")]
		public int Knt_AkwNumer
		{
			get
			{
				return this._Knt_AkwNumer;
			}
			set
			{
				if ((this._Knt_AkwNumer != value))
				{
					this._Knt_AkwNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwLp", DbType="Int NOT NULL")]
		public int Knt_AkwLp
		{
			get
			{
				return this._Knt_AkwLp;
			}
			set
			{
				if ((this._Knt_AkwLp != value))
				{
					this._Knt_AkwLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcTyp", DbType="Int NOT NULL")]
		public int Knt_PrcTyp
		{
			get
			{
				return this._Knt_PrcTyp;
			}
			set
			{
				if ((this._Knt_PrcTyp != value))
				{
					this._Knt_PrcTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcFirma", DbType="Int NOT NULL")]
		public int Knt_PrcFirma
		{
			get
			{
				return this._Knt_PrcFirma;
			}
			set
			{
				if ((this._Knt_PrcFirma != value))
				{
					this._Knt_PrcFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcNumer", DbType="Int NOT NULL")]
		public int Knt_PrcNumer
		{
			get
			{
				return this._Knt_PrcNumer;
			}
			set
			{
				if ((this._Knt_PrcNumer != value))
				{
					this._Knt_PrcNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcLp", DbType="Int NOT NULL")]
		public int Knt_PrcLp
		{
			get
			{
				return this._Knt_PrcLp;
			}
			set
			{
				if ((this._Knt_PrcLp != value))
				{
					this._Knt_PrcLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut1", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Atrybut1
		{
			get
			{
				return this._Knt_Atrybut1;
			}
			set
			{
				if ((this._Knt_Atrybut1 != value))
				{
					this._Knt_Atrybut1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format1", DbType="Int NOT NULL")]
		public int Knt_Format1
		{
			get
			{
				return this._Knt_Format1;
			}
			set
			{
				if ((this._Knt_Format1 != value))
				{
					this._Knt_Format1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc1", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Wartosc1
		{
			get
			{
				return this._Knt_Wartosc1;
			}
			set
			{
				if ((this._Knt_Wartosc1 != value))
				{
					this._Knt_Wartosc1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut2", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Atrybut2
		{
			get
			{
				return this._Knt_Atrybut2;
			}
			set
			{
				if ((this._Knt_Atrybut2 != value))
				{
					this._Knt_Atrybut2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format2", DbType="Int NOT NULL")]
		public int Knt_Format2
		{
			get
			{
				return this._Knt_Format2;
			}
			set
			{
				if ((this._Knt_Format2 != value))
				{
					this._Knt_Format2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc2", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Wartosc2
		{
			get
			{
				return this._Knt_Wartosc2;
			}
			set
			{
				if ((this._Knt_Wartosc2 != value))
				{
					this._Knt_Wartosc2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut3", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Atrybut3
		{
			get
			{
				return this._Knt_Atrybut3;
			}
			set
			{
				if ((this._Knt_Atrybut3 != value))
				{
					this._Knt_Atrybut3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format3", DbType="Int NOT NULL")]
		public int Knt_Format3
		{
			get
			{
				return this._Knt_Format3;
			}
			set
			{
				if ((this._Knt_Format3 != value))
				{
					this._Knt_Format3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc3", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Wartosc3
		{
			get
			{
				return this._Knt_Wartosc3;
			}
			set
			{
				if ((this._Knt_Wartosc3 != value))
				{
					this._Knt_Wartosc3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwProwizja", DbType="Int NOT NULL")]
		public int Knt_AkwProwizja
		{
			get
			{
				return this._Knt_AkwProwizja;
			}
			set
			{
				if ((this._Knt_AkwProwizja != value))
				{
					this._Knt_AkwProwizja = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Umowa", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_Umowa
		{
			get
			{
				return this._Knt_Umowa;
			}
			set
			{
				if ((this._Knt_Umowa != value))
				{
					this._Knt_Umowa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataW", DbType="Int NOT NULL")]
		public int Knt_DataW
		{
			get
			{
				return this._Knt_DataW;
			}
			set
			{
				if ((this._Knt_DataW != value))
				{
					this._Knt_DataW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModL", DbType="Int NOT NULL")]
		public int Knt_LastModL
		{
			get
			{
				return this._Knt_LastModL;
			}
			set
			{
				if ((this._Knt_LastModL != value))
				{
					this._Knt_LastModL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModO", DbType="Int NOT NULL")]
		public int Knt_LastModO
		{
			get
			{
				return this._Knt_LastModO;
			}
			set
			{
				if ((this._Knt_LastModO != value))
				{
					this._Knt_LastModO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModC", DbType="Int NOT NULL")]
		public int Knt_LastModC
		{
			get
			{
				return this._Knt_LastModC;
			}
			set
			{
				if ((this._Knt_LastModC != value))
				{
					this._Knt_LastModC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FaVATOsw", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_FaVATOsw
		{
			get
			{
				return this._Knt_FaVATOsw;
			}
			set
			{
				if ((this._Knt_FaVATOsw != value))
				{
					this._Knt_FaVATOsw = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_CechaOpis", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_CechaOpis
		{
			get
			{
				return this._Knt_CechaOpis;
			}
			set
			{
				if ((this._Knt_CechaOpis != value))
				{
					this._Knt_CechaOpis = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AutoPotwierdzenie", DbType="Int NOT NULL")]
		public int Knt_AutoPotwierdzenie
		{
			get
			{
				return this._Knt_AutoPotwierdzenie;
			}
			set
			{
				if ((this._Knt_AutoPotwierdzenie != value))
				{
					this._Knt_AutoPotwierdzenie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Aktywna", DbType="Int NOT NULL")]
		public int Knt_Aktywna
		{
			get
			{
				return this._Knt_Aktywna;
			}
			set
			{
				if ((this._Knt_Aktywna != value))
				{
					this._Knt_Aktywna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wsk", DbType="Int NOT NULL")]
		public int Knt_Wsk
		{
			get
			{
				return this._Knt_Wsk;
			}
			set
			{
				if ((this._Knt_Wsk != value))
				{
					this._Knt_Wsk = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MagTyp", DbType="Int NOT NULL")]
		public int Knt_MagTyp
		{
			get
			{
				return this._Knt_MagTyp;
			}
			set
			{
				if ((this._Knt_MagTyp != value))
				{
					this._Knt_MagTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MagFirma", DbType="Int NOT NULL")]
		public int Knt_MagFirma
		{
			get
			{
				return this._Knt_MagFirma;
			}
			set
			{
				if ((this._Knt_MagFirma != value))
				{
					this._Knt_MagFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MagNumer", DbType="Int NOT NULL")]
		public int Knt_MagNumer
		{
			get
			{
				return this._Knt_MagNumer;
			}
			set
			{
				if ((this._Knt_MagNumer != value))
				{
					this._Knt_MagNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MagLp", DbType="Int NOT NULL")]
		public int Knt_MagLp
		{
			get
			{
				return this._Knt_MagLp;
			}
			set
			{
				if ((this._Knt_MagLp != value))
				{
					this._Knt_MagLp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OutlookUrl", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Knt_OutlookUrl
		{
			get
			{
				return this._Knt_OutlookUrl;
			}
			set
			{
				if ((this._Knt_OutlookUrl != value))
				{
					this._Knt_OutlookUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nieaktywny", DbType="TinyInt NOT NULL")]
		public byte Knt_Nieaktywny
		{
			get
			{
				return this._Knt_Nieaktywny;
			}
			set
			{
				if ((this._Knt_Nieaktywny != value))
				{
					this._Knt_Nieaktywny = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Zrodlo", DbType="Int NOT NULL")]
		public int Knt_Zrodlo
		{
			get
			{
				return this._Knt_Zrodlo;
			}
			set
			{
				if ((this._Knt_Zrodlo != value))
				{
					this._Knt_Zrodlo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Branza", DbType="Int NOT NULL")]
		public int Knt_Branza
		{
			get
			{
				return this._Knt_Branza;
			}
			set
			{
				if ((this._Knt_Branza != value))
				{
					this._Knt_Branza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Rodzaj", DbType="Int NOT NULL")]
		public int Knt_Rodzaj
		{
			get
			{
				return this._Knt_Rodzaj;
			}
			set
			{
				if ((this._Knt_Rodzaj != value))
				{
					this._Knt_Rodzaj = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_RolaPartnera", DbType="Int NOT NULL")]
		public int Knt_RolaPartnera
		{
			get
			{
				return this._Knt_RolaPartnera;
			}
			set
			{
				if ((this._Knt_RolaPartnera != value))
				{
					this._Knt_RolaPartnera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Odleglosc", DbType="Int NOT NULL")]
		public int Knt_Odleglosc
		{
			get
			{
				return this._Knt_Odleglosc;
			}
			set
			{
				if ((this._Knt_Odleglosc != value))
				{
					this._Knt_Odleglosc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarTyp", DbType="Int NOT NULL")]
		public int Knt_KarTyp
		{
			get
			{
				return this._Knt_KarTyp;
			}
			set
			{
				if ((this._Knt_KarTyp != value))
				{
					this._Knt_KarTyp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarFirma", DbType="Int NOT NULL")]
		public int Knt_KarFirma
		{
			get
			{
				return this._Knt_KarFirma;
			}
			set
			{
				if ((this._Knt_KarFirma != value))
				{
					this._Knt_KarFirma = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarNumer", DbType="Int NOT NULL")]
		public int Knt_KarNumer
		{
			get
			{
				return this._Knt_KarNumer;
			}
			set
			{
				if ((this._Knt_KarNumer != value))
				{
					this._Knt_KarNumer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarLp", DbType="Int NOT NULL")]
		public int Knt_KarLp
		{
			get
			{
				return this._Knt_KarLp;
			}
			set
			{
				if ((this._Knt_KarLp != value))
				{
					this._Knt_KarLp = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KNT_KnPTyp", DbType = "SmallInt")]
		public System.Nullable<short> KNT_KnPTyp
		{
			get
			{
				return this._KNT_KnPTyp;
			}
			set
			{
				if ((this._KNT_KnPTyp != value))
				{
					this._KNT_KnPTyp = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KNT_KnPNumer", DbType = "Int")]
		public System.Nullable<int> KNT_KnPNumer
		{
			get
			{
				return this._KNT_KnPNumer;
			}
			set
			{
				if ((this._KNT_KnPNumer != value))
				{
					this._KNT_KnPNumer = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KNT_KnPParam", DbType = "Int NOT NULL")]
		public int KNT_KnPParam
		{
			get
			{
				return this._KNT_KnPParam;
			}
			set
			{
				if ((this._KNT_KnPParam != value))
				{
					this._KNT_KnPParam = value;
				}
			}
		}
	}
}
