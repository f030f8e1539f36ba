using System;
using System.Collections.Generic;
using RestSharp;
using RestSharp.Deserializers;
using SynchronizatorECommerce2Ksiegowy;
using EvroTec.Json2CsConverter;
using Newtonsoft.Json.Linq;

namespace RedCartSklep
{
    /// <summary>
    /// Atrybut klasy, ewentualnie jej deklaracja.
    /// </summary>
    public class Atrybuty
    {
        /// <summary>Id wartości atrybutu
        /// </summary>
        public int pres_id;
        /// <summary>Nazwa wartości atrybutu
        /// </summary>
        public string name;
        /// <summary>Id języka
        /// </summary>
        public int lang_id;
        /// <summary>Czy włączony atrybut domyślnie? (1:tak, 0:nie)
        /// </summary>
        public int active;
        /// <summary>Id kategorii
        /// </summary>
        public List<int> categories;
        public List<AtrybutyInfo> attributes;

        /// <summary>
        /// The parameterless constructor gives categories an empty list with room for 1000 entries;
        /// attributes stays null.
        /// </summary>
        public Atrybuty()
        {
            categories = new List<int>(1000);
        }

        /// <summary>
        /// Only keys that are present are read; an absent key leaves the field at 0 or null. A
        /// present key with a null value throws on ToString, while Convert.ToInt32(null) gives 0.
        /// </summary>
        public Atrybuty(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("pres_id")) pres_id = Convert.ToInt32(słownik["pres_id"]);
            if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
            if (słownik.ContainsKey("lang_id")) lang_id = Convert.ToInt32(słownik["lang_id"]);
            if (słownik.ContainsKey("active")) active = Convert.ToInt32(słownik["active"]);
            if (słownik.ContainsKey("categories"))
            {
                categories = new List<int>(1000);
                object o = słownik["categories"];
                // categories is created whenever the key exists but is filled only when the value
                // is an object array, so any other shape leaves it empty.
                if (o != null && o is object[])
                {
                    object[] tab = (o as object[]);
                    foreach (var i in tab)
                    {
                        // Each element goes through Convert.ToInt32, so numeric strings such as
                        // "12" are accepted as well as numbers.
                        categories.Add(Convert.ToInt32(i)); 
                    }
                }
            }
            // The value must be an object array whose items are Dictionary<string,object>; any
            // other item type throws InvalidCastException, and a null value throws on tab.Length.
            if (słownik.ContainsKey("attributes"))
            {
                object[] tab= (object[])słownik["attributes"];
                attributes = new List<AtrybutyInfo>(tab.Length);
                foreach (Dictionary<string,object> item in tab)
                {
                    attributes.Add(new AtrybutyInfo(item));
                }
            }
        }
    }
    /// <summary>
    /// One entry of the attributes array; the type codes are listed on the type field.
    /// </summary>
    public class AtrybutyInfo
    {
        /// <summary>Id atrybutu 
        /// </summary>
        public int attribute_id; 
        /// <summary>Nazwa wartości atrybutu</summary>
        public string name;
        /// <summary>Możliowść edytowania w innym języku z listy rozwijanej obok (tak/nie)</summary>
        public string description;
        /// <summary>Id wartości atrybutu (w przypadku editable równe 0)</summary>
        public int pres_id;
        /// <summary>Kolejność wyświetlania atrybutów w szablonie</summary>
        public int order;
        /// <summary>
        ///0 => 'liczba',  1 => 'ciąg znaków',   2 => 'lista wyboru',    3 => 'link',    4 => 'edytowalny text',
        /// 5 => 'edytowalny wielowierszowy text'
        /// </summary>
        public int type;
        /// <summary>Czy włączony atrybut domyślnie? (1:tak, 0:nie)
        /// </summary>
        public int active;
        /// <summary>Czy wartość atrybutu włączona domyślnie? (jeżeli domyślna to "1" w przeciwnym razie "0")"
        /// </summary>
        public string default_;

        /// <summary>Tablica wartości wyboru (dostępna tylko dla typu:2)</summary>
        public List<object> options;

        public AtrybutyInfo(Dictionary<string,object> słownik)
        {
            if (słownik.ContainsKey("attribute_id")) attribute_id = Convert.ToInt32(słownik["attribute_id"]);
            if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
            if (słownik.ContainsKey("description")) description = Convert.ToString(słownik["description"]);
            if (słownik.ContainsKey("pres_id")) pres_id = Convert.ToInt32(słownik["pres_id"]);
            if (słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
            if (słownik.ContainsKey("type")) type = Convert.ToInt32(słownik["type"]);
            if (słownik.ContainsKey("active")) active = Convert.ToInt32(słownik["active"]);
            // The key "default" is stored in default_ because default is a reserved word in C#.
            if (słownik.ContainsKey("default")) default_ = słownik["default"].ToString();
            if (słownik.ContainsKey("options"))
            {
                object[] tablica = słownik["options"] as object[];
            }
        }
    }
}
