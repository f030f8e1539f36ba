using System.Collections.Generic;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Wiersz powiązania zdjęcia (nazwa pliku, provider) z jego MD5 i z ID produktów sklepu, do których zostało wysłane.
    /// </summary>
    public class TabelaIdentyfikatorowZdjecMD5
    {
        public string NazwaPliku { get; set; }
        public string MD5 { get; set; }
        public string Provider { get; set; }
        public List<int> sklepID = new List<int>();

        public TabelaIdentyfikatorowZdjecMD5(string nazwaPliku, int idTowaruSklepu, string md5, string provider)
            : this(nazwaPliku, md5, provider)
        {
            sklepID.Add(idTowaruSklepu);
        }

        internal TabelaIdentyfikatorowZdjecMD5(string nazwaPliku, string md5, string provider)
        {
            NazwaPliku = nazwaPliku; MD5 = md5; Provider = provider;
        }
    }
}
