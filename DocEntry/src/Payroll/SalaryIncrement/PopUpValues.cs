/*
 * Shows one salary component's old and new values for each employee in a grid where only NewValue
 * can be edited, and on OK copies every changed NewValue into the matching rows of DtRevisedSal.
 * The caller must set DtRevisedSal before OK is clicked, and reads arrList after the form closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Payroll.SalaryIncrement
{
    /// <summary>
    /// Old and new value of one salary component per employee (EmployeeId, EmployeeRefId, Employee,
    /// OldValue, NewValue); NewValue is edited here. On OK the changed rows are written into
    /// DtRevisedSal's FieldName column and listed in arrList.
    /// </summary>
    public class PopUpValues : XtraForm
    {
        /// <summary>
        /// Required before OK is clicked, because Ok_Click looks up rows in it by EmployeeId.
        /// </summary>
        public DataTable DtRevisedSal;
        public ArrayList arrList = new ArrayList();
        readonly DataTable DtCompare;
        readonly string FieldName;
        readonly GridControl gridControl1 = new GridControl();
        readonly GridView gridView1 = new GridView();

        public PopUpValues(DataTable dtCompare, string fieldName)
        {
            DtCompare = dtCompare;
            FieldName = fieldName;
            Text = fieldName;
            Size = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.DataSource = DtCompare;
            foreach (DevExpress.XtraGrid.Columns.GridColumn Col in gridView1.Columns)
                Col.OptionsColumn.AllowEdit = Col.FieldName == "NewValue";
            SimpleButton Ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom };
            Ok.Click += Ok_Click;
            Controls.Add(gridControl1);
            Controls.Add(Ok);
        }

        void Ok_Click(object sender, EventArgs e)
        {
            // Commits the cell still open in the editor, so that a value typed just before OK
            // counts in the comparison below.
            gridView1.PostEditor();
            foreach (DataRow Dr in DtCompare.Rows)
            {
                // Values are compared as strings, so 1000 and 1000.00 count as a change.
                if (Convert.ToString(Dr["OldValue"]) == Convert.ToString(Dr["NewValue"])) continue;
                // Every revised row with this EmployeeId gets the new value. If none match, the
                // row is still added to arrList.
                foreach (DataRow Rev in DtRevisedSal.Select("EmployeeId='" + Convert.ToString(Dr["EmployeeId"]) + "'"))
                    Rev[FieldName] = Dr["NewValue"];
                arrList.Add(Dr);
            }
            Close();
        }
    }
}
