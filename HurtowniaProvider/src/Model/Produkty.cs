/*
 * XML model of one product record that keeps raw text from the reply along with its nested
 * pictures, visible features and visible categories; the typed properties convert that text on
 * every read.
 */
using System.Xml.Serialization;
using SynchronizatorECommerce2Ksiegowy;

namespace HurtowniaProvider.Model
{
    public class Produkty
    {
        [XmlElement("Marka")]
        public string Marka { get; set; }

        [XmlElement("vat")]
        public string vat { get; set; }

        [XmlElement("Zdjecia")]
        public Zdjecia Zdjecia { get; set; }

        [XmlElement("CechyWidoczne")]
        public Cechy Cechy { get; set; }

        [XmlElement("produkt_id")]
        public string produkt_id { get; set; }

        [XmlElement("WidoczneKategorie")]
        public KategorieWidoczne Kategorie { get; set; }

        [XmlElement("nazwa")]
        public string Nazwa { get; set; }

        /// <summary>
        /// The kod element maps to Symbol and kod_kreskowy to KodKreskowy, the same element names
        /// Stany uses.
        /// </summary>
        [XmlElement("kod")]
        public string Symbol { get; set; }

        [XmlElement("kod_kreskowy")]
        public string KodKreskowy { get; set; }

        [XmlElement("ilosc_w_opakowaniu")]
        public string IloscWOpakowaniu { get; set; }

        [XmlElement("opis")]
        public string Opis { get; set; }

        [XmlElement("rodzina")]
        public string Rodzina { get; set; }

        [XmlElement("waga")]
        public string waga { get; set; }

        /// <summary>
        /// Returns null for a missing or empty waga and otherwise converts it with
        /// Extensions.ParserPrzecinekKropka, so a weight may be absent, while ProduktID and VAT
        /// have no such null path.
        /// </summary>
        public decimal? Waga { get {
                if (string.IsNullOrEmpty(waga))
                {
                    return null;
                }
                else
                {
                    return Extensions.ParserPrzecinekKropka(waga);                                     
                }
            }  }

        /// <summary>
        /// int.Parse throws on a null or non-numeric produkt_id.
        /// </summary>
        public int ProduktID
        {
            get
            {
                return int.Parse(produkt_id);
            }
        }

        public decimal VAT
        {
            get
            {
                return DecimalHelpers.WyliczDecimalZeString(vat);
            }
        }
    }
 }
