using System;
using System.IO;
using System.Windows.Forms;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Dziennik programu: okno główne (lista komunikatów i pasek postępu), w trybie auto standardowe wyjście,
    /// oraz plik log.txt w katalogu profilu.
    /// </summary>
    public static class Log
    {
        /// <summary>Okno, do którego trafiają komunikaty i postęp (null bez okna).</summary>
        internal static OknoGlowne Okno;

        /// <summary>Liczba błędów od ostatniego wyzerowania (zadanie w trybie auto kończy się błędem, gdy &gt; 0).</summary>
        public static int LiczbaBledow;

        /// <summary>
        /// Informacja. Gdy szczegoly, pokazywana tylko w trybie Debug.
        /// </summary>
        public static void Tip(string tekst, bool szczegoly = false, bool b2 = true)
        {
            if (szczegoly && !Konfiguracja.Debug) return;
            Zapisz(tekst);
        }

        public static void Error(string tekst)
        {
            Error(tekst, null, false);
        }

        public static void Error(string tekst, bool pokaz)
        {
            Error(tekst, null, pokaz);
        }

        public static void Error(string tekst, Exception ex)
        {
            Error(tekst, ex, false);
        }

        /// <summary>
        /// Błąd; gdy pokaz i okno jest otwarte, pokazuje go też w oknie dialogowym.
        /// </summary>
        public static void Error(string tekst, Exception ex, bool pokaz)
        {
            LiczbaBledow++;
            Zapisz("BŁĄD: " + tekst + (ex != null && Konfiguracja.Debug ? Environment.NewLine + ex : ""));
            if (pokaz && Okno != null && !Program.autoTryb)
                MessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void StatusMax(int max, bool drugiPasek = false)
        {
            Okno?.UstawPostep(max, null, drugiPasek);
        }

        public static void StatusPerformStep(int krok, bool drugiPasek = false)
        {
            Okno?.UstawPostep(null, krok, drugiPasek);
        }

        public static void StatusReset(bool drugiPasek = false)
        {
            Okno?.UstawPostep(0, 0, drugiPasek);
        }

        private static void Zapisz(string tekst)
        {
            string linia = DateTime.Now.ToString("HH:mm:ss") + " " + tekst;
            if (Okno != null)
                Okno.DodajDoLogu(linia);
            else
                Console.WriteLine(linia);
            try
            {
                if (!string.IsNullOrEmpty(Konfiguracja.KatalogWybranegoProfilu) && Directory.Exists(Konfiguracja.KatalogWybranegoProfilu))
                    File.AppendAllText(Konfiguracja.KatalogWybranegoProfilu + "log.txt", linia + Environment.NewLine);
            }
            catch (IOException) { }
        }
    }
}
