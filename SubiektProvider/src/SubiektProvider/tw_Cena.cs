/*
 * Maps each row of the dbo.tw_Cena table onto a tw_Cena object for LINQ to SQL. Every column has a
 * private backing field, named in its ColumnAttribute Storage setting, and a public property whose
 * setter always runs the same sequence. When the new value differs, the setter calls the column's
 * partial Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged with
 * the property name, then calls the partial Changed hook. The tc_IdTowar column is also the
 * foreign key of the tw__Towar association, so the key setter and the association setter share
 * _tc_IdTowar and _tw__Towar and guard each other. Because the mappings name Storage fields, LINQ
 * to SQL fills those fields directly when it reads rows, so setters, hooks and events fire only
 * for changes made after loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SubiektProvider
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw_Cena")]
    public partial class tw_Cena : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed with every PropertyChanging raise, so no setter allocates
        /// event arguments before a write. Its property name is String.Empty, so a PropertyChanging
        /// listener cannot tell from the arguments which column is about to change; only the later
        /// PropertyChanged call names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Holds the primary key column; as a plain int it is 0 on a new object until code or a
        /// query sets it.
        /// </summary>
        private int _tc_Id;
        
        /// <summary>
        /// Holds the foreign key value of the tw__Towar association. It is written in two places:
        /// the tc_IdTowar setter, which refuses once the association has a loaded or assigned
        /// value, and the tw__Towar setter, which writes this field directly from the parent's
        /// tw_Id.
        /// </summary>
        private int _tc_IdTowar;
        
        /// <summary>
        /// Nullable because the column allows NULL; null and 0 are distinct values here and the
        /// setters treat a move between them as a change.
        /// </summary>
        private System.Nullable<decimal> _tc_CenaNetto0;
        
        private System.Nullable<decimal> _tc_CenaBrutto0;
        
        /// <summary>
        /// Plain string field for a Char(3) column that allows NULL, so null is a valid stored
        /// value here, unlike the tc_IdWaluta fields further down.
        /// </summary>
        private string _tc_WalutaId;
        
        private System.Nullable<int> _tc_IdWalutaKurs;
        
        private System.Nullable<decimal> _tc_WalutaKurs;
        
        private System.Nullable<decimal> _tc_CenaNettoWaluta;
        
        private System.Nullable<decimal> _tc_CenaNettoWaluta2;
        
        private System.Nullable<decimal> _tc_CenaWalutaNarzut;
        
        /// <summary>
        /// Starts as null on a new object even though its column is declared NOT NULL, so it needs
        /// a value before the row can be saved.
        /// </summary>
        private string _tc_WalutaJedn;
        
        private System.Nullable<int> _tc_PodstawaKC;
        
        /// <summary>
        /// Ten numbered fields, 1 to 10, kept as separate members rather than an array; each has
        /// its own property, hook pair and property-name string, so code that picks one by number
        /// needs a switch or reflection.
        /// </summary>
        private System.Nullable<decimal> _tc_CenaNetto1;
        
        private System.Nullable<decimal> _tc_CenaNetto2;
        
        private System.Nullable<decimal> _tc_CenaNetto3;
        
        private System.Nullable<decimal> _tc_CenaNetto4;
        
        private System.Nullable<decimal> _tc_CenaNetto5;
        
        private System.Nullable<decimal> _tc_CenaNetto6;
        
        private System.Nullable<decimal> _tc_CenaNetto7;
        
        private System.Nullable<decimal> _tc_CenaNetto8;
        
        private System.Nullable<decimal> _tc_CenaNetto9;
        
        private System.Nullable<decimal> _tc_CenaNetto10;
        
        /// <summary>
        /// The numbered Brutto fields mirror the Netto run, 1 to 10, with a separate 0 field
        /// declared earlier; nothing in this class keeps any Netto and Brutto pair in step.
        /// </summary>
        private System.Nullable<decimal> _tc_CenaBrutto1;
        
        private System.Nullable<decimal> _tc_CenaBrutto2;
        
        private System.Nullable<decimal> _tc_CenaBrutto3;
        
        private System.Nullable<decimal> _tc_CenaBrutto4;
        
        private System.Nullable<decimal> _tc_CenaBrutto5;
        
        private System.Nullable<decimal> _tc_CenaBrutto6;
        
        private System.Nullable<decimal> _tc_CenaBrutto7;
        
        private System.Nullable<decimal> _tc_CenaBrutto8;
        
        private System.Nullable<decimal> _tc_CenaBrutto9;
        
        private System.Nullable<decimal> _tc_CenaBrutto10;
        
        /// <summary>
        /// Another run of ten nullable money fields numbered 1 to 10; there is no 0 member in this
        /// run.
        /// </summary>
        private System.Nullable<decimal> _tc_Zysk1;
        
        private System.Nullable<decimal> _tc_Zysk2;
        
        private System.Nullable<decimal> _tc_Zysk3;
        
        private System.Nullable<decimal> _tc_Zysk4;
        
        private System.Nullable<decimal> _tc_Zysk5;
        
        private System.Nullable<decimal> _tc_Zysk6;
        
        private System.Nullable<decimal> _tc_Zysk7;
        
        private System.Nullable<decimal> _tc_Zysk8;
        
        private System.Nullable<decimal> _tc_Zysk9;
        
        private System.Nullable<decimal> _tc_Zysk10;
        
        /// <summary>
        /// Ten nullable money fields, numbered 1 to 10, each written only through its own setter or
        /// by LINQ to SQL during loading.
        /// </summary>
        private System.Nullable<decimal> _tc_Narzut1;
        
        private System.Nullable<decimal> _tc_Narzut2;
        
        private System.Nullable<decimal> _tc_Narzut3;
        
        private System.Nullable<decimal> _tc_Narzut4;
        
        private System.Nullable<decimal> _tc_Narzut5;
        
        private System.Nullable<decimal> _tc_Narzut6;
        
        private System.Nullable<decimal> _tc_Narzut7;
        
        private System.Nullable<decimal> _tc_Narzut8;
        
        private System.Nullable<decimal> _tc_Narzut9;
        
        private System.Nullable<decimal> _tc_Narzut10;
        
        /// <summary>
        /// Last of the numbered money runs, again 1 to 10 with no 0 member.
        /// </summary>
        private System.Nullable<decimal> _tc_Marza1;
        
        private System.Nullable<decimal> _tc_Marza2;
        
        private System.Nullable<decimal> _tc_Marza3;
        
        private System.Nullable<decimal> _tc_Marza4;
        
        private System.Nullable<decimal> _tc_Marza5;
        
        private System.Nullable<decimal> _tc_Marza6;
        
        private System.Nullable<decimal> _tc_Marza7;
        
        private System.Nullable<decimal> _tc_Marza8;
        
        private System.Nullable<decimal> _tc_Marza9;
        
        private System.Nullable<decimal> _tc_Marza10;
        
        /// <summary>
        /// Eleven string fields numbered 0 to 10, one more than the runs above because this run
        /// includes a 0 member; each maps to a Char(3) NOT NULL column.
        /// </summary>
        private string _tc_IdWaluta0;
        
        private string _tc_IdWaluta1;
        
        private string _tc_IdWaluta2;
        
        private string _tc_IdWaluta3;
        
        private string _tc_IdWaluta4;
        
        private string _tc_IdWaluta5;
        
        private string _tc_IdWaluta6;
        
        private string _tc_IdWaluta7;
        
        private string _tc_IdWaluta8;
        
        private string _tc_IdWaluta9;
        
        private string _tc_IdWaluta10;
        
        /// <summary>
        /// Ten nullable int fields numbered 1 to 10; unlike the tc_IdWaluta run there is no 0
        /// member, so index 0 has no counterpart here.
        /// </summary>
        private System.Nullable<int> _tc_KursWaluty1;
        
        private System.Nullable<int> _tc_KursWaluty2;
        
        private System.Nullable<int> _tc_KursWaluty3;
        
        private System.Nullable<int> _tc_KursWaluty4;
        
        private System.Nullable<int> _tc_KursWaluty5;
        
        private System.Nullable<int> _tc_KursWaluty6;
        
        private System.Nullable<int> _tc_KursWaluty7;
        
        private System.Nullable<int> _tc_KursWaluty8;
        
        private System.Nullable<int> _tc_KursWaluty9;
        
        private System.Nullable<int> _tc_KursWaluty10;
        
        /// <summary>
        /// Nullable because the DateTime column allows NULL; a new object starts with no value
        /// rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _tc_DataKursuWaluty;
        
        /// <summary>
        /// Nullable int for an Int column that allows NULL.
        /// </summary>
        private System.Nullable<int> _tc_BankKursuWaluty;
        
        /// <summary>
        /// Holds the parent tw__Towar reference. For an object that LINQ to SQL materializes with
        /// deferred loading, the first read of Entity can query the database; once loaded or
        /// assigned, HasLoadedOrAssignedValue is true and the tc_IdTowar setter throws.
        /// </summary>
        private EntityRef<tw__Towar> _tw__Towar;
        
    #region Extensibility Method Definitions
    /// <summary>
    /// Nothing in this class calls OnLoaded or OnValidate; LINQ to SQL finds them by name on the
    /// entity type and calls them, OnLoaded after it fills an object from a row and OnValidate with
    /// the pending insert, update or delete before it submits. Without a body in another part of
    /// this partial class, the compiler drops the declarations and there is nothing to find.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Called as the last step of the constructor, so an implementation can set defaults such as
    /// the NOT NULL string columns before any other code touches the object.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each column has a Changing hook that receives the proposed value before the field changes
    /// and a Changed hook with no arguments that runs after the write. Calls to a hook with no
    /// implementation are removed at compile time, argument evaluation included, so unimplemented
    /// hooks cost nothing; an implemented Changing hook that throws stops the setter before any
    /// event or write.
    /// </summary>
    partial void Ontc_IdChanging(int value);
    partial void Ontc_IdChanged();
    partial void Ontc_IdTowarChanging(int value);
    partial void Ontc_IdTowarChanged();
    partial void Ontc_CenaNetto0Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto0Changed();
    partial void Ontc_CenaBrutto0Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto0Changed();
    partial void Ontc_WalutaIdChanging(string value);
    partial void Ontc_WalutaIdChanged();
    partial void Ontc_IdWalutaKursChanging(System.Nullable<int> value);
    partial void Ontc_IdWalutaKursChanged();
    partial void Ontc_WalutaKursChanging(System.Nullable<decimal> value);
    partial void Ontc_WalutaKursChanged();
    partial void Ontc_CenaNettoWalutaChanging(System.Nullable<decimal> value);
    partial void Ontc_CenaNettoWalutaChanged();
    partial void Ontc_CenaNettoWaluta2Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNettoWaluta2Changed();
    partial void Ontc_CenaWalutaNarzutChanging(System.Nullable<decimal> value);
    partial void Ontc_CenaWalutaNarzutChanged();
    partial void Ontc_WalutaJednChanging(string value);
    partial void Ontc_WalutaJednChanged();
    partial void Ontc_PodstawaKCChanging(System.Nullable<int> value);
    partial void Ontc_PodstawaKCChanged();
    partial void Ontc_CenaNetto1Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto1Changed();
    partial void Ontc_CenaNetto2Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto2Changed();
    partial void Ontc_CenaNetto3Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto3Changed();
    partial void Ontc_CenaNetto4Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto4Changed();
    partial void Ontc_CenaNetto5Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto5Changed();
    partial void Ontc_CenaNetto6Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto6Changed();
    partial void Ontc_CenaNetto7Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto7Changed();
    partial void Ontc_CenaNetto8Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto8Changed();
    partial void Ontc_CenaNetto9Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto9Changed();
    partial void Ontc_CenaNetto10Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaNetto10Changed();
    partial void Ontc_CenaBrutto1Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto1Changed();
    partial void Ontc_CenaBrutto2Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto2Changed();
    partial void Ontc_CenaBrutto3Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto3Changed();
    partial void Ontc_CenaBrutto4Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto4Changed();
    partial void Ontc_CenaBrutto5Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto5Changed();
    partial void Ontc_CenaBrutto6Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto6Changed();
    partial void Ontc_CenaBrutto7Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto7Changed();
    partial void Ontc_CenaBrutto8Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto8Changed();
    partial void Ontc_CenaBrutto9Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto9Changed();
    partial void Ontc_CenaBrutto10Changing(System.Nullable<decimal> value);
    partial void Ontc_CenaBrutto10Changed();
    partial void Ontc_Zysk1Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk1Changed();
    partial void Ontc_Zysk2Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk2Changed();
    partial void Ontc_Zysk3Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk3Changed();
    partial void Ontc_Zysk4Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk4Changed();
    partial void Ontc_Zysk5Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk5Changed();
    partial void Ontc_Zysk6Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk6Changed();
    partial void Ontc_Zysk7Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk7Changed();
    partial void Ontc_Zysk8Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk8Changed();
    partial void Ontc_Zysk9Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk9Changed();
    partial void Ontc_Zysk10Changing(System.Nullable<decimal> value);
    partial void Ontc_Zysk10Changed();
    partial void Ontc_Narzut1Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut1Changed();
    partial void Ontc_Narzut2Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut2Changed();
    partial void Ontc_Narzut3Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut3Changed();
    partial void Ontc_Narzut4Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut4Changed();
    partial void Ontc_Narzut5Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut5Changed();
    partial void Ontc_Narzut6Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut6Changed();
    partial void Ontc_Narzut7Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut7Changed();
    partial void Ontc_Narzut8Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut8Changed();
    partial void Ontc_Narzut9Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut9Changed();
    partial void Ontc_Narzut10Changing(System.Nullable<decimal> value);
    partial void Ontc_Narzut10Changed();
    partial void Ontc_Marza1Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza1Changed();
    partial void Ontc_Marza2Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza2Changed();
    partial void Ontc_Marza3Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza3Changed();
    partial void Ontc_Marza4Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza4Changed();
    partial void Ontc_Marza5Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza5Changed();
    partial void Ontc_Marza6Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza6Changed();
    partial void Ontc_Marza7Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza7Changed();
    partial void Ontc_Marza8Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza8Changed();
    partial void Ontc_Marza9Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza9Changed();
    partial void Ontc_Marza10Changing(System.Nullable<decimal> value);
    partial void Ontc_Marza10Changed();
    partial void Ontc_IdWaluta0Changing(string value);
    partial void Ontc_IdWaluta0Changed();
    partial void Ontc_IdWaluta1Changing(string value);
    partial void Ontc_IdWaluta1Changed();
    partial void Ontc_IdWaluta2Changing(string value);
    partial void Ontc_IdWaluta2Changed();
    partial void Ontc_IdWaluta3Changing(string value);
    partial void Ontc_IdWaluta3Changed();
    partial void Ontc_IdWaluta4Changing(string value);
    partial void Ontc_IdWaluta4Changed();
    partial void Ontc_IdWaluta5Changing(string value);
    partial void Ontc_IdWaluta5Changed();
    partial void Ontc_IdWaluta6Changing(string value);
    partial void Ontc_IdWaluta6Changed();
    partial void Ontc_IdWaluta7Changing(string value);
    partial void Ontc_IdWaluta7Changed();
    partial void Ontc_IdWaluta8Changing(string value);
    partial void Ontc_IdWaluta8Changed();
    partial void Ontc_IdWaluta9Changing(string value);
    partial void Ontc_IdWaluta9Changed();
    partial void Ontc_IdWaluta10Changing(string value);
    partial void Ontc_IdWaluta10Changed();
    partial void Ontc_KursWaluty1Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty1Changed();
    partial void Ontc_KursWaluty2Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty2Changed();
    partial void Ontc_KursWaluty3Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty3Changed();
    partial void Ontc_KursWaluty4Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty4Changed();
    partial void Ontc_KursWaluty5Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty5Changed();
    partial void Ontc_KursWaluty6Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty6Changed();
    partial void Ontc_KursWaluty7Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty7Changed();
    partial void Ontc_KursWaluty8Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty8Changed();
    partial void Ontc_KursWaluty9Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty9Changed();
    partial void Ontc_KursWaluty10Changing(System.Nullable<int> value);
    partial void Ontc_KursWaluty10Changed();
    partial void Ontc_DataKursuWalutyChanging(System.Nullable<System.DateTime> value);
    partial void Ontc_DataKursuWalutyChanged();
    partial void Ontc_BankKursuWalutyChanging(System.Nullable<int> value);
    partial void Ontc_BankKursuWalutyChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL also runs this parameterless constructor for each row it reads, so OnCreated
		/// runs for loaded rows too, before the backing fields are filled.
		/// </summary>
		public tw_Cena()
		{
			// A default EntityRef has no loaded or assigned value, so tw__Towar reads null and
			// tc_IdTowar can be set freely until the association is touched.
			this._tw__Towar = default(EntityRef<tw__Towar>);
			// Runs after the EntityRef reset, so an OnCreated body may assign tw__Towar and have
			// that assignment kept.
			OnCreated();
		}

		/// <summary>
		/// IsPrimaryKey makes tc_Id the identity LINQ to SQL uses to match this object to its row
		/// for updates and deletes and to look it up in the DataContext identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int tc_Id
		{
			get
			{
				return this._tc_Id;
			}
			set
			{
				// Assigning the same value does nothing at all: no hook, no event, no change
				// recorded. For example, setting tc_Id to 7 when it is already 7 returns right
				// here.
				if ((this._tc_Id != value))
				{
					// The hook gets the new value while the field still holds the old one, so an
					// implementation can compare both or throw to reject the change before
					// listeners hear of it.
					this.Ontc_IdChanging(value);
					// PropertyChanging has to be raised before the assignment below; a change
					// tracker that copies original values on this event would otherwise copy the
					// new value and lose track of what changed.
					this.SendPropertyChanging();
					this._tc_Id = value;
					// The name passed must match the property name exactly, because
					// PropertyChanged listeners such as data bindings match on this string;
					// renaming the property without this literal silently breaks them.
					this.SendPropertyChanged("tc_Id");
					this.Ontc_IdChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps a NOT NULL int column, so the property is a plain int and 0 is what it holds while
		/// no parent is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdTowar", DbType="Int NOT NULL")]
		public int tc_IdTowar
		{
			get
			{
				return this._tc_IdTowar;
			}
			set
			{
				if ((this._tc_IdTowar != value))
				{
					// Once tw__Towar has been loaded or assigned, the key and the reference must
					// stay consistent, so changing the raw key is refused. Change the parent
					// through the tw__Towar property instead; it rewrites this field itself. For
					// example, after reading tw__Towar, setting tc_IdTowar from 5 to 9 throws here
					// and leaves the field at 5.
					if (this._tw__Towar.HasLoadedOrAssignedValue)
					{
						// Thrown before the Changing hook and before any event, so a refused
						// change leaves no partial trace.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontc_IdTowarChanging(value);
					this.SendPropertyChanging();
					this._tc_IdTowar = value;
					this.SendPropertyChanged("tc_IdTowar");
					this.Ontc_IdTowarChanged();
				}
			}
		}
		
		/// <summary>
		/// Money is the SQL Server money type, which keeps four decimal places, so a value with
		/// more decimals does not come back unchanged after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto0", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto0
		{
			get
			{
				return this._tc_CenaNetto0;
			}
			set
			{
				// Lifted != on nullable decimals treats null as equal only to null and compares
				// values by number, not scale: null to 0 counts as a change, while 1.0m to 1.00m
				// does not, so that assignment raises no events and the field keeps 1.0m.
				if ((this._tc_CenaNetto0 != value))
				{
					this.Ontc_CenaNetto0Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto0 = value;
					this.SendPropertyChanged("tc_CenaNetto0");
					this.Ontc_CenaNetto0Changed();
				}
			}
		}
		
		/// <summary>
		/// A money column like tc_CenaNetto0; this setter writes only its own field, so setting it
		/// does not recompute tc_CenaNetto0 or the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto0", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto0
		{
			get
			{
				return this._tc_CenaBrutto0;
			}
			set
			{
				if ((this._tc_CenaBrutto0 != value))
				{
					this.Ontc_CenaBrutto0Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto0 = value;
					this.SendPropertyChanged("tc_CenaBrutto0");
					this.Ontc_CenaBrutto0Changed();
				}
			}
		}
		
		/// <summary>
		/// Char(3) is fixed width, so SQL Server pads shorter values with trailing spaces; "AB"
		/// saved here reads back as "AB " and then compares unequal to "AB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaId", DbType="Char(3)")]
		public string tc_WalutaId
		{
			get
			{
				return this._tc_WalutaId;
			}
			set
			{
				// String != compares by content, ordinal and case sensitive, so "abc" to "ABC"
				// counts as a change, and null to "" also counts.
				if ((this._tc_WalutaId != value))
				{
					this.Ontc_WalutaIdChanging(value);
					this.SendPropertyChanging();
					this._tc_WalutaId = value;
					this.SendPropertyChanged("tc_WalutaId");
					this.Ontc_WalutaIdChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable int column; a null assignment is stored as NULL, not as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWalutaKurs", DbType="Int")]
		public System.Nullable<int> tc_IdWalutaKurs
		{
			get
			{
				return this._tc_IdWalutaKurs;
			}
			set
			{
				if ((this._tc_IdWalutaKurs != value))
				{
					this.Ontc_IdWalutaKursChanging(value);
					this.SendPropertyChanging();
					this._tc_IdWalutaKurs = value;
					this.SendPropertyChanged("tc_IdWalutaKurs");
					this.Ontc_IdWalutaKursChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as money like the price columns, so a factor with more than four decimal places
		/// does not survive a save and reload unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaKurs", DbType="Money")]
		public System.Nullable<decimal> tc_WalutaKurs
		{
			get
			{
				return this._tc_WalutaKurs;
			}
			set
			{
				if ((this._tc_WalutaKurs != value))
				{
					this.Ontc_WalutaKursChanging(value);
					this.SendPropertyChanging();
					this._tc_WalutaKurs = value;
					this.SendPropertyChanged("tc_WalutaKurs");
					this.Ontc_WalutaKursChanged();
				}
			}
		}
		
		/// <summary>
		/// Each setter touches only its own field; assigning tc_CenaNettoWaluta leaves
		/// tc_WalutaKurs, tc_CenaNetto0 and every other column as they were, so any value derived
		/// from others must be set by the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNettoWaluta", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNettoWaluta
		{
			get
			{
				return this._tc_CenaNettoWaluta;
			}
			set
			{
				if ((this._tc_CenaNettoWaluta != value))
				{
					this.Ontc_CenaNettoWalutaChanging(value);
					this.SendPropertyChanging();
					this._tc_CenaNettoWaluta = value;
					this.SendPropertyChanged("tc_CenaNettoWaluta");
					this.Ontc_CenaNettoWalutaChanged();
				}
			}
		}
		
		/// <summary>
		/// Same setter sequence as the other money columns, with the hook pair
		/// Ontc_CenaNettoWaluta2Changing and Ontc_CenaNettoWaluta2Changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNettoWaluta2", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNettoWaluta2
		{
			get
			{
				return this._tc_CenaNettoWaluta2;
			}
			set
			{
				if ((this._tc_CenaNettoWaluta2 != value))
				{
					this.Ontc_CenaNettoWaluta2Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNettoWaluta2 = value;
					this.SendPropertyChanged("tc_CenaNettoWaluta2");
					this.Ontc_CenaNettoWaluta2Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable money column; changing it does not touch tc_CenaNettoWaluta or
		/// tc_CenaNettoWaluta2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaWalutaNarzut", DbType="Money")]
		public System.Nullable<decimal> tc_CenaWalutaNarzut
		{
			get
			{
				return this._tc_CenaWalutaNarzut;
			}
			set
			{
				if ((this._tc_CenaWalutaNarzut != value))
				{
					this.Ontc_CenaWalutaNarzutChanging(value);
					this.SendPropertyChanging();
					this._tc_CenaWalutaNarzut = value;
					this.SendPropertyChanged("tc_CenaWalutaNarzut");
					this.Ontc_CenaWalutaNarzutChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false records that the column rejects NULL, but the setter does not check, so
		/// null can be assigned in memory and is only refused when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_WalutaJedn", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string tc_WalutaJedn
		{
			get
			{
				return this._tc_WalutaJedn;
			}
			set
			{
				// A new object holds null here; the first assignment of any string, even "", is a
				// change and raises both events.
				if ((this._tc_WalutaJedn != value))
				{
					this.Ontc_WalutaJednChanging(value);
					this.SendPropertyChanging();
					this._tc_WalutaJedn = value;
					this.SendPropertyChanged("tc_WalutaJedn");
					this.Ontc_WalutaJednChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_PodstawaKC", DbType="Int")]
		public System.Nullable<int> tc_PodstawaKC
		{
			get
			{
				return this._tc_PodstawaKC;
			}
			set
			{
				if ((this._tc_PodstawaKC != value))
				{
					this.Ontc_PodstawaKCChanging(value);
					this.SendPropertyChanging();
					this._tc_PodstawaKC = value;
					this.SendPropertyChanged("tc_PodstawaKC");
					this.Ontc_PodstawaKCChanged();
				}
			}
		}
		
		/// <summary>
		/// The first of the ten numbered Netto properties; the other nine are identical apart from
		/// the field, the hook pair and the name string, so a change to the setter pattern has to
		/// be repeated in each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto1", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto1
		{
			get
			{
				return this._tc_CenaNetto1;
			}
			set
			{
				// With both sides null this is false, so clearing an already empty price raises
				// nothing.
				if ((this._tc_CenaNetto1 != value))
				{
					this.Ontc_CenaNetto1Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto1 = value;
					this.SendPropertyChanged("tc_CenaNetto1");
					this.Ontc_CenaNetto1Changed();
				}
			}
		}
		
		/// <summary>
		/// Setter sequence as for tc_CenaNetto1, on _tc_CenaNetto2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto2", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto2
		{
			get
			{
				return this._tc_CenaNetto2;
			}
			set
			{
				if ((this._tc_CenaNetto2 != value))
				{
					this.Ontc_CenaNetto2Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto2 = value;
					this.SendPropertyChanged("tc_CenaNetto2");
					this.Ontc_CenaNetto2Changed();
				}
			}
		}
		
		/// <summary>
		/// Setter sequence as for tc_CenaNetto1, on _tc_CenaNetto3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto3", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto3
		{
			get
			{
				return this._tc_CenaNetto3;
			}
			set
			{
				if ((this._tc_CenaNetto3 != value))
				{
					this.Ontc_CenaNetto3Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto3 = value;
					this.SendPropertyChanged("tc_CenaNetto3");
					this.Ontc_CenaNetto3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto4", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto4
		{
			get
			{
				return this._tc_CenaNetto4;
			}
			set
			{
				if ((this._tc_CenaNetto4 != value))
				{
					this.Ontc_CenaNetto4Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto4 = value;
					this.SendPropertyChanged("tc_CenaNetto4");
					this.Ontc_CenaNetto4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto5", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto5
		{
			get
			{
				return this._tc_CenaNetto5;
			}
			set
			{
				if ((this._tc_CenaNetto5 != value))
				{
					this.Ontc_CenaNetto5Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto5 = value;
					this.SendPropertyChanged("tc_CenaNetto5");
					this.Ontc_CenaNetto5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto6", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto6
		{
			get
			{
				return this._tc_CenaNetto6;
			}
			set
			{
				if ((this._tc_CenaNetto6 != value))
				{
					this.Ontc_CenaNetto6Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto6 = value;
					this.SendPropertyChanged("tc_CenaNetto6");
					this.Ontc_CenaNetto6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto7", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto7
		{
			get
			{
				return this._tc_CenaNetto7;
			}
			set
			{
				if ((this._tc_CenaNetto7 != value))
				{
					this.Ontc_CenaNetto7Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto7 = value;
					this.SendPropertyChanged("tc_CenaNetto7");
					this.Ontc_CenaNetto7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto8", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto8
		{
			get
			{
				return this._tc_CenaNetto8;
			}
			set
			{
				if ((this._tc_CenaNetto8 != value))
				{
					this.Ontc_CenaNetto8Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto8 = value;
					this.SendPropertyChanged("tc_CenaNetto8");
					this.Ontc_CenaNetto8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto9", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto9
		{
			get
			{
				return this._tc_CenaNetto9;
			}
			set
			{
				if ((this._tc_CenaNetto9 != value))
				{
					this.Ontc_CenaNetto9Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto9 = value;
					this.SendPropertyChanged("tc_CenaNetto9");
					this.Ontc_CenaNetto9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the numbered Netto properties; together with tc_CenaNetto0 that makes eleven
		/// Netto columns in all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaNetto10", DbType="Money")]
		public System.Nullable<decimal> tc_CenaNetto10
		{
			get
			{
				return this._tc_CenaNetto10;
			}
			set
			{
				if ((this._tc_CenaNetto10 != value))
				{
					this.Ontc_CenaNetto10Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaNetto10 = value;
					this.SendPropertyChanged("tc_CenaNetto10");
					this.Ontc_CenaNetto10Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the numbered Brutto properties. Setting it does not change tc_CenaNetto1;
		/// nothing here calculates one of the pair from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto1", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto1
		{
			get
			{
				return this._tc_CenaBrutto1;
			}
			set
			{
				if ((this._tc_CenaBrutto1 != value))
				{
					this.Ontc_CenaBrutto1Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto1 = value;
					this.SendPropertyChanged("tc_CenaBrutto1");
					this.Ontc_CenaBrutto1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto2", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto2
		{
			get
			{
				return this._tc_CenaBrutto2;
			}
			set
			{
				if ((this._tc_CenaBrutto2 != value))
				{
					this.Ontc_CenaBrutto2Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto2 = value;
					this.SendPropertyChanged("tc_CenaBrutto2");
					this.Ontc_CenaBrutto2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto3", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto3
		{
			get
			{
				return this._tc_CenaBrutto3;
			}
			set
			{
				if ((this._tc_CenaBrutto3 != value))
				{
					this.Ontc_CenaBrutto3Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto3 = value;
					this.SendPropertyChanged("tc_CenaBrutto3");
					this.Ontc_CenaBrutto3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto4", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto4
		{
			get
			{
				return this._tc_CenaBrutto4;
			}
			set
			{
				if ((this._tc_CenaBrutto4 != value))
				{
					this.Ontc_CenaBrutto4Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto4 = value;
					this.SendPropertyChanged("tc_CenaBrutto4");
					this.Ontc_CenaBrutto4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto5", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto5
		{
			get
			{
				return this._tc_CenaBrutto5;
			}
			set
			{
				if ((this._tc_CenaBrutto5 != value))
				{
					this.Ontc_CenaBrutto5Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto5 = value;
					this.SendPropertyChanged("tc_CenaBrutto5");
					this.Ontc_CenaBrutto5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto6", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto6
		{
			get
			{
				return this._tc_CenaBrutto6;
			}
			set
			{
				if ((this._tc_CenaBrutto6 != value))
				{
					this.Ontc_CenaBrutto6Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto6 = value;
					this.SendPropertyChanged("tc_CenaBrutto6");
					this.Ontc_CenaBrutto6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto7", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto7
		{
			get
			{
				return this._tc_CenaBrutto7;
			}
			set
			{
				if ((this._tc_CenaBrutto7 != value))
				{
					this.Ontc_CenaBrutto7Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto7 = value;
					this.SendPropertyChanged("tc_CenaBrutto7");
					this.Ontc_CenaBrutto7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto8", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto8
		{
			get
			{
				return this._tc_CenaBrutto8;
			}
			set
			{
				if ((this._tc_CenaBrutto8 != value))
				{
					this.Ontc_CenaBrutto8Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto8 = value;
					this.SendPropertyChanged("tc_CenaBrutto8");
					this.Ontc_CenaBrutto8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto9", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto9
		{
			get
			{
				return this._tc_CenaBrutto9;
			}
			set
			{
				if ((this._tc_CenaBrutto9 != value))
				{
					this.Ontc_CenaBrutto9Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto9 = value;
					this.SendPropertyChanged("tc_CenaBrutto9");
					this.Ontc_CenaBrutto9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last Brutto property; like the rest it raises PropertyChanged with its own name only, so
		/// listeners for other columns are not notified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_CenaBrutto10", DbType="Money")]
		public System.Nullable<decimal> tc_CenaBrutto10
		{
			get
			{
				return this._tc_CenaBrutto10;
			}
			set
			{
				if ((this._tc_CenaBrutto10 != value))
				{
					this.Ontc_CenaBrutto10Changing(value);
					this.SendPropertyChanging();
					this._tc_CenaBrutto10 = value;
					this.SendPropertyChanged("tc_CenaBrutto10");
					this.Ontc_CenaBrutto10Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the ten nullable money Zysk properties; each stores exactly what is assigned,
		/// with no rounding done here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk1", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk1
		{
			get
			{
				return this._tc_Zysk1;
			}
			set
			{
				// A change from 0 to null counts here, since lifted != treats null as different
				// from every value.
				if ((this._tc_Zysk1 != value))
				{
					this.Ontc_Zysk1Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk1 = value;
					this.SendPropertyChanged("tc_Zysk1");
					this.Ontc_Zysk1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk2", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk2
		{
			get
			{
				return this._tc_Zysk2;
			}
			set
			{
				if ((this._tc_Zysk2 != value))
				{
					this.Ontc_Zysk2Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk2 = value;
					this.SendPropertyChanged("tc_Zysk2");
					this.Ontc_Zysk2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk3", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk3
		{
			get
			{
				return this._tc_Zysk3;
			}
			set
			{
				if ((this._tc_Zysk3 != value))
				{
					this.Ontc_Zysk3Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk3 = value;
					this.SendPropertyChanged("tc_Zysk3");
					this.Ontc_Zysk3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk4", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk4
		{
			get
			{
				return this._tc_Zysk4;
			}
			set
			{
				if ((this._tc_Zysk4 != value))
				{
					this.Ontc_Zysk4Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk4 = value;
					this.SendPropertyChanged("tc_Zysk4");
					this.Ontc_Zysk4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk5", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk5
		{
			get
			{
				return this._tc_Zysk5;
			}
			set
			{
				if ((this._tc_Zysk5 != value))
				{
					this.Ontc_Zysk5Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk5 = value;
					this.SendPropertyChanged("tc_Zysk5");
					this.Ontc_Zysk5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk6", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk6
		{
			get
			{
				return this._tc_Zysk6;
			}
			set
			{
				if ((this._tc_Zysk6 != value))
				{
					this.Ontc_Zysk6Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk6 = value;
					this.SendPropertyChanged("tc_Zysk6");
					this.Ontc_Zysk6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk7", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk7
		{
			get
			{
				return this._tc_Zysk7;
			}
			set
			{
				if ((this._tc_Zysk7 != value))
				{
					this.Ontc_Zysk7Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk7 = value;
					this.SendPropertyChanged("tc_Zysk7");
					this.Ontc_Zysk7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk8", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk8
		{
			get
			{
				return this._tc_Zysk8;
			}
			set
			{
				if ((this._tc_Zysk8 != value))
				{
					this.Ontc_Zysk8Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk8 = value;
					this.SendPropertyChanged("tc_Zysk8");
					this.Ontc_Zysk8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk9", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk9
		{
			get
			{
				return this._tc_Zysk9;
			}
			set
			{
				if ((this._tc_Zysk9 != value))
				{
					this.Ontc_Zysk9Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk9 = value;
					this.SendPropertyChanged("tc_Zysk9");
					this.Ontc_Zysk9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Zysk10", DbType="Money")]
		public System.Nullable<decimal> tc_Zysk10
		{
			get
			{
				return this._tc_Zysk10;
			}
			set
			{
				if ((this._tc_Zysk10 != value))
				{
					this.Ontc_Zysk10Changing(value);
					this.SendPropertyChanging();
					this._tc_Zysk10 = value;
					this.SendPropertyChanged("tc_Zysk10");
					this.Ontc_Zysk10Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the ten Narzut properties; as with the other runs, setting it leaves tc_Zysk1
		/// and tc_Marza1 unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut1", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut1
		{
			get
			{
				return this._tc_Narzut1;
			}
			set
			{
				if ((this._tc_Narzut1 != value))
				{
					this.Ontc_Narzut1Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut1 = value;
					this.SendPropertyChanged("tc_Narzut1");
					this.Ontc_Narzut1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut2", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut2
		{
			get
			{
				return this._tc_Narzut2;
			}
			set
			{
				if ((this._tc_Narzut2 != value))
				{
					this.Ontc_Narzut2Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut2 = value;
					this.SendPropertyChanged("tc_Narzut2");
					this.Ontc_Narzut2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut3", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut3
		{
			get
			{
				return this._tc_Narzut3;
			}
			set
			{
				if ((this._tc_Narzut3 != value))
				{
					this.Ontc_Narzut3Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut3 = value;
					this.SendPropertyChanged("tc_Narzut3");
					this.Ontc_Narzut3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut4", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut4
		{
			get
			{
				return this._tc_Narzut4;
			}
			set
			{
				if ((this._tc_Narzut4 != value))
				{
					this.Ontc_Narzut4Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut4 = value;
					this.SendPropertyChanged("tc_Narzut4");
					this.Ontc_Narzut4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut5", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut5
		{
			get
			{
				return this._tc_Narzut5;
			}
			set
			{
				if ((this._tc_Narzut5 != value))
				{
					this.Ontc_Narzut5Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut5 = value;
					this.SendPropertyChanged("tc_Narzut5");
					this.Ontc_Narzut5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut6", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut6
		{
			get
			{
				return this._tc_Narzut6;
			}
			set
			{
				if ((this._tc_Narzut6 != value))
				{
					this.Ontc_Narzut6Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut6 = value;
					this.SendPropertyChanged("tc_Narzut6");
					this.Ontc_Narzut6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut7", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut7
		{
			get
			{
				return this._tc_Narzut7;
			}
			set
			{
				if ((this._tc_Narzut7 != value))
				{
					this.Ontc_Narzut7Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut7 = value;
					this.SendPropertyChanged("tc_Narzut7");
					this.Ontc_Narzut7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut8", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut8
		{
			get
			{
				return this._tc_Narzut8;
			}
			set
			{
				if ((this._tc_Narzut8 != value))
				{
					this.Ontc_Narzut8Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut8 = value;
					this.SendPropertyChanged("tc_Narzut8");
					this.Ontc_Narzut8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut9", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut9
		{
			get
			{
				return this._tc_Narzut9;
			}
			set
			{
				if ((this._tc_Narzut9 != value))
				{
					this.Ontc_Narzut9Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut9 = value;
					this.SendPropertyChanged("tc_Narzut9");
					this.Ontc_Narzut9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Narzut10", DbType="Money")]
		public System.Nullable<decimal> tc_Narzut10
		{
			get
			{
				return this._tc_Narzut10;
			}
			set
			{
				if ((this._tc_Narzut10 != value))
				{
					this.Ontc_Narzut10Changing(value);
					this.SendPropertyChanging();
					this._tc_Narzut10 = value;
					this.SendPropertyChanged("tc_Narzut10");
					this.Ontc_Narzut10Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the ten Marza properties, same setter sequence and money mapping as the runs
		/// above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza1", DbType="Money")]
		public System.Nullable<decimal> tc_Marza1
		{
			get
			{
				return this._tc_Marza1;
			}
			set
			{
				if ((this._tc_Marza1 != value))
				{
					this.Ontc_Marza1Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza1 = value;
					this.SendPropertyChanged("tc_Marza1");
					this.Ontc_Marza1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza2", DbType="Money")]
		public System.Nullable<decimal> tc_Marza2
		{
			get
			{
				return this._tc_Marza2;
			}
			set
			{
				if ((this._tc_Marza2 != value))
				{
					this.Ontc_Marza2Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza2 = value;
					this.SendPropertyChanged("tc_Marza2");
					this.Ontc_Marza2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza3", DbType="Money")]
		public System.Nullable<decimal> tc_Marza3
		{
			get
			{
				return this._tc_Marza3;
			}
			set
			{
				if ((this._tc_Marza3 != value))
				{
					this.Ontc_Marza3Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza3 = value;
					this.SendPropertyChanged("tc_Marza3");
					this.Ontc_Marza3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza4", DbType="Money")]
		public System.Nullable<decimal> tc_Marza4
		{
			get
			{
				return this._tc_Marza4;
			}
			set
			{
				if ((this._tc_Marza4 != value))
				{
					this.Ontc_Marza4Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza4 = value;
					this.SendPropertyChanged("tc_Marza4");
					this.Ontc_Marza4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza5", DbType="Money")]
		public System.Nullable<decimal> tc_Marza5
		{
			get
			{
				return this._tc_Marza5;
			}
			set
			{
				if ((this._tc_Marza5 != value))
				{
					this.Ontc_Marza5Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza5 = value;
					this.SendPropertyChanged("tc_Marza5");
					this.Ontc_Marza5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza6", DbType="Money")]
		public System.Nullable<decimal> tc_Marza6
		{
			get
			{
				return this._tc_Marza6;
			}
			set
			{
				if ((this._tc_Marza6 != value))
				{
					this.Ontc_Marza6Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza6 = value;
					this.SendPropertyChanged("tc_Marza6");
					this.Ontc_Marza6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza7", DbType="Money")]
		public System.Nullable<decimal> tc_Marza7
		{
			get
			{
				return this._tc_Marza7;
			}
			set
			{
				if ((this._tc_Marza7 != value))
				{
					this.Ontc_Marza7Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza7 = value;
					this.SendPropertyChanged("tc_Marza7");
					this.Ontc_Marza7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza8", DbType="Money")]
		public System.Nullable<decimal> tc_Marza8
		{
			get
			{
				return this._tc_Marza8;
			}
			set
			{
				if ((this._tc_Marza8 != value))
				{
					this.Ontc_Marza8Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza8 = value;
					this.SendPropertyChanged("tc_Marza8");
					this.Ontc_Marza8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza9", DbType="Money")]
		public System.Nullable<decimal> tc_Marza9
		{
			get
			{
				return this._tc_Marza9;
			}
			set
			{
				if ((this._tc_Marza9 != value))
				{
					this.Ontc_Marza9Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza9 = value;
					this.SendPropertyChanged("tc_Marza9");
					this.Ontc_Marza9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last money property of the numbered runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_Marza10", DbType="Money")]
		public System.Nullable<decimal> tc_Marza10
		{
			get
			{
				return this._tc_Marza10;
			}
			set
			{
				if ((this._tc_Marza10 != value))
				{
					this.Ontc_Marza10Changing(value);
					this.SendPropertyChanging();
					this._tc_Marza10 = value;
					this.SendPropertyChanged("tc_Marza10");
					this.Ontc_Marza10Changed();
				}
			}
		}
		
		/// <summary>
		/// Char(3) NOT NULL with CanBeNull=false: the setter accepts null and raises events for it,
		/// but the row cannot be saved until every tc_IdWaluta column from 0 to 10 holds a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta0", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta0
		{
			get
			{
				return this._tc_IdWaluta0;
			}
			set
			{
				// Ordinal comparison, as elsewhere, so a padded value read back from the Char(3)
				// column, such as "AB ", differs from "AB".
				if ((this._tc_IdWaluta0 != value))
				{
					this.Ontc_IdWaluta0Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta0 = value;
					this.SendPropertyChanged("tc_IdWaluta0");
					this.Ontc_IdWaluta0Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta1", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta1
		{
			get
			{
				return this._tc_IdWaluta1;
			}
			set
			{
				if ((this._tc_IdWaluta1 != value))
				{
					this.Ontc_IdWaluta1Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta1 = value;
					this.SendPropertyChanged("tc_IdWaluta1");
					this.Ontc_IdWaluta1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta2", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta2
		{
			get
			{
				return this._tc_IdWaluta2;
			}
			set
			{
				if ((this._tc_IdWaluta2 != value))
				{
					this.Ontc_IdWaluta2Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta2 = value;
					this.SendPropertyChanged("tc_IdWaluta2");
					this.Ontc_IdWaluta2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta3", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta3
		{
			get
			{
				return this._tc_IdWaluta3;
			}
			set
			{
				if ((this._tc_IdWaluta3 != value))
				{
					this.Ontc_IdWaluta3Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta3 = value;
					this.SendPropertyChanged("tc_IdWaluta3");
					this.Ontc_IdWaluta3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta4", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta4
		{
			get
			{
				return this._tc_IdWaluta4;
			}
			set
			{
				if ((this._tc_IdWaluta4 != value))
				{
					this.Ontc_IdWaluta4Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta4 = value;
					this.SendPropertyChanged("tc_IdWaluta4");
					this.Ontc_IdWaluta4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta5", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta5
		{
			get
			{
				return this._tc_IdWaluta5;
			}
			set
			{
				if ((this._tc_IdWaluta5 != value))
				{
					this.Ontc_IdWaluta5Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta5 = value;
					this.SendPropertyChanged("tc_IdWaluta5");
					this.Ontc_IdWaluta5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta6", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta6
		{
			get
			{
				return this._tc_IdWaluta6;
			}
			set
			{
				if ((this._tc_IdWaluta6 != value))
				{
					this.Ontc_IdWaluta6Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta6 = value;
					this.SendPropertyChanged("tc_IdWaluta6");
					this.Ontc_IdWaluta6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta7", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta7
		{
			get
			{
				return this._tc_IdWaluta7;
			}
			set
			{
				if ((this._tc_IdWaluta7 != value))
				{
					this.Ontc_IdWaluta7Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta7 = value;
					this.SendPropertyChanged("tc_IdWaluta7");
					this.Ontc_IdWaluta7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta8", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta8
		{
			get
			{
				return this._tc_IdWaluta8;
			}
			set
			{
				if ((this._tc_IdWaluta8 != value))
				{
					this.Ontc_IdWaluta8Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta8 = value;
					this.SendPropertyChanged("tc_IdWaluta8");
					this.Ontc_IdWaluta8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta9", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta9
		{
			get
			{
				return this._tc_IdWaluta9;
			}
			set
			{
				if ((this._tc_IdWaluta9 != value))
				{
					this.Ontc_IdWaluta9Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta9 = value;
					this.SendPropertyChanged("tc_IdWaluta9");
					this.Ontc_IdWaluta9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the eleven tc_IdWaluta properties; like the others it starts as null on a new
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_IdWaluta10", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string tc_IdWaluta10
		{
			get
			{
				return this._tc_IdWaluta10;
			}
			set
			{
				if ((this._tc_IdWaluta10 != value))
				{
					this.Ontc_IdWaluta10Changing(value);
					this.SendPropertyChanging();
					this._tc_IdWaluta10 = value;
					this.SendPropertyChanged("tc_IdWaluta10");
					this.Ontc_IdWaluta10Changed();
				}
			}
		}
		
		/// <summary>
		/// First of the ten nullable int KursWaluty properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty1", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty1
		{
			get
			{
				return this._tc_KursWaluty1;
			}
			set
			{
				if ((this._tc_KursWaluty1 != value))
				{
					this.Ontc_KursWaluty1Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty1 = value;
					this.SendPropertyChanged("tc_KursWaluty1");
					this.Ontc_KursWaluty1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty2", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty2
		{
			get
			{
				return this._tc_KursWaluty2;
			}
			set
			{
				if ((this._tc_KursWaluty2 != value))
				{
					this.Ontc_KursWaluty2Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty2 = value;
					this.SendPropertyChanged("tc_KursWaluty2");
					this.Ontc_KursWaluty2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty3", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty3
		{
			get
			{
				return this._tc_KursWaluty3;
			}
			set
			{
				if ((this._tc_KursWaluty3 != value))
				{
					this.Ontc_KursWaluty3Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty3 = value;
					this.SendPropertyChanged("tc_KursWaluty3");
					this.Ontc_KursWaluty3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty4", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty4
		{
			get
			{
				return this._tc_KursWaluty4;
			}
			set
			{
				if ((this._tc_KursWaluty4 != value))
				{
					this.Ontc_KursWaluty4Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty4 = value;
					this.SendPropertyChanged("tc_KursWaluty4");
					this.Ontc_KursWaluty4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty5", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty5
		{
			get
			{
				return this._tc_KursWaluty5;
			}
			set
			{
				if ((this._tc_KursWaluty5 != value))
				{
					this.Ontc_KursWaluty5Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty5 = value;
					this.SendPropertyChanged("tc_KursWaluty5");
					this.Ontc_KursWaluty5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty6", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty6
		{
			get
			{
				return this._tc_KursWaluty6;
			}
			set
			{
				if ((this._tc_KursWaluty6 != value))
				{
					this.Ontc_KursWaluty6Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty6 = value;
					this.SendPropertyChanged("tc_KursWaluty6");
					this.Ontc_KursWaluty6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty7", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty7
		{
			get
			{
				return this._tc_KursWaluty7;
			}
			set
			{
				if ((this._tc_KursWaluty7 != value))
				{
					this.Ontc_KursWaluty7Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty7 = value;
					this.SendPropertyChanged("tc_KursWaluty7");
					this.Ontc_KursWaluty7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty8", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty8
		{
			get
			{
				return this._tc_KursWaluty8;
			}
			set
			{
				if ((this._tc_KursWaluty8 != value))
				{
					this.Ontc_KursWaluty8Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty8 = value;
					this.SendPropertyChanged("tc_KursWaluty8");
					this.Ontc_KursWaluty8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty9", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty9
		{
			get
			{
				return this._tc_KursWaluty9;
			}
			set
			{
				if ((this._tc_KursWaluty9 != value))
				{
					this.Ontc_KursWaluty9Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty9 = value;
					this.SendPropertyChanged("tc_KursWaluty9");
					this.Ontc_KursWaluty9Changed();
				}
			}
		}
		
		/// <summary>
		/// Last of the KursWaluty properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_KursWaluty10", DbType="Int")]
		public System.Nullable<int> tc_KursWaluty10
		{
			get
			{
				return this._tc_KursWaluty10;
			}
			set
			{
				if ((this._tc_KursWaluty10 != value))
				{
					this.Ontc_KursWaluty10Changing(value);
					this.SendPropertyChanging();
					this._tc_KursWaluty10 = value;
					this.SendPropertyChanged("tc_KursWaluty10");
					this.Ontc_KursWaluty10Changed();
				}
			}
		}
		
		/// <summary>
		/// SQL Server datetime stores dates from 1753 onward at about a three-millisecond step, so
		/// DateTime.MinValue cannot be saved and sub-millisecond ticks are lost on a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_DataKursuWaluty", DbType="DateTime")]
		public System.Nullable<System.DateTime> tc_DataKursuWaluty
		{
			get
			{
				return this._tc_DataKursuWaluty;
			}
			set
			{
				// DateTime equality compares ticks only, ignoring Kind, so swapping a local time
				// for a UTC value with the same ticks is not treated as a change.
				if ((this._tc_DataKursuWaluty != value))
				{
					this.Ontc_DataKursuWalutyChanging(value);
					this.SendPropertyChanging();
					this._tc_DataKursuWaluty = value;
					this.SendPropertyChanged("tc_DataKursuWaluty");
					this.Ontc_DataKursuWalutyChanged();
				}
			}
		}
		
		/// <summary>
		/// Last column property; nullable int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tc_BankKursuWaluty", DbType="Int")]
		public System.Nullable<int> tc_BankKursuWaluty
		{
			get
			{
				return this._tc_BankKursuWaluty;
			}
			set
			{
				if ((this._tc_BankKursuWaluty != value))
				{
					this.Ontc_BankKursuWalutyChanging(value);
					this.SendPropertyChanging();
					this._tc_BankKursuWaluty = value;
					this.SendPropertyChanged("tc_BankKursuWaluty");
					this.Ontc_BankKursuWalutyChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this row to its parent tw__Towar: tc_IdTowar on this side matches tw_Id on the
		/// parent. IsForeignKey=true marks this side as the one holding the key, which is why this
		/// setter writes _tc_IdTowar.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_tw_Cena", Storage="_tw__Towar", ThisKey="tc_IdTowar", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get
			{
				// For a row read with deferred loading, the first read can query the database; a
				// new object with nothing assigned returns null.
				return this._tw__Towar.Entity;
			}
			set
			{
				// The old parent is captured before anything changes, so it can be unlinked below.
				tw__Towar previousValue = this._tw__Towar.Entity;
				// Runs when the parent changes, or when the reference has never been loaded or
				// assigned; in that second case even assigning null proceeds and writes 0 to the
				// key.
				if (((previousValue != value) 
							|| (this._tw__Towar.HasLoadedOrAssignedValue == false)))
				{
					// Raised once before any state moves, so a change tracker sees the old key and
					// reference.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so any code reading tw__Towar during the Remove sees null rather than
						// the parent being left.
						this._tw__Towar.Entity = null;
						// Keeps the old parent's tw_Cenas collection consistent with this
						// reference. For example, moving from a parent with tw_Id 5 to one with
						// tw_Id 9 removes this object from the first parent's collection here.
						previousValue.tw_Cenas.Remove(this);
					}
					this._tw__Towar.Entity = value;
					if ((value != null))
					{
						// Adds this object to the new parent's collection, so both sides of the
						// link agree.
						value.tw_Cenas.Add(this);
						// Writes the key field directly instead of through tc_IdTowar, whose
						// setter would throw now that a value is assigned; as a result no
						// tc_IdTowar hooks run and no PropertyChanged for tc_IdTowar is raised. In
						// the example above the key becomes 9.
						this._tc_IdTowar = value.tw_Id;
					}
					else
					{
						// With no parent the key falls back to 0, the int default, since the
						// column cannot hold NULL.
						this._tc_IdTowar = default(int);
					}
					// Only the association name is announced, even though _tc_IdTowar changed as
					// well.
					this.SendPropertyChanged("tw__Towar");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before each change, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged after each change, carrying the name of the changed
		/// property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual and protected so a derived class can add to or replace the notification; every
		/// setter routes through here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the call does nothing, so setters work on objects no DataContext
			// or binding is tracking.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so subscribers receive the same object
				// on every call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, so a handler that reads the property sees the new
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is made for each raise because the property name differs
				// per call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
