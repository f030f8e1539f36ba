// Stand-in for the ObjectListView control library (BrightIdeasSoftware): only the members HurtowniaProvider's settings tab uses, drawn on a plain WinForms ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A column that reads its cell text from the row object and may write an edit back.</summary>
    public class OLVColumn : ColumnHeader
    {
        public AspectGetterDelegate AspectGetter { get; set; }
        public AspectPutterDelegate AspectPutter { get; set; }
        public bool CheckBoxes { get; set; }
        public bool IsEditable { get; set; } = true;
        /// <summary>
        /// AutoCompleteEditor and AutoCompleteEditorMode are only stored in this stub, so the
        /// editor never offers completions, while ObjectListView fills the text editor's
        /// autocomplete list from the values already in the column.
        /// </summary>
        public bool AutoCompleteEditor { get; set; } = true;
        public AutoCompleteMode AutoCompleteEditorMode { get; set; }
        public bool Groupable { get; set; } = true;
        public bool Searchable { get; set; } = true;

        public object GetValue(object rowObject)
        {
            return AspectGetter == null ? null : AspectGetter(rowObject);
        }

        public string GetStringValue(object rowObject)
        {
            object v = GetValue(rowObject);
            // A checkbox column shows its value as the text "[x]" or "[ ]" in this stub, where
            // ObjectListView draws a checkbox image in the cell.
            if (CheckBoxes) return Convert.ToBoolean(v ?? false) ? "[x]" : "[ ]";
            return v == null ? "" : v.ToString();
        }
    }

    /// <summary>A row of the list, bound to one model object.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; private set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(OLVColumn column, Control control, Rectangle cellBounds, OLVListItem item, int subItemIndex)
        {
            Column = column;
            Control = control;
            CellBounds = cellBounds;
            ListViewItem = item;
            SubItemIndex = subItemIndex;
            RowObject = item.RowObject;
            Value = column.GetValue(item.RowObject);
        }

        public bool Cancel { get; set; }
        public OLVColumn Column { get; private set; }
        public Control Control { get; set; }
        public Rectangle CellBounds { get; private set; }
        public OLVListItem ListViewItem { get; private set; }
        public int SubItemIndex { get; private set; }
        public object RowObject { get; private set; }
        public object Value { get; private set; }
        public object NewValue { get; set; }
    }

    public class CellClickEventArgs : EventArgs
    {
        public OLVColumn Column { get; set; }
        public object Model { get; set; }
        public OLVListItem Item { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
    }

    /// <summary>A details-view list whose rows are model objects and whose cells come from OLVColumn getters.</summary>
    public class ObjectListView : ListView, System.ComponentModel.ISupportInitialize
    {
        public enum CellEditActivateMode { None, SingleClick, DoubleClick, F2Only }
        public enum ColumnSelectBehaviour { None, InlineMenu, Submenu, ModelDialog }

        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        private Control edytor;
        private OLVListItem edytowanyWiersz;
        private OLVColumn edytowanaKolumna;

        public ObjectListView()
        {
            base.View = System.Windows.Forms.View.Details;
            base.FullRowSelect = true;
        }

        public List<OLVColumn> AllColumns { get { return allColumns; } }
        public CellEditActivateMode CellEditActivation { get; set; }
        /// <summary>
        /// EmptyListMsg and the other settings down to UseHotItem are only stored in this stub and
        /// change nothing on screen; in ObjectListView they affect display, for example
        /// EmptyListMsg is drawn over a list that has no rows.
        /// </summary>
        public string EmptyListMsg { get; set; }
        public Font EmptyListMsgFont { get; set; }
        public bool IsSimpleDragSource { get; set; }
        public bool IsSimpleDropSink { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool UseExplorerTheme { get; set; }
        public bool UseFiltering { get; set; }
        public bool UseHotItem { get; set; }
        /// <summary>Kept only as a setting: this list holds its own rows.</summary>
        public new bool VirtualMode { get; set; }
        /// <summary>Kept only as a setting: the cells are drawn by the ListView itself.</summary>
        public new bool OwnerDraw { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public event CellEditEventHandler CellEditStarting;
        public event EventHandler<CellClickEventArgs> CellClick;

        public OLVListItem SelectedItem
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0] as OLVListItem : null; }
        }

        public object SelectedObject
        {
            get { return SelectedItem == null ? null : SelectedItem.RowObject; }
            set { WybierzObiekt(value); }
        }

        protected OLVColumn Kolumna(int indeks)
        {
            return indeks >= 0 && indeks < Columns.Count ? Columns[indeks] as OLVColumn : null;
        }

        /// <summary>The text of one cell; the tree list prefixes the first one.</summary>
        protected virtual string TekstKomorki(object model, int indeks)
        {
            OLVColumn kolumna = Kolumna(indeks);
            return kolumna == null ? "" : kolumna.GetStringValue(model);
        }

        protected OLVListItem UtworzWiersz(object model)
        {
            OLVListItem wiersz = new OLVListItem(model);
            wiersz.Text = TekstKomorki(model, 0);
            for (int i = 1; i < Columns.Count; i++) wiersz.SubItems.Add(TekstKomorki(model, i));
            return wiersz;
        }

        protected void OdswiezWiersz(OLVListItem wiersz)
        {
            if (wiersz == null || wiersz.ListView != this) return;
            wiersz.Text = TekstKomorki(wiersz.RowObject, 0);
            for (int i = 1; i < Columns.Count && i < wiersz.SubItems.Count; i++)
                wiersz.SubItems[i].Text = TekstKomorki(wiersz.RowObject, i);
        }

        protected OLVListItem ZnajdzWiersz(object model)
        {
            foreach (ListViewItem w in Items)
                if (ReferenceEquals((w as OLVListItem).RowObject, model)) return w as OLVListItem;
            return null;
        }

        protected void WybierzObiekt(object model)
        {
            SelectedItems.Clear();
            OLVListItem wiersz = ZnajdzWiersz(model);
            if (wiersz != null)
            {
                wiersz.Selected = true;
                wiersz.Focused = true;
            }
        }

        public virtual void RefreshObject(object model)
        {
            OdswiezWiersz(ZnajdzWiersz(model));
        }

        public void RefreshItem(OLVListItem item)
        {
            OdswiezWiersz(item);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewHitTestInfo trafienie = HitTest(e.Location);
            OLVListItem wiersz = trafienie.Item as OLVListItem;
            if (wiersz == null) return;
            int indeks = trafienie.SubItem == null ? 0 : wiersz.SubItems.IndexOf(trafienie.SubItem);
            if (KlikniecieWiersza(wiersz, indeks, e.X)) return;
            OLVColumn kolumna = Kolumna(indeks);
            if (kolumna != null && kolumna.CheckBoxes && kolumna.IsEditable && kolumna.AspectPutter != null)
            {
                kolumna.AspectPutter(wiersz.RowObject, !Convert.ToBoolean(kolumna.GetValue(wiersz.RowObject) ?? false));
                OdswiezWiersz(wiersz);
            }
            if (CellClick != null)
                CellClick(this, new CellClickEventArgs { Column = kolumna, Model = wiersz.RowObject, Item = wiersz, RowIndex = wiersz.Index, ColumnIndex = indeks });
            if (CellEditActivation == CellEditActivateMode.SingleClick) ZacznijEdycje(wiersz, indeks);
        }

        /// <summary>The tree list takes a click on the expand mark; true when the click was used.</summary>
        protected virtual bool KlikniecieWiersza(OLVListItem wiersz, int indeks, int x)
        {
            return false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation != CellEditActivateMode.DoubleClick) return;
            ListViewHitTestInfo trafienie = HitTest(e.Location);
            OLVListItem wiersz = trafienie.Item as OLVListItem;
            if (wiersz != null)
                ZacznijEdycje(wiersz, trafienie.SubItem == null ? 0 : wiersz.SubItems.IndexOf(trafienie.SubItem));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedItem != null)
                ZacznijEdycje(SelectedItem, 0);
        }

        /// <summary>
        /// Opens an editor over the cell: a TextBox with the current value, or whatever control a
        /// CellEditStarting handler puts in e.Control. The edit ends on Enter or when the editor
        /// loses focus, and the value goes to the column's AspectPutter.
        /// </summary>
        public void ZacznijEdycje(OLVListItem wiersz, int indeks)
        {
            OLVColumn kolumna = Kolumna(indeks);
            if (kolumna == null || !kolumna.IsEditable || kolumna.CheckBoxes) return;
            ZakonczEdycje();
            Rectangle obszar = wiersz.SubItems[indeks].Bounds;
            if (indeks == 0) obszar.Width = kolumna.Width;
            // The default editor in this stub is always a TextBox holding the value as a string,
            // while ObjectListView picks the editor by the cell value's type, such as a
            // NumericUpDown for numbers or a CheckBox for booleans.
            TextBox pole = new TextBox();
            pole.Text = Convert.ToString(kolumna.GetValue(wiersz.RowObject));
            CellEditEventArgs args = new CellEditEventArgs(kolumna, pole, obszar, wiersz, indeks);
            if (CellEditStarting != null) CellEditStarting(this, args);
            if (args.Cancel || (args.Control == pole && kolumna.AspectPutter == null)) return;
            edytor = args.Control;
            edytowanyWiersz = wiersz;
            edytowanaKolumna = kolumna;
            edytor.Bounds = obszar;
            edytor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter) ZakonczEdycje();
                else if (k.KeyCode == Keys.Escape) PorzucEdycje();
            };
            edytor.Leave += (s, k) => ZakonczEdycje();
            Controls.Add(edytor);
            edytor.Focus();
        }

        public void ZakonczEdycje()
        {
            if (edytor == null) return;
            Control c = edytor;
            edytor = null;
            object wartosc = c is ComboBox ? (c as ComboBox).SelectedItem : (object)c.Text;
            if (edytowanaKolumna.AspectPutter != null && wartosc != null)
                edytowanaKolumna.AspectPutter(edytowanyWiersz.RowObject, wartosc);
            Controls.Remove(c);
            OdswiezWiersz(edytowanyWiersz);
        }

        private void PorzucEdycje()
        {
            if (edytor == null) return;
            Control c = edytor;
            edytor = null;
            Controls.Remove(c);
        }
    }

    /// <summary>
    /// A list whose first column shows a tree: roots, and the children of each expanded row
    /// indented under it with a [+]/[-] mark (click the mark, or use the Left/Right keys).
    /// </summary>
    public class TreeListView : ObjectListView
    {
        public delegate bool CanExpandGetterDelegate(object model);
        public delegate IEnumerable ChildrenGetterDelegate(object model);

        /// <summary>Only the line pen is set by callers.</summary>
        public class TreeRenderer
        {
            /// <summary>
            /// LinePen is only kept in this stub and no tree lines are drawn, unlike
            /// ObjectListView's TreeRenderer, which draws the lines joining parents and children
            /// with it.
            /// </summary>
            public Pen LinePen { get; set; }
        }

        private ArrayList roots = new ArrayList();
        private readonly HashSet<object> rozwiniete = new HashSet<object>(new PorownanieReferencji());
        private readonly Dictionary<object, int> poziomy = new Dictionary<object, int>(new PorownanieReferencji());
        private readonly TreeRenderer renderer = new TreeRenderer();

        public CanExpandGetterDelegate CanExpandGetter { get; set; }
        public ChildrenGetterDelegate ChildrenGetter { get; set; }
        public TreeRenderer TreeColumnRenderer { get { return renderer; } }

        public IEnumerable Roots
        {
            get { return roots; }
            set
            {
                roots = value == null ? new ArrayList() : new ArrayList(value.Cast<object>().ToList());
                BuildList(true);
            }
        }

        private bool MozeRozwinac(object model)
        {
            return CanExpandGetter != null && CanExpandGetter(model);
        }

        private IEnumerable<object> Dzieci(object model)
        {
            if (!MozeRozwinac(model) || ChildrenGetter == null) return Enumerable.Empty<object>();
            IEnumerable dzieci = ChildrenGetter(model);
            return dzieci == null ? Enumerable.Empty<object>() : dzieci.Cast<object>();
        }

        protected override string TekstKomorki(object model, int indeks)
        {
            string tekst = base.TekstKomorki(model, indeks);
            if (indeks != 0) return tekst;
            int poziom;
            poziomy.TryGetValue(model, out poziom);
            string znak = MozeRozwinac(model) ? (rozwiniete.Contains(model) ? "[-] " : "[+] ") : "    ";
            return new string(' ', poziom * 4) + znak + tekst;
        }

        /// <summary>Rebuilds the rows from the roots, keeping the expanded rows and the selection.</summary>
        public void BuildList(bool zachowajStan)
        {
            object wybrany = SelectedObject;
            if (!zachowajStan) rozwiniete.Clear();
            BeginUpdate();
            Items.Clear();
            poziomy.Clear();
            foreach (object r in roots) DodajWiersze(r, 0);
            EndUpdate();
            if (wybrany != null) WybierzObiekt(wybrany);
        }

        private void DodajWiersze(object model, int poziom)
        {
            poziomy[model] = poziom;
            Items.Add(UtworzWiersz(model));
            if (rozwiniete.Contains(model))
                foreach (object d in Dzieci(model)) DodajWiersze(d, poziom + 1);
        }

        public void AddObject(object model)
        {
            roots.Add(model);
            BuildList(true);
        }

        public void RemoveObject(object model)
        {
            roots.Remove(model);
            rozwiniete.Remove(model);
            BuildList(true);
        }

        /// <summary>Re-reads the row and, since its children may have changed, the rows under it.</summary>
        public override void RefreshObject(object model)
        {
            if (model != null && rozwiniete.Contains(model)) BuildList(true);
            else base.RefreshObject(model);
        }

        public void Expand(object model)
        {
            if (model == null || !MozeRozwinac(model)) return;
            rozwiniete.Add(model);
            BuildList(true);
        }

        public void Collapse(object model)
        {
            rozwiniete.Remove(model);
            BuildList(true);
        }

        public void ExpandAll()
        {
            Stack<object> doRozwiniecia = new Stack<object>(roots.Cast<object>());
            while (doRozwiniecia.Count > 0)
            {
                object m = doRozwiniecia.Pop();
                if (!MozeRozwinac(m) || rozwiniete.Contains(m)) continue;
                rozwiniete.Add(m);
                foreach (object d in Dzieci(m)) doRozwiniecia.Push(d);
            }
            BuildList(true);
        }

        public void CollapseAll()
        {
            rozwiniete.Clear();
            BuildList(true);
        }

        /// <summary>Expands every parent on the way to the model (searched from the roots) and shows its row.</summary>
        public void EnsureModelVisible(object model)
        {
            List<object> sciezka = new List<object>();
            foreach (object r in roots)
                if (Szukaj(r, model, sciezka)) break;
            foreach (object m in sciezka) rozwiniete.Add(m);
            BuildList(true);
            OLVListItem wiersz = ZnajdzWiersz(model);
            if (wiersz != null) wiersz.EnsureVisible();
        }

        private bool Szukaj(object biezacy, object model, List<object> sciezka)
        {
            if (ReferenceEquals(biezacy, model)) return true;
            sciezka.Add(biezacy);
            foreach (object d in Dzieci(biezacy))
                if (Szukaj(d, model, sciezka)) return true;
            sciezka.RemoveAt(sciezka.Count - 1);
            return false;
        }

        protected override bool KlikniecieWiersza(OLVListItem wiersz, int indeks, int x)
        {
            if (indeks != 0 || !MozeRozwinac(wiersz.RowObject)) return false;
            int poziom;
            poziomy.TryGetValue(wiersz.RowObject, out poziom);
            int poczatek = wiersz.Bounds.Left + poziom * 4 * TextRenderer.MeasureText(" ", Font).Width;
            if (x > poczatek + TextRenderer.MeasureText("[+] ", Font).Width) return false;
            Przelacz(wiersz.RowObject);
            return true;
        }

        private void Przelacz(object model)
        {
            if (rozwiniete.Contains(model)) Collapse(model);
            else Expand(model);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SelectedObject != null && (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left))
            {
                if (e.KeyCode == Keys.Right) Expand(SelectedObject);
                else Collapse(SelectedObject);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        private class PorownanieReferencji : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}
