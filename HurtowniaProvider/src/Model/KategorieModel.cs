/*
 * Loads per-supplier price rules from the selected profile folder into the static tables and
 * prices products from them. OdczytajKategorie reads each kategoria element and walks
 * podkategoria1, podkategoria2 and deeper levels through DodajPodkategorie; OdczytajProducentów
 * and OdczytajCeny fill the manufacturer and product tables. The ObliczNowąCenę overloads choose a
 * base price by level, apply either the product rule alone or the category and manufacturer rules
 * as Konfiguracja.SposóbLiczeniaCen says, then weigh the result against the product's incoming
 * price. The loaders must run first, since pricing reads only what they stored.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;
using SynchronizatorECommerce2Ksiegowy;

namespace HurtowniaProvider.Model
{
    /// <summary>
    /// Static rule tables for the selected profile, shared by the whole process. Categories are
    /// keyed by full path "Parent / Child", manufacturers by name, and product rules by lowercased
    /// symbol. Each loader empties its table first, so rules deleted from the files are gone.
    /// </summary>
    public class KategorieModel
    {
        public static Dictionary<string, Kategorie> ListaKategorii = new Dictionary<string, Kategorie>(10000);
        public static Dictionary<string, Producenci> ListaProducentów = new Dictionary<String, Producenci>(10000);
        public static Dictionary<string, TowaryRabaty> ListaCen = new Dictionary<string, TowaryRabaty>(10000);

        /// <summary>
        /// ToString().ToLower() gives "procent" and "złotych", the exact kind strings
        /// Kategorie.ObliczNowąCenę matches.
        /// </summary>
        public enum RodzajZmianyCeny
        {
            Procent, Złotych 
        }

        /// <summary>
        /// Lowercased, these are the level strings ObliczNowąCenę compares against: "mojej" picks
        /// the client price, "detalicznej" the retail price, and "sugerowanej" or any other value
        /// the wholesale price.
        /// </summary>
        public enum PoziomZmianyCeny
        {
            Mojej, Sugerowanej, Detalicznej
        }

        /// <summary>
        /// Reads the profile folder + supplier + "_kategorie.xml"; with no file the table stays
        /// empty. Descendants finds kategoria elements at any depth. Each needs a nazwa element and
        /// kategoriaNaSklepie, opcje, cena and zaokraglanie attributes: a missing one throws
        /// NullReferenceException from .Value, and a zaokraglanie that is not a boolean throws
        /// FormatException.
        /// </summary>
        public static void OdczytajKategorie(string nazwaDostawcy)
        {
            ListaKategorii.Clear();
            if (File.Exists(Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_kategorie.xml"))
            {
                XDocument xmldokument = XDocument.Load(Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_kategorie.xml");
                foreach (XElement xmlKategoria in xmldokument.Descendants("kategoria"))
                {
                    int poziom = 1;
                    Kategorie kategoria = new Kategorie(xmlKategoria.Element("nazwa").Value, 0);
                    kategoria.KategoriaSklepu = xmlKategoria.Attribute("kategoriaNaSklepie").Value;
                    kategoria.PrzeliczanieCen.RodzajZmiany = xmlKategoria.Attribute("opcje").Value;
                    kategoria.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(xmlKategoria.Attribute("cena").Value);
                    kategoria.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(xmlKategoria.Attribute("zaokraglanie").Value);
                    // poziomCeny is optional: when it is absent the exception is swallowed and the
                    // default "sugerowanej" stays.
                    try
                    {
                        kategoria.PrzeliczanieCen.PoziomCeny = xmlKategoria.Attribute("poziomCeny").Value;
                    }
                    catch
                    {
                    }
                    // The raw opcje is stored first, then "Procent" or "ZŁOTYCH" in any letter
                    // case is normalised to lower case; other kinds such as "sztywna" stay exactly
                    // as written, and ObliczNowąCenę matches them case-sensitively.
                    switch (xmlKategoria.Attribute("opcje").Value.ToLower())
                    {
                        case "procent":
                            kategoria.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Procent.ToString().ToLower();
                            break;
                        case "złotych":
                            kategoria.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Złotych.ToString().ToLower();
                            break;
                         default:
                            break;
                    }
                    string nazwa = xmlKategoria.Element("nazwa").Value;
                    // A repeated name replaces the earlier entry, so the last one in the file
                    // wins.
                    if (!ListaKategorii.ContainsKey(nazwa)) ListaKategorii.Add(nazwa, kategoria);
                    else ListaKategorii[nazwa] = kategoria;
                    // Top-level names are the path roots; their children are looked up as
                    // podkategoria1.
                    DodajPodkategorie(xmlKategoria, poziom, nazwa);
                }
            }
        }
        
        /// <summary>
        /// Descendants searches every depth below the element, not only direct children. Each match
        /// is stored under the parent path plus " / " and its own name, e.g. "Tools" then "Tools /
        /// Drills", and the next level down is added recursively with that longer path. The same
        /// attributes are required as for top-level categories.
        /// </summary>
        private static void DodajPodkategorie(XElement podkategoriaXML, int poziom, string nazwaNadrzednejKategorii)
        {
            IEnumerable<XElement> xmlPodkategorie = podkategoriaXML.Descendants("podkategoria" + poziom);

            foreach (XElement xmlPodkategoria in xmlPodkategorie)
            {
                Kategorie podKategoria = new Kategorie(xmlPodkategoria.Element("nazwa").Value, 0);
                podKategoria.KategoriaSklepu = xmlPodkategoria.Attribute("kategoriaNaSklepie").Value;
                podKategoria.PrzeliczanieCen.RodzajZmiany = xmlPodkategoria.Attribute("opcje").Value;
                podKategoria.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka( xmlPodkategoria.Attribute("cena").Value);
                podKategoria.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(xmlPodkategoria.Attribute("zaokraglanie").Value);
                switch (xmlPodkategoria.Attribute("opcje").Value.ToLower())
                {
                    case "procent":
                        podKategoria.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Procent.ToString().ToLower();
                        break;
                    case "złotych":
                        podKategoria.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Złotych.ToString().ToLower();
                        break;
                   default:
                        break;
                }
                try
                {
                    podKategoria.PrzeliczanieCen.PoziomCeny = xmlPodkategoria.Attribute("poziomCeny").Value;
                }
                catch
                {
                }
                string nazwakategorii = nazwaNadrzednejKategorii + " / " + xmlPodkategoria.Element("nazwa").Value;
                // Same last-one-wins rule, keyed on the full path.
                if (!ListaKategorii.ContainsKey(nazwakategorii)) ListaKategorii.Add(nazwakategorii, podKategoria);
                else ListaKategorii[nazwakategorii] = podKategoria;
                DodajPodkategorie(xmlPodkategoria, poziom + 1, nazwakategorii);
            }

        }

        
        /// <summary>
        /// Each line needs at least six ';'-separated fields: symbol; client price; amount; price
        /// level; change kind; rounding flag. Fewer fields throw IndexOutOfRangeException, and a
        /// non-boolean flag throws FormatException, so a header row fails too. A symbol repeated
        /// in the file makes Add throw.
        /// </summary>
        public static void OdczytajCeny(string nazwaDostawcy)
        {
            // Path: profile folder + supplier + "_ceny.csv"; with no file the table stays empty.
            string sciezka = Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_ceny.csv";
            ListaCen.Clear();
            if (File.Exists(sciezka))
            {
                StreamReader sr = new StreamReader(sciezka);
                while (!sr.EndOfStream)
                {
                    string[] pola = sr.ReadLine().Split(';');
                    TowaryRabaty regulaTowaru = new TowaryRabaty(pola[0]);
                    // Client price and level are kept as text; ObliczNowąCenę takes its level from
                    // its own argument, not from this rule.
                    regulaTowaru.PrzeliczanieCen.CenyKlienta = pola[1];
                    regulaTowaru.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(pola[2]);
                    regulaTowaru.PrzeliczanieCen.PoziomCeny = pola[3];
                    regulaTowaru.PrzeliczanieCen.RodzajZmiany = pola[4];
                    regulaTowaru.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(pola[5]);
                    // Keys are lowercased symbols, so callers must pass the symbol lowercased to
                    // find it.
                    ListaCen.Add(pola[0].ToLower(), regulaTowaru);
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Same layout as categories, plus a required nieEksportuj flag.
        /// </summary>
        public static void OdczytajProducentów(string nazwaDostawcy)
        {
            ListaProducentów.Clear();
            // Path: profile folder + supplier + "_producenci.xml"; a missing file leaves the table
            // empty.
            if (File.Exists(Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_producenci.xml"))
            {
                XDocument xmldokument = XDocument.Load(Konfiguracja.KatalogWybranegoProfilu + nazwaDostawcy + "_producenci.xml");
                foreach (XElement xmlProducent in xmldokument.Descendants("producent"))
                {
                    Producenci producent = new Producenci(xmlProducent.Element("nazwa").Value);
                    // A missing or non-boolean nieEksportuj throws, as do missing opcje, cena or
                    // zaokraglanie.
                    producent.NieEksportuj = Convert.ToBoolean(xmlProducent.Attribute("nieEksportuj").Value);
                    producent.PrzeliczanieCen.RodzajZmiany = xmlProducent.Attribute("opcje").Value;
                    producent.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(xmlProducent.Attribute("cena").Value);
                    producent.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(xmlProducent.Attribute("zaokraglanie").Value);
                    try
                    {
                        producent.PrzeliczanieCen.PoziomCeny = xmlProducent.Attribute("poziomCeny").Value;
                    }
                    catch
                    {
                    }
                    switch (xmlProducent.Attribute("opcje").Value.ToLower())
                    {
                        case "procent":
                            producent.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Procent.ToString().ToLower();
                            break;
                        case "złotych":
                            producent.PrzeliczanieCen.RodzajZmiany = RodzajZmianyCeny.Złotych.ToString().ToLower();
                            break;
                        default:
                            break;
                    }
                    string nazwa = xmlProducent.Element("nazwa").Value;
                    // A repeated manufacturer name replaces the earlier entry.
                    if (!ListaProducentów.ContainsKey(nazwa)) ListaProducentów.Add(nazwa, producent);
                    else ListaProducentów[nazwa] = producent;
                }
            }            
        }

        /// <summary>
        /// Product-rule pricing: category and manufacturer are null, so a non-empty symbol goes
        /// straight to ListaCen.
        /// </summary>
        public static decimal ObliczNowąCenę(decimal cenaHurtowni,decimal cenaKlienta,decimal cenaDetaliczna,string poziomceny, decimal cenaWejsciowaProduktu, string symbolTowaru, decimal? vat = null)
        {
            return ObliczNowąCenę(null, null, cenaHurtowni, cenaKlienta, cenaDetaliczna, poziomceny, cenaWejsciowaProduktu, symbolTowaru, vat);
        }

        /// <summary>
        /// Category and manufacturer pricing without a symbol. With cenaWejsciowaProduktu left at 0
        /// the final comparison returns the computed price as is.
        /// </summary>
        public static decimal ObliczNowąCenę(string kategoria, string producent, decimal cenaHurtowni,decimal cenaKlienta,decimal cenaDetaliczna,string poziomceny, decimal cenaWejsciowaProduktu = 0)
        {
            return ObliczNowąCenę(kategoria, producent, cenaHurtowni, cenaKlienta, cenaDetaliczna, poziomceny, cenaWejsciowaProduktu, null, null);
        }

        /// <summary>
        /// Order: pick the base price by level, then either the product rule alone or the mode
        /// switch, then compare with cenaWejsciowaProduktu. The level comparison is case-sensitive,
        /// so "Mojej" falls through to the wholesale price.
        /// </summary>
        public static decimal ObliczNowąCenę(string kategoria, string producent, decimal cenaHurtowni,decimal cenaKlienta,decimal cenaDetaliczna,string poziomceny, decimal cenaWejsciowaProduktu, string symbolTowaru, decimal? vat)
        {
            decimal cenaZmiana = new decimal(0);
            decimal cena = new decimal(0);
            if (poziomceny == PoziomZmianyCeny.Mojej.ToString().ToLower())
                cenaZmiana = cenaKlienta;
            else if (poziomceny == PoziomZmianyCeny.Detalicznej.ToString().ToLower())
                cenaZmiana = cenaDetaliczna;
            else cenaZmiana = cenaHurtowni;
            // Both start at the base price so that with no rule at all modes 2 and 3 return it.
            decimal cenaP=cenaZmiana, cenaK=cenaZmiana;
            cena = cenaZmiana;
            decimal nowaCena;
            //bierzemy pod uwage tylko cene dla towaru
            if (string.IsNullOrEmpty(kategoria) && string.IsNullOrEmpty(producent) && !string.IsNullOrEmpty(symbolTowaru))
            {
                // The symbol must be a key in ListaCen, as stored lowercased, or the indexer
                // throws KeyNotFoundException.
                nowaCena= ListaCen[symbolTowaru].ObliczNowąCenę(cenaZmiana);
                // VAT is removed only from a fixed ("sztywna") price, which is a gross price: 123 at
                // vat 23 gives 100. A null vat removes nothing; other kinds already worked on the net price.
                if (nowaCena != cenaZmiana) cena = ListaCen[symbolTowaru].PrzeliczanieCen.RodzajZmiany == "sztywna" ? nowaCena / (1 + ((vat.HasValue) ? vat.Value / 100 : 0)) : nowaCena;
                // This path returns before the mode switch and the incoming-price comparison.
                // Example: base 100 under a "procent" rule of 10 gives 110.00.
                return Math.Round(cena, 2);
            }
            //w ogolności:
            switch (Konfiguracja.SposóbLiczeniaCen)
            {
                // The manufacturer rule is used only when the category has no entry, not when the
                // category rule leaves the price unchanged.
                case 0: // Jedna Kategoria
                    if (!string.IsNullOrEmpty(kategoria) && ListaKategorii.ContainsKey(kategoria))
                    {
                        nowaCena = ListaKategorii[kategoria].ObliczNowąCenę(cenaZmiana);
                        if(nowaCena!=cenaZmiana) cena = nowaCena;
                    }
                    else if(!string.IsNullOrEmpty(producent) && ListaProducentów.ContainsKey(producent))
                    {
                        nowaCena = ListaProducentów[producent].ObliczNowąCenę(cenaZmiana);
                        if (nowaCena != cenaZmiana) cena = nowaCena;
                    }
                    break;
                // Mirror of mode 0: manufacturer first, category only when the manufacturer has no
                // entry.
                case 1:
                    if (!string.IsNullOrEmpty(producent) && ListaProducentów.ContainsKey(producent))
                    {
                        nowaCena = ListaProducentów[producent].ObliczNowąCenę(cenaZmiana);
                        if (nowaCena != cenaZmiana) cena = nowaCena;
                    }
                    else if (!string.IsNullOrEmpty(kategoria) && ListaKategorii.ContainsKey(kategoria))
                    {
                        nowaCena = ListaKategorii[kategoria].ObliczNowąCenę(cenaZmiana);
                        if (nowaCena != cenaZmiana) cena = nowaCena;
                    }
                    break;
                // Mode 2 keeps the lower result, mode 3 the higher. A missing manufacturer or
                // category rule leaves the price from the other rule; with neither, the base price
                // stays. Equal results give that price.
                case 2:
                // Example: base 100, category +10 procent gives 110, manufacturer -5 złotych gives
                // 95; mode 2 returns 95, mode 3 returns 110.
                case 3:
                    bool jestProducent = !string.IsNullOrEmpty(producent) && ListaProducentów.ContainsKey(producent);
                    bool jestKategoria = !string.IsNullOrEmpty(kategoria) && ListaKategorii.ContainsKey(kategoria);
                    if (jestProducent) cenaP = ListaProducentów[producent].ObliczNowąCenę(cenaZmiana);
                    if (jestKategoria) cenaK = ListaKategorii[kategoria].ObliczNowąCenę(cenaZmiana);
                    if (!jestKategoria) cena = cenaP;
                    else if (!jestProducent) cena = cenaK;
                    else cena = Konfiguracja.SposóbLiczeniaCen == 2 ? Math.Min(cenaK, cenaP) : Math.Max(cenaK, cenaP);
                    break;
                default:
                    // Any other mode returns the base price unrounded and skips the incoming-price
                    // comparison.
                    return cenaZmiana; //nic nie robimy
            }
            // Net effect: the higher of the computed and incoming price when
            // SzukajNajwyższejCenyPrzyWieluKategoriach is set, else the lower, with an incoming
            // price of 0 meaning none. Example: computed 110 and incoming 120 give 120 in highest
            // mode and 110 otherwise; incoming 0 gives 110 in both.
            if (Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach)
            {
                if (cena > cenaWejsciowaProduktu) return cena; 
            }
            else
            {
                if (cena < cenaWejsciowaProduktu) return cena;
            }
            if (cenaWejsciowaProduktu == 0) return cena;
            else return cenaWejsciowaProduktu;
        }
    }
}
