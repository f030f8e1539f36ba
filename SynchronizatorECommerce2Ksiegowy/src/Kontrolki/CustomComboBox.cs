using System;
using System.Drawing;
using System.Windows.Forms;
using Evrotec.DifficultyLevels;
using SynchronizatorECommerce2Ksiegowy;

namespace Evrotec
{
    /// <summary>
    /// Lista wyboru ustawień: opis po lewej, lista wpisów (WpisUstawienia) po prawej.
    /// A value set before its entry is on the list is kept and selected when that entry is added,
    /// so a stored value survives lists that are filled later (e.g. from the ERP).
    /// </summary>
    public class CustomComboBox : UserControl
    {
        private readonly System.Windows.Forms.Label opis = new System.Windows.Forms.Label();
        private readonly ComboBox lista = new ComboBox();
        private readonly System.Windows.Forms.ToolTip podpowiedz = new System.Windows.Forms.ToolTip();
        private string toolTip = "";
        // Tekst lub wartość do zaznaczenia, gdy pojawi się pasujący wpis.
        private string oczekujacy;

        public event EventHandler SelectedItemChanged;

        public CustomComboBox()
        {
            opis.Dock = DockStyle.Fill;
            opis.TextAlign = ContentAlignment.MiddleLeft;
            lista.Dock = DockStyle.Right;
            lista.Width = 150;
            lista.DropDownStyle = ComboBoxStyle.DropDownList;
            lista.SelectedIndexChanged += (s, e) => SelectedItemChanged?.Invoke(this, e);
            Controls.Add(opis);
            Controls.Add(lista);
            Size = new Size(300, 26);
        }

        /// <summary>
        /// Wartość wybranego wpisu jako tekst (its text when it has no value). Setting it selects
        /// the entry whose text or value (as a string) matches; with no such entry yet the given
        /// text is kept and returned until one is added.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                WpisUstawienia wpis = lista.SelectedItem as WpisUstawienia;
                if (wpis == null) return oczekujacy ?? "";
                return wpis.Wartosc != null ? wpis.Wartosc.ToString() : wpis.Tekst;
            }
            set
            {
                oczekujacy = value;
                lista.SelectedIndex = Znajdz(value);
            }
        }

        /// <summary>
        /// Tekst wybranego wpisu, as shown on the list; otherwise as SelectedItem.
        /// </summary>
        internal string WybranyTekst
        {
            get
            {
                WpisUstawienia wpis = lista.SelectedItem as WpisUstawienia;
                return wpis != null ? wpis.Tekst : (oczekujacy ?? "");
            }
        }

        public int SelectedIndex
        {
            get { return lista.SelectedIndex; }
            set
            {
                if (value >= lista.Items.Count) return;
                oczekujacy = null;
                lista.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Tekst lub wartość wpisu zaznaczanego, gdy nic innego nie jest wybrane.
        /// </summary>
        public string DefaultValue { get; set; }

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
                podpowiedz.SetToolTip(lista, toolTip);
            }
        }

        public bool IsRequired { get; set; }

        /// <summary>
        /// The settings window does not hide this control by its difficulty level.
        /// </summary>
        public bool BlockVisibility { get; set; }

        /// <summary>
        /// Szerokość listy; the label takes the rest.
        /// </summary>
        public int CustomWidth
        {
            get { return lista.Width; }
            set { lista.Width = value; }
        }

        public Difficulty DifficultyLevel { get; set; }

        public void AddItem(WpisUstawienia wpis)
        {
            lista.Items.Add(wpis);
            if (lista.SelectedIndex != -1) return;
            if (!string.IsNullOrEmpty(oczekujacy) ? wpis.Pasuje(oczekujacy) : wpis.Pasuje(DefaultValue))
                lista.SelectedIndex = lista.Items.Count - 1;
        }

        /// <summary>
        /// Usuwa wpisy; the selected text is kept and selected again when the list is refilled.
        /// </summary>
        public void Clear()
        {
            oczekujacy = SelectedItem;
            lista.Items.Clear();
        }

        public int Count()
        {
            return lista.Items.Count;
        }

        /// <summary>
        /// Czy na liście jest wpis o takim tekście.
        /// </summary>
        public bool Contains(string tekst)
        {
            foreach (WpisUstawienia wpis in lista.Items)
                if (wpis.Tekst == tekst) return true;
            return false;
        }

        /// <summary>
        /// Throws an Exception naming the field when it is required and nothing is chosen.
        /// </summary>
        public new void Validate()
        {
            if (IsRequired && SelectedItem == "")
                throw new Exception("Pole \"" + Label + "\" jest wymagane.");
        }

        private int Znajdz(string tekst)
        {
            if (string.IsNullOrEmpty(tekst)) return -1;
            for (int i = 0; i < lista.Items.Count; i++)
                if (((WpisUstawienia)lista.Items[i]).Pasuje(tekst)) return i;
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) podpowiedz.Dispose();
            base.Dispose(disposing);
        }
    }
}
