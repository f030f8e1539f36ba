/*
 * Settings tab that gathers FTP access, local and server paths, two availability choices and a
 * product link template. The constructor builds the controls and then fills both availability
 * combos from one shared list. The provider name is kept in a field and handed to the FTP control
 * each time the combos are reloaded. TestujCechyIPola first validates every text box in the
 * control tree. Only then does it copy the FTP and path values into Konfiguracja and test the FTP
 * server by uploading and deleting a small file.
 */
namespace NokautSklep
{
    using Evrotec;
    using Evrotec.DifficultyLevels;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using SynchronizatorECommerce2Ksiegowy;
    using SynchronizatorECommerce2Ksiegowy.Kontrolki;

    /// <summary>
    /// Settings tab for the feed export. The test entry point is TestujCechyIPola.
    /// </summary>
    public class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Null until ListaDostepnosci is first read, and then it holds the same list for the life
        /// of the tab.
        /// </summary>
        private List<string> _listadostepnosci;
        /// <summary>
        /// Stays null until NazwaProvidera(string) is called; PrzeładujFormatke reads it through
        /// the getter.
        /// </summary>
        private string provider;
        private IContainer components;
        /// <summary>
        /// Its text is copied to Konfiguracja.AdresSklepu during the test; the export passes
        /// whether that value is non-empty as a flag to the upload.
        /// </summary>
        private CustomTextBox NokautSklep_AdresSklepu;
        private CustomTextBox NokautSklep_SciezkaXML;
        private Button button1;
        /// <summary>
        /// Copied to Konfiguracja.KatalogNaSklepie during the test and placed between the server
        /// address and the test file name.
        /// </summary>
        private CustomTextBox NokautSklep_KatalogNaSerwerze;
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private CustomComboBox NokautSklep_DomyslnaDostepnoscTowaru;
        private CustomComboBox NokautSklep_DostepnoscDlaZerowegoStanu;
        private GroupBox groupBox3;
        private Label label1;
        private CustomTextBox NokautSklep_WzorLinkuTowaru;
        /// <summary>
        /// Supplies the server address, login and password that the test copies into Konfiguracja.
        /// </summary>
        private KontrolkaFTP kontrolkaFTP1;
        private EventLog eventLog1;

        public TabKonfiguracja1()
        {
            // Must come first, because PrzeładujFormatke uses the combos and kontrolkaFTP1, which
            // exist only after this call.
            this.InitializeComponent();
            this.PrzeładujFormatke();
        }

        /// <summary>
        /// Both combos are cleared first so that repeated calls do not duplicate entries. The
        /// constructor runs this while provider is still null, so call it again after
        /// NazwaProvidera(string) to pass the name to the FTP control.
        /// </summary>
        public void PrzeładujFormatke()
        {
            this.NokautSklep_DostepnoscDlaZerowegoStanu.Clear();
            this.NokautSklep_DomyslnaDostepnoscTowaru.Clear();

            // Until a name has been set, this passes null to the FTP control.
            kontrolkaFTP1.NazwaModulu = NazwaProvidera();

            // Both combos get the same five texts in the same order, so a given index means the
            // same availability in either one.
            foreach (string str in this.ListaDostepnosci)
            {
                this.NokautSklep_DostepnoscDlaZerowegoStanu.AddItem(new WpisUstawienia(str, str));
                this.NokautSklep_DomyslnaDostepnoscTowaru.AddItem(new WpisUstawienia(str, str));
            }
        }

        /// <summary>
        /// Built once and shared by both combos. Each text is used as both the value and the label
        /// of its entry.
        /// </summary>
        private List<string> ListaDostepnosci
        {
            get
            {
                if (this._listadostepnosci == null)
                {
                    // The capacity matches the five fixed entries added below.
                    this._listadostepnosci = new List<string>(5);
                    this._listadostepnosci.Add("dostępny od ręki");
                    this._listadostepnosci.Add("dostępny do tygodnia");
                    this._listadostepnosci.Add("dostępny powyżej tygodnia");
                    this._listadostepnosci.Add("dostępny na życzenie");
                    this._listadostepnosci.Add("sprawdź w sklepie");
                }
                return this._listadostepnosci;
            }
        }

