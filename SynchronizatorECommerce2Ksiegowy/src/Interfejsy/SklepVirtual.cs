/*
 * Gives every ISklep member a virtual default, so a concrete shop overrides only what differs. By
 * default the shop accepts product export, reports every other capability as unsupported, and
 * returns empty strings or empty collections. The three FTP upload targets all come from one
 * directory built from Konfiguracja. Some interface members are implemented explicitly and
 * forwarded to public members of another shape, such as the Wersja property and a category
 * dictionary. Each one-argument package import reads a product list and passes it to a
 * two-argument form, so overrides can target the richer form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SynchronizatorECommerce2Ksiegowy.Interfejsy
{
    /// <summary>
    /// Podstawa wtyczek sklepu: domyślne działanie każdego członu ISklep, które sklep może nadpisać. Paczki są
    /// wysyłane na FTP sklepu i importowane jego skryptem; niczego innego sklep domyślnie nie obsługuje.
    /// </summary>
    public abstract class SklepVirtual : ISklep
    {
        /// <summary>
        /// Owned by this instance; ListaDodatkow hands out this same list, so changes made through
        /// it are seen by later calls.
        /// </summary>
        private readonly List<ISklepDodatki> dodatki = new List<ISklepDodatki>();

        public string Wersja { get; set; }

        /// <summary>
        /// ISklep's method pair is mapped onto the property, so both views share one value.
        /// </summary>
        string ISklep.Wersja() { return Wersja; }
        void ISklep.Wersja(string wersja) { Wersja = wersja; }

        public virtual bool ObslugujeEksportTowarow() { return true; }
        public virtual bool ObslugujeImportTowarow() { return false; }
        public virtual bool WymagaDużejPaczki() { return false; }
        public virtual Size? MaksymalnyRozmiarZdjecia() { return null; }
        public virtual string AdresWywolaniaMalejPaczki() { return ""; }
        public virtual string AdresWywolaniaDuzejPaczki() { return ""; }
        public virtual string AdresWywolaniaPobieraniaZamowien() { return ""; }
        public virtual string AdresSprawdzanieLicencjiSklepu() { return Konfiguracja.PelnyAdresSklepuHttp; }
        public virtual string AdresFTPWrzuceniaMalejPaczki() { return KatalogSklepuNaFTP(); }
        public virtual string AdresFTPWrzuceniaDuzejPaczki() { return KatalogSklepuNaFTP(); }
        public virtual string AdresFTPWrzuceniaPlikow() { return KatalogSklepuNaFTP(); }
        public virtual string AdresFTPPobieraniaZamowien() { return ""; }
        /// <summary>
        /// ISklep declares only this form; forwarding with nrdok null lets a subclass that
        /// overrides only the two-argument form still serve interface callers.
        /// </summary>
        public virtual string AdresPotwierdzeniaZamowienia(string id) { return AdresPotwierdzeniaZamowienia(id, null); }
        public virtual string AdresPotwierdzeniaZamowienia(string id, string nrdok) { return ""; }
        public virtual string AdresSynchronizacji() { return ""; }
        /// <summary>
        /// GetType returns the runtime subclass, so the default name is that shop's namespace
        /// rather than this class's.
        /// </summary>
        public virtual string NazwaSklepu() { return GetType().Namespace; }
        public virtual string AdresWysylaniaBledow(string idzamowienia, string trescbledu) { return ""; }
        public virtual string AdresSklepuDoPrzyciskuOProgramie() { return Konfiguracja.PelnyAdresSklepuHttp; }
        /// <summary>
        /// Plain concatenation: the path is right only when KatalogWybranegoProfilu ends with a
        /// separator.
        /// </summary>
        public virtual string ITranslacjaDuzaPaczka() { return Konfiguracja.KatalogWybranegoProfilu + "towary.xml"; }
        public virtual string ITranslacjaMalaPaczka() { return Konfiguracja.KatalogWybranegoProfilu + "towaryMaly.xml"; }
        public virtual string AdresSynchronizacjiProvidera(string provider) { return provider; }
        public virtual Dictionary<string, string> RodzajePlatnosci() { return new Dictionary<string, string>(); }
        /// <summary>
        /// Overriding PobierzTabyKonfiguracja is enough, because the tabs are cast to Control here.
        /// </summary>
        public virtual List<Control> PobierzListeUstawien() { return PobierzTabyKonfiguracja().Cast<Control>().ToList(); }
        public virtual List<UserControl> PobierzTabyKonfiguracja() { return new List<UserControl>(); }

        /// <summary>Duża paczka: przekazywana z listą jej towarów.</summary>
        public virtual void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku) { ZaimportujDużąPaczkęNaSklepie(nazwaPliku, Helpers.ListaTowarowXML()); }
        /// <summary>
        /// The bool tells the helper which package it gets: false here for the big one, true for
        /// the small one below.
        /// </summary>
        public virtual void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku, List<Towar> towary) { Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, false); }
        public virtual void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku) { ZaimportujMałąPaczkęNaSklepie(nazwaPliku, Helpers.ListaTowarowMałyXML()); }
        public virtual void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku, List<Towar> towary) { Helpers.WyślijPlikXMLNaSklepIZaimportujGo(nazwaPliku, true); }

        public virtual List<string> PobierzListeZdjec() { return new List<string>(); }
        /// <summary>Zamówienia: odpowiedź adresu pobierania dłuższa niż 50 znaków jest plikiem zamówień, inaczej plik jest pobierany z FTP sklepu.</summary>
        public virtual void PobierzZamowienia()
        {
            string plik = Konfiguracja.KatalogWybranegoProfilu + "zamowienia.xml", adres = AdresWywolaniaPobieraniaZamowien();
            Log.Tip("Wywołanie importu zamówień z " + adres.Split('?')[0]);
            string odpowiedz = Wywolania.WywolajStrone(adres);
            // A longer reply replaces any earlier zamowienia.xml. A reply of 50 characters or
            // fewer blocks the calling thread for 5 seconds and then fetches the file from
            // AdresFTPPobieraniaZamowien into the same path.
            if (odpowiedz.Length > 50) File.WriteAllText(plik, odpowiedz);
            else { Thread.Sleep(5000); FTP.TakeFTP(plik, AdresFTPPobieraniaZamowien()); }
        }
        public virtual bool ImportZdjecPoStronieSklepu() { return false; }
        public virtual bool ObsługujePobieranieZamówień() { return false; }
        public virtual bool AdresSklepuBezFormatowania() { return false; }
        public virtual void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien) { }
        public virtual string AdresZmianyStatusuZamowienia(string id) { return ""; }
        public virtual bool ObsługujeSynchronizacjęStatusówZamówień() { return false; }
        public virtual bool ObsługujePobieranieDostaw() { return false; }
        public virtual List<string> PobierzDostawy() { return new List<string>(); }
        public virtual bool ObsługujePobieraniePlatnosci() { return false; }
        /// <summary>
        /// Not part of ISklep, so it can be reached only through a SklepVirtual reference.
        /// </summary>
        public virtual List<string> PobierzPlatnosci() { return new List<string>(); }
        public virtual void UsunProducentow() { }
        public virtual void UsunKategorie() { }
        public virtual void UsunTowary() { }
        public virtual void UsunZdjecia() { }
        public virtual bool ObsługujePobieranieKategorii() { return false; }
        public virtual Dictionary<string, int> PobierzListeKateogrii() { return new Dictionary<string, int>(); }
        /// <summary>
        /// The interface wants names only, so the dictionary's values are dropped.
        /// </summary>
        List<string> ISklep.PobierzListeKateogrii() { return PobierzListeKateogrii().Keys.ToList(); }
        public virtual bool WymagaCechDlaMalejpaczki() { return false; }
        public virtual List<Towar> PobierzTowary() { return new List<Towar>(); }
        public virtual List<ISklepDodatki> ListaDodatkow() { return dodatki; }
        public virtual void DodajDodatek(ISklepDodatki dodatek) { dodatki.Add(dodatek); }

        /// <summary>Katalog sklepu na jego serwerze FTP (SerwerFTP i KatalogNaSklepie), zakończony '/'; pusty bez serwera.</summary>
        protected static string KatalogSklepuNaFTP()
        {
            // A null or empty server makes every default FTP upload target empty.
            if (string.IsNullOrEmpty(Konfiguracja.SerwerFTP)) return "";
            string katalog = (Konfiguracja.KatalogNaSklepie ?? "").Trim('/');
            return Konfiguracja.SerwerFTP.TrimEnd('/') + "/" + (katalog.Length > 0 ? katalog + "/" : "");
        }
    }
}
