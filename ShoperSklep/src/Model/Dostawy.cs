/*
 * Builds shipping-method objects from a loosely typed key/value dictionary, such as a deserialized
 * JSON record. Dostawa's constructor copies each key that is present into its matching property
 * and passes a nested "ranges" dictionary to Ranges, which fills itself the same way. Integer
 * fields go through Convert.ToInt32, and decimal fields are parsed from their string form by
 * Extensions.ParserPrzecinekKropka. Absent keys leave the defaults, 0 or null.
 */
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShoperSklep.Model
{
    public class Dostawa
    {
        public int shipping_id { get; set; }
        public String name { get; set; }
        public String url { get; set; }
        public String description { get; set; }
        public double cost { get; set; }
        public Int32 lang_id { get; set; }
        public Int32 depend_on_w { get; set; }
        public Int32 tax_id { get; set; }
        public Single max_weight { get; set; }
        public Single free_shipping { get; set; }
        public Int32 order { get; set; }
        public Int32 is_default { get; set; }
        public String pkwiu { get; set; }
        public double max_cost { get; set; }
        public Int32 active { get; set; }
        public Ranges ranges { get; set; }
        /// <summary>
        /// o itself must not be null. Convert.ToInt32 turns a null value into 0. A present key with
        /// a null value throws on ToString for name, url and the decimal fields, and only
        /// description tolerates null through ?.
        /// </summary>
        public Dostawa(Dictionary<String, Object> o)
        {
            if (o.ContainsKey("shipping_id")) shipping_id = Convert.ToInt32(o["shipping_id"]);
            if (o.ContainsKey("lang_id")) lang_id = Convert.ToInt32(o["lang_id"]);
            if (o.ContainsKey("depend_on_w")) depend_on_w = Convert.ToInt32(o["depend_on_w"]);
            if (o.ContainsKey("tax_id")) tax_id = Convert.ToInt32(o["tax_id"]);
            if (o.ContainsKey("order")) order = Convert.ToInt32(o["order"]);
            if (o.ContainsKey("is_default")) is_default = Convert.ToInt32(o["is_default"]);
            if (o.ContainsKey("active")) active = Convert.ToInt32(o["active"]);

            if (o.ContainsKey("name")) name = o["name"].ToString();
            if (o.ContainsKey("url")) url = o["url"].ToString();
            if (o.ContainsKey("description")) description = o["description"]?.ToString();
            if (o.ContainsKey("max_cost")) max_cost = (double)Extensions.ParserPrzecinekKropka(o["max_cost"].ToString());
            if (o.ContainsKey("cost")) cost = (double)Extensions.ParserPrzecinekKropka(o["cost"].ToString());
            // max_weight and free_shipping are Single, so the parsed value is narrowed to float
            // and may lose precision.
            if (o.ContainsKey("max_weight")) max_weight = (float)Extensions.ParserPrzecinekKropka(o["max_weight"].ToString());
            if (o.ContainsKey("free_shipping")) free_shipping = (float)Extensions.ParserPrzecinekKropka(o["free_shipping"].ToString());

            if (o.ContainsKey("ranges")) {
                // The as cast yields null when the value is not a Dictionary<String, Object>, for
                // example a list. Ranges then returns early, so ranges is a non-null object with
                // all fields zero.
                this.ranges = new Ranges(o["ranges"] as Dictionary<String, Object>);
            }
        }
    }
    public class Ranges {
        public Int32 weight_id { get; set;}
        public Int32 shipping_id { get; set;}
        public double from { get; set;}
        public double to { get; set;}
        public double price { get; set; }

        public Ranges(Dictionary<String, Object> o) {
            // Guards against the null that the as cast in Dostawa can pass in.
            if (o == null) return;
            if (o.ContainsKey("weight_id")) weight_id = Convert.ToInt32(o["weight_id"]);
            if (o.ContainsKey("shipping_id")) shipping_id = Convert.ToInt32(o["shipping_id"]);
            if (o.ContainsKey("from")) from = (double)Extensions.ParserPrzecinekKropka(o["from"].ToString());
            if (o.ContainsKey("to")) to = (double)Extensions.ParserPrzecinekKropka(o["to"].ToString());
            if (o.ContainsKey("price")) price = (double)Extensions.ParserPrzecinekKropka(o["price"].ToString());
        }
    }
}
