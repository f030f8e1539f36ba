/*
 * Maps three SQL Server objects onto LINQ to SQL entity classes: a price-level view, a warehouse
 * table and a contractor-group table. Each column property has a private field, named by its
 * Storage attribute, that the data context fills directly when it loads rows; the property setters
 * are the path user code takes. The two table classes raise PropertyChanging before and
 * PropertyChanged after each real value change, which LINQ to SQL's change tracking relies on.
 * Their EntitySet collections link child rows through the key pairs named in the Association
 * attributes, and the attach and detach callbacks keep each child's back-reference in step with
 * the collection.
 */
namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The class declares no primary key and raises no change events, so rows can be queried, but a
	/// DataContext cannot insert, update or delete them through this table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPoziomyCen")]
	public class vwPoziomyCen
	{
		
		/// <summary>
		/// Nullable because the mapped column is plain "Int" without NOT NULL, so the view may
		/// return NULL here.
		/// </summary>
		private System.Nullable<int> _IDENT;
		
		private string _NAZWA;
		
		public vwPoziomyCen()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDENT", DbType="Int")]
		public System.Nullable<int> IDENT
		{
			get
			{
				return this._IDENT;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null compared with null counts as equal, so
				// assigning null over null leaves the field untouched.
				if ((this._IDENT != value))
				{
					this._IDENT = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column to the mapping; the setter itself accepts
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAZWA", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string NAZWA
		{
			get
			{
				return this._NAZWA;
			}
			set
			{
				if ((this._NAZWA != value))
				{
					this._NAZWA = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_Magazyn")]
	public partial class sl_Magazyn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is shared by every sl_Magazyn and every
		/// property, so PropertyChanging listeners cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _mag_Id;
		
		private string _mag_Symbol;
		
		private string _mag_Nazwa;
		
		private int _mag_Status;
		
		private string _mag_Opis;
		
		private string _mag_Analityka;
		
		private bool _mag_Glowny;
		
		private bool _mag_POS;
		
		/// <summary>
		/// Holds the tw_Stan rows whose st_MagId equals this warehouse's mag_Id, per the
		/// association on tw_Stans.
		/// </summary>
		private EntitySet<tw_Stan> _tw_Stans;
		
		private EntitySet<pd_Uzytkownik> _pd_Uzytkowniks;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial methods without an implementing declaration are removed together with their
		/// calls, so these hooks do nothing unless another part of sl_Magazyn implements them.
		/// </summary>
		partial void OnCreated();
		partial void Onmag_IdChanging(int value);
		partial void Onmag_IdChanged();
		partial void Onmag_SymbolChanging(string value);
		partial void Onmag_SymbolChanged();
		partial void Onmag_NazwaChanging(string value);
		partial void Onmag_NazwaChanged();
		partial void Onmag_StatusChanging(int value);
		partial void Onmag_StatusChanged();
		partial void Onmag_OpisChanging(string value);
		partial void Onmag_OpisChanged();
		partial void Onmag_AnalitykaChanging(string value);
		partial void Onmag_AnalitykaChanged();
		partial void Onmag_GlownyChanging(bool value);
		partial void Onmag_GlownyChanged();
		partial void Onmag_POSChanging(bool value);
		partial void Onmag_POSChanged();
		#endregion
		
		public sl_Magazyn()
		{
			// Both sets are created before OnCreated runs, so an OnCreated implementation can
			// already use them; the EntitySet calls the attach or detach callback each time an
			// entity is added or removed.
			this._tw_Stans = new EntitySet<tw_Stan>(new Action<tw_Stan>(this.attach_tw_Stans), new Action<tw_Stan>(this.detach_tw_Stans));
			this._pd_Uzytkowniks = new EntitySet<pd_Uzytkownik>(new Action<pd_Uzytkownik>(this.attach_pd_Uzytkowniks), new Action<pd_Uzytkownik>(this.detach_pd_Uzytkowniks));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key of the warehouse and the ThisKey of both associations below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int mag_Id
		{
			get
			{
				return this._mag_Id;
			}
			set
			{
				// Only a real change goes on: setting mag_Id from 5 to 5 raises nothing, while 5
				// to 7 runs the hook, both events and the changed hook in turn.
				if ((this._mag_Id != value))
				{
					this.Onmag_IdChanging(value);
					// Raised before the field is written so a listener still sees the old value.
					this.SendPropertyChanging();
					this._mag_Id = value;
					this.SendPropertyChanged("mag_Id");
					this.Onmag_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// The VarChar(3) length is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Symbol", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string mag_Symbol
		{
			get
			{
				return this._mag_Symbol;
			}
			set
			{
				if ((this._mag_Symbol != value))
				{
					this.Onmag_SymbolChanging(value);
					this.SendPropertyChanging();
					this._mag_Symbol = value;
					this.SendPropertyChanged("mag_Symbol");
					this.Onmag_SymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string mag_Nazwa
		{
			get
			{
				return this._mag_Nazwa;
			}
			set
			{
				if ((this._mag_Nazwa != value))
				{
					this.Onmag_NazwaChanging(value);
					this.SendPropertyChanging();
					this._mag_Nazwa = value;
					this.SendPropertyChanged("mag_Nazwa");
					this.Onmag_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Status", DbType="Int NOT NULL")]
		public int mag_Status
		{
			get
			{
				return this._mag_Status;
			}
			set
			{
				if ((this._mag_Status != value))
				{
					this.Onmag_StatusChanging(value);
					this.SendPropertyChanging();
					this._mag_Status = value;
					this.SendPropertyChanged("mag_Status");
					this.Onmag_StatusChanged();
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false here, so null is an accepted value for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Opis", DbType="VarChar(255)")]
		public string mag_Opis
		{
			get
			{
				return this._mag_Opis;
			}
			set
			{
				if ((this._mag_Opis != value))
				{
					this.Onmag_OpisChanging(value);
					this.SendPropertyChanging();
					this._mag_Opis = value;
					this.SendPropertyChanged("mag_Opis");
					this.Onmag_OpisChanged();
				}
			}
		}
		
		/// <summary>
		/// Same change sequence as mag_Id; the VarChar(5) limit is likewise not checked by the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Analityka", DbType="VarChar(5)")]
		public string mag_Analityka
		{
			get
			{
				return this._mag_Analityka;
			}
			set
			{
				if ((this._mag_Analityka != value))
				{
					this.Onmag_AnalitykaChanging(value);
					this.SendPropertyChanging();
					this._mag_Analityka = value;
					this.SendPropertyChanged("mag_Analityka");
					this.Onmag_AnalitykaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_Glowny", DbType="Bit NOT NULL")]
		public bool mag_Glowny
		{
			get
			{
				return this._mag_Glowny;
			}
			set
			{
				if ((this._mag_Glowny != value))
				{
					this.Onmag_GlownyChanging(value);
					this.SendPropertyChanging();
					this._mag_Glowny = value;
					this.SendPropertyChanged("mag_Glowny");
					this.Onmag_GlownyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mag_POS", DbType="Bit NOT NULL")]
		public bool mag_POS
		{
			get
			{
				return this._mag_POS;
			}
			set
			{
				if ((this._mag_POS != value))
				{
					this.Onmag_POSChanging(value);
					this.SendPropertyChanging();
					this._mag_POS = value;
					this.SendPropertyChanged("mag_POS");
					this.Onmag_POSChanged();
				}
			}
		}
		
		/// <summary>
		/// Links each warehouse to the tw_Stan rows whose st_MagId equals mag_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Magazyn_tw_Stan", Storage="_tw_Stans", ThisKey="mag_Id", OtherKey="st_MagId")]
		public EntitySet<tw_Stan> tw_Stans
		{
			get
			{
				return this._tw_Stans;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor stay in
				// place.
				this._tw_Stans.Assign(value);
			}
		}
		
		/// <summary>
		/// Links each warehouse to the pd_Uzytkownik rows whose uz_IdMagazynu equals mag_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Magazyn_pd_Uzytkownik", Storage="_pd_Uzytkowniks", ThisKey="mag_Id", OtherKey="uz_IdMagazynu")]
		public EntitySet<pd_Uzytkownik> pd_Uzytkowniks
		{
			get
			{
				return this._pd_Uzytkowniks;
			}
			set
			{
				this._pd_Uzytkowniks.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can change how notifications are raised; with no subscribers
		/// nothing is sent.
		/// </summary>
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
				// Unlike the changing event, a new argument object carrying the property name is
				// made for each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Marks this warehouse as changing first, then points the added child's sl_Magazyn at this
		/// instance.
		/// </summary>
		private void attach_tw_Stans(tw_Stan entity)
		{
			this.SendPropertyChanging();
			entity.sl_Magazyn = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set; the child's sl_Magazyn is set to null after the
		/// changing notification.
		/// </summary>
		private void detach_tw_Stans(tw_Stan entity)
		{
			this.SendPropertyChanging();
			entity.sl_Magazyn = null;
		}
		
		/// <summary>
		/// Same pattern as attach_tw_Stans, for pd_Uzytkownik children of this warehouse.
		/// </summary>
		private void attach_pd_Uzytkowniks(pd_Uzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.sl_Magazyn = this;
		}
		
		private void detach_pd_Uzytkowniks(pd_Uzytkownik entity)
		{
			this.SendPropertyChanging();
			entity.sl_Magazyn = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_GrupaKh")]
	public partial class sl_GrupaKh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument, as in sl_Magazyn.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _grk_Id;
		
		private string _grk_Nazwa;
		
		/// <summary>
		/// Holds the kh__Kontrahent rows whose kh_IdGrupa equals this group's grk_Id.
		/// </summary>
		private EntitySet<kh__Kontrahent> _kh__Kontrahents;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void Ongrk_IdChanging(int value);
		partial void Ongrk_IdChanged();
		partial void Ongrk_NazwaChanging(string value);
		partial void Ongrk_NazwaChanged();
		#endregion
		
		/// <summary>
		/// Wires the attach and detach callbacks before the OnCreated hook runs.
		/// </summary>
		public sl_GrupaKh()
		{
			this._kh__Kontrahents = new EntitySet<kh__Kontrahent>(new Action<kh__Kontrahent>(this.attach_kh__Kontrahents), new Action<kh__Kontrahent>(this.detach_kh__Kontrahents));
			OnCreated();
		}
		
		/// <summary>
		/// Primary key of the group and the ThisKey of the kh__Kontrahents association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grk_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int grk_Id
		{
			get
			{
				return this._grk_Id;
			}
			set
			{
				// Equal values skip both hooks and both events.
				if ((this._grk_Id != value))
				{
					this.Ongrk_IdChanging(value);
					this.SendPropertyChanging();
					this._grk_Id = value;
					this.SendPropertyChanged("grk_Id");
					this.Ongrk_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// The NOT NULL rule lives in the mapping only; the setter does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grk_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string grk_Nazwa
		{
			get
			{
				return this._grk_Nazwa;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string with different
				// identity changes nothing.
				if ((this._grk_Nazwa != value))
				{
					this.Ongrk_NazwaChanging(value);
					this.SendPropertyChanging();
					this._grk_Nazwa = value;
					this.SendPropertyChanged("grk_Nazwa");
					this.Ongrk_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaKh_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="grk_Id", OtherKey="kh_IdGrupa")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get
			{
				return this._kh__Kontrahents;
			}
			// Assign keeps the EntitySet made in the constructor and only replaces its members.
			set
			{
				this._kh__Kontrahents.Assign(value);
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
		
		/// <summary>
		/// Raises the changing event on the group, then sets the contractor's sl_GrupaKh to this
		/// group.
		/// </summary>
		private void attach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaKh = this;
		}
		
		/// <summary>
		/// Clears the contractor's sl_GrupaKh after raising the changing event on the group.
		/// </summary>
		private void detach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaKh = null;
		}
	}
}
#pragma warning restore 1591
