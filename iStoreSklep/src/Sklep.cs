/*
 * Connects accounting product data to an iStore shop through the iStoreLib calls, in three runs
 * that each end by clearing iStoreLib.Klucz. ZaimportujDużąPaczkęNaSklepie reads the full product
 * list and loads the shop's current state. It adds missing categories and producers, then adds or
 * updates standalone products, then family products with their variants, and then photos.
 * ZaimportujMałąPaczkęNaSklepie only updates products the shop already has. PobierzZamowienia
 * turns shop orders into an XML file in the selected profile folder. The remaining members report
 * which features this shop supports and return fixed or shop-read values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using Interfejsy = SynchronizatorECommerce2Ksiegowy.Interfejsy;
using iStoreSklep;
using iStoreSklep.test;
using System.Drawing;

namespace iStoreSklep
{
    /// <summary>
    /// Shop provider for iStore. Most address methods return an empty string, so the calling
    /// program gets no URL or FTP target from this shop. The real work happens in the import, order
    /// and photo methods, which call iStoreLib directly.
    /// </summary>
    public class Sklep : ISklep
    {
        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        public Size? MaksymalnyRozmiarZdjecia()
        {
            return null;
        }

        /// <summary>
        /// Holds the value set by Wersja(string) and returned by Wersja(). It starts empty until a
        /// caller sets it.
        /// </summary>
        string _wersja = string.Empty;

        #region dlaWyszstkich
        public Sklep()
        {
        }

        public bool WymagaDużejPaczki()
        {
            return false;
        }

        public string AdresWywolaniaMalejPaczki()
        {
            return "";
        }

        public string AdresWywolaniaDuzejPaczki()
        {
            return "";
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            return "";
        }

        public string AdresSprawdzanieLicencjiSklepu()
        {
            // The only address method here that returns a configured value. The license check uses
            // the shop address from configuration.
            return Konfiguracja.AdresSklepu;
        }

        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return "";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return "";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
            return "";
        }

        public string AdresFTPPobieraniaZamowien()
        {
            return "";
        }

        public string AdresPotwierdzeniaZamowienia(string id)
        {
            // Convert.ToInt32 throws on a non-numeric id. The match below compares Id.ToString()
            // with the raw text. For example, "0042" converts to 42, but "42" is not equal to
            // "0042", so no status changes. On a match the order goes to status 2, and the method
            // still returns an empty string.
            var orders = iStoreLib.getOrders(Convert.ToInt32(id));
            if (orders != null)
            {
                var order = orders.FirstOrDefault(a => a.Id.ToString() == id);
                if (order != null)
                    iStoreLib.changeOrderStatus(order.Id, 2, order);
            }
            return "";
        }

        public string AdresSynchronizacji()
        {
            return "";
        }

        #endregion


        public string NazwaSklepu()
        {
            return "iStore";
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return "";
        }

        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://istore.pl";
        }

        #region domaliPaczki

        public string ITranslacjaDuzaPaczka()
        {
            // The path is built by plain concatenation, so KatalogWybranegoProfilu must already
            // end with a path separator.
            return Konfiguracja.KatalogWybranegoProfilu + "towary.xml";
        }

        public string ITranslacjaMalaPaczka()
        {
            return Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml";
        }
        #endregion

        #region Providery

        public string Wersja()
        {
            return _wersja;
        }

        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
            return "";
        }
        #endregion

        #region Synchronizacja

        #region DuzaPaczka
        /// <summary>
        /// Runs in a fixed order: load shop state, pick the main category, add missing categories
        /// and producers, sync features, then send standalone products, then families, then photos.
        /// Later stages use lists filled by earlier ones, such as listaKategorii, mProducers and
        /// sklepowe. The nazwaPliku argument is not read; the product list comes from
        /// Helpers.ListaTowarowXML.
        /// </summary>
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            Log.Tip("Uruchomienie importu dużej paczki po stronie sklepu");

            #region pobranie elementów
            List<Category> categories = iStoreLib.getCategories();
            // Turns the shop category tree into a name-to-id dictionary. It is passed on to
            // DodajBrakujaceKategorie, which returns the dictionary that later lookups use.
            Dictionary<string, int> normalnaListaZKategoriami = iStoreHelper.StworzNormalnaListeZKategoriami(categories);
            List<test.Product> products = iStoreLib.getProducts();
            List<Producer> producers = iStoreLib.getProducersAPI();
            List<Currency> currencies = iStoreLib.getCurrencies();
            List<Tax> taxes = iStoreLib.getTaxes();
            List<Unit> units = iStoreLib.getUnits();
            List<MainCategory> mainCategories = iStoreLib.getMainCategories();
            List<Language> languages = iStoreLib.getLanguages();

            int idkategoriiglownej = 0;
            MainCategory glowna = null;

            // A configured id that parses but matches no main category leaves glowna null. An
            // empty or non-numeric setting takes the first main category, and First() throws if
            // the shop has none.
            if (!string.IsNullOrEmpty(Konfiguracja.KategoriaGlowna) && int.TryParse(Konfiguracja.KategoriaGlowna, out idkategoriiglownej))
            {
                glowna = mainCategories.FirstOrDefault(a => a.Id == idkategoriiglownej);
            }
            else
            {
                glowna = mainCategories.First();
            }

            #endregion

            #region synchronizacjaInformacji
            List<Towar> listaXML = Helpers.ListaTowarowXML();
            // Languages are passed by ref, so the helper can replace the list that every later add
            // and save call receives.
            Dictionary<string, int> listaKategorii = iStoreHelper.DodajBrakujaceKategorie(normalnaListaZKategoriami, categories, listaXML, ref languages);
            List<Producer> mProducers = iStoreHelper.DodajBrakujacychProducentow(producers, listaXML);

            // Passed by ref because the feature sync may replace the product list that every later
            // loop walks.
            iStoreHelper.SynchronizujCechy(ref listaXML, ref languages);

            // Loaded after SynchronizujCechy, so it includes any properties that call created in
            // the shop.
            List<ShopProductProperty> allPropertiesAndTheOptions = iStoreLib.getAllProductProperties();

            string language = iStoreHelper.PobierzSymbolDomyślnegoJęzyka(ref languages);

            #endregion

            // The progress bar counts every XML product, including the ones skipped below, so each
            // skip still advances the step.
            Log.StatusMax(listaXML.Count);
            #region aktualizacaMalaPaczeka

            Log.Tip("Wysyłanie na sklep towarów bez rodzin");

            int ilewyslaneTotalne = 0;
            var listaKatePost = new Dictionary<string, int>(1000);
            // Collects products added to the shop during this run. The family stage searches it so
            // a parent product created in this run can get its variants straight away.
            List<Towar> sklepowe = new List<Towar>(listaXML.Count);

            // Symbol matching links accounting and shop products that share a symbol. It runs only
            // while the setting is on, and the setting is turned off at the end of the branch, so
            // it happens once.
            if (Konfiguracja.MatchowaniePoSymbolu)
            {
                Log.Tip("Matchowanie towarów po symbolu");
                Konfiguracja.ZresetujBazeID();
                TabelaIdentyfikatorowHelpers.ListaIDKsiegowaBezPolaczenia(listaXML, Program.ProviderSklepowy.NazwaSklepu());
                List<int> ids = TabelaIdentyfikatorowHelpers.ListaIDSklepuBezPolaczenia(products.Select(a => (int)a.Id).ToList(), Program.ProviderSklepowy.NazwaSklepu());

                foreach (var idsklepowe in ids)
                {
                    // Each shop id is looked up again in the products list, and its Symbol is read
                    // from the first product with that id.
                    var towarSklepowySymbol = products.FirstOrDefault(a => a.Id == idsklepowe).Symbol;
                    var towarKsiegowy = listaXML.FirstOrDefault(a => a.Symbol == towarSklepowySymbol);
                    if (towarKsiegowy != null)
                    {
                        // A link is logged only when DodajIdentyfikator returns 1. Accounting
                        // products whose symbol matches no shop product are left unlinked.
                        if (TabelaIdentyfikatorowHelpers.DodajIdentyfikator(new TabelaIdentyfikatorow(towarKsiegowy.Provider, Program.ProviderSklepowy.NazwaSklepu(), towarKsiegowy.ID.Value, idsklepowe)) == 1)
                        {
                            Log.Tip($"Zmatchowano towar {towarKsiegowy.Symbol} po symbolu");
                        }
                    }
                }

                Konfiguracja.MatchowaniePoSymbolu = false;
            }

            foreach (Towar produkt in listaXML)
            {
                if (produkt.CenaBrutto == 0 || !string.IsNullOrEmpty(produkt.Rodzina)) //produkty z rodziny nie mogą mieć ceny w produkcie macierzystym zatem nie wystąpi on w kategorii bezrodzin
                {
                    Log.StatusPerformStep(++ilewyslaneTotalne);
                    continue;
                }

                test.Product isproduct = null;
                // A positive accounting ID is resolved through the identifier table to a shop id.
                // A missing or non-positive ID falls back to matching by symbol.
                if (produkt.ID != null && produkt.ID > 0)
                {
                    int idTowarSklep = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator((int)produkt.ID, produkt.Provider);
                    isproduct = products.FirstOrDefault(a => a.Id == idTowarSklep);
                }
                else
                {
                    isproduct = products.FirstOrDefault(a => a.Symbol == produkt.Symbol);
                }

                #region dlaPierwszegoPrzouktuZRodziny
                if (isproduct == null)
                {
                    Log.Tip(string.Format("Towaru o ID {0} (symbol: {1}) nie ma na sklepie.", produkt.ID, produkt.Symbol));

                    // The producer name is lowercased before an exact comparison, so it matches
                    // only a name stored in lowercase in mProducers.
                    Producer producer = mProducers.FirstOrDefault(a => a.Name == produkt.ProducentNazwa.ToLower());
                    if (producer == null)
                    {
                        Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    // The VAT rate is matched by exact float equality. For example, StawkaVAT 23
                    // becomes 23f and needs a tax whose Rate is exactly 23f.
                    Tax tax = taxes.FirstOrDefault(a => a.Rate == (float)produkt.StawkaVAT);
                    if (tax == null)
                    {
                        Log.Error("Nie znaleziono stawki VAT dla towaru " + produkt.Symbol);

                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    string nazwaKategorii;
                    // The whole NazwaGrupy text is looked up here, and 0 is treated as not found,
                    // which skips the product. The loop below then splits the same text on
                    // semicolons into separate category lookups.
                    int idkatlist = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, produkt.NazwaGrupy, out nazwaKategorii);
                    if (idkatlist == 0)
                    {
                        Log.Error("Nie znaleziono kategorii dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }

                    List<int> krosowaneKategorie = new List<int>(100);

                    // Each semicolon-separated name becomes a cross category, and names that
                    // resolve to 0 are dropped. For example, "Buty;Promocje" makes two lookups and
                    // can add up to two ids.
                    foreach (string nazwaKategoriiKrosowanej in produkt.NazwaGrupy.Split(new string[] { ";" },
                                 StringSplitOptions.RemoveEmptyEntries))
                    {
                        string krosnazwaKategorii = "";
                        int idKategoriiKrosowanej = iStoreHelper.ZnajdźKategorie(categories, listaKategorii,
                            nazwaKategoriiKrosowanej, out krosnazwaKategorii);
                        if (idKategoriiKrosowanej != 0)
                        {
                            krosowaneKategorie.Add(idKategoriiKrosowanej);
                        }
                    }

                    // The configured default unit is used if the shop has it. Otherwise the first
                    // shop unit is used, and First() throws when the shop has no units.
                    Unit unit = units.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyslnaJednostkaMiary);

                    if (unit == null)
                        unit = units.First();

                    // Same fallback as the unit: the configured currency, else the first currency.
                    Currency currency =
                        currencies.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyślnaWaluta);

                    if (currency == null)
                        currency = currencies.First();


                    //do³¹czanie cech do produktów
                    List<int> propertiesIds = iStoreHelper.ZnajdźCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions);
                    // The value ids depend on the property ids found in the line above, so these
                    // two calls must stay in this order.
                    List<int> valuesIds = iStoreHelper.ZnajdźWartościCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions, propertiesIds);

                    int idprodukt = iStoreLib.addProduct(produkt, krosowaneKategorie, producer, currency,
                        tax, unit, glowna, ref languages, propertiesIds, valuesIds);
                    // A shop id above zero counts as success. Any other return only logs, and the
                    // product is not recorded in the identifier table or sklepowe.
                    if (idprodukt > 0)
                    {
                        // Links the accounting ID to the new store ID so later runs update this
                        // product instead of adding it again. A product without an ID is found by symbol.
                        if (produkt.ID.HasValue)
                            TabelaIdentyfikatorowHelpers.DodajIdentyfikator((int)produkt.ID, idprodukt, produkt.Provider);
                        produkt.IDSklepu = idprodukt;
                        Log.Tip(string.Format("Towar o symbolu {0} został dodany poprawnie, ma ID {1}", produkt.Symbol, idprodukt.ToString()));

                        sklepowe.Add(produkt);
                    }
                    else
                    {
                        Log.Tip(string.Format("Towar o symbolu {0} nie został dodany poprawnie", produkt.Symbol));
                    }
                }
                #endregion
                #region aktualizacjaProduktu
                else
                {
                    // An existing product is checked for producer, tax and category just like a
                    // new one. Any failure skips the update for this product.
                    Log.Tip(string.Format("Towar o symbolu {0} jest na sklepie, zostanie zaktualizowany.", produkt.Symbol));

                    Producer producer = mProducers.FirstOrDefault(a => a.Name == produkt.ProducentNazwa.ToLower());
                    if (producer == null)
                    {
                        Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    Tax tax = taxes.FirstOrDefault(a => a.Rate == (float)produkt.StawkaVAT);
                    if (tax == null)
                    {
                        Log.Error("Nie znaleziono stawki VAT dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    string nazwaKategorii;
                    int idkatlist = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, produkt.NazwaGrupy, out nazwaKategorii);
                    if (idkatlist == 0)
                    {
                        Log.Error("Nie znaleziono kategorii dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }

                    Unit unit = units.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyslnaJednostkaMiary);

                    if (unit == null)
                        unit = units.First();

                    Currency currency = currencies.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyślnaWaluta);

                    if (currency == null)
                        currency = currencies.First();

                    #region krosklake

                    List<int> krosowaneKategorie = new List<int>(100);

                    foreach (string nazwaKategoriiKrosowanej in produkt.NazwaGrupy.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string krosnazwaKategorii = "";
                        int idKategoriiKrosowanej = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, nazwaKategoriiKrosowanej, out krosnazwaKategorii);
                        if (idKategoriiKrosowanej != 0)
                        {
                            krosowaneKategorie.Add(idKategoriiKrosowanej);
                        }
                    }
                    #endregion

                    List<int> propertiesIds = iStoreHelper.ZnajdźCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions);
                    List<int> valuesIds = iStoreHelper.ZnajdźWartościCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions, propertiesIds);

                    // The found shop product is passed in, so the update targets that product
                    // rather than creating a new one.
                    iStoreLib.saveProduct(produkt, krosowaneKategorie, producer, currency,
                        tax, unit, glowna, isproduct, ref languages, propertiesIds, valuesIds);
                }
                #endregion

                Log.StatusPerformStep(++ilewyslaneTotalne);
                // Logs progress every 10 products, counting skipped ones too.
                if (ilewyslaneTotalne % 10 == 0)
                {
                    Log.Tip("Wysłano " + ilewyslaneTotalne + " produktów");
                }
            }

            #endregion

            #region aktualizacajPaczekZRodzin

            Log.Tip("Wysyłanie na sklep towarów z rodzinami");
            ilewyslaneTotalne = 0;
            // Builds one entry per distinct family and gross-price pair, as RodzinaCena equality
            // defines it. A family priced 10 and 12 gives two entries.
            List<RodzinaCena<string, Decimal>> distinct = listaXML.Where(p => !string.IsNullOrEmpty(p.Rodzina)).GroupBy(p => new RodzinaCena<string, Decimal>(p.Rodzina, p.CenaBrutto)).Select(prod => new RodzinaCena<string, Decimal>(prod.Key.Rodzina, prod.Key.CenaBrutto)).ToList();
            Log.StatusReset();
            Log.StatusMax(distinct.Count);
            // Remembers families already rejected for mixed prices. A family with several prices
            // appears once per price in distinct, and this list keeps the later entries from
            // repeating the work and the error log.
            var odrzuconeRodziny = new List<string>();

            foreach (var produktrodziny in distinct)
            {
                if (odrzuconeRodziny.Contains(produktrodziny.Rodzina))
                    continue;

                // The first list holds family members at this entry's price. The second holds the
                // whole family sorted by price. The counts are equal only when every member shares
                // one price. For example, members at 10, 10 and 12 give 2 against 3, so the family
                // is rejected.
                var towarykrososwaneizrodziny = listaXML.Where(a => a.Rodzina == produktrodziny.Rodzina && a.CenaBrutto == produktrodziny.CenaBrutto).ToList();
                var kupowaneporodzine = listaXML.Where(a => a.Rodzina == produktrodziny.Rodzina).OrderBy(a => a.CenaBrutto).ToList();

                if (towarykrososwaneizrodziny.Count != kupowaneporodzine.Count)
                {
                    Log.Error($"Rodzina towarów {produktrodziny.Rodzina} zawiera towary o różnych cenach. Do poprawnej synchronizacji wymagane jest ustawienie jednakowych cen dla wszystkich towarów w danej rodzinie.");

                    foreach (var itm in kupowaneporodzine)
                    {
                        Log.Error($"Rodzina: {itm.Rodzina}, towar: {itm.Symbol}, cena brutto: {itm.CenaBrutto}zł");
                    }
                    odrzuconeRodziny.Add(produktrodziny.Rodzina);
                    continue;
                }

                // The first member stands for the family when the parent product is looked up and
                // created.
                Towar produkt = towarykrososwaneizrodziny.FirstOrDefault();
                test.Product isproduct = null;
                if (produkt.ID != null && produkt.ID > 0)
                {
                    int idTowarSklep = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator((int)produkt.ID, produkt.Provider);
                    isproduct = products.FirstOrDefault(a => a.Id == idTowarSklep);
                }
                else
                {
                    // Without an accounting ID, the parent is found by its first name being the
                    // family name and its gross price matching, compared as float.
                    isproduct = products.FirstOrDefault(a => a.Names.First().Name == produktrodziny.Rodzina && a.Brutto == (float)produktrodziny.CenaBrutto);
                }

                #region dlaKazdegoPrzedmiotu

                if (isproduct == null)
                {
                    // Creates the parent product from the first member's data, with the same
                    // producer, tax and category checks as standalone products.
                    produkt = towarykrososwaneizrodziny.First();
                    Log.Tip($"Towaru o symbolu {produkt.Symbol} nie ma na sklepie.");

                    Producer producer = mProducers.FirstOrDefault(a => a.Name == produkt.ProducentNazwa.ToLower());
                    if (producer == null)
                    {
                        Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    Tax tax = taxes.FirstOrDefault(a => a.Rate == (float)produkt.StawkaVAT);
                    if (tax == null)
                    {
                        Log.Error("Nie znaleziono stawki VAT dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    string nazwaKategorii;
                    int idkatlist = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, produkt.NazwaGrupy, out nazwaKategorii);
                    if (idkatlist == 0)
                    {
                        Log.Error("Nie znaleziono kategorii dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }

                    List<int> krosowaneKategorie = new List<int>(100);

                    foreach (string nazwaKategoriiKrosowanej in produkt.NazwaGrupy.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string krosnazwaKategorii = "";
                        int idKategoriiKrosowanej = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, nazwaKategoriiKrosowanej, out krosnazwaKategorii);
                        if (idKategoriiKrosowanej != 0)
                        {
                            krosowaneKategorie.Add(idKategoriiKrosowanej);
                        }
                    }

                    Unit unit = units.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyslnaJednostkaMiary);

                    if (unit == null)
                        unit = units.First();

                    Currency currency = currencies.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyślnaWaluta);

                    if (currency == null)
                        currency = currencies.First();


                    //do³¹czanie cech do produktów
                    List<int> propertiesIds = iStoreHelper.ZnajdźCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions);
                    List<int> valuesIds = iStoreHelper.ZnajdźWartościCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions, propertiesIds);

                    int idprodukt = iStoreLib.addProduct(produkt, krosowaneKategorie, producer, currency,
                        tax, unit, glowna, ref languages, propertiesIds, valuesIds);
                    if (idprodukt > 0)
                    {
                        if (produkt.ID.HasValue)
                            TabelaIdentyfikatorowHelpers.DodajIdentyfikator((int)produkt.ID, idprodukt, produkt.Provider);
                        produkt.IDSklepu = idprodukt;
                        // The name is set to the family name so the sklepowe search below can find
                        // this new parent by family name and price.
                        produkt.NazwaTowaru = produkt.Rodzina;
                        Log.Tip(string.Format("Towar o symbolu {0} został dodany poprawnie, ma ID {1}", produkt.Symbol, idprodukt.ToString()));
                        sklepowe.Add(produkt);
                    }
                    else
                    {
                        Log.Tip(string.Format("Towar o symbolu {0} nie został dodany poprawnie", produkt.Symbol));
                    }
                }

                #endregion

                // If the parent was created in this run, it is fetched again from the shop by its
                // new id. Then isproduct is set and the variants below are saved in the same run.
                if (sklepowe.FirstOrDefault(a => a.CenaBrutto == produktrodziny.CenaBrutto && a.NazwaTowaru == produktrodziny.Rodzina) != null)
                {
                    produkt = sklepowe.FirstOrDefault(a => a.CenaBrutto == produktrodziny.CenaBrutto && a.NazwaTowaru == produktrodziny.Rodzina) as Towar;
                    if (produkt != null && produkt.IDSklepu != null)
                        isproduct = iStoreLib.GetProduct((int)produkt.IDSklepu);
                }

                // Runs for a parent found in the shop or created just above. All members at this
                // price are passed to saveVariant together.
                if (isproduct != null)
                {
                    produkt = towarykrososwaneizrodziny.First();

                    Producer producer = mProducers.FirstOrDefault(a => a.Name == produkt.ProducentNazwa.ToLower());
                    if (producer == null)
                    {
                        Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    Tax tax = taxes.FirstOrDefault(a => a.Rate == (float)produkt.StawkaVAT);
                    if (tax == null)
                    {
                        Log.Error("Nie znaleziono stawki VAT dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }
                    string nazwaKategorii;
                    int idkatlist = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, produkt.NazwaGrupy, out nazwaKategorii);
                    if (idkatlist == 0)
                    {
                        Log.Error("Nie znaleziono kategorii dla towaru " + produkt.Symbol);
                        Log.StatusPerformStep(++ilewyslaneTotalne);
                        continue;
                    }

                    List<int> krosowaneKategorie = new List<int>(100);

                    foreach (string nazwaKategoriiKrosowanej in produkt.NazwaGrupy.Split(new string[] { ";" },
                                 StringSplitOptions.RemoveEmptyEntries))
                    {
                        string krosnazwaKategorii = "";
                        int idKategoriiKrosowanej = iStoreHelper.ZnajdźKategorie(categories, listaKategorii, nazwaKategoriiKrosowanej, out krosnazwaKategorii);
                        if (idKategoriiKrosowanej != 0)
                        {
                            krosowaneKategorie.Add(idKategoriiKrosowanej);
                        }
                    }

                    Unit unit = units.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyslnaJednostkaMiary);

                    if (unit == null)
                        unit = units.First();

                    Currency currency = currencies.FirstOrDefault(a => a.Symbol == Konfiguracja.DomyślnaWaluta);

                    if (currency == null)
                        currency = currencies.First();

                    //do³¹czanie cech do produktów
                    List<int> propertiesIds = iStoreHelper.ZnajdźCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions);
                    List<int> valuesIds = iStoreHelper.ZnajdźWartościCechyDlaProduktu(language, produkt, ref allPropertiesAndTheOptions, propertiesIds);

                    // A result above zero is logged as a successful update. Any other result is
                    // not logged.
                    int rodzic = iStoreLib.saveVariant(isproduct, towarykrososwaneizrodziny, allPropertiesAndTheOptions, language, producer, tax, idkatlist, krosowaneKategorie, unit, currency, propertiesIds, valuesIds, glowna, languages);
                    if (rodzic > 0)
                    {
                        Log.Tip(string.Format("Towar o symbolu {0} został zaktualizowany poprawnie", isproduct.Symbol));
                    }
                }

                Log.StatusPerformStep(++ilewyslaneTotalne);
            }
            #endregion

            #region Zdjecia
            // Photos are handled after all products exist in the shop, so new products can receive
            // images in the same run.
            Log.Tip("Synchronizowanie zdjęć");
            Log.StatusReset();

            Log.StatusMax(listaXML.Count);
            #region pobranieDanych
            int ile = 0;

            // Loads the stored records of which photo files were sent to which shop product. They
            // are written back with ZapiszIDZdjec once the loop ends.
            var listaPrzekazanychZdjec = iStoreHelper.ListaIDZdjecNaSklepie();

            // The product list is loaded again because the stages above may have added products
            // the old list does not include.
            products = iStoreLib.getProducts();
            #endregion

            foreach (var produkt in listaXML)
            {
                test.Product isproduct = null;
                if (produkt.ID != null && produkt.ID > 0)
                {
                    int idTowarSklep = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator((int)produkt.ID, produkt.Provider);
                    isproduct = products.FirstOrDefault(a => a.Id == idTowarSklep);
                }
                else
                {
                    isproduct = products.FirstOrDefault(a => a.Symbol == produkt.Symbol);
                }

                if (isproduct != null)
                {
                    // A standalone product syncs its own files. A family member syncs the combined
                    // files of all members at its price to the shared parent, so this repeats for
                    // each such member.
                    if (string.IsNullOrEmpty(produkt.Rodzina))
                    {
                        SynchronizujZdjecia(produkt, isproduct, ref listaPrzekazanychZdjec, null);
                    }
                    else
                    {
                        var rodzina = listaXML.Where(a => a.Rodzina == produkt.Rodzina && a.CenaBrutto == produkt.CenaBrutto).Select(a => a.Zdjęcia).ToList();
                        var wszystkie = new List<string>();
                        foreach (var ar in rodzina)
                        {
                            wszystkie.AddRange(ar);
                        }

                        SynchronizujZdjecia(null, isproduct, ref listaPrzekazanychZdjec, wszystkie);
                    }
                }

                Log.StatusPerformStep(++ile);
            }

            // Saves the records after all products, including changes made by deletes and adds
            // inside SynchronizujZdjecia.
            iStoreHelper.ZapiszIDZdjec(listaPrzekazanychZdjec);
            #endregion

            iStoreLib.Klucz = null;
        }

        /// <summary>
        /// Uses the product's own files when produkt is given, else the family file list, else
        /// none. The photo records list is passed by ref because it may be replaced, and the caller
        /// saves the final list.
        /// </summary>
        void SynchronizujZdjecia(Towar produkt, iStoreSklep.test.Product p, ref List<ZdjecieTowaru> listaIDZdjec, List<string> listawszystkichzdjecwrodzinie)
        {
            var listaZdjec = new List<string>();
            if (produkt != null)
            {
                listaZdjec = produkt.Zdjęcia;
            }
            else if (listawszystkichzdjecwrodzinie != null)
            {
                listaZdjec = listawszystkichzdjecwrodzinie;
            }

            bool firstAdd = false;
            // firstAdd is worked out before any delete below. If the shop already had images, it
            // stays false even after they are removed and added again.
            if (p.ImagesIds.Length == 0)
            {
                firstAdd = true;
            }

            List<int> listaIDWygenerowanych =
                listaIDZdjec.Where(a => a.IDTowaru == p.Id).Select(a => a.IDZdjecia).ToList();
            // Starts over when the file count differs from the records kept for this product, if
            // any records exist, or from the shop's image count. For example, 3 files against 2
            // shop images deletes both images and their records, so all 3 files are added again.
            if (listaZdjec.Count != listaIDWygenerowanych.Count && listaIDWygenerowanych.Count > 0 ||
                listaZdjec.Count != p.ImagesIds.Length)
            {
                iStoreLib.deleteProductPhotos(p.ImagesIds.ToList());
                foreach (var w in listaIDZdjec.Where(a => a.IDTowaru == p.Id).ToList())
                {
                    listaIDZdjec.Remove(w);
                }
            }

            foreach (var z in listaZdjec)
            {
                // The path is lowercased before encoding, and an empty encoding result skips the
                // file. The records check on the next line uses the original-case file name.
                var zdjecieBase64 = iStoreLib.EncodeTo64(z.ToLower());
                var listaIstniejacychWTowarze = listaIDZdjec.Where(a => a.IDTowaru == p.Id && a.NazwaPliku == z).ToList();
                // A file already recorded for this product is not sent again, so repeated calls
                // with the same list add nothing once the counts match.
                if (listaIstniejacychWTowarze.Count == 0 && !string.IsNullOrEmpty(zdjecieBase64))
                {
                    int id = iStoreLib.addPhoto(zdjecieBase64, p.Id.Value, firstAdd);
                    if (id > 0)
                    {
                        if (Konfiguracja.Debug)
                            Log.Tip(string.Format("Dodano zdjęcie dla produktu {0}. Plik: {1}", p.Symbol, z));

                        // The helper returns the updated list, which replaces the ref list so the
                        // caller sees the new record.
                        listaIDZdjec = iStoreHelper.DodajIDZdjecia(id, p.Id.Value, z, listaIDZdjec);
                        // Only the first successful add in a call gets firstAdd true.
                        firstAdd = false;
                    }
                    else
                    {
                        if (Konfiguracja.Debug)
                            Log.Error(string.Format("Nie udało się dodać zdjęcia dla produktu {0}. Plik: {1}", p.Symbol, z));
                    }
                }
            }
        }
        #endregion

        #region MalaPaczka
        /// <summary>
        /// Updates only products already in the shop: nothing is added, and no producer, tax,
        /// category or photo work is done. The nazwaPliku argument is not read; the list comes from
        /// Helpers.ListaTowarowMałyXML.
        /// </summary>
        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            Log.Tip("Uruchomienie importu małej paczki po stronie sklepu");
            List<iStoreSklep.test.Product> products = iStoreLib.getProducts();
            List<Language> languages = iStoreLib.getLanguages();

            List<ShopProductProperty> allPropertiesAndTheOptions = iStoreLib.getAllProductProperties();

            string language = iStoreHelper.PobierzSymbolDomyślnegoJęzyka(ref languages);

            List<Towar> listaXMLMala = Helpers.ListaTowarowMałyXML();

            iStoreHelper.SynchronizujCechy(ref listaXMLMala, ref languages);

            Log.StatusMax(listaXMLMala.Count);
            #region aktualizacaMalaPaczeka

            Log.Tip("Aktualizowanie na sklepie towarów bez rodzin");

            int ilewyslaneTotalne = 0;
            var listaKatePost = new Dictionary<string, int>(1000);

            foreach (Towar produkt in listaXMLMala)
            {
                // Uses the same skip rule as the full import: zero gross price or any family.
                if (produkt.CenaBrutto == 0 || !string.IsNullOrEmpty(produkt.Rodzina)) //produkty z rodziny nie mogą mieć ceny w produkcie macierzystym zatem nie wystąpi on w kategorii bezrodzin
                {
                    Log.StatusPerformStep(++ilewyslaneTotalne);
                    continue;
                }

                test.Product isproduct = null;
                if (produkt.ID != null && produkt.ID > 0)
                {
                    int idTowarSklep = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator((int)produkt.ID, produkt.Provider);
                    isproduct = products.FirstOrDefault(a => a.Id == idTowarSklep);
                }
                else
                {
                    isproduct = products.FirstOrDefault(a => a.Symbol == produkt.Symbol);
                }

                if (isproduct != null)
                {
                    #region aktualizacjaProduktu
                    {
                        Log.Tip(string.Format("Towar o symbolu {0} jest na sklepie, zostanie zaktualizowany.", produkt.Symbol));
                        // This saveProduct overload gets only the product, the shop product and
                        // languages, unlike the full import's call.
                        iStoreLib.saveProduct(produkt, isproduct, ref languages);
                    }
                    #endregion
                }

                Log.StatusPerformStep(++ilewyslaneTotalne);
                if (ilewyslaneTotalne % 10 == 0)
                {
                    Log.Tip("Wysłano " + ilewyslaneTotalne + " produktów");
                }
            }
            #endregion

            #region aktualizacajPaczekZRodzin

            Log.Tip("Aktualizowanie na sklepie towarów z rodzinami");
            ilewyslaneTotalne = 0;
            List<RodzinaCena<string, Decimal>> distinct = listaXMLMala.Where(p => !string.IsNullOrEmpty(p.Rodzina)).GroupBy(p => new RodzinaCena<string, Decimal>(p.Rodzina, p.CenaBrutto)).Select(prod => new RodzinaCena<string, Decimal>(prod.Key.Rodzina, prod.Key.CenaBrutto)).ToList();
            Log.StatusReset();
            Log.StatusMax(distinct.Count);

            foreach (var produktrodziny in distinct)
            {
                var kupowaneporodzine = listaXMLMala.Where(a => a.Rodzina == produktrodziny.Rodzina && a.CenaBrutto == produktrodziny.CenaBrutto).ToList();
                var towarykrososwaneizrodziny = listaXMLMala.Where(a => a.Rodzina == produktrodziny.Rodzina).OrderBy(a => a.CenaBrutto).ToList();

                // Here kupowaneporodzine holds members at this price and the other list holds the
                // whole family. With no rejection list, a family with several prices logs this
                // error once per price.
                if (kupowaneporodzine.Count != towarykrososwaneizrodziny.Count)
                {
                    Log.Error($"Rodzina towarów {produktrodziny.Rodzina} zawiera towary o różnych cenach. Do poprawnej synchronizacji wymagane jest ustawienie jednakowych cen dla wszystkich towarów w danej rodzinie.");
                    continue;
                }

                // Families are found only by first name and gross price, not through the
                // identifier table. A family with no matching parent in the shop is skipped.
                var isproduct = products.FirstOrDefault(a => a.Names.First().Name == produktrodziny.Rodzina && a.Brutto == (float)produktrodziny.CenaBrutto);
                if (isproduct != null)
                {
                    iStoreLib.saveVariant(isproduct, kupowaneporodzine, allPropertiesAndTheOptions, language);
                }

                Log.StatusPerformStep(++ilewyslaneTotalne);
            }
            #endregion

            iStoreLib.Klucz = null;
        }
        #endregion
        /// <summary>
        /// Builds the XML as a string, using each order's data in the language chosen below. Orders
        /// come from getOrdersFrom with the last imported order number from configuration.
        /// </summary>
        public void PobierzZamowienia()
        {
            var languages = iStoreLib.getLanguages();
            // The language whose name is "polski" is preferred, otherwise the first language. Its
            // symbol picks delivery and payment names and decides whether the country is kept.
            var defaultLanguage = languages.FirstOrDefault(a => a.Name == "polski");
            int ostatnieidzamowienia = Konfiguracja.OstatnieZaimportowaneZamowienie;
            string symbolJęzyka = defaultLanguage != null ? defaultLanguage.Symbol : languages.First().Symbol;
            var orders =
                iStoreLib.getOrdersFrom(ostatnieidzamowienia);

            string zamowienia = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<zamowienia>";

            foreach (var order in orders)
            {
                string produkty = "";
                foreach (var os in order.Positions)
                {
                    string jednostkaMiary = "";
                    if (os.Product.Unit != null)
                    {
                        // The unit symbol fills both the unit name and the base unit, with a fixed
                        // conversion factor of 1.
                        jednostkaMiary = string.Format(@"<jednostka_miary>
<nazwa><![CDATA[{0}]]></nazwa>
<jednostka_podstawowa><![CDATA[{1}]]></jednostka_podstawowa>
<przelicznik>{2}</przelicznik>
</jednostka_miary>", os.Product.Unit.Symbol, os.Product.Unit.Symbol, 1);
                    }

                    string cechaPozycja = "";

                    foreach (var prop in os.Properties)
                    {
                        cechaPozycja += $@"
			<pole>
				<nazwa><![CDATA[{prop.Name.Names.First().Name}]]></nazwa>
				<wartosc><![CDATA[{prop.Value.Names.First().Name}]]></wartosc>
			</pole>";
                    }

                    // Custom fields are added to the jednostkaMiary text, so they appear in the
                    // output even for a position without a unit.
                    jednostkaMiary += String.IsNullOrEmpty(cechaPozycja) ? "" : $@"<pola_wlasne>{cechaPozycja}</pola_wlasne>";

                    // Line totals are unit price times quantity. For example, 2 pieces at 10.5 net
                    // give netto 21. Numbers are written with current-culture formatting and are
                    // not wrapped in CDATA.
                    produkty += $@"
<produkt>
						<id></id>
						<indeks><![CDATA[{os.Product.Symbol}]]></indeks>
						<nazwa><![CDATA[{os.Name}]]></nazwa>
						<ilosc>{os.Quantity}</ilosc>
						<netto_jedn>{os.Netto}</netto_jedn>
						<brutto_jedn>{os.Brutto}</brutto_jedn>
						<netto>{os.Netto * os.Quantity}</netto>
						<brutto>{os.Brutto * os.Quantity}</brutto>
                        { jednostkaMiary }
					</produkt>";
                }
                float deliveryPrice = order.DeliveryPrice;

                string wysylkaCena = deliveryPrice.ToString();
                // Needs a delivery name and a payment name in the chosen language. FirstOrDefault
                // returning null there makes the .Name read throw.
                string wysylkaNazwa = order.DeliveryCompany.Name.FirstOrDefault(a => a.Symbol == symbolJęzyka).Name;
                string platnoscNazwa = order.PaymentServiceType.Names.FirstOrDefault(a => a.Symbol == symbolJęzyka).Name;
                string typDokumentu = "Zamówienie od klienta";

                string imienazwisko = order.Client.ContactAddress.FirstName + " " + order.Client.ContactAddress.LastName;
                string adres = order.Client.ContactAddress.Street;
                string kod = order.Client.ContactAddress.Postcode;
                string miasto = order.Client.ContactAddress.City;
                // The country symbol is written only when it equals the language symbol, otherwise
                // it is left empty. For example, language "pl" with country "pl" keeps "pl", while
                // country "de" gives "".
                string kraj = order.Client.ContactAddress.CountrySymbol == symbolJęzyka ? order.Client.ContactAddress.CountrySymbol : "";
                string firma = "";
                string nip = order.Client.Nip;
                // An invoice order switches the document type and takes name, address, postcode,
                // city, country and company from the invoice address. NIP comes from the client in
                // both cases.
                if (order.Invoice)
                {
                    typDokumentu = "Faktura"; 
                    imienazwisko = order.Client.InvoiceAddress.FirstName + " " + order.Client.InvoiceAddress.LastName;
                    adres = order.Client.InvoiceAddress.Street;
                    kod = order.Client.InvoiceAddress.Postcode;
                    miasto = order.Client.InvoiceAddress.City;
                    kraj = order.Client.InvoiceAddress.CountrySymbol == symbolJęzyka ? order.Client.InvoiceAddress.CountrySymbol : "";
                    firma = order.Client.InvoiceAddress.Name;
                }

                zamowienia += $@"
        <zamowienie>
				<numer>{order.Id}</numer>
                <magazyn_docelowy>{""}</magazyn_docelowy>
				<kwota_brutto>{order.Brutto}</kwota_brutto>
				<kwota_netto>{order.Netto}</kwota_netto>
				<klient>					
					<firma><![CDATA[{firma}]]></firma>
					<nip><![CDATA[{nip}]]></nip>
					<imie_nazwisko><![CDATA[{imienazwisko}]]></imie_nazwisko>
					<adres><![CDATA[{adres}]]></adres>
					<kod_pocztowy><![CDATA[{kod}]]></kod_pocztowy>
					<miasto><![CDATA[{miasto}]]></miasto>
					<panstwo><![CDATA[{kraj}]]></panstwo>
					<email><![CDATA[{order.Client.Email}]]></email>
                    <telefon><![CDATA[{order.Client.Phone}]]></telefon>
				</klient>
                {""}
                <produkty>{produkty}</produkty>
                <wysylka>
					<netto>{""}</netto>
					<brutto>{wysylkaCena}</brutto>
					<nazwa><![CDATA[{wysylkaNazwa}]]></nazwa>
				</wysylka>
				<platnosc_nazwa><![CDATA[{platnoscNazwa}]]></platnosc_nazwa>
				<uwagi><![CDATA[{order.Comments}]]></uwagi>
                <typ_dokumentu><![CDATA[{typDokumentu}]]></typ_dokumentu>
    </zamowienie>";
            }

            zamowienia += @"</zamowienia>";
            // The whole XML file is replaced on each run.
            System.IO.File.WriteAllText(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", zamowienia);

            iStoreLib.Klucz = null;
        }
        /// <summary>
        /// Tells the caller that photos are sent by this shop itself, in the photo stage of the
        /// full import.
        /// </summary>
        public bool ImportZdjecPoStronieSklepu()
        {
            return true;
        }
        #endregion

        public Dictionary<string, string> RodzajePlatnosci()
        {
            return new Dictionary<string, string>(0);
        }

        /// <summary>
        /// Settings are shown in a single TabKonfiguracja1 control, with a new instance made on
        /// each call.
        /// </summary>
        public List<Control> PobierzListeUstawien()
        {
            TabKonfiguracja1 ttt = new TabKonfiguracja1();

            return new List<Control>(1) { ttt };
        }

        public List<string> PobierzListeZdjec()
        {
            return new List<string>(0);
        }
        public bool ObsługujePobieranieZamówień()
        {
            return true;
        }

        public bool AdresSklepuBezFormatowania()
        {
            return true;
        }

        #region sklepIdentyczny
        /// <summary>
        /// Status sync is not supported here. This method does nothing, and the matching flag below
        /// returns false.
        /// </summary>
        public void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien)
        {
        }

        public string AdresZmianyStatusuZamowienia(string id)
        {
            return "";
        }

        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }
        #endregion

        #region walidacjaDostaw
        public bool ObsługujePobieranieDostaw()
        {
            return true;
        }


        public List<string> PobierzDostawy()
        {
            // Asks the shop for delivery methods only when a shop address is configured, and takes
            // the first name of each. With no address it returns an empty list and makes no call.
            if (!string.IsNullOrEmpty(Konfiguracja.AdresSklepu))
            {
                return iStoreLib.getDelivery().Select(a => a.Name.First().Name).ToList();
            }
            else
            {
                return new List<string>(0);
            }
        }

        /// <summary>
        /// Producer, category and photo removal only show a message box. Product removal is the one
        /// delete this shop passes on.
        /// </summary>
        public void UsunProducentow()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunKategorie()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunTowary()
        {
            // Removes every product in the shop through iStoreLib with no confirmation here,
            // unlike the other delete methods, which only show a message.
            iStoreLib.removeAllProducts();
        }

        public void UsunZdjecia()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }
        #endregion
        public bool ObsługujePobieraniePlatnosci()
        {
            return true;
        }

        public List<string> PobierzPlatnosci()
        {
            // Takes the first name of each payment method, whatever language it is in.
            return iStoreLib.getPayments().Select(a => a.Names.First().Name).ToList();
        }

        public bool ObsługujePobieranieKategorii()
        {
            return true;
        }

        public List<string> PobierzListeKateogrii()
        {
            List<Category> categories = iStoreLib.getCategories();
            Dictionary<string, int> normalnaListaZKategoriami = iStoreHelper.StworzNormalnaListeZKategoriami(categories);

            // Returns the category names, which are the keys of the name-to-id dictionary used in
            // the full import.
            return normalnaListaZKategoriami.Select(a => a.Key).ToList();
        }

        public bool WymagaCechDlaMalejpaczki()
        {
            // Tells the caller that the small package needs features. This matches the
            // SynchronizujCechy call in ZaimportujMałąPaczkęNaSklepie.
            return true;
        }

        public List<Towar> PobierzTowary()
        {
            // Reading products back from the shop is not supported, so an empty list is returned.
            return new List<Towar>(0);
        }

        public List<Interfejsy.ISklepDodatki> ListaDodatkow()
        {
            return new List<Interfejsy.ISklepDodatki>(0);
        }

        /// <summary>
        /// Add-ons are not supported. Adding one does nothing, and ListaDodatkow always returns an
        /// empty list.
        /// </summary>
        public void DodajDodatek(Interfejsy.ISklepDodatki dodatek)
        {
            return;
        }
    }
}
