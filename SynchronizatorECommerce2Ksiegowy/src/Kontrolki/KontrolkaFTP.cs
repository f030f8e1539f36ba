using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evrotec;

namespace SynchronizatorECommerce2Ksiegowy.Kontrolki
{
    /// <summary>
    /// Ustawienia serwera FTP modułu: adres, login, hasło i przycisk testu połączenia.
    /// The three fields are CustomTextBoxes named NazwaModulu + "_FTPSerwer", "_FTPLogin" and
    /// "_FTPHaslo", so the settings window loads and saves them like any other named field.
    /// </summary>
    public class KontrolkaFTP : UserControl
    {
        private readonly CustomTextBox serwer = new CustomTextBox();
        private readonly CustomTextBox login = new CustomTextBox();
        private readonly CustomTextBox haslo = new CustomTextBox();
        private readonly Button testuj = new Button();
        private string nazwaModulu;

        public KontrolkaFTP()
        {
            Panel pola = new Panel();
            pola.Dock = DockStyle.Fill;
            UstawPole(serwer, "Adres serwera FTP (ftp://...)", 400);
            UstawPole(login, "Login FTP", 200);
            UstawPole(haslo, "Hasło FTP", 200);
            haslo.PasswordChar = '*';
            // Dock Top: the control added last stands at the top.
            pola.Controls.Add(haslo);
            pola.Controls.Add(login);
            pola.Controls.Add(serwer);
            testuj.Text = "Testuj";
            testuj.Dock = DockStyle.Right;
            testuj.Width = 80;
            testuj.Click += Testuj_Click;
            Controls.Add(pola);
            Controls.Add(testuj);
            NazwaModulu = null;
            Size = new Size(600, 79);
        }

        public string AdresFTP
        {
            get { return serwer.TextBox; }
        }

        public string LoginFTP
        {
            get { return login.TextBox; }
        }

        public string HasloFTP
        {
            get { return haslo.TextBox; }
        }

        /// <summary>
        /// Przedrostek nazw pól (the plug-in's settings prefix); without it the fields have no
        /// "_" in their names and are not stored.
        /// </summary>
        public string NazwaModulu
        {
            get { return nazwaModulu; }
            set
            {
                nazwaModulu = value;
                string przedrostek = string.IsNullOrEmpty(value) ? "" : value + "_";
                serwer.Name = przedrostek + "FTPSerwer";
                login.Name = przedrostek + "FTPLogin";
                haslo.Name = przedrostek + "FTPHaslo";
            }
        }

        private static void UstawPole(CustomTextBox pole, string opis, int szerokosc)
        {
            pole.Label = opis;
            pole.CustomWidth = szerokosc;
            pole.TextLength = 200;
            pole.Dock = DockStyle.Top;
            pole.Height = 26;
        }

        /// <summary>
        /// Wysyła mały plik testowy pod AdresFTP i kasuje go, z loginem i hasłem z kontrolki.
        /// </summary>
        private void Testuj_Click(object sender, EventArgs e)
        {
            if (AdresFTP.Trim() == "")
            {
                MessageBox.Show("Podaj adres serwera FTP.", "Test FTP", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Konfiguracja.LoginFTP = LoginFTP;
            Konfiguracja.HasloFTP = HasloFTP;
            string plik = Path.Combine(Path.GetTempPath(), "temporary.file");
            string adres = AdresFTP.Trim().TrimEnd('/') + "/temporary.file";
            try
            {
                File.WriteAllBytes(plik, new byte[] { 5 });
                FTP.UploadFTP(plik, adres);
                FTP.DeleteFile(adres);
                MessageBox.Show("Połączenie z serwerem FTP działa: plik testowy został wysłany i usunięty.", "Test FTP", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Test serwera FTP nie powiódł się: " + ex.Message, "Test FTP", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
