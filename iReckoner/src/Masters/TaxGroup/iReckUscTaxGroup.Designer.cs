namespace iReckoner.Masters.TaxGroup
{
    partial class iReckUscTaxGroup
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SecondaryAccountId = new DevExpress.XtraEditors.LookUpEdit();
            this.PrimaryAccountId = new DevExpress.XtraEditors.LookUpEdit();
            this.TaxApplicability = new DevExpress.XtraEditors.LookUpEdit();
            this.TaxRate = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_addrow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_removerow = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TaxGroupName = new DevExpress.XtraEditors.TextEdit();
            this.TaxGroupID = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.TaxCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.Applicable_When1 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableWhen();
            this.Applicable_On1 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_EffectiveEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_TaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_TaxApplicability = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_PrimaryAccountId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_SecondaryAccountId = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxApplicability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TaxApplicability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PrimaryAccountId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondaryAccountId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SecondaryAccountId);
            this.layoutControl1.Controls.Add(this.PrimaryAccountId);
            this.layoutControl1.Controls.Add(this.TaxApplicability);
            this.layoutControl1.Controls.Add(this.TaxRate);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.TaxGroupName);
            this.layoutControl1.Controls.Add(this.TaxGroupID);
            this.layoutControl1.Controls.Add(this.Active);
            this.layoutControl1.Controls.Add(this.TaxCategory);
            this.layoutControl1.Controls.Add(this.Remarks);
            this.layoutControl1.Controls.Add(this.ShortName);
            this.layoutControl1.Controls.Add(this.CreatedBy);
            this.layoutControl1.Controls.Add(this.CreatedDate);
            this.layoutControl1.Controls.Add(this.ModifyBy);
            this.layoutControl1.Controls.Add(this.ModifyDate);
            this.layoutControl1.Controls.Add(this.EndDate);
            this.layoutControl1.Controls.Add(this.Applicable_When1);
            this.layoutControl1.Controls.Add(this.Applicable_On1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(830, 538);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // SecondaryAccountId
            // 
            this.SecondaryAccountId.Enabled = false;
            this.SecondaryAccountId.Location = new System.Drawing.Point(507, 108);
            this.SecondaryAccountId.Name = "SecondaryAccountId";
            this.SecondaryAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondaryAccountId.Properties.NullText = "";
            this.SecondaryAccountId.Properties.ReadOnly = true;
            this.SecondaryAccountId.Size = new System.Drawing.Size(212, 20);
            this.SecondaryAccountId.StyleController = this.layoutControl1;
            this.SecondaryAccountId.TabIndex = 25;
            // 
            // PrimaryAccountId
            // 
            this.PrimaryAccountId.Location = new System.Drawing.Point(149, 108);
            this.PrimaryAccountId.Name = "PrimaryAccountId";
            this.PrimaryAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrimaryAccountId.Properties.NullText = "";
            this.PrimaryAccountId.Size = new System.Drawing.Size(217, 20);
            this.PrimaryAccountId.StyleController = this.layoutControl1;
            this.PrimaryAccountId.TabIndex = 24;
            this.PrimaryAccountId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.PrimaryAccountId_QueryPopUp);
            // 
            // TaxApplicability
            // 
            this.TaxApplicability.Enabled = false;
            this.TaxApplicability.Location = new System.Drawing.Point(507, 84);
            this.TaxApplicability.Name = "TaxApplicability";
            this.TaxApplicability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxApplicability.Properties.NullText = "";
            this.TaxApplicability.Properties.ReadOnly = true;
            this.TaxApplicability.Size = new System.Drawing.Size(212, 20);
            this.TaxApplicability.StyleController = this.layoutControl1;
            this.TaxApplicability.TabIndex = 23;
            // 
            // TaxRate
            // 
            this.TaxRate.Location = new System.Drawing.Point(149, 84);
            this.TaxRate.Name = "TaxRate";
            this.TaxRate.Properties.Mask.EditMask = "\\d*\\.?\\d{0,4}";
            this.TaxRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TaxRate.Properties.ReadOnly = true;
            this.TaxRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TaxRate.Size = new System.Drawing.Size(217, 20);
            this.TaxRate.StyleController = this.layoutControl1;
            this.TaxRate.TabIndex = 22;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(12, 384);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(806, 142);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_addrow,
            this.toolStripMenuItem_removerow});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 48);
            // 
            // toolStripMenuItem_addrow
            // 
            this.toolStripMenuItem_addrow.Name = "toolStripMenuItem_addrow";
            this.toolStripMenuItem_addrow.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem_addrow.Text = "Add Row";
            this.toolStripMenuItem_addrow.Click += new System.EventHandler(this.toolStripMenuItem_addrow_Click);
            // 
            // toolStripMenuItem_removerow
            // 
            this.toolStripMenuItem_removerow.Name = "toolStripMenuItem_removerow";
            this.toolStripMenuItem_removerow.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem_removerow.Text = "Remove Row";
            this.toolStripMenuItem_removerow.Click += new System.EventHandler(this.toolStripMenuItem_removerow_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // TaxGroupName
            // 
            this.TaxGroupName.Location = new System.Drawing.Point(149, 36);
            this.TaxGroupName.Name = "TaxGroupName";
            this.TaxGroupName.Size = new System.Drawing.Size(217, 20);
            this.TaxGroupName.StyleController = this.layoutControl1;
            this.TaxGroupName.TabIndex = 5;
            // 
            // TaxGroupID
            // 
            this.TaxGroupID.Location = new System.Drawing.Point(149, 12);
            this.TaxGroupID.Name = "TaxGroupID";
            this.TaxGroupID.Size = new System.Drawing.Size(217, 20);
            this.TaxGroupID.StyleController = this.layoutControl1;
            this.TaxGroupID.TabIndex = 4;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(507, 36);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Properties.ValueChecked = "Y";
            this.Active.Properties.ValueUnchecked = "N";
            this.Active.Size = new System.Drawing.Size(217, 19);
            this.Active.StyleController = this.layoutControl1;
            this.Active.TabIndex = 9;
            // 
            // TaxCategory
            // 
            this.TaxCategory.Location = new System.Drawing.Point(149, 60);
            this.TaxCategory.Name = "TaxCategory";
            this.TaxCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TaxCategory.Properties.NullText = "";
            this.TaxCategory.Size = new System.Drawing.Size(217, 20);
            this.TaxCategory.StyleController = this.layoutControl1;
            this.TaxCategory.TabIndex = 8;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(149, 132);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(565, 20);
            this.Remarks.StyleController = this.layoutControl1;
            this.Remarks.TabIndex = 10;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(507, 12);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(217, 20);
            this.ShortName.StyleController = this.layoutControl1;
            this.ShortName.TabIndex = 5;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(149, 336);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(217, 20);
            this.CreatedBy.StyleController = this.layoutControl1;
            this.CreatedBy.TabIndex = 12;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(507, 336);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(217, 20);
            this.CreatedDate.StyleController = this.layoutControl1;
            this.CreatedDate.TabIndex = 13;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(149, 360);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(217, 20);
            this.ModifyBy.StyleController = this.layoutControl1;
            this.ModifyBy.TabIndex = 14;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(507, 360);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(217, 20);
            this.ModifyDate.StyleController = this.layoutControl1;
            this.ModifyDate.TabIndex = 15;
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.Location = new System.Drawing.Point(507, 60);
            this.EndDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.EndDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EndDate.Size = new System.Drawing.Size(210, 20);
            this.EndDate.StyleController = this.layoutControl1;
            this.EndDate.TabIndex = 12;
            // 
            // Applicable_When1
            // 
            this.Applicable_When1.filterString = "";
            this.Applicable_When1.Location = new System.Drawing.Point(149, 156);
            this.Applicable_When1.Name = "Applicable_When1";
            this.Applicable_When1.Size = new System.Drawing.Size(669, 86);
            this.Applicable_When1.TabIndex = 20;
            // 
            // Applicable_On1
            // 
            this.Applicable_On1.filterString = "";
            this.Applicable_On1.Location = new System.Drawing.Point(149, 246);
            this.Applicable_On1.Name = "Applicable_On1";
            this.Applicable_On1.Size = new System.Drawing.Size(669, 86);
            this.Applicable_On1.TabIndex = 21;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.Lbl_EffectiveEndDate,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.lbl_TaxRate,
            this.lbl_TaxApplicability,
            this.lbl_PrimaryAccountId,
            this.lbl_SecondaryAccountId});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(830, 538);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TaxGroupID;
            this.layoutControlItem1.CustomizationFormText = "Group Id";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Group Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.TaxGroupName;
            this.layoutControlItem2.CustomizationFormText = "Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.TaxCategory;
            this.layoutControlItem5.CustomizationFormText = "Category";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Category";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remarks;
            this.layoutControlItem7.CustomizationFormText = "Remarks";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(810, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Remarks";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Active;
            this.layoutControlItem6.CustomizationFormText = "Active";
            this.layoutControlItem6.Location = new System.Drawing.Point(358, 24);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Active";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.gridControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(810, 146);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.CreatedBy;
            this.layoutControlItem10.CustomizationFormText = "Created By";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Created By";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.CreatedDate;
            this.layoutControlItem11.CustomizationFormText = "Created Date ";
            this.layoutControlItem11.Location = new System.Drawing.Point(358, 324);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Created Date ";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ModifyBy;
            this.layoutControlItem12.CustomizationFormText = "Modified By";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Modified By";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ModifyDate;
            this.layoutControlItem13.CustomizationFormText = "Modified Date";
            this.layoutControlItem13.Location = new System.Drawing.Point(358, 348);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Modified Date";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ShortName;
            this.layoutControlItem3.CustomizationFormText = "Short Name";
            this.layoutControlItem3.Location = new System.Drawing.Point(358, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(452, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Short Name";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // Lbl_EffectiveEndDate
            // 
            this.Lbl_EffectiveEndDate.Control = this.EndDate;
            this.Lbl_EffectiveEndDate.CustomizationFormText = "layoutControlItem10";
            this.Lbl_EffectiveEndDate.Location = new System.Drawing.Point(358, 48);
            this.Lbl_EffectiveEndDate.MaxSize = new System.Drawing.Size(353, 24);
            this.Lbl_EffectiveEndDate.MinSize = new System.Drawing.Size(353, 24);
            this.Lbl_EffectiveEndDate.Name = "Lbl_EffectiveEndDate";
            this.Lbl_EffectiveEndDate.Size = new System.Drawing.Size(452, 24);
            this.Lbl_EffectiveEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_EffectiveEndDate.Text = "End Date";
            this.Lbl_EffectiveEndDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_EffectiveEndDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_EffectiveEndDate.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Applicable_When1;
            this.layoutControlItem4.CustomizationFormText = "Applicable When";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(200, 90);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(810, 90);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Applicable When";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Applicable_On1;
            this.layoutControlItem8.CustomizationFormText = "Applicable On";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(200, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(810, 90);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Applicable On";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // lbl_TaxRate
            // 
            this.lbl_TaxRate.Control = this.TaxRate;
            this.lbl_TaxRate.Location = new System.Drawing.Point(0, 72);
            this.lbl_TaxRate.MaxSize = new System.Drawing.Size(358, 24);
            this.lbl_TaxRate.MinSize = new System.Drawing.Size(358, 24);
            this.lbl_TaxRate.Name = "lbl_TaxRate";
            this.lbl_TaxRate.Size = new System.Drawing.Size(358, 24);
            this.lbl_TaxRate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_TaxRate.Text = "Tax Rate";
            this.lbl_TaxRate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_TaxRate.TextSize = new System.Drawing.Size(132, 20);
            this.lbl_TaxRate.TextToControlDistance = 5;
            // 
            // lbl_TaxApplicability
            // 
            this.lbl_TaxApplicability.Control = this.TaxApplicability;
            this.lbl_TaxApplicability.Enabled = false;
            this.lbl_TaxApplicability.Location = new System.Drawing.Point(358, 72);
            this.lbl_TaxApplicability.MaxSize = new System.Drawing.Size(353, 24);
            this.lbl_TaxApplicability.MinSize = new System.Drawing.Size(353, 24);
            this.lbl_TaxApplicability.Name = "lbl_TaxApplicability";
            this.lbl_TaxApplicability.Size = new System.Drawing.Size(452, 24);
            this.lbl_TaxApplicability.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_TaxApplicability.Text = "Tax Applicability";
            this.lbl_TaxApplicability.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_TaxApplicability.TextSize = new System.Drawing.Size(132, 20);
            this.lbl_TaxApplicability.TextToControlDistance = 5;
            // 
            // lbl_PrimaryAccountId
            // 
            this.lbl_PrimaryAccountId.Control = this.PrimaryAccountId;
            this.lbl_PrimaryAccountId.Location = new System.Drawing.Point(0, 96);
            this.lbl_PrimaryAccountId.MaxSize = new System.Drawing.Size(358, 24);
            this.lbl_PrimaryAccountId.MinSize = new System.Drawing.Size(358, 24);
            this.lbl_PrimaryAccountId.Name = "lbl_PrimaryAccountId";
            this.lbl_PrimaryAccountId.Size = new System.Drawing.Size(358, 24);
            this.lbl_PrimaryAccountId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_PrimaryAccountId.Text = "Primary Account";
            this.lbl_PrimaryAccountId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_PrimaryAccountId.TextSize = new System.Drawing.Size(132, 20);
            this.lbl_PrimaryAccountId.TextToControlDistance = 5;
            // 
            // lbl_SecondaryAccountId
            // 
            this.lbl_SecondaryAccountId.Control = this.SecondaryAccountId;
            this.lbl_SecondaryAccountId.Enabled = false;
            this.lbl_SecondaryAccountId.Location = new System.Drawing.Point(358, 96);
            this.lbl_SecondaryAccountId.MaxSize = new System.Drawing.Size(353, 24);
            this.lbl_SecondaryAccountId.MinSize = new System.Drawing.Size(353, 24);
            this.lbl_SecondaryAccountId.Name = "lbl_SecondaryAccountId";
            this.lbl_SecondaryAccountId.Size = new System.Drawing.Size(452, 24);
            this.lbl_SecondaryAccountId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_SecondaryAccountId.Text = "Secondary Account";
            this.lbl_SecondaryAccountId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_SecondaryAccountId.TextSize = new System.Drawing.Size(132, 20);
            this.lbl_SecondaryAccountId.TextToControlDistance = 5;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // iReckUscTaxGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "iReckUscTaxGroup";
            this.Size = new System.Drawing.Size(830, 538);
            this.Load += new System.EventHandler(this.iReckUscTaxGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxApplicability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGroupID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TaxApplicability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_PrimaryAccountId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_SecondaryAccountId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit TaxGroupID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit TaxGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit TaxCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_addrow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_removerow;
        private DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_EffectiveEndDate;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableWhen Applicable_When1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn Applicable_On1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit TaxRate;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TaxRate;
        private DevExpress.XtraEditors.LookUpEdit TaxApplicability;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TaxApplicability;
        private DevExpress.XtraEditors.LookUpEdit SecondaryAccountId;
        private DevExpress.XtraEditors.LookUpEdit PrimaryAccountId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_PrimaryAccountId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_SecondaryAccountId;
    }
}
