/*
 * Maps each row of the CDN.TwrGrupy table to a TwrGrupy object for LINQ to SQL, with one property
 * per column backed by the private field named in that column's Storage setting. Every setter
 * first compares the new value with the field. Only when they differ does it raise
 * PropertyChanging, store the value and then raise PropertyChanged with the property's name, which
 * lets a DataContext track edits. TwG_TwGID is the single key column; the database generates it
 * and LINQ to SQL reads it back after an insert. Rows loaded from the database are written
 * straight into the fields, so loading raises no events.
 */
namespace OptimaProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// Klasa TwrGrupy mapowana do tabeli CDN.TwrGrupy w bazie danych
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrGrupy")]
	public class TwrGrupy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event. It carries an empty
		/// property name, so handlers learn only that something on this object is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for TwG_TwGID. Through the Storage mapping, LINQ to SQL writes it directly
		/// when loading and again after insert, bypassing the setter and its events.
		/// </summary>
		private int _TwG_TwGID;
		
		private short _TwG_GIDTyp;
		
		private System.Nullable<int> _TwG_GIDFirma;
		
		private int _TwG_GIDNumer;
		
		private System.Nullable<short> _TwG_GIDLp;
		
		private short _TwG_GrOTyp;
		
		private System.Nullable<int> _TwG_GrOFirma;
		
		private int _TwG_GrONumer;
		
		private System.Nullable<short> _TwG_GrOLp;
		
		private string _TwG_Kod;
		
		private string _TwG_Nazwa;
		
		private System.Nullable<int> _TwG_CzasModyfikacji;
		
		private System.Nullable<int> _TwG_eSklepLp;

        public TwrGrupy()
        {
        }
		
		/// TwG_TwGID
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_TwGID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TwG_TwGID
		{
			get
			{
				return this._TwG_TwGID;
			}
			set
			{
				// Assigning the value already held does nothing: no events fire and a change
				// tracker sees no edit for this column.
				if ((this._TwG_TwGID != value))
				{
                    // The changing event fires before the field is overwritten so a tracker can
                    // still capture the old state. Swapping it with the assignment would expose
                    // the new value as the original.
                    this.SendPropertyChanging();
					this._TwG_TwGID = value;
                    this.SendPropertyChanged("TwG_TwGID");
				}
			}
		}
		
		/// TwG_GIDTyp
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDTyp", DbType="SmallInt NOT NULL")]
		public short TwG_GIDTyp
		{
			get
			{
				return this._TwG_GIDTyp;
			}
			set
			{
				if ((this._TwG_GIDTyp != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GIDTyp = value;
                    this.SendPropertyChanged("TwG_GIDTyp");
				}
			}
		}
		
		/// TwG_GIDFirma
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDFirma", DbType="Int")]
		public System.Nullable<int> TwG_GIDFirma
		{
			get
			{
				return this._TwG_GIDFirma;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal, while
				// null against 0, or 0 against null, counts as a change and raises both events.
				if ((this._TwG_GIDFirma != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GIDFirma = value;
                    this.SendPropertyChanged("TwG_GIDFirma");
				}
			}
		}
		
		/// TwG_GIDNumer
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDNumer", DbType="Int NOT NULL")]
		public int TwG_GIDNumer
		{
			get
			{
				return this._TwG_GIDNumer;
			}
			set
			{
				if ((this._TwG_GIDNumer != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GIDNumer = value;
                    this.SendPropertyChanged("TwG_GIDNumer");
				}
			}
		}
		
		/// TwG_GIDLp
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> TwG_GIDLp
		{
			get
			{
				return this._TwG_GIDLp;
			}
			set
			{
				if ((this._TwG_GIDLp != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GIDLp = value;
                    this.SendPropertyChanged("TwG_GIDLp");
				}
			}
		}
		
		/// TwG_GrOTyp
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOTyp", DbType="SmallInt NOT NULL")]
		public short TwG_GrOTyp
		{
			get
			{
				return this._TwG_GrOTyp;
			}
			set
			{
				if ((this._TwG_GrOTyp != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GrOTyp = value;
                    this.SendPropertyChanged("TwG_GrOTyp");
				}
			}
		}
		
		/// TwG_GrOFirma
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOFirma", DbType="Int")]
		public System.Nullable<int> TwG_GrOFirma
		{
			get
			{
				return this._TwG_GrOFirma;
			}
			set
			{
				if ((this._TwG_GrOFirma != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GrOFirma = value;
                    this.SendPropertyChanged("TwG_GrOFirma");
				}
			}
		}
		
		/// TwG_GrONumer
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrONumer", DbType="Int NOT NULL")]
		public int TwG_GrONumer
		{
			get
			{
				return this._TwG_GrONumer;
			}
			set
			{
				if ((this._TwG_GrONumer != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GrONumer = value;
                    this.SendPropertyChanged("TwG_GrONumer");
				}
			}
		}
		
		/// TwG_GrOLp
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOLp", DbType="SmallInt")]
		public System.Nullable<short> TwG_GrOLp
		{
			get
			{
				return this._TwG_GrOLp;
			}
			set
			{
				if ((this._TwG_GrOLp != value))
				{
                    this.SendPropertyChanging();
					this._TwG_GrOLp = value;
                    this.SendPropertyChanged("TwG_GrOLp");
				}
			}
		}
		
		/// TwG_Kod
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_Kod", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string TwG_Kod
		{
			get
			{
				return this._TwG_Kod;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises nothing. The setter accepts null and strings longer than the 40
				// characters of VarChar(40), for example a 41-character code, leaving both for the
				// database to deal with.
				if ((this._TwG_Kod != value))
				{
                    this.SendPropertyChanging();
					this._TwG_Kod = value;
                    this.SendPropertyChanged("TwG_Kod");
				}
			}
		}
		
		/// TwG_Nazwa
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_Nazwa", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string TwG_Nazwa
		{
			get
			{
				return this._TwG_Nazwa;
			}
			set
			{
				// Same rules as TwG_Kod, with a limit of 255 characters that the setter does not
				// check.
				if ((this._TwG_Nazwa != value))
				{
                    this.SendPropertyChanging();
					this._TwG_Nazwa = value;
                    this.SendPropertyChanged("TwG_Nazwa");
				}
			}
		}
		
		/// TwG_CzasModyfikacji
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> TwG_CzasModyfikacji
		{
			get
			{
				return this._TwG_CzasModyfikacji;
			}
			set
			{
				if ((this._TwG_CzasModyfikacji != value))
				{
                    this.SendPropertyChanging();
					this._TwG_CzasModyfikacji = value;
                    this.SendPropertyChanged("TwG_CzasModyfikacji");
				}
			}
		}
		
		/// TwG_eSklepLp
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_eSklepLp", DbType="Int")]
		public System.Nullable<int> TwG_eSklepLp
		{
			get
			{
				return this._TwG_eSklepLp;
			}
			set
			{
				if ((this._TwG_eSklepLp != value))
				{
                    this.SendPropertyChanging();
					this._TwG_eSklepLp = value;
                    this.SendPropertyChanged("TwG_eSklepLp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments. It is virtual so a derived
		/// class can run its own work before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and the check skips the call.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on each call because it must carry the
				// specific property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
