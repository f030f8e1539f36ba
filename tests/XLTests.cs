/*
 * Tests of the XL accounting provider, run against a profile whose database address is a local
 * port where nothing listens. Each test first calls ProfilXL, which builds a fresh profile, loads
 * the plug-ins and returns the registered XL provider. The tests then drive the provider and
 * XLLib, and check the outcome in the profile's files and log and in the cdn_api collections of
 * documents, customers, sessions and calls. Where a failure is expected, they compare those
 * collections before and after the call to show nothing was added. Order documents go through the
 * cdn_api calls, so they can be checked without SQL.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;
using XLProvider;
using Api = cdn_api.cdn_api;

namespace Tests
{
    /// <summary>
    /// XLProvider. SQL Server does not run here: the database is set to 127.0.0.1 port 1, where
    /// nothing listens, so everything that reads the database stops at the connection.
    /// </summary>
    public class XLTests
    {
        // Nothing listens on port 1; the short timeout keeps each failed connection under a second.
        private const string Serwer = "127.0.0.1,1;Connect Timeout=1";

        /// <summary>New profile with the CSV shop and the XL provider, plug-ins loaded as the host loads them.</summary>
        private static IProviderKsiegowy ProfilXL()
        {
            // Creates and selects a new temporary profile and loads the plug-ins from bin/, so
            // settings left by an earlier test do not leak in.
            Profil.Nowy("CSVSklep", "XL");
            var k = Konfiguracja.Instancja;
            k.SerwerBazyDanychSystemuKsiegowego = Serwer;
            k.NazwaPodmiotuSystemuKsiegowegoBazyDanych = "CDNXL_Firma";
            k.LoginDoBazyDanychSystemuKsiegowego = "sa";
            k.HasloDoBazyDanychSystemuKsiegowego = "x";
            k.UzytkownikSystemuKsiegowego = "ADMIN";
            k.FirmaID = 1;
            // The warehouse setting is an array; the settings test below shows the selected IDs
            // read back for SQL as '1','3'.
            k.SymbolNazwaMagazynuSystemuKsiegowego = new[] { "1" };
            k.SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia = "2";
            k.NazwaCenyDoEksportuNaSklep = "1";
            k.ObliczanieCenyWg = "Netto";
            k.SeriaDokumentu = "INT";
            // Runs only after every database setting above is in place.
            XLLib.ResetPolaczeniaZBaza();
            // The XL plug-in is registered under this key by ZaladujWtyczki; the lookup throws if
            // the plug-in was not loaded.
            return Program.Providerzy["XL"];
        }

        /// <summary>
        /// With no items given, the order has an empty Towary list, which the error test uses.
        /// </summary>
        private static ZamowienieGlobal Zamowienie(params Towar[] towary)
        {
            var z = new ZamowienieGlobal { Numer = "101", Uwagi = "Proszę dzwonić", Towary = towary.ToList() };
            z.Klient.NIP = "5260001246";
            z.Klient.ImieNazwisko = "Jan Kowalski";
            z.Klient.Adres.Email = "jan@example.com";
            return z;
        }

        [Fact]
        public void ZadaniaBezBazyKoncząSięNaPołączeniu()
        {
            var provider = ProfilXL();
            // Taken before the import so the test can show that a failed import added no documents
            // and no customers.
            int dokumenty = Api.Dokumenty.Count, kontrahenci = Api.Kontrahenci.Count;

            // UruchomZadania returns false, yet the log holds a failure line for both tasks, so
            // the failure of duza does not stop mala from running.
            Assert.False(Program.UruchomZadania(new[] { "duza", "mala" }));
            string log = File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "log.txt");
            Assert.Contains("Tworzenie dużej paczki (XL)", log);
            Assert.Contains("Zadanie duza nie powiodło się: Snix_Connect", log);
            Assert.Contains("Zadanie mala nie powiodło się: Snix_Connect", log);
            // A failed large package leaves no towary.xml in the profile.
            Assert.False(File.Exists(Konfiguracja.KatalogWybranegoProfilu + "towary.xml"));

            var zamowienie = Zamowienie(new Towar { Symbol = "A1", Ilosc = 1, WartoscNetto = 10 });
            // ImportZamowienia lets the SqlException through, and the order gets no document
            // number.
            Assert.Throws<System.Data.SqlClient.SqlException>(() => provider.ImportZamowienia(zamowienie));
            Assert.Null(zamowienie.NowyDokument);
            Assert.Equal(dokumenty, Api.Dokumenty.Count);
            Assert.Equal(kontrahenci, Api.Kontrahenci.Count);

            // These reads behave in different ways: GetNIP returns an empty string,
            // SymboleMagazynow returns an empty dictionary and counts one error in Log, NazwyCen
            // returns an empty dictionary, and only the configuration test throws.
            Assert.Equal("", provider.GetNIP());
            int bledy = Log.LiczbaBledow;
            Assert.Empty(provider.SymboleMagazynow());
            Assert.Equal(bledy + 1, Log.LiczbaBledow);
            Assert.Empty(provider.NazwyCen());
            Assert.Throws<System.Data.SqlClient.SqlException>(() => provider.TestujKonfiguracjeBazaDanych());
        }

        [Fact]
        public void ZamówienieOtwieraNagłówekIDodajePozycjeDoNiego()
        {
            ProfilXL();
            var zamowienie = Zamowienie(new Towar { Symbol = "A1", Ilosc = 2, WartoscNetto = 20.5m }, new Towar { Symbol = "B2", Ilosc = 1, WartoscNetto = 7 });

            // The key pairs the customer number 7 with the acronym KOWALSKI.
            XLLib.DodajZamowienie(zamowienie, new KeyValuePair<int?, string>(7, "KOWALSKI"));

            var dokument = Api.Dokumenty.Values.Last();
            var naglowek = dokument.Naglowek;
            Assert.Equal("Firma", Api.Sesje[dokument.Sesja].Baza);
            // FirmaID 1 becomes GIDFirma, and the order warehouse "2" becomes MagNumer 2. The
            // document series comes from SeriaDokumentu. The order's notes go into the header
            // description.
            Assert.Equal(new object[] { 6, 7, "KOWALSKI", 1, 2, "1", "INT" }, new object[] { naglowek.Typ, naglowek.KntNumer, naglowek.Akronim, naglowek.GIDFirma, naglowek.MagNumer, naglowek.FlagaNB, naglowek.ZamSeria });
            Assert.Contains("Proszę dzwonić", naglowek.Opis);
            // Each position is formatted as symbol, quantity and value, using the invariant
            // culture so that 20.5 prints with a dot under any locale.
            Assert.Equal(new[] { "A1:2:20.5", "B2:1:7" }, dokument.Pozycje.Select(p => p.Towar + ":" + p.Ilosc + ":" + p.Wartosc.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            Assert.True(dokument.Zamkniety);
            // The order number takes the form ZS-, then the header number, then the year mod 100
            // padded to two digits (so 7 becomes 07), then the series.
            Assert.Equal("ZS-" + naglowek.Numer + "/" + (DateTime.Now.Year % 100).ToString("00") + "/INT", zamowienie.NowyDokument);

            var drugie = Zamowienie(new Towar { Symbol = "A1", Ilosc = 1, WartoscNetto = 10 });
            XLLib.DodajZamowienie(drugie, new KeyValuePair<int?, string>(7, "KOWALSKI"));
            // A second order in the same profile gets the next header number.
            Assert.StartsWith("ZS-" + (naglowek.Numer + 1) + "/", drugie.NowyDokument);

            // A customer not found in the database is added, and its card closed.
            drugie.Klient.Adres.Email = "nowy@example.com";
            // DodajKlienta returns the key under which the added customer is stored in
            // Api.Kontrahenci.
            Assert.True(Api.Kontrahenci[XLLib.DodajKlienta(drugie.Klient)].Zamknieta);
        }

        [Fact]
        public void ZamówienieZBłędemNieKończyDokumentu()
        {
            ProfilXL();
            // An empty acronym fails before any API call, so the call count must stay the same.
            int wywolania = Api.Wywolania.Count;
            var blad = Assert.ThrowsAny<Exception>(() => XLLib.DodajZamowienie(Zamowienie(), new KeyValuePair<int?, string>(7, "")));
            Assert.Contains("nie znaleziono klienta", blad.Message);
            Assert.Equal(wywolania, Api.Wywolania.Count);

            // The second item has quantity 0. The first item is added, then the zero item fails,
            // which leaves the document open with one position and the order without a number.
            var zamowienie = Zamowienie(new Towar { Symbol = "A1", Ilosc = 1, WartoscNetto = 10 }, new Towar { Symbol = "ZERO", Ilosc = 0, WartoscNetto = 0 });
            blad = Assert.ThrowsAny<Exception>(() => XLLib.DodajZamowienie(zamowienie, new KeyValuePair<int?, string>(7, "KOWALSKI")));
            Assert.Contains("Niepoprawna ilość", blad.Message);
            Assert.Contains("Nie można dodać produktu do dokumentu: ZERO", blad.Message);
            var dokument = Api.Dokumenty.Values.Last();
            Assert.False(dokument.Zamkniety);
            Assert.Single(dokument.Pozycje);
            Assert.Null(zamowienie.NowyDokument);
        }

        /// <summary>
        /// Draws one red pixel, so images of different widths give different PNG bytes and can be
        /// told apart after the round trip.
        /// </summary>
        private static byte[] Png(int szerokosc)
        {
            using (var obraz = new Bitmap(szerokosc, 3))
            using (var strumien = new MemoryStream())
            {
                obraz.SetPixel(0, 0, Color.Red);
                obraz.Save(strumien, ImageFormat.Png);
                return strumien.ToArray();
            }
        }

        [Fact]
        public void ZdjęciaZBazyZapisująSięWProfilu()
        {
            ProfilXL();
            // The two images differ only in width, so each file can be matched to its source.
            byte[] skompresowane = Png(4), zwykle = Png(5);
            // Photo 7 is listed on the item but has no entry in the dictionary, so only files for
            // 5 and 6 are expected.
            var towar = new Towar { ID = 1, Symbol = "A1", IDZdjec = new List<int> { 5, 6, 7 } };
            var zdjecia = new Dictionary<int, ListaZdjec>
            {
                { 5, new ListaZdjec { ZdjecieID = 5, KompresjaZLib = true, DaneBinarne = Ionic.Zlib.ZlibStream.CompressBuffer(skompresowane) } },
                { 6, new ListaZdjec { ZdjecieID = 6, KompresjaZLib = false, DaneBinarne = zwykle } },
            };

            // Photo 5 is zlib-compressed in the database and must be written out decompressed;
            // photo 6 is written unchanged.
            var pliki = ZdjeciaHelper.PrzeniesZdjeciaDoWrzucenia(towar, zdjecia);

            string katalog = Path.Combine(Konfiguracja.KatalogWybranegoProfilu, "xl_zdjecia");
            Assert.Equal(new[] { Path.Combine(katalog, "5.png"), Path.Combine(katalog, "6.png") }, pliki);
            Assert.Equal(skompresowane, File.ReadAllBytes(pliki[0]));
            Assert.Equal(zwykle, File.ReadAllBytes(pliki[1]));
            // Written photos are removed from the dictionary. The second call therefore has no
            // data to work from and must find the files in the profile.
            Assert.Empty(zdjecia);
            // A second export finds the files already in the profile.
            Assert.Equal(pliki, ZdjeciaHelper.PrzeniesZdjeciaDoWrzucenia(towar, zdjecia));
        }

        [Fact]
        public void DataHelperCzytaKolumnyZNULL()
        {
            // Columns as the export query gives them: smallint group, float weight, decimal price, and NULLs from left joins.
            var tabela = new System.Data.DataTable();
            // A smallint column read by dbi must still compare equal to the int 12.
            tabela.Columns.Add("Kategoria", typeof(short));
            // dbd turns the double 1.25 into the decimal 1.25m.
            tabela.Columns.Add("Twr_WagaBrutto", typeof(double));
            tabela.Columns.Add("TwC_Wartosc", typeof(decimal));
            tabela.Columns.Add("opis", typeof(string));
            tabela.Rows.Add((short)12, 1.25, 19.99m, "Opis");
            // An all-NULL row checks the defaults: 0 for dbi, 0m for dbd and "" for dbs.
            tabela.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            var r = tabela.CreateDataReader();

            Assert.True(r.Read());
            Assert.Equal(new object[] { 12, 1.25m, 19.99m, "Opis" }, new object[] { DataHelper.dbi("Kategoria", r), DataHelper.dbd("Twr_WagaBrutto", r), DataHelper.dbd("TwC_Wartosc", r), DataHelper.dbs("opis", r) });
            Assert.True(r.Read());
            Assert.Equal(new object[] { 0, 0m, 0m, "" }, new object[] { DataHelper.dbi("Kategoria", r), DataHelper.dbd("Twr_WagaBrutto", r), DataHelper.dbd("TwC_Wartosc", r), DataHelper.dbs("opis", r) });
        }

        /// <summary>
        /// The search covers nested controls; Single throws if the name is missing or appears
        /// twice.
        /// </summary>
        private static T Kontrolka<T>(Control zakladka, string nazwa) where T : Control
        {
            return (T)zakladka.Controls.Find(nazwa, true).Single();
        }

        [Fact]
        public void ZakładkaZapisujeUstawieniaIZgłaszaNiedostępnąBazę()
        {
            var provider = ProfilXL();
            var zakladka = provider.PobierzTabyKonfiguracja().Single();
            ((ITabTest)zakladka).NazwaProvidera("XL");
            Kontrolka<CustomTextBox>(zakladka, "XL_BazaSerwer").TextBox = Serwer;
            Kontrolka<CustomTextBox>(zakladka, "XL_NazwaPodmiotu").TextBox = "CDNXL_Inna";
            Kontrolka<CustomTextBox>(zakladka, "XL_BazaHaslo").TextBox = "tajne";
            Kontrolka<CustomTextBox>(zakladka, "XL_Seria").TextBox = "SKL";
            // The company ID is chosen as the text "3" and read back from the saved settings as
            // the int 3.
            Kontrolka<CustomComboBox>(zakladka, "XL_FirmaID").SelectedItem = "3";
            // Lists hold the ERP's entries (code, ID); the queries need the IDs.
            var magazyny = Kontrolka<CustomCheckBoxComboBox>(zakladka, "XL_NazwaMagazynu");
            magazyny.AddItem(new WpisUstawienia("MAG1", 1));
            magazyny.AddItem(new WpisUstawienia("MAG3", 3));
            // The selection uses the codes, but the saved value must be the IDs, which become
            // '1','3' for SQL.
            magazyny.SelectedItems = "MAG1;MAG3";
            // The controls write into Konfiguracja first, then Zapisz writes the settings to disk;
            // done the other way round, the file would miss the tab's values.
            UstawieniaKontrolek.Zapisz(zakladka);
            Konfiguracja.Instancja.Zapisz();

            // Selecting the same folder again reloads the settings from disk, so the asserts below
            // check what was saved to the file.
            Konfiguracja.WybierzProfil(Konfiguracja.KatalogWybranegoProfilu);
            var k = Konfiguracja.Instancja;
            Assert.Equal(new object[] { Serwer, "CDNXL_Inna", "tajne", "SKL", 3 }, new object[] { k.SerwerBazyDanychSystemuKsiegowego, k.NazwaPodmiotuSystemuKsiegowegoBazyDanych, k.HasloDoBazyDanychSystemuKsiegowego, k.SeriaDokumentu, k.FirmaID });
            Assert.Equal("'1','3'", k.SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL);
            // The password is read back correctly, but it must not appear as plain text in the
            // settings file.
            Assert.DoesNotContain("tajne", File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + UstawieniaProfilu.NazwaPlikuUstawien));

            var wczytana = provider.PobierzTabyKonfiguracja().Single();
            ((ITabTest)wczytana).NazwaProvidera("XL");
            // Fills a new tab from the saved settings, proving the values survive both ways.
            UstawieniaKontrolek.Wczytaj(wczytana);
            Assert.Equal("CDNXL_Inna", Kontrolka<CustomTextBox>(wczytana, "XL_NazwaPodmiotu").TextBox);
            var test = new Testowanie();
            // With the database unreachable, the tab's check returns false and writes the
            // connection message to the Testowanie log.
            Assert.False(((ITabTest)wczytana).TestujCechyIPola(test));
            Assert.Contains("Podano błędne dane dla połączenia z bazą danych", test.Log);
        }
    }
}
