/*
 * Connects the desktop synchronizer to one kind of online shop through the ISklep interface,
 * building every address it uses from the shared Konfiguracja settings. The HTTP sync addresses
 * and the FTP order path pass the configured provider through AdresSynchronizacjiProvidera, which
 * picks the module folder. Product packages are sent by deleting old files and then uploading and
 * importing the XML. Orders are fetched by calling the export page and keeping either its response
 * or a file pulled over FTP. Most capability flags are fixed, and the unsupported operations
 * return empty results.
 */
using System;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;

using SynchronizatorECommerce2Ksiegowy;

using Microsoft.Win32;

namespace FentaRia
{
    class Sklep : SynchronizatorECommerce2Ksiegowy.ISklep
    {
        /// <summary>
        /// Starts empty and holds whatever Wersja(string) last stored, which Wersja() then returns.
        /// </summary>
        private string _wersja = String.Empty;

        public bool WymagaDużejPaczki()
        {
            return false;
        }

        public string AdresWywolaniaMalejPaczki()
        {
            // The small and large packages share one import script, so both addresses are
            // identical. The key goes in the lic query parameter, so a change to either address
            // should be made to both.
            return Konfiguracja.PelnyAdresSklepuHttp + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/xml_in.php?lic=" + Konfiguracja.PobierzKlucz();
        }

        public string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/xml_in.php?lic=" + Konfiguracja.PobierzKlucz();
        }

        public string AdresSprawdzanieLicencjiSklepu()
        {
            // Returns the same base folder as AdresSynchronizacji, without a script name or key.
            return Konfiguracja.PelnyAdresSklepuHttp + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/";
        }

        public string AdresFTPWrzuceniaMalejPaczki()
        {
            // The file name is appended directly, so SerwerFTP must end with a separator, the same
            // as for the other FTP addresses.
            return Konfiguracja.SerwerFTP + @"towaryMaly.xml";
        }

        public string AdresFTPWrzuceniaDuzejPaczki()
        {
            return Konfiguracja.SerwerFTP + @"towary.xml";
        }

