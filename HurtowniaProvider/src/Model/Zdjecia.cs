/*
 * XML model of a product's picture list: each repeated Zdjecie element gives an original link, an
 * id and a size.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class Zdjecia
    {
        [XmlElement("Zdjecie")]
        public List<Zdjecie> ListaZdjec { get; set; }
    }

    public class Zdjecie
    {
        [XmlElement("LinkOryginal")]
        public string LinkOryginal { get; set; }

        /// <summary>
        /// The Id element is stored under Nazwa.
        /// </summary>
        [XmlElement("Id")]
        public string Nazwa { get; set; }

        /// <summary>
        /// Rozmiar dla zdjecia {LinkOryginalny}
        /// </summary>
        [XmlElement("Rozmiar")]
        public string Rozmiar { get; set; }
    }
}
