/*
 * Tests the host program's shared services. The main window and auto mode start up. The FTP
 * helpers upload, list, download and delete files on a local server. Prices are recalculated from
 * category and producer rule files. A password is encrypted, and settings are reached through both
 * static and instance accessors. The last tests cover the writers for comparison-shop, Cynevex and
 * CSV files and round trips of orders and product packages through XML. Tests that write files
 * create a profile with Profil.Nowy first and build paths by appending names to it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;
using Xunit;

namespace Tests
{
    /// <summary>A shop whose photos live in the FTP folder zdjecia/ (test double for the host's photo calls).</summary>
    internal class SklepTestowy : SklepVirtual
    {
        /// <summary>
        /// Photos go to the zdjecia/ folder of the configured FTP server, and the list comes from
        /// the FTP helper; the FTP test below reads that list after installing this shop as the
        /// provider.
        /// </summary>
        public override string AdresFTPWrzuceniaPlikow() { return Konfiguracja.SerwerFTP + "zdjecia/"; }
        public override List<string> PobierzListeZdjec() { return FTP.PobierzListeZdjecSklepu(); }
    }

    public class HostTests
    {
        /// <summary>
        /// Two products: the first is complete (photo, custom field, extra description, HTML
        /// description, mass), the second is minimal with zero stock. Tests address them by
        /// position.
        /// </summary>
        private static List<Towar> DwaTowary()
        {
            return new List<Towar>
            {
                new Towar { ID = 1, Symbol = "S1", NazwaTowaru = "Słuchawki", NazwaGrupy = "Audio", ProducentNazwa = "Sonix", PodstawowyKodKreskowy = "5901234123457",
                    CenaNetto = 100m, CenaBrutto = 123m, StanDostepnyTowaru = 5, StawkaVAT = 23, Opis = "<b>opis</b>", Masa = 0.5m,
                    Zdjęcia = new List<string> { "s1.jpg" }, PolaWlasne = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Kolor", "czarny") },
                    DodatkoweOpisy = new Dictionary<string, string> { { "opis1", "krótki" } } },
                new Towar { ID = 2, Symbol = "S2", NazwaTowaru = "Kabel", NazwaGrupy = "Audio / Kable", ProducentNazwa = "Kab", CenaNetto = 10m, CenaBrutto = 12.3m, StanDostepnyTowaru = 0, StawkaVAT = 23 },
            };
        }

        [Fact]
        public void StartOknaIAutoBezZadan()
        {
            // Main in auto mode has to return 0 here, before this test has created any profile.
            Assert.Equal(0, Program.Main(new[] { "auto" }));
            Profil.Nowy("CSVSklep");
            using (var okno = new OknoGlowne())
            {
                // Showing the form and pumping messages lets its load-time work run, after which
                // the CSV shop's tab must exist in the left panel's tab control.
                okno.Show();
                Application.DoEvents();
                Assert.Contains(okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>(), t => t.Text == "CSV");
                okno.Close();
            }
            Assert.True(Program.Sklepy.ContainsKey("CSVSklep"));
            // An unknown task name makes UruchomZadania return false.
            Assert.False(Program.UruchomZadania(new[] { "nieznane" }));
        }

        [Fact]
        public void FTPWysylaPobieraListujeIKasuje()
        {
            string profil = Profil.Nowy();
            using (var ftp = new SerwerFTP(2121))
            {
                ftp.UstawWKonfiguracji();
                // The photo list below uses this provider's zdjecia/ address on the server just
                // configured.
                Program.ProviderSklepowy = new SklepTestowy();
                File.WriteAllText(profil + "towary.xml", "<produkty/>");
                // With packing on, the upload stores towary.xml.zip. The flag is turned off right
                // after so the later uploads arrive under their own names.
                Konfiguracja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu = true;
                FTP.UploadFTP(profil + "towary.xml", ftp.Adres + "towary.xml", false);
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "towary.xml.zip")));
                Konfiguracja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu = false;

                // With true as the second argument the missing folder reports false. The default
                // form then reports true for the same folder, and the upload below goes into it.
                Assert.False(FTP.FtpDirectoryExists(ftp.Adres + "zdjecia/", true));
                Assert.True(FTP.FtpDirectoryExists(ftp.Adres + "zdjecia/"));
                File.WriteAllText(profil + "a b.jpg", "x");
                // A file name with a space is sent. The local file must remain, and the listing
                // returns the name unescaped and also writes zawartoscFTPpliki.txt into the
                // profile.
                FTP.UploadFTP(profil + "a b.jpg", ftp.Adres + "zdjecia/a b.jpg", false);
                Assert.True(File.Exists(profil + "a b.jpg"));
                Assert.Equal(new[] { "a b.jpg" }, FTP.PobierzListeZdjecSklepu());
                Assert.True(File.Exists(profil + "zawartoscFTPpliki.txt"));

                FTP.TakeFTP(profil + "pobrany.jpg", ftp.Adres + "zdjecia/a b.jpg");
                Assert.Equal("x", File.ReadAllText(profil + "pobrany.jpg"));
                FTP.DeleteFile(ftp.Adres + "zdjecia/a b.jpg");
                Assert.Empty(FTP.GetFilesInDirectory(ftp.Adres + "zdjecia/"));
                // Deleting a file that is not there throws a plain Exception whose message names
                // the file.
                var blad = Assert.Throws<Exception>(() => FTP.DeleteFile(ftp.Adres + "zdjecia/brak.jpg"));
                Assert.Contains("brak.jpg", blad.Message);
                Assert.True(FTP.CzyPoprawnyAdresFTP(ftp.Adres));
                // An address without the ftp scheme is rejected, while the server's own address is
                // accepted.
                Assert.False(FTP.CzyPoprawnyAdresFTP("127.0.0.1/katalog"));
            }
        }

        [Fact]
        public void RegulyCenKategoriiIProducentow()
        {
            string profil = Profil.Nowy();
            // Three nested category levels, each with its own shop category and markup: Audio +10
            // percent, Kable +5 amount, Mini +1 amount. The producer file gives an amount of 20,5
            // written with a decimal comma.
            File.WriteAllText(profil + "Dostawca_kategorie.xml", "<kategorie><kategoria kategoriaNaSklepie=\"A\" cena=\"10\" opcje=\"procent\"><nazwa>Audio</nazwa>"
                + "<podkategoria1 kategoriaNaSklepie=\"K\" cena=\"5\" opcje=\"kwota\"><nazwa>Kable</nazwa><podkategoria2 kategoriaNaSklepie=\"M\" cena=\"1\" opcje=\"kwota\"><nazwa>Mini</nazwa></podkategoria2></podkategoria1></kategoria></kategorie>");
            File.WriteAllText(profil + "Dostawca_producenci.xml", "<producenci><producent cena=\"20,5\" opcje=\"kwota\"><nazwa>Sonix</nazwa></producent></producenci>");
            // Both lists are static, so they are cleared to keep entries from earlier reads out.
            Kategorie.ListaKategorii.Clear();
            Kategorie.ListaProducentów.Clear();
            Kategorie.OdczytajKategorie("Dostawca");
            Kategorie.OdczytajProducentów("Dostawca");
            // Nested levels become keys joined with " / ".
            Assert.Equal(new[] { "Audio", "Audio / Kable", "Audio / Kable / Mini" }, Kategorie.ListaKategorii.Keys.OrderBy(k => k));

            var wyniki = new List<decimal>();
            for (int sposob = 0; sposob < 4; sposob++)
            {
                // Each pricing mode is tried on 100: Audio's 10 percent gives 110 and the
                // producer's 20.5 gives 120.5. Modes 0 and 2 give 110; modes 1 and 3 give 120.5.
                Konfiguracja.Instancja.ZapiszUstawienie("_SposóbLiczeniaCen", sposob.ToString());
                wyniki.Add(Kategorie.ObliczNowąCenę("Audio", "Sonix", 100m));
            }
            Assert.Equal(new[] { 110m, 120.5m, 110m, 120.5m }, wyniki);
            // Kable's amount 5 gives 105, and an unknown producer adds nothing.
            Assert.Equal(105m, Kategorie.ObliczNowąCenę("Audio / Kable", "Nieznany", 100m));
            // The mode is still 3 from the loop, so changing the producer's markup to 10 turns 100
            // into 110.
            Kategorie.ListaProducentów["Sonix"].ZmianaCeny = 10m;
            Assert.Equal(110m, Kategorie.ObliczNowąCenę("Audio", "Sonix", 100m));
        }

        [Fact]
        public void SzyfrowanieIKonfiguracjaWObuFormach()
        {
            // The second argument names the provider, whose settings use the Prov_ prefix below.
            string profil = Profil.Nowy("CSVSklep", "Prov");
            // Encrypting must change the text, and decrypting with the same key must restore it.
            string zaszyfrowany = Crypto.Encrypt("tajne hasło", "klucz-profilu");
            Assert.NotEqual("tajne hasło", zaszyfrowany);
            Assert.Equal("tajne hasło", Crypto.Decrypt(zaszyfrowany, "klucz-profilu"));

            // The static and instance properties must read the same value, whichever side writes
            // it.
            Konfiguracja.SerwerFTP = "ftp://a/";
            Assert.Equal("ftp://a/", Konfiguracja.Instancja.SerwerFTP);
            Konfiguracja.Instancja.HasloFTP = "h";
            Assert.Equal("h", Konfiguracja.HasloFTP);
            var u = Konfiguracja.Instancja;
            // Strings are parsed on read: "Tak" gives true, "7" the company id, ';' splits
            // warehouses, the first character is the splitter, and "2,5" with a decimal comma
            // gives 2.5.
            u.ZapiszUstawienie("Prov_MagazynSumowanie", "Tak");
            u.ZapiszUstawienie("Prov_FirmaID", "7");
            u.ZapiszUstawienie("Prov_NazwaMagazynu", "MAG1;MAG2");
            u.ZapiszUstawienie("Prov_SplitterCech", "|");
            u.ZapiszUstawienie("Prov_ZwiekszenieCeny", "2,5");
            u.ZapiszUstawienie("CSVSklep_AdresSklepu", "sklep.test");
            Assert.True(Konfiguracja.Instancja.SumowanieIlosciTowarowZMagazynow);
            Assert.Equal(7, Konfiguracja.Instancja.FirmaID);
            Assert.Equal(new[] { "MAG1", "MAG2" }, Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego);
            Assert.Equal('|', Konfiguracja.Instancja.SplitterCech);
            Assert.Equal(2.5m, Konfiguracja.Instancja.ZwiekszCeneZKsiegowego);
            // An unset group reads as null. The shop address gains the http scheme and a trailing
            // slash.
            Assert.Null(Konfiguracja.Instancja.GrupaNowychKlientow);
            Assert.Equal("http://sklep.test/", Konfiguracja.PelnyAdresSklepuHttp);

            u.Zapisz();
            // After saving, the settings file must not hold the plain password between tags, yet
            // reloading the profile must return it as "h".
            Assert.DoesNotContain(">h<", File.ReadAllText(profil + UstawieniaProfilu.NazwaPlikuUstawien));
            Konfiguracja.WybierzProfil(profil);
            Assert.Equal("h", Konfiguracja.HasloFTP);
            // The raw setting keeps its semicolon form even though the property splits it.
            Assert.Equal("MAG1;MAG2", Konfiguracja.Instancja.PobierzUstawienie("Prov_NazwaMagazynu", ""));
        }

        [Fact]
        public void PlikiDlaPorownywarekICSV()
        {
            string profil = Profil.Nowy();
            var towary = DwaTowary();
            // The Nokaut writer puts nokaut.xml into the profile. The gross price 123 is written
            // without decimals, and a custom field is written as a named property in CDATA.
            towary.ToNokaut();
            var nokaut = File.ReadAllText(profil + "nokaut.xml");
            Assert.Contains("<price>123</price>", nokaut);
            Assert.Contains("<property name=\"Kolor\"><![CDATA[czarny]]>", nokaut);

            string zdjecia = Directory.CreateDirectory(profil + "foto").FullName;
            File.WriteAllText(Path.Combine(zdjecia, "s1.jpg"), "x");
            Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami = zdjecia;
            // With the other link switched on, a photo URL becomes that base plus the file name.
            // The list passed to ToCeneo names the photos to use.
            Konfiguracja.CzyMaByćInnyLinkZamiastFTP = true;
            Konfiguracja.InnyLinkZamiastFTP = "http://img.test/";
            towary.ToCeneo("ceneo.xml", true, new List<string> { "s1.jpg" });
            var ceneo = XDocument.Load(profil + "ceneo.xml");
            Assert.Equal("http://img.test/s1.jpg", ceneo.Descendants("main").Single().Attribute("url").Value);
            Assert.Equal(2, ceneo.Descendants("o").Count());

            towary.ToCSV();
            // Two products give three lines, one more than the product count.
            Assert.Equal(3, File.ReadAllLines(profil + "towary.csv").Length);

            // The Cynevex offer carries the net price 100 with the VAT rate as a percent
            // attribute.
            towary.ToCynevex("cennik.xml", false, true);
            var oferta = XDocument.Load(profil + "cennik.xml").Descendants("offer").First();
            Assert.Equal("Sonix", oferta.Element("manufacturer").Value);
            Assert.Equal("5901234123457", oferta.Element("ean").Value);
            Assert.Equal("100", oferta.Element("price").Value);
            Assert.Equal("23%", oferta.Element("price").Attribute("vat").Value);
        }

        [Fact]
        public void ZamowieniaZapisaneIOdczytaneZPliku()
        {
            string profil = Profil.Nowy();
            // The order covers a company client with address, a separate delivery address,
            // delivery cost and one item, so the read-back checks nested objects and decimals.
            var zamowienie = new ZamowienieGlobal
            {
                Numer = "15", KwotaBrutto = 135.3m, KwotaNetto = 110m, PlatnoscNazwa = "Przelew", Uwagi = "szybko", SymbolMagazynu = "MAG",
                Klient = new Klient { Firma = "Firma", NIP = "123-456-78-90", ImieNazwisko = "Jan Kowalski", Adres = new AdresKlienta { Ulica = "Polna 1", KodPocztowy = "00-001", Miasto = "Warszawa", Panstwo = "PL", Email = "jan@test", Telefon = "500" } },
                AdresDostawy = new AdresDostawy { Nazwa = "Dom", Ulica = "Leśna 2", Miasto = "Kraków", Email = "dom@test" },
                Dostawa = new DostawaZamowienia { Nazwa = "Kurier", KosztNetto = 10m, KosztBrutto = 12.3m },
                Towary = new List<Towar> { new Towar { Symbol = "S1", NazwaTowaru = "Słuchawki", Ilosc = 1, CenaNetto = 100m, CenaBrutto = 123m, WartoscNetto = 100m, WartoscBrutto = 123m } }
            };
            // ToZamowienie writes into the profile folder, and CzytajZamowienia is given the full
            // path.
            new List<ZamowienieGlobal> { zamowienie }.ToZamowienie("zamowienia.xml");
            var odczytane = Zadania.CzytajZamowienia(profil + "zamowienia.xml").Single();
            Assert.Equal("15", odczytane.Numer);
            Assert.Equal(135.3m, odczytane.KwotaBrutto);
            Assert.Equal("Polna 1", odczytane.Klient.Adres.Ulica);
            Assert.Equal("dom@test", odczytane.AdresDostawy.Email);
            Assert.Equal("MAG", odczytane.SymbolMagazynu);
            Assert.Equal(12.3m, odczytane.Dostawa.KosztBrutto);
            Assert.Equal(123m, odczytane.Towary.Single().WartoscBrutto);
        }

        [Fact]
        public void PaczkaTowarowZapisanaIOdczytana()
        {
            string profil = Profil.Nowy();
            var zapisane = DwaTowary();
            // a photo the provider gives with its local path goes into the package by its file name
            zapisane[0].Zdjęcia[0] = Path.Combine(profil, "zdjecia", "s1.jpg");
            // ListaTowarowXML takes no path, so it reads towary.xml from the profile, the file
            // written here.
            Helpers.ZapiszTowary(zapisane, profil + "towary.xml");
            var towary = Helpers.ListaTowarowXML();
            Assert.Equal(new[] { "S1", "S2" }, towary.Select(t => t.Symbol));
            var t1 = towary[0];
            Assert.Equal(123m, t1.CenaBrutto);
            Assert.Equal("Sonix", t1.ProducentNazwa);
            Assert.Equal("czarny", t1.PolaWlasne.Single().Value);
            Assert.Equal("krótki", t1.DodatkoweOpisy["opis1"]);
            Assert.Equal(new[] { "s1.jpg" }, t1.Zdjęcia);
            // The small package must keep the second product's zero stock.
            Helpers.ZapiszTowaryMaly(DwaTowary(), profil + "towaryMaly.xml");
            Assert.Equal(0m, Helpers.ListaTowarowMałyXML()[1].StanDostepnyTowaru);
        }
    }
}
