/*
 * Adapts the shop to the ISklep contract used by the synchronizer. Most members only report
 * capabilities, return empty addresses or empty lists, or do nothing. The real work is in the two
 * import paths, which parse product XML into Towar lists and push them to the shop through
 * RedCartLib calls authenticated with Konfiguracja.KluczSklepu. The large import sends products in
 * three phases: adding and updating, then linking categories, then uploading photos, each sent in
 * buffered batches. The small import only refreshes products that already exist in the shop.
 * Progress goes through Log.StatusMax, StatusPerformStep and StatusReset, and the only instance
 * state is the version string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;
using System.Windows.Forms;
using System.Drawing;

namespace RedCartSklep
{
    class Sklep : ISklep
    {
        /// <summary>
        /// Starts empty, so Wersja() returns an empty string until Wersja(string) stores a value.
        /// </summary>
        private string _wersja = string.Empty;

        /// <summary>
        /// Does nothing; no empty-category cleanup is performed.
        /// </summary>
        public void UsunPusteKategorie()
        {
        }

        /// <summary>
        /// Returns null, so no maximum photo size is supplied to callers.
        /// </summary>
        public Size? MaksymalnyRozmiarZdjecia()
        { 
            return null;
        }

        public bool ObslugujeEksportTowarow()
        {
            return true;
        }
        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        /// <summary>
        /// The address members from here to AdresSynchronizacjiProvidera return an empty string.
        /// The exceptions are the licence check, the about-button address and the two translation
        /// file paths.
        /// </summary>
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

        public string AdresFTPWrzuceniaCSV()
        {
            return "";
        }

        public string AdresFTPPobieraniaZamowien()
        {
            return "";
        }

        public string AdresPotwierdzeniaZamowienia(string id, string nrdok)
        {
            return "";
        }

        /// <summary>
        /// Forwards with a null document number; both overloads return an empty string anyway.
        /// </summary>
        public string AdresPotwierdzeniaZamowienia(string id) => AdresPotwierdzeniaZamowienia(id, null);

        public string AdresSynchronizacji()
        {
            return "";
        }

        public string NazwaSklepu() => "RedCart";

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return "";
        }

        public string AdresSklepuDoPrzyciskuOProgramie() => "http://redcart.pl";

        /// <summary>
        /// Plain concatenation with no separator, so KatalogWybranegoProfilu must already end with
        /// a path separator for the file to land inside the profile folder.
        /// </summary>
        public string ITranslacjaDuzaPaczka() => Konfiguracja.KatalogWybranegoProfilu + "towary.xml";

        public string ITranslacjaMalaPaczka() => Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml";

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

        public Dictionary<string, string> RodzajePlatnosci()
        {
            // An empty map, so no payment kinds are offered.
            var dict = new Dictionary<string, string>(0);
            return dict;
        }

        public List<Control> PobierzListeUstawien()
        {
            // The settings UI consists of a single configuration tab.
            var lista = new List<Control> { new TabKonfiguracja1() };
            return lista;
        }

        public void PobierzZamowienia()
        {
        }

        /// <summary>
        /// The file is read and parsed here, before the try block of the overload, so read or parse
        /// exceptions reach the caller instead of being logged.
        /// </summary>
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku) => ZaimportujDużąPaczkęNaSklepie(nazwaPliku, Helpers.ListaTowarowXML(System.IO.File.ReadAllText(nazwaPliku)));

        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku, List<Towar> produktyXML)
        {
            var klucz = Konfiguracja.KluczSklepu;
            try
            {
                Log.Tip("Uruchomienie importu dużej paczki po stronie sklepu");

                // These lookups happen once per import. getCategoriesTree takes kategorie by ref,
                // so it may replace that list.
                var kategorie = RedCartLib.getCategories(Konfiguracja.KluczSklepu);
                var producenci = RedCartLib.getProducers(Konfiguracja.KluczSklepu);
                var jednostki = RedCartLib.getUnits(Konfiguracja.KluczSklepu);
                var kategorieDrzewo = RedCartLib.getCategoriesTree(Konfiguracja.KluczSklepu, ref kategorie);
                // The flattened map and the tree both go to DodajBrakujaceKategorie. Its result is
                // then searched alongside the tree in every ZnajdźKategorie call below.
                var mapaKategorii = RedCartHelper.StworzNormalnaListeZKategoriami(kategorieDrzewo);
                var brakujaceKategorieDrzewo = RedCartHelper.DodajBrakujaceKategorie(mapaKategorii,
                    kategorieDrzewo, produktyXML, Konfiguracja.KluczSklepu);

                // This snapshot is taken before any product is added. Inside the loop, symbols are
                // matched only against products that existed at this point.
                var produktySklep = RedCartLib.getProducts(Konfiguracja.KluczSklepu);
                Log.StatusMax(produktyXML.Count);
                Log.Tip("Wysyłanie towarów na sklep");

                // dodane counts buffered new products, and sumaAktualizowanych counts buffered
                // updates. aktualizowane counts processed XML products and is also passed as the
                // index to the batch helpers. nowiProducenci caches producers created during this
                // run, keyed by normalized name.
                var dodane = 0;
                var aktualizowane = 0;
                var sumaAktualizowanych = 0;
                var nowiProducenci = new Dictionary<string, int>(1000);
                var noweTowary = new List<BuforTowaru>(200);
                var aktualizowaneTowary = new List<BuforTowaru>(200);

                foreach (var produkt in produktyXML)
                {
                    // The flush checks also run at the top of every iteration. A batch left behind
                    // by a product that hit continue is therefore still checked on the next pass.
                    DodajTowary(produktyXML, aktualizowane, ref dodane, ref noweTowary);
                    AktualizujTowary(produktyXML, aktualizowane, ref sumaAktualizowanych, ref aktualizowaneTowary);

                    // Products with a zero gross price are counted as processed but neither added
                    // nor updated.
                    if (produkt.CenaBrutto == 0)
                    {
                        Log.StatusPerformStep(++aktualizowane);
                        continue;
                    }

                    var produkt1 = produkt;
                    // Linear search with ordinal, case-sensitive symbol comparison, repeated for
                    // each XML product.
                    var towarSklep = produktySklep.FirstOrDefault(a => a.fk_symbol == produkt1.Symbol);
                    var czyDodac = towarSklep == null;

                    if (czyDodac)
                    {
                        Log.Tip($"Towaru o symbolu {produkt.Symbol} nie ma na sklepie.");

                        // A zero available stock blocks only adding. Existing shop products are
                        // updated regardless of stock.
                        if (produkt.StanDostepnyTowaru == 0)
                        {
                            Log.StatusPerformStep(++aktualizowane);
                            Log.Tip("Towar nie zostanie dodany ponieważ ma stan zerowy.");
                            continue;
                        }

                        int idProducenta;
                        // Normalizes the name for lookup, so "A&B" becomes "a b". A null
                        // ProducentNazwa throws here, and the outer catch then ends the whole
                        // import.
                        var producentNazwa = produkt.ProducentNazwa.ToLower().Replace("&", " ");
                        // The double ContainsKey guard means each unknown producer is created at
                        // most once per run. Creation uses the original name, while the cache key
                        // is the normalized one.
                        if (!producenci.ContainsKey(producentNazwa) && !nowiProducenci.ContainsKey(producentNazwa))
                        {
                            idProducenta = RedCartLib.addProducer(Konfiguracja.KluczSklepu, produkt.ProducentNazwa);
                            nowiProducenci.Add(producentNazwa, idProducenta);
                        }
                        else
                            idProducenta = nowiProducenci.ContainsKey(producentNazwa)
                                ? nowiProducenci[producentNazwa]
                                : producenci[producentNazwa];

                        // An id of 0 is treated as a missing producer. Because a 0 returned by
                        // addProducer is cached, later products with the same producer are skipped
                        // too.
                        if (idProducenta == default(int))
                        {
                            Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                            Log.StatusPerformStep(++aktualizowane);
                            continue;
                        }

                        string komunikat;
                        // Looks up the whole NazwaGrupy string; a result of 0 means no category
                        // was found.
                        var idKategorii = RedCartHelper.ZnajdźKategorie(kategorieDrzewo, brakujaceKategorieDrzewo,
                            produkt.NazwaGrupy, out komunikat);
                        if (idKategorii == 0)
                        {
                            Log.Error("Nie znaleziono kategorii dla towaru " + produkt.Symbol);
                            Log.StatusPerformStep(++aktualizowane);
                            continue;
                        }

                        // The category id is not stored in the buffer, because categories are
                        // linked in the second phase.
                        noweTowary.Add(new BuforTowaru(produkt, idProducenta));
                        dodane++;
                    }
                    else
                    {
                        Log.Tip($"Towar o symbolu {produkt.Symbol} jest na sklepie, zostanie zaktualizowany.");

                        int idProducenta;
                        var producentNazwa = produkt.ProducentNazwa.ToLower().Replace("&", " ");
                        if (!producenci.ContainsKey(producentNazwa) && !nowiProducenci.ContainsKey(producentNazwa))
                        {
                            idProducenta = RedCartLib.addProducer(Konfiguracja.KluczSklepu, produkt.ProducentNazwa);
                            nowiProducenci.Add(producentNazwa, idProducenta);
                        }
                        else
                            idProducenta = nowiProducenci.ContainsKey(producentNazwa)
                                ? nowiProducenci[producentNazwa]
                                : producenci[producentNazwa];

                        if (idProducenta == default(int))
                        {
                            Log.Error("Nie znaleziono producenta dla towaru " + produkt.Symbol);
                            Log.StatusPerformStep(++aktualizowane);
                            continue;
                        }

                        string komunikat;
                        var idKategorii = RedCartHelper.ZnajdźKategorie(kategorieDrzewo, brakujaceKategorieDrzewo,
                            produkt.NazwaGrupy, out komunikat);
                        // Unlike the add branch, a missing category on update is logged through
                        // Log.Tip with true rather than Log.Error.
                        if (idKategorii == 0)
                        {
                            Log.Tip("Nie znaleziono kategorii dla towaru " + produkt.Symbol, true);
                            Log.StatusPerformStep(++aktualizowane);
                            continue;
                        }

                        // Carries the shop's products_id so saveProduct can target the existing
                        // product.
                        aktualizowaneTowary.Add(new BuforTowaru(produkt, idProducenta, towarSklep.products_id));
                        sumaAktualizowanych++;
                    }

                    DodajTowary(produktyXML, aktualizowane, ref dodane, ref noweTowary);
                    AktualizujTowary(produktyXML, aktualizowane, ref sumaAktualizowanych, ref aktualizowaneTowary);

                    Log.StatusPerformStep(++aktualizowane);
                    // Logs progress every 10 processed products, for example after the 10th, 20th
                    // and 30th.
                    if (aktualizowane % 10 == 0)
                        Log.Tip("Wysłano " + aktualizowane + " produktów");
                }


                // Reloaded so that products added above now have products_id values for linking
                // categories and photos.
                produktySklep = RedCartLib.getProducts(Konfiguracja.KluczSklepu);
                Log.Tip("Łaczenie towarów z kategoriami");
                Log.StatusReset();
                Log.StatusMax(produktySklep.Count);
                var towaryToCategories = new List<BuforTowaru>(200);
                // Existing product-category links are fetched once and used to avoid re-linking.
                var categoriesTowars = RedCartLib.getCategoriesProducts(Konfiguracja.KluczSklepu);
                var iter = 0;
                var sendCount = 0;

                foreach (var t in produktySklep)
                {
                    var listaKategorii = new List<int>(1000);
                    var towar = produktyXML.FirstOrDefault(a => a.Symbol == t.fk_symbol);
                    if (towar != null)
                    {
                        string komunikat;
                        // NazwaGrupy may list several groups separated by ';'. For "A;B" where A
                        // is already linked, listaKategorii ends up holding only B's id.
                        var kategorie2Split = towar.NazwaGrupy.Split(';');
                        foreach (var kat2Split in kategorie2Split)
                        {
                            int idKategoriiDoDodania = RedCartHelper.ZnajdźKategorie(kategorieDrzewo, brakujaceKategorieDrzewo, kat2Split, out komunikat);
                            if (idKategoriiDoDodania > 0)
                            {
                                var czyKategoriaIstnieje = categoriesTowars.FirstOrDefault(a => a.IDKategorii == idKategoriiDoDodania && a.IDTowaru == t.products_id);
                                if (czyKategoriaIstnieje == null)
                                {
                                    listaKategorii.Add(idKategoriiDoDodania);
                                }
                            }
                        }

                        // Added even when listaKategorii is empty.
                        towaryToCategories.Add(new BuforTowaru(t, listaKategorii));
                    }

                    // sendCount is the index before increment. Indexes 0 to 40 accumulate, and the
                    // first send at sendCount 40 carries up to 41 entries. Later sends at 80, 120
                    // and so on carry up to 40, and the last index sends whatever remains.
                    if ((sendCount > 0 && sendCount % 40 == 0) || sendCount == produktySklep.Count - 1)
                    {
                        var dodaneDoKategorii = RedCartLib.attachCategories(Konfiguracja.KluczSklepu, towaryToCategories);
                        towaryToCategories = new List<BuforTowaru>(200);
                    }

                    Log.StatusPerformStep(++sendCount);
                }
                
                Log.Tip("Synchronizowanie zdjęć");
                Log.StatusReset();
                Log.StatusMax(produktySklep.Count);
                iter = 0;
                // The shop's photo list is fetched once and passed to every saveProductPhoto call.
                var zdjeciaList = RedCartLib.getPhotosList(Konfiguracja.KluczSklepu);
                var buforZdjec = new List<BuforTowaru>(200);
                var zdjeciaCount = 0;
                foreach (var t in produktySklep)
                {
                    Log.Tip($"Synchronizowanie zdjęć dla towaru {(iter + 1).ToString()} z {produktySklep.Count}.");
                    var towar = produktyXML.FirstOrDefault(a => a.Symbol == t.fk_symbol);

                    // A product absent from the XML adds nothing. If it is the last one, the
                    // pending photo buffer is sent here, because the send below would not be
                    // reached.
                    if (towar == null)
                    {
                        if (iter == produktySklep.Count - 1 && buforZdjec.Count > 0)
                            RedCartLib.saveProductPhoto(Konfiguracja.KluczSklepu, buforZdjec, zdjeciaList);
                        Log.StatusPerformStep(++iter);
                        continue;
                    }

                    // Batches are sized by photo count, not product count. Products with 100 and
                    // 90 photos reach 190, which exceeds 180 and triggers a send.
                    zdjeciaCount = towar.Zdjęcia.Count() + zdjeciaCount;

                    buforZdjec.Add(new BuforTowaru(t.products_id, towar));

                    if (zdjeciaCount > 180 || iter == produktySklep.Count - 1)
                    {
                        RedCartLib.saveProductPhoto(Konfiguracja.KluczSklepu, buforZdjec, zdjeciaList);
                        zdjeciaCount = 0;
                        buforZdjec = new List<BuforTowaru>(200);
                        GC.Collect();
                    }
                    
                    Log.StatusPerformStep(++iter);
                }
            }
            catch(Exception e)
            {
                // Any exception ends the import, and products or photos still buffered are not
                // sent. Only the message and exception are logged.
                Log.Error(e.Message, e);
            }
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a send happens when dodane is a positive multiple
        /// of 199 or when i equals the last XML index. In the second case the buffer is sent even
        /// if it is empty. The buffer and counter are reset through ref so the caller sees the new
        /// batch.
        /// </summary>
        private static void DodajTowary(List<Towar> produktyXML, int i, ref int dodane, ref List<BuforTowaru> noweTowary)
        {
            if (dodane > 0 && dodane % 199 == 0 || i == produktyXML.Count - 1)
            {
                var idDodanych = RedCartLib.addProduct(Konfiguracja.KluczSklepu, noweTowary);
                Log.Tip("Dodano " + idDodanych + " towarów");
                noweTowary = new List<BuforTowaru>(200);
                dodane = 0;
            }
        }

        /// <summary>
        /// Same batching rule as DodajTowary, sending updates through saveProduct. The caller
        /// passes sumaAktualizowanych as aktualizowane.
        /// </summary>
        private static void AktualizujTowary(List<Towar> produktyXML, int i, ref int aktualizowane,
            ref List<BuforTowaru> aktualizowaneTowary)
        {
            if (aktualizowane > 0 && aktualizowane % 199 == 0 || i == produktyXML.Count - 1)
            {
                var zaaktualizowano = RedCartLib.saveProduct(Konfiguracja.KluczSklepu, aktualizowaneTowary);
                Log.Tip("Zaktualizowano " + zaaktualizowano + " towarów");
                aktualizowaneTowary = new List<BuforTowaru>(200);
                aktualizowane = 0;
            }
        }

        public List<string> PobierzListeZdjec()
        {
            var zdjecia = new List<string>(0);
            return zdjecia;
        }


        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku) => ZaimportujMałąPaczkęNaSklepie(nazwaPliku, Helpers.ListaTowarowXML(System.IO.File.ReadAllText(nazwaPliku)));

        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku, List<Towar> produktyXML)
        {
            // A null key only logs a login error. There is no try/catch on this path, so
            // exceptions from RedCartLib propagate to the caller.
            if (Konfiguracja.KluczSklepu != null)
            {
                Log.Tip("Uruchomienie importu małej paczki po stronie sklepu");

                Log.Tip("Pobieranie listy towarów ze sklepu");
                var produktySklep = RedCartLib.getProducts(Konfiguracja.KluczSklepu);
                var noweTowary = new List<BuforTowaru>(200);
                var dodane = 0;
                var aktualizowane = 0;

                Log.StatusMax(produktySklep.Count);
                Log.Tip("Aktualizowanie towarów");

                // Iterates shop products rather than XML products, so only existing products are
                // refreshed and nothing new is added.
                foreach (var towarSklep in produktySklep)
                {
                    // By position, dodane becomes the helper's batch counter and aktualizowane its
                    // processed index. dodane is therefore reset whenever a batch is sent.
                    AktualizujTowaryMini(produktySklep, ref noweTowary, ref dodane, ref aktualizowane);

                    var towar = produktyXML.FirstOrDefault(a => a.Symbol == towarSklep.fk_symbol);

                    if (towar == null)
                    {
                        Log.StatusPerformStep(++aktualizowane);
                        continue;
                    }

                    // Uses the same products_id-plus-Towar buffer shape as the photo phase of the
                    // large import.
                    noweTowary.Add(new BuforTowaru(towarSklep.products_id, towar));

                    AktualizujTowaryMini(produktySklep, ref noweTowary, ref dodane, ref aktualizowane);

                    dodane++;
                    Log.StatusPerformStep(++aktualizowane);
                }
            }
            else
            {
                Log.Error("Wystąpił błąd logowania");
            }
        }


        /// <summary>
        /// Sends a batch when the buffered count is a positive multiple of 199 or when i reaches
        /// the last shop index. setProductMini also receives the full shop product list.
        /// </summary>
        private static void AktualizujTowaryMini(List<RedCartTowar> produktySklep, ref List<BuforTowaru> aktualizowaneTowary, ref int aktualizowane, ref int i)
        {
            if (aktualizowane > 0 && aktualizowane % 199 == 0 || i == produktySklep.Count - 1)
            {
                var zaaktualizowano = RedCartLib.setProductMini(Konfiguracja.KluczSklepu, aktualizowaneTowary, produktySklep);
                Log.Tip("Zaktualizowano " + zaaktualizowano + " towarów");
                aktualizowaneTowary = new List<BuforTowaru>(200);
                aktualizowane = 0;
            }
        }


        public bool ImportZdjecPoStronieSklepu() => true;
        public bool WymagaDużejPaczki() => false;
        public bool ObsługujePobieranieZamówień() => false;
        public bool AdresSklepuBezFormatowania() => false;


        public void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien)
        {
        }


        public string AdresZmianyStatusuZamowienia(string id)
        {
            return "";
        }

        public bool ObsługujeSynchronizacjęStatusówZamówień() => false;

        public bool ObsługujePobieranieDostaw() => false;

        public List<string> PobierzDostawy()
        {
            var statusy = new List<string>(0);
            return statusy;
        }

        /// <summary>
        /// This and the three delete members below only show a message box; nothing is deleted.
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
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunZdjecia()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public bool ObsługujePobieraniePlatnosci() => false;

        public List<string> PobierzPlatnosci()
        {
            return new List<string>(0);
        }

        public bool ObsługujePobieranieKategorii() => false;

        public List<string> PobierzListeKateogrii()
        {
            return new List<string>(0);
        }

        public bool WymagaCechDlaMalejpaczki() => false;

        public List<Towar> PobierzTowary()
        {
            return new List<Towar>();
        }

        /// <summary>
        /// A new empty list on every call, so nothing passed to DodajDodatek is ever returned here.
        /// </summary>
        public List<ISklepDodatki> ListaDodatkow()
        {
            return new List<ISklepDodatki>();
        }

        /// <summary>
        /// The argument is ignored.
        /// </summary>
        public void DodajDodatek(ISklepDodatki dodatek)
        {
        }
    }
}
