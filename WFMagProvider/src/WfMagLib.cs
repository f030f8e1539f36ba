/*
 * Reads products, categories and lists of values from an accounting database and writes shop
 * orders into it as an order or as an invoice with a linked warehouse document. All state is
 * static: a connection string built from Konfiguracja.Instancja on first use, a cached LINQ to SQL
 * context WFdb for queries and customer inserts, and a cached SqlConnection dbsql for each
 * import's procedure calls. Export goes through GetTowary, which maps category codes with
 * DrzewoKategorii and adds fields chosen from PolaProduktu. Import goes through ImportujZamowienie
 * to DodajZamowienie or DodajFakture, which open dbsql, resolve the customer, then create, number
 * and confirm documents.
 */
using EvroTec.SyncCommon;
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace WFMagProvider
{
    /// <summary>
    /// Every member is static, so a process works against one configured database at a time. Both
    /// import methods share one connection object, so they cannot run at the same time.
    /// </summary>
    public class WfMagLib
    {
        /// <summary>
        /// CreateConnectionString fills these from its agentName and agentPassword arguments. They
        /// are kept apart from the database login, which goes only into the connection string.
        /// </summary>
        public static string WfMagUzytkownik = "";
        public static string WfMagHaslo = "";
        /// <summary>
        /// When this is empty, it is built on the first access of dbsql or WFdb. Once either object
        /// exists it keeps the string it was created with. A later change reaches WFdb only after
        /// KillWfMag, and no method here rebuilds dbsql.
        /// </summary>
        public static string ConnectionString = "";

        /// <summary>
        /// This is the context that WFdb returns. KillWfMag sets it back to null, so the next
        /// access builds a new one from ConnectionString.
        /// </summary>
        private static DbContextDataContext db = null;
        /// <summary>
        /// This is the backing field for dbsql. It is created closed. DodajZamowienie and
        /// DodajFakture open it at their start and close it in both their catch and finally blocks.
        /// </summary>
        private static SqlConnection _dbsql;

        /// <summary>
        /// One lazily created connection is shared by every document import. It builds the
        /// connection string from the configuration on first use, and each import opens and closes
        /// it.
        /// </summary>
        public static SqlConnection dbsql
        {
            get
            {
                if (WfMagLib._dbsql == null)
                {
                    // The parameterless overload reads the configuration and writes
                    // ConnectionString as a side effect, so the next line sees the new value.
                    if (string.IsNullOrEmpty(WfMagLib.ConnectionString))
                        WfMagLib.CreateConnectionString();
                    WfMagLib._dbsql = new SqlConnection(WfMagLib.ConnectionString);
                }
                return WfMagLib._dbsql;
            }
        }

        /// <summary>
        /// A single LINQ to SQL context is shared and cached until KillWfMag clears it. The
        /// connection string is built on first use when it is empty.
        /// </summary>
        public static DbContextDataContext WFdb
        {
            get
            {
                if (WfMagLib.db == null)
                {
                    if (string.IsNullOrEmpty(WfMagLib.ConnectionString))
                        WfMagLib.CreateConnectionString();
                    // The context receives the string, not dbsql, so it opens its own connection.
                    // Its queries, such as GetFirmaID inside the import catch blocks, run outside
                    // the session that executes the import procedures.
                    WfMagLib.db = new DbContextDataContext(WfMagLib.ConnectionString);
                }
                return WfMagLib.db;
            }
        }

        /// <summary>
        /// The system login and password are stored in static fields for later use. An empty DBuser
        /// switches the database login to Windows authentication.
        /// </summary>
        public static string CreateConnectionString(
          string agentName,
          string agentPassword,
          string DBuser,
          string DBpass,
          string server,
          string nazwaBazy)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Example: server SRV and base BAZA with an empty DBuser give "Data Source=SRV;Initial
            // Catalog=BAZA;Integrated Security=SSPI". The values are copied in exactly as given,
            // without any quoting.
            stringBuilder.AppendFormat("Data Source={0};Initial Catalog={1};", server, nazwaBazy);
            if (string.IsNullOrEmpty(DBuser))
            {
                stringBuilder.Append("Integrated Security=SSPI");
            }
            else
            {
                // A non-empty DBuser selects SQL Server authentication, and DBpass is used even
                // when it is empty.
                stringBuilder.AppendFormat("User ID={0};Password={1}", DBuser, DBpass);
            }
            WfMagLib.WfMagUzytkownik = agentName;
            WfMagLib.WfMagHaslo = agentPassword;
            // ConnectionString is stored before the method returns. A caller that only uses the
            // return value still changes what dbsql and WFdb are built from the next time they are
            // created.
            WfMagLib.ConnectionString = stringBuilder.ToString();
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The dbsql and WFdb getters call this when ConnectionString is empty. Every value is read
        /// from Konfiguracja.Instancja at the moment of the call.
        /// </summary>
        public static string CreateConnectionString()
        {
            string uzytkownikSystemuKsiegowego = Konfiguracja.Instancja.UzytkownikSystemuKsiegowego;
            string hasloUzytkownika = Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego;
            string loginBazy = Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego;
            string hasloBazy = Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego;
            string serwerBazyDanych = Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego;
            // Dashes in the configured database name become underscores before it is used as the
            // catalog.
            string nazwaBazy = Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych.Replace("-", "_");
            return WfMagLib.CreateConnectionString(uzytkownikSystemuKsiegowego, hasloUzytkownika, loginBazy, hasloBazy, serwerBazyDanych, nazwaBazy);
        }

        /// <summary>
        /// Returns the ID_FIRMY of the firm whose NAZWA equals the configured name, among rows with
        /// MAG = 1 and a positive ID. ExecuteQuery binds the name as a query parameter, and the
        /// cast from decimal to int drops any fraction. Many methods here call this again rather
        /// than keeping the result, so each call is one database round trip.
        /// </summary>
        public static int GetFirmaID()
        {
            if (string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych))
                throw new Exception("Brak firmy");
            // A missing firm returns 0 rather than throwing. An empty firm name in the
            // configuration throws.
            return (int)WfMagLib.WFdb.ExecuteQuery<decimal>("SELECT ID_FIRMY FROM FIRMA WHERE MAG = 1 AND  ID_FIRMY > 0 AND NAZWA = {0}", new object[1] { Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych }).FirstOrDefault<decimal>();
        }

        /// <summary>
        /// Uses the same firm filter as GetFirmaID but does not check first for an empty configured
        /// name. Example: a stored value "123-456-78 90" loses its dash and then its space and
        /// comes back as "1234567890".
        /// </summary>
        public static string GetNIP()
        {
            string str = "SELECT NIP FROM FIRMA WHERE MAG = 1 AND  ID_FIRMY > 0 AND NAZWA = {0}";
            // No matching firm makes FirstOrDefault return null, and the Replace call then throws.
            // Dashes and spaces are stripped from the NIP.
            return ((IEnumerable<string>)WfMagLib.WFdb.ExecuteQuery<string>(str, new object[1] { (object)Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych })).FirstOrDefault<string>().Replace("-", "").Replace(" ", "").Trim();
        }

        /// <summary>
        /// Example input: if the NIP hashes to H, hour 9 on day 5 gives the MD5 of "H95". The
        /// numbers are joined without a separator, so hour 1 on day 15 and hour 11 on day 5 both
        /// append "115" and give the same result.
        /// </summary>
        internal static string GetSerialNumber()
        {
            string nip = WfMagLib.GetNIP();
            // The value depends on the NIP and on the current hour and day, so it changes every
            // hour.
            return Helpers.Instancja.GenerujMD5(Helpers.Instancja.GenerujMD5(nip) + (object)DateTime.Now.Hour + (object)DateTime.Now.Day);
        }

        /// <summary>
        /// Keys are the decimal IDs turned into text with ToString, so they follow the current
        /// culture and whatever scale the column returns. A duplicate ID makes ToDictionary throw,
        /// and the catch turns that into an empty dictionary as well.
        /// </summary>
        public static IDictionary<string, string> FormyPlatnosci()
        {
            try
            {
                // Any query failure returns an empty dictionary instead of throwing.
                return WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>("select 'Key'=ID_FORMY, 'Value'=NAZWA FROM FORMA_PLATNOSCI WHERE AKTYWNA = 1", new object[0]).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>(a => a.Key.ToString(), a => a.Value);
            }
            catch
            {
                return new Dictionary<string, string>(0);
            }
        }

        /// <summary>
        /// The firm ID is formatted into the SQL text. When GetFirmaID throws, for example on an
        /// empty configured firm name, the catch returns an empty dictionary. When no firm matches,
        /// the query runs with ID_FIRMY = 0.
        /// </summary>
        public static IDictionary<string, string> FormyDostawy()
        {
            try
            {
                return WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(string.Format("select 'Key'=ID_FORMY_DOSTAWY, 'Value'=NAZWA FROM FORMA_DOSTAWY WHERE ID_FIRMY = {0}", WfMagLib.GetFirmaID()), new object[0]).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>(a => a.Key.ToString(), a => a.Value);
            }
            catch
            {
                return new Dictionary<string, string>(0);
            }
        }

        /// <summary>
        /// Unlike FormyPlatnosci and FormyDostawy, this method lets failures propagate. The result
        /// has two kinds of key: numeric price IDs and CENA_PROMOCJI. These match the two forms
        /// GetTowary accepts for its price settings: a number for the C and CP joins, or the
        /// literal for the article's promo columns.
        /// </summary>
        public static IDictionary<string, string> NazwyCen()
        {
            string str = string.Format("select ID_CENY as [Key], NAZWA as Value from CENA WHERE ID_FIRMY = '{0}'", WfMagLib.GetFirmaID());
            Dictionary<string, string> nazwyCen = WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0]).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>(a => a.Key.ToString(), a => a.Value);
            // CENA_PROMOCJI is a marker handled in GetTowary, not a price ID. A price row with
            // that key would make Add throw.
            nazwyCen.Add("CENA_PROMOCJI", "Cena promocyjna z artykułu");
            return nazwyCen;
        }

        /// <summary>
        /// Keys are warehouse IDs as text. GetTowary, DodajZamowienie and DodajFakture need the
        /// first configured warehouse entry in this numeric form. GetTowary concatenates it into
        /// SQL, and the import methods parse it with decimal.Parse.
        /// </summary>
        internal static IDictionary<string, string> SymboleMagazynow()
        {
            string str = string.Format("select ID_MAGAZYNU as [Key], SYMBOL as Value from MAGAZYN where ID_FIRMY = '{0}'", WfMagLib.GetFirmaID());
            return WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0]).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>(a => a.Key.ToString(), a => a.Value);
        }

        /// <summary>
        /// Uses the same key scheme as SymboleMagazynow over KLASYFIKACJA_KONTRAHENTA for the
        /// resolved firm. A duplicate ID makes ToDictionary throw, because this method has no
        /// catch.
        /// </summary>
        internal static IDictionary<string, string> NazwyCechKontrahentow()
        {
            string str = string.Format("select ID_KLASYFIKACJI as [Key], NAZWA as Value  from KLASYFIKACJA_KONTRAHENTA where ID_FIRMY = '{0}'", WfMagLib.GetFirmaID());
            return WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0]).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>(a => a.Key.ToString(), a => a.Value);
        }

        /// <summary>
        /// Keys are SQL expressions and values are display labels. GetTowary inserts a key
        /// unchanged into its custom-field SELECT and uses the label as the column alias. The keys
        /// therefore work only inside that query, because the k and kt prefixes refer to its
        /// category joins.
        /// </summary>
        internal static IDictionary<string, string> PolaProduktu()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>(100);
            dictionary.Add("ISNULL(ARTYKUL.NAZWA,'')", "Nazwa artykułu");
            dictionary.Add("ISNULL(ARTYKUL.NAZWA2,'')", "Nazwa artykułu cd.");
            dictionary.Add("RTRIM( ISNULL(ARTYKUL.NAZWA,'') + ' ' + ISNULL(ARTYKUL.NAZWA2,'') )", "Nazwa artykułu + Nazwa artykułu cd.");
            dictionary.Add("ISNULL(ARTYKUL.Indeks_katalogowy,'')", "Indeks katalogowy");
            dictionary.Add("ISNULL(ARTYKUL.Indeks_handlowy,'')", "Indeks handlowy");
            dictionary.Add("ISNULL(k.NAZWA,'')", "Kategoria asortymentowa");
            dictionary.Add("ISNULL(kt.NAZWA,'')", "Kategoria wielopoziomowa");
            dictionary.Add("ISNULL(ARTYKUL.LOKALIZACJA,'')", "Lokalizacja");
            dictionary.Add("ISNULL(ARTYKUL.NAZWA_ORYG,'')", "Nazwa oryginalna");
            dictionary.Add("ISNULL(ARTYKUL.WYROZNIK,'')", "Wyróżnik");
            dictionary.Add("ISNULL(ARTYKUL.PRODUCENT,'')", "Producent");
            dictionary.Add("ISNULL(ARTYKUL.KRAJ_POCHODZENIA,'')", "Producent kraj");
            dictionary.Add("ISNULL(ARTYKUL.NAZWA_INTRASTAT,'')", "Opis towaru Intrastat");
            dictionary.Add("ISNULL(ARTYKUL.NAZWA_CERTYFIKATU,'')", "Nazwa certyfikatu");
            // Numeric columns default to 0 and text columns to an empty string, so none of these
            // expressions returns NULL.
            dictionary.Add("ISNULL(ARTYKUL.STAN_MINIMALNY,0)", "Stan minimalny");
            dictionary.Add("ISNULL(ARTYKUL.STAN,0)", "Stan");
            dictionary.Add("ISNULL(ARTYKUL.STAN_MAKSYMALNY,0)", "Stan maksymalny");
            dictionary.Add("ISNULL(ARTYKUL.KOD_KRESKOWY,'')", "Kod kreskowy");
            dictionary.Add("ISNULL(ARTYKUL.UWAGI,'')", "Uwagi");
            dictionary.Add("ISNULL(ARTYKUL.OSTRZEZENIE,'')", "Tekst ostrzeżenia");
            dictionary.Add("ISNULL(ARTYKUL.OPIS,'')", "Opis");
            dictionary.Add("ISNULL(ARTYKUL.WAGA,0)", "Waga");
            dictionary.Add("ISNULL(ARTYKUL.WYMIAR_W,0)", "Wysokość");
            dictionary.Add("ISNULL(ARTYKUL.WYMIAR_S,0)", "Szerokość");
            dictionary.Add("ISNULL(ARTYKUL.WYMIAR_G,0)", "Głębokość");
            dictionary.Add("ISNULL(ARTYKUL.DO_ODBIORCOW,0)", "Odbiorcy odbiorą");
            dictionary.Add("ISNULL(ARTYKUL.PRG_ILOSC,0)", "Ilość punktów programu lojalnościowego");
            // Active custom article fields are appended under their mapped column names. A mapped
            // name that repeats a key above makes Add throw.
            foreach (KLASYFIKATOR_POLE polaTowaru in WfMagLib.PolaTowaru())
                dictionary.Add("ARTYKUL." + polaTowaru.NAZWA_POLA_MAP, polaTowaru.NAZWA_POLA);
            return dictionary;
        }

        public static void SprawdzanieCzyDzialaBazaDanych()
        {
            try
            {
                // Any database failure is rethrown with a connection hint and the original as
                // inner exception.
                WfMagLib.GetFirmaID();
            }
            catch (Exception ex)
            {
                throw new Exception("Problem z bazą danych - sprawdź dane połączenia z bazą danych. Wyjątek: \r\n " + ex.Message, ex);
            }
        }

        public static void SprawdzenieProgramu()
        {
        }

        public static void KillWfMag()
        {
            // Only the LINQ context is dropped. The SqlConnection is kept.
            WfMagLib.db = null;
        }

        /// <summary>
        /// listaTowarow is passed by ref, but the method only adds to it. Example of progress: 25
        /// products report steps at 10 and 20, and the last 5 report no step.
        /// </summary>
        internal static void StartExportDuzy(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Log.Tip("Pobieranie towarów", true, false);
            List<Towar> towary = WfMagLib.GetTowary();
            Log.StatusReset(true);
            Log.StatusMax(towary.Count, true);
            int num = 0;
            foreach (Towar towar in towary)
            {
                // Products are keyed by their ID, and progress is reported every 10 products.
                listaTowarow.Add(towar.ID.Value, towar, true);
                ++num;
                if (num % 10 == 0)
                    Log.StatusPerformStep(num, true);
            }
        }

        /// <summary>
        /// Loads products exactly as StartExportDuzy does. The two differ only in how they report
        /// progress.
        /// </summary>
        internal static void StartExportMaly(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Log.Tip("Pobieranie towarów", true, false);
            List<Towar> towary = WfMagLib.GetTowary();
            Log.StatusReset(true);
            Log.StatusMax(towary.Count, true);
            int num = 0;
            foreach (Towar towar in towary)
                listaTowarow.Add(towar.ID.Value, towar, true);
            // Progress is reported once, with 0, after all products are added.
            Log.StatusPerformStep(num, true);
        }

        /// <summary>
        /// Builds one SQL query from configuration, maps its rows to Towar by column alias and
        /// replaces category codes with paths. It can run a second query for custom fields. An SQL
        /// error caused by a configured expression reaches the caller unchanged.
        /// </summary>
        public static List<Towar> GetTowary()
        {
            // A null setting throws NullReferenceException here instead of the message below.
            if (Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.Length == 0)
                throw new Exception("Nie wybrano magazynu, z którego należy pobrać towary. Proszę wybrać magazyn i spróbować ponownie.");
            // Only the first configured warehouse is read. An empty list throws before any query
            // runs.
            string idMagazynu = Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.First<string>();
            // The availability flag column is chosen at run time. DOSTEPNY_W_SKLEPIE_INTER is used
            // when ARTYKUL has it, and AKTYWNY_DLA_SYS_ZEW otherwise. The chosen name is placed
            // into the WHERE clause as {3}.
            string zapytanieKolumnyDostepnosci = "DECLARE @kolumnawarunku as varchar(MAX);\r\n\r\nIF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS \r\n           WHERE TABLE_NAME='ARTYKUL' AND column_name='DOSTEPNY_W_SKLEPIE_INTER') \r\n\t\t   BEGIN \r\n\t\t   set @kolumnawarunku = 'DOSTEPNY_W_SKLEPIE_INTER'\r\n\t\t   END;\r\n\t\t   else\r\n\t\t   BEGIN\r\n\t\t   SET @kolumnawarunku = 'AKTYWNY_DLA_SYS_ZEW'\r\n\t\t   end;\r\n\r\nSELECT @kolumnawarunku;";
            // The script returns one row holding a single column name. First on that row later
            // fills the {3} placeholder in both product queries.
            List<string> kolumnaDostepnosci = WfMagLib.WFdb.ExecuteQuery<string>(zapytanieKolumnyDostepnosci, new object[0]).ToList<string>();
            // The same warehouse text goes into DrzewoKategorii, so the category paths come from
            // the warehouse the products are read from.
            Dictionary<string, string> drzewoKategorii = WfMagLib.DrzewoKategorii(idMagazynu);
            string warunekKategorii = "";
            // The category filter applies only when the configured start category equals a full
            // path built by DrzewoKategorii. It then limits products to KOD_TREE values that begin
            // with that category's code.
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PoczatekKategoriiDoEksportu.FirstOrDefault<string>()) && drzewoKategorii.ContainsValue(Konfiguracja.Instancja.PoczatekKategoriiDoEksportu.FirstOrDefault<string>()))
            {
                KeyValuePair<string, string> keyValuePair = drzewoKategorii.FirstOrDefault<KeyValuePair<string, string>>(a => a.Value == Konfiguracja.Instancja.PoczatekKategoriiDoEksportu.FirstOrDefault<string>());
                // Example: if the setting is "A\B" and DrzewoKategorii maps code "001002" to it,
                // the filter becomes " AND kt.KOD_TREE like '001002%'". That filter also keeps
                // subcategories such as "001002001". When two codes share the same path, only the
                // first one enumerated is used.
                object key = keyValuePair.Key;
                keyValuePair = drzewoKategorii.FirstOrDefault<KeyValuePair<string, string>>(a => a.Value == Konfiguracja.Instancja.PoczatekKategoriiDoEksportu.FirstOrDefault<string>());
                if (keyValuePair.Value != null)
                    warunekKategorii = string.Format(" AND kt.KOD_TREE like '{0}%'", key);
            }
            // The placeholders are {0} for the SELECT list, {1} for the price ID for C, {2} for
            // the promotional price ID for CP, and {3} for the availability column. The warehouse
            // ID and the category filter are concatenated now, before string.Format runs on the
            // whole text at the end.
            string zapytanie = "SELECT CAST ( ARTYKUL.ID_ARTYKULU as int) as ID,kt.KOD_TREE as 'NazwaGrupy',  {0} FROM ARTYKUL LEFT JOIN KATEGORIA_ARTYKULU k ON ARTYKUL.ID_KATEGORII = k.ID_KATEGORII LEFT JOIN KATEGORIA_ARTYKULU_TREE kt ON ARTYKUL.ID_KATEGORII_TREE = kt.ID_KATEGORII_TREE LEFT \r\nJOIN CENA_ARTYKULU_V C on C.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND C.ID_CENY = {1} LEFT JOIN CENA_ARTYKULU_V CP ON CP.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND CP.ID_CENY = {2} WHERE {3} = 1 AND ARTYKUL.ID_MAGAZYNU=" + idMagazynu + warunekKategorii;
            StringBuilder stringBuilder = new StringBuilder();
            // ExecuteQuery<Towar> fills the members whose names match the column aliases. Every
            // alias written here, such as NazwaTowaru, Symbol, Opis and CenaNetto, must therefore
            // exist on Towar. Configured field values go into the query as raw SQL expressions.
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaTowarowNaSklep))
                stringBuilder.Append(Konfiguracja.Instancja.NazwaTowarowNaSklep + " as NazwaTowaru, ");
            // The symbol column is written without a trailing comma. The optional columns after it
            // begin with " , ". If the name is set but the symbol is not, the SELECT list ends up
            // with "as NazwaTowaru,  ,".
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PoleSymbolTowaru))
                stringBuilder.Append(Konfiguracja.Instancja.PoleSymbolTowaru + " as Symbol ");
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PoleOpisWSystemieKsiegowym))
                stringBuilder.Append(" , " + Konfiguracja.Instancja.PoleOpisWSystemieKsiegowym + " as Opis");
            int idCeny = 0;
            // A non-numeric price setting such as CENA_PROMOCJI leaves idCeny at 0. The C join
            // then matches ID_CENY = 0, and the price comes from the article's promo columns
            // instead.
            int.TryParse(Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep, out idCeny);
            if (Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep == "CENA_PROMOCJI")
            {
                stringBuilder.Append(" , ISNULL(CENA_PROMOCJI_N,0) as CenaNetto ");
                stringBuilder.Append(" , ISNULL(CENA_PROMOCJI_B,0) as CenaBrutto ");
            }
            else
            {
                stringBuilder.Append(" , C.CENA_NETTO as CenaNetto ");
                stringBuilder.Append(" , C.CENA_BRUTTO as CenaBrutto ");
            }
            // Stays 0 when no promotional price is configured. The CP join then looks for ID_CENY
            // = 0, and the extra price filter is not added.
            int idCenyPromocyjnej = 0;
            // The manufacturer and Rodzina columns are added only when a promotional price is
            // configured.
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep))
            {
                int.TryParse(Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep, out idCenyPromocyjnej);
                if (Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep == "CENA_PROMOCJI")
                {
                    stringBuilder.Append(" , ISNULL(CENA_PROMOCJI_N,0) as CenaPromocyjnaNetto");
                    stringBuilder.Append(" , ISNULL(CENA_PROMOCJI_B,0) as CenaPromocyjnaBrutto");
                }
                else
                {
                    stringBuilder.Append(" , CP.CENA_NETTO as CenaPromocyjnaNetto");
                    stringBuilder.Append(" , CP.CENA_BRUTTO as CenaPromocyjnaBrutto");
                }
                if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaProducenta))
                    stringBuilder.Append(" , " + Konfiguracja.Instancja.NazwaProducenta + " as  ProducentNazwa");
                if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPolaRodzina))
                    stringBuilder.Append(" , " + Konfiguracja.Instancja.NazwaPolaRodzina + " as Rodzina");
            }
            // Example of the finished list with a name field X, a symbol field Y and price setting
            // "5": "X as NazwaTowaru, Y as Symbol  , C.CENA_NETTO as CenaNetto  , C.CENA_BRUTTO as
            // CenaBrutto  , STAN as Ilosc". In that case 5 goes into {1} and 0 into {2}.
            stringBuilder.Append(" , STAN as Ilosc");
            // When the promotional price ID is numeric and above 0, only products with a positive
            // promotional gross price are exported.
            string sql = string.Format(zapytanie + (idCenyPromocyjnej > 0 ? " AND CP.CENA_BRUTTO > 0" : ""), stringBuilder.ToString(), idCeny, idCenyPromocyjnej, kolumnaDostepnosci.First<string>());
            // ExecuteQuery results can be enumerated only once. The list is needed because the
            // loops below search and modify the same Towar objects several times.
            List<Towar> towary = WfMagLib.WFdb.ExecuteQuery<Towar>(sql, new object[0]).ToList<Towar>();
            foreach (Towar towar in towary)
            {
                // NazwaGrupy starts as the raw KOD_TREE. It is replaced with the full category
                // path when one is known, and otherwise stays the code (null with no category).
                if (towar.NazwaGrupy != null && drzewoKategorii.ContainsKey(towar.NazwaGrupy.TrimEnd()))
                    towar.NazwaGrupy = drzewoKategorii[towar.NazwaGrupy.TrimEnd()];
            }
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu))
            {
                // This query uses the same joins and filters as the main one, but without the
                // category restriction in warunekKategorii. Its rows are matched back to products by ID, and
                // rows with no matching product are ignored.
                string zapytaniePolWlasnych = "SELECT CAST ( ARTYKUL.ID_ARTYKULU as int) as 'ID'  {0}  FROM ARTYKUL LEFT JOIN KATEGORIA_ARTYKULU k ON ARTYKUL.ID_KATEGORII = k.ID_KATEGORII LEFT JOIN KATEGORIA_ARTYKULU_TREE kt ON ARTYKUL.ID_KATEGORII_TREE = kt.ID_KATEGORII_TREE LEFT \r\nJOIN CENA_ARTYKULU_V C on C.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND C.ID_CENY = {1} LEFT JOIN CENA_ARTYKULU_V CP ON CP.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND CP.ID_CENY = {2} WHERE {3} = 1 AND ARTYKUL.ID_MAGAZYNU=" + idMagazynu;
                // Example: "ISNULL(ARTYKUL.WAGA,0);;ISNULL(ARTYKUL.STAN,0)" gives two keys,
                // because the empty entry is dropped. Keys must match PolaProduktu keys exactly,
                // including spaces and letter case.
                string[] kluczePol = Konfiguracja.Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu.Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                List<string> nazwyPol = new List<string>();
                IDictionary<string, string> polaProduktu = WfMagLib.PolaProduktu();
                StringBuilder kolumnyPol = new StringBuilder();
                foreach (string key in kluczePol)
                {
                    if (polaProduktu.ContainsKey(key))
                    {
                        nazwyPol.Add(polaProduktu[key]);
                        // Example: the key ISNULL(ARTYKUL.WAGA,0) adds " , ISNULL(ARTYKUL.WAGA,0)
                        // as 'Waga'", so the label becomes the name of the column returned for
                        // that cell.
                        kolumnyPol.AppendFormat(" , {0} as '{1}'", key, polaProduktu[key]);
                    }
                }
                // The cells of each row come in SELECT order: the ID first, then one cell for each
                // entry of nazwyPol. The casts below rely on every cell being a
                // KeyValuePair<string, string>.
                foreach (object[] wiersz in WfMagLib.WFdb.ExecuteQuery(string.Format(zapytaniePolWlasnych, kolumnyPol.ToString(), idCeny, idCenyPromocyjnej, kolumnaDostepnosci.First<string>())).ToList<object[]>())
                {
                    Towar towar = null;
                    // Each row cell is read as a KeyValuePair. The ID is taken from the Value of
                    // cell 0.
                    int? idProduktu = new int?(Convert.ToInt32((object)((KeyValuePair<string, string>)wiersz[0]).Value));
                    // idProduktu always has a value here, so the lambda matches the product whose
                    // ID equals it. Each row scans the whole product list, so the cost grows with
                    // the number of rows times the number of products.
                    if (towar == null && idProduktu.HasValue)
                        towar = towary.FirstOrDefault<Towar>(a =>
                        {
                            int? id = a.ID;
                            int? nullable = idProduktu;
                            if (id.GetValueOrDefault() != nullable.GetValueOrDefault())
                                return false;
                            return id.HasValue == nullable.HasValue;
                        });
                    if (towar != null)
                    {
                        // A product that matches no row keeps PolaWlasne as null, not as an empty
                        // list.
                        if (towar.PolaWlasne == null)
                            towar.PolaWlasne = new List<KeyValuePair<string, string>>();
                        // Cells after the ID follow the order of nazwyPol. Keys in the setting
                        // that are not in PolaProduktu were skipped there, so they were skipped
                        // here too.
                        for (int index = 0; index < nazwyPol.Count; ++index)
                        {
                            // Only cells whose string form is non-empty are added to the product's
                            // custom fields.
                            if (!string.IsNullOrEmpty(wiersz[index + 1].ToString()))
                                towar.PolaWlasne.Add((KeyValuePair<string, string>)wiersz[index + 1]);
                        }
                    }
                }
            }
            Log.Tip(string.Format("Znaleziono {0} towarow", towary.Count), true, false);
            return towary;
        }

        /// <summary>
        /// Returns a map from KOD_TREE to a backslash-separated category path. ISNULL in the query
        /// turns a NULL code into an empty string, so Length and Substring below never get null.
        /// </summary>
        private static Dictionary<string, string> DrzewoKategorii(string magId_Pierwszy)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            int idFirmy = 1;
            // idFirmy is fixed at 1, so this query reads firm 1's category tree and not the firm
            // resolved by GetFirmaID. magId_Pierwszy is spliced into the IN list as text.
            string s = string.Format("select ISNULL(KOD_TREE, '') as 'KOD_TREE',NAZWA, CAST(ID_KATEGORII_TREE as INT) as ID_KATEGORII_TREE from kategoria_artykulu_tree where ID_FIRMY={0} and ID_MAGAZYNU in (select ID_MAGAZYNU from magazyn m where m.ID_FIRMY={0} and m.ID_MAGAZYNU in (  " + magId_Pierwszy + "))", idFirmy);
            foreach (Category category in WfMagLib.WFdb.ExecuteQuery<Category>(s, new object[0]).ToList<Category>())
            {
                // The parent code is the KOD_TREE with its last three-character group cut off.
                // Example: "001002003" has length 9, giving (3 - 1) * 3 = 6, so the parent is
                // "001002". A code of 3 to 5 characters gives length 0, which makes the parent key
                // the empty string.
                int length = (category.KOD_TREE.Length / 3 - 1) * 3;
                // Example: a code of "12" gives (0 - 1) * 3 = -3, which is clamped to 0. Its
                // parent key is then the empty string, the same as for codes of 3 to 5 characters.
                if (length < 0)
                    length = 0;
                string kodNadrzednej = category.KOD_TREE.Substring(0, length);
                string sciezka = category.NAZWA;
                // A full path "Parent\Child" is built only when the parent row was added earlier
                // in the result. Otherwise the category keeps its bare name. A duplicate KOD_TREE
                // makes Add throw.
                if (dictionary.ContainsKey(kodNadrzednej))
                    sciezka = dictionary[kodNadrzednej] + "\\" + sciezka;
                dictionary.Add(category.KOD_TREE, sciezka);
            }
            return dictionary;
        }

        /// <summary>
        /// Columns are matched to KLASYFIKATOR_POLE members by name. PolaProduktu uses
        /// NAZWA_POLA_MAP as the column and NAZWA_POLA as the label.
        /// </summary>
        private static List<KLASYFIKATOR_POLE> PolaTowaru()
        {
            string s = "SELECT [ID_POLA], [NAZWA_POLA]  ,[NAZWA_POLA_MAP] ,[NUMER_POLA] FROM [KLASYFIKATOR_POLE] WHERE KOD_KLAS_GRUPY = 'Artykul' AND CZY_AKTYWNE = 1";
            return WfMagLib.WFdb.ExecuteQuery<KLASYFIKATOR_POLE>(s, new object[0]).ToList<KLASYFIKATOR_POLE>();
        }

        /// <summary>
        /// Returns the ID of an existing KONTRAHENT, or of a newly inserted one, for the order's
        /// customer. Both callers run this after dbsql.Open, but every query and the insert here go
        /// through WFdb.
        /// </summary>
        private static int PobierzIDKlienta(Klient k, int idfirmy)
        {
            string str1 = "SELECT [ID_KONTRAHENTA] FROM [KONTRAHENT] WHERE [ADRES_EMAIL] = {0}";
            // Customers are matched only by e-mail. The first match is reused and no fields are
            // updated.
            List<decimal> list1 = WfMagLib.WFdb.ExecuteQuery<decimal>(str1, new object[1] { k.Adres.Email }).ToList<decimal>();
            if (list1.Any<decimal>())
                return (int)list1.FirstOrDefault<decimal>();
            // The new customer ID is the current maximum plus 1, and its code is the current
            // maximum code plus 2. Example: max ID 41 and max code 10 give ID 42 and code 12. When
            // no row has a code, the code stays null. Both maxima are read separately from the
            // insert.
            decimal maxIdKontrahenta = WfMagLib.WFdb.KONTRAHENTs.Max<KONTRAHENT, decimal>((Expression<Func<KONTRAHENT, decimal>>)(a => a.ID_KONTRAHENTA));
            int? maxKodKontrahenta = WfMagLib.WFdb.KONTRAHENTs.Max<KONTRAHENT, int?>((Expression<Func<KONTRAHENT, int?>>)(a => a.KOD_KONTRAHENTA));
            int? code;
            if(!maxKodKontrahenta.HasValue)
            {
                int? nullable2 = new int?();
                code = nullable2;
            }
            else             
                code = new int?(maxKodKontrahenta.GetValueOrDefault() + 2);            
            int? num2 = code;
            decimal noweIdKontrahenta = maxIdKontrahenta + 1M;
            KONTRAHENT kontrahent = new KONTRAHENT();
            kontrahent.ID_KONTRAHENTA = noweIdKontrahenta;
            // The new customer is its own payer.
            kontrahent.ID_PLATNIKA = new decimal?(noweIdKontrahenta);
            kontrahent.KOD_KONTRAHENTA = num2;
            kontrahent.ADRES_EMAIL = k.Adres.Email;
            // A company name, when present, becomes the short name. The person's name always goes
            // into the full name.
            kontrahent.NAZWA = !string.IsNullOrEmpty(k.Firma) ? k.Firma : k.ImieNazwisko;
            kontrahent.NAZWA_PELNA = k.ImieNazwisko;
            // The byte flags from here down are the same constants for every customer created
            // here. Only the columns filled from k depend on the order.
            kontrahent.ODBIORCA = new byte?((byte)1);
            kontrahent.DOSTAWCA = new byte?((byte)0);
            kontrahent.PLATNIK_VAT = new byte?((byte)1);
            // The NIP is stored exactly as the shop sent it. Dashes and spaces are not removed,
            // unlike the firm's NIP in GetNIP.
            kontrahent.NIP = k.NIP;
            kontrahent.UTWORZONY_W_SYSTEMIE_ZEWNETRZNYM = 1;
            kontrahent.MIEJSCOWOSC = k.Adres.Miasto;
            string ulica = k.Adres.Ulica;
            // The street is cut to 50 characters. A null street passes through as null because its
            // length counts as 0.
            kontrahent.ULICA_LOKAL = (ulica != null ? ulica.Length : 0) <= 50 ? k.Adres.Ulica : k.Adres.Ulica.Substring(0, 50);
            kontrahent.KOD_POCZTOWY = k.Adres.KodPocztowy;
            kontrahent.NR_AKCYZOWY = string.Empty;
            kontrahent.ID_FIRMY = new decimal?((decimal)idfirmy);
            kontrahent.PLATNIK_VAT = new byte?((byte)1);
            kontrahent.LIMIT_KUPIECKI = new decimal?(0M);
            // Every new customer gets the fixed payment form text "gotówka". DodajFakture passes
            // the invoice's own payment form separately, taking it from
            // PobierzPlatnoscDoZamowienia.
            kontrahent.FORMA_PLATNOSCI = "gotówka";
            kontrahent.TERMIN_NALEZNOSCI = new int?(0);
            kontrahent.TERMIN_ZOBOWIAZAN = new int?(0);
            kontrahent.PRIORYTET = new short?((short)2);
            kontrahent.FLAGA_STANU = new byte?((byte)0);
            kontrahent.BLOKOWANIE = new byte?((byte)0);
            kontrahent.Incydentalny = new byte?((byte)0);
            kontrahent.ZABLOKOWANY = new byte?((byte)0);
            kontrahent.AUTOFISKALIZACJA = new byte?((byte)0);
            kontrahent.ZBIORCZE_PLATNOSCI = new byte?((byte)0);
            kontrahent.LOJAL_PKT = new int?(0);
            kontrahent.LOJAL_WARTOSC = new decimal?(0M);
            kontrahent.MP = new byte?((byte)0);
            kontrahent.PODLEGA_PROMOCJI = new byte?((byte)1);
            kontrahent.WEWNETRZNY = new byte?((byte)0);
            kontrahent.OPERATOR_PLATNOSCI = new byte?((byte)0);
            kontrahent.ZGODA_NA_FAKTURY_ELEKTRONICZNE = new byte?((byte)0);
            decimal num5 = 0M;
            kontrahent.ID_ETYKIETY = new decimal?(num5);
            kontrahent.AKCYZA_ZWOLNIONY = 0;
            kontrahent.VAT_CZYNNY = new byte?((byte)0);
            kontrahent.PRG_LOJAL = new byte?((byte)0);
            kontrahent.PRG_LOJAL_KWOTA = new decimal?(0M);
            // The insert requires a default price group. DomyslnaGrupaCenowa throws when the firm
            // has none, so no customer is created in that case.
            kontrahent.ID_GRUPY = new decimal?(WfMagLib.DomyslnaGrupaCenowa(idfirmy));
            kontrahent.DNI_PO_TERMINIE = new int?(0);
            // A classification is set only when a default one exists. Otherwise the column is left
            // unset.
            decimal? klasyfikacja = WfMagLib.DomyslnaKlasyfikacja(idfirmy);
            if (klasyfikacja.HasValue)
                kontrahent.ID_KLASYFIKACJI = new decimal?(klasyfikacja.Value);
            WfMagLib.WFdb.KONTRAHENTs.InsertOnSubmit(kontrahent);
            // SubmitChanges runs on the shared LINQ to SQL context, not on dbsql. The customer row
            // is therefore committed on its own, and the later document cleanup never removes it.
            WfMagLib.WFdb.SubmitChanges();
            // ID_KONTRAHENTA was set before the insert, so the method returns the computed value,
            // cast from decimal to int.
            return (int)kontrahent.ID_KONTRAHENTA;
        }

        /// <summary>
        /// GetDateInt counts every date sent to the procedures from this same base, including the
        /// payment term.
        /// </summary>
        private static string GetDateBaseString()
        {
            return "18001228";
        }

        /// <summary>
        /// dateBase must hold at least eight digits in yyyyMMdd order. Shorter text makes Substring
        /// throw, and non-digits make int.Parse throw.
        /// </summary>
        private static int GetDateInt(DateTime startDate, string dateBase)
        {
            // The result is a whole-day count from the base date, parsed as yyyyMMdd. Example: the
            // day after the base date gives 1. The cast truncates, so callers pass DateTime.Date
            // to avoid a time of day.
            return (int)(startDate - new DateTime(int.Parse(dateBase.Substring(0, 4)), int.Parse(dateBase.Substring(4, 2)), int.Parse(dateBase.Substring(6, 2)))).TotalDays;
        }

        /// <summary>
        /// Looks up the configured user's ID_UZYTKOWNIKA on the connection passed in, which must
        /// already be open. When no user matches, ExecuteScalar returns null and the decimal
        /// unboxing throws. The import then stops before any document is created, although a new
        /// customer may already exist.
        /// </summary>
        private static decimal GetDocumentCreator(SqlConnection db)
        {
            decimal num = 0M;
            string cmdText = "SELECT ID_UZYTKOWNIKA  FROM  UZYTKOWNIK where IDENTYFIKATOR=@ident;";
            SqlCommand sqlCommand1 = null;
            try
            {
                sqlCommand1 = new SqlCommand(cmdText, db);
                sqlCommand1.Parameters.AddWithValue("@ident", Konfiguracja.Instancja.UzytkownikSystemuKsiegowego);
                num = (decimal)sqlCommand1.ExecuteScalar();
            }
            finally
            {
                if (sqlCommand1 != null)
                    sqlCommand1.Dispose();
            }
            return num;
        }

        private static string GetVatCode(int idArtykulu, SqlConnection db)
        {
            SqlCommand sqlCommand = new SqlCommand("select VAT_SPRZEDAZY from ARTYKUL where ID_ARTYKULU=@id", db);
            sqlCommand.Parameters.AddWithValue("@id", idArtykulu);
            // Returns null when no article has this ID. A NULL VAT_SPRZEDAZY comes back as DBNull,
            // and the string cast then throws InvalidCastException.
            string str = (string)sqlCommand.ExecuteScalar();
            sqlCommand.Dispose();
            return str;
        }

        private static decimal CalculateDiscount(
          decimal price,
          decimal priceBeforeDiscount,
          out int discountSymbol)
        {
            // A zero "before" price falls back to price. A zero in both falls back to 1, so the
            // division never divides by zero. Example: price 80 and before 100 gives 20 with
            // symbol 0. Price 120 and before 100 gives -20, which is returned as 20 with symbol 2.
            priceBeforeDiscount = priceBeforeDiscount == 0M ? price : priceBeforeDiscount;
            priceBeforeDiscount = priceBeforeDiscount == 0M ? 1M : priceBeforeDiscount;
            // Every caller in this class passes the same value twice, so the result is 0 with
            // symbol 0. The exception is a price of 0: it becomes 0/1, which gives 100 with symbol
            // 0.
            decimal num = 100M - price / priceBeforeDiscount * 100M;
            discountSymbol = num >= 0M ? 0 : 2;
            return Math.Abs(num);
        }

        /// <summary>
        /// Chooses the document kind once per order and runs one of the two writers. Everything
        /// else, including customer creation, happens inside the writer.
        /// </summary>
        internal static void ImportujZamowienie(ZamowienieGlobal o)
        {
            WfMagLib.RodzajDokumentu rodzaj = WfMagLib.PobierzRodzajDokumentu();
            // Enum.TryParse also accepts numbers, so a setting of "7" produces an undefined
            // RodzajDokumentu. Neither branch matches, and the order is not written and no error
            // is raised.
            if (rodzaj == WfMagLib.RodzajDokumentu.Faktura)
                WfMagLib.DodajFakture(o);
            else if (rodzaj == WfMagLib.RodzajDokumentu.Zamowienie)
                WfMagLib.DodajZamowienie(o);
        }

        public static WfMagLib.RodzajDokumentu PobierzRodzajDokumentu()
        {
            // Parsing ignores case, so "faktura" gives Faktura. The settings "0" and "1" give
            // Faktura and Zamowienie by their numeric values.
            WfMagLib.RodzajDokumentu result = WfMagLib.RodzajDokumentu.Zamowienie;
            try
            {
                // An unparsable setting gives Zamowienie, because a failed TryParse sets the
                // default value, Faktura.
                if (!Enum.TryParse<WfMagLib.RodzajDokumentu>(Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego, true, out result))
                    result = WfMagLib.RodzajDokumentu.Zamowienie;
            }
            catch (Exception ex)
            {
                // If an exception occurs before TryParse assigns, result stays Zamowienie. The
                // exception is logged only in Debug mode.
                if (Konfiguracja.Instancja.Debug)
                    Log.Error("Nie udało się pobrać rodzaju dokumentu z powodu błędu: " + ex.Message, ex, true);
            }
            return result;
        }

        /// <summary>
        /// Order flow on the open dbsql: RM_DodajZamowienie creates the header and
        /// RM_DodajPozycjeZamowienia adds each line. The 'zo' type and
        /// JL_PobierzFormatNumeracji_Server supply the numbering data, and RM_ZatwierdzZamowienie
        /// confirms. Each step needs IDs from the earlier ones, so their order cannot change.
        /// </summary>
        private static void DodajZamowienie(ZamowienieGlobal o)
        {
            int firmaId = WfMagLib.GetFirmaID();
            decimal idZamowienia = 0M;
            decimal idMagazynu = 0M;
            try
            {
                // Open throws InvalidOperationException when dbsql is already open, so a second
                // import must not start while another is running.
                WfMagLib.dbsql.Open();
                int idKlienta = WfMagLib.PobierzIDKlienta(o.Klient, firmaId);
                // An empty warehouse list makes FirstOrDefault return null, and decimal.Parse then
                // throws before the order header exists. The parse uses the current culture.
                idMagazynu = decimal.Parse(Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.FirstOrDefault<string>());
                int typ = 1;
                // Only today's date is used, so @data and @data_realizacji below get the same
                // whole-day number.
                int dateInt = WfMagLib.GetDateInt(DateTime.Now.Date, WfMagLib.GetDateBaseString());
                decimal documentCreator = WfMagLib.GetDocumentCreator(WfMagLib.dbsql);
                int trybRejestracji = 0;
                // Passed unchanged as @brutto_netto. DodajFakture compares the same setting with
                // the exact text "Brutto".
                string taxCalculation = Konfiguracja.Instancja.ObliczanieCenyWg;
                SqlCommand sqlCommand1 = new SqlCommand("RM_DodajZamowienie", WfMagLib.dbsql);
                sqlCommand1.CommandType = CommandType.StoredProcedure;
                sqlCommand1.CommandTimeout = 1200;
                sqlCommand1.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand1.Parameters.AddWithValue("@id_kontrahenta", idKlienta);
                sqlCommand1.Parameters.AddWithValue("@id_magazynu", idMagazynu);
                sqlCommand1.Parameters.AddWithValue("@typ", typ);
                sqlCommand1.Parameters.AddWithValue("@data", dateInt);
                sqlCommand1.Parameters.AddWithValue("@semafor", documentCreator);
                sqlCommand1.Parameters.AddWithValue("@trybrejestracji", trybRejestracji);
                sqlCommand1.Parameters.AddWithValue("@brutto_netto", taxCalculation);
                // The order ID returned here drives the cleanup. Once it is above 0, any later
                // failure deletes the ZAMOWIENIE row.
                idZamowienia = (decimal)sqlCommand1.ExecuteScalar();
                sqlCommand1.Dispose();
                foreach (Towar towar in o.Towary)
                {
                    int productID = 0;
                    try
                    {
                        // A product that cannot be found aborts the whole order only when
                        // JesliBrakujacyTowarPrzerwijZamowienie is set. Otherwise the line is
                        // silently skipped.
                        productID = WfMagLib.PobierzIDProduktu(towar.Symbol, (int)idMagazynu);
                    }
                    catch (Exception ex)
                    {
                        if (Konfiguracja.Instancja.JesliBrakujacyTowarPrzerwijZamowienie)
                            throw ex;
                        continue;
                    }
                    string vatCode = WfMagLib.GetVatCode(productID, WfMagLib.dbsql);
                    int discountSymbol = 0;
                    SqlCommand sqlCommand2 = new SqlCommand("RM_DodajPozycjeZamowienia", WfMagLib.dbsql);
                    sqlCommand2.CommandType = CommandType.StoredProcedure;
                    sqlCommand2.CommandTimeout = 1200;
                    sqlCommand2.Parameters.AddWithValue("@id_pozycji_zamowienia", 0);
                    sqlCommand2.Parameters.AddWithValue("@id_zamowienia", idZamowienia);
                    sqlCommand2.Parameters.AddWithValue("@id_artykulu", productID);
                    sqlCommand2.Parameters.AddWithValue("@kod_vat", vatCode);
                    // The same quantity is sent as ordered, reserved and still to reserve, and 0
                    // is sent as fulfilled.
                    sqlCommand2.Parameters.AddWithValue("@zamowiono", towar.Ilosc);
                    sqlCommand2.Parameters.AddWithValue("@zrealizowano", 0);
                    sqlCommand2.Parameters.AddWithValue("@zarezerwowano", towar.Ilosc);
                    sqlCommand2.Parameters.AddWithValue("@do_rezerwacji", towar.Ilosc);
                    sqlCommand2.Parameters.AddWithValue("@cena_netto", towar.CenaNetto);
                    sqlCommand2.Parameters.AddWithValue("@cena_brutto", towar.CenaBrutto);
                    sqlCommand2.Parameters.AddWithValue("@cena_netto_wal", 0);
                    sqlCommand2.Parameters.AddWithValue("@cena_brutto_wal", 0);
                    sqlCommand2.Parameters.AddWithValue("@przelicznik", 1);
                    sqlCommand2.Parameters.AddWithValue("@jednostka", towar.JednostkaMiary);
                    // CalculateDiscount receives the net price twice, so @narzut is 0 with
                    // @znak_narzutu 0 for any non-zero price.
                    sqlCommand2.Parameters.AddWithValue("@narzut", WfMagLib.CalculateDiscount(towar.CenaNetto, towar.CenaNetto, out discountSymbol));
                    sqlCommand2.Parameters.AddWithValue("@opis", "");
                    sqlCommand2.Parameters.AddWithValue("@znak_narzutu", discountSymbol);
                    sqlCommand2.Parameters.AddWithValue("@trybrejestracji", trybRejestracji);
                    sqlCommand2.Parameters.AddWithValue("@id_dostawy_rez", 0);
                    sqlCommand2.Parameters.AddWithValue("@id_wariantu_produktu", 0);
                    sqlCommand2.ExecuteNonQuery();
                    sqlCommand2.Dispose();
                }
                SqlCommand sqlCommand3 = new SqlCommand("select id_typu from TYP_DOKUMENTU_MAGAZYNOWEGO where id_firmy=@id_firmy and sygnatura='zo'", WfMagLib.dbsql);
                sqlCommand3.Parameters.AddWithValue("@id_firmy", firmaId);
                // The order document type is looked up by signature 'zo' for this firm. A missing
                // type makes ExecuteScalar return null and ToString throw.
                int idTypuDokumentu = int.Parse(sqlCommand3.ExecuteScalar().ToString());
                SqlCommand sqlCommand4 = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand4.CommandType = CommandType.StoredProcedure;
                sqlCommand4.CommandTimeout = 1200;
                sqlCommand4.Parameters.AddWithValue("@id_firmy", firmaId);
                // @dokument is 2 for this order numbering. DodajFakture uses 1 for its warehouse
                // document and 4 for its commercial document.
                sqlCommand4.Parameters.AddWithValue("@dokument", 2);
                sqlCommand4.Parameters.AddWithValue("@id_typu", idTypuDokumentu);
                sqlCommand4.Parameters.AddWithValue("@id_zasobu", idMagazynu);
                SqlParameter sqlParameter1 = new SqlParameter();
                sqlParameter1.ParameterName = "@format_num";
                sqlParameter1.Value = null;
                sqlParameter1.Direction = ParameterDirection.Output;
                sqlParameter1.DbType = DbType.String;
                // String output parameters need a Size, because SqlClient rejects a
                // variable-length output parameter with size 0. Here the format text may hold up
                // to 30 characters, while DodajFakture allows 50.
                sqlParameter1.Size = 30;
                sqlCommand4.Parameters.Add(sqlParameter1);
                SqlParameter sqlParameter3 = new SqlParameter();
                sqlParameter3.ParameterName = "@okresnumeracji";
                sqlParameter3.Value = null;
                sqlParameter3.Direction = ParameterDirection.Output;
                sqlParameter3.DbType = DbType.Int16;
                sqlCommand4.Parameters.Add(sqlParameter3);
                SqlParameter sqlParameter5 = new SqlParameter();
                sqlParameter5.ParameterName = "@Parametr1";
                sqlParameter5.Value = null;
                sqlParameter5.Direction = ParameterDirection.Output;
                sqlParameter5.DbType = DbType.Int16;
                sqlCommand4.Parameters.Add(sqlParameter5);
                SqlParameter sqlParameter7 = new SqlParameter();
                sqlParameter7.ParameterName = "@Parametr2";
                sqlParameter7.Value = null;
                sqlParameter7.Direction = ParameterDirection.Output;
                sqlParameter7.DbType = DbType.Int16;
                sqlCommand4.Parameters.Add(sqlParameter7);
                sqlCommand4.ExecuteNonQuery();
                sqlCommand4.Dispose();
                // The numbering format is read before confirmation and passed into it together
                // with the other output parameters.
                string docNumberFormat = sqlParameter1.Value.ToString();
                SqlCommand sqlCommand5 = new SqlCommand("RM_ZatwierdzZamowienie", WfMagLib.dbsql);
                sqlCommand5.CommandType = CommandType.StoredProcedure;
                sqlCommand5.CommandTimeout = 1200;
                sqlCommand5.Parameters.AddWithValue("@id_Zamowienia", idZamowienia);
                sqlCommand5.Parameters.AddWithValue("@id_kontrahenta", idKlienta);
                sqlCommand5.Parameters.AddWithValue("@id_typu", idTypuDokumentu);
                // The number is requested as "<auto>" together with the format and counters read
                // above. PobierzNumerDokumentu reads the stored number back afterwards.
                sqlCommand5.Parameters.AddWithValue("@numer", "<auto>");
                sqlCommand5.Parameters.AddWithValue("@num_format", docNumberFormat);
                sqlCommand5.Parameters.AddWithValue("@num_okresnumeracji", sqlParameter3.Value);
                sqlCommand5.Parameters.AddWithValue("@num_auto", sqlParameter5.Value);
                sqlCommand5.Parameters.AddWithValue("@num_niezalezny", sqlParameter7.Value);
                sqlCommand5.Parameters.AddWithValue("@autonumer", 0);
                sqlCommand5.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand5.Parameters.AddWithValue("@id_mag", idMagazynu);
                sqlCommand5.Parameters.AddWithValue("@data", dateInt);
                sqlCommand5.Parameters.AddWithValue("@data_realizacji", dateInt);
                sqlCommand5.Parameters.AddWithValue("@zaliczka", 0);
                sqlCommand5.Parameters.AddWithValue("@priorytet", 2);
                sqlCommand5.Parameters.AddWithValue("@auto_rezerwacja", 1);
                // Example: prefix "SK" and shop number 1234 give "SK 1234". An empty prefix leaves
                // a leading space, " 1234".
                sqlCommand5.Parameters.AddWithValue("@nr_zam_klienta", Konfiguracja.Instancja.PrefixZamówienZeSklepu + " " + o.Numer);
                sqlCommand5.Parameters.AddWithValue("@typ", typ);
                sqlCommand5.Parameters.AddWithValue("@id_pracownika", documentCreator);
                sqlCommand5.Parameters.AddWithValue("@przelicznik_wal", 1);
                sqlCommand5.Parameters.AddWithValue("@data_kurs_wal", 0);
                sqlCommand5.Parameters.AddWithValue("@sym_wal", "");
                sqlCommand5.Parameters.AddWithValue("@dok_wal", 0);
                sqlCommand5.Parameters.AddWithValue("@flaga_stanu", 1);
                sqlCommand5.Parameters.AddWithValue("@trybrejestracji", trybRejestracji);
                sqlCommand5.Parameters.AddWithValue("@rabat_narzut", 0);
                sqlCommand5.Parameters.AddWithValue("@znak_Rabatu", 0);
                // The second argument is false here and true in both invoice calls.
                // ParserUwagDoZamowienia decides what that flag changes.
                sqlCommand5.Parameters.AddWithValue("@uwagi", Helpers.Instancja.ParserUwagDoZamowienia(o, false));
                sqlCommand5.Parameters.AddWithValue("@id_rachunku", 1);
                sqlCommand5.ExecuteNonQuery();
                sqlCommand5.Dispose();
                // If the number query finds no row, First throws inside this try, and the catch
                // then deletes the already confirmed order header.
                WfMagLib.DodajNumerDokumentuDoZamowienia(o, (int)idZamowienia, WfMagLib.RodzajDokumentu.Zamowienie);
            }
            catch (Exception ex)
            {
                // Only the order header row is deleted here. Position rows and the customer
                // created above are not touched by this statement.
                if (idZamowienia > 0M)
                {
                    // No SqlTransaction is used, so each procedure's changes stand on their own.
                    // Undoing a failed import depends on these explicit DELETE statements.
                    string str = "";
                    try
                    {
                        str = string.Format("DELETE FROM [ZAMOWIENIE] WHERE [ID_ZAMOWIENIA] = {0} AND [ID_FIRMY] = {1} AND [ID_MAGAZYNU] = {2}", idZamowienia, WfMagLib.GetFirmaID(), idMagazynu);
                        // The delete runs on dbsql, which is still open at this point. Closing
                        // happens after it.
                        new SqlCommand(str, WfMagLib.dbsql).ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        Log.Error("Wystąpił błąd przy usuwaniu tymczasowego zamówienia: " + ex.Message);
                        if (Konfiguracja.Instancja.Debug)
                            Log.Tip("Zapytanie: " + str);
                    }
                }
                // The connection is closed here and again in finally. Closing a closed
                // SqlConnection is allowed.
                WfMagLib.dbsql.Close();
                throw ex;
            }
            finally
            {
                WfMagLib.dbsql.Close();
            }
        }

        /// <summary>
        /// Reads ID_PLATNIKA of the first customer with the same e-mail. For a customer just
        /// created by PobierzIDKlienta, that is the customer's own ID. Returns 0 when nothing
        /// matches.
        /// </summary>
        private static int PobierzIDPlatnika(Klient k)
        {
            return (int)WfMagLib.WFdb.ExecuteQuery<decimal>("SELECT ID_PLATNIKA FROM [KONTRAHENT] WHERE [ADRES_EMAIL] = {0}", new object[1] { k.Adres.Email }).ToList<decimal>().FirstOrDefault<decimal>();
        }

        /// <summary>
        /// Takes the first commercial type with SYGNATURA 'FV' for the firm. DodajFakture passes
        /// its ID to the header, the commercial numbering and the final confirmation.
        /// </summary>
        private static int? PobierzTypDokumentuHandlowego(int firmaID)
        {
            return new int?((int)WfMagLib.WFdb.ExecuteQuery<decimal>(string.Format("SELECT [ID_TYPU] FROM [TYP_DOKUMENTU_HANDLOWEGO] WHERE ID_FIRMY = {0} AND SYGNATURA = 'FV'", firmaID), new object[0]).ToList<decimal>().FirstOrDefault<decimal>());
        }

        private static int? PobierzTypDokumentuMagazynowego(int firmaID)
        {
            return new int?((int)WfMagLib.WFdb.ExecuteQuery<decimal>(string.Format("SELECT [ID_TYPU] FROM [TYP_DOKUMENTU_MAGAZYNOWEGO] WHERE ID_FIRMY = {0} AND SYGNATURA = 'SU'", firmaID), new object[0]).ToList<decimal>().FirstOrDefault<decimal>());
        }

        /// <summary>
        /// Invoice flow on the open dbsql: JL_DodajParagonServer_Pre creates the commercial header
        /// and AP_DodajWTleDokMag_Server a linked warehouse document. JL_ZatwierdzPozycje_Server
        /// writes each line. The warehouse document is then numbered, confirmed and summed, and the
        /// commercial document last of all is numbered and confirmed. Each step uses IDs or sums
        /// from earlier steps.
        /// </summary>
        private static void DodajFakture(ZamowienieGlobal o)
        {
            int firmaId = WfMagLib.GetFirmaID();
            int idDokumentuHandlowego = 0;
            int idDokumentuMagazynowego = 0;
            decimal idMagazynu = 0M;
            SqlCommand sqlCommand = null;
            try
            {
                // The two type lookups run through WFdb before dbsql is opened. A failure here
                // needs no cleanup, and the finally block only closes a connection that is already
                // closed.
                Log.Tip("Pobieranie nr dokumentu handlowego", true, false);
                int? typDokumentuHandlowego = WfMagLib.PobierzTypDokumentuHandlowego(firmaId);
                Log.Tip("Pobieranie nr dokumentu magazynowego", true, false);
                int? typDokumentuMagazynowego = WfMagLib.PobierzTypDokumentuMagazynowego(firmaId);
                // Both lookups return 0 rather than null when the signature is missing, because
                // FirstOrDefault on decimal gives 0 and is wrapped in a non-null int?. These
                // checks therefore never fire.
                if (!typDokumentuHandlowego.HasValue)
                    throw new Exception("Nie udało się pobrać id dokumentu handlowego!");
                if (!typDokumentuMagazynowego.HasValue)
                    throw new Exception("Nie udało się pobrać id dokumentu magazynowego!");
                Log.Tip("Otwieranie połączenia z bazą danych", true, false);
                WfMagLib.dbsql.Open();
                Log.Tip("Pobieranie id klienta", true, false);
                int idKlienta = WfMagLib.PobierzIDKlienta(o.Klient, firmaId);
                Log.Tip("Pobieranie id płatnika", true, false);
                // This runs after PobierzIDKlienta, so a customer created there has already been
                // committed and is found by e-mail.
                int idPlatnika = WfMagLib.PobierzIDPlatnika(o.Klient);
                Log.Tip("Pobieranie ID magazynu", true, false);
                string symbolMagazynu = Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.FirstOrDefault<string>();
                if (string.IsNullOrEmpty(symbolMagazynu))
                    throw new Exception("Musisz wybrać magazyn w opcjach odczytu danych w zakładce WfMag!");
                // The warehouse ID comes from the first configured warehouse symbol and must parse
                // as a decimal.
                idMagazynu = decimal.Parse(symbolMagazynu);
                int data = WfMagLib.GetDateInt(System.DateTime.Now.Date, WfMagLib.GetDateBaseString());
                decimal documentCreator = WfMagLib.GetDocumentCreator(WfMagLib.dbsql);
                int trybRejestracji = 0;
                string taxCalculation = Konfiguracja.Instancja.ObliczanieCenyWg;
                // @id_sesji gets the user ID from GetDocumentCreator. The same ID is sent later as
                // @id_uzy, @id_uzytkownika and @id_pracownika.
                sqlCommand = new SqlCommand("JL_DodajParagonServer_Pre", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_sesji", documentCreator);
                sqlCommand.Parameters.AddWithValue("@id_mag", idMagazynu);
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@data", data);
                sqlCommand.Parameters.AddWithValue("@id_kontrahenta", idKlienta);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuHandlowego.Value);
                sqlCommand.Parameters.AddWithValue("@miejsce", Konfiguracja.Instancja.MiejsceWystawieniaDokumentu);
                SqlParameter sqlParameter1 = new SqlParameter();
                sqlParameter1.ParameterName = "@id_dok_handl";
                sqlParameter1.Value = null;
                sqlParameter1.Direction = ParameterDirection.Output;
                sqlParameter1.DbType = DbType.Int32;
                sqlCommand.Parameters.Add(sqlParameter1);
                sqlCommand.Parameters.AddWithValue("@trybrejestracji", trybRejestracji);
                sqlCommand.ExecuteScalar();
                // The commercial document ID is taken from the output parameter, not from
                // ExecuteScalar's result. From here on, a failure deletes the DOKUMENT_HANDLOWY
                // row.
                idDokumentuHandlowego = (int)sqlParameter1.Value;
                sqlCommand.Dispose();
                // Warehouse numbering data is fetched here and again after the lines, with the
                // same arguments. The confirmation uses the outputs of the later call.
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@dokument", 1);
                sqlCommand.Parameters.AddWithValue("@id_zasobu", idMagazynu);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuMagazynowego.Value);
                SqlParameter sqlParameter3 = new SqlParameter();
                sqlParameter3.ParameterName = "@format_num";
                sqlParameter3.Value = null;
                sqlParameter3.Direction = ParameterDirection.Output;
                sqlParameter3.DbType = DbType.String;
                sqlParameter3.Size = 50;
                sqlCommand.Parameters.Add(sqlParameter3);
                SqlParameter sqlParameter5 = new SqlParameter();
                sqlParameter5.ParameterName = "@okresnumeracji";
                sqlParameter5.Value = null;
                sqlParameter5.Direction = ParameterDirection.Output;
                sqlParameter5.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter5);
                SqlParameter sqlParameter7 = new SqlParameter();
                sqlParameter7.ParameterName = "@parametr1 ";
                sqlParameter7.Value = null;
                sqlParameter7.Direction = ParameterDirection.Output;
                sqlParameter7.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter7);
                SqlParameter sqlParameter9 = new SqlParameter();
                sqlParameter9.ParameterName = "@parametr2 ";
                sqlParameter9.Value = null;
                sqlParameter9.Direction = ParameterDirection.Output;
                sqlParameter9.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter9);
                sqlCommand.ExecuteScalar();
                sqlCommand.Dispose();
                // Creates the warehouse document tied to idDokumentuHandlowego with @rodzaj "WZ",
                // @rozchod 1 and @przychod 0. JL_ZatwierdzDokumentMagazynowy later receives the
                // same direction flags.
                sqlCommand = new SqlCommand("AP_DodajWTleDokMag_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@id_dok_handl", idDokumentuHandlowego);
                sqlCommand.Parameters.AddWithValue("@id_mag", idMagazynu);
                sqlCommand.Parameters.AddWithValue("@data", data);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuMagazynowego.Value);
                sqlCommand.Parameters.AddWithValue("@id_kontr", idKlienta);
                sqlCommand.Parameters.AddWithValue("@przychod", 0);
                sqlCommand.Parameters.AddWithValue("@rozchod", 1);
                sqlCommand.Parameters.AddWithValue("@rodzaj", "WZ");
                sqlCommand.Parameters.AddWithValue("@wycena", 'S');
                sqlCommand.Parameters.AddWithValue("@brutto_netto", taxCalculation);
                sqlCommand.Parameters.AddWithValue("@id_uzy", documentCreator);
                SqlParameter sqlParameter11 = new SqlParameter();
                sqlParameter11.ParameterName = "@Id_dokumentu ";
                sqlParameter11.Value = null;
                sqlParameter11.Direction = ParameterDirection.Output;
                sqlParameter11.DbType = DbType.Int32;
                sqlCommand.Parameters.Add(sqlParameter11);
                sqlCommand.ExecuteScalar();
                sqlCommand.Dispose();
                // The warehouse document ID enables the second cleanup delete in the catch below.
                idDokumentuMagazynowego = (int)sqlParameter11.Value;
                int liczbaPozycji = 0;
                decimal sumaBrutto = 0M;
                decimal sumaNetto = 0M;
                // One procedure call writes each line into both documents. A line that cannot be
                // resolved is skipped or stops the invoice, depending on
                // JesliBrakujacyTowarPrzerwijZamowienie, as in DodajZamowienie, but here a skipped
                // line is also logged.
                foreach (Towar towar in o.Towary)
                {
                    int productID = 0;
                    try
                    {
                        productID = WfMagLib.PobierzIDProduktu(towar.Symbol, (int)idMagazynu);
                    }
                    catch (Exception ex)
                    {
                        if (Konfiguracja.Instancja.JesliBrakujacyTowarPrzerwijZamowienie)
                            throw ex;
                        Log.Error(ex.Message);
                        Log.Error("Zapis dokumentu będzie kontynuowany");
                        continue;
                    }
                    // The article's RODZAJ is looked up by the same symbol field. Its first
                    // character becomes @rodzaj_art, and type 'O' issues a quantity of 0 from
                    // stock.
                    string productType = WfMagLib.PobierzRodzajProduktu(towar.Symbol, (int)idMagazynu);
                    string vatCode = WfMagLib.GetVatCode(productID, WfMagLib.dbsql);
                    int discountSymbol = 0;
                    sqlCommand = new SqlCommand("JL_ZatwierdzPozycje_Server", WfMagLib.dbsql);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandTimeout = 1200;
                    // The warehouse document ID is passed as the raw output value, while the
                    // commercial ID uses the int copy taken earlier. Both refer to the documents
                    // created above.
                    sqlCommand.Parameters.AddWithValue("@id_dok_mag", sqlParameter11.Value);
                    sqlCommand.Parameters.AddWithValue("@id_dok_handl", idDokumentuHandlowego);
                    sqlCommand.Parameters.AddWithValue("@id_art", productID);
                    sqlCommand.Parameters.AddWithValue("@rodzaj_poz", 'R');
                    // productType[0] needs a non-empty RODZAJ. An empty value throws
                    // IndexOutOfRangeException and a NULL one throws NullReferenceException.
                    // Either happens outside the inner try, so the outer catch deletes the whole
                    // invoice whatever JesliBrakujacyTowarPrzerwijZamowienie says.
                    sqlCommand.Parameters.AddWithValue("@rodzaj_art", productType[0]);
                    sqlCommand.Parameters.AddWithValue("@jednostka", towar.JednostkaMiary);
                    sqlCommand.Parameters.AddWithValue("@przelicznik", 1);
                    sqlCommand.Parameters.AddWithValue("@ilosc", towar.Ilosc);
                    sqlCommand.Parameters.AddWithValue("@kodVat", vatCode);
                    sqlCommand.Parameters.AddWithValue("@cena_netto", towar.CenaNetto);
                    sqlCommand.Parameters.AddWithValue("@cena_brutto", towar.CenaBrutto);
                    sqlCommand.Parameters.AddWithValue("@cena_netto_wal", 0);
                    sqlCommand.Parameters.AddWithValue("@cena_brutto_wal", 0);
                    sqlCommand.Parameters.AddWithValue("@rabat", WfMagLib.CalculateDiscount(towar.CenaNetto, towar.CenaNetto, out discountSymbol));
                    sqlCommand.Parameters.AddWithValue("@znak", discountSymbol);
                    sqlCommand.Parameters.AddWithValue("@rabat2", 0);
                    sqlCommand.Parameters.AddWithValue("@znak2", 0);
                    sqlCommand.Parameters.AddWithValue("@fifo_lifo", "FIFO");
                    sqlCommand.Parameters.AddWithValue("@ostrzegaj_stan_zero", 0);
                    sqlCommand.Parameters.AddWithValue("@data", data);
                    sqlCommand.Parameters.AddWithValue("@wycena", 'S');
                    sqlCommand.Parameters.AddWithValue("@op_wydano", productType[0] == 'O' ? 0M : towar.Ilosc);
                    sqlCommand.Parameters.AddWithValue("@op_przyjeto", 0);
                    sqlCommand.Parameters.AddWithValue("@pozycja_drs", 0);
                    sqlCommand.Parameters.AddWithValue("@nr_paczki", "");
                    sqlCommand.Parameters.AddWithValue("@Oblicz_wartosc_pozycji", 1);
                    sqlCommand.Parameters.AddWithValue("@tryb_rejestracji", 0);
                    sqlCommand.Parameters.AddWithValue("@id_poz_dostawy", 0);
                    sqlCommand.Parameters.AddWithValue("@tryb_cichy", 0);
                    sqlCommand.Parameters.AddWithValue("@zn_ceny", 'm');
                    sqlCommand.Parameters.AddWithValue("@czb_marza", 0);
                    SqlParameter sqlParameter13 = new SqlParameter();
                    sqlParameter13.ParameterName = "@wartosc_pozycji_netto";
                    sqlParameter13.Value = null;
                    sqlParameter13.Direction = ParameterDirection.Output;
                    sqlParameter13.DbType = DbType.Decimal;
                    sqlParameter13.Scale = (byte)2;
                    SqlParameter sqlParameter14 = sqlParameter13;
                    sqlCommand.Parameters.Add(sqlParameter14);
                    SqlParameter sqlParameter15 = new SqlParameter();
                    sqlParameter15.ParameterName = "@wartosc_pozycji_brutto";
                    sqlParameter15.Value = null;
                    sqlParameter15.Direction = ParameterDirection.Output;
                    sqlParameter15.DbType = DbType.Decimal;
                    sqlParameter15.Scale = (byte)2;
                    SqlParameter sqlParameter16 = sqlParameter15;
                    sqlCommand.Parameters.Add(sqlParameter16);
                    SqlParameter sqlParameter17 = new SqlParameter();
                    sqlParameter17.ParameterName = "@r_id_poz_dok ";
                    sqlParameter17.Value = null;
                    sqlParameter17.Direction = ParameterDirection.Output;
                    sqlParameter17.DbType = DbType.Decimal;
                    sqlCommand.Parameters.Add(sqlParameter17);
                    SqlParameter sqlParameter19 = new SqlParameter();
                    sqlParameter19.ParameterName = "@err_cichy ";
                    sqlParameter19.Value = null;
                    sqlParameter19.Direction = ParameterDirection.Output;
                    sqlParameter19.DbType = DbType.Int16;
                    sqlCommand.Parameters.Add(sqlParameter19);
                    // The procedure returns the net and gross line values, which feed the sums
                    // below. It also returns the position ID, which the exemption update needs.
                    sqlCommand.ExecuteNonQuery();
                    // Lines whose VAT code contains "ZW" get an exemption code and description
                    // attached. This is keyed on the position ID returned by the procedure.
                    if (vatCode.Contains("ZW"))
                    {
                        // Contains here is an ordinal, case-sensitive match, so a code such as
                        // "zw" gets no exemption. The description text is fixed, and
                        // @kod_zwolnienia is 1 for every matching line.
                        string opis_zwolnienia = "art. 43 ust. 1 pkt 19a ustawy o podatku od towarów i usług";
                        sqlCommand = new SqlCommand("AP_JPK_AktualizujPozycje", WfMagLib.dbsql);
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.CommandTimeout = 1200;
                        sqlCommand.Parameters.AddWithValue("@id_poz_dok_mag", sqlParameter17.Value);
                        sqlCommand.Parameters.AddWithValue("@data_do_uzytku", 0);
                        sqlCommand.Parameters.AddWithValue("@przebieg", 0);
                        sqlCommand.Parameters.AddWithValue("@kod_zwolnienia", 1);
                        sqlCommand.Parameters.AddWithValue("@opis_zwolnienia", opis_zwolnienia);
                        sqlCommand.ExecuteNonQuery();
                    }
                    // Every saved line adds its gross output to sumaBrutto. This includes delivery lines
                    // and lines of article type 'O'.
                    sumaBrutto += (decimal)sqlParameter16.Value;
                    // In any mode other than the exact text "Brutto", the net sum is built from
                    // the procedure's net line values, and the shop's net price and StawkaVAT are
                    // not used.
                    if (taxCalculation == "Brutto")
                    {
                        if (towar.Dostawa)
                        {
                            sumaNetto += towar.CenaNetto;
                        }
                        else
                        {
                            // In Brutto mode the net amount is derived from the line's gross value
                            // and the shop's VAT rate. Example: gross 123.00 at StawkaVAT 23 gives
                            // 123 / 1.23 = 100.00. A delivery line adds the shop's net price
                            // directly instead.
                            decimal num8 = (decimal)sqlParameter16.Value / (1M + towar.StawkaVAT / 100M);
                            sumaNetto += num8;
                        }
                    }
                    else
                        sumaNetto += (decimal)sqlParameter14.Value;
                    // Counts only the lines that reached JL_ZatwierdzPozycje_Server. Skipped
                    // products are not counted, and the empty-invoice check below depends on that.
                    ++liczbaPozycji;
                }
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@dokument", 1);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuMagazynowego.Value);
                sqlCommand.Parameters.AddWithValue("@id_zasobu", idMagazynu);
                SqlParameter sqlParameter21 = new SqlParameter();
                sqlParameter21.ParameterName = "@format_num";
                sqlParameter21.Value = null;
                sqlParameter21.Direction = ParameterDirection.Output;
                sqlParameter21.DbType = DbType.String;
                sqlParameter21.Size = 50;
                sqlCommand.Parameters.Add(sqlParameter21);
                SqlParameter sqlParameter23 = new SqlParameter();
                sqlParameter23.ParameterName = "@okresnumeracji";
                sqlParameter23.Value = null;
                sqlParameter23.Direction = ParameterDirection.Output;
                sqlParameter23.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter23);
                SqlParameter sqlParameter25 = new SqlParameter();
                sqlParameter25.ParameterName = "@Parametr1";
                sqlParameter25.Value = null;
                sqlParameter25.Direction = ParameterDirection.Output;
                sqlParameter25.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter25);
                SqlParameter sqlParameter27 = new SqlParameter();
                sqlParameter27.ParameterName = "@Parametr2";
                sqlParameter27.Value = null;
                sqlParameter27.Direction = ParameterDirection.Output;
                sqlParameter27.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter27);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                string numberFormat = sqlParameter21.Value.ToString();
                // Confirms the warehouse document with zero sums and with the commercial ID from
                // the first output parameter. JL_SumujDokumentMagazynowy_Server computes its
                // totals afterwards.
                sqlCommand = new SqlCommand("JL_ZatwierdzDokumentMagazynowy", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_dok_mag", sqlParameter11.Value);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuMagazynowego.Value);
                sqlCommand.Parameters.AddWithValue("@rodzaj_dok", "SU");
                sqlCommand.Parameters.AddWithValue("@data", data);
                sqlCommand.Parameters.AddWithValue("@id_kontr", idKlienta);
                sqlCommand.Parameters.AddWithValue("@id_mag_doc", 0);
                sqlCommand.Parameters.AddWithValue("@przychod", 0);
                sqlCommand.Parameters.AddWithValue("@rozchod", 1);
                sqlCommand.Parameters.AddWithValue("@suma_netto", 0);
                sqlCommand.Parameters.AddWithValue("@suma_brutto", 0);
                sqlCommand.Parameters.AddWithValue("@id_dok_handl", sqlParameter1.Value);
                sqlCommand.Parameters.AddWithValue("@numer", "<auto>");
                sqlCommand.Parameters.AddWithValue("@num_format", numberFormat);
                sqlCommand.Parameters.AddWithValue("@num_okresnumeracji", sqlParameter23.Value);
                sqlCommand.Parameters.AddWithValue("@num_auto", sqlParameter25.Value);
                sqlCommand.Parameters.AddWithValue("@num_niezalezny", sqlParameter27.Value);
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@id_mag", idMagazynu);
                sqlCommand.Parameters.AddWithValue("@brutto_netto", taxCalculation);
                sqlCommand.Parameters.AddWithValue("@dh_suma_netto", 0);
                sqlCommand.Parameters.AddWithValue("@dh_suma_brutto", 0);
                sqlCommand.Parameters.AddWithValue("@przeliczaj_ceny", 0);
                sqlCommand.Parameters.AddWithValue("@dodaj_ceny_MM", 0);
                sqlCommand.Parameters.AddWithValue("@aktualizuj_ceny_sprz_MM", 0);
                sqlCommand.Parameters.AddWithValue("@id_kasy", 0);
                sqlCommand.Parameters.AddWithValue("@wplata_biezaca", 0);
                sqlCommand.Parameters.AddWithValue("@zaliczka", 0);
                sqlCommand.Parameters.AddWithValue("@id_uzytkownika", documentCreator);
                sqlCommand.Parameters.AddWithValue("@id_pracownika", 0);
                sqlCommand.Parameters.AddWithValue("@uwagi", Helpers.Instancja.ParserUwagDoZamowienia(o, true));
                sqlCommand.Parameters.AddWithValue("@ro_id", 0);
                sqlCommand.Parameters.AddWithValue("@ro_forma", "");
                sqlCommand.Parameters.AddWithValue("@ro_termin", 0);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                // The summed outputs feed the invoice. The gross sum becomes @wartosc_brutto
                // outside Brutto mode, and the net sum goes to CalculateDiscount for @rabat.
                sqlCommand = new SqlCommand("JL_SumujDokumentMagazynowy_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_dok_mag", (int)sqlParameter11.Value);
                sqlCommand.Parameters.AddWithValue("@rodzaj_dok", "SU");
                sqlCommand.Parameters.AddWithValue("@brutto_netto", taxCalculation);
                sqlCommand.Parameters.AddWithValue("@nr_filtra", 1);
                SqlParameter sqlParameter29 = new SqlParameter();
                sqlParameter29.ParameterName = "@suma_netto";
                sqlParameter29.Value = null;
                sqlParameter29.Direction = ParameterDirection.Output;
                sqlParameter29.Scale = (byte)2;
                sqlParameter29.DbType = DbType.Decimal;
                SqlParameter sqlParameter30 = sqlParameter29;
                sqlCommand.Parameters.Add(sqlParameter30);
                SqlParameter sqlParameter31 = new SqlParameter();
                sqlParameter31.ParameterName = "@suma_brutto";
                sqlParameter31.Value = null;
                sqlParameter31.Direction = ParameterDirection.Output;
                sqlParameter31.DbType = DbType.Decimal;
                sqlParameter31.Scale = (byte)2;
                SqlParameter sqlParameter32 = sqlParameter31;
                sqlCommand.Parameters.Add(sqlParameter32);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                try
                {
                    // The invoice is rejected when no position was saved, or when the only saved
                    // position is the single delivery line. Example: an order with one product
                    // whose symbol is missing and one delivery line leaves liczbaPozycji = 1 and one
                    // Dostawa item, so it throws. Casting the net sum output to decimal also
                    // throws when the procedure returns no value. Both cases are turned into the
                    // same "no positions" message by the catch below, and the outer catch then
                    // deletes both documents.
                    if (o.Towary.Where<Towar>(a => a.Dostawa).Count<Towar>() == 1 && liczbaPozycji == 1 || liczbaPozycji == 0)
                        throw new Exception();
                    decimal num8 = (decimal)sqlParameter30.Value;
                }
                catch
                {
                    throw new Exception("Na fakturze nie ma żadnej pozycji! Zapis dokumentu będzie przerwany.");
                }
                // @dokument 4 with the commercial type gives the invoice's numbering data, which
                // the confirmation below uses together with "<auto>".
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@dokument", 4);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuHandlowego.Value);
                sqlCommand.Parameters.AddWithValue("@id_zasobu", idMagazynu);
                SqlParameter sqlParameter33 = new SqlParameter();
                sqlParameter33.ParameterName = "@format_num";
                sqlParameter33.Value = null;
                sqlParameter33.Direction = ParameterDirection.Output;
                sqlParameter33.DbType = DbType.String;
                sqlParameter33.Size = 50;
                sqlCommand.Parameters.Add(sqlParameter33);
                SqlParameter sqlParameter35 = new SqlParameter();
                sqlParameter35.ParameterName = "@okresnumeracji";
                sqlParameter35.Value = null;
                sqlParameter35.Direction = ParameterDirection.Output;
                sqlParameter35.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter35);
                SqlParameter sqlParameter37 = new SqlParameter();
                sqlParameter37.ParameterName = "@Parametr1";
                sqlParameter37.Value = null;
                sqlParameter37.Direction = ParameterDirection.Output;
                sqlParameter37.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter37);
                SqlParameter sqlParameter39 = new SqlParameter();
                sqlParameter39.ParameterName = "@Parametr2";
                sqlParameter39.Value = null;
                sqlParameter39.Direction = ParameterDirection.Output;
                sqlParameter39.DbType = DbType.Int16;
                sqlCommand.Parameters.Add(sqlParameter39);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                numberFormat = sqlParameter33.Value.ToString();
                // Confirms the commercial document. Its receipt, issue and sale dates all get
                // today's day number in data.
                sqlCommand = new SqlCommand("JL_ZatwierdzDokumentHandlowy_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                sqlCommand.Parameters.AddWithValue("@id_dok_handl", sqlParameter1.Value);
                sqlCommand.Parameters.AddWithValue("@id_typu", typDokumentuHandlowego.Value);
                sqlCommand.Parameters.AddWithValue("@numer", "<auto>");
                sqlCommand.Parameters.AddWithValue("@num_format", numberFormat);
                sqlCommand.Parameters.AddWithValue("@num_okresnumeracji", sqlParameter35.Value);
                sqlCommand.Parameters.AddWithValue("@num_auto", sqlParameter37.Value);
                sqlCommand.Parameters.AddWithValue("@num_niezalezna", sqlParameter39.Value);
                sqlCommand.Parameters.AddWithValue("@id_firmy", firmaId);
                sqlCommand.Parameters.AddWithValue("@id_mag", idMagazynu);
                // The payment form comes from the order through PobierzPlatnoscDoZamowienia, not
                // from the form stored on the customer.
                sqlCommand.Parameters.AddWithValue("@forma_platnosci", Helpers.Instancja.PobierzPlatnoscDoZamowienia(o, true));
                sqlCommand.Parameters.AddWithValue("@miejsce", Konfiguracja.Instancja.MiejsceWystawieniaDokumentu);
                sqlCommand.Parameters.AddWithValue("@data_wplywu", data);
                sqlCommand.Parameters.AddWithValue("@data_wystawienia", data);
                sqlCommand.Parameters.AddWithValue("@data_sprzedazy", data);
                sqlCommand.Parameters.AddWithValue("@id_kontrahenta", idKlienta);
                sqlCommand.Parameters.AddWithValue("@id_platnika", idPlatnika);
                sqlCommand.Parameters.AddWithValue("@odebral", "");
                sqlCommand.Parameters.AddWithValue("@uwagi", Helpers.Instancja.ParserUwagDoZamowienia(o, true));
                int invoiceDiscountSymbol = 0;
                // Both arguments are the summed net value, so @rabat is 0 unless that sum is 0,
                // and then it is 100.
                sqlCommand.Parameters.AddWithValue("@rabat", WfMagLib.CalculateDiscount((decimal)sqlParameter30.Value, (decimal)sqlParameter30.Value, out invoiceDiscountSymbol));
                sqlCommand.Parameters.AddWithValue("@znak", invoiceDiscountSymbol);
                // The payment term falls back to the issue date when the shop gave no date, or
                // gave DateTime.MinValue or MaxValue.
                DateTime? paymentDate = o.DataPlatnosci;
                if (paymentDate.HasValue && paymentDate.Value > DateTime.MinValue && paymentDate.Value < DateTime.MaxValue)
                    sqlCommand.Parameters.AddWithValue("@termin_plat", WfMagLib.GetDateInt(paymentDate.Value, WfMagLib.GetDateBaseString()));
                else
                    sqlCommand.Parameters.AddWithValue("@termin_plat", data);
                sqlCommand.Parameters.AddWithValue("@zaliczka", 0);
                sqlCommand.Parameters.AddWithValue("@wplata_biezaca", 0);
                sqlCommand.Parameters.AddWithValue("@wplata_biezaca_wal", 0);
                // Subtracting 0.005 before rounding half away from zero cuts a positive sum down
                // to whole cents, and then the sign is flipped. Example: 100.237 becomes 100.232,
                // rounds to 100.23 and is sent as -100.23, while 100.24 becomes 100.235 and rounds
                // to 100.24. A sum of exactly 0 becomes -0.005, rounds to -0.01 and is sent as
                // 0.01.
                sqlCommand.Parameters.AddWithValue("@wartosc_netto", -Math.Round(sumaNetto - 0.005M, 2, MidpointRounding.AwayFromZero));
                sqlCommand.Parameters.AddWithValue("@znak_wn", 0);
                // The value is negated only in Brutto mode, where it is the sum of the line gross
                // outputs. In other modes the positive gross sum from
                // JL_SumujDokumentMagazynowy_Server is sent.
                sqlCommand.Parameters.AddWithValue("@wartosc_brutto", taxCalculation == "Brutto" ? -sumaBrutto : (decimal)sqlParameter32.Value);
                sqlCommand.Parameters.AddWithValue("@dok_wal", 0);
                sqlCommand.Parameters.AddWithValue("@sym_wal", "");
                sqlCommand.Parameters.AddWithValue("@przelicznik_wal", 1);
                sqlCommand.Parameters.AddWithValue("@data_kursu_wal", 0);
                sqlCommand.Parameters.AddWithValue("@wartosc_netto_wal", 0);
                sqlCommand.Parameters.AddWithValue("@wartosc_brutto_wal", 0);
                sqlCommand.Parameters.AddWithValue("@rodzaj_dok", 'S');
                sqlCommand.Parameters.AddWithValue("@brutto_netto", taxCalculation);
                sqlCommand.Parameters.AddWithValue("@fifo_lifo", "FIFO");
                sqlCommand.Parameters.AddWithValue("@przeliczaj_ceny", 0);
                sqlCommand.Parameters.AddWithValue("@id_dok_korygowanego ", 0);
                sqlCommand.Parameters.AddWithValue("@fiskalny_ok ", 0);
                sqlCommand.Parameters.AddWithValue("@id_kasy ", 0);
                sqlCommand.Parameters.AddWithValue("@id_uzytkownika", documentCreator);
                sqlCommand.Parameters.AddWithValue("@id_pracownika", documentCreator);
                sqlCommand.Parameters.AddWithValue("@tryb_rejestracji", 0);
                sqlCommand.Parameters.AddWithValue("@id_rachunku", 0);
                sqlCommand.Parameters.AddWithValue("@potwierdzony_ue", 1);
                sqlCommand.Parameters.AddWithValue("@trojstronny_ue", 1);
                sqlCommand.Parameters.AddWithValue("@id_fzal_org", 0);
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                // idDokumentuHandlowego is the commercial document ID, so the stored number is read from
                // DOKUMENT_HANDLOWY.
                WfMagLib.DodajNumerDokumentuDoZamowienia(o, idDokumentuHandlowego, WfMagLib.RodzajDokumentu.Faktura);
            }
            catch (Exception ex)
            {
                // The delete placeholders follow WykonajSQL's argument order: {0} is the ID, {1}
                // is the firm and {2} is the warehouse. The warehouse delete does not filter by
                // firm.
                if (idDokumentuHandlowego > 0)
                    WfMagLib.WykonajSQL(sqlCommand, idDokumentuHandlowego, idMagazynu, "DELETE FROM [DOKUMENT_HANDLOWY] WHERE [ID_DOKUMENTU_HANDLOWEGO] = {0} AND [ID_MAGAZYNU] = {2} AND [ID_FIRMY] = {1}");
                if (idDokumentuMagazynowego > 0)
                    WfMagLib.WykonajSQL(sqlCommand, idDokumentuMagazynowego, idMagazynu, "DELETE FROM [DOKUMENT_MAGAZYNOWY] WHERE [ID_DOK_MAGAZYNOWEGO] = {0} AND [ID_MAGAZYNU] = {2}");
                // Example: order 123 failing with message M logs "Bład przy zamówieniu 123,M"
                // followed directly by the stack trace.
                Log.Error(string.Format("Bład przy zamówieniu {0},{1}{2}", o.Numer, ex.Message, ex.StackTrace));
                WfMagLib.dbsql.Close();
                throw ex;
            }
            finally
            {
                WfMagLib.dbsql.Close();
            }
        }

        /// <summary>
        /// An empty or NULL number is only logged. The import still counts as done, and
        /// o.NowyDokument keeps its previous value.
        /// </summary>
        private static void DodajNumerDokumentuDoZamowienia(ZamowienieGlobal o, int idDokumentu, WfMagLib.RodzajDokumentu rodzaj)
        {
            string str = WfMagLib.PobierzNumerDokumentu(idDokumentu, rodzaj);
            if (!string.IsNullOrEmpty(str))
            {
                o.NowyDokument = str;
                Log.Tip("Dokument został zapisany z numerem " + str);
            }
            else
                Log.Error("Numer zapisanego dokumentu jest pusty!");
        }

        /// <summary>
        /// A NULL in NUMER comes back as null, and DodajNumerDokumentuDoZamowienia treats that like
        /// an empty number.
        /// </summary>
        private static string PobierzNumerDokumentu(int id, WfMagLib.RodzajDokumentu rodzaj)
        {
            string query = "";
            switch (rodzaj)
            {
                case WfMagLib.RodzajDokumentu.Faktura:
                    query = "SELECT NUMER FROM [DOKUMENT_HANDLOWY] WHERE ID_DOKUMENTU_HANDLOWEGO = {0}";
                    break;
                case WfMagLib.RodzajDokumentu.Zamowienie:
                    query = "SELECT NUMER FROM [ZAMOWIENIE] WHERE [ID_ZAMOWIENIA] = {0}";
                    break;
            }
            // First throws when no row has this ID. An unknown document kind leaves the query
            // empty.
            return WfMagLib.WFdb.ExecuteQuery<string>(string.Format(query, id), new object[0]).First<string>();
        }

        /// <summary>
        /// Runs one cleanup statement on dbsql, which is still open because callers close it only
        /// after their deletes. Example: ID 57, firm 3 and warehouse 1 turn the commercial delete
        /// into "... = 57 AND [ID_MAGAZYNU] = 1 AND [ID_FIRMY] = 3".
        /// </summary>
        private static void WykonajSQL(
          SqlCommand cmd,
          int idDokumentu,
          decimal magID,
          string zapytanie)
        {
            string str = "";
            try
            {
                // A failed delete is logged and swallowed, so the original exception is still
                // rethrown by the caller. The passed command is replaced, not reused.
                str = string.Format(zapytanie, idDokumentu, WfMagLib.GetFirmaID(), magID);
                cmd = new SqlCommand(str, WfMagLib.dbsql);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.Error("Wystąpił błąd przy usuwaniu tymczasowego dokumentu: " + ex.Message);
                // Outside Debug mode only the error text is logged. In Debug mode the failed
                // statement is logged after it.
                if (!Konfiguracja.Instancja.Debug)
                    return;
                Log.Tip("Zapytanie: " + str);
            }
        }

        /// <summary>
        /// Uses the same WHERE clause as PobierzIDProduktu, so a symbol found there is found here
        /// too. Returns the first row's RODZAJ, which is null when that column is NULL.
        /// </summary>
        private static string PobierzRodzajProduktu(string symbol, int idMagazynu)
        {
            string str1 = Konfiguracja.Instancja.PoleSymbolTowaru;
            // The configured symbol field is put into the SQL as a column name. Only the symbol
            // value is a query parameter.
            string s = string.Format("SELECT RODZAJ FROM ARTYKUL WHERE {0} = {{0}} AND [ID_MAGAZYNU] = {1}", str1, idMagazynu);
            List<string> list = WfMagLib.WFdb.ExecuteQuery<string>(s, new object[1] { symbol }).ToList<string>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono produktu z polem {0} i wartością {1}", str1, symbol));
            return list.FirstOrDefault<string>();
        }

        /// <summary>
        /// When the firm has several default groups, the first one the query returns is used.
        /// </summary>
        private static decimal DomyslnaGrupaCenowa(int idfirmy)
        {
            // The default price group must exist. Without it, creating a customer fails.
            string s = string.Format("SELECT [ID_GRUPY] FROM [GRUPA_KONTRAHENTA] WHERE [DOMYSLNA] = 1 AND [ID_FIRMY]=" + idfirmy);
            List<decimal> list = WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[0]).ToList<decimal>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono domyślnej grupy cenowej dla klienta"));
            return list.FirstOrDefault<decimal>();
        }

        /// <summary>
        /// Unlike DomyslnaGrupaCenowa, a missing default row is not an error. The result is then
        /// null, and PobierzIDKlienta leaves ID_KLASYFIKACJI unset.
        /// </summary>
        private static decimal? DomyslnaKlasyfikacja(int idfirmy)
        {
            string s = string.Format("SELECT [ID_KLASYFIKACJI] FROM [KLASYFIKACJA_KONTRAHENTA] WHERE [DOMYSLNA] = 1 AND [ID_FIRMY]=" + idfirmy);
            List<decimal> list = WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[0]).ToList<decimal>();
            return list != null && list.Count != 0 ? new decimal?(list.FirstOrDefault<decimal>()) : new decimal?();
        }

        /// <summary>
        /// Both import methods call this for each order line, passing the warehouse ID cast from
        /// decimal to int.
        /// </summary>
        public static int PobierzIDProduktu(string symbol, int idMagazynu)
        {
            string str1 = Konfiguracja.Instancja.PoleSymbolTowaru;
            // {{0}} comes out of string.Format as {0}, which ExecuteQuery then binds to symbol as
            // a parameter. Example: field INDEKS_KATALOGOWY and warehouse 2 give "SELECT
            // ID_ARTYKULU FROM ARTYKUL WHERE INDEKS_KATALOGOWY = {0} AND [ID_MAGAZYNU] = 2".
            string s = string.Format("SELECT ID_ARTYKULU FROM ARTYKUL WHERE {0} = {{0}} AND [ID_MAGAZYNU] = {1}", str1, idMagazynu);
            List<decimal> list = WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[1] { symbol }).ToList<decimal>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono produktu z polem {0} i wartością {1}", str1, symbol));
            // When several articles share the symbol in the warehouse, the first one returned
            // wins.
            return (int)list.FirstOrDefault<decimal>();
        }

        /// <summary>
        /// Faktura is 0, the default value, which PobierzRodzajDokumentu relies on when it resets
        /// failed parses. Numeric settings also map to these members by their position.
        /// </summary>
        public enum RodzajDokumentu
        {
            Faktura,
            Zamowienie,
        }
    }
}
