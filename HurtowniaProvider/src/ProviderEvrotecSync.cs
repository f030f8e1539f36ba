/*
 * Builds the wholesaler's product file in two sizes: full, with images and price rules, and small.
 * The source XML comes from HTTP (the configured server address plus a file name) or, when the
 * constructor flag is set, from the provider registered under that address. Both save paths load
 * the static category, producer and price tables of KategorieModel first. They then skip producers
 * marked not to export, rename each product's categories to shop categories, recompute prices from
 * the category rules and hand the kept products to Helpers for writing. The full path also
 * downloads each image into the profile folder and uploads it by FTP unless its name is in the
 * static list read from the shop at the start of that run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;
using System.Xml.Linq;
using System.IO;
using System.Windows.Forms;

namespace HurtowniaProvider
{
    /// <summary>
    /// Every public entry point without an explicit flag uses the constructor's flag to choose the
    /// XML source.
    /// </summary>
    public class ProviderEvrotecSync : IProviderHurtowni
    {
        /// <summary>
        /// When true, XML comes from the registered provider through GetXMLFromFile instead of
        /// HTTP; read by the one-argument save overloads and GetXML.
        /// </summary>
        bool _innyProvider = false;
        public ProviderEvrotecSync(bool innyProvider)
        {
            _innyProvider = innyProvider;
        }

        /// <summary>
        /// Image file names already on the shop, refilled at the start of each SaveFullXML. The
        /// field is static, so it is shared by every instance, and an empty list makes every
        /// downloaded image a candidate for upload.
        /// </summary>
        private static List<string> _ftpZdjecia;

        /// <summary>
        /// Products pass through five filters in order: producer, fixed price, categories, images
        /// and the no-image rule. A product that fails any of them is dropped with continue and not
        /// written.
        /// </summary>
        public void SaveFullXML(string nazwaPliku, bool innyProvider)
        {
            string adres = "";
            string xml = "";
            if (!innyProvider)
            {
                // adres is also the base of the image URLs below; in the other-provider branch it
                // stays empty, which is why images are handled only when innyProvider is false.
                adres = Helpers.PoprawAdresLinka(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego, true);
                xml = Wywolania.PobierzXMLZeStrony(adres + "towary.xml");
            }
            else
            {
                // obrabiamy pliki z innego providera
                xml = GetXMLFromFile(true);
            }
            
            // Reset first so names from an earlier run never stop an upload; the shop's list is
            // fetched only when one of the three image or file settings is in use.
            _ftpZdjecia = new List<string>();
            if (Konfiguracja.EksportowanieZdjecZSystemuKsiegowegoNaSklep || !string.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami) || !string.IsNullOrEmpty(Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami))
            {
                _ftpZdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
            }
            // These tables must be loaded before the loop, because every lookup below
            // (ListaProducentów, ListaCen, ListaKategorii) reads them.
            HurtowniaProvider.Model.KategorieModel.OdczytajKategorie("hurtownia");
            HurtowniaProvider.Model.KategorieModel.OdczytajProducentów("hurtownia");
            HurtowniaProvider.Model.KategorieModel.OdczytajCeny("hurtownia");
            int i2 = 0;
            int nieEksportowacCount = HurtowniaProvider.Model.KategorieModel.ListaProducentów.Where(a => a.Value.NieEksportuj).ToList().Count;
            var listaTowarów = Helpers.ListaTowarowXML(xml);

            List<Towar> towaryDoZapisu = new List<Towar>(listaTowarów.Count);
            Log.Tip("Przetwarzanie towarów");
            Log.StatusReset();
            Log.StatusMax(listaTowarów.Count);
            foreach (var item in listaTowarów)
            {
                // The value passed is i2 before incrementing, so the first product reports 0 and
                // the last reports Count - 1.
                Log.StatusPerformStep(i2++);
                // && binds tighter than ||: skip when (no producer and some producer is excluded)
                // or when the named producer is flagged NieEksportuj.
                if (string.IsNullOrEmpty(item.ProducentNazwa) && nieEksportowacCount > 0 || (HurtowniaProvider.Model.KategorieModel.ListaProducentów.ContainsKey(item.ProducentNazwa) && HurtowniaProvider.Model.KategorieModel.ListaProducentów[item.ProducentNazwa].NieEksportuj))
                {
                    continue;
                }
                item.Provider = "Hurtownia";
                // Set when a per-symbol price rule applies; such a product then gets no
                // category-based repricing.
                bool ręcznieUstawionaCena = false;
                
// liczenie cen 1 poziom - stała cena
                if (HurtowniaProvider.Model.KategorieModel.ListaCen.ContainsKey(item.Symbol.ToLower()))
                {
                    // ListaCen is keyed by the lower-cased symbol. Only the net call passes
                    // item.StawkaVAT; the gross call passes null.
                    item.CenaBrutto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(item.CenaBrutto, item.CenaBrutto, item.CenaBrutto, HurtowniaProvider.Model.KategorieModel.ListaCen[item.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny, item.CenaBrutto, item.Symbol.ToLower(), default(decimal?));
                    item.CenaNetto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(item.CenaNetto, item.CenaNetto, item.CenaNetto, HurtowniaProvider.Model.KategorieModel.ListaCen[item.Symbol.ToLower()].PrzeliczanieCen.PoziomCeny, item.CenaNetto, item.Symbol.ToLower(), item.StawkaVAT);
                    ręcznieUstawionaCena = true;
                }

                // NazwaGrupy may hold several categories separated by ';'; it is cleared and
                // rebuilt from the mapped names.
                string[] kategorie = item.NazwaGrupy.Split(new [] { ';' });
                item.NazwaGrupy = "";
                // Snapshot of the price before the category loop, so each category rule starts
                // from the same base value.
                decimal cenaBrutto = item.CenaBrutto, cenaNetto = item.CenaNetto;
                foreach (var kategoria in kategorie)
                {
                    // Example: "Narzędzia\Wiertarki>" loses the '>' and, having no '/', is split
                    // on '\' into "Narzędzia" and "Wiertarki", giving "Narzędzia / Wiertarki".
                    var nazwaKat = kategoria.TrimEnd(new[] { '>' }).Trim();
                    var z = nazwaKat.Contains("/") ? '/' : '\\';
                    string kategoriaTMP = "";
                    foreach (var item2 in nazwaKat.Split(new[] { z }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // The " / "-joined, trimmed form is the key looked up in ListaKategorii,
                        // so the feed's separator style does not affect matching.
                        kategoriaTMP += (!string.IsNullOrEmpty(kategoriaTMP) ? " / " : "") + item2.Trim();
                    }
                    // With the option on, a category survives only if it is mapped to a non-empty
                    // KategoriaSklepu; unmapped and blank-mapped ones are dropped. The else branch
                    // below can therefore add an unmapped name only when the option is off.
                    if (Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie && ((HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP) && string.IsNullOrEmpty(HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) || !HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP))))
                    {
                        continue;
                    }

                    if (HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP))
                    {
                        // A mapped category whose shop name is blank keeps its normalized source
                        // name.
                        item.NazwaGrupy += (string.IsNullOrEmpty(HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) ? kategoriaTMP : HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) + ";";
                        Log.Tip(string.Format("{0} => {1}", kategoriaTMP, item.NazwaGrupy));
                        // jeżeli nie ma ręcznie ustawionej ceny? i nie wymieniamy
                        if (!ręcznieUstawionaCena)
                        {
                            // Runs once for each mapped category, always from the feed's price;
                            // the result is merged with the price so far.
                            item.CenaBrutto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(kategoriaTMP, item.ProducentNazwa, cenaBrutto, cenaBrutto, cenaBrutto, HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].PrzeliczanieCen.PoziomCeny, item.CenaBrutto);
                            item.CenaNetto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(kategoriaTMP, item.ProducentNazwa, cenaNetto, cenaNetto, cenaNetto, HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].PrzeliczanieCen.PoziomCeny, item.CenaNetto);
                        }
                    }
                    else
                        item.NazwaGrupy += kategoriaTMP + ";";
                }
                // Example: "A / B;C;" becomes "A / B;C". '&' becomes a space and newlines are
                // removed.
                item.NazwaGrupy = item.NazwaGrupy.Replace("\n", "").TrimEnd(new[] { ';' }).Replace("&", " ");
                // All of the product's categories were dropped above, so with the option on the
                // product itself is skipped.
                if (string.IsNullOrEmpty(item.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                {
                    continue;
                }
                if (!innyProvider)
                {
                    // Replaces the remote image names with local file names; an image whose
                    // download or upload fails is left out of this list.
                    List<string> zdjecia = new List<string>(item.Zdjęcia.Count);
                    string ścieżkaZÓryginałami = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_zdjecia\\";
                    foreach (var item2 in item.Zdjęcia)
                    {
                        string nazwaLokPliku = "";
                        try
                        {
                            // HttpZdjęcia maps the local file name to its source URL; a name
                            // already present keeps its first URL.
                            nazwaLokPliku = Helpers.PobierzIZapiszPlikZSerwera(adres + "zdjecia/" + item2, ścieżkaZÓryginałami);
                            if (!item.HttpZdjęcia.ContainsKey(nazwaLokPliku))
                                item.HttpZdjęcia.Add(nazwaLokPliku, adres + "zdjecia/" + item2);
                        }
                        catch (Exception ex)
                        {
                            Log.Error(string.Format("Nie udało się pobrać zdjęcia {0} dla towaru {1}",item2,item.Symbol), ex);
                            continue;
                        }

                        // FTP upload happens only when the shop does not import images itself, the
                        // name is not already on the shop, and an FTP address is configured.
                        if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
                        {
                            try
                            {
                                
                                if (!_ftpZdjecia.Contains(nazwaLokPliku) && !string.IsNullOrEmpty(Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow()))
                                {
                                    FTP.UploadFTP(ścieżkaZÓryginałami + nazwaLokPliku, Program.ProviderSklepowy.AdresFTPWrzuceniaPlikow() + nazwaLokPliku, false);
                                }
                            }
                            catch (Exception ex)
                            {
                                Log.Error(string.Format("Nie udało się wysłać zdjęcia dla {0} z powodu błędu: {1}", item.Symbol, ex), ex);
                                continue;
                            }                            
                        }
                        zdjecia.Add(nazwaLokPliku);
                    }
                    item.Zdjęcia = zdjecia;
                }
                // For the other-provider source, Zdjęcia is still the list from the XML, because
                // the image step above did not run.
                if (Konfiguracja.NieWysylajTowarowBezZdjec && item.Zdjęcia.Count == 0)
                {
                    continue;
                }
                towaryDoZapisu.Add(item);
            }
            
            Helpers.ZapiszTowary(towaryDoZapisu, nazwaPliku);

        }
        /// <summary>
        /// Has the provider registered under the server-address key write its own full or small
        /// file into the profile folder, then reads it back. Returns "" when no such provider is
        /// registered or the file does not exist.
        /// </summary>
        static string GetXMLFromFile(bool duzaPaczka = true)
        {
            string prowajder = Konfiguracja.Prowajder;
            string xml = "";
            if (Program.Providerzy.ContainsKey(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego))
            {
                string path = Konfiguracja.KatalogWybranegoProfilu + "towary.xml";

                if (duzaPaczka)
                    Program.Providerzy[SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego].SaveFullXML(path);
                else
                {
                    path = Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml";
                    Program.Providerzy[SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego].SaveMiniXML(path);
                }
                if (File.Exists(path))
                {
                    xml = File.ReadAllText(path);
                }
            }
            // Konfiguracja.Prowajder is saved at entry and written back here, so the caller sees
            // the value it had before the nested save.
            Konfiguracja.Prowajder = prowajder;
            return xml;
        }
        public void SaveMiniXML(string nazwaPliku)
        {
            SaveMiniXML(nazwaPliku, _innyProvider);
        }
        /// <summary>
        /// A lighter pass than SaveFullXML: no per-symbol prices, no images, and empty producer
        /// names are not treated specially. Category mapping and category pricing work the same
        /// way.
        /// </summary>
        public void SaveMiniXML(string nazwaPliku, bool innyProvider)
        {

            Log.Tip("Pobieranie pliku xml z towarami");
            string xml = "";
            string adres = "";
            if (!innyProvider)
            {
                adres = Helpers.PoprawAdresLinka(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego, true);
                xml = Wywolania.PobierzXMLZeStrony(adres + "towaryMaly.xml");
            }
            else
            {
                xml = GetXMLFromFile(false);
            }
            HurtowniaProvider.Model.KategorieModel.OdczytajKategorie("hurtownia");
            HurtowniaProvider.Model.KategorieModel.OdczytajProducentów("hurtownia");
            var listaTowarów = Helpers.ListaTowarowXML(xml);

            List<Towar> towaryDoZapisu = new List<Towar>(listaTowarów.Count);
            Log.Tip("Przetwarzanie towarów");
            int i = -1;
            int counter = 0;
            Log.StatusReset();
            Log.StatusMax(listaTowarów.Count);
            foreach (var item in listaTowarów)
            {
                item.Provider = "Hurtownia";
                // A null producer name becomes "" before cleaning, so the dictionary lookup below
                // gets a non-null key.
                item.ProducentNazwa = HurtowniaHelpers.OczyscTekst(item.ProducentNazwa ?? "");
                if (HurtowniaProvider.Model.KategorieModel.ListaProducentów.ContainsKey(item.ProducentNazwa) && HurtowniaProvider.Model.KategorieModel.ListaProducentów[item.ProducentNazwa].NieEksportuj)
                {
                    // Skipped products still advance the progress counter, so the bar reaches the
                    // product count.
                    Log.StatusPerformStep(++counter);
                    continue;
                }

                // Products without categories skip mapping and repricing; with the option on they
                // are then dropped just below.
                if (!string.IsNullOrEmpty(item.NazwaGrupy))
                {
                    string[] kategorie = item.NazwaGrupy.Split(new [] { ';' });
                    item.NazwaGrupy = "";
                    decimal cenaBrutto = item.CenaBrutto, cenaNetto = item.CenaNetto;
                    foreach (var kategoria in kategorie)
                    {
                        var nazwaKat = kategoria.TrimEnd(new[] { '>' }).Trim();
                        var z = nazwaKat.Contains("/") ? '/' : '\\';
                        string kategoriaTMP = "";
                        // Empty segments are dropped, as in the full file, so "A//B" still gives
                        // "A / B".
                        foreach (var item2 in nazwaKat.Split(new[] { z }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            kategoriaTMP += (!string.IsNullOrEmpty(kategoriaTMP) ? " / " : "") + item2.Trim();
                        }
                        if(Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie && ((HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP) && string.IsNullOrEmpty(HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) || !HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP))))
                        {
                            continue;
                        }

                        if (HurtowniaProvider.Model.KategorieModel.ListaKategorii.ContainsKey(kategoriaTMP))
                        {
                            item.NazwaGrupy += (string.IsNullOrEmpty(HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) ? kategoriaTMP : HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].KategoriaSklepu) + ";";
                            // Unlike the full pass, category repricing here always applies,
                            // because there is no fixed-price step.
                            item.CenaBrutto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(kategoriaTMP, item.ProducentNazwa, cenaBrutto, cenaBrutto, cenaBrutto, HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].PrzeliczanieCen.PoziomCeny, item.CenaBrutto);
                            item.CenaNetto = HurtowniaProvider.Model.KategorieModel.ObliczNowąCenę(kategoriaTMP, item.ProducentNazwa, cenaNetto, cenaNetto, cenaNetto, HurtowniaProvider.Model.KategorieModel.ListaKategorii[kategoriaTMP].PrzeliczanieCen.PoziomCeny, item.CenaNetto);
                        }
                        else
                            item.NazwaGrupy += kategoriaTMP + ";";
                    }
                    item.NazwaGrupy = item.NazwaGrupy.Replace("\n", "").TrimEnd(new[] { ';' }).Replace("&", " ");
                }
                if (string.IsNullOrEmpty(item.NazwaGrupy) && Konfiguracja.NieWysylajTowarowBezKategoriiNaSklepie)
                {
                    if (i % 50 == 0)
                        Log.StatusPerformStep(++counter);
                    continue;
                }
                towaryDoZapisu.Add(item);
                Log.StatusPerformStep(++counter);
            }

            // Written with the small-file writer, which is separate from the full-file
            // ZapiszTowary.
            Helpers.ZapiszTowaryMaly(towaryDoZapisu, nazwaPliku);


        }

        /// <summary>
        /// In other-provider mode the address is ignored and the full file from the registered
        /// provider is returned.
        /// </summary>
        public string GetXML(string adres, string login, string haslo)
        {
            if (_innyProvider)
            {
                return GetXMLFromFile();
            }
            else
                return SynchronizatorECommerce2Ksiegowy.Wywolania.PobierzXMLZeStrony(adres + "towary.xml");
        }
        /// <summary>
        /// Fills two lists with the distinct producer names and category paths found in the offer
        /// XML; both lists are replaced even when parsing fails.
        /// </summary>
        public void GetContents(string oferta, ref List<string> listaKategorii, ref List<string> listaProducentów)
        {
            XElement el = null;
            try
            {
                el = XElement.Parse(oferta);
            }
            catch
            {
                // Shows at most the first 100 characters of the response; a 40-character reply is
                // shown whole.
                MessageBox.Show("Nie udało się wczytać pliku z hurtowni. Hurtownia zwróciła: " + oferta.Substring(0, oferta.Length > 100 ? 100 : oferta.Length));
            }

            // After a parse failure the caller gets these empty lists rather than the ones it
            // passed in.
            listaKategorii = new List<string>(1000);
            listaProducentów = new List<string>(10000);

            if (el != null)
            {
                List<XElement> wezly = el.Descendants("produkt").ToList();
                if (wezly.Count > 0)
                {
                    foreach (var nod in wezly)
                    {
                        // Each "produkt" element is expected to contain "producent/nazwa" and
                        // "kategoria" child elements.
                        string producent = nod.Element("producent").Element("nazwa").Value.Trim();
                        if (!listaProducentów.Contains(producent))
                            listaProducentów.Add(producent);
                        // Backslashes become '/', then the text is split on ';' with empty parts
                        // dropped. Example: "\A\B;C" gives "/A/B" and "C".
                        var listaKatLokalna = nod.Element("kategoria").Value.Replace(@"\", "/").Trim().Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in listaKatLokalna)
                        {
                            // A leading '/' is stripped, so "/A/B" is stored as "A/B"; parts that
                            // are blank after trimming are not added.
                            string item2 = item.Trim().TrimStart(new [] { '/' });
                            if (!string.IsNullOrEmpty(item2) && !listaKategorii.Contains(item2))
                                listaKategorii.Add(item2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the source chosen in the constructor.
        /// </summary>
        public void SaveFullXML(string nazwaPliku)
        {
            SaveFullXML(nazwaPliku, _innyProvider);
        }
    }
}
