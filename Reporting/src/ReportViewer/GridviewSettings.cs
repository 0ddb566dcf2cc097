/*
 * Attaches extra behaviour to an existing DevExpress grid view and its control: Settings stores
 * both in fields, turns on odd-row appearance and cell multi-selection, records the starting
 * column widths and subscribes the handlers below. Those handlers share gridView1, the clicked
 * column in GridColumn_click and the columnWidths array, so Settings must run before any of them
 * can fire. Column header menu items all route to RemoveField, which picks the action from the
 * item caption. Widths are rescaled to fill the column panel, and footers are repainted with the
 * skin colour and the column's own number format. FillCumulativeData separately turns a DataTable
 * column into running totals.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Globalization;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.LookAndFeel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils.Menu;
using Reporting.ReportViewer.UserControls;


namespace Reporting.ReportViewer
{
   internal class GridviewSettings
    {
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Captured when the object is constructed, so it holds the culture of the constructing
        /// thread.
        /// </summary>
        CultureInfo cinfo = Thread.CurrentThread.CurrentCulture;
        int add_column_counter;
        String menu_click_event = "";
        String Cumm_col = "";
        DevExpress.XtraGrid.Columns.GridColumn GridColumn_click;
        /// <summary>
        /// Indexed by GridColumn.AbsoluteIndex and holding the widths that RecalcWidths scales
        /// from, so its length must cover every column in the view.
        /// </summary>
        int[] columnWidths;
        public void Settings(ref DevExpress.XtraGrid.Views.Grid.GridView gridView, ref DevExpress.XtraGrid.GridControl gridControl)
        {
            try
            {
                 gridView1 = gridView;
                 gridView1.OptionsView.EnableAppearanceOddRow = true;
                 gridControl1 = gridControl;
                 gridView1.OptionsSelection.MultiSelect = true;
                 gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
                 // Initializes the control before Columns.Count is read, so the width array is
                 // sized once the grid is initialized.
                 gridControl1.ForceInitialize();
                 columnWidths = new int[gridView1.Columns.Count];
                 ResetWidths(gridView1, columnWidths);
                 gridView1.ColumnWidthChanged += new ColumnEventHandler(gridView1_ColumnWidthChanged);
                 gridView1.ShowCustomizationForm +=new EventHandler(gridView1_ShowCustomizationForm);

                 gridControl1.MouseDown += new MouseEventHandler(gridControl1_MouseDown);
                 add_column_counter = 0;

                 gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                 gridView1.RowStyle += new RowStyleEventHandler(gridView1_RowStyle);
                     gridView1.ShowGridMenu += new GridMenuEventHandler(gridView1_ShowGridMenu);

                     gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView1_CustomSummaryCalculate);
                     gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);

                 gridView1.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(gridView1_CustomDrawFooter);
                 gridView1.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
                 gridView1.CustomDrawRowFooter += new RowObjectCustomDrawEventHandler(gridView1_CustomDrawRowFooter);
                 gridView1.CustomDrawRowFooterCell += new FooterCellCustomDrawEventHandler(gridView1_CustomDrawRowFooterCell);

            }
            catch (Exception ex)
            { }
        }
       #region GridAddons
        private void InitStartValue()
       {
           //init at start of calculation
               totalCount = 0;
               totalSum = 0;
       }
       //Total value of summary
       decimal totalSum;
       int totalCount;
       /// <summary>
       /// For group summaries, each Calculate pass with a non-null, non-DBNull value overwrites
       /// TotalValue with that value, so a group ends with the last such value it reached; for
       /// values 5, null, 7 the group shows 7. Total (non-group) summaries are not assigned here,
       /// and Start only resets the counters.
       /// </summary>
       void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
       {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start )
           {
               InitStartValue();
           }
           if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
           {
               if ((e.FieldValue != null)&& (e.FieldValue != DBNull.Value))
               
                   if (e.IsGroupSummary)
                        e.TotalValue=e.FieldValue;
           }
        }
        

       /// <summary>
       /// The handler does not set e.Handled, so the default cell drawing still runs after the icon
       /// is drawn.
       /// </summary>
       void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
       {
           GridView view = sender as GridView;
           /* Make focused rows uncolored for better readability */
           if (e.RowHandle == view.FocusedRowHandle)
               return;

           Rectangle bounds = e.Bounds;

           // The icon is drawn at the cell's top-left corner. Text "1" selects image 1, "3"
           // selects image 0, and any other text selects image 2.
           if (e.Column.FieldName =="status code")
           {   
               Brush brush = Brushes.LightSkyBlue;
               Rectangle rect = e.Bounds;
               if(e.DisplayText.Trim()=="1")
               e.Graphics.DrawImageUnscaled(GetGridImage(1), bounds.X , bounds.Y);
               else if (e.DisplayText.Trim() == "3")
                   e.Graphics.DrawImageUnscaled(GetGridImage(0), bounds.X, bounds.Y);
               else
                   e.Graphics.DrawImageUnscaled(GetGridImage(2), bounds.X, bounds.Y);
               // Eight leading spaces push the default text to the right so that it does not
               // overlap the icon.
               e.DisplayText = "        "+e.DisplayText.Trim();
           }
       }

        /// <summary>
        /// The view's Images may be a WinForms ImageList or a DevExpress ImageCollection, and this
        /// method handles both. Any other type fails on the cast, and the index must exist in the
        /// list.
        /// </summary>
        private Image GetGridImage(int index)
        {
            ImageList list = gridView1.Images as ImageList;
            if (list != null)
                return list.Images[index];
            return ((DevExpress.Utils.ImageCollection)gridView1.Images).Images[index];
        }

        /// <summary>
        /// Only column header menus are extended. Unbound columns get "Delete this Field".
        /// Left-fixed columns get "UnFreeze" and unfixed columns get "Freeze", so right-fixed
        /// columns get neither freeze item. Every column gets "Format Column". Each item calls
        /// RemoveField, which acts on the column stored in GridColumn_click.
        /// </summary>
        void gridView1_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column && e.HitInfo.Column != null)
            {
                DXMenuItem item;
                if (e.HitInfo.Column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                {
                    GridColumn_click = e.HitInfo.Column;
                    menu_click_event = "delete";
                    item = new DXMenuItem("Delete this Field", new EventHandler(RemoveField));
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                }
           if(e.HitInfo.Column.Fixed== FixedStyle.Left)  
            {
                    item = new DXMenuItem("UnFreeze", new EventHandler(RemoveField));
                    GridColumn_click = e.HitInfo.Column;
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                    menu_click_event = "UnFreeze";
                }
                if (e.HitInfo.Column.Fixed== FixedStyle.None)
                {
                    GridColumn_click = e.HitInfo.Column;
                    item = new DXMenuItem("Freeze", new EventHandler(RemoveField));
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                    menu_click_event = "Freeze";
                }


               
                    item = new DXMenuItem("Format Column", new EventHandler(RemoveField));
                    GridColumn_click = e.HitInfo.Column;
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                    menu_click_event = "Format";

            }
        }

        /// <summary>
        /// Dispatches on the clicked item's caption text, so these strings must match the captions
        /// created in gridView1_ShowGridMenu exactly. An unknown caption does nothing.
        /// </summary>
        private void RemoveField(object sender, EventArgs e)
        {
            switch(((DXMenuItem)sender).Caption)
            {
                case "UnFreeze":
                    GridColumn_click.Fixed = FixedStyle.None;
                break;
                case "Delete this Field":
                    gridView1.Columns.Remove(GridColumn_click);
                    break;
                case "Freeze":
                    GridColumn_click.Fixed = FixedStyle.Left;
                break;
                case "Format Column":
                    // Opens a modal dialog that edits the clicked column.
                    FormatEditors format_edt = new FormatEditors(GridColumn_click);
                    format_edt.ShowDialog();
                break;
                default:
                break;
            }
        }

        private void gridControl1_SizeChanged(object sender, EventArgs e)
        {
            RecalcWidths(gridView1, columnWidths);
        }

        /// <summary>
        /// The array is reallocated because columns can be added by add_column or removed from the
        /// menu, and AbsoluteIndex values must stay in range.
        /// </summary>
        private void gridView1_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            columnWidths = new int[gridView1.Columns.Count];
            ResetWidths(sender as GridView, columnWidths);
        }
        /// <summary>
        /// Stores each column's current width as the proportions for RecalcWidths, then immediately
        /// fits them to the panel.
        /// </summary>
        private void ResetWidths(DevExpress.XtraGrid.Views.Grid.GridView view, int[] widths)
        {
            foreach (GridColumn column in view.Columns)
            {
                widths[column.AbsoluteIndex] = column.Width;
            }
            RecalcWidths(view, widths);
        }
        /// <summary>
        /// Fits the visible columns to the column panel in proportion to the stored widths. It
        /// returns without change when the widths sum to zero or already exceed the panel, so it
        /// only widens columns. Integer division truncates each width, and the leftover goes to the
        /// last visible column. For example, with a panel of 301 and widths 40, 40, 40, each column
        /// gets 301*40/120 = 100 and the last column gets the remaining 1.
        /// </summary>
        private void RecalcWidths(DevExpress.XtraGrid.Views.Grid.GridView view, int[] widths)
        {
            GridViewInfo vi = view.GetViewInfo() as GridViewInfo;
            int viewWidth = vi.ViewRects.ColumnPanelWidth;
            int widthSum = 0;
            ArrayList visibleColumns = new ArrayList();
            foreach (GridColumn column in view.VisibleColumns)
            {
                widthSum += widths[column.AbsoluteIndex];
                visibleColumns.Add(column);
            }
            if (widthSum == 0) return;
            if (widthSum > viewWidth) return;
            int newWidth = viewWidth;
            foreach (GridColumn column in visibleColumns)
            {
                column.Width = viewWidth * widths[column.AbsoluteIndex] / widthSum;
                newWidth -= column.Width;
            }
            view.VisibleColumns[view.VisibleColumns.Count - 1].Width += newWidth;
        }

        /// <summary>
        /// Int32.MinValue is the handle of the indicator cell above the rows. That cell is painted
        /// by default and then overlaid with image 0 at 16x16. Other negative handles, such as
        /// group rows, keep their default look, and data rows show a 1-based number, so handle 0
        /// displays "1".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle == System.Int32.MinValue)
            {
                e.Handled = true;
                e.Painter.DrawObject(e.Info);
                Rectangle bounds = e.Bounds;

                GraphicsUnit gpu = e.Graphics.PageUnit;

                e.Graphics.DrawImage(GetGridImage(0),
                    bounds.X, bounds.Y, 16, 16);

                bounds.Height -= 1;
                bounds.Width -= 1;
            }
            else
                if (e.RowHandle < 0)
                { }
                else
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
        }
        /// <summary>
        /// Docks two buttons at the bottom of the customization form. Only "Add" is wired to a
        /// handler, and it creates a new unbound column.
        /// </summary>
        void gridView1_ShowCustomizationForm(object sender, EventArgs e)
        {
            BaseButton btn1 = new BaseButton();
            btn1.Click += new EventHandler(addButton_Click);
            btn1.Text = "Add";
            gridView1.CustomizationForm.Controls.Add(btn1);
            btn1.Dock = DockStyle.Bottom;

            BaseButton btn2 = new BaseButton();
            btn2.Text = "Remove";
            gridView1.CustomizationForm.Controls.Add(btn2);
            btn2.Dock = DockStyle.Bottom;

            
        }
        void addButton_Click(object sender, EventArgs e)
        {
            this.add_column();
        }
        /// <summary>
        /// The counter makes each field name unique (Custom_col1, Custom_col2, ...). The column is
        /// an unbound decimal with the expression menu enabled so the user can define its values,
        /// and VisibleIndex 0 shows it as the first column.
        /// </summary>
        public void add_column()
        {
            add_column_counter++;
            GridColumn col = new GridColumn();
            col.FieldName = "Custom_col" + add_column_counter;
            col.Caption = "Custom_col" + add_column_counter;
            col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            col.ShowUnboundExpressionMenu = true;
            gridView1.Columns.Add(col);
            col.VisibleIndex = 0;
        }
        #region Cumulative Column fill

        /// <summary>
        /// Replaces baseCol with a running total of its values, counting null and DBNull as 0. The
        /// new column is first built under the name "_" + baseCol, which must not already exist in
        /// dt, and it is tagged with the "Cumulative" extended property.
        /// </summary>
        public void FillCumulativeData(string baseCol, DataTable dt, string GroupOn)
        {
            DataColumn dc = new DataColumn("_" + baseCol, System.Type.GetType("System.Decimal"));
            dt.Columns.Add(dc);
            dc.ExtendedProperties.Add("Cumulative", "yes");
            decimal total = 0;
            // A blank or whitespace-only GroupOn means one total over all rows.
            if (GroupOn.Trim() == "")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    object valu = dt.Rows[i][baseCol];
                    decimal val = (valu == DBNull.Value || valu == null) ?0 :Convert.ToDecimal(valu); 
                    total += val;
                    dt.Rows[i]["_" + baseCol] = total;
                }
            }
            else
            {
                // The total restarts whenever a row's trimmed group value differs from the
                // previous row's, so groups are only summed as one when their rows are adjacent.
                // For groups A, A, B, A with values 1, 2, 5, 3 the results are 1, 3, 5, 3.
                String currentGroup="";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (currentGroup != dt.Rows[i][GroupOn].ToString().Trim())
                        total = 0;
                    object valu = dt.Rows[i][baseCol];
                    decimal val = (valu == DBNull.Value || valu == null) ? 0 : Convert.ToDecimal(valu);
                    total += val;
                    dt.Rows[i]["_" + baseCol] = total;
                    currentGroup=dt.Rows[i][GroupOn].ToString().Trim();
                }
            }
            // Moving the new column to the original ordinal shifts baseCol one place right.
            // Removing baseCol and renaming the new column then leaves the totals at the original
            // position under the original name.
            dc.SetOrdinal(dt.Columns[baseCol].Ordinal);
            dt.Columns.Remove(baseCol);
            dc.ColumnName = baseCol;
        }
        #endregion

        #region GridMenus

        /// <summary>
        /// A right click passes the hit to DoShowMenu. A click on a column header with both Ctrl
        /// and Shift held replaces the selection with every cell of that column. Only that path
        /// marks the event handled, which stops the grid's default header click handling.
        /// </summary>
        void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DoShowMenu(gridView1.CalcHitInfo(new Point(e.X, e.Y)));
            }
            GridHitInfo hit = gridView1.CalcHitInfo(e.Location);
            if (hit.InColumn)
            {
                if (e.Button == MouseButtons.Right)
                {
                }

                if (Control.ModifierKeys != (Keys.Shift | Keys.Control)) return;
                gridView1.ClearSelection();
                SelectCells(hit.Column);
            }
            else
                return;
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }
        /// <summary>
        /// Only a hit on the column button opens the custom menu. Other right-click targets are
        /// left to the grid.
        /// </summary>
        void DoShowMenu(GridHitInfo hi)
        {
            DevExpress.XtraGrid.Menu.GridViewMenu m = null;
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton)
            {
                m = new GridViewColumnButtonMenu(ref gridView1);
                m.Init(hi);
                m.Show(hi.HitPoint);

                return;
            }
          
        }
        /// <summary>
        /// Selects the cell for row handles 0 through RowCount - 1 in the given column.
        /// </summary>
        void SelectCells(GridColumn column)
        {
            for (int i = 0; i < column.View.RowCount; i++)
            {
                gridView1.SelectCell(i, column);
            }
        }
        #endregion

        void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// The gradient uses the same start and end colour, so the footer is filled with a flat
        /// skin "Control" colour. Setting Handled suppresses the default footer drawing.
        /// </summary>
        void gridView1_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color barCol = skin.Colors["Control"];
            Brush footerBrush = e.Cache.GetGradientBrush(e.Bounds, barCol, barCol, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(footerBrush, e.Bounds);
            e.Handled = true;
        }
        /// <summary>
        /// The summary display format is forced to the bare "{0}" so that DisplayText can be parsed
        /// as a number, and the value is then re-formatted with the column's DisplayFormat. A
        /// format containing "{" is used as a composite format string, and any other format as a
        /// numeric format string, so "n2" turns 1234.5 into "1,234.50" in a culture that uses those
        /// separators. Text that does not parse is drawn unchanged.
        /// </summary>
        void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Column.SummaryItem.DisplayFormat = "{0}";
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color barCol = skin.Colors["Control"];
            Brush footerBrush = e.Cache.GetGradientBrush(e.Bounds, barCol, barCol, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(footerBrush, e.Bounds);
            double toctal;
            if (double.TryParse(e.Info.DisplayText, out toctal))
                e.Appearance.DrawString(e.Cache, e.Column.DisplayFormat.FormatString.Contains("{") ? String.Format(e.Column.DisplayFormat.FormatString, toctal) : toctal.ToString(e.Column.DisplayFormat.FormatString), e.Bounds);
            else
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, Color.AliceBlue, ButtonBorderStyle.Solid);
            e.Handled = true;
        }
        void gridView1_CustomDrawRowFooter(object sender, RowObjectCustomDrawEventArgs e)
        {
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color barCol = skin.Colors["Control"];
            Brush footerBrush = e.Cache.GetGradientBrush(e.Bounds, barCol, barCol, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(footerBrush, e.Bounds);
            e.Handled = true;
        }
        /// <summary>
        /// Applies the same fill, re-formatting and border to the summary cells in group row
        /// footers.
        /// </summary>
        void gridView1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Column.SummaryItem.DisplayFormat = "{0}";
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(gridControl1.LookAndFeel);
            Color barCol = skin.Colors["Control"];
            Brush footerBrush = e.Cache.GetGradientBrush(e.Bounds, barCol, barCol, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(footerBrush, e.Bounds);
            double toctal;
            if (double.TryParse(e.Info.DisplayText, out toctal))
                e.Appearance.DrawString(e.Cache, e.Column.DisplayFormat.FormatString.Contains("{") ? String.Format(e.Column.DisplayFormat.FormatString, toctal) : toctal.ToString(e.Column.DisplayFormat.FormatString), e.Bounds);
            else
                e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, Color.AliceBlue, ButtonBorderStyle.Solid);
            e.Handled = true;
        }
        #endregion
    }
}