        /// <summary>
        /// Przetestowanie ustawień, czy program będzie działał
        /// </summary>
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Testowanie ustawień sklepowych";
            // A failing control stops the test here, before any value is written to Konfiguracja,
            // so the earlier settings stay unchanged.
            if (!this.TestowanieWszystkichKontrolek(testowanie, this.Controls))
            {
                return false;
            }
            testowanie.Log = "Wymagane ustawienia sklepowe...OK";

            // These are copied only after every text box has validated. An empty server skips the
            // FTP test and returns true.
            Konfiguracja.SerwerFTP = kontrolkaFTP1.AdresFTP;
            Konfiguracja.HasloFTP = kontrolkaFTP1.HasloFTP;
            Konfiguracja.LoginFTP = kontrolkaFTP1.LoginFTP;
            Konfiguracja.AdresSklepu = this.NokautSklep_AdresSklepu.TextBox;
            Konfiguracja.KatalogNaSklepie = this.NokautSklep_KatalogNaSerwerze.TextBox;
            // For example, with no FTP address entered, the paths are still saved and the method
            // returns true without any network access.
            if (!string.IsNullOrEmpty(Konfiguracja.SerwerFTP))
            {
                try
                {
                    // A one-byte file is created in the current working directory. It must exist
                    // locally before the upload.
                    Stream stream = File.Create("temporary.file");
                    stream.WriteByte(5);
                    stream.Close();
                    stream = null;
                    testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
                    FTP.UploadFTP("temporary.file", Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + "/temporary.file");
                    testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
                    try
                    {
                            FTP.DeleteFile(Konfiguracja.SerwerFTP + Konfiguracja.KatalogNaSklepie + "/temporary.file");                       
                        
                    }
                    catch (InvalidCastException)
                    {
                    }
                    catch (Exception exception)
                    {
                        // If the test file cannot be removed, the whole test fails, even though
                        // the upload worked.
                        testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + exception.Message;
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
                catch (Exception exception1)
                {
                    // Any upload or file error ends the test with its message as the only log
                    // entry.
                    testowanie.Log = exception1.Message;
                    return false;
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns above, so the
                    // local test file is removed whatever the outcome.
                    File.Delete("temporary.file");
                }
            }
            return true;
        }

        /// <summary>
        /// Walks the control tree recursively. Valitate reports a failure by throwing, and the
        /// message is logged. A CustomTextBox's own children are not visited. A failing branch
        /// makes every enclosing level call Fail once.
        /// </summary>
        private bool TestowanieWszystkichKontrolek(Testowanie testowanie, ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                try
                {
                    if (control is CustomTextBox)
                    {
                        (control as CustomTextBox).Valitate();
                        continue;
                    }
                    if (control.HasChildren && !this.TestowanieWszystkichKontrolek(testowanie, control.Controls))
                    {
                        testowanie.Fail();
                        return false;
                    }
                }
                catch (Exception exception)
                {
                    // A control that throws is handled at the level where it sits, so that level
                    // returns false without calling Fail; only the levels above it call Fail.
                    testowanie.Log = exception.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Empty, so this tab adds nothing to saving beyond what its bound controls store.
        /// </summary>
        public void ZapiszDodatkoweUstawienia()
        {
        }

        /// <summary>
        /// Empty, so this tab adds nothing to loading beyond what its bound controls restore.
        /// </summary>
        public void WczytajDodatkoweUstawienia()
        {
        }

        /// <summary>
        /// The dialog result is ignored. Only a folder that exists is accepted, and the trailing
        /// backslash lets file names be appended directly.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog1.ShowDialog();
            if (Directory.Exists(this.folderBrowserDialog1.SelectedPath))
            {
                // For example, choosing C:\Feeds puts "C:\Feeds\" into the field.
                this.NokautSklep_SciezkaXML.TextBox = this.folderBrowserDialog1.SelectedPath + @"\";
            }
        }

        /// <summary>
        /// Returns null until the setter overload below has been called.
        /// </summary>
        public string NazwaProvidera()
        {
            return provider;
        }

        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {   
            // The component container is disposed only when disposing is true and a container was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NokautSklep_SciezkaXML = new Evrotec.CustomTextBox();
            this.NokautSklep_AdresSklepu = new Evrotec.CustomTextBox();
            this.NokautSklep_KatalogNaSerwerze = new Evrotec.CustomTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.NokautSklep_DomyslnaDostepnoscTowaru = new Evrotec.CustomComboBox();
            this.NokautSklep_DostepnoscDlaZerowegoStanu = new Evrotec.CustomComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NokautSklep_WzorLinkuTowaru = new Evrotec.CustomTextBox();
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.kontrolkaFTP1 = new SynchronizatorECommerce2Ksiegowy.Kontrolki.KontrolkaFTP();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(567, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Przeglądaj";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.NokautSklep_SciezkaXML);
            this.groupBox2.Controls.Add(this.NokautSklep_AdresSklepu);
            this.groupBox2.Controls.Add(this.NokautSklep_KatalogNaSerwerze);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(6, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1116, 120);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ścieżki";
            // 
            // NokautSklep_SciezkaXML
            // 
            this.NokautSklep_SciezkaXML.CustomWidth = 400;
            this.NokautSklep_SciezkaXML.DefaultValue = "";
            this.NokautSklep_SciezkaXML.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_SciezkaXML.IsDecimal = false;
            this.NokautSklep_SciezkaXML.IsPath = false;
            this.NokautSklep_SciezkaXML.IsRequired = false;
            this.NokautSklep_SciezkaXML.Label = "Zapisz plik XML w katalogu";
            this.NokautSklep_SciezkaXML.Location = new System.Drawing.Point(6, 19);
            this.NokautSklep_SciezkaXML.MinimumSize = new System.Drawing.Size(220, 26);
            this.NokautSklep_SciezkaXML.Name = "NokautSklep_SciezkaXML";
            this.NokautSklep_SciezkaXML.PasswordChar = '\0';
            this.NokautSklep_SciezkaXML.Size = new System.Drawing.Size(555, 26);
            this.NokautSklep_SciezkaXML.TabIndex = 6;
            this.NokautSklep_SciezkaXML.TextBox = "";
            this.NokautSklep_SciezkaXML.TextLength = 600;
            this.NokautSklep_SciezkaXML.ToolTip = "";
            this.NokautSklep_SciezkaXML.ZalezneOdInnejKontrolki = false;
            // 
            // NokautSklep_AdresSklepu
            // 
            this.NokautSklep_AdresSklepu.AutoScroll = true;
            this.NokautSklep_AdresSklepu.CustomWidth = 340;
            this.NokautSklep_AdresSklepu.DefaultValue = "";
            this.NokautSklep_AdresSklepu.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_AdresSklepu.IsDecimal = false;
            this.NokautSklep_AdresSklepu.IsPath = false;
            this.NokautSklep_AdresSklepu.IsRequired = false;
            this.NokautSklep_AdresSklepu.Label = "Ścieżka do skryptu importującego towary";
            this.NokautSklep_AdresSklepu.Location = new System.Drawing.Point(6, 83);
            this.NokautSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            this.NokautSklep_AdresSklepu.Name = "NokautSklep_AdresSklepu";
            this.NokautSklep_AdresSklepu.PasswordChar = '\0';
            this.NokautSklep_AdresSklepu.Size = new System.Drawing.Size(555, 23);
            this.NokautSklep_AdresSklepu.TabIndex = 4;
            this.NokautSklep_AdresSklepu.TextBox = "";
            this.NokautSklep_AdresSklepu.TextLength = 100;
            this.NokautSklep_AdresSklepu.ToolTip = "";
            this.NokautSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // NokautSklep_KatalogNaSerwerze
            // 
            this.NokautSklep_KatalogNaSerwerze.CustomWidth = 350;
            this.NokautSklep_KatalogNaSerwerze.DefaultValue = "";
            this.NokautSklep_KatalogNaSerwerze.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_KatalogNaSerwerze.IsDecimal = false;
            this.NokautSklep_KatalogNaSerwerze.IsPath = false;
            this.NokautSklep_KatalogNaSerwerze.IsRequired = false;
            this.NokautSklep_KatalogNaSerwerze.Label = "Zapisz plik XML do katalogu na FTP";
            this.NokautSklep_KatalogNaSerwerze.Location = new System.Drawing.Point(6, 51);
            this.NokautSklep_KatalogNaSerwerze.MinimumSize = new System.Drawing.Size(220, 26);
            this.NokautSklep_KatalogNaSerwerze.Name = "NokautSklep_KatalogNaSerwerze";
            this.NokautSklep_KatalogNaSerwerze.PasswordChar = '\0';
            this.NokautSklep_KatalogNaSerwerze.Size = new System.Drawing.Size(555, 26);
            this.NokautSklep_KatalogNaSerwerze.TabIndex = 8;
            this.NokautSklep_KatalogNaSerwerze.TextBox = "";
            this.NokautSklep_KatalogNaSerwerze.TextLength = 100;
            this.NokautSklep_KatalogNaSerwerze.ToolTip = "";
            this.NokautSklep_KatalogNaSerwerze.ZalezneOdInnejKontrolki = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.NokautSklep_DomyslnaDostepnoscTowaru);
            this.groupBox4.Controls.Add(this.NokautSklep_DostepnoscDlaZerowegoStanu);
            this.groupBox4.Location = new System.Drawing.Point(6, 214);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1116, 80);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dostępność towaru";
            // 
            // NokautSklep_DomyslnaDostepnoscTowaru
            // 
            this.NokautSklep_DomyslnaDostepnoscTowaru.BlockVisibility = false;
            this.NokautSklep_DomyslnaDostepnoscTowaru.CustomWidth = 150;
            this.NokautSklep_DomyslnaDostepnoscTowaru.DefaultValue = "";
            this.NokautSklep_DomyslnaDostepnoscTowaru.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_DomyslnaDostepnoscTowaru.IsRequired = false;
            this.NokautSklep_DomyslnaDostepnoscTowaru.Label = "Domyślna dostępność towaru";
            this.NokautSklep_DomyslnaDostepnoscTowaru.Location = new System.Drawing.Point(10, 51);
            this.NokautSklep_DomyslnaDostepnoscTowaru.MinimumSize = new System.Drawing.Size(220, 26);
            this.NokautSklep_DomyslnaDostepnoscTowaru.Name = "NokautSklep_DomyslnaDostepnoscTowaru";
            this.NokautSklep_DomyslnaDostepnoscTowaru.SelectedIndex = -1;
            this.NokautSklep_DomyslnaDostepnoscTowaru.SelectedItem = "";
            this.NokautSklep_DomyslnaDostepnoscTowaru.Size = new System.Drawing.Size(357, 26);
            this.NokautSklep_DomyslnaDostepnoscTowaru.TabIndex = 1;
            this.NokautSklep_DomyslnaDostepnoscTowaru.ToolTip = "Dostępność towarów, które są na stanie.";
            // 
            // NokautSklep_DostepnoscDlaZerowegoStanu
            // 
            this.NokautSklep_DostepnoscDlaZerowegoStanu.BlockVisibility = false;
            this.NokautSklep_DostepnoscDlaZerowegoStanu.CustomWidth = 150;
            this.NokautSklep_DostepnoscDlaZerowegoStanu.DefaultValue = "";
            this.NokautSklep_DostepnoscDlaZerowegoStanu.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_DostepnoscDlaZerowegoStanu.IsRequired = false;
            this.NokautSklep_DostepnoscDlaZerowegoStanu.Label = "Dostępność towaru dla stanu zerowego";
            this.NokautSklep_DostepnoscDlaZerowegoStanu.Location = new System.Drawing.Point(6, 19);
            this.NokautSklep_DostepnoscDlaZerowegoStanu.MinimumSize = new System.Drawing.Size(220, 26);
            this.NokautSklep_DostepnoscDlaZerowegoStanu.Name = "NokautSklep_DostepnoscDlaZerowegoStanu";
            this.NokautSklep_DostepnoscDlaZerowegoStanu.SelectedIndex = -1;
            this.NokautSklep_DostepnoscDlaZerowegoStanu.SelectedItem = "";
            this.NokautSklep_DostepnoscDlaZerowegoStanu.Size = new System.Drawing.Size(361, 26);
            this.NokautSklep_DostepnoscDlaZerowegoStanu.TabIndex = 0;
            this.NokautSklep_DostepnoscDlaZerowegoStanu.ToolTip = "Dostępność towaru jeśli nie ma go na stanie.";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.NokautSklep_WzorLinkuTowaru);
            this.groupBox3.Location = new System.Drawing.Point(6, 300);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1116, 117);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Link do towaru";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 52);
            this.label1.TabIndex = 1;
            this.label1.Text = "dostępne parametry:\r\n{symbol} - symbol towaru\r\n{id} - ID towaru\r\n{nazwa} - nazwa t" +
                "owaru";
            // 
            // NokautSklep_WzorLinkuTowaru
            // 
            this.NokautSklep_WzorLinkuTowaru.CustomWidth = 380;
            this.NokautSklep_WzorLinkuTowaru.DefaultValue = "";
            this.NokautSklep_WzorLinkuTowaru.DifficultyLevel = (Evrotec.DifficultyLevels.Difficulty)(0);
            this.NokautSklep_WzorLinkuTowaru.IsDecimal = false;
            this.NokautSklep_WzorLinkuTowaru.IsPath = false;
            this.NokautSklep_WzorLinkuTowaru.IsRequired = false;
            this.NokautSklep_WzorLinkuTowaru.Label = "Wzór linku do towaru";
            this.NokautSklep_WzorLinkuTowaru.Location = new System.Drawing.Point(6, 19);
            this.NokautSklep_WzorLinkuTowaru.MinimumSize = new System.Drawing.Size(220, 26);
            this.NokautSklep_WzorLinkuTowaru.Name = "NokautSklep_WzorLinkuTowaru";
            this.NokautSklep_WzorLinkuTowaru.PasswordChar = '\0';
            this.NokautSklep_WzorLinkuTowaru.Size = new System.Drawing.Size(555, 26);
            this.NokautSklep_WzorLinkuTowaru.TabIndex = 0;
            this.NokautSklep_WzorLinkuTowaru.TextBox = "";
            this.NokautSklep_WzorLinkuTowaru.TextLength = 100;
            this.NokautSklep_WzorLinkuTowaru.ToolTip = "Na podstawie podanego wzoru zostanie wygenerowany bezpośredni link do towaru.";
            this.NokautSklep_WzorLinkuTowaru.ZalezneOdInnejKontrolki = false;
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // kontrolkaFTP1
            // 
            this.kontrolkaFTP1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kontrolkaFTP1.Location = new System.Drawing.Point(6, 3);
            this.kontrolkaFTP1.Name = "kontrolkaFTP1";
            this.kontrolkaFTP1.NazwaModulu = null;
            this.kontrolkaFTP1.Size = new System.Drawing.Size(1116, 79);
            this.kontrolkaFTP1.TabIndex = 14;
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kontrolkaFTP1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(1144, 721);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
