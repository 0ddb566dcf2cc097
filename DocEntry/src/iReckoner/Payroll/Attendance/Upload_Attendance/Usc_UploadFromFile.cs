/*
 * Imports punch-machine attendance from one of two sources and sends it to the
 * t_hrm_att_mch_raw_att table. Source "1" is an Excel workbook and source "2" is a table read from
 * an external database. The user maps three source columns to employee reference, machine id and
 * punch time. Get Data renames those columns, keeps only punches on the attendance date, removes
 * exact duplicates and shows the result in the grid. Upload sends the grid's rows as one
 * delete-then-insert batch and then stores the mapping. Mapping and connection details are kept as
 * one-column XML tables in a per-user folder and read back by row position, so every writer and
 * the reader must keep the same row order.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace iReckoner.Payroll.Attendance.Upload_Attendance
{
    public partial class Usc_UploadFromFile : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Calendar day whose punches Get Data keeps; only the string constructor sets it.
        /// </summary>
        DateTime _AttDate;
        /// <summary>
        /// Wraps bo. OpenConnection sets it from the chosen provider, and DatasetCreationForMapping
        /// uses it for the command and the adapter, so it is only valid after an OpenConnection
        /// call.
        /// </summary>
        public DbProviderFactory Factory { get { return bo; } set { bo = value; } }
        DbProviderFactory bo;
        /// <summary>
        /// "1" means Excel file and "2" means external database; any other value, including this
        /// default, makes every branching handler do nothing.
        /// </summary>
        string StrSourceOfData = "";
        /// <summary>
        /// Full source rows under their original column names. Get Data filters a copy of it in
        /// file mode, and Upload replaces it with the grid's table.
        /// </summary>
        DataTable DtDataToUpload;
        /// <summary>
        /// Grid editor for the punch column; only the string constructor creates it.
        /// </summary>
        RepositoryItemDateEdit dateEdit;
        /// <summary>
        /// Connection from the latest OpenConnection call; each call replaces it, and
        /// CloseConnection closes whichever one is current.
        /// </summary>
        DbConnection ObjConn = null;

        /// <summary>
        /// Leaves the source empty and dateEdit and _AttDate unset, so the load handler loads
        /// neither source.
        /// </summary>
        public Usc_UploadFromFile()
        {
            InitializeComponent();
            DtDataToUpload = new DataTable();
        }

        /// <summary>
        /// StrSource chooses the mode that the load handler and every later button follow.
        /// </summary>
        public Usc_UploadFromFile(string StrSource)
        {
            InitializeComponent();
            dateEdit = new RepositoryItemDateEdit();
            // Shows day, abbreviated month and 24-hour time, so a punch at 14:05:09 displays as
            // 14:05:09 and not as 02:05:09 PM. UseMaskAsDisplayFormat makes cells that are not
            // being edited use the same pattern.
            dateEdit.EditMask = "dd/MMM/yyyy HH:mm:ss";
            dateEdit.Mask.UseMaskAsDisplayFormat = true;
            DtDataToUpload = new DataTable();
            StrSourceOfData = StrSource;
            // The date is captured once here, so a later change to AttendanceInfo.AttendanceDate
            // does not affect this instance.
            _AttDate = AttendanceInfo.AttendanceDate;
        }

        private void Usc_UploadFromFile_Load(object sender, EventArgs e)
        {
            // The preference folder must exist before preferences are written or listed;
            // Directory.GetFiles in LoadPreferenceFromXML would otherwise throw.
            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3"))
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3");

            // Each loader hides the controls of the other mode and then applies any saved
            // preference for its own mode.
            if (StrSourceOfData == "1")
                LoadSourceFromFile();
            else if (StrSourceOfData == "2")
                LoadSourceFromExternalDevice();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Pressing Cancel leaves the current file, table and mapping unchanged.
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileInfo fInfo = new System.IO.FileInfo(dlg.FileName);
                // The extension comparison is exact and case-sensitive, so a name ending in
                // ".XLSX" is refused.
                if (!((fInfo.Extension == ".xls") || (fInfo.Extension == ".xlsx")))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select the excel file.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Import errors are not caught here and leave this handler as an exception.
                    DataSet ds = (ImportExcelXLS(dlg.FileName, true));
                    // Copy gives DtDataToUpload its own table, detached from the dataset.
                    DtDataToUpload = ds.Tables[0].Copy();
                    TextEdit_FilePath.Text = dlg.FileName;
                    List<string> stringList = new List<string>();
                    foreach (DataColumn dc in ds.Tables[0].Columns)
                        stringList.Add(dc.ColumnName);
                    // The headers become the choices for the mapping combos, and binding also
                    // shows the mapping rows.
                    BindComboBoxes(stringList);
                }
            }
        }

        static DataSet ImportExcelXLS(string FileName, bool hasHeaders)
        {
            // When the shared ExcelSheet switch is off, the OLE DB path is skipped and the managed
            // reader parses the file instead.
            if (!iReckoner.Common.ExcelSheet.OleDbExcel)
                return ImportExcelWithReader(FileName, hasHeaders);
            try
            {
                // HDR tells the provider whether row one holds column names. IMEX=1 makes it read
                // columns of mixed type as text.
                string HDR = hasHeaders ? "Yes" : "No";
                string strConnectionStr = "";
                System.IO.FileInfo FInfo = new System.IO.FileInfo(FileName);
                // With any other extension the string stays empty, Open fails, and the catch below
                // turns that into the generic message.
                if (FInfo.Extension == ".xls")
                    strConnectionStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=1\"";
                else if (FInfo.Extension == ".xlsx")
                    strConnectionStr = " Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FileName + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=1\"";

                DataSet ds = new DataSet();
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConnectionStr))
                {
                    conn.Open();
                    DataTable m_dtOleDbSchemaTable = conn.GetSchema();
                    DataTable userTablesSchema = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                    // Only the first table that the provider's schema lists is read; a workbook
                    // with none throws on Rows[0].
                    string firstSheetName = userTablesSchema.Rows[0]["TABLE_NAME"].ToString();
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(string.Format("SELECT * FROM [{0}]", firstSheetName), conn);
                    cmd.CommandType = System.Data.CommandType.Text;

                    DataTable outputTable = new DataTable(firstSheetName);
                    ds.Tables.Add(outputTable);
                    // Filling the table after it has been added to ds means the returned set holds
                    // exactly this one sheet.
                    new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(outputTable);
                }
                return ds;
            }
            catch (Exception)
            {
                // Every failure, including a missing provider, becomes this one message, and the
                // original detail is not kept.
                throw new Exception("Error in Importing Excel.!");
            }
        }

        /// <summary>The first sheet of an .xls/.xlsx file as a table; the first row names the columns when hasHeaders.</summary>
        static DataSet ImportExcelWithReader(string FileName, bool hasHeaders)
        {
            // Follows the same contract as the OLE DB path: one table in the set, and a header row
            // optionally giving the column names.
            DataSet ds = new DataSet();
            using (System.IO.FileStream stream = System.IO.File.OpenRead(FileName))
            using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
            {
                // The table takes the name that the reader reports for the current sheet.
                DataTable outputTable = ds.Tables.Add(reader.Name);
                bool first = true;
                // Only the first sheet is walked, because NextResult is never called.
                while (reader.Read())
                {
                    // The first row fixes the column count. A header cell's text names its column,
                    // and a blank header, or no headers, gives "F" plus the 1-based position, so a
                    // blank third header becomes "F3". Two identical header texts make Columns.Add
                    // throw.
                    if (first)
                        for (int i = 0; i < reader.FieldCount; i++)
                            outputTable.Columns.Add(hasHeaders && Convert.ToString(reader.GetValue(i)) != "" ? Convert.ToString(reader.GetValue(i)) : "F" + (i + 1));
                    // With headers the first row is only used for names; without headers it is
                    // also stored as data.
                    if (!(first && hasHeaders))
                    {
                        DataRow dr = outputTable.NewRow();
                        // The loop stops at the smaller of the row's field count and the column
                        // count, so extra cells are dropped and missing ones stay DBNull.
                        for (int i = 0; i < reader.FieldCount && i < outputTable.Columns.Count; i++)
                            dr[i] = reader.GetValue(i) ?? DBNull.Value;
                        outputTable.Rows.Add(dr);
                    }
                    first = false;
                }
            }
            return ds;
        }

        void BindComboBoxes(List<string> TabCols)
        {
            // The walk covers only controls hosted directly in the layout control, which is where
            // the designer places all the combos.
            ControlCollection frmCtrls = this.layoutControl1.Controls;
            foreach (Control ct in frmCtrls)
            {
                // The match is on the exact full type name, so a subclass of ComboBoxEdit would be
                // skipped.
                if (ct.GetType().ToString() == "DevExpress.XtraEditors.ComboBoxEdit")
                {
                    DevExpress.XtraEditors.ComboBoxEdit combo1 = (DevExpress.XtraEditors.ComboBoxEdit)ct;
                    // Items are cleared first, so the choices are always exactly the latest source
                    // columns. EditValue is not reset here, which lets a saved mapping stay in
                    // place.
                    combo1.Properties.Items.Clear();
                    foreach (string tbCol in TabCols)
                        combo1.Properties.Items.Add(tbCol);
                }
            }
            // Mapping rows become visible as soon as columns are known.
            ShowPreferences();
        }

        private void Btn_Upload_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid holds the distinct, date-filtered table that Get Data built; the Upload
                // button stays hidden until then.
                DtDataToUpload = (DataTable)gridControl1.DataSource;
                // After Get Data the columns already carry the target names, so these comparisons
                // usually match nothing and the names stay as they are.
                foreach (DataColumn DC in DtDataToUpload.Columns)
                {
                    if (DC.ColumnName == Convert.ToString(ComboBoxEdit_EmpId.EditValue))
                        DC.ColumnName = "emp_Ref_no";
                    if (DC.ColumnName == Convert.ToString(ComboBoxEdit_MachineNo.EditValue))
                        DC.ColumnName = "mc_id";
                    if (DC.ColumnName == Convert.ToString(ComboBoxEdit_PunchTime.EditValue))
                        DC.ColumnName = "off_punch";
                }
                // All statements go into one string that is sent in a single call.
                string StrDel = "";
                for (int i = 0; i < DtDataToUpload.Rows.Count; i++)
                {
                    // Removing any stored row with the same employee and punch time first means
                    // re-uploading a day replaces rows rather than adding duplicates. A punch at
                    // 14:05:09 is written with the full month name and "02:05:09 PM"; quotes in
                    // the employee value are doubled.
                    StrDel = StrDel + " delete from t_hrm_att_mch_raw_att where emp_Ref_no = '" + Convert.ToString(DtDataToUpload.Rows[i]["emp_Ref_no"]).Replace("'", "''") + "' and off_punch = '" + Convert.ToDateTime(DtDataToUpload.Rows[i]["off_punch"]).ToString("dd MMMM yyyy hh:mm:ss tt") + "' ;";
                    // Positional insert of eleven values: employee, punch time, three nulls,
                    // machine id, five nulls. The order has to follow the target table's column
                    // order.
                    StrDel = StrDel + " insert into t_hrm_att_mch_raw_att values('" + Convert.ToString(DtDataToUpload.Rows[i]["emp_Ref_no"]).Replace("'", "''") + "','" + Convert.ToDateTime(DtDataToUpload.Rows[i]["off_punch"]).ToString("dd MMMM yyyy hh:mm:ss tt") + "',null,null,null,'" + Convert.ToString(DtDataToUpload.Rows[i]["mc_id"]).Replace("'", "''") + "',null,null,null,null,null)  ;";
                }
                // Success needs both a true result and at least one row, so an empty grid always
                // reports failure.
                if (Reckoner.References.Current.NodeService.ExecuteDmlStatement(Reckoner.References.Current.Profileid, (StrDel)) && DtDataToUpload.Rows.Count > 0)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Data Uploaded Successfully" + Environment.NewLine + "Total Rows Updated:" + Convert.ToString(DtDataToUpload.Rows.Count), "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Data Uploading Failure", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Upload errors only show a message, and execution continues to the preference
                // save below.
                DevExpress.XtraEditors.XtraMessageBox.Show("Ërror in uploading. " + ex.Message.ToString());
            }
            #region Save Preferences XML

            // Preferences are saved whether or not the upload succeeded, and the hosting form is
            // then closed.
            DataTable dt = new DataTable();
            dt.Columns.Add("Preferences");

            if (StrSourceOfData == "1")
            {
                try
                {
                    DataRow dr = dt.NewRow();
                    // Row positions are a contract with LoadPreferenceFromXML: 0 employee, 1
                    // machine, 2 punch time, 3 file path.
                    dr["Preferences"] = ComboBoxEdit_EmpId.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = ComboBoxEdit_MachineNo.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = ComboBoxEdit_PunchTime.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = TextEdit_FilePath.Text;
                    dt.Rows.Add(dr);
                    dt.TableName = "Preference_PunchMachine";
                    string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\";
                    dt.WriteXml(str + "Preference_PunchMachine.xml");
                    // Closing the host form ends the import once the preference has been written.
                    this.ParentForm.Close();
                }
                catch (Exception ex)
                {
                    // Only the message is rethrown; the stack and inner exception are lost.
                    throw new Exception(ex.Message);
                }
            }
            else if (StrSourceOfData == "2")
            {
                // The device layout keeps the same first three rows, then server, port, database,
                // user, password, provider and table at rows 3 to 9.
                DataRow dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_EmpId.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_MachineNo.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_PunchTime.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_ServerName.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_PortNo.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_DBName.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_UserId.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                // The password is stored only in protected form, so only the same Windows user can
                // read it back.
                dr["Preferences"] = ProtectPreference(TxtEdit_Password.Text);
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                // Stores the provider's Id, the invariant name, which is what the lookup's
                // ValueMember expects on reload.
                dr["Preferences"] = LookUpEdit_Provider.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_SelectTable.EditValue;
                dt.Rows.Add(dr);
                dt.TableName = "Preference_PunchMachine_FromExternalDevice";
                string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\";
                dt.WriteXml(str + "Preference_PunchMachine_FromExternalDevice.xml");
                this.ParentForm.Close();
            }
            #endregion
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link's text is the only toggle state, so these strings must match the designer
            // text exactly.
            if (LinkLabel_Preferences.Text == "Show Preference")
            {
                LinkLabel_Preferences.Text = "Hide Preference";
                ShowPreferences();
                if (StrSourceOfData == "2")
                {
                    // The database fields appear only in mode "2", where they are part of the
                    // collapsible settings.
                    ShowControlsRegardingExternalDevice();
                }
            }
            else if (LinkLabel_Preferences.Text == "Hide Preference")
            {
                LinkLabel_Preferences.Text = "Show Preference";
                HidePreferences();
                if (StrSourceOfData == "2")
                {
                    HideControlsRegardingExternalDevice();
                }
            }
        }

        /// <summary>
        /// Collapses the file picker and the three mapping rows, plus emptySpaceItem1, which
        /// ShowPreferences does not bring back.
        /// </summary>
        private void HidePreferences()
        {
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Restores the file picker and the mapping rows; in file mode the spacer stays hidden once
        /// hidden.
        /// </summary>
        private void ShowPreferences()
        {
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Shows the database fields and the spacer; the port row is not included here.
        /// </summary>
        private void ShowControlsRegardingExternalDevice()
        {
            layoutControlItem_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_TxtEdit_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_TxtEdit_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_TxtEdit_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_TxtEdit_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_Btn_Connect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_ComboBoxEdit_SelectTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_Lbl_ProviderName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItem_LookUpEdit_Provider.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Hides the port row as well, which the show method leaves unchanged.
        /// </summary>
        private void HideControlsRegardingExternalDevice()
        {
            layoutControlItem_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Port_No.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Btn_Connect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ComboBoxEdit_SelectTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Lbl_ProviderName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LookUpEdit_Provider.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the toggle link, Upload, Delete Preference and all database controls.
        /// LoadPreferenceFromXML brings the two links back if a saved file exists.
        /// </summary>
        private void LoadSourceFromFile()
        {
            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_DeletePref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Port_No.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_ServerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_DBName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_UserId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_TxtEdit_Password.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Btn_Connect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_ComboBoxEdit_SelectTable.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_Lbl_ProviderName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_LookUpEdit_Provider.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // A read-only grid means the rows sent are exactly the ones Get Data produced.
            gridView1.OptionsBehavior.Editable = false;

            HidePreferences();

            // Fills the mapping combos and the path from the saved XML, if one exists.
            LoadPreferenceFromXML("Preference_PunchMachine.xml");

            // When the saved path still points to a file, it is imported again so Get Data works
            // without Select File; the combos are not rebound and keep their saved values.
            // Otherwise the picker is shown.
            if (TextEdit_FilePath.Text.Trim() != "" && System.IO.File.Exists(TextEdit_FilePath.Text))
            {
                DataSet ds = (ImportExcelXLS(TextEdit_FilePath.Text, true));
                DtDataToUpload = ds.Tables[0].Copy();
            }
            else
                ShowPreferences();
        }

        private void LoadSourceFromExternalDevice()
        {
            // The file picker is hidden for good in this mode, while the database fields stay
            // visible until a preference hides them.
            layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem_DeletePref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            System.Data.DataTable dt = GetProviderList();
            // The lookup shows Name but its EditValue is Id, which OpenConnection compares and
            // passes on.
            LookUpEdit_Provider.Properties.DataSource = dt;
            LookUpEdit_Provider.Properties.DisplayMember = "Name";
            LookUpEdit_Provider.Properties.ValueMember = "Id";
            // NullText is shown while nothing has been chosen, for example after Delete Preference
            // clears the value.
            LookUpEdit_Provider.Properties.NullText = "Choose Here";
            LookUpEdit_Provider.Properties.Columns.Clear();
            LookUpEdit_Provider.Properties.Columns.Add(new LookUpColumnInfo("Name"));
            LookUpEdit_Provider.Properties.ShowHeader = false;

            gridView1.OptionsBehavior.Editable = false;

            HidePreferences();

            // A saved preference collapses the form so that only Get Data and the grid need using.
            LoadPreferenceFromXML("Preference_PunchMachine_FromExternalDevice.xml");
        }

        /// <summary>
        /// Builds the fixed choice list for the provider lookup.
        /// </summary>
        private System.Data.DataTable GetProviderList()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Id");

            System.Data.DataRow dr = dt.NewRow();
            dr["Name"] = "MySql";
            // Id is a provider invariant name that DbProviderFactories.GetFactory resolves.
            dr["Id"] = "MySql.Data.MySqlClient";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "Oracle";
            dr["Id"] = "OraOLEDB.Oracle";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["Name"] = "Microsoft SqlServer";
            dr["Id"] = "System.Data.SqlClient";
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// Opens ObjConn from the text boxes and leaves it open for the caller, who must call
        /// CloseConnection.
        /// </summary>
        private void OpenConnection()
        {
            try
            {
                string strConn = "";
                if (Convert.ToString(LookUpEdit_Provider.EditValue) == "System.Data.SqlClient")
                {
                    // The server text goes straight into Data Source; the port box is not used in
                    // this string.
                    strConn = "Data Source=" + TxtEdit_ServerName.Text + ";Initial Catalog=" + TxtEdit_DBName.Text + ";User Id=" + TxtEdit_UserId.Text + ";Password=" + TxtEdit_Password.Text + ";";
                }
                else if (Convert.ToString(LookUpEdit_Provider.EditValue) == "MySql.Data.MySqlClient")
                {
                    // Only this string carries the port. The two options make zero dates readable
                    // and allow user variables in SQL.
                    strConn = "SERVER=" + TxtEdit_ServerName.Text + ";DATABASE=" + TxtEdit_DBName.Text + ";UID=" + TxtEdit_UserId.Text + ";PASSWORD=" + TxtEdit_Password.Text + ";port=" + TxtEdit_PortNo.Text + ";Convert Zero Datetime=True;Allow User Variables=True;";
                }

                // An empty or unregistered invariant name makes GetFactory throw, which ends in
                // the catch below.
                Factory = DbProviderFactories.GetFactory(Convert.ToString(LookUpEdit_Provider.EditValue));
                ObjConn = Factory.CreateConnection();
                ObjConn.ConnectionString = strConn;
                ObjConn.Open();
            }
            catch (Exception ex)
            {
                // Shows the full exception and then rethrows with only the message, so most
                // callers show a second message.
                MessageBox.Show("Unable to connect. " + ex.ToString());
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Does nothing when no connection was ever opened or it is already closed; the connection
        /// is closed but not disposed.
        /// </summary>
        private void CloseConnection()
        {
            if (ObjConn == null)
            {
                return;
            }
            if (ObjConn.State == ConnectionState.Open)
            {
                ObjConn.Close();
            }
        }

        /// <summary>
        /// Checks the connection details and fills the table selector from the schema.
        /// </summary>
        private void Btn_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                OpenConnection();

                // The "Tables" schema collection lists the server's tables, with their names in
                // TABLE_NAME.
                DataTable dtSourceData = ObjConn.GetSchema("Tables");
                // Sorting through the default view and ToTable yields rows in ascending name
                // order.
                dtSourceData.DefaultView.Sort = "TABLE_NAME asc";
                dtSourceData = dtSourceData.DefaultView.ToTable();
                // Items are appended without clearing, so each successful connect adds the names
                // again.
                foreach (DataRow dr in dtSourceData.Rows)
                    ComboBoxEdit_SelectTable.Properties.Items.Add(dr["TABLE_NAME"]);
                DevExpress.XtraEditors.XtraMessageBox.Show("Connection Successful", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The connection is closed only after the message; reading the data opens a new
                // one.
                CloseConnection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the chosen table in full, uses its columns as the mapping choices and keeps its
        /// rows.
        /// </summary>
        private void ComboBoxEdit_SelectTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.DataSet dsMapping = DatasetCreationForMapping();

            // A table with no rows leaves the data and combos unchanged.
            if (dsMapping != null && dsMapping.Tables.Count > 0 && dsMapping.Tables[0].Rows.Count > 0)
            {
                DtDataToUpload = dsMapping.Tables[0].Copy();
                List<string> stringList = new List<string>();
                foreach (DataColumn dc in dsMapping.Tables[0].Columns)
                    stringList.Add(dc.ColumnName);

                BindComboBoxes(stringList);
                ShowPreferences();
            }
        }

        /// <summary>
        /// Turns a password into text that can be stored in the preference XML.
        /// </summary>
        private static string ProtectPreference(string value)
        {
            // Null or empty is returned as is, so an empty password saves as empty.
            if (string.IsNullOrEmpty(value))
                return value;
            // Encrypts with Windows data protection bound to the current user, with no extra
            // entropy, then Base64-encodes the bytes so they fit in XML text.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses ProtectPreference when possible.
        /// </summary>
        private static string UnprotectPreference(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                // Text that is not Base64 is returned unchanged and used as the password.
                return value;
            }
            catch (CryptographicException)
            {
                // Data that this user cannot decrypt is also returned unchanged, as its Base64
                // text.
                return value;
            }
        }

        /// <summary>
        /// Applies the saved preference for the current mode when its file exists, then collapses
        /// the settings.
        /// </summary>
        private void LoadPreferenceFromXML(string XMLName)
        {
            try
            {
                string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3";
                string[] files = System.IO.Directory.GetFiles(str);
                foreach (string f in files)
                {
                    // Matching on the full path works because "Preference_PunchMachine.xml" is not
                    // a substring of the device file name, where "_From" follows directly.
                    if (f.Contains(XMLName))
                    {
                        DataSet ds = new System.Data.DataSet();
                        ds.ReadXml(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\" + XMLName);
                        // Rows are read by position in the order the writers use, so a file with
                        // fewer rows throws and is rethrown below.
                        ComboBoxEdit_EmpId.EditValue = ds.Tables[0].Rows[0]["Preferences"];
                        ComboBoxEdit_MachineNo.EditValue = ds.Tables[0].Rows[1]["Preferences"];
                        ComboBoxEdit_PunchTime.EditValue = ds.Tables[0].Rows[2]["Preferences"];
                        if (StrSourceOfData == "1")
                        {
                            TextEdit_FilePath.Text = Convert.ToString(ds.Tables[0].Rows[3]["Preferences"]);
                        }
                        else if (StrSourceOfData == "2")
                        {
                            TxtEdit_ServerName.Text = Convert.ToString(ds.Tables[0].Rows[3]["Preferences"]);
                            TxtEdit_PortNo.Text = Convert.ToString(ds.Tables[0].Rows[4]["Preferences"]);
                            TxtEdit_DBName.Text = Convert.ToString(ds.Tables[0].Rows[5]["Preferences"]);
                            TxtEdit_UserId.Text = Convert.ToString(ds.Tables[0].Rows[6]["Preferences"]);
                            // Row 7 holds the protected password, which is decoded before it
                            // reaches the box.
                            TxtEdit_Password.Text = UnprotectPreference(Convert.ToString(ds.Tables[0].Rows[7]["Preferences"]));
                            LookUpEdit_Provider.EditValue = ds.Tables[0].Rows[8]["Preferences"];
                            ComboBoxEdit_SelectTable.EditValue = ds.Tables[0].Rows[9]["Preferences"];
                            // With settings restored, the database fields are hidden, including
                            // the port row.
                            HideControlsRegardingExternalDevice();
                        }
                        // The toggle link lets the user reopen the hidden settings, and the delete
                        // link lets them drop the saved file.
                        HidePreferences();
                        layoutControlItem11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutControlItem_DeletePref.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives, for example of a missing row.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the grid's upload set from the current source and mapping.
        /// </summary>
        private void Btn_GetData_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                if (StrSourceOfData == "2")
                {
                    // In database mode the table is read again on every click, so new punches
                    // appear.
                    DataSet dsMapping = DatasetCreationForMapping();
                    if (dsMapping.Tables.Count > 0)
                    {
                        dt = dsMapping.Tables[0].Copy();
                        foreach (DataColumn DC in dt.Columns)
                        {
                            // Renames the mapped columns to the target names that the filter, the
                            // distinct step and the upload rely on; an unmapped column makes the
                            // filter below throw.
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_EmpId.EditValue))
                                DC.ColumnName = "emp_Ref_no";
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_MachineNo.EditValue))
                                DC.ColumnName = "mc_id";
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_PunchTime.EditValue))
                                DC.ColumnName = "off_punch";
                        }
                        // Keeps one calendar day. With _AttDate at 09:30, the bounds are that
                        // day's midnight and the next midnight, so 23:59:59 is kept and the next
                        // day's 00:00:00 is not.
                        dt.DefaultView.RowFilter = "off_punch >= '" + _AttDate.Date + "' and off_punch < '" + _AttDate.AddDays(1).Date + "' ";
                        string[] Columns = new string[]{ "emp_Ref_no",
                                      "mc_id",
                                       "off_punch"};
                        // Only the three target columns are kept, and rows equal in all three
                        // become one.
                        DataTable outputTable = GetDistinctRecords(dt.DefaultView.ToTable(), Columns);
                        gridControl1.DataSource = outputTable;
                        // Applies the dd/MMM/yyyy HH:mm:ss display to the punch column.
                        gridView1.Columns["off_punch"].ColumnEdit = dateEdit;
                        // Upload appears only once the grid holds a prepared table.
                        layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
                else if (StrSourceOfData == "1")
                {
                    // In file mode an empty or not yet loaded workbook leaves the grid unchanged.
                    if (DtDataToUpload.Rows.Count > 0)
                    {
                        dt = DtDataToUpload.Copy();
                        foreach (DataColumn DC in dt.Columns)
                        {
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_EmpId.EditValue))
                                DC.ColumnName = "emp_Ref_no";
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_MachineNo.EditValue))
                                DC.ColumnName = "mc_id";
                            if (DC.ColumnName == Convert.ToString(ComboBoxEdit_PunchTime.EditValue))
                                DC.ColumnName = "off_punch";
                        }
                        // Same one-day filter as in database mode: from midnight of _AttDate up
                        // to, but not including, the next midnight.
                        dt.DefaultView.RowFilter = "off_punch >= '" + _AttDate.Date + "' and off_punch < '" + _AttDate.AddDays(1).Date + "' ";
                        string[] Columns = new string[]{ "emp_Ref_no",
                                      "mc_id",
                                       "off_punch"};
                        DataTable outputTable = GetDistinctRecords(dt.DefaultView.ToTable(), Columns);
                        gridControl1.DataSource = outputTable;
                        gridView1.Columns["off_punch"].ColumnEdit = dateEdit;
                        layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is rethrown, for example when a mapped column name does not
                // match.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// ToTable(true, Columns) projects to the named columns and removes duplicates. The same
        /// employee and time on two machines gives two rows, and on one machine gives one.
        /// </summary>
        public static DataTable GetDistinctRecords(DataTable dt, string[] Columns)
        {
            return dt.DefaultView.ToTable(true, Columns);
        }

        /// <summary>
        /// Reads every row of the table chosen in ComboBoxEdit_SelectTable into a new DataSet,
        /// inside a transaction that is committed and then closed.
        /// </summary>
        private DataSet DatasetCreationForMapping()
        {
            DbTransaction DT = null;
            DataSet ds = null;
            // Set only after BeginTransaction succeeds, so rollback and close run only when a
            // transaction exists.
            bool blTrans = false;
            try
            {
                OpenConnection();
                DT = this.ObjConn.BeginTransaction();
                blTrans = true;
                DbCommand cmd = Factory.CreateCommand();
                // The selected text is used directly as the table name.
                cmd.CommandText = " select * from " + Convert.ToString(ComboBoxEdit_SelectTable.EditValue) + " ";
                cmd.Connection = ObjConn;
                // Allows the read up to 90 seconds before the provider gives up.
                cmd.CommandTimeout = 90;
                cmd.Transaction = DT;
                using (DbDataAdapter adp = Factory.CreateDataAdapter())
                {
                    adp.SelectCommand = cmd;
                    ds = new DataSet();
                    // Fill puts the result into a table named "Table" at index 0, which callers
                    // read.
                    adp.Fill(ds);
                }
                if (blTrans)
                    DT.Commit();
            }
            catch (Exception ex)
            {
                if (blTrans)
                    DT.Rollback();
                // Rethrown with the message only; callers either show it or rethrow it again.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (blTrans)
                {
                    // Runs on success and failure alike, so ObjConn is closed after every read
                    // that got a transaction.
                    this.CloseConnection();
                }
            }
            return ds;
        }

        /// <summary>
        /// Writes the current mapping and details to the mode's XML without uploading.
        /// </summary>
        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Preferences");

            if (StrSourceOfData == "1")
            {
                try
                {
                    // In file mode all three mappings must be chosen; otherwise nothing is written
                    // and no success message appears.
                    if (ComboBoxEdit_EmpId.EditValue == null || ComboBoxEdit_MachineNo.EditValue == null || ComboBoxEdit_PunchTime.EditValue == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Fill All The Values", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    System.Data.DataRow dr = dt.NewRow();
                    dr["Preferences"] = ComboBoxEdit_EmpId.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = ComboBoxEdit_MachineNo.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = ComboBoxEdit_PunchTime.EditValue;
                    dt.Rows.Add(dr);
                    dr = dt.NewRow();
                    dr["Preferences"] = TextEdit_FilePath.Text;
                    dt.Rows.Add(dr);
                    dt.TableName = "Preference_PunchMachine";
                    string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\";
                    dt.WriteXml(str + "Preference_PunchMachine.xml");
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            else if (StrSourceOfData == "2")
            {
                // Database mode saves without checks, so empty fields are stored and come back
                // empty.
                System.Data.DataRow dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_EmpId.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_MachineNo.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_PunchTime.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_ServerName.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_PortNo.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_DBName.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = TxtEdit_UserId.Text;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                // As in Upload, the password is stored only in protected form.
                dr["Preferences"] = ProtectPreference(TxtEdit_Password.Text);
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = LookUpEdit_Provider.EditValue;
                dt.Rows.Add(dr);
                dr = dt.NewRow();
                dr["Preferences"] = ComboBoxEdit_SelectTable.EditValue;
                dt.Rows.Add(dr);
                dt.TableName = "Preference_PunchMachine_FromExternalDevice";
                string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\";
                dt.WriteXml(str + "Preference_PunchMachine_FromExternalDevice.xml");
            }
            // This message is shown for both modes once the write has finished.
            DevExpress.XtraEditors.XtraMessageBox.Show("Preference Saving Successful", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes the saved file for the current mode and clears the fields it filled.
        /// </summary>
        private void linkLabel1_LinkClicked_2(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string str = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Ellalix\\Reckoner3\\";
                if (StrSourceOfData == "1")
                {
                    // File.Delete does not complain when the file is absent, so deleting twice
                    // still reports success.
                    System.IO.File.Delete(str + "Preference_PunchMachine.xml");
                    ComboBoxEdit_EmpId.EditValue = null;
                    ComboBoxEdit_MachineNo.EditValue = null;
                    ComboBoxEdit_PunchTime.EditValue = null;
                    TextEdit_FilePath.Text = "";
                }
                else if (StrSourceOfData == "2")
                {
                    System.IO.File.Delete(str + "Preference_PunchMachine_FromExternalDevice.xml");
                    ComboBoxEdit_EmpId.EditValue = null;
                    ComboBoxEdit_MachineNo.EditValue = null;
                    ComboBoxEdit_PunchTime.EditValue = null;
                    TxtEdit_ServerName.Text = "";
                    TxtEdit_PortNo.Text = "";
                    TxtEdit_DBName.Text = "";
                    TxtEdit_UserId.Text = "";
                    // Clearing the fields on screen means a later save will not restore the
                    // deleted values.
                    TxtEdit_Password.Text = "";
                    LookUpEdit_Provider.EditValue = null;
                    ComboBoxEdit_SelectTable.EditValue = null;
                }
                // Visibility is not changed, so hidden settings stay hidden until the toggle link
                // is used.
                DevExpress.XtraEditors.XtraMessageBox.Show("Preference Deletion Successful", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
