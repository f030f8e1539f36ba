/*
 * Shows the shop and FTP connection fields as a settings tab and tests them on request.
 * TestujCechyIPola checks the shop address and validates each custom text box. It then checks the
 * FTP address and copies the FTP and shop values into Konfiguracja. Finally it uploads and deletes
 * a one-byte test file to prove FTP access. Progress goes to the Testowanie object's Status and
 * Log, and the first failing step returns false.
 */
using Evrotec;
using Evrotec.DifficultyLevels;
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security;
namespace MagentoSklep
{
    public class TabKonfiguracja1 : System.Windows.Forms.UserControl, SynchronizatorECommerce2Ksiegowy.ITabTest
    {
        /// <summary>
        /// Written and read only through the two NazwaProvidera overloads.
        /// </summary>
        private string provider;
        CustomTextBox MagentoSklep_AdresSklepu;
        CustomTextBox MagentoSklep_FTPHaslo;
        CustomTextBox MagentoSklep_FTPLogin;
        CustomTextBox MagentoSklep_FTPSerwer;
        CustomTextBox MagentoSklep_Klucz;
        CustomTextBox MagentoSklep_NazwaSklepu;
        CustomTextBox MagentoSklep_NazwaWidoku;
        CustomTextBox MagentoSklep_KlasaPodatku;
        private BindingSource sposobyPlatnosciBindingSource;
        CustomTextBox MagentoSklep_KatalogNaSerwerze;
        private GroupBox groupBox3;
        CustomTextBox MagentoSklep_SymbolSklepu;
        private GroupBox groupBox1;

        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TabKonfiguracja1() {
            InitializeComponent();
        }
        public void PrzeładujFormatke() {
         
        }
        /// <summary>
        /// Values are copied into Konfiguracja only after every field check passes, so a failed
        /// check leaves the stored settings unchanged. Each failed check marks its box with Error()
        /// and logs the reason.
        /// </summary>
        public bool TestujCechyIPola(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie) {
            testowanie.Status = "Testowanie ustawień sklepowych";
            if (!MagentoSklep_AdresSklepu.TextBox.Contains("http://")) {
                testowanie.Log = "Adres sklepu nie zawiera przedrostka http://";
                MagentoSklep_AdresSklepu.Error();
                return false;
            }
            if (MagentoSklep_AdresSklepu.TextBox[MagentoSklep_AdresSklepu.TextBox.Length - 1] != '/') {
                testowanie.Log = "Adres sklepu musi być zakończony przyrostkiem / ";
                MagentoSklep_AdresSklepu.Error();
                return false;
            }
            else {
                MagentoSklep_AdresSklepu.OK();
            }

            // Walks this control's whole tree, including the controls inside both group boxes.
            if (!TestowanieWszystkichKontrolek(testowanie, this.Controls))
                return false;
            
            testowanie.Log = "Wymagane ustawienia sklepowe...OK";

            testowanie.Status = "Testowanie ustawień serwera FTP";
            if (!FTP.CzyPoprawnyAdresFTP(MagentoSklep_FTPSerwer.TextBox)) {
                testowanie.Log = "Adres serwera FTP nie zawiera przedrostka ftp://";
                MagentoSklep_FTPSerwer.Error();
                return false;
            }
            else
                MagentoSklep_FTPSerwer.OK();

            // Must be set before the upload below, which builds the remote path from
            // Konfiguracja.SerwerFTP.
            Konfiguracja.SerwerFTP = MagentoSklep_FTPSerwer.TextBox;
            Konfiguracja.HasloFTP = MagentoSklep_FTPHaslo.TextBox;
            Konfiguracja.LoginFTP = MagentoSklep_FTPLogin.TextBox;
            Konfiguracja.AdresSklepu = MagentoSklep_AdresSklepu.TextBox;

            try {
                // Writes a one-byte file to the working directory. The same name is used locally
                // and on the server.
                Stream strumień = File.Create("temporary.file");
                strumień.WriteByte(5);
                strumień.Close();
                strumień = null;
                testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + "temporary.file");
                testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                // An InvalidCastException from the delete is ignored and counts as success. Any
                // other exception fails the test.
                try {
                    FTP.DeleteFile(Konfiguracja.SerwerFTP + "temporary.file");
                } catch (InvalidCastException) {
                    // Dziwne, ale tak jest....
                }
                catch (Exception e) {
                    testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + e.Message;
                    return false;
                } finally {
                    // Runs even when the catch above returns early. The outer finally deletes
                    // again, and File.Delete does not throw for a missing file.
                    File.Delete("temporary.file");
                }

                testowanie.Log = "Ustawienia dla FTP...OK";
            }
            catch (Exception e) {
                // Failures creating the file or uploading it land here and are logged with their
                // message.
                testowanie.Log = e.Message;
                return false;
            } finally {
                File.Delete("temporary.file");
            }
            return true;
        }
        /// <summary>
        /// Depth-first walk: a CustomTextBox is validated but its children are not visited, while
        /// other controls with children are searched recursively. A validation exception is logged
        /// and returns false. Each enclosing level whose recursive call failed also calls
        /// testowanie.Fail() before passing false upward.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(SynchronizatorECommerce2Ksiegowy.Testowanie testowanie, System.Windows.Forms.Control.ControlCollection controls) {
            foreach (Control control in controls) {
                try {
                    if (control is CustomTextBox) {
                        (control as CustomTextBox).Valitate();
                    } else
                        if (control.HasChildren) {
                            if (!TestowanieWszystkichKontrolek(testowanie, control.Controls)) {
                                testowanie.Fail();
                                return false;
                            }
                        }
                } catch (Exception e) {
                    testowanie.Log = e.Message;
                    return false;
                }
            }

