using System;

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
