/*
 * Maps one row of the CDN.DokDefinicje table to a LINQ to SQL entity whose properties write to
 * private backing fields named in each column's Storage setting. Every setter does the same three
 * steps: it compares the new value to the stored one, raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property name. A DataContext can use these two events to
 * track changes instead of keeping a copy of every loaded row. Two columns are filled by the
 * database and read back after it writes them.
 */
namespace OptimaProvider {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// No column is marked IsVersion, so in LINQ to SQL every column without UpdateCheck.Never
	/// takes part in the optimistic concurrency check on update and delete.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.DokDefinicje")]
	public class DokDefinicje : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One static instance is shared by every PropertyChanging raise on every entity, so
		/// setters do not allocate for it, and it does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DDf_DDfID;
		
		private int _DDf_Klasa;
		
		private string _DDf_Symbol;
		
		private string _DDf_Nazwa;
		
		private byte _DDf_Nieaktywna;
		
		private string _DDf_Numeracja;
		
		private byte _DDf_SeriaOperatora;
		
		private int _DDf_KierunekOrg;
		
		private System.Nullable<int> _DDf_PowDDfID;
		
		private string _DDf_PowSeria;
		
		private System.Nullable<int> _DDf_KatalogObdId;
		
		private System.Nullable<System.DateTime> _DDf_TS_Export;
		
		private string _DDf_ImportAppId;
		
		private string _DDf_ImportRowId;
		
		private System.Nullable<int> _DDf_ImportSchematID;
		
		private System.Nullable<int> _DDf_OpeZalID;
		
		private System.Nullable<int> _DDf_StaZalId;
		
		private System.DateTime _DDf_TS_Zal;
		
		private System.Nullable<int> _DDf_OpeModID;
		
		private System.Nullable<int> _DDf_StaModId;
		
		private System.DateTime _DDf_TS_Mod;
		
		public DokDefinicje() {
		}
		
