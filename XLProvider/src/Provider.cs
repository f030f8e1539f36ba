/*
 * Reads e-shop products from an XL accounting database and hands them to the synchronizer through
 * the IProviderKsiegowy interface. SaveFullXML and SaveMiniXML query the database over the shared
 * static XLLib.DB connection and fill the caller's DictionaryExt, keyed by product ID. The full
 * export also gathers each product's images and passes them to the disk and FTP helpers. Both
 * exports open XLLib.DB themselves and close it in finally, so the connection must be closed when
 * either is called. Most lookup methods pass their work to XLLib or return empty collections.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SynchronizatorECommerce2Ksiegowy;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Specialized;

namespace XLProvider
{
    /// <summary>
    /// Keeps only its name, version and image list in instance fields; all database work goes
    /// through the static XLLib, so instances share one connection.
    /// </summary>
    public class Provider : IProviderKsiegowy
    {
        #region Dane
        /// <summary>
        /// This name can be changed through Nazwa(string), while domyślnanazwa keeps the default
        /// for DomyślnaNazwa.
        /// </summary>
        private string nazwa = "XL";
        private string domyślnanazwa = "XL";
        private string _wersja = string.Empty;
        /// <summary>
        /// Image file list taken from the shop provider, used by the disk export and FTP upload for
        /// each product in SaveFullXML.
        /// </summary>
        private List<string> FTPzdjecia = new List<string>();  
        #endregion
        #region Pola projektu

        #region Generic

        /// <summary>
        /// Returning the name also records it as the active provider in the shared configuration,
        /// so this getter has a side effect.
        /// </summary>
        public string Nazwa()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return nazwa; 
        }

        /// <summary>
        /// Changes only this instance's field; the configuration picks up the new name on the next
        /// Nazwa() or export call.
        /// </summary>
        public void Nazwa(string nazwa) { this.nazwa = nazwa; }

        public string DomyślnaNazwa() { return domyślnanazwa; }

        public string Wersja() { return _wersja; }

        public void Wersja(string wersja) { _wersja = wersja; }

        /// <summary>
        /// Fills listaTowarow in four database steps: products (with groups merged),
        /// product-to-image links, the image bytes, then image export for each product with
        /// progress reporting. Each reader is closed before the next command runs on the same
        /// connection.
        /// </summary>
        public void SaveFullXML(ref DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // Reset on every call so images listed in an earlier run do not carry over when the
            // fetch below is skipped.
            FTPzdjecia = new List<string>();            
            // The shop's image list is fetched only when the shop does not import images itself
            // and database image export, a disk image folder or a disk file folder is configured.
            if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu()
            && (Konfiguracja.Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep
            || !string.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami)
            || !string.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZPlikami)))
            {
                FTPzdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
            }

            // Category ID to name map, used to turn each row's group number into NazwaGrupy.
            Dictionary<int, string> grupy = XLLib.Kategorie();
            if (Konfiguracja.Instancja.Debug)
            {
                Log.Tip("Pobranych kategorii: " + grupy.Count);
            }
            // Towary
            SqlDataReader reader = null;
            SqlCommand command = null;
            try
            {
                // SqlConnection.Open throws if the connection is already open, so nothing else may
                // be holding XLLib.DB open during the export.
                XLLib.DB.Open();
                // Returns one row per product and group link, for products flagged for the e-shop
                // and not archived, with the price at the chosen level and stock summed over the
                // configured warehouses. stan_min is the largest of the max, order and min
                // quantities, with NULL counted as 0; for example max 5, order 8 and min 3 give 8.
                var query = @"select Twr_GIDNumer, Twr_Jm, Twr_Kod, nazwa = Twr_Nazwa, nazwa_tlumaczenie = tlumaczenia.TLM_Tekst, Twr_Ean, Twr_WagaBrutto, Twr_StawkaPodSpr
,ceny.TwC_Wartosc,ilosc=isnull(ilosc,0),Kategoria=twg_gronumer, opis = opisy.TwO_Opis, opis_tlumaczenie = opisytlumaczenie.TwO_Opis, producent = producenci.[Knt_Nazwa1]
, jm1 = j1.twj_jmz, jmp1 = case when j1.twj_jmz is null then 0 else j1.twj_przeliczl / j1.twj_przeliczm end
, jm2 = j2.twj_jmz, jmp2 = case when j2.twj_jmz is null then 0 else j2.twj_przeliczl / j2.twj_przeliczm end
, jm3 = j3.twj_jmz, jmp3 = case when j3.twj_jmz is null then 0 else j3.twj_przeliczl / j3.twj_przeliczm end
, opk = 1 
, min = 0 
, stan_min = (case when isnull(twr_iloscmax,0) >= isnull(twr_ilosczam,0) then (case when isnull(twr_iloscmax,0) >= isnull(twr_iloscmin,0) then isnull(twr_iloscmax,0) else isnull(twr_iloscmin,0) end) else (case when isnull(twr_ilosczam,0) >= isnull(twr_iloscmin,0) then isnull(twr_ilosczam,0) else isnull(twr_iloscmin,0) end) end)
from cdn.twrKarty k
left join cdn.twrjm j1 on j1.twj_twrnumer = twr_gidnumer and j1.twj_twrlp = 1
left join cdn.twrjm j2 on j2.twj_twrnumer = twr_gidnumer and j2.twj_twrlp = 2
left join cdn.twrjm j3 on j3.twj_twrnumer = twr_gidnumer and j3.twj_twrlp = 3 
left join cdn.TwrCeny ceny on Twr_GIDNumer = ceny.TwC_TwrNumer
left join cdn.TwrOpisy opisy on Twr_GIDNumer = opisy.TwO_TwrNumer and opisy.TwO_Jezyk = 0
left join cdn.TwrOpisy opisytlumaczenie on Twr_GIDNumer = opisytlumaczenie.TwO_TwrNumer and opisytlumaczenie.TwO_Jezyk = @jezyk
left join 
(SELECT ilosc= SUM(TwZ_IlSpr) ,produkt=TwZ_TwrNumer
FROM cdn.TwrZasoby  JOIN cdn.Magazyny mag ON TwZ_MagNumer=MAG_GIDNumer WHERE mag.MAG_GIDNumer in ({0}) GROUP BY TwZ_TwrNumer) s
on k.Twr_GIDNumer=s.produkt
left join cdn.twrgrupy gr on gr.twg_gidnumer = Twr_GIDNumer
left join cdn.Tlumaczenia tlumaczenia on tlumaczenia.TLM_Numer = Twr_GIDNumer and tlumaczenia.TLM_Pole = 2  and tlumaczenia.TLM_Jezyk = @jezyk
left join [CDN].[KntKarty] producenci on producenci.[Knt_GIDNumer] = [Twr_PrdNumer]
where ceny.[TwC_TwrLp] = @poziomCeny and twg_gidtyp = 16 and twg_gronumer <> 0 and Twr_ESklep = 1 and Twr_Archiwalny = 0";
                // The warehouse setting is inserted as raw text into IN ({0}), so it must already
                // be a list that is valid SQL there, such as 1,3.
                query = string.Format(query, Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL);
                command = new SqlCommand(query, XLLib.DB);
                // The (object) cast lets ?? fall back to DBNull.Value, because AddWithValue with a
                // plain null leaves the parameter unsupplied and the command fails.
                command.Parameters.AddWithValue("@poziomCeny", (object)Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep ?? DBNull.Value);
                command.Parameters.AddWithValue("@jezyk", (object)Konfiguracja.Instancja.TlumaczeniaProduktowJezykID ?? DBNull.Value);
                // CommandTimeout is in seconds, so 100000 allows roughly 27.7 hours.
                command.CommandTimeout = 100000;
                reader = command.ExecuteReader();
                // Products are gathered here first so that repeated rows for one product, one for
                // each of its groups, can be merged before they reach listaTowarow.
                Dictionary<int, Towar> produkty = new Dictionary<int, Towar>();
                while (reader.Read())
                {
                    string jm = DataHelper.dbs("Twr_Jm", reader);
                    int id = DataHelper.dbi("Twr_GIDNumer", reader);
                    // Rows without a positive ID are skipped, because the ID is the dictionary
                    // key.
                    if (id <= 0)
                    {
                        continue;
                    }
                    Towar towar = new Towar();
                    towar.PodstawowyKodKreskowy = DataHelper.dbs("Twr_Ean", reader);
                    towar.ID = id;

                    string nazwaOryginalna = DataHelper.dbs("nazwa", reader);
                    string nazwaTlumaczenie = DataHelper.dbs("nazwa_tlumaczenie", reader);
                    // A non-empty translation is used in preference to the original name; an empty
                    // one falls back to Twr_Nazwa. The description below follows the same rule.
                    if (!string.IsNullOrEmpty(nazwaTlumaczenie))
                        towar.NazwaTowaru = nazwaTlumaczenie;
                    else
                        towar.NazwaTowaru = nazwaOryginalna;

                    towar.Masa = DataHelper.dbd("Twr_WagaBrutto", reader);
                    towar.Symbol = DataHelper.dbs("Twr_Kod", reader);
                    towar.StawkaVAT = DataHelper.dbd("Twr_StawkaPodSpr", reader);                    
                    towar.CenaNetto = DataHelper.dbd("TwC_Wartosc", reader);
                    towar.JednostkaMiary = jm;                    
                    towar.StanDostepnyTowaru = DataHelper.dbd("ilosc", reader);
                    int grupa = DataHelper.dbi("Kategoria", reader);
                    // Group 0, or an ID absent from the category map, leaves NazwaGrupy unset.
                    if(grupa>0 && grupy.ContainsKey(grupa))
                        towar.NazwaGrupy = grupy[grupa];                    
                    // Gross price is derived from the net price and VAT rate read just above, so
                    // both must be set first.
                    towar.CenaBrutto = towar.CenaNetto.WyliczBrutto(towar.StawkaVAT);

                    var opisOryginalny = DataHelper.dbs("opis", reader);
                    var opisTlumaczenie = DataHelper.dbs("opis_tlumaczenie", reader);
                    if (!string.IsNullOrEmpty(opisTlumaczenie))
                        towar.Opis = opisTlumaczenie;
                    else
                        towar.Opis = opisOryginalny;
                    // The first row for an ID stores the product. Later rows for that ID only
                    // append their group name with ';', so groups A then B give "A;B".
                    if (!produkty.ContainsKey(towar.ID.Value))
                        produkty.Add(towar.ID.Value, towar);
                    else
                    {
                        var t = produkty[towar.ID.Value];
                        if (!string.IsNullOrEmpty(towar.NazwaGrupy))
                            t.NazwaGrupy = string.IsNullOrEmpty(t.NazwaGrupy) ? towar.NazwaGrupy : t.NazwaGrupy + ";" + towar.NazwaGrupy;   
                    }
                    var producent = DataHelper.dbs("producent", reader);
                    if (!string.IsNullOrEmpty(producent))
                        towar.ProducentNazwa = producent;
                }

                if (reader != null) { reader.Close(); reader.Dispose(); }
                if (command != null) command.Dispose();

                // Copies the merged products into the caller's collection under their IDs.
                foreach (var pkey in produkty)
                {
                    listaTowarow.Add(pkey.Value.ID.Value, pkey.Value);
                }

                // Lists image records linked to objects of type 16, the same type the group filter
                // uses, limited to image extensions and ordered by object ID.
                var queryZdjec = @"SELECT  TowarID=laczniki.DAO_ObiNumer ,ZdjecieID=[DAB_ID] FROM [CDN].[DaneBinarne] binarki LEFT JOIN CDN.DaneObiekty laczniki ON binarki.DAB_ID= laczniki.DAO_DABId WHERE laczniki.DAO_ObiNumer IS NOT NULL AND laczniki.[DAO_ObiTyp] = 16  AND binarki.DAB_Rozszerzenie IN ('jpg','JPG','png','PNG', 'bmp','BMP','tiff')  ORDER BY laczniki.DAO_ObiNumer ";
                command = new SqlCommand(queryZdjec, XLLib.DB);
                command.CommandTimeout = 100000;
                reader = command.ExecuteReader();
                // Product ID to list of image IDs, built from the link rows.
                Dictionary<int, List<int>> idZdjecTowarow = new Dictionary<int, List<int>>();
                while (reader.Read())
                {
                    int towarID = DataHelper.dbi("TowarID", reader);
                    int zdjecieID = DataHelper.dbi("ZdjecieID", reader);
                    if (!idZdjecTowarow.ContainsKey(towarID))
                        idZdjecTowarow.Add(towarID, new List<int>());
                    idZdjecTowarow[towarID].Add(zdjecieID);
                }

                if (reader != null) { reader.Close(); reader.Dispose(); }
                if (command != null) command.Dispose();

                string zbiorkaIDZdjec = string.Empty;
                // Gives every exported product its image IDs and builds one comma list of all of
                // them. For example, images 7 and 9 on one product add "7,9," and the last comma
                // is trimmed afterwards. Each product scans every entry of idZdjecTowarow.
                foreach (Towar t in listaTowarow.Values)
                {
                    t.IDZdjec = new List<int>();
                    foreach (var pair in idZdjecTowarow)
                    {
                        if (t.ID == pair.Key)
                        {
                            foreach (var s in pair.Value)
                            {
                                zbiorkaIDZdjec = zbiorkaIDZdjec + s + ",";
                            }
                            t.IDZdjec.AddRange(pair.Value);
                        }
                    }
                }
                zbiorkaIDZdjec = zbiorkaIDZdjec.TrimEnd(',');
                Dictionary<int, ListaZdjec> zdjecia = new Dictionary<int, ListaZdjec>();

                // Image data is loaded only when some exported product has images, because an
                // empty IN () list is not valid SQL.
                if (!string.IsNullOrEmpty(zbiorkaIDZdjec))
                {
                    // The IN list contains only integers built above, and one query reads the data
                    // for all of these images.
                    string sqlZdjec = string.Format(@"SELECT Zdjecie=DAB_Dane, ZdjecieID=DAB_ID, DAB_Rozmiar  FROM [CDN].[DaneBinarne] WHERE DAB_Dane IS NOT NULL AND DAB_ID IN ({0})", zbiorkaIDZdjec);
                    command = new SqlCommand(sqlZdjec, XLLib.DB);
                    command.CommandTimeout = 100000;
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // The WHERE clause excludes NULL DAB_Dane, so this cast never meets
                        // DBNull.
                        byte[] encodedDataAsBytes = (byte[])reader["Zdjecie"];
                        int id = DataHelper.dbi("ZdjecieID", reader);
                        int rozmiar = DataHelper.dbi("DAB_Rozmiar", reader);
                        // Each image ID is stored once. KompresjaZLib is true whenever DAB_Rozmiar
                        // is non-zero, and the bytes are passed on as read.
                        if (!zdjecia.ContainsKey(id))
                            zdjecia.Add(id, new ListaZdjec() { ZdjecieID = id, KompresjaZLib = !(rozmiar == 0), DaneBinarne = encodedDataAsBytes });
                    }
                    if (reader != null) { reader.Close(); reader.Dispose(); }
                    if (command != null) command.Dispose();
                }
                int licznik = 0;
                Log.Tip("Eksport zdjęć towarów");
                // The progress bar runs up to the product count and moves one step per product
                // below.
                Log.StatusMax(listaTowarow.Count);

                foreach (Towar t in listaTowarow.Values)
                {
                    List<string> zdjeciaTowaru = new List<string>();
                    // Database images are prepared only when that export is enabled and the
                    // product has any; otherwise the list stays empty for the later steps.
                    if (Konfiguracja.Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep && t.IDZdjec.Count > 0)
                    {
                        if (Konfiguracja.Instancja.Debug)
                            Log.Tip(string.Format("Towar {0} ma {1} zdjęć", t.Symbol, t.IDZdjec.Count));
                        zdjeciaTowaru = ZdjeciaHelper.PrzeniesZdjeciaDoWrzucenia(t, zdjecia);
                    }
                    // With a disk image folder set, the helper receives the list by ref for this
                    // product symbol and can change it.
                    if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami))
                        Helpers.Instancja.EksportPlikowDlaTowaru(t.Symbol, FTPzdjecia, ref zdjeciaTowaru);
                    // When the shop does not import images itself, the product's image list goes
                    // to FTP together with FTPzdjecia.
                    if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
                        Helpers.Instancja.WrzucZdjeciaTowaruNaFTP(zdjeciaTowaru, false, FTPzdjecia);
                    // The product stores whatever list results, which is empty if no image source
                    // applied.
                    t.Zdjęcia = zdjeciaTowaru;

                    Log.StatusPerformStep(++licznik);
                }

            }
            finally
            {
                // The shared connection is closed even when a query throws, so the next export or
                // test can open it again.
                if (XLLib.DB != null)
                {
                    XLLib.DB.Close();
                }
                if (reader != null)
                {
                    reader.Close(); reader.Dispose();
                }
                if (command != null) command.Dispose();
            }
        }

        /// <summary>
        /// This is the lighter export, without descriptions, producers, weight or pictures. A
        /// product returned in several group rows is added once.
        /// </summary>
        public void SaveMiniXML(ref DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // Towary
            SqlDataReader reader = null;
            SqlCommand command = null;
            try
            {
                XLLib.DB.Open();
                // Uses the same product filters as the full export: e-shop flag set, not archived,
                // price at the chosen level, and stock over the configured warehouses.
                var query = @"select Twr_GIDNumer, Twr_Jm, Twr_Kod,  nazwa = Twr_Nazwa, nazwa_tlumaczenie = tlumaczenia.TLM_Tekst, Twr_Ean, Twr_WagaBrutto, Twr_StawkaPodSpr
,ceny.TwC_Wartosc,ilosc=isnull(ilosc,0),Kategoria=twg_gronumer
, jm1 = j1.twj_jmz, jmp1 = case when j1.twj_jmz is null then 0 else j1.twj_przeliczl / j1.twj_przeliczm end
, jm2 = j2.twj_jmz, jmp2 = case when j2.twj_jmz is null then 0 else j2.twj_przeliczl / j2.twj_przeliczm end
, jm3 = j3.twj_jmz, jmp3 = case when j3.twj_jmz is null then 0 else j3.twj_przeliczl / j3.twj_przeliczm end
, opk = 1 
, min = 0 
, stan_min = (case when isnull(twr_iloscmax,0) >= isnull(twr_ilosczam,0) then (case when isnull(twr_iloscmax,0) >= isnull(twr_iloscmin,0) then isnull(twr_iloscmax,0) else isnull(twr_iloscmin,0) end) else (case when isnull(twr_ilosczam,0) >= isnull(twr_iloscmin,0) then isnull(twr_ilosczam,0) else isnull(twr_iloscmin,0) end) end)
from cdn.twrKarty k
left join cdn.twrjm j1 on j1.twj_twrnumer = twr_gidnumer and j1.twj_twrlp = 1
left join cdn.twrjm j2 on j2.twj_twrnumer = twr_gidnumer and j2.twj_twrlp = 2
left join cdn.twrjm j3 on j3.twj_twrnumer = twr_gidnumer and j3.twj_twrlp = 3 
left join cdn.TwrCeny ceny on Twr_GIDNumer = ceny.TwC_TwrNumer
left join 
(SELECT ilosc= SUM(TwZ_IlSpr) ,produkt=TwZ_TwrNumer
FROM cdn.TwrZasoby  JOIN cdn.Magazyny mag ON TwZ_MagNumer=MAG_GIDNumer WHERE mag.MAG_GIDNumer in ({0}) GROUP BY TwZ_TwrNumer) s
on k.Twr_GIDNumer=s.produkt
left join cdn.twrgrupy gr on gr.twg_gidnumer = Twr_GIDNumer
left join cdn.Tlumaczenia tlumaczenia on tlumaczenia.TLM_Numer = Twr_GIDNumer and tlumaczenia.TLM_Pole = 2  and tlumaczenia.TLM_Jezyk = @jezyk
where ceny.[TwC_TwrLp] = @poziomCeny and twg_gidtyp = 16 and twg_gronumer <> 0 and k.Twr_eSklep = 1  and Twr_Archiwalny = 0";
                // The warehouse list is inserted as raw SQL text here too, under the same format
                // rule as in SaveFullXML.
                query = string.Format(query, Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL);
                command = new SqlCommand(query, XLLib.DB);
                command.Parameters.AddWithValue("@poziomCeny", (object)Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep ?? DBNull.Value);
                command.Parameters.AddWithValue("@jezyk", (object)Konfiguracja.Instancja.TlumaczeniaProduktowJezykID ?? DBNull.Value);
                command.CommandTimeout = 100000;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    string jm = DataHelper.dbs("Twr_Jm", reader);
                    int id = DataHelper.dbi("Twr_GIDNumer", reader);
                    if (id <= 0)
                    {
                        continue;
                    }
                    Towar towar = new Towar();
                    towar.PodstawowyKodKreskowy = DataHelper.dbs("Twr_Ean", reader);
                    towar.ID = id;


                    string nazwaOryginalna = DataHelper.dbs("nazwa", reader);
                    string nazwaTlumaczenie = DataHelper.dbs("nazwa_tlumaczenie", reader);
                    if (!string.IsNullOrEmpty(nazwaTlumaczenie))
                        towar.NazwaTowaru = nazwaTlumaczenie;
                    else
                        towar.NazwaTowaru = nazwaOryginalna;
                    towar.Symbol = DataHelper.dbs("Twr_Kod", reader);
                    towar.StawkaVAT = DataHelper.dbd("Twr_StawkaPodSpr", reader);                    
                    towar.CenaNetto = DataHelper.dbd("TwC_Wartosc", reader);
                    towar.StanDostepnyTowaru = DataHelper.dbd("ilosc", reader);
                    // Gross price depends on the net price and VAT rate set in the two lines
                    // above.
                    towar.CenaBrutto = towar.CenaNetto.WyliczBrutto(towar.StawkaVAT);
                    // A product in several groups comes once per group row; its first row is kept.
                    if (!listaTowarow.ContainsKey(towar.ID.Value))
                        listaTowarow.Add(towar.ID.Value, towar);
                }
            }
            finally
            {
                // The connection is closed in all cases, as in SaveFullXML, so later calls can
                // reopen it.
                if (XLLib.DB != null)
                {
                    XLLib.DB.Close();
                }
                if (reader != null) { reader.Close(); reader.Dispose(); }
                if (command != null) command.Dispose();
            }
        }

        public string GetNIP()
        {
            return XLLib.PobierzNIP();
        }

        public string GetSerialNumber()
        {
            // No serial number is provided; callers always get an empty string.
            return string.Empty;
        }

        public void ImportZamowienia(SynchronizatorECommerce2Ksiegowy.ZamowienieGlobal ZamowienieGlobal)
        {
            // The order is passed unchanged to XLLib.DodajZamowienie; ObsługujeZapisZamówień
            // returns true to match.
            XLLib.DodajZamowienie(ZamowienieGlobal);
        }

        public void ZresetujProgram()
        {
        }

        /// <summary>
        /// Metoda zwraca kolekcję par, gdzie identyfikatorem/ key/ kluczem jest forma płatności a wartoscią jest nazwa formy płatności
        /// np. key: 1, value: przelew
        /// </summary>
        public IDictionary<string, string> FormyPlatnosci()
        {
            // No payment forms are offered here, so the result is always empty.
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Metoda zwraca kolekcję par, gdzie identyfikatorem/ key/ kluczem jest typ dokumentu a wartoscią jest nazwa
        /// </summary>
        public IDictionary<string, string> FormyDokumentow()
        {
            // Document types are loaded with false, while the configuration test uses true. Each
            // key is turned into a string with ToString to fit the interface.
            return XLLib.PobierzTypyDokumentow(false).ToDictionary(a => a.Key.ToString(), a => a.Value);
        }

        public IDictionary<string, string> FormyDostawy()
        {
            // Delivery forms come from XLLib services and are returned as given.
            return XLLib.PobierzUslugi();
        }

        public IDictionary<string, string> NazwyCen()
        {
            // Price levels from XLLib, with keys turned into strings; a key from this list is what
            // NazwaCenyDoEksportuNaSklep passes to @poziomCeny.
            return XLLib.PobierzPoziomyCenowe().ToDictionary(a => a.Key.ToString(), a => a.Value);
        }

        /// <summary>
        /// Zwórć kolekcję pary, w której key to ID cechy/ identyfikator, a value to nazwa cechy
        /// </summary>
        public IDictionary<string, string> CechyKontrahentow()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>    
        /// Zwórć kolekcję pary, w której key to ID magazynu, value to symbol
        /// </summary>
        public IDictionary<string, string> SymboleMagazynow()
        {
            // Warehouses from XLLib, with keys turned into strings for the interface.
            return XLLib.PobierzMagazyny().ToDictionary(a => a.Key.ToString(), a => a.Value);
        }

        public IDictionary<string, string> StatusyDokumentow()
        {
            return new Dictionary<string, string>();
        }

        public IDictionary<string, string> NazwyTowarów()
        {
            return new Dictionary<string, string>();
        }

        public IDictionary<string, string> NazwaPolaKategorii()
        {
            return new Dictionary<string, string>();
        }

        public IDictionary<string, string> Pola()
        {
            return new Dictionary<string, string>();
        }

        public List<string> DodatkoweJednostkiMiary()
        {
            return new List<string>();
        }
        #endregion
        #region Synchronizacja dokumentów

        /// <summary>
        /// Sprawdz czy dany symbol istnieje w bazie danych systemu ksiegowego
        /// </summary>
        /// <param name="symbolDostawy"></param>
        public bool CzyDostawaIstnieje(string symbolDostawy)
        {
            // Every delivery symbol is reported as existing, without querying the database.
            return true;
        }
        #endregion
        #region Metd Testujące
        /// <summary>
        /// Connection test: if Open fails, its exception reaches the caller; otherwise the
        /// connection is closed again at once.
        /// </summary>
        public void TestujKonfiguracjeBazaDanych()
        {
            XLLib.DB.Open();
            XLLib.DB.Close();
        }
        public void TestujKonfiguracjeSystemKsiegowy()
        {
            // Accounting system test: loads document types with true and lets any exception from
            // XLLib reach the caller.
            XLLib.PobierzTypyDokumentow(true);
        }
        #endregion
        #region Wizualne 


        /// <summary>
        /// Zwraca nowe instancje UserControl, które są kolejnymi kontrolkami/ zakładkami w okienku konfiguracji w programie
        /// </summary>
        public List<UserControl> PobierzTabyKonfiguracja()
        {
            // Calls Nazwa() so the shared configuration holds this provider's name before the tab
            // is created.
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return new List<UserControl> { new TabKonfiguracja1() };
        }


        #endregion
        #region Metody opcjonalne

        public void ZaimportujTowary(List<Towar> listaTowarow)
        {
        }

        /// <summary>
        /// Returns false, which matches ZaimportujTowary doing nothing.
        /// </summary>
        public bool ObslugujeImportTowarow()
        {
            return false;
        }

        /// <summary>
        /// Disposes the static shared connection, which every instance uses, so exports and tests
        /// cannot open XLLib.DB afterwards.
        /// </summary>
        public void Dispose()
        {
            XLLib.DB.Dispose();
        }


        #endregion

        public List<SynchronizatorECommerce2Ksiegowy.ZamowienieGlobal> PobierzZrealizowaneZamowienia()
        {
            // Always throws NotSupportedException, so callers must check
            // ObsługujeSynchronizacjęStatusówZamówień, which returns false, before calling this.
            throw new NotSupportedException();
        }

        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        /// <summary>
        /// Returns true because ImportZamowienia writes orders through XLLib.
        /// </summary>
        public bool ObsługujeZapisZamówień()
        {
            return true;
        }

        public bool ObsługujeUstawieniePlatnosci()
        {
            return false;
        }
    }
    #endregion
}
