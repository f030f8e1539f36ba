/*
 * Builds a product XML file for the shop from several XML feeds of a wholesaler: products,
 * wholesale prices, stock, client prices and retail prices. By default each feed comes from a
 * sferahandler.ashx URL, with a typ parameter choosing the feed. SaveFullXML and SaveMiniXML
 * download and parse the feeds and load the KategorieModel settings first. They then join each
 * product to its stock and price entries by product code, apply the producer and category rules,
 * and write the accepted products at the end. GetXML and GetContents fetch the product feed and
 * collect its unique producers and category paths. The static FTPzdjecia list is refilled on each
 * SaveFullXML run and read during image upload.
 */
namespace HurtowniaProvider
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SynchronizatorECommerce2Ksiegowy;
    using System.Xml.Linq;
    using System.IO;
    using HurtowniaProvider.Model;

    public class ProviderB2B : IProviderHurtowni
    {
        #region Zmienne

        /// <summary>
        /// lista plików na FTP, na obecne zawody
        /// jak plik jest już na FTP to nie trzeba go wrzucać
        /// </summary>
        private static List<String> FTPzdjecia;

        #endregion //Zmienne

        #region IProviderHurtowni Members

        /// <summary>
        /// Downloads and parses the five feeds, builds one Towar per product in memory, then writes
        /// all accepted products to nazwaPliku in one pass. Exceptions from downloading or parsing
        /// the product, stock, wholesale or client price feeds are not caught, so they leave the
        /// method before the output file is opened.
        /// </summary>
        public void SaveFullXML(string nazwaPliku)
        {
            Log.Tip("Pobieranie pliku xml z towarami");
            // A non-empty custom address setting replaces the default URL, which is built from the
            // server setting, "/sferahandler.ashx?login=" and the login. The same rule applies to
            // prices (typ=1) and stock (typ=2).
            string towary = Wywolania.PobierzXMLZeStrony(
                             String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresTowarow) ?
                              String.Format("{0}/sferahandler.ashx?login={1}", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                              : Konfiguracja.HurtowniaDodatkowyAdresTowarow
                              );

            Log.Tip("Pobieranie pliku xml z cenami towarów");
            string ceny = Wywolania.PobierzXMLZeStrony(
                            String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresCen) ?
                            String.Format("{0}/sferahandler.ashx?login={1}&typ=1", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                            : Konfiguracja.HurtowniaDodatkowyAdresCen
                            );

            Log.Tip("Pobieranie pliku xml ze stanami towarów");
            string stany = Wywolania.PobierzXMLZeStrony(
                            String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresStanow) ?
                            String.Format("{0}/sferahandler.ashx?login={1}&typ=2", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                            : Konfiguracja.HurtowniaDodatkowyAdresStanow
                            );


            Log.Tip("Pobieranie pliku xml z cenami klienta");
            // When a custom price address is set, the client and retail price levels reuse the
            // wholesale price text instead of downloading typ=3 and typ=4, so all three levels
            // then hold the same numbers for every product.
            string cenyKlienta = !String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresCen) ?
                          ceny
                          : Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}&typ=3", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego));


            Log.Tip("Pobieranie pliku xml z cenami detalicznymi towarów");
            string cenyDetaliczne =
                            !String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresCen) ?
                            ceny
                            : Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}&typ=4", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego));

            // The product feed is parsed as received, without the quote and '&' rewrite applied to
            // the other feeds.
            XElement xmlTowary = XElement.Parse(towary);
            var listaTowarów = xmlTowary.Descendants("produkt").ToList();

            List<Towar> lista = new List<Towar>(listaTowarów.Count);

            Log.Tip(String.Format("Pobrano {0} towarów z hurtowni", listaTowarów.Count));

            //tworzenie listy kategorii na podstawie pliku
            KategorieModel.OdczytajKategorie("hurtownia");
            // The category, producer and price-list settings for the "hurtownia" source must be
            // loaded before the product loop, because the skip checks and price calculations below
            // read ListaKategorii, ListaProducentów and ListaCen.
            KategorieModel.OdczytajProducentów("hurtownia");
            KategorieModel.OdczytajCeny("hurtownia");

            Log.Tip("Parsowanie stanów");
            // Each quote directly followed by '&' becomes a space and a quote before parsing, for
            // example the text "A"& turns into "A ". The same rewrite is applied to every price
            // feed below.
            XElement xmlStany = XElement.Parse(stany.Replace("\"&", " \""));

            Log.Tip("Parsowanie cen hurtowni");
            XElement xmlCeny = XElement.Parse(ceny.Replace("\"&", " \""));

            Log.Tip("Parsowanie cen klienta");
            XElement xmlCenyKlienta = XElement.Parse(cenyKlienta.Replace("\"&", " \""));

            // The retail price feed may fail to parse; only that failure is tolerated, and then
            // only logged in debug mode. The variable stays null, so every retail lookup below
            // throws and is caught, leaving the wholesale price in its place.
            XElement xmlCenyDetaliczne = null;
            try
            {
                Log.Tip("Parsowanie cen detalicznych");
                xmlCenyDetaliczne = XElement.Parse(cenyDetaliczne.Replace("\"&", " \""));
            }
            catch (Exception ex)
            {
                if (Konfiguracja.Debug)
                    Log.Error("Nie udało się sparsować cen detalicznych z powodu błędu: " + ex.Message, ex);
            }

            // Products whose id element is missing or not an integer get -1, -2, -3 and so on, in
            // the order they occur, so each of them still has a distinct ID.
            int id = -1;

            //ustaianie dwóch pasków postępu
            Log.StatusMax(listaTowarów.Count);
            // The progress counter is incremented once for each product on every path that leaves
            // the loop body, including the skip paths.
            int status = 0;

            //pobieranie listy wszystkich plikow z FTP jezeli bedzie taka potrzeba dla hurtowni
            FTPzdjecia = new List<String>();
            // The list of files already on the shop's FTP is fetched only when image export or one
            // of the two local directory paths is configured. Otherwise the list stays empty, and
            // every downloaded image counts as not yet uploaded.
            if (Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep || !String.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami) || !String.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami))
            {
                FTPzdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
            }

            // The number of producers flagged NieEksportuj is counted once before the loop. A
            // product with an empty producer name is skipped whenever this number is above zero.
            int liczbaPomijanychProducentow = KategorieModel.ListaProducentów.Where(a => a.Value.NieEksportuj == true).ToList().Count;

            // The usun counter is never incremented in this method, so the usun % 50 == 0 test on
            // the category skip path is always true and that path also steps the progress bar.
            int usun = 0;

            Log.Tip("Przetwarzanie towarów");
            foreach (XElement xTowar in listaTowarów)
            {
                Towar nowyTowar = new Towar();

                // The kod, nazwa, producent, kategorie and kod_kreskowy elements are read without
                // a null check. A product lacking any of them throws an exception that ends the
                // whole method. The symbol is trimmed because the lookups below compare it with
                // trimmed kodProduktu values.
                nowyTowar.Symbol = xTowar.Element("kod").Value.Trim();
                nowyTowar.NazwaTowaru = HurtowniaHelpers.OczyscTekst(Helpers.WyczyscTekstZeSmieciHTML(xTowar.Element("nazwa").Value.Trim()));
                try
                {
                    // Each lookup scans the whole stock feed, so the join costs products times
                    // stock entries. When no entry matches, First throws
                    // InvalidOperationException, which is logged and gives stock 0. An entry
                    // without kodProduktu, or a match without ilosc, throws NullReferenceException
                    // and gives 0 without a log entry.
                    String temp = xmlStany.Descendants("stan").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First().Element("ilosc").Value;
                    nowyTowar.StanDostepnyTowaru = Helpers.ParserPrzecinekKropka(temp);
                }
                catch (NullReferenceException)
                {
                    nowyTowar.StanDostepnyTowaru = 0;
                }
                catch (Exception ex)
                {
                    nowyTowar.StanDostepnyTowaru = 0;
                    Log.Error("Nie udało się pobrać stanu dla towaru " + nowyTowar.Symbol + " z powodu błędu: " + ex.Message, ex);
                }
                // Both prices start at zero. They stay 0.00 in the output unless a price-list
                // entry or a mapped category below sets them.
                nowyTowar.CenaBrutto = 0.00M;
                nowyTowar.CenaNetto = 0.00M;

                nowyTowar.CenaPromocyjnaBrutto = 0.00M;
                nowyTowar.CenaPromocyjnaNetto = 0.00M;

                decimal cenaHurtowniNetto = 0.00M;
                decimal cenaHurtowniBrutto = 0.00M;

                try
                {
                    // A wholesale price that is missing or cannot be parsed drops the product. The
                    // catch logs the error, steps the progress bar and moves on, so the product
                    // never reaches the output.
                    XElement xCena = xmlCeny.Descendants("cena").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First();
                    cenaHurtowniNetto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                    cenaHurtowniBrutto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);

                    // The VAT rate also comes from the wholesale price entry. It is written later
                    // with no decimal places.
                    nowyTowar.StawkaVAT = Helpers.ParserPrzecinekKropka(xCena.Element("vat").Value);
                }
                catch (Exception ex)
                {
                    Log.Error("Nie udało się pobrać ceny dla towaru o symbolu " + nowyTowar.Symbol + " z powodu błędu: " + ex.Message);
                    Log.StatusPerformStep(++status);
                    continue;
                }

                try
                {
                    // A missing id element (NullReferenceException) and non-numeric text
                    // (FormatException) both take the fallback to the next negative number.
                    nowyTowar.ID = Convert.ToInt32(xTowar.Element("id").Value);
                }
                catch
                {
                    nowyTowar.ID = id--;
                }

                //każdy produkt może być tylko w jednej grupie, gdyż klasa nadpisuje grupę
                //kolejne grupy łączone są po średnikach

