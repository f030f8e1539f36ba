using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SynchronizatorECommerce2Ksiegowy;
using iStoreSklep.test;

namespace iStoreSklep
{
    /// <summary>
    /// Kategorie, producenci, cechy i zdjęcia sklepu iStore: dopasowanie danych z systemu księgowego do danych sklepu
    /// </summary>
    public static class iStoreHelper
    {
        /// <summary>
        /// File in the profile folder that keeps one "IDZdjecia###IDTowaru###NazwaPliku" line per photo sent to the shop.
        /// </summary>
        const string PlikIDZdjec = "iStore_zdjecia.txt";

        /// <summary>
        /// The language named "polski" is preferred, and otherwise the first active language is used.
        /// </summary>
        public static string PobierzSymbolDomyślnegoJęzyka(ref List<Language> języki)
        {
            var polski = języki.FirstOrDefault(a => a.Name == "polski");
            return polski != null ? polski.Symbol : języki.First().Symbol;
        }

        /// <summary>
        /// Name in the given language, or the first name when that language has none.
        /// </summary>
        static string Nazwa(TranslationName[] nazwy, string symbolJęzyka)
        {
            if (nazwy == null || nazwy.Length == 0)
                return null;
            var nazwa = nazwy.FirstOrDefault(a => a.Symbol == symbolJęzyka) ?? nazwy.First();
            return nazwa.Name;
        }

