// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): sessions, transactions,
// tables, views and conditions, written from EnovaProvider's calls. Data lives in memory (Soneta.Business.Db.Dane).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.Db;

namespace Soneta.Business
{
    /// <summary>Row that checks itself and finishes its own data when its transaction commits.</summary>
    internal interface IZatwierdzany
    {
        void PrzyZatwierdzeniu(Dane dane);
    }

    /// <summary>One working copy of the database, read from the data file when the session opens.</summary>
    public class Session : IDisposable
    {
        internal readonly Dane Dane;
        private readonly string plik;
        private readonly bool tylkoOdczyt;
        private readonly Stack<Transaction> transakcje = new Stack<Transaction>();
        private bool zamknieta;

        internal Session(string plik, bool tylkoOdczyt)
        {
            this.plik = plik;
            this.tylkoOdczyt = tylkoOdczyt;
            Dane = Dane.Wczytaj(plik);
            Events = new SessionEvents(this);
        }

        public SessionEvents Events { get; private set; }

        public Transaction Logout(bool edycja)
        {
            Sprawdz();
            if (tylkoOdczyt) throw new InvalidOperationException("Sesja jest tylko do odczytu.");
            var t = new Transaction(this, transakcje.Count > 0 ? transakcje.Peek() : null);
            transakcje.Push(t);
            return t;
        }

        /// <summary>Writes the session's data back to the data file.</summary>
        public void Save()
        {
            Sprawdz();
            if (tylkoOdczyt) throw new InvalidOperationException("Sesja jest tylko do odczytu.");
            if (transakcje.Count > 0) throw new InvalidOperationException("Nie zamknięto transakcji.");
            Dane.Zapisz(plik);
        }

        public void Dispose()
        {
            zamknieta = true;
        }

        internal void Sprawdz()
        {
            if (zamknieta) throw new ObjectDisposedException("Session");
        }

        /// <summary>A new row joins the innermost open transaction, which takes it back on rollback.</summary>
        internal void Dodano(object wiersz, Action cofnij)
        {
            Sprawdz();
            if (transakcje.Count == 0) throw new InvalidOperationException("Zmiany w danych wymagają otwartej transakcji.");
            transakcje.Peek().Dodaj(wiersz, cofnij);
        }

        internal void Zamknieto(Transaction t)
        {
            if (transakcje.Count > 0 && transakcje.Peek() == t) transakcje.Pop();
        }
    }

    public class SessionEvents
    {
        private readonly Session session;

        internal SessionEvents(Session session)
        {
            this.session = session;
        }

        /// <summary>Runs the pending row logic: documents get their totals and their payment.</summary>
        public void Invoke()
        {
            session.Sprawdz();
            foreach (var dok in session.Dane.Dokumenty)
                dok.Przelicz(session.Dane);
        }
    }

    public class Transaction : IDisposable
    {
        private readonly Session session;
        private readonly Transaction nadrzedna;
        private readonly List<object> dodane = new List<object>();
        private readonly List<Action> cofniecia = new List<Action>();
        private bool zatwierdzona, zamknieta;

        internal Transaction(Session session, Transaction nadrzedna)
        {
            this.session = session;
            this.nadrzedna = nadrzedna;
        }

        internal void Dodaj(object wiersz, Action cofnij)
        {
            dodane.Add(wiersz);
            cofniecia.Add(cofnij);
        }

        /// <summary>Checks and finishes the rows added in this transaction; an outer transaction
        /// still takes them back if it is not committed itself.</summary>
        public void Commit()
        {
            if (zamknieta || zatwierdzona) throw new InvalidOperationException("Transakcja jest już zamknięta.");
            foreach (var w in dodane.OfType<IZatwierdzany>())
                w.PrzyZatwierdzeniu(session.Dane);
            zatwierdzona = true;
            if (nadrzedna != null)
                for (int i = 0; i < dodane.Count; i++) nadrzedna.Dodaj(dodane[i], cofniecia[i]);
        }

        public void Dispose()
        {
            if (zamknieta) return;
            zamknieta = true;
            if (!zatwierdzona)
                for (int i = cofniecia.Count - 1; i >= 0; i--) cofniecia[i]();
            session.Zamknieto(this);
        }
    }

    /// <summary>Filter on a view; conditions join with &amp;.</summary>
    public abstract class Condition
    {
        internal abstract bool Spelnia(object wiersz);

        public static Condition operator &(Condition a, Condition b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return new Oba(a, b);
        }

        private class Oba : Condition
        {
            private readonly Condition a, b;
            public Oba(Condition a, Condition b) { this.a = a; this.b = b; }
            internal override bool Spelnia(object wiersz) { return a.Spelnia(wiersz) && b.Spelnia(wiersz); }
        }
    }

