namespace SubiektProvider
{
    partial class TabKonfiguracja1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.Subiekt_OpcjeOdczytuDanych = new System.Windows.Forms.GroupBox();
            this.Subiekt_TypEksportowanejPozycji = new Evrotec.CustomCheckBoxComboBox();
            this.Subiekt_ZwiekszenieCeny = new Evrotec.CustomTextBox();
            this.Subiekt_DodatkoweJednostkiMiary = new Evrotec.CustomCheckBoxComboBox();
            this.Subiekt_NieWysylajTowarow = new System.Windows.Forms.CheckBox();
            this.Subiekt_OpakowanieZbiorcze = new Evrotec.CustomComboBox();
            this.Subiekt_PoleProducent = new Evrotec.CustomComboBox();
            this.Subiekt_PoleOpis = new Evrotec.CustomComboBox();
            this.Subiekt_PolaWlasneIRozszerzone = new Evrotec.CustomCheckBoxComboBox();
            this.Subiekt_PoleWlasneKategorii = new Evrotec.CustomComboBox();
            this.Subiekt_PoleDodatkoweOpis = new Evrotec.CustomComboBox();
            this.Subiekt_MagazynSumowanie = new Evrotec.CustomComboBox();
            this.Subiekt_StanMinimalny = new Evrotec.CustomTextBox();
            this.Subiekt_AtrybutStanTowarow = new Evrotec.CustomComboBox();
            this.Subiekt_AtrybutNazwaNaSklep = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaCenyPromocyjnej = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaCeny = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaProduktowNaSklep = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaMagazynu = new Evrotec.CustomCheckBoxComboBox();
            this.Subiekt_NazwaPolaRodzina = new Evrotec.CustomComboBox();
            this.Subiekt_EksportowanieZdjec = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaPolaKategorii = new Evrotec.CustomComboBox();
            this.Subiekt_OpcjeZapisuDanych = new System.Windows.Forms.GroupBox();
            this.Subiekt_AnulujZapisGdyBrakTowaru = new Evrotec.CustomComboBox();
            this.Subiekt_OpiekunKontrahenta = new Evrotec.CustomComboBox();
            this.Subiekt_GrupaNowychKlientow = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaMagazynuZamowienia = new Evrotec.CustomComboBox();
            this.Subiekt_WpisujNazweDoOpisu = new Evrotec.CustomComboBox();
            this.Subiekt_NadpisujDaneOTowarach = new Evrotec.CustomComboBox();
            this.Subiekt_TypDokumentuWstawianegoDoSystemu = new Evrotec.CustomComboBox();
            this.Subiekt_StatusDokumentu = new Evrotec.CustomComboBox();
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow = new Evrotec.CustomComboBox();
            this.Subiekt_PrefixSymboluKontrahenta = new Evrotec.CustomTextBox();
            this.Subiekt_AutomatyczneTworzenieNowychProduktow = new Evrotec.CustomComboBox();
            this.Subiekt_FormatujNIP = new Evrotec.CustomComboBox();
            this.Subiekt_NadpisywanieDanychKontrahenta = new Evrotec.CustomComboBox();
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow = new Evrotec.CustomTextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.sposobyPlatnosciBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.sposobyPlatnosciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BrakPolaczenia = new System.Windows.Forms.Label();
            this.BrakPolaczeniaZnak = new System.Windows.Forms.PictureBox();
            this.Subiekt_ImportTowarowGroup = new System.Windows.Forms.GroupBox();
            this.Subiekt_AktualizujTylkoZCecha = new Evrotec.CustomTextBox();
            this.XMLSklep_Waga = new Evrotec.CustomComboBox();
            this.Subiekt_Dostepnosc = new Evrotec.CustomComboBox();
            this.Subiekt_PoleOpisImport = new Evrotec.CustomComboBox();
            this.Subiekt_DodawajZdjecia = new Evrotec.CustomComboBox();
            this.Subiekt_StanyZapisujDo = new Evrotec.CustomComboBox();
            this.Subiekt_SprawdzajTowaryPo = new Evrotec.CustomComboBox();
            this.Subiekt_PoziomCeny = new Evrotec.CustomComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Subiekt_BazaHaslo = new Evrotec.CustomTextBox();
            this.Subiekt_Uzytkownik = new Evrotec.CustomTextBox();
            this.Subiekt_Haslo = new Evrotec.CustomTextBox();
            this.Subiekt_Katalog = new Evrotec.CustomTextBox();
            this.Subiekt_BazaLogin = new Evrotec.CustomTextBox();
            this.Subiekt_NazwaPodmiotu = new Evrotec.CustomTextBox();
            this.Subiekt_BazaSerwer = new Evrotec.CustomTextBox();
            this.Subiekt_PrzeglądajKatalog = new System.Windows.Forms.Button();
            this.Subiekt_OpcjePolaczenia = new System.Windows.Forms.GroupBox();
            this.groupbox = new Evrotec.CustomComboBox();
            this.CustomComboBox1 = new Evrotec.CustomComboBox();
            this.Subiekt_OpcjeOdczytuDanych.SuspendLayout();
            this.Subiekt_OpcjeZapisuDanych.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrakPolaczeniaZnak)).BeginInit();
            this.Subiekt_ImportTowarowGroup.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Subiekt_OpcjePolaczenia.SuspendLayout();
            this.SuspendLayout();
            // 
            // Subiekt_OpcjeOdczytuDanych
            // 
            this.Subiekt_OpcjeOdczytuDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_TypEksportowanejPozycji);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_ZwiekszenieCeny);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_DodatkoweJednostkiMiary);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NieWysylajTowarow);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_OpakowanieZbiorcze);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_PoleProducent);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_PoleOpis);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_PolaWlasneIRozszerzone);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_PoleWlasneKategorii);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_PoleDodatkoweOpis);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_MagazynSumowanie);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_StanMinimalny);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_AtrybutStanTowarow);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_AtrybutNazwaNaSklep);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaCenyPromocyjnej);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaCeny);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaProduktowNaSklep);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaMagazynu);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaPolaRodzina);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_EksportowanieZdjec);
            this.Subiekt_OpcjeOdczytuDanych.Controls.Add(this.Subiekt_NazwaPolaKategorii);
            this.Subiekt_OpcjeOdczytuDanych.Location = new System.Drawing.Point(3, 142);
            this.Subiekt_OpcjeOdczytuDanych.Name = "Subiekt_OpcjeOdczytuDanych";
            this.Subiekt_OpcjeOdczytuDanych.Size = new System.Drawing.Size(876, 359);
            this.Subiekt_OpcjeOdczytuDanych.TabIndex = 0;
            this.Subiekt_OpcjeOdczytuDanych.TabStop = false;
            this.Subiekt_OpcjeOdczytuDanych.Text = "Opcje odczytu danych";
            this.Subiekt_OpcjeOdczytuDanych.VisibleChanged += new System.EventHandler(this.Subiekt_OpcjeOdczytuDanych_VisibleChanged);
            // 
            // Subiekt_TypEksportowanejPozycji
            // 
            this.Subiekt_TypEksportowanejPozycji.BlockVisibility = false;
            this.Subiekt_TypEksportowanejPozycji.CustomWidth = 180;
            this.Subiekt_TypEksportowanejPozycji.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_TypEksportowanejPozycji.IsRequired = false;
            this.Subiekt_TypEksportowanejPozycji.Label = "Typ eksportowanych pozycji";
            this.Subiekt_TypEksportowanejPozycji.Location = new System.Drawing.Point(5, 327);
            this.Subiekt_TypEksportowanejPozycji.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_TypEksportowanejPozycji.Name = "Subiekt_TypEksportowanejPozycji";
            this.Subiekt_TypEksportowanejPozycji.SelectedItems = "";
            this.Subiekt_TypEksportowanejPozycji.Separator = ';';
            this.Subiekt_TypEksportowanejPozycji.Size = new System.Drawing.Size(438, 26);
            this.Subiekt_TypEksportowanejPozycji.TabIndex = 32;
            this.Subiekt_TypEksportowanejPozycji.ToolTip = "";
            // 
            // Subiekt_ZwiekszenieCeny
            // 
            this.Subiekt_ZwiekszenieCeny.CustomWidth = 150;
            this.Subiekt_ZwiekszenieCeny.DefaultValue = "";
            this.Subiekt_ZwiekszenieCeny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_ZwiekszenieCeny.IsDecimal = true;
            this.Subiekt_ZwiekszenieCeny.IsPath = false;
            this.Subiekt_ZwiekszenieCeny.IsRequired = false;
            this.Subiekt_ZwiekszenieCeny.Label = "Zwiększ cenę netto o %";
            this.Subiekt_ZwiekszenieCeny.Location = new System.Drawing.Point(7, 100);
            this.Subiekt_ZwiekszenieCeny.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_ZwiekszenieCeny.Name = "Subiekt_ZwiekszenieCeny";
            this.Subiekt_ZwiekszenieCeny.PasswordChar = '\0';
            this.Subiekt_ZwiekszenieCeny.Size = new System.Drawing.Size(436, 26);
            this.Subiekt_ZwiekszenieCeny.TabIndex = 31;
            this.Subiekt_ZwiekszenieCeny.TextBox = "";
            this.Subiekt_ZwiekszenieCeny.TextLength = 100;
            this.Subiekt_ZwiekszenieCeny.ToolTip = "";
            this.Subiekt_ZwiekszenieCeny.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_DodatkoweJednostkiMiary
            // 
            this.Subiekt_DodatkoweJednostkiMiary.BlockVisibility = false;
            this.Subiekt_DodatkoweJednostkiMiary.CustomWidth = 150;
            this.Subiekt_DodatkoweJednostkiMiary.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_DodatkoweJednostkiMiary.IsRequired = false;
            this.Subiekt_DodatkoweJednostkiMiary.Label = "Dodatkowe jednostki miary";
            this.Subiekt_DodatkoweJednostkiMiary.Location = new System.Drawing.Point(7, 298);
            this.Subiekt_DodatkoweJednostkiMiary.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_DodatkoweJednostkiMiary.Name = "Subiekt_DodatkoweJednostkiMiary";
            this.Subiekt_DodatkoweJednostkiMiary.SelectedItems = "";
            this.Subiekt_DodatkoweJednostkiMiary.Separator = ';';
            this.Subiekt_DodatkoweJednostkiMiary.Size = new System.Drawing.Size(437, 26);
            this.Subiekt_DodatkoweJednostkiMiary.TabIndex = 30;
            this.Subiekt_DodatkoweJednostkiMiary.ToolTip = "Dodatkowe jednostki miary jakie zostaną wysłane. Będą zapisane jako dodatkowe pole" +
    " własne.";
            // 
            // Subiekt_NieWysylajTowarow
            // 
            this.Subiekt_NieWysylajTowarow.AutoSize = true;
            this.Subiekt_NieWysylajTowarow.Location = new System.Drawing.Point(6, 19);
            this.Subiekt_NieWysylajTowarow.Name = "Subiekt_NieWysylajTowarow";
            this.Subiekt_NieWysylajTowarow.Size = new System.Drawing.Size(123, 17);
            this.Subiekt_NieWysylajTowarow.TabIndex = 28;
            this.Subiekt_NieWysylajTowarow.Text = "Nie wysyłaj towarów";
            this.Subiekt_NieWysylajTowarow.UseVisualStyleBackColor = true;
            this.Subiekt_NieWysylajTowarow.CheckedChanged += new System.EventHandler(this.Subiekt_NieWysylajTowarow_CheckedChanged);
            // 
            // Subiekt_OpakowanieZbiorcze
            // 
            this.Subiekt_OpakowanieZbiorcze.BlockVisibility = false;
            this.Subiekt_OpakowanieZbiorcze.CustomWidth = 150;
            this.Subiekt_OpakowanieZbiorcze.DefaultValue = "";
            this.Subiekt_OpakowanieZbiorcze.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_OpakowanieZbiorcze.IsRequired = false;
            this.Subiekt_OpakowanieZbiorcze.Label = "Opakowanie zbiorcze";
            this.Subiekt_OpakowanieZbiorcze.Location = new System.Drawing.Point(451, 302);
            this.Subiekt_OpakowanieZbiorcze.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_OpakowanieZbiorcze.Name = "Subiekt_OpakowanieZbiorcze";
            this.Subiekt_OpakowanieZbiorcze.SelectedIndex = -1;
            this.Subiekt_OpakowanieZbiorcze.SelectedItem = "";
            this.Subiekt_OpakowanieZbiorcze.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_OpakowanieZbiorcze.TabIndex = 26;
            this.Subiekt_OpakowanieZbiorcze.ToolTip = "Pole, z którego pobrana będzie nazwa producenta danego towaru.";
            this.Subiekt_OpakowanieZbiorcze.Visible = false;
            // 
            // Subiekt_PoleProducent
            // 
            this.Subiekt_PoleProducent.BlockVisibility = false;
            this.Subiekt_PoleProducent.CustomWidth = 150;
            this.Subiekt_PoleProducent.DefaultValue = "";
            this.Subiekt_PoleProducent.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_PoleProducent.IsRequired = false;
            this.Subiekt_PoleProducent.Label = "Pole producenta";
            this.Subiekt_PoleProducent.Location = new System.Drawing.Point(450, 270);
            this.Subiekt_PoleProducent.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_PoleProducent.Name = "Subiekt_PoleProducent";
            this.Subiekt_PoleProducent.SelectedIndex = -1;
            this.Subiekt_PoleProducent.SelectedItem = "";
            this.Subiekt_PoleProducent.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_PoleProducent.TabIndex = 26;
            this.Subiekt_PoleProducent.ToolTip = "Pole, z którego pobrana będzie nazwa producenta danego towaru.";
            // 
            // Subiekt_PoleOpis
            // 
            this.Subiekt_PoleOpis.AutoScroll = true;
            this.Subiekt_PoleOpis.BlockVisibility = false;
            this.Subiekt_PoleOpis.CustomWidth = 150;
            this.Subiekt_PoleOpis.DefaultValue = "opis";
            this.Subiekt_PoleOpis.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_PoleOpis.IsRequired = true;
            this.Subiekt_PoleOpis.Label = "Pole główne opisu";
            this.Subiekt_PoleOpis.Location = new System.Drawing.Point(5, 39);
            this.Subiekt_PoleOpis.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_PoleOpis.Name = "Subiekt_PoleOpis";
            this.Subiekt_PoleOpis.SelectedIndex = -1;
            this.Subiekt_PoleOpis.SelectedItem = "";
            this.Subiekt_PoleOpis.Size = new System.Drawing.Size(438, 23);
            this.Subiekt_PoleOpis.TabIndex = 9;
            this.Subiekt_PoleOpis.ToolTip = "Pole z karty towaru, z którego będą pobierane informacje do opisu w sklepie. ";
            // 
            // Subiekt_PolaWlasneIRozszerzone
            // 
            this.Subiekt_PolaWlasneIRozszerzone.AutoScroll = true;
            this.Subiekt_PolaWlasneIRozszerzone.BlockVisibility = false;
            this.Subiekt_PolaWlasneIRozszerzone.CustomWidth = 200;
            this.Subiekt_PolaWlasneIRozszerzone.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            this.Subiekt_PolaWlasneIRozszerzone.IsRequired = false;
            this.Subiekt_PolaWlasneIRozszerzone.Label = "Pola  do eksportu";
            this.Subiekt_PolaWlasneIRozszerzone.Location = new System.Drawing.Point(450, 243);
            this.Subiekt_PolaWlasneIRozszerzone.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_PolaWlasneIRozszerzone.Name = "Subiekt_PolaWlasneIRozszerzone";
            this.Subiekt_PolaWlasneIRozszerzone.SelectedItems = "";
            this.Subiekt_PolaWlasneIRozszerzone.Separator = ',';
            this.Subiekt_PolaWlasneIRozszerzone.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_PolaWlasneIRozszerzone.TabIndex = 25;
            this.Subiekt_PolaWlasneIRozszerzone.ToolTip = "Lista pól własnych i cech, które mają być widoczne w sklepie (np. rozmiar, kolor " +
    "butów). \r\nPola własne nie wymagają konfiguracji. Cechy należy podać w formacie" +
    ": nazwa:wartość lub nazwa_wartość.";
            // 
            // Subiekt_PoleWlasneKategorii
            // 
            this.Subiekt_PoleWlasneKategorii.AutoScroll = true;
            this.Subiekt_PoleWlasneKategorii.BlockVisibility = true;
            this.Subiekt_PoleWlasneKategorii.CustomWidth = 150;
            this.Subiekt_PoleWlasneKategorii.DefaultValue = null;
            this.Subiekt_PoleWlasneKategorii.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_PoleWlasneKategorii.IsRequired = false;
            this.Subiekt_PoleWlasneKategorii.Label = "Pole własne kategorii";
            this.Subiekt_PoleWlasneKategorii.Location = new System.Drawing.Point(450, 214);
            this.Subiekt_PoleWlasneKategorii.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_PoleWlasneKategorii.Name = "Subiekt_PoleWlasneKategorii";
            this.Subiekt_PoleWlasneKategorii.SelectedIndex = -1;
            this.Subiekt_PoleWlasneKategorii.SelectedItem = "";
            this.Subiekt_PoleWlasneKategorii.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_PoleWlasneKategorii.TabIndex = 23;
            this.Subiekt_PoleWlasneKategorii.ToolTip = "Pole własne z którego pobierana jest kategoria towaru.";
            this.Subiekt_PoleWlasneKategorii.Visible = false;
            // 
            // Subiekt_PoleDodatkoweOpis
            // 
            this.Subiekt_PoleDodatkoweOpis.BlockVisibility = false;
            this.Subiekt_PoleDodatkoweOpis.CustomWidth = 150;
            this.Subiekt_PoleDodatkoweOpis.DefaultValue = "";
            this.Subiekt_PoleDodatkoweOpis.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_PoleDodatkoweOpis.IsRequired = false;
            this.Subiekt_PoleDodatkoweOpis.Label = "Pole dodatkowe opisu";
            this.Subiekt_PoleDodatkoweOpis.Location = new System.Drawing.Point(449, 39);
            this.Subiekt_PoleDodatkoweOpis.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_PoleDodatkoweOpis.Name = "Subiekt_PoleDodatkoweOpis";
            this.Subiekt_PoleDodatkoweOpis.SelectedIndex = -1;
            this.Subiekt_PoleDodatkoweOpis.SelectedItem = "";
            this.Subiekt_PoleDodatkoweOpis.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_PoleDodatkoweOpis.TabIndex = 27;
            this.Subiekt_PoleDodatkoweOpis.ToolTip = "Dodatkowe pole opisu, które będzie wysłane na sklep. \r\nNie każdy moduł sklepowy t" +
    "o obsługuje.";
            // 
            // Subiekt_MagazynSumowanie
            // 
            this.Subiekt_MagazynSumowanie.AutoScroll = true;
            this.Subiekt_MagazynSumowanie.BlockVisibility = true;
            this.Subiekt_MagazynSumowanie.CustomWidth = 150;
            this.Subiekt_MagazynSumowanie.DefaultValue = "Tak";
            this.Subiekt_MagazynSumowanie.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_MagazynSumowanie.IsRequired = false;
            this.Subiekt_MagazynSumowanie.Label = "Sumowanie ilości dla wszystkich magazynów";
            this.Subiekt_MagazynSumowanie.Location = new System.Drawing.Point(449, 156);
            this.Subiekt_MagazynSumowanie.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_MagazynSumowanie.Name = "Subiekt_MagazynSumowanie";
            this.Subiekt_MagazynSumowanie.SelectedIndex = -1;
            this.Subiekt_MagazynSumowanie.SelectedItem = "";
            this.Subiekt_MagazynSumowanie.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_MagazynSumowanie.TabIndex = 15;
            this.Subiekt_MagazynSumowanie.ToolTip = "Jeżeli jest zaznaczone na TAK, to stany z wszystkich magazynów będą zsumowane. Je" +
    "śli nie, będą zapisane osobno dla każdego magazynu.";
            this.Subiekt_MagazynSumowanie.Visible = false;
            // 
            // Subiekt_StanMinimalny
            // 
            this.Subiekt_StanMinimalny.AutoScroll = true;
            this.Subiekt_StanMinimalny.CustomWidth = 150;
            this.Subiekt_StanMinimalny.DefaultValue = "";
            this.Subiekt_StanMinimalny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_StanMinimalny.IsDecimal = true;
            this.Subiekt_StanMinimalny.IsPath = false;
            this.Subiekt_StanMinimalny.IsRequired = false;
            this.Subiekt_StanMinimalny.Label = "Stan minimalny";
            this.Subiekt_StanMinimalny.Location = new System.Drawing.Point(449, 185);
            this.Subiekt_StanMinimalny.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_StanMinimalny.Name = "Subiekt_StanMinimalny";
            this.Subiekt_StanMinimalny.PasswordChar = '\0';
            this.Subiekt_StanMinimalny.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_StanMinimalny.TabIndex = 21;
            this.Subiekt_StanMinimalny.TextBox = "";
            this.Subiekt_StanMinimalny.TextLength = 100;
            this.Subiekt_StanMinimalny.ToolTip = "Jeśli towar będzie miał stan równy 0, do sklepu będzie wysyłana wartość z tego at" +
    "rybutu.";
            this.Subiekt_StanMinimalny.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_AtrybutStanTowarow
            // 
            this.Subiekt_AtrybutStanTowarow.AutoScroll = true;
            this.Subiekt_AtrybutStanTowarow.BlockVisibility = false;
            this.Subiekt_AtrybutStanTowarow.CustomWidth = 150;
            this.Subiekt_AtrybutStanTowarow.DefaultValue = null;
            this.Subiekt_AtrybutStanTowarow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_AtrybutStanTowarow.IsRequired = false;
            this.Subiekt_AtrybutStanTowarow.Label = "Atrybut stanu towarów";
            this.Subiekt_AtrybutStanTowarow.Location = new System.Drawing.Point(5, 270);
            this.Subiekt_AtrybutStanTowarow.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_AtrybutStanTowarow.Name = "Subiekt_AtrybutStanTowarow";
            this.Subiekt_AtrybutStanTowarow.SelectedIndex = -1;
            this.Subiekt_AtrybutStanTowarow.SelectedItem = "";
            this.Subiekt_AtrybutStanTowarow.Size = new System.Drawing.Size(439, 26);
            this.Subiekt_AtrybutStanTowarow.TabIndex = 24;
            this.Subiekt_AtrybutStanTowarow.ToolTip = "Jeśli towar będzie miał stan równy 0, do sklepu będzie wysyłana wartość z tego at" +
    "rybutu.";
            // 
            // Subiekt_AtrybutNazwaNaSklep
            // 
            this.Subiekt_AtrybutNazwaNaSklep.AutoScroll = true;
            this.Subiekt_AtrybutNazwaNaSklep.BlockVisibility = true;
            this.Subiekt_AtrybutNazwaNaSklep.CustomWidth = 150;
            this.Subiekt_AtrybutNazwaNaSklep.DefaultValue = null;
            this.Subiekt_AtrybutNazwaNaSklep.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_AtrybutNazwaNaSklep.IsRequired = false;
            this.Subiekt_AtrybutNazwaNaSklep.Label = "Atrybut z którego pobierać nazwę towaru";
            this.Subiekt_AtrybutNazwaNaSklep.Location = new System.Drawing.Point(449, 127);
            this.Subiekt_AtrybutNazwaNaSklep.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_AtrybutNazwaNaSklep.Name = "Subiekt_AtrybutNazwaNaSklep";
            this.Subiekt_AtrybutNazwaNaSklep.SelectedIndex = -1;
            this.Subiekt_AtrybutNazwaNaSklep.SelectedItem = "";
            this.Subiekt_AtrybutNazwaNaSklep.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_AtrybutNazwaNaSklep.TabIndex = 13;
            this.Subiekt_AtrybutNazwaNaSklep.ToolTip = "Uwaga! Zobacz opcję \'Nazwa towarów na sklep\' !!";
            this.Subiekt_AtrybutNazwaNaSklep.Visible = false;
            // 
            // Subiekt_NazwaCenyPromocyjnej
            // 
            this.Subiekt_NazwaCenyPromocyjnej.AutoScroll = true;
            this.Subiekt_NazwaCenyPromocyjnej.BlockVisibility = false;
            this.Subiekt_NazwaCenyPromocyjnej.CustomWidth = 150;
            this.Subiekt_NazwaCenyPromocyjnej.DefaultValue = "";
            this.Subiekt_NazwaCenyPromocyjnej.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaCenyPromocyjnej.IsRequired = false;
            this.Subiekt_NazwaCenyPromocyjnej.Label = "Cena promocyjna";
            this.Subiekt_NazwaCenyPromocyjnej.Location = new System.Drawing.Point(449, 71);
            this.Subiekt_NazwaCenyPromocyjnej.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaCenyPromocyjnej.Name = "Subiekt_NazwaCenyPromocyjnej";
            this.Subiekt_NazwaCenyPromocyjnej.SelectedIndex = -1;
            this.Subiekt_NazwaCenyPromocyjnej.SelectedItem = "";
            this.Subiekt_NazwaCenyPromocyjnej.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_NazwaCenyPromocyjnej.TabIndex = 11;
            this.Subiekt_NazwaCenyPromocyjnej.ToolTip = "Poziom ceny promocyjnej wysyłany do sklepu.";
            // 
            // Subiekt_NazwaCeny
            // 
            this.Subiekt_NazwaCeny.AutoScroll = true;
            this.Subiekt_NazwaCeny.BlockVisibility = false;
            this.Subiekt_NazwaCeny.CustomWidth = 150;
            this.Subiekt_NazwaCeny.DefaultValue = "1";
            this.Subiekt_NazwaCeny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaCeny.IsRequired = true;
            this.Subiekt_NazwaCeny.Label = "Cena główna";
            this.Subiekt_NazwaCeny.Location = new System.Drawing.Point(5, 71);
            this.Subiekt_NazwaCeny.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaCeny.Name = "Subiekt_NazwaCeny";
            this.Subiekt_NazwaCeny.SelectedIndex = -1;
            this.Subiekt_NazwaCeny.SelectedItem = "";
            this.Subiekt_NazwaCeny.Size = new System.Drawing.Size(438, 23);
            this.Subiekt_NazwaCeny.TabIndex = 10;
            this.Subiekt_NazwaCeny.ToolTip = "Poziom ceny wysyłany do sklepu.";
            // 
            // Subiekt_NazwaProduktowNaSklep
            // 
            this.Subiekt_NazwaProduktowNaSklep.AutoScroll = true;
            this.Subiekt_NazwaProduktowNaSklep.BlockVisibility = false;
            this.Subiekt_NazwaProduktowNaSklep.CustomWidth = 150;
            this.Subiekt_NazwaProduktowNaSklep.DefaultValue = "Nazwa towaru";
            this.Subiekt_NazwaProduktowNaSklep.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaProduktowNaSklep.IsRequired = true;
            this.Subiekt_NazwaProduktowNaSklep.Label = "Nazwa towaru";
            this.Subiekt_NazwaProduktowNaSklep.Location = new System.Drawing.Point(6, 127);
            this.Subiekt_NazwaProduktowNaSklep.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaProduktowNaSklep.Name = "Subiekt_NazwaProduktowNaSklep";
            this.Subiekt_NazwaProduktowNaSklep.SelectedIndex = -1;
            this.Subiekt_NazwaProduktowNaSklep.SelectedItem = "";
            this.Subiekt_NazwaProduktowNaSklep.Size = new System.Drawing.Size(437, 23);
            this.Subiekt_NazwaProduktowNaSklep.TabIndex = 12;
            this.Subiekt_NazwaProduktowNaSklep.ToolTip = "Pole, z którego będzie pobierana nazwa produktu.";
            this.Subiekt_NazwaProduktowNaSklep.SelectedItemChanged += new System.EventHandler(this.Subiekt_NazwaProduktowNaSklep_SelectedItemChanged);
            // 
            // Subiekt_NazwaMagazynu
            // 
            this.Subiekt_NazwaMagazynu.AutoScroll = true;
            this.Subiekt_NazwaMagazynu.BlockVisibility = false;
            this.Subiekt_NazwaMagazynu.CustomWidth = 150;
            this.Subiekt_NazwaMagazynu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaMagazynu.IsRequired = true;
            this.Subiekt_NazwaMagazynu.Label = "Symbol magazynu do pobierania towarów";
            this.Subiekt_NazwaMagazynu.Location = new System.Drawing.Point(6, 156);
            this.Subiekt_NazwaMagazynu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaMagazynu.Name = "Subiekt_NazwaMagazynu";
            this.Subiekt_NazwaMagazynu.SelectedItems = "";
            this.Subiekt_NazwaMagazynu.Separator = ';';
            this.Subiekt_NazwaMagazynu.Size = new System.Drawing.Size(437, 23);
            this.Subiekt_NazwaMagazynu.TabIndex = 14;
            this.Subiekt_NazwaMagazynu.ToolTip = "Symbol magazynu, z którego pobierane będą informacje o towarach \r\noraz w którym " +
    "zapisywane będą dokumenty sprzedaży.";
            // 
            // Subiekt_NazwaPolaRodzina
            // 
            this.Subiekt_NazwaPolaRodzina.AutoScroll = true;
            this.Subiekt_NazwaPolaRodzina.BlockVisibility = false;
            this.Subiekt_NazwaPolaRodzina.CustomWidth = 150;
            this.Subiekt_NazwaPolaRodzina.DefaultValue = null;
            this.Subiekt_NazwaPolaRodzina.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_NazwaPolaRodzina.IsRequired = false;
            this.Subiekt_NazwaPolaRodzina.Label = "Pole rodzina";
            this.Subiekt_NazwaPolaRodzina.Location = new System.Drawing.Point(5, 243);
            this.Subiekt_NazwaPolaRodzina.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaPolaRodzina.Name = "Subiekt_NazwaPolaRodzina";
            this.Subiekt_NazwaPolaRodzina.SelectedIndex = -1;
            this.Subiekt_NazwaPolaRodzina.SelectedItem = "";
            this.Subiekt_NazwaPolaRodzina.Size = new System.Drawing.Size(439, 26);
            this.Subiekt_NazwaPolaRodzina.TabIndex = 20;
            this.Subiekt_NazwaPolaRodzina.ToolTip = "Nazwa pola w systemie księgowym, które pomaga grupować \r\nprodukty, np. te same b" +
    "uty w różnych rozmiarach.  \r\nDla produktu, który jest w rodzinie, nazwa pobierana" +
    " jest z pola rodzina!";
            // 
            // Subiekt_EksportowanieZdjec
            // 
            this.Subiekt_EksportowanieZdjec.AutoScroll = true;
            this.Subiekt_EksportowanieZdjec.BlockVisibility = false;
            this.Subiekt_EksportowanieZdjec.CustomWidth = 150;
            this.Subiekt_EksportowanieZdjec.DefaultValue = "Tak";
            this.Subiekt_EksportowanieZdjec.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_EksportowanieZdjec.IsRequired = true;
            this.Subiekt_EksportowanieZdjec.Label = "Eksportowanie zdjęć";
            this.Subiekt_EksportowanieZdjec.Location = new System.Drawing.Point(6, 185);
            this.Subiekt_EksportowanieZdjec.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_EksportowanieZdjec.Name = "Subiekt_EksportowanieZdjec";
            this.Subiekt_EksportowanieZdjec.SelectedIndex = -1;
            this.Subiekt_EksportowanieZdjec.SelectedItem = "";
            this.Subiekt_EksportowanieZdjec.Size = new System.Drawing.Size(437, 23);
            this.Subiekt_EksportowanieZdjec.TabIndex = 8;
            this.Subiekt_EksportowanieZdjec.ToolTip = "Parametr określa, czy wysyłać do sklepu zdjęcia z systemu księgowego.";
            // 
            // Subiekt_NazwaPolaKategorii
            // 
            this.Subiekt_NazwaPolaKategorii.AutoScroll = true;
            this.Subiekt_NazwaPolaKategorii.BlockVisibility = false;
            this.Subiekt_NazwaPolaKategorii.CustomWidth = 150;
            this.Subiekt_NazwaPolaKategorii.DefaultValue = "Grupa";
            this.Subiekt_NazwaPolaKategorii.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_NazwaPolaKategorii.IsRequired = false;
            this.Subiekt_NazwaPolaKategorii.Label = "Pole kategorii";
            this.Subiekt_NazwaPolaKategorii.Location = new System.Drawing.Point(6, 214);
            this.Subiekt_NazwaPolaKategorii.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaPolaKategorii.Name = "Subiekt_NazwaPolaKategorii";
            this.Subiekt_NazwaPolaKategorii.SelectedIndex = -1;
            this.Subiekt_NazwaPolaKategorii.SelectedItem = "";
            this.Subiekt_NazwaPolaKategorii.Size = new System.Drawing.Size(438, 23);
            this.Subiekt_NazwaPolaKategorii.TabIndex = 22;
            this.Subiekt_NazwaPolaKategorii.ToolTip = "Pole, z którego pobierana jest kategoria towaru.";
            // 
            // Subiekt_OpcjeZapisuDanych
            // 
            this.Subiekt_OpcjeZapisuDanych.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_AnulujZapisGdyBrakTowaru);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_OpiekunKontrahenta);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_GrupaNowychKlientow);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_NazwaMagazynuZamowienia);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_WpisujNazweDoOpisu);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_NadpisujDaneOTowarach);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_TypDokumentuWstawianegoDoSystemu);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_StatusDokumentu);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_NazwaCechyDlaTworzonychKontrahentow);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_PrefixSymboluKontrahenta);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_AutomatyczneTworzenieNowychProduktow);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_FormatujNIP);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_NadpisywanieDanychKontrahenta);
            this.Subiekt_OpcjeZapisuDanych.Controls.Add(this.Subiekt_PoczatkowaWartoscNumeratoraKlientow);
            this.Subiekt_OpcjeZapisuDanych.Location = new System.Drawing.Point(5, 507);
            this.Subiekt_OpcjeZapisuDanych.Name = "Subiekt_OpcjeZapisuDanych";
            this.Subiekt_OpcjeZapisuDanych.Size = new System.Drawing.Size(876, 220);
            this.Subiekt_OpcjeZapisuDanych.TabIndex = 1;
            this.Subiekt_OpcjeZapisuDanych.TabStop = false;
            this.Subiekt_OpcjeZapisuDanych.Text = "Opcje zapisu danych";
            this.Subiekt_OpcjeZapisuDanych.VisibleChanged += new System.EventHandler(this.Subiekt_OpcjeZapisuDanych_VisibleChanged);
            // 
            // Subiekt_AnulujZapisGdyBrakTowaru
            // 
            this.Subiekt_AnulujZapisGdyBrakTowaru.BlockVisibility = false;
            this.Subiekt_AnulujZapisGdyBrakTowaru.CustomWidth = 150;
            this.Subiekt_AnulujZapisGdyBrakTowaru.DefaultValue = "Tak";
            this.Subiekt_AnulujZapisGdyBrakTowaru.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_AnulujZapisGdyBrakTowaru.IsRequired = false;
            this.Subiekt_AnulujZapisGdyBrakTowaru.Label = "Anuluj zapis gdy brak towaru";
            this.Subiekt_AnulujZapisGdyBrakTowaru.Location = new System.Drawing.Point(10, 187);
            this.Subiekt_AnulujZapisGdyBrakTowaru.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_AnulujZapisGdyBrakTowaru.Name = "Subiekt_AnulujZapisGdyBrakTowaru";
            this.Subiekt_AnulujZapisGdyBrakTowaru.SelectedIndex = -1;
            this.Subiekt_AnulujZapisGdyBrakTowaru.SelectedItem = "";
            this.Subiekt_AnulujZapisGdyBrakTowaru.Size = new System.Drawing.Size(436, 26);
            this.Subiekt_AnulujZapisGdyBrakTowaru.TabIndex = 40;
            this.Subiekt_AnulujZapisGdyBrakTowaru.ToolTip = "Parametr Tak oznacza, że zamówienie NIE zostanie zapisane gdy występuje brak towar" +
    "u";
            // 
            // Subiekt_OpiekunKontrahenta
            // 
            this.Subiekt_OpiekunKontrahenta.BlockVisibility = false;
            this.Subiekt_OpiekunKontrahenta.CustomWidth = 150;
            this.Subiekt_OpiekunKontrahenta.DefaultValue = "";
            this.Subiekt_OpiekunKontrahenta.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_OpiekunKontrahenta.IsRequired = false;
            this.Subiekt_OpiekunKontrahenta.Label = "Opiekun dla tworzonych kontrahentów";
            this.Subiekt_OpiekunKontrahenta.Location = new System.Drawing.Point(451, 159);
            this.Subiekt_OpiekunKontrahenta.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_OpiekunKontrahenta.Name = "Subiekt_OpiekunKontrahenta";
            this.Subiekt_OpiekunKontrahenta.SelectedIndex = -1;
            this.Subiekt_OpiekunKontrahenta.SelectedItem = "";
            this.Subiekt_OpiekunKontrahenta.Size = new System.Drawing.Size(418, 26);
            this.Subiekt_OpiekunKontrahenta.TabIndex = 39;
            this.Subiekt_OpiekunKontrahenta.ToolTip = "Opiekun, który będzie przypisany do nowych kontrahentów";
            // 
            // Subiekt_GrupaNowychKlientow
            // 
            this.Subiekt_GrupaNowychKlientow.BlockVisibility = false;
            this.Subiekt_GrupaNowychKlientow.CustomWidth = 150;
            this.Subiekt_GrupaNowychKlientow.DefaultValue = "";
            this.Subiekt_GrupaNowychKlientow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_GrupaNowychKlientow.IsRequired = false;
            this.Subiekt_GrupaNowychKlientow.Label = "Grupa dla tworzonych kontrahentów";
            this.Subiekt_GrupaNowychKlientow.Location = new System.Drawing.Point(451, 131);
            this.Subiekt_GrupaNowychKlientow.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_GrupaNowychKlientow.Name = "Subiekt_GrupaNowychKlientow";
            this.Subiekt_GrupaNowychKlientow.SelectedIndex = -1;
            this.Subiekt_GrupaNowychKlientow.SelectedItem = "";
            this.Subiekt_GrupaNowychKlientow.Size = new System.Drawing.Size(418, 26);
            this.Subiekt_GrupaNowychKlientow.TabIndex = 38;
            this.Subiekt_GrupaNowychKlientow.ToolTip = "Grupa, do której będą przypisani nowi kontrahenci";
            // 
            // Subiekt_NazwaMagazynuZamowienia
            // 
            this.Subiekt_NazwaMagazynuZamowienia.BlockVisibility = false;
            this.Subiekt_NazwaMagazynuZamowienia.CustomWidth = 150;
            this.Subiekt_NazwaMagazynuZamowienia.DefaultValue = "";
            this.Subiekt_NazwaMagazynuZamowienia.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaMagazynuZamowienia.IsRequired = false;
            this.Subiekt_NazwaMagazynuZamowienia.Label = "Symbol magazynu do importu zamówień";
            this.Subiekt_NazwaMagazynuZamowienia.Location = new System.Drawing.Point(449, 17);
            this.Subiekt_NazwaMagazynuZamowienia.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_NazwaMagazynuZamowienia.Name = "Subiekt_NazwaMagazynuZamowienia";
            this.Subiekt_NazwaMagazynuZamowienia.SelectedIndex = -1;
            this.Subiekt_NazwaMagazynuZamowienia.SelectedItem = "";
            this.Subiekt_NazwaMagazynuZamowienia.Size = new System.Drawing.Size(418, 26);
            this.Subiekt_NazwaMagazynuZamowienia.TabIndex = 37;
            this.Subiekt_NazwaMagazynuZamowienia.ToolTip = "";
            // 
            // Subiekt_WpisujNazweDoOpisu
            // 
            this.Subiekt_WpisujNazweDoOpisu.BlockVisibility = false;
            this.Subiekt_WpisujNazweDoOpisu.CustomWidth = 150;
            this.Subiekt_WpisujNazweDoOpisu.DefaultValue = "Tak";
            this.Subiekt_WpisujNazweDoOpisu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_WpisujNazweDoOpisu.IsRequired = false;
            this.Subiekt_WpisujNazweDoOpisu.Label = "Wpisuj nazwę do opisu";
            this.Subiekt_WpisujNazweDoOpisu.Location = new System.Drawing.Point(449, 43);
            this.Subiekt_WpisujNazweDoOpisu.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_WpisujNazweDoOpisu.Name = "Subiekt_WpisujNazweDoOpisu";
            this.Subiekt_WpisujNazweDoOpisu.SelectedIndex = -1;
            this.Subiekt_WpisujNazweDoOpisu.SelectedItem = "";
            this.Subiekt_WpisujNazweDoOpisu.Size = new System.Drawing.Size(420, 26);
            this.Subiekt_WpisujNazweDoOpisu.TabIndex = 36;
            this.Subiekt_WpisujNazweDoOpisu.ToolTip = "";
            // 
            // Subiekt_NadpisujDaneOTowarach
            // 
            this.Subiekt_NadpisujDaneOTowarach.BlockVisibility = false;
            this.Subiekt_NadpisujDaneOTowarach.CustomWidth = 150;
            this.Subiekt_NadpisujDaneOTowarach.DefaultValue = "Nie";
            this.Subiekt_NadpisujDaneOTowarach.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NadpisujDaneOTowarach.IsRequired = false;
            this.Subiekt_NadpisujDaneOTowarach.Label = "Nadpisuj dane o towarach";
            this.Subiekt_NadpisujDaneOTowarach.Location = new System.Drawing.Point(452, 188);
            this.Subiekt_NadpisujDaneOTowarach.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_NadpisujDaneOTowarach.Name = "Subiekt_NadpisujDaneOTowarach";
            this.Subiekt_NadpisujDaneOTowarach.SelectedIndex = -1;
            this.Subiekt_NadpisujDaneOTowarach.SelectedItem = "";
            this.Subiekt_NadpisujDaneOTowarach.Size = new System.Drawing.Size(418, 26);
            this.Subiekt_NadpisujDaneOTowarach.TabIndex = 35;
            this.Subiekt_NadpisujDaneOTowarach.ToolTip = "Parametr Tak oznacza, że przy imporcie zamówienia dane towaru zostaną nadpisane je" +
    "śli taki towar już jest w Subiekcie.";
            // 
            // Subiekt_TypDokumentuWstawianegoDoSystemu
            // 
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.AutoScroll = true;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.BlockVisibility = false;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.CustomWidth = 200;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.DefaultValue = null;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.IsRequired = true;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.Label = "Typ dokumentu wstawianego do systemu";
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.Location = new System.Drawing.Point(6, 17);
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.Name = "Subiekt_TypDokumentuWstawianegoDoSystemu";
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.SelectedIndex = -1;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.SelectedItem = "";
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.Size = new System.Drawing.Size(436, 22);
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.TabIndex = 7;
            this.Subiekt_TypDokumentuWstawianegoDoSystemu.ToolTip = "Dokument, jaki ma być tworzony w systemie księgowym przy imporcie zamówienia.";
            // 
            // Subiekt_StatusDokumentu
            // 
            this.Subiekt_StatusDokumentu.AutoScroll = true;
            this.Subiekt_StatusDokumentu.BlockVisibility = false;
            this.Subiekt_StatusDokumentu.CustomWidth = 200;
            this.Subiekt_StatusDokumentu.DefaultValue = "Wywołaj skutek magazynowy";
            this.Subiekt_StatusDokumentu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_StatusDokumentu.IsRequired = true;
            this.Subiekt_StatusDokumentu.Label = "Status dokumentu";
            this.Subiekt_StatusDokumentu.Location = new System.Drawing.Point(5, 43);
            this.Subiekt_StatusDokumentu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_StatusDokumentu.Name = "Subiekt_StatusDokumentu";
            this.Subiekt_StatusDokumentu.SelectedIndex = -1;
            this.Subiekt_StatusDokumentu.SelectedItem = "";
            this.Subiekt_StatusDokumentu.Size = new System.Drawing.Size(437, 22);
            this.Subiekt_StatusDokumentu.TabIndex = 26;
            this.Subiekt_StatusDokumentu.ToolTip = "Status dokumentu zapisywanego do systemu księgowego.";
            // 
            // Subiekt_NazwaCechyDlaTworzonychKontrahentow
            // 
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.AutoScroll = true;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.BlockVisibility = false;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.CustomWidth = 150;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.DefaultValue = null;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.IsRequired = false;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.Label = "Cecha dla tworzonych kontrahentów";
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.Location = new System.Drawing.Point(449, 103);
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.Name = "Subiekt_NazwaCechyDlaTworzonychKontrahentow";
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.SelectedIndex = -1;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.SelectedItem = "";
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.Size = new System.Drawing.Size(420, 22);
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.TabIndex = 33;
            this.Subiekt_NazwaCechyDlaTworzonychKontrahentow.ToolTip = "Nowo dodawani kontrahenci mogą mieć automatycznie dodawaną cechę już istniejącą D" +
    "zięki temu można łatwo znaleźć kontrahentów ze sklepu internetowego.";
            // 
            // Subiekt_PrefixSymboluKontrahenta
            // 
            this.Subiekt_PrefixSymboluKontrahenta.AutoScroll = true;
            this.Subiekt_PrefixSymboluKontrahenta.CustomWidth = 150;
            this.Subiekt_PrefixSymboluKontrahenta.DefaultValue = "";
            this.Subiekt_PrefixSymboluKontrahenta.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_PrefixSymboluKontrahenta.IsDecimal = false;
            this.Subiekt_PrefixSymboluKontrahenta.IsPath = false;
            this.Subiekt_PrefixSymboluKontrahenta.IsRequired = false;
            this.Subiekt_PrefixSymboluKontrahenta.Label = "Prefix symbolu kontrahenta";
            this.Subiekt_PrefixSymboluKontrahenta.Location = new System.Drawing.Point(449, 75);
            this.Subiekt_PrefixSymboluKontrahenta.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_PrefixSymboluKontrahenta.Name = "Subiekt_PrefixSymboluKontrahenta";
            this.Subiekt_PrefixSymboluKontrahenta.PasswordChar = '\0';
            this.Subiekt_PrefixSymboluKontrahenta.Size = new System.Drawing.Size(420, 22);
            this.Subiekt_PrefixSymboluKontrahenta.TabIndex = 31;
            this.Subiekt_PrefixSymboluKontrahenta.TextBox = "";
            this.Subiekt_PrefixSymboluKontrahenta.TextLength = 10;
            this.Subiekt_PrefixSymboluKontrahenta.ToolTip = "Prefix, który będzie dodany przed symbolem klienta, np. sklep_";
            this.Subiekt_PrefixSymboluKontrahenta.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_AutomatyczneTworzenieNowychProduktow
            // 
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.AutoScroll = true;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.BlockVisibility = false;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.CustomWidth = 240;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.DefaultValue = "Nie";
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.IsRequired = false;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.Label = "Automatyczne tworzenie nowych tow.";
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.Location = new System.Drawing.Point(8, 159);
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.Name = "Subiekt_AutomatyczneTworzenieNowychProduktow";
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.SelectedIndex = -1;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.SelectedItem = "";
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.Size = new System.Drawing.Size(437, 22);
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.TabIndex = 18;
            this.Subiekt_AutomatyczneTworzenieNowychProduktow.ToolTip = "Parametr określa, czy przy imporcie zamówień z towarami, których nie ma w systemi" +
    "e księgowym, tworzyć nowe produkty. \r\nAby towar został dodany, musi posiadać ind" +
    "eks/symbol w sklepie.";
            // 
            // Subiekt_FormatujNIP
            // 
            this.Subiekt_FormatujNIP.AutoScroll = true;
            this.Subiekt_FormatujNIP.BlockVisibility = false;
            this.Subiekt_FormatujNIP.CustomWidth = 150;
            this.Subiekt_FormatujNIP.DefaultValue = "Tak";
            this.Subiekt_FormatujNIP.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_FormatujNIP.IsRequired = true;
            this.Subiekt_FormatujNIP.Label = "Formatuj NIP";
            this.Subiekt_FormatujNIP.Location = new System.Drawing.Point(10, 71);
            this.Subiekt_FormatujNIP.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_FormatujNIP.Name = "Subiekt_FormatujNIP";
            this.Subiekt_FormatujNIP.SelectedIndex = -1;
            this.Subiekt_FormatujNIP.SelectedItem = "";
            this.Subiekt_FormatujNIP.Size = new System.Drawing.Size(433, 22);
            this.Subiekt_FormatujNIP.TabIndex = 28;
            this.Subiekt_FormatujNIP.ToolTip = "Parametr Tak oznacza, że NIP nowych klientów będzie zapisywany z kreskami.";
            // 
            // Subiekt_NadpisywanieDanychKontrahenta
            // 
            this.Subiekt_NadpisywanieDanychKontrahenta.AutoScroll = true;
            this.Subiekt_NadpisywanieDanychKontrahenta.BlockVisibility = false;
            this.Subiekt_NadpisywanieDanychKontrahenta.CustomWidth = 150;
            this.Subiekt_NadpisywanieDanychKontrahenta.DefaultValue = "Tak";
            this.Subiekt_NadpisywanieDanychKontrahenta.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_NadpisywanieDanychKontrahenta.IsRequired = true;
            this.Subiekt_NadpisywanieDanychKontrahenta.Label = "Nadpisywanie danych kontrahenta";
            this.Subiekt_NadpisywanieDanychKontrahenta.Location = new System.Drawing.Point(5, 103);
            this.Subiekt_NadpisywanieDanychKontrahenta.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NadpisywanieDanychKontrahenta.Name = "Subiekt_NadpisywanieDanychKontrahenta";
            this.Subiekt_NadpisywanieDanychKontrahenta.SelectedIndex = -1;
            this.Subiekt_NadpisywanieDanychKontrahenta.SelectedItem = "";
            this.Subiekt_NadpisywanieDanychKontrahenta.Size = new System.Drawing.Size(439, 22);
            this.Subiekt_NadpisywanieDanychKontrahenta.TabIndex = 30;
            this.Subiekt_NadpisywanieDanychKontrahenta.ToolTip = "Parametr Tak oznacza, że dane adresowe kontrahentów istniejących już w systemie k" +
    "sięgowym będą nadpisywane.";
            // 
            // Subiekt_PoczatkowaWartoscNumeratoraKlientow
            // 
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.AutoScroll = true;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.CustomWidth = 150;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.DefaultValue = "";
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Hard;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.IsDecimal = true;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.IsPath = false;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.IsRequired = false;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.Label = "Początkowa wartość numeratora klientów";
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.Location = new System.Drawing.Point(8, 131);
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.Name = "Subiekt_PoczatkowaWartoscNumeratoraKlientow";
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.PasswordChar = '\0';
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.Size = new System.Drawing.Size(437, 22);
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.TabIndex = 32;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.TextBox = "";
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.TextLength = 100;
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.ToolTip = "Początkowa wartość numeratora klientów.";
            this.Subiekt_PoczatkowaWartoscNumeratoraKlientow.ZalezneOdInnejKontrolki = false;
            // 
            // BrakPolaczenia
            // 
            this.BrakPolaczenia.AutoSize = true;
            this.BrakPolaczenia.ForeColor = System.Drawing.Color.Red;
            this.BrakPolaczenia.Location = new System.Drawing.Point(30, 4);
            this.BrakPolaczenia.Name = "BrakPolaczenia";
            this.BrakPolaczenia.Size = new System.Drawing.Size(552, 13);
            this.BrakPolaczenia.TabIndex = 2;
            this.BrakPolaczenia.Text = "Brak połączenia z systemem Subiekt. Wpisz dane do połączenia i kliknij Testuj aby" +
    " sprawdzić poprawność danych.";
            // 
            // BrakPolaczeniaZnak
            // 
            this.BrakPolaczeniaZnak.Image = global::SubiektProvider.Properties.Resources.warning;
            this.BrakPolaczeniaZnak.Location = new System.Drawing.Point(4, 0);
            this.BrakPolaczeniaZnak.Name = "BrakPolaczeniaZnak";
            this.BrakPolaczeniaZnak.Size = new System.Drawing.Size(20, 20);
            this.BrakPolaczeniaZnak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BrakPolaczeniaZnak.TabIndex = 3;
            this.BrakPolaczeniaZnak.TabStop = false;
            // 
            // Subiekt_ImportTowarowGroup
            // 
            this.Subiekt_ImportTowarowGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_AktualizujTylkoZCecha);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.XMLSklep_Waga);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_Dostepnosc);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_PoleOpisImport);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_DodawajZdjecia);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_StanyZapisujDo);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_SprawdzajTowaryPo);
            this.Subiekt_ImportTowarowGroup.Controls.Add(this.Subiekt_PoziomCeny);
            this.Subiekt_ImportTowarowGroup.Location = new System.Drawing.Point(5, 733);
            this.Subiekt_ImportTowarowGroup.Name = "Subiekt_ImportTowarowGroup";
            this.Subiekt_ImportTowarowGroup.Size = new System.Drawing.Size(875, 45);
            this.Subiekt_ImportTowarowGroup.TabIndex = 4;
            this.Subiekt_ImportTowarowGroup.TabStop = false;
            this.Subiekt_ImportTowarowGroup.Text = "Import towarów ze sklepu";
            // 
            // Subiekt_AktualizujTylkoZCecha
            // 
            this.Subiekt_AktualizujTylkoZCecha.CustomWidth = 150;
            this.Subiekt_AktualizujTylkoZCecha.DefaultValue = "";
            this.Subiekt_AktualizujTylkoZCecha.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_AktualizujTylkoZCecha.IsDecimal = false;
            this.Subiekt_AktualizujTylkoZCecha.IsPath = false;
            this.Subiekt_AktualizujTylkoZCecha.IsRequired = false;
            this.Subiekt_AktualizujTylkoZCecha.Label = "Aktualizuj tylko z cechą";
            this.Subiekt_AktualizujTylkoZCecha.Location = new System.Drawing.Point(555, 16);
            this.Subiekt_AktualizujTylkoZCecha.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_AktualizujTylkoZCecha.Name = "Subiekt_AktualizujTylkoZCecha";
            this.Subiekt_AktualizujTylkoZCecha.PasswordChar = '\0';
            this.Subiekt_AktualizujTylkoZCecha.Size = new System.Drawing.Size(311, 26);
            this.Subiekt_AktualizujTylkoZCecha.TabIndex = 21;
            this.Subiekt_AktualizujTylkoZCecha.TextBox = "";
            this.Subiekt_AktualizujTylkoZCecha.TextLength = 100;
            this.Subiekt_AktualizujTylkoZCecha.ToolTip = "Jeśli pole jest wypełnione to aktualizowane będą tylko produkty, które mają dan" +
    "ą cechę w Subiekcie.";
            this.Subiekt_AktualizujTylkoZCecha.ZalezneOdInnejKontrolki = false;
            // 
            // XMLSklep_Waga
            // 
            this.XMLSklep_Waga.BlockVisibility = false;
            this.XMLSklep_Waga.CustomWidth = 90;
            this.XMLSklep_Waga.DefaultValue = "";
            this.XMLSklep_Waga.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.XMLSklep_Waga.IsRequired = false;
            this.XMLSklep_Waga.Label = "Waga";
            this.XMLSklep_Waga.Location = new System.Drawing.Point(282, 80);
            this.XMLSklep_Waga.MinimumSize = new System.Drawing.Size(220, 26);
            this.XMLSklep_Waga.Name = "XMLSklep_Waga";
            this.XMLSklep_Waga.SelectedIndex = -1;
            this.XMLSklep_Waga.SelectedItem = "";
            this.XMLSklep_Waga.Size = new System.Drawing.Size(249, 26);
            this.XMLSklep_Waga.TabIndex = 20;
            this.XMLSklep_Waga.ToolTip = "";
            this.XMLSklep_Waga.Visible = false;
            // 
            // Subiekt_Dostepnosc
            // 
            this.Subiekt_Dostepnosc.BlockVisibility = false;
            this.Subiekt_Dostepnosc.CustomWidth = 90;
            this.Subiekt_Dostepnosc.DefaultValue = "";
            this.Subiekt_Dostepnosc.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_Dostepnosc.IsRequired = false;
            this.Subiekt_Dostepnosc.Label = "Dostępność";
            this.Subiekt_Dostepnosc.Location = new System.Drawing.Point(282, 48);
            this.Subiekt_Dostepnosc.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_Dostepnosc.Name = "Subiekt_Dostepnosc";
            this.Subiekt_Dostepnosc.SelectedIndex = -1;
            this.Subiekt_Dostepnosc.SelectedItem = "";
            this.Subiekt_Dostepnosc.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_Dostepnosc.TabIndex = 19;
            this.Subiekt_Dostepnosc.ToolTip = "";
            this.Subiekt_Dostepnosc.Visible = false;
            // 
            // Subiekt_PoleOpisImport
            // 
            this.Subiekt_PoleOpisImport.BlockVisibility = false;
            this.Subiekt_PoleOpisImport.CustomWidth = 90;
            this.Subiekt_PoleOpisImport.DefaultValue = "";
            this.Subiekt_PoleOpisImport.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_PoleOpisImport.IsRequired = false;
            this.Subiekt_PoleOpisImport.Label = "Pole opisu";
            this.Subiekt_PoleOpisImport.Location = new System.Drawing.Point(10, 112);
            this.Subiekt_PoleOpisImport.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_PoleOpisImport.Name = "Subiekt_PoleOpisImport";
            this.Subiekt_PoleOpisImport.SelectedIndex = -1;
            this.Subiekt_PoleOpisImport.SelectedItem = "";
            this.Subiekt_PoleOpisImport.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_PoleOpisImport.TabIndex = 18;
            this.Subiekt_PoleOpisImport.ToolTip = "";
            this.Subiekt_PoleOpisImport.Visible = false;
            // 
            // Subiekt_DodawajZdjecia
            // 
            this.Subiekt_DodawajZdjecia.BlockVisibility = false;
            this.Subiekt_DodawajZdjecia.CustomWidth = 90;
            this.Subiekt_DodawajZdjecia.DefaultValue = "";
            this.Subiekt_DodawajZdjecia.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_DodawajZdjecia.IsRequired = false;
            this.Subiekt_DodawajZdjecia.Label = "Dodawaj zdjęcia";
            this.Subiekt_DodawajZdjecia.Location = new System.Drawing.Point(10, 80);
            this.Subiekt_DodawajZdjecia.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_DodawajZdjecia.Name = "Subiekt_DodawajZdjecia";
            this.Subiekt_DodawajZdjecia.SelectedIndex = -1;
            this.Subiekt_DodawajZdjecia.SelectedItem = "";
            this.Subiekt_DodawajZdjecia.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_DodawajZdjecia.TabIndex = 17;
            this.Subiekt_DodawajZdjecia.ToolTip = "";
            this.Subiekt_DodawajZdjecia.Visible = false;
            // 
            // Subiekt_StanyZapisujDo
            // 
            this.Subiekt_StanyZapisujDo.BlockVisibility = false;
            this.Subiekt_StanyZapisujDo.CustomWidth = 90;
            this.Subiekt_StanyZapisujDo.DefaultValue = "";
            this.Subiekt_StanyZapisujDo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_StanyZapisujDo.IsRequired = false;
            this.Subiekt_StanyZapisujDo.Label = "Stany towarowe zapisuj do pola";
            this.Subiekt_StanyZapisujDo.Location = new System.Drawing.Point(10, 48);
            this.Subiekt_StanyZapisujDo.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_StanyZapisujDo.Name = "Subiekt_StanyZapisujDo";
            this.Subiekt_StanyZapisujDo.SelectedIndex = -1;
            this.Subiekt_StanyZapisujDo.SelectedItem = "";
            this.Subiekt_StanyZapisujDo.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_StanyZapisujDo.TabIndex = 16;
            this.Subiekt_StanyZapisujDo.ToolTip = "";
            this.Subiekt_StanyZapisujDo.Visible = false;
            // 
            // Subiekt_SprawdzajTowaryPo
            // 
            this.Subiekt_SprawdzajTowaryPo.BlockVisibility = false;
            this.Subiekt_SprawdzajTowaryPo.CustomWidth = 90;
            this.Subiekt_SprawdzajTowaryPo.DefaultValue = "";
            this.Subiekt_SprawdzajTowaryPo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_SprawdzajTowaryPo.IsRequired = false;
            this.Subiekt_SprawdzajTowaryPo.Label = "Sprawdzaj towary po";
            this.Subiekt_SprawdzajTowaryPo.Location = new System.Drawing.Point(282, 16);
            this.Subiekt_SprawdzajTowaryPo.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_SprawdzajTowaryPo.Name = "Subiekt_SprawdzajTowaryPo";
            this.Subiekt_SprawdzajTowaryPo.SelectedIndex = -1;
            this.Subiekt_SprawdzajTowaryPo.SelectedItem = "";
            this.Subiekt_SprawdzajTowaryPo.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_SprawdzajTowaryPo.TabIndex = 15;
            this.Subiekt_SprawdzajTowaryPo.ToolTip = "Parametr określa po czym będą sprawdzane toawry przy imporcie towarów ze sklepu d" +
    "o Subiekta.";
            // 
            // Subiekt_PoziomCeny
            // 
            this.Subiekt_PoziomCeny.BlockVisibility = false;
            this.Subiekt_PoziomCeny.CustomWidth = 90;
            this.Subiekt_PoziomCeny.DefaultValue = "";
            this.Subiekt_PoziomCeny.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_PoziomCeny.IsRequired = false;
            this.Subiekt_PoziomCeny.Label = "Poziom ceny do aktualizacji";
            this.Subiekt_PoziomCeny.Location = new System.Drawing.Point(10, 16);
            this.Subiekt_PoziomCeny.MinimumSize = new System.Drawing.Size(220, 26);
            this.Subiekt_PoziomCeny.Name = "Subiekt_PoziomCeny";
            this.Subiekt_PoziomCeny.SelectedIndex = -1;
            this.Subiekt_PoziomCeny.SelectedItem = "";
            this.Subiekt_PoziomCeny.Size = new System.Drawing.Size(249, 26);
            this.Subiekt_PoziomCeny.TabIndex = 14;
            this.Subiekt_PoziomCeny.ToolTip = "Poziom ceny, do której będzie wpisana cena towaru przy imporcie towarów ze sklepu" +
    ".";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.52896F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.47104F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_BazaHaslo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_Uzytkownik, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_Haslo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_Katalog, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_BazaLogin, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_NazwaPodmiotu, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_BazaSerwer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Subiekt_PrzeglądajKatalog, 3, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(861, 97);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // Subiekt_BazaHaslo
            // 
            this.Subiekt_BazaHaslo.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Subiekt_BazaHaslo, 2);
            this.Subiekt_BazaHaslo.CustomWidth = 140;
            this.Subiekt_BazaHaslo.DefaultValue = "";
            this.Subiekt_BazaHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_BazaHaslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_BazaHaslo.IsDecimal = false;
            this.Subiekt_BazaHaslo.IsPath = false;
            this.Subiekt_BazaHaslo.IsRequired = false;
            this.Subiekt_BazaHaslo.Label = "Hasło";
            this.Subiekt_BazaHaslo.Location = new System.Drawing.Point(579, 3);
            this.Subiekt_BazaHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.Subiekt_BazaHaslo.Name = "Subiekt_BazaHaslo";
            this.Subiekt_BazaHaslo.PasswordChar = '*';
            this.Subiekt_BazaHaslo.Size = new System.Drawing.Size(279, 29);
            this.Subiekt_BazaHaslo.TabIndex = 3;
            this.Subiekt_BazaHaslo.TextBox = "";
            this.Subiekt_BazaHaslo.TextLength = 100;
            this.Subiekt_BazaHaslo.ToolTip = "Hasło do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Subiekt_BazaHaslo.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_Uzytkownik
            // 
            this.Subiekt_Uzytkownik.AutoScroll = true;
            this.Subiekt_Uzytkownik.CustomWidth = 140;
            this.Subiekt_Uzytkownik.DefaultValue = "";
            this.Subiekt_Uzytkownik.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_Uzytkownik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_Uzytkownik.IsDecimal = false;
            this.Subiekt_Uzytkownik.IsPath = false;
            this.Subiekt_Uzytkownik.IsRequired = false;
            this.Subiekt_Uzytkownik.Label = "Użytkownik";
            this.Subiekt_Uzytkownik.Location = new System.Drawing.Point(334, 38);
            this.Subiekt_Uzytkownik.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_Uzytkownik.Name = "Subiekt_Uzytkownik";
            this.Subiekt_Uzytkownik.PasswordChar = '\0';
            this.Subiekt_Uzytkownik.Size = new System.Drawing.Size(239, 29);
            this.Subiekt_Uzytkownik.TabIndex = 5;
            this.Subiekt_Uzytkownik.TextBox = "";
            this.Subiekt_Uzytkownik.TextLength = 100;
            this.Subiekt_Uzytkownik.ToolTip = "Użytkownik systemu księgowego, którego uprawnienia będą użyte do wprowadzania do" +
    "kumentów sprzedaży. \r\nDobrą praktyką jest założenie użytkownika o nazwie np. Skl" +
    "ep Internetowy.";
            this.Subiekt_Uzytkownik.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_Haslo
            // 
            this.Subiekt_Haslo.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Subiekt_Haslo, 2);
            this.Subiekt_Haslo.CustomWidth = 140;
            this.Subiekt_Haslo.DefaultValue = "";
            this.Subiekt_Haslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_Haslo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_Haslo.IsDecimal = false;
            this.Subiekt_Haslo.IsPath = false;
            this.Subiekt_Haslo.IsRequired = false;
            this.Subiekt_Haslo.Label = "Hasło";
            this.Subiekt_Haslo.Location = new System.Drawing.Point(579, 38);
            this.Subiekt_Haslo.MinimumSize = new System.Drawing.Size(50, 0);
            this.Subiekt_Haslo.Name = "Subiekt_Haslo";
            this.Subiekt_Haslo.PasswordChar = '*';
            this.Subiekt_Haslo.Size = new System.Drawing.Size(279, 29);
            this.Subiekt_Haslo.TabIndex = 6;
            this.Subiekt_Haslo.TextBox = "";
            this.Subiekt_Haslo.TextLength = 100;
            this.Subiekt_Haslo.ToolTip = "Hasło użytkownika systemu księgowego, którego uprawnienia będą użyte do wprowadz" +
    "ania dokumentów sprzedaży";
            this.Subiekt_Haslo.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_Katalog
            // 
            this.Subiekt_Katalog.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.Subiekt_Katalog, 3);
            this.Subiekt_Katalog.CustomWidth = 400;
            this.Subiekt_Katalog.DefaultValue = "";
            this.Subiekt_Katalog.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_Katalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_Katalog.IsDecimal = false;
            this.Subiekt_Katalog.IsPath = true;
            this.Subiekt_Katalog.IsRequired = false;
            this.Subiekt_Katalog.Label = "Katalog z zainstalowanym systemem księgowym";
            this.Subiekt_Katalog.Location = new System.Drawing.Point(3, 73);
            this.Subiekt_Katalog.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_Katalog.Name = "Subiekt_Katalog";
            this.Subiekt_Katalog.PasswordChar = '\0';
            this.Subiekt_Katalog.Size = new System.Drawing.Size(684, 21);
            this.Subiekt_Katalog.TabIndex = 7;
            this.Subiekt_Katalog.TextBox = "";
            this.Subiekt_Katalog.TextLength = 100;
            this.Subiekt_Katalog.ToolTip = "Katalog z zainstalowanym systemem księgowym (bez ukośnika na końcu).";
            this.Subiekt_Katalog.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_BazaLogin
            // 
            this.Subiekt_BazaLogin.AutoScroll = true;
            this.Subiekt_BazaLogin.CustomWidth = 140;
            this.Subiekt_BazaLogin.DefaultValue = "";
            this.Subiekt_BazaLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_BazaLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_BazaLogin.IsDecimal = false;
            this.Subiekt_BazaLogin.IsPath = false;
            this.Subiekt_BazaLogin.IsRequired = false;
            this.Subiekt_BazaLogin.Label = "Login";
            this.Subiekt_BazaLogin.Location = new System.Drawing.Point(334, 3);
            this.Subiekt_BazaLogin.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_BazaLogin.Name = "Subiekt_BazaLogin";
            this.Subiekt_BazaLogin.PasswordChar = '\0';
            this.Subiekt_BazaLogin.Size = new System.Drawing.Size(239, 29);
            this.Subiekt_BazaLogin.TabIndex = 2;
            this.Subiekt_BazaLogin.TextBox = "";
            this.Subiekt_BazaLogin.TextLength = 100;
            this.Subiekt_BazaLogin.ToolTip = "Login do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Subiekt_BazaLogin.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_NazwaPodmiotu
            // 
            this.Subiekt_NazwaPodmiotu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Subiekt_NazwaPodmiotu.AutoScroll = true;
            this.Subiekt_NazwaPodmiotu.CustomWidth = 180;
            this.Subiekt_NazwaPodmiotu.DefaultValue = "";
            this.Subiekt_NazwaPodmiotu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_NazwaPodmiotu.IsDecimal = false;
            this.Subiekt_NazwaPodmiotu.IsPath = false;
            this.Subiekt_NazwaPodmiotu.IsRequired = false;
            this.Subiekt_NazwaPodmiotu.Label = "Nazwa podmiotu";
            this.Subiekt_NazwaPodmiotu.Location = new System.Drawing.Point(3, 38);
            this.Subiekt_NazwaPodmiotu.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_NazwaPodmiotu.Name = "Subiekt_NazwaPodmiotu";
            this.Subiekt_NazwaPodmiotu.PasswordChar = '\0';
            this.Subiekt_NazwaPodmiotu.Size = new System.Drawing.Size(325, 29);
            this.Subiekt_NazwaPodmiotu.TabIndex = 4;
            this.Subiekt_NazwaPodmiotu.TextBox = "";
            this.Subiekt_NazwaPodmiotu.TextLength = 100;
            this.Subiekt_NazwaPodmiotu.ToolTip = "Nazwa bazy danych systemu księgowego - pokrywa się z podmiotem. Jeśli podmiot zaw" +
    "iera w nazwie spację, to nazwa bazy danych zamiast spacji powinna zawierać znak " +
    "_";
            this.Subiekt_NazwaPodmiotu.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_BazaSerwer
            // 
            this.Subiekt_BazaSerwer.AutoScroll = true;
            this.Subiekt_BazaSerwer.CustomWidth = 180;
            this.Subiekt_BazaSerwer.DefaultValue = "";
            this.Subiekt_BazaSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
            this.Subiekt_BazaSerwer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Subiekt_BazaSerwer.IsDecimal = false;
            this.Subiekt_BazaSerwer.IsPath = false;
            this.Subiekt_BazaSerwer.IsRequired = true;
            this.Subiekt_BazaSerwer.Label = "Serwer bazy danych";
            this.Subiekt_BazaSerwer.Location = new System.Drawing.Point(3, 3);
            this.Subiekt_BazaSerwer.MinimumSize = new System.Drawing.Size(231, 0);
            this.Subiekt_BazaSerwer.Name = "Subiekt_BazaSerwer";
            this.Subiekt_BazaSerwer.PasswordChar = '\0';
            this.Subiekt_BazaSerwer.Size = new System.Drawing.Size(325, 29);
            this.Subiekt_BazaSerwer.TabIndex = 1;
            this.Subiekt_BazaSerwer.TextBox = "";
            this.Subiekt_BazaSerwer.TextLength = 100;
            this.Subiekt_BazaSerwer.ToolTip = "Serwer bazy danych - jeśli nie wiesz co wpisać skontaktuj się z osobą administru" +
    "jącą systemem księgowym";
            this.Subiekt_BazaSerwer.ZalezneOdInnejKontrolki = false;
            // 
            // Subiekt_PrzeglądajKatalog
            // 
            this.Subiekt_PrzeglądajKatalog.Location = new System.Drawing.Point(693, 73);
            this.Subiekt_PrzeglądajKatalog.Name = "Subiekt_PrzeglądajKatalog";
            this.Subiekt_PrzeglądajKatalog.Size = new System.Drawing.Size(91, 21);
            this.Subiekt_PrzeglądajKatalog.TabIndex = 7;
            this.Subiekt_PrzeglądajKatalog.Text = "Przeglądaj";
            this.Subiekt_PrzeglądajKatalog.UseVisualStyleBackColor = true;
            this.Subiekt_PrzeglądajKatalog.Click += new System.EventHandler(this.Subiekt_PrzeglądajKatalog_Click);
            // 
            // Subiekt_OpcjePolaczenia
            // 
            this.Subiekt_OpcjePolaczenia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Subiekt_OpcjePolaczenia.Controls.Add(this.tableLayoutPanel1);
            this.Subiekt_OpcjePolaczenia.Location = new System.Drawing.Point(3, 26);
            this.Subiekt_OpcjePolaczenia.Name = "Subiekt_OpcjePolaczenia";
            this.Subiekt_OpcjePolaczenia.Size = new System.Drawing.Size(876, 110);
            this.Subiekt_OpcjePolaczenia.TabIndex = 0;
            this.Subiekt_OpcjePolaczenia.TabStop = false;
            this.Subiekt_OpcjePolaczenia.Text = "Połączenie";
            // 
            // groupbox
            // 
            this.groupbox.AutoScroll = true;
            this.groupbox.BlockVisibility = false;
            this.groupbox.CustomWidth = 90;
            this.groupbox.DefaultValue = null;
            this.groupbox.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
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
            this.CustomComboBox1.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Easy;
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
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Subiekt_ImportTowarowGroup);
            this.Controls.Add(this.BrakPolaczeniaZnak);
            this.Controls.Add(this.BrakPolaczenia);
            this.Controls.Add(this.Subiekt_OpcjeZapisuDanych);
            this.Controls.Add(this.Subiekt_OpcjeOdczytuDanych);
            this.Controls.Add(this.Subiekt_OpcjePolaczenia);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(882, 781);
            this.Subiekt_OpcjeOdczytuDanych.ResumeLayout(false);
            this.Subiekt_OpcjeOdczytuDanych.PerformLayout();
            this.Subiekt_OpcjeZapisuDanych.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobyPlatnosciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrakPolaczeniaZnak)).EndInit();
            this.Subiekt_ImportTowarowGroup.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Subiekt_OpcjePolaczenia.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Subiekt_OpcjePolaczenia;
        private System.Windows.Forms.GroupBox Subiekt_OpcjeOdczytuDanych;
        private System.Windows.Forms.GroupBox Subiekt_OpcjeZapisuDanych;
        private Evrotec.CustomTextBox Subiekt_PrefixSymboluKontrahenta;
        private Evrotec.CustomTextBox Subiekt_Katalog;
        private Evrotec.CustomTextBox Subiekt_NazwaPodmiotu;
        private System.Windows.Forms.Button Subiekt_PrzeglądajKatalog;
        private Evrotec.CustomTextBox Subiekt_BazaSerwer;
        private Evrotec.CustomComboBox Subiekt_TypDokumentuWstawianegoDoSystemu;
        private Evrotec.CustomComboBox Subiekt_AtrybutStanTowarow;
        private Evrotec.CustomComboBox Subiekt_AtrybutNazwaNaSklep;
        private Evrotec.CustomComboBox Subiekt_NazwaProduktowNaSklep;
        private Evrotec.CustomTextBox Subiekt_StanMinimalny;
        private Evrotec.CustomComboBox Subiekt_NazwaCeny;
        private Evrotec.CustomCheckBoxComboBox Subiekt_NazwaMagazynu;
        private Evrotec.CustomCheckBoxComboBox Subiekt_PolaWlasneIRozszerzone;
        private Evrotec.CustomComboBox Subiekt_EksportowanieZdjec;
        private Evrotec.CustomComboBox Subiekt_StatusDokumentu;
        private Evrotec.CustomComboBox Subiekt_NazwaPolaKategorii;
        private Evrotec.CustomComboBox groupbox;
        private Evrotec.CustomComboBox CustomComboBox1;
        private Evrotec.CustomTextBox Subiekt_PoczatkowaWartoscNumeratoraKlientow;
        private Evrotec.CustomComboBox Subiekt_NazwaCechyDlaTworzonychKontrahentow;
        private Evrotec.CustomComboBox Subiekt_FormatujNIP;
        private Evrotec.CustomComboBox Subiekt_NadpisywanieDanychKontrahenta;
        private Evrotec.CustomComboBox Subiekt_NazwaPolaRodzina;
        private Evrotec.CustomComboBox Subiekt_AutomatyczneTworzenieNowychProduktow;
        private Evrotec.CustomComboBox Subiekt_PoleOpis;
        private Evrotec.CustomComboBox Subiekt_MagazynSumowanie;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Evrotec.CustomComboBox Subiekt_NazwaCenyPromocyjnej;
        private Evrotec.CustomComboBox Subiekt_PoleWlasneKategorii;
        private Evrotec.CustomComboBox Subiekt_PoleProducent;
        private Evrotec.CustomComboBox Subiekt_PoleDodatkoweOpis;
        private System.Windows.Forms.BindingSource sposobyPlatnosciBindingSource;
        private System.Windows.Forms.BindingSource sposobyPlatnosciBindingSource1;
        private Evrotec.CustomComboBox Subiekt_NadpisujDaneOTowarach;
        private Evrotec.CustomComboBox Subiekt_WpisujNazweDoOpisu;
        private Evrotec.CustomComboBox Subiekt_NazwaMagazynuZamowienia;
        private System.Windows.Forms.CheckBox Subiekt_NieWysylajTowarow;
        private Evrotec.CustomCheckBoxComboBox Subiekt_DodatkoweJednostkiMiary;
        private Evrotec.CustomTextBox Subiekt_Haslo;
        private Evrotec.CustomTextBox Subiekt_Uzytkownik;
        private Evrotec.CustomTextBox Subiekt_BazaLogin;
        private System.Windows.Forms.Label BrakPolaczenia;
        private Evrotec.CustomTextBox Subiekt_BazaHaslo;
        private System.Windows.Forms.PictureBox BrakPolaczeniaZnak;
        private System.Windows.Forms.GroupBox Subiekt_ImportTowarowGroup;
        private Evrotec.CustomComboBox XMLSklep_Waga;
        private Evrotec.CustomComboBox Subiekt_Dostepnosc;
        private Evrotec.CustomComboBox Subiekt_PoleOpisImport;
        private Evrotec.CustomComboBox Subiekt_DodawajZdjecia;
        private Evrotec.CustomComboBox Subiekt_StanyZapisujDo;
        private Evrotec.CustomComboBox Subiekt_SprawdzajTowaryPo;
        private Evrotec.CustomComboBox Subiekt_PoziomCeny;
        private Evrotec.CustomComboBox Subiekt_GrupaNowychKlientow;
        private Evrotec.CustomComboBox Subiekt_OpiekunKontrahenta;
        private Evrotec.CustomTextBox Subiekt_ZwiekszenieCeny;
        private Evrotec.CustomTextBox Subiekt_AktualizujTylkoZCecha;
        private Evrotec.CustomCheckBoxComboBox Subiekt_TypEksportowanejPozycji;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Evrotec.CustomComboBox Subiekt_AnulujZapisGdyBrakTowaru;
        private Evrotec.CustomComboBox Subiekt_OpakowanieZbiorcze;
    }
}
