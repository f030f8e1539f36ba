using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Start programu: okno główne albo, z argumentem auto, zadania bez okna. Wtyczki (sklepy, systemy
    /// księgowe, dodatki) są wczytywane z bibliotek w katalogu programu.
    /// </summary>
    public static class Program
    {
        public const string WersjaProgramu = "2.0";

        /// <summary>Sklep wybrany w profilu.</summary>
        public static ISklep ProviderSklepowy;

        /// <summary>Wszystkie sklepy z wtyczek, według przestrzeni nazw wtyczki (prefiksu ich ustawień).</summary>
        public static Dictionary<string, ISklep> Sklepy = new Dictionary<string, ISklep>();

        /// <summary>Wszystkie systemy księgowe z wtyczek, według ich Nazwa().</summary>
        public static Dictionary<string, IProviderKsiegowy> Providerzy = new Dictionary<string, IProviderKsiegowy>();

        public static Dictionary<string, IDodatek> Dodatki = new Dictionary<string, IDodatek>();

        /// <summary>Kontekst sesji programu Enova, gdy program działa w jego ramach (inaczej null).</summary>
        public static dynamic EnovaContext;

        /// <summary>Wersja próbna: ta kompilacja nie ma licencji i nic jej nie zmienia.</summary>
        public static bool Trial = true;

        /// <summary>Praca bez okna (argument auto).</summary>
        public static bool autoTryb;

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "auto")
            {
                autoTryb = true;
                Console.OutputEncoding = new System.Text.UTF8Encoding(false);
                if (args.Length < 2) return 0;
                Konfiguracja.WybierzProfil(args[1]);
                ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
                return UruchomZadania(args.Skip(2)) ? 0 : 1;
            }
            Konfiguracja.WybierzProfil(args.Length > 0 ? args[0] : UstawieniaProfilu.DomyslnyKatalogProfilu());
            ZaladujWtyczki(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.Run(new OknoGlowne());
            return 0;
        }

        /// <summary>Uruchamia zadania po nazwach; false, gdy któreś się nie powiodło.</summary>
        public static bool UruchomZadania(IEnumerable<string> zadania)
        {
            bool wynik = true;
            foreach (var nazwa in zadania)
            {
                Log.LiczbaBledow = 0;
                try
                {
                    Action zadanie;
                    if (!Zadania.Lista.TryGetValue(nazwa, out zadanie))
                        throw new Exception("Nieznane zadanie: " + nazwa + " (znane: " + string.Join(", ", Zadania.Lista.Keys) + ")");
                    zadanie();
                }
                catch (Exception ex)
                {
                    Log.Error("Zadanie " + nazwa + " nie powiodło się: " + ex.Message, ex);
                }
                wynik &= Log.LiczbaBledow == 0;
            }
            return wynik;
        }

        /// <summary>
        /// Wczytuje wtyczki z bibliotek katalogu: tworzy każdą klasę (także niepubliczną) implementującą ISklep,
        /// IProviderKsiegowy lub IDodatek, i wybiera sklep oraz system księgowy profilu.
        /// </summary>
        public static void ZaladujWtyczki(string katalog)
        {
            string wybranyProvider = Konfiguracja.Prowajder;
            Sklepy.Clear();
            Providerzy.Clear();
            Dodatki.Clear();
            foreach (var plik in Directory.GetFiles(katalog, "*.dll"))
            {
                Type[] typy;
                try
                {
                    typy = Assembly.LoadFrom(plik).GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    typy = ex.Types.Where(t => t != null).ToArray();
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                foreach (var typ in typy.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters))
                {
                    try
                    {
                        if (typeof(ISklep).IsAssignableFrom(typ))
                        {
                            var sklep = (ISklep)Activator.CreateInstance(typ, true);
                            sklep.Wersja(WersjaProgramu);
                            Sklepy[typ.Namespace] = sklep;
                        }
                        else if (typeof(IProviderKsiegowy).IsAssignableFrom(typ))
                        {
                            var provider = (IProviderKsiegowy)Activator.CreateInstance(typ, true);
                            provider.Wersja(WersjaProgramu);
                            provider.Nazwa(provider.Nazwa());
                            Providerzy[provider.Nazwa()] = provider;
                        }
                        else if (typeof(IDodatek).IsAssignableFrom(typ))
                            Dodatki[typ.FullName] = (IDodatek)Activator.CreateInstance(typ, true);
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Nie udało się utworzyć wtyczki " + typ.FullName + ": " + ex.Message, ex);
                    }
                }
            }
            Konfiguracja.Prowajder = wybranyProvider;
            ISklep wybranySklep;
            Sklepy.TryGetValue(Konfiguracja.Instancja.Sklep, out wybranySklep);
            ProviderSklepowy = wybranySklep;
        }

        public static void doEvents()
        {
            Application.DoEvents();
        }

        /// <summary>Ścieżka programu systemu księgowego: w katalogu z ustawień lub w katalogu programów; pusta, gdy go nie ma.</summary>
        public static string SciezkaDoERP(string plikProgramu)
        {
            foreach (var katalog in new[] { Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym, Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) })
            {
                if (string.IsNullOrEmpty(katalog) || !Directory.Exists(katalog)) continue;
                var sciezka = Directory.EnumerateFiles(katalog, plikProgramu, SearchOption.AllDirectories).FirstOrDefault();
                if (sciezka != null) return sciezka;
            }
            return "";
        }
    }
}