		/// <summary>
		/// Identity primary key: IsDbGenerated leaves it out of the INSERT, and AutoSync.OnInsert
		/// reads the generated value back into this field after SubmitChanges. A value set on a new
		/// object before insert is therefore replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_DDfID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DDf_DDfID {
			get {
				return this._DDf_DDfID;
			}
			// Setting the same value again raises no events, so the change tracker does not mark
			// the entity as modified.
			set {
				if ((this._DDf_DDfID != value)) {
					// PropertyChanging is raised before the field changes, so a listener still
					// sees the old value at that point.
					this.SendPropertyChanging();
					this._DDf_DDfID = value;
					this.SendPropertyChanged("DDf_DDfID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_Klasa", DbType="Int NOT NULL")]
		public int DDf_Klasa {
			get {
				return this._DDf_Klasa;
			}
			set {
				if ((this._DDf_Klasa != value)) {
					this.SendPropertyChanging();
					this._DDf_Klasa = value;
					this.SendPropertyChanged("DDf_Klasa");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length or null, although the column allows at most 5
		/// characters and no null; the database applies those rules only when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_Symbol", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string DDf_Symbol {
			get {
				return this._DDf_Symbol;
			}
			set {
				if ((this._DDf_Symbol != value)) {
					this.SendPropertyChanging();
					this._DDf_Symbol = value;
					this.SendPropertyChanged("DDf_Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_Nazwa", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string DDf_Nazwa {
			get {
				return this._DDf_Nazwa;
			}
			set {
				if ((this._DDf_Nazwa != value)) {
					this.SendPropertyChanging();
					this._DDf_Nazwa = value;
					this.SendPropertyChanged("DDf_Nazwa");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_Nieaktywna", DbType="TinyInt NOT NULL")]
		public byte DDf_Nieaktywna {
			get {
				return this._DDf_Nieaktywna;
			}
			set {
				if ((this._DDf_Nieaktywna != value)) {
					this.SendPropertyChanging();
					this._DDf_Nieaktywna = value;
					this.SendPropertyChanged("DDf_Nieaktywna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_Numeracja", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DDf_Numeracja {
			get {
				return this._DDf_Numeracja;
			}
			set {
				if ((this._DDf_Numeracja != value)) {
					this.SendPropertyChanging();
					this._DDf_Numeracja = value;
					this.SendPropertyChanged("DDf_Numeracja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_SeriaOperatora", DbType="TinyInt NOT NULL")]
		public byte DDf_SeriaOperatora {
			get {
				return this._DDf_SeriaOperatora;
			}
			set {
				if ((this._DDf_SeriaOperatora != value)) {
					this.SendPropertyChanging();
					this._DDf_SeriaOperatora = value;
					this.SendPropertyChanged("DDf_SeriaOperatora");
				}
			}
		}
		
		/// <summary>
		/// Also generated by the database, but AutoSync.Always reads it back after every insert and
		/// update, so a local assignment lasts only until the next SubmitChanges. UpdateCheck.Never
		/// keeps it out of the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_KierunekOrg", AutoSync=AutoSync.Always, DbType="Int NOT NULL", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int DDf_KierunekOrg {
			get {
				return this._DDf_KierunekOrg;
			}
			set {
				if ((this._DDf_KierunekOrg != value)) {
					this.SendPropertyChanging();
					this._DDf_KierunekOrg = value;
					this.SendPropertyChanged("DDf_KierunekOrg");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on Nullable&lt;int&gt; treats two nulls as equal and null versus any
		/// number as different. For example, going from null to 5 raises both events, while going
		/// from null to null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_PowDDfID", DbType="Int")]
		public System.Nullable<int> DDf_PowDDfID {
			get {
				return this._DDf_PowDDfID;
			}
			set {
				if ((this._DDf_PowDDfID != value)) {
					this.SendPropertyChanging();
					this._DDf_PowDDfID = value;
					this.SendPropertyChanged("DDf_PowDDfID");
				}
			}
		}
		
		/// <summary>
		/// String != compares content, not references, so assigning an equal string held in another
		/// instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_PowSeria", DbType="NVarChar(5)")]
		public string DDf_PowSeria {
			get {
				return this._DDf_PowSeria;
			}
			set {
				if ((this._DDf_PowSeria != value)) {
					this.SendPropertyChanging();
					this._DDf_PowSeria = value;
					this.SendPropertyChanged("DDf_PowSeria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_KatalogObdId", DbType="Int")]
		public System.Nullable<int> DDf_KatalogObdId {
			get {
				return this._DDf_KatalogObdId;
			}
			set {
				if ((this._DDf_KatalogObdId != value)) {
					this.SendPropertyChanging();
					this._DDf_KatalogObdId = value;
					this.SendPropertyChanged("DDf_KatalogObdId");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime, unlike the two NOT NULL timestamp columns below, so null is a valid
		/// stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_TS_Export", DbType="DateTime")]
		public System.Nullable<System.DateTime> DDf_TS_Export {
			get {
				return this._DDf_TS_Export;
			}
			set {
				if ((this._DDf_TS_Export != value)) {
					this.SendPropertyChanging();
					this._DDf_TS_Export = value;
					this.SendPropertyChanged("DDf_TS_Export");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_ImportAppId", DbType="VarChar(5)")]
		public string DDf_ImportAppId {
			get {
				return this._DDf_ImportAppId;
			}
			set {
				if ((this._DDf_ImportAppId != value)) {
					this.SendPropertyChanging();
					this._DDf_ImportAppId = value;
					this.SendPropertyChanged("DDf_ImportAppId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_ImportRowId", DbType="VarChar(36)")]
		public string DDf_ImportRowId {
			get {
				return this._DDf_ImportRowId;
			}
			set {
				if ((this._DDf_ImportRowId != value)) {
					this.SendPropertyChanging();
					this._DDf_ImportRowId = value;
					this.SendPropertyChanged("DDf_ImportRowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_ImportSchematID", DbType="Int")]
		public System.Nullable<int> DDf_ImportSchematID {
			get {
				return this._DDf_ImportSchematID;
			}
			set {
				if ((this._DDf_ImportSchematID != value)) {
					this.SendPropertyChanging();
					this._DDf_ImportSchematID = value;
					this.SendPropertyChanged("DDf_ImportSchematID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_OpeZalID", DbType="Int")]
		public System.Nullable<int> DDf_OpeZalID {
			get {
				return this._DDf_OpeZalID;
			}
			set {
				if ((this._DDf_OpeZalID != value)) {
					this.SendPropertyChanging();
					this._DDf_OpeZalID = value;
					this.SendPropertyChanged("DDf_OpeZalID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_StaZalId", DbType="Int")]
		public System.Nullable<int> DDf_StaZalId {
			get {
				return this._DDf_StaZalId;
			}
			set {
				if ((this._DDf_StaZalId != value)) {
					this.SendPropertyChanging();
					this._DDf_StaZalId = value;
					this.SendPropertyChanged("DDf_StaZalId");
				}
			}
		}
		
		/// <summary>
		/// This field is non-nullable, so a new entity starts at default(DateTime). That value is
		/// below the lower limit of the SQL Server datetime type, so it must be set before the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_TS_Zal", DbType="DateTime NOT NULL")]
		public System.DateTime DDf_TS_Zal {
			get {
				return this._DDf_TS_Zal;
			}
			set {
				if ((this._DDf_TS_Zal != value)) {
					this.SendPropertyChanging();
					this._DDf_TS_Zal = value;
					this.SendPropertyChanged("DDf_TS_Zal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_OpeModID", DbType="Int")]
		public System.Nullable<int> DDf_OpeModID {
			get {
				return this._DDf_OpeModID;
			}
			set {
				if ((this._DDf_OpeModID != value)) {
					this.SendPropertyChanging();
					this._DDf_OpeModID = value;
					this.SendPropertyChanged("DDf_OpeModID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_StaModId", DbType="Int")]
		public System.Nullable<int> DDf_StaModId {
			get {
				return this._DDf_StaModId;
			}
			set {
				if ((this._DDf_StaModId != value)) {
					this.SendPropertyChanging();
					this._DDf_StaModId = value;
					this.SendPropertyChanged("DDf_StaModId");
				}
			}
		}
		
		/// <summary>
		/// It follows the same rule as DDf_TS_Zal: give it a value before insert. Being an ordinary
		/// column, it is part of the concurrency check, so a stale value here makes an update
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DDf_TS_Mod", DbType="DateTime NOT NULL")]
		public System.DateTime DDf_TS_Mod {
			get {
				return this._DDf_TS_Mod;
			}
			set {
				if ((this._DDf_TS_Mod != value)) {
					this.SendPropertyChanging();
					this._DDf_TS_Mod = value;
					this.SendPropertyChanged("DDf_TS_Mod");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to these events to learn which entities have changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// It is virtual so a subclass can add work around the notification. The null check skips
		/// raising when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, it allocates new args carrying the property name each time,
		/// so listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
