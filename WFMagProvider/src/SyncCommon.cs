using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;

namespace EvroTec.SyncCommon
{
    /// <summary>
    /// Para klucz/wartość czytana zapytaniem ('Key'=kolumna, 'Value'=kolumna).
    /// </summary>
    public class ObiektKeyValuePair<K, V>
    {
        public K Key { get; set; }
        public V Value { get; set; }
    }

    public static class DataContextRozszerzenia
    {
        /// <summary>
        /// Wiersze zapytania, każda komórka jako KeyValuePair(nazwa kolumny, wartość jako tekst).
        /// </summary>
        public static IEnumerable<object[]> ExecuteQuery(this DataContext kontekst, string zapytanie)
        {
            var polaczenie = (SqlConnection)kontekst.Connection;
            bool otwarte = polaczenie.State == System.Data.ConnectionState.Open;
            if (!otwarte) polaczenie.Open();
            try
            {
                using (var polecenie = new SqlCommand(zapytanie, polaczenie))
                using (var czytnik = polecenie.ExecuteReader())
                    while (czytnik.Read())
                    {
                        var wiersz = new object[czytnik.FieldCount];
                        for (int i = 0; i < czytnik.FieldCount; i++)
                            wiersz[i] = new KeyValuePair<string, string>(czytnik.GetName(i), czytnik.IsDBNull(i) ? "" : czytnik.GetValue(i).ToString());
                        yield return wiersz;
                    }
            }
            finally
            {
                if (!otwarte) polaczenie.Close();
            }
        }
    }
}

// Przestrzenie nazw, które Category.cs wymienia w using, a z których nic nie używa.
namespace EvroTec.Sync.Vendor.DataProvider { }
namespace EvroTec.Sync.Vendor.Model { }
