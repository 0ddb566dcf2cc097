using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using iReckoner.Masters.Resources;

namespace iReckoner.Masters.Supplier_Master
{
    partial class iReckUSC_SupplierMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Supplier = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlGroupItemAttach = new LayoutControlGroup();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.PartyId = new TextEdit();
            this.PartyName = new TextEdit();
            this.ShortName = new TextEdit();
            this.PartyType = new LookUpEdit();
            this.PartyGroupId = new LookUpEdit();
            this.Status = new LookUpEdit();
            this.PartyCategory = new LookUpEdit();
            this.CurrencyId = new LookUpEdit();
            this.AccountId = new LookUpEdit();
            this.PmtTermsId = new LookUpEdit();
            this.TerritoryId = new LookUpEdit();
            this.MobileNo = new TextEdit();
            this.PerAdd1 = new TextEdit();
            this.PerAdd2 = new TextEdit();
            this.PerCity = new ComboBoxEdit();
            this.PerState = new LookUpEdit();
            this.PerCountryId = new LookUpEdit();
            this.PerZip = new TextEdit();
            this.PerTelephone = new TextEdit();
            this.PerFax = new TextEdit();
            this.PerEmail = new TextEdit();
            this.PerTelex = new TextEdit();
            this.CurrentAdd1 = new TextEdit();
            this.CurrentAdd2 = new TextEdit();
            this.CurrentCity = new ComboBoxEdit();
            this.CurrentState = new LookUpEdit();
            this.CurrentCountryId = new LookUpEdit();
            this.CurrentZip = new TextEdit();
            this.CurrentTelephone = new TextEdit();
            this.CurrentFax = new TextEdit();
            this.CurrentEmail = new TextEdit();
            this.CorrAdd1 = new TextEdit();
            this.CorrAdd2 = new TextEdit();
            this.CorrCity = new ComboBoxEdit();
            this.CorrState = new LookUpEdit();
            this.CorrCountryId = new LookUpEdit();
            this.CorrZip = new TextEdit();
            this.CorrTelephone = new TextEdit();
            this.CorrFax = new TextEdit();
            this.CorrEmail = new TextEdit();
            this.CorrTelex = new TextEdit();
            this.CurrentToPerm = new CheckEdit();
            this.CurrentToCorres = new CheckEdit();
            this.CorresToPerm = new CheckEdit();
            this.CreatedBy = new TextEdit();
            this.CreatedDate = new TextEdit();
            this.ModifyBy = new TextEdit();
            this.ModifyDate = new TextEdit();
            this.txt_Attachments = new TextEdit();
            this.Attachments = new SimpleButton();
            this.pictureEdit1 = new PictureEdit();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem45 = new LayoutControlItem();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.dxValidationProvider1 = new DXValidationProvider();
            this.dxErrorProvider1 = new DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Supplier)).BeginInit();
            this.SuspendLayout();
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl_Supplier
            // 
            this.layoutControl_Supplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Supplier.Name = "layoutControl_Supplier";
            this.layoutControl_Supplier.Root = this.layoutControlGroup1;
            this.layoutControl_Supplier.Controls.Add(this.PartyId);
            this.layoutControl_Supplier.Controls.Add(this.PartyName);
            this.layoutControl_Supplier.Controls.Add(this.ShortName);
            this.layoutControl_Supplier.Controls.Add(this.PartyType);
            this.layoutControl_Supplier.Controls.Add(this.PartyGroupId);
            this.layoutControl_Supplier.Controls.Add(this.Status);
            this.layoutControl_Supplier.Controls.Add(this.PartyCategory);
            this.layoutControl_Supplier.Controls.Add(this.CurrencyId);
            this.layoutControl_Supplier.Controls.Add(this.AccountId);
            this.layoutControl_Supplier.Controls.Add(this.PmtTermsId);
            this.layoutControl_Supplier.Controls.Add(this.TerritoryId);
            this.layoutControl_Supplier.Controls.Add(this.MobileNo);
            this.layoutControl_Supplier.Controls.Add(this.PerAdd1);
            this.layoutControl_Supplier.Controls.Add(this.PerAdd2);
            this.layoutControl_Supplier.Controls.Add(this.PerCity);
            this.layoutControl_Supplier.Controls.Add(this.PerState);
            this.layoutControl_Supplier.Controls.Add(this.PerCountryId);
            this.layoutControl_Supplier.Controls.Add(this.PerZip);
            this.layoutControl_Supplier.Controls.Add(this.PerTelephone);
            this.layoutControl_Supplier.Controls.Add(this.PerFax);
            this.layoutControl_Supplier.Controls.Add(this.PerEmail);
            this.layoutControl_Supplier.Controls.Add(this.PerTelex);
            this.layoutControl_Supplier.Controls.Add(this.CurrentAdd1);
            this.layoutControl_Supplier.Controls.Add(this.CurrentAdd2);
            this.layoutControl_Supplier.Controls.Add(this.CurrentCity);
            this.layoutControl_Supplier.Controls.Add(this.CurrentState);
            this.layoutControl_Supplier.Controls.Add(this.CurrentCountryId);
            this.layoutControl_Supplier.Controls.Add(this.CurrentZip);
            this.layoutControl_Supplier.Controls.Add(this.CurrentTelephone);
            this.layoutControl_Supplier.Controls.Add(this.CurrentFax);
            this.layoutControl_Supplier.Controls.Add(this.CurrentEmail);
            this.layoutControl_Supplier.Controls.Add(this.CorrAdd1);
            this.layoutControl_Supplier.Controls.Add(this.CorrAdd2);
            this.layoutControl_Supplier.Controls.Add(this.CorrCity);
            this.layoutControl_Supplier.Controls.Add(this.CorrState);
            this.layoutControl_Supplier.Controls.Add(this.CorrCountryId);
            this.layoutControl_Supplier.Controls.Add(this.CorrZip);
            this.layoutControl_Supplier.Controls.Add(this.CorrTelephone);
            this.layoutControl_Supplier.Controls.Add(this.CorrFax);
            this.layoutControl_Supplier.Controls.Add(this.CorrEmail);
            this.layoutControl_Supplier.Controls.Add(this.CorrTelex);
            this.layoutControl_Supplier.Controls.Add(this.CurrentToPerm);
            this.layoutControl_Supplier.Controls.Add(this.CurrentToCorres);
            this.layoutControl_Supplier.Controls.Add(this.CorresToPerm);
            this.layoutControl_Supplier.Controls.Add(this.CreatedBy);
            this.layoutControl_Supplier.Controls.Add(this.CreatedDate);
            this.layoutControl_Supplier.Controls.Add(this.ModifyBy);
            this.layoutControl_Supplier.Controls.Add(this.ModifyDate);
            this.layoutControl_Supplier.Controls.Add(this.txt_Attachments);
            this.layoutControl_Supplier.Controls.Add(this.Attachments);
            this.layoutControl_Supplier.Controls.Add(this.pictureEdit1);
            this.layoutControl_Supplier.Controls.Add(this.gridControl1);
            // 
            // PartyId
            // 
            this.PartyId.Name = "PartyId";
            this.PartyId.StyleController = this.layoutControl_Supplier;
            // 
            // PartyName
            // 
            this.PartyName.Name = "PartyName";
            this.PartyName.StyleController = this.layoutControl_Supplier;
            // 
            // ShortName
            // 
            this.ShortName.Name = "ShortName";
            this.ShortName.StyleController = this.layoutControl_Supplier;
            // 
            // PartyType
            // 
            this.PartyType.Name = "PartyType";
            this.PartyType.StyleController = this.layoutControl_Supplier;
            // 
            // PartyGroupId
            // 
            this.PartyGroupId.Name = "PartyGroupId";
            this.PartyGroupId.StyleController = this.layoutControl_Supplier;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.StyleController = this.layoutControl_Supplier;
            // 
            // PartyCategory
            // 
            this.PartyCategory.Name = "PartyCategory";
            this.PartyCategory.StyleController = this.layoutControl_Supplier;
            // 
            // CurrencyId
            // 
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.StyleController = this.layoutControl_Supplier;
            // 
            // AccountId
            // 
            this.AccountId.Name = "AccountId";
            this.AccountId.StyleController = this.layoutControl_Supplier;
            // 
            // PmtTermsId
            // 
            this.PmtTermsId.Name = "PmtTermsId";
            this.PmtTermsId.StyleController = this.layoutControl_Supplier;
            // 
            // TerritoryId
            // 
            this.TerritoryId.Name = "TerritoryId";
            this.TerritoryId.StyleController = this.layoutControl_Supplier;
            // 
            // MobileNo
            // 
            this.MobileNo.Name = "MobileNo";
            this.MobileNo.StyleController = this.layoutControl_Supplier;
            // 
            // PerAdd1
            // 
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.StyleController = this.layoutControl_Supplier;
            // 
            // PerAdd2
            // 
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.StyleController = this.layoutControl_Supplier;
            // 
            // PerCity
            // 
            this.PerCity.Name = "PerCity";
            this.PerCity.StyleController = this.layoutControl_Supplier;
            // 
            // PerState
            // 
            this.PerState.Name = "PerState";
            this.PerState.StyleController = this.layoutControl_Supplier;
            // 
            // PerCountryId
            // 
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.StyleController = this.layoutControl_Supplier;
            // 
            // PerZip
            // 
            this.PerZip.Name = "PerZip";
            this.PerZip.StyleController = this.layoutControl_Supplier;
            // 
            // PerTelephone
            // 
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.StyleController = this.layoutControl_Supplier;
            // 
            // PerFax
            // 
            this.PerFax.Name = "PerFax";
            this.PerFax.StyleController = this.layoutControl_Supplier;
            // 
            // PerEmail
            // 
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.StyleController = this.layoutControl_Supplier;
            // 
            // PerTelex
            // 
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentAdd1
            // 
            this.CurrentAdd1.Name = "CurrentAdd1";
            this.CurrentAdd1.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentAdd2
            // 
            this.CurrentAdd2.Name = "CurrentAdd2";
            this.CurrentAdd2.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentCity
            // 
            this.CurrentCity.Name = "CurrentCity";
            this.CurrentCity.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentState
            // 
            this.CurrentState.Name = "CurrentState";
            this.CurrentState.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentCountryId
            // 
            this.CurrentCountryId.Name = "CurrentCountryId";
            this.CurrentCountryId.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentZip
            // 
            this.CurrentZip.Name = "CurrentZip";
            this.CurrentZip.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentTelephone
            // 
            this.CurrentTelephone.Name = "CurrentTelephone";
            this.CurrentTelephone.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentFax
            // 
            this.CurrentFax.Name = "CurrentFax";
            this.CurrentFax.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.StyleController = this.layoutControl_Supplier;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.StyleController = this.layoutControl_Supplier;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.StyleController = this.layoutControl_Supplier;
            // 
            // CorrCity
            // 
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.StyleController = this.layoutControl_Supplier;
            // 
            // CorrState
            // 
            this.CorrState.Name = "CorrState";
            this.CorrState.StyleController = this.layoutControl_Supplier;
            // 
            // CorrCountryId
            // 
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.StyleController = this.layoutControl_Supplier;
            // 
            // CorrZip
            // 
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.StyleController = this.layoutControl_Supplier;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.StyleController = this.layoutControl_Supplier;
            // 
            // CorrFax
            // 
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.StyleController = this.layoutControl_Supplier;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.StyleController = this.layoutControl_Supplier;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentToPerm
            // 
            this.CurrentToPerm.Name = "CurrentToPerm";
            this.CurrentToPerm.Text = "CurrentToPerm";
            this.CurrentToPerm.StyleController = this.layoutControl_Supplier;
            // 
            // CurrentToCorres
            // 
            this.CurrentToCorres.Name = "CurrentToCorres";
            this.CurrentToCorres.Text = "CurrentToCorres";
            this.CurrentToCorres.StyleController = this.layoutControl_Supplier;
            // 
            // CorresToPerm
            // 
            this.CorresToPerm.Name = "CorresToPerm";
            this.CorresToPerm.Text = "CorresToPerm";
            this.CorresToPerm.StyleController = this.layoutControl_Supplier;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.StyleController = this.layoutControl_Supplier;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.StyleController = this.layoutControl_Supplier;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.StyleController = this.layoutControl_Supplier;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.StyleController = this.layoutControl_Supplier;
            // 
            // txt_Attachments
            // 
            this.txt_Attachments.Name = "txt_Attachments";
            this.txt_Attachments.StyleController = this.layoutControl_Supplier;
            // 
            // Attachments
            // 
            this.Attachments.Name = "Attachments";
            this.Attachments.Text = "Attachments";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.StyleController = this.layoutControl_Supplier;
            // 
            // gridControl1
            // 
            this.gridControl1.Name = "gridControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PartyId;
            this.layoutControlItem1.Text = "PartyId";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.PartyName;
            this.layoutControlItem2.Text = "PartyName";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.ShortName;
            this.layoutControlItem3.Text = "ShortName";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.PartyType;
            this.layoutControlItem4.Text = "PartyType";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem5.Control = this.PartyGroupId;
            this.layoutControlItem5.Text = "PartyGroupId";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem6.Control = this.Status;
            this.layoutControlItem6.Text = "Status";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlGroup1.AddItem(this.layoutControlItem6);
            this.layoutControlItem7.Control = this.PartyCategory;
            this.layoutControlItem7.Text = "PartyCategory";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlGroup1.AddItem(this.layoutControlItem7);
            this.layoutControlItem8.Control = this.CurrencyId;
            this.layoutControlItem8.Text = "CurrencyId";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem9.Control = this.AccountId;
            this.layoutControlItem9.Text = "AccountId";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.PmtTermsId;
            this.layoutControlItem10.Text = "PmtTermsId";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem11.Control = this.TerritoryId;
            this.layoutControlItem11.Text = "TerritoryId";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem12.Control = this.MobileNo;
            this.layoutControlItem12.Text = "MobileNo";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem13.Control = this.PerAdd1;
            this.layoutControlItem13.Text = "PerAdd1";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup2.AddItem(this.layoutControlItem13);
            this.layoutControlItem14.Control = this.PerAdd2;
            this.layoutControlItem14.Text = "PerAdd2";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup2.AddItem(this.layoutControlItem14);
            this.layoutControlItem15.Control = this.PerCity;
            this.layoutControlItem15.Text = "PerCity";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup2.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.PerState;
            this.layoutControlItem16.Text = "PerState";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup2.AddItem(this.layoutControlItem16);
            this.layoutControlItem17.Control = this.PerCountryId;
            this.layoutControlItem17.Text = "PerCountryId";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup2.AddItem(this.layoutControlItem17);
            this.layoutControlItem18.Control = this.PerZip;
            this.layoutControlItem18.Text = "PerZip";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup2.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.PerTelephone;
            this.layoutControlItem19.Text = "PerTelephone";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup2.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.PerFax;
            this.layoutControlItem20.Text = "PerFax";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup2.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.PerEmail;
            this.layoutControlItem21.Text = "PerEmail";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup2.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.PerTelex;
            this.layoutControlItem22.Text = "PerTelex";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup2.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.CurrentAdd1;
            this.layoutControlItem23.Text = "CurrentAdd1";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup4.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.CurrentAdd2;
            this.layoutControlItem24.Text = "CurrentAdd2";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup4.AddItem(this.layoutControlItem24);
            this.layoutControlItem25.Control = this.CurrentCity;
            this.layoutControlItem25.Text = "CurrentCity";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup4.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.CurrentState;
            this.layoutControlItem26.Text = "CurrentState";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup4.AddItem(this.layoutControlItem26);
            this.layoutControlItem27.Control = this.CurrentCountryId;
            this.layoutControlItem27.Text = "CurrentCountryId";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup4.AddItem(this.layoutControlItem27);
            this.layoutControlItem28.Control = this.CurrentZip;
            this.layoutControlItem28.Text = "CurrentZip";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup4.AddItem(this.layoutControlItem28);
            this.layoutControlItem29.Control = this.CurrentTelephone;
            this.layoutControlItem29.Text = "CurrentTelephone";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup4.AddItem(this.layoutControlItem29);
            this.layoutControlItem30.Control = this.CurrentFax;
            this.layoutControlItem30.Text = "CurrentFax";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlGroup4.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.CurrentEmail;
            this.layoutControlItem31.Text = "CurrentEmail";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlGroup4.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.CorrAdd1;
            this.layoutControlItem32.Text = "CorrAdd1";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlGroup1.AddItem(this.layoutControlItem32);
            this.layoutControlItem33.Control = this.CorrAdd2;
            this.layoutControlItem33.Text = "CorrAdd2";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlGroup1.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.CorrCity;
            this.layoutControlItem34.Text = "CorrCity";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlGroup1.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.CorrState;
            this.layoutControlItem35.Text = "CorrState";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlGroup1.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.CorrCountryId;
            this.layoutControlItem36.Text = "CorrCountryId";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlGroup1.AddItem(this.layoutControlItem36);
            this.layoutControlItem37.Control = this.CorrZip;
            this.layoutControlItem37.Text = "CorrZip";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlGroup1.AddItem(this.layoutControlItem37);
            this.layoutControlItem38.Control = this.CorrTelephone;
            this.layoutControlItem38.Text = "CorrTelephone";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlGroup1.AddItem(this.layoutControlItem38);
            this.layoutControlItem39.Control = this.CorrFax;
            this.layoutControlItem39.Text = "CorrFax";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlGroup1.AddItem(this.layoutControlItem39);
            this.layoutControlItem40.Control = this.CorrEmail;
            this.layoutControlItem40.Text = "CorrEmail";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlGroup1.AddItem(this.layoutControlItem40);
            this.layoutControlItem41.Control = this.CorrTelex;
            this.layoutControlItem41.Text = "CorrTelex";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlGroup1.AddItem(this.layoutControlItem41);
            this.layoutControlItem42.Control = this.CurrentToPerm;
            this.layoutControlItem42.Text = "CurrentToPerm";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlGroup1.AddItem(this.layoutControlItem42);
            this.layoutControlItem43.Control = this.CurrentToCorres;
            this.layoutControlItem43.Text = "CurrentToCorres";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlGroup1.AddItem(this.layoutControlItem43);
            this.layoutControlItem44.Control = this.CorresToPerm;
            this.layoutControlItem44.Text = "CorresToPerm";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlGroup1.AddItem(this.layoutControlItem44);
            this.layoutControlItem45.Control = this.CreatedBy;
            this.layoutControlItem45.Text = "CreatedBy";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlGroup1.AddItem(this.layoutControlItem45);
            this.layoutControlItem46.Control = this.CreatedDate;
            this.layoutControlItem46.Text = "CreatedDate";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlGroup1.AddItem(this.layoutControlItem46);
            this.layoutControlItem47.Control = this.ModifyBy;
            this.layoutControlItem47.Text = "ModifyBy";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlGroup1.AddItem(this.layoutControlItem47);
            this.layoutControlItem48.Control = this.ModifyDate;
            this.layoutControlItem48.Text = "ModifyDate";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem49.Control = this.txt_Attachments;
            this.layoutControlItem49.Text = "txt_Attachments";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem50.Control = this.Attachments;
            this.layoutControlItem50.Text = "Attachments";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem51.Control = this.pictureEdit1;
            this.layoutControlItem51.Text = "pictureEdit1";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem52.Control = this.gridControl1;
            this.layoutControlItem52.Text = "gridControl1";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroupItemAttach.AddItem(this.layoutControlItem52);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Permanent Address";
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Text = "Current Address";
            this.layoutControlGroupItemAttach.Name = "layoutControlGroupItemAttach";
            this.layoutControlGroupItemAttach.Text = "Items";
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { this.layoutControlGroup2, this.layoutControlGroup4, this.layoutControlGroupItemAttach });
            // wider than the layout, so the tabs take its width; high enough for the ten address fields
            this.tabbedControlGroup1.Size = new System.Drawing.Size(2000, 300);
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);
            this.tabbedControlGroup1.SelectedPageChanged += this.tabbedControlGroup1_SelectedPageChanged;
            this.layoutControlItem17.Click += this.layoutControlItem17_Click;
            this.Attachments.Click += this.Attachments_Click;
            // 
            // iReckUSC_SupplierMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Supplier);
            this.Name = "iReckUSC_SupplierMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Supplier)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
