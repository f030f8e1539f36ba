/*
 * Maps a root element named root with repeated Produkt children to a list of Stany.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    [XmlRoot("root")]
    public class StanyRoot
    {

        [XmlElement("Produkt")]
        public List<Stany> ListaStanow { get; set; }
    }
}
