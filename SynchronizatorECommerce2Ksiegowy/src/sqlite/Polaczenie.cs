/*
 * Singleton access to the profile's SQLite file. Each instance call opens a fresh connection under
 * one shared lock, runs SQL with positional parameters and closes the connection again. The first
 * connection to a given file path creates the three tables if they are absent, and switching to
 * another profile path repeats that. Rows are tagged with the shop name of the current shop
 * provider. The photo part stores each photo's product IDs as one comma-separated text column,
 * parsed on read and rewritten on update.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace SynchronizatorECommerce2Ksiegowy.sqlite
{
    /// <summary>
    /// Lokalna baza SQLite w katalogu wybranego profilu: powiązania identyfikatorów towarów ERP ze sklepem,
    /// powiązania zdjęć (MD5) i brakujące zamówienia.
    /// </summary>
    public class Polaczenie
    {
        public const string NazwaPlikuBazy = "baza.sqlite";

        private static readonly Polaczenie instancja = new Polaczenie();
        public static Polaczenie Instancja { get { return instancja; } }

        /// <summary>
        /// Instance Wykonaj and Czytaj lock it, as do multi-step callers such as
        /// TabelaIdentyfikatorowHelpers, so those calls reach the file one thread at a time.
        /// </summary>
        internal readonly object Blokada = new object();
        /// <summary>
        /// Path whose schema has already been created. It is null at start, so the first Otworz
        /// runs the CREATE statements.
        /// </summary>
        private string utworzonaDla;

        public string SciezkaBazy
        {
            // The directory and file name are joined with no separator, so KatalogWybranegoProfilu
            // needs its own trailing one.
            get { return Konfiguracja.KatalogWybranegoProfilu + NazwaPlikuBazy; }
        }

        /// <summary>
        /// Nazwa sklepu profilu, którą oznaczane są wpisy w bazie.
        /// </summary>
        public static string NazwaSklepu
        {
            // With no shop provider set, rows are keyed under an empty shop name.
            get { return Program.ProviderSklepowy == null ? "" : Program.ProviderSklepowy.NazwaSklepu(); }
        }

        internal DbConnection Otworz()
        {
            string sciezka = SciezkaBazy;
            DbConnection polaczenie = new SQLiteConnection("Data Source=" + sciezka);
            polaczenie.Open();
            // Checked on every open because SciezkaBazy follows the selected profile. A new path
            // reruns the CREATE TABLE IF NOT EXISTS statements, which leave existing tables
            // untouched.
            if (utworzonaDla != sciezka)
            {
                // Uses the static overload on the connection already open here, because the
                // instance Wykonaj would open yet another connection.
                Wykonaj(polaczenie, @"CREATE TABLE IF NOT EXISTS Identyfikatory (Provider TEXT NOT NULL, Sklep TEXT NOT NULL, IDprodksiegowy INTEGER NOT NULL, IDprodsklep INTEGER NOT NULL, Rodzina TEXT);
CREATE TABLE IF NOT EXISTS ZdjeciaMD5 (NazwaPliku TEXT NOT NULL COLLATE NOCASE, Provider TEXT NOT NULL, Sklep TEXT NOT NULL, MD5 TEXT, SklepID TEXT, PRIMARY KEY (NazwaPliku, Provider, Sklep));
CREATE TABLE IF NOT EXISTS BrakujaceZamowienia (Sklep TEXT NOT NULL, IDZamowienia INTEGER NOT NULL, PRIMARY KEY (Sklep, IDZamowienia));");
                utworzonaDla = sciezka;
            }
            return polaczenie;
        }

        internal static DbCommand Polecenie(DbConnection polaczenie, string sql, params object[] wartosci)
        {
            DbCommand polecenie = polaczenie.CreateCommand();
            polecenie.CommandText = sql;
            for (int i = 0; i < wartosci.Length; i++)
            {
                DbParameter parametr = polecenie.CreateParameter();
                parametr.ParameterName = "@p" + i;
                parametr.Value = wartosci[i] ?? DBNull.Value;
                polecenie.Parameters.Add(parametr);
            }
            return polecenie;
        }

        internal static int Wykonaj(DbConnection polaczenie, string sql, params object[] wartosci)
        {
            using (DbCommand polecenie = Polecenie(polaczenie, sql, wartosci))
                return polecenie.ExecuteNonQuery();
        }

        internal int Wykonaj(string sql, params object[] wartosci)
        {
            lock (Blokada)
                using (DbConnection polaczenie = Otworz())
                    return Wykonaj(polaczenie, sql, wartosci);
        }

        /// <summary>
        /// Calls wiersz once per row while the reader is positioned on it. Results are collected
        /// into a list before the connection closes, so callers never hold an open reader.
        /// </summary>
        internal List<T> Czytaj<T>(Func<DbDataReader, T> wiersz, string sql, params object[] wartosci)
        {
            List<T> wynik = new List<T>();
            lock (Blokada)
                using (DbConnection polaczenie = Otworz())
                using (DbCommand polecenie = Polecenie(polaczenie, sql, wartosci))
                using (DbDataReader czytnik = polecenie.ExecuteReader())
                    while (czytnik.Read())
                        wynik.Add(wiersz(czytnik));
            return wynik;
        }

        #region Zdjęcia MD5

        /// <summary>
        /// Expects the columns in the order NazwaPliku, Provider, MD5, SklepID. The constructor
        /// takes name, MD5, provider, hence the indexes 0, 2, 1. A SklepID of "4,,9" gives [4, 9]
        /// because empty pieces are dropped; a non-numeric piece makes int.Parse throw.
        /// </summary>
        private static TabelaIdentyfikatorowZdjecMD5 WierszZdjecia(DbDataReader r)
        {
            TabelaIdentyfikatorowZdjecMD5 zdjecie = new TabelaIdentyfikatorowZdjecMD5(r.GetString(0), r.IsDBNull(2) ? null : r.GetString(2), r.GetString(1));
            if (!r.IsDBNull(3))
                zdjecie.sklepID.AddRange(r.GetString(3).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse));
            return zdjecie;
        }

        /// <summary>
        /// The primary key allows at most one row per file, provider and shop, and NazwaPliku is
        /// compared case-insensitively. Returns null when there is no row.
        /// </summary>
        public TabelaIdentyfikatorowZdjecMD5 PobierzZdjecieMD5(string nazwaPliku, string provider)
        {
            return Czytaj(WierszZdjecia, "SELECT NazwaPliku, Provider, MD5, SklepID FROM ZdjeciaMD5 WHERE NazwaPliku=@p0 AND Provider=@p1 AND Sklep=@p2",
                nazwaPliku, provider ?? "", NazwaSklepu).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup, but a row matches only if its stored MD5 equals md5, so a file whose hash
        /// changed yields null.
        /// </summary>
        public TabelaIdentyfikatorowZdjecMD5 PobierzZdjecieMD5(string nazwaPliku, string md5, string provider)
        {
            return Czytaj(WierszZdjecia, "SELECT NazwaPliku, Provider, MD5, SklepID FROM ZdjeciaMD5 WHERE NazwaPliku=@p0 AND MD5=@p1 AND Provider=@p2 AND Sklep=@p3",
                nazwaPliku, md5, provider ?? "", NazwaSklepu).FirstOrDefault();
        }

        /// <summary>
        /// Adding and updating share one INSERT OR REPLACE, so adding an existing key overwrites
        /// that row.
        /// </summary>
        public void DodajZdjecieMD5(TabelaIdentyfikatorowZdjecMD5 zdjecie)
        {
            AktualizujPowiazanieZdjeciaMD5(zdjecie);
        }

        /// <summary>
        /// Zapisuje wpis zdjęcia (nazwa pliku + provider) z jego MD5 i listą ID produktów sklepu, zastępując poprzedni.
        /// </summary>
        public void AktualizujPowiazanieZdjeciaMD5(TabelaIdentyfikatorowZdjecMD5 zdjecie)
        {
            // Duplicate IDs collapse, so [5, 5, 8] is stored as "5,8". An empty list stores an
            // empty string, which reads back as an empty list.
            Wykonaj("INSERT OR REPLACE INTO ZdjeciaMD5 (NazwaPliku, Provider, Sklep, MD5, SklepID) VALUES (@p0, @p1, @p2, @p3, @p4)",
                zdjecie.NazwaPliku, zdjecie.Provider ?? "", NazwaSklepu, zdjecie.MD5, string.Join(",", zdjecie.sklepID.Distinct()));
        }

        public void UsunZdjecieMD5(TabelaIdentyfikatorowZdjecMD5 zdjecie)
        {
            Wykonaj("DELETE FROM ZdjeciaMD5 WHERE NazwaPliku=@p0 AND Provider=@p1 AND Sklep=@p2", zdjecie.NazwaPliku, zdjecie.Provider ?? "", NazwaSklepu);
        }

        /// <summary>
        /// Usuwa z powiązań zdjęć ID produktów, których nie ma już w sklepie (idSklepu: wszystkie obecne ID).
        /// Zwraca usunięte ID produktów.
        /// </summary>
        public List<int> UsunStareTowarySklepowe(List<int> idSklepu, string nazwaSklepu)
        {
            // Set of the current shop IDs, giving constant-time membership checks.
            HashSet<int> obecne = new HashSet<int>(idSklepu);
            List<int> usuniete = new List<int>();
            // Held across the read and every write so no other thread changes ZdjeciaMD5 in
            // between. The nested locks in Czytaj and Wykonaj re-enter on the same thread.
            lock (Blokada)
            {
                List<TabelaIdentyfikatorowZdjecMD5> wpisy = Czytaj(WierszZdjecia, "SELECT NazwaPliku, Provider, MD5, SklepID FROM ZdjeciaMD5 WHERE Sklep=@p0", nazwaSklepu);
                foreach (TabelaIdentyfikatorowZdjecMD5 wpis in wpisy)
                {
                    List<int> stare = wpis.sklepID.Where(a => !obecne.Contains(a)).ToList();
                    if (!stare.Any())
                        continue;
                    // Skips IDs already collected from earlier rows, so each removed ID appears
                    // once.
                    usuniete.AddRange(stare.Where(a => !usuniete.Contains(a)));
                    wpis.sklepID.RemoveAll(stare.Contains);
                    // Example: SklepID "3,5,7" with idSklepu [5] removes 3 and 7 and writes "5".
                    // With an empty idSklepu nothing is left, so the row is deleted.
                    if (wpis.sklepID.Any())
                        Wykonaj("UPDATE ZdjeciaMD5 SET SklepID=@p0 WHERE NazwaPliku=@p1 AND Provider=@p2 AND Sklep=@p3", string.Join(",", wpis.sklepID), wpis.NazwaPliku, wpis.Provider, nazwaSklepu);
                    else
                        Wykonaj("DELETE FROM ZdjeciaMD5 WHERE NazwaPliku=@p0 AND Provider=@p1 AND Sklep=@p2", wpis.NazwaPliku, wpis.Provider, nazwaSklepu);
                }
            }
            return usuniete;
        }

        #endregion
    }
}
