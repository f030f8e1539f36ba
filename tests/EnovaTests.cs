/*
 * Tests of EnovaProvider as the host loads it. Each test works on its own copy of Firma.xml in a
 * new profile, so writes never reach tests/data. Enova fills the accounting settings and hands
 * back the provider, and Zamowienie builds a one-line order of MLOTEK-500. Baza reloads the
 * database file so assertions see what was actually saved. The tests cover the full and small
 * export packages, importing orders as documents, matching customers, the company NIP and serial
 * number, and saving, reading and self-testing the Enova settings tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    /// <summary>EnovaProvider as the host loads it, on a copy of tests/data/enova/Firma.xml (the SDK stand-in's database).</summary>
    public class EnovaTests
    {
        /// <summary>A profile with the shop (the CSV shop unless given) and Enova, whose database is the profile's copy of Firma.xml.</summary>
        private static IProviderKsiegowy Enova(out string profil, string sklep = "CSVSklep")
        {
            // Profil.Nowy returns a path used as a prefix, so profil + "Firma.xml" is a file
            // inside the new profile.
            profil = Profil.Nowy(sklep, "Enova");
            File.Copy(Profil.Dane("enova/Firma.xml"), profil + "Firma.xml");
            var k = Konfiguracja.Instancja;
            k.SerwerBazyDanychSystemuKsiegowego = "localhost";
            // The company name is the copy's path without ".xml".
            k.NazwaPodmiotuSystemuKsiegowegoBazyDanych = profil + "Firma";
            k.UzytkownikSystemuKsiegowego = "Administrator";
            // Two warehouses; the settings tab test below expects both in its list.
            k.SymbolNazwaMagazynuSystemuKsiegowego = new[] { "Główny", "Sklep" };
            k.NazwaCenyDoEksportuNaSklep = "Podstawowa";
            k.NazwaPolaKategorii = "Kategoria";
            k.TypDokumentuWstawianegoDoSystemuKsiegowego = "Zamówienie odbiorcy";
            k.StatusDokumentuZapisywanegoDoSystemuKsiegowego = "Bufor";
            // The provider comes from the host's shared table and is reset only after all settings
            // are in place.
            var enova = Program.Providerzy["Enova"];
            enova.ZresetujProgram();
            return enova;
        }

        /// <summary>
        /// Amounts scale with quantity. The default of 2 gives net 40 × 2 = 80.00 and gross 49.2 ×
        /// 2 = 98.40, the values the import tests expect on the document line and on the payment.
        /// </summary>
        private static ZamowienieGlobal Zamowienie(string nip, string email, string firma = "Nowa Firma", decimal ilosc = 2)
        {
            var z = new ZamowienieGlobal { Numer = "100", PlatnoscNazwa = "Przelew", Uwagi = "Proszę dzwonić" };
            z.Klient = new Klient { Firma = firma, NIP = nip, Adres = new AdresKlienta { Email = email, Ulica = "Polna 3", Miasto = "Gdańsk", KodPocztowy = "80-001", Panstwo = "Polska" } };
            z.Towary.Add(new Towar { Symbol = "MLOTEK-500", Ilosc = ilosc, WartoscNetto = 40m * ilosc, WartoscBrutto = 49.2m * ilosc });
            return z;
        }

        private static XElement Baza(string profil)
        {
            return XDocument.Load(profil + "Firma.xml").Root;
        }

        [Fact]
        public void DuzaPaczkaZCenaStanemCechamiIZdjeciami()
        {
            string profil;
            // a shop that takes the photos on its FTP server
            var enova = Enova(out profil, "PustySklep");
            // An empty photo named after the symbol in lower case; the export is expected to copy
            // it to the server's zdjecia folder.
            Directory.CreateDirectory(profil + "zdjecia");
            File.WriteAllText(profil + "zdjecia/mlotek-500.jpg", "");
            var k = Konfiguracja.Instancja;
            k.SciezkaNaDyskuDoKataloguZeZdjeciami = profil + "zdjecia";
            // With the "Hurtowa" price, net 32.50 at 23% gives 39.975, rounded away from zero to
            // the expected gross 39.98.
            k.NazwaCenyDoEksportuNaSklep = "Hurtowa";
            // Two category fields separated by ";". The expected group text starts with the field
            // it came from: "Kategoria…" for product 1, "Grupa…" for product 2.
            k.NazwaPolaKategorii = "Kategoria;Grupa";
            k.NazwaPolaProducent = "Producent";
            k.NazwaPolaRodzina = "Rodzina";
            k.PolaWlasneRozszerzoneAtrybutyDoEksportu = "Promocja";
            // With these stock settings product 1 is expected at 7 and product 2 at 0.
            k.StanMinimalny = 2;
            k.StanRodzaj = 1;

            // Filled through ref by the export, keyed by product ID.
            var towary = new DictionaryExt<int, Towar>();
            using (var ftp = new SerwerFTP(2105))
            {
                ftp.UstawWKonfiguracji();
                // The photo folder is made on the server side before the export runs.
                Directory.CreateDirectory(Path.Combine(ftp.Katalog, "zdjecia"));
                enova.SaveFullXML(ref towary);
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "zdjecia", "mlotek-500.jpg")));
            }
            // The full package holds all three products.
            Assert.Equal(new[] { 1, 2, 3 }, towary.Keys.OrderBy(i => i));
            var t = towary[1];
            Assert.Equal(new object[] { "MLOTEK-500", "Młotek ślusarski 500 g", "KategoriaNarzędzia ręczne", "Kowal", "Młotki", "5901234123457", "szt", 23m, 32.50m, 39.98m, 7m },
                new object[] { t.Symbol, t.NazwaTowaru, t.NazwaGrupy, t.ProducentNazwa, t.Rodzina, t.PodstawowyKodKreskowy, t.JednostkaMiary, t.StawkaVAT, t.CenaNetto, t.CenaBrutto, t.StanDostepnyTowaru });
            Assert.Equal(new[] { "mlotek-500.jpg" }, t.Zdjęcia);
            Assert.Equal("Tak", t.PolaWlasne.Single(p => p.Key == "Promocja").Value);
            Assert.Equal("GrupaKlucze", towary[2].NazwaGrupy);
            Assert.Equal(0m, towary[2].StanDostepnyTowaru);
        }

        [Fact]
        public void MalaPaczkaPomijaTowaryBezCenyIKategorii()
        {
            string profil;
            var enova = Enova(out profil);
            var towary = new DictionaryExt<int, Towar>();
            // With the default "Podstawowa" price and "Kategoria" field only one product is
            // expected, at stock 12, net 40 and gross 49.2.
            enova.SaveMiniXML(ref towary);

            var t = towary.Values.Single();
            Assert.Equal(new object[] { "MLOTEK-500", "Młotek ślusarski 500 g", 12m, 40m, 49.2m }, new object[] { t.Symbol, t.NazwaTowaru, t.StanDostepnyTowaru, t.CenaNetto, t.CenaBrutto });
        }

        [Fact]
        public void ZamowienieZPlikuSklepuZapisaneJakoDokument()
        {
            string profil;
            var enova = Enova(out profil);
            // The prefixes show up in the saved data. Order number 100 becomes obcyNumer
            // "WWW/100", and the new customer's code becomes "S-" + company name + 1.
            Konfiguracja.PrefixZamówienZeSklepu = "WWW/";
            Konfiguracja.Instancja.PrefixSymboluKontrahenta = "S-";
            // The order goes through the shop's file. ToZamowienie writes zamowienia.xml in the
            // profile and CzytajZamowienia reads it back, so the import gets the order as read
            // from the file.
            new List<ZamowienieGlobal> { Zamowienie("", "nowa@firma.example") }.ToZamowienie();
            var zamowienie = Zadania.CzytajZamowienia(profil + "zamowienia.xml").Single();

            enova.ImportZamowienia(zamowienie);

            // The number is written back onto the order object: the first order-of-customer
            // document of the current year.
            Assert.Equal("ZO/1/" + DateTime.Now.Year, zamowienie.NowyDokument);
            var baza = Baza(profil);
            // The new card is the last kontrahent element. With an empty NIP it is expected with
            // rodzaj "Osoba".
            var klient = baza.Elements("kontrahent").Last();
            Assert.Equal(new[] { "S-Nowa Firma1", "Nowa Firma", "nowa@firma.example", "Osoba" },
                new[] { "kod", "nazwa", "email", "rodzaj" }.Select(a => (string)klient.Attribute(a)));
            var dok = baza.Element("dokument");
            // The document takes "Główny", the first of the two configured warehouses, and the
            // "Bufor" status from the settings.
            Assert.Equal(new[] { "ZO", "S-Nowa Firma1", "Bufor", "WWW/100", "Główny" },
                new[] { "symbol", "kontrahent", "stan", "obcyNumer", "magazyn" }.Select(a => (string)dok.Attribute(a)));
            Assert.Contains("Proszę dzwonić", (string)dok.Attribute("opis"));
            var poz = dok.Element("pozycja");
            Assert.Equal(new[] { "MLOTEK-500", "2", "80.00", "98.40" }, new[] { "towar", "ilosc", "netto", "brutto" }.Select(a => (string)poz.Attribute(a)));
            // The payment uses the order's payment name and the gross total, 98.40.
            Assert.Equal(new[] { "Przelew", "98.40" }, new[] { "sposob", "kwota" }.Select(a => (string)dok.Element("naleznosc").Attribute(a)));
        }

        [Fact]
        public void ZamowienieNaDokumencieBruttoZatwierdzone()
        {
            string profil;
            var enova = Enova(out profil);
            // The "Paragon" type gives the symbol PAR. The "Zatwierdzone" setting is expected to
            // be saved as the state "Zatwierdzony", while the line amounts stay 80.00 and 98.40.
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "Paragon";
            Konfiguracja.Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego = "Zatwierdzone";
            var z = Zamowienie("526-104-08-28", "");
            enova.ImportZamowienia(z);

            Assert.Equal("PAR/1/" + DateTime.Now.Year, z.NowyDokument);
            var dok = Baza(profil).Element("dokument");
            Assert.Equal("Zatwierdzony", (string)dok.Attribute("stan"));
            Assert.Equal(new[] { "80.00", "98.40" }, new[] { "netto", "brutto" }.Select(a => (string)dok.Element("pozycja").Attribute(a)));
        }

        [Fact]
        public void ZamowienieZNieznanymTowaremLubPlatnosciaNieJestZapisane()
        {
            string profil;
            var enova = Enova(out profil);
            var z = Zamowienie("", "ktos@nowy.example");
            z.Towary[0].Symbol = "BRAK";
            // An unknown product symbol fails the import with the symbol named in the message. An
            // unknown payment name fails with "o nazwie Karta".
            Assert.Contains("BRAK", Assert.ThrowsAny<Exception>(() => enova.ImportZamowienia(z)).Message);
            z = Zamowienie("", "ktos@nowy.example");
            z.PlatnoscNazwa = "Karta";
            Assert.Contains("o nazwie Karta", Assert.ThrowsAny<Exception>(() => enova.ImportZamowienia(z)).Message);

            var baza = Baza(profil);
            // Neither failed import leaves a document, and the customer count is pinned at two.
            Assert.Empty(baza.Elements("dokument"));
            Assert.Equal(2, baza.Elements("kontrahent").Count());
        }

        /// <summary>
        /// Rows map NIP and e-mail to the expected customer code. The NIP with dashes and the
        /// plain-digit NIP both give ABC1, with or without the no-dash option. The e-mail rows give
        /// JAN1. With neither given, a new customer ABC2 is made from the company name "ABC" and
        /// the next number.
        /// </summary>
        [Theory]
        [InlineData("526-104-08-28", "", false, "ABC1")]
        [InlineData("5261040828", "", false, "ABC1")]
        [InlineData("5261040828", "", true, "ABC1")]
        [InlineData("111-111-11-11", "jan@nowak.example", true, "JAN1")]
        [InlineData("", "jan@nowak.example", false, "JAN1")]
        [InlineData("", "", false, "ABC2")]
        public void KlientPoNipieBezKresekEmailuLubNowyZKolejnymNumerem(string nip, string email, bool bezKresek, string kod)
        {
            string profil;
            var enova = Enova(out profil);
            Konfiguracja.Instancja.SprawdzajKlientaPoNIPBezKresek = bezKresek;
            // The start value of the customer numerator is set to a non-number, yet row 6 still
            // expects ABC2.
            Konfiguracja.Instancja.PoczatkowaWartoscNumeratoraKlientow = "x";
            enova.ImportZamowienia(Zamowienie(nip, email, "ABC"));

            Assert.Equal(kod, (string)Baza(profil).Element("dokument").Attribute("kontrahent"));
        }

        [Fact]
        public void NipFirmyINumerSeryjny()
        {
            string profil;
            var enova = Enova(out profil);
            Assert.Equal("7770001122", enova.GetNIP());
            var h = Helpers.Instancja;
            // Double MD5: the inner one is over the NIP, and the outer one is over that hash with
            // the current hour and day appended as plain numbers. For example, hour 9 and day 5
            // append "95".
            Assert.Equal(h.GenerujMD5(h.GenerujMD5("7770001122") + DateTime.Now.Hour + DateTime.Now.Day), enova.GetSerialNumber());

            // After a reset a wrong password must make GetNIP throw UnauthorizedAccessException.
            enova.ZresetujProgram();
            Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego = "złe";
            // The failed login is logged with a dialog unless in auto mode; a window of an earlier test may still be Log's window.
            Program.autoTryb = true;
            try { Assert.ThrowsAny<UnauthorizedAccessException>(() => enova.GetNIP()); }
            finally { Program.autoTryb = false; }
        }

        private static T Pole<T>(Control tab, string nazwa) where T : Control
        {
            return (T)tab.Controls.Find(nazwa, true).Single();
        }

        /// <summary>
        /// Same lookup as in the CSV tests, fixed to the "Enova" page.
        /// </summary>
        private static Control Zakladka(OknoGlowne okno)
        {
            var zakladki = okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single();
            return zakladki.TabPages.Cast<TabPage>().Single(t => t.Text == "Enova").Controls[0];
        }

        [Fact]
        public void ZakladkaListyZapisOdczytITest()
        {
            string profil;
            Enova(out profil);
            string katalog = profil + "enova";
            Directory.CreateDirectory(katalog);
            // An empty file stands for the program in profil + "enova", which is set as the
            // install folder.
            File.WriteAllText(Path.Combine(katalog, "SonetaExplorer32.exe"), "");
            Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym = katalog;
            // The current directory is process-wide. It is put back in finally so any change made
            // while the windows are open does not carry into later tests.
            string folder = Environment.CurrentDirectory;
            try
            {
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno);
                    // The lists are filled from the database: 2 warehouses, 5 category field
                    // choices and 2 stock kinds.
                    Assert.Equal(2, Pole<CustomCheckBoxComboBox>(tab, "Enova_NazwaMagazynu").Count());
                    Assert.True(Pole<CustomComboBox>(tab, "Enova_NazwaCeny").Contains("Hurtowa"));
                    Assert.True(Pole<CustomComboBox>(tab, "Enova_TypDokumentuWstawianegoDoSystemu").Contains("Paragon"));
                    Assert.Equal(5, Pole<CustomComboBox>(tab, "Enova_NazwaPolaKategorii").Count());
                    Assert.Equal(2, Pole<CustomComboBox>(tab, "Enova_StanyRodzaj").Count());
                    Pole<CustomComboBox>(tab, "Enova_NazwaCeny").SelectedItem = "Hurtowa";
                    Pole<CustomCheckBoxComboBox>(tab, "Enova_NazwaMagazynu").SelectedItems = "Sklep";
                    Pole<CustomComboBox>(tab, "Enova_NazwaPolaKategorii").SelectedItem = "Kategoria";
                    // Index 1 of the stock kinds is expected to be stored as StanRodzaj 1.
                    Pole<CustomComboBox>(tab, "Enova_StanyRodzaj").SelectedIndex = 1;
                    okno.ZapiszUstawienia();
                }
                Konfiguracja.WybierzProfil(profil);
                // After reloading the profile, the price, the only selected warehouse and the
                // stock kind must come back as chosen.
                Assert.Equal(new object[] { "Hurtowa", "Sklep", 1 },
                    new object[] { Konfiguracja.NazwaCenyDoEksportuNaSklep, Konfiguracja.SymbolNazwaMagazynuSystemuKsiegowego.Single(), Konfiguracja.StanRodzaj });
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno);
                    Assert.Equal("Hurtowa", Pole<CustomComboBox>(tab, "Enova_NazwaCeny").SelectedItem);
                    var test = new Testowanie();
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);

                    // A missing folder fails the self-test with exactly this message.
                    Pole<CustomTextBox>(tab, "Enova_Katalog").TextBox = profil + "brak";
                    test = new Testowanie();
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    Assert.Equal("Podaj poprawną ścieżkę do katalogu z programem Enova", test.Log.Trim());

                    // The profile folder exists but holds the program file only in its enova
                    // subfolder, so the self-test fails with the not-found message.
                    Pole<CustomTextBox>(tab, "Enova_Katalog").TextBox = profil;
                    test = new Testowanie();
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    Assert.EndsWith("Nie znaleziono programu Enova w podanym katalogu!", test.Log.Trim());
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }
    }
}
