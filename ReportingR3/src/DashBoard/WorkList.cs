/*
 * Shows the documents waiting for the current user's authorisation in a master-detail grid and
 * lets the user mark each one and save. LoadData runs one SQL query, then builds dsData from it.
 * The first table holds the distinct Document/DocId pairs and the second holds every row, and a
 * relation on DocId links them so gridControl1 can expand each document kind into its rows. When a
 * detail view is registered, gridControl1_ViewRegistered gives it a None/Authorize/Reject editor
 * on Action and hooks the click and style handlers. A single click fills gridControl2 through
 * LoadDetailGrid, and a double click raises Click_del. btnSave_Click reads the Action values back
 * from dsData's second table, calls the authorisation service for Authorize rows, shows a summary
 * and reloads, so LoadData must have run before a save does anything.
 */
using System;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.Data.Browsing.Design;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using Reckoner.References.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;



namespace Reporting.R3.DashBoard
{
    public partial class WorkList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// grd_RowCellClick calls it with the fixed "00000001" as the first argument, followed by
        /// the focused row's UnitId, DocId, DocType and DocNo.
        /// </summary>
        public delegate void GridClickDelegate(string _cmp_id, string _unit_id, string _doc_id, string _doc_typ, string _doc_no);
        /// <summary>
        /// While this is null, double-clicks on a detail row do nothing.
        /// </summary>
        public GridClickDelegate Click_del;
        /// <summary>
        /// Rebuilt by each LoadData call. Tables[0] is "DocTable", the distinct documents, and
        /// Tables[1] is the full row copy. btnSave_Click reads the user's Action choices from
        /// Tables[1].
        /// </summary>
        DataSet dsData = null;
        /// <summary>
        /// Only LoadData1 fills this.
        /// </summary>
        DataSet dsMain = null;
        /// <summary>
        /// Holds the DocId whose columns gridView2 last built. LoadDetailGrid keeps the existing
        /// column layout when the same DocId comes up again.
        /// </summary>
        string selectedDocId = "";
        public WorkList()
        {
            InitializeComponent();
            // Detail views are created from a template when a master row is expanded, so they can
            // only be configured when this event fires, not in the designer.
            gridControl1.ViewRegistered += gridControl1_ViewRegistered;
        }

        private void WorkList_Load(object sender, EventArgs e)
        {
            // The list is filled as soon as the control loads, and again on each Refresh click.
            LoadData();
        }

