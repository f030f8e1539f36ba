/*
 * XML model of one stock row that identifies a product by id, code and barcode; the quantity and
 * the id are parsed from text when read.
 */
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class Stany
    {
        [XmlElement("ilosc")]
        public string ilosc { get; set; }

        [XmlElement("produkt_id")]
        public string produkt_id { get; set; }

        [XmlElement("kod")]
        public string Symbol { get; set; }

        [XmlElement("kod_kreskowy")]
        public string KodKreskowy { get; set; }

        /// <summary>
        /// decimal.Parse uses the current culture's separators, and null or non-numeric text
        /// throws.
        /// </summary>
        public decimal Ilosc
        {
            get
            {
                return decimal.Parse(ilosc);
            }
        }

        public int ProduktID
        {
            get
            {
                return int.Parse(produkt_id);
            }
        }
    }
}
