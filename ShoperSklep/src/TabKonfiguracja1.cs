/*
 * Checks the three Shoper connection fields when Testuj is pressed, copies them into the shared
 * Konfiguracja singleton and then tries a WebAPI login with them, reporting each step through the
 * Testowanie object. The save, load and reload hooks do nothing, and the two NazwaProvidera
 * overloads act as a getter and setter over one field.
 */
using System;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

namespace ShoperSklep
{
    /// <summary>
    /// Zakładka ustawień sklepu Shoper: adres sklepu, użytkownik i hasło WebAPI, opcje kategorii i zdjęć.
    /// Program zapisuje i wczytuje każdą kontrolkę pod jej nazwą.
    /// </summary>
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        private string nazwaProvidera;

        public TabKonfiguracja1()
        {
            InitializeComponent();
        }

        //
        // Zostanie wykonane po wciśnięciu klawisza Testuj
        //
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";
            bool poprawne = true;
            // Every field is checked before failing, so all empty fields are marked and logged at
            // once, not just the first.
            foreach (Evrotec.CustomTextBox pole in new[] { ShoperSklep_AdresSklepu, ShoperSklep_FTPLogin, ShoperSklep_FTPHaslo })
            {
                if (string.IsNullOrEmpty(pole.TextBox))
                {
                    testowanie.Log = $"Pole {pole.Label} jest puste";
                    pole.Error();
                    poprawne = false;
                }
                else
                    pole.OK();
            }
            if (!poprawne)
            {
                testowanie.Fail();
                return false;
            }

            // These values reach the shared configuration before the login attempt, so they stay
            // there even when login then fails.
            Konfiguracja.Instancja.AdresSklepu = ShoperSklep_AdresSklepu.TextBox;
            Konfiguracja.Instancja.LoginFTP = ShoperSklep_FTPLogin.TextBox;
            Konfiguracja.Instancja.HasloFTP = ShoperSklep_FTPHaslo.TextBox;

            testowanie.Log = "Logowanie do WebAPI sklepu...";
            string blad;
            string token = ShoperAPI.login(ShoperSklep_FTPLogin.TextBox, ShoperSklep_FTPHaslo.TextBox, out blad);
            // A null token counts as failure, and the out message blad is appended to the log.
            if (token == null)
            {
                testowanie.Log = "Logowanie nie powiodło się: " + blad;
                testowanie.Fail();
                return false;
            }
            testowanie.Log = "Logowanie do sklepu...OK";
            return true;
        }

        //
        // Zostanie wykonane jak wystąpi zapis nowych ustawień
        //
        public void ZapiszDodatkoweUstawienia()
        {
        }

        //
        // Zostanie wykonane przy wczytywaniu tabki konfiguracji
        //
        public void WczytajDodatkoweUstawienia()
        {
        }

        /// <summary>
        /// Returns null until the setter overload has been called.
        /// </summary>
        public string NazwaProvidera()
        {
            return nazwaProvidera;
        }

        public void NazwaProvidera(string nazwa)
        {
            nazwaProvidera = nazwa;
        }

        public void PrzeładujFormatke()
        {
        }
    }
}
