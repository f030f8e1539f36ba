/*
 * Maps rows of the dbo.adr__Ewid table to a LINQ to SQL entity whose properties each wrap one
 * private field. Every setter compares the incoming value with the stored one. Only when they
 * differ does it raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name, so a DataContext can capture the state before the first edit and then mark the
 * row modified. adr_Id is the key that identifies the row, and adr_Adres is filled by the database
 * rather than by this class.
 */
namespace SubiektProvider {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.adr__Ewid")]
	public class adr__Ewid : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// call, so no allocation happens per edit, but handlers cannot tell from it which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _adr_Id;
		
		private int _adr_IdObiektu;
		
		private int _adr_TypAdresu;
		
		private string _adr_Nazwa;
		
		private string _adr_NazwaPelna;
		
		private string _adr_Telefon;
		
		private string _adr_Faks;
		
		private string _adr_Ulica;
		
		private string _adr_NrDomu;
		
		private string _adr_NrLokalu;
		
		private string _adr_Adres;
		
		private string _adr_Kod;
		
		private string _adr_Miejscowosc;
		
		private System.Nullable<int> _adr_IdWojewodztwo;
		
		private System.Nullable<int> _adr_IdPanstwo;
		
		private string _adr_NIP;
		
		private string _adr_Poczta;
		
		private string _adr_Gmina;
		
		private string _adr_Powiat;
		
		private string _adr_Skrytka;
		
		private string _adr_Symbol;
		
		private System.Nullable<int> _adr_IdGminy;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to build objects from query results; until
		/// loaded or assigned, the int fields are 0, the nullable ones null and the strings null.
		/// </summary>
		public adr__Ewid() {
		}
		
