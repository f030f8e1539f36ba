using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace SynchronizatorECommerce2Ksiegowy.Wspolne
{
    /// <summary>
    /// Pliki zdjęć na dysku: lista plików z katalogów profilu, wyszukiwanie bez rozszerzenia, rozpoznanie formatu, zmniejszanie.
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

        private static IEnumerable<string> PlikiBezRozszerzenia(string katalog, string nazwa)
        {
            if (string.IsNullOrEmpty(katalog) || !Directory.Exists(katalog))
                return Enumerable.Empty<string>();
            return Directory.GetFiles(katalog, nazwa + ".*").Where(a => string.Equals(Path.GetFileNameWithoutExtension(a), nazwa, StringComparison.InvariantCultureIgnoreCase)).OrderBy(a => a);
        }

        public bool CzyPlikIstniejeBezRozszerzenia(string katalog, string nazwa)
        {
            return PlikiBezRozszerzenia(katalog, nazwa).Any();
        }

        /// <summary>
        /// Pierwszy plik o danej nazwie (dowolne rozszerzenie) w katalogu, albo null.
        /// </summary>
        public Zdjecie PierwszyPlik(string katalog, string nazwa)
        {
            string sciezka = PlikiBezRozszerzenia(katalog, nazwa).FirstOrDefault();
            return sciezka == null ? null : new Zdjecie(Path.GetFileName(sciezka), sciezka);
        }

        /// <summary>
        /// Rozszerzenie (bez kropki) wg zawartości pliku graficznego; null, gdy format nie jest rozpoznany.
        /// </summary>
        public string PobierzRozszerzeniePlikuGraficznego(string sciezka)
        {
            byte[] naglowek = new byte[8];
            int przeczytano;
            using (FileStream plik = File.OpenRead(sciezka))
                przeczytano = plik.Read(naglowek, 0, naglowek.Length);
            if (przeczytano >= 3 && naglowek[0] == 0xFF && naglowek[1] == 0xD8 && naglowek[2] == 0xFF) return "jpg";
            if (przeczytano >= 8 && naglowek[0] == 0x89 && naglowek[1] == 0x50 && naglowek[2] == 0x4E && naglowek[3] == 0x47) return "png";
            if (przeczytano >= 6 && naglowek[0] == 'G' && naglowek[1] == 'I' && naglowek[2] == 'F') return "gif";
            if (przeczytano >= 2 && naglowek[0] == 'B' && naglowek[1] == 'M') return "bmp";
            if (przeczytano >= 4 && ((naglowek[0] == 'I' && naglowek[1] == 'I' && naglowek[2] == 42) || (naglowek[0] == 'M' && naglowek[1] == 'M' && naglowek[3] == 42))) return "tif";
            return null;
        }

        /// <summary>
        /// Zmniejsza zdjęcie (z zachowaniem proporcji) do największego rozmiaru, jaki przyjmuje sklep profilu.
        /// </summary>
        public void SprawdzIpoprawRozdzielczoscZdjecia(string katalog, string plik)
        {
            Size? maks = Program.ProviderSklepowy == null ? null : Program.ProviderSklepowy.MaksymalnyRozmiarZdjecia();
            if (maks == null)
                return;
            string sciezka = Path.Combine(katalog, plik);
            Bitmap nowy = null;
            ImageFormat format;
            using (Image obraz = Image.FromFile(sciezka))
            {
                if (obraz.Width <= maks.Value.Width && obraz.Height <= maks.Value.Height)
                    return;
                double skala = Math.Min((double)maks.Value.Width / obraz.Width, (double)maks.Value.Height / obraz.Height);
                nowy = new Bitmap(Math.Max(1, (int)(obraz.Width * skala)), Math.Max(1, (int)(obraz.Height * skala)));
                format = obraz.RawFormat;
                using (Graphics g = Graphics.FromImage(nowy))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(obraz, 0, 0, nowy.Width, nowy.Height);
                }
            }
            using (nowy)
                nowy.Save(sciezka, format);
        }
    }
}
