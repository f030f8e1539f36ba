/*
 * Maps each row of the CDN.DefCeny table onto a DefCeny object for LINQ to SQL, with one property
 * per column and the column's SQL type declared in its ColumnAttribute. Every setter runs the same
 * sequence: it does nothing if the value is unchanged; otherwise it calls the partial Changing
 * hook, raises PropertyChanging, stores the field, raises PropertyChanged with the property name,
 * and calls the partial Changed hook. The events let a DataContext or a bound view follow edits.
 * The partial hooks let another part of this partial class validate or react without touching the
 * mapping.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.DefCeny")]
	public partial class DefCeny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument object is reused for every PropertyChanging event from every
		/// instance, so raising the event allocates nothing. Its empty property name tells
		/// listeners only that some column is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _DfC_DfCId;
		private int _DfC_Lp;
		private string _DfC_Nazwa;
		private byte _DfC_Aktualizacja;
		private decimal _DfC_Marza;
		private decimal _DfC_Zaokraglenie;
		private decimal _DfC_Offset;
		private string _DfC_Waluta;
		private byte _DfC_Typ;
		private short? _DfC_Nieaktywna;
		private int? _DfC_XL_Lp;
		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of this partial class gives these hooks a body, calls to them do
		/// nothing, and a setter costs only its comparison and the two events.
		/// </summary>
		partial void OnDfC_DfCIdChanging(int value);
		partial void OnDfC_DfCIdChanged();
		partial void OnDfC_LpChanging(int value);
		partial void OnDfC_LpChanged();
		partial void OnDfC_NazwaChanging(string value);
		partial void OnDfC_NazwaChanged();
		partial void OnDfC_AktualizacjaChanging(byte value);
		partial void OnDfC_AktualizacjaChanged();
		partial void OnDfC_MarzaChanging(decimal value);
		partial void OnDfC_MarzaChanged();
		partial void OnDfC_ZaokraglenieChanging(decimal value);
		partial void OnDfC_ZaokraglenieChanged();
		partial void OnDfC_OffsetChanging(decimal value);
		partial void OnDfC_OffsetChanged();
		partial void OnDfC_WalutaChanging(string value);
		partial void OnDfC_WalutaChanged();
		partial void OnDfC_TypChanging(byte value);
		partial void OnDfC_TypChanged();
		partial void OnDfC_NieaktywnaChanging(short? value);
		partial void OnDfC_NieaktywnaChanged();
		partial void OnDfC_XL_LpChanging(int? value);
		partial void OnDfC_XL_LpChanged();
		#endregion
		/// <summary>
		/// Every field keeps its default, so DfC_Nazwa and DfC_Waluta are null until set even
		/// though their columns are NOT NULL. Both need values before the object is inserted.
		/// </summary>
		public DefCeny()
{
		}

		/// <summary>
		/// The database generates this key. IsDbGenerated keeps LINQ to SQL from sending it on
		/// insert, and AutoSync.OnInsert copies the new identity back into this object after the
		/// insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_DfCId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DfC_DfCId
		{
			get
			{
				return this._DfC_DfCId;
			}
			set
			{
				// The inequality test suppresses hooks and events when the value is already held,
				// e.g. assigning 5 over 5, so change tracking is left untouched.
				if ((this._DfC_DfCId != value))
				{
					this.OnDfC_DfCIdChanging(value);
					// This is raised before the field is written, so a listener can still read the
					// old value, for example to keep an original copy for change tracking.
					this.SendPropertyChanging();
					this._DfC_DfCId = value;
					this.SendPropertyChanged("DfC_DfCId");
					this.OnDfC_DfCIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Lp", DbType="Int NOT NULL")]
		public int DfC_Lp
		{
			get
			{
				return this._DfC_Lp;
			}
			set
			{
				if ((this._DfC_Lp != value))
				{
					this.OnDfC_LpChanging(value);
					this.SendPropertyChanging();
					this._DfC_Lp = value;
					this.SendPropertyChanged("DfC_Lp");
					this.OnDfC_LpChanged();
				}
			}
		}

		/// <summary>
		/// The setter itself does not test for null or length. Null is refused only by the NOT NULL
		/// column when the row is written, and text longer than 20 characters does not fit
		/// VarChar(20).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Nazwa", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string DfC_Nazwa
		{
			get
			{
				return this._DfC_Nazwa;
			}
			set
			{
				if ((this._DfC_Nazwa != value))
				{
					this.OnDfC_NazwaChanging(value);
					this.SendPropertyChanging();
					this._DfC_Nazwa = value;
					this.SendPropertyChanged("DfC_Nazwa");
					this.OnDfC_NazwaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Aktualizacja", DbType="TinyInt NOT NULL")]
		public byte DfC_Aktualizacja
		{
			get
			{
				return this._DfC_Aktualizacja;
			}
			set
			{
				if ((this._DfC_Aktualizacja != value))
				{
					this.OnDfC_AktualizacjaChanging(value);
					this.SendPropertyChanging();
					this._DfC_Aktualizacja = value;
					this.SendPropertyChanged("DfC_Aktualizacja");
					this.OnDfC_AktualizacjaChanged();
				}
			}
		}

		/// <summary>
		/// Decimal(5,2) holds five digits, two of them after the point, so stored values lie
		/// between -999.99 and 999.99. A value such as 12.345 comes back with only two decimals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Marza", DbType="Decimal(5,2) NOT NULL")]
		public decimal DfC_Marza
		{
			get
			{
				return this._DfC_Marza;
			}
			set
			{
				if ((this._DfC_Marza != value))
				{
					this.OnDfC_MarzaChanging(value);
					this.SendPropertyChanging();
					this._DfC_Marza = value;
					this.SendPropertyChanged("DfC_Marza");
					this.OnDfC_MarzaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Zaokraglenie", DbType="Decimal(5,2) NOT NULL")]
		public decimal DfC_Zaokraglenie
		{
			get
			{
				return this._DfC_Zaokraglenie;
			}
			set
			{
				if ((this._DfC_Zaokraglenie != value))
				{
					this.OnDfC_ZaokraglenieChanging(value);
					this.SendPropertyChanging();
					this._DfC_Zaokraglenie = value;
					this.SendPropertyChanged("DfC_Zaokraglenie");
					this.OnDfC_ZaokraglenieChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Offset", DbType="Decimal(5,2) NOT NULL")]
		public decimal DfC_Offset
		{
			get
			{
				return this._DfC_Offset;
			}
			set
			{
				if ((this._DfC_Offset != value))
				{
					this.OnDfC_OffsetChanging(value);
					this.SendPropertyChanging();
					this._DfC_Offset = value;
					this.SendPropertyChanged("DfC_Offset");
					this.OnDfC_OffsetChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Waluta", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string DfC_Waluta
		{
			get
			{
				return this._DfC_Waluta;
			}
			set
			{
				if ((this._DfC_Waluta != value))
				{
					this.OnDfC_WalutaChanging(value);
					this.SendPropertyChanging();
					this._DfC_Waluta = value;
					this.SendPropertyChanged("DfC_Waluta");
					this.OnDfC_WalutaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Typ", DbType="TinyInt NOT NULL")]
		public byte DfC_Typ
		{
			get
			{
				return this._DfC_Typ;
			}
			set
			{
				if ((this._DfC_Typ != value))
				{
					this.OnDfC_TypChanging(value);
					this.SendPropertyChanging();
					this._DfC_Typ = value;
					this.SendPropertyChanged("DfC_Typ");
					this.OnDfC_TypChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_Nieaktywna", DbType="SmallInt")]
		public short? DfC_Nieaktywna
		{
			get
			{
				return this._DfC_Nieaktywna;
			}
			set
			{
				// For nullable values, null compares unequal to any number and equal to null.
				// Changing null to 3 raises the events; assigning null over null does not.
				if ((this._DfC_Nieaktywna != value))
				{
					this.OnDfC_NieaktywnaChanging(value);
					this.SendPropertyChanging();
					this._DfC_Nieaktywna = value;
					this.SendPropertyChanged("DfC_Nieaktywna");
					this.OnDfC_NieaktywnaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DfC_XL_Lp", DbType="Int")]
		public int? DfC_XL_Lp
		{
			get
			{
				return this._DfC_XL_Lp;
			}
			set
			{
				if ((this._DfC_XL_Lp != value))
				{
					this.OnDfC_XL_LpChanging(value);
					this.SendPropertyChanging();
					this._DfC_XL_Lp = value;
					this.SendPropertyChanged("DfC_XL_Lp");
					this.OnDfC_XL_LpChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is virtual so a derived class can change how the notification is raised. With no
		/// subscriber the event field is null and nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call, carrying the name passed by the
		/// setter. That name must match the property exactly for bound listeners to refresh the
		/// right value.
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
