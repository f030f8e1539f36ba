/*
 * Deserialization root: each Cena element under root becomes one entry in ListaCen.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    [XmlRoot("root")]
    public class CenyDetaliczneRoot
    {
        [XmlElement("Cena")]
        public List<CenyDetaliczne> ListaCen { get; set; }
    }
}
