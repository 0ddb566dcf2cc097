using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace iReckoner.EntityView
{
    public partial class EmployeeView : UserControl
    {
        
        #region Layout

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ContactPerson = new DevExpress.XtraEditors.LabelControl();
            this.Leavegroup = new DevExpress.XtraEditors.LabelControl();
            this.Status = new DevExpress.XtraEditors.LabelControl();
            this.BirthDate = new DevExpress.XtraEditors.LabelControl();
            this.Nationality = new DevExpress.XtraEditors.LabelControl();
            this.CurrentEmail = new DevExpress.XtraEditors.LabelControl();
            this.website = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.CorrAdd1 = new DevExpress.XtraEditors.LabelControl();
            this.PerAdd1 = new DevExpress.XtraEditors.LabelControl();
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
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdditionalInfo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.JoiningDate = new DevExpress.XtraEditors.LabelControl();
            this.ConfDate = new DevExpress.XtraEditors.LabelControl();
            this.MaritalStatus = new DevExpress.XtraEditors.LabelControl();
            this.Designation = new DevExpress.XtraEditors.LabelControl();
            this.Department = new DevExpress.XtraEditors.LabelControl();
            this.ReasonForLeaving = new DevExpress.XtraEditors.LabelControl();
            this.LeavingDate = new DevExpress.XtraEditors.LabelControl();
            this.MarriageDate = new DevExpress.XtraEditors.LabelControl();
            this.Grade = new DevExpress.XtraEditors.LabelControl();
            this.Project = new DevExpress.XtraEditors.LabelControl();
            this.Division = new DevExpress.XtraEditors.LabelControl();
            this.UnitIdEmployee = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Shift = new DevExpress.XtraEditors.LabelControl();
            this.AccountIdControl = new DevExpress.XtraEditors.LabelControl();
            this.PartyId = new DevExpress.XtraEditors.LabelControl();
            this.CostCentre = new DevExpress.XtraEditors.LabelControl();
            this.PanNo = new DevExpress.XtraEditors.LabelControl();
            this.AccountIdExpense = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.SalaryTemplate = new DevExpress.XtraEditors.LabelControl();
            this.BankName = new DevExpress.XtraEditors.LabelControl();
            this.BankAccNo = new DevExpress.XtraEditors.LabelControl();
            this.PFAccNo = new DevExpress.XtraEditors.LabelControl();
            this.EsiNo = new DevExpress.XtraEditors.LabelControl();
            this.EsiDespName = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.history1 = new iReckoner.Common.History();
            this.Gender = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeType = new DevExpress.XtraEditors.LabelControl();
            this.Category = new DevExpress.XtraEditors.LabelControl();
            this.MotherName = new DevExpress.XtraEditors.LabelControl();
            this.ReferredBy = new DevExpress.XtraEditors.LabelControl();
            this.FatherName = new DevExpress.XtraEditors.LabelControl();
            this.ReferredType = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeLastName = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeFirstName = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeRefId = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeId = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Remarks = new DevExpress.XtraEditors.LabelControl();
            this.Description = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_employeeid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_ref = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.AdditionalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_employeeid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pictureEdit2);
            this.layoutControl1.Controls.Add(this.ContactPerson);
            this.layoutControl1.Controls.Add(this.Leavegroup);
            this.layoutControl1.Controls.Add(this.Status);
            this.layoutControl1.Controls.Add(this.BirthDate);
            this.layoutControl1.Controls.Add(this.Nationality);
            this.layoutControl1.Controls.Add(this.CurrentEmail);
            this.layoutControl1.Controls.Add(this.website);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.Gender);
            this.layoutControl1.Controls.Add(this.EmployeeType);
            this.layoutControl1.Controls.Add(this.Category);
            this.layoutControl1.Controls.Add(this.MotherName);
            this.layoutControl1.Controls.Add(this.ReferredBy);
            this.layoutControl1.Controls.Add(this.FatherName);
            this.layoutControl1.Controls.Add(this.ReferredType);
            this.layoutControl1.Controls.Add(this.EmployeeLastName);
            this.layoutControl1.Controls.Add(this.EmployeeFirstName);
            this.layoutControl1.Controls.Add(this.EmployeeRefId);
            this.layoutControl1.Controls.Add(this.EmployeeId);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.Remarks);
            this.layoutControl1.Controls.Add(this.Description);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(315, 227, 200, 298);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1285, 661);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.Location = new System.Drawing.Point(22, 147);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit2.Size = new System.Drawing.Size(116, 89);
            this.pictureEdit2.StyleController = this.layoutControl1;
            this.pictureEdit2.TabIndex = 39;
            // 
            // ContactPerson
            // 
            this.ContactPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ContactPerson.Appearance.Options.UseFont = true;
            this.ContactPerson.Location = new System.Drawing.Point(311, 145);
            this.ContactPerson.Name = "ContactPerson";
            this.ContactPerson.Size = new System.Drawing.Size(138, 15);
            this.ContactPerson.StyleController = this.layoutControl1;
            this.ContactPerson.TabIndex = 38;
            // 
            // Leavegroup
            // 
            this.Leavegroup.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Leavegroup.Appearance.Options.UseFont = true;
            this.Leavegroup.Location = new System.Drawing.Point(713, 145);
            this.Leavegroup.Name = "Leavegroup";
            this.Leavegroup.Size = new System.Drawing.Size(163, 15);
            this.Leavegroup.StyleController = this.layoutControl1;
            this.Leavegroup.TabIndex = 37;
            this.Leavegroup.Text = " ";
            // 
            // Status
            // 
            this.Status.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Status.Appearance.Options.UseFont = true;
            this.Status.Location = new System.Drawing.Point(313, 126);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(136, 15);
            this.Status.StyleController = this.layoutControl1;
            this.Status.TabIndex = 36;
            this.Status.Text = " ";
            // 
            // BirthDate
            // 
            this.BirthDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.BirthDate.Appearance.Options.UseFont = true;
            this.BirthDate.Location = new System.Drawing.Point(713, 126);
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.Size = new System.Drawing.Size(163, 15);
            this.BirthDate.StyleController = this.layoutControl1;
            this.BirthDate.TabIndex = 35;
            this.BirthDate.Text = " ";
            // 
            // Nationality
            // 
            this.Nationality.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Nationality.Appearance.Options.UseFont = true;
            this.Nationality.Location = new System.Drawing.Point(313, 107);
            this.Nationality.Name = "Nationality";
            this.Nationality.Size = new System.Drawing.Size(136, 15);
            this.Nationality.StyleController = this.layoutControl1;
            this.Nationality.TabIndex = 34;
            this.Nationality.Text = " ";
            // 
            // CurrentEmail
            // 
            this.CurrentEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CurrentEmail.Appearance.Options.UseFont = true;
            this.CurrentEmail.Location = new System.Drawing.Point(313, 164);
            this.CurrentEmail.Name = "CurrentEmail";
            this.CurrentEmail.Size = new System.Drawing.Size(136, 20);
            this.CurrentEmail.StyleController = this.layoutControl1;
            this.CurrentEmail.TabIndex = 22;
            this.CurrentEmail.Text = " ";
            // 
            // website
            // 
            this.website.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.website.Appearance.Options.UseFont = true;
            this.website.Location = new System.Drawing.Point(713, 164);
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(163, 20);
            this.website.StyleController = this.layoutControl1;
            this.website.TabIndex = 21;
            this.website.Text = " ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 240);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1261, 409);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.AdditionalInfo,
            this.xtraTabPage1,
            this.xtraTabPage3});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1255, 381);
            this.xtraTabPage2.Text = "Address";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.separatorControl2);
            this.layoutControl4.Controls.Add(this.separatorControl1);
            this.layoutControl4.Controls.Add(this.CorrAdd1);
            this.layoutControl4.Controls.Add(this.PerAdd1);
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
            this.layoutControl4.Size = new System.Drawing.Size(1255, 381);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // separatorControl2
            // 
            this.separatorControl2.BackColor = System.Drawing.Color.White;
            this.separatorControl2.LineColor = System.Drawing.Color.White;
            this.separatorControl2.Location = new System.Drawing.Point(712, 5);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(186, 29);
            this.separatorControl2.TabIndex = 35;
            // 
            // separatorControl1
            // 
            this.separatorControl1.BackColor = System.Drawing.Color.White;
            this.separatorControl1.LineColor = System.Drawing.Color.White;
            this.separatorControl1.Location = new System.Drawing.Point(172, 5);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(192, 29);
            this.separatorControl1.TabIndex = 34;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrAdd1.Appearance.Options.UseFont = true;
            this.CorrAdd1.Appearance.Options.UseTextOptions = true;
            this.CorrAdd1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CorrAdd1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CorrAdd1.Location = new System.Drawing.Point(723, 147);
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.Size = new System.Drawing.Size(175, 150);
            this.CorrAdd1.StyleController = this.layoutControl4;
            this.CorrAdd1.TabIndex = 14;
            this.CorrAdd1.Text = " ";
            // 
            // PerAdd1
            // 
            this.PerAdd1.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerAdd1.Appearance.Options.UseFont = true;
            this.PerAdd1.Appearance.Options.UseTextOptions = true;
            this.PerAdd1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.PerAdd1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PerAdd1.Location = new System.Drawing.Point(183, 147);
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.Size = new System.Drawing.Size(181, 150);
            this.PerAdd1.StyleController = this.layoutControl4;
            this.PerAdd1.TabIndex = 15;
            this.PerAdd1.Text = " ";
            // 
            // CorrEmail
            // 
            this.CorrEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrEmail.Appearance.Options.UseFont = true;
            this.CorrEmail.Location = new System.Drawing.Point(723, 38);
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.Size = new System.Drawing.Size(175, 23);
            this.CorrEmail.StyleController = this.layoutControl4;
            this.CorrEmail.TabIndex = 26;
            this.CorrEmail.Text = " ";
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrTelephone.Appearance.Options.UseFont = true;
            this.CorrTelephone.Location = new System.Drawing.Point(723, 65);
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.Size = new System.Drawing.Size(175, 23);
            this.CorrTelephone.StyleController = this.layoutControl4;
            this.CorrTelephone.TabIndex = 27;
            this.CorrTelephone.Text = " ";
            // 
            // CorrTelex
            // 
            this.CorrTelex.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrTelex.Appearance.Options.UseFont = true;
            this.CorrTelex.Location = new System.Drawing.Point(723, 92);
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.Size = new System.Drawing.Size(175, 23);
            this.CorrTelex.StyleController = this.layoutControl4;
            this.CorrTelex.TabIndex = 28;
            this.CorrTelex.Text = " ";
            // 
            // CorrFax
            // 
            this.CorrFax.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CorrFax.Appearance.Options.UseFont = true;
            this.CorrFax.Location = new System.Drawing.Point(723, 119);
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.Size = new System.Drawing.Size(175, 24);
            this.CorrFax.StyleController = this.layoutControl4;
            this.CorrFax.TabIndex = 29;
            this.CorrFax.Text = " ";
            // 
            // PerEmail
            // 
            this.PerEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerEmail.Appearance.Options.UseFont = true;
            this.PerEmail.Location = new System.Drawing.Point(183, 38);
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.Size = new System.Drawing.Size(181, 23);
            this.PerEmail.StyleController = this.layoutControl4;
            this.PerEmail.TabIndex = 30;
            this.PerEmail.Text = " ";
            // 
            // PerTelephone
            // 
            this.PerTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerTelephone.Appearance.Options.UseFont = true;
            this.PerTelephone.Location = new System.Drawing.Point(183, 65);
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.Size = new System.Drawing.Size(181, 23);
            this.PerTelephone.StyleController = this.layoutControl4;
            this.PerTelephone.TabIndex = 31;
            this.PerTelephone.Text = " ";
            // 
            // PerTelex
            // 
            this.PerTelex.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerTelex.Appearance.Options.UseFont = true;
            this.PerTelex.Location = new System.Drawing.Point(183, 92);
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.Size = new System.Drawing.Size(181, 23);
            this.PerTelex.StyleController = this.layoutControl4;
            this.PerTelex.TabIndex = 32;
            this.PerTelex.Text = " ";
            // 
            // PerFax
            // 
            this.PerFax.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PerFax.Appearance.Options.UseFont = true;
            this.PerFax.Location = new System.Drawing.Point(183, 119);
            this.PerFax.Name = "PerFax";
            this.PerFax.Size = new System.Drawing.Size(181, 24);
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
            this.emptySpaceItem8,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem12,
            this.emptySpaceItem7,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1255, 381);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem11.Control = this.CorrAdd1;
            this.layoutControlItem11.CustomizationFormText = "Correspondence Address";
            this.layoutControlItem11.Location = new System.Drawing.Point(540, 142);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(182, 19);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(357, 154);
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
            this.layoutControlItem23.Location = new System.Drawing.Point(540, 33);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(357, 27);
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
            this.layoutControlItem24.Location = new System.Drawing.Point(540, 60);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(357, 27);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Phone No";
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
            this.layoutControlItem25.Location = new System.Drawing.Point(540, 87);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(357, 27);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "Mobile No";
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
            this.layoutControlItem26.Location = new System.Drawing.Point(540, 114);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(357, 28);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Fax No";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem26.TextToControlDistance = 7;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 296);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1249, 79);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(897, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(352, 296);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.Control = this.PerEmail;
            this.layoutControlItem27.CustomizationFormText = "Permanent EmailId";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(363, 27);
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
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(363, 27);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "Phone No";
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
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(363, 27);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "Mobile No";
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
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(185, 19);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(363, 28);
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
            this.layoutControlItem12.Control = this.PerAdd1;
            this.layoutControlItem12.CustomizationFormText = "Permanent Address";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(182, 19);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(363, 154);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Address";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(171, 15);
            this.layoutControlItem12.TextToControlDistance = 7;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(363, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(177, 296);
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
            this.layoutControlItem2.Size = new System.Drawing.Size(363, 33);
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
            this.layoutControlItem3.Location = new System.Drawing.Point(540, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(357, 33);
            this.layoutControlItem3.Text = "Correspondence Address";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(164, 16);
            // 
            // AdditionalInfo
            // 
            this.AdditionalInfo.Controls.Add(this.layoutControl2);
            this.AdditionalInfo.Name = "AdditionalInfo";
            this.AdditionalInfo.Size = new System.Drawing.Size(1255, 381);
            this.AdditionalInfo.Text = "Employee Detail";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.JoiningDate);
            this.layoutControl2.Controls.Add(this.ConfDate);
            this.layoutControl2.Controls.Add(this.MaritalStatus);
            this.layoutControl2.Controls.Add(this.Designation);
            this.layoutControl2.Controls.Add(this.Department);
            this.layoutControl2.Controls.Add(this.ReasonForLeaving);
            this.layoutControl2.Controls.Add(this.LeavingDate);
            this.layoutControl2.Controls.Add(this.MarriageDate);
            this.layoutControl2.Controls.Add(this.Grade);
            this.layoutControl2.Controls.Add(this.Project);
            this.layoutControl2.Controls.Add(this.Division);
            this.layoutControl2.Controls.Add(this.UnitIdEmployee);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.Shift);
            this.layoutControl2.Controls.Add(this.AccountIdControl);
            this.layoutControl2.Controls.Add(this.PartyId);
            this.layoutControl2.Controls.Add(this.CostCentre);
            this.layoutControl2.Controls.Add(this.PanNo);
            this.layoutControl2.Controls.Add(this.AccountIdExpense);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.SalaryTemplate);
            this.layoutControl2.Controls.Add(this.BankName);
            this.layoutControl2.Controls.Add(this.BankAccNo);
            this.layoutControl2.Controls.Add(this.PFAccNo);
            this.layoutControl2.Controls.Add(this.EsiNo);
            this.layoutControl2.Controls.Add(this.EsiDespName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(828, 310, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1255, 381);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // JoiningDate
            // 
            this.JoiningDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.JoiningDate.Appearance.Options.UseFont = true;
            this.JoiningDate.Location = new System.Drawing.Point(139, 38);
            this.JoiningDate.Name = "JoiningDate";
            this.JoiningDate.Size = new System.Drawing.Size(237, 15);
            this.JoiningDate.StyleController = this.layoutControl2;
            this.JoiningDate.TabIndex = 21;
            this.JoiningDate.Text = " ";
            // 
            // ConfDate
            // 
            this.ConfDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ConfDate.Appearance.Options.UseFont = true;
            this.ConfDate.Location = new System.Drawing.Point(139, 21);
            this.ConfDate.Name = "ConfDate";
            this.ConfDate.Size = new System.Drawing.Size(237, 15);
            this.ConfDate.StyleController = this.layoutControl2;
            this.ConfDate.TabIndex = 19;
            this.ConfDate.Text = " ";
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.MaritalStatus.Appearance.Options.UseFont = true;
            this.MaritalStatus.Location = new System.Drawing.Point(139, 4);
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.Size = new System.Drawing.Size(237, 15);
            this.MaritalStatus.StyleController = this.layoutControl2;
            this.MaritalStatus.TabIndex = 17;
            this.MaritalStatus.Text = " ";
            // 
            // Designation
            // 
            this.Designation.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Designation.Appearance.Options.UseFont = true;
            this.Designation.Location = new System.Drawing.Point(139, 123);
            this.Designation.Name = "Designation";
            this.Designation.Size = new System.Drawing.Size(237, 15);
            this.Designation.StyleController = this.layoutControl2;
            this.Designation.TabIndex = 11;
            this.Designation.Text = " ";
            // 
            // Department
            // 
            this.Department.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Department.Appearance.Options.UseFont = true;
            this.Department.Location = new System.Drawing.Point(139, 106);
            this.Department.Name = "Department";
            this.Department.Size = new System.Drawing.Size(237, 15);
            this.Department.StyleController = this.layoutControl2;
            this.Department.TabIndex = 10;
            this.Department.Text = " ";
            // 
            // ReasonForLeaving
            // 
            this.ReasonForLeaving.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ReasonForLeaving.Appearance.Options.UseFont = true;
            this.ReasonForLeaving.Location = new System.Drawing.Point(139, 89);
            this.ReasonForLeaving.Name = "ReasonForLeaving";
            this.ReasonForLeaving.Size = new System.Drawing.Size(237, 15);
            this.ReasonForLeaving.StyleController = this.layoutControl2;
            this.ReasonForLeaving.TabIndex = 8;
            this.ReasonForLeaving.Text = " ";
            // 
            // LeavingDate
            // 
            this.LeavingDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.LeavingDate.Appearance.Options.UseFont = true;
            this.LeavingDate.Location = new System.Drawing.Point(139, 72);
            this.LeavingDate.Name = "LeavingDate";
            this.LeavingDate.Size = new System.Drawing.Size(237, 15);
            this.LeavingDate.StyleController = this.layoutControl2;
            this.LeavingDate.TabIndex = 6;
            this.LeavingDate.Text = " ";
            // 
            // MarriageDate
            // 
            this.MarriageDate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.MarriageDate.Appearance.Options.UseFont = true;
            this.MarriageDate.Location = new System.Drawing.Point(139, 55);
            this.MarriageDate.Name = "MarriageDate";
            this.MarriageDate.Size = new System.Drawing.Size(237, 15);
            this.MarriageDate.StyleController = this.layoutControl2;
            this.MarriageDate.TabIndex = 4;
            this.MarriageDate.Text = " ";
            // 
            // Grade
            // 
            this.Grade.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Grade.Appearance.Options.UseFont = true;
            this.Grade.Location = new System.Drawing.Point(576, 4);
            this.Grade.Name = "Grade";
            this.Grade.Size = new System.Drawing.Size(265, 15);
            this.Grade.StyleController = this.layoutControl2;
            this.Grade.TabIndex = 11;
            this.Grade.Text = " ";
            // 
            // Project
            // 
            this.Project.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Project.Appearance.Options.UseFont = true;
            this.Project.Location = new System.Drawing.Point(576, 21);
            this.Project.Name = "Project";
            this.Project.Size = new System.Drawing.Size(265, 15);
            this.Project.StyleController = this.layoutControl2;
            this.Project.TabIndex = 11;
            this.Project.Text = " ";
            // 
            // Division
            // 
            this.Division.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Division.Appearance.Options.UseFont = true;
            this.Division.Location = new System.Drawing.Point(576, 38);
            this.Division.Name = "Division";
            this.Division.Size = new System.Drawing.Size(265, 15);
            this.Division.StyleController = this.layoutControl2;
            this.Division.TabIndex = 11;
            this.Division.Text = " ";
            // 
            // UnitIdEmployee
            // 
            this.UnitIdEmployee.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.UnitIdEmployee.Appearance.Options.UseFont = true;
            this.UnitIdEmployee.Location = new System.Drawing.Point(576, 55);
            this.UnitIdEmployee.Name = "UnitIdEmployee";
            this.UnitIdEmployee.Size = new System.Drawing.Size(265, 15);
            this.UnitIdEmployee.StyleController = this.layoutControl2;
            this.UnitIdEmployee.TabIndex = 11;
            this.UnitIdEmployee.Text = " ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(576, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(265, 15);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = " ";
            // 
            // Shift
            // 
            this.Shift.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Shift.Appearance.Options.UseFont = true;
            this.Shift.Location = new System.Drawing.Point(576, 89);
            this.Shift.Name = "Shift";
            this.Shift.Size = new System.Drawing.Size(265, 15);
            this.Shift.StyleController = this.layoutControl2;
            this.Shift.TabIndex = 11;
            this.Shift.Text = " ";
            // 
            // AccountIdControl
            // 
            this.AccountIdControl.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.AccountIdControl.Appearance.Options.UseFont = true;
            this.AccountIdControl.Location = new System.Drawing.Point(139, 140);
            this.AccountIdControl.Name = "AccountIdControl";
            this.AccountIdControl.Size = new System.Drawing.Size(237, 15);
            this.AccountIdControl.StyleController = this.layoutControl2;
            this.AccountIdControl.TabIndex = 11;
            this.AccountIdControl.Text = " ";
            // 
            // PartyId
            // 
            this.PartyId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PartyId.Appearance.Options.UseFont = true;
            this.PartyId.Location = new System.Drawing.Point(576, 123);
            this.PartyId.Name = "PartyId";
            this.PartyId.Size = new System.Drawing.Size(265, 15);
            this.PartyId.StyleController = this.layoutControl2;
            this.PartyId.TabIndex = 11;
            this.PartyId.Text = " ";
            // 
            // CostCentre
            // 
            this.CostCentre.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.CostCentre.Appearance.Options.UseFont = true;
            this.CostCentre.Location = new System.Drawing.Point(576, 106);
            this.CostCentre.Name = "CostCentre";
            this.CostCentre.Size = new System.Drawing.Size(265, 15);
            this.CostCentre.StyleController = this.layoutControl2;
            this.CostCentre.TabIndex = 11;
            this.CostCentre.Text = " ";
            // 
            // PanNo
            // 
            this.PanNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PanNo.Appearance.Options.UseFont = true;
            this.PanNo.Location = new System.Drawing.Point(139, 157);
            this.PanNo.Name = "PanNo";
            this.PanNo.Size = new System.Drawing.Size(237, 15);
            this.PanNo.StyleController = this.layoutControl2;
            this.PanNo.TabIndex = 11;
            this.PanNo.Text = " ";
            // 
            // AccountIdExpense
            // 
            this.AccountIdExpense.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.AccountIdExpense.Appearance.Options.UseFont = true;
            this.AccountIdExpense.Location = new System.Drawing.Point(139, 174);
            this.AccountIdExpense.Name = "AccountIdExpense";
            this.AccountIdExpense.Size = new System.Drawing.Size(237, 15);
            this.AccountIdExpense.StyleController = this.layoutControl2;
            this.AccountIdExpense.TabIndex = 11;
            this.AccountIdExpense.Text = " ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(576, 140);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(265, 15);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = " ";
            // 
            // SalaryTemplate
            // 
            this.SalaryTemplate.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.SalaryTemplate.Appearance.Options.UseFont = true;
            this.SalaryTemplate.Location = new System.Drawing.Point(576, 174);
            this.SalaryTemplate.Name = "SalaryTemplate";
            this.SalaryTemplate.Size = new System.Drawing.Size(265, 15);
            this.SalaryTemplate.StyleController = this.layoutControl2;
            this.SalaryTemplate.TabIndex = 11;
            this.SalaryTemplate.Text = " ";
            // 
            // BankName
            // 
            this.BankName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.BankName.Appearance.Options.UseFont = true;
            this.BankName.Location = new System.Drawing.Point(576, 208);
            this.BankName.Name = "BankName";
            this.BankName.Size = new System.Drawing.Size(265, 15);
            this.BankName.StyleController = this.layoutControl2;
            this.BankName.TabIndex = 11;
            this.BankName.Text = " ";
            // 
            // BankAccNo
            // 
            this.BankAccNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.BankAccNo.Appearance.Options.UseFont = true;
            this.BankAccNo.Location = new System.Drawing.Point(139, 208);
            this.BankAccNo.Name = "BankAccNo";
            this.BankAccNo.Size = new System.Drawing.Size(237, 15);
            this.BankAccNo.StyleController = this.layoutControl2;
            this.BankAccNo.TabIndex = 11;
            this.BankAccNo.Text = " ";
            // 
            // PFAccNo
            // 
            this.PFAccNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.PFAccNo.Appearance.Options.UseFont = true;
            this.PFAccNo.Location = new System.Drawing.Point(576, 157);
            this.PFAccNo.Name = "PFAccNo";
            this.PFAccNo.Size = new System.Drawing.Size(265, 15);
            this.PFAccNo.StyleController = this.layoutControl2;
            this.PFAccNo.TabIndex = 11;
            this.PFAccNo.Text = " ";
            // 
            // EsiNo
            // 
            this.EsiNo.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EsiNo.Appearance.Options.UseFont = true;
            this.EsiNo.Location = new System.Drawing.Point(139, 191);
            this.EsiNo.Name = "EsiNo";
            this.EsiNo.Size = new System.Drawing.Size(237, 15);
            this.EsiNo.StyleController = this.layoutControl2;
            this.EsiNo.TabIndex = 11;
            this.EsiNo.Text = " ";
            // 
            // EsiDespName
            // 
            this.EsiDespName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EsiDespName.Appearance.Options.UseFont = true;
            this.EsiDespName.Location = new System.Drawing.Point(576, 191);
            this.EsiDespName.Name = "EsiDespName";
            this.EsiDespName.Size = new System.Drawing.Size(265, 15);
            this.EsiDespName.StyleController = this.layoutControl2;
            this.EsiDespName.TabIndex = 11;
            this.EsiDespName.Text = " ";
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
            this.layoutControlItem37,
            this.layoutControlItem39,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem6,
            this.layoutControlItem48,
            this.layoutControlItem50,
            this.emptySpaceItem1,
            this.layoutControlItem36,
            this.emptySpaceItem14,
            this.layoutControlItem40,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem47,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem63,
            this.layoutControlItem64,
            this.emptySpaceItem15,
            this.layoutControlItem38,
            this.layoutControlItem62,
            this.layoutControlItem57,
            this.layoutControlItem61,
            this.layoutControlItem60});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1255, 381);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem35.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem35.Control = this.MarriageDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "D.O.M";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.LeavingDate;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem37.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "D.O.L";
            this.layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.ReasonForLeaving;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem39.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "Reason For Leaving";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem41.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem41.Control = this.Department;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "Department";
            this.layoutControlItem41.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem41.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem41.TextToControlDistance = 5;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem42.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem42.Control = this.Designation;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem42.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "Designation";
            this.layoutControlItem42.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem42.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem42.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.MaritalStatus;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Marital Status";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem48.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem48.Control = this.ConfDate;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem48.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "D.O.C";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem50.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem50.Control = this.JoiningDate;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem50.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Text = "D.O.J";
            this.layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem50.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(839, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(410, 221);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.Control = this.Grade;
            this.layoutControlItem36.CustomizationFormText = "Designation";
            this.layoutControlItem36.Location = new System.Drawing.Point(437, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem36.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "Grade";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(374, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(63, 221);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem40.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem40.Control = this.Division;
            this.layoutControlItem40.CustomizationFormText = "Designation";
            this.layoutControlItem40.Location = new System.Drawing.Point(437, 34);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem40.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "Division";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.Control = this.UnitIdEmployee;
            this.layoutControlItem43.CustomizationFormText = "Designation";
            this.layoutControlItem43.Location = new System.Drawing.Point(437, 51);
            this.layoutControlItem43.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem43.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem43.Text = "Employee Unit";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem44.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem44.Control = this.labelControl5;
            this.layoutControlItem44.CustomizationFormText = "Designation";
            this.layoutControlItem44.Location = new System.Drawing.Point(437, 68);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem44.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "Designation";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem45.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem45.Control = this.Shift;
            this.layoutControlItem45.CustomizationFormText = "Designation";
            this.layoutControlItem45.Location = new System.Drawing.Point(437, 85);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem45.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "Shift";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem46.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem46.Control = this.AccountIdControl;
            this.layoutControlItem46.CustomizationFormText = "Designation";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem46.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "Account Control";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem49.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem49.Control = this.PartyId;
            this.layoutControlItem49.CustomizationFormText = "Designation";
            this.layoutControlItem49.Location = new System.Drawing.Point(437, 119);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem49.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Text = "Party Id";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem51.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem51.Control = this.CostCentre;
            this.layoutControlItem51.CustomizationFormText = "Designation";
            this.layoutControlItem51.Location = new System.Drawing.Point(437, 102);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem51.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.Text = "Cost Centre";
            this.layoutControlItem51.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem51.TextToControlDistance = 5;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem47.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem47.Control = this.PanNo;
            this.layoutControlItem47.CustomizationFormText = "Designation";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem47.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.Text = "Pan No";
            this.layoutControlItem47.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem47.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.Control = this.AccountIdExpense;
            this.layoutControlItem53.CustomizationFormText = "Designation";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem53.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "Account Expense";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem53.TextToControlDistance = 5;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.Control = this.labelControl7;
            this.layoutControlItem54.CustomizationFormText = "Designation";
            this.layoutControlItem54.Location = new System.Drawing.Point(437, 136);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem54.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "Designation";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem54.TextToControlDistance = 5;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem63.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem63.Control = this.EsiNo;
            this.layoutControlItem63.CustomizationFormText = "Designation";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem63.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "Esi No";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem64.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem64.Control = this.EsiDespName;
            this.layoutControlItem64.CustomizationFormText = "Designation";
            this.layoutControlItem64.Location = new System.Drawing.Point(437, 187);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem64.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.Text = "ESI Dispensary";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem64.TextToControlDistance = 5;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(1249, 154);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.Project;
            this.layoutControlItem38.CustomizationFormText = "Designation";
            this.layoutControlItem38.Location = new System.Drawing.Point(437, 17);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem38.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Project";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem62.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem62.Control = this.PFAccNo;
            this.layoutControlItem62.CustomizationFormText = "Designation";
            this.layoutControlItem62.Location = new System.Drawing.Point(437, 153);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem62.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.Text = "PFA No";
            this.layoutControlItem62.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem62.TextToControlDistance = 5;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem57.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem57.Control = this.SalaryTemplate;
            this.layoutControlItem57.CustomizationFormText = "Designation";
            this.layoutControlItem57.Location = new System.Drawing.Point(437, 170);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem57.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.Text = "Salary Template";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem61.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem61.Control = this.BankAccNo;
            this.layoutControlItem61.CustomizationFormText = "Designation";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem61.Size = new System.Drawing.Size(374, 17);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Text = "Bank Acc No";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem60.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem60.Control = this.BankName;
            this.layoutControlItem60.CustomizationFormText = "Designation";
            this.layoutControlItem60.Location = new System.Drawing.Point(437, 204);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(140, 17);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem60.Size = new System.Drawing.Size(402, 17);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "Bank Name";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(130, 15);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1255, 381);
            this.xtraTabPage1.Text = "Family Detail";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(345, 235, 250, 350);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1255, 381);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1231, 357);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1255, 381);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.gridControl1;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(1235, 361);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.history1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1255, 381);
            this.xtraTabPage3.Text = "History";
            // 
            // history1
            // 
            this.history1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.history1.Location = new System.Drawing.Point(0, 0);
            this.history1.Name = "history1";
            this.history1.Size = new System.Drawing.Size(1255, 381);
            this.history1.TabIndex = 0;
            // 
            // Gender
            // 
            this.Gender.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Gender.Appearance.Options.UseFont = true;
            this.Gender.Location = new System.Drawing.Point(713, 107);
            this.Gender.Name = "Gender";
            this.Gender.Size = new System.Drawing.Size(163, 15);
            this.Gender.StyleController = this.layoutControl1;
            this.Gender.TabIndex = 19;
            this.Gender.Text = " ";
            // 
            // EmployeeType
            // 
            this.EmployeeType.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EmployeeType.Appearance.Options.UseFont = true;
            this.EmployeeType.Location = new System.Drawing.Point(313, 88);
            this.EmployeeType.Name = "EmployeeType";
            this.EmployeeType.Size = new System.Drawing.Size(136, 15);
            this.EmployeeType.StyleController = this.layoutControl1;
            this.EmployeeType.TabIndex = 18;
            this.EmployeeType.Text = " ";
            // 
            // Category
            // 
            this.Category.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Category.Appearance.Options.UseFont = true;
            this.Category.Location = new System.Drawing.Point(713, 88);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(163, 15);
            this.Category.StyleController = this.layoutControl1;
            this.Category.TabIndex = 17;
            this.Category.Text = " ";
            // 
            // MotherName
            // 
            this.MotherName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.MotherName.Appearance.Options.UseFont = true;
            this.MotherName.Location = new System.Drawing.Point(313, 69);
            this.MotherName.Name = "MotherName";
            this.MotherName.Size = new System.Drawing.Size(136, 15);
            this.MotherName.StyleController = this.layoutControl1;
            this.MotherName.TabIndex = 16;
            this.MotherName.Text = " ";
            // 
            // ReferredBy
            // 
            this.ReferredBy.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ReferredBy.Appearance.Options.UseFont = true;
            this.ReferredBy.Location = new System.Drawing.Point(713, 69);
            this.ReferredBy.Name = "ReferredBy";
            this.ReferredBy.Size = new System.Drawing.Size(163, 15);
            this.ReferredBy.StyleController = this.layoutControl1;
            this.ReferredBy.TabIndex = 12;
            this.ReferredBy.Text = " ";
            // 
            // FatherName
            // 
            this.FatherName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.FatherName.Appearance.Options.UseFont = true;
            this.FatherName.Location = new System.Drawing.Point(313, 50);
            this.FatherName.Name = "FatherName";
            this.FatherName.Size = new System.Drawing.Size(136, 15);
            this.FatherName.StyleController = this.layoutControl1;
            this.FatherName.TabIndex = 11;
            this.FatherName.Text = " ";
            // 
            // ReferredType
            // 
            this.ReferredType.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.ReferredType.Appearance.Options.UseFont = true;
            this.ReferredType.Location = new System.Drawing.Point(713, 50);
            this.ReferredType.Name = "ReferredType";
            this.ReferredType.Size = new System.Drawing.Size(163, 15);
            this.ReferredType.StyleController = this.layoutControl1;
            this.ReferredType.TabIndex = 10;
            this.ReferredType.Text = " ";
            // 
            // EmployeeLastName
            // 
            this.EmployeeLastName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EmployeeLastName.Appearance.Options.UseFont = true;
            this.EmployeeLastName.Location = new System.Drawing.Point(713, 31);
            this.EmployeeLastName.Name = "EmployeeLastName";
            this.EmployeeLastName.Size = new System.Drawing.Size(163, 15);
            this.EmployeeLastName.StyleController = this.layoutControl1;
            this.EmployeeLastName.TabIndex = 8;
            this.EmployeeLastName.Text = " ";
            // 
            // EmployeeFirstName
            // 
            this.EmployeeFirstName.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EmployeeFirstName.Appearance.Options.UseFont = true;
            this.EmployeeFirstName.Location = new System.Drawing.Point(313, 31);
            this.EmployeeFirstName.Name = "EmployeeFirstName";
            this.EmployeeFirstName.Size = new System.Drawing.Size(136, 15);
            this.EmployeeFirstName.StyleController = this.layoutControl1;
            this.EmployeeFirstName.TabIndex = 7;
            this.EmployeeFirstName.Text = " ";
            // 
            // EmployeeRefId
            // 
            this.EmployeeRefId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EmployeeRefId.Appearance.Options.UseFont = true;
            this.EmployeeRefId.Location = new System.Drawing.Point(713, 12);
            this.EmployeeRefId.Name = "EmployeeRefId";
            this.EmployeeRefId.Size = new System.Drawing.Size(163, 15);
            this.EmployeeRefId.StyleController = this.layoutControl1;
            this.EmployeeRefId.TabIndex = 6;
            this.EmployeeRefId.Text = " ";
            // 
            // EmployeeId
            // 
            this.EmployeeId.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.EmployeeId.Appearance.Options.UseFont = true;
            this.EmployeeId.Location = new System.Drawing.Point(313, 12);
            this.EmployeeId.Name = "EmployeeId";
            this.EmployeeId.Size = new System.Drawing.Size(136, 15);
            this.EmployeeId.StyleController = this.layoutControl1;
            this.EmployeeId.TabIndex = 5;
            this.EmployeeId.Text = " ";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(22, 36);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.ZoomAccelerationFactor = 1D;
            this.pictureEdit1.Size = new System.Drawing.Size(116, 107);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 4;
            // 
            // Remarks
            // 
            this.Remarks.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Remarks.Appearance.Options.UseFont = true;
            this.Remarks.Location = new System.Drawing.Point(313, 188);
            this.Remarks.Name = "Remarks";
            this.Remarks.Size = new System.Drawing.Size(563, 15);
            this.Remarks.StyleController = this.layoutControl1;
            this.Remarks.TabIndex = 24;
            this.Remarks.Text = " ";
            // 
            // Description
            // 
            this.Description.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.Description.Appearance.Options.UseFont = true;
            this.Description.Location = new System.Drawing.Point(313, 207);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(563, 29);
            this.Description.StyleController = this.layoutControl1;
            this.Description.TabIndex = 24;
            this.Description.Text = " ";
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
            this.lbl_employeeid,
            this.lbl_ref,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem1,
            this.layoutControlItem17,
            this.emptySpaceItem10,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem6,
            this.layoutControlItem52,
            this.emptySpaceItem12,
            this.layoutControlItem18,
            this.emptySpaceItem13,
            this.layoutControlItem58,
            this.emptySpaceItem11,
            this.layoutControlItem10,
            this.layoutControlItem59,
            this.layoutControlItem19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1285, 661);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lbl_employeeid
            // 
            this.lbl_employeeid.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbl_employeeid.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_employeeid.Control = this.EmployeeId;
            this.lbl_employeeid.Location = new System.Drawing.Point(162, 0);
            this.lbl_employeeid.MinSize = new System.Drawing.Size(146, 19);
            this.lbl_employeeid.Name = "lbl_employeeid";
            this.lbl_employeeid.Size = new System.Drawing.Size(279, 19);
            this.lbl_employeeid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_employeeid.Text = "Employee Id";
            this.lbl_employeeid.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbl_employeeid.TextSize = new System.Drawing.Size(132, 15);
            this.lbl_employeeid.TextToControlDistance = 7;
            // 
            // lbl_ref
            // 
            this.lbl_ref.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.lbl_ref.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_ref.Control = this.EmployeeRefId;
            this.lbl_ref.Location = new System.Drawing.Point(562, 0);
            this.lbl_ref.MinSize = new System.Drawing.Size(146, 19);
            this.lbl_ref.Name = "lbl_ref";
            this.lbl_ref.Size = new System.Drawing.Size(306, 19);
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
            this.layoutControlItem4.Control = this.EmployeeFirstName;
            this.layoutControlItem4.Location = new System.Drawing.Point(162, 19);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "First Name";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem4.TextToControlDistance = 7;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.EmployeeLastName;
            this.layoutControlItem5.Location = new System.Drawing.Point(562, 19);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Last Name";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem5.TextToControlDistance = 7;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.ReferredType;
            this.layoutControlItem7.Location = new System.Drawing.Point(562, 38);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Referred Type";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem7.TextToControlDistance = 7;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(868, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(397, 228);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.Control = this.FatherName;
            this.layoutControlItem8.Location = new System.Drawing.Point(162, 38);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Father Name";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem8.TextToControlDistance = 7;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.ReferredBy;
            this.layoutControlItem9.Location = new System.Drawing.Point(562, 57);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Referred By";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem9.TextToControlDistance = 7;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.Control = this.MotherName;
            this.layoutControlItem13.Location = new System.Drawing.Point(162, 57);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Mother Name";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem13.TextToControlDistance = 7;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.Category;
            this.layoutControlItem14.Location = new System.Drawing.Point(562, 76);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Category";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem14.TextToControlDistance = 7;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem15.Control = this.EmployeeType;
            this.layoutControlItem15.Location = new System.Drawing.Point(162, 76);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Employee Type";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem15.TextToControlDistance = 7;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.Gender;
            this.layoutControlItem16.Location = new System.Drawing.Point(562, 95);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Gender";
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
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 111);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.xtraTabControl1;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(206, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1265, 413);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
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
            this.layoutControlItem31.Control = this.Nationality;
            this.layoutControlItem31.Location = new System.Drawing.Point(162, 95);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "Nationality";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem31.TextToControlDistance = 7;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem32.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem32.Control = this.BirthDate;
            this.layoutControlItem32.Location = new System.Drawing.Point(562, 114);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Text = "Birth Date";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem32.TextToControlDistance = 7;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem33.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem33.Control = this.Status;
            this.layoutControlItem33.Location = new System.Drawing.Point(162, 114);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(279, 19);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "Status";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem33.TextToControlDistance = 7;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem34.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem34.Control = this.Leavegroup;
            this.layoutControlItem34.Location = new System.Drawing.Point(562, 133);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(306, 19);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "Leave Group";
            this.layoutControlItem34.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem34.TextToControlDistance = 7;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(130, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(32, 111);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem52.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem52.Control = this.ContactPerson;
            this.layoutControlItem52.Location = new System.Drawing.Point(162, 133);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(141, 19);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(279, 19);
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
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 228);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.website;
            this.layoutControlItem18.Location = new System.Drawing.Point(562, 152);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(306, 24);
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
            this.emptySpaceItem13.Location = new System.Drawing.Point(441, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(121, 176);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.pictureEdit2;
            this.layoutControlItem58.Location = new System.Drawing.Point(10, 135);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(120, 93);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(130, 135);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(32, 93);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.Remarks;
            this.layoutControlItem10.CustomizationFormText = "Telex No";
            this.layoutControlItem10.Location = new System.Drawing.Point(162, 176);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(706, 19);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Remarks";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem10.TextToControlDistance = 7;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem59.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem59.Control = this.Description;
            this.layoutControlItem59.CustomizationFormText = "Telex No";
            this.layoutControlItem59.Location = new System.Drawing.Point(162, 195);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(706, 33);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "Brief Description";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem59.TextToControlDistance = 7;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.CurrentEmail;
            this.layoutControlItem19.Location = new System.Drawing.Point(162, 152);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(146, 19);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Email Id";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(132, 15);
            this.layoutControlItem19.TextToControlDistance = 7;
            // 
            // EmployeeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EmployeeView";
            this.Size = new System.Drawing.Size(1285, 661);
            this.Load += new System.EventHandler(this.EmployeeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.AdditionalInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_employeeid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_ref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
