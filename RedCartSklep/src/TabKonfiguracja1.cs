/*
 * User control whose test routine checks that the API key field is filled, writes the key to the
 * shared Konfiguracja.KluczSklepu setting, then calls RedCartLib.sayHello with it, reporting
 * progress and errors through the Testowanie object's Status and Log. The test returns true only
 * when that call succeeds. A provider name is kept in a field that the two NazwaProvidera
 * overloads read and write.
 */
using System;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using Evrotec;

namespace RedCartSklep
{
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Stays null until the NazwaProvidera(string) overload is called.
        /// </summary>
        private string nazwaProvidera;

        public TabKonfiguracja1()
        {
            InitializeComponent();

            Sklep s = new Sklep();
        }

        //
        // Zostanie wykonane po wciśnięciu klawisza Testuj
        //
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";


            // A key of only spaces is not empty, so it passes this check and goes on to the
            // connection attempt.
            if (String.IsNullOrEmpty(RedCartSklep_Klucz.TextBox))
            {
                testowanie.Log = "Klucz API dla sklepu jest pusty";
                RedCartSklep_Klucz.Error();
                return false;
            }

            RedCartSklep_Klucz.OK();

            // The key is stored before connecting, so it stays set even when the connection test
            // below fails.
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.KluczSklepu = RedCartSklep_Klucz.TextBox;


            bool polaczenie = false;


            try
            {
                testowanie.Log = "Łączenie ze sklepem...";
                polaczenie = RedCartLib.sayHello(SynchronizatorECommerce2Ksiegowy.Konfiguracja.KluczSklepu, "Oddawaj moje 100 milionów!!!");
                // A false result is turned into an exception, so both a refused connection and a
                // thrown error reach the catch, which logs the message and returns false.
                if (!polaczenie)
                    throw new Exception("Nie udało się połączyć ze sklepem");
                testowanie.Log = "Logowanie do sklepu...OK";
            }
            catch (Exception ex)
            {
                testowanie.Log = ex.Message;
                return false;
            }

            return(true);
        }

        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, Control.ControlCollection controls)
        {
            //Wykonraj te funkcje dla wszystkich kontrolek w TabFormatka
            foreach (Control newControl in controls)
            {
                try
                {
                    if (newControl is CustomTextBox)
                        (newControl as CustomTextBox).Valitate();
                    else if (newControl.HasChildren)
                    {
                        if (TestowanieWszystkichKontrolek(testowanie, newControl.Controls) == false)
                        {
                            testowanie.Fail();
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    testowanie.Log = ex.Message;
                    return false;
                }
            }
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
        /// Getter half of a get/set pair of overloads sharing the name; the setter takes the new
        /// name as its argument.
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
