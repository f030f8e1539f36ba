using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    /// <summary>Test double of the accounting side: keeps the orders and products it is given; an order with a product it does not know fails.</summary>
    public class ProviderSklepowTestowy : ProviderTestowy
    {
        /// <summary>
        /// Orders the provider accepted, in call order; an order is added only after it passes the
        /// symbol check, so rejected orders never appear here.
        /// </summary>
        public readonly List<ZamowienieGlobal> Zamowienia = new List<ZamowienieGlobal>();
        /// <summary>
        /// Replaced as a whole by ZaimportujTowary rather than appended to, so after an import it
        /// holds exactly the caller's list.
        /// </summary>
        public List<Towar> Towary = new List<Towar>();

        public ProviderSklepowTestowy() : base("SklepyTestowy") { }

        public override void ImportZamowienia(ZamowienieGlobal zamowienie)
        {
            // S1 and S2/A are the only known symbols. The first other symbol in the order is
            // reported; for example, S9 gives "Brak towaru S9 w systemie księgowym", which the
            // order test expects in the shop's error call.
            var brak = zamowienie.Towary.FirstOrDefault(t => t.Symbol != "S1" && t.Symbol != "S2/A");
            if (brak != null) throw new Exception("Brak towaru " + brak.Symbol + " w systemie księgowym");
            // The document number is built from the order number; for example, order 2 becomes "FS
            // 2/2026", which the CstoreSklep confirmation assertion matches.
            zamowienie.NowyDokument = "FS " + zamowienie.Numer + "/2026";
            Zamowienia.Add(zamowienie);
        }

        public override void ZaimportujTowary(List<Towar> listaTowarow) { Towary = listaTowarow; }
        public override bool ObslugujeImportTowarow() { return true; }
    }

    /// <summary>The shop stand-in stubs/Sklep/sklep.py on 127.0.0.1:18003, with the record of the calls it answered.</summary>
    public sealed class SklepStandIn : IDisposable
    {
        /// <summary>
        /// The key also goes to the script on its command line, so changing it here keeps both
        /// sides in step; the port 18003 is repeated in the constructor and must change with the
        /// address.
        /// </summary>
        public const string Adres = "http://127.0.0.1:18003/", Klucz = "K3Y";
        private readonly SerwerZastepczy serwer;
        private readonly string zapis = Path.Combine(Path.GetTempPath(), "sklep-" + Guid.NewGuid().ToString("N") + ".jsonl");

        public SklepStandIn(string katalogFTP, string zamowieniaNaFTP = null)
        {
            string skrypt = Profil.WRepozytorium(Path.Combine("stubs", "Sklep", "sklep.py"));
            // The script, FTP folder, orders data and log paths are quoted, but the key and the
            // optional FTP orders path are not, so neither may contain spaces; --zamowienia-na-ftp
            // is added only when a path is given.
            string argumenty = "\"" + skrypt + "\" --ftp \"" + katalogFTP + "\" --klucz " + Klucz + " --zamowienia \"" + Profil.Dane("sklepy/zamowienia.xml") + "\" --zapis \"" + zapis + "\""
                + (zamowieniaNaFTP == null ? "" : " --zamowienia-na-ftp " + zamowieniaNaFTP);
            serwer = new SerwerZastepczy(18003, argumenty);
        }

        /// <summary>Recorded calls (JSON lines) to the script at this path.</summary>
        public List<string> Wpisy(string sciezka)
        {
            // Calls are matched by the substring "adres": "<path>" in the exact spacing the script
            // writes. If nothing has been recorded yet and the file is missing, the result is
            // empty instead of an exception. Lines keep file order, so Last() is the most recent
            // call.
            return (File.Exists(zapis) ? File.ReadAllLines(zapis) : new string[0]).Where(l => l.Contains("\"adres\": \"" + sciezka + "\"")).ToList();
        }

        public void Dispose()
        {
            serwer.Dispose();
            // File.Delete does not throw when the log file was never created.
            File.Delete(zapis);
        }
    }

    public class SklepyTests
    {
        /// <summary>
        /// All tests share this FTP port; each one disposes its SerwerFTP so the next can use it
        /// again.
        /// </summary>
        private const int PortFTP = 2103;

        /// <summary>A profile with the shop chosen, the hand-made packages, the shop's address and key, and the test provider as Subiekt.</summary>
        private static ProviderSklepowTestowy Przygotuj(string sklep, SerwerFTP ftp)
        {
            // The returned profile path is joined to file names by plain concatenation, so it ends
            // with a directory separator.
            string profil = Profil.Nowy(sklep, "Subiekt");
            foreach (var plik in new[] { "towary.xml", "towaryMaly.xml" })
                File.Copy(Profil.Dane("sklepy/" + plik), profil + plik);
            var provider = new ProviderSklepowTestowy();
            // Clearing first means no provider from an earlier test can be picked; the key
            // "Subiekt" matches the provider named for the profile above.
            Program.Providerzy.Clear();
            Program.Providerzy["Subiekt"] = provider;
            ftp.UstawWKonfiguracji();
            Konfiguracja.AdresSklepu = SklepStandIn.Adres;
            Konfiguracja.KluczSklepu = SklepStandIn.Klucz;
            Konfiguracja.LinkDoUtworzeniaPlikuZamowien = SklepStandIn.Adres + "utworz_zamowienia.php";
            Konfiguracja.LinkDoPotwierdzeniaZamówień = SklepStandIn.Adres + "potwierdz.php";
            Konfiguracja.LinkDoZgłaszaniaBłęduZamówień = SklepStandIn.Adres + "blad.php?ID={0}&klucz={1}&desc={2}";
            // The folders the shop keeps on its FTP server.
            foreach (var katalog in new[] { "dodatki/upload/evrotec", "modules/subiekt2/sync/import/zdjecia" })
                Directory.CreateDirectory(Path.Combine(ftp.Katalog, katalog));
            // Returned so tests can inspect the orders and products it received.
            return provider;
        }

        private static Control Zakladka(OknoGlowne okno, string tytul)
        {
            // Relies on the window layout having exactly one SplitContainer whose Panel1 holds
            // exactly one TabControl; Single throws if that changes, so the test fails instead of
            // finding the wrong control.
            var zakladki = okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single();
            // The page's first control is the settings tab itself, which the tests cast to
            // ITabTest.
            return zakladki.TabPages.Cast<TabPage>().Single(t => t.Text == tytul).Controls[0];
        }

        private static CustomTextBox Pole(Control tab, string nazwa)
        {
            // Find searches nested controls; Single requires the name, formed as profile name plus
            // "_" plus field, to be unique.
            return (CustomTextBox)tab.Controls.Find(nazwa, true).Single();
        }

        /// <summary>
        /// Each row gives the shop, where the big and small packages land relative to the FTP root,
        /// and the script path the shop is asked to run.
        /// </summary>
        [Theory]
        [InlineData("KqsSklep", "dodatki/upload/evrotec/_towary.xml", "dodatki/upload/evrotec/_towaryMaly.xml", "/modules/evrotec/run.php")]
        [InlineData("PustySklep", "towary.xml", "towaryMaly.xml", "/xml_in.php")]
        [InlineData("FentaRia", "towary.xml", "towaryMaly.xml", "/modules/subiekt2/sync/xml_in.php")]
        [InlineData("CstoreSklep", "modules/subiekt2/sync/import/towary.xml", "modules/subiekt2/sync/import/towaryMaly.xml", "/modules/subiekt2/sync/xml_in.php")]
        public void PaczkiWyslaneNaFTPIZaimportowaneZKluczem(string nazwa, string duza, string mala, string skrypt)
        {
            using (var ftp = new SerwerFTP(PortFTP))
            {
                Przygotuj(nazwa, ftp);
                using (var sklep = new SklepStandIn(ftp.Katalog))
                {
                    var s = Program.ProviderSklepowy;
                    // Building the big package and sending it should leave exactly one recorded
                    // call to the import script.
                    s.ZaimportujDużąPaczkęNaSklepie(s.ITranslacjaDuzaPaczka());
                    Assert.True(File.Exists(Path.Combine(ftp.Katalog, duza)));
                    // The recorded call names the uploaded file and lists the two products from
                    // the sample towary.xml.
                    Assert.Contains("\"plik\": \"" + duza + "\", \"produkty\": [\"S1\", \"S2/A\"]", sklep.Wpisy(skrypt).Single());

                    // Packing is switched on only for the small package, so its file is expected
                    // with ".zip" added to the name.
                    Konfiguracja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu = true;
                    s.ZaimportujMałąPaczkęNaSklepie(s.ITranslacjaMalaPaczka());
                    Assert.True(File.Exists(Path.Combine(ftp.Katalog, mala + ".zip")));
                    // Last() is the second call to the script; the key must appear in it as a
                    // quoted JSON value.
                    Assert.Contains("\"" + SklepStandIn.Klucz + "\"", sklep.Wpisy(skrypt).Last());
                    Assert.Contains("\"plik\": \"" + mala + ".zip\", \"produkty\": [\"S1\", \"S2/A\"]", sklep.Wpisy(skrypt).Last());
                }
            }
        }

        /// <summary>
        /// Each row gives the shop, the orders file path on FTP, how many orders the first download
        /// yields, which order numbers reach the provider, and the confirmation and error paths;
        /// null paths mean that shop's calls are not checked.
        /// </summary>
        [Theory]
        [InlineData("KqsSklep", "dodatki/upload/evrotec/zamowienia.xml", 3, "1,2", null, null)]
        [InlineData("PustySklep", "zamowienia.xml", 3, "1,2", "/potwierdz.php", "/blad.php")]
        [InlineData("FentaRia", "modules/subiekt2/sync/import/zamowienia.xml", 3, "1,2", null, null)]
        [InlineData("CstoreSklep", "modules/subiekt2/sync/import/zamowienia.xml", 2, "2", "/modules/subiekt2/sync/order_confirm.php", "/modules/subiekt2/sync/order_error.php")]
        public void ZamowieniaPobraneZapisanePotwierdzoneIBledyZgloszone(string nazwa, string plikNaFTP, int pobrane, string zapisane, string potwierdzenie, string blad)
        {
            using (var ftp = new SerwerFTP(PortFTP))
            {
                var provider = Przygotuj(nazwa, ftp);
                string profil = Konfiguracja.KatalogWybranegoProfilu;
                // The job run below must move this value from 1 to 2.
                Konfiguracja.OstatnieZaimportowaneZamowienie = 1;
                // The orders in the shop's reply.
                using (new SklepStandIn(ftp.Katalog))
                {
                    Konfiguracja.LinkDoPlikuZamowien = SklepStandIn.Adres + "zamowienia.xml";
                    Program.ProviderSklepowy.PobierzZamowienia();
                    Assert.Equal(pobrane, Zadania.CzytajZamowienia(profil + "zamowienia.xml").Count);
                }
                // A short reply: the orders file is taken from FTP, then the host's order job.
                using (var sklep = new SklepStandIn(ftp.Katalog, plikNaFTP))
                {
                    Konfiguracja.LinkDoPlikuZamowien = ftp.Adres + "zamowienia.xml";
                    // The run is expected to report false here, where order 3 carries S9 and the
                    // provider rejects it.
                    Assert.True(Program.UruchomZadania(new[] { "zamowienia" }) == false);
                    Assert.Equal(zapisane, string.Join(",", provider.Zamowienia.Select(z => z.Numer)));
                    Assert.Equal(2, Konfiguracja.OstatnieZaimportowaneZamowienie);
                    // Rows without a confirmation path end after the order checks.
                    if (potwierdzenie == null) return;
                    var potwierdzone = sklep.Wpisy(potwierdzenie);
                    // One confirmation call is expected for each order the provider saved.
                    Assert.Equal(provider.Zamowienia.Count, potwierdzone.Count);
                    // CstoreSklep confirms with the ID and the provider's document number. The
                    // other shops send the ID with an MD5 of the key followed by the ID, for
                    // example GenerujMD5("K3Y" + "1") for order 1.
                    Assert.Contains(nazwa == "CstoreSklep" ? "\"ID\": \"2\", \"nrdok\": \"FS 2/2026\"" : "\"ID\": \"1\", \"klucz\": \"" + Helpers.Instancja.GenerujMD5(SklepStandIn.Klucz + "1") + "\"", potwierdzone[0]);
                    // Exactly one error call is expected, and it is for order 3.
                    Assert.Contains("\"ID\": \"3\"", sklep.Wpisy(blad).Single());
                    Assert.Contains("Brak towaru S9", sklep.Wpisy(blad).Single());
                }
            }
        }

        /// <summary>
        /// Each row gives the shop and whether its tab rejects a malformed shop address.
        /// </summary>
        [Theory]
        [InlineData("KqsSklep", true)]
        [InlineData("PustySklep", false)]
        [InlineData("FentaRia", false)]
        [InlineData("CstoreSklep", true)]
        [InlineData("MagentoSklep", true)]
        public void UstawieniaZapisaneWczytaneITestowaneNaFTP(string nazwa, bool sprawdzaAdresSklepu)
        {
            string profil = Profil.Nowy(nazwa);
            // The tab title comes from the shop provider's name, not from the profile name.
            string tytul = Program.ProviderSklepowy.NazwaSklepu();
            using (var ftp = new SerwerFTP(PortFTP))
            {
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, tytul);
                    Pole(tab, nazwa + "_FTPSerwer").TextBox = ftp.Adres;
                    Pole(tab, nazwa + "_FTPLogin").TextBox = "U";
                    Pole(tab, nazwa + "_FTPHaslo").TextBox = "P";
                    Pole(tab, nazwa + "_AdresSklepu").TextBox = SklepStandIn.Adres;
                    Pole(tab, nazwa + "_Klucz").TextBox = SklepStandIn.Klucz;
                    okno.ZapiszUstawienia();
                }
                // Selecting the profile again reads back what ZapiszUstawienia wrote, so the
                // checks below test what was stored, not the values still in memory.
                Konfiguracja.WybierzProfil(profil);
                Assert.Equal(SklepStandIn.Klucz, Konfiguracja.PobierzKlucz());
                Assert.Equal("P", Konfiguracja.HasloFTP);
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, tytul);
                    Assert.Equal(ftp.Adres, Pole(tab, nazwa + "_FTPSerwer").TextBox);
                    var test = new Testowanie();
                    // Passing test.Log as the message shows the test log if the check fails; the
                    // FTP test must leave no files behind.
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);
                    Assert.Contains("FTP...OK", test.Log);
                    Assert.Empty(Directory.GetFiles(ftp.Katalog));

                    Pole(tab, nazwa + "_FTPSerwer").TextBox = "127.0.0.1:" + PortFTP + "/";
                    test = new Testowanie();
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    Assert.Contains("ftp://", test.Log);
                    if (!sprawdzaAdresSklepu) return;
                    // One address has the wrong scheme and one lacks the trailing slash; only
                    // shops flagged in the row are checked.
                    foreach (var zly in new[] { "https://127.0.0.1:18003/", "http://127.0.0.1:18003" })
                    {
                        Pole(tab, nazwa + "_AdresSklepu").TextBox = zly;
                        // A fresh Testowanie each time, so the log starts with this attempt's
                        // message.
                        Assert.False(((ITabTest)tab).TestujCechyIPola(test = new Testowanie()));
                        Assert.StartsWith("Adres sklepu", test.Log);
                    }
                }
            }
        }

        [Fact]
        public void PustyDodatekZOknaImportujeTowarySklepuDoProvidera()
        {
            using (var ftp = new SerwerFTP(PortFTP))
            {
                var provider = Przygotuj("PustySklep", ftp);
                // another provider listed first: the products go to the profile's one
                var inny = new ProviderSklepowTestowy();
                Program.Providerzy.Clear();
                Program.Providerzy["Enova"] = inny;
                Program.Providerzy["Subiekt"] = provider;
                using (var okno = new OknoGlowne())
                {
                    // The window is shown because PerformClick raises Click only on a button that
                    // is visible and enabled.
                    okno.Show();
                    var gora = okno.Controls.OfType<FlowLayoutPanel>().Single();
                    // The add-ons combo box is identified by the item it contains, not by its
                    // name.
                    var dodatki = gora.Controls.OfType<ComboBox>().Single(c => c.Items.Contains("Zmiana poziomu ceny"));
                    dodatki.SelectedItem = "Zmiana poziomu ceny";
                    gora.Controls.OfType<Button>().Single(b => b.Text == "Uruchom dodatek").PerformClick();
                    okno.Close();
                }
                // The products from the sample towary.xml must reach the profile's provider and
                // none may reach the other one.
                Assert.Equal(new[] { "S1", "S2/A" }, provider.Towary.Select(t => t.Symbol));
                Assert.Empty(inny.Towary);
            }
        }

        [Fact]
        public void MagentoPaczkiWKataloguSklepuNaFTPBezAdresuImportu()
        {
            using (var ftp = new SerwerFTP(PortFTP))
            {
                Przygotuj("MagentoSklep", ftp);
                // The directory is created on the FTP side as well, and both package jobs must
                // report success.
                Konfiguracja.KatalogNaSklepie = "import";
                Directory.CreateDirectory(Path.Combine(ftp.Katalog, "import"));
                Assert.True(Program.UruchomZadania(new[] { "duza", "mala" }));
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "import", "towary.xml")));
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "import", "towaryMaly.xml")));
            }
        }

        [Fact]
        public void CstoreListaZdjecZFTP()
        {
            using (var ftp = new SerwerFTP(PortFTP))
            {
                Przygotuj("CstoreSklep", ftp);
                // A file name with a space checks that names are listed whole.
                File.WriteAllBytes(Path.Combine(ftp.Katalog, "modules/subiekt2/sync/import/zdjecia/s1 duze.jpg"), new byte[] { 1 });
                Assert.Equal(new[] { "s1 duze.jpg" }, Program.ProviderSklepowy.PobierzListeZdjec());
                // The same list is written to zawartoscFTPpliki.txt in the profile; Trim removes
                // the trailing line break.
                Assert.Equal("s1 duze.jpg", File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "zawartoscFTPpliki.txt").Trim());
            }
        }

        [Fact]
        public void RalneLiaFeedPoPlikuNaTowarICennikNaFTPZUstawienZakladki()
        {
            // No Przygotuj here: the profile and its FTP settings come only from the "Cynevex" tab
            // below.
            string profil = Profil.Nowy("RalneLia");
            File.Copy(Profil.Dane("sklepy/towary.xml"), profil + "towary.xml");
            using (var ftp = new SerwerFTP(PortFTP))
            {
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, "Cynevex");
                    Pole(tab, "RalneLia_FTPSerwer").TextBox = ftp.Adres;
                    Pole(tab, "RalneLia_FTPLogin").TextBox = "U";
                    Pole(tab, "RalneLia_FTPHaslo").TextBox = "P";
                    Pole(tab, "RalneLia_PartnerID").TextBox = "P-77";
                    Pole(tab, "RalneLia_OkresGwarancji").TextBox = "36";
                    Pole(tab, "RalneLia_ZmniejszenieCeny").TextBox = "10";
                    okno.ZapiszUstawienia();
                }
                Konfiguracja.WybierzProfil(profil);
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, "Cynevex");
                    Assert.Equal("P-77", Pole(tab, "RalneLia_PartnerID").TextBox);
                    var test = new Testowanie();
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);
                }
                var sklep = Program.ProviderSklepowy;
                sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());

                // Each product gets its own XML file named after its symbol with "/" turned into
                // "_", as in S2/A becoming S2_A.xml, while externalID keeps the original symbol.
                var produkt = XDocument.Load(Path.Combine(ftp.Katalog, "S2_A.xml")).Root;
                Assert.Equal("P-77", produkt.Element("partnerID").Value);
                Assert.Equal("S2/A", produkt.Element("externalID").Value);
                Assert.Equal("36", produkt.Descendants("period").Single().Value);
                Assert.Equal("S1", XDocument.Load(Path.Combine(ftp.Katalog, "S1.xml")).Root.Element("externalID").Value);
                var cennik = XDocument.Load(Path.Combine(ftp.Katalog, "cennikagito.xml")).Root;
                // Prices are parsed and formatted to two decimals with the invariant culture, so
                // the comparison does not depend on how many decimals the file holds.
                Assert.Equal(new[] { "90.00", "9.00" }, cennik.Descendants("offer").Select(o => decimal.Parse(o.Element("price").Value, System.Globalization.CultureInfo.InvariantCulture).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)));
            }
        }
    }
}
