namespace iReckoner.Masters.Executive_Master
{
    public partial class ireckUSC_ExecutiveMaster
    {
        /// <summary> 
        /// Component designer manipulation
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.PerFax.StyleController = this.layoutControl_Executive;
            this.PerFax.TabIndex = 35;
            this.PerTelephone.Location = new System.Drawing.Point(157, 498);
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.Size = new System.Drawing.Size(217, 20);
            this.PerTelephone.StyleController = this.layoutControl_Executive;
            this.PerTelephone.TabIndex = 34;
            this.PerZip.Location = new System.Drawing.Point(526, 474);
            this.PerZip.Name = "PerZip";
            this.PerZip.Size = new System.Drawing.Size(217, 20);
            this.PerZip.StyleController = this.layoutControl_Executive;
            this.PerZip.TabIndex = 33;
            this.PerAdd2.Location = new System.Drawing.Point(157, 426);
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.Size = new System.Drawing.Size(586, 20);
            this.PerAdd2.StyleController = this.layoutControl_Executive;
            this.PerAdd2.TabIndex = 29;
            this.PerAdd1.Location = new System.Drawing.Point(157, 402);
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.Size = new System.Drawing.Size(586, 20);
            this.PerAdd1.StyleController = this.layoutControl_Executive;
            this.PerAdd1.TabIndex = 28;
            this.btn_Description.Location = new System.Drawing.Point(835, 272);
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Size = new System.Drawing.Size(17, 20);
            this.btn_Description.StyleController = this.layoutControl_Executive;
            this.btn_Description.TabIndex = 26;
            this.btn_Description.Text = "...";
            this.btn_Description.Click += new System.EventHandler(this.btn_Remarks_Click);
            this.btn_Remarks.Location = new System.Drawing.Point(835, 248);
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Size = new System.Drawing.Size(17, 20);
            this.btn_Remarks.StyleController = this.layoutControl_Executive;
            this.btn_Remarks.TabIndex = 25;
            this.btn_Remarks.Text = "...";
            this.btn_Remarks.Click += new System.EventHandler(this.btn_Remarks_Click);
            this.ModifyDate.Location = new System.Drawing.Point(635, 320);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(217, 20);
            this.ModifyDate.StyleController = this.layoutControl_Executive;
            this.ModifyDate.TabIndex = 24;
            this.ModifyBy.Location = new System.Drawing.Point(635, 296);
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.Size = new System.Drawing.Size(217, 20);
            this.ModifyBy.StyleController = this.layoutControl_Executive;
            this.ModifyBy.TabIndex = 23;
            this.CreatedDate.Location = new System.Drawing.Point(266, 320);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(217, 20);
            this.CreatedDate.StyleController = this.layoutControl_Executive;
            this.CreatedDate.TabIndex = 22;
            this.CreatedBy.Location = new System.Drawing.Point(266, 296);
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Size = new System.Drawing.Size(217, 20);
            this.CreatedBy.StyleController = this.layoutControl_Executive;
            this.CreatedBy.TabIndex = 21;
            this.Description.Location = new System.Drawing.Point(266, 272);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(565, 20);
            this.Description.StyleController = this.layoutControl_Executive;
            this.Description.TabIndex = 19;
            this.Description.EditValueChanged += new System.EventHandler(this.Description_EditValueChanged);
            this.Remarks.Location = new System.Drawing.Point(266, 248);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(565, 20);
            this.Remarks.StyleController = this.layoutControl_Executive;
            this.Remarks.TabIndex = 18;
            this.CreditLimit.Location = new System.Drawing.Point(266, 200);
            this.CreditLimit.Name = "CreditLimit";
            this.CreditLimit.Size = new System.Drawing.Size(217, 20);
            this.CreditLimit.StyleController = this.layoutControl_Executive;
            this.CreditLimit.TabIndex = 16;
            this.Active.Location = new System.Drawing.Point(635, 128);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(217, 19);
            this.Active.StyleController = this.layoutControl_Executive;
            this.Active.TabIndex = 12;
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(8, 8);
            this.pictureEdit1.MaximumSize = new System.Drawing.Size(117, 136);
            this.pictureEdit1.MinimumSize = new System.Drawing.Size(117, 136);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(117, 136);
            this.pictureEdit1.StyleController = this.layoutControl_Executive;
            this.pictureEdit1.TabIndex = 10;
            this.ShortName.Location = new System.Drawing.Point(266, 104);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(586, 20);
            this.ShortName.StyleController = this.layoutControl_Executive;
            this.ShortName.TabIndex = 7;
            this.PartyName.Location = new System.Drawing.Point(266, 80);
            this.PartyName.Name = "PartyName";
            this.PartyName.Size = new System.Drawing.Size(586, 20);
            this.PartyName.StyleController = this.layoutControl_Executive;
            this.PartyName.TabIndex = 6;
            this.PartyRefId.Location = new System.Drawing.Point(266, 56);
            this.PartyRefId.Name = "PartyRefId";
            this.PartyRefId.Size = new System.Drawing.Size(217, 20);
            this.PartyRefId.StyleController = this.layoutControl_Executive;
            this.PartyRefId.TabIndex = 5;
            this.PartyId.Location = new System.Drawing.Point(266, 32);
            this.PartyId.Name = "PartyId";
            this.PartyId.Size = new System.Drawing.Size(217, 20);
            this.PartyId.StyleController = this.layoutControl_Executive;
            this.PartyId.TabIndex = 4;
            this.PartyType.Location = new System.Drawing.Point(266, 8);
            this.PartyType.Name = "PartyType";
            this.PartyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartyType.Properties.NullText = "";
            this.PartyType.Properties.PopupSizeable = false;
            this.PartyType.Size = new System.Drawing.Size(217, 20);
            this.PartyType.StyleController = this.layoutControl_Executive;
            this.PartyType.TabIndex = 11;
            this.PartyGroupId.Location = new System.Drawing.Point(266, 128);
            this.PartyGroupId.Name = "PartyGroupId";
            this.PartyGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PartyGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.PartyGroupId.Properties.NullText = "";
            this.PartyGroupId.Properties.PopupSizeable = false;
            this.PartyGroupId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PartyGroupId.Size = new System.Drawing.Size(217, 20);
            this.PartyGroupId.StyleController = this.layoutControl_Executive;
            this.PartyGroupId.TabIndex = 80;
            this.TerritoryId.Location = new System.Drawing.Point(266, 152);
            this.TerritoryId.Name = "TerritoryId";
            this.TerritoryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerritoryId.Properties.NullText = "";
            this.TerritoryId.Properties.PopupSizeable = false;
            this.TerritoryId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.TerritoryId.Size = new System.Drawing.Size(217, 20);
            this.TerritoryId.StyleController = this.layoutControl_Executive;
            this.TerritoryId.TabIndex = 95;
            this.CurrencyId.Location = new System.Drawing.Point(266, 176);
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrencyId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.CurrencyId.Properties.NullText = "";
            this.CurrencyId.Properties.PopupSizeable = false;
            this.CurrencyId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CurrencyId.Size = new System.Drawing.Size(217, 20);
            this.CurrencyId.StyleController = this.layoutControl_Executive;
            this.CurrencyId.TabIndex = 82;
            this.Status.Location = new System.Drawing.Point(635, 152);
            this.Status.Name = "Status";
            this.Status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Status.Properties.NullText = "";
            this.Status.Properties.PopupSizeable = false;
            this.Status.Size = new System.Drawing.Size(217, 20);
            this.Status.StyleController = this.layoutControl_Executive;
            this.Status.TabIndex = 13;
            this.AccountId.Location = new System.Drawing.Point(635, 176);
            this.AccountId.Name = "AccountId";
            this.AccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AccountId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.AccountId.Properties.NullText = "";
            this.AccountId.Properties.PopupSizeable = false;
            this.AccountId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.AccountId.Size = new System.Drawing.Size(217, 20);
            this.AccountId.StyleController = this.layoutControl_Executive;
            this.AccountId.TabIndex = 90;
            this.PartyCategory.Location = new System.Drawing.Point(635, 200);
            this.PartyCategory.Name = "PartyCategory";
            this.PartyCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PartyCategory.Properties.NullText = "";
            this.PartyCategory.Properties.PopupSizeable = false;
            this.PartyCategory.Size = new System.Drawing.Size(217, 20);
            this.PartyCategory.StyleController = this.layoutControl_Executive;
            this.PartyCategory.TabIndex = 92;
            this.PerCountryId.Location = new System.Drawing.Point(157, 450);
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PerCountryId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.PerCountryId.Properties.NullText = "";
            this.PerCountryId.Properties.PopupSizeable = false;
            this.PerCountryId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PerCountryId.Size = new System.Drawing.Size(217, 20);
            this.PerCountryId.StyleController = this.layoutControl_Executive;
            this.PerCountryId.TabIndex = 84;
            this.PerState.Location = new System.Drawing.Point(526, 450);
            this.PerState.Name = "PerState";
            this.PerState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PerState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.PerState.Properties.NullText = "";
            this.PerState.Properties.PopupSizeable = false;
            this.PerState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PerState.Size = new System.Drawing.Size(217, 20);
            this.PerState.StyleController = this.layoutControl_Executive;
            this.PerState.TabIndex = 85;
            this.CorrCountryId.Location = new System.Drawing.Point(157, 450);
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CorrCountryId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.CorrCountryId.Properties.NullText = "";
            this.CorrCountryId.Properties.PopupSizeable = false;
            this.CorrCountryId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CorrCountryId.Size = new System.Drawing.Size(217, 20);
            this.CorrCountryId.StyleController = this.layoutControl_Executive;
            this.CorrCountryId.TabIndex = 86;
            this.CorrState.Location = new System.Drawing.Point(526, 450);
            this.CorrState.Name = "CorrState";
            this.CorrState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CorrState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CorrState.Properties.NullText = "";
            this.CorrState.Properties.PopupSizeable = false;
            this.CorrState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CorrState.Size = new System.Drawing.Size(217, 20);
            this.CorrState.StyleController = this.layoutControl_Executive;
            this.CorrState.TabIndex = 87;
            this.CurrentCountryId.Location = new System.Drawing.Point(157, 426);
            this.CurrentCountryId.Name = "CurrentCountryId";
            this.CurrentCountryId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrentCountryId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.CurrentCountryId.Properties.NullText = "";
            this.CurrentCountryId.Properties.PopupSizeable = false;
            this.CurrentCountryId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CurrentCountryId.Size = new System.Drawing.Size(217, 20);
            this.CurrentCountryId.StyleController = this.layoutControl_Executive;
            this.CurrentCountryId.TabIndex = 88;
            this.CurrentState.Location = new System.Drawing.Point(526, 426);
            this.CurrentState.Name = "CurrentState";
            this.CurrentState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrentState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CurrentState.Properties.NullText = "";
            this.CurrentState.Properties.PopupSizeable = false;
            this.CurrentState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CurrentState.Size = new System.Drawing.Size(217, 20);
            this.CurrentState.StyleController = this.layoutControl_Executive;
            this.CurrentState.TabIndex = 89;
            this.PmtTermsId.Location = new System.Drawing.Point(157, 378);
            this.PmtTermsId.Name = "PmtTermsId";
            this.PmtTermsId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PmtTermsId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.PmtTermsId.Properties.NullText = "";
            this.PmtTermsId.Properties.PopupSizeable = false;
            this.PmtTermsId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.PmtTermsId.Size = new System.Drawing.Size(217, 20);
            this.PmtTermsId.StyleController = this.layoutControl_Executive;
            this.PmtTermsId.TabIndex = 65;
            this.txt_Attachments.Location = new System.Drawing.Point(266, 224);
            this.txt_Attachments.Name = "txt_Attachments";
            this.txt_Attachments.Size = new System.Drawing.Size(565, 20);
            this.txt_Attachments.StyleController = this.layoutControl_Executive;
            this.txt_Attachments.TabIndex = 20;
            this.Attachments.Location = new System.Drawing.Point(835, 224);
            this.Attachments.Name = "Attachments";
            this.Attachments.Size = new System.Drawing.Size(17, 20);
            this.Attachments.StyleController = this.layoutControl_Executive;
            this.Attachments.TabIndex = 99;
            this.Attachments.Click += new System.EventHandler(this.Attachments_Click);
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem4,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem5,
            this.emptySpaceItem8,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem12,
            this.emptySpaceItem31,
            this.layoutControlItem10,
            this.emptySpaceItem6,
            this.layoutControlItem8,
            this.layoutItemTerritoryName,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.emptySpaceItem7,
            this.tabbedControlGroup1,
            this.layoutControlItem17,
            this.layoutControlItem24});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(986, 733);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PartyId;
            this.layoutControlItem1.CustomizationFormText = "Party Id";
            this.layoutControlItem1.Location = new System.Drawing.Point(121, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Executive Id";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 686);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(974, 35);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.Control = this.PartyRefId;
            this.layoutControlItem2.CustomizationFormText = "Party Ref Id";
            this.layoutControlItem2.Location = new System.Drawing.Point(121, 48);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Executive Ref Id";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            this.layoutControlItem3.Control = this.PartyName;
            this.layoutControlItem3.CustomizationFormText = "Name";
            this.layoutControlItem3.Location = new System.Drawing.Point(121, 72);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Name";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem4.Control = this.ShortName;
            this.layoutControlItem4.CustomizationFormText = "Short Name";
            this.layoutControlItem4.Location = new System.Drawing.Point(121, 96);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Short Name";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            this.layoutControlItem7.Control = this.pictureEdit1;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(121, 140);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(121, 140);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(121, 140);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(479, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(473, 72);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(848, 72);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(104, 48);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.Control = this.Remarks;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(121, 240);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Remarks";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem15.TextToControlDistance = 5;
            this.layoutControlItem16.Control = this.Description;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(121, 264);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(706, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Brief Decription";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem16.TextToControlDistance = 5;
            this.layoutControlItem18.Control = this.CreatedBy;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(121, 288);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Created By";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem18.TextToControlDistance = 5;
            this.layoutControlItem19.Control = this.CreatedDate;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(121, 312);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Created Date";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 140);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(121, 196);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.Control = this.ModifyBy;
            this.layoutControlItem20.CustomizationFormText = "Modified By";
            this.layoutControlItem20.Location = new System.Drawing.Point(490, 288);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Modified By";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem20.TextToControlDistance = 5;
            this.layoutControlItem21.Control = this.ModifyDate;
            this.layoutControlItem21.CustomizationFormText = "Modified Date";
            this.layoutControlItem21.Location = new System.Drawing.Point(490, 312);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Modified Date";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem21.TextToControlDistance = 5;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(848, 186);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(104, 150);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(479, 288);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.Control = this.btn_Remarks;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(827, 240);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlItem23.Control = this.btn_Description;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(827, 264);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(21, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem11.Control = this.CurrencyId;
            this.layoutControlItem11.CustomizationFormText = "Currency Id";
            this.layoutControlItem11.Location = new System.Drawing.Point(121, 168);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Currency Id";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem11.TextToControlDistance = 5;
            this.layoutControlItem5.Control = this.PartyGroupId;
            this.layoutControlItem5.CustomizationFormText = "GroupId";
            this.layoutControlItem5.Location = new System.Drawing.Point(121, 120);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "GroupId";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            this.layoutControlItem12.Control = this.AccountId;
            this.layoutControlItem12.CustomizationFormText = "Account ID";
            this.layoutControlItem12.Location = new System.Drawing.Point(490, 168);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Account ID";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.CustomizationFormText = "emptySpaceItem31";
            this.emptySpaceItem31.Location = new System.Drawing.Point(848, 120);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(104, 66);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.Control = this.Status;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(490, 144);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Status";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(479, 120);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(11, 96);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(11, 96);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.Control = this.PartyType;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(121, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        }
    }
}
