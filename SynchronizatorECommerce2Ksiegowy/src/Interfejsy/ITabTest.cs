using System.Text;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Zakładka ustawień wtyczki: test ustawień, dodatkowe ustawienia, nazwa providera, dla którego jest pokazana.
    /// </summary>
    public interface ITabTest
    {
        bool TestujCechyIPola(Testowanie testowanie);
        void PrzeładujFormatke();
        void WczytajDodatkoweUstawienia();
        void ZapiszDodatkoweUstawienia();
        string NazwaProvidera();
        void NazwaProvidera(string nazwa);
    }

    /// <summary>
    /// Przebieg testu ustawień: dziennik (każde przypisanie Log dopisuje linię), status i niepowodzenie.
    /// </summary>
    public class Testowanie
    {
        private readonly StringBuilder log = new StringBuilder();

        public string Log
        {
            get { return log.ToString(); }
            set { log.AppendLine(value); }
        }

        public string Status { get; set; }

        public bool Niepowodzenie { get; private set; }

        public void Fail()
        {
            Niepowodzenie = true;
        }
    }
}
