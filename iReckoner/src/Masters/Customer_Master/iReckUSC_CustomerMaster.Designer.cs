using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors.Controls;
using Reckoner.References;

namespace iReckoner.Masters.Customer_Master
{
    partial class iReckUSC_CustomerMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Customer = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.ShortName = new TextEdit();
            this.PartyName = new TextEdit();
            this.PartyRefId = new TextEdit();
            this.PartyId = new TextEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.Active = new CheckEdit();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.Description = new TextEdit();
            this.Remarks = new TextEdit();
            this.CreditLimit = new TextEdit();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.ModifyDate = new TextEdit();
            this.CreatedDate = new TextEdit();
            this.ModifyBy = new TextEdit();
            this.CreatedBy = new TextEdit();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.website = new TextEdit();
            this.PerEmail = new TextEdit();
            this.PerTelex = new TextEdit();
            this.PerFax = new TextEdit();
            this.PerTelephone = new TextEdit();
            this.PerZip = new TextEdit();
            this.CurrentEmail = new TextEdit();
            this.CurrentTelephone = new TextEdit();
            this.CurrentFax = new TextEdit();
            this.MobileNo = new TextEdit();
            this.CurrentZip = new TextEdit();
            this.CurrentAdd2 = new TextEdit();
            this.CurrentAdd1 = new TextEdit();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.REF10 = new TextEdit();
            this.REF9 = new TextEdit();
            this.REF8 = new TextEdit();
            this.REF7 = new TextEdit();
            this.REF6 = new TextEdit();
            this.REF5 = new TextEdit();
            this.REF4 = new TextEdit();
            this.REF3 = new TextEdit();
            this.REF2 = new TextEdit();
            this.REF1 = new TextEdit();
            this.YrsOfRelation = new TextEdit();
            this.BankAccNo = new TextEdit();
            this.BankBranchId = new TextEdit();
            this.BankId = new TextEdit();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.CorrEmail = new TextEdit();
            this.CorrTelex = new TextEdit();
            this.CorrFax = new TextEdit();
            this.CorrTelephone = new TextEdit();
            this.CorrZip = new TextEdit();
            this.CorrAdd2 = new TextEdit();
            this.CorrAdd1 = new TextEdit();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.btn_Description = new SimpleButton();
            this.btn_Remarks = new SimpleButton();
            this.layoutControlItem70 = new LayoutControlItem();
            this.layoutControlItem71 = new LayoutControlItem();
            this.PerAdd2 = new TextEdit();
            this.PerAdd1 = new TextEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.emptySpaceItem22 = new EmptySpaceItem();
            this.emptySpaceItem26 = new EmptySpaceItem();
            this.emptySpaceItem27 = new EmptySpaceItem();
            this.emptySpaceItem28 = new EmptySpaceItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            this.PerCity = new ComboBoxEdit();
            this.CurrentCity = new ComboBoxEdit();
            this.layoutControlItem14 = new LayoutControlItem();
            this.CurrentToCorres = new CheckEdit();
            this.CurrentToPerm = new CheckEdit();
            this.CorresToPerm = new CheckEdit();
            this.TerritoryId = new LookUpEdit();
            this.CurrencyId = new LookUpEdit();
            this.Status = new LookUpEdit();
            this.AccountId = new LookUpEdit();
            this.PartyCategory = new LookUpEdit();
            this.CurrentCountryId = new LookUpEdit();
            this.CurrentState = new LookUpEdit();
            this.CorrCountryId = new LookUpEdit();
            this.CorrState = new LookUpEdit();
            this.CorrCity = new ComboBoxEdit();
            this.PerCountryId = new LookUpEdit();
            this.PerState = new LookUpEdit();
            this.PmtTermsId = new LookUpEdit();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem61 = new LayoutControlItem();
            this.layoutControlItem62 = new LayoutControlItem();
            this.layoutControlItem64 = new LayoutControlItem();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.layoutControlItem68 = new LayoutControlItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.layoutControlItem60 = new LayoutControlItem();
            this.layoutControlItem59 = new LayoutControlItem();
            this.emptySpaceItem19 = new EmptySpaceItem();
            this.emptySpaceItem20 = new EmptySpaceItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.layoutControlItem63 = new LayoutControlItem();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem45 = new LayoutControlItem();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.emptySpaceItem16 = new EmptySpaceItem();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.layoutControlItem53 = new LayoutControlItem();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem55 = new LayoutControlItem();
            this.layoutControlItem56 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.layoutControlItem58 = new LayoutControlItem();
            this.layoutControlGroupAttribute = new LayoutControlGroup();
            this.PartyType = new LookUpEdit();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.emptySpaceItem15 = new EmptySpaceItem();
            this.emptySpaceItem25 = new EmptySpaceItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.PromoCode = new LookUpEdit();
            this.layoutControlItem17 = new LayoutControlItem();
            this.CreditDays = new TextEdit();
            this.layoutControlItem27 = new LayoutControlItem();
            this.ContactPerson = new TextEdit();
            this.layoutControlItem72 = new LayoutControlItem();
            this.ExportRefNo = new TextEdit();
            this.TinNo = new TextEdit();
            this.VatNo = new TextEdit();
            this.RegistrationNo = new TextEdit();
            this.TaxNo = new TextEdit();
            this.layoutControlItem75 = new LayoutControlItem();
            this.layoutControlItem76 = new LayoutControlItem();
            this.layoutControlItem77 = new LayoutControlItem();
            this.layoutControlItem78 = new LayoutControlItem();
            this.layoutControlItem79 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.IdentityNo = new TextEdit();
            this.layoutControlItem80 = new LayoutControlItem();
            this.pictureEdit1 = new PictureEdit();
            this.layoutControlItem81 = new LayoutControlItem();
            this.PartyGroupId = new LookUpEdit();
            this.TransporterId = new LookUpEdit();
            this.layoutControlItem5 = new LayoutControlItem();
            this.ExecutiveId = new LookUpEdit();
            this.AgentId = new LookUpEdit();
            this.layoutControlItem82 = new LayoutControlItem();
            this.layoutControlItem83 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem24 = new EmptySpaceItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem73 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem69 = new LayoutControlItem();
            this.emptySpaceItem30 = new EmptySpaceItem();
            this.layoutControlItem74 = new LayoutControlItem();
            this.emptySpaceItem17 = new EmptySpaceItem();
            this.emptySpaceItem18 = new EmptySpaceItem();
            this.Attachments = new SimpleButton();
            this.txt_Attachments = new TextEdit();
            this.layoutControlItem84 = new LayoutControlItem();
            this.layoutControlItem85 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Customer)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Customer
            // 
            this.layoutControl_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Customer.Name = "layoutControl_Customer";
            this.layoutControl_Customer.Root = this.layoutControlGroup1;
            this.layoutControl_Customer.Controls.Add(this.ShortName);
            this.layoutControl_Customer.Controls.Add(this.PartyName);
            this.layoutControl_Customer.Controls.Add(this.PartyRefId);
            this.layoutControl_Customer.Controls.Add(this.PartyId);
            this.layoutControl_Customer.Controls.Add(this.Active);
            this.layoutControl_Customer.Controls.Add(this.Description);
            this.layoutControl_Customer.Controls.Add(this.Remarks);
            this.layoutControl_Customer.Controls.Add(this.CreditLimit);
            this.layoutControl_Customer.Controls.Add(this.ModifyDate);
            this.layoutControl_Customer.Controls.Add(this.CreatedDate);
            this.layoutControl_Customer.Controls.Add(this.ModifyBy);
            this.layoutControl_Customer.Controls.Add(this.CreatedBy);
            this.layoutControl_Customer.Controls.Add(this.website);
            this.layoutControl_Customer.Controls.Add(this.PerEmail);
            this.layoutControl_Customer.Controls.Add(this.PerTelex);
            this.layoutControl_Customer.Controls.Add(this.PerFax);
            this.layoutControl_Customer.Controls.Add(this.PerTelephone);
            this.layoutControl_Customer.Controls.Add(this.PerZip);
            this.layoutControl_Customer.Controls.Add(this.CurrentEmail);
            this.layoutControl_Customer.Controls.Add(this.CurrentTelephone);
            this.layoutControl_Customer.Controls.Add(this.CurrentFax);
            this.layoutControl_Customer.Controls.Add(this.MobileNo);
            this.layoutControl_Customer.Controls.Add(this.CurrentZip);
            this.layoutControl_Customer.Controls.Add(this.CurrentAdd2);
            this.layoutControl_Customer.Controls.Add(this.CurrentAdd1);
            this.layoutControl_Customer.Controls.Add(this.REF10);
            this.layoutControl_Customer.Controls.Add(this.REF9);
            this.layoutControl_Customer.Controls.Add(this.REF8);
            this.layoutControl_Customer.Controls.Add(this.REF7);
            this.layoutControl_Customer.Controls.Add(this.REF6);
            this.layoutControl_Customer.Controls.Add(this.REF5);
            this.layoutControl_Customer.Controls.Add(this.REF4);
            this.layoutControl_Customer.Controls.Add(this.REF3);
            this.layoutControl_Customer.Controls.Add(this.REF2);
            this.layoutControl_Customer.Controls.Add(this.REF1);
            this.layoutControl_Customer.Controls.Add(this.YrsOfRelation);
            this.layoutControl_Customer.Controls.Add(this.BankAccNo);
            this.layoutControl_Customer.Controls.Add(this.BankBranchId);
            this.layoutControl_Customer.Controls.Add(this.BankId);
            this.layoutControl_Customer.Controls.Add(this.CorrEmail);
            this.layoutControl_Customer.Controls.Add(this.CorrTelex);
            this.layoutControl_Customer.Controls.Add(this.CorrFax);
            this.layoutControl_Customer.Controls.Add(this.CorrTelephone);
            this.layoutControl_Customer.Controls.Add(this.CorrZip);
            this.layoutControl_Customer.Controls.Add(this.CorrAdd2);
            this.layoutControl_Customer.Controls.Add(this.CorrAdd1);
            this.layoutControl_Customer.Controls.Add(this.btn_Description);
            this.layoutControl_Customer.Controls.Add(this.btn_Remarks);
            this.layoutControl_Customer.Controls.Add(this.PerAdd2);
            this.layoutControl_Customer.Controls.Add(this.PerAdd1);
            this.layoutControl_Customer.Controls.Add(this.PerCity);
            this.layoutControl_Customer.Controls.Add(this.CurrentCity);
            this.layoutControl_Customer.Controls.Add(this.CurrentToCorres);
            this.layoutControl_Customer.Controls.Add(this.CurrentToPerm);
            this.layoutControl_Customer.Controls.Add(this.CorresToPerm);
            this.layoutControl_Customer.Controls.Add(this.TerritoryId);
            this.layoutControl_Customer.Controls.Add(this.CurrencyId);
            this.layoutControl_Customer.Controls.Add(this.Status);
            this.layoutControl_Customer.Controls.Add(this.AccountId);
            this.layoutControl_Customer.Controls.Add(this.PartyCategory);
            this.layoutControl_Customer.Controls.Add(this.CurrentCountryId);
            this.layoutControl_Customer.Controls.Add(this.CurrentState);
            this.layoutControl_Customer.Controls.Add(this.CorrCountryId);
            this.layoutControl_Customer.Controls.Add(this.CorrState);
            this.layoutControl_Customer.Controls.Add(this.CorrCity);
            this.layoutControl_Customer.Controls.Add(this.PerCountryId);
            this.layoutControl_Customer.Controls.Add(this.PerState);
            this.layoutControl_Customer.Controls.Add(this.PmtTermsId);
            this.layoutControl_Customer.Controls.Add(this.PartyType);
            this.layoutControl_Customer.Controls.Add(this.PromoCode);
            this.layoutControl_Customer.Controls.Add(this.CreditDays);
            this.layoutControl_Customer.Controls.Add(this.ContactPerson);
            this.layoutControl_Customer.Controls.Add(this.ExportRefNo);
            this.layoutControl_Customer.Controls.Add(this.TinNo);
            this.layoutControl_Customer.Controls.Add(this.VatNo);
            this.layoutControl_Customer.Controls.Add(this.RegistrationNo);
            this.layoutControl_Customer.Controls.Add(this.TaxNo);
            this.layoutControl_Customer.Controls.Add(this.IdentityNo);
            this.layoutControl_Customer.Controls.Add(this.pictureEdit1);
            this.layoutControl_Customer.Controls.Add(this.PartyGroupId);
            this.layoutControl_Customer.Controls.Add(this.TransporterId);
            this.layoutControl_Customer.Controls.Add(this.ExecutiveId);
            this.layoutControl_Customer.Controls.Add(this.AgentId);
            this.layoutControl_Customer.Controls.Add(this.Attachments);
            this.layoutControl_Customer.Controls.Add(this.txt_Attachments);
            // 
            // ShortName
            // 
            this.ShortName.Name = "ShortName";
            this.ShortName.StyleController = this.layoutControl_Customer;
            // 
            // PartyName
            // 
            this.PartyName.Name = "PartyName";
            this.PartyName.StyleController = this.layoutControl_Customer;
            // 
            // PartyRefId
            // 
            this.PartyRefId.Name = "PartyRefId";
            this.PartyRefId.StyleController = this.layoutControl_Customer;
            // 
            // PartyId
            // 
            this.PartyId.Name = "PartyId";
            this.PartyId.StyleController = this.layoutControl_Customer;
            // 
            // Active
            // 
            this.Active.Name = "Active";
            this.Active.Text = "Active";
            this.Active.StyleController = this.layoutControl_Customer;
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.StyleController = this.layoutControl_Customer;
            // 
            // Remarks
            // 
            this.Remarks.Name = "Remarks";
            this.Remarks.StyleController = this.layoutControl_Customer;
            // 
            // CreditLimit
            // 
            this.CreditLimit.Name = "CreditLimit";
            this.CreditLimit.StyleController = this.layoutControl_Customer;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.StyleController = this.layoutControl_Customer;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.StyleController = this.layoutControl_Customer;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.StyleController = this.layoutControl_Customer;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.StyleController = this.layoutControl_Customer;
            // 
            // website
            // 
            this.website.Name = "website";
            this.website.StyleController = this.layoutControl_Customer;
            // 
            // PerEmail
            // 
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.StyleController = this.layoutControl_Customer;
            // 
            // PerTelex
            // 
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.StyleController = this.layoutControl_Customer;
            // 
            // PerFax
            // 
            this.PerFax.Name = "PerFax";
            this.PerFax.StyleController = this.layoutControl_Customer;
            // 
            // PerTelephone
            // 
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.StyleController = this.layoutControl_Customer;
            // 
            // PerZip
            // 
            this.PerZip.Name = "PerZip";
            this.PerZip.StyleController = this.layoutControl_Customer;
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.StyleController = this.layoutControl_Customer;
            // 
            // CurrentTelephone
            // 
            this.CurrentTelephone.Name = "CurrentTelephone";
            this.CurrentTelephone.StyleController = this.layoutControl_Customer;
            // 
            // CurrentFax
            // 
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.StyleController = this.layoutControl_Customer;
            // 
            // MobileNo
            // 
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.StyleController = this.layoutControl_Customer;
            // 
            // CurrentZip
            // 
            this.CurrentZip.Name = "CurrentZip";
            this.CurrentZip.StyleController = this.layoutControl_Customer;
            // 
            // CurrentAdd2
            // 
            this.CurrentAdd2.Name = "CurrentAdd2";
            this.CurrentAdd2.StyleController = this.layoutControl_Customer;
            // 
            // CurrentAdd1
            // 
            this.CurrentAdd1.Name = "CurrentAdd1";
            this.CurrentAdd1.StyleController = this.layoutControl_Customer;
            // 
            // REF10
            // 
            this.REF10.Name = "REF10";
            this.REF10.StyleController = this.layoutControl_Customer;
            // 
            // REF9
            // 
            this.REF9.Name = "REF9";
            this.REF9.StyleController = this.layoutControl_Customer;
            // 
            // REF8
            // 
            this.REF8.Name = "REF8";
            this.REF8.StyleController = this.layoutControl_Customer;
            // 
            // REF7
            // 
            this.REF7.Name = "REF7";
            this.REF7.StyleController = this.layoutControl_Customer;
            // 
            // REF6
            // 
            this.REF6.Name = "REF6";
            this.REF6.StyleController = this.layoutControl_Customer;
            // 
            // REF5
            // 
            this.REF5.Name = "REF5";
            this.REF5.StyleController = this.layoutControl_Customer;
            // 
            // REF4
            // 
            this.REF4.Name = "REF4";
            this.REF4.StyleController = this.layoutControl_Customer;
            // 
            // REF3
            // 
            this.REF3.Name = "REF3";
            this.REF3.StyleController = this.layoutControl_Customer;
            // 
            // REF2
            // 
            this.REF2.Name = "REF2";
            this.REF2.StyleController = this.layoutControl_Customer;
            // 
            // REF1
            // 
            this.REF1.Name = "REF1";
            this.REF1.StyleController = this.layoutControl_Customer;
            // 
            // YrsOfRelation
            // 
            this.YrsOfRelation.Name = "YrsOfRelation";
            this.YrsOfRelation.StyleController = this.layoutControl_Customer;
            // 
            // BankAccNo
            // 
            this.BankAccNo.Name = "BankAccNo";
            this.BankAccNo.StyleController = this.layoutControl_Customer;
            // 
            // BankBranchId
            // 
            this.BankBranchId.Name = "BankBranchId";
            this.BankBranchId.StyleController = this.layoutControl_Customer;
            // 
            // BankId
            // 
            this.BankId.Name = "BankId";
            this.BankId.StyleController = this.layoutControl_Customer;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.StyleController = this.layoutControl_Customer;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.StyleController = this.layoutControl_Customer;
            // 
            // CorrFax
            // 
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.StyleController = this.layoutControl_Customer;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.StyleController = this.layoutControl_Customer;
            // 
            // CorrZip
            // 
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.StyleController = this.layoutControl_Customer;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.StyleController = this.layoutControl_Customer;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.StyleController = this.layoutControl_Customer;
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
            // PerAdd2
            // 
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.StyleController = this.layoutControl_Customer;
            // 
            // PerAdd1
            // 
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.StyleController = this.layoutControl_Customer;
            // 
            // PerCity
            // 
            this.PerCity.Name = "PerCity";
            this.PerCity.StyleController = this.layoutControl_Customer;
            // 
            // CurrentCity
            // 
            this.CurrentCity.Name = "CurrentCity";
            this.CurrentCity.StyleController = this.layoutControl_Customer;
            // 
            // CurrentToCorres
            // 
            this.CurrentToCorres.Name = "CurrentToCorres";
            this.CurrentToCorres.Text = "CurrentToCorres";
            this.CurrentToCorres.StyleController = this.layoutControl_Customer;
            // 
            // CurrentToPerm
            // 
            this.CurrentToPerm.Name = "CurrentToPerm";
            this.CurrentToPerm.Text = "CurrentToPerm";
            this.CurrentToPerm.StyleController = this.layoutControl_Customer;
            // 
            // CorresToPerm
            // 
            this.CorresToPerm.Name = "CorresToPerm";
            this.CorresToPerm.Text = "CorresToPerm";
            this.CorresToPerm.StyleController = this.layoutControl_Customer;
            // 
            // TerritoryId
            // 
            this.TerritoryId.Name = "TerritoryId";
            this.TerritoryId.StyleController = this.layoutControl_Customer;
            // 
            // CurrencyId
            // 
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.StyleController = this.layoutControl_Customer;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.StyleController = this.layoutControl_Customer;
            // 
            // AccountId
            // 
            this.AccountId.Name = "AccountId";
            this.AccountId.StyleController = this.layoutControl_Customer;
            // 
            // PartyCategory
            // 
            this.PartyCategory.Name = "PartyCategory";
            this.PartyCategory.StyleController = this.layoutControl_Customer;
            // 
            // CurrentCountryId
            // 
            this.CurrentCountryId.Name = "CurrentCountryId";
            this.CurrentCountryId.StyleController = this.layoutControl_Customer;
            // 
            // CurrentState
            // 
            this.CurrentState.Name = "CurrentState";
            this.CurrentState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CurrentState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CurrentState.StyleController = this.layoutControl_Customer;
            // 
            // CorrCountryId
            // 
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.StyleController = this.layoutControl_Customer;
            // 
            // CorrState
            // 
            this.CorrState.Name = "CorrState";
            this.CorrState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CorrState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.CorrState.StyleController = this.layoutControl_Customer;
            // 
            // CorrCity
            // 
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.StyleController = this.layoutControl_Customer;
            // 
            // PerCountryId
            // 
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.StyleController = this.layoutControl_Customer;
            // 
            // PerState
            // 
            this.PerState.Name = "PerState";
            this.PerState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PerState.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.StateButtonClick);
            this.PerState.StyleController = this.layoutControl_Customer;
            // 
            // PmtTermsId
            // 
            this.PmtTermsId.Name = "PmtTermsId";
            this.PmtTermsId.StyleController = this.layoutControl_Customer;
            // 
            // PartyType
            // 
            this.PartyType.Name = "PartyType";
            this.PartyType.StyleController = this.layoutControl_Customer;
            // 
            // PromoCode
            // 
            this.PromoCode.Name = "PromoCode";
            this.PromoCode.StyleController = this.layoutControl_Customer;
            // 
            // CreditDays
            // 
            this.CreditDays.Name = "CreditDays";
            this.CreditDays.StyleController = this.layoutControl_Customer;
            // 
            // ContactPerson
            // 
            this.ContactPerson.Name = "ContactPerson";
            this.ContactPerson.StyleController = this.layoutControl_Customer;
            // 
            // ExportRefNo
            // 
            this.ExportRefNo.Name = "ExportRefNo";
            this.ExportRefNo.StyleController = this.layoutControl_Customer;
            // 
            // TinNo
            // 
            this.TinNo.Name = "TinNo";
            this.TinNo.StyleController = this.layoutControl_Customer;
            // 
            // VatNo
            // 
            this.VatNo.Name = "VatNo";
            this.VatNo.StyleController = this.layoutControl_Customer;
            // 
            // RegistrationNo
            // 
            this.RegistrationNo.Name = "RegistrationNo";
            this.RegistrationNo.StyleController = this.layoutControl_Customer;
            // 
            // TaxNo
            // 
            this.TaxNo.Name = "TaxNo";
            this.TaxNo.StyleController = this.layoutControl_Customer;
            // 
            // IdentityNo
            // 
            this.IdentityNo.Name = "IdentityNo";
            this.IdentityNo.StyleController = this.layoutControl_Customer;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.StyleController = this.layoutControl_Customer;
            // 
            // PartyGroupId
            // 
            this.PartyGroupId.Name = "PartyGroupId";
            this.PartyGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PartyGroupId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.EntityButtonClick);
            this.PartyGroupId.StyleController = this.layoutControl_Customer;
            // 
            // TransporterId
            // 
            this.TransporterId.Name = "TransporterId";
            this.TransporterId.StyleController = this.layoutControl_Customer;
            // 
            // ExecutiveId
            // 
            this.ExecutiveId.Name = "ExecutiveId";
            this.ExecutiveId.StyleController = this.layoutControl_Customer;
            // 
            // AgentId
            // 
            this.AgentId.Name = "AgentId";
            this.AgentId.StyleController = this.layoutControl_Customer;
            // 
            // Attachments
            // 
            this.Attachments.Name = "Attachments";
            this.Attachments.Text = "Attachments";
            // 
            // txt_Attachments
            // 
            this.txt_Attachments.Name = "txt_Attachments";
            this.txt_Attachments.StyleController = this.layoutControl_Customer;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.ShortName;
            this.layoutControlItem1.Text = "ShortName";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.PartyName;
            this.layoutControlItem2.Text = "PartyName";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.PartyRefId;
            this.layoutControlItem3.Text = "PartyRefId";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.PartyId;
            this.layoutControlItem4.Text = "PartyId";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem6.Control = this.Active;
            this.layoutControlItem6.Text = "Active";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem7.Control = this.Description;
            this.layoutControlItem7.Text = "Description";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem9.Control = this.Remarks;
            this.layoutControlItem9.Text = "Remarks";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.CreditLimit;
            this.layoutControlItem10.Text = "CreditLimit";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem11.Control = this.ModifyDate;
            this.layoutControlItem11.Text = "ModifyDate";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem13.Control = this.CreatedDate;
            this.layoutControlItem13.Text = "CreatedDate";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem15.Control = this.ModifyBy;
            this.layoutControlItem15.Text = "ModifyBy";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.CreatedBy;
            this.layoutControlItem16.Text = "CreatedBy";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem18.Control = this.website;
            this.layoutControlItem18.Text = "website";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.PerEmail;
            this.layoutControlItem19.Text = "PerEmail";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.PerTelex;
            this.layoutControlItem20.Text = "PerTelex";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.PerFax;
            this.layoutControlItem21.Text = "PerFax";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem8.Control = this.PerTelephone;
            this.layoutControlItem8.Text = "PerTelephone";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem70.Control = this.PerZip;
            this.layoutControlItem70.Text = "PerZip";
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlGroup1.AddItem(this.layoutControlItem70);
            this.layoutControlItem71.Control = this.CurrentEmail;
            this.layoutControlItem71.Text = "CurrentEmail";
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlGroup1.AddItem(this.layoutControlItem71);
            this.layoutControlItem12.Control = this.CurrentTelephone;
            this.layoutControlItem12.Text = "CurrentTelephone";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem14.Control = this.CurrentFax;
            this.layoutControlItem14.Text = "CurrentFax";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem61.Control = this.MobileNo;
            this.layoutControlItem61.Text = "MobileNo";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlGroup1.AddItem(this.layoutControlItem61);
            this.layoutControlItem62.Control = this.CurrentZip;
            this.layoutControlItem62.Text = "CurrentZip";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlGroup1.AddItem(this.layoutControlItem62);
            this.layoutControlItem64.Control = this.CurrentAdd2;
            this.layoutControlItem64.Text = "CurrentAdd2";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlGroup1.AddItem(this.layoutControlItem64);
            this.layoutControlItem65.Control = this.CurrentAdd1;
            this.layoutControlItem65.Text = "CurrentAdd1";
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlGroup1.AddItem(this.layoutControlItem65);
            this.layoutControlItem66.Control = this.REF10;
            this.layoutControlItem66.Text = "REF10";
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlGroup1.AddItem(this.layoutControlItem66);
            this.layoutControlItem67.Control = this.REF9;
            this.layoutControlItem67.Text = "REF9";
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlGroup1.AddItem(this.layoutControlItem67);
            this.layoutControlItem68.Control = this.REF8;
            this.layoutControlItem68.Text = "REF8";
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlGroup1.AddItem(this.layoutControlItem68);
            this.layoutControlItem60.Control = this.REF7;
            this.layoutControlItem60.Text = "REF7";
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlGroup1.AddItem(this.layoutControlItem60);
            this.layoutControlItem59.Control = this.REF6;
            this.layoutControlItem59.Text = "REF6";
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlGroup1.AddItem(this.layoutControlItem59);
            this.layoutControlItem43.Control = this.REF5;
            this.layoutControlItem43.Text = "REF5";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlGroup1.AddItem(this.layoutControlItem43);
            this.layoutControlItem63.Control = this.REF4;
            this.layoutControlItem63.Text = "REF4";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlGroup1.AddItem(this.layoutControlItem63);
            this.layoutControlItem44.Control = this.REF3;
            this.layoutControlItem44.Text = "REF3";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlGroup1.AddItem(this.layoutControlItem44);
            this.layoutControlItem45.Control = this.REF2;
            this.layoutControlItem45.Text = "REF2";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlItem46.Control = this.REF1;
            this.layoutControlItem46.Text = "REF1";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlGroup1.AddItem(this.layoutControlItem46);
            this.layoutControlItem47.Control = this.YrsOfRelation;
            this.layoutControlItem47.Text = "YrsOfRelation";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlGroup1.AddItem(this.layoutControlItem47);
            this.layoutControlItem48.Control = this.BankAccNo;
            this.layoutControlItem48.Text = "BankAccNo";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem49.Control = this.BankBranchId;
            this.layoutControlItem49.Text = "BankBranchId";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem50.Control = this.BankId;
            this.layoutControlItem50.Text = "BankId";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem51.Control = this.CorrEmail;
            this.layoutControlItem51.Text = "CorrEmail";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem52.Control = this.CorrTelex;
            this.layoutControlItem52.Text = "CorrTelex";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroup1.AddItem(this.layoutControlItem52);
            this.layoutControlItem53.Control = this.CorrFax;
            this.layoutControlItem53.Text = "CorrFax";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlGroup1.AddItem(this.layoutControlItem53);
            this.layoutControlItem54.Control = this.CorrTelephone;
            this.layoutControlItem54.Text = "CorrTelephone";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlGroup1.AddItem(this.layoutControlItem54);
            this.layoutControlItem55.Control = this.CorrZip;
            this.layoutControlItem55.Text = "CorrZip";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlGroup1.AddItem(this.layoutControlItem55);
            this.layoutControlItem56.Control = this.CorrAdd2;
            this.layoutControlItem56.Text = "CorrAdd2";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlGroup1.AddItem(this.layoutControlItem56);
            this.layoutControlItem57.Control = this.CorrAdd1;
            this.layoutControlItem57.Text = "CorrAdd1";
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlGroup1.AddItem(this.layoutControlItem57);
            this.layoutControlItem58.Control = this.btn_Description;
            this.layoutControlItem58.Text = "btn_Description";
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlGroup1.AddItem(this.layoutControlItem58);
            this.layoutControlItem33.Control = this.btn_Remarks;
            this.layoutControlItem33.Text = "btn_Remarks";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.PerAdd2;
            this.layoutControlItem34.Text = "PerAdd2";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.PerAdd1;
            this.layoutControlItem35.Text = "PerAdd1";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.PerCity;
            this.layoutControlItem36.Text = "PerCity";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem38.Control = this.CurrentCity;
            this.layoutControlItem38.Text = "CurrentCity";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.layoutControlItem39.Control = this.CurrentToCorres;
            this.layoutControlItem39.Text = "CurrentToCorres";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlGroup1.AddItem(this.layoutControlItem39);
            this.layoutControlItem40.Control = this.CurrentToPerm;
            this.layoutControlItem40.Text = "CurrentToPerm";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlGroup1.AddItem(this.layoutControlItem40);
            this.layoutControlItem41.Control = this.CorresToPerm;
            this.layoutControlItem41.Text = "CorresToPerm";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlGroup1.AddItem(this.layoutControlItem41);
            this.layoutControlItem42.Control = this.TerritoryId;
            this.layoutControlItem42.Text = "TerritoryId";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlGroup1.AddItem(this.layoutControlItem42);
            this.layoutControlItem37.Control = this.CurrencyId;
            this.layoutControlItem37.Text = "CurrencyId";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem22.Control = this.Status;
            this.layoutControlItem22.Text = "Status";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem17.Control = this.AccountId;
            this.layoutControlItem17.Text = "AccountId";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem27.Control = this.PartyCategory;
            this.layoutControlItem27.Text = "PartyCategory";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem72.Control = this.CurrentCountryId;
            this.layoutControlItem72.Text = "CurrentCountryId";
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlGroup1.AddItem(this.layoutControlItem72);
            this.layoutControlItem75.Control = this.CurrentState;
            this.layoutControlItem75.Text = "CurrentState";
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlGroup1.AddItem(this.layoutControlItem75);
            this.layoutControlItem76.Control = this.CorrCountryId;
            this.layoutControlItem76.Text = "CorrCountryId";
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlGroup1.AddItem(this.layoutControlItem76);
            this.layoutControlItem77.Control = this.CorrState;
            this.layoutControlItem77.Text = "CorrState";
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlGroup1.AddItem(this.layoutControlItem77);
            this.layoutControlItem78.Control = this.CorrCity;
            this.layoutControlItem78.Text = "CorrCity";
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlGroup1.AddItem(this.layoutControlItem78);
            this.layoutControlItem79.Control = this.PerCountryId;
            this.layoutControlItem79.Text = "PerCountryId";
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlGroup1.AddItem(this.layoutControlItem79);
            this.layoutControlItem80.Control = this.PerState;
            this.layoutControlItem80.Text = "PerState";
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlGroup1.AddItem(this.layoutControlItem80);
            this.layoutControlItem81.Control = this.PmtTermsId;
            this.layoutControlItem81.Text = "PmtTermsId";
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlGroup1.AddItem(this.layoutControlItem81);
            this.layoutControlItem5.Control = this.PartyType;
            this.layoutControlItem5.Text = "PartyType";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem82.Control = this.PromoCode;
            this.layoutControlItem82.Text = "PromoCode";
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlGroup1.AddItem(this.layoutControlItem82);
            this.layoutControlItem83.Control = this.CreditDays;
            this.layoutControlItem83.Text = "CreditDays";
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlGroup1.AddItem(this.layoutControlItem83);
            this.layoutControlItem23.Control = this.ContactPerson;
            this.layoutControlItem23.Text = "ContactPerson";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.ExportRefNo;
            this.layoutControlItem24.Text = "ExportRefNo";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem29.Control = this.TinNo;
            this.layoutControlItem29.Text = "TinNo";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.VatNo;
            this.layoutControlItem30.Text = "VatNo";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup1.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.RegistrationNo;
            this.layoutControlItem31.Text = "RegistrationNo";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup1.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.TaxNo;
            this.layoutControlItem32.Text = "TaxNo";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem26.Control = this.IdentityNo;
            this.layoutControlItem26.Text = "IdentityNo";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem28.Control = this.pictureEdit1;
            this.layoutControlItem28.Text = "pictureEdit1";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem73.Control = this.PartyGroupId;
            this.layoutControlItem73.Text = "PartyGroupId";
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlGroup1.AddItem(this.layoutControlItem73);
            this.layoutControlItem25.Control = this.TransporterId;
            this.layoutControlItem25.Text = "TransporterId";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem69.Control = this.ExecutiveId;
            this.layoutControlItem69.Text = "ExecutiveId";
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlGroup1.AddItem(this.layoutControlItem69);
            this.layoutControlItem74.Control = this.AgentId;
            this.layoutControlItem74.Text = "AgentId";
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlGroup1.AddItem(this.layoutControlItem74);
            this.layoutControlItem84.Control = this.Attachments;
            this.layoutControlItem84.Text = "Attachments";
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlGroup1.AddItem(this.layoutControlItem84);
            this.layoutControlItem85.Control = this.txt_Attachments;
            this.layoutControlItem85.Text = "txt_Attachments";
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlGroup1.AddItem(this.layoutControlItem85);
            this.Load += this.iRckUSCCustomerMaster_Load;
            this.btn_Remarks.Click += this.btn_Remarks_Click;
            this.CurrentState.QueryPopUp += this.CurrentCountryId_QueryPopUp;
            this.CorrState.QueryPopUp += this.CurrentCountryId_QueryPopUp;
            this.PerState.QueryPopUp += this.CurrentCountryId_QueryPopUp;
            this.CurrentToCorres.CheckedChanged += this.CurrentToCorres_CheckedChanged;
            this.Attachments.Click += this.Attachments_Click;
            this.CorrAdd2.EditValueChanged += this.CorrAdd2_EditValueChanged;
            // 
            // iReckUSC_CustomerMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Customer);
            this.Name = "iReckUSC_CustomerMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Customer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
