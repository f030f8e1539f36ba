/*
 * Turns loosely typed dictionaries, such as a JSON deserializer returns, into typed objects for
 * shop attributes, option groups with their options and values, categories and a category tree.
 * Each constructor copies only the keys that are present, converts numbers with Convert.ToInt32,
 * and turns nested arrays that arrive as object[] into lists of child objects built by the child's
 * own constructor. Translations are read only from the "pl_PL" key and stored under that key
 * alone, so the lazy name properties, which take the first translation, read the Polish entry when
 * the constructor built them. KategorieDrzewo needs an already built list of Kategorie so it can
 * look up names by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.Text;
using System.Web.Script.Serialization;
using ServiceStack.Common;
namespace ShoperSklep
{
    /// <summary>
    /// Attribute set with the category ids it applies to and its attribute definitions; keys
    /// missing from the dictionary leave fields at 0 or null.
    /// </summary>
    public class Atrybuty
    {
        
        public int pres_id;
        public string name;
        public int lang_id;
        public int active;
        public List<int> categories;
        public List<AtrybutyInfo> attributes;
   
        /// <summary>
        /// Prepares an empty categories list with capacity 1000 and leaves attributes null.
        /// </summary>
        public Atrybuty()
        {
            categories = new List<int>(1000);
        }
        /// <summary>
        /// Unlike the parameterless constructor, categories stays null here when the "categories"
        /// key is absent.
        /// </summary>
        public Atrybuty(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("pres_id")) pres_id = Convert.ToInt32(słownik["pres_id"]);
            if (słownik.ContainsKey("name")) name = (słownik["name"].ToString());
            if (słownik.ContainsKey("lang_id")) lang_id = Convert.ToInt32(słownik["lang_id"]);
            if (słownik.ContainsKey("active")) active = Convert.ToInt32(słownik["active"]);
            
            if(słownik.ContainsKey("categories"))
            {
                categories = new List<int>(1000);
                var att = słownik["categories"];
                // A null or non-array value leaves categories as an empty list instead of
                // throwing; for example [3, "7"] gives the list 3, 7.
                if(att != null && att is object[])
                {
                    foreach (var a in (att as object[]))
                        categories.Add(Convert.ToInt32(a));
                }
            }

            if(słownik.ContainsKey("attributes"))
            {
                // Unlike categories, this is a direct cast: a null value makes atty.Length throw,
                // and a non-array value throws InvalidCastException.
                var atty = (object[])słownik["attributes"];
                attributes = new List<AtrybutyInfo>(atty.Length);
                foreach (var a in atty)
                    attributes.Add(new AtrybutyInfo((Dictionary<string, object>)a));
            }
        }
      

    }

    /// <summary>
    /// One attribute definition; options is declared but is not filled by this constructor.
    /// </summary>
    public class AtrybutyInfo
    {
        public int attribute_id;
        public string name;
        public string description;
        public int pres_id;
        public int order;
        public int type;
        public int active;
        /// <summary>
        /// Holds the "default" key, since default is a C# keyword and cannot be used plainly as a
        /// field name.
        /// </summary>
        public string default_;
        public List<object> options;


        public AtrybutyInfo(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("attribute_id")) attribute_id = Convert.ToInt32(słownik["attribute_id"]);
            if (słownik.ContainsKey("name")) name = (słownik["name"].ToString());
            // The null-conditional keeps a JSON null description as null, while name and default
            // throw NullReferenceException on a null value.
            if (słownik.ContainsKey("description")) description = (słownik["description"]?.ToString());
            if (słownik.ContainsKey("pres_id")) pres_id = Convert.ToInt32(słownik["pres_id"]);
            if (słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
            if (słownik.ContainsKey("type")) type = Convert.ToInt32(słownik["type"]);
            if (słownik.ContainsKey("active")) active = Convert.ToInt32(słownik["active"]);
            if (słownik.ContainsKey("default")) default_ = słownik["default"].ToString();
        }
    }

    /// <summary>
    /// Option group with its translated name and options, built from the group dictionary.
    /// </summary>
    public class OptionGroupList
    {
        public int group_id { get; set; }


        /// <summary>
        /// Cache for NazwaGrupy; it is public, so anything assigned here is returned instead of the
        /// translation.
        /// </summary>
        public string _nazwa;
        public int filters { get; set; }
        /// <summary>
        /// Reads the first translation's name on first access and caches it; throws if translations
        /// is null or empty, and checks only for null, so a cached empty string is kept.
        /// </summary>
        public string NazwaGrupy
        {
            get
            {
                if(_nazwa == null)
                {
                    _nazwa = this.translations.First().Value.name;
                }
                return _nazwa;
            }
        }

        public Dictionary<string,Translations> translations { get; set; }
        public List<OptionGrouplistOptions> options { get; set; }

        private Dictionary<string,List<string>> _listawartosci;
        /// <summary>
        /// Maps each option's name to the list of its values' texts, built once on first access;
        /// for option "Size" with values "S" and "M" it holds {"Size": ["S", "M"]}.
        /// </summary>
        private Dictionary<string, List<string>> ListaWartosci
        {
            get
            {
                if(_listawartosci == null)
                {
                    this._listawartosci = new Dictionary<string, List<string>>();
                    foreach(var g in options)
                    {
                        List<string> wartosci = new List<string>();
                        foreach(var w in g.values)
                        {
                            wartosci.Add(w.translations.First().Value.value);
                        }
                        // Two options with the same first-translation name make Add throw
                        // ArgumentException, and a null options or values list throws
                        // NullReferenceException above.
                        _listawartosci.Add(g.translations.First().Value.name, wartosci);
                    }
                }
                return _listawartosci;
            }
        }
        public OptionGroupList(Dictionary<string,object> słownik)
        {
            if (słownik.ContainsKey("group_id")) group_id = Convert.ToInt32(słownik["group_id"]);
            if (słownik.ContainsKey("filters")) filters = Convert.ToInt32(słownik["filters"]);
            if (słownik.ContainsKey("translations"))
            {
                translations = new Dictionary<string, Translations>(1);
                var trans = (Dictionary<string, object>)słownik["translations"];
                // Only "pl_PL" is copied; a translations dictionary without that key throws
                // KeyNotFoundException.
                translations.Add("pl_PL", new Translations( (Dictionary<string,object>)trans["pl_PL"]));
            }
            if(słownik.ContainsKey("options"))
            {
                options = new List<OptionGrouplistOptions>();

                var opcje = (object[])słownik["options"];
                // The typed foreach casts each element, so an array entry that is not a dictionary
                // throws InvalidCastException.
                foreach (Dictionary<string, object> o in opcje)
                {
                    options.Add(new OptionGrouplistOptions(o));
                }
            }
        }



    }

    /// <summary>
    /// One option inside a group, with its translations and selectable values.
    /// </summary>
    public class OptionGrouplistOptions
    {
        public int option_id { get; set; }
        public int group_id { get; set; }
        public int order { get; set; }
        public Dictionary<string,Translations> translations { get; set; }
        public List<OptionValue> values { get; set; }

        private string _Nazwa;
        /// <summary>
        /// Uses IsNullOrEmpty, so an empty name is looked up again on every access, unlike
        /// NazwaGrupy.
        /// </summary>
        public string Nazwa {
            get {
                if(String.IsNullOrEmpty(_Nazwa))
                {
                    _Nazwa = translations.First().Value.name;
                }
                return _Nazwa;
            }
        }
        public OptionGrouplistOptions(Dictionary<string,object> słownik)
        {
            if (słownik.ContainsKey("option_id")) option_id = Convert.ToInt32(słownik["option_id"]);
            if (słownik.ContainsKey("group_id")) group_id = Convert.ToInt32(słownik["group_id"]);
            if (słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
            if (słownik.ContainsKey("translations"))
            {
                translations = new Dictionary<string, Translations>(1);
                var trans = (Dictionary<string, object>)słownik["translations"];
                translations.Add("pl_PL", new Translations((Dictionary<string, object>)trans["pl_PL"]));
            }
            if (słownik.ContainsKey("values"))
            {
                values = new List<OptionValue>();
                var wartosci = (object[])słownik["values"];
                foreach (Dictionary<string, object> o in wartosci)
                {
                    this.values.Add(new OptionValue(o));
                }
            }
        }
    }

    /// <summary>
    /// One selectable value of an option.
    /// </summary>
    public class OptionValue
    {
        public int ovalue_id { get; set; }
        public int option_id { get; set; }
        public int order { get; set; }
        public Dictionary<string,Translations> translations { get; set; }

        private string _Nazwa;
        /// <summary>
        /// Takes the translation's value field, not its name, as the display text.
        /// </summary>
        public string Nazwa
        {
            get
            {
                if(String.IsNullOrEmpty(_Nazwa))
                {
                    _Nazwa = translations.First().Value.value;
                }
                return _Nazwa;
            }
        }
        public OptionValue(Dictionary<string,object> słownik)
        {
            if (słownik.ContainsKey("ovalue_id")) ovalue_id = Convert.ToInt32(słownik["ovalue_id"]);
            if (słownik.ContainsKey("option_id")) option_id = Convert.ToInt32(słownik["option_id"]);
            if (słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
            if (słownik.ContainsKey("translations"))
            {
                translations = new Dictionary<string, Translations>(1);
                var trans = (Dictionary<string, object>)słownik["translations"];
                translations.Add("pl_PL", new Translations((Dictionary<string, object>)trans["pl_PL"]));
            }
        }
    }

    /// <summary>
    /// Flat category record with its Polish translation.
    /// </summary>
    public class Kategorie
    {
        public int category_id;
        public int root;
        public int order;
        public Dictionary<string,KategorieTranslations> translations;

        public Kategorie(Dictionary<string,object> słownik)
        {
            if (słownik.ContainsKey("category_id")) category_id = Convert.ToInt32(słownik["category_id"]);
            if (słownik.ContainsKey("root")) root = Convert.ToInt32(słownik["root"]);
            if(słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
            if (słownik.ContainsKey("translations"))
            {
                translations = new Dictionary<string,KategorieTranslations>(1);
                var trans = (Dictionary<string, object>)słownik["translations"];
                translations.Add("pl_PL", new KategorieTranslations((Dictionary<string, object>)trans["pl_PL"]));
            }
            else translations = new Dictionary<string, KategorieTranslations>(0);
            
        }
    }
    /// <summary>
    /// Translated texts and flags of one category.
    /// </summary>
    public class KategorieTranslations
    {
        public int translation_id;
        public int category_id;
        public string name;
        public string description;
        public string seo_title;
        public string seo_description;
        public string seo_keywords;
        public int active;
        public int isdefaults;
        /// <summary>
        /// Nullable so an absent pres_id stays null rather than becoming 0.
        /// </summary>
        public int? pres_id;
        public int lang_id;
        public int items;
        public KategorieTranslations(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("translation_id")) translation_id = Convert.ToInt32(słownik["translation_id"]);
            if (słownik.ContainsKey("category_id")) category_id = Convert.ToInt32(słownik["category_id"]);
            if (słownik.ContainsKey("name")) name = (słownik["name"].ToString());
            if(słownik.ContainsKey("description")) description = (słownik["description"]?.ToString());
            if (słownik.ContainsKey("seo_description")) seo_description = (słownik["seo_description"]?.ToString());
            // Unlike description and seo_description above, seo_keywords and seo_title call
            // ToString directly and throw on a JSON null.
            if (słownik.ContainsKey("seo_keywords")) seo_keywords = (słownik["seo_keywords"].ToString());
            if (słownik.ContainsKey("seo_title")) seo_title = (słownik["seo_title"].ToString());
            if (słownik.ContainsKey("active")) active = Convert.ToInt32(słownik["active"]);
            if (słownik.ContainsKey("isdefaults")) isdefaults = Convert.ToInt32(słownik["isdefaults"]);
            if (słownik.ContainsKey("pres_id")) pres_id = Convert.ToInt32(słownik["pres_id"]);
            if (słownik.ContainsKey("lang_id")) lang_id = Convert.ToInt32(słownik["lang_id"]);
            if (słownik.ContainsKey("items")) items = Convert.ToInt32(słownik["items"]);
        }

        /// <summary>
        /// Gives an empty name instead of null.
        /// </summary>
        public KategorieTranslations()
        {
            name = "";
        }
    }

    /// <summary>
    /// Node of the category tree; the tree dictionary supplies only ids and nesting, and names come
    /// from the matching Kategorie.
    /// </summary>
    public class KategorieDrzewo
    {
        /// <summary>
        /// Id
        /// </summary>
        public int id;
        /// <summary>
        /// Nazwa kategorii
        /// </summary>
        public string name;
        /// <summary>
        /// Podkategorie
        /// </summary>
        public List<KategorieDrzewo> children;
        /// <summary>
        /// Requires "id" and "children" keys; children must be an object[] of dictionaries, and
        /// each is built recursively with the same category list, so recursion depth equals tree
        /// depth. For {"id":5,"children":[{"id":7,"children":[]}]} it gives node 5 with one child
        /// 7, each named from the Kategorie whose category_id matches.
        /// </summary>
        public KategorieDrzewo(Dictionary<string,object> słownik, ref List<Kategorie> listaKategorii)
        {
            this.id = Convert.ToInt32(słownik["id"]);
            // If no category has this id, FirstOrDefault returns null, and if its translations are
            // empty First throws; both exceptions are swallowed and name stays null.
            try
            {
                this.name = listaKategorii.FirstOrDefault(a=>a.category_id == this.id).translations.First().Value.name;
            }
            catch
            {
                
            }
            children = new List<KategorieDrzewo>(1000);
             foreach(Dictionary<string,object> drzewo in (object[])słownik["children"])
             {
                 this.children.Add(new KategorieDrzewo(drzewo,ref listaKategorii));
             }

        }

        /// <summary>
        /// Empty node for building a tree by hand, with no id or name set.
        /// </summary>
        public KategorieDrzewo()
        {
            children = new List<KategorieDrzewo>();
        }
    }
}
