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
    public class WfMagLib
    {
        public static string WfMagUzytkownik = "";
        public static string WfMagHaslo = "";
        public static string ConnectionString = "";

        private static DbContextDataContext db = null;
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
          string SubiektDB)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("Data Source={0};Initial Catalog={1};", (object)server, (object)SubiektDB);
            if (string.IsNullOrEmpty(DBuser))
            {
                stringBuilder.Append("Integrated Security=SSPI");
            }
            else
            {
                stringBuilder.AppendFormat("User ID={0};Password={1}", (object)DBuser, (object)DBpass);
            }
            WfMagLib.WfMagUzytkownik = agentName;
            WfMagLib.WfMagHaslo = agentPassword;
            WfMagLib.ConnectionString = ((object)stringBuilder).ToString();
            return ((object)stringBuilder).ToString();
        }

        public static string CreateConnectionString()
        {
            string uzytkownikSystemuKsiegowego = Konfiguracja.Instancja.UzytkownikSystemuKsiegowego;
            string systemuKsiegowegoBazyDanych = Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego;
            string ksiegowegoBazyDanych = Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego;
            string ksiegowegoBazyDanych1 = Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego;
            string serwerBazyDanych = Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego;
            // Dashes in the configured database name become underscores before it is used as the
            // catalog.
            string str = Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych.ToString().Replace("-", "_");
            string systemuKsiegowegoBazyDanych1 = serwerBazyDanych;
            string systemuKsiegowegoBazyDanych2 = str;
            return WfMagLib.CreateConnectionString(uzytkownikSystemuKsiegowego, systemuKsiegowegoBazyDanych, ksiegowegoBazyDanych, ksiegowegoBazyDanych1, systemuKsiegowegoBazyDanych1, systemuKsiegowegoBazyDanych2);
        }

        public static int GetFirmaID()
        {
            if (string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych))
                throw new Exception("Brak firmy");
            // A missing firm returns 0 rather than throwing. An empty firm name in the
            // configuration throws.
            return (int)((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>("SELECT ID_FIRMY FROM FIRMA WHERE MAG = 1 AND  ID_FIRMY > 0 AND NAZWA = {0}", new object[1] { (object)Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych })).FirstOrDefault<decimal>();
        }

        public static string GetNIP()
        {
            string str = "SELECT NIP FROM FIRMA WHERE MAG = 1 AND  ID_FIRMY > 0 AND NAZWA = {0}";
            // No matching firm makes FirstOrDefault return null, and the Replace call then throws.
            // Dashes and spaces are stripped from the NIP.
            return ((IEnumerable<string>)WfMagLib.WFdb.ExecuteQuery<string>(str, new object[1] { (object)Konfiguracja.Instancja.NazwaFirmySystemuKsiegowegoBazyDanych })).FirstOrDefault<string>().Replace("-", "").Replace(" ", "").Trim();
        }

        internal static string GetSerialNumber()
        {
            string nip = WfMagLib.GetNIP();
            // The value depends on the NIP and on the current hour and day, so it changes every
            // hour.
            return Helpers.Instancja.GenerujMD5(Helpers.Instancja.GenerujMD5(nip) + (object)DateTime.Now.Hour + (object)DateTime.Now.Day);
        }

        public static IDictionary<string, string> FormyPlatnosci()
        {
            try
            {
                // Any query failure returns an empty dictionary instead of throwing.
                return (IDictionary<string, string>)((IEnumerable<ObiektKeyValuePair<decimal, string>>)WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>("select 'Key'=ID_FORMY, 'Value'=NAZWA FROM FORMA_PLATNOSCI WHERE AKTYWNA = 1", new object[0])).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>((Func<ObiektKeyValuePair<decimal, string>, string>)(a => ((object)a.Key.ToString()).ToString()), (Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Value));
            }
            catch
            {
                return (IDictionary<string, string>)new Dictionary<string, string>(0);
            }
        }

        public static IDictionary<string, string> FormyDostawy()
        {
            try
            {
                return (IDictionary<string, string>)((IEnumerable<ObiektKeyValuePair<decimal, string>>)WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(string.Format("select 'Key'=ID_FORMY_DOSTAWY, 'Value'=NAZWA FROM FORMA_DOSTAWY WHERE ID_FIRMY = {0}", (object)WfMagLib.GetFirmaID()), new object[0])).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>((Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Key.ToString()), (Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Value));
            }
            catch
            {
                return (IDictionary<string, string>)new Dictionary<string, string>(0);
            }
        }

        public static IDictionary<string, string> NazwyCen()
        {
            string str = string.Format("select ID_CENY as [Key], NAZWA as Value from CENA WHERE ID_FIRMY = '{0}'", (object)WfMagLib.GetFirmaID());
            Dictionary<string, string> format = ((IEnumerable<ObiektKeyValuePair<decimal, string>>)WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0])).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>((Func<ObiektKeyValuePair<decimal, string>, string>)(a => ((object)a.Key.ToString()).ToString()), (Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Value));
            // CENA_PROMOCJI is a marker handled in GetTowary, not a price ID. A price row with
            // that key would make Add throw.
            format.Add("CENA_PROMOCJI", "Cena promocyjna z artykułu");
            return (IDictionary<string, string>)format;
        }

        internal static IDictionary<string, string> SymboleMagazynow()
        {
            string str = string.Format("select ID_MAGAZYNU as [Key], SYMBOL as Value from MAGAZYN where ID_FIRMY = '{0}'", (object)WfMagLib.GetFirmaID());
            return (IDictionary<string, string>)((IEnumerable<ObiektKeyValuePair<decimal, string>>)WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0])).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>((Func<ObiektKeyValuePair<decimal, string>, string>)(a => ((object)a.Key.ToString()).ToString()), (Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Value));
        }

        internal static IDictionary<string, string> NazwyCechKontrahentow()
        {
            string str = string.Format("select ID_KLASYFIKACJI as [Key], NAZWA as Value  from KLASYFIKACJA_KONTRAHENTA where ID_FIRMY = '{0}'", (object)WfMagLib.GetFirmaID());
            return (IDictionary<string, string>)((IEnumerable<ObiektKeyValuePair<decimal, string>>)WfMagLib.WFdb.ExecuteQuery<ObiektKeyValuePair<decimal, string>>(str, new object[0])).ToDictionary<ObiektKeyValuePair<decimal, string>, string, string>((Func<ObiektKeyValuePair<decimal, string>, string>)(a => ((object)a.Key.ToString()).ToString()), (Func<ObiektKeyValuePair<decimal, string>, string>)(a => a.Value));
        }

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
            return (IDictionary<string, string>)dictionary;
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
            WfMagLib.db = (DbContextDataContext)null;
        }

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

        public static List<Towar> GetTowary()
        {
            if (Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.Length == 0)
                throw new Exception("Nie wybrano magazynu, z którego należy pobrać towary. Proszę wybrać magazyn i spróbować ponownie.");
            // Only the first configured warehouse is read. An empty list throws before any query
            // runs.
            string str1 = ((IEnumerable<string>)Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego).First<string>();
            // The availability flag column is chosen at run time. DOSTEPNY_W_SKLEPIE_INTER is used
            // when ARTYKUL has it, and AKTYWNY_DLA_SYS_ZEW otherwise. The chosen name is placed
            // into the WHERE clause as {3}.
            string s = "DECLARE @kolumnawarunku as varchar(MAX);\r\n\r\nIF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS \r\n           WHERE TABLE_NAME='ARTYKUL' AND column_name='DOSTEPNY_W_SKLEPIE_INTER') \r\n\t\t   BEGIN \r\n\t\t   set @kolumnawarunku = 'DOSTEPNY_W_SKLEPIE_INTER'\r\n\t\t   END;\r\n\t\t   else\r\n\t\t   BEGIN\r\n\t\t   SET @kolumnawarunku = 'AKTYWNY_DLA_SYS_ZEW'\r\n\t\t   end;\r\n\r\nSELECT @kolumnawarunku;";
            List<string> list = ((IEnumerable<string>)WfMagLib.WFdb.ExecuteQuery<string>(s, new object[0])).ToList<string>();
            Dictionary<string, string> dictionary1 = WfMagLib.DrzewoKategorii(str1);
            string str2 = "";
            // The category filter applies only when the configured start category equals a full
            // path built by DrzewoKategorii. It then limits products to KOD_TREE values that begin
            // with that category's code.
            if (!string.IsNullOrEmpty(((IEnumerable<string>)Konfiguracja.Instancja.PoczatekKategoriiDoEksportu).FirstOrDefault<string>()) && dictionary1.ContainsValue(((IEnumerable<string>)Konfiguracja.Instancja.PoczatekKategoriiDoEksportu).FirstOrDefault<string>()))
            {
                KeyValuePair<string, string> keyValuePair = dictionary1.FirstOrDefault<KeyValuePair<string, string>>((Func<KeyValuePair<string, string>, bool>)(a => a.Value == ((IEnumerable<string>)Konfiguracja.Instancja.PoczatekKategoriiDoEksportu).FirstOrDefault<string>()));
                object key = (object)keyValuePair.Key;
                keyValuePair = dictionary1.FirstOrDefault<KeyValuePair<string, string>>((Func<KeyValuePair<string, string>, bool>)(a => a.Value == ((IEnumerable<string>)Konfiguracja.Instancja.PoczatekKategoriiDoEksportu).FirstOrDefault<string>()));
                if (keyValuePair.Value != null)
                    str2 = string.Format(" AND kt.KOD_TREE like '{0}%'", key);
            }
            string str3 = "SELECT CAST ( ARTYKUL.ID_ARTYKULU as int) as ID,kt.KOD_TREE as 'NazwaGrupy',  {0} FROM ARTYKUL LEFT JOIN KATEGORIA_ARTYKULU k ON ARTYKUL.ID_KATEGORII = k.ID_KATEGORII LEFT JOIN KATEGORIA_ARTYKULU_TREE kt ON ARTYKUL.ID_KATEGORII_TREE = kt.ID_KATEGORII_TREE LEFT \r\nJOIN CENA_ARTYKULU_V C on C.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND C.ID_CENY = {1} LEFT JOIN CENA_ARTYKULU_V CP ON CP.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND CP.ID_CENY = {2} WHERE {3} = 1 AND ARTYKUL.ID_MAGAZYNU=" + str1 + str2;
            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaTowarowNaSklep))
                stringBuilder.Append(Konfiguracja.Instancja.NazwaTowarowNaSklep + " as NazwaTowaru, ");
            // The symbol column is written without a trailing comma. The optional columns after it
            // begin with " , ". If the name is set but the symbol is not, the SELECT list ends up
            // with "as NazwaTowaru,  ,".
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PoleSymbolTowaru))
                stringBuilder.Append(Konfiguracja.Instancja.PoleSymbolTowaru + " as Symbol ");
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PoleOpisWSystemieKsiegowym))
                stringBuilder.Append(" , " + Konfiguracja.Instancja.PoleOpisWSystemieKsiegowym + " as Opis");
            int result1 = 0;
            // A non-numeric price setting such as CENA_PROMOCJI leaves result1 at 0. The C join
            // then matches ID_CENY = 0, and the price comes from the article's promo columns
            // instead.
            int.TryParse(Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep, out result1);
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
            int result2 = 0;
            // The manufacturer and Rodzina columns are added only when a promotional price is
            // configured.
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep))
            {
                int.TryParse(Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep, out result2);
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
            stringBuilder.Append(" , STAN as Ilosc");
            // When the promotional price ID is numeric and above 0, only products with a positive
            // promotional gross price are exported.
            string sql = string.Format(str3 + (result2 > 0 ? " AND CP.CENA_BRUTTO > 0" : ""), (object)((object)stringBuilder).ToString(), (object)result1, (object)result2, (object)((IEnumerable<string>)list).First<string>());
            List<Towar> list1 = ((IEnumerable<Towar>)WfMagLib.WFdb.ExecuteQuery<Towar>(sql, new object[0])).ToList<Towar>();
            foreach (Towar towar in list1)
            {
                // NazwaGrupy starts as the raw KOD_TREE. It is replaced with the full category
                // path when one is known, and otherwise stays the code.
                if (dictionary1.ContainsKey(towar.NazwaGrupy.TrimEnd()))
                    towar.NazwaGrupy = dictionary1[towar.NazwaGrupy.TrimEnd()];
            }
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu))
            {
                // This query uses the same joins and filters as the main one, but without the
                // category restriction in str2. Its rows are matched back to products by ID, and
                // rows with no matching product are ignored.
                string str4 = "SELECT CAST ( ARTYKUL.ID_ARTYKULU as int) as 'ID'  {0}  FROM ARTYKUL LEFT JOIN KATEGORIA_ARTYKULU k ON ARTYKUL.ID_KATEGORII = k.ID_KATEGORII LEFT JOIN KATEGORIA_ARTYKULU_TREE kt ON ARTYKUL.ID_KATEGORII_TREE = kt.ID_KATEGORII_TREE LEFT \r\nJOIN CENA_ARTYKULU_V C on C.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND C.ID_CENY = {1} LEFT JOIN CENA_ARTYKULU_V CP ON CP.ID_ARTYKULU =  ARTYKUL.ID_ARTYKULU AND CP.ID_CENY = {2} WHERE {3} = 1 AND ARTYKUL.ID_MAGAZYNU=" + str1;
                string[] strArray = Konfiguracja.Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu.Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                List<string> stringList = new List<string>();
                IDictionary<string, string> dictionary2 = WfMagLib.PolaProduktu();
                StringBuilder stringBuilder1 = new StringBuilder();
                foreach (string key in strArray)
                {
                    if (dictionary2.ContainsKey(key))
                    {
                        stringList.Add(dictionary2[key]);
                        stringBuilder1.AppendFormat(" , {0} as '{1}'", (object)key, (object)dictionary2[key]);
                    }
                }
                foreach (object[] objArray1 in WfMagLib.WFdb.ExecuteQuery(string.Format(str4, (object)((object)stringBuilder1).ToString(), (object)result1, (object)result2, (object)((IEnumerable<string>)list).First<string>())).ToList<object[]>())
                {
                    Towar towar = (Towar)null;
                    // Each row cell is read as a KeyValuePair. The ID is taken from the Value of
                    // cell 0.
                    int? idProduktu = new int?(Convert.ToInt32((object)((KeyValuePair<string, string>)objArray1[0]).Value));
                    if (towar == null && idProduktu.HasValue)
                        towar = list1.FirstOrDefault<Towar>((Func<Towar, bool>)(a =>
                        {
                            int? id = a.ID;
                            int? nullable = idProduktu;
                            if (id.GetValueOrDefault() != nullable.GetValueOrDefault())
                                return false;
                            return id.HasValue == nullable.HasValue;
                        }));
                    if (towar != null)
                    {
                        if (towar.PolaWlasne == null)
                            towar.PolaWlasne = new List<KeyValuePair<string, string>>();
                        // Cells after the ID follow the order of stringList. Keys in the setting
                        // that are not in PolaProduktu were skipped there, so they were skipped
                        // here too.
                        for (int index = 0; index < stringList.Count; ++index)
                        {
                            // Only cells whose string form is non-empty are added to the product's
                            // custom fields.
                            if (!string.IsNullOrEmpty(objArray1[index + 1].ToString()))
                                towar.PolaWlasne.Add((KeyValuePair<string, string>)objArray1[index + 1]);
                        }
                    }
                }
            }
            Log.Tip(string.Format("Znaleziono {0} towarow", (object)list1.Count), true, false);
            return list1;
        }

        private static Dictionary<string, string> DrzewoKategorii(string magId_Pierwszy)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            int num = 1;
            // num is fixed at 1, so this query reads firm 1's category tree and not the firm
            // resolved by GetFirmaID. magId_Pierwszy is spliced into the IN list as text.
            string s = string.Format("select ISNULL(KOD_TREE, '') as 'KOD_TREE',NAZWA, CAST(ID_KATEGORII_TREE as INT) as ID_KATEGORII_TREE from kategoria_artykulu_tree where ID_FIRMY={0} and ID_MAGAZYNU in (select ID_MAGAZYNU from magazyn m where m.ID_FIRMY={0} and m.ID_MAGAZYNU in (  " + magId_Pierwszy + "))", (object)num);
            foreach (Category category in ((IEnumerable<Category>)WfMagLib.WFdb.ExecuteQuery<Category>(s, new object[0])).ToList<Category>())
            {
                // The parent code is the KOD_TREE with its last three-character group cut off.
                // Example: "001002003" has length 9, giving (3 - 1) * 3 = 6, so the parent is
                // "001002". A code of 3 to 5 characters gives length 0, which makes the parent key
                // the empty string.
                int length = (category.KOD_TREE.Length / 3 - 1) * 3;
                if (length < 0)
                    length = 0;
                string str3 = category.KOD_TREE.Substring(0, length);
                string str4 = category.NAZWA;
                // A full path "Parent\Child" is built only when the parent row was added earlier
                // in the result. Otherwise the category keeps its bare name. A duplicate KOD_TREE
                // makes Add throw.
                if (dictionary.ContainsKey(str3))
                    str4 = dictionary[str3] + "\\" + str4;
                dictionary.Add(category.KOD_TREE, str4);
            }
            return (Dictionary<string, string>)dictionary;
        }

        private static List<KLASYFIKATOR_POLE> PolaTowaru()
        {
            string s = "SELECT [ID_POLA], [NAZWA_POLA]  ,[NAZWA_POLA_MAP] ,[NUMER_POLA] FROM [KLASYFIKATOR_POLE] WHERE KOD_KLAS_GRUPY = 'Artykul' AND CZY_AKTYWNE = 1";
            return ((IEnumerable<KLASYFIKATOR_POLE>)WfMagLib.WFdb.ExecuteQuery<KLASYFIKATOR_POLE>(s, new object[0])).ToList<KLASYFIKATOR_POLE>();
        }

        private static int PobierzIDKlienta(Klient k, int idfirmy)
        {
            string str1 = "SELECT [ID_KONTRAHENTA] FROM [KONTRAHENT] WHERE [ADRES_EMAIL] = {0}";
            // Customers are matched only by e-mail. The first match is reused and no fields are
            // updated.
            List<decimal> list1 = ((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(str1, new object[1] { (object)k.Adres.Email })).ToList<decimal>();
            if (((IEnumerable<decimal>)list1).Any<decimal>())
                return (int)((IEnumerable<decimal>)list1).FirstOrDefault<decimal>();
            // The new customer ID is the current maximum plus 1, and its code is the current
            // maximum code plus 2. Example: max ID 41 and max code 10 give ID 42 and code 12. When
            // no row has a code, the code stays null. Both maxima are read separately from the
            // insert.
            decimal num1 = WfMagLib.WFdb.KONTRAHENTs.Max<KONTRAHENT, decimal>((Expression<Func<KONTRAHENT, decimal>>)(a => a.ID_KONTRAHENTA));
            int? nullable = WfMagLib.WFdb.KONTRAHENTs.Max<KONTRAHENT, int?>((Expression<Func<KONTRAHENT, int?>>)(a => a.KOD_KONTRAHENTA));
            int? code;
            if(!nullable.HasValue)
            {
                int? nullable2 = new int?();
                code = nullable2;
            }
            else             
                code = new int?(nullable.GetValueOrDefault() + 2);            
            int? num2 = code;
            decimal num3 = num1 + 1M;
            KONTRAHENT kontrahenci = new KONTRAHENT();
            kontrahenci.ID_KONTRAHENTA = num3;
            // The new customer is its own payer.
            kontrahenci.ID_PLATNIKA = new decimal?(num3);
            kontrahenci.KOD_KONTRAHENTA = num2;
            kontrahenci.ADRES_EMAIL = k.Adres.Email;
            // A company name, when present, becomes the short name. The person's name always goes
            // into the full name.
            kontrahenci.NAZWA = !string.IsNullOrEmpty(k.Firma) ? k.Firma : k.ImieNazwisko;
            kontrahenci.NAZWA_PELNA = k.ImieNazwisko;
            kontrahenci.ODBIORCA = new byte?((byte)1);
            kontrahenci.DOSTAWCA = new byte?((byte)0);
            kontrahenci.PLATNIK_VAT = new byte?((byte)1);
            kontrahenci.NIP = k.NIP;
            kontrahenci.UTWORZONY_W_SYSTEMIE_ZEWNETRZNYM = 1;
            kontrahenci.MIEJSCOWOSC = k.Adres.Miasto;
            string ulica = k.Adres.Ulica;
            // The street is cut to 50 characters. A null street passes through as null because its
            // length counts as 0.
            kontrahenci.ULICA_LOKAL = (ulica != null ? ulica.Length : 0) <= 50 ? k.Adres.Ulica : k.Adres.Ulica.Substring(0, 50);
            kontrahenci.KOD_POCZTOWY = k.Adres.KodPocztowy;
            kontrahenci.NR_AKCYZOWY = string.Empty;
            kontrahenci.ID_FIRMY = new decimal?((decimal)idfirmy);
            kontrahenci.PLATNIK_VAT = new byte?((byte)1);
            kontrahenci.LIMIT_KUPIECKI = new decimal?(0M);
            kontrahenci.FORMA_PLATNOSCI = "gotówka";
            kontrahenci.TERMIN_NALEZNOSCI = new int?(0);
            kontrahenci.TERMIN_ZOBOWIAZAN = new int?(0);
            kontrahenci.PRIORYTET = new short?((short)2);
            kontrahenci.FLAGA_STANU = new byte?((byte)0);
            kontrahenci.BLOKOWANIE = new byte?((byte)0);
            kontrahenci.Incydentalny = new byte?((byte)0);
            kontrahenci.ZABLOKOWANY = new byte?((byte)0);
            kontrahenci.AUTOFISKALIZACJA = new byte?((byte)0);
            kontrahenci.ZBIORCZE_PLATNOSCI = new byte?((byte)0);
            kontrahenci.LOJAL_PKT = new int?(0);
            kontrahenci.LOJAL_WARTOSC = new decimal?(0M);
            kontrahenci.MP = new byte?((byte)0);
            kontrahenci.PODLEGA_PROMOCJI = new byte?((byte)1);
            kontrahenci.WEWNETRZNY = new byte?((byte)0);
            kontrahenci.OPERATOR_PLATNOSCI = new byte?((byte)0);
            kontrahenci.ZGODA_NA_FAKTURY_ELEKTRONICZNE = new byte?((byte)0);
            decimal num5 = 0M;
            kontrahenci.ID_ETYKIETY = new decimal?(num5);
            kontrahenci.AKCYZA_ZWOLNIONY = 0;
            kontrahenci.VAT_CZYNNY = new byte?((byte)0);
            kontrahenci.PRG_LOJAL = new byte?((byte)0);
            kontrahenci.PRG_LOJAL_KWOTA = new decimal?(0M);
            // The insert requires a default price group. DomyslnaGrupaCenowa throws when the firm
            // has none, so no customer is created in that case.
            kontrahenci.ID_GRUPY = new decimal?(WfMagLib.DomyslnaGrupaCenowa(idfirmy));
            kontrahenci.DNI_PO_TERMINIE = new int?(0);
            // A classification is set only when a default one exists. Otherwise the column is left
            // unset.
            decimal? nullable1 = WfMagLib.DomyslnaKlasyfikacja(idfirmy);
            if (nullable1.HasValue)
                kontrahenci.ID_KLASYFIKACJI = new decimal?(nullable1.Value);
            WfMagLib.WFdb.KONTRAHENTs.InsertOnSubmit(kontrahenci);
            // SubmitChanges runs on the shared LINQ to SQL context, not on dbsql. The customer row
            // is therefore committed on its own, and the later document cleanup never removes it.
            WfMagLib.WFdb.SubmitChanges();
            return (int)kontrahenci.ID_KONTRAHENTA;
        }

        private static string GetDateBaseString()
        {
            return "18001228";
        }

        private static int GetDateInt(DateTime startDate, string dateBase)
        {
            // The result is a whole-day count from the base date, parsed as yyyyMMdd. Example: the
            // day after the base date gives 1. The cast truncates, so callers pass DateTime.Date
            // to avoid a time of day.
            return (int)(startDate - new DateTime(int.Parse(dateBase.Substring(0, 4)), int.Parse(dateBase.Substring(4, 2)), int.Parse(dateBase.Substring(6, 2)))).TotalDays;
        }

        private static decimal GetDocumentCreator(SqlConnection db)
        {
            decimal num = 0M;
            string cmdText = "SELECT ID_UZYTKOWNIKA  FROM  UZYTKOWNIK where IDENTYFIKATOR=@ident;";
            SqlCommand sqlCommand1 = (SqlCommand)null;
            try
            {
                sqlCommand1 = new SqlCommand(cmdText, db);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@ident", (object)Konfiguracja.Instancja.UzytkownikSystemuKsiegowego);
                num = (decimal)((SqlCommand)sqlCommand1).ExecuteScalar();
            }
            finally
            {
                if (sqlCommand1 != null)
                    sqlCommand1.Dispose();
            }
            return num;
        }

        private static string GetVatCode(int p, SqlConnection db)
        {
            SqlCommand sqlCommand = new SqlCommand("select VAT_SPRZEDAZY from ARTYKUL where ID_ARTYKULU=@id", db);
            ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id", (object)p);
            string str = (string)((SqlCommand)sqlCommand).ExecuteScalar();
            ((SqlCommand)sqlCommand).Dispose();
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

        internal static void ImportujZamowienie(ZamowienieGlobal o)
        {
            WfMagLib.RodzajDokumentu rodzaj = WfMagLib.PobierzRodzajDokumentu();
            if (rodzaj == WfMagLib.RodzajDokumentu.Faktura)
                WfMagLib.DodajFakture(o);
            else if (rodzaj == WfMagLib.RodzajDokumentu.Zamowienie)
                WfMagLib.DodajZamowienie(o);
        }

        public static WfMagLib.RodzajDokumentu PobierzRodzajDokumentu()
        {
            WfMagLib.RodzajDokumentu result = WfMagLib.RodzajDokumentu.Zamowienie;
            try
            {
                // An unparsable setting leaves Zamowienie as the default, because TryParse does
                // not throw on bad text.
                Enum.TryParse<WfMagLib.RodzajDokumentu>(Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego, true, out result);
            }
            catch (Exception ex)
            {
                if (Konfiguracja.Instancja.Debug)
                    Log.Error("Nie udało się pobrać rodzaju dokumentu z powodu błędu: " + ex.Message, ex, true);
            }
            return result;
        }

        private static void DodajZamowienie(ZamowienieGlobal o)
        {
            int firmaId = WfMagLib.GetFirmaID();
            decimal num1 = 0M;
            decimal num2 = 0M;
            try
            {
                WfMagLib.dbsql.Open();
                int idKlienta = WfMagLib.PobierzIDKlienta(o.Klient, firmaId);
                num2 = decimal.Parse(((IEnumerable<string>)Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego).FirstOrDefault<string>());
                int typ = 1;
                int dateInt = WfMagLib.GetDateInt(DateTime.Now.Date, WfMagLib.GetDateBaseString());
                decimal documentCreator = WfMagLib.GetDocumentCreator(WfMagLib.dbsql);
                int num3 = 0;
                string taxCalculation = Konfiguracja.Instancja.ObliczanieCenyWg;
                SqlCommand sqlCommand1 = new SqlCommand("RM_DodajZamowienie", WfMagLib.dbsql);
                sqlCommand1.CommandType = CommandType.StoredProcedure;
                sqlCommand1.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@id_kontrahenta", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@id_magazynu", (object)num2);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@typ", (object)typ);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@data", (object)dateInt);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@semafor", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@trybrejestracji", (object)num3);
                ((SqlParameterCollection)sqlCommand1.Parameters).AddWithValue("@brutto_netto", (object)taxCalculation);
                // The order ID returned here drives the cleanup. Once it is above 0, any later
                // failure deletes the ZAMOWIENIE row.
                num1 = (decimal)((SqlCommand)sqlCommand1).ExecuteScalar();
                ((SqlCommand)sqlCommand1).Dispose();
                foreach (Towar towar in o.Towary)
                {
                    int productID = 0;
                    try
                    {
                        // A product that cannot be found aborts the whole order only when
                        // JesliBrakujacyTowarPrzerwijZamowienie is set. Otherwise the line is
                        // silently skipped.
                        productID = WfMagLib.PobierzIDProduktu(towar.Symbol, (int)num2);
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
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@id_pozycji_zamowienia", (object)0);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@id_zamowienia", (object)num1);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@id_artykulu", (object)productID);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@kod_vat", (object)vatCode);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@zamowiono", (object)towar.Ilosc);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@zrealizowano", (object)0);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@zarezerwowano", (object)towar.Ilosc);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@do_rezerwacji", (object)towar.Ilosc);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@cena_netto", (object)towar.CenaNetto);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@cena_brutto", (object)towar.CenaBrutto);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@cena_netto_wal", (object)0);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@cena_brutto_wal", (object)0);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@przelicznik", (object)1);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@jednostka", (object)towar.JednostkaMiary);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@narzut", (object)WfMagLib.CalculateDiscount(towar.CenaNetto, towar.CenaNetto, out discountSymbol));
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@opis", (object)"");
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@znak_narzutu", (object)discountSymbol);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@trybrejestracji", (object)num3);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@id_dostawy_rez", (object)0);
                    ((SqlParameterCollection)sqlCommand2.Parameters).AddWithValue("@id_wariantu_produktu", (object)0);
                    ((SqlCommand)sqlCommand2).ExecuteNonQuery();
                    ((SqlCommand)sqlCommand2).Dispose();
                }
                SqlCommand sqlCommand3 = new SqlCommand("select id_typu from TYP_DOKUMENTU_MAGAZYNOWEGO where id_firmy=@id_firmy and sygnatura='zo'", WfMagLib.dbsql);
                ((SqlParameterCollection)sqlCommand3.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                // The order document type is looked up by signature 'zo' for this firm. A missing
                // type makes ExecuteScalar return null and ToString throw.
                int int32 = int.Parse(sqlCommand3.ExecuteScalar().ToString());
                SqlCommand sqlCommand4 = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand4.CommandType = CommandType.StoredProcedure;
                sqlCommand4.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand4.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand4.Parameters).AddWithValue("@dokument", (object)2);
                ((SqlParameterCollection)sqlCommand4.Parameters).AddWithValue("@id_typu", (object)int32);
                ((SqlParameterCollection)sqlCommand4.Parameters).AddWithValue("@id_zasobu", (object)num2);
                SqlParameter sqlParameter1 = new SqlParameter();
                sqlParameter1.ParameterName = "@format_num";
                sqlParameter1.Value = (object)null;
                sqlParameter1.Direction = ParameterDirection.Output;
                sqlParameter1.DbType = DbType.String;
                sqlParameter1.Size = 30;
                SqlParameter sqlParameter2 = sqlParameter1;
                ((SqlParameterCollection)sqlCommand4.Parameters).Add(sqlParameter2);
                SqlParameter sqlParameter3 = new SqlParameter();
                sqlParameter3.ParameterName = "@okresnumeracji";
                sqlParameter3.Value = (object)null;
                sqlParameter3.Direction = ParameterDirection.Output;
                sqlParameter3.DbType = DbType.Int16;
                SqlParameter sqlParameter4 = sqlParameter3;
                ((SqlParameterCollection)sqlCommand4.Parameters).Add(sqlParameter4);
                SqlParameter sqlParameter5 = new SqlParameter();
                sqlParameter5.ParameterName = "@Parametr1";
                sqlParameter5.Value = (object)null;
                sqlParameter5.Direction = ParameterDirection.Output;
                sqlParameter5.DbType = DbType.Int16;
                SqlParameter sqlParameter6 = sqlParameter5;
                ((SqlParameterCollection)sqlCommand4.Parameters).Add(sqlParameter6);
                SqlParameter sqlParameter7 = new SqlParameter();
                sqlParameter7.ParameterName = "@Parametr2";
                sqlParameter7.Value = (object)null;
                sqlParameter7.Direction = ParameterDirection.Output;
                sqlParameter7.DbType = DbType.Int16;
                SqlParameter sqlParameter8 = sqlParameter7;
                ((SqlParameterCollection)sqlCommand4.Parameters).Add(sqlParameter8);
                ((SqlCommand)sqlCommand4).ExecuteNonQuery();
                ((SqlCommand)sqlCommand4).Dispose();
                string docNumberFormat = "";
                // The numbering format is read before confirmation and passed into it together
                // with the other output parameters.
                docNumberFormat = sqlParameter1.Value.ToString();
                SqlCommand sqlCommand5 = new SqlCommand("RM_ZatwierdzZamowienie", WfMagLib.dbsql);
                sqlCommand5.CommandType = CommandType.StoredProcedure;
                sqlCommand5.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_Zamowienia", (object)num1);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_kontrahenta", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_typu", (object)int32);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@numer", (object)"<auto>");
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@num_format", (object)docNumberFormat);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@num_okresnumeracji", sqlParameter3.Value);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@num_auto", sqlParameter5.Value);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@num_niezalezny", sqlParameter7.Value);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@autonumer", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_mag", (object)num2);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@data", (object)dateInt);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@data_realizacji", (object)dateInt);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@zaliczka", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@priorytet", (object)2);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@auto_rezerwacja", (object)1);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@nr_zam_klienta", (object)(Konfiguracja.Instancja.PrefixZamówienZeSklepu + " " + o.Numer));
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@typ", (object)typ);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_pracownika", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@przelicznik_wal", (object)1);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@data_kurs_wal", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@sym_wal", (object)"");
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@dok_wal", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@flaga_stanu", (object)1);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@trybrejestracji", (object)num3);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@rabat_narzut", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@znak_Rabatu", (object)0);
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@uwagi", (object)Helpers.Instancja.ParserUwagDoZamowienia(o, false));
                ((SqlParameterCollection)sqlCommand5.Parameters).AddWithValue("@id_rachunku", (object)1);
                ((SqlCommand)sqlCommand5).ExecuteNonQuery();
                ((SqlCommand)sqlCommand5).Dispose();
                WfMagLib.DodajNumerDokumentuDoZamowienia(o, (int)num1, WfMagLib.RodzajDokumentu.Zamowienie);
            }
            catch (Exception ex)
            {
                // Only the order header row is deleted here. Position rows and the customer
                // created above are not touched by this statement.
                if (num1 > 0M)
                {
                    string str = "";
                    try
                    {
                        str = string.Format("DELETE FROM [ZAMOWIENIE] WHERE [ID_ZAMOWIENIA] = {0} AND [ID_FIRMY] = {1} AND [ID_MAGAZYNU] = {2}", (object)num1, (object)WfMagLib.GetFirmaID(), (object)num2);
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

        private static int PobierzIDPlatnika(Klient k)
        {
            return (int)((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>("SELECT ID_PLATNIKA FROM [KONTRAHENT] WHERE [ADRES_EMAIL] = {0}", new object[1] { (object)k.Adres.Email })).ToList<decimal>().FirstOrDefault<decimal>();
        }

        private static int? PobierzTypDokumentuHandlowego(int firmaID)
        {
            return new int?((int)((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(string.Format("SELECT [ID_TYPU] FROM [TYP_DOKUMENTU_HANDLOWEGO] WHERE ID_FIRMY = {0} AND SYGNATURA = 'FV'", (object)firmaID), new object[0])).ToList<decimal>().FirstOrDefault<decimal>());
        }

        private static int? PobierzTypDokumentuMagazynowego(int firmaID)
        {
            return new int?((int)((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(string.Format("SELECT [ID_TYPU] FROM [TYP_DOKUMENTU_MAGAZYNOWEGO] WHERE ID_FIRMY = {0} AND SYGNATURA = 'SU'", (object)firmaID), new object[0])).ToList<decimal>().FirstOrDefault<decimal>());
        }

        private static void DodajFakture(ZamowienieGlobal o)
        {
            int firmaId = WfMagLib.GetFirmaID();
            int num1 = 0;
            int num2 = 0;
            decimal num3 = 0M;
            SqlCommand sqlCommand = (SqlCommand)null;
            try
            {
                Log.Tip("Pobieranie nr dokumentu handlowego", true, false);
                int? typDokumentuHandlowego = WfMagLib.PobierzTypDokumentuHandlowego(firmaId);
                Log.Tip("Pobieranie nr dokumentu magazynowego", true, false);
                int? magazynowego = WfMagLib.PobierzTypDokumentuMagazynowego(firmaId);
                // Both lookups return 0 rather than null when the signature is missing, because
                // FirstOrDefault on decimal gives 0 and is wrapped in a non-null int?. These
                // checks therefore never fire.
                if (!typDokumentuHandlowego.HasValue)
                    throw new Exception("Nie udało się pobrać id dokumentu handlowego!");
                if (!magazynowego.HasValue)
                    throw new Exception("Nie udało się pobrać id dokumentu magazynowego!");
                Log.Tip("Otwieranie połączenia z bazą danych", true, false);
                WfMagLib.dbsql.Open();
                Log.Tip("Pobieranie id klienta", true, false);
                int idKlienta = WfMagLib.PobierzIDKlienta(o.Klient, firmaId);
                Log.Tip("Pobieranie id płatnika", true, false);
                int idPlatnika = WfMagLib.PobierzIDPlatnika(o.Klient);
                Log.Tip("Pobieranie ID magazynu", true, false);
                string s = ((IEnumerable<string>)Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego).FirstOrDefault<string>();
                if (string.IsNullOrEmpty(s))
                    throw new Exception("Musisz wybrać magazyn w opcjach odczytu danych w zakładce WfMag!");
                // The warehouse ID comes from the first configured warehouse symbol and must parse
                // as a decimal.
                num3 = decimal.Parse(s);
                int int32 = WfMagLib.GetDateInt(System.DateTime.Now.Date, WfMagLib.GetDateBaseString());
                decimal documentCreator = WfMagLib.GetDocumentCreator(WfMagLib.dbsql);
                int num4 = 0;
                string taxCalculation = Konfiguracja.Instancja.ObliczanieCenyWg;
                sqlCommand = new SqlCommand("JL_DodajParagonServer_Pre", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_sesji", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_mag", (object)num3);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kontrahenta", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)typDokumentuHandlowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@miejsce", (object)Konfiguracja.Instancja.MiejsceWystawieniaDokumentu);
                SqlParameter sqlParameter1 = new SqlParameter();
                sqlParameter1.ParameterName = "@id_dok_handl";
                sqlParameter1.Value = (object)null;
                sqlParameter1.Direction = ParameterDirection.Output;
                sqlParameter1.DbType = DbType.Int32;
                SqlParameter sqlParameter2 = sqlParameter1;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter2);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@trybrejestracji", (object)num4);
                ((SqlCommand)sqlCommand).ExecuteScalar();
                // The commercial document ID is taken from the output parameter, not from
                // ExecuteScalar's result. From here on, a failure deletes the DOKUMENT_HANDLOWY
                // row.
                num1 = (int)sqlParameter1.Value;
                ((SqlCommand)sqlCommand).Dispose();
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dokument", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_zasobu", (object)num3);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)magazynowego.Value);
                SqlParameter sqlParameter3 = new SqlParameter();
                sqlParameter3.ParameterName = "@format_num";
                sqlParameter3.Value = (object)null;
                sqlParameter3.Direction = ParameterDirection.Output;
                sqlParameter3.DbType = DbType.String;
                sqlParameter3.Size = 50;
                SqlParameter sqlParameter4 = sqlParameter3;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter4);
                SqlParameter sqlParameter5 = new SqlParameter();
                sqlParameter5.ParameterName = "@okresnumeracji";
                sqlParameter5.Value = (object)null;
                sqlParameter5.Direction = ParameterDirection.Output;
                sqlParameter5.DbType = DbType.Int16;
                SqlParameter sqlParameter6 = sqlParameter5;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter6);
                SqlParameter sqlParameter7 = new SqlParameter();
                sqlParameter7.ParameterName = "@parametr1 ";
                sqlParameter7.Value = (object)null;
                sqlParameter7.Direction = ParameterDirection.Output;
                sqlParameter7.DbType = DbType.Int16;
                SqlParameter sqlParameter8 = sqlParameter7;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter8);
                SqlParameter sqlParameter9 = new SqlParameter();
                sqlParameter9.ParameterName = "@parametr2 ";
                sqlParameter9.Value = (object)null;
                sqlParameter9.Direction = ParameterDirection.Output;
                sqlParameter9.DbType = DbType.Int16;
                SqlParameter sqlParameter10 = sqlParameter9;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter10);
                ((SqlCommand)sqlCommand).ExecuteScalar();
                ((SqlCommand)sqlCommand).Dispose();
                sqlCommand = new SqlCommand("AP_DodajWTleDokMag_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_handl", (object)num1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_mag", (object)num3);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)magazynowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kontr", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przychod", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rozchod", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj", (object)"WZ");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wycena", (object)'S');
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@brutto_netto", (object)taxCalculation);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_uzy", (object)documentCreator);
                SqlParameter sqlParameter11 = new SqlParameter();
                sqlParameter11.ParameterName = "@Id_dokumentu ";
                sqlParameter11.Value = (object)null;
                sqlParameter11.Direction = ParameterDirection.Output;
                sqlParameter11.DbType = DbType.Int32;
                SqlParameter sqlParameter12 = sqlParameter11;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter12);
                ((SqlCommand)sqlCommand).ExecuteScalar();
                ((SqlCommand)sqlCommand).Dispose();
                // The warehouse document ID enables the second cleanup delete in the catch below.
                num2 = (int)sqlParameter11.Value;
                int num5 = 0;
                decimal num6 = 0M;
                decimal num7 = 0M;
                foreach (Towar towar in o.Towary)
                {
                    int productID = 0;
                    try
                    {
                        productID = WfMagLib.PobierzIDProduktu(towar.Symbol, (int)num3);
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
                    string productType = WfMagLib.PobierzRodzajProduktu(towar.Symbol, (int)num3);
                    string vatCode = WfMagLib.GetVatCode(productID, WfMagLib.dbsql);
                    int discountSymbol = 0;
                    sqlCommand = new SqlCommand("JL_ZatwierdzPozycje_Server", WfMagLib.dbsql);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandTimeout = 1200;
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_mag", sqlParameter11.Value);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_handl", (object)num1);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_art", (object)productID);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj_poz", (object)'R');
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj_art", (object)productType[0]);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@jednostka", (object)towar.JednostkaMiary);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przelicznik", (object)1);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@ilosc", (object)towar.Ilosc);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@kodVat", (object)vatCode);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@cena_netto", (object)towar.CenaNetto);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@cena_brutto", (object)towar.CenaBrutto);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@cena_netto_wal", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@cena_brutto_wal", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rabat", (object)WfMagLib.CalculateDiscount(towar.CenaNetto, towar.CenaNetto, out discountSymbol));
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@znak", (object)discountSymbol);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rabat2", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@znak2", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@fifo_lifo", (object)"FIFO");
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@ostrzegaj_stan_zero", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data", (object)int32);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wycena", (object)'S');
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@op_wydano", (object)(productType[0] == 'O' ? 0M : towar.Ilosc));
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@op_przyjeto", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@pozycja_drs", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@nr_paczki", (object)"");
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@Oblicz_wartosc_pozycji", (object)1);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@tryb_rejestracji", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_poz_dostawy", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@tryb_cichy", (object)0);
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@zn_ceny", (object)'m');
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@czb_marza", (object)0);
                    SqlParameter sqlParameter13 = new SqlParameter();
                    sqlParameter13.ParameterName = "@wartosc_pozycji_netto";
                    sqlParameter13.Value = (object)null;
                    sqlParameter13.Direction = ParameterDirection.Output;
                    sqlParameter13.DbType = DbType.Decimal;
                    sqlParameter13.Scale = (byte)2;
                    SqlParameter sqlParameter14 = sqlParameter13;
                    ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter14);
                    SqlParameter sqlParameter15 = new SqlParameter();
                    sqlParameter15.ParameterName = "@wartosc_pozycji_brutto";
                    sqlParameter15.Value = (object)null;
                    sqlParameter15.Direction = ParameterDirection.Output;
                    sqlParameter15.DbType = DbType.Decimal;
                    sqlParameter15.Scale = (byte)2;
                    SqlParameter sqlParameter16 = sqlParameter15;
                    ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter16);
                    SqlParameter sqlParameter17 = new SqlParameter();
                    sqlParameter17.ParameterName = "@r_id_poz_dok ";
                    sqlParameter17.Value = (object)null;
                    sqlParameter17.Direction = ParameterDirection.Output;
                    sqlParameter17.DbType = DbType.Decimal;
                    SqlParameter sqlParameter18 = sqlParameter17;
                    ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter18);
                    SqlParameter sqlParameter19 = new SqlParameter();
                    sqlParameter19.ParameterName = "@err_cichy ";
                    sqlParameter19.Value = (object)null;
                    sqlParameter19.Direction = ParameterDirection.Output;
                    sqlParameter19.DbType = DbType.Int16;
                    SqlParameter sqlParameter20 = sqlParameter19;
                    ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter20);
                    ((SqlCommand)sqlCommand).ExecuteNonQuery();
                    // Lines whose VAT code contains "ZW" get an exemption code and description
                    // attached. This is keyed on the position ID returned by the procedure.
                    if (vatCode.Contains("ZW"))
                    {
                        string opis_zwolnienia = "art. 43 ust. 1 pkt 19a ustawy o podatku od towarów i usług";
                        sqlCommand = new SqlCommand("AP_JPK_AktualizujPozycje", WfMagLib.dbsql);
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.CommandTimeout = 1200;
                        ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_poz_dok_mag", sqlParameter17.Value);
                        ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data_do_uzytku", (object)0);
                        ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przebieg", (object)0);
                        ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@kod_zwolnienia", (object)1);
                        ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@opis_zwolnienia", (object)opis_zwolnienia);
                        ((SqlCommand)sqlCommand).ExecuteNonQuery();
                    }
                    // Every saved line adds its gross output to num6. This includes delivery lines
                    // and lines of article type 'O'.
                    num6 += (decimal)sqlParameter16.Value;
                    if (taxCalculation == "Brutto")
                    {
                        if (towar.Dostawa)
                        {
                            num7 += towar.CenaNetto;
                        }
                        else
                        {
                            // In Brutto mode the net amount is derived from the line's gross value
                            // and the shop's VAT rate. Example: gross 123.00 at StawkaVAT 23 gives
                            // 123 / 1.23 = 100.00. A delivery line adds the shop's net price
                            // directly instead.
                            decimal num8 = (decimal)sqlParameter16.Value / (1M + towar.StawkaVAT / 100M);
                            num7 += num8;
                        }
                    }
                    else
                        num7 += (decimal)sqlParameter14.Value;
                    ++num5;
                }
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dokument", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)magazynowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_zasobu", (object)num3);
                SqlParameter sqlParameter21 = new SqlParameter();
                sqlParameter21.ParameterName = "@format_num";
                sqlParameter21.Value = (object)null;
                sqlParameter21.Direction = ParameterDirection.Output;
                sqlParameter21.DbType = DbType.String;
                sqlParameter21.Size = 50;
                SqlParameter sqlParameter22 = sqlParameter21;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter22);
                SqlParameter sqlParameter23 = new SqlParameter();
                sqlParameter23.ParameterName = "@okresnumeracji";
                sqlParameter23.Value = (object)null;
                sqlParameter23.Direction = ParameterDirection.Output;
                sqlParameter23.DbType = DbType.Int16;
                SqlParameter sqlParameter24 = sqlParameter23;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter24);
                SqlParameter sqlParameter25 = new SqlParameter();
                sqlParameter25.ParameterName = "@Parametr1";
                sqlParameter25.Value = (object)null;
                sqlParameter25.Direction = ParameterDirection.Output;
                sqlParameter25.DbType = DbType.Int16;
                SqlParameter sqlParameter26 = sqlParameter25;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter26);
                SqlParameter sqlParameter27 = new SqlParameter();
                sqlParameter27.ParameterName = "@Parametr2";
                sqlParameter27.Value = (object)null;
                sqlParameter27.Direction = ParameterDirection.Output;
                sqlParameter27.DbType = DbType.Int16;
                SqlParameter sqlParameter28 = sqlParameter27;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter28);
                ((SqlCommand)sqlCommand).ExecuteNonQuery();
                ((SqlCommand)sqlCommand).Dispose();
                string numberFormat = "";
                numberFormat = sqlParameter21.Value.ToString();
                sqlCommand = new SqlCommand("JL_ZatwierdzDokumentMagazynowy", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_mag", sqlParameter11.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)magazynowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj_dok", (object)"SU");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kontr", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_mag_doc", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przychod", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rozchod", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@suma_netto", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@suma_brutto", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_handl", sqlParameter1.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@numer", (object)"<auto>");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_format", (object)numberFormat);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_okresnumeracji", sqlParameter23.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_auto", sqlParameter25.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_niezalezny", sqlParameter27.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_mag", (object)num3);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@brutto_netto", (object)taxCalculation);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dh_suma_netto", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dh_suma_brutto", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przeliczaj_ceny", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dodaj_ceny_MM", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@aktualizuj_ceny_sprz_MM", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kasy", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wplata_biezaca", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@zaliczka", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_uzytkownika", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_pracownika", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@uwagi", (object)Helpers.Instancja.ParserUwagDoZamowienia(o, true));
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@ro_id", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@ro_forma", (object)"");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@ro_termin", (object)0);
                ((SqlCommand)sqlCommand).ExecuteNonQuery();
                ((SqlCommand)sqlCommand).Dispose();
                sqlCommand = new SqlCommand("JL_SumujDokumentMagazynowy_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_mag", (object)(int)sqlParameter11.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj_dok", (object)"SU");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@brutto_netto", (object)taxCalculation);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@nr_filtra", (object)1);
                SqlParameter sqlParameter29 = new SqlParameter();
                sqlParameter29.ParameterName = "@suma_netto";
                sqlParameter29.Value = (object)null;
                sqlParameter29.Direction = ParameterDirection.Output;
                sqlParameter29.Scale = (byte)2;
                sqlParameter29.DbType = DbType.Decimal;
                SqlParameter sqlParameter30 = sqlParameter29;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter30);
                SqlParameter sqlParameter31 = new SqlParameter();
                sqlParameter31.ParameterName = "@suma_brutto";
                sqlParameter31.Value = (object)null;
                sqlParameter31.Direction = ParameterDirection.Output;
                sqlParameter31.DbType = DbType.Decimal;
                sqlParameter31.Scale = (byte)2;
                SqlParameter sqlParameter32 = sqlParameter31;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter32);
                ((SqlCommand)sqlCommand).ExecuteNonQuery();
                ((SqlCommand)sqlCommand).Dispose();
                try
                {
                    // The invoice is rejected when no position was saved, or when the only saved
                    // position is the single delivery line. Example: an order with one product
                    // whose symbol is missing and one delivery line leaves num5 = 1 and one
                    // Dostawa item, so it throws. Casting the net sum output to decimal also
                    // throws when the procedure returns no value. Both cases are turned into the
                    // same "no positions" message by the catch below, and the outer catch then
                    // deletes both documents.
                    if (((IEnumerable<Towar>)((IEnumerable<Towar>)o.Towary).Where<Towar>((Func<Towar, bool>)(a => a.Dostawa))).Count<Towar>() == 1 && num5 == 1 || num5 == 0)
                        throw new Exception();
                    decimal num8 = (decimal)sqlParameter30.Value;
                }
                catch
                {
                    throw new Exception("Na fakturze nie ma żadnej pozycji! Zapis dokumentu będzie przerwany.");
                }
                sqlCommand = new SqlCommand("JL_PobierzFormatNumeracji_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dokument", (object)4);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)typDokumentuHandlowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_zasobu", (object)num3);
                SqlParameter sqlParameter33 = new SqlParameter();
                sqlParameter33.ParameterName = "@format_num";
                sqlParameter33.Value = (object)null;
                sqlParameter33.Direction = ParameterDirection.Output;
                sqlParameter33.DbType = DbType.String;
                sqlParameter33.Size = 50;
                SqlParameter sqlParameter34 = sqlParameter33;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter34);
                SqlParameter sqlParameter35 = new SqlParameter();
                sqlParameter35.ParameterName = "@okresnumeracji";
                sqlParameter35.Value = (object)null;
                sqlParameter35.Direction = ParameterDirection.Output;
                sqlParameter35.DbType = DbType.Int16;
                SqlParameter sqlParameter36 = sqlParameter35;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter36);
                SqlParameter sqlParameter37 = new SqlParameter();
                sqlParameter37.ParameterName = "@Parametr1";
                sqlParameter37.Value = (object)null;
                sqlParameter37.Direction = ParameterDirection.Output;
                sqlParameter37.DbType = DbType.Int16;
                SqlParameter sqlParameter38 = sqlParameter37;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter38);
                SqlParameter sqlParameter39 = new SqlParameter();
                sqlParameter39.ParameterName = "@Parametr2";
                sqlParameter39.Value = (object)null;
                sqlParameter39.Direction = ParameterDirection.Output;
                sqlParameter39.DbType = DbType.Int16;
                SqlParameter sqlParameter40 = sqlParameter39;
                ((SqlParameterCollection)sqlCommand.Parameters).Add(sqlParameter40);
                ((SqlCommand)sqlCommand).ExecuteNonQuery();
                ((SqlCommand)sqlCommand).Dispose();
                numberFormat = sqlParameter33.Value.ToString();
                sqlCommand = new SqlCommand("JL_ZatwierdzDokumentHandlowy_Server", WfMagLib.dbsql);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 1200;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_handl", sqlParameter1.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_typu", (object)typDokumentuHandlowego.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@numer", (object)"<auto>");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_format", (object)numberFormat);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_okresnumeracji", sqlParameter35.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_auto", sqlParameter37.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@num_niezalezna", sqlParameter39.Value);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_firmy", (object)firmaId);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_mag", (object)num3);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@forma_platnosci", (object)Helpers.Instancja.PobierzPlatnoscDoZamowienia(o, true));
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@miejsce", (object)Konfiguracja.Instancja.MiejsceWystawieniaDokumentu);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data_wplywu", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data_wystawienia", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data_sprzedazy", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kontrahenta", (object)idKlienta);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_platnika", (object)idPlatnika);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@odebral", (object)"");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@uwagi", (object)Helpers.Instancja.ParserUwagDoZamowienia(o, true));
                int invoiceDiscountSymbol = 0;
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rabat", (object)WfMagLib.CalculateDiscount((decimal)sqlParameter30.Value, (decimal)sqlParameter30.Value, out invoiceDiscountSymbol));
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@znak", (object)invoiceDiscountSymbol);
                // The payment term falls back to the issue date when the shop gave no date, or
                // gave DateTime.MinValue or MaxValue.
                DateTime? paymentDate = o.DataPlatnosci;
                if (paymentDate.HasValue && paymentDate.Value > DateTime.MinValue && paymentDate.Value < DateTime.MaxValue)
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@termin_plat", (object)WfMagLib.GetDateInt(paymentDate.Value, WfMagLib.GetDateBaseString()));
                else
                    ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@termin_plat", (object)int32);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@zaliczka", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wplata_biezaca", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wplata_biezaca_wal", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wartosc_netto", (object)-Math.Round(num7 - 0.005M, 2, MidpointRounding.AwayFromZero));
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@znak_wn", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wartosc_brutto", (object)(taxCalculation == "Brutto" ? -num6 : (decimal)sqlParameter32.Value));
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@dok_wal", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@sym_wal", (object)"");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przelicznik_wal", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@data_kursu_wal", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wartosc_netto_wal", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@wartosc_brutto_wal", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@rodzaj_dok", (object)'S');
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@brutto_netto", (object)taxCalculation);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@fifo_lifo", (object)"FIFO");
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@przeliczaj_ceny", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_dok_korygowanego ", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@fiskalny_ok ", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_kasy ", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_uzytkownika", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_pracownika", (object)documentCreator);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@tryb_rejestracji", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_rachunku", (object)0);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@potwierdzony_ue", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@trojstronny_ue", (object)1);
                ((SqlParameterCollection)sqlCommand.Parameters).AddWithValue("@id_fzal_org", (object)0);
                ((SqlCommand)sqlCommand).ExecuteNonQuery();
                ((SqlCommand)sqlCommand).Dispose();
                // num1 is the commercial document ID, so the stored number is read from
                // DOKUMENT_HANDLOWY.
                WfMagLib.DodajNumerDokumentuDoZamowienia(o, num1, WfMagLib.RodzajDokumentu.Faktura);
            }
            catch (Exception ex)
            {
                // The delete placeholders follow WykonajSQL's argument order: {0} is the ID, {1}
                // is the firm and {2} is the warehouse. The warehouse delete does not filter by
                // firm.
                if (num1 > 0)
                    WfMagLib.WykonajSQL(sqlCommand, num1, num3, "DELETE FROM [DOKUMENT_HANDLOWY] WHERE [ID_DOKUMENTU_HANDLOWEGO] = {0} AND [ID_MAGAZYNU] = {2} AND [ID_FIRMY] = {1}");
                if (num2 > 0)
                    WfMagLib.WykonajSQL(sqlCommand, num2, num3, "DELETE FROM [DOKUMENT_MAGAZYNOWY] WHERE [ID_DOK_MAGAZYNOWEGO] = {0} AND [ID_MAGAZYNU] = {2}");
                Log.Error(string.Format("Bład przy zamówieniu {0},{1}{2}", (object)o.Numer, (object)ex.Message, (object)ex.StackTrace));
                WfMagLib.dbsql.Close();
                throw ex;
            }
            finally
            {
                WfMagLib.dbsql.Close();
            }
        }

        private static void DodajNumerDokumentuDoZamowienia(ZamowienieGlobal o, int orderID, WfMagLib.RodzajDokumentu rodzaj)
        {
            string str = WfMagLib.PobierzNumerDokumentu(orderID, rodzaj);
            if (!string.IsNullOrEmpty(str))
            {
                o.NowyDokument = str;
                Log.Tip("Dokument został zapisany z numerem " + str);
            }
            else
                Log.Error("Numer zapisanego dokumentu jest pusty!");
        }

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
            return ((IEnumerable<string>)WfMagLib.WFdb.ExecuteQuery<string>(string.Format(query, (object)id), new object[0])).First<string>();
        }

        private static void WykonajSQL(
          SqlCommand cmd,
          int orderID,
          decimal magID,
          string zapytanie)
        {
            string str = "";
            try
            {
                // A failed delete is logged and swallowed, so the original exception is still
                // rethrown by the caller. The passed command is replaced, not reused.
                str = string.Format(zapytanie, (object)orderID, (object)WfMagLib.GetFirmaID(), (object)magID);
                cmd = new SqlCommand(str, WfMagLib.dbsql);
                ((SqlCommand)cmd).ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.Error("Wystąpił błąd przy usuwaniu tymczasowego dokumentu: " + ex.Message);
                if (!Konfiguracja.Instancja.Debug)
                    return;
                Log.Tip("Zapytanie: " + str);
            }
        }

        private static string PobierzRodzajProduktu(string p, int idMagazynu)
        {
            string str1 = Konfiguracja.Instancja.PoleSymbolTowaru;
            // The configured symbol field is put into the SQL as a column name. Only the symbol
            // value is a query parameter.
            string s = string.Format("SELECT RODZAJ FROM ARTYKUL WHERE {0} = {{0}} AND [ID_MAGAZYNU] = {1}", (object)str1, (object)idMagazynu);
            List<string> list = ((IEnumerable<string>)WfMagLib.WFdb.ExecuteQuery<string>(s, new object[1] { (object)p })).ToList<string>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono produktu z polem {0} i wartością {1}", (object)str1, (object)p));
            return ((IEnumerable<string>)list).FirstOrDefault<string>();
        }

        private static decimal DomyslnaGrupaCenowa(int idfirmy)
        {
            // The default price group must exist. Without it, creating a customer fails.
            string s = string.Format("SELECT [ID_GRUPY] FROM [GRUPA_KONTRAHENTA] WHERE [DOMYSLNA] = 1 AND [ID_FIRMY]=" + (object)idfirmy);
            List<decimal> list = ((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[0])).ToList<decimal>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono domyślnej grupy cenowej dla klienta"));
            return ((IEnumerable<decimal>)list).FirstOrDefault<decimal>();
        }

        private static decimal? DomyslnaKlasyfikacja(int idfirmy)
        {
            string s = string.Format("SELECT [ID_KLASYFIKACJI] FROM [KLASYFIKACJA_KONTRAHENTA] WHERE [DOMYSLNA] = 1 AND [ID_FIRMY]=" + (object)idfirmy);
            List<decimal> list = ((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[0])).ToList<decimal>();
            return list != null && list.Count != 0 ? new decimal?(((IEnumerable<decimal>)list).FirstOrDefault<decimal>()) : new decimal?();
        }

        public static int PobierzIDProduktu(string p, int idMagazynu)
        {
            string str1 = Konfiguracja.Instancja.PoleSymbolTowaru;
            string s = string.Format("SELECT ID_ARTYKULU FROM ARTYKUL WHERE {0} = {{0}} AND [ID_MAGAZYNU] = {1}", (object)str1, (object)idMagazynu);
            List<decimal> list = ((IEnumerable<decimal>)WfMagLib.WFdb.ExecuteQuery<decimal>(s, new object[1] { (object)p })).ToList<decimal>();
            if (list == null || list.Count == 0)
                throw new Exception(string.Format("Nie znaleziono produktu z polem {0} i wartością {1}", (object)str1, (object)p));
            // When several articles share the symbol in the warehouse, the first one returned
            // wins.
            return (int)((IEnumerable<decimal>)list).FirstOrDefault<decimal>();
        }

        public enum RodzajDokumentu
        {
            Faktura,
            Zamowienie,
        }
    }
}
