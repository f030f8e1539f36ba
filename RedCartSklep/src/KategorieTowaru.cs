/*
 * Holds one link between a category id and a product id, built either from the two ids directly or
 * from a string-keyed dictionary of field values.
 */
using System;
using System.Collections.Generic;

namespace RedCartSklep
{
    public class KategorieTowaru
    {
        private int idKategorii, idTowaru;

        public int IDKategorii
        {
            get { return idKategorii; }
            set { idKategorii = value; }
        }
        public int IDTowaru
        {
            get { return idTowaru; }
            set { idTowaru = value; }
        }
        public KategorieTowaru(int kategoria, int towar)
        {
            IDKategorii = kategoria;
            IDTowaru = towar;
        }
        /// <summary>
        /// A missing key leaves that id at 0. A present value that Convert.ToInt32 can't parse
        /// throws.
        /// </summary>
        public KategorieTowaru(Dictionary<string, object> słownik)
		{
            if (słownik.ContainsKey("products_id"))
                IDTowaru = Convert.ToInt32(słownik["products_id"]);
            if (słownik.ContainsKey("categories_id"))
                IDKategorii = Convert.ToInt32(słownik["categories_id"]);
		}
    }
}
