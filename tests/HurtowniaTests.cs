// Tests of HurtowniaProvider (the wholesaler provider) against the wholesaler stand-in stubs/Hurtownia.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Evrotec;
using HurtowniaProvider;
using HurtowniaProvider.Model;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;
using Kategorie = HurtowniaProvider.Model.Kategorie;
using Konfiguracja = SynchronizatorECommerce2Ksiegowy.Konfiguracja;

namespace Tests
{
    public class HurtowniaTests : IDisposable
    {
        /// <summary>
        /// The port must match the 18007 that Hurtownia passes to the server. Expected photo
        /// addresses are built as Adres + "zdjecia/...", so the trailing '/' matters in them.
        /// </summary>
        private const string Adres = "http://127.0.0.1:18007/";
        private static readonly string Dane = Profil.Dane("hurtownia");

        /// <summary>Rules as the settings tab saves them: every category of the feed, two with a rule.</summary>
        private const string RegulyKategorii = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<kategorie>
  <kategoria opcje="""" cena=""0"" zaokraglanie=""False"" poziomCeny=""sugerowanej"" kategoriaNaSklepie=""Elektronarzędzia"">
    <nazwa><![CDATA[Narzędzia]]></nazwa>
    <podkategoria1 opcje=""złotych"" cena=""5"" zaokraglanie=""False"" poziomCeny=""sugerowanej"" kategoriaNaSklepie=""Elektronarzędzia / Wiertarki""><nazwa><![CDATA[Wiertarki]]></nazwa></podkategoria1>
    <podkategoria1 opcje=""procent"" cena=""-10"" zaokraglanie=""True"" poziomCeny=""mojej"" kategoriaNaSklepie=""""><nazwa><![CDATA[Szlifierki]]></nazwa></podkategoria1>
  </kategoria>
</kategorie>";

        /// <summary>
        /// Every server that Hurtownia starts is recorded here so that Dispose can stop it.
        /// Starting a second one in the same test would ask for port 18007 again.
        /// </summary>
        private readonly List<SerwerZastepczy> serwery = new List<SerwerZastepczy>();
        private readonly IProviderKsiegowy provider;
        /// <summary>
        /// File names are appended by plain concatenation, so this path has to end with a directory
        /// separator.
        /// </summary>
        private readonly string profil;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this setup runs again before
        /// every test and Dispose runs after it. Static settings such as Konfiguracja and
        /// Program.ProviderSklepowy carry over only when a test does not set them again.
        /// </summary>
        public HurtowniaTests()
        {
            // the plug-ins loaded as the host loads them, with the CSV shop and the wholesaler chosen
            profil = Profil.Nowy("CSVSklep", "Hurtownia");
            provider = Program.Providerzy["Hurtownia"];
            // The wholesaler is configured through the accounting-system server and login
            // settings. "klient" must equal the --login given to the server;
            // ZakladkaUstawien_TestPolaczenia shows that another login fails.
            Konfiguracja.SerwerBazyDanychSystemuKsiegowego = Adres;
            Konfiguracja.LoginDoBazyDanychSystemuKsiegowego = "klient";
            // RegulyCen_SposobyLiczeniaPoziomyIRegulaSymbolu sets this back to false before it
            // computes any price.
            Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach = true;
            // Every test starts with these category rules in the profile. Tests that need other
            // rules overwrite the file after the constructor has run.
            File.WriteAllText(profil + "hurtownia_kategorie.xml", RegulyKategorii);
        }

        /// <summary>
        /// Only the servers started through Hurtownia are stopped here; each FTP server is released
        /// by its own using block.
        /// </summary>
        public void Dispose()
        {
            foreach (var s in serwery)
                s.Dispose();
        }

        private static string Katalog(string nazwa)
        {
            return Path.Combine(Dane, nazwa);
        }

