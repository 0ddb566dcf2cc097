namespace DocEntry
{
    public partial class uscDocEntry
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscDocEntry));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lbl_MainControl = new DevExpress.XtraLayout.LayoutControl();
            this.lbl_AmountToBeReturn = new DevExpress.XtraEditors.LabelControl();
            this.AmountReceived = new DevExpress.XtraEditors.TextEdit();
            this.lbl_doc_sl_No = new DevExpress.XtraEditors.LabelControl();
            this.GeneralTerm_btn = new DevExpress.XtraEditors.SimpleButton();
            this.Info2 = new DevExpress.XtraEditors.TextEdit();
            this.ValidTillDate = new DevExpress.XtraEditors.DateEdit();
            this.ConsigneeId = new DevExpress.XtraEditors.ButtonEdit();
            this.GeneralTerm = new DevExpress.XtraEditors.MemoEdit();
            this.ctrl_PaymentMode = new DevExpress.XtraEditors.LookUpEdit();
            this.ctrl_RoyalCardNo = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_CardNo = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_Mobile = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSavePrint = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Print = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCaluclate = new DevExpress.XtraEditors.SimpleButton();
            this.HeadEntityId1 = new DevExpress.XtraEditors.ButtonEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_Address = new DevExpress.XtraEditors.LabelControl();
            this.CurrencyId = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_BatchNo = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_Header = new DevExpress.XtraEditors.LabelControl();
            this.ctrlTabpage = new DevExpress.XtraTab.XtraTabControl();
            this.tbProduct = new DevExpress.XtraTab.XtraTabPage();
            this.LayoutProdTabCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrl_FindPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnGetPrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_Find = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_Product = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripProduct = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteItmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rowCopyF4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_Product = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_gridViewProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_FindPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tbTransporter = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Transporter = new DevExpress.XtraGrid.GridControl();
            this.cmTransporter = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_Transporter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbBOM = new DevExpress.XtraTab.XtraTabPage();
            this.gcBOM = new DevExpress.XtraGrid.GridControl();
            this.gvBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FileAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_fileatt = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_fileatt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FileAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tbAttribute = new DevExpress.XtraTab.XtraTabPage();
            this.DocDate = new DevExpress.XtraEditors.DateEdit();
            this.ReceivedDate = new DevExpress.XtraEditors.DateEdit();
            this.CustomerRefNo = new DevExpress.XtraEditors.TextEdit();
            this.CustRefDate = new DevExpress.XtraEditors.DateEdit();
            this.Status = new DevExpress.XtraEditors.LabelControl();
            this.CurrencyRate = new DevExpress.XtraEditors.TextEdit();
            this.DocSlNo = new DevExpress.XtraEditors.TextEdit();
            this.DueDate = new DevExpress.XtraEditors.DateEdit();
            this.BillNo = new DevExpress.XtraEditors.TextEdit();
            this.BillDate = new DevExpress.XtraEditors.DateEdit();
            this.TotaAmount = new DevExpress.XtraEditors.TextEdit();
            this.OtherDiscount = new DevExpress.XtraEditors.TextEdit();
            this.RoundingCharge = new DevExpress.XtraEditors.TextEdit();
            this.HeadAttr40 = new DevExpress.XtraEditors.TextEdit();
            this.ShipCharges = new DevExpress.XtraEditors.TextEdit();
            this.DocRemarks = new DevExpress.XtraEditors.TextEdit();
            this.CommisionValue = new DevExpress.XtraEditors.TextEdit();
            this.PartyId = new DevExpress.XtraEditors.ButtonEdit();
            this.WarehouseId = new DevExpress.XtraEditors.ButtonEdit();
            this.ReferenceDocNo = new DevExpress.XtraEditors.ButtonEdit();
            this.ctrl_JobNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctrl_HeadAttr1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ExecutiveId = new DevExpress.XtraEditors.ButtonEdit();
            this.TermId = new DevExpress.XtraEditors.ButtonEdit();
            this.AgentId = new DevExpress.XtraEditors.ButtonEdit();
            this.Costcenter = new DevExpress.XtraEditors.ButtonEdit();
            this.WarehouseIdIn = new DevExpress.XtraEditors.ButtonEdit();
            this.Nature = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Info1 = new DevExpress.XtraEditors.LookUpEdit();
            this.MainLayout = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lbl_WarehouseId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_PartyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CustomerRefNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_DocSlNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_BillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_WarehouseIdIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_TabPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_TotalAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_OtherDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_RoundingOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ShipCharges = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_AgentId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_TermId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_ExecutiveId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CommisionValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Header = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_DocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_BillNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ReferenceDocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CustRefDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Status = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_DueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_DeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_JobNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_BatchNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Currency = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_OrderPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Address = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CostCenter = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_DocRemarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_BtnOpen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadEntityId1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ButtonPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Mobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_CardNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_RoyaltiCardNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_PaymentMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Total = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_GeneralTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ConsigneeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Info1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ActivityRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_GeneralTerm_btn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ctl_docslno = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblctl_AmountToBeReturn = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MainControl)).BeginInit();
            this.lbl_MainControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidTillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidTillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_PaymentMode.Properties)).BeginInit();
            this.ctrl_ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeadEntityId1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_BatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTabpage)).BeginInit();
            this.ctrlTabpage.SuspendLayout();
            this.tbProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutProdTabCtrl)).BeginInit();
            this.LayoutProdTabCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_FindPanel)).BeginInit();
            this.ctrl_FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Find.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Product)).BeginInit();
            this.contextMenuStripProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_gridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FindPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tbTransporter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Transporter)).BeginInit();
            this.cmTransporter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Transporter)).BeginInit();
            this.tbBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOM)).BeginInit();
            this.FileAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_fileatt)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fileatt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerRefNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustRefDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustRefDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocSlNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundingCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadAttr40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommisionValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_JobNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_HeadAttr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutiveId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Costcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_WarehouseId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PartyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustomerRefNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocSlNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_BillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_WarehouseIdIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_OtherDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_RoundingOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShipCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_AgentId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TermId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ExecutiveId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CommisionValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_BillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ReferenceDocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustRefDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CurrencyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_JobNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_OrderPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BtnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadEntityId1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ButtonPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Mobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_RoyaltiCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PaymentMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GeneralTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConsigneeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ActivityRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GeneralTerm_btn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctl_docslno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblctl_AmountToBeReturn)).BeginInit();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_MainControl
            // 
            this.lbl_MainControl.Controls.Add(this.lbl_AmountToBeReturn);
            this.lbl_MainControl.Controls.Add(this.AmountReceived);
            this.lbl_MainControl.Controls.Add(this.lbl_doc_sl_No);
            this.lbl_MainControl.Controls.Add(this.GeneralTerm_btn);
            this.lbl_MainControl.Controls.Add(this.Info2);
            this.lbl_MainControl.Controls.Add(this.ValidTillDate);
            this.lbl_MainControl.Controls.Add(this.ConsigneeId);
            this.lbl_MainControl.Controls.Add(this.GeneralTerm);
            this.lbl_MainControl.Controls.Add(this.ctrl_PaymentMode);
            this.lbl_MainControl.Controls.Add(this.ctrl_RoyalCardNo);
            this.lbl_MainControl.Controls.Add(this.ctrl_CardNo);
            this.lbl_MainControl.Controls.Add(this.ctrl_Mobile);
            this.lbl_MainControl.Controls.Add(this.ctrl_ButtonPanel);
            this.lbl_MainControl.Controls.Add(this.HeadEntityId1);
            this.lbl_MainControl.Controls.Add(this.btnShow);
            this.lbl_MainControl.Controls.Add(this.ctrl_Address);
            this.lbl_MainControl.Controls.Add(this.CurrencyId);
            this.lbl_MainControl.Controls.Add(this.ctrl_BatchNo);
            this.lbl_MainControl.Controls.Add(this.ctrl_Header);
            this.lbl_MainControl.Controls.Add(this.ctrlTabpage);
            this.lbl_MainControl.Controls.Add(this.DocDate);
            this.lbl_MainControl.Controls.Add(this.ReceivedDate);
            this.lbl_MainControl.Controls.Add(this.CustomerRefNo);
            this.lbl_MainControl.Controls.Add(this.CustRefDate);
            this.lbl_MainControl.Controls.Add(this.Status);
            this.lbl_MainControl.Controls.Add(this.CurrencyRate);
            this.lbl_MainControl.Controls.Add(this.DocSlNo);
            this.lbl_MainControl.Controls.Add(this.DueDate);
            this.lbl_MainControl.Controls.Add(this.BillNo);
            this.lbl_MainControl.Controls.Add(this.BillDate);
            this.lbl_MainControl.Controls.Add(this.TotaAmount);
            this.lbl_MainControl.Controls.Add(this.OtherDiscount);
            this.lbl_MainControl.Controls.Add(this.RoundingCharge);
            this.lbl_MainControl.Controls.Add(this.HeadAttr40);
            this.lbl_MainControl.Controls.Add(this.ShipCharges);
            this.lbl_MainControl.Controls.Add(this.DocRemarks);
            this.lbl_MainControl.Controls.Add(this.CommisionValue);
            this.lbl_MainControl.Controls.Add(this.PartyId);
            this.lbl_MainControl.Controls.Add(this.WarehouseId);
            this.lbl_MainControl.Controls.Add(this.ReferenceDocNo);
            this.lbl_MainControl.Controls.Add(this.ctrl_JobNo);
            this.lbl_MainControl.Controls.Add(this.ctrl_HeadAttr1);
            this.lbl_MainControl.Controls.Add(this.ExecutiveId);
            this.lbl_MainControl.Controls.Add(this.TermId);
            this.lbl_MainControl.Controls.Add(this.AgentId);
            this.lbl_MainControl.Controls.Add(this.Costcenter);
            this.lbl_MainControl.Controls.Add(this.WarehouseIdIn);
            this.lbl_MainControl.Controls.Add(this.Nature);
            this.lbl_MainControl.Controls.Add(this.Info1);
            this.lbl_MainControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MainControl.Location = new System.Drawing.Point(0, 0);
            this.lbl_MainControl.Name = "lbl_MainControl";
            this.lbl_MainControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(387, 369, 250, 350);
            this.lbl_MainControl.Root = this.MainLayout;
            this.lbl_MainControl.Size = new System.Drawing.Size(989, 667);
            this.lbl_MainControl.TabIndex = 0;
            this.lbl_MainControl.Text = "layoutControl1";
            // 
            // lbl_AmountToBeReturn
            // 
            this.lbl_AmountToBeReturn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_AmountToBeReturn.Appearance.Options.UseFont = true;
            this.lbl_AmountToBeReturn.Location = new System.Drawing.Point(891, 612);
            this.lbl_AmountToBeReturn.Name = "lbl_AmountToBeReturn";
            this.lbl_AmountToBeReturn.Size = new System.Drawing.Size(24, 13);
            this.lbl_AmountToBeReturn.StyleController = this.lbl_MainControl;
            this.lbl_AmountToBeReturn.TabIndex = 109;
            this.lbl_AmountToBeReturn.Text = "0.00";
            // 
            // AmountReceived
            // 
            this.AmountReceived.EditValue = "0.00";
            this.AmountReceived.Location = new System.Drawing.Point(891, 588);
            this.AmountReceived.Name = "AmountReceived";
            this.AmountReceived.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.AmountReceived.Properties.Appearance.Options.UseFont = true;
            this.AmountReceived.Properties.DisplayFormat.FormatString = "Numeric \"\"n2\"\"";
            this.AmountReceived.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.AmountReceived.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountReceived.Size = new System.Drawing.Size(96, 20);
            this.AmountReceived.StyleController = this.lbl_MainControl;
            this.AmountReceived.TabIndex = 108;
            this.AmountReceived.EditValueChanged += new System.EventHandler(this.AmountReceived_EditValueChanged);
            // 
            // lbl_doc_sl_No
            // 
            this.lbl_doc_sl_No.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbl_doc_sl_No.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lbl_doc_sl_No.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.lbl_doc_sl_No.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lbl_doc_sl_No.Appearance.ForeColor = System.Drawing.Color.White;
            this.lbl_doc_sl_No.Appearance.Options.UseBackColor = true;
            this.lbl_doc_sl_No.Appearance.Options.UseBorderColor = true;
            this.lbl_doc_sl_No.Appearance.Options.UseFont = true;
            this.lbl_doc_sl_No.Appearance.Options.UseForeColor = true;
            this.lbl_doc_sl_No.Appearance.Options.UseTextOptions = true;
            this.lbl_doc_sl_No.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_doc_sl_No.Location = new System.Drawing.Point(597, 2);
            this.lbl_doc_sl_No.Name = "lbl_doc_sl_No";
            this.lbl_doc_sl_No.Size = new System.Drawing.Size(362, 22);
            this.lbl_doc_sl_No.StyleController = this.lbl_MainControl;
            this.lbl_doc_sl_No.TabIndex = 107;
            // 
            // GeneralTerm_btn
            // 
            this.GeneralTerm_btn.Image = global::DocEntry.Properties.Resources.right;
            this.GeneralTerm_btn.Location = new System.Drawing.Point(617, 518);
            this.GeneralTerm_btn.MaximumSize = new System.Drawing.Size(25, 56);
            this.GeneralTerm_btn.MinimumSize = new System.Drawing.Size(25, 56);
            this.GeneralTerm_btn.Name = "GeneralTerm_btn";
            this.GeneralTerm_btn.Size = new System.Drawing.Size(25, 56);
            this.GeneralTerm_btn.StyleController = this.lbl_MainControl;
            this.GeneralTerm_btn.TabIndex = 106;
            this.GeneralTerm_btn.Click += new System.EventHandler(this.GeneralTerm_btn_Click);
            // 
            // Info2
            // 
            this.Info2.Location = new System.Drawing.Point(351, 200);
            this.Info2.Name = "Info2";
            this.Info2.Size = new System.Drawing.Size(227, 20);
            this.Info2.StyleController = this.lbl_MainControl;
            this.Info2.TabIndex = 105;
            // 
            // ValidTillDate
            // 
            this.ValidTillDate.EditValue = null;
            this.ValidTillDate.Location = new System.Drawing.Point(903, 124);
            this.ValidTillDate.Name = "ValidTillDate";
            this.ValidTillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ValidTillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ValidTillDate.Size = new System.Drawing.Size(84, 20);
            this.ValidTillDate.StyleController = this.lbl_MainControl;
            this.ValidTillDate.TabIndex = 102;
            // 
            // ConsigneeId
            // 
            this.ConsigneeId.Location = new System.Drawing.Point(82, 52);
            this.ConsigneeId.Name = "ConsigneeId";
            this.ConsigneeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ConsigneeId.Size = new System.Drawing.Size(215, 20);
            this.ConsigneeId.StyleController = this.lbl_MainControl;
            this.ConsigneeId.TabIndex = 101;
            // 
            // GeneralTerm
            // 
            this.GeneralTerm.Location = new System.Drawing.Point(82, 518);
            this.GeneralTerm.Name = "GeneralTerm";
            this.GeneralTerm.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.GeneralTerm.Size = new System.Drawing.Size(531, 56);
            this.GeneralTerm.StyleController = this.lbl_MainControl;
            this.GeneralTerm.TabIndex = 100;
            // 
            // ctrl_PaymentMode
            // 
            this.ctrl_PaymentMode.Location = new System.Drawing.Point(891, 540);
            this.ctrl_PaymentMode.Name = "ctrl_PaymentMode";
            this.ctrl_PaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ctrl_PaymentMode.Properties.DropDownRows = 4;
            this.ctrl_PaymentMode.Properties.NullText = "";
            this.ctrl_PaymentMode.Size = new System.Drawing.Size(96, 20);
            this.ctrl_PaymentMode.StyleController = this.lbl_MainControl;
            this.ctrl_PaymentMode.TabIndex = 99;
            // 
            // ctrl_RoyalCardNo
            // 
            this.ctrl_RoyalCardNo.Location = new System.Drawing.Point(392, 159);
            this.ctrl_RoyalCardNo.Name = "ctrl_RoyalCardNo";
            this.ctrl_RoyalCardNo.Size = new System.Drawing.Size(186, 13);
            this.ctrl_RoyalCardNo.StyleController = this.lbl_MainControl;
            this.ctrl_RoyalCardNo.TabIndex = 98;
            // 
            // ctrl_CardNo
            // 
            this.ctrl_CardNo.Location = new System.Drawing.Point(392, 142);
            this.ctrl_CardNo.Name = "ctrl_CardNo";
            this.ctrl_CardNo.Size = new System.Drawing.Size(186, 13);
            this.ctrl_CardNo.StyleController = this.lbl_MainControl;
            this.ctrl_CardNo.TabIndex = 97;
            // 
            // ctrl_Mobile
            // 
            this.ctrl_Mobile.Location = new System.Drawing.Point(392, 125);
            this.ctrl_Mobile.Name = "ctrl_Mobile";
            this.ctrl_Mobile.Size = new System.Drawing.Size(186, 13);
            this.ctrl_Mobile.StyleController = this.lbl_MainControl;
            this.ctrl_Mobile.TabIndex = 96;
            // 
            // ctrl_ButtonPanel
            // 
            this.ctrl_ButtonPanel.Controls.Add(this.btnSave);
            this.ctrl_ButtonPanel.Controls.Add(this.btnSavePrint);
            this.ctrl_ButtonPanel.Controls.Add(this.btn_Print);
            this.ctrl_ButtonPanel.Controls.Add(this.btnReset);
            this.ctrl_ButtonPanel.Controls.Add(this.simpleButton1);
            this.ctrl_ButtonPanel.Controls.Add(this.btnCaluclate);
            this.ctrl_ButtonPanel.Location = new System.Drawing.Point(2, 578);
            this.ctrl_ButtonPanel.Name = "ctrl_ButtonPanel";
            this.ctrl_ButtonPanel.Size = new System.Drawing.Size(640, 87);
            this.ctrl_ButtonPanel.TabIndex = 95;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 66);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSavePrint
            // 
            this.btnSavePrint.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnSavePrint.Appearance.Options.UseFont = true;
            this.btnSavePrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnSavePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnSavePrint.Image")));
            this.btnSavePrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSavePrint.Location = new System.Drawing.Point(109, 3);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new System.Drawing.Size(100, 66);
            this.btnSavePrint.TabIndex = 1;
            this.btnSavePrint.Text = "Save && Print";
            this.btnSavePrint.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btn_Print.Appearance.Options.UseFont = true;
            this.btn_Print.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("btn_Print.Image")));
            this.btn_Print.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Print.Location = new System.Drawing.Point(215, 3);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(100, 66);
            this.btn_Print.TabIndex = 4;
            this.btn_Print.Text = "Print";
            this.btn_Print.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnReset.Image = ((System.Drawing.Image)(resources.GetObject("btnReset.Image")));
            this.btnReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReset.Location = new System.Drawing.Point(321, 3);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 66);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(427, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 66);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "Apply FOC";
            // 
            // btnCaluclate
            // 
            this.btnCaluclate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnCaluclate.Appearance.Options.UseFont = true;
            this.btnCaluclate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCaluclate.Image = ((System.Drawing.Image)(resources.GetObject("btnCaluclate.Image")));
            this.btnCaluclate.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCaluclate.Location = new System.Drawing.Point(533, 3);
            this.btnCaluclate.Name = "btnCaluclate";
            this.btnCaluclate.Size = new System.Drawing.Size(100, 66);
            this.btnCaluclate.TabIndex = 3;
            this.btnCaluclate.Text = "Calculate";
            this.btnCaluclate.Click += new System.EventHandler(this.btnCaluclate_Click);
            // 
            // HeadEntityId1
            // 
            this.HeadEntityId1.Location = new System.Drawing.Point(392, 101);
            this.HeadEntityId1.Name = "HeadEntityId1";
            this.HeadEntityId1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("HeadEntityId1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F1), serializableAppearanceObject2, "", null, null, true)});
            this.HeadEntityId1.Size = new System.Drawing.Size(186, 20);
            this.HeadEntityId1.StyleController = this.lbl_MainControl;
            this.HeadEntityId1.TabIndex = 94;
            this.HeadEntityId1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.HeadEntityId1_ButtonClick);
            // 
            // btnShow
            // 
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.Location = new System.Drawing.Point(963, 2);
            this.btnShow.Margin = new System.Windows.Forms.Padding(0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(24, 22);
            this.btnShow.StyleController = this.lbl_MainControl;
            this.btnShow.TabIndex = 4;
            this.btnShow.ToolTip = "Enable Barcode";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // ctrl_Address
            // 
            this.ctrl_Address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctrl_Address.Location = new System.Drawing.Point(82, 206);
            this.ctrl_Address.Name = "ctrl_Address";
            this.ctrl_Address.Size = new System.Drawing.Size(215, 24);
            this.ctrl_Address.StyleController = this.lbl_MainControl;
            this.ctrl_Address.TabIndex = 92;
            // 
            // CurrencyId
            // 
            this.CurrencyId.Location = new System.Drawing.Point(392, 28);
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.Size = new System.Drawing.Size(44, 20);
            this.CurrencyId.StyleController = this.lbl_MainControl;
            this.CurrencyId.TabIndex = 90;
            this.CurrencyId.Text = "curr";
            // 
            // ctrl_BatchNo
            // 
            this.ctrl_BatchNo.Location = new System.Drawing.Point(527, 52);
            this.ctrl_BatchNo.Name = "ctrl_BatchNo";
            this.ctrl_BatchNo.Size = new System.Drawing.Size(51, 20);
            this.ctrl_BatchNo.StyleController = this.lbl_MainControl;
            this.ctrl_BatchNo.TabIndex = 89;
            // 
            // ctrl_Header
            // 
            this.ctrl_Header.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_Header.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_Header.Appearance.Options.UseBackColor = true;
            this.ctrl_Header.Appearance.Options.UseFont = true;
            this.ctrl_Header.AutoEllipsis = true;
            this.ctrl_Header.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_Header.Location = new System.Drawing.Point(2, 2);
            this.ctrl_Header.Name = "ctrl_Header";
            this.ctrl_Header.Size = new System.Drawing.Size(591, 16);
            this.ctrl_Header.StyleController = this.lbl_MainControl;
            this.ctrl_Header.TabIndex = 87;
            this.ctrl_Header.Text = "labelControl1";
            // 
            // ctrlTabpage
            // 
            this.ctrlTabpage.Location = new System.Drawing.Point(2, 234);
            this.ctrlTabpage.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlTabpage.Name = "ctrlTabpage";
            this.ctrlTabpage.SelectedTabPage = this.tbProduct;
            this.ctrlTabpage.Size = new System.Drawing.Size(985, 206);
            this.ctrlTabpage.TabIndex = 84;
            this.ctrlTabpage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbProduct,
            this.tbTransporter,
            this.tbBOM,
            this.FileAttachment,
            this.tbAttribute});
            this.ctrlTabpage.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ctrlTabpage_SelectedPageChanged_1);
            // 
            // tbProduct
            // 
            this.tbProduct.Controls.Add(this.LayoutProdTabCtrl);
            this.tbProduct.Name = "tbProduct";
            this.tbProduct.Size = new System.Drawing.Size(979, 178);
            this.tbProduct.Text = "Product";
            // 
            // LayoutProdTabCtrl
            // 
            this.LayoutProdTabCtrl.Controls.Add(this.layoutControl2);
            this.LayoutProdTabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutProdTabCtrl.Location = new System.Drawing.Point(0, 0);
            this.LayoutProdTabCtrl.Name = "LayoutProdTabCtrl";
            this.LayoutProdTabCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1067, 300, 250, 352);
            this.LayoutProdTabCtrl.Root = this.layoutControlGroup1;
            this.LayoutProdTabCtrl.Size = new System.Drawing.Size(979, 178);
            this.LayoutProdTabCtrl.TabIndex = 0;
            this.LayoutProdTabCtrl.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ctrl_FindPanel);
            this.layoutControl2.Controls.Add(this.gridControl_Product);
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(975, 174);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ctrl_FindPanel
            // 
            this.ctrl_FindPanel.Controls.Add(this.btnGetPrice);
            this.ctrl_FindPanel.Controls.Add(this.btnClose);
            this.ctrl_FindPanel.Controls.Add(this.btnFind);
            this.ctrl_FindPanel.Controls.Add(this.ctrl_Find);
            this.ctrl_FindPanel.Location = new System.Drawing.Point(2, 2);
            this.ctrl_FindPanel.Name = "ctrl_FindPanel";
            this.ctrl_FindPanel.Size = new System.Drawing.Size(971, 36);
            this.ctrl_FindPanel.TabIndex = 6;
            // 
            // btnGetPrice
            // 
            this.btnGetPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnGetPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnGetPrice.Image")));
            this.btnGetPrice.Location = new System.Drawing.Point(937, 8);
            this.btnGetPrice.Name = "btnGetPrice";
            this.btnGetPrice.Size = new System.Drawing.Size(25, 19);
            this.btnGetPrice.TabIndex = 3;
            this.btnGetPrice.ToolTip = "Get Price";
            this.btnGetPrice.Visible = false;
            this.btnGetPrice.Click += new System.EventHandler(this.btnGetPrice_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 20);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "X";
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(307, 7);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(45, 21);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "Find";
            // 
            // ctrl_Find
            // 
            this.ctrl_Find.Location = new System.Drawing.Point(36, 8);
            this.ctrl_Find.Name = "ctrl_Find";
            this.ctrl_Find.Size = new System.Drawing.Size(263, 20);
            this.ctrl_Find.TabIndex = 0;
            // 
            // gridControl_Product
            // 
            this.gridControl_Product.ContextMenuStrip = this.contextMenuStripProduct;
            this.gridControl_Product.Location = new System.Drawing.Point(2, 42);
            this.gridControl_Product.MainView = this.gridView_Product;
            this.gridControl_Product.Name = "gridControl_Product";
            this.gridControl_Product.Size = new System.Drawing.Size(971, 130);
            this.gridControl_Product.TabIndex = 5;
            this.gridControl_Product.ToolTipController = this.toolTipController1;
            this.gridControl_Product.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Product});
            this.gridControl_Product.Click += new System.EventHandler(this.gridControl_Product_Click);
            // 
            // contextMenuStripProduct
            // 
            this.contextMenuStripProduct.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addItemsToolStripMenuItem,
            this.jobItemsToolStripMenuItem,
            this.deleteItmeToolStripMenuItem,
            this.copyFromToolStripMenuItem,
            this.rowCopyF4ToolStripMenuItem});
            this.contextMenuStripProduct.Name = "contextMenuStrip1";
            this.contextMenuStripProduct.Size = new System.Drawing.Size(149, 114);
            // 
            // addItemsToolStripMenuItem
            // 
            this.addItemsToolStripMenuItem.Name = "addItemsToolStripMenuItem";
            this.addItemsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addItemsToolStripMenuItem.Text = "Add Items";
            this.addItemsToolStripMenuItem.Click += new System.EventHandler(this.addItemsToolStripMenuItem_Click);
            // 
            // jobItemsToolStripMenuItem
            // 
            this.jobItemsToolStripMenuItem.Name = "jobItemsToolStripMenuItem";
            this.jobItemsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.jobItemsToolStripMenuItem.Text = "Job Items";
            this.jobItemsToolStripMenuItem.Click += new System.EventHandler(this.jobItemsToolStripMenuItem_Click);
            // 
            // deleteItmeToolStripMenuItem
            // 
            this.deleteItmeToolStripMenuItem.Name = "deleteItmeToolStripMenuItem";
            this.deleteItmeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.deleteItmeToolStripMenuItem.Text = "Delete Item";
            this.deleteItmeToolStripMenuItem.Click += new System.EventHandler(this.deleteItmeToolStripMenuItem_Click);
            // 
            // copyFromToolStripMenuItem
            // 
            this.copyFromToolStripMenuItem.Name = "copyFromToolStripMenuItem";
            this.copyFromToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.copyFromToolStripMenuItem.Text = "Copy From";
            this.copyFromToolStripMenuItem.Click += new System.EventHandler(this.copyFromToolStripMenuItem_Click);
            // 
            // rowCopyF4ToolStripMenuItem
            // 
            this.rowCopyF4ToolStripMenuItem.Name = "rowCopyF4ToolStripMenuItem";
            this.rowCopyF4ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rowCopyF4ToolStripMenuItem.Text = "Row Copy(F4)";
            this.rowCopyF4ToolStripMenuItem.Click += new System.EventHandler(this.rowCopyF4ToolStripMenuItem_Click);
            // 
            // gridView_Product
            // 
            this.gridView_Product.GridControl = this.gridControl_Product;
            this.gridView_Product.Name = "gridView_Product";
            this.gridView_Product.OptionsFind.AllowFindPanel = false;
            this.gridView_Product.OptionsView.ColumnAutoWidth = false;
            this.gridView_Product.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView_Product.OptionsView.ShowGroupPanel = false;
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_gridViewProduct,
            this.lbl_FindPanel});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(975, 174);
            this.Root.TextVisible = false;
            // 
            // lbl_gridViewProduct
            // 
            this.lbl_gridViewProduct.Control = this.gridControl_Product;
            this.lbl_gridViewProduct.CustomizationFormText = "lbl_gridViewProduct";
            this.lbl_gridViewProduct.Location = new System.Drawing.Point(0, 40);
            this.lbl_gridViewProduct.Name = "lbl_gridViewProduct";
            this.lbl_gridViewProduct.Size = new System.Drawing.Size(975, 134);
            this.lbl_gridViewProduct.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_gridViewProduct.TextVisible = false;
            // 
            // lbl_FindPanel
            // 
            this.lbl_FindPanel.Control = this.ctrl_FindPanel;
            this.lbl_FindPanel.Location = new System.Drawing.Point(0, 0);
            this.lbl_FindPanel.MaxSize = new System.Drawing.Size(0, 40);
            this.lbl_FindPanel.MinSize = new System.Drawing.Size(101, 40);
            this.lbl_FindPanel.Name = "lbl_FindPanel";
            this.lbl_FindPanel.Size = new System.Drawing.Size(975, 40);
            this.lbl_FindPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_FindPanel.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_FindPanel.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(979, 178);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(979, 178);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tbTransporter
            // 
            this.tbTransporter.Controls.Add(this.gridControl_Transporter);
            this.tbTransporter.Name = "tbTransporter";
            this.tbTransporter.Size = new System.Drawing.Size(979, 178);
            this.tbTransporter.Text = "Transporter";
            // 
            // gridControl_Transporter
            // 
            this.gridControl_Transporter.ContextMenuStrip = this.cmTransporter;
            this.gridControl_Transporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Transporter.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Transporter.MainView = this.gridView_Transporter;
            this.gridControl_Transporter.Name = "gridControl_Transporter";
            this.gridControl_Transporter.Size = new System.Drawing.Size(979, 178);
            this.gridControl_Transporter.TabIndex = 0;
            this.gridControl_Transporter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Transporter});
            // 
            // cmTransporter
            // 
            this.cmTransporter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowsToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.cmTransporter.Name = "cmTransporter";
            this.cmTransporter.Size = new System.Drawing.Size(134, 48);
            // 
            // addRowsToolStripMenuItem
            // 
            this.addRowsToolStripMenuItem.Name = "addRowsToolStripMenuItem";
            this.addRowsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.addRowsToolStripMenuItem.Text = "Add Rows";
            this.addRowsToolStripMenuItem.Click += new System.EventHandler(this.addRowsToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // gridView_Transporter
            // 
            this.gridView_Transporter.GridControl = this.gridControl_Transporter;
            this.gridView_Transporter.Name = "gridView_Transporter";
            this.gridView_Transporter.OptionsView.ColumnAutoWidth = false;
            this.gridView_Transporter.OptionsView.ShowGroupPanel = false;
            this.gridView_Transporter.OptionsView.ShowIndicator = false;
            // 
            // tbBOM
            // 
            this.tbBOM.Controls.Add(this.gcBOM);
            this.tbBOM.Name = "tbBOM";
            this.tbBOM.Size = new System.Drawing.Size(979, 178);
            this.tbBOM.Text = "BOM";
            // 
            // gcBOM
            // 
            this.gcBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBOM.Location = new System.Drawing.Point(0, 0);
            this.gcBOM.MainView = this.gvBOM;
            this.gcBOM.Name = "gcBOM";
            this.gcBOM.Size = new System.Drawing.Size(979, 178);
            this.gcBOM.TabIndex = 0;
            this.gcBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBOM});
            // 
            // gvBOM
            // 
            this.gvBOM.GridControl = this.gcBOM;
            this.gvBOM.Name = "gvBOM";
            this.gvBOM.OptionsBehavior.Editable = false;
            this.gvBOM.OptionsView.ColumnAutoWidth = false;
            this.gvBOM.OptionsView.ShowGroupPanel = false;
            this.gvBOM.OptionsView.ShowIndicator = false;
            // 
            // FileAttachment
            // 
            this.FileAttachment.Controls.Add(this.layoutControl1);
            this.FileAttachment.Name = "FileAttachment";
            this.FileAttachment.Size = new System.Drawing.Size(979, 178);
            this.FileAttachment.Text = "File Attachment";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_fileatt);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(979, 178);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gc_fileatt
            // 
            this.gc_fileatt.ContextMenuStrip = this.contextMenuStrip2;
            this.gc_fileatt.Location = new System.Drawing.Point(2, 2);
            this.gc_fileatt.MainView = this.gv_fileatt;
            this.gc_fileatt.Name = "gc_fileatt";
            this.gc_fileatt.Size = new System.Drawing.Size(975, 174);
            this.gc_fileatt.TabIndex = 4;
            this.gc_fileatt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_fileatt});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(123, 26);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.addFileToolStripMenuItem.Text = "Add Row";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // gv_fileatt
            // 
            this.gv_fileatt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SeqNo,
            this.FileName,
            this.FileType,
            this.FileSize,
            this.FilePath,
            this.FileAdd,
            this.Delete});
            this.gv_fileatt.GridControl = this.gc_fileatt;
            this.gv_fileatt.Name = "gv_fileatt";
            this.gv_fileatt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gv_fileatt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gv_fileatt.OptionsView.ShowGroupPanel = false;
            // 
            // SeqNo
            // 
            this.SeqNo.Caption = "SeqNo";
            this.SeqNo.FieldName = "SeqNo";
            this.SeqNo.Name = "SeqNo";
            this.SeqNo.OptionsColumn.AllowEdit = false;
            this.SeqNo.Visible = true;
            this.SeqNo.VisibleIndex = 0;
            this.SeqNo.Width = 41;
            // 
            // FileName
            // 
            this.FileName.Caption = "FileName";
            this.FileName.FieldName = "FileName";
            this.FileName.Name = "FileName";
            this.FileName.OptionsColumn.AllowEdit = false;
            this.FileName.Visible = true;
            this.FileName.VisibleIndex = 1;
            this.FileName.Width = 149;
            // 
            // FileType
            // 
            this.FileType.Caption = "File Type";
            this.FileType.FieldName = "FileType";
            this.FileType.Name = "FileType";
            this.FileType.OptionsColumn.AllowEdit = false;
            this.FileType.Visible = true;
            this.FileType.VisibleIndex = 2;
            // 
            // FileSize
            // 
            this.FileSize.Caption = "FileSize";
            this.FileSize.FieldName = "FileSize";
            this.FileSize.Name = "FileSize";
            this.FileSize.OptionsColumn.AllowEdit = false;
            this.FileSize.Visible = true;
            this.FileSize.VisibleIndex = 3;
            this.FileSize.Width = 59;
            // 
            // FilePath
            // 
            this.FilePath.Caption = "FilePath";
            this.FilePath.FieldName = "FilePath";
            this.FilePath.Name = "FilePath";
            this.FilePath.OptionsColumn.AllowEdit = false;
            this.FilePath.Visible = true;
            this.FilePath.VisibleIndex = 4;
            this.FilePath.Width = 341;
            // 
            // FileAdd
            // 
            this.FileAdd.Caption = "File Add";
            this.FileAdd.FieldName = "FileAdd";
            this.FileAdd.Name = "FileAdd";
            this.FileAdd.Visible = true;
            this.FileAdd.VisibleIndex = 5;
            this.FileAdd.Width = 55;
            // 
            // Delete
            // 
            this.Delete.Caption = "Delete";
            this.Delete.FieldName = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Visible = true;
            this.Delete.VisibleIndex = 6;
            this.Delete.Width = 57;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(979, 178);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gc_fileatt;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(979, 178);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tbAttribute
            // 
            this.tbAttribute.Name = "tbAttribute";
            this.tbAttribute.Size = new System.Drawing.Size(979, 178);
            this.tbAttribute.Text = "Attribute";
            // 
            // DocDate
            // 
            this.DocDate.EditValue = null;
            this.DocDate.Location = new System.Drawing.Point(903, 28);
            this.DocDate.Name = "DocDate";
            this.DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DocDate.Size = new System.Drawing.Size(84, 20);
            this.DocDate.StyleController = this.lbl_MainControl;
            this.DocDate.TabIndex = 4;
            this.DocDate.Click += new System.EventHandler(this.DocDate_Click);
            // 
            // ReceivedDate
            // 
            this.ReceivedDate.EditValue = null;
            this.ReceivedDate.Location = new System.Drawing.Point(903, 76);
            this.ReceivedDate.Name = "ReceivedDate";
            this.ReceivedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReceivedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReceivedDate.Size = new System.Drawing.Size(84, 20);
            this.ReceivedDate.StyleController = this.lbl_MainControl;
            this.ReceivedDate.TabIndex = 61;
            // 
            // CustomerRefNo
            // 
            this.CustomerRefNo.Location = new System.Drawing.Point(677, 52);
            this.CustomerRefNo.Name = "CustomerRefNo";
            this.CustomerRefNo.Size = new System.Drawing.Size(142, 20);
            this.CustomerRefNo.StyleController = this.lbl_MainControl;
            this.CustomerRefNo.TabIndex = 68;
            // 
            // CustRefDate
            // 
            this.CustRefDate.EditValue = null;
            this.CustRefDate.Location = new System.Drawing.Point(903, 52);
            this.CustRefDate.Name = "CustRefDate";
            this.CustRefDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustRefDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CustRefDate.Size = new System.Drawing.Size(84, 20);
            this.CustRefDate.StyleController = this.lbl_MainControl;
            this.CustRefDate.TabIndex = 69;
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(687, 124);
            this.Status.MaximumSize = new System.Drawing.Size(168, 0);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(132, 20);
            this.Status.StyleController = this.lbl_MainControl;
            this.Status.TabIndex = 70;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.Location = new System.Drawing.Point(520, 28);
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.Size = new System.Drawing.Size(58, 20);
            this.CurrencyRate.StyleController = this.lbl_MainControl;
            this.CurrencyRate.TabIndex = 74;
            // 
            // DocSlNo
            // 
            this.DocSlNo.Location = new System.Drawing.Point(677, 28);
            this.DocSlNo.Name = "DocSlNo";
            this.DocSlNo.Properties.ReadOnly = true;
            this.DocSlNo.Size = new System.Drawing.Size(142, 20);
            this.DocSlNo.StyleController = this.lbl_MainControl;
            this.DocSlNo.TabIndex = 75;
            // 
            // DueDate
            // 
            this.DueDate.EditValue = null;
            this.DueDate.Location = new System.Drawing.Point(677, 76);
            this.DueDate.Name = "DueDate";
            this.DueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DueDate.Size = new System.Drawing.Size(142, 20);
            this.DueDate.StyleController = this.lbl_MainControl;
            this.DueDate.TabIndex = 78;
            // 
            // BillNo
            // 
            this.BillNo.Location = new System.Drawing.Point(677, 100);
            this.BillNo.Name = "BillNo";
            this.BillNo.Size = new System.Drawing.Size(142, 20);
            this.BillNo.StyleController = this.lbl_MainControl;
            this.BillNo.TabIndex = 79;
            // 
            // BillDate
            // 
            this.BillDate.EditValue = null;
            this.BillDate.Location = new System.Drawing.Point(903, 100);
            this.BillDate.Name = "BillDate";
            this.BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.BillDate.Size = new System.Drawing.Size(84, 20);
            this.BillDate.StyleController = this.lbl_MainControl;
            this.BillDate.TabIndex = 80;
            // 
            // TotaAmount
            // 
            this.TotaAmount.EditValue = "0.00";
            this.TotaAmount.Location = new System.Drawing.Point(891, 444);
            this.TotaAmount.Name = "TotaAmount";
            this.TotaAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotaAmount.Properties.Appearance.Options.UseFont = true;
            this.TotaAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TotaAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotaAmount.Properties.DisplayFormat.FormatString = "\"n2\"";
            this.TotaAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotaAmount.Properties.Mask.EditMask = "n2";
            this.TotaAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotaAmount.Properties.ReadOnly = true;
            this.TotaAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TotaAmount.Size = new System.Drawing.Size(96, 20);
            this.TotaAmount.StyleController = this.lbl_MainControl;
            this.TotaAmount.TabIndex = 51;
            // 
            // OtherDiscount
            // 
            this.OtherDiscount.EditValue = "0.00";
            this.OtherDiscount.Location = new System.Drawing.Point(891, 468);
            this.OtherDiscount.Name = "OtherDiscount";
            this.OtherDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.OtherDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OtherDiscount.Properties.DisplayFormat.FormatString = "\"n2\"";
            this.OtherDiscount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OtherDiscount.Properties.Mask.EditMask = "n2";
            this.OtherDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OtherDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OtherDiscount.Size = new System.Drawing.Size(96, 20);
            this.OtherDiscount.StyleController = this.lbl_MainControl;
            this.OtherDiscount.TabIndex = 53;
            // 
            // RoundingCharge
            // 
            this.RoundingCharge.EditValue = "0.00";
            this.RoundingCharge.Location = new System.Drawing.Point(891, 516);
            this.RoundingCharge.Name = "RoundingCharge";
            this.RoundingCharge.Properties.Appearance.Options.UseTextOptions = true;
            this.RoundingCharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RoundingCharge.Properties.DisplayFormat.FormatString = "\"n2\"";
            this.RoundingCharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RoundingCharge.Properties.Mask.EditMask = "n2";
            this.RoundingCharge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RoundingCharge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.RoundingCharge.Size = new System.Drawing.Size(96, 20);
            this.RoundingCharge.StyleController = this.lbl_MainControl;
            this.RoundingCharge.TabIndex = 54;
            // 
            // HeadAttr40
            // 
            this.HeadAttr40.EditValue = "0.00";
            this.HeadAttr40.Location = new System.Drawing.Point(891, 564);
            this.HeadAttr40.Name = "HeadAttr40";
            this.HeadAttr40.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadAttr40.Properties.Appearance.Options.UseFont = true;
            this.HeadAttr40.Properties.Appearance.Options.UseTextOptions = true;
            this.HeadAttr40.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HeadAttr40.Properties.DisplayFormat.FormatString = "\"n2\"";
            this.HeadAttr40.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.HeadAttr40.Properties.Mask.EditMask = "n2";
            this.HeadAttr40.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HeadAttr40.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HeadAttr40.Properties.ReadOnly = true;
            this.HeadAttr40.Size = new System.Drawing.Size(96, 20);
            this.HeadAttr40.StyleController = this.lbl_MainControl;
            this.HeadAttr40.TabIndex = 55;
            // 
            // ShipCharges
            // 
            this.ShipCharges.EditValue = "0.00";
            this.ShipCharges.Location = new System.Drawing.Point(891, 492);
            this.ShipCharges.Name = "ShipCharges";
            this.ShipCharges.Properties.DisplayFormat.FormatString = "\"n2\"";
            this.ShipCharges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ShipCharges.Properties.Mask.EditMask = "n2";
            this.ShipCharges.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShipCharges.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShipCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShipCharges.Size = new System.Drawing.Size(96, 20);
            this.ShipCharges.StyleController = this.lbl_MainControl;
            this.ShipCharges.TabIndex = 62;
            // 
            // DocRemarks
            // 
            this.DocRemarks.Location = new System.Drawing.Point(82, 494);
            this.DocRemarks.Name = "DocRemarks";
            this.DocRemarks.Size = new System.Drawing.Size(560, 20);
            this.DocRemarks.StyleController = this.lbl_MainControl;
            this.DocRemarks.TabIndex = 13;
            // 
            // CommisionValue
            // 
            this.CommisionValue.Location = new System.Drawing.Point(410, 469);
            this.CommisionValue.MinimumSize = new System.Drawing.Size(130, 0);
            this.CommisionValue.Name = "CommisionValue";
            this.CommisionValue.Size = new System.Drawing.Size(232, 20);
            this.CommisionValue.StyleController = this.lbl_MainControl;
            this.CommisionValue.TabIndex = 72;
            // 
            // PartyId
            // 
            this.PartyId.Location = new System.Drawing.Point(82, 28);
            this.PartyId.Name = "PartyId";
            this.PartyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.PartyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PartyId.Size = new System.Drawing.Size(215, 20);
            this.PartyId.StyleController = this.lbl_MainControl;
            this.PartyId.TabIndex = 58;
            // 
            // WarehouseId
            // 
            this.WarehouseId.Location = new System.Drawing.Point(82, 76);
            this.WarehouseId.Name = "WarehouseId";
            this.WarehouseId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.WarehouseId.Size = new System.Drawing.Size(215, 20);
            this.WarehouseId.StyleController = this.lbl_MainControl;
            this.WarehouseId.TabIndex = 3;
            this.WarehouseId.EditValueChanged += new System.EventHandler(this.WarehouseId_EditValueChanged);
            // 
            // ReferenceDocNo
            // 
            this.ReferenceDocNo.Location = new System.Drawing.Point(82, 100);
            this.ReferenceDocNo.Name = "ReferenceDocNo";
            this.ReferenceDocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ReferenceDocNo.Properties.ReadOnly = true;
            this.ReferenceDocNo.Size = new System.Drawing.Size(215, 20);
            this.ReferenceDocNo.StyleController = this.lbl_MainControl;
            this.ReferenceDocNo.TabIndex = 86;
            // 
            // ctrl_JobNo
            // 
            this.ctrl_JobNo.Location = new System.Drawing.Point(392, 52);
            this.ctrl_JobNo.Name = "ctrl_JobNo";
            this.ctrl_JobNo.Properties.AutoComplete = false;
            this.ctrl_JobNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_JobNo.Properties.PopupSizeable = true;
            this.ctrl_JobNo.Size = new System.Drawing.Size(51, 20);
            this.ctrl_JobNo.StyleController = this.lbl_MainControl;
            this.ctrl_JobNo.TabIndex = 88;
            // 
            // ctrl_HeadAttr1
            // 
            this.ctrl_HeadAttr1.Location = new System.Drawing.Point(392, 76);
            this.ctrl_HeadAttr1.Name = "ctrl_HeadAttr1";
            this.ctrl_HeadAttr1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_HeadAttr1.Properties.Items.AddRange(new object[] {
            "Low",
            "Average",
            "Above Average",
            "High",
            "Very High",
            "Highest"});
            this.ctrl_HeadAttr1.Properties.PopupSizeable = true;
            this.ctrl_HeadAttr1.Size = new System.Drawing.Size(186, 20);
            this.ctrl_HeadAttr1.StyleController = this.lbl_MainControl;
            this.ctrl_HeadAttr1.TabIndex = 91;
            // 
            // ExecutiveId
            // 
            this.ExecutiveId.Location = new System.Drawing.Point(82, 444);
            this.ExecutiveId.MinimumSize = new System.Drawing.Size(0, 18);
            this.ExecutiveId.Name = "ExecutiveId";
            this.ExecutiveId.Properties.AutoHeight = false;
            this.ExecutiveId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ExecutiveId.Properties.ReadOnly = true;
            this.ExecutiveId.Size = new System.Drawing.Size(244, 21);
            this.ExecutiveId.StyleController = this.lbl_MainControl;
            this.ExecutiveId.TabIndex = 11;
            // 
            // TermId
            // 
            this.TermId.Location = new System.Drawing.Point(82, 469);
            this.TermId.Name = "TermId";
            this.TermId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TermId.Properties.ReadOnly = true;
            this.TermId.Size = new System.Drawing.Size(244, 20);
            this.TermId.StyleController = this.lbl_MainControl;
            this.TermId.TabIndex = 66;
            // 
            // AgentId
            // 
            this.AgentId.Location = new System.Drawing.Point(410, 444);
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Properties.ReadOnly = true;
            this.AgentId.Size = new System.Drawing.Size(232, 20);
            this.AgentId.StyleController = this.lbl_MainControl;
            this.AgentId.TabIndex = 65;
            // 
            // Costcenter
            // 
            this.Costcenter.Location = new System.Drawing.Point(82, 165);
            this.Costcenter.Name = "Costcenter";
            this.Costcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Costcenter.Size = new System.Drawing.Size(215, 20);
            this.Costcenter.StyleController = this.lbl_MainControl;
            this.Costcenter.TabIndex = 83;
            // 
            // WarehouseIdIn
            // 
            this.WarehouseIdIn.Location = new System.Drawing.Point(82, 124);
            this.WarehouseIdIn.Name = "WarehouseIdIn";
            this.WarehouseIdIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WarehouseIdIn.Size = new System.Drawing.Size(215, 20);
            this.WarehouseIdIn.StyleController = this.lbl_MainControl;
            this.WarehouseIdIn.TabIndex = 81;
            // 
            // Nature
            // 
            this.Nature.Location = new System.Drawing.Point(903, 148);
            this.Nature.Name = "Nature";
            this.Nature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Nature.Properties.Items.AddRange(new object[] {
            "Quotation",
            "Rate Contract"});
            this.Nature.Properties.PopupSizeable = true;
            this.Nature.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Nature.Size = new System.Drawing.Size(84, 20);
            this.Nature.StyleController = this.lbl_MainControl;
            this.Nature.TabIndex = 103;
            // 
            // Info1
            // 
            this.Info1.Location = new System.Drawing.Point(351, 176);
            this.Info1.Name = "Info1";
            this.Info1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Info1.Properties.NullText = "";
            this.Info1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.Info1.Size = new System.Drawing.Size(227, 20);
            this.Info1.StyleController = this.lbl_MainControl;
            this.Info1.TabIndex = 104;
            // 
            // MainLayout
            // 
            this.MainLayout.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainLayout.GroupBordersVisible = false;
            this.MainLayout.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Lbl_WarehouseId,
            this.Lbl_PartyId,
            this.Lbl_CustomerRefNo,
            this.Lbl_DocSlNo,
            this.emptySpaceItem2,
            this.Lbl_BillDate,
            this.Lbl_WarehouseIdIn,
            this.emptySpaceItem3,
            this.Lbl_TabPage,
            this.Lbl_TotalAmount,
            this.Lbl_OtherDiscount,
            this.Lbl_RoundingOff,
            this.Lbl_ShipCharges,
            this.Lbl_AgentId,
            this.Lbl_TermId,
            this.emptySpaceItem1,
            this.Lbl_ExecutiveId,
            this.Lbl_CommisionValue,
            this.lbl_Header,
            this.Lbl_DocDate,
            this.Lbl_BillNo,
            this.Lbl_ReferenceDocNo,
            this.Lbl_CustRefDate,
            this.Lbl_Status,
            this.Lbl_CurrencyRate,
            this.emptySpaceItem4,
            this.Lbl_DueDate,
            this.Lbl_DeliveryDate,
            this.lbl_JobNo,
            this.lbl_BatchNo,
            this.lbl_Currency,
            this.lbl_OrderPriority,
            this.lbl_Address,
            this.Lbl_CostCenter,
            this.Lbl_DocRemarks,
            this.lbl_BtnOpen,
            this.lbl_HeadEntityId1,
            this.lbl_ButtonPanel,
            this.emptySpaceItem6,
            this.lbl_Mobile,
            this.lbl_CardNo,
            this.lbl_RoyaltiCardNo,
            this.lbl_PaymentMode,
            this.Lbl_Total,
            this.lbl_GeneralTerm,
            this.lbl_ConsigneeId,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lbl_Info1,
            this.lbl_ActivityRate,
            this.lbl_GeneralTerm_btn,
            this.ctl_docslno,
            this.layoutControlItem5,
            this.lblctl_AmountToBeReturn});
            this.MainLayout.Location = new System.Drawing.Point(0, 0);
            this.MainLayout.Name = "Root";
            this.MainLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.MainLayout.Size = new System.Drawing.Size(989, 667);
            this.MainLayout.TextVisible = false;
            // 
            // Lbl_WarehouseId
            // 
            this.Lbl_WarehouseId.Control = this.WarehouseId;
            this.Lbl_WarehouseId.CustomizationFormText = "WarehouseId";
            this.Lbl_WarehouseId.Location = new System.Drawing.Point(0, 74);
            this.Lbl_WarehouseId.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_WarehouseId.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_WarehouseId.Name = "Lbl_WarehouseId";
            this.Lbl_WarehouseId.Size = new System.Drawing.Size(299, 24);
            this.Lbl_WarehouseId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_WarehouseId.Text = "Warehouse";
            this.Lbl_WarehouseId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_WarehouseId.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_WarehouseId.TextToControlDistance = 10;
            // 
            // Lbl_PartyId
            // 
            this.Lbl_PartyId.Control = this.PartyId;
            this.Lbl_PartyId.CustomizationFormText = "PartyId";
            this.Lbl_PartyId.Location = new System.Drawing.Point(0, 26);
            this.Lbl_PartyId.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_PartyId.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_PartyId.Name = "Lbl_PartyId";
            this.Lbl_PartyId.Size = new System.Drawing.Size(299, 24);
            this.Lbl_PartyId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PartyId.Text = "Party Name";
            this.Lbl_PartyId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PartyId.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_PartyId.TextToControlDistance = 10;
            // 
            // Lbl_CustomerRefNo
            // 
            this.Lbl_CustomerRefNo.Control = this.CustomerRefNo;
            this.Lbl_CustomerRefNo.CustomizationFormText = "CustomerRefNo";
            this.Lbl_CustomerRefNo.Location = new System.Drawing.Point(595, 50);
            this.Lbl_CustomerRefNo.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_CustomerRefNo.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_CustomerRefNo.Name = "Lbl_CustomerRefNo";
            this.Lbl_CustomerRefNo.Size = new System.Drawing.Size(226, 24);
            this.Lbl_CustomerRefNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CustomerRefNo.Text = "Cust.Ref.No.";
            this.Lbl_CustomerRefNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CustomerRefNo.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_CustomerRefNo.TextToControlDistance = 10;
            // 
            // Lbl_DocSlNo
            // 
            this.Lbl_DocSlNo.Control = this.DocSlNo;
            this.Lbl_DocSlNo.CustomizationFormText = "DocSlNo";
            this.Lbl_DocSlNo.Location = new System.Drawing.Point(595, 26);
            this.Lbl_DocSlNo.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_DocSlNo.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_DocSlNo.Name = "Lbl_DocSlNo";
            this.Lbl_DocSlNo.Size = new System.Drawing.Size(226, 24);
            this.Lbl_DocSlNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_DocSlNo.Text = "Doc No";
            this.Lbl_DocSlNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_DocSlNo.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_DocSlNo.TextToControlDistance = 10;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(299, 26);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(11, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(11, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(11, 206);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_BillDate
            // 
            this.Lbl_BillDate.Control = this.BillDate;
            this.Lbl_BillDate.CustomizationFormText = "BillDate";
            this.Lbl_BillDate.Location = new System.Drawing.Point(821, 98);
            this.Lbl_BillDate.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_BillDate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_BillDate.Name = "Lbl_BillDate";
            this.Lbl_BillDate.Size = new System.Drawing.Size(168, 24);
            this.Lbl_BillDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_BillDate.Text = "Bill Date";
            this.Lbl_BillDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_BillDate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_BillDate.TextToControlDistance = 10;
            // 
            // Lbl_WarehouseIdIn
            // 
            this.Lbl_WarehouseIdIn.Control = this.WarehouseIdIn;
            this.Lbl_WarehouseIdIn.CustomizationFormText = "Lbl_WarehouseIdIn";
            this.Lbl_WarehouseIdIn.Location = new System.Drawing.Point(0, 122);
            this.Lbl_WarehouseIdIn.MinSize = new System.Drawing.Size(50, 25);
            this.Lbl_WarehouseIdIn.Name = "Lbl_WarehouseIdIn";
            this.Lbl_WarehouseIdIn.Size = new System.Drawing.Size(299, 41);
            this.Lbl_WarehouseIdIn.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_WarehouseIdIn.Text = "WarehouseTo";
            this.Lbl_WarehouseIdIn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_WarehouseIdIn.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_WarehouseIdIn.TextToControlDistance = 10;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(310, 222);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(270, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_TabPage
            // 
            this.Lbl_TabPage.Control = this.ctrlTabpage;
            this.Lbl_TabPage.Location = new System.Drawing.Point(0, 232);
            this.Lbl_TabPage.Name = "Lbl_TabPage";
            this.Lbl_TabPage.Size = new System.Drawing.Size(989, 210);
            this.Lbl_TabPage.TextSize = new System.Drawing.Size(0, 0);
            this.Lbl_TabPage.TextVisible = false;
            // 
            // Lbl_TotalAmount
            // 
            this.Lbl_TotalAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TotalAmount.AppearanceItemCaption.Options.UseFont = true;
            this.Lbl_TotalAmount.Control = this.TotaAmount;
            this.Lbl_TotalAmount.CustomizationFormText = "Total Amount";
            this.Lbl_TotalAmount.Location = new System.Drawing.Point(789, 442);
            this.Lbl_TotalAmount.MaxSize = new System.Drawing.Size(309, 24);
            this.Lbl_TotalAmount.MinSize = new System.Drawing.Size(200, 24);
            this.Lbl_TotalAmount.Name = "Lbl_TotalAmount";
            this.Lbl_TotalAmount.Size = new System.Drawing.Size(200, 24);
            this.Lbl_TotalAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_TotalAmount.Text = "Net Amount";
            this.Lbl_TotalAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_TotalAmount.TextSize = new System.Drawing.Size(90, 13);
            this.Lbl_TotalAmount.TextToControlDistance = 10;
            // 
            // Lbl_OtherDiscount
            // 
            this.Lbl_OtherDiscount.Control = this.OtherDiscount;
            this.Lbl_OtherDiscount.CustomizationFormText = "Doc Dis Value";
            this.Lbl_OtherDiscount.Location = new System.Drawing.Point(789, 466);
            this.Lbl_OtherDiscount.MaxSize = new System.Drawing.Size(309, 24);
            this.Lbl_OtherDiscount.MinSize = new System.Drawing.Size(200, 24);
            this.Lbl_OtherDiscount.Name = "Lbl_OtherDiscount";
            this.Lbl_OtherDiscount.Size = new System.Drawing.Size(200, 24);
            this.Lbl_OtherDiscount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_OtherDiscount.Text = "Other Discount";
            this.Lbl_OtherDiscount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_OtherDiscount.TextSize = new System.Drawing.Size(90, 13);
            this.Lbl_OtherDiscount.TextToControlDistance = 10;
            // 
            // Lbl_RoundingOff
            // 
            this.Lbl_RoundingOff.Control = this.RoundingCharge;
            this.Lbl_RoundingOff.CustomizationFormText = "RoundingOff Charge";
            this.Lbl_RoundingOff.Location = new System.Drawing.Point(789, 514);
            this.Lbl_RoundingOff.MaxSize = new System.Drawing.Size(309, 24);
            this.Lbl_RoundingOff.MinSize = new System.Drawing.Size(200, 24);
            this.Lbl_RoundingOff.Name = "Lbl_RoundingOff";
            this.Lbl_RoundingOff.Size = new System.Drawing.Size(200, 24);
            this.Lbl_RoundingOff.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_RoundingOff.Text = "Rounding Off";
            this.Lbl_RoundingOff.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_RoundingOff.TextSize = new System.Drawing.Size(90, 13);
            this.Lbl_RoundingOff.TextToControlDistance = 10;
            // 
            // Lbl_ShipCharges
            // 
            this.Lbl_ShipCharges.Control = this.ShipCharges;
            this.Lbl_ShipCharges.CustomizationFormText = "Shiping Value";
            this.Lbl_ShipCharges.Location = new System.Drawing.Point(789, 490);
            this.Lbl_ShipCharges.MaxSize = new System.Drawing.Size(309, 24);
            this.Lbl_ShipCharges.MinSize = new System.Drawing.Size(200, 24);
            this.Lbl_ShipCharges.Name = "Lbl_ShipCharges";
            this.Lbl_ShipCharges.Size = new System.Drawing.Size(200, 24);
            this.Lbl_ShipCharges.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ShipCharges.Text = "Shipping";
            this.Lbl_ShipCharges.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ShipCharges.TextSize = new System.Drawing.Size(90, 13);
            this.Lbl_ShipCharges.TextToControlDistance = 10;
            // 
            // Lbl_AgentId
            // 
            this.Lbl_AgentId.Control = this.AgentId;
            this.Lbl_AgentId.CustomizationFormText = "AgentId";
            this.Lbl_AgentId.Location = new System.Drawing.Point(328, 442);
            this.Lbl_AgentId.MinSize = new System.Drawing.Size(50, 25);
            this.Lbl_AgentId.Name = "Lbl_AgentId";
            this.Lbl_AgentId.Size = new System.Drawing.Size(316, 25);
            this.Lbl_AgentId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_AgentId.Text = "Agent";
            this.Lbl_AgentId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_AgentId.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_AgentId.TextToControlDistance = 10;
            // 
            // Lbl_TermId
            // 
            this.Lbl_TermId.Control = this.TermId;
            this.Lbl_TermId.CustomizationFormText = "TermId";
            this.Lbl_TermId.Location = new System.Drawing.Point(0, 467);
            this.Lbl_TermId.MinSize = new System.Drawing.Size(50, 25);
            this.Lbl_TermId.Name = "Lbl_TermId";
            this.Lbl_TermId.Size = new System.Drawing.Size(328, 25);
            this.Lbl_TermId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_TermId.Text = "Payment Term";
            this.Lbl_TermId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_TermId.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_TermId.TextToControlDistance = 10;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(644, 442);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(145, 225);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_ExecutiveId
            // 
            this.Lbl_ExecutiveId.Control = this.ExecutiveId;
            this.Lbl_ExecutiveId.CustomizationFormText = "Executive";
            this.Lbl_ExecutiveId.Location = new System.Drawing.Point(0, 442);
            this.Lbl_ExecutiveId.MinSize = new System.Drawing.Size(50, 25);
            this.Lbl_ExecutiveId.Name = "Lbl_ExecutiveId";
            this.Lbl_ExecutiveId.Size = new System.Drawing.Size(328, 25);
            this.Lbl_ExecutiveId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ExecutiveId.Text = "Executive";
            this.Lbl_ExecutiveId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ExecutiveId.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_ExecutiveId.TextToControlDistance = 10;
            // 
            // Lbl_CommisionValue
            // 
            this.Lbl_CommisionValue.Control = this.CommisionValue;
            this.Lbl_CommisionValue.CustomizationFormText = "CommisionValue";
            this.Lbl_CommisionValue.Location = new System.Drawing.Point(328, 467);
            this.Lbl_CommisionValue.MinSize = new System.Drawing.Size(199, 24);
            this.Lbl_CommisionValue.Name = "Lbl_CommisionValue";
            this.Lbl_CommisionValue.Size = new System.Drawing.Size(316, 25);
            this.Lbl_CommisionValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CommisionValue.Text = "Commission";
            this.Lbl_CommisionValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CommisionValue.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_CommisionValue.TextToControlDistance = 10;
            // 
            // lbl_Header
            // 
            this.lbl_Header.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Header.AppearanceItemCaption.Options.UseBorderColor = true;
            this.lbl_Header.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Header.Control = this.ctrl_Header;
            this.lbl_Header.Location = new System.Drawing.Point(0, 0);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new System.Drawing.Size(595, 26);
            this.lbl_Header.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Header.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Header.TextToControlDistance = 0;
            this.lbl_Header.TextVisible = false;
            // 
            // Lbl_DocDate
            // 
            this.Lbl_DocDate.Control = this.DocDate;
            this.Lbl_DocDate.CustomizationFormText = "DocDate";
            this.Lbl_DocDate.Location = new System.Drawing.Point(821, 26);
            this.Lbl_DocDate.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_DocDate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_DocDate.Name = "Lbl_DocDate";
            this.Lbl_DocDate.Size = new System.Drawing.Size(168, 24);
            this.Lbl_DocDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_DocDate.Text = "DocDate";
            this.Lbl_DocDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_DocDate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_DocDate.TextToControlDistance = 10;
            // 
            // Lbl_BillNo
            // 
            this.Lbl_BillNo.Control = this.BillNo;
            this.Lbl_BillNo.CustomizationFormText = "BillNo";
            this.Lbl_BillNo.Location = new System.Drawing.Point(595, 98);
            this.Lbl_BillNo.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_BillNo.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_BillNo.Name = "Lbl_BillNo";
            this.Lbl_BillNo.Size = new System.Drawing.Size(226, 24);
            this.Lbl_BillNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_BillNo.Text = "Bill No";
            this.Lbl_BillNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_BillNo.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_BillNo.TextToControlDistance = 10;
            // 
            // Lbl_ReferenceDocNo
            // 
            this.Lbl_ReferenceDocNo.Control = this.ReferenceDocNo;
            this.Lbl_ReferenceDocNo.Location = new System.Drawing.Point(0, 98);
            this.Lbl_ReferenceDocNo.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_ReferenceDocNo.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_ReferenceDocNo.Name = "Lbl_ReferenceDocNo";
            this.Lbl_ReferenceDocNo.Size = new System.Drawing.Size(299, 24);
            this.Lbl_ReferenceDocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ReferenceDocNo.Text = "Reference No";
            this.Lbl_ReferenceDocNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ReferenceDocNo.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_ReferenceDocNo.TextToControlDistance = 10;
            // 
            // Lbl_CustRefDate
            // 
            this.Lbl_CustRefDate.Control = this.CustRefDate;
            this.Lbl_CustRefDate.CustomizationFormText = "CustRefDate";
            this.Lbl_CustRefDate.Location = new System.Drawing.Point(821, 50);
            this.Lbl_CustRefDate.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_CustRefDate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_CustRefDate.Name = "Lbl_CustRefDate";
            this.Lbl_CustRefDate.Size = new System.Drawing.Size(168, 24);
            this.Lbl_CustRefDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CustRefDate.Text = "Cust.Ref.Dt.";
            this.Lbl_CustRefDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CustRefDate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_CustRefDate.TextToControlDistance = 10;
            // 
            // Lbl_Status
            // 
            this.Lbl_Status.Control = this.Status;
            this.Lbl_Status.CustomizationFormText = "Lbl_Status";
            this.Lbl_Status.Location = new System.Drawing.Point(595, 122);
            this.Lbl_Status.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_Status.MinSize = new System.Drawing.Size(139, 24);
            this.Lbl_Status.Name = "Lbl_Status";
            this.Lbl_Status.Size = new System.Drawing.Size(226, 110);
            this.Lbl_Status.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Status.Text = "Status";
            this.Lbl_Status.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Status.TextSize = new System.Drawing.Size(80, 20);
            this.Lbl_Status.TextToControlDistance = 10;
            // 
            // Lbl_CurrencyRate
            // 
            this.Lbl_CurrencyRate.Control = this.CurrencyRate;
            this.Lbl_CurrencyRate.CustomizationFormText = "Lbl_CurrencyRate";
            this.Lbl_CurrencyRate.Location = new System.Drawing.Point(438, 26);
            this.Lbl_CurrencyRate.MaxSize = new System.Drawing.Size(0, 26);
            this.Lbl_CurrencyRate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_CurrencyRate.Name = "Lbl_CurrencyRate";
            this.Lbl_CurrencyRate.Size = new System.Drawing.Size(142, 24);
            this.Lbl_CurrencyRate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CurrencyRate.Text = "Rate";
            this.Lbl_CurrencyRate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CurrencyRate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_CurrencyRate.TextToControlDistance = 10;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(580, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(15, 206);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_DueDate
            // 
            this.Lbl_DueDate.Control = this.DueDate;
            this.Lbl_DueDate.CustomizationFormText = "DueDate";
            this.Lbl_DueDate.Location = new System.Drawing.Point(595, 74);
            this.Lbl_DueDate.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_DueDate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_DueDate.Name = "Lbl_DueDate";
            this.Lbl_DueDate.Size = new System.Drawing.Size(226, 24);
            this.Lbl_DueDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_DueDate.Text = "Due Date";
            this.Lbl_DueDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_DueDate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_DueDate.TextToControlDistance = 10;
            // 
            // Lbl_DeliveryDate
            // 
            this.Lbl_DeliveryDate.Control = this.ReceivedDate;
            this.Lbl_DeliveryDate.CustomizationFormText = "Delivery Date";
            this.Lbl_DeliveryDate.Location = new System.Drawing.Point(821, 74);
            this.Lbl_DeliveryDate.MaxSize = new System.Drawing.Size(0, 24);
            this.Lbl_DeliveryDate.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_DeliveryDate.Name = "Lbl_DeliveryDate";
            this.Lbl_DeliveryDate.Size = new System.Drawing.Size(168, 24);
            this.Lbl_DeliveryDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_DeliveryDate.Text = "Del.Dt";
            this.Lbl_DeliveryDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_DeliveryDate.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_DeliveryDate.TextToControlDistance = 10;
            // 
            // lbl_JobNo
            // 
            this.lbl_JobNo.Control = this.ctrl_JobNo;
            this.lbl_JobNo.Location = new System.Drawing.Point(310, 50);
            this.lbl_JobNo.Name = "lbl_JobNo";
            this.lbl_JobNo.Size = new System.Drawing.Size(135, 24);
            this.lbl_JobNo.Text = "Job No";
            this.lbl_JobNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_JobNo.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_JobNo.TextToControlDistance = 10;
            // 
            // lbl_BatchNo
            // 
            this.lbl_BatchNo.Control = this.ctrl_BatchNo;
            this.lbl_BatchNo.Location = new System.Drawing.Point(445, 50);
            this.lbl_BatchNo.Name = "lbl_BatchNo";
            this.lbl_BatchNo.Size = new System.Drawing.Size(135, 24);
            this.lbl_BatchNo.Text = "Batch No.";
            this.lbl_BatchNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_BatchNo.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_BatchNo.TextToControlDistance = 10;
            // 
            // lbl_Currency
            // 
            this.lbl_Currency.Control = this.CurrencyId;
            this.lbl_Currency.Location = new System.Drawing.Point(310, 26);
            this.lbl_Currency.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_Currency.MinSize = new System.Drawing.Size(119, 24);
            this.lbl_Currency.Name = "lbl_Currency";
            this.lbl_Currency.Size = new System.Drawing.Size(128, 24);
            this.lbl_Currency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Currency.Text = "Currency";
            this.lbl_Currency.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Currency.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_Currency.TextToControlDistance = 10;
            // 
            // lbl_OrderPriority
            // 
            this.lbl_OrderPriority.Control = this.ctrl_HeadAttr1;
            this.lbl_OrderPriority.Location = new System.Drawing.Point(310, 74);
            this.lbl_OrderPriority.MinSize = new System.Drawing.Size(50, 25);
            this.lbl_OrderPriority.Name = "lbl_OrderPriority";
            this.lbl_OrderPriority.Size = new System.Drawing.Size(270, 25);
            this.lbl_OrderPriority.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_OrderPriority.Text = "Priority";
            this.lbl_OrderPriority.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_OrderPriority.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_OrderPriority.TextToControlDistance = 10;
            // 
            // lbl_Address
            // 
            this.lbl_Address.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_Address.AppearanceItemCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.lbl_Address.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_Address.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_Address.Control = this.ctrl_Address;
            this.lbl_Address.Location = new System.Drawing.Point(0, 204);
            this.lbl_Address.MinSize = new System.Drawing.Size(79, 17);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(299, 28);
            this.lbl_Address.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Address.Text = "Address";
            this.lbl_Address.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Address.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_Address.TextToControlDistance = 10;
            // 
            // Lbl_CostCenter
            // 
            this.Lbl_CostCenter.Control = this.Costcenter;
            this.Lbl_CostCenter.CustomizationFormText = "CostCenter";
            this.Lbl_CostCenter.Location = new System.Drawing.Point(0, 163);
            this.Lbl_CostCenter.MinSize = new System.Drawing.Size(50, 25);
            this.Lbl_CostCenter.Name = "Lbl_CostCenter";
            this.Lbl_CostCenter.Size = new System.Drawing.Size(299, 41);
            this.Lbl_CostCenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CostCenter.Text = "Costcenter";
            this.Lbl_CostCenter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CostCenter.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_CostCenter.TextToControlDistance = 10;
            // 
            // Lbl_DocRemarks
            // 
            this.Lbl_DocRemarks.Control = this.DocRemarks;
            this.Lbl_DocRemarks.CustomizationFormText = "Lbl_DocRemarks";
            this.Lbl_DocRemarks.Location = new System.Drawing.Point(0, 492);
            this.Lbl_DocRemarks.MinSize = new System.Drawing.Size(119, 24);
            this.Lbl_DocRemarks.Name = "Lbl_DocRemarks";
            this.Lbl_DocRemarks.Size = new System.Drawing.Size(644, 24);
            this.Lbl_DocRemarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_DocRemarks.Text = "Remarks";
            this.Lbl_DocRemarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_DocRemarks.TextSize = new System.Drawing.Size(70, 13);
            this.Lbl_DocRemarks.TextToControlDistance = 10;
            // 
            // lbl_BtnOpen
            // 
            this.lbl_BtnOpen.Control = this.btnShow;
            this.lbl_BtnOpen.Location = new System.Drawing.Point(961, 0);
            this.lbl_BtnOpen.MaxSize = new System.Drawing.Size(0, 26);
            this.lbl_BtnOpen.MinSize = new System.Drawing.Size(5, 26);
            this.lbl_BtnOpen.Name = "lbl_BtnOpen";
            this.lbl_BtnOpen.Size = new System.Drawing.Size(28, 26);
            this.lbl_BtnOpen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_BtnOpen.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_BtnOpen.TextVisible = false;
            // 
            // lbl_HeadEntityId1
            // 
            this.lbl_HeadEntityId1.Control = this.HeadEntityId1;
            this.lbl_HeadEntityId1.Location = new System.Drawing.Point(310, 99);
            this.lbl_HeadEntityId1.Name = "lbl_HeadEntityId1";
            this.lbl_HeadEntityId1.Size = new System.Drawing.Size(270, 24);
            this.lbl_HeadEntityId1.Text = "Customer";
            this.lbl_HeadEntityId1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeadEntityId1.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_HeadEntityId1.TextToControlDistance = 10;
            // 
            // lbl_ButtonPanel
            // 
            this.lbl_ButtonPanel.Control = this.ctrl_ButtonPanel;
            this.lbl_ButtonPanel.Location = new System.Drawing.Point(0, 576);
            this.lbl_ButtonPanel.MinSize = new System.Drawing.Size(181, 74);
            this.lbl_ButtonPanel.Name = "lbl_ButtonPanel";
            this.lbl_ButtonPanel.Size = new System.Drawing.Size(644, 91);
            this.lbl_ButtonPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ButtonPanel.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_ButtonPanel.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(789, 627);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(200, 40);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.Control = this.ctrl_Mobile;
            this.lbl_Mobile.Location = new System.Drawing.Point(310, 123);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(270, 17);
            this.lbl_Mobile.Text = "Mobile";
            this.lbl_Mobile.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Mobile.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_Mobile.TextToControlDistance = 10;
            // 
            // lbl_CardNo
            // 
            this.lbl_CardNo.Control = this.ctrl_CardNo;
            this.lbl_CardNo.Location = new System.Drawing.Point(310, 140);
            this.lbl_CardNo.Name = "lbl_CardNo";
            this.lbl_CardNo.Size = new System.Drawing.Size(270, 17);
            this.lbl_CardNo.Text = "Card No.";
            this.lbl_CardNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_CardNo.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_CardNo.TextToControlDistance = 10;
            // 
            // lbl_RoyaltiCardNo
            // 
            this.lbl_RoyaltiCardNo.Control = this.ctrl_RoyalCardNo;
            this.lbl_RoyaltiCardNo.Location = new System.Drawing.Point(310, 157);
            this.lbl_RoyaltiCardNo.Name = "lbl_RoyaltiCardNo";
            this.lbl_RoyaltiCardNo.Size = new System.Drawing.Size(270, 17);
            this.lbl_RoyaltiCardNo.Text = "RoyaltiCardNo";
            this.lbl_RoyaltiCardNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_RoyaltiCardNo.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_RoyaltiCardNo.TextToControlDistance = 10;
            // 
            // lbl_PaymentMode
            // 
            this.lbl_PaymentMode.Control = this.ctrl_PaymentMode;
            this.lbl_PaymentMode.Location = new System.Drawing.Point(789, 538);
            this.lbl_PaymentMode.Name = "lbl_PaymentMode";
            this.lbl_PaymentMode.Size = new System.Drawing.Size(200, 24);
            this.lbl_PaymentMode.Text = "Payment Mode";
            this.lbl_PaymentMode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_PaymentMode.TextSize = new System.Drawing.Size(90, 13);
            this.lbl_PaymentMode.TextToControlDistance = 10;
            // 
            // Lbl_Total
            // 
            this.Lbl_Total.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Total.AppearanceItemCaption.Options.UseFont = true;
            this.Lbl_Total.Control = this.HeadAttr40;
            this.Lbl_Total.CustomizationFormText = "Total";
            this.Lbl_Total.Location = new System.Drawing.Point(789, 562);
            this.Lbl_Total.MaxSize = new System.Drawing.Size(309, 24);
            this.Lbl_Total.MinSize = new System.Drawing.Size(200, 24);
            this.Lbl_Total.Name = "Lbl_Total";
            this.Lbl_Total.Size = new System.Drawing.Size(200, 24);
            this.Lbl_Total.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Total.Text = "Total Amount";
            this.Lbl_Total.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Total.TextSize = new System.Drawing.Size(90, 13);
            this.Lbl_Total.TextToControlDistance = 10;
            // 
            // lbl_GeneralTerm
            // 
            this.lbl_GeneralTerm.Control = this.GeneralTerm;
            this.lbl_GeneralTerm.Location = new System.Drawing.Point(0, 516);
            this.lbl_GeneralTerm.MinSize = new System.Drawing.Size(94, 60);
            this.lbl_GeneralTerm.Name = "lbl_GeneralTerm";
            this.lbl_GeneralTerm.Size = new System.Drawing.Size(615, 60);
            this.lbl_GeneralTerm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_GeneralTerm.Text = "General Term";
            this.lbl_GeneralTerm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_GeneralTerm.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_GeneralTerm.TextToControlDistance = 10;
            // 
            // lbl_ConsigneeId
            // 
            this.lbl_ConsigneeId.Control = this.ConsigneeId;
            this.lbl_ConsigneeId.Location = new System.Drawing.Point(0, 50);
            this.lbl_ConsigneeId.Name = "lbl_ConsigneeId";
            this.lbl_ConsigneeId.Size = new System.Drawing.Size(299, 24);
            this.lbl_ConsigneeId.Text = "ConsigneeId";
            this.lbl_ConsigneeId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_ConsigneeId.TextSize = new System.Drawing.Size(70, 13);
            this.lbl_ConsigneeId.TextToControlDistance = 10;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ValidTillDate;
            this.layoutControlItem3.Location = new System.Drawing.Point(821, 122);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem3.Text = "Valid Till Date";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem3.TextToControlDistance = 10;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Nature;
            this.layoutControlItem4.Location = new System.Drawing.Point(821, 146);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(168, 86);
            this.layoutControlItem4.Text = "DocNature Type";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem4.TextToControlDistance = 10;
            // 
            // lbl_Info1
            // 
            this.lbl_Info1.Control = this.Info1;
            this.lbl_Info1.Location = new System.Drawing.Point(310, 174);
            this.lbl_Info1.Name = "lbl_Info1";
            this.lbl_Info1.Size = new System.Drawing.Size(270, 24);
            this.lbl_Info1.Text = "Activity";
            this.lbl_Info1.TextSize = new System.Drawing.Size(36, 13);
            // 
            // lbl_ActivityRate
            // 
            this.lbl_ActivityRate.Control = this.Info2;
            this.lbl_ActivityRate.Location = new System.Drawing.Point(310, 198);
            this.lbl_ActivityRate.Name = "lbl_ActivityRate";
            this.lbl_ActivityRate.Size = new System.Drawing.Size(270, 24);
            this.lbl_ActivityRate.Text = "Rate";
            this.lbl_ActivityRate.TextSize = new System.Drawing.Size(36, 13);
            // 
            // lbl_GeneralTerm_btn
            // 
            this.lbl_GeneralTerm_btn.Control = this.GeneralTerm_btn;
            this.lbl_GeneralTerm_btn.Location = new System.Drawing.Point(615, 516);
            this.lbl_GeneralTerm_btn.Name = "lbl_GeneralTerm_btn";
            this.lbl_GeneralTerm_btn.Size = new System.Drawing.Size(29, 60);
            this.lbl_GeneralTerm_btn.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_GeneralTerm_btn.TextVisible = false;
            // 
            // ctl_docslno
            // 
            this.ctl_docslno.Control = this.lbl_doc_sl_No;
            this.ctl_docslno.Location = new System.Drawing.Point(595, 0);
            this.ctl_docslno.MinSize = new System.Drawing.Size(67, 17);
            this.ctl_docslno.Name = "ctl_docslno";
            this.ctl_docslno.Size = new System.Drawing.Size(366, 26);
            this.ctl_docslno.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ctl_docslno.TextSize = new System.Drawing.Size(0, 0);
            this.ctl_docslno.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.AmountReceived;
            this.layoutControlItem5.Location = new System.Drawing.Point(789, 586);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem5.Text = "Amount Received";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem5.TextToControlDistance = 10;
            // 
            // lblctl_AmountToBeReturn
            // 
            this.lblctl_AmountToBeReturn.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblctl_AmountToBeReturn.AppearanceItemCaption.Options.UseFont = true;
            this.lblctl_AmountToBeReturn.Control = this.lbl_AmountToBeReturn;
            this.lblctl_AmountToBeReturn.Location = new System.Drawing.Point(789, 610);
            this.lblctl_AmountToBeReturn.Name = "lblctl_AmountToBeReturn";
            this.lblctl_AmountToBeReturn.Size = new System.Drawing.Size(200, 17);
            this.lblctl_AmountToBeReturn.Text = "Amount Return";
            this.lblctl_AmountToBeReturn.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblctl_AmountToBeReturn.TextSize = new System.Drawing.Size(90, 10);
            this.lblctl_AmountToBeReturn.TextToControlDistance = 10;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(135, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem1.Text = "Add Items";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItem2.Text = "Delete Item";
            // 
            // uscDocEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_MainControl);
            this.Name = "uscDocEntry";
            this.Size = new System.Drawing.Size(989, 667);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MainControl)).EndInit();
            this.lbl_MainControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AmountReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidTillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValidTillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsigneeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_PaymentMode.Properties)).EndInit();
            this.ctrl_ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeadEntityId1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_BatchNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlTabpage)).EndInit();
            this.ctrlTabpage.ResumeLayout(false);
            this.tbProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutProdTabCtrl)).EndInit();
            this.LayoutProdTabCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_FindPanel)).EndInit();
            this.ctrl_FindPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Find.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Product)).EndInit();
            this.contextMenuStripProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_gridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_FindPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tbTransporter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Transporter)).EndInit();
            this.cmTransporter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Transporter)).EndInit();
            this.tbBOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOM)).EndInit();
            this.FileAttachment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_fileatt)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_fileatt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceivedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerRefNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustRefDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustRefDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocSlNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotaAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoundingCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeadAttr40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommisionValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferenceDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_JobNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_HeadAttr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExecutiveId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TermId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Costcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseIdIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_WarehouseId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PartyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustomerRefNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocSlNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_BillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_WarehouseIdIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_OtherDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_RoundingOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShipCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_AgentId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_TermId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ExecutiveId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CommisionValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_BillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ReferenceDocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustRefDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CurrencyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_JobNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_OrderPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_DocRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BtnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadEntityId1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ButtonPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Mobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_CardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_RoyaltiCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PaymentMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GeneralTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ConsigneeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ActivityRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GeneralTerm_btn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctl_docslno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblctl_AmountToBeReturn)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
