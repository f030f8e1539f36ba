/*
 * Describes one shop module to the sync framework: capability flags, a fixed list of payment
 * names, one settings tab, and the HTTP and FTP addresses of the shop's sync scripts. Nearly every
 * address is assembled from the Konfiguracja.Instancja singleton as the shop's HTTP base or FTP
 * server, then "modules/", then the provider folder from AdresSynchronizacjiProvidera, then a
 * fixed script or file path. The configuration must be filled in before these methods are called,
 * because they read it on every call and cache nothing. Features reported as unsupported return
 * empty results.
 */
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;
using System.Windows.Forms;
using CstoreSklep;

namespace CstoreSklep
{
    /// <summary>
    /// Inherits from SklepVirtual and overrides its members; the class holds no fields of its own
    /// and keeps no state between calls.
    /// </summary>
    class Sklep : SynchronizatorECommerce2Ksiegowy.Interfejsy.SklepVirtual, ISklep, SynchronizatorECommerce2Ksiegowy.Interfejsy.IModulSync
    {

        #region konfiguracja
        public override bool ObslugujeEksportTowarow()
        {
            return true;
        }

        public override bool ObslugujeImportTowarow()
        {
            return true;
        }

        public override string AdresWywolaniaMalejPaczki()
        {
            // Small and large packages go to the same xml_in.php script, so both methods return
            // the same address; for provider "Optima" the result is base +
            // "modules/optima/sync/xml_in.php?lic=" + key.
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/xml_in.php?lic=" + Konfiguracja.Instancja.PobierzKlucz();
        }

        public override string AdresWywolaniaDuzejPaczki()
        {
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/xml_in.php?lic=" + Konfiguracja.Instancja.PobierzKlucz();
        }

        public override string AdresSprawdzanieLicencjiSklepu()
        {
            return Konfiguracja.Instancja.AdresSklepu;
        }

        public override string AdresFTPWrzuceniaMalejPaczki()
        {
            // The FTP upload paths differ from each other only in the file name, towaryMaly.xml or
            // towary.xml, and match the local names built by the ITranslacja methods.
            return Konfiguracja.Instancja.SerwerFTP + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/import/towaryMaly.xml";
        }

        public override string AdresFTPWrzuceniaDuzejPaczki()
        {
            return Konfiguracja.Instancja.SerwerFTP + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/import/towary.xml";
        }

        public override string AdresFTPWrzuceniaPlikow()
        {
            return Konfiguracja.Instancja.SerwerFTP + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/import/zdjecia/";
        }

        public override string AdresSynchronizacji()
        {
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/";
        }

        public override string AdresWywolaniaPobieraniaZamowien()
        {
            // The from parameter is one past the last imported order, so only newer orders are
            // requested; if OstatnieZaimportowaneZamowienie is 41, the query ends in "&from=42".
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/xml_out.php?lic=" + Konfiguracja.Instancja.PobierzKlucz() + "&from=" + (Konfiguracja.Instancja.OstatnieZaimportowaneZamowienie + 1).ToString();
        }

        public override string AdresFTPPobieraniaZamowien()
        {
            return Konfiguracja.Instancja.SerwerFTP + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/import/zamowienia.xml";
        }




        public override string AdresPotwierdzeniaZamowienia(string id, string nrdok)
        {
            // The id is appended as given, and the document number part of the query comes from
            // Helpers.DodajNumerDokumentu.
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/order_confirm.php?ID=" + id + Helpers.Instancja.DodajNumerDokumentu(nrdok);
        }

        public override List<UserControl> PobierzTabyKonfiguracja()
        {
            List<UserControl> lista = new List<UserControl>();
            // The module has exactly one configuration tab.
            lista.Add(new TabKonfiguracja1());
            return lista;
        }



        public override string AdresSklepuDoPrzyciskuOProgramie()
        {
            return "http://shop-vendor.example/";
        }

        public string Nazwa
        {
            get { return "Cstore"; }
        }

        #endregion

