// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): customers, written from
// EnovaProvider's calls.
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;

namespace Soneta.CRM
{
    public enum RodzajPodmiotu
    {
        Firma,
        Osoba
    }

    public enum StatusPodmiotu
    {
        Gospodarczy,
        Nieokreślony
    }

    public class Adres
    {
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowyS { get; set; }
        public string Kraj { get; set; }
    }

    public class Kontakt
    {
        public string EMAIL { get; set; }
    }

    public class Kontrahent : IZatwierdzany
    {
        public Kontrahent()
        {
            Adres = new Adres();
            Kontakt = new Kontakt();
        }

        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public string EuVAT { get; set; }
        public RodzajPodmiotu RodzajPodmiotu { get; set; }
        public StatusPodmiotu StatusPodmiotu { get; set; }
        public Adres Adres { get; private set; }
        public Kontakt Kontakt { get; private set; }

        void IZatwierdzany.PrzyZatwierdzeniu(Dane dane)
        {
            if (string.IsNullOrEmpty(Kod)) throw new InvalidOperationException("Kontrahent musi mieć kod.");
            if (dane.Kontrahenci.Count(k => k.Kod == Kod) > 1) throw new InvalidOperationException("Kod kontrahenta '" + Kod + "' jest już zajęty.");
            if (string.IsNullOrEmpty(Nazwa)) throw new InvalidOperationException("Kontrahent musi mieć nazwę.");
        }
    }

    public class KontrahenciTable : Table<Kontrahent>
    {
        internal KontrahenciTable(Session session) : base(session, session.Dane.Kontrahenci)
        {
        }

        public Indeks<string, Kontrahent> WgKodu
        {
            get { return Klucz(k => k.Kod); }
        }

        /// <summary>The customers with exactly this NIP.</summary>
        public Indeks<string, SubTable> WgNIP
        {
            get { return new Indeks<string, SubTable>(nip => new SubTable(Wiersze.Where(k => k.NIP == nip).ToList())); }
        }
    }

    public class CRMModule
    {
        private readonly Session session;

        private CRMModule(Session session)
        {
            this.session = session;
        }

        public static CRMModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new CRMModule(session);
        }

        public KontrahenciTable Kontrahenci
        {
            get { return new KontrahenciTable(session); }
        }
    }
}
