/*
 * Maps each row of CDN.FormyPlatnosci to a FormyPlatnosci object that LINQ to SQL can read, track
 * and write back. Columns live in private fields, and each property's ColumnAttribute names its
 * field through Storage, so rows loaded from the database fill the fields directly without running
 * the setters or their events. Edits made through the setters pass through a fixed order: the
 * partial Changing hook and PropertyChanging before the write, then PropertyChanged and the
 * partial Changed hook after it.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.FormyPlatnosci")]
	public partial class FormyPlatnosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This is static and created once, so every FormyPlatnosci instance raises
		/// PropertyChanging with the same object and the same empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _FPl_FPlId;
		private string _FPl_Nazwa;
		private short _FPl_Typ;
		private int? _FPl_BRaId;
		private short _FPl_Termin;
		private short _FPl_NieAktywny;
		private System.Nullable<System.DateTime> _FPl_TS_Export;
		private string _FPl_ImportAppId;
		private string _FPl_ImportRowId;
		private int? _FPl_XLID;
		private decimal _FPl_Rabat;
		#region Extensibility Method Definitions
		partial void OnFPl_FPlIdChanging(int value);
		partial void OnFPl_FPlIdChanged();
		partial void OnFPl_NazwaChanging(string value);
		partial void OnFPl_NazwaChanged();
		partial void OnFPl_TypChanging(short value);
		partial void OnFPl_TypChanged();
		partial void OnFPl_BRaIdChanging(int? value);
		partial void OnFPl_BRaIdChanged();
		partial void OnFPl_TerminChanging(short value);
		partial void OnFPl_TerminChanged();
		partial void OnFPl_NieAktywnyChanging(short value);
		partial void OnFPl_NieAktywnyChanged();
		partial void OnFPl_TS_ExportChanging(System.Nullable<System.DateTime> value);
		partial void OnFPl_TS_ExportChanged();
		partial void OnFPl_ImportAppIdChanging(string value);
		partial void OnFPl_ImportAppIdChanged();
		partial void OnFPl_ImportRowIdChanging(string value);
		partial void OnFPl_ImportRowIdChanged();
		partial void OnFPl_XLIDChanging(int? value);
		partial void OnFPl_XLIDChanged();
		partial void OnFPl_RabatChanging(decimal value);
		partial void OnFPl_RabatChanged();
		#endregion
		/// <summary>
		/// A new object starts with FPl_Nazwa, FPl_ImportAppId and FPl_ImportRowId null, numeric
		/// columns at zero, and FPl_TS_Export null. Of these, only FPl_Nazwa must be filled before
		/// insert, because it is the only NOT NULL text column.
		/// </summary>
		public FormyPlatnosci()
{
		}

		/// <summary>
		/// On a new object this key holds 0. After the insert is submitted, AutoSync.OnInsert
		/// replaces it with the identity the database assigned, and IsDbGenerated keeps the 0 out
		/// of the INSERT statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_FPlId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FPl_FPlId
		{
			get
			{
				return this._FPl_FPlId;
			}
			set
			{
				// Hooks and both events run only when the value actually differs, so re-assigning
				// the current key is silent.
				if ((this._FPl_FPlId != value))
				{
					this.OnFPl_FPlIdChanging(value);
					this.SendPropertyChanging();
					this._FPl_FPlId = value;
					this.SendPropertyChanged("FPl_FPlId");
					this.OnFPl_FPlIdChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column refuses null, but this setter accepts any
		/// string. The NOT NULL and 20-character limits apply when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_Nazwa", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string FPl_Nazwa
		{
			get
			{
				return this._FPl_Nazwa;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// source raises no events.
				if ((this._FPl_Nazwa != value))
				{
					this.OnFPl_NazwaChanging(value);
					this.SendPropertyChanging();
					this._FPl_Nazwa = value;
					this.SendPropertyChanged("FPl_Nazwa");
					this.OnFPl_NazwaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_Typ", DbType="SmallInt NOT NULL")]
		public short FPl_Typ
		{
			get
			{
				return this._FPl_Typ;
			}
			set
			{
				if ((this._FPl_Typ != value))
				{
					this.OnFPl_TypChanging(value);
					this.SendPropertyChanging();
					this._FPl_Typ = value;
					this.SendPropertyChanged("FPl_Typ");
					this.OnFPl_TypChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_BRaId", DbType="Int")]
		public int? FPl_BRaId
		{
			get
			{
				return this._FPl_BRaId;
			}
			set
			{
				if ((this._FPl_BRaId != value))
				{
					this.OnFPl_BRaIdChanging(value);
					this.SendPropertyChanging();
					this._FPl_BRaId = value;
					this.SendPropertyChanged("FPl_BRaId");
					this.OnFPl_BRaIdChanged();
				}
			}
		}

		/// <summary>
		/// SmallInt and short share the range -32768 to 32767, so every short value fits this
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_Termin", DbType="SmallInt NOT NULL")]
		public short FPl_Termin
		{
			get
			{
				return this._FPl_Termin;
			}
			set
			{
				if ((this._FPl_Termin != value))
				{
					this.OnFPl_TerminChanging(value);
					this.SendPropertyChanging();
					this._FPl_Termin = value;
					this.SendPropertyChanged("FPl_Termin");
					this.OnFPl_TerminChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_NieAktywny", DbType="SmallInt NOT NULL")]
		public short FPl_NieAktywny
		{
			get
			{
				return this._FPl_NieAktywny;
			}
			set
			{
				if ((this._FPl_NieAktywny != value))
				{
					this.OnFPl_NieAktywnyChanging(value);
					this.SendPropertyChanging();
					this._FPl_NieAktywny = value;
					this.SendPropertyChanged("FPl_NieAktywny");
					this.OnFPl_NieAktywnyChanged();
				}
			}
		}

		/// <summary>
		/// The nullable DateTime compares null as unequal to any date and equal to null. Setting
		/// null over null raises nothing, while setting a date over null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_TS_Export", DbType="DateTime")]
		public System.Nullable<System.DateTime> FPl_TS_Export
		{
			get
			{
				return this._FPl_TS_Export;
			}
			set
			{
				if ((this._FPl_TS_Export != value))
				{
					this.OnFPl_TS_ExportChanging(value);
					this.SendPropertyChanging();
					this._FPl_TS_Export = value;
					this.SendPropertyChanged("FPl_TS_Export");
					this.OnFPl_TS_ExportChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(5) and the following VarChar(36) column both allow null. The setters do not
		/// check length, so longer strings are refused only when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_ImportAppId", DbType="VarChar(5)")]
		public string FPl_ImportAppId
		{
			get
			{
				return this._FPl_ImportAppId;
			}
			set
			{
				if ((this._FPl_ImportAppId != value))
				{
					this.OnFPl_ImportAppIdChanging(value);
					this.SendPropertyChanging();
					this._FPl_ImportAppId = value;
					this.SendPropertyChanged("FPl_ImportAppId");
					this.OnFPl_ImportAppIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_ImportRowId", DbType="VarChar(36)")]
		public string FPl_ImportRowId
		{
			get
			{
				return this._FPl_ImportRowId;
			}
			set
			{
				if ((this._FPl_ImportRowId != value))
				{
					this.OnFPl_ImportRowIdChanging(value);
					this.SendPropertyChanging();
					this._FPl_ImportRowId = value;
					this.SendPropertyChanged("FPl_ImportRowId");
					this.OnFPl_ImportRowIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_XLID", DbType="Int")]
		public int? FPl_XLID
		{
			get
			{
				return this._FPl_XLID;
			}
			set
			{
				if ((this._FPl_XLID != value))
				{
					this.OnFPl_XLIDChanging(value);
					this.SendPropertyChanging();
					this._FPl_XLID = value;
					this.SendPropertyChanged("FPl_XLID");
					this.OnFPl_XLIDChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(5,2) keeps values between -999.99 and 999.99 with two decimals, so 5.125 returns
		/// as a two-decimal value after a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FPl_Rabat", DbType="Decimal(5,2) NOT NULL")]
		public decimal FPl_Rabat
		{
			get
			{
				return this._FPl_Rabat;
			}
			set
			{
				if ((this._FPl_Rabat != value))
				{
					this.OnFPl_RabatChanging(value);
					this.SendPropertyChanging();
					this._FPl_Rabat = value;
					this.SendPropertyChanged("FPl_Rabat");
					this.OnFPl_RabatChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscriber the event is null and the call is skipped. This method is virtual, so
		/// a subclass can override how the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name given by each setter is passed through unchanged. It must match the property
		/// name for bound listeners to update the right value.
		/// </summary>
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
