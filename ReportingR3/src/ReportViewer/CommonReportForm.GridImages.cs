/*
 * Adds grid-side behaviour to the report form. The first numeric filter parameter scales the
 * quantity and amount columns of the bound DataTable, and the table can also be shown on a map
 * instead of the grid. Paging works through the shared skip counter, which Load More advances by
 * Take before re-running the query and a search edit resets. Five named image columns are painted
 * from files in a per-client Images folder, with any path containing default.png used when the
 * named file is missing. Each CustomDrawCell call loads at most one image and disposes it before
 * returning.
 */
using DevExpress.XtraEditors;
using Print.R3;
using DevExpress.XtraBars;
using Reckoner.References;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.Data.Filtering;
using Reporting.R3.ReportViewer.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Reporting.R3.Map;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.Utils;

namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : ParentReferenceXtraFrom
    {
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // qty stays 1 unless a numeric parameter is found, and when several numeric parameters
            // exist the last one in panel order wins.
            int cnt = 1; decimal qty = 1;
            foreach (var item in panelFilterParam.Controls)
            {
                if (item is Reporting.R3.ReportViewer.UserControls.ParamControl)
                {
                    var contr = (Reporting.R3.ReportViewer.UserControls.ParamControl)item;

                    // An empty or "0" value in any parameter control stops the method before any
                    // row is changed, so the table is never partly rescaled.
                    if (contr.GetValue().ToString() == "" || contr.GetValue().ToString() == "0")
                    { MessageBox.Show("Value can not be Zero or Empty"); return; }

                    if (contr.Type == ColumnEditorTyp.Decimal || contr.Type == ColumnEditorTyp.Integer || contr.Type == ColumnEditorTyp.Numeric)
                    {
                        // The value has already passed the empty and "0" check, but decimal.Parse
                        // still throws on text that is not a number.
                        qty = decimal.Parse(contr.GetValue().ToString());
                    }
                    cnt++;
                }
            }

            DataTable dt = (DataTable)gridControl1.DataSource;
            foreach (DataRow a in dt.Rows)
            {
                // For example, ItemQty 3, ItemPrice 2.5 and qty 4 give RequireQty 12 and
                // TotalAmount 2.5 × 3 × 4 = 30; ItemQty itself is left unchanged.
                a["RequireQty"] = decimal.Parse(a["ItemQty"].ToString()) * qty;
                a["TotalAmount"] = decimal.Parse(a["ItemPrice"].ToString()) * decimal.Parse(a["ItemQty"].ToString()) * qty;
            }
            // The grid is rebound to a copy of the edited table, so the data source becomes a new
            // DataTable instance holding the recalculated values.
            gridControl1.DataSource = dt.Copy();
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {
        }

        private void map_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no table is bound, and any exception raised while building
                // or showing the map is caught and discarded.
                if (gridControl1.DataSource != null)
                {
                    DataTable dt = (DataTable)gridControl1.DataSource;
                    if (dt.Rows.Count > 0)
                    {
                        List<string> listNames = new List<string>();
                        // The whole table is passed along with the names of its latitude and
                        // longitude columns, so those columns must exist in the bound data.
                        MapControl mapControl = new MapControl(dt, "", listNames, 28.0, 78.0, "Latitude", "Longitude", Reporting.R3.Properties.Resources.marker);
                        // A new MapControl is added on each click, and the grid is hidden while
                        // panel_map fills the form.
                        panel_map.Controls.Add(mapControl);
                        panel_map.Dock = DockStyle.Fill;
                        gridControl1.Visible = false;
                        panel_map.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region HelperMethods

        private void lbl_LoadMore_Click(object sender, EventArgs e)
        {
            // The focused row handle is saved before the reload, so the current position is
            // available once the extra rows arrive.
            focusedHandle = gridView1.FocusedRowHandle;
            LoadMoreClick();
        }
        private void LoadMoreClick()
        {
            // skip moves forward one page before the query is rebuilt; with Take at 50, the first
            // click sets skip to 50 and the second to 100.
            skip = skip + Take;
            try
            {
                finalQueryCreation();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The status caption is cleared whether the query succeeds or its error message
                // has been shown.
                Current.barstaticItem.Caption = "";
            }
        }

        private void ctrlSearch_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Any change to the search text sends paging back to the first page, so the next query
            // starts from row zero.
            skip = 0;
        }

        #endregion





        public string EntityName
        {
            get { return bw; }
            set { bw = value; }
        }
        /// <summary>
        /// A cell is handled by at most one branch, because its field name is fixed and its value
        /// is either empty or not; other columns fall through with img still null.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            Image img = null;
            try
            {
                // A filled cell has its text blanked and the file named by its value drawn as a
                // square at the cell's top-left, with each side equal to the cell height;
                // e.Handled stays false, so the grid's default painting is not suppressed.
                if (e.Column.FieldName == "POG(Before)" && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    e.DisplayText = "";
                    // If CommonIconPath finds neither the named file nor a default, it returns an
                    // empty path, Image.FromFile throws, and the catch below leaves the cell
                    // without an image.
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", Convert.ToString(e.CellValue)));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                    // Painting a filled image cell fixes that column at 100 pixels wide and every
                    // row at 100 pixels high, so the square image gets room on later paints.
                    gridView1.Columns["POG(Before)"].OptionsColumn.AllowSize = true;
                    gridView1.Columns["POG(Before)"].OptionsColumn.FixedWidth = true;
                    gridView1.Columns["POG(Before)"].Width = 100;
                    gridView1.RowHeight = 100;
                }
                if (e.Column.FieldName == "POG(Before)" && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    // Empty cells ask for a file named exactly "default", and when none exists
                    // they get the default.png fallback from CommonIconPath.
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", "default"));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                }
                if (e.Column.FieldName == "POG(After)" && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    e.DisplayText = "";
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", Convert.ToString(e.CellValue)));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                    gridView1.Columns["POG(After)"].OptionsColumn.AllowSize = true;
                    gridView1.Columns["POG(After)"].OptionsColumn.FixedWidth = true;
                    gridView1.Columns["POG(After)"].Width = 100;
                    gridView1.RowHeight = 100;
                }
                if (e.Column.FieldName == "POG(After)" && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", "default"));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                }
                if (e.Column.FieldName == "Visit(Image)" && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    e.DisplayText = "";
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", Convert.ToString(e.CellValue)));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                    gridView1.Columns["Visit(Image)"].OptionsColumn.AllowSize = true;
                    gridView1.Columns["Visit(Image)"].OptionsColumn.FixedWidth = true;
                    gridView1.Columns["Visit(Image)"].Width = 100;
                    gridView1.RowHeight = 100;
                }
                if (e.Column.FieldName == "Visit(Image)" && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", "default"));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                }
                if (e.Column.FieldName == "Visit(Sign)" && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    e.DisplayText = "";
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", Convert.ToString(e.CellValue)));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                    gridView1.Columns["Visit(Sign)"].OptionsColumn.AllowSize = true;
                    gridView1.Columns["Visit(Sign)"].OptionsColumn.FixedWidth = true;
                    gridView1.Columns["Visit(Sign)"].Width = 100;
                    gridView1.RowHeight = 100;
                }
                if (e.Column.FieldName == "Visit(Sign)" && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", "default"));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                }
                if (e.Column.FieldName == "CompInfo(Image)" && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    e.DisplayText = "";
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", Convert.ToString(e.CellValue)));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                    gridView1.Columns["CompInfo(Image)"].OptionsColumn.AllowSize = true;
                    gridView1.Columns["CompInfo(Image)"].OptionsColumn.FixedWidth = true;
                    gridView1.Columns["CompInfo(Image)"].Width = 100;
                    gridView1.RowHeight = 100;
                }
                if (e.Column.FieldName == "CompInfo(Image)" && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                {
                    img = Image.FromFile(CommonIconPath(EntityName + Current.ClientId + "Images", "default"));
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, e.Bounds.Height, e.Bounds.Height);
                    e.Handled = false;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // At most one image is loaded per call, and it is disposed here even when drawing
                // threw.
                if (img != null)
                    img.Dispose();
            }
        }

        #region "For Images In Grid"

        /// <summary>
        /// The Path argument plays no part in the lookup; the folder is built from the temp path
        /// and Current.ClientId alone.
        /// </summary>
        public static string CommonIconPath(string Path, string FileName)
        {
            try
            {
                string me = "";

                string baseDir = System.IO.Path.GetTempPath().Replace("temp", "Ellalix\\Ir").Replace("Temp", "Ellalix\\iR");
                string CompanyImagePath = baseDir + "Templates\\Client\\" + Current.ClientId + "\\Images";

                // A missing folder skips both searches, so the empty string is returned.
                if (Directory.Exists(CompanyImagePath))
                {
                    string[] files = Directory.GetFiles(CompanyImagePath);
                    foreach (string s in files)
                    {
                        // Directory.GetFiles returns full paths, so the cell's plain file name is
                        // matched against each path's file name.
                        if (System.IO.Path.GetFileName(s) == FileName)
                        {
                            if (System.IO.File.Exists(s))
                                me = s;
                        }
                    }
                    // A result shorter than five characters counts as not found, which is the case
                    // for the empty string left when no exact match was made.
                    if (me.Length < 5)
                    {
                        foreach (string s in files)
                        {
                            // This is a substring test on the full path, so a name such as
                            // mydefault.png also matches, and when several paths match, the last
                            // one wins.
                            if (s.Trim().Contains("default.png"))
                            {
                                if (System.IO.File.Exists(s))
                                    me = s;
                            }
                        }
                    }
                }
                return me;
            }
            catch (Exception ex)
            {
                // Errors are rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, that is, on an explicit Dispose
            // call rather than from a finalizer, and the base form is released in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
