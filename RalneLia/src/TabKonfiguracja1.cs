/*
 * Settings tab for this shop's module. The constructor builds the controls and passes the stored
 * provider name to the FTP control. TestujCechyIPola validates every CustomTextBox, copies FTP and
 * shop settings into the static Konfiguracja that Sklep reads, and, when a server is set, uploads
 * and deletes a one-byte test file to prove access. The provider name is held in a private field
 * exposed through two NazwaProvidera overloads.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace RalneLia
{
    public partial class TabKonfiguracja1 : UserControl, SynchronizatorECommerce2Ksiegowy.ITabTest
        //Spis ustawień na takiej zakladce
    {
        private string provider;
        public TabKonfiguracja1()
        {
            InitializeComponent();
            // At this point provider is still null, so the FTP control gets no module name. The
            // name must be set with NazwaProvidera(string) and PrzeładujFormatke called again.
            PrzeładujFormatke();
        }

        public void PrzeładujFormatke()
        {
            //przeladowanie provider dla pluginu xml
            kontrolkaFTP1.NazwaModulu = NazwaProvidera();
        }

        //sprawdzenie poprawnosci podanych sciezek oraz wczytanie z kontrolek ustawien zdefiniowanych na tej kontrolce
        public bool TestujCechyIPola(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";
            /// Test wszystkich kontrolek
            if (!TestowanieWszystkichKontrolek(testowanie, Controls)) return false;
            testowanie.Log = "Wymagane ustawienia sklepowe...OK";

            // These static values are what Sklep uses to build its FTP addresses.
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP = kontrolkaFTP1.AdresFTP;
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.HasloFTP = kontrolkaFTP1.HasloFTP;
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.LoginFTP = kontrolkaFTP1.LoginFTP;

            SynchronizatorECommerce2Ksiegowy.Konfiguracja.AdresSklepu = RalneLia_AdresSklepu.TextBox;
            SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie = RalneLia_KatalogNaSerwerze.TextBox;


            // Without a server address the FTP round trip is skipped and the test passes.
            if (!String.IsNullOrEmpty(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP))
            {
                try
                {
                    // The test file is created in the current working directory.
                    Stream plikTestowy = File.Create("temporary.file");
                    plikTestowy.WriteByte(5);
                    plikTestowy.Close();
                    testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                    // Here "/" is always added, so an empty directory gives server +
                    // "/temporary.file", unlike Sklep, which adds no slash in that case.
                    SynchronizatorECommerce2Ksiegowy.FTP.UploadFTP("temporary.file", SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie + "/temporary.file");

                    testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                    try
                    {
                        // An InvalidCastException from the delete is swallowed and the test
                        // continues. Any other exception fails the test with its message.
                        SynchronizatorECommerce2Ksiegowy.FTP.DeleteFile(SynchronizatorECommerce2Ksiegowy.Konfiguracja.SerwerFTP + SynchronizatorECommerce2Ksiegowy.Konfiguracja.KatalogNaSklepie + "/temporary.file");
                    }
                    catch (InvalidCastException) { }
                    catch (Exception ex)
                    {
                        testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + ex.Message;
                        return false;
                    }
                    finally
                    {
                        // File.Delete does not throw for a missing file, so deleting again in the
                        // outer finally is harmless.
                        File.Delete("temporary.file");
                    }
                    testowanie.Log = "Ustawienia dla FTP...OK";
                }
                catch (Exception ex)
                {
                    // A failure while creating or uploading the test file ends the test, and only
                    // the exception message is logged.
                    testowanie.Log = ex.Message;
                    return false;
                }
                finally
                {
                    File.Delete("temporary.file");
                }
            }
            return true;
        }

        /// <summary>
        /// CustomTextBox.Valitate reports a bad value by throwing, which is logged and returns
        /// false. Containers are searched recursively, but a CustomTextBox's own children are not.
        /// When a nested level fails, the parent calls Fail. A failing box at the top level gets no
        /// Fail call.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie, Control.ControlCollection controls)
        {
            foreach (var control in controls)
            {
                try
                {
                    if (control is Evrotec.CustomTextBox) (control as Evrotec.CustomTextBox).Valitate();
                    else if (((Control)control).HasChildren)
                        if (!TestowanieWszystkichKontrolek(testowanie, ((Control)control).Controls))
                        {
                            testowanie.Fail();
                            return false;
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

        public void ZapiszDodatkoweUstawienia()
        {
        }

        public void WczytajDodatkoweUstawienia()
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            // A cancelled dialog leaves an empty or earlier path, so only an existing directory is
            // taken. The trailing separator is added because file names are appended directly.
            if (System.IO.Directory.Exists(folderBrowserDialog1.SelectedPath)) RalneLia_SciezkaXML.TextBox = folderBrowserDialog1.SelectedPath + Path.DirectorySeparatorChar;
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
