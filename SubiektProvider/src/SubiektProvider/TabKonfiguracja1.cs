/*
 * Configuration tab for the Subiekt provider. It fills the designer's combo boxes with fixed
 * yes/no choices and with lists read from the active provider and from a local SubiektLib
 * instance, copies the connection fields into the shared Konfiguracja.Instancja, and runs the
 * connection and settings test. PrzeładujFormatke first probes the connection in Przeladuj, which
 * also stores the active provider name, then reloads the lists. TestujCechyIPola writes progress
 * into a Testowanie object and stops with false at the first failed step. The name set through
 * NazwaProvidera(string) is the key into Program.Providerzy, so it must be set before either path
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;


namespace SubiektProvider
{
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Built with six null arguments. This instance serves ResetSubiekt, KillSubiekt, the
        /// price-level check and the caretaker, customer-group and product-check lists, while the
        /// other lists come from the entry in Program.Providerzy.
        /// </summary>
        private SubiektLib SubiektLib = new SubiektLib(null, null, null, null, null, null);
        
        private IDictionary<string,string> dostawySubiekta;

        private bool jużZaładowano = false;

        /// <summary>
        /// Nazwa providera.
        /// </summary>
        private string provider;


        /// <summary>
        /// The provider name is not set here, so NazwaProvidera(string) has to be called before the
        /// tab is reloaded or tested.
        /// </summary>
        public TabKonfiguracja1()
        {
            

            this.InitializeComponent();
        }


        /// <summary>
        /// Decides what the tab shows from the saved configuration. If the database check fails,
        /// both option groups are hidden. If only the accounting-system check fails, read options
        /// stay visible and write options are hidden. If both pass, the warning is hidden and both
        /// groups are shown.
        /// </summary>
        private void Przeladuj()
        {
            try
            {
                // Later code in this class reads Prowajder to index Program.Providerzy, so it is
                // set before anything else.
                Konfiguracja.Instancja.Prowajder = this.NazwaProvidera();

                // Restores the default warning, because an earlier failed run may have replaced
                // the text with a licence message.
                this.BrakPolaczenia.Text = "Brak połączenia z systemem Subiekt. Wpisz dane do połączenia i kliknij Testuj aby sprawdzić poprawność danych.";
                // Only company name, server and user are required here; the passwords may be
                // empty. An empty value throws to the outer catch, which hides both option groups.
                if (string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych) ||
                    string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego) ||
                    string.IsNullOrEmpty(Konfiguracja.Instancja.UzytkownikSystemuKsiegowego))
                {
                    // A plain exception is used only to jump to the outer catch, so its message is
                    // never read.
                    throw new Exception();
                }

                // If this throws, the outer catch runs and both option groups are hidden.
                Program.Providerzy[Konfiguracja.Instancja.Prowajder].TestujKonfiguracjeBazaDanych();

                try
                {
                    Program.Providerzy[Konfiguracja.Instancja.Prowajder].TestujKonfiguracjeSystemKsiegowy();
                }
                catch (Exception exc)
                {
                    // Lower-cased so the licence phrases below match regardless of the case used
                    // in the error message.
                    string pomoc = exc.Message.ToLower();
                    // Any other error leaves this empty, so the warning is shown with empty text.
                    string message = "";

                    if (pomoc.Contains("licencja sfery wygasła"))
                    {
                        message = "Licencja sfery jest nieaktualna. Program nie będzie mógł zapisywać zamówień.";
                    }
                    else if (pomoc.Contains("brak ważnej licencji sfery"))
                    {
                        message = "Licencja sfery nie jest aktywna. Program nie będzie mógł zapisywać zamówień.";
                    }

                    // Reading products still works without the accounting program, but writing
                    // orders does not, so only the write group is hidden.
                    this.Subiekt_OpcjeOdczytuDanych.Visible = true;

                    this.BrakPolaczenia.Visible = this.BrakPolaczeniaZnak.Visible = true;
                    this.Subiekt_OpcjeZapisuDanych.Visible = false;

                    this.BrakPolaczenia.Text = message;
                    return;
                }

                this.BrakPolaczenia.Visible = this.BrakPolaczeniaZnak.Visible = false;
                this.Subiekt_OpcjeOdczytuDanych.Visible = this.Subiekt_OpcjeZapisuDanych.Visible = true;
            }

            catch (Exception)
            {
                this.BrakPolaczenia.Visible = this.BrakPolaczeniaZnak.Visible = true;

                this.Subiekt_OpcjeOdczytuDanych.Visible = this.Subiekt_OpcjeZapisuDanych.Visible = false;
            }
        }


        #region ITabTest Members

        /// <summary>
        /// Runs the step-by-step test for this tab, from the database connection through the
        /// executable, the accounting program, control validation and the required choices, and
        /// stops with false at the first failure.
        /// </summary>
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Sprawdzanie połączenia z bazą danych Subiekta";

            // Copies the current text boxes into the configuration first, so the provider tests
            // below use what is typed now rather than the last saved values.
            this.ZastosujDane();

            try
            {
                // Any error from resetting is ignored, so the test continues.
                SubiektLib.ResetSubiekt();
            }
            catch
            {
            }

            try
            {
                Program.Providerzy[this.NazwaProvidera()].TestujKonfiguracjeBazaDanych();
                testowanie.Log = "Połączenie z bazą danych... OK";

            }
            catch (Exception e)
            {
                // Both sides are evaluated because of the non-short-circuit |. The raw error text
                // is added only when the database password or company name is empty.
                if (Subiekt_BazaHaslo.TextBox == "" | Subiekt_NazwaPodmiotu.TextBox == "")
                    testowanie.Log = "Musisz podać poprawne dane dla połączenia z bazą danych! Błąd: " + e.Message;
                else
                    testowanie.Log = "Podano błędne dane dla połączenia z bazą danych";

                return false;
            }
            testowanie.Status = "Połączenie z programem Subiekt GT";

            // Plain concatenation, which is why the folder must have no trailing backslash. For
            // example, the folder D:\Prog gives D:\Prog\subiekt.exe.
            if (!System.IO.File.Exists(Subiekt_Katalog.TextBox + "\\subiekt.exe"))
            {
                testowanie.Log = "Nie znaleziono programu Subiekt GT w podanym katalogu!";
                return false;
            }

            testowanie.Log = "Połączenie z programem Subiekt GT...OK";

            try
            {
                Program.Providerzy[this.NazwaProvidera()].TestujKonfiguracjeSystemKsiegowy();
                testowanie.Log = "Połączenie z Subiekt GT...OK";
            }
            catch (Exception e)
            {
                // An expired licence only logs a warning and the test goes on, because reading
                // still works. Every other error ends the test.
                if (e.Message.ToLower().Contains("licencja sfery wygasła"))
                {
                    testowanie.Log = "Licencja sfery jest nieaktualna. Program nie będzie mógł zapisywać zamówień";
                }
                else
                {
                    testowanie.Log = "Nie udało się połączyć z systemem księgowym z powodu błędu: " + e.Message;
                    return false;
                }
            }

            // Runs each custom control's own validation; the helper has already written the
            // failure message to the log.
            if (!TestowanieWszystkichKontrolek(testowanie, this.Controls))
            {
                return false;
            }

            testowanie.Log = "Wymagane ustawienia...OK";

            // With product sending on, a warehouse and a main price are required. With it off,
            // only the order warehouse is required.
            if (Subiekt_NieWysylajTowarow.Checked == false)
            {

                // Fills the warehouse and price lists if they are still empty, for example when
                // the lists were loaded before a working connection existed.
                this.NazwyCenIMagazynów();

                testowanie.Status = "Testowanie wymaganych ustawień";

                // SelectedItems joins the chosen entries with ';', so an empty string means
                // nothing is ticked.
                if (Subiekt_NazwaMagazynu.SelectedItems == "")
                {
                    testowanie.Fail();
                    testowanie.Log = "Musisz wybrać jeden z dostępnych magazynów!";
                    return false;
                }

                testowanie.Log = "Wybrane magazyny...OK";

                try
                {
                    // The selection (its value) is matched against the price level ids from SubiektLib, not the
                    // provider list used to fill the combo. An empty selection gets its own
                    // message.
                    if (!this.SubiektLib.NazwyCen().Values.Contains(Subiekt_NazwaCeny.SelectedItem))
                    {
                        if (Subiekt_NazwaCeny.SelectedItem == "")
                            throw new Exception("Proszę wybrać cenę główną.");

                        throw new Exception("W bazie danych nie znaleziono wybranej ceny głównej. Proszę wybrać inną.");
                    }

                    testowanie.Log = "Cena główna...OK";

                    // The price level is stored in the configuration only after it has passed the
                    // check.
                    Konfiguracja.Instancja.NazwaCenyDoEksportuNaSklep = Subiekt_NazwaCeny.SelectedItem;
                   

                }
                catch (Exception exc)
                {
                    testowanie.Log = exc.Message;
                    testowanie.Fail();
                    return false;
                }

                return true;
            }
            else
            {
                try
                {
                    // Any exception here, including one raised while reading the selection, is
                    // caught below and logged as a failure.
                    if (string.IsNullOrEmpty(Subiekt_NazwaMagazynuZamowienia.SelectedItem.ToString()))
                    {
                        throw new Exception("Musisz podać symbol magazynu do importu zamówień.");
                    }
                }
                catch (Exception exc)
                {
                    testowanie.Log = exc.Message;
                    testowanie.Fail();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes only the six connection fields and the provider name. Every other option on the
        /// tab is stored elsewhere.
        /// </summary>
        private void ZastosujDane()
        {
            Konfiguracja.Instancja.Prowajder = this.NazwaProvidera();
            Konfiguracja.Instancja.UzytkownikSystemuKsiegowego = Subiekt_Uzytkownik.TextBox;
            Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego = Subiekt_Haslo.TextBox;

            Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego = Subiekt_BazaLogin.TextBox;
            Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego = Subiekt_BazaSerwer.TextBox;
            Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = Subiekt_NazwaPodmiotu.TextBox;
            Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego = Subiekt_BazaHaslo.TextBox;

        }

        /// <summary>
        /// Walks the control tree depth-first. Custom controls are validated in place and their
        /// children are not visited; any other control with children is searched recursively. The
        /// first exception logs its message and returns false. Fail is called only by the parent of
        /// a nested group that failed.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    // The checkbox-combo type is tested before the plain combo type, so each
                    // control gets only the first matching Validate call.
                    if (control is CustomTextBox)
                    {
                        (control as CustomTextBox).Valitate(); ;
                    }
                    else if (control is CustomCheckBoxComboBox)
                    {
                        (control as CustomCheckBoxComboBox).Validate();
                    }
                    else if (control is CustomComboBox)
                    {
                        (control as CustomComboBox).Validate();
                    }
                    else if (control.HasChildren)
                    {
                        // The first failure inside a nested container stops the whole walk.
                        if (!this.TestowanieWszystkichKontrolek(testowanie, control.Controls))
                        {
                            testowanie.Fail();
                            return false;
                        }
                    }
                }
                catch (Exception e)
                {
                    testowanie.Log = e.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the choice lists of the combo boxes. Each list is cleared first, so repeated
        /// reloads do not duplicate entries. Yes/no options map "Tak" to 1 and "Nie" to 0.
        /// </summary>
        public void WczytajUstawieniaSztywne()
        {
            this.Subiekt_AnulujZapisGdyBrakTowaru.Clear();
            this.Subiekt_AnulujZapisGdyBrakTowaru.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_AnulujZapisGdyBrakTowaru.AddItem(new WpisUstawienia("Nie", 0));


            this.Subiekt_NadpisywanieDanychKontrahenta.Clear();
            this.Subiekt_NadpisywanieDanychKontrahenta.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_NadpisywanieDanychKontrahenta.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_WpisujNazweDoOpisu.Clear();
            this.Subiekt_WpisujNazweDoOpisu.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_WpisujNazweDoOpisu.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_EksportowanieZdjec.Clear();
            this.Subiekt_EksportowanieZdjec.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_EksportowanieZdjec.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_NadpisujDaneOTowarach.Clear();
            this.Subiekt_NadpisujDaneOTowarach.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_NadpisujDaneOTowarach.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_AutomatyczneTworzenieNowychProduktow.Clear();
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.AddItem(new WpisUstawienia("Tak: jako towary", 1));
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.AddItem(new WpisUstawienia("Tak: jako usługi jednorazowe", 2));
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.AddItem(new WpisUstawienia("Tak: jako usługi jednorazowe (sprawdzaj symbol)", 3));
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.AddItem(new WpisUstawienia("Nie twórz nowych towarów", 0));

            this.Subiekt_PoleOpis.Clear();
            this.Subiekt_PoleOpis.AddItem(new WpisUstawienia("opis", 0));
            this.Subiekt_PoleOpis.AddItem(new WpisUstawienia("uwagi", 1));
            this.Subiekt_PoleOpis.AddItem(new WpisUstawienia("charakterystyka", 2));
            this.Subiekt_PoleDodatkoweOpis.Clear();
            this.Subiekt_PoleDodatkoweOpis.AddItem(new WpisUstawienia("opis", 0));
            this.Subiekt_PoleDodatkoweOpis.AddItem(new WpisUstawienia("uwagi", 1));
            this.Subiekt_PoleDodatkoweOpis.AddItem(new WpisUstawienia("charakterystyka", 2));

            this.Subiekt_FormatujNIP.Clear();
            this.Subiekt_FormatujNIP.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_FormatujNIP.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_MagazynSumowanie.Clear();
            this.Subiekt_MagazynSumowanie.AddItem(new WpisUstawienia("Tak", 1));
            this.Subiekt_MagazynSumowanie.AddItem(new WpisUstawienia("Nie", 0));

            this.Subiekt_TypEksportowanejPozycji.Clear();
            this.Subiekt_TypEksportowanejPozycji.AddItem(new WpisUstawienia("Do sklepu internetowego", 1));
            this.Subiekt_TypEksportowanejPozycji.AddItem(new WpisUstawienia("Do serwisu aukcyjnego", 2));
            this.Subiekt_TypEksportowanejPozycji.AddItem(new WpisUstawienia("Do sprzedaży mobilnej", 3));

            this.Subiekt_DodatkoweJednostkiMiary.Clear();
            // Here the unit name serves as both the display text and the value.
            foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].DodatkoweJednostkiMiary())
            {
                Subiekt_DodatkoweJednostkiMiary.AddItem(new WpisUstawienia(i, i));
            }


            this.Subiekt_NazwaProduktowNaSklep.Clear();
            foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].NazwyTowarów())
            {
                Subiekt_NazwaProduktowNaSklep.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
            }


            this.Subiekt_TypDokumentuWstawianegoDoSystemu.Clear();
            foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].FormyDokumentow())
            {
                Subiekt_TypDokumentuWstawianegoDoSystemu.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
            }

            // Warehouse and price lists are filled only when empty, unlike the lists in this
            // method, which are cleared and rebuilt each time.
            this.NazwyCenIMagazynów();
            
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.Clear();

            // A failure here is only logged, so the rest of the lists still load.
            try
            {
                foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].CechyKontrahentow())
                {
                    Subiekt_NazwaCechyDlaTworzonychKontrahentow.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                }
            }
            catch (Exception e)
            {
                Log.Error("Nie udało się wczytać cen kontrahentów z powodu błędu: " + e.Message, e, true);
            }

            Subiekt_OpiekunKontrahenta.Clear();
            foreach (var i in SubiektLib.Opiekuni())
            {
                Subiekt_OpiekunKontrahenta.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
            }


            this.Subiekt_GrupaNowychKlientow.Clear();
            foreach (var i in SubiektLib.GrupyKontrahentow())
            {
                Subiekt_GrupaNowychKlientow.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
            }

            this.Subiekt_StatusDokumentu.Clear();
            foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].StatusyDokumentow())
            {
                Subiekt_StatusDokumentu.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
            }
            Subiekt_PoleProducent.Clear();
            Subiekt_PoleProducent.AddItem(new WpisUstawienia("Pole producent", 0));




            this.Subiekt_SprawdzajTowaryPo.Clear();
            foreach (var i in SubiektLib.SprawdzanieTowarow())
            {
                this.Subiekt_SprawdzajTowaryPo.AddItem(new WpisUstawienia(i.Key, i.Value));
            }

            this.Subiekt_AtrybutNazwaNaSklep.Clear();
            this.Subiekt_PoleWlasneKategorii.Clear();
            this.Subiekt_NazwaPolaRodzina.Clear();
            this.Subiekt_PolaWlasneIRozszerzone.Clear();
            this.Subiekt_AtrybutStanTowarow.Clear();
            Subiekt_PoleProducent.Clear();
            Subiekt_OpakowanieZbiorcze.Clear();

            // This call sits outside the try below, so an exception from it leaves this method,
            // and the lists after it are not filled.
            Program.Providerzy[Konfiguracja.Instancja.Prowajder].Pola();

            try
            {
                foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].Pola())
                {
                    // Each field becomes an entry whose value is "key:value". For example, the
                    // field Kolor with value Red gives "Kolor:Red".
                    Subiekt_AtrybutNazwaNaSklep.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value));
                    Subiekt_PoleWlasneKategorii.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value));
                    this.Subiekt_NazwaPolaRodzina.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value));
                    // This control joins its selections with ',', so commas in a value are turned
                    // into dots to keep one field from reading as two. For example, "a,b" is
                    // stored as "Kolor:a.b".
                    this.Subiekt_PolaWlasneIRozszerzone.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value.Replace(',', '.')));
                    this.Subiekt_AtrybutStanTowarow.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value));
                    // The producer entry uses the key on both sides of the colon, not the field
                    // value.
                    this.Subiekt_PoleProducent.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Key));
                    this.Subiekt_OpakowanieZbiorcze.AddItem(new WpisUstawienia(i.Key, i.Key + ":" + i.Value));
                }
            }
            catch (Exception e)
            {
                Log.Error("Nie udało się wczytać pól własnych z powodu błędu: " + e.Message, e, true);
            }

            // Added after the loop, so this entry is present even when reading the fields fails.
            this.Subiekt_PolaWlasneIRozszerzone.AddItem(new WpisUstawienia(SubiektLib.SymbolTowaruUDostawcy, ""));


            this.Subiekt_NazwaPolaKategorii.Clear();

            try
            {
                foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].NazwaPolaKategorii())
                {
                    this.Subiekt_NazwaPolaKategorii.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                }
            }
            catch (Exception e)
            {
                Log.Error("Nie udało się wczytać nazw kategorii z powodu błędu: " + e.Message, e, true);
            }

            // Each reload adds one more subscription. The handlers only set Visible from the
            // current selection, so running them more than once gives the same result.
            Subiekt_NazwaMagazynu.SelectedItemChanged += new EventHandler(this.Subiekt_NazwaMagazynu_SelectedItemChanged);
            Subiekt_NazwaPolaKategorii.SelectedItemChanged += new EventHandler(this.Subiekt_NazwaPolaKategorii_SelectedItemChanged);
        }

        /// <summary>
        /// Fills the warehouse and price lists only while the main combo is empty. The
        /// order-warehouse, promotional-price and price-level combos are never cleared, so they
        /// rely on this guard to avoid duplicate entries.
        /// </summary>
        void NazwyCenIMagazynów()
        {
            if (Subiekt_NazwaMagazynu.Count() == 0)
            {
                try
                {
                    foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].SymboleMagazynow())
                    {
                        // One warehouse list feeds both the export selection and the order-import
                        // selection.
                        Subiekt_NazwaMagazynu.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                        Subiekt_NazwaMagazynuZamowienia.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Nie udało się wczytać symboli magazynów z powodu błędu: " + e.Message, e, true);
                }
            }

            if (Subiekt_NazwaCeny.Count() == 0)
            {
                try
                {
                    foreach (var i in Program.Providerzy[Konfiguracja.Instancja.Prowajder].NazwyCen())
                    {
                        // One price list feeds the main price, the promotional price and the
                        // import price level.
                        Subiekt_NazwaCeny.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                        Subiekt_NazwaCenyPromocyjnej.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                        Subiekt_PoziomCeny.AddItem(new WpisUstawienia(i.Key, Convert.ToInt16(i.Value)));
                    }
                }
                catch (Exception e)
                {
                    Log.Error("Nie udało się wczytać nazw cen z powodu błędu: " + e.Message, e, true);
                }
            }
        }
        /// <summary>
        /// The own-field category combo is shown only when the second entry (index 1) of the
        /// category field list is chosen.
        /// </summary>
        void Subiekt_NazwaPolaKategorii_SelectedItemChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if ((sender as CustomComboBox).SelectedIndex == 1)
                    this.Subiekt_PoleWlasneKategorii.Visible = true;
                else
                    this.Subiekt_PoleWlasneKategorii.Visible = false;
            }
        }

        /// <summary>
        /// The summing option matters only when more than one warehouse is ticked. For example,
        /// "M1;M2" splits into 2 parts, so the option is shown. An empty selection splits into one
        /// empty part, so it is hidden.
        /// </summary>
        void Subiekt_NazwaMagazynu_SelectedItemChanged(object sender, EventArgs e)
        {
            if (Subiekt_NazwaMagazynu.SelectedItems.Split(Subiekt_NazwaMagazynu.Separator).Length > 1)
            {
                this.Subiekt_MagazynSumowanie.Visible = true;
            }
            else
            {
                this.Subiekt_MagazynSumowanie.Visible = false;
            }
        }

        /// <summary>
        /// The name-attribute combo is shown only when the selected value is the string "3".
        /// </summary>
        void Subiekt_NazwaProduktowNaSklep_SelectedItemChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if ((sender as CustomComboBox).SelectedItem == '3'.ToString())
                    this.Subiekt_AtrybutNazwaNaSklep.Visible = true;
                else
                    this.Subiekt_AtrybutNazwaNaSklep.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// The dialog result is not checked. The text box is updated whenever SelectedPath names an
        /// existing directory.
        /// </summary>
        private void Subiekt_PrzeglądajKatalog_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowDialog();

            if (Directory.Exists(this.folderBrowserDialog1.SelectedPath))
            {
                Subiekt_Katalog.TextBox = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shuts down the Subiekt instance through the local SubiektLib. No settings are written
        /// here.
        /// </summary>
        public void ZapiszDodatkoweUstawienia()
        {
            this.SubiektLib.KillSubiekt();

        }

        public void WczytajDodatkoweUstawienia()
        {
        }


        /// <summary>
        /// A single chained assignment sets Enabled on 18 read-option controls. Ticking "Nie
        /// wysyłaj towarów" disables them; unticking enables them again. The price increase and
        /// export type controls are not in the chain.
        /// </summary>
        private void Subiekt_NieWysylajTowarow_CheckedChanged(object sender, EventArgs e)
        {
            this.Subiekt_PoleOpis.Enabled =
            this.Subiekt_NazwaCeny.Enabled =
            this.Subiekt_NazwaCenyPromocyjnej.Enabled =
            this.Subiekt_NazwaProduktowNaSklep.Enabled =
            this.Subiekt_NazwaMagazynu.Enabled =
            this.Subiekt_EksportowanieZdjec.Enabled =
            this.Subiekt_NazwaPolaKategorii.Enabled =
            this.Subiekt_NazwaPolaRodzina.Enabled =
            this.Subiekt_AtrybutStanTowarow.Enabled =
            this.Subiekt_PoleDodatkoweOpis.Enabled =
            this.Subiekt_AtrybutNazwaNaSklep.Enabled =
            this.Subiekt_MagazynSumowanie.Enabled =
            this.Subiekt_StanMinimalny.Enabled =
            this.Subiekt_PoleWlasneKategorii.Enabled =
            this.Subiekt_PolaWlasneIRozszerzone.Enabled =
            this.Subiekt_OpakowanieZbiorcze.Enabled =
            this.Subiekt_PoleProducent.Enabled =
            this.Subiekt_DodatkoweJednostkiMiary.Enabled =
            
                !Subiekt_NieWysylajTowarow.Checked;
        }

        /// <summary>
        /// The provider name is exposed as a pair of method overloads rather than a property: this
        /// one reads it, the next one writes it.
        /// </summary>
        public string NazwaProvidera()
        {
            return this.provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            this.provider = nazwa;
        }

        #region ITabTest Members



        /// <summary>
        /// The order matters: Przeladuj stores the provider name in
        /// Konfiguracja.Instancja.Prowajder, and WczytajUstawieniaSztywne then uses it as the key
        /// for every provider list.
        /// </summary>
        public void PrzeładujFormatke()
        {
            this.Przeladuj();
            this.WczytajUstawieniaSztywne();
        }

        #endregion

        /// <summary>
        /// Passes the group box as both arguments to the shared helper each time its visibility
        /// changes.
        /// </summary>
        private void Subiekt_OpcjeOdczytuDanych_VisibleChanged(object sender, EventArgs e)
        {
            Helpers.Instancja.ZmienWidzialnoscKontrolek(sender as Control, sender as Control);
        }

        private void Subiekt_OpcjeZapisuDanych_VisibleChanged(object sender, EventArgs e)
        {
            Helpers.Instancja.ZmienWidzialnoscKontrolek(sender as Control, sender as Control);
        }
    }
}
