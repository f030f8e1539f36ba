using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using System.Windows.Forms;
using System.IO;
using System;

namespace KqsSklep
{

    public class TabKonfiguracja1 : UserControl, ITabTest
    {
        
        private string provider;

        public TabKonfiguracja1()
        {
            InitializeComponent();
        }

        public void PrzeładujFormatke()
        { 
            
        }

        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";
            if (!KqsSklep_AdresSklepu.TextBox.Contains("http://"))
            {
                testowanie.Log = "Adres sklepu nie zawiera przedrostka http://";
                KqsSklep_AdresSklepu.Error();
                return false;
            }
            if (KqsSklep_AdresSklepu.TextBox[KqsSklep_AdresSklepu.TextBox.Length - 1] != '/')
            {
                testowanie.Log = "Adres sklepu musi być zakończony przyrostkiem / ";
                KqsSklep_AdresSklepu.Error();
                return false;
            }
            KqsSklep_AdresSklepu.OK();

            if (TestowanieWszystkichKontrolek(testowanie, Controls) == false)
                return false;
            
            testowanie.Log = "Wymagane ustawienia sklepowe...OK";
            testowanie.Status = "Testowanie ustawień serwera FTP";

            if(FTP.CzyPoprawnyAdresFTP(KqsSklep_FTPSerwer.TextBox)==false)
            {
                testowanie.Log = "Adres serwera FTP nie zawiera przedrostka ftp://";
                KqsSklep_FTPSerwer.Error();
                return false;
            }

            KqsSklep_FTPSerwer.OK();
                
