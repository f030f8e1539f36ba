/*
 * Talks to the Shoper shop's REST WebAPI with JSON bodies, covering categories, producers, taxes,
 * units, shippings, payments, variant option groups, attributes, products, variants, special
 * offers, images and orders. login obtains a token with Basic credentials; every other public call
 * takes that token as session and uses it through Zapytanie, which builds the resource URL and
 * hands the request to Wyslij. Wyslij serializes the payload, deserializes the reply into
 * dictionaries and arrays, and turns HTTP error replies into ShoperException with the status code.
 * List reads go through PobierzListe, which walks every page, and translated fields are wrapped by
 * Pl under the pl_PL key. The class keeps no state of its own, and the shop address is read from
 * Konfiguracja.Instancja on each request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using ShoperSklep.Model;
using ShoperSklep.Platnosci;
using SynchronizatorECommerce2Ksiegowy;

namespace ShoperSklep
{
    /// <summary>
    /// Klient REST WebAPI sklepu Shoper ({AdresSklepu}webapi/rest/): logowanie tokenem, zasoby JSON, stronicowanie.
    /// </summary>
    public static class ShoperAPI
    {
        /// <summary>
        /// Records asked for per page through the limit parameter in PobierzListe; a list of 120
        /// records takes 3 GETs.
        /// </summary>
        private const int RozmiarStrony = 50;

        /// <summary>
        /// A new serializer is created on each read. MaxJsonLength is raised to int.MaxValue so
        /// that long replies, such as full product lists, are not rejected by the serializer's
        /// default length limit.
        /// </summary>
        private static JavaScriptSerializer Serializer
        {
            get { return new JavaScriptSerializer { MaxJsonLength = int.MaxValue }; }
        }

        private static string AdresApi
        {
            get
            {
                string adres = (Konfiguracja.Instancja.AdresSklepu ?? "").Trim();
                if (!adres.StartsWith("http://") && !adres.StartsWith("https://"))
                    adres = "https://" + adres;
                if (!adres.EndsWith("/"))
                    adres += "/";
                return adres;
            }
        }

        /// <summary>
        /// Błąd odpowiedzi API (kod HTTP i opis).
        /// </summary>
        public class ShoperException : Exception
        {
            /// <summary>
            /// HTTP status code of the failed reply. Callers filter on it, for example 404 in
            /// deleteAllCategories and 400 in AddProduct.
            /// </summary>
            public int Kod;

            public ShoperException(int kod, string opis) : base(opis)
            {
                Kod = kod;
            }
        }

        /// <summary>
        /// Sends one request and returns the deserialized reply: a Dictionary&lt;string, object&gt;
        /// for a JSON object, object[] for an array, a primitive for a bare value such as a new
        /// record's ID, or null for an empty body.
        /// </summary>
        private static object Wyslij(string metoda, string adres, string autoryzacja, object dane)
        {
            HttpWebRequest zadanie = (HttpWebRequest)WebRequest.Create(adres);
            zadanie.Method = metoda;
            zadanie.Accept = "application/json";
            // Timeout in milliseconds, i.e. 100 seconds.
            zadanie.Timeout = 100000;
            if (autoryzacja != null)
                zadanie.Headers[HttpRequestHeader.Authorization] = autoryzacja;
            // A body is written whenever there is data, and also for POST and PUT without data, so
            // login's POST goes out with an empty body and ContentLength 0.
            if (dane != null || metoda == "POST" || metoda == "PUT")
            {
                byte[] tresc = Encoding.UTF8.GetBytes(dane == null ? "" : Serializer.Serialize(dane));
                zadanie.ContentType = "application/json";
                zadanie.ContentLength = tresc.Length;
                using (Stream strumien = zadanie.GetRequestStream())
                    strumien.Write(tresc, 0, tresc.Length);
            }
            // Only WebExceptions that carry an HTTP response are caught; timeouts and connection
            // failures propagate as plain WebException.
            try
            {
                using (HttpWebResponse odpowiedz = (HttpWebResponse)zadanie.GetResponse())
                using (StreamReader czytnik = new StreamReader(odpowiedz.GetResponseStream(), Encoding.UTF8))
                {
                    string json = czytnik.ReadToEnd();
                    return string.IsNullOrWhiteSpace(json) ? null : Serializer.DeserializeObject(json);
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                HttpWebResponse odpowiedz = (HttpWebResponse)e.Response;
                string opis;
                using (StreamReader czytnik = new StreamReader(odpowiedz.GetResponseStream(), Encoding.UTF8))
                    opis = czytnik.ReadToEnd();
                // The error body is parsed only to pull out error_description; if it is not JSON,
                // the parse exception is swallowed and the raw body text is used instead.
                try
                {
                    Dictionary<string, object> blad = Serializer.DeserializeObject(opis) as Dictionary<string, object>;
                    if (blad != null && blad.ContainsKey("error_description"))
                        opis = blad["error_description"].ToString();
                }
                catch
                {
                }
                // The message holds the method, the full URL, the numeric status and the
                // description.
                throw new ShoperException((int)odpowiedz.StatusCode, $"{metoda} {adres}: {(int)odpowiedz.StatusCode} {opis}");
            }
        }

        /// <summary>
        /// Resource paths are relative to webapi/rest/ and may carry a query string; the session
        /// token goes in a Bearer Authorization header.
        /// </summary>
        private static object Zapytanie(string session, string metoda, string zasob, object dane = null)
        {
            return Wyslij(metoda, AdresApi + "webapi/rest/" + zasob, "Bearer " + session, dane);
        }

        /// <summary>
        /// Wszystkie rekordy zasobu (strona po stronie), opcjonalnie z filtrem.
        /// </summary>
        private static List<Dictionary<string, object>> PobierzListe(string session, string zasob, object filtry = null)
        {
            List<Dictionary<string, object>> wynik = new List<Dictionary<string, object>>();
            // Filters are JSON-serialized and URL-escaped into a single filters parameter, for
            // example {"order_id":{">":150}}.
            string filtr = filtry == null ? "" : "&filters=" + Uri.EscapeDataString(Serializer.Serialize(filtry));
            // Starts at 1 so the first page is always requested. After each reply, the page count
            // is replaced by the reply's pages value, so the loop stops after the last page, and a
            // result with pages 0 stops after page 1.
            int strony = 1;
            for (int strona = 1; strona <= strony; strona++)
            {
                Dictionary<string, object> odpowiedz = (Dictionary<string, object>)Zapytanie(session, "GET", $"{zasob}?limit={RozmiarStrony}&page={strona}{filtr}");
                strony = Convert.ToInt32(odpowiedz["pages"]);
                // Records are appended in page order, and each element of list must be a JSON
                // object.
                foreach (object rekord in (object[])odpowiedz["list"])
                    wynik.Add((Dictionary<string, object>)rekord);
            }
            return wynik;
        }

        /// <summary>
        /// Wraps one field in the translations shape the API uses: Pl("active", 0) gives {"pl_PL":
        /// {"active": 0}}.
        /// </summary>
        private static Dictionary<string, object> Pl(string pole, object wartosc)
        {
            return new Dictionary<string, object> { { "pl_PL", new Dictionary<string, object> { { pole, wartosc } } } };
        }

        /// <summary>
        /// Same pl_PL wrapping, for several fields at once.
        /// </summary>
        private static Dictionary<string, object> Pl(Dictionary<string, object> pola)
        {
            return new Dictionary<string, object> { { "pl_PL", pola } };
        }

        #region Logowanie

        /// <summary>
        /// Token sesji z użytkownika i hasła WebAPI; null (i opis w blad), gdy logowanie się nie udało.
        /// </summary>
        public static string login(string user, string pass, out string blad)
        {
            blad = string.Empty;
            try
            {
                // Basic credentials: Base64 of the UTF-8 text user:pass.
                string basic = Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + pass));
                Dictionary<string, object> odpowiedz = (Dictionary<string, object>)Wyslij("POST", AdresApi + "webapi/rest/auth", "Basic " + basic, null);
                return odpowiedz["access_token"].ToString();
            }
            catch (Exception e)
            {
                // Any failure ends here, whether an HTTP error, a network error or a reply without
                // access_token; null is returned and the message goes to blad.
                blad = e.Message;
                return null;
            }
        }

        #endregion

        #region Kategorie

        /// <summary>
        /// Every category from all pages, each turned into Kategorie.
        /// </summary>
        public static List<Kategorie> getCategories(string session)
        {
            return PobierzListe(session, "categories").Select(a => new Kategorie(a)).ToList();
        }

        /// <summary>
        /// The tree resource comes back as a bare JSON array rather than a paged list, so it is
        /// read with one GET; the same kategorie list reaches every root node by ref.
        /// </summary>
        public static List<KategorieDrzewo> getCategoriesTree(string session, ref List<Kategorie> kategorie)
        {
            List<KategorieDrzewo> drzewo = new List<KategorieDrzewo>();
            foreach (object wezel in (object[])Zapytanie(session, "GET", "categories-tree"))
                drzewo.Add(new KategorieDrzewo((Dictionary<string, object>)wezel, ref kategorie));
            return drzewo;
        }

        /// <summary>
        /// Creates an active category with its pl_PL name under idRodzica and returns the new ID
        /// from the reply body.
        /// </summary>
        internal static int addCategory(string session, string nazwa, int idRodzica)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "categories", new Dictionary<string, object>
            {
                { "parent_id", idRodzica },
                { "translations", Pl(new Dictionary<string, object> { { "name", nazwa }, { "active", 1 } }) }
            }));
        }

        /// <summary>
        /// Sends only the pl_PL active flag set to 0; SaveActiveCategory below sends 1.
        /// </summary>
        public static void SaveUnactiveCategory(string session, int id)
        {
            Zapytanie(session, "PUT", "categories/" + id, new Dictionary<string, object> { { "translations", Pl("active", 0) } });
        }

        public static void SaveActiveCategory(string session, int id)
        {
            Zapytanie(session, "PUT", "categories/" + id, new Dictionary<string, object> { { "translations", Pl("active", 1) } });
        }

        /// <summary>
        /// Deletes every category from one listing taken up front. A 404 is skipped, while any
        /// other error stops the loop and leaves the rest in place.
        /// </summary>
        public static void deleteAllCategories(string session)
        {
            foreach (Kategorie kategoria in getCategories(session))
            {
                try
                {
                    Zapytanie(session, "DELETE", "categories/" + kategoria.category_id);
                }
                catch (ShoperException e) when (e.Kod == 404)
                {
                    // podkategoria usunięta razem z kategorią nadrzędną
                }
            }
        }

        #endregion

        #region Producenci, podatki, jednostki, dostawy, płatności

        /// <summary>
        /// Keys are trimmed names, and lookups are case-sensitive; when two producers share a
        /// trimmed name, the one listed first keeps its ID.
        /// </summary>
        public static Dictionary<string, int> getProducersIds(string session)
        {
            Dictionary<string, int> producenci = new Dictionary<string, int>();
            foreach (Dictionary<string, object> p in PobierzListe(session, "producers"))
            {
                string nazwa = p["name"].ToString().Trim();
                if (!producenci.ContainsKey(nazwa))
                    producenci.Add(nazwa, Convert.ToInt32(p["producer_id"]));
            }
            return producenci;
        }

        public static List<int> getProducersIdsOnlyID(string session)
        {
            return PobierzListe(session, "producers").Select(a => Convert.ToInt32(a["producer_id"])).ToList();
        }

        /// <summary>
        /// The name is trimmed the same way getProducersIds trims its keys, so the two match.
        /// </summary>
        public static int addProducer(string session, string nazwa)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "producers", new Dictionary<string, object> { { "name", nazwa.Trim() } }));
        }

        /// <summary>
        /// Usuwa producentów o podanych ID; zwraca liczbę usuniętych.
        /// </summary>
        public static int deleteProducers(string session, List<int> ids)
        {
            // Counts each successful DELETE; the first failing one throws, so no count is returned
            // in that case.
            int usunieto = 0;
            foreach (int id in ids)
            {
                Zapytanie(session, "DELETE", "producers/" + id);
                usunieto++;
            }
            return usunieto;
        }

        public static List<Tax> getTaxes(string session)
        {
            return PobierzListe(session, "taxes").Select(a => new Tax(a)).ToList();
        }

        /// <summary>
        /// Jednostki miary sklepu: nazwa → unit_id.
        /// </summary>
        public static Dictionary<string, int> getUnits(string session)
        {
            Dictionary<string, int> jednostki = new Dictionary<string, int>();
            foreach (Dictionary<string, object> j in PobierzListe(session, "units"))
            {
                // The name is read from the pl_PL translation; units without a name are skipped,
                // and the first unit with a given name wins.
                string nazwa = new Translations((Dictionary<string, object>)((Dictionary<string, object>)j["translations"])["pl_PL"]).name;
                if (nazwa != null && !jednostki.ContainsKey(nazwa))
                    jednostki.Add(nazwa, Convert.ToInt32(j["unit_id"]));
            }
            return jednostki;
        }

        /// <summary>
        /// Creates a unit with floating_point 0 and a pl_PL name, and returns the new unit_id.
        /// </summary>
        internal static int addUnit(string session, string nazwa)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "units", new Dictionary<string, object>
            {
                { "floating_point", 0 }, { "translations", Pl("name", nazwa) }
            }));
        }

        public static List<Dostawa> getShippingList(string session)
        {
            return PobierzListe(session, "shippings").Select(a => new Dostawa(a)).ToList();
        }

        /// <summary>
        /// Shipping names only, in list order.
        /// </summary>
        public static List<string> getDelivery(string session)
        {
            return getShippingList(session).Select(a => a.name).ToList();
        }

        public static List<Płatności> getPaymentList(string session)
        {
            return PobierzListe(session, "payments").Select(a => new Płatności(a)).ToList();
        }

        #endregion

        #region Grupy cech wariantów (option-groups, options, option-values)

        /// <summary>
        /// Grupy cech z zagnieżdżonymi cechami i ich wartościami.
        /// </summary>
        public static List<OptionGroupList> Warianty_PobierzListeGrupCech(string session)
        {
            // All three lists are fetched whole and joined here by ID: each option gets a values
            // array of the option-values with its option_id, and each group gets an options array
            // of its options.
            List<Dictionary<string, object>> grupy = PobierzListe(session, "option-groups");
            List<Dictionary<string, object>> opcje = PobierzListe(session, "options");
            List<Dictionary<string, object>> wartosci = PobierzListe(session, "option-values");
            foreach (Dictionary<string, object> opcja in opcje)
                opcja["values"] = wartosci.Where(a => Convert.ToInt32(a["option_id"]) == Convert.ToInt32(opcja["option_id"])).Cast<object>().ToArray();
            // Options were filled first, so the groups receive them with their values already
            // attached.
            foreach (Dictionary<string, object> grupa in grupy)
                grupa["options"] = opcje.Where(a => Convert.ToInt32(a["group_id"]) == Convert.ToInt32(grupa["group_id"])).Cast<object>().ToArray();
            return grupy.Select(a => new OptionGroupList(a)).ToList();
        }

        /// <summary>
        /// Creates the group with the given category IDs and filters 0, then one option per key of
        /// cechy with that key's values; kategorie is only read.
        /// </summary>
        public static void Warianty_DodajGrupeCech(string session, string nazwa, Dictionary<string, List<string>> cechy, ref List<int> kategorie)
        {
            int idGrupy = Convert.ToInt32(Zapytanie(session, "POST", "option-groups", new Dictionary<string, object>
            {
                { "filters", 0 }, { "categories", kategorie }, { "translations", Pl("name", nazwa) }
            }));
            foreach (KeyValuePair<string, List<string>> cecha in cechy)
                Warianty_addOption(session, idGrupy, cecha.Key, cecha.Value.ToArray());
        }

        /// <summary>
        /// Creates the option with type 2 in the group, then each value in array order, and returns
        /// the option's ID.
        /// </summary>
        public static int Warianty_addOption(string session, int idGrupy, string nazwa, string[] wartosci)
        {
            int idCechy = Convert.ToInt32(Zapytanie(session, "POST", "options", new Dictionary<string, object>
            {
                { "group_id", idGrupy }, { "type", 2 }, { "translations", Pl("name", nazwa) }
            }));
            foreach (string wartosc in wartosci)
                Warianty_addOptionValue(session, idCechy, wartosc);
            return idCechy;
        }

        public static int Warianty_addOptionValue(string session, int idCechy, string wartosc)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "option-values", new Dictionary<string, object>
            {
                { "option_id", idCechy }, { "translations", Pl("value", wartosc) }
            }));
        }

        #endregion

        #region Atrybuty (attribute-groups, attributes)

        /// <summary>
        /// attribute_group_id is copied into pres_id on both attributes and groups, and each group
        /// gets an attributes array of its own attributes before Atrybuty is built from it.
        /// </summary>
        public static List<Atrybuty> getAttributes(string session)
        {
            List<Dictionary<string, object>> grupy = PobierzListe(session, "attribute-groups");
            List<Dictionary<string, object>> atrybuty = PobierzListe(session, "attributes");
            foreach (Dictionary<string, object> atrybut in atrybuty)
                atrybut["pres_id"] = atrybut["attribute_group_id"];
            foreach (Dictionary<string, object> grupa in grupy)
            {
                grupa["pres_id"] = grupa["attribute_group_id"];
                grupa["attributes"] = atrybuty.Where(a => Convert.ToInt32(a["attribute_group_id"]) == Convert.ToInt32(grupa["attribute_group_id"])).Cast<object>().ToArray();
            }
            return grupy.Select(a => new Atrybuty(a)).ToList();
        }

        /// <summary>
        /// Creates an active group with lang_id 1, filters 0 and the given categories, and returns
        /// the new group ID.
        /// </summary>
        public static int addAttributeGroup(string session, string nazwa, Dictionary<string, List<string>> atrybuty, ref List<int> kategorie)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "attribute-groups", new Dictionary<string, object>
            {
                { "name", nazwa }, { "lang_id", 1 }, { "active", 1 }, { "filters", 0 }, { "categories", kategorie }
            }));
        }

        /// <summary>
        /// grupa.categories is replaced by the union of its current IDs and kategorie before the
        /// PUT: {1, 2} with {2, 5} gives {1, 2, 5}. A null current list counts as empty.
        /// </summary>
        public static void updateAttributeGroup(string session, Atrybuty grupa, List<int> kategorie)
        {
            grupa.categories = (grupa.categories ?? new List<int>()).Union(kategorie).ToList();
            Zapytanie(session, "PUT", "attribute-groups/" + grupa.pres_id, new Dictionary<string, object> { { "categories", grupa.categories } });
        }

        public static int addAttribute(string session, int idGrupy, string nazwa, List<string> wartosci)
        {
            return Convert.ToInt32(Zapytanie(session, "POST", "attributes", new Dictionary<string, object>
            {
                { "attribute_group_id", idGrupy }, { "name", nazwa }, { "type", 2 }, { "active", 1 }, { "options", wartosci }
            }));
        }

        /// <summary>
        /// Returns the ID it was given, matching the ID that addAttribute returns.
        /// </summary>
        public static int updateAttribute(string session, int idAtrybutu, string nazwa, List<string> wartosci)
        {
            Zapytanie(session, "PUT", "attributes/" + idAtrybutu, new Dictionary<string, object> { { "name", nazwa }, { "options", wartosci } });
            return idAtrybutu;
        }

        /// <summary>
        /// Attribute IDs become string keys because JSON object keys are strings, so {7: "x"} is
        /// sent as {"7": "x"}.
        /// </summary>
        public static void saveProductAttribute(string session, int idProduktu, Dictionary<int, string> wartosci)
        {
            Zapytanie(session, "PUT", "products/" + idProduktu, new Dictionary<string, object>
            {
                { "attributes", wartosci.ToDictionary(a => a.Key.ToString(), a => (object)a.Value) }
            });
        }

        #endregion

        #region Produkty

        /// <summary>
        /// presId is passed unchanged to every ShoperTowar.
        /// </summary>
        public static List<ShoperTowar> GetProducts(string session, int presId)
        {
            return PobierzListe(session, "products").Select(a => new ShoperTowar(a, presId)).ToList();
        }

        public static List<int> GetProductsIds(string session)
        {
            return PobierzListe(session, "products").Select(a => Convert.ToInt32(a["product_id"])).ToList();
        }

        /// <summary>
        /// Dodaje produkt; zwraca jego ID albo −1, gdy sklep odrzucił dane.
        /// </summary>
        public static int AddProduct(string session, Towar towar, int idProducenta, int idPodatku, int idKategorii, int idJednostki, List<OptionGroupList> grupy)
        {
            // The first flag is true here and false in SaveProduct, and no shop product is passed.
            Dictionary<string, object> dane = ShoperHelper.PrzygotujTowarDoAktualizacji(towar, grupy, idProducenta, idJednostki, idPodatku, idKategorii, true, false, null);
            try
            {
                // A 400 reply is logged and turned into −1; any other error propagates.
                return Convert.ToInt32(Zapytanie(session, "POST", "products", dane));
            }
            catch (ShoperException e) when (e.Kod == 400)
            {
                Log.Error(e.Message);
                return -1;
            }
        }

        public static void SaveProduct(string session, Towar towar, ShoperTowar towarSklep, int idProducenta, int idPodatku, int idKategorii, int idJednostki, List<OptionGroupList> grupy)
        {
            Dictionary<string, object> dane = ShoperHelper.PrzygotujTowarDoAktualizacji(towar, grupy, idProducenta, idJednostki, idPodatku, idKategorii, false, false, towarSklep);
            // The product's ID travels in the URL, so the payload's product_id entry is dropped
            // before the PUT.
            dane.Remove("product_id");
            Zapytanie(session, "PUT", "products/" + towarSklep.product_id, dane);
        }

        public static void UnactiveProduct(string session, ShoperTowar towar)
        {
            Zapytanie(session, "PUT", "products/" + towar.product_id, new Dictionary<string, object> { { "translations", Pl("active", 0) } });
        }

        /// <summary>
        /// Distinct keeps a repeated ID from being deleted twice; the first failure stops the
        /// remaining deletions.
        /// </summary>
        public static void deleteProductList(List<int> ids, string session)
        {
            foreach (int id in ids.Distinct())
                Zapytanie(session, "DELETE", "products/" + id);
        }

        /// <summary>
        /// A product's categories as integers; a missing or non-array categories value gives an
        /// empty list.
        /// </summary>
        private static List<int> KategorieProduktu(Dictionary<string, object> produkt)
        {
            object[] kategorie = produkt.ContainsKey("categories") ? produkt["categories"] as object[] : null;
            return kategorie == null ? new List<int>() : kategorie.Select(Convert.ToInt32).ToList();
        }

        /// <summary>
        /// Reads the whole product list and keeps only the requested IDs; an ID that is not on the
        /// shop has no entry in the result.
        /// </summary>
        public static Dictionary<int, List<int>> GetProductCategoryListIds(string session, List<int> ids)
        {
            HashSet<int> szukane = new HashSet<int>(ids);
            return PobierzListe(session, "products").Where(a => szukane.Contains(Convert.ToInt32(a["product_id"])))
                .ToDictionary(a => Convert.ToInt32(a["product_id"]), KategorieProduktu);
        }

        /// <summary>
        /// Flattened union of the categories of all the listed products.
        /// </summary>
        public static HashSet<int> GetProductCategoryIds(string session, List<int> ids)
        {
            return new HashSet<int>(GetProductCategoryListIds(session, ids).SelectMany(a => a.Value));
        }

        /// <summary>
        /// Read-modify-write: the current categories are fetched, united with kategorie and written
        /// back, so existing links are kept.
        /// </summary>
        public static void attachCategories(string session, List<int> kategorie, int idProduktu)
        {
            List<int> obecne = KategorieProduktu((Dictionary<string, object>)Zapytanie(session, "GET", "products/" + idProduktu));
            Zapytanie(session, "PUT", "products/" + idProduktu, new Dictionary<string, object> { { "categories", obecne.Union(kategorie).ToList() } });
        }

        /// <summary>
        /// An empty list returns before any request; otherwise the product keeps its current
        /// categories minus kategorie.
        /// </summary>
        public static void DetachProductCategoryIds(string session, int idProduktu, List<int> kategorie)
        {
            if (!kategorie.Any())
                return;
            List<int> obecne = KategorieProduktu((Dictionary<string, object>)Zapytanie(session, "GET", "products/" + idProduktu));
            Zapytanie(session, "PUT", "products/" + idProduktu, new Dictionary<string, object> { { "categories", obecne.Except(kategorie).ToList() } });
        }

        /// <summary>
        /// Mała paczka: ceny i stany produktów pojedynczych (wg tabeli ID albo kodu) i wariantów (wg kodu);
        /// stan produktu rodziny to suma stanów jego wariantów.
        /// </summary>
        public static void updateProducts(string session, List<ShoperTowar> produkty, DictionaryExt<int, Towar> towary, List<ShoperWariant> warianty,
            List<OptionGroupList> grupy, Dictionary<string, Towar> ojcowieRodzin)
        {
            // Shop products keyed by ID, for the lookups below.
            Dictionary<int, ShoperTowar> produktyID = produkty.ToDictionary(a => a.product_id, a => a);
            // Families whose stock must be recomputed, and the price overrides taken from family
            // fathers.
            HashSet<int> zmienioneRodziny = new HashSet<int>();
            Dictionary<int, decimal> cenyRodzin = new Dictionary<int, decimal>();
            int licznik = 0, zmienione = 0;
            foreach (Towar towar in towary.Values)
            {
                try
                {
                    ShoperTowar produkt = null;
                    // Family items are never matched through the identifier table; a single item
                    // with an ID is looked up there to get the shop's product ID.
                    TabelaIdentyfikatorow id = towar.ID.HasValue && !towar.Rodzinny ? TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(towar.ID.Value, towar.Provider) : null;
                    if (id != null && produktyID.ContainsKey(id.IDprodsklep))
                        produkt = produktyID[id.IDprodsklep];
                    // Fallback by code: the trimmed Symbol is compared ignoring case, and only
                    // among products with no variants, so a family product's code cannot match.
                    if (produkt == null && !towar.Rodzinny)
                        produkt = produkty.FirstOrDefault(a => a.code != null && a.code.Equals(towar.Symbol.Trim(), StringComparison.InvariantCultureIgnoreCase) && (a.WariantyID == null || !a.WariantyID.Any()));
                    // Used only when no product matched: the last variant whose code equals Symbol
                    // exactly, case-sensitive and untrimmed.
                    ShoperWariant wariant = produkt == null ? warianty.LastOrDefault(a => a.code == towar.Symbol) : null;
                    if (produkt != null)
                    {
                        if (ZapiszCeneIStan(session, produkt, towar.CenaBrutto, towar.StanDostepnyTowaru))
                            zmienione++;
                    }
                    else if (wariant != null)
                    {
                        // The PUT is sent only on a change. The local variant copy is then updated
                        // so the family stock sum below uses the new stock, and its product is
                        // marked for recomputation.
                        if (wariant.price != towar.CenaBrutto || wariant.stock != towar.StanDostepnyTowaru)
                        {
                            Zapytanie(session, "PUT", "product-stocks/" + wariant.stock_id, new Dictionary<string, object>
                            {
                                { "price", towar.CenaBrutto }, { "price_type", 1 }, { "stock", towar.StanDostepnyTowaru }
                            });
                            wariant.price = towar.CenaBrutto;
                            wariant.stock = towar.StanDostepnyTowaru;
                            zmienioneRodziny.Add(wariant.product_id);
                            zmienione++;
                        }
                    }
                    else
                        Log.Tip($"Towaru o symbolu {towar.Symbol} nie ma na sklepie - pomijam", true, false);
                }
                catch (Exception e)
                {
                    // A failure on one item is logged and the loop goes on; the progress step runs
                    // for every item, failed or not.
                    Log.Error($"Błąd aktualizacji ceny i stanu towaru o symbolu {towar.Symbol}: {e.Message}");
                }
                Log.StatusPerformStep(++licznik);
            }

            // Each family father mapped to a shop product supplies the family price and marks the
            // family, even when none of its variants changed.
            foreach (KeyValuePair<string, Towar> ojciec in ojcowieRodzin)
            {
                TabelaIdentyfikatorow id = TabelaIdentyfikatorowHelpers.PobierzIdentyfikator(ojciec.Key, ojciec.Value.Provider);
                if (id != null && produktyID.ContainsKey(id.IDprodsklep))
                {
                    cenyRodzin[id.IDprodsklep] = ojciec.Value.CenaBrutto;
                    zmienioneRodziny.Add(id.IDprodsklep);
                }
            }
            foreach (int idRodziny in zmienioneRodziny.Where(produktyID.ContainsKey))
            {
                ShoperTowar produkt = produktyID[idRodziny];
                // Price is the father's CenaBrutto when one was found, else the product's current
                // stock price, else 0. Stock is the sum of its variants' stocks, so variants at 3
                // and 5 give 8.
                decimal cena = cenyRodzin.ContainsKey(idRodziny) ? cenyRodzin[idRodziny] : produkt.stock?.price ?? 0;
                ZapiszCeneIStan(session, produkt, cena, warianty.Where(a => a.product_id == idRodziny).Sum(a => a.stock));
            }
            Log.Tip("Zaktualizowanych cen i stanów: " + zmienione);
        }

        /// <summary>
        /// Skips the PUT and returns false when the product already has this price and stock; a
        /// product with no stock object is always written.
        /// </summary>
        private static bool ZapiszCeneIStan(string session, ShoperTowar produkt, decimal cena, decimal stan)
        {
            if (produkt.stock != null && produkt.stock.price == cena && produkt.stock.stock == stan)
                return false;
            Zapytanie(session, "PUT", "products/" + produkt.product_id, new Dictionary<string, object>
            {
                { "stock", new Dictionary<string, object> { { "price", cena }, { "stock", stan } } }
            });
            return true;
        }

        #endregion

        #region Warianty (product-stocks)

        /// <summary>
        /// Appends to the caller's list without clearing it; extended 1 is sent as a filter.
        /// </summary>
        public static void getVariants(string session, ref List<ShoperWariant> warianty)
        {
            warianty.AddRange(PobierzListe(session, "product-stocks", new Dictionary<string, object> { { "extended", 1 } }).Select(a => new ShoperWariant(a)));
        }

        /// <summary>
        /// Payload shared by add and save: a missing EAN is sent as an empty string, the gross
        /// price goes with price_type 1 and active 1, and option IDs become string keys mapping to
        /// value IDs.
        /// </summary>
        private static Dictionary<string, object> DaneWariantu(Towar wariant, Dictionary<int, int> cechy)
        {
            return new Dictionary<string, object>
            {
                { "code", wariant.Symbol }, { "ean", wariant.PodstawowyKodKreskowy ?? "" }, { "price", wariant.CenaBrutto }, { "price_type", 1 },
                { "stock", wariant.StanDostepnyTowaru }, { "active", 1 },
                { "options", cechy.ToDictionary(a => a.Key.ToString(), a => (object)a.Value) }
            };
        }

        /// <summary>
        /// Adds product_id and extended to the shared payload and returns the new stock_id.
        /// </summary>
        public static int AddVariant(string session, Towar wariant, Towar ojciec, int idProduktu, Dictionary<int, int> cechy, int idPodatku, int a, int b, bool c)
        {
            Dictionary<string, object> dane = DaneWariantu(wariant, cechy);
            dane.Add("product_id", idProduktu);
            dane.Add("extended", 1);
            return Convert.ToInt32(Zapytanie(session, "POST", "product-stocks", dane));
        }

        /// <summary>
        /// Updates the shop variant by its stock_id with the shared payload, without product_id.
        /// </summary>
        public static void SaveVariant(string session, Towar wariant, ShoperWariant wariantSklepu, Dictionary<int, int> cechy, int idPodatku, int idKategorii, int a, bool b, Towar ojciec)
        {
            Zapytanie(session, "PUT", "product-stocks/" + wariantSklepu.stock_id, DaneWariantu(wariant, cechy));
        }

        public static void deleteVariant(int idWariantu, string session)
        {
            Zapytanie(session, "DELETE", "product-stocks/" + idWariantu);
        }

        #endregion

        #region Promocje (specialoffers)

        /// <summary>
        /// Special offers filtered by product_id, across all pages.
        /// </summary>
        private static List<Dictionary<string, object>> Promocje(string session, int idProduktu)
        {
            return PobierzListe(session, "specialoffers", new Dictionary<string, object> { { "product_id", idProduktu } });
        }

        public static bool StanPromocji(string session, int idProduktu)
        {
            return Promocje(session, idProduktu).Any();
        }

        /// <summary>
        /// Promocja kwotowa: cena brutto − cena promocyjna brutto. Zwraca ID promocji albo −1.
        /// </summary>
        public static int AddPromocja(string session, Towar towar, int idProduktu)
        {
            try
            {
                // For example, 100 − 80 gives a discount of 20 with discount_type 2. The offer
                // runs from now for ten years, in local time formatted yyyy-MM-dd HH:mm:ss.
                return Convert.ToInt32(Zapytanie(session, "POST", "specialoffers", new Dictionary<string, object>
                {
                    { "product_id", idProduktu }, { "discount", towar.CenaBrutto - towar.CenaPromocyjnaBrutto }, { "discount_type", 2 },
                    { "date_from", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "date_to", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss") }
                }));
            }
            catch (ShoperException e)
            {
                // Every ShoperException is logged and gives −1; other exceptions propagate.
                Log.Error($"Nie dodano promocji do towaru o symbolu {towar.Symbol}: {e.Message}");
                return -1;
            }
        }

        /// <summary>
        /// Deletes every offer of the product by promo_id, one request each.
        /// </summary>
        public static void UsunPromocje(string session, int idProduktu)
        {
            foreach (Dictionary<string, object> promocja in Promocje(session, idProduktu))
                Zapytanie(session, "DELETE", "specialoffers/" + promocja["promo_id"]);
        }

        #endregion

        #region Zdjęcia (product-images)

        /// <summary>
        /// Uploads each file Base64-encoded after reading it whole from disk, and writes the
        /// returned image ID back into IdZdjecia; a failure stops the remaining uploads.
        /// </summary>
        public static void SaveProductPhotoList(string session, List<ShoperZdjecie> zdjecia)
        {
            foreach (ShoperZdjecie zdjecie in zdjecia)
            {
                zdjecie.IdZdjecia = Convert.ToInt32(Zapytanie(session, "POST", "product-images", new Dictionary<string, object>
                {
                    { "product_id", zdjecie.IdTowaru }, { "file", zdjecie.NazwaPliku }, { "content", Convert.ToBase64String(File.ReadAllBytes(zdjecie.Sciezka)) }
                }));
            }
        }

        /// <summary>
        /// Czy któreś zdjęcie produktu na sklepie ma tę samą zawartość (MD5) co plik lokalny.
        /// </summary>
        public static bool ProductPhotoExists(string session, int idProduktu, string md5)
        {
            foreach (Dictionary<string, object> zdjecie in PobierzListe(session, "product-images", new Dictionary<string, object> { { "product_id", idProduktu } }))
            {
                // Each image is downloaded from userdata/gfx/ under the shop address, outside
                // webapi/rest and without a Bearer header, and then hashed; the first match
                // returns true, so later images are not fetched.
                using (WebClient klient = new WebClient())
                using (MD5 skrot = MD5.Create())
                {
                    byte[] dane = klient.DownloadData(AdresApi + "userdata/gfx/" + zdjecie["unic_name"] + "." + zdjecie["extension"]);
                    // Lowercase hex MD5; the comparison ignores case, so an uppercase md5 argument
                    // still matches.
                    string md5Zdjecia = string.Concat(skrot.ComputeHash(dane).Select(b => b.ToString("x2")));
                    if (md5Zdjecia.Equals(md5, StringComparison.InvariantCultureIgnoreCase))
                        return true;
                }
            }
            return false;
        }

        public static void deletePhotoList(string session, int idProduktu, List<int> idZdjec)
        {
            foreach (int id in idZdjec)
                Zapytanie(session, "DELETE", "product-images/" + id);
        }

        #endregion

        #region Zamówienia

        /// <summary>
        /// For each order, one extra paged request to order-products filtered by order_id; the
        /// lines are stored under products as object[], the form the Zamówienia constructor reads.
        /// </summary>
        private static List<Orders.Zamówienia> Zamowienia(string session, object filtry)
        {
            List<Orders.Zamówienia> zamowienia = new List<Orders.Zamówienia>();
            foreach (Dictionary<string, object> zamowienie in PobierzListe(session, "orders", filtry))
            {
                zamowienie["products"] = PobierzListe(session, "order-products", new Dictionary<string, object> { { "order_id", zamowienie["order_id"] } }).Cast<object>().ToArray();
                zamowienia.Add(new Orders.Zamówienia(zamowienie));
            }
            return zamowienia;
        }

        /// <summary>
        /// Only orders with order_id greater than ostatnieId, so 150 returns order 151 onward.
        /// </summary>
        public static List<Orders.Zamówienia> getOrders(string session, int ostatnieId)
        {
            return Zamowienia(session, new Dictionary<string, object> { { "order_id", new Dictionary<string, object> { { ">", ostatnieId } } } });
        }

        public static List<Orders.Zamówienia> getOrdersByID(string session, List<int> ids)
        {
            // An empty list returns at once, so no in filter without IDs is sent.
            if (!ids.Any())
                return new List<Orders.Zamówienia>();
            return Zamowienia(session, new Dictionary<string, object> { { "order_id", new Dictionary<string, object> { { "in", ids } } } });
        }

        #endregion
    }
}
