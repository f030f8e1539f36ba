// Stand-in for the Aga.Controls tree library: only the types and properties that HurtowniaProvider's settings-tab designer code sets (TreeViewAdv is unused there, kept as an empty control).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Aga.Controls.Tree
{
    public enum ImageScaleMode { Clip, Fit, ScaleDown, ScaleUp, AlwaysScale }

    /// <summary>
    /// Draws nothing and keeps Model, SelectedNode and the colours only as plain values, unlike
    /// Aga.Controls, where setting Model fills the tree with nodes and SelectedNode selects one of
    /// them.
    /// </summary>
    public class TreeViewAdv : Control
    {
        public Color DragDropMarkColor { get; set; }
        public Color LineColor { get; set; }
        public object DefaultToolTipProvider { get; set; }
        public object Model { get; set; }
        public object SelectedNode { get; set; }
    }

    public class TreeColumn
    {
        public string Header { get; set; }
        public SortOrder SortOrder { get; set; }
        public string TooltipText { get; set; }
        public int Width { get; set; }
    }
}

namespace Aga.Controls.Tree.NodeControls
{
    public abstract class NodeControl
    {
        public int LeftMargin { get; set; }
        public TreeColumn ParentColumn { get; set; }
        public string DataPropertyName { get; set; }
        public bool IncrementalSearchEnabled { get; set; }
        public bool EditEnabled { get; set; }
        public bool EditOnClick { get; set; }
    }

    public class NodeCheckBox : NodeControl
    {
        public bool ThreeState { get; set; }
    }

    public class NodeTextBox : NodeControl
    {
    }

    public class NodeNumericUpDown : NodeControl
    {
        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; }
        public decimal Maximum { get; set; }
        public decimal Minimum { get; set; }
    }

    public class NodeComboBox : NodeControl
    {
        private readonly List<object> dropDownItems = new List<object>();
        public List<object> DropDownItems { get { return dropDownItems; } }
    }

    public class NodeStateIcon : NodeControl
    {
        public ImageScaleMode ScaleMode { get; set; }
    }
}
