namespace FentaRia
{
	public partial class TabKonfiguracja1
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
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.FentaRia_AdresSklepu = new Evrotec.CustomTextBox();			
			this.FentaRia_FTPHaslo = new Evrotec.CustomTextBox();			
			this.FentaRia_FTPLogin = new Evrotec.CustomTextBox();			
			this.FentaRia_FTPSerwer = new Evrotec.CustomTextBox();			
			this.FentaRia_Klucz = new Evrotec.CustomTextBox();
			this.SuspendLayout();
			// 
			// FentaRia_AdresSklepu
			// 
			this.FentaRia_AdresSklepu.AutoScroll = true;
			this.FentaRia_AdresSklepu.CustomWidth = 300;
			this.FentaRia_AdresSklepu.DefaultValue = "";
			this.FentaRia_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normalny;
			this.FentaRia_AdresSklepu.IsDecimal = false;
			this.FentaRia_AdresSklepu.IsPath = false;
			this.FentaRia_AdresSklepu.IsRequired = false;
			this.FentaRia_AdresSklepu.Label = "Adres sklepu";
			this.FentaRia_AdresSklepu.Location = new System.Drawing.Point(6, 32);
			this.FentaRia_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
			this.FentaRia_AdresSklepu.Name = "FentaRia_AdresSklepu";
			this.FentaRia_AdresSklepu.PasswordChar = '\0';
			this.FentaRia_AdresSklepu.Size = new System.Drawing.Size(400, 23);
			this.FentaRia_AdresSklepu.TabIndex = 9;
			this.FentaRia_AdresSklepu.TextBox = "";
			this.FentaRia_AdresSklepu.TextLength = 100;
			this.FentaRia_AdresSklepu.ToolTip = "";
			this.FentaRia_AdresSklepu.ZalezneOdInnejKontrolki = true;
			// 
			// FentaRia_FTPHaslo
			// 
			this.FentaRia_FTPHaslo.AutoScroll = true;
			this.FentaRia_FTPHaslo.CustomWidth = 140;
			this.FentaRia_FTPHaslo.DefaultValue = "";
			this.FentaRia_FTPHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normalny;
			this.FentaRia_FTPHaslo.IsDecimal = false;
			this.FentaRia_FTPHaslo.IsPath = false;
			this.FentaRia_FTPHaslo.IsRequired = false;
			this.FentaRia_FTPHaslo.Label = "Hasło FTP";
			this.FentaRia_FTPHaslo.Location = new System.Drawing.Point(624, 0);
			this.FentaRia_FTPHaslo.MinimumSize = new System.Drawing.Size(90, 0);
			this.FentaRia_FTPHaslo.Name = "FentaRia_FTPHaslo";
			this.FentaRia_FTPHaslo.PasswordChar = '*';
			this.FentaRia_FTPHaslo.Size = new System.Drawing.Size(209, 23);
			this.FentaRia_FTPHaslo.TabIndex = 8;
			this.FentaRia_FTPHaslo.TextBox = "";
			this.FentaRia_FTPHaslo.TextLength = 100;
			this.FentaRia_FTPHaslo.ToolTip = "";
			this.FentaRia_FTPHaslo.ZalezneOdInnejKontrolki = true;
			// 
			// FentaRia_FTPLogin
			// 
			this.FentaRia_FTPLogin.AutoScroll = true;
			this.FentaRia_FTPLogin.CustomWidth = 140;
			this.FentaRia_FTPLogin.DefaultValue = "";
			this.FentaRia_FTPLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normalny;
			this.FentaRia_FTPLogin.IsDecimal = false;
			this.FentaRia_FTPLogin.IsPath = false;
			this.FentaRia_FTPLogin.IsRequired = false;
			this.FentaRia_FTPLogin.Label = "Login FTP";
			this.FentaRia_FTPLogin.Location = new System.Drawing.Point(412, 0);
			this.FentaRia_FTPLogin.MinimumSize = new System.Drawing.Size(90, 0);
			this.FentaRia_FTPLogin.Name = "FentaRia_FTPLogin";
			this.FentaRia_FTPLogin.PasswordChar = '\0';
			this.FentaRia_FTPLogin.Size = new System.Drawing.Size(206, 23);
			this.FentaRia_FTPLogin.TabIndex = 7;
			this.FentaRia_FTPLogin.TextBox = "";
			this.FentaRia_FTPLogin.TextLength = 100;
			this.FentaRia_FTPLogin.ToolTip = "";
			this.FentaRia_FTPLogin.ZalezneOdInnejKontrolki = true;
			// 
			// FentaRia_FTPSerwer
			// 
			this.FentaRia_FTPSerwer.AutoScroll = true;
			this.FentaRia_FTPSerwer.CustomWidth = 300;
			this.FentaRia_FTPSerwer.DefaultValue = "";
			this.FentaRia_FTPSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normalny;
			this.FentaRia_FTPSerwer.IsDecimal = false;
			this.FentaRia_FTPSerwer.IsPath = false;
			this.FentaRia_FTPSerwer.IsRequired = false;
			this.FentaRia_FTPSerwer.Label = "Adres serwera FTP";
			this.FentaRia_FTPSerwer.Location = new System.Drawing.Point(6, 3);
			this.FentaRia_FTPSerwer.MinimumSize = new System.Drawing.Size(90, 0);
			this.FentaRia_FTPSerwer.Name = "FentaRia_FTPSerwer";
			this.FentaRia_FTPSerwer.PasswordChar = '\0';
			this.FentaRia_FTPSerwer.Size = new System.Drawing.Size(400, 23);
			this.FentaRia_FTPSerwer.TabIndex = 6;
			this.FentaRia_FTPSerwer.TextBox = "";
			this.FentaRia_FTPSerwer.TextLength = 100;
			this.FentaRia_FTPSerwer.ToolTip = "";
			this.FentaRia_FTPSerwer.ZalezneOdInnejKontrolki = true;
			// 
			// FentaRia_Klucz
			// 
			this.FentaRia_Klucz.AutoScroll = true;
			this.FentaRia_Klucz.CustomWidth = 300;
			this.FentaRia_Klucz.DefaultValue = "";
			this.FentaRia_Klucz.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normalny;
			this.FentaRia_Klucz.IsDecimal = false;
			this.FentaRia_Klucz.IsPath = false;
			this.FentaRia_Klucz.IsRequired = false;
			this.FentaRia_Klucz.Label = "Klucz sklepu";
			this.FentaRia_Klucz.Location = new System.Drawing.Point(412, 29);
			this.FentaRia_Klucz.MinimumSize = new System.Drawing.Size(90, 0);
			this.FentaRia_Klucz.Name = "FentaRia_Klucz";
			this.FentaRia_Klucz.PasswordChar = '\0';
			this.FentaRia_Klucz.Size = new System.Drawing.Size(421, 23);
			this.FentaRia_Klucz.TabIndex = 10;
			this.FentaRia_Klucz.TextBox = "";
			this.FentaRia_Klucz.TextLength = 100;
			this.FentaRia_Klucz.ToolTip = "";
			this.FentaRia_Klucz.ZalezneOdInnejKontrolki = true;
			// 
			// TabKonfiguracja1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.Controls.Add(this.FentaRia_Klucz);
			this.Controls.Add(this.FentaRia_AdresSklepu);
			this.Controls.Add(this.FentaRia_FTPHaslo);
			this.Controls.Add(this.FentaRia_FTPLogin);
			this.Controls.Add(this.FentaRia_FTPSerwer);
			this.Name = "TabKonfiguracja1";
			this.Size = new System.Drawing.Size(843, 64);
			this.ResumeLayout(false);
			
		}
		private Evrotec.CustomTextBox FentaRia_AdresSklepu;
		private Evrotec.CustomTextBox FentaRia_FTPHaslo;
		private Evrotec.CustomTextBox FentaRia_FTPLogin;
		private Evrotec.CustomTextBox FentaRia_FTPSerwer;
		private Evrotec.CustomTextBox FentaRia_Klucz;
	}
}
