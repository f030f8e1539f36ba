/*
 * Holds format strings for an XML offer feed: a header opening the offers element, a per-offer
 * template, a per-property template and the closing tags that end the feed.
 */
namespace NokautSklep
{
    public static class NokautXML
    {
        public static string XML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
"<!DOCTYPE nokaut SYSTEM \"http://www.nokaut.pl/integracja/nokaut.dtd\">" +
"<nokaut generator=\"Evrotec Sync\" ver=\"0.40\"><offers> ";
        public static string XMLend = "</offers></nokaut>";
        /// <summary>
        /// Slots {5} and {10} take extra markup, such as formatted Cecha entries; CDATA-wrapped
        /// values must not contain "]]&gt;".
        /// </summary>
        public static string Produkt = "<offer><id>{0}</id><name><![CDATA[{1}]]></name><description><![CDATA[{2}]]></description><url><![CDATA[{3}]]></url><image><![CDATA[{4}]]></image>{5}<price>{6}</price><category><![CDATA[{7}]]></category><producer><![CDATA[{8}]]></producer><property name=\"EAN\">{9}</property> {10}<instock>{11}</instock> <availability><![CDATA[{12}]]></availability></offer>";
        public static string Cecha = " <property name=\"{0}\"><![CDATA[{1}]]></property> ";
    }
}
