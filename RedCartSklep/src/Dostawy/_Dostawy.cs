/*
 * Builds shipping-method objects from a dictionary of already-parsed JSON values: Dostawa copies
 * each recognised key into a property and passes the nested "ranges" dictionary to Ranges, which
 * fills its own fields the same way. An absent key leaves its property at the default, which is 0
 * for numbers and null for strings and ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using RestSharp.Deserializers;
using SynchronizatorECommerce2Ksiegowy;
using EvroTec.Json2CsConverter;

namespace RedCartSklep.Dostawy
{
    public class Dostawa
    {
        public int shipping_id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public string description { get; set; }
        public double cost { get; set; }
        public int lang_id { get; set; }
        public int depend_on_w { get; set; }
        public int tax_id { get; set; }
        public float max_weight { get; set; }
        public float free_shipping { get; set; }
        public int order { get; set; }
        public int is_default { get; set; }
        public string pkwiu { get; set; }
        public double max_cost { get; set; }
        public int active { get; set; }
        public Ranges ranges { get; set; }


        /// <summary>
        /// The dictionary must not be null; every key is optional and unknown keys are ignored.
        /// </summary>
        public Dostawa(Dictionary<string, object> o)
        {
            // Convert.ToInt32 accepts numbers or numeric strings, so 3 and "3" both give 3.
            if (o.ContainsKey("shipping_id")) shipping_id = Convert.ToInt32(o["shipping_id"]);
            if (o.ContainsKey("lang_id")) lang_id = Convert.ToInt32(o["lang_id"]);
            if (o.ContainsKey("depend_on_w")) depend_on_w = Convert.ToInt32(o["depend_on_w"]);
            if (o.ContainsKey("tax_id")) tax_id = Convert.ToInt32(o["tax_id"]);
            if (o.ContainsKey("order")) order = Convert.ToInt32(o["order"]);
            if (o.ContainsKey("is_default")) is_default = Convert.ToInt32(o["is_default"]);
            if (o.ContainsKey("active")) active = Convert.ToInt32(o["active"]);

            // name and url call ToString(), so a key that is present with a null value throws;
            // description uses Convert.ToString and gets null instead.
            if (o.ContainsKey("name")) name = o["name"].ToString();
            if (o.ContainsKey("url")) url = o["url"].ToString();
            if (o.ContainsKey("description")) description = Convert.ToString(o["description"]);
            // Decimal fields are parsed from the value's string form by
            // Helpers.ParserPrzecinekKropka and cast to double, or to float for max_weight and
            // free_shipping.
            if (o.ContainsKey("max_cost")) max_cost = (double)Helpers.ParserPrzecinekKropka(o["max_cost"].ToString());
            if (o.ContainsKey("cost")) cost = (double)Helpers.ParserPrzecinekKropka(o["cost"].ToString());
            if (o.ContainsKey("max_weight")) max_weight = (float)Helpers.ParserPrzecinekKropka(o["max_weight"].ToString());
            if (o.ContainsKey("free_shipping")) free_shipping = (float)Helpers.ParserPrzecinekKropka(o["free_shipping"].ToString());
            if (o.ContainsKey("ranges"))
            {
                // A "ranges" value that is not a dictionary becomes null through the as cast, and
                // Ranges then returns with every field 0, so ranges is non-null but empty.
                ranges = new Ranges(o["ranges"] as Dictionary<string, object>);
            }
        }
    }

    public class Ranges
    {
        public int weight_id { get; set; }
        public int shipping_id { get; set; }
        public double from { get; set; }
        public double to { get; set; }
        public double price { get; set; }

        public Ranges(Dictionary<string, object> o)
        {
            // Returning early on null lets Dostawa pass the result of a failed cast straight in.
            if (o == null) return;
            if (o.ContainsKey("weight_id")) weight_id = Convert.ToInt32(o["weight_id"]);
            if (o.ContainsKey("shipping_id")) shipping_id = Convert.ToInt32(o["shipping_id"]);
            if (o.ContainsKey("from")) from = (double)Helpers.ParserPrzecinekKropka(o["from"].ToString());
            if (o.ContainsKey("to")) to = (double)Helpers.ParserPrzecinekKropka(o["to"].ToString());
            if (o.ContainsKey("price")) price = (double)Helpers.ParserPrzecinekKropka(o["price"].ToString());
        }
    }
}
