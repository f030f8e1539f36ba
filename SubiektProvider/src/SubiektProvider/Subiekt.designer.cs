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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_GrupaTw")]
	public partial class sl_GrupaTw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _grt_Id;
		
		private string _grt_Nazwa;
		
		private string _grt_NrAnalityka;
		
		private EntitySet<tw__Towar> _tw__Towars;
		
		private EntitySet<tw_Parametr> _tw_Parametrs;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OngrtIdChanging(int value);
    partial void OngrtIdChanged();
    partial void OngrtNazwaChanging(string value);
    partial void OngrtNazwaChanged();
    partial void OngrtNrAnalitykaChanging(string value);
    partial void OngrtNrAnalitykaChanged();
    #endregion

		public sl_GrupaTw()
		{
			this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
			this._tw_Parametrs = new EntitySet<tw_Parametr>(new Action<tw_Parametr>(this.attach_tw_Parametrs), new Action<tw_Parametr>(this.detach_tw_Parametrs));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int grt_Id
		{
			get
			{
				return this._grt_Id;
			}
			set
			{
				if ((this._grt_Id != value))
				{
					this.OngrtIdChanging(value);
					this.SendPropertyChanging();
					this._grt_Id = value;
					this.SendPropertyChanged("grt_Id");
					this.OngrtIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string grt_Nazwa
		{
			get
			{
				return this._grt_Nazwa;
			}
			set
			{
				if ((this._grt_Nazwa != value))
				{
					this.OngrtNazwaChanging(value);
					this.SendPropertyChanging();
					this._grt_Nazwa = value;
					this.SendPropertyChanged("grt_Nazwa");
					this.OngrtNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grt_NrAnalityka", DbType="VarChar(3)")]
		public string grt_NrAnalityka
		{
			get
			{
				return this._grt_NrAnalityka;
			}
			set
			{
				if ((this._grt_NrAnalityka != value))
				{
					this.OngrtNrAnalitykaChanging(value);
					this.SendPropertyChanging();
					this._grt_NrAnalityka = value;
					this.SendPropertyChanged("grt_NrAnalityka");
					this.OngrtNrAnalitykaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw__Towar", Storage="_tw__Towars", ThisKey="grt_Id", OtherKey="tw_IdGrupa")]
		public EntitySet<tw__Towar> tw__Towars
		{
			get
			{
				return this._tw__Towars;
			}
			set
			{
				this._tw__Towars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_GrupaTw_tw_Parametr", Storage="_tw_Parametrs", ThisKey="grt_Id", OtherKey="twp_Grupa")]
		public EntitySet<tw_Parametr> tw_Parametrs
		{
			get
			{
				return this._tw_Parametrs;
			}
			set
			{
				this._tw_Parametrs.Assign(value);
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
		
		private void attach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaTw = this;
		}
		
		private void detach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaTw = null;
		}
		
		private void attach_tw_Parametrs(tw_Parametr entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaTw = this;
		}
		
		private void detach_tw_Parametrs(tw_Parametr entity)
		{
			this.SendPropertyChanging();
			entity.sl_GrupaTw = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_CechaTw")]
	public partial class sl_CechaTw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ctw_Id;
		
		private string _ctw_Nazwa;
		
		private EntitySet<tw_CechaTw> _tw_CechaTws;
		
		private EntitySet<tw_CechaTw> _tw_CechaTws1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onctw_IdChanging(int value);
    partial void Onctw_IdChanged();
    partial void Onctw_NazwaChanging(string value);
    partial void Onctw_NazwaChanged();
    #endregion

		public sl_CechaTw()
		{
			this._tw_CechaTws = new EntitySet<tw_CechaTw>(new Action<tw_CechaTw>(this.attach_tw_CechaTws), new Action<tw_CechaTw>(this.detach_tw_CechaTws));
			this._tw_CechaTws1 = new EntitySet<tw_CechaTw>(new Action<tw_CechaTw>(this.attach_tw_CechaTws1), new Action<tw_CechaTw>(this.detach_tw_CechaTws1));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctw_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ctw_Id
		{
			get
			{
				return this._ctw_Id;
			}
			set
			{
				if ((this._ctw_Id != value))
				{
					this.Onctw_IdChanging(value);
					this.SendPropertyChanging();
					this._ctw_Id = value;
					this.SendPropertyChanged("ctw_Id");
					this.Onctw_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ctw_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ctw_Nazwa
		{
			get
			{
				return this._ctw_Nazwa;
			}
			set
			{
				if ((this._ctw_Nazwa != value))
				{
					this.Onctw_NazwaChanging(value);
					this.SendPropertyChanging();
					this._ctw_Nazwa = value;
					this.SendPropertyChanged("ctw_Nazwa");
					this.Onctw_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_CechaTw_tw_CechaTw", Storage="_tw_CechaTws", ThisKey="ctw_Id", OtherKey="cht_IdCecha")]
		public EntitySet<tw_CechaTw> tw_CechaTws
		{
			get
			{
				return this._tw_CechaTws;
			}
			set
			{
				this._tw_CechaTws.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_CechaTw_tw_CechaTw1", Storage="_tw_CechaTws1", ThisKey="ctw_Id", OtherKey="cht_IdCecha")]
		public EntitySet<tw_CechaTw> tw_CechaTws1
		{
			get
			{
				return this._tw_CechaTws1;
			}
			set
			{
				this._tw_CechaTws1.Assign(value);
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
		
		private void attach_tw_CechaTws(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.sl_CechaTw = this;
		}
		
		private void detach_tw_CechaTws(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.sl_CechaTw = null;
		}
		
		private void attach_tw_CechaTws1(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.sl_CechaTw1 = this;
		}
		
		private void detach_tw_CechaTws1(tw_CechaTw entity)
		{
			this.SendPropertyChanging();
			entity.sl_CechaTw1 = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw_CechaTw")]
	public partial class tw_CechaTw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _cht_Id;
		
		private int _cht_IdTowar;
		
		private int _cht_IdCecha;
		
		private EntityRef<sl_CechaTw> _sl_CechaTw;
		
		private EntityRef<sl_CechaTw> _sl_CechaTw1;
		
		private EntityRef<tw__Towar> _tw__Towar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Oncht_IdChanging(int value);
    partial void Oncht_IdChanged();
    partial void Oncht_IdTowarChanging(int value);
    partial void Oncht_IdTowarChanged();
    partial void Oncht_IdCechaChanging(int value);
    partial void Oncht_IdCechaChanged();
    #endregion

		public tw_CechaTw()
		{
			this._sl_CechaTw = default(EntityRef<sl_CechaTw>);
			this._sl_CechaTw1 = default(EntityRef<sl_CechaTw>);
			this._tw__Towar = default(EntityRef<tw__Towar>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cht_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int cht_Id
		{
			get
			{
				return this._cht_Id;
			}
			set
			{
				if ((this._cht_Id != value))
				{
					this.Oncht_IdChanging(value);
					this.SendPropertyChanging();
					this._cht_Id = value;
					this.SendPropertyChanged("cht_Id");
					this.Oncht_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cht_IdTowar", DbType="Int NOT NULL")]
		public int cht_IdTowar
		{
			get
			{
				return this._cht_IdTowar;
			}
			set
			{
				if ((this._cht_IdTowar != value))
				{
					if (this._tw__Towar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncht_IdTowarChanging(value);
					this.SendPropertyChanging();
					this._cht_IdTowar = value;
					this.SendPropertyChanged("cht_IdTowar");
					this.Oncht_IdTowarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cht_IdCecha", DbType="Int NOT NULL")]
		public int cht_IdCecha
		{
			get
			{
				return this._cht_IdCecha;
			}
			set
			{
				if ((this._cht_IdCecha != value))
				{
					if ((this._sl_CechaTw.HasLoadedOrAssignedValue || this._sl_CechaTw1.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncht_IdCechaChanging(value);
					this.SendPropertyChanging();
					this._cht_IdCecha = value;
					this.SendPropertyChanged("cht_IdCecha");
					this.Oncht_IdCechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_CechaTw_tw_CechaTw", Storage="_sl_CechaTw", ThisKey="cht_IdCecha", OtherKey="ctw_Id", IsForeignKey=true)]
		public sl_CechaTw sl_CechaTw
		{
			get
			{
				return this._sl_CechaTw.Entity;
			}
			set
			{
				sl_CechaTw previousValue = this._sl_CechaTw.Entity;
				if (((previousValue != value) 
							|| (this._sl_CechaTw.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_CechaTw.Entity = null;
						previousValue.tw_CechaTws.Remove(this);
					}
					this._sl_CechaTw.Entity = value;
					if ((value != null))
					{
						value.tw_CechaTws.Add(this);
						this._cht_IdCecha = value.ctw_Id;
					}
					else
					{
						this._cht_IdCecha = default(int);
					}
					this.SendPropertyChanged("sl_CechaTw");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_CechaTw_tw_CechaTw1", Storage="_sl_CechaTw1", ThisKey="cht_IdCecha", OtherKey="ctw_Id", IsForeignKey=true)]
		public sl_CechaTw sl_CechaTw1
		{
			get
			{
				return this._sl_CechaTw1.Entity;
			}
			set
			{
				sl_CechaTw previousValue = this._sl_CechaTw1.Entity;
				if (((previousValue != value) 
							|| (this._sl_CechaTw1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_CechaTw1.Entity = null;
						previousValue.tw_CechaTws1.Remove(this);
					}
					this._sl_CechaTw1.Entity = value;
					if ((value != null))
					{
						value.tw_CechaTws1.Add(this);
						this._cht_IdCecha = value.ctw_Id;
					}
					else
					{
						this._cht_IdCecha = default(int);
					}
					this.SendPropertyChanged("sl_CechaTw1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_CechaTw", Storage="_tw__Towar", ThisKey="cht_IdTowar", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get
			{
				return this._tw__Towar.Entity;
			}
			set
			{
				tw__Towar previousValue = this._tw__Towar.Entity;
				if (((previousValue != value) 
							|| (this._tw__Towar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tw__Towar.Entity = null;
						previousValue.tw_CechaTws.Remove(this);
					}
					this._tw__Towar.Entity = value;
					if ((value != null))
					{
						value.tw_CechaTws.Add(this);
						this._cht_IdTowar = value.tw_Id;
					}
					else
					{
						this._cht_IdTowar = default(int);
					}
					this.SendPropertyChanged("tw__Towar");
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
