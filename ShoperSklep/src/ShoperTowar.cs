/*
 * Maps a product dictionary onto a product object. The dictionary constructor copies scalar fields
 * only when their keys exist and builds Stock, the pl_PL Translations entry, the Images list,
 * attributes and option ids from nested values. It also copies the Polish name into Nazwa. aktywny
 * reads that same pl_PL entry. TowarDictionary builds a small dictionary keyed by producer_id and
 * tax_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;
namespace ShoperSklep
{
    public class ShoperTowar
    {
        // Unikalny identyfikator produktu.
        public int product_id;
        // Data dodania produktu. Domyślnie data aktualna.
        public string add_date;
        // Data edycji produktu. Domyślnie data aktualna.
        public string edit_date;
        // Numer PKWiU przypisany do produktu.
        public string pkwiu;
        public int producer_id { get; set; }
        public int tax_id { get; set; }

        // Identyfikator głównej kategorii produktu.

        public int category_id { get; set; }

        // Identyfikator jednostki miary przypisanej do produktu.

        public int unit_id { get; set; }

        // Cena sprzedaży netto.
        public double other_price { get; set; }

        public string code { get; set; }

        //stan magazynu sztuki, czas dostawy
        public Stock stock;

        public Dictionary<string, Translations> translations;

        /// <summary>
        /// Returns true only when the pl_PL translation's active value equals 1. translations must
        /// already hold a pl_PL entry, which only the dictionary constructor adds.
        /// </summary>
        public bool aktywny()
        {
            return (translations["pl_PL"].active == 1);

        }

        public List<Images> images;

        public void AddStock(Stock s)
        {

            stock = s;

        }

        public string Nazwa { get; set; }

        //kolor, rozmiar
        public Dictionary<int, string> Atrybuty = new Dictionary<int, string>();

        public List<int> WariantyID { get; set; }

        public ShoperTowar()
        {
        }
        //wyciąganie nazwy z translations
        public ShoperTowar(Dictionary<string, object> o, int grupaAtrybutowKtoraWyciagamy = 0)
        {
            if (o.ContainsKey("product_id"))
                product_id = Convert.ToInt32(o["product_id"]);

            if (o.ContainsKey("producer_id"))
                producer_id = Convert.ToInt32(o["producer_id"]);
            if (o.ContainsKey("tax_id"))
                tax_id = Convert.ToInt32(o["tax_id"]);
            if (o.ContainsKey("category_id"))
                category_id = Convert.ToInt32(o["category_id"]);
            if (o.ContainsKey("unit_id"))
                unit_id = Convert.ToInt32(o["unit_id"]);
            if (o.ContainsKey("add_date"))
                add_date = o["add_date"].ToString();
            if (o.ContainsKey("edit_date"))
                edit_date = o["edit_date"].ToString();

            // The price is turned into a string and passed through the ParserPrzecinekKropka
            // extension, and that result is cast to double.
            if (o.ContainsKey("other_price"))
                other_price = (double)(o["other_price"].ToString().ParserPrzecinekKropka());

            if (o.ContainsKey("code"))
                code = o["code"].ToString().Trim();

            if (o.ContainsKey("pkwiu"))
                pkwiu = o["pkwiu"].ToString();

            //add stock - stan magazynu
            if (o.ContainsKey("stock"))
                stock = new Stock((Dictionary<string, object>)o["stock"]);

            // translations
            if (o.ContainsKey("translations"))
            {
                this.translations = new Dictionary<string, Translations>(1);


                Dictionary<string, object> pom = (Dictionary<string, object>)o["translations"];
                // Only the pl_PL locale is read and any other locales are ignored. A translations
                // value without pl_PL throws KeyNotFoundException here.
                this.translations.Add("pl_PL", new Translations((Dictionary<string, object>)pom["pl_PL"]));
                this.Nazwa = this.translations["pl_PL"].name;
            }
            

            // Images

            if (o.ContainsKey("images"))
            {
                this.images = new List<Images>(o.Count);
                // images must be an object array whose elements are each a string-keyed
                // dictionary. Each element becomes one Images entry, kept in the same order.
                foreach (Dictionary<string, object> item in (object[])o["images"])
                    this.images.Add(new Images(item));
            }

            // attributes

            if (o.ContainsKey("attributes"))
            {
                // Replaces the initializer's empty dictionary with what OdczytajAtrybuty returns
                // for the raw value and the group argument, which defaults to 0.
                this.Atrybuty = ShoperHelper.OdczytajAtrybuty(o["attributes"], grupaAtrybutowKtoraWyciagamy);

            }

            if (o.ContainsKey("options"))
            {
                // WariantyID is created only for a non-null, non-empty options array. It stays
                // null both when the key is missing and when the array is empty.
                if (o["options"] != null && (o["options"] as object[]).Any())
                {
                    WariantyID = new List<int>();
                    foreach (object item in o["options"] as object[])
                    {
                        // Each option is parsed from its string form, so 12 or "12" gives 12. A
                        // non-numeric element throws FormatException.
                        WariantyID.Add(int.Parse(item.ToString()));
                    }
                }
            }

        }
        /// <summary>
        /// producer_id comes from the passed Towar's ProducentID, while tax_id comes from this
        /// object's own field.
        /// </summary>
        public Dictionary<string, object> TowarDictionary(Towar towarparam)
        {

            Dictionary<string, object> pDictionary = new Dictionary<string, object>(100);
            pDictionary.Add("producer_id", towarparam.ProducentID);
            pDictionary.Add("tax_id", tax_id);
            return pDictionary;
        }
    }
}
