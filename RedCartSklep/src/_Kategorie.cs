using System;
using System.Collections.Generic;
using RestSharp;
using RestSharp.Deserializers;
using SynchronizatorECommerce2Ksiegowy;
using EvroTec.Json2CsConverter;

namespace RedCartSklep
{
    /// <summary>
    ///  Obiekt zawierający informacje o kategoriach
    /// </summary>
    public class Kategorie
    {
        /// <summary>
        /// Identyfikator kategorii w systemie sklepu
        /// </summary>
        public int id;
        /// <summary>
        /// Nazwa kategorii w systemie sklepu
        /// </summary>
        public string name;
        /// <summary>
        /// Informacja, nazwa skrócona nadawana w systemie sklepu,
        /// przydatna do analizy, aby określić czy kategoria jest naszą czy nadrzędną (+ dodanie odniesień w programie do składni systemu RedCart +
        /// </summary>
        public string info;
        /// <summary>
        /// Wartości Id z podziałem na / całej ścieżki.
        /// </summary>
        public string treepath;
        /// <summary>
        /// Pozycja sortowania jeśli mamy tablicę
        /// </summary>
        public int ordering;
        /// <summary>
        /// Konstruktor obiektu.
        /// </summary>
        /// <param name="słownik"></param>
        public Kategorie(Dictionary<string,object> słownik)
        {
            // Missing keys leave id and ordering at 0 and the strings null; a key whose value is
            // null throws on ToString.
            if (słownik.ContainsKey("id")) id = Convert.ToInt32( słownik["id"]);
            if (słownik.ContainsKey("ordering"))ordering = Convert.ToInt32(słownik["ordering"] );
            if (słownik.ContainsKey("treepath")) treepath = słownik["treepath"].ToString();
            if (słownik.ContainsKey("info")) info = słownik["info"].ToString();
            if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
        }
    }

    /// <summary>
    /// Tree node for a category: id, name and child nodes.
    /// </summary>
    public class KategorieDrzewo
    {
        public int id;
        public string name;
        public List<KategorieDrzewo> children;

        public KategorieDrzewo()
        {
            // Each node made this way reserves room for 100000 children up front, although the
            // list starts empty.
            children = new List<KategorieDrzewo>(100000);
        }

        public KategorieDrzewo(Dictionary<string, object> słownik,ref List<Kategorie> listaKategorii)
        {

        }

        /// <summary>
        /// Controls that display objects through ToString show the category name, or nothing when
        /// name is null.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
