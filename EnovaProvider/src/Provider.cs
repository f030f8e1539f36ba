/*
 * Implements the IProviderKsiegowy contract for the Enova accounting system by forwarding most
 * calls to the static EnovaLib helper. Before each EnovaLib call, the method writes the provider's
 * current name into the shared Konfiguracja.Instancja.Prowajder singleton, so that setting always
 * holds the name of whichever provider ran last. Methods with no Enova counterpart return fixed
 * values or empty collections, and several boolean methods report which features the synchronizer
 * may use. The test and reset methods end by calling EnovaLib.KillProgram, and so does Dispose.
 */
using System;
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;
using System.Windows.Forms;

namespace EnovaProvider
{
    public class Provider : IProviderKsiegowy
    {
        private String _wersja = String.Empty;
        /// <summary>
        /// Holds the current name, which Nazwa(String) can replace and which is written into the
        /// shared configuration; domyślnanazwa keeps the original value.
        /// </summary>
        private String nazwa = "Enova";
        private String domyślnanazwa = "Enova";

        public String Nazwa()
        {
            // Reading the name also sets the shared Prowajder value, so other methods call Nazwa()
            // partly for this side effect.
            Konfiguracja.Instancja.Prowajder = nazwa;
            return nazwa;
        }

        public String GetNIP()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.PobierzNIPFirm();
        }

        public String GetSerialNumber()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.GetSerialNumber();
        }

        public void ImportZamowienia(ZamowienieGlobal o)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            EnovaLib.ImportZamowienia(o);
        }

        public  void ZresetujProgram()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            EnovaLib.KillProgram();
        }

        public void Dispose()
        {
            // Unlike ZresetujProgram, this does not set Prowajder before ending the program.
            EnovaLib.KillProgram();
        }

        public IDictionary<String, String> FormyPlatnosci()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            // With no database server configured, an empty dictionary comes back without EnovaLib
            // being contacted.
            if (string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
                return new Dictionary<string, string>(0);

	        try
	        {
		        return EnovaLib.FormyPlatnosci();
	        }
	        catch (Exception ex)
	        {
		        // The error is logged and not rethrown. Callers get the same empty dictionary as
		        // in the unconfigured case, so they cannot tell the two apart.
		        Log.Error("Nie udało się pobrać form płatności z powodu błędu: " + ex.Message, ex, true);
                return new Dictionary<string, string>(0);
	        }
        }

        public void TestujKonfiguracjeBazaDanych()
        {
            // A test passes when PobierzNIPFirm returns without throwing. Any exception reaches
            // the caller unchanged, and KillProgram is then skipped.
            try
            {
                Konfiguracja.Instancja.Prowajder = Nazwa();
                EnovaLib.PobierzNIPFirm();
                EnovaLib.KillProgram();
            }
            catch
            {
                throw;
            }
        }

        public void TestujKonfiguracjeSystemKsiegowy()
        {
            try
            {
                // Runs the same steps as the database test, so both checks behave identically.
                Konfiguracja.Instancja.Prowajder = Nazwa();
                EnovaLib.PobierzNIPFirm();
                EnovaLib.KillProgram();
            }
            catch
            {
                throw;
            }
        }

        public void TestujCechyIPola()
        {
            throw new Exception("Jeszcze nie zaimplementowane");
        }

        public IDictionary<String, String> FormyDokumentow()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.FormyDokumentow();
        }

        public IDictionary<String, String> NazwyCen()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.GetNazwyCen();
        }

        public IDictionary<String, String> SymboleMagazynow()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.GetSymboleMagazynow();
        }

        public IDictionary<String, String> StatusyDokumentow()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            // Keys are the labels offered to the user, and values are the codes stored for the
            // chosen status: "0" or "1".
            Dictionary<String, String> statusy = new Dictionary<string, string>(1);
            statusy.Add("Zatwierdzone", "0");
            statusy.Add("Bufor", "1");
            return statusy;
        }

        public IDictionary<String, String> NazwyTowarów()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            // Code "0" takes product names from the name field, and code "1" takes them from the
            // attribute named in the configuration.
            Dictionary<String, String> cechy = new Dictionary<string, string>(5);
            cechy.Add("Pole nazwa w towarze", "0");
            cechy.Add("Dowolny atrybut - zdefiniowany w konfiguracji w ustawieniu 'ATRYBUT Z KTOREGO SA POBIERANE NAZWY TOWARÓW' ", "1");


            return cechy;
        }

        public List<UserControl> PobierzTabyKonfiguracja()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            List<UserControl> lista = new List<UserControl>();
            lista.Add(new TabKonfiguracja1());
            return lista;
        }

        public String NazwaPlikuZBaza()
        {
            return "";
        }

        public IDictionary<String, String> CechyKontrahentow()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return new Dictionary<string, string>(0); ;
        }
        public IDictionary<String, String> Pola()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return EnovaLib.PobierzPolaTowarow();
        }
        public IDictionary<String, String> NazwaPolaKategorii()
        {
            Konfiguracja.Instancja.Prowajder = Nazwa();
            return new Dictionary<string, string>(0);
        }

        public string Wersja()
        {
            return _wersja;
        }

        public void Wersja(String wersja)
        {
            _wersja = wersja;
        }

        /// <summary>
        /// Changes the name that later calls write into the shared configuration, while
        /// DomyślnaNazwa keeps returning "Enova".
        /// </summary>
        public void Nazwa(String nazwa)
        {
            this.nazwa = nazwa;
        }

        public String DomyślnaNazwa()
        {
            return domyślnanazwa;
        }


        public void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // The list is passed by ref, so EnovaLib may replace the caller's dictionary reference
            // as well as change its contents.
            EnovaLib.StartExportTowaryDuzy(ref listaTowarow);

        }

        public void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // Uses the same by-ref contract as SaveFullXML, but calls the smaller export routine.
            EnovaLib.StartExportTowaryMaly(ref listaTowarow);
        }


        public IDictionary<string, string> FormyDostawy()
        {
            return new Dictionary<string, string>(0);
        }

        public List<string> DodatkoweJednostkiMiary()
        {
            return new List<string>(0);
        }

        /// <summary>
        /// Every delivery symbol is reported as existing, whatever value is passed.
        /// </summary>
        public bool CzyDostawaIstnieje(string symbolDostawy)
        {
            return true;
        }

        public List<ZamowienieGlobal> PobierzZrealizowaneZamowienia()
        {
            return new List<ZamowienieGlobal>(0);
        }

        /// <summary>
        /// These capability flags report that status sync is unsupported, that saving orders is
        /// supported, and that setting payments is supported.
        /// </summary>
        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        public bool ObsługujeZapisZamówień()
        {
            return true;
        }


        /// <summary>
        /// Does nothing with the list, in line with ObslugujeImportTowarow returning false.
        /// </summary>
        public void ZaimportujTowary(List<Towar> listaTowarow)
        {

        }

        public bool ObslugujeImportTowarow()
        {
            return false;
        }

        public bool ObsługujeUstawieniePlatnosci()
        {
            return true;
        }
    }
}
