/*
 * Turns a spreadsheet or CSV file into saved documents. The user picks a unit and a document type,
 * and can export an empty template whose columns come from the matching table in Document.xml
 * before uploading a filled file. An upload runs ReadExcel, which reads the file and calls
 * GridProperties to map display-name headers to field names, add missing columns with defaults,
 * group rows by DocSlNo and call validateDocument; XlsUploading_Click then loads lookup tables,
 * attaches editors and swaps lookup names for Ids. TableStr, DropDownData, GridLookUpData,
 * selection and Valid carry state between these steps, and the Load handler must fill DropDownData
 * before anything is saved. saveDocument1 sends each checked DocSlNo group to the node service as
 * one header row plus numbered detail rows.
 */
#region namespace
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace DocEntry.CommonDoc
{
    public partial class DocumentUpload : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Cleared at the start of each ReadExcel call.
        /// </summary>
        bool isSave = false;
        /// <summary>
        /// Field definition rows for the chosen document type, copied by ReadExcel from table "T" +
        /// DocId of Document.xml. Rows are read for Field, DisplayName, Type, IsDisplay, isNull,
        /// Width and RepositoryItem. validateDocument and AddRepositoryItem both iterate it, so it
        /// is null until the first upload.
        /// </summary>
        DataTable TableStr;
        /// <summary>
        /// Filled by the Load handler with four tables, named Doc, HEADER, DETAIL and Unit by
        /// position. HEADER and DETAIL hold no rows and act only as column schemas, which
        /// saveDocument1 copies for every document it sends.
        /// </summary>
        DataSet DropDownData = new DataSet();
        /// <summary>
        /// Lookup tables for the grid editors. Each is named after the grid field it serves, such
        /// as CurrencyId or PartyId, so AddRepositoryItem can find it from the Field value alone.
        /// LoadLoclData replaces it on every upload.
        /// </summary>
        DataSet GridLookUpData = new DataSet();
        /// <summary>
        /// True only after validateDocument finishes without an exception. GridProperties sets it
        /// false before revalidating each new upload, and saveDocument1 refuses to save while it is
        /// false.
        /// </summary>
        bool Valid = false;

        /// <summary>
        /// Display names of the required columns, joined with " , "; validateDocument rebuilds it
        /// together with NotNullColl.
        /// </summary>
        string NotNullCollDisplayName = "";
        /// <summary>
        /// Field names of displayed, non-nullable columns, each followed by a semicolon, for
        /// example "ItemId;PartyId;". It stays empty until validateDocument runs, which keeps
        /// gridView1_CustomDrawCell from tinting anything before then.
        /// </summary>
        string NotNullColl = "";

        /// <summary>
        /// Check-mark helper over gv_grid, rebuilt by GridProperties for each upload. It is null
        /// until the first upload, and saveDocument1 does nothing at all while it is null.
        /// </summary>
        GridChekMarkSelection selection;
        /// <summary>
        /// Sets the inherited Formflag and stores saveDocument1 as a Save delegate in the inherited
        /// save member; nothing else in this form calls saveDocument1.
        /// </summary>
        public DocumentUpload()
        {
            InitializeComponent();
            Formflag = true;
            save = new Save(saveDocument1);
        }

        /// <summary>Opened from the menu (its Target).</summary>
        public DocumentUpload(string Caption, string MenuId) : this()
        {
            // The parameterless constructor runs first, so InitializeComponent and the save
            // delegate are in place before Caption replaces the designer's title.
            Text = Caption;
        }
        /// <summary>
        /// Sends every checked row to the node service, one call per distinct DocSlNo. The checked
        /// rows are copied out of the grid and split by DocSlNo. Each group gets a header row
        /// filled from its first row and a detail row for every row, and both tables go to
        /// SaveDocument in a new DataSet. Any exception, including the Valid check, ends the loop
        /// and appears in a message box; groups sent before the failure are not undone here.
        /// </summary>
        private void saveDocument1()
        {
            try
            {
                if (selection != null)
                {
                    // Valid is cleared by GridProperties and set again only when validateDocument
                    // completes, so a failing CalculateCharges blocks saving until Validate
                    // succeeds.
                    if (!Valid)
                        throw new Exception("Correct the uploaded data and validate again");

                    // Only the column layout of this copy matters: Clone gives an empty table with
                    // the same columns, and checked rows are imported into it with their values.
                    DataTable dtStr = ((DataView)gv_grid.DataSource).ToTable();
                    DataTable DataStrgrid = dtStr.Clone();
                    // Row handles 0 to DataRowCount - 1 address data rows only, not the DocSlNo
                    // group rows, so the selection helper is asked about each data row once.
                    for (int i = 0; i < gv_grid.DataRowCount; i++)
                    {
                        if (selection.IsRowSelected(i))
                            DataStrgrid.ImportRow(((DataRowView)gv_grid.GetRow(i)).Row);
                    }
                    if (DataStrgrid.Rows.Count == 0 && DataStrgrid.Rows.Count > 0)
                        throw new Exception("Select Some Items");

                    // Passed unchanged to SaveDocument for every group.
                    int VchType = 1;
                    DataView viewCurrent = DataStrgrid.DefaultView;
                    // ToTable with distinct set to true keeps one row per DocSlNo value. Rows with
                    // DocSlNo A, A and B give two entries, so two documents are built and
                    // SaveDocument is called twice.
                    DataTable DocEntryNo = viewCurrent.ToTable(true, new string[] { "DocSlNo" });

                    foreach (DataRow Dr in DocEntryNo.Rows)
                    {
                        // Apostrophes are doubled so the value stays a string literal inside the
                        // filter: a DocSlNo of O'1 becomes DocSlNo='O''1'.
                        string StrQuery = "DocSlNo='" + Convert.ToString(Dr["DocSlNo"]).Replace("'", "''") + "'";
                        // CopyToDataTable throws when nothing matches. A DBNull DocSlNo becomes an
                        // empty literal that no null cell equals, so such a group ends the save
                        // through the catch.
                        DataTable StrGrid = (DataTableExtensions.CopyToDataTable(DataStrgrid.Select(StrQuery)));
                        // Line counter for ItemSeqNo. It restarts at 1 for each DocSlNo, and the
                        // value 1 also marks the row that fills the header.
                        int SeqNoLine = 1;
                        DataSet Datas = new DataSet();
                        // Fresh copies are made for every group. The HEADER and DETAIL schemas
                        // from the Load handler start empty, and a DataTable can belong to only
                        // one DataSet, so reusing one table across groups would fail when it is
                        // added to the next Datas.
                        DataTable DataSaveHeader = DropDownData.Tables[1].Copy();
                        DataTable DataSaveEntity = DropDownData.Tables[2].Copy();

                        // Each copied field checks this collection, so a source column missing
                        // from the uploaded grid is saved as DBNull. A target column missing from
                        // the HEADER or DETAIL schema throws instead.
                        DataColumnCollection colls = StrGrid.Columns;
                        foreach (DataRow Drrow in StrGrid.Rows)
                        {
                            // Only the first row of a group supplies header fields; header values
                            // in later rows with the same DocSlNo are not read.
                            if (SeqNoLine == 1)
                            {



                                DataRow DrSaveHeader;
                                DrSaveHeader = DataSaveHeader.NewRow();

                              
                                        // Header fields come straight from the grid row, where
                                        // CalculateCharges has already set UnitId, DocId, DocType,
                                        // DocNo, Status and the audit columns.
                                        DrSaveHeader["UnitId"] = colls.Contains("UnitId") ? Drrow["UnitId"] : DBNull.Value;
                                        DrSaveHeader["DocId"] = colls.Contains("DocId") ? Drrow["DocId"] : DBNull.Value;
                                        DrSaveHeader["DocType"] = colls.Contains("DocType") ? Drrow["DocType"] : DBNull.Value;
                                        DrSaveHeader["DocNo"] = colls.Contains("DocNo") ? Drrow["DocNo"] : DBNull.Value;
                                        DrSaveHeader["DocSlNo"] = colls.Contains("DocSlNo") ? Drrow["DocSlNo"] : DBNull.Value;
                                        DrSaveHeader["DocDate"] = colls.Contains("DocDate") ? Drrow["DocDate"] : DBNull.Value;
                                        DrSaveHeader["ValidTillDate"] = colls.Contains("ValidTillDate") ? Drrow["ValidTillDate"] : DBNull.Value;
                                        DrSaveHeader["DueDate"] = colls.Contains("DueDate") ? Drrow["DueDate"] : DBNull.Value;
                                        DrSaveHeader["ReceivedDate"] = colls.Contains("ReceivedDate") ? Drrow["ReceivedDate"] : DBNull.Value;
                                        DrSaveHeader["CustRefDate"] = colls.Contains("CustRefDate") ? Drrow["CustRefDate"] : DBNull.Value;
                                        DrSaveHeader["BillDate"] = colls.Contains("BillDate") ? Drrow["BillDate"] : DBNull.Value;
                                        DrSaveHeader["ChequeDate"] = colls.Contains("ChequeDate") ? Drrow["ChequeDate"] : DBNull.Value;
                                        DrSaveHeader["ReceiptDate"] = colls.Contains("ReceiptDate") ? Drrow["ReceiptDate"] : DBNull.Value;
                                        DrSaveHeader["CustomerRefNo"] = colls.Contains("CustomerRefNo") ? Drrow["CustomerRefNo"] : DBNull.Value;
                                        DrSaveHeader["BillNo"] = colls.Contains("BillNo") ? Drrow["BillNo"] : DBNull.Value;
                                        DrSaveHeader["ChequeNo"] = colls.Contains("ChequeNo") ? Drrow["ChequeNo"] : DBNull.Value;
                                        DrSaveHeader["ReceiptNo"] = colls.Contains("ReceiptNo") ? Drrow["ReceiptNo"] : DBNull.Value;
                                        DrSaveHeader["DocRemarks"] = colls.Contains("DocRemarks") ? Drrow["DocRemarks"] : DBNull.Value;
                                        DrSaveHeader["Status"] = colls.Contains("Status") ? Drrow["Status"] : DBNull.Value;
                                        DrSaveHeader["PartyId"] = colls.Contains("PartyId") ? Drrow["PartyId"] : DBNull.Value;
                                        DrSaveHeader["WarehouseId"] = colls.Contains("WarehouseId") ? Drrow["WarehouseId"] : DBNull.Value;
                                        DrSaveHeader["WarehouseIdIn"] = colls.Contains("WarehouseIdIn") ? Drrow["WarehouseIdIn"] : DBNull.Value;
                                        DrSaveHeader["AccountId"] = colls.Contains("AccountId") ? Drrow["AccountId"] : DBNull.Value;
                                        DrSaveHeader["EmployeeId"] = colls.Contains("EmployeeId") ? Drrow["EmployeeId"] : DBNull.Value;
                                        DrSaveHeader["AgentId"] = colls.Contains("AgentId") ? Drrow["AgentId"] : DBNull.Value;
                                        DrSaveHeader["CommisionValue"] = colls.Contains("CommisionValue") ? Drrow["CommisionValue"] : DBNull.Value;
                                        DrSaveHeader["ExecutiveId"] = colls.Contains("ExecutiveId") ? Drrow["ExecutiveId"] : DBNull.Value;
                                        DrSaveHeader["CurrencyId"] = colls.Contains("CurrencyId") ? Drrow["CurrencyId"] : DBNull.Value;
                                        DrSaveHeader["CurrencyRate"] = colls.Contains("CurrencyRate") ? Drrow["CurrencyRate"] : DBNull.Value;
                                        DrSaveHeader["TermId"] = colls.Contains("TermId") ? Drrow["TermId"] : DBNull.Value;
                                        DrSaveHeader["HeadAttr40"] = colls.Contains("HeadAttr40") ? Drrow["HeadAttr40"] : DBNull.Value;
                                        DrSaveHeader["CreatedBy"] = colls.Contains("CreatedBy") ? Drrow["CreatedBy"] : DBNull.Value;
                                        DrSaveHeader["CreatedDate"] = colls.Contains("CreatedDate") ? Drrow["CreatedDate"] : DBNull.Value;
                                        DrSaveHeader["Modified_By"] = colls.Contains("Modified_By") ? Drrow["Modified_By"] : DBNull.Value;
                                        DrSaveHeader["Modified_Date"] = colls.Contains("Modified_Date") ? Drrow["Modified_Date"] : DBNull.Value;
                                        DrSaveHeader["GeneralTerm"] = colls.Contains("GeneralTerm") ? Drrow["GeneralTerm"] : DBNull.Value;
                                        DrSaveHeader["ConsigneeId"] = colls.Contains("ConsigneeId") ? Drrow["ConsigneeId"] : DBNull.Value;
                                        DrSaveHeader["Nature"] = colls.Contains("Nature") ? Drrow["Nature"] : DBNull.Value;

                                // Exactly one header row is added per DocSlNo group.
                                DataSaveHeader.Rows.Add(DrSaveHeader);
                            }
                            DataRow DrSaveEntity;
                            DrSaveEntity = DataSaveEntity.NewRow();
                            
                                DrSaveEntity["UnitId"] = colls.Contains("UnitId") ? Drrow["UnitId"] : DBNull.Value;
                                DrSaveEntity["DocId"] = colls.Contains("DocId") ? Drrow["DocId"] : DBNull.Value;
                                DrSaveEntity["DocType"] = colls.Contains("DocType") ? Drrow["DocType"] : DBNull.Value;
                                DrSaveEntity["DocNo"] = colls.Contains("DocNo") ? Drrow["DocNo"] : DBNull.Value;
                                // The post-increment stores the current line number and then
                                // advances the counter, so three rows in a group get 1, 2 and 3.
                                DrSaveEntity["ItemSeqNo"] = SeqNoLine++;
                                DrSaveEntity["ItemId"] = colls.Contains("ItemId") ? Drrow["ItemId"] : DBNull.Value;
                                DrSaveEntity["ItemUOM"] = colls.Contains("ItemUOM") ? Drrow["ItemUOM"] : DBNull.Value;
                                DrSaveEntity["ItemQty"] = colls.Contains("ItemQty") ? Drrow["ItemQty"] : DBNull.Value;
                                DrSaveEntity["ItemRejectedQty"] = colls.Contains("ItemRejectedQty") ? Drrow["ItemRejectedQty"] : DBNull.Value;
                                DrSaveEntity["ItemReqDate"] = colls.Contains("ItemReqDate") ? Drrow["ItemReqDate"] : DBNull.Value;
                                DrSaveEntity["DeliveryDate"] = colls.Contains("DeliveryDate") ? Drrow["DeliveryDate"] : DBNull.Value;
                                DrSaveEntity["ItemRemarks"] = colls.Contains("ItemRemarks") ? Drrow["ItemRemarks"] : DBNull.Value;
                                DrSaveEntity["RefUnitId"] = colls.Contains("RefUnitId") ? Drrow["RefUnitId"] : DBNull.Value;
                                DrSaveEntity["RefDocType"] =  colls.Contains("RefDocType") ? Drrow["RefDocType"] : DBNull.Value;
                                DrSaveEntity["RefDocNo"] = colls.Contains("RefDocNo") ? Drrow["RefDocNo"] : DBNull.Value;
                                DrSaveEntity["RefDocSeqNo"] = colls.Contains("RefDocSeqNo") ? Drrow["RefDocSeqNo"] : DBNull.Value;
                                // Always DBNull; no grid value is copied into this column.
                                DrSaveEntity["VchSeqNo"] = DBNull.Value;
                                DrSaveEntity["CostCenter"] = colls.Contains("CostCenter") ? Drrow["CostCenter"] : DBNull.Value;
                                DrSaveEntity["Division"] = colls.Contains("Division") ? Drrow["Division"] : DBNull.Value;
                                DrSaveEntity["Location"] = colls.Contains("Location") ? Drrow["Location"] : DBNull.Value;
                                DrSaveEntity["Project"] = colls.Contains("Project") ? Drrow["Project"] : DBNull.Value;
                                DrSaveEntity["Department"] = colls.Contains("Department") ? Drrow["Department"] : DBNull.Value;
                                DrSaveEntity["JobNumber"] = colls.Contains("JobNumber") ? Drrow["JobNumber"] : DBNull.Value;
                                DrSaveEntity["DetailEntity1"] = colls.Contains("DetailEntity1") ? Drrow["DetailEntity1"] : DBNull.Value;
                                DrSaveEntity["DetailEntity2"] = colls.Contains("DetailEntity2") ? Drrow["DetailEntity2"] : DBNull.Value;
                                DrSaveEntity["DetailSegment1"] = colls.Contains("DetailSegment1") ? Drrow["DetailSegment1"] : DBNull.Value;
                                DrSaveEntity["DetailSegment2"] = colls.Contains("DetailSegment2") ? Drrow["DetailSegment2"] : DBNull.Value;
                                DrSaveEntity["UnitPrice"] = colls.Contains("UnitPrice") ? Drrow["UnitPrice"] : DBNull.Value;
                                DrSaveEntity["DiscountPercent"] = colls.Contains("DiscountPercent") ? Drrow["DiscountPercent"] : DBNull.Value;
                                DrSaveEntity["TaxCd"] = colls.Contains("TaxCd") ? Drrow["TaxCd"] : DBNull.Value;
                                DrSaveEntity["TaxValue"] = colls.Contains("TaxValue") ? Drrow["TaxValue"] : DBNull.Value;
                                DrSaveEntity["NetRate"] = colls.Contains("NetRate") ? Drrow["NetRate"] : DBNull.Value;
                                // Detail audit columns take the current user and clock at save
                                // time, while the header's CreatedBy and Modified_By come from the
                                // grid row. The detail schema names the modify columns ModifyBy
                                // and ModifyDate.
                                DrSaveEntity["CreatedBy"] = Reckoner.References.Current.UserId;
                                DrSaveEntity["CreatedDate"] = DateTime.Now;
                                DrSaveEntity["ModifyBy"] = Reckoner.References.Current.UserId;
                                DrSaveEntity["ModifyDate"] = DateTime.Now;
                                DrSaveEntity["PhysicalQty"] = colls.Contains("PhysicalQty") ? Drrow["PhysicalQty"] : DBNull.Value;
                                DrSaveEntity["TaxAmount"] = colls.Contains("TaxAmount") ? Drrow["TaxAmount"] : DBNull.Value;
                                DrSaveEntity["Barcode"] = colls.Contains("Barcode") ? Drrow["Barcode"] : DBNull.Value;
                                DrSaveEntity["RefDocId"] = colls.Contains("RefDocId") ? Drrow["RefDocId"] : DBNull.Value;
                                DrSaveEntity["LotNo"] = colls.Contains("LotNo") ? Drrow["LotNo"] : DBNull.Value;
                                DrSaveEntity["ManufacturingLotNo"] =  colls.Contains("ManufacturingLotNo") ? Drrow["ManufacturingLotNo"] : DBNull.Value;
                                DrSaveEntity["ManufacturingDate"] = colls.Contains("ManufacturingDate") ? Drrow["ManufacturingDate"] : DBNull.Value;
                                DrSaveEntity["ExpiryDate"] = colls.Contains("ExpiryDate") ? Drrow["ExpiryDate"] : DBNull.Value;
                                DrSaveEntity["StrBin"] = colls.Contains("StrBin") ? Drrow["StrBin"] : DBNull.Value;
                            DataSaveEntity.Rows.Add(DrSaveEntity);
                        }
                        // The header table goes in first, then the detail table. Each keeps the
                        // HEADER or DETAIL name it got in the Load handler, because Copy keeps the
                        // table name.
                        Datas.Tables.Add(DataSaveHeader);
                        Datas.Tables.Add(DataSaveEntity);
                        
                        // One service call per DocSlNo, carrying the shared profile id and
                        // VchType.
                        string str = Reckoner.References.Current.NodeService.SaveDocument(Reckoner.References.Current.Profileid, VchType, Datas);
                    }
                }
            }
            catch (Exception m)
            {
                // Only the message text is shown; the exception's type and stack trace are not
                // displayed.
                DevExpress.XtraEditors.XtraMessageBox.Show(m.Message);
            }
        }
        /// <summary>
        /// Loads the document list, the empty header and detail schemas and the unit list once,
        /// then binds the two selector lookups. The three SELECTs run as one batch and are expected
        /// back in that order as Tables[0] to Tables[2]; "where 1=2" returns no rows, only the
        /// columns.
        /// </summary>
        private void DocumentUpload_Load(object sender, EventArgs e)
        {
            DropDownData = new DataSet();
            string StrQuery = "Select * from t_doc_master;" +
                              "select * from t_doc_header where 1=2 ;" +
                              "select * from t_doc_detail where 1=2;";
            DropDownData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, StrQuery);
            // The shared UnitIdData table is renamed in place before it is copied, and the copy is
            // appended as Tables[3].
            Reckoner.References.Current.UnitIdData.TableName = "UnitData";
            DropDownData.Tables.Add(Reckoner.References.Current.UnitIdData.Copy());
            // Names are assigned by position, so the batch order above and these indexes must
            // change together.
            DropDownData.Tables[1].TableName = "HEADER";
            DropDownData.Tables[2].TableName = "DETAIL";
            DropDownData.Tables[3].TableName = "Unit";
            DropDownData.Tables[0].TableName = "Doc";


            // Shows UnitName and stores UnitId; CalculateCharges writes the chosen value into the
            // UnitId of every grid row.
            UnitIdLookUp.Properties.DataSource = DropDownData.Tables["Unit"];
            UnitIdLookUp.Properties.ValueMember = "UnitId";
            UnitIdLookUp.Properties.DisplayMember = "UnitName";
            UnitIdLookUp.Properties.ShowFooter = false;
            UnitIdLookUp.Properties.ShowHeader = false;
            UnitIdLookUp.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UnitName"));

            // The chosen DocId picks the table "T" + DocId in Document.xml, which drives the
            // template, the upload mapping and validation. CalculateCharges also writes it into
            // every row.
            DocIdLookUp.Properties.DataSource = DropDownData.Tables["Doc"];
            DocIdLookUp.Properties.ValueMember = "DocId";
            DocIdLookUp.Properties.DisplayMember = "DocDesc";
            DocIdLookUp.Properties.ShowFooter = false;
            DocIdLookUp.Properties.ShowHeader = false;
            DocIdLookUp.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DocDesc"));


        }

        /// <summary>
        /// Upload entry point. It asks for a file, then runs reading, lookup loading, editor setup
        /// and name-to-Id matching in that order. Any exception from these steps is shown, and the
        /// remaining steps are skipped.
        /// </summary>
        private void XlsUploading_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so an unselected
            // document type lands in the else branch. The unit selector is not checked here.
            if (!string.IsNullOrEmpty(Convert.ToString(DocIdLookUp.EditValue)))
            {
                OpenFileDialog Op = new OpenFileDialog();
                Op.Multiselect = false;
                Op.Title = "Select File To Attech";
                // No filter is set, so any file can be chosen; ReadExcel decides how to read it
                // from the extension.
                DialogResult dr = Op.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(Op.FileName);
                    var fileName = fileInfo.Name;
                    var fileLocation = fileInfo.FullName;
                    var fileExtension = fileInfo.Extension;
                    if (fileName.Length > 0)
                    {
                        try
                        {
                        // "Yes" becomes HDR=Yes, so the first sheet row is read as column headers.
                        // The entity name is the same "T" + DocId table that ReadExcel loads into
                        // TableStr.
                        ReadExcel(fileLocation, "Yes", "T" + Convert.ToString(DocIdLookUp.EditValue));
                        // LoadLoclData must come before AddRepositoryItem, whose lookup editors
                        // bind to GridLookUpData tables. AddRepositoryItem must come before
                        // CodeNameMachWithName, which only converts columns whose editor is a
                        // lookup.
                        LoadLoclData();
                        AddRepositoryItem(TableStr);
                        CodeNameMachWithName();
                        }
                        catch (Exception m)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(m.Message);
                        }
                    }
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Plz Select master for upload");
            }

        }
        /// <summary>
        /// Exports an empty template for the chosen document type. The grid is rebound to a table
        /// with one typed column per definition row, and captions and visibility are applied. The
        /// view is then exported as CSV and XLS into the Downloads folder, so the file headers
        /// follow the DisplayName captions that LoadCsv and GridProperties later match on.
        /// </summary>
        private void DownloadXlsFormate_Click(object sender, EventArgs e)
        {
            try
            {

                string FilePath = Application.StartupPath + "\\Document.xml";
                DataSet DataSets = new DataSet();
                // Document.xml is read from the application folder on every click. A missing file,
                // or a document type with no "T" + DocId table, raises an exception that ends in
                // the message box.
                DataSets.ReadXml(FilePath);

                DataTable DataGet;
                DataGet = CreateEntityDataTable(DataSets.Tables["T" + Convert.ToString(DocIdLookUp.EditValue)].Copy());
                gc_gridcon.DataSource = DataGet;
                // PopulateColumns creates one grid column per table column, so GridCollDisplayName
                // can find each Field by name.
                gv_grid.PopulateColumns();

                GridCollDisplayName(DataSets.Tables["T" + Convert.ToString(DocIdLookUp.EditValue)].Copy());

                // The Downloads folder is created when missing so both exports have a target.
                string DownloadFolder = Common.KnownFolders.GetPath(Common.KnownFolder.Downloads);
                if (!Directory.Exists(DownloadFolder))
                {
                    Directory.CreateDirectory(DownloadFolder);
                }

                // The name ends with a dot and each export appends its extension: a document shown
                // as Sales Order gives Sales Order.csv and Sales Order.xls.
                string FileName = DownloadFolder + "\\" + DocIdLookUp.Text + ".";

                ((GridView)gc_gridcon.MainView).ExportToCsv(FileName + "csv", new DevExpress.XtraPrinting.CsvExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                ((GridView)gc_gridcon.MainView).ExportToXls(FileName + "xls", new DevExpress.XtraPrinting.XlsExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG });

                DevExpress.XtraEditors.XtraMessageBox.Show("File Formate Download Successfull");

            }
            catch (Exception m)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(m.Message);
            }
        }

        #region Gidview Events

        /// <summary>
        /// Empty handler; GridProperties detaches it from ValidateRow on each upload.
        /// </summary>
        private void gv_GridData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
           
        }
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        { }

        /// <summary>
        /// Empty handler; GridProperties attaches it to ProcessGridKey on each upload.
        /// </summary>
        private void gridControl_Product_ProcessGridKey(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Tints required cells that are blank. Only the background is filled and Handled stays
        /// false, so the grid still draws the cell content over the tint. validateDocument attaches
        /// this handler, GridProperties detaches it before each new upload is validated, and any
        /// exception while painting is ignored.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (NotNullColl.Length > 0)
                {
                    // Convert.ToString turns null and DBNull into an empty string, so both count
                    // as blank.
                    if (NotNullColl.Contains(e.Column.FieldName) && string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                    {
                        // The rectangle is inset by one pixel on every side: a 100 by 20 cell at
                        // (X, Y) gets a 98 by 18 fill at (X+1, Y+1).
                        e.Graphics.FillRectangle(Brushes.LightYellow, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                        e.Handled = false;
                    }
                    // Filled cells get a transparent fill, which leaves their look unchanged.
                    if (NotNullColl.Contains(e.Column.FieldName) && !string.IsNullOrEmpty(Convert.ToString(e.CellValue)))
                    {
                        e.Graphics.FillRectangle(Brushes.Transparent, e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2);
                        e.Handled = false;
                    }
                }
            }
            catch (Exception)
            {
                 
            }
        }
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
           
        }
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }
        #endregion

        #region Datatable Functions
        /// <summary>
        /// Builds an empty table with one column per definition row, named by Field and typed by
        /// Type. Type matching is exact and case-sensitive: Int, Decimal, BigInt, SmallInt,
        /// DateTime and Date change the type, while Time and any other value keep System.String. A
        /// repeated Field makes Columns.Add throw, and the error is rethrown as a plain Exception
        /// with the same message.
        /// </summary>
        public DataTable CreateEntityDataTable(DataTable dt)
        {
            try
            {
                DataTable tbl1 = new DataTable();
                foreach (DataRow Dr in dt.Rows)
                {
                    DataColumn column1 = new DataColumn(Convert.ToString(Dr["Field"]));
                    column1.DataType = Type.GetType("System.String");
                    string ColType = Convert.ToString(Dr["Type"]);
                    if (ColType == ("Int"))
                        column1.DataType = Type.GetType("System.Int32");
                    else if (ColType == ("Decimal"))
                        column1.DataType = Type.GetType("System.Decimal");
                    else if (ColType == ("BigInt"))
                        column1.DataType = Type.GetType("System.Int64");
                    else if (ColType == ("SmallInt"))
                        column1.DataType = Type.GetType("System.Int16");
                    else if (ColType == ("DateTime"))
                        column1.DataType = Type.GetType("System.DateTime");
                    else if (ColType == ("Date"))
                        column1.DataType = Type.GetType("System.DateTime");
                    else if (ColType == ("Time"))
                        column1.DataType = Type.GetType("System.String");

                    tbl1.Columns.Add(column1);
                }

                return tbl1;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Applies each definition row to its grid column. DisplayName becomes the caption,
        /// IsDisplay "Y" makes the column visible, visible columns are numbered in definition order
        /// and Width comes from the row. Rows A (Y), B (N) and C (Y) give A index 0, C index 1 and
        /// B hidden. A Field with no grid column, or a displayed row whose Width is not a number,
        /// throws, and the message is rethrown.
        /// </summary>
        public void GridCollDisplayName(DataTable dt)
        {
            try
            {
                int j = 0;
                foreach (DataRow Dr in dt.Rows)
                {
                    gv_grid.Columns[Convert.ToString(Dr["Field"])].Caption = Convert.ToString(Dr["DisplayName"]);
                    gv_grid.Columns[Convert.ToString(Dr["Field"])].Visible = Convert.ToString(Dr["IsDisplay"]) == "Y" ? true : false;
                    if (Convert.ToString(Dr["IsDisplay"]) == "Y")
                    {
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].VisibleIndex = j++;
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].Width = Convert.ToInt32(Dr["Width"]);

                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Attaches one in-place editor per definition row, chosen by its RepositoryItem value:
        /// CheckEdit, Text, LookUpEdit or DateEdit. Any other value keeps the grid's default
        /// editor. Each editor is registered in gc_gridcon.RepositoryItems and set as that column's
        /// ColumnEdit, and a Field with no grid column throws with its message rethrown.
        /// </summary>
        public void AddRepositoryItem(DataTable DataStrgrid)
        {
            try
            {
                foreach (DataRow Dr in DataStrgrid.Rows)
                {
                    #region repositoryItemCheckEdit1 Set All CheckEdit Repository
                    if (Convert.ToString(Dr["RepositoryItem"]) == "CheckEdit")
                    {

                        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                        // The check box reads and writes the strings Y and N, so these columns
                        // hold text rather than booleans.
                        repositoryItemCheckEdit1.ValueChecked = "Y";
                        repositoryItemCheckEdit1.ValueUnchecked = "N";
                        gc_gridcon.RepositoryItems.Add(repositoryItemCheckEdit1);
                        repositoryItemCheckEdit1.AccessibleName = Convert.ToString(Dr["Field"]);
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].ColumnEdit = repositoryItemCheckEdit1;
                    }
                    #endregion

                    #region repositoryItemTextEdit1 Set All TextEdit Repository
                    if (Convert.ToString(Dr["RepositoryItem"]) == "Text")
                    {

                        RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
                        gc_gridcon.RepositoryItems.Add(repositoryItemTextEdit);
                        repositoryItemTextEdit.AccessibleName = Convert.ToString(Dr["Field"]);
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].ColumnEdit = repositoryItemTextEdit;
                    }
                    #endregion

                    #region repositoryItemTextEdit1 Set All LookUpEdit Repository
                    if (Convert.ToString(Dr["RepositoryItem"]) == "LookUpEdit")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                        repositoryItemLookUpEdit.AccessibleName = Convert.ToString(Dr["Field"]);
                        // The table is found by Field name. A field without a matching
                        // GridLookUpData table gets a null DataSource, and CodeNameMachWithName
                        // then leaves that column's non-blank cells unchanged.
                        repositoryItemLookUpEdit.DataSource = GridLookUpData.Tables[Convert.ToString(Dr["Field"])];
                        // All lookup tables expose Id and Name columns: the SQL aliases them, and
                        // LoadLoclData adds Id expression columns for the JSON-based tables.
                        repositoryItemLookUpEdit.DisplayMember = "Name";
                        repositoryItemLookUpEdit.ValueMember = "Id";
                        // Values with no matching Id display as blank text instead of the raw
                        // value.
                        repositoryItemLookUpEdit.NullText = "";
                        repositoryItemLookUpEdit.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                        gc_gridcon.RepositoryItems.Add(repositoryItemLookUpEdit);
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].ColumnEdit = repositoryItemLookUpEdit;

                    }
                    #endregion

                    #region repositoryItemDateEdit1 Set All DateEdit Repository
                    if (Convert.ToString(Dr["RepositoryItem"]) == "DateEdit")
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        repositoryItemDateEdit1.AccessibleName = Convert.ToString(Dr["Field"]);
                        gc_gridcon.RepositoryItems.Add(repositoryItemDateEdit1);
                        gv_grid.Columns[Convert.ToString(Dr["Field"])].ColumnEdit = repositoryItemDateEdit1;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This replaces each lookup column's file value with a master Id. An exact Id match wins;
        /// otherwise the first row whose Name equals the value is used; with no match, or a blank
        /// cell, the cell becomes DBNull.
        /// </summary>
        public void CodeNameMachWithName()
        {
            // Works on a copy of the grid's rows and binds the grid to that copy at the end.
            // Exceptions at the column, row and whole-method levels are all swallowed, so a
            // failure leaves the affected cells, or the whole grid, as they were.
            try
            {
                // Copy data into dataTable
                DataTable dtStr = ((DataView)gv_grid.DataSource).ToTable();


                try
                {
                    foreach (GridColumn Gridcol in gv_grid.Columns)
                    {
                        // The editor type is compared by its full name, so only editors of exactly
                        // RepositoryItemLookUpEdit qualify, not subclasses.
                        if (Gridcol.ColumnEdit != null && Convert.ToString(Gridcol.ColumnEdit.GetType()) == "DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit")
                        {
                            try
                            {
                                #region Assign ===> collowLookup Data To  Column Data Source

                                RepositoryItemLookUpEdit repositoryItemLookUpEdit = (RepositoryItemLookUpEdit)Gridcol.ColumnEdit;
                                DataTable dtColumns_LookUpEdit_data = null;
                                if (repositoryItemLookUpEdit.DataSource != null)
                                    dtColumns_LookUpEdit_data = (DataTable)repositoryItemLookUpEdit.DataSource;
                                #endregion

                                try
                                {
                                    foreach (DataRow Dri in dtStr.Rows)
                                    {
                                        try
                                        {
                                            #region Single Rows Data Geting
                                            // Worked case with lookup rows (Id 12, Name "Box") and
                                            // (Id 3, Name "12"). A cell "12" becomes 12 through
                                            // the Id match, never 3. A cell "Box" has no Id match
                                            // and becomes 12 through the Name match.
                                            object DataGet = Dri[Gridcol.FieldName];
                                            string Likeq = "Id = '" + Convert.ToString(DataGet).Replace("'", "''") + "'";
                                            // Name matching is an exact comparison, and when
                                            // several rows have that Name, the first row in the
                                            // table wins.
                                            string LikeqNname = "Name = '" + Convert.ToString(DataGet).Replace("'", "''") + "'";
                                            // An empty cell becomes DBNull.
                                            if (string.IsNullOrEmpty(Convert.ToString(DataGet)))
                                                DataGet = DBNull.Value;
                                            else if (dtColumns_LookUpEdit_data.Select(Likeq).Length > 0)
                                                DataGet = (DataTableExtensions.CopyToDataTable(dtColumns_LookUpEdit_data.Select(Likeq))).Rows[0]["Id"];

                                            else if (dtColumns_LookUpEdit_data.Select(LikeqNname).Length > 0)
                                                DataGet = (DataTableExtensions.CopyToDataTable(dtColumns_LookUpEdit_data.Select(LikeqNname))).Rows[0]["Id"];

                                            else
                                                DataGet = DBNull.Value;
                                            #endregion

                                            // Writes the Id back into the copy. The column keeps
                                            // the type it got from the file, so the Id is
                                            // converted to that type on assignment; a failed
                                            // conversion is swallowed by the catch below and the
                                            // old value stays.
                                            Dri[Gridcol.FieldName] = DataGet;
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }


                // Binding the converted copy replaces the grid's data, so the grid holds Ids while
                // the lookup editors display the matching Names.
                gc_gridcon.DataSource = dtStr;

            }

            catch (Exception)
            {
               
            }
        }
        /// <summary>
        /// Reads a delimited text file into a table whose columns are the header names that match a
        /// definition DisplayName. Blank lines are skipped, semicolons count as commas, and the
        /// first non-blank line is the header. Fields are split on every separator with no quote
        /// handling, so values must not contain commas or semicolons. If the file has no non-blank
        /// line, the result is null.
        /// </summary>
        public DataTable LoadCsv(string Path, DataTable strdt)
        {
            try
            {
                StreamReader sr = new StreamReader(Path);
                DataTable Datainput = null;
                int i = 0;
                string[] headers = null; //headers here
                string[] fields = null;
                
                while (!sr.EndOfStream)
                {
                    // The whole line is trimmed, so spaces before the first field and after the
                    // last are dropped, while inner fields keep theirs.
                    string line = sr.ReadLine().Trim();
                    if (line.Length > 0)
                    {
                        // A line "a;b,c" splits into the three fields a, b and c.
                        line = line.Replace(';', ',');

                        fields = line.Split(',');
                        // The header line is split the same way and kept in headers; later lines
                        // are matched against it by position.
                        if (i == 0)
                        {
                            i = 1;
                            headers = line.Split(',');
                            Datainput = new DataTable();
                            // Columns are created in definition order, not file order, and only
                            // for headers equal to a DisplayName under an exact, case-sensitive
                            // comparison; unmatched file columns are dropped.
                            foreach (DataRow Dr in strdt.Rows)
                            {
                                foreach (String st in headers)
                                {
                                    if (Convert.ToString(Dr["DisplayName"]) == st)
                                    {
                                        // The column is named with UppercaseFirst of the header,
                                        // but values are later stored under the raw header text.
                                        // DataColumnCollection falls back to a case-insensitive
                                        // name match, which is how dr[headers[j]] finds the
                                        // renamed column.
                                        DataColumn column = new DataColumn(UppercaseFirst(st));
                                        column.DataType = Type.GetType("System.String");
                                        string ColType = Convert.ToString(Dr["Type"]);
                                        if (ColType == ("int"))
                                            column.DataType = Type.GetType("System.Int32");
                                        if (ColType == ("Int"))
                                            column.DataType = Type.GetType("System.Int32");
                                        else if (ColType == ("Decimal"))
                                            column.DataType = Type.GetType("System.Decimal");
                                        else if (ColType == ("BigInt"))
                                            column.DataType = Type.GetType("System.Int64");
                                        else if (ColType == ("SmallInt"))
                                            column.DataType = Type.GetType("System.Int16");
                                        else if (ColType == ("DateTime"))
                                            column.DataType = Type.GetType("System.DateTime");
                                        else if (ColType == ("Date"))
                                            column.DataType = Type.GetType("System.DateTime");
                                        else if (ColType == ("Time"))
                                            column.DataType = Type.GetType("System.String");
                                        Datainput.Columns.Add(column);
                                        // With DBNull as the default, a field that is missing or
                                        // fails to parse leaves the cell empty rather than zero.
                                        column.DefaultValue = DBNull.Value;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Each data line fills one row: for every definition row, each header
                            // position with the same DisplayName is parsed by that definition's
                            // Type. A line with fewer fields than a matched header position throws
                            // an index error, which ends the whole read.
                            DataRow dr = Datainput.NewRow();
                            foreach (DataRow Dr in strdt.Rows)
                            {
                                for (int j = 0; j < headers.Length; j++)
                                {
                                    if (headers[j] == Convert.ToString(Dr["DisplayName"]))
                                    {
                                        string Type = Convert.ToString(Dr["Type"]);

                                        // Worked case for SmallInt: "40" stores 40, while "70000"
                                        // overflows short, so TryParse fails and the cell stays
                                        // DBNull; the other numeric types follow the same pattern.
                                        if (Type == ("int"))
                                        {
                                            bool isParsed = false;
                                            int outValue = 0;
                                            isParsed = int.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        // String and string types store the raw text unchanged, so
                                        // an empty field becomes an empty string rather than
                                        // DBNull.
                                        if (Type == ("String"))
                                        {
                                            dr[headers[j]] = Convert.ToString(fields[j]);
                                        }
                                        if (Type == ("string"))
                                        {
                                            dr[headers[j]] = Convert.ToString(fields[j]);
                                        }
                                        if (Type == ("Int"))
                                        {
                                            bool isParsed = false;
                                            int outValue = 0;
                                            isParsed = int.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("Decimal"))
                                        {
                                            bool isParsed = false;
                                            decimal outValue = 0;
                                            isParsed = decimal.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("BigInt"))
                                        {
                                            bool isParsed = false;
                                            long outValue = 0;
                                            isParsed = long.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("SmallInt"))
                                        {
                                            bool isParsed = false;
                                            short outValue = 0;
                                            isParsed = short.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("DateTime"))
                                        {
                                            bool isParsed = false;
                                            DateTime outValue;
                                            isParsed = DateTime.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("Date"))
                                        {
                                            bool isParsed = false;
                                            DateTime outValue;
                                            isParsed = DateTime.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }
                                        else if (Type == ("Time"))
                                        {
                                            bool isParsed = false;
                                            DateTime outValue;
                                            isParsed = DateTime.TryParse(fields[j].ToString(), out outValue);
                                            if (isParsed)
                                                dr[headers[j]] = outValue;
                                        }

                                    }
                                }
                            }
                            Datainput.Rows.Add(dr);
                        }
                    }
                }
                sr.Close();
                sr.Dispose();
                return Datainput;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Upper-cases the first character and lower-cases the rest, so "ITEM QTY" becomes "Item
        /// qty". Null or empty input gives an empty string.
        /// </summary>
        static string UppercaseFirst(string s)
        {
            try
            {
                // Check for empty string.
                if (string.IsNullOrEmpty(s))
                {
                    return string.Empty;
                }
                // Return char and concat substring.
                return char.ToUpper(s[0]) + s.Substring(1).ToLower();
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion

        #region Grid Property

        /// <summary>
        /// Turns the raw file table into the grid's data and resets the grid for it. Each
        /// definition row either renames the file column named by its DisplayName to its Field, or
        /// adds a typed column named Field with a default taken from Default. The grid is then
        /// bound, captioned and grouped by DocSlNo, earlier editors are cleared, and the check-mark
        /// selection is rebuilt before revalidation. Any exception goes to a message box instead of
        /// the caller.
        /// </summary>
        public void GridProperties(string EntityName, DataTable StrData, DataTable fileData)
        {
            try
            {
                foreach (DataRow dr in StrData.Rows)
                {
                    DataColumnCollection distrDetails = fileData.Columns;
                    // DataColumnCollection.Contains and the indexer also match names
                    // case-insensitively, so a CSV column renamed by UppercaseFirst is still found
                    // by its DisplayName.
                    if (distrDetails.Contains(Convert.ToString(dr["DisplayName"])))
                    {
                        fileData.Columns[Convert.ToString(dr["DisplayName"])].ColumnName = Convert.ToString(dr["Field"]);
                    }
                    else
                    {

                        // A column the file lacks is added with the definition's type. Adding a
                        // column with a DefaultValue to a table that already has rows fills those
                        // rows with it, so every imported row gets the default.
                        DataColumn column1 = new DataColumn(Convert.ToString(dr["Field"]));
                        column1.DataType = Type.GetType("System.String");
                        string ColType = Convert.ToString(dr["Type"]);
                        if (ColType == ("Int"))
                        {
                            column1.DataType = Type.GetType("System.Int32");
                            bool isParsed = false;
                            int outValue = 0;
                            // A Default that does not parse as the column type sets no default, so
                            // the new cells stay DBNull.
                            isParsed = int.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        if (ColType == ("int"))
                        {
                            column1.DataType = Type.GetType("System.Int32");
                            bool isParsed = false;
                            int outValue = 0;
                            isParsed = int.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("Decimal"))
                        {
                            column1.DataType = Type.GetType("System.Decimal");
                            bool isParsed = false;
                            decimal outValue = 0;
                            isParsed = decimal.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("BigInt"))
                        {
                            column1.DataType = Type.GetType("System.Int64");
                            bool isParsed = false;
                            long outValue = 0;
                            isParsed = long.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("SmallInt"))
                        {
                            column1.DataType = Type.GetType("System.Int16");
                            bool isParsed = false;
                            short outValue = 0;
                            isParsed = short.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("DateTime"))
                        {
                            column1.DataType = Type.GetType("System.DateTime");
                            bool isParsed = false;
                            DateTime outValue;
                            isParsed = DateTime.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("Date"))
                        {
                            column1.DataType = Type.GetType("System.DateTime");
                            bool isParsed = false;
                            DateTime outValue;
                            isParsed = DateTime.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else if (ColType == ("Time"))
                        {
                            column1.DataType = Type.GetType("System.String");
                            bool isParsed = false;
                            DateTime outValue;
                            isParsed = DateTime.TryParse(Convert.ToString(dr["Default"]), out outValue);
                            if (isParsed)
                                column1.DefaultValue = outValue;
                        }
                        else
                            column1.DefaultValue = Convert.ToString(dr["Default"]);


                        // CreatedDate and CreatedBy get the upload time and the current user when
                        // the file lacks them, replacing any Default from the definition.
                        if (Convert.ToString(dr["Field"]) == "CreatedDate")
                        {
                            column1.DefaultValue = DateTime.Now;
                        }
                        if (Convert.ToString(dr["Field"]) == "CreatedBy")
                        {
                            column1.DefaultValue = Reckoner.References.Current.UserId;
                        }

                        fileData.Columns.Add(column1);
                    }

                }

                // Binding fileData and calling PopulateColumns builds one grid column per table
                // column, which GridCollDisplayName then captions and orders.
                gc_gridcon.DataSource = fileData;
                gv_grid.PopulateColumns();


                GridCollDisplayName(StrData);


                #region Group
                // Grouping by DocSlNo shows each future document as one group. The data must
                // therefore have a DocSlNo column; otherwise Columns["DocSlNo"] is null and the
                // exception ends in the message box.
                gv_grid.Columns["DocSlNo"].Group();
                #endregion

                // Removes the editors of any earlier upload; XlsUploading_Click adds the new ones
                // after ReadExcel returns.
                gc_gridcon.RepositoryItems.Clear();
                gv_grid.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
                gv_grid.RowStyle -= new RowStyleEventHandler(gridView1_RowStyle);
                // Detached here so no required-cell tinting runs until validateDocument reattaches
                // it with the new required list.
                gv_grid.CustomDrawCell -= new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
                gc_gridcon.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(gridControl_Product_ProcessGridKey);
                gv_grid.ValidatingEditor -= new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gridView1_ValidatingEditor);
                gv_grid.ValidateRow -= new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gv_GridData_ValidateRow);

                // A new helper is made for every upload. Its column, reached by the name
                // CheckMarkSelection, is placed first and made editable so rows can be ticked.
                selection = new GridChekMarkSelection(gv_grid, "");
                selection.CheckMarkColumn.VisibleIndex = 0;
                selection.CheckMarkColumn.Caption = "Select";
                gv_grid.Columns["CheckMarkSelection"].OptionsColumn.AllowEdit = true;
                // Cleared first so saving stays blocked if validateDocument throws.
                Valid = false;
                validateDocument();
            }
            catch (Exception m)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(m.Message);
            }
        }
        /// <summary>
        /// Lets the user rerun validation after editing cells in the grid.
        /// </summary>
        private void validate_Click(object sender, EventArgs e)
        {
            validateDocument();
        }

        /// <summary>
        /// Rebuilds the required-column list from TableStr, recomputes defaults and amounts through
        /// CalculateCharges, attaches the tinting handler and sets Valid. Blank required cells are
        /// tinted, not rejected: Valid becomes true whenever CalculateCharges completes. Before any
        /// upload TableStr is null, so the loop throws and Valid ends false.
        /// </summary>
        public void validateDocument()
        {
            try
            {
                NotNullCollDisplayName = "";
                NotNullColl = "";
                foreach (DataRow dr in TableStr.Rows)
                {
                    // Non-Nullable validation
                    if (Convert.ToString(dr["IsDisplay"]) == "Y" && Convert.ToString(dr["isNull"]) == "N")
                    {
                        NotNullColl += Convert.ToString(dr["Field"]) + ";";
                        NotNullCollDisplayName += Convert.ToString(dr["DisplayName"]) + " , ";
                    }
                }
                CalculateCharges();
                gv_grid.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
                Valid = true;
            }
            catch (Exception m)
            {
                Valid = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(m.Message);
            }
        }

        /// <summary>
        /// Refreshing Colloom etc....
        /// </summary>
        public void CalculateCharges()
        {
            // Rewrites every grid row in a copy and rebinds the grid to it. Fixed fields come from
            // the selectors, constants and the current user and clock. Empty or non-positive
            // quantities, price, discount and tax get defaults, and then TaxAmount and NetRate are
            // computed. A column named below that the data lacks, or a non-numeric amount, throws;
            // the error is rethrown, so validateDocument leaves Valid false.
            try
            {
                // No row is focused while the rows are copied and the grid is rebound.
                gv_grid.FocusedRowHandle = -1;
                DataTable dtStr = ((DataView)gv_grid.DataSource).ToTable();
                foreach (DataRow Dr in dtStr.Rows)
                {
                    Dr["UnitId"] = UnitIdLookUp.EditValue;
                    Dr["DocId"] = DocIdLookUp.EditValue;
                    // Every row gets the same DocType, an empty DocNo and Status "3", whatever the
                    // file held.
                    Dr["DocType"] = "0000";
                    Dr["DocNo"] = DBNull.Value;
                    Dr["Status"] = "3";

                    Dr["CreatedBy"] = Reckoner.References.Current.UserId;
                    Dr["CreatedDate"] = DateTime.Now;
                    Dr["Modified_By"] = Reckoner.References.Current.UserId;
                    Dr["Modified_Date"] = DateTime.Now;
                   
                    // The blank check runs first and || short-circuits, so Convert.ToDecimal sees
                    // only non-empty values. A blank or non-positive ItemQty becomes 1.
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["ItemQty"])) || Convert.ToDecimal(Dr["ItemQty"]) <= 0)
                    {
                        Dr["ItemQty"] = 1.00m;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["PhysicalQty"])) || Convert.ToDecimal(Dr["PhysicalQty"]) <= 0)
                    {
                        Dr["PhysicalQty"] = 0.00m;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["ItemRejectedQty"])) || Convert.ToDecimal(Dr["ItemRejectedQty"]) <= 0)
                    {
                        Dr["ItemRejectedQty"] = 0.00m;
                    }
                    // A missing or non-positive UnitPrice becomes 0.01 rather than zero.
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["UnitPrice"])) || Convert.ToDecimal(Dr["UnitPrice"]) <= 0)
                    {
                        Dr["UnitPrice"] = 0.01m;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["DiscountPercent"])) || Convert.ToDecimal(Dr["DiscountPercent"]) <= 0)
                    {
                        Dr["DiscountPercent"] = 0.00m;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(Dr["TaxValue"])) || Convert.ToDecimal(Dr["TaxValue"]) <= 0)
                    {
                        Dr["TaxValue"] = 0.00m;
                    }

                    // TaxAmount is computed per unit: UnitPrice 200 and TaxValue 18 give 200 × 18
                    // / 100 = 36, and ItemQty is not applied.
                    Dr["TaxAmount"] = Convert.ToDecimal(Dr["UnitPrice"]) * Convert.ToDecimal(Dr["TaxValue"]) / 100;
                    // For UnitPrice 200, ItemQty 3 and DiscountPercent 10, the result is 600 − 60
                    // = 540.
                    Dr["NetRate"] = Convert.ToDecimal(Dr["UnitPrice"]) * Convert.ToDecimal(Dr["ItemQty"])
                                   - Convert.ToDecimal(Dr["UnitPrice"]) * Convert.ToDecimal(Dr["DiscountPercent"]) * Convert.ToDecimal(Dr["ItemQty"]) / 100;


                }
                // Rebinding a copy replaces the grid's table; later steps read the grid again
                // through its DataSource rather than keeping dtStr.
                gc_gridcon.DataSource = dtStr.Copy();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
       
        #endregion

        #region Excel Viewer
        /// <summary>
        /// Loads the definitions and the uploaded file and hands both to GridProperties. A .csv
        /// file goes through LoadCsv. An .xls or .xlsx file goes through either ReadFirstSheet or
        /// an OLE DB read of the first sheet, chosen by ExcelSheet.OleDbExcel. Any exception is
        /// rethrown with only its message.
        /// </summary>
        public void ReadExcel(string fileName, string HDR, string EntityName)
        {
            try
            {
                isSave = false;
                string FilePath = Application.StartupPath + "\\Document.xml";
                DataSet DataSets = new DataSet();
                DataSets.ReadXml(FilePath);
                // TableStr is replaced on every upload, even when the file later fails to read.
                TableStr = DataSets.Tables["T" + Convert.ToString(DocIdLookUp.EditValue)].Copy();
                string connectionString = "";

                FileInfo fileinfo = new FileInfo(fileName);
                // ToLower makes the extension checks case-insensitive, so FILE.CSV is read as CSV.
                if (fileinfo.Extension.ToLower() == ".csv")
                {
                    GridProperties(EntityName, DataSets.Tables[EntityName].Copy(), LoadCsv(fileName, DataSets.Tables[EntityName].Copy()));
                }
                else
                {
                    // HDR takes the caller's value and IMEX=1 is set in Extended Properties. Any
                    // other extension leaves the connection string empty, so the OLE DB path fails
                    // when it opens the connection.
                    if (fileinfo.Extension.ToLower() == ".xls")
                        connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";" + "Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=1\"";
                    else if (fileinfo.Extension.ToLower() == ".xlsx")
                        connectionString = " Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=1\"";

                    // When the flag is off, ReadFirstSheet supplies the table and the OLE DB code
                    // below is skipped.
                    if (!iReckoner.Common.ExcelSheet.OleDbExcel)
                    {
                        GridProperties(EntityName, DataSets.Tables[EntityName].Copy(), iReckoner.Common.ExcelSheet.ReadFirstSheet(fileName, HDR));
                        return;
                    }
                    DataSet ds = new DataSet();
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        connection.Open();
                        DataTable tables = connection.GetSchema();
                        DataTable dt = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                        // The first table name the provider returns is read and any other sheets
                        // are ignored; a workbook with no table makes Rows[0] throw.
                        string SheetName = dt.Rows[0]["TABLE_NAME"].ToString();

                        // Brackets delimit the sheet name so it still works as a table reference
                        // when it contains spaces or a dollar sign.
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + SheetName + "]", connection);
                        cmd.CommandType = CommandType.Text;
                        DataTable dtrExcel = new DataTable(SheetName);
                        ds.Tables.Add(dtrExcel);
                        OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                        // With HDR=Yes the sheet's first row names the columns, which
                        // GridProperties matches against each DisplayName.
                        da.Fill(dtrExcel);

                        GridProperties(EntityName, DataSets.Tables[EntityName].Copy(), dtrExcel);
                    }
                }
            }
            catch (Exception m)
            {
                throw new Exception(m.Message);
            }
        }
        #endregion

        #region Lookup data
        /// <summary>
        /// Rebuilds GridLookUpData from seven database queries and two JSON files, naming each
        /// table after the grid field it serves. The queries alias their columns to Id, Name and
        /// ShortName, and the JSON tables gain an Id expression column. Any exception is swallowed.
        /// If the query fails, the previous GridLookUpData is kept; if a JSON step fails, the
        /// tables added before it remain and the later lookups are missing.
        /// </summary>
        public void LoadLoclData()
        {

            try
            {
                string GridLookUpQuery = "select CurrencyId Id,CurrencyName Name,CurrencySymbol ShortName from t_currency_master;" +
                                "select WarehouseId Id,WarehouseName Name,ShortName ShortName  from t_warehouse_master ;" +
                                "select CodeValue Id,CodeName Name ,CodeId ShortName from t_code_master where CodeId='doc_status' ;" +
                                "select CostCentreId Id,CostCentreName Name,ShortName ShortName  from t_cost_centre_master;" +
                                "select TermId Id,TermName Name,ShortName ShortName  from t_term_defn;" +
                                "select TaxGroupID Id,TaxGroupName Name,TaxCategory ShortName from t_tax_group_header;" +
                                "select CodeValue Id,CodeName Name ,CodeId ShortName from t_code_master where CodeId='Nature';";

                GridLookUpData = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Reckoner.References.Current.Profileid, GridLookUpQuery);

                // Names are assigned by position and must follow the order of the SELECTs above;
                // the two code-master queries differ only in their CodeId filter.
                GridLookUpData.Tables[0].TableName = "CurrencyId";
                GridLookUpData.Tables[1].TableName = "WarehouseId";
                GridLookUpData.Tables[2].TableName = "Status";
                GridLookUpData.Tables[3].TableName = "CostCenter";
                GridLookUpData.Tables[4].TableName = "TermId";
                GridLookUpData.Tables[5].TableName = "TaxCd";
                GridLookUpData.Tables[6].TableName = "Nature";


                DataTable ItemTable = ReadJsonFile("entity_Item.json");
                GridLookUpData.Tables.Add(ItemTable);
                GridLookUpData.Tables[7].TableName = "ItemId";
                // An expression column exposes ItemId under the shared Id name; the file has Name.
                GridLookUpData.Tables[7].Columns.Add("Id", GridLookUpData.Tables[7].Columns["ItemId"].DataType, "ItemId");

                DataTable PartyTable = ReadJsonFile("entity_Party.json");
                // Parties are split by PartyType into separate lookups. CopyToDataTable throws
                // when nothing matches, so an empty selection falls back to Clone, which keeps the
                // columns so the Id expression column can still be added.
                GridLookUpData.Tables.Add(PartyTable.Select("PartyType ='1'").Length > 0 ? DataTableExtensions.CopyToDataTable(PartyTable.Select("PartyType ='1'")) : PartyTable.Clone());
                GridLookUpData.Tables[8].TableName = "PartyId";
                GridLookUpData.Tables[8].Columns.Add("Id", GridLookUpData.Tables[8].Columns["PartyId"].DataType, "PartyId");

                GridLookUpData.Tables.Add(PartyTable.Select("PartyType ='3'").Length > 0 ? DataTableExtensions.CopyToDataTable(PartyTable.Select("PartyType ='3'")) : PartyTable.Clone());
                GridLookUpData.Tables[9].TableName = "AgentId";
                GridLookUpData.Tables[9].Columns.Add("Id", GridLookUpData.Tables[9].Columns["PartyId"].DataType, "PartyId");

                GridLookUpData.Tables.Add(PartyTable.Select("PartyType ='4'").Length > 0 ? DataTableExtensions.CopyToDataTable(PartyTable.Select("PartyType ='4'")) : PartyTable.Clone());
                GridLookUpData.Tables[10].TableName = "ExecutiveId";
                GridLookUpData.Tables[10].Columns.Add("Id", GridLookUpData.Tables[10].Columns["PartyId"].DataType, "PartyId");

                GridLookUpData.Tables.Add(PartyTable.Select("PartyType ='8'").Length > 0 ? DataTableExtensions.CopyToDataTable(PartyTable.Select("PartyType ='8'")) : PartyTable.Clone());
                GridLookUpData.Tables[11].TableName = "ConsigneeId";
                GridLookUpData.Tables[11].Columns.Add("Id", GridLookUpData.Tables[11].Columns["PartyId"].DataType, "PartyId");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads FileName from Template_path\Templates\Client\ClientId\Data, decodes it as UTF-8
        /// and hands the text to ParseDataTableFromJson. A missing file or a parse error is
        /// rethrown with only its message.
        /// </summary>
        private DataTable ReadJsonFile(string FileName)
        {
            try
            {
                byte[] bytest = System.IO.File.ReadAllBytes(System.IO.Path.Combine(Reckoner.References.Current.Template_path, "Templates", "Client", Reckoner.References.Current.ClientId, "Data", FileName));
                string st = System.Text.Encoding.UTF8.GetString(bytest);
                return Reckoner.References.Current.ParseDataTableFromJson(st);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

    }
}
