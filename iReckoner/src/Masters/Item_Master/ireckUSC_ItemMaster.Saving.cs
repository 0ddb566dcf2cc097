/*
 * Loads, saves and extends one item master record on this form. BindLookUPEditorValues fills the
 * lookup editors from DtVal, the loaded item's row, and lists the attachments recorded in that
 * item's history. SaveItemMasterUsc writes the form through the node service and posts a t_history
 * row, with one t_history_detail row per changed column or attached file. It then starts
 * StartSpeedProcessForWAN on a new thread to fetch and unpack the item data archive.
 * RegisterEventHandler must run before AddValidations or AddCondition, because both act on
 * CurrentFocusedCtrl, which only CtrlGotFocus sets; the save and the thread share the Stop flag.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Threading;
using DevExpress.Utils;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;
using iReckoner.Browser;
using System.Xml;
using System.IO.Compression;
using System.Collections;
using Reckoner.References;


#endregion
namespace iReckoner.Masters.Item_Master
{
    /// <summary>
    /// The Item Master Class. it deals with UI part of item master, it contains all the necessary functions
    /// </summary>
    public partial class ireckUSC_ItemMaster : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Sets every lookup editor from DtVal, or clears them all, then appends attachment names
        /// to txt_Attachments; any error is shown in a message box and stops the remaining steps. A
        /// non-empty ItemId means an item is loaded, and DtVal must then hold at least one row,
        /// otherwise Rows[0] throws.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (this.ItemId.Text != "")
                {
                    // Only the first row is read; DtVal is expected to hold the single loaded
                    // item.
                    DataRow FormRow = DtVal.Rows[0];
                   
                    // Convert.ToString turns a DBNull column into an empty string, so a null field
                    // leaves the editor holding "" rather than DBNull.
                    ItemGroupId.EditValue = Convert.ToString(FormRow["ItemGroupId"]);
                    Type.EditValue = Convert.ToString(FormRow["Type"]);
                    Source.EditValue = Convert.ToString(FormRow["Source"]);
                    Status.EditValue = Convert.ToString(FormRow["Status"]);
                    Category.EditValue = Convert.ToString(FormRow["Category"]);
                    Purpose.EditValue = Convert.ToString(FormRow["Purpose"]);
                    PurUom.EditValue = Convert.ToString(FormRow["PurUom"]);
                    SalesUom.EditValue = Convert.ToString(FormRow["SalesUom"]);
                    StockUom.EditValue = Convert.ToString(FormRow["StockUom"]);
                    DefaultSupp.EditValue = Convert.ToString(FormRow["DefaultSupp"]);
                    PurAccount.EditValue = Convert.ToString(FormRow["PurAccount"]);
                    PurTaxGroupId.EditValue = Convert.ToString(FormRow["PurTaxGroupId"]);
                    IssueScheme.EditValue = Convert.ToString(FormRow["IssueScheme"]);
                    ConsAccount.EditValue = Convert.ToString(FormRow["ConsAccount"]);
                    StkAccount.EditValue = Convert.ToString(FormRow["StkAccount"]);
                    VarrienceAccount.EditValue = Convert.ToString(FormRow["VarrienceAccount"]); ;
                    StkValueScheme.EditValue = Convert.ToString(FormRow["StkValueScheme"]);
                    FSNClass.EditValue = Convert.ToString(FormRow["FSNClass"]);
                    ABCClass.EditValue = Convert.ToString(FormRow["ABCClass"]);
                    VEDClass.EditValue = Convert.ToString(FormRow["VEDClass"]);
                    SalesAccount.EditValue = Convert.ToString(FormRow["SalesAccount"]);
                    SalesTaxGroupId.EditValue = Convert.ToString(FormRow["SalesTaxGroupId"]);
                    Brand.EditValue = Convert.ToString(FormRow["Brand"]);
                    HsnCode.EditValue = Convert.ToString(FormRow["HsnCode"]);
                    SubCategory.EditValue = Convert.ToString(FormRow["SubCategory"]);
                    ProductLine1.EditValue = Convert.ToString(FormRow["ProductLine1"]);
                    ProductLine2.EditValue = Convert.ToString(FormRow["ProductLine2"]);
                }
                else
                {
                    // With no item loaded, each editor's selection is cleared with DBNull for a
                    // new entry.
                    Type.EditValue = DBNull.Value;
                    Source.EditValue = DBNull.Value;
                    Status.EditValue = DBNull.Value;
                    Category.EditValue = DBNull.Value;
                    Purpose.EditValue = DBNull.Value;
                    PurUom.EditValue = DBNull.Value;
                    SalesUom.EditValue = DBNull.Value;
                    StockUom.EditValue = DBNull.Value;
                    DefaultSupp.EditValue = DBNull.Value;
                    PurAccount.EditValue = DBNull.Value;
                    PurTaxGroupId.EditValue = DBNull.Value;
                    IssueScheme.EditValue = DBNull.Value;
                    ConsAccount.EditValue = DBNull.Value;
                    StkAccount.EditValue = DBNull.Value;
                    VarrienceAccount.EditValue = DBNull.Value;
                    StkValueScheme.EditValue = DBNull.Value;
                    FSNClass.EditValue = DBNull.Value;
                    ABCClass.EditValue = DBNull.Value;
                    VEDClass.EditValue = DBNull.Value;
                    SalesAccount.EditValue = DBNull.Value;
                    SalesTaxGroupId.EditValue = DBNull.Value;
                    ItemGroupId.EditValue = DBNull.Value;
                    Brand.EditValue = DBNull.Value;
                    HsnCode.EditValue = DBNull.Value;
                    SubCategory.EditValue = DBNull.Value;
                    ProductLine1.EditValue = DBNull.Value;
                    ProductLine2.EditValue = DBNull.Value;
                }

                // Attachment create

                DataTable dtable = new DataTable();

                // Only attachments in this item's own history are listed, as the item card reads
                // them (JournalNo = the item id); a name prefix alone would also match item 42's
                // files for item 4. Single quotes in the id are doubled so they can go into the
                // SQL literal. Each match shows as a ' &.   ' prefix plus the last 15 characters
                // of the stored name.
                string Query = "Select  concat(' &.   ' , RIGHT(Value, 15)) value from t_history_detail where Property='Attachment' and HistoryId in (select Id from t_history where JournalType='Enity' and JournalId='Item' and JournalNo='" + ItemId.Text.Replace("'", "''") + "')";
                // The select runs through the node service under the current profile, and only the
                // first result table is used.
                dtable = Current.NodeService.ExecuteSelectStatement(Current.Profile, Query).Tables[0];
                // An item with no recorded attachments leaves txt_Attachments as it was.
                if (dtable.Rows.Count > 0)
                {
                    // Counter rises with the loop, so Rows[Counter] is the same row as Row.
                    int Counter = 0;

                    foreach (DataRow Row in dtable.Rows)
                    {


                        // Text already in the box is kept and each name is appended after it; the
                        // ' &.   ' prefix on every value keeps one name apart from the next.
                        txt_Attachments.Text += dtable.Rows[Counter]["value"].ToString();

                        Counter++;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #region Events
        /// <summary>
        /// Opens the entity form.
        /// </summary>
        private void OpenEntityPopUp(LookUpEdit Combo)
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
        /// Entities the lost focus.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void EntityButtonClick(Object sender, ButtonPressedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Adds the validations.
        /// </summary>
        internal void AddValidations()
        {
            // Nothing happens until a field has had focus, because CurrentFocusedCtrl is set only
            // by CtrlGotFocus, which RegisterEventHandler hooks up.
            try
            {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    iReckoner.Browser.ValidationControl frm = new ValidationControl();
                    String path = Current.GetGenericFilePath("Val");
                    string TableName = "t_item_master";


                    DataTable dtTable = new DataTable();
                    // The control's name is used as the column name, so it must match a column of
                    // t_item_master; the always-false 1=2 filter returns the column schema without
                    // data. For example, a focused control named Brand gives "select Brand from
                    // t_item_master where 1=2".
                    String QueryString = String.Format("select {0} from " + TableName + " where 1=2", ctrl.Name);
                    dtTable = Current.NodeService.TableSchemaReader(Current.Profile, QueryString);
                    // Row 0 of the schema table describes the single selected column; its
                    // DataTypeName goes to the validation dialog along with the field name.
                    String s = dtTable.Rows[0]["DataTypeName"].ToString();
                    // The form is identified to the dialog as "M" plus menuid, with the type
                    // "Master".
                    frm.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", ctrl.Name, path, s);
                    frm.ShowDialog();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = frm.GetXml();
                    // A null document from the dialog means the user produced nothing and no file
                    // is written; otherwise the result is saved as Val.xml.
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Lets the user define a condition for the focused field and saves the result as Cond.xml.
        /// It follows the same focus rule and dialog-then-save flow as AddValidations, but makes no
        /// schema lookup.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {

                    String path = Current.GetGenericFilePath("Cond");
                    ConditionForm ts = new ConditionForm("00000001", "M" + menuid, "Master", ctrl.Name, path, null);
                    ts.ShowDialog();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc = ts.GetXml();
                    // A null document from the dialog skips saving.
                    if (xmlDoc != null)
                    {
                        Current.SaveGenericFile(xmlDoc, "Cond.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        #endregion

        #region Functions


        /// <summary>
        /// Attaches CtrlGotFocus to the editors placed directly in layoutControl_Item, so
        /// AddValidations and AddCondition can find the last one focused. Each call adds another
        /// handler, but because the handler only records the sender, extra copies change nothing.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control Ctr in layoutControl_Item.Controls)
                {
                    // The match is on the exact runtime type name. Editors of other types,
                    // including ones derived from TextEdit such as LookUpEdit, get no handler and
                    // can never become CurrentFocusedCtrl.
                    switch (Ctr.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            Ctr.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Records the editor that last took focus. The value stays after focus moves to unhooked
        /// controls, so later actions use the last hooked editor that had focus.
        /// </summary>
        private void CtrlGotFocus(Object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LoadImage(string[] FilePath, string Type)
        {
        }



        /// <summary>
        /// Starts the speed process for WAN.
        /// </summary>
        public void StartSpeedProcessForWAN()
        {
            // Runs on the thread started by SaveItemMasterUsc; if Stop is already true, it returns
            // before doing any work.
            try
            {
                if (Stop == true)
                    return;

                // The loop runs until Stop is set. Any exception ends it through the empty catch,
                // with no message.
                while (!Stop)
                {
                    // The archive path is built from Template_path and ClientId. On each pass the
                    // service regenerates the item data and downloads the archive to that path.
                    string zipPATH = Current.Template_path + "Templates\\Client\\" + Current.ClientId.ToString() + "\\Data\\entity_Item.zip";

                    Current.NodeService.GenerateLocalDataForSync(true, "Item");
                    Current.NodeService.DownloadExactFile(true, "Data", "entity_Item.zip", zipPATH);

                    // A zip that exists and can be opened exclusively is taken as fully written; a
                    // file that is present but locked sends the loop round again.
                    if (File.Exists(zipPATH) == true && !IsFileLocked(new FileInfo(zipPATH)))//Check the file is available and the UnZiping is Finesh
                    {

                        // Replacing "zip" with "json" gives the extracted data file, so
                        // entity_Item.zip maps to entity_Item.json. ExtractToDirectory throws if a
                        // target file already exists, so the old copy is removed first;
                        // File.Delete does nothing when the file is missing.
                        File.Delete(zipPATH.Replace("zip", "json"));

                        ZipFile.ExtractToDirectory(zipPATH, Current.Template_path + "Templates\\Client\\" + Current.ClientId.ToString() + "\\Data");
                        // Setting Stop ends the loop after one successful extraction.
                        Stop = true;
                    }
                    else if (!System.IO.File.Exists(zipPATH))
                    {
                        // A missing archive keeps Stop false, so the next pass regenerates and
                        // downloads again.
                        Stop = false;

                    }
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch (Exception)
            {
            }
        }

        #region IsFileLocked
        /// <summary>
        /// Reports whether the file cannot be opened for exclusive reading. FileShare.None fails
        /// with an IOException while any other handle is open. A missing file raises
        /// FileNotFoundException, which is also an IOException, so it counts as locked too. Other
        /// exceptions, such as UnauthorizedAccessException, are not caught here.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                // The test stream is closed at once so that the check itself does not leave the
                // file locked.
                if (stream != null)
                    stream.Close();
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Saves the item master.
        /// </summary>
        internal void SaveItemMasterUsc()
        {
           
            // Saving goes ahead only when the ValiDate rules pass and dxErrorProvider1 shows no
            // errors; otherwise the user only sees "Enter the valid values."
            if (ValiDate.Validate() && dxErrorProvider1.HasErrors == false)
            {
                DataSet entitiesDataSet = new DataSet();
                
                try
                {
                    // CommonValidation reports its own failures; a false result returns before
                    // anything is saved.
                    if (!CommonValidation())
                        return;

                    // A sales item needs a price above zero. A non-numeric price makes
                    // Convert.ToDecimal throw a FormatException, which the outer catch shows with
                    // the exception text.
                    if (SalesItem.Checked == true)
                    {
                        if (String.IsNullOrEmpty(SalesPrice.Text))
                        {
                            XtraMessageBox.Show("SalesPrice Can not be null");
                            return;
                        }
                        else if (Convert.ToDecimal(SalesPrice.Text) <= 0)
                        {
                            XtraMessageBox.Show("SalesPrice Can not be Zero");
                            return;
                        }
                    }

                    // GetHeaderInfo gathers the layout's editor values into a t_item_master table.
                    // Its first row is the record that gets saved and compared with DtVal.
                    DataTable dtMain = Current.GetHeaderInfo(layoutControl_Item, "t_item_master", ItemId.Text);

                    // A non-empty Size1 overwrites the Size column; an empty one leaves whatever
                    // GetHeaderInfo put there.
                    if (Size1.Text != "") dtMain.Rows[0]["Size"] = Size1.Text;

                    entitiesDataSet.Tables.Add(dtMain);

                    //Service reference instance call to save the data.(where the profile and data are passed as parameters)
                    string MasterId = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Item", entitiesDataSet);

                    // The branch is chosen by ItemId as it was before the save. A non-empty id
                    // means an edit of the loaded item; an empty one means a new item, whose id is
                    // the MasterId returned above. In both branches the history is posted after
                    // the master row is stored, so an exception here reaches the outer catch with
                    // the item already saved.
                    if (this.ItemId.Text != "")
                    {
                        // GENERATE a DATASET TO POST t_history and t_history_detail
                        //for insertion in Node instance and Reckoner based online instance.

                        string HistoryQuery = @"select * from t_history where 1=2;
                                                         select * from t_history_detail where 1=2;";

                        // The always-false filter returns both history tables empty, with only
                        // their columns; Clone copies that structure so the new rows fit the
                        // tables.
                        DataSet HistoryDs = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, HistoryQuery);
                        DataTable HistoryTable = HistoryDs.Tables[0].Clone();

                        DataRow HistoryRow = HistoryTable.NewRow();
                        // Id is left null, and the history row goes to the service together with
                        // its detail rows in one DataSet.
                        HistoryRow["Id"] = DBNull.Value;
                        HistoryRow["JournalType"] = "Enity";
                        HistoryRow["JournalId"] = "Item";
                        HistoryRow["JournalNo"] = ItemId.Text;
                        HistoryRow["UserId"] = Current.UserId;
                        HistoryRow["CreatedDate"] = DateTime.UtcNow;
                        HistoryRow["PrivateNotes"] = "0";

                        HistoryTable.Rows.Add(HistoryRow);
                        HistoryTable.TableName = "t_history";

                        DataTable HistoryDetail = HistoryDs.Tables[1].Clone();

                        HistoryDetail.TableName = "t_history_detail";

                        // Writes one detail row, holding old and new values, for each column whose
                        // text form differs from DtVal. For example, a Brand that was "" and is
                        // now "X1" gives Property Brand, OldValue "" and Value "X1". DBNull and ""
                        // compare equal because both convert to "". A column of dtMain that DtVal
                        // lacks makes this line throw, which ends the save in the outer catch.
                        foreach (DataColumn Column in dtMain.Columns)
                        {

                            if (Convert.ToString(dtMain.Rows[0][Column.ColumnName]) != Convert.ToString(DtVal.Rows[0][Column.ColumnName]))
                            {


                                DataRow HisDetailRow = HistoryDetail.NewRow();

                                HisDetailRow["Id"] = DBNull.Value;
                                HisDetailRow["HistoryId"] = DBNull.Value;
                                HisDetailRow["Property"] = Column.ColumnName;
                                HisDetailRow["PropKey"] = Column.ColumnName;
                                HisDetailRow["OldValue"] = DtVal.Rows[0][Column.ColumnName];
                                HisDetailRow["Value"] = dtMain.Rows[0][Column.ColumnName];


                                HistoryDetail.Rows.Add(HisDetailRow);
                            }

                        }

                        // Attachments are recorded only when txt_Attachments has text and
                        // FileList1 has rows. Each file gets an Attachment detail row and is
                        // uploaded to "Docs".
                        if (txt_Attachments.Text != "")
                        {
                            if (FileList1.Rows.Count > 0)
                            {
                                // Counter follows the loop, so FileList1.Rows[Counter] is the same
                                // row as TableName.
                                int Counter = 0;

                                foreach (DataRow TableName in FileList1.Rows)
                                {
                                    DataRow HisDetailRow = HistoryDetail.NewRow();

                                    HisDetailRow["Id"] = DBNull.Value;
                                    HisDetailRow["HistoryId"] = DBNull.Value;
                                    HisDetailRow["Property"] = "Attachment";
                                    HisDetailRow["PropKey"] = "Attachment";
                                    HisDetailRow["OldValue"] = "";
                                    // The file name is rewritten in place as "Item_" + item id +
                                    // original name, for example "Item_42spec.pdf". The prefix
                                    // keeps stored file names of items apart; BindLookUPEditorValues
                                    // finds the attachment again through this history's JournalNo.
                                    // The FileList1 row keeps the prefixed name after this.
                                    TableName["FileName"] = "Item_" + ItemId.Text + FileList1.Rows[Counter]["FileName"];
                                    HisDetailRow["Value"] = TableName["FileName"];

                                    HistoryDetail.Rows.Add(HisDetailRow);

                                    string ID = ItemId.Text;

                                    // The upload uses the prefixed name just written into the row,
                                    // together with the file's local FilePath.
                                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileList1.Rows[Counter]["FileName"].ToString(), FileList1.Rows[Counter]["FilePath"].ToString());

                                    Counter = Counter + 1;
                                }
                            }
                        }

                        DataSet History = new DataSet();

                        History.Tables.Add(HistoryTable);
                        History.Tables.Add(HistoryDetail);

                        // Both history tables go to the service in one DataSet under "History".
                        string HistoryStaus = Current.NodeService.SaveIndependentMasters(Current.Profile, "History", History);


                    }
                    else
                    {
                        // ItemId takes the new id before the history is built, so the history
                        // row's JournalNo and the attachment file names use it.
                        ItemId.Text = MasterId;

                        // GENERATE a DATASET TO POST t_history and t_history_detail
                        //for insertion in Node instance and Reckoner based online instance.

                        string HistoryQuery = @"select * from t_history where 1=2;
                                                         select * from t_history_detail where 1=2;";

                        DataSet HistoryDs = Reckoner.References.Current.NodeService.ExecuteSelectStatement(Current.Profile, HistoryQuery);
                        DataTable HistoryTable = HistoryDs.Tables[0].Clone();

                        DataRow HistoryRow = HistoryTable.NewRow();
                        HistoryRow["Id"] = DBNull.Value;
                        HistoryRow["JournalType"] = "Enity";
                        HistoryRow["JournalId"] = "Item";
                        HistoryRow["JournalNo"] = ItemId.Text;
                        HistoryRow["UserId"] = Current.UserId;
                        HistoryRow["CreatedDate"] = DateTime.Now;
                        HistoryRow["PrivateNotes"] = "0";

                        HistoryTable.Rows.Add(HistoryRow);
                        HistoryTable.TableName = "t_history";

                        DataTable HistoryDetail = HistoryDs.Tables[1].Clone();

                        HistoryDetail.TableName = "t_history_detail";
                        // Uses the same comparison as the edit branch, but each column sits in its
                        // own try. A column that DtVal lacks, or a DtVal with no rows, skips only
                        // that column instead of ending the save; with an empty DtVal, no field
                        // changes are recorded at all.
                        foreach (DataColumn Column in entitiesDataSet.Tables[0].Columns)
                        {
                            try
                            {
                                if (Convert.ToString(entitiesDataSet.Tables[0].Rows[0][Column.ColumnName]) != Convert.ToString(DtVal.Rows[0][Column.ColumnName]))
                                {
                                    DataRow HisDetailRow = HistoryDetail.NewRow();

                                    HisDetailRow["Id"] = DBNull.Value;
                                    HisDetailRow["HistoryId"] = DBNull.Value;
                                    HisDetailRow["Property"] = Column.ColumnName;
                                    HisDetailRow["PropKey"] = Column.ColumnName;
                                    HisDetailRow["OldValue"] = DtVal.Rows[0][Column.ColumnName];
                                    HisDetailRow["Value"] = entitiesDataSet.Tables[0].Rows[0][Column.ColumnName];


                                    HistoryDetail.Rows.Add(HisDetailRow);
                                }
                            }
                            catch (Exception e1)
                            {

                            }




                        }

                        if (txt_Attachments.Text != "")
                        {
                            if (FileList1.Rows.Count > 0)
                            {
                                // As in the edit branch, Counter tracks the row that TableName
                                // holds.
                                int Counter = 0;

                                foreach (DataRow TableName in FileList1.Rows)
                                {
                                    DataRow HisDetailRow = HistoryDetail.NewRow();

                                    HisDetailRow["Id"] = DBNull.Value;
                                    HisDetailRow["HistoryId"] = DBNull.Value;
                                    HisDetailRow["Property"] = "Attachment";
                                    HisDetailRow["PropKey"] = "Attachment";
                                    HisDetailRow["OldValue"] = "";
                                    // Same rule as the existing-item branch: the "Item_" + id
                                    // prefix names the stored file after this item. ItemId
                                    // already holds the new id here.
                                    TableName["FileName"] = "Item_" + ItemId.Text + FileList1.Rows[Counter]["FileName"];
                                    HisDetailRow["Value"] = TableName["FileName"];

                                    HistoryDetail.Rows.Add(HisDetailRow);

                                    string ID = ItemId.Text;

                                    Reckoner.References.Current.NodeService.SaveEntityFile("Docs", FileList1.Rows[Counter]["FileName"].ToString(), FileList1.Rows[Counter]["FilePath"].ToString());

                                    Counter = Counter + 1;
                                }
                            }
                        }

                        DataSet History = new DataSet();

                        History.Tables.Add(HistoryTable);
                        History.Tables.Add(HistoryDetail);

                        // Posts the new item's history in the same single DataSet as the edit
                        // branch.
                        string HistoryStaus = Current.NodeService.SaveIndependentMasters(Current.Profile, "History", History);
                        // The new item is now the loaded one: a later save compares against it.
                        DtVal.Rows.Clear();
                        // ImportRow copies the saved row's values into DtVal, and ItemId is then
                        // set from MasterId so the row matches the stored item.
                        DtVal.ImportRow(dtMain.Rows[0]);
                        DtVal.Rows[0]["ItemId"] = MasterId;

                    }

                    Reckoner.References.Current.EnableDesableLayout(new ArrayList() { layoutControl_Item }, true);

                    // An empty MasterId counts as a failed save, although the history above has
                    // already been posted by this point.
                    if (MasterId == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.ItemId.Text = MasterId;

                        /////For Child Form Saving Speed Process
                        this.layoutControlGroup1.Enabled = false;
                        // Stop is cleared before the thread starts; otherwise
                        // StartSpeedProcessForWAN would return at once, since an earlier run
                        // leaves it true.
                        Stop = false;
                        // Each successful save starts a new thread, and ThrdSpeed holds the latest
                        // one.
                        ThrdSpeed = new Thread(new ThreadStart(StartSpeedProcessForWAN));
                        ThrdSpeed.Start();

                    }
                }
                catch (Exception ex)
                {
                    // Any exception after validation, including a service failure, is shown with
                    // its full text.
                    XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Opens a text view for the editor named by the part of the button's name after its first
        /// underscore, so btn_Remarks opens Remarks. Find also searches nested controls. A name
        /// without an underscore makes str[1] throw, and a found control that is not a TextEdit
        /// fails the cast; both cases end in the error message below.
        /// </summary>
        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            try
            {
                String[] str = ((DevExpress.XtraEditors.SimpleButton)sender).Name.ToString().Split('_');

                Control[] ctrl = layoutControl_Item.Controls.Find(str[1].ToString(), true);
                if (ctrl.Length > 0)
                {
                    Control tmpctrl1 = ctrl[0];
                    // The editor itself is passed to TextViewFrm along with its current text.
                    TextViewFrm txtFrm = new TextViewFrm(((TextEdit)tmpctrl1).Text.ToString(), (TextEdit)tmpctrl1);
                    txtFrm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



    }

}
