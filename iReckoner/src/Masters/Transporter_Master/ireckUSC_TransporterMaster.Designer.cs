using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using DevExpress.XtraBars;
using iReckoner.Browser;
using iReckoner.UserControls;
using iReckoner.MasterResources;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Masters.Transporter_Master
{
    partial class ireckUSC_TransporterMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Transporter = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ShortName = new DevExpress.XtraEditors.TextEdit();
            this.PartyName = new DevExpress.XtraEditors.TextEdit();
            this.PartyRefId = new DevExpress.XtraEditors.TextEdit();
            this.PartyId = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.Remarks = new DevExpress.XtraEditors.TextEdit();
            this.CreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.btn_Description = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Remarks = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PerEmail = new DevExpress.XtraEditors.TextEdit();
            this.PerTelex = new DevExpress.XtraEditors.TextEdit();
            this.PerFax = new DevExpress.XtraEditors.TextEdit();
            this.PerTelephone = new DevExpress.XtraEditors.TextEdit();
            this.PerZip = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelex = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelephone = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.CorrEmail = new DevExpress.XtraEditors.TextEdit();
            this.CorrFax = new DevExpress.XtraEditors.TextEdit();
            this.CorrZip = new DevExpress.XtraEditors.TextEdit();
            this.website = new DevExpress.XtraEditors.TextEdit();
            this.CurrentEmail = new DevExpress.XtraEditors.TextEdit();
            this.CurrentFax = new DevExpress.XtraEditors.TextEdit();
            this.CurrentZip = new DevExpress.XtraEditors.TextEdit();
            this.CurrentAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.CurrentAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.CurrentTelex = new DevExpress.XtraEditors.TextEdit();
            this.CurrentTelephone = new DevExpress.XtraEditors.TextEdit();
            this.BankAccNo = new DevExpress.XtraEditors.TextEdit();
            this.BankBranchId = new DevExpress.XtraEditors.TextEdit();
            this.BankId = new DevExpress.XtraEditors.TextEdit();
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
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.PerCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CorrCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CurrentCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PartyType = new DevExpress.XtraEditors.LookUpEdit();
            this.PartyGroupId = new DevExpress.XtraEditors.LookUpEdit();
            this.TerritoryName = new DevExpress.XtraEditors.LookUpEdit();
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
            this.CurrentToCorres = new DevExpress.XtraEditors.CheckEdit();
            this.CorresToPerm = new DevExpress.XtraEditors.CheckEdit();
            this.CurrentToPerm = new DevExpress.XtraEditors.CheckEdit();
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
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            this.VatNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxNo = new DevExpress.XtraEditors.TextEdit();
            this.TinNo = new DevExpress.XtraEditors.TextEdit();
            this.RegistrationNo = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.ExportRefNo = new DevExpress.XtraEditors.TextEdit();
            this.IdentityNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Transporter)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Transporter
            // 
            this.layoutControl_Transporter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Transporter.Name = "layoutControl_Transporter";
            this.layoutControl_Transporter.Root = this.layoutControlGroup1;
            this.layoutControl_Transporter.Controls.Add(this.pictureEdit1);
            this.layoutControl_Transporter.Controls.Add(this.ShortName);
            this.layoutControl_Transporter.Controls.Add(this.PartyName);
            this.layoutControl_Transporter.Controls.Add(this.PartyRefId);
            this.layoutControl_Transporter.Controls.Add(this.PartyId);
            this.layoutControl_Transporter.Controls.Add(this.CreatedDate);
            this.layoutControl_Transporter.Controls.Add(this.CreatedBy);
            this.layoutControl_Transporter.Controls.Add(this.Description);
            this.layoutControl_Transporter.Controls.Add(this.Remarks);
            this.layoutControl_Transporter.Controls.Add(this.CreditLimit);
            this.layoutControl_Transporter.Controls.Add(this.Active);
            this.layoutControl_Transporter.Controls.Add(this.ModifyDate);
            this.layoutControl_Transporter.Controls.Add(this.ModifyBy);
            this.layoutControl_Transporter.Controls.Add(this.btn_Description);
            this.layoutControl_Transporter.Controls.Add(this.btn_Remarks);
            this.layoutControl_Transporter.Controls.Add(this.PerEmail);
            this.layoutControl_Transporter.Controls.Add(this.PerTelex);
            this.layoutControl_Transporter.Controls.Add(this.PerFax);
            this.layoutControl_Transporter.Controls.Add(this.PerTelephone);
            this.layoutControl_Transporter.Controls.Add(this.PerZip);
            this.layoutControl_Transporter.Controls.Add(this.PerAdd2);
            this.layoutControl_Transporter.Controls.Add(this.PerAdd1);
            this.layoutControl_Transporter.Controls.Add(this.CorrTelex);
            this.layoutControl_Transporter.Controls.Add(this.CorrTelephone);
            this.layoutControl_Transporter.Controls.Add(this.CorrAdd2);
            this.layoutControl_Transporter.Controls.Add(this.CorrAdd1);
            this.layoutControl_Transporter.Controls.Add(this.CorrEmail);
            this.layoutControl_Transporter.Controls.Add(this.CorrFax);
            this.layoutControl_Transporter.Controls.Add(this.CorrZip);
            this.layoutControl_Transporter.Controls.Add(this.website);
            this.layoutControl_Transporter.Controls.Add(this.CurrentEmail);
            this.layoutControl_Transporter.Controls.Add(this.CurrentFax);
            this.layoutControl_Transporter.Controls.Add(this.CurrentZip);
            this.layoutControl_Transporter.Controls.Add(this.CurrentAdd2);
            this.layoutControl_Transporter.Controls.Add(this.CurrentAdd1);
            this.layoutControl_Transporter.Controls.Add(this.CurrentTelex);
            this.layoutControl_Transporter.Controls.Add(this.CurrentTelephone);
            this.layoutControl_Transporter.Controls.Add(this.BankAccNo);
            this.layoutControl_Transporter.Controls.Add(this.BankBranchId);
            this.layoutControl_Transporter.Controls.Add(this.BankId);
            this.layoutControl_Transporter.Controls.Add(this.REF6);
            this.layoutControl_Transporter.Controls.Add(this.REF5);
            this.layoutControl_Transporter.Controls.Add(this.REF4);
            this.layoutControl_Transporter.Controls.Add(this.REF7);
            this.layoutControl_Transporter.Controls.Add(this.REF3);
            this.layoutControl_Transporter.Controls.Add(this.REF10);
            this.layoutControl_Transporter.Controls.Add(this.REF9);
            this.layoutControl_Transporter.Controls.Add(this.REF8);
            this.layoutControl_Transporter.Controls.Add(this.REF2);
            this.layoutControl_Transporter.Controls.Add(this.REF1);
            this.layoutControl_Transporter.Controls.Add(this.YrsOfRelation);
            this.layoutControl_Transporter.Controls.Add(this.PerCity);
            this.layoutControl_Transporter.Controls.Add(this.CorrCity);
            this.layoutControl_Transporter.Controls.Add(this.CurrentCity);
            this.layoutControl_Transporter.Controls.Add(this.PartyType);
            this.layoutControl_Transporter.Controls.Add(this.PartyGroupId);
            this.layoutControl_Transporter.Controls.Add(this.TerritoryName);
            this.layoutControl_Transporter.Controls.Add(this.CurrencyId);
            this.layoutControl_Transporter.Controls.Add(this.Status);
            this.layoutControl_Transporter.Controls.Add(this.AccountId);
            this.layoutControl_Transporter.Controls.Add(this.PartyCategory);
            this.layoutControl_Transporter.Controls.Add(this.PerCountryId);
            this.layoutControl_Transporter.Controls.Add(this.PerState);
            this.layoutControl_Transporter.Controls.Add(this.CorrCountryId);
            this.layoutControl_Transporter.Controls.Add(this.CorrState);
            this.layoutControl_Transporter.Controls.Add(this.CurrentCountryId);
            this.layoutControl_Transporter.Controls.Add(this.CurrentState);
            this.layoutControl_Transporter.Controls.Add(this.PmtTermsId);
            this.layoutControl_Transporter.Controls.Add(this.CurrentToCorres);
            this.layoutControl_Transporter.Controls.Add(this.CorresToPerm);
            this.layoutControl_Transporter.Controls.Add(this.CurrentToPerm);
            this.layoutControl_Transporter.Controls.Add(this.VatNo);
            this.layoutControl_Transporter.Controls.Add(this.TaxNo);
            this.layoutControl_Transporter.Controls.Add(this.TinNo);
            this.layoutControl_Transporter.Controls.Add(this.RegistrationNo);
            this.layoutControl_Transporter.Controls.Add(this.textEdit4);
            this.layoutControl_Transporter.Controls.Add(this.ExportRefNo);
            this.layoutControl_Transporter.Controls.Add(this.IdentityNo);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.StyleController = this.layoutControl_Transporter;
            // 
            // ShortName
            // 
            this.ShortName.Name = "ShortName";
            this.ShortName.StyleController = this.layoutControl_Transporter;
            // 
            // PartyName
            // 
            this.PartyName.Name = "PartyName";
            this.PartyName.StyleController = this.layoutControl_Transporter;
            // 
            // PartyRefId
            // 
            this.PartyRefId.Name = "PartyRefId";
            this.PartyRefId.StyleController = this.layoutControl_Transporter;
            // 
            // PartyId
            // 
            this.PartyId.Name = "PartyId";
            this.PartyId.StyleController = this.layoutControl_Transporter;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.StyleController = this.layoutControl_Transporter;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.StyleController = this.layoutControl_Transporter;
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.StyleController = this.layoutControl_Transporter;
            // 
            // Remarks
            // 
            this.Remarks.Name = "Remarks";
            this.Remarks.StyleController = this.layoutControl_Transporter;
            // 
            // CreditLimit
            // 
            this.CreditLimit.Name = "CreditLimit";
            this.CreditLimit.StyleController = this.layoutControl_Transporter;
            // 
            // Active
            // 
            this.Active.Name = "Active";
            this.Active.Text = "Active";
            this.Active.StyleController = this.layoutControl_Transporter;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.StyleController = this.layoutControl_Transporter;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.StyleController = this.layoutControl_Transporter;
            // 
            // btn_Description
            // 
            this.btn_Description.Name = "btn_Description";
            this.btn_Description.Text = "btn_Description";
            this.btn_Description.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // btn_Remarks
            // 
            this.btn_Remarks.Name = "btn_Remarks";
            this.btn_Remarks.Text = "btn_Remarks";
            this.btn_Remarks.Click += new System.EventHandler(this.btn_Remarks_Click);
            // 
            // PerEmail
            // 
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.StyleController = this.layoutControl_Transporter;
            // 
            // PerTelex
            // 
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.StyleController = this.layoutControl_Transporter;
            // 
            // PerFax
            // 
            this.PerFax.Name = "PerFax";
            this.PerFax.StyleController = this.layoutControl_Transporter;
            // 
            // PerTelephone
            // 
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.StyleController = this.layoutControl_Transporter;
            // 
            // PerZip
            // 
            this.PerZip.Name = "PerZip";
            this.PerZip.StyleController = this.layoutControl_Transporter;
            // 
            // PerAdd2
            // 
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.StyleController = this.layoutControl_Transporter;
            // 
            // PerAdd1
            // 
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.StyleController = this.layoutControl_Transporter;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.StyleController = this.layoutControl_Transporter;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.StyleController = this.layoutControl_Transporter;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.StyleController = this.layoutControl_Transporter;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.StyleController = this.layoutControl_Transporter;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.StyleController = this.layoutControl_Transporter;
            // 
            // CorrFax
            // 
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.StyleController = this.layoutControl_Transporter;
            // 
            // CorrZip
            // 
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.StyleController = this.layoutControl_Transporter;
            // 
            // website
            // 
            this.website.Name = "website";
            this.website.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentFax
            // 
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentZip
            // 
            this.CurrentZip.Name = "CurrentZip";
            this.CurrentZip.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentAdd2
            // 
            this.CurrentAdd2.Name = "CurrentAdd2";
            this.CurrentAdd2.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentAdd1
            // 
            this.CurrentAdd1.Name = "CurrentAdd1";
            this.CurrentAdd1.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentTelex
            // 
            this.CurrentTelex.Name = "CurrentTelex";
            this.CurrentTelex.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentTelephone
            // 
            this.CurrentTelephone.Name = "CurrentTelephone";
            this.CurrentTelephone.StyleController = this.layoutControl_Transporter;
            // 
            // BankAccNo
            // 
            this.BankAccNo.Name = "BankAccNo";
            this.BankAccNo.StyleController = this.layoutControl_Transporter;
            // 
            // BankBranchId
            // 
            this.BankBranchId.Name = "BankBranchId";
            this.BankBranchId.StyleController = this.layoutControl_Transporter;
            // 
            // BankId
            // 
            this.BankId.Name = "BankId";
            this.BankId.StyleController = this.layoutControl_Transporter;
            // 
            // REF6
            // 
            this.REF6.Name = "REF6";
            this.REF6.StyleController = this.layoutControl_Transporter;
            // 
            // REF5
            // 
            this.REF5.Name = "REF5";
            this.REF5.StyleController = this.layoutControl_Transporter;
            // 
            // REF4
            // 
            this.REF4.Name = "REF4";
            this.REF4.StyleController = this.layoutControl_Transporter;
            // 
            // REF7
            // 
            this.REF7.Name = "REF7";
            this.REF7.StyleController = this.layoutControl_Transporter;
            // 
            // REF3
            // 
            this.REF3.Name = "REF3";
            this.REF3.StyleController = this.layoutControl_Transporter;
            // 
            // REF10
            // 
            this.REF10.Name = "REF10";
            this.REF10.StyleController = this.layoutControl_Transporter;
            // 
            // REF9
            // 
            this.REF9.Name = "REF9";
            this.REF9.StyleController = this.layoutControl_Transporter;
            // 
            // REF8
            // 
            this.REF8.Name = "REF8";
            this.REF8.StyleController = this.layoutControl_Transporter;
            // 
            // REF2
            // 
            this.REF2.Name = "REF2";
            this.REF2.StyleController = this.layoutControl_Transporter;
            // 
            // REF1
            // 
            this.REF1.Name = "REF1";
            this.REF1.StyleController = this.layoutControl_Transporter;
            // 
            // YrsOfRelation
            // 
            this.YrsOfRelation.Name = "YrsOfRelation";
            this.YrsOfRelation.StyleController = this.layoutControl_Transporter;
            // 
            // PerCity
            // 
            this.PerCity.Name = "PerCity";
            this.PerCity.StyleController = this.layoutControl_Transporter;
            // 
            // CorrCity
            // 
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentCity
            // 
            this.CurrentCity.Name = "CurrentCity";
            this.CurrentCity.StyleController = this.layoutControl_Transporter;
            // 
            // PartyType
            // 
            this.PartyType.Name = "PartyType";
            this.PartyType.StyleController = this.layoutControl_Transporter;
            // 
            // PartyGroupId
            // 
            this.PartyGroupId.Name = "PartyGroupId";
            this.PartyGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PartyGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.PartyGroupId.StyleController = this.layoutControl_Transporter;
            // 
            // TerritoryName
            // 
            this.TerritoryName.Name = "TerritoryId";
            this.TerritoryName.StyleController = this.layoutControl_Transporter;
            // 
            // CurrencyId
            // 
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.StyleController = this.layoutControl_Transporter;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.StyleController = this.layoutControl_Transporter;
            // 
            // AccountId
            // 
            this.AccountId.Name = "AccountId";
            this.AccountId.StyleController = this.layoutControl_Transporter;
            // 
            // PartyCategory
            // 
            this.PartyCategory.Name = "PartyCategory";
            this.PartyCategory.StyleController = this.layoutControl_Transporter;
            // 
            // PerCountryId
            // 
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.StyleController = this.layoutControl_Transporter;
            // 
            // PerState
            // 
            this.PerState.Name = "PerState";
            this.PerState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PerState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.PerState.StyleController = this.layoutControl_Transporter;
            // 
            // CorrCountryId
            // 
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.StyleController = this.layoutControl_Transporter;
            // 
            // CorrState
            // 
            this.CorrState.Name = "CorrState";
            this.CorrState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CorrState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CorrState.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentCountryId
            // 
            this.CurrentCountryId.Name = "CurrentCountryId";
            this.CurrentCountryId.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentState
            // 
            this.CurrentState.Name = "CurrentState";
            this.CurrentState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrentState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CurrentState.StyleController = this.layoutControl_Transporter;
            // 
            // PmtTermsId
            // 
            this.PmtTermsId.Name = "PmtTermsId";
            this.PmtTermsId.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentToCorres
            // 
            this.CurrentToCorres.Name = "CurrentToCorres";
            this.CurrentToCorres.Text = "CurrentToCorres";
            this.CurrentToCorres.StyleController = this.layoutControl_Transporter;
            // 
            // CorresToPerm
            // 
            this.CorresToPerm.Name = "CorresToPerm";
            this.CorresToPerm.Text = "CorresToPerm";
            this.CorresToPerm.StyleController = this.layoutControl_Transporter;
            // 
            // CurrentToPerm
            // 
            this.CurrentToPerm.Name = "CurrentToPerm";
            this.CurrentToPerm.Text = "CurrentToPerm";
            this.CurrentToPerm.StyleController = this.layoutControl_Transporter;
            // 
            // VatNo
            // 
            this.VatNo.Name = "VatNo";
            this.VatNo.StyleController = this.layoutControl_Transporter;
            // 
            // TaxNo
            // 
            this.TaxNo.Name = "TaxNo";
            this.TaxNo.StyleController = this.layoutControl_Transporter;
            // 
            // TinNo
            // 
            this.TinNo.Name = "TinNo";
            this.TinNo.StyleController = this.layoutControl_Transporter;
            // 
            // RegistrationNo
            // 
            this.RegistrationNo.Name = "RegistrationNo";
            this.RegistrationNo.StyleController = this.layoutControl_Transporter;
            // 
            // textEdit4
            // 
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl_Transporter;
            // 
            // ExportRefNo
            // 
            this.ExportRefNo.Name = "ExportRefNo";
            this.ExportRefNo.StyleController = this.layoutControl_Transporter;
            // 
            // IdentityNo
            // 
            this.IdentityNo.Name = "IdentityNo";
            this.IdentityNo.StyleController = this.layoutControl_Transporter;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Text = "pictureEdit1";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.ShortName;
            this.layoutControlItem2.Text = "ShortName";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.PartyName;
            this.layoutControlItem3.Text = "PartyName";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.PartyRefId;
            this.layoutControlItem4.Text = "PartyRefId";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem7.Control = this.PartyId;
            this.layoutControlItem7.Text = "PartyId";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem8.Control = this.CreatedDate;
            this.layoutControlItem8.Text = "CreatedDate";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem9.Control = this.CreatedBy;
            this.layoutControlItem9.Text = "CreatedBy";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.Description;
            this.layoutControlItem10.Text = "Description";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem13.Control = this.Remarks;
            this.layoutControlItem13.Text = "Remarks";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem15.Control = this.CreditLimit;
            this.layoutControlItem15.Text = "CreditLimit";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.Active;
            this.layoutControlItem16.Text = "Active";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem18.Control = this.ModifyDate;
            this.layoutControlItem18.Text = "ModifyDate";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.ModifyBy;
            this.layoutControlItem19.Text = "ModifyBy";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.btn_Description;
            this.layoutControlItem20.Text = "btn_Description";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.btn_Remarks;
            this.layoutControlItem21.Text = "btn_Remarks";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.PerEmail;
            this.layoutControlItem22.Text = "PerEmail";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.PerTelex;
            this.layoutControlItem23.Text = "PerTelex";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem5.Control = this.PerFax;
            this.layoutControlItem5.Text = "PerFax";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem11.Control = this.PerTelephone;
            this.layoutControlItem11.Text = "PerTelephone";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem12.Control = this.PerZip;
            this.layoutControlItem12.Text = "PerZip";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem6.Control = this.PerAdd2;
            this.layoutControlItem6.Text = "PerAdd2";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem51.Control = this.PerAdd1;
            this.layoutControlItem51.Text = "PerAdd1";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem36.Control = this.CorrTelex;
            this.layoutControlItem36.Text = "CorrTelex";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem37.Control = this.CorrTelephone;
            this.layoutControlItem37.Text = "CorrTelephone";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem40.Control = this.CorrAdd2;
            this.layoutControlItem40.Text = "CorrAdd2";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlGroup1.AddItem(this.layoutControlItem40);
            this.layoutControlItem41.Control = this.CorrAdd1;
            this.layoutControlItem41.Text = "CorrAdd1";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlGroup1.AddItem(this.layoutControlItem41);
            this.layoutControlItem44.Control = this.CorrEmail;
            this.layoutControlItem44.Text = "CorrEmail";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlGroup1.AddItem(this.layoutControlItem44);
            this.layoutControlItem45.Control = this.CorrFax;
            this.layoutControlItem45.Text = "CorrFax";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlItem46.Control = this.CorrZip;
            this.layoutControlItem46.Text = "CorrZip";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlGroup1.AddItem(this.layoutControlItem46);
            this.layoutControlItem38.Control = this.website;
            this.layoutControlItem38.Text = "website";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.layoutControlItem43.Control = this.CurrentEmail;
            this.layoutControlItem43.Text = "CurrentEmail";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlGroup1.AddItem(this.layoutControlItem43);
            this.layoutControlItem14.Control = this.CurrentFax;
            this.layoutControlItem14.Text = "CurrentFax";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem74.Control = this.CurrentZip;
            this.layoutControlItem74.Text = "CurrentZip";
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlGroup1.AddItem(this.layoutControlItem74);
            this.layoutControlItem25.Control = this.CurrentAdd2;
            this.layoutControlItem25.Text = "CurrentAdd2";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.CurrentAdd1;
            this.layoutControlItem26.Text = "CurrentAdd1";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem29.Control = this.CurrentTelex;
            this.layoutControlItem29.Text = "CurrentTelex";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.CurrentTelephone;
            this.layoutControlItem30.Text = "CurrentTelephone";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup1.AddItem(this.layoutControlItem30);
            this.layoutControlItem32.Control = this.BankAccNo;
            this.layoutControlItem32.Text = "BankAccNo";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem33.Control = this.BankBranchId;
            this.layoutControlItem33.Text = "BankBranchId";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.BankId;
            this.layoutControlItem34.Text = "BankId";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem27.Control = this.REF6;
            this.layoutControlItem27.Text = "REF6";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem35.Control = this.REF5;
            this.layoutControlItem35.Text = "REF5";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem28.Control = this.REF4;
            this.layoutControlItem28.Text = "REF4";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem75.Control = this.REF7;
            this.layoutControlItem75.Text = "REF7";
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlGroup1.AddItem(this.layoutControlItem75);
            this.layoutControlItem76.Control = this.REF3;
            this.layoutControlItem76.Text = "REF3";
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlGroup1.AddItem(this.layoutControlItem76);
            this.layoutControlItem58.Control = this.REF10;
            this.layoutControlItem58.Text = "REF10";
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlGroup1.AddItem(this.layoutControlItem58);
            this.layoutControlItem59.Control = this.REF9;
            this.layoutControlItem59.Text = "REF9";
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlGroup1.AddItem(this.layoutControlItem59);
            this.layoutControlItem60.Control = this.REF8;
            this.layoutControlItem60.Text = "REF8";
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlGroup1.AddItem(this.layoutControlItem60);
            this.layoutControlItem61.Control = this.REF2;
            this.layoutControlItem61.Text = "REF2";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlGroup1.AddItem(this.layoutControlItem61);
            this.layoutControlItem62.Control = this.REF1;
            this.layoutControlItem62.Text = "REF1";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlGroup1.AddItem(this.layoutControlItem62);
            this.layoutControlItem63.Control = this.YrsOfRelation;
            this.layoutControlItem63.Text = "YrsOfRelation";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlGroup1.AddItem(this.layoutControlItem63);
            this.layoutControlItem64.Control = this.PerCity;
            this.layoutControlItem64.Text = "PerCity";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlGroup1.AddItem(this.layoutControlItem64);
            this.layoutControlItem65.Control = this.CorrCity;
            this.layoutControlItem65.Text = "CorrCity";
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlGroup1.AddItem(this.layoutControlItem65);
            this.layoutControlItem66.Control = this.CurrentCity;
            this.layoutControlItem66.Text = "CurrentCity";
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlGroup1.AddItem(this.layoutControlItem66);
            this.layoutControlItem67.Control = this.PartyType;
            this.layoutControlItem67.Text = "PartyType";
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlGroup1.AddItem(this.layoutControlItem67);
            this.layoutControlItem68.Control = this.PartyGroupId;
            this.layoutControlItem68.Text = "PartyGroupId";
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlGroup1.AddItem(this.layoutControlItem68);
            this.layoutControlItem69.Control = this.TerritoryName;
            this.layoutControlItem69.Text = "TerritoryName";
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlGroup1.AddItem(this.layoutControlItem69);
            this.layoutControlItem70.Control = this.CurrencyId;
            this.layoutControlItem70.Text = "CurrencyId";
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlGroup1.AddItem(this.layoutControlItem70);
            this.layoutControlItem71.Control = this.Status;
            this.layoutControlItem71.Text = "Status";
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlGroup1.AddItem(this.layoutControlItem71);
            this.layoutControlItem72.Control = this.AccountId;
            this.layoutControlItem72.Text = "AccountId";
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlGroup1.AddItem(this.layoutControlItem72);
            this.layoutControlItem47.Control = this.PartyCategory;
            this.layoutControlItem47.Text = "PartyCategory";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlGroup1.AddItem(this.layoutControlItem47);
            this.layoutControlItem48.Control = this.PerCountryId;
            this.layoutControlItem48.Text = "PerCountryId";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem52.Control = this.PerState;
            this.layoutControlItem52.Text = "PerState";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroup1.AddItem(this.layoutControlItem52);
            this.layoutControlItem54.Control = this.CorrCountryId;
            this.layoutControlItem54.Text = "CorrCountryId";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlGroup1.AddItem(this.layoutControlItem54);
            this.layoutControlItem56.Control = this.CorrState;
            this.layoutControlItem56.Text = "CorrState";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlGroup1.AddItem(this.layoutControlItem56);
            this.layoutControlItem57.Control = this.CurrentCountryId;
            this.layoutControlItem57.Text = "CurrentCountryId";
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlGroup1.AddItem(this.layoutControlItem57);
            this.layoutControlItem53.Control = this.CurrentState;
            this.layoutControlItem53.Text = "CurrentState";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlGroup1.AddItem(this.layoutControlItem53);
            this.layoutControlItem55.Control = this.PmtTermsId;
            this.layoutControlItem55.Text = "PmtTermsId";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlGroup1.AddItem(this.layoutControlItem55);
            this.layoutControlItem49.Control = this.CurrentToCorres;
            this.layoutControlItem49.Text = "CurrentToCorres";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem50.Control = this.CorresToPerm;
            this.layoutControlItem50.Text = "CorresToPerm";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem39.Control = this.CurrentToPerm;
            this.layoutControlItem39.Text = "CurrentToPerm";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlGroup1.AddItem(this.layoutControlItem39);
            this.layoutControlItem17.Control = this.VatNo;
            this.layoutControlItem17.Text = "VatNo";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem24.Control = this.TaxNo;
            this.layoutControlItem24.Text = "TaxNo";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem31.Control = this.TinNo;
            this.layoutControlItem31.Text = "TinNo";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup1.AddItem(this.layoutControlItem31);
            this.layoutControlItem42.Control = this.RegistrationNo;
            this.layoutControlItem42.Text = "RegistrationNo";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlGroup1.AddItem(this.layoutControlItem42);
            this.layoutControlItem73.Control = this.textEdit4;
            this.layoutControlItem73.Text = "textEdit4";
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlGroup1.AddItem(this.layoutControlItem73);
            this.layoutControlItem77.Control = this.ExportRefNo;
            this.layoutControlItem77.Text = "ExportRefNo";
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlGroup1.AddItem(this.layoutControlItem77);
            this.layoutControlItem78.Control = this.IdentityNo;
            this.layoutControlItem78.Text = "IdentityNo";
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlGroup1.AddItem(this.layoutControlItem78);
            this.Load += this.ireckUSC_PartyMaster_Load;
            this.CurrentToCorres.CheckedChanged += this.CurrentToCorres_CheckedChanged;
            // 
            // ireckUSC_TransporterMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Transporter);
            this.Name = "ireckUSC_TransporterMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Transporter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
