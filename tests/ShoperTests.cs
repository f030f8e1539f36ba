/*
 * xUnit tests that drive the shop provider against a local REST server and then read the server's
 * records back to check the result. SklepShoper owns that server for one test and lists any
 * resource by logging in and walking every page. Each test first calls ProfilShopera to create a
 * profile and set the static Konfiguracja, Program.autoTryb and Log.LiczbaBledow that the provider
 * reads. It then writes a package file into that profile, runs the provider's import or download,
 * and asserts on the logged error count and the server data. Because that state is static and
 * shared, the order is profile first, then provider call, then checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.sqlite;
using Xunit;

namespace Tests
{
    /// <summary>The Shoper REST stand-in (stubs/Shoper) on 127.0.0.1:18017 with the fixture tests/data/shoper.json.</summary>
    public sealed class SklepShoper : IDisposable
    {
        public const int Port = 18017;
        public const string Adres = "http://127.0.0.1:18017/";
        /// <summary>
        /// Built from the port and an argument string naming the stub script and the fixture file;
        /// its lifetime is tied to this object, since Dispose disposes it.
        /// </summary>
        private readonly SerwerZastepczy serwer = new SerwerZastepczy(Port, $"\"{Profil.WRepozytorium(Path.Combine("stubs", "Shoper", "shoper_stub.py"))}\" --port {Port} --data \"{Profil.Dane("shoper.json")}\"");

        /// <summary>Every record of a resource, read straight from the stand-in.</summary>
        public List<Dictionary<string, object>> Lista(string zasob)
        {
            // MaxJsonLength is raised to int.MaxValue so that long list responses are not rejected
            // by the serializer's default length limit.
            var json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
            string token;
            using (var klient = new WebClient())
            {
                // UploadString with an empty body sends a POST to the auth endpoint with Basic
                // credentials; the access_token from the reply is reused for every page below.
                klient.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("api:tajne"));
                token = (string)((Dictionary<string, object>)json.DeserializeObject(klient.UploadString(Adres + "webapi/rest/auth", "")))["access_token"];
            }
            var wynik = new List<Dictionary<string, object>>();
            // strony starts at 1 so that the first page is always fetched; each reply then sets
            // the real page count. For example, 120 records at limit 50 report pages 3, so the
            // loop fetches pages 1, 2 and 3 and then stops.
            for (int strona = 1, strony = 1; strona <= strony; strona++)
                using (var klient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    klient.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                    var odp = (Dictionary<string, object>)json.DeserializeObject(klient.DownloadString(Adres + "webapi/rest/" + zasob + "?limit=50&page=" + strona));
                    strony = Convert.ToInt32(odp["pages"]);
                    wynik.AddRange(((object[])odp["list"]).Cast<Dictionary<string, object>>());
                }
            return wynik;
        }

        public Dictionary<string, object> Produkt(string kod)
        {
            // Single throws if no product or more than one product has this code, so a duplicate
            // created by an import fails the test here.
            return Lista("products").Single(p => (string)p["code"] == kod);
        }

        public void Dispose()
        {
            serwer.Dispose();
        }
    }

    public class ShoperTests
    {
        private static string Pl(Dictionary<string, object> rekord, string pole)
        {
            // Reads translations → pl_PL → field. Convert.ToString turns numeric JSON values into
            // text, which is why the active flag is compared with "0" and "1".
            return Convert.ToString(((Dictionary<string, object>)((Dictionary<string, object>)rekord["translations"])["pl_PL"])[pole]);
        }

        private static decimal Liczba(object wartosc)
        {
            // The JSON value, which may be an int, a decimal or a string, is first formatted with
            // the invariant culture. The thread culture therefore cannot introduce a comma before
            // the helper parses it.
            return Helpers.ParserPrzecinekKropka(Convert.ToString(wartosc, System.Globalization.CultureInfo.InvariantCulture));
        }

        private static Dictionary<string, object> Stock(Dictionary<string, object> produkt)
        {
            return (Dictionary<string, object>)produkt["stock"];
        }

        private static object[] Zdjecia(Dictionary<string, object> produkt)
        {
            return (object[])produkt["images"];
        }

        /// <summary>A Shoper profile pointing at the stand-in, with its photo folder.</summary>
        private static string ProfilShopera(string haslo = "tajne")
        {
            string profil = Profil.Nowy("ShoperSklep");
            // These static settings are what the provider uses: the login and password fields
            // carry the API credentials, so passing a different haslo makes the shop's auth call
            // fail.
            Konfiguracja.AdresSklepu = SklepShoper.Adres;
            Konfiguracja.LoginFTP = "api";
            Konfiguracja.HasloFTP = haslo;
            Konfiguracja.UsuwajBrakujaceZdjecia = true;
            Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami = profil + "zdjecia";
            Directory.CreateDirectory(profil + "zdjecia");
            Program.autoTryb = true;
            // Resets the static error counter so that each test's assertions count only errors
            // logged during its own imports.
            Log.LiczbaBledow = 0;
            foreach (var zdjecie in new[] { "kub1.jpg", "kub2.jpg", "kos.jpg" })
                using (var obraz = new Bitmap(20, 20))
                {
                    using (var g = Graphics.FromImage(obraz))
                        g.Clear(Color.FromArgb(zdjecie.Length * 10, zdjecie[2], zdjecie[3]));
                    obraz.Save(profil + "zdjecia/" + zdjecie, ImageFormat.Jpeg);
                }
            return profil;
        }

        /// <summary>
        /// Netto is derived from brutto at 23% and rounded to 2 places: 61.50 gives 50.00 and 40
        /// gives 32.52. The trailing pola are read as name/value pairs, so an odd count would throw
        /// at pola[i + 1].
        /// </summary>
        private static Towar Towar(int id, string symbol, string nazwa, string grupa, decimal brutto, decimal stan, string rodzina = null, params string[] pola)
        {
            var t = new Towar
            {
                ID = id, Symbol = symbol, NazwaTowaru = nazwa, NazwaGrupy = grupa, CenaBrutto = brutto, CenaNetto = Math.Round(brutto / 1.23m, 2),
                StanDostepnyTowaru = stan, StawkaVAT = 23, JednostkaMiary = "szt.", ProducentNazwa = "Ceramika", Rodzina = rodzina,
                Opis = "<html><body><p>" + nazwa + "</p></body></html>", Provider = "Test"
            };
            for (int i = 0; i < pola.Length; i += 2)
                t.PolaWlasne.Add(new KeyValuePair<string, string>(pola[i], pola[i + 1]));
            return t;
        }

        /// <summary>Two single products (one with photos, a promotion and an attribute) and a family of two variants.</summary>
        private static List<Towar> Paczka()
        {
            // The tests index this list by position: 0 is KUB-1, 1 is TAL-1, 2 is KOS-S and 3 is
            // KOS-M.
            var kubek = Towar(101, "KUB-1", "Kubek biały", "Dom/Kuchnia", 61.50m, 10, null, "material", "ceramika");
            kubek.CenaPromocyjnaBrutto = 49.20m;
            // The promotion prices match at 23%: 49.20 / 1.23 = 40.
            kubek.CenaPromocyjnaNetto = 40m;
            kubek.Zdjęcia.AddRange(new[] { "kub1.jpg", "kub2.jpg" });
            var talerz = Towar(102, "TAL-1", "Talerz", "Dom/Jadalnia", 20m, 5);
            talerz.StawkaVAT = 8;
            talerz.JednostkaMiary = "kpl.";
            // Both shirts share Rodzina "Koszulka". The tests expect this family to appear on the
            // shop as one product whose code is the family name, with each shirt as a variant
            // stock row.
            var s = Towar(201, "KOS-S", "Koszulka S", "Odzież", 40m, 3, "Koszulka", "rozmiar", "S");
            var m = Towar(202, "KOS-M", "Koszulka M", "Odzież", 40m, 4, "Koszulka", "rozmiar", "M");
            s.ProducentNazwa = m.ProducentNazwa = "Tekstil";
            s.Zdjęcia.Add("kos.jpg");
            m.Zdjęcia.Add("kos.jpg");
            return new List<Towar> { kubek, talerz, s, m };
        }

        private static void DuzaPaczka(string profil, List<Towar> towary)
        {
            // The provider reads the package from towary.xml inside the profile folder, so the
            // file must be written before the import call.
            Helpers.ZapiszTowary(towary, profil + "towary.xml");
            Program.ProviderSklepowy.ZaimportujDużąPaczkęNaSklepie(Program.ProviderSklepowy.ITranslacjaDuzaPaczka());
        }

        [Fact]
        public void DuzaPaczkaZakladaAktualizujeIDeaktywuje()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera();
                DuzaPaczka(profil, Paczka());
                Assert.Equal(0, Log.LiczbaBledow);

                // There are four category names because the group paths "Dom/Kuchnia" and
                // "Dom/Jadalnia" share the parent "Dom"; OrderBy makes the comparison independent
                // of server order.
                Assert.Equal(new[] { "Dom", "Jadalnia", "Kuchnia", "Odzież" }, sklep.Lista("categories").Select(k => Pl(k, "name")).OrderBy(n => n));
                Assert.Equal(new[] { "Ceramika", "Tekstil" }, sklep.Lista("producers").Select(p => (string)p["name"]).OrderBy(n => n));
                Assert.Contains("kpl.", sklep.Lista("units").Select(j => Pl(j, "name")));
                // There are three products, not four: the two shirts collapse into one family
                // product.
                Assert.Equal(3, sklep.Lista("products").Count);

                var kubek = sklep.Produkt("KUB-1");
                // The HTML document wrapper in Opis is expected to arrive as two line breaks
                // followed by the paragraph.
                Assert.Equal("<br /><br /><p>Kubek biały</p>", Pl(kubek, "description"));
                Assert.Equal(61.5m, Liczba(Stock(kubek)["price"]));
                // The attribute groups are nested dictionaries, so all of their values are
                // flattened to find the material value.
                Assert.Contains("ceramika", ((Dictionary<string, object>)kubek["attributes"]).Values.Cast<Dictionary<string, object>>().SelectMany(g => g.Values));
                Assert.Single(sklep.Lista("specialoffers"));
                Assert.Equal(2, Zdjecia(kubek).Length);

                var koszulka = sklep.Produkt("Koszulka");
                Assert.Equal("Koszulka", Pl(koszulka, "name"));
                Assert.NotEmpty((object[])koszulka["options"]);
                // The family's total stock is the sum of its variants, 3 + 4 = 7.
                Assert.Equal(7m, Liczba(Stock(koszulka)["stock"]));
                Assert.Single(Zdjecia(koszulka));
                // Rows with extended == 1 are the variant stocks; the product's own main stock row
                // is excluded by this filter.
                var warianty = sklep.Lista("product-stocks").Where(w => Convert.ToInt32(w["extended"]) == 1).ToList();
                Assert.Equal(new[] { "KOS-M", "KOS-S" }, warianty.Select(w => (string)w["code"]).OrderBy(c => c));
                Assert.All(warianty, w => Assert.Equal(koszulka["product_id"], w["product_id"]));
                // There are two option values, one each for the S and M rozmiar values.
                Assert.Equal(2, sklep.Lista("option-values").Count);

                // second run: price changed, a photo dropped, the plate gone from the package
                var idZdjecia = Zdjecia(kubek).Cast<Dictionary<string, object>>().Single(z => (string)z["name"] == "kub1.jpg")["gfx_id"];
                var paczka = Paczka();
                paczka[0].CenaBrutto = 65m;
                paczka[0].Zdjęcia.Remove("kub2.jpg");
                paczka[3].StanDostepnyTowaru = 8;
                // Removing index 1 drops TAL-1 while keeping the order of the rest, so paczka[0]
                // is still the mug.
                paczka.RemoveAt(1);
                // Plugins are reloaded from the test binary folder before the second import, as in
                // the other tests that import twice.
                Program.ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
                DuzaPaczka(profil, paczka);
                Assert.Equal(0, Log.LiczbaBledow);

                kubek = sklep.Produkt("KUB-1");
                Assert.Equal(65m, Liczba(Stock(kubek)["price"]));
                // Only the kept photo remains, and it keeps its original gfx_id; kub2.jpg has been
                // removed because UsuwajBrakujaceZdjecia is set.
                Assert.Equal(new[] { idZdjecia }, Zdjecia(kubek).Cast<Dictionary<string, object>>().Select(z => z["gfx_id"]));
                Assert.Single(Zdjecia(sklep.Produkt("Koszulka")));
                Assert.Single(sklep.Lista("specialoffers"));
                // A product missing from the package is deactivated rather than deleted, which is
                // why the product count below is still 3.
                Assert.Equal("0", Pl(sklep.Produkt("TAL-1"), "active"));
                Assert.Equal("1", Pl(kubek, "active"));
                Assert.Equal(8m, Liczba(sklep.Lista("product-stocks").Single(w => (string)w["code"] == "KOS-M")["stock"]));
                Assert.Equal(3, sklep.Lista("products").Count);
                Assert.Equal(2, sklep.Lista("product-stocks").Count(w => Convert.ToInt32(w["extended"]) == 1));
            }
        }

        [Fact]
        public void DuzaPaczkaBezZmianNiczegoNieZapisuje()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera();
                DuzaPaczka(profil, Paczka());
                // Records without edit_date map to an empty string, so the before and after lists
                // still line up item by item.
                Func<Dictionary<string, object>, string> zmiana = r => r.ContainsKey("edit_date") ? (string)r["edit_date"] : "";
                var przed = sklep.Lista("products").Concat(sklep.Lista("product-stocks")).Select(zmiana).ToList();
                Program.ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
                DuzaPaczka(profil, Paczka());

                Assert.Equal(0, Log.LiczbaBledow);
                // The edit dates are equal, which shows that re-sending an identical package
                // updates no product or stock row.
                Assert.Equal(przed, sklep.Lista("products").Concat(sklep.Lista("product-stocks")).Select(zmiana).ToList());
                // There are three image records: two for the mug and one for the family product,
                // although both shirts list kos.jpg.
                Assert.Equal(3, sklep.Lista("product-images").Count);
            }
        }

        [Fact]
        public void DuzaPaczkaOdrzucaTowaryWbrewRegulom()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera();
                var paczka = Paczka();
                paczka[0].StawkaVAT = 5;                 // no such rate on the shop
                paczka[1].ProducentNazwa = "";           // producer is required
                // Removing KOS-M leaves KOS-S alone in its family.
                paczka.RemoveAt(3);                      // one-child family: sent as a single product
                DuzaPaczka(profil, paczka);

                Assert.True(Log.LiczbaBledow > 0);
                var produkty = sklep.Lista("products");
                // Only the shirt is created. The mug fails on its VAT rate and the plate on its
                // empty producer, and those rejections raise the error count instead of stopping
                // the import.
                Assert.Equal(new[] { "KOS-S" }, produkty.Select(p => (string)p["code"]));
                Assert.Empty((object[])produkty[0]["options"]);
                Assert.Empty(sklep.Lista("product-stocks").Where(w => Convert.ToInt32(w["extended"]) == 1));
            }
        }

        [Fact]
        public void BledneLogowanieNicNieWysyla()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera("zle");
                DuzaPaczka(profil, Paczka());
                // With a wrong password the import logs an error and creates nothing, so the
                // product list stays empty.
                Assert.True(Log.LiczbaBledow > 0);
                Assert.Empty(sklep.Lista("products"));
            }
        }

        [Fact]
        public void MalaPaczkaZmieniaCenyIStanyTakzeWariantow()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera();
                DuzaPaczka(profil, Paczka());
                var mala = Paczka();
                mala[0].CenaBrutto = 70m;
                mala[0].StanDostepnyTowaru = 2;
                mala[2].StanDostepnyTowaru = 9;
                // The small package has its own file, towaryMaly.xml, and its own translate and
                // import pair on the provider.
                Helpers.ZapiszTowaryMaly(mala, profil + "towaryMaly.xml");
                Program.ProviderSklepowy.ZaimportujMałąPaczkęNaSklepie(Program.ProviderSklepowy.ITranslacjaMalaPaczka());

                Assert.Equal(0, Log.LiczbaBledow);
                var kubek = Stock(sklep.Produkt("KUB-1"));
                Assert.Equal(70m, Liczba(kubek["price"]));
                Assert.Equal(2m, Liczba(kubek["stock"]));
                Assert.Equal(9m, Liczba(sklep.Lista("product-stocks").Single(w => (string)w["code"] == "KOS-S")["stock"]));
                // The family stock becomes KOS-S 9 plus KOS-M 4, which gives 13.
                Assert.Equal(13m, Liczba(Stock(sklep.Produkt("Koszulka"))["stock"]));
                // TAL-1 still has the stock of 5 from the large import, so the small package's
                // unchanged value leaves it as it was.
                Assert.Equal(5m, Liczba(Stock(sklep.Produkt("TAL-1"))["stock"]));
            }
        }

        [Fact]
        public void ZamowieniaOdOstatniegoIBrakujaceDoPlikuIOdczytane()
        {
            using (new SklepShoper())
            {
                string profil = ProfilShopera();
                Konfiguracja.OstatnieZaimportowaneZamowienie = 5;
                // Order 3 is registered as missing even though it is below the last imported
                // number 5, so it is fetched together with the newer orders.
                ObslugaZamowien.DodajBrakujaceZamowienie(3);
                Program.ProviderSklepowy.PobierzZamowienia();

                var zamowienia = Zadania.CzytajZamowienia(profil + "zamowienia.xml");
                Assert.Equal(new[] { "3", "7", "9" }, zamowienia.Select(z => z.Numer));   // 8 has a product without a code; 9 a shipping the shop no longer has
                var xml = System.Xml.Linq.XDocument.Load(profil + "zamowienia.xml").Root.Elements("zamowienie").Single(z => z.Element("numer").Value == "7");
                // The gross total is net times 1.23: 110.00 × 1.23 = 135.30.
                Assert.Equal(135.30m, Helpers.ParserPrzecinekKropka(xml.Element("kwota_brutto").Value));
                Assert.Equal(110.00m, Helpers.ParserPrzecinekKropka(xml.Element("kwota_netto").Value));
                Assert.Equal("Kurier", xml.Element("wysylka").Element("nazwa").Value);
                Assert.Equal("pobranie & BLIK", xml.Element("platnosc_nazwa").Value);
                // The trailing space is part of the expected street value and is compared exactly.
                Assert.Equal("Krótka 9 ", xml.Element("adres_dostawy").Element("ulica").Value);
                Assert.Equal(new[] { "Kurier", "Odbiór osobisty" }, Program.ProviderSklepowy.PobierzDostawy());
                Assert.Equal(new[] { "Przelew bankowy", "Za pobraniem" }, ((ShoperSklep.Sklep)Program.ProviderSklepowy).PobierzPlatnosci());
            }
        }

        [Fact]
        public void CzyszczenieSklepuUsuwaWszystko()
        {
            using (var sklep = new SklepShoper())
            {
                string profil = ProfilShopera();
                DuzaPaczka(profil, Paczka());
                Assert.NotEmpty(sklep.Lista("product-images"));
                var s = Program.ProviderSklepowy;
                // Photos are removed first, and the products are shown to survive that step before
                // the remaining deletions run.
                s.UsunZdjecia();
                Assert.Empty(sklep.Lista("product-images"));
                Assert.Equal(3, sklep.Lista("products").Count);
                s.UsunTowary();
                s.UsunProducentow();
                s.UsunKategorie();
                foreach (var zasob in new[] { "products", "product-stocks", "producers", "categories" })
                    Assert.Empty(sklep.Lista(zasob));
            }
        }

        [Fact]
        public void UstawieniaZapisaneWczytaneILogowanie()
        {
            using (new SklepShoper())
            {
                // This test makes its own profile without ProfilShopera, so every setting comes
                // from the form fields it fills in.
                string profil = Profil.Nowy("ShoperSklep");
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno);
                    Pole<CustomTextBox>(tab, "ShoperSklep_AdresSklepu").TextBox = SklepShoper.Adres;
                    Pole<CustomTextBox>(tab, "ShoperSklep_FTPLogin").TextBox = "api";
                    Pole<CustomTextBox>(tab, "ShoperSklep_FTPHaslo").TextBox = "tajne";
                    Pole<CheckBox>(tab, "ShoperSklep_UsuwajBrakujaceZdjecia").Checked = true;
                    // Saving goes through the main window's tab, and reopening the profile then
                    // checks that the fields were stored in its configuration.
                    okno.ZapiszUstawienia();
                }
                Konfiguracja.WybierzProfil(profil);
                Assert.Equal("api", Konfiguracja.Instancja.LoginFTP);
                Assert.True(Konfiguracja.Instancja.UsuwajBrakujaceZdjecia);
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno);
                    Assert.Equal(SklepShoper.Adres, Pole<CustomTextBox>(tab, "ShoperSklep_AdresSklepu").TextBox);
                    Assert.True(Pole<CheckBox>(tab, "ShoperSklep_UsuwajBrakujaceZdjecia").Checked);

                    var test = new Testowanie();
                    // The tab's self-test logs in to the server using the values in its fields;
                    // test.Log is passed as the failure message.
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);
                    Assert.Contains("OK", test.Log);

                    Pole<CustomTextBox>(tab, "ShoperSklep_FTPHaslo").TextBox = "zle";
                    test = new Testowanie();
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    // Only the password field is changed, so the login failure message must come
                    // from the server's auth reply.
                    Assert.Contains("Invalid user or password", test.Log);
                }
            }
        }

        private static Control Zakladka(OknoGlowne okno)
        {
            // This assumes the window has exactly one SplitContainer and exactly one TabControl in
            // its first panel; Single throws if that layout changes.
            var zakladki = okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single();
            return zakladki.TabPages.Cast<TabPage>().Single(t => t.Text == "Shoper").Controls[0];
        }

        private static T Pole<T>(Control tab, string nazwa) where T : Control
        {
            // The search is recursive through nested controls, and Single requires the control
            // name to be unique within the tab.
            return (T)tab.Controls.Find(nazwa, true).Single();
        }
    }
}