    public abstract class FieldCondition : Condition
    {
        /// <summary>Row's field (a property path such as "Kontakt.EMAIL") equal to the value.</summary>
        public class Equal : FieldCondition
        {
            private readonly string pole;
            private readonly object wartosc;

            public Equal(string pole, object wartosc)
            {
                this.pole = pole;
                this.wartosc = wartosc;
            }

            internal override bool Spelnia(object wiersz)
            {
                object w = wiersz;
                foreach (string czesc in pole.Split('.'))
                {
                    if (w == null) return false;
                    var p = w.GetType().GetProperty(czesc);
                    if (p == null) throw new ArgumentException("Nieznane pole: " + pole);
                    w = p.GetValue(w, null);
                }
                return Equals(w, wartosc);
            }
        }
    }

    /// <summary>Rows of a table (or a part of it) as they are when read, filtered by Condition.</summary>
    public class View : IEnumerable
    {
        private readonly IEnumerable zrodlo;

        internal View(IEnumerable zrodlo)
        {
            this.zrodlo = zrodlo;
        }

        public Condition Condition { get; set; }

        public int LoadingRowsCount { get; set; }

        private List<object> Wiersze
        {
            get { return zrodlo.Cast<object>().Where(w => Condition == null || Condition.Spelnia(w)).ToList(); }
        }

        public int Count
        {
            get { return Wiersze.Count; }
        }

        public object this[int indeks]
        {
            get { return Wiersze[indeks]; }
        }

        public object GetFirst()
        {
            return Wiersze.FirstOrDefault();
        }

        public IEnumerator GetEnumerator()
        {
            return Wiersze.GetEnumerator();
        }
    }

    /// <summary>Table of rows of one kind, over the session's data.</summary>
    public class Table<T> : IEnumerable where T : class
    {
        internal readonly Session Session;
        private readonly List<T> wiersze;

        internal Table(Session session, List<T> wiersze)
        {
            Session = session;
            this.wiersze = wiersze;
        }

        internal virtual IEnumerable<T> Wiersze
        {
            get { return wiersze; }
        }

        public View CreateView()
        {
            Session.Sprawdz();
            return new View(Wiersze);
        }

        public virtual void AddRow(T wiersz)
        {
            if (wiersz == null) throw new ArgumentNullException("wiersz");
            Session.Dodano(wiersz, () => wiersze.Remove(wiersz));
            wiersze.Add(wiersz);
        }

        /// <summary>Lookup by a key; null when no row has it.</summary>
        internal Indeks<TKlucz, T> Klucz<TKlucz>(Func<T, TKlucz> klucz)
        {
            return new Indeks<TKlucz, T>(k => Wiersze.FirstOrDefault(w => Equals(klucz(w), k)));
        }

        public IEnumerator GetEnumerator()
        {
            Session.Sprawdz();
            return Wiersze.ToList().GetEnumerator();
        }
    }

    public class Indeks<TKlucz, T>
    {
        private readonly Func<TKlucz, T> szukaj;

        internal Indeks(Func<TKlucz, T> szukaj)
        {
            this.szukaj = szukaj;
        }

        public T this[TKlucz klucz]
        {
            get { return szukaj(klucz); }
        }
    }

    /// <summary>The rows of a table that share a key value.</summary>
    public class SubTable
    {
        private readonly IEnumerable wiersze;

        internal SubTable(IEnumerable wiersze)
        {
            this.wiersze = wiersze;
        }

        public bool IsEmpty
        {
            get { return !wiersze.Cast<object>().Any(); }
        }

        public View CreateView()
        {
            return new View(wiersze);
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; internal set; }
        public string TableName { get; internal set; }
        /// <summary>"tekst", "bool" or "lista" (values separated by ';').</summary>
        internal string Typ { get; set; }

        /// <summary>Value kept in the data file, turned into the attribute's type.</summary>
        internal object Wartosc(string tekst)
        {
            switch (Typ)
            {
                case "bool": return tekst == "1" || string.Equals(tekst, "true", StringComparison.OrdinalIgnoreCase);
                case "lista": return string.IsNullOrEmpty(tekst) ? new string[0] : tekst.Split(';');
                default: return tekst ?? "";
            }
        }
    }

    public class BusinessModule
    {
        private readonly Session session;

        private BusinessModule(Session session)
        {
            this.session = session;
        }

        public static BusinessModule GetInstance(Session session)
        {
            session.Sprawdz();
            return new BusinessModule(session);
        }

        public Table<FeatureDefinition> FeatureDefs
        {
            get { return new Table<FeatureDefinition>(session, session.Dane.Cechy); }
        }
    }
}
