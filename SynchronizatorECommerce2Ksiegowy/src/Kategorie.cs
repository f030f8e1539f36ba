/*
 * Loads per-supplier price rules for categories and producers from XML files in the selected
 * profile directory into two static dictionaries, and uses them to recalculate a product's price.
 * OdczytajKategorie walks each kategoria element and recurses through DodajPodkategorie into
 * numbered podkategoria levels, keying subcategories by their full slash-joined path.
 * OdczytajProducentów reads a flat list. Both readers only add or overwrite entries and never
 * clear them, so reading several suppliers merges their rules, and later files win on equal names.
 * ObliczNowąCenę only looks prices up in these dictionaries, so it reflects whatever the readers
 * have loaded so far.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Obsługa kategorii i producentów.
    /// </summary>
    public static class Kategorie
    {
        /// <summary>
        /// Słownik przechowywujący kategorie.
        /// </summary>
        public static Dictionary<string, Kategoria> ListaKategorii = new Dictionary<string, Kategoria>(10000);

        /// <summary>
        /// Słownik przechowywujący producentów.
        /// </summary>
        public static Dictionary<string, Producent> ListaProducentów = new Dictionary<string, Producent>(10000);

        public enum RodzajZmianyCeny
        {
            Procent = 0,
            Kwota = 1
        }

        public static void OdczytajKategorie(string nazwaDostawcy)
        {
            // The path is plain string concatenation, so the profile directory value must end with
            // a path separator. A missing file is skipped silently and leaves the dictionaries as
            // they were.
            var plikZKategoriami = Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_kategorie.xml";

            if (File.Exists(plikZKategoriami))
            {
                XDocument listaPrzeliczeńKategorii = XDocument.Load(plikZKategoriami);
                int poziom;
                Kategoria kategoria;
                string nazwa;

                // kategorie
                foreach (var k in listaPrzeliczeńKategorii.Descendants("kategoria"))
                {
                    // Top-level categories start the subcategory search at podkategoria1.
                    poziom = 1;

                    kategoria = new Kategoria();
                    // XElement.Attribute returns null for a missing attribute, so a category
                    // without kategoriaNaSklepie, cena or opcje throws NullReferenceException and
                    // stops reading the rest of the file.
                    kategoria.NazwaKategoriiNaSklepie = k.Attribute("kategoriaNaSklepie").Value;

                    try
                    {
                        kategoria.ZmianaCeny = Helpers.ParserPrzecinekKropka(k.Attribute("cena").Value);
                    }
                    catch (FormatException)
                    {
                        kategoria.ZmianaCeny = Helpers.ParserPrzecinekKropka(k.Attribute("cena").Value);
                    }

                    // The match ignores case through ToLower. Any other value leaves
                    // RodzajZmianyCeny as whatever a new Kategoria holds.
                    switch (k.Attribute("opcje").Value.ToLower())
                    {
                        case "procent":
                            kategoria.RodzajZmianyCeny = RodzajZmianyCeny.Procent;
                            break;
                        case "kwota":
                            kategoria.RodzajZmianyCeny = RodzajZmianyCeny.Kwota;
                            break;
                    }

                    nazwa = k.Element("nazwa").Value;

                    // A repeated name replaces the earlier rule, whether it came from this file or
                    // from a previously read supplier.
                    if (!ListaKategorii.ContainsKey(nazwa))
                        ListaKategorii.Add(nazwa, kategoria);
                    else
                        ListaKategorii[nazwa] = kategoria;

                    // Example: kategoria RTV containing podkategoria1 TV, which holds
                    // podkategoria2 LED, yields the keys RTV, RTV / TV and RTV / TV / LED.
                    DodajPodkategorie(k, poziom, nazwa);
                }
            }
        }

        /// <summary>
        /// Dodawanie podkategorii.
        /// </summary>
        /// <param name="podkategoriaXML">Element XML z podkategorią.</param>
        /// <param name="poziom">Poziom kategorii.</param>
        /// <param name="nazwaNadrzednejKategorii">Nazwa kategorii nadrzędnej.</param>
        private static void DodajPodkategorie(XElement podkategoriaXML, int poziom, string nazwaNadrzednejKategorii)
        {
            // Only direct children of this level, so each subcategory is added once, under its
            // own parent's path.
            var podkategorie = podkategoriaXML.Elements("podkategoria" + poziom);
            Kategoria kategoria;
            string nazwa;

            foreach (var k in podkategorie)
            {
                kategoria = new Kategoria();
                kategoria.NazwaKategoriiNaSklepie = k.Attribute("kategoriaNaSklepie").Value;
                // Unlike the top level, a subcategory whose price fails to parse has no catch
                // here, so the exception leaves the method and the rest of the file is not read.
                kategoria.ZmianaCeny = Helpers.ParserPrzecinekKropka(k.Attribute("cena").Value);

                switch (k.Attribute("opcje").Value.ToLower())
                {
                    case "procent":
                        kategoria.RodzajZmianyCeny = RodzajZmianyCeny.Procent;
                        break;
                    case "kwota":
                        kategoria.RodzajZmianyCeny = RodzajZmianyCeny.Kwota;
                        break;
                }

                // Names are joined with space, slash, space, so callers of ObliczNowąCenę must
                // pass the category in this same full-path form to get a match.
                nazwa = nazwaNadrzednejKategorii + " / " + k.Element("nazwa").Value;

                if (!ListaKategorii.ContainsKey(nazwa))
                    ListaKategorii.Add(nazwa, kategoria);
                else
                    ListaKategorii[nazwa] = kategoria;

                // The next level looks only for podkategoria with the incremented number, so an
                // element numbered out of sequence is never read.
                DodajPodkategorie(k, poziom + 1, nazwa);
            }
        }

        public static void OdczytajProducentów(string nazwaDostawcy)
        {
            var plikZProducentami = Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_producenci.xml";

            if (File.Exists(plikZProducentami))
            {
                XDocument listaPrzeliczeńProducentów = XDocument.Load(plikZProducentami);
                Producent producent;
                string nazwa;

                // producenci
                foreach (var k in listaPrzeliczeńProducentów.Descendants("producent"))
                {
                    producent = new Producent();
                    // Producers carry only a price change and no shop category name.
                    producent.ZmianaCeny = Helpers.ParserPrzecinekKropka(k.Attribute("cena").Value);

                    switch (k.Attribute("opcje").Value.ToLower())
                    {
                        case "procent":
                            producent.RodzajZmianyCeny = RodzajZmianyCeny.Procent;
                            break;
                        case "kwota":
                            producent.RodzajZmianyCeny = RodzajZmianyCeny.Kwota;
                            break;
                    }

                    // The producer name is used as given, with no path prefix, so lookups use the
                    // bare name.
                    nazwa = k.Element("nazwa").Value;

                    if (!ListaProducentów.ContainsKey(nazwa))
                        ListaProducentów.Add(nazwa, producent);
                    else
                        ListaProducentów[nazwa] = producent;
                }
            }
        }

        /// <summary>
        /// Oblicza nową cenę produktu na podstawie dostarczonych informacji o kategorii, producencie, cenie i sposobie przeliczania ceny.
        /// </summary>
        /// <param name="kategoria">Nazwa kategorii produktu</param>
        /// <param name="producent">Nazwa producenta produktu.</param>
        /// <param name="cena">Cena produktu.</param>
        public static decimal ObliczNowąCenę(string kategoria, string producent, decimal cena)
        {
            decimal nowaCenaProducenta = cena;
            decimal nowaCenaKategorii = cena;

            // Values 0 and 1 apply one rule and fall back to the other, while 2 and 3 compare both
            // rules. Any other value falls through and returns the price unchanged.
            int sposob = Konfiguracja.SposóbLiczeniaCen;
            switch (sposob)
            {
                case 0: // przelicza kategoria -> producent
                    // The empty-string check also guards against null, for which
                    // Dictionary.ContainsKey would throw ArgumentNullException.
                    if (!String.IsNullOrEmpty(kategoria) && Kategorie.ListaKategorii.ContainsKey(kategoria))
                    {
                        return Kategorie.ListaKategorii[kategoria].ObliczNowąCenę(cena);
                    }
                    else if (!String.IsNullOrEmpty(producent) && Kategorie.ListaProducentów.ContainsKey(producent))
                    {
                        return Kategorie.ListaProducentów[producent].ObliczNowąCenę(cena);
                    }
                    break;
                case 1: // przelicza producent -> kategoria
                    if (!String.IsNullOrEmpty(producent) && Kategorie.ListaProducentów.ContainsKey(producent))
                    {
                        return Kategorie.ListaProducentów[producent].ObliczNowąCenę(cena);
                    }
                    else if (!String.IsNullOrEmpty(kategoria) && Kategorie.ListaKategorii.ContainsKey(kategoria))
                    {
                        return Kategorie.ListaKategorii[kategoria].ObliczNowąCenę(cena);
                    }
                    break;
                case 2: // wybiera najmniejszą
                case 3: //wybiera najwyższą
                    // A missing producer or category rule leaves the price from the other rule;
                    // with neither, the price stays unchanged. Equal results give that price.
                    bool jestProducent = !String.IsNullOrEmpty(producent) && Kategorie.ListaProducentów.ContainsKey(producent);
                    bool jestKategoria = !String.IsNullOrEmpty(kategoria) && Kategorie.ListaKategorii.ContainsKey(kategoria);
                    if (jestProducent)
                        nowaCenaProducenta = Kategorie.ListaProducentów[producent].ObliczNowąCenę(cena);
                    if (jestKategoria)
                        nowaCenaKategorii = Kategorie.ListaKategorii[kategoria].ObliczNowąCenę(cena);
                    if (!jestKategoria)
                        return nowaCenaProducenta;
                    if (!jestProducent)
                        return nowaCenaKategorii;
                    // Example: price 100, category rule gives 110, producer rule gives 95. Mode 2
                    // returns 95 and mode 3 returns 110.
                    return sposob == 2 ? Math.Min(nowaCenaKategorii, nowaCenaProducenta) : Math.Max(nowaCenaKategorii, nowaCenaProducenta);
            }
            // Reached for modes 0 and 1 when neither name has a rule, and for any unknown mode.
            return cena;
        }
    }
}
