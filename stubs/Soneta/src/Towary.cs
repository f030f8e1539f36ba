// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): products, prices and
// attributes, written from EnovaProvider's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;

namespace Soneta.Towary
{
    public struct Quantity
    {
        public Quantity(double value)
        {
            Value = value;
        }

        public double Value { get; private set; }
    }

    public class DefinicjaCeny
    {
        public string Nazwa { get; internal set; }
    }

    public class Jednostka
    {
        internal string Kod { get; set; }

        public override string ToString()
        {
            return Kod;
        }
    }

    public class Cena
    {
        public DoubleCy Netto { get; internal set; }
        public DoubleCy Brutto { get; internal set; }
    }

    /// <summary>The product's prices by price definition name; the gross price follows from the net price and the VAT rate.</summary>
    public class CenyTowaru
    {
        private readonly Towar towar;

        internal CenyTowaru(Towar towar)
        {
            this.towar = towar;
        }

        public Cena this[string nazwa]
        {
            get
            {
                if (!towar.Dane.DefinicjeCen.Any(d => d.Nazwa == nazwa))
                    throw new KeyNotFoundException("Nie ma definicji ceny o nazwie '" + nazwa + "'.");
                decimal netto;
                towar.CenyNetto.TryGetValue(nazwa, out netto);
                return new Cena { Netto = new DoubleCy(netto), Brutto = new DoubleCy(netto * (1 + towar.Vat / 100m)) };
            }
        }
    }

    /// <summary>The product's attribute values, typed by their definitions on table Towary.</summary>
    public class Features
    {
        private readonly Towar towar;

        internal Features(Towar towar)
        {
            this.towar = towar;
        }

        private FeatureDefinition Definicja(string nazwa)
        {
            return towar.Dane.Cechy.FirstOrDefault(c => c.TableName == "Towary" && c.Name == nazwa);
        }

        public bool Exists(string nazwa)
        {
            return Definicja(nazwa) != null;
        }

        public object this[string nazwa]
        {
            get
            {
                var def = Definicja(nazwa);
                if (def == null) throw new KeyNotFoundException("Nie ma cechy o nazwie '" + nazwa + "'.");
                string tekst;
                towar.Cechy.TryGetValue(nazwa, out tekst);
                return def.Wartosc(tekst);
            }
        }
    }

    public class Towar
    {
        internal readonly Soneta.Business.Db.Dane Dane;
        internal readonly Dictionary<string, decimal> CenyNetto = new Dictionary<string, decimal>();
        internal readonly Dictionary<string, string> Cechy = new Dictionary<string, string>();
        /// <summary>Stock by warehouse name: quantity and quantity on customers' orders.</summary>
        internal readonly Dictionary<string, double[]> Stany = new Dictionary<string, double[]>();
        internal decimal Vat;
        internal double Masa;

        internal Towar(Soneta.Business.Db.Dane dane)
        {
            Dane = dane;
        }

        public int ID { get; internal set; }
        public string Kod { get; internal set; }
        public string Nazwa { get; internal set; }
        public string Opis { get; internal set; }
        public string EAN { get; internal set; }
        public bool Blokada { get; internal set; }
        public Jednostka Jednostka { get; internal set; }

        public CenyTowaru Ceny
        {
            get { return new CenyTowaru(this); }
        }

        public Features Features
        {
            get { return new Features(this); }
        }

        public DefinicjaStawkiVat DefinicjaStawki
        {
            get { return new DefinicjaStawkiVat(StatusStawkiVat.Podstawowa, Vat); }
        }

        public Quantity MasaBrutto
        {
            get { return new Quantity(Masa); }
        }
    }

    /// <summary>Products; the same table also gives the price definitions.</summary>
    public class TowaryTable : Table<Towar>
    {
        internal TowaryTable(Session session) : base(session, session.Dane.Towary)
        {
        }

        public Indeks<string, Towar> WgKodu
        {
            get { return Klucz(t => t.Kod); }
        }

        public Table<DefinicjaCeny> DefinicjeCen
        {
            get { return new Table<DefinicjaCeny>(Session, Session.Dane.DefinicjeCen); }
        }
    }

    public class TowaryModule
    {
        private readonly Session session;

        private TowaryModule(Session session)
        {
            this.session = session;
        }

        public static TowaryModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new TowaryModule(session);
        }

        public TowaryTable Towary
        {
            get { return new TowaryTable(session); }
        }
    }
}
