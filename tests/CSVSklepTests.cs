/*
 * Tests of the CSV shop. The first drives the main window's CSV tab through its named controls,
 * saves the settings, reloads the profile and reopens the window to read them back, then runs the
 * tab's self-test against a local FTP server: once with the saved address and once with an empty
 * one. The second writes both product XML packages into a fresh profile and checks the lines of
 * towary.csv, first in the default column layout and then in the old one.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

namespace Tests
{
    public class CSVSklepTests
    {
        /// <summary>
        /// Expects exactly one SplitContainer on the window, one TabControl in its Panel1 and one
        /// page with the title. Single throws if the layout differs. It returns the page's first
        /// control, which the tests cast to ITabTest.
        /// </summary>
        private static Control Zakladka(OknoGlowne okno, string tytul)
        {
            var zakladki = okno.Controls.OfType<SplitContainer>().Single().Panel1.Controls.OfType<TabControl>().Single();
            return zakladki.TabPages.Cast<TabPage>().Single(t => t.Text == tytul).Controls[0];
        }

        /// <summary>
        /// Find with true searches nested controls too. Single fails the test if the name is
        /// missing or used twice.
        /// </summary>
        private static T Pole<T>(Control tab, string nazwa) where T : Control
        {
            return (T)tab.Controls.Find(nazwa, true).Single();
        }

        [Fact]
        public void UstawieniaZapisaneWczytaneITestowaneNaFTP()
        {
            string profil = Profil.Nowy("CSVSklep");
            // The server lives for the whole test, so the reopened window's self-test can still
            // reach it.
            using (var ftp = new SerwerFTP(2122))
            {
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, "CSV");
                    Pole<CustomTextBox>(tab, "CSVSklep_FTPSerwer").TextBox = ftp.Adres;
                    Pole<CustomTextBox>(tab, "CSVSklep_FTPLogin").TextBox = "U";
                    Pole<CustomTextBox>(tab, "CSVSklep_FTPHaslo").TextBox = "P";
                    Pole<CustomComboBox>(tab, "CSVSklep_StaryUkladKolumn").SelectedItem = "Tak";
                    // The first window is disposed before the profile is reloaded, so the second
                    // window shows only what was saved.
                    okno.ZapiszUstawienia();
                }
                Konfiguracja.WybierzProfil(profil);
                // Choosing "Tak" in the combo must come back as true in the static setting.
                Assert.True(Konfiguracja.CSVStaryUkladKolumn);
                using (var okno = new OknoGlowne())
                {
                    var tab = Zakladka(okno, "CSV");
                    Assert.Equal(ftp.Adres, Pole<CustomTextBox>(tab, "CSVSklep_FTPSerwer").TextBox);
                    // The reloaded combo is expected to show "1", not the "Tak" chosen before.
                    Assert.Equal("1", Pole<CustomComboBox>(tab, "CSVSklep_StaryUkladKolumn").SelectedItem);

                    var test = new Testowanie();
                    Assert.True(((ITabTest)tab).TestujCechyIPola(test), test.Log);
                    Assert.Contains("OK", test.Log);
                    // A passing self-test must leave no files in the server's folder.
                    Assert.Empty(Directory.GetFiles(ftp.Katalog));

                    // With an empty server address the self-test must fail and write something to
                    // its log.
                    Pole<CustomTextBox>(tab, "CSVSklep_FTPSerwer").TextBox = "";
                    test = new Testowanie();
                    Assert.False(((ITabTest)tab).TestujCechyIPola(test));
                    Assert.NotEqual("", test.Log);
                }
            }
        }

        [Fact]
        public void PaczkiTlumaczoneNaCSVWObuUkladach()
        {
            string profil = Profil.Nowy("CSVSklep");
            // The product name holds double quotes; the expected CSV line has them dropped ("Kabel
            // mini").
            File.WriteAllText(profil + "towary.xml", "<produkty><produkt><id>1</id><indeks>S1</indeks><nazwa>Kabel \"mini\"</nazwa><ilosc>3</ilosc><cena_netto>10.00</cena_netto><cena_brutto>12.30</cena_brutto><cena2_netto>9.00</cena2_netto><cena2_brutto>11.07</cena2_brutto></produkt></produkty>");
            File.WriteAllText(profil + "towaryMaly.xml", "<produkty><produkt><id>1</id><indeks>S1</indeks><nazwa>Kabel</nazwa><ilosc>2</ilosc><cena_netto>10.00</cena_netto><cena_brutto>12.30</cena_brutto></produkt></produkty>");
            var sklep = Program.ProviderSklepowy;

            Assert.Equal(profil + "towary.csv", sklep.ITranslacjaDuzaPaczka());
            Assert.Equal("\"Kabel mini\";\"S1\";3;12.30;10.00;\"11.07\";\"9.00\"", File.ReadAllLines(profil + "towary.csv")[1]);

            // The old layout is switched on directly in the static setting, with no profile
            // reload. The small package is written to the same towary.csv with the header
            // symbol;nazwa;cena_brutto;ilosc;cena_netto.
            Konfiguracja.CSVStaryUkladKolumn = true;
            sklep.ITranslacjaMalaPaczka();
            var linie = File.ReadAllLines(profil + "towary.csv");
            Assert.Equal("symbol;nazwa;cena_brutto;ilosc;cena_netto", linie[0]);
            Assert.Equal("\"S1\";\"Kabel\";12.30;2;10.00", linie[1]);
        }
    }
}
