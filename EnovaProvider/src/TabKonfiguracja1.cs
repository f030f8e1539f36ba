/*
 * A WinForms settings tab for the Enova accounting provider. When built, it fills its dropdowns
 * from the provider registered under "Enova" in Program.Providerzy. Before testing, it copies the
 * connection fields into the shared Konfiguracja.Instancja object. TestujCechyIPola then checks
 * the setup in a fixed order: install folder, database connection, program executable, accounting
 * system connection, required fields, warehouses and price level. Each step writes to the
 * Testowanie log, and the test stops at the first hard failure. NazwaProvidera(string) must be
 * called before the test, because the provider name is the key used to look up the provider's test
 * methods.
 */
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Linq;
using System.Windows.Forms;



namespace EnovaProvider
{
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Provider name read by NazwaProvidera(); it stays null until the setter overload is
        /// called.
        /// </summary>
        private string provider;
        private Button Enova_PrzeglądajKatalog;
        private CustomTextBox Enova_Haslo;
        private CustomTextBox Enova_Uzytkownik;
        private CustomTextBox Enova_BazaHaslo;
        private CustomTextBox Enova_BazaLogin;
        private CustomTextBox Enova_NazwaPodmiotu;
        private CustomTextBox Enova_BazaSerwer;
        private CustomTextBox Enova_Katalog;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private CustomCheckBoxComboBox Enova_NazwaMagazynu;
        private FolderBrowserDialog folderBrowserDialog1;
        private CustomComboBox Enova_NazwaCeny;
        private CustomComboBox Enova_NazwaPolaKategorii;
        private GroupBox Subiekt_OpcjeZapisuDanych;
        private CustomComboBox Enova_StatusDokumentu;
        private CustomTextBox Enova_PrefixSymboluKontrahenta;
        private CustomComboBox Enova_AtrybutNazwaNaSklep;
        private CustomComboBox Enova_NazwaProduktowNaSklep;
        private CustomCheckBoxComboBox Enova_PolaWlasneIRozszerzone;
        private CustomComboBox Enova_NazwaPolaProducent;
        private CustomComboBox Enova_NazwaPolaRodzina;
        private CustomTextBox Enova_StanMinimalny;
        private CustomComboBox Enova_TypDokumentuWstawianegoDoSystemu;
        private CustomComboBox Enova_StanyRodzaj;
        private bool oknoZaladowane = false;
        private Button button1;
        private CheckBox Enova_SprawdzajKlientaPoNIPBezKresek;

        public TabKonfiguracja1()
        {
            // The designer controls must exist before WczytajDodatkoweUstawienia adds items to
            // them.
            InitializeComponent();

            WczytajDodatkoweUstawienia();
        }

        public void PrzeładujFormatke()
        {
            
        }

        private void ZastosujDane()
        {
            // Only the connection and login fields are copied here; the price name goes into the
            // configuration later, and only after TestujCechyIPola confirms it exists in the
            // database.
            Konfiguracja.Instancja.Prowajder = NazwaProvidera();
            Konfiguracja.Instancja.UzytkownikSystemuKsiegowego = Enova_Uzytkownik.TextBox;
            Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego = Enova_Haslo.TextBox;
            Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego = Enova_BazaLogin.TextBox;
            Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego = Enova_BazaSerwer.TextBox;
            Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = Enova_NazwaPodmiotu.TextBox;
            Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego = Enova_BazaHaslo.TextBox;
            Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym = Enova_Katalog.TextBox;
        }


        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Sprawdzanie połączenia z bazą danych Enovy";
            // The later provider tests read the values from Konfiguracja.Instancja rather than
            // from the controls, so they must be copied there first.
            ZastosujDane();

            // The test fails when the folder is an empty string or does not exist, e.g. "" or a
            // mistyped path; only an existing directory lets the test go on.
            if (!(Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym == "" || !System.IO.Directory.Exists(Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym)))
                testowanie.Log = "Połączenie z bazą danych... OK";
            else
            {
                testowanie.Log = "Podaj poprawną ścieżkę do katalogu z programem Enova";
                return false;
            }
            // Sets the process-wide working directory to the install folder before any Enova call,
            // and it stays that way after this method returns.
            System.Environment.CurrentDirectory = Konfiguracja.Instancja.KatalogZzainstalowanymSystememKsięgowym;
            try
            {
                // Any exception from EnovaLib.KillProgram is swallowed, so the database test
                // below runs whether or not this call succeeds.
                EnovaLib.KillProgram();
            }
            catch { }
            try
            {
                // Any exception from the database test ends the whole test with false.
                Program.Providerzy[NazwaProvidera()].TestujKonfiguracjeBazaDanych();
                testowanie.Log = "Połączenie z bazą danych... OK";
            }
            catch (Exception exp)
            {
                // When the database password or entity name is blank, the user is asked to fill in
                // the fields; otherwise the log shows the error plus any inner exception's message
                // and stack trace.
                if (Enova_BazaHaslo.TextBox == "" || Enova_NazwaPodmiotu.TextBox == "")
                    testowanie.Log = "Musisz podać poprawne dane dla połączenia z bazą danych! Błąd: " + exp.Message;
                else
                {
                    string exc = string.Empty;
                    if(exp.InnerException != null)
                    {
                        exc = exp.InnerException.Message + System.Environment.NewLine + exp.InnerException.StackTrace;
                    }
                    testowanie.Log = $"Podano błędne dane dla połączenia z bazą danych Błąd: {exp.Message} {exc}";
                }
                return false;
            }

