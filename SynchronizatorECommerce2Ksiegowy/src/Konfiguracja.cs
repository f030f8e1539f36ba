/*
 * Stores the settings of one profile as string key/value pairs, read from and written to an XML
 * file in the profile folder, and exposes them as typed properties. Konfiguracja is a static
 * facade: Instancja builds a UstawieniaProfilu for the default folder on first use, WybierzProfil
 * replaces it, and each static property forwards to whatever instance is current at call time.
 * UstawieniaProfilu keeps the raw text in one dictionary. Getters parse it through small
 * converters that fall back to fixed values on empty or bad text, and setters store
 * invariant-culture text. Most keys are prefixed with the current shop or provider name. Password
 * values are decrypted on first read and passed through Crypto.Encrypt again by Zapisz.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Ustawienia wybranego profilu. Każde ustawienie jest dostępne w dwóch formach: Konfiguracja.X i
    /// Konfiguracja.Instancja.X, nad jednym magazynem.
    /// </summary>
    public class Konfiguracja
    {
        /// <summary>
        /// Null until Instancja is first read or WybierzProfil runs. It is always replaced by a new
        /// object and never reloaded in place.
        /// </summary>
        private static UstawieniaProfilu _instancja;

        /// <summary>Ustawienia bieżącego profilu (tworzone przy pierwszym użyciu dla profilu domyślnego).</summary>
        public static UstawieniaProfilu Instancja
        {
            // The first read of any setting before WybierzProfil creates the default profile
            // folder, because the constructor calls Directory.CreateDirectory, and loads its
            // settings file if one exists. After that, the same object is returned until
            // WybierzProfil replaces it.
            get { return _instancja ?? (_instancja = new UstawieniaProfilu(UstawieniaProfilu.DomyslnyKatalogProfilu())); }
        }

        /// <summary>Wybiera profil (katalog z ustawieniami i plikami) i wczytuje jego ustawienia.</summary>
        public static void WybierzProfil(string katalog)
        {
            // GetFullPath resolves a relative folder against the current directory, so later
            // concatenations such as KatalogWybranegoProfilu + file name give absolute paths.
            // Values set on the previous instance but not written with Zapisz are not carried
            // over, because the new instance reads only the file. Kategorie.ListaKategorii and
            // ListaProducentów are not touched here, so rules loaded for an earlier profile stay
            // until they are read again.
            _instancja = new UstawieniaProfilu(Path.GetFullPath(katalog));
        }

        /// <summary>Usuwa powiązania ID towarów ERP z produktami sklepu profilu (przed ponownym łączeniem po symbolu).</summary>
        public static void ZresetujBazeID() { sqlite.IdentyfikatoryProduktowID.Instancja.UsunWszystkie(); }

        /// <summary>
        /// These members have no setters because their values are derived in UstawieniaProfilu from
        /// other settings or from the registered providers.
        /// </summary>
        public static string KatalogWybranegoProfilu { get { return Instancja.KatalogWybranegoProfilu; } }
        public static string PelnyAdresSklepuHttp { get { return Instancja.PelnyAdresSklepuHttp; } }
        public static string CSV_start { get { return Instancja.CSV_start; } }
        public static string CSV_element { get { return Instancja.CSV_element; } }
        public static string SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL { get { return Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL; } }
        public static bool KsiegowyObsługujeImportTowarow { get { return Instancja.KsiegowyObsługujeImportTowarow; } }
        public static bool SklepObsługujeImportTowarow { get { return Instancja.SklepObsługujeImportTowarow; } }
        /// <summary>
        /// With no argument this returns the plain shop key. With an order id it returns a hash
        /// (see UstawieniaProfilu.PobierzKlucz).
        /// </summary>
        public static string PobierzKlucz(string id = null) { return Instancja.PobierzKlucz(id); }

        /// <summary>
        /// Each pair below reads and writes through Instancja when called. A value set before
        /// WybierzProfil therefore lands in the instance being replaced and is lost unless Zapisz
        /// was called first.
        /// </summary>
        public static string AdresSklepu { get { return Instancja.AdresSklepu; } set { Instancja.AdresSklepu = value; } }
        public static bool AnulujZapisGdyBrakTowaru { get { return Instancja.AnulujZapisGdyBrakTowaru; } set { Instancja.AnulujZapisGdyBrakTowaru = value; } }
        public static string AtrybutZKtoregoPobieracNazweTowaru { get { return Instancja.AtrybutZKtoregoPobieracNazweTowaru; } set { Instancja.AtrybutZKtoregoPobieracNazweTowaru = value; } }
        public static string AtrybutZktoregoPobieracStanTowarowNaZamowienie { get { return Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie; } set { Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie = value; } }
        public static bool CSVStaryUkladKolumn { get { return Instancja.CSVStaryUkladKolumn; } set { Instancja.CSVStaryUkladKolumn = value; } }
        public static bool CzyMaByćInnyLinkZamiastFTP { get { return Instancja.CzyMaByćInnyLinkZamiastFTP; } set { Instancja.CzyMaByćInnyLinkZamiastFTP = value; } }
        public static string DataDuzejPaczki { get { return Instancja.DataDuzejPaczki; } set { Instancja.DataDuzejPaczki = value; } }
        public static bool Debug { get { return Instancja.Debug; } set { Instancja.Debug = value; } }
        public static string DlugoscGwarancji { get { return Instancja.DlugoscGwarancji; } set { Instancja.DlugoscGwarancji = value; } }
        public static string[] DodatkoweJednostkiMiary { get { return Instancja.DodatkoweJednostkiMiary; } set { Instancja.DodatkoweJednostkiMiary = value; } }
        public static string DodatkowePoleOpis { get { return Instancja.DodatkowePoleOpis; } set { Instancja.DodatkowePoleOpis = value; } }
        public static string DomyslnaDostepnoscTowaru { get { return Instancja.DomyslnaDostepnoscTowaru; } set { Instancja.DomyslnaDostepnoscTowaru = value; } }
        public static string DomyslnaJednostkaMiary { get { return Instancja.DomyslnaJednostkaMiary; } set { Instancja.DomyslnaJednostkaMiary = value; } }
        public static string DomyślnaWaluta { get { return Instancja.DomyślnaWaluta; } set { Instancja.DomyślnaWaluta = value; } }
        public static string DostepnoscDlaZerowegoStanu { get { return Instancja.DostepnoscDlaZerowegoStanu; } set { Instancja.DostepnoscDlaZerowegoStanu = value; } }
        public static bool EksportowanieZdjecZSystemuKsiegowegoNaSklep { get { return Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep; } set { Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep = value; } }
        public static string Filtry { get { return Instancja.Filtry; } set { Instancja.Filtry = value; } }
        /// <summary>
        /// Zero when the setting is missing or not an integer, because Liczba supplies that
        /// fallback.
        /// </summary>
        public static int FirmaID { get { return Instancja.FirmaID; } set { Instancja.FirmaID = value; } }
        public static bool FormatujNIPZKreskami { get { return Instancja.FormatujNIPZKreskami; } set { Instancja.FormatujNIPZKreskami = value; } }
        /// <summary>
        /// Null when the stored text is empty or not an integer. Setting null stores an empty
        /// string, which reads back as null.
        /// </summary>
        public static int? GrupaNowychKlientow { get { return Instancja.GrupaNowychKlientow; } set { Instancja.GrupaNowychKlientow = value; } }
        /// <summary>
        /// Stored under a key ending in "Haslo", so it is kept encrypted in the file and decrypted
        /// on first read.
        /// </summary>
        public static string HasloDoBazyDanychSystemuKsiegowego { get { return Instancja.HasloDoBazyDanychSystemuKsiegowego; } set { Instancja.HasloDoBazyDanychSystemuKsiegowego = value; } }
        public static string HasloFTP { get { return Instancja.HasloFTP; } set { Instancja.HasloFTP = value; } }
        public static string HasloUzytkownikaSystemuKsięgowego { get { return Instancja.HasloUzytkownikaSystemuKsięgowego; } set { Instancja.HasloUzytkownikaSystemuKsięgowego = value; } }
        public static string HurtowniaDodatkowyAdresCen { get { return Instancja.HurtowniaDodatkowyAdresCen; } set { Instancja.HurtowniaDodatkowyAdresCen = value; } }
        public static string HurtowniaDodatkowyAdresStanow { get { return Instancja.HurtowniaDodatkowyAdresStanow; } set { Instancja.HurtowniaDodatkowyAdresStanow = value; } }
        public static string HurtowniaDodatkowyAdresTowarow { get { return Instancja.HurtowniaDodatkowyAdresTowarow; } set { Instancja.HurtowniaDodatkowyAdresTowarow = value; } }
        public static string IdentyfikatorPartnera { get { return Instancja.IdentyfikatorPartnera; } set { Instancja.IdentyfikatorPartnera = value; } }
        public static string InnyLinkZamiastFTP { get { return Instancja.InnyLinkZamiastFTP; } set { Instancja.InnyLinkZamiastFTP = value; } }
        public static bool JesliBrakujacyTowarPrzerwijZamowienie { get { return Instancja.JesliBrakujacyTowarPrzerwijZamowienie; } set { Instancja.JesliBrakujacyTowarPrzerwijZamowienie = value; } }
        public static string KatalogDlaXML { get { return Instancja.KatalogDlaXML; } set { Instancja.KatalogDlaXML = value; } }
        public static string KatalogNaSklepie { get { return Instancja.KatalogNaSklepie; } set { Instancja.KatalogNaSklepie = value; } }
        public static string KatalogZzainstalowanymSystememKsięgowym { get { return Instancja.KatalogZzainstalowanymSystememKsięgowym; } set { Instancja.KatalogZzainstalowanymSystememKsięgowym = value; } }
        public static string KategoriaGlowna { get { return Instancja.KategoriaGlowna; } set { Instancja.KategoriaGlowna = value; } }
        /// <summary>
        /// Used both to decrypt password settings on first read and to encrypt them in Zapisz, each
        /// time as read from the current instance.
        /// </summary>
        public static string KluczDoSzyfrowania { get { return Instancja.KluczDoSzyfrowania; } set { Instancja.KluczDoSzyfrowania = value; } }
        public static string KluczSklepu { get { return Instancja.KluczSklepu; } set { Instancja.KluczSklepu = value; } }
        public static bool LiczbyZamiastWartosci { get { return Instancja.LiczbyZamiastWartosci; } set { Instancja.LiczbyZamiastWartosci = value; } }
        public static string LinkDoImportuTowarow { get { return Instancja.LinkDoImportuTowarow; } set { Instancja.LinkDoImportuTowarow = value; } }
        public static string LinkDoPlikuZamowien { get { return Instancja.LinkDoPlikuZamowien; } set { Instancja.LinkDoPlikuZamowien = value; } }
        public static string LinkDoPotwierdzeniaZamówień { get { return Instancja.LinkDoPotwierdzeniaZamówień; } set { Instancja.LinkDoPotwierdzeniaZamówień = value; } }
        public static string LinkDoUtworzeniaPlikuZamowien { get { return Instancja.LinkDoUtworzeniaPlikuZamowien; } set { Instancja.LinkDoUtworzeniaPlikuZamowien = value; } }
        public static string LinkDoZgłaszaniaBłęduZamówień { get { return Instancja.LinkDoZgłaszaniaBłęduZamówień; } set { Instancja.LinkDoZgłaszaniaBłęduZamówień = value; } }
        public static string LoginDoBazyDanychSystemuKsiegowego { get { return Instancja.LoginDoBazyDanychSystemuKsiegowego; } set { Instancja.LoginDoBazyDanychSystemuKsiegowego = value; } }
        public static string LoginFTP { get { return Instancja.LoginFTP; } set { Instancja.LoginFTP = value; } }
        public static bool MatchowaniePoSymbolu { get { return Instancja.MatchowaniePoSymbolu; } set { Instancja.MatchowaniePoSymbolu = value; } }
        public static string MiejsceSwiadczeniaGwarancji { get { return Instancja.MiejsceSwiadczeniaGwarancji; } set { Instancja.MiejsceSwiadczeniaGwarancji = value; } }
        public static string MiejsceWystawieniaDokumentu { get { return Instancja.MiejsceWystawieniaDokumentu; } set { Instancja.MiejsceWystawieniaDokumentu = value; } }
        public static bool NadpisywanieDanychKontrahenta { get { return Instancja.NadpisywanieDanychKontrahenta; } set { Instancja.NadpisywanieDanychKontrahenta = value; } }
        public static string NazwaCechyDlaTworzonychKontrahentów { get { return Instancja.NazwaCechyDlaTworzonychKontrahentów; } set { Instancja.NazwaCechyDlaTworzonychKontrahentów = value; } }
        public static string NazwaCenyDoEksportuNaSklep { get { return Instancja.NazwaCenyDoEksportuNaSklep; } set { Instancja.NazwaCenyDoEksportuNaSklep = value; } }
        public static string NazwaCenyPromocyjnejDoEksportuNaSklep { get { return Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep; } set { Instancja.NazwaCenyPromocyjnejDoEksportuNaSklep = value; } }
        public static string NazwaFirmySystemuKsiegowegoBazyDanych { get { return Instancja.NazwaFirmySystemuKsiegowegoBazyDanych; } set { Instancja.NazwaFirmySystemuKsiegowegoBazyDanych = value; } }
        public static string NazwaPodmiotuSystemuKsiegowegoBazyDanych { get { return Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych; } set { Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = value; } }
        public static string NazwaPolaKategorii { get { return Instancja.NazwaPolaKategorii; } set { Instancja.NazwaPolaKategorii = value; } }
        public static string NazwaPolaOpis { get { return Instancja.NazwaPolaOpis; } set { Instancja.NazwaPolaOpis = value; } }
        public static string NazwaPolaProducent { get { return Instancja.NazwaPolaProducent; } set { Instancja.NazwaPolaProducent = value; } }
        public static string NazwaPolaRodzina { get { return Instancja.NazwaPolaRodzina; } set { Instancja.NazwaPolaRodzina = value; } }
        public static string NazwaProducenta { get { return Instancja.NazwaProducenta; } set { Instancja.NazwaProducenta = value; } }
        public static string NazwaTowarowNaSklep { get { return Instancja.NazwaTowarowNaSklep; } set { Instancja.NazwaTowarowNaSklep = value; } }
        public static bool NieAktualizujKategorii { get { return Instancja.NieAktualizujKategorii; } set { Instancja.NieAktualizujKategorii = value; } }
        public static bool NiePrzestrzegajFormatuDlaZdjec { get { return Instancja.NiePrzestrzegajFormatuDlaZdjec; } set { Instancja.NiePrzestrzegajFormatuDlaZdjec = value; } }
        public static bool NieWysylajTowarowBezKategoriiNaSklepie { get { return Instancja.NieWysylajTowarowBezKategoriiNaSklepie; } set { Instancja.NieWysylajTowarowBezKategoriiNaSklepie = value; } }
        public static bool NieWysylajTowarowBezZdjec { get { return Instancja.NieWysylajTowarowBezZdjec; } set { Instancja.NieWysylajTowarowBezZdjec = value; } }
        public static string ObliczanieCenyWg { get { return Instancja.ObliczanieCenyWg; } set { Instancja.ObliczanieCenyWg = value; } }
        public static int? OpiekunNowychKlientow { get { return Instancja.OpiekunNowychKlientow; } set { Instancja.OpiekunNowychKlientow = value; } }
        public static int OstatnieZaimportowaneZamowienie { get { return Instancja.OstatnieZaimportowaneZamowienie; } set { Instancja.OstatnieZaimportowaneZamowienie = value; } }
        public static bool PakowaćPlikiPrzedWysłaniemNaSerwerSklepu { get { return Instancja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu; } set { Instancja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu = value; } }
        public static string[] PoczatekKategoriiDoEksportu { get { return Instancja.PoczatekKategoriiDoEksportu; } set { Instancja.PoczatekKategoriiDoEksportu = value; } }
        public static string PoczatkowaWartoscNumeratoraKlientow { get { return Instancja.PoczatkowaWartoscNumeratoraKlientow; } set { Instancja.PoczatkowaWartoscNumeratoraKlientow = value; } }
        public static string PolaWlasnePodstawoweAtrybutyDoEksportu { get { return Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu; } set { Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu = value; } }
        public static string PolaWlasneRozszerzoneAtrybutyDoEksportu { get { return Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu; } set { Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu = value; } }
        public static string PoleOpisWSystemieKsiegowym { get { return Instancja.PoleOpisWSystemieKsiegowym; } set { Instancja.PoleOpisWSystemieKsiegowym = value; } }
        public static string PoleSymbolTowaru { get { return Instancja.PoleSymbolTowaru; } set { Instancja.PoleSymbolTowaru = value; } }
        public static string PoleWłasneKategorii { get { return Instancja.PoleWłasneKategorii; } set { Instancja.PoleWłasneKategorii = value; } }
        public static string PrefixSymboluKontrahenta { get { return Instancja.PrefixSymboluKontrahenta; } set { Instancja.PrefixSymboluKontrahenta = value; } }
        public static string PrefixZamówienZeSklepu { get { return Instancja.PrefixZamówienZeSklepu; } set { Instancja.PrefixZamówienZeSklepu = value; } }
        public static string Prowajder { get { return Instancja.Prowajder; } set { Instancja.Prowajder = value; } }
        public static string SciezkaNaDyskuDoKataloguZeZdjeciami { get { return Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami; } set { Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami = value; } }
        public static string SciezkaNaDyskuDoKataloguZPlikami { get { return Instancja.SciezkaNaDyskuDoKataloguZPlikami; } set { Instancja.SciezkaNaDyskuDoKataloguZPlikami = value; } }
        public static string SeriaDokumentu { get { return Instancja.SeriaDokumentu; } set { Instancja.SeriaDokumentu = value; } }
        public static string SerwerBazyDanychSystemuKsiegowego { get { return Instancja.SerwerBazyDanychSystemuKsiegowego; } set { Instancja.SerwerBazyDanychSystemuKsiegowego = value; } }
        public static string SerwerFTP { get { return Instancja.SerwerFTP; } set { Instancja.SerwerFTP = value; } }
        /// <summary>
        /// Falls back to ';' when the setting is empty; otherwise only its first character is used.
        /// </summary>
        public static char SplitterCech { get { return Instancja.SplitterCech; } set { Instancja.SplitterCech = value; } }
        /// <summary>
        /// Read by Kategorie.ObliczNowąCenę: 0 tries the category rule first, 1 tries the producer
        /// rule first, 2 takes the lower result and 3 the higher. A missing or non-numeric setting
        /// reads as 0, so category-first is the default.
        /// </summary>
        public static int SposóbLiczeniaCen { get { return Instancja.SposóbLiczeniaCen; } set { Instancja.SposóbLiczeniaCen = value; } }
        public static bool SprawdzajKlientaPoNIPBezKresek { get { return Instancja.SprawdzajKlientaPoNIPBezKresek; } set { Instancja.SprawdzajKlientaPoNIPBezKresek = value; } }
        /// <summary>
        /// Parsed as decimal and converted to double, so an empty setting gives 0.
        /// </summary>
        public static double StanMinimalny { get { return Instancja.StanMinimalny; } set { Instancja.StanMinimalny = value; } }
        public static int StanRodzaj { get { return Instancja.StanRodzaj; } set { Instancja.StanRodzaj = value; } }
        public static string StatusDokumentuZapisywanegoDoSystemuKsiegowego { get { return Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego; } set { Instancja.StatusDokumentuZapisywanegoDoSystemuKsiegowego = value; } }
        public static bool SumowanieIlosciTowarowZMagazynow { get { return Instancja.SumowanieIlosciTowarowZMagazynow; } set { Instancja.SumowanieIlosciTowarowZMagazynow = value; } }
        /// <summary>
        /// Split from one stored string on ';' or ','. SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL
        /// builds the quoted SQL list from it.
        /// </summary>
        public static string[] SymbolNazwaMagazynuSystemuKsiegowego { get { return Instancja.SymbolNazwaMagazynuSystemuKsiegowego; } set { Instancja.SymbolNazwaMagazynuSystemuKsiegowego = value; } }
        public static string SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia { get { return Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia; } set { Instancja.SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia = value; } }
        public static string SymbolUslugiTransportowej { get { return Instancja.SymbolUslugiTransportowej; } set { Instancja.SymbolUslugiTransportowej = value; } }
        public static bool SzukajNajwyższejCenyPrzyWieluKategoriach { get { return Instancja.SzukajNajwyższejCenyPrzyWieluKategoriach; } set { Instancja.SzukajNajwyższejCenyPrzyWieluKategoriach = value; } }
        public static int? TlumaczeniaProduktowJezykID { get { return Instancja.TlumaczeniaProduktowJezykID; } set { Instancja.TlumaczeniaProduktowJezykID = value; } }
        public static string TypDokumentuWstawianegoDoSystemuKsiegowego { get { return Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego; } set { Instancja.TypDokumentuWstawianegoDoSystemuKsiegowego = value; } }
        public static string[] TypEksportowanejPozycji { get { return Instancja.TypEksportowanejPozycji; } set { Instancja.TypEksportowanejPozycji = value; } }
        public static string TypGwarancji { get { return Instancja.TypGwarancji; } set { Instancja.TypGwarancji = value; } }
        public static bool UsuwajBrakujaceZdjecia { get { return Instancja.UsuwajBrakujaceZdjecia; } set { Instancja.UsuwajBrakujaceZdjecia = value; } }
        public static string UzytkownikSystemuKsiegowego { get { return Instancja.UzytkownikSystemuKsiegowego; } set { Instancja.UzytkownikSystemuKsiegowego = value; } }
        public static string WzorLinkuTowaru { get { return Instancja.WzorLinkuTowaru; } set { Instancja.WzorLinkuTowaru = value; } }
        public static decimal ZmniejszCeneZeSklepu { get { return Instancja.ZmniejszCeneZeSklepu; } set { Instancja.ZmniejszCeneZeSklepu = value; } }
        public static decimal ZwiekszCeneZKsiegowego { get { return Instancja.ZwiekszCeneZKsiegowego; } set { Instancja.ZwiekszCeneZKsiegowego = value; } }
    }

    /// <summary>
    /// Magazyn ustawień profilu: pary klucz/wartość w pliku ustawienia.xml katalogu profilu. Kluczem jest
    /// nazwa kontrolki ustawień &lt;Prefiks&gt;_&lt;Nazwa&gt;, gdzie prefiks to Nazwa() providera
    /// (Prowajder) albo przestrzeń nazw sklepu; hasła są zapisywane zaszyfrowane.
    /// </summary>
    public class UstawieniaProfilu
    {
        /// <summary>
        /// Appended directly to KatalogWybranegoProfilu, which always ends with a separator, so no
        /// Path.Combine is needed.
        /// </summary>
        public const string NazwaPlikuUstawien = "ustawienia.xml";
        /// <summary>
        /// Raw text of every setting, keyed by the full key string such as
        /// "&lt;Prowajder&gt;_Seria". The default comparer makes keys case-sensitive.
        /// </summary>
        private readonly Dictionary<string, string> ustawienia = new Dictionary<string, string>();
        // Passwords read from the file are decrypted when first read, not while the profile loads (Crypto's salt
        // comes from Konfiguracja.Instancja, which is not this profile yet then).
        private readonly HashSet<string> zaszyfrowane = new HashSet<string>();

        /// <summary>
        /// Reads the file before any property is used. A malformed file makes XDocument.Load throw,
        /// and an "ustawienie" element without a "klucz" attribute fails on .Value, so in both
        /// cases the constructor throws and no instance is created.
        /// </summary>
        public UstawieniaProfilu(string katalog)
        {
            // Both checks are needed so a folder written with a backslash is not given a second
            // separator on any platform. For example, "profil" becomes "profil" plus the
            // separator, while "profil\" is left as it is.
            if (!katalog.EndsWith(Path.DirectorySeparatorChar.ToString()) && !katalog.EndsWith("\\"))
                katalog += Path.DirectorySeparatorChar;
            KatalogWybranegoProfilu = katalog;
            // Creates any missing parent folders too and does nothing if the folder exists.
            // Because of this, even the default profile leaves a folder on disk.
            Directory.CreateDirectory(katalog);
            if (File.Exists(katalog + NazwaPlikuUstawien))
                foreach (var u in XDocument.Load(katalog + NazwaPlikuUstawien).Root.Elements("ustawienie"))
                {
                    // Assignment through the indexer means a key repeated in the file keeps its
                    // last value instead of throwing. u.Value is the element's text content.
                    ustawienia[u.Attribute("klucz").Value] = u.Value;
                    // The value stays as it was read from the file; only the key is marked, and
                    // PobierzUstawienie decrypts it later.
                    if (CzyHaslo(u.Attribute("klucz").Value)) zaszyfrowane.Add(u.Attribute("klucz").Value);
                }
        }

        /// <summary>Profil domyślny: katalog "profil" obok programu.</summary>
        public static string DomyslnyKatalogProfilu()
        {
            // BaseDirectory is the program's folder. The trailing separator is added here so the
            // constructor's check leaves the path unchanged.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profil") + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Set only by the constructor and always ending with a separator. Callers such as
        /// Kategorie append a file name to it directly, for example nazwaDostawcy +
        /// "_kategorie.xml".
        /// </summary>
        public string KatalogWybranegoProfilu { get; private set; }

        /// <summary>Zapisuje ustawienia profilu do pliku.</summary>
        public void Zapisz()
        {
            // Writes every key sorted with the default string comparer, so the file order stays
            // the same between saves. Password keys that were read or set since loading hold plain
            // text in memory and are encrypted here. Those still marked in zaszyfrowane are
            // written as loaded. The dictionary itself is not changed, so in-memory values stay
            // decrypted, and the file is overwritten completely.
            new XElement("ustawienia", ustawienia.OrderBy(u => u.Key).Select(u => new XElement("ustawienie",
                new XAttribute("klucz", u.Key), CzyHaslo(u.Key) && !zaszyfrowane.Contains(u.Key) ? Crypto.Encrypt(u.Value, Konfiguracja.KluczDoSzyfrowania) : u.Value)))
                .Save(KatalogWybranegoProfilu + NazwaPlikuUstawien);
        }

        /// <summary>
        /// Decides which keys are encrypted, only by name suffix. Examples are
        /// "&lt;Prowajder&gt;_Haslo", "&lt;Prowajder&gt;_BazaHaslo" and "&lt;Sklep&gt;_FTPHaslo". A
        /// new password setting must use a key ending in "Haslo" to be encrypted.
        /// </summary>
        private static bool CzyHaslo(string klucz)
        {
            return klucz.EndsWith("Haslo") && klucz != "KluczDoSzyfrowania";
        }

        /// <summary>
        /// Crypto.Decrypt is called with the key from Konfiguracja.KluczDoSzyfrowania.
        /// </summary>
        private static string Odszyfruj(string tekst)
        {
            // If decryption throws either of these exceptions, the stored text is returned
            // unchanged and used as the password. Any other exception propagates to the caller of
            // PobierzUstawienie.
            try { return Crypto.Decrypt(tekst, Konfiguracja.KluczDoSzyfrowania); }
            catch (FormatException) { return tekst; }
            catch (System.Security.Cryptography.CryptographicException) { return tekst; }
        }

        /// <summary>
        /// Every typed getter ends here, through Tekst or directly.
        /// </summary>
        public string PobierzUstawienie(string klucz, string domyslna)
        {
            string wartosc;
            // HashSet.Remove returns true only once per key, so a loaded password is decrypted on
            // its first read and the plain text replaces the stored value. Keys are added to
            // zaszyfrowane only from the file, so ustawienia always holds the key at this point.
            if (zaszyfrowane.Remove(klucz)) ustawienia[klucz] = Odszyfruj(ustawienia[klucz]);
            // The default is used only when the key is absent. A key stored with an empty value
            // returns "", so for example an empty stored CSV_start does not fall back to the
            // built-in header.
            return ustawienia.TryGetValue(klucz, out wartosc) ? wartosc : domyslna;
        }

        /// <summary>
        /// Changes only memory; Zapisz must be called to persist. Every typed setter goes through
        /// Ustaw to here.
        /// </summary>
        public void ZapiszUstawienie(string klucz, string wartosc)
        {
            // Unmarking the key makes the new value count as plain text, so Zapisz encrypts it if
            // it is a password key and PobierzUstawienie does not try to decrypt it.
            zaszyfrowane.Remove(klucz);
            // Null is stored as "", so later reads return "" instead of the getter's default.
            ustawienia[klucz] = wartosc ?? "";
        }

        /// <summary>Nazwa wybranego sklepu (przestrzeń nazw wtyczki sklepu), prefiks jego ustawień.</summary>
        public string Sklep { get { return Tekst("Sklep"); } set { Ustaw("Sklep", value); } }

        /// <summary>
        /// Sklep is read on each call, so changing Sklep makes every shop property refer to another
        /// set of stored values. For example, Sklep "X" gives "X_AdresSklepu", and an empty Sklep
        /// gives "_AdresSklepu".
        /// </summary>
        private string KluczDlaSklepu(string nazwa) { return Sklep + "_" + nazwa; }
        /// <summary>
        /// Works the same way as KluczDlaSklepu, with Prowajder as the prefix, so switching
        /// provider switches every provider-scoped value.
        /// </summary>
        private string KluczDlaProvidera(string nazwa) { return Prowajder + "_" + nazwa; }
        private void Ustaw(string klucz, string wartosc) { ZapiszUstawienie(klucz, wartosc); }
        /// <summary>
        /// Invariant culture keeps numbers readable on any system locale: 12.5m is stored as
        /// "12.5", true as "True" and ';' as ";". A null int? converts to "", which LiczbaLubNull
        /// reads back as null.
        /// </summary>
        private static string NaTekst(object wartosc) { return Convert.ToString(wartosc, CultureInfo.InvariantCulture); }

        private string Tekst(string klucz)
        {
            // A missing key reads as "", which is the starting point for every converter's
            // fallback.
            return PobierzUstawienie(klucz, "");
        }

        /// <summary>"1", "Tak", "true" (też z list wyboru Tak/Nie) to prawda.</summary>
        private bool Logiczna(string klucz)
        {
            // Trimming and lower-casing make " Tak " and "TRUE" count as true. The setter's "True"
            // lowercases to "true".
            string t = Tekst(klucz).Trim().ToLowerInvariant();
            // Anything else, including "", "0", "Nie" and "false", is false, so a missing boolean
            // setting is always off.
            return t == "1" || t == "tak" || t == "true";
        }

        private int Liczba(string klucz)
        {
            // Zero for a missing, empty, non-numeric or out-of-range value.
            return LiczbaLubNull(klucz) ?? 0;
        }

        private int? LiczbaLubNull(string klucz)
        {
            int wynik;
            // int.TryParse uses the current culture. "" gives null, and so does "abc" or
            // "99999999999" because it overflows int, and the nullable result lets callers tell
            // "not set" from 0.
            return int.TryParse(Tekst(klucz).Trim(), out wynik) ? wynik : (int?)null;
        }

        private decimal Dziesietna(string klucz)
        {
            // Trimmed so a setting holding only spaces also counts as empty.
            string t = Tekst(klucz).Trim();
            // Only empty text maps to 0. Any other text goes to Helpers.ParserPrzecinekKropka with
            // no fallback around the call, unlike Liczba.
            return t == "" ? 0 : Helpers.ParserPrzecinekKropka(t);
        }

        private double Zmiennoprzecinkowa(string klucz)
        {
            // Reuses the decimal parsing, so StanMinimalny accepts the same text as decimal
            // settings. Casting to double can round long fractions.
            return (double)Dziesietna(klucz);
        }

        private char Znak(string klucz)
        {
            // Not trimmed, so a stored value starting with a space gives a space as the separator.
            string t = Tekst(klucz);
            // The first character wins: "|;" gives '|', and "" gives ';'.
            return t == "" ? ';' : t[0];
        }

        /// <summary>Lista z listy wielokrotnego wyboru (elementy rozdzielone średnikiem lub przecinkiem).</summary>
        private string[] Lista(string klucz)
        {
            // Both separators are accepted, so "A, B;;C" gives ["A","B","C"]. Empty pieces are
            // removed before trimming, so "A; ;B" gives ["A","","B"]. An empty setting gives an
            // empty array, never null.
            return Tekst(klucz).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        /// <summary>
        /// Joins with ';', so a list written here reads back through Lista unchanged unless an
        /// element itself contains ';' or ','. Null is stored as "".
        /// </summary>
        private static string NaTekst(string[] wartosc) { return string.Join(";", wartosc ?? new string[0]); }

        /// <summary>Adres sklepu z http:// i ukośnikiem na końcu.</summary>
        public string PelnyAdresSklepuHttp
        {
            // Computed on each read from AdresSklepu, so it always follows the current Sklep
            // prefix.
            get
            {
                // Trimmed first so stray spaces do not end up inside the URL.
                string adres = AdresSklepu.Trim();
                if (adres == "") return "";
                if (!adres.StartsWith("http://") && !adres.StartsWith("https://")) adres = "http://" + adres;
                return adres.EndsWith("/") ? adres : adres + "/";
            }
        }

        /// <summary>Klucz sklepu; dla zamówienia (id) skrót MD5 klucza i numeru zamówienia.</summary>
        public string PobierzKlucz(string id = null)
        {
            // Uses the same stored key as the KluczSklepu property.
            string klucz = Tekst(KluczDlaSklepu("Klucz"));
            // Only null means "no order". An empty id is still hashed. For example, key "abc" and
            // id "17" give the MD5 of "abc17" from Helpers.Instancja.GenerujMD5.
            return id == null ? klucz : Helpers.Instancja.GenerujMD5(klucz + id);
        }

        /// <summary>Nagłówek pliku CSV (w układzie kolumn wybranym w ustawieniach sklepu).</summary>
        public string CSV_start
        {
            get
            {
                // A value stored under "<Sklep>_CSV_start" overrides both built-in headers
                // whatever CSVStaryUkladKolumn says. The old layout has 5 column names and the new
                // one 7.
                return PobierzUstawienie(KluczDlaSklepu("CSV_start"), CSVStaryUkladKolumn
                    ? "symbol;nazwa;cena_brutto;ilosc;cena_netto"
                    : "nazwa;symbol;ilosc;cena_brutto;cena_netto;cena2_brutto;cena2_netto");
            }
        }

        /// <summary>Wzór wiersza CSV: 5 kolumn w starym układzie, 7 w nowym.</summary>
        public string CSV_element
        {
            get
            {
                // The placeholder count matches the default header: {0} to {4} in the old layout
                // and {0} to {6} in the new one, with the first two quoted. A stored override of
                // only one of CSV_start or CSV_element can leave header and rows with different
                // column counts.
                return PobierzUstawienie(KluczDlaSklepu("CSV_element"), CSVStaryUkladKolumn
                    ? "\"{0}\";\"{1}\";{2};{3};{4}"
                    : "\"{0}\";\"{1}\";{2};{3};{4};{5};{6}");
            }
        }

        /// <summary>Magazyny do zapytania SQL: 'A','B'.</summary>
        public string SymbolNazwaMagazynuSystemuKsiegowegoDlaSQL
        {
            // Doubles each single quote so every name stays inside its own SQL literal:
            // ["A","B'x"] becomes 'A','B''x'. An empty warehouse list gives an empty string.
            get { return string.Join(",", SymbolNazwaMagazynuSystemuKsiegowego.Select(m => "'" + m.Replace("'", "''") + "'")); }
        }

        public bool KsiegowyObsługujeImportTowarow
        {
            // False when no provider is registered under the current Prowajder name, so a misspelt
            // or empty provider setting turns this off instead of throwing.
            get { return Program.Providerzy.ContainsKey(Prowajder) && Program.Providerzy[Prowajder].ObslugujeImportTowarow(); }
        }

        public bool SklepObsługujeImportTowarow
        {
            // False when no shop provider has been set.
            get { return Program.ProviderSklepowy != null && Program.ProviderSklepowy.ObslugujeImportTowarow(); }
        }

        /// <summary>
        /// Each getter and setter below must use the same key string. That string, not the property
        /// name, is what is stored in ustawienia.xml, so changing it leaves values saved under the
        /// old key unreachable.
        /// </summary>
        public string AdresSklepu { get { return Tekst(KluczDlaSklepu("AdresSklepu")); } set { Ustaw(KluczDlaSklepu("AdresSklepu"), value); } }
        public bool AnulujZapisGdyBrakTowaru { get { return Logiczna(KluczDlaProvidera("AnulujZapisGdyBrakTowaru")); } set { Ustaw(KluczDlaProvidera("AnulujZapisGdyBrakTowaru"), NaTekst(value)); } }
        /// <summary>
        /// The stored key "AtrybutNazwaNaSklep" differs from the property name. Files already
        /// written use this key.
        /// </summary>
        public string AtrybutZKtoregoPobieracNazweTowaru { get { return Tekst(KluczDlaProvidera("AtrybutNazwaNaSklep")); } set { Ustaw(KluczDlaProvidera("AtrybutNazwaNaSklep"), value); } }
        public string AtrybutZktoregoPobieracStanTowarowNaZamowienie { get { return Tekst(KluczDlaProvidera("AtrybutStanTowarow")); } set { Ustaw(KluczDlaProvidera("AtrybutStanTowarow"), value); } }
        public bool CSVStaryUkladKolumn { get { return Logiczna(KluczDlaSklepu("StaryUkladKolumn")); } set { Ustaw(KluczDlaSklepu("StaryUkladKolumn"), NaTekst(value)); } }
        /// <summary>
        /// Unprefixed key, so this value is shared by every shop and provider in the profile.
        /// </summary>
        public bool CzyMaByćInnyLinkZamiastFTP { get { return Logiczna("CzyMaByćInnyLinkZamiastFTP"); } set { Ustaw("CzyMaByćInnyLinkZamiastFTP", NaTekst(value)); } }
        public string DataDuzejPaczki { get { return Tekst(KluczDlaSklepu("DataDuzejPaczki")); } set { Ustaw(KluczDlaSklepu("DataDuzejPaczki"), value); } }
        /// <summary>
        /// Unprefixed like the previous key, so it survives changes of Sklep or Prowajder.
        /// </summary>
        public bool Debug { get { return Logiczna("Debug"); } set { Ustaw("Debug", NaTekst(value)); } }
        public string DlugoscGwarancji { get { return Tekst(KluczDlaSklepu("OkresGwarancji")); } set { Ustaw(KluczDlaSklepu("OkresGwarancji"), value); } }
        public string[] DodatkoweJednostkiMiary { get { return Lista(KluczDlaProvidera("DodatkoweJednostkiMiary")); } set { Ustaw(KluczDlaProvidera("DodatkoweJednostkiMiary"), NaTekst(value)); } }
        public string DodatkowePoleOpis { get { return Tekst(KluczDlaProvidera("PoleDodatkoweOpis")); } set { Ustaw(KluczDlaProvidera("PoleDodatkoweOpis"), value); } }
        public string DomyslnaDostepnoscTowaru { get { return Tekst(KluczDlaSklepu("DomyslnaDostepnoscTowaru")); } set { Ustaw(KluczDlaSklepu("DomyslnaDostepnoscTowaru"), value); } }
        public string DomyslnaJednostkaMiary { get { return Tekst(KluczDlaSklepu("DomyslnaJednostkaMiary")); } set { Ustaw(KluczDlaSklepu("DomyslnaJednostkaMiary"), value); } }
        public string DomyślnaWaluta { get { return Tekst(KluczDlaSklepu("DomyślnaWaluta")); } set { Ustaw(KluczDlaSklepu("DomyślnaWaluta"), value); } }
        public string DostepnoscDlaZerowegoStanu { get { return Tekst(KluczDlaSklepu("DostepnoscDlaZerowegoStanu")); } set { Ustaw(KluczDlaSklepu("DostepnoscDlaZerowegoStanu"), value); } }
        public bool EksportowanieZdjecZSystemuKsiegowegoNaSklep { get { return Logiczna(KluczDlaProvidera("EksportowanieZdjec")); } set { Ustaw(KluczDlaProvidera("EksportowanieZdjec"), NaTekst(value)); } }
        public string Filtry { get { return Tekst(KluczDlaProvidera("Filtry")); } set { Ustaw(KluczDlaProvidera("Filtry"), value); } }
        public int FirmaID { get { return Liczba(KluczDlaProvidera("FirmaID")); } set { Ustaw(KluczDlaProvidera("FirmaID"), NaTekst(value)); } }
        public bool FormatujNIPZKreskami { get { return Logiczna(KluczDlaProvidera("FormatujNIP")); } set { Ustaw(KluczDlaProvidera("FormatujNIP"), NaTekst(value)); } }
        /// <summary>
        /// A null value is saved as "" and read back as null.
        /// </summary>
        public int? GrupaNowychKlientow { get { return LiczbaLubNull(KluczDlaProvidera("GrupaNowychKlientow")); } set { Ustaw(KluczDlaProvidera("GrupaNowychKlientow"), NaTekst(value)); } }
        /// <summary>
        /// Key "&lt;Prowajder&gt;_BazaHaslo" ends in "Haslo", so it is encrypted on save and
        /// decrypted on first read.
        /// </summary>
        public string HasloDoBazyDanychSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("BazaHaslo")); } set { Ustaw(KluczDlaProvidera("BazaHaslo"), value); } }
        /// <summary>
        /// Shop-scoped password, "&lt;Sklep&gt;_FTPHaslo", handled by the same encryption rule as
        /// provider passwords.
        /// </summary>
        public string HasloFTP { get { return Tekst(KluczDlaSklepu("FTPHaslo")); } set { Ustaw(KluczDlaSklepu("FTPHaslo"), value); } }
        /// <summary>
        /// Key "&lt;Prowajder&gt;_Haslo" is a password key too.
        /// </summary>
        public string HasloUzytkownikaSystemuKsięgowego { get { return Tekst(KluczDlaProvidera("Haslo")); } set { Ustaw(KluczDlaProvidera("Haslo"), value); } }
        public string HurtowniaDodatkowyAdresCen { get { return Tekst(KluczDlaProvidera("DodatkowyAdresCen")); } set { Ustaw(KluczDlaProvidera("DodatkowyAdresCen"), value); } }
        public string HurtowniaDodatkowyAdresStanow { get { return Tekst(KluczDlaProvidera("DodatkowyAdresStanow")); } set { Ustaw(KluczDlaProvidera("DodatkowyAdresStanow"), value); } }
        public string HurtowniaDodatkowyAdresTowarow { get { return Tekst(KluczDlaProvidera("DodatkowyAdresTowarow")); } set { Ustaw(KluczDlaProvidera("DodatkowyAdresTowarow"), value); } }
        public string IdentyfikatorPartnera { get { return Tekst(KluczDlaSklepu("PartnerID")); } set { Ustaw(KluczDlaSklepu("PartnerID"), value); } }
        public string InnyLinkZamiastFTP { get { return Tekst("InnyLinkZamiastFTP"); } set { Ustaw("InnyLinkZamiastFTP", value); } }
        public bool JesliBrakujacyTowarPrzerwijZamowienie { get { return Logiczna(KluczDlaProvidera("JesliBrakujacyTowarPrzerwijZamowienie")); } set { Ustaw(KluczDlaProvidera("JesliBrakujacyTowarPrzerwijZamowienie"), NaTekst(value)); } }
        public string KatalogDlaXML { get { return Tekst(KluczDlaSklepu("SciezkaXML")); } set { Ustaw(KluczDlaSklepu("SciezkaXML"), value); } }
        public string KatalogNaSklepie { get { return Tekst(KluczDlaSklepu("KatalogNaSerwerze")); } set { Ustaw(KluczDlaSklepu("KatalogNaSerwerze"), value); } }
        public string KatalogZzainstalowanymSystememKsięgowym { get { return Tekst(KluczDlaProvidera("Katalog")); } set { Ustaw(KluczDlaProvidera("Katalog"), value); } }
        public string KategoriaGlowna { get { return Tekst(KluczDlaSklepu("KategoriaGlowna")); } set { Ustaw(KluczDlaSklepu("KategoriaGlowna"), value); } }
        /// <summary>
        /// Falls back to a fixed built-in text only when the key is absent. A stored empty value is
        /// returned as "". Passwords still encrypted in memory are decrypted with whatever key is
        /// current at their first read.
        /// </summary>
        public string KluczDoSzyfrowania { get { return PobierzUstawienie("KluczDoSzyfrowania", "KluczSzyfrowaniaUstawien"); } set { Ustaw("KluczDoSzyfrowania", value); } }
        /// <summary>
        /// Same stored key that PobierzKlucz reads and hashes.
        /// </summary>
        public string KluczSklepu { get { return Tekst(KluczDlaSklepu("Klucz")); } set { Ustaw(KluczDlaSklepu("Klucz"), value); } }
        public bool LiczbyZamiastWartosci { get { return Logiczna(KluczDlaSklepu("LiczbyZamiastWartosci")); } set { Ustaw(KluczDlaSklepu("LiczbyZamiastWartosci"), NaTekst(value)); } }
        public string LinkDoImportuTowarow { get { return Tekst(KluczDlaSklepu("LinkDoImportuTowarow")); } set { Ustaw(KluczDlaSklepu("LinkDoImportuTowarow"), value); } }
        public string LinkDoPlikuZamowien { get { return Tekst(KluczDlaSklepu("LinkDoPlikuZamowien")); } set { Ustaw(KluczDlaSklepu("LinkDoPlikuZamowien"), value); } }
        public string LinkDoPotwierdzeniaZamówień { get { return Tekst(KluczDlaSklepu("LinkDoPotwierdzeniaZamówień")); } set { Ustaw(KluczDlaSklepu("LinkDoPotwierdzeniaZamówień"), value); } }
        public string LinkDoUtworzeniaPlikuZamowien { get { return Tekst(KluczDlaSklepu("LinkDoUtworzeniaPlikuZamowien")); } set { Ustaw(KluczDlaSklepu("LinkDoUtworzeniaPlikuZamowien"), value); } }
        public string LinkDoZgłaszaniaBłęduZamówień { get { return Tekst(KluczDlaSklepu("LinkDoZgłaszaniaBłęduZamówień")); } set { Ustaw(KluczDlaSklepu("LinkDoZgłaszaniaBłęduZamówień"), value); } }
        public string LoginDoBazyDanychSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("BazaLogin")); } set { Ustaw(KluczDlaProvidera("BazaLogin"), value); } }
        public string LoginFTP { get { return Tekst(KluczDlaSklepu("FTPLogin")); } set { Ustaw(KluczDlaSklepu("FTPLogin"), value); } }
        public bool MatchowaniePoSymbolu { get { return Logiczna(KluczDlaSklepu("MatchowaniePoSymbolu")); } set { Ustaw(KluczDlaSklepu("MatchowaniePoSymbolu"), NaTekst(value)); } }
        public string MiejsceSwiadczeniaGwarancji { get { return Tekst(KluczDlaSklepu("MiejsceSwiadczeniaGwarancji")); } set { Ustaw(KluczDlaSklepu("MiejsceSwiadczeniaGwarancji"), value); } }
        public string MiejsceWystawieniaDokumentu { get { return Tekst(KluczDlaProvidera("MiejsceWystawieniaDokumentu")); } set { Ustaw(KluczDlaProvidera("MiejsceWystawieniaDokumentu"), value); } }
        public bool NadpisywanieDanychKontrahenta { get { return Logiczna(KluczDlaProvidera("NadpisywanieDanychKontrahenta")); } set { Ustaw(KluczDlaProvidera("NadpisywanieDanychKontrahenta"), NaTekst(value)); } }
        public string NazwaCechyDlaTworzonychKontrahentów { get { return Tekst(KluczDlaProvidera("NazwaCechyDlaTworzonychKontrahentow")); } set { Ustaw(KluczDlaProvidera("NazwaCechyDlaTworzonychKontrahentow"), value); } }
        public string NazwaCenyDoEksportuNaSklep { get { return Tekst(KluczDlaProvidera("NazwaCeny")); } set { Ustaw(KluczDlaProvidera("NazwaCeny"), value); } }
        public string NazwaCenyPromocyjnejDoEksportuNaSklep { get { return Tekst(KluczDlaProvidera("NazwaCenyPromocyjnej")); } set { Ustaw(KluczDlaProvidera("NazwaCenyPromocyjnej"), value); } }
        public string NazwaFirmySystemuKsiegowegoBazyDanych { get { return Tekst(KluczDlaProvidera("NazwaFirmySystemuKsiegowegoBazyDanych")); } set { Ustaw(KluczDlaProvidera("NazwaFirmySystemuKsiegowegoBazyDanych"), value); } }
        public string NazwaPodmiotuSystemuKsiegowegoBazyDanych { get { return Tekst(KluczDlaProvidera("NazwaPodmiotu")); } set { Ustaw(KluczDlaProvidera("NazwaPodmiotu"), value); } }
        public string NazwaPolaKategorii { get { return Tekst(KluczDlaProvidera("NazwaPolaKategorii")); } set { Ustaw(KluczDlaProvidera("NazwaPolaKategorii"), value); } }
        public string NazwaPolaOpis { get { return Tekst(KluczDlaProvidera("NazwaPolaOpis")); } set { Ustaw(KluczDlaProvidera("NazwaPolaOpis"), value); } }
        public string NazwaPolaProducent { get { return Tekst(KluczDlaProvidera("NazwaPolaProducent")); } set { Ustaw(KluczDlaProvidera("NazwaPolaProducent"), value); } }
        public string NazwaPolaRodzina { get { return Tekst(KluczDlaProvidera("NazwaPolaRodzina")); } set { Ustaw(KluczDlaProvidera("NazwaPolaRodzina"), value); } }
        public string NazwaProducenta { get { return Tekst(KluczDlaProvidera("PoleProducent")); } set { Ustaw(KluczDlaProvidera("PoleProducent"), value); } }
        public string NazwaTowarowNaSklep { get { return Tekst(KluczDlaProvidera("NazwaProduktowNaSklep")); } set { Ustaw(KluczDlaProvidera("NazwaProduktowNaSklep"), value); } }
        public bool NieAktualizujKategorii { get { return Logiczna(KluczDlaSklepu("NieAktualizujKategorii")); } set { Ustaw(KluczDlaSklepu("NieAktualizujKategorii"), NaTekst(value)); } }
        public bool NiePrzestrzegajFormatuDlaZdjec { get { return Logiczna(KluczDlaSklepu("KompatybilnoscZdjec")); } set { Ustaw(KluczDlaSklepu("KompatybilnoscZdjec"), NaTekst(value)); } }
        public bool NieWysylajTowarowBezKategoriiNaSklepie { get { return Logiczna(KluczDlaProvidera("NieWysylajBezKategorii")); } set { Ustaw(KluczDlaProvidera("NieWysylajBezKategorii"), NaTekst(value)); } }
        public bool NieWysylajTowarowBezZdjec { get { return Logiczna(KluczDlaProvidera("NieWysylajBezZdjec")); } set { Ustaw(KluczDlaProvidera("NieWysylajBezZdjec"), NaTekst(value)); } }
        public string ObliczanieCenyWg { get { return Tekst(KluczDlaProvidera("ObliczanieCenWg")); } set { Ustaw(KluczDlaProvidera("ObliczanieCenWg"), value); } }
        public int? OpiekunNowychKlientow { get { return LiczbaLubNull(KluczDlaProvidera("OpiekunKontrahenta")); } set { Ustaw(KluczDlaProvidera("OpiekunKontrahenta"), NaTekst(value)); } }
        /// <summary>
        /// Zero when not set.
        /// </summary>
        public int OstatnieZaimportowaneZamowienie { get { return Liczba(KluczDlaSklepu("OstatnieZaimportowaneZamowienie")); } set { Ustaw(KluczDlaSklepu("OstatnieZaimportowaneZamowienie"), NaTekst(value)); } }
        public bool PakowaćPlikiPrzedWysłaniemNaSerwerSklepu { get { return Logiczna("PakowaćPlikiPrzedWysłaniemNaSerwerSklepu"); } set { Ustaw("PakowaćPlikiPrzedWysłaniemNaSerwerSklepu", NaTekst(value)); } }
        public string[] PoczatekKategoriiDoEksportu { get { return Lista(KluczDlaProvidera("PoczatekKategoriiDoEksportu")); } set { Ustaw(KluczDlaProvidera("PoczatekKategoriiDoEksportu"), NaTekst(value)); } }
        public string PoczatkowaWartoscNumeratoraKlientow { get { return Tekst(KluczDlaProvidera("PoczatkowaWartoscNumeratoraKlientow")); } set { Ustaw(KluczDlaProvidera("PoczatkowaWartoscNumeratoraKlientow"), value); } }
        public string PolaWlasnePodstawoweAtrybutyDoEksportu { get { return Tekst(KluczDlaProvidera("PolaWlasnePodstawoweAtrybutyDoEksportu")); } set { Ustaw(KluczDlaProvidera("PolaWlasnePodstawoweAtrybutyDoEksportu"), value); } }
        public string PolaWlasneRozszerzoneAtrybutyDoEksportu { get { return Tekst(KluczDlaProvidera("PolaWlasneIRozszerzone")); } set { Ustaw(KluczDlaProvidera("PolaWlasneIRozszerzone"), value); } }
        public string PoleOpisWSystemieKsiegowym { get { return Tekst(KluczDlaProvidera("PoleOpis")); } set { Ustaw(KluczDlaProvidera("PoleOpis"), value); } }
        public string PoleSymbolTowaru { get { return Tekst(KluczDlaProvidera("PoleSymbolTowaru")); } set { Ustaw(KluczDlaProvidera("PoleSymbolTowaru"), value); } }
        public string PoleWłasneKategorii { get { return Tekst(KluczDlaProvidera("PoleWlasneKategorii")); } set { Ustaw(KluczDlaProvidera("PoleWlasneKategorii"), value); } }
        public string PrefixSymboluKontrahenta { get { return Tekst(KluczDlaProvidera("PrefixSymboluKontrahenta")); } set { Ustaw(KluczDlaProvidera("PrefixSymboluKontrahenta"), value); } }
        public string PrefixZamówienZeSklepu { get { return Tekst("PrefixZamówienZeSklepu"); } set { Ustaw("PrefixZamówienZeSklepu", value); } }
        /// <summary>
        /// Unprefixed. Changing it retargets every KluczDlaProvidera key, so all provider settings
        /// read back as the values stored for the new provider.
        /// </summary>
        public string Prowajder { get { return Tekst("Prowajder"); } set { Ustaw("Prowajder", value); } }
        public string SciezkaNaDyskuDoKataloguZeZdjeciami { get { return Tekst("SciezkaNaDyskuDoKataloguZeZdjeciami"); } set { Ustaw("SciezkaNaDyskuDoKataloguZeZdjeciami", value); } }
        public string SciezkaNaDyskuDoKataloguZPlikami { get { return Tekst("SciezkaNaDyskuDoKataloguZPlikami"); } set { Ustaw("SciezkaNaDyskuDoKataloguZPlikami", value); } }
        public string SeriaDokumentu { get { return Tekst(KluczDlaProvidera("Seria")); } set { Ustaw(KluczDlaProvidera("Seria"), value); } }
        public string SerwerBazyDanychSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("BazaSerwer")); } set { Ustaw(KluczDlaProvidera("BazaSerwer"), value); } }
        public string SerwerFTP { get { return Tekst(KluczDlaSklepu("FTPSerwer")); } set { Ustaw(KluczDlaSklepu("FTPSerwer"), value); } }
        /// <summary>
        /// Stored as a one-character string. Reading an empty value gives ';'.
        /// </summary>
        public char SplitterCech { get { return Znak(KluczDlaProvidera("SplitterCech")); } set { Ustaw(KluczDlaProvidera("SplitterCech"), NaTekst(value)); } }
        /// <summary>
        /// A value outside 0 to 3 makes Kategorie.ObliczNowąCenę return the price unchanged.
        /// </summary>
        public int SposóbLiczeniaCen { get { return Liczba(KluczDlaProvidera("SposóbLiczeniaCen")); } set { Ustaw(KluczDlaProvidera("SposóbLiczeniaCen"), NaTekst(value)); } }
        public bool SprawdzajKlientaPoNIPBezKresek { get { return Logiczna(KluczDlaProvidera("SprawdzajKlientaPoNIPBezKresek")); } set { Ustaw(KluczDlaProvidera("SprawdzajKlientaPoNIPBezKresek"), NaTekst(value)); } }
        /// <summary>
        /// Stored with the invariant decimal point, for example "0.5", which Dziesietna parses
        /// back.
        /// </summary>
        public double StanMinimalny { get { return Zmiennoprzecinkowa(KluczDlaProvidera("StanMinimalny")); } set { Ustaw(KluczDlaProvidera("StanMinimalny"), NaTekst(value)); } }
        public int StanRodzaj { get { return Liczba(KluczDlaProvidera("StanyRodzaj")); } set { Ustaw(KluczDlaProvidera("StanyRodzaj"), NaTekst(value)); } }
        public string StatusDokumentuZapisywanegoDoSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("StatusDokumentu")); } set { Ustaw(KluczDlaProvidera("StatusDokumentu"), value); } }
        public bool SumowanieIlosciTowarowZMagazynow { get { return Logiczna(KluczDlaProvidera("MagazynSumowanie")); } set { Ustaw(KluczDlaProvidera("MagazynSumowanie"), NaTekst(value)); } }
        /// <summary>
        /// The stored key "NazwaMagazynu" holds the whole list as one separator-joined string.
        /// </summary>
        public string[] SymbolNazwaMagazynuSystemuKsiegowego { get { return Lista(KluczDlaProvidera("NazwaMagazynu")); } set { Ustaw(KluczDlaProvidera("NazwaMagazynu"), NaTekst(value)); } }
        public string SymbolNazwaMagazynuSystemuKsiegowegoDlaZamowienia { get { return Tekst(KluczDlaProvidera("NazwaMagazynuZamowienia")); } set { Ustaw(KluczDlaProvidera("NazwaMagazynuZamowienia"), value); } }
        public string SymbolUslugiTransportowej { get { return Tekst(KluczDlaProvidera("SymbolUslugiTransportowej")); } set { Ustaw(KluczDlaProvidera("SymbolUslugiTransportowej"), value); } }
        /// <summary>
        /// The stored key "KiedyWieleKategorii" differs from the property name.
        /// </summary>
        public bool SzukajNajwyższejCenyPrzyWieluKategoriach { get { return Logiczna(KluczDlaProvidera("KiedyWieleKategorii")); } set { Ustaw(KluczDlaProvidera("KiedyWieleKategorii"), NaTekst(value)); } }
        public int? TlumaczeniaProduktowJezykID { get { return LiczbaLubNull(KluczDlaProvidera("JezykTlumaczeniaProduktow")); } set { Ustaw(KluczDlaProvidera("JezykTlumaczeniaProduktow"), NaTekst(value)); } }
        public string TypDokumentuWstawianegoDoSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("TypDokumentuWstawianegoDoSystemu")); } set { Ustaw(KluczDlaProvidera("TypDokumentuWstawianegoDoSystemu"), value); } }
        public string[] TypEksportowanejPozycji { get { return Lista(KluczDlaProvidera("TypEksportowanejPozycji")); } set { Ustaw(KluczDlaProvidera("TypEksportowanejPozycji"), NaTekst(value)); } }
        public string TypGwarancji { get { return Tekst(KluczDlaSklepu("TypGwarancji")); } set { Ustaw(KluczDlaSklepu("TypGwarancji"), value); } }
        public bool UsuwajBrakujaceZdjecia { get { return Logiczna(KluczDlaSklepu("UsuwajBrakujaceZdjecia")); } set { Ustaw(KluczDlaSklepu("UsuwajBrakujaceZdjecia"), NaTekst(value)); } }
        public string UzytkownikSystemuKsiegowego { get { return Tekst(KluczDlaProvidera("Uzytkownik")); } set { Ustaw(KluczDlaProvidera("Uzytkownik"), value); } }
        public string WzorLinkuTowaru { get { return Tekst(KluczDlaSklepu("WzorLinkuTowaru")); } set { Ustaw(KluczDlaSklepu("WzorLinkuTowaru"), value); } }
        /// <summary>
        /// Shop-scoped decimal. An empty setting reads as 0.
        /// </summary>
        public decimal ZmniejszCeneZeSklepu { get { return Dziesietna(KluczDlaSklepu("ZmniejszenieCeny")); } set { Ustaw(KluczDlaSklepu("ZmniejszenieCeny"), NaTekst(value)); } }
        /// <summary>
        /// Provider-scoped, unlike ZmniejszCeneZeSklepu, so it follows Prowajder rather than Sklep.
        /// </summary>
        public decimal ZwiekszCeneZKsiegowego { get { return Dziesietna(KluczDlaProvidera("ZwiekszenieCeny")); } set { Ustaw(KluczDlaProvidera("ZwiekszenieCeny"), NaTekst(value)); } }
    }
}
