/*
 * Builds product XML files for the shop from a wholesaler feed, which is downloaded as XML from
 * the configured server's xml_interface address. SaveFullXML turns each "produkt" element into a
 * Towar and maps its categories and prices through KategorieModel. It also downloads the product's
 * image and, unless the shop imports images itself, uploads it over FTP, then writes the full
 * product file. SaveMiniXML does the same category and price mapping without images or custom
 * fields, and writes only stock and prices. Both methods load categories and producers for
 * "hurtownia" before their loop, and collect every product in memory before writing anything to
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SynchronizatorECommerce2Ksiegowy;
using HurtowniaProvider.Model;

namespace HurtowniaProvider
{
    public class ProviderRodium : IProviderHurtowni
    {
        /// <summary>
        /// Names of images already present on the shop side, used to avoid uploading the same file
        /// twice. It is replaced at the start of every SaveFullXML call and, being static, is
        /// shared by all instances of this provider.
        /// </summary>
        private static List<string> FTPzdjecia;

        public void SaveFullXML(string nazwaPliku)
        {
            Log.Tip("Pobieranie pliku xml z towarami");
            // "xml_interface" is appended directly to the configured server address, so any
            // separator must already be part of that setting.
            string xmlBaza = Wywolania.PobierzXMLZeStrony(String.Format("{0}xml_interface",Konfiguracja.SerwerBazyDanychSystemuKsiegowego), Konfiguracja.LoginDoBazyDanychSystemuKsiegowego, Konfiguracja.HasloDoBazyDanychSystemuKsiegowego, 2);

            // Malformed feed XML makes Parse throw here, before the output file is opened.
            XElement xelement = XElement.Parse(xmlBaza);

            List<XElement> pobrane = xelement.Descendants("produkt").ToList();
            List<Towar> lista = new List<Towar>(pobrane.Count);
            Log.Tip(String.Format("Pobrano {0} produktów z hurtowni",pobrane.Count));
            // These loads fill KategorieModel.ListaKategorii, ListaProducentów and ListaCen, which
            // every lookup in the loop below reads, so they must run first.
            KategorieModel.OdczytajKategorie("hurtownia");
            KategorieModel.OdczytajProducentów("hurtownia");

            int i = 1;
            Log.StatusMax(pobrane.Count);
            int iloscPominietychTowarow = 0;

            FTPzdjecia = new List<string>();
            // The shop's image list is fetched only when image export or one of the disk paths is
            // configured. Otherwise it stays empty, and every downloaded image is treated as not
            // yet uploaded.
            if (Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep || !string.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami) || !string.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami))
            {
                FTPzdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
           }

            int iloscPrzetworzonychTowarow = 0;

            Log.Tip("Przetwarzanie towarów");

            foreach (XElement row in pobrane)
            {
                Towar towar = new Towar();
                // Symbol and the barcode both come from "nr_kat", while the display name comes
                // from "symbol". A missing required element makes .Value throw a
                // NullReferenceException, which nothing here catches, so one bad row aborts the
                // whole export.
                towar.Symbol = row.Element("nr_kat").Value.Trim();
                towar.NazwaTowaru = row.Element("symbol").Value.Trim();
                towar.StanDostepnyTowaru = Helpers.ParserPrzecinekKropka(row.Element("na_stanie").Value); ;
                towar.CenaNetto = Helpers.ParserPrzecinekKropka(row.Element("cena").Value);
                // Gross is net plus a fixed 22% VAT, rounded to two places; for example, net 10.00
                // gives 12.20.
                towar.CenaBrutto = decimal.Round(towar.CenaNetto * 1.22m, 2);
                towar.StawkaVAT = 22;

                // IDs follow feed order starting at 1 and are assigned before any filtering, so
                // skipped products leave gaps in the numbering.
                towar.ID = i++;


                towar.ProducentNazwa = "";



                towar.PodstawowyKodKreskowy = row.Element("nr_kat").Value;


                // ProducentNazwa was just set to "", so this tests the producer entry stored under
                // an empty name. If that entry exists and is marked NieEksportuj, every product is
                // skipped.
                if (!KategorieModel.ListaProducentów.ContainsKey(towar.ProducentNazwa) || !KategorieModel.ListaProducentów[towar.ProducentNazwa].NieEksportuj)
                {
                    // First() throws if the row has no "kategoria" descendant. One element can
                    // hold several categories separated by ';'.
                    string[] kategorie = row.Descendants("kategoria").First().Value.Split(';');
                    // When true, the highest price among the matched categories wins; when false,
                    // the lowest wins.
                    bool szukaj = Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach;
                    towar.NazwaGrupy = "";
                    decimal cenaNetto = towar.CenaNetto;
                    decimal cenaBrutto = towar.CenaBrutto;

                    bool przeliczOstatecznaCene = false;
                    // ListaCen is keyed by the lower-cased symbol. A per-product price rule
                    // replaces the base prices here, and przeliczOstatecznaCene then stops the
                    // category rules below from changing them again.
                    if (KategorieModel.ListaCen.ContainsKey(towar.Symbol.ToLower()))
                    {
                        towar.CenaBrutto = KategorieModel.ObliczNowąCenę(cenaBrutto, cenaBrutto, cenaBrutto, KategorieModel.ListaCen[towar.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny, towar.CenaBrutto, towar.Symbol.ToLower());
                        towar.CenaNetto = KategorieModel.ObliczNowąCenę(cenaNetto, cenaNetto, cenaNetto, KategorieModel.ListaCen[towar.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny, towar.CenaNetto, towar.Symbol.ToLower(), towar.StawkaVAT);
                        przeliczOstatecznaCene = true;
                    }

                    foreach (var kategoria in kategorie)
                    {
                        // Trailing '>' characters are removed before whitespace, so "Rings/Gold>"
                        // becomes "Rings/Gold". After splitting and rejoining, it ends up as
                        // "Rings / Gold", the form used as the key in ListaKategorii.
                        string nazwaKategorii = kategoria.TrimEnd('>').Trim();
                        var separator = nazwaKategorii.Contains("/") ? '/' : '\\';
                        string nowaNazwaKategorii = "";
                        foreach (var kat in nazwaKategorii.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries))
                            nowaNazwaKategorii += (!String.IsNullOrEmpty(nowaNazwaKategorii) ? " / " : "") + kat.Trim();

                        // With this setting on, any category that is unknown, or known but without
                        // a shop category, is dropped from this product and does not affect its
                        // price.
                        if (Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie && ((KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii) && string.IsNullOrEmpty(KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu)) || !KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii)))
                            continue;

                        if (KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii))
                        {
                            // A mapped category contributes its shop category name, or its own
                            // normalized name when no shop name is set. Every name is followed by
                            // ';'.
                            towar.NazwaGrupy += (String.IsNullOrEmpty(KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu) ? nowaNazwaKategorii : KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu) + ";";
                            if (!przeliczOstatecznaCene)
                            {
                                decimal nowaCenaBrutto = KategorieModel.ObliczNowąCenę(nowaNazwaKategorii, "", cenaBrutto, cenaBrutto, cenaBrutto, KategorieModel.ListaKategorii[nowaNazwaKategorii].PrzeliczanieCen.PoziomCeny);
                                decimal nowaCenaNetto = KategorieModel.ObliczNowąCenę(nowaNazwaKategorii, "", cenaNetto, cenaNetto, cenaNetto, KategorieModel.ListaKategorii[nowaNazwaKategorii].PrzeliczanieCen.PoziomCeny);
                                // Each category price is compared with the product's current
                                // price, which starts at the base price. In highest mode the
                                // result therefore never drops below the base, and in lowest mode
                                // it never rises above it. For example, with a base gross of 12.20
                                // and categories giving 15.00 and 11.00, highest mode yields 15.00
                                // and lowest mode yields 11.00. Gross and net are chosen
                                // independently, so they may come from different categories.
                                if (szukaj)
                                {
                                    if (nowaCenaBrutto > towar.CenaBrutto)
                                        towar.CenaBrutto = nowaCenaBrutto;
                                    if (nowaCenaNetto > towar.CenaNetto)
                                        towar.CenaNetto = nowaCenaNetto;
                                }
                                else
                                {
                                    if (nowaCenaBrutto < towar.CenaBrutto)
                                        towar.CenaBrutto = nowaCenaBrutto;
                                    if (nowaCenaNetto < towar.CenaNetto)
                                        towar.CenaNetto = nowaCenaNetto;
                                }

                            }
                        }
                        else
                            towar.NazwaGrupy += nowaNazwaKategorii + ";";
                    }
                    // Newlines are stripped from the joined list, and the trailing ';' left by the
                    // last appended name is removed.
                    towar.NazwaGrupy = towar.NazwaGrupy.Replace("\n", "").TrimEnd(';');

                    // A product with no remaining category is dropped when the setting requires a
                    // category, and it is counted as skipped.
                    if (String.IsNullOrEmpty(towar.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                    {
                        if (iloscPrzetworzonychTowarow % 50 == 0)
                            Log.StatusPerformStep(++iloscPominietychTowarow);
                        continue;
                    }
                    // Each product carries exactly one image, taken from "zdjecie_link".
                    List<string> nazwyZdjec = new List<string>(1);
                    nazwyZdjec.Add(row.Element("zdjecie_link").Value);
                    towar.Zdjęcia = new List<string>(nazwyZdjec.Count<string>());
                    towar.HttpZdjęcia = new Dictionary<string, string>(1);
                    // Images are saved under the selected profile's directory in
                    // "hurtownia_zdjecia".
                    var sciezka = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_zdjecia\\";
                    foreach (var zdjecie in nazwyZdjec)
                    {
                        var nazwaPlikuDocelowego = "";
                        try
                        {
                            // HttpZdjęcia maps the saved local file name to its source URL. A
                            // failed download is logged and skips only this image, not the
                            // product.
                            nazwaPlikuDocelowego = Helpers.PobierzIZapiszPlikZSerwera(zdjecie, sciezka);
                            towar.HttpZdjęcia.Add(nazwaPlikuDocelowego, zdjecie);
                        }
                        catch (Exception ex)
                        {
                            Log.Error(string.Format("Nie udało się pobrać zdjęcia {0} dla towaru {1}", zdjecie, towar.Symbol), ex);
                            continue;
                        }
                        // Images are pushed over FTP only when the shop does not import them
                        // itself. A file name already in FTPzdjecia is not uploaded again.
                        if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
                        {
                            try
                            {
                                if (!FTPzdjecia.Contains(nazwaPlikuDocelowego))
                                    FTP.UploadFTP(sciezka + nazwaPlikuDocelowego, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + nazwaPlikuDocelowego);
                            }
                            catch (Exception ex)
                            {
                                Log.Error(String.Format("Nie udało się wysłać zdjęcia dla {0} z powodu błędu: {1}", towar.Symbol, ex.Message), ex);
                                continue;
                            }
                        }
                        // A name reaches Zdjęcia only after its download, and its upload when one
                        // was needed, both succeeded. A failed upload still leaves the entry in
                        // HttpZdjęcia.
                        towar.Zdjęcia.Add(nazwaPlikuDocelowego);
                    }
                    // With this setting on, a product whose image could not be obtained is counted
                    // as skipped and never reaches the output.
                    if (Konfiguracja.NieWysylajTowarowBezZdjec && towar.Zdjęcia.Count == 0)
                        Log.StatusPerformStep(++iloscPominietychTowarow);
                    else
                    {


                        towar.PolaWlasne = new List<KeyValuePair<string, string>>(10);

                        towar.Opis = "";
                        towar.DodatkoweOpisy = new Dictionary<string, string>(0);
                        string kolorZlota = "";
                        string szlif = "";
                        string sre = "";
                        string dlu = "";
                        string szer = "";
                        string wys = "";
                        string dia_i = "";
                        string dia_m = "";
                        string dia_cz = "";
                        // Each block is optional. A missing element makes Element return null, so
                        // .Value throws, the empty catch swallows it, and the field is simply left
                        // out. The custom fields keep the order of these blocks.
                        try
                        {
                            kolorZlota = row.Element("kolor_zlota").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Kolor złota", kolorZlota));
                        }
                        catch { }
                        try
                        {
                            szlif = row.Element("diamenty_szlif").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Szlif", szlif));
                        }
                        catch { }
                        try
                        {
                            sre = row.Element("srednica").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Średnica", sre));
                        }
                        catch { }
                        try
                        {
                            dlu = row.Element("dlugosc").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Długość", dlu));
                        }
                        catch { }
                        try
                        {
                            szer = row.Element("szerokosc").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Szerokość", szer));
                        }
                        catch { }
                        try
                        {
                            wys = row.Element("wysokosc").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Wysokość", wys));
                        }
                        catch { }
                        try
                        {
                            dia_i = row.Element("diamenty_ilosc").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Ilość diamentów", dia_i));
                        }
                        catch { }
                        try
                        {
                            dia_m = row.Element("diamenty_masa").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Masa diamentów", dia_m));
                        }
                        catch { }
                        try
                        {
                            dia_cz = row.Element("diamenty_czystosc").Value;
                            towar.PolaWlasne.Add(new KeyValuePair<string, string>("Czystość diamentów", dia_cz));
                        }
                        catch { }

                        // Only products that passed the producer, category and image checks are
                        // written below.
                        lista.Add(towar);

                        Log.StatusPerformStep(++iloscPominietychTowarow);
                    }
                }
                else
                    Log.StatusPerformStep(++iloscPominietychTowarow);
            }


            Log.StatusReset();
            // The file is opened only after all processing is done. With AutoFlush off, the
            // buffered text reaches disk when Close runs.
            StreamWriter file = new StreamWriter(nazwaPliku);
            file.AutoFlush = false;
            file.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>");
            Log.Tip("Otwieranie pliku: " + nazwaPliku + " do zapisu");
            Log.StatusMax(lista.Count);
            int licznik = 0;
            Log.Tip("Zapisywanie towarów do pliku xml");
            foreach (Towar towar in lista)
            {
                // Text fields are wrapped in CDATA, so markup characters in names or categories
                // are kept as written. Both {14} and {17} hold the producer ID, {20} is always
                // empty, and prices and the VAT rate are formatted with exactly two decimals.
                file.WriteLine(String.Format(@"    <produkt>
        <id>{0}</id>
        <indeks><![CDATA[{1}]]></indeks>
        <nazwa><![CDATA[{2}]]></nazwa>
        <kategoria><![CDATA[{3}]]></kategoria>
        <ilosc>{4}</ilosc>
        <cena_netto>{5}</cena_netto>
        <cena_brutto>{6}</cena_brutto>
        {20}
        <stawka_vat>{7}</stawka_vat>
        <opis><![CDATA[{8}]]></opis>
        {19}
        <waga>{9}</waga>
        <jednostka>{10}</jednostka>
        <rodzina><![CDATA[{11}]]></rodzina>
        <producent>
            <id><![CDATA[{17}]]></id>
            <nazwa><![CDATA[{12}]]></nazwa>
            <link_www><![CDATA[{13}]]></link_www>
            <indeks_prod><![CDATA[{14}]]></indeks_prod>
        </producent>
        <pola_wlasne>{15}
        </pola_wlasne>
        <kod_kreskowy>{16}</kod_kreskowy>
        <zdjecia>{18}</zdjecia>
        <zdjeciaHttp>{21}</zdjeciaHttp>
        <provider>{22}</provider>
    </produkt>", towar.ID,
                                                                       towar.Symbol,
                                                                       towar.NazwaTowaru,
                                                                       towar.NazwaGrupy,
                                                                       towar.StanDostepnyTowaru,
                                                                       towar.CenaNetto.ToString("F2"),
                                                                       towar.CenaBrutto.ToString("F2"),
                                                                       towar.StawkaVAT.ToString("F2"),
                                                                       towar.Opis,
                                                                       towar.Masa == null ? "" : towar.Masa.ToString(),
                                                                       towar.JednostkaMiary,
                                                                       towar.Rodzina,
                                                                       towar.ProducentNazwa != null ? towar.ProducentNazwa : "",
                                                                       towar.ProducentWWW != null ? towar.ProducentWWW : "",
                                                                       towar.ProducentID.HasValue ? towar.ProducentID.ToString() : "",
                                                                       towar.PolaWłasneXML(),
                                                                       towar.PodstawowyKodKreskowy,
                                                                       towar.ProducentID.HasValue ? towar.ProducentID.ToString() : "",
                                                                       towar.ZdjeciaXML(),
                                                                       towar.DodatkowyOpisXML(),
                                                                       "",
                                                                       towar.HttpZdjęcia != null ? towar.ZdjeciaHttpXML() : "",
                                                                       Konfiguracja.Prowajder));
                Log.StatusPerformStep(++licznik);
            }


            // The root element is closed only after every product has been written.
            file.WriteLine("</produkty>");

            file.Close();
            Log.Tip("Zapis pliku z towarami przebiegł pomyślnie");
            Log.StatusReset();
        }

        /// <summary>
        /// Builds a lighter file from the same feed, with identifier, stock, prices and extra
        /// descriptions only. Category mapping and producer filtering still apply, but images and
        /// custom fields are not handled.
        /// </summary>
        public void SaveMiniXML(string nazwaPliku)
        {
            Log.Tip("Pobieranie pliku xml z towarami");
            string xmlBaza = Wywolania.PobierzXMLZeStrony(String.Format("{0}xml_interface", Konfiguracja.SerwerBazyDanychSystemuKsiegowego), Konfiguracja.LoginDoBazyDanychSystemuKsiegowego, Konfiguracja.HasloDoBazyDanychSystemuKsiegowego, 2);
            KategorieModel.OdczytajKategorie("hurtownia");
            KategorieModel.OdczytajProducentów("hurtownia");

            XElement xelement = XElement.Parse(xmlBaza);

            List<XElement> pobrane = xelement.Descendants("produkt").ToList();
            List<Towar> lista = new List<Towar>(pobrane.Count);

            Log.Tip("Przetwarzanie towarów");

            int i = 1;
            Log.StatusReset();
            Log.StatusMax(pobrane.Count);
            foreach (XElement row in pobrane)
            {
                Towar towar = new Towar();
                // Unlike SaveFullXML, the symbol here comes from "kod" and is not trimmed; the
                // barcode is still read from "nr_kat".
                towar.Symbol = row.Element("kod").Value;
                towar.StanDostepnyTowaru = Helpers.ParserPrzecinekKropka(row.Element("na_stanie").Value);
                towar.CenaNetto = Helpers.ParserPrzecinekKropka(row.Element("cena").Value);
                // The gross price uses the same fixed 22%. StawkaVAT is not set in this method.
                towar.CenaBrutto = decimal.Round(towar.CenaNetto * 1.22m, 2);


                towar.ID = i++;


                towar.ProducentNazwa = "";

                towar.PodstawowyKodKreskowy = row.Element("nr_kat").Value;

                bool szukaj = Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach;
                towar.NazwaGrupy = "";
                // Categories here are read from "kategorie" rather than "kategoria", and First()
                // throws when that element is missing.
                string[] kategorie = row.Descendants("kategorie").First().Value.Split(';');
                string producent = row.Element("producent").Value;
                towar.ProducentNazwa = producent;
                // Products of a producer marked NieEksportuj are skipped before any price work. At
                // this point i already holds the next ID, so that value is what gets reported as
                // progress.
                if (KategorieModel.ListaProducentów.ContainsKey(towar.ProducentNazwa) && KategorieModel.ListaProducentów[towar.ProducentNazwa].NieEksportuj)
                {
                    Log.StatusPerformStep(i);
                    continue;
                }
                decimal cenaBrutto = towar.CenaBrutto;
                decimal cenaNetto = towar.CenaNetto;

                foreach (var kategoria in kategorie)
                {
                    string nazwaKategorii = kategoria.TrimEnd('>').Trim();
                    var separator = nazwaKategorii.Contains("/") ? '/' : '\\';
                    string nowaNazwaKategorii = "";
                    // Empty segments are not removed here. A doubled separator therefore produces
                    // an empty part between two " / " joins, which changes the key looked up in
                    // ListaKategorii.
                    foreach (var kat in nazwaKategorii.Split(separator))
                        nowaNazwaKategorii += (!String.IsNullOrEmpty(nowaNazwaKategorii) ? " / " : "") + kat.Trim();

                    if (Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie && ((KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii) && string.IsNullOrEmpty(KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu)) || !KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii)))
                        continue;
                    if (KategorieModel.ListaKategorii.ContainsKey(nowaNazwaKategorii))
                    {
                        towar.NazwaGrupy += (String.IsNullOrEmpty(KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu) ? nowaNazwaKategorii : KategorieModel.ListaKategorii[nowaNazwaKategorii].KategoriaSklepu) + ";";
                        // There is no per-symbol ListaCen override in this method, and the feed's
                        // producer name is passed into the price calculation.
                        decimal nowaCenaBrutto = KategorieModel.ObliczNowąCenę(nowaNazwaKategorii, producent, cenaBrutto, cenaBrutto, cenaBrutto, KategorieModel.ListaKategorii[nowaNazwaKategorii].PrzeliczanieCen.PoziomCeny);
                        decimal nowaCenaNetto = KategorieModel.ObliczNowąCenę(nowaNazwaKategorii, producent, cenaNetto, cenaNetto, cenaNetto, KategorieModel.ListaKategorii[nowaNazwaKategorii].PrzeliczanieCen.PoziomCeny);
                        if (szukaj)
                        {
                            if (nowaCenaBrutto > towar.CenaBrutto)
                                towar.CenaBrutto = nowaCenaBrutto;
                            if (nowaCenaNetto > towar.CenaNetto)
                                towar.CenaNetto = nowaCenaNetto;
                        }
                        else
                        {
                            if (nowaCenaBrutto < towar.CenaBrutto)
                                towar.CenaBrutto = nowaCenaBrutto;
                            if (nowaCenaNetto < towar.CenaNetto)
                                towar.CenaNetto = nowaCenaNetto;
                        }
                    }
                    else
                        towar.NazwaGrupy += nowaNazwaKategorii + ";";
                }
                // Newlines are stripped from the joined category list, and the final ';' is
                // trimmed.
                towar.NazwaGrupy = towar.NazwaGrupy.Replace("\n", "").TrimEnd(';');

                if (String.IsNullOrEmpty(towar.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                {
                    if (i % 50 == 0)
                        Log.StatusPerformStep(i);
                    continue;
                }

                lista.Add(towar);

                Log.StatusPerformStep(i);
            }

            StreamWriter file = new StreamWriter(nazwaPliku);
            file.AutoFlush = false;
            file.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>");
            Log.Tip("Zapisywanie towarów");
            Log.StatusReset();
            Log.StatusMax(lista.Count);
            int k = 0;
            foreach (Towar towar in lista)
            {
                // Each entry carries only ID, symbol, stock, two-decimal prices, the extra
                // descriptions and the provider name; {7} is always empty.
                file.WriteLine(String.Format("\t<produkt>\n" +
"\t\t<id>{0}</id>\n" +
"\t\t<indeks><![CDATA[{1}]]></indeks>\n" +
"\t\t<ilosc>{2}</ilosc>\n" +
"\t\t<cena_netto>{3}</cena_netto>\n" +
"\t\t<cena_brutto>{4}</cena_brutto>\n" +
"\t\t{5}\n" +
"\t<provider>{6}</provider>\n" +
"\t{7}</produkt>", towar.ID,
towar.Symbol,
towar.StanDostepnyTowaru,
towar.CenaNetto.ToString("F2"),
towar.CenaBrutto.ToString("F2"),
towar.DodatkowyOpisXML(),
Konfiguracja.Prowajder,
""));
                Log.StatusPerformStep(++k);

            }


            file.WriteLine("</produkty>");

            file.Close();

        }

        public string GetXML(string adres, string login, string haslo)
        {
            return "";
        }

        public void GetContents(string oferta, ref List<string> listaKategorii, ref List<string> listaProducentów)
        {

        }

        /// <summary>
        /// This overload hands the file name to the single-argument SaveFullXML.
        /// </summary>
        public void SaveFullXML(string nazwaPliku, bool innyProvider)
        {
            SaveFullXML(nazwaPliku);
        }
    }
}
