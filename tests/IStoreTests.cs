/*
 * Tests the iStore shop module end to end against a local HTTP server run from a Python script and
 * a JSON data file. SerwerIStore wraps that server, reads its tables through Stan and adds rows
 * through Dodaj. ProviderIStore hands over the product lists a test sets and records the orders it
 * is given. Przygotuj builds a new profile with the shop, that provider, the shop account, the API
 * address and a photo folder, and resets the error count. Each test runs Zadania.DuzaPaczka,
 * MalaPaczka, Zamowienia or the shop's dictionary and settings calls, then checks the server's
 * tables and the logged error count. The server lives in a using block, so it is disposed at the
 * end of every test.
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
using System.Xml.Linq;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using iStoreSklep;
using Xunit;

namespace Tests
{
    /// <summary>The iStore API stand-in (stubs/iStore/istore_api.py) on 127.0.0.1:18006, filled with stubs/iStore/dane.json.</summary>
    public sealed class SerwerIStore : IDisposable
    {
        /// <summary>
        /// Port and Adres must name the same port, since the first starts the server and the second
        /// is where requests go.
        /// </summary>
        public const int Port = 18006;
        public const string Adres = "http://127.0.0.1:18006/";
        /// <summary>
        /// The script and data paths are quoted so folders with spaces still pass as single
        /// arguments.
        /// </summary>
        private readonly SerwerZastepczy serwer = new SerwerZastepczy(Port, "\"" + Profil.WRepozytorium("stubs/iStore/istore_api.py") + "\" --port " + Port + " --dane \"" + Profil.WRepozytorium("stubs/iStore/dane.json") + "\"");

        /// <summary>The shop's tables (GET /_stan).</summary>
        public Dictionary<string, object> Stan()
        {
            // JavaScriptSerializer turns JSON objects into Dictionary<string, object> and arrays
            // into object[]. The helpers in IStoreTests cast on that basis.
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(wc.DownloadString(Adres + "_stan"));
        }

        /// <summary>Adds rows to the shop's tables (POST /_dane), as a customer or the shop's staff would.</summary>
        public void Dodaj(object dane)
        {
            // The tests send anonymous objects whose top-level property (Order, Product,
            // PaymentServiceType) tells which rows are added.
            using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                wc.UploadString(Adres + "_dane", new JavaScriptSerializer().Serialize(dane));
        }

        public void Dispose()
        {
            serwer.Dispose();
        }
    }

    /// <summary>A provider giving the product packages made by the test and keeping the orders it is given.</summary>
    internal class ProviderIStore : ProviderTestowy
    {
        /// <summary>
        /// Tests set these lists before running the big or small package.
        /// </summary>
        public List<Towar> Duza = new List<Towar>(), Mala = new List<Towar>();
        public List<ZamowienieGlobal> Zapisane = new List<ZamowienieGlobal>();

        public ProviderIStore() : base("Test") { }

        /// <summary>
        /// Products without an ID get keys -1, -2 and so on, so they collide neither with real IDs
        /// nor with each other; in Paczka the bag becomes -1.
        /// </summary>
        public override void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow) { int i = 0; foreach (var t in Duza) listaTowarow.Add(t.ID ?? --i, t); }
        /// <summary>
        /// Same keying as the full package; the counter restarts on every call.
        /// </summary>
        public override void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow) { int i = 0; foreach (var t in Mala) listaTowarow.Add(t.ID ?? --i, t); }
        /// <summary>
        /// Each order is recorded and given a document name, so order 502 becomes "ZK 502".
        /// </summary>
        public override void ImportZamowienia(ZamowienieGlobal zamowienie) { Zapisane.Add(zamowienie); zamowienie.NowyDokument = "ZK " + zamowienie.Numer; }
        public override string DomyślnaNazwa() { return "Test"; }
        /// <summary>
        /// Any delivery name is reported as existing.
        /// </summary>
        public override bool CzyDostawaIstnieje(string n) { return true; }
    }

    public class IStoreTests
    {
        /// <summary>
        /// Builds the custom-field pairs used for PolaWlasne and for comparing them.
        /// </summary>
        private static KeyValuePair<string, string> Pole(string nazwa, string wartosc) { return new KeyValuePair<string, string>(nazwa, wartosc); }

        /// <summary>A profile with the iStore shop (loaded from bin/ as the program loads it), the test provider, the shop's
        /// account, the stand-in's address in the settings and a folder of JPEG photos.</summary>
        private static ProviderIStore Przygotuj()
        {
            // The provider is registered under "Test" and selected, so the tasks read products
            // from it and pass orders to it.
            string profil = Profil.Nowy("iStoreSklep");
            var provider = new ProviderIStore();
            Program.Providerzy["Test"] = provider;
            Konfiguracja.Prowajder = "Test";
            // The shop account goes into the FTP login and password fields; the API address is the
            // local server.
            Konfiguracja.LoginFTP = "api";
            Konfiguracja.HasloFTP = "tajne";
            Konfiguracja.AdresSklepu = "sklep.example.pl";
            Konfiguracja.Instancja.ZapiszUstawienie("iStoreSklep_AdresApi", SerwerIStore.Adres);
            string zdjecia = Directory.CreateDirectory(profil + "zdjecia").FullName;
            // Three small images with the file names Paczka refers to, so photo uploads find them.
            foreach (var plik in new[] { "kub-01.jpg", "kub-01b.jpg", "kos-s.jpg" })
                using (var obraz = new Bitmap(8, 8))
                    obraz.Save(Path.Combine(zdjecia, plik), ImageFormat.Png);
            Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami = zdjecia;
            // The key and the error counter are reset so a value left by an earlier test cannot
            // affect this one.
            iStoreLib.Klucz = null;
            Log.LiczbaBledow = 0;
            return provider;
        }

        /// <summary>A mug, a T-shirt family in two sizes and a bag that has no ERP id.</summary>
        private static List<Towar> Paczka()
        {
            // The mug has two categories split by ';' and nested by '/'. The two T-shirts share
            // Rodzina, so they should merge into one product with two variants. The bag has no ID
            // and its category uses a backslash.
            return new List<Towar>
            {
                new Towar { ID = 1, Symbol = "KUB-01", NazwaTowaru = "Kubek porcelanowy", NazwaGrupy = "Dom/Kuchnia/Kubki;Prezenty", ProducentNazwa = "Ceramika Bolesławiec",
                    StawkaVAT = 23, CenaNetto = 20m, CenaBrutto = 24.6m, StanDostepnyTowaru = 10, Masa = 0.3m, Opis = "<p>Kubek <b>300 ml</b></p>", PodstawowyKodKreskowy = "5901234123457",
                    Zdjęcia = { "kub-01.jpg", "kub-01b.jpg" }, PolaWlasne = { Pole("Pojemność", "300 ml") }, DodatkoweOpisy = { { "opis1", "Kubek na kawę" } } },
                new Towar { ID = 2, Symbol = "KOS-S", NazwaTowaru = "Koszulka Basic S", Rodzina = "Koszulka Basic", NazwaGrupy = "Odzież/Koszulki", ProducentNazwa = "ACME",
                    StawkaVAT = 23, CenaNetto = 39.84m, CenaBrutto = 49m, StanDostepnyTowaru = 5, Zdjęcia = { "kos-s.jpg" }, PolaWlasne = { Pole("Rozmiar", "S") } },
                new Towar { ID = 3, Symbol = "KOS-M", NazwaTowaru = "Koszulka Basic M", Rodzina = "Koszulka Basic", NazwaGrupy = "Odzież/Koszulki", ProducentNazwa = "ACME",
                    StawkaVAT = 23, CenaNetto = 39.84m, CenaBrutto = 49m, StanDostepnyTowaru = 0, PolaWlasne = { Pole("Rozmiar", "M") } },
                new Towar { Symbol = "BEZ-ID", NazwaTowaru = "Torba", NazwaGrupy = @"Dom\Kuchnia", ProducentNazwa = "Acme", StawkaVAT = 8, CenaNetto = 10m, CenaBrutto = 10.8m, StanDostepnyTowaru = 1 },
            };
        }

        private static List<Dictionary<string, object>> Tabela(Dictionary<string, object> stan, string nazwa)
        {
            // Returns one table from the state as a list of rows.
            return ((object[])stan[nazwa]).Cast<Dictionary<string, object>>().ToList();
        }

        private static string Nazwa(Dictionary<string, object> wiersz)
        {
            // Reads the Name of the first entry in a row's Names array.
            return (string)((Dictionary<string, object>)((object[])wiersz["Names"])[0])["Name"];
        }

        private static Dictionary<string, object> Produkt(Dictionary<string, object> stan, string symbol)
        {
            return Tabela(stan, "produkty").Single(p => (string)p["Symbol"] == symbol);
        }

        private static int[] Liczby(object tablica)
        {
            // Each element is converted to int, since the JSON numbers come back as object.
            return ((object[])tablica).Select(Convert.ToInt32).ToArray();
        }

        private static List<Dictionary<string, object>> Zdjecia(Dictionary<string, object> stan, Dictionary<string, object> produkt)
        {
            // Photos belong to a product when their ProductId equals its Id.
            return Tabela(stan, "zdjecia").Where(z => Convert.ToInt32(z["ProductId"]) == Convert.ToInt32(produkt["Id"])).ToList();
        }

        [Fact]
        public void DuzaPaczkaTworzyKategorieProducentowCechyTowaryIZdjeciaAPotemJeAktualizuje()
        {
            using (var serwer = new SerwerIStore())
            {
                var provider = Przygotuj();
                provider.Duza = Paczka();
                Zadania.DuzaPaczka();
                Assert.Equal(0, Log.LiczbaBledow);

                var stan = serwer.Stan();
                var kategorie = Tabela(stan, "kategorie");
                Func<string, int> idKategorii = n => Convert.ToInt32(kategorie.Single(k => Nazwa(k) == n)["Id"]);
                // Six categories in creation order. The bag's "Dom\Kuchnia" adds none of its own,
                // so the backslash path resolves to the same Dom and Kuchnia.
                Assert.Equal(new[] { "Odzież", "Koszulki", "Dom", "Kuchnia", "Kubki", "Prezenty" }, kategorie.Select(Nazwa));
                Assert.Equal(idKategorii("Kuchnia"), Convert.ToInt32(kategorie.Single(k => Nazwa(k) == "Kubki")["ParentId"]));
                // "ACME" and "Acme" end up as a single producer named Acme.
                Assert.Equal(new[] { "Acme", "Ceramika Bolesławiec" }, Tabela(stan, "producenci").Select(p => (string)p["Name"]));
                var cechy = Tabela(stan, "cechy");
                Assert.Equal(new[] { "Pojemność", "Rozmiar" }, cechy.Select(Nazwa).OrderBy(n => n));
                // The size attribute holds S and M, one value per variant.
                Assert.Equal(new[] { "S", "M" }, ((object[])cechy.Single(c => Nazwa(c) == "Rozmiar")["Values"]).Cast<Dictionary<string, object>>().Select(Nazwa));

                // Four items give three products because the two T-shirts merge.
                Assert.Equal(3, Tabela(stan, "produkty").Count);
                var kubek = Produkt(stan, "KUB-01");
                Assert.Equal(24.6, Convert.ToDouble(kubek["Brutto"]), 3);
                Assert.Equal(new[] { idKategorii("Kubki"), idKategorii("Prezenty") }, Liczby(kubek["CategoriesIds"]));
                Assert.Equal(2, Zdjecia(stan, kubek).Count);
                var koszulka = Produkt(stan, "KOS-S");
                // The merged product takes the family name rather than either item's name.
                Assert.Equal("Koszulka Basic", Nazwa(koszulka));
                // Variant quantities follow the items: 5 for S and 0 for M.
                Assert.Equal(new[] { 5.0, 0.0 }, ((object[])koszulka["Variants"]).Cast<Dictionary<string, object>>().Select(w => Convert.ToDouble(w["Quantity"])));
                Assert.Single(Zdjecia(stan, koszulka));
                // The bag lands in Kuchnia, the last level of its path.
                Assert.Equal(idKategorii("Kuchnia"), Liczby(Produkt(stan, "BEZ-ID")["CategoriesIds"]).Single());

                // A second run with a new package: the mug's price changes, its second photo is
                // removed and KOS-M's stock (index 2) becomes 7.
                provider.Duza = Paczka();
                provider.Duza[0].CenaBrutto = 29.9m;
                provider.Duza[0].Zdjęcia.RemoveAt(1);
                provider.Duza[2].StanDostepnyTowaru = 7;
                Zadania.DuzaPaczka();
                Assert.Equal(0, Log.LiczbaBledow);

                stan = serwer.Stan();
                // Products and categories are updated rather than added again, so the counts stay
                // 3 and 6.
                Assert.Equal(3, Tabela(stan, "produkty").Count);
                Assert.Equal(6, Tabela(stan, "kategorie").Count);
                Assert.Equal(29.9, Convert.ToDouble(Produkt(stan, "KUB-01")["Brutto"]), 3);
                Assert.Single(Zdjecia(stan, Produkt(stan, "KUB-01")));
                // Variant index 1 is KOS-M, whose quantity must now be 7.
                Assert.Equal(7.0, Convert.ToDouble(((Dictionary<string, object>)((object[])Produkt(stan, "KOS-S")["Variants"])[1])["Quantity"]));
            }
        }

        [Fact]
        public void MalaPaczkaZmieniaCenyIStanyTowarowZeSklepu()
        {
            using (var serwer = new SerwerIStore())
            {
                var provider = Przygotuj();
                provider.Duza = Paczka();
                Zadania.DuzaPaczka();
                // The small package sets the mug's stock to zero, matches the bag, which has no
                // ID, by its symbol, and includes a product the shop does not have.
                provider.Mala = new List<Towar>
                {
                    new Towar { ID = 1, Symbol = "KUB-01", CenaNetto = 16.25m, CenaBrutto = 19.99m, StanDostepnyTowaru = 0 },
                    new Towar { Symbol = "BEZ-ID", CenaNetto = 9m, CenaBrutto = 9.72m, StanDostepnyTowaru = 4 },
                    new Towar { ID = 9, Symbol = "NOWY", CenaNetto = 1m, CenaBrutto = 1.23m, StanDostepnyTowaru = 4 },
                };
                Zadania.MalaPaczka();
                Assert.Equal(0, Log.LiczbaBledow);

                var stan = serwer.Stan();
                var kubek = Produkt(stan, "KUB-01");
                Assert.Equal(19.99, Convert.ToDouble(kubek["Brutto"]), 3);
                // With zero stock the mug must be inactive, and its single variant has quantity 0.
                Assert.False((bool)kubek["Active"]);
                Assert.Equal(0.0, Convert.ToDouble(((Dictionary<string, object>)((object[])kubek["Variants"]).Single())["Quantity"]));
                Assert.Equal(9.72, Convert.ToDouble(Produkt(stan, "BEZ-ID")["Brutto"]), 3);
                Assert.Equal(4.0, Convert.ToDouble(((Dictionary<string, object>)((object[])Produkt(stan, "BEZ-ID")["Variants"]).Single())["Quantity"]));
                // The unknown product is not created, so there are still three.
                Assert.Equal(3, Tabela(stan, "produkty").Count);
            }
        }

        [Fact]
        public void ZamowieniaPobraneDoPlikuZapisaneIPotwierdzone()
        {
            using (var serwer = new SerwerIStore())
            {
                var provider = Przygotuj();
                Konfiguracja.DataDuzejPaczki = "2000-01-01";
                // Orders are dated one day back, in the format the server stores.
                string wczoraj = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
                var klient = new { Nip = "525-000-00-00", Email = "anna@example.pl", Phone = "500",
                    ContactAddress = new { FirstName = "Anna", LastName = "Nowak", Street = "Leśna 2", Postcode = "30-001", City = "Kraków", CountrySymbol = "pl" },
                    InvoiceAddress = new { FirstName = "Anna", LastName = "Nowak", Name = "Nowak sp. z o.o.", Street = "Rynek 1", Postcode = "30-002", City = "Kraków", CountrySymbol = "pl" } };
                // Payment type 3 has an ampersand in its name, so the name must survive the round
                // trip.
                serwer.Dodaj(new { PaymentServiceType = new[] { new { Id = 3, Names = new[] { new { Name = "Karta & BLIK", Symbol = "pl" } } } } });
                // Order 502 asks for an invoice and has one item with a size property.
                serwer.Dodaj(new { Order = new[] { new { Id = 502, SentDate = wczoraj, Brutto = 49, Netto = 39.84, DeliveryPrice = 0, Comments = "", Invoice = true,
                    DeliveryCompanyId = 2, PaymentServiceTypeId = 3, Client = klient,
                    Positions = new[] { new { Symbol = "KOS-M", Name = "Koszulka Basic", Quantity = 1, Netto = 39.84, Brutto = 49, Properties = new Dictionary<string, string> { { "Rozmiar", "M" } } } } } } });

                Zadania.Zamowienia();
                Assert.Equal(0, Log.LiczbaBledow);
                // Only 502 is added here, so 501 comes from the server's initial data. Both are
                // written to zamowienia.xml in this order.
                Assert.Equal(new[] { "501", "502" }, XDocument.Load(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml").Descendants("numer").Select(n => n.Value));
                var faktura = provider.Zapisane.Single(z => z.Numer == "502");
                // Invoice true gives the invoice document type, the company comes from the invoice
                // address, and the payment name is looked up by its id.
                Assert.Equal("Faktura", faktura.TypDokumentu);
                Assert.Equal("Nowak sp. z o.o.", faktura.Klient.Firma);
                Assert.Equal("Karta & BLIK", faktura.PlatnoscNazwa);
                // The item's properties become its custom fields.
                Assert.Equal(new[] { Pole("Rozmiar", "M") }, faktura.Towary.Single().PolaWlasne);
                Assert.Equal(24.6m, provider.Zapisane.Single(z => z.Numer == "501").Towary.Single().CenaBrutto);
                // The highest imported number is stored so the next run can go on from it.
                Assert.Equal(502, Konfiguracja.OstatnieZaimportowaneZamowienie);

                // Eleven new orders: more than one page of the download, and none of the orders imported before.
                serwer.Dodaj(new { Order = Enumerable.Range(503, 11).Select(id => new { Id = id, SentDate = wczoraj, Brutto = 24.6, Netto = 20, DeliveryPrice = 12.3, Comments = "",
                    Invoice = false, DeliveryCompanyId = 1, PaymentServiceTypeId = 1, Client = klient, Positions = new[] { new { Symbol = "KUB-01", Name = "Kubek", Quantity = 1, Netto = 20, Brutto = 24.6 } } }).ToArray() });
                // The list is cleared so that only orders from the next run are counted.
                provider.Zapisane.Clear();
                Zadania.Zamowienia();
                Assert.Equal(0, Log.LiczbaBledow);
                // Only 503 to 513 are imported, in order, and the earlier orders are not imported
                // again.
                Assert.Equal(Enumerable.Range(503, 11).Select(i => i.ToString()), provider.Zapisane.Select(z => z.Numer));
                Assert.Equal(513, Konfiguracja.OstatnieZaimportowaneZamowienie);
                // Every order row ends with Status 2.
                Assert.All(Tabela(serwer.Stan(), "zamowienia"), z => Assert.Equal(2, Convert.ToInt32(z["Status"])));
            }
        }

        [Fact]
        public void SlownikiDlaUstawienIUsuwanieTowarow()
        {
            using (var serwer = new SerwerIStore())
            {
                Przygotuj();
                var sklep = Program.ProviderSklepowy;
                // Deliveries, payments and categories are read from the server's initial data.
                Assert.Equal(new[] { "Kurier", "Odbiór osobisty" }, sklep.PobierzDostawy());
                Assert.Equal(new[] { "Przelew", "Za pobraniem" }, ((iStoreSklep.Sklep)sklep).PobierzPlatnosci());
                Assert.Equal(new[] { "Odzież", "Odzież / Koszulki" }, sklep.PobierzListeKateogrii());

                var jezyk = new[] { new { Name = "Produkt", Symbol = "pl" } };
                // Three products are added directly on the server; UsunTowary must then leave the
                // product table empty.
                serwer.Dodaj(new { Product = Enumerable.Range(1, 3).Select(i => new { Symbol = "P" + i, Names = jezyk, Tax = new { Id = 1 }, Unit = new { Id = 1 }, Currency = new { Id = 1 } }).ToArray() });
                sklep.UsunTowary();
                Assert.Empty(Tabela(serwer.Stan(), "produkty"));
            }
        }

        private static CustomTextBox PoleTekstowe(Control tab, string nazwa)
        {
            return (CustomTextBox)tab.Controls.Find(nazwa, true).Single();
        }

        [Fact]
        public void UstawieniaZapisaneWczytaneITestLogowania()
        {
            using (new SerwerIStore())
            {
                Przygotuj();
                string profil = Konfiguracja.KatalogWybranegoProfilu;
                // The provider returns exactly one settings tab.
                var tab = Program.ProviderSklepowy.PobierzListeUstawien().Single();
                PoleTekstowe(tab, "iStoreSklep_FTPLogin").TextBox = "api";
                PoleTekstowe(tab, "iStoreSklep_FTPHaslo").TextBox = "tajne";
                PoleTekstowe(tab, "iStoreSklep_AdresSklepu").TextBox = "sklep.example.pl";
                PoleTekstowe(tab, "iStoreSklep_AdresApi").TextBox = SerwerIStore.Adres;
                PoleTekstowe(tab, "iStoreSklep_KategoriaGlowna").TextBox = "2";
                PoleTekstowe(tab, "iStoreSklep_DomyslnaJednostkaMiary").TextBox = "kg";
                PoleTekstowe(tab, "iStoreSklep_DomyślnaWaluta").TextBox = "EUR";
                PoleTekstowe(tab, "iStoreSklep_DataDuzejPaczki").TextBox = "2026-12-01";
                ((CustomComboBox)tab.Controls.Find("iStoreSklep_MatchowaniePoSymbolu", true).Single()).SelectedItem = "Tak";
                // UstawieniaKontrolek.Zapisz copies the controls into the settings, and
                // Instancja.Zapisz writes them to the profile file before the login test runs.
                UstawieniaKontrolek.Zapisz(tab);
                Konfiguracja.Instancja.Zapisz();
                var test = new Testowanie();
                Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);

                // Loading the profile again must return every value just typed.
                Konfiguracja.WybierzProfil(profil);
                Assert.Equal("tajne", Konfiguracja.HasloFTP);
                Assert.Equal("2", Konfiguracja.KategoriaGlowna);
                Assert.Equal("kg", Konfiguracja.DomyslnaJednostkaMiary);
                Assert.Equal("EUR", Konfiguracja.DomyślnaWaluta);
                Assert.Equal("2026-12-01", Konfiguracja.DataDuzejPaczki);
                Assert.True(Konfiguracja.MatchowaniePoSymbolu);
                var wczytany = new iStoreSklep.TabKonfiguracja1();
                // A new tab filled by Wczytaj shows the saved values. The combo saved as "Tak"
                // reads back as "1".
                UstawieniaKontrolek.Wczytaj(wczytany);
                Assert.Equal("sklep.example.pl", PoleTekstowe(wczytany, "iStoreSklep_AdresSklepu").TextBox);
                Assert.Equal("1", ((CustomComboBox)wczytany.Controls.Find("iStoreSklep_MatchowaniePoSymbolu", true).Single()).SelectedItem);

                // A wrong password makes the test fail with the shop's refusal in the log and
                // Niepowodzenie set.
                PoleTekstowe(wczytany, "iStoreSklep_FTPHaslo").TextBox = "złe";
                test = new Testowanie();
                Assert.False(wczytany.TestujCechyIPola(test));
                Assert.Contains("Sklep odrzucił logowanie", test.Log);
                Assert.True(test.Niepowodzenie);
            }
        }

        [Fact]
        public void DuzaPaczkaPomijaTowaryBezStawkiKategoriiLubZRodzinaORoznychCenach()
        {
            using (var serwer = new SerwerIStore())
            {
                var provider = Przygotuj();
                // Five products: a 7 percent VAT rate, an empty category, a family whose prices
                // differ (10 and 12), and one valid product.
                provider.Duza = new List<Towar>
                {
                    new Towar { ID = 11, Symbol = "VAT7", NazwaTowaru = "Zła stawka", NazwaGrupy = "Prezenty", ProducentNazwa = "Acme", StawkaVAT = 7, CenaBrutto = 10m, StanDostepnyTowaru = 1 },
                    new Towar { ID = 12, Symbol = "BEZKAT", NazwaTowaru = "Bez kategorii", NazwaGrupy = "", ProducentNazwa = "Acme", StawkaVAT = 23, CenaBrutto = 10m, StanDostepnyTowaru = 1 },
                    new Towar { ID = 13, Symbol = "R-1", NazwaTowaru = "Rodzina 1", Rodzina = "Czapka", NazwaGrupy = "Prezenty", ProducentNazwa = "Acme", StawkaVAT = 23, CenaBrutto = 10m, PolaWlasne = { Pole("Rozmiar", "S") } },
                    new Towar { ID = 14, Symbol = "R-2", NazwaTowaru = "Rodzina 2", Rodzina = "Czapka", NazwaGrupy = "Prezenty", ProducentNazwa = "Acme", StawkaVAT = 23, CenaBrutto = 12m, PolaWlasne = { Pole("Rozmiar", "M") } },
                    new Towar { ID = 15, Symbol = "OK", NazwaTowaru = "Dobry", NazwaGrupy = "Prezenty", ProducentNazwa = "Acme", StawkaVAT = 23, CenaBrutto = 10m, StanDostepnyTowaru = 1 },
                };
                Zadania.DuzaPaczka();
                // Only the valid product reaches the shop. At least three errors are logged for
                // the rejected cases.
                Assert.Equal(new[] { "OK" }, Tabela(serwer.Stan(), "produkty").Select(p => (string)p["Symbol"]));
                Assert.True(Log.LiczbaBledow >= 3);
            }
        }

        [Fact]
        public void MatchowaniePoSymboluLaczyTowarZeSklepuZamiastGoDublowac()
        {
            using (var serwer = new SerwerIStore())
            {
                var provider = Przygotuj();
                // A product with the same symbol as the mug is added to the shop before the
                // import.
                serwer.Dodaj(new { Product = new[] { new { Symbol = "KUB-01", Brutto = 1, Names = new[] { new { Name = "Stary kubek", Symbol = "pl" } }, Tax = new { Id = 1 }, Unit = new { Id = 1 }, Currency = new { Id = 1 } } } });
                Konfiguracja.MatchowaniePoSymbolu = true;
                provider.Duza = Paczka().Take(1).ToList();
                Zadania.DuzaPaczka();
                var produkty = Tabela(serwer.Stan(), "produkty");
                // With matching on, the existing product takes the new name and price instead of a
                // second one being added, and the flag is off after the run.
                Assert.Equal("Kubek porcelanowy", Nazwa(produkty.Single()));
                Assert.Equal(24.6, Convert.ToDouble(produkty.Single()["Brutto"]), 3);
                Assert.False(Konfiguracja.MatchowaniePoSymbolu);
            }
        }
    }
}
