using System;
using System.IO;
using System.Linq;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Zdjęcie towaru: nazwa pliku (bez katalogu) i pełna ścieżka na dysku (null, gdy pliku nie znaleziono).
    /// Dwa zdjęcia o tej samej nazwie pliku są sobie równe.
    /// </summary>
    public class Zdjecie
    {
        public string ZdjecieNazwaCzysta { get; set; }
        public string ZdjecieSciezka { get; set; }

        public Zdjecie(string nazwaCzysta, string sciezka)
        {
            ZdjecieNazwaCzysta = nazwaCzysta;
            ZdjecieSciezka = sciezka;
        }

        /// <summary>
        /// Zdjęcie z nazwy pliku (lub ścieżki) z paczki towarów: ścieżka z katalogów zdjęć (Helpers.ListaPlikow), null gdy pliku brak.
        /// </summary>
        public static implicit operator Zdjecie(string plik)
        {
            if (plik == null)
                return null;
            if (Path.IsPathRooted(plik) && File.Exists(plik))
                return new Zdjecie(Path.GetFileName(plik), plik);
            return new Zdjecie(plik, Helpers.ListaPlikow.FirstOrDefault(a => string.Equals(Path.GetFileName(a), plik, StringComparison.InvariantCultureIgnoreCase)));
        }

        public static implicit operator string(Zdjecie zdjecie)
        {
            return zdjecie == null ? null : zdjecie.ZdjecieNazwaCzysta;
        }

        public override string ToString()
        {
            return ZdjecieNazwaCzysta;
        }

        public override bool Equals(object obj)
        {
            Zdjecie inne = obj as Zdjecie;
            return inne != null && string.Equals(ZdjecieNazwaCzysta, inne.ZdjecieNazwaCzysta, StringComparison.InvariantCultureIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (ZdjecieNazwaCzysta ?? "").ToLowerInvariant().GetHashCode();
        }
    }
}
