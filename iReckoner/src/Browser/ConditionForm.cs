/*
 * Lets a user keep an ordered list of named conditions for one conditional field of one unit,
 * document and document type, held as rows in an XML file that also holds other fields'
 * conditions. The constructor reads that file and keeps only the rows matching the four keys in
 * xmltable, which the grid binds to. The ireckUscCon builder supplies each row's Condition text
 * and the memo supplies its Conditionvalue. Save, Up and Down edit xmltable through the grid, and
 * a check mark selection mirrors each row's Active column. The final save rebuilds the rows in
 * grid order, merges back every other row from the file, parses the result into an XmlDocument
 * that GetXml returns, and closes the form.
 */
namespace iReckoner.Browser
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DocEntry;
    using Reporting;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    public class ConditionForm : XtraForm
    {
        private const string OrderFieldName = "Condition No";
        private SimpleButton BtnAdd;
        private SimpleButton BtnConClear;
        private SimpleButton BtnConValClear;
        private SimpleButton BtnConValSave;
        private SimpleButton BtnDelete;
        private SimpleButton BtnDown;
        private SimpleButton BtnUp;
        private IContainer components = null;
        /// <summary>
        /// Scratch DataSet used both to read the XML file and to serialise the merged result in
        /// simpleButton1_Click.
        /// </summary>
        private DataSet DS = new DataSet();
        /// <summary>
        /// Receives the renumbered rows built at final save, followed by every file row that
        /// belongs to other keys.
        /// </summary>
        private DataTable finalxmltable;
        /// <summary>
        /// Row filter in DataTable.Select syntax, built once from the four key values; it picks
        /// this form's rows out of the file.
        /// </summary>
        private string filter1;
        /// <summary>
        /// Check mark selection bound to the Active column; it is created in set_grid, so it is
        /// null until then.
        /// </summary>
        private GridChekMarkSelection selection;
        private int condition_count;
        private ireckUscCondition ireckUscCon;
        private ireckUscCondition ireckUscConValue;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl lblConName;
        private LabelControl LblConNo;
        private MemoEdit memoEdit_cond_value;
        private TextEdit txtCondName;
        /// <summary>
        /// Path of the XML file; it is read in the constructor and read again at final save so the
        /// merge uses the current file contents.
        /// </summary>
        private readonly string RestorePath;
        private string GUnitId;
        private string GDocId;
        private string GDocType;
        private string GConditionField;
        /// <summary>
        /// Index of the grid row being edited; -1 means the next save appends a new condition
        /// instead.
        /// </summary>
        private int GmodifiedRowNo;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton3;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Parsed result of the final save, handed out by GetXml; it stays null if the form closes
        /// without saving.
        /// </summary>
        private XmlDocument Xnode;
        /// <summary>
        /// Working table bound to the grid; its column order must match the indexes used in
        /// set_grid.
        /// </summary>
        private DataTable xmltable;

        public ConditionForm(string unit_id, string DocId, string DocType, string ConditionField, string Xmlpath, LayoutControl LayOut = null)
        {
            this.MaximumSize = new Size(680, 510);
            this.MinimumSize = new Size(680, 510);
            string tableName = "";
            this.InitializeComponent();
            this.GUnitId = unit_id;
            this.GDocId = DocId;
            this.GDocType = DocType;
            this.GConditionField = ConditionField;
            this.LblConNo.Text = "New Condition";
            // Example: unit "U1", doc "D1", type "T", field "F" gives UnitId = 'U1' and DocId =
            // 'D1' and DocType = 'T' and ConditionField = 'F'.
            this.filter1 = $"UnitId = '{this.GUnitId}' and DocId = '{this.GDocId}' and DocType = '{this.GDocType}' and ConditionField = '{this.GConditionField}'";
            this.labelControl5.Text = ConditionField;
            this.GmodifiedRowNo = -1;
            this.xmltable = this.CreateDataTable();
            this.finalxmltable = this.CreateDataTable();
            // Without a layout the builder takes its field list from the columns of t_doc_header
            // plus UserId; the 1=2 clause returns no rows, so only the column names are used.
            if (LayOut == null)
            {
                tableName = "t_party_master";
                this.ireckUscCon.load_condition("select *,'' as 'UserId' from t_doc_header where 1=2");
            }
            else
            {
                string cmdText = "select ''";
                // Builds a query that selects one empty value per named layout control, so the
                // builder offers those control names as fields. For controls PartyId and Amount it
                // becomes select '',''PartyId,''Amount.
                foreach (Control control in LayOut.Controls)
                {
                    // The control whose name equals the conditional field supplies the table name
                    // through its Tag; when no control matches, tableName stays empty.
                    if (ConditionField == control.Name)
                    {
                        if (control.Tag == null)
                        {
                            tableName = "";
                        }
                        else
                        {
                            tableName = control.Tag.ToString();
                        }
                    }
                    if (control.Name.ToString() != "")
                    {
                        cmdText = cmdText + ",''" + control.Name.ToString();
                    }
                }
                this.ireckUscCon.load_condition(cmdText);
            }
            // A layout without a table name for this field cannot be used, so the form closes as
            // soon as it loads and the grid is never set up.
            if ((LayOut != null) && (tableName == ""))
            {
                XtraMessageBox.Show("Table name not defined");
                this.Load += (s, e) => this.Close();
            }
            else
            {
                this.BtnDelete.Enabled = false;
                this.RestorePath = Xmlpath;
                // If the file is missing or unreadable the exception is ignored and the grid
                // starts with no rows; only the first table read from the file is used.
                try
                {
                    this.DS.ReadXml(this.RestorePath);
                    if (this.DS.Tables.Count > 0)
                    {
                        this.Insert_into_table(this.xmltable, this.DS.Tables[0], this.filter1, false);
                        this.condition_count = 0;
                    }
                }
                catch (Exception)
                {
                }
                this.set_grid();
            }
        }

        /// <summary>
        /// Appends one row to myTable in CreateDataTable's column layout. Active is kept as text
        /// ("true", "True" or "false"), which is why checked_box compares it case-insensitively.
        /// </summary>
        private void AddDataToTable(string UnitId, string DocId, string DocType, string ConditionField, int ConditionNo, string ConditionName, string Condition, string Conditionvalue, string active, DataTable myTable)
        {
            DataRow row = myTable.NewRow();
            row["UnitId"] = UnitId;
            row["DocId"] = DocId;
            row["DocType"] = DocType;
            row["ConditionField"] = ConditionField;
            row["ConditionNo"] = ConditionNo;
            row["ConditionName"] = ConditionName;
            row["Condition"] = Condition;
            row["Conditionvalue"] = Conditionvalue;
            row["Active"] = active;
            myTable.Rows.Add(row);
        }

        /// <summary>
        /// Clears only the condition builder; the name and value fields keep their text.
        /// </summary>
        private void BtnConClear_Click(object sender, EventArgs e)
        {
            this.ireckUscCon.filterString = "";
        }

        private void BtnConValClear_Click(object sender, EventArgs e)
        {
            this.memoEdit_cond_value.Text = "";
        }

        /// <summary>
        /// Validates the builder text, the value and then the name, in that order. It either
        /// rewrites the row at GmodifiedRowNo or appends a new active row, and then clears the
        /// inputs for the next entry.
        /// </summary>
        private void BtnConValSave_Click(object sender, EventArgs e)
        {
            if (this.ireckUscCon.filterString.ToString() == "")
            {
                XtraMessageBox.Show("Condition Cant be blank");
            }
            else if (this.memoEdit_cond_value.Text.Trim() == "")
            {
                XtraMessageBox.Show("Condition value Cant be blank");
            }
            else
            {
                if (this.txtCondName.Text.ToString().Trim() == "")
                {
                    XtraMessageBox.Show("Condition name Cant be blank");
                    return;
                }
                if (this.GmodifiedRowNo > -1)
                {
                    this.gridView1.SetRowCellValue(this.GmodifiedRowNo, "Condition", this.ireckUscCon.filterString.ToString());
                    this.gridView1.SetRowCellValue(this.GmodifiedRowNo, "Conditionvalue", this.memoEdit_cond_value.Text);
                    this.gridView1.SetRowCellValue(this.GmodifiedRowNo, "ConditionName", this.txtCondName.Text);
                    this.GmodifiedRowNo = -1;
                    this.ireckUscCon.filterString = "";
                    this.memoEdit_cond_value.Text = "";
                    this.LblConNo.Text = "New Condition";
                    this.checked_box(false, this.GmodifiedRowNo);
                }
                else
                {
                    // A new row is numbered one past the current row count, for example 4 when
                    // three rows exist; final save renumbers every row by position anyway.
                    this.AddDataToTable(this.GUnitId, this.GDocId, this.GDocType, this.GConditionField, this.gridView1.RowCount + 1, this.txtCondName.Text.ToString(), this.ireckUscCon.filterString.ToString(), this.memoEdit_cond_value.Text, "true", this.xmltable);
                    this.ireckUscCon.filterString = "";
                    this.memoEdit_cond_value.Text = "";
                    // After the add, RowCount - 1 is the new last row, so its check mark is set
                    // from its "true" Active value.
                    this.checked_box(false, this.gridView1.RowCount - 1);
                }
                this.txtCondName.Text = "";
            }
        }

        /// <summary>
        /// Moves the focused row down by swapping every column value with the next row, ConditionNo
        /// and Active included, so the data moves rather than the row handles.
        /// </summary>
        private void BtnDown_Click(object sender, EventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            int focusedRowHandle = view.FocusedRowHandle;
            // The last row, or no valid focus, cannot move down, and nothing happens.
            if (focusedRowHandle < (view.DataRowCount - 1))
            {
                foreach (GridColumn col in this.gridView1.Columns)
                {
                    try
                    {
                        // A column that fails to read or write is skipped, so the other columns
                        // are still swapped.
                        object rowCellValue = this.gridView1.GetRowCellValue(focusedRowHandle, col);
                        object nextRowValue = this.gridView1.GetRowCellValue(focusedRowHandle + 1, col);
                        this.gridView1.SetRowCellValue(focusedRowHandle, col.FieldName, nextRowValue);
                        this.gridView1.SetRowCellValue(focusedRowHandle + 1, col.FieldName, rowCellValue);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The check mark follows the row handle, so both rows are re-synced from their
                // swapped Active values.
                this.checked_box(false, focusedRowHandle);
                this.checked_box(false, focusedRowHandle + 1);
                view.FocusedRowHandle = focusedRowHandle + 1;
                // Reordering leaves edit mode and clears the inputs, so no later save can hit a
                // row index that has moved.
                this.GmodifiedRowNo = -1;
                this.ireckUscCon.filterString = "";
                this.memoEdit_cond_value.Text = "";
                this.LblConNo.Text = "New Condition";
                this.txtCondName.Text = "";
                this.BtnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Mirror of BtnDown_Click: swaps the focused row with the one above it, and the first row
        /// cannot move up.
        /// </summary>
        private void BtnUp_Click(object sender, EventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            int focusedRowHandle = view.FocusedRowHandle;
            if (focusedRowHandle > 0)
            {
                foreach (GridColumn col in this.gridView1.Columns)
                {
                    try
                    {
                        object rowCellValue = this.gridView1.GetRowCellValue(focusedRowHandle, col);
                        object previousRowValue = this.gridView1.GetRowCellValue(focusedRowHandle - 1, col);
                        this.gridView1.SetRowCellValue(focusedRowHandle, col.FieldName, previousRowValue);
                        this.gridView1.SetRowCellValue(focusedRowHandle - 1, col.FieldName, rowCellValue);
                    }
                    catch (Exception)
                    {
                    }
                }
                this.checked_box(false, focusedRowHandle);
                this.checked_box(false, focusedRowHandle - 1);
                view.FocusedRowHandle = focusedRowHandle - 1;
                this.GmodifiedRowNo = -1;
                this.ireckUscCon.filterString = "";
                this.memoEdit_cond_value.Text = "";
                this.LblConNo.Text = "New Condition";
                this.txtCondName.Text = "";
                this.BtnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Sets check marks from the Active column, for every data row when allRows is true or else
        /// for row_no alone. A negative row_no does nothing.
        /// </summary>
        private void checked_box(bool allRows, int row_no)
        {
            if (allRows)
            {
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    DataRowView row = (DataRowView) this.gridView1.GetRow(i);
                    // "TRUE", "True" and "true" all count as active; any other text, including an
                    // empty value, clears the mark.
                    if (row["Active"].ToString().ToUpper() == "TRUE")
                    {
                        this.selection.SelectRow(i, true);
                    }
                    else
                    {
                        this.selection.SelectRow(i, false);
                    }
                }
            }
            else if (row_no > -1)
            {
                DataRowView view2 = (DataRowView) this.gridView1.GetRow(row_no);
                if (view2["Active"].ToString().ToUpper() == "TRUE")
                {
                    this.selection.SelectRow(row_no, true);
                }
                else
                {
                    this.selection.SelectRow(row_no, false);
                }
            }
        }

        /// <summary>
        /// Runs the focused row's Conditionvalue as the WHERE clause of a query on t_party_master
        /// and shows the returned rows in a TestResult dialog.
        /// </summary>
        private void Grid_row_btn_Click(object sender, EventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            string filterString = view.GetFocusedDataRow()["Conditionvalue"].ToString();
            string query = "select * from t_party_master  where " + filterString;
            new TestResult(this.execute_query(query)).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.simpleButton1 = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.BtnUp = new SimpleButton();
            this.BtnDown = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.ireckUscCon = new ireckUscCondition();
            this.BtnConValSave = new SimpleButton();
            this.BtnConValClear = new SimpleButton();
            this.ireckUscConValue = new ireckUscCondition();
            this.BtnConClear = new SimpleButton();
            this.lblConName = new LabelControl();
            this.txtCondName = new TextEdit();
            this.BtnDelete = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.BtnAdd = new SimpleButton();
            this.LblConNo = new LabelControl();
            this.memoEdit_cond_value = new MemoEdit();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            this.txtCondName.Properties.BeginInit();
            this.memoEdit_cond_value.Properties.BeginInit();
            base.SuspendLayout();
            this.simpleButton1.Location = new Point(560, 470);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(0x86, 0x17);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Save Condition";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            this.labelControl1.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl1.Location = new Point(3, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x5c, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Conditional Field";
            this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl2.Location = new Point(3, 0x1f);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x35, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Condition";
            this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl3.Location = new Point(3, 0x93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x57, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Condition Value";
            this.labelControl4.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.labelControl4.Location = new Point(540, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x6a, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Condition Number :";
            this.gridControl1.Location = new Point(0x7a, 0x10a);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x28d, 200);
            this.gridControl1.TabIndex = 0x10;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.BtnUp.Location = new Point(0x7a, 470);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new Size(0x4b, 0x17);
            this.BtnUp.TabIndex = 0x11;
            this.BtnUp.Text = "Up";
            this.BtnUp.Click += new EventHandler(this.BtnUp_Click);
            this.BtnDown.Location = new Point(0xcb, 470);
            this.BtnDown.Name = "BtnDown";
            this.BtnDown.Size = new Size(0x4b, 0x17);
            this.BtnDown.TabIndex = 0x12;
            this.BtnDown.Text = "Down";
            this.BtnDown.Click += new EventHandler(this.BtnDown_Click);
            this.labelControl5.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl5.Location = new Point(0x7a, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x47, 13);
            this.labelControl5.TabIndex = 0x13;
            this.labelControl5.Text = "Customer ID";
            this.ireckUscCon.filterString = "";
            this.ireckUscCon.Location = new Point(0x7a, 0x1b);
            this.ireckUscCon.Name = "ireckUscCon";
            this.ireckUscCon.Size = new Size(0x28d, 0x5d);
            this.ireckUscCon.TabIndex = 0x16;
            this.BtnConValSave.Location = new Point(700, 240);
            this.BtnConValSave.Name = "BtnConValSave";
            this.BtnConValSave.Size = new Size(0x4b, 0x17);
            this.BtnConValSave.TabIndex = 0x17;
            this.BtnConValSave.Text = "Save";
            this.BtnConValSave.Click += new EventHandler(this.BtnConValSave_Click);
            this.BtnConValClear.Location = new Point(0x26b, 240);
            this.BtnConValClear.Name = "BtnConValClear";
            this.BtnConValClear.Size = new Size(0x4b, 0x17);
            this.BtnConValClear.TabIndex = 0x18;
            this.BtnConValClear.Text = "Clear";
            this.BtnConValClear.Click += new EventHandler(this.BtnConValClear_Click);
            this.ireckUscConValue.filterString = "";
            this.ireckUscConValue.Location = new Point(0x92, 0x7e);
            this.ireckUscConValue.Name = "ireckUscConValue";
            this.ireckUscConValue.Size = new Size(0x1ba, 13);
            this.ireckUscConValue.TabIndex = 0x19;
            this.ireckUscConValue.Visible = false;
            this.BtnConClear.Location = new Point(700, 120);
            this.BtnConClear.Name = "BtnConClear";
            this.BtnConClear.Size = new Size(0x4b, 0x17);
            this.BtnConClear.TabIndex = 0x1a;
            this.BtnConClear.Text = "Clear";
            this.BtnConClear.Click += new EventHandler(this.BtnConClear_Click);
            this.lblConName.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblConName.Location = new Point(3, 0xf6);
            this.lblConName.Name = "lblConName";
            this.lblConName.Size = new Size(0x58, 13);
            this.lblConName.TabIndex = 0x1b;
            this.lblConName.Text = "Condition Name";
            this.txtCondName.Location = new Point(0x7a, 0xf3);
            this.txtCondName.Name = "txtCondName";
            this.txtCondName.Size = new Size(0x19a, 20);
            this.txtCondName.TabIndex = 0x1d;
            this.BtnDelete.Location = new Point(0x11c, 470);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new Size(0x4b, 0x17);
            this.BtnDelete.TabIndex = 30;
            this.BtnDelete.Text = "Delete";
            this.simpleButton3.Location = new Point(700, 470);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new Size(0x4b, 0x17);
            this.simpleButton3.TabIndex = 0x20;
            this.simpleButton3.Text = "cancel";
            this.simpleButton3.Click += new EventHandler(this.simpleButton3_Click);
            this.BtnAdd.Location = new Point(0x16d, 470);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new Size(0x4b, 0x17);
            this.BtnAdd.TabIndex = 0x21;
            this.BtnAdd.Text = "Add";
            this.LblConNo.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LblConNo.Location = new Point(0x2a3, 8);
            this.LblConNo.Name = "LblConNo";
            this.LblConNo.Size = new Size(0x4b, 13);
            this.LblConNo.TabIndex = 0x22;
            this.LblConNo.Text = "labelControl6";
            this.memoEdit_cond_value.Location = new Point(0x7a, 0x92);
            this.memoEdit_cond_value.Name = "memoEdit_cond_value";
            this.memoEdit_cond_value.Size = new Size(0x28d, 82);
            this.memoEdit_cond_value.TabIndex = 0x23;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30a, 0x1f5);
            base.Controls.Add(this.memoEdit_cond_value);
            base.Controls.Add(this.LblConNo);
            base.Controls.Add(this.BtnAdd);
            base.Controls.Add(this.simpleButton3);
            base.Controls.Add(this.BtnDelete);
            base.Controls.Add(this.txtCondName);
            base.Controls.Add(this.lblConName);
            base.Controls.Add(this.BtnConClear);
            base.Controls.Add(this.ireckUscConValue);
            base.Controls.Add(this.BtnConValClear);
            base.Controls.Add(this.BtnConValSave);
            base.Controls.Add(this.ireckUscCon);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.BtnDown);
            base.Controls.Add(this.BtnUp);
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.labelControl3);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.simpleButton1);
            base.MaximizeBox = false;
            this.MaximumSize = new Size(794, 540);
            this.MinimumSize = new Size(794, 540);
            base.Name = "ConditionForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ConditionForm";
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            this.txtCondName.Properties.EndInit();
            this.memoEdit_cond_value.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Appends rows from xmltable to globaltable, matching columns by name but adding them in
        /// CreateDataTable order. With a filter and remove false it copies the matching rows. With
        /// remove true it deletes the matching rows from xmltable itself and copies what is left.
        /// An empty filter copies every row.
        /// </summary>
        private void Insert_into_table(DataTable globaltable, DataTable xmltable, string filter, bool remove)
        {
            if (filter.Length > 0)
            {
                DataRow row2;
                if (remove)
                {
                    // table2 is set to xmltable itself, so these removals change the source table.
                    DataTable table2 = new DataTable();
                    table2 = xmltable;
                    foreach (DataRow row1 in xmltable.Select(filter))
                    {
                        row2 = row1;
                        table2.Rows.Remove(row2);
                    }
                    foreach (object obj2 in table2.Rows)
                    {
                        row2 = (DataRow)obj2;
                        globaltable.Rows.Add(new object[] { row2["UnitId"], row2["DocId"], row2["DocType"], row2["ConditionField"], row2["ConditionNo"], row2["ConditionName"], row2["Condition"], row2["Conditionvalue"], row2["Active"] });
                    }
                }
                else
                {
                    foreach (DataRow row3 in xmltable.Select(filter))
                    {
                        row2 = row3;
                        globaltable.Rows.Add(new object[] { row2["UnitId"], row2["DocId"], row2["DocType"], row2["ConditionField"], row2["ConditionNo"], row2["ConditionName"], row2["Condition"], row2["Conditionvalue"], row2["Active"] });
                    }
                }
            }
            else
            {
                foreach (DataRow row4 in xmltable.Rows)
                {
                    globaltable.Rows.Add(new object[] { row4["UnitId"], row4["DocId"], row4["DocType"], row4["ConditionField"], row4["ConditionNo"], row4["ConditionName"], row4["Condition"], row4["Conditionvalue"], row4["Active"] });
                }
            }
        }

        /// <summary>
        /// Binds the grid to xmltable and sets up its columns by index: 0 to 3 are the hidden key
        /// columns, 4 to 7 are ConditionNo, ConditionName, Condition and Conditionvalue shown
        /// read-only, and 8 is Active, hidden because the check mark column shows it.
        /// </summary>
        private void set_grid()
        {
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridControl1.DataSource = this.xmltable;
            this.gridView1.Columns[4].Width = 60;
            this.gridView1.Columns[5].Width = 100;
            this.gridView1.Columns[6].Width = 130;
            this.gridView1.Columns[7].Width = 130;
            this.gridView1.Columns[0].Visible = false;
            this.gridView1.Columns[1].Visible = false;
            this.gridView1.Columns[2].Visible = false;
            this.gridView1.Columns[3].Visible = false;
            this.gridView1.Columns[8].Visible = false;
            this.gridView1.Columns[4].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns[5].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns[6].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns[7].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns[8].OptionsColumn.AllowEdit = false;
            // The selection must exist before checked_box runs at the end of this method.
            this.selection = new GridChekMarkSelection(this.gridView1, "Active");
            this.selection.CheckMarkColumn.VisibleIndex = 10;
            this.selection.CheckMarkColumn.Width = 50;
            // Adds an unbound Test column whose button runs the row's condition value through
            // Grid_row_btn_Click.
            RepositoryItemButtonEdit edit1 = new RepositoryItemButtonEdit();
            edit1.Click += new EventHandler(this.Grid_row_btn_Click);
            edit1.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.gridControl1.RepositoryItems.Add(edit1);
            GridColumn col = new GridColumn();
            col.Caption = "Test";
            this.gridView1.Columns.Add(col);
            col.ColumnEdit = edit1;
            col.VisibleIndex = 9;
            col.Width = 40;
            // Check marks start from the Active values loaded from the file.
            this.checked_box(true, 0);
        }

        private DataTable execute_query(string query)
        {
            // Only the first result table is returned.
            return Commfunc.ExecuteQuery(query).Tables[0];
        }

        /// <summary>
        /// Builds an empty table with the nine condition columns; the column order here is what
        /// Insert_into_table's positional adds and set_grid's column indexes rely on.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable table1 = new DataTable("HeaderEntities");
            DataColumn column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "UnitId";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "DocId";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "DocType";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "ConditionField";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.Int32");
            column1.ColumnName = "ConditionNo";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "ConditionName";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "Condition";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "Conditionvalue";
            table1.Columns.Add(column1);
            column1 = new DataColumn();
            column1.DataType = Type.GetType("System.String");
            column1.ColumnName = "Active";
            table1.Columns.Add(column1);
            return table1;
        }

        public XmlDocument GetXml()
        {
            return this.Xnode;
        }

        /// <summary>
        /// Parses the XML string into Xnode and closes the form; a parse failure is rethrown as a
        /// plain Exception that carries only the message.
        /// </summary>
        private void saveValidations(string getXML)
        {
            try
            {
                this.Xnode = new XmlDocument();
                this.Xnode.LoadXml(getXML);
                base.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Final save: the rows are renumbered 1..n in grid order, and the check mark state, rather
        /// than the stored Active value, decides each row's Active value.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                DataRowView row2 = (DataRowView) this.gridView1.GetRow(i);
                if (this.selection.IsRowSelected(i))
                {
                    this.AddDataToTable(this.GUnitId, this.GDocId, this.GDocType, this.GConditionField, i + 1, Convert.ToString(row2["ConditionName"]).Trim(), Convert.ToString(row2["Condition"]).Trim(), Convert.ToString(row2["Conditionvalue"]).Trim(), "True", this.finalxmltable);
                }
                else
                {
                    this.AddDataToTable(this.GUnitId, this.GDocId, this.GDocType, this.GConditionField, i + 1, Convert.ToString(row2["ConditionName"]).Trim(), Convert.ToString(row2["Condition"]).Trim(), Convert.ToString(row2["Conditionvalue"]).Trim(), "false", this.finalxmltable);
                }
            }
            // The file is read again so that rows belonging to other keys are kept in the output.
            this.DS.Tables.Clear();
            try
            {
                this.DS.ReadXml(this.RestorePath);
            }
            catch (Exception)
            {
            }
            if (this.DS.Tables.Count > 0)
            {
                // With remove true, this form's old rows are dropped from the file data and all
                // remaining rows are appended after the new ones.
                this.Insert_into_table(this.finalxmltable, this.DS.Tables[0], this.filter1, true);
                this.condition_count = 0;
            }
            this.DS.Tables.Clear();
            // The DataSet must be cleared first so it serialises only the merged table.
            this.DS.Tables.Add(this.finalxmltable);
            string getXML = this.DS.GetXml();
            this.saveValidations(getXML);
            XtraMessageBox.Show("Condition saved");
            base.Close();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Exposes the grid's check mark selection to other code in the assembly.
        /// </summary>
        internal GridChekMarkSelection Selection
        {
            get
            {
                return this.selection;
            }
        }
    }
}
