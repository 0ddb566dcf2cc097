/*
 * Lets the user pick an Excel workbook and copies values from its first sheet into the DataTable
 * bound to a grid view, matching rows by an ID column. SettingValues must be called first to
 * supply the ID column name, the value column names, the grid view and the button caption. A
 * button click then runs SetData, which checks that state, reads the workbook through
 * ImportExcelXLS and writes matched values into the bound table. While loading, the button shows
 * "Loading..." and is disabled; both the success path and the catch block restore its caption,
 * colour and enabled state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System.Data.OleDb;

namespace Reckoner.References.UserControls
{
    public partial class UscExcelUpload : UserControl
    {
        /// <summary>
        /// IDColName, ValueColName and gridView stay unset until SettingValues runs, and SetData
        /// reads them on every click.
        /// </summary>
        string IDColName;
        string[] ValueColName = null;
        string VisibleText;

        DevExpress.XtraGrid.Views.Grid.GridView gridView = null;
        private System.ComponentModel.IContainer components = null;

        public UscExcelUpload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of ValueColumnName matters: the value for ValueColumnName[i] comes from Excel
        /// column i+1, because sheet column 0 holds the ID.
        /// </summary>
        public void SettingValues(string IDColumnName, string[] ValueColumnName, DevExpress.XtraGrid.Views.Grid.GridView gridView1, string Text = "Upload Excel")
        {
            IDColName = IDColumnName;
            ValueColName = ValueColumnName;
            gridView = gridView1;
            VisibleText = Text;
            this.buttonEdit_uploadExcel.Text = Text;
        }

        private void buttonEdit_uploadExcel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SetData();
        }

        #region Functions
        private void SetData()
        {
            try
            {
                // If the first value column is the ID column itself, the user is asked to pick a
                // column and no file is opened.
                if(IDColName.Trim() == ValueColName[0].Trim())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Column To Upload", "Reckoner3");
                    return;
                }

                if (gridView == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Refresh Grid.");
                    return;
                }
                // The cast expects the grid to be bound to a DataTable, so row edits change the
                // data the grid shows.
                DataTable SourceTable = (DataTable)gridView.GridControl.DataSource;

                if (SourceTable == null || SourceTable.Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Data doesn't exist in grid to upload excel.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                // Cancelling the dialog skips the upload but still focuses the grid.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo file = new FileInfo(OpenFileDialog1.FileName);

                    if (file.Extension != ".xls" && file.Extension != ".xlsx")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select the excel file.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    this.buttonEdit_uploadExcel.Text = "Loading...";
                    this.buttonEdit_uploadExcel.ForeColor = System.Drawing.Color.Red;
                    this.buttonEdit_uploadExcel.Enabled = false;
                    // DoEvents lets the "Loading..." caption and disabled state paint before the
                    // blocking import starts.
                    Application.DoEvents();

                    // With hasHeaders set to true, the first sheet row is read as column names and
                    // is never matched as data.
                    DataSet DataSetExcel = ImportExcelXLS(OpenFileDialog1.FileName, true);

                    DataRow SeletedRow = null;

                    if (DataSetExcel.Tables.Count > 0)
                    {
                        // Excel column 0 is the ID. For example, a row ("A1", 5, "x") with
                        // ValueColName {"Qty","Note"} sets Qty=5 and Note="x" on the grid row
                        // whose ID equals "A1". Sheet rows with no match are skipped.
                        foreach (DataRow RowExcell in DataSetExcel.Tables[0].Rows)
                        {
                            // Single quotes are doubled so that an ID such as ab'c still forms a
                            // valid filter literal. When several rows match, only the first is
                            // updated.
                            if (SourceTable.Select(IDColName + @"='" + Convert.ToString(RowExcell[0]).Replace("'", "''") + @"'").Length > 0)
                            {
                                SeletedRow = SourceTable.Select(IDColName + @"='" + Convert.ToString(RowExcell[0]).Replace("'", "''") + @"'")[0];
                                for (int i = 0; i < ValueColName.Length; i++)
                                {
                                    // The type of the value currently in the cell, or the type of
                                    // its column, decides the conversion. A DBNull cell in a
                                    // decimal column takes the decimal branch.
                                    if (SeletedRow[ValueColName[i]].GetType().ToString() == "System.Decimal" || SourceTable.Columns[ValueColName[i]].DataType == typeof(decimal))
                                    {
                                        // A blank or whitespace cell becomes 0 instead of failing
                                        // Convert.ToDecimal. Other text that is not a number
                                        // throws and goes to the catch block.
                                        SeletedRow[ValueColName[i]] = Convert.ToString(RowExcell[i + 1]).Trim() == "" ? Convert.ToDecimal(0) : Convert.ToDecimal(RowExcell[i + 1]);
                                        // When the table has "selected" or "Attach" columns, each
                                        // updated row is flagged with "1" and "Y".
                                        if (SourceTable.Columns.Contains("selected"))
                                            SeletedRow["selected"] = "1";
                                        if (SourceTable.Columns.Contains("Attach"))
                                            SeletedRow["Attach"] = "Y";
                                    }
                                    else
                                    {
                                        // Other columns receive the trimmed cell text, so an empty
                                        // Excel cell (DBNull) becomes an empty string.
                                        SeletedRow[ValueColName[i]] = Convert.ToString(RowExcell[i + 1]).Trim();
                                        if (SourceTable.Columns.Contains("selected"))
                                            SeletedRow["selected"] = "1";
                                        if (SourceTable.Columns.Contains("Attach"))
                                            SeletedRow["Attach"] = "Y";
                                    }
                                }
                            }
                        }
                    }
                    else
                        throw new Exception("Excel Does not contain Sheets.");

                    this.buttonEdit_uploadExcel.Text = VisibleText;
                    this.buttonEdit_uploadExcel.ForeColor = System.Drawing.Color.Black;
                    this.buttonEdit_uploadExcel.Enabled = true;
                }
                gridView.Focus();
            }
            catch (Exception ex)
            {
                // Any failure, including the wrapped import error, is shown here and the button is
                // restored. Rows updated before the failure keep their new values.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.buttonEdit_uploadExcel.Text = VisibleText;
                this.buttonEdit_uploadExcel.ForeColor = System.Drawing.Color.Black;
                this.buttonEdit_uploadExcel.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the workbook through OLE DB, using the Jet provider for .xls and the ACE provider
        /// for .xlsx. It reads one sheet into a DataSet holding a single table named after that
        /// sheet.
        /// </summary>
        private static DataSet ImportExcelXLS(string FileName, bool hasHeaders)
        {
            try
            {
                string HDR = hasHeaders ? "Yes" : "No";
                string strConn = "";

                FileInfo file = new FileInfo(FileName);

                if (file.Extension == ".xls")
                    strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=1\"";
                else if (file.Extension == ".xlsx")
                    strConn = " Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FileName + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=1\"";

                DataSet output = new DataSet();

                using (OleDbConnection conn = new OleDbConnection(strConn))
                {
                    conn.Open();

                    DataTable schemaTable = conn.GetSchema();

                    DataTable sheetTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    // Only the sheet in the first row of the Tables schema is read, and other
                    // sheets are ignored.
                    string sheet1 = sheetTable.Rows[0]["TABLE_NAME"].ToString();

                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheet1 + "]", conn);
                    cmd.CommandType = CommandType.Text;

                    DataTable outputTable = new DataTable(sheet1);
                    output.Tables.Add(outputTable);
                    // The adapter uses conn, which is already open, and the using block closes it
                    // once Fill returns.
                    new OleDbDataAdapter(cmd).Fill(outputTable);
                }
                return output;
            }
            catch (Exception)
            {
                // Every error, including a provider that cannot open or a workbook with no listed
                // sheets, surfaces as this one message, and the original exception details are
                // dropped.
                throw new Exception("Error in Importing Excel.!");
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing, then the base control, which also
        /// disposes child controls such as the button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
