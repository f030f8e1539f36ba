/*
 * Connects the Kqs store to the synchronizer through ISklep. Most members are fixed capability
 * flags or addresses, built by appending fixed relative paths to shared static Konfiguracja
 * values: the HTTP store address with its key, or the FTP server. Package imports go through
 * Helpers, which first deletes old files and then uploads the XML and triggers the import; a
 * boolean selects the small or the big package. Orders are fetched by calling an HTTP endpoint,
 * then either saving its response or downloading the XML over FTP. The only instance state is the
 * version string.
 */
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;

namespace KqsSklep
{
    public class Sklep : ISklep
    {
        /// <summary>
        /// Stays empty until the Wersja(string) overload sets it; the parameterless Wersja returns
        /// it unchanged.
        /// </summary>
        private string _wersja = string.Empty;

        public bool ObslugujeEksportTowarow()
        {
            return true;
        }


        public System.Drawing.Size? MaksymalnyRozmiarZdjecia()
        {
            return null;
        }


        public bool ObslugujeImportTowarow()
        {
            return true;
        }

        public bool WymagaDużejPaczki()
        {
            return false;
        }


        /// <summary>
        /// Small and big package imports call the same script URL. Paths are appended with no
        /// separator added, so PelnyAdresSklepuHttp must already end in one.
        /// </summary>
        public string AdresWywolaniaMalejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + "modules/evrotec/run.php?key=" + Konfiguracja.PobierzKlucz();
        }

