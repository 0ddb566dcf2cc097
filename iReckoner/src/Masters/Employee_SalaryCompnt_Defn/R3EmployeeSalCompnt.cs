/*
 * Builds a form of text editors for one employee's salary components and saves the values entered.
 * GetDataWithSettings loads the active components, creates one editor per column of DsShowData's
 * first table and gives the layout to the hosting R3EmployeeSalCompntFrm.
 * SetEmployeeDataForSalCompnt sets the header and enables the layout once a row is shown.
 * SaveEmplSalCompntMaster matches each active component's ShortName to an editor and sends the
 * parsed amounts in one save call. GetDataWithSettings must run before a save, because the save
 * reads DtCompnt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace iReckoner.Masters.Employee_SalaryCompnt_Defn
{
    /// <summary>
    /// The salary components of one employee: one editor per column of the browser's row (the
    /// employee columns read-only, one editor per active component named by its ShortName), so
    /// the host's SetPosition fills them; the save writes the employee's rows of
    /// t_employee_sal_compnt_link_defn (SaveGridMaster "EmployeeSalCompnt").
    /// </summary>
    public class R3EmployeeSalCompnt : XtraUserControl
    {
        public string CompanyId { get; set; }
        public string ProfileId { get; set; }
        public string UserId { get; set; }
        public string HeaderText { get; set; }
        /// <summary>
        /// Only its first table is read, and only that table's column names decide which editors
        /// exist.
        /// </summary>
        public DataSet DsShowData;
        LayoutControl layoutControl_EmployeeSalCompnt;
        /// <summary>
        /// Active rows of t_sal_compnt_master, filled by GetDataWithSettings; the save reads their
        /// ShortName and CompntId columns.
        /// </summary>
        DataTable DtCompnt;
        /// <summary>
        /// Editors whose names appear here are read-only, so only the remaining columns take salary
        /// amounts.
        /// </summary>
        static readonly string[] EmployeeColumns = { "ID", "EmployeeId", "Active", "EmployeeRefId", "EmployeeFirstName", "EmployeeMidName", "employeelastname", "EmployeeName" };

        public R3EmployeeSalCompnt()
        {
            layoutControl_EmployeeSalCompnt = new LayoutControl();
            layoutControl_EmployeeSalCompnt.Name = "layoutControl_EmployeeSalCompnt";
            layoutControl_EmployeeSalCompnt.Dock = DockStyle.Fill;
            Controls.Add(layoutControl_EmployeeSalCompnt);
        }

        /// <summary>
        /// Builds the editors from the browser's columns and hands the layout to the host form.
        /// </summary>
        internal void GetDataWithSettings()
        {
            // This query runs on every call, even when the editors already exist.
            DtCompnt = Current.NodeService.ExecuteSelectStatement(Current.Profile, "Select * from t_sal_compnt_master where active='Y' ").Tables[0];
            // The Controls.Count check builds the editors only once; later calls keep the existing
            // editors.
            if (DsShowData != null && DsShowData.Tables.Count > 0 && layoutControl_EmployeeSalCompnt.Controls.Count == 0)
            {
                foreach (DataColumn Col in DsShowData.Tables[0].Columns)
                {
                    TextEdit Edit = new TextEdit();
                    Edit.Name = Col.ColumnName;
                    // For example, a column named "EmployeeName" becomes read-only, while a
                    // component column stays editable.
                    Edit.Properties.ReadOnly = Array.IndexOf(EmployeeColumns, Col.ColumnName) >= 0;
                    layoutControl_EmployeeSalCompnt.Controls.Add(Edit);
                    layoutControl_EmployeeSalCompnt.AddItem(Col.ColumnName, Edit);
                }
            }
            // If the control is not inside an R3EmployeeSalCompntFrm, the layout is never handed
            // over.
            R3EmployeeSalCompntFrm Host = this.FindForm() as R3EmployeeSalCompntFrm;
            if (Host != null) Host.SetLayoutCtrl(layoutControl_EmployeeSalCompnt);
        }

        /// <summary>
        /// Called once the host has shown an employee's row in the editors.
        /// </summary>
        internal void SetEmployeeDataForSalCompnt()
        {
            layoutControl_EmployeeSalCompnt.Root.Text = HeaderText;
            layoutControl_EmployeeSalCompnt.Enabled = true;
        }

        internal void SaveEmplSalCompntMaster()
        {
            try
            {
                Control[] Emp = layoutControl_EmployeeSalCompnt.Controls.Find("EmployeeId", true);
                // The save stops when there is no EmployeeId editor or when it is blank.
                if (Emp.Length == 0 || Emp[0].Text == "")
                {
                    XtraMessageBox.Show("Select the employee.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataTable Dt = new DataTable("t_employee_sal_compnt_link_defn");
                Dt.Columns.Add("CompanyId"); Dt.Columns.Add("EmployeeId"); Dt.Columns.Add("CompntId"); Dt.Columns.Add("CompntValue", typeof(decimal));
                foreach (DataRow Compnt in DtCompnt.Rows)
                {
                    Control[] Found = layoutControl_EmployeeSalCompnt.Controls.Find(Convert.ToString(Compnt["ShortName"]), true);
                    decimal Value;
                    // Components with no matching editor, or with text that does not parse as a
                    // decimal (such as "" or "abc"), are left out of the save; "1500.50" adds a
                    // row with the value 1500.50.
                    if (Found.Length == 0 || !decimal.TryParse(Found[0].Text, out Value)) continue;
                    // When CompanyId is null, Current.CompId is used instead.
                    Dt.Rows.Add(CompanyId ?? Current.CompId, Emp[0].Text, Convert.ToString(Compnt["CompntId"]), Value);
                }
                DataSet Ds = new DataSet();
                Ds.Tables.Add(Dt);
                Current.NodeService.SaveGridMaster(Current.Profile, Ds, Emp[0].Text, "EmployeeSalCompnt");
                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure, including a failure in the save call, is shown as a message and not
                // rethrown.
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
