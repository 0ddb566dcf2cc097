namespace iReckoner.Masters.PriceList
{
    partial class ireckPriceList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ireckUscMasterGrid1 = new iReckoner.UserControls.ireckUscMasterGrid();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.EffectiveEndDate = new DevExpress.XtraEditors.DateEdit();
            this.EffectiveStDate = new DevExpress.XtraEditors.DateEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.PriceListName = new DevExpress.XtraEditors.TextEdit();
            this.PriceListId = new DevExpress.XtraEditors.TextEdit();
            this.PriceListType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lbl_PriceListId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_PriceListName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_PriceListType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_EffectiveStDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_EffectiveEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CreatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ModifyDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_CreatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ModifyBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveStDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.iReckMasterToolbar1);
            this.layoutControl1.Controls.Add(this.ireckUscMasterGrid1);
            this.layoutControl1.Controls.Add(this.ModifyDate);
            this.layoutControl1.Controls.Add(this.ModifyBy);
            this.layoutControl1.Controls.Add(this.CreatedDate);
            this.layoutControl1.Controls.Add(this.CreatedBy);
            this.layoutControl1.Controls.Add(this.Description);
            this.layoutControl1.Controls.Add(this.Remarks);
            this.layoutControl1.Controls.Add(this.EffectiveEndDate);
            this.layoutControl1.Controls.Add(this.EffectiveStDate);
            this.layoutControl1.Controls.Add(this.Active);
            this.layoutControl1.Controls.Add(this.ShortName);
            this.layoutControl1.Controls.Add(this.PriceListName);
            this.layoutControl1.Controls.Add(this.PriceListId);
            this.layoutControl1.Controls.Add(this.PriceListType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(249, 527, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(928, 518);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ireckUscMasterGrid1
            // 
            this.ireckUscMasterGrid1.Location = new System.Drawing.Point(12, 253);
            this.ireckUscMasterGrid1.Name = "ireckUscMasterGrid1";
            this.ireckUscMasterGrid1.Size = new System.Drawing.Size(915, 236);
            this.ireckUscMasterGrid1.TabIndex = 19;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(511, 229);
            this.ModifyDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.ModifyDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(210, 20);
            this.ModifyDate.StyleController = this.layoutControl1;
            this.ModifyDate.TabIndex = 18;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(511, 205);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(210, 20);
            this.ModifyBy.StyleController = this.layoutControl1;
            this.ModifyBy.TabIndex = 17;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(149, 229);
            this.CreatedDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.CreatedDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(210, 20);
            this.CreatedDate.StyleController = this.layoutControl1;
            this.CreatedDate.TabIndex = 16;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(149, 205);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(210, 20);
            this.CreatedBy.StyleController = this.layoutControl1;
            this.CreatedBy.TabIndex = 15;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(149, 181);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(563, 20);
            this.Description.StyleController = this.layoutControl1;
            this.Description.TabIndex = 14;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(149, 157);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(563, 20);
            this.Remarks.StyleController = this.layoutControl1;
            this.Remarks.TabIndex = 13;
            // 
            // EffectiveEndDate
            // 
            this.EffectiveEndDate.EditValue = null;
            this.EffectiveEndDate.Location = new System.Drawing.Point(511, 132);
            this.EffectiveEndDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.Name = "EffectiveEndDate";
            this.EffectiveEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EffectiveEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EffectiveEndDate.Size = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.StyleController = this.layoutControl1;
            this.EffectiveEndDate.TabIndex = 12;
            // 
            // EffectiveStDate
            // 
            this.EffectiveStDate.EditValue = null;
            this.EffectiveStDate.Location = new System.Drawing.Point(149, 133);
            this.EffectiveStDate.Name = "EffectiveStDate";
            this.EffectiveStDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EffectiveStDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EffectiveStDate.Size = new System.Drawing.Size(210, 20);
            this.EffectiveStDate.StyleController = this.layoutControl1;
            this.EffectiveStDate.TabIndex = 11;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(511, 108);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(416, 19);
            this.Active.StyleController = this.layoutControl1;
            this.Active.TabIndex = 10;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(149, 84);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(562, 20);
            this.ShortName.StyleController = this.layoutControl1;
            this.ShortName.TabIndex = 8;
            // 
            // PriceListName
            // 
            this.PriceListName.Location = new System.Drawing.Point(149, 60);
            this.PriceListName.Name = "PriceListName";
            this.PriceListName.Size = new System.Drawing.Size(562, 20);
            this.PriceListName.StyleController = this.layoutControl1;
            this.PriceListName.TabIndex = 7;
            // 
            // PriceListId
            // 
            this.PriceListId.Location = new System.Drawing.Point(149, 36);
            this.PriceListId.Name = "PriceListId";
            this.PriceListId.Size = new System.Drawing.Size(209, 20);
            this.PriceListId.StyleController = this.layoutControl1;
            this.PriceListId.TabIndex = 6;
            // 
            // PriceListType
            // 
            this.PriceListType.Location = new System.Drawing.Point(149, 108);
            this.PriceListType.Name = "PriceListType";
            this.PriceListType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceListType.Properties.NullText = "";
            this.PriceListType.Properties.PopupSizeable = false;
            this.PriceListType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PriceListType.Size = new System.Drawing.Size(210, 20);
            this.PriceListType.StyleController = this.layoutControl1;
            this.PriceListType.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Lbl_PriceListId,
            this.Lbl_PriceListName,
            this.Lbl_ShortName,
            this.Lbl_PriceListType,
            this.layoutControlItem8,
            this.Lbl_EffectiveStDate,
            this.Lbl_EffectiveEndDate,
            this.Lbl_Remarks,
            this.Lbl_Description,
            this.Lbl_CreatedBy,
            this.Lbl_ModifyDate,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.layoutControlItem2,
            this.Lbl_CreatedDate,
            this.Lbl_ModifyBy,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(939, 501);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Lbl_PriceListId
            // 
            this.Lbl_PriceListId.Control = this.PriceListId;
            this.Lbl_PriceListId.CustomizationFormText = "layoutControlItem4";
            this.Lbl_PriceListId.Location = new System.Drawing.Point(0, 24);
            this.Lbl_PriceListId.MaxSize = new System.Drawing.Size(350, 24);
            this.Lbl_PriceListId.MinSize = new System.Drawing.Size(350, 24);
            this.Lbl_PriceListId.Name = "Lbl_PriceListId";
            this.Lbl_PriceListId.Size = new System.Drawing.Size(350, 24);
            this.Lbl_PriceListId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PriceListId.Text = "PriceListId";
            this.Lbl_PriceListId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PriceListId.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_PriceListId.TextToControlDistance = 5;
            // 
            // Lbl_PriceListName
            // 
            this.Lbl_PriceListName.Control = this.PriceListName;
            this.Lbl_PriceListName.CustomizationFormText = "layoutControlItem5";
            this.Lbl_PriceListName.Location = new System.Drawing.Point(0, 48);
            this.Lbl_PriceListName.MaxSize = new System.Drawing.Size(703, 24);
            this.Lbl_PriceListName.MinSize = new System.Drawing.Size(703, 24);
            this.Lbl_PriceListName.Name = "Lbl_PriceListName";
            this.Lbl_PriceListName.Size = new System.Drawing.Size(703, 24);
            this.Lbl_PriceListName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PriceListName.Text = "PriceListName";
            this.Lbl_PriceListName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PriceListName.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_PriceListName.TextToControlDistance = 5;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(149, 36);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(562, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // Lbl_ShortName
            // 
            this.Lbl_ShortName.Control = this.ShortName;
            this.Lbl_ShortName.CustomizationFormText = "layoutControlItem6";
            this.Lbl_ShortName.Location = new System.Drawing.Point(0, 72);
            this.Lbl_ShortName.MaxSize = new System.Drawing.Size(703, 24);
            this.Lbl_ShortName.MinSize = new System.Drawing.Size(703, 24);
            this.Lbl_ShortName.Name = "Lbl_ShortName";
            this.Lbl_ShortName.Size = new System.Drawing.Size(703, 24);
            this.Lbl_ShortName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ShortName.Text = "ShortName";
            this.Lbl_ShortName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ShortName.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_ShortName.TextToControlDistance = 5;
            // 
            // Lbl_PriceListType
            // 
            this.Lbl_PriceListType.Control = this.PriceListType;
            this.Lbl_PriceListType.CustomizationFormText = "layoutControlItem7";
            this.Lbl_PriceListType.Location = new System.Drawing.Point(0, 96);
            this.Lbl_PriceListType.MaxSize = new System.Drawing.Size(351, 25);
            this.Lbl_PriceListType.MinSize = new System.Drawing.Size(351, 25);
            this.Lbl_PriceListType.Name = "Lbl_PriceListType";
            this.Lbl_PriceListType.Size = new System.Drawing.Size(351, 25);
            this.Lbl_PriceListType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PriceListType.Text = "PriceListType";
            this.Lbl_PriceListType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PriceListType.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_PriceListType.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Active;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(362, 96);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(557, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(557, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(557, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Active";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // Lbl_EffectiveStDate
            // 
            this.Lbl_EffectiveStDate.Control = this.EffectiveStDate;
            this.Lbl_EffectiveStDate.CustomizationFormText = "layoutControlItem9";
            this.Lbl_EffectiveStDate.Location = new System.Drawing.Point(0, 121);
            this.Lbl_EffectiveStDate.MaxSize = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveStDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveStDate.Name = "Lbl_EffectiveStDate";
            this.Lbl_EffectiveStDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveStDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_EffectiveStDate.Text = "Effective Start Date";
            this.Lbl_EffectiveStDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_EffectiveStDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_EffectiveStDate.TextToControlDistance = 5;
            // 
            // Lbl_EffectiveEndDate
            // 
            this.Lbl_EffectiveEndDate.Control = this.EffectiveEndDate;
            this.Lbl_EffectiveEndDate.CustomizationFormText = "layoutControlItem10";
            this.Lbl_EffectiveEndDate.Location = new System.Drawing.Point(362, 120);
            this.Lbl_EffectiveEndDate.MaxSize = new System.Drawing.Size(353, 24);
            this.Lbl_EffectiveEndDate.MinSize = new System.Drawing.Size(353, 24);
            this.Lbl_EffectiveEndDate.Name = "Lbl_EffectiveEndDate";
            this.Lbl_EffectiveEndDate.Size = new System.Drawing.Size(353, 25);
            this.Lbl_EffectiveEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_EffectiveEndDate.Text = "Effective End Date";
            this.Lbl_EffectiveEndDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_EffectiveEndDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_EffectiveEndDate.TextToControlDistance = 5;
            // 
            // Lbl_Remarks
            // 
            this.Lbl_Remarks.Control = this.Remarks;
            this.Lbl_Remarks.CustomizationFormText = "layoutControlItem11";
            this.Lbl_Remarks.Location = new System.Drawing.Point(0, 145);
            this.Lbl_Remarks.MaxSize = new System.Drawing.Size(704, 24);
            this.Lbl_Remarks.MinSize = new System.Drawing.Size(704, 24);
            this.Lbl_Remarks.Name = "Lbl_Remarks";
            this.Lbl_Remarks.Size = new System.Drawing.Size(704, 24);
            this.Lbl_Remarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Remarks.Text = "Remarks";
            this.Lbl_Remarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Remarks.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_Remarks.TextToControlDistance = 5;
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.Control = this.Description;
            this.Lbl_Description.CustomizationFormText = "layoutControlItem12";
            this.Lbl_Description.Location = new System.Drawing.Point(0, 169);
            this.Lbl_Description.MaxSize = new System.Drawing.Size(704, 24);
            this.Lbl_Description.MinSize = new System.Drawing.Size(704, 24);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(704, 24);
            this.Lbl_Description.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Description.Text = "Breif Description";
            this.Lbl_Description.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Description.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_Description.TextToControlDistance = 5;
            // 
            // Lbl_CreatedBy
            // 
            this.Lbl_CreatedBy.Control = this.CreatedBy;
            this.Lbl_CreatedBy.CustomizationFormText = "layoutControlItem13";
            this.Lbl_CreatedBy.Location = new System.Drawing.Point(0, 193);
            this.Lbl_CreatedBy.MaxSize = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedBy.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedBy.Name = "Lbl_CreatedBy";
            this.Lbl_CreatedBy.Size = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedBy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CreatedBy.Text = "Created By";
            this.Lbl_CreatedBy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CreatedBy.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CreatedBy.TextToControlDistance = 5;
            // 
            // Lbl_ModifyDate
            // 
            this.Lbl_ModifyDate.Control = this.ModifyDate;
            this.Lbl_ModifyDate.CustomizationFormText = "layoutControlItem16";
            this.Lbl_ModifyDate.Location = new System.Drawing.Point(362, 217);
            this.Lbl_ModifyDate.MaxSize = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyDate.Name = "Lbl_ModifyDate";
            this.Lbl_ModifyDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ModifyDate.Text = "Modify Date";
            this.Lbl_ModifyDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ModifyDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_ModifyDate.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ireckUscMasterGrid1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(919, 240);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(350, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(569, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_CreatedDate
            // 
            this.Lbl_CreatedDate.Control = this.CreatedDate;
            this.Lbl_CreatedDate.CustomizationFormText = "layoutControlItem14";
            this.Lbl_CreatedDate.Location = new System.Drawing.Point(0, 217);
            this.Lbl_CreatedDate.MaxSize = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedDate.Name = "Lbl_CreatedDate";
            this.Lbl_CreatedDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CreatedDate.Text = "Created Date";
            this.Lbl_CreatedDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CreatedDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CreatedDate.TextToControlDistance = 5;
            // 
            // Lbl_ModifyBy
            // 
            this.Lbl_ModifyBy.Control = this.ModifyBy;
            this.Lbl_ModifyBy.CustomizationFormText = "layoutControlItem15";
            this.Lbl_ModifyBy.Location = new System.Drawing.Point(362, 193);
            this.Lbl_ModifyBy.MaxSize = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyBy.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyBy.Name = "Lbl_ModifyBy";
            this.Lbl_ModifyBy.Size = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyBy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ModifyBy.Text = "Modify By";
            this.Lbl_ModifyBy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ModifyBy.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_ModifyBy.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(715, 120);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(204, 25);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(704, 145);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(215, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(703, 72);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(216, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(703, 48);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(216, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(704, 169);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(215, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(713, 193);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(206, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(713, 217);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(206, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(351, 193);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(11, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(351, 96);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(11, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(11, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(11, 49);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(12, 12);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(915, 20);
            this.iReckMasterToolbar1.TabIndex = 20;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.iReckMasterToolbar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(919, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ireckPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 518);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ireckPriceList";
            this.Text = "Product List";
            this.Load += new System.EventHandler(this.ireckPriceList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveStDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private UserControls.ireckUscMasterGrid ireckUscMasterGrid1;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.DateEdit EffectiveEndDate;
        private DevExpress.XtraEditors.DateEdit EffectiveStDate;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraEditors.TextEdit PriceListName;
        private DevExpress.XtraEditors.TextEdit PriceListId;
        private DevExpress.XtraEditors.LookUpEdit PriceListType;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_PriceListId;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_PriceListName;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_ShortName;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_PriceListType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_EffectiveStDate;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_EffectiveEndDate;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_Remarks;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_Description;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_CreatedBy;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_ModifyDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_CreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_ModifyBy;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private User_Controls.iReckMasterToolbar iReckMasterToolbar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
