/*
 * Builds business documents from grid rows and saves them through the shared service object on
 * Reckoner.References.Current. Each public method acts only when DocId equals its one fixed code;
 * for any other code it returns a fixed string without calling the service. In the active branch,
 * a method fetches a template DataSet with GetDocumentDetail and clones the template tables it
 * fills, which gives empty tables with the same schema. It then adds rows built from DtDetail, the
 * DocumentValue fields and lookup queries. Each filled table is swapped back into the DataSet by
 * name, the t_doc_header row is stamped, and SaveReportDocument is called. Lookup SQL is built by
 * string concatenation, with every interpolated value passed through SqlEscape, and caught
 * exceptions are rethrown as new Exceptions that carry only the message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Reporting.R3.ReportViewer;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;


namespace Reporting.R3.ReportViewer.ProcessReport
{
     /// <summary>
     /// Has no fields. Every method works only from its arguments and the shared
     /// Reckoner.References.Current context, so calls do not affect one another through the
     /// instance.
     /// </summary>
     public class DocGeneration
        {

            /// <summary>
            /// Doubles each single quote so that the value can sit inside a quoted SQL literal; for
            /// example, a'b becomes a''b. A null value is returned as null, and string
            /// concatenation then renders it as nothing between the quotes.
            /// </summary>
            private static string SqlEscape(string value)
            {
                return value == null ? null : value.Replace("'", "''");
            }

            /// <summary>
            /// For DocId "00000002" (receipt/payment), builds one voucher and returns the save
            /// result. headerAccString and DetailAccString are ":*"-delimited records whose fields
            /// are used as 0 = debit/credit flag, 1 = entry number, 2 = account code, 3 = amount, 5
            /// = subledger code and 6 = currency code. DtDetail must contain at least one row.
            /// </summary>
            public string GenerateDocument(string DocId, DocumentValue DocValues, DataTable DtDetail, string headerAccString, string DetailAccString)
            {
                try
                {
                    // The last row of DtDetail supplies the master Narration. An empty table makes
                    // this indexer throw, and the outer catch rewraps that exception.
                    DataRow MasterRow = DtDetail.Rows[DtDetail.Rows.Count - 1];                    

                    //For Receipt and Payment Generation
                    if (DocId == "00000002")
                    {
                        // The template DataSet must contain every table this branch clones and
                        // replaces, because each is fetched by name and a missing one throws.
                        DataSet DataSetDocument = Reckoner.References.Current.ObjService.GetDocumentDetail(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1,"");
                        
                        string empId = "";

                        //For header Entry
                        string[] headerArray = new string[2];
                        // The order of the two elements matters. The loop below writes the header
                        // account first, and the rec/pay transaction rows take the entry number
                        // from element 0 and the debit/credit flag from element 1.
                        headerArray[0] = headerAccString;
                        headerArray[1] = DetailAccString;

                        string Leadone = headerAccString;
                        string VouDetails = "";
                        // StringSplitOptions.None keeps empty fields, so the positions stay fixed.
                        // For example, "C:*1:*ACC:*500:*:*SUB:*000" splits into seven parts, with
                        // index 4 being "".
                        string[] headArrayitems = Leadone.Split(new string[] { ":*" }, StringSplitOptions.None);

                        // Builds the invoice list for the line narration from every row with
                        // GenVch "Y" and AdjustAmount above zero. For example, rows INV1/d1 and
                        // INV2/d2 give ";INV1 d1 ;INV2 d2 ".
                        if (DtDetail.Columns.Contains("Ref Doc No"))
                        {
                            foreach (DataRow drrow in DtDetail.Rows)
                            {
                                // Because && short-circuits, AdjustAmount is parsed only for rows
                                // flagged "Y". A DBNull GenVch is not null, but its ToString() is
                                // "", so the row is skipped.
                                if (drrow["GenVch"] != null && drrow["GenVch"].ToString().Trim() =="Y" && double.Parse(drrow["AdjustAmount"].ToString()) > 0)
                                {
                                    VouDetails = VouDetails + ";" + drrow["Ref Doc No"].ToString().Trim() + " " + drrow["Date"].ToString().Trim() + " ";
                                }
                                
                            }
                        }


                        string Narr1 = "";
                        string NarrationR = "";
                        // The narration is built only when a subledger code is given and the
                        // ledger lookup returns a row; otherwise Narr1 and NarrationR both stay
                        // "". EntityValue2 is used as the controlling ledger code and EntityValue3
                        // as the subledger code.
                        if (DocValues.EntityValue3 != "") {

                            DataSet dsdetails = Reckoner.References.Current.ObjService.ExecuteSelectStatement(Current.Profile, "select cl_sub_led_nam from t_fa_controlling_ledger where cl_con_led_cd='" + SqlEscape(DocValues.EntityValue2) + "' and cl_sub_led_cd='" + SqlEscape(DocValues.EntityValue3) + "'");
                            if (dsdetails != null && dsdetails.Tables.Count >0 && dsdetails.Tables[0].Rows.Count>0) {
                                // headArrayitems still holds the fields of headerAccString at this
                                // point, so the header's flag selects the wording. "C" gives the
                                // received wording, and any other flag gives the made-to wording.
                                if (headArrayitems[0] == "C") //Receipt
                                    Narr1 = "Payment Received from : " + "'" + dsdetails.Tables[0].Rows[0][0].ToString().Trim() + "'";
                                else //Payment
                                    Narr1 = "Payment made to : " + "'" + dsdetails.Tables[0].Rows[0][0].ToString().Trim() + "'";


                                NarrationR = Narr1 + " against Invoice No. and Invoice Date " + VouDetails;
                                
                            }
                                

                        }


                        // Clone copies the schema and the table name but no rows, so the header
                        // table ends up with exactly the one row added below.
                        DataTable dtVoucherHeader = DataSetDocument.Tables["t_fa_voucher"].Clone();
                        DataRow dtrVoucherHeader = dtVoucherHeader.NewRow();
                        dtrVoucherHeader["vch_co_id"] = DocValues.UnitId;
                        dtrVoucherHeader["vch_vch_typ"] = DocValues.GenDocValue1;
                        string strr = "select top 1 sud_sec_lvl from t_sa_user_desig where sud_usr_id='" + SqlEscape(Reckoner.References.Current.UserId) + "'";
                        DataTable tbbnk = Reckoner.References.Current.ObjService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, strr).Tables[0];
                        // The chained assignment stores the same level in the voucher header and
                        // in empId for later use.
                        dtrVoucherHeader["vch_int_sec_lvl"] = empId = tbbnk.Rows[0][0].ToString();
                        dtrVoucherHeader["vch_vch_sts"] = "1";
                        dtrVoucherHeader["vch_dt_ent"] = System.DateTime.Now;
                        dtrVoucherHeader["vch_auth_no_cur"] = 2;
                        dtrVoucherHeader["vch_vch_dt"] = DateTime.Now;
                        dtrVoucherHeader["vch_main_acc"] = DocValues.GenDocValue2;
                        dtrVoucherHeader["vch_pre_ref_doc_id"] = "00000070";
                        // A non-blank master-row narration takes precedence over the generated
                        // counterparty text.
                        if (MasterRow["Narration"].ToString().Trim() =="")
                            dtrVoucherHeader["Vch_narr"] = Narr1;
                        else
                            dtrVoucherHeader["Vch_narr"] = MasterRow["Narration"].ToString();

                        dtVoucherHeader.Rows.Add(dtrVoucherHeader);
                        // Removing the template table and adding a copy of the clone swaps in the
                        // filled table under the same name, so later lookups by "t_fa_voucher"
                        // find the new rows.
                        DataSetDocument.Tables.Remove("t_fa_voucher");
                        DataSetDocument.Tables.Add(dtVoucherHeader.Copy());

                        //For voucher Detail Entry
                        DataTable DtVoucherTrans = DataSetDocument.Tables["t_fa_voucher_trans"].Clone();                        
                        // The controlling ledger, rec/pay master and currency stock tables are
                        // cloned here so that the single loop below can fill all four side by
                        // side.
                        DataTable DtVoucherCredit = DataSetDocument.Tables["t_fa_controlling_ledger_trans"].Clone();
                        DataTable dtrecpay = DataSetDocument.Tables["t_fa_rec_pay_mas"].Clone();
                        DataTable dScurr = DataSetDocument.Tables["t_fa_currency_stock"].Clone();
                        dScurr.TableName = "t_fa_currency_stock";
                        double exrate = 1;

                        // Runs twice, for the header account and then for the detail account. Each
                        // pass adds one voucher transaction row and, depending on its fields, a
                        // currency stock row, a controlling ledger row and a rec/pay master row.
                        foreach (string item in headerArray)
                        {
                            

                            headArrayitems = item.Split(new string[] { ":*" }, StringSplitOptions.None);

                            int fetchRateIndicator = 2;
                            // The currency code in field 6 selects the rate. GetCurrencyRate
                            // returns the rate as a string, and double.Parse throws if that string
                            // is not numeric.
                            exrate = double.Parse(Reckoner.References.Current.GetCurrencyRate(Current.Profile, headArrayitems[6], "00000002", ref fetchRateIndicator));
                            #region  voucher Details
                            DataRow DrVoucherTrans = DtVoucherTrans.NewRow();
                            DrVoucherTrans["vtx_co_id"] = DocValues.UnitId;
                            DrVoucherTrans["vtx_vch_typ"] = DocValues.GenDocValue1;
                            DrVoucherTrans["vtx_vch_sl_no"] = "";
                            DrVoucherTrans["vtx_txn_dr_cr"] = headArrayitems[0];
                            DrVoucherTrans["vtx_ent_no"] = headArrayitems[1];
                            DrVoucherTrans["vtx_acc_cd"] = headArrayitems[2];
                            // Converts the amount to base currency. For example, an amount of 100
                            // at a rate of 3.5 gives 350.
                            DrVoucherTrans["vtx_amt"] = double.Parse(headArrayitems[3]) * exrate;
                            DrVoucherTrans["vtx_narr"] = NarrationR;
                            DrVoucherTrans["vtx_curr_cd"] = headArrayitems[6];

                            DtVoucherTrans.Rows.Add(DrVoucherTrans);


                            // No currency stock row is written for currency code "000"; for any
                            // other code, this account gets one row.
                            if (headArrayitems[6].Trim()!="000")
                            {
                                DataRow DrdScurr = dScurr.NewRow();

                                DrdScurr["csk_unit_id"] = DocValues.UnitId;
                                DrdScurr["csk_cur_cd" ] = headArrayitems[6];

                                // The financial year is taken as the calendar year of the current
                                // date.
                                DrdScurr["csk_fin_yr"] = System.DateTime.Now.Year; 
                                
                                DrdScurr["csk_vch_typ"] = DocValues.GenDocValue1;
                                DrdScurr["csk_vch_sl_no"] = "";
                                DrdScurr["csk_vch_ent_no"] = headArrayitems[1];
                                // Credits are stored as negative values. For example, amount 100
                                // at rate 3.5 gives -100 and -350 for "C", or 100 and 350 for "D".
                                // For any other flag, both columns are left unset.
                                if (headArrayitems[0].Trim() == "C")
                                {
                                    DrdScurr["csk_txn_amt_in_cur"] = -1 * double.Parse(headArrayitems[3]);
                                    DrdScurr["csk_base_cur_equ"] = -1 * double.Parse(headArrayitems[3]) * exrate;
                                }
                                else if (headArrayitems[0].Trim() == "D")
                                {
                                    DrdScurr["csk_txn_amt_in_cur"] = double.Parse(headArrayitems[3]);
                                    DrdScurr["csk_base_cur_equ"] = double.Parse(headArrayitems[3]) * exrate;
                                }
                                // The adjusted amount is stored unsigned and in the transaction
                                // currency, so it is not scaled by exrate.
                                DrdScurr["csk_amt_adj"] = double.Parse(headArrayitems[3]);
                                DrdScurr["csk_txn_sts"] = "O";
                                DrdScurr["csk_eff_dt"] = DateTime.Now;
                                dScurr.Rows.Add(DrdScurr);
                            }

                            //Controlling Ledger Credit Entry
                            if (headArrayitems[5] != "")
                            {
                                // Written only when field 5 holds a subledger code. The account
                                // code from field 2 is stored as the controlling ledger code.
                                DataRow DrControllingTrans = DtVoucherCredit.NewRow();

                                DrControllingTrans["ctrl_co_id"] = DocValues.UnitId;
                                DrControllingTrans["ctrl_vch_typ"] = DocValues.GenDocValue1;
                                DrControllingTrans["ctrl_ent_no"] = headArrayitems[1];
                                DrControllingTrans["ctrl_subledger_cd"] = headArrayitems[5];
                                DrControllingTrans["ctrl_cl_cd"] = headArrayitems[2];

                                DtVoucherCredit.Rows.Add(DrControllingTrans);
                            }


                            #endregion

                            //Receipt Payment mas entry
                            if (headArrayitems[1] == "1")
                            {
                                // Runs only for an element whose entry-number field is exactly
                                // "1". If both records carry "1", two master rows are added.
                                DataRow mascc = dtrecpay.NewRow();
                                mascc["arp_mas_co_id"] = DocValues.UnitId;
                                mascc["arp_mas_vch_typ"] = DocValues.GenDocValue1;
                                mascc["arp_mas_vch_ent_no"] = headArrayitems[1];
                                mascc["arp_mas_record_sts"] = 0;
                                mascc["arp_mas_txn_typ"] = 1;
                                mascc["arp_mas_txn_sts"] = 1;
                                mascc["arp_mas_int_charged"] = 0;
                                mascc["arp_mas_expt_dt"] = DateTime.Now;

                                mascc["arp_mas_remarks"] = "Auto Voucher Generation";
                                dtrecpay.Rows.Add(mascc);
                            }

                        }
                        DataSetDocument.Tables.Remove("t_fa_voucher_trans");
                        DataSetDocument.Tables.Add(DtVoucherTrans.Copy());
                        DataSetDocument.Tables.Remove("t_fa_controlling_ledger_trans");
                        DataSetDocument.Tables.Add(DtVoucherCredit.Copy());
                        DataSetDocument.Tables.Remove("t_fa_rec_pay_mas");
                        DataSetDocument.Tables.Add(dtrecpay.Copy());
                        DataSetDocument.Tables.Remove("t_fa_currency_stock");
                        DataSetDocument.Tables.Add(dScurr.Copy());

                        // Header Detail Entry
                        #region "Auth Entry"

                        DataTable dthdrSA = DataSetDocument.Tables["t_sa_doc_header"].Clone();
                        // The document header gets one row, built from the same fixed document
                        // code and voucher type as the voucher.
                        DataRow drhdrsa = dthdrSA.NewRow();

                        //t_sa_doc_header
                        dthdrSA.TableName = "t_sa_doc_header";
                        drhdrsa["dh_unit_id"] = DocValues.UnitId;
                        drhdrsa["dh_doc_id"] = "00000002";
                        drhdrsa["dh_doc_typ"] = DocValues.GenDocValue1;
                        drhdrsa["dh_doc_sl_no"] = "";
                        drhdrsa["dh_doc_dt"] = System.DateTime.Now;
                        drhdrsa["dh_ent_dt"] = System.DateTime.Now;
                        drhdrsa["dh_doc_init"] = empId;
                        drhdrsa["dh_doc_status"] = "0";
                        drhdrsa["dh_cur_auth"] = "1";
                        drhdrsa["dh_dest_unit_id"] = DocValues.UnitId;
                        drhdrsa["dh_tmp_sl_no"] = "";

                        dthdrSA.Rows.Add(drhdrsa);
                        DataSetDocument.Tables.Remove("t_sa_doc_header");
                        DataSetDocument.Tables.Add(dthdrSA.Copy());

                        

                        //t_fa_rec_pay_trans

                        DataTable dtrecpaytrans = DataSetDocument.Tables["t_fa_rec_pay_trans"].Clone();
                        
                        
                        // Counts the qualifying rows so that the adjustment numbers run 1, 2, 3,
                        // and so on, in DtDetail row order.
                        int i = 0;
                        // Rec/pay transaction rows are produced only when DtDetail has a VoucherNo
                        // column. They use the same GenVch/AdjustAmount filter as the narration
                        // list.
                        if (DtDetail.Columns.Contains("VoucherNo"))
                        {
                            
                            foreach (DataRow drRow in DtDetail.Rows)
                            {

                                if (drRow["GenVch"] != null && drRow["GenVch"].ToString().Trim() == "Y" && double.Parse(drRow["AdjustAmount"].ToString()) > 0)
                                {
                                    
                                    i = i + 1;
                                    DataRow drRecPayTrans = dtrecpaytrans.NewRow();

                                    drRecPayTrans["arp_co_id"] = DocValues.UnitId;
                                    drRecPayTrans["arp_vch_no"] = "";
                                    // The entry number comes from the header record and the flag
                                    // from the detail record. For example, header "C:*1:*…" and
                                    // detail "D:*2:*…" give entry "1" and flag "D".
                                    drRecPayTrans["arp_vch_ent_no"] = headerArray[0].Split(new string[] { ":*" }, StringSplitOptions.None)[1];
                                    drRecPayTrans["arp_vch_typ"] = drRow["VoucherTyp"].ToString();
                                    drRecPayTrans["arp_vch_db_cr_flag"] = headerArray[1].Split(new string[] { ":*" }, StringSplitOptions.None)[0];
                                    drRecPayTrans["arp_adj_no"] = i;
                                    drRecPayTrans["arp_pred_vch_no"] = drRow["VoucherNo"].ToString().Trim();
                                    // Convert.ToInt32 throws if EntNo is blank or not numeric, and
                                    // the outer catch rewraps that exception.
                                    drRecPayTrans["arp_pred_ent_no"] = Convert.ToInt32(drRow["EntNo"].ToString().Trim());
                                    drRecPayTrans["arp_txn_typ"] = "3";
                                    // Uses the exrate left by the last loop pass. For example, an
                                    // adjustment of 40 at a rate of 3.5 gives 140.
                                    drRecPayTrans["arp_amt_adj"] = double.Parse(drRow["AdjustAmount"].ToString())*exrate;
                                    drRecPayTrans["arp_remarks"] = "";

                                    dtrecpaytrans.Rows.Add(drRecPayTrans);
                                }

                            }

                        }

                        dtrecpaytrans.TableName = "t_fa_rec_pay_trans";

                        DataSetDocument.Tables.Remove("t_fa_rec_pay_trans");
                        DataSetDocument.Tables.Add(dtrecpaytrans.Copy());

                        // If the template has no header row, adds one with its first column set to
                        // 1, so that Rows[0] below always exists.
                        if (DataSetDocument.Tables["t_doc_header"].Rows.Count == 0)
                            DataSetDocument.Tables["t_doc_header"].Rows.Add(new Object[] { 1 });

                        // The voucher is saved with a blank currency and a rate of 1, because the
                        // amounts above are already converted.
                        DataSetDocument.Tables["t_doc_header"].Rows[0]["CurrencyId"] = "";
                        DataSetDocument.Tables["t_doc_header"].Rows[0]["CurrencyRate"] = 1;
                        DataSetDocument.Tables["t_doc_header"].Rows[0]["DocDate"] = System.DateTime.Now;

                        #endregion

                        // The inner catch keeps only the message, and the outer catch rewraps it
                        // again, so callers see the service's message text without its original
                        // exception type.
                        try
                        {
                            return  Reckoner.References.Current.ObjService.SaveReportDocument(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1, "",System.DateTime.Now, DataSetDocument, Current.UserId);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message);
                        }

                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                // Reached only when DocId is not "00000002", in which case nothing is built or
                // saved.
                return "";
            }

        /// <summary>
        /// For DocId "00000048", saves one document per distinct order among the rows with Gen='Y'.
        /// Each document contains one challan info row, the order's term rows, and one delivery row
        /// plus one pack row per dispatched line. It returns ". Dispatch Generated." for any DocId,
        /// and the first failing order ends the loop.
        /// </summary>
        public string GenerateDispatch(string DocId, DocumentValue DocValues, DataTable DtDetail)
        {
            try
            {
               
               
                // DtDetail must contain at least one row, or this indexer throws.
                DataRow MasterRow = DtDetail.Rows[DtDetail.Rows.Count - 1];
                DataRow[] rows;
                // These are the candidate dispatch lines, which are matched against each order
                // below.
                rows = DtDetail.Select("Gen='Y'");

                DataView view = new DataView(DtDetail);
                // ToTable(true, …) keeps distinct OrderNo/Gen pairs, and the filter keeps the
                // Gen='Y' pairs, so each order appears once. For example, rows (A,Y), (A,Y),
                // (B,N), (C,Y) give orders A and C.
                DataRow[] distinctValues = view.ToTable(true, new string[] { "OrderNo","Gen"}).Select("Gen='Y'");



                if (DocId == "00000048")
                {
                    foreach (DataRow drOrder in distinctValues)
                    {
                        int i = 0;
                        // A fresh template is fetched for every order, so rows from earlier orders
                        // never carry into the next save.
                        DataSet ds = Reckoner.References.Current.ObjService.GetDocumentDetail(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1,"");

                        DataTable chlnInfo = ds.Tables["t_sal_del_challan_info"].Clone();
                        DataTable prodDel = ds.Tables["t_sal_prod_del"].Clone();
                        DataTable prodchldet = ds.Tables["t_sal_challan_pack"].Clone();
                        DataTable dttermdet = ds.Tables["t_sa_term_doc_info"].Clone();

                       

                        // t_sal_del_challan_info 

                        foreach (DataRow drDispatch in rows)
                        {

                            


                            // Order numbers are compared after trimming. Lines whose DispatchQty
                            // is zero or negative are skipped without using up a line number, and
                            // a non-numeric quantity throws.
                            if (drOrder["OrderNo"].ToString().Trim() == drDispatch["OrderNo"].ToString().Trim() && double.Parse(drDispatch["DispatchQty"].ToString().Trim()) > 0)
                            {
                                // Only the first qualifying line of an order adds the challan info
                                // and term rows. If no line of the order qualifies, the save still
                                // runs with these tables empty.
                                if (i == 0)
                                {
                                    DataRow dr1 = chlnInfo.NewRow();
                                    dr1["ci_unit_id"] = DocValues.UnitId;
                                    dr1["ci_challan_type"] = DocValues.GenDocValue1;
                                    dr1["ci_challan_no"] = "";
                                    dr1["ci_entry_dt"] = DateTime.Now;
                                    dr1["ci_order_no"] = drDispatch["OrderNo"].ToString().Trim();
                                    dr1["ci_del_no"] = "";
                                    dr1["ci_challan_dt"] = DateTime.Now;
                                    dr1["ci_curr_auth"] = 1;
                                    dr1["ci_status"] = "3";
                                    dr1["ci_remarks"] = "";
                                    dr1["ci_auth_sts"] = "1";
                                    dr1["ci_delivery_no"] = "";
                                    
                                    
                                    chlnInfo.Rows.Add(dr1);

                                    //Term Detail Entry
                                    string strsql = @" SELECT trm_unit_id,trm_doc_id,trm_doc_typ, trm_doc_sl_no,trm_seq_no,trm_term_typ,trm_term_cd,trm_remarks,
                                                                trm_value,trm_value2  FROM t_sa_term_doc_info  
                                                                WHERE ( t_sa_term_doc_info.trm_doc_id = '00000011' ) AND  
                                                                ( t_sa_term_doc_info.trm_doc_sl_no = '" + SqlEscape(drDispatch["OrderNo"].ToString().Trim()) + @"' ) AND  
                                                                ( t_sa_term_doc_info.trm_unit_id = '" + SqlEscape(DocValues.UnitId) + @"' )    ";
                                    // Reads the term rows stored under document id "00000011" with
                                    // the order number as serial, for this unit.
                                    DataTable termInfo = Reckoner.References.Current.ObjService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, strsql).Tables[0];
                                    // k renumbers the copied terms 1, 2, … in query order. Only
                                    // the term type and code are carried over.
                                    int k = 0;
                                    foreach (DataRow drtdet in termInfo.Rows)
                                    {
                                        DataRow dtrterm = dttermdet.NewRow();
                                        dtrterm["trm_unit_id"] = DocValues.UnitId;
                                        dtrterm["trm_doc_id"] = "00000048";
                                        dtrterm["trm_doc_typ"] = DocValues.GenDocValue1;
                                        dtrterm["trm_doc_sl_no"] = "";
                                        dtrterm["trm_seq_no"] = ++k;
                                        dtrterm["trm_term_typ"] = drtdet["trm_term_typ"].ToString().Trim();
                                        dtrterm["trm_term_cd"] = drtdet["trm_term_cd"].ToString().Trim();
                                        dttermdet.Rows.Add(dtrterm);
                                    }
                                }
                                // Incremented before the line rows are built, so the first line of
                                // an order is numbered 1.
                                i += 1;


                                //prod_del
                                DataRow dr2 = prodDel.NewRow();
                                dr2["opd_unit_id"] = DocValues.UnitId;
                                dr2["opd_del_type"] = DocValues.GenDocValue1;
                                dr2["opd_del_batch"] = "";
                                dr2["opd_entry_dt"] = DateTime.Now;
                                dr2["opd_ord_no"] = drDispatch["OrderNo"].ToString().Trim();
                                dr2["opd_prod_id"] = drDispatch["ProductCd"].ToString().Trim();
                                string qrypack = "SELECT pdf_unit from t_sal_prod_defn where pdf_prod_cd ='" + SqlEscape(drDispatch["ProductCd"].ToString().Trim()) + "'";
                                DataTable prodpack = Reckoner.References.Current.ObjService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, qrypack).Tables[0];
                                // The pack code comes from the product definition's pdf_unit. If
                                // the product has no definition, Rows[0] throws.
                                dr2["opd_pac_cd"] = Convert.ToString(prodpack.Rows[0][0]);
                                dr2["opd_seq_no"] = drDispatch["SeqNo"].ToString().Trim();
                                dr2["opd_sl_no"] = i.ToString();
                                // Combines the line number and the sequence number. For example, i
                                // = 2 and SeqNo 5 give "2/5".
                                dr2["opd_seq_step"] = i.ToString() + "/" + Convert.ToString(drDispatch["SeqNo"]).Trim();

                                dr2["opd_qty"] = drDispatch["DispatchQty"];

                                prodDel.Rows.Add(dr2);


                                //prod_det
                                DataRow dr3 = prodchldet.NewRow();
                                dr3["sl_ch_unit_id"] = DocValues.UnitId;
                                dr3["sl_ch_type"] = DocValues.GenDocValue1;
                                dr3["sl_ch_del_no"] = "";
                                // Uses the same line number as opd_sl_no, which pairs each pack
                                // row with its delivery row.
                                dr3["sl_ch_sl_no"] = i;
                                string qrypackdetails = @"  SELECT                
                                                           convert(varchar(8),pack_cd)pack_cd, pack_desc, pack_dim_l,pack_dim_w,pack_dim_h,pack_vol,pack_weight,pack_prod_qty   
                                                            FROM T_sal_prod_pack_det  
                                                            WHERE ( T_sal_prod_pack_det.Pack_co_id = '" + SqlEscape(Reckoner.References.Current.CompId) + @"' ) AND  
                                                            ( T_sal_prod_pack_det.Pack_ent_cd = '00000014' ) AND  
                                                            ( T_sal_prod_pack_det.Pack_prod_cd = '" + SqlEscape(Convert.ToString(drDispatch["ProductCd"])) + @"' )  ";
                                // Takes the first pack definition found for the product under the
                                // company id and entity code "00000014".
                                DataTable prodpackdet =  Reckoner.References.Current.ObjService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, qrypackdetails).Tables[0];
                                if (prodpackdet.Rows.Count > 0)
                                {
                                    dr3["sl_ch_pack_cd"] = Convert.ToString(prodpackdet.Rows[0]["pack_cd"]);
                                    dr3["sl_ch_pack_desc"] = Convert.ToString(prodpackdet.Rows[0]["pack_desc"]);
                                    dr3["sl_ch_pack_len"] = Convert.ToString(prodpackdet.Rows[0]["pack_dim_l"]);
                                    dr3["sl_ch_pack_wd"] = Convert.ToString(prodpackdet.Rows[0]["pack_dim_w"]);
                                    dr3["sl_ch_pack_ht"] = Convert.ToString(prodpackdet.Rows[0]["pack_dim_h"]);
                                    dr3["sl_ck_pack_wt"] = Convert.ToString(prodpackdet.Rows[0]["pack_weight"]);
                                    dr3["sl_ch_pack_no"] = prodpackdet.Rows[0]["pack_prod_qty"];
                                }
                                else
                                {
                                    // When no pack is defined, the row is filled with blank codes
                                    // and zero dimensions, so that it can still be added.
                                    dr3["sl_ch_pack_cd"] = "";
                                    dr3["sl_ch_pack_desc"] = "";
                                    dr3["sl_ch_pack_len"] = "0.00";
                                    dr3["sl_ch_pack_wd"] = "0.00";
                                    dr3["sl_ch_pack_ht"] = "0.00";
                                    dr3["sl_ck_pack_wt"] = "0.00";
                                    dr3["sl_ch_pack_no"] = 0;
                                }


                                prodchldet.Rows.Add(dr3);
                            }
                        }


                        

                        // Replaces the four template tables with the filled ones by name, as in
                        // GenerateDocument.
                        chlnInfo.TableName = "t_sal_del_challan_info";
                        ds.Tables.Remove("t_sal_del_challan_info");
                        ds.Tables.Add(chlnInfo.Copy());

                        prodDel.TableName = "t_sal_prod_del";
                        ds.Tables.Remove("t_sal_prod_del");
                        ds.Tables.Add(prodDel.Copy());

                        prodchldet.TableName = "t_sal_challan_pack";
                        ds.Tables.Remove("t_sal_challan_pack");
                        ds.Tables.Add(prodchldet.Copy());

                        dttermdet.TableName = "t_sa_term_doc_info";
                        ds.Tables.Remove("t_sa_term_doc_info");
                        ds.Tables.Add(dttermdet.Copy());
                        
                        // Ensures that a header row exists before it is stamped with a blank
                        // currency, a rate of 1 and the current date.
                        if (ds.Tables["t_doc_header"].Rows.Count == 0)
                            ds.Tables["t_doc_header"].Rows.Add(new Object[] { 1 });

                        ds.Tables["t_doc_header"].Rows[0]["CurrencyId"] = "";
                        ds.Tables["t_doc_header"].Rows[0]["CurrencyRate"] = 1;
                        ds.Tables["t_doc_header"].Rows[0]["DocDate"] = System.DateTime.Now;


                        try
                        {
                            // The value returned by the save is discarded; the method reports
                            // success only through its fixed return string.
                            Reckoner.References.Current.ObjService.SaveReportDocument(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1, "",System.DateTime.Now, ds, Current.UserId);
                        }
                        catch (Exception ex)
                        {
                            // Names the failing order and appends the service message with no
                            // separator. The outer catch then rewraps only this message.
                            throw new Exception("Dispatch  has not been Generated Against Order No :" + drOrder["OrderNo"] + ex.Message);


                        }

                    }






                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Returned after all orders are saved, and also for any DocId other than "00000048".
            return ". Dispatch Generated.";
        }

        /// <summary>
        /// For DocId "00000010", saves one quotation with one product line, one or two charge rows
        /// and one linkage row per item in QuotVals["itmcd"]. The lists itmcd, price, qty, unit,
        /// margin, refdocno, refdoctyp and refseqno are read at the same index. A missing key
        /// throws KeyNotFoundException, and a shorter list throws ArgumentOutOfRangeException.
        /// </summary>
        public string GenerateSalesQuotation(string DocId, DocumentValue DocValues, DataTable DtDetail, string customer, Dictionary<string, List<string>> QuotVals, string refDocId, string Currency, decimal currrate)
        {

            try
            {


                DataRow[] rows;
                rows = DtDetail.Select("Generate='Y'");

                if (DocId == "00000010")
                {
                    DataSet ds = Reckoner.References.Current.ObjService.GetDocumentDetail(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1,"");

                    DataTable tblcmnmpr = ds.Tables["t_sal_quotations"].Clone();
                    DataTable tblqdet = ds.Tables["t_sal_qtd_products"].Clone();
                    DataTable tblt = ds.Tables["t_sa_charge_doc_info"].Clone();
                    DataTable tblcde = ds.Tables["t_sa_doc1_doc2_linkage"].Clone();

                    string terms = "";

                    // Starts the list with '' so the IN clause is never empty. For example, items
                    // X and Y give "'','X','Y'".
                    string itms = "''";
                    foreach (string itm in QuotVals["itmcd"])
                    {
                        itms = itms + ",'" + SqlEscape(itm) + "'";
                    }

                    // Terms 

                    DataSet dsterm = Reckoner.References.Current.ObjService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, "select cdf_ter_cd from t_sal_customer_defn where cdf_cust_cd='" + SqlEscape(customer) + "' ; select pdf_item_cd, pdf_prod_cd from t_sal_prod_defn where pdf_item_cd in(" + itms + ") ");
                    // The two statements return two tables: Tables[0] holds the customer's terms
                    // and Tables[1] maps item codes to product codes. If the customer is not
                    // found, terms stays "".
                    if (dsterm.Tables[0].Rows.Count > 0)
                        terms = dsterm.Tables[0].Rows[0][0].ToString().Trim();

                    //quot_header
                    DataRow drqtdhdr = tblcmnmpr.NewRow();
                    // The quotation rows use EntityValue1 as the unit id, while GetDocumentDetail
                    // and the save use UnitId.
                    drqtdhdr["qdf_unit_id"] = DocValues.EntityValue1;
                    drqtdhdr["qdf_type"] = DocValues.GenDocValue1;
                    drqtdhdr["qdf_qtn_no"] = "";
                    drqtdhdr["qdf_qtn_rev_no"] = 0;
                    drqtdhdr["qdf_qtn_desc"] = "";
                    drqtdhdr["qdf_entry_dt"] = DateTime.Now;
                    drqtdhdr["qdf_qtn_typ"] = "2";
                    drqtdhdr["qdf_cust_cd"] = customer;
                    drqtdhdr["qdf_ter_cd"] = terms;
                    drqtdhdr["qdf_rfq_no"] = "";
                    drqtdhdr["qdf_dt_crtd"] = DateTime.Now;
                    drqtdhdr["qdf_qtn_exp_prd"] = DateTime.Now;
                    drqtdhdr["qdf_qtn_max_val"] = 0d;
                    drqtdhdr["qdf_qtn_prep_by"] = Reckoner.References.Current.UserId;
                    drqtdhdr["qdf_remarks"] = "";
                    tblcmnmpr.Rows.Add(drqtdhdr);
                    // Each item index becomes one quotation line numbered index + 1, and its
                    // charge and linkage rows share that number.
                    int termrwcnt = QuotVals["itmcd"].Count;
                    for (int termcnt = 0; termcnt < termrwcnt; termcnt++)
                    {
                        // The quotes in the item code are doubled for the DataTable filter. If
                        // more than one product maps to the item, the first match is used.
                        DataRow[] prodcd = dsterm.Tables[1].Select("pdf_item_cd = '" + SqlEscape(QuotVals["itmcd"][termcnt]) + "'");
                        if (!(prodcd.Length > 0))
                        {
                            // The first item with no product ends the whole quotation. This
                            // exception is thrown outside the inner try, so it reaches the caller
                            // without the "not been Generated" prefix.
                            throw new Exception("Sales Product is not defined for Item : " + QuotVals["itmcd"][termcnt]);
                        }


                        string prodn = prodcd[0]["pdf_prod_cd"].ToString().Trim();

                        //quot_det

                        DataRow drqtdprod = tblqdet.NewRow();
                        drqtdprod["qpd_unit_id"] = DocValues.EntityValue1;
                        drqtdprod["qpd_qtn_type"] = DocValues.GenDocValue1;
                        drqtdprod["qpd_qtn_no"] = "";
                        drqtdprod["qpd_qtn_rev_no"] = 0;
                        drqtdprod["qpd_line_no"] = termcnt + 1;
                        drqtdprod["qpd_est_no"] = "";
                        drqtdprod["qpd_cat_no"] = prodn;
                        // Convert.ToDecimal throws a FormatException when the price or quantity
                        // text is not numeric.
                        drqtdprod["qpd_qtd_price"] = Convert.ToDecimal(QuotVals["price"][termcnt]);
                        drqtdprod["qpd_qtd_qty"] = Convert.ToDecimal(QuotVals["qty"][termcnt]);
                        drqtdprod["qpd_units"] = QuotVals["unit"][termcnt];
                        drqtdprod["qtd_remarks"] = "Quotation generated from Purchase Indent : " + QuotVals["refdocno"][termcnt];
                        tblqdet.Rows.Add(drqtdprod);


                        //charges
                        DataRow drqtdcharge = tblt.NewRow();
                        // The first charge row (step 1, charge "00000001") carries the plain price
                        // as both its value and its amount.
                        drqtdcharge["chg_doc_cd"] = "00000010";
                        drqtdcharge["chg_doc_typ"] = DocValues.GenDocValue1;
                        drqtdcharge["chg_doc_sl_no"] = "";
                        drqtdcharge["chg_doc_seq_no"] = termcnt + 1;
                        drqtdcharge["chg_doc_prod_cd"] = prodn;
                        drqtdcharge["chg_seq_no"] = 1;
                        drqtdcharge["chg_seq_step"] = 1;
                        drqtdcharge["chg_charge_cd"] = "00000001";
                        drqtdcharge["chg_charge_val"] = Convert.ToDecimal(QuotVals["price"][termcnt]);
                        drqtdcharge["chg_charge_unit"] = 3;
                        drqtdcharge["chg_value_source"] = "1";
                        drqtdcharge["chg_remarks"] = "";
                        drqtdcharge["chg_curr"] = Currency;
                        drqtdcharge["chg_unit_id"] = DocValues.EntityValue1;
                        drqtdcharge["chg_chg_amount"] = Convert.ToDecimal(QuotVals["price"][termcnt]);
                        tblt.Rows.Add(drqtdcharge);

                        // A second charge row, at step 2 on the same line, is added only for a
                        // positive margin. Its amount is price × margin / 100; for example, price
                        // 200 and margin 15 give 30.
                        if (Convert.ToDecimal(QuotVals["margin"][termcnt]) > 0)
                        {
                            drqtdcharge = tblt.NewRow();
                            drqtdcharge["chg_doc_cd"] = "00000010";
                            drqtdcharge["chg_doc_typ"] = DocValues.GenDocValue1;
                            drqtdcharge["chg_doc_sl_no"] = "";
                            drqtdcharge["chg_doc_seq_no"] = termcnt + 1;
                            drqtdcharge["chg_doc_prod_cd"] = prodn;
                            drqtdcharge["chg_seq_no"] = 1;
                            drqtdcharge["chg_seq_step"] = 2;
                            drqtdcharge["chg_charge_cd"] = "00000010";
                            drqtdcharge["chg_charge_val"] = Convert.ToDecimal(QuotVals["margin"][termcnt]);
                            drqtdcharge["chg_charge_unit"] = 4;
                            drqtdcharge["chg_value_source"] = "1";
                            drqtdcharge["chg_remarks"] = "";
                            drqtdcharge["chg_curr"] = Currency;
                            drqtdcharge["chg_unit_id"] = DocValues.EntityValue1;
                            drqtdcharge["chg_chg_amount"] = Convert.ToDecimal(QuotVals["price"][termcnt]) * Convert.ToDecimal(QuotVals["margin"][termcnt]) / 100;
                            tblt.Rows.Add(drqtdcharge);
                        }


                        //quot_ref
                        DataRow drqtdadoc = tblcde.NewRow();
                        // Links the source document line (doc1, from the ref values) to this
                        // quotation line (doc2), and records the quantity.
                        drqtdadoc["doc1_unit_id"] = DocValues.EntityValue1;
                        drqtdadoc["doc1_doc_id"] = refDocId;
                        drqtdadoc["doc1_doc_type"] = QuotVals["refdoctyp"][termcnt];
                        drqtdadoc["doc1_doc_serial_no"] = QuotVals["refdocno"][termcnt];
                        // Convert.ToInt32 throws if the reference sequence number is not an
                        // integer.
                        drqtdadoc["doc1_doc_seq_no"] = Convert.ToInt32(QuotVals["refseqno"][termcnt]);
                        drqtdadoc["doc2_unit_id"] = DocValues.EntityValue1;
                        drqtdadoc["doc2_doc_id"] = "00000010";
                        drqtdadoc["doc2_doc_type"] = DocValues.GenDocValue1;
                        drqtdadoc["doc2_doc_serial_no"] = "";
                        drqtdadoc["doc2_doc_seq_no"] = termcnt + 1;
                        drqtdadoc["doc12_qty"] = Convert.ToDecimal(QuotVals["qty"][termcnt]);
                        drqtdadoc["doc1_line_item_sts"] = 1;

                        tblcde.Rows.Add(drqtdadoc);

                    }


                    // t_sal_quotations
                    tblcmnmpr.TableName = "t_sal_quotations";
                    // Swaps the four filled tables into the DataSet by name before the save.
                    ds.Tables.Remove("t_sal_quotations");
                    ds.Tables.Add(tblcmnmpr.Copy());


                    tblqdet.TableName = "t_sal_qtd_products";
                    ds.Tables.Remove("t_sal_qtd_products");
                    ds.Tables.Add(tblqdet.Copy());

                    tblt.TableName = "t_sa_charge_doc_info";
                    ds.Tables.Remove("t_sa_charge_doc_info");
                    ds.Tables.Add(tblt.Copy());

                    tblcde.TableName = "t_sa_doc1_doc2_linkage";
                    ds.Tables.Remove("t_sa_doc1_doc2_linkage");
                    ds.Tables.Add(tblcde.Copy());

                    if (ds.Tables["t_doc_header"].Rows.Count == 0)
                        ds.Tables["t_doc_header"].Rows.Add(new Object[] { 1 });

                    // Unlike the other two methods, this one stamps the header with the caller's
                    // currency and rate.
                    ds.Tables["t_doc_header"].Rows[0]["CurrencyId"] = Currency;
                    ds.Tables["t_doc_header"].Rows[0]["CurrencyRate"] = currrate;
                    ds.Tables["t_doc_header"].Rows[0]["DocDate"] = System.DateTime.Now;


                    try
                    {
                        return Reckoner.References.Current.ObjService.SaveReportDocument(Current.Profile, DocValues.CompId, DocValues.UnitId, DocId, DocValues.GenDocValue1, "", System.DateTime.Now, ds, Current.UserId);
                    }
                    catch (Exception ex)
                    {
                        // Prefixes the service message. The outer catch rewraps this message, so
                        // the prefix is kept.
                        throw new Exception("Sales Quotation  has not been Generated. " + ex.Message);


                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Returned only when DocId is not "00000010".
            return "Sales Quotation ";








        }

    }
}
