namespace iReckoner.Masters.Attribute_Master
{
    partial class FrnParameter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrnParameter));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.ctrlValues = new DevExpress.XtraEditors.LabelControl();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.DocId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.AttributeName = new DevExpress.XtraEditors.TextEdit();
            this.AttributeId = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_AttributeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_AttributeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ApplicableDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_ShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ChkEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ListValue1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_ListValue1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.iReckUscApplicableOn2 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.iReckUscApplicableOn3 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.iReckUscApplicableOn1 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.iReckUscApplicableOn4 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.iReckUscApplicableOn5 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.lbl_Condition2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Condition3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Condition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Condition4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_Condition5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ListValues2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_ListValue2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ListValues3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_ListValue3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ListValues4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_ListValue4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ListValues5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_ListValue5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AttributeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AttributeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ApplicableDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ChkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.ListValues2);
            this.layoutControlMain.Controls.Add(this.ListValue1);
            this.layoutControlMain.Controls.Add(this.ctrlValues);
            this.layoutControlMain.Controls.Add(this.Active);
            this.layoutControlMain.Controls.Add(this.DocId);
            this.layoutControlMain.Controls.Add(this.ShortName);
            this.layoutControlMain.Controls.Add(this.AttributeName);
            this.layoutControlMain.Controls.Add(this.AttributeId);
            this.layoutControlMain.Controls.Add(this.iReckUscApplicableOn2);
            this.layoutControlMain.Controls.Add(this.iReckUscApplicableOn3);
            this.layoutControlMain.Controls.Add(this.iReckUscApplicableOn1);
            this.layoutControlMain.Controls.Add(this.iReckUscApplicableOn4);
            this.layoutControlMain.Controls.Add(this.iReckUscApplicableOn5);
            this.layoutControlMain.Controls.Add(this.ListValues3);
            this.layoutControlMain.Controls.Add(this.ListValues4);
            this.layoutControlMain.Controls.Add(this.ListValues5);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(308, 212, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1013, 642);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // ctrlValues
            // 
            this.ctrlValues.Location = new System.Drawing.Point(646, 80);
            this.ctrlValues.Name = "ctrlValues";
            this.ctrlValues.Size = new System.Drawing.Size(133, 13);
            this.ctrlValues.StyleController = this.layoutControlMain;
            this.ctrlValues.TabIndex = 1;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(295, 84);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "Active";
            this.Active.Size = new System.Drawing.Size(66, 19);
            this.Active.StyleController = this.layoutControlMain;
            this.Active.TabIndex = 1;
            // 
            // DocId
            // 
            this.DocId.EditValue = "";
            this.DocId.Location = new System.Drawing.Point(114, 84);
            this.DocId.Name = "DocId";
            this.DocId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocId.Size = new System.Drawing.Size(177, 20);
            this.DocId.StyleController = this.layoutControlMain;
            this.DocId.TabIndex = 7;
            // 
            // ShortName
            // 
            this.ShortName.Location = new System.Drawing.Point(114, 60);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(247, 20);
            this.ShortName.StyleController = this.layoutControlMain;
            this.ShortName.TabIndex = 6;
            // 
            // AttributeName
            // 
            this.AttributeName.Location = new System.Drawing.Point(114, 36);
            this.AttributeName.Name = "AttributeName";
            this.AttributeName.Size = new System.Drawing.Size(247, 20);
            this.AttributeName.StyleController = this.layoutControlMain;
            this.AttributeName.TabIndex = 5;
            // 
            // AttributeId
            // 
            this.AttributeId.Location = new System.Drawing.Point(114, 12);
            this.AttributeId.Name = "AttributeId";
            this.AttributeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AttributeId.Properties.NullText = "";
            this.AttributeId.Properties.NullValuePrompt = "Select Parameter";
            this.AttributeId.Size = new System.Drawing.Size(247, 20);
            this.AttributeId.StyleController = this.layoutControlMain;
            this.AttributeId.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_AttributeId,
            this.lbl_AttributeName,
            this.lbl_ApplicableDocument,
            this.emptySpaceItem2,
            this.lbl_ShortName,
            this.lbl_Condition2,
            this.lbl_Condition3,
            this.lbl_Condition1,
            this.lbl_Condition4,
            this.lbl_Condition5,
            this.lbl_ChkEdit,
            this.lblValues,
            this.emptySpaceItem1,
            this.lbl_ListValue1,
            this.lbl_ListValue2,
            this.lbl_ListValue3,
            this.lbl_ListValue4,
            this.lbl_ListValue5});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1013, 642);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lbl_AttributeId
            // 
            this.lbl_AttributeId.Control = this.AttributeId;
            this.lbl_AttributeId.Location = new System.Drawing.Point(0, 0);
            this.lbl_AttributeId.MinSize = new System.Drawing.Size(156, 24);
            this.lbl_AttributeId.Name = "lbl_AttributeId";
            this.lbl_AttributeId.Size = new System.Drawing.Size(353, 24);
            this.lbl_AttributeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_AttributeId.Text = "Parameter Id";
            this.lbl_AttributeId.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_AttributeName
            // 
            this.lbl_AttributeName.Control = this.AttributeName;
            this.lbl_AttributeName.Location = new System.Drawing.Point(0, 24);
            this.lbl_AttributeName.MinSize = new System.Drawing.Size(156, 24);
            this.lbl_AttributeName.Name = "lbl_AttributeName";
            this.lbl_AttributeName.Size = new System.Drawing.Size(353, 24);
            this.lbl_AttributeName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_AttributeName.Text = "Parameter Name";
            this.lbl_AttributeName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_ApplicableDocument
            // 
            this.lbl_ApplicableDocument.Control = this.DocId;
            this.lbl_ApplicableDocument.Location = new System.Drawing.Point(0, 72);
            this.lbl_ApplicableDocument.MinSize = new System.Drawing.Size(156, 24);
            this.lbl_ApplicableDocument.Name = "lbl_ApplicableDocument";
            this.lbl_ApplicableDocument.Size = new System.Drawing.Size(283, 24);
            this.lbl_ApplicableDocument.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ApplicableDocument.Text = "Applicable Document";
            this.lbl_ApplicableDocument.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(353, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(179, 96);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_ShortName
            // 
            this.lbl_ShortName.Control = this.ShortName;
            this.lbl_ShortName.Location = new System.Drawing.Point(0, 48);
            this.lbl_ShortName.MinSize = new System.Drawing.Size(156, 24);
            this.lbl_ShortName.Name = "lbl_ShortName";
            this.lbl_ShortName.Size = new System.Drawing.Size(353, 24);
            this.lbl_ShortName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ShortName.Text = "Short Name";
            this.lbl_ShortName.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_ChkEdit
            // 
            this.lbl_ChkEdit.Control = this.Active;
            this.lbl_ChkEdit.Location = new System.Drawing.Point(283, 72);
            this.lbl_ChkEdit.Name = "lbl_ChkEdit";
            this.lbl_ChkEdit.Size = new System.Drawing.Size(70, 24);
            this.lbl_ChkEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_ChkEdit.TextVisible = false;
            // 
            // lblValues
            // 
            this.lblValues.Control = this.ctrlValues;
            this.lblValues.Location = new System.Drawing.Point(532, 0);
            this.lblValues.Name = "lblValues";
            this.lblValues.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 70, 2);
            this.lblValues.Size = new System.Drawing.Size(239, 96);
            this.lblValues.Text = "Values";
            this.lblValues.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(771, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(222, 622);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ListValue1
            // 
            this.ListValue1.Location = new System.Drawing.Point(646, 108);
            this.ListValue1.Name = "ListValue1";
            this.ListValue1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "btnListvalue1", null, true)});
            this.ListValue1.Size = new System.Drawing.Size(133, 20);
            this.ListValue1.StyleController = this.layoutControlMain;
            this.ListValue1.TabIndex = 15;
            // 
            // lbl_ListValue1
            // 
            this.lbl_ListValue1.Control = this.ListValue1;
            this.lbl_ListValue1.Location = new System.Drawing.Point(532, 96);
            this.lbl_ListValue1.Name = "lbl_ListValue1";
            this.lbl_ListValue1.Size = new System.Drawing.Size(239, 100);
            this.lbl_ListValue1.Text = "ListValue1";
            this.lbl_ListValue1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // iReckUscApplicableOn2
            // 
            this.iReckUscApplicableOn2.filterString = "";
            this.iReckUscApplicableOn2.Location = new System.Drawing.Point(114, 208);
            this.iReckUscApplicableOn2.Name = "iReckUscApplicableOn2";
            this.iReckUscApplicableOn2.Size = new System.Drawing.Size(426, 96);
            this.iReckUscApplicableOn2.TabIndex = 1;
            // 
            // iReckUscApplicableOn3
            // 
            this.iReckUscApplicableOn3.filterString = "";
            this.iReckUscApplicableOn3.Location = new System.Drawing.Point(114, 308);
            this.iReckUscApplicableOn3.Name = "iReckUscApplicableOn3";
            this.iReckUscApplicableOn3.Size = new System.Drawing.Size(426, 96);
            this.iReckUscApplicableOn3.TabIndex = 1;
            // 
            // iReckUscApplicableOn1
            // 
            this.iReckUscApplicableOn1.filterString = "";
            this.iReckUscApplicableOn1.Location = new System.Drawing.Point(114, 108);
            this.iReckUscApplicableOn1.Name = "iReckUscApplicableOn1";
            this.iReckUscApplicableOn1.Size = new System.Drawing.Size(426, 96);
            this.iReckUscApplicableOn1.TabIndex = 1;
            // 
            // iReckUscApplicableOn4
            // 
            this.iReckUscApplicableOn4.filterString = "";
            this.iReckUscApplicableOn4.Location = new System.Drawing.Point(114, 408);
            this.iReckUscApplicableOn4.Name = "iReckUscApplicableOn4";
            this.iReckUscApplicableOn4.Size = new System.Drawing.Size(426, 96);
            this.iReckUscApplicableOn4.TabIndex = 1;
            // 
            // iReckUscApplicableOn5
            // 
            this.iReckUscApplicableOn5.filterString = "";
            this.iReckUscApplicableOn5.Location = new System.Drawing.Point(114, 508);
            this.iReckUscApplicableOn5.Name = "iReckUscApplicableOn5";
            this.iReckUscApplicableOn5.Size = new System.Drawing.Size(426, 122);
            this.iReckUscApplicableOn5.TabIndex = 1;
            // 
            // lbl_Condition2
            // 
            this.lbl_Condition2.Control = this.iReckUscApplicableOn2;
            this.lbl_Condition2.CustomizationFormText = "Condition2";
            this.lbl_Condition2.Location = new System.Drawing.Point(0, 196);
            this.lbl_Condition2.MinSize = new System.Drawing.Size(206, 100);
            this.lbl_Condition2.Name = "lbl_Condition2";
            this.lbl_Condition2.Size = new System.Drawing.Size(532, 100);
            this.lbl_Condition2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Condition2.Text = "Condition2";
            this.lbl_Condition2.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_Condition3
            // 
            this.lbl_Condition3.Control = this.iReckUscApplicableOn3;
            this.lbl_Condition3.CustomizationFormText = "Condition1";
            this.lbl_Condition3.Location = new System.Drawing.Point(0, 296);
            this.lbl_Condition3.MinSize = new System.Drawing.Size(206, 100);
            this.lbl_Condition3.Name = "lbl_Condition3";
            this.lbl_Condition3.Size = new System.Drawing.Size(532, 100);
            this.lbl_Condition3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Condition3.Text = "Condition3";
            this.lbl_Condition3.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_Condition1
            // 
            this.lbl_Condition1.Control = this.iReckUscApplicableOn1;
            this.lbl_Condition1.CustomizationFormText = "Condition2";
            this.lbl_Condition1.Location = new System.Drawing.Point(0, 96);
            this.lbl_Condition1.MinSize = new System.Drawing.Size(206, 100);
            this.lbl_Condition1.Name = "lbl_Condition1";
            this.lbl_Condition1.Size = new System.Drawing.Size(532, 100);
            this.lbl_Condition1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Condition1.Text = "Condition1";
            this.lbl_Condition1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_Condition4
            // 
            this.lbl_Condition4.Control = this.iReckUscApplicableOn4;
            this.lbl_Condition4.CustomizationFormText = "Condition2";
            this.lbl_Condition4.Location = new System.Drawing.Point(0, 396);
            this.lbl_Condition4.MinSize = new System.Drawing.Size(206, 100);
            this.lbl_Condition4.Name = "lbl_Condition4";
            this.lbl_Condition4.Size = new System.Drawing.Size(532, 100);
            this.lbl_Condition4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Condition4.Text = "Condition4";
            this.lbl_Condition4.TextSize = new System.Drawing.Size(99, 13);
            // 
            // lbl_Condition5
            // 
            this.lbl_Condition5.Control = this.iReckUscApplicableOn5;
            this.lbl_Condition5.CustomizationFormText = "Condition2";
            this.lbl_Condition5.Location = new System.Drawing.Point(0, 496);
            this.lbl_Condition5.MinSize = new System.Drawing.Size(206, 100);
            this.lbl_Condition5.Name = "lbl_Condition5";
            this.lbl_Condition5.Size = new System.Drawing.Size(532, 126);
            this.lbl_Condition5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Condition5.Text = "Condition5";
            this.lbl_Condition5.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ListValues2
            // 
            this.ListValues2.Location = new System.Drawing.Point(646, 208);
            this.ListValues2.Name = "ListValues2";
            this.ListValues2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "btnListvalue2", null, true)});
            this.ListValues2.Size = new System.Drawing.Size(133, 20);
            this.ListValues2.StyleController = this.layoutControlMain;
            this.ListValues2.TabIndex = 16;
            // 
            // lbl_ListValue2
            // 
            this.lbl_ListValue2.Control = this.ListValues2;
            this.lbl_ListValue2.Location = new System.Drawing.Point(532, 196);
            this.lbl_ListValue2.Name = "lbl_ListValue2";
            this.lbl_ListValue2.Size = new System.Drawing.Size(239, 100);
            this.lbl_ListValue2.Text = "ListValue2";
            this.lbl_ListValue2.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ListValues3
            // 
            this.ListValues3.Location = new System.Drawing.Point(646, 308);
            this.ListValues3.Name = "ListValues3";
            this.ListValues3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "btnListvalue3", null, true)});
            this.ListValues3.Size = new System.Drawing.Size(133, 20);
            this.ListValues3.StyleController = this.layoutControlMain;
            this.ListValues3.TabIndex = 16;
            // 
            // lbl_ListValue3
            // 
            this.lbl_ListValue3.Control = this.ListValues3;
            this.lbl_ListValue3.CustomizationFormText = "ListValue2";
            this.lbl_ListValue3.Location = new System.Drawing.Point(532, 296);
            this.lbl_ListValue3.Name = "lbl_ListValue3";
            this.lbl_ListValue3.Size = new System.Drawing.Size(239, 100);
            this.lbl_ListValue3.Text = "ListValue3";
            this.lbl_ListValue3.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ListValues4
            // 
            this.ListValues4.Location = new System.Drawing.Point(646, 408);
            this.ListValues4.Name = "ListValues4";
            this.ListValues4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "btnListvalue4", null, true)});
            this.ListValues4.Size = new System.Drawing.Size(133, 20);
            this.ListValues4.StyleController = this.layoutControlMain;
            this.ListValues4.TabIndex = 16;
            // 
            // lbl_ListValue4
            // 
            this.lbl_ListValue4.Control = this.ListValues4;
            this.lbl_ListValue4.CustomizationFormText = "ListValue2";
            this.lbl_ListValue4.Location = new System.Drawing.Point(532, 396);
            this.lbl_ListValue4.Name = "lbl_ListValue4";
            this.lbl_ListValue4.Size = new System.Drawing.Size(239, 100);
            this.lbl_ListValue4.Text = "ListValue4";
            this.lbl_ListValue4.TextSize = new System.Drawing.Size(99, 13);
            // 
            // ListValues5
            // 
            this.ListValues5.Location = new System.Drawing.Point(646, 508);
            this.ListValues5.Name = "ListValues5";
            this.ListValues5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", "btnListvalue5", null, true)});
            this.ListValues5.Size = new System.Drawing.Size(133, 20);
            this.ListValues5.StyleController = this.layoutControlMain;
            this.ListValues5.TabIndex = 16;
            // 
            // lbl_ListValue5
            // 
            this.lbl_ListValue5.Control = this.ListValues5;
            this.lbl_ListValue5.CustomizationFormText = "ListValue2";
            this.lbl_ListValue5.Location = new System.Drawing.Point(532, 496);
            this.lbl_ListValue5.Name = "lbl_ListValue5";
            this.lbl_ListValue5.Size = new System.Drawing.Size(239, 126);
            this.lbl_ListValue5.Text = "ListValue5";
            this.lbl_ListValue5.TextSize = new System.Drawing.Size(99, 13);
            // 
            // FrnParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 642);
            this.Controls.Add(this.layoutControlMain);
            this.Name = "FrnParameter";
            this.Text = "FrnParameter";
            this.Load += new System.EventHandler(this.FrnParameter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AttributeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_AttributeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ApplicableDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ChkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Condition5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListValues5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ListValue5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TextEdit ShortName;
        private DevExpress.XtraEditors.TextEdit AttributeName;
        private DevExpress.XtraEditors.LookUpEdit AttributeId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_AttributeId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_AttributeName;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ShortName;
        private DevExpress.XtraEditors.CheckedComboBoxEdit DocId;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ApplicableDocument;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn2;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Condition2;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn3;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Condition3;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Condition1;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn4;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Condition4;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn5;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Condition5;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ChkEdit;
        private DevExpress.XtraEditors.LabelControl ctrlValues;
        private DevExpress.XtraLayout.LayoutControlItem lblValues;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit ListValue1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ListValue1;
        private DevExpress.XtraEditors.ComboBoxEdit ListValues2;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ListValue2;
        private DevExpress.XtraEditors.ComboBoxEdit ListValues3;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ListValue3;
        private DevExpress.XtraEditors.ComboBoxEdit ListValues4;
        private DevExpress.XtraEditors.ComboBoxEdit ListValues5;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ListValue4;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ListValue5;
    }
}
