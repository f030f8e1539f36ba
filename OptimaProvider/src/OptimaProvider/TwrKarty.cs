namespace OptimaProvider
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Karta towaru (CDN.TwrKarty), tabela towarów kontekstu OptimaDbDataContext: klucz, do którego
    /// odwołują się ceny towaru (TwrCeny).
    /// </summary>
    [Table(Name = "CDN.TwrKarty")]
    public partial class TwrKarty
    {
        [Column(IsPrimaryKey = true)]
        public int Twr_TwrId { get; set; }
    }
}
