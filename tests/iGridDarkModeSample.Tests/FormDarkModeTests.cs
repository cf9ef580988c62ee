/*
 * xUnit tests that drive the sample's FormDarkMode window through its grid and option controls and
 * check the grid's state, layout and painted pixels. xUnit builds a new instance of the class for
 * each test, so each test gets a fresh form that is shown and pumped before the grid is looked up,
 * and Dispose undoes the shared modifier-key hook and closes the form. Clicks call the protected
 * OnMouseDown through reflection with a stubbed modifier-key delegate. Pictures come from calling
 * OnPaint into a bitmap, and pixel rectangles are flattened into strings so that looks can be
 * compared or searched.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using TenTec.Windows.iGridLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iGridDarkModeSample.Tests {
    // Each test shows FormDarkMode as Program starts it, so that its Load fills the grid, then works its controls
    public class FormDarkModeTests : IDisposable {
        readonly FormDarkMode form = new FormDarkMode();
        readonly iGrid grid;

        public FormDarkModeTests() {
            // Show raises Load, which fills the grid; DoEvents then handles the queued messages so
            // layout is settled before the tests measure anything.
            form.Show();
            Application.DoEvents();
            grid = Find<iGrid>("iGrid1");
        }

        public void Dispose() {
            // Puts back the real keyboard state so Control or Shift from one test's clicks can't
            // leak into the next test.
            iGrid.modifierKeys = () => Control.ModifierKeys;
            form.Dispose();
        }

        T Find<T>(string name) where T : Control {
            // Searches nested containers too; Single throws when the name matches no control or
            // several, and the cast throws on a different type.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Check(string name, bool value) {
            Control control = Find<Control>(name);
            // Any control that isn't a CheckBox is treated as a RadioButton, so other control
            // names fail with an InvalidCastException.
            if (control is CheckBox)
                ((CheckBox)control).Checked = value;
            else
                ((RadioButton)control).Checked = value;
        }

        // A left click on the grid, with these modifier keys held
        void Click(Point p, Keys keys = Keys.None) {
            // The lambda captures keys and stays in force until the next Click or Dispose.
            iGrid.modifierKeys = () => keys;
            // Calling OnMouseDown directly skips window messages, so no real cursor or focus is
            // needed; the point is in grid client coordinates.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        void ClickCell(int row, int col, Keys keys = Keys.None) {
            Rectangle r = grid.M(grid.CellRect(row, col));
            // Aims a quarter in from the left and halfway down, e.g. X 100, Width 80 gives x 120,
            // clear of the right edge where the ellipsis test clicks to hit the button.
            Click(new Point(r.X + r.Width / 4, r.Y + r.Height / 2), keys);
        }

        Bitmap Shot() {
            Bitmap bitmap = new Bitmap(grid.Width, grid.Height);
            // The grid paints itself into the bitmap rather than onto the screen, so covered or
            // off-screen windows still give a full picture; the caller owns the returned bitmap.
            using (Graphics g = Graphics.FromImage(bitmap))
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new PaintEventArgs(g, grid.ClientRectangle) });
            return bitmap;
        }

        static string Pixels(Bitmap bitmap, Rectangle r) {
            // Reads row by row: index i is x = X + i % Width, y = Y + i / Width, so in a 3-wide
            // rectangle i = 4 is (X+1, Y+1); each ARGB value ends in a comma so whole strings
            // compare exactly.
            return string.Concat(Enumerable.Range(0, r.Width * r.Height).Select(i => bitmap.GetPixel(r.X + i % r.Width, r.Y + i / r.Width).ToArgb() + ","));
        }

        Button[] Buttons(iGScrollBarCustomButtonCollection buttons) {
            // Near buttons come first, then far ones, which is the order the tooltip lists in the
            // tests expect.
            return buttons.near.Concat(buttons.far).ToArray();
        }

        void RunButton(iGScrollBarCustomButtonCollection buttons, string text) {
            // Finds the button by its tooltip text; Single throws if none or several share it.
            Buttons(buttons).Single(b => grid.tips.GetToolTip(b) == text).PerformClick();
        }

        [Fact]
        public void StartShowsTheFilledGrid() {
            Assert.Equal("iGrid.NET Dark Mode Sample", form.Text);
            Assert.NotNull(form.Icon);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => "Col " + i), grid.Cols.Select(c => c.Text));
            Assert.Equal(500, grid.Cells.Count());
            Assert.Equal("R49/C09", grid.Cells.Last().Value);
            Assert.Equal("R07/C04", grid.Cells.Single(c => c.RowIndex == 7 && c.Col.Index == 4).Value);
            // Column 1 cycles CheckState by row: rows 0, 1, 2, 3 hold Unchecked, Checked,
            // Indeterminate, Unchecked.
            Assert.Equal(Enumerable.Range(0, 50).Select(r => (object)(CheckState)(r % 3)), grid.Cols[1].Cells.Select(c => c.Value));
            Assert.Equal(new[] { "Item1", "Item2", "Item3" }, grid.Cols[2].CellStyle.DropDownControl.Items.Select(i => i.Text));
            Assert.Equal(iGCellTypeFlags.HasEllipsisButton, grid.Cols[3].CellStyle.TypeFlags);
            // Each column is at least as wide as its header text and no wider than 200 pixels.
            Assert.All(grid.Cols, c => Assert.InRange(c.width, TextRenderer.MeasureText(c.Text, grid.Font).Width, 200));
            Assert.InRange(grid.Cols[0].width, TextRenderer.MeasureText("R00/C00", grid.Font).Width, 200);
            Assert.Equal(grid.GetPreferredRowHeight(true, false), grid.CellRect(1, 0).Y - grid.CellRect(0, 0).Y);
            Assert.True(grid.RowHeader.Visible && grid.GroupBox.Visible);
            // Maximum - LargeChange + 1 is the furthest a user can scroll; at that point the last
            // cell ends 10 pixels inside the cell area on both axes.
            grid.vbar.Value = grid.vbar.Maximum - grid.vbar.LargeChange + 1;
            grid.hbar.Value = grid.hbar.Maximum - grid.hbar.LargeChange + 1;
            Assert.Equal(grid.CellArea.Bottom - 10, grid.CellRect(49, 9).Bottom);
            Assert.Equal(grid.CellArea.Right - 10, grid.CellRect(49, 9).Right);
            grid.vbar.Value = grid.hbar.Value = 0;
            // Scrolling moves the view but not the current cell.
            Assert.Equal(new[] { 0, 0 }, new[] { grid.curRow, grid.curCol });
        }

        [Fact]
        public void SortOrdersRowsByColumnFourThenFive() {
            // Rows 0 to 2 get keys (b,1), (a,2), (a,1); sorting on column 4 then 5 should give
            // (a,1), (a,2), (b,1), with row 3's untouched "R03/C04" next.
            string[][] keys = { new[] { "b", "1" }, new[] { "a", "2" }, new[] { "a", "1" } };
            for (int r = 0; r < 3; r++) {
                grid.Cols[4].Cells.ElementAt(r).Value = keys[r][0];
                grid.Cols[5].Cells.ElementAt(r).Value = keys[r][1];
            }
            grid.Sort();
            // Cells are enumerated row by row, so columns 4 and 5 alternate in row order.
            Assert.Equal(new object[] { "a", "1", "a", "2", "b", "1", "R03/C04" }, grid.Cells.Where(c => c.Col.Index == 4 || c.Col.Index == 5).Take(7).Select(c => c.Value));
            // RowIndex follows the sorted order, so it still runs 0 to 49.
            Assert.Equal(Enumerable.Range(0, 50), grid.Cols[0].Cells.Select(c => c.RowIndex));
        }

        [Fact]
        public void ListBoxHoldsTwentyItemsWithTheThirdSelected() {
            ListBox list = Find<ListBox>("listBox1");
            Assert.Equal(Enumerable.Range(0, 20).Select(i => "Item " + i), list.Items.Cast<string>());
            Assert.Equal("Item 2", list.SelectedItem);
        }

        [Fact]
        public void FirstSixRowHeadersShowSixGlyphs() {
            // Moves the current row to 10, outside the eight sampled row headers.
            grid.SetCurCell(10, 1);
            Bitmap shot = Shot();
            // Each row header rectangle is shrunk by 3 pixels on every side to keep borders out of
            // the sample.
            string[] glyphs = Enumerable.Range(0, 8).Select(r => Pixels(shot, Rectangle.Inflate(new Rectangle(0, grid.CellRect(r, 0).Y, grid.RowHeader.Width, grid.CellRect(r, 0).Height), -3, -3))).ToArray();
            string black = Color.Black.ToArgb() + ",";
            // Rows 0 to 5 each show a different black glyph and rows 6 and 7 show none.
            Assert.Equal(6, glyphs.Take(6).Distinct().Count());
            Assert.All(glyphs.Take(6), glyph => Assert.Contains(black, glyph));
            Assert.All(glyphs.Skip(6), glyph => Assert.DoesNotContain(black, glyph));
        }

        [Fact]
        public void EllipsisButtonClickNamesItsCell() {
            Label label = Find<Label>("labelInfo");
            Rectangle cell = grid.CellRect(4, 3);
            // Eight pixels inside the right edge of cell (4,3) lands on its ellipsis button, and
            // the label names the row and column.
            Click(new Point(cell.Right - 8, cell.Y + cell.Height / 2));
            Assert.Equal("Ellipsis R4C3", label.Text);
            ClickCell(5, 3);
            // A click on the body of another cell in the same column leaves the label unchanged.
            Assert.Equal("Ellipsis R4C3", label.Text);
        }

        [Fact]
        public void ClicksStepCheckCellsAndPickFromTheDropDownList() {
            iGCell check = grid.Cols[1].Cells.First();
            for (int i = 1; i <= 3; i++) {
                ClickCell(0, 1);
                // Each click steps the value: i = 1, 2, 3 give Checked, Indeterminate, then
                // Unchecked again through i % 3.
                Assert.Equal((CheckState)(i % 3), check.Value);
            }
            ClickCell(3, 2);
            Assert.True(grid.dropDown.Visible);
            Assert.Equal(new[] { "Item1", "Item2", "Item3" }, grid.dropDown.Items.Cast<iGDropDownListItem>().Select(i => i.Text));
            // Picking an item writes its text into the cell and closes the list.
            grid.dropDown.SelectedIndex = 1;
            Assert.Equal("Item2", grid.Cols[2].Cells.ElementAt(3).Value);
            Assert.False(grid.dropDown.Visible);
        }

        [Fact]
        public void HorizontalScrollBarButtonsRunTheirActions() {
            iGScrollBarCustomButtonCollection buttons = grid.HScrollBar.CustomButtons;
            Assert.Equal(new[] { "Go First Col", "Go Prev Col", "Go Next Col", "Go Last Col", "Go First Cell", "Go Last Cell", "Select All Cells", "Select All Rows", "Deselect All Cells", "Deselect All Rows" }, Buttons(buttons).Select(b => grid.tips.GetToolTip(b)));
            // Near buttons sit left of the scroll bar and far buttons right of it, all on the
            // bar's row.
            Assert.True(buttons.near.Last().Right <= grid.hbar.Left && grid.hbar.Right <= buttons.far.First().Left);
            Assert.All(Buttons(buttons), b => Assert.True(b.Visible && b.Top == grid.hbar.Top));
            string[] steps = { "Go Last Col", "Go Prev Col", "Go First Col", "Go Next Col", "Go Last Cell", "Go First Cell" };
            // Expected (row, column) after each step; the first step moves to column 9, which
            // scrolls the view horizontally.
            int[][] cells = { new[] { 0, 9 }, new[] { 0, 8 }, new[] { 0, 0 }, new[] { 0, 1 }, new[] { 49, 9 }, new[] { 0, 0 } };
            for (int i = 0; i < steps.Length; i++) {
                RunButton(buttons, steps[i]);
                Assert.Equal(cells[i], new[] { grid.curRow, grid.curCol });
                if (i == 0)
                    Assert.True(grid.hbar.Value > 0);
            }
            RunButton(buttons, "Select All Cells");
            RunButton(buttons, "Select All Rows");
            // 550 entries are the 500 cells plus the 50 rows.
            Assert.Equal(550, grid.selection.Count);
            RunButton(buttons, "Deselect All Cells");
            // After cells are deselected only row entries remain, and those have a null second
            // item.
            Assert.All(grid.selection, key => Assert.Null(key.Item2));
            // A cell still counts as selected while its row is.
            Assert.True(grid.IsSelected(grid.Cells.Last().Row, grid.Cols[9]));
            RunButton(buttons, "Deselect All Rows");
            Assert.Empty(grid.selection);
        }

        [Fact]
        public void VerticalScrollBarButtonsRunTheirActions() {
            iGScrollBarCustomButtonCollection buttons = grid.VScrollBar.CustomButtons;
            Assert.Equal(new[] { "Go First Row", "Go Prev Row", "Go Next Row", "Go Last Row", "Go Prev Page", "Go Next Page", "Collapse All", "Expand All" }, Buttons(buttons).Select(b => grid.tips.GetToolTip(b)));
            Assert.True(buttons.near.Last().Bottom <= grid.vbar.Top && grid.vbar.Bottom <= buttons.far.First().Top);
            // Rows that fit in the cell area; with a 400-pixel area and 20-pixel rows that is 20,
            // so Next Page from row 1 lands on row 21.
            int page = grid.CellArea.Height / grid.DefaultRow.Height;
            string[] steps = { "Go Last Row", "Go Prev Row", "Go First Row", "Go Next Row", "Go Next Page", "Go Prev Page", "Collapse All", "Expand All" };
            // Collapse All and Expand All leave the current row at 1 and all 50 rows in place.
            int[] rows = { 49, 48, 0, 1, 1 + page, 1, 1, 1 };
            for (int i = 0; i < steps.Length; i++) {
                RunButton(buttons, steps[i]);
                Assert.Equal(rows[i], grid.curRow);
                // Each move scrolls the target row fully into view.
                Assert.True(grid.CellArea.Contains(grid.CellRect(rows[i], 0)));
            }
            Assert.Equal(50, grid.Rows.Count);
        }

        [Fact]
        public void RenderStyleRadiosPaintHeadersThreeWays() {
            // A 30 by 10 strip of the column header row just above the cell area, over column 1.
            Rectangle header = new Rectangle(grid.CellRect(0, 1).X, grid.CellArea.Y - 10, 30, 10);
            // Each radio is checked in turn and the header painted; the last one, the OS look,
            // leaves RenderStyle at Default.
            string[] looks = new[] { "radioButtonLook3D", "radioButtonLookFlat", "radioButtonLookOS" }.Select(name => {
                Check(name, true);
                return Pixels(Shot(), header);
            }).ToArray();
            Assert.Equal(iGRenderStyle.Default, grid.RenderStyle);
            Assert.Equal(3, looks.Distinct().Count());
            Check("radioButtonLook3D", true);
            // The 3D radio maps to Office2007 and the flat radio to Flat.
            Assert.Equal(iGRenderStyle.Office2007, grid.RenderStyle);
            Check("radioButtonLookFlat", true);
            Assert.Equal(iGRenderStyle.Flat, grid.RenderStyle);
        }

        [Fact]
        public void FocusRadiosSetADottedOrSolidFrame() {
            Rectangle cell = grid.CellRect(0, 0);
            // Distinct colours of 10 pixels along the top edge of cell (0,0), starting 2 pixels
            // in.
            Func<Color[]> frame = () => {
                Bitmap shot = Shot();
                return Enumerable.Range(cell.X + 2, 10).Select(x => shot.GetPixel(x, cell.Y)).Distinct().ToArray();
            };
            // The default focus frame is dotted, alternating black and white.
            Assert.Equal(new[] { Color.Black.ToArgb(), Color.White.ToArgb() }, frame().Select(c => c.ToArgb()).OrderBy(c => c));
            Check("radioButtonFocusBlue", true);
            // The blue and silver choices draw a solid frame in one colour.
            Assert.Equal(new[] { Color.FromArgb(126, 173, 211) }, frame());
            Check("radioButtonFocusSilver", true);
            Assert.Equal(new[] { Color.FromArgb(195, 195, 195) }, frame());
            Check("radioButtonFocusDefault", true);
            Assert.Equal(new[] { Color.Black, Color.White }, new[] { grid.FocusRectColor1, grid.FocusRectColor2 });
            Assert.Equal(2, frame().Length);
        }

        [Fact]
        public void EnabledCheckBoxGreysAndRestoresTheGrid() {
            // Pixels of cell (2,0) while the grid is enabled, kept to compare after re-enabling.
            string before = Pixels(Shot(), grid.CellRect(2, 0));
            Check("checkBoxEnabled", false);
            // Disabling the grid also stops it taking focus.
            Assert.False(grid.Enabled || grid.CanFocus);
            Assert.NotEqual(before, Pixels(Shot(), grid.CellRect(2, 0)));
            Check("checkBoxEnabled", true);
            Assert.True(grid.Enabled);
            // Re-enabling paints the cell exactly as before.
            Assert.Equal(before, Pixels(Shot(), grid.CellRect(2, 0)));
        }

        [Fact]
        public void RowModeSelectsWholeRows() {
            Check("checkBoxRowMode", true);
            ClickCell(3, 4);
            // Clicking one cell of row 3 selects that row in every column, and row 2 stays
            // unselected.
            Assert.All(grid.Cols, c => Assert.True(grid.IsSelected(grid.Cols[0].Cells.ElementAt(3).Row, c)));
            Assert.False(grid.IsSelected(grid.Cols[0].Cells.ElementAt(2).Row, grid.Cols[4]));
            // The top edge of the row still carries the black or white focus frame.
            int frame = Shot().GetPixel(grid.CellRect(3, 0).X + 5, grid.CellRect(3, 0).Y).ToArgb();
            Assert.Contains(frame, new[] { Color.Black.ToArgb(), Color.White.ToArgb() });
        }

        [Fact]
        public void RightToLeftLaysTheGridOutFromTheRight() {
            Check("checkBoxRightToLeft", true);
            Rectangle first = grid.M(grid.CellRect(0, 0));
            // In right-to-left layout the first cell ends where the row header begins on the
            // right, and the vertical scroll bar moves to the left edge.
            Assert.Equal(grid.ClientSize.Width - grid.RowHeader.Width, first.Right);
            Assert.Equal(0, grid.vbar.Left);
            // Five pixels inside the first cell's right edge, in row 5, makes (5,0) current.
            Click(new Point(first.Right - 5, grid.CellRect(5, 0).Y + 5));
            Assert.Equal(new[] { 5, 0 }, new[] { grid.curRow, grid.curCol });
            Check("checkBoxRightToLeft", false);
            Assert.Equal(grid.RowHeader.Width, grid.M(grid.CellRect(0, 0)).X);
        }

        [Fact]
        public void MultiSelectAddsCellsAndRanges() {
            Check("checkBoxMultiSelect", true);
            ClickCell(1, 1);
            // Control adds (3,3) to (1,1), giving two cells.
            ClickCell(3, 3, Keys.Control);
            Assert.Equal(2, grid.selection.Count);
            // Shift selects the 3 by 3 block between (1,1) and (3,3), nine cells.
            ClickCell(1, 1, Keys.Shift);
            Assert.Equal(9, grid.selection.Count);
            // Control on a selected cell removes it, leaving eight.
            ClickCell(3, 3, Keys.Control);
            Assert.Equal(8, grid.selection.Count);
            Check("checkBoxMultiSelect", false);
            // Clearing the option sets single selection, so Control and Shift no longer add cells.
            Assert.Equal(iGSelectionMode.One, grid.SelectionMode);
            ClickCell(4, 4, Keys.Control);
            ClickCell(5, 5, Keys.Shift);
            Assert.Single(grid.selection);
        }

        [Fact]
        public void FrozenAreaKeepsTwoColumnsAndRowsInPlace() {
            Check("checkBoxFrozenArea", true);
            // Cell (1,1) lies in the frozen two rows and columns; (2,2) lies in the scrolling
            // part.
            Rectangle frozen = grid.CellRect(1, 1), scrolled = grid.CellRect(2, 2);
            grid.hbar.Value = grid.vbar.Value = 40;
            Assert.Equal(frozen, grid.CellRect(1, 1));
            // Scrolling both bars by 40 moves only the unfrozen cell, 40 pixels up and left.
            Assert.Equal(new Point(scrolled.X - 40, scrolled.Y - 40), grid.CellRect(2, 2).Location);
            Check("checkBoxFrozenArea", false);
            grid.vbar.Value = 40;
            Assert.Equal(grid.CellArea.Y - 40, grid.CellRect(0, 0).Y);
            // A click on the column headers misses the rows scrolled beneath them
            Click(new Point(grid.CellRect(0, 3).X + 2, grid.CellArea.Y - 5));
            Assert.Equal(new[] { 0, 0 }, new[] { grid.curRow, grid.curCol });
        }

        [Fact]
        public void FooterCheckBoxShowsAFooterStrip() {
            int bottom = grid.CellArea.Bottom;
            // A 40 by 20 strip at the bottom of the cell area over the first column, where the
            // footer appears.
            Rectangle strip = new Rectangle(grid.CellRect(0, 0).X, bottom - 20, 40, 20);
            // The footer is painted as a header strip, in the control colour that cells don't use
            string control = SystemColors.Control.ToArgb() + ",";
            Assert.DoesNotContain(control, Pixels(Shot(), strip));
            Check("checkBoxFooter", true);
            // The footer takes its height from the cell area, which shrinks and is restored when
            // the option is cleared.
            Assert.True(grid.CellArea.Bottom < bottom);
            Assert.Contains(control, Pixels(Shot(), strip));
            Check("checkBoxFooter", false);
            Assert.Equal(bottom, grid.CellArea.Bottom);
        }
    }
}