        public string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + "modules/evrotec/run.php?key=" + Konfiguracja.PobierzKlucz();
        }


        /// <summary>
        /// Uses the raw AdresSklepu value, not the HTTP-prefixed PelnyAdresSklepuHttp used by the
        /// script calls.
        /// </summary>
        public string AdresSprawdzanieLicencjiSklepu()
        {
            return Konfiguracja.AdresSklepu;
        }

        /// <summary>
        /// The small and big FTP upload targets share one directory and differ only in the file
        /// name: _towaryMaly.xml here, _towary.xml below.
        /// </summary>
        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return Konfiguracja.SerwerFTP + "dodatki/upload/evrotec/_towaryMaly.xml";
        }


        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return Konfiguracja.SerwerFTP + "dodatki/upload/evrotec/_towary.xml";
        }

        /// <summary>
        /// Ends in a slash because it names a directory, not a file.
        /// </summary>
        public string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.SerwerFTP + "dodatki/upload/evrotec/images/";
        }


        public string AdresFTPWrzuceniaCSV()
        {
            return Konfiguracja.SerwerFTP + "dodatki/upload/evrotec/_towary.csv";
        }


        /// <summary>
        /// The URL is rebuilt on every call from Konfiguracja, so it reflects the last imported
        /// order value at that moment; for example, key abc and value 120 give
        /// ...modules/zamowienia/xml.php?key=abc&amp;from=120.
        /// </summary>
        public string AdresWywolaniaPobieraniaZamowien()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + "modules/zamowienia/xml.php" +
                   "?key=" + Konfiguracja.PobierzKlucz()
                   + "&from=" + Konfiguracja.OstatnieZaimportowaneZamowienie;
        }


        public string AdresFTPPobieraniaZamowien()
        {
            return Konfiguracja.SerwerFTP + "dodatki/upload/evrotec/zamowienia.xml";
        }


        /// <summary>
        /// Each call creates a new TabKonfiguracja1, so callers get a fresh control rather than a
        /// shared instance.
        /// </summary>
        public List<System.Windows.Forms.Control> PobierzListeUstawien()
        {
            var listaUstawien = new List<System.Windows.Forms.Control>();
            listaUstawien.Add(new TabKonfiguracja1());

            return listaUstawien;
        }


        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://kqs.pl/";
        }

        public string NazwaSklepu()
        {
            return "Kqs";
        }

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


        /// <summary>
        /// The capacity of 20 is only a hint for the 13 entries. Add throws on a duplicate key, so
        /// the names must stay unique. Every value is an empty string.
        /// </summary>
        public Dictionary<string, string> RodzajePlatnosci()
        {
            var rodzajePlatnosci = new Dictionary<string, string>(20);
            rodzajePlatnosci.Add("Płatność za pobraniem przy odbiorze", "");
            rodzajePlatnosci.Add("Przedpłata na konto bankowe", "");
            rodzajePlatnosci.Add("mTransfer", "");
            rodzajePlatnosci.Add("MultiTransfer", "");
            rodzajePlatnosci.Add("DotPay.pl", "");
            rodzajePlatnosci.Add("Przelewy24.pl", "");
            rodzajePlatnosci.Add("Płatności.pl", "");
            rodzajePlatnosci.Add("PayPal", "");
            rodzajePlatnosci.Add("Raty Żagiel", "");
            rodzajePlatnosci.Add("Moneybookers", "");
            rodzajePlatnosci.Add("Punkty", "");
            rodzajePlatnosci.Add("Płatność e-Przelewem", "");
            rodzajePlatnosci.Add("PayByNet", "");

            return rodzajePlatnosci;
        }



        public string AdresSynchronizacji()
        {
            return ""; 
        }

        public string AdresPotwierdzeniaZamowienia()
        {
            return ""; 
        }

        /// <summary>
        /// The local file names have no leading underscore, unlike the FTP targets.
        /// </summary>
        public string ITranslacjaDuzaPaczka()
        {
            return Konfiguracja.KatalogWybranegoProfilu + "towary.xml";
        }

        public string ITranslacjaMalaPaczka()
        {
            return Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml";
        }

        public string AdresPotwierdzeniaZamowienia(string id)
        {
            return ""; 
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            return ""; 
        }

        /// <summary>
        /// Old files are cleared before the upload. The false argument selects the big package; the
        /// small-package import below passes true.
        /// </summary>
        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            Helpers.SkasujStarePliki();
            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku,false);
        }

        public List<string> PobierzListeZdjec()
        {
            return FTP.PobierzListeZdjecSklepu();
        }

        public void PobierzZamowienia()
        {            
            // The URL is read from Program.ProviderSklepowy, the active provider, rather than from
            // this instance.
            string wywolanieZamowien = Program.ProviderSklepowy.AdresWywolaniaPobieraniaZamowien();
            Log.Tip("Wywołanie importu zamówień z " + wywolanieZamowien);
            string wynikWywolania = Wywolania.WywolajStrone(wywolanieZamowien);

            // Blocks the calling thread for a fixed five seconds after the HTTP call and before
            // the orders file is read.
            System.Threading.Thread.Sleep(5000);//czekam chwilę na wrzucenie zamówień na serwer FTP
            

            Log.Tip("Pobieranie pliku zamówień");
            // A response longer than 50 characters is taken as the order XML and written directly.
            // A short reply, such as "OK" (2 characters), falls through to the FTP download. Both
            // branches write to zamowienia.xml in the profile directory, and WriteAllText
            // overwrites an existing file.
            if (wynikWywolania.Length > 50)
            {
                Log.Tip("Pobieranie zamówień z tego co zwróciła strona");
                System.IO.File.WriteAllText(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", wynikWywolania);
            }
            else
            {
                FTP.TakeFTP(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", Program.ProviderSklepowy.AdresFTPPobieraniaZamowien());
            }
        }


        public void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku)
        {
            Helpers.SkasujStarePliki();
            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, true);
        }


        public bool ImportZdjecPoStronieSklepu()
        {
            return false;
        }


        public bool ObsługujePobieranieZamówień()
        {
            return true;
        }


        public bool AdresSklepuBezFormatowania()
        {
            return false;
        }


        /// <summary>
        /// The body is empty; ObsługujeSynchronizacjęStatusówZamówień returns false alongside it.
        /// </summary>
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
            return new List<string>(0);
        }

        /// <summary>
        /// Each of the Usun* methods only shows this message box and removes nothing.
        /// </summary>
        public void UsunProducentow()
        {
            System.Windows.Forms.MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunKategorie()
        {
            System.Windows.Forms.MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunTowary()
        {
            System.Windows.Forms.MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public void UsunZdjecia()
        {
            System.Windows.Forms.MessageBox.Show("Sklep nie obsługuje tego mechanizmu");
        }

        public bool ObsługujePobieraniePlatnosci()
        {
            return false;
        }

        public List<string> PobierzPlatnosci()
        {
            return new List<string>(0);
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


        /// <summary>
        /// Returns a new empty list, so callers see no products from this store.
        /// </summary>
        public List<Towar> PobierzTowary()
        {
            return new List<Towar>(0);
        }

        /// <summary>
        /// ListaDodatkow returns a new empty list on every call.
        /// </summary>
        public List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki> ListaDodatkow() { return new List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki>(0); }
        public void DodajDodatek(SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki dodatek) { }
    }
}
