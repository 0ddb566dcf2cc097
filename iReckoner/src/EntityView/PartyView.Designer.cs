namespace iReckoner.EntityView
{
    partial class PartyView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ContactPerson = new DevExpress.XtraEditors.LabelControl();
            this.PmtTermsName = new DevExpress.XtraEditors.LabelControl();
            this.BankAccNo = new DevExpress.XtraEditors.LabelControl();
            this.BankBranchId = new DevExpress.XtraEditors.LabelControl();
            this.BankId = new DevExpress.XtraEditors.LabelControl();
            this.CurrentFax = new DevExpress.XtraEditors.LabelControl();
            this.CurrentTelex = new DevExpress.XtraEditors.LabelControl();
            this.MobileNo = new DevExpress.XtraEditors.LabelControl();
            this.CurrentEmail = new DevExpress.XtraEditors.LabelControl();
            this.website = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.Address2 = new DevExpress.XtraEditors.LabelControl();
            this.Address3 = new DevExpress.XtraEditors.LabelControl();
            this.CorrEmail = new DevExpress.XtraEditors.LabelControl();
            this.CorrTelephone = new DevExpress.XtraEditors.LabelControl();
            this.CorrTelex = new DevExpress.XtraEditors.LabelControl();
            this.CorrFax = new DevExpress.XtraEditors.LabelControl();
            this.PerEmail = new DevExpress.XtraEditors.LabelControl();
            this.PerTelephone = new DevExpress.XtraEditors.LabelControl();
            this.PerTelex = new DevExpress.XtraEditors.LabelControl();
            this.PerFax = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AdditionalInfo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.CurrencySymbol = new DevExpress.XtraEditors.LabelControl();
            this.CurrencyName = new DevExpress.XtraEditors.LabelControl();
            this.IdentityNo = new DevExpress.XtraEditors.LabelControl();
            this.VatNo = new DevExpress.XtraEditors.LabelControl();
            this.ExportRefNo = new DevExpress.XtraEditors.LabelControl();
            this.TaxNo = new DevExpress.XtraEditors.LabelControl();
            this.TinNo = new DevExpress.XtraEditors.LabelControl();
            this.RegistrationNo = new DevExpress.XtraEditors.LabelControl();
            this.ModifyDate = new DevExpress.XtraEditors.LabelControl();
            this.ModifyByName = new DevExpress.XtraEditors.LabelControl();
            this.CreatedDate = new DevExpress.XtraEditors.LabelControl();
            this.CreatedByName = new DevExpress.XtraEditors.LabelControl();
            this.Remarks = new DevExpress.XtraEditors.LabelControl();
            this.Description = new DevExpress.XtraEditors.LabelControl();
            this.Longitude = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.RouteSeq = new DevExpress.XtraEditors.LabelControl();
            this.RouteName = new DevExpress.XtraEditors.LabelControl();
            this.YrsOfRelation = new DevExpress.XtraEditors.LabelControl();
            this.PromoCodeName = new DevExpress.XtraEditors.LabelControl();
            this.attachment = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.loadmore = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.history1 = new iReckoner.Common.History();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CreditLimit = new DevExpress.XtraEditors.LabelControl();
            this.CreditDays = new DevExpress.XtraEditors.LabelControl();
            this.CommisionName = new DevExpress.XtraEditors.LabelControl();
            this.AccountName = new DevExpress.XtraEditors.LabelControl();
            this.Address1 = new DevExpress.XtraEditors.LabelControl();
            this.StatusName = new DevExpress.XtraEditors.LabelControl();
            this.TerritoryName = new DevExpress.XtraEditors.LabelControl();
            this.PartyGroupName = new DevExpress.XtraEditors.LabelControl();
            this.PartyCategoryName = new DevExpress.XtraEditors.LabelControl();
            this.ShortName = new DevExpress.XtraEditors.LabelControl();
            this.PartyName = new DevExpress.XtraEditors.LabelControl();
            this.PartyRefId = new DevExpress.XtraEditors.LabelControl();
            this.PartyId = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_partyid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ref = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_partyType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.AdditionalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_partyid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_partyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ContactPerson);
            this.layoutControl1.Controls.Add(this.PmtTermsName);
            this.layoutControl1.Controls.Add(this.BankAccNo);
            this.layoutControl1.Controls.Add(this.BankBranchId);
            this.layoutControl1.Controls.Add(this.BankId);
            this.layoutControl1.Controls.Add(this.CurrentFax);
            this.layoutControl1.Controls.Add(this.CurrentTelex);
            this.layoutControl1.Controls.Add(this.MobileNo);
            this.layoutControl1.Controls.Add(this.CurrentEmail);
            this.layoutControl1.Controls.Add(this.website);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.CreditLimit);
            this.layoutControl1.Controls.Add(this.CreditDays);
            this.layoutControl1.Controls.Add(this.CommisionName);
            this.layoutControl1.Controls.Add(this.AccountName);
            this.layoutControl1.Controls.Add(this.Address1);
            this.layoutControl1.Controls.Add(this.StatusName);
            this.layoutControl1.Controls.Add(this.TerritoryName);
            this.layoutControl1.Controls.Add(this.PartyGroupName);
            this.layoutControl1.Controls.Add(this.PartyCategoryName);
            this.layoutControl1.Controls.Add(this.ShortName);
            this.layoutControl1.Controls.Add(this.PartyName);
            this.layoutControl1.Controls.Add(this.PartyRefId);
            this.layoutControl1.Controls.Add(this.PartyId);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(315, 227, 200, 298);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1285, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ContactPerson
            // 
            this.ContactPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ContactPerson.Appearance.Options.UseFont = true;
            this.ContactPerson.Location = new System.Drawing.Point(311, 164);
            this.ContactPerson.Name = "ContactPerson";
            this.ContactPerson.Size = new System.Drawing.Size(343, 15);
            this.ContactPerson.StyleController = this.layoutControl1;
            this.ContactPerson.TabIndex = 38;
            // 
            // PmtTermsName
            // 
            this.PmtTermsName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PmtTermsName.Appearance.Options.UseFont = true;
            this.PmtTermsName.Location = new System.Drawing.Point(812, 145);
            this.PmtTermsName.Name = "PmtTermsName";
            this.PmtTermsName.Size = new System.Drawing.Size(422, 15);
            this.PmtTermsName.StyleController = this.layoutControl1;
            this.PmtTermsName.TabIndex = 37;
            this.PmtTermsName.Text = " ";
            // 
            // BankAccNo
            // 
            this.BankAccNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.BankAccNo.Appearance.Options.UseFont = true;
            this.BankAccNo.Location = new System.Drawing.Point(313, 145);
            this.BankAccNo.Name = "BankAccNo";
            this.BankAccNo.Size = new System.Drawing.Size(341, 15);
            this.BankAccNo.StyleController = this.layoutControl1;
            this.BankAccNo.TabIndex = 36;
            this.BankAccNo.Text = " ";
            // 
            // BankBranchId
            // 
            this.BankBranchId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.BankBranchId.Appearance.Options.UseFont = true;
            this.BankBranchId.Location = new System.Drawing.Point(812, 126);
            this.BankBranchId.Name = "BankBranchId";
            this.BankBranchId.Size = new System.Drawing.Size(422, 15);
            this.BankBranchId.StyleController = this.layoutControl1;
            this.BankBranchId.TabIndex = 35;
            this.BankBranchId.Text = " ";
            // 
            // BankId
            // 
            this.BankId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.BankId.Appearance.Options.UseFont = true;
            this.BankId.Location = new System.Drawing.Point(313, 126);
            this.BankId.Name = "BankId";
            this.BankId.Size = new System.Drawing.Size(341, 15);
            this.BankId.StyleController = this.layoutControl1;
            this.BankId.TabIndex = 34;
            this.BankId.Text = " ";
            // 
            // CurrentFax
            // 
            this.CurrentFax.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CurrentFax.Appearance.Options.UseFont = true;
            this.CurrentFax.Location = new System.Drawing.Point(812, 202);
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.Size = new System.Drawing.Size(422, 15);
            this.CurrentFax.StyleController = this.layoutControl1;
            this.CurrentFax.TabIndex = 25;
            this.CurrentFax.Text = " ";
            // 
            // CurrentTelex
            // 
            this.CurrentTelex.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CurrentTelex.Appearance.Options.UseFont = true;
            this.CurrentTelex.Location = new System.Drawing.Point(313, 202);
            this.CurrentTelex.Name = "CurrentTelex";
            this.CurrentTelex.Size = new System.Drawing.Size(341, 15);
            this.CurrentTelex.StyleController = this.layoutControl1;
            this.CurrentTelex.TabIndex = 24;
            this.CurrentTelex.Text = " ";
            // 
            // MobileNo
            // 
            this.MobileNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.MobileNo.Appearance.Options.UseFont = true;
            this.MobileNo.Location = new System.Drawing.Point(313, 183);
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.Size = new System.Drawing.Size(341, 15);
            this.MobileNo.StyleController = this.layoutControl1;
            this.MobileNo.TabIndex = 23;
            this.MobileNo.Text = " ";
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CurrentEmail.Appearance.Options.UseFont = true;
            this.CurrentEmail.Location = new System.Drawing.Point(812, 183);
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.Size = new System.Drawing.Size(422, 15);
            this.CurrentEmail.StyleController = this.layoutControl1;
            this.CurrentEmail.TabIndex = 22;
            this.CurrentEmail.Text = " ";
            // 
            // website
            // 
            this.website.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.website.Appearance.Options.UseFont = true;
            this.website.Location = new System.Drawing.Point(812, 164);
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(422, 15);
            this.website.StyleController = this.layoutControl1;
            this.website.TabIndex = 21;
            this.website.Text = " ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 259);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1261, 390);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.AdditionalInfo,
            this.xtraTabPage1});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1255, 362);
            this.xtraTabPage2.Text = "Address";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.separatorControl2);
            this.layoutControl4.Controls.Add(this.separatorControl1);
            this.layoutControl4.Controls.Add(this.Address2);
            this.layoutControl4.Controls.Add(this.Address3);
            this.layoutControl4.Controls.Add(this.CorrEmail);
            this.layoutControl4.Controls.Add(this.CorrTelephone);
            this.layoutControl4.Controls.Add(this.CorrTelex);
            this.layoutControl4.Controls.Add(this.CorrFax);
            this.layoutControl4.Controls.Add(this.PerEmail);
            this.layoutControl4.Controls.Add(this.PerTelephone);
            this.layoutControl4.Controls.Add(this.PerTelex);
            this.layoutControl4.Controls.Add(this.PerFax);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(887, 430, 250, 350);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(1255, 362);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // separatorControl2
            // 
            this.separatorControl2.BackColor = System.Drawing.Color.White;
            this.separatorControl2.LineColor = System.Drawing.Color.White;
            this.separatorControl2.Location = new System.Drawing.Point(775, 5);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(453, 23);
            this.separatorControl2.TabIndex = 35;
            // 
            // separatorControl1
            // 
            this.separatorControl1.BackColor = System.Drawing.Color.White;
            this.separatorControl1.LineColor = System.Drawing.Color.White;
            this.separatorControl1.Location = new System.Drawing.Point(172, 5);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(422, 20);
            this.separatorControl1.TabIndex = 34;
            // 
            // Address2
            // 
            this.Address2.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Address2.Appearance.Options.UseFont = true;
            this.Address2.Appearance.Options.UseTextOptions = true;
            this.Address2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Address2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Address2.Location = new System.Drawing.Point(786, 117);
            this.Address2.Name = "Address2";
            this.Address2.Size = new System.Drawing.Size(442, 230);
            this.Address2.StyleController = this.layoutControl4;
            this.Address2.TabIndex = 14;
            this.Address2.Text = " ";
            // 
            // Address3
            // 
            this.Address3.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Address3.Appearance.Options.UseFont = true;
            this.Address3.Appearance.Options.UseTextOptions = true;
            this.Address3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Address3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Address3.Location = new System.Drawing.Point(183, 105);
            this.Address3.Name = "Address3";
            this.Address3.Size = new System.Drawing.Size(411, 242);
            this.Address3.StyleController = this.layoutControl4;
            this.Address3.TabIndex = 15;
            this.Address3.Text = " ";
            // 
            // CorrEmail
            // 
            this.CorrEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrEmail.Appearance.Options.UseFont = true;
            this.CorrEmail.Location = new System.Drawing.Point(786, 32);
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.Size = new System.Drawing.Size(442, 18);
            this.CorrEmail.StyleController = this.layoutControl4;
            this.CorrEmail.TabIndex = 26;
            this.CorrEmail.Text = " ";
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrTelephone.Appearance.Options.UseFont = true;
            this.CorrTelephone.Location = new System.Drawing.Point(786, 54);
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.Size = new System.Drawing.Size(442, 17);
            this.CorrTelephone.StyleController = this.layoutControl4;
            this.CorrTelephone.TabIndex = 27;
            this.CorrTelephone.Text = " ";
            // 
            // CorrTelex
            // 
            this.CorrTelex.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrTelex.Appearance.Options.UseFont = true;
            this.CorrTelex.Location = new System.Drawing.Point(786, 75);
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.Size = new System.Drawing.Size(442, 17);
            this.CorrTelex.StyleController = this.layoutControl4;
            this.CorrTelex.TabIndex = 28;
            this.CorrTelex.Text = " ";
            // 
            // CorrFax
            // 
            this.CorrFax.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrFax.Appearance.Options.UseFont = true;
            this.CorrFax.Location = new System.Drawing.Point(786, 96);
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.Size = new System.Drawing.Size(442, 17);
            this.CorrFax.StyleController = this.layoutControl4;
            this.CorrFax.TabIndex = 29;
            this.CorrFax.Text = " ";
            // 
            // PerEmail
            // 
            this.PerEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerEmail.Appearance.Options.UseFont = true;
            this.PerEmail.Location = new System.Drawing.Point(183, 29);
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.Size = new System.Drawing.Size(411, 15);
            this.PerEmail.StyleController = this.layoutControl4;
            this.PerEmail.TabIndex = 30;
            this.PerEmail.Text = " ";
            // 
            // PerTelephone
            // 
            this.PerTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerTelephone.Appearance.Options.UseFont = true;
            this.PerTelephone.Location = new System.Drawing.Point(183, 48);
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.Size = new System.Drawing.Size(411, 15);
            this.PerTelephone.StyleController = this.layoutControl4;
            this.PerTelephone.TabIndex = 31;
            this.PerTelephone.Text = " ";
            // 
            // PerTelex
            // 
            this.PerTelex.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerTelex.Appearance.Options.UseFont = true;
            this.PerTelex.Location = new System.Drawing.Point(183, 67);
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.Size = new System.Drawing.Size(411, 15);
            this.PerTelex.StyleController = this.layoutControl4;
            this.PerTelex.TabIndex = 32;
            this.PerTelex.Text = " ";
            // 
            // PerFax
            // 
            this.PerFax.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerFax.Appearance.Options.UseFont = true;
            this.PerFax.Location = new System.Drawing.Point(183, 86);
            this.PerFax.Name = "PerFax";
            this.PerFax.Size = new System.Drawing.Size(411, 15);
            this.PerFax.StyleController = this.layoutControl4;
            this.PerFax.TabIndex = 33;
            this.PerFax.Text = " ";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup4.AppearanceGroup.BackColor2 = System.Drawing.Color.White;
            this.layoutControlGroup4.AppearanceGroup.BorderColor = System.Drawing.Color.White;
            this.layoutControlGroup4.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup4.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.emptySpaceItem4,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem12,
            this.emptySpaceItem7,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1255, 362);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem11.Control = this.Address2;
            this.layoutControlItem11.CustomizationFormText = "Correspondence Address";
            this.layoutControlItem11.Location = new System.Drawing.Point(603, 112);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(182, 19);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(624, 234);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Address";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem11.TextToControlDistance = 7;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem23.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem23.Control = this.CorrEmail;
            this.layoutControlItem23.CustomizationFormText = "Correspondence EmailId";
            this.layoutControlItem23.Location = new System.Drawing.Point(603, 27);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(624, 22);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "EmailId";
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem23.TextToControlDistance = 7;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.Control = this.CorrTelephone;
            this.layoutControlItem24.CustomizationFormText = "Correspondence Mobile No";
            this.layoutControlItem24.Location = new System.Drawing.Point(603, 49);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(624, 21);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Mobile No";
            this.layoutControlItem24.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem24.TextToControlDistance = 7;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.CorrTelex;
            this.layoutControlItem25.CustomizationFormText = "Correspondence  Telex No";
            this.layoutControlItem25.Location = new System.Drawing.Point(603, 70);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(624, 21);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Telex No";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem25.TextToControlDistance = 7;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.Control = this.CorrFax;
            this.layoutControlItem26.CustomizationFormText = "Correspondence Fax No";
            this.layoutControlItem26.Location = new System.Drawing.Point(603, 91);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(624, 21);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Fax No";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem26.TextToControlDistance = 7;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 346);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1249, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.PerEmail;
            this.layoutControlItem27.CustomizationFormText = "Permanent EmailId";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(593, 19);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "EmailId";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem27.TextToControlDistance = 7;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem28.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem28.Control = this.PerTelephone;
            this.layoutControlItem28.CustomizationFormText = "Permanent Mobile No";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(593, 19);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Mobile No";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem28.TextToControlDistance = 7;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem29.Control = this.PerTelex;
            this.layoutControlItem29.CustomizationFormText = "Permanent Telex No";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(593, 19);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Telex No";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem29.TextToControlDistance = 7;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.Control = this.PerFax;
            this.layoutControlItem30.CustomizationFormText = "Permanent Fax No";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(593, 19);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "Fax No";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem30.TextToControlDistance = 7;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem12.Control = this.Address3;
            this.layoutControlItem12.CustomizationFormText = "Permanent Address";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(182, 19);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(593, 246);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Address";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem12.TextToControlDistance = 7;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(593, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 346);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.separatorControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(271, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(593, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Permanent Address";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(164, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.separatorControl2;
            this.layoutControlItem3.Location = new System.Drawing.Point(603, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(624, 27);
            this.layoutControlItem3.Text = "Correspondence Address";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(164, 16);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(1227, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(22, 346);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AdditionalInfo
            // 
            this.AdditionalInfo.Controls.Add(this.layoutControl2);
            this.AdditionalInfo.Name = "AdditionalInfo";
            this.AdditionalInfo.Size = new System.Drawing.Size(1255, 362);
            this.AdditionalInfo.Text = "Additional Info";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.CurrencySymbol);
            this.layoutControl2.Controls.Add(this.CurrencyName);
            this.layoutControl2.Controls.Add(this.IdentityNo);
            this.layoutControl2.Controls.Add(this.VatNo);
            this.layoutControl2.Controls.Add(this.ExportRefNo);
            this.layoutControl2.Controls.Add(this.TaxNo);
            this.layoutControl2.Controls.Add(this.TinNo);
            this.layoutControl2.Controls.Add(this.RegistrationNo);
            this.layoutControl2.Controls.Add(this.ModifyDate);
            this.layoutControl2.Controls.Add(this.ModifyByName);
            this.layoutControl2.Controls.Add(this.CreatedDate);
            this.layoutControl2.Controls.Add(this.CreatedByName);
            this.layoutControl2.Controls.Add(this.Remarks);
            this.layoutControl2.Controls.Add(this.Description);
            this.layoutControl2.Controls.Add(this.Longitude);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.RouteSeq);
            this.layoutControl2.Controls.Add(this.RouteName);
            this.layoutControl2.Controls.Add(this.YrsOfRelation);
            this.layoutControl2.Controls.Add(this.PromoCodeName);
            this.layoutControl2.Controls.Add(this.attachment);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(828, 310, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1255, 362);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // CurrencySymbol
            // 
            this.CurrencySymbol.Location = new System.Drawing.Point(467, 107);
            this.CurrencySymbol.Name = "CurrencySymbol";
            this.CurrencySymbol.Size = new System.Drawing.Size(3, 17);
            this.CurrencySymbol.StyleController = this.layoutControl2;
            this.CurrencySymbol.TabIndex = 24;
            this.CurrencySymbol.Text = " ";
            // 
            // CurrencyName
            // 
            this.CurrencyName.Location = new System.Drawing.Point(158, 107);
            this.CurrencyName.Name = "CurrencyName";
            this.CurrencyName.Size = new System.Drawing.Size(3, 17);
            this.CurrencyName.StyleController = this.layoutControl2;
            this.CurrencyName.TabIndex = 23;
            this.CurrencyName.Text = " ";
            // 
            // IdentityNo
            // 
            this.IdentityNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.IdentityNo.Appearance.Options.UseFont = true;
            this.IdentityNo.Location = new System.Drawing.Point(448, 38);
            this.IdentityNo.Name = "IdentityNo";
            this.IdentityNo.Size = new System.Drawing.Size(23, 15);
            this.IdentityNo.StyleController = this.layoutControl2;
            this.IdentityNo.TabIndex = 22;
            this.IdentityNo.Text = " ";
            // 
            // VatNo
            // 
            this.VatNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.VatNo.Appearance.Options.UseFont = true;
            this.VatNo.Location = new System.Drawing.Point(139, 38);
            this.VatNo.Name = "VatNo";
            this.VatNo.Size = new System.Drawing.Size(23, 15);
            this.VatNo.StyleController = this.layoutControl2;
            this.VatNo.TabIndex = 21;
            this.VatNo.Text = " ";
            // 
            // ExportRefNo
            // 
            this.ExportRefNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ExportRefNo.Appearance.Options.UseFont = true;
            this.ExportRefNo.Location = new System.Drawing.Point(448, 21);
            this.ExportRefNo.Name = "ExportRefNo";
            this.ExportRefNo.Size = new System.Drawing.Size(23, 15);
            this.ExportRefNo.StyleController = this.layoutControl2;
            this.ExportRefNo.TabIndex = 20;
            this.ExportRefNo.Text = " ";
            // 
            // TaxNo
            // 
            this.TaxNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.TaxNo.Appearance.Options.UseFont = true;
            this.TaxNo.Location = new System.Drawing.Point(139, 21);
            this.TaxNo.Name = "TaxNo";
            this.TaxNo.Size = new System.Drawing.Size(23, 15);
            this.TaxNo.StyleController = this.layoutControl2;
            this.TaxNo.TabIndex = 19;
            this.TaxNo.Text = " ";
            // 
            // TinNo
            // 
            this.TinNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.TinNo.Appearance.Options.UseFont = true;
            this.TinNo.Location = new System.Drawing.Point(448, 4);
            this.TinNo.Name = "TinNo";
            this.TinNo.Size = new System.Drawing.Size(23, 15);
            this.TinNo.StyleController = this.layoutControl2;
            this.TinNo.TabIndex = 18;
            this.TinNo.Text = " ";
            // 
            // RegistrationNo
            // 
            this.RegistrationNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.RegistrationNo.Appearance.Options.UseFont = true;
            this.RegistrationNo.Location = new System.Drawing.Point(139, 4);
            this.RegistrationNo.Name = "RegistrationNo";
            this.RegistrationNo.Size = new System.Drawing.Size(23, 15);
            this.RegistrationNo.StyleController = this.layoutControl2;
            this.RegistrationNo.TabIndex = 17;
            this.RegistrationNo.Text = " ";
            // 
            // ModifyDate
            // 
            this.ModifyDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ModifyDate.Appearance.Options.UseFont = true;
            this.ModifyDate.Location = new System.Drawing.Point(569, 202);
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.Size = new System.Drawing.Size(150, 17);
            this.ModifyDate.StyleController = this.layoutControl2;
            this.ModifyDate.TabIndex = 16;
            this.ModifyDate.Text = " ";
            // 
            // ModifyByName
            // 
            this.ModifyByName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ModifyByName.Appearance.Options.UseFont = true;
            this.ModifyByName.Location = new System.Drawing.Point(139, 202);
            this.ModifyByName.Name = "ModifyByName";
            this.ModifyByName.Size = new System.Drawing.Size(124, 17);
            this.ModifyByName.StyleController = this.layoutControl2;
            this.ModifyByName.TabIndex = 15;
            this.ModifyByName.Text = " ";
            // 
            // CreatedDate
            // 
            this.CreatedDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CreatedDate.Appearance.Options.UseFont = true;
            this.CreatedDate.Location = new System.Drawing.Point(569, 183);
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Size = new System.Drawing.Size(150, 17);
            this.CreatedDate.StyleController = this.layoutControl2;
            this.CreatedDate.TabIndex = 14;
            this.CreatedDate.Text = " ";
            // 
            // CreatedByName
            // 
            this.CreatedByName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CreatedByName.Appearance.Options.UseFont = true;
            this.CreatedByName.Location = new System.Drawing.Point(139, 183);
            this.CreatedByName.Name = "CreatedByName";
            this.CreatedByName.Size = new System.Drawing.Size(124, 17);
            this.CreatedByName.StyleController = this.layoutControl2;
            this.CreatedByName.TabIndex = 13;
            this.CreatedByName.Text = " ";
            // 
            // Remarks
            // 
            this.Remarks.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Remarks.Appearance.Options.UseFont = true;
            this.Remarks.Location = new System.Drawing.Point(139, 147);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(1112, 17);
            this.Remarks.StyleController = this.layoutControl2;
            this.Remarks.TabIndex = 11;
            this.Remarks.Text = " ";
            this.Remarks.Click += new System.EventHandler(this.Remarks_Click);
            // 
            // Description
            // 
            this.Description.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Description.Appearance.Options.UseFont = true;
            this.Description.Location = new System.Drawing.Point(139, 127);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(1112, 18);
            this.Description.StyleController = this.layoutControl2;
            this.Description.TabIndex = 10;
            this.Description.Text = " ";
            // 
            // Longitude
            // 
            this.Longitude.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Longitude.Appearance.Options.UseFont = true;
            this.Longitude.Location = new System.Drawing.Point(448, 89);
            this.Longitude.Name = "Longitude";
            this.Longitude.Size = new System.Drawing.Size(23, 15);
            this.Longitude.StyleController = this.layoutControl2;
            this.Longitude.TabIndex = 9;
            this.Longitude.Text = " ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(139, 89);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 15);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = " ";
            // 
            // RouteSeq
            // 
            this.RouteSeq.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.RouteSeq.Appearance.Options.UseFont = true;
            this.RouteSeq.Location = new System.Drawing.Point(448, 72);
            this.RouteSeq.Name = "RouteSeq";
            this.RouteSeq.Size = new System.Drawing.Size(23, 15);
            this.RouteSeq.StyleController = this.layoutControl2;
            this.RouteSeq.TabIndex = 7;
            this.RouteSeq.Text = " ";
            // 
            // RouteName
            // 
            this.RouteName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.RouteName.Appearance.Options.UseFont = true;
            this.RouteName.Location = new System.Drawing.Point(139, 72);
            this.RouteName.Name = "RouteName";
            this.RouteName.Size = new System.Drawing.Size(23, 15);
            this.RouteName.StyleController = this.layoutControl2;
            this.RouteName.TabIndex = 6;
            this.RouteName.Text = " ";
            // 
            // YrsOfRelation
            // 
            this.YrsOfRelation.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.YrsOfRelation.Appearance.Options.UseFont = true;
            this.YrsOfRelation.Location = new System.Drawing.Point(448, 55);
            this.YrsOfRelation.Name = "YrsOfRelation";
            this.YrsOfRelation.Size = new System.Drawing.Size(23, 15);
            this.YrsOfRelation.StyleController = this.layoutControl2;
            this.YrsOfRelation.TabIndex = 5;
            this.YrsOfRelation.Text = " ";
            // 
            // PromoCodeName
            // 
            this.PromoCodeName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PromoCodeName.Appearance.Options.UseFont = true;
            this.PromoCodeName.Location = new System.Drawing.Point(139, 55);
            this.PromoCodeName.Name = "PromoName";
            this.PromoCodeName.Size = new System.Drawing.Size(23, 15);
            this.PromoCodeName.StyleController = this.layoutControl2;
            this.PromoCodeName.TabIndex = 4;
            this.PromoCodeName.Text = " ";
            // 
            // attachment
            // 
            this.attachment.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.attachment.Appearance.Options.UseFont = true;
            this.attachment.Appearance.Options.UseTextOptions = true;
            this.attachment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.attachment.Location = new System.Drawing.Point(75, 166);
            this.attachment.Name = "attachment";
            this.attachment.Size = new System.Drawing.Size(1176, 15);
            this.attachment.StyleController = this.layoutControl2;
            this.attachment.TabIndex = 11;
            this.attachment.Text = " ";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 2);
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.emptySpaceItem1,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem44,
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.emptySpaceItem15,
            this.emptySpaceItem16,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.layoutControlItem6,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem57});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1255, 362);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem35.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem35.Control = this.PromoCodeName;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "PromoCode";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 217);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(717, 139);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.Control = this.YrsOfRelation;
            this.layoutControlItem36.Location = new System.Drawing.Point(309, 51);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Year of Relation";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.RouteName;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem37.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "Route Name";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.RouteSeq;
            this.layoutControlItem38.Location = new System.Drawing.Point(309, 68);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem38.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Route Seq";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.labelControl5;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem39.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Latitude";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem40.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem40.Control = this.Longitude;
            this.layoutControlItem40.Location = new System.Drawing.Point(309, 85);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem40.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Longitude";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem41.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem41.Control = this.Description;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(1249, 20);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Description";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem42.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem42.Control = this.Remarks;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem42.Size = new System.Drawing.Size(1249, 19);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "Remarks";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem44.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem44.Control = this.CreatedByName;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 179);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem44.Size = new System.Drawing.Size(261, 19);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Created By";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.Control = this.CreatedDate;
            this.layoutControlItem43.Location = new System.Drawing.Point(430, 179);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem43.Size = new System.Drawing.Size(287, 19);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "Created Date";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.ModifyByName;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem45.Size = new System.Drawing.Size(261, 19);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "Modify By";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem46.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.ModifyDate;
            this.layoutControlItem46.Location = new System.Drawing.Point(430, 198);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem46.Size = new System.Drawing.Size(287, 19);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "Modify Date";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(160, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(149, 123);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(469, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(780, 123);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(261, 179);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(169, 38);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(717, 179);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(532, 177);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.RegistrationNo;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Registration No.";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem47.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem47.Control = this.TinNo;
            this.layoutControlItem47.Location = new System.Drawing.Point(309, 0);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem47.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "TinNo";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem48.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem48.Control = this.TaxNo;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem48.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "Tax No.";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem49.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem49.Control = this.ExportRefNo;
            this.layoutControlItem49.Location = new System.Drawing.Point(309, 17);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem49.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Export Ref No";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem50.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem50.Control = this.VatNo;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem50.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "Vat No/GSTN .";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem51.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem51.Control = this.IdentityNo;
            this.layoutControlItem51.Location = new System.Drawing.Point(309, 34);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem51.Size = new System.Drawing.Size(160, 17);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "Identity No";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.Control = this.CurrencyName;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(160, 21);
            this.layoutControlItem53.Text = "Currency Name";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(148, 17);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.Control = this.CurrencySymbol;
            this.layoutControlItem54.Location = new System.Drawing.Point(309, 102);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(160, 21);
            this.layoutControlItem54.Text = "CurrencySymbol";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(148, 17);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem57.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem57.Control = this.attachment;
            this.layoutControlItem57.CustomizationFormText = "Remarks";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem57.Size = new System.Drawing.Size(1249, 17);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "Attachment";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(68, 13);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1255, 362);
            this.xtraTabPage1.Text = "History";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.loadmore);
            this.layoutControl3.Controls.Add(this.history1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(345, 235, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1255, 362);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // loadmore
            // 
            this.loadmore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.loadmore.Location = new System.Drawing.Point(1193, 337);
            this.loadmore.Name = "loadmore";
            this.loadmore.Size = new System.Drawing.Size(50, 13);
            this.loadmore.StyleController = this.layoutControl3;
            this.loadmore.TabIndex = 6;
            this.loadmore.Text = "Load More";
            this.loadmore.DockChanged += new System.EventHandler(this.loadmore_DockChanged);
            this.loadmore.Click += new System.EventHandler(this.loadmore_Click);
            // 
            // history1
            // 
            this.history1.Location = new System.Drawing.Point(12, 12);
            this.history1.Margin = new System.Windows.Forms.Padding(0);
            this.history1.Name = "history1";
            this.history1.Size = new System.Drawing.Size(1231, 321);
            this.history1.TabIndex = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.emptySpaceItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1255, 362);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.history1;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(1235, 325);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.loadmore;
            this.layoutControlItem56.Location = new System.Drawing.Point(1181, 325);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(54, 17);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 325);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1181, 17);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CreditLimit
            // 
            this.CreditLimit.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CreditLimit.Appearance.Options.UseFont = true;
            this.CreditLimit.Location = new System.Drawing.Point(812, 107);
            this.CreditLimit.Name = "CreditLimit";
            this.CreditLimit.Size = new System.Drawing.Size(422, 15);
            this.CreditLimit.StyleController = this.layoutControl1;
            this.CreditLimit.TabIndex = 19;
            this.CreditLimit.Text = " ";
            // 
            // CreditDays
            // 
            this.CreditDays.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CreditDays.Appearance.Options.UseFont = true;
            this.CreditDays.Location = new System.Drawing.Point(313, 107);
            this.CreditDays.Name = "CreditDays";
            this.CreditDays.Size = new System.Drawing.Size(341, 15);
            this.CreditDays.StyleController = this.layoutControl1;
            this.CreditDays.TabIndex = 18;
            this.CreditDays.Text = " ";
            // 
            // CommisionName
            // 
            this.CommisionName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CommisionName.Appearance.Options.UseFont = true;
            this.CommisionName.Location = new System.Drawing.Point(812, 88);
            this.CommisionName.Name = "CommisionName";
            this.CommisionName.Size = new System.Drawing.Size(422, 15);
            this.CommisionName.StyleController = this.layoutControl1;
            this.CommisionName.TabIndex = 17;
            this.CommisionName.Text = " ";
            // 
            // AccountName
            // 
            this.AccountName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.AccountName.Appearance.Options.UseFont = true;
            this.AccountName.Location = new System.Drawing.Point(313, 88);
            this.AccountName.Name = "AccountName";
            this.AccountName.Size = new System.Drawing.Size(341, 15);
            this.AccountName.StyleController = this.layoutControl1;
            this.AccountName.TabIndex = 16;
            this.AccountName.Text = " ";
            // 
            // Address1
            // 
            this.Address1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Address1.Appearance.Options.UseFont = true;
            this.Address1.Appearance.Options.UseTextOptions = true;
            this.Address1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.Address1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Address1.Location = new System.Drawing.Point(313, 221);
            this.Address1.Name = "Address1";
            this.Address1.Size = new System.Drawing.Size(341, 34);
            this.Address1.StyleController = this.layoutControl1;
            this.Address1.TabIndex = 13;
            this.Address1.Text = " ";
            // 
            // StatusName
            // 
            this.StatusName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.StatusName.Appearance.Options.UseFont = true;
            this.StatusName.Location = new System.Drawing.Point(812, 69);
            this.StatusName.Name = "StatusName";
            this.StatusName.Size = new System.Drawing.Size(422, 15);
            this.StatusName.StyleController = this.layoutControl1;
            this.StatusName.TabIndex = 12;
            this.StatusName.Text = " ";
            // 
            // TerritoryName
            // 
            this.TerritoryName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.TerritoryName.Appearance.Options.UseFont = true;
            this.TerritoryName.Location = new System.Drawing.Point(313, 69);
            this.TerritoryName.Name = "TerritoryName";
            this.TerritoryName.Size = new System.Drawing.Size(341, 15);
            this.TerritoryName.StyleController = this.layoutControl1;
            this.TerritoryName.TabIndex = 11;
            this.TerritoryName.Text = " ";
            // 
            // PartyGroupName
            // 
            this.PartyGroupName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyGroupName.Appearance.Options.UseFont = true;
            this.PartyGroupName.Location = new System.Drawing.Point(812, 50);
            this.PartyGroupName.Name = "PartyGroupName";
            this.PartyGroupName.Size = new System.Drawing.Size(422, 15);
            this.PartyGroupName.StyleController = this.layoutControl1;
            this.PartyGroupName.TabIndex = 10;
            this.PartyGroupName.Text = " ";
            // 
            // PartyCategoryName
            // 
            this.PartyCategoryName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyCategoryName.Appearance.Options.UseFont = true;
            this.PartyCategoryName.Location = new System.Drawing.Point(313, 50);
            this.PartyCategoryName.Name = "PartyCategoryName";
            this.PartyCategoryName.Size = new System.Drawing.Size(341, 15);
            this.PartyCategoryName.StyleController = this.layoutControl1;
            this.PartyCategoryName.TabIndex = 9;
            this.PartyCategoryName.Text = " ";
            // 
            // ShortName
            // 
            this.ShortName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ShortName.Appearance.Options.UseFont = true;
            this.ShortName.Location = new System.Drawing.Point(812, 31);
            this.ShortName.Name = "ShortName";
            this.ShortName.Size = new System.Drawing.Size(422, 15);
            this.ShortName.StyleController = this.layoutControl1;
            this.ShortName.TabIndex = 8;
            this.ShortName.Text = " ";
            // 
            // PartyName
            // 
            this.PartyName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyName.Appearance.Options.UseFont = true;
            this.PartyName.Location = new System.Drawing.Point(313, 31);
            this.PartyName.Name = "PartyName";
            this.PartyName.Size = new System.Drawing.Size(341, 15);
            this.PartyName.StyleController = this.layoutControl1;
            this.PartyName.TabIndex = 7;
            this.PartyName.Text = " ";
            // 
            // PartyRefId
            // 
            this.PartyRefId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyRefId.Appearance.Options.UseFont = true;
            this.PartyRefId.Location = new System.Drawing.Point(812, 12);
            this.PartyRefId.Name = "PartyRefId";
            this.PartyRefId.Size = new System.Drawing.Size(422, 15);
            this.PartyRefId.StyleController = this.layoutControl1;
            this.PartyRefId.TabIndex = 6;
            this.PartyRefId.Text = " ";
            // 
            // PartyId
            // 
            this.PartyId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyId.Appearance.Options.UseFont = true;
            this.PartyId.Location = new System.Drawing.Point(313, 12);
            this.PartyId.Name = "PartyId";
            this.PartyId.Size = new System.Drawing.Size(341, 15);
            this.PartyId.StyleController = this.layoutControl1;
            this.PartyId.TabIndex = 5;
            this.PartyId.Text = " ";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(22, 36);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(116, 139);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.BackColor2 = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_partyid,
            this.lbl_ref,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lbl_partyType,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem9,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem1,
            this.layoutControlItem17,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem10,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem3,
            this.emptySpaceItem6,
            this.layoutControlItem52,
            this.emptySpaceItem12,
            this.layoutControlItem18,
            this.emptySpaceItem13,
            this.layoutControlItem19,
            this.layoutControlItem22});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1285, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lbl_partyid
            // 
            this.lbl_partyid.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbl_partyid.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_partyid.Control = this.PartyId;
            this.lbl_partyid.Location = new System.Drawing.Point(162, 0);
            this.lbl_partyid.MinSize = new System.Drawing.Size(146, 19);
            this.lbl_partyid.Name = "lbl_partyid";
            this.lbl_partyid.Size = new System.Drawing.Size(484, 19);
            this.lbl_partyid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_partyid.Text = "Party Id";
            this.lbl_partyid.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_partyid.TextSize = new System.Drawing.Size(132, 15);
            this.lbl_partyid.TextToControlDistance = 7;
            // 
            // lbl_ref
            // 
            this.lbl_ref.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbl_ref.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_ref.Control = this.PartyRefId;
            this.lbl_ref.Location = new System.Drawing.Point(661, 0);
            this.lbl_ref.MinSize = new System.Drawing.Size(146, 19);
            this.lbl_ref.Name = "lbl_ref";
            this.lbl_ref.Size = new System.Drawing.Size(565, 19);
            this.lbl_ref.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_ref.Text = "Reference ";
            this.lbl_ref.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_ref.TextSize = new System.Drawing.Size(132, 15);
            this.lbl_ref.TextToControlDistance = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.PartyName;
            this.layoutControlItem4.Location = new System.Drawing.Point(162, 19);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Name";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem4.TextToControlDistance = 7;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.ShortName;
            this.layoutControlItem5.Location = new System.Drawing.Point(661, 19);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Short Name";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem5.TextToControlDistance = 7;
            // 
            // lbl_partyType
            // 
            this.lbl_partyType.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbl_partyType.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_partyType.Control = this.PartyCategoryName;
            this.lbl_partyType.Location = new System.Drawing.Point(162, 38);
            this.lbl_partyType.MinSize = new System.Drawing.Size(146, 19);
            this.lbl_partyType.Name = "lbl_partyType";
            this.lbl_partyType.Size = new System.Drawing.Size(484, 19);
            this.lbl_partyType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_partyType.Text = "Category";
            this.lbl_partyType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_partyType.TextSize = new System.Drawing.Size(132, 15);
            this.lbl_partyType.TextToControlDistance = 7;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.PartyGroupName;
            this.layoutControlItem7.Location = new System.Drawing.Point(661, 38);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Party Group";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem7.TextToControlDistance = 7;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1226, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(39, 209);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.TerritoryName;
            this.layoutControlItem8.Location = new System.Drawing.Point(162, 57);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Territory Name";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem8.TextToControlDistance = 7;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.StatusName;
            this.layoutControlItem9.Location = new System.Drawing.Point(661, 57);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Status";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem9.TextToControlDistance = 7;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem10.Control = this.Address1;
            this.layoutControlItem10.Location = new System.Drawing.Point(162, 209);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(4, 38);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(484, 38);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Current Address";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem10.TextToControlDistance = 7;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(661, 209);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(604, 38);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.AccountName;
            this.layoutControlItem13.Location = new System.Drawing.Point(162, 76);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Account Name";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem13.TextToControlDistance = 7;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.CommisionName;
            this.layoutControlItem14.Location = new System.Drawing.Point(661, 76);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Commision Name";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem14.TextToControlDistance = 7;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.CreditDays;
            this.layoutControlItem15.Location = new System.Drawing.Point(162, 95);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Credit Days";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem15.TextToControlDistance = 7;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.CreditLimit;
            this.layoutControlItem16.Location = new System.Drawing.Point(661, 95);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Credit Limit";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem16.TextToControlDistance = 7;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(10, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 143);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.xtraTabControl1;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1265, 394);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.MobileNo;
            this.layoutControlItem20.Location = new System.Drawing.Point(162, 171);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Mobile No";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem20.TextToControlDistance = 7;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.CurrentTelex;
            this.layoutControlItem21.Location = new System.Drawing.Point(162, 190);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Telex No";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem21.TextToControlDistance = 7;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(10, 0);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(152, 24);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(152, 24);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(152, 24);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem31.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem31.Control = this.BankId;
            this.layoutControlItem31.Location = new System.Drawing.Point(162, 114);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Bank Name";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem31.TextToControlDistance = 7;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem32.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem32.Control = this.BankBranchId;
            this.layoutControlItem32.Location = new System.Drawing.Point(661, 114);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Bank Branch";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem32.TextToControlDistance = 7;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem33.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem33.Control = this.BankAccNo;
            this.layoutControlItem33.Location = new System.Drawing.Point(162, 133);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Bank Acc No";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem33.TextToControlDistance = 7;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem34.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem34.Control = this.PmtTermsName;
            this.layoutControlItem34.Location = new System.Drawing.Point(661, 133);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Payment Term Name";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem34.TextToControlDistance = 7;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(10, 167);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(152, 80);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(130, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(32, 143);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.Control = this.ContactPerson;
            this.layoutControlItem52.Location = new System.Drawing.Point(162, 152);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(141, 19);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(484, 19);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.Text = "Contact Person";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 247);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.website;
            this.layoutControlItem18.Location = new System.Drawing.Point(661, 152);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "Web Site";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem18.TextToControlDistance = 7;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(646, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(15, 247);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.CurrentEmail;
            this.layoutControlItem19.Location = new System.Drawing.Point(661, 171);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Email Id";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem19.TextToControlDistance = 7;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem22.Control = this.CurrentFax;
            this.layoutControlItem22.Location = new System.Drawing.Point(661, 190);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(565, 19);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Text = "Fax No";
            this.layoutControlItem22.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem22.TextToControlDistance = 7;
            // 
            // PartyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PartyView";
            this.Size = new System.Drawing.Size(1285, 661);
            this.Load += new System.EventHandler(this.PartyView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.AdditionalInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_partyid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_partyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
