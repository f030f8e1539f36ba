/*
 * Holds one translation record of ids, display texts and SEO texts, filled from a string-keyed
 * dictionary by a constructor that converts each known key on its own.
 */
using System;
using System.Collections.Generic;

namespace ShoperSklep
{
    /// <summary>
    /// Tłumaczenie pl_PL produktu, grupy cech, cechy lub wartości cechy. Brakujące klucze zostawiają null.
    /// </summary>
    public class Translations
    {
        public int? translation_id;
        public int? lang_id;
        public string name;
        public string value;
        public string title;
        public int? active;
        public string description;
        public string short_description;
        public string seo_title;
        public string seo_description;
        public string seo_keywords;

        public Translations()
        {
        }

        /// <summary>
        /// The integer fields are set only when the value is non-null, through Convert.ToInt32. For
        /// example, "active" = "1" gives 1, and non-numeric text such as "abc" throws
        /// FormatException. The text fields take the value's ToString(), and a null value keeps
        /// them null. Keys not listed here are ignored.
        /// </summary>
        public Translations(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("translation_id") && słownik["translation_id"] != null) translation_id = Convert.ToInt32(słownik["translation_id"]);
            if (słownik.ContainsKey("lang_id") && słownik["lang_id"] != null) lang_id = Convert.ToInt32(słownik["lang_id"]);
            if (słownik.ContainsKey("name")) name = słownik["name"]?.ToString();
            if (słownik.ContainsKey("value")) value = słownik["value"]?.ToString();
            if (słownik.ContainsKey("title")) title = słownik["title"]?.ToString();
            if (słownik.ContainsKey("active") && słownik["active"] != null) active = Convert.ToInt32(słownik["active"]);
            if (słownik.ContainsKey("description")) description = słownik["description"]?.ToString();
            if (słownik.ContainsKey("short_description")) short_description = słownik["short_description"]?.ToString();
            if (słownik.ContainsKey("seo_title")) seo_title = słownik["seo_title"]?.ToString();
            if (słownik.ContainsKey("seo_description")) seo_description = słownik["seo_description"]?.ToString();
            if (słownik.ContainsKey("seo_keywords")) seo_keywords = słownik["seo_keywords"]?.ToString();
        }
    }
}
