/*
 * Wraps the shop's HTTP API in static calls that count, page through, add and update products,
 * producers, units, categories, product-to-category links and gallery photos. Every call goes
 * through sendApiRequest, which POSTs a form body naming a module and method, retries failed
 * attempts with ten-second pauses, and returns the reply parsed by FromJson into nested
 * Dictionary<string, object> and object[] values. The list readers first ask a count method for
 * the total, then request pages by offset until that total is reached, turning each record into a
 * local type. Writers pack many records into one request as indexed parameters[n][field] pairs.
 * The only shared state is a static counter of successful requests, quoted in the error raised
 * when every retry fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RestSharp;
using System.Net;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

namespace RedCartSklep
{
    public static class RedCartLib
    {
        /// <summary>
        /// Counts successful requests for the whole process, across all keys and calls; it is never
        /// reset and is reported only in the final failure message of sendApiRequest.
        /// </summary>
        private static int licznikAPI = 0 ;
        /// <summary>
        /// Parses reply text into JavaScriptSerializer's untyped form: JSON objects become
        /// Dictionary&lt;string, object&gt; and arrays object[], which is what every caller's "is
        /// Dictionary" test and "as object[]" cast depends on.
        /// </summary>
        public static object FromJson(string input)
        {
            var ser = new JavaScriptSerializer();
            // Raises the default limit of 2,097,152 characters tenfold, to 20,971,520, so large
            // product pages still parse.
            ser.MaxJsonLength *= 10;
            // DeserializeObject gives object[] for arrays under Mono too, where Deserialize<object> gives ArrayList.
            return ser.DeserializeObject(input);
        }
        /// <summary>
        /// Serializes with Json.NET, so output follows Json.NET's defaults rather than those of the
        /// serializer FromJson uses.
        /// </summary>
        public static string ToJson(object input)
        {
            var ser = new JavaScriptSerializer();

            return JsonConvert.SerializeObject(input);
        }

        /// <summary>
        /// Sends one API call and returns its parsed reply, making up to ten attempts. Any
        /// exception in an attempt (network error, timeout, connection-limit reply, unparsable
        /// JSON) is caught, kept as the last error, followed by a ten-second pause and counted.
        /// After ten failures, about 100 seconds of pauses alone, it throws with the last error as
        /// inner exception.
        /// </summary>
        public static object sendApiRequest(string klucz, string module, string method, string methodParams)
        {
            int proby = 10;
            bool powtorz = false;
            Exception lastException = new Exception() ;
            while (!powtorz && proby > 0)
            {
                try
                {
                    // Logged before every attempt but the first; on the second attempt proby is 9,
                    // so the message reads "1 z 10".
                    if (proby < 10)
                        Log.Error(string.Format("Wystąpił błąd przy wysyłaniu danych. Metoda {0} z modułu {1}. Nastąpi próba ponownego przesłania danych na serwer. {2} z 10", method, module,(10-proby).ToString())) ;

                    // The endpoint comes from the profile setting, falling back to the given
                    // address when the setting is absent.
                    var restRequest = System.Net.WebRequest.Create(Konfiguracja.Instancja.PobierzUstawienie("RedCartSklep_AdresAPI", "https://api2.redcart.pl"));
                    restRequest.Method = "POST";
                    restRequest.ContentType = "application/x-www-form-urlencoded";
                    // WebRequest's default timeout of 100,000 ms becomes 1,000,000 ms, so a single
                    // slow attempt can wait about sixteen minutes.
                    restRequest.Timeout *= 10;
                    // methodParams is appended as is, so callers must URL-encode their values and
                    // join pairs with "&"; viewType=json makes the reply parseable by FromJson.
                    string body = string.Format("key={0}&viewType=json&module={1}&method={2}&{3}", klucz, module, method, methodParams);
                    byte[] byteArray = Encoding.UTF8.GetBytes(body);
                    restRequest.ContentType = "application/x-www-form-urlencoded";
                    restRequest.ContentLength = byteArray.Length;
                    Stream dataStream = restRequest.GetRequestStream();
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                    WebResponse response = restRequest.GetResponse();
                    Stream stream = response.GetResponseStream();
                    StreamReader reader = new StreamReader(stream);
                    string strOutput = reader.ReadToEnd();
                    // Closing the reply frees its connection; under Mono an open reply holds it, and the
                    // third request waits for a free one until it times out.
                    response.Close();

                    // A connection-limit reply is thrown here so that the catch below pauses and
                    // retries it like any other failure.
                    if (strOutput.Contains("E_CONNECTION_LIMIT"))
                        throw new Exception("Przekroczono limit połączeń do API. Spróbuj później.");

                    object DataReceived = FromJson(strOutput);
                    powtorz = true;
                    proby--;
                    // Only an attempt that got this far counts, so the counter shows how many
                    // calls succeeded before a final failure.
                    licznikAPI++;
                    return DataReceived;
                }
                catch (Exception e)
                {
                    // The pause comes before the next attempt, and it also runs after the last
                    // failure before the final throw.
                    System.Threading.Thread.Sleep(10000);
                    lastException = e;
                    proby--;
                }
            }
            throw new Exception("Wystąpił błąd przy połączeniu z API. Licznik wywołań: " + licznikAPI + " , Ostatni błąd: " + lastException.Message, lastException);
        }

        /// <summary>
        /// Checks the key by sending a word and returning true only when the reply's "hello" field
        /// echoes it exactly; a reply with no "hello" key throws KeyNotFoundException from the
        /// dictionary indexer.
        /// </summary>
        public static bool sayHello(string Klucz, string słowoSprawdzające)
        {
            string methodParams = "parameters[name]=" + HttpUtility.UrlEncode(słowoSprawdzające);
            object decodedDataReceived = sendApiRequest(Klucz, "hello", "hello", methodParams);

            if (decodedDataReceived is Dictionary<string, object>)
            {
                string napis = (decodedDataReceived as Dictionary<string, object>)["hello"].ToString();
                if (napis == słowoSprawdzające)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the shop's category total, or 0 when the reply isn't an object; here a missing
        /// or unconvertible "count" is logged and also gives 0, while request failures from
        /// sendApiRequest still propagate.
        /// </summary>
        public static int countCategories(string Klucz)
        {
            var methodParams = new Dictionary<String, Object>(0);
            object decodedDataReceived = sendApiRequest(Klucz, "categories", "count", "parameters[]");

            try
            {
                if (decodedDataReceived is Dictionary<string, object>)
                {
                    return Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                }
            }
            catch (Exception)
            {
                Log.Error("Sklep nie zwrócił ilości kategorii");
                return 0;
            }
            return 0;
        }
        /// <summary>
        /// Returns the number of product-to-category links; unlike countCategories, a missing
        /// "count" throws instead of giving 0.
        /// </summary>
        public static int countCategoriesProducts(string Klucz)
        {
            var methodParams = new Dictionary<String, Object>(0);
            object decodedDataReceived = sendApiRequest(Klucz, "productsToCategories", "count", "parameters[]");

            if (decodedDataReceived is Dictionary<string, object>)
            {
                return Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
            }
            return 0;
        }
        /// <summary>
        /// Builds a map from normalized producer name to producer id by reading all producers in
        /// pages of 200.
        /// </summary>
        public static Dictionary<String, int> getProducers(string klucz)
        {
            int ilosc = countProducers(klucz) ;
            Dictionary<String, int> producenci = new Dictionary<String, int>(100000);

            // The offset advances by the number of records each page reports, e.g. a total of 450
            // gives offsets 0, 200 and 400 for pages of 200, 200 and 50. A reply that isn't an
            // object leaves i unchanged, so the same page is requested again.
            for (int i = 0; i < ilosc; )
            {
                object decodedDataReceived = sendApiRequest(klucz, "producers", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 200));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                    i += licznik;
                    object d = (decodedDataReceived as Dictionary<string, object>)["producers"];

                    foreach (Dictionary<string, object> producers in d as object[])
                    {
                        // Names are keyed in lower case with "&" as a space, the form Sklep looks them
                        // up in, so producers differing only by letter case map to the first id seen.
                        string nazwa = producers["pr_name"].ToString().ToLower().Replace("&", " ");
                        if (!producenci.ContainsKey(nazwa))
                            producenci.Add(nazwa, Convert.ToInt32(producers["id"]));
                    }
                }
            }
            return producenci;
        }

        public static int countProducers(string Klucz)
        {
            var methodParams = new Dictionary<String, Object>(0);
            object decodedDataReceived = sendApiRequest(Klucz, "producers", "count", "parameters[]");

            if (decodedDataReceived is Dictionary<string, object>)
            {
                return Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
            }
            return 0;
        }

        /// <summary>
        /// Reads the shop's units into Jednostka objects, taking each one's id, name and numeric
        /// type.
        /// </summary>
        public static List<Jednostka> getUnits(string klucz)
        {
            int ilosc = countUnits(klucz);
            var jednostki = new List<Jednostka>(ilosc);
            for (int i = 0; i < ilosc; )
            {
                // The format string has no placeholders, so every pass sends just "parameters[]"
                // with no offset; the loop ends once the counts of the replies add up to the
                // total.
                object decodedDataReceived = sendApiRequest(klucz, "units", "select", string.Format("parameters[]", i, 200));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                    i += licznik;
                    object d = (decodedDataReceived as Dictionary<string, object>)["units"];

                    foreach (Dictionary<string, object> jend in d as object[])
                    {
                        string nazwa = jend["name"].ToString();
                        var jednostka = new Jednostka() { ID = Convert.ToInt32(jend["id"]), Nazwa = nazwa, TypInt = Convert.ToInt32(jend["type"]) };
                        // List.Contains compares with Jednostka's Equals, so duplicates are
                        // dropped only as far as that method treats two units as equal.
                        if (!jednostki.Contains(jednostka))
                            jednostki.Add(jednostka);
                    }

                    var mojeJednostki = jednostki.Where(a => a.TypInt == 1).ToList();
                    var kontraktowe = jednostki.Where(a => a.TypInt == 2).ToList();
                    var miarowe = jednostki.Where(a => a.TypInt == 3).ToList();
                    var jRozliczenia = jednostki.Where(a => a.TypInt == 4).ToList();
                }
            }

            return jednostki;
        }

        public static int countUnits(string Klucz)
        {
            var methodParams = new Dictionary<String, Object>(0);
            object decodedDataReceived = sendApiRequest(Klucz, "units", "count", "parameters[]");

            if (decodedDataReceived is Dictionary<string, object>)
            {
                return Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
            }
            return 0;
        }

        /// <summary>
        /// Sends the products to the API's "add" method; the result is the count the shop reports.
        /// </summary>
        public static int addProduct(string klucz, List<BuforTowaru> produkty)
        {
            return setProduct(klucz, produkty, "add");
        }
        /// <summary>
        /// Sends the products to the API's "update" method, which needs each product's products_id;
        /// the result is the count the shop reports.
        /// </summary>
        public static int saveProduct(string klucz, List<BuforTowaru> produkty)
        {
            return setProduct(klucz, produkty, "update");
        }

        /// <summary>
        /// Sends every product in one request, each under its own index parameters[0],
        /// parameters[1] and so on, and returns the reply's "count", or 0 when the reply is not an
        /// object or has no count. Text values are URL-encoded; numbers are written directly.
        /// </summary>
        public static int setProduct(string klucz, List<BuforTowaru> produkty, string metoda)
        {
            string methodParams = "";
            int i = 0;
            string param;
            string name;
            string opis;
            string cena;

            string symbol;
            string kodKreskowy;
            string stawkaVat;
            string idProducenta;
            string masa;
            string fkSymbol;
            string stan;
            string model;
            string idp;
            foreach (BuforTowaru p in produkty)
            {
                param = "parameters[" + i + "]";
                name = param + "[products_name]=" + HttpUtility.UrlEncode(p.Towar.NazwaTowaru);
                // The first additional description, when the product has one, goes before the
                // description.
                opis = param + "[products_description]=" + HttpUtility.UrlEncode((p.Towar.DodatkoweOpisy.Count > 0 ? p.Towar.DodatkoweOpisy.First().Value + Environment.NewLine : "") + p.Towar.Opis);
                // Decimal commas from the current culture become dots, e.g. 12,50 is sent as
                // 12.50.
                cena = param + "[products_price_brutto]=" + p.Towar.CenaBrutto.ToString().Replace(",", ".");

                kodKreskowy = param + "[ean]=" + HttpUtility.UrlEncode(p.Towar.PodstawowyKodKreskowy);
                // The rate is appended after "1." as two digits, e.g. 23 is sent as 1.23 and 8 as 1.08.
                stawkaVat = param + "[tax_value]=1." + ((int)p.Towar.StawkaVAT).ToString("00");
                idProducenta = param + "[producer_id]=" + p.IDProducenta;
                // A product with no weight is sent with weight 0.
                masa = param + "[weight]=" + (p.Towar.Masa != null ? p.Towar.Masa.Value.ToString().Replace(",", ".") : "0");
                symbol = param + "[products_symbol]=" + HttpUtility.UrlEncode(p.Towar.Symbol);
                // The same symbol is sent in three fields: products_symbol, fk_symbol and, below,
                // products_model.
                fkSymbol = param + "[fk_symbol]=" + HttpUtility.UrlEncode(p.Towar.Symbol);

                stan = param + "[quantity]=" + p.Towar.StanDostepnyTowaru;
                model = param + "[products_model]=" + HttpUtility.UrlEncode(p.Towar.Symbol);
                // The id pair is left out for products with no shop id, which the "add" path
                // relies on; with "update" such a product carries no id.
                idp = p.IDTowaru != null ? param + "[products_id]=" + p.IDTowaru.Value.ToString() : "";
                methodParams += name + "&" + model + "&" + stan + "&" + (!string.IsNullOrEmpty(idp) ? idp + "&" : "") + cena + "&" + stawkaVat + "&" + kodKreskowy + "&" + idProducenta + "&" + masa + "&" + symbol + "&" + fkSymbol + "&" + opis + "&";
                i++;
            }
            // Drops the trailing "&" left by the last product.
            methodParams = methodParams.TrimEnd(new char[] { '&' });
            object decodedRework = sendApiRequest(klucz, "products", metoda, methodParams);

            if (decodedRework is Dictionary<string, object>)
            {
                Dictionary<string, object> dictRework = decodedRework as Dictionary<string, object>;
                if (dictRework.ContainsKey("count"))
                    return Convert.ToInt32(dictRework["count"]);
            }
            return 0;
        }

        /// <summary>
        /// Lighter update that sends only the symbol, fk_symbol, quantity, gross price and, when
        /// known, the shop id of each product, all in one "update" request; it returns the reply's
        /// "count" or 0.
        /// </summary>
        public static int setProductMini(string klucz, List<BuforTowaru> produkty, List<RedCartTowar> towaryNaSklepie)
        {
            string methodParams = "";
            int i = 0;
            foreach (BuforTowaru p in produkty)
            {
                var param = "parameters[" + i + "]";
                var cena = param + "[products_price_brutto]=" + p.Towar.CenaBrutto.ToString().Replace(",", ".");
                var symbol = param + "[products_symbol]=" + HttpUtility.UrlEncode(p.Towar.Symbol);
                var fkSymbol = param + "[fk_symbol]=" + HttpUtility.UrlEncode(p.Towar.Symbol);
                var stan = param + "[quantity]=" + p.Towar.StanDostepnyTowaru;
                var idp = p.IDTowaru != null ? param + "[products_id]=" + p.IDTowaru.Value.ToString() : "";
                methodParams += symbol + "&" + stan + "&" + (!string.IsNullOrEmpty(idp) ? idp + "&" : "") + cena + "&" + fkSymbol + "&";
                i++;
            }
            methodParams = methodParams.TrimEnd(new char[] { '&' });
            object decodedRework = sendApiRequest(klucz, "products", "update", methodParams);

            if (decodedRework is Dictionary<string, object>)
            {
                Dictionary<string, object> dictRework = decodedRework as Dictionary<string, object>;
                if (dictRework.ContainsKey("count"))
                    return Convert.ToInt32(dictRework["count"]);
            }
            return 0;
        }
        /// <summary>
        /// Reads all categories in pages of 200 into Kategorie objects.
        /// </summary>
        public static List<Kategorie> getCategories(string klucz)
        {
            int ilosc = countCategories(klucz);
            var kat = new List<Kategorie>(100000);
            for (int i = 0; i < ilosc; )
            {
                object decodedDataReceived = sendApiRequest(klucz, "categories", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 200));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                    i += licznik;
                    object d = (decodedDataReceived as Dictionary<string, object>)["categories"];

                    foreach (Dictionary<string, object> towar in d as object[])
                    {
                        kat.Add(new Kategorie(towar));
                    }
                }
            }
            // getCategoriesTree reassigns kat through ref to a copy sorted by treepath, so the
            // list returned here comes back in that order.
            getCategoriesTree("", ref kat);
            return kat;
        }

        /// <summary>
        /// Reads every product-to-category link in pages of 200 from the "products_to_categories"
        /// array.
        /// </summary>
        public static List<KategorieTowaru> getCategoriesProducts(string klucz)
        {
            int ilosc = countCategoriesProducts(klucz);
            var kategorieTowarow = new List<KategorieTowaru>(100000);
            for (int i = 0; i < ilosc; )
            {
                object decodedDataReceived = sendApiRequest(klucz, "productsToCategories", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 200));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                    i += licznik;
                    object d = (decodedDataReceived as Dictionary<string, object>)["products_to_categories"];

                    foreach (Dictionary<string, object> towar in d as object[])
                    {
                        kategorieTowarow.Add(new KategorieTowaru(towar));
                    }
                }
            }
            return kategorieTowarow;
        }

        /// <summary>
        /// Adds one producer and returns the first entry of the reply's "id" array, or 0 when the
        /// reply isn't an object; the empty brackets let the API assign the index.
        /// </summary>
        public static int addProducer(string klucz, string nazwaProducenta)
        {
            object decodedDataReceived = sendApiRequest(klucz, "producers", "add", "parameters[][pr_name]=" + HttpUtility.UrlEncode(nazwaProducenta));
            if (decodedDataReceived is Dictionary<string, object>)
            {
                return Convert.ToInt32(((decodedDataReceived as Dictionary<string, object>)["id"] as object[]).First());
            }
            return 0;
        }

        /// <summary>
        /// Links products to categories in one request and returns the reply's "count", or 0 when
        /// the reply is not an object.
        /// </summary>
        public static int attachCategories(string klucz, List<BuforTowaru> listaKategorii)
        {
            string methodParams = "";
            int i = 0;
            foreach (BuforTowaru p in listaKategorii) //aktualizujemy produkt o wszystkie kategorie do których ma być przypisany 
            {
                // The index counts product and category pairs, not products: product A in
                // categories 4 and 9 and product B in category 4 give parameters[0], [1] and [2].
                foreach (int k in p.ListaIDKategorii)
                    methodParams += string.Format("parameters[{0}][categories_id]={1}&parameters[{0}][products_id]={2}&", i++, k, p.TowarAPI.products_id);
            }
            object decodedAdd = sendApiRequest(klucz, "productsToCategories", "add", methodParams.TrimEnd(new char[] { '&' }));

            if (decodedAdd is Dictionary<string, object>)
            {
                return Convert.ToInt32((decodedAdd as Dictionary<string, object>)["count"]);
            }
            return 0;
        }

        public static int getProductsCount(string klucz)
        {
            var methodParams = new Dictionary<String, Object>(0);
            object decodedDataReceived = sendApiRequest(klucz, "products", "count", "parameters[]");

            if (decodedDataReceived is Dictionary<string, object>)
            {
                return Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
            }
            return 0;
        }


        /// <summary>
        /// Reads every product in pages of 200 into RedCartTowar objects, advancing by each page's
        /// count.
        /// </summary>
        public static List<RedCartTowar> getProducts(string klucz)
        {
            Log.Tip("Pobieranie listy towarów ze sklepu");
            int ilosc = getProductsCount(klucz);
            var produkty = new List<RedCartTowar>(100000);
            for (int i = 0; i < ilosc; )
            {
                object decodedDataReceived = sendApiRequest(klucz, "products", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 200));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                    i += licznik;
                    object d = (decodedDataReceived as Dictionary<string, object>)["products"];

                    foreach (Dictionary<string, object> towar in d as object[])
                    {
                        produkty.Add(new RedCartTowar(towar));
                    }
                }
            }
            return produkty;
        }

        /// <summary>
        /// Reads the gallery into Zdjecia objects, fetching pages of 100 with a fixed step.
        /// </summary>
        public static List<Zdjecia> getPhotosList(string klucz)
        {
            int ilosc = getPhotosCount(klucz);
            var produkty = new List<Zdjecia>(ilosc);
            // Unlike the other readers, the offset moves by 100 whatever the reply holds, so a
            // page that isn't an object is skipped, not repeated.
            for (int i = 0; i < ilosc; i += 100)
            {
                object decodedDataReceived = sendApiRequest(klucz, "gallery", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 100));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    object galeria = (decodedDataReceived as Dictionary<string, object>)["gallery"];
                    foreach (object z in galeria as object[])
                    {
                        var zdjecie = new Zdjecia(z);
                        // A photo is skipped when an already stored one has the same product id
                        // and photo id and its name, in upper case, equals the new name.
                        var pdst = produkty.Where(a => a.IDTowaru == zdjecie.IDTowaru && a.ID == zdjecie.ID && a.Nazwa.ToUpper() == zdjecie.Nazwa).ToList();
                        if (pdst.Count == 0)
                        {
                            produkty.Add(zdjecie);
                        }
                    }
                }
            }
            return produkty;

        }

        /// <summary>
        /// Adds one category under the parent id rodzic and returns the new id, the first entry of
        /// the reply's "id" array, or 0 when the reply reports no added category.
        /// </summary>
        public static int addCategory(string klucz, string nazwaKategorii, int rodzic)
        {
            object decodedDataReceived = sendApiRequest(klucz, "categories", "add", "parameters[0][name]=" + HttpUtility.UrlEncode(nazwaKategorii) + "&options[categoryParentId]=" + rodzic);
            if (decodedDataReceived is Dictionary<string, object>)
            {
                int licznik = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                if (licznik > 0)
                {
                    object x = (decodedDataReceived as Dictionary<string, object>)["id"];
                    return Convert.ToInt32(((x as object[])).First());
                }
                else
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// Builds a tree of categories from their "/"-separated id paths and, through ref, replaces
        /// the caller's list with a copy sorted by treepath. Sorting puts a parent's path, which is
        /// a prefix of its child's path, before the child's.
        /// </summary>
        public static List<KategorieDrzewo> getCategoriesTree(string session, ref List<Kategorie> listaKategorii)
        {
            var kat = new List<KategorieDrzewo>(100000);
            listaKategorii = listaKategorii.OrderBy(a => a.treepath).ToList();
            foreach (Kategorie k in listaKategorii)
            {
                // A path such as "/3/7/12/" gives the ids 3, 7 and 12, from the root down to the
                // category itself.
                string[] ids = k.treepath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                var drzewoIDKategorii = ids.ToList();
                // Every treepath must hold at least one id; an empty one makes RemoveAt(-1) throw
                // ArgumentOutOfRangeException.
                drzewoIDKategorii.RemoveAt(ids.Length - 1);
                KategorieDrzewo akt = null;
                foreach (string id in ids)
                {
                    // Only the first id found is looked up among the roots; later ids are looked
                    // up among the current node's children.
                    if (akt == null)
                        akt = kat.FirstOrDefault(a => a.id.ToString() == id);
                    if (akt != null)
                    {
                        var sub = akt.children.FirstOrDefault(a => a.id.ToString() == id);
                        // A missing child is added only for the category's own id, the last path
                        // segment. Missing ancestors are passed over, so the category ends up
                        // under the deepest ancestor found. Trace for "/3/7/": the root is node 3,
                        // 3 is not among its children and is not 7, so nothing changes; then 7 is
                        // added as a child of 3.
                        if (sub == null && id == k.id.ToString())
                        {
                            akt.children.Add(new KategorieDrzewo() { id = Convert.ToInt32(id), name = k.name });
                            akt = akt.children.FirstOrDefault(a => a.id.ToString() == id);
                        }
                        else if (sub != null)
                        {
                            akt = sub;
                        }
                    }
                    else
                    {
                        // With no root found yet, each id is added as a new root under this
                        // category's name; for a top-level path like "/3/" this creates root 3.
                        kat.Add(new KategorieDrzewo() { id = Convert.ToInt32(id), name = k.name });
                    }
                }
            }

            return kat;
        }

        /// <summary>
        /// Deletes one gallery photo and returns true only when the reply reports a count above 0;
        /// a missing or unconvertible count gives false, while request failures still throw.
        /// </summary>
        public static bool deleteProduktPhoto(string klucz, int idZdjecia)
        {
            object decodedDataReceived = sendApiRequest(klucz, "gallery", "delete", "parameters[id][0]=" + idZdjecia);
            if (decodedDataReceived is Dictionary<string, object>)
            {
                Dictionary<string, object> slownik = (Dictionary<string, object>)decodedDataReceived;
                try
                {
                    int licznik = Convert.ToInt32(slownik["count"]);
                    if (licznik > 0)
                        return true;
                }
                catch
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every gallery photo, one request per photo, moving the status bar after each one
        /// and passing the running index to it.
        /// </summary>
        public static void deleteAllPhotos(string klucz)
        {
            var listaZdjec = getPhotoIds(klucz);
            Log.Tip("Usuwanie wszystkich zdjęć: " + listaZdjec.Count);
            Log.StatusReset();
            Log.StatusMax(listaZdjec.Count);
            int i = 0;
            foreach (int z in listaZdjec)
            {
                deleteProduktPhoto(klucz, z);
                Log.StatusPerformStep(i++);
            }
        }

        /// <summary>
        /// Collects the id of every gallery photo, fetching pages of 100 with a fixed step.
        /// </summary>
        public static List<int> getPhotoIds(string klucz)
        {
            int ilosc = getPhotosCount(klucz);
            var produkty = new List<int>(ilosc);
            for (int i = 0; i < ilosc; i += 100)
            {
                object decodedDataReceived = sendApiRequest(klucz, "gallery", "select", string.Format("options[offset]={0}&options[limit]={1}", i, 100));

                if (decodedDataReceived is Dictionary<string, object>)
                {
                    object galeria = (decodedDataReceived as Dictionary<string, object>)["gallery"];
                    foreach (object z in galeria as object[])
                    {
                        produkty.Add(Convert.ToInt32(((Dictionary<string, object>)z)["id"]));
                    }
                }
            }
            return produkty;

        }

        /// <summary>
        /// Returns the gallery's photo total, or 0 when the reply isn't an object.
        /// </summary>
        public static int getPhotosCount(string klucz)
        {
            object decodedDataReceived = sendApiRequest(klucz, "gallery", "count", "parameters[]");

            if (decodedDataReceived is Dictionary<string, object>)
            {
                int count = Convert.ToInt32((decodedDataReceived as Dictionary<string, object>)["count"]);
                return count;
            }
            return 0;
        }

        /// <summary>
        /// Sends photos for every product whose shop photo count differs from its local count, all
        /// in one gallery "add" request. Old shop photos are deleted one request at a time before
        /// that request is sent. It returns 0 whatever the reply holds.
        /// </summary>
        public static int saveProductPhoto(string klucz, List<BuforTowaru> produkty, List<Zdjecia> listaZdjecSklepu)
        {
            StringBuilder zdjeciaBuilder = new StringBuilder(10000);
            int licznik = 0;
            foreach (BuforTowaru produkt in produkty)
            {
                // Photos are re-sent for a product only when the shop's photo count differs from
                // the local count; all local photos are then added again, in place of the shop's
                // existing ones, which stay only when there is no local photo.
                var zdjeciaNaSklepie = listaZdjecSklepu.Where(a => a.IDTowaru == produkt.IDTowaru).ToList();
                if (zdjeciaNaSklepie.Count != produkt.Towar.Zdjęcia.Count)
                {
                    if (produkt.Towar.Zdjęcia.Count > 0)
                        foreach (var stare in zdjeciaNaSklepie)
                            deleteProduktPhoto(klucz, stare.ID);
                    foreach (string zdjecie in produkt.Towar.Zdjęcia)
                    {
                        // Each photo is converted to JPEG and Base64-encoded, which is why
                        // image_ext is always jpg.
                        string z = EncodeTo64(zdjecie);
                        // The index runs across all products, so the photos of the second product
                        // continue the numbering of the first; Base64's "+", "/" and "=" are
                        // URL-encoded.
                        zdjeciaBuilder.AppendFormat("parameters[{0}][products_id]={1}&parameters[{0}][image_data]={2}&parameters[{0}][image_ext]=jpg&", licznik, produkt.IDTowaru, HttpUtility.UrlEncode(z));
                        licznik++;
                    }
                }
            }

            var slownik = sendApiRequest(klucz, "gallery", "add", zdjeciaBuilder.ToString().TrimEnd(new char[] { '&' }));
            return 0;
        }

        /// <summary>
        /// Encodes the path, also escaping the parentheses that HttpUtility.UrlEncode leaves alone,
        /// then encodes host plus that result again, so the path is double-encoded: "(x)" becomes
        /// "%28x%29", and then "%2528x%2529" after the host.
        /// </summary>
        static string zakodujURL(string url, string host)
        {
            string przed = HttpUtility.UrlEncode(url).Replace("(", "%28").Replace(")", "%29");
            string po = HttpUtility.UrlEncode(host + przed);
            return po;
        }
        #region base64

        /// <summary>
        /// Turns Base64 text back into bytes and reads them as UTF-8.
        /// </summary>
        public static string base64Decode(string data)
        {
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                Decoder utf8Decode = encoder.GetDecoder();

                byte[] todecode_byte = Convert.FromBase64String(data);
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                String result = new String(decoded_char);
                return result;
            }
            catch (Exception e)
            {
                // Any failure, such as a FormatException from invalid Base64, is rethrown with its
                // message appended to a fixed prefix, without the original exception as inner.
                throw new Exception("Error in base64Decode" + e.Message);
            }
        }

        /// <summary>
        /// Loads an image file and returns its content re-encoded as JPEG, in Base64.
        /// </summary>
        public static string EncodeTo64(string toEncode)
        {
            string returnValue = "";
            // A path that exists is used as given; anything else is taken as relative to the
            // "hurtownia_zdjecia" folder of the chosen profile. A file that can't be loaded as an
            // image makes the Bitmap constructor throw.
            using (var bmp = new System.Drawing.Bitmap(File.Exists(toEncode) ? toEncode : Path.Combine(Konfiguracja.KatalogWybranegoProfilu, "hurtownia_zdjecia", toEncode)))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    // Re-saving through Bitmap converts any readable image format to JPEG.
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    returnValue = Convert.ToBase64String(ms.ToArray());
                }
            }

            return returnValue;
        }
        #endregion

    }
}