            return true;
        }



        public String NazwaProvidera() {
            return provider;
        }
        public void NazwaProvidera(String nazwa) {
            provider = nazwa;
        }

        /// <summary>
        /// Zwolnij wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.MagentoSklep_NazwaWidoku = new Evrotec.CustomTextBox();
            this.MagentoSklep_NazwaSklepu = new Evrotec.CustomTextBox();
            this.MagentoSklep_Klucz = new Evrotec.CustomTextBox();
            this.MagentoSklep_AdresSklepu = new Evrotec.CustomTextBox();
            this.MagentoSklep_FTPHaslo = new Evrotec.CustomTextBox();
            this.MagentoSklep_FTPLogin = new Evrotec.CustomTextBox();
            this.MagentoSklep_FTPSerwer = new Evrotec.CustomTextBox();
            this.MagentoSklep_KlasaPodatku = new Evrotec.CustomTextBox();
            this.sposobyPlatnosciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MagentoSklep_KatalogNaSerwerze = new Evrotec.CustomTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.MagentoSklep_SymbolSklepu = new Evrotec.CustomTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MagentoSklep_NazwaWidoku
            // 
            this.MagentoSklep_NazwaWidoku.CustomWidth = 180;
            this.MagentoSklep_NazwaWidoku.DefaultValue = "base";
            this.MagentoSklep_NazwaWidoku.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_NazwaWidoku.IsDecimal = false;
            this.MagentoSklep_NazwaWidoku.IsPath = false;
            this.MagentoSklep_NazwaWidoku.IsRequired = false;
            this.MagentoSklep_NazwaWidoku.Label = "Nazwa widoku";
            this.MagentoSklep_NazwaWidoku.Location = new System.Drawing.Point(270, 47);
            this.MagentoSklep_NazwaWidoku.MinimumSize = new System.Drawing.Size(220, 26);
            this.MagentoSklep_NazwaWidoku.Name = "MagentoSklep_NazwaWidoku";
            this.MagentoSklep_NazwaWidoku.PasswordChar = '\0';
            this.MagentoSklep_NazwaWidoku.Size = new System.Drawing.Size(275, 26);
            this.MagentoSklep_NazwaWidoku.TabIndex = 7;
            this.MagentoSklep_NazwaWidoku.TextBox = "base";
            this.MagentoSklep_NazwaWidoku.TextLength = 100;
            this.MagentoSklep_NazwaWidoku.ToolTip = "";
            this.MagentoSklep_NazwaWidoku.ZalezneOdInnejKontrolki = false;
            // 
            // MagentoSklep_NazwaSklepu
            // 
            this.MagentoSklep_NazwaSklepu.CustomWidth = 150;
            this.MagentoSklep_NazwaSklepu.DefaultValue = "admin";
            this.MagentoSklep_NazwaSklepu.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_NazwaSklepu.IsDecimal = false;
            this.MagentoSklep_NazwaSklepu.IsPath = false;
            this.MagentoSklep_NazwaSklepu.IsRequired = false;
            this.MagentoSklep_NazwaSklepu.Label = "Nazwa sklepu";
            this.MagentoSklep_NazwaSklepu.Location = new System.Drawing.Point(6, 47);
            this.MagentoSklep_NazwaSklepu.MinimumSize = new System.Drawing.Size(220, 26);
            this.MagentoSklep_NazwaSklepu.Name = "MagentoSklep_NazwaSklepu";
            this.MagentoSklep_NazwaSklepu.PasswordChar = '\0';
            this.MagentoSklep_NazwaSklepu.Size = new System.Drawing.Size(257, 26);
            this.MagentoSklep_NazwaSklepu.TabIndex = 6;
            this.MagentoSklep_NazwaSklepu.TextBox = "admin";
            this.MagentoSklep_NazwaSklepu.TextLength = 100;
            this.MagentoSklep_NazwaSklepu.ToolTip = "";
            this.MagentoSklep_NazwaSklepu.ZalezneOdInnejKontrolki = false;
            // 
            // MagentoSklep_Klucz
            // 
            this.MagentoSklep_Klucz.AutoScroll = true;
            this.MagentoSklep_Klucz.CustomWidth = 140;
            this.MagentoSklep_Klucz.DefaultValue = "";
            this.MagentoSklep_Klucz.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_Klucz.IsDecimal = false;
            this.MagentoSklep_Klucz.IsPath = false;
            this.MagentoSklep_Klucz.IsRequired = false;
            this.MagentoSklep_Klucz.Label = "Klucz sklepu";
            this.MagentoSklep_Klucz.Location = new System.Drawing.Point(342, 48);
            this.MagentoSklep_Klucz.MinimumSize = new System.Drawing.Size(90, 0);
            this.MagentoSklep_Klucz.Name = "MagentoSklep_Klucz";
            this.MagentoSklep_Klucz.PasswordChar = '\0';
            this.MagentoSklep_Klucz.Size = new System.Drawing.Size(219, 23);
            this.MagentoSklep_Klucz.TabIndex = 5;
            this.MagentoSklep_Klucz.TextBox = "";
            this.MagentoSklep_Klucz.TextLength = 100;
            this.MagentoSklep_Klucz.ToolTip = "";
            this.MagentoSklep_Klucz.ZalezneOdInnejKontrolki = true;
            // 
            // MagentoSklep_AdresSklepu
            // 
            this.MagentoSklep_AdresSklepu.AutoScroll = true;
            this.MagentoSklep_AdresSklepu.CustomWidth = 220;
            this.MagentoSklep_AdresSklepu.DefaultValue = "";
            this.MagentoSklep_AdresSklepu.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_AdresSklepu.IsDecimal = false;
            this.MagentoSklep_AdresSklepu.IsPath = false;
            this.MagentoSklep_AdresSklepu.IsRequired = true;
            this.MagentoSklep_AdresSklepu.Label = "Adres sklepu";
            this.MagentoSklep_AdresSklepu.Location = new System.Drawing.Point(6, 48);
            this.MagentoSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            this.MagentoSklep_AdresSklepu.Name = "MagentoSklep_AdresSklepu";
            this.MagentoSklep_AdresSklepu.PasswordChar = '\0';
            this.MagentoSklep_AdresSklepu.Size = new System.Drawing.Size(330, 23);
            this.MagentoSklep_AdresSklepu.TabIndex = 4;
            this.MagentoSklep_AdresSklepu.TextBox = "";
            this.MagentoSklep_AdresSklepu.TextLength = 100;
            this.MagentoSklep_AdresSklepu.ToolTip = "";
            this.MagentoSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // MagentoSklep_FTPHaslo
            // 
            this.MagentoSklep_FTPHaslo.AutoScroll = true;
            this.MagentoSklep_FTPHaslo.CustomWidth = 180;
            this.MagentoSklep_FTPHaslo.DefaultValue = "";
            this.MagentoSklep_FTPHaslo.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_FTPHaslo.IsDecimal = false;
            this.MagentoSklep_FTPHaslo.IsPath = false;
            this.MagentoSklep_FTPHaslo.IsRequired = false;
            this.MagentoSklep_FTPHaslo.Label = "Hasło FTP";
            this.MagentoSklep_FTPHaslo.Location = new System.Drawing.Point(567, 19);
            this.MagentoSklep_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.MagentoSklep_FTPHaslo.Name = "MagentoSklep_FTPHaslo";
            this.MagentoSklep_FTPHaslo.PasswordChar = '*';
            this.MagentoSklep_FTPHaslo.Size = new System.Drawing.Size(260, 23);
            this.MagentoSklep_FTPHaslo.TabIndex = 3;
            this.MagentoSklep_FTPHaslo.TextBox = "";
            this.MagentoSklep_FTPHaslo.TextLength = 100;
            this.MagentoSklep_FTPHaslo.ToolTip = "";
            this.MagentoSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
            // 
            // MagentoSklep_FTPLogin
            // 
            this.MagentoSklep_FTPLogin.AutoScroll = true;
            this.MagentoSklep_FTPLogin.CustomWidth = 140;
            this.MagentoSklep_FTPLogin.DefaultValue = "";
            this.MagentoSklep_FTPLogin.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_FTPLogin.IsDecimal = false;
            this.MagentoSklep_FTPLogin.IsPath = false;
            this.MagentoSklep_FTPLogin.IsRequired = false;
            this.MagentoSklep_FTPLogin.Label = "Login FTP";
            this.MagentoSklep_FTPLogin.Location = new System.Drawing.Point(342, 19);
            this.MagentoSklep_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
            this.MagentoSklep_FTPLogin.Name = "MagentoSklep_FTPLogin";
            this.MagentoSklep_FTPLogin.PasswordChar = '\0';
            this.MagentoSklep_FTPLogin.Size = new System.Drawing.Size(219, 23);
            this.MagentoSklep_FTPLogin.TabIndex = 2;
            this.MagentoSklep_FTPLogin.TextBox = "";
            this.MagentoSklep_FTPLogin.TextLength = 100;
            this.MagentoSklep_FTPLogin.ToolTip = "";
            this.MagentoSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
            // 
            // MagentoSklep_FTPSerwer
            // 
            this.MagentoSklep_FTPSerwer.AutoScroll = true;
            this.MagentoSklep_FTPSerwer.CustomWidth = 220;
            this.MagentoSklep_FTPSerwer.DefaultValue = "";
            this.MagentoSklep_FTPSerwer.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_FTPSerwer.IsDecimal = false;
            this.MagentoSklep_FTPSerwer.IsPath = false;
            this.MagentoSklep_FTPSerwer.IsRequired = true;
            this.MagentoSklep_FTPSerwer.Label = "Adres serwera FTP";
            this.MagentoSklep_FTPSerwer.Location = new System.Drawing.Point(6, 19);
            this.MagentoSklep_FTPSerwer.MinimumSize = new System.Drawing.Size(90, 0);
            this.MagentoSklep_FTPSerwer.Name = "MagentoSklep_FTPSerwer";
            this.MagentoSklep_FTPSerwer.PasswordChar = '\0';
            this.MagentoSklep_FTPSerwer.Size = new System.Drawing.Size(330, 23);
            this.MagentoSklep_FTPSerwer.TabIndex = 1;
            this.MagentoSklep_FTPSerwer.TextBox = "";
            this.MagentoSklep_FTPSerwer.TextLength = 100;
            this.MagentoSklep_FTPSerwer.ToolTip = "";
            this.MagentoSklep_FTPSerwer.ZalezneOdInnejKontrolki = true;
            // 
            // MagentoSklep_KlasaPodatku
            // 
            this.MagentoSklep_KlasaPodatku.CustomWidth = 90;
            this.MagentoSklep_KlasaPodatku.DefaultValue = "4";
            this.MagentoSklep_KlasaPodatku.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_KlasaPodatku.IsDecimal = false;
            this.MagentoSklep_KlasaPodatku.IsPath = false;
            this.MagentoSklep_KlasaPodatku.IsRequired = false;
            this.MagentoSklep_KlasaPodatku.Label = "Klasa podatku";
            this.MagentoSklep_KlasaPodatku.Location = new System.Drawing.Point(270, 15);
            this.MagentoSklep_KlasaPodatku.MinimumSize = new System.Drawing.Size(220, 26);
            this.MagentoSklep_KlasaPodatku.Name = "MagentoSklep_KlasaPodatku";
            this.MagentoSklep_KlasaPodatku.PasswordChar = '\0';
            this.MagentoSklep_KlasaPodatku.Size = new System.Drawing.Size(275, 26);
            this.MagentoSklep_KlasaPodatku.TabIndex = 8;
            this.MagentoSklep_KlasaPodatku.TextBox = "4";
            this.MagentoSklep_KlasaPodatku.TextLength = 100;
            this.MagentoSklep_KlasaPodatku.ToolTip = "";
            this.MagentoSklep_KlasaPodatku.ZalezneOdInnejKontrolki = false;
            // 
            // MagentoSklep_KatalogNaSerwerze
            // 
            this.MagentoSklep_KatalogNaSerwerze.CustomWidth = 150;
            this.MagentoSklep_KatalogNaSerwerze.DefaultValue = "";
            this.MagentoSklep_KatalogNaSerwerze.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_KatalogNaSerwerze.IsDecimal = false;
            this.MagentoSklep_KatalogNaSerwerze.IsPath = false;
            this.MagentoSklep_KatalogNaSerwerze.IsRequired = false;
            this.MagentoSklep_KatalogNaSerwerze.Label = "Katalog na serwerze";
            this.MagentoSklep_KatalogNaSerwerze.Location = new System.Drawing.Point(567, 48);
            this.MagentoSklep_KatalogNaSerwerze.MinimumSize = new System.Drawing.Size(220, 26);
            this.MagentoSklep_KatalogNaSerwerze.Name = "MagentoSklep_KatalogNaSerwerze";
            this.MagentoSklep_KatalogNaSerwerze.PasswordChar = '\0';
            this.MagentoSklep_KatalogNaSerwerze.Size = new System.Drawing.Size(260, 26);
            this.MagentoSklep_KatalogNaSerwerze.TabIndex = 9;
            this.MagentoSklep_KatalogNaSerwerze.TextBox = "";
            this.MagentoSklep_KatalogNaSerwerze.TextLength = 100;
            this.MagentoSklep_KatalogNaSerwerze.ToolTip = "";
            this.MagentoSklep_KatalogNaSerwerze.ZalezneOdInnejKontrolki = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.MagentoSklep_SymbolSklepu);
            this.groupBox3.Controls.Add(this.MagentoSklep_KlasaPodatku);
            this.groupBox3.Controls.Add(this.MagentoSklep_NazwaWidoku);
            this.groupBox3.Controls.Add(this.MagentoSklep_NazwaSklepu); 
            this.groupBox3.Location = new System.Drawing.Point(6, 94);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(833, 82);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dodatkowe";
            // 
            // MagentoSklep_SymbolSklepu
            // 
            this.MagentoSklep_SymbolSklepu.CustomWidth = 50;
            this.MagentoSklep_SymbolSklepu.DefaultValue = "";
            this.MagentoSklep_SymbolSklepu.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.MagentoSklep_SymbolSklepu.IsDecimal = false;
            this.MagentoSklep_SymbolSklepu.IsPath = false;
            this.MagentoSklep_SymbolSklepu.IsRequired = false;
            this.MagentoSklep_SymbolSklepu.Label = "Prefix dla ściągniętego zamówienia";
            this.MagentoSklep_SymbolSklepu.Location = new System.Drawing.Point(6, 15);
            this.MagentoSklep_SymbolSklepu.MinimumSize = new System.Drawing.Size(220, 26);
            this.MagentoSklep_SymbolSklepu.Name = "MagentoSklep_SymbolSklepu";
            this.MagentoSklep_SymbolSklepu.PasswordChar = '\0';
            this.MagentoSklep_SymbolSklepu.Size = new System.Drawing.Size(257, 26);
            this.MagentoSklep_SymbolSklepu.TabIndex = 0;
            this.MagentoSklep_SymbolSklepu.TextBox = "";
            this.MagentoSklep_SymbolSklepu.TextLength = 3;
            this.MagentoSklep_SymbolSklepu.ToolTip = "";
            this.MagentoSklep_SymbolSklepu.ZalezneOdInnejKontrolki = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.MagentoSklep_FTPHaslo);
            this.groupBox1.Controls.Add(this.MagentoSklep_FTPSerwer);
            this.groupBox1.Controls.Add(this.MagentoSklep_KatalogNaSerwerze);
            this.groupBox1.Controls.Add(this.MagentoSklep_FTPLogin);
            this.groupBox1.Controls.Add(this.MagentoSklep_AdresSklepu);
            this.groupBox1.Controls.Add(this.MagentoSklep_Klucz);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(833, 85);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opcje połączenia";
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
 
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(851, 211);
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public void ZapiszDodatkoweUstawienia() {

        }
        public void WczytajDodatkoweUstawienia() {

        }
    }
}
