namespace DocEntry
{
    partial class UscDocWiseVoucherEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.BillNo = new DevExpress.XtraEditors.TextEdit();
            this.ChequeNo = new DevExpress.XtraEditors.TextEdit();
            this.ChequeDate = new DevExpress.XtraEditors.DateEdit();
            this.BillDate = new DevExpress.XtraEditors.DateEdit();
            this.ctrl_SelectedAmount = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_DrCr = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_TotalPending = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_Party = new DevExpress.XtraEditors.LookUpEdit();
            this.Ctrl_Currency = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_Costcenter = new DevExpress.XtraEditors.LookUpEdit();
            this.ctrl_Remarks = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_VoucherAmt = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_DocDate = new DevExpress.XtraEditors.DateEdit();
            this.gcVoucher = new DevExpress.XtraGrid.GridControl();
            this.gvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctrl_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_MainAccount = new DevExpress.XtraEditors.ButtonEdit();
            this.ctrl_PartyAccount = new DevExpress.XtraEditors.ButtonEdit();
            this.MainlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_MainAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_GridVoucher = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_VchAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Currecny = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Party = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_TotalPending = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_DrCr = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Costcenter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_SelectedAmont = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPartyAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Party.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Costcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_VoucherAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_MainAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_PartyAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MainAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GridVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DrCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SelectedAmont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartyAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.simpleButton1);
            this.MainLayoutControl.Controls.Add(this.BillNo);
            this.MainLayoutControl.Controls.Add(this.ChequeNo);
            this.MainLayoutControl.Controls.Add(this.ChequeDate);
            this.MainLayoutControl.Controls.Add(this.BillDate);
            this.MainLayoutControl.Controls.Add(this.ctrl_SelectedAmount);
            this.MainLayoutControl.Controls.Add(this.ctrl_DrCr);
            this.MainLayoutControl.Controls.Add(this.ctrl_TotalPending);
            this.MainLayoutControl.Controls.Add(this.ctrl_Party);
            this.MainLayoutControl.Controls.Add(this.Ctrl_Currency);
            this.MainLayoutControl.Controls.Add(this.ctrl_Costcenter);
            this.MainLayoutControl.Controls.Add(this.ctrl_Remarks);
            this.MainLayoutControl.Controls.Add(this.ctrl_VoucherAmt);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocDate);
            this.MainLayoutControl.Controls.Add(this.gcVoucher);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocNo);
            this.MainLayoutControl.Controls.Add(this.ctrl_MainAccount);
            this.MainLayoutControl.Controls.Add(this.ctrl_PartyAccount);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(147, 203, 250, 350);
            this.MainLayoutControl.Root = this.MainlayoutControlGroup;
            this.MainLayoutControl.Size = new System.Drawing.Size(1293, 625);
            this.MainLayoutControl.TabIndex = 2;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1092, 60);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(66, 22);
            this.simpleButton1.StyleController = this.MainLayoutControl;
            this.simpleButton1.TabIndex = 24;
            this.simpleButton1.Text = "Refresh";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // BillNo
            // 
            this.BillNo.Location = new System.Drawing.Point(536, 46);
            this.BillNo.Name = "BillNo";
            this.BillNo.Size = new System.Drawing.Size(103, 20);
            this.BillNo.StyleController = this.MainLayoutControl;
            this.BillNo.TabIndex = 23;
            // 
            // ChequeNo
            // 
            this.ChequeNo.Location = new System.Drawing.Point(536, 70);
            this.ChequeNo.Name = "ChequeNo";
            this.ChequeNo.Size = new System.Drawing.Size(103, 20);
            this.ChequeNo.StyleController = this.MainLayoutControl;
            this.ChequeNo.TabIndex = 22;
            // 
            // ChequeDate
            // 
            this.ChequeDate.EditValue = null;
            this.ChequeDate.Location = new System.Drawing.Point(736, 70);
            this.ChequeDate.Name = "ChequeDate";
            this.ChequeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChequeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ChequeDate.Size = new System.Drawing.Size(137, 20);
            this.ChequeDate.StyleController = this.MainLayoutControl;
            this.ChequeDate.TabIndex = 21;
            // 
            // BillDate
            // 
            this.BillDate.EditValue = null;
            this.BillDate.Location = new System.Drawing.Point(736, 46);
            this.BillDate.Name = "BillDate";
            this.BillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BillDate.Size = new System.Drawing.Size(137, 20);
            this.BillDate.StyleController = this.MainLayoutControl;
            this.BillDate.TabIndex = 20;
            // 
            // ctrl_SelectedAmount
            // 
            this.ctrl_SelectedAmount.Location = new System.Drawing.Point(336, 599);
            this.ctrl_SelectedAmount.Name = "ctrl_SelectedAmount";
            this.ctrl_SelectedAmount.Size = new System.Drawing.Size(22, 13);
            this.ctrl_SelectedAmount.StyleController = this.MainLayoutControl;
            this.ctrl_SelectedAmount.TabIndex = 18;
            this.ctrl_SelectedAmount.Text = "0.00";
            // 
            // ctrl_DrCr
            // 
            this.ctrl_DrCr.Location = new System.Drawing.Point(1172, 36);
            this.ctrl_DrCr.Name = "ctrl_DrCr";
            this.ctrl_DrCr.Size = new System.Drawing.Size(11, 13);
            this.ctrl_DrCr.StyleController = this.MainLayoutControl;
            this.ctrl_DrCr.TabIndex = 17;
            this.ctrl_DrCr.Text = "Dr";
            // 
            // ctrl_TotalPending
            // 
            this.ctrl_TotalPending.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_TotalPending.Appearance.Options.UseFont = true;
            this.ctrl_TotalPending.Location = new System.Drawing.Point(135, 599);
            this.ctrl_TotalPending.Name = "ctrl_TotalPending";
            this.ctrl_TotalPending.Size = new System.Drawing.Size(25, 14);
            this.ctrl_TotalPending.StyleController = this.MainLayoutControl;
            this.ctrl_TotalPending.TabIndex = 16;
            this.ctrl_TotalPending.Text = "0.00";
            // 
            // ctrl_Party
            // 
            this.ctrl_Party.Location = new System.Drawing.Point(105, 60);
            this.ctrl_Party.Name = "ctrl_Party";
            this.ctrl_Party.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_Party.Properties.NullText = "";
            this.ctrl_Party.Size = new System.Drawing.Size(285, 20);
            this.ctrl_Party.StyleController = this.MainLayoutControl;
            this.ctrl_Party.TabIndex = 15;
            // 
            // Ctrl_Currency
            // 
            this.Ctrl_Currency.Location = new System.Drawing.Point(318, 12);
            this.Ctrl_Currency.Name = "Ctrl_Currency";
            this.Ctrl_Currency.Size = new System.Drawing.Size(72, 13);
            this.Ctrl_Currency.StyleController = this.MainLayoutControl;
            this.Ctrl_Currency.TabIndex = 14;
            this.Ctrl_Currency.Text = "Rate";
            this.Ctrl_Currency.DoubleClick += new System.EventHandler(this.Ctrl_Currency_DoubleClick);
            // 
            // ctrl_Costcenter
            // 
            this.ctrl_Costcenter.Location = new System.Drawing.Point(536, 12);
            this.ctrl_Costcenter.Name = "ctrl_Costcenter";
            this.ctrl_Costcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_Costcenter.Properties.NullText = "";
            this.ctrl_Costcenter.Size = new System.Drawing.Size(173, 20);
            this.ctrl_Costcenter.StyleController = this.MainLayoutControl;
            this.ctrl_Costcenter.TabIndex = 11;
            // 
            // ctrl_Remarks
            // 
            this.ctrl_Remarks.Location = new System.Drawing.Point(105, 94);
            this.ctrl_Remarks.Name = "ctrl_Remarks";
            this.ctrl_Remarks.Size = new System.Drawing.Size(1176, 20);
            this.ctrl_Remarks.StyleController = this.MainLayoutControl;
            this.ctrl_Remarks.TabIndex = 9;
            // 
            // ctrl_VoucherAmt
            // 
            this.ctrl_VoucherAmt.Location = new System.Drawing.Point(1052, 36);
            this.ctrl_VoucherAmt.Name = "ctrl_VoucherAmt";
            this.ctrl_VoucherAmt.Properties.ReadOnly = true;
            this.ctrl_VoucherAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrl_VoucherAmt.Size = new System.Drawing.Size(106, 20);
            this.ctrl_VoucherAmt.StyleController = this.MainLayoutControl;
            this.ctrl_VoucherAmt.TabIndex = 8;
            // 
            // ctrl_DocDate
            // 
            this.ctrl_DocDate.EditValue = null;
            this.ctrl_DocDate.Location = new System.Drawing.Point(1172, 12);
            this.ctrl_DocDate.Name = "ctrl_DocDate";
            this.ctrl_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_DocDate.Size = new System.Drawing.Size(109, 20);
            this.ctrl_DocDate.StyleController = this.MainLayoutControl;
            this.ctrl_DocDate.TabIndex = 7;
            // 
            // gcVoucher
            // 
            this.gcVoucher.Location = new System.Drawing.Point(12, 118);
            this.gcVoucher.MainView = this.gvVoucher;
            this.gcVoucher.Name = "gcVoucher";
            this.gcVoucher.Size = new System.Drawing.Size(1269, 477);
            this.gcVoucher.TabIndex = 6;
            this.gcVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucher});
            // 
            // gvVoucher
            // 
            this.gvVoucher.GridControl = this.gcVoucher;
            this.gvVoucher.Name = "gvVoucher";
            this.gvVoucher.OptionsView.ColumnAutoWidth = false;
            this.gvVoucher.OptionsView.ShowGroupPanel = false;
            this.gvVoucher.OptionsView.ShowIndicator = false;
            // 
            // ctrl_DocNo
            // 
            this.ctrl_DocNo.EditValue = "";
            this.ctrl_DocNo.Location = new System.Drawing.Point(1052, 12);
            this.ctrl_DocNo.Name = "ctrl_DocNo";
            this.ctrl_DocNo.Size = new System.Drawing.Size(106, 20);
            this.ctrl_DocNo.StyleController = this.MainLayoutControl;
            this.ctrl_DocNo.TabIndex = 4;
            // 
            // ctrl_MainAccount
            // 
            this.ctrl_MainAccount.Location = new System.Drawing.Point(105, 12);
            this.ctrl_MainAccount.Name = "ctrl_MainAccount";
            this.ctrl_MainAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ctrl_MainAccount.Size = new System.Drawing.Size(154, 20);
            this.ctrl_MainAccount.StyleController = this.MainLayoutControl;
            this.ctrl_MainAccount.TabIndex = 5;
            // 
            // ctrl_PartyAccount
            // 
            this.ctrl_PartyAccount.Location = new System.Drawing.Point(105, 36);
            this.ctrl_PartyAccount.Name = "ctrl_PartyAccount";
            this.ctrl_PartyAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ctrl_PartyAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctrl_PartyAccount.Size = new System.Drawing.Size(285, 20);
            this.ctrl_PartyAccount.StyleController = this.MainLayoutControl;
            this.ctrl_PartyAccount.TabIndex = 19;
            // 
            // MainlayoutControlGroup
            // 
            this.MainlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainlayoutControlGroup.GroupBordersVisible = false;
            this.MainlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_MainAccount,
            this.lbl_GridVoucher,
            this.lbl_DocNo,
            this.lbl_DocDate,
            this.emptySpaceItem5,
            this.lbl_VchAmount,
            this.lbl_Currecny,
            this.lbl_Party,
            this.lbl_TotalPending,
            this.emptySpaceItem4,
            this.emptySpaceItem7,
            this.lbl_DrCr,
            this.emptySpaceItem9,
            this.lbl_Remarks,
            this.emptySpaceItem2,
            this.lbl_Costcenter,
            this.emptySpaceItem3,
            this.emptySpaceItem8,
            this.lbl_SelectedAmont,
            this.emptySpaceItem6,
            this.lblPartyAccount,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem10,
            this.layoutControlItem5,
            this.emptySpaceItem11});
            this.MainlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControlGroup.Name = "Root";
            this.MainlayoutControlGroup.Size = new System.Drawing.Size(1293, 625);
            this.MainlayoutControlGroup.TextVisible = false;
            // 
            // lbl_MainAccount
            // 
            this.lbl_MainAccount.Control = this.ctrl_MainAccount;
            this.lbl_MainAccount.Location = new System.Drawing.Point(0, 0);
            this.lbl_MainAccount.Name = "lbl_MainAccount";
            this.lbl_MainAccount.Size = new System.Drawing.Size(251, 24);
            this.lbl_MainAccount.Text = "Bank Account";
            this.lbl_MainAccount.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lbl_GridVoucher
            // 
            this.lbl_GridVoucher.Control = this.gcVoucher;
            this.lbl_GridVoucher.Location = new System.Drawing.Point(0, 106);
            this.lbl_GridVoucher.Name = "lbl_GridVoucher";
            this.lbl_GridVoucher.Size = new System.Drawing.Size(1273, 481);
            this.lbl_GridVoucher.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_GridVoucher.TextVisible = false;
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.Control = this.ctrl_DocNo;
            this.lbl_DocNo.Location = new System.Drawing.Point(947, 0);
            this.lbl_DocNo.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_DocNo.MinSize = new System.Drawing.Size(88, 24);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(203, 24);
            this.lbl_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocNo.Text = "VoucherNo";
            this.lbl_DocNo.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lbl_DocDate
            // 
            this.lbl_DocDate.Control = this.ctrl_DocDate;
            this.lbl_DocDate.Location = new System.Drawing.Point(1160, 0);
            this.lbl_DocDate.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_DocDate.MinSize = new System.Drawing.Size(24, 24);
            this.lbl_DocDate.Name = "lbl_DocDate";
            this.lbl_DocDate.Size = new System.Drawing.Size(113, 24);
            this.lbl_DocDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocDate.Text = "Voucher Date";
            this.lbl_DocDate.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_DocDate.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1150, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_VchAmount
            // 
            this.lbl_VchAmount.Control = this.ctrl_VoucherAmt;
            this.lbl_VchAmount.Location = new System.Drawing.Point(947, 24);
            this.lbl_VchAmount.Name = "lbl_VchAmount";
            this.lbl_VchAmount.Size = new System.Drawing.Size(203, 24);
            this.lbl_VchAmount.Text = "Voucher Amt";
            this.lbl_VchAmount.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lbl_Currecny
            // 
            this.lbl_Currecny.Control = this.Ctrl_Currency;
            this.lbl_Currecny.Location = new System.Drawing.Point(251, 0);
            this.lbl_Currecny.MaxSize = new System.Drawing.Size(131, 17);
            this.lbl_Currecny.MinSize = new System.Drawing.Size(131, 17);
            this.lbl_Currecny.Name = "lbl_Currecny";
            this.lbl_Currecny.Size = new System.Drawing.Size(131, 24);
            this.lbl_Currecny.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Currecny.Text = "Currecny";
            this.lbl_Currecny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Currecny.TextSize = new System.Drawing.Size(50, 20);
            this.lbl_Currecny.TextToControlDistance = 5;
            this.lbl_Currecny.DoubleClick += new System.EventHandler(this.lbl_Currecny_DoubleClick);
            // 
            // lbl_Party
            // 
            this.lbl_Party.Control = this.ctrl_Party;
            this.lbl_Party.Location = new System.Drawing.Point(0, 48);
            this.lbl_Party.Name = "lbl_Party";
            this.lbl_Party.Size = new System.Drawing.Size(382, 34);
            this.lbl_Party.Text = "Party";
            this.lbl_Party.TextSize = new System.Drawing.Size(90, 13);
            // 
            // lbl_TotalPending
            // 
            this.lbl_TotalPending.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TotalPending.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_TotalPending.Control = this.ctrl_TotalPending;
            this.lbl_TotalPending.Location = new System.Drawing.Point(30, 587);
            this.lbl_TotalPending.Name = "lbl_TotalPending";
            this.lbl_TotalPending.Size = new System.Drawing.Size(122, 18);
            this.lbl_TotalPending.Text = "Total Pending";
            this.lbl_TotalPending.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 587);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(30, 18);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(152, 587);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(79, 18);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_DrCr
            // 
            this.lbl_DrCr.Control = this.ctrl_DrCr;
            this.lbl_DrCr.Location = new System.Drawing.Point(1160, 24);
            this.lbl_DrCr.Name = "lbl_DrCr";
            this.lbl_DrCr.Size = new System.Drawing.Size(15, 58);
            this.lbl_DrCr.Text = "Dr";
            this.lbl_DrCr.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_DrCr.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(1150, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 58);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Control = this.ctrl_Remarks;
            this.lbl_Remarks.Location = new System.Drawing.Point(0, 82);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(1273, 24);
            this.lbl_Remarks.Text = "Remarks";
            this.lbl_Remarks.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(865, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(82, 82);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Costcenter
            // 
            this.lbl_Costcenter.Control = this.ctrl_Costcenter;
            this.lbl_Costcenter.Location = new System.Drawing.Point(431, 0);
            this.lbl_Costcenter.Name = "lbl_Costcenter";
            this.lbl_Costcenter.Size = new System.Drawing.Size(270, 24);
            this.lbl_Costcenter.Text = "Costcenter";
            this.lbl_Costcenter.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(382, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(49, 82);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(1175, 24);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(98, 58);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_SelectedAmont
            // 
            this.lbl_SelectedAmont.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_SelectedAmont.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_SelectedAmont.Control = this.ctrl_SelectedAmount;
            this.lbl_SelectedAmont.Location = new System.Drawing.Point(231, 587);
            this.lbl_SelectedAmont.Name = "lbl_SelectedAmont";
            this.lbl_SelectedAmont.Size = new System.Drawing.Size(119, 18);
            this.lbl_SelectedAmont.Text = "Selected Amont";
            this.lbl_SelectedAmont.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(350, 587);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(923, 18);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblPartyAccount
            // 
            this.lblPartyAccount.Control = this.ctrl_PartyAccount;
            this.lblPartyAccount.Location = new System.Drawing.Point(0, 24);
            this.lblPartyAccount.Name = "lblPartyAccount";
            this.lblPartyAccount.Size = new System.Drawing.Size(382, 24);
            this.lblPartyAccount.Text = "Account";
            this.lblPartyAccount.TextSize = new System.Drawing.Size(90, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.BillDate;
            this.layoutControlItem1.Location = new System.Drawing.Point(631, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(234, 24);
            this.layoutControlItem1.Text = "Deposit Date";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ChequeDate;
            this.layoutControlItem2.Location = new System.Drawing.Point(631, 58);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(234, 24);
            this.layoutControlItem2.Text = "Challan Date";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ChequeNo;
            this.layoutControlItem3.Location = new System.Drawing.Point(431, 58);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem3.Text = "Challan No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BillNo;
            this.layoutControlItem4.Location = new System.Drawing.Point(431, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem4.Text = "BSRNo";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(701, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(164, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(431, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(434, 10);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButton1;
            this.layoutControlItem5.Location = new System.Drawing.Point(1080, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(70, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(947, 48);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(133, 34);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UscDocWiseVoucherEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "UscDocWiseVoucherEntry";
            this.Size = new System.Drawing.Size(1293, 625);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Party.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Costcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_VoucherAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_MainAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_PartyAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_MainAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GridVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DrCr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SelectedAmont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPartyAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraEditors.LabelControl Ctrl_Currency;
        private DevExpress.XtraEditors.LookUpEdit ctrl_Costcenter;
        private DevExpress.XtraEditors.TextEdit ctrl_Remarks;
        private DevExpress.XtraEditors.TextEdit ctrl_VoucherAmt;
        private DevExpress.XtraEditors.DateEdit ctrl_DocDate;
        private DevExpress.XtraGrid.GridControl gcVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucher;
        private DevExpress.XtraEditors.TextEdit ctrl_DocNo;
        private DevExpress.XtraLayout.LayoutControlGroup MainlayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem lbl_MainAccount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_GridVoucher;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DocDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Costcenter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lbl_VchAmount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Currecny;
        private DevExpress.XtraEditors.LookUpEdit ctrl_Party;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Party;
        private DevExpress.XtraEditors.ButtonEdit ctrl_MainAccount;
        private DevExpress.XtraEditors.LabelControl ctrl_TotalPending;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TotalPending;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.LabelControl ctrl_DrCr;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DrCr;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.LabelControl ctrl_SelectedAmount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_SelectedAmont;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lblPartyAccount;
        private DevExpress.XtraEditors.ButtonEdit ctrl_PartyAccount;
        private DevExpress.XtraEditors.TextEdit BillNo;
        private DevExpress.XtraEditors.TextEdit ChequeNo;
        private DevExpress.XtraEditors.DateEdit ChequeDate;
        private DevExpress.XtraEditors.DateEdit BillDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
    }
}
