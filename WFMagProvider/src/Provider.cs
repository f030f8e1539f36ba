/*
 * Connects the host's ERP provider interface to the static WfMagLib calls. Most methods first
 * write this provider's name into Konfiguracja.Instancja.Prowajder and only then delegate, so the
 * global configuration names this provider during the call. The order of those two steps matters.
 * Several members return fixed results without touching the library: empty dictionaries or lists,
 * a delivery check that always succeeds, and constant feature flags. GetNIP and GetSerialNumber
 * skip the library entirely when no ERP database server is configured. ZresetujProgram and Dispose
 * both end the program through KillWfMag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

namespace WFMagProvider
{
    /// <summary>
    /// ERP provider for WF-Mag: joins WfMagLib (export, order import, dictionaries) to the host.
    /// Its settings come from the profile store under the provider's name; it has no settings tab.
    /// </summary>
    public class Provider : IProviderKsiegowy
    {
        #region Dane
        /// <summary>
        /// This is the value written to the global configuration. Renaming through Nazwa(string)
        /// changes what every later call records.
        /// </summary>
        private string nazwa = "WFMag";
        private string domyślnanazwa = "WFMag";
        private string _wersja = string.Empty;
        #endregion

        #region Generic

        public string Nazwa()
        {
            // Reading the name also marks this provider as the active one, a side effect that
            // callers of Nazwa() may depend on.
            Konfiguracja.Instancja.Prowajder = nazwa;
            return nazwa;
        }

        public void Nazwa(string nazwa) { this.nazwa = nazwa; }

        public string DomyślnaNazwa() { return domyślnanazwa; }

        public string Wersja() { return _wersja; }

        public void Wersja(string wersja) { _wersja = wersja; }

        public void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // The list is passed by ref, so the library may replace the caller's dictionary rather
            // than only fill it.
            WfMagLib.StartExportDuzy(ref listaTowarow);
        }

        public void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            WfMagLib.StartExportMaly(ref listaTowarow);
        }

        public string GetNIP()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // An empty ERP server setting returns an empty string, and the library is not called
            // at all.
            return string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego) ? string.Empty : WfMagLib.GetNIP();
        }

        public string GetSerialNumber()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // This uses the same empty-server guard as GetNIP.
            return string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego) ? string.Empty : WfMagLib.GetSerialNumber();
        }

        public void ImportZamowienia(ZamowienieGlobal zamowienie)
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            WfMagLib.ImportujZamowienie(zamowienie);
        }

        public void ZresetujProgram()
        {
            // Unlike most methods, this does not set the active provider first. It is the same
            // call that Dispose makes.
            WfMagLib.KillWfMag();
        }

        public IDictionary<string, string> FormyPlatnosci()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.FormyPlatnosci();
        }

        /// <summary>Document kinds WfMagLib.PobierzRodzajDokumentu reads from the settings (key = kind).</summary>
        public IDictionary<string, string> FormyDokumentow()
        {
            // Keys are enum member names, for example "Faktura" and "Zamowienie", and values are
            // display labels.
            return new Dictionary<string, string>
            {
                { WfMagLib.RodzajDokumentu.Faktura.ToString(), "Faktura VAT" },
                { WfMagLib.RodzajDokumentu.Zamowienie.ToString(), "Zamówienie od klienta" }
            };
        }

        public IDictionary<string, string> FormyDostawy()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.FormyDostawy();
        }

        public IDictionary<string, string> NazwyCen()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.NazwyCen();
        }

        public IDictionary<string, string> CechyKontrahentow()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.NazwyCechKontrahentow();
        }

        public IDictionary<string, string> SymboleMagazynow()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.SymboleMagazynow();
        }

        /// <summary>
        /// This provider reports no document statuses.
        /// </summary>
        public IDictionary<string, string> StatusyDokumentow() { return new Dictionary<string, string>(); }

        public IDictionary<string, string> NazwyTowarów()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            // This gives the same WfMagLib.PolaProduktu result as Pola().
            return WfMagLib.PolaProduktu();
        }

        public IDictionary<string, string> NazwaPolaKategorii() { return new Dictionary<string, string>(); }

        public IDictionary<string, string> Pola()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            return WfMagLib.PolaProduktu();
        }

        public List<string> DodatkoweJednostkiMiary() { return new List<string>(); }
        #endregion

        #region Synchronizacja dokumentów
        /// <summary>
        /// This always reports that the delivery exists, without querying the database.
        /// </summary>
        public bool CzyDostawaIstnieje(string symbolDostawy) { return true; }

        /// <summary>
        /// It returns an empty list instead of throwing when completed orders are requested.
        /// </summary>
        public List<ZamowienieGlobal> PobierzZrealizowaneZamowienia() { return new List<ZamowienieGlobal>(); }
        #endregion

        #region Metody testujące
        public void TestujKonfiguracjeBazaDanych()
        {
            Konfiguracja.Instancja.Prowajder = nazwa;
            WfMagLib.SprawdzanieCzyDzialaBazaDanych();
        }

        public void TestujKonfiguracjeSystemKsiegowy()
        {
            // This does not set the active provider before checking the program.
            WfMagLib.SprawdzenieProgramu();
        }
        #endregion

        #region Wizualne i opcjonalne
        /// <summary>
        /// No configuration tabs are supplied.
        /// </summary>
        public List<UserControl> PobierzTabyKonfiguracja() { return new List<UserControl>(); }

        public void ZaimportujTowary(List<Towar> listaTowarow) { }

        /// <summary>
        /// Product import is not supported, so ZaimportujTowary does nothing.
        /// </summary>
        public bool ObslugujeImportTowarow() { return false; }

        public bool ObsługujeSynchronizacjęStatusówZamówień() { return false; }

        /// <summary>
        /// Saving orders through ImportZamowienia is the only order feature reported as supported.
        /// </summary>
        public bool ObsługujeZapisZamówień() { return true; }

        public void Dispose()
        {
            WfMagLib.KillWfMag();
        }
        #endregion
    }
}
