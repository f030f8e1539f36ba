/*
 * Builds a column of labelled text boxes for the shop settings and keeps references to the four
 * that the test reads back. TestujCechyIPola validates the boxes, checks the FTP address prefix,
 * copies the FTP and shop-address values into the global configuration, then proves write access
 * by uploading and deleting a one-byte file. The provider name is only stored and returned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;

namespace PustySklep
{
    /// <summary>
    /// Zakładka ustawień sklepu: serwer FTP, adres i klucz sklepu, linki importu towarów i plików zamówień.
    /// Test: wymagane pola, adres ftp://, wysłanie i usunięcie pliku testowego na serwerze FTP.
    /// </summary>
    public class TabKonfiguracja1 : UserControl, ITabTest
    {
        private string provider;
        /// <summary>
        /// Only these four boxes are kept in fields. The key and link boxes are reachable only
        /// through Controls by name.
        /// </summary>
        private readonly CustomTextBox PustySklep_FTPSerwer, PustySklep_FTPLogin, PustySklep_FTPHaslo, PustySklep_AdresSklepu;

        public TabKonfiguracja1()
        {
            // Kontrolki z Dock = Top układają się od dołu: dodawane w odwrotnej kolejności.
            Pole("PustySklep_LinkDoZgłaszaniaBłęduZamówień", "Link zgłaszania błędu zamówienia ({0} id, {1} klucz, {2} opis)");
            Pole("PustySklep_LinkDoPotwierdzeniaZamówień", "Link potwierdzenia zamówienia");
            Pole("PustySklep_LinkDoPlikuZamowien", "Link do pliku zamówień (http:// lub ftp://)");
            Pole("PustySklep_LinkDoUtworzeniaPlikuZamowien", "Link do utworzenia pliku zamówień");
            Pole("PustySklep_LinkDoImportuTowarow", "Link do importu towarów (pusty: adres sklepu + xml_in.php)");
            Pole("PustySklep_Klucz", "Klucz sklepu");
            PustySklep_AdresSklepu = Pole("PustySklep_AdresSklepu", "Adres sklepu");
            PustySklep_FTPHaslo = Pole("PustySklep_FTPHaslo", "Hasło FTP");
            PustySklep_FTPHaslo.PasswordChar = '*';
            PustySklep_FTPLogin = Pole("PustySklep_FTPLogin", "Login FTP");
            PustySklep_FTPSerwer = Pole("PustySklep_FTPSerwer", "Adres serwera FTP (ftp://.../)");
            PustySklep_FTPSerwer.IsRequired = true;
            Name = "TabKonfiguracja1";
            Size = new System.Drawing.Size(842, 300);
        }

        private CustomTextBox Pole(string nazwa, string opis)
        {
            // Each box is added to Controls at once, and that collection is what TestujCechyIPola
            // walks during validation.
            var pole = new CustomTextBox { Name = nazwa, Label = opis, CustomWidth = 300, TextLength = 300, Dock = DockStyle.Top, Height = 26 };
            Controls.Add(pole);
            return pole;
        }

        public void PrzeładujFormatke()
        {
        }

        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";
            // Only direct children are checked, and anything that is not a CustomTextBox is
            // skipped by the null-conditional call. The first validation exception logs its
            // message and returns false before any setting is written.
            foreach (Control control in Controls)
            {
                try
                {
                    (control as CustomTextBox)?.Valitate();
                }
                catch (Exception err)
                {
                    testowanie.Log = err.Message;
                    return false;
                }
            }
            testowanie.Log = "Wymagane ustawienia sklepowe...OK";
            testowanie.Status = "Testowanie ustawień serwera FTP";
            // The prefix check runs only after every required box has passed.
            if (!FTP.CzyPoprawnyAdresFTP(PustySklep_FTPSerwer.TextBox))
            {
                testowanie.Log = "Adres serwera FTP nie zawiera przedrostka ftp://";
                PustySklep_FTPSerwer.Error();
                return false;
            }
            PustySklep_FTPSerwer.OK();
            // These values are written before the FTP test runs, so they remain in the
            // configuration even when the upload or delete fails. The key and link boxes are not
            // copied here.
            Konfiguracja.SerwerFTP = PustySklep_FTPSerwer.TextBox;
            Konfiguracja.HasloFTP = PustySklep_FTPHaslo.TextBox;
            Konfiguracja.LoginFTP = PustySklep_FTPLogin.TextBox;
            Konfiguracja.AdresSklepu = PustySklep_AdresSklepu.TextBox;
            try
            {
                // The test file is written to the current working directory. The finally block
                // removes it whether the upload, the delete or the write itself failed.
                File.WriteAllBytes("temporary.file", new byte[] { 5 });
                testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                // The server address is joined to the file name with no separator, so it must end
                // with '/', as the field label asks.
                FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + "temporary.file");
                testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                FTP.DeleteFile(Konfiguracja.SerwerFTP + "temporary.file");
                testowanie.Log = "Ustawienia dla FTP...OK";
            }
            catch (Exception ex)
            {
                testowanie.Log = ex.Message;
                return false;
            }
            finally
            {
                File.Delete("temporary.file");
            }
            return true;
        }

        public void ZapiszDodatkoweUstawienia()
        {
        }

        public void WczytajDodatkoweUstawienia()
        {
        }

        public string NazwaProvidera()
        {
            // Returns null until NazwaProvidera(string) has been called.
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }
    }
}
