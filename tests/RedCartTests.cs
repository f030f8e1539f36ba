// Tests of RedCartSklep (the RedCart shop plug-in) against the shop API stand-in stubs/RedCart.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Evrotec;
using RedCartSklep;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the constructor before each test, so every test gets a new server process, a
    /// profile copied into a new temporary folder, and plug-ins loaded again.
    /// </summary>
    public class RedCartTests : IDisposable
    {
        /// <summary>
        /// The same port is used for the server command line and for the /tables reads in Tabela.
        /// </summary>
        private const int Port = 18011;
        private static readonly string Dane = Profil.Dane("redcart");
        private readonly SerwerZastepczy serwer;
        private readonly ISklep sklep;
        private readonly string profil;

        public RedCartTests()
        {
            // the shop's stand-in, filled from sklep.json: units, category Narzędzia, producer "Dom & Ogród", product S-1
            serwer = new SerwerZastepczy(Port, "\"" + Profil.WRepozytorium(Path.Combine("stubs", "RedCart", "redcart_api.py"))
                + "\" --port " + Port + " --key K1 --data \"" + Path.Combine(Dane, "sklep.json") + "\"");
            // the profile: settings (shop RedCartSklep, API address of the stand-in), packages and photos
            profil = Path.Combine(Path.GetTempPath(), "profil-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // Every file below Dane/profil is copied to the same relative path, so
            // Dane/profil/a/b.png becomes profil + "a/b.png". The + 1 drops the separator that
            // follows the folder name.
            foreach (var plik in Directory.GetFiles(Path.Combine(Dane, "profil"), "*", SearchOption.AllDirectories))
            {
                string cel = profil + plik.Substring(Path.Combine(Dane, "profil").Length + 1);
                // File.Copy neither creates folders nor overwrites. The subfolder is created
                // first, and the new Guid folder holds no files yet.
                Directory.CreateDirectory(Path.GetDirectoryName(cel));
                File.Copy(plik, cel);
            }
            // The profile is chosen before plug-ins are loaded, and the shop is read from
            // Program.ProviderSklepowy only after both.
            Konfiguracja.WybierzProfil(profil);
            Program.ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
            sklep = Program.ProviderSklepowy;
            // The key must equal the --key K1 given to the server; Ustawienia_TestKluczaIZapis
            // shows that another key fails.
            Konfiguracja.KluczSklepu = "K1";
            // The error counter is static, and the tests expect it to be 0 after their own work.
            Log.LiczbaBledow = 0;
        }

        public void Dispose()
        {
            serwer.Dispose();
        }

        /// <summary>The stand-in's table as rows.</summary>
        private static List<Dictionary<string, object>> Tabela(string nazwa)
        {
            using (var klient = new WebClient { Encoding = Encoding.UTF8 })
            {
                // /tables returns every table in one JSON object. It is fetched again on each
                // call, so rows written since the last call are included.
                var tabele = (Dictionary<string, object>)RedCartLib.FromJson(klient.DownloadString("http://127.0.0.1:" + Port + "/tables"));
                // The decoded objects are dictionaries and the arrays are object[], as these casts
                // require.
                return ((object[])tabele[nazwa]).Cast<Dictionary<string, object>>().ToList();
            }
        }

        private static Dictionary<string, object> Wiersz(string tabela, string pole, string wartosc)
        {
            // Values are compared as text, so numeric ids are found by their string form. Single
            // throws unless exactly one row matches.
            return Tabela(tabela).Single(w => w[pole].ToString() == wartosc);
        }

        [Fact]
        public void DuzaPaczka_KategorieProducenciTowaryPowiazaniaIZdjecia()
        {
            Assert.Equal("RedCart", sklep.NazwaSklepu());

            sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());
            // The second import must change nothing: the counts below would grow if categories,
            // producers, products or links were created again.
            sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());

            Assert.Equal(0, Log.LiczbaBledow);
            // missing levels created under their parents, once over two runs
            var kategorie = Tabela("categories").ToDictionary(k => k["name"].ToString(), k => k["treepath"].ToString());
            Assert.Equal(5, kategorie.Count);
            // A category's treepath is its parent's treepath, then '/' and its own id.
            Assert.Equal(kategorie["Ręczne"] + "/" + Wiersz("categories", "name", "Młotki")["id"], kategorie["Młotki"]);
            Assert.StartsWith(kategorie["Chemia"] + "/", kategorie["Kleje"]);
            // "Dom & Ogród" is found again, Acme created once
            Assert.Equal(new[] { "Acme", "Dom & Ogród" }, Tabela("producers").Select(p => p["pr_name"].ToString()).OrderBy(n => n));
            // S-1 updated, M-1+A and K-1 added (names and symbols whole), Z-0 (no stock) left out
            Assert.Equal(new[] { "K-1", "M-1+A", "S-1" }, Tabela("products").Select(p => p["fk_symbol"].ToString()).OrderBy(s => s));
            var klej = Wiersz("products", "fk_symbol", "K-1");
            Assert.Equal("Klej & taśma 50% gratis", klej["products_name"]);
            // K-1 has no extra description: its own description is sent alone
            Assert.Equal("Szybkoschnący", klej["products_description"]);
            // tax_value holds the rate as a factor: 1.08 here, 1.23 for M-1+A.
            Assert.Equal("1.08", klej["tax_value"]);
            Assert.Equal(Wiersz("producers", "pr_name", "Acme")["id"].ToString(), klej["producer_id"]);
            Assert.Equal("1.23", Wiersz("products", "fk_symbol", "M-1+A")["tax_value"]);
            // Prices and quantities come back as strings, with two decimals for prices.
            Assert.Equal("20.00", Wiersz("products", "fk_symbol", "S-1")["products_price_brutto"]);
            Assert.Equal("7", Wiersz("products", "fk_symbol", "S-1")["quantity"]);
            // each product linked to its deepest category, once
            var id = Tabela("products").ToDictionary(p => p["fk_symbol"].ToString(), p => p["products_id"].ToString());
            var powiazania = Tabela("productsToCategories").Select(p => p["products_id"] + ">" + p["categories_id"]).OrderBy(p => p);
            // Each product has exactly one link, to the id of its deepest category; S-1's is 1.
            Assert.Equal(new[] { id["S-1"] + ">1", id["M-1+A"] + ">" + Wiersz("categories", "name", "Młotki")["id"], id["K-1"] + ">" + Wiersz("categories", "name", "Kleje")["id"] }.OrderBy(p => p), powiazania);
            // photos from the profile's hurtownia_zdjecia, sent once as JPEG; S-1's one replaces the shop's two
            var zdjecia = Tabela("gallery");
            Assert.Equal(1, zdjecia.Count(z => z["products_id"].ToString() == id["S-1"]));
            Assert.Equal(2, zdjecia.Count(z => z["products_id"].ToString() == id["M-1+A"]));
            Assert.Equal(1, zdjecia.Count(z => z["products_id"].ToString() == id["K-1"]));
            // Every gallery row is marked as JPEG, including the rows for M-1+A.
            Assert.All(zdjecia, z => Assert.True((bool)z["jpeg"]));
        }

        [Fact]
        public void MalaPaczka_CenyIStanyTowarowSklepu()
        {
            // The small package runs without a big one first, so only the product already in the
            // shop is there to update.
            sklep.ZaimportujMałąPaczkęNaSklepie(sklep.ITranslacjaMalaPaczka());

            Assert.Equal(0, Log.LiczbaBledow);
            var towar = Tabela("products").Single();
            Assert.Equal("22.00", towar["products_price_brutto"]);
            Assert.Equal("12", towar["quantity"]);
            // The small package changes price and stock but keeps the name.
            Assert.Equal("Śrubokręt płaski", towar["products_name"]);
        }

        [Fact]
        public void Ustawienia_TestKluczaIZapis()
        {
            // The shop offers exactly one settings tab, and the key box is found by name anywhere
            // inside it.
            var tab = (TabKonfiguracja1)sklep.PobierzListeUstawien().Single();
            var klucz = (CustomTextBox)tab.Controls.Find("RedCartSklep_Klucz", true).Single();
            var pusty = new Testowanie();
            var zly = new Testowanie();
            var dobry = new Testowanie();

            klucz.TextBox = "";
            // An empty key and a wrong key both return false; only the empty one's message is
            // checked.
            Assert.False(tab.TestujCechyIPola(pusty));
            klucz.TextBox = "ZLY";
            Assert.False(tab.TestujCechyIPola(zly));
            klucz.TextBox = "K1";
            Assert.True(tab.TestujCechyIPola(dobry));

            Assert.Contains("Klucz API dla sklepu jest pusty", pusty.Log);
            Assert.Contains("Logowanie do sklepu...OK", dobry.Log);
            // The controls are written into the settings, the settings are saved, and choosing the
            // profile again reloads them from disk.
            UstawieniaKontrolek.Zapisz(tab);
            Konfiguracja.Instancja.Zapisz();
            Konfiguracja.WybierzProfil(profil);
            var wczytana = (TabKonfiguracja1)sklep.PobierzListeUstawien().Single();
            UstawieniaKontrolek.Wczytaj(wczytana);
            Assert.Equal("K1", ((CustomTextBox)wczytana.Controls.Find("RedCartSklep_Klucz", true).Single()).TextBox);
            // Loading also updates Konfiguracja.KluczSklepu, not just the text box.
            Assert.Equal("K1", Konfiguracja.KluczSklepu);
        }

        [Theory]
        [InlineData("A/B/C", 2)]
        [InlineData("X;A / C / D", 3)]
        public void ZnajdzKategorie_SkracaSciezkeOdKonca(string sciezka, int oczekiwane)
        {
            // The keys join levels with " / ", while a path may use a bare '/'.
            var mapa = new Dictionary<string, int> { { "A", 1 }, { "A / B", 2 }, { "A / C", 3 } };
            string nazwa;

            // "A/B/C" has no key, so the last level is dropped and "A / B" gives 2. In "X;A / C /
            // D", the group after ';' is shortened to "A / C", which gives 3.
            Assert.Equal(oczekiwane, RedCartHelper.ZnajdźKategorie(new List<KategorieDrzewo>(), mapa, sciezka, out nazwa));
        }
    }
}