            Konfiguracja.SerwerFTP = KqsSklep_FTPSerwer.TextBox;
            Konfiguracja.HasloFTP = KqsSklep_FTPHaslo.TextBox;
            Konfiguracja.LoginFTP = KqsSklep_FTPLogin.TextBox;
            Konfiguracja.AdresSklepu = KqsSklep_AdresSklepu.TextBox;
            try
            {
                Stream s = File.Create("temporary.file");
                s.WriteByte(5);
                s.Close();
                s = null;
                testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + "temporary.file");
                testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                try
                {
                    FTP.DeleteFile(Konfiguracja.SerwerFTP + "temporary.file");
                }
                catch (InvalidCastException)
                {
                    //rzuca wyjątki dla WebKIT FTP DELETE - nie do końca wiem czemu, ale pliki i tak są skasowane
                }
                catch (Exception ex3)
                {
                    testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + ex3.Message;
                    return false;
                }
                finally
                {
                    File.Delete("temporary.file");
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
                File.Delete("temporary.file");
            }
            return true;
        }

        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    if (control is CustomTextBox)
                    {
                        (control as CustomTextBox).Valitate();
                    }
                    else if (control.HasChildren)
                    {
                        if (TestowanieWszystkichKontrolek(testowanie, control.Controls) == false)
                        {
                            testowanie.Fail();
                            return false;
                        }
                    }

                }
                catch (Exception err)
                {
                    testowanie.Log = err.Message;
                    return false;
                }
            }
            return true;
        }

        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.KqsSklep_AdresSklepu = new Evrotec.CustomTextBox();
            this.KqsSklep_FTPHaslo = new Evrotec.CustomTextBox();
            this.KqsSklep_FTPLogin = new Evrotec.CustomTextBox();
            this.KqsSklep_FTPSerwer = new Evrotec.CustomTextBox();
            this.KqsSklep_Klucz = new Evrotec.CustomTextBox();
            this.SuspendLayout();
            // 
            // KqsSklep_AdresSklepu
            // 
            this.KqsSklep_AdresSklepu.AutoScroll = true;
            this.KqsSklep_AdresSklepu.CustomWidth = 200;
            this.KqsSklep_AdresSklepu.DefaultValue = "";
            this.KqsSklep_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.KqsSklep_AdresSklepu.IsDecimal = false;
            this.KqsSklep_AdresSklepu.IsPath = false;
            this.KqsSklep_AdresSklepu.IsRequired = true;
            this.KqsSklep_AdresSklepu.Label = "Adres sklepu";
            this.KqsSklep_AdresSklepu.Location = new System.Drawing.Point(6, 32);
            this.KqsSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            this.KqsSklep_AdresSklepu.Name = "KqsSklep_AdresSklepu";
            this.KqsSklep_AdresSklepu.PasswordChar = '\0';
            this.KqsSklep_AdresSklepu.Size = new System.Drawing.Size(311, 23);
            this.KqsSklep_AdresSklepu.TabIndex = 4;
            this.KqsSklep_AdresSklepu.TextBox = "";
            this.KqsSklep_AdresSklepu.TextLength = 100;
            this.KqsSklep_AdresSklepu.ToolTip = "";
            this.KqsSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // KqsSklep_FTPHaslo
            // 
            this.KqsSklep_FTPHaslo.AutoScroll = true;
            this.KqsSklep_FTPHaslo.CustomWidth = 180;
            this.KqsSklep_FTPHaslo.DefaultValue = "";
            this.KqsSklep_FTPHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.KqsSklep_FTPHaslo.IsDecimal = false;
            this.KqsSklep_FTPHaslo.IsPath = false;
            this.KqsSklep_FTPHaslo.IsRequired = false;
            this.KqsSklep_FTPHaslo.Label = "Hasło FTP";
            this.KqsSklep_FTPHaslo.Location = new System.Drawing.Point(587, 3);
            this.KqsSklep_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.KqsSklep_FTPHaslo.Name = "KqsSklep_FTPHaslo";
            this.KqsSklep_FTPHaslo.PasswordChar = '*';
            this.KqsSklep_FTPHaslo.Size = new System.Drawing.Size(243, 23);
            this.KqsSklep_FTPHaslo.TabIndex = 3;
            this.KqsSklep_FTPHaslo.TextBox = "";
            this.KqsSklep_FTPHaslo.TextLength = 100;
            this.KqsSklep_FTPHaslo.ToolTip = "";
            this.KqsSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
            // 
            // KqsSklep_FTPLogin
            // 
            this.KqsSklep_FTPLogin.AutoScroll = true;
            this.KqsSklep_FTPLogin.CustomWidth = 180;
            this.KqsSklep_FTPLogin.DefaultValue = "";
            this.KqsSklep_FTPLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.KqsSklep_FTPLogin.IsDecimal = false;
            this.KqsSklep_FTPLogin.IsPath = false;
            this.KqsSklep_FTPLogin.IsRequired = false;
            this.KqsSklep_FTPLogin.Label = "Login FTP";
            this.KqsSklep_FTPLogin.Location = new System.Drawing.Point(323, 3);
            this.KqsSklep_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
            this.KqsSklep_FTPLogin.Name = "KqsSklep_FTPLogin";
            this.KqsSklep_FTPLogin.PasswordChar = '\0';
            this.KqsSklep_FTPLogin.Size = new System.Drawing.Size(258, 23);
            this.KqsSklep_FTPLogin.TabIndex = 2;
            this.KqsSklep_FTPLogin.TextBox = "";
            this.KqsSklep_FTPLogin.TextLength = 100;
            this.KqsSklep_FTPLogin.ToolTip = "";
            this.KqsSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
            // 
            // KqsSklep_FTPSerwer
            // 
            this.KqsSklep_FTPSerwer.AutoScroll = true;
            this.KqsSklep_FTPSerwer.CustomWidth = 200;
            this.KqsSklep_FTPSerwer.DefaultValue = "";
            this.KqsSklep_FTPSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.KqsSklep_FTPSerwer.IsDecimal = false;
            this.KqsSklep_FTPSerwer.IsPath = false;
            this.KqsSklep_FTPSerwer.IsRequired = true;
            this.KqsSklep_FTPSerwer.Label = "Adres serwera FTP";
            this.KqsSklep_FTPSerwer.Location = new System.Drawing.Point(6, 3);
            this.KqsSklep_FTPSerwer.MinimumSize = new System.Drawing.Size(90, 0);
            this.KqsSklep_FTPSerwer.Name = "KqsSklep_FTPSerwer";
            this.KqsSklep_FTPSerwer.PasswordChar = '\0';
            this.KqsSklep_FTPSerwer.Size = new System.Drawing.Size(311, 23);
            this.KqsSklep_FTPSerwer.TabIndex = 1;
            this.KqsSklep_FTPSerwer.TextBox = "";
            this.KqsSklep_FTPSerwer.TextLength = 100;
            this.KqsSklep_FTPSerwer.ToolTip = "";
            this.KqsSklep_FTPSerwer.ZalezneOdInnejKontrolki = true;
            // 
            // KqsSklep_Klucz
            // 
            this.KqsSklep_Klucz.AutoScroll = true;
            this.KqsSklep_Klucz.CustomWidth = 180;
            this.KqsSklep_Klucz.DefaultValue = "";
            this.KqsSklep_Klucz.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.KqsSklep_Klucz.IsDecimal = false;
            this.KqsSklep_Klucz.IsPath = false;
            this.KqsSklep_Klucz.IsRequired = false;
            this.KqsSklep_Klucz.Label = "Klucz sklepu";
            this.KqsSklep_Klucz.Location = new System.Drawing.Point(323, 32);
            this.KqsSklep_Klucz.MinimumSize = new System.Drawing.Size(90, 0);
            this.KqsSklep_Klucz.Name = "KqsSklep_Klucz";
            this.KqsSklep_Klucz.PasswordChar = '\0';
            this.KqsSklep_Klucz.Size = new System.Drawing.Size(258, 23);
            this.KqsSklep_Klucz.TabIndex = 5;
            this.KqsSklep_Klucz.TextBox = "";
            this.KqsSklep_Klucz.TextLength = 100;
            this.KqsSklep_Klucz.ToolTip = "";
            this.KqsSklep_Klucz.ZalezneOdInnejKontrolki = true;
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.KqsSklep_Klucz);
            this.Controls.Add(this.KqsSklep_AdresSklepu);
            this.Controls.Add(this.KqsSklep_FTPHaslo);
            this.Controls.Add(this.KqsSklep_FTPLogin);
            this.Controls.Add(this.KqsSklep_FTPSerwer);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(842, 69);
            this.ResumeLayout(false);

        }

        public void ZapiszDodatkoweUstawienia()
        {
            
        }


        public void WczytajDodatkoweUstawienia()
        {
            
        }

        #endregion

        #endregion

        private CustomTextBox KqsSklep_AdresSklepu;
        private CustomTextBox KqsSklep_FTPHaslo;
        private CustomTextBox KqsSklep_FTPLogin;
        private CustomTextBox KqsSklep_FTPSerwer;
        private CustomTextBox KqsSklep_Klucz;
    }
}
