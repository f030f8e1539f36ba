namespace CSVSklep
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
            this.CSVSklep_AdresSklepu = new Evrotec.CustomTextBox();
            this.CSVSklep_FTPHaslo = new Evrotec.CustomTextBox();
            this.CSVSklep_FTPLogin = new Evrotec.CustomTextBox();
            this.CSVSklep_FTPSerwer = new Evrotec.CustomTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CSVSklep_StaryUkladKolumn = new Evrotec.CustomComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSVSklep_AdresSklepu
            // 
            this.CSVSklep_AdresSklepu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CSVSklep_AdresSklepu.CustomWidth = 570;
            this.CSVSklep_AdresSklepu.DefaultValue = "";
            this.CSVSklep_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Kid;
            this.CSVSklep_AdresSklepu.IsDecimal = false;
            this.CSVSklep_AdresSklepu.IsPath = false;
            this.CSVSklep_AdresSklepu.IsRequired = false;
            this.CSVSklep_AdresSklepu.Label = "Adres sklepu do wywołania po wysłaniu pliku";
            this.CSVSklep_AdresSklepu.Location = new System.Drawing.Point(6, 19);
            this.CSVSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(220, 26);
            this.CSVSklep_AdresSklepu.Name = "CSVSklep_AdresSklepu";
            this.CSVSklep_AdresSklepu.PasswordChar = '\0';
            this.CSVSklep_AdresSklepu.Size = new System.Drawing.Size(872, 26);
            this.CSVSklep_AdresSklepu.TabIndex = 10;
            this.CSVSklep_AdresSklepu.TextBox = "";
            this.CSVSklep_AdresSklepu.TextLength = 100;
            this.CSVSklep_AdresSklepu.ToolTip = "";
            this.CSVSklep_AdresSklepu.ZalezneOdInnejKontrolki = false;
            // 
            // CSVSklep_FTPHaslo
            // 
            this.CSVSklep_FTPHaslo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CSVSklep_FTPHaslo.AutoScroll = true;
            this.CSVSklep_FTPHaslo.CustomWidth = 140;
            this.CSVSklep_FTPHaslo.DefaultValue = "";
            this.CSVSklep_FTPHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Kid;
            this.CSVSklep_FTPHaslo.IsDecimal = false;
            this.CSVSklep_FTPHaslo.IsPath = false;
            this.CSVSklep_FTPHaslo.IsRequired = false;
            this.CSVSklep_FTPHaslo.Label = "Hasło ";
            this.CSVSklep_FTPHaslo.Location = new System.Drawing.Point(638, 19);
            this.CSVSklep_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.CSVSklep_FTPHaslo.Name = "CSVSklep_FTPHaslo";
            this.CSVSklep_FTPHaslo.PasswordChar = '*';
            this.CSVSklep_FTPHaslo.Size = new System.Drawing.Size(240, 23);
            this.CSVSklep_FTPHaslo.TabIndex = 6;
            this.CSVSklep_FTPHaslo.TextBox = "";
            this.CSVSklep_FTPHaslo.TextLength = 100;
            this.CSVSklep_FTPHaslo.ToolTip = "";
            this.CSVSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
            // 
            // CSVSklep_FTPLogin
            // 
            this.CSVSklep_FTPLogin.AutoScroll = true;
            this.CSVSklep_FTPLogin.CustomWidth = 140;
            this.CSVSklep_FTPLogin.DefaultValue = "";
            this.CSVSklep_FTPLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Kid;
            this.CSVSklep_FTPLogin.IsDecimal = false;
            this.CSVSklep_FTPLogin.IsPath = false;
            this.CSVSklep_FTPLogin.IsRequired = false;
            this.CSVSklep_FTPLogin.Label = "Login";
            this.CSVSklep_FTPLogin.Location = new System.Drawing.Point(427, 19);
            this.CSVSklep_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
            this.CSVSklep_FTPLogin.Name = "CSVSklep_FTPLogin";
            this.CSVSklep_FTPLogin.PasswordChar = '\0';
            this.CSVSklep_FTPLogin.Size = new System.Drawing.Size(205, 23);
            this.CSVSklep_FTPLogin.TabIndex = 5;
            this.CSVSklep_FTPLogin.TextBox = "";
            this.CSVSklep_FTPLogin.TextLength = 100;
            this.CSVSklep_FTPLogin.ToolTip = "";
            this.CSVSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
            // 
            // CSVSklep_FTPSerwer
            // 
            this.CSVSklep_FTPSerwer.AutoScroll = true;
            this.CSVSklep_FTPSerwer.CustomWidth = 300;
            this.CSVSklep_FTPSerwer.DefaultValue = "";
            this.CSVSklep_FTPSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Kid;
            this.CSVSklep_FTPSerwer.IsDecimal = false;
            this.CSVSklep_FTPSerwer.IsPath = false;
            this.CSVSklep_FTPSerwer.IsRequired = true;
            this.CSVSklep_FTPSerwer.Label = "Adres serwera";
            this.CSVSklep_FTPSerwer.Location = new System.Drawing.Point(6, 19);
            this.CSVSklep_FTPSerwer.MinimumSize = new System.Drawing.Size(90, 0);
            this.CSVSklep_FTPSerwer.Name = "CSVSklep_FTPSerwer";
            this.CSVSklep_FTPSerwer.PasswordChar = '\0';
            this.CSVSklep_FTPSerwer.Size = new System.Drawing.Size(405, 23);
            this.CSVSklep_FTPSerwer.TabIndex = 4;
            this.CSVSklep_FTPSerwer.TextBox = "";
            this.CSVSklep_FTPSerwer.TextLength = 100;
            this.CSVSklep_FTPSerwer.ToolTip = "";
            this.CSVSklep_FTPSerwer.ZalezneOdInnejKontrolki = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.CSVSklep_FTPSerwer);
            this.groupBox1.Controls.Add(this.CSVSklep_FTPLogin);
            this.groupBox1.Controls.Add(this.CSVSklep_FTPHaslo);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(887, 55);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serwer FTP";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CSVSklep_AdresSklepu);
            this.groupBox2.Location = new System.Drawing.Point(0, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(887, 60);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Linki";
            // 
            // CSVSklep_StaryUkladKolumn
            // 
            this.CSVSklep_StaryUkladKolumn.AutoScroll = true;
            this.CSVSklep_StaryUkladKolumn.BlockVisibility = false;
            this.CSVSklep_StaryUkladKolumn.CustomWidth = 150;
            this.CSVSklep_StaryUkladKolumn.DefaultValue = "0";
            this.CSVSklep_StaryUkladKolumn.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Student;
            this.CSVSklep_StaryUkladKolumn.IsRequired = true;
            this.CSVSklep_StaryUkladKolumn.Label = "Stosuj stary układ kolumn";
            this.CSVSklep_StaryUkladKolumn.Location = new System.Drawing.Point(465, 130);
            this.CSVSklep_StaryUkladKolumn.MinimumSize = new System.Drawing.Size(231, 0);
            this.CSVSklep_StaryUkladKolumn.Name = "CSVSklep_StaryUkladKolumn";
            this.CSVSklep_StaryUkladKolumn.SelectedIndex = -1;
            this.CSVSklep_StaryUkladKolumn.SelectedItem = "";
            this.CSVSklep_StaryUkladKolumn.Size = new System.Drawing.Size(422, 24);
            this.CSVSklep_StaryUkladKolumn.TabIndex = 13;
            this.CSVSklep_StaryUkladKolumn.ToolTip = "";
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.CSVSklep_StaryUkladKolumn);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(894, 190);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Evrotec.CustomTextBox CSVSklep_FTPHaslo;
        private Evrotec.CustomTextBox CSVSklep_FTPLogin;
        private Evrotec.CustomTextBox CSVSklep_FTPSerwer;
        private Evrotec.CustomTextBox CSVSklep_AdresSklepu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Evrotec.CustomComboBox CSVSklep_StaryUkladKolumn;
    }
}
