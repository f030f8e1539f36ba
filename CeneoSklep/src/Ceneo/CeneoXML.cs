/*
 * Holds fixed text templates for an XML offers feed. A header and a footer wrap everything in one
 * group, a per-product element carries numbered placeholders, and image fragments fill that
 * element's placeholder {10}.
 */
using EvroTec.Sync.JetLedger;
using System.Windows.Forms;


namespace Ceneo
{
    public static class CeneoXML
    {
        /*---Kod XML Ceneo---*/
        public static string XML = "<?xml version=\"1.0\" encoding=\"utf-8\"?><offers xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" version=\"1\"><group name=\"other\">";
        public static string XMLend = "</group></offers>";

        /// <summary>
        /// Placeholders 0 to 7 become attributes. Placeholders 8, 9 and 11 to 14 sit inside CDATA
        /// sections, and 10 takes a preformatted images block.
        /// </summary>
        public static string Produkt = "\t<o id=\"{0}\" url=\"{1}\" price=\"{2}\" avail=\"{3}\" set=\"{4}\" weight=\"{5}\" basket=\"{6}\" stock=\"{7}\">\n" +
        "\t\t<cat>\n\t\t\t<![CDATA[{8}]]>\n\t\t</cat>\n" +
        "\t\t<name>\n\t\t\t<![CDATA[{9}]]>\n\t\t</name>\n" +
        "{10}" +
        "\t\t<desc>\n\t\t\t<![CDATA[{11}]]>\n\t\t</desc>\n" +
        "\t\t<attrs>\n" +
            		"\t\t\t<a name=\"Producent\">\n\t\t\t\t<![CDATA[{12}]]>\n\t\t\t</a>\n" +
            		"\t\t\t<a name=\"Kod_producenta\">\n\t\t\t\t<![CDATA[{13}]]>\n\t\t\t</a>\n" +
            		"\t\t\t<a name=\"EAN\">\n\t\t\t\t<![CDATA[{14}]]>\n\t\t\t</a>\n" +
        "\t\t</attrs>\n" +
    "\t</o>";
        /// <summary>
        /// Placeholder {0} takes the joined main and additional image lines.
        /// </summary>
        public static string Zdjecia = "\t\t<imgs>\r\n{0}\t\t</imgs>\n";
        public static string ZdjecieGlowne = "\t\t\t<main url=\"{0}\"/>\n";
        public static string ZdjecieDodatkowe = "\t\t<i url=\"{0}\"/>\n";
    }
}
