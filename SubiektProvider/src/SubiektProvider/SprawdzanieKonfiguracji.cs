using System;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy;

namespace SubiektProvider
{
    /// <summary>
    /// Testy połączenia z Subiektem dla providera i formatki: każdy rzuca wyjątek z opisem błędu,
    /// gdy połączenie się nie uda. Dane do połączenia są czytane z konfiguracji przy każdym teście.
    /// </summary>
    internal static class SprawdzanieKonfiguracji
    {
        /// <summary>
        /// Łączy się z bazą danych Subiekta i sprawdza, czy jest w niej tabela parametrów towarów.
        /// </summary>
        public static void BazaDanych()
        {
            if (string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego) || string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych))
                throw new Exception("Brak danych do połączenia z bazą danych Subiekta");

            using (var subiektLib = new SubiektLib(null, null, null, null, null, null))
            {
                subiektLib.SubDB.Connection.Open();
                subiektLib.SubDB.ExecuteQuery<int>("SELECT COUNT(1) FROM tw_Parametr").First();
            }
        }

        /// <summary>
        /// Uruchamia Subiekta przez Sferę i zamyka go.
        /// </summary>
        public static void Subiekt()
        {
            using (var subiektLib = new SubiektLib(null, null, null, null, null, null))
            {
                var subiekt = subiektLib.GetSub;
            }
        }
    }
}
