// Stand-in for cdn_api, the .NET wrapper over the XL ERP's native CDN_API.DLL (Windows only, not available here).
// It holds the calls XLProvider makes and keeps in memory what it was asked to do: sessions, customers, order
// documents and their lines. Each call returns 0 on success or an error code whose text XLOpisBledu gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace cdn_api
{
    public class XLKomunikatInfo_21 { public int Wersja; public int Funkcja; public int Blad; public string OpisBledu; }

    public class XLLoginInfo_21 { public int Wersja; public string ProgramID; public int Winieta; public string Baza; public string OpeIdent; public string OpeHaslo; public int TrybWsadowy; }

    public class XLPolaczenieInfo_21 { public int Wersja; }

    public class XLDokumentZamNagInfo_21
    {
        public int Wersja; public int Typ; public int Tryb; public int KntNumer; public int GIDFirma; public int KntFirma; public int MagFirma; public int MagNumer;
        public string FlagaNB; public string Opis; public string Akronim; public string ZamSeria;
        public int Numer; public int Rok; public int GIDNumer;
    }

    public class XLDokumentZamElemInfo_21 { public int Wersja; public int TwrFirma; public string Ilosc; public string Towar; public string Wartosc; }

    public class XLZamkniecieDokumentuZamInfo_21 { public int Wersja; }

    public class XLKontrahentInfo_21
    {
        public int Wersja; public int Typ; public int NieSprPodobnych;
        public string Akronim; public string EMail; public string NipE; public string Nazwa1; public string Nazwa2; public string KodP; public string Ulica; public string Miasto; public string Kraj;
    }

    public class XLZamkniecieKontrahentaInfo_21 { public int Wersja; }

    /// <summary>An order document opened through the stand-in, with its lines.</summary>
    public class DokumentZam
    {
        public int Sesja; public XLDokumentZamNagInfo_21 Naglowek; public bool Zamkniety;
        public List<PozycjaZam> Pozycje = new List<PozycjaZam>();
    }

    public class PozycjaZam { public string Towar; public decimal Ilosc; public decimal Wartosc; public int TwrFirma; }

    /// <summary>A customer card created through the stand-in.</summary>
    public class KartaKontrahenta { public int GIDNumer; public int Sesja; public XLKontrahentInfo_21 Dane; public bool Zamknieta; }

    public static class cdn_api
    {
        // Error codes of the stand-in and their texts.
        private static readonly Dictionary<int, string> OpisyBledow = new Dictionary<int, string>
        {
            { 1, "Nie podano wersji API" },
            { 2, "Nie podano bazy, identyfikatora programu lub operatora" },
            { 3, "Nieznana sesja" },
            { 4, "Nie podano kontrahenta dokumentu" },
            { 5, "Nieznany lub zamknięty dokument" },
            { 6, "Nie podano towaru" },
            { 7, "Niepoprawna ilość" },
            { 8, "Niepoprawna wartość" },
            { 9, "Nie podano akronimu kontrahenta" },
            { 10, "Kontrahent o tym akronimie już istnieje" },
            { 11, "Nieznana lub zamknięta karta kontrahenta" },
        };

        private static readonly object blokada = new object();
        private static int ostatniaSesja, ostatniDokument, ostatniKontrahent;

        /// <summary>Every call made, as "Function(args) = result".</summary>
        public static readonly List<string> Wywolania = new List<string>();
        public static readonly Dictionary<int, XLLoginInfo_21> Sesje = new Dictionary<int, XLLoginInfo_21>();
        /// <summary>Order documents keyed by the handle XLNowyDokumentZam gave back.</summary>
        public static readonly Dictionary<int, DokumentZam> Dokumenty = new Dictionary<int, DokumentZam>();
        public static readonly Dictionary<int, KartaKontrahenta> Kontrahenci = new Dictionary<int, KartaKontrahenta>();
        public static int Polaczenia;

        private static int Wynik(string wywolanie, int wynik)
        {
            Wywolania.Add(wywolanie + " = " + wynik);
            return wynik;
        }

        public static int XLOpisBledu(XLKomunikatInfo_21 info)
        {
            lock (blokada)
            {
                string opis;
                info.OpisBledu = OpisyBledow.TryGetValue(info.Blad, out opis) ? opis : "Nieznany kod błędu " + info.Blad;
                return Wynik($"XLOpisBledu({info.Funkcja}, {info.Blad})", opis == null ? 1 : 0);
            }
        }

        public static int XLLogin(XLLoginInfo_21 info, ref int sesja)
        {
            lock (blokada)
            {
                string wywolanie = $"XLLogin({info.Baza}, {info.OpeIdent})";
                if (info.Wersja == 0) return Wynik(wywolanie, 1);
                if (string.IsNullOrEmpty(info.Baza) || string.IsNullOrEmpty(info.ProgramID) || string.IsNullOrEmpty(info.OpeIdent)) return Wynik(wywolanie, 2);
                sesja = ++ostatniaSesja;
                Sesje.Add(sesja, info);
                return Wynik(wywolanie, 0);
            }
        }

        public static int XLPolaczenie(XLPolaczenieInfo_21 info)
        {
            lock (blokada)
            {
                if (info.Wersja == 0) return Wynik("XLPolaczenie()", 1);
                Polaczenia++;
                return Wynik("XLPolaczenie()", 0);
            }
        }

        /// <summary>
        /// Opens an order header in the session: gives it the next number of its type, year and
        /// series, the year and a GID number, and hands back the document's handle.
        /// </summary>
        public static int XLNowyDokumentZam(int sesja, ref int dokument, XLDokumentZamNagInfo_21 naglowek)
        {
            lock (blokada)
            {
                string wywolanie = $"XLNowyDokumentZam({sesja}, {naglowek.KntNumer})";
                if (naglowek.Wersja == 0) return Wynik(wywolanie, 1);
                if (!Sesje.ContainsKey(sesja)) return Wynik(wywolanie, 3);
                if (naglowek.KntNumer == 0) return Wynik(wywolanie, 4);
                naglowek.Rok = DateTime.Now.Year;
                naglowek.Numer = Dokumenty.Values.Count(d => d.Naglowek.Typ == naglowek.Typ && d.Naglowek.Rok == naglowek.Rok
                    && (d.Naglowek.ZamSeria ?? "") == (naglowek.ZamSeria ?? "")) + 1;
                naglowek.GIDNumer = ++ostatniDokument;
                dokument = naglowek.GIDNumer;
                Dokumenty.Add(dokument, new DokumentZam { Sesja = sesja, Naglowek = naglowek });
                return Wynik(wywolanie, 0);
            }
        }

        public static int XLDodajPozycjeZam(int dokument, XLDokumentZamElemInfo_21 pozycja)
        {
            lock (blokada)
            {
                string wywolanie = $"XLDodajPozycjeZam({dokument}, {pozycja.Towar}, {pozycja.Ilosc}, {pozycja.Wartosc})";
                DokumentZam dok;
                decimal ilosc, wartosc;
                if (pozycja.Wersja == 0) return Wynik(wywolanie, 1);
                if (!Dokumenty.TryGetValue(dokument, out dok) || dok.Zamkniety) return Wynik(wywolanie, 5);
                if (string.IsNullOrEmpty(pozycja.Towar)) return Wynik(wywolanie, 6);
                if (!Liczba(pozycja.Ilosc, out ilosc) || ilosc <= 0) return Wynik(wywolanie, 7);
                if (!Liczba(pozycja.Wartosc, out wartosc) || wartosc < 0) return Wynik(wywolanie, 8);
                dok.Pozycje.Add(new PozycjaZam { Towar = pozycja.Towar, Ilosc = ilosc, Wartosc = wartosc, TwrFirma = pozycja.TwrFirma });
                return Wynik(wywolanie, 0);
            }
        }

        public static int XLZamknijDokumentZam(int dokument, XLZamkniecieDokumentuZamInfo_21 info)
        {
            lock (blokada)
            {
                string wywolanie = $"XLZamknijDokumentZam({dokument})";
                DokumentZam dok;
                if (info.Wersja == 0) return Wynik(wywolanie, 1);
                if (!Dokumenty.TryGetValue(dokument, out dok) || dok.Zamkniety) return Wynik(wywolanie, 5);
                dok.Zamkniety = true;
                return Wynik(wywolanie, 0);
            }
        }

        public static int XLNowyKontrahent(int sesja, ref int kontrahent, XLKontrahentInfo_21 info)
        {
            lock (blokada)
            {
                string wywolanie = $"XLNowyKontrahent({sesja}, {info.Akronim})";
                if (info.Wersja == 0) return Wynik(wywolanie, 1);
                if (!Sesje.ContainsKey(sesja)) return Wynik(wywolanie, 3);
                if (string.IsNullOrEmpty(info.Akronim)) return Wynik(wywolanie, 9);
                if (Kontrahenci.Values.Any(k => string.Equals(k.Dane.Akronim, info.Akronim, StringComparison.OrdinalIgnoreCase))) return Wynik(wywolanie, 10);
                kontrahent = ++ostatniKontrahent;
                Kontrahenci.Add(kontrahent, new KartaKontrahenta { GIDNumer = kontrahent, Sesja = sesja, Dane = info });
                return Wynik(wywolanie, 0);
            }
        }

        public static int XLZamknijKontrahenta(int kontrahent, XLZamkniecieKontrahentaInfo_21 info)
        {
            lock (blokada)
            {
                KartaKontrahenta karta;
                if (info.Wersja == 0) return Wynik($"XLZamknijKontrahenta({kontrahent})", 1);
                if (!Kontrahenci.TryGetValue(kontrahent, out karta) || karta.Zamknieta) return Wynik($"XLZamknijKontrahenta({kontrahent})", 11);
                karta.Zamknieta = true;
                return Wynik($"XLZamknijKontrahenta({kontrahent})", 0);
            }
        }

        // Numbers come as text in the caller's culture: either decimal separator is taken.
        private static bool Liczba(string tekst, out decimal wartosc)
        {
            return decimal.TryParse((tekst ?? "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out wartosc);
        }
    }
}
