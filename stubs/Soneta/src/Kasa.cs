// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): payment methods and
// the payments of documents, written from EnovaProvider's calls.
using System;
using Soneta.Business;

namespace Soneta.Kasa
{
    public class SposobZaplaty
    {
        public string Nazwa { get; internal set; }
    }

    /// <summary>What the customer owes on a document.</summary>
    public class Naleznosc
    {
        private SposobZaplaty sposob;

        public SposobZaplaty SposobZaplaty
        {
            get { return sposob; }
            set
            {
                if (value == null) throw new ArgumentNullException("SposobZaplaty", "Nie podano sposobu zapłaty.");
                sposob = value;
            }
        }

        internal void UstawSposob(SposobZaplaty s)
        {
            sposob = s;
        }

        public decimal Kwota { get; internal set; }
    }

    public class SposobyZaplatyTable : Table<SposobZaplaty>
    {
        internal SposobyZaplatyTable(Session session) : base(session, session.Dane.SposobyZaplaty)
        {
        }

        public Indeks<string, SposobZaplaty> WgNazwy
        {
            get { return Klucz(s => s.Nazwa); }
        }
    }

    public class KasaModule
    {
        private readonly Session session;

        private KasaModule(Session session)
        {
            this.session = session;
        }

        public static KasaModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new KasaModule(session);
        }

        public SposobyZaplatyTable SposobyZaplaty
        {
            get { return new SposobyZaplatyTable(session); }
        }
    }
}
