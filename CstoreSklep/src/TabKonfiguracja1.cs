/*
 * Validates the shop and FTP settings typed into five custom text boxes and reports each step
 * through a Testowanie object, setting Status before each section and Log after each check. Each
 * field is marked with Error or OK as it is checked, and the first failing check returns false.
 * The four values are copied into Konfiguracja.Instancja only after the FTP address is accepted,
 * and the upload and delete then read the server address back from there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SynchronizatorECommerce2Ksiegowy;
using System.IO;

namespace CstoreSklep
{
	/// <summary>
	/// Settings tab. The shop address is checked first, then all text boxes, then the FTP server
	/// with a real upload and delete.
	/// </summary>
	public class TabKonfiguracja1 : UserControl, ITabTest
	{
		/// <summary>
		/// Null until NazwaProvidera(string) stores a name; the getter returns it unchanged.
		/// </summary>
		private string provider;
		
		public TabKonfiguracja1()
		{
			InitializeComponent();
		}
		
		public void PrzeładujFormatke()
		{
		}

		public bool TestujCechyIPola(Testowanie testowanie)
		{
			testowanie.Status = "Testowanie ustawień sklepowych";
			
			#region sprawdzanie sklepu

			if (!CstoreSklep_AdresSklepu.TextBox.Contains("http://"))
			{
				testowanie.Log = "Adres sklepu nie zawiera przedrostka http://";
				CstoreSklep_AdresSklepu.Error();
				return false;
			}
			// Safe to index Length - 1 only because the check above guarantees at least seven
			// characters. An empty text would throw here.
			if (CstoreSklep_AdresSklepu.TextBox[CstoreSklep_AdresSklepu.TextBox.Length - 1] != '/')
			{
				testowanie.Log = "Adres sklepu musi być zakończony przyrostkiem / ";
				CstoreSklep_AdresSklepu.Error();
				return false;
			}
			CstoreSklep_AdresSklepu.OK();
			
			// On failure the helper has already written its message to Log, so nothing more is
			// logged here.
			if (!TestowanieWszystkichKontrolek(testowanie, Controls))
			{
				return false;
			}
			
			testowanie.Log = "Wymagane ustawienia sklepowe...OK";
			
			#endregion
			
			#region sprawdzanie FTP
			testowanie.Status = "Testowanie ustawień serwera FTP";
			if (!FTP.CzyPoprawnyAdresFTP(CstoreSklep_FTPSerwer.TextBox))
			{
				testowanie.Log = "Adres serwera FTP nie zawiera przedrostka ftp://";
				CstoreSklep_FTPSerwer.Error();
				return false;
			}
			CstoreSklep_FTPSerwer.OK();
			// The values are written to the shared configuration before the test, because the
			// upload address is read back from it. They stay stored even if the test fails.
			SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.SerwerFTP = CstoreSklep_FTPSerwer.TextBox;
			SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.HasloFTP = CstoreSklep_FTPHaslo.TextBox;
			SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.LoginFTP = CstoreSklep_FTPLogin.TextBox;
			SynchronizatorECommerce2Ksiegowy.Konfiguracja.Instancja.AdresSklepu = CstoreSklep_AdresSklepu.TextBox;
			
			try
			{
				// Relative path, so the one-byte file is created in the current working directory.
				Stream s = File.Create("temporary.file");
				const byte bajtTestowy = 0x05;
				s.WriteByte(bajtTestowy);
				s.Close();
				s = null;

				testowanie.Log = "Wysyłanie testowego pliku na serwer FTP...";
				string adres = Konfiguracja.Instancja.SerwerFTP + "temporary.file";
				FTP.UploadFTP("temporary.file", adres);
				testowanie.Log = "Usuwanie pliku testowego z serwera FTP...";
				#region usuwanie
				try
				{
					try
					{
						// An InvalidCastException from the delete is ignored and counts as
						// success. Any other exception fails the test.
						FTP.DeleteFile(Konfiguracja.Instancja.SerwerFTP + "temporary.file");
					}
					catch (InvalidCastException)
					{
					}
					catch (Exception ex)
					{
						testowanie.Log = "Nie udało się usunąć pliku testowego z powodu błędu: " + ex.Message;
						// Returning here still runs both finally blocks. File.Delete does not
						// throw when the file is already gone, so the second delete is harmless.
						return false;
					}
				}
				finally
				{
					File.Delete("temporary.file");
				}
				#endregion
				testowanie.Log = "Ustawienia dla FTP...OK";
			}
			catch (Exception ex)
			{
				// A failure while creating or uploading the file lands here and logs only the
				// exception message; the outer finally still removes the local file.
				testowanie.Log = ex.Message;
				return false;
			}
			finally
			{
				File.Delete("temporary.file");
			}
			#endregion
			// Reached only when every shop and FTP check has passed and both deletes of the local
			// test file have run.
			return true;
		}

		/// <summary>
		/// Recurses into containers but not into a CustomTextBox. A failed Valitate surfaces as an
		/// exception and is logged. On a nested failure, Fail is called once for each enclosing
		/// level.
		/// </summary>
		bool TestowanieWszystkichKontrolek(Testowanie testowanie, Control.ControlCollection controls)
		{
			foreach (Control c in controls)
			{
				try
				{
					if (c is Evrotec.CustomTextBox)
					{
						(c as Evrotec.CustomTextBox).Valitate();
					}
					else 
                    {
                        if (c.HasChildren)
                        {
                            if (!TestowanieWszystkichKontrolek(testowanie, c.Controls))
                            {
                                testowanie.Fail();
                                return false;
                            }
                        }
					}
				}
				catch(Exception ex)
				{
					// The exception message becomes the Log entry. Fail is not called at this
					// level, only by the recursive callers above it.
					testowanie.Log = ex.Message;
					return false;
				}
			}
			return true;
		}

		public void ZapiszDodatkoweUstawienia()
		{
			
		}

		public void WczytajDodatkoweUstawienia()
		{
			
		}

		public string NazwaProvidera()
		{
			return provider;
		}

		public void NazwaProvidera(string nazwa)
		{
			this.provider = nazwa;
		}

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the shop address and FTP server are marked IsRequired, and the password box masks
		/// input with '*'. The Klucz field is validated with the others but is never copied into
		/// Konfiguracja here.
		/// </summary>
		private void InitializeComponent()
		{
			this.CstoreSklep_AdresSklepu = new Evrotec.CustomTextBox();
			this.CstoreSklep_FTPHaslo = new Evrotec.CustomTextBox();
			this.CstoreSklep_FTPLogin = new Evrotec.CustomTextBox();
			this.CstoreSklep_FTPSerwer = new Evrotec.CustomTextBox();
			this.CstoreSklep_Klucz = new Evrotec.CustomTextBox();
			this.SuspendLayout();
			// 
			// CstoreSklep_AdresSklepu
			// 
			this.CstoreSklep_AdresSklepu.AutoScroll = true;
			this.CstoreSklep_AdresSklepu.CustomWidth = 180;
			this.CstoreSklep_AdresSklepu.DefaultValue = "";
			this.CstoreSklep_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Podstawowy;
			this.CstoreSklep_AdresSklepu.IsDecimal = false;
			this.CstoreSklep_AdresSklepu.IsPath = false;
			this.CstoreSklep_AdresSklepu.IsRequired = true;
			this.CstoreSklep_AdresSklepu.Label = "Adres sklepu";
			this.CstoreSklep_AdresSklepu.Location = new Point(6, 32);
			this.CstoreSklep_AdresSklepu.MinimumSize = new Size(90, 0);
			this.CstoreSklep_AdresSklepu.Name = "CstoreSklep_AdresSklepu";
			this.CstoreSklep_AdresSklepu.PasswordChar = '\0';
			this.CstoreSklep_AdresSklepu.Size = new Size(290, 23);
			this.CstoreSklep_AdresSklepu.TabIndex = 4;
			this.CstoreSklep_AdresSklepu.TextBox = "";
			this.CstoreSklep_AdresSklepu.TextLength = 100;
			this.CstoreSklep_AdresSklepu.ToolTip = "";
			this.CstoreSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
			// 
			// CstoreSklep_FTPHaslo
			// 
			this.CstoreSklep_FTPHaslo.AutoScroll = true;
			this.CstoreSklep_FTPHaslo.CustomWidth = 180;
			this.CstoreSklep_FTPHaslo.DefaultValue = "";
			this.CstoreSklep_FTPHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Podstawowy;
			this.CstoreSklep_FTPHaslo.IsDecimal = false;
			this.CstoreSklep_FTPHaslo.IsPath = false;
			this.CstoreSklep_FTPHaslo.IsRequired = false;
			this.CstoreSklep_FTPHaslo.Label = "Hasło FTP";
			this.CstoreSklep_FTPHaslo.Location = new Point(553, 3);
			this.CstoreSklep_FTPHaslo.MinimumSize = new Size(90, 0);
			this.CstoreSklep_FTPHaslo.Name = "CstoreSklep_FTPHaslo";
			this.CstoreSklep_FTPHaslo.PasswordChar = '*';
			this.CstoreSklep_FTPHaslo.Size = new Size(251, 23);
			this.CstoreSklep_FTPHaslo.TabIndex = 3;
			this.CstoreSklep_FTPHaslo.TextBox = "";
			this.CstoreSklep_FTPHaslo.TextLength = 100;
			this.CstoreSklep_FTPHaslo.ToolTip = "";
			this.CstoreSklep_FTPHaslo.ZalezneOdInnejKontrolki = true;
			// 
			// CstoreSklep_FTPLogin
			// 
			this.CstoreSklep_FTPLogin.AutoScroll = true;
			this.CstoreSklep_FTPLogin.CustomWidth = 180;
			this.CstoreSklep_FTPLogin.DefaultValue = "";
			this.CstoreSklep_FTPLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Podstawowy;
			this.CstoreSklep_FTPLogin.IsDecimal = false;
			this.CstoreSklep_FTPLogin.IsPath = false;
			this.CstoreSklep_FTPLogin.IsRequired = false;
			this.CstoreSklep_FTPLogin.Label = "Login FTP";
			this.CstoreSklep_FTPLogin.Location = new Point(302, 3);
			this.CstoreSklep_FTPLogin.MinimumSize = new Size(90, 0);
			this.CstoreSklep_FTPLogin.Name = "CstoreSklep_FTPLogin";
			this.CstoreSklep_FTPLogin.PasswordChar = '\0';
			this.CstoreSklep_FTPLogin.Size = new Size(245, 23);
			this.CstoreSklep_FTPLogin.TabIndex = 2;
			this.CstoreSklep_FTPLogin.TextBox = "";
			this.CstoreSklep_FTPLogin.TextLength = 100;
			this.CstoreSklep_FTPLogin.ToolTip = "";
			this.CstoreSklep_FTPLogin.ZalezneOdInnejKontrolki = true;
			// 
			// CstoreSklep_FTPSerwer
			// 
			this.CstoreSklep_FTPSerwer.AutoScroll = true;
			this.CstoreSklep_FTPSerwer.CustomWidth = 180;
			this.CstoreSklep_FTPSerwer.DefaultValue = "";
			this.CstoreSklep_FTPSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Podstawowy;
			this.CstoreSklep_FTPSerwer.IsDecimal = false;
			this.CstoreSklep_FTPSerwer.IsPath = false;
			this.CstoreSklep_FTPSerwer.IsRequired = true;
			this.CstoreSklep_FTPSerwer.Label = "Adres serwera FTP";
			this.CstoreSklep_FTPSerwer.Location = new Point(6, 3);
			this.CstoreSklep_FTPSerwer.MinimumSize = new Size(90, 0);
			this.CstoreSklep_FTPSerwer.Name = "CstoreSklep_FTPSerwer";
			this.CstoreSklep_FTPSerwer.PasswordChar = '\0';
			this.CstoreSklep_FTPSerwer.Size = new Size(290, 23);
			this.CstoreSklep_FTPSerwer.TabIndex = 1;
			this.CstoreSklep_FTPSerwer.TextBox = "";
			this.CstoreSklep_FTPSerwer.TextLength = 100;
			this.CstoreSklep_FTPSerwer.ToolTip = "";
			this.CstoreSklep_FTPSerwer.ZalezneOdInnejKontrolki = true;
			// 
			// CstoreSklep_Klucz
			// 
			this.CstoreSklep_Klucz.AutoScroll = true;
			this.CstoreSklep_Klucz.CustomWidth = 180;
			this.CstoreSklep_Klucz.DefaultValue = "";
			this.CstoreSklep_Klucz.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Podstawowy;
			this.CstoreSklep_Klucz.IsDecimal = false;
			this.CstoreSklep_Klucz.IsPath = false;
			this.CstoreSklep_Klucz.IsRequired = false;
			this.CstoreSklep_Klucz.Label = "Klucz sklepu";
			this.CstoreSklep_Klucz.Location = new Point(302, 32);
			this.CstoreSklep_Klucz.MinimumSize = new Size(90, 0);
			this.CstoreSklep_Klucz.Name = "CstoreSklep_Klucz";
			this.CstoreSklep_Klucz.PasswordChar = '\0';
			this.CstoreSklep_Klucz.Size = new Size(253, 23);
			this.CstoreSklep_Klucz.TabIndex = 5;
			this.CstoreSklep_Klucz.TextBox = "";
			this.CstoreSklep_Klucz.TextLength = 100;
			this.CstoreSklep_Klucz.ToolTip = "";
			this.CstoreSklep_Klucz.ZalezneOdInnejKontrolki = true;
			// 
			// TabKonfiguracja1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.White;
			this.Controls.Add(this.CstoreSklep_Klucz);
			this.Controls.Add(this.CstoreSklep_AdresSklepu);
			this.Controls.Add(this.CstoreSklep_FTPHaslo);
			this.Controls.Add(this.CstoreSklep_FTPLogin);
			this.Controls.Add(this.CstoreSklep_FTPSerwer);
			this.Name = "TabKonfiguracja1";
			this.Size = new Size(812, 68);
			this.ResumeLayout(false);
		}

		private Evrotec.CustomTextBox CstoreSklep_AdresSklepu;
		private Evrotec.CustomTextBox CstoreSklep_FTPHaslo;
		private Evrotec.CustomTextBox CstoreSklep_FTPLogin;
		private Evrotec.CustomTextBox CstoreSklep_FTPSerwer;
		private Evrotec.CustomTextBox CstoreSklep_Klucz;
	}
}
