using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SubiektProvider: the provider loaded from bin/ as the host loads it, the Sfera stand-in (stubs/InsERT)
    /// holding the ERP's records in memory. SQL Server does not run here: the database server setting
    /// points at a closed local port, so the database side stops at the connection.
    /// </summary>
    public class SubiektTests : IDisposable
    {
        /// <summary>
        /// SQL Server's host,port form names port 1 on the loopback address; Connect Timeout=1
        /// makes the connection attempt fail within about a second.
        /// </summary>
        private const string SerwerBezBazy = "127.0.0.1,1;Connect Timeout=1";
        /// <summary>
        /// Sfera() reads this each time it is called, so reassigning it switches which database's
        /// records a test reads.
        /// </summary>
        private string baza;

        /// <summary>A fresh profile with Subiekt as its provider and a fresh database of the stand-in.</summary>
        private IProviderKsiegowy Provider(string serwer = SerwerBezBazy)
        {
            // The path ends with a directory separator, matching how profile paths are joined with
            // file names elsewhere.
            Konfiguracja.WybierzProfil(Path.Combine(Path.GetTempPath(), "profil-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar);
            Konfiguracja.Instancja.Sklep = "CSVSklep";
            Konfiguracja.Prowajder = "Subiekt";
            baza = "Firma" + Guid.NewGuid().ToString("N");
            Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego = serwer;
            Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = baza;
            Konfiguracja.Instancja.UzytkownikSystemuKsiegowego = "Szef";
            Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep = "1";
            // Loading the plugins fills Program.Providerzy; the "Subiekt" entry taken below is the
            // instance that sees this call's settings.
            Program.ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
            // Errors the code shows in a dialog go to the log only (a window left by another test would show them).
            Program.autoTryb = true;
            return Program.Providerzy["Subiekt"];
        }

        public void Dispose()
        {
            Program.autoTryb = false;
        }

        private static void Ustaw(string nazwa, string wartosc)
        {
            // Provider settings are stored under the "Subiekt_" prefix, the same prefix the
            // settings tab's control names use.
            Konfiguracja.Instancja.ZapiszUstawienie("Subiekt_" + nazwa, wartosc);
        }

        /// <summary>The stand-in's records of the test database, read through the Sfera API.</summary>
        private InsERT.Subiekt Sfera()
        {
            // Uses the constant server rather than Provider's argument, and the current value of
            // baza.
            return (InsERT.Subiekt)new InsERT.GT
            {
                Serwer = SerwerBezBazy, Baza = baza, Operator = "Szef", Produkt = InsERT.ProduktEnum.gtaProduktSubiekt,
                Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows
            }.Uruchom(0, 0);
        }

        private static object Wywolaj(IProviderKsiegowy provider, string metoda, params object[] argumenty)
        {
            // GetField returns null if the field is missing, so a rename shows up here as a
            // NullReferenceException.
            object lib = provider.GetType().GetField("SubiektLib", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider);
            try
            {
                return lib.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lib, argumenty);
            }
            catch (TargetInvocationException ex)
            {
                // The inner exception is rethrown so tests can assert on the real type and
                // message, such as "BRAK TOWARU", rather than on TargetInvocationException.
                throw ex.InnerException;
            }
        }

        private static Towar Pozycja(string symbol, decimal ilosc, decimal cena)
        {
            // Net price is gross divided by 1.23, rounded to two decimals; for example, 10 gives
            // 8.13. The line value is quantity times gross, so 2 × 10 = 20.
            return new Towar { Symbol = symbol, NazwaTowaru = "Pozycja " + symbol, Ilosc = ilosc, CenaNetto = Math.Round(cena / 1.23m, 2), CenaBrutto = cena, WartoscBrutto = ilosc * cena };
        }

        private static ZamowienieGlobal Zamowienie(string nip, params Towar[] towary)
        {
            return new ZamowienieGlobal
            {
                Numer = "100", Klient = new Klient { Firma = "Firma Test", NIP = nip, Adres = new AdresKlienta { Miasto = "Kraków", KodPocztowy = "30-001", Email = "a@b.pl" } },
                Towary = towary.ToList()
            };
        }

        /// <summary>Customer, document, items, payment and save as SubiektLib.Import does them after the customer lookup.</summary>
        private InsERT.SuDokument Dokument(IProviderKsiegowy provider, ZamowienieGlobal zamowienie, InsERT.SubiektDokumentEnum typ = InsERT.SubiektDokumentEnum.gtaSubiektDokumentDowolny)
        {
            var sfera = Sfera();
            var kontrahent = sfera.Kontrahenci.Dodaj(2);
            kontrahent.Symbol = "K1";
            kontrahent.Nazwa = zamowienie.Klient.Firma;
            kontrahent.Zapisz();
            // The three private steps run in this order on one document: RodzajDokumentu creates
            // it and the next two fill and check it.
            var dokument = (InsERT.SuDokument)Wywolaj(provider, "RodzajDokumentu", zamowienie, sfera.Kontrahenci.Wczytaj("K1"), typ);
            Wywolaj(provider, "ZapisFaktury", zamowienie, dokument);
            Wywolaj(provider, "SprawdzenieIlosciPozycjiWFakturze", zamowienie, dokument);
            return dokument;
        }

        [Fact]
        public void ImportTowarowZakladaTowaryDoLimituWersjiProbnej()
        {
            var provider = Provider();
            Ustaw("WpisujNazweDoOpisu", "1");
            var towary = Enumerable.Range(1, 10).Select(i => new Towar
            {
                Symbol = "T" + i, NazwaTowaru = (i == 1 ? new string('x', 60) : "Towar " + i), Opis = "opis", CenaNetto = 100m, CenaBrutto = 123m, Masa = 0.5m
            }).ToList();

            provider.ZaimportujTowary(towary);

            var sfera = Sfera();
            Assert.Equal(new[] { true, true, true, false }, new[] { "T1", "T2", "T3", "T4" }.Select(s => sfera.Towary.Istnieje(s)));
            var t1 = sfera.Towary.Wczytaj("T1");
            // The 60-character name is cut to 50, while the full name goes into the description
            // before the original text, separated by CRLF.
            Assert.Equal(new string('x', 50), t1.Nazwa);
            Assert.Equal(new string('x', 60) + "\r\nopis", t1.Opis);
            // Price element 1 holds the gross price 123.
            Assert.Equal(123m, t1.Ceny.Element(1).Brutto);
        }

        [Fact]
        public void ImportTowarowAktualizujeZnalezionyTowarWgUstawienia()
        {
            var provider = Provider();
            provider.ZaimportujTowary(CzteryTowary("Stara", 12.3m));

            // With overwriting off, a found product keeps its old name but still takes the new
            // price.
            Ustaw("NadpisujDaneOTowarach", "0");
            provider.ZaimportujTowary(CzteryTowary("Nowa", 24.6m));
            var t1 = Sfera().Towary.Wczytaj("T1");
            Assert.Equal(new object[] { "Stara", 24.6m }, new[] { t1.Nazwa, t1.Ceny.Element(1).Brutto });

            Ustaw("NadpisujDaneOTowarach", "1");
            provider.ZaimportujTowary(CzteryTowary("Nowa", 24.6m));
            Assert.Equal("Nowa", Sfera().Towary.Wczytaj("T1").Nazwa);
        }

        /// <summary>Four products: in the trial version only the first one (T1) is imported.</summary>
        private static List<Towar> CzteryTowary(string nazwa, decimal cenaBrutto)
        {
            // The net price is not rounded here; 12.3 / 1.23 and 24.6 / 1.23 give exactly 10 and
            // 20.
            return Enumerable.Range(1, 4).Select(i => new Towar { Symbol = "T" + i, NazwaTowaru = nazwa, CenaNetto = cenaBrutto / 1.23m, CenaBrutto = cenaBrutto }).ToList();
        }

        [Fact]
        public void ImportZamowieniaZatrzymujeSieNaPolaczeniuZBaza()
        {
            var provider = Provider();
            var zamowienie = Zamowienie("5250001009", Pozycja("T1", 1, 10m));

            // The import stops at the database connection and leaves no document number on the
            // order.
            Assert.IsType<System.Data.SqlClient.SqlException>(Assert.ThrowsAny<Exception>(() => provider.ImportZamowienia(zamowienie)));
            Assert.Null(zamowienie.NowyDokument);
        }

        [Fact]
        public void PaczkiIStatusyZatrzymujaSieNaPolaczeniuZBaza()
        {
            var provider = Provider();
            // Starts empty and must stay empty after the three failing calls.
            var towary = new DictionaryExt<int, Towar>();

            Assert.ThrowsAny<System.Data.SqlClient.SqlException>(() => provider.SaveFullXML(ref towary));
            Assert.ThrowsAny<System.Data.SqlClient.SqlException>(() => provider.SaveMiniXML(ref towary));
            Assert.ThrowsAny<System.Data.SqlClient.SqlException>(() => provider.PobierzZrealizowaneZamowienia());
            Assert.Empty(towary);
        }

        [Fact]
        public void DokumentZamowieniaZUslugamiPlatnosciaINumeremZPrefiksem()
        {
            var provider = Provider();
            Ustaw("AutomatyczneTworzenieNowychProduktow", "2");
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "1";
            Konfiguracja.PrefixZamówienZeSklepu = "WWW-";
            var zamowienie = Zamowienie("5250001009", Pozycja("T1", 2, 10m), Pozycja("DOST", 1, 5m));

            var dokument = Dokument(provider, zamowienie);

            // The first document in a fresh database is numbered 1 in the current year.
            Assert.Equal("FS 1/" + DateTime.Now.Year, zamowienie.NowyDokument);
            // Two lines worth 2 × 10 + 1 × 5 = 25; the transfer amount equals the gross value; the
            // original number carries the configured prefix.
            Assert.Equal(new object[] { 2, 25m, 25m, "WWW-100" }, new[] { dokument.Pozycje.Liczba, dokument.WartoscBrutto, dokument.PlatnoscPrzelewKwota, dokument.NumerOryginalny });
            Assert.StartsWith("Zamówienie ze sklepu nr WWW-100", dokument.Uwagi);
        }

        [Fact]
        public void RodzajDokumentuWgKlientaUstawieniaITypuZeSklepu()
        {
            var provider = Provider();
            Ustaw("AutomatyczneTworzenieNowychProduktow", "2");
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "1";
            // With no NIP and document type "1", the document is PAi; with type "-8" the order's
            // own type "ZZ" gives DOK-78; an explicit FS type passed in yields FS.
            Assert.StartsWith("PAi 1/", Dokument(provider, Zamowienie(null, Pozycja("T1", 1, 10m))).NumerPelny);

            provider = Provider();
            Ustaw("AutomatyczneTworzenieNowychProduktow", "2");
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "-8";
            var zamowienie = Zamowienie(null, Pozycja("T1", 1, 10m));
            zamowienie.TypDokumentu = "ZZ";
            Assert.StartsWith("DOK-78 1/", Dokument(provider, zamowienie).NumerPelny);

            provider = Provider();
            Ustaw("AutomatyczneTworzenieNowychProduktow", "2");
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "-8";
            Assert.StartsWith("FS 1/", Dokument(provider, Zamowienie(null, Pozycja("T1", 1, 10m)), InsERT.SubiektDokumentEnum.gtaSubiektDokumentFS).NumerPelny);
        }

        [Fact]
        public void BrakTowaruAnulujeZapisAlboZmniejszaIlosciIWpisujeBrakiDoUwag()
        {
            var provider = Provider();
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "-2";
            Ustaw("AutomatyczneTworzenieNowychProduktow", "1");
            Konfiguracja.Instancja.AnulujZapisGdyBrakTowaru = true;
            var zamowienie = Zamowienie("5250001009", Pozycja("T1", 2, 10m));

            var ex = Assert.Throws<Exception>(() => Dokument(provider, zamowienie));
            Assert.Contains("BRAK TOWARU", ex.Message);
            Assert.True(Sfera().Towary.Istnieje("T1"));

            provider = Provider();
            Konfiguracja.Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = "-2";
            Ustaw("AutomatyczneTworzenieNowychProduktow", "1");
            Konfiguracja.Instancja.AnulujZapisGdyBrakTowaru = false;
            // The same order is reused against a new provider with a new database. Without
            // cancelling, the document is saved at zero value, and the shortage is noted in the
            // remarks with the quantity of 2.
            var dokument = Dokument(provider, zamowienie);
            Assert.NotNull(zamowienie.NowyDokument);
            Assert.EndsWith("| Braki:T1 [2]| ", dokument.Uwagi);
            Assert.Equal(0m, dokument.WartoscBrutto);
        }

        [Fact]
        public void TestyPolaczeniaNIPINumerSeryjnyBezBazy()
        {
            var provider = Provider();
            provider.TestujKonfiguracjeSystemKsiegowy();
            Assert.ThrowsAny<Exception>(() => provider.TestujKonfiguracjeBazaDanych());
            // Without a database the NIP falls back to "00000". The serial number is MD5 of that
            // NIP's MD5 followed by the current hour and day as text; for example, at 14:00 on the
            // 5th the suffix is "145".
            Assert.Equal("00000", provider.GetNIP());
            Assert.Equal(Helpers.Instancja.GenerujMD5(Helpers.Instancja.GenerujMD5("00000") + DateTime.Now.Hour + DateTime.Now.Day), provider.GetSerialNumber());

            Konfiguracja.Instancja.UzytkownikSystemuKsiegowego = "";
            // An empty user makes the Subiekt start test fail with this message.
            Assert.Contains("Błąd uruchomienia Subiekta", Assert.ThrowsAny<Exception>(() => provider.TestujKonfiguracjeSystemKsiegowy()).Message);

            Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego = "";
            // With no server set, NIP and serial number are empty strings and no price names are
            // listed.
            Assert.Equal(new[] { "", "" }, new[] { provider.GetNIP(), provider.GetSerialNumber() });
            Assert.Empty(provider.NazwyCen());
        }

        [Fact]
        public void ZmianaDanychPolaczeniaDzialaPoTescie()
        {
            var provider = Provider();
            // The provider was created with the first database; the configured name changes before
            // the test call, and products must then land in the second database only.
            string pierwsza = baza;
            baza = "Firma" + Guid.NewGuid().ToString("N");
            Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = baza;

            provider.TestujKonfiguracjeSystemKsiegowy();
            provider.ZaimportujTowary(CzteryTowary("Towar", 12.3m));

            Assert.True(Sfera().Towary.Istnieje("T1"));
            baza = pierwsza;
            Assert.False(Sfera().Towary.Istnieje("T1"));
        }

        [Fact]
        public void ZakladkaUstawienWOknieZapisujeWczytujeITestZglaszaBladBazy()
        {
            // Called for its configuration and plugin loading; the provider itself is not used.
            Provider();
            using (var okno = new OknoGlowne())
            {
                okno.Show();
                var strona = OknoZakladka(okno);
                // Without a database connection, the "no connection" label is shown and the save
                // options are hidden.
                Assert.True(Kontrolka<Label>(strona, "BrakPolaczenia").Visible);
                Assert.False(Kontrolka<GroupBox>(strona, "Subiekt_OpcjeZapisuDanych").Visible);
                Assert.Equal(baza, Kontrolka<Evrotec.CustomTextBox>(strona, "Subiekt_NazwaPodmiotu").TextBox);
                Kontrolka<Evrotec.CustomTextBox>(strona, "Subiekt_PrefixSymboluKontrahenta").TextBox = "SKL";
                okno.ZapiszUstawienia();

                // The page's first control is the Subiekt settings tab.
                var tab = (ITabTest)strona.Controls[0];
                var test = new Testowanie();
                Assert.False(tab.TestujCechyIPola(test));
                Assert.Contains("Musisz podać poprawne dane dla połączenia z bazą danych!", test.Log);
                okno.Close();
            }
            // Selecting the same profile again reloads the saved settings from disk.
            Konfiguracja.WybierzProfil(Konfiguracja.KatalogWybranegoProfilu);
            Assert.Equal("SKL", Konfiguracja.Instancja.PrefixSymboluKontrahenta);
            using (var okno = new OknoGlowne())
            {
                okno.Show();
                Assert.Equal("SKL", Kontrolka<Evrotec.CustomTextBox>(OknoZakladka(okno), "Subiekt_PrefixSymboluKontrahenta").TextBox);
                okno.Close();
            }
        }

        [Fact]
        public void ListaNazwyTowaruPodajeWartoscWpisuIPokazujeAtrybutNazwy()
        {
            Provider();
            using (var okno = new OknoGlowne())
            {
                okno.Show();
                var strona = OknoZakladka(okno);
                // the reading options, shown as with a connection
                Kontrolka<GroupBox>(strona, "Subiekt_OpcjeOdczytuDanych").Visible = true;
                var nazwa = Kontrolka<Evrotec.CustomComboBox>(strona, "Subiekt_NazwaProduktowNaSklep");
                var atrybut = Kontrolka<Evrotec.CustomComboBox>(strona, "Subiekt_AtrybutNazwaNaSklep");
                nazwa.SelectedItem = "Dowolne pole własne podstawowe";
                // The combo box takes a display text and reports its stored value; "3" also shows
                // the attribute list, while "1" hides it.
                Assert.Equal("3", nazwa.SelectedItem);
                Assert.True(atrybut.Visible);
                nazwa.SelectedItem = "Opis";
                Assert.Equal("1", nazwa.SelectedItem);
                Assert.False(atrybut.Visible);
                okno.Close();
            }
        }

        private static TabPage OknoZakladka(Form okno)
        {
            // A null name returns the first TabControl found.
            var zakladki = Kontrolka<TabControl>(okno, null);
            zakladki.SelectedTab = zakladki.TabPages.Cast<TabPage>().Single(t => t.Text == "Subiekt");
            // Lets pending messages from the tab switch run before the page is returned.
            Application.DoEvents();
            return zakladki.SelectedTab;
        }

        /// <summary>
        /// Depth-first search in which each control is checked before its children; returns null
        /// when nothing matches.
        /// </summary>
        private static T Kontrolka<T>(Control rodzic, string nazwa) where T : Control
        {
            foreach (Control c in rodzic.Controls)
            {
                if (c is T && (nazwa == null || c.Name == nazwa)) return (T)c;
                var d = Kontrolka<T>(c, nazwa);
                if (d != null) return d;
            }
            return null;
        }
    }
}
