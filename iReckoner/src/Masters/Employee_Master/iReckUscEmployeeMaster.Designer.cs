using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Masters.Employee_Master
{
    partial class iReckUscEmployeeMaster
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Employee = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmployeeId = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeRefId = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeFirstName = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeMidName = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeLastName = new DevExpress.XtraEditors.TextEdit();
            this.JoiningDate = new DevExpress.XtraEditors.DateEdit();
            this.PanNo = new DevExpress.XtraEditors.TextEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.PartyId = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountId = new DevExpress.XtraEditors.LookUpEdit();
            this.AccountIdExpense = new DevExpress.XtraEditors.LookUpEdit();
            this.Category = new DevExpress.XtraEditors.LookUpEdit();
            this.CorrCountryId = new DevExpress.XtraEditors.LookUpEdit();
            this.PerCountryId = new DevExpress.XtraEditors.LookUpEdit();
            this.CostCentre = new DevExpress.XtraEditors.LookUpEdit();
            this.CurrencyId = new DevExpress.XtraEditors.LookUpEdit();
            this.Department = new DevExpress.XtraEditors.LookUpEdit();
            this.Designation = new DevExpress.XtraEditors.LookUpEdit();
            this.Division = new DevExpress.XtraEditors.LookUpEdit();
            this.EmployeeType = new DevExpress.XtraEditors.LookUpEdit();
            this.Gender = new DevExpress.XtraEditors.LookUpEdit();
            this.Grade = new DevExpress.XtraEditors.LookUpEdit();
            this.Leavegroup = new DevExpress.XtraEditors.LookUpEdit();
            this.MaritalStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.Nationality = new DevExpress.XtraEditors.LookUpEdit();
            this.Project = new DevExpress.XtraEditors.LookUpEdit();
            this.ReferredType = new DevExpress.XtraEditors.LookUpEdit();
            this.SalaryTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.Shift = new DevExpress.XtraEditors.LookUpEdit();
            this.Status = new DevExpress.XtraEditors.LookUpEdit();
            this.UnitIdEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.Description = new DevExpress.XtraEditors.TextEdit();
            this.CreatedBy = new DevExpress.XtraEditors.TextEdit();
            this.CreatedDate = new DevExpress.XtraEditors.TextEdit();
            this.ModifyBy = new DevExpress.XtraEditors.TextEdit();
            this.ModifyDate = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.PerAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.PerCity = new DevExpress.XtraEditors.TextEdit();
            this.PerState = new DevExpress.XtraEditors.TextEdit();
            this.PerZip = new DevExpress.XtraEditors.TextEdit();
            this.PerTelephone = new DevExpress.XtraEditors.TextEdit();
            this.PerFax = new DevExpress.XtraEditors.TextEdit();
            this.PerEmail = new DevExpress.XtraEditors.TextEdit();
            this.PerTelex = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.CorrAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.CorrCity = new DevExpress.XtraEditors.TextEdit();
            this.CorrState = new DevExpress.XtraEditors.TextEdit();
            this.CorrZip = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelephone = new DevExpress.XtraEditors.TextEdit();
            this.CorrFax = new DevExpress.XtraEditors.TextEdit();
            this.CorrEmail = new DevExpress.XtraEditors.TextEdit();
            this.CorrTelex = new DevExpress.XtraEditors.TextEdit();
            this.ReasonForLeaving = new DevExpress.XtraEditors.TextEdit();
            this.MarriageDate = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit_corradd_change = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.gridControl_FamilyDetails = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Document = new DevExpress.XtraGrid.GridControl();
            this.gridControl_Components = new DevExpress.XtraGrid.GridControl();
            this.gridView_FamilyDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView_Document = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView_Components = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DXValidationProvider();
            this.dxErrorProvider1 = new DXErrorProvider();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeRowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Employee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.SuspendLayout();
            this.gridControl_FamilyDetails.MainView = this.gridView_FamilyDetails;
            this.gridView_FamilyDetails.GridControl = this.gridControl_FamilyDetails;
            this.gridView_FamilyDetails.OptionsView.ShowGroupPanel = false;
            this.gridControl_Document.MainView = this.gridView_Document;
            this.gridView_Document.GridControl = this.gridControl_Document;
            this.gridView_Document.OptionsView.ShowGroupPanel = false;
            this.gridControl_Components.MainView = this.gridView_Components;
            this.gridView_Components.GridControl = this.gridControl_Components;
            this.gridView_Components.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl_Employee
            // 
            this.layoutControl_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Employee.Name = "layoutControl_Employee";
            this.layoutControl_Employee.Root = this.layoutControlGroup1;
            this.layoutControl_Employee.Controls.Add(this.EmployeeId);
            this.layoutControl_Employee.Controls.Add(this.EmployeeRefId);
            this.layoutControl_Employee.Controls.Add(this.EmployeeFirstName);
            this.layoutControl_Employee.Controls.Add(this.EmployeeMidName);
            this.layoutControl_Employee.Controls.Add(this.EmployeeLastName);
            this.layoutControl_Employee.Controls.Add(this.JoiningDate);
            this.layoutControl_Employee.Controls.Add(this.PanNo);
            this.layoutControl_Employee.Controls.Add(this.Active);
            this.layoutControl_Employee.Controls.Add(this.PartyId);
            this.layoutControl_Employee.Controls.Add(this.AccountId);
            this.layoutControl_Employee.Controls.Add(this.AccountIdExpense);
            this.layoutControl_Employee.Controls.Add(this.Category);
            this.layoutControl4.Controls.Add(this.CorrCountryId);
            this.layoutControl5.Controls.Add(this.PerCountryId);
            this.layoutControl_Employee.Controls.Add(this.CostCentre);
            this.layoutControl_Employee.Controls.Add(this.CurrencyId);
            this.layoutControl_Employee.Controls.Add(this.Department);
            this.layoutControl_Employee.Controls.Add(this.Designation);
            this.layoutControl_Employee.Controls.Add(this.Division);
            this.layoutControl_Employee.Controls.Add(this.EmployeeType);
            this.layoutControl_Employee.Controls.Add(this.Gender);
            this.layoutControl_Employee.Controls.Add(this.Grade);
            this.layoutControl_Employee.Controls.Add(this.Leavegroup);
            this.layoutControl_Employee.Controls.Add(this.MaritalStatus);
            this.layoutControl_Employee.Controls.Add(this.Nationality);
            this.layoutControl_Employee.Controls.Add(this.Project);
            this.layoutControl_Employee.Controls.Add(this.ReferredType);
            this.layoutControl_Employee.Controls.Add(this.SalaryTemplate);
            this.layoutControl_Employee.Controls.Add(this.Shift);
            this.layoutControl_Employee.Controls.Add(this.Status);
            this.layoutControl_Employee.Controls.Add(this.UnitIdEmployee);
            this.layoutControl_Employee.Controls.Add(this.Description);
            this.layoutControl_Employee.Controls.Add(this.CreatedBy);
            this.layoutControl_Employee.Controls.Add(this.CreatedDate);
            this.layoutControl_Employee.Controls.Add(this.ModifyBy);
            this.layoutControl_Employee.Controls.Add(this.ModifyDate);
            this.layoutControl5.Controls.Add(this.PerAdd1);
            this.layoutControl5.Controls.Add(this.PerAdd2);
            this.layoutControl5.Controls.Add(this.PerCity);
            this.layoutControl5.Controls.Add(this.PerState);
            this.layoutControl5.Controls.Add(this.PerZip);
            this.layoutControl5.Controls.Add(this.PerTelephone);
            this.layoutControl5.Controls.Add(this.PerFax);
            this.layoutControl5.Controls.Add(this.PerEmail);
            this.layoutControl5.Controls.Add(this.PerTelex);
            this.layoutControl4.Controls.Add(this.CorrAdd1);
            this.layoutControl4.Controls.Add(this.CorrAdd2);
            this.layoutControl4.Controls.Add(this.CorrCity);
            this.layoutControl4.Controls.Add(this.CorrState);
            this.layoutControl4.Controls.Add(this.CorrZip);
            this.layoutControl4.Controls.Add(this.CorrTelephone);
            this.layoutControl4.Controls.Add(this.CorrFax);
            this.layoutControl4.Controls.Add(this.CorrEmail);
            this.layoutControl4.Controls.Add(this.CorrTelex);
            this.layoutControl_Employee.Controls.Add(this.layoutControl5);
            this.layoutControl_Employee.Controls.Add(this.layoutControl4);
            this.layoutControl_Employee.Controls.Add(this.ReasonForLeaving);
            this.layoutControl_Employee.Controls.Add(this.MarriageDate);
            this.layoutControl_Employee.Controls.Add(this.checkEdit_corradd_change);
            this.layoutControl_Employee.Controls.Add(this.pictureEdit1);
            this.layoutControl_Employee.Controls.Add(this.pictureEdit2);
            this.layoutControl_Employee.Controls.Add(this.gridControl_FamilyDetails);
            this.layoutControl_Employee.Controls.Add(this.gridControl_Document);
            this.layoutControl_Employee.Controls.Add(this.gridControl_Components);
            // 
            // EmployeeId
            // 
            this.EmployeeId.Name = "EmployeeId";
            this.EmployeeId.StyleController = this.layoutControl_Employee;
            // 
            // EmployeeRefId
            // 
            this.EmployeeRefId.Name = "EmployeeRefId";
            this.EmployeeRefId.StyleController = this.layoutControl_Employee;
            // 
            // EmployeeFirstName
            // 
            this.EmployeeFirstName.Name = "EmployeeFirstName";
            this.EmployeeFirstName.StyleController = this.layoutControl_Employee;
            // 
            // EmployeeMidName
            // 
            this.EmployeeMidName.Name = "EmployeeMidName";
            this.EmployeeMidName.StyleController = this.layoutControl_Employee;
            // 
            // EmployeeLastName
            // 
            this.EmployeeLastName.Name = "EmployeeLastName";
            this.EmployeeLastName.StyleController = this.layoutControl_Employee;
            // 
            // JoiningDate
            // 
            this.JoiningDate.Name = "JoiningDate";
            this.JoiningDate.StyleController = this.layoutControl_Employee;
            // 
            // PanNo
            // 
            this.PanNo.Name = "PanNo";
            this.PanNo.StyleController = this.layoutControl_Employee;
            // 
            // Active
            // 
            this.Active.Name = "Active";
            this.Active.Text = "Active";
            this.Active.StyleController = this.layoutControl_Employee;
            // 
            // PartyId
            // 
            this.PartyId.Name = "PartyId";
            this.PartyId.StyleController = this.layoutControl_Employee;
            // 
            // AccountId
            // 
            this.AccountId.Name = "AccountIdControl";
            this.AccountId.StyleController = this.layoutControl_Employee;
            // 
            // AccountIdExpense
            // 
            this.AccountIdExpense.Name = "AccountIdExpense";
            this.AccountIdExpense.StyleController = this.layoutControl_Employee;
            // 
            // Category
            // 
            this.Category.Name = "Category";
            this.Category.StyleController = this.layoutControl_Employee;
            // 
            // CorrCountryId
            // 
            this.CorrCountryId.Name = "CorrCountryId";
            this.CorrCountryId.StyleController = this.layoutControl4;
            // 
            // PerCountryId
            // 
            this.PerCountryId.Name = "PerCountryId";
            this.PerCountryId.StyleController = this.layoutControl5;
            // 
            // CostCentre
            // 
            this.CostCentre.Name = "CostCentre";
            this.CostCentre.StyleController = this.layoutControl_Employee;
            // 
            // CurrencyId
            // 
            this.CurrencyId.Name = "CurrencyId";
            this.CurrencyId.StyleController = this.layoutControl_Employee;
            // 
            // Department
            // 
            this.Department.Name = "Department";
            this.Department.StyleController = this.layoutControl_Employee;
            // 
            // Designation
            // 
            this.Designation.Name = "Designation";
            this.Designation.StyleController = this.layoutControl_Employee;
            // 
            // Division
            // 
            this.Division.Name = "Division";
            this.Division.StyleController = this.layoutControl_Employee;
            // 
            // EmployeeType
            // 
            this.EmployeeType.Name = "EmployeeType";
            this.EmployeeType.StyleController = this.layoutControl_Employee;
            // 
            // Gender
            // 
            this.Gender.Name = "Gender";
            this.Gender.StyleController = this.layoutControl_Employee;
            // 
            // Grade
            // 
            this.Grade.Name = "Grade";
            this.Grade.StyleController = this.layoutControl_Employee;
            // 
            // Leavegroup
            // 
            this.Leavegroup.Name = "Leavegroup";
            this.Leavegroup.StyleController = this.layoutControl_Employee;
            // 
            // MaritalStatus
            // 
            this.MaritalStatus.Name = "MaritalStatus";
            this.MaritalStatus.StyleController = this.layoutControl_Employee;
            // 
            // Nationality
            // 
            this.Nationality.Name = "Nationality";
            this.Nationality.StyleController = this.layoutControl_Employee;
            // 
            // Project
            // 
            this.Project.Name = "Project";
            this.Project.StyleController = this.layoutControl_Employee;
            // 
            // ReferredType
            // 
            this.ReferredType.Name = "ReferredType";
            this.ReferredType.StyleController = this.layoutControl_Employee;
            // 
            // SalaryTemplate
            // 
            this.SalaryTemplate.Name = "SalaryTemplate";
            this.SalaryTemplate.StyleController = this.layoutControl_Employee;
            // 
            // Shift
            // 
            this.Shift.Name = "Shift";
            this.Shift.StyleController = this.layoutControl_Employee;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.StyleController = this.layoutControl_Employee;
            // 
            // UnitIdEmployee
            // 
            this.UnitIdEmployee.Name = "UnitIdEmployee";
            this.UnitIdEmployee.StyleController = this.layoutControl_Employee;
            // 
            // Description
            // 
            this.Description.Name = "Description";
            this.Description.StyleController = this.layoutControl_Employee;
            // 
            // CreatedBy
            // 
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.StyleController = this.layoutControl_Employee;
            // 
            // CreatedDate
            // 
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.StyleController = this.layoutControl_Employee;
            // 
            // ModifyBy
            // 
            this.ModifyBy.Name = "ModifyBy";
            this.ModifyBy.StyleController = this.layoutControl_Employee;
            // 
            // ModifyDate
            // 
            this.ModifyDate.Name = "ModifyDate";
            this.ModifyDate.StyleController = this.layoutControl_Employee;
            // 
            // PerAdd1
            // 
            this.PerAdd1.Name = "PerAdd1";
            this.PerAdd1.StyleController = this.layoutControl5;
            // 
            // PerAdd2
            // 
            this.PerAdd2.Name = "PerAdd2";
            this.PerAdd2.StyleController = this.layoutControl5;
            // 
            // PerCity
            // 
            this.PerCity.Name = "PerCity";
            this.PerCity.StyleController = this.layoutControl5;
            // 
            // PerState
            // 
            this.PerState.Name = "PerState";
            this.PerState.StyleController = this.layoutControl5;
            // 
            // PerZip
            // 
            this.PerZip.Name = "PerZip";
            this.PerZip.StyleController = this.layoutControl5;
            // 
            // PerTelephone
            // 
            this.PerTelephone.Name = "PerTelephone";
            this.PerTelephone.StyleController = this.layoutControl5;
            // 
            // PerFax
            // 
            this.PerFax.Name = "PerFax";
            this.PerFax.StyleController = this.layoutControl5;
            // 
            // PerEmail
            // 
            this.PerEmail.Name = "PerEmail";
            this.PerEmail.StyleController = this.layoutControl5;
            // 
            // PerTelex
            // 
            this.PerTelex.Name = "PerTelex";
            this.PerTelex.StyleController = this.layoutControl5;
            // 
            // CorrAdd1
            // 
            this.CorrAdd1.Name = "CorrAdd1";
            this.CorrAdd1.StyleController = this.layoutControl4;
            // 
            // CorrAdd2
            // 
            this.CorrAdd2.Name = "CorrAdd2";
            this.CorrAdd2.StyleController = this.layoutControl4;
            // 
            // CorrCity
            // 
            this.CorrCity.Name = "CorrCity";
            this.CorrCity.StyleController = this.layoutControl4;
            // 
            // CorrState
            // 
            this.CorrState.Name = "CorrState";
            this.CorrState.StyleController = this.layoutControl4;
            // 
            // CorrZip
            // 
            this.CorrZip.Name = "CorrZip";
            this.CorrZip.StyleController = this.layoutControl4;
            // 
            // CorrTelephone
            // 
            this.CorrTelephone.Name = "CorrTelephone";
            this.CorrTelephone.StyleController = this.layoutControl4;
            // 
            // CorrFax
            // 
            this.CorrFax.Name = "CorrFax";
            this.CorrFax.StyleController = this.layoutControl4;
            // 
            // CorrEmail
            // 
            this.CorrEmail.Name = "CorrEmail";
            this.CorrEmail.StyleController = this.layoutControl4;
            // 
            // CorrTelex
            // 
            this.CorrTelex.Name = "CorrTelex";
            this.CorrTelex.StyleController = this.layoutControl4;
            // 
            // ReasonForLeaving
            // 
            this.ReasonForLeaving.Name = "ReasonForLeaving";
            this.ReasonForLeaving.StyleController = this.layoutControl_Employee;
            // 
            // MarriageDate
            // 
            this.MarriageDate.Name = "MarriageDate";
            this.MarriageDate.StyleController = this.layoutControl_Employee;
            // 
            // checkEdit_corradd_change
            // 
            this.checkEdit_corradd_change.Name = "checkEdit_corradd_change";
            this.checkEdit_corradd_change.Text = "checkEdit_corradd_change";
            this.checkEdit_corradd_change.StyleController = this.layoutControl_Employee;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.StyleController = this.layoutControl_Employee;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.StyleController = this.layoutControl_Employee;
            // 
            // gridControl_FamilyDetails
            // 
            this.gridControl_FamilyDetails.Name = "gridControl_FamilyDetails";
            this.gridControl_FamilyDetails.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // gridControl_Document
            // 
            this.gridControl_Document.Name = "gridControl_Document";
            this.gridControl_Document.ContextMenuStrip = this.contextMenuStrip2;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addRowToolStripMenuItem, this.removeRowToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Text = "Remove Row";
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.removeRowToolStripMenuItem1 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.removeRowToolStripMenuItem1.Name = "removeRowToolStripMenuItem1";
            this.removeRowToolStripMenuItem1.Text = "Remove Row";
            // 
            // gridControl_Components
            // 
            this.gridControl_Components.Name = "gridControl_Components";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem58.Control = this.EmployeeId;
            this.layoutControlItem58.Text = "EmployeeId";
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlGroup1.AddItem(this.layoutControlItem58);
            this.layoutControlItem59.Control = this.EmployeeRefId;
            this.layoutControlItem59.Text = "EmployeeRefId";
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlGroup1.AddItem(this.layoutControlItem59);
            this.layoutControlItem60.Control = this.EmployeeFirstName;
            this.layoutControlItem60.Text = "EmployeeFirstName";
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlGroup1.AddItem(this.layoutControlItem60);
            this.layoutControlItem61.Control = this.EmployeeMidName;
            this.layoutControlItem61.Text = "EmployeeMidName";
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlGroup1.AddItem(this.layoutControlItem61);
            this.layoutControlItem62.Control = this.EmployeeLastName;
            this.layoutControlItem62.Text = "EmployeeLastName";
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlGroup1.AddItem(this.layoutControlItem62);
            this.layoutControlItem63.Control = this.JoiningDate;
            this.layoutControlItem63.Text = "JoiningDate";
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlGroup1.AddItem(this.layoutControlItem63);
            this.layoutControlItem64.Control = this.PanNo;
            this.layoutControlItem64.Text = "PanNo";
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlGroup1.AddItem(this.layoutControlItem64);
            this.layoutControlItem1.Control = this.Active;
            this.layoutControlItem1.Text = "Active";
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlItem2.Control = this.PartyId;
            this.layoutControlItem2.Text = "PartyId";
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlGroup1.AddItem(this.layoutControlItem2);
            this.layoutControlItem3.Control = this.AccountId;
            this.layoutControlItem3.Text = "AccountId";
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlGroup1.AddItem(this.layoutControlItem3);
            this.layoutControlItem4.Control = this.AccountIdExpense;
            this.layoutControlItem4.Text = "AccountIdExpense";
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlItem5.Control = this.Category;
            this.layoutControlItem5.Text = "Category";
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlGroup1.AddItem(this.layoutControlItem5);
            this.layoutControlItem6.Control = this.CorrCountryId;
            this.layoutControlItem6.Text = "CorrCountryId";
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControl4.Root.AddItem(this.layoutControlItem6);
            this.layoutControlItem7.Control = this.PerCountryId;
            this.layoutControlItem7.Text = "PerCountryId";
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControl5.Root.AddItem(this.layoutControlItem7);
            this.layoutControlItem8.Control = this.CostCentre;
            this.layoutControlItem8.Text = "CostCentre";
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlGroup1.AddItem(this.layoutControlItem8);
            this.layoutControlItem9.Control = this.CurrencyId;
            this.layoutControlItem9.Text = "CurrencyId";
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlGroup1.AddItem(this.layoutControlItem9);
            this.layoutControlItem10.Control = this.Department;
            this.layoutControlItem10.Text = "Department";
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlGroup1.AddItem(this.layoutControlItem10);
            this.layoutControlItem11.Control = this.Designation;
            this.layoutControlItem11.Text = "Designation";
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlGroup1.AddItem(this.layoutControlItem11);
            this.layoutControlItem12.Control = this.Division;
            this.layoutControlItem12.Text = "Division";
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlGroup1.AddItem(this.layoutControlItem12);
            this.layoutControlItem13.Control = this.EmployeeType;
            this.layoutControlItem13.Text = "EmployeeType";
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlGroup1.AddItem(this.layoutControlItem13);
            this.layoutControlItem14.Control = this.Gender;
            this.layoutControlItem14.Text = "Gender";
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlGroup1.AddItem(this.layoutControlItem14);
            this.layoutControlItem15.Control = this.Grade;
            this.layoutControlItem15.Text = "Grade";
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlGroup1.AddItem(this.layoutControlItem15);
            this.layoutControlItem16.Control = this.Leavegroup;
            this.layoutControlItem16.Text = "Leavegroup";
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlGroup1.AddItem(this.layoutControlItem16);
            this.layoutControlItem17.Control = this.MaritalStatus;
            this.layoutControlItem17.Text = "MaritalStatus";
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlGroup1.AddItem(this.layoutControlItem17);
            this.layoutControlItem18.Control = this.Nationality;
            this.layoutControlItem18.Text = "Nationality";
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlGroup1.AddItem(this.layoutControlItem18);
            this.layoutControlItem19.Control = this.Project;
            this.layoutControlItem19.Text = "Project";
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlGroup1.AddItem(this.layoutControlItem19);
            this.layoutControlItem20.Control = this.ReferredType;
            this.layoutControlItem20.Text = "ReferredType";
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlGroup1.AddItem(this.layoutControlItem20);
            this.layoutControlItem21.Control = this.SalaryTemplate;
            this.layoutControlItem21.Text = "SalaryTemplate";
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlGroup1.AddItem(this.layoutControlItem21);
            this.layoutControlItem22.Control = this.Shift;
            this.layoutControlItem22.Text = "Shift";
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlGroup1.AddItem(this.layoutControlItem22);
            this.layoutControlItem23.Control = this.Status;
            this.layoutControlItem23.Text = "Status";
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlGroup1.AddItem(this.layoutControlItem23);
            this.layoutControlItem24.Control = this.UnitIdEmployee;
            this.layoutControlItem24.Text = "UnitIdEmployee";
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlGroup1.AddItem(this.layoutControlItem24);
            this.layoutControlItem25.Control = this.Description;
            this.layoutControlItem25.Text = "Description";
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlGroup1.AddItem(this.layoutControlItem25);
            this.layoutControlItem26.Control = this.CreatedBy;
            this.layoutControlItem26.Text = "CreatedBy";
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlGroup1.AddItem(this.layoutControlItem26);
            this.layoutControlItem27.Control = this.CreatedDate;
            this.layoutControlItem27.Text = "CreatedDate";
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlGroup1.AddItem(this.layoutControlItem27);
            this.layoutControlItem28.Control = this.ModifyBy;
            this.layoutControlItem28.Text = "ModifyBy";
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlGroup1.AddItem(this.layoutControlItem28);
            this.layoutControlItem29.Control = this.ModifyDate;
            this.layoutControlItem29.Text = "ModifyDate";
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlGroup1.AddItem(this.layoutControlItem29);
            // The addresses stand in the two layouts that SetPosition fills from the employee's party row (Per* in
            // layoutControl5, Corr* in layoutControl4), shown where they were, in the employee's layout.
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Size = new System.Drawing.Size(400, 264);
            this.layoutControlItem56.Control = this.layoutControl5;
            this.layoutControlItem56.Text = "Permanent Address";
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.MinSize = new System.Drawing.Size(0, 268);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlGroup1.AddItem(this.layoutControlItem56);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Size = new System.Drawing.Size(400, 264);
            this.layoutControlItem57.Control = this.layoutControl4;
            this.layoutControlItem57.Text = "Correspondence Address";
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.MinSize = new System.Drawing.Size(0, 268);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlGroup1.AddItem(this.layoutControlItem57);
            this.layoutControlItem30.Control = this.PerAdd1;
            this.layoutControlItem30.Text = "PerAdd1";
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControl5.Root.AddItem(this.layoutControlItem30);
            this.layoutControlItem31.Control = this.PerAdd2;
            this.layoutControlItem31.Text = "PerAdd2";
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControl5.Root.AddItem(this.layoutControlItem31);
            this.layoutControlItem32.Control = this.PerCity;
            this.layoutControlItem32.Text = "PerCity";
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControl5.Root.AddItem(this.layoutControlItem32);
            this.layoutControlItem33.Control = this.PerState;
            this.layoutControlItem33.Text = "PerState";
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControl5.Root.AddItem(this.layoutControlItem33);
            this.layoutControlItem34.Control = this.PerZip;
            this.layoutControlItem34.Text = "PerZip";
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControl5.Root.AddItem(this.layoutControlItem34);
            this.layoutControlItem35.Control = this.PerTelephone;
            this.layoutControlItem35.Text = "PerTelephone";
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControl5.Root.AddItem(this.layoutControlItem35);
            this.layoutControlItem36.Control = this.PerFax;
            this.layoutControlItem36.Text = "PerFax";
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControl5.Root.AddItem(this.layoutControlItem36);
            this.layoutControlItem37.Control = this.PerEmail;
            this.layoutControlItem37.Text = "PerEmail";
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControl5.Root.AddItem(this.layoutControlItem37);
            this.layoutControlItem38.Control = this.PerTelex;
            this.layoutControlItem38.Text = "PerTelex";
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControl5.Root.AddItem(this.layoutControlItem38);
            this.layoutControlItem39.Control = this.CorrAdd1;
            this.layoutControlItem39.Text = "CorrAdd1";
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControl4.Root.AddItem(this.layoutControlItem39);
            this.layoutControlItem40.Control = this.CorrAdd2;
            this.layoutControlItem40.Text = "CorrAdd2";
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControl4.Root.AddItem(this.layoutControlItem40);
            this.layoutControlItem41.Control = this.CorrCity;
            this.layoutControlItem41.Text = "CorrCity";
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControl4.Root.AddItem(this.layoutControlItem41);
            this.layoutControlItem42.Control = this.CorrState;
            this.layoutControlItem42.Text = "CorrState";
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControl4.Root.AddItem(this.layoutControlItem42);
            this.layoutControlItem43.Control = this.CorrZip;
            this.layoutControlItem43.Text = "CorrZip";
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControl4.Root.AddItem(this.layoutControlItem43);
            this.layoutControlItem44.Control = this.CorrTelephone;
            this.layoutControlItem44.Text = "CorrTelephone";
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControl4.Root.AddItem(this.layoutControlItem44);
            this.layoutControlItem45.Control = this.CorrFax;
            this.layoutControlItem45.Text = "CorrFax";
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControl4.Root.AddItem(this.layoutControlItem45);
            this.layoutControlItem46.Control = this.CorrEmail;
            this.layoutControlItem46.Text = "CorrEmail";
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControl4.Root.AddItem(this.layoutControlItem46);
            this.layoutControlItem47.Control = this.CorrTelex;
            this.layoutControlItem47.Text = "CorrTelex";
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControl4.Root.AddItem(this.layoutControlItem47);
            this.layoutControlItem48.Control = this.ReasonForLeaving;
            this.layoutControlItem48.Text = "ReasonForLeaving";
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlGroup1.AddItem(this.layoutControlItem48);
            this.layoutControlItem49.Control = this.MarriageDate;
            this.layoutControlItem49.Text = "MarriageDate";
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlGroup1.AddItem(this.layoutControlItem49);
            this.layoutControlItem50.Control = this.checkEdit_corradd_change;
            this.layoutControlItem50.Text = "checkEdit_corradd_change";
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlGroup1.AddItem(this.layoutControlItem50);
            this.layoutControlItem51.Control = this.pictureEdit1;
            this.layoutControlItem51.Text = "pictureEdit1";
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlGroup1.AddItem(this.layoutControlItem51);
            this.layoutControlItem52.Control = this.pictureEdit2;
            this.layoutControlItem52.Text = "pictureEdit2";
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlGroup1.AddItem(this.layoutControlItem52);
            this.layoutControlItem53.Control = this.gridControl_FamilyDetails;
            this.layoutControlItem53.Text = "gridControl_FamilyDetails";
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.MinSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlGroup2.Text = "Family Detail";
            this.layoutControlGroup2.AddItem(this.layoutControlItem53);
            this.layoutControlItem54.Control = this.gridControl_Document;
            this.layoutControlItem54.Text = "gridControl_Document";
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.MinSize = new System.Drawing.Size(0, 160);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlGroup3.Text = "Documents";
            this.layoutControlGroup3.AddItem(this.layoutControlItem54);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2, this.layoutControlGroup3 });
            // wider than the layout, so the tabs take the layout's width; high enough for the grids' 160
            this.tabbedControlGroup1.Size = new System.Drawing.Size(2000, 220);
            this.layoutControlGroup1.AddItem(this.tabbedControlGroup1);
            this.layoutControlItem55.Control = this.gridControl_Components;
            this.layoutControlItem55.Text = "gridControl_Components";
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlGroup1.AddItem(this.layoutControlItem55);
            this.pictureEdit1.DoubleClick += this.pictureEdit1_DoubleClick;
            this.gridControl_FamilyDetails.Load += this.gridControl_FamilyDetails_Load;
            this.gridControl_FamilyDetails.Click += this.layoutControlGroup2_Click;
            this.gridControl_Document.Load += this.gridControl_Document_Load;
            this.layoutControlGroup3.Shown += this.layoutControlGroup3_Click;
            this.gridControl_Components.Load += this.gridControl_Components_Load;
            this.addRowToolStripMenuItem.Click += this.addRowToolStripMenuItem_Click;
            this.removeRowToolStripMenuItem.Click += this.removeRowToolStripMenuItem_Click;
            this.removeRowToolStripMenuItem1.Click += this.removeRowToolStripMenuItem1_Click;
            this.MaritalStatus.EditValueChanged += this.MaritalStatus_EditValueChanged;
            this.pictureEdit1.MouseClick += this.pictureEdit1_MouseClick;
            this.pictureEdit2.MouseClick += this.pictureEdit2_MouseClick;
            this.checkEdit_corradd_change.EditValueChanged += this.checkEdit_corradd_change_EditValueChanged;
            this.gridControl_Components.Click += this.gridControl_Components_Click;
            this.AccountIdExpense.Click += this.AccountIdExpense_Click;
            this.AccountId.Click += this.AccountIdControl_Click;
            this.PerFax.EditValueChanged += this.PerFax_EditValueChanged;
            this.pictureEdit1.EditValueChanged += this.pictureEdit1_EditValueChanged;
            this.pictureEdit2.DoubleClick += this.pictureEdit2_DoubleClick;
            // 
            // iReckUscEmployeeMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Employee);
            this.Name = "iReckUscEmployeeMaster";
            this.Size = new System.Drawing.Size(950, 721);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Employee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
