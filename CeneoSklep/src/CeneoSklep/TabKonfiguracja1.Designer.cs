namespace CeneoSklep
{
    partial class TabKonfiguracja1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CeneoSklep_LiczbyZamiastWartosci = new System.Windows.Forms.CheckBox();
            this.CeneoSklep_KompatybilnoscZdjec = new System.Windows.Forms.CheckBox();
            this.CeneoSklep_SciezkaXML = new Evrotec.CustomTextBox();
            this.CeneoSklep_AdresSklepu = new Evrotec.CustomTextBox();
            this.CeneoSklep_KatalogNaSerwerze = new Evrotec.CustomTextBox();
            this.CeneoSklep_FTPSerwer = new Evrotec.CustomTextBox();
            this.CeneoSklep_FTPLogin = new Evrotec.CustomTextBox();
            this.CeneoSklep_FTPHaslo = new Evrotec.CustomTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CeneoSklep_FTPSerwer);
            this.groupBox1.Controls.Add(this.CeneoSklep_FTPLogin);
            this.groupBox1.Controls.Add(this.CeneoSklep_FTPHaslo);
            this.groupBox1.Location = new System.Drawing.Point(6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(810, 53);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Połączenie do FTP";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CeneoSklep_SciezkaXML);
            this.groupBox2.Controls.Add(this.CeneoSklep_AdresSklepu);
            this.groupBox2.Controls.Add(this.CeneoSklep_KatalogNaSerwerze);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(6, 62);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(810, 118);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ścieżki";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CeneoSklep_LiczbyZamiastWartosci);
            this.groupBox3.Controls.Add(this.CeneoSklep_KompatybilnoscZdjec);
            this.groupBox3.Location = new System.Drawing.Point(6, 186);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(810, 84);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dodatkowe opcje";
            // 
            // CeneoSklep_LiczbyZamiastWartosci
            // 
            this.CeneoSklep_LiczbyZamiastWartosci.AutoSize = true;
            this.CeneoSklep_LiczbyZamiastWartosci.Location = new System.Drawing.Point(6, 43);
            this.CeneoSklep_LiczbyZamiastWartosci.Name = "CeneoSklep_LiczbyZamiastWartosci";
            this.CeneoSklep_LiczbyZamiastWartosci.Size = new System.Drawing.Size(181, 17);
            this.CeneoSklep_LiczbyZamiastWartosci.TabIndex = 1;
            this.CeneoSklep_LiczbyZamiastWartosci.Text = "Liczbowy stan zamiast słownego";
            this.CeneoSklep_LiczbyZamiastWartosci.UseVisualStyleBackColor = true;
            // 
            // CeneoSklep_KompatybilnoscZdjec
            // 
            this.CeneoSklep_KompatybilnoscZdjec.AutoSize = true;
            this.CeneoSklep_KompatybilnoscZdjec.Location = new System.Drawing.Point(6, 19);
            this.CeneoSklep_KompatybilnoscZdjec.Name = "CeneoSklep_KompatybilnoscZdjec";
            this.CeneoSklep_KompatybilnoscZdjec.Size = new System.Drawing.Size(421, 17);
            this.CeneoSklep_KompatybilnoscZdjec.TabIndex = 0;
            this.CeneoSklep_KompatybilnoscZdjec.Text = "Wymuś dodawanie wszystkich zdjęć (plik nie będzie zgodny ze specyfikacją Ceneo)";
            this.CeneoSklep_KompatybilnoscZdjec.UseVisualStyleBackColor = true;
            // 
            // CeneoSklep_SciezkaXML
            // 
            this.CeneoSklep_SciezkaXML.CustomWidth = 400;
            this.CeneoSklep_SciezkaXML.DefaultValue = "";
            this.CeneoSklep_SciezkaXML.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_SciezkaXML.IsDecimal = false;
            this.CeneoSklep_SciezkaXML.IsPath = false;
            this.CeneoSklep_SciezkaXML.IsRequired = false;
            this.CeneoSklep_SciezkaXML.Label = "Zapisz plik XML w katalogu";
            this.CeneoSklep_SciezkaXML.Location = new System.Drawing.Point(6, 19);
            this.CeneoSklep_SciezkaXML.MinimumSize = new System.Drawing.Size(220, 26);
            this.CeneoSklep_SciezkaXML.Name = "CeneoSklep_SciezkaXML";
            this.CeneoSklep_SciezkaXML.PasswordChar = '\0';
            this.CeneoSklep_SciezkaXML.Size = new System.Drawing.Size(555, 26);
            this.CeneoSklep_SciezkaXML.TabIndex = 6;
            this.CeneoSklep_SciezkaXML.TextBox = "";
            this.CeneoSklep_SciezkaXML.TextLength = 600;
            this.CeneoSklep_SciezkaXML.ToolTip = "";
            this.CeneoSklep_SciezkaXML.ZalezneOdInnejKontrolki = false;
            // 
            // CeneoSklep_AdresSklepu
            // 
            this.CeneoSklep_AdresSklepu.AutoScroll = true;
            this.CeneoSklep_AdresSklepu.CustomWidth = 340;
            this.CeneoSklep_AdresSklepu.DefaultValue = "";
            this.CeneoSklep_AdresSklepu.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_AdresSklepu.IsDecimal = false;
            this.CeneoSklep_AdresSklepu.IsPath = false;
            this.CeneoSklep_AdresSklepu.IsRequired = false;
            this.CeneoSklep_AdresSklepu.Label = "Ścieżka do skryptu importującego towary";
            this.CeneoSklep_AdresSklepu.Location = new System.Drawing.Point(6, 83);
            this.CeneoSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            this.CeneoSklep_AdresSklepu.Name = "CeneoSklep_AdresSklepu";
            this.CeneoSklep_AdresSklepu.PasswordChar = '\0';
            this.CeneoSklep_AdresSklepu.Size = new System.Drawing.Size(555, 23);
            this.CeneoSklep_AdresSklepu.TabIndex = 4;
            this.CeneoSklep_AdresSklepu.TextBox = "";
            this.CeneoSklep_AdresSklepu.TextLength = 100;
            this.CeneoSklep_AdresSklepu.ToolTip = "";
            this.CeneoSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // CeneoSklep_KatalogNaSerwerze
            // 
            this.CeneoSklep_KatalogNaSerwerze.CustomWidth = 350;
            this.CeneoSklep_KatalogNaSerwerze.DefaultValue = "";
            this.CeneoSklep_KatalogNaSerwerze.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_KatalogNaSerwerze.IsDecimal = false;
            this.CeneoSklep_KatalogNaSerwerze.IsPath = false;
            this.CeneoSklep_KatalogNaSerwerze.IsRequired = false;
            this.CeneoSklep_KatalogNaSerwerze.Label = "Zapisz plik XML do katalogu na FTP";
            this.CeneoSklep_KatalogNaSerwerze.Location = new System.Drawing.Point(6, 51);
            this.CeneoSklep_KatalogNaSerwerze.MinimumSize = new System.Drawing.Size(220, 26);
            this.CeneoSklep_KatalogNaSerwerze.Name = "CeneoSklep_KatalogNaSerwerze";
            this.CeneoSklep_KatalogNaSerwerze.PasswordChar = '\0';
            this.CeneoSklep_KatalogNaSerwerze.Size = new System.Drawing.Size(555, 26);
            this.CeneoSklep_KatalogNaSerwerze.TabIndex = 8;
            this.CeneoSklep_KatalogNaSerwerze.TextBox = "";
            this.CeneoSklep_KatalogNaSerwerze.TextLength = 100;
            this.CeneoSklep_KatalogNaSerwerze.ToolTip = "";
            this.CeneoSklep_KatalogNaSerwerze.ZalezneOdInnejKontrolki = false;
            // 
            // CeneoSklep_FTPSerwer
            // 
            this.CeneoSklep_FTPSerwer.AutoScroll = true;
            this.CeneoSklep_FTPSerwer.CustomWidth = 200;
            this.CeneoSklep_FTPSerwer.DefaultValue = "";
            this.CeneoSklep_FTPSerwer.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_FTPSerwer.IsDecimal = false;
            this.CeneoSklep_FTPSerwer.IsPath = false;
            this.CeneoSklep_FTPSerwer.IsRequired = false;
            this.CeneoSklep_FTPSerwer.Label = "Adres serwera FTP";
            this.CeneoSklep_FTPSerwer.Location = new System.Drawing.Point(6, 19);
            this.CeneoSklep_FTPSerwer.MinimumSize = new System.Drawing.Size(90, 0);
            this.CeneoSklep_FTPSerwer.Name = "CeneoSklep_FTPSerwer";
            this.CeneoSklep_FTPSerwer.PasswordChar = '\0';
            this.CeneoSklep_FTPSerwer.Size = new System.Drawing.Size(309, 23);
            this.CeneoSklep_FTPSerwer.TabIndex = 1;
            this.CeneoSklep_FTPSerwer.TextBox = "";
            this.CeneoSklep_FTPSerwer.TextLength = 100;
            this.CeneoSklep_FTPSerwer.ToolTip = "";
            this.CeneoSklep_FTPSerwer.ZalezneOdInnejKontrolki = true;
            // 
            // CeneoSklep_FTPLogin
            // 
            this.CeneoSklep_FTPLogin.AutoScroll = true;
            this.CeneoSklep_FTPLogin.CustomWidth = 180;
            this.CeneoSklep_FTPLogin.DefaultValue = "";
            this.CeneoSklep_FTPLogin.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_FTPLogin.IsDecimal = false;
            this.CeneoSklep_FTPLogin.IsPath = false;
            this.CeneoSklep_FTPLogin.IsRequired = false;
            this.CeneoSklep_FTPLogin.Label = "Login FTP";
            this.CeneoSklep_FTPLogin.Location = new System.Drawing.Point(318, 19);
            this.CeneoSklep_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
            this.CeneoSklep_FTPLogin.Name = "CeneoSklep_FTPLogin";
            this.CeneoSklep_FTPLogin.PasswordChar = '\0';
            this.CeneoSklep_FTPLogin.Size = new System.Drawing.Size(243, 23);
            this.CeneoSklep_FTPLogin.TabIndex = 2;
            this.CeneoSklep_FTPLogin.TextBox = "";
            this.CeneoSklep_FTPLogin.TextLength = 100;
            this.CeneoSklep_FTPLogin.ToolTip = "";
            this.CeneoSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
            // 
            // CeneoSklep_FTPHaslo
            // 
            this.CeneoSklep_FTPHaslo.AutoScroll = true;
            this.CeneoSklep_FTPHaslo.CustomWidth = 180;
            this.CeneoSklep_FTPHaslo.DefaultValue = "";
            this.CeneoSklep_FTPHaslo.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.CeneoSklep_FTPHaslo.IsDecimal = false;
            this.CeneoSklep_FTPHaslo.IsPath = false;
            this.CeneoSklep_FTPHaslo.IsRequired = false;
            this.CeneoSklep_FTPHaslo.Label = "Hasło FTP";
            this.CeneoSklep_FTPHaslo.Location = new System.Drawing.Point(559, 19);
            this.CeneoSklep_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.CeneoSklep_FTPHaslo.Name = "CeneoSklep_FTPHaslo";
            this.CeneoSklep_FTPHaslo.PasswordChar = '*';
            this.CeneoSklep_FTPHaslo.Size = new System.Drawing.Size(245, 23);
            this.CeneoSklep_FTPHaslo.TabIndex = 3;
            this.CeneoSklep_FTPHaslo.TextBox = "";
            this.CeneoSklep_FTPHaslo.TextLength = 100;
            this.CeneoSklep_FTPHaslo.ToolTip = "";
            this.CeneoSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(823, 300);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Evrotec.CustomTextBox CeneoSklep_AdresSklepu;
        private Evrotec.CustomTextBox CeneoSklep_FTPHaslo;
        private Evrotec.CustomTextBox CeneoSklep_FTPLogin;
        private Evrotec.CustomTextBox CeneoSklep_FTPSerwer;
        private Evrotec.CustomTextBox CeneoSklep_SciezkaXML;
        private System.Windows.Forms.Button button1;
        private Evrotec.CustomTextBox CeneoSklep_KatalogNaSerwerze;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CeneoSklep_KompatybilnoscZdjec;
        private System.Windows.Forms.CheckBox CeneoSklep_LiczbyZamiastWartosci;
    }
}
