/*
 * Wraps a shop web-service client in static helpers that read reference data, walk product and
 * order IDs page by page, and turn local Towar records into shop Product objects to create or
 * update them. All calls share one lazily created client and one cached login key. The key is
 * fetched through doLogin on first use and reused until Klucz is assigned again. Paged reads start
 * at offset 1 and stop when a page comes back shorter than the requested size. Most write helpers
 * catch their own errors, log them and return 0 instead of an ID, so callers read 0 as failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;
using iStoreSklep.test;
using System.Web;
using System.Web.Services.Protocols;
using Image = iStoreSklep.test.Image;

namespace iStoreSklep
{
    /// <summary>
    /// Klasa odpowiedzialna za połączenie z api sklepu i wywoływanie poszczególnych funkcji
    /// </summary>
    public static class iStoreLib
    {
        /// <summary>
        /// Single client instance, created on the first read of API and reused by every call in
        /// this class.
        /// </summary>
        static IstoreApi_SalesManagerApiService api;
        /// <summary>
        /// Session key from doLogin; while it is null or empty, the next read of Klucz logs in
        /// again.
        /// </summary>
        static string klucz;

        /// <summary>
        /// Własność zwracająca klienta api
        /// </summary>
        public static IstoreApi_SalesManagerApiService API
        {
            get
            {
                // The client is built only when none exists yet, so every later call goes through
                // the same instance.
                if (api == null)
                    api = new IstoreApi_SalesManagerApiService();
                return api;
            }
        }

        /// <summary>
        /// Własność zwracająca lub ustalająca klucz do połączenia
        /// </summary>
        public static string Klucz
        {
            get
            {
                // Login happens only when no key is held, using the configured login, password and
                // shop address; after that, every API call passes the cached key.
                if (string.IsNullOrEmpty(klucz))
                    klucz = API.doLogin(Konfiguracja.LoginFTP, Konfiguracja.HasloFTP, Konfiguracja.AdresSklepu, "API_APP_KEY_PLACEHOLDER", 0);
                return klucz;
            }
            set
            {
                // Assigning null or an empty string drops the cached key, so the next read of
                // Klucz performs a fresh login.
                klucz = value;
            }
        }

        /// <summary>
        /// Zwraca listę podatków
        /// </summary>
        /// <returns></returns>
        public static List<Tax> getTaxes()
        {
            Log.Tip("Pobieranie wartości podatków");
            // Nothing is cached here: each call asks the shop again, unlike the order-status list
            // kept in ListaStatusow.
            List<Tax> podatki = API.getTaxes(Klucz).ToList();
            return podatki;
        }

        /// <summary>
        /// Zwraca listę firm dostarczających produkty
        /// </summary>
        /// <returns></returns>
        public static List<DeliveryCompany> getDelivery()
        {
            Log.Tip("Pobieranie dostaw");
            var delivery = API.getDeliveryCompany(Klucz);
            return delivery.ToList();
        }

        /// <summary>
        /// Zwraca listę dostępnych płatności
        /// </summary>
        /// <returns></returns>
        public static List<PaymentServiceType> getPayments()
        {
            Log.Tip("Pobieranie płatności");
            var payment = API.getPayments(Klucz);
            return payment.ToList();
        }

        /// <summary>
        /// Zwraca listę dostępnych jednostek miar
        /// </summary>
        /// <returns></returns>
        public static List<Unit> getUnits()
        {
            Log.Tip("Pobieranie jednostek");
            var unit = API.getUnits(Klucz);
            return unit.ToList();
        }

        /// <summary>
        /// Zwraca listę dostępnych kategori
        /// </summary>
        /// <returns></returns>
        public static List<Category> getCategories()
        {
            Log.Tip("Pobieranie drzewa kategorii");
            var category = API.getCategoryTree(Klucz);
            return category.ToList();
        }
        /// <summary>
        /// Lower-cases producer names in place on the returned objects, the same normalisation
        /// getProducers uses for its keys; a producer with a null name makes ToLower throw and the
        /// whole call fails.
        /// </summary>
        public static List<Producer> getProducersAPI()
        {
            Log.Tip("Pobieranie producentów");
            var producers = API.getProducers(Klucz).ToList();
            foreach (var producer in producers)
            {
                producer.Name = producer.Name.ToLower();
            }
            return producers;
        }
        /// <summary>
        /// Zwraca listę dostępnych producentów
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, int> getProducers()
        {
            Log.Tip("Pobieranie producentów");
            var producers = API.getProducers(Klucz);
            // Keys are lower-cased names, so two producers whose names differ only by case make
            // Add throw ArgumentException; a producer whose Id has no value makes Id.Value throw
            // InvalidOperationException.
            var dict = new Dictionary<string, int>(producers.Length);
            foreach (Producer prod in producers)
                dict.Add(prod.Name.ToLower(), prod.Id.Value);
            return dict;
        }

        /// <summary>
        /// Zwraca listę dostępnych walut
        /// </summary>
        /// <returns></returns>
        public static List<Currency> getCurrencies()
        {
            Log.Tip("Pobieranie walut");
            var waluty = API.getCurrencies(Klucz);
            return waluty.ToList();
        }

        /// <summary>
        /// Zwraca listę dostępnych głównych kategorii
        /// </summary>
        /// <returns></returns>
        public static List<MainCategory> getMainCategories()
        {
            Log.Tip("Pobieranie kategorii głównych");
            var mainCategories = API.getMainCategories(Klucz);
            return mainCategories.ToList();
        }

        /// <summary>
        /// Zwraca Zdjęcie o podanym ID
        /// </summary>
        /// <returns></returns>
        public static Image getImage(int idtowaru)
        {
            try
            {
                // Any failure is logged with the product ID and the method returns null, so
                // callers must check for null rather than catch.
                var photo = API.getImage(Klucz, idtowaru);
                return photo;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się pobrać zdjęcia dla towaru o ID {0} z powodu błędu: {1}", idtowaru, ex.Message), ex);
            }
            return null;
        }

        /// <summary>
        /// Zwraca listę wszystkich produktów
        /// </summary>
        /// <returns></returns>
        public static List<Product> getProducts()
        {
            // IDs are collected first and each product is then fetched with its own call, so n
            // products cost n single-product requests plus the paging calls.
            Log.Tip("Pobieranie identyfikatorów towarów");
            var wszystkieDostępneIDTowarów = getProductsIDs();
            var towary = new List<Product>(wszystkieDostępneIDTowarów.Count);

            Log.Tip(string.Format("Pobieranie towarów: {0}", wszystkieDostępneIDTowarów.Count));

            // The progress counter is reset and sized to the ID count before the loop, so each
            // step below advances one product.
            Log.StatusReset();
            Log.StatusMax(wszystkieDostępneIDTowarów.Count);

            int indeks = 0;
            foreach (var id in wszystkieDostępneIDTowarów)
            {
                // A failed product is logged and skipped, so the returned list can be shorter than
                // the ID list; the exception message itself is not written to the log.
                try
                {
                    var product = API.getProduct(Klucz, id);
                    towary.Add(product);
                }
                catch (Exception ex)
                {
                    Log.Error("Nie udało się pobrać danych dla towaru o ID " + id);
                }

                // The step is reported after both success and failure, so the progress reaches its
                // maximum even when some products fail.
                Log.StatusPerformStep(++indeks);
            }

            return towary;
        }

        public static Product GetProduct(int id)
        {
            // No catch here: any API error reaches the caller, unlike getProducts, which logs and
            // skips.
            return API.getProduct(Klucz, id);
        }

        /// <summary>
        /// Zwraca listę identyfikatorów wszystkich towarów
        /// </summary>
        /// <returns></returns>
        public static List<int> getProductsIDs()
        {
            // Pages of 100 IDs from offset 1. With 250 products the calls use offsets 1, 101 and
            // 201, returning 100, 100 and 50, and the short page ends the loop; with exactly 200 a
            // third call at 201 returns none and ends it.
            int offset = 1;
            // Room for a million IDs is reserved up front; the list still grows past that if the
            // shop has more.
            var wszystkieDostępneIDTowarów = new List<int>(1000000);
            while (true)
            {
                var IDTowarów = API.getProducts(Klucz, offset, 100);
                wszystkieDostępneIDTowarów.AddRange(IDTowarów.ToList());
                if (IDTowarów.Length < 100)
                    break;

                offset += 100;
            }
            return wszystkieDostępneIDTowarów;
        }

        /// <summary>
        /// Order statuses are read from the shop once, on first use, and kept for the life of the
        /// process; nothing in this class clears the cache.
        /// </summary>
        private static List<OrderStatus> _listaStatusow;
        private static List<OrderStatus> ListaStatusow {
            get
            {
                if (_listaStatusow == null)
                    _listaStatusow = API.getOrderStatuses(Klucz).ToList();
                return _listaStatusow;
            }
        }

        public static bool changeOrderStatus(int idzamowienia, int status, Order order)
        {
            // The caller's number is matched against each status record's Status field, and the
            // record's own Id is what goes to the API. Example: status 3 selects the record whose
            // Status is 3 and sends that record's Id.
            var _status = ListaStatusow.FirstOrDefault(a => a.Status == status);

            if (_status == null)
            {
                Log.Error("Nie znaleziono statusu " + status);
                return false;
            }

            // The date is today's short date in the current culture, and the delivery company ID
            // is read from the order, so order and order.DeliveryCompany must both be non-null or
            // this line throws.
            var wynik = API.doChangeOrderStatus(Klucz, idzamowienia, _status.Id, DateTime.Now.ToShortDateString(), "", order.DeliveryCompany.Id, "");
            return wynik;
        }

        /// <summary>
        /// Wywołuje metodę API aby dodać zdjęcie
        /// </summary>
        /// <param name="zdjecieBase64"></param>
        /// <param name="idTowaru"></param>
        /// <param name="główne"></param>
        /// <returns></returns>
        public static int addPhoto(string zdjecieBase64, int idTowaru, bool główne)
        {
            // Any exception is swallowed and 0 returned without a log entry; Data is expected to
            // hold Base64 text such as the output of EncodeTo64.
            try
            {
                var image = new Image() { Data = zdjecieBase64, Main = główne };

                var result = API.doImage(Klucz, image, idTowaru);
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Zaleca ścieżkę na dysku do pliku ze zdjęciem
        /// </summary>
        /// <param name="nazwaPliku"></param>
        /// <returns></returns>
        private static string ZnajdzSciezke(string nazwaPliku)
        {
            // Each stored path is lower-cased before its file name is taken, while nazwaPliku is
            // compared as given, so only a lower-case argument can match. Example: path
            // C:\img\Foto.JPG yields foto.jpg, which matches foto.jpg but not Foto.JPG. The first
            // match wins; no match gives null.
            var sciezka = Helpers.ListaPlikow
                .Where(a => new FileInfo(a.ToLower()).Name == nazwaPliku)
                .FirstOrDefault();

            return sciezka;
        }

        /// <summary>
        /// Koduje plik ze zdjęciem do formatu base64
        /// </summary>
        /// <param name="toEncode"></param>
        /// <returns></returns>
        public static string EncodeTo64(string toEncode)
        {
            // Stays empty when the file is missing or cannot be read, so callers get an empty
            // string and a log entry instead of an exception.
            string retVal = "";

            try
            {
                var sciezka = ZnajdzSciezke(toEncode);
                // A missing file is turned into an exception so it reaches the same catch and log
                // as read or decode errors.
                if (string.IsNullOrEmpty(sciezka))
                    throw new Exception("Nie znaleziono pliku ze zdjęciem o nazwie " + toEncode);

                // The picture is decoded and saved again as JPEG, so whatever the source format,
                // the Base64 text always holds JPEG bytes.
                using (var bitmap = new Bitmap(sciezka))
                {
                    using (var ms = new MemoryStream())
                    {
                        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        retVal = Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się poprawnie zakodować zdjęcia {0} z powodu błędu {1}", toEncode, ex.Message));
            }

            return retVal;
        }
        /// <summary>
        /// Builds a string of one character per pixel, scanning row by row: "0" for a fully opaque
        /// pure white pixel, "1" for anything else. Rows are joined with no separator, so a 3x2
        /// image yields six characters.
        /// </summary>
        private static String ConvertoToString(String imagePath)
        {
            String wynik = "";
            Bitmap bitmapa = new Bitmap(imagePath);
            for (Int32 y = 0; y < bitmapa.Height; y++)
            {
                for (Int32 x = 0; x < bitmapa.Width; x++)
                {

                    // Each channel byte is compared through its text form with "255", which is the
                    // same as testing the byte for 255; a pixel counts as white only if alpha,
                    // blue, green and red all pass.
                    if (bitmapa.GetPixel(x, y).A.ToString() == "255")
                    {
                        if (bitmapa.GetPixel(x, y).B.ToString() == "255")
                        {
                            if (bitmapa.GetPixel(x, y).G.ToString() == "255")
                            {
                                if (bitmapa.GetPixel(x, y).R.ToString() == "255")
                                {
                                    wynik += "0";
                                    continue;
                                }
                            }
                        }
                    }

                    wynik += "1";


                }
                wynik += "";

            }
            return wynik;
        }

        /// <summary>
        /// Wywołuje api w celu dodania producenta
        /// </summary>
        /// <returns></returns>
        public static int addProducer(string producer)
        {
            // Returns the ID the shop gives the new producer, or 0 after logging when the call
            // fails or the response carries no ID.
            Log.Tip(string.Format("Dodawanie producenta {0}", producer));

            try
            {
                var prod = new Producer();
                prod.Name = producer;
                var selProducer = API.doProducer(Klucz, prod);
                // Id.Value throws if the returned producer has no ID; that lands in the catch
                // below and yields 0.
                return selProducer.Id.Value;
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się dodać producenta {0} z powodu błędu {1}", producer, ex.Message), ex);
                return 0;
            }
        }

        /// <summary>
        /// Wywołuje api w celu dodania kategorii
        /// </summary>
        /// <returns></returns>
        public static int addCategory(string nazwa, int idnadrzednej, ref List<Language> języki)
        {
            // The same text is used for the name, the H1 tag and the meta tag in every active
            // language, and each description is a single space rather than an empty string.
            Log.Tip(string.Format("Dodawanie kategorii {0}", nazwa));
            var category = new Category();

            var nazwy = new List<TranslationName>(języki.Count);
            var descriptions = new List<TranslationDescription>(języki.Count);
            var h1tag = new List<TranslationName>(języki.Count);
            var metaTag = new List<TranslationName>(języki.Count);

            foreach (var j in języki)
            {
                nazwy.Add(new TranslationName() { Name = nazwa, Symbol = j.Symbol });
                descriptions.Add(new TranslationDescription() { Description = " ", Symbol = j.Symbol });
                h1tag.Add(new TranslationName() { Name = nazwa, Symbol = j.Symbol });
                metaTag.Add(new TranslationName() { Name = nazwa, Symbol = j.Symbol });
            }

            try
            {
                // idnadrzednej is passed as the last argument and becomes the new category's
                // parent.
                var dodanaKategoria = API.doCategory(Klucz, 0, nazwy.ToArray(), descriptions.ToArray(), h1tag.ToArray(), metaTag.ToArray(), idnadrzednej);
                // A null result falls through to the final return, giving 0 without a log entry.
                if (dodanaKategoria != null)
                    return dodanaKategoria.Id;
            }
            catch (SoapHeaderException ex)
            {
                // Faults raised by the server are logged with their fault code name only; every
                // other exception is logged with its message and the exception object.
                Log.Error(string.Format("Nie udało się dodać kategorii {0} z powodu błędu na serwerze: {1}", nazwa, ex.Code.Name));

            }
            catch (Exception e)
            {
                Log.Error(string.Format("Nie udało się dodać kategorii {0} z powodu błędu: {1}", nazwa, e.Message), e);
            }

            return 0;
        }

        /// <summary>
        /// Deletes one product per call with no catch, so the first failing delete stops the loop
        /// and propagates, leaving the progress where it stopped.
        /// </summary>
        public static void removeAllProducts()
        {
            var ids = getProductsIDs();
            Log.Tip(string.Format("Rozpoczynanie usunięcia {0} produktów", ids.Count));
            Log.StatusReset();
            Log.StatusMax(ids.Count);
            int i = 0;
            foreach (var id in ids)
            {
                API.doDeleteProduct(Klucz, id);
                Log.StatusPerformStep(++i);
            }
            Log.Tip("Zakończono usuwanie produktów");
        }

        /// <summary>
        /// Wywołuje api w celu dodania produktu
        /// </summary>
        /// <param name="towar"></param>
        /// <param name="idKategorii"></param>
        /// <param name="producent"></param>
        /// <param name="waluta"></param>
        /// <param name="tax"></param>
        /// <param name="unit"></param>
        /// <param name="main"></param>
        /// <returns></returns>
        internal static int addProduct(Towar towar, List<int> idKategorii, Producer producent, Currency waluta, Tax tax, Unit unit, MainCategory main, ref List<Language> języki, List<int> listaCech, List<int> listaWartościCech)
        {
            // When a family name is set it replaces the product name on the caller's Towar object
            // itself, not on a copy.
            if (!string.IsNullOrEmpty(towar.Rodzina))
                towar.NazwaTowaru = towar.Rodzina;


            var towarNaSklep = new Product();

            //cena
            towarNaSklep.Currency = waluta;
            // Active and Available both depend only on stock: zero or negative stock publishes the
            // product as inactive and unavailable.
            towarNaSklep.Active = towar.StanDostepnyTowaru > 0;

            towarNaSklep.Available = towar.StanDostepnyTowaru > 0;
            towarNaSklep.Brutto = (float)towar.CenaBrutto;
            towarNaSklep.CategoriesIds = idKategorii.ToArray();

            towarNaSklep.MainCategory = main;
            towarNaSklep.Producer = producent;

            towarNaSklep.PropertiesIds = listaCech.ToArray();
            // A promotion is sent only when the promotional gross price is positive and below the
            // regular one. Example: regular 100, promotional 80 gives a promotion; 100 and 100, or
            // promotional 0, clears it. Unlike saveProduct, the promotional net price is not
            // checked.
            if (towar.CenaPromocyjnaBrutto > 0 && towar.CenaPromocyjnaBrutto < towar.CenaBrutto)
            {
                towarNaSklep.Promotion = true;
                towarNaSklep.PromotionBrutto = (float)towar.CenaPromocyjnaBrutto;
                towarNaSklep.PromotionNetto = (float)towar.CenaPromocyjnaNetto;
            }
            else
            {
                towarNaSklep.Promotion = false;
            }



            //warianty
            var warianty = new ProductVariant();
            // The product is sent with exactly one variant that carries the whole stock and all
            // given property value IDs.
            warianty.Available = towar.StanDostepnyTowaru > 0;
            warianty.Quantity = (float)towar.StanDostepnyTowaru;
            warianty.ShopProductPropertyValueIds = listaWartościCech.ToArray();
            var wariant = new[] { warianty };

            towarNaSklep.Variants = wariant;

            // The short HTML description is the first additional description, HTML-encoded; the
            // long one is Opis passed through the tag-stripping helper and then HTML-decoded, so
            // an entity such as &amp; comes out as &.
            string desc = System.Web.HttpUtility.HtmlEncode(towar.DodatkoweOpisy.FirstOrDefault().Value);
            string longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(towar.Opis));
            // When Opis yields nothing but an additional description exists, the long description
            // falls back to that first additional description, processed the same way as Opis.
            if (string.IsNullOrEmpty(longdesc) && !string.IsNullOrEmpty(desc))
                longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(towar.DodatkoweOpisy.FirstOrDefault().Value));



            //język
            var descriptionTranslation = new List<TranslationDescription>(języki.Count);
            var htmldescriptionTranslation = new List<TranslationDescription>(języki.Count);
            var namesTranslation = new List<TranslationName>(języki.Count);
            // Every active language receives the same name and descriptions; nothing is
            // translated.
            foreach (var język in języki)
            {
                descriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = longdesc });
                htmldescriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = desc });
                namesTranslation.Add(new TranslationName() { Symbol = język.Symbol, Name = towar.NazwaTowaru });
            }

            var descriptions = descriptionTranslation.ToArray();
            var htmldescriptions = htmldescriptionTranslation.ToArray();


            //inne
            towarNaSklep.Description = descriptions;
            towarNaSklep.HTMLDescription = htmldescriptions;
            towarNaSklep.Ean = towar.PodstawowyKodKreskowy;
            towarNaSklep.Names = namesTranslation.ToArray();
            towarNaSklep.Netto = (float)towar.CenaNetto;
            // The product is flagged new when any custom field has key Nowość and value Tak, both
            // compared exactly and case-sensitively.
            towarNaSklep.New = towar.PolaWlasne.Where(a => a.Key == "Nowość" && a.Value == "Tak").ToList().Count > 0;
            towarNaSklep.Symbol = towar.Symbol;
            towarNaSklep.Tax = tax;
            towarNaSklep.Unit = unit;
            // A missing mass is sent as weight 0.
            towarNaSklep.Weight = towar.Masa.HasValue ? (float)towar.Masa.Value : 0;

            //wysyłanie
            try
            {
                // The shop's ID for the saved product is returned; each failure path below logs
                // and returns 0.
                var product = API.doProduct(Klucz, towarNaSklep);
                return product.Id.Value;
            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                Log.Error(string.Format("Nie udało się dodać towaru o symbolu {0} z powodu błędu na serwerze: {1}", towar.Symbol, ex.Code.Name));
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się dodać towaru o symbolu {0} z powodu błędu: {1}", towar.Symbol, ex.Message), ex);
            }

            return 0;
        }

        /// <summary>
        /// Applies the same field mapping as addProduct to a Product already read from the shop and
        /// sends it back. Unlike addProduct it leaves NazwaTowaru unchanged when Rodzina is set,
        /// and it also needs a positive promotional net price before enabling a promotion.
        /// </summary>
        internal static int saveProduct(Towar towar, List<int> idKategorii, Producer producent, Currency waluta, Tax tax, Unit unit, MainCategory main, Product product, ref List<Language> języki, List<int> listaCech, List<int> listaWartościCech)
        {

            product.Currency = waluta;
            product.Active = towar.StanDostepnyTowaru > 0;
            product.Available = towar.StanDostepnyTowaru > 0;
            product.Brutto = (float)towar.CenaBrutto;
            product.CategoriesIds = idKategorii.ToArray();
            product.MainCategory = main;
            product.Producer = producent;
            product.PropertiesIds = listaCech.ToArray();
            if (towar.CenaPromocyjnaBrutto > 0 && towar.CenaPromocyjnaNetto > 0 && towar.CenaPromocyjnaBrutto < towar.CenaBrutto)
            {
                product.Promotion = true;
                product.PromotionBrutto = (float)towar.CenaPromocyjnaBrutto;
                product.PromotionNetto = (float)towar.CenaPromocyjnaNetto;
            }
            else
            {
                product.Promotion = false;
            }

            //warianty
            var warianty = new ProductVariant();
            warianty.Available = towar.StanDostepnyTowaru > 0;
            warianty.Quantity = (float)towar.StanDostepnyTowaru;
            warianty.ShopProductPropertyValueIds = listaWartościCech.ToArray();
            var wariant = new[] { warianty };

            // Existing variants on the shop object are replaced by this single variant carrying
            // the full stock.
            product.Variants = wariant;


            string desc = System.Web.HttpUtility.HtmlEncode(towar.DodatkoweOpisy.FirstOrDefault().Value);
            string longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(towar.Opis));
            if (string.IsNullOrEmpty(longdesc) && !string.IsNullOrEmpty(desc))
                longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(towar.DodatkoweOpisy.FirstOrDefault().Value));



            //język
            var descriptionTranslation = new List<TranslationDescription>(języki.Count);
            var htmldescriptionTranslation = new List<TranslationDescription>(języki.Count);
            var namesTranslation = new List<TranslationName>(języki.Count);
            foreach (var język in języki)
            {
                descriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = longdesc });
                htmldescriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = desc });
                namesTranslation.Add(new TranslationName() { Symbol = język.Symbol, Name = towar.NazwaTowaru });
            }

            var descriptions = descriptionTranslation.ToArray();
            var htmldescriptions = htmldescriptionTranslation.ToArray();


            //inne
            product.Description = descriptions;
            product.HTMLDescription = htmldescriptions;
            product.Ean = towar.PodstawowyKodKreskowy;
            product.Names = namesTranslation.ToArray();
            product.Netto = (float)towar.CenaNetto;
            product.New = towar.PolaWlasne.Where(a => a.Key == "Nowość" && a.Value == "Tak").ToList().Count > 0;
            product.Symbol = towar.Symbol;
            product.Tax = tax;
            product.Unit = unit;
            product.Weight = towar.Masa.HasValue ? (float)towar.Masa.Value : 0;

            //wysyłanie
            try
            {
                // The edited object goes back through the same doProduct call used for creation;
                // the returned object's ID is the result.
                var productId = API.doProduct(Klucz, product);
                return productId.Id.Value;
            }
            catch (System.Web.Services.Protocols.SoapHeaderException ex)
            {
                Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu serwera: {1}", towar.Symbol, ex.Code.Name), ex);
            }
            catch (Exception ex)
            {
                // The inner exception is logged, which prints as empty text when there is none;
                // the full exception is passed along as the second argument.
                Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu: {1}", towar.Symbol, ex.InnerException), ex);
            }

            return 0;
        }

        public static int saveVariant(Product towar, List<Towar> towary, List<ShopProductProperty> cechy, string symbolJęzyka)
        {
            // The short form passes nulls and empty lists, so the full overload only rebuilds
            // variants, derives the property IDs from them and refreshes name, price, promotion
            // and flags. Descriptions, producer, tax, categories, currency and main category are
            // left as read from the shop.
            return saveVariant(towar, towary, cechy, symbolJęzyka, null, null, 0, new List<int>(), null, null, new List<int>(), new List<int>(), null, null);
        }

        public static int saveVariant(Product towar, List<Towar> towary, List<ShopProductProperty> cechy, string symbolJęzyka, Producer producent, Tax vat, int idkategorii, List<int> iddodatkowychkategorii, Unit jednostkamiary, Currency waluta, List<int> listaCech, List<int> listawartosciCech, MainCategory kategoriaglowna, List<Language> języki)
        {
            // Sends one shop product with one variant per Towar in the family. The first Towar
            // supplies the name, descriptions, prices, promotion and new flag. An empty towary
            // list makes First throw InvalidOperationException outside any catch.
            var wariantNaSklepie = new List<ProductVariant>(towary.Count);

            var pierwszyTowar = towary.First();

            if (!string.IsNullOrEmpty(pierwszyTowar.Rodzina))
                pierwszyTowar.NazwaTowaru = pierwszyTowar.Rodzina;

            // aktualizacja języków
            if (języki != null)
            {
                // Descriptions are rebuilt only when languages are given, using the same encode,
                // strip and fallback steps as addProduct but taken from the first Towar.
                string desc = System.Web.HttpUtility.HtmlEncode(pierwszyTowar.DodatkoweOpisy.FirstOrDefault().Value);
                string longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(pierwszyTowar.Opis));
                if (string.IsNullOrEmpty(longdesc) && !string.IsNullOrEmpty(desc))
                    longdesc = System.Web.HttpUtility.HtmlDecode(iStoreHelper.HtmlRemoval.StripTagsRegexCompiled(pierwszyTowar.DodatkoweOpisy.FirstOrDefault().Value));



                //język
                var descriptionTranslation = new List<TranslationDescription>(języki.Count);
                var htmldescriptionTranslation = new List<TranslationDescription>(języki.Count);
                var namesTranslation = new List<TranslationName>(języki.Count);
                foreach (var język in języki)
                {
                    descriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = longdesc });
                    htmldescriptionTranslation.Add(new TranslationDescription() { Symbol = język.Symbol, Description = desc });
                    namesTranslation.Add(new TranslationName() { Symbol = język.Symbol, Name = pierwszyTowar.NazwaTowaru });
                }

                var descriptions = descriptionTranslation.ToArray();
                var htmldescriptions = htmldescriptionTranslation.ToArray();


                //inne
                towar.Description = descriptions;
                towar.HTMLDescription = htmldescriptions;
            }
            //wariant
            var listaCechTowaru = new List<int>(1000);
            foreach (var towar1 in towary)
            {
                // For each Towar, its property IDs are found first and then its value IDs for
                // those properties; the value IDs become that variant's
                // ShopProductPropertyValueIds.
                var cechyTowaru = iStoreHelper.ZnajdźCechyDlaProduktu(symbolJęzyka, towar1, ref cechy);
                listaCechTowaru.AddRange(cechyTowaru);
                var selector = iStoreHelper.ZnajdźWartościCechyDlaProduktu(symbolJęzyka, towar1, ref cechy, cechyTowaru);

                var wariant = new ProductVariant();
                // Each variant's availability and quantity come from its own Towar's stock,
                // independent of the other variants.
                wariant.Available = towar1.StanDostepnyTowaru > 0;
                wariant.Quantity = (float)towar1.StanDostepnyTowaru;
                wariant.ShopProductPropertyValueIds = selector.ToArray();

                wariantNaSklepie.Add(wariant);

            }

            // A non-null producer switches on the full update: producer, tax, extra categories,
            // currency and the caller's property list overwrite the shop values. Otherwise only
            // the property IDs change, taken from the variants.
            if (producent != null)
            {
                towar.Producer = producent;
                towar.Tax = vat;
                towar.CategoriesIds = iddodatkowychkategorii.ToArray();
                towar.Currency = waluta;
                towar.PropertiesIds = listaCech.ToArray();
            }
            else
            {
                // Duplicates are removed while keeping first-seen order. Example: 3, 5, 3, 7
                // becomes 3, 5, 7.
                towar.PropertiesIds = listaCechTowaru.GroupBy(a => a).Select(a => a.Key).ToArray();
            }


            if (kategoriaglowna != null)
            {
                // Without a main category the one already on the shop product is kept.
                towar.MainCategory = kategoriaglowna;
            }

            //dodatkowe
            towar.Names.First().Name = pierwszyTowar.NazwaTowaru;

            //wątpliwości - dodatkowe
            towar.New = pierwszyTowar.PolaWlasne.Where(a => a.Key == "Nowość" && a.Value == "Tak").ToList().Count > 0;

            //wątpliwości - cena
            towar.Brutto = (float)pierwszyTowar.CenaBrutto;
            // Only a positive promotional gross price is needed here; there is no comparison with
            // the regular price and no check of the net price, unlike the other save methods.
            if (pierwszyTowar.CenaPromocyjnaBrutto > 0)
            {
                towar.Promotion = true;
                towar.PromotionBrutto = (float)towary.First().CenaPromocyjnaBrutto;
                towar.PromotionNetto = (float)towary.First().CenaPromocyjnaNetto;
            }
            else
            {
                towar.Promotion = false;
            }

            towar.Variants = wariantNaSklepie.ToArray();

            // The product counts as available when at least one variant has stock, and Active
            // simply follows Available.
            var dostempoprawny = towar.Variants.Where(a => a.Available == true);
            towar.Available = dostempoprawny.Count() > 0;
            towar.Active = towar.Available;

            //wysyłanie
            try
            {
                // Success is logged once per variant, and only after the shop accepted the whole
                // product.
                var test = API.doProduct(Klucz, towar);
                var id = test.Id.Value;
                foreach (var t in towary)
                {
                    Log.Tip(string.Format("Zaktualizowano wariant {1} dla rodziny {0}", t.Rodzina, t.Symbol));
                }
                return id;
            }
            catch (SoapHeaderException ex)
            {
                Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu serwera: {1}", towar.Symbol, ex.Code.Name), ex);
            }
            catch (Exception ex)
            {
                // This branch reports the first Towar's symbol, while the server-fault branch
                // reports the symbol of the shop product.
                Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu: {1}", towary.First().Symbol, ex.InnerException), ex);
            }
            return 0;
        }

        /// <summary>
        /// Quick update: only activity, availability, prices, the promotion and the stock of a
        /// product's single variant change; everything else is sent back as it was read from the shop.
        /// </summary>
        public static int saveProduct(Towar towar, Product towarNaSklepie, ref List<Language> języki)
        {
            // Active and Available follow stock even for products with several variants, whose
            // per-variant quantities are left as read.
            towarNaSklepie.Active = towar.StanDostepnyTowaru > 0;
            towarNaSklepie.Available = towar.StanDostepnyTowaru > 0;
            // Variant stock is overwritten only when there is exactly one variant; with none or
            // several, the stored variants are sent back unchanged.
            if (towarNaSklepie.Variants != null && towarNaSklepie.Variants.Length == 1)
            {
                towarNaSklepie.Variants[0].Available = towar.StanDostepnyTowaru > 0;
                towarNaSklepie.Variants[0].Quantity = (float)towar.StanDostepnyTowaru;
            }

            towarNaSklepie.Brutto = (float)towar.CenaBrutto;
            towarNaSklepie.Netto = (float)towar.CenaNetto;

            // A promotion needs positive promotional gross and net prices and a gross price below
            // the regular one. Example: regular 100, promotional 90 and 73.17 turns the promotion
            // on, while promotional 90 with net 0 turns it off.
            if (towar.CenaPromocyjnaBrutto > 0 && towar.CenaPromocyjnaNetto > 0 && towar.CenaPromocyjnaBrutto < towar.CenaBrutto)
            {
                towarNaSklepie.Promotion = true;
                towarNaSklepie.PromotionBrutto = (float)towar.CenaPromocyjnaBrutto;
                towarNaSklepie.PromotionNetto = (float)towar.CenaPromocyjnaNetto;
            }
            else
            {
                towarNaSklepie.Promotion = false;
            }
            try
            {
                var id = API.doProduct(Klucz, towarNaSklepie);
                return id.Id.Value;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // This fault code is logged only as a tip and the product waits for the full
                // variant update; every other SOAP fault, including header faults, is logged as an
                // error. Either way the method returns 0.
                if (ex.Code.Name == "ERR_INVALID_PRODUCT_VARIANTS_SHOPPRODUCTPROPERTYVALUEIDS")
                {
                    Log.Tip(string.Format("Towar o symbolu {0} zostanie zaktualizowany dopiero przy pełnej synchronizacji ze względu na jego warianty.", towar.Symbol));
                }
                else 
                {
                    Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu: {1}", towar.Symbol, ex.Code.Name), ex);
                }
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się zaktualizować towaru o symbolu {0} z powodu błędu: {1}", towar.Symbol, ex.InnerException), ex);
            }

            return 0;
        }
        public static void deleteProductPhotos(List<int> listaIDzdjec)
        {
            // Each photo is deleted on its own call; a failure is logged and the loop continues
            // with the next ID.
            foreach (var photoID in listaIDzdjec)
            {
                try
                {
                    API.doDeleteImage(Klucz, photoID);
                    Log.Tip("Usunięto zdjęcie o ID " + photoID);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {
                    Log.Error(string.Format("Nie udało się usunąć zdjęcia o ID {0} z powodu błędu: {1}", photoID, ex.Code.Name), ex);
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Nie udało się usunąć zdjęcia o ID {0} z powodu błędu: {1}", photoID, ex.InnerException), ex);
                }
            }
        }

        public static List<int> getOrdersId(int? idostatniegozamowienia)
        {
            int offset = 1;
            var ordersIds = new List<int>(1000000);
            while (true)
            {
                // The start date depends on the last known order: with a positive ID it is the
                // configured date, parsed with the current culture, or today when none is set.
                // Otherwise it is DateTime.MinValue. The end is always today. Example: last ID 57
                // and no configured date fetches only today's order IDs.
                var id = API.getOrders(Klucz, (idostatniegozamowienia.HasValue && idostatniegozamowienia.Value > 0) ? (string.IsNullOrEmpty(Konfiguracja.DataDuzejPaczki) ? DateTime.Now.ToShortDateString() : Convert.ToDateTime(Konfiguracja.DataDuzejPaczki).ToShortDateString()) : DateTime.MinValue.ToShortDateString(),
                    DateTime.Now.ToShortDateString(), offset, 100);
                ordersIds.AddRange(id.ToList());
                // Same stop rule as getProductsIDs: pages of 100 from offset 1, ending on the
                // first page with fewer than 100 IDs.
                if (id.Length < 100)
                    break;

                offset += 100;
            }
            return ordersIds;
        }
        
        public static Order GetOrderByID(int id)
        {
            
            // No catch: a failed lookup propagates to the caller.
            var order = API.getOrder(Klucz, id);
            return order;
            
        }

        public static List<Order> getOrdersFrom(int ostatnieZamowienie)
        {
            var lista = new List<Order>(0);
            // With a positive ID, that order's SentDate becomes the start date and only later IDs
            // are loaded; if the lookup throws, the exception reaches the caller. With 0 or less,
            // getOrders(0) takes the DateTime.MinValue start and loads every order.
            if (ostatnieZamowienie > 0)
            {
                var zam = GetOrderByID(ostatnieZamowienie);

                lista = getOrdersFromDate(zam.SentDate, ostatnieZamowienie);
            }
            else 
            {
                lista = getOrders(ostatnieZamowienie).ToList();
            }

            return lista;
        }

        public static List<Order> getOrdersFromDate(string dataod, int idOstatniegoZamowienia)
        {
            // Every page of IDs in the range is read. Only IDs greater than the last known one are
            // loaded.
            var ordersIds = new List<int>();
            // Pages of 10 here. Example: 25 IDs are read at offsets 1, 11 and 21, returning 10, 10
            // and 5, and the short page ends the loop.
            for (int offset = 1; ; offset += 10)
            {
                var strona = API.getOrders(Klucz, dataod, DateTime.Now.ToShortDateString(), offset, 10);
                ordersIds.AddRange(strona);
                if (strona.Length < 10)
                    break;
            }
            var orders = new List<Order>(ordersIds.Count);
            foreach (var id in ordersIds)
            {
                // IDs up to and including the last known one, that order among them, are skipped
                // without a request.
                if (id > idOstatniegoZamowienia)
                {

                    try
                    {
                        var order = API.getOrder(Klucz, id);
                        // A null order is dropped silently; shop faults log only their code name,
                        // and other errors log their message.
                        if (order != null)
                            orders.Add(order);
                    }
                    catch (SoapException ex)
                    {
                        Log.Error(string.Format("Nie udało się pobrać zamówienia o ID {0} z powodu błędu po stronie sklepu: {1}", id, ex.Code.Name));
                    }
                    catch (Exception ex)
                    {
                        Log.Error(string.Format("Nie udało się pobrać zamówienia o ID {0} z powodu błędu: {1}", id, ex.Message));
                    }
                }
            }
            return orders;
        }

        internal static List<Order> getOrders(int? idostatniegozamowienia)
        {
            // IDs come from getOrdersId, so the date window depends on the ID passed in; each
            // order is then fetched on its own, and failures are logged and skipped.
            var ordersIds = getOrdersId(idostatniegozamowienia);
            var orders = new List<Order>(ordersIds.Count);
            foreach (var id in ordersIds)
            {
                try
                {
                    var order = API.getOrder(Klucz, id);
                    if (order != null)
                        orders.Add(order);
                }
                catch (SoapException ex)
                {
                    Log.Error(string.Format("Nie udało się pobrać zamówienia o ID {0} z powodu błędu po stronie sklepu: {1}", id, ex.Code.Name));
                }
                catch (Exception ex)
                {
                    Log.Error(string.Format("Nie udało się pobrać zamówienia o ID {0} z powodu błędu: {1}", id, ex.Message));
                }
            }
            return orders;
        }

        internal static List<Language> getLanguages()
        {
            // Only languages the shop reports as active are returned; the other methods create one
            // translation per entry in this list.
            return API.getActiveLanguages(Klucz).ToList();
        }

        public static List<ShopProductProperty> getAllProductProperties()
        {
            Log.Tip("Pobieranie cech towarów");
            // Properties are sorted by their first translated name; a property with no names makes
            // First throw and the whole call fails.
            var Cechy = API.getShopProductProperties(Klucz).OrderBy((a) => a.Names.First().Name).ToList();
            return Cechy;
        }

        public static void addProductProperties(string nazwaCechy, List<string> wartość, ref List<Language> języki, ShopProductProperty cechaNaSklepie)
        {
            // Each name translation gets the same text for every language; these names are used
            // only when a new property is created.
            var names = new TranslationName[języki.Count];
            var valuesCount = wartość.Count;
            for (var i = 0; i < języki.Count; i++)
            {
                names[i] = new TranslationName() { Name = nazwaCechy, Symbol = języki[i].Symbol };
            }
            ShopProductPropertyValue prop;
            var values = new List<ShopProductPropertyValue>(valuesCount);
            if (cechaNaSklepie != null)
            {
                // For a property already in the shop, its current values are kept and only names
                // not found among them are appended.
                values = cechaNaSklepie.Values.ToList();
                foreach (var id in wartość)
                {
                    ShopProductPropertyValue nowaWartość;

                    try
                    {
                        // Finds the first value with any translation equal to id, in any language
                        // and case-sensitively. If none matches, FirstOrDefault gives null, and
                        // reading Names from it raises the NullReferenceException that the next
                        // catch uses as the add branch. Example: values red and blue with id green
                        // append a new value green.
                        var test = values.Where(a => (a.Names.FirstOrDefault((b) => b.Name == id)) != null).FirstOrDefault().Names.FirstOrDefault(a => a.Name == id);
                        // nie ma zmiany, gdyż i tak ta wartość istnieje, jeżeli nie, to przechodzimy do kolejnego bloku catch, aby dodać nową wartość
                    }
                    catch (NullReferenceException nre)
                    {
                        // jak nie istnieje wartość, to ją dodajemy
                        nowaWartość = DodajNowąCeche(języki, id);
                        values.Add(nowaWartość);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged and the value is skipped, so the rest of the
                        // list is still processed.
                        Log.Error(string.Format("Nie udało się pobrać cechy {0} o wartości {1}", nazwaCechy, id));
                    }
                }
            }
            else
            {
                foreach (var id in wartość)
                {
                    // For a new property, every given value is added, including duplicates within
                    // the list.
                    prop = DodajNowąCeche(języki, id);
                    values.Add(prop);
                }
            }
            ShopProductProperty cechaOResztePRoduktów = null;
            if (cechaNaSklepie != null) 
            {
                // The shop object passed in is changed in place: its Values array is replaced, and
                // its names stay as they were read.
                cechaOResztePRoduktów = cechaNaSklepie;
                cechaOResztePRoduktów.Values = values.ToArray();
            } else
            {
                cechaOResztePRoduktów = new ShopProductProperty();
                cechaOResztePRoduktów.Names = names;
                cechaOResztePRoduktów.Values = values.ToArray();
            }

            try
            {
                // Nothing is returned; a failed save is only logged, listing every requested value
                // joined with commas.
                API.doShopProductProperty(Klucz, cechaOResztePRoduktów);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                Log.Error(string.Format("Nie udało się dodać cechy {0}={1} z powodu błędu po stronie serwera: {2}", nazwaCechy, string.Join(", ", wartość), ex.Code.Name));
            }
            catch (Exception ex)
            {
                Log.Error(string.Format("Nie udało się dodać cechy {0}={1} z powodu błędu: {2}", nazwaCechy, string.Join(", ", wartość), ex.Message));
            }
        }

        private static ShopProductPropertyValue DodajNowąCeche(List<Language> języki, string w)
        {
            // Only translated names are set on the new value, with the same text w in every active
            // language; no ID is assigned here.
            var prop = new ShopProductPropertyValue();
            var nazwyTłumaczeniaCechy = new TranslationName[języki.Count];

            for (int i = 0; i < języki.Count; i++)
            {
                nazwyTłumaczeniaCechy[i] = new TranslationName() { Name = w, Symbol = języki[i].Symbol };
            }
            prop.Names = nazwyTłumaczeniaCechy;
            return prop;
        }
    }
}
