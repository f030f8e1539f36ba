/*
 * Keeps, per shop name, the set of shop order IDs that must be fetched again, in the
 * BrakujaceZamowienia table.
 */
using System.Collections.Generic;

namespace SynchronizatorECommerce2Ksiegowy.sqlite
{
    /// <summary>
    /// Zamówienia sklepu, które mają zostać pobrane ponownie (nie trafiły do ERP).
    /// </summary>
    public static class ObslugaZamowien
    {
        public static IEnumerable<int> ListaIDBrakujacychZamowienINT
        {
            get
            {
                // Runs the query anew on each read and returns the IDs in ascending order. Values
                // are read as 64-bit and cast to int.
                return Polaczenie.Instancja.Czytaj(r => (int)r.GetInt64(0), "SELECT IDZamowienia FROM BrakujaceZamowienia WHERE Sklep=@p0 ORDER BY IDZamowienia", Polaczenie.NazwaSklepu);
            }
        }

        public static void DodajBrakujaceZamowienie(int idZamowienia)
        {
            // The (Sklep, IDZamowienia) primary key plus OR IGNORE makes adding an ID that is
            // already listed a no-op.
            Polaczenie.Instancja.Wykonaj("INSERT OR IGNORE INTO BrakujaceZamowienia (Sklep, IDZamowienia) VALUES (@p0, @p1)", Polaczenie.NazwaSklepu, idZamowienia);
        }

        public static void UsunBrakujaceZamowienie(int idZamowienia)
        {
            // Removing an ID that is not listed deletes nothing and raises no error.
            Polaczenie.Instancja.Wykonaj("DELETE FROM BrakujaceZamowienia WHERE Sklep=@p0 AND IDZamowienia=@p1", Polaczenie.NazwaSklepu, idZamowienia);
        }
    }
}
