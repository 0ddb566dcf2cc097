/*
 * A user control shows employees in a DevExpress grid so their attendance can be entered for one
 * document and date. GridInit must run first, because it stores the profile and document keys that
 * FillGridData uses for queries, generated columns and the saved layout path. FillGridData either
 * queries active employees matching the department, division and location lookups or copies a
 * table passed in by the caller. It then sets up cell editors and creates the check-mark selection
 * that GetGridData later reads. GetGridData turns the ticked rows into rows shaped like
 * t_hrm_detail. arrEmp, shared through gridView1.Tag, lists employees whose rows cannot be edited.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Reckoner.References;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Collections.Generic;
using System.Data.SqlClient;
using DocEntry;
using Reporting.R3.ReportViewer;
using iReckoner.Sales;

namespace Payroll.Attendance
{
	public class reckattendancegrid : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Created anew on every FillGridData call; GetGridData reads the ticked rows from it, so
		/// calling GetGridData before any FillGridData fails on a null reference.
		/// </summary>
		internal GridChekMarkSelection Selection1;
		public DevExpress.XtraEditors.LookUpEdit Department;
		public DevExpress.XtraEditors.LookUpEdit lkupEdit_Division;
		public DevExpress.XtraEditors.LookUpEdit lkupEdit_Location;
		private DevExpress.XtraEditors.ComboBoxEdit bl;
		internal DevExpress.XtraEditors.ComboBoxEdit EntityComboBox
		{
			get { return bl; }
			set { bl = value; }
		}

		public DevExpress.XtraEditors.DateEdit DocDate;
		internal DevExpress.XtraGrid.GridControl gridControl1;
		internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private string RestorePath = "";
		/// <summary>
		/// These keys are set only by GridInit; ProfileId chooses where every query runs, and
		/// UnitId, DocId, DocType and DocNo are written as literal columns into each new employee
		/// row.
		/// </summary>
		private string ProfileId = "";
		private string CompId = "";
		private string UnitId = "";
		private string DocId = "";
		private string DocType = "";
		private string DocNo = "";
		private string UserId = "";
        /// <summary>
        /// Employee ids whose rows must not be edited; it is filled only when FillGridData runs
        /// with AllEmployeeFlag and is otherwise left as it was.
        /// </summary>
        public ArrayList arrEmp = new ArrayList();
        private System.ComponentModel.IContainer components = null;
        public reckattendancegrid()
		{
			InitializeComponent();
			// The view's Tag holds this same list instance, and FillGridData only clears and
			// refills it, so anything that reads the Tag sees the current ids.
			gridView1.Tag = arrEmp;
		}
		private void reckattendacegrid_Load(object sender, System.EventArgs e)
		{
			// The handler is attached on Load, so the edit lock from arrEmp takes effect only once
			// the control has been loaded.
			gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(gridView1_ShowingEditor);
        }
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
		    // The EmpId of the focused row is compared as a string, so the ids in arrEmp must
		    // match the grid's EmpId values as text.
		    if(arrEmp.Contains(Convert.ToString(gridView1.GetFocusedRowCellValue("EmpId"))))
                e.Cancel = true;
        }
		/// <summary>
		/// Only stores the values; nothing is queried until FillGridData runs.
		/// </summary>
		internal void GridInit(string pProfileId,string pCompId,string pUnitId,string pDocId,string pDocType,string pDocNo,string pUserId)
		{
			ProfileId = pProfileId;
			CompId = pCompId;
			UnitId = pUnitId;
			DocId = pDocId;
			DocType = pDocType;
			DocNo = pDocNo;
			UserId = pUserId;
		}
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil; null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		/// <summary>
		/// DtModify null loads employees for a new document, otherwise the given rows are shown.
		/// Entry true builds the lookup filters and leaves ordinary columns editable.
		/// AllEmployeeFlag fills arrEmp and keeps already recorded employees in the list.
		/// </summary>
		internal void FillGridData(System.Data.DataTable DtModify, bool Entry = true, bool AllEmployeeFlag = false)
		{
			string strSQL = "";
			string DeptList = "";
			string DivList = "";
			string LocList = "";

			DataTable DtDept = null;
			DataTable DtDiv = null;
			DataTable DtLoc = null;
			DataTable DtSource = null;
			try
			{
				// arrEmp is cleared first so ids from an earlier date do not remain. The union
				// collects employees in posted documents (status 1, 3 or 4) of the first document
				// id dated on DocDate, and of the second document id whose period window covers
				// DocDate.
				if (AllEmployeeFlag)
				{
				    arrEmp.Clear();
					// The date is written as yyyy-MM-dd with a zero time, and both sides are cast
					// to date, so only the day is compared.
					strSQL = string.Format(@"select 
					                                       distinct EmpId 
                                                        from  
					                                     t_doc_header
                                                         join
					                                        t_hrm_detail 
                                                        on  
					                                        t_doc_header.UnitId  =t_hrm_detail.UnitId 
					                                        and t_doc_header.DocId   =t_hrm_detail.DocId  
					                                        and t_doc_header.DocType   =t_hrm_detail.DocType
					                                        and t_doc_header.DocNo =t_hrm_detail.DocNo 
                                                        where
                                                          		t_doc_header.DocId in ('30000081')
										                        and t_doc_header.DocType='0000'
										                        and t_doc_header.Status in('1','3','4')
										                        /*and cast('{0}' as date) between  (docstartDate-1)
										                        and (DocStartDate+DocPeriod-1)*/
										                        and CAST(docdate as date) = cast('{0}' as date)

										                        union

										                        select 
					                                       distinct EmpId  
                                                        from  
					                                    t_doc_header
                                                         join
					                                        t_hrm_detail 
                                                        on  
					                                        t_doc_header.UnitId  =t_hrm_detail.UnitId 
					                                        and t_doc_header.DocId   =t_hrm_detail.DocId  
					                                        and t_doc_header.DocType   =t_hrm_detail.DocType
					                                        and t_doc_header.DocNo =t_hrm_detail.DocNo 
                                                         where
                                                          		t_doc_header.DocId in ('30000082')
										                        and t_doc_header.DocType='0000'
										                        and t_doc_header.Status in('1','3','4')
					                                            and cast('{0}' as date) between  (docstartDate-1)
										                        and (DocStartDate+DocPeriod-1)
                                                         ", DocDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
					DataSet DsTempCaptured1 = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ProfileId, strSQL);
					// If the query returns no table or no rows, arrEmp stays empty and every row
					// can be edited.
					if (DsTempCaptured1 != null)
					{
						if (DsTempCaptured1.Tables[0] != null)
						{
							if (DsTempCaptured1.Tables[0].Rows.Count > 0)
							{
								foreach (DataRow dr in DsTempCaptured1.Tables[0].Rows)
                                    arrEmp.Add(dr[0].ToString());
							}
						}

					}
				}
				if (Entry)
				{
					// A lookup value of "-1" means all entries. Each ID in the lookup's data
					// source is quoted and joined: for IDs A and B the text grows to ",'A','B'",
					// and Substring(1) gives "'A','B'". An empty source gives "''".
					if (Department.EditValue.ToString() == "-1")
					{
						DtDept = (DataTable)Department.Properties.DataSource;
						foreach (DataRow dr in DtDept.Rows)
						{
							DeptList = DeptList + ",'" + SqlText(dr["ID"].ToString()) + "'";
						}
						DeptList = DeptList.Trim() == "" ? "''" : DeptList.Substring(1);
					}
					else
						DeptList = "'" + SqlText(Department.EditValue.ToString()) + "'";

					if (lkupEdit_Division.EditValue.ToString() == "-1")
					{
						DtDiv = (DataTable)lkupEdit_Division.Properties.DataSource;
						foreach (DataRow dr in DtDiv.Rows)
						{
							DivList = DivList + ",'" + SqlText(dr["ID"].ToString()) + "'";
						}
						DivList = DivList.Trim() == "" ? "''" : DivList.Substring(1);
					}
					else
						DivList = "'" + SqlText(lkupEdit_Division.EditValue.ToString()) + "'";

					if (lkupEdit_Location.EditValue.ToString() == "-1")
					{
						DtLoc = (DataTable)lkupEdit_Location.Properties.DataSource;
						foreach (DataRow dr in DtLoc.Rows)
						{
							LocList = LocList + ",'" + SqlText(dr["ID"].ToString()) + "'";
						}
						LocList = LocList.Trim() == "" ? "''" : LocList.Substring(1);
					}
					else
						LocList = "'" + SqlText(lkupEdit_Location.EditValue.ToString()) + "'";

				}

				// New document: the employee list is built from the master tables.
				if (DtModify == null)
				{
					// Column order matters because GetGridData reads the selected rows by
					// position: 0 UnitId, 1 DocId, 2 DocType, 3 DocNo, 4 EmpId, 11 ShiftId, 12
					// InTime, 13 OutTime, 14 SeqStatus, 15 DocPeriod, 16 Remarks. The inner join
					// on shift name leaves out employees with no matching shift. A blank
					// department, division or location also passes the filters.
					strSQL = string.Format(@"
                        select
                            '" + SqlText(UnitId) + @"' UnitId,'" + SqlText(DocId) + @"' DocId, '" + SqlText(DocType) + @"' DocType,'"+SqlText(DocNo)+ @"' DocNo,
	                        t_employee_master.EmployeeId as EmpId,
	                        CONCAT(ifNull(EmployeeFirstName,''),' ',ifNull(EmployeeMidName,''),' ',ifNull(EmployeeLastName,'')) as 'Employee Name',
                            0 SeqNo , 
                            t_employee_master.Department,
	                        t_employee_master.Division,
	                        t_employee_master.Location,
                            t_employee_master.Shift as Shift,
	                        t_shift_master.ShiftId as ShiftId,
	                        t_shift_master.StartTime as InTime,
	                        t_shift_master.FinishTime as OutTime,	                       
	                        1 SeqStatus,
	                        1 DocPeriod,
	                        '' Remarks	,
                            '' Purpose ,
                            '" + DocDate.DateTime + @"' DocDate                   
                        from 
	                        t_employee_master 
                        join 
	                        t_shift_master 
                        on 
	                        t_employee_master.Shift=t_shift_master.ShiftName 
                        where
	                        ifNull(t_employee_master.Department,'') in('', {0})
                            and t_employee_master.Active='Y'
	                        and ifNull(t_employee_master.Division,'') in('',{1})
	                        and ifNull(t_employee_master.Location,'') in('',{2})
	                        and t_employee_master.Status=1 ", DeptList, DivList, LocList);
				 
					// Without AllEmployeeFlag, employees already recorded in those posted
					// documents for DocDate are left out, so the grid lists only those still
					// unrecorded.
					if (!AllEmployeeFlag) {
                    strSQL+= string.Format(@"
                            and t_employee_master.EmployeeId not in
	                                             (select 
					                                       distinct EmpId 
                                                        from  
					                                     t_doc_header
                                                         join
					                                        t_hrm_detail 
                                                        on  
					                                        t_doc_header.UnitId  =t_hrm_detail.UnitId 
					                                        and t_doc_header.DocId   =t_hrm_detail.DocId  
					                                        and t_doc_header.DocType   =t_hrm_detail.DocType
					                                        and t_doc_header.DocNo =t_hrm_detail.DocNo 
                                                        where
                                                          		t_doc_header.DocId in ('30000081')
										                        and t_doc_header.DocType='0000'
										                        and t_doc_header.Status in('1','3','4')
										                        /*and cast('{0}' as date) between  (docstartDate-1)
										                        and (DocStartDate+DocPeriod-1)*/
										                        and CAST(docdate as date) = cast('{0}' as date)

										                        union

										                        select 
					                                       distinct EmpId  
                                                        from  
					                                    t_doc_header
                                                         join
					                                        t_hrm_detail 
                                                        on  
					                                        t_doc_header.UnitId  =t_hrm_detail.UnitId 
					                                        and t_doc_header.DocId   =t_hrm_detail.DocId  
					                                        and t_doc_header.DocType   =t_hrm_detail.DocType
					                                        and t_doc_header.DocNo =t_hrm_detail.DocNo 
                                                         where
                                                          		t_doc_header.DocId in ('30000082')
										                        and t_doc_header.DocType='0000'
										                        and t_doc_header.Status in('1','3','4')
					                                            and cast('{0}' as date) between  (docstartDate-1)
										                        and (DocStartDate+DocPeriod-1)
                                                 /*   where
                                                      		t_doc_header.DocId in ('30000081','30000082')
										                        and t_doc_header.DocType='00'
										                        and t_doc_header.Status in('1','3','4')
										                        and cast('{0}' as date) between  (docstartDate-1)
										                        and (DocStartDate+DocPeriod-1)
                                                            and CAST(docdate as date) = cast('10/Jul/2015' as date) 
                                                      and CAST(DocStartDate as Date) >= cast('{0}' as date)
			                                            and CAST(DocStartDate as Date) <= cast(DATEADD(DAY,(isnull((select DocPeriod from t_hrm_detail where  DocStartDate = '{0}'),0)), '08/Jul/2015') as date)
                                                        and CAST(docdate as date) = cast('{0}' as date) */
                                                    ) ",
						DocDate.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                    }
                                    // The ordering text contains no placeholders, so it is
                                    // appended as written and rows come back sorted by full name.
                                    string sqlstr = strSQL;
									string str1 = @" 
                          order by
                            CONCAT(ifNull(EmployeeFirstName,''),' ',ifNull(EmployeeMidName,''),' ',ifNull(EmployeeLastName,''))
                            ";
									string[] strArray1 = new string[4]{DeptList, DivList, LocList, DocDate.DateTime.ToString("dd/MMM/yyyy")};
									strSQL = sqlstr + string.Format(str1, strArray1);
					DataTable DtTemp = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ProfileId, strSQL).Tables[0];
					// Replaces the query's placeholder SeqNo of 0 with 1, 2, 3 and so on in name
					// order.
					int SeqNo = 1;
					foreach (DataRow drMod in DtTemp.Rows)
					{
						drMod["SeqNo"] = SeqNo++;
					}

					DtSource = DtTemp;
				}
				else
				{
					// Works on a copy, so grid edits do not change the caller's table;
					// HeaderRemarks is removed from the copy only.
					DtSource = DtModify.Copy();
					if (DtSource.Columns.Contains("HeaderRemarks")) DtSource.Columns.Remove("HeaderRemarks");
				}
				gridControl1.DataSource = DtSource;
				gridView1.OptionsCustomization.AllowSort = false;
				Reckoner2xCurrent Rec = new Reckoner2xCurrent();
				// An empty path means no saved layout exists. The layout is restored before the
				// column loop below, so the edit settings set there take precedence over the saved
				// ones.
				string path = Reckoner.References.Current.GetRestoreLayoutFilePath(CompId, UnitId, DocId, DocType, "D", "Doc", Reckoner.References.Current.LayoutType.Grid);
				if (path != "")
				{
					gridView1.RestoreLayoutFromXml(path, DevExpress.Utils.OptionsLayoutBase.FullLayout);
				}

				RepositoryItemTextEdit PermissionTimeEdit = new RepositoryItemTextEdit();
				RepositoryItemLookUpEdit AttendStatus = new RepositoryItemLookUpEdit();
				RepositoryItemButtonEdit BttnEditRemarks = new RepositoryItemButtonEdit();
				RepositoryItemTextEdit ObjFieldTxt = new RepositoryItemTextEdit();
				MyGridColumnRenameHelper CR = new MyGridColumnRenameHelper(gridView1);

				// Accepts H:MM:SS or HH:MM:SS with hours 0 to 23, for example 9:05:00 or 23:59:59,
				// but not 24:00:00.
				PermissionTimeEdit.Mask.EditMask = @"(0?\d|1\d|2[0-3]):[0-5]\d:[0-5]\d";
				PermissionTimeEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
				ObjFieldTxt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

				// The status editor offers only code values 0, 1 and 4; a cell with no value shows
				// "Present".
				strSQL = "select CodeValue as 'ID' ,CodeName as 'Name' from t_code_master where CodeId='emp_attend_status' and CodeValue in ('0','1','4') order by 1";
				DataTable DtLook = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ProfileId, strSQL).Tables[0];
				AttendStatus.DataSource = DtLook;
				AttendStatus.DisplayMember = "Name";
				AttendStatus.ValueMember = "ID";
				AttendStatus.NullText = "Present";
				AttendStatus.Columns.Clear();
				AttendStatus.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
				AttendStatus.ShowHeader = false;

				// With Entry false every column is first locked. The SeqStatus, InTime, OutTime
				// and DocPeriod branches then unlock their columns again, so those stay editable
				// in both modes. Remarks keeps whatever the Entry step left.
				foreach (GridColumn Col in gridView1.Columns)
				{
					if (!Entry)
					{
						Col.OptionsColumn.AllowEdit = false;
						Col.OptionsColumn.ReadOnly = true;
						Col.OptionsColumn.AllowFocus = false;
					}
					if (Col.FieldName == "SeqStatus")
					{
						Col.OptionsColumn.AllowEdit = true;
						Col.OptionsColumn.ReadOnly = false;
						Col.OptionsColumn.AllowFocus = true;
						Col.ColumnEdit = AttendStatus;
					}
					else if (Col.FieldName == "Remarks")
					{
						// A new button editor and handler are created on each FillGridData call,
						// and the button opens the text dialog for the focused row.
						BttnEditRemarks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ObjBttn3_ButtonClick);
						gridControl1.RepositoryItems.Add(BttnEditRemarks);
						gridView1.Columns["Remarks"].ColumnEdit = BttnEditRemarks;
					}
					else if (Col.FieldName == "InTime" || Col.FieldName=="OutTime")
					{
						Col.OptionsColumn.AllowEdit = true;
						Col.OptionsColumn.ReadOnly = false;
						Col.OptionsColumn.AllowFocus = true;
						Col.ColumnEdit = PermissionTimeEdit;
					}
					else if (Col.FieldName == "DocPeriod")
					{
						Col.OptionsColumn.AllowEdit = true;
						Col.OptionsColumn.ReadOnly = false;
						Col.OptionsColumn.AllowFocus = true;
						Col.ColumnEdit = ObjFieldTxt;
					}
					else
					{
						Col.OptionsColumn.AllowEdit = false;
						Col.OptionsColumn.ReadOnly = true;
						Col.OptionsColumn.AllowFocus = false;
					}



				}
				// Any existing column with this field name is removed before a new selection
				// helper is attached, so repeated calls do not add a second check column.
				if (gridView1.Columns.ColumnByFieldName("CheckMarkSelection") != null)
				{
					gridView1.Columns.Remove(gridView1.Columns.ColumnByFieldName("CheckMarkSelection"));
				}
				this.Selection1 = new GridChekMarkSelection(gridView1, "Select", true);
				Selection1.CheckMarkColumn.VisibleIndex = 0;
				Selection1.CheckMarkColumn.Caption = "Select";
				// When existing rows are shown, all start ticked, so GetGridData returns every row
				// unless the user unticks some.
				if (DtModify!=null)
					Selection1.SelectAll();
				// Hidden columns stay in the data source, so GetGridData can still read them by
				// position.
				string HiddenColumns = "UnitId,DocId,DocType,DocNo,DocDate,Department,Division,Location,ShiftId,Purpose";
				HideColumns(HiddenColumns.Split(new char[1] { ',' }));
			}
			catch (Exception ex)
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new Exception(ex.Message);
			}
		}

		private void ObjBttn3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Opens a dialog on the focused row's Remarks text.
			ireck_GridTextView RemarksDetail = new ireck_GridTextView(gridView1, "Remarks", gridView1.FocusedRowHandle, gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Remarks").ToString());
			RemarksDetail.ShowDialog();

		}
		internal void SaveLayout()
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Gets an empty table with the t_hrm_detail schema from a query whose condition 1=2
		/// matches no rows. It then adds one row per ticked grid row and throws if none are ticked.
		/// </summary>
		internal DataTable GetGridData()
		{
			// Moving focus off the grid row posts a cell still being edited.
			gridView1.FocusedRowHandle = -1;
			string strSQL = "select * from t_hrm_detail where 1=2";
			DataTable DtGrid = Reckoner.References.Current.NodeService.ExecuteSelectStatement(ProfileId, strSQL).Tables[0];
			try
			{
				DataRow Dr = null;
				if (Selection1.SelectedCount == 0)
					throw new Exception("No Data Found For Saving...");
				int SeqSl = 1;
				for (int i = 0; i < Selection1.SelectedCount; i++)
				{
					DataRowView view = (DataRowView)Selection1.GetSelectedRow(i);
					Dr = DtGrid.NewRow();
					Dr["UnitId"] = view.Row[0];
					Dr["DocId"] = view.Row[1];
					Dr["DocType"] = view.Row[2];
					// DocNo is copied only when this control holds a non-empty DocNo; otherwise
					// the column keeps its default.
					if (DocNo!="")
						Dr["DocNo"] = view.Row[3];
					Dr["EmpId"] = view.Row[4].ToString();
					Dr["InTime"] = view.Row[12].ToString();
					Dr["OutTime"] = view.Row[13].ToString();
					Dr["ShiftId"] = view.Row[11].ToString();
					Dr["SeqStatus"] = view.Row[14].ToString();
					Dr["Remarks"] = view.Row[16].ToString();
					// SeqNo runs 1, 2, 3 and so on in selection order, independent of the SeqNo
					// shown in the grid.
					Dr["SeqNo"] = SeqSl;
					// DocPeriod is saved from the editable period column (15).
					Dr["DocPeriod"] = view.Row[15];
					SeqSl = SeqSl + 1;
					DtGrid.Rows.Add(Dr);
				}
				if (DtGrid.Rows.Count == 0)
					throw new Exception("Select at least one employee...");
				
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			return DtGrid;
		}

		public void HideColumns(string[] HiddenColumns)
		{
			// Field names are matched exactly. Names with no matching column are ignored, and
			// columns are only hidden, never shown again.
			foreach (GridColumn col in gridView1.Columns)
			{
				if (HiddenColumns.Contains(col.FieldName))
					col.Visible = false;
			}

		}
        #region Dispose Resources
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(787, 596);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // reckattendancegrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "reckattendancegrid";
            this.Size = new System.Drawing.Size(787, 596);
            this.Load += new System.EventHandler(this.reckattendacegrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
