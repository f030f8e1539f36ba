/*
 * Parses a product photo record from one text line, and pairs a feature name with its list of
 * values.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace iStoreSklep
{
    public class ZdjecieTowaru
    {
        public Int32 IDZdjecia { get; set; }
        public Int32 IDTowaru { get; set; }
        public String NazwaPliku { get; set; }

        public ZdjecieTowaru(String linijka)
        {
            // Empty fields are dropped, so fields shift left; fields 0 and 1 must parse as
            // integers, and fewer than three fields throws.
            String[] pola = linijka.Split(new String[] { "###" }, StringSplitOptions.RemoveEmptyEntries);
            IDZdjecia = Convert.ToInt32(pola[0]);
            IDTowaru = Convert.ToInt32(pola[1]);
            NazwaPliku = pola[2];
        }
    }

    public class Cecha
    {
        public String Nazwa { get; set; }
        public List<String> Wartość { get; set; }

        public Cecha()
        { }
    }
}
