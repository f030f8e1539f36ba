/*
 * Tests the comparison-shop feeds built from a product package. Each test writes a fixed package
 * as towary.xml into a new profile from Profil.Nowy, runs the shop provider's big package import,
 * and reads the resulting nokaut.xml or ceneo.xml back with LINQ to XML to check prices, links,
 * availability and custom properties. The Nokaut test then puts a local FTP server into the
 * configuration and runs the small package, which must upload both the feed and its photo. The
 * theory fills the FTP fields on the main window's settings tab, saves them, and runs the tab's
 * FTP check twice: once before the remote folder exists and once after. Settings live in the
 * static Konfiguracja, which is why every test starts from a new profile.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    public class FeedSklepyTests
    {
        /// <summary>
        /// The package has two products. The first is in stock and has a producer, two custom
        /// fields (one of them with an escaped ampersand in its name) and a photo. The second has
        /// zero quantity and a nested category. The assertions below index offers by this order.
        /// </summary>
        private const string Paczka = "<produkty>"
            + "<produkt><id>1</id><indeks>S1</indeks><nazwa>Słuchawki</nazwa><kategoria>Audio</kategoria><ilosc>5</ilosc><cena_netto>100.00</cena_netto><cena_brutto>123.00</cena_brutto><opis>Opis</opis>"
            + "<producent><nazwa>Sonix</nazwa></producent><pola_wlasne><pole><nazwa>Kolor</nazwa><wartosc>czarny</wartosc></pole><pole><nazwa>Gwarancja &amp; serwis</nazwa><wartosc>24 mies.</wartosc></pole></pola_wlasne><kod_kreskowy>5901234123457</kod_kreskowy><zdjecia><zdjecie>s1.jpg</zdjecie></zdjecia></produkt>"
            + "<produkt><id>2</id><indeks>S2</indeks><nazwa>Kabel</nazwa><kategoria>Audio / Kable</kategoria><ilosc>0</ilosc><cena_netto>10.00</cena_netto><cena_brutto>12.30</cena_brutto></produkt></produkty>";

        /// <summary>
        /// The profile path is used with file names appended directly, so the package lands in the
        /// profile folder where the import reads it.
        /// </summary>
        private static string ProfilZPaczka(string sklep)
        {
            string profil = Profil.Nowy(sklep);
            File.WriteAllText(profil + "towary.xml", Paczka);
            return profil;
        }

        [Fact]
        public void NokautPlikZapisanyLokalnieIWyslanyNaFTP()
        {
            string profil = ProfilZPaczka("NokautSklep");
            var u = Konfiguracja.Instancja;
            // These settings are prefixed with the shop's name. The assertions show the {symbol}
            // placeholder replaced by the product's indeks, so S1 gives a link ending in /p/S1.
            u.ZapiszUstawienie("NokautSklep_WzorLinkuTowaru", "http://sklep.test/p/{symbol}");
            u.ZapiszUstawienie("NokautSklep_DomyslnaDostepnoscTowaru", "dostępny");
            // The second product has ilosc 0, so its offer must carry this value instead of the
            // default availability.
            u.ZapiszUstawienie("NokautSklep_DostepnoscDlaZerowegoStanu", "na zamówienie");
            var sklep = Program.ProviderSklepowy;
            sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());
            var oferty = XDocument.Load(profil + "nokaut.xml").Descendants("offer").ToList();
            // Offer prices are the gross prices of the package, in package order: 123.00 and
            // 12.30.
            Assert.Equal(new[] { "123.00", "12.30" }, oferty.Select(o => o.Element("price").Value));
            Assert.Equal("http://sklep.test/p/S1", oferty[0].Element("url").Value);
            Assert.Equal("na zamówienie", oferty[1].Element("availability").Value);
            Assert.Equal("czarny", oferty[0].Elements("property").Single(p => (string)p.Attribute("name") == "Kolor").Value);
            // The field name is compared with a plain ampersand, so the XML escape in the package
            // must be decoded on the way into the feed.
            Assert.Equal("24 mies.", oferty[0].Elements("property").Single(p => (string)p.Attribute("name") == "Gwarancja & serwis").Value);

            // Each test in these files uses its own port (2121, 2124, 2125, 2126), so their FTP
            // servers cannot share a port.
            using (var ftp = new SerwerFTP(2124))
            {
                ftp.UstawWKonfiguracji();
                string zdjecia = Directory.CreateDirectory(profil + "foto").FullName;
                File.WriteAllText(Path.Combine(zdjecia, "s1.jpg"), "x");
                // The photo folder has to be set before the small package runs so that s1.jpg can
                // be found and sent. The asserts check that the local copy is still there
                // afterwards and that the feed points at the photo under zdjecia/.
                Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami = zdjecia;
                sklep.ZaimportujMałąPaczkęNaSklepie(sklep.ITranslacjaMalaPaczka());
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "nokaut.xml")));
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "zdjecia", "s1.jpg")));
                Assert.True(File.Exists(Path.Combine(zdjecia, "s1.jpg")));
                Assert.Contains("zdjecia/s1.jpg", File.ReadAllText(profil + "nokaut.xml"));
            }
        }

        [Fact]
        public void CeneoPlikZeZdjeciamiIAtrybutami()
        {
            string profil = ProfilZPaczka("CeneoSklep");
            // Ceneo's file is looked up anywhere under the profile, and Single fails if none or
            // several exist. Its price is an attribute of the offer element, unlike the price
            // element in Nokaut.
            Konfiguracja.LiczbyZamiastWartosci = true;
            var sklep = Program.ProviderSklepowy;
            sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());
            var oferty = XDocument.Load(Directory.GetFiles(profil, "ceneo.xml", SearchOption.AllDirectories).Single()).Descendants("o").ToList();
            Assert.Equal(2, oferty.Count);
            Assert.Equal("123.00", (string)oferty[0].Attribute("price"));
        }

        private static CustomTextBox Pole(Control tab, string nazwa)
        {
            // Find with searchAll true also searches nested panels. Single throws when the field
            // name is missing or duplicated.
            return (CustomTextBox)tab.Controls.Find(nazwa, true).Single();
        }

        [Theory]
        [InlineData("NokautSklep", 2125)]
        [InlineData("CeneoSklep", 2126)]
        public void UstawieniaZakladkiZapisaneITestowaneNaFTP(string sklep, int port)
        {
            string profil = Profil.Nowy(sklep);
            using (var ftp = new SerwerFTP(port))
            {
                using (var okno = new OknoGlowne())
                {
                    // The first control of the window's second tab page is the shop's settings
                    // panel, which is later cast to ITabTest.
                    var tab = okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single().TabPages[1].Controls[0];
                    Pole(tab, sklep + "_FTPSerwer").TextBox = ftp.Adres;
                    Pole(tab, sklep + "_FTPLogin").TextBox = "U";
                    Pole(tab, sklep + "_FTPHaslo").TextBox = "P";
                    Pole(tab, sklep + "_KatalogNaSerwerze").TextBox = "feed";
                    okno.ZapiszUstawienia();
                    var test = new Testowanie();
                    // The check must fail while the feed folder is missing, and the log must
                    // contain 550, the FTP reply for an unavailable file or folder.
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    Assert.Contains("550", test.Log);
                    Directory.CreateDirectory(Path.Combine(ftp.Katalog, "feed"));
                    test = new Testowanie();
                    // After the folder is created the same check must pass. Passing the log as the
                    // message shows it when the test fails.
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);
                }
                // Loading the profile again after the window is disposed checks that the values
                // were written, not only held on the open form.
                Konfiguracja.WybierzProfil(profil);
                Assert.Equal(ftp.Adres, Konfiguracja.SerwerFTP);
                Assert.Equal("feed", Konfiguracja.KatalogNaSklepie);
            }
        }
    }
}