#region ustawianie ceny z ceny hurtowni
                String producent = xTowar.Element("producent").Value;
                // The raw producer text is kept in producent and passed to the category price
                // calculation. The cleaned name is used for the skip lookups and for the output.
                nowyTowar.ProducentNazwa = HurtowniaHelpers.OczyscTekst(producent);

                decimal cenaHurtowniNettoKlienta = 0.00M;
                decimal cenaHurtowniBruttoKlienta = 0.00M;

                try
                {
                    // A missing client price falls back to the wholesale price, so
                    // ObliczNowąCenę does not receive 0 for that level.
                    XElement xCena = xmlCenyKlienta.Descendants("cena").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First();
                    cenaHurtowniNettoKlienta = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                    cenaHurtowniBruttoKlienta = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);
                }
                catch (Exception ex)
                {
                    cenaHurtowniNettoKlienta = cenaHurtowniNetto;
                    cenaHurtowniBruttoKlienta = cenaHurtowniBrutto;
                }

                decimal cenaDetalicznaNetto = 0.00M;
                decimal cenaDetalicznaBrutto = 0.00M;

                try
                {
                    XElement xCena = xmlCenyDetaliczne.Descendants("cena").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First();
                    cenaDetalicznaBrutto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);
                    cenaDetalicznaNetto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                }
                catch (Exception ex)
                {
                    cenaDetalicznaNetto = cenaHurtowniNetto;
                    cenaDetalicznaBrutto = cenaHurtowniBrutto;
                }
