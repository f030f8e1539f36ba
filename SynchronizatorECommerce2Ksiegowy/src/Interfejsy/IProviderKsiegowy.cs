/*
 * Defines what an accounting or wholesale plugin supplies: name dictionaries for settings screens,
 * capability flags, product export, order import and retrieval, configuration tabs and
 * configuration tests. The extension class turns the two export methods into file writers. Each
 * one creates an empty DictionaryExt, lets the provider fill it through the ref parameter, and
 * saves the resulting values to the given path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Wtyczka systemu księgowego (lub hurtowni): eksport towarów, import zamówień i towarów, słowniki ustawień.
    /// </summary>
    public interface IProviderKsiegowy
    {
        IDictionary<string, string> CechyKontrahentow();
        bool CzyDostawaIstnieje(string nazwa);
        void Dispose();
        List<string> DodatkoweJednostkiMiary();
        IDictionary<string, string> FormyDokumentow();
        IDictionary<string, string> FormyDostawy();
        IDictionary<string, string> FormyPlatnosci();
        string GetNIP();
        string GetSerialNumber();
        void ImportZamowienia(ZamowienieGlobal zamowienie);
        string Nazwa();
        /// <summary>
        /// Nazwa and Wersja are each a getter and setter written as a pair of methods, not as
        /// properties.
        /// </summary>
        void Nazwa(string nazwa);
        string DomyślnaNazwa();
        IDictionary<string, string> NazwaPolaKategorii();
        IDictionary<string, string> NazwyCen();
        IDictionary<string, string> NazwyTowarów();
        bool ObslugujeImportTowarow();
        bool ObsługujeSynchronizacjęStatusówZamówień();
        bool ObsługujeZapisZamówień();
        List<UserControl> PobierzTabyKonfiguracja();
        List<ZamowienieGlobal> PobierzZrealizowaneZamowienia();
        IDictionary<string, string> Pola();
        /// <summary>
        /// The ref parameter lets an implementation replace the dictionary itself, so callers must
        /// read their variable after the call rather than keep the instance they passed in.
        /// </summary>
        void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow);
        void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow);
        IDictionary<string, string> StatusyDokumentow();
        IDictionary<string, string> SymboleMagazynow();
        void TestujKonfiguracjeBazaDanych();
        void TestujKonfiguracjeSystemKsiegowy();
        string Wersja();
        void Wersja(string wersja);
        void ZaimportujTowary(List<Towar> listaTowarow);
        void ZresetujProgram();
    }

    /// <summary>
    /// Paczka towarów providera zapisana do pliku (forma z nazwą pliku, używana przez wtyczki wołające innego providera).
    /// </summary>
    public static class ProviderKsiegowyRozszerzenia
    {
        /// <summary>
        /// A call with a file name reaches this extension because no interface member takes a
        /// string; the inner call with a ref argument goes to the interface member.
        /// </summary>
        public static void SaveFullXML(this IProviderKsiegowy provider, string nazwaPliku)
        {
            var towary = new DictionaryExt<int, Towar>();
            provider.SaveFullXML(ref towary);
            Helpers.ZapiszTowary(towary.Values.ToList(), nazwaPliku);
        }

        public static void SaveMiniXML(this IProviderKsiegowy provider, string nazwaPliku)
        {
            var towary = new DictionaryExt<int, Towar>();
            provider.SaveMiniXML(ref towary);
            Helpers.ZapiszTowaryMaly(towary.Values.ToList(), nazwaPliku);
        }
    }
}
