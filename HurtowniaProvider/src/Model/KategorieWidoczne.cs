/*
 * XML model of a product's visible categories: each repeated kategorie element becomes one entry
 * with a group name, a path and a name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HurtowniaProvider.Model
{
    public class KategorieWidoczne
    {
        [XmlElement("kategorie")]
        public List<KategorieWidoczneLista> Kategorie{ get; set; }

    }

    public class KategorieWidoczneLista
    {
        [XmlElement("NazwaGrupy")]
        public string NazwaGrupy { get; set; }

        [XmlElement("Sciezka")]
        public string Sciezka { get; set; }

        [XmlElement("Nazwa")]
        public string Nazwa { get; set; }
    }
}
