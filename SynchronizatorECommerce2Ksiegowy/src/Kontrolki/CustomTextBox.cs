using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Evrotec.DifficultyLevels;

namespace Evrotec
{
    /// <summary>
    /// Pole tekstowe ustawień: opis po lewej, pole do wpisania wartości po prawej (szerokość
    /// CustomWidth). The value is TextBox; the settings window stores it under the control's Name.
    /// </summary>
    public class CustomTextBox : UserControl
    {
        private readonly System.Windows.Forms.Label opis = new System.Windows.Forms.Label();
        private readonly System.Windows.Forms.TextBox pole = new System.Windows.Forms.TextBox();
        private readonly System.Windows.Forms.ToolTip podpowiedz = new System.Windows.Forms.ToolTip();
        private string toolTip = "";

        public CustomTextBox()
        {
            opis.Dock = DockStyle.Fill;
            opis.TextAlign = ContentAlignment.MiddleLeft;
            pole.Dock = DockStyle.Right;
            pole.Width = 150;
            Controls.Add(opis);
            Controls.Add(pole);
            Size = new Size(300, 26);
        }

        /// <summary>
        /// Wartość pola.
        /// </summary>
        public string TextBox
        {
            get { return pole.Text; }
            set { pole.Text = value ?? ""; }
        }

        public string Label
        {
            get { return opis.Text; }
            set { opis.Text = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                podpowiedz.SetToolTip(opis, toolTip);
                podpowiedz.SetToolTip(pole, toolTip);
            }
        }

        /// <summary>
        /// Wartość domyślna; the designer also writes it into TextBox.
        /// </summary>
        public string DefaultValue { get; set; }

        public bool IsRequired { get; set; }

        /// <summary>
        /// The value must be a number ("12,5" and "12.5" are both accepted).
        /// </summary>
        public bool IsDecimal { get; set; }

        /// <summary>
        /// The value is a folder on this computer, which must exist.
        /// </summary>
        public bool IsPath { get; set; }

        public bool ZalezneOdInnejKontrolki { get; set; }

        public char PasswordChar
        {
            get { return pole.PasswordChar; }
            set { pole.PasswordChar = value; }
        }

        /// <summary>
        /// Maksymalna liczba znaków.
        /// </summary>
        public int TextLength
        {
            get { return pole.MaxLength; }
            set { pole.MaxLength = value; }
        }

        /// <summary>
        /// Szerokość pola do wpisania wartości; the label takes the rest.
        /// </summary>
        public int CustomWidth
        {
            get { return pole.Width; }
            set { pole.Width = value; }
        }

        public Difficulty DifficultyLevel { get; set; }

        /// <summary>
        /// Sprawdza wartość. Throws an Exception naming the field when the value is missing,
        /// not a number or not an existing folder; marks the field red (Error) or normal (OK).
        /// </summary>
        public void Valitate()
        {
            string blad = null;
            string wartosc = TextBox.Trim();
            if (IsRequired && wartosc == "")
                blad = "Pole \"" + Label + "\" jest wymagane.";
            else if (IsDecimal && wartosc != "" && !decimal.TryParse(wartosc.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out _))
                blad = "Pole \"" + Label + "\" musi być liczbą.";
            else if (IsPath && wartosc != "" && !Directory.Exists(wartosc))
                blad = "Katalog podany w polu \"" + Label + "\" nie istnieje.";

            if (blad != null)
            {
                Error();
                throw new Exception(blad);
            }
            OK();
        }

        /// <summary>
        /// Oznacza pole jako błędne.
        /// </summary>
        public void Error()
        {
            pole.BackColor = Color.MistyRose;
        }

        /// <summary>
        /// Oznacza pole jako poprawne.
        /// </summary>
        public void OK()
        {
            pole.BackColor = SystemColors.Window;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) podpowiedz.Dispose();
            base.Dispose(disposing);
        }
    }
}
