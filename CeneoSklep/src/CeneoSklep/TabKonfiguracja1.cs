/*
 * Settings tab for the Ceneo feed. TestujCechyIPola first validates every CustomTextBox in the
 * control tree, then copies the FTP and path fields into the shared Konfiguracja. When an FTP
 * server is set, it checks access by uploading and then deleting a one-byte temporary file. The
 * browse button fills the XML directory field, ending it with a backslash.
 */
using System;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using Evrotec;
using System.IO;

namespace CeneoSklep
{
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Set and returned through the NazwaProvidera overloads; null until set.
        /// </summary>
        string provider;

        public TabKonfiguracja1()
        {
            InitializeComponent();
        }

        #region ITabTest Members

        public void PrzeładujFormatke()
        {
        }

        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";

            // Stops at the first invalid field, before anything is copied into Konfiguracja.
            if (!TestowanieWszystkichKontrolek(testowanie, this.Controls))
            {
                return false;
            }

            testowanie.Log = "Wymagane ustawienia sklepowe...OK";

            // Copied only after validation passes, so a failed check leaves the earlier
            // Konfiguracja values in place.
            Konfiguracja.SerwerFTP = CeneoSklep_FTPSerwer.TextBox;
            Konfiguracja.HasloFTP = CeneoSklep_FTPHaslo.TextBox;
            Konfiguracja.LoginFTP = CeneoSklep_FTPLogin.TextBox;

            Konfiguracja.AdresSklepu = CeneoSklep_AdresSklepu.TextBox;
            Konfiguracja.KatalogNaSklepie = CeneoSklep_KatalogNaSerwerze.TextBox;

         

            if (!String.IsNullOrEmpty(Konfiguracja.SerwerFTP))
            {
                try
                {
                    // A one-byte file in the working directory is enough to prove that an upload
                    // works.
                    Stream s = File.Create("temporary.file");
                    s.WriteByte(0x05);
                    s.Close();

                    s = null;

                    testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                    FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + @"/temporary.file");

                    testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                    try
                    {
                        FTP.DeleteFile(Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + @"/temporary.file");
                    }
                    catch (InvalidCastException) { }
                    catch (Exception ex)
                    {
                        // Any delete error other than InvalidCastException fails the test; an
                        // InvalidCastException is ignored, and the check still passes.
                        testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + ex.Message;
                        return false;
                    }

                    testowanie.Log = "Ustawienia dla FTP...OK";
                }
                catch (Exception ex)
                {
                    testowanie.Log = ex.Message;
                    return false;
                }
                finally
                {
                    // Runs on every path, including the early returns, so the local temporary file
                    // is always removed.
                    File.Delete("temporary.file");
                }
            }
           

            return true;
        }

        /// <summary>
        /// Walks the control tree recursively. An exception thrown while validating a field has its
        /// message logged and fails the check. When a nested container fails, each enclosing level
        /// calls testowanie.Fail as the result moves up the tree.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    if (control is CustomTextBox)
                        (control as CustomTextBox).Valitate();
                    else if (control.HasChildren && !TestowanieWszystkichKontrolek(testowanie, control.Controls))
                    {
                        testowanie.Fail();
                        return false;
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

        public void ZapiszDodatkoweUstawienia()
        {

        }

        public void WczytajDodatkoweUstawienia()
        {

        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            // Only an existing directory is accepted, and a backslash is appended so that a file
            // name can be added directly.
            if(Directory.Exists(folderBrowserDialog1.SelectedPath))
            {
                this.CeneoSklep_SciezkaXML.TextBox = folderBrowserDialog1.SelectedPath+@"\";
            }
        }

        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }
    }
}