            testowanie.Status = "Połączenie z programem Enova";

            // The executable path is built by plain string joining, so it relies on the folder
            // having no trailing backslash, as the field's tooltip asks.
            if (!System.IO.File.Exists(Enova_Katalog.TextBox + "\\SonetaExplorer32.exe"))
            {
                testowanie.Log = "Nie znaleziono programu Enova w podanym katalogu!";
                return false;
            }
            else
                testowanie.Log = "Połączenie z programem Enova...OK";

            try
            {
                Program.Providerzy[NazwaProvidera()].TestujKonfiguracjeSystemKsiegowy();
                testowanie.Log = "Połączenie z Enova...OK";
            }
            catch (Exception x)
            {
                // The check lowercases the error message and looks for the expired-licence phrase;
                // that case is only logged as a warning and the test goes on, while any other
                // error ends it with false.
                if (x.Message.ToLower().Contains("licencja sfery wygasła"))
                {
                    testowanie.Log = "Licencja sfery jest nieaktualna. Program nie będzie mógł zapisywać zamówień";
                }
                else
                {
                    testowanie.Log = "Nie udało się połączyć z systemem księgowym z powodu błędu: " + x.Message;
                    return false;
                }
            }

            // The designer starts this combobox with SelectedItem set to "", so an empty string
            // means no document type was chosen.
            if (Enova_TypDokumentuWstawianegoDoSystemu.SelectedItem == "")
            {
                testowanie.Fail();
                testowanie.Log = "Musisz wybrać typ dokumentu zapisywany do systemu!";
                return false;
            }
            else
                testowanie.Log = "Typ dokumentu...OK";


            // Walks every nested control and runs its own validation; group boxes are reached by
            // recursion.
            if (!TestowanieWszystkichKontrolek(testowanie, Controls))
            {
                return false;
            }
            else
                testowanie.Log = "Wymagane ustawienia...OK";

            testowanie.Status = "Testowanie wymaganych ustawień";
            // SelectedItems holds the checked warehouses as one ';'-separated string, so "" means
            // none is checked.
            if (Enova_NazwaMagazynu.SelectedItems == "")
            {
                testowanie.Fail();
                testowanie.Log = "Musisz wybrać jeden z dostępnych magazynów!";
                return false;
            }
            else
                testowanie.Log = "Wybrane magazyny...OK";

