using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Masters.Employee_Master
{
    /// <summary>
    /// The employee entry's fields and constructor (t_employee_master): the editors are named as
    /// the table's columns; family details, documents and salary components are grids.
    /// </summary>
    public partial class iReckUscEmployeeMaster : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Employee;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit EmployeeId;
        private DevExpress.XtraEditors.TextEdit EmployeeRefId;
        private DevExpress.XtraEditors.TextEdit EmployeeFirstName;
        private DevExpress.XtraEditors.TextEdit EmployeeMidName;
        private DevExpress.XtraEditors.TextEdit EmployeeLastName;
        private DevExpress.XtraEditors.DateEdit JoiningDate;
        private DevExpress.XtraEditors.TextEdit PanNo;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraEditors.LookUpEdit PartyId;
        private DevExpress.XtraEditors.LookUpEdit AccountId;
        private DevExpress.XtraEditors.LookUpEdit AccountIdExpense;
        private DevExpress.XtraEditors.LookUpEdit Category;
        private DevExpress.XtraEditors.LookUpEdit CorrCountryId;
        private DevExpress.XtraEditors.LookUpEdit PerCountryId;
        private DevExpress.XtraEditors.LookUpEdit CostCentre;
        private DevExpress.XtraEditors.LookUpEdit CurrencyId;
        private DevExpress.XtraEditors.LookUpEdit Department;
        private DevExpress.XtraEditors.LookUpEdit Designation;
        private DevExpress.XtraEditors.LookUpEdit Division;
        private DevExpress.XtraEditors.LookUpEdit EmployeeType;
        private DevExpress.XtraEditors.LookUpEdit Gender;
        private DevExpress.XtraEditors.LookUpEdit Grade;
        private DevExpress.XtraEditors.LookUpEdit Leavegroup;
        private DevExpress.XtraEditors.LookUpEdit MaritalStatus;
        private DevExpress.XtraEditors.LookUpEdit Nationality;
        private DevExpress.XtraEditors.LookUpEdit Project;
        private DevExpress.XtraEditors.LookUpEdit ReferredType;
        private DevExpress.XtraEditors.LookUpEdit SalaryTemplate;
        private DevExpress.XtraEditors.LookUpEdit Shift;
        private DevExpress.XtraEditors.LookUpEdit Status;
        private DevExpress.XtraEditors.LookUpEdit UnitIdEmployee;
        private DevExpress.XtraEditors.TextEdit Description;
        private DevExpress.XtraEditors.TextEdit CreatedBy;
        private DevExpress.XtraEditors.TextEdit CreatedDate;
        private DevExpress.XtraEditors.TextEdit ModifyBy;
        private DevExpress.XtraEditors.TextEdit ModifyDate;
        private DevExpress.XtraEditors.TextEdit PerAdd1;
        private DevExpress.XtraEditors.TextEdit PerAdd2;
        private DevExpress.XtraEditors.TextEdit PerCity;
        private DevExpress.XtraEditors.TextEdit PerState;
        private DevExpress.XtraEditors.TextEdit PerZip;
        private DevExpress.XtraEditors.TextEdit PerTelephone;
        private DevExpress.XtraEditors.TextEdit PerFax;
        private DevExpress.XtraEditors.TextEdit PerEmail;
        private DevExpress.XtraEditors.TextEdit PerTelex;
        private DevExpress.XtraEditors.TextEdit CorrAdd1;
        private DevExpress.XtraEditors.TextEdit CorrAdd2;
        private DevExpress.XtraEditors.TextEdit CorrCity;
        private DevExpress.XtraEditors.TextEdit CorrState;
        private DevExpress.XtraEditors.TextEdit CorrZip;
        private DevExpress.XtraEditors.TextEdit CorrTelephone;
        private DevExpress.XtraEditors.TextEdit CorrFax;
        private DevExpress.XtraEditors.TextEdit CorrEmail;
        private DevExpress.XtraEditors.TextEdit CorrTelex;
        private DevExpress.XtraEditors.TextEdit ReasonForLeaving;
        private DevExpress.XtraEditors.DateEdit MarriageDate;
        private DevExpress.XtraEditors.CheckEdit checkEdit_corradd_change;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraGrid.GridControl gridControl_FamilyDetails;
        private DevExpress.XtraGrid.GridControl gridControl_Document;
        private DevExpress.XtraGrid.GridControl gridControl_Components;
        private new DevExpress.XtraEditors.LookUpEdit Location;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_FamilyDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Document;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Components;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DXValidationProvider dxValidationProvider1;
        private DXErrorProvider dxErrorProvider1;

        Validation ValiDate;
        DataSet ds_ShowBrowserData;
        DataSet DsPrequery;
        DataSet DsForm;
        DataTable DtVal = null;
        DataRow[] DrSetVal = null;
        DataTable FileList = new DataTable();
        DataTable dt = new DataTable();
        DataTable dtex;
        string StrsqlFamilyDetails = "";
        string ValueRelationName = "", ValueRelationType = "";
        string eid = "";
        bool flag_First = false;
        bool flag_CheckCancel = false;
        Control CurrentFocusedCtrl;
        public string menuid { get; set; }

        public iReckUscEmployeeMaster()
        {
            InitializeComponent();
            Location = new DevExpress.XtraEditors.LookUpEdit();
            Location.Name = "Location";
            layoutControl_Employee.Controls.Add(Location);
            layoutControlGroup1.AddItem("Location", Location);
            layoutControl_Employee.AllowCustomizationMenu = false;
        }
    }
}
