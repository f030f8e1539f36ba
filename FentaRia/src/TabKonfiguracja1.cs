/*
 * Settings tab that checks its own fields and an FTP connection. TestujCechyIPola validates custom
 * text boxes, rejects an FTP address that fails the address check, copies server, login and
 * password into the shared Konfiguracja, then proves them by uploading and deleting a small file.
 * Each failure writes testowanie.Log and returns false. The provider name is only kept in a field,
 * and save, load and reload do nothing.
 */
using System.IO;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

using Microsoft.Win32;

using Evrotec;

namespace FentaRia
{
    public partial class TabKonfiguracja1 : System.Windows.Forms.UserControl, SynchronizatorECommerce2Ksiegowy.ITabTest
    {
        /// <summary>
        /// Set by the host through NazwaProvidera(string); null until then.
        /// </summary>
        string provider;

        public TabKonfiguracja1()
        {
            InitializeComponent();
        }

        // --------- funkcje

        public bool TestujCechyIPola(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie)
        {
            // Controls holds only direct children, so text boxes nested in panels or group boxes
            // are not validated.
            foreach (Control kontrolka in Controls)
            {
                // Only text boxes are checked; Valitate throws on a wrong value.
                try { if (kontrolka as CustomTextBox != null) (kontrolka as CustomTextBox).Valitate(); }
                catch (System.Exception ex) { testowanie.Log = ex.Message; return false; }
            }

            // The FTP test of the sibling shops: a one-byte file sent to the server and deleted.
            if (!FTP.CzyPoprawnyAdresFTP(FentaRia_FTPSerwer.TextBox))
            {
                testowanie.Log = "Adres serwera FTP nie zawiera przedrostka ftp://";
                FentaRia_FTPSerwer.Error();
                return false;
            }
            // These are assigned before the upload test, so they stay set even when the test then
            // fails.
            Konfiguracja.SerwerFTP = FentaRia_FTPSerwer.TextBox;
            Konfiguracja.LoginFTP = FentaRia_FTPLogin.TextBox;
            Konfiguracja.HasloFTP = FentaRia_FTPHaslo.TextBox;
            try
            {
                // A relative path, so the file lands in the process's current working directory.
                File.WriteAllBytes("temporary.file", new byte[] { 5 });
                FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + "temporary.file");
                FTP.DeleteFile(Konfiguracja.SerwerFTP + "temporary.file");
                testowanie.Log = "Ustawienia dla FTP...OK";
            }
            catch (System.Exception ex)
            {
                testowanie.Log = ex.Message;
                return false;
            }
            finally
            {
                // Runs on success and failure alike, including after the return in catch.
                File.Delete("temporary.file");
            }
            return true;
        }

        // --------- provider interface

        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        public void ZapiszDodatkoweUstawienia()
        {

        }

        public void WczytajDodatkoweUstawienia()
        {

        }

        public void PrzeładujFormatke()
        {

        }

    }
}
