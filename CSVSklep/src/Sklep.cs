/*
 * Implements ISklep for a CSV-based shop: most members are fixed capability flags or addresses
 * built from Konfiguracja. The real work is turning a product XML file from the selected profile
 * directory into towary.csv. Both the small and big package paths write the same CSV file; only
 * the source XML differs. Uploading and importing go through Helpers, which first deletes old
 * files and then sends the named file. Settings come from the TabKonfiguracja1 tab, which
 * PobierzListeUstawien returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using System.Xml.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Drawing;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace CSVSklep
{
    public class Sklep:ISklep
    {
        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        public bool WymagaDużejPaczki()
        {
            return false;
        }

        public Size? MaksymalnyRozmiarZdjecia()
        {
            return null;
        }

        /// <summary>
        /// Holds whatever Wersja(string) last stored, and Wersja() returns it. It stays empty until
        /// a caller sets it.
        /// </summary>
        private string _wersja = string.Empty;
        /// <summary>
        /// The small and big package calls both target the same full HTTP shop address from
        /// Konfiguracja.
        /// </summary>
        public string AdresWywolaniaMalejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp;
        }
        public string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp;
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            // LinkDoPlikuZamowien is used as a format string, and the key from PobierzKlucz fills
            // its {0}. A placeholder index above 0 makes String.Format throw FormatException.
            return string.Format(Konfiguracja.LinkDoPlikuZamowien, Konfiguracja.PobierzKlucz()); 
        }
        public string AdresSprawdzanieLicencjiSklepu()
        {
            // Without a configured FTP server this falls back to the local CSV path. That is the
            // same file ITranslacjaMalaPaczka writes.
            if (!string.IsNullOrEmpty(Konfiguracja.SerwerFTP)) //tu zwaracamy lokalizację serwera
                return Konfiguracja.SerwerFTP;                 //na którym będzie sprawdzany token

            return Konfiguracja.KatalogWybranegoProfilu + "towary.csv";            
        }
        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + "towary.csv";           
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return "";
        }
        public string AdresFTPWrzuceniaPlikow()
        {
            return "";
        }
        public string AdresFTPPobieraniaZamowien()
        {
            return "";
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
            return "CSV";
        }
        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return "";
        }
        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://synchronizator.example";
        }
        

        /// <summary>
        /// Uses the same conversion as the small package but reads towary.xml instead of
        /// towaryMaly.xml. Both write towary.csv, so each call replaces the previous output.
        /// </summary>
        public string ITranslacjaDuzaPaczka()
        {
            return ITranslacjaMalaPaczka(Konfiguracja.KatalogWybranegoProfilu + "towary.xml");
        }


        /// <summary>
        /// Loads the whole XML document and writes a header line from CSV_start. It then writes one
        /// formatted line for each produkt under the root produkty and returns the CSV path. If the
        /// root is not produkty, Element returns null and the foreach throws
        /// NullReferenceException.
        /// </summary>
        private string ITranslacjaMalaPaczka(string nazwaXMLa)
        {
            Log.Tip("Tworzenie CSV towary.csv");
            XDocument xDocument;
            xDocument = XDocument.Load(nazwaXMLa);
              
            // File.Create truncates an existing towary.csv. Encoding.Default means the bytes
            // written depend on the runtime and system code page.
            FileStream sw = File.Create(Konfiguracja.KatalogWybranegoProfilu + "towary.csv");

            StreamWriter sw2 = new StreamWriter(sw, Encoding.Default);
            //Zapisz pierwszą linię stałymi
            sw2.WriteLine(Konfiguracja.CSV_start);
            //tutaj zapisujemy elementy

            String cena2Netto,cena2Brutto;
            foreach (XElement towar in xDocument.Element("produkty").Elements("produkt"))
            {
                cena2Netto = "";
                // cena2_netto and cena2_brutto are optional. A missing element makes .Value throw
                // NullReferenceException, which is caught and leaves an empty field. A present
                // value is wrapped in double quotes, so 12.50 becomes "12.50" including the
                // quotes.
                try
                {
                    cena2Netto = "\""+ towar.Element("cena2_netto").Value+"\"";
                }
                catch
                {
                    cena2Netto = "";                    
                }
                cena2Brutto = "";
                try
                {
                    cena2Brutto = "\"" + towar.Element("cena2_brutto").Value + "\"";
                }
                catch
                {
                    cena2Brutto = "";
                }
                // Both layouts share the CSV_element format string, so its placeholders must fit
                // the chosen layout. The old layout passes indeks, nazwa, cena_brutto, ilosc,
                // cena_netto as {0}–{4}. The new layout passes nazwa, indeks, ilosc, cena_brutto,
                // cena_netto, cena2 brutto, cena2 netto as {0}–{6}. Double quotes are stripped
                // from indeks and nazwa. A missing required element throws NullReferenceException.
                if(Konfiguracja.CSVStaryUkladKolumn)
                    sw2.WriteLine(String.Format(Konfiguracja.CSV_element,
                        towar.Element("indeks").Value.Replace("\"", ""),
                            towar.Element("nazwa").Value.Replace("\"", ""),
                            towar.Element("cena_brutto").Value,
                            towar.Element("ilosc").Value,
                            towar.Element("cena_netto").Value
                            ));
                else
                    sw2.WriteLine(String.Format(Konfiguracja.CSV_element,
                    towar.Element("nazwa").Value.Replace("\"", ""),
                    towar.Element("indeks").Value.Replace("\"", ""),
                    towar.Element("ilosc").Value,
                    towar.Element("cena_brutto").Value,
                    towar.Element("cena_netto").Value,
                    cena2Brutto,
                    cena2Netto

                    ));

            }


            // Flushing and closing writes out the buffered lines and releases the file before its
            // path is returned for sending.
            sw2.Flush();
            sw2.Close();

            xDocument = null;
            Log.Tip("Plik zapisany.");

            return Konfiguracja.KatalogWybranegoProfilu + "towary.csv";         
            
            
        }

        public string ITranslacjaMalaPaczka()
        {
            return ITranslacjaMalaPaczka(Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml");            
        }


        #region Wersja programu rozszerzającego
        public string Wersja()
        {
            return _wersja;
        }
        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
            return "";
        }

        public Dictionary<string, string> RodzajePlatnosci()
        {
            return null;
        }

        #endregion

        #region Możliwości dostosowane na potrzeby synchronizacji
        /// <summary>
        /// Each call builds a new TabKonfiguracja1, so settings controls are never shared between
        /// lists.
        /// </summary>
        public List<System.Windows.Forms.Control> PobierzListeUstawien()
        {
            List<System.Windows.Forms.Control> lista = new List<System.Windows.Forms.Control>(); ;
            lista.Add(new TabKonfiguracja1());
            return lista;
        }

        /// <summary>
        /// This module has no separate big-package import. After logging that, it sends the given
        /// file exactly as ZaimportujMałąPaczkęNaSklepie does, with the same true flag.
        /// </summary>
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            Helpers.SkasujStarePliki();

            Log.Tip(String.Format("Moduł {0} nie obsługuje wysyłki dużej paczki. Zostanie wysłana mała paczka.", this.NazwaSklepu()));
            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, true);

        }

        public List<string> PobierzListeZdjec()
        {
            return new List<string>(0);
        }


        public void PobierzZamowienia()
        {
        }
        
        /// <summary>
        /// Wrzuca mały plik XML na sklep i importuje go tam.
        /// </summary>
        /// <param name="nazwaPliku">nazwa małego pliku XML</param>
        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            // Old files are removed before the new file is sent and imported.
            Helpers.SkasujStarePliki();

            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, true);

        }

        public bool ImportZdjecPoStronieSklepu()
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

        public List<String> PobierzDostawy()
        {
            return new List<string>(0);
        }

        /// <summary>
        /// Removal operations only show a message box; nothing is deleted.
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
            return new List<string>(0);
        }

        public bool WymagaCechDlaMalejpaczki()
        {
            return false;
        }

        public List<Towar> PobierzTowary()
        {
            return new List<Towar>(0);
        }

        public List<ISklepDodatki> ListaDodatkow()
        {
            return new List<ISklepDodatki>(0);
        }

        public void DodajDodatek(ISklepDodatki dodatek)
        {            
        }

        #endregion

    }

}
