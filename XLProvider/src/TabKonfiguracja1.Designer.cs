namespace XLProvider
{
	partial class TabKonfiguracja1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Subiekt_OpcjePolaczenia = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.XL_BazaHaslo = new Evrotec.CustomTextBox();
			this.XL_Uzytkownik = new Evrotec.CustomTextBox();
			this.XL_Haslo = new Evrotec.CustomTextBox();
			this.XL_Katalog = new Evrotec.CustomTextBox();
			this.XL_BazaLogin = new Evrotec.CustomTextBox();
			this.XL_NazwaPodmiotu = new Evrotec.CustomTextBox();
			this.XL_BazaSerwer = new Evrotec.CustomTextBox();
			this.Subiekt_PrzeglądajKatalog = new System.Windows.Forms.Button();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.sposobyPlatnosciBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.sposobyPlatnosciBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.BrakPolaczenia = new System.Windows.Forms.Label();
			this.BrakPolaczeniaZnak = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.XL_NazwaCeny = new Evrotec.CustomComboBox();
			this.XL_NazwaMagazynu = new Evrotec.CustomCheckBoxComboBox();
			this.XL_MagazynSumowanie = new Evrotec.CustomComboBox();
			this.XL_FirmaID = new Evrotec.CustomComboBox();
			this.XL_JezykTlumaczeniaProduktow = new Evrotec.CustomComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.XL_TypDokumentuWstawianegoDoSystemu = new Evrotec.CustomComboBox();
			this.XL_NazwaMagazynuZamowienia = new Evrotec.CustomComboBox();
			this.XL_ObliczanieCenWg = new Evrotec.CustomComboBox();
			this.XL_Seria = new Evrotec.CustomTextBox();
			this.groupbox = new Evrotec.CustomComboBox();
			this.CustomComboBox1 = new Evrotec.CustomComboBox();
			this.Subiekt_OpcjePolaczenia.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BrakPolaczeniaZnak)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// Subiekt_OpcjePolaczenia
			// 
			this.Subiekt_OpcjePolaczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Subiekt_OpcjePolaczenia.Controls.Add(this.tableLayoutPanel1);
			this.Subiekt_OpcjePolaczenia.Location = new System.Drawing.Point(3, 26);
			this.Subiekt_OpcjePolaczenia.Name = "Subiekt_OpcjePolaczenia";
			this.Subiekt_OpcjePolaczenia.Size = new System.Drawing.Size(899, 114);
			this.Subiekt_OpcjePolaczenia.TabIndex = 0;
			this.Subiekt_OpcjePolaczenia.TabStop = false;
			this.Subiekt_OpcjePolaczenia.Text = "Połączenie";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.84678F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.15322F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
			this.tableLayoutPanel1.Controls.Add(this.XL_BazaHaslo, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.XL_Uzytkownik, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.XL_Haslo, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.XL_Katalog, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.XL_BazaLogin, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.XL_NazwaPodmiotu, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.XL_BazaSerwer, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.Subiekt_PrzeglądajKatalog, 3, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 13);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(882, 97);
			this.tableLayoutPanel1.TabIndex = 8;
			// 
			// XL_BazaHaslo
			// 
			this.XL_BazaHaslo.AutoScroll = true;
			this.tableLayoutPanel1.SetColumnSpan(this.XL_BazaHaslo, 2);
			this.XL_BazaHaslo.CustomWidth = 140;
			this.XL_BazaHaslo.DefaultValue = "";
			this.XL_BazaHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_BazaHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_BazaHaslo.IsDecimal = false;
			this.XL_BazaHaslo.IsPath = false;
			this.XL_BazaHaslo.IsRequired = false;
			this.XL_BazaHaslo.Label = "Hasło";
			this.XL_BazaHaslo.Location = new System.Drawing.Point(543, 3);
			this.XL_BazaHaslo.MinimumSize = new System.Drawing.Size(90, 0);
			this.XL_BazaHaslo.Name = "XL_BazaHaslo";
			this.XL_BazaHaslo.PasswordChar = '*';
			this.XL_BazaHaslo.Size = new System.Drawing.Size(336, 29);
			this.XL_BazaHaslo.TabIndex = 3;
			this.XL_BazaHaslo.TextBox = "";
			this.XL_BazaHaslo.TextLength = 100;
			this.XL_BazaHaslo.ToolTip = "Hasło do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
			this.XL_BazaHaslo.ZalezneOdInnejKontrolki = false;
			// 
			// XL_Uzytkownik
			// 
			this.XL_Uzytkownik.AutoScroll = true;
			this.XL_Uzytkownik.CustomWidth = 140;
			this.XL_Uzytkownik.DefaultValue = "";
			this.XL_Uzytkownik.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_Uzytkownik.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_Uzytkownik.IsDecimal = false;
			this.XL_Uzytkownik.IsPath = false;
			this.XL_Uzytkownik.IsRequired = false;
			this.XL_Uzytkownik.Label = "Użytkownik";
			this.XL_Uzytkownik.Location = new System.Drawing.Point(305, 38);
			this.XL_Uzytkownik.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_Uzytkownik.Name = "XL_Uzytkownik";
			this.XL_Uzytkownik.PasswordChar = '\0';
			this.XL_Uzytkownik.Size = new System.Drawing.Size(232, 29);
			this.XL_Uzytkownik.TabIndex = 5;
			this.XL_Uzytkownik.TextBox = "";
			this.XL_Uzytkownik.TextLength = 100;
			this.XL_Uzytkownik.ToolTip = "Użytkownik systemu księgowego, którego uprawnienia będą użyte do wprowadzania dokumentów sprzedaży. \r\nDobrą praktyką jest założenie użytkownika o nazwie np. Sklep Internetowy.";
			this.XL_Uzytkownik.ZalezneOdInnejKontrolki = false;
			// 
			// XL_Haslo
			// 
			this.XL_Haslo.AutoScroll = true;
			this.tableLayoutPanel1.SetColumnSpan(this.XL_Haslo, 2);
			this.XL_Haslo.CustomWidth = 140;
			this.XL_Haslo.DefaultValue = "";
			this.XL_Haslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_Haslo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_Haslo.IsDecimal = false;
			this.XL_Haslo.IsPath = false;
			this.XL_Haslo.IsRequired = false;
			this.XL_Haslo.Label = "Hasło";
			this.XL_Haslo.Location = new System.Drawing.Point(543, 38);
			this.XL_Haslo.MinimumSize = new System.Drawing.Size(50, 0);
			this.XL_Haslo.Name = "XL_Haslo";
			this.XL_Haslo.PasswordChar = '*';
			this.XL_Haslo.Size = new System.Drawing.Size(336, 29);
			this.XL_Haslo.TabIndex = 6;
			this.XL_Haslo.TextBox = "";
			this.XL_Haslo.TextLength = 100;
			this.XL_Haslo.ToolTip = "Hasło użytkownika systemu księgowego, którego uprawnienia będą użyte do wprowadzania dokumentów sprzedaży";
			this.XL_Haslo.ZalezneOdInnejKontrolki = false;
			// 
			// XL_Katalog
			// 
			this.XL_Katalog.AutoScroll = true;
			this.tableLayoutPanel1.SetColumnSpan(this.XL_Katalog, 3);
			this.XL_Katalog.CustomWidth = 400;
			this.XL_Katalog.DefaultValue = "";
			this.XL_Katalog.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_Katalog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_Katalog.IsDecimal = false;
			this.XL_Katalog.IsPath = true;
			this.XL_Katalog.IsRequired = false;
			this.XL_Katalog.Label = "Katalog z zainstalowanym systemem księgowym";
			this.XL_Katalog.Location = new System.Drawing.Point(3, 73);
			this.XL_Katalog.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_Katalog.Name = "XL_Katalog";
			this.XL_Katalog.PasswordChar = '\0';
			this.XL_Katalog.Size = new System.Drawing.Size(709, 21);
			this.XL_Katalog.TabIndex = 7;
			this.XL_Katalog.TextBox = "";
			this.XL_Katalog.TextLength = 100;
			this.XL_Katalog.ToolTip = "Katalog z zainstalowanym systemem księgowym (bez ukośnika na końcu).";
			this.XL_Katalog.ZalezneOdInnejKontrolki = false;
			// 
			// XL_BazaLogin
			// 
			this.XL_BazaLogin.AutoScroll = true;
			this.XL_BazaLogin.CustomWidth = 140;
			this.XL_BazaLogin.DefaultValue = "";
			this.XL_BazaLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_BazaLogin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_BazaLogin.IsDecimal = false;
			this.XL_BazaLogin.IsPath = false;
			this.XL_BazaLogin.IsRequired = false;
			this.XL_BazaLogin.Label = "Login";
			this.XL_BazaLogin.Location = new System.Drawing.Point(305, 3);
			this.XL_BazaLogin.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_BazaLogin.Name = "XL_BazaLogin";
			this.XL_BazaLogin.PasswordChar = '\0';
			this.XL_BazaLogin.Size = new System.Drawing.Size(232, 29);
			this.XL_BazaLogin.TabIndex = 2;
			this.XL_BazaLogin.TextBox = "";
			this.XL_BazaLogin.TextLength = 100;
			this.XL_BazaLogin.ToolTip = "Login do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
			this.XL_BazaLogin.ZalezneOdInnejKontrolki = false;
			// 
			// XL_NazwaPodmiotu
			// 
			this.XL_NazwaPodmiotu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.XL_NazwaPodmiotu.AutoScroll = true;
			this.XL_NazwaPodmiotu.CustomWidth = 180;
			this.XL_NazwaPodmiotu.DefaultValue = "";
			this.XL_NazwaPodmiotu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_NazwaPodmiotu.IsDecimal = false;
			this.XL_NazwaPodmiotu.IsPath = false;
			this.XL_NazwaPodmiotu.IsRequired = false;
			this.XL_NazwaPodmiotu.Label = "Nazwa bazy danych";
			this.XL_NazwaPodmiotu.Location = new System.Drawing.Point(3, 38);
			this.XL_NazwaPodmiotu.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_NazwaPodmiotu.Name = "XL_NazwaPodmiotu";
			this.XL_NazwaPodmiotu.PasswordChar = '\0';
			this.XL_NazwaPodmiotu.Size = new System.Drawing.Size(296, 29);
			this.XL_NazwaPodmiotu.TabIndex = 4;
			this.XL_NazwaPodmiotu.TextBox = "";
			this.XL_NazwaPodmiotu.TextLength = 100;
			this.XL_NazwaPodmiotu.ToolTip = "Nazwa bazy danych systemu księgowego - pokrywa się z podmiotem. Jeśli podmiot zawiera w nazwie spację, to nazwa bazy danych zamiast spacji powinna zawierać znak _";
			this.XL_NazwaPodmiotu.ZalezneOdInnejKontrolki = false;
			// 
			// XL_BazaSerwer
			// 
			this.XL_BazaSerwer.AutoScroll = true;
			this.XL_BazaSerwer.CustomWidth = 180;
			this.XL_BazaSerwer.DefaultValue = "";
			this.XL_BazaSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_BazaSerwer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_BazaSerwer.IsDecimal = false;
			this.XL_BazaSerwer.IsPath = false;
			this.XL_BazaSerwer.IsRequired = true;
			this.XL_BazaSerwer.Label = "Serwer bazy danych";
			this.XL_BazaSerwer.Location = new System.Drawing.Point(3, 3);
			this.XL_BazaSerwer.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_BazaSerwer.Name = "XL_BazaSerwer";
			this.XL_BazaSerwer.PasswordChar = '\0';
			this.XL_BazaSerwer.Size = new System.Drawing.Size(296, 29);
			this.XL_BazaSerwer.TabIndex = 1;
			this.XL_BazaSerwer.TextBox = "";
			this.XL_BazaSerwer.TextLength = 100;
			this.XL_BazaSerwer.ToolTip = "Serwer bazy danych - jeśli nie wiesz co wpisać skontaktuj się z osobą administrującą systemem księgowym";
			this.XL_BazaSerwer.ZalezneOdInnejKontrolki = false;
			// 
			// Subiekt_PrzeglądajKatalog
			// 
			this.Subiekt_PrzeglądajKatalog.Location = new System.Drawing.Point(718, 73);
			this.Subiekt_PrzeglądajKatalog.Name = "Subiekt_PrzeglądajKatalog";
			this.Subiekt_PrzeglądajKatalog.Size = new System.Drawing.Size(91, 21);
			this.Subiekt_PrzeglądajKatalog.TabIndex = 7;
			this.Subiekt_PrzeglądajKatalog.Text = "Przeglądaj";
			this.Subiekt_PrzeglądajKatalog.UseVisualStyleBackColor = true;
			this.Subiekt_PrzeglądajKatalog.Click += new System.EventHandler(this.Subiekt_PrzeglądajKatalog_Click);
			// 
			// BrakPolaczenia
			// 
			this.BrakPolaczenia.AutoSize = true;
			this.BrakPolaczenia.ForeColor = System.Drawing.Color.Red;
			this.BrakPolaczenia.Location = new System.Drawing.Point(30, 4);
			this.BrakPolaczenia.Name = "BrakPolaczenia";
			this.BrakPolaczenia.Size = new System.Drawing.Size(552, 13);
			this.BrakPolaczenia.TabIndex = 2;
			this.BrakPolaczenia.Text = "Brak połączenia z systemem Subiekt. Wpisz dane do połączenia i kliknij Testuj aby sprawdzić poprawność danych.";
			// 
			// BrakPolaczeniaZnak
			// 
			this.BrakPolaczeniaZnak.Location = new System.Drawing.Point(4, 0);
			this.BrakPolaczeniaZnak.Name = "BrakPolaczeniaZnak";
			this.BrakPolaczeniaZnak.Size = new System.Drawing.Size(20, 20);
			this.BrakPolaczeniaZnak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.BrakPolaczeniaZnak.TabIndex = 3;
			this.BrakPolaczeniaZnak.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Location = new System.Drawing.Point(4, 146);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(898, 112);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Opcje odczytu danych";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.XL_NazwaCeny, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.XL_NazwaMagazynu, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.XL_MagazynSumowanie, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.XL_FirmaID, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.XL_JezykTlumaczeniaProduktow, 1, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.06383F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.93617F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(892, 93);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// XL_NazwaCeny
			// 
			this.XL_NazwaCeny.AutoScroll = true;
			this.XL_NazwaCeny.BlockVisibility = false;
			this.XL_NazwaCeny.CustomWidth = 200;
			this.XL_NazwaCeny.DefaultValue = null;
			this.XL_NazwaCeny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_NazwaCeny.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_NazwaCeny.IsRequired = true;
			this.XL_NazwaCeny.Label = "Cena główna";
			this.XL_NazwaCeny.Location = new System.Drawing.Point(3, 32);
			this.XL_NazwaCeny.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_NazwaCeny.Name = "XL_NazwaCeny";
			this.XL_NazwaCeny.SelectedIndex = -1;
			this.XL_NazwaCeny.SelectedItem = "";
			this.XL_NazwaCeny.Size = new System.Drawing.Size(440, 22);
			this.XL_NazwaCeny.TabIndex = 17;
			this.XL_NazwaCeny.ToolTip = "Poziom ceny który będzie wysyłany do sklepu";
			this.XL_NazwaCeny.Load += new System.EventHandler(this.XL_NazwaCeny_Load);
			// 
			// XL_NazwaMagazynu
			// 
			this.XL_NazwaMagazynu.AutoScroll = true;
			this.XL_NazwaMagazynu.BlockVisibility = false;
			this.XL_NazwaMagazynu.CustomWidth = 200;
			this.XL_NazwaMagazynu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_NazwaMagazynu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_NazwaMagazynu.IsRequired = false;
			this.XL_NazwaMagazynu.Label = "Symbol / nazwa magazynu";
			this.XL_NazwaMagazynu.Location = new System.Drawing.Point(3, 3);
			this.XL_NazwaMagazynu.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_NazwaMagazynu.Name = "XL_NazwaMagazynu";
			this.XL_NazwaMagazynu.SelectedItems = "";
			this.XL_NazwaMagazynu.Separator = ';';
			this.XL_NazwaMagazynu.Size = new System.Drawing.Size(440, 23);
			this.XL_NazwaMagazynu.TabIndex = 15;
			this.XL_NazwaMagazynu.ToolTip = "Symbol magazynu z którego będą pobierane informacje o dostępności towarów oraz na który będą zapisywane dokumenty sprzedaży";
			// 
			// XL_MagazynSumowanie
			// 
			this.XL_MagazynSumowanie.AutoScroll = true;
			this.XL_MagazynSumowanie.BlockVisibility = true;
			this.XL_MagazynSumowanie.CustomWidth = 150;
			this.XL_MagazynSumowanie.DefaultValue = null;
			this.XL_MagazynSumowanie.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_MagazynSumowanie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_MagazynSumowanie.IsRequired = false;
			this.XL_MagazynSumowanie.Label = "Sumowanie ilości dla wszystkich magazynów";
			this.XL_MagazynSumowanie.Location = new System.Drawing.Point(449, 3);
			this.XL_MagazynSumowanie.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_MagazynSumowanie.Name = "XL_MagazynSumowanie";
			this.XL_MagazynSumowanie.SelectedIndex = -1;
			this.XL_MagazynSumowanie.SelectedItem = "";
			this.XL_MagazynSumowanie.Size = new System.Drawing.Size(440, 23);
			this.XL_MagazynSumowanie.TabIndex = 16;
			this.XL_MagazynSumowanie.ToolTip = "Jeżeli jest zaznaczone na TAK, to stany z wszystkich magazynów będą zsumowane. Jeśli nie, będą zapisane osobno dla każdego magazynu.";
			this.XL_MagazynSumowanie.Visible = false;
			// 
			// XL_FirmaID
			// 
			this.XL_FirmaID.BlockVisibility = false;
			this.XL_FirmaID.CustomWidth = 200;
			this.XL_FirmaID.DefaultValue = "";
			this.XL_FirmaID.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_FirmaID.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_FirmaID.IsRequired = false;
			this.XL_FirmaID.Label = "Firma";
			this.XL_FirmaID.Location = new System.Drawing.Point(3, 60);
			this.XL_FirmaID.MinimumSize = new System.Drawing.Size(220, 26);
			this.XL_FirmaID.Name = "XL_FirmaID";
			this.XL_FirmaID.SelectedIndex = -1;
			this.XL_FirmaID.SelectedItem = "";
			this.XL_FirmaID.Size = new System.Drawing.Size(440, 30);
			this.XL_FirmaID.TabIndex = 18;
			this.XL_FirmaID.ToolTip = "";
			// 
			// XL_JezykTlumaczeniaProduktow
			// 
			this.XL_JezykTlumaczeniaProduktow.BlockVisibility = false;
			this.XL_JezykTlumaczeniaProduktow.CustomWidth = 150;
			this.XL_JezykTlumaczeniaProduktow.DefaultValue = "";
			this.XL_JezykTlumaczeniaProduktow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_JezykTlumaczeniaProduktow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_JezykTlumaczeniaProduktow.IsRequired = false;
			this.XL_JezykTlumaczeniaProduktow.Label = "Tłumaczenia produktów";
			this.XL_JezykTlumaczeniaProduktow.Location = new System.Drawing.Point(449, 32);
			this.XL_JezykTlumaczeniaProduktow.MinimumSize = new System.Drawing.Size(220, 26);
			this.XL_JezykTlumaczeniaProduktow.Name = "XL_JezykTlumaczeniaProduktow";
			this.XL_JezykTlumaczeniaProduktow.SelectedIndex = -1;
			this.XL_JezykTlumaczeniaProduktow.SelectedItem = "";
			this.XL_JezykTlumaczeniaProduktow.Size = new System.Drawing.Size(440, 26);
			this.XL_JezykTlumaczeniaProduktow.TabIndex = 19;
			this.XL_JezykTlumaczeniaProduktow.ToolTip = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.tableLayoutPanel3);
			this.groupBox2.Location = new System.Drawing.Point(4, 261);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(892, 146);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Opcje zapisu danych";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.54693F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.45307F));
			this.tableLayoutPanel3.Controls.Add(this.XL_TypDokumentuWstawianegoDoSystemu, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.XL_NazwaMagazynuZamowienia, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.XL_ObliczanieCenWg, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.XL_Seria, 0, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(886, 127);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// XL_TypDokumentuWstawianegoDoSystemu
			// 
			this.XL_TypDokumentuWstawianegoDoSystemu.AutoScroll = true;
			this.XL_TypDokumentuWstawianegoDoSystemu.BlockVisibility = false;
			this.XL_TypDokumentuWstawianegoDoSystemu.CustomWidth = 250;
			this.XL_TypDokumentuWstawianegoDoSystemu.DefaultValue = null;
			this.XL_TypDokumentuWstawianegoDoSystemu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_TypDokumentuWstawianegoDoSystemu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_TypDokumentuWstawianegoDoSystemu.IsRequired = false;
			this.XL_TypDokumentuWstawianegoDoSystemu.Label = "Typ dokumentu wstawianego do systemu ERP";
			this.XL_TypDokumentuWstawianegoDoSystemu.Location = new System.Drawing.Point(3, 89);
			this.XL_TypDokumentuWstawianegoDoSystemu.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_TypDokumentuWstawianegoDoSystemu.Name = "XL_TypDokumentuWstawianegoDoSystemu";
			this.XL_TypDokumentuWstawianegoDoSystemu.SelectedIndex = -1;
			this.XL_TypDokumentuWstawianegoDoSystemu.SelectedItem = "";
			this.XL_TypDokumentuWstawianegoDoSystemu.Size = new System.Drawing.Size(495, 35);
			this.XL_TypDokumentuWstawianegoDoSystemu.TabIndex = 39;
			this.XL_TypDokumentuWstawianegoDoSystemu.ToolTip = "Poziom ceny który będzie wysyłany do sklepu";
			this.XL_TypDokumentuWstawianegoDoSystemu.Visible = false;
			// 
			// XL_NazwaMagazynuZamowienia
			// 
			this.XL_NazwaMagazynuZamowienia.AutoScroll = true;
			this.XL_NazwaMagazynuZamowienia.BlockVisibility = false;
			this.XL_NazwaMagazynuZamowienia.CustomWidth = 250;
			this.XL_NazwaMagazynuZamowienia.DefaultValue = null;
			this.XL_NazwaMagazynuZamowienia.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_NazwaMagazynuZamowienia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_NazwaMagazynuZamowienia.IsRequired = true;
			this.XL_NazwaMagazynuZamowienia.Label = "Magazyn zapisu zamówień";
			this.XL_NazwaMagazynuZamowienia.Location = new System.Drawing.Point(3, 33);
			this.XL_NazwaMagazynuZamowienia.MinimumSize = new System.Drawing.Size(231, 0);
			this.XL_NazwaMagazynuZamowienia.Name = "XL_NazwaMagazynuZamowienia";
			this.XL_NazwaMagazynuZamowienia.SelectedIndex = -1;
			this.XL_NazwaMagazynuZamowienia.SelectedItem = "";
			this.XL_NazwaMagazynuZamowienia.Size = new System.Drawing.Size(495, 24);
			this.XL_NazwaMagazynuZamowienia.TabIndex = 38;
			this.XL_NazwaMagazynuZamowienia.ToolTip = "Poziom ceny który będzie wysyłany do sklepu";
			// 
			// XL_ObliczanieCenWg
			// 
			this.XL_ObliczanieCenWg.BlockVisibility = false;
			this.XL_ObliczanieCenWg.Cursor = System.Windows.Forms.Cursors.Default;
			this.XL_ObliczanieCenWg.CustomWidth = 250;
			this.XL_ObliczanieCenWg.DefaultValue = "Brutto";
			this.XL_ObliczanieCenWg.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_ObliczanieCenWg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_ObliczanieCenWg.IsRequired = false;
			this.XL_ObliczanieCenWg.Label = "Obliczanie wg cen";
			this.XL_ObliczanieCenWg.Location = new System.Drawing.Point(3, 3);
			this.XL_ObliczanieCenWg.MinimumSize = new System.Drawing.Size(220, 26);
			this.XL_ObliczanieCenWg.Name = "XL_ObliczanieCenWg";
			this.XL_ObliczanieCenWg.SelectedIndex = -1;
			this.XL_ObliczanieCenWg.SelectedItem = "";
			this.XL_ObliczanieCenWg.Size = new System.Drawing.Size(495, 26);
			this.XL_ObliczanieCenWg.TabIndex = 37;
			this.XL_ObliczanieCenWg.ToolTip = "";
			// 
			// XL_Seria
			// 
			this.XL_Seria.CustomWidth = 90;
			this.XL_Seria.DefaultValue = "";
			this.XL_Seria.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.XL_Seria.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XL_Seria.IsDecimal = false;
			this.XL_Seria.IsPath = false;
			this.XL_Seria.IsRequired = false;
			this.XL_Seria.Label = "Seria dokumentu";
			this.XL_Seria.Location = new System.Drawing.Point(3, 63);
			this.XL_Seria.MinimumSize = new System.Drawing.Size(220, 26);
			this.XL_Seria.Name = "XL_Seria";
			this.XL_Seria.PasswordChar = '\0';
			this.XL_Seria.Size = new System.Drawing.Size(495, 26);
			this.XL_Seria.TabIndex = 41;
			this.XL_Seria.TextBox = "";
			this.XL_Seria.TextLength = 100;
			this.XL_Seria.ToolTip = "";
			this.XL_Seria.ZalezneOdInnejKontrolki = false;
			// 
			// groupbox
			// 
			this.groupbox.AutoScroll = true;
			this.groupbox.BlockVisibility = false;
			this.groupbox.CustomWidth = 90;
			this.groupbox.DefaultValue = null;
			this.groupbox.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.groupbox.IsRequired = false;
			this.groupbox.Label = "Sumowanie ilości dla wszystkich magazynów";
			this.groupbox.Location = new System.Drawing.Point(385, 164);
			this.groupbox.MinimumSize = new System.Drawing.Size(231, 0);
			this.groupbox.Name = "groupbox";
			this.groupbox.SelectedIndex = -1;
			this.groupbox.SelectedItem = "";
			this.groupbox.Size = new System.Drawing.Size(344, 23);
			this.groupbox.TabIndex = 20;
			this.groupbox.ToolTip = "Jeżeli jest zaznaczone na TAK, to stany z wszystkich magazynów ";
			// 
			// CustomComboBox1
			// 
			this.CustomComboBox1.AutoScroll = true;
			this.CustomComboBox1.BlockVisibility = false;
			this.CustomComboBox1.CustomWidth = 150;
			this.CustomComboBox1.DefaultValue = null;
			this.CustomComboBox1.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
			this.CustomComboBox1.IsRequired = false;
			this.CustomComboBox1.Label = "Sumowanie ilości dla wszystkich magazynów";
			this.CustomComboBox1.Location = new System.Drawing.Point(385, 164);
			this.CustomComboBox1.MinimumSize = new System.Drawing.Size(231, 0);
			this.CustomComboBox1.Name = "CustomComboBox1";
			this.CustomComboBox1.SelectedIndex = -1;
			this.CustomComboBox1.SelectedItem = "";
			this.CustomComboBox1.Size = new System.Drawing.Size(344, 23);
			this.CustomComboBox1.TabIndex = 20;
			this.CustomComboBox1.ToolTip = "Jeżeli jest zaznaczone na TAK, to stany z wszystkich magazynów ";
			// 
			// TabKonfiguracja1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.BrakPolaczeniaZnak);
			this.Controls.Add(this.BrakPolaczenia);
			this.Controls.Add(this.Subiekt_OpcjePolaczenia);
			this.Name = "TabKonfiguracja1";
			this.Size = new System.Drawing.Size(905, 499);
			this.Subiekt_OpcjePolaczenia.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BrakPolaczeniaZnak)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox Subiekt_OpcjePolaczenia;
		private Evrotec.CustomTextBox XL_Katalog;
		private Evrotec.CustomTextBox XL_Haslo;
		private Evrotec.CustomTextBox XL_Uzytkownik;
		private Evrotec.CustomTextBox XL_BazaHaslo;
		private Evrotec.CustomTextBox XL_BazaLogin;
		private Evrotec.CustomTextBox XL_NazwaPodmiotu;
		private Evrotec.CustomTextBox XL_BazaSerwer;
		private Evrotec.CustomComboBox groupbox;
		private Evrotec.CustomComboBox CustomComboBox1;
		private System.Windows.Forms.Button Subiekt_PrzeglądajKatalog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.BindingSource sposobyPlatnosciBindingSource;
		private System.Windows.Forms.BindingSource sposobyPlatnosciBindingSource1;
		private System.Windows.Forms.Label BrakPolaczenia;
		private System.Windows.Forms.PictureBox BrakPolaczeniaZnak;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Evrotec.CustomCheckBoxComboBox XL_NazwaMagazynu;
		private Evrotec.CustomComboBox XL_MagazynSumowanie;
		private Evrotec.CustomComboBox XL_NazwaCeny;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private Evrotec.CustomComboBox XL_NazwaMagazynuZamowienia;
		private Evrotec.CustomComboBox XL_ObliczanieCenWg;
		private Evrotec.CustomComboBox XL_TypDokumentuWstawianegoDoSystemu;
		private Evrotec.CustomComboBox XL_FirmaID;
		private Evrotec.CustomTextBox XL_Seria;
		private Evrotec.CustomComboBox XL_JezykTlumaczeniaProduktow;
	}
}
