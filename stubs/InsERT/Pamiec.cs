// Stand-in for the Subiekt GT "Sfera" COM objects: customers, documents and products kept in memory,
// one store per server and database name, for as long as the process runs.
namespace InsERT
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    /// <summary>Records of one database.</summary>
    internal class BazaSfery
    {
        static readonly Dictionary<string, BazaSfery> bazy = new Dictionary<string, BazaSfery>(StringComparer.OrdinalIgnoreCase);

        public readonly List<KontrahentObiekt> Kontrahenci = new List<KontrahentObiekt>();
        public readonly List<DokumentObiekt> Dokumenty = new List<DokumentObiekt>();
        public readonly List<TowarObiekt> Towary = new List<TowarObiekt>();
        public int OstatnieId;

        public static BazaSfery Pobierz(string serwer, string baza)
        {
            lock (bazy)
            {
                string klucz = serwer + "|" + baza;
                if (!bazy.ContainsKey(klucz)) bazy.Add(klucz, new BazaSfery());
                return bazy[klucz];
            }
        }
    }

    internal class SubiektObiekt : Subiekt, Okno, Kontrahenci, SuDokumenty, SuDokumentyManager, Towary
    {
        readonly BazaSfery baza;
        bool zakonczony;

        public SubiektObiekt(BazaSfery baza) { this.baza = baza; }

        BazaSfery Baza
        {
            get
            {
                if (zakonczony) throw new COMException("Subiekt został zakończony.");
                return baza;
            }
        }

        public int MagazynId { get; set; }
        public bool Widoczne { get; set; }
        public Okno Okno { get { return this; } }
        public Kontrahenci Kontrahenci { get { return this; } }
        public SuDokumenty Dokumenty { get { return this; } }
        public SuDokumentyManager SuDokumentyManager { get { return this; } }
        public Towary Towary { get { return this; } }
        /// <summary>
        /// Only sets a flag, after which every call that goes through Baza throws COMException;
        /// unlike Sfera, which closes the running Subiekt, nothing is shut down and the in-memory
        /// store stays as it was for later GT.Uruchom calls.
        /// </summary>
        public void Zakoncz() { zakonczony = true; }

        // Kontrahenci
        Kontrahent Kontrahenci.Dodaj(object typ) { return new KontrahentObiekt(Baza); }
        bool Kontrahenci.Istnieje(object symbol) { return Baza.Kontrahenci.Any(k => Equals(k.Symbol, symbol)); }
        Kontrahent Kontrahenci.Wczytaj(object id)
        {
            var k = Baza.Kontrahenci.FirstOrDefault(a => id is string ? Equals(a.Symbol, id) : Equals(a.Identyfikator, Convert.ToInt32(id)));
            if (k == null) throw new COMException("Nie znaleziono kontrahenta: " + id);
            return k.Kopia();
        }
        IEnumerator IEnumerable.GetEnumerator() { return Baza.Kontrahenci.Select(k => k.Kopia()).GetEnumerator(); }

        // SuDokumenty, SuDokumentyManager
        object SuDokumenty.Dodaj(object typ) { return new DokumentObiekt(Baza, Convert.ToInt32(typ), MagazynId); }
        /// <summary>
        /// Returns the stored document itself, not a copy as the customer and product Wczytaj do,
        /// so a change made on it is already in the store before Zapisz; in Sfera a loaded document
        /// is a separate object read from the database, and its changes are kept only on Zapisz.
        /// </summary>
        public SuDokument WczytajDokument(object id)
        {
            var d = Baza.Dokumenty.FirstOrDefault(a => a.ObiektId == Convert.ToInt32(id));
            if (d == null) throw new COMException("Nie znaleziono dokumentu: " + id);
            return d;
        }

        // Towary
        Towar Towary.Dodaj(object rodzaj) { return new TowarObiekt(Baza, Convert.ToInt32(rodzaj)); }
        bool Towary.Istnieje(object symbol) { return Baza.Towary.Any(t => Equals(t.Symbol, symbol)); }
        Towar Towary.Wczytaj(object id)
        {
            var t = Baza.Towary.FirstOrDefault(a => id is string ? Equals(a.Symbol, id) : Equals(a.Identyfikator, Convert.ToInt32(id)));
            if (t == null) throw new COMException("Nie znaleziono towaru: " + id);
            return t.Kopia();
        }
    }

    /// <summary>A list that answers Dodaj with the value it keeps (phones, features).</summary>
    internal class ListaWartosci : KhTelefony, KhCechy
    {
        public List<object> Wartosci = new List<object>();
        public object Dodaj(object val) { Wartosci.Add(val); return val; }
        public IEnumerator GetEnumerator() { return Wartosci.GetEnumerator(); }
    }

    internal class KontrahentObiekt : Kontrahent
    {
        readonly BazaSfery baza;
        ListaWartosci telefony = new ListaWartosci(), cechy = new ListaWartosci();

        public KontrahentObiekt(BazaSfery baza) { this.baza = baza; }

        public object Identyfikator { get; private set; }
        public object Aktywny { get; set; }
        public object Symbol { get; set; }
        public object Typ { get; set; }
        public object Nazwa { get; set; }
        public object NazwaPelna { get; set; }
        public object Ulica { get; set; }
        public object NrDomu { get; set; }
        public object NrLokalu { get; set; }
        public object KodPocztowy { get; set; }
        public object Miejscowosc { get; set; }
        public object NIP { get; set; }
        public object Email { get; set; }
        public KhTelefony Telefony { get { return telefony; } }
        public object GrupaId { get; set; }
        public KhCechy Cechy { get { return cechy; } }
        public bool Osoba { get; set; }
        public string OsobaImie { get; set; }
        public string OsobaNazwisko { get; set; }
        public object AdresDostawy { get; set; }
        public object AdrDostNazwa { get; set; }
        public object AdrDostUlica { get; set; }
        public object AdrDostKodPocztowy { get; set; }
        public object AdrDostMiejscowosc { get; set; }
        public object OpiekunId { get; set; }
        public bool PowielNIPBezUI { get; set; }

        public KontrahentObiekt Kopia()
        {
            var k = (KontrahentObiekt)MemberwiseClone();
            k.telefony = new ListaWartosci { Wartosci = new List<object>(telefony.Wartosci) };
            k.cechy = new ListaWartosci { Wartosci = new List<object>(cechy.Wartosci) };
            return k;
        }

        public void Zapisz()
        {
            if (string.IsNullOrEmpty(Convert.ToString(Symbol))) throw new COMException("Kontrahent musi mieć symbol.");
            if (Convert.ToString(Symbol).Length > 20) throw new COMException("Symbol kontrahenta jest dłuższy niż 20 znaków.");
            if (string.IsNullOrEmpty(Convert.ToString(Nazwa)) && !(Osoba && !string.IsNullOrEmpty(OsobaNazwisko)))
                throw new COMException("Kontrahent musi mieć nazwę.");
            if (Osoba && string.IsNullOrEmpty(Convert.ToString(Nazwa))) Nazwa = (OsobaImie + " " + OsobaNazwisko).Trim();
            if (baza.Kontrahenci.Any(k => Equals(k.Symbol, Symbol) && !Equals(k.Identyfikator, Identyfikator)))
                throw new COMException("Kontrahent o symbolu " + Symbol + " już istnieje.");
            if (Identyfikator == null) Identyfikator = ++baza.OstatnieId;
            baza.Kontrahenci.RemoveAll(k => Equals(k.Identyfikator, Identyfikator));
            baza.Kontrahenci.Add(Kopia());
        }

        /// <summary>
        /// Shows nothing, unlike Sfera, which opens the customer's window in Subiekt; Zamknij below
        /// likewise does nothing.
        /// </summary>
        public void Wyswietl(bool bTylkoPokaz = false) { }
        public void Zamknij() { }
    }

    internal class TowarObiekt : Towar, TwCeny
    {
        readonly BazaSfery baza;
        Dictionary<int, CenaObiekt> ceny = new Dictionary<int, CenaObiekt>();

        public TowarObiekt(BazaSfery baza, int rodzaj) { this.baza = baza; Rodzaj = rodzaj; }

        public int Rodzaj { get; private set; }
        /// <summary>Stock per warehouse id; nothing in the API sets it, so a new product has none.</summary>
        public Dictionary<int, decimal> Stany = new Dictionary<int, decimal>();
        public object Identyfikator { get; private set; }
        public object Symbol { get; set; }
        public object Nazwa { get; set; }
        public object Opis { get; set; }
        public object DostSymbol { get; set; }
        public object PodstKodKresk { get; set; }
        public object Masa { get; set; }
        public string Pole1 { get; set; }
        public string Pole2 { get; set; }
        public string Pole3 { get; set; }
        public string Pole4 { get; set; }
        public string Pole5 { get; set; }
        public string Pole6 { get; set; }
        public string Pole7 { get; set; }
        public string Pole8 { get; set; }
        public TwCeny Ceny { get { return this; } }

        public TwCena Element(object poziom)
        {
            int p = Convert.ToInt32(poziom);
            if (p < 1 || p > 10) throw new COMException("Nie ma poziomu ceny " + poziom);
            if (!ceny.ContainsKey(p)) ceny.Add(p, new CenaObiekt());
            return ceny[p];
        }

        public TowarObiekt Kopia()
        {
            var t = (TowarObiekt)MemberwiseClone();
            t.ceny = ceny.ToDictionary(c => c.Key, c => new CenaObiekt { Netto = c.Value.Netto, Brutto = c.Value.Brutto });
            return t;
        }

        public void Zapisz()
        {
            if (string.IsNullOrEmpty(Convert.ToString(Symbol))) throw new COMException("Towar musi mieć symbol.");
            if (Convert.ToString(Symbol).Length > 20) throw new COMException("Symbol towaru jest dłuższy niż 20 znaków.");
            if (string.IsNullOrEmpty(Convert.ToString(Nazwa))) throw new COMException("Towar musi mieć nazwę.");
            if (Convert.ToString(Nazwa).Length > 50) throw new COMException("Nazwa towaru jest dłuższa niż 50 znaków.");
            if (baza.Towary.Any(t => Equals(t.Symbol, Symbol) && !Equals(t.Identyfikator, Identyfikator)))
                throw new COMException("Towar o symbolu " + Symbol + " już istnieje.");
            if (Identyfikator == null) Identyfikator = ++baza.OstatnieId;
            baza.Towary.RemoveAll(t => Equals(t.Identyfikator, Identyfikator));
            baza.Towary.Add(Kopia());
        }

        public void Zamknij() { }
    }

    internal class CenaObiekt : TwCena
    {
        public object Netto { get; set; }
        public object Brutto { get; set; }
    }

    internal class PozycjaObiekt : SuPozycja, SuBrak
    {
        public TowarObiekt Towar;
        public object UslJednNazwa { get; set; }
        public object VatId { get; set; }
        public object Jm { get; set; }
        public object IloscJm { get; set; }
        public object RabatProcent { get; set; }
        public object CenaBruttoPoRabacie { get; set; }
        public object WartoscBruttoPoRabacie { get; set; }
        // SuBrak
        public object TowarSymbol { get { return Towar.Symbol; } }
        public object Brak { get; set; }

        public decimal Wartosc
        {
            get { return WartoscBruttoPoRabacie != null ? Convert.ToDecimal(WartoscBruttoPoRabacie) : Convert.ToDecimal(IloscJm ?? 0) * Convert.ToDecimal(CenaBruttoPoRabacie ?? 0); }
        }
    }

    internal class DokumentObiekt : SuDokument, SuPozycje
    {
        readonly BazaSfery baza;
        readonly int typ, magazynId;
        readonly List<PozycjaObiekt> pozycje = new List<PozycjaObiekt>();

        public DokumentObiekt(BazaSfery baza, int typ, int magazynId)
        {
            this.baza = baza; this.typ = typ; this.magazynId = magazynId;
        }

        public int ObiektId { get; private set; }
        public bool MoznaUsunac { get { return ObiektId != 0; } }
        public SuBraki PozycjeBrakujace { get { return new BrakiObiekt(this); } }
        public SuPozycje Pozycje { get { return this; } }
        public object Numer { get; set; }
        public string NumerPelny { get; private set; }
        public object NumerOryginalny { get; set; }
        public object KontrahentId { get; set; }
        public object OdbiorcaId { get; set; }
        public object LiczonyOdCenBrutto { get; set; }
        public object PlatnoscGotowkaKwota { get; set; }
        public object PlatnoscKartaId { get; set; }
        public object PlatnoscKartaKwota { get; set; }
        public object PlatnoscRatyId { get; set; }
        public object PlatnoscRatyKwota { get; set; }
        public object PlatnoscKredytId { get; set; }
        public object PlatnoscKredytTermin { get; set; }
        public object PlatnoscKredytKwota { get; set; }
        public object PlatnoscPrzelewKwota { get; set; }
        public object KategoriaId { get; set; }
        public object Podtytul { get; set; }
        public string Uwagi { get; set; }
        public object StatusDokumentu { get; set; }
        public object WartoscBrutto { get { return pozycje.Sum(p => p.Wartosc); } }

        // SuPozycje
        public int Liczba { get { return pozycje.Count; } }
        public SuPozycja Dodaj(object symbol)
        {
            var t = baza.Towary.FirstOrDefault(a => Equals(a.Symbol, symbol));
            if (t == null) throw new COMException("Nie znaleziono towaru o symbolu " + symbol);
            var p = new PozycjaObiekt { Towar = t, IloscJm = 1m };
            pozycje.Add(p);
            return p;
        }
        public SuPozycja DodajUslugeJednorazowa()
        {
            var p = new PozycjaObiekt { IloscJm = 1m };
            pozycje.Add(p);
            return p;
        }

        /// <summary>Items of goods short of stock in the document's warehouse.</summary>
        internal List<PozycjaObiekt> Braki()
        {
            var braki = new List<PozycjaObiekt>();
            // Stock comes only from the product's Stany; with no entry for the document's
            // warehouse TryGetValue leaves stan at 0, so an item with IloscJm 3 is short by 3,
            // whereas Sfera takes the stock that Subiekt holds for that warehouse.
            foreach (var p in pozycje.Where(a => a.Towar != null && a.Towar.Rodzaj == 1))
            {
                decimal stan;
                p.Towar.Stany.TryGetValue(magazynId, out stan);
                decimal brak = Convert.ToDecimal(p.IloscJm) - stan;
                if (brak > 0) braki.Add(new PozycjaObiekt { Towar = p.Towar, IloscJm = p.IloscJm, Brak = brak });
            }
            return braki;
        }

        internal void ZmniejszIlosci()
        {
            foreach (var b in Braki())
                foreach (var p in pozycje.Where(a => a.Towar == b.Towar))
                {
                    decimal cena = Convert.ToDecimal(p.CenaBruttoPoRabacie ?? 0);
                    p.IloscJm = Math.Max(0m, Convert.ToDecimal(p.IloscJm) - (decimal)b.Brak);
                    p.WartoscBruttoPoRabacie = Convert.ToDecimal(p.IloscJm) * cena;
                }
        }

        void Sprawdz()
        {
            if (!baza.Kontrahenci.Any(k => Equals(k.Identyfikator, KontrahentId)))
                throw new COMException("Dokument nie ma kontrahenta.");
            if (pozycje.Count == 0) throw new COMException("Dokument nie ma pozycji.");
            if (pozycje.Any(p => p.Towar == null && string.IsNullOrEmpty(Convert.ToString(p.UslJednNazwa))))
                throw new COMException("Usługa jednorazowa nie ma nazwy.");
            if ((Uwagi ?? "").Length > 500) throw new COMException("Uwagi są dłuższe niż 500 znaków.");
        }

        public void ZapiszSymulacja() { Sprawdz(); }

        public void Zapisz()
        {
            Sprawdz();
            if (ObiektId == 0)
            {
                ObiektId = ++baza.OstatnieId;
                int nr = baza.Dokumenty.Count(d => d.typ == typ) + 1;
                Numer = nr;
                NumerPelny = string.Format("{0} {1}/{2}", Skrot(typ), nr, DateTime.Now.Year);
                baza.Dokumenty.Add(this);
            }
        }

        static string Skrot(int typ)
        {
            switch (typ)
            {
                case -2: return "FS";
                case -8: return "ZK";
                case -9: return "PA";
                case -16: return "PAi";
                default: return "DOK" + typ;
            }
        }

        public void Usun(bool czyUI = false)
        {
            if (!MoznaUsunac) throw new COMException("Nie można usunąć dokumentu.");
            baza.Dokumenty.Remove(this);
            ObiektId = 0;
        }

        /// <summary>
        /// Shows nothing, unlike Sfera, which opens the document's window in Subiekt.
        /// </summary>
        public void Wyswietl(bool bTylkoPokaz = false) { }
        public void Zamknij() { }
    }

    internal class BrakiObiekt : SuBraki
    {
        readonly DokumentObiekt dokument;
        readonly List<PozycjaObiekt> braki;

        public BrakiObiekt(DokumentObiekt dokument) { this.dokument = dokument; braki = dokument.Braki(); }

        public int Liczba { get { return braki.Count; } }
        public IEnumerator GetEnumerator() { return braki.GetEnumerator(); }
        public object PomijanieRezerwacji { get; set; }
        public void ZmniejszIlosciNaPozycjach() { dokument.ZmniejszIlosci(); }
    }
}
