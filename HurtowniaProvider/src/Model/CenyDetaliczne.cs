/*
 * Retail price entry bound from XML. Its raw string fields are parsed again on every read of
 * ProduktID and CenaNetto.
 */
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class CenyDetaliczne
    {
        [XmlElement("produkt_id")]
        public string produkt_id { get; set; }

        public int ProduktID
        {
            // Throws if produkt_id is missing or not an integer.
            get { return int.Parse(produkt_id); }
        }

        [XmlElement("CenaNettoZWaluta")]
        public string cena_netto { get; set; }

        public decimal CenaNetto
        {
            get { return DecimalHelpers.WyliczDecimalZeString(cena_netto); }
        }
    }
}
