/*
 * Configuration tab that copies connection settings into the shared Konfiguracja singleton and
 * checks them through the provider registered in Program.Providerzy. The constructor builds the
 * controls and renames them by the active provider, PrzeładujFormatke runs Przeladuj to show or
 * hide the connection warning, and then fills the combo boxes from XLLib. TestujCechyIPola copies
 * the connection fields into Konfiguracja and then checks, in order, the database, the accounting
 * system, the install folder and the required selections, stopping at the first failure. The
 * provider key is held in a field set by NazwaProvidera(string), which must run before any test or
 * reload.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using System.IO;
using SynchronizatorECommerce2Ksiegowy.Properties;
using System.Data.SqlClient;
using SynchronizatorECommerce2Ksiegowy.Modele.Eksport;
using System.Collections;
using Evrotec;
namespace XLProvider
{
	public partial class TabKonfiguracja1 : UserControl, SynchronizatorECommerce2Ksiegowy.ITabTest
	{
		private bool jużZaładowano = false;

		private System.Collections.Generic.IDictionary<string, string> dostawySubiekta;

		/// <summary>
		/// Key into Program.Providerzy. It is null until NazwaProvidera(string) sets it, and
		/// Przeladuj, ZastosujDane and TestujCechyIPola all read it.
		/// </summary>
		private string provider;
        

		public TabKonfiguracja1()
		{
			this.InitializeComponent();
            // Renaming reads Konfiguracja.Instancja.Prowajder, not the provider field, so the
            // global key must already name a registered provider when this control is constructed.
            this.ZmienNazwyKontrolek(this.Controls);
		}

		/// <summary>
		/// Missing server, database name or user, or a failed database test, all land in the outer
		/// catch, which shows the warning label and icon.
		/// </summary>
		private void Przeladuj()
		{
			try
			{
                Konfiguracja.Instancja.Prowajder = NazwaProvidera();
				this.BrakPolaczenia.Text = "Brak połączenia z systemem XL. Wpisz dane do połączenia i kliknij Testuj aby sprawdzić poprawność danych.";
                if (string.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych)
                    || string.IsNullOrEmpty(Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego)
                    || string.IsNullOrEmpty(Konfiguracja.Instancja.UzytkownikSystemuKsiegowego)) 
                    throw new Exception();

                Program.Providerzy[Konfiguracja.Instancja.Prowajder].TestujKonfiguracjeBazaDanych();
                
                try
                {
                    Program.Providerzy[Konfiguracja.Instancja.Prowajder].TestujKonfiguracjeSystemKsiegowy();
                }
                catch (Exception ex)
                {
                    // A failed accounting-system test returns without touching visibility, so the
                    // warning keeps its previous state. The error is logged only when Debug is on.
                    if (Konfiguracja.Instancja.Debug)
                    {
                        Log.Error("Błąd połączenia z XL", ex, true); 
                    }
                    return;
                }
                // The warning is hidden only when both provider tests pass.
                BrakPolaczeniaZnak.Visible = this.BrakPolaczenia.Visible = false;

			}
			catch (System.Exception exception)
			{
				BrakPolaczeniaZnak.Visible = this.BrakPolaczenia.Visible = true;
			}
		}

        private void ZmienNazwyKontrolek(Control.ControlCollection kontrolki)
        {
            // Walks the whole tree. In each name, the provider's default-name substring is
            // replaced by its current name, so a control named with the default prefix takes the
            // active provider's prefix instead.
            foreach(Control kontrolka in kontrolki)
            {
                kontrolka.Name = kontrolka.Name.Replace(Program.Providerzy[Konfiguracja.Instancja.Prowajder].DomyślnaNazwa(), Program.Providerzy[Konfiguracja.Instancja.Prowajder].Nazwa());
                if (kontrolka.HasChildren)
                {
                    this.ZmienNazwyKontrolek(kontrolka.Controls);
                }
            }
        }

        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Sprawdzanie połączenia z bazą danych Subiekta";
            // The typed values go into Konfiguracja first, because the provider tests read their
            // settings from there rather than from the controls.
            ZastosujDane();
            XLLib.ResetPolaczeniaZBaza();
            try
            {
                Program.Providerzy[NazwaProvidera()].TestujKonfiguracjeBazaDanych();
                testowanie.Log = "Połączenie z bazą danych... OK";
            }
            catch (Exception ex)
            {
                // The single | evaluates both sides. A blank password or a blank database name
                // gets the message with the exception text; otherwise a generic message is logged.
                if (XL_BazaHaslo.TextBox == "" | XL_NazwaPodmiotu.TextBox == "")
                    testowanie.Log = "Musisz podać poprawne dane dla połączenia z bazą danych! Błąd: " + ex.Message;
                else
                {
                    testowanie.Log = "Podano błędne dane dla połączenia z bazą danych";
                }

                return false;
            }


            XLLib.ResetPolaczeniaZBaza();
            // Only the company selection is checked between the two provider tests; the other
            // selections are checked after the install folder.
            if (string.IsNullOrEmpty(XL_FirmaID.SelectedItem))
            {
                testowanie.Log = "Musisz wybrać firmę!";
                return false;
            }


            try
            {
                Program.Providerzy[NazwaProvidera()].TestujKonfiguracjeSystemKsiegowy();
                testowanie.Log = "Połączenie z CDN XL...OK";
            }
            catch (Exception ex  )
            {
                testowanie.Log = "Nie udało się połączyć z systemem księgowym z powodu błędu: " + ex.Message;
                return false;
            } 
            XLLib.ResetPolaczeniaZBaza();
            // The path is built by string concatenation, so a folder typed with a trailing
            // backslash gives a doubled separator, which is why the folder tooltip asks for none.
            if (!File.Exists(XL_Katalog.TextBox + "\\CDNXL.exe"))
            {
                testowanie.Log = "Nie znaleziono programu CDN XL w podanym katalogu!";
                return false;
            }

            testowanie.Log = "Połączenie z programem CDN XL...OK";
            if (string.IsNullOrEmpty(XL_NazwaMagazynu.SelectedItems))
            {
                testowanie.Log = "Musisz wskazać magazyn do eksportu towarów!";
                return false;
            }

            if (string.IsNullOrEmpty(XL_NazwaCeny.SelectedItem))
            {
                testowanie.Log = "Musisz wskazać poziom ceny do eksportu!";
                return false;
            }

            if (string.IsNullOrEmpty(XL_NazwaMagazynuZamowienia.SelectedItem))
            {
                testowanie.Log = "Musisz wskazać magazyn do importu zamówień!";
                return false;
            }

            if (string.IsNullOrEmpty(XL_NazwaMagazynuZamowienia.SelectedItem))
            {
                testowanie.Log = "Musisz wskazać magazyn do importu zamówień!";
                return false;
            }

            // After the explicit checks, every Evrotec field gets its own Validate pass.
            if (!TestowanieWszystkichKontrolek(testowanie, this.Controls))
            {
                return false; 
            }

            testowanie.Log = "Wymagane ustawienia...OK";
            return true;
        }

        /// <summary>
        /// Copies only the connection fields; combo selections and the folder are not written to
        /// Konfiguracja here.
        /// </summary>
        private void ZastosujDane()
        {
            Konfiguracja.Instancja.Prowajder = NazwaProvidera();
            Konfiguracja.Instancja.UzytkownikSystemuKsiegowego = XL_Uzytkownik.TextBox;
            Konfiguracja.Instancja.HasloUzytkownikaSystemuKsięgowego = XL_Haslo.TextBox;
            Konfiguracja.Instancja.LoginDoBazyDanychSystemuKsiegowego = XL_BazaLogin.TextBox;
            Konfiguracja.Instancja.SerwerBazyDanychSystemuKsiegowego = XL_BazaSerwer.TextBox;
            Konfiguracja.Instancja.NazwaPodmiotuSystemuKsiegowegoBazyDanych = XL_NazwaPodmiotu.TextBox;
            Konfiguracja.Instancja.HasloDoBazyDanychSystemuKsiegowego = XL_BazaHaslo.TextBox;
        }

        /// <summary>
        /// Validate signals failure by throwing. The catch logs the message and returns false
        /// without calling Fail. Each enclosing container level then calls Fail once: a field
        /// inside groupBox2 → tableLayoutPanel3 causes two Fail calls, and a direct child causes
        /// none. Custom controls are never descended into.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    if (control is CustomTextBox) (control as CustomTextBox).Valitate();
                    else if (control is CustomCheckBoxComboBox) (control as CustomCheckBoxComboBox).Validate();
                    else if (control is CustomComboBox) (control as CustomComboBox).Validate();
                    else if (control.HasChildren)
                    {
                        if (!TestowanieWszystkichKontrolek(testowanie, control.Controls))
                        {
                            testowanie.Fail();
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    testowanie.Log = ex.Message;
                    return false;
                }
            }
            return true;
        }
		public void WczytajUstawieniaSztywne()
		{
            
            try
            {
                // Each list is cleared just before it is refilled. If an XLLib call throws, the
                // remaining combos keep their previous items and the error appears in a message
                // box.
                XL_NazwaMagazynu.Clear();
                XL_NazwaMagazynuZamowienia.Clear();

                foreach (KeyValuePair<int, string> wpis in XLLib.PobierzMagazyny())
                {
                    // One warehouse query feeds both the stock-export list and the order-import
                    // list, so both offer the same entries.
                    XL_NazwaMagazynu.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                    XL_NazwaMagazynuZamowienia.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                }

                XL_NazwaCeny.Clear();
                foreach (KeyValuePair<int, string> wpis in XLLib.PobierzPoziomyCenowe())
                {
                    XL_NazwaCeny.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                }

                XL_TypDokumentuWstawianegoDoSystemu.Clear();
                foreach (KeyValuePair<int, string> wpis in XLLib.PobierzTypyDokumentow(false))
                {
                    XL_TypDokumentuWstawianegoDoSystemu.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                }

                XL_ObliczanieCenWg.Clear();
                // Fixed choices that do not depend on the database. The stored value equals the
                // displayed text.
                XL_ObliczanieCenWg.AddItem(new WpisUstawienia("Brutto", "Brutto"));
                XL_ObliczanieCenWg.AddItem(new WpisUstawienia("Netto", "Netto"));

                XL_FirmaID.Clear();
                foreach (KeyValuePair<int, string> wpis in XLLib.PobierzFirmy())
                {
                    XL_FirmaID.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                }

                XL_JezykTlumaczeniaProduktow.Clear();
                foreach (KeyValuePair<int, string> wpis in XLLib.PobierzJezyki())
                {
                    XL_JezykTlumaczeniaProduktow.AddItem(new WpisUstawienia(wpis.Value, wpis.Key));
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Błąd przy ładowaniu ustawień: {0}", e.Message + e.StackTrace + (e.InnerException != null ? e.InnerException.Message + e.InnerException.StackTrace : "")));
            }
		}

        private void Subiekt_PrzeglądajKatalog_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored. The path is accepted only if the directory exists, so
            // a cancel with an empty SelectedPath leaves the text unchanged.
            folderBrowserDialog1.ShowDialog();

            if (Directory.Exists(folderBrowserDialog1.SelectedPath))
            {
                XL_Katalog.TextBox = (folderBrowserDialog1.SelectedPath);
            }
        }

		public void ZapiszDodatkoweUstawienia()
		{
		}

		public string NazwaProvidera()
		{
            return provider;
		}

        public void NazwaProvidera(string nazwa)
        {
            this.provider = nazwa;
        }

		public void PrzeładujFormatke()
		{
			// Przeladuj swallows its own exceptions, so the lists are loaded even when the
			// connection check fails; any load error then surfaces in WczytajUstawieniaSztywne's
			// message box.
			this.Przeladuj();
			this.WczytajUstawieniaSztywne();
		}

		private void Subiekt_OpcjeOdczytuDanych_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			// The sender is passed as both arguments to the helper.
			Helpers.Instancja.ZmienWidzialnoscKontrolek(sender as Control, sender as Control);
		}

		private void Subiekt_OpcjeZapisuDanych_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			Helpers.Instancja.ZmienWidzialnoscKontrolek(sender as Control, sender as Control);
		}

		private void XL_NazwaCeny_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Nothing is persisted here. Connection values reach Konfiguracja only through
        /// ZastosujDane during testing.
        /// </summary>
        public void ZapiszUstawienia()
        {
        }

        public void WczytajDodatkoweUstawienia()
        {
        }
	}
}