		/// <summary>
		/// As the primary key, this value gives the entity its identity in the DataContext and
		/// picks the row for updates and deletes; it is not marked database-generated, so it must
		/// be assigned before the object is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int adr_Id {
			get {
				return this._adr_Id;
			}
			set {
				// When the value is unchanged, no events fire and nothing is marked dirty; for
				// example, setting 7 when the field already holds 7 is a no-op.
				if ((this._adr_Id != value)) {
					this.SendPropertyChanging();
					this._adr_Id = value;
					this.SendPropertyChanged("adr_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdObiektu", DbType="Int NOT NULL")]
		public int adr_IdObiektu {
			get {
				return this._adr_IdObiektu;
			}
			set {
				if ((this._adr_IdObiektu != value)) {
					this.SendPropertyChanging();
					this._adr_IdObiektu = value;
					this.SendPropertyChanged("adr_IdObiektu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_TypAdresu", DbType="Int NOT NULL")]
		public int adr_TypAdresu {
			get {
				return this._adr_TypAdresu;
			}
			set {
				if ((this._adr_TypAdresu != value)) {
					this.SendPropertyChanging();
					this._adr_TypAdresu = value;
					this.SendPropertyChanged("adr_TypAdresu");
				}
			}
		}
		
		/// <summary>
		/// The mapping records a 51-character, non-null column, but the setter itself checks
		/// neither length nor null; such values are only refused later by LINQ to SQL or the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Nazwa", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
		public string adr_Nazwa {
			get {
				return this._adr_Nazwa;
			}
			set {
				// The string != operator compares contents, so assigning a different string object
				// with the same characters counts as no change.
				if ((this._adr_Nazwa != value)) {
					this.SendPropertyChanging();
					this._adr_Nazwa = value;
					this.SendPropertyChanged("adr_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NazwaPelna", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string adr_NazwaPelna {
			get {
				return this._adr_NazwaPelna;
			}
			set {
				if ((this._adr_NazwaPelna != value)) {
					this.SendPropertyChanging();
					this._adr_NazwaPelna = value;
					this.SendPropertyChanged("adr_NazwaPelna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Telefon", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
		public string adr_Telefon {
			get {
				return this._adr_Telefon;
			}
			set {
				if ((this._adr_Telefon != value)) {
					this.SendPropertyChanging();
					this._adr_Telefon = value;
					this.SendPropertyChanged("adr_Telefon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Faks", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
		public string adr_Faks {
			get {
				return this._adr_Faks;
			}
			set {
				if ((this._adr_Faks != value)) {
					this.SendPropertyChanging();
					this._adr_Faks = value;
					this.SendPropertyChanged("adr_Faks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Ulica", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string adr_Ulica {
			get {
				return this._adr_Ulica;
			}
			set {
				if ((this._adr_Ulica != value)) {
					this.SendPropertyChanging();
					this._adr_Ulica = value;
					this.SendPropertyChanged("adr_Ulica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NrDomu", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adr_NrDomu {
			get {
				return this._adr_NrDomu;
			}
			set {
				if ((this._adr_NrDomu != value)) {
					this.SendPropertyChanging();
					this._adr_NrDomu = value;
					this.SendPropertyChanged("adr_NrDomu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NrLokalu", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adr_NrLokalu {
			get {
				return this._adr_NrLokalu;
			}
			set {
				if ((this._adr_NrLokalu != value)) {
					this.SendPropertyChanging();
					this._adr_NrLokalu = value;
					this.SendPropertyChanged("adr_NrLokalu");
				}
			}
		}
		
		/// <summary>
		/// Because this column is database-generated, LINQ to SQL leaves it out when inserting.
		/// AutoSync.Always makes it read the stored value back after each insert and update, and
		/// UpdateCheck.Never keeps it out of the optimistic concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Adres", AutoSync=AutoSync.Always, DbType="VarChar(82) NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string adr_Adres {
			get {
				return this._adr_Adres;
			}
			set {
				// The setter still raises change events, since LINQ to SQL fills this property
				// through the Storage field, not through the setter.
				if ((this._adr_Adres != value)) {
					this.SendPropertyChanging();
					this._adr_Adres = value;
					this.SendPropertyChanged("adr_Adres");
				}
			}
		}
		
		/// <summary>
		/// Like the other string columns, the 8-character limit lives only in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Kod", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string adr_Kod {
			get {
				return this._adr_Kod;
			}
			set {
				if ((this._adr_Kod != value)) {
					this.SendPropertyChanging();
					this._adr_Kod = value;
					this.SendPropertyChanged("adr_Kod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Miejscowosc", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adr_Miejscowosc {
			get {
				return this._adr_Miejscowosc;
			}
			set {
				if ((this._adr_Miejscowosc != value)) {
					this.SendPropertyChanging();
					this._adr_Miejscowosc = value;
					this.SendPropertyChanged("adr_Miejscowosc");
				}
			}
		}
		
		/// <summary>
		/// The column allows NULL, so the property is Nullable&lt;int&gt; and null means no stored
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdWojewodztwo", DbType="Int")]
		public System.Nullable<int> adr_IdWojewodztwo {
			get {
				return this._adr_IdWojewodztwo;
			}
			set {
				// Lifted != on Nullable<int> treats null and null as equal and null versus any
				// number as different; for example, going from null to 12 raises both events,
				// while null to null raises none.
				if ((this._adr_IdWojewodztwo != value)) {
					this.SendPropertyChanging();
					this._adr_IdWojewodztwo = value;
					this.SendPropertyChanged("adr_IdWojewodztwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdPanstwo", DbType="Int")]
		public System.Nullable<int> adr_IdPanstwo {
			get {
				return this._adr_IdPanstwo;
			}
			set {
				if ((this._adr_IdPanstwo != value)) {
					this.SendPropertyChanging();
					this._adr_IdPanstwo = value;
					this.SendPropertyChanged("adr_IdPanstwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_NIP", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string adr_NIP {
			get {
				return this._adr_NIP;
			}
			set {
				if ((this._adr_NIP != value)) {
					this.SendPropertyChanging();
					this._adr_NIP = value;
					this.SendPropertyChanged("adr_NIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Poczta", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adr_Poczta {
			get {
				return this._adr_Poczta;
			}
			set {
				if ((this._adr_Poczta != value)) {
					this.SendPropertyChanging();
					this._adr_Poczta = value;
					this.SendPropertyChanged("adr_Poczta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Gmina", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adr_Gmina {
			get {
				return this._adr_Gmina;
			}
			set {
				if ((this._adr_Gmina != value)) {
					this.SendPropertyChanging();
					this._adr_Gmina = value;
					this.SendPropertyChanged("adr_Gmina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Powiat", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adr_Powiat {
			get {
				return this._adr_Powiat;
			}
			set {
				if ((this._adr_Powiat != value)) {
					this.SendPropertyChanging();
					this._adr_Powiat = value;
					this.SendPropertyChanged("adr_Powiat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Skrytka", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adr_Skrytka {
			get {
				return this._adr_Skrytka;
			}
			set {
				if ((this._adr_Skrytka != value)) {
					this.SendPropertyChanging();
					this._adr_Skrytka = value;
					this.SendPropertyChanged("adr_Skrytka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string adr_Symbol {
			get {
				return this._adr_Symbol;
			}
			set {
				if ((this._adr_Symbol != value)) {
					this.SendPropertyChanging();
					this._adr_Symbol = value;
					this.SendPropertyChanged("adr_Symbol");
				}
			}
		}
		
		/// <summary>
		/// A nullable int column like adr_IdWojewodztwo; its setter compares nullables the same
		/// way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdGminy", DbType="Int")]
		public System.Nullable<int> adr_IdGminy {
			get {
				return this._adr_IdGminy;
			}
			set {
				if ((this._adr_IdGminy != value)) {
					this.SendPropertyChanging();
					this._adr_IdGminy = value;
					this.SendPropertyChanged("adr_IdGminy");
				}
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this entity subscribes here to learn that an edit is about to
		/// happen.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is updated, with the property's name, so bound views can refresh
		/// just that value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before the field is assigned, so that a tracking subscriber can still see the
		/// old value; virtual so a subclass can add its own behavior.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments on each call so the name of the
		/// changed property reaches the handlers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
