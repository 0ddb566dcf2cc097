/*
 * A dialog that works out, for one job and party, how much component material is still with a
 * subcontractor, and can turn the quantities the user enters into a new return document. On load
 * it builds one SQL text from three unioned branches: earlier receipts exploded through the bill
 * of materials, the receipt rows passed in, and the issues. The result fills a grid in which only
 * the ReturnRM column can be edited. When OK is pressed with "Generate Return" ticked,
 * FillReturnDs copies the grid into a header/detail DataSet exposed as dsReturn; otherwise the
 * form just closes and dsReturn is left unset.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DocEntry
{
    public partial class SubcontractReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Receipt lines from the caller, read by ItemId and ItemQty; each row adds one
        /// BOM-exploded branch to the query, and null or empty adds none.
        /// </summary>
        DataTable DtDetail;

        DevExpress.XtraLayout.LayoutControl LayoutControlMain;
        DevExpress.XtraGrid.GridControl gc_Return;
        DevExpress.XtraGrid.Views.Grid.GridView gvRetrun;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ReturnGrid;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit chkIncludeRetrun;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ChkReturn;
        /// <summary>
        /// Holds HEADER and DETAIL tables only after a successful FillReturnDs; callers should
        /// expect null when the box was unticked or filling stopped early.
        /// </summary>
        public DataSet dsReturn { get; private set; }
        string UnitId = "", DocId = "", DocType = "", JobNumber = "", PartyId = "", Warehouse = "";
        /// <summary>
        /// Replaced by the constructor's pDocDate before any use.
        /// </summary>
        DateTime DocDate = System.DateTime.Now;
        public SubcontractReturn(string pUnitId, string pDocId, string pDocType, string pJobNumber, string pPartyId
            , DateTime pDocDate, string pWarehouse, DataTable pDtDetail)
        {
            InitializeComponent();
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            JobNumber = pJobNumber;
            PartyId = pPartyId;
            DtDetail = pDtDetail;
            Warehouse = pWarehouse;
            DocDate = pDocDate;
        }

        /// <summary>
        /// Doubles single quotes so values can sit inside quoted SQL literals, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void SubcontractReturn_Load(object sender, EventArgs e)
        {
            FormLoad();
        }
        private void FormLoad()
        {
            DtGetGridData();

        }
        /// <summary>
        /// The outer query sums each branch per ItemId, ItemName and Uom and derives ToBeReturnRM =
        /// IssueQty - PrevQty - CurrentQty; e.g. 100 issued, 60 already consumed, 25 consumed now
        /// gives 15. ReturnRM starts at 0.00 for the user to fill in.
        /// </summary>
        private void DtGetGridData()
        {
            try
            {
                // The first branch counts component use by earlier documents with the same unit,
                // document id, type, job and party, leaving out Status 2; ifnull makes a null
                // JobNumber match an empty one.
                string sqlText = string.Format(@"
                                Select
	                                ItemId, ItemName , Uom , sum(CurrentQty)CurrentGrinQty,
                                    sum(PrevQty) PrevGrinQty , sum(IssueQty) TotalIssueQty,
                                    avg(StdRate)StdRate,
                                    sum(IssueQty - PrevQty - CurrentQty) ToBeReturnRM ,
                                    0.00 ReturnRM
                                from
	                                (
	                                select 	
		                                CompItemId ItemId, t_item_master.ItemName , Uom , 0.00 CurrentQty , 
                                        sum(ItemQty * Qty) PrevQty , 0.00 IssueQty,avg(StdRate)StdRate
	                                from 
		                                t_doc_header
	                                join
		                                t_doc_detail
	                                on
		                                t_doc_header.DocId = t_doc_detail.DocId
		                                and t_doc_header.DocType = t_doc_detail.DocType
		                                and t_doc_header.DocNo = t_doc_detail.DocNo
	                                join
		                                t_item_bom_defn
	                                on
		                                t_doc_detail.ItemId = t_item_bom_defn.ItemId
	                                left join
		                                t_item_master
	                                on
		                                CompItemId = t_item_master.ItemId
	                                where
		                                t_doc_header.UnitId = '{0}'
		                                and t_doc_header.DocId = '{1}'
		                                and t_doc_header.DocType = '{2}'
		                                and ifnull(JobNumber,'') = '{3}'  
                                        and t_doc_header.PartyId = '{4}'
                                        and t_doc_header.Status !=2
	                                group by
		                                 CompItemId ,ItemName, Uom ", EscapeSql(UnitId), EscapeSql(DocId), EscapeSql(DocType), EscapeSql(JobNumber), EscapeSql(PartyId));
                {//ItemID = item id namre, grin item qty
                    // Each detail row adds a branch whose CurrentQty is the receipt quantity times
                    // the BOM quantity, e.g. 10 units at 2.5 per unit gives 25.
                    if (DtDetail != null && DtDetail.Rows.Count > 0)
                    {
                        foreach (DataRow dr in DtDetail.Rows)
                        {
                            // The quantity is parsed in the current culture but written in
                            // invariant form, so a value such as 12,5 reaches SQL as 12.5 rather
                            // than as two tokens.
                            sqlText += string.Format(@"       
                                    /* Current Grin ITem Through Loop*/
                                    union all
	                                select 	
		                                CompItemId , t_item_master.ItemName , Uom , ({1} * Qty) CurrentQty , 0.00 PrevQty , 0.00 Issue,StdRate
	                                from
		                                t_item_bom_defn
	                                left join
		                                t_item_master
	                                on
		                                CompItemId = t_item_master.ItemId
	                                where
		                                t_item_bom_defn.ItemId = '{0}'", EscapeSql(dr["ItemId"].ToString()), Convert.ToDecimal(dr["ItemQty"], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture));
                        }
                    }

                    // The issue branch also closes the derived table v and adds the outer
                    // grouping; it has to come last, after the loop, or the SQL would not parse.
                    // Ordering by column 2 sorts rows by ItemName.
                    sqlText += string.Format(@"        /* Issue */
                                    union all
	                                select
		                                 t_doc_detail.ItemId , t_item_master.ItemName ,ItemUOM Uom , 0.00 CurrentQty , 0 PrevQty , 
                                         sum(ItemQty) Issue,avg(StdRate)StdRate
	                                from 
		                                t_doc_header
	                                join
		                                t_doc_detail
	                                on
		                                t_doc_header.DocId = t_doc_detail.DocId
		                                and t_doc_header.DocType = t_doc_detail.DocType
		                                and t_doc_header.DocNo = t_doc_detail.DocNo
	                                left join
		                                t_item_master
	                                on
		                                t_doc_detail.ItemId = t_item_master.ItemId
	                                where
		                                t_doc_header.UnitId = '{0}'
		                                and t_doc_header.DocId = '30000093'
		                                and t_doc_header.DocType = '0000'
		                                and ifnull(JobNumber,'') = '{1}'      
                                        and t_doc_header.PartyId = '{2}'
                                        and t_doc_header.Status !=2
	                                group by
		                                t_doc_detail.ItemId , t_item_master.ItemName , ItemUOM 
                                    ) v
                                group by
	                                ItemId, ItemName , Uom 
                                order by
	                                2 ;", EscapeSql(UnitId), EscapeSql(JobNumber), EscapeSql(PartyId));

                }

                var ds = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sqlText);
                // PopulateColumns rebuilds the grid columns from the result, so the column names
                // in the SQL aliases are the names FillReturnDs reads.
                gc_Return.DataSource = ds.Tables[0];
                this.gvRetrun.PopulateColumns(ds.Tables[0]);

                this.gvRetrun.BestFitColumns();

                foreach (DevExpress.XtraGrid.Columns.GridColumn dc in gvRetrun.Columns)
                {
                    // Every column except ReturnRM is locked against focus and editing, so only
                    // the return quantity can change.
                    if (dc.FieldName != "ReturnRM") dc.OptionsColumn.AllowEdit = dc.OptionsColumn.AllowFocus = false;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form closes even when filling fails, because FillReturnDs reports its errors in
            // a message box instead of throwing.
            if (chkIncludeRetrun.Checked) FillReturnDs();
            this.Close();
        }
        private void FillReturnDs()
        {
            try
            {
                DataTable dtRetrun = (DataTable)gc_Return.DataSource;
                // At least one row must have a positive ReturnRM; otherwise the message box is
                // shown and dsReturn keeps its earlier value.
                if (dtRetrun.Select("ReturnRM>0").Length == 0) throw new Exception("Select Some Qty...");
                // The always-false condition returns no rows but keeps the column schemas of both
                // tables, so new rows can be built with matching columns.
                string sqlText = @"  select * from t_doc_header where 1=2;
                                    select * from t_doc_detail where 1=2;";
                dsReturn = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sqlText);
                dsReturn.Tables[0].TableName = "HEADER"; dsReturn.Tables[1].TableName = "DETAIL";
                DataRow dr;
                dr = dsReturn.Tables[0].NewRow();
                dr["UnitId"] = UnitId;
                dr["DocId"] = "30000095";
                dr["DocType"] = DocType;
                dr["PartyId"] = PartyId;
                dr["DocDate"] = DocDate;
                dr["WarehouseId"] = Warehouse;
                dr["CreatedBy"] = Reckoner.References.Current.UserId;
                dr["CreatedDate"] = System.DateTime.Now;
                dr["CurrencyId"] = Reckoner.References.Current.BaseCurrencyCode;
                dr["CurrencyRate"] = Reckoner.References.Current.BaseCurrencyRate;
                dr["CreatedBy"] = Reckoner.References.Current.UserId;
                // Rows.Add with ItemArray adds a new row holding a copy of dr's values.
                dsReturn.Tables[0].Rows.Add(dr.ItemArray);
                int serialNo = 1; double basicValue = 0;
                // Each grid row becomes one detail line, numbered from 1 in grid order, with
                // ReturnRM as quantity and StdRate as unit and net price.
                foreach (DataRow drReturn in dtRetrun.Rows)
                {
                    dr = dsReturn.Tables[1].NewRow();
                    dr["UnitId"] = UnitId;
                    dr["DocId"] = "30000095";
                    dr["DocType"] = DocType;
                    dr["ItemSeqNo"] = serialNo++;
                    dr["ItemId"] = drReturn["ItemId"];
                    dr["ItemUOM"] = drReturn["Uom"];
                    dr["ItemQty"] = drReturn["ReturnRM"];
                    dr["ItemRejectedQty"] = 0d;
                    dr["ItemReqDate"] = System.DateTime.Now;
                    dr["DeliveryDate"] = System.DateTime.Now;
                    dr["JobNumber"] = JobNumber;
                    dr["UnitPrice"] = drReturn["StdRate"];
                    dr["NetRate"] = drReturn["StdRate"]; ;
                    dr["DiscountPercent"] = "0.00";
                    dr["TaxValue"] = "0.00";
                    dr["TaxAmount"] = "0.00";
                    // Runs the header total, e.g. 15 at rate 4 plus 5 at rate 2 gives 70, which is
                    // stored in HeadAttr40 after the loop.
                    basicValue += Convert.ToDouble(dr["ItemQty"]) * Convert.ToDouble(dr["UnitPrice"]);
                    dsReturn.Tables[1].Rows.Add(dr.ItemArray);
                }
                if (dsReturn.Tables[0].Rows.Count > 0) dsReturn.Tables[0].Rows[0]["HeadAttr40"] = basicValue;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
