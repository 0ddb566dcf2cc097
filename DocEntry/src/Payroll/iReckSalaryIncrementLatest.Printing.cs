/*
 * Colours flagged cells of the revised grid and records which grid and print title belong to the
 * layout group being shown, besides releasing the form's components on disposal.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;


using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using DevExpress.Utils;


using Reckoner.References.Common;

namespace Payroll
{
    public partial class iReckSalaryIncrementLatest : MyForm
    {
        private void gridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView mGridView = (GridView)sender;
            // Selected cells are skipped so they keep the grid's selection look instead of the
            // highlight.
            if (mGridView.IsCellSelected(new DevExpress.XtraGrid.Views.Base.GridCell(e.RowHandle, e.Column)))
                return;
            // The key uses the data source row index, not the visible row handle, so a flagged
            // cell stays marked after sorting or filtering.
            Key key = new Key(mGridView.GetDataSourceRowIndex(e.RowHandle), e.Column);
            if (this.gridCells.Contains(key))
                e.Appearance.ForeColor = Color.DarkRed;
        }

        internal void PrintForm()
        {
        }

        private void layoutControlGroup_Current_Shown(object sender, EventArgs e)
        {
            // Groups are matched by Name; a group matching neither leaves the previous grid and
            // title in place.
            if (((DevExpress.XtraLayout.LayoutControlGroup)sender).Name == layoutControlGroup_Current.Name)
            {
                objActiveGrid = gridView4;
                StrPrintTitle = "Current";
            }
            else if (((DevExpress.XtraLayout.LayoutControlGroup)sender).Name == layoutControlGroup_Revised.Name)
            {
                objActiveGrid = gridView5;
                StrPrintTitle = "Revised";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
