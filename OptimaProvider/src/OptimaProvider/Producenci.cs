/*
 * Maps each row of CDN.Producenci to a Producenci object for LINQ to SQL. One backing field and
 * one property exist per column, and the ColumnAttribute carries the SQL type, nullability and key
 * settings. Loading fills the fields through Storage. Assignments made afterwards go through
 * setters that compare old and new values and, only when they differ, wrap the write in the
 * partial Changing and Changed hooks and the PropertyChanging and PropertyChanged events. A
 * DataContext can use the events to learn which objects to update on submit.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Producenci")]
	public partial class Producenci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This shared instance lets every Producenci object raise PropertyChanging without
		/// allocating. Its empty name does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Prd_PrdId;
		private string _Prd_Kod;
		private string _Prd_Nazwa;
		private string _Prd_URL;
		private int? _Prd_Logo;
		private int? _Prd_OpeZalId;
		private int? _Prd_StaZalId;
		/// <summary>
		/// These non-nullable DateTime fields start at DateTime.MinValue, which lies before the
		/// earliest value a SQL Server datetime column accepts. Prd_TS_Zal and Prd_TS_Mod therefore
		/// need real values before an insert.
		/// </summary>
		private System.DateTime _Prd_TS_Zal;
		private int? _Prd_OpeModId;
		private int? _Prd_StaModId;
		private System.DateTime _Prd_TS_Mod;
		#region Extensibility Method Definitions
		partial void OnPrd_PrdIdChanging(int value);
		partial void OnPrd_PrdIdChanged();
		partial void OnPrd_KodChanging(string value);
		partial void OnPrd_KodChanged();
		partial void OnPrd_NazwaChanging(string value);
		partial void OnPrd_NazwaChanged();
		partial void OnPrd_URLChanging(string value);
		partial void OnPrd_URLChanged();
		partial void OnPrd_LogoChanging(int? value);
		partial void OnPrd_LogoChanged();
		partial void OnPrd_OpeZalIdChanging(int? value);
		partial void OnPrd_OpeZalIdChanged();
		partial void OnPrd_StaZalIdChanging(int? value);
		partial void OnPrd_StaZalIdChanged();
		partial void OnPrd_TS_ZalChanging(System.DateTime value);
		partial void OnPrd_TS_ZalChanged();
		partial void OnPrd_OpeModIdChanging(int? value);
		partial void OnPrd_OpeModIdChanged();
		partial void OnPrd_StaModIdChanging(int? value);
		partial void OnPrd_StaModIdChanged();
		partial void OnPrd_TS_ModChanging(System.DateTime value);
		partial void OnPrd_TS_ModChanged();
		#endregion
		/// <summary>
		/// Nothing is initialised here, so Prd_Kod and Prd_Nazwa stay null and both timestamps stay
		/// at DateTime.MinValue until set.
		/// </summary>
		public Producenci()
{
		}

		/// <summary>
		/// The database assigns this identity key on insert. AutoSync.OnInsert copies it back into
		/// the object once the insert has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_PrdId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Prd_PrdId
		{
			get
			{
				return this._Prd_PrdId;
			}
			set
			{
				if ((this._Prd_PrdId != value))
				{
					this.OnPrd_PrdIdChanging(value);
					this.SendPropertyChanging();
					this._Prd_PrdId = value;
					this.SendPropertyChanged("Prd_PrdId");
					this.OnPrd_PrdIdChanged();
				}
			}
		}

		/// <summary>
		/// VarChar(40) NOT NULL with CanBeNull=false: a code longer than 40 characters, or null, is
		/// refused when the row is written, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_Kod", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string Prd_Kod
		{
			get
			{
				return this._Prd_Kod;
			}
			set
			{
				if ((this._Prd_Kod != value))
				{
					this.OnPrd_KodChanging(value);
					this.SendPropertyChanging();
					this._Prd_Kod = value;
					this.SendPropertyChanged("Prd_Kod");
					this.OnPrd_KodChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_Nazwa", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
		public string Prd_Nazwa
		{
			get
			{
				return this._Prd_Nazwa;
			}
			set
			{
				if ((this._Prd_Nazwa != value))
				{
					this.OnPrd_NazwaChanging(value);
					this.SendPropertyChanging();
					this._Prd_Nazwa = value;
					this.SendPropertyChanged("Prd_Nazwa");
					this.OnPrd_NazwaChanged();
				}
			}
		}

		/// <summary>
		/// Prd_URL may be null. Its 250-character limit, like Prd_Nazwa's, is applied by the
		/// column, not by the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_URL", DbType="VarChar(250)")]
		public string Prd_URL
		{
			get
			{
				return this._Prd_URL;
			}
			set
			{
				if ((this._Prd_URL != value))
				{
					this.OnPrd_URLChanging(value);
					this.SendPropertyChanging();
					this._Prd_URL = value;
					this.SendPropertyChanged("Prd_URL");
					this.OnPrd_URLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_Logo", DbType="Int")]
		public int? Prd_Logo
		{
			get
			{
				return this._Prd_Logo;
			}
			set
			{
				// For int? values, null compares unequal to any number, so replacing null with 0
				// raises both events.
				if ((this._Prd_Logo != value))
				{
					this.OnPrd_LogoChanging(value);
					this.SendPropertyChanging();
					this._Prd_Logo = value;
					this.SendPropertyChanged("Prd_Logo");
					this.OnPrd_LogoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_OpeZalId", DbType="Int")]
		public int? Prd_OpeZalId
		{
			get
			{
				return this._Prd_OpeZalId;
			}
			set
			{
				if ((this._Prd_OpeZalId != value))
				{
					this.OnPrd_OpeZalIdChanging(value);
					this.SendPropertyChanging();
					this._Prd_OpeZalId = value;
					this.SendPropertyChanged("Prd_OpeZalId");
					this.OnPrd_OpeZalIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_StaZalId", DbType="Int")]
		public int? Prd_StaZalId
		{
			get
			{
				return this._Prd_StaZalId;
			}
			set
			{
				if ((this._Prd_StaZalId != value))
				{
					this.OnPrd_StaZalIdChanging(value);
					this.SendPropertyChanging();
					this._Prd_StaZalId = value;
					this.SendPropertyChanged("Prd_StaZalId");
					this.OnPrd_StaZalIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_TS_Zal", DbType="DateTime NOT NULL")]
		public System.DateTime Prd_TS_Zal
		{
			get
			{
				return this._Prd_TS_Zal;
			}
			set
			{
				// DateTime inequality compares only ticks and ignores Kind. Assigning the same
				// instant with a different Kind raises no events and keeps the old Kind.
				if ((this._Prd_TS_Zal != value))
				{
					this.OnPrd_TS_ZalChanging(value);
					this.SendPropertyChanging();
					this._Prd_TS_Zal = value;
					this.SendPropertyChanged("Prd_TS_Zal");
					this.OnPrd_TS_ZalChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_OpeModId", DbType="Int")]
		public int? Prd_OpeModId
		{
			get
			{
				return this._Prd_OpeModId;
			}
			set
			{
				if ((this._Prd_OpeModId != value))
				{
					this.OnPrd_OpeModIdChanging(value);
					this.SendPropertyChanging();
					this._Prd_OpeModId = value;
					this.SendPropertyChanged("Prd_OpeModId");
					this.OnPrd_OpeModIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_StaModId", DbType="Int")]
		public int? Prd_StaModId
		{
			get
			{
				return this._Prd_StaModId;
			}
			set
			{
				if ((this._Prd_StaModId != value))
				{
					this.OnPrd_StaModIdChanging(value);
					this.SendPropertyChanging();
					this._Prd_StaModId = value;
					this.SendPropertyChanged("Prd_StaModId");
					this.OnPrd_StaModIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prd_TS_Mod", DbType="DateTime NOT NULL")]
		public System.DateTime Prd_TS_Mod
		{
			get
			{
				return this._Prd_TS_Mod;
			}
			set
			{
				if ((this._Prd_TS_Mod != value))
				{
					this.OnPrd_TS_ModChanging(value);
					this.SendPropertyChanging();
					this._Prd_TS_Mod = value;
					this.SendPropertyChanged("Prd_TS_Mod");
					this.OnPrd_TS_ModChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Any PropertyChanging subscriber receives the shared empty-name argument. When there is
		/// none, the event is null and nothing is called.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new arguments carrying the setter's property name, so listeners can
		/// tell which column changed.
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
