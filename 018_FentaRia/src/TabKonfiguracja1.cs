using System.Windows.Forms;

using Microsoft.Win32;

using Evrotec;

namespace FentaRia
{
    public partial class TabKonfiguracja1 : System.Windows.Forms.UserControl, SynchronizatorECommerce2Ksiegowy.ITabTest
    {
        /// <summary>
        /// Set by the host through NazwaProvidera(string); null until then.
        /// </summary>
        string provider;

        public TabKonfiguracja1()
        {
            InitializeComponent();
        }

        // --------- funkcje

        public bool TestujCechyIPola(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie)
        {
            foreach (Control kontrolka in Controls)
            {
                // Only text boxes are checked; the result of Valitate is not read, so this method
                // returns true whatever the fields hold.
                if (kontrolka as CustomTextBox != null) (kontrolka as CustomTextBox).Valitate();
            }

            return true;
        }

        // --------- provider interface

        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        public void ZapiszDodatkoweUstawienia()
        {

        }

        public void WczytajDodatkoweUstawienia()
        {

        }

        public void PrzeładujFormatke()
        {

        }

    }
}
