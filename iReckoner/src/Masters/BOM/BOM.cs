/*
 * Edits the bill of materials of one parent item. Choosing the parent in ItemId loads its
 * component rows into the shared GridItem table, fills the product-attribute lookups and lists the
 * parent's stored attachments. Adding components goes through a picker dialog, the attribute
 * selectors filter the grid, and SaveBom validates and writes the rows to t_item_bom_defn, then
 * updates the base quantity and uploads pending files. In FileList a row with a FileName but no
 * FilePath is a file already stored in the server "Docs" folder, while a row with a FilePath is a
 * local file still waiting for upload. GetDataWithSettings must run before the other entry points,
 * because it creates objAttr, DtVal and DsPrequery; AddNewValue and SetPosition call it when
 * flag_First is still false. Both of them also call FileAttach, which builds FileList before
 * ItemId changes and the change handler reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iReckoner.Common;
using iReckoner.MasterResources;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text;

namespace iReckoner.Masters.BOM
{
    public partial class BOM : UserControl
    {
        Validation ValiDate;
        /// <summary>
        /// Backs the attachment grid gc_fileatt. FileAttach replaces it with a new empty table, so
        /// any reference taken earlier goes stale after each AddNewValue or SetPosition.
        /// </summary>
        DataTable FileList;
        string StrSql;
        /// <summary>
        /// Wraps Current.DtGridData so its schema can be cloned into DtVal.
        /// </summary>
        DataSet ds_ShowBrowserData;
        /// <summary>
        /// DsPrequery holds the drop-down tables from GetMultiPreQueryData: table 0 is renamed
        /// "ItemId" for the parent lookup, and table 1 feeds the Activity column editor in
        /// gridProp.
        /// </summary>
        DataSet DsPrequery, DsPrequery1;
        iReckoner.UserControls.ireckUscHeaderAttribute HeaderAtt;
        internal string strFormat = "";
        /// <summary>
        /// Count of stored attachments found for the current parent when it was selected;
        /// FileUplode starts numbering new uploads just after it.
        /// </summary>
        private int NoOfFile = 0;
        bool flag_CheckCancel = false;
        /// <summary>
        /// flag_First turns true once GetDataWithSettings has finished, so the lookup setup runs at
        /// most once per instance.
        /// </summary>
        bool flag_BrwChk = false, flag_First = false;
        /// <summary>
        /// Holds at most one browser row, the bill being shown, which BindLookUPEditorValues reads
        /// from index 0.
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Rows matched in Current.DtGridData for the requested id; only the first one is ever
        /// imported into DtVal.
        /// </summary>
        DataRow[] DrSetVal = null;
        string CtrlsToEscape = "";
        /// <summary>
        /// Loads attribute value lists; created in GetDataWithSettings, so any handler that uses it
        /// needs that method to have run first.
        /// </summary>
        EntityAttribute objAttr = null;
        public BOM()
        {
            InitializeComponent();
        }
        #region FileUpload Code
        /// <summary>
        /// Builds a fresh empty attachment table and turns the FileName, Delete and FileAdd cells
        /// into double-click targets for download, removal and file picking. Only FileName and the
        /// two buttons remain visible; sequence, type, size and path stay hidden as data.
        /// </summary>
        public void FileAttach()
        {
            try
            {               
                // All seven columns are strings, including FileSize, which AddFile fills with text
                // such as "12 KB ".
                FileList = new DataTable();
                FileList.Columns.Add("SeqNo", typeof(string));
                FileList.Columns.Add("FileName", typeof(string));
                FileList.Columns.Add("FileType", typeof(string));
                FileList.Columns.Add("FileSize", typeof(string));
                FileList.Columns.Add("FilePath", typeof(string));
                FileList.Columns.Add("FileAdd", typeof(string));
                FileList.Columns.Add("Delete", typeof(string));
                // The hyperlink editor is read-only and cannot take focus, so the cell reacts to a
                // double-click without ever entering edit mode.
                DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HpLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                HpLinkEdit.ReadOnly = true;
                HpLinkEdit.AllowFocused = false;
                gv_fileatt.Columns["FileName"].ColumnEdit = HpLinkEdit;
                gv_fileatt.Columns["FileName"].OptionsColumn.ReadOnly = true;
                gv_fileatt.Columns["FileName"].OptionsColumn.AllowEdit = true;
                HpLinkEdit.DoubleClick += new EventHandler(HpLink_DoubleClick);
                // Delete button cell; double-clicking it runs DeleteFile on the focused row.
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bt = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                bt.ContextImage = (System.Drawing.Image)iReckoner.Properties.Resources.Close;
                bt.ReadOnly = true;
                bt.AllowFocused = false;
                gv_fileatt.Columns["Delete"].ColumnEdit = bt;
                gv_fileatt.Columns["Delete"].OptionsColumn.ReadOnly = true;
                bt.DoubleClick += new EventHandler(DeleteFile);

                // Add button cell; double-clicking it runs AddFile to choose a local file for the
                // focused row.
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bt1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                bt1.ContextImage = (System.Drawing.Image)iReckoner.Properties.Resources.AddValidation;
                gv_fileatt.Columns["FileAdd"].ColumnEdit = bt1;
                gv_fileatt.Columns["FileAdd"].OptionsColumn.ReadOnly = true;
                bt1.ReadOnly = true;
                bt1.AllowFocused = false;
                bt1.DoubleClick += new EventHandler(AddFile);

                gc_fileatt.DataSource = FileList;
                gv_fileatt.IndicatorWidth = 30;
                // Numbers the attachment rows in the indicator column, which is widened to 30
                // pixels to fit the digits.
                gv_fileatt.CustomDrawRowIndicator +=
                        new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                gv_fileatt.Columns["SeqNo"].Visible = false;
                gv_fileatt.Columns["FileType"].Visible = false;
                gv_fileatt.Columns["FileSize"].Visible = false;
                gv_fileatt.Columns["FilePath"].Visible = false;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Downloads a stored attachment (name set, path empty) into the user's Documents folder
        /// under the fixed Bom attachment subfolder, creating that folder on first use. Local rows
        /// that are not yet uploaded are ignored, and any error is swallowed.
        /// </summary>
        private void HpLink_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string fileName = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FileName"));
                string filePath = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FilePath"));

                string patch = KnownFolders.GetPath(KnownFolder.Documents) + @"\Ascomp\iReckoner\MyAttachment\Bom";
                if (!System.IO.Directory.Exists(patch))
                {
                    System.IO.Directory.CreateDirectory(patch);
                }
                if (!string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(filePath))
                {
                    // The local copy keeps the server file name, so a second download of the same
                    // file lands on the same path.
                    Reckoner.References.Current.NodeService.DownloadFile("Docs", fileName, patch + @"\" + fileName);
                }
            }
            catch (Exception)
            {

            }

        }
        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Appends a blank attachment row; the user then double-clicks its add button to pick the
        /// file.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gv_fileatt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gv_fileatt.AddNewRow();
        }
        /// <summary>
        /// Lets the user pick one local file for the focused attachment row. Stored rows (name
        /// without path) are left unchanged, so a server file is never replaced this way.
        /// </summary>
        private void AddFile(object sender, EventArgs e)
        {
            try
            {
                string fileName = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FileName"));
                string filePath = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FilePath"));
                if (!string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(filePath))
                {
                }
                else
                {

                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.Multiselect = false;
                    openFileDialog1.Title = "Select File To Attech";
                    DialogResult result = openFileDialog1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        System.IO.FileInfo f = new System.IO.FileInfo(openFileDialog1.FileName);
                        string name = f.Name;
                        string path = f.FullName;
                        string FileType = f.Extension;
                        // Integer division truncates: a 1,500-byte file is shown as "1 KB " and
                        // anything under 1,024 bytes as "0 KB ".
                        string size = (f.Length / 1024).ToString() + " KB ";
                        if (name.Length > 0)
                        {
                            // Records whether the row was blank before filling it; only in that
                            // case is a further blank row appended for the next file.
                            bool flag = string.IsNullOrEmpty(Convert.ToString(gv_fileatt.GetFocusedRowCellDisplayText("FileName")));

                            gv_fileatt.SetFocusedRowCellValue("FileName", name);
                            gv_fileatt.SetFocusedRowCellValue("FileSize", size);
                            gv_fileatt.SetFocusedRowCellValue("FilePath", path);
                            gv_fileatt.SetFocusedRowCellValue("FileType", FileType);
                            // Moves focus off the row so the values just set are committed before
                            // any new row is added.
                            gv_fileatt.FocusedRowHandle = -1;
                            if (flag)
                                gv_fileatt.AddNewRow();
                        }
                    }
                }

            }
            catch (Exception)
            {

            }

        }
        #endregion
        LayoutControlItem lbl_Attribute1;
        LayoutControlItem lbl_Attribute2;

        /// <summary>
        /// Static, so the component table is shared with other code that reaches it through
        /// GridItem, such as the picker opened from the context menu.
        /// </summary>
        static DataTable gridItem;
        public static DataTable GridItem { get => gridItem; set => gridItem = value; }
        private Control currentFocusedCtrl;
        private Control CurrentFocusedCtrl { get => currentFocusedCtrl; set => currentFocusedCtrl = value; }
        public string menuid { get => menuId; set => menuId = value; }
        string menuId;
        /// <summary>
        /// Runs whenever the parent item changes. It reloads the component grid, rebuilds both
        /// product-attribute lists (each with a blank first entry), binds them to the header
        /// selectors and the ProdEntitiyAttr grid columns, and then refreshes the stored attachment
        /// rows for that parent. Errors are swallowed.
        /// </summary>
        private void ItemId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit lkUp = (DevExpress.XtraEditors.LookUpEdit)sender;
                string bomItemId = Convert.ToString(lkUp.EditValue);
                // The read-only Bom Name box shows the lookup's display text of the selected
                // parent.
                textEdit_Name.Text = lkUp.Text;
                ItemGridStr(bomItemId);
                DataSet ds = objAttr.GetAttributeDetail(bomItemId);
                if (ds != null && ds.Tables.Count > 0)
                {

                    // The blank first option lets a selector be cleared;
                    // ItemAttrib_EditValueChanged treats a blank value as matching rows with no
                    // attribute set.
                    DataRow drOption = ds.Tables[0].NewRow();
                    drOption["Attrib"] = "";
                    ds.Tables[0].Rows.InsertAt(drOption, 0);
                    drOption = ds.Tables[1].NewRow();
                    drOption["Attrib"] = "";
                    ds.Tables[1].Rows.InsertAt(drOption, 0);
                }

                // Both header selectors and the grid editors share the same two tables, so the
                // grid offers exactly the values shown in the header.
                ItemAttrib1.Properties.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
                ItemAttrib2.Properties.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[1] : null;
                ItemAttrib1.Properties.DisplayMember = ItemAttrib1.Properties.ValueMember = ItemAttrib2.Properties.DisplayMember = ItemAttrib2.Properties.ValueMember = "Attrib";
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                rep.DataSource = ItemAttrib1.Properties.DataSource;
                rep.AccessibleName = "ProdEntitiyAttr1";
                rep.DisplayMember = "Attrib";
                rep.ValueMember = "Attrib";
                rep.NullText = "";
                gridControl1.RepositoryItems.Add(rep);
                gridView1.Columns["ProdEntitiyAttr1"].ColumnEdit = rep;
                gridView1.Columns["ProdEntitiyAttr1"].OptionsColumn.AllowEdit = true;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                rep1.DataSource = ItemAttrib2.Properties.DataSource;
                rep1.AccessibleName = "ProdEntitiyAttr2";
                rep1.DisplayMember = "Attrib";
                rep1.ValueMember = "Attrib";
                rep1.NullText = "";
                gridControl1.RepositoryItems.Add(rep1);
                gridView1.Columns["ProdEntitiyAttr2"].ColumnEdit = rep1;
                gridView1.Columns["ProdEntitiyAttr2"].OptionsColumn.AllowEdit = true;

                // An empty id, as set by AddNewValue, skips the attachment refresh.
                if (!string.IsNullOrEmpty(bomItemId))
                {
                    // Select() returns an array snapshot, so rows can be deleted while looping;
                    // deleting while enumerating FileList.Rows itself would break the enumeration.
                    // Only stored rows are dropped, and pending local rows survive the change of
                    // parent.
                    foreach (DataRow row in FileList.Select())
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(row["FileName"])) && string.IsNullOrEmpty(Convert.ToString(row["FilePath"])))
                        {
                            row.Delete();
                        }
                    }

                    // Stored attachments are found by the name prefix "Bom_" + parent id + "_",
                    // the same prefix FileUplode writes. For parent "I01" this matches
                    // "Bom_I01_1.pdf".
                    List<string> fileNames = FileListName("Docs", "Bom_" + bomItemId + "_");
                    NoOfFile = fileNames.Count;
                    foreach (var item in fileNames)
                    {
                        DataRow drOption = FileList.NewRow();
                        drOption["FileName"] = item;
                        FileList.Rows.Add(drOption);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Removes the focused attachment row in one of three ways. A pending local row or a blank
        /// row is just removed from the grid. A stored row is first confirmed with the user and
        /// removed on the server through NodeService, and the grid row is removed only after that
        /// call returns.
        /// </summary>
        private void DeleteFile(object sender, EventArgs e)
        {
            try
            {
                string fileName = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FileName"));
                string filePath = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FilePath"));
                if (!string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(filePath))
                    gv_fileatt.DeleteRow(gv_fileatt.FocusedRowHandle);
                if (!string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(filePath))
                {
                    if (MessageBox.Show("Do you want to delete file?", "iReckoner", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string message = Current.NodeService.RestoreLayoutTemplate(Current.ClientId, "Docs", fileName);

                        DevExpress.XtraEditors.XtraMessageBox.Show("File deleted successfull");
                        gv_fileatt.DeleteRow(gv_fileatt.FocusedRowHandle);
                    }
                }
                if (string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(filePath))
                    gv_fileatt.DeleteRow(gv_fileatt.FocusedRowHandle);

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Paints 1-based row numbers in the row indicator and "#" in the indicator header cell. It
        /// is attached to gv_fileatt in FileAttach, despite its name.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "#";
                else
                   if (e.Info.IsRowIndicator)
                {
                    // Row handle 0 is shown as "1", handle 1 as "2", and so on.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Uploads each pending local attachment under a name of the form prefix + number +
        /// extension, skipping any number already taken on the server for that extension. Stored
        /// rows are not uploaded again here. Each renamed value is written back into the row's
        /// FileName.
        /// </summary>
        public void FileUplode()
        {
            try
            {
                // Example: with "Bom_I01_1.pdf" and "Bom_I01_3.pdf" stored, NoOfFile is 2 and
                // counting starts at 3. A new .pdf collides with "Bom_I01_3.pdf" and becomes
                // "Bom_I01_4.pdf", and a following .png gets number 5.
                int IncCount = NoOfFile + 1;
                string prefix = "Bom_" + Convert.ToString(ItemId.EditValue) + "_";
                // Read fresh at upload time, so files stored since the parent was selected also
                // count as taken.
                List<string> existing = FileListName("Docs", prefix);
                foreach (DataRow drow in FileList.Rows)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(drow["FileName"])) && !string.IsNullOrEmpty(Convert.ToString(drow["FilePath"])))
                    {
                        // The check includes the extension, so "Bom_I01_3.pdf" existing does not
                        // block "Bom_I01_3.png".
                        while (existing.Contains(prefix + IncCount + Convert.ToString(drow["FileType"])))
                            IncCount++;
                        drow["FileName"] = prefix + (IncCount++) + Convert.ToString(drow["FileType"]);
                        Reckoner.References.Current.NodeService.SaveEntityFile("Docs", Convert.ToString(drow["FileName"]), Convert.ToString(drow["FilePath"]));
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Pushes the single browser row in DtVal into the header. Setting ItemId fires
        /// ItemId_EditValueChanged, which loads the component grid and the attachments for that
        /// item.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (DtVal.Rows[0]["ItemId"] != null)
                {
                    DataRow selrow = DtVal.Rows[0];
                    ItemId.EditValue = Convert.ToString(selrow["ItemId"]);
                    ctrl_BaseQty.Text = Convert.ToString(selrow["BaseQty"]);
                    ctrl_Unit.Text = Convert.ToString(selrow["UOM"]);
                }
                else
                {
                    ItemId.EditValue = DBNull.Value;
                }
                // From here on, changing either product attribute reapplies the grid filter.
                ItemAttrib1.EditValueChanged += ItemAttrib_EditValueChanged;
                ItemAttrib2.EditValueChanged += ItemAttrib_EditValueChanged;

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Filters the component grid to rows whose product attributes are blank or equal to the
        /// current header selections. Example: Attrib1 "Red" with Attrib2 blank gives
        /// "ProdEntitiyAttr1 in('','Red') and ProdEntitiyAttr2 in('','')". That shows rows with
        /// Attr1 blank or "Red" and with Attr2 blank only.
        /// </summary>
        private void ItemAttrib_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                gridView1.ActiveFilterString = "";
                string aa = string.Format("ProdEntitiyAttr1 in('','{0}')  and ProdEntitiyAttr2 in('','{1}')", Convert.ToString(ItemAttrib1.EditValue), Convert.ToString(ItemAttrib2.EditValue));
                gridView1.ActiveFilterString = aa;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Opens the shared entity pop-up for the clicked lookup, passing the control's name both
        /// as field and as lookup name under the "BOM" screen.
        /// </summary>
        private void EntityButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string tabNames = "";
                Current.OpenEntityPopUpLookUpEditor((DevExpress.XtraEditors.LookUpEdit)sender, "", "", "BOM", "", ((DevExpress.XtraEditors.LookUpEdit)sender).Name, tabNames, ((DevExpress.XtraEditors.LookUpEdit)sender).Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// Text the user typed into a lookup before it was cleared; passed to the pop-up so its
        /// search can start from it.
        /// </summary>
        string LastEditedValue = "";
        /// <summary>
        /// Shows the pop-up for the given lookup and, once it closes, stores the chosen id or
        /// clears the lookup to DBNull when nothing was picked.
        /// </summary>
        private void OpenEntityPopUp(DevExpress.XtraEditors.LookUpEdit Combo)
        {
            try
            {
                iReckUSCWindowPopUpFrm mltCust = new MasterResources.iReckUSCWindowPopUpFrm("", "", "BOM", "", Combo.Name, "", Combo.Name, LastEditedValue);
                mltCust.ShowDialog();
                if (mltCust.Customer != null)
                {
                    Combo.EditValue = mltCust.CustomerId;
                }
                else
                {
                    Combo.EditValue = DBNull.Value;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        /// When a lookup loses focus holding typed text that matches no list entry (ItemIndex -1)
        /// and the lookup is editable, saves the text, clears the box and opens the pop-up so the
        /// user picks a valid entry.
        /// </summary>
        private void EntityLostFocus(object sender, EventArgs e)
        {
            try
            {
                if (((DevExpress.XtraEditors.LookUpEdit)sender).ItemIndex == -1 && ((DevExpress.XtraEditors.LookUpEdit)sender).Text.Trim() != "" && !((DevExpress.XtraEditors.LookUpEdit)sender).Properties.ReadOnly)
                {
                    LastEditedValue = ((DevExpress.XtraEditors.LookUpEdit)sender).Text;
                    ((DevExpress.XtraEditors.LookUpEdit)sender).Text = "";
                    OpenEntityPopUp((DevExpress.XtraEditors.LookUpEdit)sender);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds one t_item_bom_defn row per grid component and saves them all for the parent in
        /// one SaveGridMaster call. It does this only after every row passes the buffer and
        /// quantity checks. On success it also updates the parent's ProdBaseQty and uploads pending
        /// attachments. On any failure nothing after the failing step runs.
        /// </summary>
        internal void SaveBom()
        {
            try
            {
                // Moves focus off the grid row so any pending cell edit is committed to GridItem,
                // and removes the attribute filter so the grid shows every row again.
                gridView1.FocusedRowHandle = -1;
                gridView1.ActiveFilterString = "";
                // AcceptChanges physically drops rows in the Deleted state; reading fields of such
                // rows by index below would throw.
                GridItem.AcceptChanges();
                if (string.IsNullOrEmpty(ItemId.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("First Select Bom Item");
                    return;
                }
                if (GridItem.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Select One Item ");
                    return;
                }
                else
                {
                    string[] _ColumnNotInclude = { "ItemSeqNo", "ItemId", "ItemName", "ItemUOM", "ItemQty", "StdRate", "Buffer", "Activity", "Remarks" };

                    // The table returned here serves as the row template: its first row supplies
                    // the parent's ItemId and is then removed, so indexes 0..n-1 line up with
                    // GridItem rows.
                    DataTable md = Current.GetHeaderInfo(layoutControl1_BOM, "t_item_bom_defn", ItemId.Text);
                    object primarvKeyval = md.Rows[0]["ItemId"];
                    md.Rows.RemoveAt(0);
                    DataTable dtCopy = new DataTable();
                    for (int i = 0; i < GridItem.Rows.Count; i++)
                    {
                        md.Rows.Add();
                        md.Rows[i]["CompanyID"] = "00000001";
                        // Sequence numbers run 1..n in grid order; the stored ItemSeqNo of each
                        // row changes whenever rows are removed or reordered.
                        md.Rows[i]["ItemSeqNo"] = i + 1;
                        md.Rows[i]["ItemId"] = primarvKeyval;
                        md.Rows[i]["CompItemId"] = GridItem.Rows[i]["ItemId"];
                        md.Rows[i]["Uom"] = GridItem.Rows[i]["StockUOM"];
                        // A blank buffer or quantity is stored as 0, so a blank quantity then
                        // fails the Qty check below.
                        md.Rows[i]["BomBuffer"] = GridItem.Rows[i]["Buffer"] == DBNull.Value ? 0 : GridItem.Rows[i]["Buffer"];
                        md.Rows[i]["Qty"] = GridItem.Rows[i]["ItemQty"] == DBNull.Value ? 0 : GridItem.Rows[i]["ItemQty"];
                        md.Rows[i]["ActivityId"] = GridItem.Rows[i]["Activity"];
                        md.Rows[i]["Remarks"] = GridItem.Rows[i]["Remarks"];
                        md.Rows[i]["CreatedDate"] = DateTime.Today;
                        md.Rows[i]["ModifyDate"] = DateTime.Today;
                        md.Rows[i]["CreatedBy"] = Current.UserId;
                        md.Rows[i]["ModifyBy"] = Current.UserId;
                        md.Rows[i]["ProdEntitiyAttr1"] = GridItem.Rows[i]["ProdEntitiyAttr1"];
                        md.Rows[i]["ProdEntitiyAttr2"] = GridItem.Rows[i]["ProdEntitiyAttr2"];
                        md.Rows[i]["EntitiyAttr1"] = GridItem.Rows[i]["EntitiyAttr1"];
                        md.Rows[i]["EntitiyAttr2"] = GridItem.Rows[i]["EntitiyAttr2"];                        
                    }
                    md.TableName = "t_item_bom_defn";
                    DataSet ds = new DataSet();
                    ds.Tables.Add(md.Copy());
                    // Checks run on the copy about to be sent, and the first bad row stops the
                    // save with a message. Example: a buffer of 99.5 passes, while 100 or 150 is
                    // rejected.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (Convert.ToDecimal(dr["BomBuffer"])>=100)
                        {
                            MessageBox.Show("Please enter valid Value of Buffer : "+dr["BomBuffer"].ToString());
                            return;
                        }
                        if (Convert.ToDecimal(dr["Qty"]) == 0)
                        {
                            MessageBox.Show("Please enter valid Value of Qty : " + dr["Qty"].ToString());
                            return;
                        }
                    }
                    // An empty returned message means success; any other text is shown as the
                    // error and the base quantity and files are left untouched.
                    string message = Current.NodeService.SaveGridMaster(Current.Profile, ds, primarvKeyval.ToString(), "BomItemId", false);

                    if (message == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);                        
                        // Both values go through QuoteSql, so a quote or backslash in the text
                        // cannot end the literal early.
                        Current.NodeService.ExecuteScalar(Current.Profile, "update t_item_master set ProdBaseQty = " + QuoteSql(ctrl_BaseQty.Text) + " where ItemId = " + QuoteSql(ItemId.EditValue.ToString()));
                        FileUplode();
                        return;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to Enter the value" + exc.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// One-time setup for the control. It prepares DtVal from the browser grid's schema, loads
        /// the drop-down tables and binds each LookUpEdit whose name matches a DtVal column to the
        /// table of the same name (ID as value, Name as text). It then registers tooltips, hands
        /// the layout to the parent BOmFrm and loads its template. The host form must be a BOmFrm,
        /// or the casts fail.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                objAttr = new iReckoner.Common.EntityAttribute();
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                // DataSet.Tables.Add throws ArgumentException when the table already belongs to
                // another DataSet, so running this again with the same DtGridData would fail;
                // callers check flag_First first.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies the schema without rows; at most the first selected browser row is
                // imported.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                if (DrSetVal != null && DrSetVal.Length > 0)
                    DtVal.ImportRow(DrSetVal[0]);
                // DoEvents lets the status text repaint while the blocking service call runs on
                // the UI thread.
                Current.UpdateStatus("Connecting service for Dropdown data...");
                Application.DoEvents();

                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "BOM_all", "BOM",Convert.ToInt32(Current.TYPE.MASTER));
                Current.UpdateStatus("Filling dropdown values...");
                Application.DoEvents();

                // Renaming table 0 to "ItemId" lets the name-matching loop below bind it to the
                // ItemId lookup.
                DsPrequery.Tables[0].TableName = "ItemId";
                // Controls.Find with true searches nested controls, so editors placed inside the
                // layout are found by name.
                foreach (DataColumn dcColumn1 in DtVal.Columns)//match datatable column names to screen control names
                {
                    Control[] dd = layoutControl1_BOM.Controls.Find(dcColumn1.ColumnName, true);
                    if (dd.Length > 0)
                    {
                        Control dd1 = dd[0];
                        string stsTypeName = dd1.GetType().ToString();
                        switch (stsTypeName)
                        {
                            case "DevExpress.XtraEditors.LookUpEdit":
                                DevExpress.XtraEditors.LookUpEdit lkp1 = (DevExpress.XtraEditors.LookUpEdit)dd1;
                                try
                                {
                                    string strLookupname = "";
                                    strLookupname = lkp1.Name.ToString().Trim();
                                    // Tables[name] returns null when no table has that name; the
                                    // Rows access below then throws, the inner catch swallows it,
                                    // and that lookup is left without its column setup.
                                    lkp1.Properties.DataSource = DsPrequery.Tables[strLookupname];
                                    lkp1.Properties.ValueMember = "ID";
                                    lkp1.Properties.DisplayMember = "Name";
                                    lkp1.Properties.ShowFooter = false;
                                    lkp1.Properties.ShowHeader = false;
                                    // A combo-style lookup opens tall enough to show every row
                                    // without scrolling; lookups with other buttons never open a
                                    // list.
                                    if (lkp1.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                        lkp1.Properties.DropDownRows = DsPrequery.Tables[strLookupname].Rows.Count;
                                    else
                                        lkp1.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                                    lkp1.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                        }
                    }
                }
                new iReckoner.Common.ToolTip(this, layoutControl1_BOM, "BOM", iReckoner.Common.ToolTip.Document.Master);               
                ((BOmFrm)ParentForm).SetLayoutCtrl(layoutControl1_BOM);
                ((BOmFrm)ParentForm).LoadTemplate();
                // Set only after all setup succeeds, so a failure leaves the flag false and the
                // next AddNewValue or SetPosition retries.
                flag_First = true;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clears the screen for a new bill: header lookups, component rows, unit label and parent
        /// selection. It then rebuilds an empty attachment list. GridItem must already exist,
        /// because Clear is called on it directly.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                Current.ResetBindComboBoxValues(layoutControl1_BOM, "", "");
                GridItem.Clear();
                // The unit label is only filled from a browser row: a new bill starts without the last one's.
                ctrl_Unit.Text = "";
                FileList = null;
                // Setting the parent to an empty string fires ItemId_EditValueChanged with an
                // empty id, which skips the attachment refresh.
                ItemId.EditValue = "";
                FileAttachment.PageVisible = true;

                // Runs last, so the attachment list starts empty whatever the change handler did
                // with the previous one.
                FileAttach();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the bill whose parent ItemId is _id. It resets the attachment list, takes the
        /// matching browser row into DtVal and binds it to the header, which loads components and
        /// stored files. It then attaches the per-row attribute editor handler.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                FileAttachment.PageVisible = true;
                FileAttach();
                if (flag_CheckCancel)
                {
                    string StrSql = Current.NodeService.GetPreQuery("GridData", "BOM", Convert.ToInt32(Current.TYPE.MASTER));
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql).Tables[0].Select("ItemId");
                    flag_CheckCancel = false;
                }
                else
                {
                    if (!flag_First)
                        GetDataWithSettings();
                    // The id is placed inside quotes in the filter; with no matching row,
                    // DrSetVal[0] throws and the message is shown by the catch below.
                    DrSetVal = Current.DtGridData.Select("ItemId='" + _id + "'");
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }
                BindLookUPEditorValues();
                // Each call subscribes the handler once more; the handler itself only replaces the
                // editor for the cell being edited.
                gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Returns the names of files directly inside the top-level directory entry named Folder,
        /// in the client's template tree, whose names contain FileName as a substring. Only one
        /// level of children is searched. For "Bom_I01_" both "Bom_I01_1.pdf" and "Bom_I01_12.png"
        /// match. Errors are rethrown with only their message.
        /// </summary>
        public List<String> FileListName(string Folder, string FileName)
        {
            try
            {
                var Names = new List<String>();
                JArray node = Current.NodeService.GetTemplateStructure(Current.ClientId);
                foreach (JObject content in node)
                {
                    string ItemName = Convert.ToString(content["name"]);
                    if (ItemName == Folder && Convert.ToBoolean(content["isDir"]))
                    {
                        JArray chils = (JArray)content["children"];
                        foreach (JObject contentData in chils)
                        {
                            string ItemNamedta = Convert.ToString(contentData["name"]);
                            if (Convert.ToString(ItemNamedta).Contains(FileName))
                            {
                                Names.Add(ItemNamedta);
                            }
                        }
                    }
                }
                return Names;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #region Rightclick Menu
        /// <summary>
        /// Opens the component picker for the selected parent. Candidates come from the client's
        /// entity_Item.json, limited to active items with Status "O" and Type 4, 7, 8 or 9, leaving
        /// out items already in GridItem. After the dialog closes, the grid is rebound to GridItem
        /// and its column settings are reapplied.
        /// </summary>
        private void addTermsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ItemId.Text!="")
            {            

            string path = Path.Combine(Current.Template_path, "Templates", "Client", Current.ClientId, "Data", "entity_Item.json");
            byte[] bytes = File.ReadAllBytes(path);
            string objStr = Encoding.UTF8.GetString(bytes);          
            DataTable DtJson = Current.ParseDataTableFromJson(objStr);
            
            DataTable dt = DtJson.Copy();
            DataColumn nColumn = new DataColumn();
            nColumn.ColumnName = "IsSelect";
            // Every candidate starts unselected; the picker's check editor maps checked to "Y" and
            // unchecked to "N".
            nColumn.DefaultValue = 'N';
            dt.Columns.Add(nColumn);
            DataTable dtGrid = new DataTable();
            var rows = dt.AsEnumerable().Where(row => (row.Field<string>("Type") == "7" || row.Field<string>("Type") == "8" || row.Field<string>("Type") == "9" || row.Field<string>("Type") == "4") && row.Field<string>("Active") == "Y" && row.Field<string>("Status") == "O");
            if (GridItem!=null && GridItem.Rows.Count!=0)
            {                
                var strs = (from row in GridItem.AsEnumerable() select row["ItemId"]);
                var asdf = strs.ToArray();
                                
                // CopyToDataTable throws on an empty sequence, so an empty filtered result falls
                // back to an empty clone with the same columns.
                var result = new DataView(rows.Any() ? rows.CopyToDataTable() : dt.Clone());
                // The existing ids are joined as written, for example "ItemId NOT IN(10,11)", so
                // they are compared without quotes.
                result.RowFilter = "ItemId NOT IN(" + string.Join(",", asdf) + ")";
                // The picker sees only these seven columns, in this order.
                dtGrid = result.ToTable("t_item_master", false, "IsSelect", "ItemId", "ItemName", "StdRate", "StockUom", "TypeDesc", "ProductLine1").Copy();                               
            }
            else
            {
                dtGrid = new DataView(rows.Any() ? rows.CopyToDataTable() : dt.Clone()).ToTable("t_item_master", false, "IsSelect", "ItemId", "ItemName", "StdRate", "StockUom", "TypeDesc", "ProductLine1").Copy();
            }            

            BOM_Grid objmd = new BOM_Grid();
            objmd.gridControl_item.DataSource = dtGrid;
            // The picker gets the header attribute selectors, so it can read the current
            // product-attribute choices.
            objmd.Attrib1 = ItemAttrib1;
            objmd.Attrib2 = ItemAttrib2;

            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rciserial = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

            objmd.gridView1_item.Columns["IsSelect"].OptionsColumn.AllowEdit = true;
            rciserial.ValueChecked = "Y";
            rciserial.ValueUnchecked = "N";
            objmd.gridControl_item.RepositoryItems.Add(rciserial);
            rciserial.AccessibleName = "IsSelect";
            objmd.gridView1_item.Columns["IsSelect"].Caption = "Select";
            objmd.gridView1_item.Columns["IsSelect"].ColumnEdit = rciserial;

            objmd.ShowDialog();
            gridControl1.DataSource = GridItem;
            gridProp();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("First Select Bom Item");
            }
        }
        /// <summary>
        /// Applies column settings to the component grid after it is bound. Item facts are
        /// read-only, while quantity, buffer, activity and the two component-attribute columns are
        /// editable, and rate and quantity get footer totals. Every named column must exist in the
        /// bound table, and DsPrequery must be loaded for the Activity lookup.
        /// </summary>
        private void gridProp()
        {
            gridView1.Columns["ItemId"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ItemName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["StdRate"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["StdRate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns["StdRate"].DisplayFormat.FormatString = "n4";
            gridView1.Columns["StockUom"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["StockUom"].Caption = "Item Uom";
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(rep1);
            rep1.AccessibleName = "ItemQty";
            rep1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Digits with at most 8 decimals and no sign: "12.5" is accepted, while a minus sign
            // or a 9th decimal cannot be typed.
            rep1.Mask.EditMask = @"\d*\.?\d{0,8}";
            gridView1.Columns["ItemQty"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["ItemQty"].ColumnEdit = rep1;            
            gridView1.Columns["ItemQty"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["ItemQty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns["ItemQty"].DisplayFormat.FormatString = "n4";

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rep2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(rep1);
            rep2.AccessibleName = "Buffer";
            rep2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Buffer allows up to 4 decimals; SaveBom later rejects values of 100 or more.
            rep2.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["Buffer"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["Buffer"].ColumnEdit = rep2;
            gridView1.Columns["Buffer"].OptionsColumn.AllowEdit = true;

            gridView1.OptionsView.ShowFooter = true;
            gridView1.Columns["StdRate"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns["ItemQty"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Called without an item id, unlike the per-row call in
            // gridView1_CustomRowCellEditForEditing, which narrows the list to the row's own item.
            DataSet ds = objAttr.GetAttributeDetail();
            if (ds != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                rep.DataSource = ds.Tables[0];
                rep.AccessibleName = "EntitiyAttr1";
                rep.DisplayMember = "Attrib";
                rep.ValueMember = "Attrib";
                rep.NullText = "";
                gridControl1.RepositoryItems.Add(rep);
                gridView1.Columns["EntitiyAttr1"].ColumnEdit = rep;
                gridView1.Columns["EntitiyAttr1"].OptionsColumn.AllowEdit = true;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                rep3.DataSource = ds.Tables[1];
                rep3.AccessibleName = "EntitiyAttr1";
                rep3.DisplayMember = "Attrib";
                rep3.ValueMember = "Attrib";
                rep3.NullText = "";
                gridControl1.RepositoryItems.Add(rep3);
                gridView1.Columns["EntitiyAttr2"].ColumnEdit = rep3;
                gridView1.Columns["EntitiyAttr2"].OptionsColumn.AllowEdit = true;
            }
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ActivityLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Activity cells store the ID and show the Name from the second pre-query table.
            ActivityLookup.DataSource = DsPrequery.Tables[1];
            ActivityLookup.AccessibleName = "Name";
            ActivityLookup.DisplayMember = "Name";
            ActivityLookup.ValueMember = "ID";
            ActivityLookup.NullText = "";
            gridControl1.RepositoryItems.Add(ActivityLookup);
            gridView1.Columns["Activity"].ColumnEdit = ActivityLookup;
            gridView1.Columns["Activity"].OptionsColumn.AllowEdit = true;

        }
        /// <summary>
        /// Removes the focused component outright from GridItem rather than marking it deleted, so
        /// it is simply absent from the next save.
        /// </summary>
        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.GetFocusedDataRow() != null)
                GridItem.Rows.Remove(gridView1.GetFocusedDataRow());
        }

        /// <summary>
        /// After confirmation, clears every component row, not only rows added since loading;
        /// nothing is written until SaveBom runs.
        /// </summary>
        private void removeAllNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to proceed?", "iReckoner", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            if (gridView1.RowCount > 0)
                GridItem.Rows.Clear();
        }
        #endregion
        /// <summary>
        /// Wraps a value as a single-quoted SQL literal, doubling backslashes and quotes; null
        /// becomes ''. Example: ab'c\d becomes 'ab''c\\d'. Backslash doubling matches MySQL
        /// literals, whose user-variable syntax ItemGridStr also uses.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Loads the components of one parent into GridItem and rebuilds the grid columns from the
        /// result. It shows or hides each attribute pair depending on whether that attribute is
        /// defined, then applies gridProp.
        /// </summary>
        public void ItemGridStr(string BomItemId)
        {
            string StrSql;
            // Two statements in one call. The first numbers the parent's components with the
            // @count variable and adds type and source names through left joins, so a missing code
            // entry still keeps the row. The second lists the active, list-valued definitions of
            // the two entity attributes.
            StrSql = @"Select (@count:=@count+1) SerialNumber, t_item_bom_defn.ActivityId Activity, ty.CodeName ItemType,ItemName,
                                CompItemId ItemId,  so.CodeName ItemSource, PackWeight ItemWeight,StockUom, 
                                Qty ItemQty, StdRate,
                                BomBuffer Buffer,
                                t_item_bom_defn.EntitiyAttr1 , t_item_bom_defn.EntitiyAttr2,
                                t_item_bom_defn.ProdEntitiyAttr1 , t_item_bom_defn.ProdEntitiyAttr2,
                                t_item_bom_defn.Remarks 
                            from 
                                (select  @count:=0 ) as SNo,
                                t_item_master 
                            left join
                                t_code_master ty
                            on
                                ty.CodeId = 'item_type'
                            and 
                                t_item_master.Type = ty.CodeValue

 

                           left join
                                t_code_master so
                            on
                               so.CodeId = 'item_source'
                            and 
                            t_item_master.Source = so.CodeValue
                               
                            join 
                               t_item_bom_defn 
                            on 
                                t_item_bom_defn.CompItemId=t_item_master.ItemId
                            where  
                                t_item_bom_defn.ItemId=" + QuoteSql(BomItemId) + @";
                        select AttributeId , ShortName from t_attribute_defn where AttributeId in('EntitiyAttr1','EntitiyAttr2') and Active = 'Y' and ListValue = 'Y';";
            DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
            // A copy, so GridItem is detached from the result DataSet and can later be cleared or
            // edited on its own.
            GridItem = ds.Tables[0].Copy();
            gridControl1.DataSource = GridItem;
            gridView1.PopulateColumns(ds.Tables[0]);            
            // With no attribute definitions at all, the labels and columns keep their earlier
            // state.
            if (ds.Tables.Count > 0 && ds.Tables[1].Rows.Count > 0)
            {
                DataView dataView = ds.Tables[1].DefaultView;
               dataView.RowFilter = "AttributeId='EntitiyAttr1'";
                
                // An undefined attribute hides both the header selector and its two grid columns
                // (component and product).
                if (dataView.Count==0)
                {
                    lbl_Attribute1.Visibility = LayoutVisibility.Never;
                    gridView1.Columns["EntitiyAttr1"].VisibleIndex = gridView1.Columns["ProdEntitiyAttr1"].VisibleIndex=-1; 
                }
                else
                {
                    // Example: ShortName "Color" gives the header label and product column caption
                    // "Prod_Color", and the component column caption "Color".
                    lbl_Attribute1.Text = "Prod_" + dataView[0]["ShortName"].ToString();
                    gridView1.Columns["ProdEntitiyAttr1"].Caption = lbl_Attribute1.Text;
                    gridView1.Columns["EntitiyAttr1"].Caption = dataView[0]["ShortName"].ToString();
                }

                dataView.RowFilter = "AttributeId='EntitiyAttr2'";
                if (dataView.Count == 0)
                {
                    lbl_Attribute2.Visibility = LayoutVisibility.Never;
                    gridView1.Columns["EntitiyAttr2"].VisibleIndex = gridView1.Columns["ProdEntitiyAttr2"].VisibleIndex = -1;
                }
                else
                {
                    lbl_Attribute2.Text = "Prod_" + dataView[0]["ShortName"].ToString();
                    gridView1.Columns["ProdEntitiyAttr2"].Caption = lbl_Attribute2.Text;
                    gridView1.Columns["EntitiyAttr2"].Caption = dataView[0]["ShortName"].ToString();
                }
            }

            gridProp();
        }

        /// <summary>
        /// Supplies a fresh lookup editor for a component-attribute cell, listing only the values
        /// defined for that row's own item. Attr1 cells use the first returned table and Attr2
        /// cells the second; when nothing comes back the lookup has no source.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName=="EntitiyAttr1" || e.Column.FieldName == "EntitiyAttr2")
                {      
                    DataSet ds = objAttr.GetAttributeDetail(gridView1.GetRowCellValue(e.RowHandle, "ItemId").ToString());                    
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    e.RepositoryItem = repositoryItemLookUpEdit1;
                    repositoryItemLookUpEdit1.AccessibleName = "EntitiyAttr";
                    repositoryItemLookUpEdit1.NullText = "";
                    if (ds ==null)
                    repositoryItemLookUpEdit1.DataSource = null;
                    else
                    {
                        repositoryItemLookUpEdit1.DataSource = e.Column.FieldName == "EntitiyAttr1" ? ds.Tables[0] : ds.Tables[1];
                        repositoryItemLookUpEdit1.DisplayMember = "Attrib";
                        repositoryItemLookUpEdit1.ValueMember = "Attrib";
                        
                    }
                    repositoryItemLookUpEdit1.Columns.Add(new LookUpColumnInfo("Attrib"));
                }
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
            }

        }
    }
}
