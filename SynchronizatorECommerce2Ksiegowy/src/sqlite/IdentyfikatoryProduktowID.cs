/*
 * Singleton over the Identyfikatory table that checks for, deletes one of, or deletes all
 * ERP-to-shop product links stored under the current shop name.
 */
namespace SynchronizatorECommerce2Ksiegowy.sqlite
{
    /// <summary>
    /// Tabela powiązań ID towarów ERP z ID produktów sklepu bieżącego profilu.
    /// </summary>
    public class IdentyfikatoryProduktowID
    {
        private static readonly IdentyfikatoryProduktowID instancja = new IdentyfikatoryProduktowID();
        public static IdentyfikatoryProduktowID Instancja { get { return instancja; } }

        public bool Pusta()
        {
            // COUNT(*) always yields exactly one row, so element [0] is the count. Links of every
            // provider and family rows are counted.
            return Polaczenie.Instancja.Czytaj(r => r.GetInt64(0), "SELECT COUNT(*) FROM Identyfikatory WHERE Sklep=@p0", Polaczenie.NazwaSklepu)[0] == 0;
        }

        public void Usun(TabelaIdentyfikatorow rekord)
        {
            // A null Provider becomes "" and a null Sklep falls back to the current shop name,
            // matching how rows are written. All four columns must match for a row to be deleted.
            Polaczenie.Instancja.Wykonaj("DELETE FROM Identyfikatory WHERE Provider=@p0 AND Sklep=@p1 AND IDprodksiegowy=@p2 AND IDprodsklep=@p3",
                rekord.Provider ?? "", rekord.Sklep ?? Polaczenie.NazwaSklepu, rekord.IDprodksiegowy, rekord.IDprodsklep);
        }

        public void UsunWszystkie()
        {
            // Removes the current shop's links for every provider, family rows included.
            Polaczenie.Instancja.Wykonaj("DELETE FROM Identyfikatory WHERE Sklep=@p0", Polaczenie.NazwaSklepu);
        }
    }
}
