// Stand-in of the ERP's SDK for running the plug-in here (EnovaProvider): start-up, databases and
// login, written from EnovaProvider's calls. A database is a plain XML data file (format: Dane.cs).
using System;
using System.IO;
using System.Linq;
using Soneta.Business.Db;

namespace Soneta.Start
{
    public class Loader
    {
        internal static bool Zaladowany;

        public bool WithExtensions { get; set; }

        public void Load()
        {
            Zaladowany = true;
        }
    }
}

namespace Soneta.Business.Db
{
    /// <summary>
    /// A database named by the caller: the data file is the name itself when it ends with ".xml",
    /// else the name plus ".xml"; a relative name is taken from the current folder.
    /// </summary>
    public class Database
    {
        internal Database(string nazwa)
        {
            if (string.IsNullOrEmpty(nazwa)) throw new ArgumentException("Nie podano nazwy bazy danych.");
            Plik = Path.GetFullPath(nazwa.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? nazwa : nazwa + ".xml");
            if (!File.Exists(Plik)) throw new FileNotFoundException("Nie znaleziono bazy danych " + nazwa + " (" + Plik + ").", Plik);
        }

        internal string Plik { get; private set; }

        public bool WindowsAuthentication { get; set; }

        /// <summary>Logs an operator in; when the data file lists operators the name and password must match one.</summary>
        public Soneta.Business.App.Login Login(bool wylacznie, string operatorNazwa, string haslo)
        {
            var dane = Dane.Wczytaj(Plik);
            if (dane.Operatorzy.Count > 0 && !dane.Operatorzy.Any(o => o.Key == (operatorNazwa ?? "") && o.Value == (haslo ?? "")))
                throw new UnauthorizedAccessException("Nieprawidłowa nazwa operatora lub hasło.");
            return new Soneta.Business.App.Login(Plik);
        }
    }
}

namespace Soneta.Business.App
{
    public class BusApplication
    {
        private static readonly BusApplication instancja = new BusApplication();

        public static BusApplication Instance
        {
            get { return instancja; }
        }

        public Database this[string nazwa]
        {
            get
            {
                if (!Soneta.Start.Loader.Zaladowany) throw new InvalidOperationException("Nie załadowano programu (Loader.Load).");
                return new Database(nazwa);
            }
        }
    }

    public class Login
    {
        private readonly string plik;
        private bool zamkniety;

        internal Login(string plik)
        {
            this.plik = plik;
        }

        public Session CreateSession(bool tylkoOdczyt, bool konfiguracja)
        {
            if (zamkniety) throw new ObjectDisposedException("Login");
            return new Session(plik, tylkoOdczyt);
        }

        public void DisposeConfigSession()
        {
            zamkniety = true;
        }
    }
}
