/*
 * Maps each row of the CDN.KntGrupy table to an object for LINQ to SQL, with one property per
 * column. Four of these columns together form the primary key: KnG_GIDTyp, KnG_GIDNumer,
 * KnG_GrOTyp and KnG_GrONumer. Every setter compares the new value with the stored one. Only when
 * they differ does it call SendPropertyChanging, write the field, then call SendPropertyChanged
 * with the property name. Raising the changing event before the write lets a listening DataContext
 * record the entity as modified while it still holds the old state, so these three steps must stay
 * in this order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace OptimaProvider
{
	[Table(Name="CDN.KntGrupy")]
	public class KntGrupy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every property. The changing event always carries an empty
		/// property name, so listeners learn only that this object is about to change, not which
		/// column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _KnG_GIDTyp;
		
		private System.Nullable<int> _KnG_GIDFirma;
		
		private int _KnG_GIDNumer;
		
		private System.Nullable<short> _KnG_GIDLp;
		
		private short _KnG_GrOTyp;
		
		private System.Nullable<int> _KnG_GrOFirma;
		
		private int _KnG_GrONumer;
		
		private System.Nullable<short> _KnG_GrOLp;
		
		private string _KnG_Akronim;
		
		private System.Nullable<int> _KnG_CzasModyfikacji;

		public KntGrupy()
		{
		}
		
		/// <summary>
		/// This is one of the four key columns. A DataContext identifies a tracked row by all four
		/// values together, so two objects with the same four values stand for the same row.
		/// </summary>
		[Column(Storage="_KnG_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KnG_GIDTyp
		{
			get
			{
				return this._KnG_GIDTyp;
			}
			set
			{
				if ((this._KnG_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._KnG_GIDTyp = value;
					this.SendPropertyChanged("KnG_GIDTyp");
				}
			}
		}
		
		[Column(Storage="_KnG_GIDFirma", DbType="Int")]
		public System.Nullable<int> KnG_GIDFirma
		{
			get
			{
				return this._KnG_GIDFirma;
			}
			set
			{
				// Lifted != on nullable ints treats null against null as equal and raises no
				// events. Null against 0 counts as different and does raise them.
				if ((this._KnG_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._KnG_GIDFirma = value;
					this.SendPropertyChanged("KnG_GIDFirma");
				}
			}
		}
		
		[Column(Storage="_KnG_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KnG_GIDNumer
		{
			get
			{
				return this._KnG_GIDNumer;
			}
			set
			{
				if ((this._KnG_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._KnG_GIDNumer = value;
					this.SendPropertyChanged("KnG_GIDNumer");
				}
			}
		}
		
		[Column(Storage="_KnG_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> KnG_GIDLp
		{
			get
			{
				return this._KnG_GIDLp;
			}
			set
			{
				if ((this._KnG_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._KnG_GIDLp = value;
					this.SendPropertyChanged("KnG_GIDLp");
				}
			}
		}
		
		[Column(Storage="_KnG_GrOTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KnG_GrOTyp
		{
			get
			{
				return this._KnG_GrOTyp;
			}
			set
			{
				if ((this._KnG_GrOTyp != value))
				{
					this.SendPropertyChanging();
					this._KnG_GrOTyp = value;
					this.SendPropertyChanged("KnG_GrOTyp");
				}
			}
		}
		
		[Column(Storage="_KnG_GrOFirma", DbType="Int")]
		public System.Nullable<int> KnG_GrOFirma
		{
			get
			{
				return this._KnG_GrOFirma;
			}
			set
			{
				if ((this._KnG_GrOFirma != value))
				{
					this.SendPropertyChanging();
					this._KnG_GrOFirma = value;
					this.SendPropertyChanged("KnG_GrOFirma");
				}
			}
		}
		
		[Column(Storage="_KnG_GrONumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KnG_GrONumer
		{
			get
			{
				return this._KnG_GrONumer;
			}
			set
			{
				if ((this._KnG_GrONumer != value))
				{
					this.SendPropertyChanging();
					this._KnG_GrONumer = value;
					this.SendPropertyChanged("KnG_GrONumer");
				}
			}
		}
		
		[Column(Storage="_KnG_GrOLp", DbType="SmallInt")]
		public System.Nullable<short> KnG_GrOLp
		{
			get
			{
				return this._KnG_GrOLp;
			}
			set
			{
				if ((this._KnG_GrOLp != value))
				{
					this.SendPropertyChanging();
					this._KnG_GrOLp = value;
					this.SendPropertyChanged("KnG_GrOLp");
				}
			}
		}
		
		[Column(Storage="_KnG_Akronim", DbType="VarChar(20)")]
		public string KnG_Akronim
		{
			get
			{
				return this._KnG_Akronim;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere fires no events. The VarChar(20) length is not checked here; longer
				// values go to the database as given.
				if ((this._KnG_Akronim != value))
				{
					this.SendPropertyChanging();
					this._KnG_Akronim = value;
					this.SendPropertyChanged("KnG_Akronim");
				}
			}
		}
		
		[Column(Storage="_KnG_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> KnG_CzasModyfikacji
		{
			get
			{
				return this._KnG_CzasModyfikacji;
			}
			set
			{
				if ((this._KnG_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._KnG_CzasModyfikacji = value;
					this.SendPropertyChanged("KnG_CzasModyfikacji");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook in. With no subscriber nothing is raised, and the calling
		/// setter still writes its field.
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
	}
}
