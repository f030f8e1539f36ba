/*
 * Builds the iStore shop settings panel and tests the shop account it holds. InitializeComponent
 * creates the fields, and the constructor fills the yes/no combo box afterwards. TestujCechyIPola
 * first stores the account fields and the API address, then validates the fields, then logs in to
 * the shop through iStoreLib with a fresh key. The provider name is kept in a field that the two
 * NazwaProvidera overloads set and read.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evrotec;
using Evrotec.DifficultyLevels;
using SynchronizatorECommerce2Ksiegowy;

namespace iStoreSklep
{
    /// <summary>
    /// Ustawienia sklepu iStore: konto API (login, hasło, domena sklepu), adres API, kategoria główna, domyślna
    /// jednostka miary i waluta, matchowanie po symbolu, data dużej paczki. The settings window loads and saves each
    /// control under its Name; the test logs in to the shop's API.
    /// </summary>
    public class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Null until the NazwaProvidera(string) setter runs.
        /// </summary>
        private string provider;

        private FlowLayoutPanel panel;
        private CustomTextBox iStoreSklep_FTPLogin;
        private CustomTextBox iStoreSklep_FTPHaslo;
        private CustomTextBox iStoreSklep_AdresSklepu;
        private CustomTextBox iStoreSklep_AdresApi;
        private CustomTextBox iStoreSklep_KategoriaGlowna;
        private CustomTextBox iStoreSklep_DomyslnaJednostkaMiary;
        private CustomTextBox iStoreSklep_DomyślnaWaluta;
        private CustomComboBox iStoreSklep_MatchowaniePoSymbolu;
        private CustomTextBox iStoreSklep_DataDuzejPaczki;

        public TabKonfiguracja1()
        {
            InitializeComponent();

            // The items must come after InitializeComponent, which creates the combo box; value 0
            // ("Nie") matches its DefaultValue "0".
            iStoreSklep_MatchowaniePoSymbolu.AddItem(new WpisUstawienia("Nie", 0));
            iStoreSklep_MatchowaniePoSymbolu.AddItem(new WpisUstawienia("Tak", 1));
        }

        private void InitializeComponent()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            iStoreSklep_FTPLogin = Pole("iStoreSklep_FTPLogin", "Login API", true, "Login użytkownika API sklepu");
            iStoreSklep_FTPHaslo = Pole("iStoreSklep_FTPHaslo", "Hasło API", true, "Hasło użytkownika API sklepu");
            iStoreSklep_FTPHaslo.PasswordChar = '*';
            iStoreSklep_AdresSklepu = Pole("iStoreSklep_AdresSklepu", "Domena sklepu", true, "Domena sklepu, np. sklep.istore.pl");
            iStoreSklep_AdresApi = Pole("iStoreSklep_AdresApi", "Adres API", false, "Adres usługi SOAP sklepu; pusty oznacza adres domyślny");
            iStoreSklep_AdresApi.DefaultValue = Properties.Settings.Default.Properties["IStore_test_IstoreApi_SalesManagerApiService"].DefaultValue as string;
            iStoreSklep_AdresApi.TextBox = iStoreSklep_AdresApi.DefaultValue;
            iStoreSklep_KategoriaGlowna = Pole("iStoreSklep_KategoriaGlowna", "ID kategorii głównej", false, "Pusta: pierwsza kategoria główna sklepu");
            iStoreSklep_KategoriaGlowna.IsDecimal = true;
            iStoreSklep_DomyslnaJednostkaMiary = Pole("iStoreSklep_DomyslnaJednostkaMiary", "Domyślna jednostka miary", false, "Symbol jednostki w sklepie, np. szt.");
            iStoreSklep_DomyślnaWaluta = Pole("iStoreSklep_DomyślnaWaluta", "Domyślna waluta", false, "Symbol waluty w sklepie, np. PLN");
            iStoreSklep_DataDuzejPaczki = Pole("iStoreSklep_DataDuzejPaczki", "Pobieraj zamówienia od dnia", false, "Data, od której szukane są zamówienia do potwierdzenia");
            iStoreSklep_MatchowaniePoSymbolu = new CustomComboBox
            {
                Name = "iStoreSklep_MatchowaniePoSymbolu", Label = "Połącz towary sklepu po symbolu (raz, przy następnej dużej paczce)",
                DefaultValue = "0", IsRequired = true, CustomWidth = 150, DifficultyLevel = Difficulty.Student, Width = 600
            };

            SuspendLayout();
            panel.Controls.AddRange(new Control[] { iStoreSklep_FTPLogin, iStoreSklep_FTPHaslo, iStoreSklep_AdresSklepu, iStoreSklep_AdresApi,
                iStoreSklep_KategoriaGlowna, iStoreSklep_DomyslnaJednostkaMiary, iStoreSklep_DomyślnaWaluta, iStoreSklep_MatchowaniePoSymbolu, iStoreSklep_DataDuzejPaczki });
            Controls.Add(panel);
            Name = "TabKonfiguracja1";
            BackColor = System.Drawing.SystemColors.Window;
            Size = new System.Drawing.Size(620, 300);
            ResumeLayout(false);
        }

        /// <summary>
        /// Each text field starts with an empty default and text, a 200-character limit and the Kid
        /// level; masking, a non-empty default or decimal input are set by the caller afterwards.
        /// </summary>
        private static CustomTextBox Pole(string nazwa, string opis, bool wymagane, string podpowiedz)
        {
            return new CustomTextBox
            {
                Name = nazwa, Label = opis, IsRequired = wymagane, ToolTip = podpowiedz, DefaultValue = "", TextBox = "",
                CustomWidth = 300, TextLength = 200, DifficultyLevel = Difficulty.Kid, Width = 600
            };
        }

        #region ITabTest Members

        public void PrzeładujFormatke()
        {
        }

        /// <summary>
        /// Copies the account fields into Konfiguracja, checks the fields, then logs in to the shop's API with them
        /// (a new session, at the address in the tab). Any failure is written to testowanie.Log and returns false.
        /// </summary>
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            // The values are copied before validation, so they stay in Konfiguracja even when the
            // test fails.
            Konfiguracja.LoginFTP = iStoreSklep_FTPLogin.TextBox;
            Konfiguracja.HasloFTP = iStoreSklep_FTPHaslo.TextBox;
            Konfiguracja.AdresSklepu = iStoreSklep_AdresSklepu.TextBox;
            Konfiguracja.Instancja.ZapiszUstawienie(Properties.Settings.KluczAdresuApi, iStoreSklep_AdresApi.TextBox);
            try
            {
                // Only text boxes placed directly in the panel are checked here; the combo box is
                // validated on the next line.
                foreach (var pole in panel.Controls.OfType<CustomTextBox>())
                    pole.Valitate();
                iStoreSklep_MatchowaniePoSymbolu.Validate();

                testowanie.Log = "Logowanie do API sklepu " + Properties.Settings.Default.IStore_test_IstoreApi_SalesManagerApiService + "...";
                iStoreLib.API.Url = Properties.Settings.Default.IStore_test_IstoreApi_SalesManagerApiService;
                // Reading Klucz right after setting it to null is what performs the login, and the
                // key read is not used further.
                iStoreLib.Klucz = null;
                string klucz = iStoreLib.Klucz;
                testowanie.Log = "Logowanie do API sklepu...OK";
                testowanie.Status = "OK";
                return true;
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A SOAP fault means the shop answered and refused the login; any other exception,
                // such as a failed field check, logs only its message.
                testowanie.Log = "Sklep odrzucił logowanie: " + ex.Message;
            }
            catch (Exception ex)
            {
                testowanie.Log = ex.Message;
            }
            // Reached only from the catch blocks, since the try block returns true on success.
            testowanie.Status = "Błąd";
            testowanie.Fail();
            return false;
        }

        public void ZapiszDodatkoweUstawienia()
        {
        }

        public void WczytajDodatkoweUstawienia()
        {
        }

        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        #endregion
    }
}