        /// <summary>
        /// The auth part keeps authorisation records with no authorise/reject date, a nonzero auth
        /// number and a user id LIKE the current user. docview unions the sales, purchase and
        /// inventory documents whose status column is 3, plus unposted vouchers (status 0) with
        /// their debit amounts summed. Each branch tags its rows with a DocId literal so the join
        /// can match them against sds_doc_id, serial number and auth number. This keeps only the
        /// row of the step that is currently due. For vouchers, Currency is looked up with '00'
        /// followed by one character of the averaged currency code, so codes 1 and 1 give '001'.
        /// </summary>
        private void LoadData()
        {
            string query = string.Format(@"select 'None' as Action, auth.ddn_doc_desc as 'Document',auth.sut_unit_nam as 'Unit',auth.sds_doc_id as DocId, auth.sds_unit_id as UnitId,DocDesc, auth.sds_doc_typ as 'DocType',auth.sds_doc_sl_no  as 'DocNo',docview.Doc_date as 'DocDate',docview.PartyName as 'Party',docview.RefNo,docview.Remarks, docview.Amount, docview.Currency from
(select ddn_doc_desc, sut_unit_nam, sds_unit_id,sds_doc_id,sds_doc_typ,sds_doc_sl_no,sds_ath_usr_id, sds_ath_no 
from t_sa_doc_auths join t_sa_unit
on (sds_unit_id=sut_unit_id)
join t_sa_doc_defn
on(sds_doc_id=ddn_doc_id)
where sds_dt_ath_rej is null and sds_ath_no != 0 and sds_ath_usr_id like '{0}'
) as auth
join
(
select DocId,Unit_id,Doc_type,DocDesc,SlNo,Doc_date,Party,RefNo,Remarks,t_sal_customer_defn.cdf_ctct_person as PartyName, athNo, null as Amount, '' as Currency from
(
select '00000000' as DocId,inv_unit_id as Unit_id, inv_type as Doc_type, idf_desc as DocDesc, inv_no as SlNo, inv_dt as Doc_date, inv_cust_cd as Party, inv_ref_no as RefNo, inv_remarks as Remarks, inv_curr_auth as athNo 
from t_sal_inv_mas join t_sal_inv_defn on(inv_unit_id=idf_unit_id) and (inv_type=idf_type) where inv_sts=3
union all
select '00000011' as DocId,oi_unit_id as Unit_id, oi_ord_type as Doc_type, odf_desc, oi_ord_no as SlNo, oi_ord_date as Doc_date, oi_cust_cd as Party, oi_quote_no as RefNo, oi_remarks as Remarks, oi_auth_curr 
from t_sal_ord_info join t_sal_order_defn on(oi_unit_id=odf_unit_id) and (oi_ord_type=odf_type) where oi_sts=3
union all
select '00000048' as DocId,ci_unit_id as Unit_id, ci_challan_type as Doc_type, dcd_desc, ci_challan_no as SlNo, ci_challan_dt as Doc_date, '' as Party, ci_order_no as RefNo, ci_remarks as Remarks, ci_curr_auth 
from t_sal_del_challan_info join t_sal_del_challan_defn on(ci_unit_id=dcd_unit_id) and (ci_challan_type=dcd_challan_type) where ci_status=3
union all
select '00000010' as DocId,qdf_unit_id as Unit_id, qdf_type as Doc_type,qd_desc, qdf_qtn_no as SlNo, qdf_dt_crtd as Doc_date, qdf_cust_cd as Party, qdf_rfq_no as RefNo, qdf_remarks as Remarks, qdf_auth_curr 
from t_sal_quotations join t_sal_quot_defn on(qdf_unit_id=qd_unit_id) and (qdf_type=qd_type) where qdf_qtn_sts=3
) as sales
left join t_sal_customer_defn 
on(sales.Party=cdf_cust_cd)

union all

select DocId,Unit_id,Doc_type,DocDesc,SlNo,Doc_date,pur.Party,RefNo,Remarks,v2Supplier.SupplierName, pur.athNo, null, '' from
(
select '00000008' as DocId,pum_unit_id as Unit_id, pum_po_typ as Doc_type, po_desc as DocDesc, pum_po_no as SlNo, pum_po_dt as Doc_date, pum_sup_ref as Party, pum_indent_ref as RefNo, pum_rem as Remarks, pum_auth_no_cur as athNo 
from t_pur_purchase_order_mas join t_pur_po_def on(pum_unit_id=po_unit_id) and (pum_po_typ=po_typ)  where pum_auth_sts=3
union all
select '00000009' as DocId,pbm_unit_id as Unit_id, pbm_bill_typ as Doc_type, t_pur_bill_desc, pbm_bill_no as SlNo, pbm_sup_bill_dt as Doc_date, pbm_sup_cd as Party, pbm_po_ref as RefNo, pbm_remarks as Remarks, pbm_auth_curr 
from t_pur_bill_mas join t_pur_bill_def on(pbm_unit_id=t_pur_bill_unit_id) and (pbm_bill_typ=t_pur_bill_typ) where pbm_auth_sts=3
union all
select '00000007' as DocId,t_pur_rfq_unit_id as Unit_id, t_pur_rfq_typ as Doc_type,rfq_desc, t_pur_rfq_no as SlNo, t_pur_rfq_dt as Doc_date, '' as Party, t_pur_rfq_ind_ref as RefNo, t_pur_rfq_remarks as Remarks, t_pur_rfq_auth_curr 
from t_pur_rfq_mas join t_pur_rfq_def on(t_pur_rfq_unit_id=rfq_unit_id) and (t_pur_rfq_typ=rfq_typ) where t_pur_rfq_auth_sts=3 
union all
select '00000014' as DocId,pqm_qtn_unit_id as Unit_id, pqm_qtn_typ as Doc_type,rfq_desc, pqm_qtn_no as SlNo, pqm_qtn_dt as Doc_date, pqm_qtn_sup_cd as Party, pqm_qtn_rfq_no as RefNo, pqm_qtn_rem as Remarks, pqm_auth_no_cur 
 from t_pur_qtn_mas join t_pur_rfq_def on(pqm_qtn_unit_id=rfq_unit_id) and (pqm_qtn_typ=rfq_typ) where pqm_qtn_status=3
union all
select '00000006' as DocId,idm_unit_id as Unit_id, idm_ind_typ as Doc_type,inv_ind_desc, idm_ind_cd as SlNo, idm_ind_dt as Doc_date, '' as Party, idm_ind_ass_po_no as RefNo, idm_rmk as Remarks, idm_ind_auth_curr 
from t_inv_indent_mas join t_inv_ind_def on(idm_unit_id=inv_ind_unit_id) and (idm_ind_typ=inv_ind_cd) where idm_ind_status=3
union all
select '00000003' as DocId,ing_unit_id as Unit_id, ing_grn_typ as Doc_type,grd_desc, ing_grn_no as SlNo, ing_grn_dt as Doc_date, ing_sup_cd as Party, ing_pur_ord_no as RefNo, ing_rmk as Remarks, ing_auth_curr 
from t_inv_grn_master join t_inv_grin_def on(ing_unit_id=grd_unit_id) and (ing_grn_typ=grd_typ) where ing_auth_sts=3
union all
select '00000005' as DocId,in_iss_unit_id as Unit_id, in_iss_typ as Doc_type,t_inv_iss_desc, in_iss_cd as SlNo, in_iss_dt as Doc_date, '' as Party, in_ref_no as RefNo, in_rmk as Remarks, in_ath_no_curr 
from t_inv_issue_mas join t_inv_issue_def on(in_iss_unit_id=t_inv_unit_id) and (in_iss_typ=t_inv_iss_typ) where in_iss_sts=3
) as pur
left join v2Supplier 
on(pur.Party=v2Supplier.SuppCd)
union all 

select '00000002', vch_co_id, vch_vch_typ,vdf_vch_typ_nam, vch_vch_sl_no, vch_vch_dt,'', isnull(vch_pre_ref_doc_sl_no,'') as refno,'','',vch_auth_no_cur, sum(vtx_amt) as Amount, 
(select cur_sht_desc from t_fa_currency_master where cur_cur_cd= '00' + Convert(char(1),avg(convert(int, vtx_curr_cd)))) as Currency from t_fa_voucher 
join t_fa_voucher_trans
on(vch_co_id=vtx_co_id)
and(vch_vch_typ=vtx_vch_typ)
and(vch_vch_sl_no=vtx_vch_sl_no)
join t_fa_voucher_defn
on(vch_co_id=vdf_co_id)
and(vch_vch_typ=vdf_vch_typ)
where vch_vch_sts =0 and vtx_txn_dr_cr='D'
group by vch_co_id, vch_vch_typ,vdf_vch_typ_nam, vch_vch_sl_no, vch_vch_dt, isnull(vch_pre_ref_doc_sl_no,''),vch_auth_no_cur

) as docview
on(docview.DocId=auth.sds_doc_id)
and(docview.SlNo=auth.sds_doc_sl_no)
and(docview.athNo=auth.sds_ath_no)", (Current.UserId ?? "").Replace("'", "''"));

            // Keep the previous cursor so both the success path and the catch can put it back.
            Cursor temp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                dsData = new DataSet();
                DataTable dtMain = BISCoreFunc.Exec_Select_query(query).Tables[0];
                if (dtMain == null)
                    return;

                // A distinct ToTable on Document and DocId turns, for example, five rows of two
                // document kinds into two master rows. It is added first so that it is Tables[0],
                // which loadChildTable's relation depends on.
                dsData.Tables.Add(dtMain.DefaultView.ToTable("DocTable", true, new string[] { "Document", "DocId" }));
                // Must run after DocTable is added, because the relation indexes tables by
                // position.
                loadChildTable(dtMain);

                // Binding the parent table of a DataSet that has a relation lets the grid expand
                // each document kind into its related child rows.
                gridControl1.DataSource = dsData.Tables["DocTable"];

                // The master level is for display only; the Action editing happens in the detail
                // views.
                foreach (GridColumn col in gridView1.Columns)
                {
                    col.OptionsColumn.AllowEdit = false;
                }
                // DocId is still needed as the relation key, so it is hidden rather than removed.
                gridView1.Columns["DocId"].Visible = false;
                gridView1.BestFitColumns();
                Cursor.Current = temp;
            }
            catch (Exception ex)
            {
                // Restore the cursor before the message box so it does not stay as a wait cursor
                // while the box is open.
                Cursor.Current = temp;
                XtraMessageBox.Show("Error in Loading WorkList Data. " + ex.Message);
            }
        }

