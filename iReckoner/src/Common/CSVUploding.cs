/*
 * Loads master records into a DevExpress grid from a CSV or Excel file, from backend tables, or as
 * an empty entry grid, lets the user check rows, then validates the checked rows and saves them.
 * The column layout comes from Entity.xml beside the executable, where each entity table row gives
 * Field, DisplayName, Type, Default, IsDisplay, Null, IsValidate and RepositoryItem. A load method
 * (ReadExcel, UpdateEntity or AddNew) fills StrData, rebinds the grid and detaches the validation
 * handlers. ValidData then attaches editors, the required-cell and duplicate checks and the lookup
 * remapping. SaveMaster copies the checked rows and sends them through NodeService, using the
 * shared StrData, LocalData, selection and the isUpdate, SaveFlag and Valid flags.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using Reckoner.References;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.RegularExpressions;
using System.Text;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;


namespace iReckoner.Common
{
    /// <summary>
    /// Hosts one grid (gc_GridData with view gv_GridData) whose data source each load method
    /// replaces. Each rebind calls PopulateColumns, so column captions, editors and handlers must
    /// be applied again after every load, which is why the same setup block recurs in
    /// GridProperties, AddNew, ModifyMaster and uplodecolumn.
    /// </summary>
    public class CSVUploding : UserControl
    {
       #region VariableDeceler
        //Excel Uploding
        private string NotNullColl;
        /// <summary>
        /// Check-mark helper created again after every grid rebuild; it adds the
        /// "CheckMarkSelection" column. SaveMaster and ModifyMaster ask it which data rows are
        /// checked, so it must exist before either runs.
        /// </summary>
        private DocEntry.GridChekMarkSelection selection;
        /// <summary>
        /// Set only by the two-argument constructor. It picks the backend query, the target table
        /// name in SaveMaster, the key columns matched in ItemUpload_Click, and whether an Id
        /// column is added (not for "SecondaryCustomer").
        /// </summary>
        private string EntityType = "";
        /// <summary>
        /// Semicolon-joined Field names of displayed columns with IsValidate "Y", for example
        /// "ItemName;". These values must be unique in the grid and must not already exist in
        /// LocalData.
        /// </summary>
        private string ValidCol = "";
        /// <summary>
        /// Display names of the unique columns joined with " , ", used only in the duplicate error
        /// text of SaveMaster.
        /// </summary>
        private string ValidColDisplayName = "";
        /// <summary>
        /// Display names of the required columns joined with " , ", used only in the missing-value
        /// error text of SaveMaster.
        /// </summary>
        private string NotNullCollDisplayName = "";
        /// <summary>
        /// True after SaveGridMaster reports success. While true, SaveMaster shows a message
        /// instead of saving.
        /// </summary>
        private bool SaveFlag = false;
        /// <summary>
        /// True once ValidData has run for the current grid. GridProperties sets it back to false,
        /// so SaveMaster runs ValidData before checking rows loaded from a file.
        /// </summary>
        private bool Valid = false;
        /// <summary>
        /// True only after UpdateEntity. When true, SaveMaster skips its required and duplicate
        /// checks, RowStyle skips duplicate colouring, UpdateData trims columns, and SaveGridMaster
        /// receives it as its last argument.
        /// </summary>
        private bool isUpdate = false;

        /// <summary>
        /// The current entity's table from Entity.xml (one row per field). Most grid setup and
        /// validation reads it, and ValidData reloads it through TableStr when it is null.
        /// </summary>
        public DataTable StrData = null;
        public DataTable SaveDataItem = null;
        /// <summary>
        /// Existing records that duplicate checks compare against. UpdateEntity fills it from the
        /// backend, and ValidDateDataFunction fills it only while it has no rows, so it is loaded
        /// once per control instance.
        /// </summary>
        public DataTable LocalData = new DataTable();

      
        #endregion
        public CSVUploding()
        {
            InitializeComponent();
        }
        /// <summary>
        /// FileType is not stored. EntityType is the value that steers the rest of the control.
        /// </summary>
        public CSVUploding(string FileType, string EntityType)
        {
            InitializeComponent();
            this.EntityType = EntityType;
        }

        /// <summary>
        /// Keeps the progress panel hidden until ValidData shows it around its work.
        /// </summary>
        private void CSVUploding_Load(object sender, EventArgs e)
        {
            progressPanel1.Visible = false;
        }

        #region CSV

        /// <summary>
        /// Produces a template file with the entity's headers and no data rows. It builds an empty
        /// typed table from the definition, binds it so that captions and visibility from
        /// Entity.xml apply, and exports the view to the Downloads folder as EntityName.FileType.
        /// For example, ("Item", "xlsx") writes Downloads\Item.xlsx. Because the export follows the
        /// view as shown, headers carry the DisplayName captions, which GridProperties later maps
        /// back to Field names when the file is read.
        /// </summary>
        public void DownloadFileForMate(string EntityName, string FileType)
        {
            try
            {

                string path = System.Windows.Forms.Application.StartupPath + "\\Entity.xml";
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                // The DataSet tables are named after the entities. An unknown EntityName gives a
                // null table, so Copy throws, and the catch below reports it.
                DataTable FormateTable = CreateEntityDataTable(ds.Tables[EntityName].Copy());
                gc_GridData.DataSource = FormateTable;
                gv_GridData.PopulateColumns();
                GridCollDisplayName(ds.Tables[EntityName].Copy());
                string downloadFolderPath = KnownFolders.GetPath(KnownFolder.Downloads);
                // The folder is created when missing, so the export does not fail on a missing
                // directory.
                if (!Directory.Exists(downloadFolderPath))
                {
                    Directory.CreateDirectory(downloadFolderPath);
                }
                string filename = downloadFolderPath + "\\" + EntityName + "." + FileType;

               

                // FileType is compared case-sensitively with the three lowercase values. Any other
                // value, such as "CSV", writes no file and raises no error.
                if (FileType == "csv")
                {
                    gc_GridData.MainView.ExportToCsv(filename,new CsvExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                    
                }
                if (FileType == "xls")
                {
                    gc_GridData.MainView.ExportToXls(filename, new XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                }
                if (FileType == "xlsx")
                {
                    gc_GridData.MainView.ExportToXlsx(filename, new XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                }

            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so the caller cannot tell
                // that the export failed.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

    
        /// <summary>
        /// Applies Entity.xml captions, visibility and edit permission to grid columns looked up by
        /// Field. Visible columns get VisibleIndex 0, 1, 2 in definition order, so the on-screen
        /// order follows Entity.xml rather than the source data. flg false makes every defined
        /// column read-only, as UpdateEntity needs. Precondition: every Field must already be a
        /// grid column, otherwise Columns[...] is null and the resulting exception is rethrown with
        /// its message only.
        /// </summary>
        public void GridCollDisplayName(DataTable dt, Boolean flg= true)
        {
            try
            {
                int VisibleIndex = 0;
                foreach (DataRow dw in dt.Rows)
                {
                    gv_GridData.Columns[Convert.ToString(dw["Field"])].Caption = Convert.ToString(dw["DisplayName"]);
                    // IsDisplay must be exactly "Y" to show the column; any other value, including
                    // empty, hides it.
                    gv_GridData.Columns[Convert.ToString(dw["Field"])].Visible = Convert.ToString(dw["IsDisplay"]) == "Y"?true:false;
                    if (Convert.ToString(dw["IsDisplay"]) == "Y")
                       gv_GridData.Columns[Convert.ToString(dw["Field"])].VisibleIndex = VisibleIndex++;
                    gv_GridData.Columns[Convert.ToString(dw["Field"])].OptionsColumn.AllowEdit = flg;
                    
                    
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Variant used after the column chooser has set the order. It sets captions and edit
        /// permission, hides IsDisplay "N" columns through VisibleIndex -1, and never shows or
        /// renumbers columns, so the order the user chose stays intact.
        /// </summary>
        public void GridCollDisplayName_(DataTable dt, Boolean flg = true)
        {
            try
            {
                foreach (DataRow dw in dt.Rows)
                {
                    gv_GridData.Columns[Convert.ToString(dw["Field"])].Caption = Convert.ToString(dw["DisplayName"]);
                    gv_GridData.Columns[Convert.ToString(dw["Field"])].OptionsColumn.AllowEdit = flg;
                    if (Convert.ToString(dw["IsDisplay"]) == "N")
                    {
                        gv_GridData.Columns[Convert.ToString(dw["Field"])].VisibleIndex = -1;
                    }


                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Creates one column per definition row, typed from the Type text. Matching is
        /// case-sensitive and limited to the listed spellings: "Decimal" gives decimal, while
        /// "decimal", "Time" or an empty Type gives string. No defaults are set, so the table is
        /// only a header shape for export.
        /// </summary>
        public DataTable CreateEntityDataTable(DataTable dt)
        {
            try
            {
                DataTable rDT = new DataTable();
                foreach (DataRow dw in dt.Rows)
                {
                    DataColumn dc = new DataColumn(Convert.ToString(dw["Field"]));
                    dc.DataType = typeof(string);
                    string ds = Convert.ToString(dw["Type"]);
                    if (ds == "Int")
                        dc.DataType = typeof(int);
                    else if (ds == "Decimal")
                        dc.DataType = typeof(decimal);
                    else if (ds == "BigInt")
                        dc.DataType = typeof(long);
                    else if (ds == "SmallInt")
                        dc.DataType = typeof(short);
                    else if (ds == "DateTime")
                        dc.DataType = typeof(DateTime);
                    else if (ds == "Date")
                        dc.DataType = typeof(DateTime);
                    else if (ds == "Time")
                        dc.DataType = typeof(string);
                    rDT.Columns.Add(dc);
                }
                return rDT;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Loads a file into the grid for a new upload. It resets the flags, reloads the entity
        /// definition into StrData and picks a reader by extension: .csv goes to LoadCsv, and Excel
        /// files go to ExcelSheet.ReadFirstSheet or, when ExcelSheet.OleDbExcel is true, to OLE DB.
        /// Each reader's table passes through GridProperties, which renames DisplayName headers to
        /// Field names and adds missing columns. HDR goes straight into the provider string ("YES"
        /// means the first row holds headers).
        /// </summary>
        public void ReadExcel(string fileName, string HDR, string EntityName)
        {
            try
            {
                  isUpdate = false;
                  SaveFlag = false;
                 
                  string path = System.Windows.Forms.Application.StartupPath + "\\Entity.xml";
                  DataSet ds = new DataSet();
                   ds.ReadXml(path);
                   StrData = ds.Tables[EntityName].Copy();
                   string conStr = "";
                
                   FileInfo fi = new FileInfo(fileName);

                   if (fi.Extension.ToLower() == ".csv")
                   {
                       // The CSV reader takes a copy of the definition to know which headers to
                       // keep and how to type each value.
                       GridProperties(EntityName, ds.Tables[EntityName].Copy(), LoadCsv(fileName, ds.Tables[EntityName].Copy()));
                       return;
                   }
                   else if (!ExcelSheet.OleDbExcel)
                   {
                       // No Jet/ACE provider here: the first sheet is read through ExcelDataReader.
                       GridProperties(EntityName, ds.Tables[EntityName].Copy(), ExcelSheet.ReadFirstSheet(fileName, HDR));
                       // Id and Id1 are helper columns added by GridProperties. Setting
                       // VisibleIndex to -1 hides them while keeping their data for numbering and
                       // for sorting checked rows.
                       if (gv_GridData.Columns["Id"] != null)
                           gv_GridData.Columns["Id"].VisibleIndex = -1;
                       if (gv_GridData.Columns["Id1"] != null)
                           gv_GridData.Columns["Id1"].VisibleIndex = -1;
                   }
                   else
                   {
                       // .xls uses the Jet 4.0 provider with Excel 8.0, and .xlsx uses ACE 12.0
                       // with Excel 12.0. IMEX=1 makes the provider read mixed-type columns as
                       // text. Any other extension leaves conStr empty, so con.Open throws, and
                       // the catch rethrows the message.
                       if (fi.Extension.ToLower() == ".xls")
                           conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + @";Extended Properties=""Excel 8.0;HDR=" + HDR + @";IMEX=1""";
                       else if (fi.Extension.ToLower() == ".xlsx")
                           conStr = @" Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + @";Extended Properties=""Excel 12.0;HDR=" + HDR + @";IMEX=1""";


                       DataSet dsCon = new DataSet();


                       using (OleDbConnection con = new OleDbConnection(conStr))
                       {
                           con.Open();

                           var schema = con.GetSchema();
                           // Only the sheet named in the first row of the provider's table schema
                           // is read, for example a name ending in "$". Other sheets in the
                           // workbook are ignored.
                           var dtSchema = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                           var sheet1 = dtSchema.Rows[0]["TABLE_NAME"].ToString();
                           // The sheet name is wrapped in brackets because provider sheet names
                           // end in '$' and may contain spaces.
                           OleDbCommand cmdExcel = new OleDbCommand(@"SELECT * FROM [" + sheet1 + "]", con);


                           cmdExcel.CommandType = CommandType.Text;
                           DataTable dt = new DataTable(sheet1);
                           dsCon.Tables.Add(dt);
                           OleDbDataAdapter da = new OleDbDataAdapter(cmdExcel);
                           // Fill creates the columns from the header row when HDR is YES, so the
                           // column names are the file's headings, which GridProperties matches
                           // against DisplayName.
                           da.Fill(dt);
                           GridProperties(EntityName, ds.Tables[EntityName].Copy(), dt);
                           if (gv_GridData.Columns["Id"] != null)
                           {
                               gv_GridData.Columns["Id"].VisibleIndex = -1;
                           }
                           if (gv_GridData.Columns["Id1"] != null)
                           {
                               gv_GridData.Columns["Id1"].VisibleIndex = -1;
                           }
                       }
                   }





            }

            catch (Exception ex)
            {

                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// Loads existing backend records for editing. It sets isUpdate, which turns off the
        /// required and duplicate checks in SaveMaster and the duplicate row colouring, and
        /// resets SaveFlag, so the load can be saved once.
        /// </summary>
        public void UpdateEntity(string EntityName)
        {
            isUpdate = true;
            SaveFlag = false;
            string path = System.Windows.Forms.Application.StartupPath + "\\Entity.xml";
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            StrData = ds.Tables[EntityName].Copy();
            string Query = "";
            // Each entity maps to one table. The party entities share t_party_master and are told
            // apart only by the PartyType literal in the filter. An EntityType not listed leaves
            // Query empty, and that empty query is still sent to the backend.
            if (EntityType == "Item")
            {
                Query = "Select * from t_item_master";
            }
            else if (EntityType == "Customer")
            {
                Query = "Select * from t_party_master where PartyType='1'";
            }
            else if (EntityType == "Supplier")
            {
                Query = "Select * from t_party_master where PartyType='2'";
            }
            else if (EntityType == "Transporter")
            {
                Query = "Select * from t_party_master where PartyType='5'";
            }
            else if (EntityType == "Agent")
            {
                Query = "Select * from t_party_master where PartyType='3'";
            }
            else if (EntityType == "Executive")
            {
                Query = "Select * from t_party_master where PartyType='4'";
            }
            else if (EntityType == "Account")
            {
                Query = "Select * from t_account_master";
            }
            else if (EntityType == "ItemGroup")
            {
                Query = "Select * from t_item_group_defn";
            }
            else if (EntityType == "CustomerGroup")
            {
                Query = "Select * from t_party_group_defn";
            }
            else if (EntityType == "SupplierGroup")
            {
                Query = "Select * from t_party_group_defn";
            }
            else if (EntityType == "SecondaryCustomer")
            {
                Query = "Select * from t_SecondaryCustomerDefn";
            }

            DataTable dt = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile,Query).Tables[0];

            // SecondaryCustomer gets no added Id column, so only an Id column already returned by
            // the query, if any, is present. ItemUpload_Click matches SecondaryCustomer rows on
            // "Id".
            if(EntityType!="SecondaryCustomer")
            dt.Columns.Add("Id", typeof(int));

            // Id1 stays empty until the user ticks a row. gv_GridData_CellValueChanged then writes
            // 1 or 0, and sorting Id1 descending lifts ticked rows to the top.
            dt.Columns.Add("Id1", typeof(int));
            int i=1;
            // Rows are numbered 1..n in query order. "ID" reaches the "Id" column because DataRow
            // column lookup ignores case when the name is unambiguous.
            if(EntityType!="SecondaryCustomer")
            foreach(DataRow dw in dt.Rows)
                dw["ID"] =  i++;

            // The copy is taken before binding, so later grid edits do not change it. With
            // isUpdate true, SaveMaster and RowStyle skip their duplicate checks, so here it
            // mainly avoids a second backend read in ValidDateDataFunction.
            LocalData = dt.Copy();
            gc_GridData.DataSource = dt;

             gv_GridData.PopulateColumns();
            // Hides every backend column first, so that GridCollDisplayName shows only the
            // Entity.xml fields marked "Y". Other backend columns stay in the data but hidden, and
            // UpdateData later drops hidden columns apart from the key columns.
            foreach (GridColumn gr in gv_GridData.Columns) gr.Visible = false;
           
               
            
            // flg false makes every defined column read-only, so in this mode only the check-mark
            // column can be changed.
            GridCollDisplayName(StrData,false);
            selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
            selection.CheckMarkColumn.VisibleIndex = 0;
            selection.CheckMarkColumn.Caption = "Select";
            gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
            // Best-fit width is measured on at most the first 100 rows, which bounds the cost on
            // large tables.
            gv_GridData.BestFitMaxRowCount = 100;
            
           gv_GridData.BestFitColumns();

        }


        /// <summary>
        /// Reloads the definition by the control's own EntityType, not by an entity name argument.
        /// ValidData calls it when no load method has set StrData.
        /// </summary>
        public void TableStr()
        {

            string path = System.Windows.Forms.Application.StartupPath + "\\Entity.xml";
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            StrData =  ds.Tables[EntityType].Copy();
            
        }

        /// <summary>
        /// Builds the empty table used for manual entry. Each column is typed from Type and given a
        /// parsed Default, so rows added through AddNewRow start pre-filled. For example, Type
        /// "Int" with Default "0" gives an int column defaulting to 0, while Default "" fails
        /// TryParse and leaves no default. On any exception, the columns built so far are returned
        /// without raising an error.
        /// </summary>
        public DataTable AddNewGridProperties(string EntityName, DataTable StrData)
        {
            DataTable FileData = new DataTable();
            try
            {
                foreach (DataRow dw in StrData.Rows)
                {
                    DataColumnCollection dc = FileData.Columns;
                    DataColumn dc1 = new DataColumn(Convert.ToString(dw["Field"]));
                    dc1.DataType = typeof(string);
                    string ds = Convert.ToString(dw["Type"]);
                    if (ds == "Int")
                    {
                        dc1.DataType = typeof(int);
                        bool Flg = false;
                        int IntVal;
                        Flg = int.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "int")
                    {
                        dc1.DataType = typeof(int);
                        bool Flg = false;
                        int IntVal;
                        Flg = int.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "Decimal")
                    {
                        dc1.DataType = typeof(decimal);
                        bool Flg = false;
                        decimal IntVal;
                        Flg = decimal.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;

                    }
                    else if (ds == "BigInt")
                    {
                        dc1.DataType = typeof(long);
                        bool Flg = false;
                        long IntVal;
                        Flg = long.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "SmallInt")
                    {
                        dc1.DataType = typeof(Int16);
                        bool Flg = false;
                        Int16 IntVal;
                        Flg = Int16.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "DateTime") {
                        dc1.DataType = typeof(DateTime);
                        bool Flg = false;
                        DateTime IntVal;
                        Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "Date")
                    {
                        dc1.DataType = typeof(DateTime);
                        bool Flg = false;
                        DateTime IntVal;
                        Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal;
                    }
                    else if (ds == "Time") {
                        dc1.DataType = typeof(string);
                        bool Flg = false;
                        DateTime IntVal;
                        Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                        if (Flg) dc1.DefaultValue = IntVal; 
                    }
                    else
                        dc1.DefaultValue = Convert.ToString(dw["Default"]);

                    //if field Is   CreatedDate  value   set  automatically  
                    if (Convert.ToString(dw["Field"]) == "CreatedDate")
                    {
                        dc1.DefaultValue = DateTime.UtcNow;
                    }
                    if (Convert.ToString(dw["Field"]) == "CreatedBy")
                    {
                        dc1.DefaultValue = Current.UserId;
                    }
                    FileData.Columns.Add(dc1);
                }

                // Id and Id1 are added so this table has the same shape as the tables built by
                // UpdateEntity and GridProperties, which later code such as ValidData's Id1 sort
                // relies on.
                if (EntityType != "SecondaryCustomer") FileData.Columns.Add("Id", typeof(int));

                FileData.Columns.Add("Id1", typeof(int));

                int S = 1;
                if (EntityType != "SecondaryCustomer")
                {
                    foreach (DataRow dw in FileData.Rows)
                        dw["ID"] = S++;
                }
                return FileData;
            }
            catch (Exception)
            {
                return FileData;
            }
        }

        /// <summary>
        /// Fits a file-read table to the entity layout and binds it. A file column whose header
        /// equals a DisplayName (DataColumnCollection.Contains ignores case) is renamed to its
        /// Field and keeps the reader's type. A definition field missing from the file is added as
        /// a typed column with its parsed default, and existing rows receive that default when the
        /// column is added. File columns matching no DisplayName keep their names and still appear
        /// after PopulateColumns. For example, header "Item name" with DisplayName "Item Name"
        /// becomes column ItemName.
        /// </summary>
        public void GridProperties(string EntityName, DataTable StrData, DataTable fileData)
        {
            try
            {

                foreach (DataRow dw in StrData.Rows)
                {
                    DataColumnCollection dc = fileData.Columns;
                    if (dc.Contains(Convert.ToString(dw["DisplayName"])))
                    {
                        // Renaming rather than copying keeps the row data in place, so no values
                        // move between tables.
                        fileData.Columns[Convert.ToString(dw["DisplayName"])].ColumnName = Convert.ToString(dw["Field"]);
                    }
                    else
                    {
                        DataColumn dc1 = new DataColumn(Convert.ToString(dw["Field"]));
                        dc1.DataType = typeof(string);
                        string ds = Convert.ToString(dw["Type"]);
                        if (ds == "Int") {
                            dc1.DataType = typeof(int);
                            bool Flg = false;
                            int IntVal;
                            Flg = int.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "int") 
                        {
                            dc1.DataType = typeof(int);
                            bool Flg = false;
                            int IntVal;
                            Flg = int.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "Decimal")
                        {
                            dc1.DataType = typeof(decimal);
                            bool Flg = false;
                            decimal IntVal;
                            Flg = decimal.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;

                        }
                        else if (ds == "BigInt")
                        {
                            dc1.DataType = typeof(long );
                            bool Flg = false;
                            long IntVal;
                            Flg = long.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "SmallInt")
                        {
                            dc1.DataType = typeof(Int16);
                            bool Flg = false;
                            Int16 IntVal;
                            Flg = Int16.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "DateTime")
                        {
                            dc1.DataType = typeof(DateTime);
                            bool Flg = false;
                            DateTime IntVal;
                            Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "Date")
                        {
                            dc1.DataType = typeof(DateTime);
                            bool Flg = false;
                            DateTime IntVal;
                            Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else if (ds == "Time")
                        {
                            dc1.DataType = typeof(string);
                            bool Flg = false;
                            DateTime IntVal;
                            Flg = DateTime.TryParse(Convert.ToString(dw["Default"]), out IntVal);
                            if (Flg) dc1.DefaultValue = IntVal;
                        }
                        else
                            dc1.DefaultValue = Convert.ToString(dw["Default"]);

                        //if field Is   CreatedDate  value   set  automatically  
                        if (Convert.ToString(dw["Field"]) == "CreatedDate")
                        {
                            dc1.DefaultValue = DateTime.UtcNow;
                        }
                        if (Convert.ToString(dw["Field"]) == "CreatedBy")
                        {
                            dc1.DefaultValue = Current.UserId;
                        }
                        fileData.Columns.Add(dc1);
                    }
                }

                // Adding Id fails if the file already holds a column named Id. The catch below
                // then shows the error and the grid keeps its previous binding.
                if (EntityType != "SecondaryCustomer") fileData.Columns.Add("Id", typeof(int));

                fileData.Columns.Add("Id1", typeof(int));

                int S = 1;
                if (EntityType != "SecondaryCustomer")
                {
                    // Rows are numbered 1..n in file order.
                    foreach (DataRow dw in fileData.Rows)
                        dw["ID"] = S++;
                }

                gc_GridData.DataSource = fileData;
                gv_GridData.PopulateColumns();
                GridCollDisplayName(StrData);
                // Removes the editors of any previous load. ValidData creates them again through
                // AddRepositoryItem.
                gc_GridData.RepositoryItems.Clear();
                gv_GridData.RowCellStyle += gridView1_RowCellStyle;

                // These -= lines detach the handlers that ValidData attaches, returning the grid
                // to its unvalidated look and behaviour until ValidData runs again.
                gv_GridData.RowStyle -= gridView1_RowStyle;
                gv_GridData.CustomDrawCell -= gridView1_CustomDrawCell;
                gc_GridData.ProcessGridKey += gridControl_Product_ProcessGridKey;
                gv_GridData.ValidatingEditor -= gridView1_ValidatingEditor;
                gv_GridData.ValidateRow -= gv_GridData_ValidateRow;
                 selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
                 selection.CheckMarkColumn.VisibleIndex = 0;
                 selection.CheckMarkColumn.Caption = "Select";
                 gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;

                // Forces SaveMaster to run ValidData before it checks or saves these rows.
                Valid = false;
               


               
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
   
        }

       

        /// <summary>
        /// Switches the current grid into validated mode, in this order: ensure StrData exists;
        /// attach editor validation and tick tracking; sort by Id1 so ticked rows rise; replace the
        /// whole-column yellow of RowCellStyle with CustomDrawCell; create editors; build the
        /// required and unique lists and load LocalData; then turn lookup text into IDs. The
        /// progress panel is visible during the work. On failure, Valid goes back to false and only
        /// the message is rethrown.
        /// </summary>
        public void ValidData()
        {
            try
            {

                //Initilet Validation
                if (StrData == null)
                { TableStr(); }

                progressPanel1.Visible = true;
                Valid = true;
                gv_GridData.ValidatingEditor += gridView1_ValidatingEditor;
                gv_GridData.ValidateRow += gv_GridData_ValidateRow;
                gv_GridData.CellValueChanged += gv_GridData_CellValueChanged;
                // Requires an Id1 column. The loaders add it, so calling this on a grid bound some
                // other way throws.
                gv_GridData.Columns["Id1"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                gv_GridData.RowCellStyle -= gridView1_RowCellStyle;
                AddRepositoryItem(EntityType, StrData);
                ValidDateDataFunction(EntityType,StrData);
                progressPanel1.Visible = false;


                // Must run after AddRepositoryItem, because it reads the lookup lists from the
                // LookUpEdit editors that call creates.
                CodeNameMachWithName();

            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                Valid = false;
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Converts file text in lookup columns into lookup IDs. For each column whose editor is a
        /// LookUpEdit, each cell takes the ID of the first lookup row whose ID equals the text.
        /// Failing that, it takes the ID of the first row whose Name contains it (LIKE '%text%').
        /// Otherwise the cell is set to DBNull. For example, "Kg" with no ID match but Names "Kg"
        /// and "Kgs" takes whichever of those comes first in the lookup table. Work is done on a
        /// detached copy, which is then rebound.
        /// </summary>
        public void CodeNameMachWithName()
        {
            try
            {
               // ToTable copies rows in the view's current order, so the rebound table keeps the
               // sort applied by ValidData.
               DataTable dt = ((DataView)gv_GridData.DataSource).ToTable();
               try
               {
                   foreach (GridColumn Clm in gv_GridData.Columns)
                   {
                       try
                       {
                           // The type is compared by its full name, so only editors of exactly
                           // RepositoryItemLookUpEdit are remapped; other editors are skipped.
                           if (Convert.ToString(Clm.ColumnEdit.GetType())== "DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit")
                           {
                               try
                               {
                                   RepositoryItemLookUpEdit Ritem = (RepositoryItemLookUpEdit)Clm.ColumnEdit;
                                   DataTable DDType = null;
                                   if (Ritem.DataSource != null)
                                       DDType = (DataTable)Ritem.DataSource;
                                   try
                                   {
                                       foreach (DataRow dr in dt.Rows)
                                       {

                                           try
                                           {
                                               // Any exception on a cell, such as a filter
                                               // expression that Select cannot evaluate, is
                                               // swallowed and leaves that cell as it was.
                                               object Val = dr[Clm.FieldName];

                                               string Qry = "ID ='" + Convert.ToString(Val) + "'";
                                               string Qry1 = "Name like '%" + Convert.ToString(Val) + "%'";

                                               if (DDType.Select(Qry).Length > 0)
                                                   Val = DDType.Select(Qry).CopyToDataTable().Rows[0]["ID"];
                                               else if (DDType.Select(Qry1).Length > 0)
                                                   Val = DDType.Select(Qry1).CopyToDataTable().Rows[0]["ID"];
                                               else 
                                                   Val = DBNull.Value;
                                            
                                               dr[Clm.FieldName] = Val;
                                           }
                                           catch (Exception ex)
                                           {
                                           }
                                       }
                                   }
                                   catch (Exception ex)
                                   {
                                   }

                               }
                               catch (Exception ex)
                               {
                               }
                           }
                       }
                       catch (Exception ex)
                       {
                       }
                   }
               }
               catch (Exception ex)
               {
               }
               // Rebinding replaces the view's table with the remapped copy, so later code that
               // reads gv_GridData.DataSource sees the converted IDs.
               gc_GridData.DataSource = dt;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Events

          // Not null Calum  fill then drow rectangle in back colore 

          private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
          {
              // Paints every cell of a column whose Null flag is "N" light yellow, whether or not
              // it holds a value. It is attached by the load methods and removed by ValidData,
              // which switches to CustomDrawCell so that only empty required cells are marked.
              // Errors, such as a null StrData, are swallowed.
              try
              {
                  GridView view = sender as GridView;

                  foreach (DataRow dr in StrData.Rows)
                  {
                      if (e.Column.FieldName == Convert.ToString(dr["Field"]) && Convert.ToString(dr["Null"]) == "N")
                      {
                          e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                      }
                  }
              }
              catch (Exception ex)
              {
                  
              }
          }

          /// <summary>
          /// Attaches an in-cell editor per definition row according to RepositoryItem. With Type
          /// false (the default), "CheckEdit", "Text" and "LookUpEdit" are handled; with Type true,
          /// only "Text". Every named Field must exist as a grid column, or the lookup fails and
          /// the message is rethrown.
          /// </summary>
          public void AddRepositoryItem(string EnityName, DataTable DataStrgrid, Boolean Type=false)
          {


              try
              {

                  foreach (DataRow dw in DataStrgrid.Rows)
                  {

                      if (Type == false)
                      {
                          if (Convert.ToString(dw["RepositoryItem"]) == "CheckEdit")
                          {
                              RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
                              // The check editor stores the strings "Y" and "N" in the cell rather
                              // than booleans, matching Y/N text columns.
                              repositoryItemCheckEdit.ValueChecked = "Y";
                              repositoryItemCheckEdit.ValueUnchecked = "N";
                              gc_GridData.RepositoryItems.Add(repositoryItemCheckEdit);
                              repositoryItemCheckEdit.AccessibleName = Convert.ToString(dw["Field"]);
                              gv_GridData.Columns[Convert.ToString(dw["Field"])].ColumnEdit = repositoryItemCheckEdit;
                          }
                      }

                      if (Convert.ToString(dw["RepositoryItem"]) == "Text")
                      {
                          RepositoryItemTextEdit textEdit = new RepositoryItemTextEdit();
                          gc_GridData.RepositoryItems.Add(textEdit);
                          textEdit.AccessibleName = Convert.ToString(dw["Field"]);
                          gv_GridData.Columns[Convert.ToString(dw["Field"])].ColumnEdit = textEdit; 
                      }

                      if (Type == false)
                      {
                          if (Convert.ToString(dw["RepositoryItem"]) == "LookUpEdit")
                          {
                              RepositoryItemLookUpEdit LookUpEdit = new RepositoryItemLookUpEdit();
                              LookUpEdit.AccessibleName = Convert.ToString(dw["Field"]);
                              // Lookup lists are cached in Current.DropDownData under the field
                              // name alone. The first use fetches from the backend through
                              // GetPreQueryData and stores a copy; later uses bind a fresh copy,
                              // so grid edits never change the cache. An entity that uses the same
                              // field name later reuses the list fetched first.
                              if (Current.DropDownData.Tables[Convert.ToString(dw["Field"])] == null)
                              {
                                  DataTable dtSet = Current.NodeService.GetPreQueryData(Current.Profile,Convert.ToString(dw["Field"]), EnityName, Convert.ToInt32(Current.TYPE.MASTER)).Tables[0];
                                  dtSet.TableName = Convert.ToString(dw["Field"]);
                                  Current.DropDownData.Tables.Add(dtSet.Copy());
                                  LookUpEdit.DataSource = dtSet;
                              }
                              else
                              {
                                  LookUpEdit.DataSource = Current.DropDownData.Tables[Convert.ToString(dw["Field"])].Copy();
                              }
                              // Cells hold the ID while the editor shows Name. NullText "" shows a
                              // blank for a value missing from the list.
                              LookUpEdit.DisplayMember = "Name";
                              LookUpEdit.ValueMember = "ID";
                              LookUpEdit.NullText = "";
                              LookUpEdit.Columns.Add(new LookUpColumnInfo("Name"));
                              gc_GridData.RepositoryItems.Add(LookUpEdit);
                              gv_GridData.Columns[Convert.ToString(dw["Field"])].ColumnEdit = LookUpEdit;

                          }
                      
                      
                     }
                 }
              }
              catch (Exception ex)
              {
                 throw new Exception(ex.Message);
              }
          }

          /// <summary>
          /// Reads a delimited text file. Each line is trimmed and blank lines are skipped, ';'
          /// becomes ',' and the line is split on commas with no quote handling. The first
          /// non-blank line is the header: each definition row whose DisplayName exactly equals a
          /// header cell becomes a typed column named UppercaseFirst(header). For example, "Item
          /// Name" becomes "Item name", which GridProperties still finds because its Contains
          /// ignores case. Header cells matching no DisplayName are dropped. A file with no
          /// non-blank lines returns null.
          /// </summary>
          public DataTable LoadCsv(string Path, DataTable strdt)
          {
              try
              {
                  StreamReader sr = new StreamReader(Path);
                  DataTable dt = null;
                  int NoOfColumn = 0;
                  string[] Clm = null;
                  string[] ClmData = null;
                  while (!sr.EndOfStream)
                  {
                      string line = sr.ReadLine().Trim();
                      if (line.Length > 0)
                      {
                          line = line.Replace(';',',');
                          ClmData = line.Split(',');
                          if (NoOfColumn == 0)
                          {
                              NoOfColumn = 1;
                              Clm = line.Split(',');
                              dt = new DataTable();
                              foreach (DataRow dw in strdt.Rows)
                              {
                                  foreach (string cl in Clm)
                                  {
                                      if (Convert.ToString(dw["DisplayName"])==cl)
                                      {
                                          DataColumn dc = new DataColumn(UppercaseFirst(cl));
                                          dc.DataType = typeof(string);
                                          string ds = Convert.ToString(dw["Type"]);
                                          // The lowercase "int" check stands alone, so "int" also
                                          // becomes an int column; the else-chain below then
                                          // matches nothing and leaves it as int.
                                          if (ds == "int")
                                              dc.DataType = typeof(int);
                                          if (ds == "Int")
                                              dc.DataType = typeof(int);
                                          else if (ds == "Decimal")
                                              dc.DataType = typeof(decimal);
                                          else if (ds == "BigInt")
                                              dc.DataType = typeof(long);
                                          else if (ds == "SmallInt")
                                              dc.DataType = typeof(short);
                                          else if (ds == "DateTime")
                                              dc.DataType = typeof(DateTime);
                                          else if (ds == "Date")
                                              dc.DataType = typeof(DateTime);
                                          else if (ds == "Time")
                                              dc.DataType = typeof(string);
                                          dt.Columns.Add(dc);
                                          // Cells the parsing below does not fill stay DBNull
                                          // rather than taking a default.
                                          dc.DefaultValue = DBNull.Value;
                                      }
                                  }
                              }
                          }
                          else
                          {
                              // Data rows are filled by position: the i-th value goes to the
                              // column named by the i-th header. Writing through dr[Clm[i]] works
                              // because column lookup ignores case. A line with fewer values than
                              // headers raises IndexOutOfRange, and the whole load fails.
                              DataRow dr = dt.NewRow();
                              foreach (DataRow dw in strdt.Rows)
                              {
                                  for (int i = 0; i < Clm.Length; i++)
                                  {
                                      if (Clm[i]==Convert.ToString(dw["DisplayName"]))
                                      {
                                          string ds = Convert.ToString(dw["Type"]);
                                          if (ds == "int")
                                          {
                                              bool Flg = false;
                                              int IntVal;
                                              // Parsing uses the current culture and keeps a value
                                              // only when TryParse succeeds. For example, Decimal
                                              // "12.5" is stored as 12.5, while "abc" leaves
                                              // DBNull. Types not handled here are never assigned
                                              // and stay empty.
                                              Flg = int.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;
                                          }


                                          if (ds == "String")
                                          {
                                              dr[Clm[i]] = Convert.ToString(ClmData[i]);
                                          }

                                          if (ds == "string")
                                          {
                                              dr[Clm[i]] = Convert.ToString(ClmData[i]);
                                          }


                                          if (ds == "Int")
                                          {
                                              bool Flg = false;
                                              int IntVal;
                                              Flg = int.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;
                                          }
                                          else if (ds == "Decimal")
                                          {
                                              bool Flg = false;
                                              decimal IntVal;
                                              Flg = decimal.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;

                                          }
                                          else if (ds == "BigInt")
                                          {
                                              bool Flg = false;
                                              Int64 IntVal;
                                              Flg = Int64.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;

                                          }
                                          else if (ds == "SmallInt")
                                          {
                                              bool Flg = false;
                                              Int16 IntVal;
                                              Flg = Int16.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;

                                          }
                                          else if (ds == "DateTime")
                                          {
                                              bool Flg = false;
                                              DateTime IntVal;
                                              Flg = DateTime.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;
                                          }

                                          else if (ds == "Date")
                                          {
                                              bool Flg = false;
                                              DateTime IntVal;
                                              Flg = DateTime.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;
                                          }
                                          else if (ds == "Time")
                                          {
                                              bool Flg = false;
                                              DateTime IntVal;
                                              Flg = DateTime.TryParse(ClmData[i].ToString(), out IntVal);
                                              if (Flg)
                                                  dr[Clm[i]] = IntVal;
                                          }

                                      }
                                  }
                              }
                              dt.Rows.Add(dr);
                          }
                      }
                  }
                  sr.Close();
                  sr.Dispose();
                  return dt;
              }
              catch (Exception ex)
              {
                  throw new Exception(ex.Message);
              }
          }

          /// <summary>
          /// Builds the required and unique field lists from displayed definition rows. For
          /// example, ItemName (Null "N", IsValidate "Y") and Rate (Null "N") give NotNullColl
          /// "ItemName;Rate;" and ValidCol "ItemName;". It attaches the empty-cell painting when
          /// any field is required. When any field must be unique, it loads LocalData if empty and
          /// attaches duplicate row colouring. The lists are cleared first, so repeated calls do
          /// not accumulate entries.
          /// </summary>
          public void ValidDateDataFunction(string EntityType,DataTable StrData)
          {
              try
              {
                  
                  ValidColDisplayName = "";
                  NotNullCollDisplayName = "";
                  NotNullColl = "";
                  ValidCol = "";
                  
                  foreach (DataRow DW in StrData.Rows)
                  {
                      if (Convert.ToString(DW["IsDisplay"]) == "Y" && Convert.ToString(DW["Null"]) == "N")
                      {
                          NotNullColl = NotNullColl + Convert.ToString(DW["Field"]) + ";";
                          NotNullCollDisplayName = NotNullCollDisplayName + Convert.ToString(DW["DisplayName"]) + " , ";
                      }
                      if (Convert.ToString(DW["IsDisplay"]) == "Y" && Convert.ToString(DW["IsValidate"]) == "Y")
                      {
                          ValidCol = ValidCol + Convert.ToString(DW["Field"]) + ";";
                          ValidColDisplayName = ValidColDisplayName + Convert.ToString(DW["DisplayName"]) + " , ";
                      }
                  }

                  // Moves focus off every row before the new drawing and row-style handlers take
                  // effect.
                  gv_GridData.FocusedRowHandle = -1;
                  // Any single field produces at least "x;", so Length > 1 means at least one
                  // required field exists.
                  if (NotNullColl.Length > 1)
                      gv_GridData.CustomDrawCell += gridView1_CustomDrawCell;

                  if (ValidCol.Length > 1)
                  {
                      // Unlike UpdateEntity, the party entities here read all of t_party_master
                      // with no PartyType filter, so a value used by any party type counts as
                      // existing.
                      string Query = "";
                      if (EntityType == "Item") {
                          Query = "Select * from t_item_master ";
                      }
                      else if (EntityType == "Customer")     {
                          Query = "Select * from t_party_master";
                      }
                      else if (EntityType == "Supplier"){
                          Query = "Select * from t_party_master";
                      }
                      else if (EntityType == "Transporter"){
                          Query = "Select * from t_party_master";
                      }
                      else if (EntityType == "Agent")        {
                          Query = "Select * from t_party_master";
                      }
                      else if (EntityType == "Executive")     {
                          Query = "Select * from t_party_master";
                      }
                      else if (EntityType == "Account")        {
                          Query = "Select * from t_account_master";
                      }
                      else if (EntityType == "ItemGroup")        {
                          Query = "Select * from t_item_group_defn";
                      }
                      else if (EntityType == "CustomerGroup")        {
                          Query = "Select * from t_party_group_defn";
                      }
                      else if (EntityType == "SupplierGroup")        {
                          Query = "Select * from t_party_group_defn";
                      }
                      else if (EntityType == "SecondaryCustomer")        {
                          Query = "Select * from t_SecondaryCustomerDefn";
                      }

                      if (LocalData.Rows.Count == 0) {

                          if (EntityType == "Item") {
                              // For Item, existing records come from the client's local
                              // entity_Item.json rather than the backend. Only rows with Active =
                              // 'Y' are kept; when none are active, an empty clone keeps the
                              // columns, so the later Select calls in RowStyle and SaveMaster can
                              // still run.
                              string strQuery = "#select(*, StockUom:UOM).where()";
                              DataTable Response = this.ReadJsonFile("entity_Item.json").Copy();
                              Response = (Response.Select("Active='Y'").Length > 0 ? Response.Select("Active='Y'").CopyToDataTable() : Response.Clone());
                              Response.Columns.Add("Rate1", typeof(decimal));
                              Match Match = Regex.Match(strQuery, @"\#select(.*)\.where");
                              String sqry = Match.Success ? Match.Value.Replace("#select(", "").Replace(").where", "") : "";
                              LocalData = Response.Copy();
                          } else {
                              LocalData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, Query).Tables[0];
                          }
                          // The row style handler is attached in both branches, so duplicate
                          // colouring is active whenever unique fields exist.
                          gv_GridData.RowStyle += gridView1_RowStyle;
                      }
                      else
                          gv_GridData.RowStyle += gridView1_RowStyle;
                  }
              }
              catch (Exception ex)
              {
                  throw new Exception(ex.Message);
              }
          }

          /// <summary>
          /// Reads &lt;Template_path&gt;\Templates\Client\&lt;ClientId&gt;\Data\&lt;FileName&gt; as
          /// UTF-8 text and parses it into a table through Current.ParseDataTableFromJson. A
          /// missing file throws out of this method, and ValidDateDataFunction rethrows it.
          /// </summary>
          public DataTable ReadJsonFile(String FileName)
          {
              byte[] JsonBuffer = File.ReadAllBytes(Path.Combine(Current.Template_path, @"Templates", @"Client", Current.ClientId, "Data", FileName));
              String JsonText = Encoding.UTF8.GetString(JsonBuffer);
              JsonBuffer = null;
              DataTable DtRecords = new DataTable();
              DtRecords = Current.ParseDataTableFromJson(JsonText).Copy();
              JsonText = null;
              return DtRecords;
          }
          
          /// <summary>
          /// On key value 116 with a focused column, it copies the value from the row above the
          /// focused row into the focused row and every row after it. For example, with row 3
          /// focused in Rate and row 2 holding 10, rows 3 to RowCount-1 become 10. On row 0 there
          /// is no row above, so nothing changes. Errors are shown in a message box.
          /// </summary>
          void gridControl_Product_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
          {
              try
              {
                  if (e.KeyValue == 116 && gv_GridData.FocusedColumn!=null)
                  {
                      for (int j = gv_GridData.FocusedRowHandle; j < gv_GridData.RowCount; j++)
                      {
                          if (gv_GridData.FocusedRowHandle == 0)
                          {
                              return;
                          }
                          gv_GridData.SetRowCellValue(j, gv_GridData.FocusedColumn, gv_GridData.GetRowCellValue(gv_GridData.FocusedRowHandle - 1, gv_GridData.FocusedColumn.FieldName));
                      }
                      
                  }
              }
              catch (Exception ex)
              {
                  DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
              }
          }

          /// <summary>
          /// Marks only empty cells of required columns with a light yellow fill; filled cells get
          /// a transparent fill, which leaves them unchanged. Handled stays false, so the grid
          /// still draws the cell's text and borders over the fill.
          /// </summary>
          void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
          {
              try
              {
                  if (NotNullColl.Length > 0)
                  {
                      if (NotNullColl.Contains(e.Column.FieldName) && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                      {
                          e.Graphics.FillRectangle(System.Drawing.Brushes.LightYellow, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                          e.Handled = false;
                      }
                      if(NotNullColl.Contains(e.Column.FieldName) && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                      {
                          e.Graphics.FillRectangle(System.Drawing.Brushes.Transparent, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                          e.Handled = false;
                      }                  
                  }
      
              }
              catch (Exception ex)
              {

              }


          }

          /// <summary>
          /// When the "Select" column changes, the focused row's Id1 becomes 1 for ticked and 0 for
          /// unticked. The grid is then re-sorted by Id1 descending, so ticked rows move to the
          /// top. The edited row is assumed to be the focused one.
          /// </summary>
          void gv_GridData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
          {
              try
              {
                  bool flag = false;
                  if (e.Column.Caption == "Select")
                  {
                      flag = Convert.ToBoolean(gv_GridData.GetFocusedRowCellValue(e.Column));
                      if (flag)
                      {
                          gv_GridData.SetFocusedRowCellValue("Id1", 1);
                      }
                      else
                      {
                          gv_GridData.SetFocusedRowCellValue("Id1", 0);
                      }
                  }
                  gv_GridData.Columns["Id1"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
              }
              catch (Exception ex)
              {
                  
              }
          }

          void gv_GridData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
          {
              try
              {
              }
              catch (Exception ex)
              {
              }

          }

          // Vallidation  to  collumns
          private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
          {
              try
              {

                  GridView view = sender as GridView;
                  DataView dataView = (sender as GridView).DataSource as DataView;
                  string FildName;
                  string[] ValidData = ValidCol.Split(';');
                  int n = 0;
                  while (n < ValidData.Length)
                  {
                      FildName = ValidData[n];
                      if (view.FocusedColumn.FieldName == FildName)
                      {
                          string Val = e.Value.ToString();

                          for (int i = 0; i < dataView.Count; i++)
                          {
                              // The row being edited is skipped by mapping its row handle to the
                              // data source index, so a value is never compared with itself.
                              if (i == view.GetDataSourceRowIndex(view.FocusedRowHandle))
                              {
                              }
                              else
                          {
                              if (dataView[i][FildName].ToString() == Val)
                              {
                                  e.ErrorText = "Duplicate " + view.FocusedColumn.Caption + " not allow.";
                                  e.Valid = false;
                                  break;
                              }
                          }
                          }
                      }
                      n++;
                  }
              }
              catch (Exception ex)
              {
              }
          }

          // Changed Resporrary metched data row forcolur chage
          private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
          {
              try
              {
                  if (ValidCol.Length > 0)
                  {
                      GridView view = sender as GridView;
                      if (isUpdate == false && e.RowHandle >= 0)
                      {
                          string FildName;
                          string[] ValidData = ValidCol.Split(';');
                          int n = 0;
                          while (n < ValidData.Length)
                          {
                              FildName = ValidData[n];

                              // The displayed text is used, so for lookup columns the Name shown
                              // by the editor is what gets compared.
                              string Val = view.GetRowCellDisplayText(e.RowHandle, view.Columns[FildName]);

                              if (!string.IsNullOrEmpty(Convert.ToString(Val)))
                              {
                               
                              DataView dataView = gv_GridData.DataSource as DataView;
                              DataTable table = dataView.Table;
                                  // A count of 1 in the grid is the row itself, so only a count
                                  // above 1 marks a duplicate within the upload.
                                  int DTableCount = table.Select(FildName + " ='" + Val + "'").Length>1?1:0;
                              int LocalCount = LocalData.Select(FildName + " ='" + Val + "'").Length > 0?1:0;
                              
                              e.Appearance.BackColor = (LocalCount == 1 || DTableCount == 1) ? Color.MistyRose : Color.White;
                          }
                          n++;
                      }
                      }
                  }
              }
              catch (Exception ex)
              {
              }
          }
        #endregion

        #region Save

          /// <summary>
          /// Saves checked rows once per load. SaveFlag blocks repeat saves until ReadExcel or
          /// UpdateEntity resets it.
          /// </summary>
          public void SaveMaster()
          {

              try
              {

                  // SaveFlag, not Valid, decides whether saving is allowed. Valid only decides
                  // whether ValidData must run first.
                  if (SaveFlag == false)
                  {
                    if (Valid == false)
                      ValidData();

                      DataSet ds = new DataSet();
                      int NotNull = 0;
                      int TableCount = 0;

                      // Clearing the find text lets DataRowCount and the row handles below cover
                      // every row, not only those matching a search.
                      gv_GridData.FindFilterText = "";
                      gv_GridData.FocusedRowHandle = -1;
                      // transfer datasource of gv_GridData to Datatable
                      DataView view = gv_GridData.DataSource as DataView;
                      DataTable data = view.Table;
                      // Datacopy Copy for Selected Marked data Only
                      if (selection != null)
                      {
                          // Ticked rows are copied in the view's order by walking row handles
                          // 0..DataRowCount-1 and asking the selection helper about each one. When
                          // no row is ticked but data exists, saving stops with "Select Some
                          // Items". An empty table saves nothing and shows no message.
                          DataTable dataCopy = data.Clone();
                          for (int i = 0; i < gv_GridData.DataRowCount; i++)
                              if (selection.IsRowSelected(i))
                                  dataCopy.ImportRow(((DataRowView)gv_GridData.GetRow(i)).Row);
                          
                          if (dataCopy.Rows.Count == 0 && data.Rows.Count > 0)
                              throw new Exception("Select Some Items");

                          if (dataCopy.Rows.Count > 0)
                          {

                            #region Check  Not Null

                              // Counts every empty required cell across the ticked rows; any
                              // non-zero count stops the save below. Updates skip this check.
                              if (isUpdate == false && NotNullColl.Length > 0)
                              {
                                  foreach (DataRow dr in dataCopy.Rows)
                                  {
                                      foreach (string Col in NotNullColl.Split(';'))
                                      {
                                          string Val = Col;
                                          if (!string.IsNullOrEmpty(Val) && string.IsNullOrEmpty(Convert.ToString(dr[Val])))
                                          {
                                              NotNull = NotNull + 1;
                                          }
                                      }
                                  }
                              }
                              #endregion
                              //check validation for MasterName
                              #region Check Validation
                              if (isUpdate == false && ValidCol.Length > 0)
                              {
                                  // Duplicates are tested against LocalData and against the whole
                                  // grid table, not only the ticked rows. For example, two rows
                                  // with ItemName "Bolt", one of them unticked, still make
                                  // data.Select return 2 and block the save.
                                  foreach (DataRow dr in dataCopy.Rows)
                                  {
                                      foreach (string Col in ValidCol.Split(';'))
                                      {
                                          string Val = Col;
                                          if (!string.IsNullOrEmpty(Val))
                                          {
                                              // Single quotes are doubled so the value fits inside
                                              // the quoted filter literal: O'Neil becomes
                                              // 'O''Neil'.
                                              string Val1 = Convert.ToString(dr[Val]).Replace("'", "''");

                                              if (!string.IsNullOrEmpty(Val1) && (LocalData.Select(Val + " = '" + Val1 + "'").Length > 0 || data.Select(Val + " = '" + Val1 + "'").Length > 1))
                                                  TableCount = 2;
                                          }
                                      }
                                  }
                              }
                              #endregion



                              #region Check  Null  Or  Duplicate 
                              if (isUpdate == false && NotNull > 0)
                              {
                                  throw new Exception("Please Enter Required Information   ( " + NotNullCollDisplayName + "  )");
                              }
                              if (isUpdate == false && TableCount > 1)
                              {
                                  throw new Exception("Duplicate Information Not Allowed in  (  " + ValidColDisplayName + " )  ");
                              }
                              try
                              {
                                  foreach (DataRow dr in dataCopy.Rows)
                                  {
                                      // When the table has a CompanyId column, every ticked row
                                      // gets the same fixed literal value before saving.
                                      if (dataCopy.Columns["CompanyId"] != null)
                                      {
                                          dr["CompanyId"] = "00000001";
                                      }
                                  }
                              }
                              catch(Exception ex)
                              {
 
                              }
                              
                              #endregion

                              // Each entity's rows go into a DataSet table named after its backend
                              // table. An EntityType not listed here sends an empty DataSet.
                              if (EntityType == "Item")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_item_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Customer")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Supplier")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Transporter")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Agent")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Executive")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "Account")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_account_master";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "ItemGroup")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_item_group_defn";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "CustomerGroup")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_group_defn";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "SupplierGroup")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_party_group_defn";
                                  ds.Tables.Add(dataCopy.Copy());
                              }
                              else if (EntityType == "SecondaryCustomer")
                              {
                                  dataCopy = UpdateData(dataCopy).Copy();
                                  dataCopy.TableName = "t_SecondaryCustomerDefn";
                                  ds.Tables.Add(dataCopy.Copy());
                              }

                              
                              // An empty response means success. Any other text shows "Records not
                              // saved." and leaves SaveFlag false, so the user can try again.
                              string Response =Current.NodeService.SaveGridMaster(Current.Profile,ds, "", EntityType, isUpdate);

                              if (Response != "")
                              {
                                  DevExpress.XtraEditors.XtraMessageBox.Show("Records not saved.", "iReckoner",MessageBoxButtons.OK, MessageBoxIcon.Error);
                                  return;
                              }

                              SaveFlag = true;
                              DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                          }
                      }                     
                  }

                  else
                  {
                      DevExpress.XtraEditors.XtraMessageBox.Show(EntityType + "  Save  already  ", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }

              }
              catch (Exception ex)
              {
                  DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
              }

          }

          /// <summary>
          /// For updates, trims the save table to the PartyId or ItemId key columns (even when
          /// hidden) plus every visible grid column except the check mark. For example, visible
          /// ItemName and Rate with a hidden ItemId give ItemId, ItemName, Rate. ToTable with
          /// distinct true also merges rows that are identical across those columns. For uploads,
          /// the full copy is returned.
          /// </summary>
          public DataTable UpdateData(DataTable data)
          {
              try
              {
                  DataTable dt = data.Copy();
                  if (isUpdate == true)
                  {
                      List<String> Rows = new List<String>();
                      foreach (GridColumn GC in gv_GridData.Columns)
                      {
                          if (Convert.ToString(GC.FieldName) == "PartyId" || Convert.ToString(GC.FieldName) == "ItemId")
                          {
                              Rows.Add(GC.FieldName);
                          }
                          else
                          {
                              if (Convert.ToString(GC.FieldName) == "CheckMarkSelection")
                              {
                                  continue;
                              }
                              if (GC.Visible == true)
                              {
                                  Rows.Add(GC.FieldName);
                              }
                          }

                      }
                      // Column order follows the grid's Columns collection, not the visible order,
                      // and every kept name must be a column of the table.
                      dt = dt.DefaultView.ToTable(true, Rows.ToArray()).Copy();
                      return dt;
                  }


                  return dt;
              }
              catch (Exception ex)
              {
                  throw new Exception(ex.Message);
              }
          }
          #endregion

      
        #region ColumnCollgrid

          /// <summary>
          /// Opens the column chooser with ItemId, PartyId and AccountId plus every visible column.
          /// A key column that is also visible is listed once.
          /// </summary>
          public void uplodecolumn()
          {
              try
              {
                  DataTable dtSummary = new DataTable();

                  DataRow dr;

                  dtSummary.Columns.Add("FildName", typeof(string));
                  dtSummary.Columns.Add("ColumnName", typeof(string));

                  foreach (GridColumn dGColumn in gv_GridData.Columns)
                  {
                      dr = dtSummary.NewRow();
                      if (dGColumn.FieldName == "ItemId" || dGColumn.FieldName == "PartyId" || dGColumn.FieldName == "AccountId" )
                      {
                          dr["FildName"] = Convert.ToString(dGColumn.FieldName);
                          dr["ColumnName"] = Convert.ToString(dGColumn.Caption);
                          dtSummary.Rows.Add(dr);
                      }

                      else if (dGColumn.Visible == true)
                      {
                          dr["FildName"] = Convert.ToString(dGColumn.FieldName);
                          dr["ColumnName"] = Convert.ToString(dGColumn.Caption);
                          dtSummary.Rows.Add(dr);
                      }

                  }
                  // The current data is copied before the dialog runs, so the restore branch can
                  // rebind the rows as they were. GC and GV end up referring to the control's own
                  // grid and view.
                  DataTable dtCopy = ((DataTable)gc_GridData.DataSource).Copy();
                  GridControl GC = new GridControl();
                  GC = gc_GridData;
                  GridView GV = new GridView();
                  GV = gv_GridData;
                  ColumnChoice colcho = new ColumnChoice(dtSummary, GC, gv_GridData,EntityType);
                   colcho.StartPosition = FormStartPosition.CenterParent;
                   colcho.ShowDialog();
                  
                  // ApplyToGrid keeps the layout the chooser produced. It re-enables sort and
                  // filter, rebuilds handlers and the check column, runs ValidData, then calls
                  // GridCollDisplayName_, which hides "N" columns without changing the chosen
                  // order.
                  if (colcho.ApplyToGrid)
                  {
                      foreach (GridColumn dGColumn in gv_GridData.Columns)
                      {
                          dGColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                          dGColumn.OptionsFilter.AllowFilter = true;
                          dGColumn.OptionsFilter.AllowAutoFilter = true;
                      }
                      gc_GridData.RepositoryItems.Clear();
                      
                      gv_GridData.RowCellStyle += gridView1_RowCellStyle;

                      gv_GridData.RowStyle -= gridView1_RowStyle;
                      gv_GridData.CustomDrawCell -= gridView1_CustomDrawCell;
                      gc_GridData.ProcessGridKey += gridControl_Product_ProcessGridKey;
                      gv_GridData.ValidatingEditor -= gridView1_ValidatingEditor;
                      gv_GridData.ValidateRow -= gv_GridData_ValidateRow;
                      selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
                      selection.CheckMarkColumn.VisibleIndex = 0;
                      selection.CheckMarkColumn.Caption = "Select";
                      gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                      gv_GridData.BestFitMaxRowCount = 100;
                      gv_GridData.BestFitColumns();

                     
                      ValidData();

                    
                      GridCollDisplayName_(StrData);
                  }
                  else if (colcho.flag)
                  {
                      foreach (GridColumn dGColumn in gv_GridData.Columns)
                      {
                          dGColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                          dGColumn.OptionsFilter.AllowFilter = true;
                          dGColumn.OptionsFilter.AllowAutoFilter = true;
                      }
                      // Get Back the Previous Data Copy
                      gc_GridData.DataSource = dtCopy;
                      gv_GridData.PopulateColumns();
                      foreach (GridColumn dGColumn in gv_GridData.Columns)
                      {
                          dGColumn.Visible = false;
                      }
                      gc_GridData.RepositoryItems.Clear();
                      
                       gv_GridData.RowCellStyle += gridView1_RowCellStyle;

                       gv_GridData.RowStyle -= gridView1_RowStyle;
                       gv_GridData.CustomDrawCell -= gridView1_CustomDrawCell;
                       gc_GridData.ProcessGridKey += gridControl_Product_ProcessGridKey;
                       gv_GridData.ValidatingEditor -= gridView1_ValidatingEditor;
                       gv_GridData.ValidateRow -= gv_GridData_ValidateRow;
                       selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
                       selection.CheckMarkColumn.VisibleIndex = 0;
                       selection.CheckMarkColumn.Caption = "Select";
                       gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                       gv_GridData.BestFitMaxRowCount = 100;
                       gv_GridData.BestFitColumns();



                       ValidData();


                       GridCollDisplayName(StrData);

                       selection.CheckMarkColumn.VisibleIndex = 0;
                  }

              }
              catch (Exception)
              {
              }
          }
        #endregion
        
       #region Modify

          /// <summary>
          /// Narrows the grid to the ticked rows for editing. It clears filters so every row is
          /// considered, binds a copy holding only the ticked rows, turns off sorting and filtering
          /// so the order stays fixed, runs ValidData, then ticks every remaining row so SaveMaster
          /// will include them all. It throws "Select Some Items" to the caller when nothing is
          /// ticked. It needs selection set by an earlier load.
          /// </summary>
          public void ModifyMaster()
          {
              gv_GridData.ActiveFilterString = "";
              gv_GridData.FindFilterText = "";

              DataView dataView = gv_GridData.DataSource as DataView;
              DataTable table = dataView.Table;
              DataTable dataCopy =table.Clone();
              for (int i = 0; i < gv_GridData.DataRowCount; i++)
                  if (selection.IsRowSelected(i))
                      dataCopy.ImportRow(((DataRowView)gv_GridData.GetRow(i)).Row);


              if (dataCopy.Rows.Count == 0 && table.Rows.Count > 0)
                  throw new Exception("Select Some Items");

              gc_GridData.DataSource = dataCopy;
              gc_GridData.RefreshDataSource();

              gv_GridData.ActiveFilterString = "";
              gv_GridData.FindFilterText = "";
              GridCollDisplayName(StrData);
              foreach (GridColumn dGColumn in gv_GridData.Columns)
              {
                  dGColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                  dGColumn.OptionsFilter.AllowFilter = false;
                  dGColumn.OptionsFilter.AllowAutoFilter = false;
              }

              gc_GridData.RepositoryItems.Clear();
               gv_GridData.RowCellStyle += gridView1_RowCellStyle;

               gv_GridData.RowStyle -= gridView1_RowStyle;
               gv_GridData.CustomDrawCell -= gridView1_CustomDrawCell;
               gc_GridData.ProcessGridKey += gridControl_Product_ProcessGridKey;
               gv_GridData.ValidatingEditor -= gridView1_ValidatingEditor;
               gv_GridData.ValidateRow -= gv_GridData_ValidateRow;

               // The check-mark helper is created again only when its column is no longer in the
               // view; otherwise the existing helper is kept.
               if (gv_GridData.Columns["CheckMarkSelection"] == null)
               {
                   selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
                   selection.CheckMarkColumn.VisibleIndex = 0;
                   selection.CheckMarkColumn.Caption = "Select";
                   gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
               }
               selection.CheckMarkColumn.VisibleIndex = 0;
               gv_GridData.BestFitMaxRowCount = 100;
               gv_GridData.BestFitColumns();

              ValidData();

               int n = 0;
                while (n < gv_GridData.DataRowCount)
                {
                    gv_GridData.SetRowCellValue(n, "CheckMarkSelection", true);
                    n++;
                }


          }
        #endregion

         #region Uplode 

          /// <summary>
          /// Capitalises the first letter and lowercases the rest: "ITEM NAME" becomes "Item name".
          /// Null or empty returns an empty string.
          /// </summary>
          private static string UppercaseFirst(string s)
          {
              try
              {
                  if (string.IsNullOrEmpty(s))
                  {
                      return string.Empty;
                  }
                  return char.ToUpper(s[0]) + s.Substring(1).ToLower();
              }
              catch (Exception)
              {
                  return string.Empty;
              }
          }

         #endregion

          /// <summary>
          /// Deletes the focused row from the bound table through the view.
          /// </summary>
          private void removeToolStripMenuItem_Click(object sender, EventArgs e)
          {
              gv_GridData.DeleteRow(gv_GridData.FocusedRowHandle);
          }

          public string FindFildName(DataTable ColName)
          {
              string retunval = "";
             
              try
              {

                  string val = StrData.Select("").Length > 0 ? Convert.ToString(StrData.Select("").CopyToDataTable().Rows[0][""]) : "";
                  return retunval;
              }
              catch (Exception)
              {
                  return retunval;
              }

          }
        

          /// <summary>
          /// Merges values from a chosen .xls file into matching grid rows. Headers equal to a grid
          /// caption are renamed to that column's field name. Only the file's columns are shown, in
          /// file order after the check column. For each grid row and file row, the file's first
          /// cell is compared, after trimming, with the entity's key and name columns. An unticked
          /// match receives the file values and is ticked, so later file rows never overwrite it.
          /// </summary>
          public void ItemUpload_Click()
          {
              try
              {
                  // ReadExcel returns null when the dialog is cancelled or the file is not .xls,
                  // and the method then does nothing.
                  DataTable dt = ReadExcel();
                  if (dt == null)
                      return;
                  dt = dt.Copy();
                  foreach (GridColumn gr in gv_GridData.Columns)
                  {
                      DataColumnCollection dc = dt.Columns;
                      if (dc.Contains(Convert.ToString(gr.Caption)))
                      {
                          dt.Columns[Convert.ToString(gr.Caption)].ColumnName = Convert.ToString(gr.FieldName);
                      }
                  }
                
                  DataColumnCollection dc1 =dt.Columns;
                  List<string> ColName = new List<string>();
                  foreach (GridColumn gr in gv_GridData.Columns)
                  {
                      gr.Visible = false;
                  }

                  int j = 1;

                  foreach (object str in dc1)
                  {
                      try
                      {
                          foreach (GridColumn gr in gv_GridData.Columns)
                          {

                              if (gr.FieldName == str.ToString())
                              {
                                  gr.VisibleIndex = j++;
                              }
                              else if (Convert.ToString(gr.FieldName) == "CheckMarkSelection")
                              {
                                  gr.VisibleIndex = 0;
                              }
                          }
                      }
                      catch(Exception ex)
                      {
                          
                      }
                      ColName.Add(Convert.ToString(str));
                  }
                  gv_GridData.FindFilterText = "";
                  gv_GridData.FocusedRowHandle = -1;



                  GridColumn dc2 = gv_GridData.Columns["CheckMarkSelection"];

                  for (int i = 0; i < gv_GridData.DataRowCount; i++)
                  {

                      foreach (DataRow dr in dt.Rows)
                      {
                          List<object> ObValues = new List<object>();
                          String Valcol = Convert.ToString(dr[0]);
                          foreach (string Col in ColName)
                          {
                              String ColNames = Col;
                              ObValues.Add(dr[ColNames]);
                              
                          }

                          // The tick state is read again for every file row, so once a file row
                          // fills a grid row, the remaining file rows skip it.
                          bool IsChecked = Convert.ToBoolean(gv_GridData.GetRowCellValue(i, "CheckMarkSelection"));
                          if (EntityType == "Item")
                          {
                              // Item rows can match on ItemId, ItemRefId, ItemName, CatalogNo or
                              // ItemSalesBarCode. Every file column is written, including the
                              // first.
                              if (IsChecked == false && !string.IsNullOrEmpty(Valcol) && ((Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemRefId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemName")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "CatalogNo")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemSalesBarCode")).Trim() == Valcol.Trim())))
                              {
                                  int DS = 0;
                                  foreach (string Col in ColName)
                                  {
                                      String ColNames = Col;
                                      gv_GridData.SetRowCellValue(i,ColNames, ObValues[DS++]);
                                      
                                  }
                                  gv_GridData.SetRowCellValue(i, "CheckMarkSelection", true);
                                  

                              }
                          }
                          if (EntityType == "Customer" || EntityType == "Supplier" || EntityType == "Transporter" || EntityType == "Agent" || EntityType == "Executive")
                          {
                              if (IsChecked == false && !string.IsNullOrEmpty(Valcol) && ((Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyRefId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyName")).Trim() == Valcol.Trim())))
                              {
                                  // DS starts at 1 and the PartyId column is skipped, so the
                                  // values line up with the remaining names only when PartyId is
                                  // the file's first column. The group and SecondaryCustomer
                                  // branches below follow the same rule with their own key column.
                                  int DS = 1;
                                  foreach (string Col in ColName)
                                  {
                                      String ColNames = Col;
                                      if (ColNames != "PartyId")
                                          gv_GridData.SetRowCellValue(i, ColNames, ObValues[DS++]);

                                  }
                                  gv_GridData.SetRowCellValue(i, "CheckMarkSelection", true);
                              }
                          }
                          if (EntityType == "CustomerGroup" || EntityType == "SupplierGroup")
                          {
                              if (IsChecked == false && !string.IsNullOrEmpty(Valcol) && ((Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyGroupId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyGroupRefId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "PartyGroupName")).Trim() == Valcol.Trim())))
                              {
                                  int DS = 1;
                                  foreach (string Col in ColName)
                                  {
                                      String ColNames = Col;
                                      if(ColNames!= "PartyGroupId")
                                        gv_GridData.SetRowCellValue(i, ColNames, ObValues[DS++]);

                                  }
                                  gv_GridData.SetRowCellValue(i, "CheckMarkSelection", true);
                              }
                          }
                          if (EntityType == "ItemGroup" || EntityType == "ItemGroup")
                          {
                              if (IsChecked == false && !string.IsNullOrEmpty(Valcol) && ((Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemGroupId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemGroupRefId")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "ItemGroupName")).Trim() == Valcol.Trim())))
                              {
                                  int DS = 1;
                                  foreach (string Col in ColName)
                                  {
                                      String ColNames = Col;
                                      if (ColNames != "ItemGroupId")
                                          gv_GridData.SetRowCellValue(i, ColNames, ObValues[DS++]);

                                  }
                                  gv_GridData.SetRowCellValue(i, "CheckMarkSelection", true);
                              }
                          }
                          if (EntityType == "SecondaryCustomer")
                          {
                              if (IsChecked == false && !string.IsNullOrEmpty(Valcol) && ((Convert.ToString(gv_GridData.GetRowCellValue(i, "Id")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "Name")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "Phone")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "DOB")).Trim() == Valcol.Trim()) || (Convert.ToString(gv_GridData.GetRowCellValue(i, "Email")).Trim() == Valcol.Trim())))
                              {
                                  int DS = 1;
                                  foreach (string Col in ColName)
                                  {
                                      String ColNames = Col;
                                      if (ColNames != "Id")
                                          gv_GridData.SetRowCellValue(i, ColNames, ObValues[DS++]);

                                  }
                                  gv_GridData.SetRowCellValue(i, "CheckMarkSelection", true);
                              }
                          }
                      }

                  }
                  gv_GridData.RowStyle += gridView1_RowStyle1;
              }
              catch (Exception ex)
              {
                  DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
              }
          }

          private void gridView1_RowStyle1(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
          {
              try
              {


              }
              catch (Exception ex)
              {
                 
              }
          }

          // Excel File Reader

          public DataTable ReadExcel()
          {
              DataTable dt = null;
              try
              {
                  OpenFileDialog ofd = new OpenFileDialog();
                  ofd.Filter = @"XLS files (*.xls)|*.xls";
                  ofd.Multiselect = false;
                  ofd.Title = "Select File To Attech"; 
                  DialogResult result=  ofd.ShowDialog();
                  if (result == DialogResult.OK)
                  {

                      FileInfo fi = new FileInfo(ofd.FileName);

                      String fileName = fi.Name;
                      string path = fi.FullName;
                      string filetype = fi.Extension;
                      if (fileName.Length > 0 && fi.Extension.ToLower() == ".xls" && !ExcelSheet.OleDbExcel)
                          return ExcelSheet.ReadFirstSheet(path, "Yes");
                      if (fileName.Length > 0 && fi.Extension.ToLower() == ".xls")
                      {

                          string conStr = "";
                          if (fi.Extension.ToLower() == ".xls")
                              conStr = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + @";Extended Properties=""Excel 8.0;HDR=YES;IMEX=1""";
                          else if (fi.Extension.ToLower() == ".xlsx")
                              conStr = @" Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + @";Extended Properties=""Excel 12.0;HDR=YES;IMEX=1""";


                          DataSet ds = new DataSet();


                          using (OleDbConnection con = new OleDbConnection(conStr))
                          {
                              con.Open();

                              var schema = con.GetSchema();
                              var dtSchema = con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                              var sheet1 = dtSchema.Rows[0]["TABLE_NAME"].ToString();
                              OleDbCommand cmdExcel = new OleDbCommand(@"SELECT * FROM [" + sheet1 + "]", con);


                              cmdExcel.CommandType = CommandType.Text;
                              dt = new DataTable(sheet1);
                              ds.Tables.Add(dt);
                              OleDbDataAdapter da = new OleDbDataAdapter(cmdExcel);
                              da.Fill(dt);
                              
                          }
                          // A copy is returned, so the table no longer belongs to the local
                          // DataSet.
                          dt = ds.Tables[0].Copy();
                      }
                  }
                  return dt;
              }
              
              catch (Exception ex)
              {
                  throw new Exception(ex.Message);
              }
          }
          #region Add
          /// <summary>
          /// Replaces the grid with an empty entry table built from Entity.xml and adds one new row
          /// that carries the parsed defaults, CreatedDate and CreatedBy. It then wires handlers
          /// and the check column, runs ValidData and attaches the Add Row / Delete Row menu.
          /// Errors are swallowed without a message, so a failure leaves the grid partly set up.
          /// </summary>
          public void AddNew( string EntityName)
          {
              try
              {
                  gc_GridData.DataSource = null;
                  // The old columns are cleared before binding, so no column from a previous
                  // entity or load survives into the entry grid.
                  gv_GridData.Columns.Clear();
                  string path = System.Windows.Forms.Application.StartupPath + "\\Entity.xml";
                  DataSet ds = new DataSet();
                  ds.ReadXml(path);
                  StrData = ds.Tables[EntityName].Copy();

                  gc_GridData.DataSource = AddNewGridProperties(EntityName, StrData);
                  gv_GridData.PopulateColumns();
                  GridCollDisplayName(ds.Tables[EntityName].Copy());
                  gv_GridData.AddNewRow();
                  gc_GridData.RepositoryItems.Clear();


                  gv_GridData.RowCellStyle += gridView1_RowCellStyle;

                  gv_GridData.RowStyle -= gridView1_RowStyle;
                  gv_GridData.CustomDrawCell -= gridView1_CustomDrawCell;
                  gc_GridData.ProcessGridKey += gridControl_Product_ProcessGridKey;
                  gv_GridData.ValidatingEditor -= gridView1_ValidatingEditor;
                  gv_GridData.ValidateRow -= gv_GridData_ValidateRow;
                  selection = new DocEntry.GridChekMarkSelection(this.gv_GridData,"");
                  selection.CheckMarkColumn.VisibleIndex = 0;
                  selection.CheckMarkColumn.Caption = "Select";
                  gv_GridData.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                  gv_GridData.BestFitMaxRowCount = 100;
                  gv_GridData.BestFitColumns();

                  ValidData();
                  // Only this entry mode gets the context menu with Add Row and Delete Row.
                  gc_GridData.ContextMenuStrip = contextMenuStrip1;
                  if (gv_GridData.Columns["Id"] != null)
                  {
                      gv_GridData.Columns["Id"].VisibleIndex = -1;
                  }
                  if (gv_GridData.Columns["Id1"] != null)
                  {
                      gv_GridData.Columns["Id1"].VisibleIndex = -1;
                  }
              }
              catch (Exception ex)
              {
 
              }
          
          }
          #endregion

          #region Component Designer generated code
          /// <summary> 
          /// Required designer variable.
          /// </summary>
          private System.ComponentModel.IContainer components = null;

          private DevExpress.XtraGrid.GridControl gc_GridData;
          private DevExpress.XtraGrid.Views.Grid.GridView gv_GridData;
          private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
          private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
          /// <summary>
          /// Shown by ValidData while editors, lists and LocalData are prepared, and hidden on load
          /// and on failure.
          /// </summary>
          private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
          private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;

          /// <summary> 
          /// Required method for Designer support - do not modify 
          /// the contents of this method with the code editor.
          /// </summary>
          private void InitializeComponent()
          {
              this.components = new System.ComponentModel.Container();
              this.gc_GridData = new DevExpress.XtraGrid.GridControl();
              this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
              this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
              this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
              this.gv_GridData = new DevExpress.XtraGrid.Views.Grid.GridView();
              this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
              ((System.ComponentModel.ISupportInitialize)(this.gc_GridData)).BeginInit();
              this.contextMenuStrip1.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.gv_GridData)).BeginInit();
              this.SuspendLayout();
              // 
              // gc_GridData
              // 
              this.gc_GridData.Dock = System.Windows.Forms.DockStyle.Fill;
              this.gc_GridData.Location = new System.Drawing.Point(0, 0);
              this.gc_GridData.MainView = this.gv_GridData;
              this.gc_GridData.Name = "gc_GridData";
              this.gc_GridData.Size = new System.Drawing.Size(1075, 485);
              this.gc_GridData.TabIndex = 0;
              this.gc_GridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
              this.gv_GridData});
              // 
              // contextMenuStrip1
              // 
              this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
              this.addRowToolStripMenuItem,
              this.removeToolStripMenuItem});
              this.contextMenuStrip1.Name = "contextMenuStrip1";
              this.contextMenuStrip1.Size = new System.Drawing.Size(134, 48);
              // 
              // addRowToolStripMenuItem
              // 
              this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
              this.addRowToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
              this.addRowToolStripMenuItem.Text = "Add Row";
              this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
              // 
              // removeToolStripMenuItem
              // 
              this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
              this.removeToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
              this.removeToolStripMenuItem.Text = "Delete Row";
              this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
              // 
              // gv_GridData
              // 
              this.gv_GridData.GridControl = this.gc_GridData;
              this.gv_GridData.Name = "gv_GridData";
              this.gv_GridData.OptionsView.ColumnAutoWidth = false;
              // 
              // progressPanel1
              // 
              this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
              this.progressPanel1.Appearance.Options.UseBackColor = true;
              this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
              this.progressPanel1.Location = new System.Drawing.Point(419, 187);
              this.progressPanel1.Name = "progressPanel1";
              this.progressPanel1.Size = new System.Drawing.Size(246, 66);
              this.progressPanel1.TabIndex = 1;
              this.progressPanel1.Text = "progressPanel1";
              this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line;
              // 
              // CSVUploding
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.Controls.Add(this.progressPanel1);
              this.Controls.Add(this.gc_GridData);
              this.Name = "CSVUploding";
              this.Size = new System.Drawing.Size(1075, 485);
              this.Load += new System.EventHandler(this.CSVUploding_Load);
              ((System.ComponentModel.ISupportInitialize)(this.gc_GridData)).EndInit();
              this.contextMenuStrip1.ResumeLayout(false);
              ((System.ComponentModel.ISupportInitialize)(this.gv_GridData)).EndInit();
              this.ResumeLayout(false);

          }

          /// <summary> 
          /// Clean up any resources being used.
          /// </summary>
          /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
          protected override void Dispose(bool disposing)
          {
              if (disposing && (components != null))
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }
          #endregion

          /// <summary>
          /// Adds a row through the view; its cells start from each column's DefaultValue set by
          /// AddNewGridProperties or GridProperties.
          /// </summary>
          private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
          {
              gv_GridData.AddNewRow();
          }

    }
}
