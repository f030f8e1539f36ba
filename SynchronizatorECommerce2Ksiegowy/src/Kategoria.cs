namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Reguła zmiany ceny dla producenta: procent lub kwota doliczana do ceny.
    /// </summary>
    public class Producent
    {
        public decimal ZmianaCeny { get; set; }
        public Kategorie.RodzajZmianyCeny RodzajZmianyCeny { get; set; }

        public decimal ObliczNowąCenę(decimal cena)
        {
            if (RodzajZmianyCeny == Kategorie.RodzajZmianyCeny.Kwota)
                return cena + ZmianaCeny;
            return cena * (100 + ZmianaCeny) / 100;
        }
    }

    /// <summary>
    /// Reguła zmiany ceny dla kategorii, z nazwą kategorii na sklepie.
    /// </summary>
    public class Kategoria : Producent
    {
        public string NazwaKategoriiNaSklepie { get; set; }
    }
}
