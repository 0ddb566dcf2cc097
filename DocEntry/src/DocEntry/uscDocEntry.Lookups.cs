/*
 * Fills the document-entry control's header fields from lookup dialogs and from a
 * reference-document popup, and keeps the product grid's quantities, discounts, sequence numbers
 * and footer totals consistent while it is edited. The dialog lookups follow one pattern: open an
 * FrmEntity dialog of a given party type, stop on Cancel, then put the first returned row's ID in
 * the editor's Tag and its Name in Text, so Tag carries the key and Text the label. The reference
 * popup copies row 0 of ObjProduct.DtPopupData into the header editors. When every popup row comes
 * from one source document, it also loads that document's shipping cost rows into
 * ObjProduct.DtGridTrans and binds them to the transporter grid. The grid handlers share
 * ObjProduct.DtGridScr and the fields sUom, flg and the running totals, which the custom summary
 * resets at Start, accumulates at Calculate and formats at Finalize.
 */
namespace DocEntry
{
    #region [Using Directives]

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using System.Linq;
    using Reckoner;
    using References = Reckoner.References;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    #endregion
    
    public partial class uscDocEntry : DevExpress.XtraEditors.XtraUserControl
    {
        #region [Event]
        /// <summary>
        /// Header values are read from row 0 of ObjProduct.DtPopupData after OpenItemPopup(true)
        /// returns. Only the CustomerRefNo column is checked for presence; every other column is
        /// indexed directly, so a table without one of them throws into the catch below, leaving
        /// any fields already set in place.
        /// </summary>
        private void ReferenceDocNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                this.OpenItemPopup(true);
                if (ObjProduct.DtPopupData != null && ObjProduct.DtPopupData.Rows.Count > 0 && ObjProduct.DtPopupData.Columns.Contains("CustomerRefNo"))
                {
                    // A DBNull cell converts to an empty string, so a null or blank popup value
                    // skips the assignment and keeps what the user already entered in that field.
                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["CustomerRefNo"]).Trim() != "")
                        this.CustomerRefNo.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["CustomerRefNo"]);

                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["ExecutiveId"]).Trim() != "")
                    {
                        // The key goes into Tag and the display name into Text, matching the
                        // lookup dialogs so later code can read either editor the same way.
                        ExecutiveId.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["ExecutiveId"]);
                        ExecutiveId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["Executive"]);
                    }

                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["AgentId"]).Trim() != "")
                    {
                        AgentId.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["AgentId"]);
                        AgentId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["Agent"]);
                    }

                    // For DocId 30000067 and 30000076 the warehouse is not taken from the
                    // reference. Otherwise the test looks at the Warehouse name column, while Tag
                    // receives WarehouseId.
                    if (DocId != "30000067" && DocId != "30000076")
                    {
                        if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["Warehouse"]).Trim() != "")
                        {
                            WarehouseId.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["WarehouseId"]);
                            WarehouseId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["Warehouse"]);
                        }
                    }

                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["ConsigneeId"]).Trim() != "")
                    {
                        ConsigneeId.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["ConsigneeId"]);
                        ConsigneeId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["ConsigneeName"]);
                    }

                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["WarehouseInId"]).Trim() != "")
                    {
                        WarehouseIdIn.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["WarehouseInId"]);
                        WarehouseIdIn.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["WarehouseIn"]);
                    }

                    //HeadEntityId
                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["SecCustomerId"]).Trim() != "")
                    {
                        HeadEntityId1.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["SecCustomerId"]);
                        HeadEntityId1.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["SecCustomerName"]);
                    }

                    //TermId
                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["TermId"]).Trim() != "")
                    {
                        TermId.Tag = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["TermId"]);
                        TermId.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["TermName"]);
                    }

                    // Unlike the fields above, commission and remarks are copied without a blank
                    // check, so a blank value in the reference clears them.
                    this.CommisionValue.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["CommisionValue"]);
                    this.DocRemarks.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["DocRemarks"]);

                    if (Convert.ToString(ObjProduct.DtPopupData.Rows[0]["GeneralTerm"]).Trim() != "")
                        this.GeneralTerm.Text = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["GeneralTerm"]);

                    //---------Code for Transporter Details----------------------
                    DataView dv = ObjProduct.DtPopupData.DefaultView;

                    // ToTable(true, ...) keeps only distinct combinations of these five columns.
                    // For example, three item lines taken from one document reduce to one row,
                    // while lines from two documents give two rows and fall into the Multiple
                    // branch below.
                    DataTable dtUniqueDocDetails = dv.ToTable(true, "DocSlNo", "UnitId", "DocType", "DocNo", "DocId");

                    // Transporter rows are loaded only for a single source document; with several
                    // sources the transporter grid keeps whatever data it already had.
                    if (dtUniqueDocDetails.Rows.Count == 1)
                    {
                        //For job Costing t_shipping_cost_detail table details set to Transporter data table 
                        string sqlStmt = "select '" + SqlText(UnitId) + "' UnitId, '" + SqlText(DocId) + "' DocId,'0000'  DocType,'" + SqlText(DocNo) + "' DocNo, SeqNo, PartyId, ChargeableTo, ShpChgId, DistributionType, CurrencyId, CurrenctRate, ShpChgUnit, ShpChgAmount, AdvanceAmount, InsuranceAmount, OthersAmount, TruckNo, TrailorNo, LRNo, RouteStart, RouteEnd, RouteStartDate, RouteEndDate, RoutStatus, Remarks, RefUnitId, RefDocType, RefDocNo, Info1, Info2, Info3, Info4, Info5  from t_shipping_cost_detail where UnitId = '{0}' and DocId= '{1}' and DocType ='{2}' and DocNo = '{3}'";

                        // The select reads the source document's shipping cost rows, filtered by
                        // the keys put into {0} to {3}, but returns this document's UnitId, DocId
                        // and DocNo with DocType '0000' as literal columns, so the loaded rows
                        // already carry the current document's keys. Each value passes through
                        // SqlText before it is placed between quotes.
                        sqlStmt = string.Format(sqlStmt, SqlText(dtUniqueDocDetails.Rows[0]["UnitId"]), SqlText(dtUniqueDocDetails.Rows[0]["DocId"]), SqlText(dtUniqueDocDetails.Rows[0]["DocType"]), SqlText(dtUniqueDocDetails.Rows[0]["DocNo"]));

                        // The first result table is copied into DtGridTrans, renamed Transporter
                        // and bound to gridControl_Transporter, replacing any transporter rows
                        // that were there.
                        DataTable dtTransDetails = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, sqlStmt).Tables[0].Copy();

                        ObjProduct.DtGridTrans = dtTransDetails.Copy();
                        ObjProduct.DtGridTrans.TableName = "Transporter";
                        gridControl_Transporter.DataSource = ObjProduct.DtGridTrans;

                        string sDocSlNo = "";
                        // The chained assignment puts the source DocSlNo in both Text and Tag of
                        // ReferenceDocNo.
                        ReferenceDocNo.Text = sDocSlNo = Convert.ToString(dtUniqueDocDetails.Rows[0]["DocSlNo"]);
                        ReferenceDocNo.Tag = sDocSlNo;
                    }
                    else
                    {
                        string sDocSlNo = "";
                        // The word Multiple is stored in Tag as well as Text, so code reading the
                        // Tag gets that word instead of a serial number.
                        ReferenceDocNo.Text=sDocSlNo = "Multiple";
                        ReferenceDocNo.Tag = sDocSlNo;
                    }

                }

            }
            catch (Exception _ex)
            {
                // A failure at any step shows only the message text and does not roll back the
                // header fields already assigned.
                MessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Converts any value to text, with null and DBNull both giving an empty string, and
        /// doubles each single quote so the value stays inside a quoted SQL literal; for example
        /// a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Handles both buttons of the warehouse editor: Down chooses a warehouse and Ellipsis
        /// shows party information. A chosen warehouse is written to sHeaderEntity, the editor,
        /// ObjProduct.iWarehouseId, and both sItemType and ObjProduct.ItemType, so the control and
        /// ObjProduct hold the same selection.
        /// </summary>
        private void WarehouseId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // ReSet runs first only on layouts where the Lbl_PartyId item is hidden.
                if (Lbl_PartyId.Visibility == LayoutVisibility.Never)
                   ReSet();

                References.Current.UpdateStatus("Getting Warehouse List/Information...");
                // DoEvents lets the status text repaint before the modal dialog or lookup blocks
                // the UI thread.
                Application.DoEvents();

                // The button kind is compared by its enum name, so only Down and Ellipsis do
                // anything and any other button passes through to the finally block.
                switch (e.Button.Kind.ToString())
                {
                    case "Down":
                        // For role RE, the first row of the user's warehouse table is applied
                        // directly without a dialog, and break ends the case there. An empty table
                        // makes Rows[0] throw, which the catch shows as a message.
                        if (References.Current.RoleId == "RE")
                        {
                            this.sHeaderEntity = References.Current.Userwarehouse.Rows[0]["WarehouseId"].ToString();
                            WarehouseId.Tag = References.Current.Userwarehouse.Rows[0]["WarehouseId"].ToString();
                            WarehouseId.Text = References.Current.Userwarehouse.Rows[0]["WarehouseName"].ToString();
                            // Convert.ToInt32 requires a numeric warehouse ID; a non-numeric one
                            // throws after Tag and Text have already been set.
                            ObjProduct.iWarehouseId = System.Convert.ToInt32(References.Current.Userwarehouse.Rows[0]["WarehouseId"]);
                            this.sItemType = ObjProduct.ItemType = System.Convert.ToString(References.Current.Userwarehouse.Rows[0]["ItemType"]);
                            break;
                        }
                        // The selected job number and dr_t_process_type are passed to the dialog
                        // along with the document keys.
                        FrmEntity FrmWarehouse = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Warehouse, ctrl_JobNo.SelectedText.ToString(), dr_t_process_type);
                        FrmWarehouse.StartPosition = FormStartPosition.CenterParent;
                        DialogResult _drEntity = FrmWarehouse.ShowDialog();
                        // On Cancel nothing is changed, and the finally block still clears the
                        // status text.
                        if (_drEntity == DialogResult.Cancel)
                            return;
                        // Only the first row of the dialog's DtEntity is used; if it has no rows,
                        // Rows[0] throws into the catch.
                        DataRow dr = FrmWarehouse.DtEntity.Rows[0];
                        if (dr == null)
                            throw new Exception("No Enity is Defined...");
                        this.sHeaderEntity = dr["ID"].ToString();
                        WarehouseId.Tag = dr["ID"].ToString();
                        WarehouseId.Text = dr["Name"].ToString();
                        ObjProduct.iWarehouseId = System.Convert.ToInt32(dr["ID"]);
                        this.sItemType = ObjProduct.ItemType = System.Convert.ToString(dr["ItemType"]);
                        break;
                    case "Ellipsis":
                        // Convert.ToString turns a null Tag into an empty string, so the info
                        // dialog opens only when a party key is present. It shows the party from
                        // PartyId, not the warehouse.
                        if (System.Convert.ToString(PartyId.Tag) != "")
                        {
                            ireckShowInfo popupWarehouse = new ireckShowInfo(this.DocId, PartyId.Text, Convert.ToString(PartyId.Tag).Trim(), "0000");
                            popupWarehouse.ShowDialog();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message, "iReckoner");
            }
            finally
            {
                // Runs on every exit, including the Cancel return and exceptions, so the status
                // text is always cleared.
                References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Opens the same warehouse dialog as the Down button of WarehouseId_ButtonClick, but
        /// without the role shortcut or button-kind test. It sets only this editor's Tag and Text
        /// and leaves sHeaderEntity and ObjProduct unchanged.
        /// </summary>
        private void WarehouseIdIn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                References.Current.UpdateStatus("Getting Warehouse List/Information...");
                Application.DoEvents();
                
                FrmEntity FrmWarehouse = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Warehouse, ctrl_JobNo.SelectedText.ToString(), dr_t_process_type);
                FrmWarehouse.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drEntity = FrmWarehouse.ShowDialog();
                if (_drEntity == DialogResult.Cancel)
                    return;
                DataRow dr = FrmWarehouse.DtEntity.Rows[0];
                if (dr == null)
                    throw new Exception("No Enity is Defined...");
                WarehouseIdIn.Tag = dr["ID"].ToString();
                WarehouseIdIn.Text = dr["Name"].ToString();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Unlike the warehouse lookups, an empty string is passed in place of the job number, and
        /// Tag receives the raw ID value instead of its string form.
        /// </summary>
        private void ExecutiveId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FrmEntity fExecutive = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Executive, "", dr_t_process_type);
                fExecutive.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drEntity = fExecutive.ShowDialog();
                if (_drEntity == DialogResult.Cancel)
                    return;
                
                DataRow dr = fExecutive.DtEntity.Rows[0];
                
                if (dr == null)
                    return;

                ExecutiveId.Text = dr["Name"].ToString();
                ExecutiveId.Tag = dr["ID"];
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Follows the same flow as ExecutiveId_ButtonClick, with PartyType.Agent.
        /// </summary>
        private void AgentId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FrmEntity fAgent = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Agent, "", dr_t_process_type);
                fAgent.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drEntity = fAgent.ShowDialog();
                if (_drEntity == DialogResult.Cancel)
                    return;
                
                DataRow dr = fAgent.DtEntity.Rows[0];
                
                if (dr == null)
                    return;

                AgentId.Text = dr["Name"].ToString();
                AgentId.Tag = dr["ID"];
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Follows the same flow as ExecutiveId_ButtonClick, with PartyType.TermId, and fills
        /// TermId.
        /// </summary>
        private void TermId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FrmEntity fTerm = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.TermId, "", dr_t_process_type);
                fTerm.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drEntity = fTerm.ShowDialog();
                if (_drEntity == DialogResult.Cancel)
                    return;
                
                DataRow dr = fTerm.DtEntity.Rows[0];
                
                if (dr == null)
                    return;

                TermId.Text = dr["Name"].ToString();
                TermId.Tag = dr["ID"];
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Opens the currency dialog and, on OK, stores the chosen currency key in Tag, a label in
        /// Text and the rate in CurrencyRate.
        /// </summary>
        private void CurrencyId_Click(object sender, EventArgs e)
        {
            try
            {
                // The starting rate passed to the dialog is empty for a document without a DocNo,
                // and empty for a foreign currency whose rate still reads 1; otherwise it is the
                // current rate. For example, a saved document in a foreign currency at 82.5
                // reopens with 82.5, but one left at 1 reopens blank. Convert.ToDecimal throws
                // when the rate text is not numeric.
                PopupCurrency _pc = new PopupCurrency(CurrencyId.Tag.ToString(), string.IsNullOrEmpty(this.DocNo) ? "" : (Reckoner.References.Current.BaseCurrencyId != CurrencyId.Tag.ToString() && Convert.ToDecimal(CurrencyRate.Text) == 1) ? "" : CurrencyRate.Text);
                _pc.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drCurrency = _pc.ShowDialog();
                if (_drCurrency == DialogResult.Cancel)
                    return;
                CurrencyId.Tag = _pc.CurrencyId;
                // The base currency shows only its symbol. Any other currency shows symbol = rate
                // base-symbol, for example X = 82.5 Y.
                CurrencyId.Text = _pc.CurrencySymbol + (Reckoner.References.Current.BaseCurrencyId != CurrencyId.Tag.ToString() ? " = " + _pc.CurrencyRate + " " + Reckoner.References.Current.BaseCurrSymbol : "");
                CurrencyRate.Text = _pc.CurrencyRate;
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as the executive lookup, with PartyType.Costcenter. Its error box
        /// has no caption.
        /// </summary>
        private void Costcenter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                FrmEntity fCostcenter = new FrmEntity(References.Current.Profileid, this.UnitId, this.DocId, this.DocType, FrmEntity.PartyType.Costcenter, "", dr_t_process_type);
                fCostcenter.StartPosition = FormStartPosition.CenterParent;
                DialogResult _drEntity = fCostcenter.ShowDialog();
                if (_drEntity == DialogResult.Cancel)
                    return;

                DataRow dr = fCostcenter.DtEntity.Rows[0];

                if (dr == null)
                    return;

                Costcenter.Text = dr["Name"].ToString();
                Costcenter.Tag = dr["ID"];
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion [Event]

        #region [GridControl Event]

        private void deleteItmeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If user clicked in the new row cell.
            if (gridView_Product.FocusedRowHandle < 0)
                return;

            // Only a Yes answer goes on to renumber and delete.
            DialogResult result = XtraMessageBox.Show("Do you want to delete this rows", "iReckoner", MessageBoxButtons.YesNo);
           if (result == DialogResult.No)
               return;
           
            // Before the delete, every row below the focused one has its ItemSeqNo lowered by one,
            // which keeps numbering contiguous. For example, deleting handle 1 (sequence 2) from 1
            // to 5 turns 3, 4, 5 into 2, 3, 4, and the focused row is then removed.
            for (int i = gridView_Product.FocusedRowHandle + 1; i < gridView_Product.RowCount; i++)
                gridView_Product.SetRowCellValue(i, "ItemSeqNo", Convert.ToInt16(gridView_Product.GetRowCellValue(i, "ItemSeqNo")) - 1);
            
            gridView_Product.DeleteRow(gridView_Product.FocusedRowHandle);
        }

        /// <summary>
        /// Adds a default transporter line only when DtGridTrans exists and is empty, so this menu
        /// item creates at most one line and its SeqNo is always 1.
        /// </summary>
        private void addRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ObjProduct.DtGridTrans != null &&
                    ObjProduct.DtGridTrans.Rows.Count == 0)
                {
                    var dr = ObjProduct.DtGridTrans.NewRow();
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = this.DocId;
                    dr["DocType"] = this.DocType;
                    // A blank DocNo leaves the column unset.
                    if (this.DocNo.Trim() != "")
                        dr["DocNo"] = this.DocNo;
                    if (!string.IsNullOrEmpty(DefTransporter))
                        dr["PartyId"] = this.DefTransporter;
                    dr["SeqNo"] = ObjProduct.DtGridTrans.Rows.Count + 1;
                    dr["CurrencyId"] = Reckoner.References.Current.BaseCurrencyId;
                    dr["CurrenctRate"] = Reckoner.References.Current.BaseCurrencyRate;
                    ObjProduct.DtGridTrans.Rows.Add(dr);
                }
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Reacts to edits of price, discount and the two quantity columns, keeping each paired
        /// quantity in step with its calculated column.
        /// </summary>
        private void gridView_Product_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The handler detaches itself so its own SetRowCellValue calls cannot re-enter it.
            // Otherwise setting ItemQty from SecondaryQty would fire the ItemQty branch, which
            // sets SecondaryQty again. Because errors are caught inside the try, the handler is
            // always reattached at the end.
            gridView_Product.CellValueChanged -= gridView_Product_CellValueChanged;

            try
            {
                if (e.Column.FieldName == "UnitPrice")
                {
                    // The net price is price × (1 − discount/100); for example, 200 at 10% gives
                    // 180. That net price is passed to GetTaxCdDt for the row's item.
                    double dPrice = Convert.ToDouble(e.Value) * (1 - (Convert.ToDouble(gridView_Product.GetRowCellValue(e.RowHandle, "DiscountPercent")) / 100));

                    //Information Based Setting

                    DataTable dtTaxCd = this.ObjProduct.GetTaxCdDt(Convert.ToString(gridView_Product.GetRowCellValue(e.RowHandle, "ItemId")), dPrice, true);
                }
                else if (e.Column.FieldName == "DiscountPercent" )
                {   
                    // Any value above 99.99 is rejected with a message and reset to 0, so 99.99 is
                    // the highest discount accepted.
                    if(System.Convert.ToDouble(e.Value) >99.99) 
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Discount Can't be 100 Percent");
                        this.gridView_Product.SetRowCellValue(e.RowHandle, "DiscountPercent", 0d);
                    }
                }
                else if (e.Column.FieldName == "SecondaryQty")
                {
                    try
                    {
                        decimal xDecimal = 0.00m;
                        // The value comes from the focused row's CalItemQty display text. ItemQty
                        // is set only when that text parses to a positive number, and any error in
                        // this branch is ignored without a message.
                        if (decimal.TryParse(gridView_Product.GetFocusedRowCellDisplayText("CalItemQty"), out xDecimal))
                        {
                            if (xDecimal > 0.00m)
                            {
                                gridView_Product.SetRowCellValue(e.RowHandle, "ItemQty", xDecimal);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                else if (e.Column.FieldName == "ItemQty")
                {
                    // Row 0 of the bound table decides, for whatever row was edited, whether the
                    // reference quantity cap applies.
                    DataTable Dt_MainRow = (DataTable)this.gridControl_Product.DataSource;

                    if (Dt_MainRow.Rows[0]["RefDocNo"].ToString() != "")
                    {
                        // int.Parse throws on non-integer text, and the outer catch shows the
                        // message.
                        int RefDocNo = int.Parse(Dt_MainRow.Rows[0]["RefDocNo"].ToString());
                        int DocId = int.Parse(Dt_MainRow.Rows[0]["DocId"].ToString());

                        //sales Invoice
                        if (RefDocNo > 0 && DocId == 30000028)
                        {
                            string ItemQty = gridView_Product.GetFocusedRowCellDisplayText("ItemQty");
                            string Qty = Convert.ToString(ObjProduct.DtPopupData.Rows[0]["Qty"]);

                            // The entered quantity is compared with Qty from row 0 of the popup
                            // data. For example, entering 12 against a popup Qty of 10 shows a
                            // message and resets the cell to 10.
                            if (Convert.ToDecimal(ItemQty) > Convert.ToDecimal(Qty))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Qty Can't be greater than Sales Invoice Qty");
                                gridView_Product.SetRowCellValue(e.RowHandle, "ItemQty", Convert.ToDecimal(Qty));
                            }
                        }
                    }
                    // Mirrors the SecondaryQty branch: SecondaryQty is refreshed from
                    // CalSecondaryQty only when that parses to a positive number.
                    decimal xDecimal = 0.00m;
                    if (decimal.TryParse(gridView_Product.GetFocusedRowCellDisplayText("CalSecondaryQty"), out xDecimal))
                    {
                        if (xDecimal > 0.00m)
                            gridView_Product.SetRowCellValue(e.RowHandle, "SecondaryQty", xDecimal);
                    }
                }
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message);
            }

            gridView_Product.CellValueChanged += gridView_Product_CellValueChanged;
        }

        /// <summary>
        /// AcceptChanges commits pending row states in DtGridScr, so deleted rows are removed and
        /// added rows become unchanged before the count is read.
        /// </summary>
        private void gridView_Product_RowCountChanged(object sender, EventArgs e)
        {
            try
            {
                ObjProduct.DtGridScr.AcceptChanges();
                if (ObjProduct.DtGridScr.Rows.Count == 0)
                    return;
                // Charges are recalculated for the last row index only when the table and the grid
                // report the same number of rows; when the counts differ, nothing is recalculated.
                if(ObjProduct.DtGridScr.Rows.Count == gridView_Product.RowCount)
                    CalculateCharges(ObjProduct.DtGridScr.Rows.Count -1 );
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message);
            }
        }

        #endregion [GridControl Event]

        #region [Charge Calculation]

        /// <summary>
        /// DevExpress calls this for each custom summary item in three phases. The totals are
        /// fields rather than locals so they persist between the Start, Calculate and Finalize
        /// calls, and each item uses only its own total.
        /// </summary>
        private void gridView_Product_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            try
            {
                string FieldName = (e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName;

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    // Initialization
                    UnitPrice = dRate = dDiscountPer = dTaxAmuont = 0;
                    // Start resets the totals and sUom but not flg, so once flg turns false the
                    // unit summary stays blank until other code sets it back to true.
                    sUom = "";
                    
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    // The unit footer shows the common unit only while every row so far shares it.
                    // The first differing unit clears sUom and sets flg to false, which stops
                    // further comparison.
                    if (FieldName == "ItemUOM" && flg == true)
                    {
                        if (sUom == "")
                        {
                            sUom = Convert.ToString(e.FieldValue);
                        }

                        if (sUom != Convert.ToString(e.FieldValue))
                        {
                            sUom = "";
                            flg = false;
                        }
                    }
                    
                    // Price and rate totals are weighted by quantity. For example, rows with
                    // quantity 2 at 50 and quantity 3 at 10 give 130.
                    if (FieldName == "UnitPrice")
                        UnitPrice = UnitPrice + (Convert.ToDouble(e.GetValue("ItemQty")) * Convert.ToDouble(e.FieldValue));

                    if (FieldName == "Rate")
                        dRate = dRate + (Convert.ToDouble(e.GetValue("ItemQty")) * Convert.ToDouble(e.FieldValue));

                    // The discount total is an amount rather than a percent: quantity × price ×
                    // percent / 100. For example, quantity 2 at price 50 with 10% adds 10.
                    if (FieldName == "DiscountPercent")
                       dDiscountPer = dDiscountPer + (Convert.ToDouble(e.GetValue("ItemQty")) * Convert.ToDouble((Convert.ToDouble(e.GetValue("UnitPrice")) * Convert.ToDouble(e.FieldValue)) / 100));

                    if (FieldName == "TaxValue")
                    {
                        double taxAmount = 0;
                        // A TaxAmount that does not parse counts as 0, and each row adds quantity
                        // × tax amount.
                        var result = double.TryParse(System.Convert.ToString(e.GetValue("TaxAmount")), out taxAmount);
                        if (!result)
                            taxAmount = 0;

                        dTaxAmuont = dTaxAmuont + (Convert.ToDouble(e.GetValue("ItemQty")) * taxAmount);
                    }
                }

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    if (FieldName == "ItemUOM") e.TotalValue = this.sUom;
                    // The "#,##.00" format groups thousands and keeps two decimals, so 1234.5
                    // shows as 1,234.50 and 0 shows as .00.
                    if (FieldName == "UnitPrice") e.TotalValue = UnitPrice.ToString("#,##.00");
                    if (FieldName == "Rate") e.TotalValue = dRate.ToString("#,##.00");
                    if (FieldName == "DiscountPercent") e.TotalValue = dDiscountPer.ToString("#,##.00");
                    if (FieldName == "TaxValue") e.TotalValue = dTaxAmuont.ToString("#,##.00");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the net total in HeadAttr40 whenever a key is pressed in one of the
        /// document-level charge boxes.
        /// </summary>
        private void docLevelCharge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextEdit uLTxHeadAttr40 = (TextEdit)sender;
                // The net total is total minus other discount plus shipping minus rounding; for
                // example 1000 - 50 + 20 - 0.5 gives 969.5. KeyPress fires before the typed key
                // reaches the box, so the sum is taken once the key has been applied.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        HeadAttr40.Text = (Convert.ToDouble(TotaAmount.Text) - Convert.ToDouble(OtherDiscount.Text) + Convert.ToDouble(ShipCharges.Text) - Convert.ToDouble(RoundingCharge.Text)).ToString();
                    }
                    catch (Exception _ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message);
                    }
                });
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message);
            }
        } 

        #endregion [Charge Calculation]


        #region [Control Shortcut]

        private void gridControl_Product_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // For key value 116 with a focused column, the value from the row above the
                // focused row is copied into that column of the focused row and every row below
                // it. For example, with row 3 focused, row 2's value fills rows 3 to the end.
                // Nothing happens on the first row, because there is no row above it.
                if (e.KeyValue == 116 && gridView_Product.FocusedColumn != null)
                {
                    for(int i = gridView_Product.FocusedRowHandle; i < gridView_Product.RowCount; i++)
                    {
                        if (gridView_Product.FocusedRowHandle == 0)
                            return;

                        gridView_Product.SetRowCellValue(i, gridView_Product.FocusedColumn, gridView_Product.GetRowCellValue(gridView_Product.FocusedRowHandle - 1  , gridView_Product.FocusedColumn.FieldName));
                    }
                }
                else if (e.Control && e.KeyCode == Keys.G)
                    btnShow.PerformClick();
                else if (e.KeyCode == Keys.F4 && gridView_Product.FocusedRowHandle >= 0)
                    CopyRow();
            }
            catch (Exception _ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_ex.Message);
            }
        }

        /// <summary>
        /// Appends a copy of the focused row's values to DtGridScr and numbers it with the new row
        /// count; for example, with 5 rows the copy gets ItemSeqNo 6. The grid's focused row handle
        /// is used directly as the table row index.
        /// </summary>
        private void CopyRow()
        {
            ObjProduct.DtGridScr.Rows.Add(ObjProduct.DtGridScr.Rows[gridView_Product.FocusedRowHandle].ItemArray);
            ObjProduct.DtGridScr.Rows[ObjProduct.DtGridScr.Rows.Count - 1]["ItemSeqNo"] = ObjProduct.DtGridScr.Rows.Count;
        } 

        #endregion [Control Shortcut]

    }
}
