/*
 * Describes one product image, filled from a response object that must be a string-keyed
 * dictionary with image, id and products_id entries.
 */
using System;
using System.Collections.Generic;

namespace RedCartSklep
{
    public class Zdjecia
    {
        private int id;
        private int idtowaru;
        private string nazwa;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public int IDTowaru
        {
            get { return idtowaru; }
            set { idtowaru = value; }
        }
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public Zdjecia(Object response)
        {
            Dictionary<string, object> r = response as Dictionary<string, object>;
            // The file name is stored upper-cased. A missing key throws.
            Nazwa = r["image"].ToString().ToUpper();
            ID = Convert.ToInt32(r["id"]);
            IDTowaru = Convert.ToInt32(r["products_id"]);
        }
    }
}
