/*
 * Configuration tab offering a Nie/Tak choice for the old CSV column layout. When tested, it
 * copies the FTP fields into Konfiguracja and checks access by uploading, then deleting, a
 * one-byte local temporary file. Progress and errors are reported through testowanie.Log, and the
 * method returns whether the check passed.
 */
using System;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;

namespace CSVSklep
{
    public partial class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Name set and read through the NazwaProvidera overloads; it is null until set.
        /// </summary>
        private string provider;
        public TabKonfiguracja1()
        {
            InitializeComponent();

            // The combo values are 0 and 1, matching the designer default "0", which means old
            // layout off.
            CSVSklep_StaryUkladKolumn.AddItem(new WpisUstawienia("Nie", 0));
            CSVSklep_StaryUkladKolumn.AddItem(new WpisUstawienia("Tak", 1));
        }

        #region ITabTest Members

        public void PrzeładujFormatke()
        {
        }

        /// <summary>
        /// The FTP fields are written into Konfiguracja before any check, so they stay assigned
        /// even when the test fails.
        /// </summary>
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            //najpierw zapamiętujemy ustawienia na sklepie
            Konfiguracja.SerwerFTP = CSVSklep_FTPSerwer.TextBox;
            Konfiguracja.HasloFTP = CSVSklep_FTPHaslo.TextBox;
            Konfiguracja.LoginFTP = CSVSklep_FTPLogin.TextBox;
            

            //sprawdzamy czy można wykonywać operacje na serwerze FTP 
            try
            {
                try
                {
                    // Creates temporary.file in the current working directory, overwriting any
                    // existing one.
                    System.IO.Stream s = System.IO.File.Create("temporary.file");
                    s.WriteByte(5);
                    s.Close();
                    s = null;


                    testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                    // Unlike the CSV upload address, a "/" is inserted between KatalogNaSklepie
                    // and the file name.
                    FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + "/temporary.file");

                    testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";

                    try
                    {
                        // An InvalidCastException from DeleteFile is ignored and the test
                        // continues as successful. Any other exception logs its message and
                        // returns false.
                        FTP.DeleteFile(Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + "/temporary.file");
                    }
                    catch (InvalidCastException ex)
                    {
                        //wyjatek jest ok, ponieważ nie wracamy ze żądaniem, bo indeks się nie zgadza
                    }
                    catch (Exception ex)
                    {
                        testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + ex.Message;
                        return false;
                    }
                    finally
                    {
                        // File.Delete does not throw for a missing file, so the repeated delete in
                        // the outer finally is harmless.
                        System.IO.File.Delete("temporary.file");                    
                    }
                    testowanie.Log = "Ustawienia dla FTP...OK";

                }
                catch (Exception ex)
                {
                    // Any failure while creating or uploading the file is logged with its message,
                    // and the test returns false.
                    testowanie.Log = ex.Message;
                    return false;
                }
            }
            finally
            {
                System.IO.File.Delete("temporary.file");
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

        #region Reszta gównianego kodu


        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }


        #endregion
    }
}