        /// <summary>
        /// Splits one category path of NazwaGrupy ("A/B" or "A\B") into its trimmed levels.
        /// </summary>
        static string[] PoziomyKategorii(string kategoria)
        {
            char znak = kategoria.Contains(@"\") ? '\\' : '/';
            return kategoria.Split(znak).Select(a => a.Trim()).Where(a => a.Length > 0).ToArray();
        }

        /// <summary>
        /// Zawiera pełne ścieżki kategorii sklepu ("A / B") i ich id
        /// </summary>
        public static Dictionary<string, int> StworzNormalnaListeZKategoriami(List<Category> drzewo)
        {
            var slownik = new Dictionary<string, int>(1000);
            foreach (var k in drzewo)
                DodajKategorieZDrzewa(k, "", slownik);
            return slownik;
        }

        static void DodajKategorieZDrzewa(Category kategoria, string nazwaPoprzednich, Dictionary<string, int> slownik)
        {
            string nazwa = Nazwa(kategoria.Names, null);
            if (string.IsNullOrEmpty(nazwa))
                return;
            nazwa = (string.IsNullOrEmpty(nazwaPoprzednich) ? "" : nazwaPoprzednich + " / ") + nazwa.Trim();
            // A path that occurs twice keeps the first category's id.
            if (!slownik.ContainsKey(nazwa))
                slownik.Add(nazwa, kategoria.Id);
            if (kategoria.Children != null)
                foreach (var k in kategoria.Children)
                    DodajKategorieZDrzewa(k, nazwa, slownik);
        }

        /// <summary>
        /// Returns the shop id of the first category path in kategorie (paths are separated by ';') and puts its
        /// last level in nazwaKategorii. Returns 0 when the path is not in the shop.
        /// </summary>
        public static int ZnajdźKategorie(List<Category> drzewoKategorii, Dictionary<string, int> listaKategorii, string kategorie, out string nazwaKategorii)
        {
            nazwaKategorii = "";
            var pierwsza = (kategorie ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            if (pierwsza == null)
                return 0;
            var poziomy = PoziomyKategorii(pierwsza);
            if (poziomy.Length == 0)
                return 0;
            int id;
            if (!listaKategorii.TryGetValue(string.Join(" / ", poziomy), out id))
                return 0;
            nazwaKategorii = poziomy.Last();
            return id;
        }

        /// <summary>
        /// Creates in the shop every level of each product's category paths that is not in listaKategorii yet, and
        /// returns listaKategorii with the new ids added.
        /// </summary>
        public static Dictionary<string, int> DodajBrakujaceKategorie(Dictionary<string, int> listaKategorii, List<Category> drzewoKategorii, List<Towar> towary, ref List<Language> języki)
        {
            Log.Tip("Synchronizowanie kategorii");
            int licznik = 0;
            Log.StatusReset();
            Log.StatusMax(towary.Count);
            foreach (var towar in towary)
            {
                foreach (var kategoria in (towar.NazwaGrupy ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string ścieżka = "";
                    int idNadrzędnej = 0;
                    foreach (var poziom in PoziomyKategorii(kategoria))
                    {
                        ścieżka += (ścieżka.Length > 0 ? " / " : "") + poziom;
                        int id;
                        if (!listaKategorii.TryGetValue(ścieżka, out id))
                        {
                            id = iStoreLib.addCategory(poziom, idNadrzędnej, ref języki);
                            // When a level cannot be created its deeper levels are not created either.
                            if (id <= 0)
                                break;
                            Log.Tip(string.Format("Dodano kategorię {0} o id {1}", ścieżka, id), true);
                            listaKategorii.Add(ścieżka, id);
                        }
                        idNadrzędnej = id;
                    }
                }
                Log.StatusPerformStep(++licznik);
            }
            return listaKategorii;
        }

        /// <summary>
        /// Adds to the shop the producers of the products that it does not have. Names in producenci are lower case
        /// (iStoreLib.getProducersAPI), and the new producers are added to the list the same way.
        /// </summary>
        public static List<Producer> DodajBrakujacychProducentow(List<Producer> producenci, List<Towar> towary)
        {
            Log.Tip("Synchronizowanie producentów");
            foreach (var nazwa in towary.Select(a => a.ProducentNazwa).Where(a => !string.IsNullOrWhiteSpace(a)).GroupBy(a => a.ToLower()).Select(a => a.First()))
            {
                if (producenci.Any(a => a.Name == nazwa.ToLower()))
                    continue;
                int id = iStoreLib.addProducer(nazwa);
                if (id > 0)
                    producenci.Add(new Producer() { Id = id, Name = nazwa.ToLower() });
            }
            return producenci;
        }

        /// <summary>
        /// Makes the shop's product properties hold every custom field (PolaWlasne) of the products with every value
        /// the products use: a missing property is created, a missing value is added to its property.
        /// </summary>
        public static void SynchronizujCechy(ref List<Towar> towary, ref List<Language> języki)
        {
            Log.Tip("Synchronizowanie cech towarów");
            var cechy = new List<Cecha>();
            foreach (var towar in towary)
            {
                if (towar.PolaWlasne == null)
                    continue;
                foreach (var pole in towar.PolaWlasne.Where(a => !string.IsNullOrEmpty(a.Key) && !string.IsNullOrEmpty(a.Value)))
                {
                    var cecha = cechy.FirstOrDefault(a => a.Nazwa == pole.Key);
                    if (cecha == null)
                    {
                        cecha = new Cecha() { Nazwa = pole.Key, Wartość = new List<string>() };
                        cechy.Add(cecha);
                    }
                    if (!cecha.Wartość.Contains(pole.Value))
                        cecha.Wartość.Add(pole.Value);
                }
            }
            if (cechy.Count == 0)
                return;

            string język = PobierzSymbolDomyślnegoJęzyka(ref języki);
            var cechyNaSklepie = iStoreLib.getAllProductProperties();
            foreach (var cecha in cechy)
            {
                var cechaNaSklepie = cechyNaSklepie.FirstOrDefault(a => Nazwa(a.Names, język) == cecha.Nazwa);
                var brakujące = cechaNaSklepie == null ? cecha.Wartość
                    : cecha.Wartość.Where(w => !(cechaNaSklepie.Values ?? new ShopProductPropertyValue[0]).Any(a => Nazwa(a.Names, język) == w)).ToList();
                if (brakujące.Count > 0)
                    iStoreLib.addProductProperties(cecha.Nazwa, brakujące, ref języki, cechaNaSklepie);
            }
        }

        /// <summary>
        /// Ids of the shop properties named like the product's custom fields that have a value.
        /// </summary>
        public static List<int> ZnajdźCechyDlaProduktu(string symbolJęzyka, Towar towar, ref List<ShopProductProperty> cechy)
        {
            var wynik = new List<int>();
            if (towar.PolaWlasne == null)
                return wynik;
            foreach (var pole in towar.PolaWlasne.Where(a => !string.IsNullOrEmpty(a.Value)))
            {
                var cecha = cechy.FirstOrDefault(a => a.Id.HasValue && Nazwa(a.Names, symbolJęzyka) == pole.Key);
                if (cecha != null && !wynik.Contains(cecha.Id.Value))
                    wynik.Add(cecha.Id.Value);
            }
            return wynik;
        }

        /// <summary>
        /// Ids of the values, within the given properties, that the product's custom fields hold.
        /// </summary>
        public static List<int> ZnajdźWartościCechyDlaProduktu(string symbolJęzyka, Towar towar, ref List<ShopProductProperty> cechy, List<int> idCech)
        {
            var wynik = new List<int>();
            foreach (var idCechy in idCech)
            {
                var cecha = cechy.FirstOrDefault(a => a.Id == idCechy);
                if (cecha == null || cecha.Values == null)
                    continue;
                string nazwaCechy = Nazwa(cecha.Names, symbolJęzyka);
                var pole = towar.PolaWlasne.FirstOrDefault(a => a.Key == nazwaCechy);
                var wartość = cecha.Values.FirstOrDefault(a => a.Id.HasValue && Nazwa(a.Names, symbolJęzyka) == pole.Value);
                if (wartość != null)
                    wynik.Add(wartość.Id.Value);
            }
            return wynik;
        }

        static string ŚcieżkaPlikuIDZdjec()
        {
            return Konfiguracja.KatalogWybranegoProfilu + PlikIDZdjec;
        }

        /// <summary>
        /// Photos sent to the shop in earlier runs, read from the profile folder. Empty when nothing was sent yet.
        /// </summary>
        public static List<ZdjecieTowaru> ListaIDZdjecNaSklepie()
        {
            var plik = ŚcieżkaPlikuIDZdjec();
            if (!System.IO.File.Exists(plik))
                return new List<ZdjecieTowaru>();
            return System.IO.File.ReadAllLines(plik).Where(a => !string.IsNullOrWhiteSpace(a)).Select(a => new ZdjecieTowaru(a)).ToList();
        }

        public static void ZapiszIDZdjec(List<ZdjecieTowaru> zdjęcia)
        {
            System.IO.File.WriteAllLines(ŚcieżkaPlikuIDZdjec(), zdjęcia.Select(a => string.Format("{0}###{1}###{2}", a.IDZdjecia, a.IDTowaru, a.NazwaPliku)));
        }

        public static List<ZdjecieTowaru> DodajIDZdjecia(int idZdjecia, int idTowaru, string nazwaPliku, List<ZdjecieTowaru> zdjęcia)
        {
            zdjęcia.Add(new ZdjecieTowaru(string.Format("{0}###{1}###{2}", idZdjecia, idTowaru, nazwaPliku)));
            return zdjęcia;
        }

        public static class HtmlRemoval
        {
            static readonly Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled | RegexOptions.Singleline);

            /// <summary>
            /// Removes the HTML tags from the text; null gives an empty text.
            /// </summary>
            public static string StripTagsRegexCompiled(string source)
            {
                return string.IsNullOrEmpty(source) ? "" : _htmlRegex.Replace(source, string.Empty);
            }
        }
    }
}
