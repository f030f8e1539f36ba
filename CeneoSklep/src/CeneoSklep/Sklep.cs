/*
 * Builds a Ceneo product feed for the shop interface. Every product from Helpers.ListaTowarowXML
 * is written into one XML file using the CeneoXML templates. When an FTP server is configured, the
 * file is then handed to Helpers for upload. Small and large packages take the same path, since
 * the small-package methods just call the large ones. All paths come from the shared Konfiguracja
 * settings, which TabKonfiguracja1 fills in during its test. Orders, payments, deliveries and
 * categories are reported as unsupported or return empty results.
 */
using System;
using SynchronizatorECommerce2Ksiegowy;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Evrotec;
using Ceneo;

namespace CeneoSklep
{
    public class Sklep : ISklep
    {
        #region ISklep Members

        /// <summary>
        /// Read and written through the two Wersja overloads; it starts empty.
        /// </summary>
        private string _wersja = String.Empty;

        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        public Size? MaksymalnyRozmiarZdjecia()
        {
            return null;
        }

        public string AdresWywolaniaMalejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp;
        }

        public string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp;
        }

        /// <summary>
        /// Returns the first non-empty of three choices: the FTP server, then the local XML
        /// directory, then ceneo.xml in the profile directory.
        /// </summary>
        public string AdresSprawdzanieLicencjiSklepu()
        {
            if (!String.IsNullOrEmpty(Konfiguracja.SerwerFTP))
                return Konfiguracja.SerwerFTP;
            if (!String.IsNullOrEmpty(Konfiguracja.KatalogDlaXML))
                return Konfiguracja.KatalogDlaXML;
            return Konfiguracja.KatalogWybranegoProfilu + @"ceneo.xml";
        }

        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return Konfiguracja.SerwerFTP + (!String.IsNullOrEmpty(Konfiguracja.KatalogNaSklepie)?(Konfiguracja.KatalogNaSklepie + "/"):Konfiguracja.KatalogNaSklepie) + @"ceneo.xml";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return Konfiguracja.SerwerFTP + (!String.IsNullOrEmpty(Konfiguracja.KatalogNaSklepie) ? (Konfiguracja.KatalogNaSklepie + "/") : Konfiguracja.KatalogNaSklepie) + @"ceneo.xml";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.SerwerFTP;
        }

        public string AdresFTPWrzuceniaCSV()
        {
            return Konfiguracja.SerwerFTP;
        }

        public string AdresPotwierdzeniaZamowienia(string id)
        {
            return "";
        }

        public string AdresSynchronizacji()
        {
            return "";
        }

        public string NazwaSklepu()
        {
            return "Ceneo";
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return "";
        }
        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://ceneo.pl/";
        }

        #region ITranslacjaMalaPaczka Members

        public string ITranslacjaDuzaPaczka()
        {
            // Uses KatalogDlaXML when it is set, otherwise the profile directory. ceneo.xml is
            // appended with no separator, so the chosen directory must already end with one.
            string sciezka = (String.IsNullOrEmpty(Konfiguracja.KatalogDlaXML) ? Konfiguracja.KatalogWybranegoProfilu : Konfiguracja.KatalogDlaXML) + @"ceneo.xml";
            if (!File.Exists(sciezka))
            {
                // Creates an empty file so the returned path exists; Close releases the handle at
                // once so later writers can open the file.
                File.Create(sciezka).Close();
            }
            return sciezka;
        }

        public string ITranslacjaMalaPaczka()
        {
            return ITranslacjaDuzaPaczka();
        }

        #endregion

        public string Wersja()
        {
            return this._wersja;
        }

        public void Wersja(string wersja)
        {
            this._wersja = wersja;
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
            return "";
        }

        
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            List<Towar> towary = Helpers.ListaTowarowXML();
            
            // Removes any previous feed so the file is rebuilt from scratch on each call.
            if (File.Exists(nazwaPliku))
                File.Delete(nazwaPliku);

            StreamWriter w = new StreamWriter(nazwaPliku);
            // The header template is written once here, and XMLend closes the document after the
            // product loop.
            w.WriteLine(CeneoXML.XML);
                        string zdjecia;
            string zdjecie_dodatkowe;
            string zdjecie_glowne;
            foreach (Towar towar in towary)
            {
                zdjecia = "";
                zdjecie_dodatkowe = "";
                zdjecie_glowne = "";
                // Extra images need at least two entries, because the first entry is always used
                // as the main image.
                if(towar.HttpZdjęcia.Count>=2)
                {
                    // With this setting on, every image after the first becomes an extra entry.
                    // Otherwise only the last one does, so three images give the main image plus
                    // only the third.
                    if (Konfiguracja.NiePrzestrzegajFormatuDlaZdjec)
                    {
                        

                        bool first = true;
                        foreach (KeyValuePair<string, string> zd in towar.HttpZdjęcia)
                        {
                            if (first)
                            {
                                first = !first;
                                continue;
                            }
                            zdjecie_dodatkowe += string.Format(CeneoXML.ZdjecieDodatkowe, zd.Value);
                                
                        }
                    }
                    else
                    {
                        KeyValuePair<string, string> zd = towar.HttpZdjęcia.Last();
                        zdjecie_dodatkowe = String.Format(CeneoXML.ZdjecieDodatkowe, zd.Value);
                    }
                  
                }

                if (towar.HttpZdjęcia.Count >= 1)
                {
                    KeyValuePair<string, string> zd = towar.HttpZdjęcia.First();
                    zdjecie_glowne = String.Format(CeneoXML.ZdjecieGlowne, zd.Value);
                }
                // The images block is written for every product, even one with no images, where
                // both parts are empty.
                zdjecia = String.Format(CeneoXML.Zdjecia, zdjecie_glowne + System.Environment.NewLine + zdjecie_dodatkowe);

                // Decimal commas become dots, so a price of 12,50 is written as 12.50. The
                // availability argument is 1 when stock is above zero, else 99. Stock is written
                // as a number, or as a word: below 10 gives "small", above 50 gives "large", and
                // 10 to 50 gives "medium"; so 7 gives small and 50 gives medium. Argument
                // positions must match the placeholders in CeneoXML.Produkt.
                w.WriteLine(String.Format(CeneoXML.Produkt, towar.ID, "", towar.CenaBrutto.ToString().Replace(",", "."), (towar.StanDostepnyTowaru>0?1:99), 0, towar.Masa.ToString().Replace(",", "."), 0, (Konfiguracja.LiczbyZamiastWartosci?towar.StanDostepnyTowaru.ToString():(towar.StanDostepnyTowaru < 10 ? "small" : towar.StanDostepnyTowaru > 50 ? "large" : "medium")), towar.NazwaGrupy, towar.NazwaTowaru, zdjecia,towar.Opis,towar.ProducentNazwa,towar.Symbol,towar.PodstawowyKodKreskowy) + System.Environment.NewLine);
            }
            w.WriteLine(CeneoXML.XMLend);
            // Closing flushes the content and releases the file before it is uploaded.
            w.Close();

            // With no FTP server set, the feed stays only on the local disk. The last argument
            // tells the upload whether a shop import script address is set.
            if (!String.IsNullOrEmpty(Konfiguracja.SerwerFTP))
            {
                Helpers.SkasujStarePliki();
                Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, false,!String.IsNullOrEmpty(Konfiguracja.AdresSklepu));
            }
        }

        /// <summary>
        /// Both package sizes produce the same full feed at the given path.
        /// </summary>
        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            ZaimportujDużąPaczkęNaSklepie(nazwaPliku);
        }

        public bool ImportZdjecPoStronieSklepu()
        {
            return true;
        }

        public Dictionary<string, string> RodzajePlatnosci()
        {
            return new Dictionary<string, string>();
        }

        #endregion


        /// <summary>
        /// The shop exposes a single settings tab.
        /// </summary>
        public List<System.Windows.Forms.Control> PobierzListeUstawien()
        {
            List<System.Windows.Forms.Control> controls = new List<System.Windows.Forms.Control>();
            controls.Add(new TabKonfiguracja1());

            return controls;
        }

        public List<string> PobierzListeZdjec()
        {
            return new List<string>();
        }

        public bool WymagaDużejPaczki()
        {
            return true;
        }

        public bool ObsługujePobieranieZamówień()
        {
            return false;
        }

        public bool AdresSklepuBezFormatowania()
        {
            return false;
        }

        public void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien)
        {
            
        }

        public string AdresZmianyStatusuZamowienia(string id)
        {
            return "";
        }

        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        public bool ObsługujePobieranieDostaw()
        {
            return false;
        }

        public List<string> PobierzDostawy()
        {
            return new List<string>();
        }

        /// <summary>
        /// Deleting producers, categories, products and images is unsupported; each of these four
        /// methods only shows a message box.
        /// </summary>
        public void UsunProducentow()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunKategorie()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunTowary()
        {
            MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

		public void UsunZdjecia()
		{
			MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
		}

        public bool ObsługujePobieraniePlatnosci()
        {
            return false;
        }

        public bool ObsługujePobieranieKategorii()
        {
            return false;
        }

        public List<string> PobierzListeKateogrii()
        {
            return new List<string>();
        }

        public bool WymagaCechDlaMalejpaczki()
        {
            return false;
        }

		public List<Towar> PobierzTowary()
		{
			return new List<Towar>();
		}

        // The feed has no orders and no add-ons.
        public string AdresFTPPobieraniaZamowien() { return ""; }
        public string AdresWywolaniaPobieraniaZamowien() { return ""; }
        public void PobierzZamowienia() { }
        public List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki> ListaDodatkow() { return new List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki>(); }
        public void DodajDodatek(SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki dodatek) { }
	}
}
