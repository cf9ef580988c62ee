// Stand-in for the grid library, which can't be had. Own code, written from what
// FormDarkMode.cs calls: the grid's columns, rows, cells, styles, parts and event types, and no more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TenTec.Windows.iGridLib {
    public enum iGCellType { Text, Check }

    [Flags]
    public enum iGCellTypeFlags { None = 0, ThreeStateCheck = 1, HasEllipsisButton = 2 }

    public enum iGContentAlignment { MiddleLeft, MiddleCenter }

    public enum iGRenderStyle { Default, Office2007, Flat }

    public enum iGSelectionMode { One, MultiExtended }

    public enum iGRowHdrGlyph { Arrow, Square, Circle, Plus, Minus, Cross }

    public enum iGScrollBarCustomButtonAlign { Near, Far }

    public enum iGActions {
        GoFirstCol, GoPrevCol, GoNextCol, GoLastCol, GoFirstCell, GoLastCell,
        GoFirstRow, GoPrevRow, GoNextRow, GoLastRow, GoPrevPage, GoNextPage,
        SelectAllCells, SelectAllRows, DeselectAllCells, DeselectAllRows, CollapseAllRows, ExpandAllRows
    }

    public class iGCellStyle {
        public iGCellStyle() {
        }

        // The designer creates its styles empty
        public iGCellStyle(bool empty) {
        }

        public iGCellType Type { get; set; }
        public iGCellTypeFlags TypeFlags { get; set; }
        public iGContentAlignment ImageAlign { get; set; }
        public iGDropDownList DropDownControl { get; set; }
    }

    public class iGColHdrStyle {
        public iGColHdrStyle(bool empty) {
        }
    }

    /// <summary>
    /// Nothing in the stub's grid reads these styles, so new columns start with a fresh
    /// iGCellStyle. In the library, DefaultCol is the template whose settings new columns take.
    /// </summary>
    public class iGDefaultCol {
        public iGCellStyle CellStyle { get; set; }
        public iGColHdrStyle ColHdrStyle { get; set; }
    }

    public class iGDefaultRow {
        public int Height { get; set; } = 19;
        public int NormalCellHeight { get; set; } = 19;
    }

    // A part of the grid whose settings change its layout
    public class iGGridPart {
        readonly iGrid grid;
        bool visible;
        int width = 18, colCount, rowCount;

        internal iGGridPart(iGrid grid) {
            this.grid = grid;
        }

        public bool Visible { get { return visible; } set { visible = value; grid.Changed(); } }
        public int Width { get { return width; } set { width = value; grid.Changed(); } }
        public int ColCount { get { return colCount; } set { colCount = value; grid.Changed(); } }
        public int RowCount { get { return rowCount; } set { rowCount = value; grid.Changed(); } }
    }

    public class iGCol {
        readonly iGrid grid;
        internal int width = 60;

        internal iGCol(iGrid grid, int index) {
            this.grid = grid;
            Index = index;
        }

        public string Text { get; set; }
        public int Index { get; }
        public iGCellStyle CellStyle { get; set; } = new iGCellStyle();
        public IEnumerable<iGCell> Cells => grid.Rows.list.Select(row => new iGCell(row, this));
    }

    // Columns or rows: setting Count adds new ones at the end or drops the last ones
    public abstract class iGCollection<T> {
        internal readonly iGrid grid;
        internal readonly List<T> list = new List<T>();

        internal iGCollection(iGrid grid) {
            this.grid = grid;
        }

        internal abstract T Create(int index);

        public int Count {
            get { return list.Count; }
            set {
                while (list.Count < value)
                    list.Add(Create(list.Count));
                list.RemoveRange(value, list.Count - value);
                grid.Changed();
            }
        }
    }

    public class iGColCollection : iGCollection<iGCol>, IEnumerable<iGCol> {
        internal iGColCollection(iGrid grid) : base(grid) {
        }

        internal override iGCol Create(int index) => new iGCol(grid, index);

        public iGCol this[int index] => list[index];

        public IEnumerator<iGCol> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        // Each column as wide as the widest of its header and cell texts
        public void AutoWidth() {
            foreach (iGCol col in list)
                col.width = grid.FitWidth(col);
            grid.Changed();
        }
    }

    public class iGRow {
        internal int height;
        internal readonly Dictionary<iGCol, object> values = new Dictionary<iGCol, object>();

        public int Index { get; internal set; }
    }

    // New rows take DefaultRow.Height
    public class iGRowCollection : iGCollection<iGRow> {
        internal iGRowCollection(iGrid grid) : base(grid) {
        }

        internal override iGRow Create(int index) => new iGRow { Index = index, height = grid.DefaultRow.Height };
    }

    public class iGCell {
        internal iGCell(iGRow row, iGCol col) {
            Row = row;
            Col = col;
        }

        public iGRow Row { get; }
        public iGCol Col { get; }
        public int RowIndex => Row.Index;

        public object Value {
            get {
                object value;
                Row.values.TryGetValue(Col, out value);
                return value;
            }
            set { Row.values[Col] = value; }
        }
    }

    // Sort keys: column indices in order of priority
    public class iGSortObject {
        internal readonly List<int> cols = new List<int>();

        public void Add(int colIndex) {
            cols.Add(colIndex);
        }
    }

    public class iGDropDownListItem {
        public string Text { get; set; }
        public object Value { get; set; }
    }

    public class iGDropDownList : Component {
        public iGDropDownList(IContainer container) {
            container.Add(this);
        }

        public List<iGDropDownListItem> Items { get; } = new List<iGDropDownListItem>();
    }

    public class iGScrollBar {
        internal iGScrollBar(iGrid grid) {
            CustomButtons = new iGScrollBarCustomButtonCollection(grid);
        }

        public iGScrollBarCustomButtonCollection CustomButtons { get; }
    }

    // Buttons on a scroll bar, each running a grid action; their art is missing, so they show the initials of
    // their text, and the text itself as tooltip
    public class iGScrollBarCustomButtonCollection {
        static readonly Font font = new Font(FontFamily.GenericSansSerif, 6f, GraphicsUnit.Pixel);
        readonly iGrid grid;
        internal readonly List<Button> near = new List<Button>(), far = new List<Button>();

        internal iGScrollBarCustomButtonCollection(iGrid grid) {
            this.grid = grid;
        }

        public void Add(iGScrollBarCustomButtonAlign align, iGActions action, string text) {
            Button button = new Button { TabStop = false };
            string initials = string.Concat(text.Split(' ').Select(word => word[0]));
            button.Paint += (sender, e) => TextRenderer.DrawText(e.Graphics, initials, font, button.ClientRectangle, button.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            button.Click += delegate { grid.DoAction(action); };
            grid.tips.SetToolTip(button, text);
            grid.Controls.Add(button);
            (align == iGScrollBarCustomButtonAlign.Near ? near : far).Add(button);
            grid.Changed();
        }
    }

    public delegate void iGCustomDrawRowHdrForegroundEventHandler(object sender, iGCustomDrawRowHdrForegroundEventArgs e);

    public class iGCustomDrawRowHdrForegroundEventArgs : EventArgs {
        internal iGCustomDrawRowHdrForegroundEventArgs(int rowIndex, Graphics graphics, Rectangle glyphAreaBounds) {
            RowIndex = rowIndex;
            Graphics = graphics;
            GlyphAreaBounds = glyphAreaBounds;
        }

        public int RowIndex { get; }
        public Graphics Graphics { get; }
        public Rectangle GlyphAreaBounds { get; }
        public bool DoDefault { get; set; } = true;
    }

    public delegate void iGEllipsisButtonClickEventHandler(object sender, iGEllipsisButtonClickEventArgs e);

    public class iGEllipsisButtonClickEventArgs : EventArgs {
        internal iGEllipsisButtonClickEventArgs(int rowIndex, int colIndex) {
            RowIndex = rowIndex;
            ColIndex = colIndex;
        }

        public int RowIndex { get; }
        public int ColIndex { get; }
    }

    public static class iGPropertyManager {
        // Puts the named property back to its default value (its DefaultValue attribute)
        public static void ResetProperty(object obj, string propertyName) {
            TypeDescriptor.GetProperties(obj)[propertyName].ResetValue(obj);
        }
    }
}
