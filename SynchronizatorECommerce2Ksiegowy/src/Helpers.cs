/*
 * Collects static helpers for building and reading product XML packages, handling file names,
 * addresses, FTP uploads and shop import calls, plus HelpersInstancja helpers for order notes,
 * hashes, pictures and form controls. Product lists are written as XML text by concatenation and
 * read back by ListaTowarowXML, with unknown elements going to additional descriptions. Picture
 * helpers share the disk file list of ListaPlikow and the shop settings of
 * Program.ProviderSklepowy, which supply FTP addresses, size limits and whether the shop imports
 * pictures itself. Paths come from static Konfiguracja members read at each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Funkcje pomocnicze programu: paczki towarów XML, pliki, wysyłka na sklep. Dostępne jako Helpers.X,
    /// a część także jako Helpers.Instancja.X.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// One shared instance is created when Helpers is first used. The static
        /// ParserUwagDoZamowienia and PobierzPlatnoscDoZamowienia forward to it.
        /// </summary>
        public static readonly HelpersInstancja Instancja = new HelpersInstancja();

        /// <summary>Liczba zapisana z przecinkiem lub kropką ("12,50" i "12.50").</summary>
        public static decimal ParserPrzecinekKropka(string liczba)
        {
            // Trims, removes inner spaces and turns commas into dots before an invariant parse.
            // For example, " 1 234,50 " becomes "1234.50", which parses to 1234.50. Null input
            // throws at Trim and empty text throws FormatException, so callers check for blanks
            // first.
            return decimal.Parse(liczba.Trim().Replace(" ", "").Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture);
        }

        /// <summary>Pliki (pełne ścieżki) z katalogów zdjęć i plików na dysku, wskazanych w ustawieniach.</summary>
        public static List<string> ListaPlikow
        {
            get
            {
                var lista = new List<string>();
                // The pictures directory comes before the files directory, and only top-level
                // files are listed. Blank or missing directories are skipped. The list is rebuilt
                // from disk on every get.
                foreach (var katalog in new[] { Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami, Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami })
                    if (!string.IsNullOrEmpty(katalog) && Directory.Exists(katalog))
                        lista.AddRange(Directory.GetFiles(katalog));
                return lista;
            }
        }

        #region Paczki towarów

        /// <summary>Tekst w sekcji CDATA (z "]]&gt;" rozdzielonym na dwie sekcje).</summary>
        internal static string Cdata(string s)
        {
            // Splitting the terminator keeps the XML valid: "a]]>b" becomes
            // "<![CDATA[a]]]]><![CDATA[>b]]>", which a parser reads back as "a]]>b". Null gives an
            // empty section.
            return "<![CDATA[" + (s ?? "").Replace("]]>", "]]]]><![CDATA[>") + "]]>";
        }

        private static string Liczba(decimal liczba, string format)
        {
            // The invariant culture always writes a dot separator. With the formats used here,
            // "F2" turns 12.5 into "12.50", "0.####" turns 3.50 into "3.5", and "F0" turns 23 into
            // "23".
            return liczba.ToString(format, CultureInfo.InvariantCulture);
        }

        /// <summary>Zapisuje dużą paczkę (towary.xml) w formacie programu.</summary>
        public static void ZapiszTowary(List<Towar> towary, string plik)
        {
            // Only CDATA-wrapped values are escaped; ids and numbers go in as plain text. The
            // cena2 elements appear only when the promotional gross price is above 0, waga is
            // empty when Masa has no value, and provider falls back to Konfiguracja.Prowajder.
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>\n");
            foreach (var t in towary)
                sb.Append("  <produkt><id>" + t.ID + "</id><indeks>" + Cdata(t.Symbol) + "</indeks><nazwa>" + Cdata(t.NazwaTowaru)
                    + "</nazwa><kategoria>" + Cdata(t.NazwaGrupy) + "</kategoria><ilosc>" + Liczba(t.StanDostepnyTowaru, "0.####")
                    + "</ilosc><cena_netto>" + Liczba(t.CenaNetto, "F2") + "</cena_netto><cena_brutto>" + Liczba(t.CenaBrutto, "F2") + "</cena_brutto>"
                    + (t.CenaPromocyjnaBrutto > 0 ? "<cena2_netto>" + Liczba(t.CenaPromocyjnaNetto, "F2") + "</cena2_netto><cena2_brutto>" + Liczba(t.CenaPromocyjnaBrutto, "F2") + "</cena2_brutto>" : "")
                    + "<stawka_vat>" + Liczba(t.StawkaVAT, "F0") + "</stawka_vat><opis>" + Cdata(t.Opis) + "</opis>" + t.DodatkowyOpisXML()
                    + "<waga>" + (t.Masa.HasValue ? Liczba(t.Masa.Value, "0.####") : "") + "</waga><jednostka>" + Cdata(t.JednostkaMiary) + "</jednostka><rodzina>" + Cdata(t.Rodzina)
                    + "</rodzina><producent><id>" + t.ProducentID + "</id><nazwa>" + Cdata(t.ProducentNazwa) + "</nazwa><link_www>" + Cdata(t.ProducentWWW)
                    + "</link_www><indeks_prod>" + Cdata(t.SymbolUDostawcy) + "</indeks_prod></producent><pola_wlasne>" + t.PolaWłasneXML()
                    + "</pola_wlasne><kod_kreskowy>" + Cdata(t.PodstawowyKodKreskowy) + "</kod_kreskowy><zdjecia>" + t.ZdjeciaXML()
                    + "</zdjecia><zdjeciaHttp>" + t.ZdjeciaHttpXML() + "</zdjeciaHttp><provider>" + Cdata(t.Provider ?? Konfiguracja.Prowajder) + "</provider></produkt>\n");
            // UTF8Encoding(false) writes no byte order mark ahead of the UTF-8 declaration.
            File.WriteAllText(plik, sb.Append("</produkty>\n").ToString(), new UTF8Encoding(false));
        }

        /// <summary>Zapisuje małą paczkę (towaryMaly.xml): id, indeks, nazwa, stan, ceny, dodatkowe opisy.</summary>
        public static void ZapiszTowaryMaly(List<Towar> towary, string plik)
        {
            // This package uses the same element names as the large one for the shared fields, so
            // ListaTowarowXML reads both. Absent fields come back as null or 0.
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>\n");
            foreach (var t in towary)
                sb.Append("  <produkt><id>" + t.ID + "</id><indeks>" + Cdata(t.Symbol) + "</indeks><nazwa>" + Cdata(t.NazwaTowaru) + "</nazwa><ilosc>" + Liczba(t.StanDostepnyTowaru, "0.####")
                    + "</ilosc><cena_netto>" + Liczba(t.CenaNetto, "F2") + "</cena_netto><cena_brutto>" + Liczba(t.CenaBrutto, "F2") + "</cena_brutto>"
                    + (t.CenaPromocyjnaBrutto > 0 ? "<cena2_netto>" + Liczba(t.CenaPromocyjnaNetto, "F2") + "</cena2_netto><cena2_brutto>" + Liczba(t.CenaPromocyjnaBrutto, "F2") + "</cena2_brutto>" : "")
                    + t.DodatkowyOpisXML() + "<provider>" + Cdata(t.Provider ?? Konfiguracja.Prowajder) + "</provider></produkt>\n");
            File.WriteAllText(plik, sb.Append("</produkty>\n").ToString(), new UTF8Encoding(false));
        }

        /// <summary>Towary dużej paczki profilu (towary.xml).</summary>
        public static List<Towar> ListaTowarowXML()
        {
            // The file name is appended by plain concatenation, so KatalogWybranegoProfilu must
            // end with a path separator.
            return ListaTowarowXML(File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "towary.xml"));
        }

        /// <summary>Towary małej paczki profilu (towaryMaly.xml).</summary>
        public static List<Towar> ListaTowarowMałyXML()
        {
            return ListaTowarowXML(File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml"));
        }

        /// <summary>Towary z tekstu paczki XML (dużej lub małej).</summary>
        public static List<Towar> ListaTowarowXML(string xml)
        {
            var lista = new List<Towar>();
            // Any child element not named here becomes an entry of DodatkoweOpisy keyed by its
            // element name. A new fixed element added to the writers must be added here too, or it
            // is read back as an additional description.
            string[] znane = { "id", "indeks", "nazwa", "kategoria", "ilosc", "cena_netto", "cena_brutto", "cena2_netto", "cena2_brutto", "stawka_vat", "opis", "waga", "jednostka", "rodzina", "producent", "pola_wlasne", "kod_kreskowy", "zdjecia", "zdjeciaHttp", "provider" };
            foreach (var p in XDocument.Parse(xml).Root.Elements("produkt"))
            {
                // w gives null for a missing element. d gives 0 for a missing or blank one, so a
                // package without cena2_brutto yields CenaPromocyjnaBrutto 0, which the writers
                // treat as no promotion.
                Func<string, string> w = n => p.Element(n)?.Value;
                Func<string, decimal> d = n => string.IsNullOrWhiteSpace(w(n)) ? 0 : ParserPrzecinekKropka(w(n));
                var t = new Towar
                {
                    ID = string.IsNullOrWhiteSpace(w("id")) ? (int?)null : int.Parse(w("id")),
                    Symbol = w("indeks"), NazwaTowaru = w("nazwa"), NazwaGrupy = w("kategoria"),
                    StanDostepnyTowaru = d("ilosc"), CenaNetto = d("cena_netto"), CenaBrutto = d("cena_brutto"),
                    CenaPromocyjnaNetto = d("cena2_netto"), CenaPromocyjnaBrutto = d("cena2_brutto"), StawkaVAT = d("stawka_vat"),
                    Opis = w("opis"), Masa = string.IsNullOrWhiteSpace(w("waga")) ? (decimal?)null : d("waga"),
                    JednostkaMiary = w("jednostka"), Rodzina = w("rodzina"), PodstawowyKodKreskowy = w("kod_kreskowy"), Provider = w("provider")
                };
                var producent = p.Element("producent");
                if (producent != null)
                {
                    t.ProducentNazwa = producent.Element("nazwa")?.Value;
                    t.ProducentWWW = producent.Element("link_www")?.Value;
                    t.SymbolUDostawcy = producent.Element("indeks_prod")?.Value;
                    int id;
                    // TryParse leaves ProducentID untouched when the id is missing or not an
                    // integer.
                    if (int.TryParse(producent.Element("id")?.Value, out id)) t.ProducentID = id;
                }
                // Pairs go into a list, so repeated field names are all kept, and a missing nazwa
                // or wartosc gives null.
                foreach (var pole in p.Elements("pola_wlasne").Elements("pole"))
                    t.PolaWlasne.Add(new KeyValuePair<string, string>(pole.Element("nazwa")?.Value, pole.Element("wartosc")?.Value));
                t.Zdjęcia.AddRange(p.Elements("zdjecia").Elements("zdjecie").Select(z => z.Value));
                foreach (var z in p.Elements("zdjeciaHttp").Elements("zdjecie"))
                    t.HttpZdjęcia[(string)z.Attribute("nazwa") ?? z.Value] = z.Value;
                foreach (var opis in p.Elements().Where(e => !znane.Contains(e.Name.LocalName)))
                    t.DodatkoweOpisy[opis.Name.LocalName] = opis.Value;
                lista.Add(t);
            }
            return lista;
        }

        #endregion

        #region Wysyłka na sklep i pliki

        /// <summary>
        /// Wysyła paczkę na serwer FTP sklepu (adres małej lub dużej paczki) i, gdy wywolajImport, wywołuje
        /// skrypt importu sklepu. Gdy bezPakowania, plik idzie bez pakowania do zip (np. plik dla porównywarki).
        /// </summary>
        public static void WyślijPlikXMLNaSklepIZaimportujGo(string plik, bool malaPaczka, bool wywolajImport = true, bool bezPakowania = false)
        {
            var sklep = Program.ProviderSklepowy;
            string adresFTP = malaPaczka ? sklep.AdresFTPWrzuceniaMalejPaczki() : sklep.AdresFTPWrzuceniaDuzejPaczki();
            if (adresFTP.EndsWith("/")) adresFTP += Path.GetFileName(plik);
            Log.Tip("Wysyłanie pliku " + plik + " na serwer " + adresFTP);
            FTP.UploadFTP(plik, adresFTP, false, bezPakowania);
            string adresImportu = malaPaczka ? sklep.AdresWywolaniaMalejPaczki() : sklep.AdresWywolaniaDuzejPaczki();
            // The import address is called only when the caller asks for it and the provider has
            // one. The shop's reply is written to the log.
            if (wywolajImport && !string.IsNullOrEmpty(adresImportu))
            {
                Log.Tip("Import na sklepie: " + adresImportu);
                Log.Tip("Odpowiedź sklepu: " + Wywolania.WywolajStrone(adresImportu));
            }
        }

        /// <summary>Usuwa z katalogu profilu stare spakowane paczki (*.zip) po poprzednich wysyłkach.</summary>
        public static void SkasujStarePliki()
        {
            // Only top-level *.zip files of the profile directory are deleted. The XML packages
            // stay.
            foreach (var plik in Directory.GetFiles(Konfiguracja.KatalogWybranegoProfilu, "*.zip"))
                File.Delete(plik);
        }

        public static void StwórzPustyPlik(string sciezka)
        {
            File.WriteAllText(sciezka, "");
        }

        /// <summary>Nazwa pliku bez znaków niedozwolonych; gdy bezPolskichZnakow, także bez polskich liter i spacji.</summary>
        public static string OczyscNazwePliku(string nazwa, bool bezPolskichZnakow)
        {
            // Invalid file name characters and the listed path characters each become "_", so
            // "a/b:c" turns into "a_b_c". A character listed twice is simply replaced again.
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }))
                nazwa = nazwa.Replace(c, '_');
            if (bezPolskichZnakow)
            {
                // Characters are paired by index between the two strings, so "Łódź ą.jpg" becomes
                // "Lodz_a.jpg".
                string z = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ ", na = "acelnoszzACELNOSZZ_";
                for (int i = 0; i < z.Length; i++) nazwa = nazwa.Replace(z[i], na[i]);
            }
            return nazwa;
        }

        public static string PrintXML(string sciezka)
        {
            return PrintXML(sciezka, Encoding.UTF8);
        }

        /// <summary>Sformatowany (z wcięciami) XML pliku, w podanym kodowaniu.</summary>
        public static string PrintXML(string sciezka, Encoding kodowanie)
        {
            var dokument = XDocument.Parse(File.ReadAllText(sciezka, kodowanie));
            var sb = new StringBuilder();
            // The writer reports the chosen encoding, so the saved declaration names that encoding
            // instead of the UTF-16 that a plain StringWriter reports.
            using (var w = XmlWriter.Create(new StringWriterZKodowaniem(sb, kodowanie), new XmlWriterSettings { Indent = true, Encoding = kodowanie }))
                dokument.Save(w);
            return sb.ToString();
        }

        private class StringWriterZKodowaniem : StringWriter
        {
            private readonly Encoding kodowanie;
            public StringWriterZKodowaniem(StringBuilder sb, Encoding kodowanie) : base(sb) { this.kodowanie = kodowanie; }
            public override Encoding Encoding { get { return kodowanie; } }
        }

        /// <summary>Adres z http:// na początku i, gdy ukosnikNaKoncu, ze znakiem / na końcu.</summary>
        public static string PoprawAdresLinka(string adres, bool ukosnikNaKoncu)
        {
            adres = (adres ?? "").Trim();
            if (adres != "" && !adres.Contains("://")) adres = "http://" + adres;
            if (ukosnikNaKoncu && adres != "" && !adres.EndsWith("/")) adres += "/";
            return adres;
        }

        /// <summary>Pobiera plik z adresu do katalogu (gdy go tam jeszcze nie ma) i zwraca nazwę pliku.</summary>
        public static string PobierzIZapiszPlikZSerwera(string adres, string katalog)
        {
            // The name is the unescaped last URL segment, so ".../img/a%20b.jpg" gives "a b.jpg".
            // If a file of that name already exists, it is kept and not downloaded again.
            string nazwa = OczyscNazwePliku(Uri.UnescapeDataString(new Uri(adres).Segments.Last()), false);
            Directory.CreateDirectory(katalog);
            string sciezka = Path.Combine(katalog, nazwa);
            if (!File.Exists(sciezka))
                using (var klient = new WebClient())
                    klient.DownloadFile(adres, sciezka);
            return nazwa;
        }

        public static bool CzyPlikNaHttpIstnieje(string adres)
        {
            try
            {
                // A HEAD request fetches no body. Error statuses make GetResponse throw
                // WebException, so the method returns true only for a 200 response.
                var zadanie = (HttpWebRequest)WebRequest.Create(adres);
                zadanie.Method = WebRequestMethods.Http.Head;
                using (var odpowiedz = (HttpWebResponse)zadanie.GetResponse())
                    return odpowiedz.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException)
            {
                return false;
            }
            catch (UriFormatException)
            {
                return false;
            }
        }

        /// <summary>Tekst bez znaczników HTML, encji i nadmiarowych białych znaków.</summary>
        public static string WyczyscTekstZeSmieciHTML(string tekst)
        {
            // Tags become spaces, so "a<br>b" gives "a b" rather than "ab". Entities are decoded
            // after stripping, so "&lt;b&gt;" survives as the text "<b>". Runs of whitespace then
            // shrink to one space.
            tekst = Regex.Replace(tekst ?? "", "<[^>]*>", " ");
            tekst = System.Net.WebUtility.HtmlDecode(tekst);
            return Regex.Replace(tekst, @"\s+", " ").Trim();
        }

        public static string ParserUwagDoZamowienia(ZamowienieGlobal zamowienie, bool zNumerem)
        {
            return Instancja.ParserUwagDoZamowienia(zamowienie, zNumerem);
        }

        public static string PobierzPlatnoscDoZamowienia(ZamowienieGlobal zamowienie, bool domyslnaGdyBrak)
        {
            return Instancja.PobierzPlatnoscDoZamowienia(zamowienie, domyslnaGdyBrak);
        }

        #endregion
    }

    /// <summary>
    /// Funkcje pomocnicze dostępne przez Helpers.Instancja.
    /// </summary>
    public class HelpersInstancja
    {
        public string GenerujMD5(string tekst)
        {
            // Hashes the UTF-8 bytes and returns 32 lowercase hex digits. Null is hashed as an
            // empty string.
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(tekst ?? "")).Select(b => b.ToString("x2")));
        }

        public string GenerujMD5dlaPliku(string sciezka)
        {
            // The file is streamed into the hash rather than read whole.
            using (var md5 = MD5.Create())
            using (var plik = File.OpenRead(sciezka))
                return string.Concat(md5.ComputeHash(plik).Select(b => b.ToString("x2")));
        }

        /// <summary>Uwagi do dokumentu w systemie księgowym: numer zamówienia ze sklepu (gdy zNumerem), płatność, dostawa i uwagi klienta.</summary>
        public string ParserUwagDoZamowienia(ZamowienieGlobal zamowienie, bool zNumerem)
        {
            var czesci = new List<string>();
            // Empty parts are skipped and the rest are joined with "; ". For example, a payment
            // and a comment give "Płatność: X; Uwagi: Y", and nothing at all gives "".
            if (zNumerem) czesci.Add("Zamówienie ze sklepu nr " + Konfiguracja.PrefixZamówienZeSklepu + zamowienie.Numer);
            if (!string.IsNullOrEmpty(zamowienie.PlatnoscNazwa)) czesci.Add("Płatność: " + zamowienie.PlatnoscNazwa);
            if (zamowienie.Dostawa != null && !string.IsNullOrEmpty(zamowienie.Dostawa.Nazwa)) czesci.Add("Dostawa: " + zamowienie.Dostawa.Nazwa);
            if (!string.IsNullOrEmpty(zamowienie.Uwagi)) czesci.Add("Uwagi: " + zamowienie.Uwagi);
            return string.Join("; ", czesci);
        }

        /// <summary>
        /// Forma płatności dla systemu księgowego: nazwa płatności ze sklepu przypisana w słowniku płatności
        /// sklepu (RodzajePlatnosci), inaczej nazwa ze sklepu; gdy jej brak i domyslnaGdyBrak, "Przelew".
        /// </summary>
        public string PobierzPlatnoscDoZamowienia(ZamowienieGlobal zamowienie, bool domyslnaGdyBrak)
        {
            string nazwa = zamowienie.PlatnoscNazwa ?? "";
            var slownik = Program.ProviderSklepowy?.RodzajePlatnosci();
            string przypisana;
            // A mapping counts only when it is non-empty. Otherwise the shop's own name is
            // returned unchanged, and an empty name becomes "Przelew" only when domyslnaGdyBrak is
            // set.
            if (slownik != null && slownik.TryGetValue(nazwa, out przypisana) && !string.IsNullOrEmpty(przypisana))
                return przypisana;
            return nazwa == "" && domyslnaGdyBrak ? "Przelew" : nazwa;
        }

        /// <summary>NIP z kreskami, np. 123-456-78-90 (NIP innej długości bez kresek i spacji).</summary>
        public string formatNip(string nip)
        {
            // Keeps letters and digits only. "123 456 78 90" gives "123-456-78-90", while
            // "PL1234567890" has 12 characters and is returned as is.
            string cyfry = new string((nip ?? "").Where(char.IsLetterOrDigit).ToArray());
            return cyfry.Length == 10 ? cyfry.Substring(0, 3) + "-" + cyfry.Substring(3, 3) + "-" + cyfry.Substring(6, 2) + "-" + cyfry.Substring(8) : cyfry;
        }

        /// <summary>Parametr adresu potwierdzenia zamówienia z numerem dokumentu (pusty, gdy brak numeru).</summary>
        public string DodajNumerDokumentu(string numerDokumentu)
        {
            // The number is URL-escaped, so "FV 1/5" gives "&nrdok=FV%201%2F5".
            return string.IsNullOrEmpty(numerDokumentu) ? "" : "&nrdok=" + Uri.EscapeDataString(numerDokumentu);
        }

        public string PrintXML(string sciezka)
        {
            return Helpers.PrintXML(sciezka);
        }

        /// <summary>
        /// Dodaje do listy zdjęć towaru pliki z katalogu zdjęć na dysku nazwane symbolem towaru (SYMBOL.jpg,
        /// SYMBOL_1.jpg, ...) i zwraca ich fragment XML paczki. Gdy sklep sam nie importuje zdjęć, dopisane pliki,
        /// których nie ma na liście zdjęć serwera (zdjeciaNaFTP), są tam wysyłane.
        /// </summary>
        public string EksportPlikowDlaTowaru(string symbol, List<string> zdjeciaNaFTP, ref List<string> zdjecia)
        {
            string xml = "";
            var dopisane = new List<string>();
            // A file matches when its name without extension, lowercased, equals the cleaned
            // symbol or starts with it followed by "_". Symbol "AB/1" becomes "ab_1" and matches
            // "ab_1.jpg" and "ab_1_2.png".
            string czystySymbol = Helpers.OczyscNazwePliku(symbol ?? "", false).ToLower();
            // Ordinal sorting puts "ab.jpg" before "ab_1.jpg", because "." sorts before "_".
            foreach (var plik in Helpers.ListaPlikow.OrderBy(p => p))
            {
                string nazwa = Path.GetFileNameWithoutExtension(plik).ToLower();
                if (nazwa != czystySymbol && !nazwa.StartsWith(czystySymbol + "_")) continue;
                string nazwaPliku = Path.GetFileName(plik);
                // Names already on the list are skipped by exact, case-sensitive comparison.
                if (zdjecia.Contains(nazwaPliku)) continue;
                zdjecia.Add(nazwaPliku);
                dopisane.Add(plik);
                xml += "<zdjecie><![CDATA[" + nazwaPliku + "]]></zdjecie>";
            }
            // Only the newly added files are uploaded, and only when the caller passes a server
            // list and the shop does not import pictures itself.
            if (zdjeciaNaFTP != null && !Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
                WrzucZdjeciaTowaruNaFTP(dopisane, false, zdjeciaNaFTP);
            return xml;
        }

        /// <summary>Jak wyżej, dla listy zdjęć ze ścieżkami (dopisane pliki dostają ścieżkę z katalogu zdjęć).</summary>
        public string EksportPlikowDlaTowaru(string symbol, List<string> zdjeciaNaFTP, ref List<Zdjecie> zdjecia)
        {
            var nazwy = zdjecia.Select(z => z.ZdjecieNazwaCzysta).ToList();
            int przed = nazwy.Count;
            string xml = EksportPlikowDlaTowaru(symbol, zdjeciaNaFTP, ref nazwy);
            // The names added after the original count get a Zdjecie whose path is found
            // case-insensitively in ListaPlikow, or null when the file is not found.
            foreach (var nazwa in nazwy.Skip(przed))
                zdjecia.Add(new Zdjecie(nazwa, Helpers.ListaPlikow.FirstOrDefault(p => Path.GetFileName(p).Equals(nazwa, StringComparison.OrdinalIgnoreCase))));
            return xml;
        }

        /// <summary>
        /// Wysyła na serwer FTP sklepu (AdresFTPWrzuceniaPlikow) zdjęcia towaru z dysku (nazwy plików z katalogów
        /// zdjęć lub pełne ścieżki), których tam jeszcze nie ma (wszystkie, gdy nadpisz).
        /// </summary>
        public void WrzucZdjeciaTowaruNaFTP(List<string> zdjecia, bool nadpisz, List<string> zdjeciaNaFTP)
        {
            List<string> pliki = null;
            foreach (var zdjecie in zdjecia)
            {
                string nazwa = Path.GetFileName(zdjecie);
                if (!nadpisz && zdjeciaNaFTP != null && zdjeciaNaFTP.Any(z => z.Equals(nazwa, StringComparison.OrdinalIgnoreCase))) continue;
                // An existing path is used directly. Otherwise ListaPlikow is read once per call,
                // cached in pliki, and searched by file name.
                string plik = File.Exists(zdjecie) ? zdjecie : (pliki ?? (pliki = Helpers.ListaPlikow)).FirstOrDefault(p => Path.GetFileName(p).Equals(nazwa, StringComparison.OrdinalIgnoreCase));
                if (plik == null) continue;
                FTP.UploadFTP(plik, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + nazwa, false);
                // Adding the name to the list makes a repeated name later in the same call skip,
                // unless nadpisz is set.
                zdjeciaNaFTP?.Add(nazwa);
            }
        }

        /// <summary>Jak wyżej, dla zdjęć ze ścieżkami (np. wyjętych z bazy systemu księgowego do katalogu profilu).</summary>
        public void WrzucZdjeciaTowaruNaFTP(List<Zdjecie> zdjecia, bool nadpisz, List<string> zdjeciaNaFTP)
        {
            foreach (var zdjecie in zdjecia)
            {
                if (!nadpisz && zdjeciaNaFTP != null && zdjeciaNaFTP.Any(z => z.Equals(zdjecie.ZdjecieNazwaCzysta, StringComparison.OrdinalIgnoreCase))) continue;
                // Pictures without an existing file on disk are skipped silently.
                if (zdjecie.ZdjecieSciezka == null || !File.Exists(zdjecie.ZdjecieSciezka)) continue;
                FTP.UploadFTP(zdjecie.ZdjecieSciezka, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + zdjecie.ZdjecieNazwaCzysta, false);
                zdjeciaNaFTP?.Add(zdjecie.ZdjecieNazwaCzysta);
            }
        }

        /// <summary>Pokazuje lub ukrywa kontrolki zależne: te o tej samej nazwie z przyrostkiem liczbowym, zależnie od wyboru w kontrolce.</summary>
        public void ZmienWidzialnoscKontrolek(Control kontrolka, Control zrodlo)
        {
            if (kontrolka == null || kontrolka.Parent == null) return;
            var combo = zrodlo as Evrotec.CustomComboBox;
            // A source that is not a CustomComboBox always shows the controls. A combo hides them
            // when its selection is "Nie" or empty. Every longer sibling name that starts with
            // this control's name counts as dependent, e.g. both Opcja1 and OpcjaDodatkowa for
            // Opcja.
            bool widoczne = combo == null || (combo.WybranyTekst != "Nie" && combo.WybranyTekst != "");
            foreach (Control c in kontrolka.Parent.Controls)
                if (c != kontrolka && c.Name.StartsWith(kontrolka.Name) && c.Name.Length > kontrolka.Name.Length)
                    c.Visible = widoczne;
        }

        public bool CzyPlikIstniejeBezRozszerzenia(string katalog, string nazwaBezRozszerzenia)
        {
            return PierwszyPlik(katalog, nazwaBezRozszerzenia) != null;
        }

        /// <summary>Pierwszy plik katalogu o tej nazwie (bez rozszerzenia), null gdy brak.</summary>
        public string PierwszyPlik(string katalog, string nazwaBezRozszerzenia)
        {
            if (!Directory.Exists(katalog)) return null;
            // The pattern is name plus ".*", and the alphabetically first match wins.
            return Directory.GetFiles(katalog, nazwaBezRozszerzenia + ".*").OrderBy(p => p).FirstOrDefault();
        }

        /// <summary>Rozszerzenie pliku graficznego według jego zawartości (jpg, png, gif, bmp), bez kropki.</summary>
        public string PobierzRozszerzeniePlikuGraficznego(string sciezka)
        {
            // The format is taken from the decoded image data, not the extension. Anything other
            // than PNG, GIF or BMP, JPEG included, is reported as "jpg".
            using (var obraz = Image.FromFile(sciezka))
            {
                if (obraz.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png)) return "png";
                if (obraz.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Gif)) return "gif";
                if (obraz.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp)) return "bmp";
                return "jpg";
            }
        }

        /// <summary>Zmniejsza zdjęcie do największego rozmiaru przyjmowanego przez sklep (MaksymalnyRozmiarZdjecia).</summary>
        public void SprawdzIpoprawRozdzielczoscZdjecia(string katalog, string plik)
        {
            Size? maks = Program.ProviderSklepowy?.MaksymalnyRozmiarZdjecia();
            // When the provider gives no size limit, the file stays untouched.
            if (!maks.HasValue) return;
            string sciezka = Path.Combine(katalog, plik);
            Bitmap nowy;
            System.Drawing.Imaging.ImageFormat format;
            using (var obraz = Image.FromFile(sciezka))
            {
                // The image is only ever shrunk. The scale is the smaller of the two ratios, which
                // keeps the aspect: 4000x3000 with a 1200x1200 limit gives ratios 0.3 and 0.4, so
                // the result is 1200x900.
                if (obraz.Width <= maks.Value.Width && obraz.Height <= maks.Value.Height) return;
                double skala = Math.Min((double)maks.Value.Width / obraz.Width, (double)maks.Value.Height / obraz.Height);
                nowy = new Bitmap(obraz, (int)(obraz.Width * skala), (int)(obraz.Height * skala));
                format = obraz.RawFormat;
            }
            // The file is saved only after the source image is disposed, since Image.FromFile
            // keeps the file locked until then.
            using (nowy) nowy.Save(sciezka, format);
        }
    }

    /// <summary>Metody rozszerzające programu.</summary>
    public static class Extensions
    {
        public static decimal ParserPrzecinekKropka(this string liczba)
        {
            return Helpers.ParserPrzecinekKropka(liczba);
        }

        /// <summary>Kwota brutto z netto i stawki VAT w procentach, zaokrąglona do groszy.</summary>
        public static decimal WyliczBrutto(this decimal netto, decimal stawkaVat)
        {
            // 100 net at 23% gives 123.00. Math.Round rounds halves to even, so 0.125 net at 0%
            // gives 0.12.
            return Math.Round(netto * (100 + stawkaVat) / 100, 2);
        }

        /// <summary>Skrót SHA1 tekstu (szesnastkowo).</summary>
        public static string WygenerujKluczSHA(this string tekst)
        {
            using (var sha = SHA1.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(tekst ?? "")).Select(b => b.ToString("x2")));
        }
    }

    /// <summary>Wywołania adresów HTTP sklepu i hurtowni.</summary>
    public static class Wywolania
    {
        /// <summary>Wywołuje stronę (GET) i zwraca treść odpowiedzi.</summary>
        public static string WywolajStrone(string adres)
        {
            // The response is decoded as UTF-8. HTTP errors surface as a WebException from
            // DownloadString.
            using (var klient = new WebClient { Encoding = Encoding.UTF8 })
                return klient.DownloadString(adres);
        }

        public static string PobierzXMLZeStrony(string adres)
        {
            return WywolajStrone(adres);
        }

        /// <summary>Pobiera XML ze strony z logowaniem (tryb 2: uwierzytelnianie Basic, inaczej dane logowania sieciowego).</summary>
        public static string PobierzXMLZeStrony(string adres, string login, string haslo, int tryb)
        {
            using (var klient = new WebClient { Encoding = Encoding.UTF8 })
            {
                // In mode 2 the Basic header is sent with the first request. Any other mode uses
                // NetworkCredential, which answers the server's authentication challenge.
                if (tryb == 2)
                    klient.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + haslo));
                else
                    klient.Credentials = new NetworkCredential(login, haslo);
                return klient.DownloadString(adres);
            }
        }
    }
}
