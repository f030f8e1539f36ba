using System.Collections.Generic;

namespace HurtowniaProvider
{
    /// <summary>
    /// Contract for a supplier source that fetches its product offer and writes it out as XML
    /// files.
    /// </summary>
    public interface IProviderHurtowni
    {
        /// <summary>
        /// Metoda służy do zapisu do pliku XML pełnej bazy produktów
        /// </summary>
        /// <param name="nazwaPliku">Nazwa pliku XML, w którym zostanie zapisana wygenerowana lista produktów</param>
        void SaveFullXML(string nazwaPliku);
        /// <summary>
        /// The innyProvider flag selects a variant of the full export; its effect is defined by
        /// each implementation.
        /// </summary>
        void SaveFullXML(string nazwaPliku, bool innyProvider);
        /// <summary>
        /// Metoda służy do zapisu do pliku XML uproszczonjej wersji bazy produktów
        /// </summary>
        /// <param name="nazwaPliku">Nazwa pliku XML, w którym zostanie zapisana wygenerowana lista produktów</param>
        void SaveMiniXML(string nazwaPliku);
        /// <summary>
        /// Metoda pobierająca łańcuch znaków, zawierający pełną listę produktów
        /// </summary>
        string GetXML(string adres, string login, string haslo);
        /// <summary>
        /// Fills both caller-owned lists with the categories and producers found in the offer
        /// string.
        /// </summary>
        void GetContents(string oferta, ref List<string> listaKategorii, ref List<string> listaProducentów);
    }
}
