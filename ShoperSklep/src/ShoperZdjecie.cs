namespace ShoperSklep
{
    /// <summary>
    /// Zdjęcie do wysłania na produkt sklepu (product-images), z MD5 pliku lokalnego do zapisania w bazie powiązań.
    /// </summary>
    public class ShoperZdjecie
    {
        public int IdTowaru;
        public int? IdZdjecia;
        public string NazwaPliku;
        public string Sciezka;
        public string MD5LokalnieWyliczone;
        public string zJakiegoProvidera;

        public ShoperZdjecie(int idTowaru, int? idZdjecia, string nazwaPliku, string sciezka)
        {
            IdTowaru = idTowaru;
            IdZdjecia = idZdjecia;
            NazwaPliku = nazwaPliku;
            Sciezka = sciezka;
        }
    }
}
