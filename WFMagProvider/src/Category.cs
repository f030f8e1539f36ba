/*
 * Holds one category record: a code, a numeric ID and a name.
 */
using EvroTec.Sync.Vendor.DataProvider;
using EvroTec.Sync.Vendor.Model;
using System;

namespace WFMagProvider
{
    public class Category
    {
        /// <summary>
        /// The setter trims surrounding whitespace before storing, so assigning null throws
        /// NullReferenceException.
        /// </summary>
        public string KOD_TREE { get { return _kod; } set { _kod = value.Trim(); } }
        public int ID_KATEGORII_TREE { get; set; }
        public string NAZWA { get; set; }

        private string _kod;
    }
}
