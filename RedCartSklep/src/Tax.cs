/*
 * Reads a tax rate's id, value and name from a string-keyed dictionary, each only when its key is
 * present, converting value to double through the shared decimal helper.
 */
using System;
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;
using Newtonsoft.Json;

namespace RedCartSklep
{
    /// <summary>
    /// Klasa zawiera zmienne definiujące stawkę podatku
    /// </summary>
    public class Tax
    {
        public int tax_id;
        public double value;
        public string name;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Tax(Dictionary<string, object> słownik)
        {
            if (słownik.ContainsKey("tax_id")) tax_id = Convert.ToInt32(słownik["tax_id"]);
            // A present key with a null value throws NullReferenceException here, while a null
            // tax_id gives 0.
            if (słownik.ContainsKey("value")) value = (double)SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(słownik["value"].ToString());
            if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
        }
    }
}
