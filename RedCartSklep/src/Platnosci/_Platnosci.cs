/*
 * Builds payment-method objects from a dictionary of parsed JSON values: Płatności copies its
 * scalar keys and, when "translations" is present, creates one Translations object from the nested
 * "pl_PL" dictionary only. A missing key leaves its number at 0 and its string or translations at
 * null.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using RestSharp.Deserializers;
using SynchronizatorECommerce2Ksiegowy;
using EvroTec.Json2CsConverter;

namespace RedCartSklep.Platnosci
{
    public class Płatności
    {
        public int payment_id { get; set; }
        public int install { get; set; }
        public int order { get; set; }
        public string name { get; set; }
        public Dictionary<string, Translations> translations { get; set; }

        public Płatności(Dictionary<string, object> o)
        {
            if (o.ContainsKey("payment_id")) payment_id = Convert.ToInt32(o["payment_id"]);
            if (o.ContainsKey("install")) install = Convert.ToInt32(o["install"]);
            if (o.ContainsKey("order")) order = Convert.ToInt32(o["order"]);
            if (o.ContainsKey("name")) name = o["name"].ToString();

            // The "translations" value must be a dictionary containing a "pl_PL" key. That single
            // entry is stored under the same key, and other language keys are not read.
            if (o.ContainsKey("translations"))
            {
                translations = new Dictionary<string, Translations>(1000);
                Dictionary<string,object> tablica= o["translations"] as Dictionary<string, object>;
                translations.Add("pl_PL",new Translations(tablica["pl_PL"] as Dictionary<string,object>));
            }
        }
    }

    public class Translations
    {
        public int translation_id { get; set; }
        public int payment_id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string notify { get; set; }
        public string notify_mail { get; set; }
        public int active { get; set; }
        public int lang_id { get; set; }

        /// <summary>
        /// As in Płatności, the dictionary must not be null and each key is optional. The ints go
        /// through Convert.ToInt32. Every text field except description calls ToString(), so it
        /// needs a non-null value.
        /// </summary>
        public Translations(Dictionary<string, object> o)
        {
            if (o.ContainsKey("translation_id")) translation_id = Convert.ToInt32(o["translation_id"]);
            if (o.ContainsKey("payment_id")) payment_id = Convert.ToInt32(o["payment_id"]);
            if (o.ContainsKey("title")) title = o["title"].ToString();
            if (o.ContainsKey("description")) description = Convert.ToString(o["description"]);
            if (o.ContainsKey("title")) title = o["title"].ToString();
            if (o.ContainsKey("notify")) notify = o["notify"].ToString();
            if (o.ContainsKey("notify_mail")) notify_mail = o["notify_mail"].ToString();
            if (o.ContainsKey("active")) active = Convert.ToInt32(o["active"]);
            if (o.ContainsKey("lang_id")) lang_id = Convert.ToInt32(o["lang_id"]);
        }


    }
}
