namespace RalneLia
{
    partial class TabKonfiguracja1
    {
        private Evrotec.CustomTextBox RalneLia_AdresSklepu;
        private Evrotec.CustomTextBox RalneLia_SciezkaXML;
        private System.Windows.Forms.Button button1;
        private Evrotec.CustomTextBox RalneLia_KatalogNaSerwerze;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SynchronizatorECommerce2Ksiegowy.Kontrolki.KontrolkaFTP kontrolkaFTP1;
        private System.Diagnostics.EventLog eventLog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Evrotec.CustomTextBox RalneLia_OkresGwarancji;
        private Evrotec.CustomTextBox RalneLia_TypGwarancji;
        private Evrotec.CustomTextBox RalneLia_MiejsceSwiadczeniaGwarancji;
        private System.Windows.Forms.GroupBox groupBox5;
        private Evrotec.CustomTextBox RalneLia_PartnerID;
        private Evrotec.CustomTextBox RalneLia_ZmniejszenieCeny;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RalneLia_SciezkaXML = new Evrotec.CustomTextBox();
            this.RalneLia_AdresSklepu = new Evrotec.CustomTextBox();
            this.RalneLia_KatalogNaSerwerze = new Evrotec.CustomTextBox();
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RalneLia_TypGwarancji = new Evrotec.CustomTextBox();
            this.RalneLia_MiejsceSwiadczeniaGwarancji = new Evrotec.CustomTextBox();
            this.RalneLia_OkresGwarancji = new Evrotec.CustomTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RalneLia_ZmniejszenieCeny = new Evrotec.CustomTextBox();
            this.RalneLia_PartnerID = new Evrotec.CustomTextBox();
            this.kontrolkaFTP1 = new SynchronizatorECommerce2Ksiegowy.Kontrolki.KontrolkaFTP();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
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
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.RalneLia_SciezkaXML);
            this.groupBox2.Controls.Add(this.RalneLia_AdresSklepu);
            this.groupBox2.Controls.Add(this.RalneLia_KatalogNaSerwerze);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(6, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1116, 120);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ścieżki";
            // 
            // RalneLia_SciezkaXML
            // 
            this.RalneLia_SciezkaXML.CustomWidth = 400;
            this.RalneLia_SciezkaXML.DefaultValue = "";
            this.RalneLia_SciezkaXML.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_SciezkaXML.IsDecimal = false;
            this.RalneLia_SciezkaXML.IsPath = false;
            this.RalneLia_SciezkaXML.IsRequired = false;
            this.RalneLia_SciezkaXML.Label = "Zapisz plik XML w katalogu";
            this.RalneLia_SciezkaXML.Location = new System.Drawing.Point(6, 19);
            this.RalneLia_SciezkaXML.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_SciezkaXML.Name = "RalneLia_SciezkaXML";
            this.RalneLia_SciezkaXML.PasswordChar = '\0';
            this.RalneLia_SciezkaXML.Size = new System.Drawing.Size(555, 26);
            this.RalneLia_SciezkaXML.TabIndex = 6;
            this.RalneLia_SciezkaXML.TextBox = "";
            this.RalneLia_SciezkaXML.TextLength = 600;
            this.RalneLia_SciezkaXML.ToolTip = "";
            this.RalneLia_SciezkaXML.ZalezneOdInnejKontrolki = false;
            // 
            // RalneLia_AdresSklepu
            // 
            this.RalneLia_AdresSklepu.AutoScroll = true;
            this.RalneLia_AdresSklepu.CustomWidth = 340;
            this.RalneLia_AdresSklepu.DefaultValue = "";
            this.RalneLia_AdresSklepu.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_AdresSklepu.IsDecimal = false;
            this.RalneLia_AdresSklepu.IsPath = false;
            this.RalneLia_AdresSklepu.IsRequired = false;
            this.RalneLia_AdresSklepu.Label = "Ścieżka do skryptu importującego towary";
            this.RalneLia_AdresSklepu.Location = new System.Drawing.Point(6, 83);
            this.RalneLia_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            this.RalneLia_AdresSklepu.Name = "RalneLia_AdresSklepu";
            this.RalneLia_AdresSklepu.PasswordChar = '\0';
            this.RalneLia_AdresSklepu.Size = new System.Drawing.Size(555, 23);
            this.RalneLia_AdresSklepu.TabIndex = 4;
            this.RalneLia_AdresSklepu.TextBox = "";
            this.RalneLia_AdresSklepu.TextLength = 100;
            this.RalneLia_AdresSklepu.ToolTip = "";
            this.RalneLia_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // RalneLia_KatalogNaSerwerze
            // 
            this.RalneLia_KatalogNaSerwerze.CustomWidth = 350;
            this.RalneLia_KatalogNaSerwerze.DefaultValue = "";
            this.RalneLia_KatalogNaSerwerze.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_KatalogNaSerwerze.IsDecimal = false;
            this.RalneLia_KatalogNaSerwerze.IsPath = false;
            this.RalneLia_KatalogNaSerwerze.IsRequired = false;
            this.RalneLia_KatalogNaSerwerze.Label = "Zapisz plik XML do katalogu na FTP";
            this.RalneLia_KatalogNaSerwerze.Location = new System.Drawing.Point(6, 51);
            this.RalneLia_KatalogNaSerwerze.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_KatalogNaSerwerze.Name = "RalneLia_KatalogNaSerwerze";
            this.RalneLia_KatalogNaSerwerze.PasswordChar = '\0';
            this.RalneLia_KatalogNaSerwerze.Size = new System.Drawing.Size(555, 26);
            this.RalneLia_KatalogNaSerwerze.TabIndex = 8;
            this.RalneLia_KatalogNaSerwerze.TextBox = "";
            this.RalneLia_KatalogNaSerwerze.TextLength = 100;
            this.RalneLia_KatalogNaSerwerze.ToolTip = "";
            this.RalneLia_KatalogNaSerwerze.ZalezneOdInnejKontrolki = false;
            // 
            // eventLog1
            // 
            this.eventLog1.SynchronizingObject = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.RalneLia_TypGwarancji);
            this.groupBox1.Controls.Add(this.RalneLia_MiejsceSwiadczeniaGwarancji);
            this.groupBox1.Controls.Add(this.RalneLia_OkresGwarancji);
            this.groupBox1.Location = new System.Drawing.Point(6, 214);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1116, 122);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gwarancja";
            // 
            // RalneLia_TypGwarancji
            // 
            this.RalneLia_TypGwarancji.CustomWidth = 350;
            this.RalneLia_TypGwarancji.DefaultValue = "standardowa";
            this.RalneLia_TypGwarancji.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_TypGwarancji.IsDecimal = false;
            this.RalneLia_TypGwarancji.IsPath = false;
            this.RalneLia_TypGwarancji.IsRequired = false;
            this.RalneLia_TypGwarancji.Label = "Typ gwarancji";
            this.RalneLia_TypGwarancji.Location = new System.Drawing.Point(9, 83);
            this.RalneLia_TypGwarancji.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_TypGwarancji.Name = "RalneLia_TypGwarancji";
            this.RalneLia_TypGwarancji.PasswordChar = '\0';
            this.RalneLia_TypGwarancji.Size = new System.Drawing.Size(526, 26);
            this.RalneLia_TypGwarancji.TabIndex = 2;
            this.RalneLia_TypGwarancji.TextBox = "standardowa";
            this.RalneLia_TypGwarancji.TextLength = 200;
            this.RalneLia_TypGwarancji.ToolTip = "";
            this.RalneLia_TypGwarancji.ZalezneOdInnejKontrolki = false;
            // 
            // RalneLia_MiejsceSwiadczeniaGwarancji
            // 
            this.RalneLia_MiejsceSwiadczeniaGwarancji.CustomWidth = 350;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.DefaultValue = "autoryzowany serwis producenta";
            this.RalneLia_MiejsceSwiadczeniaGwarancji.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_MiejsceSwiadczeniaGwarancji.IsDecimal = false;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.IsPath = false;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.IsRequired = false;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.Label = "Miejsce świadczenia gwarancji";
            this.RalneLia_MiejsceSwiadczeniaGwarancji.Location = new System.Drawing.Point(10, 51);
            this.RalneLia_MiejsceSwiadczeniaGwarancji.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_MiejsceSwiadczeniaGwarancji.Name = "RalneLia_MiejsceSwiadczeniaGwarancji";
            this.RalneLia_MiejsceSwiadczeniaGwarancji.PasswordChar = '\0';
            this.RalneLia_MiejsceSwiadczeniaGwarancji.Size = new System.Drawing.Size(526, 26);
            this.RalneLia_MiejsceSwiadczeniaGwarancji.TabIndex = 1;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.TextBox = "autoryzowany serwis producenta";
            this.RalneLia_MiejsceSwiadczeniaGwarancji.TextLength = 200;
            this.RalneLia_MiejsceSwiadczeniaGwarancji.ToolTip = "";
            this.RalneLia_MiejsceSwiadczeniaGwarancji.ZalezneOdInnejKontrolki = false;
            // 
            // RalneLia_OkresGwarancji
            // 
            this.RalneLia_OkresGwarancji.CustomWidth = 90;
            this.RalneLia_OkresGwarancji.DefaultValue = "24";
            this.RalneLia_OkresGwarancji.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_OkresGwarancji.IsDecimal = true;
            this.RalneLia_OkresGwarancji.IsPath = false;
            this.RalneLia_OkresGwarancji.IsRequired = false;
            this.RalneLia_OkresGwarancji.Label = "Długość gwarancji w miesiącach";
            this.RalneLia_OkresGwarancji.Location = new System.Drawing.Point(10, 19);
            this.RalneLia_OkresGwarancji.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_OkresGwarancji.Name = "RalneLia_OkresGwarancji";
            this.RalneLia_OkresGwarancji.PasswordChar = '\0';
            this.RalneLia_OkresGwarancji.Size = new System.Drawing.Size(266, 26);
            this.RalneLia_OkresGwarancji.TabIndex = 0;
            this.RalneLia_OkresGwarancji.TextBox = "24";
            this.RalneLia_OkresGwarancji.TextLength = 3;
            this.RalneLia_OkresGwarancji.ToolTip = "";
            this.RalneLia_OkresGwarancji.ZalezneOdInnejKontrolki = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.RalneLia_ZmniejszenieCeny);
            this.groupBox5.Controls.Add(this.RalneLia_PartnerID);
            this.groupBox5.Location = new System.Drawing.Point(6, 342);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1116, 87);
            this.groupBox5.TabIndex = 16;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Inne";
            // 
            // RalneLia_ZmniejszenieCeny
            // 
            this.RalneLia_ZmniejszenieCeny.CustomWidth = 90;
            this.RalneLia_ZmniejszenieCeny.DefaultValue = "";
            this.RalneLia_ZmniejszenieCeny.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_ZmniejszenieCeny.IsDecimal = true;
            this.RalneLia_ZmniejszenieCeny.IsPath = false;
            this.RalneLia_ZmniejszenieCeny.IsRequired = false;
            this.RalneLia_ZmniejszenieCeny.Label = "Zmniejsz cenę netto o %";
            this.RalneLia_ZmniejszenieCeny.Location = new System.Drawing.Point(10, 51);
            this.RalneLia_ZmniejszenieCeny.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_ZmniejszenieCeny.Name = "RalneLia_ZmniejszenieCeny";
            this.RalneLia_ZmniejszenieCeny.PasswordChar = '\0';
            this.RalneLia_ZmniejszenieCeny.Size = new System.Drawing.Size(266, 26);
            this.RalneLia_ZmniejszenieCeny.TabIndex = 32;
            this.RalneLia_ZmniejszenieCeny.TextBox = "";
            this.RalneLia_ZmniejszenieCeny.TextLength = 100;
            this.RalneLia_ZmniejszenieCeny.ToolTip = "";
            this.RalneLia_ZmniejszenieCeny.ZalezneOdInnejKontrolki = false;
            // 
            // RalneLia_PartnerID
            // 
            this.RalneLia_PartnerID.CustomWidth = 90;
            this.RalneLia_PartnerID.DefaultValue = "";
            this.RalneLia_PartnerID.DifficultyLevel = default(Evrotec.DifficultyLevels.Difficulty);
            this.RalneLia_PartnerID.IsDecimal = false;
            this.RalneLia_PartnerID.IsPath = false;
            this.RalneLia_PartnerID.IsRequired = false;
            this.RalneLia_PartnerID.Label = "Skócona nazwa partnera";
            this.RalneLia_PartnerID.Location = new System.Drawing.Point(10, 19);
            this.RalneLia_PartnerID.MinimumSize = new System.Drawing.Size(220, 26);
            this.RalneLia_PartnerID.Name = "RalneLia_PartnerID";
            this.RalneLia_PartnerID.PasswordChar = '\0';
            this.RalneLia_PartnerID.Size = new System.Drawing.Size(266, 26);
            this.RalneLia_PartnerID.TabIndex = 0;
            this.RalneLia_PartnerID.TextBox = "";
            this.RalneLia_PartnerID.TextLength = 20;
            this.RalneLia_PartnerID.ToolTip = "";
            this.RalneLia_PartnerID.ZalezneOdInnejKontrolki = false;
            // 
            // kontrolkaFTP1
            // 
            this.kontrolkaFTP1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.kontrolkaFTP1);
            this.Controls.Add(this.groupBox2);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(1144, 721);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
