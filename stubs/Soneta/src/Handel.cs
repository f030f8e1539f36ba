// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): trade documents and
// their lines, written from EnovaProvider's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Kasa;
using Soneta.Magazyny;
using Soneta.Towary;
using Soneta.Types;

namespace Soneta.Handel
{
    public enum StanDokumentuHandlowego
    {
        Bufor,
        Zatwierdzony
    }

    /// <summary>Document definition; with Brutto the line values given are gross values.</summary>
    public class DefDokHandlowego
    {
        public string Nazwa { get; internal set; }
        public string Symbol { get; internal set; }
        internal bool Brutto { get; set; }
    }

    public class NumerObcy
    {
        public string Numer { get; set; }
    }

    public class PlatnosciDokumentu
    {
        private readonly DokumentHandlowy dok;

        internal PlatnosciDokumentu(DokumentHandlowy dok)
        {
            this.dok = dok;
        }

        /// <summary>The document's first payment, null before the session's events have made it.</summary>
        public object GetNext()
        {
            return dok.Naleznosci.FirstOrDefault();
        }
    }

    public class DokumentHandlowy : IZatwierdzany
    {
        internal readonly List<PozycjaDokHandlowego> Pozycje = new List<PozycjaDokHandlowego>();
        internal readonly List<Naleznosc> Naleznosci = new List<Naleznosc>();
        internal int Numer;
        internal int Rok;

        public DokumentHandlowy()
        {
            Obcy = new NumerObcy();
            Stan = StanDokumentuHandlowego.Bufor;
        }

        public DefDokHandlowego Definicja { get; set; }
        public Magazyn Magazyn { get; set; }
        public Kontrahent Kontrahent { get; set; }
        public string Opis { get; set; }
        public NumerObcy Obcy { get; private set; }
        public StanDokumentuHandlowego Stan { get; set; }

        public PlatnosciDokumentu Platnosci
        {
            get { return new PlatnosciDokumentu(this); }
        }

        public string NumerPelnyZapisany
        {
            get { return Numer == 0 ? "" : Definicja.Symbol + "/" + Numer + "/" + Rok; }
        }

        internal decimal SumaBrutto
        {
            get { return Pozycje.Sum(p => p.Brutto); }
        }

        /// <summary>The document's payment: made with the first payment method, then kept at the gross total.</summary>
        internal void Przelicz(Dane dane)
        {
            if (Naleznosci.Count == 0)
            {
                var n = new Naleznosc();
                n.UstawSposob(dane.SposobyZaplaty.FirstOrDefault());
                Naleznosci.Add(n);
            }
            Naleznosci[0].Kwota = SumaBrutto;
        }

        void IZatwierdzany.PrzyZatwierdzeniu(Dane dane)
        {
            if (Definicja == null) throw new InvalidOperationException("Dokument nie ma definicji.");
            if (Magazyn == null) throw new InvalidOperationException("Dokument nie ma magazynu.");
            if (Kontrahent == null) throw new InvalidOperationException("Dokument nie ma kontrahenta.");
            Przelicz(dane);
            if (Numer == 0)
            {
                Rok = DateTime.Now.Year;
                Numer = dane.Dokumenty.Where(d => d.Definicja == Definicja && d.Rok == Rok).Select(d => d.Numer).DefaultIfEmpty(0).Max() + 1;
            }
        }
    }

    public class PozycjaDokHandlowego
    {
        private Towar towar;

        public PozycjaDokHandlowego(DokumentHandlowy dokument)
        {
            if (dokument == null) throw new ArgumentNullException("dokument");
            Dokument = dokument;
        }

        internal DokumentHandlowy Dokument { get; private set; }
        internal decimal Vat { get; set; }
        internal decimal Netto { get; set; }
        internal decimal Brutto { get; set; }

        public bool KrajowaStawkaVAT { get; set; }

        /// <summary>Setting the product takes its VAT rate.</summary>
        public Towar Towar
        {
            get { return towar; }
            set
            {
                towar = value;
                Vat = value == null ? 0 : value.Vat;
            }
        }

        public Quantity Ilosc { get; set; }

        /// <summary>Net price per unit after discount, from the line's net value.</summary>
        public DoubleCy CenaNettoPoRabacie
        {
            get { return Ilosc.Value == 0 ? new DoubleCy(0) : new DoubleCy(Netto / (decimal)Ilosc.Value); }
        }

        /// <summary>Sets the line's value in PLN: gross on a gross definition, else net; the other follows from the VAT rate.</summary>
        public void UstawWartośćPLN(decimal wartosc)
        {
            if (towar == null) throw new InvalidOperationException("Pozycja nie ma towaru.");
            if (Dokument.Definicja != null && Dokument.Definicja.Brutto)
            {
                Brutto = Math.Round(wartosc, 2, MidpointRounding.AwayFromZero);
                Netto = Math.Round(Brutto / (1 + Vat / 100m), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                Netto = Math.Round(wartosc, 2, MidpointRounding.AwayFromZero);
                Brutto = Math.Round(Netto * (1 + Vat / 100m), 2, MidpointRounding.AwayFromZero);
            }
        }
    }

    public class DokHandloweTable : Table<DokumentHandlowy>
    {
        internal DokHandloweTable(Session session) : base(session, session.Dane.Dokumenty)
        {
        }
    }

    /// <summary>Lines of all documents; a new line goes to its own document.</summary>
    public class PozycjeDokHanTable : Table<PozycjaDokHandlowego>
    {
        internal PozycjeDokHanTable(Session session) : base(session, null)
        {
        }

        internal override IEnumerable<PozycjaDokHandlowego> Wiersze
        {
            get { return Session.Dane.Dokumenty.SelectMany(d => d.Pozycje); }
        }

        public override void AddRow(PozycjaDokHandlowego pozycja)
        {
            if (pozycja == null) throw new ArgumentNullException("pozycja");
            if (!Session.Dane.Dokumenty.Contains(pozycja.Dokument)) throw new InvalidOperationException("Dokument pozycji nie jest dodany do tabeli.");
            Session.Dodano(pozycja, () => pozycja.Dokument.Pozycje.Remove(pozycja));
            pozycja.Dokument.Pozycje.Add(pozycja);
        }
    }

    public class DefDokHandlowychTable : Table<DefDokHandlowego>
    {
        internal DefDokHandlowychTable(Session session) : base(session, session.Dane.DefinicjeDokumentow)
        {
        }

        public Indeks<string, DefDokHandlowego> WgSymbolu
        {
            get { return Klucz(d => d.Symbol); }
        }
    }

    public class HandelModule
    {
        private readonly Session session;

        private HandelModule(Session session)
        {
            this.session = session;
        }

        public static HandelModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new HandelModule(session);
        }

        public DefDokHandlowychTable DefDokHandlowych
        {
            get { return new DefDokHandlowychTable(session); }
        }

        public DokHandloweTable DokHandlowe
        {
            get { return new DokHandloweTable(session); }
        }

        public PozycjeDokHanTable PozycjeDokHan
        {
            get { return new PozycjeDokHanTable(session); }
        }
    }
}
