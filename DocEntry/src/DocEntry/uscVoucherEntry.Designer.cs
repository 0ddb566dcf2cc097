namespace DocEntry
{
    partial class uscVoucherEntry
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ctrl_TotalDebit = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_TotalCredit = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_TabControl = new System.Windows.Forms.TabControl();
            this.tp_Voucher = new System.Windows.Forms.TabPage();
            this.gcVoucher = new DevExpress.XtraGrid.GridControl();
            this.contextMenuVoucher = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tp_Adjustment = new System.Windows.Forms.TabPage();
            this.gcRecPay = new DevExpress.XtraGrid.GridControl();
            this.gvRecPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Ctrl_Currency = new DevExpress.XtraEditors.LabelControl();
            this.lblDrCr = new System.Windows.Forms.Label();
            this.ctrl_Costcenter = new DevExpress.XtraEditors.LookUpEdit();
            this.ctrl_Remarks = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_VoucherAmt = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_DocDate = new DevExpress.XtraEditors.DateEdit();
            this.ctrl_DocNo = new DevExpress.XtraEditors.TextEdit();
            this.ctrl_MainAccount = new DevExpress.XtraEditors.ButtonEdit();
            this.MainlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_HeaderAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Costcenter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_VchAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_drcr1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Currecny = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_TabPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_TotalDebit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_TotalCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.contextMenuRecPay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adjustmenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_TotalDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_TotalCredit.Properties)).BeginInit();
            this.ctrl_TabControl.SuspendLayout();
            this.tp_Voucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).BeginInit();
            this.contextMenuVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).BeginInit();
            this.tp_Adjustment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Costcenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_VoucherAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_MainAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeaderAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.contextMenuRecPay.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.ctrl_TotalDebit);
            this.MainLayoutControl.Controls.Add(this.ctrl_TotalCredit);
            this.MainLayoutControl.Controls.Add(this.ctrl_TabControl);
            this.MainLayoutControl.Controls.Add(this.Ctrl_Currency);
            this.MainLayoutControl.Controls.Add(this.lblDrCr);
            this.MainLayoutControl.Controls.Add(this.ctrl_Costcenter);
            this.MainLayoutControl.Controls.Add(this.ctrl_Remarks);
            this.MainLayoutControl.Controls.Add(this.ctrl_VoucherAmt);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocDate);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocNo);
            this.MainLayoutControl.Controls.Add(this.ctrl_MainAccount);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(101, 379, 250, 350);
            this.MainLayoutControl.Root = this.MainlayoutControlGroup;
            this.MainLayoutControl.Size = new System.Drawing.Size(1253, 680);
            this.MainLayoutControl.TabIndex = 1;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // ctrl_TotalDebit
            // 
            this.ctrl_TotalDebit.EditValue = "0.00";
            this.ctrl_TotalDebit.Location = new System.Drawing.Point(1130, 624);
            this.ctrl_TotalDebit.Name = "ctrl_TotalDebit";
            this.ctrl_TotalDebit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_TotalDebit.Properties.Appearance.Options.UseFont = true;
            this.ctrl_TotalDebit.Properties.ReadOnly = true;
            this.ctrl_TotalDebit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrl_TotalDebit.Size = new System.Drawing.Size(111, 20);
            this.ctrl_TotalDebit.StyleController = this.MainLayoutControl;
            this.ctrl_TotalDebit.TabIndex = 17;
            // 
            // ctrl_TotalCredit
            // 
            this.ctrl_TotalCredit.EditValue = "0.00";
            this.ctrl_TotalCredit.Location = new System.Drawing.Point(1130, 648);
            this.ctrl_TotalCredit.Name = "ctrl_TotalCredit";
            this.ctrl_TotalCredit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_TotalCredit.Properties.Appearance.Options.UseFont = true;
            this.ctrl_TotalCredit.Properties.ReadOnly = true;
            this.ctrl_TotalCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrl_TotalCredit.Size = new System.Drawing.Size(111, 20);
            this.ctrl_TotalCredit.StyleController = this.MainLayoutControl;
            this.ctrl_TotalCredit.TabIndex = 16;
            // 
            // ctrl_TabControl
            // 
            this.ctrl_TabControl.Controls.Add(this.tp_Voucher);
            this.ctrl_TabControl.Controls.Add(this.tp_Adjustment);
            this.ctrl_TabControl.Location = new System.Drawing.Point(12, 70);
            this.ctrl_TabControl.Name = "ctrl_TabControl";
            this.ctrl_TabControl.SelectedIndex = 0;
            this.ctrl_TabControl.Size = new System.Drawing.Size(1229, 550);
            this.ctrl_TabControl.TabIndex = 15;
            // 
            // tp_Voucher
            // 
            this.tp_Voucher.Controls.Add(this.gcVoucher);
            this.tp_Voucher.Location = new System.Drawing.Point(4, 22);
            this.tp_Voucher.Name = "tp_Voucher";
            this.tp_Voucher.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Voucher.Size = new System.Drawing.Size(1221, 524);
            this.tp_Voucher.TabIndex = 0;
            this.tp_Voucher.Text = "Voucher";
            this.tp_Voucher.UseVisualStyleBackColor = true;
            // 
            // gcVoucher
            // 
            this.gcVoucher.ContextMenuStrip = this.contextMenuVoucher;
            this.gcVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVoucher.Location = new System.Drawing.Point(3, 3);
            this.gcVoucher.MainView = this.gvVoucher;
            this.gcVoucher.Name = "gcVoucher";
            this.gcVoucher.Size = new System.Drawing.Size(1215, 518);
            this.gcVoucher.TabIndex = 0;
            this.gcVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucher});
            // 
            // contextMenuVoucher
            // 
            this.contextMenuVoucher.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowsToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.contextMenuVoucher.Name = "contextMenuStrip1";
            this.contextMenuVoucher.Size = new System.Drawing.Size(144, 48);
            // 
            // addRowsToolStripMenuItem
            // 
            this.addRowsToolStripMenuItem.Name = "addRowsToolStripMenuItem";
            this.addRowsToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.addRowsToolStripMenuItem.Text = "Add Row";
            this.addRowsToolStripMenuItem.Click += new System.EventHandler(this.addRowsToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.deleteRowToolStripMenuItem.Text = "Remove Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // gvVoucher
            // 
            this.gvVoucher.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvVoucher.GridControl = this.gcVoucher;
            this.gvVoucher.Name = "gvVoucher";
            this.gvVoucher.OptionsView.ColumnAutoWidth = false;
            this.gvVoucher.OptionsView.ShowGroupPanel = false;
            this.gvVoucher.OptionsView.ShowIndicator = false;
            // 
            // tp_Adjustment
            // 
            this.tp_Adjustment.Controls.Add(this.gcRecPay);
            this.tp_Adjustment.Location = new System.Drawing.Point(4, 22);
            this.tp_Adjustment.Name = "tp_Adjustment";
            this.tp_Adjustment.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Adjustment.Size = new System.Drawing.Size(1221, 524);
            this.tp_Adjustment.TabIndex = 1;
            this.tp_Adjustment.Text = "Adjustment";
            this.tp_Adjustment.UseVisualStyleBackColor = true;
            // 
            // gcRecPay
            // 
            this.gcRecPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecPay.Location = new System.Drawing.Point(3, 3);
            this.gcRecPay.MainView = this.gvRecPay;
            this.gcRecPay.Name = "gcRecPay";
            this.gcRecPay.Size = new System.Drawing.Size(1215, 518);
            this.gcRecPay.TabIndex = 0;
            this.gcRecPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecPay});
            // 
            // gvRecPay
            // 
            this.gvRecPay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvRecPay.GridControl = this.gcRecPay;
            this.gvRecPay.Name = "gvRecPay";
            this.gvRecPay.OptionsView.ColumnAutoWidth = false;
            this.gvRecPay.OptionsView.ShowGroupPanel = false;
            this.gvRecPay.OptionsView.ShowIndicator = false;
            // 
            // Ctrl_Currency
            // 
            this.Ctrl_Currency.Location = new System.Drawing.Point(393, 12);
            this.Ctrl_Currency.Name = "Ctrl_Currency";
            this.Ctrl_Currency.Size = new System.Drawing.Size(72, 13);
            this.Ctrl_Currency.StyleController = this.MainLayoutControl;
            this.Ctrl_Currency.TabIndex = 14;
            this.Ctrl_Currency.Text = "Rate";
            // 
            // lblDrCr
            // 
            this.lblDrCr.Location = new System.Drawing.Point(1138, 36);
            this.lblDrCr.Name = "lblDrCr";
            this.lblDrCr.Size = new System.Drawing.Size(103, 20);
            this.lblDrCr.TabIndex = 12;
            // 
            // ctrl_Costcenter
            // 
            this.ctrl_Costcenter.Location = new System.Drawing.Point(528, 12);
            this.ctrl_Costcenter.Name = "ctrl_Costcenter";
            this.ctrl_Costcenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_Costcenter.Properties.NullText = "";
            this.ctrl_Costcenter.Size = new System.Drawing.Size(230, 20);
            this.ctrl_Costcenter.StyleController = this.MainLayoutControl;
            this.ctrl_Costcenter.TabIndex = 11;
            // 
            // ctrl_Remarks
            // 
            this.ctrl_Remarks.Location = new System.Drawing.Point(71, 36);
            this.ctrl_Remarks.Name = "ctrl_Remarks";
            this.ctrl_Remarks.Size = new System.Drawing.Size(697, 20);
            this.ctrl_Remarks.StyleController = this.MainLayoutControl;
            this.ctrl_Remarks.TabIndex = 9;
            // 
            // ctrl_VoucherAmt
            // 
            this.ctrl_VoucherAmt.EditValue = "0.00";
            this.ctrl_VoucherAmt.Location = new System.Drawing.Point(1019, 36);
            this.ctrl_VoucherAmt.Name = "ctrl_VoucherAmt";
            this.ctrl_VoucherAmt.Properties.ReadOnly = true;
            this.ctrl_VoucherAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrl_VoucherAmt.Size = new System.Drawing.Size(115, 20);
            this.ctrl_VoucherAmt.StyleController = this.MainLayoutControl;
            this.ctrl_VoucherAmt.TabIndex = 8;
            // 
            // ctrl_DocDate
            // 
            this.ctrl_DocDate.EditValue = null;
            this.ctrl_DocDate.Location = new System.Drawing.Point(1148, 12);
            this.ctrl_DocDate.Name = "ctrl_DocDate";
            this.ctrl_DocDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_DocDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrl_DocDate.Size = new System.Drawing.Size(93, 20);
            this.ctrl_DocDate.StyleController = this.MainLayoutControl;
            this.ctrl_DocDate.TabIndex = 7;
            // 
            // ctrl_DocNo
            // 
            this.ctrl_DocNo.EditValue = "";
            this.ctrl_DocNo.Location = new System.Drawing.Point(1019, 12);
            this.ctrl_DocNo.Name = "ctrl_DocNo";
            this.ctrl_DocNo.Size = new System.Drawing.Size(115, 20);
            this.ctrl_DocNo.StyleController = this.MainLayoutControl;
            this.ctrl_DocNo.TabIndex = 4;
            // 
            // ctrl_MainAccount
            // 
            this.ctrl_MainAccount.Location = new System.Drawing.Point(71, 12);
            this.ctrl_MainAccount.Name = "ctrl_MainAccount";
            this.ctrl_MainAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ctrl_MainAccount.Size = new System.Drawing.Size(263, 20);
            this.ctrl_MainAccount.StyleController = this.MainLayoutControl;
            this.ctrl_MainAccount.TabIndex = 5;
            // 
            // MainlayoutControlGroup
            // 
            this.MainlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainlayoutControlGroup.GroupBordersVisible = false;
            this.MainlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_HeaderAccount,
            this.lbl_DocNo,
            this.lbl_DocDate,
            this.lbl_Costcenter,
            this.emptySpaceItem5,
            this.emptySpaceItem1,
            this.lbl_VchAmount,
            this.lbl_drcr1,
            this.lbl_Remarks,
            this.lbl_Currecny,
            this.emptySpaceItem2,
            this.lbl_TabPage,
            this.emptySpaceItem3,
            this.lbl_TotalDebit,
            this.lbl_TotalCredit,
            this.emptySpaceItem4});
            this.MainlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControlGroup.Name = "Root";
            this.MainlayoutControlGroup.Size = new System.Drawing.Size(1253, 680);
            this.MainlayoutControlGroup.TextVisible = false;
            // 
            // lbl_HeaderAccount
            // 
            this.lbl_HeaderAccount.Control = this.ctrl_MainAccount;
            this.lbl_HeaderAccount.Location = new System.Drawing.Point(0, 0);
            this.lbl_HeaderAccount.Name = "lbl_HeaderAccount";
            this.lbl_HeaderAccount.Size = new System.Drawing.Size(326, 24);
            this.lbl_HeaderAccount.Text = "Account";
            this.lbl_HeaderAccount.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.Control = this.ctrl_DocNo;
            this.lbl_DocNo.Location = new System.Drawing.Point(948, 0);
            this.lbl_DocNo.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_DocNo.MinSize = new System.Drawing.Size(88, 24);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(178, 24);
            this.lbl_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocNo.Text = "VoucherNo";
            this.lbl_DocNo.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lbl_DocDate
            // 
            this.lbl_DocDate.Control = this.ctrl_DocDate;
            this.lbl_DocDate.Location = new System.Drawing.Point(1136, 0);
            this.lbl_DocDate.MaxSize = new System.Drawing.Size(0, 24);
            this.lbl_DocDate.MinSize = new System.Drawing.Size(24, 24);
            this.lbl_DocDate.Name = "lbl_DocDate";
            this.lbl_DocDate.Size = new System.Drawing.Size(97, 24);
            this.lbl_DocDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocDate.Text = "Voucher Date";
            this.lbl_DocDate.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_DocDate.TextVisible = false;
            // 
            // lbl_Costcenter
            // 
            this.lbl_Costcenter.Control = this.ctrl_Costcenter;
            this.lbl_Costcenter.Location = new System.Drawing.Point(457, 0);
            this.lbl_Costcenter.Name = "lbl_Costcenter";
            this.lbl_Costcenter.Size = new System.Drawing.Size(293, 24);
            this.lbl_Costcenter.Text = "Costcenter";
            this.lbl_Costcenter.TextSize = new System.Drawing.Size(56, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1126, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(760, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(188, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_VchAmount
            // 
            this.lbl_VchAmount.Control = this.ctrl_VoucherAmt;
            this.lbl_VchAmount.Location = new System.Drawing.Point(948, 24);
            this.lbl_VchAmount.Name = "lbl_VchAmount";
            this.lbl_VchAmount.Size = new System.Drawing.Size(178, 24);
            this.lbl_VchAmount.Text = "Amount";
            this.lbl_VchAmount.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lbl_drcr1
            // 
            this.lbl_drcr1.Control = this.lblDrCr;
            this.lbl_drcr1.Location = new System.Drawing.Point(1126, 24);
            this.lbl_drcr1.Name = "lbl_drcr1";
            this.lbl_drcr1.Size = new System.Drawing.Size(107, 24);
            this.lbl_drcr1.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_drcr1.TextVisible = false;
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Control = this.ctrl_Remarks;
            this.lbl_Remarks.Location = new System.Drawing.Point(0, 24);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(760, 24);
            this.lbl_Remarks.Text = "Remarks";
            this.lbl_Remarks.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lbl_Currecny
            // 
            this.lbl_Currecny.Control = this.Ctrl_Currency;
            this.lbl_Currecny.Location = new System.Drawing.Point(326, 0);
            this.lbl_Currecny.MaxSize = new System.Drawing.Size(131, 17);
            this.lbl_Currecny.MinSize = new System.Drawing.Size(131, 17);
            this.lbl_Currecny.Name = "lbl_Currecny";
            this.lbl_Currecny.Size = new System.Drawing.Size(131, 24);
            this.lbl_Currecny.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Currecny.Text = "Currecny";
            this.lbl_Currecny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_Currecny.TextSize = new System.Drawing.Size(50, 20);
            this.lbl_Currecny.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(750, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_TabPage
            // 
            this.lbl_TabPage.Control = this.ctrl_TabControl;
            this.lbl_TabPage.Location = new System.Drawing.Point(0, 58);
            this.lbl_TabPage.Name = "lbl_TabPage";
            this.lbl_TabPage.Size = new System.Drawing.Size(1233, 554);
            this.lbl_TabPage.Text = "Tab Page";
            this.lbl_TabPage.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_TabPage.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1233, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_TotalDebit
            // 
            this.lbl_TotalDebit.Control = this.ctrl_TotalDebit;
            this.lbl_TotalDebit.Location = new System.Drawing.Point(1059, 612);
            this.lbl_TotalDebit.Name = "lbl_TotalDebit";
            this.lbl_TotalDebit.Size = new System.Drawing.Size(174, 24);
            this.lbl_TotalDebit.Text = "Total Debit";
            this.lbl_TotalDebit.TextSize = new System.Drawing.Size(56, 13);
            // 
            // lbl_TotalCredit
            // 
            this.lbl_TotalCredit.Control = this.ctrl_TotalCredit;
            this.lbl_TotalCredit.Location = new System.Drawing.Point(1059, 636);
            this.lbl_TotalCredit.Name = "lbl_TotalCredit";
            this.lbl_TotalCredit.Size = new System.Drawing.Size(174, 24);
            this.lbl_TotalCredit.Text = "Total Credit";
            this.lbl_TotalCredit.TextSize = new System.Drawing.Size(56, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 612);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1059, 48);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // contextMenuRecPay
            // 
            this.contextMenuRecPay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.adjustmenToolStripMenuItem});
            this.contextMenuRecPay.Name = "contextMenuRecPay";
            this.contextMenuRecPay.Size = new System.Drawing.Size(108, 48);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // adjustmenToolStripMenuItem
            // 
            this.adjustmenToolStripMenuItem.Name = "adjustmenToolStripMenuItem";
            this.adjustmenToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            // 
            // uscVoucherEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "uscVoucherEntry";
            this.Size = new System.Drawing.Size(1253, 680);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_TotalDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_TotalCredit.Properties)).EndInit();
            this.ctrl_TabControl.ResumeLayout(false);
            this.tp_Voucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVoucher)).EndInit();
            this.contextMenuVoucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvVoucher)).EndInit();
            this.tp_Adjustment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Costcenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_VoucherAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_DocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrl_MainAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_HeaderAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Costcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TabPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TotalCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.contextMenuRecPay.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraEditors.LabelControl Ctrl_Currency;
        private System.Windows.Forms.Label lblDrCr;
        private DevExpress.XtraEditors.LookUpEdit ctrl_Costcenter;
        private DevExpress.XtraEditors.TextEdit ctrl_Remarks;
        private DevExpress.XtraEditors.TextEdit ctrl_VoucherAmt;
        private DevExpress.XtraEditors.DateEdit ctrl_DocDate;
        private DevExpress.XtraEditors.TextEdit ctrl_DocNo;
        private DevExpress.XtraEditors.ButtonEdit ctrl_MainAccount;
        private DevExpress.XtraLayout.LayoutControlGroup MainlayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem lbl_HeaderAccount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DocNo;
        private DevExpress.XtraLayout.LayoutControlItem lbl_DocDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Costcenter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_VchAmount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_drcr1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Currecny;
        private System.Windows.Forms.ContextMenuStrip contextMenuVoucher;
        private System.Windows.Forms.ToolStripMenuItem addRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.TabControl ctrl_TabControl;
        private System.Windows.Forms.TabPage tp_Voucher;
        private System.Windows.Forms.TabPage tp_Adjustment;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TabPage;
        private DevExpress.XtraGrid.GridControl gcVoucher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucher;
        private DevExpress.XtraGrid.GridControl gcRecPay;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecPay;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.ContextMenuStrip contextMenuRecPay;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adjustmenToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit ctrl_TotalDebit;
        private DevExpress.XtraEditors.TextEdit ctrl_TotalCredit;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TotalDebit;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TotalCredit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        protected string UnitId = "00000001";
        protected string DocId = "";
        protected string DocType = "0000";
        protected string DocNo = "";
        string HeaderAccountDrCr = "";
        string PartyType = "";
        string HeaderPartyId = "";
        string HeaderAccountId = "";
        System.Data.DataSet DsDetail = null;
        System.Data.DataTable DtGridSrc = null;
        System.Data.DataTable DtHeader = null;
        System.Data.DataTable DtRecPay = null;
        bool Modify = false;
        int DocAction = 1;
        bool flagSave = false;
    }
}
