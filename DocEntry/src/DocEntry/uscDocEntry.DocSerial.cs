/*
 * Part of the document entry control: it limits and checks the document date against neighbouring
 * serial numbers or the financial year, depending on DocSlNoType. It also validates quantity and
 * price edits in the product grid, wires the control's lookup, grid and tab event handlers, and
 * colours the serial-number label by document status. Date checks read t_doc_header through
 * References.Current.NodeService, with values embedded as SQL literals escaped by SqlLiteral.
 * DocDateChanges and SetDocSlNoColor report through the class fields SaveDate and DocumentStatus
 * rather than return values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using Reckoner;
using References = Reckoner.References;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DocEntry.UserRule;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Layout;


namespace DocEntry
{
    public partial class uscDocEntry : DevExpress.XtraEditors.XtraUserControl 
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null is returned as null, which string.Format renders as an empty
        /// literal.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region public Function DocDateChanges()
        /// <summary>
        /// Applies the date rule selected by DocSlNoType to DocDate and sets SaveDate to true when
        /// the entered date breaks it. The empty catch swallows any exception, such as a missing
        /// t_doc_header row or a serial with no non-zero digit, and the date limits then stay
        /// unchanged.
        /// </summary>
        public void DocDateChanges()
        {
            try
            {

                if (DocSlNoType == "1")
                {
                    // MinDate and MaxDate start as the entered date and only widen to a
                    // financial-year window below; MaxDates keeps the entered date for the final
                    // range test.
                    DateTime MinDate = (DateTime)DocDate.EditValue;
                    DateTime MaxDate = (DateTime)DocDate.EditValue;
                    DateTime MaxDates = (DateTime)DocDate.EditValue;
                    char[] txt_inv_no = DocSlNo.Text.ToCharArray();
                    string temp_inv_no = "", temp_series_no = "", temp1_inv_no = ""; bool temp2_inv_no = false;
                    short sn;
                    // Splits the serial into three parts. Every non-digit character goes to the
                    // prefix wherever it appears, zeros before the first non-zero digit form the
                    // padding, and all later digits form the running number. For INV0042 this
                    // gives INV, 00 and 42.
                    for (int i = 0; i < txt_inv_no.Length; i++)
                    {
                        bool b = Int16.TryParse(txt_inv_no[i].ToString(), out sn);
                        if (b)
                        {
                            if ((sn == 0) && (!temp2_inv_no))
                            {
                                temp_series_no = temp_series_no + txt_inv_no[i].ToString();
                            }
                            else
                            {
                                temp2_inv_no = true;
                                temp_inv_no = temp_inv_no + txt_inv_no[i].ToString();
                            }
                        }
                        else
                        {
                            temp1_inv_no = temp1_inv_no + txt_inv_no[i].ToString();
                        }
                    }
                    // Builds the neighbouring serials by keeping the prefix and padding and
                    // stepping the number, so INV0042 yields INV0041 and INV0043. long.Parse
                    // throws when no non-zero digit was found, which ends the method through the
                    // catch.
                    string txt_inv_nos = temp1_inv_no + temp_series_no + (long.Parse(temp_inv_no) - 1).ToString();
                    string txt_inv_noss = temp1_inv_no + temp_series_no + (long.Parse(temp_inv_no) + 1).ToString();

                    DateTime FinYearStart = References.Current.FinYearStart;
                    string sql1 = string.Format(@"Select 1 Id, DocDate DocumentDate from t_doc_header where DocSlNo ='{0}' and UnitId ='{1}'", SqlLiteral(DocSlNo.Text), SqlLiteral(UnitId));
                    DataTable dt1 = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, sql1).Tables[0];
                    // Stored date of this same document; Rows[0] throws if the serial has no row
                    // for this unit.
                    DateTime d1 = (DateTime)dt1.Rows[0]["DocumentDate"];
                    int month1 = Convert.ToInt32(d1.ToString("MM"));
                    int month2 = Convert.ToInt32(FinYearStart.ToString("MM"));
                    // When the stored document falls in a month before the financial-year start
                    // month, the window becomes the financial year that began in the previous
                    // calendar year. Example: the year starts in April and the entered date is 10
                    // Feb 2024, so MinDate is 1 Apr 2023, MonthEnd is 30 Apr 2023 and MaxDate is
                    // 30 Apr 2024.
                    if (month1 < month2)
                    {
                        MinDate = new DateTime(MaxDates.Year - 1, FinYearStart.Month, 1);
                        DateTime MonthEnd = MinDate.AddMonths(1);
                        MonthEnd = MonthEnd.AddDays(-1);
                        MaxDate = MonthEnd.AddYears(1);
                    }

                    DateTime FinYearEnd = References.Current.FinYearEnd;
                    // Row Id 1 is the previous serial dated on or after MinDate, and row Id 2 is
                    // the next serial dated on or before MaxDate. Dates are sent as yyyy-MM-dd
                    // text. UNION drops no neighbour here because the Id column differs between
                    // the two halves.
                    string sql = string.Format(@"Select 1 Id, DocDate DocumentDate from t_doc_header where DocSlNo ='{0}' and UnitId ='{2}' and DocDate >='{3}'
                                        union
                                        Select  2 ,DocDate from t_doc_header where DocSlNo ='{1}' and UnitId ='{2}' and DocDate<='{4}'", SqlLiteral(txt_inv_nos), SqlLiteral(txt_inv_noss), SqlLiteral(UnitId), MinDate.ToString("yyyy-MM-dd"), MaxDate.ToString("yyyy-MM-dd"));
                    DataTable dt = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, sql).Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // With both neighbours found, the first row is taken as the previous
                        // document's date and the second as the next's, so the entered date must
                        // lie between them.
                        if (dt.Rows.Count == 2)
                        {
                            DocDate.Properties.MinValue = (DateTime)dt.Rows[0]["DocumentDate"];
                            DocDate.Properties.MaxValue = (DateTime)dt.Rows[1]["DocumentDate"];
                        }
                        // With one neighbour, Id tells which one it is. A previous document alone
                        // bounds the range from its date up to MaxDate, and a next document alone
                        // bounds it from FinYearStart up to its date.
                        if (dt.Rows.Count == 1)
                        {
                            if (Convert.ToString(dt.Rows[0]["Id"]) == "1")
                            {
                                DocDate.Properties.MinValue = (DateTime)dt.Rows[0]["DocumentDate"];
                                DocDate.Properties.MaxValue = MaxDate;
                            }
                            else
                            {
                                DocDate.Properties.MinValue = FinYearStart;
                                DocDate.Properties.MaxValue = (DateTime)dt.Rows[0]["DocumentDate"];
                            }
                        }
                        // Inclusive range test on the entered date. When the query returns no rows
                        // there are no neighbours, so no limits are set and nothing is flagged.
                        if ((DocDate.Properties.MinValue <= MaxDates) && (DocDate.Properties.MaxValue >= MaxDates))
                        {

                        }
                        else
                        {

                            // Only warns and flags SaveDate; the entered value itself is not reset
                            // here.
                            DevExpress.XtraEditors.XtraMessageBox.Show(" You Crossing Date Range");
                            SaveDate = true;
                        }
                    }
                    else
                    {

                    }
                }

                else if (DocSlNoType == "2")
                {
                    // Serial type 2 allows day changes only: the entered month and year must match
                    // those stored for this document.
                    DateTime txtDocDate = (DateTime)DocDate.EditValue;
                    string sql = string.Format(@"Select 1 Id, month(DocDate) DocumentDate,year(DocDate) DocumentDateYear from t_doc_header where DocSlNo ='{0}' and UnitId ='{1}'", SqlLiteral(DocSlNo.Text), SqlLiteral(UnitId));
                    DataTable dt = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        int m1 = Convert.ToInt32(txtDocDate.ToString("MM"));
                        int m2 = Convert.ToInt32(dt.Rows[0]["DocumentDate"]);

                        int Y1 = Convert.ToInt32(txtDocDate.ToString("yyyy"));
                        int Y2 = Convert.ToInt32(dt.Rows[0]["DocumentDateYear"]);
                        // Month and year are checked independently. Moving to the same month of
                        // another year shows only the year message, and changing both shows two
                        // messages.
                        if (m1 != m2)
                        {
                            MessageBox.Show("You can not change the Month");
                            SaveDate = true;
                        }
                        if (Y1 != Y2)
                        {
                            MessageBox.Show("You can not change the Year");
                            SaveDate = true;
                        }
                    }
                    else
                    {

                    }
                }
                else if (DocSlNoType == "3")
                {
                    // Type 3 only unlocks the editor and sets no MinValue or MaxValue here.
                    DocDate.Enabled = true;
                    DocDate.Properties.ReadOnly = false;
                }
                else if (DocSlNoType == "4")
                {
                    // Type 4 bounds the document, due and received dates by the current financial
                    // year through chained assignment.
                    this.DocDate.Properties.MinValue = this.DueDate.Properties.MinValue = this.ReceivedDate.Properties.MinValue =
                    References.Current.FinYearStart;
                    this.DocDate.Properties.MaxValue = this.DueDate.Properties.MaxValue = this.ReceivedDate.Properties.MaxValue =
                    References.Current.FinYearEnd;
                    DocDate.Enabled = true;
                    DocDate.Properties.ReadOnly = false;
                }
            }

            catch (Exception)
            {

            }
        }
        #endregion
        /// <summary>
        /// Rejects non-positive values for ItemQty, ItemRejectedQty and UnitPrice in the focused
        /// column; setting e.Valid to false keeps the editor open and shows e.ErrorText.
        /// Convert.ToDecimal turns null into 0, so an empty value fails. A value that cannot be
        /// converted throws, and the empty catch then accepts the edit.
        /// </summary>
        private void gridView_Product_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                decimal itemvalue;
                if (gridView_Product.FocusedColumn.FieldName == "ItemQty")
                {
                    itemvalue = Convert.ToDecimal(e.Value);
                    if (itemvalue <= 0)
                    {
                        e.ErrorText = "Item qty can not be zero ";
                        e.Valid = false;
                    }
                }
                if (gridView_Product.FocusedColumn.FieldName == "ItemRejectedQty")
                {
                    // Rejected quantity is compared with the quantity already stored in the same
                    // row, not with a value being edited.
                    itemvalue = Convert.ToDecimal(gridView_Product.GetFocusedRowCellValue("ItemQty"));
                    decimal itemRejectedvalue = Convert.ToDecimal(e.Value);
                    // All three checks run, and each failure overwrites ErrorText, so the message
                    // of the last failing rule is shown. For example, qty 5 with rejected 7 shows
                    // only the greater-than message.
                    if (itemvalue <= 0)
                    {
                        e.ErrorText = "Item qty can not be zero ";
                        e.Valid = false;
                    }
                    if (itemRejectedvalue <= 0)
                    {
                        e.ErrorText = "Item Rejected qty can not be zero ";
                        e.Valid = false;
                    }
                    if (itemRejectedvalue > itemvalue)
                    {
                        e.ErrorText = "Item Rejected qty  can not be grater then ItemQty ";
                        e.Valid = false;
                    }


                }
                else if (gridView_Product.FocusedColumn.FieldName == "UnitPrice")
                {
                    decimal itemvalue1 = Convert.ToDecimal(e.Value);
                    if (itemvalue1 <= 0)
                    {
                        e.ErrorText = "Unit price can not be zero ";
                        e.Valid = false;
                    }

                }
            }

            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Subscribes the header lookups, product grid events and document-level charge keys. Each
        /// += adds another subscription, so calling this twice would run every handler twice.
        /// </summary>
        private void RegisterEvent()
        {
            this.PartyId.ButtonClick += new ButtonPressedEventHandler(PartyId_ButtonClick);
            this.ConsigneeId.ButtonClick += new ButtonPressedEventHandler(ConsigneeId_ButtonClick);
            this.ReferenceDocNo.ButtonClick += new ButtonPressedEventHandler(ReferenceDocNo_ButtonClick);
            this.ctrl_JobNo.Click += new EventHandler(ctrl_JobNo_Click);
            this.WarehouseId.ButtonClick += new ButtonPressedEventHandler(WarehouseId_ButtonClick);
            this.WarehouseIdIn.ButtonClick += new ButtonPressedEventHandler(WarehouseIdIn_ButtonClick);
            // Currency rate editing is wired only when the user rule allows it; otherwise no click
            // handler is attached to CurrencyId here.
            if (DocEntry.UserRule.UserRule.ChangeCurrRate)
                this.CurrencyId.Click += new EventHandler(CurrencyId_Click);

            this.ExecutiveId.ButtonClick += new ButtonPressedEventHandler(ExecutiveId_ButtonClick);
            this.AgentId.ButtonClick += new ButtonPressedEventHandler(AgentId_ButtonClick);
            this.TermId.ButtonClick += new ButtonPressedEventHandler(TermId_ButtonClick);
            this.GeneralTerm.DoubleClick += new EventHandler(GeneralTerm_DoubleClick);
            this.Costcenter.ButtonClick += new ButtonPressedEventHandler(Costcenter_ButtonClick);
            this.gridView_Product.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView1_CustomUnboundColumnData);
            this.gridView_Product.CellValueChanged += new CellValueChangedEventHandler(gridView_Product_CellValueChanged);
            this.gridView_Product.RowCountChanged += new EventHandler(gridView_Product_RowCountChanged);
            this.gridView_Product.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gridView_Product_CustomSummaryCalculate);
            this.gridControl_Product.ProcessGridKey += new KeyEventHandler(gridControl_Product_ProcessGridKey);
            this.gridControl_Product.MouseDown += new MouseEventHandler(gridControl1_MouseDown);
            // Only these two document ids show the BOM tab, with cell merging and a tab-change
            // handler; for every other document the BOM page is hidden.
            if ((DocId == "30000071") || (DocId == "30000075"))
            {
                gvBOM.OptionsView.AllowCellMerge = true;
                ctrlTabpage.SelectedPageChanged += new TabPageChangedEventHandler(ctrlTabpage_SelectedPageChanged);
                gvBOM.CellMerge += new CellMergeEventHandler(gvBOM_CellMerge);
            }
            else
                tbBOM.PageVisible = false;
            FileAttachment.PageVisible = true;
            FileAttach();
            // The three document-level charge fields share one KeyPress handler.
            ShipCharges.KeyPress += new KeyPressEventHandler(docLevelCharge_KeyPress);
            OtherDiscount.KeyPress += new KeyPressEventHandler(docLevelCharge_KeyPress);
            RoundingCharge.KeyPress += new KeyPressEventHandler(docLevelCharge_KeyPress);
            // Adds a Show Return item to the product context menu, only for this document id.
            if (DocId == "30000094")
            {
                this.contextMenuStripProduct.Items.Add("Show Return", null, this.contextMenuStripProductShowReturn_Click);
            }

        }
        #region --------------SetDocSlNoColor--------------
        /// <summary>
        /// Shows DocSlNo in the label, colours it by Status and stores the status in
        /// DocumentStatus. An empty Status is looked up from t_doc_header by DocNo, and omitting
        /// DocSlNo clears the label text.
        /// </summary>
        public void SetDocSlNoColor(string DocNo, string Status, string DocSlNo = "")
        {
            try
            {
                if (string.IsNullOrEmpty(Status))
                {
                    string DocSQL = @"select Status from t_doc_header where DocNo='" + SqlLiteral(DocNo) + "'";
                    Status = References.Current.NodeService.ExecuteScalar(References.Current.Profileid, DocSQL);
                }
                lbl_doc_sl_No.Text = DocSlNo;

                // Codes 0 to 4 each get a fixed colour. Any other value, including a null lookup
                // result, is stored as 0 with a transparent background, so DocumentStatus ends up
                // as one of 0 to 4.
                switch (Status)
                {
                    case "0": DocumentStatus = "0"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.FromArgb(255, 69, 0); break;
                    case "1": DocumentStatus = "1"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.FromArgb(45, 89, 134); break;
                    case "2": DocumentStatus = "2"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.Black    ; break;
                    case "3": DocumentStatus = "3"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.FromArgb(128, 0, 0); break;
                    case "4": DocumentStatus = "4"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.FromArgb(128, 0, 128); break;
                    default: DocumentStatus = "0"; lbl_doc_sl_No.Appearance.BackColor = lbl_doc_sl_No.BackColor = System.Drawing.Color.Transparent; break;
                }
            }
            catch (Exception ex)
            {
                // Errors such as a failed status lookup are shown to the user instead of
                // propagating.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
