using System.Collections.Generic;
using System.IO;

namespace SynchronizatorECommerce2Ksiegowy.Wspolne
{
    /// <summary>
    /// Pliki zdjęć na dysku: lista plików z katalogów zdjęć, wyszukiwanie bez rozszerzenia, rozpoznanie formatu, zmniejszanie.
    /// </summary>
    public class ZdjeciaPliki
    {
        private static readonly ZdjeciaPliki instancja = new ZdjeciaPliki();
        public static ZdjeciaPliki Instancja { get { return instancja; } }

        /// <summary>
        /// Pełne ścieżki plików z katalogów zdjęć i plików profilu.
        /// </summary>
        public IEnumerable<string> ListaPlikow
        {
            get { return Helpers.ListaPlikow; }
        }

        public bool CzyPlikIstniejeBezRozszerzenia(string katalog, string nazwa)
        {
            return Helpers.Instancja.CzyPlikIstniejeBezRozszerzenia(katalog, nazwa);
        }

        /// <summary>
        /// Pierwszy plik o danej nazwie (dowolne rozszerzenie) w katalogu, albo null.
        /// </summary>
        public Zdjecie PierwszyPlik(string katalog, string nazwa)
        {
            string sciezka = Helpers.Instancja.PierwszyPlik(katalog, nazwa);
            return sciezka == null ? null : new Zdjecie(Path.GetFileName(sciezka), sciezka);
        }

        /// <summary>
        /// Rozszerzenie (bez kropki) wg zawartości pliku graficznego.
        /// </summary>
        public string PobierzRozszerzeniePlikuGraficznego(string sciezka)
        {
            return Helpers.Instancja.PobierzRozszerzeniePlikuGraficznego(sciezka);
        }

        /// <summary>
        /// Zmniejsza zdjęcie do największego rozmiaru, jaki przyjmuje sklep profilu.
        /// </summary>
        public void SprawdzIpoprawRozdzielczoscZdjecia(string katalog, string plik)
        {
            Helpers.Instancja.SprawdzIpoprawRozdzielczoscZdjecia(katalog, plik);
        }
    }
}
