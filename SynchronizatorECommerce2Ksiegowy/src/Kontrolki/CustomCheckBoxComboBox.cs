using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evrotec.DifficultyLevels;
using SynchronizatorECommerce2Ksiegowy;

namespace Evrotec
{
    /// <summary>
    /// Lista wielokrotnego wyboru ustawień: opis po lewej, po prawej pole z zaznaczonymi wpisami
    /// i przycisk rozwijający listę z polami wyboru. The value is SelectedItems: the texts of the
    /// ticked entries joined with Separator. Values set before their entries are on the list are
    /// kept and ticked when those entries are added.
    /// </summary>
    public class CustomCheckBoxComboBox : UserControl
    {
        private readonly System.Windows.Forms.Label opis = new System.Windows.Forms.Label();
        private readonly Panel edytor = new Panel();
        private readonly System.Windows.Forms.TextBox wybrane = new System.Windows.Forms.TextBox();
        private readonly Button rozwin = new Button();
        private readonly CheckedListBox lista = new CheckedListBox();
        private readonly Form rozwijana = new Form();
        private readonly System.Windows.Forms.ToolTip podpowiedz = new System.Windows.Forms.ToolTip();
        private string toolTip = "";
        // Teksty lub wartości do zaznaczenia, gdy pojawią się pasujące wpisy.
        private List<string> oczekujace = new List<string>();

        /// <summary>
        /// Raised when the ticked entries change; the sender is the number of ticked entries (int),
        /// which SubiektProvider reads to show its warehouse-sum option when more than one warehouse is ticked.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        public CustomCheckBoxComboBox()
        {
            opis.Dock = DockStyle.Fill;
            opis.TextAlign = ContentAlignment.MiddleLeft;
            wybrane.Dock = DockStyle.Fill;
            wybrane.ReadOnly = true;
            wybrane.BackColor = SystemColors.Window;
            rozwin.Dock = DockStyle.Right;
            rozwin.Width = 22;
            rozwin.Text = "▼";
            edytor.Dock = DockStyle.Right;
            edytor.Width = 150;
            edytor.Controls.Add(wybrane);
            edytor.Controls.Add(rozwin);
            lista.CheckOnClick = true;
            lista.Dock = DockStyle.Fill;
            // ItemCheck comes before the tick changes, so the new selection is read afterwards.
            lista.ItemCheck += (s, e) => { if (IsHandleCreated) BeginInvoke((Action)Zmieniono); };
            // Rozwijana lista: okno bez ramki pod polem, chowane po utracie aktywności.
            rozwijana.FormBorderStyle = FormBorderStyle.None;
            rozwijana.ShowInTaskbar = false;
            rozwijana.StartPosition = FormStartPosition.Manual;
            rozwijana.Controls.Add(lista);
            rozwijana.Deactivate += (s, e) => rozwijana.Hide();
            rozwin.Click += (s, e) => Rozwin();
            wybrane.Click += (s, e) => Rozwin();
            Controls.Add(opis);
            Controls.Add(edytor);
            Size = new Size(300, 26);
        }

        /// <summary>
        /// Teksty zaznaczonych wpisów połączone znakiem Separator. Setting it ticks the entries whose
        /// text or value (as a string) is among the parts.
        /// </summary>
        public string SelectedItems
        {
            get
            {
                if (lista.Items.Count == 0) return string.Join(Separator.ToString(), oczekujace);
                return string.Join(Separator.ToString(), lista.CheckedItems.Cast<WpisUstawienia>().Select(w => w.Tekst));
            }
            set
            {
                oczekujace = (value ?? "").Split(Separator).Where(s => s != "").ToList();
                for (int i = 0; i < lista.Items.Count; i++)
                    lista.SetItemChecked(i, Pasuje((WpisUstawienia)lista.Items[i]));
                Zmieniono();
            }
        }

        /// <summary>
        /// Wartości zaznaczonych wpisów (tekst wpisu bez wartości) połączone znakiem Separator; tak zapisuje je okno ustawień.
        /// </summary>
        public string SelectedValues
        {
            get
            {
                if (lista.Items.Count == 0) return string.Join(Separator.ToString(), oczekujace);
                return string.Join(Separator.ToString(), lista.CheckedItems.Cast<WpisUstawienia>().Select(w => string.IsNullOrEmpty(Convert.ToString(w.Wartosc)) ? w.Tekst : Convert.ToString(w.Wartosc)));
            }
        }

        public char Separator { get; set; } = ';';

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
                podpowiedz.SetToolTip(wybrane, toolTip);
            }
        }

        public bool IsRequired { get; set; }

        /// <summary>
        /// The settings window does not hide this control by its difficulty level.
        /// </summary>
        public bool BlockVisibility { get; set; }

        /// <summary>
        /// Szerokość pola z listą; the label takes the rest.
        /// </summary>
        public int CustomWidth
        {
            get { return edytor.Width; }
            set { edytor.Width = value; }
        }

        public Difficulty DifficultyLevel { get; set; }

        public void AddItem(WpisUstawienia wpis)
        {
            lista.Items.Add(wpis, Pasuje(wpis));
            wybrane.Text = SelectedItems;
        }

        /// <summary>
        /// Usuwa wpisy; the ticked texts are kept and ticked again when the list is refilled.
        /// </summary>
        public void Clear()
        {
            oczekujace = SelectedItems.Split(Separator).Where(s => s != "").ToList();
            lista.Items.Clear();
        }

        public int Count()
        {
            return lista.Items.Count;
        }

        /// <summary>
        /// Throws an Exception naming the field when it is required and nothing is ticked.
        /// </summary>
        public new void Validate()
        {
            if (IsRequired && SelectedItems == "")
                throw new Exception("Pole \"" + Label + "\" jest wymagane.");
        }

        private bool Pasuje(WpisUstawienia wpis)
        {
            return oczekujace.Any(wpis.Pasuje);
        }

        private void Rozwin()
        {
            if (rozwijana.Visible)
            {
                rozwijana.Hide();
                return;
            }
            rozwijana.Bounds = new Rectangle(edytor.PointToScreen(new Point(0, edytor.Height)),
                new Size(edytor.Width, Math.Min(Math.Max(lista.Items.Count, 1) * lista.ItemHeight + 8, 300)));
            rozwijana.Show(FindForm());
            rozwijana.Activate();
        }

        private void Zmieniono()
        {
            string tekst = SelectedItems;
            if (tekst == wybrane.Text) return;
            wybrane.Text = tekst;
            if (lista.Items.Count > 0) oczekujace = tekst.Split(Separator).Where(s => s != "").ToList();
            SelectedItemChanged?.Invoke(oczekujace.Count, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                podpowiedz.Dispose();
                rozwijana.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
