/*
 * Drives three DevExpress grid views on the salary form: gridView1, where rows are edited and
 * employees are ticked; gridView2, showing rates built into DtGrid2; and gridView3, showing
 * amounts built into DtGrid3. Column helpers align grid columns with a DataTable, hide the leading
 * columns, and set captions, numeric masks and edit rights from the component lookup Dv. Layouts
 * are saved and restored per template under the PreValue_, ProValue_ and ProAmt_ prefixes. Ticked
 * employees are kept in ArrList and objEmployeeRowHandle. The amount table is copied from DtGrid2,
 * so SetDataForRateGrid must run before SetDataForAmountGrid.
 */
#region References
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Microsoft.CSharp;

using Reckoner;
using Reckoner.References;
#endregion

namespace Payroll
{
    public partial class iReckSalaryProcessing : Reckoner.References.ParentReferenceXtraFrom
    {
        #region Methods

        /// <summary>
        /// Makes the grid's columns match Dt. Grid columns with no matching DataTable column are
        /// removed, then Dt columns missing from the grid are appended, captioned with their own
        /// name. A field containing "_duplicate" is kept when the text before its first underscore
        /// names a Dt column, e.g. "CompntId12_duplicate" is checked as "CompntId12".
        /// </summary>
        void AddRemoveColums(GridView _ObjGridView, DataTable Dt)
        {
            GridColumn _objGridCol = null;
            int _intNoOfColumns = _ObjGridView.Columns.Count;
            int _intCount = 0;

            // Each removal shifts later columns down one place, so the index is stepped back and
            // _intCount lowers the loop bound to the number of columns still left.
            for (int _intIndex = 0; _intIndex < (_intNoOfColumns - _intCount); _intIndex++)
            {
                _objGridCol = _ObjGridView.Columns[_intIndex];
                if (!_objGridCol.FieldName.Contains("_duplicate"))
                {
                    if (Dt.Columns.Contains(_objGridCol.FieldName)) continue;

                    // The column is moved to the last visible position before it is taken out of
                    // the collection.
                    _objGridCol.VisibleIndex = (_intNoOfColumns - 1) - _intCount;
                    _ObjGridView.Columns.Remove(_objGridCol);
                    _intCount++;
                    _intIndex--;
                }
                else
                {
                    string _strGridCol = Convert.ToString(_objGridCol.FieldName.Split('_')[0]);
                    if (Dt.Columns.Contains(_strGridCol)) continue;

                    _objGridCol.VisibleIndex = (_intNoOfColumns - 1) - _intCount;
                    _ObjGridView.Columns.Remove(_objGridCol);
                    _intCount++;
                    _intIndex--;
                }
            }

            foreach (DataColumn _objDTCol in Dt.Columns)
            {
                if (_ObjGridView.Columns[_objDTCol.ColumnName] == null)
                {
                    _objGridCol = new GridColumn();
                    _objGridCol.Caption = _objDTCol.ColumnName;
                    _objGridCol.FieldName = _objDTCol.ColumnName;
                    _objGridCol.VisibleIndex=(_ObjGridView.Columns.Count-1);
                    _ObjGridView.Columns.Add(_objGridCol);
                }
            }
        }

