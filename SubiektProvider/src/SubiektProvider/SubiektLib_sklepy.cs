/*
 * Reads products from the Subiekt GT database and prepares them for export to a shop, and writes
 * products coming from the shop back into Subiekt. StartExportMaly loads the product list and
 * resolves the attribute fields to export. It then applies the configured rules for name, family,
 * stock and price to each product and collects the results in a caller-owned dictionary.
 * PrzeniesZdjeciaDoWrzucenia copies product images out of the database into a working folder in
 * the profile directory. DodajTowar and ZapiszTowar pick, create or update a Subiekt product
 * according to provider-scoped settings, which are read through UstawienieSubiekta.
 */
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.MODEL;
using Wspolne = SynchronizatorECommerce2Ksiegowy.Wspolne;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Linq;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace SubiektProvider
{
    /// <summary>
    /// klasa służąca do pobierania asortymentu z bazy Subiekt GT do
    /// synchronizacji ze sklepem
    /// </summary>
    public partial class SubiektLib : IDisposable
    {
        /// <summary>
        /// Fills listaTowarow in place, keyed by product ID, with every product returned by
        /// GetProducts after the name, family, stock, attribute and price rules below are applied
        /// to it.
        /// </summary>
        public void StartExportMaly(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Log.Tip("Pobieranie towarów");
            List<Towar> towary = GetProducts();
            // Stores the loaded product IDs in listaidtowarow, a field shared with other members
            // of this class; every product is expected to have an ID value.
            listaidtowarow = towary.Select((Towar a) => { return a.ID.Value; }).ToList();

            NameValueCollection attrsStandard = new NameValueCollection();
            // The extended attribute list is comma-separated and each name is resolved into
            // attrsStandard; a failing name is logged and skipped, so the remaining names still
            // resolve.
            foreach (string j in Konfiguracja.Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu.ToString().Split(','))
            {
                try
                {
                    GetFieldNameStandardOrCustom(j, ref attrsStandard);
                }
                catch (Exception ee)
                {
                    Log.Error("Błąd przy pobieraniu pola własnego " + j + " : " + ee.Message, ee, true);
                }
            }
            // Basic attribute fields are added to the same collection after the extended ones.
            PolaWlasnePodstawoweAtrybutyDoEksportu(attrsStandard);
            int i = 0;
            {
                Log.Tip("Przetwarzanie towarów");
                // The progress maximum is the product count, and StatusPerformStep advances it
                // once per product.
                Log.StatusMax(towary.Count);
                foreach (Towar towar in towary)
                {
                    towar.Provider = Konfiguracja.Instancja.Prowajder;
                    // With setting "1" the description replaces the name, but only when the
                    // description is not empty.
                    if (Konfiguracja.Instancja.NazwaTowarowNaSklep == "1" && (!string.IsNullOrEmpty(towar.Opis) && !string.IsNullOrEmpty(towar.Opis)))
                    {
                        towar.NazwaTowaru = towar.Opis;
                    }
                    // With setting "3" the name comes from a custom field whose name is the part
                    // of the configured attribute before the first SplitterCech separator; an
                    // empty value keeps the existing name.
                    if (Konfiguracja.Instancja.NazwaTowarowNaSklep == "3" && !string.IsNullOrEmpty(Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru))
                    {
                        List<PoleWlasne> listaPol = new List<PoleWlasne>(1000);
                        PobierzWartoscPolaWlasnego(towar, Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru.Split(Konfiguracja.Instancja.SplitterCech).First(), ref listaPol);
                        if (listaPol.Count > 0 && !string.IsNullOrEmpty(listaPol.First().Wartość))
                        {
                            towar.NazwaTowaru = listaPol.First().Wartość;
                        }
                    }
                    // Unlike the name, the family is overwritten whenever the field returns a row,
                    // even if its value is empty.
                    if (!string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPolaRodzina))
                    {
                        List<PoleWlasne> listaPol2 = new List<PoleWlasne>(1000);
                        PobierzWartoscPolaWlasnego(towar, Konfiguracja.Instancja.NazwaPolaRodzina, ref listaPol2);
                        if (listaPol2.Count > 0)
                        {
                            towar.Rodzina = listaPol2.First().Wartość;
                        }
                    }
                    // When the warehouse symbol is longer than one character and per-warehouse
                    // stock exists, summing replaces available stock with the total, e.g. 3 and
                    // 2.5 give 5.5. The on-order branch below runs only when this condition fails.
                    if (Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.Length > 1 && towar.MagazynyStan != null)
                    {
                        if (Konfiguracja.Instancja.SumowanieIlosciTowarowZMagazynow)
                        {
                            decimal s = 0m;
                            foreach (KeyValuePair<string, decimal> k in towar.MagazynyStan)
                            {
                                s += k.Value;
                            }
                            towar.StanDostepnyTowaru = s;
                        }
                    }
                    else if (towar.StanDostepnyTowaru <= 0m && !string.IsNullOrEmpty(Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie))
                    {
                        // Runs only for zero or negative stock. A name starting with "c_" is read
                        // as a feature, with the prefix stripped and the first value taken; any
                        // other name is read as a custom field.
                        string stanZAtrybutu = "";
                        if (Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie.StartsWith("c_"))
                        {
                            stanZAtrybutu = GetCechaRozpoczynajacaSieOd(Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie.Remove(0, 2), towar.ID.Value).FirstOrDefault();
                        }
                        else
                        {
                            List<PoleWlasne> listaPol3 = new List<PoleWlasne>(1000);
                            PobierzWartoscPolaWlasnego(towar, Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie, ref listaPol3);
                            if (listaPol3.Count > 0 && !string.IsNullOrEmpty(listaPol3.First().Wartość))
                            {
                                stanZAtrybutu = listaPol3.First().Wartość;
                            }
                        }
                        decimal outparse = 0m;
                        // Stock is replaced only when the text parses as a decimal under the
                        // current culture; otherwise the loaded stock stays.
                        if (!string.IsNullOrEmpty(stanZAtrybutu) && decimal.TryParse(stanZAtrybutu, out outparse))
                        {
                            towar.StanDostepnyTowaru = outparse;
                        }
                    }

                    // Custom field values are attached only when the shop provider asks for them.
                    if (Program.ProviderSklepowy.WymagaCechDlaMalejpaczki())  //tej akcji wymaga malaPaczka
                    {
                        towar.PolaWlasne = PolaWlasne(attrsStandard, towar);
                    }

                    // Net price is raised by the configured percentage; e.g. 100 at 10% gives 110,
                    // and gross becomes round(110 * 123 / 100, 2) = 135.30 at 23% VAT. At 0% the
                    // prices are left as loaded.
                    decimal cenaNetto = towar.CenaNetto * ((100m + Konfiguracja.Instancja.ZwiekszCeneZKsiegowego) / 100m);
                    if (cenaNetto != towar.CenaNetto)
                    {
                        towar.CenaBrutto = Math.Round(cenaNetto * (100m + towar.StawkaVAT) / 100m, 2);
                        towar.CenaNetto = cenaNetto;
                    }
                    i++;
                    Log.StatusPerformStep(i);
                    listaTowarow.Add(towar.ID.Value, towar, true);
                    // A progress message is logged every 350 products, in addition to the
                    // per-product status step.
                    if (i % 350 == 0)
                    {
                        Log.Tip("Wyliczono towarów: " + i);
                    }
                    Program.doEvents();
                }
                _towary = null;
            }
        }

        /// <summary>
        /// Funkcja buduje fragment XML z nazwami plików zdjęć towaru
        /// </summary>
        private string PobierzZdjeciaTowaru(List<Zdjecie> listaZdjec)
        {
            // Each image becomes a CDATA element on its own line, prefixed with newline and tab;
            // an empty list yields an empty string.
            string zdjecia = "";//pole do ktorego wrzugimy XMLa z nazwami plikow zdjeciowych danego towaru
            foreach (Zdjecie z in listaZdjec)
            {
                zdjecia += string.Format("\n\t<zdjecie><![CDATA[{0}]]></zdjecie>", z.ZdjecieNazwaCzysta);
            }
            return zdjecia;
        }

        /// <summary>
        /// For each image ID, reuses a file already in the profile image folder or its thumbnail
        /// subfolder. Otherwise it writes the image from the database, renames it with the
        /// extension detected from its content, checks its resolution and adds it to the returned
        /// list.
        /// </summary>
        private List<Zdjecie> PrzeniesZdjeciaDoWrzucenia(Towar towar)
        {
            var listaZdjec = new List<Zdjecie>();
            if (towar.IDZdjec.Count > 0)
            {
                //Sciezka docelowa, bedacwa katalogiem roboczym synchronizatora
                //operacje na zdjeciach beda odbywaly sie w tym katalogu
                //mozemy miec bordel w katalogu profilu a nie powinniśmy miec tu syfu - oddzielają to dwa foldery:                        

                foreach (var idZdjecia in towar.IDZdjec)
                {
                    // The folder is the profile directory plus the provider name plus "_zdjecia\",
                    // and thumbnails live in "miniaturki\" below it.
                    var sciezkaWGlownymFolderzeProfilu = Konfiguracja.Instancja.KatalogWybranegoProfilu + Program.Providerzy[Konfiguracja.Instancja.Prowajder].Nazwa() + "_zdjecia\\";
                    var sciezkaMiniaturkiWGlownymFolderzeProfilu = sciezkaWGlownymFolderzeProfilu + "miniaturki\\";
                    // Bytes are written under a .tmp name first because the extension is only
                    // known after inspecting the file contents.
                    string filenameTMP = idZdjecia.ToString() + ".tmp";

                    string sciezkaRoboczaPlikTMP = sciezkaWGlownymFolderzeProfilu + filenameTMP;

                    if (!System.IO.Directory.Exists(sciezkaWGlownymFolderzeProfilu))
                    {
                        System.IO.Directory.CreateDirectory(sciezkaWGlownymFolderzeProfilu);
                    }

                    // Existence is checked by name without extension, so a file with any extension
                    // in either folder counts as present.
                    if (Wspolne.ZdjeciaPliki.Instancja.CzyPlikIstniejeBezRozszerzenia(sciezkaWGlownymFolderzeProfilu, idZdjecia.ToString()) == false && Wspolne.ZdjeciaPliki.Instancja.CzyPlikIstniejeBezRozszerzenia(sciezkaMiniaturkiWGlownymFolderzeProfilu, idZdjecia.ToString()) == false)
                    {
                        //Przeniosimy zdjęcia do folderu roboczego synchronizatora
                        try
                        {
                            //zapytaj Core o pobranie zdjecia o idZdjecia z bazy,
                            //przenies zdjecie z bazy danych do miejsca gdzie bd  synchronizator mogl je znalezc
                            Binary zdjecieZbd = null;
                            // Any exception from here through DBRefresh is caught and ignored, so
                            // that image is left out and the loop continues with the next ID.
                            zdjecieZbd = SubDB.tw_ZdjecieTws.FirstOrDefault(z => z.zd_Id == idZdjecia).zd_Zdjecie;

                            if (zdjecieZbd != null)
                            {
                                File.WriteAllBytes(sciezkaRoboczaPlikTMP, zdjecieZbd.ToArray());
                                string rozszerzenie = Wspolne.ZdjeciaPliki.Instancja.PobierzRozszerzeniePlikuGraficznego(sciezkaRoboczaPlikTMP);
                                // When no image extension is recognised, the .tmp file stays in
                                // the folder and the image is not returned.
                                if (!string.IsNullOrEmpty(rozszerzenie))
                                {
                                    filenameTMP = idZdjecia + "." + rozszerzenie;
                                    string zdjecieNowaSciezka = sciezkaWGlownymFolderzeProfilu + filenameTMP;
                                    System.IO.File.Move(sciezkaRoboczaPlikTMP, zdjecieNowaSciezka);
                                    listaZdjec.Add(new Zdjecie(filenameTMP, zdjecieNowaSciezka));

                                    // The folder path is obtained by removing the file name from
                                    // the full path before the resolution check.
                                    Wspolne.ZdjeciaPliki.Instancja.SprawdzIpoprawRozdzielczoscZdjecia(zdjecieNowaSciezka.Replace(filenameTMP, ""), filenameTMP);
                                }
                            }

                            DBRefresh(); //bez odświeżenia nie pobierało zdjęć w trybie powtórnym

                        }
                        catch { };
                    }
                    else //gdy już pliki zdjeciowe sa w katalogu roboczym
                    {
                        // A thumbnail is preferred; the full-size file is used only when no
                        // thumbnail exists.
                        Zdjecie zdjecie = Wspolne.ZdjeciaPliki.Instancja.PierwszyPlik(sciezkaMiniaturkiWGlownymFolderzeProfilu, idZdjecia.ToString());
                        if (zdjecie == null)
                        {
                            zdjecie = Wspolne.ZdjeciaPliki.Instancja.PierwszyPlik(sciezkaWGlownymFolderzeProfilu, idZdjecia.ToString());
                        }
                        if (zdjecie != null)
                        {
                            listaZdjec.Add(zdjecie);
                        }
                    }
                }

            }
            return listaZdjec;
        }

        /// <summary>
        /// funkcja dodaje nowy towar do programu Subekt
        /// </summary>
        /// <param name="towar">obiekt towaru z danymi</param>
        /// <returns></returns>
        public bool DodajTowar(Towar towar)
        {
            // Defaults to order-item mode, so the result tells whether to add the item as a
            // one-time service.
            return DodajTowar(towar, false);
        }

        /// <summary>
        /// Pozycja zamówienia (import = false): zwraca true, gdy ma być dodana jako usługa jednorazowa.
        /// Ustawienie "Automatyczne tworzenie nowych tow.": 0 nie twórz, 1 brakujący towar zakładany jest
        /// jako towar, 2 każda pozycja jako usługa jednorazowa, 3 usługa jednorazowa, gdy w Subiekcie nie ma
        /// towaru o tym symbolu.
        /// Import ze sklepu (import = true): towar wyszukany wg "Sprawdzaj towary po" (0 symbol, 1 symbol
        /// dostawcy, 2 kod kreskowy) jest aktualizowany, a brakujący zakładany; zwraca true, gdy towar zapisano.
        /// </summary>
        public bool DodajTowar(Towar towar, bool import)
        {
            if (!import)
            {
                // In order mode no existing product is updated; case "1" only creates a missing
                // product with full data and still returns false, like the default.
                switch (UstawienieSubiekta("AutomatyczneTworzenieNowychProduktow"))
                {
                    case "1":
                        if (!GetSub.Towary.Istnieje(towar.Symbol))
                        {
                            Log.Tip("Zakładanie w Subiekcie towaru o symbolu " + towar.Symbol);
                            ZapiszTowar(GetSub.Towary.Dodaj(1), towar, true);
                        }
                        return false;
                    case "2":
                        return true;
                    case "3":
                        // True when lookup by symbol returns 0, that is when no product has this
                        // symbol.
                        return PobierzIDTowaruPoSymbolu(towar.Symbol) == 0;
                    default:
                        return false;
                }
            }

            InsERT.Towar towarSubiekta = null;
            // Any value other than "1" or "2", including an empty setting, falls back to lookup by
            // symbol.
            switch (UstawienieSubiekta("SprawdzajTowaryPo"))
            {
                case "1":
                    var idDostawcy = PobierzIDTowaruPoSymboluDostawcy(towar.SymbolUDostawcy);
                    // The IDs are nullable, and a null compared with > 0 is false, so a missing ID
                    // leaves towarSubiekta null and the product gets created.
                    if (idDostawcy > 0) towarSubiekta = GetSub.Towary.Wczytaj(idDostawcy.Value);
                    break;
                case "2":
                    var idKodu = PobierzIDTowaruPoKodzie(towar.PodstawowyKodKreskowy);
                    if (idKodu > 0) towarSubiekta = GetSub.Towary.Wczytaj(idKodu.Value);
                    break;
                default:
                    if (GetSub.Towary.Istnieje(towar.Symbol)) towarSubiekta = GetSub.Towary.Wczytaj(towar.Symbol);
                    break;
            }

            // A newly created product always receives full data, whatever NadpisujDaneOTowarach
            // says.
            if (towarSubiekta == null)
            {
                Log.Tip("Dodawanie do Subiekta towaru o symbolu " + towar.Symbol);
                ZapiszTowar(GetSub.Towary.Dodaj(1), towar, true);
                return true;
            }

            // Only products with the given feature are updated, when one is set.
            string cecha = UstawienieSubiekta("AktualizujTylkoZCecha");
            // The feature is checked against Subiekt's identifier converted to int; a product
            // lacking it is closed without saving.
            if (!string.IsNullOrEmpty(cecha) && PobierzPojedynczaCecheTowaru(Convert.ToInt32(towarSubiekta.Identyfikator), cecha) == null)
            {
                Log.Tip("Towar o symbolu " + towar.Symbol + " nie ma cechy " + cecha + " - pominięty");
                towarSubiekta.Zamknij();
                return false;
            }

            Log.Tip("Aktualizacja w Subiekcie towaru o symbolu " + towar.Symbol);
            string nadpisuj = UstawienieSubiekta("NadpisujDaneOTowarach");
            // Data is overwritten only for "1" or "Tak"; any other value writes just the price.
            ZapiszTowar(towarSubiekta, towar, nadpisuj == "1" || nadpisuj == "Tak");
            return true;
        }

        /// <summary>
        /// Zapisuje dane towaru ze sklepu w towarze Subiekta: z danymi (nowy towar albo nadpisywanie danych)
        /// symbol, nazwę (do 50 znaków), opis, symbol dostawcy, kod kreskowy i masę; zawsze cenę na poziomie
        /// z ustawienia "Poziom ceny do aktualizacji" (albo ceny głównej).
        /// </summary>
        private void ZapiszTowar(InsERT.Towar towarSubiekta, Towar towar, bool zDanymi)
        {
            if (zDanymi)
            {
                // A null name becomes empty and is cut to 50 characters, e.g. 60 characters keep
                // the first 50, while the description receives the full name and a CRLF when
                // WpisujNazweDoOpisu is on.
                string nazwa = towar.NazwaTowaru ?? "";
                towarSubiekta.Symbol = towar.Symbol;
                towarSubiekta.Nazwa = nazwa.Length > 50 ? nazwa.Remove(50) : nazwa;
                string wpisujNazwe = UstawienieSubiekta("WpisujNazweDoOpisu");
                towarSubiekta.Opis = wpisujNazwe == "1" || wpisujNazwe == "Tak" ? nazwa + "\r\n" + towar.Opis : towar.Opis;
                towarSubiekta.DostSymbol = towar.SymbolUDostawcy;
                towarSubiekta.PodstKodKresk = towar.PodstawowyKodKreskowy;
                if (towar.Masa.HasValue) towarSubiekta.Masa = towar.Masa.Value;
            }

            string poziomCeny = UstawienieSubiekta("PoziomCeny");
            // An empty setting falls back to the configured export price name; if neither parses
            // as an integer, no price is written but the product is still saved.
            if (string.IsNullOrEmpty(poziomCeny)) poziomCeny = Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep;
            int poziom;
            if (int.TryParse(poziomCeny, out poziom))
            {
                var cena = towarSubiekta.Ceny.Element(poziom);
                cena.Netto = towar.CenaNetto;
                cena.Brutto = towar.CenaBrutto;
            }

            // The object is saved and closed here, so callers must not use it afterwards.
            towarSubiekta.Zapisz();
            towarSubiekta.Zamknij();
        }

        /// <summary>
        /// Wartość kontrolki zakładki ustawień Subiekta (klucz: nazwa providera i nazwa ustawienia).
        /// </summary>
        private string UstawienieSubiekta(string nazwa)
        {
            // The key is the provider value, an underscore and the setting name, e.g.
            // "_PoziomCeny" appended; a missing setting returns an empty string.
            return Konfiguracja.Instancja.PobierzUstawienie(Konfiguracja.Instancja.Prowajder + "_" + nazwa, "");
        }

    }
}
