/*
 * Adapts the Subiekt accounting system to the synchronizer's provider interfaces by forwarding
 * calls to one SubiektLib instance, which is held for the provider's lifetime. Reading the Nazwa
 * property also stores "Subiekt" as the active provider in the shared Konfiguracja singleton,
 * which is why many operations read Nazwa before delegating. Lookups that need the database return
 * an empty dictionary or list, without calling SubiektLib, when no accounting database server is
 * configured. Some lists are fixed label-to-code tables kept here. The export, reset and test
 * paths stop or restart Subiekt through SubiektLib.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using InsERT;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;
using System.Data.Linq.Mapping;
using System.Data.Linq;
namespace SubiektProvider
{
    public class Provider : ModulSYNC, IProviderKsiegowy, IModulSync
    {
        /// <summary>
        /// One instance serves every call on this provider, so any state it keeps between calls is
        /// shared by exports, imports, resets and lookups.
        /// </summary>
        SubiektLib SubiektLib = new SubiektLib(null, null, null, null, null, null);
        string _wersja = string.Empty;

        #region IProviderKsiegowy Members

        /// <summary>
        /// The getter has a side effect: each read writes "Subiekt" into
        /// Konfiguracja.Instancja.Prowajder, so calling Nazwa, or any method that uses it, switches
        /// the global configuration to this provider.
        /// </summary>
        public string Nazwa
        {
            get {
                Konfiguracja.Instancja.Prowajder = "Subiekt";
                return "Subiekt";
            }
        }

        /// <summary>
        /// Both this and DomyślnaNazwa go through the property, so they also set the active
        /// provider in the configuration.
        /// </summary>
        string IProviderKsiegowy.Nazwa()
        {
            return this.Nazwa;
        }

        /// <summary>
        /// The name of this provider is fixed ("Subiekt"), so a name handed in is not kept.
        /// </summary>
        void IProviderKsiegowy.Nazwa(string nazwa)
        {
        }

        string IProviderKsiegowy.DomyślnaNazwa()
        {
            return this.Nazwa;
        }

        /// <summary>
        /// Sets the provider first, then passes the product dictionary by ref to the full export,
        /// so SubiektLib can fill or replace the caller's dictionary.
        /// </summary>
        public void SaveFullXML(ref DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.StartExport(ref listaTowarow);
        }

        /// <summary>
        /// Same flow as SaveFullXML, but it runs the smaller export.
        /// </summary>
        public void SaveMiniXML(ref DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.StartExportMaly(ref listaTowarow);
        }

        public string GetNIP()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            // Guard pattern used by several lookups: with no server configured, it returns an
            // empty result and SubiektLib is not touched.
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.GetNIP();
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetSerialNumber()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.GetSerialNumber();
            }
            else
            {
                return string.Empty;
            }
        }

        public void ImportZamowienia(ZamowienieGlobal o)
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            string numerDokumentu = "";
            string uwagi = "";
            // The document number and remarks are passed by ref but not used afterwards. The
            // import always uses the generic document type.
            SubiektLib.Import(o, ref numerDokumentu, ref uwagi, SubiektDokumentEnum.gtaSubiektDokumentDowolny);
        }

        /// <summary>
        /// Stops the running Subiekt instance and runs a full garbage collection, in that order,
        /// before DBRefresh is called.
        /// </summary>
        public void ZresetujProgram()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.KillSubiekt();
            System.GC.Collect();
            SubiektLib.DBRefresh();
        }

        /// <summary>
        /// Only stops Subiekt through SubiektLib; the SubiektLib field itself stays in place.
        /// </summary>
        public void Dispose()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.KillSubiekt();
        }

        public IDictionary<string, string> FormyPlatnosci()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.FormyPlatnosci();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Both configuration tests stop any Subiekt instance held by SubiektLib before the check
        /// runs.
        /// </summary>
        public void TestujKonfiguracjeBazaDanych()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.KillSubiekt();
            SprawdzanieKonfiguracji.BazaDanych();
        }

        public void TestujKonfiguracjeSystemKsiegowy()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.KillSubiekt();
            SprawdzanieKonfiguracji.Subiekt();
        }

        public void TestujCechyIPola()
        {
            throw new Exception("Jeszcze nie zaimplementowane");
        }

        /// <summary>
        /// A fixed map from the label shown to the user to a code kept as a string. It needs no
        /// database, so it is returned even when no server is configured.
        /// </summary>
        public IDictionary<string, string> FormyDokumentow()
        {
            return new Dictionary<string, string>() { 
                {"Faktura VAT","-2"},
                {"Zamówienie od klienta / ZK zaliczkowe","-8"},
                {"Paragon fiskalny","-9"},
                {"Paragon imienny","-16"},
                {"Faktura dla klientów z NIPem, paragon imienny dla pozostałych","1"}
            };
        }

        /// <summary>
        /// Unlike the export and lookup methods above, this and the following lookups do not set
        /// the provider name in the configuration; they only apply the server-configured guard.
        /// </summary>
        public IDictionary<string, string> NazwyCen()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.NazwyCen();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        public IDictionary<string, string> CechyKontrahentow()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.NazwyCechKontrahentow();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }
        public IDictionary<string, string> SymboleMagazynow()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.SymboleMagazynow();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Fixed label-to-code table; as in the other fixed maps, the codes stay strings.
        /// </summary>
        public IDictionary<string, string> StatusyDokumentow()
        {
            return new Dictionary<string, string>() { 
                {"Rezerwuj stany mag. w ZK","7"},
                {"Nie rezerwuj stanów mag. w ZK","6"},    
                {"Wywołany skutek magazynowy w FV","1"},
                {"Wycofany skutek magazynowy w FV","0"}
            };
        }

        public IDictionary<string, string> NazwyTowarów()
        {
            return new Dictionary<string, string>() { 
                {"Nazwa towaru","0"},
                {"Opis","1"},    
                {"Uwagi","2"},
                {"Dowolne pole własne podstawowe","3"}
            };
        }

        public IDictionary<string, string> NazwaPolaKategorii()
        {
            return new Dictionary<string, string>() { 
                {"Grupa","0"},
                {"Dowolne pole własne","1"}
            };
        }

        /// <summary>
        /// Builds a new configuration tab control on each call.
        /// </summary>
        public List<UserControl> PobierzTabyKonfiguracja()
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            return new List<UserControl>() { new TabKonfiguracja1() };
        }

        public IDictionary<string, string> Pola()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.Pola();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// Returns the string last passed to Wersja(string), or an empty string if nothing was set.
        /// </summary>
        public string Wersja()
        {
            return _wersja;
        }

        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        public IDictionary<string, string> FormyDostawy()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return  SubiektLib.PobierzDostawy();
            }
            else
            {
                return new Dictionary<string, string>();
            }
        }

        public List<string> DodatkoweJednostkiMiary()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.PobierzDodatkoweJednostkiMiary();
            }
            else
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// No server guard here: the check always goes to SubiektLib, even when no database server
        /// is configured.
        /// </summary>
        public bool CzyDostawaIstnieje(string symbolDostawy)
        {
            return SubiektLib.CzyistniejeDostawa(symbolDostawy);
        }
        public List<ZamowienieGlobal> PobierzZrealizowaneZamowienia()
        {
            if (!string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego))
            {
                return SubiektLib.PobierzZrealizowaneZamowienia();
            }
            else
            {
                return new List<ZamowienieGlobal>();
            }
        }

        /// <summary>
        /// Capability flags return constants, so callers always treat Subiekt as supporting order
        /// status sync, saving orders, product import and payment settings.
        /// </summary>
        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return true;
        }

        public bool ObsługujeZapisZamówień()
        {
            return true;
        }

        /// <summary>
        /// Adds products one at a time. A product whose add throws is logged and skipped, so one
        /// bad product does not stop the rest.
        /// </summary>
        public void ZaimportujTowary(List<SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow)
        {
            int ile = listaTowarow.Count;
            //Demo limit.
            if (Program.Trial)
            {
                // Trial limit: below 300 products only 30% are imported, truncated; otherwise 300.
                // For example, 100 products give 30 and 1000 give 300. With 2 products the limit
                // is 0, so the first product already triggers the trial message.
                ile = listaTowarow.Count < 300 ? (int)(listaTowarow.Count * 0.3) : 300;
            }
            Log.StatusReset();
            // The progress maximum is the limit rather than the list length, so in trial mode the
            // bar reaches full at the cut-off.
            Log.StatusMax(ile);
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            int i = 0;
            foreach (SynchronizatorECommerce2Ksiegowy.Towar towar in listaTowarow)
            {
                // The counter i counts attempts, failed or not. Once it reaches the limit, the
                // next product logs the trial message and the method returns, and no later product
                // is tried.
                if (i < ile)
                {
                    try
                    {
                        SubiektLib.DodajTowar(towar, true);
                    }
                    catch (Exception e)
                    {
                        Log.Error(string.Format("Wystąpił błąd w trakcie dodawania towaru o symbolu {0} do Subiekta. Błąd: {1}", towar.Symbol, e.Message, e));
                    }
                    i++;
                    Log.StatusPerformStep(i);
                }
                else
                {
                    Log.Error(string.Format("Program działa w wersji testowej i zaimportował pierwsze {0} towarów. Reszta będzie pominięta.", ile));
                    return;
                }
            }
        }


        public bool ObslugujeImportTowarow()
        {
            return true;
        }


        /// <summary>
        /// Runs the same full export path as the one-argument overload, after setting the provider.
        /// </summary>
        public void SaveFullXML(ref DictionaryExt<int, SynchronizatorECommerce2Ksiegowy.Towar> listaTowarow, bool wymus)
        {
            Konfiguracja.Instancja.Prowajder = this.Nazwa;
            SubiektLib.StartExport(ref listaTowarow);
        }


        public bool ObsługujeUstawieniePlatnosci()
        {
            return true;
        }
        #endregion

    }
}