        public string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.SerwerFTP;
        }

        public string AdresSynchronizacji()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/";
        }

        public string AdresFTPWrzuceniaCSV()
        {
            return Konfiguracja.SerwerFTP + @"towary.csv";
        }

        public string AdresWywolaniaPobieraniaZamowien()
        {
            return Konfiguracja.PelnyAdresSklepuHttp + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/xml_out.php?lic=" + Konfiguracja.PobierzKlucz();
        }

        public string AdresFTPPobieraniaZamowien()
        {
            // There is no slash after SerwerFTP, so the server value must already end with one.
            return Konfiguracja.SerwerFTP + @"modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Prowajder) + @"/sync/import/zamowienia.xml";
        }

        public System.Collections.Generic.List<Control> PobierzListeUstawien()
        {
            List<Control> lista = new List<Control>();

            // The settings list holds only the one tab with the shop address, FTP and key fields.
            lista.Add(new TabKonfiguracja1());

            return lista;
        }

        public string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://sklep.example/";
        }

        public string NazwaSklepu()
        {
            return "AlviFen";
        }

        public string Wersja()
        {
            return _wersja;
        }

        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        public Dictionary<string, string> RodzajePlatnosci()
        {
            // The capacity of 20 only reserves room for the entries. Add throws on a repeated key,
            // so each payment name must stay unique. Every value is left empty.
            Dictionary<string, string> platnosci = new Dictionary<string, string>(20);

            platnosci.Add("Płatność za pobraniem przy odbiorze", "");
            platnosci.Add("Przedpłata na konto bankowe", "");
            platnosci.Add("mTransfer", "");
            platnosci.Add("MultiTransfer", "");
            platnosci.Add("DotPay.pl", "");
            platnosci.Add("Przelewy24.pl", "");
            platnosci.Add("Płatności.pl", "");
            platnosci.Add("PayPal", "");
            platnosci.Add("Raty Żagiel", "");
            platnosci.Add("Moneybookers", "");
            platnosci.Add("Punkty", "");
            platnosci.Add("Płatność e-Przelewem", "");
            platnosci.Add("PayByNet", "");
            
            return platnosci;
        }

        public string AdresSynchronizacjiProvidera(string provider)
        {
            // A null or unrecognized provider falls through to the empty string, which turns the
            // addresses into "modules//sync/...".
            switch (provider)
            {
                case "Subiekt":
                    return "subiekt2";
                case "Optima":
                    return "optima";
            }

            return "";
        }

        public string AdresPotwierdzeniaZamowienia()
        {
            throw new NotImplementedException();
        }

        //------------------------------

        public string ITranslacjaDuzaPaczka()
        {
            // The profile folder path is joined without a separator, so it must already end with
            // one.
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

        //-----

        public void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku)
        {
            // Old files are removed before the upload. The flag passed next is false for the large
            // package and true for the small one in ZaimportujMałąPaczkęNaSklepie.
            Helpers.SkasujStarePliki();

            Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, false);
        }

        public List<String> PobierzListeZdjec()
        {
            var f = FTP.PobierzListeZdjecSklepu();

            return f;
        }

        public void PobierzZamowienia()
        {
            string link = Program.ProviderSklepowy.AdresWywolaniaPobieraniaZamowien();
            // Only the part before '?' is logged, so the lic key stays out of the log. For
            // example, ".../sync/xml_out.php?lic=K" is logged as ".../sync/xml_out.php", and a
            // link without '?' is logged whole.
            int znakZapytania = link == null ? -1 : link.IndexOf('?');
            Log.Tip("Wywołanie importu zamówień z " + (znakZapytania < 0 ? link : link.Substring(0, znakZapytania)));
            string strona = SynchronizatorECommerce2Ksiegowy.Wywolania.WywolajStrone(link);
            // Waits five seconds after the page call before either branch uses its result.
            Thread.Sleep(5000);
            Log.Tip("Pobieranie pliku zamówień");
            // A response longer than 50 characters is taken as the orders XML itself. A shorter
            // one, such as an empty reply, falls back to downloading zamowienia.xml over FTP into
            // the same profile path.
            if (strona.Length > 50)
            {
                Log.Tip("Pobieranie zamówień z tego co zwróciła strona");
                // Overwrites any zamowienia.xml in the profile folder.
                File.WriteAllText(Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", strona);
            }
            else
            {
                // Both branches produce the same local file, so later order processing does not
                // depend on which route was taken.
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

        /// <summary>
        /// This is the only order-related feature reported as supported. Status synchronization is
        /// off, and ZmienStatusyZamowien does nothing.
        /// </summary>
        public bool ObsługujePobieranieZamówień()
        {
            return true;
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

        /// <summary>
        /// Product export is enabled while product import, deliveries, payments and categories are
        /// not. The matching fetch methods return new empty lists, MaksymalnyRozmiarZdjecia returns
        /// null, and the removal and add-on methods do nothing, so callers receive empty data
        /// rather than an exception.
        /// </summary>
        public bool ObslugujeEksportTowarow() { return true; }
        public bool ObslugujeImportTowarow() { return false; }
        public System.Drawing.Size? MaksymalnyRozmiarZdjecia() { return null; }
        public bool ObsługujePobieranieDostaw() { return false; }
        public List<string> PobierzDostawy() { return new List<string>(); }
        public void UsunProducentow() { }
        public void UsunKategorie() { }
        public void UsunTowary() { }
        public void UsunZdjecia() { }
        public bool ObsługujePobieraniePlatnosci() { return false; }
        public bool ObsługujePobieranieKategorii() { return false; }
        public List<string> PobierzListeKateogrii() { return new List<string>(); }
        public bool WymagaCechDlaMalejpaczki() { return false; }
        public List<Towar> PobierzTowary() { return new List<Towar>(); }
        public List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki> ListaDodatkow() { return new List<SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki>(); }
        public void DodajDodatek(SynchronizatorECommerce2Ksiegowy.Interfejsy.ISklepDodatki dodatek) { }
    }
}