#endregion //ustawianie ceny z ceny hurtowni
                // The barcode is copied as read. In the output it is written outside CDATA.
                nowyTowar.PodstawowyKodKreskowy = xTowar.Element("kod_kreskowy").Value;

                //sprawdzanie producenta, czy nie znajduje się na liscie producentów do pominięcia
                if ((String.IsNullOrEmpty(nowyTowar.ProducentNazwa) && liczbaPomijanychProducentow > 0)
                    | (KategorieModel.ListaProducentów.ContainsKey(nowyTowar.ProducentNazwa) && KategorieModel.ListaProducentów[nowyTowar.ProducentNazwa].NieEksportuj == true))
                {
                    // Reached when the producer is flagged NieEksportuj, or when the name is empty
                    // and at least one producer is flagged. The single '|' evaluates both operands
                    // and does not stop after the first one.
                    Log.StatusPerformStep(++status);
                    continue;
                }
                else
                {
                    bool zmienionoCeneZCennika = false;
                    // A price-list entry is keyed by the lowercase symbol and takes precedence.
                    // Both prices come from its price level, the net call also receives the VAT
                    // rate, and zmienionoCeneZCennika then stops the category loop from
                    // recomputing them.
                    if (KategorieModel.ListaCen.ContainsKey(nowyTowar.Symbol.ToLower()))
                    {
                        //ustawianie ceny
                        nowyTowar.CenaBrutto = KategorieModel.ObliczNowąCenę(cenaHurtowniBrutto, cenaHurtowniBruttoKlienta, cenaDetalicznaBrutto, KategorieModel.ListaCen[nowyTowar.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny,
                                                                             nowyTowar.CenaBrutto, nowyTowar.Symbol.ToLower());
                        nowyTowar.CenaNetto = KategorieModel.ObliczNowąCenę(cenaHurtowniNetto, cenaHurtowniNettoKlienta, cenaDetalicznaNetto, KategorieModel.ListaCen[nowyTowar.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny,
                                                                            nowyTowar.CenaNetto, nowyTowar.Symbol.ToLower(), nowyTowar.StawkaVAT);

                        zmienionoCeneZCennika = true;
                    }

                    // Only the first kategorie element is read. Its text holds several paths
                    // separated by ';', for example "A\B>;C/D" gives the two paths "A / B" and "C
                    // / D" after the loop below.
                    var tempKategorie = xTowar.Descendants("kategorie").First().Value;
                    string[] listaKategorii = tempKategorie.Split(';');
                    bool szukajNajwyzszejCeny = Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach;

                    nowyTowar.NazwaGrupy = "";


                    foreach (string kategoria in listaKategorii)
                    {
                        string tempKategoria = kategoria.TrimEnd('>').Trim();

                        // A path containing any '/' is split only on '/', so in a path that mixes
                        // both separators the backslashes stay inside one segment.
                        char separator = tempKategoria.Contains("/") ? '/' : '\\';

                        //odtwarzanie kategorii z hurtowni
                        string tempNazwaGrupy = "";
                        foreach (string kat in tempKategoria.Split(separator))
                        {
                            // The segments are trimmed and joined with " / ", which builds the key
                            // used in ListaKategorii: "A\ B" becomes "A / B".
                            tempNazwaGrupy += (String.IsNullOrEmpty(tempNazwaGrupy) ? "" : " / ") + kat.Trim();
                        }

                        // With NieWysylajTowarowBezKategoriiNaSklepie set, a path that is
                        // unmapped, or mapped to an empty shop category, is ignored entirely: it
                        // adds no group name and sets no price.
                        if (Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie &&
                            (KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy) && String.IsNullOrEmpty(KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu) || !KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy)))
                        {
                            continue;
                        }
                        else if (KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy))
                        {
                            // A mapped path adds its shop category, or the source path when that
                            // category is empty. The ';' added after each name is trimmed once
                            // after the loop.
                            nowyTowar.NazwaGrupy += (String.IsNullOrEmpty(KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu)
                                                    ? tempNazwaGrupy
                                                    : KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu)
                                                    + ";";



                            if (!zmienionoCeneZCennika)
                            {
                                // With several mapped paths and no price-list entry, each path
                                // recomputes the prices and receives the price set by the previous
                                // path as its last argument. The final price therefore depends on
                                // the category order and on how ObliczNowąCenę uses that value.
                                nowyTowar.CenaBrutto = KategorieModel.ObliczNowąCenę(tempNazwaGrupy, producent, cenaHurtowniBrutto, cenaHurtowniBruttoKlienta, cenaDetalicznaBrutto, KategorieModel.ListaKategorii[tempNazwaGrupy].PrzeliczanieCen.PoziomCeny, nowyTowar.CenaBrutto);
                                nowyTowar.CenaNetto = KategorieModel.ObliczNowąCenę(tempNazwaGrupy, producent, cenaHurtowniNetto, cenaHurtowniNettoKlienta, cenaDetalicznaNetto, KategorieModel.ListaKategorii[tempNazwaGrupy].PrzeliczanieCen.PoziomCeny, nowyTowar.CenaNetto);
                            }
                        }
                        else
                        {
                            // Unmapped paths keep the source path as their group name. This branch
                            // is reached only when the no-category setting is off.
                            nowyTowar.NazwaGrupy += tempNazwaGrupy + ";";
                        }
                    }

                    // Newlines and the final ';' are removed and '&' becomes a space. For example,
                    // "A / B;C & D;" ends as "A / B;C   D".
                    nowyTowar.NazwaGrupy = nowyTowar.NazwaGrupy.Replace("\n", "").TrimEnd(';').Replace("&", " ");

                    //sprawdzanie czy towar ma przypisaną jakąkolwiek kategorię
                    if (String.IsNullOrEmpty(nowyTowar.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                    {
                        if (usun % 50 == 0)
                        { Log.StatusPerformStep(++status); };
                        continue;
                    }

                    //pobieranie zdjęć
                    var zdjecia = xTowar.Descendants("zdjecie");
                    // HttpZdjęcia maps each local file name to its source URL. If two URLs save to
                    // the same file name, only the first URL is kept.
                    nowyTowar.Zdjęcia = new List<string>(zdjecia.Count());
                    nowyTowar.HttpZdjęcia = new Dictionary<string, string>(1000);

                    // The profile directory and "hurtownia_zdjecia\" are joined directly, so the
                    // profile directory must end with a separator for the images to land inside
                    // it.
                    string sciezkaDocelowa = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_zdjecia\\";

                    foreach (XElement zdjecie in zdjecia)
                    {
                        string nazwaPlikuZdjecia = "";
                        try
                        {
                            //pobieranie zdjecia
                            nazwaPlikuZdjecia = Helpers.PobierzIZapiszPlikZSerwera(@zdjecie.Value, sciezkaDocelowa);

                            if (!nowyTowar.HttpZdjęcia.ContainsKey(nazwaPlikuZdjecia))
                                nowyTowar.HttpZdjęcia.Add(nazwaPlikuZdjecia, zdjecie.Value);
                        }
                        catch (Exception ex)
                        {
                            // A failed download skips only this image. The product is still
                            // processed.
                            Log.Error(String.Format("Nie udało się pobrać zdjęcia {0} dla towaru {1}", zdjecie.Value, nowyTowar.Symbol), ex);
                            continue;
                        }

                        //jeżeli producent nie pobiera plików za pomocą HTTP
                        if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
                        {
                            //wrzucenie zdjecia na ftp
                            try
                            {
                                //sprawdzanie czy nie ma na FTP
                                if (!FTPzdjecia.Contains(nazwaPlikuZdjecia) && !String.IsNullOrEmpty(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow()))
                                    FTP.UploadFTP(sciezkaDocelowa + nazwaPlikuZdjecia, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + nazwaPlikuZdjecia, false);
                            }
                            catch (Exception ex)
                            {
                                // An upload is tried only when the shop does not import images
                                // itself, the file is not in FTPzdjecia and an FTP address is set.
                                // Uploaded names are not added to FTPzdjecia, so an image shared
                                // by two products is sent twice. A failed upload leaves the image
                                // out of Zdjęcia but keeps it in HttpZdjęcia.
                                Log.Error(String.Format("Nie udało się wysłać zdjęcia dla {0} z powodu błędu: {1}", nowyTowar.Symbol, ex), ex);
                                continue;
                            }
                        }

                        if (!String.IsNullOrEmpty(nazwaPlikuZdjecia))
                            nowyTowar.Zdjęcia.Add(nazwaPlikuZdjecia);
                    }

                    // sprawdzanie czy towar posiada jakieś zdjęcia.
                    if (Konfiguracja.NieWysylajTowarowBezZdjec && nowyTowar.Zdjęcia.Count == 0)
                    {
                        // With NieWysylajTowarowBezZdjec set, a product is skipped when none of
                        // its images was downloaded and, where needed, uploaded.
                        Log.StatusPerformStep(++status);
                        continue;
                    }

                    //pobieranie opisu
                    nowyTowar.PolaWlasne = new List<KeyValuePair<string, string>>(100);
                    // The long description is cleaned of HTML. The short description is stored
                    // under the key "opis1" and written through DodatkowyOpisXML.
                    nowyTowar.Opis = Helpers.WyczyscTekstZeSmieciHTML(xTowar.Element("opisDlugi").Value);
                    nowyTowar.DodatkoweOpisy = new Dictionary<string, string>(1);
                    nowyTowar.DodatkoweOpisy.Add("opis1", HurtowniaHelpers.OczyscTekst(xTowar.Element("opisKrotki").Value));

                    //pobieranie pól własnych
                    List<XElement> atrybuty = xTowar.Descendants("atrybut").ToList();
                    foreach (XElement atrybut in atrybuty)
                    {
                        // Each atrybut element must carry a name attribute, or the
                        // NullReferenceException ends the method. The values are cleaned with
                        // OczyscTekst, and the filters below compare against those cleaned values.
                        nowyTowar.PolaWlasne.Add(new KeyValuePair<string, string>(atrybut.Attribute("name").Value,
                            HurtowniaHelpers.OczyscTekst(atrybut.Value.ToString())));
                    }

                    if (String.IsNullOrEmpty(nowyTowar.ProducentNazwa))
                    {
                        // When the producer element was empty, the first attribute named producent
                        // or producer, in any letter case, supplies the name. This runs after the
                        // producer skip check, so a name found this way is never checked against
                        // the excluded producers.
                        var wybranyProducent = nowyTowar.PolaWlasne.FirstOrDefault(a => a.Key.ToLower() == "producent" || a.Key.ToLower() == "producer");

                        if (wybranyProducent.Key != null)
                            nowyTowar.ProducentNazwa = wybranyProducent.Value;
                    }

                    #region ustalanie rodziny

                    try
                    {
                        //z atrybutów wybierany jest ten, który zawiera słowo rodzina
                        var rodzina = nowyTowar.PolaWlasne.FirstOrDefault(a => a.Key.ToLower().Contains("rodzina"));
                        // The first attribute whose name contains "rodzina" anywhere sets the
                        // family. When there is none, FirstOrDefault returns a default pair with a
                        // null Value, so nothing throws.
                        nowyTowar.Rodzina = rodzina.Value;
                    }
                    catch
                    { }

                    //jeżeli jest wybrana jakakolwiek rodzina to atrybut rodzina zostaje usunięty
                    if (!String.IsNullOrEmpty(nowyTowar.Rodzina))
                    {
                        // Only an attribute named exactly "rodzina", in any letter case, is
                        // removed. An attribute such as "rodzina produktu" sets the family but
                        // stays in PolaWlasne.
                        var atrybutRodzina = nowyTowar.PolaWlasne.FirstOrDefault(a => a.Key.ToLower() == "rodzina");
                        if (atrybutRodzina.Key != null)
                        {
                            nowyTowar.PolaWlasne.Remove(atrybutRodzina);
                        }
                    }

                    #endregion //ustalanie rodziny

                    //sprawdzanie czy dany produkt posiada filtry
                    string[] rozdzielonaKonfiguracjaFiltrow = Konfiguracja.Filtry.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    // Filtry holds "name:value" pairs separated by ';'. The product passes if any
                    // pair equals one of its attributes exactly, so "kolor:czerwony" admits a
                    // product whose attribute kolor has the value czerwony. Each entry must
                    // contain ':', or indexing [1] throws.
                    bool dopuszczony = false;

                    foreach (String xFiltr in rozdzielonaKonfiguracjaFiltrow)
                    {
                        string[] pojedynczyFiltr = xFiltr.Split(':');
                        if (nowyTowar.PolaWlasne.Contains(new KeyValuePair<string, string>(pojedynczyFiltr[0], pojedynczyFiltr[1])))
                            dopuszczony = true;
                    }

                    // An empty Filtry admits every product. A non-empty Filtry with no entries,
                    // such as ";", leaves dopuszczony false and therefore rejects every product.
                    if (((dopuszczony == true) && !String.IsNullOrEmpty(Konfiguracja.Filtry)) || (dopuszczony == false && String.IsNullOrEmpty(Konfiguracja.Filtry)))
                        lista.Add(nowyTowar);

                    // The progress bar steps for every product that reaches this point, whether or
                    // not the filter admitted it.
                    Log.StatusPerformStep(++status);
                    //koniec przetwarzania towaru
                }
            }
            Log.StatusReset();

            // The file is opened only after every product has been processed. StreamWriter writes
            // UTF-8 by default, which matches the declared encoding, and with AutoFlush off the
            // output is buffered until Close.
            StreamWriter plik = new StreamWriter(nazwaPliku);
            plik.AutoFlush = false;

            plik.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>");

            Log.Tip("Otwieranie pliku: " + nazwaPliku + " do zapisu");
            Log.StatusMax(lista.Count);
            int counter = 0;

            Log.Tip("Zapisywanie towarów do pliku xml");
            foreach (Towar towar in lista)
            {
                // Prices use format F2, so 12.5 is written as "12.50", with the current culture's
                // decimal separator. Placeholders {14} and {17} both hold ProducentID, and {20} is
                // always empty. Text fields go inside CDATA, while stock, VAT and the barcode do
                // not.
                plik.WriteLine(
                    String.Format(
                        "    <produkt>\r\n        <id>{0}</id>\r\n        <indeks><![CDATA[{1}]]></indeks>\r\n        <nazwa><![CDATA[{2}]]></nazwa>\r\n        <kategoria><![CDATA[{3}]]></kategoria>\r\n        <ilosc>{4}</ilosc>\r\n        <cena_netto>{5}</cena_netto>\r\n        <cena_brutto>{6}</cena_brutto>\r\n        {20}\r\n        <stawka_vat>{7}</stawka_vat>\r\n        <opis><![CDATA[{8}]]></opis>\r\n        {19}\r\n        <waga>{9}</waga>\r\n        <jednostka>{10}</jednostka>\r\n        <rodzina><![CDATA[{11}]]></rodzina>\r\n        <producent>\r\n            <id><![CDATA[{17}]]></id>\r\n            <nazwa><![CDATA[{12}]]></nazwa>\r\n            <link_www><![CDATA[{13}]]></link_www>\r\n            <indeks_prod><![CDATA[{14}]]></indeks_prod>\r\n        </producent>\r\n        <pola_wlasne>{15}\r\n        </pola_wlasne>\r\n        <kod_kreskowy>{16}</kod_kreskowy>\r\n        <zdjecia>{18}</zdjecia>\r\n        <zdjeciaHttp>{21}</zdjeciaHttp>\r\n        <provider>{22}</provider>\r\n    </produkt>",
                        towar.ID,
                        towar.Symbol,
                        towar.NazwaTowaru,
                        towar.NazwaGrupy,
                        towar.StanDostepnyTowaru,
                        towar.CenaNetto.ToString("F2"),
                        towar.CenaBrutto.ToString("F2"),
                        towar.StawkaVAT.ToString("F0"),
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
                        Konfiguracja.Prowajder
                    )
                );
                Log.StatusPerformStep(++counter);
            }

            plik.WriteLine("</produkty>");

            plik.Close();

            Log.Tip("Zapis pliku z towarami przebiegł pomyślnie");

            //resetowanie dwóch pasków postępu
            Log.StatusReset();
        }

        /// <summary>
        /// A shorter pass over the same feeds that writes only ID, code, stock, net and gross
        /// price, additional descriptions and provider. It always uses the default handler URLs,
        /// does not read the price list, and handles neither images nor attributes.
        /// </summary>
        public void SaveMiniXML(string nazwaPliku)
        {
            Log.Tip("Pobieranie pliku xml z towarami");
            // The custom address settings are not used here.
            string towary = Wywolania.PobierzXMLZeStrony(
                             String.Format("{0}/sferahandler.ashx?login={1}", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                              );

            Log.Tip("Pobieranie pliku xml z cenami towarów");
            string ceny = Wywolania.PobierzXMLZeStrony(
                            String.Format("{0}/sferahandler.ashx?login={1}&typ=1", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                            );

            Log.Tip("Pobieranie pliku xml ze stanami towarów");
            string stany = Wywolania.PobierzXMLZeStrony(
                            String.Format("{0}/sferahandler.ashx?login={1}&typ=2", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego)
                            );


            Log.Tip("Pobieranie pliku xml z cenami klienta");
            string cenyKlienta = Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}&typ=3", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego));


            Log.Tip("Pobieranie pliku xml z cenami detalicznymi towarów");
            string cenyDetaliczne = Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}&typ=4", Konfiguracja.SerwerBazyDanychSystemuKsiegowego, Konfiguracja.LoginDoBazyDanychSystemuKsiegowego));

            //tworzenie listy kategorii na podstawie pliku
            KategorieModel.OdczytajKategorie("hurtownia");
            // OdczytajCeny is not called here, and ListaCen is not consulted in this method.
            KategorieModel.OdczytajProducentów("hurtownia");



            // As in SaveFullXML, the product feed is parsed without the quote and '&' rewrite.
            XElement xmlTowary = XElement.Parse(towary);
            Log.Tip("Parsowanie stanów");
            // The stock feed is parsed with the same quote and '&' rewrite used in SaveFullXML.
            XElement xmlStany = XElement.Parse(stany.Replace("\"&", " \""));
            Log.Tip("Parsowanie cen");
            XElement xmlCeny = XElement.Parse(ceny.Replace("\"&", " \""));

            Log.Tip("Parsowanie cen klienta");
            XElement xmlCenyKlienta = XElement.Parse(cenyKlienta.Replace("\"&", " \""));

            XElement xmlCenyDetaliczne = null;

            try
            {
                Log.Tip("Parsowanie cen detalicznych");
                xmlCenyDetaliczne = XElement.Parse(cenyDetaliczne.Replace("\"&", " \""));
            }
            catch (Exception ex)
            {
                if (Konfiguracja.Debug)
                    Log.Error("Nie udało się sparsować cen detalicznych z powodu błędu: " + ex.Message, ex);
            }

            var listaTowarów = xmlTowary.Descendants("produkt").ToList();

            var lista = new List<Towar>(listaTowarów.Count);
            Log.Tip("Przetwarzanie towarów");

            // id is the negative fallback for non-numeric product IDs. In this method, usun counts
            // processed products for the progress bar.
            int id = -1;
            int usun = 0;

            //ustaianie dwóch pasków postępu
            Log.StatusReset();
            Log.StatusMax(listaTowarów.Count);

            foreach (var xTowar in listaTowarów)
            {
                Towar nowyTowar = new Towar();

                // The symbol is not trimmed here. The stock, client and retail lookups trim the
                // entry code, but the wholesale lookup does not, so a code with surrounding spaces
                // matches only the wholesale entry.
                nowyTowar.Symbol = xTowar.Element("kod").Value;
                nowyTowar.NazwaTowaru = HurtowniaHelpers.OczyscTekst(xTowar.Element("nazwa").Value);
                try
                {
                    String temp = xmlStany.Descendants("stan").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First().Element("ilosc").Value;
                    nowyTowar.StanDostepnyTowaru = Helpers.ParserPrzecinekKropka(temp);
                }
                catch (NullReferenceException)
                {
                    // Every stock lookup failure gives 0 without a log entry, whatever the
                    // exception.
                    nowyTowar.StanDostepnyTowaru = 0;
                }
                catch (Exception ex)
                {
                    nowyTowar.StanDostepnyTowaru = 0;
                }


                decimal cenaHurtowniBrutto = 0, cenaHurtowniNetto = 0;
                try
                {
                    XElement xCena = xmlCeny.Descendants("cena").Where(a => a.Element("kodProduktu").Value == nowyTowar.Symbol).First();

                    cenaHurtowniBrutto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);
                    cenaHurtowniNetto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                }
                catch (Exception ex)
                {
                    // As in SaveFullXML, a product without a readable wholesale price is logged
                    // and dropped.
                    Log.Error("Nie udało się pobrać ceny dla towaru o symbolu " + nowyTowar.Symbol + " z powodu błędu: " + ex.Message);
                    Log.StatusPerformStep(++usun);
                    continue;
                }

                decimal cenaHurtowniBruttoKlienta = 0, cenaHurtowniNettoKlienta = 0;
                try
                {
                    XElement xCena = xmlCenyKlienta.Descendants("cena").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First();
                    cenaHurtowniBruttoKlienta = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);
                    cenaHurtowniNettoKlienta = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                }
                catch (Exception ex)
                {
                    // As in SaveFullXML, a missing client price falls back to the wholesale price.
                    cenaHurtowniBruttoKlienta = cenaHurtowniBrutto;
                    cenaHurtowniNettoKlienta = cenaHurtowniNetto;
                }

                decimal cenaDetaliczna = 0, cenaDetalicznaNetto = 0;
                try
                {
                    XElement xCena = xmlCenyDetaliczne.Descendants("cena").Where(a => a.Element("kodProduktu").Value.Trim() == nowyTowar.Symbol).First();
                    cenaDetaliczna = Helpers.ParserPrzecinekKropka(xCena.Element("cenaBrutto").Value);
                    cenaDetalicznaNetto = Helpers.ParserPrzecinekKropka(xCena.Element("cenaNetto").Value);
                }
                catch (Exception ex)
                {
                    // When the retail feed failed to parse or has no entry for this product, the
                    // retail prices fall back to the wholesale ones.
                    cenaDetaliczna = cenaHurtowniBrutto;
                    cenaDetalicznaNetto = cenaHurtowniNetto;
                }

                try
                {
                    nowyTowar.ID = Convert.ToInt32(xTowar.Element("id").Value);
                }
                catch
                {
                    nowyTowar.ID = id--;
                }

                //każdy produkt może być tylko w jednej grupie, gdyż klasa nadpisuje grupę
                //kolejne grupy łączone są po średnikach

                bool szukajNajwyzszejCeny = Konfiguracja.SzukajNajwyższejCenyPrzyWieluKategoriach;

                nowyTowar.NazwaGrupy = "";

                var tempKategorie = xTowar.Descendants("kategorie").First().Value;
                string[] listaKategorii = tempKategorie.Split(';');

                String producent = xTowar.Element("producent").Value;
                nowyTowar.ProducentNazwa = HurtowniaHelpers.OczyscTekst(producent);
                // ProducentID is the hash code of the cleaned name, which string hashing does not
                // guarantee to stay the same between runs. The mini output does not write it.
                nowyTowar.ProducentID = nowyTowar.ProducentNazwa.GetHashCode();

                //sprawdzanie producenta, czy nie znajduje się na liście producentów do pominięcia
                if (KategorieModel.ListaProducentów.ContainsKey(nowyTowar.ProducentNazwa)
                        && KategorieModel.ListaProducentów[nowyTowar.ProducentNazwa].NieEksportuj == true)
                {
                    // Unlike SaveFullXML, an empty producer name is not skipped when some
                    // producers are excluded. Only producers that are explicitly flagged are
                    // dropped.
                    Log.StatusPerformStep(++usun);
                    continue;
                }
                else
                {
                    foreach (string kategoria in listaKategorii)
                    {
                        string tempKategoria = kategoria.TrimEnd('>').Trim();

                        char separator = tempKategoria.Contains("/") ? '/' : '\\';

                        //odtwarzanie kategorii z hurtowni
                        string tempNazwaGrupy = "";
                        foreach (string kat in tempKategoria.Split(separator))
                        {
                            tempNazwaGrupy += (String.IsNullOrEmpty(tempNazwaGrupy) ? "" : " / ") + kat.Trim();
                        }

                        if (Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie &&
                            (KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy) && String.IsNullOrEmpty(KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu) || !KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy)))
                        {
                            continue;
                        }
                        else if (KategorieModel.ListaKategorii.ContainsKey(tempNazwaGrupy))
                        {
                            nowyTowar.NazwaGrupy += (String.IsNullOrEmpty(KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu)
                                                    ? tempNazwaGrupy
                                                    : KategorieModel.ListaKategorii[tempNazwaGrupy].KategoriaSklepu)
                                                    + ";";

                            // With no price-list override, every mapped path recomputes both
                            // prices in order. Each call receives the price left by the previous
                            // one.
                            nowyTowar.CenaBrutto = KategorieModel.ObliczNowąCenę(tempNazwaGrupy, producent, cenaHurtowniBrutto, cenaHurtowniBruttoKlienta, cenaDetaliczna, KategorieModel.ListaKategorii[tempNazwaGrupy].PrzeliczanieCen.PoziomCeny, nowyTowar.CenaBrutto);
                            nowyTowar.CenaNetto = KategorieModel.ObliczNowąCenę(tempNazwaGrupy, producent, cenaHurtowniNetto, cenaHurtowniNettoKlienta, cenaDetalicznaNetto, KategorieModel.ListaKategorii[tempNazwaGrupy].PrzeliczanieCen.PoziomCeny, nowyTowar.CenaNetto);
                            
                        }
                        else
                        {
                            nowyTowar.NazwaGrupy += tempNazwaGrupy + ";";
                        }
                    }

                    nowyTowar.NazwaGrupy = nowyTowar.NazwaGrupy.Replace("\n", "").TrimEnd(';').Replace("&", " ");

                    //sprawdzanie czy towar ma przypisaną jakąkolwiek kategorię
                    if (String.IsNullOrEmpty(nowyTowar.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                    {
                        // This test uses id rather than usun. With numeric product IDs, id stays
                        // -1 and -1 % 50 is -1, so the bar does not step. It steps only once id
                        // has reached a multiple of 50, such as -50.
                        if (id % 50 == 0)
                        {
                            Log.StatusPerformStep(++usun);
                        };
                        continue;
                    }

                    lista.Add(nowyTowar);

                    // Products that are dropped earlier step the bar on their own exit paths.
                    Log.StatusPerformStep(++usun);
                }
            }

            StreamWriter plik = new StreamWriter(nazwaPliku);

            plik.AutoFlush = false;
            plik.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<produkty>");

            Log.Tip("Zapisywanie towarów");
            Log.StatusReset();
            Log.StatusMax(lista.Count);
            int counter = 0;

            // opisy is never filled, so placeholder {7} is always empty.
            string opisy = "";

            foreach (Towar towar in lista)
            {
                // Each record holds ID, code, stock, the F2-formatted net and gross prices,
                // additional descriptions and the provider name. The code sits inside CDATA.
                plik.WriteLine(String.Format("\t<produkt>\n\t\t<id>{0}</id>\n\t\t<indeks><![CDATA[{1}]]></indeks>\n\t\t<ilosc>{2}</ilosc>\n\t\t<cena_netto>{3}</cena_netto>\n\t\t<cena_brutto>{4}</cena_brutto>\n\t\t{5}\n\t<provider>{6}</provider>\n\t{7}</produkt>",
                                                 towar.ID, towar.Symbol, towar.StanDostepnyTowaru, towar.CenaNetto.ToString("F2"), towar.CenaBrutto.ToString("F2"), towar.DodatkowyOpisXML(), Konfiguracja.Prowajder, opisy));
                Log.StatusPerformStep(++counter);
            }
            plik.WriteLine("</produkty>");

            // Close flushes the buffered records, since AutoFlush is off.
            plik.Close();
        }

        /// <summary>
        /// Pobieranie plików XML za pomocą funkcji Wywolania.PobierzXMLZeStrony lub normalnie.
        /// </summary>
        /// <param name="adres">Adres</param>
        /// <param name="login">Login.</param>
        /// <param name="haslo">Hasło.</param>
        /// <returns>Odpowiedź hurtowni</returns>
        public string GetXML(string adres, string login, string haslo)
        {
            // The adres and login parameters build the default URL. A non-empty
            // HurtowniaDodatkowyAdresTowarow replaces it, and then both parameters are ignored.
            if (String.IsNullOrEmpty(Konfiguracja.HurtowniaDodatkowyAdresTowarow))
                return Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}", adres, login));
            else
                return Wywolania.PobierzXMLZeStrony(Konfiguracja.HurtowniaDodatkowyAdresTowarow);
        }


        /// <summary>
        /// Wyszukiwanie kategorii i producentów w towarach.
        /// </summary>
        /// <param name="oferta">Oferta.</param>
        /// <param name="listaKategorii">Lista znalezionych kategorii.</param>
        /// <param name="listaProducentów">Lista znalezionych producentów.</param>
        public void GetContents(string oferta, ref List<string> listaKategorii, ref List<string> listaProducentów)
        {
            // Collects unique producer names and category paths from a product feed. Both ref
            // lists are replaced with new lists, so whatever the caller passed in is discarded.
            XElement xmlSferaB2B = null;

            try
            {
                // When parsing fails, a message box shows the first 100 characters of the
                // response, or all of it when shorter, and both lists stay empty.
                xmlSferaB2B = XElement.Parse(oferta.ToString());
            }
            catch { System.Windows.Forms.MessageBox.Show("Nie udało się wczytać pliku z hurtowni. Hurtownia zwróciła: " + oferta.Substring(0, oferta.Length > 100 ? 100 : oferta.Length)); }

            listaKategorii = new List<string>(1000);
            listaProducentów = new List<string>(10000);

            if (xmlSferaB2B != null)
            {
                // Only produkt elements are read. An empty feed leaves both lists empty.
                var wszystkieTowary = xmlSferaB2B.Descendants("produkt").ToList();
                if (wszystkieTowary.Count > 0)
                {
                    foreach (var towar in wszystkieTowary)
                    {
                        #region pobieranie listy producentów

                        // Producer names are trimmed and deduplicated with List.Contains, which
                        // scans the list for each product. An empty producer name is also added.
                        string temp = (towar.Element("producent").Value.Trim());
                        if (!listaProducentów.Contains(temp)) listaProducentów.Add(temp);

                        #endregion

                        #region pobieranie unikalnych kategorii

                        // Split always returns at least one element, so the length test always
                        // passes. An empty kategorie text yields one empty entry, which the check
                        // below filters out.
                        String[] kategorie = towar.Descendants("kategorie").First().Value.Split(';');
                        if (kategorie.Length > 0)
                        {
                            foreach (string kategoria in kategorie)
                            {
                                // Backslashes are turned into '/' and a trailing '>' is dropped, as
                                // the Save methods do, so the names listed here match their keys.
                                string nazwaKategorii = kategoria.Trim().TrimEnd('>').Replace('\\', '/');
                                // For example, " A\B> " yields "A/B", without the spaces around
                                // the separator that the Save methods insert.
                                nazwaKategorii = nazwaKategorii.Trim();
                                if (!listaKategorii.Contains(nazwaKategorii) && !String.IsNullOrEmpty(nazwaKategorii))
                                    listaKategorii.Add(nazwaKategorii);
                            }
                        }
                        #endregion
                    }
                }
            }
        }


        /// <summary>
        /// The innyProvider flag is ignored, and the call behaves the same as the single-argument
        /// overload.
        /// </summary>
        public void SaveFullXML(string nazwaPliku, bool innyProvider)
        {
            SaveFullXML(nazwaPliku);
        }
        #endregion
    }
}
