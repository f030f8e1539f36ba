#pragma warning disable 1591

namespace SubiektProvider
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_CechaKh")]
	public partial class sl_CechaKh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is used for every PropertyChanging raise, so no arguments object is
		/// allocated per change. Its empty property name tells listeners only that something on
		/// this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ckh_Id;
		
		private string _ckh_Nazwa;
		
		public sl_CechaKh()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ckh_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ckh_Id
		{
			get
			{
				return this._ckh_Id;
			}
			set
			{
				// Setting the value it already holds raises no events and runs no hooks.
				if ((this._ckh_Id != value))
				{
					this.Onckh_IdChanging(value);
					// PropertyChanging fires before the field is written, so a listener sees the
					// object while it still holds the old value.
					this.SendPropertyChanging();
					this._ckh_Id = value;
					this.SendPropertyChanged("ckh_Id");
					this.Onckh_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ckh_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ckh_Nazwa
		{
			get
			{
				return this._ckh_Nazwa;
			}
			set
			{
				if ((this._ckh_Nazwa != value))
				{
					this.Onckh_NazwaChanging(value);
					this.SendPropertyChanging();
					this._ckh_Nazwa = value;
					this.SendPropertyChanged("ckh_Nazwa");
					this.Onckh_NazwaChanged();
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
		
		/// <summary>
		/// A partial method with no implementation is dropped together with every call to it, so
		/// these hooks cost nothing unless another part of the class supplies a body.
		/// </summary>
		partial void OnCreated();
		partial void Onckh_IdChanging(int value);
		partial void Onckh_IdChanged();
		partial void Onckh_NazwaChanging(string value);
		partial void Onckh_NazwaChanged();
	}

}
#pragma warning restore 1591
