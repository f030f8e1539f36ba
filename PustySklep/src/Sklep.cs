/*
 * Sklep is the ISklep shop provider that reports the name "Pusty". Most of its members either
 * build addresses from Konfiguracja or return capability flags. Product packages are written into
 * the selected profile directory and sent with Helpers, which first deletes old files. Orders are
 * fetched by calling an address that generates the order file, waiting, and then reading that file
 * over HTTP or FTP into zamowienia.xml. Operations the shop does not support return false, an
 * empty string, an empty list or null, or show a message box, and the only state kept is the
 * version string and the list of shop add-ons.
 */
namespace PustySklep
{
    using SynchronizatorECommerce2Ksiegowy;
    using SynchronizatorECommerce2Ksiegowy.Interfejsy;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Web;
    using System.Windows.Forms;

    public class Sklep : ISklep
    {
        /// <summary>
        /// Stays empty until the Wersja(string) overload sets it.
        /// </summary>
        private string _wersja = string.Empty;
        //Lista dodatków sklepowych
        List<ISklepDodatki> _listadodatkow = new List<ISklepDodatki> { new ZmianaPoziomuCeny() };
        
        public bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public Size? MaksymalnyRozmiarZdjecia()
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
        /// A non-empty LinkDoImportuTowarow replaces the built address completely. Otherwise the
        /// shop address gets xml_in.php plus the key from PobierzKlucz(null) as the lic parameter.
        /// </summary>
        public string AdresWywolaniaMalejPaczki()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.LinkDoImportuTowarow))
                return Konfiguracja.LinkDoImportuTowarow;
            return Konfiguracja.PelnyAdresSklepuHttp + "xml_in.php?lic=" + Konfiguracja.PobierzKlucz(null);
        }

        /// <summary>
        /// Builds exactly the same address as the small-package method, so both package sizes go to
        /// one import endpoint.
        /// </summary>
        public string AdresWywolaniaDuzejPaczki()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.LinkDoImportuTowarow))
                return Konfiguracja.LinkDoImportuTowarow;
            return Konfiguracja.PelnyAdresSklepuHttp + "xml_in.php?lic=" + Konfiguracja.PobierzKlucz(null);
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            return Konfiguracja.LinkDoUtworzeniaPlikuZamowien + "?lic=" + Konfiguracja.PobierzKlucz(null);
        }

        public string AdresSprawdzanieLicencjiSklepu()
        {
            return Konfiguracja.AdresSklepu;
        }

        /// <summary>
        /// SerwerFTP is joined to the file name with no separator, so the configured value has to
        /// end with its own slash. The same applies to the other FTP addresses below.
        /// </summary>
        public string AdresFTPWrzuceniaMalejPaczki()
        {
            return Konfiguracja.SerwerFTP + "towaryMaly.xml";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return Konfiguracja.SerwerFTP + "towary.xml";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.SerwerFTP + "zdjecia/";
        }

        public string AdresFTPWrzuceniaCSV()
        {
            return "";
        }

        public string AdresFTPPobieraniaZamowien()
        {
            return Konfiguracja.LinkDoPlikuZamowien;
        }

        public string AdresPotwierdzeniaZamowienia(string id)
        {
            // The configured link is joined to the query text before formatting. Any braces inside
            // the link are therefore read as format placeholders. The key is computed from the
            // order id.
            return string.Format(Konfiguracja.LinkDoPotwierdzeniaZamówień + "?ID={0}&klucz={1}", id, Konfiguracja.PobierzKlucz(id));
        }

        public string AdresSynchronizacji()
        {
            return "";
        }

        public string NazwaSklepu()
        {
            return "Pusty";
        }

        public string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            // The configured link is itself the format string: {0} is the order id, {1} the key
            // for that id, and {2} the URL-encoded error text.
            return string.Format(Konfiguracja.LinkDoZgłaszaniaBłęduZamówień, idzamowienia, Konfiguracja.PobierzKlucz(idzamowienia), HttpUtility.UrlEncode(trescbledu));
        }

        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://producent.example";
        }

        /// <summary>
        /// Metoda zwraca adres pliku XML po translacji w wersji z duzym plikiem
        /// </summary>
        /// <returns>adres po translacji</returns>
        public string ITranslacjaDuzaPaczka()
        {
            // Add-ons are handed this same path, and the method returns it unchanged. Whatever
            // they do to that file is what callers then read.
            string sciezkaPaczki = Konfiguracja.KatalogWybranegoProfilu + "towary.xml";

            foreach (KeyValuePair<string, IDodatek> d in Program.Dodatki)
                if (d.Value is IDodatekSklepowy)
                    if (d.Value is IDodatekTranslacjaPaczki)
                        d.Value.Uruchom(sciezkaPaczki);
            return sciezkaPaczki;
        }

        public string ITranslacjaMalaPaczka()
        {
            // No add-ons run for the small package, unlike the large one.
            return Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml";
        }

        public string Wersja()
        {
            return _wersja;
        }

        /// <summary>
        /// Ustawia wersję pola Wersja
        /// </summary>
        /// <param name="wersja">ustawiana wersja pola</param>
        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
            return "";
        }

        /// <summary>
        /// Zwraca rodzaje płatności w formacie: string [pełny identyfikator(np id+typ)], [Opis rodzaju płatności]
        /// </summary>
        public Dictionary<string, string> RodzajePlatnosci()
        {
            // Returns null, not an empty dictionary, so callers must check for null.
            return null;
        }

        /// <summary>
        /// Metoda pobierajaca ustawienia sklepu
        /// </summary>
        /// <returns>lista kontrolek z ustawieniami sklepu</returns>
        public List<Control> PobierzListeUstawien()
        {
            List<Control> lista = new List<Control>();
            // A new settings tab is created on every call.
            lista.Add(new TabKonfiguracja1());
            return lista;
        }

        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            // Old files are deleted before each send, in both import methods.
            Helpers.SkasujStarePliki();
            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, false, true, false);
        }

        public List<string> PobierzListeZdjec()
        {
            return FTP.PobierzListeZdjecSklepu();
        }

        public void PobierzZamowienia()
        {
            // Addresses come from Program.ProviderSklepowy, the active provider, not directly from
            // this instance.
            var adresDoUtworzeniaPlikuZamówień = Program.ProviderSklepowy.AdresWywolaniaPobieraniaZamowien();
            // Only the part before '?' is logged, so the lic key is left out of the log.
            Log.Tip("Wywołanie importu zamówień z " + adresDoUtworzeniaPlikuZamówień.Split('?')[0]);
            var stringZSerweraZPotwierdzeniem = Wywolania.WywolajStrone(adresDoUtworzeniaPlikuZamówień);
            Thread.Sleep(5000); //Czekanie na załadowanie FTP żeby nie pobrało przed generowaniem
            Log.Tip("Pobieranie pliku zamówień");
            var adrespliku = Program.ProviderSklepowy.AdresFTPPobieraniaZamowien();
            // An http address replaces the generation call's response with the file contents. With
            // any other address, the test below checks the generation response instead.
            if (adrespliku.StartsWith("http://"))
                stringZSerweraZPotwierdzeniem = Wywolania.WywolajStrone(adrespliku);
            // A response of 50 characters or fewer counts as empty and triggers the FTP fallback.
            // Both branches write the same local zamowienia.xml.
            if (stringZSerweraZPotwierdzeniem.Length > 50)
            {
                Log.Tip("Pobieranie zamówień z tego co zwróciła strona");
                File.WriteAllText(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", stringZSerweraZPotwierdzeniem);
            }
            else
            {
                Log.Tip("Nie udało się pobrać z adresu " + adrespliku + " niczego konkretnego. Serwer zwrócił: " + stringZSerweraZPotwierdzeniem);
                var ftpPath = Program.ProviderSklepowy.AdresFTPPobieraniaZamowien();
                if (ftpPath.StartsWith("http://"))
                    ftpPath = ftpPath.Replace("http://", "ftp://");
                FTP.TakeFTP(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", ftpPath);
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
        /// Does nothing, which matches ObsługujeSynchronizacjęStatusówZamówień returning false.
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
            // The flag above is false, and this returns an empty list rather than null. The same
            // pairing holds for payments and categories.
            return new List<string>(0);
        }

        public void UsunProducentow()
        {
            // Like the three delete methods below, this only shows a message and changes nothing.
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

        public List<Towar> PobierzTowary()
        {
            // Products are read back by Helpers.ListaTowarowXML rather than from the shop.
            return Helpers.ListaTowarowXML();
        }

        public List<ISklepDodatki> ListaDodatkow()
        {
            return _listadodatkow;
        }

        public void DodajDodatek(ISklepDodatki dodatek)
        {
            // Appends without checking for duplicates, and the new add-on is seen by anyone
            // holding the list from ListaDodatkow.
            _listadodatkow.Add(dodatek);
        }
    }
}
