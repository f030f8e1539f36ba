/*
 * Builds a variant from a deserialized JSON dictionary, reading each key only when it is present,
 * so missing keys leave the field defaults.
 */
using System;
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;

namespace ShoperSklep
{
    /// <summary>
    /// Wariant produktu (product-stocks z extended = 1): kod, cena, stan i wartości cech (option_id → ovalue_id).
    /// </summary>
    public class ShoperWariant
    {
        public int stock_id;
        public int product_id;
        public int price_type;
        public string code;
        public decimal price;
        public decimal stock;
        public Dictionary<int, int> options = new Dictionary<int, int>();

        public ShoperWariant(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("stock_id")) stock_id = Convert.ToInt32(słownik["stock_id"]);
            if (słownik.ContainsKey("product_id")) product_id = Convert.ToInt32(słownik["product_id"]);
            if (słownik.ContainsKey("price_type")) price_type = Convert.ToInt32(słownik["price_type"]);
            if (słownik.ContainsKey("code")) code = (słownik["code"] ?? "").ToString().Trim();
            // Price and stock are parsed from their string form by
            // Extensions.ParserPrzecinekKropka, and null values leave them at 0.
            if (słownik.ContainsKey("price") && słownik["price"] != null) price = Extensions.ParserPrzecinekKropka(słownik["price"].ToString());
            if (słownik.ContainsKey("stock") && słownik["stock"] != null) stock = Extensions.ParserPrzecinekKropka(słownik["stock"].ToString());
            // Option keys must parse as integers. Any other shape of "options", such as an array,
            // leaves the dictionary empty.
            if (słownik.ContainsKey("options") && słownik["options"] is Dictionary<string, object>)
                foreach (KeyValuePair<string, object> opcja in (Dictionary<string, object>)słownik["options"])
                    options[int.Parse(opcja.Key)] = Convert.ToInt32(opcja.Value);
        }
    }
}
