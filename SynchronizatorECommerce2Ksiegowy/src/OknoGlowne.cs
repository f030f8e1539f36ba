/*
 * Builds the main window: a top strip with shop and accounting-system pickers and action buttons,
 * a settings tab area, and a log box with two progress bars below it. Choosing a shop or provider
 * updates Konfiguracja (and, for a shop, Program.ProviderSklepowy). PokazZakladki then rebuilds
 * every tab and the addon list, and UstawieniaKontrolek fills each plugin tab from the profile.
 * Saving walks the same tabs back into the profile, and the Program tab is recognised there by its
 * null Tag. Every button runs through Przycisk, so a failing action is logged instead of escaping
 * the click handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy.Interfejsy;

namespace SynchronizatorECommerce2Ksiegowy
{
    /// <summary>
    /// Okno główne: wybór sklepu i systemu księgowego, zakładki ustawień wtyczek, zadania, dodatki, dziennik i postęp.
    /// </summary>
    public class OknoGlowne : Form
    {
        private readonly ComboBox wyborSklepu = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox wyborProvidera = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox wyborDodatku = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly TabControl zakladki = new TabControl { Dock = DockStyle.Fill };
        private readonly TextBox log = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly ProgressBar postep = new ProgressBar { Dock = DockStyle.Top, Height = 14 };
        private readonly ProgressBar postep2 = new ProgressBar { Dock = DockStyle.Top, Height = 8 };
        /// <summary>
        /// Maps an addon name to its addon object, mixing the shop's addons from ListaDodatkow with
        /// the global IDodatek entries. PokazZakladki refills it, and UruchomDodatek looks entries
        /// up by the name shown in wyborDodatku.
        /// </summary>
        private readonly Dictionary<string, object> dodatki = new Dictionary<string, object>();

        public OknoGlowne()
        {
            Text = "Synchronizator e-commerce – system księgowy (" + Konfiguracja.KatalogWybranegoProfilu + ")";
            Size = new Size(1000, 760);
            var gora = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 98, Padding = new Padding(4) };
            gora.Controls.Add(new Label { Text = "Sklep:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            gora.Controls.Add(wyborSklepu);
            gora.Controls.Add(new Label { Text = "System księgowy:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) });
            gora.Controls.Add(wyborProvidera);
            Przycisk(gora, "Zapisz ustawienia", ZapiszUstawienia);
            Przycisk(gora, "Testuj ustawienia", TestujUstawienia);
            // Each entry is "button text|task name", and the part after the bar must be a key of
            // Zadania.Lista. For example, "Mała paczka|mala" makes a button that runs the task
            // "mala".
            foreach (var z in new[] { "Duża paczka|duza", "Mała paczka|mala", "Zamówienia|zamowienia", "Statusy zamówień|statusy", "Towary do księgowości|towary" })
            {
                // Copied into a local on each pass, so each button's lambda keeps its own task
                // name.
                var nazwa = z.Split('|')[1];
                Przycisk(gora, z.Split('|')[0], () => Program.UruchomZadania(new[] { nazwa }));
            }
            Przycisk(gora, "Usuń towary", () => Program.ProviderSklepowy.UsunTowary());
            Przycisk(gora, "Usuń kategorie", () => Program.ProviderSklepowy.UsunKategorie());
            Przycisk(gora, "Usuń producentów", () => Program.ProviderSklepowy.UsunProducentow());
            Przycisk(gora, "Usuń zdjęcia", () => Program.ProviderSklepowy.UsunZdjecia());
            gora.Controls.Add(wyborDodatku);
            Przycisk(gora, "Uruchom dodatek", UruchomDodatek);

            var podzial = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 440 };
            podzial.Panel1.Controls.Add(zakladki);
            podzial.Panel2.Controls.Add(log);
            podzial.Panel2.Controls.Add(postep2);
            // The fill control is added before the top-docked bars, and postep is added last.
            // WinForms therefore docks postep at the very top, postep2 under it, and the log takes
            // the remaining space. The same fill-first order is used for podzial and gora below.
            podzial.Panel2.Controls.Add(postep);
            Controls.Add(podzial);
            Controls.Add(gora);

            wyborSklepu.Items.AddRange(Program.Sklepy.Keys.OrderBy(k => k).ToArray());
            wyborProvidera.Items.AddRange(Program.Providerzy.Keys.OrderBy(k => k).ToArray());
            // The saved choices are applied before the SelectedIndexChanged handlers are attached,
            // so the handlers do not fire here. A saved value that is not in the list leaves
            // nothing selected, which is why PokazZakladki is called explicitly at the end.
            wyborSklepu.SelectedItem = Konfiguracja.Instancja.Sklep;
            wyborProvidera.SelectedItem = Konfiguracja.Prowajder;
            // The selected key always comes from Program.Sklepy.Keys, so the indexer finds it.
            // Switching shop replaces the active shop plugin before the tabs are rebuilt.
            wyborSklepu.SelectedIndexChanged += (s, e) => { Konfiguracja.Instancja.Sklep = (string)wyborSklepu.SelectedItem; Program.ProviderSklepowy = Program.Sklepy[Konfiguracja.Instancja.Sklep]; PokazZakladki(); };
            wyborProvidera.SelectedIndexChanged += (s, e) => { Konfiguracja.Prowajder = (string)wyborProvidera.SelectedItem; PokazZakladki(); };
            // Registers this window with Log. FormClosed clears the registration, and Disposed
            // clears it only if no other window has taken its place.
            Log.Okno = this;
            FormClosed += (s, e) => Log.Okno = null;
            Disposed += (s, e) => { if (Log.Okno == this) Log.Okno = null; };
            PokazZakladki();
        }

        private void Przycisk(Control rodzic, string tekst, Action akcja)
        {
            var przycisk = new Button { Text = tekst, AutoSize = true };
            // Any exception from the action goes to Log.Error, prefixed with the button text, so a
            // failing plugin call shows up in the log rather than as an unhandled exception.
            przycisk.Click += (s, e) =>
            {
                try { akcja(); }
                catch (Exception ex) { Log.Error(tekst + ": " + ex.Message, ex, true); }
            };
            rodzic.Controls.Add(przycisk);
        }

        /// <summary>Zakładki: ustawienia programu, sklepu i systemu księgowego, z wartościami z profilu.</summary>
        public void PokazZakladki()
        {
            // Tabs are rebuilt from scratch: Program first, then one tab per control the shop
            // returns, then the provider's tabs. A provider name missing from Program.Providerzy
            // simply adds no tabs.
            zakladki.TabPages.Clear();
            zakladki.TabPages.Add(ZakladkaProgramu());
            var sklep = Program.ProviderSklepowy;
            if (sklep != null)
                foreach (var kontrolka in sklep.PobierzListeUstawien())
                    DodajZakladke(kontrolka, sklep.NazwaSklepu(), Konfiguracja.Instancja.Sklep);
            IProviderKsiegowy provider;
            if (Program.Providerzy.TryGetValue(Konfiguracja.Prowajder, out provider))
                foreach (var kontrolka in provider.PobierzTabyKonfiguracja())
                    DodajZakladke(kontrolka, provider.Nazwa(), provider.Nazwa());
            wyborDodatku.Items.Clear();
            dodatki.Clear();
            if (sklep != null)
                foreach (var d in sklep.ListaDodatkow()) dodatki[d.Nazwa()] = d;
            // Global addons are written after the shop's, so when two share a name the global one
            // replaces the shop addon.
            foreach (var d in Program.Dodatki) dodatki[d.Key] = d.Value;
            wyborDodatku.Items.AddRange(dodatki.Keys.ToArray());
        }

        private void DodajZakladke(Control kontrolka, string tytul, string prefiks)
        {
            // The Tag holds the settings prefix: the shop's configuration key for shop tabs, the
            // provider's Nazwa() for provider tabs. A null Tag is what ZapiszUstawienia treats as
            // the Program tab.
            var strona = new TabPage(tytul) { AutoScroll = true, Tag = prefiks };
            kontrolka.Dock = DockStyle.Fill;
            strona.Controls.Add(kontrolka);
            zakladki.TabPages.Add(strona);
            // The order of these calls matters. The tab first learns its prefix and reloads its
            // form, because Wczytaj fills only the controls present when it runs.
            // WczytajDodatkoweUstawienia runs last, after the named controls already hold their
            // stored values.
            var tab = kontrolka as ITabTest;
            tab?.NazwaProvidera(prefiks);
            tab?.PrzeładujFormatke();
            UstawieniaKontrolek.Wczytaj(kontrolka);
            tab?.WczytajDodatkoweUstawienia();
        }

        private TabPage ZakladkaProgramu()
        {
            var strona = new TabPage("Program") { AutoScroll = true };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            // Each control's Name is the configuration key that ZapiszUstawienia writes it under.
            // No Tag is set on this page.
            panel.Controls.Add(new CustomTextBox { Name = "SciezkaNaDyskuDoKataloguZeZdjeciami", Label = "Katalog ze zdjęciami", TextBox = Konfiguracja.SciezkaNaDyskuDoKataloguZeZdjeciami });
            panel.Controls.Add(new CustomTextBox { Name = "SciezkaNaDyskuDoKataloguZPlikami", Label = "Katalog z plikami", TextBox = Konfiguracja.SciezkaNaDyskuDoKataloguZPlikami });
            panel.Controls.Add(new CustomTextBox { Name = "PrefixZamówienZeSklepu", Label = "Prefiks zamówień ze sklepu", TextBox = Konfiguracja.PrefixZamówienZeSklepu });
            panel.Controls.Add(new CheckBox { Name = "PakowaćPlikiPrzedWysłaniemNaSerwerSklepu", Text = "Pakuj pliki (zip) przed wysłaniem na serwer sklepu", AutoSize = true, Checked = Konfiguracja.PakowaćPlikiPrzedWysłaniemNaSerwerSklepu });
            panel.Controls.Add(new CheckBox { Name = "Debug", Text = "Szczegółowy dziennik (debug)", AutoSize = true, Checked = Konfiguracja.Debug });
            strona.Controls.Add(panel);
            return strona;
        }

        /// <summary>Zapisuje ustawienia wszystkich zakładek do profilu.</summary>
        public void ZapiszUstawienia()
        {
            foreach (TabPage strona in zakladki.TabPages)
            {
                if (strona.Tag == null)
                {
                    // The page's only child is the FlowLayoutPanel. Check boxes are stored as "1"
                    // or "0", and every other control is read as a CustomTextBox, which matches
                    // the two kinds ZakladkaProgramu adds.
                    foreach (Control c in strona.Controls[0].Controls)
                        Konfiguracja.Instancja.ZapiszUstawienie(c.Name, c is CheckBox ? (((CheckBox)c).Checked ? "1" : "0") : ((CustomTextBox)c).TextBox);
                    continue;
                }
                // A plugin tab holds its settings control as the first child. Named controls are
                // saved through UstawieniaKontrolek, and the tab may then store extra values
                // itself.
                var kontrolka = strona.Controls[0];
                UstawieniaKontrolek.Zapisz(kontrolka);
                (kontrolka as ITabTest)?.ZapiszDodatkoweUstawienia();
            }
            // Writes the profile once, after every tab has put in its values.
            Konfiguracja.Instancja.Zapisz();
            Log.Tip("Zapisano ustawienia profilu " + Konfiguracja.KatalogWybranegoProfilu);
        }

        /// <summary>Test ustawień każdej zakładki wtyczki, z dziennikiem testu w oknie.</summary>
        public void TestujUstawienia()
        {
            foreach (TabPage strona in zakladki.TabPages)
            {
                // Pages with no control, or whose control is not an ITabTest (such as the Program
                // page's panel), are skipped.
                var tab = strona.Controls.Count > 0 ? strona.Controls[0] as ITabTest : null;
                if (tab == null) continue;
                // A fresh Testowanie for each tab keeps one tab's status, log and failure flag out
                // of the next tab's result.
                var test = new Testowanie();
                bool wynik = tab.TestujCechyIPola(test);
                // A tab counts as OK only when TestujCechyIPola returns true and the test did not
                // set Niepowodzenie.
                string tekst = strona.Text + ": " + (wynik && !test.Niepowodzenie ? "OK" : "BŁĄD") + " " + test.Status + Environment.NewLine + test.Log;
                Log.Tip(tekst);
                // In auto mode the message box is skipped, so nothing waits for a click.
                if (!Program.autoTryb) MessageBox.Show(tekst, "Test ustawień");
            }
        }

        private void UruchomDodatek()
        {
            object dodatek;
            // Does nothing when no addon is selected or the selected name is no longer in dodatki.
            if (wyborDodatku.SelectedItem == null || !dodatki.TryGetValue((string)wyborDodatku.SelectedItem, out dodatek)) return;
            // ISklepDodatki entries run on their own. Any other entry is run as IDodatek with the
            // path of towary.xml in the profile directory, and the text it returns is logged.
            if (dodatek is ISklepDodatki)
                ((ISklepDodatki)dodatek).Uruchom();
            else
                Log.Tip(((IDodatek)dodatek).Uruchom(Konfiguracja.KatalogWybranegoProfilu + "towary.xml"));
        }

        internal void DodajDoLogu(string linia)
        {
            // DoEvents lets the window repaint while the caller keeps the UI thread busy, so lines
            // appear as the work goes on.
            log.AppendText(linia + Environment.NewLine);
            Application.DoEvents();
        }

        /// <summary>
        /// A null max or krok leaves that property unchanged. Max is raised to at least 1, and the
        /// step is capped at the maximum: max 0 gives Maximum 1, and krok 7 with Maximum 5 shows 5.
        /// </summary>
        internal void UstawPostep(int? max, int? krok, bool drugiPasek)
        {
            var pasek = drugiPasek ? postep2 : postep;
            if (max.HasValue) pasek.Maximum = Math.Max(max.Value, 1);
            if (krok.HasValue) pasek.Value = Math.Min(krok.Value, pasek.Maximum);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Wczytywanie i zapis ustawień kontrolek zakładki: każda kontrolka ustawień, której nazwa ma prefiks i znak _
    /// (także pola KontrolkaFTP), pod kluczem swojej nazwy.
    /// </summary>
    public static class UstawieniaKontrolek
    {
        /// <summary>
        /// Searches depth-first. A control whose Name contains "_" and that is one of the four
        /// setting types is yielded without looking inside it; any other control is searched
        /// through its children.
        /// </summary>
        private static IEnumerable<Control> Wszystkie(Control rodzic)
        {
            foreach (Control c in rodzic.Controls)
            {
                if (c.Name.Contains("_") && (c is CustomTextBox || c is CustomComboBox || c is CustomCheckBoxComboBox || c is CheckBox))
                    yield return c;
                else
                    foreach (var d in Wszystkie(c)) yield return d;
            }
        }

        public static void Wczytaj(Control zakladka)
        {
            foreach (var c in Wszystkie(zakladka))
            {
                // A null result means the profile has no value under this name, so the control
                // keeps its current value.
                string wartosc = Konfiguracja.Instancja.PobierzUstawienie(c.Name, null);
                if (wartosc == null) continue;
                if (c is CustomTextBox) ((CustomTextBox)c).TextBox = wartosc;
                else if (c is CustomComboBox) ((CustomComboBox)c).SelectedItem = wartosc;
                else if (c is CustomCheckBoxComboBox) ((CustomCheckBoxComboBox)c).SelectedItems = wartosc;
                else ((CheckBox)c).Checked = wartosc == "1";
            }
        }

        public static void Zapisz(Control zakladka)
        {
            foreach (var c in Wszystkie(zakladka))
            {
                string wartosc;
                if (c is CustomTextBox) wartosc = ((CustomTextBox)c).TextBox;
                else if (c is CustomComboBox) wartosc = ((CustomComboBox)c).SelectedItem;
                else if (c is CustomCheckBoxComboBox) wartosc = ((CustomCheckBoxComboBox)c).SelectedValues;
                else wartosc = ((CheckBox)c).Checked ? "1" : "0";
                // Every control found is written under its own Name, empty values included.
                Konfiguracja.Instancja.ZapiszUstawienie(c.Name, wartosc);
            }
        }
    }
}
