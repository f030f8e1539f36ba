/*
 * Maps rows of the CDN.TwrJm table to TwrJm objects for LINQ to SQL, with one property per column
 * backed by the private field named in its Storage setting. Four columns together identify a row:
 * TwJ_TwrTyp, TwJ_TwrFirma, TwJ_TwrNumer and TwJ_TwrLp. The database generates none of them, so
 * code creating a new row must set all four itself before inserting. Every setter follows the same
 * order: compare, raise PropertyChanging, assign, then raise PropertyChanged with the property's
 * name, which lets a DataContext track edits. Loaded rows are filled through the fields and raise
 * no events.
 */
namespace OptimaProvider
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The table name includes the CDN schema, so generated SQL targets CDN.TwrJm whatever the
    /// connection's default schema is.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "CDN.TwrJm")]
    public class TwrJm : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared by every PropertyChanging event. Its empty property name tells handlers that this
        /// object is about to change, without saying which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The four key fields start at 0 in a new object. A row inserted without setting them gets
        /// the key (0, 0, 0, 0), and a second object left the same way has an identical key.
        /// </summary>
        private short _TwJ_TwrTyp;

        private int _TwJ_TwrFirma;

        private int _TwJ_TwrNumer;

        private short _TwJ_TwrLp;

        /// <summary>
        /// Unlike the key fields, these four are all nullable, so a row can be saved with none of
        /// them set.
        /// </summary>
        private System.Nullable<short> _TwJ_KcaTyp;

        private System.Nullable<int> _TwJ_KcaFirma;

        private System.Nullable<int> _TwJ_KcaNumer;

        private System.Nullable<short> _TwJ_KcaLp;

        /// <summary>
        /// VarChar(8) holds at most eight characters. The setter does not check length, so a longer
        /// string passes here and is left for the database to refuse.
        /// </summary>
        private string _TwJ_JmZ;

        /// <summary>
        /// TinyInt maps to byte, so stored values run from 0 to 255, and null stands for a database
        /// NULL.
        /// </summary>
        private System.Nullable<byte> _TwJ_JmFormat;

        private System.Nullable<byte> _TwJ_TypJm;

        private System.Nullable<byte> _TwJ_Calkowita;

        /// <summary>
        /// Decimal(15,0) keeps no digits after the point. A value such as 2.5 set here cannot keep
        /// its fractional part once stored, while up to 15 integer digits fit.
        /// </summary>
        private System.Nullable<decimal> _TwJ_PrzeliczM;

        private System.Nullable<decimal> _TwJ_PrzeliczL;

        /// <summary>
        /// Decimal(11,4) keeps four digits after the point and seven before it, so the largest
        /// storable value is 9999999.9999.
        /// </summary>
        private System.Nullable<decimal> _TwJ_Prog;

        private System.Nullable<byte> _TwJ_Obowiazek;

        /// <summary>
        /// Decimal(7,3) allows at most 9999.999. A C# decimal holds far more, so a value like 12000
        /// passes the setter and is left for the database to refuse.
        /// </summary>
        private System.Nullable<decimal> _TwJ_Waga;

        private string _TwJ_WJm;

        /// <summary>
        /// Held as a string rather than a number, so leading zeros are kept. Up to 20 characters
        /// fit the column.
        /// </summary>
        private string _TwJ_EAN;

        private System.Nullable<short> _TwJ_WyliczPrzySpr;

        /// <summary>
        /// Decimal(5,0) allows whole numbers only, up to 99999, the same as TwJ_ObjetoscM.
        /// </summary>
        private System.Nullable<decimal> _TwJ_ObjetoscL;

        private System.Nullable<decimal> _TwJ_ObjetoscM;

        /// <summary>
        /// Same Decimal(7,3) range as TwJ_Waga: at most 9999.999, with three digits after the
        /// point.
        /// </summary>
        private System.Nullable<decimal> _TwJ_WagaBrutto;

        /// <summary>
        /// VarChar(5), the same width as TwJ_WJm. Length is not checked here.
        /// </summary>
        private string _TwJ_WJmBrutto;

        /// <summary>
        /// Leaves every field at its default: the key parts are 0, while the nullable and string
        /// columns are null.
        /// </summary>
        public TwrJm()
        {
        }

        /// TwJ_TwrTyp
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_TwrTyp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short TwJ_TwrTyp
        {
            get
            {
                return this._TwJ_TwrTyp;
            }
            set
            {
                // Setting the value already held does nothing, so no events fire and no edit is
                // recorded.
                if ((this._TwJ_TwrTyp != value))
                {
                    // The changing event fires before the key part is overwritten, so a tracker
                    // still sees the old key. Moving the assignment first would hide the original
                    // value.
                    this.SendPropertyChanging();
                    this._TwJ_TwrTyp = value;
                    this.SendPropertyChanged("TwJ_TwrTyp");
                }
            }
        }

        /// TwJ_TwrFirma
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_TwrFirma", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TwJ_TwrFirma
        {
            get
            {
                return this._TwJ_TwrFirma;
            }
            set
            {
                if ((this._TwJ_TwrFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_TwrFirma = value;
                    this.SendPropertyChanged("TwJ_TwrFirma");
                }
            }
        }

        /// TwJ_TwrNumer
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_TwrNumer", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int TwJ_TwrNumer
        {
            get
            {
                return this._TwJ_TwrNumer;
            }
            set
            {
                if ((this._TwJ_TwrNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_TwrNumer = value;
                    this.SendPropertyChanged("TwJ_TwrNumer");
                }
            }
        }

        /// TwJ_TwrLp
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_TwrLp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short TwJ_TwrLp
        {
            get
            {
                return this._TwJ_TwrLp;
            }
            set
            {
                if ((this._TwJ_TwrLp != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_TwrLp = value;
                    this.SendPropertyChanged("TwJ_TwrLp");
                }
            }
        }

        /// TwJ_KcaTyp
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_KcaTyp", DbType = "SmallInt")]
        public System.Nullable<short> TwJ_KcaTyp
        {
            get
            {
                return this._TwJ_KcaTyp;
            }
            set
            {
                // Lifted comparison on Nullable<short>: null against null is equal, while null
                // against 0 is a change that raises both events.
                if ((this._TwJ_KcaTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_KcaTyp = value;
                    this.SendPropertyChanged("TwJ_KcaTyp");
                }
            }
        }

        /// TwJ_KcaFirma
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_KcaFirma", DbType = "Int")]
        public System.Nullable<int> TwJ_KcaFirma
        {
            get
            {
                return this._TwJ_KcaFirma;
            }
            set
            {
                if ((this._TwJ_KcaFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_KcaFirma = value;
                    this.SendPropertyChanged("TwJ_KcaFirma");
                }
            }
        }

        /// TwJ_KcaNumer
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_KcaNumer", DbType = "Int")]
        public System.Nullable<int> TwJ_KcaNumer
        {
            get
            {
                return this._TwJ_KcaNumer;
            }
            set
            {
                if ((this._TwJ_KcaNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_KcaNumer = value;
                    this.SendPropertyChanged("TwJ_KcaNumer");
                }
            }
        }

        /// TwJ_KcaLp
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_KcaLp", DbType = "SmallInt")]
        public System.Nullable<short> TwJ_KcaLp
        {
            get
            {
                return this._TwJ_KcaLp;
            }
            set
            {
                if ((this._TwJ_KcaLp != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_KcaLp = value;
                    this.SendPropertyChanged("TwJ_KcaLp");
                }
            }
        }

        /// TwJ_JmZ
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_JmZ", DbType = "VarChar(8)")]
        public string TwJ_JmZ
        {
            get
            {
                return this._TwJ_JmZ;
            }
            set
            {
                // String != compares contents rather than references. Assigning an equal string
                // from another instance raises nothing, while swapping between null and an empty
                // string counts as a change.
                if ((this._TwJ_JmZ != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_JmZ = value;
                    this.SendPropertyChanged("TwJ_JmZ");
                }
            }
        }

        /// TwJ_JmFormat
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_JmFormat", DbType = "TinyInt")]
        public System.Nullable<byte> TwJ_JmFormat
        {
            get
            {
                return this._TwJ_JmFormat;
            }
            set
            {
                // Nullable<byte> comparison treats null and 0 as different values, so moving
                // between them raises both events.
                if ((this._TwJ_JmFormat != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_JmFormat = value;
                    this.SendPropertyChanged("TwJ_JmFormat");
                }
            }
        }

        /// TwJ_TypJm
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_TypJm", DbType = "TinyInt")]
        public System.Nullable<byte> TwJ_TypJm
        {
            get
            {
                return this._TwJ_TypJm;
            }
            set
            {
                if ((this._TwJ_TypJm != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_TypJm = value;
                    this.SendPropertyChanged("TwJ_TypJm");
                }
            }
        }

        /// TwJ_Calkowita
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_Calkowita", DbType = "TinyInt")]
        public System.Nullable<byte> TwJ_Calkowita
        {
            get
            {
                return this._TwJ_Calkowita;
            }
            set
            {
                if ((this._TwJ_Calkowita != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_Calkowita = value;
                    this.SendPropertyChanged("TwJ_Calkowita");
                }
            }
        }

        /// TwJ_PrzeliczM
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_PrzeliczM", DbType = "Decimal(15,0)")]
        public System.Nullable<decimal> TwJ_PrzeliczM
        {
            get
            {
                return this._TwJ_PrzeliczM;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Changing 1.0 to 1.00 therefore raises
                // no events and keeps the old instance, even though the scale differs.
                if ((this._TwJ_PrzeliczM != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_PrzeliczM = value;
                    this.SendPropertyChanged("TwJ_PrzeliczM");
                }
            }
        }

        /// TwJ_PrzeliczL
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_PrzeliczL", DbType = "Decimal(15,0)")]
        public System.Nullable<decimal> TwJ_PrzeliczL
        {
            get
            {
                return this._TwJ_PrzeliczL;
            }
            set
            {
                if ((this._TwJ_PrzeliczL != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_PrzeliczL = value;
                    this.SendPropertyChanged("TwJ_PrzeliczL");
                }
            }
        }

        /// TwJ_Prog
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_Prog", DbType = "Decimal(11,4)")]
        public System.Nullable<decimal> TwJ_Prog
        {
            get
            {
                return this._TwJ_Prog;
            }
            set
            {
                // Same decimal comparison as TwJ_PrzeliczM: values equal in amount but written
                // with different scales count as no change.
                if ((this._TwJ_Prog != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_Prog = value;
                    this.SendPropertyChanged("TwJ_Prog");
                }
            }
        }

        /// TwJ_Obowiazek
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_Obowiazek", DbType = "TinyInt")]
        public System.Nullable<byte> TwJ_Obowiazek
        {
            get
            {
                return this._TwJ_Obowiazek;
            }
            set
            {
                if ((this._TwJ_Obowiazek != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_Obowiazek = value;
                    this.SendPropertyChanged("TwJ_Obowiazek");
                }
            }
        }

        /// TwJ_Waga
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_Waga", DbType = "Decimal(7,3)")]
        public System.Nullable<decimal> TwJ_Waga
        {
            get
            {
                return this._TwJ_Waga;
            }
            set
            {
                if ((this._TwJ_Waga != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_Waga = value;
                    this.SendPropertyChanged("TwJ_Waga");
                }
            }
        }

        /// TwJ_WJm
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_WJm", DbType = "VarChar(5)")]
        public string TwJ_WJm
        {
            get
            {
                return this._TwJ_WJm;
            }
            set
            {
                if ((this._TwJ_WJm != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_WJm = value;
                    this.SendPropertyChanged("TwJ_WJm");
                }
            }
        }

        /// TwJ_EAN
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_EAN", DbType = "VarChar(20)")]
        public string TwJ_EAN
        {
            get
            {
                return this._TwJ_EAN;
            }
            set
            {
                // Compared by content like the other string columns. The setter does not enforce
                // the VarChar(20) limit.
                if ((this._TwJ_EAN != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_EAN = value;
                    this.SendPropertyChanged("TwJ_EAN");
                }
            }
        }

        /// TwJ_WyliczPrzySpr
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_WyliczPrzySpr", DbType = "SmallInt")]
        public System.Nullable<short> TwJ_WyliczPrzySpr
        {
            get
            {
                return this._TwJ_WyliczPrzySpr;
            }
            set
            {
                if ((this._TwJ_WyliczPrzySpr != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_WyliczPrzySpr = value;
                    this.SendPropertyChanged("TwJ_WyliczPrzySpr");
                }
            }
        }

        /// TwJ_ObjetoscL
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_ObjetoscL", DbType = "Decimal(5,0)")]
        public System.Nullable<decimal> TwJ_ObjetoscL
        {
            get
            {
                return this._TwJ_ObjetoscL;
            }
            set
            {
                if ((this._TwJ_ObjetoscL != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_ObjetoscL = value;
                    this.SendPropertyChanged("TwJ_ObjetoscL");
                }
            }
        }

        /// TwJ_ObjetoscM
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_ObjetoscM", DbType = "Decimal(5,0)")]
        public System.Nullable<decimal> TwJ_ObjetoscM
        {
            get
            {
                return this._TwJ_ObjetoscM;
            }
            set
            {
                if ((this._TwJ_ObjetoscM != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_ObjetoscM = value;
                    this.SendPropertyChanged("TwJ_ObjetoscM");
                }
            }
        }

        /// TwJ_WagaBrutto
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_WagaBrutto", DbType = "Decimal(7,3)")]
        public System.Nullable<decimal> TwJ_WagaBrutto
        {
            get
            {
                return this._TwJ_WagaBrutto;
            }
            set
            {
                if ((this._TwJ_WagaBrutto != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_WagaBrutto = value;
                    this.SendPropertyChanged("TwJ_WagaBrutto");
                }
            }
        }

        /// TwJ_WJmBrutto
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TwJ_WJmBrutto", DbType = "VarChar(5)")]
        public string TwJ_WJmBrutto
        {
            get
            {
                return this._TwJ_WJmBrutto;
            }
            set
            {
                if ((this._TwJ_WJmBrutto != value))
                {
                    this.SendPropertyChanging();
                    this._TwJ_WJmBrutto = value;
                    this.SendPropertyChanged("TwJ_WJmBrutto");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL change tracking subscribes here to learn, before each assignment, that this
        /// object is about to be modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments. It is virtual so a derived
        /// class can add work before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // When nothing is subscribed the event field is null, and this check skips the call.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field has been assigned, so handlers reading the property see the new
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, a fresh argument object is built on each call because
                // it carries the name of the property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
