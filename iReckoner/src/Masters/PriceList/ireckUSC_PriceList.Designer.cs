namespace iReckoner.Masters.PriceList {
    partial class ireckUSC_PriceList {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ireckUSC_PriceList));
            this.layoutControl_Price = new DevExpress.XtraLayout.LayoutControl();
            this.XlsUploading = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_example = new DevExpress.XtraEditors.LabelControl();
            this.Applicable_When1 = new DevExpress.XtraEditors.MemoEdit();
            this.PriceList_Copy = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView_detail = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.CurrencyId = new DevExpress.XtraEditors.LookUpEdit();
            this.CustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Lbl_PriceListId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_PriceListName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_PriceListType = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_EffectiveStDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Description = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_CurrencyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ApplicationWhen = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_Remarks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_TestButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CustomerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_EffectiveEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ModifyDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_CreatedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lbl_CreatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lbl_ModifyBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_Example = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Price)).BeginInit();
            this.layoutControl_Price.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Applicable_When1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveStDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Description)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CurrencyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ApplicationWhen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Remarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TestButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustomerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Example)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Price
            // 
            this.layoutControl_Price.Controls.Add(this.XlsUploading);
            this.layoutControl_Price.Controls.Add(this.btnCheck);
            this.layoutControl_Price.Controls.Add(this.ctrl_example);
            this.layoutControl_Price.Controls.Add(this.Applicable_When1);
            this.layoutControl_Price.Controls.Add(this.PriceList_Copy);
            this.layoutControl_Price.Controls.Add(this.gridControl1);
            this.layoutControl_Price.Controls.Add(this.ModifyDate);
            this.layoutControl_Price.Controls.Add(this.ModifyBy);
            this.layoutControl_Price.Controls.Add(this.CreatedDate);
            this.layoutControl_Price.Controls.Add(this.CreatedBy);
            this.layoutControl_Price.Controls.Add(this.Description);
            this.layoutControl_Price.Controls.Add(this.Remarks);
            this.layoutControl_Price.Controls.Add(this.EffectiveEndDate);
            this.layoutControl_Price.Controls.Add(this.EffectiveStDate);
            this.layoutControl_Price.Controls.Add(this.Active);
            this.layoutControl_Price.Controls.Add(this.ShortName);
            this.layoutControl_Price.Controls.Add(this.PriceListName);
            this.layoutControl_Price.Controls.Add(this.PriceListId);
            this.layoutControl_Price.Controls.Add(this.PriceListType);
            this.layoutControl_Price.Controls.Add(this.CurrencyId);
            this.layoutControl_Price.Controls.Add(this.CustomerType);
            this.layoutControl_Price.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Price.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Price.Name = "layoutControl_Price";
            this.layoutControl_Price.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(773, 237, 607, 609);
            this.layoutControl_Price.Root = this.layoutControlGroup1;
            this.layoutControl_Price.Size = new System.Drawing.Size(1063, 741);
            this.layoutControl_Price.TabIndex = 1;
            this.layoutControl_Price.Text = "layoutControl1";
            // 
            // XlsUploading
            // 
            this.XlsUploading.Location = new System.Drawing.Point(917, 12);
            this.XlsUploading.Name = "XlsUploading";
            this.XlsUploading.Size = new System.Drawing.Size(69, 22);
            this.XlsUploading.StyleController = this.layoutControl_Price;
            this.XlsUploading.TabIndex = 26;
            this.XlsUploading.Text = "XlsUploading";
            this.XlsUploading.ToolTip = "First Column Should be Any of ItemId , ItemName , ItemRefId , SalesBarCode. Second Column should be Rate";
            this.XlsUploading.Click += new System.EventHandler(this.ItemUpload_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnCheck.Image")));
            this.btnCheck.Location = new System.Drawing.Point(521, 373);
            this.btnCheck.MaximumSize = new System.Drawing.Size(40, 22);
            this.btnCheck.MinimumSize = new System.Drawing.Size(40, 22);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(40, 22);
            this.btnCheck.StyleController = this.layoutControl_Price;
            this.btnCheck.TabIndex = 25;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // ctrl_example
            // 
            this.ctrl_example.Appearance.Options.UseTextOptions = true;
            this.ctrl_example.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ctrl_example.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctrl_example.Location = new System.Drawing.Point(12, 254);
            this.ctrl_example.Name = "ctrl_example";
            this.ctrl_example.Size = new System.Drawing.Size(548, 115);
            this.ctrl_example.StyleController = this.layoutControl_Price;
            this.ctrl_example.TabIndex = 24;
            this.ctrl_example.Text = "Condition format";
            // 
            // Applicable_When1
            // 
            this.Applicable_When1.Location = new System.Drawing.Point(149, 373);
            this.Applicable_When1.Name = "Applicable_When1";
            this.Applicable_When1.Size = new System.Drawing.Size(368, 208);
            this.Applicable_When1.StyleController = this.layoutControl_Price;
            this.Applicable_When1.TabIndex = 22;
            // 
            // PriceList_Copy
            // 
            this.PriceList_Copy.Location = new System.Drawing.Point(990, 12);
            this.PriceList_Copy.Name = "PriceList_Copy";
            this.PriceList_Copy.Size = new System.Drawing.Size(61, 22);
            this.PriceList_Copy.StyleController = this.layoutControl_Price;
            this.PriceList_Copy.TabIndex = 21;
            this.PriceList_Copy.Text = "Copy From";
            this.PriceList_Copy.Visible = false;
            this.PriceList_Copy.Click += new System.EventHandler(this.PriceList_Copy_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(564, 38);
            this.gridControl1.MainView = this.gridView_detail;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(487, 691);
            this.gridControl1.TabIndex = 19;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_detail});
            // 
            // gridView_detail
            // 
            this.gridView_detail.GridControl = this.gridControl1;
            this.gridView_detail.Name = "gridView_detail";
            this.gridView_detail.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView_detail.OptionsFind.AlwaysVisible = true;
            this.gridView_detail.OptionsView.ShowGroupPanel = false;
            this.gridView_detail.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_detail_RowCellStyle);
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(149, 633);
            this.ModifyDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.ModifyDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(210, 20);
            this.ModifyDate.StyleController = this.layoutControl_Price;
            this.ModifyDate.TabIndex = 18;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(510, 633);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(50, 20);
            this.ModifyBy.StyleController = this.layoutControl_Price;
            this.ModifyBy.TabIndex = 17;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(149, 657);
            this.CreatedDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.CreatedDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(210, 20);
            this.CreatedDate.StyleController = this.layoutControl_Price;
            this.CreatedDate.TabIndex = 16;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(510, 657);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(50, 20);
            this.CreatedBy.StyleController = this.layoutControl_Price;
            this.CreatedBy.TabIndex = 15;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(149, 609);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(411, 20);
            this.Description.StyleController = this.layoutControl_Price;
            this.Description.TabIndex = 14;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(149, 585);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(411, 20);
            this.Remarks.StyleController = this.layoutControl_Price;
            this.Remarks.TabIndex = 13;
            // 
            // EffectiveEndDate
            // 
            this.EffectiveEndDate.EditValue = null;
            this.EffectiveEndDate.Location = new System.Drawing.Point(149, 206);
            this.EffectiveEndDate.MaximumSize = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.MinimumSize = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.Name = "EffectiveEndDate";
            this.EffectiveEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EffectiveEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EffectiveEndDate.Size = new System.Drawing.Size(210, 20);
            this.EffectiveEndDate.StyleController = this.layoutControl_Price;
            this.EffectiveEndDate.TabIndex = 12;
            // 
            // EffectiveStDate
            // 
            this.EffectiveStDate.EditValue = null;
            this.EffectiveStDate.Location = new System.Drawing.Point(149, 230);
            this.EffectiveStDate.Name = "EffectiveStDate";
            this.EffectiveStDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EffectiveStDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EffectiveStDate.Size = new System.Drawing.Size(210, 20);
            this.EffectiveStDate.StyleController = this.layoutControl_Price;
            this.EffectiveStDate.TabIndex = 11;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(149, 134);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(210, 19);
            this.Active.StyleController = this.layoutControl_Price;
            this.Active.TabIndex = 10;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(149, 86);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(210, 20);
            this.ShortName.StyleController = this.layoutControl_Price;
            this.ShortName.TabIndex = 8;
            // 
            // PriceListName
            // 
            this.PriceListName.Location = new System.Drawing.Point(149, 62);
            this.PriceListName.Name = "PriceListName";
            this.PriceListName.Size = new System.Drawing.Size(209, 20);
            this.PriceListName.StyleController = this.layoutControl_Price;
            this.PriceListName.TabIndex = 7;
            // 
            // PriceListId
            // 
            this.PriceListId.Location = new System.Drawing.Point(149, 38);
            this.PriceListId.Name = "PriceListId";
            this.PriceListId.Size = new System.Drawing.Size(209, 20);
            this.PriceListId.StyleController = this.layoutControl_Price;
            this.PriceListId.TabIndex = 6;
            // 
            // PriceListType
            // 
            this.PriceListType.Location = new System.Drawing.Point(149, 110);
            this.PriceListType.Name = "PriceListType";
            this.PriceListType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PriceListType.Properties.NullText = "";
            this.PriceListType.Properties.PopupSizeable = false;
            this.PriceListType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PriceListType.Size = new System.Drawing.Size(210, 20);
            this.PriceListType.StyleController = this.layoutControl_Price;
            this.PriceListType.TabIndex = 9;
            this.PriceListType.EditValueChanged += new System.EventHandler(this.PriceListType_EditValueChanged);
            // 
            // CurrencyId
            // 
            this.CurrencyId.Location = new System.Drawing.Point(149, 182);
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CurrencyId.Properties.NullText = "";
            this.CurrencyId.Properties.PopupSizeable = false;
            this.CurrencyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CurrencyId.Size = new System.Drawing.Size(210, 20);
            this.CurrencyId.StyleController = this.layoutControl_Price;
            this.CurrencyId.TabIndex = 9;
            // 
            // CustomerType
            // 
            this.CustomerType.Location = new System.Drawing.Point(149, 158);
            this.CustomerType.Name = "CustomerType";
            this.CustomerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CustomerType.Properties.NullText = "";
            this.CustomerType.Properties.PopupSizeable = false;
            this.CustomerType.Properties.ShowHeader = false;
            this.CustomerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CustomerType.Size = new System.Drawing.Size(210, 20);
            this.CustomerType.StyleController = this.layoutControl_Price;
            this.CustomerType.TabIndex = 9;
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
            this.Lbl_EffectiveStDate,
            this.Lbl_Description,
            this.emptySpaceItem7,
            this.Lbl_CurrencyId,
            this.lbl_ApplicationWhen,
            this.Lbl_Remarks,
            this.lbl_TestButton,
            this.layoutControlItem8,
            this.Lbl_CustomerType,
            this.Lbl_EffectiveEndDate,
            this.Lbl_ModifyDate,
            this.Lbl_CreatedDate,
            this.emptySpaceItem4,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.Lbl_CreatedBy,
            this.Lbl_ModifyBy,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.lbl_Example,
            this.emptySpaceItem5,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem6,
            this.emptySpaceItem8});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1063, 741);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // Lbl_PriceListId
            // 
            this.Lbl_PriceListId.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.Lbl_PriceListId.Control = this.PriceListId;
            this.Lbl_PriceListId.CustomizationFormText = "layoutControlItem4";
            this.Lbl_PriceListId.Location = new System.Drawing.Point(0, 26);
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
            this.Lbl_PriceListName.Location = new System.Drawing.Point(0, 50);
            this.Lbl_PriceListName.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_PriceListName.Name = "Lbl_PriceListName";
            this.Lbl_PriceListName.Size = new System.Drawing.Size(350, 24);
            this.Lbl_PriceListName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PriceListName.Text = "PriceListName";
            this.Lbl_PriceListName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PriceListName.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_PriceListName.TextToControlDistance = 5;
            // 
            // Lbl_ShortName
            // 
            this.Lbl_ShortName.Control = this.ShortName;
            this.Lbl_ShortName.CustomizationFormText = "layoutControlItem6";
            this.Lbl_ShortName.Location = new System.Drawing.Point(0, 74);
            this.Lbl_ShortName.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_ShortName.Name = "Lbl_ShortName";
            this.Lbl_ShortName.Size = new System.Drawing.Size(351, 24);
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
            this.Lbl_PriceListType.Location = new System.Drawing.Point(0, 98);
            this.Lbl_PriceListType.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_PriceListType.Name = "Lbl_PriceListType";
            this.Lbl_PriceListType.Size = new System.Drawing.Size(351, 24);
            this.Lbl_PriceListType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_PriceListType.Text = "PriceListType";
            this.Lbl_PriceListType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_PriceListType.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_PriceListType.TextToControlDistance = 5;
            // 
            // Lbl_EffectiveStDate
            // 
            this.Lbl_EffectiveStDate.Control = this.EffectiveStDate;
            this.Lbl_EffectiveStDate.CustomizationFormText = "layoutControlItem9";
            this.Lbl_EffectiveStDate.Location = new System.Drawing.Point(0, 218);
            this.Lbl_EffectiveStDate.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_EffectiveStDate.Name = "Lbl_EffectiveStDate";
            this.Lbl_EffectiveStDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveStDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_EffectiveStDate.Text = "Effective Start Date";
            this.Lbl_EffectiveStDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_EffectiveStDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_EffectiveStDate.TextToControlDistance = 5;
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.Control = this.Description;
            this.Lbl_Description.CustomizationFormText = "layoutControlItem12";
            this.Lbl_Description.Location = new System.Drawing.Point(0, 597);
            this.Lbl_Description.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(552, 24);
            this.Lbl_Description.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Description.Text = "Breif Description";
            this.Lbl_Description.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Description.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_Description.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(350, 50);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(202, 24);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_CurrencyId
            // 
            this.Lbl_CurrencyId.Control = this.CurrencyId;
            this.Lbl_CurrencyId.CustomizationFormText = "layoutControlItem7";
            this.Lbl_CurrencyId.Location = new System.Drawing.Point(0, 170);
            this.Lbl_CurrencyId.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_CurrencyId.Name = "Lbl_CurrencyId";
            this.Lbl_CurrencyId.Size = new System.Drawing.Size(351, 24);
            this.Lbl_CurrencyId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CurrencyId.Text = "Currency ID";
            this.Lbl_CurrencyId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CurrencyId.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CurrencyId.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PriceList_Copy;
            this.layoutControlItem2.Location = new System.Drawing.Point(978, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(65, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lbl_ApplicationWhen
            // 
            this.lbl_ApplicationWhen.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_ApplicationWhen.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_ApplicationWhen.Control = this.Applicable_When1;
            this.lbl_ApplicationWhen.Location = new System.Drawing.Point(0, 361);
            this.lbl_ApplicationWhen.MinSize = new System.Drawing.Size(151, 24);
            this.lbl_ApplicationWhen.Name = "lbl_ApplicationWhen";
            this.lbl_ApplicationWhen.Size = new System.Drawing.Size(509, 212);
            this.lbl_ApplicationWhen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ApplicationWhen.Text = "Price Condition - Used For Increasing or decreasing the price list price based on customer conditinon";
            this.lbl_ApplicationWhen.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_ApplicationWhen.TextSize = new System.Drawing.Size(130, 20);
            this.lbl_ApplicationWhen.TextToControlDistance = 7;
            // 
            // Lbl_Remarks
            // 
            this.Lbl_Remarks.Control = this.Remarks;
            this.Lbl_Remarks.CustomizationFormText = "layoutControlItem11";
            this.Lbl_Remarks.Location = new System.Drawing.Point(0, 573);
            this.Lbl_Remarks.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_Remarks.Name = "Lbl_Remarks";
            this.Lbl_Remarks.Size = new System.Drawing.Size(552, 24);
            this.Lbl_Remarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_Remarks.Text = "Remarks";
            this.Lbl_Remarks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_Remarks.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_Remarks.TextToControlDistance = 5;
            // 
            // lbl_TestButton
            // 
            this.lbl_TestButton.Control = this.btnCheck;
            this.lbl_TestButton.Location = new System.Drawing.Point(509, 361);
            this.lbl_TestButton.MinSize = new System.Drawing.Size(28, 26);
            this.lbl_TestButton.Name = "lbl_TestButton";
            this.lbl_TestButton.Size = new System.Drawing.Size(43, 26);
            this.lbl_TestButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_TestButton.Text = "Testbutton";
            this.lbl_TestButton.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_TestButton.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.Active;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(351, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Active";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // Lbl_CustomerType
            // 
            this.Lbl_CustomerType.Control = this.CustomerType;
            this.Lbl_CustomerType.CustomizationFormText = "Customer Type";
            this.Lbl_CustomerType.Location = new System.Drawing.Point(0, 146);
            this.Lbl_CustomerType.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_CustomerType.Name = "Lbl_CustomerType";
            this.Lbl_CustomerType.Size = new System.Drawing.Size(351, 24);
            this.Lbl_CustomerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CustomerType.Text = "Customer Type";
            this.Lbl_CustomerType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CustomerType.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CustomerType.TextToControlDistance = 5;
            // 
            // Lbl_EffectiveEndDate
            // 
            this.Lbl_EffectiveEndDate.Control = this.EffectiveEndDate;
            this.Lbl_EffectiveEndDate.CustomizationFormText = "layoutControlItem10";
            this.Lbl_EffectiveEndDate.Location = new System.Drawing.Point(0, 194);
            this.Lbl_EffectiveEndDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveEndDate.Name = "Lbl_EffectiveEndDate";
            this.Lbl_EffectiveEndDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_EffectiveEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_EffectiveEndDate.Text = "Effective End Date";
            this.Lbl_EffectiveEndDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_EffectiveEndDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_EffectiveEndDate.TextToControlDistance = 5;
            // 
            // Lbl_ModifyDate
            // 
            this.Lbl_ModifyDate.Control = this.ModifyDate;
            this.Lbl_ModifyDate.CustomizationFormText = "layoutControlItem16";
            this.Lbl_ModifyDate.Location = new System.Drawing.Point(0, 621);
            this.Lbl_ModifyDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyDate.Name = "Lbl_ModifyDate";
            this.Lbl_ModifyDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_ModifyDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ModifyDate.Text = "Modify Date";
            this.Lbl_ModifyDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ModifyDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_ModifyDate.TextToControlDistance = 5;
            // 
            // Lbl_CreatedDate
            // 
            this.Lbl_CreatedDate.Control = this.CreatedDate;
            this.Lbl_CreatedDate.CustomizationFormText = "layoutControlItem14";
            this.Lbl_CreatedDate.Location = new System.Drawing.Point(0, 645);
            this.Lbl_CreatedDate.MinSize = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedDate.Name = "Lbl_CreatedDate";
            this.Lbl_CreatedDate.Size = new System.Drawing.Size(351, 24);
            this.Lbl_CreatedDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CreatedDate.Text = "Created Date";
            this.Lbl_CreatedDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CreatedDate.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CreatedDate.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.XlsUploading;
            this.layoutControlItem3.Location = new System.Drawing.Point(905, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(73, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(351, 74);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(201, 99);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(552, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(491, 695);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 669);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(552, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Lbl_CreatedBy
            // 
            this.Lbl_CreatedBy.Control = this.CreatedBy;
            this.Lbl_CreatedBy.CustomizationFormText = "layoutControlItem13";
            this.Lbl_CreatedBy.Location = new System.Drawing.Point(361, 645);
            this.Lbl_CreatedBy.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_CreatedBy.Name = "Lbl_CreatedBy";
            this.Lbl_CreatedBy.Size = new System.Drawing.Size(191, 24);
            this.Lbl_CreatedBy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_CreatedBy.Text = "Created By";
            this.Lbl_CreatedBy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_CreatedBy.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_CreatedBy.TextToControlDistance = 5;
            // 
            // Lbl_ModifyBy
            // 
            this.Lbl_ModifyBy.Control = this.ModifyBy;
            this.Lbl_ModifyBy.CustomizationFormText = "layoutControlItem15";
            this.Lbl_ModifyBy.Location = new System.Drawing.Point(361, 621);
            this.Lbl_ModifyBy.MinSize = new System.Drawing.Size(191, 24);
            this.Lbl_ModifyBy.Name = "Lbl_ModifyBy";
            this.Lbl_ModifyBy.Size = new System.Drawing.Size(191, 24);
            this.Lbl_ModifyBy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Lbl_ModifyBy.Text = "Modify By";
            this.Lbl_ModifyBy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.Lbl_ModifyBy.TextSize = new System.Drawing.Size(132, 20);
            this.Lbl_ModifyBy.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(509, 387);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(43, 186);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(351, 173);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(201, 69);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_Example
            // 
            this.lbl_Example.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_Example.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbl_Example.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbl_Example.Control = this.ctrl_example;
            this.lbl_Example.Location = new System.Drawing.Point(0, 242);
            this.lbl_Example.MinSize = new System.Drawing.Size(183, 17);
            this.lbl_Example.Name = "lbl_Example";
            this.lbl_Example.Size = new System.Drawing.Size(552, 119);
            this.lbl_Example.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Example.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_Example.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(351, 621);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 48);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(149, 36);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(562, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(905, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(350, 26);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(202, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ireckUSC_PriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Price);
            this.Name = "ireckUSC_PriceList";
            this.Size = new System.Drawing.Size(1063, 741);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Price)).EndInit();
            this.layoutControl_Price.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Applicable_When1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EffectiveStDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceListType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_PriceListType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveStDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Description)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CurrencyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ApplicationWhen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_Remarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_TestButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CustomerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_EffectiveEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_CreatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lbl_ModifyBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Example)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl_Price;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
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
        private DevExpress.XtraLayout.LayoutControlItem Lbl_CreatedDate;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_ModifyBy;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_detail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit CurrencyId;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_CurrencyId;
        private DevExpress.XtraEditors.LookUpEdit CustomerType;
        private DevExpress.XtraLayout.LayoutControlItem Lbl_CustomerType;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.SimpleButton PriceList_Copy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.MemoEdit Applicable_When1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ApplicationWhen;
        private DevExpress.XtraEditors.LabelControl ctrl_example;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Example;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.XtraLayout.LayoutControlItem lbl_TestButton;
        private DevExpress.XtraEditors.SimpleButton XlsUploading;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
    }
}
