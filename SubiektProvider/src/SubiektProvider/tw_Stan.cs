/*
 * Maps each row of the dbo.tw_Stan table, through LINQ to SQL, to an entity whose composite key is
 * st_TowId plus st_MagId, with four Money columns and references to one tw__Towar and one
 * sl_Magazyn. Every setter that really changes a value raises PropertyChanging before the write
 * and PropertyChanged after it, so a DataContext can track edits. The reference setters keep both
 * sides in step: they remove this row from the old parent's tw_Stans, add it to the new parent's,
 * and copy the parent's id into the key field.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SubiektProvider
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw_Stan")]
	public class tw_Stan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, so raising PropertyChanging allocates
		/// nothing; subscribers cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _st_TowId;
		
		private int _st_MagId;
		
		private decimal _st_Stan;
		
		private decimal _st_StanMin;
		
		private decimal _st_StanRez;
		
		private decimal _st_StanMax;
		
		/// <summary>
		/// Holds the related tw__Towar; the default value has nothing loaded or assigned, so
		/// HasLoadedOrAssignedValue starts false.
		/// </summary>
		private EntityRef<tw__Towar> _tw__Towar;
		
		private EntityRef<sl_Magazyn> _sl_Magazyn;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public tw_Stan()
		{
			this._tw__Towar = default(EntityRef<tw__Towar>);
			this._sl_Magazyn = default(EntityRef<sl_Magazyn>);
		}
		
		/// <summary>
		/// Half of the composite primary key; st_MagId is the other half.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_TowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int st_TowId
		{
			get
			{
				return this._st_TowId;
			}
			set
			{
				// Writing an equal value does nothing and raises no events.
				if ((this._st_TowId != value))
				{
					// Once the tw__Towar reference holds a value, the key may only change through
					// that reference, so the key and the reference can never disagree.
					if (this._tw__Towar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._st_TowId = value;
					this.SendPropertyChanged("st_TowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_MagId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int st_MagId
		{
			get
			{
				return this._st_MagId;
			}
			set
			{
				if ((this._st_MagId != value))
				{
					// Same rule as for st_TowId, guarded by the sl_Magazyn reference.
					if (this._sl_Magazyn.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._st_MagId = value;
					this.SendPropertyChanged("st_MagId");
				}
			}
		}
		
		/// <summary>
		/// The Money column maps to decimal and cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_Stan", DbType="Money NOT NULL")]
		public decimal st_Stan
		{
			get
			{
				return this._st_Stan;
			}
			set
			{
				if ((this._st_Stan != value))
				{
					this.SendPropertyChanging();
					this._st_Stan = value;
					this.SendPropertyChanged("st_Stan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StanMin", DbType="Money NOT NULL")]
		public decimal st_StanMin
		{
			get
			{
				return this._st_StanMin;
			}
			set
			{
				if ((this._st_StanMin != value))
				{
					this.SendPropertyChanging();
					this._st_StanMin = value;
					this.SendPropertyChanged("st_StanMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StanRez", DbType="Money NOT NULL")]
		public decimal st_StanRez
		{
			get
			{
				return this._st_StanRez;
			}
			set
			{
				if ((this._st_StanRez != value))
				{
					this.SendPropertyChanging();
					this._st_StanRez = value;
					this.SendPropertyChanged("st_StanRez");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_st_StanMax", DbType="Money NOT NULL")]
		public decimal st_StanMax
		{
			get
			{
				return this._st_StanMax;
			}
			set
			{
				if ((this._st_StanMax != value))
				{
					this.SendPropertyChanging();
					this._st_StanMax = value;
					this.SendPropertyChanged("st_StanMax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_Stan", Storage="_tw__Towar", ThisKey="st_TowId", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get
			{
				return this._tw__Towar.Entity;
			}
			set
			{
				tw__Towar previousValue = this._tw__Towar.Entity;
				// The body also runs when the same value is assigned to a reference that was never
				// loaded, so assigning null then still marks the reference assigned and clears the
				// key.
				if (((previousValue != value) 
							|| (this._tw__Towar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's tw_Stans is updated, so
						// the old parent no longer sees this row pointing at it.
						this._tw__Towar.Entity = null;
						previousValue.tw_Stans.Remove(this);
					}
					this._tw__Towar.Entity = value;
					if ((value != null))
					{
						value.tw_Stans.Add(this);
						// Writes the field directly, because the st_TowId setter would now throw;
						// assigning a tw__Towar whose tw_Id is 7 sets st_TowId to 7 without a
						// separate st_TowId event.
						this._st_TowId = value.tw_Id;
					}
					else
					{
						// With no tw__Towar, the key falls back to 0.
						this._st_TowId = default(int);
					}
					this.SendPropertyChanged("tw__Towar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Magazyn_tw_Stan", Storage="_sl_Magazyn", ThisKey="st_MagId", OtherKey="mag_Id", IsForeignKey=true)]
		public sl_Magazyn sl_Magazyn
		{
			get
			{
				return this._sl_Magazyn.Entity;
			}
			set
			{
				sl_Magazyn previousValue = this._sl_Magazyn.Entity;
				// Same rule as for tw__Towar: an unloaded reference is updated even when the value
				// matches.
				if (((previousValue != value) 
							|| (this._sl_Magazyn.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Magazyn.Entity = null;
						previousValue.tw_Stans.Remove(this);
					}
					this._sl_Magazyn.Entity = value;
					if ((value != null))
					{
						value.tw_Stans.Add(this);
						// Bypasses the st_MagId setter for the same reason as the st_TowId copy.
						this._st_MagId = value.mag_Id;
					}
					else
					{
						// With no sl_Magazyn, the key falls back to 0.
						this._st_MagId = default(int);
					}
					this.SendPropertyChanged("sl_Magazyn");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			// Skipped when no handler is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, this builds new args on each call so they carry the
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
