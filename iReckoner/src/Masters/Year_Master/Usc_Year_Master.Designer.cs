namespace iReckoner.Masters.Year_Master
{
    partial class USC_Year_Master {
        
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        
        private DevExpress.XtraEditors.SimpleButton btn_Remarks;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatus;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;

        private DevExpress.XtraEditors.SimpleButton btn_Description;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btn_Period;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraEditors.SimpleButton btn_Event;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraEditors.LookUpEdit YearType;
        private DevExpress.XtraEditors.LookUpEdit OffDaysPerWeek;
        private DevExpress.XtraEditors.LookUpEdit FirstOffDay;
        private DevExpress.XtraEditors.LookUpEdit SecondOffDay;
        private DevExpress.XtraEditors.LookUpEdit Status;
       
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Year = new DevExpress.XtraLayout.LayoutControl();
            this.btn_Event = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Description = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Remarks = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Period = new DevExpress.XtraEditors.SimpleButton();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.YearTo = new DevExpress.XtraEditors.DateEdit();
            this.YearFrom = new DevExpress.XtraEditors.DateEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.YearName = new DevExpress.XtraEditors.TextEdit();
            this.YearId = new DevExpress.XtraEditors.TextEdit();
            this.YearType = new DevExpress.XtraEditors.LookUpEdit();
            this.OffDaysPerWeek = new DevExpress.XtraEditors.LookUpEdit();
            this.FirstOffDay = new DevExpress.XtraEditors.LookUpEdit();
            this.SecondOffDay = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.Status = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Year)).BeginInit();
            this.layoutControl_Year.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffDaysPerWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstOffDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondOffDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Year
            // 
            this.layoutControl_Year.Controls.Add(this.Status);
            this.layoutControl_Year.Controls.Add(this.btn_Event);
            this.layoutControl_Year.Controls.Add(this.btn_Description);
            this.layoutControl_Year.Controls.Add(this.btn_Remarks);
            this.layoutControl_Year.Controls.Add(this.btn_Period);
            this.layoutControl_Year.Controls.Add(this.Active);
            this.layoutControl_Year.Controls.Add(this.YearTo);
            this.layoutControl_Year.Controls.Add(this.YearFrom);
            this.layoutControl_Year.Controls.Add(this.ModifyBy);
            this.layoutControl_Year.Controls.Add(this.CreatedBy);
            this.layoutControl_Year.Controls.Add(this.CreatedDate);
            this.layoutControl_Year.Controls.Add(this.ModifyDate);
            this.layoutControl_Year.Controls.Add(this.Description);
            this.layoutControl_Year.Controls.Add(this.Remarks);
            this.layoutControl_Year.Controls.Add(this.YearName);
            this.layoutControl_Year.Controls.Add(this.YearId);
            this.layoutControl_Year.Controls.Add(this.YearType);
            this.layoutControl_Year.Controls.Add(this.OffDaysPerWeek);
            this.layoutControl_Year.Controls.Add(this.FirstOffDay);
            this.layoutControl_Year.Controls.Add(this.SecondOffDay);
            this.layoutControl_Year.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Year.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Year.Name = "layoutControl_Year";
            this.layoutControl_Year.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(377, 488, 249, 350);
            this.layoutControl_Year.Root = this.layoutControlGroup1;
            this.layoutControl_Year.Size = new System.Drawing.Size(903, 667);
            this.layoutControl_Year.TabIndex = 0;
            this.layoutControl_Year.Text = "layoutControl1";
            // 
            // btn_Event
            // 
            this.btn_Event.Location = new System.Drawing.Point(571, 248);
            this.btn_Event.Name = "btn_Event";
            this.btn_Event.Size = new System.Drawing.Size(78, 20);
            this.btn_Event.StyleController = this.layoutControl_Year;
            this.btn_Event.TabIndex = 36;
            this.btn_Event.Text = "Event";
            this.btn_Event.Click += new System.EventHandler(this.btn_Event_Click);
            // 
            // btn_Description
            // 
            this.btn_Description.Location = new System.Drawing.Point(714, 176);
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Size = new System.Drawing.Size(17, 20);
            this.btn_Description.StyleController = this.layoutControl_Year;
            this.btn_Description.TabIndex = 32;
            this.btn_Description.Text = "...";
            this.btn_Description.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // btn_Remarks
            // 
            this.btn_Remarks.Location = new System.Drawing.Point(714, 152);
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Size = new System.Drawing.Size(17, 20);
            this.btn_Remarks.StyleController = this.layoutControl_Year;
            this.btn_Remarks.TabIndex = 31;
            this.btn_Remarks.Text = "...";
            this.btn_Remarks.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // btn_Period
            // 
            this.btn_Period.Location = new System.Drawing.Point(653, 248);
            this.btn_Period.Name = "btn_Period";
            this.btn_Period.Size = new System.Drawing.Size(78, 20);
            this.btn_Period.StyleController = this.layoutControl_Year;
            this.btn_Period.TabIndex = 35;
            this.btn_Period.Text = "Period";
            this.btn_Period.Click += new System.EventHandler(this.btn_Period_Click);
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(514, 104);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(217, 19);
            this.Active.StyleController = this.layoutControl_Year;
            this.Active.TabIndex = 26;
            // 
            // YearTo
            // 
            this.YearTo.EditValue = new System.DateTime(2010, 12, 15, 12, 51, 42, 97);
            this.YearTo.Location = new System.Drawing.Point(514, 56);
            this.YearTo.Name = "YearTo";
            this.YearTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearTo.Size = new System.Drawing.Size(217, 20);
            this.YearTo.StyleController = this.layoutControl_Year;
            this.YearTo.TabIndex = 24;
            // 
            // YearFrom
            // 
            this.YearFrom.EditValue = new System.DateTime(2010, 12, 15, 12, 51, 54, 2);
            this.YearFrom.Location = new System.Drawing.Point(145, 56);
            this.YearFrom.Name = "YearFrom";
            this.YearFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.YearFrom.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.YearFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.YearFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.YearFrom.Size = new System.Drawing.Size(217, 20);
            this.YearFrom.StyleController = this.layoutControl_Year;
            this.YearFrom.TabIndex = 23;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Location = new System.Drawing.Point(514, 200);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(217, 20);
            this.ModifyBy.StyleController = this.layoutControl_Year;
            this.ModifyBy.TabIndex = 19;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Location = new System.Drawing.Point(145, 200);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(217, 20);
            this.CreatedBy.StyleController = this.layoutControl_Year;
            this.CreatedBy.TabIndex = 18;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Location = new System.Drawing.Point(145, 224);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(217, 20);
            this.CreatedDate.StyleController = this.layoutControl_Year;
            this.CreatedDate.TabIndex = 17;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Location = new System.Drawing.Point(514, 224);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(217, 20);
            this.ModifyDate.StyleController = this.layoutControl_Year;
            this.ModifyDate.TabIndex = 16;
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(145, 176);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(565, 20);
            this.Description.StyleController = this.layoutControl_Year;
            this.Description.TabIndex = 14;
            // 
            // Remarks
            // 
            this.Remarks.Location = new System.Drawing.Point(145, 152);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(565, 20);
            this.Remarks.StyleController = this.layoutControl_Year;
            this.Remarks.TabIndex = 13;
            // 
            // YearName
            // 
            this.YearName.Location = new System.Drawing.Point(145, 32);
            this.YearName.Name = "YearName";
            this.YearName.Size = new System.Drawing.Size(586, 20);
            this.YearName.StyleController = this.layoutControl_Year;
            this.YearName.TabIndex = 5;
            // 
            // YearId
            // 
            this.YearId.Location = new System.Drawing.Point(145, 8);
            this.YearId.Name = "YearId";
            this.YearId.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.YearId.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.YearId.Properties.Mask.BeepOnError = true;
            this.YearId.Properties.Mask.EditMask = "\\d{1,4}";
            this.YearId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.YearId.Properties.MaxLength = 4;
            this.YearId.Size = new System.Drawing.Size(217, 20);
            this.YearId.StyleController = this.layoutControl_Year;
            this.YearId.TabIndex = 4;
            // 
            // YearType
            // 
            this.YearType.Location = new System.Drawing.Point(145, 80);
            this.YearType.Name = "YearType";
            this.YearType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.YearType.Properties.NullText = "";
            this.YearType.Properties.PopupSizeable = false;
            this.YearType.Size = new System.Drawing.Size(217, 20);
            this.YearType.StyleController = this.layoutControl_Year;
            this.YearType.TabIndex = 34;
            this.YearType.EditValueChanged += new System.EventHandler(this.YearType_TextChanged);
            // 
            // OffDaysPerWeek
            // 
            this.OffDaysPerWeek.Location = new System.Drawing.Point(145, 104);
            this.OffDaysPerWeek.Name = "OffDaysPerWeek";
            this.OffDaysPerWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OffDaysPerWeek.Properties.NullText = "";
            this.OffDaysPerWeek.Properties.PopupSizeable = false;
            this.OffDaysPerWeek.Size = new System.Drawing.Size(217, 20);
            this.OffDaysPerWeek.StyleController = this.layoutControl_Year;
            this.OffDaysPerWeek.TabIndex = 25;
            this.OffDaysPerWeek.TextChanged += new System.EventHandler(this.OffDaysPerWeek_SelectedIndexChanged);
            // 
            // FirstOffDay
            // 
            this.FirstOffDay.Location = new System.Drawing.Point(145, 128);
            this.FirstOffDay.Name = "FirstOffDay";
            this.FirstOffDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FirstOffDay.Properties.NullText = "";
            this.FirstOffDay.Properties.PopupSizeable = false;
            this.FirstOffDay.Size = new System.Drawing.Size(217, 20);
            this.FirstOffDay.StyleController = this.layoutControl_Year;
            this.FirstOffDay.TabIndex = 28;
            // 
            // SecondOffDay
            // 
            this.SecondOffDay.Location = new System.Drawing.Point(514, 128);
            this.SecondOffDay.Name = "SecondOffDay";
            this.SecondOffDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SecondOffDay.Properties.NullText = "";
            this.SecondOffDay.Properties.PopupSizeable = false;
            this.SecondOffDay.Size = new System.Drawing.Size(217, 20);
            this.SecondOffDay.StyleController = this.layoutControl_Year;
            this.SecondOffDay.TabIndex = 27;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.emptySpaceItem4,
            this.emptySpaceItem6,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem20,
            this.emptySpaceItem5,
            this.layoutControlItem8,
            this.layoutControlItem21,
            this.layoutControlItem19,
            this.layoutControlItem4,
            this.emptySpaceItem16,
            this.layoutControlItem9,
            this.emptySpaceItem17,
            this.layoutControlItem18,
            this.emptySpaceItem18,
            this.layoutControlStatus,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(903, 667);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.YearId;
            this.layoutControlItem1.CustomizationFormText = "Year Id";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Year Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.YearName;
            this.layoutControlItem2.CustomizationFormText = "Year Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Year Name";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 264);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(737, 391);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(369, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Remarks;
            this.layoutControlItem10.CustomizationFormText = "Remarks";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Remarks";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.Description;
            this.layoutControlItem11.CustomizationFormText = "Brief Description";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Brief Description";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.CreatedBy;
            this.layoutControlItem15.CustomizationFormText = "Created By";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Created By";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.ModifyDate;
            this.layoutControlItem13.CustomizationFormText = "Modified Date";
            this.layoutControlItem13.Location = new System.Drawing.Point(369, 216);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Modified Date";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.ModifyBy;
            this.layoutControlItem16.CustomizationFormText = "Modified By";
            this.layoutControlItem16.Location = new System.Drawing.Point(369, 192);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Modified By";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem16.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.CreatedDate;
            this.layoutControlItem14.CustomizationFormText = "Created Date";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Created Date";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(358, 96);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(358, 192);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 72);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.YearFrom;
            this.layoutControlItem3.CustomizationFormText = "Year From";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Year From";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.YearTo;
            this.layoutControlItem5.CustomizationFormText = "Year To";
            this.layoutControlItem5.Location = new System.Drawing.Point(369, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Year To";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.Active;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(369, 96);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Active";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SecondOffDay;
            this.layoutControlItem7.CustomizationFormText = "Second Off Day";
            this.layoutControlItem7.Location = new System.Drawing.Point(369, 120);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Second Off Day";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.FirstOffDay;
            this.layoutControlItem20.CustomizationFormText = "First Off Day";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "First Off Day";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(358, 48);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_Remarks;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(706, 144);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btn_Description;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(706, 168);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.YearType;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Year Type";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.OffDaysPerWeek;
            this.layoutControlItem4.CustomizationFormText = "Off Days Per Week";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Off Days Per Week";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(358, 24);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btn_Period;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(645, 240);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem17";
            this.emptySpaceItem17.Location = new System.Drawing.Point(369, 240);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(194, 24);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btn_Event;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(563, 240);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(82, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "emptySpaceItem18";
            this.emptySpaceItem18.Location = new System.Drawing.Point(737, 0);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(154, 655);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(514, 80);
            this.Status.Name = "Status";
            this.Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Status.Properties.NullText = "";
            this.Status.Size = new System.Drawing.Size(217, 20);
            this.Status.StyleController = this.layoutControl_Year;
            this.Status.TabIndex = 37;
            // 
            // layoutControlStatus
            // 
            this.layoutControlStatus.Control = this.Status;
            this.layoutControlStatus.Location = new System.Drawing.Point(369, 72);
            this.layoutControlStatus.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlStatus.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlStatus.Name = "layoutControlStatus";
            this.layoutControlStatus.Size = new System.Drawing.Size(358, 24);
            this.layoutControlStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlStatus.Text = "Status";
            this.layoutControlStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlStatus.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlStatus.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 264);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // USC_Year_Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Year);
            this.Name = "USC_Year_Master";
            this.Size = new System.Drawing.Size(903, 667);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Year)).EndInit();
            this.layoutControl_Year.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OffDaysPerWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstOffDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondOffDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl_Year;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit YearName;
        private DevExpress.XtraEditors.TextEdit YearId;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit Remarks;
        private DevExpress.XtraEditors.DateEdit YearFrom;
        private DevExpress.XtraEditors.DateEdit YearTo;
        private DevExpress.XtraEditors.CheckEdit Active;
    }
}
