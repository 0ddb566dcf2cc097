/*
 * Lets a user view, create, copy and save a price list: a header of lookup, date, check and text
 * editors plus a grid of items and their prices. Load_PriceList runs once, guarded by flag_First,
 * to bind the lookups and build the grid columns. SetPosition then copies one cached or re-read
 * header row into the editors by matching column names to control names, and LoadGrid fills
 * DetailTable with every item, marking the ones already in the list. Changing the price list type
 * filters DetailTable into the grid, and SaveUserMasterUsc sends the header plus the selected
 * priced rows to the server in one DataSet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iReckoner;

using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.PriceList {
    public partial class ireckUSC_PriceList : UserControl {
        #region "Constant Data"
        /// <summary>
        /// Key passed to the pre-query, tool-tip and grid-data lookups on the node service.
        /// </summary>
        const string EntityName = "PriceList";
        /// <summary>
        /// Name given to the detail table in the DataSet that SaveUserMasterUsc sends, next to the
        /// t_price_list_header table.
        /// </summary>
        const string TableName = "t_price_list_detail";
        #endregion

        #region "Variables"
        /// <summary>
        /// Validation over the header editors; SaveUserMasterUsc saves only when its Validate call
        /// passes.
        /// </summary>
        Validation ValiDate;
        /// <summary>
        /// Lookup sources from the server; Load_PriceList renames its first three tables to the
        /// names of the lookup editors they feed.
        /// </summary>
        DataSet DsPrequery;
        /// <summary>
        /// Set at the end of Load_PriceList so later calls to AddNewValue and SetPosition skip the
        /// one-time setup.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// Set by CancelThis so the next SetPosition re-reads the header from the server instead of
        /// the cached grid data; SetPosition clears it again.
        /// </summary>
        bool flag_CheckCancel = false;
        /// <summary>
        /// True only while PriceList_Copy_Click runs SetPosition, so SetPosition fills the header
        /// without loading the grid, which the copy then loads with adjusted prices.
        /// </summary>
        bool Copy = false;
        /// <summary>
        /// Holds the one header row being shown; it is a clone of the cached grid data schema, so
        /// its columns line up with the editor names.
        /// </summary>
        private DataTable DtVal = null;
        DataSet ds_ShowBrowserData = null;
        /// <summary>
        /// Rows matching the requested PriceListId; only the first is ever imported into DtVal.
        /// </summary>
        DataRow[] DrSetVal = null;
        /// <summary>
        /// Full item list from the last LoadGrid, before any filtering by price list type; null
        /// means the next type change must query again.
        /// </summary>
        private DataTable DetailTable = null;

        DataTable DtCondn = null;
        DataView DvItem = null;
        Control focusedCtrl;
        string menuIdValue;
        /// <summary>
        /// Last header editor that got focus, set by CtrlGotFocus and read by AddValidations.
        /// </summary>
        Control CurrentFocusedCtrl
        {
            get { return this.focusedCtrl; }
            set { this.focusedCtrl = value; }
        }
        /// <summary>
        /// Menu id; the validation code gets it with an "M" prefix.
        /// </summary>
        public string menuid
        {
            get { return this.menuIdValue; }
            set { this.menuIdValue = value; }
        }
        #endregion

        #region "Constructor"
        public ireckUSC_PriceList() {
            InitializeComponent();
        }
        #endregion




        #region "Methods"
        public void Load_PriceList() {
            try {
                // Audit fields and the id are filled from the server, never typed.
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;
                PriceListId.Properties.ReadOnly = true;
                ValiDate = new Validation(this, layoutControl_Price, dxValidationProvider1, "t_price_list_header");
                // Constructed with the error provider and the "M" prefixed menu id.
                Validation valid = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Price, dxErrorProvider1);

                RegisterEventHandler();
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                // Wraps the cached grid data in a DataSet; ADO.NET lets a table belong to only one
                // DataSet, so this step must run once, which flag_First ensures.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies only the schema, giving an empty table with the same columns.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();

                // On the first SetPosition call DrSetVal is already set, so the header row is
                // imported here.
                if (DrSetVal != null && DrSetVal.Length > 0)
                    DtVal.ImportRow(DrSetVal[0]);

                // Returns several tables in a fixed order; the renames below depend on that order
                // being PriceListType, CustomerType, CurrencyId.
                DsPrequery = Current.NodeService.GetMultiPreQueryData(Current.Profile, "PriceList_all", EntityName, Convert.ToInt32(Current.TYPE.MASTER));
                DsPrequery.Tables[0].TableName = "PriceListType";
                DsPrequery.Tables[1].TableName = "CustomerType";
                DsPrequery.Tables[2].TableName = "CurrencyId";

                // Binds each LookUpEdit whose name matches a DtVal column to the pre-query table
                // of the same name; other editor types are left to SetPosition.
                foreach (DataColumn dc in DtVal.Columns) {
                    Control[] ctrlArr = layoutControl_Price.Controls.Find(dc.ColumnName, true);
                    if (ctrlArr.Length > 0) {
                        Control ctrl = ctrlArr[0];
                        switch (ctrl.GetType().ToString()) {
                            case "DevExpress.XtraEditors.LookUpEdit":
                                LookUpEdit mt = (LookUpEdit)ctrl;

                                try {
                                    mt.Properties.DataSource = DsPrequery.Tables[mt.Name.ToString()];
                                    mt.Properties.ValueMember = "ID";
                                    mt.Properties.DisplayMember = "Name";
                                    mt.Properties.ShowFooter = false;
                                    mt.Properties.ShowHeader = false;
                                    // A combo-style editor shows every row without scrolling, for
                                    // example 3 rows for 3 types; any other button kind disables
                                    // the drop-down.
                                    if (mt.Properties.Buttons[0].Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                        mt.Properties.DropDownRows = DsPrequery.Tables[mt.Name.ToString()].Rows.Count;
                                    else
                                        mt.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                                    // Adds the single visible "Name" column; headers and footers
                                    // were hidden above.
                                    mt.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                                }
                                catch (Exception ex) {
                                    // A failure binding one lookup is swallowed so the remaining
                                    // editors still get bound.
                                    Exception a = ex;
                                }
                                break;

                        }

                    }
                }

                iReckoner.Common.ToolTip toolTip = new iReckoner.Common.ToolTip(this, layoutControl_Price, EntityName, iReckoner.Common.ToolTip.Document.Master);

                // The parent form is cast to iReckPriceList1 next; under any other parent the cast
                // throws and the outer catch shows the message.
                PriceListId.Focus();

                ((iReckPriceList1)this.ParentForm).SetLayoutCtrl(layoutControl_Price);
                ((iReckPriceList1)this.ParentForm).LoadTemplate();
                // Grid handlers and columns are attached here, inside the one-time setup, so they
                // are not added twice.
                gridControl1.ProcessGridKey += new KeyEventHandler(gridControl1_ProcessGridKey);
                GridSetting();
                gridView_detail.DoubleClick += new EventHandler(gridView_detail_DoubleClick);
                flag_First = true;

                // Sample shown beside the condition box; its WHEN ... THEN text is what
                // btnCheck_Click wraps inside a CASE expression.
                ctrl_example.Text = "Conditional Format" + Environment.NewLine +
"{When PartyGroupId = 1 or PartyCategory = 4 " + Environment.NewLine +
 " Then 'Brand=Nova;1.05, Brand=Metro Goods;1.5' " + Environment.NewLine +
" When PartyGroupId = '5' Then 1.4} " + Environment.NewLine +
" [PartyGroupId/PartyCategory/PartyId/PerState/Brand and " + Environment.NewLine +
"other Item and Party Field]";
            }
            catch (Exception ex) {

                // Any setup failure is only reported; flag_First then stays false, so setup runs
                // again on the next AddNewValue or SetPosition.
                XtraMessageBox.Show(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Opens the attribute popup for the focused item of the current price list.
        /// </summary>
        private void gridView_detail_DoubleClick(object sender, EventArgs e) {
            try {
                // The item id is converted to Int16, so an id outside the Int16 range throws and
                // the catch shows the message.
                ItemAttributePopup obj = new ItemAttributePopup(PriceListId.Text, Convert.ToInt16(gridView_detail.GetRowCellValue(gridView_detail.FocusedRowHandle, "itemId")));
                obj.StartPosition = FormStartPosition.CenterParent;
                obj.ShowDialog();
            }
            catch (Exception ex) {

                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the control for a new price list: shows the copy button's layout item and
        /// clears the previous record's state.
        /// </summary>
        internal void AddNewValue() {
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            try {
                // Dropping DetailTable makes the next type change run LoadGrid again instead of
                // filtering the old list.
                DetailTable = null;

                // SetPosition locks the type for existing lists; a new list must be able to choose
                // one.
                PriceListType.ReadOnly = false;
                if (!flag_First) {
                    Load_PriceList();
                }
                Current.ResetBindComboBoxValues(layoutControl_Price, "", "");

                Applicable_When1.Text = "";
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads the saved header of the shown list, dropping unsaved edits; it does nothing for
        /// a list that was never saved.
        /// </summary>
        internal void CancelThis() {
            if (PriceListId.Text != "") {
                flag_CheckCancel = true;
                SetPosition(PriceListId.Text);
            }
        }

        /// <summary>
        /// Shows the price list whose id is _id: finds its header row, copies the values into the
        /// editors, loads the grid and binds the lookups.
        /// </summary>
        internal void SetPosition(string _id) {
            try {
                if (flag_CheckCancel) {
                    string s = Current.NodeService.GetPreQuery("GridData", EntityName, Convert.ToInt32(Current.TYPE.MASTER));
                    // Fills both placeholders of the GridData pre-query, adding an OR on the
                    // escaped current id so the query returns this list's row.
                    s = string.Format(s, -999, "-999 or PriceListId='" + EscapeSqlValue(PriceListId.Text) + "' ");
                    DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, s);
                    DrSetVal = ds.Tables[0].Select("PriceListId='" + PriceListId.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("PriceListId='" + _id + "'");

                if (!flag_First) {
                    Load_PriceList();
                    this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else {
                    // Keeps DtVal at exactly one row; if no row matched, indexing DrSetVal[0]
                    // throws and the catch shows the message.
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                    this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                if (DtVal != null && DtVal.Rows.Count > 0) {

                    // Each column is matched to the control of the same name anywhere under the
                    // layout control; columns without one are skipped.
                    foreach (DataRow dr in DtVal.Rows) {
                        foreach (DataColumn c in DtVal.Columns) {
                            Control[] ctrlArr = layoutControl_Price.Controls.Find(c.ColumnName, true);
                            if (ctrlArr.Length > 0) {
                                Control ctrl = ctrlArr[0];
                                switch (ctrl.GetType().ToString()) {
                                    case "DevExpress.XtraEditors.TextEdit":
                                        TextEdit txt = (TextEdit)ctrl;
                                        // The CreatedBy and ModifyBy boxes show login names from
                                        // the LoginName and ModifyLogin columns, not the stored
                                        // ids.
                                        if (txt.Name.ToString().Trim() == "CreatedBy") {
                                            txt.Text = Convert.ToString(dr["LoginName"]);
                                        }
                                        else if (txt.Name.ToString().Trim() == "ModifyBy")
                                            txt.Text = Convert.ToString(dr["ModifyLogin"]);
                                        else
                                            txt.Text = Convert.ToString(dr[c.ColumnName]);
                                        break;
                                    case "DevExpress.XtraEditors.CheckEdit":
                                        CheckEdit chk = (CheckEdit)ctrl;
                                        // Only "Y" checks the box; "N", empty or DBNull leave it
                                        // unchecked.
                                        if (Convert.ToString(dr[c.ColumnName]) == "Y")
                                            chk.Checked = true;
                                        else
                                            chk.Checked = false;
                                        break;
                                    case "DevExpress.XtraEditors.DateEdit":
                                        DateEdit dt = (DateEdit)ctrl;
                                        dt.Text = Convert.ToString(dr[c.ColumnName]);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // The grid is loaded before the lookups are bound, so the type change raised
                    // by BindLookUPEditorValues filters this list's fresh DetailTable.
                    if (!Copy)
                        LoadGrid(PriceListId.Text, 0);
                    BindLookUPEditorValues();
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the lookup, date and condition editors from the header row, or clears them when
        /// there is no id.
        /// </summary>
        private void BindLookUPEditorValues() {
            try {
                if (PriceListId.Text != "") {
                    DataRow dr = DtVal.Rows[0];
                    // Setting the type raises PriceListType_EditValueChanged, which filters the
                    // grid to the matching item kind.
                    PriceListType.EditValue = Convert.ToString(dr["PriceListType"]);
                    // An existing list keeps its type; AddNewValue unlocks it again.
                    PriceListType.ReadOnly = true;
                    EffectiveStDate.EditValue = Convert.ToString(dr["EffectiveStDate"]);
                    EffectiveEndDate.EditValue = Convert.ToString(dr["EffectiveEndDate"]);
                    CustomerType.EditValue = Convert.ToString(dr["CustomerType"]);
                    CurrencyId.EditValue = Convert.ToString(dr["CurrencyId"]);
                    Applicable_When1.Text = Convert.ToString(dr["Applicable_When"]);
                }
                else {
                    PriceListType.EditValue = System.DBNull.Value;
                    EffectiveStDate.EditValue = System.DBNull.Value;
                    EffectiveEndDate.EditValue = System.DBNull.Value;
                    CustomerType.EditValue = System.DBNull.Value;
                    CurrencyId.EditValue = System.DBNull.Value;
                    Applicable_When1.Text = "";
                }

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the validation rule editor for the last focused header field and saves the rules
        /// it returns.
        /// </summary>
        internal void AddValidations() {
            try {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null) {
                    iReckoner.Browser.ValidationControl v = new iReckoner.Browser.ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string table = "t_price_list_header";
                    DataTable dt = new DataTable();
                    // The "where 1=2" filter returns no rows but still carries the column schema,
                    // from which the field's data type name is read.
                    string q = string.Format("select {0} from {1} where 1=2", ctrl.Name, table);
                    dt = Current.NodeService.TableSchemaReader(Current.Profile, q);
                    string Datatype = dt.Rows[0]["DataTypeName"].ToString();
                    v.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", ctrl.Name, path, Datatype);
                    v.ShowDialog();

                    XmlDocument XmlDoc = new XmlDocument();
                    XmlDoc = v.GetXml();
                    // Nothing is written when the dialog returns no document.
                    if (XmlDoc != null) {
                        Current.SaveGenericFile(XmlDoc, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Tracks focus on the header editors so AddValidations knows which field to use.
        /// </summary>
        internal void RegisterEventHandler() {
            try {
                foreach (Control ctrl in layoutControl_Price.Controls) {
                    // The match is on the exact type name, so LookUpEdit, MemoEdit and CheckEdit
                    // controls do not get the handler.
                    switch (ctrl.GetType().ToString()) {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Builds the grid columns once; LoadGrid later binds data by field name, and
        /// AutoPopulateColumns is off in the designer.
        /// </summary>
        public void GridSetting() {

            // A select of string literals returns a one-row result whose column names the later
            // code expects to equal the literal text, such as "Select" and "ItemPrice".
            string s = "select  'Select',  'itemId','ItemName','ItemUom','ItemPrice'," +
                "'CreatedBy', 'CreatedDate','SalesItem','PurItem','Stockable';";
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, s).Tables[0];
            int i = 0;
            DevExpress.XtraGrid.Columns.GridColumn column;

            foreach (DataColumn dc in dt.Columns) {
                column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = dc.ColumnName;
                column.Caption = dc.ColumnName;
                column.VisibleIndex = i;
                column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                column.OptionsColumn.AllowEdit = false;
                // The literal columns are strings, so this numeric format applies only if the
                // server reports a decimal type.
                if (dc.DataType == typeof(decimal)) {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "{0:0,0.000}";
                }
                gridView_detail.Columns.Add(column);
                i++;
            }

            // The Select column edits as a check box that stores "Y" or "N", the same values
            // LoadGrid returns and the save filter tests.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemCheckEdit.AllowGrayed = false;
            repositoryItemCheckEdit.ValueChecked = "Y";
            repositoryItemCheckEdit.ValueUnchecked = "N";
            gridControl1.RepositoryItems.Add(repositoryItemCheckEdit);
            repositoryItemCheckEdit.AccessibleName = "Select";
            gridView_detail.Columns["Select"].Caption = "Select";
            gridView_detail.Columns["Select"].ColumnEdit = repositoryItemCheckEdit;
            gridView_detail.Columns["Select"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridView_detail.Columns["Select"].OptionsColumn.AllowEdit = true;


            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit);
            repositoryItemTextEdit.AccessibleName = "ItemPrice";
            gridView_detail.Columns["ItemPrice"].ColumnEdit = repositoryItemTextEdit;
            gridView_detail.Columns["ItemPrice"].Caption = "ItemPrice";
            gridView_detail.Columns["ItemPrice"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Allows digits with an optional point and up to four decimals: "12.3456" is accepted,
            // "12.34567" is not.
            repositoryItemTextEdit.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView_detail.Columns["ItemPrice"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView_detail.Columns["ItemPrice"].OptionsColumn.AllowEdit = true;
            gridView_detail.Columns["ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView_detail.Columns["ItemPrice"].DisplayFormat.FormatString = "{0:0,0.000}";

            // These flags are kept in the data for the type filter and the save but are hidden
            // from view.
            gridView_detail.Columns["SalesItem"].Visible = false;
            gridView_detail.Columns["PurItem"].Visible = false;
            gridView_detail.Columns["Stockable"].Visible = false;
            gridView_detail.Columns["CreatedBy"].Visible = false;
            gridView_detail.Columns["CreatedDate"].Visible = false;
        }

        /// <summary>
        /// Applies prices from a two-column sheet: the first cell names an item, the second gives
        /// its price.
        /// </summary>
        private void ItemUpload_Click(object sender, EventArgs e) {
            try {
                DataTable FileVal = ReadExcel();
                if (FileVal == null)
                    return;
                FileVal = FileVal.Copy();
                // Clearing the find text brings back every row, so DataRowCount covers the whole
                // list.
                gridView_detail.FindFilterText = "";
                gridView_detail.FocusedRowHandle = -1;
                DevExpress.XtraGrid.Columns.GridColumn gcItemPrice = gridView_detail.Columns["Select"];
                for (int i = 0; i < gridView_detail.DataRowCount; i++) {
                    string sValue;
                    bool fresult_onfly = false;
                    decimal onfly_price;
                    string ss;
                    // Every sheet row is checked against every grid row; if two sheet rows match
                    // the same item, the later one's price wins.
                    foreach (DataRow dr in FileVal.Rows) {
                        sValue = Convert.ToString(dr[0]);
                        fresult_onfly = false;
                        fresult_onfly = decimal.TryParse(Convert.ToString(dr[1]), out onfly_price);
                        // An unreadable price cell becomes 1.00, for example "abc" gives a price
                        // of 1.00.
                        if (!fresult_onfly)
                            onfly_price = 1.00m;

                        ss = Convert.ToString(gridView_detail.GetRowCellValue(i, "Select"));
                        if (!string.IsNullOrEmpty(sValue)) {
                            // A match on item id, reference id, name, catalog number or sales
                            // barcode, after trimming, sets the price and marks the row selected.
                            if (Convert.ToString(gridView_detail.GetRowCellValue(i, "itemId")).Trim() == sValue.Trim() ||
                                Convert.ToString(gridView_detail.GetRowCellValue(i, "ItemRefId")).Trim() == sValue.Trim() ||
                                Convert.ToString(gridView_detail.GetRowCellValue(i, "ItemName")).Trim() == sValue.Trim() ||
                                Convert.ToString(gridView_detail.GetRowCellValue(i, "CatalogNo")).Trim() == sValue.Trim() ||
                                Convert.ToString(gridView_detail.GetRowCellValue(i, "ItemSalesBarCode")).Trim() == sValue.Trim()) {
                                gridView_detail.SetRowCellValue(i, "ItemPrice", onfly_price);
                                gridView_detail.SetRowCellValue(i, "Select", "Y");
                            }
                        }
                    }
                }

                // Colours rows once the upload has run; each upload subscribes the handler again.
                gridView_detail.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridView_detail_RowStyle);

            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gridView_detail_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            try {

                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0) return;
                string ss = Convert.ToString(view.GetRowCellValue(e.RowHandle, "Select"));
                // Any value other than "N", including empty, colours the row light green.
                e.Appearance.BackColor = ss == "N" ? Color.White : Color.FromArgb(153, 255, 153);
            }
            catch (Exception ex) {

            }
        }

        /// <summary>
        /// Returns the first sheet of a chosen .xls file as a table, or null when the dialog is
        /// cancelled or the file is not .xls.
        /// </summary>
        public DataTable ReadExcel() {
            DataTable FileVal = null;
            try {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "XLS files (*.xls)|*.xls";
                fdlg.Multiselect = false;
                fdlg.Title = "Select File To Attech";
                DialogResult dr = fdlg.ShowDialog();

                if (dr == DialogResult.OK) {
                    FileInfo oPLFile = new FileInfo(fdlg.FileName);

                    string strFilename = oPLFile.Name;
                    string filePath = oPLFile.FullName;
                    string strExtn = oPLFile.Extension;

                    // No Jet provider here: the sheet is read through ExcelDataReader.
                    if (strFilename.Length > 0 && oPLFile.Extension.ToLower() == ".xls" && !iReckoner.Common.ExcelSheet.OleDbExcel)
                        return iReckoner.Common.ExcelSheet.ReadFirstSheet(filePath, "No");
                    if (strFilename.Length > 0 && oPLFile.Extension.ToLower() == ".xls") {
                        string connectionString = "";
                        if (oPLFile.Extension.ToLower() == ".xls") {
                            // HDR=NO makes the first row data rather than headings, and IMEX=1
                            // reads mixed columns as text.
                            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1\"";
                        }
                        else if (oPLFile.Extension.ToLower() == ".xlsx") {
                            connectionString = " Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=NO;IMEX=1\"";
                        }
                        var ds = new System.Data.DataSet();
                        using (var conn =
                            new System.Data.OleDb.OleDbConnection(connectionString)) {
                            conn.Open();
                            DataTable schema = conn.GetSchema();
                            DataTable dt = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables,
                                                    null);
                            // Reads the first sheet in the schema list.
                            string worksheet = dt.Rows[0]["TABLE_NAME"].ToString();

                            var cmd = new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + worksheet + "]", conn);
                            cmd.CommandType = CommandType.Text;
                            var worksheet1 = new DataTable(worksheet);
                            ds.Tables.Add(worksheet1);
                            new System.Data.OleDb.OleDbDataAdapter(cmd).Fill(worksheet1);
                        }
                        FileVal = ds.Tables[0].Copy();
                    }
                }

                return FileVal;
            }
            catch (Exception ex) {
                // Only the message is passed on, wrapped in a plain Exception.
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Splits a comma list into a one-column table, one row per piece: "a,b,,c" gives four
        /// rows, the third empty.
        /// </summary>
        private DataTable CommaStrToDataTable(string CommaSepratedValues) {
            DataTable FileVal = new DataTable();
            try {

                FileVal.Columns.Add("Attrib", typeof(string));

                for (int k = 0; k < CommaSepratedValues.Split(',').Length; k++) {
                    FileVal.Rows.Add(CommaSepratedValues.Split(',')[k]);
                }

            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }

            return FileVal;
        }

        private static string EscapeSqlValue(string value) {
            // Doubles backslashes and single quotes so the value fits inside a quoted SQL literal:
            // O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads every item with its price in PriceList, raising prices by fvalue percent when
        /// fvalue is positive.
        /// </summary>
        private void LoadGrid(string PriceList, int fvalue) {

            try {
                DetailTable = null;
                // Prices come from the detail table joined with attribute-only items at 0.01,
                // grouped per list and item; a price of 200 with fvalue 10 gives 200 + 200*10/100
                // = 220. Items with status C stay only if already in the list, and the order puts
                // selected rows first, then by item id.
                string s = string.Format(@"
                                            select 
	                                            (case when p.ItemId is null then 'N' else 'Y' end) as 'Select', i.ItemId as itemId, i.ItemRefId,
                                                i.ItemName, i.SalesUom as ItemUom  , 
	                                            (CASE WHEN {0}>0 THEN p.ItemPrice + ( p.ItemPrice * {0} / 100) ELSE   p.ItemPrice END ) as ItemPrice, 
                                                p.CreatedBy, p.CreatedDate,SalesItem,PurItem,Stockable,CatalogNo,ItemSalesBarCode        
                                            from 
	                                            t_item_master as i
                                            left join (select * from (
select PriceListId,ItemId,ItemPrice,CreatedBy,CreatedDate from t_price_list_detail
union
select PriceListId,ItemId,0.01 ItemPrice,1 CreatedBy,curdate() CreatedDate from t_price_attribute_detail ) v1
group by PriceListId,ItemId)
 as p
                                            on 
	                                            i.ItemId = p.ItemId
                                                and p.PriceListId ='{1}' 
                                            where  
	                                            (i.Status!='C' or  (case when p.ItemId is null then 'N' else 'Y' end) = 'Y') 
                                            order by 1 desc,2;",
                    fvalue, EscapeSqlValue(PriceList));

                DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, s);
                DetailTable = ds.Tables[0];
                // The grid shows every item; a later type change narrows it by filtering
                // DetailTable.
                gridControl1.DataSource = DetailTable;
                gridView_detail.BestFitColumns();
                this.gridView_detail.Columns["ItemName"].MaxWidth = 300;
            }
            catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// When the key value is 116, copies the cell above the focused row into the focused column
        /// of that row and every row below it.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e) {
            try {
                if (e.KeyValue == 116 && gridView_detail.FocusedColumn != null) {
                    for (int i = gridView_detail.FocusedRowHandle; i < gridView_detail.RowCount; i++) {
                        // The first row has no row above it, so nothing is copied there.
                        if (gridView_detail.FocusedRowHandle == 0) return;
                        // For example, with row 3 focused on ItemPrice, rows 3 to the last all get
                        // row 2's price.
                        gridView_detail.SetRowCellValue(i, gridView_detail.FocusedColumn, gridView_detail.GetRowCellValue(gridView_detail.FocusedRowHandle - 1, gridView_detail.FocusedColumn.FieldName));
                    }
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CtrlGotFocus(object sender, EventArgs e) {
            try {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colours each cell of a selected row light green whether or not the upload has run.
        /// </summary>
        private void gridView_detail_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            try {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.RowHandle < 0) return;
                if (Convert.ToString(view.GetRowCellValue(e.RowHandle, "Select")) == "Y") {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the form from an existing list picked in the popup, then clears the id so saving
        /// creates a new list.
        /// </summary>
        private void PriceList_Copy_Click(object sender, EventArgs e) {
            try {
                PriceListCopy_PopUp CopyPopup = new PriceListCopy_PopUp();
                CopyPopup.StartPosition = FormStartPosition.CenterParent;
                CopyPopup.ShowDialog();
                if (CopyPopup.PriceListId != "") {
                    Copy = true;
                    // Copy stays true only for this call, so SetPosition fills the header without
                    // loading the grid.
                    SetPosition(CopyPopup.PriceListId);
                    Copy = false;
                    PriceListId.Text = "";
                    // The popup's formula value becomes the percentage LoadGrid adds to each
                    // copied price.
                    int i = CopyPopup.formula();
                    LoadGrid(CopyPopup.PriceListId, i);
                }
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the header and every selected item as one DataSet, then shows the id the server
        /// returns.
        /// </summary>
        internal void SaveUserMasterUsc() {
            if (ValiDate.Validate()) {
                try {
                    DataTable Dt_Entry = Current.GetHeaderInfo(layoutControl_Price, "t_price_list_header", PriceListId.Text);
                    DataSet DS = new DataSet();
                    Dt_Entry.TableName = "t_price_list_header";
                    // The condition memo is not bound by name, so its text is set on the header
                    // row directly.
                    Dt_Entry.Rows[0]["Applicable_When"] = Applicable_When1.Text;
                    // Equal start and end dates pass; only an end date before the start stops the
                    // save.
                    if (EffectiveStDate.DateTime > EffectiveEndDate.DateTime) {
                        XtraMessageBox.Show(" Effective End date should be greater than or equal to Effective Start date.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    DS.Tables.Add(Dt_Entry);

                    // Moving focus off the rows commits any open cell edit to the bound table
                    // before it is copied.
                    this.gridView_detail.FocusedRowHandle = -1;
                    DataTable dt = (DataTable)gridControl1.DataSource;
                    dt = dt.Copy();
                    DataView datarows = new DataView(dt);
                    // Only rows marked "Y" are saved.
                    datarows.RowFilter = "Select='Y'";
                    dt = datarows.ToTable();
                    foreach (DataRow dr0 in dt.Rows) {
                        // One empty, zero or negative price cancels the whole save and names the
                        // item.
                        if (dr0["ItemPrice"] == DBNull.Value || Convert.ToDecimal(dr0["ItemPrice"]) <= 0) {
                            System.Windows.Forms.MessageBox.Show("Please enter valid price to item : " + dr0["ItemName"].ToString());
                            return;
                        }
                    }

                    dt.TableName = TableName;
                    DS.Tables.Add(dt);

                    string _id = Current.NodeService.SaveIndependentMasters(Current.Profile, "PriceListId", DS);

                    XtraMessageBox.Show("Records saved successfully.");
                    PriceListId.Text = _id;
                }
                catch (Exception ex) {
                    XtraMessageBox.Show("Unable to Enter the value" + ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Narrows the grid to items of the chosen type: "sales" keeps SalesItem='Y', "purchase"
        /// keeps PurItem='Y', anything else keeps Stockable='Y'.
        /// </summary>
        private void PriceListType_EditValueChanged(object sender, EventArgs e) {
            try {
                if (string.IsNullOrEmpty(this.PriceListId.Text))
                    gridControl1.DataSource = null;
                string isSales = PriceListType.Text.Trim().ToLower() == "sales" ? " SalesItem='Y'" :
                            PriceListType.Text.Trim().ToLower() == "purchase" ? "PurItem='Y'" : "Stockable='Y'";
                // With no loaded list, the full item list is fetched with no price list id and no
                // markup.
                if (DetailTable == null)
                    LoadGrid("", 0);
                // CopyToDataTable throws when no item matches, which the catch shows as a message.
                gridControl1.DataSource = DetailTable.Select(isSales).CopyToDataTable();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a copy of the focused row just below it, in a new table built from the grid's
        /// current view.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                DataRow dNewRow;
                DataRow dCurRow;
                if (DetailTable != null && gridView_detail.FocusedRowHandle >= 0) {
                    DataTable dt = ((DataView)this.gridView_detail.DataSource).ToTable();
                    dNewRow = dt.NewRow();
                    dCurRow = dt.Rows[this.gridView_detail.FocusedRowHandle];
                    dNewRow.ItemArray = dCurRow.ItemArray;
                    dt.Rows.InsertAt(dNewRow, this.gridView_detail.FocusedRowHandle + 1);
                    gridControl1.DataSource = dt;
                    gridView_detail.RefreshData();
                }
            }
            catch (Exception ex) {

            }
        }

        /// <summary>
        /// Checks the condition text by running it as a CASE over the party table, with 1.0 as the
        /// default.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e) {
            try {
                // For example, "When PartyGroupId = '5' Then 1.4" becomes "Select (case When
                // PartyGroupId = '5' Then 1.4 else 1.0 end) Cond from t_party_master".
                string q = string.Format(" Select (case {0} else 1.0 end) Cond from  t_party_master ",
                    Applicable_When1.Text);

                Current.NodeService.ExecuteDmlStatement(Current.Profile, q);
                XtraMessageBox.Show("OK", "iReckoner");
            }
            catch (Exception ex) {
                // Any error from the server, such as bad syntax or an unknown column, is shown as
                // it is.
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }



        #region "Protected Method"


        #endregion
    }
}