        /// <summary>
        /// Hides the first 15 columns (absolute positions 0 to 14) of the given view; a view with
        /// fewer columns throws, which ends in the message box. For gridView1 it also hides, in
        /// gridView3 and gridView2, every "DependentName_&lt;caption&gt;" column paired with a
        /// non-duplicate column at position 15 or above, and removes it from the customization form
        /// so users cannot show it again.
        /// </summary>
        private void HideDefaultColumns(GridView GrdView)
        {
            try
            {
                for (int _intI = 0; _intI <= 14; _intI++)
                {
                    GrdView.Columns[_intI].Visible = false;
                }
                if (GrdView.Name == gridView1.Name)
                {
                    foreach (GridColumn _ObjGridCol in GrdView.Columns)
                    {
                        if (_ObjGridCol.AbsoluteIndex >= 15 && !_ObjGridCol.FieldName.Contains("_duplicate"))
                        {
                            if (gridView3.Columns.ColumnByFieldName("DependentName_" + _ObjGridCol.Caption) != null)
                            {
                                gridView3.Columns.ColumnByFieldName("DependentName_" + _ObjGridCol.Caption).OptionsColumn.ShowInCustomizationForm = false;
                                gridView3.Columns.ColumnByFieldName("DependentName_" + _ObjGridCol.Caption).Visible = false;
                                gridView2.Columns.ColumnByFieldName("DependentName_" + _ObjGridCol.Caption).OptionsColumn.ShowInCustomizationForm = false;
                                gridView2.Columns.ColumnByFieldName("DependentName_" + _ObjGridCol.Caption).Visible = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in hiding default columns", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Closes the form only after the user answers Yes.
        /// </summary>
        private void CloseThis()
        {
            if (XtraMessageBox.Show("Do you want to close this document ?", "Reckoner3", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// Clears the three grid tables, objEmployeeRowHandle and dictEmpCompntAttached, and blanks
        /// the template, filter editors and document list, but only outside modify mode; in modify
        /// mode the user is told and nothing changes.
        /// </summary>
        private void Reset()
        {
            try
            {
                if (!Modify)
                {
                    this.DtGrid1.Rows.Clear();
                    this.DtGrid2.Rows.Clear();
                    this.DtGrid3.Rows.Clear();
                    this.objEmployeeRowHandle.Clear();
                    this.dictEmpCompntAttached.Clear();
                    this.SrNo = "";
                    this.TemplateName.SelectedIndex = -1;
                    this.StatusCode = "";
                    EmployeeId.EditValue = "";
                    DivisonId.EditValue = "";
                    DepartmentId.EditValue = "";
                    ProjectId.EditValue = "";
                    LocationId.EditValue = "";
                    Txt_DocNo.Properties.DataSource = null;
                    gridControl2.DataSource = null;
                }
                else
                {
                    XtraMessageBox.Show("You are modifiying the document. So you can not reset the document", "Reckoner");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Document reseting", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Numbers the row indicator column: the header cell (invalid handle) shows "#", and each
        /// data row shows its handle plus one, so handle 0 displays 1.
        /// </summary>
        private void gridViewCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "#";
                else
                    if (e.Info.IsRowIndicator)
                    {
                        e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    }
            }
            catch (Exception ex)
            {
               XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            SaveTemplate();

        }

        /// <summary>
        /// Saves the three grid layouts under a template name. In edit mode with a document number
        /// the work goes to SaveDocumentAndLayout. Otherwise the highest revision and template
        /// numbers for the selected template are read and passed to the TemplateName popup, whose
        /// FileName names the saved layouts.
        /// </summary>
        void SaveTemplate()
        {
            try
            {
                if (ViewOnly)
                {
                    XtraMessageBox.Show("This is view mode.You can not save the Layout.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (Txt_DocNo.Text != "" && EditFlag)
                {
                    SaveDocumentAndLayout();
                }
                else
                {
                    string TemplateName = "";
                    TemplateName = Convert.ToString(this.TemplateName.SelectedItem);
                    DvTemplateRevision.RowFilter = "";
                    // Single quotes are doubled for the RowFilter expression, e.g. O'Neil becomes
                    // O''Neil.
                    DvTemplateRevision.RowFilter = "TemplateName='" + TemplateName.Replace("'", "''") + "'";
                    int RevNo = 0;
                    int TempNo = 0;
                    DataTable dt = DvTemplateRevision.ToTable();
                    // With no stored revision both numbers stay 0.
                    if (DvTemplateRevision.Count > 0)
                    {
                        RevNo = Convert.ToInt32(dt.Compute("Max(RevisionNo)", string.Empty));
                        TempNo = Convert.ToInt32(dt.Compute("Max(TemplateNumber)", string.Empty));
                    }

                    // The highest stored revision, as text, is passed only when neither DocRevNo
                    // nor a document number is present; otherwise DocRevNo is used.
                    ObjPopup = new TemplateName(TemplateName, TempNo, RevNo, DocNo, 
                        (DocRevNo == "" && Txt_DocNo.Text == "") ? Convert.ToString(RevNo) : DocRevNo);
                    // With a document number and no request from the popup to show itself, it
                    // saves without UI; in every other case it is shown modally.
                    if (Txt_DocNo.Text.Trim() != "" && !ObjPopup.flagShowForm)
                        ObjPopup.SaveFunc();
                    else if (Txt_DocNo.Text.Trim() == "" || ObjPopup.flagShowForm)
                        ObjPopup.ShowDialog();
                    TemplateName = ObjPopup.FileName;
                    // An empty FileName means no name was chosen, so no layout is written.
                    if (TemplateName.Trim() != "")
                    {
                        Reckoner2xCurrent _objCurrent = new Reckoner2xCurrent();
                        if (XtraMessageBox.Show("Do you want to save the layout?", "Reckoner3", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // These three prefixes match the ones RestoreTemplates reads; changing one
                        // here stops that layout from being restored.
                        Current.SaveGridLayoutToXml(gridView1, CompId, UnitId, DocId, DocType, "PreValue_" + TemplateName, "Doc", Current.LayoutType.RegularView);
                        Current.SaveGridLayoutToXml(gridView2, CompId, UnitId, DocId, DocType, "ProValue_" + TemplateName, "Doc", Current.LayoutType.RegularView);
                        Current.SaveGridLayoutToXml(gridView3, CompId, UnitId, DocId, DocType, "ProAmt_" + TemplateName, "Doc", Current.LayoutType.RegularView);
                        if (Txt_DocNo.Text.Trim() == "")
                            XtraMessageBox.Show("Template Saved Successfully. ", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        TemplateSaved = true;
                        // The text after the first underscore of the file name is taken as the
                        // revision, e.g. "Monthly_3" gives "3"; a name with no underscore throws
                        // and shows the generic save error.
                        ApplyLatestTemplate(TemplateName.Split('_')[1]);
                        LatestReviosionNo = TemplateName.Split('_')[1];
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in template saving", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Restores the three layouts saved for TemplateName, then turns off sorting and filtering
        /// on all three views. If no layout path exists for the PreValue_ part, isTemplateExist is
        /// cleared and an exception is thrown, so callers must catch it, and sorting and filtering
        /// are left unchanged.
        /// </summary>
        private void RestoreTemplates(string TemplateName)
        {
            Reckoner2xCurrent _objCurrent = new Reckoner2xCurrent();
            string RestoreFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocId, DocType, "PreValue_" + TemplateName, "Doc", Current.LayoutType.RegularView);
            if (RestoreFilePath.Trim() != "")
            {
                if (System.IO.File.Exists(RestoreFilePath))
                {
                    // gridView1 keeps its current layout while LastTemplate or LatestTemplate is
                    // set. gridView2 and gridView3 are restored whenever their own files exist,
                    // even when the PreValue_ file does not.
                    if (!LastTemplate && !LatestTemplate)
                        gridView1.RestoreLayoutFromXml(RestoreFilePath, OptionsLayoutBase.FullLayout);
                }
                RestoreFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocId, DocType, "ProValue_" + TemplateName, "Doc", Current.LayoutType.RegularView);
                if (System.IO.File.Exists(RestoreFilePath))
                    gridView2.RestoreLayoutFromXml(RestoreFilePath, OptionsLayoutBase.FullLayout);
                RestoreFilePath = Current.GetRestoreLayoutFilePath(CompId, UnitId, DocId, DocType, "ProAmt_" + TemplateName, "Doc", Current.LayoutType.RegularView);
                if (System.IO.File.Exists(RestoreFilePath))
                    gridView3.RestoreLayoutFromXml(RestoreFilePath, OptionsLayoutBase.FullLayout);

                // LatestTemplate is cleared after one restore. LastTemplate is cleared too unless
                // the latest revision is "1"; then it stays set and gridView1 keeps skipping its
                // restore.
                if (LastTemplate && LatestReviosionNo != "1")
                    LastTemplate = false;
                if (LatestTemplate)
                    LatestTemplate = false;
            }
            else
            {
                isTemplateExist = false;
                throw new Exception("Template does not exist");
            }
            // These run after the restore, so a saved layout cannot turn sorting or filtering back
            // on.
            gridView1.OptionsCustomization.AllowSort = false;
            gridView2.OptionsCustomization.AllowSort = false;
            gridView3.OptionsCustomization.AllowSort = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView2.OptionsCustomization.AllowFilter = false;
            gridView3.OptionsCustomization.AllowFilter = false;

        }
        #endregion

        #region "cellformatevents"

        /// <summary>
        /// Sets up columns past the 15 hidden ones. Positions 15 to 17 become read-only,
        /// unfocusable and pinned left. From position 18 each column is looked up in Dv by CompntId
        /// equal to its FieldName. A match gets its ShortName caption, a numeric display format and
        /// a regex-masked text editor; a column with no match is hidden.
        /// </summary>
        private void SetGridViewCaptions(GridView GrdView, GridControl GrdCtrl)
        {
            try
            {
                // RegEx caches the numeric format string, fetched from the profile only while it
                // is empty.
                if (RegEx == "")
                    RegEx = Current.GetNumberFormatforView(Profile, false);
                int _intNofDigit = 0;
                foreach (GridColumn _ObjGridCol in GrdView.Columns)
                {
                    if (_ObjGridCol.AbsoluteIndex > 17)
                    {
                        // Only position 18, the first component column, is pinned left beside the
                        // fixed columns.
                        if (_ObjGridCol.AbsoluteIndex == 18)
                            _ObjGridCol.Fixed = FixedStyle.Left;
                        _ObjGridCol.Width = 100;
                        string _strFieldName = _ObjGridCol.FieldName;
                        Dv.RowFilter = string.Format("CompntId='{0}'", _ObjGridCol.FieldName);
                        if (Dv.Count > 0)
                        {

                            // A caption that differs from the field name and is not blank, such as
                            // one from a restored layout, is kept.
                            if (_ObjGridCol.Caption == _strFieldName || _ObjGridCol.Caption == "") _ObjGridCol.Caption = Convert.ToString(Dv[0]["ShortName"]);
                            _ObjGridCol.Tag = _ObjGridCol.FieldName;
                            // Each matched column gets its own editor item registered with the
                            // grid control, so the read-only and focus settings below affect this
                            // column alone.
                            RepositoryItemTextEdit _ObjNumber = new RepositoryItemTextEdit();
                            GrdCtrl.RepositoryItems.Add(_ObjNumber);
                            if (_ObjGridCol.DisplayFormat.FormatString.Trim() == "")
                            {
                                _ObjGridCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                _ObjGridCol.DisplayFormat.FormatString = RegEx;
                            }
                            // The decimal count is worked out from the first matched column and
                            // reused for every later mask. The part of the format after the dot is
                            // taken, and its last '0' index plus one gives the digit count:
                            // "#,##0.00" gives "00", index 1, so a two-digit mask. A format with
                            // no dot throws, which stops the loop and shows the message.
                            if (_intNofDigit == 0)
                            {
                                string _strCaption = Convert.ToString(_ObjGridCol.DisplayFormat.FormatString.Split('.')[1]);
                                _intNofDigit = _strCaption.LastIndexOf('0');
                            }
                            _ObjNumber.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            _ObjNumber.Mask.EditMask = Current.GetRegularExpression(_intNofDigit + 1);
                            _ObjGridCol.ColumnEdit = _ObjNumber;

                            // In gridView2 a column is editable unless its Modifyable value is N
                            // or blank. gridView3 columns are always read-only, and gridView1
                            // columns are left as they are.
                            if (GrdView.Name == gridView2.Name)
                            {
                                if (Convert.ToString(Dv[0]["Modifyable"]).ToUpper() == "N" || Convert.ToString(Dv[0]["Modifyable"]).Trim() == "")
                                {
                                    _ObjGridCol.OptionsColumn.AllowEdit = false;
                                    _ObjGridCol.ColumnEdit.ReadOnly = true;
                                    _ObjGridCol.ColumnEdit.AllowFocused = false;
                                }
                                else
                                {
                                    _ObjGridCol.OptionsColumn.AllowEdit = true;
                                    _ObjGridCol.ColumnEdit.ReadOnly = false;
                                    _ObjGridCol.ColumnEdit.AllowFocused = true;
                                }
                            }
                            else if (GrdView.Name == gridView3.Name)
                            {
                                _ObjGridCol.OptionsColumn.AllowEdit = false;
                                _ObjGridCol.ColumnEdit.ReadOnly = true;
                                _ObjGridCol.ColumnEdit.AllowFocused = false;
                            }

                            _ObjGridCol.ToolTip = _ObjGridCol.Caption;

                            // When a companion "_duplicate" column exists, the tooltip shows the
                            // field name and that column's unbound expression instead of the
                            // caption.
                            if (GrdView.Columns.ColumnByFieldName(_ObjGridCol.FieldName + "_duplicate") != null)
                            {
                                _ObjGridCol.ToolTip = "Name: " + _strFieldName + " \nFormaula: " + GrdView.Columns[_ObjGridCol.FieldName + "_duplicate"].UnboundExpression;
                            }
                        }
                        else
                        {
                            // A column with no Dv match is hidden. After the loop Dv stays
                            // filtered to the last column's id.
                            _ObjGridCol.VisibleIndex = -1;
                        }
                    }
                    else if (_ObjGridCol.AbsoluteIndex < 18 && _ObjGridCol.AbsoluteIndex > 14)
                    {
                        _ObjGridCol.OptionsColumn.AllowEdit = false;
                        _ObjGridCol.OptionsColumn.ReadOnly = true;
                        _ObjGridCol.OptionsColumn.AllowFocus = false;
                        _ObjGridCol.Fixed = FixedStyle.Left;
                        _ObjGridCol.ToolTip = _ObjGridCol.FieldName;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rejects a SalaryDays value above the number of days in the selected month, e.g. 31 when
        /// the month ends on day 30; a blank value is not checked. The cell gets a column error,
        /// and e.Valid false stops the row from being committed.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn _objGridColumn = gridView1.Columns["SalaryDays"];
            if (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle,_objGridColumn)).Trim() != "")
            {
                decimal _dcmSalaryDay = Convert.ToDecimal(Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, _objGridColumn)));
                if (_dcmSalaryDay > Convert.ToDecimal(LastDateOfSelectedMonth.Day))
                {
                    string _strMsg = (_dcmSalaryDay == 0) ? "The value must be less than greater than zero" : "The value must be less than month days";
                    gridView1.SetColumnError(_objGridColumn, _strMsg);
                    e.Valid = false;
                }
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog, so only the column error set in
        /// gridView1_ValidateRow shows, and focus stays on the row.
        /// </summary>
        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Recomputes the edited row's components through SetComponentValuesForPreProcessingGrid,
        /// keyed by its EmployeeId. The handler unhooks itself first so values written during the
        /// recompute do not call it again, and the finally block hooks it back even when the
        /// recompute fails.
        /// </summary>
        private void gridViewCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                gridView1.CellValueChanged -= new CellValueChangedEventHandler(gridViewCellValueChanged);
                SetComponentValuesForPreProcessingGrid(Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "EmployeeId")), gridView1);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                gridView1.CellValueChanged += new CellValueChangedEventHandler(gridViewCellValueChanged);
            }
        }

        private void gridProcessGridKey(object sender, KeyEventArgs e)
        {
            if (gridView1.FocusedColumn != null)
            {
                // F5 copies the focused column's value from row 0 into every row of gridView1 and
                // recomputes components after each write.
                if (e.KeyValue == (int)Keys.F5)
                {
                    for (int _intI = 0; _intI < gridView1.RowCount; _intI++)
                    {
                        gridView1.SetRowCellValue(_intI, gridView1.FocusedColumn, gridView1.GetRowCellValue(0, gridView1.FocusedColumn.FieldName));
                        SetComponentValuesForPreProcessingGrid(Convert.ToInt32(gridView1.GetFocusedRowCellValue("EmployeeId")), gridView1);
                    }
                }
            }
        }

        /// <summary>
        /// Tracks the selection checkbox. Ticking adds the focused row handle to ArrList and maps
        /// the row's EmployeeId to that handle in objEmployeeRowHandle. Unticking removes both
        /// entries and deletes that employee's rows from DtGrid2 and DtGrid3, so the employee drops
        /// out of the rate and amount results.
        /// </summary>
        private void ColumnEdit_EditValueChanged(object sender, EventArgs e)
        {
            CheckEdit objEdit = (CheckEdit)sender;
            if (objEdit.Checked)
            {
                ArrList.Add(gridView1.FocusedRowHandle);
                objEmployeeRowHandle.Add(Convert.ToInt32(gridView1.GetFocusedRowCellValue("EmployeeId")), Convert.ToInt32(gridView1.FocusedRowHandle));
            }
            else
            {
                if(ArrList.Contains(gridView1.FocusedRowHandle))
                {
                    ArrList.Remove(gridView1.FocusedRowHandle);
                    objEmployeeRowHandle.Remove(Convert.ToInt32(gridView1.GetFocusedRowCellValue("EmployeeId")));
                }
                DataRow _dr = null;
                // Rows.Find needs a one-column primary key on each table, here matched by
                // EmployeeId; the two passes handle DtGrid2, then DtGrid3.
                object[] KeyProcessing = { gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "EmployeeId")};
                for (int _intJ = 0; _intJ < 2; _intJ++)
                {
                    if (_intJ == 0)
                    {
                        _dr = DtGrid2.Rows.Find(KeyProcessing);
                        if (_dr != null)
                            DtGrid2.Rows.Remove(_dr);
                    }
                    else
                    {
                        _dr = DtGrid3.Rows.Find(KeyProcessing);
                        if (_dr != null)
                            DtGrid3.Rows.Remove(_dr);
                    }
                }
            }
            // ArrList is re-sorted after every change, keeping row handles in ascending order.
            ArrList.Sort();
        }

        /// <summary>
        /// Rebuilds the rate table, then the amount table; the order matters because
        /// SetDataForAmountGrid copies from DtGrid2. Any exception is swallowed without a message.
        /// </summary>
        private void CalculateSalary()
        {
            try
            {
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// When this group is shown, the rate grid is rebuilt only if DtGrid1 has rows, and
        /// DocRemarks is made visible once DtGrid2 holds rows. Exceptions are swallowed without a
        /// message.
        /// </summary>
        private void layoutControlGroup3_Shown(object sender, EventArgs e)
        {
            try
            {
                HideShowWaitingPanel("Processing Data.....", true);
                if (DtGrid1.Rows.Count > 0)
                    SetDataForRateGrid(gridView2, ref DtGrid2);
                if (DtGrid2.Rows.Count > 0)
                    gridView2.Columns["DocRemarks"].Visible = true;
                HideShowWaitingPanel("Processing Data.....", false);
                // This clears the wait cursor even when HideShowWaitingPanel did not change it.
                Application.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                
            }
        }
        #endregion

        /// <summary>
        /// When the amount group is shown, both tables are rebuilt and gridView3 gets footer and
        /// group sums for its decimal columns, formatted with frmt_str. When the table has rows,
        /// columns that are entirely null get no sum; columns carrying a Cumulative extended
        /// property never do. On failure the panel and wait cursor are cleared and the message is
        /// shown.
        /// </summary>
        private void layoutControlGroup4_Shown(object sender, EventArgs e)
        {
            try
            {
                HideShowWaitingPanel("Processing Data.....", true);
                SetDataForRateGrid(gridView2, ref DtGrid2);
                SetDataForAmountGrid(gridView3, ref DtGrid3);
                DevExpress.XtraGrid.GridGroupSummaryItemCollection groupSummaryItemCollection = new GridGroupSummaryItemCollection(gridView3);
                DataTable dt = (DataTable)gridControl3.DataSource;
                if (frmt_str == "")
                    frmt_str = Current.GetNumberFormatforView(Current.Profileid, true);
                foreach (DataColumn _dc in ((DataTable)gridControl3.DataSource).Columns)
                {
                    // Brackets let column names with spaces or symbols work in Compute. With an
                    // empty table the test is skipped, so every decimal column gets a summary.
                    if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Compute("COUNT([" + _dc.ColumnName + "])", "[" + _dc.ColumnName + "] is not NULL")) == 0)
                    {
                        continue;
                    }
                    GridColumn _objGridColumn = gridView3.Columns[_dc.ColumnName];
                    if (_dc.DataType.FullName == "System.Decimal")
                    {
                            gridView3.OptionsView.ShowFooter = true;
                            if (_dc.ExtendedProperties["Cumulative"] == null)
                            {
                                _objGridColumn.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, frmt_str, _objGridColumn.DisplayFormat.Format);
                                groupSummaryItemCollection.Add(DevExpress.Data.SummaryItemType.Sum, _dc.ColumnName, _objGridColumn, frmt_str);
                            }
                    }
                }
                // Assign replaces the view's group summaries with the ones collected above.
                gridView3.GroupSummary.Assign(groupSummaryItemCollection);
                HideShowWaitingPanel("Processing Data.....", false);
                Application.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                HideShowWaitingPanel("Processing Data.....", false);
                Application.UseWaitCursor = false;
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
            }
        }

        /// <summary>
        /// Shows or hides the status panel with the given text and sets the wait cursor, but only
        /// while objEmployeeRowHandle holds at least one employee; otherwise it does nothing. If
        /// anything fails the error is reported and the panel is hidden.
        /// </summary>
        private void HideShowWaitingPanel(string TextToShow, bool HideShow, bool UseWaitCursor=true)
        {
            try
            {
                if (objEmployeeRowHandle.Count > 0)
                {
                    Application.UseWaitCursor = UseWaitCursor;
                    lbl_panelstatus.Text = TextToShow;
                    panel_status.Visible = HideShow;
                }
            }
            catch (Exception ex)
            {
                Current.ShowError(ex.Message,"Error in showing Wait panel.", ex.Source,"", "", "");
                panel_status.Visible = false;
            }
        }

        /// <summary>
        /// Builds DtGrid3 from DtGrid2, one row per employee: existing rows found by EmployeeId are
        /// updated in place and missing ones added. Every column present in both tables is copied,
        /// and when DtRef has a "&lt;caption&gt;_Rate" column for it, the value is stored there
        /// too. CalculateSalary and layoutControlGroup4_Shown pass DtGrid3 as DtRef, which is used
        /// only for that column check.
        /// </summary>
        private void SetDataForAmountGrid(GridView GrdView, ref DataTable DtRef)
        {
            try
            {
                // ToTable returns a new table sorted by EmployeeId that replaces DtGrid2, so the
                // primary key is set again on it.
                DataView view = DtGrid2.DefaultView;
                view.Sort = "EmployeeId";
                DtGrid2 = view.ToTable();
                DataColumn[] keys = new DataColumn[1];
                keys[0] = DtGrid2.Columns["EmployeeId"];
                DtGrid2.PrimaryKey = keys;
                DataRow _objDataRowProcessingAmt = null;
                int _intI = 0;
                bool _blNew = false;
                foreach (DataRow _dr in DtGrid2.Rows)
                {
                    object[] KeyProcessing = { Convert.ToString(_dr["EmployeeId"]) };
                    _objDataRowProcessingAmt = DtGrid3.Rows.Find(KeyProcessing);
                    if (_objDataRowProcessingAmt == null)
                    {
                        _objDataRowProcessingAmt = DtGrid3.NewRow();
                        _blNew = true;
                    }
                    else
                        _blNew = false;
                    // DoEvents lets the progress text repaint while the loop runs.
                    Current.SetTextForUpdateInfo("Processing Amount  "   + (_intI + 1) + " of " + DtGrid2.Rows.Count);
                    Application.DoEvents();
                    foreach (DataColumn _objCol in DtGrid2.Columns)
                    {
                        if (DtGrid3.Columns.Contains(_objCol.ColumnName))
                        {
                            // Component columns numbered above 50 are stored as negative amounts
                            // by prefixing a minus to the absolute value, e.g. CompntId51 holding
                            // 1250.50 becomes -1250.50, and 0 stays 0. Components numbered 50 or
                            // lower are copied unchanged.
                            if (_objCol.ColumnName.StartsWith("CompntId") && Convert.ToInt32(_objCol.ColumnName.Substring(8)) > 50)
                                _objDataRowProcessingAmt[_objCol.ColumnName] = Convert.ToDecimal("-" + Convert.ToString(Math.Abs(Convert.ToDecimal(_dr[_objCol.ColumnName]))));
                            else
                                _objDataRowProcessingAmt[_objCol.ColumnName] = _dr[_objCol.ColumnName];

                            // The _Rate column receives the value as it is in DtGrid2, without the
                            // sign change.
                            if (DtRef.Columns.Contains(gridView3.Columns[_objCol.ColumnName].Caption + "_Rate"))
                                _objDataRowProcessingAmt[gridView3.Columns[_objCol.ColumnName].Caption + "_Rate"] = _dr[_objCol.ColumnName];
                        }
                    }
                    if(_blNew)
                        DtGrid3.Rows.Add(_objDataRowProcessingAmt);
                    // DrAmountGridRowForEmpId points at this employee's amount row when
                    // SetComponentValuesForPreProcessingGrid runs for gridView3.
                    DrAmountGridRowForEmpId = _objDataRowProcessingAmt;
                    DtGrid3.DefaultView.Sort = "EmployeeId";
                    // AcceptChanges commits each row, new or updated, before the recompute.
                    DtGrid3.AcceptChanges();
                    SetComponentValuesForPreProcessingGrid(Convert.ToInt32(_dr["EmployeeId"]),gridView3);
                    _intI++;
                }
                // After the loop the view is sorted by Employee for display and the progress text
                // is cleared.
                DtGrid3.DefaultView.Sort = "Employee";
                Current.SetTextForUpdateInfo(" ");
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                Current.SetTextForUpdateInfo(" ");
                XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