        /// <summary>
        /// Adds the child rows as Tables[1] and links them to DocTable by DocId.
        /// </summary>
        private void loadChildTable(DataTable data)
        {
            // A DataTable can belong to only one DataSet. dtMain already belongs to the query's
            // result set, so a copy is added.
            dsData.Tables.Add(data.Copy());
            //Add a relation into the DataSet's 'Relations' collection.
            dsData.Relations.Add("Relation", dsData.Tables[0].Columns["DocId"], dsData.Tables[1].Columns["DocId"]);
        }

        /// <summary>
        /// Runs once for each detail view the grid creates. The rows shown are from
        /// dsData.Tables[1], so Action edits made here land in the table that btnSave_Click reads.
        /// </summary>
        private void gridControl1_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            // Detail views come from the designer's GridView template, so the cast holds.
            GridView grid = (GridView)e.View;
            foreach (GridColumn col in grid.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }

            // A new combo item is created and registered for each view that is registered. Its
            // three texts are exactly the strings that grd_RowStyle and btnSave_Click compare
            // against.
            RepositoryItemComboBox ri = new RepositoryItemComboBox();
            gridControl1.RepositoryItems.Add(ri);
            ri.AccessibleName = "Action";
            ri.Items.Add("None");
            ri.Items.Add("Authorize");
            ri.Items.Add("Reject");

