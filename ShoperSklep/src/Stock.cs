/*
 * Holds one stock record of a shop product, filled from a string-keyed dictionary whose values are
 * converted field by field. Each field stays null unless its key is present with a non-null value.
 */
using System;
using System.Collections.Generic;
using SynchronizatorECommerce2Ksiegowy;

namespace ShoperSklep
{
    /// <summary>
    /// Magazyn produktu (stock): cena brutto, stan, kod. Pola porównywane refleksją; null = nie ustawione.
    /// </summary>
    public class Stock
    {
        public int? stock_id;
        public decimal? price;
        public decimal? stock;
        public int? active;
        public string code;
        public string ean;
        public decimal? weight;
        public int? availability_id;
        public int? delivery_id;

        public Stock()
        {
        }

        /// <summary>
        /// A null dictionary returns at once, giving the same empty object as the parameterless
        /// constructor. Prices, quantity and weight are parsed from their text form through
        /// ParserPrzecinekKropka, so "12,50" and "12.50" both give 12.50. The ids and active go
        /// through Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        public Stock(Dictionary<string, object> słownik)
        {
            if (słownik == null) return;
            if (słownik.ContainsKey("stock_id") && słownik["stock_id"] != null) stock_id = Convert.ToInt32(słownik["stock_id"]);
            if (słownik.ContainsKey("price") && słownik["price"] != null) price = Extensions.ParserPrzecinekKropka(słownik["price"].ToString());
            if (słownik.ContainsKey("stock") && słownik["stock"] != null) stock = Extensions.ParserPrzecinekKropka(słownik["stock"].ToString());
            if (słownik.ContainsKey("active") && słownik["active"] != null) active = Convert.ToInt32(słownik["active"]);
            // For code and ean, a key that is present with a null value leaves the field null, the
            // same as a missing key.
            if (słownik.ContainsKey("code")) code = słownik["code"]?.ToString();
            if (słownik.ContainsKey("ean")) ean = słownik["ean"]?.ToString();
            if (słownik.ContainsKey("weight") && słownik["weight"] != null) weight = Extensions.ParserPrzecinekKropka(słownik["weight"].ToString());
            if (słownik.ContainsKey("availability_id") && słownik["availability_id"] != null) availability_id = Convert.ToInt32(słownik["availability_id"]);
            if (słownik.ContainsKey("delivery_id") && słownik["delivery_id"] != null) delivery_id = Convert.ToInt32(słownik["delivery_id"]);
        }
    }
}
