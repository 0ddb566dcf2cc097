namespace DocEntry
{
    public partial class UscDocView : DevExpress.XtraEditors.XtraUserControl
    {
        public UscDocView()
        {
            InitializeComponent();
        }

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainlayoutControlGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;

        // USER DEFINE VARIABLE
        string UnitId = "00000001";
        string DocId = "";
        string DocType = "0000";
        string DocNo = "";
        System.Data.DataSet DsDetail = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ctrl_Party = new DevExpress.XtraEditors.LabelControl();
            this.StatusName = new DevExpress.XtraEditors.LabelControl();
            this.lblDrCr = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_DocDate = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_TabControl = new System.Windows.Forms.TabControl();
            this.tp_Voucher = new System.Windows.Forms.TabPage();
            this.gcVoucher = new DevExpress.XtraGrid.GridControl();
            this.gvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tp_Adjustment = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ctrl_Currency = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_MainAccount = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_Remarks = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_Costcenter = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_DocNo = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_VoucherAmt = new DevExpress.XtraEditors.LabelControl();
            this.MainlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_TabPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_HeaderAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Costcenter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_VchAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ctrl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_drcr1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Currecny = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_status = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Party = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            this.ctrl_TabControl.SuspendLayout();
            this.tp_Voucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).BeginInit();
            this.tp_Adjustment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeaderAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ctrl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.ctrl_Party);
            this.MainLayoutControl.Controls.Add(this.StatusName);
            this.MainLayoutControl.Controls.Add(this.lblDrCr);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocDate);
            this.MainLayoutControl.Controls.Add(this.ctrl_TabControl);
            this.MainLayoutControl.Controls.Add(this.Ctrl_Currency);
            this.MainLayoutControl.Controls.Add(this.ctrl_MainAccount);
            this.MainLayoutControl.Controls.Add(this.ctrl_Remarks);
            this.MainLayoutControl.Controls.Add(this.ctrl_Costcenter);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocNo);
            this.MainLayoutControl.Controls.Add(this.ctrl_VoucherAmt);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(187, 284, 250, 350);
            this.MainLayoutControl.Root = this.MainlayoutControlGroup;
            this.MainLayoutControl.Size = new System.Drawing.Size(1253, 680);
            this.MainLayoutControl.TabIndex = 1;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // ctrl_Party
            // 
            this.ctrl_Party.Location = new System.Drawing.Point(95, 36);
            this.ctrl_Party.Name = "ctrl_Party";
            this.ctrl_Party.Size = new System.Drawing.Size(219, 20);
            this.ctrl_Party.StyleController = this.MainLayoutControl;
            this.ctrl_Party.TabIndex = 75;
            // 
            // StatusName
            // 
            this.StatusName.Location = new System.Drawing.Point(1163, 35);
            this.StatusName.Name = "StatusName";
            this.StatusName.Size = new System.Drawing.Size(78, 21);
            this.StatusName.StyleController = this.MainLayoutControl;
            this.StatusName.TabIndex = 74;
            this.StatusName.Text = "Panding";
            // 
            // lblDrCr
            // 
            this.lblDrCr.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDrCr.Appearance.Options.UseFont = true;
            this.lblDrCr.Location = new System.Drawing.Point(318, 60);
            this.lblDrCr.Name = "lblDrCr";
            this.lblDrCr.Size = new System.Drawing.Size(104, 20);
            this.lblDrCr.StyleController = this.MainLayoutControl;
            this.lblDrCr.TabIndex = 73;
            // 
            // ctrl_DocDate
            // 
            this.ctrl_DocDate.Location = new System.Drawing.Point(1163, 12);
            this.ctrl_DocDate.Name = "ctrl_DocDate";
            this.ctrl_DocDate.Size = new System.Drawing.Size(78, 19);
            this.ctrl_DocDate.StyleController = this.MainLayoutControl;
            this.ctrl_DocDate.TabIndex = 72;
            // 
            // ctrl_TabControl
            // 
            this.ctrl_TabControl.Controls.Add(this.tp_Voucher);
            this.ctrl_TabControl.Controls.Add(this.tp_Adjustment);
            this.ctrl_TabControl.Location = new System.Drawing.Point(12, 84);
            this.ctrl_TabControl.Name = "ctrl_TabControl";
            this.ctrl_TabControl.SelectedIndex = 0;
            this.ctrl_TabControl.Size = new System.Drawing.Size(1229, 540);
            this.ctrl_TabControl.TabIndex = 15;
            // 
            // tp_Voucher
            // 
            this.tp_Voucher.Controls.Add(this.gcVoucher);
            this.tp_Voucher.Location = new System.Drawing.Point(4, 22);
            this.tp_Voucher.Name = "tp_Voucher";
            this.tp_Voucher.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Voucher.Size = new System.Drawing.Size(1221, 514);
            this.tp_Voucher.TabIndex = 0;
            this.tp_Voucher.Text = "Voucher";
            this.tp_Voucher.UseVisualStyleBackColor = true;
            // 
            // gcVoucher
            // 
            this.gcVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVoucher.Location = new System.Drawing.Point(3, 3);
            this.gcVoucher.MainView = this.gvVoucher;
            this.gcVoucher.Name = "gcVoucher";
            this.gcVoucher.Size = new System.Drawing.Size(1215, 508);
            this.gcVoucher.TabIndex = 0;
            this.gcVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucher});
            // 
            // gvVoucher
            // 
            this.gvVoucher.GridControl = this.gcVoucher;
            this.gvVoucher.Name = "gvVoucher";
            this.gvVoucher.OptionsBehavior.Editable = false;
            this.gvVoucher.OptionsView.ColumnAutoWidth = false;
            this.gvVoucher.OptionsView.ShowGroupPanel = false;
            this.gvVoucher.OptionsView.ShowIndicator = false;
            // 
            // tp_Adjustment
            // 
            this.tp_Adjustment.Controls.Add(this.gridControl1);
            this.tp_Adjustment.Location = new System.Drawing.Point(4, 22);
            this.tp_Adjustment.Name = "tp_Adjustment";
            this.tp_Adjustment.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Adjustment.Size = new System.Drawing.Size(1221, 514);
            this.tp_Adjustment.TabIndex = 1;
            this.tp_Adjustment.Text = "Adjustment";
            this.tp_Adjustment.UseVisualStyleBackColor = true;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1215, 508);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // Ctrl_Currency
            // 
            this.Ctrl_Currency.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Ctrl_Currency.Appearance.Options.UseFont = true;
            this.Ctrl_Currency.Location = new System.Drawing.Point(318, 12);
            this.Ctrl_Currency.Name = "Ctrl_Currency";
            this.Ctrl_Currency.Size = new System.Drawing.Size(104, 20);
            this.Ctrl_Currency.StyleController = this.MainLayoutControl;
            this.Ctrl_Currency.TabIndex = 14;
            this.Ctrl_Currency.Visible = false;
            this.Ctrl_Currency.Click += new System.EventHandler(this.Ctrl_Currency_Click);
            // 
            // ctrl_MainAccount
            // 
            this.ctrl_MainAccount.AllowDrop = true;
            this.ctrl_MainAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctrl_MainAccount.Location = new System.Drawing.Point(95, 12);
            this.ctrl_MainAccount.Name = "ctrl_MainAccount";
            this.ctrl_MainAccount.Size = new System.Drawing.Size(219, 20);
            this.ctrl_MainAccount.StyleController = this.MainLayoutControl;
            this.ctrl_MainAccount.TabIndex = 70;
            // 
            // ctrl_Remarks
            // 
            this.ctrl_Remarks.AllowDrop = true;
            this.ctrl_Remarks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctrl_Remarks.Location = new System.Drawing.Point(87, 638);
            this.ctrl_Remarks.Name = "ctrl_Remarks";
            this.ctrl_Remarks.Size = new System.Drawing.Size(537, 20);
            this.ctrl_Remarks.StyleController = this.MainLayoutControl;
            this.ctrl_Remarks.TabIndex = 70;
            this.ctrl_Remarks.UseMnemonic = false;
            this.ctrl_Remarks.Click += new System.EventHandler(this.ctrl_Remarks_Click);
            // 
            // ctrl_Costcenter
            // 
            this.ctrl_Costcenter.AllowDrop = true;
            this.ctrl_Costcenter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctrl_Costcenter.Location = new System.Drawing.Point(985, 36);
            this.ctrl_Costcenter.MaximumSize = new System.Drawing.Size(168, 0);
            this.ctrl_Costcenter.Name = "ctrl_Costcenter";
            this.ctrl_Costcenter.Size = new System.Drawing.Size(99, 20);
            this.ctrl_Costcenter.StyleController = this.MainLayoutControl;
            this.ctrl_Costcenter.TabIndex = 70;
            // 
            // ctrl_DocNo
            // 
            this.ctrl_DocNo.AllowDrop = true;
            this.ctrl_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctrl_DocNo.Location = new System.Drawing.Point(980, 12);
            this.ctrl_DocNo.MaximumSize = new System.Drawing.Size(168, 0);
            this.ctrl_DocNo.Name = "ctrl_DocNo";
            this.ctrl_DocNo.Size = new System.Drawing.Size(104, 20);
            this.ctrl_DocNo.StyleController = this.MainLayoutControl;
            this.ctrl_DocNo.TabIndex = 70;
            // 
            // ctrl_VoucherAmt
            // 
            this.ctrl_VoucherAmt.AllowDrop = true;
            this.ctrl_VoucherAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ctrl_VoucherAmt.Location = new System.Drawing.Point(95, 60);
            this.ctrl_VoucherAmt.MaximumSize = new System.Drawing.Size(168, 0);
            this.ctrl_VoucherAmt.Name = "ctrl_VoucherAmt";
            this.ctrl_VoucherAmt.Size = new System.Drawing.Size(168, 20);
            this.ctrl_VoucherAmt.StyleController = this.MainLayoutControl;
            this.ctrl_VoucherAmt.TabIndex = 70;
            this.ctrl_VoucherAmt.Text = "0.0";
            // 
            // MainlayoutControlGroup
            // 
            this.MainlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainlayoutControlGroup.GroupBordersVisible = false;
            this.MainlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_TabPage,
            this.lbl_HeaderAccount,
            this.lbl_Costcenter,
            this.emptySpaceItem3,
            this.lbl_VchAmount,
            this.layoutControlItem2,
            this.lbl_ctrl_Remarks,
            this.emptySpaceItem5,
            this.lbl_drcr1,
            this.lbl_DocNo,
            this.lbl_Currecny,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lbl_status,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lbl_Party,
            this.emptySpaceItem4});
            this.MainlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControlGroup.Name = "Root";
            this.MainlayoutControlGroup.Size = new System.Drawing.Size(1253, 680);
            this.MainlayoutControlGroup.TextVisible = false;
            // 
            // lbl_TabPage
            // 
            this.lbl_TabPage.Control = this.ctrl_TabControl;
            this.lbl_TabPage.Location = new System.Drawing.Point(0, 72);
            this.lbl_TabPage.Name = "lbl_TabPage";
            this.lbl_TabPage.Size = new System.Drawing.Size(1233, 544);
            this.lbl_TabPage.Text = "Tab Page";
            this.lbl_TabPage.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_TabPage.TextVisible = false;
            // 
            // lbl_HeaderAccount
            // 
            this.lbl_HeaderAccount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_HeaderAccount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeaderAccount.Control = this.ctrl_MainAccount;
            this.lbl_HeaderAccount.CustomizationFormText = " PartyId";
            this.lbl_HeaderAccount.ImageToTextDistance = 0;
            this.lbl_HeaderAccount.Location = new System.Drawing.Point(0, 0);
            this.lbl_HeaderAccount.MaxSize = new System.Drawing.Size(306, 24);
            this.lbl_HeaderAccount.MinSize = new System.Drawing.Size(306, 24);
            this.lbl_HeaderAccount.Name = "lbl_HeaderAccount";
            this.lbl_HeaderAccount.Size = new System.Drawing.Size(306, 24);
            this.lbl_HeaderAccount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeaderAccount.Text = "Account";
            this.lbl_HeaderAccount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeaderAccount.TextSize = new System.Drawing.Size(78, 20);
            this.lbl_HeaderAccount.TextToControlDistance = 5;
            // 
            // lbl_Costcenter
            // 
            this.lbl_Costcenter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Costcenter.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Costcenter.Control = this.ctrl_Costcenter;
            this.lbl_Costcenter.CustomizationFormText = " PartyId";
            this.lbl_Costcenter.Location = new System.Drawing.Point(898, 24);
            this.lbl_Costcenter.MaxSize = new System.Drawing.Size(178, 24);
            this.lbl_Costcenter.MinSize = new System.Drawing.Size(178, 24);
            this.lbl_Costcenter.Name = "lbl_Costcenter";
            this.lbl_Costcenter.Size = new System.Drawing.Size(178, 24);
            this.lbl_Costcenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Costcenter.Text = "Cost Center";
            this.lbl_Costcenter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Costcenter.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_Costcenter.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(414, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(484, 72);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_VchAmount
            // 
            this.lbl_VchAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_VchAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_VchAmount.Control = this.ctrl_VoucherAmt;
            this.lbl_VchAmount.CustomizationFormText = " PartyId";
            this.lbl_VchAmount.Location = new System.Drawing.Point(0, 48);
            this.lbl_VchAmount.MaxSize = new System.Drawing.Size(306, 24);
            this.lbl_VchAmount.MinSize = new System.Drawing.Size(306, 24);
            this.lbl_VchAmount.Name = "lbl_VchAmount";
            this.lbl_VchAmount.Size = new System.Drawing.Size(306, 24);
            this.lbl_VchAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_VchAmount.Text = "Voucher Amt";
            this.lbl_VchAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_VchAmount.TextSize = new System.Drawing.Size(78, 20);
            this.lbl_VchAmount.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.ctrl_DocDate;
            this.layoutControlItem2.Location = new System.Drawing.Point(1076, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(157, 23);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(157, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 23);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // lbl_ctrl_Remarks
            // 
            this.lbl_ctrl_Remarks.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_ctrl_Remarks.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_ctrl_Remarks.Control = this.ctrl_Remarks;
            this.lbl_ctrl_Remarks.CustomizationFormText = " PartyId";
            this.lbl_ctrl_Remarks.Location = new System.Drawing.Point(0, 626);
            this.lbl_ctrl_Remarks.MaxSize = new System.Drawing.Size(616, 24);
            this.lbl_ctrl_Remarks.MinSize = new System.Drawing.Size(616, 24);
            this.lbl_ctrl_Remarks.Name = "lbl_ctrl_Remarks";
            this.lbl_ctrl_Remarks.Size = new System.Drawing.Size(616, 24);
            this.lbl_ctrl_Remarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ctrl_Remarks.Text = "Remarks";
            this.lbl_ctrl_Remarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_ctrl_Remarks.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_ctrl_Remarks.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(616, 626);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(617, 24);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(617, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(617, 24);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_drcr1
            // 
            this.lbl_drcr1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_drcr1.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_drcr1.Control = this.lblDrCr;
            this.lbl_drcr1.Location = new System.Drawing.Point(306, 48);
            this.lbl_drcr1.MinSize = new System.Drawing.Size(4, 17);
            this.lbl_drcr1.Name = "lbl_drcr1";
            this.lbl_drcr1.Size = new System.Drawing.Size(108, 24);
            this.lbl_drcr1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_drcr1.Text = "DR/CR";
            this.lbl_drcr1.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_drcr1.TextVisible = false;
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_DocNo.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_DocNo.Control = this.ctrl_DocNo;
            this.lbl_DocNo.CustomizationFormText = " PartyId";
            this.lbl_DocNo.Location = new System.Drawing.Point(898, 0);
            this.lbl_DocNo.MaxSize = new System.Drawing.Size(178, 24);
            this.lbl_DocNo.MinSize = new System.Drawing.Size(178, 24);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(178, 24);
            this.lbl_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocNo.Text = "Voucher No.";
            this.lbl_DocNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_DocNo.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_DocNo.TextToControlDistance = 0;
            // 
            // lbl_Currecny
            // 
            this.lbl_Currecny.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Currecny.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Currecny.Control = this.Ctrl_Currency;
            this.lbl_Currecny.Location = new System.Drawing.Point(306, 0);
            this.lbl_Currecny.MinSize = new System.Drawing.Size(108, 24);
            this.lbl_Currecny.Name = "lbl_Currecny";
            this.lbl_Currecny.Size = new System.Drawing.Size(108, 24);
            this.lbl_Currecny.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Currecny.Text = "Currecny";
            this.lbl_Currecny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Currecny.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Currecny.TextToControlDistance = 0;
            this.lbl_Currecny.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(1076, 48);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(157, 24);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(157, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(157, 24);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(898, 48);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(178, 24);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(178, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(178, 24);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_status
            // 
            this.lbl_status.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_status.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_status.Control = this.StatusName;
            this.lbl_status.Location = new System.Drawing.Point(1076, 23);
            this.lbl_status.MaxSize = new System.Drawing.Size(157, 25);
            this.lbl_status.MinSize = new System.Drawing.Size(157, 25);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(157, 25);
            this.lbl_status.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_status.Text = "Status";
            this.lbl_status.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_status.TextLocation = DevExpress.Utils.Locations.Left;
            this.lbl_status.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_status.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 650);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 616);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Party
            // 
            this.lbl_Party.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Party.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Party.Control = this.ctrl_Party;
            this.lbl_Party.Location = new System.Drawing.Point(0, 24);
            this.lbl_Party.Name = "lbl_Party";
            this.lbl_Party.Size = new System.Drawing.Size(306, 24);
            this.lbl_Party.Text = "Party";
            this.lbl_Party.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Party.TextSize = new System.Drawing.Size(78, 20);
            this.lbl_Party.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(306, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(108, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowsToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 48);
            // 
            // addRowsToolStripMenuItem
            // 
            this.addRowsToolStripMenuItem.Name = "addRowsToolStripMenuItem";
            this.addRowsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.addRowsToolStripMenuItem.Text = "Add Row";
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.deleteRowToolStripMenuItem.Text = "Remove Row";
            // 
            // UscDocView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "UscDocView";
            this.Size = new System.Drawing.Size(1253, 680);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            this.ctrl_TabControl.ResumeLayout(false);
            this.tp_Voucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).EndInit();
            this.tp_Adjustment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeaderAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ctrl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl ctrl_TabControl;
        private System.Windows.Forms.TabPage tp_Voucher;
        private System.Windows.Forms.TabPage tp_Adjustment;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TabPage;
        private DevExpress.XtraGrid.GridControl gcVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucher;
        private DevExpress.XtraEditors.LabelControl ctrl_MainAccount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_HeaderAccount;
        private DevExpress.XtraEditors.LabelControl ctrl_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ctrl_Remarks;
        private DevExpress.XtraEditors.LabelControl ctrl_Costcenter;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Costcenter;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl ctrl_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DocNo;
        private DevExpress.XtraEditors.LabelControl Ctrl_Currency;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Currecny;
        private DevExpress.XtraEditors.LabelControl ctrl_VoucherAmt;
        private DevExpress.XtraLayout.LayoutControlItem lbl_VchAmount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl ctrl_DocDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblDrCr;
        private DevExpress.XtraLayout.LayoutControlItem lbl_drcr1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl StatusName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lbl_status;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl ctrl_Party;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Party;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