        /// <summary>Starts the wholesaler stand-in; katalog holds its static files (photos, program-format packages).</summary>
        private void Hurtownia(string katalog = "katalog")
        {
            string b2b = Katalog("b2b");
            // The arguments form one command line: the quoted script path, the port and the
            // accepted login, then each b2b feed file. After them come the Rodium XML with its
            // login u and password p, which Rodium_PelnaIMalaPaczka uses, and the folder of static
            // files. Each path is quoted so that spaces in it survive.
            serwery.Add(new SerwerZastepczy(18007, string.Join(" ",
                "\"" + Profil.WRepozytorium(Path.Combine("stubs", "Hurtownia", "hurtownia_server.py")) + "\" --port 18007 --login klient",
                "--produkty \"" + Path.Combine(b2b, "produkty.xml") + "\" --ceny \"" + Path.Combine(b2b, "ceny.xml") + "\"",
                "--stany \"" + Path.Combine(b2b, "stany.xml") + "\" --ceny-klienta \"" + Path.Combine(b2b, "ceny_klienta.xml") + "\"",
                "--ceny-detaliczne \"" + Path.Combine(b2b, "ceny_detaliczne.xml") + "\"",
                "--rodium \"" + Path.Combine(Katalog("rodium"), "xml_interface.xml") + "\" --rodium-login u --rodium-haslo p",
                "--katalog \"" + Katalog(katalog) + "\"")));
        }