            // Action is the only column left editable in the detail level.
            grid.Columns["Action"].OptionsColumn.AllowEdit = true;
            grid.Columns["Action"].ColumnEdit = ri;

            // Handlers are attached per view because each expanded detail is a separate view
            // instance.
            grid.RowCellClick += grd_RowCellClick;
            grid.RowStyle += grd_RowStyle;
            loadChildLayout(grid);
            grid.BestFitColumns();
        }

        /// <summary>
        /// DocId and UnitId remain in the rows for LoadDetailGrid and the save call, but are hidden
        /// from the user.
        /// </summary>
        private void loadChildLayout(GridView grid)
        {
            grid.Columns["DocId"].Visible = false;
            grid.Columns["UnitId"].Visible = false;
        }

        /// <summary>
        /// An alternative flat loader into gridView1, grouped by Document. Its query does not join
        /// on auth number. The user id "SA", in any case, is replaced with '%%', which lets the
        /// LIKE match every authoriser. Quotes in the id are doubled before formatting, so O'Neil
        /// becomes O''Neil.
        /// </summary>
        private void LoadData1()
        {
            string query = string.Format(@"select 'None' as Action, auth.ddn_doc_desc as 'Document',auth.sut_unit_nam as 'Unit',auth.sds_doc_id as DocId, auth.sds_unit_id as UnitId, auth.sds_doc_typ as 'DocType',auth.sds_doc_sl_no  as 'DocNo',docview.Doc_date as 'DocDate',docview.PartyName as 'Party',docview.RefNo,docview.Remarks from
(select ddn_doc_desc, sut_unit_nam, sds_unit_id,sds_doc_id,sds_doc_typ,sds_doc_sl_no,sds_ath_usr_id 
from t_sa_doc_auths join t_sa_unit
on (sds_unit_id=sut_unit_id)
join t_sa_doc_defn
on(sds_doc_id=ddn_doc_id)
where sds_dt_ath_rej is null and sds_ath_no != 0 and sds_ath_usr_id like '{0}'
) as auth
join
(
select DocId,Unit_id,Doc_type,SlNo,Doc_date,Party,RefNo,Remarks,t_sal_customer_defn.cdf_ctct_person as PartyName from
(
select '00000000' as DocId,inv_unit_id as Unit_id, inv_type as Doc_type, inv_no as SlNo, inv_dt as Doc_date, inv_cust_cd as Party, inv_ref_no as RefNo, inv_remarks as Remarks from t_sal_inv_mas where inv_sts=3
union all
select '00000011' as DocId,oi_unit_id as Unit_id, oi_ord_type as Doc_type, oi_ord_no as SlNo, oi_ord_date as Doc_date, oi_cust_cd as Party, oi_quote_no as RefNo, oi_remarks as Remarks from t_sal_ord_info where oi_sts=3
union all
select '00000048' as DocId,ci_unit_id as Unit_id, ci_challan_type as Doc_type, ci_challan_no as SlNo, ci_challan_dt as Doc_date, '' as Party, ci_order_no as RefNo, ci_remarks as Remarks from t_sal_del_challan_info where ci_status=3
union all
select '00000010' as DocId,qdf_unit_id as Unit_id, qdf_type as Doc_type, qdf_qtn_no as SlNo, qdf_dt_crtd as Doc_date, qdf_cust_cd as Party, qdf_rfq_no as RefNo, qdf_remarks as Remarks from t_sal_quotations where qdf_qtn_sts=3
) as sales
left join t_sal_customer_defn 
on(sales.Party=cdf_cust_cd)

union all

select DocId,Unit_id,Doc_type,SlNo,Doc_date,pur.Party,RefNo,Remarks,v2Supplier.SupplierName from
(
select '00000008' as DocId,pum_unit_id as Unit_id, pum_po_typ as Doc_type, pum_po_no as SlNo, pum_po_dt as Doc_date, pum_sup_ref as Party, pum_indent_ref as RefNo, pum_rem as Remarks from t_pur_purchase_order_mas where pum_auth_sts=3
union all
select '00000009' as DocId,pbm_unit_id as Unit_id, pbm_bill_typ as Doc_type, pbm_bill_no as SlNo, pbm_sup_bill_dt as Doc_date, pbm_sup_cd as Party, pbm_po_ref as RefNo, pbm_remarks as Remarks from t_pur_bill_mas where pbm_auth_sts=3
union all
select '00000007' as DocId,t_pur_rfq_unit_id as Unit_id, t_pur_rfq_typ as Doc_type, t_pur_rfq_no as SlNo, t_pur_rfq_dt as Doc_date, '' as Party, t_pur_rfq_ind_ref as RefNo, t_pur_rfq_remarks as Remarks from t_pur_rfq_mas where t_pur_rfq_auth_sts=3
union all
select '00000014' as DocId,pqm_qtn_unit_id as Unit_id, pqm_qtn_typ as Doc_type, pqm_qtn_no as SlNo, pqm_qtn_dt as Doc_date, pqm_qtn_sup_cd as Party, pqm_qtn_rfq_no as RefNo, pqm_qtn_rem as Remarks from t_pur_qtn_mas where pqm_qtn_status=3
union all
select '00000006' as DocId,idm_unit_id as Unit_id, idm_ind_typ as Doc_type, idm_ind_cd as SlNo, idm_ind_dt as Doc_date, '' as Party, idm_ind_ass_po_no as RefNo, idm_rmk as Remarks from t_inv_indent_mas where idm_ind_status=3
union all
select '00000003' as DocId,ing_unit_id as Unit_id, ing_grn_typ as Doc_type, ing_grn_no as SlNo, ing_grn_dt as Doc_date, ing_sup_cd as Party, ing_pur_ord_no as RefNo, ing_rmk as Remarks from t_inv_grn_master where ing_auth_sts=3
union all
select '00000005' as DocId,in_iss_unit_id as Unit_id, in_iss_typ as Doc_type, in_iss_cd as SlNo, in_iss_dt as Doc_date, '' as Party, in_ref_no as RefNo, in_rmk as Remarks from t_inv_issue_mas where in_iss_sts=3
) as pur
left join v2Supplier 
on(pur.Party=v2Supplier.SuppCd)
) as docview
on(docview.DocId=auth.sds_doc_id)
and(docview.SlNo=auth.sds_doc_sl_no) ", (Current.UserId.ToUpper() == "SA" ? "%%" : Current.UserId).Replace("'", "''"));

            try
            {
                dsMain = BISCoreFunc.Exec_Select_query(query);
                if (dsMain == null || dsMain.Tables.Count == 0)
                    return;

                gridControl1.DataSource = dsMain.Tables[0];
                // Once the columns have been built, a reload only rebinds and refits them.
                if (gridView1.Columns.Count > 0)
                {
                    gridView1.BestFitColumns();
                    return;
                }

                int index = 0;
                GridColumn col;
                foreach (DataColumn dc in dsMain.Tables[0].Columns)
                {
                    col = new GridColumn();
                    col.FieldName = dc.ColumnName;
                    col.Caption = dc.ColumnName;
                    col.VisibleIndex = index;
                    col.OptionsColumn.AllowEdit = false;
                    // Decimal columns use the "{0:0,0.00}" pattern, so 1234.5 shows as 1,234.50.
                    if (dc.DataType.FullName == "System.Decimal")
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "{0:0,0.00}";
                    }
                    gridView1.Columns.Add(col);
                    index++;
                }

                RepositoryItemComboBox ri = new RepositoryItemComboBox();
                gridControl1.RepositoryItems.Add(ri);
                ri.AccessibleName = "Action";
                ri.Items.Add("None");
                ri.Items.Add("Authorize");
                ri.Items.Add("Reject");

                // Only Action is editable; every other generated column was set with AllowEdit
                // false.
                gridView1.Columns["Action"].OptionsColumn.AllowEdit = true;
                gridView1.Columns["Action"].ColumnEdit = ri;

                gridView1.Columns["Unit"].Width = 200;
                gridView1.Columns["DocType"].Width = 100;
                gridView1.Columns["DocNo"].Width = 120;
                gridView1.Columns["DocDate"].Width = 120;
                gridView1.Columns["Party"].Width = 200;
                // By the query's column order (Action, Document, Unit, DocId, UnitId, …), indexes
                // 3 and 4 are DocId and UnitId.
                int[] hideColumnList = new int[] { 3, 4 };
                foreach (int ind in hideColumnList)
                {
                    gridView1.Columns[ind].Visible = false;

                }

                // Grouping by Document with auto-expand shows each document kind as an open group.
                gridView1.OptionsBehavior.AutoExpandAllGroups = true;
                gridView1.Columns["Document"].Group();

                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Loading WorkList Data. " + ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// sender is the detail view that was clicked, not gridView1, so the row is read from that
        /// view.
        /// </summary>
        private void grd_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            Cursor temp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            GridView view = (GridView)sender;
            try
            {
                // A double click hands the document to Click_del, and a single click loads its
                // detail lines into the lower grid.
                if (e.Clicks == 2)
                {
                    DataRow dr = view.GetFocusedDataRow();
                    if (Click_del !=  null)
                        Click_del("00000001", dr["UnitId"].ToString(), dr["DocId"].ToString(), dr["DocType"].ToString(), dr["DocNo"].ToString());
                }
                else if (e.Clicks ==1)
                {
                    DataRow dr = view.GetFocusedDataRow();
                    LoadDetailGrid(dr["DocId"].ToString(), dr["UnitId"].ToString(), dr["DocType"].ToString(), dr["DocNo"].ToString());
                }
            }
            catch
            {
                
            }
            finally
            {
                // Any exception is swallowed, but the cursor is always restored here.
                Cursor.Current = temp;
            }
        }

        /// <summary>
        /// Colours each detail row by its pending Action, so that choices can be seen before
        /// saving.
        /// </summary>
        private void grd_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as group rows, have no data row to read, so they are left
            // unstyled.
            if (e.RowHandle >= 0)
            {
                GridView view = (GridView)sender;
                // The display text is trimmed before it is compared with the combo's item strings.
                string controlValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Action"]).Trim();
                if (controlValue == "Authorize")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
                else if (controlValue == "Reject")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }		  
            }
        }

        /// <summary>
        /// Fetches one document's lines and shows them in gridControl2. The source depends on
        /// DocId. It is called on every single click from a detail row.
        /// </summary>
        private void LoadDetailGrid(string doc_id, string unit_id, string doc_typ, string doc_no)
        {
            try
            {

                DataSet ds = new DataSet();
                // This DocId literal matches the voucher branch of LoadData's query. Those rows go
                // through FinanceQuery and NodeService, while every other kind goes through
                // ObjService.GetView.
                if (doc_id == "00000002")
                    ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, FinanceQuery.GetQuery(unit_id, doc_id, doc_typ, doc_no));
                else
                    ds = Reckoner.References.Current.ObjService.GetView(Current.Profile, "00000001", unit_id, doc_id, doc_typ, doc_no);
                // On an empty result the grid keeps its previous data and selectedDocId is left as
                // it was.
                if (ds == null || ds.Tables.Count == 0)
                    return;

                gridControl2.DataSource = ds.Tables[0];
                // gridView2 has AutoPopulateColumns off in the designer, so columns are built
                // here. They are reused only when the document kind is the same as the last load,
                // because different kinds return different column sets.
                if (gridView2.Columns.Count > 0 && selectedDocId == doc_id)
                {
                    gridView2.BestFitColumns();
                    return;
                }

                // Old columns are cleared first so that fields from a previous document kind do
                // not remain.
                gridView2.Columns.Clear();
                int index = 0;
                GridColumn col;
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    col = new GridColumn();
                    col.FieldName = dc.ColumnName;
                    col.Caption = dc.ColumnName;
                    col.VisibleIndex = index;
                    // Same number format as LoadData1, for example 1234.5 shows as 1,234.50.
                    if (dc.DataType.FullName == "System.Decimal")
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "{0:0,0.00}";
                    }
                    gridView2.Columns.Add(col);
                    index++;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in Loading Document Information. " + ex.Message);
            }
            // This is reached after a full rebuild or a caught exception, but not after either
            // early return.
            gridView2.BestFitColumns();
            selectedDocId = doc_id;
        }

        private void WorkList_Resize(object sender, EventArgs e)
        {
            // Keeps the Save/Refresh panel aligned to the right as the control is resized. The
            // panel is placed at this.Right minus its own width.
            panelOptions.Left = this.Right - panelOptions.Width;
        }

        /// <summary>
        /// One DtExtraParam row is built once and reused for every document in the loop, with only
        /// its Action field rewritten. The shared dsSave object goes with each AuthoriseDocument
        /// call, together with an empty DtAuthList table.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without a completed LoadData there are no rows to act on, so nothing happens.
            if (dsData != null && dsData.Tables.Count > 0)
            {
                string strMessage = "";
                DataTable dtExtraParam = new DataTable();
                DataSet dsSave = new DataSet();
                dtExtraParam.Columns.Add("GodownCd", typeof(string));
                dtExtraParam.Columns.Add("Action", typeof(string));
                dtExtraParam.Columns.Add("UserId", typeof(string));
                dtExtraParam.Columns.Add("Remarks", typeof(string));
                dtExtraParam.Columns.Add("CostCenter", typeof(string));
                dtExtraParam.Columns.Add("RequisitionCloseStatus", typeof(string));
                dtExtraParam.Columns.Add("AuthoriseDate", typeof(DateTime));
                dtExtraParam.Columns.Add("ModifiedDate", typeof(DateTime));
                dtExtraParam.Columns.Add("CheckBoxValueForDispDoc", typeof(bool));
                dtExtraParam.TableName = "DtExtraParam";
                
                DataRow drExtraParam = null;
                drExtraParam = dtExtraParam.NewRow();
                drExtraParam["GodownCd"] = "";
                drExtraParam["Action"] = "A";
                drExtraParam["UserId"] = Current.UserId;
                drExtraParam["Remarks"] = "";
                drExtraParam["CostCenter"] = "";
                drExtraParam["RequisitionCloseStatus"] = "";
                drExtraParam["AuthoriseDate"] = DateTime.Now;
                drExtraParam["ModifiedDate"] = DateTime.Now;
                drExtraParam["CheckBoxValueForDispDoc"] = false;
                dtExtraParam.Rows.Add(drExtraParam);
                dsSave.Tables.Add("DtAuthList");
                dsSave.Tables.Add(dtExtraParam);

                string stAct;
                // Reads Tables[1], the table whose rows the detail views edit. Rows left as "None"
                // are passed over.
                foreach (DataRow dr in dsData.Tables[1].Rows)
                {
                    stAct = dr["Action"].ToString().Trim(); ;
                    if (stAct == "Authorize")
                    {
                        lblStatus.Visible = true;
                        lblStatus.Text = "Authorizing " + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "]";
                        // Lets the status label repaint before the blocking service call.
                        Application.DoEvents();
                        try
                        {
                            drExtraParam["Action"] = "A";
                            // Unit, DocId, DocType and DocNo are trimmed from the row and passed
                            // along with the company id and the shared dsSave.
                            Reckoner.References.Current.ObjService.AuthoriseDocument(Current.Profile, Reckoner.References.Current.CompId, dr["UnitId"].ToString().Trim(), dr["DocId"].ToString().Trim(), dr["DocType"].ToString().Trim(), dr["DocNo"].ToString().Trim(), dsSave);
                            strMessage = strMessage + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "] Authorized \n";
                        }
                        catch (Exception exp)
                        {
                            strMessage = strMessage + "Error in Authorizing " + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "] \n";
                            // When the message contains "--->", only the part between the first
                            // and second markers is kept. "Outer ---> Inner ---> x" yields " Inner
                            // ".
                            strMessage = strMessage + (!exp.Message.Contains("--->") ? exp.Message + "\n" :
                                exp.Message.Split(new string[] { "--->" }, StringSplitOptions.None)[1] + "\n");
                        }
                        lblStatus.Visible = false;
                    }
                    else if (stAct == "Reject")
                    {
                        lblStatus.Visible = true;
                        lblStatus.Text = "Rejecting " + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "]";
                        Application.DoEvents();
                        try
                        {
                            drExtraParam["Action"] = "R";
                            strMessage = strMessage + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "] Rejected \n";
                        }
                        catch (Exception exp)
                        {
                            strMessage = strMessage + "Error in Rejecting " + dr["Document"].ToString().Trim() + " [" + dr["DocNo"].ToString().Trim() + "] \n";
                            strMessage = strMessage + (!exp.Message.Contains("--->") ? exp.Message + "\n" :
                                exp.Message.Split(new string[] { "--->" }, StringSplitOptions.None)[1] + "\n");
                        }
                        lblStatus.Visible = false;
                    }
                }

                // The summary is shown only if at least one row was acted on. Refresh then reloads
                // the list, which resets every Action to "None".
                if (strMessage != "")
                {
                    XtraMessageBox.Show(strMessage);
                    btnRefresh.PerformClick();
                }
            }
        }

        public void SaveAuthoriser()
        {
        }
    }
}
