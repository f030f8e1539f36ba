namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Wiersz powiązania: towar ERP (provider, ID) z produktem sklepu (sklep, ID); Rodzina dla produktów wirtualnych rodzin.
    /// </summary>
    public class TabelaIdentyfikatorow
    {
        public string Provider { get; set; }
        public string Sklep { get; set; }
        public int IDprodksiegowy { get; set; }
        public int IDprodsklep { get; set; }
        public string Rodzina { get; set; }

        public TabelaIdentyfikatorow(string provider, string sklep, int idKsiegowy, int idSklep)
        {
            Provider = provider; Sklep = sklep; IDprodksiegowy = idKsiegowy; IDprodsklep = idSklep;
        }

        /// <summary>
        /// ID produktu sklepu; 0 gdy powiązania brak.
        /// </summary>
        public static implicit operator int(TabelaIdentyfikatorow rekord)
        {
            return rekord == null ? 0 : rekord.IDprodsklep;
        }
    }
}
