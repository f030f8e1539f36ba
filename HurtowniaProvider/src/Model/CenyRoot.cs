/*
 * Maps a root element named root with repeated CenaProduktu children to a list of CenyKlienta.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    [XmlRoot("root")]
    public class CenyRoot
    {
        [XmlElement("CenaProduktu")]
        public List<CenyKlienta> ListaCen { get; set; }
    }
}
