/*
 * XML model of one client price row; values arrive as text and become numbers only when the typed
 * properties are read.
 */
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class CenyKlienta
    {
        [XmlElement("produkt_id")]
        public string produkt_id { get; set; }

        /// <summary>
        /// int.Parse runs on every read, so a missing or non-numeric produkt_id throws here and not
        /// during deserialization.
        /// </summary>
        public int ProduktID
        {
            get
            {
                return int.Parse(produkt_id);
            }
        }

        [XmlElement("cena_netto")]
        public string cena_netto { get; set; }

        public decimal CenaNetto
        {
            get
            {
                return DecimalHelpers.WyliczDecimalZeString(cena_netto);
            }
        }

        [XmlElement("cena_brutto")]
        public string cena_brutto { get; set; }

        public decimal CenaBrutto
        {
            get
            {
                return DecimalHelpers.WyliczDecimalZeString(cena_brutto);
            }
        }
    }
}
