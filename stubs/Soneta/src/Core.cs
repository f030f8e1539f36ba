// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): company data and VAT
// rates, written from EnovaProvider's calls.
using Soneta.Business;
using Soneta.Types;

namespace Soneta.Core
{
    public enum StatusStawkiVat
    {
        Podstawowa,
        UE
    }

    public class DefinicjaStawkiVat
    {
        internal DefinicjaStawkiVat(StatusStawkiVat status, decimal procent)
        {
            Status = status;
            Stawka = new StawkaVat(procent);
        }

        internal StatusStawkiVat Status { get; private set; }

        public StawkaVat Stawka { get; private set; }
    }

    public class StawkaVat
    {
        internal StawkaVat(decimal procent)
        {
            Procent = new Percent(procent);
        }

        public Percent Procent { get; private set; }
    }

    public class Pieczatka
    {
        public string NIP { get; internal set; }
    }

    public class DaneFirmy
    {
        public Pieczatka Pieczątka { get; internal set; }
    }

    public class KonfiguracjaFirmy
    {
        public DaneFirmy Firma { get; internal set; }
    }

    public class StawkiVat
    {
        /// <summary>The rate of the given kind and percentage.</summary>
        public DefinicjaStawkiVat this[StatusStawkiVat status, Percent procent, bool dowolna]
        {
            get { return new DefinicjaStawkiVat(status, procent.Wartosc); }
        }
    }

    public class CoreModule
    {
        private readonly Session session;

        private CoreModule(Session session)
        {
            this.session = session;
        }

        public static CoreModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new CoreModule(session);
        }

        public KonfiguracjaFirmy Config
        {
            get
            {
                return new KonfiguracjaFirmy { Firma = new DaneFirmy { Pieczątka = new Pieczatka { NIP = session.Dane.NipFirmy ?? "" } } };
            }
        }

        public StawkiVat DefStawekVat
        {
            get { return new StawkiVat(); }
        }
    }
}
