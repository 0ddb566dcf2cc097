/*
 * Saves the document being edited and records what changed. SaveDocument checks the header fields,
 * refreshes the due date, and builds DsSave from several tables: a HEADER row, a DETAIL copy of
 * the product grid, and any transporter and stock tables. It sends DsSave to
 * NodeService.SaveDocument and reads back the document number and serial. It then locks the
 * editors with EnableDesable. A worker thread runs SaveHistroy before FileUplode, because
 * SaveHistroy renames the rows in FileList1 that FileUplode then uploads. That thread shares
 * DsSave, DocNo, isNew, FileList1 and Stop with the UI thread.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using System.Threading;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Common;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Globalization;
using DevExpress.Data.Filtering;
#endregion

namespace DocEntry
{
    public partial class uscDocEntry : XtraUserControl
    {        
        #region EnableDesable
        /// <summary>
        /// Passing true makes every matched editor read-only and disabled, and passing false makes
        /// it editable. Only the direct children of the four layout controls are visited. Any
        /// exception is swallowed, which stops the walk part way through.
        /// </summary>
        public void EnableDesable(bool flag = true)
        {
            try
            {
                // The foreach below casts each entry to LayoutControl, so every entry added here
                // must be one. A bad cast throws, and the empty catch skips all controls that come
                // after it.
                ArrayList arrLayoutControl = new ArrayList();
                arrLayoutControl.Add(lbl_MainControl);
                arrLayoutControl.Add(LayoutProdTabCtrl);
                arrLayoutControl.Add(layoutControl1);
                arrLayoutControl.Add(layoutControl2);

                foreach (DevExpress.XtraLayout.LayoutControl layoutControl in arrLayoutControl)
                {
                    foreach (object obj in layoutControl.Controls)
                    {
                        // The full runtime type name is compared exactly, so a subclass never
                        // falls into its base class's branch. ButtonEdit and DateEdit derive from
                        // TextEdit, but each is handled only by its own branch.
                        if (obj.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        {
                            ((TextEdit)obj).Properties.ReadOnly = flag;
                            ((TextEdit)obj).ReadOnly = flag;
                            ((TextEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                        {
                            ((ComboBoxEdit)obj).Properties.ReadOnly = flag;
                            ((ComboBoxEdit)obj).ReadOnly = flag;
                            ((ComboBoxEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        {
                            ((DateEdit)obj).Properties.ReadOnly = flag;
                            ((DateEdit)obj).ReadOnly = flag;
                            ((DateEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                        {
                            ((TimeEdit)obj).Properties.ReadOnly = flag;
                            ((TimeEdit)obj).ReadOnly = flag;
                            ((TimeEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "System.Windows.Forms.NumericUpDown")
                        {
                            ((System.Windows.Forms.NumericUpDown)obj).ReadOnly = flag;
                            ((System.Windows.Forms.NumericUpDown)obj).ReadOnly = flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.ButtonEdit")
                        {
                            ((ButtonEdit)obj).Properties.ReadOnly = flag;
                            ((ButtonEdit)obj).ReadOnly = flag;
                            ((ButtonEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.MemoEdit")
                        {
                            ((MemoEdit)obj).Properties.ReadOnly = flag;
                            ((MemoEdit)obj).ReadOnly = flag;
                            ((MemoEdit)obj).Enabled = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraGrid.Views.Grid.GridView")
                        {
                            ((DevExpress.XtraGrid.Views.Grid.GridView)obj).OptionsBehavior.Editable = !flag;
                        }
                        else if (obj.GetType().ToString() == "DevExpress.XtraEditors.SimpleButton")
                        {
                            ((DevExpress.XtraEditors.SimpleButton)obj).Enabled = !flag;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        #region DocDateChange For Due
        /// <summary>
        /// Sets DueDate to DocDate plus the CreditDays of a payment term, using MySQL DATE_ADD,
        /// where a null CreditDays counts as 0. A given TermId always wins. Only when TermId is
        /// empty does the party's PmtTermsId from t_party_master supply the term. With both empty,
        /// or with no matching term row, DueDate keeps its value. For example, DocDate plus 30
        /// credit days gives a due date 30 days later.
        /// </summary>
        public void _DueDate(string PartyId, string TarmId)
        {
            try
            {
                string sql; DataTable dt; string strDueDate;

                if (!string.IsNullOrEmpty(PartyId) && !string.IsNullOrEmpty(TarmId))
                {
                    // Reads DocDate.EditValue as a DateTime. If it is null or not a DateTime the
                    // cast throws, and the empty catch leaves DueDate unchanged.
                    sql = "SELECT DATE_ADD('" + ((DateTime)DocDate.EditValue).ToString("yyyy-MM-dd") + @"', INTERVAL ifnull(CreditDays,0) DAY)  DueDate
                                from t_term_defn where  TermId='" + SqlEscape(TarmId) + @"'";
                    
                    dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql).Tables[0];
                    if (dt.Rows.Count > 0) 
                    { 
                        strDueDate = Convert.ToString(dt.Rows[0][0]);
                        // The returned text must be exactly yyyy-MM-dd. Any other form makes
                        // ParseExact throw, and the swallowed exception leaves DueDate as it was.
                        DueDate.EditValue = DateTime.ParseExact(strDueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                }
                else if (!string.IsNullOrEmpty(TarmId))
                {
                    sql = "SELECT DATE_ADD('" + ((DateTime)DocDate.EditValue).ToString("yyyy-MM-dd") + @"', INTERVAL ifnull(CreditDays,0) DAY)  DueDate
                                from t_term_defn where  TermId='" + SqlEscape(TarmId) + "'";
                    dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        strDueDate = Convert.ToString(dt.Rows[0][0]);
                        DueDate.EditValue = DateTime.ParseExact(strDueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                }
                else if (!string.IsNullOrEmpty(PartyId))
                {
                    // If the party has no payment term, the subquery matches nothing, no row comes
                    // back, and DueDate is not touched.
                    sql = @"SELECT DATE_ADD('" + ((DateTime)DocDate.EditValue).ToString("yyyy-MM-dd") + @"', INTERVAL ifnull(CreditDays,0) DAY)  DueDate
                                from t_term_defn where  TermId in (select PmtTermsId from t_party_master where PartyId ='" + SqlEscape(PartyId) + @"')";
                    dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        strDueDate = Convert.ToString(dt.Rows[0][0]);
                        DueDate.EditValue = DateTime.ParseExact(strDueDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                }
            }
            catch (Exception ex)  {}
        }

        /// <summary>
        /// Prepares a value to sit inside a single-quoted SQL literal by doubling backslashes and
        /// single quotes. For example, O'Brien becomes O''Brien and a\b becomes a\\b. A null value
        /// gives an empty string, because Convert.ToString returns empty for a null object.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }
        #endregion

        #region  Save Document
        /// <summary>
        /// On success, the document is stored and marked saved, the editors are locked, and a
        /// history record and file upload start in the background. Any exception, from validation
        /// or from the service, is shown as a message, and nothing after the failing step runs.
        /// </summary>
        public void SaveDocument()
        {
            try
            {
                // isNew is true when DocNo already holds a number, meaning an existing document is
                // being saved again. SaveHistroy treats true as a modification and false as a
                // creation.
                isNew = (DocNo == "") ? false : true;
                // Its return value is not used. If it throws, the outer catch shows the message
                // and the save stops.
                Commfunc.isPeriodClose((DateTime)DocDate.EditValue);

                // SaveDate is cleared in both branches. Only DocDateChanges, which runs for
                // documents that already have a number, can set it back to true, and that silently
                // skips the whole save.
                if (isNew) { SaveDate = false; DocDateChanges(); }
                else { SaveDate = false; }
                if (SaveDate == false)
                {
                    // A document without a number must be created under the unit that is currently
                    // selected.
                    if (String.IsNullOrEmpty(DocNo) && Reckoner.References.Current.UnitId != UnitId)
                        throw new Exception("Selected Unit is different for this document kindly choose the correct Unit");
                    //filter and grid focus clear
                    gridView_Product.FindFilterText = gridView_Product.ActiveFilterString = "";
                    gridView_Product.FocusedRowHandle = -1;
                    gridView_Transporter.FocusedRowHandle = -1;
                    // SaveFlag is set only after a successful save further down, so a second save
                    // from the same screen is refused.
                    if (SaveFlag == true)
                        throw new Exception("Document Already Saved");

					#region
                    // These are the same two DocIds that get the BOM check below. For them a party
                    // is not required.
                    if (DocId != "30000075" && DocId != "30000071")
                        if (PartyId.Visible == true && Convert.ToString(PartyId.Tag) == "")
                            throw new Exception("Please Select Party First...");

                    if (DocId != "30000024" && DocId != "30000044")
                    {
                        if (WarehouseId.Visible == true && Convert.ToString(WarehouseId.EditValue) == "")
                            throw new Exception("Please Select Warehouse");
                    }
                    // For these two DocIds the warehouse is needed only when the user's
                    // WarehouseCond is not empty. Rows[0] assumes the user row exists; if it does
                    // not, the outer catch reports the error.
                    if (DocId == "30000024" || DocId == "30000044")
                    {
                        string sql = string.Format(@"select WarehouseCond from t_user_master where UserId = '{0}'", SqlEscape(Reckoner.References.Current.UserId));

                        DataSet dsqLCond = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
                        if (Convert.ToString(dsqLCond.Tables[0].Rows[0][0]) != "")
                        {
                            if (WarehouseId.Text == "") throw new Exception("Please Select Warehouse");
                        }
                    }
					#endregion

                    // An already loaded DsSave is reused. Otherwise the stored header row is
                    // fetched by DocId, DocType and DocNo. For a new document that query normally
                    // returns no rows.
                    if (DsSave == null)
                    {
                        string sql = string.Format(@"select * from t_doc_header where DocId = '{0}' and DocType = '{1}' and DocNo = '{2}'", SqlEscape(DocId), SqlEscape(DocType), SqlEscape(DocNo));
                        DsSave = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
                    }
                    // Rows.Add(1) creates a single header row whose first column is 1. The later
                    // steps then write into Rows[0].
                    if (DsSave.Tables[0].Rows.Count == 0) DsSave.Tables[0].Rows.Add(1);

                    // This DocId skips the charge calculation. It is also the one whose detail
                    // goes through getPhysicalQty.
                    if (DocId != "30000064") CalculateCharges(-1);

                    //considering change in Due Date if change in DocDate.
                    _DueDate(Convert.ToString(PartyId.Tag), Convert.ToString(TermId.Tag));
                    GetHeaderData(DsSave.Tables[0]);  

                    ObjProduct.objHeaderAttrib.GetAttribute(DsSave.Tables[0]);
                    // SaveHistroy reads this table by the name HEADER, and so does the currency
                    // popup step that writes CurrencyRate.
                    DsSave.Tables[0].TableName = "HEADER";
                    // Runs after GetHeaderData and overwrites CurrencyId with the tag of the
                    // currency editor.
                    DsSave.Tables[0].Rows[0]["CurrencyId"] = CurrencyId.Tag;

                    // Clears a detail table left by an earlier attempt that stopped at a prompt,
                    // so the new copy added after the loop does not clash by name.
                    if (DsSave.Tables.Contains("Detail")) DsSave.Tables.Remove("Detail");
                    // This is the grid's own bound table, so the DeliveryDate, JobNumber, lot and
                    // cost-center values written below also show in the grid. The exception is
                    // DocId 30000064, where the table is replaced by a filtered copy.
                    DataTable Docdetail = (DataTable)gridControl_Product.DataSource;

                    Docdetail.TableName = "DETAIL";

                    //Receive Date In GridView
                    try
                    {
                        if (!String.IsNullOrEmpty(ReceivedDate.Text))
                        {
                            // Every detail row gets the received date. Any failure, such as a
                            // missing column, is ignored and the save goes on.
                            foreach (DataRow dr in Docdetail.Rows) { dr["DeliveryDate"] = ReceivedDate.EditValue; }
                        }
                    }
                    catch (Exception ex) { }

                    DataTable dtBomDefn = null;
                    string DetailItemName = "";
                    if (DocId == "30000075" || DocId == "30000071")
                        dtBomDefn = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, "select distinct itemId from t_item_bom_defn;").Tables[0];

                    if (DocId == "30000064")
                    {
                        // The detail is replaced with stock-minus-physical differences. If every
                        // difference is zero this throws, and the save stops with that message.
                        Docdetail = getPhysicalQty(Docdetail).Copy();
                        Docdetail.TableName = "DETAIL";
                    }

                    foreach (DataRow Dr in Docdetail.Rows)
                    {
                        if (DocId == "30000075" || DocId == "30000071")
                            if (dtBomDefn.Select("ItemId = " + Dr["Itemid"]).Length == 0)
                                DetailItemName = DetailItemName + Dr["ItemSeqNo"].ToString() + "." + Dr["ItemName"].ToString() + Environment.NewLine;
                        // The job number, lot number and cost center from the header editors are
                        // stamped on every detail row.
                        Dr["JobNumber"] = ctrl_JobNo.Text;
                        Dr["ManufacturingLotNo"] = ctrl_BatchNo.Text;
                        Dr["CostCenter"] = Convert.ToString(Costcenter.Tag);
                    }
                    // A copy goes into DsSave, so later grid edits do not change the data being
                    // sent.
                    DsSave.Tables.Add(Docdetail.Copy());

                    if (DetailItemName.Trim() != "")
                    {
                        DialogResult DilRes = XtraMessageBox.Show("Bom Is not Defined For " + Environment.NewLine + DetailItemName + Environment.NewLine + "Do you want to continiue...", "iReckoner", MessageBoxButtons.YesNo); 
                        // Answering No returns with HEADER and DETAIL already in DsSave and
                        // SaveFlag still false. A later save removes and rebuilds those tables.
                        if (DilRes == DialogResult.No) return;
                    }
                    if (ObjProduct.DtGridTrans != null)
                    {
                        if (DsSave.Tables.Contains("Transporter")) DsSave.Tables.Remove("Transporter");
                        // All rows are committed first, so Delete below only marks a row and does
                        // not remove it. That keeps index i lined up with the same row in the copy
                        // being looped over.
                        ObjProduct.DtGridTrans.AcceptChanges();
                        DataTable tempTransporter = ObjProduct.DtGridTrans.Copy();//To Resolve Issues related to Modified Collection 
                        int i = 0;
                        foreach (DataRow dr in tempTransporter.Rows)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(dr["PartyId"])))
                            { ObjProduct.DtGridTrans.Rows[i].Delete(); }//Blank Row Validation
                            i++;
                        }
                        ObjProduct.DtGridTrans.AcceptChanges();
                        DsSave.Tables.Add(ObjProduct.DtGridTrans.Copy());
                    }

                    if (ObjProduct.DtStock != null && ObjProduct.DtStock.Rows.Count > 0)
                    {
                        if (DsSave.Tables.Contains("t_doc_stock_detail")) DsSave.Tables.Remove("t_doc_stock_detail");
                        // The stock table is added itself, not a copy. A DataTable can belong to
                        // only one DataSet, so the same-named table is removed first on a repeat
                        // save.
                        DsSave.Tables.Add(ObjProduct.DtStock);
                    }
                    if (DocId == "30000024" || DocId == "30000027")
                    {
                        Reckoner.References.Current.CustomerCriditLimit_Load(DocId, DocType, DocNo, PartyId.Tag.ToString(), false, false, TotaAmount.Text, CurrencyId.Text);//Check Customer Limit
                    }

                    // Recomputed from DocNo just before the service call. StartSpeedProcessForWAN
                    // passes this value to SaveHistroy.
                    isNew = (DocNo == "") ? false : true;

                    Reckoner.References.Current.UpdateStatus("Saving Document...");
                    // DoEvents lets the status text repaint before the blocking service call.
                    Application.DoEvents();

                    // A sales or purchase document in a foreign currency whose rate is still 1
                    // makes the user pick a rate. Cancel ends the save without a message. If the
                    // popup throws, the message is shown and the save goes on with the old rate.
                    if (Reckoner.References.Current.GetModuleOfDocId(DocId) == "SALES" || Reckoner.References.Current.GetModuleOfDocId(DocId) == "PURCHASE")
                    {
                        if (Reckoner.References.Current.BaseCurrencyId != Convert.ToString(CurrencyId.Tag))
                        {
                            if (Convert.ToDecimal(CurrencyRate.Text) == 1)
                            {
                                try
                                {
                                    PopupCurrency frmcurr = new PopupCurrency(CurrencyId.Tag.ToString(), "");
                                    frmcurr.StartPosition = FormStartPosition.CenterParent;
                                    DialogResult DiaRes = frmcurr.ShowDialog();
                                    if (DiaRes == DialogResult.Cancel)
                                        return;
                                    
                                    CurrencyId.Text = frmcurr.CurrencySymbol;
                                    CurrencyId.Tag = frmcurr.CurrencyId;
                                    CurrencyRate.Text = frmcurr.CurrencyRate;
                                    // GetHeaderData has already run, so the chosen rate is written
                                    // straight into the header row being sent.
                                    DsSave.Tables["HEADER"].Rows[0]["CurrencyRate"] = frmcurr.CurrencyRate;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }

                    // The service returns text of the form number@serial.
                    string docNo = Reckoner.References.Current.NodeService.SaveDocument(Reckoner.References.Current.Profileid, DocAction, DsSave);

                    // If the serial part is blank, the current DocSlNo text is appended. For
                    // example, 123@ with DocSlNo S-5 becomes 123@S-5, so DocNo is 123 and the
                    // serial stays S-5.
                    if (docNo.Split('@')[1].Trim() == "")
                        docNo = docNo + DocSlNo.Text;

                    DocSlNo.Text = docNo.Split('@')[1];
                    DocNo = docNo.Split('@')[0];
                    this.FileList.AcceptChanges();
                    // The worker thread reads FileList1, a snapshot of the file list taken after
                    // AcceptChanges, and not FileList.
                    FileList1 = FileList.Copy();
                    SaveFlag = true;
                    // History and file upload run on their own thread so the message box is not
                    // held back by them.
                    Stop = false;
                    // Clearing Stop before Start lets the worker make its one pass of SaveHistroy
                    // followed by FileUplode.
                    ThrdSpeed = new Thread(new ParameterizedThreadStart(StartSpeedProcessForWAN));
                    ThrdSpeed.Start();
                    XtraMessageBox.Show("Document Saved Successfully:" + docNo);
                    if (DocId == "30000024")//Customer Order
                    {
                        gridControl_Product.Enabled = false;
                    }

                    SetDocSlNoColor(DocNo, "", DocSlNo.Text);

                    // Locks the header editors and the grids now that the document is saved.
                    EnableDesable(true);

                    gridControl_Product.ContextMenuStrip = null;

                    // isNew is false here when the document had no number before this save. Only
                    // then, for this DocId and with DsSubContractRetun loaded, is a second
                    // document saved with action 1.
                    if (!isNew && DocId == "30000094" && DsSubContractRetun != null)
                    {
                        Reckoner.References.Current.UpdateStatus("Saving Job Return Document...");
                        Application.DoEvents();
                        docNo = Reckoner.References.Current.NodeService.SaveDocument(Reckoner.References.Current.Profileid, 1, DsSubContractRetun);
                        XtraMessageBox.Show("Return Document generate Successfully:" + docNo);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                // Runs on every path, including the early returns, so the status text is always
                // cleared.
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }

        }
        /// <summary>
        /// Runs on the worker thread. It makes at most one pass, and Stop is set true after that
        /// pass or on any exception. Setting Stop to true before the thread starts makes it return
        /// at once. History runs before upload because SaveHistroy renames the FileList1 rows that
        /// FileUplode then uploads.
        /// </summary>
        private void StartSpeedProcessForWAN(object obj)
        {
            try
            {
                if (Stop == true) return;
                while (Stop == false)
                {
                    SaveHistroy(isNew, DocId, DocNo);
                    FileUplode();
                    Stop = true;
                }
            }
            catch (Exception ex)
            {
                Stop = true;
            }
        }
        /// <summary>
        /// Rewrites ItemQty as stock minus PhysicalQty for each row and keeps only the rows where
        /// that is not zero. For example, stock 50 and physical 42 give 8. An item with no stock
        /// rows makes Compute return DBNull, TryParse fails, and 0 minus 42 gives -42.
        /// </summary>
        public DataTable getPhysicalQty(DataTable detailDataTable)
        {
            try
            {
                // GetStock runs first. DtStockItems is read after it for every row.
                GetStock();
                foreach (DataRow dr in detailDataTable.Rows)
                {
                    string ItemIds = dr["ItemId"].ToString();
                    string crit = " ItemId=" + ItemIds;
                    // The stock sum is limited to the chosen warehouse only when the warehouse
                    // editor is visible and has a tag.
                    if (WarehouseId.Visible && Convert.ToString(WarehouseId.Tag).Trim() != "")
                        crit = "WarehouseId=" + Convert.ToString(WarehouseId.Tag) + " and ItemId=" + ItemIds;

                    object Stock = DtStockItems.Compute("sum(Stock)", crit);

                    decimal Physical = 0.00M;
                    bool res = decimal.TryParse(Convert.ToString(Stock), out Physical);
                    dr["ItemQty"] = (res ? Physical : 0.0M) - Convert.ToDecimal(dr["PhysicalQty"]); //Stock - Physical
                }

                string strCondition = "ItemQty <>0";
                if (detailDataTable.Select(strCondition).Length > 0)
                    detailDataTable = detailDataTable.Select(strCondition).CopyToDataTable();
                else
                    throw new Exception("All Item  Physical Quality  Is  Equal to Stock quality ");

                return detailDataTable;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Uploads each file in FileList1 under Docs by name and local path. Rows with a blank name
        /// or path are skipped. The first failure silently stops the rest.
        /// </summary>
        public void FileUplode()
        {
            try
            {
                //Save Multi File
                foreach (DataRow dr in FileList1.Rows)
                {
                    if (!String.IsNullOrEmpty(Convert.ToString(dr["FileName"])) && !String.IsNullOrEmpty(Convert.ToString(dr["FilePath"])))
                    {
                        Reckoner.References.Current.NodeService.SaveEntityFile("Docs", Convert.ToString(dr["FileName"]), Convert.ToString(dr["FilePath"]));
                    }
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Writes one t_history row and its t_history_detail rows through SaveIndependentMasters.
        /// With Type true it compares DsHistory.Tables[0] row 0 against the HEADER row, one column
        /// at a time. With Type false it records a single New entry. Attachment rows are added in
        /// both cases, and any exception drops the whole record silently.
        /// </summary>
        public void SaveHistroy(Boolean Type, string DocId, string DocNo)
        {
            try
            {
                DataTable Old_Dt = new DataTable();                
                // The 1=2 condition returns no rows, so the two tables carry only the column
                // layout that Clone copies below.
                string sql = @"select * from t_history where 1=2;
                                     select * from t_history_detail where 1=2;";
                DataSet Ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql);
                

                DataTable dt = Ds.Tables[0].Clone();
                DataRow dr = dt.NewRow();
                dr["Id"] = DBNull.Value;
                dr["JournalType"] = "Document";
                dr["JournalId"] = DocId;
                if (!String.IsNullOrEmpty(DocNo))
                    dr["JournalNo"] = DocNo;
                dr["UserId"] = Reckoner.References.Current.UserId;
                // The time is stored in UTC.
                dr["CreatedDate"] = DateTime.UtcNow;
                dr["PrivateNotes"] = "0";
                dt.Rows.Add(dr);
                dt.TableName = "t_history";

                DataTable dtDetails = Ds.Tables[1].Clone();
                dtDetails.TableName = "t_history_detail";
                
                DataTable dtNew = DsSave.Tables["HEADER"];
                //-------------------Modified Histroy-----------------
                if (Type == true)
                {
                    // Old_Dt must have every column that HEADER has. A missing column throws, and
                    // no history is saved.
                    Old_Dt = this.DsHistory.Tables[0];
                    //---------------HED
                    foreach (DataColumn clm in dtNew.Columns)
                    {
                        if (clm.DataType == typeof(decimal))
                        {
                            decimal value1 = 0;
                            // Decimals are compared as numbers, so 10.0 and 10 count as the same.
                            // A value that cannot be parsed counts as 0.
                            decimal.TryParse(Convert.ToString(Old_Dt.Rows[0][clm.ColumnName]), out value1);

               

                            decimal value2 = 0;
                            decimal.TryParse(Convert.ToString(dtNew.Rows[0][clm.ColumnName]), out value2);

                            if (value1 != value2)
                            {
                                DataRow dRow = dtDetails.NewRow();
                                dRow["Id"] = DBNull.Value;
                                dRow["HistoryId"] = DBNull.Value;
                                // HeadAttr40 is logged under the label Total Amount in both the
                                // decimal branch and the text branch.
                                dRow["Property"] = (Convert.ToString(clm.ColumnName) == "HeadAttr40" ? " Total Amount" : clm.ColumnName);
                                dRow["PropKey"] = "Modify";
                                dRow["OldValue"] = (Convert.ToString(clm.ColumnName) == "PartyId" ? Old_Dt.Rows[0]["Name"] : Old_Dt.Rows[0][clm.ColumnName]);
                                dRow["Value"] = dtNew.Rows[0][clm.ColumnName];
                                dtDetails.Rows.Add(dRow);
                            }
                        }
                        else if (clm.DataType == typeof(DateTime))
                        {
                            DateTime Values1 = DateTime.UtcNow;
                            // When parsing fails, the out value becomes DateTime.MinValue, not
                            // UtcNow. Two empty dates therefore compare as equal and add no row.
                            DateTime.TryParse(Convert.ToString(Old_Dt.Rows[0][clm.ColumnName]), out Values1);

                            DateTime Values2 = DateTime.UtcNow;
                            DateTime.TryParse(Convert.ToString(dtNew.Rows[0][clm.ColumnName]), out Values2);
                            if (clm.ColumnName == "Modified_Date")
                            {
                                //Skiping Modified Dates
                            }
                            else if (Values1 != Values2)
                            {
                                DataRow dRow = dtDetails.NewRow();
                                dRow["Id"] = DBNull.Value;
                                dRow["HistoryId"] = DBNull.Value;
                                dRow["Property"] = clm.ColumnName;
                                dRow["PropKey"] = "Modify";
                                dRow["OldValue"] = Old_Dt.Rows[0][clm.ColumnName];
                                dRow["Value"] = dtNew.Rows[0][clm.ColumnName];
                                dtDetails.Rows.Add(dRow);
                            }
                        }
                        else
                        {
                            // Any column that is neither decimal nor DateTime is compared as text.
                            if (Convert.ToString(Old_Dt.Rows[0][clm.ColumnName]) != Convert.ToString(dtNew.Rows[0][clm.ColumnName]))
                            {
                                DataRow dRow = dtDetails.NewRow();
                                dRow["Id"] = DBNull.Value;
                                dRow["HistoryId"] = DBNull.Value;
                                dRow["Property"] = (Convert.ToString(clm.ColumnName) == "HeadAttr40" ? " Total Amount" : clm.ColumnName);
                                dRow["PropKey"] = "Modify";
                                // For id columns, the old display name comes from the lookup
                                // columns of the loaded history row, and the new one comes from
                                // the editor text. Any other column records its own old value.
                                // For WarehouseId, both old and new read the current WarehouseId.Text.
                                dRow["OldValue"] = (Convert.ToString(clm.ColumnName) == "ConsigneeId" ? Convert.ToString(Old_Dt.Rows[0]["ConsigneeName"]) :
                                    (Convert.ToString(clm.ColumnName) == "Modified_By" ? Convert.ToString(Old_Dt.Rows[0]["Name"]) :
                                    (Convert.ToString(clm.ColumnName) == "PartyId" ? Convert.ToString(Old_Dt.Rows[0]["Name"]) :
                                    (Convert.ToString(clm.ColumnName) == "TermId" ? Convert.ToString(Old_Dt.Rows[0]["TermName"]) :
                                    (Convert.ToString(clm.ColumnName) == "ExecutiveId" ? Convert.ToString(Old_Dt.Rows[0]["Executive"]) :
                                    (Convert.ToString(clm.ColumnName) == "AgentId" ? Convert.ToString(Old_Dt.Rows[0]["Agent"]) :
                                    (Convert.ToString(clm.ColumnName) == "WarehouseIdIn" ? Convert.ToString(Old_Dt.Rows[0]["Warehouse"]) :
                                    (Convert.ToString(clm.ColumnName) == "WarehouseId" ? WarehouseId.Text : 
                                    Convert.ToString(Old_Dt.Rows[0][clm.ColumnName])))))))));
                                dRow["Value"] = (Convert.ToString(clm.ColumnName) == "ConsigneeId" ? ConsigneeId.Text :
                                    (Convert.ToString(clm.ColumnName) == "Modified_By" ? Reckoner.References.Current.UserName :
                                    (Convert.ToString(clm.ColumnName) == "PartyId" ? PartyId.Text :
                                    (Convert.ToString(clm.ColumnName) == "TermId" ? TermId.Text :
                                    (Convert.ToString(clm.ColumnName) == "ExecutiveId" ? ExecutiveId.Text :
                                    (Convert.ToString(clm.ColumnName) == "AgentId" ? AgentId.Text :
                                    (Convert.ToString(clm.ColumnName) == "WarehouseIdIn" ? WarehouseIdIn.Text :
                                    (Convert.ToString(clm.ColumnName) == "WarehouseId" ? WarehouseId.Text :
                                    Convert.ToString(dtNew.Rows[0][clm.ColumnName])))))))));
                                dtDetails.Rows.Add(dRow);
                            }
                        }
                    }
                }
                else
                {
                    DataRow dRow = dtDetails.NewRow();
                    dRow["Id"] = DBNull.Value;
                    dRow["HistoryId"] = DBNull.Value;
                    dRow["Property"] = DocName.SetHeader(DocId);
                    dRow["PropKey"] = "New";
                    dRow["OldValue"] = "";
                    dRow["Value"] = "Created with Document Number -" + DocSlNo.Text;
                    dtDetails.Rows.Add(dRow);
                }
                // Each attachment gets a row whose PropKey counts up from 0.
                if (FileList1.Rows.Count > 0)
                {
                    int i = 0;
                    foreach (DataRow dr1 in FileList1.Rows)
                    {
                        if (!String.IsNullOrEmpty(Convert.ToString(dr1["FileName"])) && !String.IsNullOrEmpty(Convert.ToString(dr1["FilePath"])))
                        {
                            DataRow dRow = dtDetails.NewRow();
                            dRow["Id"] = DBNull.Value;
                            dRow["HistoryId"] = DBNull.Value;
                            dRow["Property"] = "Attachment";
                            dRow["PropKey"] = i++;
                            dRow["OldValue"] = "";
                            // Every occurrence of FileType is removed from the name, then _DocNo_n
                            // is added with n already incremented. For example, plan.pdf with
                            // FileType .pdf and DocNo 123 gets PropKey 0 and the name
                            // plan_123_1.pdf. FileUplode later uploads the file under this new
                            // name.
                            dr1["FileName"] = Convert.ToString(dr1["FileName"]).Replace(Convert.ToString(dr1["FileType"]), "") + "_" + DocNo + "_" + i + Convert.ToString(dr1["FileType"]);
                            dRow["Value"] = dr1["FileName"];
                            dtDetails.Rows.Add(dRow);
                        }
                    }
                }
                
                // Both tables are sent together in one DataSet, and the history row and its
                // details are saved in the same call.
                DataSet CDs = new DataSet();
                CDs.Tables.Add(dt);
                CDs.Tables.Add(dtDetails);

                string docno = Reckoner.References.Current.NodeService.SaveIndependentMasters(Reckoner.References.Current.Profileid, "History", CDs);
            }
            catch (Exception ex)
            { }
        }
        #endregion
    }

}
