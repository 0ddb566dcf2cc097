using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace View
{
    public partial class DocView : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocView));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.HeaderName12 = new DevExpress.XtraEditors.LabelControl();
            this.DocSlNo = new DevExpress.XtraEditors.LabelControl();
            this.UnitName = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.HeaderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Headername1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.fileAttach = new System.Windows.Forms.FlowLayoutPanel();
            this.ConsigneeName = new DevExpress.XtraEditors.LabelControl();
            this.WarehouseInName = new DevExpress.XtraEditors.LabelControl();
            this.GeneralTerm = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DocDate = new DevExpress.XtraEditors.LabelControl();
            this.ManufacturingLotNo = new DevExpress.XtraEditors.LabelControl();
            this.Priority = new DevExpress.XtraEditors.LabelControl();
            this.JobNumber = new DevExpress.XtraEditors.LabelControl();
            this.CGST = new DevExpress.XtraEditors.LabelControl();
            this.SGST = new DevExpress.XtraEditors.LabelControl();
            this.GST = new DevExpress.XtraEditors.LabelControl();
            this.Address = new DevExpress.XtraEditors.LabelControl();
            this.RoundingCharge = new DevExpress.XtraEditors.LabelControl();
            this.TotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.DocRemarks = new DevExpress.XtraEditors.LabelControl();
            this.OtherDiscount = new DevExpress.XtraEditors.LabelControl();
            this.ShipCharges = new DevExpress.XtraEditors.LabelControl();
            this.BasicAmount = new DevExpress.XtraEditors.LabelControl();
            this.AgentName = new DevExpress.XtraEditors.LabelControl();
            this.CommisionValue = new DevExpress.XtraEditors.LabelControl();
            this.TermName = new DevExpress.XtraEditors.LabelControl();
            this.ExecutiveName = new DevExpress.XtraEditors.LabelControl();
            this.Tab = new System.Windows.Forms.TabControl();
            this.Product = new System.Windows.Forms.TabPage();
            this.gc_product = new DevExpress.XtraGrid.GridControl();
            this.gv_product = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.Transporter = new System.Windows.Forms.TabPage();
            this.gc_transport = new DevExpress.XtraGrid.GridControl();
            this.gv_transport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Voucher = new System.Windows.Forms.TabPage();
            this.gc_voucher = new DevExpress.XtraGrid.GridControl();
            this.gv_voucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.History = new System.Windows.Forms.TabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.history1 = new Common.History();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.HeadAttr36 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr35 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr34 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr33 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr32 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr31 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr30 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr29 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr28 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr27 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr26 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr25 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr24 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr23 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr22 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr21 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr20 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr19 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr18 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr17 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr16 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr12 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr8 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr4 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr15 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr14 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr13 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr11 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr10 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr9 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr7 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr6 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr5 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr3 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr2 = new DevExpress.XtraEditors.LabelControl();
            this.HeadAttr1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_HeadAttr1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeadAttr36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BillDate = new DevExpress.XtraEditors.LabelControl();
            this.StatusName = new DevExpress.XtraEditors.LabelControl();
            this.DeliveryDate = new DevExpress.XtraEditors.LabelControl();
            this.BillNo = new DevExpress.XtraEditors.LabelControl();
            this.CostCentreName = new DevExpress.XtraEditors.LabelControl();
            this.DueDate = new DevExpress.XtraEditors.LabelControl();
            this.CustRefDate = new DevExpress.XtraEditors.LabelControl();
            this.CurrencySymbol = new DevExpress.XtraEditors.LabelControl();
            this.RefDocSlNo = new DevExpress.XtraEditors.LabelControl();
            this.CurrencySymbol1 = new DevExpress.XtraEditors.LabelControl();
            this.CustomerRefNo = new DevExpress.XtraEditors.LabelControl();
            this.WarehouseName = new DevExpress.XtraEditors.LabelControl();
            this.PartyName = new DevExpress.XtraEditors.LabelControl();
            this.CurrencyRate = new DevExpress.XtraEditors.LabelControl();
            this.CurrencyName = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_partyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_deliverydate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_executive = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_basic = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_dis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_total = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_billno = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_gst = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_sgst = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_cgst = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_curReate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_warehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_billdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_custref = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_custrefno = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_duedate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_curname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_status = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Priority = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_manufact = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblrefdoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_docdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ship = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_tax = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_address = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_jobno = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_GeneralTerm = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_agent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_auth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_comm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_tramname = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_WarehouseInName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Consignee = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_fileAttach = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_curReate1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_costcenter = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_curReate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Headername1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.Tab.SuspendLayout();
            this.Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_product)).BeginInit();
            this.Transporter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_transport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_transport)).BeginInit();
            this.Voucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_voucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_voucher)).BeginInit();
            this.History.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeadAttr36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_partyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_deliverydate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_executive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_basic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_dis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_billno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_gst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_sgst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_cgst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curReate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_warehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_billdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_custref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_custrefno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_duedate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Priority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_manufact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblrefdoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_docdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ship)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_tax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_jobno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GeneralTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_agent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_tramname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_WarehouseInName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Consignee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_fileAttach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curReate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_costcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_curReate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel1.AppearanceCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseBackColor = true;
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel1.MinSize = 35;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.AutoScroll = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1093, 579);
            this.splitContainerControl1.SplitterPosition = 40;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.barCodeControl1);
            this.layoutControl2.Controls.Add(this.HeaderName12);
            this.layoutControl2.Controls.Add(this.DocSlNo);
            this.layoutControl2.Controls.Add(this.UnitName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(291, 322, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1089, 36);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // barCodeControl1
            // 
            this.barCodeControl1.Location = new System.Drawing.Point(861, 3);
            this.barCodeControl1.MaximumSize = new System.Drawing.Size(0, 24);
            this.barCodeControl1.MinimumSize = new System.Drawing.Size(0, 24);
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.barCodeControl1.Size = new System.Drawing.Size(79, 24);
            this.barCodeControl1.StyleController = this.layoutControl2;
            this.barCodeControl1.Symbology = code128Generator1;
            this.barCodeControl1.TabIndex = 6;
            // 
            // HeaderName12
            // 
            this.HeaderName12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.HeaderName12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.HeaderName12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.HeaderName12.Appearance.Options.UseBackColor = true;
            this.HeaderName12.Appearance.Options.UseFont = true;
            this.HeaderName12.Appearance.Options.UseForeColor = true;
            this.HeaderName12.Appearance.Options.UseTextOptions = true;
            this.HeaderName12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.HeaderName12.Location = new System.Drawing.Point(411, 3);
            this.HeaderName12.Name = "HeaderName12";
            this.HeaderName12.Size = new System.Drawing.Size(269, 30);
            this.HeaderName12.StyleController = this.layoutControl2;
            this.HeaderName12.TabIndex = 5;
            this.HeaderName12.Text = "Sales Order";
            // 
            // DocSlNo
            // 
            this.DocSlNo.Appearance.BackColor = System.Drawing.Color.ForestGreen;
            this.DocSlNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.DocSlNo.Appearance.ForeColor = System.Drawing.Color.White;
            this.DocSlNo.Appearance.Options.UseBackColor = true;
            this.DocSlNo.Appearance.Options.UseFont = true;
            this.DocSlNo.Appearance.Options.UseForeColor = true;
            this.DocSlNo.Appearance.Options.UseTextOptions = true;
            this.DocSlNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocSlNo.Location = new System.Drawing.Point(944, 3);
            this.DocSlNo.Name = "DocSlNo";
            this.DocSlNo.Size = new System.Drawing.Size(142, 30);
            this.DocSlNo.StyleController = this.layoutControl2;
            this.DocSlNo.TabIndex = 3;
            this.DocSlNo.Text = "SO123456789101";
            // 
            // UnitName
            // 
            this.UnitName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.UnitName.Appearance.Options.UseFont = true;
            this.UnitName.Location = new System.Drawing.Point(3, 3);
            this.UnitName.Margin = new System.Windows.Forms.Padding(0);
            this.UnitName.Name = "UnitName";
            this.UnitName.Size = new System.Drawing.Size(376, 30);
            this.UnitName.StyleController = this.layoutControl2;
            this.UnitName.TabIndex = 0;
            this.UnitName.Text = "Sales Order";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.HeaderName,
            this.layoutControlItem34,
            this.emptySpaceItem8,
            this.Headername1,
            this.emptySpaceItem4,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1089, 36);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // HeaderName
            // 
            this.HeaderName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.HeaderName.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.HeaderName.AppearanceItemCaption.Options.UseFont = true;
            this.HeaderName.AppearanceItemCaption.Options.UseForeColor = true;
            this.HeaderName.Control = this.UnitName;
            this.HeaderName.Location = new System.Drawing.Point(0, 0);
            this.HeaderName.MinSize = new System.Drawing.Size(177, 26);
            this.HeaderName.Name = "HeaderName";
            this.HeaderName.Size = new System.Drawing.Size(380, 34);
            this.HeaderName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.HeaderName.Text = "SalesOrder";
            this.HeaderName.TextSize = new System.Drawing.Size(0, 0);
            this.HeaderName.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.DocSlNo;
            this.layoutControlItem34.Location = new System.Drawing.Point(941, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(146, 23);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(146, 34);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(28, 34);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Headername1
            // 
            this.Headername1.Control = this.HeaderName12;
            this.Headername1.Location = new System.Drawing.Point(408, 0);
            this.Headername1.MinSize = new System.Drawing.Size(67, 17);
            this.Headername1.Name = "Headername1";
            this.Headername1.Size = new System.Drawing.Size(273, 34);
            this.Headername1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Headername1.TextSize = new System.Drawing.Size(0, 0);
            this.Headername1.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(681, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(177, 34);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.barCodeControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(858, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(83, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.fileAttach);
            this.layoutControl1.Controls.Add(this.ConsigneeName);
            this.layoutControl1.Controls.Add(this.WarehouseInName);
            this.layoutControl1.Controls.Add(this.GeneralTerm);
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.DocDate);
            this.layoutControl1.Controls.Add(this.ManufacturingLotNo);
            this.layoutControl1.Controls.Add(this.Priority);
            this.layoutControl1.Controls.Add(this.JobNumber);
            this.layoutControl1.Controls.Add(this.CGST);
            this.layoutControl1.Controls.Add(this.SGST);
            this.layoutControl1.Controls.Add(this.GST);
            this.layoutControl1.Controls.Add(this.Address);
            this.layoutControl1.Controls.Add(this.RoundingCharge);
            this.layoutControl1.Controls.Add(this.TotalAmount);
            this.layoutControl1.Controls.Add(this.DocRemarks);
            this.layoutControl1.Controls.Add(this.OtherDiscount);
            this.layoutControl1.Controls.Add(this.ShipCharges);
            this.layoutControl1.Controls.Add(this.BasicAmount);
            this.layoutControl1.Controls.Add(this.AgentName);
            this.layoutControl1.Controls.Add(this.CommisionValue);
            this.layoutControl1.Controls.Add(this.TermName);
            this.layoutControl1.Controls.Add(this.ExecutiveName);
            this.layoutControl1.Controls.Add(this.Tab);
            this.layoutControl1.Controls.Add(this.BillDate);
            this.layoutControl1.Controls.Add(this.StatusName);
            this.layoutControl1.Controls.Add(this.DeliveryDate);
            this.layoutControl1.Controls.Add(this.BillNo);
            this.layoutControl1.Controls.Add(this.CostCentreName);
            this.layoutControl1.Controls.Add(this.DueDate);
            this.layoutControl1.Controls.Add(this.CustRefDate);
            this.layoutControl1.Controls.Add(this.CurrencySymbol);
            this.layoutControl1.Controls.Add(this.RefDocSlNo);
            this.layoutControl1.Controls.Add(this.CurrencySymbol1);
            this.layoutControl1.Controls.Add(this.CustomerRefNo);
            this.layoutControl1.Controls.Add(this.WarehouseName);
            this.layoutControl1.Controls.Add(this.PartyName);
            this.layoutControl1.Controls.Add(this.CurrencyRate);
            this.layoutControl1.Controls.Add(this.CurrencyName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(273, 108, 223, 284);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1093, 534);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.simpleButton1.Appearance.Image = global::DocEntry.Properties.Resources.AddValidation;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Appearance.Options.UseImage = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton1.Location = new System.Drawing.Point(1024, 100);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(57, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 48;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // fileAttach
            // 
            this.fileAttach.Location = new System.Drawing.Point(12, 406);
            this.fileAttach.Name = "fileAttach";
            this.fileAttach.Size = new System.Drawing.Size(1069, 116);
            this.fileAttach.TabIndex = 47;
            // 
            // ConsigneeName
            // 
            this.ConsigneeName.Location = new System.Drawing.Point(114, 81);
            this.ConsigneeName.Name = "ConsigneeName";
            this.ConsigneeName.Size = new System.Drawing.Size(4, 13);
            this.ConsigneeName.StyleController = this.layoutControl1;
            this.ConsigneeName.TabIndex = 46;
            // 
            // WarehouseInName
            // 
            this.WarehouseInName.Location = new System.Drawing.Point(114, 115);
            this.WarehouseInName.Name = "WarehouseInName";
            this.WarehouseInName.Size = new System.Drawing.Size(4, 13);
            this.WarehouseInName.StyleController = this.layoutControl1;
            this.WarehouseInName.TabIndex = 45;
            // 
            // GeneralTerm
            // 
            this.GeneralTerm.Appearance.Options.UseTextOptions = true;
            this.GeneralTerm.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.GeneralTerm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.GeneralTerm.Location = new System.Drawing.Point(425, 263);
            this.GeneralTerm.Name = "GeneralTerm";
            this.GeneralTerm.Size = new System.Drawing.Size(212, 81);
            this.GeneralTerm.StyleController = this.layoutControl1;
            this.GeneralTerm.TabIndex = 44;
            this.GeneralTerm.Tag = "";
            this.GeneralTerm.Text = resources.GetString("GeneralTerm.Text");
            this.GeneralTerm.MouseHover += new System.EventHandler(this.GeneralTerm_MouseHover);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 348);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1069, 54);
            this.flowLayoutPanel1.TabIndex = 43;
            // 
            // DocDate
            // 
            this.DocDate.Location = new System.Drawing.Point(930, 29);
            this.DocDate.Name = "DocDate";
            this.DocDate.Size = new System.Drawing.Size(14, 13);
            this.DocDate.StyleController = this.layoutControl1;
            this.DocDate.TabIndex = 42;
            // 
            // ManufacturingLotNo
            // 
            this.ManufacturingLotNo.Location = new System.Drawing.Point(356, 29);
            this.ManufacturingLotNo.Name = "ManufacturingLotNo";
            this.ManufacturingLotNo.Size = new System.Drawing.Size(97, 13);
            this.ManufacturingLotNo.StyleController = this.layoutControl1;
            this.ManufacturingLotNo.TabIndex = 40;
            // 
            // Priority
            // 
            this.Priority.Location = new System.Drawing.Point(356, 46);
            this.Priority.Name = "Priority";
            this.Priority.Size = new System.Drawing.Size(97, 13);
            this.Priority.StyleController = this.layoutControl1;
            this.Priority.TabIndex = 39;
            // 
            // JobNumber
            // 
            this.JobNumber.Location = new System.Drawing.Point(114, 132);
            this.JobNumber.Name = "JobNumber";
            this.JobNumber.Size = new System.Drawing.Size(4, 13);
            this.JobNumber.StyleController = this.layoutControl1;
            this.JobNumber.TabIndex = 38;
            // 
            // CGST
            // 
            this.CGST.Location = new System.Drawing.Point(743, 286);
            this.CGST.Name = "CGST";
            this.CGST.Size = new System.Drawing.Size(88, 58);
            this.CGST.StyleController = this.layoutControl1;
            this.CGST.TabIndex = 36;
            // 
            // SGST
            // 
            this.SGST.Location = new System.Drawing.Point(743, 268);
            this.SGST.Name = "SGST";
            this.SGST.Size = new System.Drawing.Size(88, 14);
            this.SGST.StyleController = this.layoutControl1;
            this.SGST.TabIndex = 35;
            // 
            // GST
            // 
            this.GST.Location = new System.Drawing.Point(743, 247);
            this.GST.Name = "GST";
            this.GST.Size = new System.Drawing.Size(88, 17);
            this.GST.StyleController = this.layoutControl1;
            this.GST.TabIndex = 34;
            // 
            // Address
            // 
            this.Address.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Address.Location = new System.Drawing.Point(356, 12);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(97, 13);
            this.Address.StyleController = this.layoutControl1;
            this.Address.TabIndex = 33;
            // 
            // RoundingCharge
            // 
            this.RoundingCharge.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RoundingCharge.Appearance.Options.UseImageAlign = true;
            this.RoundingCharge.Appearance.Options.UseTextOptions = true;
            this.RoundingCharge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.RoundingCharge.Location = new System.Drawing.Point(935, 310);
            this.RoundingCharge.Name = "RoundingCharge";
            this.RoundingCharge.Size = new System.Drawing.Size(146, 13);
            this.RoundingCharge.StyleController = this.layoutControl1;
            this.RoundingCharge.TabIndex = 31;
            this.RoundingCharge.Text = "12.5455";
            // 
            // TotalAmount
            // 
            this.TotalAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TotalAmount.Appearance.Options.UseFont = true;
            this.TotalAmount.Appearance.Options.UseTextOptions = true;
            this.TotalAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalAmount.Location = new System.Drawing.Point(937, 327);
            this.TotalAmount.MinimumSize = new System.Drawing.Size(144, 17);
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.Size = new System.Drawing.Size(144, 17);
            this.TotalAmount.StyleController = this.layoutControl1;
            this.TotalAmount.TabIndex = 30;
            this.TotalAmount.Text = "55";
            // 
            // DocRemarks
            // 
            this.DocRemarks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.DocRemarks.Location = new System.Drawing.Point(114, 247);
            this.DocRemarks.Name = "DocRemarks";
            this.DocRemarks.Size = new System.Drawing.Size(297, 13);
            this.DocRemarks.StyleController = this.layoutControl1;
            this.DocRemarks.TabIndex = 29;
            this.DocRemarks.MouseHover += new System.EventHandler(this.DocRemarks_MouseHover);
            // 
            // OtherDiscount
            // 
            this.OtherDiscount.Appearance.Options.UseTextOptions = true;
            this.OtherDiscount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OtherDiscount.Location = new System.Drawing.Point(937, 268);
            this.OtherDiscount.MinimumSize = new System.Drawing.Size(144, 17);
            this.OtherDiscount.Name = "OtherDiscount";
            this.OtherDiscount.Size = new System.Drawing.Size(144, 17);
            this.OtherDiscount.StyleController = this.layoutControl1;
            this.OtherDiscount.TabIndex = 28;
            this.OtherDiscount.Text = "655";
            // 
            // ShipCharges
            // 
            this.ShipCharges.Appearance.Options.UseTextOptions = true;
            this.ShipCharges.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShipCharges.Location = new System.Drawing.Point(937, 289);
            this.ShipCharges.MinimumSize = new System.Drawing.Size(144, 17);
            this.ShipCharges.Name = "ShipCharges";
            this.ShipCharges.Size = new System.Drawing.Size(144, 17);
            this.ShipCharges.StyleController = this.layoutControl1;
            this.ShipCharges.TabIndex = 27;
            this.ShipCharges.Text = "4";
            // 
            // BasicAmount
            // 
            this.BasicAmount.Appearance.Options.UseTextOptions = true;
            this.BasicAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BasicAmount.Location = new System.Drawing.Point(937, 247);
            this.BasicAmount.MinimumSize = new System.Drawing.Size(144, 17);
            this.BasicAmount.Name = "BasicAmount";
            this.BasicAmount.Size = new System.Drawing.Size(144, 17);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
