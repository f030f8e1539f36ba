// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): value types, written
// from EnovaProvider's calls.
using System;

namespace Soneta.Types
{
    /// <summary>Money amount, kept to the grosz (two decimal places).</summary>
    public struct DoubleCy
    {
        private readonly decimal kwota;

        public DoubleCy(decimal kwota)
        {
            this.kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
        }

        public double Value
        {
            get { return (double)kwota; }
        }

        internal decimal Kwota
        {
            get { return kwota; }
        }

        public static implicit operator DoubleCy(double kwota)
        {
            return new DoubleCy((decimal)kwota);
        }

        public static bool operator ==(DoubleCy a, DoubleCy b)
        {
            return a.kwota == b.kwota;
        }

        public static bool operator !=(DoubleCy a, DoubleCy b)
        {
            return a.kwota != b.kwota;
        }

        public override bool Equals(object obj)
        {
            return obj is DoubleCy && ((DoubleCy)obj).kwota == kwota;
        }

        public override int GetHashCode()
        {
            return kwota.GetHashCode();
        }

        public override string ToString()
        {
            return kwota.ToString("0.00");
        }
    }

    /// <summary>A percentage such as 23 (shown as "23%").</summary>
    public struct Percent
    {
        private readonly decimal procent;

        public Percent(decimal procent)
        {
            this.procent = procent;
        }

        internal decimal Wartosc
        {
            get { return procent; }
        }

        public override string ToString()
        {
            return procent.ToString("0.##") + "%";
        }
    }
}
