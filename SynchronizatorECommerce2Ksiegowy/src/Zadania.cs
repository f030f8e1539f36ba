/*
 * Runs the program's named jobs against the profile's shop plugin and the accounting provider
 * chosen by Konfiguracja.Prowajder. For product packages, the provider fills a DictionaryExt of
 * Towar keyed by int, the values are written to an XML file in the profile directory, and the shop
 * imports that file through its translation. The order job reads the zamowienia.xml that the shop
 * leaves, sends each order to the provider and reports the result back to the shop. Each job first
 * resolves shop and provider through properties that throw when either is not configured. The
 * order, status and product-import jobs also check both plugins' capability flags first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Zadania programu na sklepie profilu (Program.ProviderSklepowy) i jego providerze
    /// (Program.Providerzy[Konfiguracja.Prowajder]): paczki towarów, zamówienia, statusy, import towarów, czyszczenie sklepu.
    /// </summary>
    public static class Zadania
    {
        /// <summary>Nazwy zadań trybu auto.</summary>
        public static readonly Dictionary<string, Action> Lista = new Dictionary<string, Action>
        {
            { "duza", DuzaPaczka },
            { "mala", MalaPaczka },
            { "zamowienia", Zamowienia },
            { "statusy", Statusy },
            { "towary", TowaryDoKsiegowego },
        };

        /// <summary>
        /// Throws instead of returning null, so a job fails with a readable message before touching
        /// any file.
        /// </summary>
        private static ISklep Sklep
        {
            get { return Program.ProviderSklepowy ?? throw new Exception("Nie wybrano sklepu w profilu."); }
        }

        private static IProviderKsiegowy Provider
        {
            get
            {
                IProviderKsiegowy provider;
                string nazwa = Konfiguracja.Prowajder;
                // The ?? "" keeps a null name away from TryGetValue, which throws on a null key.
                // An unset provider therefore gives the same message as an unknown one.
                if (!Program.Providerzy.TryGetValue(nazwa ?? "", out provider))
                    throw new Exception("Nie wybrano systemu księgowego w profilu (" + nazwa + ").");
                return provider;
            }
        }

        /// <summary>Duża paczka: wszystkie dane towarów do towary.xml, tłumaczenie sklepu i import na sklepie.</summary>
        public static void DuzaPaczka()
        {
            // Both are resolved before the provider runs, so a missing shop or provider stops the
            // job before towary.xml is rewritten.
            var sklep = Sklep;
            var provider = Provider;
            Log.Tip("Tworzenie dużej paczki (" + provider.Nazwa() + ")");
            var towary = new DictionaryExt<int, Towar>();
            // The provider fills the dictionary passed by ref. Only its values are saved; the keys
            // are not written.
            provider.SaveFullXML(ref towary);
            Helpers.ZapiszTowary(towary.Values.ToList(), Konfiguracja.KatalogWybranegoProfilu + "towary.xml");
            Log.Tip("Zapisano towarów: " + towary.Count);
            // The shop import follows the save above, which writes towary.xml first.
            sklep.ZaimportujDużąPaczkęNaSklepie(sklep.ITranslacjaDuzaPaczka());
            Log.Tip("Duża paczka wysłana na sklep " + sklep.NazwaSklepu());
        }

        /// <summary>Mała paczka (stany i ceny) do towaryMaly.xml; duża, gdy sklep jej wymaga.</summary>
        public static void MalaPaczka()
        {
            var sklep = Sklep;
            // A shop that needs the full package gets DuzaPaczka instead, and the small package is
            // not built at all.
            if (sklep.WymagaDużejPaczki())
            {
                DuzaPaczka();
                return;
            }
            var provider = Provider;
            Log.Tip("Tworzenie małej paczki (" + provider.Nazwa() + ")");
            var towary = new DictionaryExt<int, Towar>();
            provider.SaveMiniXML(ref towary);
            Helpers.ZapiszTowaryMaly(towary.Values.ToList(), Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml");
            Log.Tip("Zapisano towarów: " + towary.Count);
            sklep.ZaimportujMałąPaczkęNaSklepie(sklep.ITranslacjaMalaPaczka());
            Log.Tip("Mała paczka wysłana na sklep " + sklep.NazwaSklepu());
        }

        /// <summary>
        /// Zamówienia: sklep zostawia zamowienia.xml w profilu, każde zamówienie idzie do systemu księgowego, a
        /// sklep dostaje potwierdzenie albo opis błędu.
        /// </summary>
        public static void Zamowienia()
        {
            var sklep = Sklep;
            var provider = Provider;
            if (!sklep.ObsługujePobieranieZamówień() || !provider.ObsługujeZapisZamówień())
            {
                Log.Tip("Sklep lub system księgowy nie obsługuje pobierania zamówień.");
                return;
            }
            string plik = Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml";
            // A file left from an earlier run is removed first. The existence check after
            // PobierzZamowienia then sees only what the shop wrote in this run, so old orders are
            // not imported again.
            if (File.Exists(plik)) File.Delete(plik);
            sklep.PobierzZamowienia();
            // No file after the download means the shop had no orders to pass on.
            if (!File.Exists(plik))
            {
                Log.Tip("Brak nowych zamówień.");
                return;
            }
            var zamowienia = CzytajZamowienia(plik);
            Log.Tip("Zamówień do zapisania: " + zamowienia.Count);
            int licznik = 0;
            Log.StatusMax(zamowienia.Count);
            foreach (var zamowienie in zamowienia)
            {
                try
                {
                    // Orders are handled one at a time. A failure falls to the catch below, and
                    // the loop moves on to the next order.
                    provider.ImportZamowienia(zamowienie);
                    Log.Tip("Zapisano zamówienie " + zamowienie.Numer + (string.IsNullOrEmpty(zamowienie.NowyDokument) ? "" : " jako " + zamowienie.NowyDokument));
                    var sklepVirtual = sklep as SklepVirtual;
                    // SklepVirtual gets the overload that also receives the new document's number;
                    // other shops get only the order number.
                    WywolajAdresSklepu(sklepVirtual != null ? sklepVirtual.AdresPotwierdzeniaZamowienia(zamowienie.Numer, zamowienie.NowyDokument) : sklep.AdresPotwierdzeniaZamowienia(zamowienie.Numer));
                    int numer;
                    // The stored last number only grows. With 120 saved, order "118" leaves it at
                    // 120 and order "125" sets it to 125; a non-numeric order number never raises
                    // it.
                    if (int.TryParse(zamowienie.Numer, out numer) && numer > Konfiguracja.OstatnieZaimportowaneZamowienie)
                        Konfiguracja.OstatnieZaimportowaneZamowienie = numer;
                    sqlite.ObslugaZamowien.UsunBrakujaceZamowienie(numer);
                }
                catch (Exception ex)
                {
                    Log.Error("Zamówienie " + zamowienie.Numer + " nie zostało zapisane: " + ex.Message, ex);
                    int brakujace;
                    // Only numeric order numbers are recorded as missing. The error address with
                    // the exception message is passed to the shop in every case.
                    if (int.TryParse(zamowienie.Numer, out brakujace)) sqlite.ObslugaZamowien.DodajBrakujaceZamowienie(brakujace);
                    WywolajAdresSklepu(sklep.AdresWysylaniaBledow(zamowienie.Numer, ex.Message));
                }
                Log.StatusPerformStep(++licznik);
            }
            // Saves the profile so the raised OstatnieZaimportowaneZamowienie survives the run.
            Konfiguracja.Instancja.Zapisz();
            Log.StatusReset();
        }

        /// <summary>Wywołuje adres sklepu (potwierdzenie, błąd), gdy jest adresem http.</summary>
        private static void WywolajAdresSklepu(string adres)
        {
            // Empty addresses and anything not starting with "http" are ignored; https addresses
            // also pass this check. A shop can return an empty string to skip the call.
            if (string.IsNullOrEmpty(adres) || !adres.StartsWith("http")) return;
            Log.Tip("Odpowiedź sklepu: " + Wywolania.WywolajStrone(adres), true);
        }

        /// <summary>Statusy zamówień zrealizowanych w systemie księgowym przekazane do sklepu.</summary>
        public static void Statusy()
        {
            var sklep = Sklep;
            var provider = Provider;
            // Both plugins must support status sync; otherwise the job only logs a message and
            // returns.
            if (!sklep.ObsługujeSynchronizacjęStatusówZamówień() || !provider.ObsługujeSynchronizacjęStatusówZamówień())
            {
                Log.Tip("Sklep lub system księgowy nie obsługuje synchronizacji statusów zamówień.");
                return;
            }
            var zrealizowane = provider.PobierzZrealizowaneZamowienia();
            Log.Tip("Zamówień zrealizowanych: " + zrealizowane.Count);
            sklep.ZmienStatusyZamowien(zrealizowane);
        }

        /// <summary>Towary ze sklepu zapisane w systemie księgowym.</summary>
        public static void TowaryDoKsiegowego()
        {
            var sklep = Sklep;
            var provider = Provider;
            // Both plugins must support product import; otherwise the job only logs a message and
            // returns.
            if (!sklep.ObslugujeImportTowarow() || !provider.ObslugujeImportTowarow())
            {
                Log.Tip("Sklep lub system księgowy nie obsługuje importu towarów.");
                return;
            }
            var towary = sklep.PobierzTowary();
            Log.Tip("Towarów ze sklepu: " + towary.Count);
            provider.ZaimportujTowary(towary);
        }

        /// <summary>Zamówienia z pliku zamowienia.xml (format zapisywany przez XMLextensions.ToZamowienie).</summary>
        public static List<ZamowienieGlobal> CzytajZamowienia(string plik)
        {
            var lista = new List<ZamowienieGlobal>();
            // Only direct children of the root named "zamowienie" are read, and each becomes one
            // ZamowienieGlobal.
            foreach (var z in XDocument.Load(plik).Root.Elements("zamowienie"))
            {
                // A missing klient or wysylka element is not an error, because Tekst and Kwota
                // return "" and 0 for a null element.
                var klient = z.Element("klient");
                var zamowienie = new ZamowienieGlobal
                {
                    Numer = Tekst(z, "numer"), SymbolMagazynu = Tekst(z, "magazyn_docelowy"), KwotaBrutto = Kwota(z, "kwota_brutto"), KwotaNetto = Kwota(z, "kwota_netto"),
                    PlatnoscNazwa = Tekst(z, "platnosc_nazwa"), Uwagi = Tekst(z, "uwagi"), TypDokumentu = Tekst(z, "typ_dokumentu"),
                    Klient = new Klient
                    {
                        Firma = Tekst(klient, "firma"), NIP = Tekst(klient, "nip"), ImieNazwisko = Tekst(klient, "imie_nazwisko"),
                        Adres = new AdresKlienta { Ulica = Tekst(klient, "adres"), KodPocztowy = Tekst(klient, "kod_pocztowy"), Miasto = Tekst(klient, "miasto"), Panstwo = Tekst(klient, "panstwo"), Email = Tekst(klient, "email"), Telefon = Tekst(klient, "telefon") }
                    },
                    Dostawa = new DostawaZamowienia { Nazwa = Tekst(z.Element("wysylka"), "nazwa"), KosztNetto = Kwota(z.Element("wysylka"), "netto"), KosztBrutto = Kwota(z.Element("wysylka"), "brutto") }
                };
                var adres = z.Element("adres_dostawy");
                // The delivery address is optional; when the element is absent, AdresDostawy keeps
                // whatever the object initializer gave it.
                if (adres != null)
                    zamowienie.AdresDostawy = new AdresDostawy { Nazwa = Tekst(adres, "nazwa"), Ulica = Tekst(adres, "ulica"), KodPocztowy = Tekst(adres, "kod_pocztowy"), Miasto = Tekst(adres, "miasto"), Panstwo = Tekst(adres, "panstwo"), Email = Tekst(adres, "email"), Telefon = Tekst(adres, "telefon") };
                // Products sit under produkty/produkt. An order without them ends up with an empty
                // Towary.
                foreach (var p in z.Elements("produkty").Elements("produkt"))
                {
                    var towar = new Towar
                    {
                        Symbol = Tekst(p, "indeks"), NazwaTowaru = Tekst(p, "nazwa"), Ilosc = Kwota(p, "ilosc"), CenaNetto = Kwota(p, "netto_jedn"), CenaBrutto = Kwota(p, "brutto_jedn"),
                        WartoscNetto = Kwota(p, "netto"), WartoscBrutto = Kwota(p, "brutto"), JednostkaMiary = Tekst(p, "jednostka")
                    };
                    int id;
                    // ID stays null when the id element is missing or does not parse as an
                    // integer.
                    if (int.TryParse(Tekst(p, "id"), out id)) towar.ID = id;
                    foreach (var j in p.Elements("jednostka_miary"))
                        towar.JednostkiMiary.Add(new JednostkaMiary { Nazwa = Tekst(j, "nazwa"), JednostkaPodstawowa = Tekst(j, "jednostka_podstawowa"), Przelicznik = Kwota(j, "przelicznik") });
                    // Custom fields are added in document order, and duplicate names are kept.
                    foreach (var pole in p.Elements("pola_wlasne").Elements("pole"))
                        towar.PolaWlasne.Add(new KeyValuePair<string, string>(Tekst(pole, "nazwa"), Tekst(pole, "wartosc")));
                    zamowienie.Towary.Add(towar);
                }
                lista.Add(zamowienie);
            }
            return lista;
        }

        private static string Tekst(XElement element, string nazwa)
        {
            // A null element or a missing child gives "", and the element text is trimmed.
            return element?.Element(nazwa)?.Value.Trim() ?? "";
        }

        /// <summary>Kwota zapisana z przecinkiem lub kropką; pusta to 0.</summary>
        private static decimal Kwota(XElement element, string nazwa)
        {
            string tekst = Tekst(element, nazwa);
            // An empty or whitespace-only value becomes 0 without reaching the parser.
            return tekst == "" ? 0 : Helpers.ParserPrzecinekKropka(tekst);
        }
    }
}
