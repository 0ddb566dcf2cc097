namespace DocEntry.Voucher
{
    partial class VoucherAdjustment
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
            this.layoutControl1_main = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_AdjustedAmount = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_BalanceAmount = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_AmountTobeAdjusted = new DevExpress.XtraEditors.LabelControl();
            this.ctrlAmount = new DevExpress.XtraEditors.LabelControl();
            this.ctrl_PartyId = new DevExpress.XtraEditors.LabelControl();
            this.ctrlAccountId = new DevExpress.XtraEditors.LabelControl();
            this.gcAdjustment = new DevExpress.XtraGrid.GridControl();
            this.gvAdjustment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1_Main = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_grid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_AccountId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Amount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_PartyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_AmountTobeAdjusted = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_AdjustedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_BalanceAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_buttonOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.Currency = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1_main)).BeginInit();
            this.layoutControl1_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AccountId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Amount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PartyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AmountTobeAdjusted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AdjustedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BalanceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_buttonOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1_main
            // 
            this.layoutControl1_main.Controls.Add(this.Currency);
            this.layoutControl1_main.Controls.Add(this.btnCancel);
            this.layoutControl1_main.Controls.Add(this.btnOK);
            this.layoutControl1_main.Controls.Add(this.ctrl_AdjustedAmount);
            this.layoutControl1_main.Controls.Add(this.ctrl_BalanceAmount);
            this.layoutControl1_main.Controls.Add(this.ctrl_AmountTobeAdjusted);
            this.layoutControl1_main.Controls.Add(this.ctrlAmount);
            this.layoutControl1_main.Controls.Add(this.ctrl_PartyId);
            this.layoutControl1_main.Controls.Add(this.ctrlAccountId);
            this.layoutControl1_main.Controls.Add(this.gcAdjustment);
            this.layoutControl1_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1_main.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1_main.Name = "layoutControl1_main";
            this.layoutControl1_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(463, 178, 250, 296);
            this.layoutControl1_main.Root = this.layoutControlGroup1_Main;
            this.layoutControl1_main.Size = new System.Drawing.Size(977, 323);
            this.layoutControl1_main.TabIndex = 0;
            this.layoutControl1_main.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(869, 299);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 22);
            this.btnCancel.StyleController = this.layoutControl1_main;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(769, 299);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 22);
            this.btnOK.StyleController = this.layoutControl1_main;
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "Done";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ctrl_AdjustedAmount
            // 
            this.ctrl_AdjustedAmount.Location = new System.Drawing.Point(483, 299);
            this.ctrl_AdjustedAmount.Name = "ctrl_AdjustedAmount";
            this.ctrl_AdjustedAmount.Size = new System.Drawing.Size(22, 13);
            this.ctrl_AdjustedAmount.StyleController = this.layoutControl1_main;
            this.ctrl_AdjustedAmount.TabIndex = 11;
            this.ctrl_AdjustedAmount.Text = "0.00";
            // 
            // ctrl_BalanceAmount
            // 
            this.ctrl_BalanceAmount.Location = new System.Drawing.Point(743, 299);
            this.ctrl_BalanceAmount.Name = "ctrl_BalanceAmount";
            this.ctrl_BalanceAmount.Size = new System.Drawing.Size(22, 13);
            this.ctrl_BalanceAmount.StyleController = this.layoutControl1_main;
            this.ctrl_BalanceAmount.TabIndex = 10;
            this.ctrl_BalanceAmount.Text = "0.00";
            // 
            // ctrl_AmountTobeAdjusted
            // 
            this.ctrl_AmountTobeAdjusted.Location = new System.Drawing.Point(151, 299);
            this.ctrl_AmountTobeAdjusted.Name = "ctrl_AmountTobeAdjusted";
            this.ctrl_AmountTobeAdjusted.Size = new System.Drawing.Size(22, 13);
            this.ctrl_AmountTobeAdjusted.StyleController = this.layoutControl1_main;
            this.ctrl_AmountTobeAdjusted.TabIndex = 9;
            this.ctrl_AmountTobeAdjusted.Text = "0.00";
            // 
            // ctrlAmount
            // 
            this.ctrlAmount.Location = new System.Drawing.Point(886, 2);
            this.ctrlAmount.Name = "ctrlAmount";
            this.ctrlAmount.Size = new System.Drawing.Size(79, 13);
            this.ctrlAmount.StyleController = this.layoutControl1_main;
            this.ctrlAmount.TabIndex = 7;
            // 
            // ctrl_PartyId
            // 
            this.ctrl_PartyId.Location = new System.Drawing.Point(339, 2);
            this.ctrl_PartyId.Name = "ctrl_PartyId";
            this.ctrl_PartyId.Size = new System.Drawing.Size(153, 13);
            this.ctrl_PartyId.StyleController = this.layoutControl1_main;
            this.ctrl_PartyId.TabIndex = 6;
            // 
            // ctrlAccountId
            // 
            this.ctrlAccountId.Location = new System.Drawing.Point(64, 2);
            this.ctrlAccountId.Name = "ctrlAccountId";
            this.ctrlAccountId.Size = new System.Drawing.Size(26, 13);
            this.ctrlAccountId.StyleController = this.layoutControl1_main;
            this.ctrlAccountId.TabIndex = 5;
            // 
            // gcAdjustment
            // 
            this.gcAdjustment.Location = new System.Drawing.Point(2, 19);
            this.gcAdjustment.MainView = this.gvAdjustment;
            this.gcAdjustment.Name = "gcAdjustment";
            this.gcAdjustment.Size = new System.Drawing.Size(973, 276);
            this.gcAdjustment.TabIndex = 4;
            this.gcAdjustment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdjustment});
            // 
            // gvAdjustment
            // 
            this.gvAdjustment.GridControl = this.gcAdjustment;
            this.gvAdjustment.Name = "gvAdjustment";
            this.gvAdjustment.OptionsView.ColumnAutoWidth = false;
            this.gvAdjustment.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1_Main
            // 
            this.layoutControlGroup1_Main.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1_Main.GroupBordersVisible = false;
            this.layoutControlGroup1_Main.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_grid,
            this.lbl_AccountId,
            this.lbl_Amount,
            this.lbl_PartyId,
            this.lbl_AmountTobeAdjusted,
            this.lbl_AdjustedAmount,
            this.lbl_BalanceAmount,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.lbl_buttonOK,
            this.lbl_Cancel,
            this.layoutControlItem1});
            this.layoutControlGroup1_Main.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1_Main.Name = "Root";
            this.layoutControlGroup1_Main.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1_Main.Size = new System.Drawing.Size(977, 323);
            this.layoutControlGroup1_Main.TextVisible = false;
            // 
            // lbl_grid
            // 
            this.lbl_grid.Control = this.gcAdjustment;
            this.lbl_grid.Location = new System.Drawing.Point(0, 17);
            this.lbl_grid.Name = "lbl_grid";
            this.lbl_grid.Size = new System.Drawing.Size(977, 280);
            this.lbl_grid.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_grid.TextVisible = false;
            // 
            // lbl_AccountId
            // 
            this.lbl_AccountId.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AccountId.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_AccountId.Control = this.ctrlAccountId;
            this.lbl_AccountId.Location = new System.Drawing.Point(0, 0);
            this.lbl_AccountId.Name = "lbl_AccountId";
            this.lbl_AccountId.Size = new System.Drawing.Size(92, 17);
            this.lbl_AccountId.Tag = "";
            this.lbl_AccountId.Text = "Account :";
            this.lbl_AccountId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_AccountId.TextLocation = DevExpress.Utils.Locations.Left;
            this.lbl_AccountId.TextSize = new System.Drawing.Size(52, 13);
            this.lbl_AccountId.TextToControlDistance = 10;
            // 
            // lbl_Amount
            // 
            this.lbl_Amount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Amount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Amount.Control = this.ctrlAmount;
            this.lbl_Amount.Location = new System.Drawing.Point(823, 0);
            this.lbl_Amount.Name = "lbl_Amount";
            this.lbl_Amount.Size = new System.Drawing.Size(144, 17);
            this.lbl_Amount.Text = "Amount :";
            this.lbl_Amount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_Amount.TextSize = new System.Drawing.Size(51, 13);
            this.lbl_Amount.TextToControlDistance = 10;
            // 
            // lbl_PartyId
            // 
            this.lbl_PartyId.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PartyId.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_PartyId.Control = this.ctrl_PartyId;
            this.lbl_PartyId.Location = new System.Drawing.Point(290, 0);
            this.lbl_PartyId.Name = "lbl_PartyId";
            this.lbl_PartyId.Size = new System.Drawing.Size(204, 17);
            this.lbl_PartyId.Text = "Party :";
            this.lbl_PartyId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_PartyId.TextSize = new System.Drawing.Size(37, 13);
            this.lbl_PartyId.TextToControlDistance = 10;
            // 
            // lbl_AmountTobeAdjusted
            // 
            this.lbl_AmountTobeAdjusted.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AmountTobeAdjusted.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_AmountTobeAdjusted.Control = this.ctrl_AmountTobeAdjusted;
            this.lbl_AmountTobeAdjusted.Location = new System.Drawing.Point(0, 297);
            this.lbl_AmountTobeAdjusted.Name = "lbl_AmountTobeAdjusted";
            this.lbl_AmountTobeAdjusted.Size = new System.Drawing.Size(175, 26);
            this.lbl_AmountTobeAdjusted.Text = "Amount To be Adjusted :";
            this.lbl_AmountTobeAdjusted.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_AmountTobeAdjusted.TextSize = new System.Drawing.Size(139, 13);
            this.lbl_AmountTobeAdjusted.TextToControlDistance = 10;
            // 
            // lbl_AdjustedAmount
            // 
            this.lbl_AdjustedAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AdjustedAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_AdjustedAmount.Control = this.ctrl_AdjustedAmount;
            this.lbl_AdjustedAmount.Location = new System.Drawing.Point(366, 297);
            this.lbl_AdjustedAmount.Name = "lbl_AdjustedAmount";
            this.lbl_AdjustedAmount.Size = new System.Drawing.Size(141, 26);
            this.lbl_AdjustedAmount.Text = "Adjusted Amount :";
            this.lbl_AdjustedAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_AdjustedAmount.TextSize = new System.Drawing.Size(105, 13);
            this.lbl_AdjustedAmount.TextToControlDistance = 10;
            // 
            // lbl_BalanceAmount
            // 
            this.lbl_BalanceAmount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BalanceAmount.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_BalanceAmount.Control = this.ctrl_BalanceAmount;
            this.lbl_BalanceAmount.Location = new System.Drawing.Point(639, 297);
            this.lbl_BalanceAmount.Name = "lbl_BalanceAmount";
            this.lbl_BalanceAmount.Size = new System.Drawing.Size(128, 26);
            this.lbl_BalanceAmount.Text = "Balance Amount";
            this.lbl_BalanceAmount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lbl_BalanceAmount.TextSize = new System.Drawing.Size(92, 13);
            this.lbl_BalanceAmount.TextToControlDistance = 10;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(175, 297);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(98, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(273, 297);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(93, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(507, 297);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(132, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(96, 17);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(92, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(198, 17);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(552, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(175, 17);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(967, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 17);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_buttonOK
            // 
            this.lbl_buttonOK.Control = this.btnOK;
            this.lbl_buttonOK.Location = new System.Drawing.Point(767, 297);
            this.lbl_buttonOK.Name = "lbl_buttonOK";
            this.lbl_buttonOK.Size = new System.Drawing.Size(100, 26);
            this.lbl_buttonOK.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_buttonOK.TextVisible = false;
            // 
            // lbl_Cancel
            // 
            this.lbl_Cancel.Control = this.btnCancel;
            this.lbl_Cancel.Location = new System.Drawing.Point(867, 297);
            this.lbl_Cancel.Name = "lbl_Cancel";
            this.lbl_Cancel.Size = new System.Drawing.Size(110, 26);
            this.lbl_Cancel.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Cancel.TextVisible = false;
            // 
            // Currency
            // 
            this.Currency.Location = new System.Drawing.Point(550, 2);
            this.Currency.Name = "Currency";
            this.Currency.Size = new System.Drawing.Size(0, 13);
            this.Currency.StyleController = this.layoutControl1_main;
            this.Currency.TabIndex = 14;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.Currency;
            this.layoutControlItem1.Location = new System.Drawing.Point(494, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(58, 17);
            this.layoutControlItem1.Text = "Currency";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(51, 13);
            // 
            // VoucherAdjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 323);
            this.Controls.Add(this.layoutControl1_main);
            this.Name = "VoucherAdjustment";
            this.Text = "VoucherAdjustment";
            this.Load += new System.EventHandler(this.VoucherAdjustment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1_main)).EndInit();
            this.layoutControl1_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AccountId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Amount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PartyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AmountTobeAdjusted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AdjustedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_BalanceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_buttonOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1_main;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1_Main;
        private DevExpress.XtraGrid.GridControl gcAdjustment;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdjustment;
        private DevExpress.XtraLayout.LayoutControlItem lbl_grid;
        private DevExpress.XtraEditors.LabelControl ctrlAccountId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_AccountId;
        private DevExpress.XtraEditors.LabelControl ctrl_PartyId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_PartyId;
        private DevExpress.XtraEditors.LabelControl ctrlAmount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Amount;
        private DevExpress.XtraEditors.LabelControl ctrl_AdjustedAmount;
        private DevExpress.XtraEditors.LabelControl ctrl_BalanceAmount;
        private DevExpress.XtraEditors.LabelControl ctrl_AmountTobeAdjusted;
        private DevExpress.XtraLayout.LayoutControlItem lbl_AmountTobeAdjusted;
        private DevExpress.XtraLayout.LayoutControlItem lbl_AdjustedAmount;
        private DevExpress.XtraLayout.LayoutControlItem lbl_BalanceAmount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlItem lbl_buttonOK;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Cancel;
        private DevExpress.XtraEditors.LabelControl Currency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
