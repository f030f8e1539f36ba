using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using Xunit;

// The host keeps its settings and plug-ins in static state: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A fresh profile folder, selected as the program's profile, with the plug-ins of bin/ loaded.</summary>
    public static class Profil
    {
        public static string Nowy(string sklep = null, string provider = null)
        {
            string katalog = Path.Combine(Path.GetTempPath(), "profil-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Konfiguracja.WybierzProfil(katalog);
            if (sklep != null) Konfiguracja.Instancja.Sklep = sklep;
            if (provider != null) Konfiguracja.Prowajder = provider;
            Program.ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
            return katalog;
        }

        /// <summary>A file of the repository (e.g. a stand-in under stubs/), found above the tests' folder.</summary>
        public static string WRepozytorium(string sciezka)
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(katalog, sciezka))) katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(katalog, sciezka);
        }

        /// <summary>Test data file shipped in tests/data (copied beside the tests as data/).</summary>
        public static string Dane(string nazwa)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", nazwa);
        }
    }

    /// <summary>
    /// A stand-in server run by /usr/bin/python3 on a 127.0.0.1 port: the port must be free before it starts,
    /// it is ready when the port answers, and it is stopped on Dispose.
    /// </summary>
    public sealed class SerwerZastepczy : IDisposable
    {
        private readonly Process proces;

        public SerwerZastepczy(int port, string argumenty)
        {
            try { using (new TcpClient("127.0.0.1", port)) throw new Exception("Port " + port + " jest zajęty przez inny serwer"); }
            catch (SocketException) { }
            proces = Process.Start(new ProcessStartInfo("/usr/bin/python3", argumenty)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            proces.ErrorDataReceived += (s, e) => { };
            proces.OutputDataReceived += (s, e) => { };
            proces.BeginErrorReadLine();
            proces.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Dispose();
            throw new Exception("Serwer na porcie " + port + " nie wystartował");
        }

        public void Dispose()
        {
            try { proces.Kill(); } catch (InvalidOperationException) { }
            proces.WaitForExit(5000);
        }
    }

    /// <summary>A local FTP server (Debian python3-pyftpdlib) on 127.0.0.1, user U / password P, serving a temporary folder.</summary>
    public sealed class SerwerFTP : IDisposable
    {
        private readonly SerwerZastepczy serwer;
        public readonly string Katalog = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        public readonly string Adres;

        public SerwerFTP(int port)
        {
            Directory.CreateDirectory(Katalog);
            Adres = "ftp://127.0.0.1:" + port + "/";
            serwer = new SerwerZastepczy(port, "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u U -P P -d " + Katalog);
        }

        /// <summary>Sets the shop's FTP settings of the current profile to this server.</summary>
        public void UstawWKonfiguracji()
        {
            Konfiguracja.SerwerFTP = Adres;
            Konfiguracja.LoginFTP = "U";
            Konfiguracja.HasloFTP = "P";
        }

        public void Dispose()
        {
            serwer.Dispose();
        }
    }

    /// <summary>
    /// Base of the tests' accounting-side doubles: every IProviderKsiegowy member does nothing or answers empty;
    /// a double overrides what its tests use.
    /// </summary>
    public abstract class ProviderTestowy : IProviderKsiegowy
    {
        private string nazwa;

        protected ProviderTestowy(string nazwa) { this.nazwa = nazwa; }

        public virtual void SaveFullXML(ref DictionaryExt<int, Towar> listaTowarow) { }
        public virtual void SaveMiniXML(ref DictionaryExt<int, Towar> listaTowarow) { }
        public virtual void ImportZamowienia(ZamowienieGlobal zamowienie) { }
        public virtual void ZaimportujTowary(List<Towar> listaTowarow) { }
        public virtual bool ObslugujeImportTowarow() { return false; }
        public virtual bool ObsługujeZapisZamówień() { return true; }
        public string Nazwa() { return nazwa; }
        public void Nazwa(string nazwa) { this.nazwa = nazwa; }
        public virtual string DomyślnaNazwa() { return nazwa; }
        public virtual bool CzyDostawaIstnieje(string nazwa) { return false; }
        public IDictionary<string, string> CechyKontrahentow() { return new Dictionary<string, string>(); }
        public void Dispose() { }
        public List<string> DodatkoweJednostkiMiary() { return new List<string>(); }
        public IDictionary<string, string> FormyDokumentow() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> FormyDostawy() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> FormyPlatnosci() { return new Dictionary<string, string>(); }
        public string GetNIP() { return ""; }
        public string GetSerialNumber() { return ""; }
        public IDictionary<string, string> NazwaPolaKategorii() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> NazwyCen() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> NazwyTowarów() { return new Dictionary<string, string>(); }
        public bool ObsługujeSynchronizacjęStatusówZamówień() { return false; }
        public List<UserControl> PobierzTabyKonfiguracja() { return new List<UserControl>(); }
        public List<ZamowienieGlobal> PobierzZrealizowaneZamowienia() { return new List<ZamowienieGlobal>(); }
        public IDictionary<string, string> Pola() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> StatusyDokumentow() { return new Dictionary<string, string>(); }
        public IDictionary<string, string> SymboleMagazynow() { return new Dictionary<string, string>(); }
        public void TestujKonfiguracjeBazaDanych() { }
        public void TestujKonfiguracjeSystemKsiegowy() { }
        public string Wersja() { return ""; }
        public void Wersja(string wersja) { }
        public void ZresetujProgram() { }
    }
}
