using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using SynchronizatorECommerce2Ksiegowy.sqlite;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Odczyt i zapis powiązań ID towarów ERP z ID produktów sklepu (tabela Identyfikatory w bazie profilu).
    /// </summary>
    public static class TabelaIdentyfikatorowHelpers
    {
        private const string Kolumny = "SELECT Provider, Sklep, IDprodksiegowy, IDprodsklep, Rodzina FROM Identyfikatory ";

        private static TabelaIdentyfikatorow Wiersz(DbDataReader r)
        {
            return new TabelaIdentyfikatorow(r.GetString(0), r.GetString(1), (int)r.GetInt64(2), (int)r.GetInt64(3))
            {
                Rodzina = r.IsDBNull(4) ? null : r.GetString(4)
            };
        }

        /// <summary>
        /// Dodaje powiązanie, zastępując poprzednie tego samego towaru ERP (lub tej samej rodziny). Zwraca 1 po zapisie.
        /// </summary>
        public static int DodajIdentyfikator(TabelaIdentyfikatorow rekord)
        {
            lock (Polaczenie.Instancja.Blokada)
            {
                if (string.IsNullOrEmpty(rekord.Rodzina))
                    Polaczenie.Instancja.Wykonaj("DELETE FROM Identyfikatory WHERE Provider=@p0 AND Sklep=@p1 AND IDprodksiegowy=@p2 AND Rodzina IS NULL", rekord.Provider ?? "", rekord.Sklep, rekord.IDprodksiegowy);
                else
                    Polaczenie.Instancja.Wykonaj("DELETE FROM Identyfikatory WHERE Provider=@p0 AND Sklep=@p1 AND Rodzina=@p2", rekord.Provider ?? "", rekord.Sklep, rekord.Rodzina);
                return Polaczenie.Instancja.Wykonaj("INSERT INTO Identyfikatory (Provider, Sklep, IDprodksiegowy, IDprodsklep, Rodzina) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    rekord.Provider ?? "", rekord.Sklep, rekord.IDprodksiegowy, rekord.IDprodsklep, string.IsNullOrEmpty(rekord.Rodzina) ? null : rekord.Rodzina);
            }
        }

        public static int DodajIdentyfikator(int idKsiegowy, int idSklep, string provider, string rodzina = null)
        {
            return DodajIdentyfikator(new TabelaIdentyfikatorow(provider, Polaczenie.NazwaSklepu, idKsiegowy, idSklep) { Rodzina = rodzina });
        }

        /// <summary>
        /// Powiązanie pojedynczego towaru ERP (nie rodziny); null gdy brak. Przypisane do int daje ID produktu sklepu albo 0.
        /// </summary>
        public static TabelaIdentyfikatorow PobierzIdentyfikator(int idKsiegowy, string provider)
        {
            return Polaczenie.Instancja.Czytaj(Wiersz, Kolumny + "WHERE Provider=@p0 AND Sklep=@p1 AND IDprodksiegowy=@p2 AND Rodzina IS NULL",
                provider ?? "", Polaczenie.NazwaSklepu, idKsiegowy).FirstOrDefault();
        }

        /// <summary>
        /// Powiązanie produktu wirtualnego rodziny; null gdy brak.
        /// </summary>
        public static TabelaIdentyfikatorow PobierzIdentyfikator(string rodzina, string provider)
        {
            return Polaczenie.Instancja.Czytaj(Wiersz, Kolumny + "WHERE Provider=@p0 AND Sklep=@p1 AND Rodzina=@p2",
                provider ?? "", Polaczenie.NazwaSklepu, rodzina).FirstOrDefault();
        }

        public static List<TabelaIdentyfikatorow> PobierzIdentyfikatoryWszystkie()
        {
            return Polaczenie.Instancja.Czytaj(Wiersz, Kolumny + "WHERE Sklep=@p0", Polaczenie.NazwaSklepu);
        }

        /// <summary>
        /// Ustawia IDSklepu towarom z listy, które mają już powiązanie w danym sklepie.
        /// </summary>
        public static void ListaIDKsiegowaBezPolaczenia(List<Towar> towary, string sklep)
        {
            List<TabelaIdentyfikatorow> wpisy = Polaczenie.Instancja.Czytaj(Wiersz, Kolumny + "WHERE Sklep=@p0 AND Rodzina IS NULL", sklep);
            foreach (Towar towar in towary.Where(a => a.ID.HasValue))
            {
                TabelaIdentyfikatorow wpis = wpisy.FirstOrDefault(a => a.IDprodksiegowy == towar.ID.Value && a.Provider == (towar.Provider ?? ""));
                if (wpis != null)
                    towar.IDSklepu = wpis.IDprodsklep;
            }
        }

        /// <summary>
        /// ID produktów sklepu z listy, które nie są powiązane z żadnym towarem ERP.
        /// </summary>
        public static List<int> ListaIDSklepuBezPolaczenia(List<int> idSklepu, string sklep)
        {
            HashSet<int> powiazane = new HashSet<int>(Polaczenie.Instancja.Czytaj(r => (int)r.GetInt64(0), "SELECT IDprodsklep FROM Identyfikatory WHERE Sklep=@p0", sklep));
            return idSklepu.Where(a => !powiazane.Contains(a)).ToList();
        }
    }
}
