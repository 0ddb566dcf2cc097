/*
 * Builds and drives the attachment grid, the item charge totals, the stock column, saved layouts,
 * item lookup by barcode and the reset of the entry form when the party changes. Attachments live
 * in an in-memory string table bound to gv_fileatt. Its button cells call AddFile and DeleteFile,
 * and deleting a saved attachment also writes to the history table through the node service.
 * Charge and stock figures come from ObjProduct.DtGridScr and DtStockItems. The Stock column is
 * unbound, so GetStock must fill DtStockItems before gridView1_CustomUnboundColumnData asks
 * getStockValue for a cell. RestoreLayout wires the barcode finder to AddItemInGrid and GetItems,
 * and PartyChange clears header and item state for either a modify or a fresh entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UserDesigner;

namespace DocEntry
{
    public partial class uscDocEntry : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// ///////////////////////////////////////fileattach///////////////////////////////////////////////////
        /// </summary>
        public void FileAttach()
        {
            try
            {
                // Every column is typed string, including SeqNo and FileSize, so sizes are stored
                // as display text such as "1 KB " rather than numbers. Rebuilding the table here
                // discards any attachment rows already listed.
                FileList = new DataTable();
                FileList.Columns.Add("SeqNo", typeof(string));
                FileList.Columns.Add("FileName", typeof(string));
                FileList.Columns.Add("FileType", typeof(string));
                FileList.Columns.Add("FileSize", typeof(string));
                FileList.Columns.Add("FilePath", typeof(string));
                FileList.Columns.Add("FileAdd", typeof(string));
                FileList.Columns.Add("Delete", typeof(string));
                FileList.Columns.Add("Id", typeof(string));
                FileList.Columns.Add("HistoryId", typeof(string));
                FileList.Columns.Add("DocId", typeof(string));
                FileList.Columns.Add("DocNo", typeof(string));

                // The Delete column gets a read-only, non-focusable button editor, and a
                // double-click on it runs DeleteFile. The lookups by column name expect gv_fileatt
                // to already hold columns with these field names; a missing column throws and ends
                // this method early through the catch below.
                RepositoryItemButtonEdit RemoveBtn = new RepositoryItemButtonEdit();
                RemoveBtn.ContextImage = Properties.Resources.Close;
                RemoveBtn.ReadOnly = true;
                RemoveBtn.AllowFocused = false;
                gv_fileatt.Columns["Delete"].ColumnEdit = RemoveBtn;
                gv_fileatt.Columns["Delete"].OptionsColumn.ReadOnly = true;
                RemoveBtn.DoubleClick += DeleteFile;

                // The FileAdd cell works the same way, but its double-click opens the file picker
                // in AddFile for the focused row.
                RepositoryItemButtonEdit AddFileBtn = new RepositoryItemButtonEdit();
                AddFileBtn.ContextImage = Properties.Resources.AddValidation;
                gv_fileatt.Columns["FileAdd"].ColumnEdit = AddFileBtn;
                gv_fileatt.Columns["FileAdd"].OptionsColumn.ReadOnly = true;
                AddFileBtn.ReadOnly = true;
                AddFileBtn.AllowFocused = false;
                AddFileBtn.DoubleClick += AddFile;

                // Binding first and then adding a new row leaves one blank row for AddFile to
                // fill. The indicator column is numbered by gridView1_CustomDrawRowIndicator.
                gc_fileatt.DataSource = FileList;
                gv_fileatt.AddNewRow();
                this.gv_fileatt.IndicatorWidth = 30;
                this.gv_fileatt.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);

                // Only FileName and the two button columns stay visible. The hidden ones carry the
                // path, size, type and the ids that DeleteFile uses to choose between a grid-only
                // removal and a server-side delete.
                gv_fileatt.Columns["SeqNo"].Visible = false;
                gv_fileatt.Columns["FileType"].Visible = false;
                gv_fileatt.Columns["FileSize"].Visible = false;
                gv_fileatt.Columns["FilePath"].Visible = false;
                gv_fileatt.Columns["Id"].Visible = false;
                gv_fileatt.Columns["HistoryId"].Visible = false;
                gv_fileatt.Columns["DocId"].Visible = false;
                gv_fileatt.Columns["DocNo"].Visible = false;

            }
            catch (Exception ex)
            {
            }
        }

        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning off AllowAddRows hides the built-in new-item row, while AddNewRow still
            // appends a blank row for the next attachment.
            gv_fileatt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gv_fileatt.AddNewRow();
        }

        private void AddFile(object sender, EventArgs e)
        {
            try
            {
                // Single selection keeps one file per row; cancelling the dialog leaves the
                // focused row unchanged.
                OpenFileDialog objOpenFile = new OpenFileDialog();
                objOpenFile.Multiselect = false;
                objOpenFile.Title = "Select File To Attech";
                DialogResult dr = objOpenFile.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    System.IO.FileInfo info = new System.IO.FileInfo(objOpenFile.FileName);
                    string sFileName = info.Name;
                    string sFullName = info.FullName;
                    string sFileType = info.Extension;
                    // Integer division runs before the cast, so the size is truncated to whole
                    // kilobytes. A 1,500 byte file gives 1500 / 1024 = 1 and shows "1 KB ", and
                    // anything under 1,024 bytes shows "0 KB ".
                    string sFileSize = ((double)(info.Length / 1024)) + " KB ";
                    if (sFileName.Length > 0)
                    {
                        // The flag is read before the cell is overwritten. A blank FileName means
                        // the focused row is the empty placeholder, while a filled one means an
                        // existing attachment is being replaced.
                        bool NewRowFlag = string.IsNullOrEmpty(Convert.ToString(gv_fileatt.GetFocusedRowCellDisplayText("FileName")));
                        gv_fileatt.SetFocusedRowCellValue("FileName", sFileName);
                        gv_fileatt.SetFocusedRowCellValue("FileSize", sFileSize);
                        gv_fileatt.SetFocusedRowCellValue("FilePath", sFullName);
                        gv_fileatt.SetFocusedRowCellValue("FileType", sFileType);
                        // Moving focus to -1 leaves the edited row, so its values are posted to
                        // FileList before another row is added.
                        gv_fileatt.FocusedRowHandle = -1;

                        // A new blank row is added only after filling a placeholder, so replacing
                        // a file in an existing row does not grow the list.
                        if (NewRowFlag)
                            gv_fileatt.AddNewRow();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Delete Attach File
        /// </summary>
        private void DeleteFile(object sender, EventArgs e)
        {
            try
            {
                // All values are read from the focused row, and the same focused row handle is
                // deleted in both branches below.
                string FileName = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FileName"));
                string FilePath = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("FilePath"));
                string Id = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("Id"));
                string HistoryId = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("HistoryId"));
                string DocId = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("DocId"));
                string DocNo = Convert.ToString(gv_fileatt.GetFocusedRowCellValue("DocNo"));

                // A server-side delete happens only when all three conditions hold: the row
                // carries a DocNo, DocumentStatus is not "1", and FilePath is empty. Rows filled
                // by AddFile always have FilePath, so a freshly picked file takes the else branch
                // and is removed from the grid without a prompt.
                if (!string.IsNullOrEmpty(DocNo) && DocumentStatus != "1" && string.IsNullOrEmpty(FilePath))
                {
                    DialogResult dr = MessageBox.Show(this, "Do you want to Delete the Attached Document", "iReckoner",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dr == DialogResult.Yes)
                    {
                        try
                        {
                            // One batch removes the attachment's history detail row and records an
                            // "Attachment Deleted" entry naming the file and the current user.
                            // Every value passes through SqlEscape because the statement is built
                            // by string concatenation.
                            string sql = "delete from t_history_detail where  HistoryId='" + SqlEscape(HistoryId) + "' and Property='Attachment' and Id='" + SqlEscape(Id) + "';" +
                             "insert into t_history_detail (HistoryId, Property, PropKey, Value) " +
                             "values('" + SqlEscape(HistoryId) + "','Attachment Deleted','File Delete' ," +
                             "'" + SqlEscape(FileName) + "  file  delete by  " + SqlEscape(Reckoner.References.Current.UserName) + "' )";
                            Reckoner.References.Current.NodeService.ExecuteDmlStatement(Reckoner.References.Current.Profileid, sql);

                            // The file name is then passed to the node service under "Docs" for
                            // the current client. The grid row is removed only if both service
                            // calls return without throwing; on failure the row stays and the
                            // exception is swallowed.
                            Reckoner.References.Current.NodeService.RestoreLayoutTemplate(Reckoner.References.Current.ClientId, "Docs", FileName);

                            gv_fileatt.DeleteRow(gv_fileatt.FocusedRowHandle);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                else
                {
                    gv_fileatt.DeleteRow(gv_fileatt.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // The header cell above the indicator gets "#", and indicator cells get one-based
                // numbers: row handle 0 shows 1 and handle 4 shows 5.
                if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    e.Info.DisplayText = "#";
                else if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Calculate"
        /// <summary>
        /// New Calculation
        /// </summary>
        internal void CalculateCharges(int RowIndex = -1)
        {

            // The cell change handler is detached while charges are recomputed, so values written
            // by ObjProduct.CalculateCharges do not trigger it again. It is reattached after the
            // totals are set.
            gridView_Product.CellValueChanged -= gridView_Product_CellValueChanged;
            // A missing or empty item table throws to the caller instead of producing zero totals.
            if (ObjProduct.DtGridScr == null || ObjProduct.DtGridScr.Rows.Count == 0) throw new Exception("Please Select Some Items...");
            ObjProduct.DtGridScr.AcceptChanges();

            // The default of -1 recalculates every row, while a non-negative index recalculates
            // only that row. The totals below are always summed over all rows.
            if (RowIndex >= 0)
                ObjProduct.CalculateCharges(RowIndex);
            else
            {
                for (int i = 0; i < ObjProduct.DtGridScr.Rows.Count; i++)
                    ObjProduct.CalculateCharges(i);
            }

            // Both totals are the sum of ItemQty × NetRate over all rows, and Field<decimal>
            // requires these to be decimal columns. For rows 2 × 10.50 and 1 × 5.00, both labels
            // show "26.00"; dHeadAttr40 is zero, so HeadAttr40 always matches TotaAmount.
            TotaAmount.Text = Convert.ToDouble(ObjProduct.DtGridScr.AsEnumerable().Sum(r => r.Field<decimal>("ItemQty") * r.Field<decimal>("NetRate"))).ToString("#,##.00");
            double dHeadAttr40 = 0;          
            HeadAttr40.Text = (dHeadAttr40 + Convert.ToDouble(ObjProduct.DtGridScr.AsEnumerable().Sum(r => r.Field<decimal>("ItemQty") * r.Field<decimal>("NetRate")))).ToString("#,##.00");
            gridView_Product.CellValueChanged += gridView_Product_CellValueChanged;

            try
            {
                // The change due is AmountReceived minus the HeadAttr40 total, floored at zero:
                // receiving 100 against 26.00 shows "74.00", while receiving 20 shows the zero
                // amount. Text that cannot be parsed leaves the label unchanged because the catch
                // swallows the error.
                lbl_AmountToBeReturn.Text = ((decimal.Parse(AmountReceived.Text) - decimal.Parse(HeadAttr40.Text)) > 0 ? decimal.Parse(AmountReceived.Text) - decimal.Parse(HeadAttr40.Text) : 0.00M).ToString("#,##.00");
            }
            catch (Exception ex) { }
        }
        #endregion

        #region "Stock"
        internal void GetStock()
        {
            try
            {
                // Every item row's ItemId goes to the service in one list, repeated ids included.
                List<string> lstItems = new List<string>();
                DataTable dtProducts = (DataTable)gridControl_Product.DataSource;

                // With no bound table or no rows nothing is fetched, and DtStockItems keeps its
                // previous contents.
                if (dtProducts == null || dtProducts.Rows.Count == 0) return;
                foreach (DataRow item in dtProducts.Rows)
                    lstItems.Add(item["ItemId"].ToString());

                // DoEvents lets the status text repaint before the blocking service call.
                Reckoner.References.Current.UpdateStatus("Connecting service for fatching stock of items...");
                Application.DoEvents();

                // Stock is requested as of the document date in yyyy-MM-dd form, and
                // DocDate.EditValue must hold a DateTime or the cast throws. The copy becomes the
                // local table that the unbound column reads through getStockValue.
                DtStockItems = Reckoner.References.Current.NodeService.GetStock(lstItems, true, ((DateTime)DocDate.EditValue).ToString("yyyy-MM-dd")).Copy();
                // Both branches end with a fresh unbound decimal Stock column placed right after
                // ItemQty, or after PhysicalQty when ItemQty is hidden. An existing Stock column
                // is removed first, so its position is taken from the current layout.
                if (gridView_Product.Columns["Stock"] == null)
                {
                    var col = gridView_Product.Columns.AddField("Stock");
                    col.VisibleIndex = gridView_Product.Columns["ItemQty"].Visible ?
                        gridView_Product.Columns["ItemQty"].VisibleIndex + 1 :
                        gridView_Product.Columns["PhysicalQty"].VisibleIndex + 1;

                    col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    col.OptionsColumn.AllowEdit = false;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                }
                else
                {
                    gridView_Product.Columns.Remove(gridView_Product.Columns["Stock"]);
                    var col = gridView_Product.Columns.AddField("Stock");
                    col.VisibleIndex = gridView_Product.Columns["ItemQty"].Visible ?
                        gridView_Product.Columns["ItemQty"].VisibleIndex + 1 :
                        gridView_Product.Columns["PhysicalQty"].VisibleIndex + 1;

                    col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    col.OptionsColumn.AllowEdit = false;
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                }

                // Refreshing the data source makes the grid ask for unbound values again, so the
                // Stock cells are read from the new DtStockItems.
                gridControl_Product.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Callers receive a new exception carrying only the message.
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block clears the status text on success, on the early return and on
                // failure.
                Reckoner.References.Current.UpdateStatus("");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// get matched stock from DtStockItems
        /// </summary>
        /// <param name="view">gridview</param>
        /// <param name="listSourceRowIndex">tansaction table row index</param>
        /// <returns></returns>
        private decimal getStockValue(GridView view, int listSourceRowIndex)
        {
            try
            {
                decimal dStock = 0.0M;
                string filter = "";
                // ItemId is read from the underlying list row rather than the visible row, so
                // sorting or filtering the grid does not change which item is looked up.
                string itemId = view.GetListSourceRowCellValue(listSourceRowIndex, "ItemId").ToString();

                // Values are placed unquoted. Item 15 gives " ItemId=15", and with warehouse tag 3
                // the filter becomes "WarehouseId=3 and ItemId=15".
                filter = " ItemId=" + itemId;
                if (WarehouseId.Visible && Convert.ToString(WarehouseId.Tag).Trim() != "") filter = "WarehouseId=" + Convert.ToString(WarehouseId.Tag) + " and ItemId=" + itemId;

                // Compute sums Stock over every matching row, so without a warehouse filter an
                // item held in several warehouses gives its total. When no row matches, the result
                // converts to an empty string and TryParse falls back to 0.
                object Stock = DtStockItems.Compute("sum(Stock)", filter);

                return decimal.TryParse(Convert.ToString(Stock), out dStock) ? dStock : 0.0M;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// event for calculate stock column value
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // Only reads for the Stock column are answered. Any error, such as DtStockItems
                // not yet being filled, is swallowed and leaves e.Value unset.
                if (e.Column.FieldName == "Stock" && e.IsGetData) e.Value = getStockValue(view, e.ListSourceRowIndex);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Layout
        public void RestoreLayout()
        {
            Reckoner.References.Current.UpdateStatus("Restore Layout");
            Application.DoEvents();
            // In the POS module two specific document ids get a "_POS" suffix, so their header and
            // item layouts are looked up under a separate key.
            string _t_process_type__Doc_Id = DocId;
            if (Reckoner.References.Current.ModuleName == "POS" && (DocId == "30000027" || DocId == "30000024"))
                _t_process_type__Doc_Id += "_POS";

            // Each saved layout is applied only when its file exists; otherwise the current layout
            // stays. The item grid restores its full layout, after which the row indicator is
            // forced on so a saved layout cannot turn the numbering off.
            HeaderLayoutFilePath = Reckoner.References.Current.GetRestoreLayoutFilePath(CompId, UnitId, _t_process_type__Doc_Id, DocType, "Header", "Doc", Reckoner.References.Current.LayoutType.User);
            if (System.IO.File.Exists(HeaderLayoutFilePath))
                lbl_MainControl.RestoreLayoutFromXml(HeaderLayoutFilePath);

            ProductGridLayoutFilePath = Reckoner.References.Current.GetRestoreLayoutFilePath(CompId, UnitId, _t_process_type__Doc_Id, DocType, "Item", "Doc", Reckoner.References.Current.LayoutType.User);
            if (System.IO.File.Exists(ProductGridLayoutFilePath))
                gridView_Product.RestoreLayoutFromXml(ProductGridLayoutFilePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
         
            gridView_Product.OptionsView.ShowIndicator = true;

            // The barcode finder adds scanned items through AddItemInGrid and reads the current
            // items through GetItems. These handlers and the ones below are added on every call,
            // so calling RestoreLayout twice makes each key press, click and double-click run its
            // handler twice.
            EnableBarCode enableBarCode = new EnableBarCode(this.gridControl_Product, this.gridView_Product, this.lbl_FindPanel);
            enableBarCode.addItems = AddItemInGrid;
            enableBarCode.getItems = GetItems;
            ctrl_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(enableBarCode.editor_KeyDown);
            btnFind.Click += new EventHandler(enableBarCode.btnFind_Click);
            btnClose.Click += new EventHandler(enableBarCode.btnClose_Click);


            //Add Payment Mode
            DataTable dt_pay_mode = new DataTable();
            // The payment mode list uses one column as both value and display text and starts on
            // Cash.
            dt_pay_mode.Columns.Add("ID");
            dt_pay_mode.Rows.Add("Cash");
            dt_pay_mode.Rows.Add("Card");
            dt_pay_mode.Rows.Add("Royality Card");
            dt_pay_mode.Rows.Add("Others");
            ctrl_PaymentMode.Properties.DataSource = dt_pay_mode;
            ctrl_PaymentMode.Properties.ValueMember = "ID";
            ctrl_PaymentMode.Properties.DisplayMember = "ID";
            ctrl_PaymentMode.Properties.ShowHeader = false;
            ctrl_PaymentMode.EditValue = "Cash";
            ctrl_PaymentMode.ButtonClick += new ButtonPressedEventHandler(ctrl_PaymentMode_ButtonClick);


            GeneralTerm_btn.DoubleClick += GeneralTerm_DoubleClick;
        }
        #endregion

        #region "Item"
        private void AddItemInGrid(DataTable DtItemTobeAdd)
        {
            try
            {
                // A party must be chosen first. On a document without a number, a single item is
                // added directly after InitAddItems, with "2" passed for the PURCHASE module and
                // "1" otherwise; several items open the item popup instead.
                if (sHeaderEntity.Trim() == "") throw new Exception("Select PartyId First...");
                if (DocNo.Trim() == "")
                {
                    if (DtItemTobeAdd.Rows.Count == 1)
                    {
                        if (Reckoner.References.Current.GetModuleOfDocId(DocId) == "PURCHASE")
                            ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, System.DateTime.Now, "2", false, "", null);
                        else
                            ObjProduct.InitAddItems(sPartyId, sPartyCategory, sCurrencyId, System.DateTime.Now, "1", false, "", null);

                        ObjProduct.AddEntryItems(DtItemTobeAdd);
                    }
                    else
                        OpenItemPopup(false);
                }
                else
                {
                    // On a numbered document no item is added. Every grid row whose ItemId equals
                    // the first incoming item's id is flagged ChangeColor "1" for
                    // gridView_Product_RowCellStyle to highlight, and a message appears when none
                    // matches.
                    bool flgPopup = false;
                    for (int i = 0; i < gridView_Product.RowCount; i++)
                    {
                        if (Convert.ToString(gridView_Product.GetRowCellValue(i, "ItemId"))
                            == DtItemTobeAdd.Rows[0]["ItemId"].ToString())
                        {
                            gridView_Product.SetRowCellValue(i, "ChangeColor", "1");
                            flgPopup = true;
                        }
                    }

                    if (flgPopup == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Item Not Found...");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        private void gridView_Product_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Rows flagged by AddItemInGrid are painted with a light green to green-yellow
                // background. Flags are not cleared here, so a highlight stays until ChangeColor
                // changes.
                if (Convert.ToString(gridView_Product.GetRowCellValue(e.RowHandle, "ChangeColor")).Trim() == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    e.Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private DataTable GetItems()
        {
            DataTable DtGridData = null;
            try
            {
                // Wraps ObjProduct.getItems for the barcode finder and rethrows any error with its
                // message only.
                DtGridData = ObjProduct.getItems();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return DtGridData;
        }
        #endregion

        public void GetPartyIetmPrice()
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        public void SecCustomer(string PartyType, string PartyCategory, string DocId)
        {
            try
            {
                // Visibility of lbl_HeadEntityId1 is set only for these four document ids. It is
                // always shown in POS, otherwise shown for party type "1" with category "2" or "3"
                // and hidden for the rest; other ids leave it as it was.
                if (DocId == "30000023" || DocId == "30000024" || DocId == "30000025" || DocId == "30000027")
                {
                    if (Reckoner.References.Current.ModuleName == "POS")
                        lbl_HeadEntityId1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    else if (PartyType == "1" && (PartyCategory == "3" || PartyCategory == "2"))
                    {
                        lbl_HeadEntityId1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else
                    {
                        lbl_HeadEntityId1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void PartyChange()
        {
            try
            {
                // A modify with PartyChangeModify set keeps the document and clears only the
                // party-dependent fields with DocAction 2. Every other call resets the form as a
                // new entry with DocAction 1, clearing more header fields and resetting the dates.
                if (isModify && PartyChangeModify)
                {
                    DocAction = 2;
                    PartyId.Tag = "";
                    PartyId.Text = "";

                    ConsigneeId.Tag = "";
                    ConsigneeId.Text = "";
                    HeadAttr40.Text = "0.00";

                    // The row count handler is detached while the item rows are cleared.
                    gridView_Product.RowCountChanged -= gridView_Product_RowCountChanged;
                    ObjProduct.DtGridScr.Rows.Clear();
                    ObjProduct.DtGridScr.AcceptChanges();
                    gridView_Product.RowCountChanged += gridView_Product_RowCountChanged;

                    ctrl_JobNo.EditValue = "";
                    ctrl_JobNo.Text = "";
                    ctrl_BatchNo.Text = "";
                    ctrl_HeadAttr1.EditValue = "";

                    if (dr_t_process_type != null && dr_t_process_type.Table.Columns.Contains("GeneralTerms"))
                        GeneralTerm.Text = Convert.ToString(dr_t_process_type["GeneralTerms"]);

                    ObjProduct.DsGridData.Tables["Transporter"].Rows.Clear();

                    // Here the warehouses are kept only when the role is "RE" and the module is
                    // POS. The new-entry branch below keeps them for role "RE" in any module.
                    if (Reckoner.References.Current.RoleId != "RE" || Reckoner.References.Current.ModuleName != "POS")
                    {
                        WarehouseId.Tag = WarehouseId.Text = "";
                        WarehouseIdIn.Tag = WarehouseIdIn.Text = "";
                    }
                    SaveFlag = false;
                    // The product context menu is put back if it was removed, so the grid has it
                    // again after the reset.
                    if (gridControl_Product.ContextMenuStrip == null)
                        gridControl_Product.ContextMenuStrip = contextMenuStripProduct;
                }
                else
                {
                    EnableDesable(false);
                    DocAction = 1;

                    sHeaderEntity = sPartyId = "";
                    PartyId.Tag = "";
                    PartyId.Text = "";

                    ConsigneeId.Tag = "";
                    ConsigneeId.Text = "";

                    this.CustomerRefNo.Text = "";
                    ctrl_Address.Text = "";
                    HeadAttr40.Text = "0.00";

                    /*head Attribute*/
                    DocDate.EditValue = DateTime.Now;

                    // The row count handler stays detached through the header resets below and is
                    // reattached once the item table is empty.
                    gridView_Product.RowCountChanged -= gridView_Product_RowCountChanged;
                    ObjProduct.DtGridScr.Rows.Clear();
                    ObjProduct.DtGridScr.AcceptChanges();

                    ReferenceDocNo.Text = "";
                    ExecutiveId.Tag = ExecutiveId.Text = "";
                    DocRemarks.Text = "";
                    AgentId.Tag = AgentId.Text = "";
                    TermId.Tag = TermId.Text = "";
                    CustomerRefNo.Text = "";
                    CustRefDate.DateTime = System.DateTime.Now;
                    gridView_Product.RowCountChanged += gridView_Product_RowCountChanged;

                    ctrl_JobNo.EditValue = "";
                    ctrl_JobNo.Text = "";
                    ctrl_BatchNo.Text = "";
                    ctrl_HeadAttr1.EditValue = "";

                    if (dr_t_process_type != null && dr_t_process_type.Table.Columns.Contains("GeneralTerms"))
                        GeneralTerm.Text = Convert.ToString(dr_t_process_type["GeneralTerms"]);

                    ObjProduct.DsGridData.Tables["Transporter"].Rows.Clear();

                    if (Reckoner.References.Current.RoleId != "RE")
                    {
                        WarehouseId.Tag = WarehouseId.Text = "";
                        WarehouseIdIn.Tag = WarehouseIdIn.Text = "";
                    }
                    SaveFlag = false;                  

                    if (gridControl_Product.ContextMenuStrip == null)
                        gridControl_Product.ContextMenuStrip = contextMenuStripProduct;
                }
                // The flag is cleared after either branch, so the next party change is treated as
                // a new entry unless PartyChangeModify is set again.
                PartyChangeModify = false;
            }
            catch (Exception EX)
            {
                // Errors reach the caller with their original stack.
                throw;
            }
        }
    }
}
