/*
 * Hosts a document entry screen as a DevExpress user control whose header fields, tab pages, grids
 * and buttons are declared here as fields. The host calls InitControl, which stores the unit,
 * document id, type, number and optional process row, then runs FrmLoad and RegisterEvent in that
 * order. FrmLoad sets the header caption, builds a ProductDetail that drives the product and
 * transporter grids, reads the DocMaster settings for the numbering type, and loads an existing
 * document through ModifyDocument when a document number is given. NewDocDateChanges then checks
 * the chosen document date against that numbering type and sets SaveDate to true when the date is
 * refused.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
namespace DocEntry
{
    public partial class uscDocEntry : XtraUserControl
    {
        /// <summary>
        /// Process row passed to InitControl; FrmLoad reads its ProcessName, ProcessDesc and, when
        /// the column exists, GeneralTerms, and a null row means no process suffix on the header.
        /// </summary>
        DataRow dr_t_process_type = null;
        int DocAction = 1;
        DataSet DsSave = null;
        DataSet DsHistory = null;
        /// <summary>
        /// Set to true by NewDocDateChanges when a date is refused or the user declines to
        /// continue; nothing in this code sets it back to false.
        /// </summary>
        bool SaveDate = false;
        /// <summary>
        /// Copied from the DocSlNoId column of the matching DocMaster row in FrmLoad;
        /// NewDocDateChanges branches on "1" to "4", and any other value, including the empty
        /// default, takes no branch.
        /// </summary>
        string DocSlNoType = "";
        DataTable DtStockItems;
        bool isUpdate = false;
        bool PartyChangeModify = false;
        bool isModify = false;
        DataTable StockValue = null;
        /// <summary>
        /// True only in the POS module for one document id, and only when the company preference
        /// StockCheck is "Y".
        /// </summary>
        bool StockValueCheck = false;
        string DocumentStatus = "";
        bool SaveFlag = false;
        bool isNew = false;
        bool Stop = false;
        double UnitPrice = 0;
        double dRate = 0;
        string CompId = "00000001";
        string UnitId = "";
        string DocId = "";
        string DocType = "";
        string DocNo = "";
        string _DocSlNo = "";
        DataSet DsSubContractRetun = null;
        string sPartyId = "";
        string DefTransporter = "";
        string sPartyCategory = "";
        string sCurrencyId = "";
        string sHeaderEntity = "";
        string ProductGridLayoutFilePath = "";
        string HeaderLayoutFilePath = "";
        double dDiscountPer = 0, dTaxAmuont = 0;
        string sItemType = "";
        bool flg = true;
        string[] arrColSparse = new string[] { "1","2","3" };
        string sPartyType = "";
        DataTable FileList;
        DataTable FileList1;
        /// <summary>
        /// Created in FrmLoad before DsGridData is read, since the DocMaster settings come from the
        /// grid data it loads.
        /// </summary>
        ProductDetail ObjProduct = null;
        Thread ThrdSpeed;
        string sUom;

        LayoutControl lbl_MainControl;
        LayoutControlGroup MainLayout;
        DateEdit DocDate;
        DateEdit ReceivedDate;
        DateEdit CustRefDate;
        LabelControl Status;
        TextEdit CurrencyRate;
        TextEdit DocSlNo;
        DateEdit DueDate;
        TextEdit BillNo;
        DateEdit BillDate;
        LayoutControlItem Lbl_DocDate;
        LayoutControlItem Lbl_WarehouseId;
        LayoutControlItem Lbl_PartyId;
        LayoutControlItem Lbl_DeliveryDate;
        LayoutControlItem Lbl_CustomerRefNo;
        LayoutControlItem Lbl_CustRefDate;
        LayoutControlItem Lbl_Status;
        LayoutControlItem Lbl_CurrencyRate;
        LayoutControlItem Lbl_DocSlNo;
        EmptySpaceItem emptySpaceItem2;
        LayoutControlItem Lbl_DueDate;
        LayoutControlItem Lbl_BillNo;
        LayoutControlItem Lbl_BillDate;
        LayoutControlItem Lbl_WarehouseIdIn;
        LayoutControlItem Lbl_CostCenter;
        EmptySpaceItem emptySpaceItem3;
        XtraTabControl ctrlTabpage;
        XtraTabPage tbProduct;
        XtraTabPage tbTransporter;
        LayoutControlItem Lbl_TabPage;
        XtraTabPage tbAttribute;
        TextEdit TotaAmount;
        TextEdit OtherDiscount;
        TextEdit RoundingCharge;
        TextEdit HeadAttr40;
        TextEdit ShipCharges;
        TextEdit DocRemarks;
        TextEdit CommisionValue;
        LayoutControlItem Lbl_TotalAmount;
        LayoutControlItem Lbl_OtherDiscount;
        LayoutControlItem Lbl_RoundingOff;
        LayoutControlItem Lbl_Total;
        LayoutControlItem Lbl_ShipCharges;
        LayoutControlItem Lbl_AgentId;
        LayoutControlItem Lbl_TermId;
        LayoutControlItem Lbl_DocRemarks;
        EmptySpaceItem emptySpaceItem1;
        LayoutControlItem Lbl_ExecutiveId;
        LayoutControlItem Lbl_CommisionValue;
        GridControl gridControl_Transporter;
        GridView gridView_Transporter;
        LayoutControlItem Lbl_ReferenceDocNo;
        ContextMenuStrip contextMenuStripProduct;
        ToolStripMenuItem addItemsToolStripMenuItem;
        ButtonEdit PartyId;
        ButtonEdit WarehouseId;
        LabelControl ctrl_Header;
        LayoutControlItem lbl_Header;
        ButtonEdit ReferenceDocNo;
        EmptySpaceItem emptySpaceItem4;
        LayoutControlItem lbl_JobNo;
        TextEdit ctrl_BatchNo;
        LayoutControlItem lbl_BatchNo;
        LabelControl CurrencyId;
        LayoutControlItem lbl_Currency;
        LayoutControlItem lbl_OrderPriority;
        ComboBoxEdit ctrl_JobNo;
        ComboBoxEdit ctrl_HeadAttr1;
        LabelControl ctrl_Address;
        LayoutControlItem lbl_Address;
        ButtonEdit ExecutiveId;
        ButtonEdit TermId;
        ButtonEdit AgentId;
        protected TextEdit CustomerRefNo;
        ToolStripMenuItem deleteItmeToolStripMenuItem;
        ContextMenuStrip cmTransporter;
        ToolStripMenuItem addRowsToolStripMenuItem;
        ButtonEdit Costcenter;
        ButtonEdit WarehouseIdIn;
        XtraTabPage tbBOM;
        GridControl gcBOM;
        GridView gvBOM;
        LayoutControl LayoutProdTabCtrl;
        LayoutControlGroup layoutControlGroup1;
        SimpleButton btnShow;
        LayoutControlItem lbl_BtnOpen;
        ButtonEdit HeadEntityId1;
        LayoutControlItem lbl_HeadEntityId1;
        FlowLayoutPanel ctrl_ButtonPanel;
        LayoutControlItem lbl_ButtonPanel;
        EmptySpaceItem emptySpaceItem6;
        SimpleButton btnSave;
        SimpleButton btnSavePrint;
        SimpleButton btnReset;
        SimpleButton btnCaluclate;
        LabelControl ctrl_CardNo;
        LabelControl ctrl_Mobile;
        LayoutControlItem lbl_Mobile;
        LayoutControlItem lbl_CardNo;
        LabelControl ctrl_RoyalCardNo;
        LayoutControlItem lbl_RoyaltiCardNo;
        LookUpEdit ctrl_PaymentMode;
        LayoutControlItem lbl_PaymentMode;
        XtraTabPage FileAttachment;
        LayoutControl layoutControl1;
        LayoutControlGroup layoutControlGroup2;
        GridControl gc_fileatt;
        GridView gv_fileatt;
        LayoutControlItem layoutControlItem2;
        GridColumn SeqNo;
        GridColumn FileName;
        GridColumn FileSize;
        GridColumn FilePath;
        GridColumn FileAdd;
        GridColumn Delete;
        GridColumn FileType;
        ContextMenuStrip contextMenuStrip2;
        ToolStripMenuItem addFileToolStripMenuItem;
        MemoEdit GeneralTerm;
        protected LayoutControlItem lbl_GeneralTerm;
        LayoutControl layoutControl2;
        GridControl gridControl_Product;
        ContextMenuStrip contextMenuStrip3;
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem2;
        GridView gridView_Product;
        LayoutControlGroup Root;
        LayoutControlItem lbl_gridViewProduct;
        LayoutControlItem layoutControlItem1;
        PanelControl ctrl_FindPanel;
        LayoutControlItem lbl_FindPanel;
        TextEdit ctrl_Find;
        SimpleButton btnGetPrice;
        SimpleButton btnClose;
        SimpleButton btnFind;
        ButtonEdit ConsigneeId;
        LayoutControlItem lbl_ConsigneeId;
        DateEdit ValidTillDate;
        LayoutControlItem layoutControlItem3;
        LayoutControlItem layoutControlItem4;
        ComboBoxEdit Nature;
        TextEdit Info2;
        LayoutControlItem lbl_Info1;
        LayoutControlItem lbl_ActivityRate;
        LookUpEdit Info1;
        ToolStripMenuItem deleteRowToolStripMenuItem;
        ToolStripMenuItem copyFromToolStripMenuItem;
        ToolStripMenuItem jobItemsToolStripMenuItem;
        SimpleButton GeneralTerm_btn;
        LayoutControlItem lbl_GeneralTerm_btn;
        ToolStripMenuItem rowCopyF4ToolStripMenuItem;
        ToolTipController toolTipController1;
        LabelControl lbl_doc_sl_No;
        LayoutControlItem ctl_docslno;
        TextEdit AmountReceived;
        SimpleButton btn_Print;
        SimpleButton simpleButton1;
        LayoutControlItem layoutControlItem5;
        LabelControl lbl_AmountToBeReturn;
        LayoutControlItem lblctl_AmountToBeReturn;
        System.ComponentModel.IContainer components = null;

        public uscDocEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned first because FrmLoad and ModifyDocument read them, and
        /// RegisterEvent runs only after FrmLoad has set the initial values. Any failure is
        /// rethrown as a new Exception carrying only the message, and in every case the status text
        /// is cleared and pending window messages are processed so the cleared status paints.
        /// </summary>
        internal void InitControl(string pUnitId, string pDocId, string pDocType, string pDocNo, DataRow ProcessType = null, bool UpdateType = false)
        {
            UnitId = pUnitId;
            DocId = pDocId;
            DocType = pDocType;
            DocNo = pDocNo;
            dr_t_process_type = ProcessType;
            isUpdate = UpdateType;
            try
            {
                FrmLoad();
                RegisterEvent();
                simpleButton1.Visible = false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Sets the caption, prepares the product grid through ProductDetail, applies DocMaster
        /// settings, defaults dates and currency, loads an existing document when DocNo is not
        /// blank, and finally applies the lookup and warehouse settings that depend on layout
        /// visibility and role.
        /// </summary>
        private void FrmLoad()
        {
            Reckoner.References.Current.UpdateStatus("Setting variables...");
            // DoEvents lets the status text repaint before the longer steps below run.
            Application.DoEvents();

            // Parent.Text is assigned too, so the control must already have a parent when
            // InitControl is called; this caption is only a first value, replaced when DocMaster
            // has a match and prefixed again further down.
            ctrl_Header.Text = this.Parent.Text = 
                (Reckoner.References.Current.ModuleName == "POS" ? " POS " : "") 
                + Common.DocName.SetHeader(DocId)
                + (dr_t_process_type != null ? " _ " + dr_t_process_type["ProcessName"].ToString() : "");

            Reckoner.References.Current.UpdateStatus("Product Grid Init");
            Application.DoEvents();
            RestoreLayout();
            SecCustomer("", "", DocId);
            // ProductDetail gets the product grid, view, job combo and process row; the
            // transporter grid, find box, attribute tab and currency label are attached before
            // initGrid. tpAttrib uses tab index 4, so the tab control needs at least five pages.
            ObjProduct = new ProductDetail(Reckoner.References.Current.Profileid, UnitId, DocId,DocType, DocNo, gridControl_Product, gridView_Product,ctrl_JobNo, dr_t_process_type);
            ObjProduct.gcTransporter = gridControl_Transporter;
            ObjProduct.gvTransporter = gridView_Transporter;
            ObjProduct.gvActiveFilter = ctrl_Find;
            ObjProduct.tpAttrib = ctrlTabpage.TabPages[4];
            ObjProduct.initGrid();
            if (Reckoner.References.Current.ModuleName == "POS" && DocId == "30000027")
            {
                // The query returns 'N' when no StockCheck row exists or its value is null, so
                // only an explicit 'Y' turns the check on.
                string str = Reckoner.References.Current.NodeService.ExecuteScalar(Reckoner.References.Current.Profileid,
                    "select  ifnull(Max(ifnull(Value,'N')),'N') Value  from t_company_pref_master where  PrefId='StockCheck'");
                StockValueCheck = (str == "Y" ? true : false);
            }
            // Without a DocMaster table DocSlNoType stays empty, the header keeps the first
            // caption and NewDocDateChanges does nothing.
            if (ObjProduct.DsGridData != null && ObjProduct.DsGridData.Tables.Contains("DocMaster"))
            {
                DataView dv = ObjProduct.DsGridData.Tables["DocMaster"].DefaultView;
                dv.RowFilter = "DocId = '" + DocId + "' and DocType = '" + DocType + "'";
                // The filter is applied before the count checks, so the numbering type and header
                // are read only when a DocMaster row matches DocId and DocType; the count test
                // below guards the transporter tab.
                if (dv.Count > 0)
                {
                    DocSlNoType = Convert.ToString(dv[0]["DocSlNoId"]);

                    ctrl_Header.Text = (Reckoner.References.Current.ModuleName == "POS" ? " POS " : "") + Convert.ToString(dv[0]["DocDesc"]) 
                        + (dr_t_process_type != null ? " - " + dr_t_process_type["ProcessDesc"].ToString() : "");
                }

                // The tab at index 1 is hidden only when exactly one DocMaster row matches and its
                // ShowTabTransporter value is "N".
                if (dv.Count == 1)
                {
                    if (Convert.ToString(dv[0]["ShowTabTransporter"]) == "N")
                        ctrlTabpage.TabPages[1].PageVisible = false;
                }               
            }
            // For a new document (empty DocNo) the unit name is put before the caption; when
            // editing, only the spacing is added. Example: caption "X" with an empty DocNo becomes
            // two spaces, the unit name, four spaces, then "X".
            ctrl_Header.Text = "  " + (String.IsNullOrEmpty(DocNo) ? Reckoner.References.Current.UnitName : "") + "    " + ctrl_Header.Text;  
            global::Browser.MyGridColumnRenameHelper h = new global::Browser.MyGridColumnRenameHelper(gridView_Product);

            gridView_Product.ValidatingEditor += gridView_Product_ValidatingEditor;
            // Rate, symbol and id start at the base currency, and the same symbol label is handed
            // to ObjProduct so the grid shows it.
            CurrencyRate.Text = Reckoner.References.Current.BaseCurrencyRate.ToString();
            CurrencyId.Text = Reckoner.References.Current.BaseCurrSymbol;
            CurrencyId.Tag = Reckoner.References.Current.BaseCurrencyId;
            ObjProduct.CurrencySymbol = CurrencyId;
            // The product context menu is emptied for these two document ids.
            if (DocId == "30000067" || DocId=="30000076")
                contextMenuStripProduct.Items.Clear();
            // All five dates default to the current time before an existing document is loaded
            // below.
            ReceivedDate.DateTime = DueDate.DateTime = DocDate.DateTime = CustRefDate.DateTime = BillDate.DateTime = DateTime.Now;
            if (dr_t_process_type != null)
            {
                if (dr_t_process_type.Table.Columns.Contains("GeneralTerms"))
                    this.GeneralTerm.Text = Convert.ToString(dr_t_process_type["GeneralTerms"]);
            }
            
            // DocNo must not be null, since Trim is called on it; a blank or whitespace-only
            // number keeps the form as a new entry.
            if (DocNo.Trim() != "")
            {
                ModifyDocument(UnitId, DocId, DocType, DocNo, false, false);
            }
            // Clearing is repeated after ModifyDocument, so for these ids the menu is empty at the
            // end of loading whatever that call did.
            if (DocId == "30000067" || DocId == "30000076")
                contextMenuStripProduct.Items.Clear();
            // The Info1 lookup is filled only when its layout item is visible: entity items are
            // filtered on Type, shown by ItemName, valued by ItemId, with a single column and no
            // header row.
            if (lbl_Info1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                FrmEntity objEntity = new FrmEntity();
                DataTable dtEntity = objEntity.getEntityData("Item", "");
                DataView dv = dtEntity.DefaultView;
                dv.RowFilter = "Type = '17'";
                dtEntity = dv.ToTable();
                Info1.Properties.DataSource = dtEntity;
                Info1.Properties.DisplayMember = "ItemName";
                Info1.Properties.ValueMember = "ItemId";
                Info1.Properties.Columns.Clear();
                Info1.Properties.Columns.Add(new LookUpColumnInfo("ItemName"));
                Info1.Properties.ShowHeader = false;
            }
            // For this role the first row of Userwarehouse fixes the header warehouse and item
            // type; the table needs at least one row and a WarehouseId that converts to Int32.
            if (Reckoner.References.Current.RoleId == "RE")
            {
                this.sHeaderEntity = Reckoner.References.Current.Userwarehouse.Rows[0]["WarehouseId"].ToString();
                WarehouseId.Tag = Reckoner.References.Current.Userwarehouse.Rows[0]["WarehouseId"].ToString();
                WarehouseId.Text = Reckoner.References.Current.Userwarehouse.Rows[0]["WarehouseName"].ToString();
                ObjProduct.iWarehouseId = Convert.ToInt32(Reckoner.References.Current.Userwarehouse.Rows[0]["WarehouseId"]);
                this.sItemType = ObjProduct.ItemType = Convert.ToString(Reckoner.References.Current.Userwarehouse.Rows[0]["ItemType"]);
            }
        }

        /// <summary>
        /// Only a right click reacts; the click point is turned into grid hit info so
        /// Commfunc.DoShowMenu can tell which part of the product view was hit.
        /// </summary>
        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point pt = new Point(e.X, e.Y);
                Commfunc.DoShowMenu(gridView_Product, gridView_Product.CalcHitInfo(pt));
            }
        }

        /// <summary>
        /// Checks DocDate against the numbering type read in FrmLoad. DocDate.EditValue must hold a
        /// DateTime; a null value or a failing query throws inside the try and is swallowed by the
        /// empty catch, leaving SaveDate as it was.
        /// </summary>
        public void NewDocDateChanges()
        {
            try
            {
                if (DocSlNoType == "1")
                {
                    DateTime fdate = Reckoner.References.Current.FinYearStart;
                    DateTime sysdate = (DateTime)DocDate.EditValue;
                    DateTime edate = Reckoner.References.Current.FinYearEnd;
                    // The window runs from the first day of the chosen date's month up to the
                    // financial year end, compared as whole dates.
                    string sql = "Select 1 Id, max(DocDate) DocumentDate from t_doc_header where DocId ='{0}' and UnitId ='{1}' and (DocDate)>=('{2}') and (DocDate)<=('{3}')";
                    // The start is built from the year and month of the chosen date with day 1,
                    // and both bounds are formatted as yyyy-MM-dd, so a date on the tenth of a
                    // month searches from the first of that month.
                    sql = String.Format(sql, DocId, UnitId, new DateTime(sysdate.Year, sysdate.Month, 1).ToString("yyyy-MM-dd"), edate.ToString("yyyy-MM-dd"));
                    // The aggregate has no grouping, so the result has one row; DocumentDate is
                    // DBNull when no header falls in the window, which the empty-string test below
                    // detects.
                    DataTable loadno = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql).Tables[0];

                    if (!String.IsNullOrEmpty(Convert.ToString(loadno.Rows[0]["DocumentDate"])))
                    {
                        // A date earlier than the latest saved date in the window is refused
                        // outright, with no option to continue.
                        if (sysdate < (DateTime)loadno.Rows[0]["DocumentDate"])
                        {
                            XtraMessageBox.Show("Last Date is '" + (DateTime)loadno.Rows[0]["DocumentDate"] + "',You can't change Date.", "iReckoner");
                            SaveDate = true;
                        }
                    }
                    else
                    {
                        // Reached only when no document lies in the window; then only a date after
                        // FinYearEnd is refused.
                        if (edate < sysdate)
                        {
                            SaveDate = true;
                            MessageBox.Show("You Crossing the Financial Year");
                        }
                        else
                        {
                            // Do nothing 
                        }
                    }

                }
                else if (DocSlNoType == "2")
                {
                    DateTime fdate = (DateTime)DocDate.EditValue;
                    DateTime sysdate = (DateTime)DocDate.EditValue;
                    // For any date in a 30-day month, fdate becomes day 1 and edate day 30,
                    // through AddMonths(1).AddDays(-1).
                    fdate = new DateTime(fdate.Year, fdate.Month, 1);
                    DateTime edate = fdate.AddMonths(1).AddDays(-1);
                    // Month and year parts are compared separately: the month must lie between the
                    // chosen month and edate's month, and the year must be at or after the chosen
                    // year.
                    string sql = "Select 1 Id, max(DocDate) DocumentDate from t_doc_header where DocId ='{0}' and UnitId ='{1}' and month(DocDate)>=Month('{2}') and year(DocDate)>=Year('{2}') and month(DocDate)<=month('{3}')";
                    sql = String.Format(sql, DocId, UnitId, sysdate.ToString("yyyy-MM-dd"), edate.ToString("yyyy-MM-dd"));
                    DataTable loadno = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, sql).Tables[0];

                    if (!String.IsNullOrEmpty(Convert.ToString(loadno.Rows[0]["DocumentDate"])))
                    {
                        if (sysdate < (DateTime)loadno.Rows[0]["DocumentDate"])
                        {
                            // Unlike type "1", an earlier date is accepted when the user answers
                            // Yes; any other answer sets SaveDate.
                            DialogResult dialogResult = XtraMessageBox.Show("Last Date is'" + (DateTime)loadno.Rows[0]["DocumentDate"] + "', Do you want to Continue.", "iReckoner", MessageBoxButtons.YesNo);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // Do nothing
                            }
                            else
                            {
                                SaveDate = true;
                            }
                        }
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else if (DocSlNoType == "3")
                {
                    // Type "3" only makes the date editable, with no check against saved
                    // documents.
                    DocDate.Enabled = true;
                    DocDate.Properties.ReadOnly = false;
                }
                else if (DocSlNoType == "4")
                {
                    // Type "4" limits DocDate, DueDate and ReceivedDate to the financial year
                    // range and makes DocDate editable.
                    DocDate.Properties.MinValue = DueDate.Properties.MinValue = ReceivedDate.Properties.MinValue = Reckoner.References.Current.FinYearStart;
                    DocDate.Properties.MaxValue = DueDate.Properties.MaxValue = ReceivedDate.Properties.MaxValue = Reckoner.References.Current.FinYearEnd;
                    DocDate.Enabled = true;
                    DocDate.Properties.ReadOnly = false;
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
