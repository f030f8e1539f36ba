/*
 * Reads product data from the accounting database and turns it into lookups and export lists. It
 * uses SubDB for raw SQL and entity queries, and SubDBOrm (OrmLite) to map the main product query.
 * Ids can be found by symbol, barcode or supplier symbol, and delivery services are found by
 * symbol. Display names of custom fields, parameters and features are mapped to their columns.
 * GetProducts builds its SQL from Konfiguracja.Instancja settings and stores the result in the
 * shared _towary field. It then adds per-warehouse stock and photo ids to each product. PolaTowaru
 * caches the custom-field list in _pola, and the field-name lookups below read that cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using System.Collections;
using ServiceStack.OrmLite;
using System.Data;

namespace SubiektProvider
{
    public partial class SubiektLib : IDisposable
    {
        /// <summary>
        /// Returns 0 when no row matches or when the query throws. A null symbol is searched as an
        /// empty string. When kod is set, the first row matching either the symbol or the barcode
        /// wins. For example, symbol "A1" with kod "123" can return a product that only has barcode
        /// 123.
        /// </summary>
        public int PobierzIDTowaruPoSymboluLubKodzieKreskowym(string symbol, string kod)
        {
            int id = 0;
            try
            {
                id = string.IsNullOrEmpty(kod)
                    ? this.SubDB.ExecuteQuery<int>("select tw_Id from tw__Towar where tw_Symbol = {0}", symbol ?? "").FirstOrDefault()
                    : this.SubDB.ExecuteQuery<int>("select tw_Id from tw__Towar where tw_Symbol = {0} OR tw_PodstKodKresk = {1}", symbol ?? "", kod).FirstOrDefault();
            }
            catch (Exception ex)
            {

            }
            return id;
        }

        /// <summary>
        /// FirstOrDefault over int gives 0 when no row matches, so callers get 0 for "not found".
        /// Null comes back only when the query throws.
        /// </summary>
        public int? PobierzIDTowaruPoKodzie(string kod)
        {
            int? id = null;
            try
            {
                id = this.SubDB.ExecuteQuery<int>("select tw_Id from tw__Towar where tw_PodstKodKresk = {0}", kod ?? "").FirstOrDefault();
            }
            catch (Exception ex)
            {

            }
            return id;
        }

        /// <summary>
        /// Same result rules as the barcode lookup: 0 when nothing matches, null only on an
        /// exception.
        /// </summary>
        public int? PobierzIDTowaruPoSymboluDostawcy(string symbol)
        {
            int? id = null;
            try
            {
                id = this.SubDB.ExecuteQuery<int>("select tw_Id from tw__Towar where tw_DostSymbol = {0}", symbol ?? "").FirstOrDefault();
            }
            catch (Exception ex)
            {

            }
            return id;
        }

        /// <summary>
        /// Maps delivery-service name to symbol for products with tw_Rodzaj 2. The configured
        /// prefix is matched anywhere in the symbol, not only at its start. ToDictionary throws if
        /// two matching services share a name.
        /// </summary>
        public IDictionary<string, string> PobierzDostawy()
        {
            var dostawy = new Dictionary<string, string>(10);
            var prefix = Konfiguracja.Instancja.SymbolUslugiTransportowej;
            if (string.IsNullOrEmpty(prefix))
            {
                Log.Error("Prefix symbolu dostawy jest pusty, bez niego nie można odszukać wybranych usług dostawy.");
                return dostawy;
            }
            var transporty = this.SubDB.tw__Towars.Where(a => a.tw_Rodzaj == 2 && a.tw_Symbol.Contains(prefix)).ToList();
            return transporty.ToDictionary((a) => a.tw_Nazwa, (a) => a.tw_Symbol);
        }

        /// <summary>
        /// Unlike PobierzDostawy, this needs an exact symbol match and ignores the configured
        /// prefix.
        /// </summary>
        public bool CzyistniejeDostawa(string symbol)
        {
            var transporty = SubDB.tw__Towars.Where(a => a.tw_Rodzaj == 2 && a.tw_Symbol == symbol).ToList();
            return transporty.Count > 0;
        }

        /// <summary>
        /// Fixed one-entry option map of label to code.
        /// </summary>
        public Dictionary<string, string> PolaStanow()
        {
            return new Dictionary<string, string>(3) { { "Pole stanu", "0" } };
        }

        /// <summary>
        /// Fixed option map of check method label to code: symbol "0", supplier symbol "1", barcode
        /// "2".
        /// </summary>
        public Dictionary<string, string> SprawdzanieTowarow()
        {
            return new Dictionary<string, string>(3) { { "Symbol", "0" }, { "Symbol dostawcy", "1" }, { "Kod kreskowy", "2" } };
        }

        /// <summary>
        /// Builds a display-name to column map from four sources in order: custom fields (object
        /// type -14), product parameters, "name:value" features, then "name_value" features. An
        /// exception in any stage is logged, and the entries gathered so far are returned.
        /// </summary>
        internal IDictionary<string, string> Pola()
        {
            var pola = new Dictionary<string, string>(100);
            try
            {
                var wlasnePola = SubDB.pw_Poles.Where(a => a.pwp_TypObiektu == -14).ToList();
                foreach (var pole in wlasnePola)
                {
                    // A repeated custom field name makes Add throw here, so only that entry is
                    // dropped and the first one kept.
                    try
                    {
                        pola.Add(pole.pwp_Nazwa, pole.pwp_Pole);
                    }
                    catch
                    {

                    }
                }
                // Each non-empty parameter label maps to its column tw_Pole1 to tw_Pole8. A label
                // already in the map makes Add throw to the outer catch, which ends the whole
                // collection early.
                var parametry = SubDB.tw_Parametrs;
                foreach (var parametr in parametry)
                {
                    if (parametr.twp_Nazwa1 != "")
                        pola.Add(parametr.twp_Nazwa1, "tw_Pole1");

                    if (parametr.twp_Nazwa2 != "")
                        pola.Add(parametr.twp_Nazwa2, "tw_Pole2");

                    if (parametr.twp_Nazwa3 != "")
                        pola.Add(parametr.twp_Nazwa3, "tw_Pole3");

                    if (parametr.twp_Nazwa4 != "")
                        pola.Add(parametr.twp_Nazwa4, "tw_Pole4");

                    if (parametr.twp_Nazwa5 != "")
                        pola.Add(parametr.twp_Nazwa5, "tw_Pole5");

                    if (parametr.twp_Nazwa6 != "")
                        pola.Add(parametr.twp_Nazwa6, "tw_Pole6");

                    if (parametr.twp_Nazwa7 != "")
                        pola.Add(parametr.twp_Nazwa7, "tw_Pole7");

                    if (parametr.twp_Nazwa8 != "")
                        pola.Add(parametr.twp_Nazwa8, "tw_Pole8");
                }

                // Key is the text before the first colon, value is the text after it. For example,
                // "Kolor:czerwony" gives "Kolor" -> "czerwony". Only the first feature with an
                // empty name is renamed to "Cecha bez nazwy :". Later empty names stay empty and
                // are skipped.
                var cechy1 = SubDB.sl_CechaTws.Where(a => a.ctw_Nazwa.Contains(":"));
                foreach (var cecha in cechy1.ToList())
                {
                    var uklad = cecha.ctw_Nazwa.Split(':');
                    if (string.IsNullOrEmpty(uklad[0]) & !pola.ContainsKey("Cecha bez nazwy :"))
                        uklad[0] = "Cecha bez nazwy :";
                    if (!pola.ContainsKey(uklad[0]) & !string.IsNullOrEmpty(uklad[0]))
                        pola.Add(uklad[0], uklad[1]);
                }
                
                // The same split on underscores, but an empty name is always renamed and then
                // skipped if that key exists. A name containing both signs passes through both
                // loops. For example, "A:b_c" adds "A" -> "b_c" first, then "A:b" -> "c".
                var cechy2 = SubDB.sl_CechaTws.Where(a => a.ctw_Nazwa.Contains("_"));
                foreach (var cecha in cechy2.ToList())
                {
                    var uklad = cecha.ctw_Nazwa.Split('_');
                    if (string.IsNullOrEmpty(uklad[0]))
                        uklad[0] = "Cecha bez nazwy _";
                    if (!pola.ContainsKey(uklad[0]))
                        pola.Add(uklad[0], uklad[1]);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Nie udało się pobrać pola lub cechy z powodu błędu: " + ex.Message, ex, true);
            }
            return pola;
        }

        internal List<ZamowienieGlobal> PobierzZrealizowaneZamowienia()
        {


            // Matches orders whose follow-up document was issued today: the date is sent as text
            // in the form "20240517", and DateDiff in days must
            // be 0. Status 1 and 2 are the fully and partly fulfilled states named in the log
            // line.
            var zamowienia = this.SubDB.ExecuteQuery<ZamowienieGlobal>("select dok_nrpelnyOryg as 'Numer', pow_NrPelny as 'NowyDokument', pow_DataWyst as 'DataRealizacji' from vwDok4ZamGrid \r\nwhere (statusreal = 1 or statusreal = 2) AND dok_Typ = 16 and DateDiff(dd, pow_DataWyst, '" + DateTime.Now.ToString("yyyyMMdd") + "')=0").ToList();
            // The rows map by their aliases onto ZamowienieGlobal's Numer, NowyDokument and
            // DataRealizacji. "Today" is taken from this machine's local clock.
            Log.Tip($"Znaleziono {zamowienia.Count} zamówień zrealizowanych lub częściowo zrealizowanych do zmiany statusu.");
            return zamowienia;
        }

        /// <summary>
        /// Each configured type appends an AND condition, so several types require all their flags
        /// at once. Unknown values are ignored. The result starts with a space, so an empty list
        /// inserts nothing meaningful at {7}.
        /// </summary>
        private string PobierzTypPozycji()
        {
            string filtrZrodlo = " ";

            foreach (string typDoEksportu in Konfiguracja.Instancja.TypEksportowanejPozycji)
            {
                switch (typDoEksportu)
                {
                    case ("1"):
                        filtrZrodlo += " AND towar.tw_SklepInternet = 1 ";
                        Log.Tip("Pobieranie pozycji SKLEP INTERNETOWY");
                        break;
                    case ("2"):
                        filtrZrodlo += " AND towar.tw_SerwisAukcyjny = 1 ";
                        Log.Tip("Pobieranie pozycji SERWIS AUKCYJNY");
                        break;
                    case ("3"):
                        filtrZrodlo += " AND towar.tw_SprzedazMobilna = 1 ";
                        Log.Tip("Pobieranie pozycji SPRZEDAŻ MOBILNA");
                        break;
                }
            }
            return filtrZrodlo;
        }

        /// <summary>
        /// Builds the export SQL and runs it once through SubDB as a check. It then reads the rows
        /// through OrmLite into _towary. Warehouse breakdowns are added when several warehouses are
        /// configured, and photo ids are always added. The method throws when nothing was found.
        /// </summary>
        public List<Towar> GetProducts()
        {
            // Name mode 1 or 2 uses the description or notes only when they are longer than 2
            // characters. Stock clamps each warehouse's free amount at 0 before summing. For
            // example, 5 stock with 2 reserved plus 1 stock with 4 reserved gives 3, not 0. The
            // inner join on the VAT rate drops products without a matching rate.
            var queryString = @"SELECT tw_Id as ID,
tw_Symbol as Symbol,
NazwaTowaru = CASE {4} 
WHEN 0 THEN towar.tw_Nazwa
WHEN 1 THEN 
CASE WHEN len(towar.tw_Opis) > 2 THEN towar.tw_Opis ELSE towar.tw_Nazwa END
WHEN 2 THEN 
CASE WHEN len(towar.tw_Uwagi) > 2 THEN towar.tw_Uwagi ELSE towar.tw_Nazwa END
WHEN 3 THEN towar.tw_Nazwa
END,
ISNULL(towar.tw_CzasDostawy, 0) as DostepnoscTowaru,
CenaNetto = tc_CenaNetto{0},
CenaBrutto = tc_CenaBrutto{0},
{5}
StanDostepnyTowaru =  (select SUM(case when st_Stan - st_StanRez < 0 THEN 0 ELSE (st_Stan - st_StanRez)  END) from tw_Stan WHERE ({2}) AND st_TowId = tw_id),
ISNULL(grupa.grt_Nazwa,'') as NazwaGrupy,
ISNULL(vat.vat_Stawka,0) as StawkaVAT,
Opis = case {1}
WHEN 0 THEN ISNULL(towar.tw_Opis, '')
WHEN 1 THEN ISNULL(towar.tw_Uwagi,'')
WHEN 2 THEN ISNULL(towar.tw_Charakter,'')
END,
{6}
ISNULL (tw_Masa, 0)as Masa,
tw_DostSymbol as SymbolUDostawcy,
tw_JednMiary as JednostkaMiary,
ISNULL(klient.adr_NazwaPelna, '') as ProducentNazwa,
ISNULL(klient.kh_WWW, '') as ProducentWWW,
ISNULL(klient.kh_Id, 0) as ProducentID,
tw_PodstKodKresk as PodstawowyKodKreskowy,
tw_Pole1 as Pole1,
tw_Pole2 as Pole2,
tw_Pole3 as Pole3,
tw_Pole4 as Pole4,
tw_Pole5 as Pole5,
tw_Pole6 as Pole6,
tw_Pole7 as Pole7,
tw_Pole8 as Pole8,
LiczbaZdjec = (SELECT count(zd_Id) FROM tw_ZdjecieTw WHERE zd_IdTowar = tw_ID)
FROM tw__Towar towar
LEFT JOIN sl_GrupaTw grupa ON towar.tw_IdGrupa = grupa.grt_Id
JOIN sl_StawkaVAT vat ON towar.tw_IdVatSp = vat.vat_Id
LEFT OUTER JOIN kh__Kontrahent kontrahent ON towar.tw_IdProducenta = kontrahent.kh_Id
LEFT OUTER JOIN vwKlienci klient ON kontrahent.kh_Id = klient.kh_Id
LEFT OUTER JOIN tw_Cena cena ON towar.tw_Id = cena.tc_IdTowar
WHERE
(towar.tw_Rodzaj = 1 OR towar.tw_Rodzaj = 8)
AND towar.tw_Zablokowany = 0
{7}
AND cena.tc_CenaNetto{0} > 0 AND (klient.kh_Typ = 1 OR towar.tw_IdProducenta IS NULL)
{3}";

            string filtr = string.Empty;

            
            string filtrMagazynow = "";
            

            // Example: {"1", "", "3"} gives "st_MagId = 1 OR st_MagId = 3".
            string[] magazyny = Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego;
            // Builds "st_MagId = a OR st_MagId = b" from the configured ids, skipping empty
            // entries. The OR is only added before a non-empty entry that follows another one.
            for (int i = 0; i < magazyny.Length; i++)
            {
                if (filtrMagazynow != "" && magazyny[i] != "")
                    filtrMagazynow += " OR ";
                if (magazyny[i] != "")
                    filtrMagazynow += "st_MagId = " + magazyny[i];
            }

            // Promo columns are emitted only when a promo price level is configured. The trailing
            // comma is needed because {5} sits inside the select list before StanDostepnyTowaru.
            var poleCenaPromocyjna = "";
            if (Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep != "")
            {
                poleCenaPromocyjna = string.Format("CenaPromocyjnaNetto = tc_CenaNetto{0},CenaPromocyjnaBrutto = tc_CenaBrutto{0},", Konfiguracja.Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep);
            }
            // The extra description uses the same 0/1/2 source choice as Opis, with a trailing
            // comma for the same reason.
            var poleDodatkowy = string.Empty;
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.DodatkowePoleOpis))
            {
                poleDodatkowy = string.Format(@"DodatkowyOpis = case {0}
                    WHEN 0 THEN ISNULL(towar.tw_Opis, '')
                    WHEN 1 THEN ISNULL(towar.tw_Uwagi,'')
                    WHEN 2 THEN ISNULL(towar.tw_Charakter,'')
                    END,", Konfiguracja.Instancja.DodatkowePoleOpis);
            }
            var typPozycji = PobierzTypPozycji();

            // Placeholders: {0} price level suffix, {1} description source, {2} warehouse filter,
            // {3} filtr (empty here), {4} name source, {5} promo columns, {6} extra description,
            // {7} item-type filter. Line breaks are replaced so the SQL is one line.
            var query = string.Format(queryString,
                Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep.ToString(),
                Konfiguracja.Instancja.PoleOpisWSystemieKsiegowym.ToString(),
                filtrMagazynow,
                filtr,
                Konfiguracja.Instancja.NazwaTowarowNaSklep,
                poleCenaPromocyjna,
                poleDodatkowy,
                typPozycji).Replace("\r\n", " ");
            // If the composed SQL is invalid, this call throws before any OrmLite read. The
            // success tip is logged only after it passes.
            SubDB.ExecuteCommand(query);
            Log.Tip("Zapytanie testowe przeszło pomyślnie");
            // The connection is closed after the select. The rows live on in the _towary field,
            // which is also returned.
            using (IDbConnection db = SubDBOrm.OpenDbConnection())
            {
                _towary = db.Select<Towar>(query);
            }

            //Magazyny
            var queryMagazyny = @"SELECT tw_Id as ID,
mag.mag_Symbol as MAG,
Ilosc = case when stan.st_Stan - stan.st_StanRez < 0 THEN 0 ELSE stan.st_Stan - stan.st_StanRez END
FROM tw__Towar towar
LEFT OUTER JOIN tw_Cena cena ON towar.tw_Id = cena.tc_IdTowar
LEFT OUTER JOIN tw_Stan stan ON towar.tw_Id = stan.st_TowId
LEFT OUTER JOIN sl_Magazyn mag on stan.st_MagId = mag.mag_Id
WHERE ({1})
AND (towar.tw_Rodzaj = 1 OR towar.tw_Rodzaj = 8)
AND towar.tw_Zablokowany = 0
{2}
AND cena.tc_CenaNetto{0} > 0";

            // Length counts empty entries too, so {"1", ""} still takes this branch. With a single
            // entry, MagazynyStan is not assigned here.
            if (magazyny.Length > 1)
            {
                // Here {0} is the price level, {1} the warehouse filter and {2} the item-type
                // filter.
                queryMagazyny = string.Format(queryMagazyny, Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep.ToString(), filtrMagazynow, typPozycji).Replace("\r\n", " ");
                var listaMagazyny = SubDB.ExecuteQuery<SubiektTowaryMagazyny>(queryMagazyny).ToList();

                // Every product is compared with every stock row. A second row with the same
                // product and warehouse symbol would make Add throw.
                foreach (var towar in _towary)
                {
                    towar.MagazynyStan = new Dictionary<string, decimal>();
                    foreach (var magazynStan in listaMagazyny)
                    {
                        if (towar.ID == magazynStan.ID & towar.ID != null)
                            towar.MagazynyStan.Add(magazynStan.MAG, magazynStan.Ilosc);
                    }
                }
            }
            //zdjecia
            var queryZdjecia = @"SELECT TowarID = zd_IdTowar, ZdjecieID = zd_Id FROM tw_ZdjecieTw ORDER BY zd_IdTowar, zd_Glowne DESC";
            // Ordering by product and then main flag descending puts a product's main photo first
            // in its IDZdjec list. Products without photos get an empty list.
            var listaZdjec = SubDB.ExecuteQuery<ListaZdjec>(queryZdjecia).ToList();
            foreach (var towar in _towary)
            {
                towar.IDZdjec = new List<int>();
                foreach (var zdjec in listaZdjec)
                {
                    if (towar.ID == zdjec.TowarID & towar.ID != null)
                        towar.IDZdjec.Add(zdjec.ZdjecieID);
                }
            }
            Log.Tip("Pobranych indeksów towarowych do eksportu: " + _towary.Count);
            // The check runs after stock and photos are attached, so an empty result still costs
            // all three queries.
            if (_towary.Count == 0)
            {
                throw new Exception("Brak towarów do eksportu. Upewnij się, że towary mają zaznaczoną opcję 'Pozycja do sklepu internetowego'.");
            }
            return _towary;
        }

        //pobieranie ilości z magazynu
        internal Dictionary<int, int?> GetQuantities(int magId)
        {
            // Maps product id to available quantity in one warehouse, for unblocked products of
            // type 1 or 8. A missing Dostepne value becomes null. Any exception returns what was
            // collected so far, which may be only part of the warehouse.
            var quantitiesInWarehouses = new Dictionary<int, int?>();
            try
            {
                var query = this.SubDB.vwTowars
                .Where(w => w.st_MagId == magId
                       && w.tw_Zablokowany == false
                      && (w.tw_Rodzaj == 1 || w.tw_Rodzaj == 8)).Select(w => new { w.tw_Id, w.Dostepne });

                foreach (var item in query)
                {
                    var quantity = item.Dostepne.HasValue ? (int?)item.Dostepne.Value : null;
                    quantitiesInWarehouses.Add(item.tw_Id, quantity);
                }
            }
            catch
            {

            }
            return quantitiesInWarehouses;
        }

        /// <summary>
        /// These labels are the values PolaDodatkowe pairs with their property names.
        /// GetFieldNameStandardOrCustom searches them by label.
        /// </summary>
        public string SymbolTowaru  {get{ return "Symbol towaru"; }}
        public string DostepnoscTowaru { get { return "Dostępność towaru"; } }
        public string SymbolTowaruUDostawcy { get { return "Symbol towaru u dost."; } }
        public string PoleProducent { get { return "Pole producent"; } }
        public NameValueCollection PolaDodatkowe()
        {
            return new NameValueCollection() { 
                {"SymbolTowaru", SymbolTowaru},
                {"DostepnoscTowaru", DostepnoscTowaru},
                {"SymbolTowaruUDostawcy", SymbolTowaruUDostawcy},
                {"PoleProducent", PoleProducent},
            };
        }

        /// <summary>
        /// Matches either the display name or the column name and returns the first hit in the
        /// cached list, or null.
        /// </summary>
        public pw_Pole PobierzPoleWlasneTowaru(string nazwaPola)
        {
            return this.PolaTowaru.FirstOrDefault(a => a.pwp_Nazwa == nazwaPola || a.pwp_Pole == nazwaPola);
        }

        /// <summary>
        /// Loaded once per instance on first read and never refreshed, so fields added to the
        /// database later are not seen.
        /// </summary>
        public List<pw_Pole> PolaTowaru{
            get{
                if (this._pola == null)
                {
                   this._pola = this.SubDB.ExecuteQuery<pw_Pole>("SELECT * FROM  pw_Pole where pwp_TypObiektu=-14").ToList();
                }
                return this._pola;
            }
        }

        /// <summary>
        /// Returns the column of a custom field, or "" when the name matches none.
        /// </summary>
        public string GetFieldName(string fieldName)
        {
            var wynik = this.PobierzPoleWlasneTowaru(fieldName);
            if (wynik == null)
                return "";
            return wynik.pwp_Pole;
        }

        /// <summary>
        /// Resolves a name in three stages and adds to custom in place. A custom field adds
        /// (column, name). A parameter label adds (label, "twp_NazwaN"). An additional-field label
        /// adds (key, label). Unmatched non-null names add nothing. The exception is raised only
        /// when fieldName is null and no earlier stage returned.
        /// </summary>
        public void GetFieldNameStandardOrCustom(string fieldName, ref NameValueCollection custom)
        {
            var wynik = this.PobierzPoleWlasneTowaru(fieldName);
            if (wynik != null)
            {
                custom.Add(wynik.pwp_Pole, wynik.pwp_Nazwa);
                return;
            }

            var parametryTowaru = this.PobierzParametryTowaru();
            var nazwaPolaStandardowego = string.Empty;
            // Checks are not exclusive, so a label used in several slots ends with the
            // highest-numbered slot.
            if (fieldName == parametryTowaru.twp_Nazwa1)
                nazwaPolaStandardowego = "twp_Nazwa1";
            if (fieldName == parametryTowaru.twp_Nazwa2)
                nazwaPolaStandardowego = "twp_Nazwa2";
            if (fieldName == parametryTowaru.twp_Nazwa3)
                nazwaPolaStandardowego = "twp_Nazwa3";
            if (fieldName == parametryTowaru.twp_Nazwa4)
                nazwaPolaStandardowego = "twp_Nazwa4";
            if (fieldName == parametryTowaru.twp_Nazwa5)
                nazwaPolaStandardowego = "twp_Nazwa5";
            if (fieldName == parametryTowaru.twp_Nazwa6)
                nazwaPolaStandardowego = "twp_Nazwa6";
            if (fieldName == parametryTowaru.twp_Nazwa7)
                nazwaPolaStandardowego = "twp_Nazwa7";
            if (fieldName == parametryTowaru.twp_Nazwa8)
                nazwaPolaStandardowego = "twp_Nazwa8";
            if (nazwaPolaStandardowego != string.Empty)
            {
                custom.Add(fieldName, nazwaPolaStandardowego);
                return;
            }
            var pola = this.PolaDodatkowe();
            foreach (var key in pola.AllKeys)
            {
                // GetValues returns the entry's values and Contains needs an exact match. For
                // example, "Symbol towaru" adds ("SymbolTowaru", "Symbol towaru").
                if (pola.GetValues(key).Contains(fieldName))
                {
                    custom.Add(key, pola[key]);
                }
            }
            if (nazwaPolaStandardowego == string.Empty && fieldName == null)
            {
                throw new Exception("Brak pola wlasnego w Subiekcie - " + fieldName);
            }
        }
    }
}
