/*
 * Maps one row of the dbo.kh_Parametr table to an object for LINQ to SQL and reports every column
 * or association change through property-change events. Each column setter compares the new value
 * with the stored one. Only when they differ does it raise PropertyChanging, store the value and
 * raise PropertyChanged with the property's name. Six EntityRef fields hold optional references to
 * sl_FormaPlatnosci and sl_Kategoria rows, each tied to one nullable foreign-key column. Assigning
 * a reference writes that key column directly and updates the parent's collection. The key
 * column's own setter throws once its reference has been loaded or assigned, so after that point a
 * key must change through the reference property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace SubiektProvider
{
	/// <summary>
	/// The table attribute binds this class to dbo.kh_Parametr. Implementing both notification
	/// interfaces lets the LINQ to SQL change tracker hear about a change before it happens as well
	/// as after it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kh_Parametr")]
	public class kh_Parametr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, static args instance with an empty property name serves every
		/// PropertyChanging raise, so a handler of that event cannot tell which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary-key column. The ColumnAttribute's Storage names point LINQ
		/// to SQL at these private fields, so materialized rows fill them without going through the
		/// setters.
		/// </summary>
		private int _khp_Id;
		
		/// <summary>
		/// String backing fields stay null until assigned or loaded, even when the column is
		/// declared NOT NULL.
		/// </summary>
		private string _khp_Miejscowosc;
		
		/// <summary>
		/// Nullable int fields correspond to nullable Int columns; a null here stands for a
		/// database NULL.
		/// </summary>
		private System.Nullable<int> _khp_Grupa;
		
		private System.Nullable<int> _khp_IdWojewodztwo;
		
		private System.Nullable<int> _khp_IdPanstwo;
		
		private System.Nullable<int> _khp_IdRabat;
		
		private string _khp_AnalitykaO;
		
		private string _khp_AnalitykaD;
		
		private bool _khp_SymbolAuto;
		
		private System.Nullable<int> _khp_DlugoscAuto;
		
		private int _khp_KolejnyAuto;
		
		private System.Nullable<int> _khp_KolejnyWolny;
		
		private int _khp_AkcjaLiczba;
		
		private int _khp_AkcjaJeden;
		
		private int _khp_AkcjaWszystkie;
		
		private int _khp_AkcjaSpoznienie;
		
		private bool _khp_ZezwalajOdroczone;
		
		private System.Nullable<int> _khp_Cena;
		
		private bool _khp_UstawiajZdjecia;
		
		private decimal _khp_ProcGotowka;
		
		private decimal _khp_ProcKarta;
		
		private decimal _khp_ProcKredyt;
		
		private decimal _khp_ProcPozostalo;
		
		/// <summary>
		/// Foreign-key field shared with the sl_FormaPlatnosci association. It is written both by
		/// khp_IdTermin and directly by the sl_FormaPlatnosci setter.
		/// </summary>
		private System.Nullable<int> _khp_IdTermin;
		
		private string _khp_KodPocztowy;
		
		/// <summary>
		/// Foreign-key field tied to the sl_Kategoria association.
		/// </summary>
		private System.Nullable<int> _khp_IdKategoriaKH;
		
		private System.Nullable<int> _khp_IdEwVATSp;
		
		private int _khp_EwVATSpMcOdliczenia;
		
		/// <summary>
		/// Foreign-key field tied to the sl_Kategoria1 association.
		/// </summary>
		private System.Nullable<int> _khp_IdEwVATSpKateg;
		
		private System.Nullable<int> _khp_IdEwVATZak;
		
		private int _khp_EwVATZakRodzaj;
		
		private int _khp_EwVATZakSposobOdliczenia;
		
		private int _khp_EwVATZakMcOdliczenia;
		
		/// <summary>
		/// Foreign-key field tied to the sl_Kategoria2 association.
		/// </summary>
		private System.Nullable<int> _khp_IdEwVATZakKateg;
		
		/// <summary>
		/// Foreign-key field tied to the sl_Kategoria3 association.
		/// </summary>
		private System.Nullable<int> _khp_IdRachKategPrzychod;
		
		/// <summary>
		/// Foreign-key field tied to the sl_Kategoria4 association.
		/// </summary>
		private System.Nullable<int> _khp_IdRachKategRozchod;
		
		private int _khp_TransakcjaVATSp;
		
		private int _khp_TransakcjaVATZak;
		
		private int _khp_Rodzaj;
		
		private bool _khp_JednZezwalajOdroczone;
		
		private decimal _khp_JednProcKarta;
		
		private decimal _khp_JednProcKredyt;
		
		private decimal _khp_JednProcGotowka;
		
		private decimal _khp_JednProcPozostalo;
		
		private System.Nullable<int> _khp_JednIdTermin;
		
		private int _khp_MaxDokKred;
		
		private decimal _khp_MaxWartDokKred;
		
		private decimal _khp_MaxWartKred;
		
		private int _khp_MaxDniSp;
		
		private bool _khp_OdbDet;
		
		private int _khp_KontrolaNIP;
		
		private System.Nullable<int> _khp_ParamEwidId;
		
		private System.Nullable<int> _khp_IdRegion;
		
		private bool _khp_Potencjalny;
		
		private decimal _khp_ProcPrzelew;
		
		private decimal _khp_JednProcPrzelew;
		
		private bool _khp_Opiekun;
		
		private bool _khp_Osoba;
		
		private bool _khp_OsobaOdbDetal;
		
		/// <summary>
		/// EntityRef fields hold the associated parent row. A default EntityRef has neither a
		/// loaded nor an assigned value, which is what lets the matching key setter still accept
		/// changes.
		/// </summary>
		private EntityRef<sl_FormaPlatnosci> _sl_FormaPlatnosci;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria1;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria2;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria3;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria4;
		
		/// <summary>
		/// The constructor resets each of the six EntityRef fields to its default, leaving every
		/// association unloaded and unassigned on a new object.
		/// </summary>
		public kh_Parametr()
		{
			this._sl_FormaPlatnosci = default(EntityRef<sl_FormaPlatnosci>);
			this._sl_Kategoria = default(EntityRef<sl_Kategoria>);
			this._sl_Kategoria1 = default(EntityRef<sl_Kategoria>);
			this._sl_Kategoria2 = default(EntityRef<sl_Kategoria>);
			this._sl_Kategoria3 = default(EntityRef<sl_Kategoria>);
			this._sl_Kategoria4 = default(EntityRef<sl_Kategoria>);
		}
		
		/// <summary>
		/// Primary-key property. Like every column setter below, it does nothing when the new value
		/// equals the current one. For example, setting 5 when the field already holds 5 raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int khp_Id
		{
			get
			{
				return this._khp_Id;
			}
			set
			{
				// The inequality guard keeps an unchanged assignment from raising events, so the
				// change tracker does not see a modification.
				if ((this._khp_Id != value))
				{
					// PropertyChanging must be raised before the field is overwritten, so a
					// listener can still read the old value.
					this.SendPropertyChanging();
					this._khp_Id = value;
					this.SendPropertyChanged("khp_Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL. The setter itself
		/// still accepts null, because string != compares by value and null differs from any
		/// non-null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Miejscowosc", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string khp_Miejscowosc
		{
			get
			{
				return this._khp_Miejscowosc;
			}
			set
			{
				if ((this._khp_Miejscowosc != value))
				{
					this.SendPropertyChanging();
					this._khp_Miejscowosc = value;
					this.SendPropertyChanged("khp_Miejscowosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Grupa", DbType="Int")]
		public System.Nullable<int> khp_Grupa
		{
			get
			{
				return this._khp_Grupa;
			}
			set
			{
				// Nullable comparison is lifted: null != 3 is true and null != null is false. So
				// clearing an already-null value raises nothing.
				if ((this._khp_Grupa != value))
				{
					this.SendPropertyChanging();
					this._khp_Grupa = value;
					this.SendPropertyChanged("khp_Grupa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdWojewodztwo", DbType="Int")]
		public System.Nullable<int> khp_IdWojewodztwo
		{
			get
			{
				return this._khp_IdWojewodztwo;
			}
			set
			{
				if ((this._khp_IdWojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._khp_IdWojewodztwo = value;
					this.SendPropertyChanged("khp_IdWojewodztwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdPanstwo", DbType="Int")]
		public System.Nullable<int> khp_IdPanstwo
		{
			get
			{
				return this._khp_IdPanstwo;
			}
			set
			{
				if ((this._khp_IdPanstwo != value))
				{
					this.SendPropertyChanging();
					this._khp_IdPanstwo = value;
					this.SendPropertyChanged("khp_IdPanstwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdRabat", DbType="Int")]
		public System.Nullable<int> khp_IdRabat
		{
			get
			{
				return this._khp_IdRabat;
			}
			set
			{
				if ((this._khp_IdRabat != value))
				{
					this.SendPropertyChanging();
					this._khp_IdRabat = value;
					this.SendPropertyChanged("khp_IdRabat");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(5) length in the DbType is not checked by this setter; any string length is
		/// stored in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AnalitykaO", DbType="VarChar(5)")]
		public string khp_AnalitykaO
		{
			get
			{
				return this._khp_AnalitykaO;
			}
			set
			{
				if ((this._khp_AnalitykaO != value))
				{
					this.SendPropertyChanging();
					this._khp_AnalitykaO = value;
					this.SendPropertyChanged("khp_AnalitykaO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AnalitykaD", DbType="VarChar(5)")]
		public string khp_AnalitykaD
		{
			get
			{
				return this._khp_AnalitykaD;
			}
			set
			{
				if ((this._khp_AnalitykaD != value))
				{
					this.SendPropertyChanging();
					this._khp_AnalitykaD = value;
					this.SendPropertyChanged("khp_AnalitykaD");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so a database NULL cannot be represented here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_SymbolAuto", DbType="Bit NOT NULL")]
		public bool khp_SymbolAuto
		{
			get
			{
				return this._khp_SymbolAuto;
			}
			set
			{
				if ((this._khp_SymbolAuto != value))
				{
					this.SendPropertyChanging();
					this._khp_SymbolAuto = value;
					this.SendPropertyChanged("khp_SymbolAuto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_DlugoscAuto", DbType="Int")]
		public System.Nullable<int> khp_DlugoscAuto
		{
			get
			{
				return this._khp_DlugoscAuto;
			}
			set
			{
				if ((this._khp_DlugoscAuto != value))
				{
					this.SendPropertyChanging();
					this._khp_DlugoscAuto = value;
					this.SendPropertyChanged("khp_DlugoscAuto");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL columns map to non-nullable int, so a new object starts at 0 until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_KolejnyAuto", DbType="Int NOT NULL")]
		public int khp_KolejnyAuto
		{
			get
			{
				return this._khp_KolejnyAuto;
			}
			set
			{
				if ((this._khp_KolejnyAuto != value))
				{
					this.SendPropertyChanging();
					this._khp_KolejnyAuto = value;
					this.SendPropertyChanged("khp_KolejnyAuto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_KolejnyWolny", DbType="Int")]
		public System.Nullable<int> khp_KolejnyWolny
		{
			get
			{
				return this._khp_KolejnyWolny;
			}
			set
			{
				if ((this._khp_KolejnyWolny != value))
				{
					this.SendPropertyChanging();
					this._khp_KolejnyWolny = value;
					this.SendPropertyChanged("khp_KolejnyWolny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AkcjaLiczba", DbType="Int NOT NULL")]
		public int khp_AkcjaLiczba
		{
			get
			{
				return this._khp_AkcjaLiczba;
			}
			set
			{
				if ((this._khp_AkcjaLiczba != value))
				{
					this.SendPropertyChanging();
					this._khp_AkcjaLiczba = value;
					this.SendPropertyChanged("khp_AkcjaLiczba");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AkcjaJeden", DbType="Int NOT NULL")]
		public int khp_AkcjaJeden
		{
			get
			{
				return this._khp_AkcjaJeden;
			}
			set
			{
				if ((this._khp_AkcjaJeden != value))
				{
					this.SendPropertyChanging();
					this._khp_AkcjaJeden = value;
					this.SendPropertyChanged("khp_AkcjaJeden");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AkcjaWszystkie", DbType="Int NOT NULL")]
		public int khp_AkcjaWszystkie
		{
			get
			{
				return this._khp_AkcjaWszystkie;
			}
			set
			{
				if ((this._khp_AkcjaWszystkie != value))
				{
					this.SendPropertyChanging();
					this._khp_AkcjaWszystkie = value;
					this.SendPropertyChanged("khp_AkcjaWszystkie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_AkcjaSpoznienie", DbType="Int NOT NULL")]
		public int khp_AkcjaSpoznienie
		{
			get
			{
				return this._khp_AkcjaSpoznienie;
			}
			set
			{
				if ((this._khp_AkcjaSpoznienie != value))
				{
					this.SendPropertyChanging();
					this._khp_AkcjaSpoznienie = value;
					this.SendPropertyChanged("khp_AkcjaSpoznienie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ZezwalajOdroczone", DbType="Bit NOT NULL")]
		public bool khp_ZezwalajOdroczone
		{
			get
			{
				return this._khp_ZezwalajOdroczone;
			}
			set
			{
				if ((this._khp_ZezwalajOdroczone != value))
				{
					this.SendPropertyChanging();
					this._khp_ZezwalajOdroczone = value;
					this.SendPropertyChanged("khp_ZezwalajOdroczone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Cena", DbType="Int")]
		public System.Nullable<int> khp_Cena
		{
			get
			{
				return this._khp_Cena;
			}
			set
			{
				if ((this._khp_Cena != value))
				{
					this.SendPropertyChanging();
					this._khp_Cena = value;
					this.SendPropertyChanged("khp_Cena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_UstawiajZdjecia", DbType="Bit NOT NULL")]
		public bool khp_UstawiajZdjecia
		{
			get
			{
				return this._khp_UstawiajZdjecia;
			}
			set
			{
				if ((this._khp_UstawiajZdjecia != value))
				{
					this.SendPropertyChanging();
					this._khp_UstawiajZdjecia = value;
					this.SendPropertyChanged("khp_UstawiajZdjecia");
				}
			}
		}
		
		/// <summary>
		/// Money NOT NULL columns map to non-nullable decimal, so a new object starts at 0 until
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ProcGotowka", DbType="Money NOT NULL")]
		public decimal khp_ProcGotowka
		{
			get
			{
				return this._khp_ProcGotowka;
			}
			set
			{
				if ((this._khp_ProcGotowka != value))
				{
					this.SendPropertyChanging();
					this._khp_ProcGotowka = value;
					this.SendPropertyChanged("khp_ProcGotowka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ProcKarta", DbType="Money NOT NULL")]
		public decimal khp_ProcKarta
		{
			get
			{
				return this._khp_ProcKarta;
			}
			set
			{
				if ((this._khp_ProcKarta != value))
				{
					this.SendPropertyChanging();
					this._khp_ProcKarta = value;
					this.SendPropertyChanged("khp_ProcKarta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ProcKredyt", DbType="Money NOT NULL")]
		public decimal khp_ProcKredyt
		{
			get
			{
				return this._khp_ProcKredyt;
			}
			set
			{
				if ((this._khp_ProcKredyt != value))
				{
					this.SendPropertyChanging();
					this._khp_ProcKredyt = value;
					this.SendPropertyChanged("khp_ProcKredyt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ProcPozostalo", DbType="Money NOT NULL")]
		public decimal khp_ProcPozostalo
		{
			get
			{
				return this._khp_ProcPozostalo;
			}
			set
			{
				if ((this._khp_ProcPozostalo != value))
				{
					this.SendPropertyChanging();
					this._khp_ProcPozostalo = value;
					this.SendPropertyChanged("khp_ProcPozostalo");
				}
			}
		}
		
		/// <summary>
		/// Scalar key column for the sl_FormaPlatnosci association (ThisKey="khp_IdTermin").
		/// Changing it is allowed only while that reference is untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdTermin", DbType="Int")]
		public System.Nullable<int> khp_IdTermin
		{
			get
			{
				return this._khp_IdTermin;
			}
			set
			{
				if ((this._khp_IdTermin != value))
				{
					// Once the reference has been loaded or assigned, a direct key change would
					// disagree with the held entity, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. The check runs only after the
					// value differs, so reassigning the same key never throws.
					if (this._sl_FormaPlatnosci.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdTermin = value;
					this.SendPropertyChanged("khp_IdTermin");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) NOT NULL column; as with the other strings, the length is not enforced in
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_KodPocztowy", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string khp_KodPocztowy
		{
			get
			{
				return this._khp_KodPocztowy;
			}
			set
			{
				if ((this._khp_KodPocztowy != value))
				{
					this.SendPropertyChanging();
					this._khp_KodPocztowy = value;
					this.SendPropertyChanged("khp_KodPocztowy");
				}
			}
		}
		
		/// <summary>
		/// Key column for sl_Kategoria (ThisKey="khp_IdKategoriaKH"), guarded like khp_IdTermin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdKategoriaKH", DbType="Int")]
		public System.Nullable<int> khp_IdKategoriaKH
		{
			get
			{
				return this._khp_IdKategoriaKH;
			}
			set
			{
				if ((this._khp_IdKategoriaKH != value))
				{
					// Throws when sl_Kategoria is already loaded or assigned; the change must then
					// go through the sl_Kategoria property.
					if (this._sl_Kategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdKategoriaKH = value;
					this.SendPropertyChanged("khp_IdKategoriaKH");
				}
			}
		}
		
		/// <summary>
		/// A nullable int with no association in this class, so its setter has no reference guard
		/// and never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdEwVATSp", DbType="Int")]
		public System.Nullable<int> khp_IdEwVATSp
		{
			get
			{
				return this._khp_IdEwVATSp;
			}
			set
			{
				if ((this._khp_IdEwVATSp != value))
				{
					this.SendPropertyChanging();
					this._khp_IdEwVATSp = value;
					this.SendPropertyChanged("khp_IdEwVATSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_EwVATSpMcOdliczenia", DbType="Int NOT NULL")]
		public int khp_EwVATSpMcOdliczenia
		{
			get
			{
				return this._khp_EwVATSpMcOdliczenia;
			}
			set
			{
				if ((this._khp_EwVATSpMcOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._khp_EwVATSpMcOdliczenia = value;
					this.SendPropertyChanged("khp_EwVATSpMcOdliczenia");
				}
			}
		}
		
		/// <summary>
		/// Key column for sl_Kategoria1, guarded the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdEwVATSpKateg", DbType="Int")]
		public System.Nullable<int> khp_IdEwVATSpKateg
		{
			get
			{
				return this._khp_IdEwVATSpKateg;
			}
			set
			{
				if ((this._khp_IdEwVATSpKateg != value))
				{
					// Throws when sl_Kategoria1 holds a loaded or assigned value.
					if (this._sl_Kategoria1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdEwVATSpKateg = value;
					this.SendPropertyChanged("khp_IdEwVATSpKateg");
				}
			}
		}
		
		/// <summary>
		/// Like khp_IdEwVATSp, this key has no association here and so no guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdEwVATZak", DbType="Int")]
		public System.Nullable<int> khp_IdEwVATZak
		{
			get
			{
				return this._khp_IdEwVATZak;
			}
			set
			{
				if ((this._khp_IdEwVATZak != value))
				{
					this.SendPropertyChanging();
					this._khp_IdEwVATZak = value;
					this.SendPropertyChanged("khp_IdEwVATZak");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_EwVATZakRodzaj", DbType="Int NOT NULL")]
		public int khp_EwVATZakRodzaj
		{
			get
			{
				return this._khp_EwVATZakRodzaj;
			}
			set
			{
				if ((this._khp_EwVATZakRodzaj != value))
				{
					this.SendPropertyChanging();
					this._khp_EwVATZakRodzaj = value;
					this.SendPropertyChanged("khp_EwVATZakRodzaj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_EwVATZakSposobOdliczenia", DbType="Int NOT NULL")]
		public int khp_EwVATZakSposobOdliczenia
		{
			get
			{
				return this._khp_EwVATZakSposobOdliczenia;
			}
			set
			{
				if ((this._khp_EwVATZakSposobOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._khp_EwVATZakSposobOdliczenia = value;
					this.SendPropertyChanged("khp_EwVATZakSposobOdliczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_EwVATZakMcOdliczenia", DbType="Int NOT NULL")]
		public int khp_EwVATZakMcOdliczenia
		{
			get
			{
				return this._khp_EwVATZakMcOdliczenia;
			}
			set
			{
				if ((this._khp_EwVATZakMcOdliczenia != value))
				{
					this.SendPropertyChanging();
					this._khp_EwVATZakMcOdliczenia = value;
					this.SendPropertyChanged("khp_EwVATZakMcOdliczenia");
				}
			}
		}
		
		/// <summary>
		/// Key column for sl_Kategoria2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdEwVATZakKateg", DbType="Int")]
		public System.Nullable<int> khp_IdEwVATZakKateg
		{
			get
			{
				return this._khp_IdEwVATZakKateg;
			}
			set
			{
				if ((this._khp_IdEwVATZakKateg != value))
				{
					// Throws when sl_Kategoria2 holds a loaded or assigned value.
					if (this._sl_Kategoria2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdEwVATZakKateg = value;
					this.SendPropertyChanged("khp_IdEwVATZakKateg");
				}
			}
		}
		
		/// <summary>
		/// Key column for sl_Kategoria3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdRachKategPrzychod", DbType="Int")]
		public System.Nullable<int> khp_IdRachKategPrzychod
		{
			get
			{
				return this._khp_IdRachKategPrzychod;
			}
			set
			{
				if ((this._khp_IdRachKategPrzychod != value))
				{
					// Throws when sl_Kategoria3 holds a loaded or assigned value.
					if (this._sl_Kategoria3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdRachKategPrzychod = value;
					this.SendPropertyChanged("khp_IdRachKategPrzychod");
				}
			}
		}
		
		/// <summary>
		/// Key column for sl_Kategoria4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdRachKategRozchod", DbType="Int")]
		public System.Nullable<int> khp_IdRachKategRozchod
		{
			get
			{
				return this._khp_IdRachKategRozchod;
			}
			set
			{
				if ((this._khp_IdRachKategRozchod != value))
				{
					// Throws when sl_Kategoria4 holds a loaded or assigned value.
					if (this._sl_Kategoria4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._khp_IdRachKategRozchod = value;
					this.SendPropertyChanged("khp_IdRachKategRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_TransakcjaVATSp", DbType="Int NOT NULL")]
		public int khp_TransakcjaVATSp
		{
			get
			{
				return this._khp_TransakcjaVATSp;
			}
			set
			{
				if ((this._khp_TransakcjaVATSp != value))
				{
					this.SendPropertyChanging();
					this._khp_TransakcjaVATSp = value;
					this.SendPropertyChanged("khp_TransakcjaVATSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_TransakcjaVATZak", DbType="Int NOT NULL")]
		public int khp_TransakcjaVATZak
		{
			get
			{
				return this._khp_TransakcjaVATZak;
			}
			set
			{
				if ((this._khp_TransakcjaVATZak != value))
				{
					this.SendPropertyChanging();
					this._khp_TransakcjaVATZak = value;
					this.SendPropertyChanged("khp_TransakcjaVATZak");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Rodzaj", DbType="Int NOT NULL")]
		public int khp_Rodzaj
		{
			get
			{
				return this._khp_Rodzaj;
			}
			set
			{
				if ((this._khp_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._khp_Rodzaj = value;
					this.SendPropertyChanged("khp_Rodzaj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednZezwalajOdroczone", DbType="Bit NOT NULL")]
		public bool khp_JednZezwalajOdroczone
		{
			get
			{
				return this._khp_JednZezwalajOdroczone;
			}
			set
			{
				if ((this._khp_JednZezwalajOdroczone != value))
				{
					this.SendPropertyChanging();
					this._khp_JednZezwalajOdroczone = value;
					this.SendPropertyChanged("khp_JednZezwalajOdroczone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednProcKarta", DbType="Money NOT NULL")]
		public decimal khp_JednProcKarta
		{
			get
			{
				return this._khp_JednProcKarta;
			}
			set
			{
				if ((this._khp_JednProcKarta != value))
				{
					this.SendPropertyChanging();
					this._khp_JednProcKarta = value;
					this.SendPropertyChanged("khp_JednProcKarta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednProcKredyt", DbType="Money NOT NULL")]
		public decimal khp_JednProcKredyt
		{
			get
			{
				return this._khp_JednProcKredyt;
			}
			set
			{
				if ((this._khp_JednProcKredyt != value))
				{
					this.SendPropertyChanging();
					this._khp_JednProcKredyt = value;
					this.SendPropertyChanged("khp_JednProcKredyt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednProcGotowka", DbType="Money NOT NULL")]
		public decimal khp_JednProcGotowka
		{
			get
			{
				return this._khp_JednProcGotowka;
			}
			set
			{
				if ((this._khp_JednProcGotowka != value))
				{
					this.SendPropertyChanging();
					this._khp_JednProcGotowka = value;
					this.SendPropertyChanged("khp_JednProcGotowka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednProcPozostalo", DbType="Money NOT NULL")]
		public decimal khp_JednProcPozostalo
		{
			get
			{
				return this._khp_JednProcPozostalo;
			}
			set
			{
				if ((this._khp_JednProcPozostalo != value))
				{
					this.SendPropertyChanging();
					this._khp_JednProcPozostalo = value;
					this.SendPropertyChanged("khp_JednProcPozostalo");
				}
			}
		}
		
		/// <summary>
		/// Unlike khp_IdTermin, this nullable key has no association in this class, so setting it
		/// never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednIdTermin", DbType="Int")]
		public System.Nullable<int> khp_JednIdTermin
		{
			get
			{
				return this._khp_JednIdTermin;
			}
			set
			{
				if ((this._khp_JednIdTermin != value))
				{
					this.SendPropertyChanging();
					this._khp_JednIdTermin = value;
					this.SendPropertyChanged("khp_JednIdTermin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_MaxDokKred", DbType="Int NOT NULL")]
		public int khp_MaxDokKred
		{
			get
			{
				return this._khp_MaxDokKred;
			}
			set
			{
				if ((this._khp_MaxDokKred != value))
				{
					this.SendPropertyChanging();
					this._khp_MaxDokKred = value;
					this.SendPropertyChanged("khp_MaxDokKred");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_MaxWartDokKred", DbType="Money NOT NULL")]
		public decimal khp_MaxWartDokKred
		{
			get
			{
				return this._khp_MaxWartDokKred;
			}
			set
			{
				if ((this._khp_MaxWartDokKred != value))
				{
					this.SendPropertyChanging();
					this._khp_MaxWartDokKred = value;
					this.SendPropertyChanged("khp_MaxWartDokKred");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_MaxWartKred", DbType="Money NOT NULL")]
		public decimal khp_MaxWartKred
		{
			get
			{
				return this._khp_MaxWartKred;
			}
			set
			{
				if ((this._khp_MaxWartKred != value))
				{
					this.SendPropertyChanging();
					this._khp_MaxWartKred = value;
					this.SendPropertyChanged("khp_MaxWartKred");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_MaxDniSp", DbType="Int NOT NULL")]
		public int khp_MaxDniSp
		{
			get
			{
				return this._khp_MaxDniSp;
			}
			set
			{
				if ((this._khp_MaxDniSp != value))
				{
					this.SendPropertyChanging();
					this._khp_MaxDniSp = value;
					this.SendPropertyChanged("khp_MaxDniSp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_OdbDet", DbType="Bit NOT NULL")]
		public bool khp_OdbDet
		{
			get
			{
				return this._khp_OdbDet;
			}
			set
			{
				if ((this._khp_OdbDet != value))
				{
					this.SendPropertyChanging();
					this._khp_OdbDet = value;
					this.SendPropertyChanged("khp_OdbDet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_KontrolaNIP", DbType="Int NOT NULL")]
		public int khp_KontrolaNIP
		{
			get
			{
				return this._khp_KontrolaNIP;
			}
			set
			{
				if ((this._khp_KontrolaNIP != value))
				{
					this.SendPropertyChanging();
					this._khp_KontrolaNIP = value;
					this.SendPropertyChanged("khp_KontrolaNIP");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association here; its setter only compares, notifies and stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ParamEwidId", DbType="Int")]
		public System.Nullable<int> khp_ParamEwidId
		{
			get
			{
				return this._khp_ParamEwidId;
			}
			set
			{
				if ((this._khp_ParamEwidId != value))
				{
					this.SendPropertyChanging();
					this._khp_ParamEwidId = value;
					this.SendPropertyChanged("khp_ParamEwidId");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no association here; changes go straight to the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_IdRegion", DbType="Int")]
		public System.Nullable<int> khp_IdRegion
		{
			get
			{
				return this._khp_IdRegion;
			}
			set
			{
				if ((this._khp_IdRegion != value))
				{
					this.SendPropertyChanging();
					this._khp_IdRegion = value;
					this.SendPropertyChanged("khp_IdRegion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Potencjalny", DbType="Bit NOT NULL")]
		public bool khp_Potencjalny
		{
			get
			{
				return this._khp_Potencjalny;
			}
			set
			{
				if ((this._khp_Potencjalny != value))
				{
					this.SendPropertyChanging();
					this._khp_Potencjalny = value;
					this.SendPropertyChanged("khp_Potencjalny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_ProcPrzelew", DbType="Money NOT NULL")]
		public decimal khp_ProcPrzelew
		{
			get
			{
				return this._khp_ProcPrzelew;
			}
			set
			{
				if ((this._khp_ProcPrzelew != value))
				{
					this.SendPropertyChanging();
					this._khp_ProcPrzelew = value;
					this.SendPropertyChanged("khp_ProcPrzelew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_JednProcPrzelew", DbType="Money NOT NULL")]
		public decimal khp_JednProcPrzelew
		{
			get
			{
				return this._khp_JednProcPrzelew;
			}
			set
			{
				if ((this._khp_JednProcPrzelew != value))
				{
					this.SendPropertyChanging();
					this._khp_JednProcPrzelew = value;
					this.SendPropertyChanged("khp_JednProcPrzelew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Opiekun", DbType="Bit NOT NULL")]
		public bool khp_Opiekun
		{
			get
			{
				return this._khp_Opiekun;
			}
			set
			{
				if ((this._khp_Opiekun != value))
				{
					this.SendPropertyChanging();
					this._khp_Opiekun = value;
					this.SendPropertyChanged("khp_Opiekun");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_Osoba", DbType="Bit NOT NULL")]
		public bool khp_Osoba
		{
			get
			{
				return this._khp_Osoba;
			}
			set
			{
				if ((this._khp_Osoba != value))
				{
					this.SendPropertyChanging();
					this._khp_Osoba = value;
					this.SendPropertyChanged("khp_Osoba");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_khp_OsobaOdbDetal", DbType="Bit NOT NULL")]
		public bool khp_OsobaOdbDetal
		{
			get
			{
				return this._khp_OsobaOdbDetal;
			}
			set
			{
				if ((this._khp_OsobaOdbDetal != value))
				{
					this.SendPropertyChanging();
					this._khp_OsobaOdbDetal = value;
					this.SendPropertyChanged("khp_OsobaOdbDetal");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association to sl_FormaPlatnosci, joining khp_IdTermin to fp_Id. The getter
		/// returns the EntityRef's Entity, which may be null when no payment row is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_FormaPlatnosci_kh_Parametr", Storage="_sl_FormaPlatnosci", ThisKey="khp_IdTermin", OtherKey="fp_Id", IsForeignKey=true)]
		public sl_FormaPlatnosci sl_FormaPlatnosci
		{
			get
			{
				return this._sl_FormaPlatnosci.Entity;
			}
			set
			{
				// The current entity is captured before any change so it can be detached from its
				// collection afterwards.
				sl_FormaPlatnosci previousValue = this._sl_FormaPlatnosci.Entity;
				// The body runs when the entity differs or when the reference has never been
				// loaded or assigned. For example, a first assignment of null still runs, marking
				// the reference assigned and setting the key to null.
				if (((previousValue != value) 
							|| (this._sl_FormaPlatnosci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The current entity is detached first. Clearing Entity before calling Remove
					// means any re-entrant call to this setter with null finds previousValue null,
					// equal to value, with a value already assigned, and so returns without
					// repeating the work.
					if ((previousValue != null))
					{
						this._sl_FormaPlatnosci.Entity = null;
						previousValue.kh_Parametrs.Remove(this);
					}
					// The new entity is stored before it is added to the parent's collection, so
					// this object already points at the new parent when the Add happens.
					this._sl_FormaPlatnosci.Entity = value;
					if ((value != null))
					{
						// The new parent's kh_Parametrs collection gains this object to keep both
						// sides in step.
						value.kh_Parametrs.Add(this);
						// The key field is written directly rather than through khp_IdTermin. That
						// setter would now throw because a value is assigned. As a result no event
						// names khp_IdTermin. For example, a value with fp_Id 7 leaves
						// _khp_IdTermin at 7.
						this._khp_IdTermin = value.fp_Id;
					}
					else
					{
						// Removing the reference also clears the key, so the row would store NULL
						// in khp_IdTermin.
						this._khp_IdTermin = default(Nullable<int>);
					}
					// Only the association name is reported as changed, even though the key field
					// changed as well.
					this.SendPropertyChanged("sl_FormaPlatnosci");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as sl_FormaPlatnosci, joining khp_IdKategoriaKH to kat_Id and using the
		/// parent's kh_Parametrs collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh_Parametr", Storage="_sl_Kategoria", ThisKey="khp_IdKategoriaKH", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria
		{
			get
			{
				return this._sl_Kategoria.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing before Remove makes any re-entrant null assignment a no-op, as
						// in sl_FormaPlatnosci.
						this._sl_Kategoria.Entity = null;
						previousValue.kh_Parametrs.Remove(this);
					}
					this._sl_Kategoria.Entity = value;
					if ((value != null))
					{
						value.kh_Parametrs.Add(this);
						// The key is copied straight into the field, bypassing the
						// khp_IdKategoriaKH setter and its exception.
						this._khp_IdKategoriaKH = value.kat_Id;
					}
					else
					{
						this._khp_IdKategoriaKH = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria");
				}
			}
		}
		
		/// <summary>
		/// The second link to sl_Kategoria, joining khp_IdEwVATSpKateg to kat_Id. It has its own
		/// kh_Parametrs1 collection on the parent, so the same category can sit in several of these
		/// collections independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh_Parametr1", Storage="_sl_Kategoria1", ThisKey="khp_IdEwVATSpKateg", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria1
		{
			get
			{
				return this._sl_Kategoria1.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria1.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria1.Entity = null;
						previousValue.kh_Parametrs1.Remove(this);
					}
					this._sl_Kategoria1.Entity = value;
					if ((value != null))
					{
						value.kh_Parametrs1.Add(this);
						// The key goes into _khp_IdEwVATSpKateg directly; no event is raised for
						// khp_IdEwVATSpKateg.
						this._khp_IdEwVATSpKateg = value.kat_Id;
					}
					else
					{
						this._khp_IdEwVATSpKateg = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria1");
				}
			}
		}
		
		/// <summary>
		/// The third link to sl_Kategoria, joining khp_IdEwVATZakKateg to kat_Id through the
		/// parent's kh_Parametrs2 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh_Parametr2", Storage="_sl_Kategoria2", ThisKey="khp_IdEwVATZakKateg", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria2
		{
			get
			{
				return this._sl_Kategoria2.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria2.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria2.Entity = null;
						previousValue.kh_Parametrs2.Remove(this);
					}
					this._sl_Kategoria2.Entity = value;
					if ((value != null))
					{
						value.kh_Parametrs2.Add(this);
						// Direct key write to _khp_IdEwVATZakKateg, for the same reason as the
						// other associations.
						this._khp_IdEwVATZakKateg = value.kat_Id;
					}
					else
					{
						this._khp_IdEwVATZakKateg = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria2");
				}
			}
		}
		
		/// <summary>
		/// The fourth link to sl_Kategoria, joining khp_IdRachKategPrzychod to kat_Id through
		/// kh_Parametrs3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh_Parametr3", Storage="_sl_Kategoria3", ThisKey="khp_IdRachKategPrzychod", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria3
		{
			get
			{
				return this._sl_Kategoria3.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria3.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria3.Entity = null;
						previousValue.kh_Parametrs3.Remove(this);
					}
					this._sl_Kategoria3.Entity = value;
					if ((value != null))
					{
						value.kh_Parametrs3.Add(this);
						// Direct key write to _khp_IdRachKategPrzychod.
						this._khp_IdRachKategPrzychod = value.kat_Id;
					}
					else
					{
						this._khp_IdRachKategPrzychod = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria3");
				}
			}
		}
		
		/// <summary>
		/// The fifth link to sl_Kategoria, joining khp_IdRachKategRozchod to kat_Id through
		/// kh_Parametrs4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh_Parametr4", Storage="_sl_Kategoria4", ThisKey="khp_IdRachKategRozchod", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria4
		{
			get
			{
				return this._sl_Kategoria4.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria4.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria4.Entity = null;
						previousValue.kh_Parametrs4.Remove(this);
					}
					this._sl_Kategoria4.Entity = value;
					if ((value != null))
					{
						value.kh_Parametrs4.Add(this);
						// Direct key write to _khp_IdRachKategRozchod; a null value clears it in
						// the else branch below.
						this._khp_IdRachKategRozchod = value.kat_Id;
					}
					else
					{
						this._khp_IdRachKategRozchod = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria4");
				}
			}
		}
		
		/// <summary>
		/// Raised before any column or association is overwritten, always with an empty property
		/// name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, with the name of the property that was set. Association setters
		/// report the association name, not the key column they also changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter just before it stores a new value; it is virtual so a subclass
		/// can replace or extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The null check skips the raise when nothing is subscribed, so setting properties on
			// a detached object costs only the comparison and the store.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static args rather than allocating a new instance on each
				// change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the store with the property name the setter passes in, and virtual like
		/// SendPropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each raise because it carries that property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