        /// <summary>
        /// Reads a non-public instance field of the object's own runtime type. An unknown name
        /// makes GetField return null, and the call then fails with a NullReferenceException
        /// instead of a clear message.
        /// </summary>
        private static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);
        }

        private static void Wywolaj(object obiekt, string metoda, EventArgs args = null)
        {
            // Calls a private event handler the way a click would, with a null sender. Exceptions
            // thrown inside the handler come out wrapped in a TargetInvocationException.
            obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obiekt, new object[] { null, args ?? EventArgs.Empty });
        }

        /// <summary>A shop that offers its categories ("A/B" paths), as the shops with a category list do.</summary>
        private class SklepZKategoriami : SynchronizatorECommerce2Ksiegowy.Interfejsy.SklepVirtual
        {
            public override bool ObsługujePobieranieKategorii() { return true; }
            /// <summary>
            /// " Dom / Lampy" has a leading space and spaces around '/'. The assertions in
            /// ZakladkaUstawien_KategorieZeSklepuDoDrzewaIListyWyboru expect it as "Dom / Lampy"
            /// and as "Lampy" under "Dom", so both spellings have to end up as the same path.
            /// </summary>
            public override Dictionary<string, int> PobierzListeKateogrii() { return new Dictionary<string, int> { { "Dom/Meble", 1 }, { " Dom / Lampy", 2 }, { "Ogród", 3 } }; }
        }

        private TabKonfiguracja1 Zakladka()
        {
            // Single() throws unless the provider offers exactly one configuration tab.
            var tab = (TabKonfiguracja1)provider.PobierzTabyKonfiguracja().Single();
            tab.NazwaProvidera(provider.Nazwa());
            tab.PrzeładujFormatke();
            // The address and login are typed into the tab's controls only after PrzeładujFormatke
            // has run. The controls carry the provider-name prefix "Hurtownia_".
            Pole<CustomTextBox>(tab, "Hurtownia_BazaSerwer").TextBox = Adres;
            Pole<CustomTextBox>(tab, "Hurtownia_BazaLogin").TextBox = "klient";
            return tab;
        }

        [Fact]
        public void DuzaPaczka_OfertaB2BZRegulamiTrafiaDoSklepuCSV()
        {
            Hurtownia();
            // EF-300 has no client price: its rule on the client price level starts from the wholesale price
            File.WriteAllText(profil + "hurtownia_ceny.csv", "ef-300;0;10;mojej;procent;False\n");
            using (var ftp = new SerwerFTP(2107))
            {
                ftp.UstawWKonfiguracji();
                // The shop address points at the wholesaler server, as in the other settings.
                Konfiguracja.AdresSklepu = Adres;

                Zadania.DuzaPaczka();

                // The CSV shop's file holds the quoted symbol, stock 5, then gross and net prices
                // with two decimals and a point.
                Assert.Contains("\"AB-100\";5;128.00;105.00", File.ReadAllText(Path.Combine(ftp.Katalog, "towary.csv")));
            }

            // The exported package is read back keyed by symbol; ToDictionary would throw on a
            // repeated symbol.
            var towary = Helpers.ListaTowarowXML().ToDictionary(t => t.Symbol);
            // category rule in złotych, the shop's category, photo downloaded into the profile
            Assert.Equal(128m, towary["AB-100"].CenaBrutto);
            Assert.Equal(105m, towary["AB-100"].CenaNetto);
            // The first group is the shop category from the Wiertarki rule. "Promocje" has no
            // rule, so it stays by name, after a ';'.
            Assert.Equal("Elektronarzędzia / Wiertarki;Promocje", towary["AB-100"].NazwaGrupy);
            Assert.Equal(new[] { "ab100.png" }, towary["AB-100"].Zdjęcia);
            // The photo is stored once, somewhere below the profile folder.
            Assert.Single(Directory.GetFiles(profil, "ab100.png", SearchOption.AllDirectories));
            // a "\" path maps too; -10 % of the client price, rounded to whole złoty
            Assert.Equal(199m, towary["CD-200"].CenaBrutto);
            // The Szlifierki rule has an empty kategoriaNaSklepie, so the group keeps the feed's
            // own path, written with " / ".
            Assert.Equal("Narzędzia / Szlifierki", towary["CD-200"].NazwaGrupy);
            // producer taken from the custom field
            Assert.Equal("Noname", towary["EF-300"].ProducentNazwa);
            Assert.Equal(13.53m, towary["EF-300"].CenaBrutto);
        }

        [Fact]
        public void DuzaPaczka_ZdjeciaNaFTPSklepuKtoryIchSamNieImportuje()
        {
            Hurtownia();
            // Both the saved shop name and the live shop plug-in are switched, so that the export
            // sees PustySklep either way.
            Konfiguracja.Instancja.Sklep = "PustySklep";
            Program.ProviderSklepowy = Program.Sklepy["PustySklep"];
            using (var ftp = new SerwerFTP(2107))
            {
                ftp.UstawWKonfiguracji();
                // The zdjecia folder is created in the FTP root before the export; the last
                // assertion looks for the photo there.
                Directory.CreateDirectory(Path.Combine(ftp.Katalog, "zdjecia"));
                var towary = new DictionaryExt<int, Towar>();

                provider.SaveFullXML(ref towary);

                // Key 101 is AB-100, the same product whose price is 128 in
                // MalaPaczka_StanyICenyZRegul.
                Assert.Equal(new[] { "ab100.png" }, towary[101].Zdjęcia);
                Assert.True(File.Exists(Path.Combine(ftp.Katalog, "zdjecia", "ab100.png")));
            }
        }

        [Fact]
        public void MalaPaczka_StanyICenyZRegul()
        {
            Hurtownia();
            // the address as typed, without a trailing '/'
            Konfiguracja.SerwerBazyDanychSystemuKsiegowego = Adres.TrimEnd('/');
            var towary = new DictionaryExt<int, Towar>();

            provider.SaveMiniXML(ref towary);

            // The small package gives AB-100 the same price of 128 as the full one, so the
            // category rules apply here too.
            Assert.Equal(5m, towary[101].StanDostepnyTowaru);
            Assert.Equal(128m, towary[101].CenaBrutto);
            Assert.Equal(199m, towary[102].CenaBrutto);
            // Key -1 is also part of the full package, as
            // PowiazanyProvider_PaczkaInnegoProviderAProgramu shows.
            Assert.Equal(12m, towary[-1].StanDostepnyTowaru);
            Assert.True(File.Exists(profil + "towaryMaly.xml"));
        }

        [Fact]
        public void DuzaPaczka_PomijaTowaryWedlugUstawienIRegulaSymbolu()
        {
            Hurtownia();
            // A fixed (sztywna) price of 150 on the suggested level for AB-100, written in lower
            // case.
            File.WriteAllText(profil + "hurtownia_ceny.csv", "ab-100;0;150;sugerowanej;sztywna;False\n");
            // Each call exports into a new dictionary, so the three results do not mix.
            Func<DictionaryExt<int, Towar>> eksport = () =>
            {
                var d = new DictionaryExt<int, Towar>();
                provider.SaveFullXML(ref d);
                return d;
            };

            Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie = true;
            var bezKategorii = eksport();
            Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie = false;
            // The settings accumulate: the filter run below still skips products without photos.
            Konfiguracja.NieWysylajTowarowBezZdjec = true;
            var bezZdjec = eksport();
            Konfiguracja.Filtry = "kolor:niebieski";
            var filtr = eksport();

            Assert.Equal(new[] { 101 }, bezKategorii.Keys);
            Assert.Equal("Elektronarzędzia / Wiertarki", bezKategorii[101].NazwaGrupy);
            // the per-symbol fixed price wins over the category rule: gross as set, VAT taken off the net
            Assert.Equal(150m, bezKategorii[101].CenaBrutto);
            // 121.95 is 150 / 1.23 rounded to two places.
            Assert.Equal(121.95m, bezKategorii[101].CenaNetto);
            // Key -1, which the unfiltered export contains, is left out once products without
            // photos are skipped.
            Assert.Equal(new[] { 101, 102 }, bezZdjec.Keys.OrderBy(k => k));
            // Only 102 passes both the colour filter and the photo setting.
            Assert.Equal(new[] { 102 }, filtr.Keys);
        }

        [Fact]
        public void PowiazanyProvider_PaczkaInnegoProviderAProgramu()
        {
            Hurtownia();
            // A second provider instance reads its settings under its own name as the prefix,
            // "Hurtownia2_".
            var inny = new HurtowniaProvider.Provider();
            inny.Nazwa("Hurtownia2");
            Program.Providerzy[inny.Nazwa()] = inny;
            Konfiguracja.Instancja.ZapiszUstawienie("Hurtownia2_BazaSerwer", Adres);
            Konfiguracja.Instancja.ZapiszUstawienie("Hurtownia2_BazaLogin", "klient");
            // The server setting holds a provider's name instead of an address, so the export has
            // to go through Hurtownia2.
            Konfiguracja.SerwerBazyDanychSystemuKsiegowego = "Hurtownia2";
            var towary = new DictionaryExt<int, Towar>();

            provider.SaveFullXML(ref towary);

            // The whole package, all three keys, comes through the other provider.
            Assert.Equal(new[] { -1, 101, 102 }, towary.Keys.OrderBy(k => k));
            Assert.Equal(128m, towary[101].CenaBrutto);
            // Products and the Prowajder setting still name this provider, not Hurtownia2.
            Assert.Equal("Hurtownia", towary[101].Provider);
            Assert.Equal("Hurtownia", Konfiguracja.Prowajder);
        }

        [Fact]
        public void PaczkaWFormacieProgramu_ZAdresuHurtowni()
        {
            // "sync" is the static folder that holds the package in the program's own format.
            Hurtownia("sync");
            // S-2 is in two categories, each adding 5 zł to the feed's price
            File.WriteAllText(profil + "hurtownia_kategorie.xml", @"<kategorie><kategoria opcje="""" cena=""0"" zaokraglanie=""False"" poziomCeny=""sugerowanej"" kategoriaNaSklepie=""""><nazwa>Dom</nazwa>
<podkategoria1 opcje=""złotych"" cena=""5"" zaokraglanie=""False"" poziomCeny=""sugerowanej"" kategoriaNaSklepie=""""><nazwa>Meble</nazwa></podkategoria1></kategoria>
<kategoria opcje=""złotych"" cena=""5"" zaokraglanie=""False"" poziomCeny=""sugerowanej"" kategoriaNaSklepie=""""><nazwa>Biuro</nazwa></kategoria></kategorie>");
            var duza = new DictionaryExt<int, Towar>();
            var mala = new DictionaryExt<int, Towar>();

            provider.SaveFullXML(ref duza);
            provider.SaveMiniXML(ref mala);

            Assert.Equal("Dom / Lampy", duza[201].NazwaGrupy);
            Assert.Equal(new[] { "sync1.png" }, duza[201].Zdjęcia);
            // The photo's download address is the wholesaler address followed by zdjecia/ and the
            // file name.
            Assert.Equal(Adres + "zdjecia/sync1.png", duza[201].HttpZdjęcia["sync1.png"]);
            // The small package is read from the same folder, with stock 3 for 201.
            Assert.Equal(3m, mala[201].StanDostepnyTowaru);
            Assert.Equal(128m, duza[202].CenaBrutto);
        }

        [Fact]
        public void Rodium_PelnaIMalaPaczka()
        {
            Hurtownia();
            // The Rodium feed is reached under /rodium/ on the same server. The login and password
            // must match the --rodium-login and --rodium-haslo arguments.
            Konfiguracja.SerwerBazyDanychSystemuKsiegowego = Adres + "rodium/";
            Konfiguracja.LoginDoBazyDanychSystemuKsiegowego = "u";
            Konfiguracja.HasloDoBazyDanychSystemuKsiegowego = "p";
            var duza = new DictionaryExt<int, Towar>();
            var mala = new DictionaryExt<int, Towar>();

            provider.SaveFullXML(ref duza);
            provider.SaveMiniXML(ref mala);

            Assert.Equal("Pierścionek złoty", duza[1].NazwaTowaru);
            // With VAT 22, 122 gross corresponds to 100 net.
            Assert.Equal(122m, duza[1].CenaBrutto);
            Assert.Equal(22m, duza[1].StawkaVAT);
            Assert.Equal("Biżuteria / Pierścionki", duza[1].NazwaGrupy);
            Assert.Equal(new[] { "pierscionek.png" }, duza[1].Zdjęcia);
            Assert.Equal(50m, mala[2].CenaNetto);
            // 61 is the net price of 50 times 1.22.
            Assert.Equal(61m, mala[2].CenaBrutto);
            Assert.Equal("Hurtownia", mala[2].Provider);
        }

        [Fact]
        public void ZakladkaUstawien_PobieraOferteEdytujeZapisujeIWczytujeReguly()
        {
            Hurtownia();
            var tab = Zakladka();

            // Fetching the offer fills the category and producer trees and saves the offer to
            // hurtownia.xml.
            Wywolaj(tab, "przyciskPobierzOferte_Click");

            var narzedzia = Pole<TreeListView>(tab, "treeListView").Roots.Cast<Kategorie>().Single(k => k.Nazwa == "Narzędzia");
            // The children are sorted first, because the assertion should not depend on the order
            // of the feed.
            Assert.Equal(new[] { "Szlifierki", "Wiertarki" }, narzedzia.Dzieci.Select(k => k.Nazwa).OrderBy(n => n));
            Assert.Contains("Makita", Pole<TreeListView>(tab, "treeProducenci").Roots.Cast<Producenci>().Select(p => p.Nazwa));
            Assert.True(File.Exists(profil + "hurtownia.xml"));

            // The price dialog is filled and confirmed as a user would do it. Its NowaCena is then
            // put on the category, which is what the tab itself does with the result.
            var okno = new ZmianaCeny(narzedzia);
            Pole<TextBox>(okno, "textBoxKwota").Text = "10";
            Pole<ComboBox>(okno, "comboBoxRodzaj").SelectedItem = "procent";
            Wywolaj(okno, "button1_Click");
            narzedzia.PrzeliczanieCen = okno.NowaCena;
            Pole<TreeListView>(tab, "treeListCenyIndywidualne").AddObject(new TowaryRabaty("AB-100"));
            // Saving writes the category and producer rules, the per-symbol prices and the shop
            // categories to profile files.
            tab.ZapiszDodatkoweUstawienia();

            // A new tab instance has none of the edits in memory, so what is found after
            // WczytajDodatkoweUstawienia came from the files.
            var wczytana = Zakladka();
            wczytana.WczytajDodatkoweUstawienia();
            var regula = Pole<TreeListView>(wczytana, "treeListView").Roots.Cast<Kategorie>().Single(k => k.Nazwa == "Narzędzia").PrzeliczanieCen;
            Assert.Equal("procent", regula.RodzajZmiany);
            Assert.Equal(10m, regula.Oile);
            Assert.Equal(new[] { "AB-100" }, Pole<TreeListView>(wczytana, "treeListCenyIndywidualne").Roots.Cast<TowaryRabaty>().Select(t => t.Symbol));
            Assert.Contains("Makita", File.ReadAllText(profil + "hurtownia_producenci.xml"));
            Assert.True(File.Exists(profil + "sklep_kategorie.xml"));
        }

        [Fact]
        public void ZakladkaUstawien_KategorieZeSklepuDoDrzewaIListyWyboru()
        {
            // No wholesaler server is started here; the categories come only from this shop.
            Program.ProviderSklepowy = new SklepZKategoriami();
            var tab = Zakladka();

            // The link handler receives event arguments with a null link.
            Wywolaj(tab, "linkLabel6_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
            tab.ZapiszDodatkoweUstawienia();
            // Changing the tab page rebuilds the static list of shop categories. That list is
            // shared, so a later test sees it too.
            Wywolaj(tab, "tabControl1_SelectedIndexChanged");

            var dom = Pole<TreeListView>(tab, "treeKategorieSklep").Roots.Cast<Kategorie>().Single(k => k.Nazwa == "Dom");
            Assert.Equal(new[] { "Meble", "Lampy" }, dom.Dzieci.Select(k => k.Nazwa));
            // The list starts with an empty entry. The parent "Dom" appears on its own, before its
            // children, although the shop sent only "Dom/Meble" and " Dom / Lampy".
            Assert.Equal(new[] { "", "Dom", "Dom / Meble", "Dom / Lampy", "Ogród" }, TabKonfiguracja1.ListaKategoriiNaSklepie);
            Assert.Contains("<![CDATA[Lampy]]>", File.ReadAllText(profil + "sklep_kategorie.xml"));
        }

        [Fact]
        public void ZakladkaUstawien_TestPolaczenia()
        {
            Hurtownia();
            var tab = Zakladka();
            // Each run gets a new Testowanie, so each log holds only that attempt.
            Assert.True(tab.TestujCechyIPola(new Testowanie()));

            Pole<CustomTextBox>(tab, "Hurtownia_BazaSerwer").TextBox = Adres + "brak/";
            var zlyAdres = new Testowanie();
            // A wrong address throws, and the log is checked after the exception.
            Assert.ThrowsAny<Exception>(() => tab.TestujCechyIPola(zlyAdres));
            Assert.Contains("Nie znaleziono hurtowni pod podanym adresem", zlyAdres.Log);

            Pole<CustomTextBox>(tab, "Hurtownia_BazaSerwer").TextBox = Adres;
            // The address is restored first, so that only the login differs in this attempt.
            Pole<CustomTextBox>(tab, "Hurtownia_BazaLogin").TextBox = "obcy";
            var zlyLogin = new Testowanie();
            Assert.ThrowsAny<Exception>(() => tab.TestujCechyIPola(zlyLogin));
            Assert.Contains("login jest błędny", zlyLogin.Log);
        }

        [Fact]
        public void RegulyCen_SposobyLiczeniaPoziomyIRegulaSymbolu()
        {
            File.WriteAllText(profil + "hurtownia_kategorie.xml", "<kategorie><kategoria opcje=\"procent\" cena=\"10\" zaokraglanie=\"False\" kategoriaNaSklepie=\"\"><nazwa>A</nazwa></kategoria></kategorie>");
            File.WriteAllText(profil + "hurtownia_producenci.xml", "<producenci>"
                + "<producent opcje=\"złotych\" cena=\"5\" nieEksportuj=\"False\" zaokraglanie=\"False\"><nazwa>P</nazwa></producent>"
                + "<producent opcje=\"sztywna\" cena=\"50\" nieEksportuj=\"False\" zaokraglanie=\"False\"><nazwa>S</nazwa></producent>"
                + "<producent opcje=\"procent\" cena=\"10\" nieEksportuj=\"False\" zaokraglanie=\"False\"><nazwa>R</nazwa></producent></producenci>");
            File.WriteAllText(profil + "hurtownia_ceny.csv", "X-1;0;123;sugerowanej;sztywna;False\nX-2;0;10;sugerowanej;procent;False\n");
            // The rules are loaded into KategorieModel's static state straight from the files
            // written above, without any server.
            KategorieModel.OdczytajKategorie("hurtownia");
            KategorieModel.OdczytajProducentów("hurtownia");
            KategorieModel.OdczytajCeny("hurtownia");
            // The symbol rules are loaded twice; the assertions below must still hold after the
            // repeated load.
            KategorieModel.OdczytajCeny("hurtownia");
            Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach = false;
            Func<int, string, string, decimal> cena = (sposob, kategoria, producent) =>
            {
                Konfiguracja.SposóbLiczeniaCen = sposob;
                return KategorieModel.ObliczNowąCenę(kategoria, producent, 100, 90, 150, "sugerowanej");
            };

            // In mode 0, category A (+10 %) gives 110 and outranks producer P (+5 zł, 105).
            // Without a category rule, P's 105 is used.
            Assert.Equal(110m, cena(0, "A", "P"));
            Assert.Equal(105m, cena(0, "brak", "P"));
            // In mode 1 the producer rule is used: P gives 105, and S's fixed price gives 50.
            Assert.Equal(105m, cena(1, "A", "P"));
            Assert.Equal(50m, cena(1, "A", "S"));
            // Given 110 from A and 105 from P, mode 2 returns 105, while mode 3 below returns 110.
            Assert.Equal(105m, cena(2, "A", "P"));
            // modes 2 and 3: equal results give that price; with one rule missing, the other one's price
            Assert.Equal(110m, cena(2, "A", "R"));
            Assert.Equal(105m, cena(2, "brak", "P"));
            Assert.Equal(110m, cena(3, "A", "P"));
            Assert.Equal(110m, cena(3, "A", "brak"));
            Konfiguracja.SposóbLiczeniaCen = 0;
            // The same +10 % taken on the client price is 90 × 1.1 = 99, and on the retail price
            // 150 × 1.1 = 165.
            Assert.Equal(99m, KategorieModel.ObliczNowąCenę("A", "", 100, 90, 150, "mojej"));
            Assert.Equal(165m, KategorieModel.ObliczNowąCenę("A", "", 100, 90, 150, "detalicznej"));
            // With a seventh argument of 100, the result is 100 instead of 132 (120 plus 10 %).
            Assert.Equal(100m, KategorieModel.ObliczNowąCenę("A", "", 120, 0, 0, "sugerowanej", 100));
            // X-1 is found under "x-1", so the symbol lookup ignores case. Its fixed 123 replaces
            // the price of 200.
            Assert.Equal(123m, KategorieModel.ObliczNowąCenę(200, 0, 0, "sugerowanej", 0, "x-1"));
            // With 23 passed, the fixed 123 comes back as 100, which is 123 / 1.23.
            Assert.Equal(100m, KategorieModel.ObliczNowąCenę(160, 0, 0, "sugerowanej", 0, "x-1", 23));
            // The percentage rule for X-2 gives 110 from 100, whether or not 23 is passed.
            Assert.Equal(110m, KategorieModel.ObliczNowąCenę(100, 0, 0, "sugerowanej", 0, "x-2", 23));
        }
    }
}
