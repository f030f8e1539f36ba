// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): warehouses and stock,
// written from EnovaProvider's calls.
using System;
using Soneta.Business;
using Soneta.Towary;

namespace Soneta.Magazyny
{
    public class Magazyn
    {
        public string Nazwa { get; internal set; }
    }

    public class StanNaMagazynie
    {
        public Quantity StanRazem { get; internal set; }
        public Quantity StanZamówieńOdbiorcy { get; internal set; }
    }

    /// <summary>Stock of the product set in Towar, by warehouse.</summary>
    public class StanMagazynuWorker
    {
        public Towar Towar { get; set; }

        public Indeks<Magazyn, StanNaMagazynie> WgMagazynu
        {
            get
            {
                return new Indeks<Magazyn, StanNaMagazynie>(m =>
                {
                    if (Towar == null) throw new InvalidOperationException("Nie ustawiono towaru.");
                    if (m == null) throw new ArgumentNullException("magazyn");
                    double[] stan;
                    if (!Towar.Stany.TryGetValue(m.Nazwa, out stan)) stan = new double[2];
                    return new StanNaMagazynie { StanRazem = new Quantity(stan[0]), StanZamówieńOdbiorcy = new Quantity(stan[1]) };
                });
            }
        }
    }

    public class MagazynyTable : Table<Magazyn>
    {
        internal MagazynyTable(Session session) : base(session, session.Dane.Magazyny)
        {
        }

        public Indeks<string, Magazyn> WgNazwa
        {
            get { return Klucz(m => m.Nazwa); }
        }
    }

    public class MagazynyModule
    {
        private readonly Session session;

        private MagazynyModule(Session session)
        {
            this.session = session;
        }

        public static MagazynyModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new MagazynyModule(session);
        }

        public MagazynyTable Magazyny
        {
            get { return new MagazynyTable(session); }
        }

        public TowaryTable Towary
        {
            get { return TowaryModule.GetInstance(session).Towary; }
        }
    }
}
