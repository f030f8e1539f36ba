/*
 * Maps rows of the dbo.sl_StawkaVAT table to a LINQ to SQL entity that reports its own changes.
 * Each column setter compares the new value with the stored one. Only when they differ does it
 * raise PropertyChanging before the write and PropertyChanged after it, so a tracker sees just
 * real edits. Two EntitySet collections hold the tw__Towar rows whose tw_IdVatSp or tw_IdVatZak
 * equals this row's vat_Id. Their attach and detach callbacks keep each item's back-reference in
 * step with membership.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.ComponentModel;
using System.Windows.Forms;

namespace SubiektProvider
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_StawkaVAT")]
	public class sl_StawkaVAT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so raising it allocates nothing, but listeners cannot tell which member is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _vat_Id;
		private string _vat_Nazwa;
		private decimal _vat_Stawka;
		private string _vat_Symbol;
		private bool _vat_CzySystemowa;
		private bool _vat_CzyWidoczna;
		private int _vat_Pozycja;
		private EntitySet<tw__Towar> _tw__Towars;
		private EntitySet<tw__Towar> _tw__Towars1;

		public sl_StawkaVAT()
		{
			// Adding an item to either set runs its attach callback and removing one runs its
			// detach callback, so the item's matching reference property is set to this row or
			// cleared.
			this._tw__Towars = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars), new Action<tw__Towar>(this.detach_tw__Towars));
			this._tw__Towars1 = new EntitySet<tw__Towar>(new Action<tw__Towar>(this.attach_tw__Towars1), new Action<tw__Towar>(this.detach_tw__Towars1));
		}

		/// <summary>
		/// vat_Id is the key on this side of both associations below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int vat_Id
		{
			get
			{
				return this._vat_Id;
			}
			set
			{
				if ((this._vat_Id != value))
				{
					this.SendPropertyChanging();
					this._vat_Id = value;
					this.SendPropertyChanged("vat_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string vat_Nazwa
		{
			get
			{
				return this._vat_Nazwa;
			}
			set
			{
				// String inequality here compares contents, so assigning an equal but separate
				// string raises no events.
				if ((this._vat_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._vat_Nazwa = value;
					this.SendPropertyChanged("vat_Nazwa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Stawka", DbType="Money NOT NULL")]
		public decimal vat_Stawka
		{
			get
			{
				return this._vat_Stawka;
			}
			set
			{
				if ((this._vat_Stawka != value))
				{
					this.SendPropertyChanging();
					this._vat_Stawka = value;
					this.SendPropertyChanged("vat_Stawka");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string vat_Symbol
		{
			get
			{
				return this._vat_Symbol;
			}
			set
			{
				if ((this._vat_Symbol != value))
				{
					this.SendPropertyChanging();
					this._vat_Symbol = value;
					this.SendPropertyChanged("vat_Symbol");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_CzySystemowa", DbType="Bit NOT NULL")]
		public bool vat_CzySystemowa
		{
			get
			{
				return this._vat_CzySystemowa;
			}
			set
			{
				if ((this._vat_CzySystemowa != value))
				{
					this.SendPropertyChanging();
					this._vat_CzySystemowa = value;
					this.SendPropertyChanged("vat_CzySystemowa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_CzyWidoczna", DbType="Bit NOT NULL")]
		public bool vat_CzyWidoczna
		{
			get
			{
				return this._vat_CzyWidoczna;
			}
			set
			{
				if ((this._vat_CzyWidoczna != value))
				{
					this.SendPropertyChanging();
					this._vat_CzyWidoczna = value;
					this.SendPropertyChanged("vat_CzyWidoczna");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vat_Pozycja", DbType="Int NOT NULL")]
		public int vat_Pozycja
		{
			get
			{
				return this._vat_Pozycja;
			}
			set
			{
				if ((this._vat_Pozycja != value))
				{
					this.SendPropertyChanging();
					this._vat_Pozycja = value;
					this.SendPropertyChanged("vat_Pozycja");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_StawkaVAT_tw__Towar", Storage="_tw__Towars", ThisKey="vat_Id", OtherKey="tw_IdVatSp")]
		public EntitySet<tw__Towar> tw__Towars
		{
			get
			{
				return this._tw__Towars;
			}
			set
			{
				// Assign replaces the set's contents rather than the EntitySet instance, so the
				// callbacks wired in the constructor still run for each item added or removed.
				this._tw__Towars.Assign(value);
			}
		}

		/// <summary>
		/// Same as tw__Towars but matched on tw_IdVatZak, so one tw__Towar appears in both sets
		/// when both of its keys equal this vat_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_StawkaVAT_tw__Towar1", Storage="_tw__Towars1", ThisKey="vat_Id", OtherKey="tw_IdVatZak")]
		public EntitySet<tw__Towar> tw__Towars1
		{
			get
			{
				return this._tw__Towars1;
			}
			set
			{
				this._tw__Towars1.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Setters call this before writing a field, giving a tracker the chance to read the old
		/// values first; with no subscriber it does nothing.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises PropertyChanging on this row, then points the added item's sl_StawkaVAT reference
		/// at it.
		/// </summary>
		private void attach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_StawkaVAT = this;
		}

		/// <summary>
		/// Clears the removed item's sl_StawkaVAT reference after announcing the change.
		/// </summary>
		private void detach_tw__Towars(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_StawkaVAT = null;
		}

		/// <summary>
		/// Uses sl_StawkaVAT1, the reference paired with the tw_IdVatZak association, not
		/// sl_StawkaVAT.
		/// </summary>
		private void attach_tw__Towars1(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_StawkaVAT1 = this;
		}

		private void detach_tw__Towars1(tw__Towar entity)
		{
			this.SendPropertyChanging();
			entity.sl_StawkaVAT1 = null;
		}
	}
}
