/*
 * A WinForms window hosts an iGrid next to ordinary controls, so the grid's look and options can
 * be compared with them and changed at run time. InitializeComponent creates every control, lays
 * it out and wires the option controls and the Load event. When the form loads, the grid receives
 * its columns, cell types, values, sort order and scroll-bar buttons inside one
 * BeginUpdate/EndUpdate pair. The list box is then filled, and two grid event handlers are
 * attached. After that, each radio button or check box handler writes a single grid property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TenTec.Windows.iGridLib;

namespace iGridDarkModeSample {
    /// <summary>
    /// The form owns the grid, its style objects and a drop-down list, and routes each option
    /// control's CheckedChanged event to one grid setting.
    /// </summary>
    public class FormDarkMode : System.Windows.Forms.Form {
        /// <summary>
        /// Holds components that are not controls, such as the drop-down list. Dispose releases
        /// them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private TenTec.Windows.iGridLib.iGrid iGrid1;
        private TenTec.Windows.iGridLib.iGCellStyle iGrid1DefaultCellStyle;
        private TenTec.Windows.iGridLib.iGColHdrStyle iGrid1DefaultColHdrStyle;
        private TenTec.Windows.iGridLib.iGCellStyle iGrid1RowTextColCellStyle;
        /// <summary>
        /// Serves as the editor for column 2 cells. It offers the values Item1, Item2 and Item3.
        /// </summary>
        private TenTec.Windows.iGridLib.iGDropDownList iGDropDownList1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.RadioButton radioButtonLookFlat;
        private System.Windows.Forms.RadioButton radioButtonLook3D;
        private System.Windows.Forms.RadioButton radioButtonLookOS;
        /// <summary>
        /// Shows the position of the last ellipsis-button click, or "Label" until one happens.
        /// </summary>
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.GroupBox groupBoxRenderingStyle;
        private System.Windows.Forms.GroupBox groupBoxOtherOptions;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonFocusSilver;
        private System.Windows.Forms.RadioButton radioButtonFocusDefault;
        private System.Windows.Forms.RadioButton radioButtonFocusBlue;
        private System.Windows.Forms.CheckBox checkBoxFooter;
        private System.Windows.Forms.CheckBox checkBoxFrozenArea;
        private System.Windows.Forms.CheckBox checkBoxMultiSelect;
        private System.Windows.Forms.CheckBox checkBoxRowMode;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.CheckBox checkBoxRightToLeft;

        // Standard constructor
        public FormDarkMode() {
            // Must run first, because every field is null until it runs and the Load handler uses
            // those fields.
            InitializeComponent();
        }

        // Both form and iGrid will be inited after the form has been loaded
        private void FormDarkMode_Load(System.Object sender, System.EventArgs e) {
            // Populating the iGrid after the form has been shown has a faster visual effect
            PopulateIGrid();

            // Populating the listBox sample
            PopulateListBox();

            // Let's register the CustomDrawRowHdrForeground event to draw images in the rowheader
            iGrid1.CustomDrawRowHdrForeground += new TenTec.Windows.iGridLib.iGCustomDrawRowHdrForegroundEventHandler(iGrid1_CustomDrawRowHdrForeground);

            // Trap the CellEllipsisButtonClick so we can display the column and row
            iGrid1.CellEllipsisButtonClick += new TenTec.Windows.iGridLib.iGEllipsisButtonClickEventHandler(iGrid1_CellEllipsisButtonClick);
        }

        // Populate a listBox on the Form
        private void PopulateListBox() {
            // Adds "Item 0" through "Item 19".
            for (int i = 0; i < 20; i++)
                listBox1.Items.Add("Item " + i);
            // Selects "Item 2". This index is valid only because the loop has already added at
            // least three items.
            listBox1.SelectedIndex = 2;
        }

        // Populate the iGrid
        private void PopulateIGrid() {
            // Temporarily suspend layout logic for the iGrid
            iGrid1.BeginUpdate();

            // Display the Row Header and the Group Box
            iGrid1.RowHeader.Visible = true;
            iGrid1.GroupBox.Visible = true;

            // Display Margin below last col and last row
            iGrid1.MarginAfterLastCol = 10;
            iGrid1.MarginAfterLastRow = 10;

            // Set the number of columns
            iGrid1.Cols.Count = 10;

            // Set the header text for all columns
            foreach (iGCol col in iGrid1.Cols)
                col.Text = "Col " + col.Index;

            // Set column styles
            iGCol boolCol = iGrid1.Cols[1];
            // Column 1 holds three-state check boxes. The loop below replaces the "Rnn/Cnn" text
            // written to every cell with CheckState(RowIndex % 3): row 0 is Unchecked, row 1
            // Checked, row 2 Indeterminate, and row 3 starts the cycle again.
            boolCol.CellStyle.Type = iGCellType.Check;
            boolCol.CellStyle.TypeFlags = iGCellTypeFlags.ThreeStateCheck;
            boolCol.CellStyle.ImageAlign = iGContentAlignment.MiddleCenter;

            // Assign the dropDown list being used in column 2
            iGrid1.Cols[2].CellStyle.DropDownControl = iGDropDownList1;

            // Display an ellipsis button in the cells of column 3
            iGrid1.Cols[3].CellStyle.TypeFlags = iGCellTypeFlags.HasEllipsisButton;

            // Set the default row height to be a little bigger
            iGrid1.DefaultRow.Height = iGrid1.GetPreferredRowHeight(true, false);

            // First, show 50 rows in total
            iGrid1.Rows.Count = 50;

            // Set the content for all cells
            foreach (iGCell c in iGrid1.Cells)
                c.Value = "R" + c.Row.Index.ToString("D2") + "/C" + c.Col.Index.ToString("D2");

            // For the first column, each row will have different CheckState value
            foreach (iGCell c in iGrid1.Cols[1].Cells)
                c.Value = (CheckState)(c.RowIndex % 3);

            // Sort the grid according to the content of the 5th column then the 6th column
            iGrid1.SortObject.Add(4);
            // Column 6 (index 5) is only a secondary key. Cells hold text such as "R07/C04", and
            // the D2 padding makes "R07" sort before "R10". In ascending order, the 50 rows
            // therefore keep their creation order, and this key never breaks a tie.
            iGrid1.SortObject.Add(5);
            // Applies the keys collected in SortObject. AutoWidth runs after this and after all
            // values are set, so the widths fit the final content.
            iGrid1.Sort();

            // Let's adjust the width of the columns to better fit their contents
            iGrid1.Cols.AutoWidth();

            // Adding some buttons to the custom buttons collections of the scrollbars:
            iGScrollBarCustomButtonCollection hcc = iGrid1.HScrollBar.CustomButtons;

            // Each Add binds a built-in grid action and a caption to a button on the horizontal
            // scroll bar. Near and Far choose the end of the bar where the button sits.
            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoFirstCol
            ,   "Go First Col"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoPrevCol
            ,   "Go Prev Col"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoNextCol
            ,   "Go Next Col"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoLastCol
            ,   "Go Last Col"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoFirstCell
            ,   "Go First Cell"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoLastCell
            ,   "Go Last Cell"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.SelectAllCells
            ,   "Select All Cells"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.SelectAllRows
            ,   "Select All Rows"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.DeselectAllCells
            ,   "Deselect All Cells"
            );

            hcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.DeselectAllRows
            ,   "Deselect All Rows"
            );

            // The vertical scroll bar gets row and page navigation at its Near end and collapse or
            // expand of all rows at its Far end.
            iGScrollBarCustomButtonCollection vcc = iGrid1.VScrollBar.CustomButtons;

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoFirstRow
            ,   "Go First Row"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoPrevRow
            ,   "Go Prev Row"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoNextRow
            ,   "Go Next Row"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoLastRow
            ,   "Go Last Row"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoPrevPage
            ,   "Go Prev Page"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Near
            ,   iGActions.GoNextPage
            ,   "Go Next Page"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.CollapseAllRows
            ,   "Collapse All"
            );

            vcc.Add(
                iGScrollBarCustomButtonAlign.Far
            ,   iGActions.ExpandAllRows
            ,   "Expand All"
            );

            // Show the update now
            iGrid1.SetCurCell(0, 0);
            // Ends the update started at the top of the method, after the current cell has been
            // set. Every BeginUpdate needs a matching EndUpdate before the grid shows the changes.
            iGrid1.EndUpdate();
        }

        // Display column and row
        private void iGrid1_CellEllipsisButtonClick(object sender, TenTec.Windows.iGridLib.iGEllipsisButtonClickEventArgs e) {
            // Produces text such as "Ellipsis R4C3". Only column 3 is given ellipsis buttons, so
            // the column part is 3 unless other styles change. The row part is the index after
            // sorting.
            this.labelInfo.Text = "Ellipsis " + "R" + e.RowIndex + "C" + e.ColIndex;
        }

        // Custom draw rowheader
        private void iGrid1_CustomDrawRowHdrForeground(System.Object sender, TenTec.Windows.iGridLib.iGCustomDrawRowHdrForegroundEventArgs e) {
            // Only rows 0 to 5 are custom drawn. Each row index is cast directly to an
            // iGRowHdrGlyph value, so row 0 shows the glyph with value 0, and so on. Other rows
            // keep the default painting.
            if (0 <= e.RowIndex && e.RowIndex < 6) {
                // Display a different glyph in the rowheader of the 6 first rows
                iGRowHdrGlyph glyph = (iGRowHdrGlyph)e.RowIndex;
                iGrid1.DrawRowHdrGlyph(e.Graphics, glyph, e.GlyphAreaBounds.X, e.GlyphAreaBounds.Y, e.GlyphAreaBounds.Width, e.GlyphAreaBounds.Height);
                // Without this, the default row header painting would also run for these rows.
                e.DoDefault = false; // Do not do TenTec.Windows.iGridLib default painting
            }
        }

        // Following are various yet basic settings to demonstrate the abilities of iGrid

        private void radioButtonLookOS_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Like the other radio and check box handlers, this runs on both check and uncheck
            // because it never tests Checked. Checked is set in InitializeComponent before the
            // handler is attached, so it does not fire during construction.
            iGrid1.RenderStyle = iGRenderStyle.Default;
        }

        private void radioButtonLook3D_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The "3D Look" radio button maps to the Office2007 render style.
            iGrid1.RenderStyle = iGRenderStyle.Office2007;
        }

        private void radioButtonLookFlat_CheckedChanged(System.Object sender, System.EventArgs e) {
            iGrid1.RenderStyle = iGRenderStyle.Flat;
        }

        private void radioButtonFocusDefault_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Properties are reset by their names as strings, so these strings must match the
            // grid's property names exactly.
            iGPropertyManager.ResetProperty(iGrid1, "FocusRectColor1");
            iGPropertyManager.ResetProperty(iGrid1, "FocusRectColor2");
        }

        private void radioButtonFocusBlue_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The chained assignment gives both focus colours the same value, which draws a
            // single-colour rectangle.
            iGrid1.FocusRectColor1 = iGrid1.FocusRectColor2 = Color.FromArgb(126, 173, 211);
        }

        private void radioButtonFocusSilver_CheckedChanged(System.Object sender, System.EventArgs e) {
            iGrid1.FocusRectColor1 = iGrid1.FocusRectColor2 = Color.FromArgb(195, 195, 195);
        }

        private void checkBoxEnabled_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The box starts Checked, which matches the grid's enabled state at startup.
            iGrid1.Enabled = this.checkBoxEnabled.Checked;
        }

        private void checkBoxRowMode_CheckedChanged(System.Object sender, System.EventArgs e) {
            iGrid1.RowMode = this.checkBoxRowMode.Checked;
        }

        private void checkBoxRightToLeft_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Converts the bool into the RightToLeft enum, because the grid property is not a
            // bool.
            iGrid1.RightToLeft = this.checkBoxRightToLeft.Checked ? RightToLeft.Yes : RightToLeft.No;
        }
        
        private void checkBoxMultiSelect_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Checking the box sets extended multi-selection. Unchecking it restores the default
            // mode instead of naming a fixed one.
            if (checkBoxMultiSelect.Checked)
                iGrid1.SelectionMode = iGSelectionMode.MultiExtended;
            else
                iGPropertyManager.ResetProperty(iGrid1, "SelectionMode");
        }

        private void checkBoxFrozenArea_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Checking the box freezes the first two columns and the first two rows, and
            // unchecking it removes the frozen area by setting both counts to 0. Both counts come
            // from the same check box, so they always change together.
            iGrid1.FrozenArea.ColCount = this.checkBoxFrozenArea.Checked ? 2 : 0;
            iGrid1.FrozenArea.RowCount = this.checkBoxFrozenArea.Checked ? 2 : 0;
        }

        private void checkBoxFooter_CheckedChanged(System.Object sender, System.EventArgs e) {
            iGrid1.Footer.Visible = this.checkBoxFooter.Checked;
        }

        /// <summary>
        /// Controls in the Controls collection are released by base.Dispose. The drop-down list is
        /// not a control and was created with the components container, so it is released only by
        /// the container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, lays them out and wires their handlers. BeginInit/EndInit surround
        /// the grid setup, and SuspendLayout/ResumeLayout batch the layout work. The row height of
        /// 21 set here is replaced on load by GetPreferredRowHeight.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            TenTec.Windows.iGridLib.iGDropDownListItem dropDownListItem1 = new TenTec.Windows.iGridLib.iGDropDownListItem();
            TenTec.Windows.iGridLib.iGDropDownListItem dropDownListItem2 = new TenTec.Windows.iGridLib.iGDropDownListItem();
            TenTec.Windows.iGridLib.iGDropDownListItem dropDownListItem3 = new TenTec.Windows.iGridLib.iGDropDownListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDarkMode));
            button1 = new System.Windows.Forms.Button();
            iGrid1 = new TenTec.Windows.iGridLib.iGrid();
            iGrid1DefaultCellStyle = new TenTec.Windows.iGridLib.iGCellStyle(true);
            iGrid1DefaultColHdrStyle = new TenTec.Windows.iGridLib.iGColHdrStyle(true);
            iGrid1RowTextColCellStyle = new TenTec.Windows.iGridLib.iGCellStyle(true);
            iGDropDownList1 = new TenTec.Windows.iGridLib.iGDropDownList(this.components);
            checkBox1 = new System.Windows.Forms.CheckBox();
            textBox1 = new System.Windows.Forms.TextBox();
            listBox1 = new System.Windows.Forms.ListBox();
            radioButtonLookFlat = new System.Windows.Forms.RadioButton();
            radioButtonLook3D = new System.Windows.Forms.RadioButton();
            radioButtonLookOS = new System.Windows.Forms.RadioButton();
            labelInfo = new System.Windows.Forms.Label();
            groupBoxRenderingStyle = new System.Windows.Forms.GroupBox();
            groupBoxOtherOptions = new System.Windows.Forms.GroupBox();
            checkBoxFooter = new System.Windows.Forms.CheckBox();
            checkBoxFrozenArea = new System.Windows.Forms.CheckBox();
            checkBoxMultiSelect = new System.Windows.Forms.CheckBox();
            checkBoxRowMode = new System.Windows.Forms.CheckBox();
            checkBoxEnabled = new System.Windows.Forms.CheckBox();
            checkBoxRightToLeft = new System.Windows.Forms.CheckBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radioButtonFocusSilver = new System.Windows.Forms.RadioButton();
            radioButtonFocusDefault = new System.Windows.Forms.RadioButton();
            radioButtonFocusBlue = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(iGrid1)).BeginInit();
            groupBoxRenderingStyle.SuspendLayout();
            groupBoxOtherOptions.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // button1
            button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(526, 13);
            button1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(103, 30);
            button1.TabIndex = 1;
            button1.Text = "Button";
            button1.UseVisualStyleBackColor = true;
            // iGrid1
            iGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            iGrid1.DefaultAutoGroupRow.Height = 21;
            iGrid1.DefaultCol.CellStyle = iGrid1DefaultCellStyle;
            iGrid1.DefaultCol.ColHdrStyle = iGrid1DefaultColHdrStyle;
            iGrid1.DefaultRow.Height = 21;
            iGrid1.DefaultRow.NormalCellHeight = 21;
            iGrid1.Location = new System.Drawing.Point(16, 13);
            iGrid1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            iGrid1.Name = "iGrid1";
            iGrid1.RowHeader.Width = 18;
            iGrid1.Size = new System.Drawing.Size(498, 290);
            iGrid1.TabIndex = 0;
            // iGDropDownList1
            dropDownListItem1.Text = "Item1";
            dropDownListItem1.Value = "Item1";
            dropDownListItem2.Text = "Item2";
            dropDownListItem2.Value = "Item2";
            dropDownListItem3.Text = "Item3";
            dropDownListItem3.Value = "Item3";
            iGDropDownList1.Items.AddRange(new TenTec.Windows.iGridLib.iGDropDownListItem[] { dropDownListItem1, dropDownListItem2, dropDownListItem3 });
            // checkBox1
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(532, 82);
            checkBox1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(81, 19);
            checkBox1.TabIndex = 2;
            checkBox1.Text = "Check Box";
            checkBox1.UseVisualStyleBackColor = true;
            // textBox1
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox1.Location = new System.Drawing.Point(530, 112);
            textBox1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(100, 23);
            textBox1.TabIndex = 3;
            textBox1.Text = "Text";
            // listBox1
            listBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            listBox1.FormattingEnabled = true;
            listBox1.Location = new System.Drawing.Point(530, 148);
            listBox1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            listBox1.Name = "listBox1";
            listBox1.Size = new System.Drawing.Size(100, 154);
            listBox1.TabIndex = 4;
            // RadioButtonLookFlat
            radioButtonLookFlat.AutoSize = true;
            radioButtonLookFlat.Location = new System.Drawing.Point(12, 62);
            radioButtonLookFlat.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonLookFlat.Name = "radioButtonLookFlat";
            radioButtonLookFlat.Size = new System.Drawing.Size(73, 19);
            radioButtonLookFlat.TabIndex = 11;
            radioButtonLookFlat.Text = "Flat Look";
            radioButtonLookFlat.UseVisualStyleBackColor = true;
            radioButtonLookFlat.CheckedChanged += new System.EventHandler(radioButtonLookFlat_CheckedChanged);
            // RadioButtonLook3D
            radioButtonLook3D.AutoSize = true;
            radioButtonLook3D.Location = new System.Drawing.Point(12, 41);
            radioButtonLook3D.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonLook3D.Name = "radioButtonLook3D";
            radioButtonLook3D.Size = new System.Drawing.Size(68, 19);
            radioButtonLook3D.TabIndex = 10;
            radioButtonLook3D.Text = "3D Look";
            radioButtonLook3D.UseVisualStyleBackColor = true;
            radioButtonLook3D.CheckedChanged += new System.EventHandler(radioButtonLook3D_CheckedChanged);
            // RadioButtonLookOS
            radioButtonLookOS.AutoSize = true;
            radioButtonLookOS.Checked = true;
            radioButtonLookOS.Location = new System.Drawing.Point(12, 20);
            radioButtonLookOS.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonLookOS.Name = "radioButtonLookOS";
            radioButtonLookOS.Size = new System.Drawing.Size(69, 19);
            radioButtonLookOS.TabIndex = 9;
            radioButtonLookOS.TabStop = true;
            radioButtonLookOS.Text = "OS Look";
            radioButtonLookOS.UseVisualStyleBackColor = true;
            radioButtonLookOS.CheckedChanged += new System.EventHandler(radioButtonLookOS_CheckedChanged);
            // labelInfo
            labelInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelInfo.AutoSize = true;
            labelInfo.Location = new System.Drawing.Point(530, 55);
            labelInfo.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            labelInfo.Name = "labelInfo";
            labelInfo.Size = new System.Drawing.Size(35, 15);
            labelInfo.TabIndex = 15;
            labelInfo.Text = "Label";
            // groupBoxRenderingStyle
            groupBoxRenderingStyle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            groupBoxRenderingStyle.Controls.Add(radioButtonLookOS);
            groupBoxRenderingStyle.Controls.Add(radioButtonLookFlat);
            groupBoxRenderingStyle.Controls.Add(radioButtonLook3D);
            groupBoxRenderingStyle.Location = new System.Drawing.Point(16, 310);
            groupBoxRenderingStyle.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBoxRenderingStyle.Name = "groupBoxRenderingStyle";
            groupBoxRenderingStyle.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBoxRenderingStyle.Size = new System.Drawing.Size(110, 88);
            groupBoxRenderingStyle.TabIndex = 16;
            groupBoxRenderingStyle.TabStop = false;
            groupBoxRenderingStyle.Text = "Rendering Style";
            // groupBoxOtherOptions
            groupBoxOtherOptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            groupBoxOtherOptions.Controls.Add(checkBoxFooter);
            groupBoxOtherOptions.Controls.Add(checkBoxFrozenArea);
            groupBoxOtherOptions.Controls.Add(checkBoxMultiSelect);
            groupBoxOtherOptions.Controls.Add(checkBoxRowMode);
            groupBoxOtherOptions.Controls.Add(checkBoxEnabled);
            groupBoxOtherOptions.Controls.Add(checkBoxRightToLeft);
            groupBoxOtherOptions.Location = new System.Drawing.Point(287, 310);
            groupBoxOtherOptions.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBoxOtherOptions.Name = "groupBoxOtherOptions";
            groupBoxOtherOptions.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            groupBoxOtherOptions.Size = new System.Drawing.Size(227, 88);
            groupBoxOtherOptions.TabIndex = 17;
            groupBoxOtherOptions.TabStop = false;
            groupBoxOtherOptions.Text = "Other Grid Options";
            // checkBoxFooter
            checkBoxFooter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxFooter.AutoSize = true;
            checkBoxFooter.Location = new System.Drawing.Point(13, 62);
            checkBoxFooter.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxFooter.Name = "checkBoxFooter";
            checkBoxFooter.Size = new System.Drawing.Size(60, 19);
            checkBoxFooter.TabIndex = 28;
            checkBoxFooter.Text = "Footer";
            checkBoxFooter.UseVisualStyleBackColor = true;
            checkBoxFooter.CheckedChanged += new System.EventHandler(checkBoxFooter_CheckedChanged);
            // checkBoxFrozenArea
            checkBoxFrozenArea.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxFrozenArea.AutoSize = true;
            checkBoxFrozenArea.Location = new System.Drawing.Point(13, 41);
            checkBoxFrozenArea.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxFrozenArea.Name = "checkBoxFrozenArea";
            checkBoxFrozenArea.Size = new System.Drawing.Size(88, 19);
            checkBoxFrozenArea.TabIndex = 27;
            checkBoxFrozenArea.Text = "Frozen Area";
            checkBoxFrozenArea.UseVisualStyleBackColor = true;
            checkBoxFrozenArea.CheckedChanged += new System.EventHandler(checkBoxFrozenArea_CheckedChanged);
            // checkBoxMultiSelect
            checkBoxMultiSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxMultiSelect.AutoSize = true;
            checkBoxMultiSelect.Location = new System.Drawing.Point(117, 41);
            checkBoxMultiSelect.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxMultiSelect.Name = "checkBoxMultiSelect";
            checkBoxMultiSelect.Size = new System.Drawing.Size(88, 19);
            checkBoxMultiSelect.TabIndex = 26;
            checkBoxMultiSelect.Text = "Multi Select";
            checkBoxMultiSelect.UseVisualStyleBackColor = true;
            checkBoxMultiSelect.CheckedChanged += new System.EventHandler(checkBoxMultiSelect_CheckedChanged);
            // checkBoxRowMode
            checkBoxRowMode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxRowMode.AutoSize = true;
            checkBoxRowMode.Location = new System.Drawing.Point(117, 20);
            checkBoxRowMode.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxRowMode.Name = "checkBoxRowMode";
            checkBoxRowMode.Size = new System.Drawing.Size(83, 19);
            checkBoxRowMode.TabIndex = 25;
            checkBoxRowMode.Text = "Row Mode";
            checkBoxRowMode.UseVisualStyleBackColor = true;
            checkBoxRowMode.CheckedChanged += new System.EventHandler(checkBoxRowMode_CheckedChanged);
            // checkBoxEnabled
            checkBoxEnabled.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxEnabled.AutoSize = true;
            checkBoxEnabled.Checked = true;
            checkBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBoxEnabled.Location = new System.Drawing.Point(13, 20);
            checkBoxEnabled.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxEnabled.Name = "checkBoxEnabled";
            checkBoxEnabled.Size = new System.Drawing.Size(68, 19);
            checkBoxEnabled.TabIndex = 24;
            checkBoxEnabled.Text = "Enabled";
            checkBoxEnabled.UseVisualStyleBackColor = true;
            checkBoxEnabled.CheckedChanged += new System.EventHandler(checkBoxEnabled_CheckedChanged);
            // checkBoxRightToLeft
            checkBoxRightToLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            checkBoxRightToLeft.AutoSize = true;
            checkBoxRightToLeft.Location = new System.Drawing.Point(117, 62);
            checkBoxRightToLeft.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            checkBoxRightToLeft.Name = "checkBoxRightToLeft";
            checkBoxRightToLeft.Size = new System.Drawing.Size(97, 19);
            checkBoxRightToLeft.TabIndex = 23;
            checkBoxRightToLeft.Text = "Right-To-Left";
            checkBoxRightToLeft.UseVisualStyleBackColor = true;
            checkBoxRightToLeft.CheckedChanged += new System.EventHandler(checkBoxRightToLeft_CheckedChanged);
            // groupBox1
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            groupBox1.Controls.Add(radioButtonFocusSilver);
            groupBox1.Controls.Add(radioButtonFocusDefault);
            groupBox1.Controls.Add(radioButtonFocusBlue);
            groupBox1.Location = new System.Drawing.Point(143, 310);
            groupBox1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            groupBox1.Size = new System.Drawing.Size(126, 88);
            groupBox1.TabIndex = 23;
            groupBox1.TabStop = false;
            groupBox1.Text = "Focus Rectangle";
            // radioButtonFocusSilver
            radioButtonFocusSilver.AutoSize = true;
            radioButtonFocusSilver.Location = new System.Drawing.Point(12, 62);
            radioButtonFocusSilver.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonFocusSilver.Name = "radioButtonFocusSilver";
            radioButtonFocusSilver.Size = new System.Drawing.Size(82, 19);
            radioButtonFocusSilver.TabIndex = 16;
            radioButtonFocusSilver.Text = "Solid Silver";
            radioButtonFocusSilver.UseVisualStyleBackColor = true;
            radioButtonFocusSilver.CheckedChanged += new System.EventHandler(radioButtonFocusSilver_CheckedChanged);
            // radioButtonFocusDefault
            radioButtonFocusDefault.AutoSize = true;
            radioButtonFocusDefault.Checked = true;
            radioButtonFocusDefault.Location = new System.Drawing.Point(12, 20);
            radioButtonFocusDefault.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonFocusDefault.Name = "radioButtonFocusDefault";
            radioButtonFocusDefault.Size = new System.Drawing.Size(102, 19);
            radioButtonFocusDefault.TabIndex = 14;
            radioButtonFocusDefault.TabStop = true;
            radioButtonFocusDefault.Text = "Default Dotted";
            radioButtonFocusDefault.UseVisualStyleBackColor = true;
            radioButtonFocusDefault.CheckedChanged += new System.EventHandler(radioButtonFocusDefault_CheckedChanged);
            // radioButtonFocusBlue
            radioButtonFocusBlue.AutoSize = true;
            radioButtonFocusBlue.Location = new System.Drawing.Point(12, 41);
            radioButtonFocusBlue.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            radioButtonFocusBlue.Name = "radioButtonFocusBlue";
            radioButtonFocusBlue.Size = new System.Drawing.Size(77, 19);
            radioButtonFocusBlue.TabIndex = 15;
            radioButtonFocusBlue.Text = "Solid Blue";
            radioButtonFocusBlue.UseVisualStyleBackColor = true;
            radioButtonFocusBlue.CheckedChanged += new System.EventHandler(radioButtonFocusBlue_CheckedChanged);
            // FormDarkMode
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(644, 407);
            Controls.Add(groupBox1);
            Controls.Add(groupBoxOtherOptions);
            Controls.Add(groupBoxRenderingStyle);
            Controls.Add(labelInfo);
            Controls.Add(listBox1);
            Controls.Add(textBox1);
            Controls.Add(checkBox1);
            Controls.Add(iGrid1);
            Controls.Add(button1);
            Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            Name = "FormDarkMode";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iGrid.NET Dark Mode Sample";
            Load += new System.EventHandler(FormDarkMode_Load);
            ((System.ComponentModel.ISupportInitialize)(iGrid1)).EndInit();
            groupBoxRenderingStyle.ResumeLayout(false);
            groupBoxRenderingStyle.PerformLayout();
            groupBoxOtherOptions.ResumeLayout(false);
            groupBoxOtherOptions.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
