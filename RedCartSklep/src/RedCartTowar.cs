/*
 * Maps a product record from a string-keyed dictionary into public fields, and builds a two-entry
 * dictionary that pairs a product id with a tax code. The constructor reads each key only when it
 * is present and parses prices through the shared decimal helper before casting them to double.
 * The two promotion dates are parsed inside try blocks, so a bad date leaves DateTime.MinValue.
 * tax_value is kept as text with "1." removed, while TowarDictionary puts that prefix back in
 * front of a two-digit rate.
 */
using System;
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;

namespace RedCartSklep
{
    public class RedCartTowar
    {

        public int products_id;
        public string products_name;
        public string products_description_short;
        public string products_description;
        public double products_price;
        public double products_price_brutto;
        public double promotions_price;
        public double promotions_price_brutto;
        public DateTime promotions_date_from;
        public DateTime promotions_date_to;
        public string products_model;
        public string ean;
        public string deliverer_code;
        public string products_status;
        public string tax_value;
        public string quantity;
        public string fk_symbol;

        public RedCartTowar(Dictionary<string, object> o)
        {
            if (o.ContainsKey("products_id")) products_id = Convert.ToInt32(o["products_id"]);
            if (o.ContainsKey("products_name")) products_name = Convert.ToString(o["products_name"]);
            if (o.ContainsKey("products_description")) products_description = Convert.ToString(o["products_description"]);
            if (o.ContainsKey("products_description_short")) products_description_short = Convert.ToString(o["products_description_short"]);
            // Parsed as decimal and then cast to double, so digits beyond a double's precision are
            // lost.
            if (o.ContainsKey("products_price")) products_price = (double)SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["products_price"].ToString());
            if (o.ContainsKey("products_price_brutto")) products_price_brutto = (double)SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["products_price_brutto"].ToString());
            if (o.ContainsKey("promotions_price")) promotions_price = (double)SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["promotions_price"].ToString());
            if (o.ContainsKey("promotions_price_brutto")) promotions_price_brutto = (double)SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["promotions_price_brutto"].ToString());
            // Any failure inside this block is ignored and the field stays DateTime.MinValue,
            // whether it is a null value whose ToString throws or text Convert cannot parse. The
            // IsNullOrEmpty check only skips the empty-string case without raising an exception.
            try
            {
                if (o.ContainsKey("promotions_date_from") && !string.IsNullOrEmpty(o["promotions_date_from"].ToString())) promotions_date_from = Convert.ToDateTime(o["promotions_date_from"]);
            }
            catch
            {
            }
            try
            {
                if (o.ContainsKey("promotions_date_to") && !string.IsNullOrEmpty(o["promotions_date_to"].ToString())) promotions_date_to = Convert.ToDateTime(o["promotions_date_to"].ToString());
            }
            catch
            {
            }
            if (o.ContainsKey("products_model")) products_model = o["products_model"].ToString();
            if (o.ContainsKey("ean")) ean = o["ean"].ToString();
            if (o.ContainsKey("deliverer_code")) deliverer_code = o["deliverer_code"].ToString();
            // Replace removes every occurrence of "1.", so "1.23" becomes "23" and "1.05" becomes
            // "05".
            if (o.ContainsKey("tax_value")) tax_value = o["tax_value"].ToString().Replace("1.", "");
            if (o.ContainsKey("quantity")) quantity = o["quantity"].ToString();
            if (o.ContainsKey("fk_symbol")) fk_symbol = o["fk_symbol"].ToString();
        }

        /// <summary>
        /// The (int) cast drops any fraction, and "00" pads the result to two digits, so StawkaVAT
        /// 23 gives "1.23" and 8 gives "1.08".
        /// </summary>
        public Dictionary<string, object> TowarDictionary(Towar produkt)
        {
            return new Dictionary<string, object>(2){
            {"products_id", produkt.ProducentID},
            {"tax_value", "1." + ((int)produkt.StawkaVAT).ToString("00")}};
        }

    }
}
