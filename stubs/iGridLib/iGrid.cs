// Stand-in for the grid library, which can't be had. Own code, written from what
// FormDarkMode.cs calls: a control that keeps columns, rows and cell values, paints them, scrolls and takes
// mouse clicks. It has no grouping or row levels, so Collapse All and Expand All find nothing to fold.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace TenTec.Windows.iGridLib {
    /// <summary>
    /// The grid in this stub takes no keys and has no cell editor: only mouse clicks, the wheel and
    /// the custom scroll bar buttons move the current cell or change the selection. The library's
    /// grid also moves the current cell with the arrow keys and lets text cells be edited in place.
    /// </summary>
    public class iGrid : Control, ISupportInitialize {
        internal readonly ScrollBar hbar = new HScrollBar(), vbar = new VScrollBar();
        internal readonly ListBox dropDown = new ListBox { Visible = false, IntegralHeight = false, DisplayMember = "Text" };
        internal readonly ToolTip tips = new ToolTip();
        // Selected cells, and whole rows under a null column
        internal readonly HashSet<Tuple<iGRow, iGCol>> selection = new HashSet<Tuple<iGRow, iGCol>>();
        // The modifier keys held on a click; tests hold their own
        internal static Func<Keys> modifierKeys = () => ModifierKeys;
        internal int curRow = -1, curCol = -1;
        int updating;
        iGCell dropDownCell;
        iGRenderStyle renderStyle;
        bool rowMode;
        Color focusRectColor1 = Color.Black, focusRectColor2 = Color.White;

        public iGrid() {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Cols = new iGColCollection(this);
            Rows = new iGRowCollection(this);
            RowHeader = new iGGridPart(this);
            GroupBox = new iGGridPart(this);
            Footer = new iGGridPart(this);
            FrozenArea = new iGGridPart(this);
            HScrollBar = new iGScrollBar(this);
            VScrollBar = new iGScrollBar(this);
            hbar.ValueChanged += delegate { Invalidate(); };
            vbar.ValueChanged += delegate { Invalidate(); };
            dropDown.SelectedIndexChanged += DropDownPicked;
            Controls.AddRange(new Control[] { hbar, vbar, dropDown });
        }

        public event iGCustomDrawRowHdrForegroundEventHandler CustomDrawRowHdrForeground;
        public event iGEllipsisButtonClickEventHandler CellEllipsisButtonClick;

        public iGColCollection Cols { get; }
        public iGRowCollection Rows { get; }
        public IEnumerable<iGCell> Cells => Rows.list.SelectMany(row => Cols.list.Select(col => new iGCell(row, col)));
        public iGDefaultCol DefaultCol { get; } = new iGDefaultCol();
        public iGDefaultRow DefaultRow { get; } = new iGDefaultRow();
        public iGDefaultRow DefaultAutoGroupRow { get; } = new iGDefaultRow();
        public iGGridPart RowHeader { get; }
        public iGGridPart GroupBox { get; }
        public iGGridPart Footer { get; }
        public iGGridPart FrozenArea { get; }
        public iGScrollBar HScrollBar { get; }
        public iGScrollBar VScrollBar { get; }
        public iGSortObject SortObject { get; } = new iGSortObject();
        public int MarginAfterLastCol { get; set; }
        public int MarginAfterLastRow { get; set; }
        public bool RowMode { get { return rowMode; } set { rowMode = value; Invalidate(); } }

        [DefaultValue(iGSelectionMode.One)]
        public iGSelectionMode SelectionMode { get; set; }

        public iGRenderStyle RenderStyle { get { return renderStyle; } set { renderStyle = value; Invalidate(); } }

        [DefaultValue(typeof(Color), "Black")]
        public Color FocusRectColor1 { get { return focusRectColor1; } set { focusRectColor1 = value; Invalidate(); } }

        [DefaultValue(typeof(Color), "White")]
        public Color FocusRectColor2 { get { return focusRectColor2; } set { focusRectColor2 = value; Invalidate(); } }

        public void BeginInit() {
        }

        public void EndInit() {
            Changed();
        }

        // Painting and layout wait until the last EndUpdate
        public void BeginUpdate() {
            updating++;
        }

        public void EndUpdate() {
            updating--;
            Changed();
        }

        public int GetPreferredRowHeight(bool cellText, bool cellImages) {
            return Math.Max(cellText ? Font.Height : 0, cellImages ? 13 : 0) + 6;
        }

        // Stable sort of the rows by the values of the SortObject's columns, in their order
        public void Sort() {
            IOrderedEnumerable<iGRow> sorted = Rows.list.OrderBy(row => 0);
            foreach (int index in SortObject.cols) {
                iGCol col = Cols.list[index];
                sorted = sorted.ThenBy(row => new iGCell(row, col).Value, Comparer<object>.Default);
            }
            List<iGRow> rows = sorted.ToList();
            Rows.list.Clear();
            Rows.list.AddRange(rows);
            for (int i = 0; i < rows.Count; i++)
                rows[i].Index = i;
            Changed();
        }

        public void SetCurCell(int rowIndex, int colIndex) {
            curRow = rowIndex;
            curCol = colIndex;
            selection.Clear();
            selection.Add(Key(rowIndex, colIndex));
            ScrollIntoView(rowIndex, colIndex);
            Invalidate();
        }

        // Fills the given area with the glyph, a square in its middle
        public void DrawRowHdrGlyph(Graphics g, iGRowHdrGlyph glyph, int x, int y, int width, int height) {
            int size = Math.Min(width, height);
            Rectangle r = new Rectangle(x + (width - size) / 2, y + (height - size) / 2, size - 1, size - 1);
            int midX = r.X + r.Width / 2, midY = r.Y + r.Height / 2;
            using (Pen pen = new Pen(SystemColors.ControlText, 2)) {
                if (glyph == iGRowHdrGlyph.Arrow)
                    g.FillPolygon(SystemBrushes.ControlText, new[] { r.Location, new Point(r.Right, midY), new Point(r.X, r.Bottom) });
                if (glyph == iGRowHdrGlyph.Square)
                    g.FillRectangle(SystemBrushes.ControlText, r);
                if (glyph == iGRowHdrGlyph.Circle)
                    g.FillEllipse(SystemBrushes.ControlText, r);
                if (glyph == iGRowHdrGlyph.Plus || glyph == iGRowHdrGlyph.Minus)
                    g.DrawLine(pen, r.X, midY, r.Right, midY);
                if (glyph == iGRowHdrGlyph.Plus)
                    g.DrawLine(pen, midX, r.Y, midX, r.Bottom);
                if (glyph == iGRowHdrGlyph.Cross) {
                    g.DrawLine(pen, r.X, r.Y, r.Right, r.Bottom);
                    g.DrawLine(pen, r.X, r.Bottom, r.Right, r.Y);
                }
            }
        }

        internal void Changed() {
            if (updating > 0)
                return;
            PlaceBar(hbar, HScrollBar.CustomButtons, false, 0, ClientSize.Width - BarSize, ClientSize.Height - BarSize);
            PlaceBar(vbar, VScrollBar.CustomButtons, true, GroupBoxHeight, ClientSize.Height - BarSize, ClientSize.Width - BarSize);
            Rectangle area = CellArea;
            SetRange(hbar, Sum(Cols.Count, ColWidth) - FrozenWidth + MarginAfterLastCol, area.Width - FrozenWidth);
            SetRange(vbar, Sum(Rows.Count, RowHeight) - FrozenHeight + MarginAfterLastRow, area.Height - FrozenHeight);
            Invalidate();
        }

        internal int FitWidth(iGCol col) {
            int width = TextRenderer.MeasureText(col.Text ?? "", Font).Width;
            foreach (iGCell cell in col.Cells)
                width = Math.Max(width, col.CellStyle.Type == iGCellType.Check ? 13 : TextRenderer.MeasureText(CellText(cell), Font).Width + ButtonWidth(col));
            return width + 8;
        }

        // Runs a custom scroll bar button's action: the Go actions move the current cell, the others the selection
        internal void DoAction(iGActions action) {
            int row = Math.Max(curRow, 0), col = Math.Max(curCol, 0);
            int page = Math.Max(1, (CellArea.Height - FrozenHeight) / Math.Max(1, DefaultRow.Height));
            switch (action) {
                case iGActions.GoFirstCol: col = 0; break;
                case iGActions.GoPrevCol: col--; break;
                case iGActions.GoNextCol: col++; break;
                case iGActions.GoLastCol: col = Cols.Count - 1; break;
                case iGActions.GoFirstCell: row = col = 0; break;
                case iGActions.GoLastCell: row = Rows.Count - 1; col = Cols.Count - 1; break;
                case iGActions.GoFirstRow: row = 0; break;
                case iGActions.GoPrevRow: row--; break;
                case iGActions.GoNextRow: row++; break;
                case iGActions.GoLastRow: row = Rows.Count - 1; break;
                case iGActions.GoPrevPage: row -= page; break;
                case iGActions.GoNextPage: row += page; break;
                case iGActions.SelectAllCells:
                    selection.UnionWith(Cells.Select(cell => Tuple.Create(cell.Row, cell.Col)));
                    break;
                case iGActions.SelectAllRows:
                    selection.UnionWith(Rows.list.Select(r => Tuple.Create(r, (iGCol)null)));
                    break;
                case iGActions.DeselectAllCells:
                    selection.RemoveWhere(key => key.Item2 != null);
                    break;
                case iGActions.DeselectAllRows:
                    selection.RemoveWhere(key => key.Item2 == null);
                    break;
            }
            Invalidate();
            // The Go actions come first in iGActions
            if (action <= iGActions.GoNextPage && Rows.Count > 0 && Cols.Count > 0)
                SetCurCell(Math.Max(0, Math.Min(row, Rows.Count - 1)), Math.Max(0, Math.Min(col, Cols.Count - 1)));
        }

        // Layout, in left-to-right coordinates; M mirrors them where the grid runs right to left
        int BarSize => SystemInformation.VerticalScrollBarWidth;
        int GroupBoxHeight => GroupBox.Visible ? Font.Height + 12 : 0;
        int HeaderHeight => Font.Height + 6;
        int RowHeaderWidth => RowHeader.Visible ? RowHeader.Width : 0;
        int FooterHeight => Footer.Visible ? HeaderHeight : 0;
        int FrozenCols => Math.Min(FrozenArea.ColCount, Cols.Count);
        int FrozenRows => Math.Min(FrozenArea.RowCount, Rows.Count);
        int FrozenWidth => Sum(FrozenCols, ColWidth);
        int FrozenHeight => Sum(FrozenRows, RowHeight);
        internal Rectangle CellArea => Rectangle.FromLTRB(RowHeaderWidth, GroupBoxHeight + HeaderHeight, ClientSize.Width - BarSize, ClientSize.Height - BarSize - FooterHeight);

        int ColWidth(int index) => Cols.list[index].width;
        int RowHeight(int index) => Rows.list[index].height;

        static int Sum(int count, Func<int, int> size) {
            int sum = 0;
            for (int i = 0; i < count; i++)
                sum += size(i);
            return sum;
        }

        // Frozen columns and rows keep their place, the others move as the grid scrolls
        int ColX(int col) => CellArea.X + Sum(col, ColWidth) - (col < FrozenCols ? 0 : hbar.Value);
        int RowY(int row) => CellArea.Y + Sum(row, RowHeight) - (row < FrozenRows ? 0 : vbar.Value);

        internal Rectangle CellRect(int row, int col) {
            return new Rectangle(ColX(col), RowY(row), ColWidth(col), RowHeight(row));
        }

        // Where a cell may show: frozen rows and columns keep their place, the others show beyond them
        Rectangle ViewRect(int row, int col) {
            Rectangle area = CellArea;
            return Rectangle.FromLTRB(col < FrozenCols ? area.X : area.X + FrozenWidth, row < FrozenRows ? area.Y : area.Y + FrozenHeight, area.Right, area.Bottom);
        }

        internal Rectangle M(Rectangle r) {
            return RightToLeft == RightToLeft.Yes ? new Rectangle(ClientSize.Width - r.Right, r.Y, r.Width, r.Height) : r;
        }

        Rectangle ButtonRect(int row, int col) {
            Rectangle cell = CellRect(row, col);
            return new Rectangle(cell.Right - 16, cell.Y + 1, 15, cell.Height - 2);
        }

        static int ButtonWidth(iGCol col) {
            return col.CellStyle.DropDownControl != null || (col.CellStyle.TypeFlags & iGCellTypeFlags.HasEllipsisButton) != 0 ? 16 : 0;
        }

        Tuple<iGRow, iGCol> Key(int row, int col) {
            return Tuple.Create(Rows.list[row], RowMode ? null : Cols.list[col]);
        }

        internal bool IsSelected(iGRow row, iGCol col) {
            return selection.Contains(Tuple.Create(row, (iGCol)null)) || selection.Contains(Tuple.Create(row, col));
        }

        // A drop-down cell shows the Text of the list item that holds its value
        static string CellText(iGCell cell) {
            iGDropDownListItem item = cell.Col.CellStyle.DropDownControl?.Items.FirstOrDefault(i => Equals(i.Value, cell.Value));
            return item != null ? item.Text : Convert.ToString(cell.Value);
        }

        // Lays out a scroll bar: its Near buttons, the bar, then its Far buttons, from start to end
        void PlaceBar(ScrollBar bar, iGScrollBarCustomButtonCollection buttons, bool vertical, int start, int end, int across) {
            Func<int, int, Rectangle> at = (from, length) => M(vertical ? new Rectangle(across, from, BarSize, length) : new Rectangle(from, across, length, BarSize));
            foreach (Button button in buttons.near) {
                button.Bounds = at(start, BarSize);
                start += BarSize;
            }
            end -= buttons.far.Count * BarSize;
            for (int i = 0; i < buttons.far.Count; i++)
                buttons.far[i].Bounds = at(end + i * BarSize, BarSize);
            bar.Bounds = at(start, Math.Max(0, end - start));
        }

        void SetRange(ScrollBar bar, int content, int view) {
            bar.Maximum = Math.Max(0, content - 1);
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = DefaultRow.Height;
            bar.Enabled = content > view;
            ScrollTo(bar, bar.Value);
        }

        void ScrollTo(ScrollBar bar, int value) {
            bar.Value = Math.Max(0, Math.Min(value, bar.Maximum - bar.LargeChange + 1));
        }

        void ScrollIntoView(int row, int col) {
            Changed();
            Rectangle cell = CellRect(row, col), view = ViewRect(row, col);
            if (row >= FrozenRows)
                ScrollTo(vbar, vbar.Value + Math.Min(cell.Y - view.Y, Math.Max(0, cell.Bottom - view.Bottom)));
            if (col >= FrozenCols)
                ScrollTo(hbar, hbar.Value + Math.Min(cell.X - view.X, Math.Max(0, cell.Right - view.Right)));
        }

        bool HitCell(Point p, out int row, out int col) {
            for (row = 0; row < Rows.Count; row++)
                for (col = 0; col < Cols.Count; col++)
                    if (Rectangle.Intersect(CellRect(row, col), ViewRect(row, col)).Contains(p))
                        return true;
            row = col = -1;
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            Focus();
            dropDown.Visible = false;
            Point p = RightToLeft == RightToLeft.Yes ? new Point(ClientSize.Width - 1 - e.X, e.Y) : e.Location;
            int row, col;
            if (e.Button != MouseButtons.Left || !HitCell(p, out row, out col))
                return;
            iGCell cell = new iGCell(Rows.list[row], Cols.list[col]);
            iGCellStyle style = cell.Col.CellStyle;
            if ((style.TypeFlags & iGCellTypeFlags.HasEllipsisButton) != 0 && ButtonRect(row, col).Contains(p)) {
                CellEllipsisButtonClick?.Invoke(this, new iGEllipsisButtonClickEventArgs(row, col));
                return;
            }
            Keys keys = SelectionMode == iGSelectionMode.MultiExtended ? modifierKeys() : Keys.None;
            if ((keys & Keys.Shift) != 0 && curRow >= 0) {
                // The range from the current cell to the one clicked
                selection.Clear();
                for (int r = Math.Min(row, curRow); r <= Math.Max(row, curRow); r++)
                    for (int c = Math.Min(col, curCol); c <= Math.Max(col, curCol); c++)
                        selection.Add(Key(r, c));
                Invalidate();
                return;
            }
            if ((keys & Keys.Control) != 0) {
                Tuple<iGRow, iGCol> key = Key(row, col);
                if (!selection.Remove(key))
                    selection.Add(key);
                curRow = row;
                curCol = col;
                Invalidate();
                return;
            }
            SetCurCell(row, col);
            if (style.Type == iGCellType.Check) {
                int state = cell.Value is CheckState ? (int)(CheckState)cell.Value : 0;
                cell.Value = (CheckState)((state + 1) % ((style.TypeFlags & iGCellTypeFlags.ThreeStateCheck) != 0 ? 3 : 2));
            } else if (style.DropDownControl != null) {
                // The list opens below the cell, or above it where there is no room below
                dropDownCell = cell;
                dropDown.Items.Clear();
                dropDown.Items.AddRange(style.DropDownControl.Items.ToArray());
                Rectangle r = CellRect(row, col);
                int height = dropDown.ItemHeight * dropDown.Items.Count + 4;
                dropDown.Bounds = M(new Rectangle(r.X, r.Bottom + height <= ClientSize.Height ? r.Bottom : r.Y - height, r.Width, height));
                dropDown.Visible = true;
                dropDown.BringToFront();
                dropDown.Focus();
            }
        }

        void DropDownPicked(object sender, EventArgs e) {
            if (dropDown.SelectedItem == null)
                return;
            dropDownCell.Value = ((iGDropDownListItem)dropDown.SelectedItem).Value;
            dropDown.Visible = false;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
            ScrollTo(vbar, vbar.Value - e.Delta / 120 * 3 * DefaultRow.Height);
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            Changed();
        }

        protected override void OnRightToLeftChanged(EventArgs e) {
            base.OnRightToLeftChanged(e);
            Changed();
        }

        protected override void OnEnabledChanged(EventArgs e) {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e) {
            if (updating > 0)
                return;
            Graphics g = e.Graphics;
            Rectangle area = CellArea;
            g.Clear(SystemColors.Window);
            g.FillRectangle(SystemBrushes.ControlDark, M(new Rectangle(0, 0, ClientSize.Width, GroupBoxHeight)));
            PaintHeader(g, new Rectangle(0, GroupBoxHeight, RowHeaderWidth, HeaderHeight), null);
            for (int col = 0; col < Cols.Count; col++) {
                Rectangle view = ViewRect(0, col);
                g.SetClip(M(Rectangle.FromLTRB(view.X, 0, view.Right, ClientSize.Height)));
                Rectangle header = new Rectangle(ColX(col), GroupBoxHeight, ColWidth(col), HeaderHeight);
                PaintHeader(g, header, Cols.list[col].Text);
                if (Footer.Visible)
                    PaintHeader(g, new Rectangle(header.X, area.Bottom, header.Width, FooterHeight), null);
                for (int row = 0; row < Rows.Count; row++) {
                    view = ViewRect(row, col);
                    if (CellRect(row, col).IntersectsWith(view)) {
                        g.SetClip(M(view));
                        PaintCell(g, row, col);
                    }
                }
            }
            for (int row = 0; row < Rows.Count && RowHeaderWidth > 0; row++) {
                Rectangle view = ViewRect(row, 0), header = new Rectangle(0, RowY(row), RowHeaderWidth, RowHeight(row));
                view = Rectangle.FromLTRB(0, view.Y, RowHeaderWidth, view.Bottom);
                if (!header.IntersectsWith(view))
                    continue;
                g.SetClip(M(view));
                PaintHeader(g, header, null);
                iGCustomDrawRowHdrForegroundEventArgs args = new iGCustomDrawRowHdrForegroundEventArgs(row, g, M(Rectangle.Inflate(header, -3, -3)));
                CustomDrawRowHdrForeground?.Invoke(this, args);
                if (args.DoDefault && row == curRow)
                    DrawRowHdrGlyph(g, iGRowHdrGlyph.Arrow, args.GlyphAreaBounds.X, args.GlyphAreaBounds.Y, args.GlyphAreaBounds.Width, args.GlyphAreaBounds.Height);
            }
            if (curRow >= 0 && curRow < Rows.Count && curCol >= 0 && curCol < Cols.Count) {
                // The focus frame: dots of FocusRectColor2 over FocusRectColor1, one solid colour when both are equal
                g.SetClip(M(ViewRect(curRow, RowMode ? 0 : curCol)));
                Rectangle frame = M(RowMode ? Rectangle.Union(CellRect(curRow, 0), CellRect(curRow, Cols.Count - 1)) : CellRect(curRow, curCol));
                frame.Width--;
                frame.Height--;
                using (Pen solid = new Pen(FocusRectColor1), dots = new Pen(FocusRectColor2) { DashPattern = new float[] { 1, 1 } }) {
                    g.DrawRectangle(solid, frame);
                    g.DrawRectangle(dots, frame);
                }
            }
            g.ResetClip();
            if (!Enabled)
                using (Brush grey = new SolidBrush(Color.FromArgb(128, SystemColors.Control)))
                    g.FillRectangle(grey, ClientRectangle);
        }

        // Headers in the render style: OS buttons, gradients, or flat
        void PaintHeader(Graphics g, Rectangle r, string text) {
            Rectangle p = M(r);
            if (p.Width <= 0 || p.Height <= 0)
                return;
            if (RenderStyle == iGRenderStyle.Office2007) {
                using (Brush brush = new LinearGradientBrush(p, Color.White, Color.FromArgb(190, 210, 240), LinearGradientMode.Vertical))
                    g.FillRectangle(brush, p);
                using (Pen pen = new Pen(Color.FromArgb(120, 150, 200)))
                    g.DrawRectangle(pen, p.X, p.Y, p.Width - 1, p.Height - 1);
            } else if (RenderStyle == iGRenderStyle.Flat) {
                g.FillRectangle(SystemBrushes.Control, p);
                g.DrawRectangle(SystemPens.ControlDark, p.X - 1, p.Y - 1, p.Width, p.Height);
            } else
                ControlPaint.DrawButton(g, p, ButtonState.Normal);
            if (text != null)
                DrawText(g, text, p, SystemColors.ControlText);
        }

        void PaintCell(Graphics g, int row, int col) {
            iGCell cell = new iGCell(Rows.list[row], Cols.list[col]);
            iGCellStyle style = cell.Col.CellStyle;
            Rectangle p = M(CellRect(row, col));
            bool selected = IsSelected(cell.Row, cell.Col);
            g.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Window, p);
            g.DrawRectangle(SystemPens.ControlLight, p.X - 1, p.Y - 1, p.Width, p.Height);
            if (style.Type == iGCellType.Check) {
                int x = style.ImageAlign == iGContentAlignment.MiddleCenter ? p.X + (p.Width - 13) / 2 : p.X + 3;
                Rectangle box = new Rectangle(x, p.Y + (p.Height - 13) / 2, 13, 13);
                if (Equals(cell.Value, CheckState.Indeterminate))
                    ControlPaint.DrawMixedCheckBox(g, box, ButtonState.Checked);
                else
                    ControlPaint.DrawCheckBox(g, box, Equals(cell.Value, CheckState.Checked) ? ButtonState.Checked : ButtonState.Normal);
                return;
            }
            Rectangle button = M(ButtonRect(row, col));
            if (style.DropDownControl != null)
                ControlPaint.DrawComboButton(g, button, ButtonState.Normal);
            if ((style.TypeFlags & iGCellTypeFlags.HasEllipsisButton) != 0) {
                ControlPaint.DrawButton(g, button, ButtonState.Normal);
                DrawText(g, "...", button, SystemColors.ControlText);
            }
            p.Width -= ButtonWidth(cell.Col);
            if (RightToLeft == RightToLeft.Yes)
                p.X += ButtonWidth(cell.Col);
            DrawText(g, CellText(cell), p, selected ? SystemColors.HighlightText : SystemColors.WindowText);
        }

        void DrawText(Graphics g, string text, Rectangle r, Color color) {
            TextFormatFlags align = text == "..." ? TextFormatFlags.HorizontalCenter : RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(g, text, Font, r, color, align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
                tips.Dispose();
            base.Dispose(disposing);
        }
    }
}
