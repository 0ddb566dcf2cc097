namespace iReckoner.Masters.Executive_Master {
    
    partial class ireckUSC_ExecutiveMaster {
        private void InitializeComponentPart4()
        {
            // 
            // layoutControlItem27
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem27)).TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.PerState;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).CustomizationFormText = "State";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Location = new System.Drawing.Point(369, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).MaxSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).MinSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).Text = "State";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem35)).TextToControlDistance = 5;
            // 
            // emptySpaceItem29
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem29)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem29)).CustomizationFormText = "emptySpaceItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem29)).Location = new System.Drawing.Point(0, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem29)).Name = "emptySpaceItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem29)).Size = new System.Drawing.Size(727, 136);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem29)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.PerCity;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).CustomizationFormText = "City";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).MaxSize = new System.Drawing.Size(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).MinSize = new System.Drawing.Size(191, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Name = "layoutControlItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).Text = "City";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem28)).TextToControlDistance = 5;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.CurrentToPerm;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).CustomizationFormText = "Same as Current Address";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).MaxSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).MinSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Text = "Same as Current Address";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextToControlDistance = 5;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.CorresToPerm;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).CustomizationFormText = "Same as Corres. Address";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Location = new System.Drawing.Point(369, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).MaxSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).MinSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Name = "layoutControlItem75";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Text = "Same as Corres. Address";
            this.layoutControlItem75.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextToControlDistance = 5;
            // 
            // emptySpaceItem32
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem32)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).CustomizationFormText = "emptySpaceItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Location = new System.Drawing.Point(358, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Name = "emptySpaceItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Size = new System.Drawing.Size(11, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).CustomizationFormText = "Payments";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup5)).ExpandButtonVisible = true;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup5)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup5)).Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.emptySpaceItem23,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.emptySpaceItem27,
            this.emptySpaceItem28});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Name = "layoutControlGroup5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Size = new System.Drawing.Size(928, 304);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup5)).Text = "Payments";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.PmtTermsId;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).CustomizationFormText = "Pmt Terms Id";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).MaxSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).MinSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Name = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Text = "Pmt Terms Id";
            this.layoutControlItem58.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).TextToControlDistance = 5;
            // 
            // emptySpaceItem23
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem23)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem23)).CustomizationFormText = "emptySpaceItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem23)).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem23)).Name = "emptySpaceItem23";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem23)).Size = new System.Drawing.Size(928, 208);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem23)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.BankId;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).CustomizationFormText = "Bank Id";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Name = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Text = "Bank Id";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.BankBranchId;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).CustomizationFormText = "Bank Branch Id";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Name = "layoutControlItem60";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Text = "Bank Branch Id";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.BankAccNo;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).CustomizationFormText = "Bank Acc No.";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Text = "Bank Acc No.";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextToControlDistance = 5;
            // 
            // emptySpaceItem27
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem27)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)).CustomizationFormText = "emptySpaceItem27";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)).Location = new System.Drawing.Point(358, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)).Name = "emptySpaceItem27";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)).Size = new System.Drawing.Size(570, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem27)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem28
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem28)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)).CustomizationFormText = "emptySpaceItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)).Location = new System.Drawing.Point(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)).Name = "emptySpaceItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)).Size = new System.Drawing.Size(201, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem28)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).CustomizationFormText = "Info";
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup6)).ExpandButtonVisible = true;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup6)).HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup6)).Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem62,
            this.emptySpaceItem24,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.emptySpaceItem25,
            this.emptySpaceItem26});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Name = "layoutControlGroup6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Size = new System.Drawing.Size(928, 304);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup6)).Text = "Info";
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.YrsOfRelation;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).CustomizationFormText = "YrsOfRelation";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).MaxSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).MinSize = new System.Drawing.Size(358, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Text = "YrsOfRelation";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).TextToControlDistance = 5;
            // 
            // emptySpaceItem24
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem24)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)).CustomizationFormText = "emptySpaceItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)).Location = new System.Drawing.Point(0, 264);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)).Name = "emptySpaceItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)).Size = new System.Drawing.Size(727, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem24)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.REF1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).CustomizationFormText = "Ref1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).Name = "layoutControlItem63";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).Text = "Ref1";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem63)).TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.REF2;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).CustomizationFormText = "Ref2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).Name = "layoutControlItem64";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).Text = "Ref2";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem64)).TextToControlDistance = 5;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.REF8;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).CustomizationFormText = "Ref8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).Location = new System.Drawing.Point(0, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).Name = "layoutControlItem65";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).Text = "Ref8";
            this.layoutControlItem65.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem65)).TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.REF9;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).CustomizationFormText = "Ref9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).Location = new System.Drawing.Point(0, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).Name = "layoutControlItem66";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).Text = "Ref9";
            this.layoutControlItem66.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem66)).TextToControlDistance = 5;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.REF10;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).CustomizationFormText = "Ref10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Location = new System.Drawing.Point(0, 240);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Text = "Ref10";
            this.layoutControlItem67.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).TextToControlDistance = 5;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.REF3;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).CustomizationFormText = "Ref3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).Name = "layoutControlItem68";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).Text = "Ref3";
            this.layoutControlItem68.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem68)).TextToControlDistance = 5;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.REF7;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).CustomizationFormText = "Ref7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Location = new System.Drawing.Point(0, 168);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Name = "layoutControlItem69";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Text = "Ref7";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextToControlDistance = 5;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.REF4;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).CustomizationFormText = "Ref4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Text = "Ref4";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextToControlDistance = 5;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.REF5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).CustomizationFormText = "Ref5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Location = new System.Drawing.Point(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Name = "layoutControlItem71";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Text = "Ref5";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).TextToControlDistance = 5;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.REF6;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).CustomizationFormText = "Ref6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Location = new System.Drawing.Point(0, 144);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).MaxSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).MinSize = new System.Drawing.Size(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Text = "Ref6";
            this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextToControlDistance = 5;
            // 
            // emptySpaceItem25
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem25)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)).CustomizationFormText = "emptySpaceItem25";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)).Location = new System.Drawing.Point(358, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)).Name = "emptySpaceItem25";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)).Size = new System.Drawing.Size(570, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem25)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem26
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem26)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem26)).CustomizationFormText = "emptySpaceItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem26)).Location = new System.Drawing.Point(727, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem26)).Name = "emptySpaceItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem26)).Size = new System.Drawing.Size(201, 280);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem26)).TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupAttribute
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAttribute)).CustomizationFormText = "Attribute";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAttribute)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAttribute)).Name = "layoutControlGroupAttribute";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAttribute)).Size = new System.Drawing.Size(928, 304);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAttribute)).Text = "Attribute";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_Attachments;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).CustomizationFormText = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Location = new System.Drawing.Point(121, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).MaxSize = new System.Drawing.Size(706, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).MinSize = new System.Drawing.Size(706, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Name = "layoutControlItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).Text = "Attachments";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).TextSize = new System.Drawing.Size(132, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem17)).TextToControlDistance = 5;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.Attachments;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).CustomizationFormText = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Location = new System.Drawing.Point(827, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).MaxSize = new System.Drawing.Size(21, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).MinSize = new System.Drawing.Size(21, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Name = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).TextToControlDistance = 0;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem24)).TextVisible = false;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // ireckUSC_ExecutiveMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Executive);
            this.Name = "ireckUSC_ExecutiveMaster";
            this.Size = new System.Drawing.Size(986, 733);
            this.Load += new System.EventHandler(this.ireckUSC_PartyMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Executive)).EndInit();
            this.layoutControl_Executive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CorresToPerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentToPerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentToCorres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YrsOfRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTelex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrTelex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerTelex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyRefId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerritoryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerCountryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrCountryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCountryId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtTermsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attachments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTerritoryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
