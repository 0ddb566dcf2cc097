namespace DocEntry.Voucher
{
    partial class UscVoucherView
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
            this.components = new System.ComponentModel.Container();
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.voucherAmt = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_VoucherAmt1 = new DevExpress.XtraEditors.LabelControl();
            this.HeaderName12 = new DevExpress.XtraEditors.LabelControl();
            this.DocSlNo = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.ChequeDate = new DevExpress.XtraEditors.LabelControl();
            this.ChequeNo = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ctrl_DocHeaderName = new DevExpress.XtraEditors.LabelControl();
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
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ctrl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_DocNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Party = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_DocName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Auth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_che_no = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_che_date = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_VchAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Currecny = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_drcr1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_status = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ctrl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_che_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_che_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_status)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.labelControl1);
            this.MainLayoutControl.Controls.Add(this.voucherAmt);
            this.MainLayoutControl.Controls.Add(this.ctrl_VoucherAmt1);
            this.MainLayoutControl.Controls.Add(this.HeaderName12);
            this.MainLayoutControl.Controls.Add(this.DocSlNo);
            this.MainLayoutControl.Controls.Add(this.separatorControl1);
            this.MainLayoutControl.Controls.Add(this.ChequeDate);
            this.MainLayoutControl.Controls.Add(this.ChequeNo);
            this.MainLayoutControl.Controls.Add(this.flowLayoutPanel1);
            this.MainLayoutControl.Controls.Add(this.ctrl_DocHeaderName);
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
            this.MainLayoutControl.Size = new System.Drawing.Size(1211, 680);
            this.MainLayoutControl.TabIndex = 1;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(826, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(127, 20);
            this.labelControl1.StyleController = this.MainLayoutControl;
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // voucherAmt
            // 
            this.voucherAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.voucherAmt.Appearance.Options.UseFont = true;
            this.voucherAmt.Location = new System.Drawing.Point(107, 113);
            this.voucherAmt.MinimumSize = new System.Drawing.Size(197, 20);
            this.voucherAmt.Name = "voucherAmt";
            this.voucherAmt.Size = new System.Drawing.Size(197, 20);
            this.voucherAmt.StyleController = this.MainLayoutControl;
            this.voucherAmt.TabIndex = 85;
            // 
            // ctrl_VoucherAmt1
            // 
            this.ctrl_VoucherAmt1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ctrl_VoucherAmt1.Appearance.Options.UseFont = true;
            this.ctrl_VoucherAmt1.Location = new System.Drawing.Point(1023, 633);
            this.ctrl_VoucherAmt1.Name = "ctrl_VoucherAmt1";
            this.ctrl_VoucherAmt1.Size = new System.Drawing.Size(186, 21);
            this.ctrl_VoucherAmt1.StyleController = this.MainLayoutControl;
            this.ctrl_VoucherAmt1.TabIndex = 84;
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
            this.HeaderName12.Location = new System.Drawing.Point(508, 2);
            this.HeaderName12.MaximumSize = new System.Drawing.Size(269, 30);
            this.HeaderName12.MinimumSize = new System.Drawing.Size(269, 30);
            this.HeaderName12.Name = "HeaderName12";
            this.HeaderName12.Size = new System.Drawing.Size(269, 30);
            this.HeaderName12.StyleController = this.MainLayoutControl;
            this.HeaderName12.TabIndex = 82;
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
            this.DocSlNo.Location = new System.Drawing.Point(1045, 2);
            this.DocSlNo.MaximumSize = new System.Drawing.Size(1200, 30);
            this.DocSlNo.MinimumSize = new System.Drawing.Size(142, 30);
            this.DocSlNo.Name = "DocSlNo";
            this.DocSlNo.Size = new System.Drawing.Size(164, 30);
            this.DocSlNo.StyleController = this.MainLayoutControl;
            this.DocSlNo.TabIndex = 81;
            this.DocSlNo.Text = "SO123456789101";
            // 
            // separatorControl1
            // 
            this.separatorControl1.BackColor = System.Drawing.Color.Transparent;
            this.separatorControl1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.separatorControl1.Location = new System.Drawing.Point(2, 36);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorControl1.MaximumSize = new System.Drawing.Size(0, 2);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(1207, 1);
            this.separatorControl1.TabIndex = 80;
            // 
            // ChequeDate
            // 
            this.ChequeDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ChequeDate.Appearance.Options.UseFont = true;
            this.ChequeDate.Location = new System.Drawing.Point(1166, 89);
            this.ChequeDate.MaximumSize = new System.Drawing.Size(300, 0);
            this.ChequeDate.Name = "ChequeDate";
            this.ChequeDate.Size = new System.Drawing.Size(43, 20);
            this.ChequeDate.StyleController = this.MainLayoutControl;
            this.ChequeDate.TabIndex = 79;
            // 
            // ChequeNo
            // 
            this.ChequeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ChequeNo.Appearance.Options.UseFont = true;
            this.ChequeNo.Location = new System.Drawing.Point(826, 65);
            this.ChequeNo.MaximumSize = new System.Drawing.Size(300, 0);
            this.ChequeNo.Name = "ChequeNo";
            this.ChequeNo.Size = new System.Drawing.Size(127, 20);
            this.ChequeNo.StyleController = this.MainLayoutControl;
            this.ChequeNo.TabIndex = 78;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 658);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1207, 20);
            this.flowLayoutPanel1.TabIndex = 77;
            // 
            // ctrl_DocHeaderName
            // 
            this.ctrl_DocHeaderName.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_DocHeaderName.Appearance.Options.UseFont = true;
            this.ctrl_DocHeaderName.Location = new System.Drawing.Point(2, 2);
            this.ctrl_DocHeaderName.MaximumSize = new System.Drawing.Size(269, 30);
            this.ctrl_DocHeaderName.MinimumSize = new System.Drawing.Size(269, 30);
            this.ctrl_DocHeaderName.Name = "ctrl_DocHeaderName";
            this.ctrl_DocHeaderName.Size = new System.Drawing.Size(269, 30);
            this.ctrl_DocHeaderName.StyleController = this.MainLayoutControl;
            this.ctrl_DocHeaderName.TabIndex = 76;
            this.ctrl_DocHeaderName.Text = "Voucher View";
            // 
            // ctrl_Party
            // 
            this.ctrl_Party.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ctrl_Party.Appearance.Options.UseFont = true;
            this.ctrl_Party.Location = new System.Drawing.Point(107, 65);
            this.ctrl_Party.Name = "ctrl_Party";
            this.ctrl_Party.Size = new System.Drawing.Size(197, 20);
            this.ctrl_Party.StyleController = this.MainLayoutControl;
            this.ctrl_Party.TabIndex = 75;
            // 
            // StatusName
            // 
            this.StatusName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.StatusName.Appearance.Options.UseFont = true;
            this.StatusName.Location = new System.Drawing.Point(1166, 65);
            this.StatusName.MaximumSize = new System.Drawing.Size(300, 0);
            this.StatusName.Name = "StatusName";
            this.StatusName.Size = new System.Drawing.Size(43, 20);
            this.StatusName.StyleController = this.MainLayoutControl;
            this.StatusName.TabIndex = 74;
            this.StatusName.Text = "Panding";
            // 
            // lblDrCr
            // 
            this.lblDrCr.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDrCr.Appearance.Options.UseFont = true;
            this.lblDrCr.Location = new System.Drawing.Point(308, 119);
            this.lblDrCr.Name = "lblDrCr";
            this.lblDrCr.Size = new System.Drawing.Size(100, 14);
            this.lblDrCr.StyleController = this.MainLayoutControl;
            this.lblDrCr.TabIndex = 73;
            // 
            // ctrl_DocDate
            // 
            this.ctrl_DocDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ctrl_DocDate.Appearance.Options.UseFont = true;
            this.ctrl_DocDate.Location = new System.Drawing.Point(1166, 41);
            this.ctrl_DocDate.MaximumSize = new System.Drawing.Size(300, 0);
            this.ctrl_DocDate.Name = "ctrl_DocDate";
            this.ctrl_DocDate.Size = new System.Drawing.Size(43, 20);
            this.ctrl_DocDate.StyleController = this.MainLayoutControl;
            this.ctrl_DocDate.TabIndex = 72;
            // 
            // ctrl_TabControl
            // 
            this.ctrl_TabControl.Controls.Add(this.tp_Voucher);
            this.ctrl_TabControl.Controls.Add(this.tp_Adjustment);
            this.ctrl_TabControl.Location = new System.Drawing.Point(2, 137);
            this.ctrl_TabControl.Name = "ctrl_TabControl";
            this.ctrl_TabControl.SelectedIndex = 0;
            this.ctrl_TabControl.Size = new System.Drawing.Size(1207, 465);
            this.ctrl_TabControl.TabIndex = 15;
            // 
            // tp_Voucher
            // 
            this.tp_Voucher.Controls.Add(this.gcVoucher);
            this.tp_Voucher.Location = new System.Drawing.Point(4, 22);
            this.tp_Voucher.Name = "tp_Voucher";
            this.tp_Voucher.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Voucher.Size = new System.Drawing.Size(1199, 439);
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
            this.gcVoucher.Size = new System.Drawing.Size(1193, 433);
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
            this.tp_Adjustment.Size = new System.Drawing.Size(1199, 439);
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
            this.gridControl1.Size = new System.Drawing.Size(1193, 433);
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
            this.Ctrl_Currency.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.Ctrl_Currency.Appearance.Options.UseFont = true;
            this.Ctrl_Currency.Location = new System.Drawing.Point(102, 89);
            this.Ctrl_Currency.Name = "Ctrl_Currency";
            this.Ctrl_Currency.Size = new System.Drawing.Size(202, 20);
            this.Ctrl_Currency.StyleController = this.MainLayoutControl;
            this.Ctrl_Currency.TabIndex = 14;
            this.Ctrl_Currency.Visible = false;
            // 
            // ctrl_MainAccount
            // 
            this.ctrl_MainAccount.AllowDrop = true;
            this.ctrl_MainAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ctrl_MainAccount.Appearance.Options.UseFont = true;
            this.ctrl_MainAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_MainAccount.Location = new System.Drawing.Point(107, 41);
            this.ctrl_MainAccount.Name = "ctrl_MainAccount";
            this.ctrl_MainAccount.Size = new System.Drawing.Size(197, 20);
            this.ctrl_MainAccount.StyleController = this.MainLayoutControl;
            this.ctrl_MainAccount.TabIndex = 70;
            // 
            // ctrl_Remarks
            // 
            this.ctrl_Remarks.AllowDrop = true;
            this.ctrl_Remarks.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_Remarks.Location = new System.Drawing.Point(77, 609);
            this.ctrl_Remarks.Name = "ctrl_Remarks";
            this.ctrl_Remarks.Size = new System.Drawing.Size(517, 20);
            this.ctrl_Remarks.StyleController = this.MainLayoutControl;
            this.ctrl_Remarks.TabIndex = 70;
            this.ctrl_Remarks.UseMnemonic = false;
            // 
            // ctrl_Costcenter
            // 
            this.ctrl_Costcenter.AllowDrop = true;
            this.ctrl_Costcenter.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ctrl_Costcenter.Appearance.Options.UseFont = true;
            this.ctrl_Costcenter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_Costcenter.Location = new System.Drawing.Point(826, 113);
            this.ctrl_Costcenter.MaximumSize = new System.Drawing.Size(300, 0);
            this.ctrl_Costcenter.Name = "ctrl_Costcenter";
            this.ctrl_Costcenter.Size = new System.Drawing.Size(127, 20);
            this.ctrl_Costcenter.StyleController = this.MainLayoutControl;
            this.ctrl_Costcenter.TabIndex = 70;
            // 
            // ctrl_DocNo
            // 
            this.ctrl_DocNo.AllowDrop = true;
            this.ctrl_DocNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ctrl_DocNo.Appearance.Options.UseFont = true;
            this.ctrl_DocNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_DocNo.Location = new System.Drawing.Point(821, 41);
            this.ctrl_DocNo.MaximumSize = new System.Drawing.Size(300, 0);
            this.ctrl_DocNo.Name = "ctrl_DocNo";
            this.ctrl_DocNo.Size = new System.Drawing.Size(132, 20);
            this.ctrl_DocNo.StyleController = this.MainLayoutControl;
            this.ctrl_DocNo.TabIndex = 70;
            // 
            // ctrl_VoucherAmt
            // 
            this.ctrl_VoucherAmt.AllowDrop = true;
            this.ctrl_VoucherAmt.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ctrl_VoucherAmt.Appearance.Options.UseFont = true;
            this.ctrl_VoucherAmt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctrl_VoucherAmt.Location = new System.Drawing.Point(1023, 609);
            this.ctrl_VoucherAmt.Name = "ctrl_VoucherAmt";
            this.ctrl_VoucherAmt.Size = new System.Drawing.Size(186, 20);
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
            this.layoutControlItem2,
            this.lbl_ctrl_Remarks,
            this.emptySpaceItem5,
            this.lbl_DocNo,
            this.emptySpaceItem2,
            this.lbl_Party,
            this.lbl_DocName,
            this.lbl_Auth,
            this.lbl_che_no,
            this.lbl_che_date,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem6,
            this.layoutControlItem4,
            this.emptySpaceItem8,
            this.emptySpaceItem7,
            this.lbl_VchAmount,
            this.emptySpaceItem9,
            this.lbl_Currecny,
            this.emptySpaceItem4,
            this.layoutControlItem6,
            this.emptySpaceItem10,
            this.layoutControlItem5,
            this.lbl_drcr1,
            this.emptySpaceItem11,
            this.layoutControlItem7,
            this.lbl_status});
            this.MainlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControlGroup.Name = "Root";
            this.MainlayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.MainlayoutControlGroup.Size = new System.Drawing.Size(1211, 680);
            this.MainlayoutControlGroup.TextVisible = false;
            // 
            // lbl_TabPage
            // 
            this.lbl_TabPage.Control = this.ctrl_TabControl;
            this.lbl_TabPage.Location = new System.Drawing.Point(0, 135);
            this.lbl_TabPage.MinSize = new System.Drawing.Size(72, 24);
            this.lbl_TabPage.Name = "lbl_TabPage";
            this.lbl_TabPage.Size = new System.Drawing.Size(1211, 469);
            this.lbl_TabPage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_TabPage.Text = "Tab Page";
            this.lbl_TabPage.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_TabPage.TextVisible = false;
            // 
            // lbl_HeaderAccount
            // 
            this.lbl_HeaderAccount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_HeaderAccount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_HeaderAccount.Control = this.ctrl_MainAccount;
            this.lbl_HeaderAccount.CustomizationFormText = " PartyId";
            this.lbl_HeaderAccount.ImageToTextDistance = 0;
            this.lbl_HeaderAccount.Location = new System.Drawing.Point(0, 39);
            this.lbl_HeaderAccount.MinSize = new System.Drawing.Size(121, 24);
            this.lbl_HeaderAccount.Name = "lbl_HeaderAccount";
            this.lbl_HeaderAccount.Size = new System.Drawing.Size(306, 24);
            this.lbl_HeaderAccount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_HeaderAccount.Text = "Account";
            this.lbl_HeaderAccount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_HeaderAccount.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_HeaderAccount.TextToControlDistance = 5;
            // 
            // lbl_Costcenter
            // 
            this.lbl_Costcenter.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_Costcenter.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Costcenter.Control = this.ctrl_Costcenter;
            this.lbl_Costcenter.CustomizationFormText = " PartyId";
            this.lbl_Costcenter.Location = new System.Drawing.Point(719, 111);
            this.lbl_Costcenter.MinSize = new System.Drawing.Size(121, 24);
            this.lbl_Costcenter.Name = "lbl_Costcenter";
            this.lbl_Costcenter.Size = new System.Drawing.Size(236, 24);
            this.lbl_Costcenter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Costcenter.Text = "Cost Center";
            this.lbl_Costcenter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Costcenter.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_Costcenter.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(410, 39);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(309, 96);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.ctrl_DocDate;
            this.layoutControlItem2.Location = new System.Drawing.Point(1059, 39);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(152, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // lbl_ctrl_Remarks
            // 
            this.lbl_ctrl_Remarks.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_ctrl_Remarks.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_ctrl_Remarks.Control = this.ctrl_Remarks;
            this.lbl_ctrl_Remarks.CustomizationFormText = " PartyId";
            this.lbl_ctrl_Remarks.Location = new System.Drawing.Point(0, 607);
            this.lbl_ctrl_Remarks.MinSize = new System.Drawing.Size(89, 24);
            this.lbl_ctrl_Remarks.Name = "lbl_ctrl_Remarks";
            this.lbl_ctrl_Remarks.Size = new System.Drawing.Size(596, 24);
            this.lbl_ctrl_Remarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ctrl_Remarks.Text = "Remarks";
            this.lbl_ctrl_Remarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_ctrl_Remarks.TextSize = new System.Drawing.Size(70, 20);
            this.lbl_ctrl_Remarks.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(596, 631);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(320, 25);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_DocNo
            // 
            this.lbl_DocNo.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_DocNo.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_DocNo.Control = this.ctrl_DocNo;
            this.lbl_DocNo.CustomizationFormText = " PartyId";
            this.lbl_DocNo.Location = new System.Drawing.Point(719, 39);
            this.lbl_DocNo.MinSize = new System.Drawing.Size(116, 24);
            this.lbl_DocNo.Name = "lbl_DocNo";
            this.lbl_DocNo.Size = new System.Drawing.Size(236, 24);
            this.lbl_DocNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocNo.Text = "Voucher No.";
            this.lbl_DocNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_DocNo.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_DocNo.TextToControlDistance = 0;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 604);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 4);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 3);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.ShowInCustomizationForm = false;
            this.emptySpaceItem2.Size = new System.Drawing.Size(1211, 3);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Party
            // 
            this.lbl_Party.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Party.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Party.Control = this.ctrl_Party;
            this.lbl_Party.Location = new System.Drawing.Point(0, 63);
            this.lbl_Party.MinSize = new System.Drawing.Size(109, 24);
            this.lbl_Party.Name = "lbl_Party";
            this.lbl_Party.Size = new System.Drawing.Size(306, 24);
            this.lbl_Party.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Party.Text = "Party";
            this.lbl_Party.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Party.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_Party.TextToControlDistance = 5;
            // 
            // lbl_DocName
            // 
            this.lbl_DocName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DocName.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_DocName.Control = this.ctrl_DocHeaderName;
            this.lbl_DocName.Location = new System.Drawing.Point(0, 0);
            this.lbl_DocName.MinSize = new System.Drawing.Size(273, 34);
            this.lbl_DocName.Name = "lbl_DocName";
            this.lbl_DocName.Size = new System.Drawing.Size(314, 34);
            this.lbl_DocName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_DocName.Text = "Voucher View";
            this.lbl_DocName.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_DocName.TextVisible = false;
            // 
            // lbl_Auth
            // 
            this.lbl_Auth.Control = this.flowLayoutPanel1;
            this.lbl_Auth.Location = new System.Drawing.Point(0, 656);
            this.lbl_Auth.MinSize = new System.Drawing.Size(146, 24);
            this.lbl_Auth.Name = "lbl_Auth";
            this.lbl_Auth.Size = new System.Drawing.Size(1211, 24);
            this.lbl_Auth.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Auth.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Auth.TextVisible = false;
            // 
            // lbl_che_no
            // 
            this.lbl_che_no.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_che_no.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_che_no.Control = this.ChequeNo;
            this.lbl_che_no.Location = new System.Drawing.Point(719, 63);
            this.lbl_che_no.MinSize = new System.Drawing.Size(129, 24);
            this.lbl_che_no.Name = "lbl_che_no";
            this.lbl_che_no.Size = new System.Drawing.Size(236, 24);
            this.lbl_che_no.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_che_no.Text = "Cheque No";
            this.lbl_che_no.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_che_no.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_che_no.TextToControlDistance = 5;
            // 
            // lbl_che_date
            // 
            this.lbl_che_date.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_che_date.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_che_date.Control = this.ChequeDate;
            this.lbl_che_date.Location = new System.Drawing.Point(1059, 87);
            this.lbl_che_date.MinSize = new System.Drawing.Size(129, 24);
            this.lbl_che_date.Name = "lbl_che_date";
            this.lbl_che_date.Size = new System.Drawing.Size(152, 24);
            this.lbl_che_date.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_che_date.Text = "Cheque Date";
            this.lbl_che_date.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_che_date.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_che_date.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.separatorControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 5);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(24, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1211, 5);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DocSlNo;
            this.layoutControlItem3.Location = new System.Drawing.Point(1043, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(146, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(168, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(820, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(223, 34);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.HeaderName12;
            this.layoutControlItem4.Location = new System.Drawing.Point(506, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(273, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(314, 34);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(314, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(192, 34);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(955, 39);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(104, 96);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_VchAmount
            // 
            this.lbl_VchAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_VchAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_VchAmount.Control = this.ctrl_VoucherAmt;
            this.lbl_VchAmount.CustomizationFormText = " PartyId";
            this.lbl_VchAmount.Location = new System.Drawing.Point(916, 607);
            this.lbl_VchAmount.MinSize = new System.Drawing.Size(121, 24);
            this.lbl_VchAmount.Name = "lbl_VchAmount";
            this.lbl_VchAmount.Size = new System.Drawing.Size(295, 24);
            this.lbl_VchAmount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_VchAmount.Text = "Total Debit ";
            this.lbl_VchAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_VchAmount.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_VchAmount.TextToControlDistance = 5;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(596, 607);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(320, 24);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Currecny
            // 
            this.lbl_Currecny.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Currecny.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Currecny.Control = this.Ctrl_Currency;
            this.lbl_Currecny.Location = new System.Drawing.Point(0, 87);
            this.lbl_Currecny.MinSize = new System.Drawing.Size(104, 24);
            this.lbl_Currecny.Name = "lbl_Currecny";
            this.lbl_Currecny.Size = new System.Drawing.Size(306, 24);
            this.lbl_Currecny.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Currecny.Text = "Currency Rate ";
            this.lbl_Currecny.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_Currecny.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_Currecny.TextToControlDistance = 0;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(306, 39);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(104, 78);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.ctrl_VoucherAmt1;
            this.layoutControlItem6.Location = new System.Drawing.Point(916, 631);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(295, 25);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Total Credit";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 631);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(596, 25);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.voucherAmt;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(306, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Voucher Amt";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // lbl_drcr1
            // 
            this.lbl_drcr1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_drcr1.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_drcr1.Control = this.lblDrCr;
            this.lbl_drcr1.Location = new System.Drawing.Point(306, 117);
            this.lbl_drcr1.MinSize = new System.Drawing.Size(45, 18);
            this.lbl_drcr1.Name = "lbl_drcr1";
            this.lbl_drcr1.Size = new System.Drawing.Size(104, 18);
            this.lbl_drcr1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_drcr1.Text = "DR/CR";
            this.lbl_drcr1.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_drcr1.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(1059, 111);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(152, 24);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(719, 87);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Challan No";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(100, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // lbl_status
            // 
            this.lbl_status.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_status.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_status.Control = this.StatusName;
            this.lbl_status.Location = new System.Drawing.Point(1059, 63);
            this.lbl_status.MinSize = new System.Drawing.Size(152, 24);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(152, 24);
            this.lbl_status.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_status.Text = "Status";
            this.lbl_status.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_status.TextLocation = DevExpress.Utils.Locations.Left;
            this.lbl_status.TextSize = new System.Drawing.Size(100, 20);
            this.lbl_status.TextToControlDistance = 5;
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
            // UscVoucherView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "UscVoucherView";
            this.Size = new System.Drawing.Size(1211, 680);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ctrl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Party)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_DocName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_che_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_che_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_VchAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Currecny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_drcr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_status)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainlayoutControlGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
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
        private DevExpress.XtraLayout.LayoutControlItem lbl_status;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl ctrl_Party;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Party;
        public DevExpress.XtraLayout.LayoutControlItem lbl_DocName;
        public DevExpress.XtraEditors.LabelControl ctrl_DocHeaderName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Auth;
        private DevExpress.XtraEditors.LabelControl ChequeDate;
        private DevExpress.XtraEditors.LabelControl ChequeNo;
        private DevExpress.XtraLayout.LayoutControlItem lbl_che_no;
        private DevExpress.XtraLayout.LayoutControlItem lbl_che_date;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl DocSlNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl HeaderName12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl ctrl_VoucherAmt1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl voucherAmt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
