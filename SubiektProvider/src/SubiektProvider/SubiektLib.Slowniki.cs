/*
 * Reads reference data from the Subiekt database and creates or updates contractors through the
 * COM object GetSub. Most lookups run LINQ or raw SQL against the SubDB data context and turn rows
 * into name-to-id dictionaries for configuration choices. pobierzKontrahenta first searches SQL
 * for an existing contractor id, then loads or adds it through COM and saves it. Product features
 * are cached once in _cechy for the ids in listaidtowarow, and the feature helpers read from that
 * cache. DBRefresh refreshes and then disposes the context held in subDB.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Runtime.InteropServices;
using InsERT;
using System.Windows.Forms;
using System.Collections;
using SynchronizatorECommerce2Ksiegowy;
using System.Reflection;

namespace SubiektProvider
{
    /// <summary>
    /// Odpowiada za interakcje z biblioteką Subiekta poprzez COM
    /// </summary>
    public partial class SubiektLib : IDisposable
    {
        public string GetNIP()
        {
            try
            {
                // Takes the NIP of the address row with these fixed object id and type values and
                // strips dashes and spaces. If no row matches, adr_NIP is dereferenced on null and
                // the catch below handles it.
                return SubDB.adr__Ewids.FirstOrDefault(e => e.adr_IdObiektu == 1 && e.adr_TypAdresu == 8).adr_NIP.Replace("-", "").Replace(" ", "").Trim();
            }
            catch (Exception ex)
            {
                Log.Error("Błąd pobierania NIP", ex);
                // Every failure, including a missing row, is logged and yields this fixed fallback
                // string instead of an exception.
                return "00000";
            }
        }

        /// <summary>
        /// Pobiera z bazy lub tworzy nowego kontrahenta. NIP lub Email nie mogą być NULL.
        /// </summary>
        /// <returns></returns>
        public Kontrahent pobierzKontrahenta(string ClientId, string nip, string nazwa, string adres, string kod_pocztowy, string miasto, string panstwo, string email, string telefon = null)
        {
            // Without the COM object nothing can be loaded or created, so callers get null rather
            // than an exception.
            if (GetSub == null)
                return null;
            Kontrahent kontrahent = null;
            bool created = false;
            try
            {
                string sql = "";
                object parametr = null;

                // NIP takes precedence over email. The email clause is used only when no NIP was
                // given, and at least one of the two is required.
                if (!String.IsNullOrEmpty(nip))
                {
                    sql = " REPLACE(REPLACE(adr.adr_NIP, '-',''), ' ', '') = {0}";
                    // The SQL side strips dashes and spaces from the stored NIP, so the parameter
                    // is normalised the same way. "123-456-78-90" then matches a stored "123 456
                    // 78 90".
                    parametr = nip.Replace("-", "").Replace(" ", "");
                }

                if (!String.IsNullOrEmpty(email) && String.IsNullOrEmpty(sql))
                {
                    sql = " kh.kh_EMail = {0}";
                    parametr = email;
                }
                if (String.IsNullOrEmpty(sql))
                    throw new Exception("Nie podano ani NIPu ani adresu email. Nie można wyszukać kontrahenta ani dodać nowego!");
                // The LEFT JOIN yields one row per address of a contractor, so one contractor can
                // appear several times. Only the first id is used.
                sql = "SELECT kh.kh_Id as ID FROM kh__Kontrahent kh \r\nLEFT JOIN adr__Ewid adr ON adr.adr_IdObiektu = kh.kh_Id WHERE " + sql;

                // ExecuteQuery turns the {0} placeholder into a SQL parameter, so the NIP or email
                // is not spliced into the text.
                var KontrahenciIDsQuery = this.SubDB.ExecuteQuery<int>(sql, parametr);
                List<int> KontrahenciIDs = KontrahenciIDsQuery.ToList();
                if (KontrahenciIDs.Count > 0)
                {
                    kontrahent = GetSub.Kontrahenci.Wczytaj(KontrahenciIDs.First());
                }

                if (kontrahent == null)
                {
                    Log.Tip("Nie można znaleźć klient o identyfikatorze: " + ClientId);
                    created = true;
                    Log.Tip("Dodawanie nowego kontrahenta");
                    // A contractor that is not found is added and flagged as created. That flag
                    // later forces the save block even when the input data is incomplete.
                    kontrahent = GetSub.Kontrahenci.Dodaj(2);
                    kontrahent.Aktywny = true;
                    kontrahent.Typ = KontrahentTypEnum.gtaKontrahentTypOdbiorca;

                    string prefiksSymbolu = Konfiguracja.Instancja.PrefixSymboluKontrahenta;
                    string podstawaSymbolu = nazwa.Trim();
                    // A configured prefix replaces the name as the symbol base. The base is then
                    // cut to 19 characters so at least one digit fits within 20.
                    if (!String.IsNullOrEmpty(prefiksSymbolu)) podstawaSymbolu = prefiksSymbolu;
                    podstawaSymbolu = podstawaSymbolu.Length > 19 ? podstawaSymbolu.Remove(19) : podstawaSymbolu;

                    // The search starts at the configured counter; an unparsable value leaves wartoscPoczatkowa
                    // at 0 because TryParse overwrites it, so numbering then starts from 0.
                    int numer = 1;
                    int wartoscPoczatkowa = 1;
                    Int32.TryParse(Konfiguracja.Instancja.PoczatkowaWartoscNumeratoraKlientow, out wartoscPoczatkowa);
                    Log.Tip("Ustawianie prefiksa: "+prefiksSymbolu +" od: "+wartoscPoczatkowa.ToString());
                    numer = wartoscPoczatkowa;
                    for (; numer < 999999; numer++)
                    {
                        // Keeps base plus number within 20 characters by trimming the base by the
                        // number's length. With a 19-character base and numer 10 the text would be
                        // 21 characters, so the base drops to 17 and the symbol is 19 characters.
                        // The trim persists for later iterations.
                        if ((podstawaSymbolu + numer.ToString()).Length > 20) podstawaSymbolu = podstawaSymbolu.Remove(podstawaSymbolu.Length - numer.ToString().Length);
                        // The first number whose symbol does not exist yet ends the search. If
                        // none is free below 999999, numer ends at 999999 and is used anyway.
                        if (!GetSub.Kontrahenci.Istnieje(podstawaSymbolu + numer.ToString())) break;
                    }
                    // Writes the chosen number back to the configuration instance, so the next
                    // search starts at it instead of rescanning from the original start.
                    Konfiguracja.Instancja.PoczatkowaWartoscNumeratoraKlientow = numer.ToString();
                    kontrahent.Symbol = podstawaSymbolu + numer.ToString();


                    if (!String.IsNullOrEmpty(telefon))
                        kontrahent.Telefony.Dodaj(telefon);

                    Log.Tip("Dodawanie nowego kontrahenta o symbolu " + podstawaSymbolu + numer.ToString());
                    if (!String.IsNullOrEmpty(nip))
                    {
                        // Only newly created contractors get the NIP here, formatted with dashes
                        // or stored as received depending on configuration.
                        if (Konfiguracja.Instancja.FormatujNIPZKreskami)
                        {
                            kontrahent.NIP = Helpers.Instancja.formatNip(nip);
                        }
                        else
                        {
                            kontrahent.NIP = nip;
                        }
                    }

                    // The configured feature value is compared with each feature's numeric id as
                    // text. A positive result means such a feature exists and is attached to the
                    // new contractor.
                    if(GetKontrahentCechaId(Konfiguracja.Instancja.NazwaCechyDlaTworzonychKontrahentów) > 0)
                    {
                        Log.Tip("Dodawanie cechy dla klienta: " + Konfiguracja.Instancja.NazwaCechyDlaTworzonychKontrahentów);
                        kontrahent.Cechy.Dodaj(GetKontrahentCechaId(Konfiguracja.Instancja.NazwaCechyDlaTworzonychKontrahentów));
                    }

                }

                bool empty = false;
                // If any of name, email, city or postal code is blank, an existing contractor is
                // not overwritten.
                if (String.IsNullOrWhiteSpace(nazwa) || String.IsNullOrWhiteSpace(email) || String.IsNullOrWhiteSpace(miasto) || String.IsNullOrWhiteSpace(kod_pocztowy))
                {
                    Log.Tip("Brak danych do nadpisania klienta.");
                    empty = true;
                }

                // Evaluates as (!empty && overwrite enabled) || created, so a newly created
                // contractor is always saved.
                if (!empty && Konfiguracja.Instancja.NadpisywanieDanychKontrahenta || created)
                {
                    Log.Tip("Nadpisywanie / zapisywanie kontrahenta.");
                    if (kontrahent == null) return null;


                    string[] nazwanazwisko = nazwa.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    // Without a NIP, a name of two or more words is treated as a private person.
                    // The first and last words become first name and surname, and middle words are
                    // dropped.
                    if (String.IsNullOrEmpty(nip) && nazwanazwisko.Length >= 2)
                    {
                        kontrahent.Osoba = true;
                        kontrahent.OsobaImie = nazwanazwisko.First();
                        kontrahent.OsobaNazwisko = nazwanazwisko.Last();
                    }
                    else
                    {
                        // Short and full names are cut to 40 and 220 characters.
                        kontrahent.Nazwa = nazwa.Length > 40 ? nazwa.Remove(40) : nazwa;
                        kontrahent.NazwaPelna = nazwa.Length > 220 ? nazwa.Remove(220) : nazwa;
                    }

                    kontrahent.Email = email;
                    kontrahent.Miejscowosc = miasto;
                    kontrahent.Ulica = adres;
                    // The whole address goes into Ulica, so house and flat numbers are cleared
                    // instead of keeping old values.
                    kontrahent.NrDomu = "";
                    kontrahent.NrLokalu = "";

                    if (Konfiguracja.Instancja.GrupaNowychKlientow.HasValue)
                        kontrahent.GrupaId = Konfiguracja.Instancja.GrupaNowychKlientow.Value;

                    if (Konfiguracja.Instancja.OpiekunNowychKlientow.HasValue)
                        kontrahent.OpiekunId = Konfiguracja.Instancja.OpiekunNowychKlientow.Value;

                    // A postal code longer than 8 characters is logged and cut to its first 8.
                    if (kod_pocztowy != null && kod_pocztowy.Length > 8) // sprzątamy kody pocztowe
                    {
                        Log.Error("Kod pocztowy jest dłuższy niż 8 znaków ! Na fakturze będzie tylko 8 pierwszych znaków");
                        kontrahent.KodPocztowy = kod_pocztowy.Remove(8);
                    }
                    else
                        kontrahent.KodPocztowy = kod_pocztowy;

                    // The symbol is captured before Zamknij so the saved contractor can be
                    // reloaded by symbol afterwards.
                    string symbolKontrahenta = kontrahent.Symbol.ToString();
                    // PowielNIPBezUI is set only when the runtime type exposes that property.
                    if (kontrahent.GetType().GetProperty("PowielNIPBezUI") != null)
                    {
                        kontrahent.PowielNIPBezUI = true;
                    }
                    try
                    {
                        // If saving throws, the contractor is shown through Wyswietl(false)
                        // instead of the exception propagating from here.
                        kontrahent.Zapisz();
                    }
                    catch
                    {
                        kontrahent.Wyswietl(false);
                    }
                    kontrahent.Zamknij();
                    Log.Tip("Kontrahent został zapisany poprawnie pod nazwą : " + GetSub.Kontrahenci.Wczytaj(symbolKontrahenta).Nazwa);
                    // Reloading by symbol returns a fresh object after the closed one. If it
                    // cannot be found, a critical exception is thrown and goes to the outer
                    // handler.
                    kontrahent = GetSub.Kontrahenci.Wczytaj(symbolKontrahenta);
                    if (kontrahent != null)
                    {
                        return kontrahent;
                    }
                    throw new Exception("KRYTYCZNY BŁĄD !!! Nie można pobrać klienta o identyfikatorze " + symbolKontrahenta);
                }
                return kontrahent;
            }
            catch (Exception exc)
            {
                // The log points to duplicate NIP settings in Subiekt as a likely cause, then the
                // exception is rethrown unchanged.
                Log.Error(String.Format("Błąd wybierania kontrahenta o emailu: {0} i NIPie: {1} Błąd: {2}. Proszę sprawdzić zdublowany numer NIP w Subiekcie. Pozwolnie na dublowanie NIPu można włączyć w Subiekcie: Parametry -> Kontrahenci -> Kontrola NIP ", email, nip, exc.Message), exc, true);
                throw;
            }
        }

        public IDictionary<string, string> GrupyKontrahentow()
        {
            Dictionary<string, string> grupyKontrahentow = new Dictionary<string, string>(5);

            try
            {
                // Maps group name to id as text. A duplicate name makes Add throw, the empty catch
                // swallows it, and the groups collected so far are returned.
                foreach (var grupa in this.SubDB.sl_GrupaKhs)
                {
                    grupyKontrahentow.Add(grupa.grk_Nazwa, grupa.grk_Id.ToString());
                }
            }
            catch { }

            return grupyKontrahentow;
        }

        public IDictionary<string, string> Opiekuni()
        {
            Dictionary<string, string> opiekunowie = new Dictionary<string, string>(5);
            try
            {
                foreach (var opiekun in this.SubDB.pd_Uzytkowniks)
                {
                    // Keys are "surname first-name". As with groups, a duplicate key ends the loop
                    // silently with a partial result.
                    opiekunowie.Add(String.Format("{0} {1}", opiekun.uz_Nazwisko, opiekun.uz_Imie), opiekun.uz_Id.ToString());
                }
            }
            catch { }
            return opiekunowie;
        }
        public bool CzyIstniejeCecha(string nazwa)
        {
            // Placeholder names for unnamed features are mapped to the bare separator, the form
            // such features start with in GetCechaRozpoczynajacaSieOd. The check below is a
            // substring match, so ":" is true for any feature name containing a colon.
            if (nazwa == "Cecha bez nazwy _")
            {
                nazwa = "_";
            }
            else if (nazwa == "Cecha bez nazwy :")
            {
                nazwa = ":";
            }
            // Returns whether any cached product feature name contains the given name.
            return Cechy.Any(a => a.Value.Any(b => b.ctw_Nazwa.Contains(nazwa)));
        }
        public IDictionary<string, string> NazwyCechKontrahentow()
        {
            Dictionary<string, string> NazwyCech = new Dictionary<string, string>(5);
            try
            {
                foreach (var cecha in this.SubDB.sl_CechaKhs)
                {
                    // Maps contractor feature name to id as text. It stops at the first duplicate
                    // name, keeping the entries read so far.
                    NazwyCech.Add(cecha.ckh_Nazwa, cecha.ckh_Id.ToString());
                }
            }
            catch { }

            return NazwyCech;
        }

        public int GetKontrahentCechaId(string id)
        {
            // The id is compared as text, so "12" matches feature 12. A non-numeric or unknown
            // value yields -1, which callers test with > 0.
            var cecha = SubDB.sl_CechaKhs.FirstOrDefault(c => c.ckh_Id.ToString() == id);
            if (cecha != null)
                return cecha.ckh_Id;
            else return (-1);
        }
        public IDictionary<string, string> FormyPlatnosci()
        {
            try
            {
                var formy = from p in this.SubDB.sl_FormaPlatnoscis
                            select new { fp_Nazwa = p.fp_Nazwa, fp_Id = p.fp_Id };
                var formysl = formy.ToDictionary(p => p.fp_Id.ToString(), p => p.fp_Nazwa);
                // Adds two fixed entries with negative keys alongside the database payment forms.
                // Any exception, including a key collision, returns an empty dictionary.
                formysl.Add("-1", "Przelew");
                formysl.Add("-2", "Gotówka");
                return formysl;
            }
            catch
            {
                return new Dictionary<string, string>(0);
            }
        }

        public void DBRefresh()
        {
            // Refreshes tracked entities from the database, then disposes the context and clears
            // the field subDB.
            this.SubDB.Refresh(RefreshMode.OverwriteCurrentValues);
            subDB.Dispose();
            subDB = null;
        }


        public List<sl_CechaTw> PobierzCechyDlaTowaruoID(int id)
        {
            // Products that are missing from the cache get a new empty list, not null.
            if (Cechy.ContainsKey(id))
            {
                return Cechy[id];
            }
            return new List<sl_CechaTw>();
        }

        public Dictionary<int, List<sl_CechaTw>> Cechy
        {
            get
            {
                // Built once on first access, with one query per id in listaidtowarow. Later
                // changes to features or to that list are not seen until _cechy is reset.
                if (_cechy == null)
                {
                    _cechy = new Dictionary<int, List<sl_CechaTw>>();
                    foreach(var id in listaidtowarow)
                    {
                        if(!_cechy.ContainsKey(id))
                        {
                            // The numeric id is concatenated directly into the SQL text, and the
                            // join keeps only features assigned to that product.
                            var q = SubDB.ExecuteQuery<sl_CechaTw>("SELECT * FROM sl_CechaTw sl LEFT JOIN tw_CechaTw ctw ON sl.ctw_Id = ctw.cht_IdCecha WHERE cht_IdTowar=" + id);
                            _cechy.Add(id, q.ToList());
                        }
                    }
                }
                return _cechy;
            }
        }

        public sl_CechaTw PobierzPojedynczaCecheTowaru(int idTowaru, string nazwaCechy)
        {
           // Both values are passed as parameters. It returns the first matching feature, or null
           // when the product has no feature with exactly this name.
           return SubDB.ExecuteQuery<sl_CechaTw>("SELECT * FROM sl_CechaTw sl LEFT JOIN tw_CechaTw ctw ON sl.ctw_Id = ctw.cht_IdCecha WHERE cht_IdTowar={0} AND sl.ctw_nazwa ={1}", idTowaru, nazwaCechy).FirstOrDefault();      
        }

        public List<string> GetCechaRozpoczynajacaSieOd(string nazwaCechy, int idTowaru)
        {
            List<string> result = new List<string>();
            // Only the part before the first comma is used. For "Kolor,Rozmiar" the prefix is
            // "Kolor".
            var przedrostekCechy = nazwaCechy.Split(',').First();
            string separatorBezimiennych = przedrostekCechy.EndsWith("_") ? "_" : przedrostekCechy.EndsWith(":") ? ":" : "";
            // A prefix ending in "_" or ":" marks an unnamed feature. The prefix is cleared, and
            // only features starting with that separator are kept: "_" keeps "_XL".
            if(separatorBezimiennych != "")
            {
                przedrostekCechy = "";
            }
            List<sl_CechaTw> lista = null;
            if(przedrostekCechy == "")
            {
                lista = PobierzCechyDlaTowaruoID(idTowaru).Where(s => (separatorBezimiennych == "_" && s.ctw_Nazwa.StartsWith(przedrostekCechy + "_")) || ((separatorBezimiennych == ":" && s.ctw_Nazwa.StartsWith(przedrostekCechy + ":")))).ToList();
            }
            else
            {
                // A named prefix accepts either separator, so "Kolor" matches both
                // "Kolor_Czerwony" and "Kolor:Czerwony".
                lista = PobierzCechyDlaTowaruoID(idTowaru).Where(s => s.ctw_Nazwa.StartsWith(przedrostekCechy + "_") | s.ctw_Nazwa.StartsWith(przedrostekCechy + ":")).ToList();
            }

            if (lista != null)
            {
                if (lista.Count() > 0)
                {
                    foreach (sl_CechaTw cecha in lista)
                    {
                        // Colon wins over underscore, and the text after the last separator is
                        // returned. "Kolor:Jasny_Niebieski" gives "Jasny_Niebieski", while
                        // "Kolor_Jasny_Niebieski" gives "Niebieski".
                        char separator = cecha.ctw_Nazwa.Contains(':') ? ':' : '_';
                        string nazwa = cecha.ctw_Nazwa.Split(separator).Last();
                        result.Add(nazwa);
                    }
                    return result;
                }

            }

            return result;
        }

        internal IDictionary<string, string> NazwyCen()
        {
            Dictionary<string, string> ceny = new Dictionary<string, string>(5);
            try
            {
                // Price levels without a name are skipped. A duplicate name ends the loop silently
                // with the entries read so far.
                foreach (var cena in this.SubDB.vwPoziomyCens)
                {
                    if (!String.IsNullOrEmpty(cena.NAZWA))
                        ceny.Add(cena.NAZWA, cena.IDENT.ToString());
                }
            }
            catch { }
            return ceny;
        }

        public List<tw_JednMiary> PobierzJednostkiMiaryDlaProduktuID(int idproduktu)
        {
            // Returns every unit row for the product, and the id is concatenated into the SQL
            // text.
            return this.SubDB.ExecuteQuery<tw_JednMiary>("SELECT * FROM tw_JednMiary WHERE jm_IdTowar=" + idproduktu).ToList();
        }

        /// <summary>
        /// Pobiera dodatkowa jednostke miar.
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, decimal> PobierzDodatkoweJednostkiMiaryDlaTowaru(int id)
        {
            List<tw_JednMiary> jednostkiMiary;
            Dictionary<string, decimal> jednostki;
            try
            {
                jednostkiMiary = this.PobierzJednostkiMiaryDlaProduktuID(id);

                jednostki = new Dictionary<string, decimal>(jednostkiMiary.Count);
                foreach (var j in jednostkiMiary)
                {
                    // Maps unit id to conversion factor. When a unit appears twice, the first
                    // factor is kept.
                    if (!jednostki.ContainsKey(j.jm_IdJednMiary))
                    {
                        jednostki.Add(j.jm_IdJednMiary, j.jm_Przelicznik);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged only when a database name is configured. Either way an empty
                // dictionary is returned.
                if (!String.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych))
                {
                    Log.Error("Nie udało się pobrać jednostek miary z powodu błędu: " + ex.Message, ex, true);
                }
                jednostki = new Dictionary<string, decimal>(0);
            }
            return jednostki;
        }

        public List<string> PobierzDodatkoweJednostkiMiary()
        {
            try
            {
                // GROUP BY returns each unit id used by any product once.
                return this.SubDB.ExecuteQuery<string>("SELECT [jm_IdJednMiary] FROM [tw_JednMiary] GROUP BY [jm_IdJednMiary]").ToList();
            }
            catch (Exception ex)
            {
                if (!String.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych))
                {
                    Log.Error("Nie udało się pobrać jednostek miary z powodu błędu: " + ex.Message, ex, true);
                }
                return new List<string>(0);
            }
        }

        internal IDictionary<string, string> SymboleMagazynow()
        {
            Dictionary<string, string> symbole = new Dictionary<string, string>(5);
            try
            {
                foreach (var s in this.SubDB.sl_Magazyns)
                {
                    // Warehouses without a symbol are skipped. A duplicate symbol ends the loop
                    // silently with a partial result.
                    if (!String.IsNullOrEmpty(s.mag_Symbol))
                        symbole.Add(s.mag_Symbol, s.mag_Id.ToString());
                }
            }
            catch { }
            return symbole;
        }

        public List<int> PobierzIDZamowieniaPoNumerze(string numer)
        {
            // Matches the full original number exactly and may return several ids. An empty result
            // is turned into an exception rather than an empty list.
            List<int> objectidlist = this.SubDB.ExecuteQuery<int>("SELECT [dok_Id] FROM [dok__Dokument] WHERE [dok_NrPelnyOryg] = {0}", numer).ToList();
            if (objectidlist.Count == 0)
            {
                throw new Exception("Nie znaleziono dokumentu o numerze " + numer);
            }
            return objectidlist;
        }
        
        public int PobierzIDTowaruPoSymbolu(string symbol)
        {
            int id = 0;
            try
            {
                // FirstOrDefault on int gives 0 when no product has the symbol, and the empty
                // catch also leaves 0, so callers cannot tell not-found from an error.
                id = this.SubDB.ExecuteQuery<int>("select tw_Id from tw__Towar where tw_Symbol = {0}", symbol).FirstOrDefault();
            }
            catch (Exception)
            {
            }
            return id;
        }
    }
}
