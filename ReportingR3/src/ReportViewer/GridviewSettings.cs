/*
 * Customizes an existing DevExpress GridView and GridControl for report viewing: cell-range
 * multi-select, row-number indicators, status icons, skin-coloured footers with reformatted
 * summaries, a header menu for freezing, deleting and formatting columns, and proportional column
 * widths. Settings must run first, because it stores the view and control in fields that most
 * handlers dereference. ShowGridMenu and RemoveField share the clicked-column field, and the width
 * handlers share the width array. FillCumulativeData works on a DataTable on its own and replaces
 * a column with its running total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Resources;
using System.Threading;

using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DocEntry;


namespace Reporting.R3.ReportViewer
{
    class GridviewSettings
    {
        GridView gridView1;
        GridControl gridControl1;
        string menu_click_event = "";
        /// <summary>
        /// Numbers the columns added by add_column; Settings resets it, so names restart at
        /// Custom_col1.
        /// </summary>
        int add_column_counter ;
        CultureInfo cinfo = Thread.CurrentThread.CurrentCulture;
        int totalCount;
        decimal totalSum;
        string Cumm_col = "";
        /// <summary>
        /// Stores the view and control in fields and subscribes every handler. Any exception is
        /// swallowed, so a failure part-way through leaves the handlers after that step
        /// unsubscribed. Calling it twice subscribes each handler twice.
        /// </summary>
        public void Settings(ref GridView gridView, ref GridControl gridControl)
        {
            try
            {
                this.gridView1 = gridView;
                gridView1.OptionsView.EnableAppearanceOddRow = true;
                this.gridControl1 = gridControl;

                gridView1.OptionsSelection.MultiSelect = true;
                gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                // Forces the control to build its columns so that Columns.Count is final before
                // the width array is sized.
                gridControl1.ForceInitialize();
                // Indexed by GridColumn.AbsoluteIndex, so it needs one slot per column.
                columnWidths = new int[gridView1.Columns.Count];
                ResetWidths(gridView1, columnWidths);
                gridView1.ColumnWidthChanged += new ColumnEventHandler(gridView1_ColumnWidthChanged);
                gridView1.ShowCustomizationForm += new EventHandler(gridView1_ShowCustomizationForm);
                gridControl1.MouseDown += new MouseEventHandler(gridControl1_MouseDown);

                add_column_counter = 0;
                gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
                gridView1.ShowGridMenu += new GridMenuEventHandler(gridView1_ShowGridMenu);
                gridView1.CustomSummaryCalculate+=new CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
                gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
                gridView1.CustomDrawFooter += new RowObjectCustomDrawEventHandler(gridView1_CustomDrawFooter);
                gridView1.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
                gridView1.CustomDrawRowFooter += new RowObjectCustomDrawEventHandler(gridView1_CustomDrawRowFooter);
                gridView1.CustomDrawRowFooterCell += new FooterCellCustomDrawEventHandler(gridView1_CustomDrawRowFooterCell);

            }
            catch (Exception ex1)
            {
                
            }
        }
        private void InitStartValue()
        {
            totalCount = 0;
            totalSum = 0;
        }
        /// <summary>
        /// Start resets the totals. On each Calculate step, any non-null, non-DBNull value
        /// overwrites TotalValue, so the summary shows the last non-null value of the group or of
        /// all rows. For example, values 5, null and 8 give 8.
        /// </summary>
        internal void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                InitStartValue();
            }

            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                if (e.FieldValue != null && e.FieldValue != System.DBNull.Value)
                    if (e.IsGroupSummary || e.IsTotalSummary)
                        e.TotalValue = e.FieldValue;
            }
               
        }
        /// <summary>
        /// The focused row is left to default painting. For the "status code" column, an icon is
        /// drawn at the cell's top-left: text "1" uses image 1, "3" uses image 0, and anything else
        /// uses image 2. The view's Images must be an ImageCollection holding at least three
        /// images.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView g = (sender as GridView);
            if (e.RowHandle == g.FocusedRowHandle)
                return;
            Rectangle rect = e.Bounds;
            if (e.Column.FieldName == "status code")
            {
                Brush b = Brushes.LightSkyBlue;
                Rectangle r = e.Bounds;
                if(e.DisplayText.Trim()=="1")
                    e.Graphics.DrawImageUnscaled(((ImageCollection)gridView1.Images).Images[1], rect.X, rect.Y);
                else if(e.DisplayText.Trim()=="3")
                    e.Graphics.DrawImageUnscaled(((ImageCollection)gridView1.Images).Images[0], rect.X, rect.Y);
                else
                    e.Graphics.DrawImageUnscaled(((ImageCollection)gridView1.Images).Images[2], rect.X, rect.Y);
                // The padding pushes the text right of the unscaled icon. e.Handled stays false,
                // so the grid still paints the text itself.
                e.DisplayText = "        " + e.DisplayText.Trim() ;
                
            }
        }
        /// <summary>
        /// Adds items to a column header's context menu. Unbound columns get Delete, left-fixed
        /// columns get UnFreeze, unfixed columns get Freeze, and every column gets Format.
        /// Right-fixed columns get neither freeze item.
        /// </summary>
        private void gridView1_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            

            if (e.MenuType == GridMenuType.Column && e.HitInfo.Column != null)
            {
                if (e.HitInfo.Column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                {
                    // Records the target column, because the item's click arrives later in
                    // RemoveField with only the menu item as sender.
                    this.GridColumn_click = e.HitInfo.Column;
                    menu_click_event = "delete";
                    DXMenuItem removeFieldDXMenuItem = new DXMenuItem("Delete this Field", new EventHandler(RemoveField));
                    removeFieldDXMenuItem.BeginGroup = true;
                    e.Menu.Items.Add(removeFieldDXMenuItem);
                }
                if (e.HitInfo.Column.Fixed == FixedStyle.Left )
                {
                    DXMenuItem UnfreezeDXMenuItem = new DXMenuItem("UnFreeze", new EventHandler(RemoveField));
                    this.GridColumn_click = e.HitInfo.Column;
                    UnfreezeDXMenuItem.BeginGroup = true;
                    e.Menu.Items.Add(UnfreezeDXMenuItem); menu_click_event = "UnFreeze";
                }
                if (e.HitInfo.Column.Fixed == FixedStyle.None)
                {
                    this.GridColumn_click = e.HitInfo.Column;
                    DXMenuItem UnfreezeDXMenuItem = new DXMenuItem("Freeze", new EventHandler(RemoveField));
                    UnfreezeDXMenuItem.BeginGroup = true;
                    e.Menu.Items.Add(UnfreezeDXMenuItem); menu_click_event = "Freeze";
                }

                DXMenuItem formatDXMenuItem = new DXMenuItem("Format Column", new EventHandler(RemoveField));
                this.GridColumn_click = e.HitInfo.Column;
                formatDXMenuItem.BeginGroup = true;
                e.Menu.Items.Add(formatDXMenuItem); menu_click_event = "Format";
            }
        }
        /// <summary>
        /// The column whose header menu was opened last; RemoveField acts on it.
        /// </summary>
        GridColumn GridColumn_click;
        /// <summary>
        /// Dispatches on the item's caption, so each case label must match the caption text used in
        /// ShowGridMenu exactly.
        /// </summary>
        private void RemoveField(object sender, EventArgs e)
        {
            switch (((DXMenuItem)sender).Caption)
            {
                case "UnFreeze": { this.GridColumn_click.Fixed = FixedStyle.None; break; }
                case "Delete this Field":
                    {
                        gridView1.Columns.Remove(this.GridColumn_click);
                    }
                    break;
                case "Freeze": { this.GridColumn_click.Fixed = FixedStyle.Left; break; }
                    
                case "Format Column":
                    {
                        UserControls.FormatEditors ed = new UserControls.FormatEditors(GridColumn_click);
                        ed.ShowDialog();
                    }
                    break;
            }
        }
        /// <summary>
        /// Rescales from the stored widths without overwriting them, so repeated resizes keep the
        /// same proportions.
        /// </summary>
        private void gridControl1_SizeChanged(object sender, EventArgs e)
        {
            RecalcWidths(gridView1, columnWidths);
        }
        int[] columnWidths;
        /// <summary>
        /// Rebuilds the array from the current widths after a user resize. It is reallocated
        /// because columns may have been added or removed since it was last sized.
        /// </summary>
        void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            columnWidths = new int[gridView1.Columns.Count];
            ResetWidths(sender as GridView, columnWidths);
        }
        /// <summary>
        /// Records each column's width at its AbsoluteIndex, then stretches the visible columns.
        /// </summary>
        void ResetWidths(GridView view, int[] widths)
        {
            foreach (GridColumn c in view.Columns)
            {
                widths[c.AbsoluteIndex] = c.Width;
            }
            RecalcWidths(view, widths);
        }
        /// <summary>
        /// Stretches the visible columns in proportion to fill the column panel when they are
        /// together narrower than it. Wider totals are left alone. For example, with a 400 panel
        /// and three 100-wide columns, each becomes 400*100/300 = 133, and the leftover 1 goes to
        /// the last column.
        /// </summary>
        void RecalcWidths(GridView view, int[] widths)
        {
            GridViewInfo gInfo = view.GetViewInfo() as GridViewInfo;
            int threshold = gInfo.ViewRects.ColumnPanelWidth;
            int total = 0;
            ArrayList list = new ArrayList();
            foreach (object item in view.VisibleColumns)
            {
                GridColumn column = (GridColumn)item;
                total += widths[column.AbsoluteIndex];
                list.Add(column);
            }
            // Returns when no columns are visible or all widths are zero, which also avoids
            // dividing by zero below.
            if (total == 0) return;
            if (total > threshold) return;
            int defVal = threshold;
            foreach (object item in list)
            {
                GridColumn column = (GridColumn)item;
                column.Width = threshold * widths[column.AbsoluteIndex] / total;
                defVal -= column.Width;
            }
            // Integer division leaves a remainder, which goes to the last visible column. Reaching
            // here implies at least one visible column.
            view.VisibleColumns[view.VisibleColumns.Count - 1].Width += defVal;
        }

        /// <summary>
        /// The top-left indicator cell (InvalidRowHandle) gets default painting plus image 0 at
        /// 16x16. Data rows show a 1-based row number, and group rows, which have negative handles,
        /// keep their default text.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                e.Handled = true;
                e.Painter.DrawObject(e.Info);
                Rectangle r = e.Bounds;
                GraphicsUnit gu = e.Graphics.PageUnit;
                e.Graphics.DrawImage(((ImageCollection)gridView1.Images).Images[0], r.X, r.Y, 16, 16);
                r.Height = r.Height - 1;
                r.Width = r.Width - 1;
            }
            else if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Runs each time the customization form opens and docks an Add button at its bottom. Add
        /// creates a new unbound column through add_column.
        /// </summary>
        void gridView1_ShowCustomizationForm(object sender, EventArgs e)
        {
            BaseButton but = new BaseButton();
            but.Click += new EventHandler(addButton_Click);
            but.Text = "Add";
            gridView1.CustomizationForm.Controls.Add(but);
            but.Dock = DockStyle.Bottom;
            BaseButton but2 = new BaseButton();
            but2.Text = "Remove";
            gridView1.CustomizationForm.Controls.Add(but2);
            but2.Dock = DockStyle.Bottom;
        }

        void addButton_Click(object sender, EventArgs e)
        {
            add_column();
        }
        /// <summary>
        /// Adds an unbound decimal column named Custom_colN in the first visible position.
        /// ShowUnboundExpressionMenu lets the user give it an expression from its header menu.
        /// Being unbound, it is also offered Delete by ShowGridMenu.
        /// </summary>
        public void add_column()
        {
            this.add_column_counter++;
            GridColumn gc = new GridColumn();
            gc.FieldName = "Custom_col" + add_column_counter;
            gc.Caption = "Custom_col" + add_column_counter;
            gc.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;

            gc.ShowUnboundExpressionMenu = true;

            this.gridView1.Columns.Add(gc);
            gc.VisibleIndex = 0;
        }
        /// <summary>
        /// Replaces baseCol with its running total. It builds a decimal column "_"+baseCol flagged
        /// with the extended property Cumulative=yes, fills it, then takes the base column's place
        /// and name. Null or DBNull counts as 0, so 10, null, 5 becomes 10, 10, 15. It throws if
        /// "_"+baseCol already exists or a value can't be converted to decimal.
        /// </summary>
        public void FillCumulativeData(string baseCol, DataTable dt, string GroupOn)
        {
            
            DataColumn newCol = new DataColumn("_" + baseCol, System.Type.GetType("System.Decimal"));
            dt.Columns.Add(newCol);
            newCol.ExtendedProperties.Add("Cumulative", "yes");
            decimal startVal = 0;
            object baseColVal;
            decimal value;
            // A blank GroupOn means one running total over all rows.
            if (GroupOn.Trim() == "")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    baseColVal = dt.Rows[i][baseCol];
                    value = (!(baseColVal != System.DBNull.Value && baseColVal != null)) ? 0.0m : System.Convert.ToDecimal(baseColVal);
                    startVal += value;
                    dt.Rows[i]["_" + baseCol] = startVal;
                }
            }
            else
            {
                // The total restarts whenever the trimmed GroupOn text differs from the previous
                // row's, so rows must be contiguous by group. For example, groups A, A, B, A with
                // 10, 5, 2, 1 give 10, 15, 2, 1.
                string tempGroup = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (tempGroup != dt.Rows[i][GroupOn].ToString().Trim())
                        startVal = new decimal(0);
                    baseColVal = dt.Rows[i][baseCol];
                    value = (!(baseColVal != System.DBNull.Value && baseColVal != null)) ? 0.0m : System.Convert.ToDecimal(baseColVal);
                    startVal += value;
                    dt.Rows[i]["_" + baseCol] = startVal;
                    tempGroup = dt.Rows[i][GroupOn].ToString().Trim();
                }
            }
            // Taking the base column's ordinal shifts the base column one place right. It is then
            // removed and the new column renamed, so the running totals sit at the same position
            // under the same name.
            newCol.SetOrdinal(dt.Columns[baseCol].Ordinal);
            dt.Columns.Remove(baseCol);
            newCol.ColumnName = baseCol;
        }

        /// <summary>
        /// A right click shows the column-button menu for a header hit. Every press focuses the
        /// column under the pointer. Ctrl+Shift on a header replaces the selection with all cells
        /// of that column and marks the event handled, so the grid skips its own processing of that
        /// click.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                DoShowMenu(gridView1.CalcHitInfo(new Point(e.X, e.Y)));
            }
            GridHitInfo info = gridView1.CalcHitInfo(e.Location);
            gridView1.FocusedColumn = info.Column;
            if (info.InColumn)
            {
                if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
                {
                    gridView1.ClearSelection();
                    SelectCells(info.Column);
                    ((DXMouseEventArgs)e).Handled = true;
                }
            }
        }
        /// <summary>
        /// Only header hits produce a menu; any other hit does nothing.
        /// </summary>
        void DoShowMenu(GridHitInfo hi)
        {
            GridViewMenu menu = null;
            if (hi.HitTest == GridHitTest.Column)
            {
                menu = new GridViewColumnButtonMenu(ref gridView1);
                menu.Init(hi);
                menu.Show(hi.HitPoint);
            }
        }
        /// <summary>
        /// Selects the column's cell in each row index from 0 up to RowCount-1, which works because
        /// CellSelect multi-select is enabled in Settings.
        /// </summary>
        void SelectCells(GridColumn column)
        {
            for (int i = 0; i < column.View.RowCount; i++)
            {
                gridView1.SelectCell(i, column);
            }
        }
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {

        }
        /// <summary>
        /// A gradient between two equal colours is a solid fill in the skin's "Control" colour.
        /// Setting Handled suppresses the default footer panel painting.
        /// </summary>
        void gridView1_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            Skin currentSkin = CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color c = currentSkin.Colors["Control"];
            Brush b = e.Cache.GetGradientBrush(e.Bounds, c, c, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, e.Bounds);
            e.Handled = true;

        }
        /// <summary>
        /// Fills the cell, draws the text and an AliceBlue border, and sets Handled so the default
        /// cell painting doesn't draw over it. For example, text "1234.5" with format "{0:n2}"
        /// draws as "1,234.50" under an en-US culture.
        /// </summary>
        void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            

            Skin currentSkin = CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color c = currentSkin.Colors["Control"];
            Brush b = e.Cache.GetGradientBrush(e.Bounds, c, c, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, e.Bounds);

            double d;

            // Numeric footer text is parsed with the current culture and reformatted through the
            // column's DisplayFormat.FormatString, which must be a composite format such as
            // "{0:n2}"; a column without one shows the summary's own text.
            if (e.Column.DisplayFormat.FormatString != "" && double.TryParse(e.Info.DisplayText, out d))
                e.Appearance.DrawString(e.Cache, String.Format(e.Column.DisplayFormat.FormatString, double.Parse(e.Info.DisplayText)), e.Bounds);
            else
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);

            ControlPaint.DrawBorder(e.Graphics, e.Bounds, System.Drawing.Color.AliceBlue, System.Windows.Forms.ButtonBorderStyle.Solid);
            
            e.Handled = true;

        }
        
       
        /// <summary>
        /// Gives group row footers the same solid skin-colour background as the total footer.
        /// </summary>
        void gridView1_CustomDrawRowFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            Skin currentskin = CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color c = currentskin.Colors["Control"];
            Brush b = e.Cache.GetGradientBrush(e.Bounds, c, c, LinearGradientMode.Vertical); 
            e.Graphics.FillRectangle(b, e.Bounds);
            
            e.Handled = true;
        }
        /// <summary>
        /// Draws group footer cells the same way as total footer cells: format string applied only
        /// to numeric text, then an AliceBlue border.
        /// </summary>
        void gridView1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {

            Skin currentskin = CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color c = currentskin.Colors["Control"];
            Brush b = e.Cache.GetGradientBrush(e.Bounds, c, c, LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, e.Bounds);

            double d;

            if (e.Column.DisplayFormat.FormatString != "" && double.TryParse(e.Info.DisplayText, out d))
                e.Appearance.DrawString(e.Cache, String.Format(e.Column.DisplayFormat.FormatString, double.Parse(e.Info.DisplayText)), e.Bounds);
            else
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);

            ControlPaint.DrawBorder(e.Graphics, e.Bounds, System.Drawing.Color.AliceBlue, System.Windows.Forms.ButtonBorderStyle.Solid);
            e.Handled = true;
        }

        

    }
}
