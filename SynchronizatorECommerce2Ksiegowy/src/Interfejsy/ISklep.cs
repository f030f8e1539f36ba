/*
 * Describes a shop plugin to the rest of the program. Boolean members such as
 * ObslugujeImportTowarow and the Wymaga... and Obsługuje... flags report which other members the
 * shop backs. The Adres... members return the URLs and FTP targets used for packages, orders,
 * statuses, licence checks and error reports. Packages are passed by file name and orders as
 * ZamowienieGlobal lists, while add-ons are registered through DodajDodatek and read back through
 * ListaDodatkow.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Wtyczka sklepu: adresy wymiany plików i wywołań, tłumaczenie i import paczek towarów, zamówienia,
    /// statusy, ustawienia. Program tworzy każdą klasę wtyczki, która ją implementuje.
    /// </summary>
    public interface ISklep
    {
        bool ObslugujeEksportTowarow();
        bool ObslugujeImportTowarow();
        bool WymagaDużejPaczki();
        /// <summary>
        /// Nullable: an implementation may give no size at all, as SklepVirtual does by returning
        /// null.
        /// </summary>
        Size? MaksymalnyRozmiarZdjecia();
        string AdresWywolaniaMalejPaczki();
        string AdresWywolaniaDuzejPaczki();
        string AdresWywolaniaPobieraniaZamowien();
        string AdresSprawdzanieLicencjiSklepu();
        string AdresFTPWrzuceniaMalejPaczki();
        string AdresFTPWrzuceniaDuzejPaczki();
        string AdresFTPWrzuceniaPlikow();
        string AdresFTPPobieraniaZamowien();
        string AdresPotwierdzeniaZamowienia(string id);
        string AdresSynchronizacji();
        string NazwaSklepu();
        string AdresWysylaniaBledow(string idzamowienia, string trescbledu);
        string AdresSklepuDoPrzyciskuOProgramie();
        /// <summary>
        /// Despite their names, these two return file paths; SklepVirtual gives towary.xml and
        /// towaryMaly.xml in the selected profile directory.
        /// </summary>
        string ITranslacjaDuzaPaczka();
        string ITranslacjaMalaPaczka();
        string Wersja();
        void Wersja(string wersja);
        string AdresSynchronizacjiProvidera(string provider);
        Dictionary<string, string> RodzajePlatnosci();
        List<Control> PobierzListeUstawien();
        void ZaimportujDużąPaczkęNaSklepie(string nazwaPliku);
        List<string> PobierzListeZdjec();
        void PobierzZamowienia();
        void ZaimportujMałąPaczkęNaSklepie(string nazwaPliku);
        bool ImportZdjecPoStronieSklepu();
        bool ObsługujePobieranieZamówień();
        /// <summary>
        /// A flag, not an address, despite its name.
        /// </summary>
        bool AdresSklepuBezFormatowania();
        void ZmienStatusyZamowien(List<ZamowienieGlobal> listaZamowien);
        string AdresZmianyStatusuZamowienia(string id);
        bool ObsługujeSynchronizacjęStatusówZamówień();
        bool ObsługujePobieranieDostaw();
        List<string> PobierzDostawy();
        void UsunProducentow();
        void UsunKategorie();
        void UsunTowary();
        void UsunZdjecia();
        bool ObsługujePobieraniePlatnosci();
        bool ObsługujePobieranieKategorii();
        /// <summary>
        /// SklepVirtual keeps categories as a dictionary and answers this with its keys only.
        /// </summary>
        List<string> PobierzListeKateogrii();
        bool WymagaCechDlaMalejpaczki();
        List<Towar> PobierzTowary();
        List<ISklepDodatki> ListaDodatkow();
        void DodajDodatek(ISklepDodatki dodatek);
    }
}
