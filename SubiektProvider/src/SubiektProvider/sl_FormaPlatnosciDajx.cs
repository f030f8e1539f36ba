/*
 * Maps the dbo.sl_FormaPlatnosci table to a LINQ to SQL entity with eight columns. It has two
 * one-to-many associations, to kh__Kontrahent and kh_Parametr rows, both keyed on fp_Id. Every
 * column setter follows the same pattern: skip when equal, partial Changing hook,
 * PropertyChanging, write, PropertyChanged with the name, partial Changed hook. The constructor
 * creates both EntitySet fields with attach and detach callbacks. As a result, adding a child to
 * either set or removing one rewrites that child's sl_FormaPlatnosci reference, which keeps both
 * ends of the link in step.
 */
#pragma warning disable 1591

namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_FormaPlatnosci")]
	public partial class sl_FormaPlatnosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// As in the other entities, this single empty-named instance serves every PropertyChanging
		/// raise from this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _fp_Id;
		
		private string _fp_Nazwa;
		
		private int _fp_Termin;
		
		private int _fp_Typ;
		
		private System.Nullable<int> _fp_RachBankId;
		
		private System.Nullable<int> _fp_CentId;
		
		private System.Nullable<int> _fp_InstKredytId;
		
		private System.Nullable<bool> _fp_Glowna;
		
		/// <summary>
		/// Holds the kh__Kontrahent rows whose kh_IdFormaP equals this fp_Id. The field is never
		/// replaced after construction, because the public setter copies into it.
		/// </summary>
		private EntitySet<kh__Kontrahent> _kh__Kontrahents;
		
		private EntitySet<kh_Parametr> _kh_Parametrs;
		
		public sl_FormaPlatnosci()
		{
			// The sets and their callbacks are built before OnCreated runs, so any hook code that
			// adds children already goes through the attach methods.
			this._kh__Kontrahents = new EntitySet<kh__Kontrahent>(new Action<kh__Kontrahent>(this.attach_kh__Kontrahents), new Action<kh__Kontrahent>(this.detach_kh__Kontrahents));
			this._kh_Parametrs = new EntitySet<kh_Parametr>(new Action<kh_Parametr>(this.attach_kh_Parametrs), new Action<kh_Parametr>(this.detach_kh_Parametrs));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int fp_Id
		{
			get
			{
				return this._fp_Id;
			}
			set
			{
				if ((this._fp_Id != value))
				{
					this.Onfp_IdChanging(value);
					this.SendPropertyChanging();
					this._fp_Id = value;
					this.SendPropertyChanged("fp_Id");
					this.Onfp_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string fp_Nazwa
		{
			get
			{
				return this._fp_Nazwa;
			}
			set
			{
				if ((this._fp_Nazwa != value))
				{
					this.Onfp_NazwaChanging(value);
					this.SendPropertyChanging();
					this._fp_Nazwa = value;
					this.SendPropertyChanged("fp_Nazwa");
					this.Onfp_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_Termin", DbType="Int NOT NULL")]
		public int fp_Termin
		{
			get
			{
				return this._fp_Termin;
			}
			set
			{
				if ((this._fp_Termin != value))
				{
					this.Onfp_TerminChanging(value);
					this.SendPropertyChanging();
					this._fp_Termin = value;
					this.SendPropertyChanged("fp_Termin");
					this.Onfp_TerminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_Typ", DbType="Int NOT NULL")]
		public int fp_Typ
		{
			get
			{
				return this._fp_Typ;
			}
			set
			{
				if ((this._fp_Typ != value))
				{
					this.Onfp_TypChanging(value);
					this.SendPropertyChanging();
					this._fp_Typ = value;
					this.SendPropertyChanged("fp_Typ");
					this.Onfp_TypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_RachBankId", DbType="Int")]
		public System.Nullable<int> fp_RachBankId
		{
			get
			{
				return this._fp_RachBankId;
			}
			set
			{
				// This is lifted != on Nullable<int>. Null against null counts as equal and raises
				// nothing, while null against 0 counts as different: going from null to 0 fires
				// both events and both hooks.
				if ((this._fp_RachBankId != value))
				{
					this.Onfp_RachBankIdChanging(value);
					this.SendPropertyChanging();
					this._fp_RachBankId = value;
					this.SendPropertyChanged("fp_RachBankId");
					this.Onfp_RachBankIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_CentId", DbType="Int")]
		public System.Nullable<int> fp_CentId
		{
			get
			{
				return this._fp_CentId;
			}
			set
			{
				if ((this._fp_CentId != value))
				{
					this.Onfp_CentIdChanging(value);
					this.SendPropertyChanging();
					this._fp_CentId = value;
					this.SendPropertyChanged("fp_CentId");
					this.Onfp_CentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_InstKredytId", DbType="Int")]
		public System.Nullable<int> fp_InstKredytId
		{
			get
			{
				return this._fp_InstKredytId;
			}
			set
			{
				if ((this._fp_InstKredytId != value))
				{
					this.Onfp_InstKredytIdChanging(value);
					this.SendPropertyChanging();
					this._fp_InstKredytId = value;
					this.SendPropertyChanged("fp_InstKredytId");
					this.Onfp_InstKredytIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fp_Glowna", DbType="Bit")]
		public System.Nullable<bool> fp_Glowna
		{
			get
			{
				return this._fp_Glowna;
			}
			set
			{
				// The column holds three states (null, false, true), so a move from null to false
				// counts as a change just like false to true.
				if ((this._fp_Glowna != value))
				{
					this.Onfp_GlownaChanging(value);
					this.SendPropertyChanging();
					this._fp_Glowna = value;
					this.SendPropertyChanged("fp_Glowna");
					this.Onfp_GlownaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_FormaPlatnosci_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="fp_Id", OtherKey="kh_IdFormaP")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get
			{
				return this._kh__Kontrahents;
			}
			set
			{
				// Assign refills the existing set with the given sequence instead of swapping in a
				// new EntitySet object, so the attach and detach callbacks still run for each
				// added or removed child.
				this._kh__Kontrahents.Assign(value);
			}
		}
		
		/// <summary>
		/// On the child side this link uses khp_IdTermin, so a kh_Parametr belongs to this set when
		/// that column equals fp_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_FormaPlatnosci_kh_Parametr", Storage="_kh_Parametrs", ThisKey="fp_Id", OtherKey="khp_IdTermin")]
		public EntitySet<kh_Parametr> kh_Parametrs
		{
			get
			{
				return this._kh_Parametrs;
			}
			set
			{
				this._kh_Parametrs.Assign(value);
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
		
		partial void OnCreated();
		partial void Onfp_IdChanging(int value);
		partial void Onfp_IdChanged();
		partial void Onfp_NazwaChanging(string value);
		partial void Onfp_NazwaChanged();
		partial void Onfp_TerminChanging(int value);
		partial void Onfp_TerminChanged();
		partial void Onfp_TypChanging(int value);
		partial void Onfp_TypChanged();
		partial void Onfp_RachBankIdChanging(System.Nullable<int> value);
		partial void Onfp_RachBankIdChanged();
		partial void Onfp_CentIdChanging(System.Nullable<int> value);
		partial void Onfp_CentIdChanged();
		partial void Onfp_InstKredytIdChanging(System.Nullable<int> value);
		partial void Onfp_InstKredytIdChanged();
		partial void Onfp_GlownaChanging(System.Nullable<bool> value);
		partial void Onfp_GlownaChanged();
		
		/// <summary>
		/// The kh__Kontrahents set calls this when a child is added. It first raises
		/// PropertyChanging on this parent, then points the child's back-reference at this object.
		/// </summary>
		private void attach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sl_FormaPlatnosci = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set. Clearing its sl_FormaPlatnosci reference removes the
		/// link from the child's side as well.
		/// </summary>
		private void detach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sl_FormaPlatnosci = null;
		}
		
		/// <summary>
		/// Same pattern as the kh__Kontrahent callbacks, applied to entries of kh_Parametrs.
		/// </summary>
		private void attach_kh_Parametrs(kh_Parametr entity)
		{
			this.SendPropertyChanging();
			entity.sl_FormaPlatnosci = this;
		}
		
		/// <summary>
		/// When a kh_Parametr is removed from the set, its back-reference is cleared, after
		/// PropertyChanging on this parent.
		/// </summary>
		private void detach_kh_Parametrs(kh_Parametr entity)
		{
			this.SendPropertyChanging();
			entity.sl_FormaPlatnosci = null;
		}
	}
}
#pragma warning restore 1591
