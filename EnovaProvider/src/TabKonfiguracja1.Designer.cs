namespace EnovaProvider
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

        private void InitializeComponent()
        {
            this.Enova_PrzeglądajKatalog = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.Enova_BazaSerwer = new Evrotec.CustomTextBox();
            this.Enova_Katalog = new Evrotec.CustomTextBox();
            this.Enova_Haslo = new Evrotec.CustomTextBox();
            this.Enova_NazwaPodmiotu = new Evrotec.CustomTextBox();
            this.Enova_Uzytkownik = new Evrotec.CustomTextBox();
            this.Enova_BazaLogin = new Evrotec.CustomTextBox();
            this.Enova_BazaHaslo = new Evrotec.CustomTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Enova_StanyRodzaj = new Evrotec.CustomComboBox();
            this.Enova_AtrybutNazwaNaSklep = new Evrotec.CustomComboBox();
            this.Enova_StanMinimalny = new Evrotec.CustomTextBox();
            this.Enova_NazwaProduktowNaSklep = new Evrotec.CustomComboBox();
            this.Enova_NazwaPolaProducent = new Evrotec.CustomComboBox();
            this.Enova_NazwaPolaRodzina = new Evrotec.CustomComboBox();
            this.Enova_PolaWlasneIRozszerzone = new Evrotec.CustomCheckBoxComboBox();
            this.Enova_NazwaPolaKategorii = new Evrotec.CustomComboBox();
            this.Enova_NazwaCeny = new Evrotec.CustomComboBox();
            this.Enova_NazwaMagazynu = new Evrotec.CustomCheckBoxComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Subiekt_OpcjeZapisuDanych = new System.Windows.Forms.GroupBox();
            this.Enova_TypDokumentuWstawianegoDoSystemu = new Evrotec.CustomComboBox();
            this.Enova_StatusDokumentu = new Evrotec.CustomComboBox();
            this.Enova_PrefixSymboluKontrahenta = new Evrotec.CustomTextBox();
            this.Enova_SprawdzajKlientaPoNIPBezKresek = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.Subiekt_OpcjeZapisuDanych.SuspendLayout();
            this.SuspendLayout();
            // 
            // Enova_PrzeglądajKatalog
            // 
            this.Enova_PrzeglądajKatalog.Location = new System.Drawing.Point(681, 78);
            this.Enova_PrzeglądajKatalog.Name = "Enova_PrzeglądajKatalog";
            this.Enova_PrzeglądajKatalog.Size = new System.Drawing.Size(92, 22);
            this.Enova_PrzeglądajKatalog.TabIndex = 15;
            this.Enova_PrzeglądajKatalog.Text = "Przeglądaj";
            this.Enova_PrzeglądajKatalog.UseVisualStyleBackColor = true;
            this.Enova_PrzeglądajKatalog.Click += new System.EventHandler(this.Enova_PrzeglądajKatalog_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.Enova_BazaSerwer);
            this.groupBox1.Controls.Add(this.Enova_PrzeglądajKatalog);
            this.groupBox1.Controls.Add(this.Enova_Katalog);
            this.groupBox1.Controls.Add(this.Enova_Haslo);
            this.groupBox1.Controls.Add(this.Enova_NazwaPodmiotu);
            this.groupBox1.Controls.Add(this.Enova_Uzytkownik);
            this.groupBox1.Controls.Add(this.Enova_BazaLogin);
            this.groupBox1.Controls.Add(this.Enova_BazaHaslo);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(853, 116);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Połączenie";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(779, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(68, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Znajdź";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Enova_BazaSerwer
            // 
            this.Enova_BazaSerwer.AutoScroll = true;
            this.Enova_BazaSerwer.CustomWidth = 200;
            this.Enova_BazaSerwer.DefaultValue = "";
            this.Enova_BazaSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_BazaSerwer.IsDecimal = false;
            this.Enova_BazaSerwer.IsPath = false;
            this.Enova_BazaSerwer.IsRequired = true;
            this.Enova_BazaSerwer.Label = "Serwer bazy danych";
            this.Enova_BazaSerwer.Location = new System.Drawing.Point(2, 19);
            this.Enova_BazaSerwer.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_BazaSerwer.Name = "Enova_BazaSerwer";
            this.Enova_BazaSerwer.PasswordChar = '\0';
            this.Enova_BazaSerwer.Size = new System.Drawing.Size(322, 23);
            this.Enova_BazaSerwer.TabIndex = 8;
            this.Enova_BazaSerwer.TextBox = "";
            this.Enova_BazaSerwer.TextLength = 100;
            this.Enova_BazaSerwer.ToolTip = "Serwer bazy danych - jeśli nie wiesz co wpisać skontaktuj się z osobą administrującą systemem księgowym";
            this.Enova_BazaSerwer.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_Katalog
            // 
            this.Enova_Katalog.AutoScroll = true;
            this.Enova_Katalog.CustomWidth = 400;
            this.Enova_Katalog.DefaultValue = "";
            this.Enova_Katalog.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_Katalog.IsDecimal = false;
            this.Enova_Katalog.IsPath = true;
            this.Enova_Katalog.IsRequired = false;
            this.Enova_Katalog.Label = "Katalog z zainstalowanym systemem księgowym";
            this.Enova_Katalog.Location = new System.Drawing.Point(1, 78);
            this.Enova_Katalog.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_Katalog.Name = "Enova_Katalog";
            this.Enova_Katalog.PasswordChar = '\0';
            this.Enova_Katalog.Size = new System.Drawing.Size(670, 23);
            this.Enova_Katalog.TabIndex = 14;
            this.Enova_Katalog.TextBox = "";
            this.Enova_Katalog.TextLength = 100;
            this.Enova_Katalog.ToolTip = "Katalog z zainstalowanym systemem księgowym (bez ukośnika na końcu)";
            this.Enova_Katalog.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_Haslo
            // 
            this.Enova_Haslo.AutoScroll = true;
            this.Enova_Haslo.CustomWidth = 140;
            this.Enova_Haslo.DefaultValue = "";
            this.Enova_Haslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_Haslo.IsDecimal = false;
            this.Enova_Haslo.IsPath = false;
            this.Enova_Haslo.IsRequired = false;
            this.Enova_Haslo.Label = "Hasło";
            this.Enova_Haslo.Location = new System.Drawing.Point(590, 48);
            this.Enova_Haslo.MinimumSize = new System.Drawing.Size(50, 0);
            this.Enova_Haslo.Name = "Enova_Haslo";
            this.Enova_Haslo.PasswordChar = '*';
            this.Enova_Haslo.Size = new System.Drawing.Size(250, 23);
            this.Enova_Haslo.TabIndex = 13;
            this.Enova_Haslo.TextBox = "";
            this.Enova_Haslo.TextLength = 100;
            this.Enova_Haslo.ToolTip = "Hasło użytkownika systemu księgowego którego uprawnienia będą użyte do wprowadzania dokumentów sprzedaży ze sklepu.";
            this.Enova_Haslo.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_NazwaPodmiotu
            // 
            this.Enova_NazwaPodmiotu.AutoScroll = true;
            this.Enova_NazwaPodmiotu.CustomWidth = 200;
            this.Enova_NazwaPodmiotu.DefaultValue = "";
            this.Enova_NazwaPodmiotu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_NazwaPodmiotu.IsDecimal = false;
            this.Enova_NazwaPodmiotu.IsPath = false;
            this.Enova_NazwaPodmiotu.IsRequired = false;
            this.Enova_NazwaPodmiotu.Label = "Nazwa podmiotu";
            this.Enova_NazwaPodmiotu.Location = new System.Drawing.Point(2, 48);
            this.Enova_NazwaPodmiotu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaPodmiotu.Name = "Enova_NazwaPodmiotu";
            this.Enova_NazwaPodmiotu.PasswordChar = '\0';
            this.Enova_NazwaPodmiotu.Size = new System.Drawing.Size(322, 23);
            this.Enova_NazwaPodmiotu.TabIndex = 11;
            this.Enova_NazwaPodmiotu.TextBox = "";
            this.Enova_NazwaPodmiotu.TextLength = 100;
            this.Enova_NazwaPodmiotu.ToolTip = "Nazwa podmiotu systemu księgowego - pokrywa się z nazwą bazy danych.";
            this.Enova_NazwaPodmiotu.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_Uzytkownik
            // 
            this.Enova_Uzytkownik.AutoScroll = true;
            this.Enova_Uzytkownik.CustomWidth = 140;
            this.Enova_Uzytkownik.DefaultValue = "";
            this.Enova_Uzytkownik.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_Uzytkownik.IsDecimal = false;
            this.Enova_Uzytkownik.IsPath = false;
            this.Enova_Uzytkownik.IsRequired = false;
            this.Enova_Uzytkownik.Label = "Użytkownik";
            this.Enova_Uzytkownik.Location = new System.Drawing.Point(330, 48);
            this.Enova_Uzytkownik.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_Uzytkownik.Name = "Enova_Uzytkownik";
            this.Enova_Uzytkownik.PasswordChar = '\0';
            this.Enova_Uzytkownik.Size = new System.Drawing.Size(231, 23);
            this.Enova_Uzytkownik.TabIndex = 12;
            this.Enova_Uzytkownik.TextBox = "";
            this.Enova_Uzytkownik.TextLength = 100;
            this.Enova_Uzytkownik.ToolTip = "Użytkownik systemu księgowego którego uprawnienia będą użyte do wprowadzania dokumentów sprzedaży ze sklepu. Dobrą praktyką jest założenie użytkownika o nazwie np. Sklep Internetowy.";
            this.Enova_Uzytkownik.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_BazaLogin
            // 
            this.Enova_BazaLogin.AutoScroll = true;
            this.Enova_BazaLogin.CustomWidth = 140;
            this.Enova_BazaLogin.DefaultValue = "";
            this.Enova_BazaLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_BazaLogin.IsDecimal = false;
            this.Enova_BazaLogin.IsPath = false;
            this.Enova_BazaLogin.IsRequired = false;
            this.Enova_BazaLogin.Label = "Login";
            this.Enova_BazaLogin.Location = new System.Drawing.Point(330, 19);
            this.Enova_BazaLogin.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_BazaLogin.Name = "Enova_BazaLogin";
            this.Enova_BazaLogin.PasswordChar = '\0';
            this.Enova_BazaLogin.Size = new System.Drawing.Size(231, 23);
            this.Enova_BazaLogin.TabIndex = 9;
            this.Enova_BazaLogin.TextBox = "";
            this.Enova_BazaLogin.TextLength = 100;
            this.Enova_BazaLogin.ToolTip = "Login do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Enova_BazaLogin.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_BazaHaslo
            // 
            this.Enova_BazaHaslo.AutoScroll = true;
            this.Enova_BazaHaslo.CustomWidth = 140;
            this.Enova_BazaHaslo.DefaultValue = "";
            this.Enova_BazaHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_BazaHaslo.IsDecimal = false;
            this.Enova_BazaHaslo.IsPath = false;
            this.Enova_BazaHaslo.IsRequired = false;
            this.Enova_BazaHaslo.Label = "Hasło";
            this.Enova_BazaHaslo.Location = new System.Drawing.Point(590, 19);
            this.Enova_BazaHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.Enova_BazaHaslo.Name = "Enova_BazaHaslo";
            this.Enova_BazaHaslo.PasswordChar = '*';
            this.Enova_BazaHaslo.Size = new System.Drawing.Size(250, 23);
            this.Enova_BazaHaslo.TabIndex = 10;
            this.Enova_BazaHaslo.TextBox = "";
            this.Enova_BazaHaslo.TextLength = 100;
            this.Enova_BazaHaslo.ToolTip = "Hasło do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Enova_BazaHaslo.ZalezneOdInnejKontrolki = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Enova_StanyRodzaj);
            this.groupBox2.Controls.Add(this.Enova_AtrybutNazwaNaSklep);
            this.groupBox2.Controls.Add(this.Enova_StanMinimalny);
            this.groupBox2.Controls.Add(this.Enova_NazwaProduktowNaSklep);
            this.groupBox2.Controls.Add(this.Enova_NazwaPolaProducent);
            this.groupBox2.Controls.Add(this.Enova_NazwaPolaRodzina);
            this.groupBox2.Controls.Add(this.Enova_PolaWlasneIRozszerzone);
            this.groupBox2.Controls.Add(this.Enova_NazwaPolaKategorii);
            this.groupBox2.Controls.Add(this.Enova_NazwaCeny);
            this.groupBox2.Controls.Add(this.Enova_NazwaMagazynu);
            this.groupBox2.Location = new System.Drawing.Point(0, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(857, 171);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Opcje odczytu";
            // 
            // Enova_StanyRodzaj
            // 
            this.Enova_StanyRodzaj.BlockVisibility = false;
            this.Enova_StanyRodzaj.CustomWidth = 200;
            this.Enova_StanyRodzaj.DefaultValue = "stan razem";
            this.Enova_StanyRodzaj.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_StanyRodzaj.IsRequired = true;
            this.Enova_StanyRodzaj.Label = "Rodzaj eksportowanych stanów";
            this.Enova_StanyRodzaj.Location = new System.Drawing.Point(452, 106);
            this.Enova_StanyRodzaj.MinimumSize = new System.Drawing.Size(220, 26);
            this.Enova_StanyRodzaj.Name = "Enova_StanyRodzaj";
            this.Enova_StanyRodzaj.SelectedIndex = -1;
            this.Enova_StanyRodzaj.SelectedItem = "";
            this.Enova_StanyRodzaj.Size = new System.Drawing.Size(398, 26);
            this.Enova_StanyRodzaj.TabIndex = 34;
            this.Enova_StanyRodzaj.ToolTip = "";
            // 
            // Enova_AtrybutNazwaNaSklep
            // 
            this.Enova_AtrybutNazwaNaSklep.AutoScroll = true;
            this.Enova_AtrybutNazwaNaSklep.BlockVisibility = true;
            this.Enova_AtrybutNazwaNaSklep.CustomWidth = 150;
            this.Enova_AtrybutNazwaNaSklep.DefaultValue = null;
            this.Enova_AtrybutNazwaNaSklep.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_AtrybutNazwaNaSklep.IsRequired = false;
            this.Enova_AtrybutNazwaNaSklep.Label = "Atrybut z którego pobierać nazwę towaru";
            this.Enova_AtrybutNazwaNaSklep.Location = new System.Drawing.Point(452, 135);
            this.Enova_AtrybutNazwaNaSklep.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_AtrybutNazwaNaSklep.Name = "Enova_AtrybutNazwaNaSklep";
            this.Enova_AtrybutNazwaNaSklep.SelectedIndex = -1;
            this.Enova_AtrybutNazwaNaSklep.SelectedItem = "";
            this.Enova_AtrybutNazwaNaSklep.Size = new System.Drawing.Size(398, 26);
            this.Enova_AtrybutNazwaNaSklep.TabIndex = 33;
            this.Enova_AtrybutNazwaNaSklep.ToolTip = "Uwaga! Zobacz opcję 'Nazwa towarów na sklep' !!";
            this.Enova_AtrybutNazwaNaSklep.Visible = false;
            // 
            // Enova_StanMinimalny
            // 
            this.Enova_StanMinimalny.CustomWidth = 150;
            this.Enova_StanMinimalny.DefaultValue = "0";
            this.Enova_StanMinimalny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_StanMinimalny.IsDecimal = false;
            this.Enova_StanMinimalny.IsPath = false;
            this.Enova_StanMinimalny.IsRequired = false;
            this.Enova_StanMinimalny.Label = "Stan minimalny";
            this.Enova_StanMinimalny.Location = new System.Drawing.Point(452, 51);
            this.Enova_StanMinimalny.MinimumSize = new System.Drawing.Size(220, 26);
            this.Enova_StanMinimalny.Name = "Enova_StanMinimalny";
            this.Enova_StanMinimalny.PasswordChar = '\0';
            this.Enova_StanMinimalny.Size = new System.Drawing.Size(398, 26);
            this.Enova_StanMinimalny.TabIndex = 27;
            this.Enova_StanMinimalny.TextBox = "0";
            this.Enova_StanMinimalny.TextLength = 100;
            this.Enova_StanMinimalny.ToolTip = "";
            this.Enova_StanMinimalny.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_NazwaProduktowNaSklep
            // 
            this.Enova_NazwaProduktowNaSklep.AutoScroll = true;
            this.Enova_NazwaProduktowNaSklep.BlockVisibility = false;
            this.Enova_NazwaProduktowNaSklep.CustomWidth = 150;
            this.Enova_NazwaProduktowNaSklep.DefaultValue = "Pole nazwa w towarze";
            this.Enova_NazwaProduktowNaSklep.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_NazwaProduktowNaSklep.IsRequired = true;
            this.Enova_NazwaProduktowNaSklep.Label = "Nazwa towarów";
            this.Enova_NazwaProduktowNaSklep.Location = new System.Drawing.Point(7, 138);
            this.Enova_NazwaProduktowNaSklep.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaProduktowNaSklep.Name = "Enova_NazwaProduktowNaSklep";
            this.Enova_NazwaProduktowNaSklep.SelectedIndex = -1;
            this.Enova_NazwaProduktowNaSklep.SelectedItem = "";
            this.Enova_NazwaProduktowNaSklep.Size = new System.Drawing.Size(419, 23);
            this.Enova_NazwaProduktowNaSklep.TabIndex = 32;
            this.Enova_NazwaProduktowNaSklep.ToolTip = "Sposób pobierania nazwy towarów na sklep";
            this.Enova_NazwaProduktowNaSklep.SelectedItemChanged += new System.EventHandler(this.Enova_NazwaProduktowNaSklep_SelectedItemChanged);
            // 
            // Enova_NazwaPolaProducent
            // 
            this.Enova_NazwaPolaProducent.AutoScroll = true;
            this.Enova_NazwaPolaProducent.BlockVisibility = false;
            this.Enova_NazwaPolaProducent.CustomWidth = 150;
            this.Enova_NazwaPolaProducent.DefaultValue = "";
            this.Enova_NazwaPolaProducent.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Enova_NazwaPolaProducent.IsRequired = false;
            this.Enova_NazwaPolaProducent.Label = "Pole producenta";
            this.Enova_NazwaPolaProducent.Location = new System.Drawing.Point(452, 80);
            this.Enova_NazwaPolaProducent.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaPolaProducent.Name = "Enova_NazwaPolaProducent";
            this.Enova_NazwaPolaProducent.SelectedIndex = -1;
            this.Enova_NazwaPolaProducent.SelectedItem = "";
            this.Enova_NazwaPolaProducent.Size = new System.Drawing.Size(398, 23);
            this.Enova_NazwaPolaProducent.TabIndex = 26;
            this.Enova_NazwaPolaProducent.ToolTip = "Atrybut z którego pobierany jest producent towaru";
            // 
            // Enova_NazwaPolaRodzina
            // 
            this.Enova_NazwaPolaRodzina.AutoScroll = true;
            this.Enova_NazwaPolaRodzina.BlockVisibility = false;
            this.Enova_NazwaPolaRodzina.CustomWidth = 150;
            this.Enova_NazwaPolaRodzina.DefaultValue = "";
            this.Enova_NazwaPolaRodzina.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Enova_NazwaPolaRodzina.IsRequired = false;
            this.Enova_NazwaPolaRodzina.Label = "Rodzina";
            this.Enova_NazwaPolaRodzina.Location = new System.Drawing.Point(7, 109);
            this.Enova_NazwaPolaRodzina.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaPolaRodzina.Name = "Enova_NazwaPolaRodzina";
            this.Enova_NazwaPolaRodzina.SelectedIndex = -1;
            this.Enova_NazwaPolaRodzina.SelectedItem = "";
            this.Enova_NazwaPolaRodzina.Size = new System.Drawing.Size(419, 23);
            this.Enova_NazwaPolaRodzina.TabIndex = 25;
            this.Enova_NazwaPolaRodzina.ToolTip = "Atrybut z którego pobierana jest rodzina towaru";
            // 
            // Enova_PolaWlasneIRozszerzone
            // 
            this.Enova_PolaWlasneIRozszerzone.BlockVisibility = false;
            this.Enova_PolaWlasneIRozszerzone.CustomWidth = 150;
            this.Enova_PolaWlasneIRozszerzone.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_PolaWlasneIRozszerzone.IsRequired = false;
            this.Enova_PolaWlasneIRozszerzone.Label = "Pola do eksportu";
            this.Enova_PolaWlasneIRozszerzone.Location = new System.Drawing.Point(452, 19);
            this.Enova_PolaWlasneIRozszerzone.MinimumSize = new System.Drawing.Size(220, 26);
            this.Enova_PolaWlasneIRozszerzone.Name = "Enova_PolaWlasneIRozszerzone";
            this.Enova_PolaWlasneIRozszerzone.SelectedItems = "";
            this.Enova_PolaWlasneIRozszerzone.Separator = ';';
            this.Enova_PolaWlasneIRozszerzone.Size = new System.Drawing.Size(398, 26);
            this.Enova_PolaWlasneIRozszerzone.TabIndex = 24;
            this.Enova_PolaWlasneIRozszerzone.ToolTip = "";
            // 
            // Enova_NazwaPolaKategorii
            // 
            this.Enova_NazwaPolaKategorii.AutoScroll = true;
            this.Enova_NazwaPolaKategorii.BlockVisibility = false;
            this.Enova_NazwaPolaKategorii.CustomWidth = 150;
            this.Enova_NazwaPolaKategorii.DefaultValue = "";
            this.Enova_NazwaPolaKategorii.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Enova_NazwaPolaKategorii.IsRequired = true;
            this.Enova_NazwaPolaKategorii.Label = "Pole kategorii";
            this.Enova_NazwaPolaKategorii.Location = new System.Drawing.Point(6, 80);
            this.Enova_NazwaPolaKategorii.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaPolaKategorii.Name = "Enova_NazwaPolaKategorii";
            this.Enova_NazwaPolaKategorii.SelectedIndex = -1;
            this.Enova_NazwaPolaKategorii.SelectedItem = "";
            this.Enova_NazwaPolaKategorii.Size = new System.Drawing.Size(419, 23);
            this.Enova_NazwaPolaKategorii.TabIndex = 23;
            this.Enova_NazwaPolaKategorii.ToolTip = "Atrybut z którego pobierana jest kategoria towaru";
            // 
            // Enova_NazwaCeny
            // 
            this.Enova_NazwaCeny.AutoScroll = true;
            this.Enova_NazwaCeny.BlockVisibility = false;
            this.Enova_NazwaCeny.CustomWidth = 150;
            this.Enova_NazwaCeny.DefaultValue = null;
            this.Enova_NazwaCeny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_NazwaCeny.IsRequired = true;
            this.Enova_NazwaCeny.Label = "Cena główna";
            this.Enova_NazwaCeny.Location = new System.Drawing.Point(5, 51);
            this.Enova_NazwaCeny.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_NazwaCeny.Name = "Enova_NazwaCeny";
            this.Enova_NazwaCeny.SelectedIndex = -1;
            this.Enova_NazwaCeny.SelectedItem = "";
            this.Enova_NazwaCeny.Size = new System.Drawing.Size(419, 23);
            this.Enova_NazwaCeny.TabIndex = 11;
            this.Enova_NazwaCeny.ToolTip = "Poziom ceny który będzie wysyłany do sklepu";
            // 
            // Enova_NazwaMagazynu
            // 
            this.Enova_NazwaMagazynu.BlockVisibility = false;
            this.Enova_NazwaMagazynu.CustomWidth = 150;
            this.Enova_NazwaMagazynu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_NazwaMagazynu.IsRequired = false;
            this.Enova_NazwaMagazynu.Label = "Symbole magazynów";
            this.Enova_NazwaMagazynu.Location = new System.Drawing.Point(6, 19);
            this.Enova_NazwaMagazynu.MinimumSize = new System.Drawing.Size(220, 26);
            this.Enova_NazwaMagazynu.Name = "Enova_NazwaMagazynu";
            this.Enova_NazwaMagazynu.SelectedItems = "";
            this.Enova_NazwaMagazynu.Separator = ';';
            this.Enova_NazwaMagazynu.Size = new System.Drawing.Size(419, 26);
            this.Enova_NazwaMagazynu.TabIndex = 0;
            this.Enova_NazwaMagazynu.ToolTip = "";
            // 
            // Subiekt_OpcjeZapisuDanych
            // 
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Enova_SprawdzajKlientaPoNIPBezKresek);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Enova_TypDokumentuWstawianegoDoSystemu);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Enova_StatusDokumentu);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Enova_PrefixSymboluKontrahenta);
            this.Subiekt_OpcjeZapisuDanych.Location = new System.Drawing.Point(0, 303);
            this.Subiekt_OpcjeZapisuDanych.Name = "Subiekt_OpcjeZapisuDanych";
            this.Subiekt_OpcjeZapisuDanych.Size = new System.Drawing.Size(857, 104);
            this.Subiekt_OpcjeZapisuDanych.TabIndex = 18;
            this.Subiekt_OpcjeZapisuDanych.TabStop = false;
            this.Subiekt_OpcjeZapisuDanych.Text = "Opcje zapisu danych";
            // 
            // Enova_TypDokumentuWstawianegoDoSystemu
            // 
            this.Enova_TypDokumentuWstawianegoDoSystemu.AutoScroll = true;
            this.Enova_TypDokumentuWstawianegoDoSystemu.BlockVisibility = false;
            this.Enova_TypDokumentuWstawianegoDoSystemu.CustomWidth = 200;
            this.Enova_TypDokumentuWstawianegoDoSystemu.DefaultValue = "Wywołaj skutek magazynowy";
            this.Enova_TypDokumentuWstawianegoDoSystemu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_TypDokumentuWstawianegoDoSystemu.IsRequired = true;
            this.Enova_TypDokumentuWstawianegoDoSystemu.Label = "Typ dokumentu";
            this.Enova_TypDokumentuWstawianegoDoSystemu.Location = new System.Drawing.Point(432, 19);
            this.Enova_TypDokumentuWstawianegoDoSystemu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_TypDokumentuWstawianegoDoSystemu.Name = "Enova_TypDokumentuWstawianegoDoSystemu";
            this.Enova_TypDokumentuWstawianegoDoSystemu.SelectedIndex = -1;
            this.Enova_TypDokumentuWstawianegoDoSystemu.SelectedItem = "";
            this.Enova_TypDokumentuWstawianegoDoSystemu.Size = new System.Drawing.Size(418, 22);
            this.Enova_TypDokumentuWstawianegoDoSystemu.TabIndex = 32;
            this.Enova_TypDokumentuWstawianegoDoSystemu.ToolTip = "Status dokumentu zapisywanego do systemu księgowego";
            // 
            // Enova_StatusDokumentu
            // 
            this.Enova_StatusDokumentu.AutoScroll = true;
            this.Enova_StatusDokumentu.BlockVisibility = false;
            this.Enova_StatusDokumentu.CustomWidth = 150;
            this.Enova_StatusDokumentu.DefaultValue = "Bufor";
            this.Enova_StatusDokumentu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Enova_StatusDokumentu.IsRequired = true;
            this.Enova_StatusDokumentu.Label = "Status dokumentu";
            this.Enova_StatusDokumentu.Location = new System.Drawing.Point(6, 19);
            this.Enova_StatusDokumentu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_StatusDokumentu.Name = "Enova_StatusDokumentu";
            this.Enova_StatusDokumentu.SelectedIndex = -1;
            this.Enova_StatusDokumentu.SelectedItem = "";
            this.Enova_StatusDokumentu.Size = new System.Drawing.Size(420, 22);
            this.Enova_StatusDokumentu.TabIndex = 26;
            this.Enova_StatusDokumentu.ToolTip = "Status dokumentu zapisywanego do systemu księgowego";
            // 
            // Enova_PrefixSymboluKontrahenta
            // 
            this.Enova_PrefixSymboluKontrahenta.AutoScroll = true;
            this.Enova_PrefixSymboluKontrahenta.CustomWidth = 150;
            this.Enova_PrefixSymboluKontrahenta.DefaultValue = "";
            this.Enova_PrefixSymboluKontrahenta.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Enova_PrefixSymboluKontrahenta.IsDecimal = false;
            this.Enova_PrefixSymboluKontrahenta.IsPath = false;
            this.Enova_PrefixSymboluKontrahenta.IsRequired = false;
            this.Enova_PrefixSymboluKontrahenta.Label = "Prefix symbolu kontrahenta";
            this.Enova_PrefixSymboluKontrahenta.Location = new System.Drawing.Point(6, 47);
            this.Enova_PrefixSymboluKontrahenta.MinimumSize = new System.Drawing.Size(231, 0);
            this.Enova_PrefixSymboluKontrahenta.Name = "Enova_PrefixSymboluKontrahenta";
            this.Enova_PrefixSymboluKontrahenta.PasswordChar = '\0';
            this.Enova_PrefixSymboluKontrahenta.Size = new System.Drawing.Size(420, 22);
            this.Enova_PrefixSymboluKontrahenta.TabIndex = 31;
            this.Enova_PrefixSymboluKontrahenta.TextBox = "";
            this.Enova_PrefixSymboluKontrahenta.TextLength = 10;
            this.Enova_PrefixSymboluKontrahenta.ToolTip = "";
            this.Enova_PrefixSymboluKontrahenta.ZalezneOdInnejKontrolki = false;
            // 
            // Enova_SprawdzajKlientaPoNIPBezKresek
            // 
            this.Enova_SprawdzajKlientaPoNIPBezKresek.AutoSize = true;
            this.Enova_SprawdzajKlientaPoNIPBezKresek.Location = new System.Drawing.Point(432, 47);
            this.Enova_SprawdzajKlientaPoNIPBezKresek.Name = "Enova_SprawdzajKlientaPoNIPBezKresek";
            this.Enova_SprawdzajKlientaPoNIPBezKresek.Size = new System.Drawing.Size(247, 17);
            this.Enova_SprawdzajKlientaPoNIPBezKresek.TabIndex = 33;
            this.Enova_SprawdzajKlientaPoNIPBezKresek.Text = "Sprawdzaj nr NIP tylko po cyfrach (bez kresek)";
            this.Enova_SprawdzajKlientaPoNIPBezKresek.UseVisualStyleBackColor = true;
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Subiekt_OpcjeZapisuDanych);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(863, 410);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.Subiekt_OpcjeZapisuDanych.ResumeLayout(false);
            this.Subiekt_OpcjeZapisuDanych.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
