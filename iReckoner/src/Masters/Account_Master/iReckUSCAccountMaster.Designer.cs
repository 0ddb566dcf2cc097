namespace iReckoner.Masters.Account_Master
{
    partial class iReckUSCAccountMaster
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Account = new DevExpress.XtraLayout.LayoutControl();
            this.gc_costcenter = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gv_costcenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Limits = new DevExpress.XtraEditors.TextEdit();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.StartDate = new DevExpress.XtraEditors.DateEdit();
            this.Method = new DevExpress.XtraEditors.LookUpEdit();
            this.Rate = new DevExpress.XtraEditors.TextEdit();
            this.AccountSeqNo = new DevExpress.XtraEditors.TextEdit();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.EffectiveDate = new DevExpress.XtraEditors.DateEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.AccountName = new DevExpress.XtraEditors.TextEdit();
            this.AccountRefId = new DevExpress.XtraEditors.TextEdit();
            this.AccountId = new DevExpress.XtraEditors.TextEdit();
            this.AccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountNature = new DevExpress.XtraEditors.LookUpEdit();
            this.Status = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountSubNature = new DevExpress.XtraEditors.LookUpEdit();
            this.PartyType = new DevExpress.XtraEditors.LookUpEdit();
            this.DrCrType = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountGroupId = new DevExpress.XtraEditors.LookUpEdit();
            this.CurrencyId = new DevExpress.XtraEditors.LookUpEdit();
            this.PeriodRoundOff = new DevExpress.XtraEditors.LookUpEdit();
            this.SecondAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lbl_SecondAccountGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_SecondAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Method = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_PeriodRoundOff = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Rate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_StartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Limits = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_EndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Account)).BeginInit();
            this.layoutControl_Account.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_costcenter)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gv_costcenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Method.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSeqNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountRefId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSubNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrCrType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodRoundOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondAccountGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Method)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PeriodRoundOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Limits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Account
            // 
            this.layoutControl_Account.Controls.Add(this.gc_costcenter);
            this.layoutControl_Account.Controls.Add(this.Limits);
            this.layoutControl_Account.Controls.Add(this.EndDate);
            this.layoutControl_Account.Controls.Add(this.StartDate);
            this.layoutControl_Account.Controls.Add(this.Method);
            this.layoutControl_Account.Controls.Add(this.Rate);
            this.layoutControl_Account.Controls.Add(this.AccountSeqNo);
            this.layoutControl_Account.Controls.Add(this.ModifyDate);
            this.layoutControl_Account.Controls.Add(this.CreatedDate);
            this.layoutControl_Account.Controls.Add(this.ModifyBy);
            this.layoutControl_Account.Controls.Add(this.CreatedBy);
            this.layoutControl_Account.Controls.Add(this.Description);
            this.layoutControl_Account.Controls.Add(this.Active);
            this.layoutControl_Account.Controls.Add(this.EffectiveDate);
            this.layoutControl_Account.Controls.Add(this.Remarks);
            this.layoutControl_Account.Controls.Add(this.ShortName);
            this.layoutControl_Account.Controls.Add(this.AccountName);
            this.layoutControl_Account.Controls.Add(this.AccountRefId);
            this.layoutControl_Account.Controls.Add(this.AccountId);
            this.layoutControl_Account.Controls.Add(this.AccountType);
            this.layoutControl_Account.Controls.Add(this.AccountNature);
            this.layoutControl_Account.Controls.Add(this.Status);
            this.layoutControl_Account.Controls.Add(this.AccountSubNature);
            this.layoutControl_Account.Controls.Add(this.PartyType);
            this.layoutControl_Account.Controls.Add(this.DrCrType);
            this.layoutControl_Account.Controls.Add(this.AccountGroupId);
            this.layoutControl_Account.Controls.Add(this.CurrencyId);
            this.layoutControl_Account.Controls.Add(this.PeriodRoundOff);
            this.layoutControl_Account.Controls.Add(this.SecondAccount);
            this.layoutControl_Account.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Account.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Account.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl_Account.Name = "layoutControl_Account";
            this.layoutControl_Account.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(862, 251, 250, 350);
            this.layoutControl_Account.Root = this.layoutControlGroup1;
            this.layoutControl_Account.Size = new System.Drawing.Size(1240, 1002);
            this.layoutControl_Account.TabIndex = 0;
            this.layoutControl_Account.Text = "layoutControl1";
            // 
            // gc_costcenter
            // 
            this.gc_costcenter.ContextMenuStrip = this.contextMenuStrip1;
            this.gc_costcenter.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gc_costcenter.Location = new System.Drawing.Point(34, 491);
            this.gc_costcenter.MainView = this.gv_costcenter;
            this.gc_costcenter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gc_costcenter.Name = "gc_costcenter";
            this.gc_costcenter.Size = new System.Drawing.Size(1171, 476);
            this.gc_costcenter.TabIndex = 43;
            this.gc_costcenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_costcenter});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 64);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(173, 30);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(173, 30);
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // gv_costcenter
            // 
            this.gv_costcenter.GridControl = this.gc_costcenter;
            this.gv_costcenter.Name = "gv_costcenter";
            this.gv_costcenter.OptionsView.ShowGroupPanel = false;
            // 
            // Limits
            // 
            this.Limits.Location = new System.Drawing.Point(161, 541);
            this.Limits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Limits.Name = "Limits";
            this.Limits.Size = new System.Drawing.Size(108, 26);
            this.Limits.StyleController = this.layoutControl_Account;
            this.Limits.TabIndex = 42;
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.Location = new System.Drawing.Point(642, 541);
            this.EndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Size = new System.Drawing.Size(114, 26);
            this.EndDate.StyleController = this.layoutControl_Account;
            this.EndDate.TabIndex = 41;
            // 
            // StartDate
            // 
            this.StartDate.EditValue = null;
            this.StartDate.Location = new System.Drawing.Point(402, 541);
            this.StartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartDate.Name = "StartDate";
            this.StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.Size = new System.Drawing.Size(107, 26);
            this.StartDate.StyleController = this.layoutControl_Account;
            this.StartDate.TabIndex = 40;
            // 
            // Method
            // 
            this.Method.Location = new System.Drawing.Point(161, 516);
            this.Method.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Method.Name = "Method";
            this.Method.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Method.Properties.NullText = "";
            this.Method.Size = new System.Drawing.Size(108, 26);
            this.Method.StyleController = this.layoutControl_Account;
            this.Method.TabIndex = 39;
            // 
            // Rate
            // 
            this.Rate.Location = new System.Drawing.Point(642, 516);
            this.Rate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Rate.Name = "Rate";
            this.Rate.Properties.Mask.EditMask = "f2";
            this.Rate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Rate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Rate.Size = new System.Drawing.Size(114, 26);
            this.Rate.StyleController = this.layoutControl_Account;
            this.Rate.TabIndex = 38;
            // 
            // AccountSeqNo
            // 
            this.AccountSeqNo.Location = new System.Drawing.Point(175, 161);
            this.AccountSeqNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountSeqNo.Name = "AccountSeqNo";
            this.AccountSeqNo.Size = new System.Drawing.Size(584, 26);
            this.AccountSeqNo.StyleController = this.layoutControl_Account;
            this.AccountSeqNo.TabIndex = 35;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(544, 401);
            this.ModifyDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(215, 26);
            this.ModifyDate.StyleController = this.layoutControl_Account;
            this.ModifyDate.TabIndex = 22;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(175, 401);
            this.CreatedDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(215, 26);
            this.CreatedDate.StyleController = this.layoutControl_Account;
            this.CreatedDate.TabIndex = 21;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(544, 377);
            this.ModifyBy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(215, 26);
            this.ModifyBy.StyleController = this.layoutControl_Account;
            this.ModifyBy.TabIndex = 20;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(175, 377);
            this.CreatedBy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(215, 26);
            this.CreatedBy.StyleController = this.layoutControl_Account;
            this.CreatedBy.TabIndex = 19;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(175, 353);
            this.Description.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(584, 26);
            this.Description.StyleController = this.layoutControl_Account;
            this.Description.TabIndex = 17;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(544, 185);
            this.Active.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(215, 19);
            this.Active.StyleController = this.layoutControl_Account;
            this.Active.TabIndex = 14;
            // 
            // EffectiveDate
            // 
            this.EffectiveDate.EditValue = null;
            this.EffectiveDate.Location = new System.Drawing.Point(175, 233);
            this.EffectiveDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EffectiveDate.Name = "EffectiveDate";
            this.EffectiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EffectiveDate.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.EffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EffectiveDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.EffectiveDate.Properties.Mask.EditMask = "s";
            this.EffectiveDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.EffectiveDate.Size = new System.Drawing.Size(215, 26);
            this.EffectiveDate.StyleController = this.layoutControl_Account;
            this.EffectiveDate.TabIndex = 13;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(175, 329);
            this.Remarks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(584, 26);
            this.Remarks.StyleController = this.layoutControl_Account;
            this.Remarks.TabIndex = 16;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(175, 137);
            this.ShortName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(584, 26);
            this.ShortName.StyleController = this.layoutControl_Account;
            this.ShortName.TabIndex = 7;
            // 
            // AccountName
            // 
            this.AccountName.Location = new System.Drawing.Point(175, 113);
            this.AccountName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountName.Name = "AccountName";
            this.AccountName.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.AccountName.Properties.Appearance.Options.UseBackColor = true;
            this.AccountName.Size = new System.Drawing.Size(584, 26);
            this.AccountName.StyleController = this.layoutControl_Account;
            this.AccountName.TabIndex = 6;
            // 
            // AccountRefId
            // 
            this.AccountRefId.Location = new System.Drawing.Point(175, 89);
            this.AccountRefId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountRefId.Name = "AccountRefId";
            this.AccountRefId.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.AccountRefId.Properties.Appearance.Options.UseBackColor = true;
            this.AccountRefId.Size = new System.Drawing.Size(584, 26);
            this.AccountRefId.StyleController = this.layoutControl_Account;
            this.AccountRefId.TabIndex = 5;
            // 
            // AccountId
            // 
            this.AccountId.Enabled = false;
            this.AccountId.Location = new System.Drawing.Point(175, 65);
            this.AccountId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountId.Name = "AccountId";
            this.AccountId.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.AccountId.Properties.Appearance.Options.UseBackColor = true;
            this.AccountId.Size = new System.Drawing.Size(584, 26);
            this.AccountId.StyleController = this.layoutControl_Account;
            this.AccountId.TabIndex = 4;
            // 
            // AccountType
            // 
            this.AccountType.Location = new System.Drawing.Point(175, 209);
            this.AccountType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountType.Name = "AccountType";
            this.AccountType.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.AccountType.Properties.Appearance.Options.UseBackColor = true;
            this.AccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccountType.Properties.NullText = "";
            this.AccountType.Properties.PopupSizeable = false;
            this.AccountType.Size = new System.Drawing.Size(215, 26);
            this.AccountType.StyleController = this.layoutControl_Account;
            this.AccountType.TabIndex = 24;
            this.AccountType.TextChanged += new System.EventHandler(this.AccountType_TextChanged);
            // 
            // AccountNature
            // 
            this.AccountNature.Location = new System.Drawing.Point(175, 281);
            this.AccountNature.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountNature.Name = "AccountNature";
            this.AccountNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccountNature.Properties.NullText = "";
            this.AccountNature.Properties.PopupSizeable = false;
            this.AccountNature.Size = new System.Drawing.Size(215, 26);
            this.AccountNature.StyleController = this.layoutControl_Account;
            this.AccountNature.TabIndex = 32;
            this.AccountNature.EditValueChanged += new System.EventHandler(this.AccountNature_EditValueChanged);
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(544, 209);
            this.Status.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Status.Name = "Status";
            this.Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Status.Properties.NullText = "";
            this.Status.Properties.PopupSizeable = false;
            this.Status.Size = new System.Drawing.Size(215, 26);
            this.Status.StyleController = this.layoutControl_Account;
            this.Status.TabIndex = 23;
            // 
            // AccountSubNature
            // 
            this.AccountSubNature.Location = new System.Drawing.Point(175, 257);
            this.AccountSubNature.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountSubNature.Name = "AccountSubNature";
            this.AccountSubNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccountSubNature.Properties.NullText = "";
            this.AccountSubNature.Properties.PopupSizeable = false;
            this.AccountSubNature.Size = new System.Drawing.Size(215, 26);
            this.AccountSubNature.StyleController = this.layoutControl_Account;
            this.AccountSubNature.TabIndex = 33;
            // 
            // PartyType
            // 
            this.PartyType.Location = new System.Drawing.Point(175, 305);
            this.PartyType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PartyType.Name = "PartyType";
            this.PartyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartyType.Properties.NullText = "";
            this.PartyType.Properties.PopupSizeable = false;
            this.PartyType.Size = new System.Drawing.Size(215, 26);
            this.PartyType.StyleController = this.layoutControl_Account;
            this.PartyType.TabIndex = 34;
            // 
            // DrCrType
            // 
            this.DrCrType.Location = new System.Drawing.Point(544, 257);
            this.DrCrType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DrCrType.Name = "DrCrType";
            this.DrCrType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DrCrType.Properties.NullText = "";
            this.DrCrType.Properties.PopupSizeable = false;
            this.DrCrType.Size = new System.Drawing.Size(215, 26);
            this.DrCrType.StyleController = this.layoutControl_Account;
            this.DrCrType.TabIndex = 25;
            // 
            // AccountGroupId
            // 
            this.AccountGroupId.Location = new System.Drawing.Point(175, 185);
            this.AccountGroupId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AccountGroupId.Name = "AccountGroupId";
            this.AccountGroupId.Properties.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.AccountGroupId.Properties.Appearance.Options.UseBackColor = true;
            this.AccountGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccountGroupId.Properties.NullText = "";
            this.AccountGroupId.Properties.PopupSizeable = false;
            this.AccountGroupId.Size = new System.Drawing.Size(215, 26);
            this.AccountGroupId.StyleController = this.layoutControl_Account;
            this.AccountGroupId.TabIndex = 26;
            this.AccountGroupId.EditValueChanged += new System.EventHandler(this.AccountGroupId_EditValueChanged);
            // 
            // CurrencyId
            // 
            this.CurrencyId.Location = new System.Drawing.Point(544, 233);
            this.CurrencyId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrencyId.Properties.NullText = "";
            this.CurrencyId.Properties.PopupSizeable = false;
            this.CurrencyId.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.CurrencyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CurrencyId.Size = new System.Drawing.Size(215, 26);
            this.CurrencyId.StyleController = this.layoutControl_Account;
            this.CurrencyId.TabIndex = 27;
            // 
            // PeriodRoundOff
            // 
            this.PeriodRoundOff.Location = new System.Drawing.Point(402, 516);
            this.PeriodRoundOff.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PeriodRoundOff.Name = "PeriodRoundOff";
            this.PeriodRoundOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodRoundOff.Properties.NullText = "";
            this.PeriodRoundOff.Properties.PopupSizeable = false;
            this.PeriodRoundOff.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PeriodRoundOff.Size = new System.Drawing.Size(107, 26);
            this.PeriodRoundOff.StyleController = this.layoutControl_Account;
            this.PeriodRoundOff.TabIndex = 37;
            // 
            // SecondAccount
            // 
            this.SecondAccount.Location = new System.Drawing.Point(161, 491);
            this.SecondAccount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SecondAccount.Name = "SecondAccount";
            this.SecondAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondAccount.Properties.NullText = "";
            this.SecondAccount.Properties.PopupSizeable = false;
            this.SecondAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SecondAccount.Size = new System.Drawing.Size(108, 26);
            this.SecondAccount.StyleController = this.layoutControl_Account;
            this.SecondAccount.TabIndex = 36;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1240, 1002);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 425);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.tabbedControlGroup.SelectedTabPage = this.lbl_SecondAccountGroup;
            this.tabbedControlGroup.SelectedTabPageIndex = 0;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1208, 545);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_SecondAccountGroup,
            this.layoutControlGroup2});
            this.tabbedControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lbl_SecondAccountGroup
            // 
            this.lbl_SecondAccountGroup.CustomizationFormText = "Second Account Details";
            this.lbl_SecondAccountGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_SecondAccount,
            this.lbl_Method,
            this.emptySpaceItem1,
            this.lbl_PeriodRoundOff,
            this.lbl_Rate,
            this.emptySpaceItem12,
            this.lbl_StartDate,
            this.lbl_Limits,
            this.lbl_EndDate,
            this.emptySpaceItem13,
            this.emptySpaceItem4});
            this.lbl_SecondAccountGroup.Location = new System.Drawing.Point(0, 0);
            this.lbl_SecondAccountGroup.Name = "lbl_SecondAccountGroup";
            this.lbl_SecondAccountGroup.Size = new System.Drawing.Size(1177, 482);
            this.lbl_SecondAccountGroup.Text = "Second Account Details";
            // 
            // lbl_SecondAccount
            // 
            this.lbl_SecondAccount.Control = this.SecondAccount;
            this.lbl_SecondAccount.Location = new System.Drawing.Point(0, 0);
            this.lbl_SecondAccount.MaxSize = new System.Drawing.Size(241, 25);
            this.lbl_SecondAccount.MinSize = new System.Drawing.Size(241, 25);
            this.lbl_SecondAccount.Name = "lbl_SecondAccount";
            this.lbl_SecondAccount.Size = new System.Drawing.Size(241, 25);
            this.lbl_SecondAccount.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_SecondAccount.Text = "Second Account";
            this.lbl_SecondAccount.TextSize = new System.Drawing.Size(124, 19);
            // 
            // lbl_Method
            // 
            this.lbl_Method.Control = this.Method;
            this.lbl_Method.Location = new System.Drawing.Point(0, 25);
            this.lbl_Method.MaxSize = new System.Drawing.Size(241, 25);
            this.lbl_Method.MinSize = new System.Drawing.Size(241, 25);
            this.lbl_Method.Name = "lbl_Method";
            this.lbl_Method.Size = new System.Drawing.Size(241, 25);
            this.lbl_Method.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Method.Text = "Method";
            this.lbl_Method.TextSize = new System.Drawing.Size(124, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(241, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(540, 25);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(540, 25);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(936, 25);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_PeriodRoundOff
            // 
            this.lbl_PeriodRoundOff.Control = this.PeriodRoundOff;
            this.lbl_PeriodRoundOff.Location = new System.Drawing.Point(241, 25);
            this.lbl_PeriodRoundOff.MaxSize = new System.Drawing.Size(240, 25);
            this.lbl_PeriodRoundOff.MinSize = new System.Drawing.Size(240, 25);
            this.lbl_PeriodRoundOff.Name = "lbl_PeriodRoundOff";
            this.lbl_PeriodRoundOff.Size = new System.Drawing.Size(240, 25);
            this.lbl_PeriodRoundOff.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_PeriodRoundOff.Text = "Period Round Off";
            this.lbl_PeriodRoundOff.TextSize = new System.Drawing.Size(124, 19);
            // 
            // lbl_Rate
            // 
            this.lbl_Rate.Control = this.Rate;
            this.lbl_Rate.Location = new System.Drawing.Point(481, 25);
            this.lbl_Rate.MaxSize = new System.Drawing.Size(247, 25);
            this.lbl_Rate.MinSize = new System.Drawing.Size(247, 25);
            this.lbl_Rate.Name = "lbl_Rate";
            this.lbl_Rate.Size = new System.Drawing.Size(247, 25);
            this.lbl_Rate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Rate.Text = "Rate";
            this.lbl_Rate.TextSize = new System.Drawing.Size(124, 19);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(728, 25);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(53, 25);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(53, 25);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(449, 25);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_StartDate
            // 
            this.lbl_StartDate.Control = this.StartDate;
            this.lbl_StartDate.Location = new System.Drawing.Point(241, 50);
            this.lbl_StartDate.MaxSize = new System.Drawing.Size(240, 24);
            this.lbl_StartDate.MinSize = new System.Drawing.Size(240, 24);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Size = new System.Drawing.Size(240, 24);
            this.lbl_StartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_StartDate.Text = "Start Date";
            this.lbl_StartDate.TextSize = new System.Drawing.Size(124, 19);
            this.lbl_StartDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lbl_Limits
            // 
            this.lbl_Limits.Control = this.Limits;
            this.lbl_Limits.Location = new System.Drawing.Point(0, 50);
            this.lbl_Limits.MaxSize = new System.Drawing.Size(241, 24);
            this.lbl_Limits.MinSize = new System.Drawing.Size(241, 24);
            this.lbl_Limits.Name = "lbl_Limits";
            this.lbl_Limits.Size = new System.Drawing.Size(241, 24);
            this.lbl_Limits.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Limits.Text = "Limits";
            this.lbl_Limits.TextSize = new System.Drawing.Size(124, 19);
            this.lbl_Limits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lbl_EndDate
            // 
            this.lbl_EndDate.Control = this.EndDate;
            this.lbl_EndDate.Location = new System.Drawing.Point(481, 50);
            this.lbl_EndDate.MaxSize = new System.Drawing.Size(247, 24);
            this.lbl_EndDate.MinSize = new System.Drawing.Size(247, 24);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Size = new System.Drawing.Size(247, 24);
            this.lbl_EndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_EndDate.Text = "End Date";
            this.lbl_EndDate.TextSize = new System.Drawing.Size(124, 19);
            this.lbl_EndDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(728, 50);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(53, 24);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(53, 24);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(449, 24);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(781, 131);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(781, 131);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1177, 408);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1177, 482);
            this.layoutControlGroup2.Text = "Cost Centre";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gc_costcenter;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1177, 482);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.emptySpaceItem3,
            this.emptySpaceItem11,
            this.emptySpaceItem5,
            this.layoutControlItem26});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1208, 425);
            this.layoutControlGroup3.Text = "Account";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AccountId;
            this.layoutControlItem1.CustomizationFormText = "Account Id";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Account Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AccountRefId;
            this.layoutControlItem2.CustomizationFormText = "Account Ref Id";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Account Ref Id";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AccountName;
            this.layoutControlItem3.CustomizationFormText = "Account Name";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Account Name";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ShortName;
            this.layoutControlItem4.CustomizationFormText = "Short Name";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Short Name";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.AccountSeqNo;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Account Seq No";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            this.layoutControlItem12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.AccountGroupId;
            this.layoutControlItem5.CustomizationFormText = "Account Par Group Id";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Account Par Group Id";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.Active;
            this.layoutControlItem11.CustomizationFormText = "Active";
            this.layoutControlItem11.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Active";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.AccountType;
            this.layoutControlItem21.CustomizationFormText = "Account Type";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Account Type";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.Status;
            this.layoutControlItem20.CustomizationFormText = "Status";
            this.layoutControlItem20.Location = new System.Drawing.Point(369, 144);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Status";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.EffectiveDate;
            this.layoutControlItem10.CustomizationFormText = "Effective Date";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Effective Date";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CurrencyId;
            this.layoutControlItem7.CustomizationFormText = "Currency Id";
            this.layoutControlItem7.Location = new System.Drawing.Point(369, 168);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Currency";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.AccountSubNature;
            this.layoutControlItem25.CustomizationFormText = "Account Sub Nature";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Account Sub Nature";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem25.TextToControlDistance = 5;
            this.layoutControlItem25.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.PartyType;
            this.layoutControlItem26.CustomizationFormText = "Party Type";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Controlling/Party Type";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.AccountNature;
            this.layoutControlItem24.CustomizationFormText = "Account Nature";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Account Nature";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem24.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.DrCrType;
            this.layoutControlItem6.CustomizationFormText = "DrCr Type";
            this.layoutControlItem6.Location = new System.Drawing.Point(369, 192);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 72);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "DrCr Type";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 120);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(11, 120);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(11, 120);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(11, 144);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Remarks;
            this.layoutControlItem13.CustomizationFormText = "Remarks";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Remarks";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.Description;
            this.layoutControlItem14.CustomizationFormText = "Description";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Description";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.CreatedBy;
            this.layoutControlItem16.CustomizationFormText = "Created By";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Created By";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.CreatedDate;
            this.layoutControlItem18.CustomizationFormText = "Created Date";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Created Date";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ModifyBy;
            this.layoutControlItem17.CustomizationFormText = "Modify By";
            this.layoutControlItem17.Location = new System.Drawing.Point(369, 312);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Modified By";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ModifyDate;
            this.layoutControlItem19.CustomizationFormText = "Modify Date";
            this.layoutControlItem19.Location = new System.Drawing.Point(369, 336);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Modified Date";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(358, 312);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(773, 0);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(10, 336);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(10, 336);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(397, 360);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(46, 336);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(46, 336);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(46, 360);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // iReckUSCAccountMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Account);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "iReckUSCAccountMaster";
            this.Size = new System.Drawing.Size(1240, 1002);
            this.Load += new System.EventHandler(this.iReckUSCAccountMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Account)).EndInit();
            this.layoutControl_Account.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_costcenter)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gv_costcenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Limits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Method.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSeqNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountRefId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSubNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrCrType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodRoundOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondAccountGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Method)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PeriodRoundOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_StartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Limits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_EndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl_Account;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraEditors.DateEdit EffectiveDate;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraEditors.TextEdit AccountName;
        private DevExpress.XtraEditors.TextEdit AccountRefId;
        private DevExpress.XtraEditors.TextEdit AccountId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.LookUpEdit AccountType;
        private DevExpress.XtraEditors.LookUpEdit AccountNature;
        private DevExpress.XtraEditors.LookUpEdit Status;
        private DevExpress.XtraEditors.LookUpEdit AccountSubNature;
        private DevExpress.XtraEditors.LookUpEdit PartyType;
        private DevExpress.XtraEditors.LookUpEdit DrCrType;
        private DevExpress.XtraEditors.LookUpEdit CurrencyId;
        public DevExpress.XtraEditors.LookUpEdit AccountGroupId;
        private DevExpress.XtraEditors.TextEdit AccountSeqNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup lbl_SecondAccountGroup;
        private DevExpress.XtraLayout.LayoutControlItem lbl_SecondAccount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_PeriodRoundOff;
        private DevExpress.XtraEditors.LookUpEdit Method;
        private DevExpress.XtraEditors.TextEdit Rate;
        private DevExpress.XtraEditors.LookUpEdit PeriodRoundOff;
        private DevExpress.XtraEditors.LookUpEdit SecondAccount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Method;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Rate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_StartDate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_EndDate;
        private DevExpress.XtraEditors.TextEdit Limits;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Limits;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.GridControl gc_costcenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_costcenter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
