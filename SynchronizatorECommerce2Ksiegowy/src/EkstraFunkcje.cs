/*
 * Exports a list of Towar products to CSV and to three marketplace feed formats, and a list of
 * ZamowienieGlobal orders to an orders XML. Each output file goes into the profile directory taken
 * from Konfiguracja. ToNokaut, ToCeneo and ToCynevex build photo links in a similar way. They take
 * the first HTTP photo link, or else match the first local photo name against Helpers.ListaPlikow,
 * upload the file by FTP when the shop does not already list it, and build a link from
 * InnyLinkZamiastFTP or from the FTP address. Product fields are then poured into string.Format
 * templates, such as those in CynevexXML and NokautXML, between a fixed header and footer.
 * ToZamowienie instead builds its document as one string, escaping text fields through
 * WartoscCData or WartoscTekst.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Security;
using System.Windows.Forms;
using RalneLia;
using Ceneo;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Extension methods on List&lt;Towar&gt; and List&lt;ZamowienieGlobal&gt;. Each call reads its
    /// paths, links and switches from the static Konfiguracja at the moment it runs, so changing
    /// the profile between calls changes where the files land.
    /// </summary>
    public static class XMLextensions
    {
        
        /// <summary>
        /// Writes the feed (in the profile's folder unless the name is a full path) with one offer
        /// per product and at most one photo link each, when wysylacZdjecia is set.
        /// </summary>
        public static void ToNokaut(this List<Towar> towary, string nazwaPliku = "nokaut.xml", bool wysylacZdjecia = false)
        {
            nazwaPliku = Path.Combine(Konfiguracja.KatalogWybranegoProfilu, nazwaPliku);
            // Any earlier feed is removed before writing, so a run always starts from an empty
            // file.
            if (File.Exists(nazwaPliku)) File.Delete(nazwaPliku);
            List<string> FTPZdjecia = new List<string>();
            // The shop's photo list is fetched once, before the loop, so each product's check
            // below is only a list lookup. If photos are off or the FTP directory does not exist,
            // the list stays empty and every matched local file counts as not yet uploaded.
            if (wysylacZdjecia && FTP.FtpDirectoryExists(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow()))
            {
                FTPZdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
            }
            
            if (Konfiguracja.Debug)
            {
                Log.Tip("EksportowanieZdjecZSystemuKsiegowegoNaSklep:" + Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep);
                Log.Tip("SciezkaNaDyskuDoKataloguZeZdjeciami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami);
                Log.Tip("SciezkaNaDyskuDoKataloguZPlikami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami);
                Log.Tip("wysylacZdjecia:" + wysylacZdjecia);
            }
            // StreamWriter(string) writes UTF-8, which agrees with the encoding declared in
            // NokautXML.XML.
            StreamWriter sw = new StreamWriter(nazwaPliku);
            sw.WriteLine(NokautSklep.NokautXML.XML);
            foreach (Towar pojedynczyTowar in towary)
            {
                string zdjecieString = "";
                string linkDoZdjecia = "";
                string zdjecie = "";
                if (wysylacZdjecia)
                {
                    if (Konfiguracja.Debug) Log.Tip("Przygotowywanie do wysłania zdjęć dla produktu " + pojedynczyTowar.Symbol);
                    // A ready HTTP link takes precedence, and local files are looked at only when
                    // the product has no HTTP photos. Either way only the first photo is used.
                    if(pojedynczyTowar.HttpZdjęcia.Count > 0)
                    {
                        linkDoZdjecia = pojedynczyTowar.HttpZdjęcia.First().Value;
                    }
                    else if (pojedynczyTowar.Zdjęcia.Count > 0)
                    {
                        if (Konfiguracja.Debug) Log.Tip(string.Format("Liczba zdjęć do wysłania dla {0}:{1}", pojedynczyTowar.Symbol, pojedynczyTowar.Zdjęcia.Count));
                        zdjecie = pojedynczyTowar.Zdjęcia.First();
                        // The match compares file names without their directories and ignores
                        // case. For example, photo "A.JPG" matches a listed file whose path ends
                        // in "a.jpg". If several listed files share that name, the first one in
                        // ListaPlikow wins.
                        string znalezionyPlik = Helpers.ListaPlikow.FirstOrDefault(a => (new FileInfo(a.ToLower())).Name == zdjecie.ToLower());
                        // Contains is an exact, case-sensitive string comparison, so a name that
                        // differs from the server copy only in case is uploaded again.
                        if (znalezionyPlik != null && !FTPZdjecia.Contains(zdjecie))
                        {
                            if (Konfiguracja.Debug) Log.Tip(string.Format("Wysyłanie zdjęcia {1} dla {0}", pojedynczyTowar.Symbol, zdjecie));
                            FTP.UploadFTP(znalezionyPlik, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + zdjecie, false);
                        }
                        // The link is built even when the upload was skipped because the file is
                        // already on the server. When no local file matched, linkDoZdjecia stays
                        // empty.
                        if (znalezionyPlik != null)
                        {
                            if (Konfiguracja.CzyMaByćInnyLinkZamiastFTP)
                            {
                                linkDoZdjecia = Konfiguracja.InnyLinkZamiastFTP + zdjecie;
                            }
                            else
                            {
                                linkDoZdjecia = Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow().Replace("ftp://", "http://") + zdjecie;
                            }
                            if (Konfiguracja.Debug) Log.Tip(string.Format("Link do zdjęcia dla  {0}:{1}", pojedynczyTowar.Symbol, linkDoZdjecia));
                        }
                    }
                }
                string dostepnoscTowaru = Konfiguracja.DomyslnaDostepnoscTowaru;
                // Only a stock of exactly zero switches to DostepnoscDlaZerowegoStanu. Any other
                // value, including a negative one, keeps the default availability.
                if (pojedynczyTowar.StanDostepnyTowaru == 0) dostepnoscTowaru = Konfiguracja.DostepnoscDlaZerowegoStanu;
                // Each placeholder is replaced literally. For example, the pattern "p/{id}" with
                // ID 7 gives "p/7".
                string linkDoProduktu = Konfiguracja.WzorLinkuTowaru.Replace("{nazwa}", pojedynczyTowar.NazwaTowaru).Replace("{symbol}", pojedynczyTowar.Symbol).Replace("{id}", pojedynczyTowar.ID.ToString());
                string polaWlasne = "";
                foreach (KeyValuePair <string, string> poleWlasne in pojedynczyTowar.PolaWlasne)
                {
                    // The key is escaped because it becomes an attribute value. The value goes
                    // into the template's CDATA section as it is.
                    polaWlasne += string.Format(NokautSklep.NokautXML.Cecha, SecurityElement.Escape(poleWlasne.Key), poleWlasne.Value) + Environment.NewLine;
                }
                // ToString follows the current culture, so a price that prints as "12,50" under a
                // comma-decimal culture becomes "12.50". Name, description, links and category sit
                // inside CDATA sections in NokautXML.Produkt.
                sw.WriteLine(string.Format(NokautSklep.NokautXML.Produkt, pojedynczyTowar.ID, pojedynczyTowar.NazwaTowaru, pojedynczyTowar.Opis, linkDoProduktu, linkDoZdjecia, zdjecieString, pojedynczyTowar.CenaBrutto.ToString().Replace(",", "."), pojedynczyTowar.NazwaGrupy, pojedynczyTowar.ProducentNazwa, pojedynczyTowar.PodstawowyKodKreskowy, polaWlasne, pojedynczyTowar.StanDostepnyTowaru, dostepnoscTowaru) + Environment.NewLine);
            }
            // The footer closes the offers element opened by the header. Close flushes the
            // buffered text to disk.
            sw.WriteLine(NokautSklep.NokautXML.XMLend);
            sw.Close();
        }

        /// <summary>
        /// Writes one CSV line per product: the Konfiguracja.CSV_start header first, then a
        /// Konfiguracja.CSV_element line for each item.
        /// </summary>
        public static void ToCSV(this List<Towar> towary, string nazwaPliku = "towary.csv")
        {
            StreamWriter sw;
            // The path is a plain concatenation, so the file lands inside the profile directory
            // only if that value ends with a path separator. File.Create overwrites an existing
            // file.
            FileStream fs = File.Create(Konfiguracja.KatalogWybranegoProfilu + nazwaPliku);
            // Encoding.Default is used here, unlike the XML writers, which rely on StreamWriter's
            // UTF-8 default.
            sw = new StreamWriter(fs, Encoding.Default);
            sw.WriteLine(Konfiguracja.CSV_start);
            foreach (Towar towar in towary)
            {
                string cenaPromocyjnaNetto;
                // If reading the promotional price throws, the column is left empty instead of
                // failing the export. Otherwise the value is wrapped in double quotes.
                try
                {
                    cenaPromocyjnaNetto = "\"" + towar.CenaPromocyjnaNetto + "\"";
                }
                catch { cenaPromocyjnaNetto = ""; }
                string cenaPromocyjnaBrutto;
                try
                {
                    cenaPromocyjnaBrutto = "\"" + towar.CenaPromocyjnaBrutto + "\"";
                }
                catch { cenaPromocyjnaBrutto = ""; }
                // The two layouts pass different argument lists, so CSV_element must match the
                // chosen one. The old layout has 5 values (symbol, name, gross, stock, net). The
                // new one has 7 (name, symbol, stock, gross, net, promo gross, promo net).
                if (Konfiguracja.CSVStaryUkladKolumn)
                {
                    sw.WriteLine(string.Format(
                        Konfiguracja.CSV_element,
                        towar.Symbol.Replace("\"", ""),
                        towar.NazwaTowaru.Replace("\"", ""),
                        towar.CenaBrutto,
                        towar.StanDostepnyTowaru,
                        towar.CenaNetto
                        ));
                }
                else
                {
                    sw.WriteLine(string.Format(
                        Konfiguracja.CSV_element,
                        towar.NazwaTowaru,
                        towar.Symbol.Replace("\"", ""),
                        towar.StanDostepnyTowaru.ToString().Replace("\"", ""),
                        towar.CenaBrutto,
                        towar.CenaNetto,
                        cenaPromocyjnaBrutto,
                        cenaPromocyjnaNetto
              ));
                }
            }
            // The file is complete only after Flush and Close; nothing is written if an exception
            // escapes before this point.
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Unlike ToNokaut, this method does not fetch the FTP photo list itself. With FTPZdjecia
        /// left null, no upload happens at all, but links to matched local files are still written.
        /// </summary>
        public static void ToCeneo(this List<Towar> towary, string nazwaPliku = "ceneo.xml", bool wysylacZdjecia = false, List<string> FTPZdjecia = null)
        {
            nazwaPliku = Path.Combine(Konfiguracja.KatalogWybranegoProfilu, nazwaPliku);
            // StreamWriter(string) replaces any existing file of that name.
            StreamWriter sw = new StreamWriter(nazwaPliku);
            sw.WriteLine(Ceneo.CeneoXML.XML);
            foreach (Towar pojedynczyTowar in towary)
            {
                string zdjecieString = "";
                string zdjeciaDodatkowe = "";
                string zdjecieStandard = "";
                if (wysylacZdjecia)
                {
                    // Extra photos need at least two HTTP links. In loose mode every link after
                    // the first becomes a ZdjecieDodatkowe entry; otherwise only the last one
                    // does. For example, links A, B, C give B and C in loose mode and only C in
                    // strict mode.
                    if (pojedynczyTowar.HttpZdjęcia.Count >= 2)
                    {
                        if (Konfiguracja.NiePrzestrzegajFormatuDlaZdjec)
                        {
                            bool PomijanieGłowne = true;
                            foreach (KeyValuePair <string, string> linkDoZdjecia in pojedynczyTowar.HttpZdjęcia)
                            {
                                // The flag is true only for the first pair, which it skips and
                                // then flips, so the main link is never repeated as an extra
                                // photo.
                                if (PomijanieGłowne) PomijanieGłowne = !PomijanieGłowne;
                                else
                                {
                                    zdjeciaDodatkowe += string.Format(Ceneo.CeneoXML.ZdjecieDodatkowe, linkDoZdjecia.Value);
                                }
                            }
                        }
                        else zdjeciaDodatkowe = string.Format(Ceneo.CeneoXML.ZdjecieDodatkowe, pojedynczyTowar.HttpZdjęcia.Last().Value);
                    }
                    if(pojedynczyTowar.HttpZdjęcia.Count >= 1)
                    {
                        // This main link is in the ZdjecieGlowne format; a matched local file below
                        // replaces it with its own link in the same format.
                        zdjecieStandard = string.Format(CeneoXML.ZdjecieGlowne, pojedynczyTowar.HttpZdjęcia.First().Value);
                    }
                    if(pojedynczyTowar.Zdjęcia.Count > 0)
                    {
                        if (Konfiguracja.Debug) Log.Tip(string.Format("Liczba zdjęć do wysłania dla {0}:{1}", pojedynczyTowar.Symbol, pojedynczyTowar.Zdjęcia.Count));
                        string zdjecie = pojedynczyTowar.Zdjęcia.First();
                        string znalezionyPlik = Helpers.ListaPlikow.FirstOrDefault(a => (new FileInfo(a.ToLower())).Name == zdjecie.ToLower());
                        // Both the non-null list and the "not already on the server" check are
                        // required before uploading.
                        if (znalezionyPlik != null && FTPZdjecia != null && !FTPZdjecia.Contains(zdjecie))
                        {
                            if (Konfiguracja.Debug) Log.Tip(string.Format("Wysyłanie zdjęcia {1} dla {0}", pojedynczyTowar.Symbol, zdjecie));
                            FTP.UploadFTP(znalezionyPlik, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + zdjecie, false);
                        }
                        // A matched local file overrides the main photo taken from the HTTP links,
                        // while the extra photos built above are kept.
                        if (znalezionyPlik != null)
                        {
                            if (Konfiguracja.CzyMaByćInnyLinkZamiastFTP)
                            {
                                zdjecieStandard = string.Format(CeneoXML.ZdjecieGlowne, Konfiguracja.InnyLinkZamiastFTP + zdjecie);
                            }
                            else
                            {
                                zdjecieStandard = string.Format(CeneoXML.ZdjecieGlowne, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow().Replace("ftp://", "http://") + zdjecie);
                            }
                            if (Konfiguracja.Debug) Log.Tip(string.Format("Link do zdjęcia dla  {0}:{1}", pojedynczyTowar.Symbol, zdjecieStandard));
                        }
                    }
                    // When photos are on, the Zdjecia wrapper is written even if both parts are
                    // empty. When photos are off, zdjecieString stays empty.
                    zdjecieString = string.Format(CeneoXML.Zdjecia, zdjecieStandard + Environment.NewLine + zdjeciaDodatkowe);
                }
                // The fourth value is 1 for positive stock and 99 otherwise. The stock value is
                // either the number itself or a size word. For example, 5 gives "small", 50 gives
                // "medium" and 51 gives "large".
                sw.WriteLine(string.Format(
                    Ceneo.CeneoXML.Produkt,
                    pojedynczyTowar.ID,
                    "",
                    pojedynczyTowar.CenaBrutto.ToString().Replace(",", "."),
                    pojedynczyTowar.StanDostepnyTowaru > 0 ? 1 : 99,
                    0,
                    pojedynczyTowar.Masa.ToString().Replace(",", "."),
                    0,
                    Konfiguracja.LiczbyZamiastWartosci ? pojedynczyTowar.StanDostepnyTowaru.ToString() : pojedynczyTowar.StanDostepnyTowaru<10 ? "small" : pojedynczyTowar.StanDostepnyTowaru>50 ? "large" : "medium",
                    pojedynczyTowar.NazwaGrupy,
                    pojedynczyTowar.NazwaTowaru,
                    zdjecieString,
                    pojedynczyTowar.Opis,
                    pojedynczyTowar.ProducentNazwa,
                    pojedynczyTowar.Symbol,
                    pojedynczyTowar.PodstawowyKodKreskowy
                    ) + Environment.NewLine);
            }
            sw.WriteLine(Ceneo.CeneoXML.XMLend);
            sw.Close();
        }
        /// <summary>
        /// With cennik false, the method writes one productData description per product. With
        /// cennik true, it writes a single cynevex element that holds an offer list and a price
        /// list. Afterwards the raw file is kept as a ".copy" and the original is rewritten through
        /// Helpers.PrintXML.
        /// </summary>
        public static void ToCynevex(this List<Towar> towary, string nazwaPliku = "cynevex.xml", bool wysylacZdjecia = false, bool cennik = false, List<string> FTPzdjecia = null)
        {
            // Every step, including file deletion and FTP uploads, runs inside this try, so any
            // exception ends up in the catch below.
            try
            {
                nazwaPliku = Path.Combine(Konfiguracja.KatalogWybranegoProfilu, nazwaPliku);
                if(File.Exists(nazwaPliku)) File.Delete(nazwaPliku);
                // Code page 28592 is ISO-8859-2, the same encoding declared by CynevexXML.XML.
                // Changing one without the other makes the declaration disagree with the bytes.
                Encoding iso = Encoding.GetEncoding(28592);
                StreamWriter sw = new StreamWriter(nazwaPliku, false, iso);
                sw.WriteLine(RalneLia.CynevexXML.XML);
                if (!cennik)
                {
                    // A null list is replaced by an empty one, so every matched local file is
                    // treated as not yet uploaded.
                    if (FTPzdjecia == null)
                    {
                        FTPzdjecia = new List<string>();
                    }
                    if (Konfiguracja.Debug)
                    {
                        Log.Tip("EksportowanieZdjecZSystemuKsiegowegoNaSklep:" + Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep);
                        Log.Tip("SciezkaNaDyskuDoKataloguZeZdjeciami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami);
                        Log.Tip("SciezkaNaDyskuDoKataloguZPlikami:" + Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami);
                        Log.Tip("wysylacZdjecia:" + wysylacZdjecia);
                    }
                    foreach (Towar pojedynczyTowar in towary)
                    {
                        string linkDoZdjecia = "";
                        string zdjecie = "";
                        if (wysylacZdjecia)
                        {
                            if (Konfiguracja.Debug) Log.Tip("Przygotowywanie do wysłania zdjęć dla produktu " + pojedynczyTowar.Symbol);
                            if (pojedynczyTowar.HttpZdjęcia.Count > 0)
                            {
                                linkDoZdjecia = pojedynczyTowar.HttpZdjęcia.First().Value;
                            }
                            else if (pojedynczyTowar.Zdjęcia.Count > 0)
                            {
                                if (Konfiguracja.Debug) Log.Tip(string.Format("Liczba zdjęć do wysłania dla {0}:{1}", pojedynczyTowar.Symbol, pojedynczyTowar.Zdjęcia.Count));
                                zdjecie = pojedynczyTowar.Zdjęcia.First();
                                string znalezionyPlik = Helpers.ListaPlikow.FirstOrDefault(a => (new FileInfo(a.ToLower())).Name == zdjecie.ToLower());
                                if (znalezionyPlik != null && !FTPzdjecia.Contains(zdjecie))
                                {
                                    if (Konfiguracja.Debug) Log.Tip(string.Format("Wysyłanie zdjęcia {1} dla {0}", pojedynczyTowar.Symbol, zdjecie));
                                    FTP.UploadFTP(znalezionyPlik, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + zdjecie, false);
                                }
                                if (znalezionyPlik != null)
                                {
                                    if (Konfiguracja.CzyMaByćInnyLinkZamiastFTP)
                                    {
                                        // Only this exporter inserts the "zdjecia/" folder between
                                        // InnyLinkZamiastFTP and the file name.
                                        linkDoZdjecia = Konfiguracja.InnyLinkZamiastFTP + "zdjecia/" + zdjecie;
                                    }
                                    else
                                    {
                                        linkDoZdjecia = Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow().Replace("ftp://", "http://") + zdjecie;
                                    }
                                    if (Konfiguracja.Debug) Log.Tip(string.Format("Link do zdjęcia dla  {0}:{1}", pojedynczyTowar.Symbol, linkDoZdjecia));
                                }
                            }
                            // The Image wrapper is added only for a non-empty link, so a product
                            // without a photo gets an empty images element.
                            if (!string.IsNullOrEmpty(linkDoZdjecia)) linkDoZdjecia = string.Format(RalneLia.CynevexXML.Image, linkDoZdjecia);
                        }
                        string polaWlasne = "";
                        foreach (KeyValuePair<string, string> poleWlasne in pojedynczyTowar.PolaWlasne)
                        {
                            polaWlasne += string.Format(RalneLia.CynevexXML.Cecha, SecurityElement.Escape(poleWlasne.Key), poleWlasne.Value) + Environment.NewLine;
                        }
                        // The arguments follow the ProduktOpis placeholders 0 to 14. The short
                        // description is the first DodatkoweOpisy value, or empty when there is
                        // none.
                        sw.WriteLine(string.Format(
                            RalneLia.CynevexXML.ProduktOpis, 
                            Konfiguracja.IdentyfikatorPartnera,
                            pojedynczyTowar.Symbol,
                            pojedynczyTowar.NazwaTowaru,
                            pojedynczyTowar.ProducentNazwa,
                            pojedynczyTowar.StawkaVAT,
                            Konfiguracja.DlugoscGwarancji,
                            Konfiguracja.MiejsceSwiadczeniaGwarancji,
                            Konfiguracja.TypGwarancji,
                            "customer",
                            0,
                            "false",
                            pojedynczyTowar.Opis,
                            pojedynczyTowar.DodatkoweOpisy.Count > 0 ? pojedynczyTowar.DodatkoweOpisy.FirstOrDefault().Value : "",
                            polaWlasne,
                            linkDoZdjecia
                            ));
                    }
                }
                else
                {
                    // Offers and prices are gathered as strings, so each list is complete before
                    // it is inserted into the templates below.
                    string oferty = "";
                    string ceny = "";
                    foreach (Towar towar in towary)
                    {
                        // The net price is lowered by the percentage in ZmniejszCeneZeSklepu. For
                        // example 100 with a 15 percent reduction gives 100 * (85/100) = 85.
                        decimal cena = towar.CenaNetto * ((100 - Konfiguracja.ZmniejszCeneZeSklepu) / 100); 
                        // The offer carries the reduced net price. Availability is 1 for positive
                        // stock and 0 otherwise, and the VAT rate fills placeholder 10, which the
                        // template follows with "%".
                        oferty += string.Format(
                            CynevexXML.Offer, 
                            SecurityElement.Escape(towar.Symbol),
                            "",
                            SecurityElement.Escape(towar.NazwaTowaru),
                            SecurityElement.Escape(towar.NazwaGrupy),
                            SecurityElement.Escape(towar.ProducentNazwa),
                            towar.PodstawowyKodKreskowy,
                            cena.ToString().Replace(",", "."),
                            towar.StanDostepnyTowaru > 0 ? 1:0,
                            towar.StanDostepnyTowaru,
                            "",
                            towar.StawkaVAT
                            );
                        // The gross price fills both originalPrice and the element content. The
                        // bargain and sale flags are fixed to "false".
                        ceny += string.Format(
                            CynevexXML.Price,
                            SecurityElement.Escape(towar.Symbol),
                            "",
                            SecurityElement.Escape(towar.NazwaTowaru),
                            "false",
                            "false",
                            towar.CenaBrutto.ToString().Replace(",", "."),
                            towar.CenaBrutto.ToString().Replace(",", ".")
                            );
                    }
                    // Both lists are stamped with the current local time in the given pattern.
                    // validTo and productID are left empty.
                    string listaOfert = string.Format(RalneLia.CynevexXML.OfferList, String.Format("{0:yyyy-MM-dd'T'HH:mm:ss'Z'}", DateTime.Now), "", "CennikCynevex", oferty);
                    string listaCennikow = string.Format(RalneLia.CynevexXML.PriceLists, String.Format("{0:yyyy-MM-dd'T'HH:mm:ss'Z'}", DateTime.Now), "CennikKlienta", ceny);
                    // This WriteLine overload formats the template itself: the partner identifier
                    // fills both supplier and supplierID, and "7" fills version.
                    sw.WriteLine(RalneLia.CynevexXML.Cennik, Konfiguracja.IdentyfikatorPartnera, Konfiguracja.IdentyfikatorPartnera, "7", listaOfert, listaCennikow);
                    if(cennik && Konfiguracja.Debug)
                    {
                        Log.Tip("oferta " + listaOfert.Length);
                        Log.Tip("cenniki " + listaCennikow.Length);
                    }
                }
                if (cennik && Konfiguracja.Debug)
                {
                    Log.Tip("towarow " + towary.Count);
                }
                // The writer must be closed before copying and rereading; otherwise buffered text
                // is missing and the file is still held open.
                sw.Close();
                // File.Copy without the overwrite flag throws when the target exists, so an old
                // copy is removed first.
                if (File.Exists(nazwaPliku + ".copy")) File.Delete(nazwaPliku + ".copy");
                File.Copy(nazwaPliku, nazwaPliku + ".copy");
                // The file is overwritten with the text that Helpers.PrintXML returns for it, in
                // the same ISO-8859-2 encoding. The ".copy" keeps the unprocessed output.
                File.WriteAllText(nazwaPliku, Helpers.PrintXML(nazwaPliku, iso), iso);
            }
            catch(Exception e)
            {
                // The exception and the file path go to Log.Error instead of being thrown on to
                // the caller.
                Log.Error("Wystąpił błąd przy przetwarzaniu pliku " + nazwaPliku, e, true);
            }
        }

        /// <summary>
        /// Builds the accounting orders XML in memory and writes it to nazwaPliku in the profile
        /// directory.
        /// </summary>
        public static void ToZamowienie(this List<ZamowienieGlobal> zamowienia, string nazwaPliku = "zamowienia.xml")
        {
            // File.WriteAllText without an encoding writes UTF-8, which agrees with this
            // declaration.
            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<zamowienia>";
            foreach (ZamowienieGlobal pojedynczeZamowienie in zamowienia)
            {
                string produkty = "";

                // Symbol and name are made CDATA-safe. Quantities and amounts are written through
                // the current culture, so with a comma-decimal culture they keep a comma.
                foreach (Towar produkt in pojedynczeZamowienie.Towary)
                {
                    produkty += string.Format(@"
<produkt>
						<id></id>
						<indeks><![CDATA[{0}]]></indeks>
						<nazwa><![CDATA[{1}]]></nazwa>
						<ilosc>{2}</ilosc>
						<netto_jedn>{3}</netto_jedn>
						<brutto_jedn>{4}</brutto_jedn>
						<netto>{5}</netto>
						<brutto>{6}</brutto>
                        {7}
					</produkt>",
                                   WartoscCData(produkt.Symbol),
                                   WartoscCData(produkt.NazwaTowaru),
                                   produkt.Ilosc,
                                   produkt.CenaNetto,
                                   produkt.CenaBrutto,
                                   produkt.WartoscNetto,
                                   produkt.WartoscBrutto,
                                   ""
                                   );
                }
                string sposobDostawyNazwa = pojedynczeZamowienie.Dostawa.Nazwa;
                string platnoscNazwa = WartoscTekst(pojedynczeZamowienie.PlatnoscNazwa);
                string adresDostawy = "";
                // The adres_dostawy element appears only when a delivery address exists; otherwise
                // slot 17 of the order template stays empty.
                if (pojedynczeZamowienie.AdresDostawy != null)
                {
                    adresDostawy = string.Format("<adres_dostawy>\r\n<nazwa><![CDATA[{0}]]></nazwa>\r\n<ulica><![CDATA[{1}]]></ulica>\r\n<kod_pocztowy><![CDATA[{2}]]></kod_pocztowy>\r\n<miasto><![CDATA[{3}]]></miasto>\r\n<panstwo><![CDATA[{4}]]></panstwo>\r\n<email><![CDATA[{5}]]></email>\r\n<telefon>{6}</telefon>\r\n</adres_dostawy>",
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.Nazwa),
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.Ulica),
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.KodPocztowy),
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.Miasto),
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.Panstwo),
                        WartoscCData(pojedynczeZamowienie.AdresDostawy.Email),
                        WartoscTekst(pojedynczeZamowienie.AdresDostawy.Telefon)
                        );
                }
                // The placeholders are not in numeric order. For example, {20} (the warehouse)
                // comes near the top and {17} (the delivery address) comes before the products, so
                // the argument list must keep its index order. Klient, Klient.Adres and Dostawa
                // are dereferenced and must not be null.
                xml += string.Format("\r\n        <zamowienie>\r\n\t\t\t\t<numer>{0}</numer>\r\n                <magazyn_docelowy>{20}</magazyn_docelowy>\r\n\t\t\t\t<kwota_brutto>{1}</kwota_brutto>\r\n\t\t\t\t<kwota_netto>{2}</kwota_netto>\r\n\t\t\t\t<klient>\t\t\t\t\t\r\n\t\t\t\t\t<firma><![CDATA[{3}]]></firma>\r\n\t\t\t\t\t<nip>{4}</nip>\r\n\t\t\t\t\t<imie_nazwisko><![CDATA[{5}]]></imie_nazwisko>\r\n\t\t\t\t\t<adres><![CDATA[{6}]]></adres>\r\n\t\t\t\t\t<kod_pocztowy><![CDATA[{7}]]></kod_pocztowy>\r\n\t\t\t\t\t<miasto><![CDATA[{8}]]></miasto>\r\n\t\t\t\t\t<panstwo><![CDATA[{9}]]></panstwo>\r\n\t\t\t\t\t<email><![CDATA[{10}]]></email>\r\n                    <telefon><![CDATA[{18}]]></telefon>\r\n\t\t\t\t</klient>\r\n                {17}\r\n                <produkty>{11}</produkty>\r\n                <wysylka>\r\n\t\t\t\t\t<netto>{12}</netto>\r\n\t\t\t\t\t<brutto>{13}</brutto>\r\n\t\t\t\t\t<nazwa><![CDATA[{14}]]></nazwa>\r\n\t\t\t\t</wysylka>\r\n\t\t\t\t<platnosc_nazwa>{15}</platnosc_nazwa>\r\n\t\t\t\t<uwagi><![CDATA[{16}]]></uwagi>\r\n                <typ_dokumentu><![CDATA[{19}]]></typ_dokumentu>\r\n    </zamowienie>",
                        WartoscTekst(pojedynczeZamowienie.Numer),
                        pojedynczeZamowienie.KwotaBrutto,
                        pojedynczeZamowienie.KwotaNetto,
                        // Klient...
                        WartoscCData(pojedynczeZamowienie.Klient.Firma),
                        WartoscTekst(pojedynczeZamowienie.Klient.NIP),
                        WartoscCData(pojedynczeZamowienie.Klient.ImieNazwisko),
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.Ulica),
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.KodPocztowy),
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.Miasto),
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.Panstwo),
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.Email),
                        //Produkty ...
                        produkty,
                        pojedynczeZamowienie.Dostawa.KosztNetto,   // Wysyłka koszt...
                        pojedynczeZamowienie.Dostawa.KosztBrutto,
                        WartoscCData(sposobDostawyNazwa),
                        platnoscNazwa,
                        WartoscCData(pojedynczeZamowienie.Uwagi),
                        adresDostawy,
                        WartoscCData(pojedynczeZamowienie.Klient.Adres.Telefon),
                        WartoscCData(pojedynczeZamowienie.TypDokumentu),
                        WartoscTekst(pojedynczeZamowienie.SymbolMagazynu)
                        );
            }
            // The root element is closed only after all orders are appended, and the file is
            // written in one call, so a failure earlier leaves any previous file untouched.
            xml += "</zamowienia>";
            File.WriteAllText(Path.Combine(Konfiguracja.KatalogWybranegoProfilu, nazwaPliku), xml);
        }

        /// <summary>
        /// Keeps text usable inside CDATA. Each "]]&gt;" ends the section after "]]" and opens a
        /// new section that starts with "&gt;". For example, "a]]&gt;b" becomes
        /// "a]]]]&gt;&lt;![CDATA[&gt;b", which still reads back as "a]]&gt;b".
        /// </summary>
        private static string WartoscCData(object wartosc)
        {
            string tekst = Convert.ToString(wartosc);
            return tekst == null ? null : tekst.Replace("]]>", "]]]]><![CDATA[>");
        }

        /// <summary>
        /// Escapes text for element content. SecurityElement.Escape replaces &lt;, &gt;, &amp;, "
        /// and ' with entities, so "A&amp;B" becomes "A&amp;amp;B".
        /// </summary>
        private static string WartoscTekst(object wartosc)
        {
            string tekst = Convert.ToString(wartosc);
            return tekst == null ? null : SecurityElement.Escape(tekst);
        }
    }

}





namespace RalneLia
{
    /// <summary>
    /// Fragments of the marketplace format, filled in with string.Format. The indices must match
    /// the arguments in ToCynevex.
    /// </summary>
    public static class CynevexXML
    {
        /// <summary>
        /// This declaration must agree with the encoding ToCynevex uses for its StreamWriter and
        /// its final rewrite.
        /// </summary>
        public static string XML = "<?xml version=\"1.0\" encoding=\"ISO-8859-2\"?>";
        /// <summary>
        /// {1} is used twice, as externalID and as the manufacturer catalogCode, so the product
        /// symbol fills both.
        /// </summary>
        public static string ProduktOpis = "<productData><partnerID>{0}</partnerID><externalID><![CDATA[{1}]]></externalID><productName><![CDATA[{2}]]></productName><manufacturer catalogCode=\"{1}\"><![CDATA[{3}]]></manufacturer><productTaxRate><![CDATA[{4}]]></productTaxRate><warranties><warranty><period>{5}</period><place><![CDATA[{6}]]></place><type>{7}</type><warrantyType>{8}</warrantyType></warranty></warranties><identities><snCount>{9}</snCount><eanRequired>{10}</eanRequired></identities><description><longDesc><![CDATA[{11}]]></longDesc><shortDesc><![CDATA[{12}]]></shortDesc></description><features>{13}</features><images>{14}</images></productData>";
        public static string Cecha = " <feature name=\"{0}\"><![CDATA[{1}]]></feature> ";
        public static string Image = "<image><url><![CDATA[{0}]]></url></image>";
        /// <summary>
        /// {3} takes the finished offer list and {4} the finished price lists, both built from the
        /// templates below.
        /// </summary>
        public static string Cennik = "<cynevex supplier=\"{0}\" supplierID=\"{1}\" version=\"{2}\">{3}{4}</cynevex>";
        public static string OfferList = "<offerList prepared=\"{0}\" validTo=\"{1}\" name=\"{2}\">{3}</offerList>";
        /// <summary>
        /// {0} fills both externalID and catalogCode. {10} is the VAT rate inside an attribute, and
        /// the "%" is added here.
        /// </summary>
        public static string Offer = "<offer externalID=\"{0}\" productID=\"{1}\"><productName><![CDATA[{2}]]></productName><category><![CDATA[{3}]]></category><manufacturer catalogCode=\"{0}\">{4}</manufacturer><ean>{5}</ean><price vat=\"{10}%\">{6}</price><availability>{7}</availability><onStock>{8}</onStock><comments>{9}</comments></offer>";
        public static string PriceLists = "<priceLists><priceList prepared=\"{0}\" name=\"{1}\">{2}</priceList></priceLists>";
        /// <summary>
        /// originalPrice ({5}) and the element content ({6}) are filled separately, though
        /// ToCynevex passes the same gross price to both.
        /// </summary>
        public static string Price = "<price externalID=\"{0}\" productID=\"{1}\" name=\"{2}\" bargain=\"{3}\" sale=\"{4}\" originalPrice=\"{5}\">{6}</price>";
    }
}

namespace NokautSklep
{
    /// <summary>
    /// XML opens the document and its offers element, and XMLend closes both, so every Produkt line
    /// must be written between them. Cecha entries are joined into placeholder {10} of Produkt.
    /// </summary>
    public static class NokautXML
    {
        public static string XML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><!DOCTYPE nokaut SYSTEM \"http://www.nokaut.pl/integracja/nokaut.dtd\"><nokaut generator=\"Evrotec Sync\" ver=\"0.40\"><offers> ";
        public static string XMLend = "</offers></nokaut>";
        public static string Produkt = "<offer><id>{0}</id><name><![CDATA[{1}]]></name><description><![CDATA[{2}]]></description><url><![CDATA[{3}]]></url><image><![CDATA[{4}]]></image>{5}<price>{6}</price><category><![CDATA[{7}]]></category><producer><![CDATA[{8}]]></producer><property name=\"EAN\">{9}</property> {10}<instock>{11}</instock> <availability><![CDATA[{12}]]></availability></offer>";
        public static string Cecha = " <property name=\"{0}\"><![CDATA[{1}]]></property> ";
    }
}
