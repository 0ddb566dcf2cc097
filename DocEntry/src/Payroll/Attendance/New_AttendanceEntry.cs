/*
 * Enters a day's attendance for a filtered set of employees and saves it as one HRM document. The
 * constructor builds the date, filter and remarks editors and hands them to reckattendancegrid, so
 * the grid reads the current filter values itself. It fills each filter from a pre-query with an
 * "All" choice and loads an existing document when a DocNo is given. Saving builds a header row
 * and the grid's detail rows, sends them to SaveHRM, then opens the saved document in
 * AttendanceView and closes this form. The upload button sets the shared attendance date before
 * opening the upload control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Reckoner.References;
using iReckoner.Payroll.Attendance;
using iReckoner.Payroll.Attendance.Upload_Attendance;

namespace Payroll.Attendance
{
    /// <summary>
    /// Attendance entry (doc 30000081): the day, department, division and location choose the
    /// employees that reckattendancegrid lists; the ticked rows are saved as one attendance
    /// document through saveHRM and then shown in AttendanceView. Punches of a machine file are
    /// uploaded through Usc_UploadFromFile for the chosen day.
    /// </summary>
    public class New_AttendanceEntry : ParentReferenceXtraFrom
    {
        readonly string Profile, CompId, UserId, UnitId, DocType, DocId, DocNo;
        internal readonly reckattendancegrid Grid = new reckattendancegrid();
        internal readonly DateEdit DocDate = new DateEdit();
        internal readonly LookUpEdit Department = new LookUpEdit(), Division = new LookUpEdit(), Location = new LookUpEdit();
        internal readonly TextEdit Remarks = new TextEdit();

        /// <summary>Opened from the menu: a new attendance document of the signed-in unit.</summary>
        public New_AttendanceEntry(string Caption, string MenuId)
            : this(Caption, Current.Profileid, Current.CompId, Current.UserId, Current.UnitId, "0000", "30000081", "", MenuId)
        {
        }

        /// <summary>
        /// The view passes a DocNo to open an existing document; the menu constructor passes an
        /// empty one for a new document.
        /// </summary>
        public New_AttendanceEntry(string Caption, string _Profile, string _CompId, string _UserId, string _UnitId, string _DocType, string _DocId, string _DocNo, string _MenuId)
        {
            Text = Caption;
            Profile = _Profile; CompId = _CompId; UserId = _UserId; UnitId = _UnitId; DocId = _DocId; DocNo = _DocNo;
            // The view passes "00"; attendance documents are stored under type 0000 (reckattendancegrid).
            DocType = _DocType == "00" ? "0000" : _DocType;
            // The base form's save action runs the same save as the Save button.
            save = () => SaveAttendance();
            Size = new System.Drawing.Size(1000, 600);
            FlowLayoutPanel Top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            DocDate.DateTime = DateTime.Today;
            foreach (Control C in new Control[] { new Label { Text = "Date", AutoSize = true }, DocDate, new Label { Text = "Department", AutoSize = true }, Department,
                new Label { Text = "Division", AutoSize = true }, Division, new Label { Text = "Location", AutoSize = true }, Location, new Label { Text = "Remarks", AutoSize = true }, Remarks })
                Top.Controls.Add(C);
            // The button names are "Bttn_" plus the caption without spaces; Bttn_Click dispatches
            // on the caption text.
            foreach (string B in new[] { "Show", "Upload Punches", "Save" })
            {
                SimpleButton Bttn = new SimpleButton { Text = B, Name = "Bttn_" + B.Replace(" ", "") };
                Bttn.Click += Bttn_Click;
                Top.Controls.Add(Bttn);
            }
            Grid.Dock = DockStyle.Fill;
            Controls.Add(Grid);
            Controls.Add(Top);
            // The editors must be handed to the grid before GridInit, which receives only the ids.
            Grid.DocDate = DocDate; Grid.Department = Department; Grid.lkupEdit_Division = Division; Grid.lkupEdit_Location = Location;
            Grid.GridInit(Profile, CompId, UnitId, DocId, DocType, DocNo, UserId);
            FillLookUp(Department, "Department"); FillLookUp(Division, "Division"); FillLookUp(Location, "Location");
            if (DocNo != "")
            {
                // The first table of the "View" pre-query holds the document's date, remarks and
                // rows. With no rows, the date stays at today.
                DataTable Doc = Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, DocNo, "", "View", 0).Tables[0];
                if (Doc.Rows.Count > 0) { DocDate.DateTime = Convert.ToDateTime(Doc.Rows[0]["DocDate"]); Remarks.Text = Convert.ToString(Doc.Rows[0]["HeaderRemarks"]); }
                Grid.FillGridData(Doc, true, false);
            }
        }

        /// <summary>The values of one employee column (pre-query "AttendanceFilter" of 30000081, P_PARTYID the column), with "-1" for all.</summary>
        void FillLookUp(LookUpEdit Edit, string Column)
        {
            DataTable Dt = Current.GetPreQueryData(Profile, CompId, UnitId, DocId, DocType, "", Column, "AttendanceFilter", 0).Tables[0];
            DataTable Source = new DataTable();
            Source.Columns.Add("ID"); Source.Columns.Add("Name");
            // "-1" stands for all values and is the starting choice of every filter.
            Source.Rows.Add("-1", "All");
            foreach (DataRow Dr in Dt.Rows) Source.Rows.Add(Convert.ToString(Dr["ID"]), Convert.ToString(Dr["Name"]));
            Edit.Properties.DataSource = Source;
            Edit.Properties.ValueMember = "ID";
            Edit.Properties.DisplayMember = "Name";
            Edit.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            Edit.EditValue = "-1";
        }

        void Bttn_Click(object sender, EventArgs e)
        {
            try
            {
                string Action = ((SimpleButton)sender).Text;
                // Show reloads the grid from the current date and filters. Any other caption,
                // which can only be Upload Punches, opens the upload dialog.
                if (Action == "Show") Grid.FillGridData(null, true, false);
                else if (Action == "Save") SaveAttendance();
                else
                {
                    // The upload control reads this shared date, so it must be set before the
                    // control is built.
                    AttendanceInfo.AttendanceDate = DocDate.DateTime;
                    using (XtraForm Popup = new XtraForm { Text = "Upload Punches", Size = new System.Drawing.Size(800, 500), StartPosition = FormStartPosition.CenterParent })
                    {
                        Popup.Controls.Add(new Usc_UploadFromFile("1") { Dock = DockStyle.Fill });
                        Popup.ShowDialog(this);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Reckoner3");
            }
        }

        /// <summary>Saves the ticked employees as one document and shows it; answers the new DocNo.</summary>
        internal string SaveAttendance()
        {
            // A copy, so setting DocType and the start date does not change the grid's own rows.
            DataTable Detail = Grid.GetGridData().Copy();
            Detail.TableName = "t_hrm_detail";
            // "where 1=2" returns no rows, only the t_doc_header columns, so the new header row
            // has the server's schema.
            DataTable Header = Current.NodeService.ExecuteSelectStatement(Profile, "select * from t_doc_header where 1=2").Tables[0].Copy();
            Header.TableName = "t_doc_header";
            DataRow Dr = Header.NewRow();
            Dr["UnitId"] = UnitId; Dr["DocId"] = DocId; Dr["DocType"] = DocType; Dr["DocDate"] = DocDate.DateTime.ToString("yyyy-MM-dd");
            Dr["DocRemarks"] = Remarks.Text; Dr["Status"] = "1"; Dr["CreatedBy"] = UserId; Dr["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // An existing document keeps its number as both DocNo and DocSlNo; a new one leaves
            // both unset.
            if (DocNo != "") { Dr["DocNo"] = DocNo; Dr["DocSlNo"] = DocNo; }
            Header.Rows.Add(Dr);
            // Every detail row gets the header's DocType, and its start date becomes the chosen
            // day when that column exists.
            foreach (DataRow Row in Detail.Rows) { Row["DocType"] = DocType; if (Detail.Columns.Contains("DocStartDate")) Row["DocStartDate"] = DocDate.DateTime.Date; }
            DataSet Ds = new DataSet();
            Ds.Tables.Add(Header);
            Ds.Tables.Add(Detail);
            string Saved = Current.NodeService.SaveHRM(Profile, UserId, Ds);
            // The new number is the text before the first '@'; "123@x" gives "123".
            string No = Saved.Split('@')[0];
            Payroll.Attendance.View.AttendanceView View = new Payroll.Attendance.View.AttendanceView("Attendance", Profile, CompId, UserId, UnitId, DocType, DocId, No);
            View.MdiParent = MdiParent;
            View.Show();
            // The form closes right after the saved document opens in AttendanceView.
            Close();
            return No;
        }
    }
}
