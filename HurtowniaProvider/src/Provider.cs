/*
 * Adapts a wholesale source to the host's IProviderKsiegowy interface. Saving sets
 * Konfiguracja.Prowajder to this instance's name and hands off to HurtowniaLib, which picks the
 * concrete provider from the configured server address; the ref overloads then read the written
 * file back from the profile folder into the product list. Orders cannot be imported, and most
 * lookups return new empty collections, false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

namespace HurtowniaProvider
{
    public class Provider : IProviderKsiegowy
    {
        /// <summary>
        /// Defaults to "Hurtownia" until Nazwa(string) changes it.
        /// </summary>
        private string _nazwa = "Hurtownia";

        private string _wersja;

        #region IProviderKsiegowy Members

        /// <summary>
        /// Besides returning the name, stores it in Konfiguracja.Prowajder, a shared setting; other
        /// members call it for that effect.
        /// </summary>
        public string Nazwa()
        {
            Konfiguracja.Prowajder = _nazwa;
            return _nazwa;
        }
        public void Nazwa(string nazwa)
        {
            _nazwa = nazwa;
        }

        public string DomyślnaNazwa()
        {
            return "Hurtownia";
        }

        public string Wersja()
        {            
            return _wersja;
        }

        public void Wersja(string wersja)
        {
            _wersja = wersja;
        }

        /// <summary>
        /// Konfiguracja.Prowajder is set first, before HurtowniaLib builds the file.
        /// </summary>
        public void SaveFullXML(string nazwaPliku)
        {
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.Prowajder = _nazwa;
            HurtowniaLib.SaveFullXML(nazwaPliku);
        }

        public void SaveMiniXML(string nazwaPliku)
        {
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.Prowajder = _nazwa;
            HurtowniaLib.SaveMiniXML(nazwaPliku);
        }

        /// <summary>
        /// The host's form: the file form writes the package into the profile (towary.xml,
        /// towaryMaly.xml) and the products are read back from it.
        /// </summary>
        public void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            SaveFullXML(Konfiguracja.KatalogWybranegoProfilu + "towary.xml");
            // Every product read back needs an ID: a null ID makes .Value throw
            // InvalidOperationException.
            foreach (Towar towar in Helpers.ListaTowarowXML(System.IO.File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "towary.xml"))) listaTowarow.Add(towar.ID.Value, towar, true);
        }

        public void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow)
        {
            SaveMiniXML(Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml");
            // Same as the full export but with the smaller towaryMaly.xml.
            foreach (Towar towar in Helpers.ListaTowarowXML(System.IO.File.ReadAllText(Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml"))) listaTowarow.Add(towar.ID.Value, towar, true);
        }

        public void ImportZamowienia(ZamowienieGlobal o)
        {
            // Any order passed here throws.
            throw new Exception("Moduł hurtowni nie obsługuje importowania zamówień!");
        }

        /// <summary>
        /// Returns an empty string only when both server address and login are empty; otherwise the
        /// absolute hash of "server/login" as digits. It depends on string.GetHashCode, and a hash
        /// of int.MinValue makes Math.Abs throw OverflowException.
        /// </summary>
        public string GetNIP()
        {
            // Calls Nazwa() for its side effect of recording the name.
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.Prowajder = this.Nazwa();
            if (string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego) && string.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.LoginDoBazyDanychSystemuKsiegowego))
            {
                return string.Empty; 
            }
            int nip = Math.Abs((SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerBazyDanychSystemuKsiegowego + "/" + SynchronizatorECommerce2Ksiegowy.Konfiguracja.LoginDoBazyDanychSystemuKsiegowego).GetHashCode());
            return nip.ToString();
        }

        public string GetSerialNumber()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reset, the two configuration tests and Dispose are empty, so they never fail.
        /// </summary>
        public void ZresetujProgram()
        {
            
        }

        /// <summary>
        /// Each call returns a new empty dictionary; the other lookups below behave alike.
        /// </summary>
        public IDictionary<string, string> FormyPlatnosci()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> FormyDokumentow()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> NazwyCen()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> CechyKontrahentow()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> SymboleMagazynow()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> StatusyDokumentow()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> NazwyTowarów()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> NazwaPolaKategorii()
        {
            return new Dictionary<string, string>(0);
        }

        public IDictionary<string, string> Pola()
        {
            return new Dictionary<string, string>(0);
        }

        public void TestujKonfiguracjeBazaDanych()
        {            
        }

        public void TestujKonfiguracjeSystemKsiegowy()
        {            
        }

        public void Dispose()     
        {            
        }

        /// <summary>
        /// Records the name, then offers a single configuration tab.
        /// </summary>
        public List<UserControl> PobierzTabyKonfiguracja()
        {
            Konfiguracja.Prowajder = Nazwa();
            return new List<UserControl>(1) { new TabKonfiguracja1() };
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
        /// Answers true for any symbol, including null.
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
        /// This provider reports no order-status sync, no order saving and no product import, and
        /// ZaimportujTowary does nothing.
        /// </summary>
        public bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        public bool ObsługujeZapisZamówień()
        {
            return false;
        }

        public void ZaimportujTowary(List<Towar> listaTowarow)
        {
        }

        public bool ObslugujeImportTowarow()
        {
            return false;
        }

        #endregion
    }
}
