namespace iReckoner.Masters.Executive_Master
{
    partial class ireckUSC_ExecutiveMaster
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Executive = new DevExpress.XtraLayout.LayoutControl();
            this.CorresToPerm = new DevExpress.XtraEditors.CheckEdit();
            this.CurrentToPerm = new DevExpress.XtraEditors.CheckEdit();
            this.CurrentToCorres = new DevExpress.XtraEditors.CheckEdit();
            this.CurrentCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CorrCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PerCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.REF6 = new DevExpress.XtraEditors.TextEdit();
            this.REF5 = new DevExpress.XtraEditors.TextEdit();
            this.REF4 = new DevExpress.XtraEditors.TextEdit();
            this.REF7 = new DevExpress.XtraEditors.TextEdit();
            this.REF3 = new DevExpress.XtraEditors.TextEdit();
            this.REF10 = new DevExpress.XtraEditors.TextEdit();
            this.REF9 = new DevExpress.XtraEditors.TextEdit();
            this.REF8 = new DevExpress.XtraEditors.TextEdit();
            this.REF2 = new DevExpress.XtraEditors.TextEdit();
            this.REF1 = new DevExpress.XtraEditors.TextEdit();
            this.YrsOfRelation = new DevExpress.XtraEditors.TextEdit();
            this.BankAccNo = new DevExpress.XtraEditors.TextEdit();
            this.BankBranchId = new DevExpress.XtraEditors.TextEdit();
            this.BankId = new DevExpress.XtraEditors.TextEdit();
            this.CurrentTelex = new DevExpress.XtraEditors.TextEdit();
            this.CurrentTelephone = new DevExpress.XtraEditors.TextEdit();
            this.website = new DevExpress.XtraEditors.TextEdit();
            this.CurrentEmail = new DevExpress.XtraEditors.TextEdit();
            this.CurrentFax = new DevExpress.XtraEditors.TextEdit();
            this.CurrentZip = new DevExpress.XtraEditors.TextEdit();
            this.CurrentAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.CurrentAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.CorrEmail = new DevExpress.XtraEditors.TextEdit();
            this.CorrFax = new DevExpress.XtraEditors.TextEdit();
            this.CorrZip = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelex = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelephone = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.PerEmail = new DevExpress.XtraEditors.TextEdit();
            this.PerTelex = new DevExpress.XtraEditors.TextEdit();
            this.PerFax = new DevExpress.XtraEditors.TextEdit();
            this.PerTelephone = new DevExpress.XtraEditors.TextEdit();
            this.PerZip = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.btn_Description = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Remarks = new DevExpress.XtraEditors.SimpleButton();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.CreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.PartyName = new DevExpress.XtraEditors.TextEdit();
            this.PartyRefId = new DevExpress.XtraEditors.TextEdit();
            this.PartyId = new DevExpress.XtraEditors.TextEdit();
            this.PartyType = new DevExpress.XtraEditors.LookUpEdit();
            this.PartyGroupId = new DevExpress.XtraEditors.LookUpEdit();
            this.TerritoryId = new DevExpress.XtraEditors.LookUpEdit();
            this.CurrencyId = new DevExpress.XtraEditors.LookUpEdit();
            this.Status = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountId = new DevExpress.XtraEditors.LookUpEdit();
            this.PartyCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.PerCountryId = new DevExpress.XtraEditors.LookUpEdit();
            this.PerState = new DevExpress.XtraEditors.LookUpEdit();
            this.CorrCountryId = new DevExpress.XtraEditors.LookUpEdit();
            this.CorrState = new DevExpress.XtraEditors.LookUpEdit();
            this.CurrentCountryId = new DevExpress.XtraEditors.LookUpEdit();
            this.CurrentState = new DevExpress.XtraEditors.LookUpEdit();
            this.PmtTermsId = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Attachments = new DevExpress.XtraEditors.TextEdit();
            this.Attachments = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTerritoryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem32 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupAttribute = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Executive)).BeginInit();
            this.layoutControl_Executive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CorresToPerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentToPerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentToCorres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YrsOfRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTelex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrTelex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerTelex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifyBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyRefId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerritoryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartyCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerCountryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrCountryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentCountryId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtTermsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Attachments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTerritoryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Executive
            // 
            this.layoutControl_Executive.Controls.Add(this.CorresToPerm);
            this.layoutControl_Executive.Controls.Add(this.CurrentToPerm);
            this.layoutControl_Executive.Controls.Add(this.CurrentToCorres);
            this.layoutControl_Executive.Controls.Add(this.CurrentCity);
            this.layoutControl_Executive.Controls.Add(this.CorrCity);
            this.layoutControl_Executive.Controls.Add(this.PerCity);
            this.layoutControl_Executive.Controls.Add(this.REF6);
            this.layoutControl_Executive.Controls.Add(this.REF5);
            this.layoutControl_Executive.Controls.Add(this.REF4);
            this.layoutControl_Executive.Controls.Add(this.REF7);
            this.layoutControl_Executive.Controls.Add(this.REF3);
            this.layoutControl_Executive.Controls.Add(this.REF10);
            this.layoutControl_Executive.Controls.Add(this.REF9);
            this.layoutControl_Executive.Controls.Add(this.REF8);
            this.layoutControl_Executive.Controls.Add(this.REF2);
            this.layoutControl_Executive.Controls.Add(this.REF1);
            this.layoutControl_Executive.Controls.Add(this.YrsOfRelation);
            this.layoutControl_Executive.Controls.Add(this.BankAccNo);
            this.layoutControl_Executive.Controls.Add(this.BankBranchId);
            this.layoutControl_Executive.Controls.Add(this.BankId);
            this.layoutControl_Executive.Controls.Add(this.CurrentTelex);
            this.layoutControl_Executive.Controls.Add(this.CurrentTelephone);
            this.layoutControl_Executive.Controls.Add(this.website);
            this.layoutControl_Executive.Controls.Add(this.CurrentEmail);
            this.layoutControl_Executive.Controls.Add(this.CurrentFax);
            this.layoutControl_Executive.Controls.Add(this.CurrentZip);
            this.layoutControl_Executive.Controls.Add(this.CurrentAdd2);
            this.layoutControl_Executive.Controls.Add(this.CurrentAdd1);
            this.layoutControl_Executive.Controls.Add(this.CorrEmail);
            this.layoutControl_Executive.Controls.Add(this.CorrFax);
            this.layoutControl_Executive.Controls.Add(this.CorrZip);
            this.layoutControl_Executive.Controls.Add(this.CorrTelex);
            this.layoutControl_Executive.Controls.Add(this.CorrTelephone);
            this.layoutControl_Executive.Controls.Add(this.CorrAdd2);
            this.layoutControl_Executive.Controls.Add(this.CorrAdd1);
            this.layoutControl_Executive.Controls.Add(this.PerEmail);
            this.layoutControl_Executive.Controls.Add(this.PerTelex);
            this.layoutControl_Executive.Controls.Add(this.PerFax);
            this.layoutControl_Executive.Controls.Add(this.PerTelephone);
            this.layoutControl_Executive.Controls.Add(this.PerZip);
            this.layoutControl_Executive.Controls.Add(this.PerAdd2);
            this.layoutControl_Executive.Controls.Add(this.PerAdd1);
            this.layoutControl_Executive.Controls.Add(this.btn_Description);
            this.layoutControl_Executive.Controls.Add(this.btn_Remarks);
            this.layoutControl_Executive.Controls.Add(this.ModifyDate);
            this.layoutControl_Executive.Controls.Add(this.ModifyBy);
            this.layoutControl_Executive.Controls.Add(this.CreatedDate);
            this.layoutControl_Executive.Controls.Add(this.CreatedBy);
            this.layoutControl_Executive.Controls.Add(this.Description);
            this.layoutControl_Executive.Controls.Add(this.Remarks);
            this.layoutControl_Executive.Controls.Add(this.CreditLimit);
            this.layoutControl_Executive.Controls.Add(this.Active);
            this.layoutControl_Executive.Controls.Add(this.pictureEdit1);
            this.layoutControl_Executive.Controls.Add(this.ShortName);
            this.layoutControl_Executive.Controls.Add(this.PartyName);
            this.layoutControl_Executive.Controls.Add(this.PartyRefId);
            this.layoutControl_Executive.Controls.Add(this.PartyId);
            this.layoutControl_Executive.Controls.Add(this.PartyType);
            this.layoutControl_Executive.Controls.Add(this.PartyGroupId);
            this.layoutControl_Executive.Controls.Add(this.TerritoryId);
            this.layoutControl_Executive.Controls.Add(this.CurrencyId);
            this.layoutControl_Executive.Controls.Add(this.Status);
            this.layoutControl_Executive.Controls.Add(this.AccountId);
            this.layoutControl_Executive.Controls.Add(this.PartyCategory);
            this.layoutControl_Executive.Controls.Add(this.PerCountryId);
            this.layoutControl_Executive.Controls.Add(this.PerState);
            this.layoutControl_Executive.Controls.Add(this.CorrCountryId);
            this.layoutControl_Executive.Controls.Add(this.CorrState);
            this.layoutControl_Executive.Controls.Add(this.CurrentCountryId);
            this.layoutControl_Executive.Controls.Add(this.CurrentState);
            this.layoutControl_Executive.Controls.Add(this.PmtTermsId);
            this.layoutControl_Executive.Controls.Add(this.txt_Attachments);
            this.layoutControl_Executive.Controls.Add(this.Attachments);
            this.layoutControl_Executive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Executive.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Executive.Name = "layoutControl_Executive";
            this.layoutControl_Executive.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(42, 139, 250, 350);
            this.layoutControl_Executive.Root = this.layoutControlGroup1;
            this.layoutControl_Executive.Size = new System.Drawing.Size(986, 733);
            this.layoutControl_Executive.TabIndex = 0;
            this.layoutControl_Executive.Text = "layoutControl1";
            // 
            // CorresToPerm
            // 
            this.CorresToPerm.Location = new System.Drawing.Point(526, 378);
            this.CorresToPerm.Name = "CorresToPerm";
            this.CorresToPerm.Properties.Caption = "";
            this.CorresToPerm.Size = new System.Drawing.Size(217, 19);
            this.CorresToPerm.StyleController = this.layoutControl_Executive;
            this.CorresToPerm.TabIndex = 98;
            this.CorresToPerm.CheckedChanged += new System.EventHandler(this.CurrentToCorres_CheckedChanged);
            // 
            // CurrentToPerm
            // 
            this.CurrentToPerm.Location = new System.Drawing.Point(157, 378);
            this.CurrentToPerm.Name = "CurrentToPerm";
            this.CurrentToPerm.Properties.Caption = "";
            this.CurrentToPerm.Size = new System.Drawing.Size(217, 19);
            this.CurrentToPerm.StyleController = this.layoutControl_Executive;
            this.CurrentToPerm.TabIndex = 97;
            this.CurrentToPerm.CheckedChanged += new System.EventHandler(this.CurrentToCorres_CheckedChanged);
            // 
            // CurrentToCorres
            // 
            this.CurrentToCorres.Location = new System.Drawing.Point(157, 378);
            this.CurrentToCorres.Name = "CurrentToCorres";
            this.CurrentToCorres.Properties.Caption = "";
            this.CurrentToCorres.Size = new System.Drawing.Size(217, 19);
            this.CurrentToCorres.StyleController = this.layoutControl_Executive;
            this.CurrentToCorres.TabIndex = 96;
            this.CurrentToCorres.CheckedChanged += new System.EventHandler(this.CurrentToCorres_CheckedChanged);
            // 
            // CurrentCity
            // 
            this.CurrentCity.Location = new System.Drawing.Point(157, 450);
            this.CurrentCity.Name = "CurrentCity";
            this.CurrentCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CurrentCity.Size = new System.Drawing.Size(217, 20);
            this.CurrentCity.StyleController = this.layoutControl_Executive;
            this.CurrentCity.TabIndex = 94;
            // 
            // CorrCity
            // 
            this.CorrCity.Location = new System.Drawing.Point(157, 474);
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CorrCity.Size = new System.Drawing.Size(217, 20);
            this.CorrCity.StyleController = this.layoutControl_Executive;
            this.CorrCity.TabIndex = 93;
            // 
            // PerCity
            // 
            this.PerCity.Location = new System.Drawing.Point(157, 474);
            this.PerCity.Name = "PerCity";
            this.PerCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PerCity.Size = new System.Drawing.Size(217, 20);
            this.PerCity.StyleController = this.layoutControl_Executive;
            this.PerCity.TabIndex = 91;
            // 
            // REF6
            // 
            this.REF6.Location = new System.Drawing.Point(157, 522);
            this.REF6.Name = "REF6";
            this.REF6.Size = new System.Drawing.Size(586, 20);
            this.REF6.StyleController = this.layoutControl_Executive;
            this.REF6.TabIndex = 79;
            // 
            // REF5
            // 
            this.REF5.Location = new System.Drawing.Point(157, 498);
            this.REF5.Name = "REF5";
            this.REF5.Size = new System.Drawing.Size(586, 20);
            this.REF5.StyleController = this.layoutControl_Executive;
            this.REF5.TabIndex = 78;
            // 
            // REF4
            // 
            this.REF4.Location = new System.Drawing.Point(157, 474);
            this.REF4.Name = "REF4";
            this.REF4.Size = new System.Drawing.Size(586, 20);
            this.REF4.StyleController = this.layoutControl_Executive;
            this.REF4.TabIndex = 77;
            // 
            // REF7
            // 
            this.REF7.Location = new System.Drawing.Point(157, 546);
            this.REF7.Name = "REF7";
            this.REF7.Size = new System.Drawing.Size(586, 20);
            this.REF7.StyleController = this.layoutControl_Executive;
            this.REF7.TabIndex = 76;
            // 
            // REF3
            // 
            this.REF3.Location = new System.Drawing.Point(157, 450);
            this.REF3.Name = "REF3";
            this.REF3.Size = new System.Drawing.Size(586, 20);
            this.REF3.StyleController = this.layoutControl_Executive;
            this.REF3.TabIndex = 75;
            // 
            // REF10
            // 
            this.REF10.Location = new System.Drawing.Point(157, 618);
            this.REF10.Name = "REF10";
            this.REF10.Size = new System.Drawing.Size(586, 20);
            this.REF10.StyleController = this.layoutControl_Executive;
            this.REF10.TabIndex = 74;
            // 
            // REF9
            // 
            this.REF9.Location = new System.Drawing.Point(157, 594);
            this.REF9.Name = "REF9";
            this.REF9.Size = new System.Drawing.Size(586, 20);
            this.REF9.StyleController = this.layoutControl_Executive;
            this.REF9.TabIndex = 73;
            // 
            // REF8
            // 
            this.REF8.Location = new System.Drawing.Point(157, 570);
            this.REF8.Name = "REF8";
            this.REF8.Size = new System.Drawing.Size(586, 20);
            this.REF8.StyleController = this.layoutControl_Executive;
            this.REF8.TabIndex = 72;
            // 
            // REF2
            // 
            this.REF2.Location = new System.Drawing.Point(157, 426);
            this.REF2.Name = "REF2";
            this.REF2.Size = new System.Drawing.Size(586, 20);
            this.REF2.StyleController = this.layoutControl_Executive;
            this.REF2.TabIndex = 71;
            // 
            // REF1
            // 
            this.REF1.Location = new System.Drawing.Point(157, 402);
            this.REF1.Name = "REF1";
            this.REF1.Size = new System.Drawing.Size(586, 20);
            this.REF1.StyleController = this.layoutControl_Executive;
            this.REF1.TabIndex = 70;
            // 
            // YrsOfRelation
            // 
            this.YrsOfRelation.Location = new System.Drawing.Point(157, 378);
            this.YrsOfRelation.Name = "YrsOfRelation";
            this.YrsOfRelation.Size = new System.Drawing.Size(217, 20);
            this.YrsOfRelation.StyleController = this.layoutControl_Executive;
            this.YrsOfRelation.TabIndex = 69;
            // 
            // BankAccNo
            // 
            this.BankAccNo.Location = new System.Drawing.Point(157, 450);
            this.BankAccNo.Name = "BankAccNo";
            this.BankAccNo.Size = new System.Drawing.Size(586, 20);
            this.BankAccNo.StyleController = this.layoutControl_Executive;
            this.BankAccNo.TabIndex = 68;
            // 
            // BankBranchId
            // 
            this.BankBranchId.Location = new System.Drawing.Point(157, 426);
            this.BankBranchId.Name = "BankBranchId";
            this.BankBranchId.Size = new System.Drawing.Size(586, 20);
            this.BankBranchId.StyleController = this.layoutControl_Executive;
            this.BankBranchId.TabIndex = 67;
            // 
            // BankId
            // 
            this.BankId.Location = new System.Drawing.Point(157, 402);
            this.BankId.Name = "BankId";
            this.BankId.Size = new System.Drawing.Size(586, 20);
            this.BankId.StyleController = this.layoutControl_Executive;
            this.BankId.TabIndex = 66;
            // 
            // CurrentTelex
            // 
            this.CurrentTelex.Location = new System.Drawing.Point(157, 498);
            this.CurrentTelex.Name = "CurrentTelex";
            this.CurrentTelex.Size = new System.Drawing.Size(217, 20);
            this.CurrentTelex.StyleController = this.layoutControl_Executive;
            this.CurrentTelex.TabIndex = 64;
            // 
            // CurrentTelephone
            // 
            this.CurrentTelephone.Location = new System.Drawing.Point(157, 474);
            this.CurrentTelephone.Name = "CurrentTelephone";
            this.CurrentTelephone.Size = new System.Drawing.Size(217, 20);
            this.CurrentTelephone.StyleController = this.layoutControl_Executive;
            this.CurrentTelephone.TabIndex = 63;
            // 
            // website
            // 
            this.website.Location = new System.Drawing.Point(157, 522);
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(586, 20);
            this.website.StyleController = this.layoutControl_Executive;
            this.website.TabIndex = 60;
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Location = new System.Drawing.Point(526, 498);
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.Size = new System.Drawing.Size(217, 20);
            this.CurrentEmail.StyleController = this.layoutControl_Executive;
            this.CurrentEmail.TabIndex = 59;
            // 
            // CurrentFax
            // 
            this.CurrentFax.Location = new System.Drawing.Point(526, 474);
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.Size = new System.Drawing.Size(217, 20);
            this.CurrentFax.StyleController = this.layoutControl_Executive;
            this.CurrentFax.TabIndex = 57;
            // 
            // CurrentZip
            // 
            this.CurrentZip.Location = new System.Drawing.Point(526, 450);
            this.CurrentZip.Name = "CurrentZip";
            this.CurrentZip.Size = new System.Drawing.Size(217, 20);
            this.CurrentZip.StyleController = this.layoutControl_Executive;
            this.CurrentZip.TabIndex = 55;
            // 
            // CurrentAdd2
            // 
            this.CurrentAdd2.Location = new System.Drawing.Point(157, 402);
            this.CurrentAdd2.Name = "CurrentAdd2";
            this.CurrentAdd2.Size = new System.Drawing.Size(586, 20);
            this.CurrentAdd2.StyleController = this.layoutControl_Executive;
            this.CurrentAdd2.TabIndex = 51;
            // 
            // CurrentAdd1
            // 
            this.CurrentAdd1.Location = new System.Drawing.Point(157, 378);
            this.CurrentAdd1.Name = "CurrentAdd1";
            this.CurrentAdd1.Size = new System.Drawing.Size(586, 20);
            this.CurrentAdd1.StyleController = this.layoutControl_Executive;
            this.CurrentAdd1.TabIndex = 50;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Location = new System.Drawing.Point(526, 522);
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.Size = new System.Drawing.Size(217, 20);
            this.CorrEmail.StyleController = this.layoutControl_Executive;
            this.CorrEmail.TabIndex = 49;
            // 
            // CorrFax
            // 
            this.CorrFax.Location = new System.Drawing.Point(526, 498);
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.Size = new System.Drawing.Size(217, 20);
            this.CorrFax.StyleController = this.layoutControl_Executive;
            this.CorrFax.TabIndex = 48;
            // 
            // CorrZip
            // 
            this.CorrZip.Location = new System.Drawing.Point(526, 474);
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.Size = new System.Drawing.Size(217, 20);
            this.CorrZip.StyleController = this.layoutControl_Executive;
            this.CorrZip.TabIndex = 47;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Location = new System.Drawing.Point(157, 522);
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.Size = new System.Drawing.Size(217, 20);
            this.CorrTelex.StyleController = this.layoutControl_Executive;
            this.CorrTelex.TabIndex = 44;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Location = new System.Drawing.Point(157, 498);
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.Size = new System.Drawing.Size(217, 20);
            this.CorrTelephone.StyleController = this.layoutControl_Executive;
            this.CorrTelephone.TabIndex = 43;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Location = new System.Drawing.Point(157, 426);
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.Size = new System.Drawing.Size(586, 20);
            this.CorrAdd2.StyleController = this.layoutControl_Executive;
            this.CorrAdd2.TabIndex = 40;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Location = new System.Drawing.Point(157, 402);
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.Size = new System.Drawing.Size(586, 20);
            this.CorrAdd1.StyleController = this.layoutControl_Executive;
            this.CorrAdd1.TabIndex = 39;
            // 
            // PerEmail
            // 
            this.PerEmail.Location = new System.Drawing.Point(526, 522);
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.Size = new System.Drawing.Size(217, 20);
            this.PerEmail.StyleController = this.layoutControl_Executive;
            this.PerEmail.TabIndex = 37;
            // 
            // PerTelex
            // 
            this.PerTelex.Location = new System.Drawing.Point(157, 522);
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.Size = new System.Drawing.Size(217, 20);
            this.PerTelex.StyleController = this.layoutControl_Executive;
            this.PerTelex.TabIndex = 36;
            // 
            // PerFax
            // 
            this.PerFax.Location = new System.Drawing.Point(526, 498);
            this.PerFax.Name = "PerFax";
            this.PerFax.Size = new System.Drawing.Size(217, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion

    }
}
