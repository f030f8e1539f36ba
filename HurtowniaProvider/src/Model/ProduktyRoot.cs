/*
 * Maps a root element named root with repeated produkty children to a list of Produkty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    [XmlRoot("root")]
    public class ProduktyRoot
    {
        [XmlElement("produkty")]
        public List<Produkty> ListaProduktow { get; set; }
    }
}
