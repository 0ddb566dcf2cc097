/*
 * Turns a DevExpress GridView that shows a report's DataTable into an editable sheet with total
 * rows. Init takes the table and ReportData and hooks the grid events. It then lets the
 * IDocHelperProcessReport helper set itself up, builds an editor for each editable column and
 * calls Refresh. Refresh appends two total rows to the table and records their positions in
 * TotalRowHandels. The event handlers read those positions to compute sums, shade the rows and
 * block editing of the blank one. Report-specific behaviour is forwarded to the helper, including
 * document generation through the OnDocGenerate delegate, whose argument is a DocumentValue.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Reporting.R3.ReportViewer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Data.SqlTypes;

namespace Reporting.R3.ReportViewer.ProcessReport
{
    /// <summary>
    /// Argument bag handed to the document-generation delegate. Every string starts empty, GenType
    /// defaults to Consolidate, ReportFormat defaults to 1, and both dates hold default(DateTime)
    /// until a caller fills them.
    /// </summary>
    public class DocumentValue
    {
        public string CompId = "";
        public string UnitId = "";
        public DateTime StartDate;
        public DateTime EndDate;
        public string GenDocValue1 = "";
        public string GenDocValue2 = "";
        public string GenDocValue3 = "";
        public string EntityValue1 = "";
        public string EntityValue2 = "";
        public string EntityValue3 = "";
        public string EntityValue4 = "";
        public string EntityValue5 = "";
        public string EntityValue6 = "";
        public string EntityValue7 = "";
        public string EntityValue8 = "";
        public string EntityValue9 = "";
        public string EntityValue10 = "";
        public string ParamValue1 = "";
        public string ParamValue2 = "";
        public string ParamValue3 = "";
        public GenerationType GenType = GenerationType.Consolidate;
        public int ReportFormat = 1;
    }

    class ProcessRptGridSetter
    {
        #region Variable Declaration

        GridControl _gridControl;
        GridView _gridView;

        /// <summary>
        /// The table currently bound to the grid; after Refresh it includes the two appended total
        /// rows, and GenerateDocument passes it on in that state.
        /// </summary>
        DataTable _DtSource = null;
        ReportData _infoData = null;

        public delegate string CallDocGeneration_del(DocumentValue ObjDocValue);
        /// <summary>
        /// Set in Init to GenerateDocument, so anyone invoking this delegate reaches the helper's
        /// generation with the current table.
        /// </summary>
        public CallDocGeneration_del OnDocGenerate = null;
        IDocHelperProcessReport DocHelper = null;

        /// <summary>
        /// Handed unchanged to DocHelper.AfterRefresh on every Refresh.
        /// </summary>
        internal DocumentValue DocValues = null;

        /// <summary>
        /// Index 0 is the "Total" row and index 1 the blank row after it, both as positions in
        /// _DtSource. The values -10 and -11 mark that no total rows exist; they lie outside the
        /// 0-based range of real rows.
        /// </summary>
        int[] TotalRowHandels = new int[2];
        /// <summary>
        /// Field names taken from InfoData.Total split on ';'. An empty setting yields a single
        /// empty entry, which AddTotalSRow treats as "no totals".
        /// </summary>
        string[] arrTotal;
        /// <summary>
        /// Starts at 1 and grows by one on each CreateControl call.
        /// </summary>
        int totalControls = 1;
        #endregion Variable Declaration

        /// <summary>
        /// Must run before Refresh or any grid event, because it sets arrTotal (read by
        /// AddTotalSRow and the display-text handler) and DocHelper (used by every handler). The
        /// helper's Init runs before the editors are built and AfterColumnLoaded runs after them.
        /// Refresh comes last, so the total rows are added only once the columns exist.
        /// </summary>
        internal void Init(ref GridControl gridControl, ref GridView gridView, DataTable DtSource, ReportData InfoData)
        {
            _DtSource = DtSource;
            arrTotal = InfoData.Total.Split(new char[] { ';' });

            string[] hiddenColumns = InfoData.HiddenColumns.Split(new char[] { ';' });
            
            // The built-in footer stays off; sums are shown in the appended "Total" row instead.
            gridView.OptionsView.ShowFooter = false;

            _gridControl = gridControl;
            _gridView = gridView;
            _infoData = InfoData;
            DocHelper = _infoData.DocHelper;
            OnDocGenerate = new CallDocGeneration_del(GenerateDocument);

            this._gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(_gridView_CellValueChanging);
            _gridView.ShowingEditor += new CancelEventHandler(_gridView_ShowingEditor);
            _gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);
            _gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(_gridView_CustomColumnDisplayText);
            
            _gridView.RowStyle += new RowStyleEventHandler(_gridView_RowStyle);

            DocHelper.Init(ref _gridView, InfoData);

            // Any failure while building editors or refreshing, such as a field name with no grid
            // column, is rethrown as one generic exception without the original as inner
            // exception.
            try
            {
                foreach (string s in InfoData.EditableColumns.Keys)
                {
                    CreateControl(s, InfoData.EditableColumns[s].EditorType, InfoData.EditableColumns[s].maxLength);
                }
                DocHelper.AfterColumnLoaded();

                Refresh(_DtSource);
            }

            catch (Exception)
            {
                throw new Exception("Error in generating Column Editor.");
            }
        }

        /// <summary>
        /// Rebinds to the given table and appends the two total rows to it, so the caller's table
        /// is modified; calling it again on the same table appends another pair. The helper then
        /// receives the updated row positions.
        /// </summary>
        internal void Refresh(DataTable DtSource)
        {
            _DtSource = DtSource;
            AddTotalSRow(DtSource);
            DocHelper.AfterRefresh(DocValues, DtSource, TotalRowHandels);
        }

        #region Events

        void _gridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if(DocHelper !=null)
                DocHelper.On_CellValueChanging(_gridView,e);
        }

        /// <summary>
        /// Turns the focused row's data-source index into a row handle and compares it with the
        /// blank total row's stored position; on a match editing is cancelled. DocHelper still sees
        /// the event afterwards and may change e.Cancel.
        /// </summary>
        void _gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (TotalRowHandels[1] == _gridView.GetRowHandle(_gridView.GetFocusedDataSourceRowIndex()))
            {
                e.Cancel = true;
            }
            if (DocHelper != null)
                DocHelper.On_ShowingEditor(_gridView, e);
        }

        /// <summary>
        /// For the "Total" row only, replaces the text of each column listed in arrTotal with that
        /// column's sum over the whole table. Example: values 5 and 7 give 12, formatted by the
        /// column's DisplayFormat; the total rows hold null in that column, and Sum skips nulls. If
        /// every value is null, Compute returns DBNull, its ToString is empty, TryParse fails and
        /// the cell shows blank.
        /// </summary>
        void _gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (TotalRowHandels[0] == e.ListSourceRowIndex)
            {
                if (arrTotal.Contains(e.Column.FieldName))
                {
                    double ds;
                    bool success = double.TryParse(_DtSource.Compute("Sum([" + e.Column.FieldName + "])", "").ToString(), out ds);

                    if (success)
                        e.DisplayText = e.Column.DisplayFormat.GetDisplayText(ds);
                    else
                        e.DisplayText = "";
                }
            }
        }
        /// <summary>
        /// Shades both total rows light gray so they stand apart from data rows.
        /// </summary>
        void _gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (TotalRowHandels.Contains(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// On total rows, cells whose editor is a CheckEdit are painted as a plain gray rectangle
        /// and marked handled, so no check box is drawn there. Cells with other editors draw
        /// normally.
        /// </summary>
        void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (TotalRowHandels.Contains(e.RowHandle) && e.Column.ColumnEdit != null)
            {
                if (e.Column.ColumnEdit.EditorTypeName == "CheckEdit")
                {
                    System.Drawing.Rectangle r = e.Bounds;
                    System.Drawing.Brush b = System.Drawing.Brushes.LightGray;

                    e.Graphics.FillRectangle(b, r);
                    e.Appearance.DrawString(e.Cache, "", r);
                    e.Handled = true;
                }
            }
        }
        #endregion Events

        /// <summary>
        /// Add two totals rows
        /// </summary>
        /// <param name="DTable">Source Data Table</param>
        void AddTotalSRow(DataTable DTable)
        {
            // With no total columns configured, the table is left untouched and only the marker
            // values are stored.
            if (arrTotal.Length <= 0 || arrTotal[0] == "")
            {
                TotalRowHandels[0] = -10;
                TotalRowHandels[1] = -11;
            }
            else
            {
                // The first new row gets the label "Total" in the first string-typed column only,
                // because the break stops after one. If the table has no string column, that row
                // stays entirely null.
                DataRow dr = DTable.NewRow();
                foreach (DataColumn dc in DTable.Columns)
                {
                    if (dc.DataType == Type.GetType("System.String"))
                    {
                        dr[dc] = "Total";
                        break;
                    }
                }
                DTable.Rows.Add(dr);

                dr = DTable.NewRow();
                DTable.Rows.Add(dr);

                // Rows are appended at the end, so the two new rows sit at Count-2 and Count-1;
                // e.g. 10 data rows give positions 10 and 11. _DtSource is the same table here
                // because Refresh assigns it just before this call.
                TotalRowHandels[0] = _DtSource.Rows.Count - 2;
                TotalRowHandels[1] = _DtSource.Rows.Count - 1;
            }
        }
        /// <summary>
        /// Target of OnDocGenerate. It forwards the values and the current table (total rows
        /// included) to the helper and returns the helper's string. Without a helper it shows a
        /// message box and returns "error".
        /// </summary>
        private string GenerateDocument(DocumentValue ObjDocValue)
        {
            if (DocHelper != null)
                return DocHelper.GenerateDocument(ObjDocValue, _DtSource); 
            else
            {
                MessageBox.Show("No method define for Document Generation.");
                return "error";
            }
        }
        #region Helper Functions

        /// <summary>
        /// Makes one grid column editable with an editor matching the requested type; maxsize
        /// limits input length only for the text-based editors.
        /// </summary>
        private void CreateControl(string fieldName, ColumnEditorTyp DataType, int maxsize)
        {
            GridColumn gc = null;
            // A field name with no matching grid column leaves gc null, so the next line throws
            // and Init reports its generic error.
            gc = _gridView.Columns[fieldName];
            gc.OptionsColumn.AllowEdit = true;

            // Each case creates a fresh repository item, registers it with the grid control, names
            // it and the caption after the field, attaches it to the column and turns sorting off.
            // An editor type with no case leaves the column editable with its default editor.
            switch (DataType)
            {
                case ColumnEditorTyp.String:
                    RepositoryItemTextEdit item_text = new RepositoryItemTextEdit();
                    _gridControl.RepositoryItems.Add(item_text);
                    item_text.MaxLength = maxsize;
                    item_text.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.ColumnEdit = item_text;
                    gc.Visible = true;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.Visible = true;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                    break;
                case ColumnEditorTyp.Integer:
                    RepositoryItemTextEdit item_text_integer = new RepositoryItemTextEdit();
                    _gridControl.RepositoryItems.Add(item_text_integer);
                    item_text_integer.MaxLength = maxsize;
                    item_text_integer.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.ColumnEdit = item_text_integer;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    // The mask is \d+, i.e. one or more digits with no sign or separator, and it
                    // is also used as the display format.
                    item_text_integer.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item_text_integer.Mask.EditMask = GetRegularExpressionForInteger();
                    item_text_integer.Mask.UseMaskAsDisplayFormat = true;
                    gc.Visible = true;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
                    break;
                case ColumnEditorTyp.Decimal:
                    RepositoryItemTextEdit item_text_decimal = new RepositoryItemTextEdit();
                    _gridControl.RepositoryItems.Add(item_text_decimal);
                    item_text_decimal.MaxLength = maxsize;
                    item_text_decimal.AccessibleName = fieldName;
                    gc.ColumnEdit = item_text_decimal;
                    gc.Caption = fieldName;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    item_text_decimal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    // With 3 decimals the mask is \d*\.?\d{0,3}, so "12.345" is accepted and
                    // "12.3456" is not.
                    item_text_decimal.Mask.EditMask = GetRegularExpression(3);
                    gc.Visible = true;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    break;
                case ColumnEditorTyp.Numeric:
                    RepositoryItemTextEdit item_numeric = new RepositoryItemTextEdit();
                    _gridControl.RepositoryItems.Add(item_numeric);
                    item_numeric.MaxLength = maxsize;
                    item_numeric.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.ColumnEdit = item_numeric;
                    // Uses the standard numeric mask instead of a regular expression, and sets no
                    // unbound type.
                    item_numeric.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item_numeric.Mask.UseMaskAsDisplayFormat = true;
                    gc.Visible = true;
                    break;
                case ColumnEditorTyp.DateTime:
                    RepositoryItemDateEdit item_date = new RepositoryItemDateEdit();

                    _gridControl.RepositoryItems.Add(item_date);
                    item_date.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.ColumnEdit = item_date;
                    gc.Visible = true;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                    break;
                case ColumnEditorTyp.Time:
                    RepositoryItemTimeEdit item_time = new RepositoryItemTimeEdit();
                    _gridControl.RepositoryItems.Add(item_time);
                    item_time.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.ColumnEdit = item_time;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.Visible = true;
                    break;
                case ColumnEditorTyp.True_False:
                    RepositoryItemComboBox item_combo = new RepositoryItemComboBox();
                    _gridControl.RepositoryItems.Add(item_combo);
                    item_combo.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.ColumnEdit = item_combo;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    // The cell receives the strings "True" or "False", not boolean values.
                    item_combo.Items.Add("True");
                    item_combo.Items.Add("False");
                    gc.Visible = true;
                    break;
                case ColumnEditorTyp.Date:
                    RepositoryItemDateEdit item_date_date = new RepositoryItemDateEdit();

                    _gridControl.RepositoryItems.Add(item_date_date);
                    item_date_date.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.ColumnEdit = item_date_date;
                    gc.Visible = true;
                    gc.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
                    break;
                case ColumnEditorTyp.CheckBox:
                    RepositoryItemCheckEdit chkedit = new RepositoryItemCheckEdit();

                    // A checked box stores "Y" and an unchecked one stores "N"; AllowGrayed false
                    // removes the third, indeterminate state.
                    chkedit.AllowGrayed = false;
                    chkedit.ValueChecked = "Y";
                    chkedit.ValueUnchecked = "N";
                    _gridControl.RepositoryItems.Add(chkedit);
                    chkedit.AccessibleName = fieldName;
                    gc.Caption = fieldName;
                    gc.ColumnEdit = chkedit;
                    gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                    gc.Visible = true;
                    break;

            }
            totalControls++;
        }

        /// <summary>
        /// Returns the mask pattern \d+, used by the Integer editor; there is no "R" placeholder
        /// for the Replace call to fill.
        /// </summary>
        internal string GetRegularExpressionForInteger()
        {
            string Expression = "\\d+";
            try
            {
                Expression = Expression.Replace("R", Convert.ToString(0));
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Expression;
        }

        /// <summary>
        /// Builds the Decimal editor's mask by putting DecimalPoint in place of the "R"
        /// placeholder; 2 gives \d*\.?\d{0,2}, i.e. digits, an optional point and up to two digits
        /// after it.
        /// </summary>
        internal string GetRegularExpression(int DecimalPoint)
        {
            string Expression = "\\d*\\.?\\d{0,R}";
            try
            {
                Expression = Expression.Replace("R", DecimalPoint.ToString());
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Expression;
        }
        #endregion Helper Functions
    }
}
