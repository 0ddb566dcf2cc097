/*
 * Shows a read-only profile of one employee inside a user control. On load it builds three SQL
 * statements keyed by the employee id: the master record joined to code descriptions and party
 * contact data, the family members, and change history. It sends them as one batch and gets back
 * three tables in that order. The first row of the master table is copied into label controls by
 * matching each column name to a control Name. The family table is bound to a grid, the history
 * table goes to the history component, and the photo and signature lookups then read the id label
 * text that the copy just filled in, so the label fill must come first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;

namespace iReckoner.EntityView
{
    public partial class EmployeeView : UserControl
    {
        /// <summary>
        /// Raw id given to the constructor; it stays null with the parameterless constructor, and
        /// the load then queries with an empty id.
        /// </summary>
        private string EmployeeId_;
        
        /// <summary>
        /// Holds the first result table, from the employee master query; only its first row is read
        /// when filling labels.
        /// </summary>
        private DataTable EmployeeData;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Label controls named after columns of the employee query, such as ReferredType or
        /// EmployeeLastName, are filled by a name lookup at load time. A control's Name must equal
        /// the column alias exactly, or the label is simply left unchanged with no error.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ReferredType;
        private DevExpress.XtraEditors.LabelControl EmployeeLastName;
        private DevExpress.XtraEditors.LabelControl EmployeeFirstName;
        private DevExpress.XtraEditors.LabelControl EmployeeRefId;
        private DevExpress.XtraEditors.LabelControl EmployeeId;
        /// <summary>
        /// Shows the image found under the Employee_ prefix for the loaded id, stretched to fit.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lbl_employeeid;
        private DevExpress.XtraLayout.LayoutControlItem lbl_ref;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl ReferredBy;
        private DevExpress.XtraEditors.LabelControl FatherName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl Gender;
        private DevExpress.XtraEditors.LabelControl EmployeeType;
        private DevExpress.XtraEditors.LabelControl Category;
        private DevExpress.XtraEditors.LabelControl MotherName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage AdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl website;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl CurrentEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl BirthDate;
        private DevExpress.XtraEditors.LabelControl Nationality;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.LabelControl Status;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl Leavegroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl Designation;
        private DevExpress.XtraEditors.LabelControl Department;
        private DevExpress.XtraEditors.LabelControl ReasonForLeaving;
        private DevExpress.XtraEditors.LabelControl LeavingDate;
        private DevExpress.XtraEditors.LabelControl MarriageDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.LabelControl CorrAdd1;
        private DevExpress.XtraEditors.LabelControl PerAdd1;
        private DevExpress.XtraEditors.LabelControl CorrEmail;
        private DevExpress.XtraEditors.LabelControl CorrTelephone;
        private DevExpress.XtraEditors.LabelControl CorrTelex;
        private DevExpress.XtraEditors.LabelControl CorrFax;
        private DevExpress.XtraEditors.LabelControl PerEmail;
        private DevExpress.XtraEditors.LabelControl PerTelephone;
        private DevExpress.XtraEditors.LabelControl PerTelex;
        private DevExpress.XtraEditors.LabelControl PerFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl JoiningDate;
        private DevExpress.XtraEditors.LabelControl ConfDate;
        private DevExpress.XtraEditors.LabelControl MaritalStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl ContactPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        /// <summary>
        /// Shows the image found under the Employee_Sign_ prefix, loaded by the same rule as
        /// pictureEdit1.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.LabelControl Grade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.LabelControl Project;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraEditors.LabelControl Division;
        private DevExpress.XtraEditors.LabelControl UnitIdEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl Shift;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.LabelControl AccountIdControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraEditors.LabelControl PartyId;
        private DevExpress.XtraEditors.LabelControl CostCentre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.LabelControl PanNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.LabelControl AccountIdExpense;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl SalaryTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.LabelControl BankName;
        private DevExpress.XtraEditors.LabelControl BankAccNo;
        private DevExpress.XtraEditors.LabelControl PFAccNo;
        private DevExpress.XtraEditors.LabelControl EsiNo;
        private DevExpress.XtraEditors.LabelControl EsiDespName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraEditors.LabelControl Remarks;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl Description;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// Bound to the second result table; its data columns carry the query aliases, such as
        /// 'D.O.B.' and 'D.O.M.'.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Receives the third result table, at most 21 history rows, through LoadGrid.
        /// </summary>
        private iReckoner.Common.History history1;
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        
        /// <summary>
        /// Leaves EmployeeId_ null, so the load escapes it to an empty string and the queries
        /// search for an empty employee id.
        /// </summary>
        public EmployeeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the id used by the load routine; it is not checked here, only escaped when the
        /// queries are built.
        /// </summary>
        public EmployeeView(string EmployeeId)
        {
            InitializeComponent();
            this.EmployeeId_ = EmployeeId;
            
        }

        /// <summary>
        /// Builds and runs the three queries, then fills the view. The order of statements in the
        /// batch fixes the table indexes used below: 0 is the master record, 1 the family list, 2
        /// the history.
        /// </summary>
        private void EmployeeView_Load(object sender, EventArgs e)
        {
            // Doubles each backslash and each single quote so the id can sit inside the quoted SQL
            // literals below; an id of A'1 becomes A''1. Null becomes an empty string.
            var safeEmployeeId = (EmployeeId_ ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");

            // Each coded field (type, category, status, gender, marital status, referred type) is
            // resolved by its own LEFT JOIN on the code table with a different CodeId, so a
            // missing code still returns the employee with a null description. The party row is
            // joined on PartyId equal to EmployeeId, and its address and contact columns have
            // names like PerEmail that match label controls.
            var Employee =
                string.Format(
                   @"Select a.EmployeeId,a.EmployeeFirstName,a.EmployeeLastName,a.EmployeeRefId,a.BankName,
a.Leavegroup,a.FatherName,a.MotherName,a.ReferredBy,emptype.CodeName as EmployeeType,cat.CodeName Category,
PS.CodeName Status,Ref.CodeName ReferredType,
a.Nationality,gen.CodeName Gender,a.BirthDate,a.Remarks,a.Description,a.Department,a.Designation,
mat.CodeName MaritalStatus,a.JoiningDate,a.LeavingDate,a.PanNo,a.PFAccNo,a.EsiNo,a.EsiDespName,a.BankAccNo,
b.PartyId,b.PerAdd1,b.PerCity,b.PerCountryId,b.PerEmail,b.PerFax,b.PerState,b.PerTelephone,b.PerTelex,b.PerZip,
b.CorrAdd1,b.CorrCity,b.CorrCountryId,b.CorrEmail,b.CorrFax,b.CorrState,b.CorrZip,b.CorrTelex,b.CorrTelephone
 from t_employee_master a
  left join 
 t_code_master emptype
on emptype.CodeId='employee_type'
and emptype.Codevalue=a.EmployeeType
  left join 
 t_code_master gen
on gen.CodeId='gender_type'
and gen.Codevalue=a.Gender
 left join 
 t_code_master mat
on mat.CodeId='marital_status'
and mat.Codevalue=a.MaritalStatus
 left join 
 t_code_master cat
on cat.CodeId='employee_category'
and cat.Codevalue=a.Category
 left join
t_code_master PS  
on PS.CodeId='employee_status'
and PS.Codevalue=a.Status
left join 
t_code_master Ref
on Ref.CodeId='referred_type'
and Ref.Codevalue =a.ReferredType
left join t_party_master b
on b.PartyId = a.EmployeeId
Where a.EmployeeId ='{0}';",

                    safeEmployeeId);



            // Family rows for the employee, with relation type and gender replaced by their code
            // names through the same left-join pattern.
            var FamilyDetails = string.Format(
                        @"select SeqNo as 'SeqNo',EmployeeId,Rel.CodeName as 'RelationType',RelationName as 'RelationName',BirthDate as 'D.O.B.', gen.CodeName Gender ,
Education,Occupation,MarriageDate as 'D.O.M.',Nationality,t_employee_family_detail.Remarks from  t_employee_family_detail
left join 
t_code_master Rel
on Rel.CodeId='relation_Type'  
and Rel.Codevalue =t_employee_family_detail.RelationType 
left join 
t_code_master gen
on gen.CodeId='gender_type'  
and gen.Codevalue =t_employee_family_detail.Gender 
where  EmployeeId ='{0}';", safeEmployeeId);


            // Builds display text for the history panel. Icon gives authorize or reject for
            // authorisation entries, attach for attachments, update when both old and new values
            // are non-empty, and create when the old value is null or empty. HeaderDate and Header
            // turn the age in days into Today or a count such as 3 Day ago. HistoryDetail joins
            // the property, an action word and the From/To values, so a change from A to B reads
            // roughly Property Change From A To B. At most 21 rows are returned.
            var History = string.Format(@"
                    select 
                    case when 
                    Property='Authorisation' and Value='Authorised' then'authorize'  
                     when 
                    Property='Authorisation' and Value='Rejected' then'reject'
					when Property='Attachment'  then'attach'
                    
                    when 
					OldValue is not null and OldValue!=''
                    and Value is not null and Value!=''  then 'update'
					when 
					OldValue is  null or OldValue=''  then 'create'
					when   OldValue is null  then 'create'
                     when OldValue='' then 'create'
                    else  
					'default' end  Icon
                    ,Value Attachment ,H.CreatedDate Date,
                    case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                    CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end
                     HeaderDate,UserName User,
                     CONCAT_WS(' ',Case when   OldValue is null  then 'Created By '
                     when OldValue='' then 'Created By ' else 'Update By ' End ,UserName,
                     case when  DATEDIFF(curdate(),H.CreatedDate)=0 then 'Today' else 
                     CONCAT_WS(' ',DATEDIFF(curdate(),H.CreatedDate),' Day ago') end ) Header
                    ,
                    CONCAT_WS('  ', case when Property='Authorisation' then' ' else  Property end, 
                    case 
                    when Property='Authorisation' or PropKey='New' then ' '
                    when Property='Attachment'  then ' File '
                    when  OldValue is not null and OldValue!=''
                    and Value is not null and Value!='' then 'Change' 
                    when OldValue is  null or OldValue=''  then ' Insert '
                    when OldValue is not null and Value is  null  then ' Delete '
                     End , 
                     case when  OldValue is not  null  and OldValue!='' and Value!=''  
                     then CONCAT_WS(' ', 'From' , OldValue)
                      when  OldValue is not  null  and OldValue!=''  
                      then CONCAT_WS(' ', ' Value ' , OldValue)
                     
                     else ''  end ,
                      case 
                      when Property='Authorisation' then CONCAT_WS(' ', PropKey , Value)
                      when  OldValue is not  null  and OldValue!='' and Value!='' 
                      then CONCAT_WS(' ', 'To' , Value)  
                     else Value
                      end) HistoryDetail,Notes Remarks
                     from
                       t_history_detail D
                                      join
                                     t_history H
                                     on
                                     H.id=D.HistoryId
                                     left join
                                     t_user_master U
                                     on
                                     H.UserId=U.UserId
                                     where JournalType='Enity'  and JournalId='Employee' 
                 
                   and JournalNo='" + safeEmployeeId + @"'  limit 21;");


            // All three statements go out in one call. Each ends with a semicolon, so the
            // concatenation stays a valid batch, and the returned DataSet is read as one table per
            // statement in the same order.
            var DS = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, Employee + FamilyDetails+History);
            EmployeeData = DS.Tables[0];
            // Without braces this check guards only the foreach; binding the grid, loading images
            // and loading history below still run when no employee row is found.
            if (EmployeeData.Rows.Count > 0)
            foreach (DataColumn column in EmployeeData.Columns)
            {

                // Searches every nested child of layoutControl1 for a control whose Name equals
                // the column name; a column with no matching control is skipped.
                Control[] control = layoutControl1.Controls.Find(column.ColumnName.ToString(), true);
                if (control.Length > 0)
                {
                    // Compares the exact runtime type name, so only a plain LabelControl is
                    // filled; a subclass of it, or any other editor with a matching name, is left
                    // alone. Only the first match is used.
                    if (control[0].GetType().ToString() == "DevExpress.XtraEditors.LabelControl")
                    {
                        ((DevExpress.XtraEditors.LabelControl)control[0]).Text = EmployeeData.Rows[0][control[0].Name.ToString()].ToString();
                        // A control whose name contains Date, such as BirthDate or JoiningDate,
                        // keeps only the first 10 characters of the value's text: a 19-character
                        // string is cut to 10, while text of 10 characters or fewer is kept whole.
                        if (control[0].Name.ToString().Contains("Date"))
                            ((DevExpress.XtraEditors.LabelControl)control[0]).Text = EmployeeData.Rows[0][control[0].Name.ToString()].ToString().Length > 10 ? EmployeeData.Rows[0][control[0].Name.ToString()].ToString().Substring(0, 10) : EmployeeData.Rows[0][control[0].Name.ToString()].ToString();
                    }
                    
                }



            }
            // The family table is bound even when it has no rows.
            gridControl1.DataSource = DS.Tables[1];
            // Hides the group-by panel and makes cells read-only, so the grid is display only.
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsBehavior.Editable = false;

            // Uses the EmployeeId label text filled by the loop above rather than EmployeeId_, so
            // the photo lookup depends on that label having been set. When FIleLinkPath returns
            // two or more paths the second is loaded, and with exactly one the first; the lookup
            // is repeated for each use.
            if (!string.IsNullOrEmpty(EmployeeId.Text) && Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text.ToString()).Count > 0)
                pictureEdit1.Image = System.Drawing.Image.FromFile(Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text.ToString()).Count > 1 ? Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text.ToString())[1] : Current.FIleLinkPath("Images", "Employee_" + EmployeeId.Text.ToString())[0]);
            // Same selection rule for the signature image, using the Employee_Sign_ prefix.
            if (!string.IsNullOrEmpty(EmployeeId.Text) && Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text.ToString()).Count > 0)
                pictureEdit2.Image = System.Drawing.Image.FromFile(Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text.ToString()).Count > 1 ? Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text.ToString())[1] : Current.FIleLinkPath("Images", "Employee_Sign_" + EmployeeId.Text.ToString())[0]);
            // Stretch mode is set whether or not an image was loaded.
            pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // Passes the third result table to the history component together with the string
            // Grid.
            history1.LoadGrid(DS.Tables[2], @"Grid");
            var lst = new List<string>();
            lst = Current.FIleLinkPath("Docs", "Employee_" + EmployeeId.Text);


        }

        /// <summary>
        /// Releases designer components only when called with disposing true, then lets the base
        /// class release the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