            try
            {
                // The chosen price name must be among the price names currently read from the
                // database; throwing here reuses the catch below, so the log and failure handling
                // are the same as for an error from GetNazwyCen.
                if (!EnovaLib.GetNazwyCen().Values.Contains(Enova_NazwaCeny.SelectedItem))
                {
                    throw new Exception("W bazie danych nie znaleziono wybranej ceny głównej. Proszę wybrać inną.");
                }
                testowanie.Log = "Cena główna...OK";
                Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep = Enova_NazwaCeny.SelectedItem;
            }
            catch (Exception e)
            {
                testowanie.Log = e.Message;
                testowanie.Fail();
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns false at the first control whose validation throws, and writes that exception's
        /// message to the log; later controls are not checked.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, System.Windows.Forms.Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    // The type tests run in order and the first match wins, so each control is
                    // validated once; controls of these types are not searched for children.
                    if (control is CustomTextBox)
                        (control as CustomTextBox).Valitate();
                    else
                        if (control is CustomCheckBoxComboBox)
                        (control as CustomCheckBoxComboBox).Validate();
                    else
                        if (control is CustomComboBox)
                        (control as CustomComboBox).Validate();
                    else
                        if (control.HasChildren)
                    {
                        // Fail is called only by the level that contains the failing group, so a
                        // failing control sitting directly in the top-level collection is logged
                        // but not marked with Fail.
                        if (!TestowanieWszystkichKontrolek(testowanie, control.Controls))
                        {
                            testowanie.Fail();
                            return false;
                        }
                    }


                }
                catch (Exception x)
                {
                    testowanie.Log = x.Message;
                    return false;

                }
            }
            return true;
        }

        
        public void ZaładujUstawienia()
        {
            // Only the provider name is copied into the shared configuration here.
            Konfiguracja.Instancja.Prowajder = NazwaProvidera();
        }

        public void ZapiszDodatkoweUstawienia()
        {

        }

        public void WczytajDodatkoweUstawienia()
        {
            // Without a database server in the configuration nothing is loaded, because the
            // provider calls below need a connection.
            if (string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego)) return;
                // Each list is filled only while it is empty, so calling this again does not add
                // duplicates. Each list also has its own try, so one failed query leaves the other
                // lists to load.
                if (Enova_NazwaMagazynu.Count() == 0)
                {
                    try
                    {
                        foreach (var item in Program.Providerzy["Enova"].SymboleMagazynow())
                        {
                            Enova_NazwaMagazynu.AddItem(new WpisUstawienia(item.Key, item.Key));
                        }
                      
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać symboli magazynów z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_NazwaCeny.Count() == 0)
                {
                    try
                    {
                        foreach (var item in Program.Providerzy["Enova"].NazwyCen())
                        {
                            Enova_NazwaCeny.AddItem(new WpisUstawienia(item.Key, item.Key));
                        }
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać nazwy cen z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_StatusDokumentu.Count() == 0)
                {
                    try
                    {
                        foreach (var item in Program.Providerzy["Enova"].StatusyDokumentow())
                        {
                            Enova_StatusDokumentu.AddItem(new WpisUstawienia(item.Key, item.Key));
                        }
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać nazwy cen z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_TypDokumentuWstawianegoDoSystemu.Count() == 0)
                {
                    try
                    {
                        foreach (var item in Program.Providerzy["Enova"].FormyDokumentow())
                        {
                            Enova_TypDokumentuWstawianegoDoSystemu.AddItem(new WpisUstawienia(item.Key, item.Key));
                        }
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać nazwy cen z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_NazwaProduktowNaSklep.Count() == 0)
                {
                    try
                    {
                        foreach (var item in Program.Providerzy["Enova"].NazwyTowarów())
                        {
                            // This list alone uses the entry's Value as the stored value; the
                            // other lists use the key for both.
                            Enova_NazwaProduktowNaSklep.AddItem(new WpisUstawienia(item.Key, item.Value));
                        }
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać nazwy cen z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_AtrybutNazwaNaSklep.Count() == 0)
                {
                    try
                    {
                        // All five field lists are filled in this one loop, but the guard checks
                        // only the first of them, so they are loaded together.
                        foreach (var item in Program.Providerzy["Enova"].Pola())
                        {
                            Enova_AtrybutNazwaNaSklep.AddItem(new WpisUstawienia(item.Key, item.Key));
                            Enova_PolaWlasneIRozszerzone.AddItem(new WpisUstawienia(item.Key, item.Key));
                            Enova_NazwaPolaKategorii.AddItem(new WpisUstawienia(item.Key, item.Key));
                            Enova_NazwaPolaRodzina.AddItem(new WpisUstawienia(item.Key, item.Key));
                            Enova_NazwaPolaProducent.AddItem(new WpisUstawienia(item.Key, item.Key));
                        }
                    }
                    catch (Exception exp)
                    {
                        Log.Error("Nie udało się wczytać nazwy cen z powodu błędu: " + exp.Message, exp, true);
                    }
                }

                if (Enova_StanyRodzaj.Count() == 0)
                {
                // Fixed choices with the values 0 and 1; the designer's default "stan razem"
                // matches the first label.
                Enova_StanyRodzaj.AddItem(new WpisUstawienia("stan razem", 0));
                Enova_StanyRodzaj.AddItem(new WpisUstawienia("stan razem - stan zamówień odbiorcy", 1));
                }
            
        }

        private void Enova_PrzeglądajKatalog_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked; the field is updated whenever SelectedPath names
            // an existing directory.
            folderBrowserDialog1.ShowDialog();
            if (System.IO.Directory.Exists(folderBrowserDialog1.SelectedPath))
            {
                Enova_Katalog.TextBox = folderBrowserDialog1.SelectedPath;
            }
        }

        private void Enova_NazwaProduktowNaSklep_SelectedItemChanged(object sender, EventArgs e)
        {
            // Selecting the entry at index 1 shows the attribute picker, and any other index hides
            // it; the designer starts the picker hidden.
            if (sender != null)
                if ((sender as CustomComboBox).SelectedIndex == 1)
                    Enova_AtrybutNazwaNaSklep.Visible = true;
                else
                    Enova_AtrybutNazwaNaSklep.Visible = false;
        }

        private void Enova_WartoscPolaEliminacji_Load(object sender, EventArgs e)
        {
            oknoZaladowane = true;
        }
        public string NazwaProvidera()
        {
            return provider;
        }

        /// <summary>
        /// Must be called before TestujCechyIPola, which uses this name as the key into
        /// Program.Providerzy.
        /// </summary>
        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Fills the install folder only when the field is empty, so a path the user has typed
            // is never overwritten.
            if (string.IsNullOrEmpty(Enova_Katalog.TextBox))
            {
                Enova_Katalog.TextBox = Program.SciezkaDoERP("SonetaExplorer.exe");
            }
        }
    }
}
