namespace RedCartSklep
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
            RedCartSklep_Klucz = new Evrotec.CustomTextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            RedCartSklep_AdresSklepu = new Evrotec.CustomTextBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // RedCartSklep_Klucz
            // 
            RedCartSklep_Klucz.AutoScroll = true;
            RedCartSklep_Klucz.CustomWidth = 260;
            RedCartSklep_Klucz.DefaultValue = "";
            RedCartSklep_Klucz.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            RedCartSklep_Klucz.IsDecimal = false;
            RedCartSklep_Klucz.IsPath = false;
            RedCartSklep_Klucz.IsRequired = true;
            RedCartSklep_Klucz.Label = "Klucz API";
            RedCartSklep_Klucz.Location = new System.Drawing.Point(6, 48);
            RedCartSklep_Klucz.MinimumSize = new System.Drawing.Size(90, 0);
            RedCartSklep_Klucz.Name = "RedCartSklep_Klucz";
            RedCartSklep_Klucz.PasswordChar = '\0';
            RedCartSklep_Klucz.Size = new System.Drawing.Size(337, 23);
            RedCartSklep_Klucz.TabIndex = 4;
            RedCartSklep_Klucz.TextBox = "";
            RedCartSklep_Klucz.TextLength = 100;
            RedCartSklep_Klucz.ToolTip = "";
            RedCartSklep_Klucz.ZalezneOdInnejKontrolki = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(RedCartSklep_AdresSklepu);
            groupBox1.Controls.Add(RedCartSklep_Klucz);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(770, 76);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            groupBox1.Text = "Opcje połączenia";
            // 
            // RedCartSklep_AdresSklepu
            // 
            RedCartSklep_AdresSklepu.AutoScroll = true;
            RedCartSklep_AdresSklepu.CustomWidth = 260;
            RedCartSklep_AdresSklepu.DefaultValue = "";
            RedCartSklep_AdresSklepu.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Normal;
            RedCartSklep_AdresSklepu.IsDecimal = false;
            RedCartSklep_AdresSklepu.IsPath = false;
            RedCartSklep_AdresSklepu.IsRequired = true;
            RedCartSklep_AdresSklepu.Label = "Adres sklepu";
            RedCartSklep_AdresSklepu.Location = new System.Drawing.Point(6, 19);
            RedCartSklep_AdresSklepu.MinimumSize = new System.Drawing.Size(90, 0);
            RedCartSklep_AdresSklepu.Name = "RedCartSklep_AdresSklepu";
            RedCartSklep_AdresSklepu.PasswordChar = '\0';
            RedCartSklep_AdresSklepu.Size = new System.Drawing.Size(337, 23);
            RedCartSklep_AdresSklepu.TabIndex = 5;
            RedCartSklep_AdresSklepu.TextBox = "";
            RedCartSklep_AdresSklepu.TextLength = 100;
            RedCartSklep_AdresSklepu.ToolTip = "";
            RedCartSklep_AdresSklepu.ZalezneOdInnejKontrolki = true;
            // 
            // TabKonfiguracja1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.White;
            Controls.Add(groupBox1);
            Name = "TabKonfiguracja1";
            Size = new System.Drawing.Size(781, 93);
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Evrotec.CustomTextBox RedCartSklep_Klucz;
        private System.Windows.Forms.GroupBox groupBox1;
        private Evrotec.CustomTextBox RedCartSklep_AdresSklepu;

    }
}
