namespace ShoperSklep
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
            ShoperSklep_AdresSklepu = new Evrotec.CustomTextBox();
            ShoperSklep_FTPLogin = new Evrotec.CustomTextBox();
            ShoperSklep_FTPHaslo = new Evrotec.CustomTextBox();
            ShoperSklep_NieAktualizujKategorii = new System.Windows.Forms.CheckBox();
            ShoperSklep_UsuwajBrakujaceZdjecia = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ShoperSklep_AdresSklepu
            // 
            ShoperSklep_AdresSklepu.AutoScroll = true;
            ShoperSklep_AdresSklepu.CustomWidth = 260;
            ShoperSklep_AdresSklepu.DefaultValue = "";
            ShoperSklep_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            ShoperSklep_AdresSklepu.IsDecimal = false;
            ShoperSklep_AdresSklepu.IsPath = false;
            ShoperSklep_AdresSklepu.IsRequired = true;
            ShoperSklep_AdresSklepu.Label = "Adres sklepu";
            ShoperSklep_AdresSklepu.Location = new System.Drawing.Point(6, 19);
            ShoperSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            ShoperSklep_AdresSklepu.Name = "ShoperSklep_AdresSklepu";
            ShoperSklep_AdresSklepu.PasswordChar = '\0';
            ShoperSklep_AdresSklepu.Size = new System.Drawing.Size(337, 23);
            ShoperSklep_AdresSklepu.TabIndex = 1;
            ShoperSklep_AdresSklepu.TextBox = "";
            ShoperSklep_AdresSklepu.TextLength = 200;
            ShoperSklep_AdresSklepu.ToolTip = "";
            ShoperSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // ShoperSklep_FTPLogin
            // 
            ShoperSklep_FTPLogin.AutoScroll = true;
            ShoperSklep_FTPLogin.CustomWidth = 260;
            ShoperSklep_FTPLogin.DefaultValue = "";
            ShoperSklep_FTPLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            ShoperSklep_FTPLogin.IsDecimal = false;
            ShoperSklep_FTPLogin.IsPath = false;
            ShoperSklep_FTPLogin.IsRequired = true;
            ShoperSklep_FTPLogin.Label = "Użytkownik WebAPI";
            ShoperSklep_FTPLogin.Location = new System.Drawing.Point(6, 48);
            ShoperSklep_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
            ShoperSklep_FTPLogin.Name = "ShoperSklep_FTPLogin";
            ShoperSklep_FTPLogin.PasswordChar = '\0';
            ShoperSklep_FTPLogin.Size = new System.Drawing.Size(337, 23);
            ShoperSklep_FTPLogin.TabIndex = 2;
            ShoperSklep_FTPLogin.TextBox = "";
            ShoperSklep_FTPLogin.TextLength = 200;
            ShoperSklep_FTPLogin.ToolTip = "";
            ShoperSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
            // 
            // ShoperSklep_FTPHaslo
            // 
            ShoperSklep_FTPHaslo.AutoScroll = true;
            ShoperSklep_FTPHaslo.CustomWidth = 260;
            ShoperSklep_FTPHaslo.DefaultValue = "";
            ShoperSklep_FTPHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            ShoperSklep_FTPHaslo.IsDecimal = false;
            ShoperSklep_FTPHaslo.IsPath = false;
            ShoperSklep_FTPHaslo.IsRequired = true;
            ShoperSklep_FTPHaslo.Label = "Hasło WebAPI";
            ShoperSklep_FTPHaslo.Location = new System.Drawing.Point(6, 77);
            ShoperSklep_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            ShoperSklep_FTPHaslo.Name = "ShoperSklep_FTPHaslo";
            ShoperSklep_FTPHaslo.PasswordChar = '*';
            ShoperSklep_FTPHaslo.Size = new System.Drawing.Size(337, 23);
            ShoperSklep_FTPHaslo.TabIndex = 3;
            ShoperSklep_FTPHaslo.TextBox = "";
            ShoperSklep_FTPHaslo.TextLength = 200;
            ShoperSklep_FTPHaslo.ToolTip = "";
            ShoperSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
            // 
            // ShoperSklep_NieAktualizujKategorii
            // 
            ShoperSklep_NieAktualizujKategorii.AutoSize = true;
            ShoperSklep_NieAktualizujKategorii.Location = new System.Drawing.Point(6, 110);
            ShoperSklep_NieAktualizujKategorii.Name = "ShoperSklep_NieAktualizujKategorii";
            ShoperSklep_NieAktualizujKategorii.TabIndex = 4;
            ShoperSklep_NieAktualizujKategorii.Text = "Nie aktualizuj kategorii produktów już wysłanych";
            ShoperSklep_NieAktualizujKategorii.UseVisualStyleBackColor = true;
            // 
            // ShoperSklep_UsuwajBrakujaceZdjecia
            // 
            ShoperSklep_UsuwajBrakujaceZdjecia.AutoSize = true;
            ShoperSklep_UsuwajBrakujaceZdjecia.Location = new System.Drawing.Point(6, 133);
            ShoperSklep_UsuwajBrakujaceZdjecia.Name = "ShoperSklep_UsuwajBrakujaceZdjecia";
            ShoperSklep_UsuwajBrakujaceZdjecia.TabIndex = 5;
            ShoperSklep_UsuwajBrakujaceZdjecia.Text = "Usuwaj ze sklepu zdjęcia, których nie ma w ERP";
            ShoperSklep_UsuwajBrakujaceZdjecia.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ShoperSklep_AdresSklepu);
            groupBox1.Controls.Add(ShoperSklep_FTPLogin);
            groupBox1.Controls.Add(ShoperSklep_FTPHaslo);
            groupBox1.Controls.Add(ShoperSklep_NieAktualizujKategorii);
            groupBox1.Controls.Add(ShoperSklep_UsuwajBrakujaceZdjecia);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(770, 160);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Opcje połączenia";
            // 
            // TabKonfiguracja1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.White;
            Controls.Add(groupBox1);
            Name = "TabKonfiguracja1";
            Size = new System.Drawing.Size(781, 170);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        internal Evrotec.CustomTextBox ShoperSklep_AdresSklepu;
        internal Evrotec.CustomTextBox ShoperSklep_FTPLogin;
        internal Evrotec.CustomTextBox ShoperSklep_FTPHaslo;
        internal System.Windows.Forms.CheckBox ShoperSklep_NieAktualizujKategorii;
        internal System.Windows.Forms.CheckBox ShoperSklep_UsuwajBrakujaceZdjecia;
    }
}
