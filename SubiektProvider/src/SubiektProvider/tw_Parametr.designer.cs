#pragma warning disable 1591

namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw_Parametr")]
	public partial class tw_Parametr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _twp_Id;

		private string _twp_Nazwa1;

		private string _twp_Nazwa2;

		private string _twp_Nazwa3;

		private string _twp_Nazwa4;

		private string _twp_Nazwa5;

		private string _twp_Nazwa6;

		private string _twp_Nazwa7;

		private string _twp_Nazwa8;

		private string _twp_NazwaCeny1;

		private string _twp_NazwaCeny2;

		private string _twp_NazwaCeny3;

		private string _twp_NazwaCeny4;

		private string _twp_NazwaCeny5;

		private string _twp_NazwaCeny6;

		private string _twp_NazwaCeny7;

		private string _twp_NazwaCeny8;

		private string _twp_NazwaCeny9;

		private string _twp_NazwaCeny10;

		private System.Nullable<decimal> _twp_DomNarzut1;

		private System.Nullable<decimal> _twp_DomNarzut2;

		private System.Nullable<decimal> _twp_DomNarzut3;

		private System.Nullable<decimal> _twp_DomNarzut4;

		private System.Nullable<decimal> _twp_DomNarzut5;

		private System.Nullable<decimal> _twp_DomNarzut6;

		private System.Nullable<decimal> _twp_DomNarzut7;

		private System.Nullable<decimal> _twp_DomNarzut8;

		private System.Nullable<decimal> _twp_DomNarzut9;

		private System.Nullable<decimal> _twp_DomNarzut10;

		private string _twp_WalutaCeny1;

		private string _twp_WalutaCeny2;

		private string _twp_WalutaCeny3;

		private string _twp_WalutaCeny4;

		private string _twp_WalutaCeny5;

		private string _twp_WalutaCeny6;

		private string _twp_WalutaCeny7;

		private string _twp_WalutaCeny8;

		private string _twp_WalutaCeny9;

		private string _twp_WalutaCeny10;

		private System.Nullable<int> _twp_KursCeny1;

		private System.Nullable<int> _twp_KursCeny2;

		private System.Nullable<int> _twp_KursCeny3;

		private System.Nullable<int> _twp_KursCeny4;

		private System.Nullable<int> _twp_KursCeny5;

		private System.Nullable<int> _twp_KursCeny6;

		private System.Nullable<int> _twp_KursCeny7;

		private System.Nullable<int> _twp_KursCeny8;

		private System.Nullable<int> _twp_KursCeny9;

		private System.Nullable<int> _twp_KursCeny10;

		private bool _twp_SymbolAuto;

		private System.Nullable<int> _twp_DlugoscAuto;

		private System.Nullable<int> _twp_Kolejny;

		private System.Nullable<int> _twp_KolejnyWolny;

		private System.Nullable<int> _twp_Grupa;

		private int _twp_StawkaVAT;

		private string _twp_JednMiary;

		private bool _twp_KodUnikalny;

		private bool _twp_KodNumeryczny;

		private bool _twp_KodUsunPoczZera;

		private string _twp_NazwaNarzutu1;

		private string _twp_NazwaNarzutu2;

		private string _twp_NazwaNarzutu3;

		private string _twp_NazwaNarzutu4;

		private string _twp_NazwaNarzutu5;

		private System.Nullable<decimal> _twp_DomWartNarzutu1;

		private System.Nullable<decimal> _twp_DomWartNarzutu2;

		private System.Nullable<decimal> _twp_DomWartNarzutu3;

		private System.Nullable<decimal> _twp_DomWartNarzutu4;

		private System.Nullable<decimal> _twp_DomWartNarzutu5;

		private bool _twp_NarzutRosnacy1;

		private bool _twp_NarzutRosnacy2;

		private bool _twp_NarzutRosnacy3;

		private bool _twp_NarzutRosnacy4;

		private bool _twp_NarzutRosnacy5;

		private bool _twp_UstawiajZdjecia;

		private bool _twp_PrzepisujNazwe;

		private System.Nullable<int> _twp_MontRWKatId;

		private System.Nullable<int> _twp_MontPWKatId;

		private System.Nullable<int> _twp_RozmontRWKatId;

		private System.Nullable<int> _twp_RozmontPWKatId;

		private System.Nullable<bool> _twp_StalaCena1;

		private System.Nullable<bool> _twp_StalaCena2;

		private System.Nullable<bool> _twp_StalaCena3;

		private System.Nullable<bool> _twp_StalaCena4;

		private System.Nullable<bool> _twp_StalaCena5;

		private System.Nullable<bool> _twp_StalaCena6;

		private System.Nullable<bool> _twp_StalaCena7;

		private System.Nullable<bool> _twp_StalaCena8;

		private System.Nullable<bool> _twp_StalaCena9;

		private System.Nullable<bool> _twp_StalaCena10;

		private EntityRef<sl_GrupaTw> _sl_GrupaTw;

	#region Extensibility Method Definitions
		partial void OnTwp_IdChanging(int value);
		partial void OnTwp_IdChanged();
		partial void OnTwp_Nazwa1Changing(string value);
		partial void OnTwp_Nazwa1Changed();
		partial void OnTwp_Nazwa2Changing(string value);
		partial void OnTwp_Nazwa2Changed();
		partial void OnTwp_Nazwa3Changing(string value);
		partial void OnTwp_Nazwa3Changed();
		partial void OnTwp_Nazwa4Changing(string value);
		partial void OnTwp_Nazwa4Changed();
		partial void OnTwp_Nazwa5Changing(string value);
		partial void OnTwp_Nazwa5Changed();
		partial void OnTwp_Nazwa6Changing(string value);
		partial void OnTwp_Nazwa6Changed();
		partial void OnTwp_Nazwa7Changing(string value);
		partial void OnTwp_Nazwa7Changed();
		partial void OnTwp_Nazwa8Changing(string value);
		partial void OnTwp_Nazwa8Changed();
		partial void OnTwp_NazwaCeny1Changing(string value);
		partial void OnTwp_NazwaCeny1Changed();
		partial void OnTwp_NazwaCeny2Changing(string value);
		partial void OnTwp_NazwaCeny2Changed();
		partial void OnTwp_NazwaCeny3Changing(string value);
		partial void OnTwp_NazwaCeny3Changed();
		partial void OnTwp_NazwaCeny4Changing(string value);
		partial void OnTwp_NazwaCeny4Changed();
		partial void OnTwp_NazwaCeny5Changing(string value);
		partial void OnTwp_NazwaCeny5Changed();
		partial void OnTwp_NazwaCeny6Changing(string value);
		partial void OnTwp_NazwaCeny6Changed();
		partial void OnTwp_NazwaCeny7Changing(string value);
		partial void OnTwp_NazwaCeny7Changed();
		partial void OnTwp_NazwaCeny8Changing(string value);
		partial void OnTwp_NazwaCeny8Changed();
		partial void OnTwp_NazwaCeny9Changing(string value);
		partial void OnTwp_NazwaCeny9Changed();
		partial void OnTwp_NazwaCeny10Changing(string value);
		partial void OnTwp_NazwaCeny10Changed();
		partial void OnTwp_DomNarzut1Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut1Changed();
		partial void OnTwp_DomNarzut2Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut2Changed();
		partial void OnTwp_DomNarzut3Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut3Changed();
		partial void OnTwp_DomNarzut4Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut4Changed();
		partial void OnTwp_DomNarzut5Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut5Changed();
		partial void OnTwp_DomNarzut6Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut6Changed();
		partial void OnTwp_DomNarzut7Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut7Changed();
		partial void OnTwp_DomNarzut8Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut8Changed();
		partial void OnTwp_DomNarzut9Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut9Changed();
		partial void OnTwp_DomNarzut10Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomNarzut10Changed();
		partial void OnTwp_WalutaCeny1Changing(string value);
		partial void OnTwp_WalutaCeny1Changed();
		partial void OnTwp_WalutaCeny2Changing(string value);
		partial void OnTwp_WalutaCeny2Changed();
		partial void OnTwp_WalutaCeny3Changing(string value);
		partial void OnTwp_WalutaCeny3Changed();
		partial void OnTwp_WalutaCeny4Changing(string value);
		partial void OnTwp_WalutaCeny4Changed();
		partial void OnTwp_WalutaCeny5Changing(string value);
		partial void OnTwp_WalutaCeny5Changed();
		partial void OnTwp_WalutaCeny6Changing(string value);
		partial void OnTwp_WalutaCeny6Changed();
		partial void OnTwp_WalutaCeny7Changing(string value);
		partial void OnTwp_WalutaCeny7Changed();
		partial void OnTwp_WalutaCeny8Changing(string value);
		partial void OnTwp_WalutaCeny8Changed();
		partial void OnTwp_WalutaCeny9Changing(string value);
		partial void OnTwp_WalutaCeny9Changed();
		partial void OnTwp_WalutaCeny10Changing(string value);
		partial void OnTwp_WalutaCeny10Changed();
		partial void OnTwp_KursCeny1Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny1Changed();
		partial void OnTwp_KursCeny2Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny2Changed();
		partial void OnTwp_KursCeny3Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny3Changed();
		partial void OnTwp_KursCeny4Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny4Changed();
		partial void OnTwp_KursCeny5Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny5Changed();
		partial void OnTwp_KursCeny6Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny6Changed();
		partial void OnTwp_KursCeny7Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny7Changed();
		partial void OnTwp_KursCeny8Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny8Changed();
		partial void OnTwp_KursCeny9Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny9Changed();
		partial void OnTwp_KursCeny10Changing(System.Nullable<int> value);
		partial void OnTwp_KursCeny10Changed();
		partial void OnTwp_SymbolAutoChanging(bool value);
		partial void OnTwp_SymbolAutoChanged();
		partial void OnTwp_DlugoscAutoChanging(System.Nullable<int> value);
		partial void OnTwp_DlugoscAutoChanged();
		partial void OnTwp_KolejnyChanging(System.Nullable<int> value);
		partial void OnTwp_KolejnyChanged();
		partial void OnTwp_KolejnyWolnyChanging(System.Nullable<int> value);
		partial void OnTwp_KolejnyWolnyChanged();
		partial void OnTwp_GrupaChanging(System.Nullable<int> value);
		partial void OnTwp_GrupaChanged();
		partial void OnTwp_StawkaVATChanging(int value);
		partial void OnTwp_StawkaVATChanged();
		partial void OnTwp_JednMiaryChanging(string value);
		partial void OnTwp_JednMiaryChanged();
		partial void OnTwp_KodUnikalnyChanging(bool value);
		partial void OnTwp_KodUnikalnyChanged();
		partial void OnTwp_KodNumerycznyChanging(bool value);
		partial void OnTwp_KodNumerycznyChanged();
		partial void OnTwp_KodUsunPoczZeraChanging(bool value);
		partial void OnTwp_KodUsunPoczZeraChanged();
		partial void OnTwp_NazwaNarzutu1Changing(string value);
		partial void OnTwp_NazwaNarzutu1Changed();
		partial void OnTwp_NazwaNarzutu2Changing(string value);
		partial void OnTwp_NazwaNarzutu2Changed();
		partial void OnTwp_NazwaNarzutu3Changing(string value);
		partial void OnTwp_NazwaNarzutu3Changed();
		partial void OnTwp_NazwaNarzutu4Changing(string value);
		partial void OnTwp_NazwaNarzutu4Changed();
		partial void OnTwp_NazwaNarzutu5Changing(string value);
		partial void OnTwp_NazwaNarzutu5Changed();
		partial void OnTwp_DomWartNarzutu1Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomWartNarzutu1Changed();
		partial void OnTwp_DomWartNarzutu2Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomWartNarzutu2Changed();
		partial void OnTwp_DomWartNarzutu3Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomWartNarzutu3Changed();
		partial void OnTwp_DomWartNarzutu4Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomWartNarzutu4Changed();
		partial void OnTwp_DomWartNarzutu5Changing(System.Nullable<decimal> value);
		partial void OnTwp_DomWartNarzutu5Changed();
		partial void OnTwp_NarzutRosnacy1Changing(bool value);
		partial void OnTwp_NarzutRosnacy1Changed();
		partial void OnTwp_NarzutRosnacy2Changing(bool value);
		partial void OnTwp_NarzutRosnacy2Changed();
		partial void OnTwp_NarzutRosnacy3Changing(bool value);
		partial void OnTwp_NarzutRosnacy3Changed();
		partial void OnTwp_NarzutRosnacy4Changing(bool value);
		partial void OnTwp_NarzutRosnacy4Changed();
		partial void OnTwp_NarzutRosnacy5Changing(bool value);
		partial void OnTwp_NarzutRosnacy5Changed();
		partial void OnTwp_UstawiajZdjeciaChanging(bool value);
		partial void OnTwp_UstawiajZdjeciaChanged();
		partial void OnTwp_PrzepisujNazweChanging(bool value);
		partial void OnTwp_PrzepisujNazweChanged();
		partial void OnTwp_MontRWKatIdChanging(System.Nullable<int> value);
		partial void OnTwp_MontRWKatIdChanged();
		partial void OnTwp_MontPWKatIdChanging(System.Nullable<int> value);
		partial void OnTwp_MontPWKatIdChanged();
		partial void OnTwp_RozmontRWKatIdChanging(System.Nullable<int> value);
		partial void OnTwp_RozmontRWKatIdChanged();
		partial void OnTwp_RozmontPWKatIdChanging(System.Nullable<int> value);
		partial void OnTwp_RozmontPWKatIdChanged();
		partial void OnTwp_StalaCena1Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena1Changed();
		partial void OnTwp_StalaCena2Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena2Changed();
		partial void OnTwp_StalaCena3Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena3Changed();
		partial void OnTwp_StalaCena4Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena4Changed();
		partial void OnTwp_StalaCena5Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena5Changed();
		partial void OnTwp_StalaCena6Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena6Changed();
		partial void OnTwp_StalaCena7Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena7Changed();
		partial void OnTwp_StalaCena8Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena8Changed();
		partial void OnTwp_StalaCena9Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena9Changed();
		partial void OnTwp_StalaCena10Changing(System.Nullable<bool> value);
		partial void OnTwp_StalaCena10Changed();
	#endregion
		
		public tw_Parametr()
		{
			this._sl_GrupaTw = default(EntityRef<sl_GrupaTw>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int twp_Id
		{
			get
			{
				return this._twp_Id;
			}
			set
			{
				if ((this._twp_Id != value))
				{
					this.OnTwp_IdChanging(value);
					this.SendPropertyChanging();
					this._twp_Id = value;
					this.SendPropertyChanged("twp_Id");
					this.OnTwp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa1", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa1
		{
			get
			{
				return this._twp_Nazwa1;
			}
			set
			{
				if ((this._twp_Nazwa1 != value))
				{
					this.OnTwp_Nazwa1Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa1 = value;
					this.SendPropertyChanged("twp_Nazwa1");
					this.OnTwp_Nazwa1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa2", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa2
		{
			get
			{
				return this._twp_Nazwa2;
			}
			set
			{
				if ((this._twp_Nazwa2 != value))
				{
					this.OnTwp_Nazwa2Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa2 = value;
					this.SendPropertyChanged("twp_Nazwa2");
					this.OnTwp_Nazwa2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa3", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa3
		{
			get
			{
				return this._twp_Nazwa3;
			}
			set
			{
				if ((this._twp_Nazwa3 != value))
				{
					this.OnTwp_Nazwa3Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa3 = value;
					this.SendPropertyChanged("twp_Nazwa3");
					this.OnTwp_Nazwa3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa4", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa4
		{
			get
			{
				return this._twp_Nazwa4;
			}
			set
			{
				if ((this._twp_Nazwa4 != value))
				{
					this.OnTwp_Nazwa4Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa4 = value;
					this.SendPropertyChanged("twp_Nazwa4");
					this.OnTwp_Nazwa4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa5", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa5
		{
			get
			{
				return this._twp_Nazwa5;
			}
			set
			{
				if ((this._twp_Nazwa5 != value))
				{
					this.OnTwp_Nazwa5Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa5 = value;
					this.SendPropertyChanged("twp_Nazwa5");
					this.OnTwp_Nazwa5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa6", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa6
		{
			get
			{
				return this._twp_Nazwa6;
			}
			set
			{
				if ((this._twp_Nazwa6 != value))
				{
					this.OnTwp_Nazwa6Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa6 = value;
					this.SendPropertyChanged("twp_Nazwa6");
					this.OnTwp_Nazwa6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa7", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa7
		{
			get
			{
				return this._twp_Nazwa7;
			}
			set
			{
				if ((this._twp_Nazwa7 != value))
				{
					this.OnTwp_Nazwa7Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa7 = value;
					this.SendPropertyChanged("twp_Nazwa7");
					this.OnTwp_Nazwa7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Nazwa8", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string twp_Nazwa8
		{
			get
			{
				return this._twp_Nazwa8;
			}
			set
			{
				if ((this._twp_Nazwa8 != value))
				{
					this.OnTwp_Nazwa8Changing(value);
					this.SendPropertyChanging();
					this._twp_Nazwa8 = value;
					this.SendPropertyChanged("twp_Nazwa8");
					this.OnTwp_Nazwa8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny1
		{
			get
			{
				return this._twp_NazwaCeny1;
			}
			set
			{
				if ((this._twp_NazwaCeny1 != value))
				{
					this.OnTwp_NazwaCeny1Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny1 = value;
					this.SendPropertyChanged("twp_NazwaCeny1");
					this.OnTwp_NazwaCeny1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny2
		{
			get
			{
				return this._twp_NazwaCeny2;
			}
			set
			{
				if ((this._twp_NazwaCeny2 != value))
				{
					this.OnTwp_NazwaCeny2Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny2 = value;
					this.SendPropertyChanged("twp_NazwaCeny2");
					this.OnTwp_NazwaCeny2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny3
		{
			get
			{
				return this._twp_NazwaCeny3;
			}
			set
			{
				if ((this._twp_NazwaCeny3 != value))
				{
					this.OnTwp_NazwaCeny3Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny3 = value;
					this.SendPropertyChanged("twp_NazwaCeny3");
					this.OnTwp_NazwaCeny3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny4
		{
			get
			{
				return this._twp_NazwaCeny4;
			}
			set
			{
				if ((this._twp_NazwaCeny4 != value))
				{
					this.OnTwp_NazwaCeny4Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny4 = value;
					this.SendPropertyChanged("twp_NazwaCeny4");
					this.OnTwp_NazwaCeny4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny5", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny5
		{
			get
			{
				return this._twp_NazwaCeny5;
			}
			set
			{
				if ((this._twp_NazwaCeny5 != value))
				{
					this.OnTwp_NazwaCeny5Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny5 = value;
					this.SendPropertyChanged("twp_NazwaCeny5");
					this.OnTwp_NazwaCeny5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny6", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny6
		{
			get
			{
				return this._twp_NazwaCeny6;
			}
			set
			{
				if ((this._twp_NazwaCeny6 != value))
				{
					this.OnTwp_NazwaCeny6Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny6 = value;
					this.SendPropertyChanged("twp_NazwaCeny6");
					this.OnTwp_NazwaCeny6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny7", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny7
		{
			get
			{
				return this._twp_NazwaCeny7;
			}
			set
			{
				if ((this._twp_NazwaCeny7 != value))
				{
					this.OnTwp_NazwaCeny7Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny7 = value;
					this.SendPropertyChanged("twp_NazwaCeny7");
					this.OnTwp_NazwaCeny7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny8", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny8
		{
			get
			{
				return this._twp_NazwaCeny8;
			}
			set
			{
				if ((this._twp_NazwaCeny8 != value))
				{
					this.OnTwp_NazwaCeny8Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny8 = value;
					this.SendPropertyChanged("twp_NazwaCeny8");
					this.OnTwp_NazwaCeny8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny9", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny9
		{
			get
			{
				return this._twp_NazwaCeny9;
			}
			set
			{
				if ((this._twp_NazwaCeny9 != value))
				{
					this.OnTwp_NazwaCeny9Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny9 = value;
					this.SendPropertyChanged("twp_NazwaCeny9");
					this.OnTwp_NazwaCeny9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaCeny10", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaCeny10
		{
			get
			{
				return this._twp_NazwaCeny10;
			}
			set
			{
				if ((this._twp_NazwaCeny10 != value))
				{
					this.OnTwp_NazwaCeny10Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaCeny10 = value;
					this.SendPropertyChanged("twp_NazwaCeny10");
					this.OnTwp_NazwaCeny10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut1", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut1
		{
			get
			{
				return this._twp_DomNarzut1;
			}
			set
			{
				if ((this._twp_DomNarzut1 != value))
				{
					this.OnTwp_DomNarzut1Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut1 = value;
					this.SendPropertyChanged("twp_DomNarzut1");
					this.OnTwp_DomNarzut1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut2", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut2
		{
			get
			{
				return this._twp_DomNarzut2;
			}
			set
			{
				if ((this._twp_DomNarzut2 != value))
				{
					this.OnTwp_DomNarzut2Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut2 = value;
					this.SendPropertyChanged("twp_DomNarzut2");
					this.OnTwp_DomNarzut2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut3", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut3
		{
			get
			{
				return this._twp_DomNarzut3;
			}
			set
			{
				if ((this._twp_DomNarzut3 != value))
				{
					this.OnTwp_DomNarzut3Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut3 = value;
					this.SendPropertyChanged("twp_DomNarzut3");
					this.OnTwp_DomNarzut3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut4", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut4
		{
			get
			{
				return this._twp_DomNarzut4;
			}
			set
			{
				if ((this._twp_DomNarzut4 != value))
				{
					this.OnTwp_DomNarzut4Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut4 = value;
					this.SendPropertyChanged("twp_DomNarzut4");
					this.OnTwp_DomNarzut4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut5", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut5
		{
			get
			{
				return this._twp_DomNarzut5;
			}
			set
			{
				if ((this._twp_DomNarzut5 != value))
				{
					this.OnTwp_DomNarzut5Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut5 = value;
					this.SendPropertyChanged("twp_DomNarzut5");
					this.OnTwp_DomNarzut5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut6", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut6
		{
			get
			{
				return this._twp_DomNarzut6;
			}
			set
			{
				if ((this._twp_DomNarzut6 != value))
				{
					this.OnTwp_DomNarzut6Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut6 = value;
					this.SendPropertyChanged("twp_DomNarzut6");
					this.OnTwp_DomNarzut6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut7", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut7
		{
			get
			{
				return this._twp_DomNarzut7;
			}
			set
			{
				if ((this._twp_DomNarzut7 != value))
				{
					this.OnTwp_DomNarzut7Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut7 = value;
					this.SendPropertyChanged("twp_DomNarzut7");
					this.OnTwp_DomNarzut7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut8", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut8
		{
			get
			{
				return this._twp_DomNarzut8;
			}
			set
			{
				if ((this._twp_DomNarzut8 != value))
				{
					this.OnTwp_DomNarzut8Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut8 = value;
					this.SendPropertyChanged("twp_DomNarzut8");
					this.OnTwp_DomNarzut8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut9", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut9
		{
			get
			{
				return this._twp_DomNarzut9;
			}
			set
			{
				if ((this._twp_DomNarzut9 != value))
				{
					this.OnTwp_DomNarzut9Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut9 = value;
					this.SendPropertyChanged("twp_DomNarzut9");
					this.OnTwp_DomNarzut9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomNarzut10", DbType="Money")]
		public System.Nullable<decimal> twp_DomNarzut10
		{
			get
			{
				return this._twp_DomNarzut10;
			}
			set
			{
				if ((this._twp_DomNarzut10 != value))
				{
					this.OnTwp_DomNarzut10Changing(value);
					this.SendPropertyChanging();
					this._twp_DomNarzut10 = value;
					this.SendPropertyChanged("twp_DomNarzut10");
					this.OnTwp_DomNarzut10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny1", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny1
		{
			get
			{
				return this._twp_WalutaCeny1;
			}
			set
			{
				if ((this._twp_WalutaCeny1 != value))
				{
					this.OnTwp_WalutaCeny1Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny1 = value;
					this.SendPropertyChanged("twp_WalutaCeny1");
					this.OnTwp_WalutaCeny1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny2", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny2
		{
			get
			{
				return this._twp_WalutaCeny2;
			}
			set
			{
				if ((this._twp_WalutaCeny2 != value))
				{
					this.OnTwp_WalutaCeny2Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny2 = value;
					this.SendPropertyChanged("twp_WalutaCeny2");
					this.OnTwp_WalutaCeny2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny3", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny3
		{
			get
			{
				return this._twp_WalutaCeny3;
			}
			set
			{
				if ((this._twp_WalutaCeny3 != value))
				{
					this.OnTwp_WalutaCeny3Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny3 = value;
					this.SendPropertyChanged("twp_WalutaCeny3");
					this.OnTwp_WalutaCeny3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny4", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny4
		{
			get
			{
				return this._twp_WalutaCeny4;
			}
			set
			{
				if ((this._twp_WalutaCeny4 != value))
				{
					this.OnTwp_WalutaCeny4Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny4 = value;
					this.SendPropertyChanged("twp_WalutaCeny4");
					this.OnTwp_WalutaCeny4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny5", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny5
		{
			get
			{
				return this._twp_WalutaCeny5;
			}
			set
			{
				if ((this._twp_WalutaCeny5 != value))
				{
					this.OnTwp_WalutaCeny5Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny5 = value;
					this.SendPropertyChanged("twp_WalutaCeny5");
					this.OnTwp_WalutaCeny5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny6", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny6
		{
			get
			{
				return this._twp_WalutaCeny6;
			}
			set
			{
				if ((this._twp_WalutaCeny6 != value))
				{
					this.OnTwp_WalutaCeny6Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny6 = value;
					this.SendPropertyChanged("twp_WalutaCeny6");
					this.OnTwp_WalutaCeny6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny7", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny7
		{
			get
			{
				return this._twp_WalutaCeny7;
			}
			set
			{
				if ((this._twp_WalutaCeny7 != value))
				{
					this.OnTwp_WalutaCeny7Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny7 = value;
					this.SendPropertyChanged("twp_WalutaCeny7");
					this.OnTwp_WalutaCeny7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny8", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny8
		{
			get
			{
				return this._twp_WalutaCeny8;
			}
			set
			{
				if ((this._twp_WalutaCeny8 != value))
				{
					this.OnTwp_WalutaCeny8Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny8 = value;
					this.SendPropertyChanged("twp_WalutaCeny8");
					this.OnTwp_WalutaCeny8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny9", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny9
		{
			get
			{
				return this._twp_WalutaCeny9;
			}
			set
			{
				if ((this._twp_WalutaCeny9 != value))
				{
					this.OnTwp_WalutaCeny9Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny9 = value;
					this.SendPropertyChanged("twp_WalutaCeny9");
					this.OnTwp_WalutaCeny9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_WalutaCeny10", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string twp_WalutaCeny10
		{
			get
			{
				return this._twp_WalutaCeny10;
			}
			set
			{
				if ((this._twp_WalutaCeny10 != value))
				{
					this.OnTwp_WalutaCeny10Changing(value);
					this.SendPropertyChanging();
					this._twp_WalutaCeny10 = value;
					this.SendPropertyChanged("twp_WalutaCeny10");
					this.OnTwp_WalutaCeny10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny1", DbType="Int")]
		public System.Nullable<int> twp_KursCeny1
		{
			get
			{
				return this._twp_KursCeny1;
			}
			set
			{
				if ((this._twp_KursCeny1 != value))
				{
					this.OnTwp_KursCeny1Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny1 = value;
					this.SendPropertyChanged("twp_KursCeny1");
					this.OnTwp_KursCeny1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny2", DbType="Int")]
		public System.Nullable<int> twp_KursCeny2
		{
			get
			{
				return this._twp_KursCeny2;
			}
			set
			{
				if ((this._twp_KursCeny2 != value))
				{
					this.OnTwp_KursCeny2Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny2 = value;
					this.SendPropertyChanged("twp_KursCeny2");
					this.OnTwp_KursCeny2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny3", DbType="Int")]
		public System.Nullable<int> twp_KursCeny3
		{
			get
			{
				return this._twp_KursCeny3;
			}
			set
			{
				if ((this._twp_KursCeny3 != value))
				{
					this.OnTwp_KursCeny3Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny3 = value;
					this.SendPropertyChanged("twp_KursCeny3");
					this.OnTwp_KursCeny3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny4", DbType="Int")]
		public System.Nullable<int> twp_KursCeny4
		{
			get
			{
				return this._twp_KursCeny4;
			}
			set
			{
				if ((this._twp_KursCeny4 != value))
				{
					this.OnTwp_KursCeny4Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny4 = value;
					this.SendPropertyChanged("twp_KursCeny4");
					this.OnTwp_KursCeny4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny5", DbType="Int")]
		public System.Nullable<int> twp_KursCeny5
		{
			get
			{
				return this._twp_KursCeny5;
			}
			set
			{
				if ((this._twp_KursCeny5 != value))
				{
					this.OnTwp_KursCeny5Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny5 = value;
					this.SendPropertyChanged("twp_KursCeny5");
					this.OnTwp_KursCeny5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny6", DbType="Int")]
		public System.Nullable<int> twp_KursCeny6
		{
			get
			{
				return this._twp_KursCeny6;
			}
			set
			{
				if ((this._twp_KursCeny6 != value))
				{
					this.OnTwp_KursCeny6Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny6 = value;
					this.SendPropertyChanged("twp_KursCeny6");
					this.OnTwp_KursCeny6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny7", DbType="Int")]
		public System.Nullable<int> twp_KursCeny7
		{
			get
			{
				return this._twp_KursCeny7;
			}
			set
			{
				if ((this._twp_KursCeny7 != value))
				{
					this.OnTwp_KursCeny7Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny7 = value;
					this.SendPropertyChanged("twp_KursCeny7");
					this.OnTwp_KursCeny7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny8", DbType="Int")]
		public System.Nullable<int> twp_KursCeny8
		{
			get
			{
				return this._twp_KursCeny8;
			}
			set
			{
				if ((this._twp_KursCeny8 != value))
				{
					this.OnTwp_KursCeny8Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny8 = value;
					this.SendPropertyChanged("twp_KursCeny8");
					this.OnTwp_KursCeny8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny9", DbType="Int")]
		public System.Nullable<int> twp_KursCeny9
		{
			get
			{
				return this._twp_KursCeny9;
			}
			set
			{
				if ((this._twp_KursCeny9 != value))
				{
					this.OnTwp_KursCeny9Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny9 = value;
					this.SendPropertyChanged("twp_KursCeny9");
					this.OnTwp_KursCeny9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KursCeny10", DbType="Int")]
		public System.Nullable<int> twp_KursCeny10
		{
			get
			{
				return this._twp_KursCeny10;
			}
			set
			{
				if ((this._twp_KursCeny10 != value))
				{
					this.OnTwp_KursCeny10Changing(value);
					this.SendPropertyChanging();
					this._twp_KursCeny10 = value;
					this.SendPropertyChanged("twp_KursCeny10");
					this.OnTwp_KursCeny10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_SymbolAuto", DbType="Bit NOT NULL")]
		public bool twp_SymbolAuto
		{
			get
			{
				return this._twp_SymbolAuto;
			}
			set
			{
				if ((this._twp_SymbolAuto != value))
				{
					this.OnTwp_SymbolAutoChanging(value);
					this.SendPropertyChanging();
					this._twp_SymbolAuto = value;
					this.SendPropertyChanged("twp_SymbolAuto");
					this.OnTwp_SymbolAutoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DlugoscAuto", DbType="Int")]
		public System.Nullable<int> twp_DlugoscAuto
		{
			get
			{
				return this._twp_DlugoscAuto;
			}
			set
			{
				if ((this._twp_DlugoscAuto != value))
				{
					this.OnTwp_DlugoscAutoChanging(value);
					this.SendPropertyChanging();
					this._twp_DlugoscAuto = value;
					this.SendPropertyChanged("twp_DlugoscAuto");
					this.OnTwp_DlugoscAutoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Kolejny", DbType="Int")]
		public System.Nullable<int> twp_Kolejny
		{
			get
			{
				return this._twp_Kolejny;
			}
			set
			{
				if ((this._twp_Kolejny != value))
				{
					this.OnTwp_KolejnyChanging(value);
					this.SendPropertyChanging();
					this._twp_Kolejny = value;
					this.SendPropertyChanged("twp_Kolejny");
					this.OnTwp_KolejnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KolejnyWolny", DbType="Int")]
		public System.Nullable<int> twp_KolejnyWolny
		{
			get
			{
				return this._twp_KolejnyWolny;
			}
			set
			{
				if ((this._twp_KolejnyWolny != value))
				{
					this.OnTwp_KolejnyWolnyChanging(value);
					this.SendPropertyChanging();
					this._twp_KolejnyWolny = value;
					this.SendPropertyChanged("twp_KolejnyWolny");
					this.OnTwp_KolejnyWolnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_Grupa", DbType="Int")]
		public System.Nullable<int> twp_Grupa
		{
			get
			{
				return this._twp_Grupa;
			}
			set
			{
				if ((this._twp_Grupa != value))
				{
					if (this._sl_GrupaTw.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTwp_GrupaChanging(value);
					this.SendPropertyChanging();
					this._twp_Grupa = value;
					this.SendPropertyChanged("twp_Grupa");
					this.OnTwp_GrupaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StawkaVAT", DbType="Int NOT NULL")]
		public int twp_StawkaVAT
		{
			get
			{
				return this._twp_StawkaVAT;
			}
			set
			{
				if ((this._twp_StawkaVAT != value))
				{
					this.OnTwp_StawkaVATChanging(value);
					this.SendPropertyChanging();
					this._twp_StawkaVAT = value;
					this.SendPropertyChanged("twp_StawkaVAT");
					this.OnTwp_StawkaVATChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_JednMiary", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string twp_JednMiary
		{
			get
			{
				return this._twp_JednMiary;
			}
			set
			{
				if ((this._twp_JednMiary != value))
				{
					this.OnTwp_JednMiaryChanging(value);
					this.SendPropertyChanging();
					this._twp_JednMiary = value;
					this.SendPropertyChanged("twp_JednMiary");
					this.OnTwp_JednMiaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KodUnikalny", DbType="Bit NOT NULL")]
		public bool twp_KodUnikalny
		{
			get
			{
				return this._twp_KodUnikalny;
			}
			set
			{
				if ((this._twp_KodUnikalny != value))
				{
					this.OnTwp_KodUnikalnyChanging(value);
					this.SendPropertyChanging();
					this._twp_KodUnikalny = value;
					this.SendPropertyChanged("twp_KodUnikalny");
					this.OnTwp_KodUnikalnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KodNumeryczny", DbType="Bit NOT NULL")]
		public bool twp_KodNumeryczny
		{
			get
			{
				return this._twp_KodNumeryczny;
			}
			set
			{
				if ((this._twp_KodNumeryczny != value))
				{
					this.OnTwp_KodNumerycznyChanging(value);
					this.SendPropertyChanging();
					this._twp_KodNumeryczny = value;
					this.SendPropertyChanged("twp_KodNumeryczny");
					this.OnTwp_KodNumerycznyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_KodUsunPoczZera", DbType="Bit NOT NULL")]
		public bool twp_KodUsunPoczZera
		{
			get
			{
				return this._twp_KodUsunPoczZera;
			}
			set
			{
				if ((this._twp_KodUsunPoczZera != value))
				{
					this.OnTwp_KodUsunPoczZeraChanging(value);
					this.SendPropertyChanging();
					this._twp_KodUsunPoczZera = value;
					this.SendPropertyChanged("twp_KodUsunPoczZera");
					this.OnTwp_KodUsunPoczZeraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaNarzutu1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaNarzutu1
		{
			get
			{
				return this._twp_NazwaNarzutu1;
			}
			set
			{
				if ((this._twp_NazwaNarzutu1 != value))
				{
					this.OnTwp_NazwaNarzutu1Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaNarzutu1 = value;
					this.SendPropertyChanged("twp_NazwaNarzutu1");
					this.OnTwp_NazwaNarzutu1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaNarzutu2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaNarzutu2
		{
			get
			{
				return this._twp_NazwaNarzutu2;
			}
			set
			{
				if ((this._twp_NazwaNarzutu2 != value))
				{
					this.OnTwp_NazwaNarzutu2Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaNarzutu2 = value;
					this.SendPropertyChanged("twp_NazwaNarzutu2");
					this.OnTwp_NazwaNarzutu2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaNarzutu3", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaNarzutu3
		{
			get
			{
				return this._twp_NazwaNarzutu3;
			}
			set
			{
				if ((this._twp_NazwaNarzutu3 != value))
				{
					this.OnTwp_NazwaNarzutu3Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaNarzutu3 = value;
					this.SendPropertyChanged("twp_NazwaNarzutu3");
					this.OnTwp_NazwaNarzutu3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaNarzutu4", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaNarzutu4
		{
			get
			{
				return this._twp_NazwaNarzutu4;
			}
			set
			{
				if ((this._twp_NazwaNarzutu4 != value))
				{
					this.OnTwp_NazwaNarzutu4Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaNarzutu4 = value;
					this.SendPropertyChanged("twp_NazwaNarzutu4");
					this.OnTwp_NazwaNarzutu4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NazwaNarzutu5", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string twp_NazwaNarzutu5
		{
			get
			{
				return this._twp_NazwaNarzutu5;
			}
			set
			{
				if ((this._twp_NazwaNarzutu5 != value))
				{
					this.OnTwp_NazwaNarzutu5Changing(value);
					this.SendPropertyChanging();
					this._twp_NazwaNarzutu5 = value;
					this.SendPropertyChanged("twp_NazwaNarzutu5");
					this.OnTwp_NazwaNarzutu5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomWartNarzutu1", DbType="Money")]
		public System.Nullable<decimal> twp_DomWartNarzutu1
		{
			get
			{
				return this._twp_DomWartNarzutu1;
			}
			set
			{
				if ((this._twp_DomWartNarzutu1 != value))
				{
					this.OnTwp_DomWartNarzutu1Changing(value);
					this.SendPropertyChanging();
					this._twp_DomWartNarzutu1 = value;
					this.SendPropertyChanged("twp_DomWartNarzutu1");
					this.OnTwp_DomWartNarzutu1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomWartNarzutu2", DbType="Money")]
		public System.Nullable<decimal> twp_DomWartNarzutu2
		{
			get
			{
				return this._twp_DomWartNarzutu2;
			}
			set
			{
				if ((this._twp_DomWartNarzutu2 != value))
				{
					this.OnTwp_DomWartNarzutu2Changing(value);
					this.SendPropertyChanging();
					this._twp_DomWartNarzutu2 = value;
					this.SendPropertyChanged("twp_DomWartNarzutu2");
					this.OnTwp_DomWartNarzutu2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomWartNarzutu3", DbType="Money")]
		public System.Nullable<decimal> twp_DomWartNarzutu3
		{
			get
			{
				return this._twp_DomWartNarzutu3;
			}
			set
			{
				if ((this._twp_DomWartNarzutu3 != value))
				{
					this.OnTwp_DomWartNarzutu3Changing(value);
					this.SendPropertyChanging();
					this._twp_DomWartNarzutu3 = value;
					this.SendPropertyChanged("twp_DomWartNarzutu3");
					this.OnTwp_DomWartNarzutu3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomWartNarzutu4", DbType="Money")]
		public System.Nullable<decimal> twp_DomWartNarzutu4
		{
			get
			{
				return this._twp_DomWartNarzutu4;
			}
			set
			{
				if ((this._twp_DomWartNarzutu4 != value))
				{
					this.OnTwp_DomWartNarzutu4Changing(value);
					this.SendPropertyChanging();
					this._twp_DomWartNarzutu4 = value;
					this.SendPropertyChanged("twp_DomWartNarzutu4");
					this.OnTwp_DomWartNarzutu4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_DomWartNarzutu5", DbType="Money")]
		public System.Nullable<decimal> twp_DomWartNarzutu5
		{
			get
			{
				return this._twp_DomWartNarzutu5;
			}
			set
			{
				if ((this._twp_DomWartNarzutu5 != value))
				{
					this.OnTwp_DomWartNarzutu5Changing(value);
					this.SendPropertyChanging();
					this._twp_DomWartNarzutu5 = value;
					this.SendPropertyChanged("twp_DomWartNarzutu5");
					this.OnTwp_DomWartNarzutu5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NarzutRosnacy1", DbType="Bit NOT NULL")]
		public bool twp_NarzutRosnacy1
		{
			get
			{
				return this._twp_NarzutRosnacy1;
			}
			set
			{
				if ((this._twp_NarzutRosnacy1 != value))
				{
					this.OnTwp_NarzutRosnacy1Changing(value);
					this.SendPropertyChanging();
					this._twp_NarzutRosnacy1 = value;
					this.SendPropertyChanged("twp_NarzutRosnacy1");
					this.OnTwp_NarzutRosnacy1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NarzutRosnacy2", DbType="Bit NOT NULL")]
		public bool twp_NarzutRosnacy2
		{
			get
			{
				return this._twp_NarzutRosnacy2;
			}
			set
			{
				if ((this._twp_NarzutRosnacy2 != value))
				{
					this.OnTwp_NarzutRosnacy2Changing(value);
					this.SendPropertyChanging();
					this._twp_NarzutRosnacy2 = value;
					this.SendPropertyChanged("twp_NarzutRosnacy2");
					this.OnTwp_NarzutRosnacy2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NarzutRosnacy3", DbType="Bit NOT NULL")]
		public bool twp_NarzutRosnacy3
		{
			get
			{
				return this._twp_NarzutRosnacy3;
			}
			set
			{
				if ((this._twp_NarzutRosnacy3 != value))
				{
					this.OnTwp_NarzutRosnacy3Changing(value);
					this.SendPropertyChanging();
					this._twp_NarzutRosnacy3 = value;
					this.SendPropertyChanged("twp_NarzutRosnacy3");
					this.OnTwp_NarzutRosnacy3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NarzutRosnacy4", DbType="Bit NOT NULL")]
		public bool twp_NarzutRosnacy4
		{
			get
			{
				return this._twp_NarzutRosnacy4;
			}
			set
			{
				if ((this._twp_NarzutRosnacy4 != value))
				{
					this.OnTwp_NarzutRosnacy4Changing(value);
					this.SendPropertyChanging();
					this._twp_NarzutRosnacy4 = value;
					this.SendPropertyChanged("twp_NarzutRosnacy4");
					this.OnTwp_NarzutRosnacy4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_NarzutRosnacy5", DbType="Bit NOT NULL")]
		public bool twp_NarzutRosnacy5
		{
			get
			{
				return this._twp_NarzutRosnacy5;
			}
			set
			{
				if ((this._twp_NarzutRosnacy5 != value))
				{
					this.OnTwp_NarzutRosnacy5Changing(value);
					this.SendPropertyChanging();
					this._twp_NarzutRosnacy5 = value;
					this.SendPropertyChanged("twp_NarzutRosnacy5");
					this.OnTwp_NarzutRosnacy5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_UstawiajZdjecia", DbType="Bit NOT NULL")]
		public bool twp_UstawiajZdjecia
		{
			get
			{
				return this._twp_UstawiajZdjecia;
			}
			set
			{
				if ((this._twp_UstawiajZdjecia != value))
				{
					this.OnTwp_UstawiajZdjeciaChanging(value);
					this.SendPropertyChanging();
					this._twp_UstawiajZdjecia = value;
					this.SendPropertyChanged("twp_UstawiajZdjecia");
					this.OnTwp_UstawiajZdjeciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_PrzepisujNazwe", DbType="Bit NOT NULL")]
		public bool twp_PrzepisujNazwe
		{
			get
			{
				return this._twp_PrzepisujNazwe;
			}
			set
			{
				if ((this._twp_PrzepisujNazwe != value))
				{
					this.OnTwp_PrzepisujNazweChanging(value);
					this.SendPropertyChanging();
					this._twp_PrzepisujNazwe = value;
					this.SendPropertyChanged("twp_PrzepisujNazwe");
					this.OnTwp_PrzepisujNazweChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_MontRWKatId", DbType="Int")]
		public System.Nullable<int> twp_MontRWKatId
		{
			get
			{
				return this._twp_MontRWKatId;
			}
			set
			{
				if ((this._twp_MontRWKatId != value))
				{
					this.OnTwp_MontRWKatIdChanging(value);
					this.SendPropertyChanging();
					this._twp_MontRWKatId = value;
					this.SendPropertyChanged("twp_MontRWKatId");
					this.OnTwp_MontRWKatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_MontPWKatId", DbType="Int")]
		public System.Nullable<int> twp_MontPWKatId
		{
			get
			{
				return this._twp_MontPWKatId;
			}
			set
			{
				if ((this._twp_MontPWKatId != value))
				{
					this.OnTwp_MontPWKatIdChanging(value);
					this.SendPropertyChanging();
					this._twp_MontPWKatId = value;
					this.SendPropertyChanged("twp_MontPWKatId");
					this.OnTwp_MontPWKatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_RozmontRWKatId", DbType="Int")]
		public System.Nullable<int> twp_RozmontRWKatId
		{
			get
			{
				return this._twp_RozmontRWKatId;
			}
			set
			{
				if ((this._twp_RozmontRWKatId != value))
				{
					this.OnTwp_RozmontRWKatIdChanging(value);
					this.SendPropertyChanging();
					this._twp_RozmontRWKatId = value;
					this.SendPropertyChanged("twp_RozmontRWKatId");
					this.OnTwp_RozmontRWKatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_RozmontPWKatId", DbType="Int")]
		public System.Nullable<int> twp_RozmontPWKatId
		{
			get
			{
				return this._twp_RozmontPWKatId;
			}
			set
			{
				if ((this._twp_RozmontPWKatId != value))
				{
					this.OnTwp_RozmontPWKatIdChanging(value);
					this.SendPropertyChanging();
					this._twp_RozmontPWKatId = value;
					this.SendPropertyChanged("twp_RozmontPWKatId");
					this.OnTwp_RozmontPWKatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena1", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena1
		{
			get
			{
				return this._twp_StalaCena1;
			}
			set
			{
				if ((this._twp_StalaCena1 != value))
				{
					this.OnTwp_StalaCena1Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena1 = value;
					this.SendPropertyChanged("twp_StalaCena1");
					this.OnTwp_StalaCena1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena2", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena2
		{
			get
			{
				return this._twp_StalaCena2;
			}
			set
			{
				if ((this._twp_StalaCena2 != value))
				{
					this.OnTwp_StalaCena2Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena2 = value;
					this.SendPropertyChanged("twp_StalaCena2");
					this.OnTwp_StalaCena2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena3", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena3
		{
			get
			{
				return this._twp_StalaCena3;
			}
			set
			{
				if ((this._twp_StalaCena3 != value))
				{
					this.OnTwp_StalaCena3Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena3 = value;
					this.SendPropertyChanged("twp_StalaCena3");
					this.OnTwp_StalaCena3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena4", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena4
		{
			get
			{
				return this._twp_StalaCena4;
			}
			set
			{
				if ((this._twp_StalaCena4 != value))
				{
					this.OnTwp_StalaCena4Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena4 = value;
					this.SendPropertyChanged("twp_StalaCena4");
					this.OnTwp_StalaCena4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena5", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena5
		{
			get
			{
				return this._twp_StalaCena5;
			}
			set
			{
				if ((this._twp_StalaCena5 != value))
				{
					this.OnTwp_StalaCena5Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena5 = value;
					this.SendPropertyChanged("twp_StalaCena5");
					this.OnTwp_StalaCena5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena6", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena6
		{
			get
			{
				return this._twp_StalaCena6;
			}
			set
			{
				if ((this._twp_StalaCena6 != value))
				{
					this.OnTwp_StalaCena6Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena6 = value;
					this.SendPropertyChanged("twp_StalaCena6");
					this.OnTwp_StalaCena6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena7", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena7
		{
			get
			{
				return this._twp_StalaCena7;
			}
			set
			{
				if ((this._twp_StalaCena7 != value))
				{
					this.OnTwp_StalaCena7Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena7 = value;
					this.SendPropertyChanged("twp_StalaCena7");
					this.OnTwp_StalaCena7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena8", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena8
		{
			get
			{
				return this._twp_StalaCena8;
			}
			set
			{
				if ((this._twp_StalaCena8 != value))
				{
					this.OnTwp_StalaCena8Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena8 = value;
					this.SendPropertyChanged("twp_StalaCena8");
					this.OnTwp_StalaCena8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena9", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena9
		{
			get
			{
				return this._twp_StalaCena9;
			}
			set
			{
				if ((this._twp_StalaCena9 != value))
				{
					this.OnTwp_StalaCena9Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena9 = value;
					this.SendPropertyChanged("twp_StalaCena9");
					this.OnTwp_StalaCena9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_twp_StalaCena10", DbType="Bit")]
		public System.Nullable<bool> twp_StalaCena10
		{
			get
			{
				return this._twp_StalaCena10;
			}
			set
			{
				if ((this._twp_StalaCena10 != value))
				{
					this.OnTwp_StalaCena10Changing(value);
					this.SendPropertyChanging();
					this._twp_StalaCena10 = value;
					this.SendPropertyChanged("twp_StalaCena10");
					this.OnTwp_StalaCena10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw_Parametr", Storage="_sl_GrupaTw", ThisKey="twp_Grupa", OtherKey="grt_Id", IsForeignKey=true)]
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
						previousValue.tw_Parametrs.Remove(this);
					}
					this._sl_GrupaTw.Entity = value;
					if ((value != null))
					{
						value.tw_Parametrs.Add(this);
						this._twp_Grupa = value.grt_Id;
					}
					else
					{
						this._twp_Grupa = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_GrupaTw");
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
