/*
 * Builds availability-state objects from a parsed response held as string-to-object dictionaries.
 * StanyDostepnosci copies its scalar fields, then reads only the pl_PL entry of translations into
 * a StanyTlumaczenie and copies that entry's name into nazwa.
 */
namespace ShoperSklep
{
    public class StanyDostepnosci
    {
        public string nazwa { get; set; }
        public int availability_id { get; set; }
        public int can_buy { get; set; }
        public string photo { get; set; }
        public int ranges { get; set; }
        public int? from { get; set; }
        public System.Collections.Generic.Dictionary<string, StanyTlumaczenie> translations { get; set; }

        public StanyDostepnosci(System.Collections.Generic.Dictionary<string, object> słownik)
        {
            // Each key is optional: an absent key leaves the property at its default, 0 or null,
            // so an absent value and a zero look the same.
            if (słownik.ContainsKey("availability_id")) availability_id = System.Convert.ToInt32(słownik["availability_id"]);
            if (słownik.ContainsKey("can_buy")) can_buy = System.Convert.ToInt32(słownik["can_buy"]);
            if (słownik.ContainsKey("photo")) photo = słownik["photo"]?.ToString();
            if (słownik.ContainsKey("ranges")) ranges = System.Convert.ToInt32(słownik["ranges"]);
            // from stays null only when the key is absent; a present null value goes through
            // Convert.ToInt32 and becomes 0.
            if (słownik.ContainsKey("from")) from = System.Convert.ToInt32(słownik["from"]);
            // The translations value must be a Dictionary<string, object> holding pl_PL, and pl_PL
            // must hold name, or the casts and lookups throw.
            if (słownik.ContainsKey("translations"))
            {
                translations = new System.Collections.Generic.Dictionary<string, StanyTlumaczenie>(1);
                System.Collections.Generic.Dictionary<string, object> r =
                    (System.Collections.Generic.Dictionary<string, object>)słownik["translations"];

                translations.Add("pl_PL", new StanyTlumaczenie((System.Collections.Generic.Dictionary<string, object>)r["pl_PL"]));
                this.nazwa = ((r["pl_PL"] as System.Collections.Generic.Dictionary<string, object>))["name"].ToString();
            }
            else translations = new System.Collections.Generic.Dictionary<string, StanyTlumaczenie>(0);
        }
    }

    public class StanyTlumaczenie
    {
        public int translation_id { get; set; }
        public int availability_id { get; set; }
        public string name { get; set; }
        public int lang_id { get; set; }
        public StanyTlumaczenie(System.Collections.Generic.Dictionary<string, object> słownik)
        {
            // Same pattern as the outer class: only keys that are present are read, others keep
            // their defaults.
            if (słownik.ContainsKey("translation_id")) translation_id = System.Convert.ToInt32(słownik["translation_id"]);
            if (słownik.ContainsKey("availability_id")) availability_id = System.Convert.ToInt32(słownik["availability_id"]);
            if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
            if (słownik.ContainsKey("lang_id")) lang_id = System.Convert.ToInt32(słownik["lang_id"]);
        }
    }
}
