using System;
using System.Data;
using System.Globalization;

namespace XLProvider
{
    /// <summary>
    /// Reads one column of the current row by name. A NULL (left-joined columns often are) gives
    /// an empty string or zero.
    /// </summary>
    public static class DataHelper
    {
        public static string dbs(string kolumna, IDataRecord rekord)
        {
            object wartosc = rekord[kolumna];
            return wartosc == DBNull.Value ? string.Empty : Convert.ToString(wartosc, CultureInfo.InvariantCulture);
        }

        public static int dbi(string kolumna, IDataRecord rekord)
        {
            object wartosc = rekord[kolumna];
            return wartosc == DBNull.Value ? 0 : Convert.ToInt32(wartosc, CultureInfo.InvariantCulture);
        }

        public static decimal dbd(string kolumna, IDataRecord rekord)
        {
            object wartosc = rekord[kolumna];
            return wartosc == DBNull.Value ? 0m : Convert.ToDecimal(wartosc, CultureInfo.InvariantCulture);
        }
    }
}