        public override Dictionary<string, string> RodzajePlatnosci()
        {
            // Keys are payment names and every value is empty; 20 is only the starting capacity
            // for the 13 entries, and Add throws on a repeated key, so the names must stay
            // distinct.
            Dictionary<string, string> dict = new Dictionary<string, string>(20);
            dict.Add("Płatność za pobraniem przy odbiorze", "");
            dict.Add("Przedpłata na konto bankowe", "");
            dict.Add("mTransfer", "");
            dict.Add("MultiTransfer", "");
            dict.Add("DotPay.pl", "");
            dict.Add("Przelewy24.pl", "");
            dict.Add("Płatności.pl", "");
            dict.Add("PayPal", "");
            dict.Add("Raty Żagiel", "");
            dict.Add("Moneybookers", "");
            dict.Add("Punkty", "");
            dict.Add("Płatność e-Przelewem", "");
            dict.Add("PayByNet", "");
            return dict;
        }

        public override string AdresSynchronizacjiProvidera(string provider)
        {
            // The match is exact and case-sensitive; "Subiekt" and "Hurtownia" share the subiekt2
            // folder, and any other name yields "", which makes the addresses contain
            // "modules//sync/".
            switch (provider)
            {
                case "Subiekt":
                    return "subiekt2";
                case "Optima":
                    return "optima";
                case "Enova":
                    return "enova";
                case "Hurtownia":
                    return "subiekt2";
                case "WFMag":
                    return "wfmag";
                case "XL":
                    return "erpxl";
                default:
                    return "";

            }
        }

        public override string ITranslacjaDuzaPaczka()
        {
            // The file name is appended directly, so KatalogWybranegoProfilu needs a trailing
            // separator for the file to land inside that directory.
            return Konfiguracja.Instancja.KatalogWybranegoProfilu + @"towary.xml";
        }

        public override string ITranslacjaMalaPaczka()
        {
            return Konfiguracja.Instancja.KatalogWybranegoProfilu + @"towaryMaly.xml";
        }


        public override string AdresWysylaniaBledow(string idzamowienia, string trescbledu)
        {
            // Unlike the other scripts, the key goes in a klucz parameter, and only the error text
            // is URL-encoded because it may contain spaces or ampersands.
            return Konfiguracja.Instancja.PelnyAdresSklepuHttp + "modules/" + AdresSynchronizacjiProvidera(Konfiguracja.Instancja.Prowajder) + "/sync/order_error.php?klucz=" + Konfiguracja.Instancja.PobierzKlucz() + "&ID=" + idzamowienia + "&desc=" + System.Web.HttpUtility.UrlEncode(trescbledu);
        }

        public override List<string> PobierzListeZdjec()
        {
            // The photo list comes from the FTP helper and is passed through unchanged.
            return FTP.PobierzListeZdjecSklepu();
        }

        public override bool ImportZdjecPoStronieSklepu()
        {
            // Returning false here and in WymagaDużejPaczki tells the framework that photos are
            // not imported by the shop and that a small package is enough.
            return false;
        }

        public override bool WymagaDużejPaczki()
        {
            return false;
        }

        public override bool ObsługujePobieranieZamówień()
        {
            return true;
        }

        /// <summary>
        /// No-op, consistent with ObsługujeSynchronizacjęStatusówZamówień returning false, so
        /// callers have nothing to change here.
        /// </summary>
        public override void ZmienStatusyZamowien(List<SynchronizatorECommerce2Ksiegowy.ZamowienieGlobal> listaZamowien)
        {
            
        }

        public override string AdresZmianyStatusuZamowienia(string id)
        {
            return "";
        }

        public override bool ObsługujeSynchronizacjęStatusówZamówień()
        {
            return false;
        }

        public override bool ObsługujePobieranieDostaw()
        {
            return false;
        }

        public override List<string> PobierzDostawy()
        {
            // Each Pobierz method below returns a new empty collection, matching the false flag
            // just before it.
            return new List<string>(0);
        }
        public override bool ObsługujePobieraniePlatnosci()
        {
            return false;
        }

        public override List<string> PobierzPlatnosci()
        {
            return new List<string>(0);
        }

        public override bool ObsługujePobieranieKategorii()
        {
            return false;
        }

        public override Dictionary<string, int> PobierzListeKateogrii()
        {
            return new Dictionary<string, int>();
        }

        public override bool WymagaCechDlaMalejpaczki()
        {
            return false;
        }
        public override List<SynchronizatorECommerce2Ksiegowy.Towar> PobierzTowary()
        {
            // Returns an empty list even though ObslugujeImportTowarow reports true.
            return new List<SynchronizatorECommerce2Ksiegowy.Towar>(0);
        }
    }
}
