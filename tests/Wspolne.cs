using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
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

    /// <summary>A local FTP server (Debian python3-pyftpdlib) on 127.0.0.1, user U / password P, serving a temporary folder.</summary>
    public sealed class SerwerFTP : IDisposable
    {
        private readonly Process proces;
        public readonly string Katalog = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        public readonly string Adres;

        public SerwerFTP(int port)
        {
            Directory.CreateDirectory(Katalog);
            Adres = "ftp://127.0.0.1:" + port + "/";
            proces = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -u U -P P -d " + Katalog)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            proces.ErrorDataReceived += (s, e) => { };
            proces.BeginErrorReadLine();
            CzekajNaPort(port);
        }

        public static void CzekajNaPort(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("Serwer na porcie " + port + " nie wystartował");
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
            try { proces.Kill(); } catch (InvalidOperationException) { }
            proces.WaitForExit(5000);
        }
    }
}
