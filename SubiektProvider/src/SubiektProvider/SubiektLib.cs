/*
 * Connects the synchronizer to a Subiekt company database in two ways: SQL through a lazily built
 * LINQ context or an OrmLite factory, and the Subiekt COM object through GetSub, which starts the
 * program in the background and picks the warehouse. Connection data comes either from the
 * constructor arguments or from Konfiguracja, and CreateConnectionString turns it into the SQL
 * string that both data layers share. KillSubiekt closes the COM instance and the LINQ context,
 * and reloads settings when they came from the configuration; the next access to SubDB or GetSub
 * then opens fresh ones. The rest of the class reads product data: labels of the eight standard
 * fields, per-product extra fields from pw_Dane (cached per id), products found by features, and
 * category ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using ServiceStack.OrmLite;
using SynchronizatorECommerce2Ksiegowy;

namespace SubiektProvider
{
    /// <summary>
    /// Wszystko dot. SYStemu Finansowo-Księgowego
    /// </summary>
    public partial class SubiektLib : IDisposable
    {
        private String SubiektUzytkownik = "";
        private String SubiektHaslo = "";

        private LinqSubiektDataContext subDB;
        private InsERT.Subiekt subiekt;
        private int limitWysylaniaTowarow = 100000;
        private ServiceStack.OrmLite.OrmLiteConnectionFactory _subDbORM;

        private string ConnectionString = "";
        private string SerwerBazy = "";
        private string LoginBazy = ""; // Login do bazy danych dla sql
        private string HasloBazy = ""; // Hasło do bazy danych dla sql
        private string PodmiotSubiekt = "";

        tw_Parametr _param = null;
        Dictionary<Int32, pw_Dane> _dane = null;

        public List<int> listaidtowarow = new List<int>();

        Dictionary<Int32, List<sl_CechaTw>> _cechy = null;

        List<String> FTPzdjecia = new List<string>();
        List<Towar> _towary = null;
        List<pw_Pole> _pola = null;

        /// <summary>
        /// When a user name is given, all six arguments are taken as they are and podmiotNazwa must
        /// not be null, because Replace is called on it; with no user name everything comes from
        /// the configuration. Either way the connection string is built last, from the fields
        /// already set.
        /// </summary>
        public SubiektLib(string subiektUzytkownik = null, string subiektHaslo = null, string serwerBazy = null, string loginBazy = null, string hasloBazy = null, string podmiotNazwa = null)
        {
            if (!string.IsNullOrEmpty(subiektUzytkownik))
            {
                this.SubiektUzytkownik = subiektUzytkownik;
                this.SubiektHaslo = subiektHaslo;
                this.SerwerBazy = serwerBazy;
                this.LoginBazy = loginBazy;
                this.HasloBazy = hasloBazy;
                this.PodmiotSubiekt = podmiotNazwa.Replace("-", "_").Trim();
            }
            else
            {
                this.WczytajDaneZKonfiguracji();
            }

            this.ConnectionString = this.CreateConnectionString(SubiektUzytkownik, SubiektHaslo, LoginBazy, HasloBazy, SerwerBazy, PodmiotSubiekt);
        }

        /// <summary>
        /// Connection data from the configuration (a SubiektLib made without arguments); KillSubiekt
        /// reads it again, so the next connection follows the settings as they are then.
        /// </summary>
        private bool zKonfiguracji;

        /// <summary>
        /// Sets zKonfiguracji so that KillSubiekt will later call this again. The company name only
        /// has '-' replaced with '_' here; the constructor path also trims it.
        /// </summary>
        private void WczytajDaneZKonfiguracji()
        {
            {
                this.zKonfiguracji = true;
                this.SubiektUzytkownik = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.UzytkownikSystemuKsiegowego;
                this.SubiektHaslo = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego;
                this.LoginBazy = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego;
                this.HasloBazy = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego;
                this.SerwerBazy = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego;

                var nazwaDBkonfig = SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych;
                this.PodmiotSubiekt = nazwaDBkonfig.Replace("-", "_");
            }
        }

        /// <summary>
        /// Sql
        /// </summary>
        public LinqSubiektDataContext SubDB
        {
            // The context is created once per connection and reused until KillSubiekt disposes it
            // and sets it to null; the command timeout is set only at creation.
            get
            {
                if (null == subDB)
                {
                    subDB = new LinqSubiektDataContext(this.ConnectionString);
                    subDB.CommandTimeout = 600000;
                }
                return subDB;
            }
        }

        /// <summary>
        /// Orm
        /// </summary>
        public OrmLiteConnectionFactory SubDBOrm
        {
            // Built from the same ConnectionString as SubDB; KillSubiekt drops it only when the
            // settings came from the configuration, so a new factory picks up any changed
            // connection string.
            get
            {
                if (_subDbORM == null)
                {
                    _subDbORM = new OrmLiteConnectionFactory(ConnectionString, SqlServerDialect.Provider);
                }

                return _subDbORM;
            }
        }

        public InsERT.Subiekt GetSub
        {
            get
            {
                // The COM instance is started only on first access. GetSubiekt already stores it
                // in the field, so if the warehouse step below throws, the next get returns that
                // instance without retrying.
                if (null == subiekt)
                {
                    try
                    {
                        this.subiekt = this.GetSubiekt();

                        int idmag = 0;
                        // A warehouse is set only when the configured value parses as an integer;
                        // it is then used directly as MagazynId, even when no symbol with that id
                        // is found, in which case only the log line is skipped.
                        if (int.TryParse(Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia, out idmag))
                        {
                            var magazyny = SymboleMagazynow();
                            var sym = magazyny.FirstOrDefault(a => a.Value == idmag.ToString());
                            if (sym.Key != null)
                            {
                                Log.Tip($"Ustawianie magazynu {sym.Key} o ID {idmag}");
                            }
                            this.subiekt.MagazynId = idmag;
                        }

                    }
                    catch (Exception exc)
                    {
                        // Logged and rethrown unchanged, so callers still see the original
                        // exception.
                        Log.Error("Wystąpił błąd z połączeniem do Subiekta: " + exc.Message, exc, true);
                        throw;
                    }
                }
                return subiekt;
            }
        }

        /// <summary>
        /// Ustawia inny magazyn w Subiekcie niż zdefiniowany w pliku konfiguracyjnym. Magazyny ustawia się po ich symbolach. Identyfikatory magazynów (ID) pobierane są przez SymboleMagazynow
        /// Po zmianie magazynu, obiekt klasy zostaje zresetowany (wylogowanie z poprzedniego magazynu i zalogowanie w nowym)
        /// </summary>
        /// <param name="symbolMagazynu"></param>
        /// <exception cref="Exception"></exception>
        public void ZmienMagazynSubiekta(string symbolMagazynu)
        {
            // Lookup happens before the restart, so an unknown symbol throws and leaves the
            // current instance running. Entries are keyed by warehouse symbol, with the id as text
            // in Value.
            var symbole = SymboleMagazynow();
            var sym = symbole.FirstOrDefault(a => a.Key == symbolMagazynu);

            if (sym.Key == null)
            {
                throw new Exception("Nie znaleziono w Subiekcie magazynu o symbolu " + symbolMagazynu);
            }

            // The restart also disposes SubDB and, for configuration-based settings, reloads them;
            // GetSubiekt is called directly rather than through GetSub, so the configured
            // warehouse is not applied before the chosen one.
            this.KillSubiekt();
            this.subiekt = this.GetSubiekt();

            if (sym.Key != null)
            {
                Log.Tip($"Ustawianie magazynu {sym.Key} o ID {sym.Value}");
            }
            // Convert.ToInt32 throws if the stored id text is not a number.
            this.subiekt.MagazynId = Convert.ToInt32(sym.Value);
        }

        /// <summary>
        /// Besides returning the string it overwrites ConnectionString and the Subiekt operator
        /// name and password. Example: server "srv1", database "Firma_1", empty DBuser gives "Data
        /// Source=srv1;Initial Catalog=Firma_1;Integrated Security=SSPI"; with DBuser "sa" the last
        /// part becomes "User ID=sa;Password=..." instead.
        /// </summary>
        public string CreateConnectionString(String agentName, String agentPassword, String DBuser, String DBpass, string server, string SubiektDB)
        {

            #region budowanie connection stringa
            System.Text.StringBuilder sbConnectionString = new System.Text.StringBuilder();
            sbConnectionString.AppendFormat("Data Source={0};Initial Catalog={1};", server, SubiektDB);
            if (String.IsNullOrEmpty(DBuser))
                sbConnectionString.Append("Integrated Security=SSPI");
            else
                sbConnectionString.AppendFormat("User ID={0};Password={1}", DBuser, DBpass);
            SubiektUzytkownik = agentName;
            SubiektHaslo = agentPassword;
            this.ConnectionString = sbConnectionString.ToString();
            #endregion

            return sbConnectionString.ToString();
        }

        private InsERT.Subiekt GetSubiekt()
        {
            // Uses the same fields as the SQL connection string, so both layers reach the same
            // server and company database.
            InsERT.GT GT = new InsERT.GT();

            GT.Serwer = this.SerwerBazy;
            GT.Baza = this.PodmiotSubiekt;
            GT.Uzytkownik = this.LoginBazy;
            GT.UzytkownikHaslo = this.HasloBazy;
            GT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
            // An empty SQL login selects Windows authentication, matching the Integrated Security
            // choice in CreateConnectionString; otherwise mixed authentication with the login and
            // password.
            GT.Autentykacja = string.IsNullOrEmpty(this.LoginBazy) ? InsERT.AutentykacjaEnum.gtaAutentykacjaWindows : InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana;
            GT.Operator = this.SubiektUzytkownik;
            GT.OperatorHaslo = this.SubiektHaslo;

            // Checked only after the GT object is filled, but before anything is started, so no
            // Subiekt process is launched without a server name.
            if (string.IsNullOrEmpty(this.SerwerBazy)) throw new Exception("Brak danych do połączenia Subiekta");

            try
            {
                // Starts Subiekt in the background, matching an already running instance where
                // possible; the result is stored in the field as well as returned.
                this.subiekt = (InsERT.Subiekt)GT.Uruchom((int)InsERT.UruchomDopasujEnum.gtaUruchomDopasuj, (int)InsERT.UruchomEnum.gtaUruchomWTle);
                if (!this.subiekt.Okno.Widoczne) this.subiekt.Okno.Widoczne = false;
            }
            catch (Exception exc)
            {
                // Any start failure is replaced by a new exception carrying the operator name and
                // the original message.
                throw new Exception(string.Format("Błąd uruchomienia Subiekta! Dane użyte do łączenia: \r\n {0}  . Komunikat: {1}", this.SubiektUzytkownik, exc.Message));
            }

            return subiekt;
        }

        /// <summary>
        /// Safe to call repeatedly: each resource is released only if present and then set to null.
        /// Cached product parameters and pw_Dane entries are not cleared.
        /// </summary>
        public void KillSubiekt()
        {
            if (this.subiekt != null)
            {
                this.subiekt.Zakoncz();
            }
            this.subiekt = null;

            if (this.subDB != null)
            {
                this.subDB.Dispose();
            }
            this.subDB = null;

            // Only configuration-based settings are reloaded; settings given to the constructor
            // stay as they were.
            if (this.zKonfiguracji)
            {
                this.WczytajDaneZKonfiguracji();
                this.CreateConnectionString(SubiektUzytkownik, SubiektHaslo, LoginBazy, HasloBazy, SerwerBazy, PodmiotSubiekt);
                this._subDbORM = null;
            }
        }

        /// <summary>
        /// Reading the two properties forces a new SQL context and a new Subiekt instance at once,
        /// instead of waiting for first use.
        /// </summary>
        public void ResetSubiekt()
        {
            KillSubiekt();
            var tmp1 = this.SubDB;
            var tmp2 = this.GetSub;
        }

        /// <summary>
        /// Sprawdza, czy towar zawiera dane pole w Subiekcie
        /// </summary>
        /// <param name="symbol"></param>
        /// <param name="nazwaPola"></param>
        /// <returns></returns>
        public bool ProductHasField(string symbol, string nazwaPola)
        {
            // The {0}, {1} and {2} placeholders are passed as query parameters. Because LIKE is
            // used, '%' or '_' in nazwaPola act as wildcards. The name is tried as given and with
            // ':' turned into '_', the two feature name forms also used by GetProductByAttribute.
            var w = this.SubDB.ExecuteQuery<int>(
       @"SELECT towar.tw_Id
   FROM tw__Towar towar 
   LEFT OUTER JOIN [tw_CechaTw] cechy ON towar.tw_Id = cechy.cht_IdTowar
   LEFT OUTER JOIN [sl_CechaTw] slcecha ON cechy.cht_IdCecha = slcecha.ctw_Id
   WHERE towar.tw_Symbol = {0} AND (slcecha.ctw_Nazwa LIKE {1} OR slcecha.ctw_Nazwa LIKE {2})"
                , symbol, nazwaPola, nazwaPola.Replace(":", "_")
                ).ToList();

            // True when at least one feature of the product with this symbol matches; the WHERE on
            // slcecha drops products without features despite the outer joins.
            return w.Count > 0;
        }

        /// <summary>
        /// Pobiera nazwy pól
        /// </summary>
        /// <returns></returns>
        public tw_Parametr PobierzParametryTowaru()
        {
            // Cached after the first successful read. If the table is empty the result is null,
            // nothing is cached, and the query runs again on the next call.
            if (this._param == null)
            {
                this._param = this.SubDB.ExecuteQuery<tw_Parametr>(
                                    "SELECT TOP 1 * FROM tw_Parametr"
                                    ).FirstOrDefault();
            }

            return this._param;
        }

        public string GetFieldNameStandard(string fieldName)
        {
            // Requires PobierzParametryTowaru to return a row. Maps a user-visible field label to
            // its column name, checking fields 1 to 8 in order, so when two labels are equal the
            // lower number wins; an unknown label gives null.
            var param = PobierzParametryTowaru();
            if (fieldName == param.twp_Nazwa1)
                return "twp_Nazwa1";
            if (fieldName == param.twp_Nazwa2)
                return "twp_Nazwa2";
            if (fieldName == param.twp_Nazwa3)
                return "twp_Nazwa3";
            if (fieldName == param.twp_Nazwa4)
                return "twp_Nazwa4";
            if (fieldName == param.twp_Nazwa5)
                return "twp_Nazwa5";
            if (fieldName == param.twp_Nazwa6)
                return "twp_Nazwa6";
            if (fieldName == param.twp_Nazwa7)
                return "twp_Nazwa7";
            if (fieldName == param.twp_Nazwa8)
                return "twp_Nazwa8";
            return null;
        }

        /// <summary>
        /// Maps a column name such as "pwd_Kwota03" to the text of that amount; a null row or a
        /// name outside pwd_Kwota01..10 gives an empty string.
        /// </summary>
        public string GetFieldValuePrice(String name, pw_Dane field)
        {
            String value = String.Empty;
            if (field == null)
                return value;
            switch (name)
            {
                case "pwd_Kwota01":
                    value = field.pwd_Kwota01.ToString();
                    break;
                case "pwd_Kwota02":
                    value = field.pwd_Kwota02.ToString();
                    break;
                case "pwd_Kwota03":
                    value = field.pwd_Kwota03.ToString();
                    break;
                case "pwd_Kwota04":
                    value = field.pwd_Kwota04.ToString();
                    break;
                case "pwd_Kwota05":
                    value = field.pwd_Kwota05.ToString();
                    break;
                case "pwd_Kwota06":
                    value = field.pwd_Kwota06.ToString();
                    break;
                case "pwd_Kwota07":
                    value = field.pwd_Kwota07.ToString();
                    break;
                case "pwd_Kwota08":
                    value = field.pwd_Kwota08.ToString();
                    break;
                case "pwd_Kwota09":
                    value = field.pwd_Kwota09.ToString();
                    break;
                case "pwd_Kwota10":
                    value = field.pwd_Kwota10.ToString();
                    break;
            }
            if (string.IsNullOrEmpty(value))
                value = string.Empty;
            return value;
        }

        /// <summary>
        /// Returns null both for an id that was not in listaidtowarow when the cache was built and
        /// for an id whose pw_Dane query found no row, since such ids are stored with a null value.
        /// </summary>
        public pw_Dane PobierzDaneTowaru(int towarID)
        {
            if (this.DaneTowaru.ContainsKey(towarID))
            {
                return this.DaneTowaru[towarID];
            }
            return null;
        }
        public Dictionary<Int32, pw_Dane> DaneTowaru
        {
            get
            {
                // Filled once, on first access, from listaidtowarow as it is at that moment; ids
                // added to the list later are never loaded because _dane is no longer null. Each
                // id costs one query, and duplicate ids are queried once.
                if (_dane == null)
                {
                    _dane = new Dictionary<Int32, pw_Dane>();

                    foreach (var idTowaru in this.listaidtowarow)
                    {
                        if (!_dane.ContainsKey(idTowaru))
                        {                            
                            _dane.Add(idTowaru,
                               this.SubDB.ExecuteQuery<pw_Dane>(
                                   "SELECT TOP 1 * FROM pw_Dane WHERE pwd_TypObiektu = -14 AND pwd_IdObiektu = " + idTowaru
                                   ).FirstOrDefault());
                        }
                    }
                }
                return _dane;
            }
        }

        public tw__Towar PobierzTowarPoID(Int32 id)
        {
            // Returns null when no product has this id.
            return this.SubDB.ExecuteQuery<tw__Towar>("Select * FROM tw__Towar where tw_Id = " + id).FirstOrDefault();
        }

        /// <summary>
        /// Same mapping as GetFieldValuePrice but for the ten text columns; null text, a null row
        /// or an unknown name all give an empty string.
        /// </summary>
        public string GetFieldValue(String name, pw_Dane field)
        {
            String value = String.Empty;
            if (field == null)
                return value;
            switch (name)
            {
                case "pwd_Tekst01":
                    value = field.pwd_Tekst01;
                    break;
                case "pwd_Tekst02":
                    value = field.pwd_Tekst02;
                    break;
                case "pwd_Tekst03":
                    value = field.pwd_Tekst03;
                    break;
                case "pwd_Tekst04":
                    value = field.pwd_Tekst04;
                    break;
                case "pwd_Tekst05":
                    value = field.pwd_Tekst05;
                    break;
                case "pwd_Tekst06":
                    value = field.pwd_Tekst06;
                    break;
                case "pwd_Tekst07":
                    value = field.pwd_Tekst07;
                    break;
                case "pwd_Tekst08":
                    value = field.pwd_Tekst08;
                    break;
                case "pwd_Tekst09":
                    value = field.pwd_Tekst09;
                    break;
                case "pwd_Tekst10":
                    value = field.pwd_Tekst10;
                    break;
            }
            if (string.IsNullOrEmpty(value))
                value = string.Empty;
            return value;
        }

        /// <summary>
        /// Falls back to 1, not 0, for a null row, an unknown column name or a null value. Example:
        /// "pwd_Liczba03" holding null gives 1, and "pwd_Kwota01" also gives 1 because it is not a
        /// number column name.
        /// </summary>
        public int GetFieldValueNumber(String name, pw_Dane field)
        {
            int? value = 1;
            if (field == null)
                return value.Value;
            switch (name)
            {
                case "pwd_Liczba01":
                    value = field.pwd_Liczba01;
                    break;
                case "pwd_Liczba02":
                    value = field.pwd_Liczba02;
                    break;
                case "pwd_Liczba03":
                    value = field.pwd_Liczba03;
                    break;
                case "pwd_Liczba04":
                    value = field.pwd_Liczba04;
                    break;
                case "pwd_Liczba05":
                    value = field.pwd_Liczba05;
                    break;
                case "pwd_Liczba06":
                    value = field.pwd_Liczba06;
                    break;
                case "pwd_Liczba07":
                    value = field.pwd_Liczba07;
                    break;
                case "pwd_Liczba08":
                    value = field.pwd_Liczba08;
                    break;
                case "pwd_Liczba09":
                    value = field.pwd_Liczba09;
                    break;
                case "pwd_Liczba10":
                    value = field.pwd_Liczba10;
                    break;
                default:
                    value = 1;
                    break;
            }
            if (value is null)
                value = 1;
            return value.Value;
        }

        /// <summary>
        /// Expects the column names produced by GetFieldNameStandard and reads the matching PoleN
        /// of the product. Only the first comma-separated token is used, so "twp_Nazwa2,twp_Nazwa5"
        /// reads Pole2; an empty name, or one made only of commas, makes First throw.
        /// </summary>
        public string GetFieldValueStandard(Towar subiektProduct, string name)
        {
            name = name.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries).First(); //by nie inicjowało sie dwa razy to samo pole
            String value = String.Empty;
            switch (name)
            {
                case "twp_Nazwa1":
                    value = subiektProduct.Pole1;
                    break;
                case "twp_Nazwa2":
                    value = subiektProduct.Pole2;
                    break;
                case "twp_Nazwa3":
                    value = subiektProduct.Pole3;
                    break;
                case "twp_Nazwa4":
                    value = subiektProduct.Pole4;
                    break;
                case "twp_Nazwa5":
                    value = subiektProduct.Pole5;
                    break;
                case "twp_Nazwa6":
                    value = subiektProduct.Pole6;
                    break;
                case "twp_Nazwa7":
                    value = subiektProduct.Pole7;
                    break;
                case "twp_Nazwa8":
                    value = subiektProduct.Pole8;
                    break;
            }
            if (string.IsNullOrEmpty(value))
                value = string.Empty;
            return value;
        }

        /// <summary>
        /// Counterpart for the COM product object, keyed by tw_PoleN names; the name is matched
        /// whole, with no comma splitting, and unknown names give an empty string.
        /// </summary>
        public string GetFieldValueStandardOther(InsERT.Towar subiektProduct, string name)
        {
            String value = String.Empty;
            switch (name)
            {
                case "tw_Pole1":
                    value = subiektProduct.Pole1;
                    break;
                case "tw_Pole2":
                    value = subiektProduct.Pole2;
                    break;
                case "tw_Pole3":
                    value = subiektProduct.Pole3;
                    break;
                case "tw_Pole4":
                    value = subiektProduct.Pole4;
                    break;
                case "tw_Pole5":
                    value = subiektProduct.Pole5;
                    break;
                case "tw_Pole6":
                    value = subiektProduct.Pole6;
                    break;
                case "tw_Pole7":
                    value = subiektProduct.Pole7;
                    break;
                case "tw_Pole8":
                    value = subiektProduct.Pole8;
                    break;
            }
            if (string.IsNullOrEmpty(value))
                value = string.Empty;
            return value;
        }


        /// <summary>
        /// Pobiera numer licencji Subiekta
        /// </summary>
        /// <returns></returns>
        public string GetSerialNumber()
        {
            string nip = this.GetNIP();
            // The value depends on the NIP and the current hour and day, so it changes every hour.
            // Example: at hour 9 on day 14 the outer hash is of the NIP hash followed by "914";
            // hour 1 on day 12 and hour 11 on day 2 both append "112".
            string serialNumber = Helpers.Instancja.GenerujMD5(Helpers.Instancja.GenerujMD5(nip) + DateTime.Now.Hour + DateTime.Now.Day);
            return serialNumber;
        }

        /// <summary>
        /// Pobiera kod towaru po atrybutach.
        /// </summary>
        /// <param name="atrybuty"></param>
        /// <returns></returns>
        public string GetProductByAttribute(Dictionary<string, string> atrybuty)
        {
            // Each attribute pair is looked up as a feature named "name:value" and as
            // "name_value"; every feature found is added, and pairs with no feature are ignored
            // and do not restrict the result.
            List<int> listaAtrybutow = new List<int>(atrybuty.Count);
            foreach (var w in atrybuty)
            {//najpierw cecha w postaci nazwa:wartość, potem nazwa_wartość
                var atr = this.SubDB.sl_CechaTws.FirstOrDefault(a => a.ctw_Nazwa == string.Format("{0}:{1}", w.Key, w.Value));
                if (atr != null)
                    listaAtrybutow.Add(atr.ctw_Id);
                atr = this.SubDB.sl_CechaTws.FirstOrDefault(a => a.ctw_Nazwa == string.Format("{0}_{1}", w.Key, w.Value));
                if (atr != null)
                    listaAtrybutow.Add(atr.ctw_Id);
            }

            string result = "";
            if (listaAtrybutow.Count > 0)
            {
                // One IN condition per feature, joined with AND, so a product must carry all the
                // found features. Example: features 5 and 9 give "where tw_id in(... = 5) AND
                // tw_id in(... = 9)".
                string warunekCechy = @" tw_id in(
  SELECT [cht_IdTowar]
  FROM tw_CechaTw where cht_IdCecha = {0}
  )";

                string query = @"  select tw_symbol from tw__Towar where ";
                foreach (int idCechy in listaAtrybutow)
                {
                    query = query + string.Format(warunekCechy, idCechy) + " AND ";
                }
                // Trimming the characters 'A', 'N' and 'D' removes the trailing " AND"; the query
                // starts with lowercase "select", so its start is not touched.
                query = query.Trim().Trim("AND".ToArray());

                // First throws when no product has all the features; an empty string is returned
                // only when no feature was found at all.
                result = this.SubDB.ExecuteQuery<string>(query).First();
            }

            return result;
        }


        /// <summary>
        /// Compares names case-insensitively by lowering both sides; returns null when no category
        /// matches, and a null name throws on ToLower.
        /// </summary>
        public int? PobierzIDKategorii(string nazwaKategorii)
        {
            int? kategoriaId = null;
            nazwaKategorii = nazwaKategorii.ToLower();
            var kategoria = this.SubDB.sl_Kategorias
                .FirstOrDefault(a => a.kat_Nazwa.ToLower() == nazwaKategorii);

            if (kategoria != null)
            {
                kategoriaId = kategoria.kat_Id;
            }
            return kategoriaId;
        }

    }
}
