/*
 * XML model of a product's feature list: each repeated Cecha element, with no wrapping list
 * element, becomes one entry pairing NazwaAtrybutu and NazwaCechy.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class Cechy
    {
        [XmlElement("Cecha")]
        public List<Cecha> ListaCech { get; set; }
    }

    public class Cecha
    {
        [XmlElement("NazwaAtrybutu")]
        public string NazwaAtrybutu { get; set; }

        [XmlElement("NazwaCechy")]
        public string NazwaCechy { get; set; }
    }
}
