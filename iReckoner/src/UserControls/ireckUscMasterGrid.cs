/*
 * Shows the master table of one named entity in a DevExpress grid. Users can add, remove, tick and
 * edit its rows, and the control hands the rows back for saving. The host calls FillGrid to store
 * the company id, entity name and an optional parent combo box before the Load event fires. Load
 * then restores a saved layout, runs the entity's grid query into DtGrid, and attaches editors to
 * each column. The context menu adds rows to DtGrid. GetGridData and SetGridData move rows between
 * DtGrid and a caller's table, and both rely on the same check-mark selection helper for the
 * Active flag.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.IO;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Browser;
using DocEntry;


namespace iReckoner.UserControls
{
    /// <summary>
    /// User control wrapping one grid view. Its behaviour is driven almost entirely by the
    /// EntityName string, which selects editors in Load, defaults in the add-row handler, and
    /// filters in GetGridData and SetGridData.
    /// </summary>
    public class ireckUscMasterGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Check-mark helper bound to the Active column. Load creates it only for entities whose
        /// AddEdit flag is true, so it stays null for CurrencyRate, TaxRate, PriceList and entities
        /// not listed in Load.
        /// </summary>
        GridChekMarkSelection selection;
        /// <summary>
        /// Context menu attached to the grid. Load may rename its first item, and the add-row
        /// handler branches on that item's text.
        /// </summary>
        System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Company id written into a COMPANYID column when a new row is added.
        /// </summary>
        string _CompId;
        string _EntityName;
        /// <summary>
        /// Parent selector on the host form, which may be null. Its selected Option supplies parent
        /// key values for new rows, the price list id for the entity picker, and PriceListId in
        /// GetGridData.
        /// </summary>
        DevExpress.XtraEditors.ComboBoxEdit _EntityComboBox;
        /// <summary>
        /// Written into the TaxId column of a new row, but only when EntityName is TaxRate.
        /// </summary>
        string _TaxId;

        internal string CompId
        {
            get { return _CompId; }
            set { _CompId = value; }
        }
        internal string EntityName
        {
            get { return _EntityName; }
            set { _EntityName = value; }
        }
        internal DevExpress.XtraEditors.ComboBoxEdit EntityComboBox
        {
            get { return _EntityComboBox; }
            set { _EntityComboBox = value; }
        }       
        internal string TaxId
        {
            get { return _TaxId; }
            set { _TaxId = value; }
        }
        /// <summary>
        /// Table bound to the grid. Load replaces it with the query result, and the add-row handler
        /// appends to it directly. The product and entity pickers receive it by ref, and
        /// SetGridData clears and refills it.
        /// </summary>
        public System.Data.DataTable DtGrid = new System.Data.DataTable();
        /// <summary>
        /// Path of the layout XML. Load sets it for restoring, and SaveLayout overwrites it with
        /// its own file name.
        /// </summary>
        string RestorePath = "";
        /// <summary>
        /// Folder used by SaveLayout. It stays empty until Load runs with a non-null EntityName.
        /// </summary>
        string CurrentDirectory = "";
        System.ComponentModel.IContainer components = null;
        public ireckUscMasterGrid()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exposes the check-mark helper to the host. It returns null when Load did not create one.
        /// </summary>
        internal GridChekMarkSelection Selection
        {
            get { return this.selection; }
        }
        /// <summary>
        /// Does nothing unless EntityName is already set, so FillGrid must be called before the
        /// control is first shown.
        /// </summary>
        private void ireckUscMasterGrid_Load(object sender, EventArgs e)
        {           
            if (this.EntityName != null)   
            {
                CurrentDirectory = "d:\\";
                // The layout is restored only when the file exists, so a first run keeps the
                // designer defaults. It is restored before the data is bound.
                RestorePath = iReckoner.Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Normal, this.EntityName);
                if (System.IO.File.Exists(RestorePath))
                    this.gridView1.RestoreLayoutFromXml(RestorePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                string query = "";
                string aParam1 = "";
                string aParam2 = "";
                string aParam3 = "";
                bool SelectColmn = false;
                bool AddEdit = false;
                int CheckMarkIndex = 0;
                try
                {
                    // Takes the first table of the entity's grid query as the new data source. Any
                    // failure from here on is caught below and shown as a message, leaving
                    // whatever setup had finished.
                    query = iReckoner.Current.GetPreQuery("Grid", this.EntityName, Current.TYPE.MASTER);
                    DtGrid = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                    this.gridControl1.DataSource = DtGrid;
                    // Turning off auto width lets columns keep their own widths and scroll
                    // sideways, using the always-visible horizontal bar set in
                    // InitializeComponent.
                    this.gridView1.OptionsView.ColumnAutoWidth = false;
                    // Chooses per-entity settings with a case-insensitive match. SelectColmn
                    // enables all column setup below. AddEdit creates the Active check-mark
                    // column, and CheckMarkIndex places it. aParam1 and aParam2 name a column and
                    // its code list. For example, Period makes the Status column a lookup over
                    // code list "status" and shows the check mark at position 3. Entities not
                    // listed leave SelectColmn false and skip all editor setup.
                    if (string.Compare(this.EntityName, "Event", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 4;
                        aParam1 = "Type";
                        aParam2 = "holiday_type";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "Period", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 3;
                        aParam1 = "Status";
                        aParam2 = "status";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "EntityValue", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 3;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "CurrencyRate", true) == 0)
                    {
                        // AddEdit is false here, so no check-mark column is built and
                        // CheckMarkIndex keeps its default of 0.
                        SelectColmn = true;
                        AddEdit = false;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "ObjectType", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 3;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "TaxMaster", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 4;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "ShippingChargeMaster", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 4;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "TaxRate", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = false;
                        CheckMarkIndex = 4;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "PriceList", true) == 0)
                    {
                        SelectColmn = true;
                        AddEdit = false;
                        CheckMarkIndex = 4;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Active";
                    }
                    else if (string.Compare(this.EntityName, "PriceListEntityLink", true) == 0)
                    {
                        // The check mark goes first because, for this entity, the ticked rows
                        // decide which rows GetGridData returns and SetGridData ticks every row.
                        SelectColmn = true;
                        AddEdit = true;
                        CheckMarkIndex = 0;
                        aParam1 = "Nothing";
                        aParam2 = "Nothing";
                        aParam3 = "Select";
                    }
                    // Unlike the chain above, these tests are case-sensitive. The new texts are
                    // what the add-row handler compares against to open the product or entity
                    // picker instead of adding a blank row.
                    if (EntityName == "PriceList")
                    {
                        contextMenuStrip1.Items[0].Text = "Add Products";
                    }
                    else if (EntityName == "PriceListEntityLink")
                    {
                        contextMenuStrip1.Items[0].Text = "Add Entity";
                    }
                    new MyGridColumnRenameHelper(gridView1);
                    if (SelectColmn == true)
                    {
                        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit objActive;
                        if (AddEdit == true)
                        {
                            // Maps the stored "Y"/"N" strings to the check box. A grayed state is
                            // also stored as "N".
                            if (this.gridView1.Columns["Active"] != null)
                            {
                                objActive = new RepositoryItemCheckEdit();
                                objActive.ValueChecked = "Y";
                                objActive.ValueUnchecked = "N";
                                objActive.ValueGrayed = "N";
                                this.gridView1.Columns["Active"].ColumnEdit = objActive;
                            }
                            // The helper's column is moved to the configured position and given
                            // the caption Active.
                            selection = new DocEntry.GridChekMarkSelection(this.gridView1, "Active");
                            this.selection.CheckMarkColumn.VisibleIndex = CheckMarkIndex;
                            this.selection.CheckMarkColumn.Caption = "Active";
                        }
                        RepositoryItemGridLookUpEdit objLookUp;
                        // The lookup is built only when a column named by aParam1 exists. For
                        // entities that pass "Nothing", it is skipped unless a column actually has
                        // that name.
                        if (this.gridView1.Columns[aParam1] != null)
                        {
                            objLookUp = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(objLookUp);
                            // Loads active, trimmed code names and values for the code list in
                            // aParam2. The cell stores CodeValue and shows CodeName, and the empty
                            // NullText makes values without a match display blank.
                            query = string.Format("Select rtrim(CodeName) As CodeName,rtrim(CodeValue) As CodeValue " +
                                " from t_code_master where CodeId ='{0}' and  Active='Y' order by 1", aParam2);
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];

                            objLookUp.DataSource = dt;
                            objLookUp.DisplayMember = "CodeName";
                            objLookUp.ValueMember = "CodeValue";
                            objLookUp.NullText = "";
                            this.gridView1.Columns[aParam1].ColumnEdit = objLookUp;
                        }

                        // Each lookup below follows the same pattern: it is registered with the
                        // grid control, bound to its column, and filled from one code list, here
                        // tax_category.
                        if (this.gridView1.Columns["TaxCategory"] != null)
                        {
                            RepositoryItemGridLookUpEdit ObjlookUp1;
                            ObjlookUp1 = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(ObjlookUp1);
                            this.gridView1.Columns["TaxCategory"].ColumnEdit = ObjlookUp1;

                            query = "Select ltrim(rtrim(CodeName)) As CodeName,ltrim(rtrim(CodeValue)) As CodeValue " +
                                    " from t_code_master where CodeId ='tax_category' and  Active='Y' order by 1";
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            ObjlookUp1.DataSource = dt;
                            ObjlookUp1.DisplayMember = "CodeName";
                            ObjlookUp1.ValueMember = "CodeValue";
                            ObjlookUp1.NullText = "";
                        }

                        if (this.gridView1.Columns["DistributionType"] != null)
                        {
                            RepositoryItemGridLookUpEdit ObjlookUp1;
                            ObjlookUp1 = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(ObjlookUp1);
                            this.gridView1.Columns["DistributionType"].ColumnEdit = ObjlookUp1;

                            query = "Select ltrim(rtrim(CodeName)) As CodeName,ltrim(rtrim(CodeValue)) As CodeValue " +
                                " from t_code_master where CodeId ='shipping_distribution_type' and  Active='Y' order by 1";
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            ObjlookUp1.DataSource = dt;
                            ObjlookUp1.DisplayMember = "CodeName";
                            ObjlookUp1.ValueMember = "CodeValue";
                            ObjlookUp1.NullText = "";
                        }

                        // System-filled columns are locked in three ways. AllowEdit and ReadOnly
                        // block typing, and AllowFocus keeps the cursor from landing on them.
                        if (this.gridView1.Columns["ShpChgId"] != null)
                        {
                            this.gridView1.Columns["ShpChgId"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["ShpChgId"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["ShpChgId"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["CreatedBy"] != null)
                        {
                            this.gridView1.Columns["CreatedBy"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["CreatedBy"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["CreatedBy"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["ModifyBy"] != null)
                        {
                            this.gridView1.Columns["ModifyBy"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["ModifyBy"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["ModifyBy"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["TaxId"] != null)
                        {
                            this.gridView1.Columns["TaxId"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["TaxId"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["TaxId"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["ShpChgCategory"] != null)
                        {
                            RepositoryItemGridLookUpEdit ObjlookUp1;
                            ObjlookUp1 = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(ObjlookUp1);
                            this.gridView1.Columns["ShpChgCategory"].ColumnEdit = ObjlookUp1;

                            query = "Select ltrim(rtrim(CodeName)) As CodeName,ltrim(rtrim(CodeValue)) As CodeValue " +
                                " from t_code_master where CodeId ='shipping_charge_category' and  Active='Y' order by 1";
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            ObjlookUp1.DataSource = dt;
                            ObjlookUp1.DisplayMember = "CodeName";
                            ObjlookUp1.ValueMember = "CodeValue";
                            ObjlookUp1.NullText = "";
                        }

                        if (this.gridView1.Columns["AccountId"] != null)
                        {
                            RepositoryItemGridLookUpEdit ObjlookUp2;
                            ObjlookUp2 = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(ObjlookUp2);
                            this.gridView1.Columns["AccountId"].ColumnEdit = ObjlookUp2;
                            // Account lookups take their rows from a pre-query rather than the
                            // code table. The result must expose Name and ID columns, which serve
                            // as the display and value members.
                            query = iReckoner.Current.GetPreQuery("AccountId", "", Current.TYPE.MASTER);
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            ObjlookUp2.DataSource = dt;
                            ObjlookUp2.DisplayMember = "Name";
                            ObjlookUp2.ValueMember = "ID";
                            ObjlookUp2.NullText = "";
                        }

                        if (this.gridView1.Columns["NonDeductAccountId"] != null)
                        {
                            RepositoryItemGridLookUpEdit ObjlookUp2;
                            ObjlookUp2 = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(ObjlookUp2);
                            this.gridView1.Columns["NonDeductAccountId"].ColumnEdit = ObjlookUp2;
                            query = iReckoner.Current.GetPreQuery("NonDeductAccountId", "", Current.TYPE.MASTER);
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            ObjlookUp2.DataSource = dt;
                            ObjlookUp2.DisplayMember = "Name";
                            ObjlookUp2.ValueMember = "ID";
                            ObjlookUp2.NullText = "";
                        }

                        // Gives CodeValue a plain text editor, separate from any lookup.
                        if (this.gridView1.Columns["CodeValue"] != null)
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit objText;
                            objText = new RepositoryItemTextEdit();
                            this.gridControl1.RepositoryItems.Add(objText);
                            this.gridView1.Columns["CodeValue"].ColumnEdit = objText;
                        }
                        if (this.gridView1.Columns["CodeId"] != null)
                        {
                            this.gridView1.Columns["CodeId"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["CodeId"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["CodeId"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["CreatedDate"] != null)
                        {
                            this.gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["CreatedDate"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["CreatedDate"].OptionsColumn.AllowFocus = false;
                        }

                        // EntityId becomes a lookup over opt_entity_type for every entity except
                        // PriceListEntityLink. For that entity, the next block locks the column
                        // instead.
                        if (this.gridView1.Columns["EntityId"] != null && EntityName != "PriceListEntityLink")
                        {
                            objLookUp = new RepositoryItemGridLookUpEdit();
                            this.gridControl1.RepositoryItems.Add(objLookUp);
                            this.gridView1.Columns["EntityId"].ColumnEdit = objLookUp;
                            query = string.Format("Select ltrim(rtrim(CodeName)) As CodeName,ltrim(rtrim(CodeValue)) As CodeValue " +
                                " from t_code_master where CodeId ='opt_entity_type' and  Active='Y' order by 1");
                            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, query).Tables[0];
                            objLookUp.DataSource = dt;
                            objLookUp.DisplayMember = "CodeName";
                            objLookUp.ValueMember = "CodeValue";
                            objLookUp.NullText = "";
                        }

                        if (this.gridView1.Columns["EntityId"] != null && EntityName == "PriceListEntityLink")
                        {
                            this.gridView1.Columns["EntityId"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["EntityId"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["EntityId"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["EntityName"] != null)
                        {
                            this.gridView1.Columns["EntityName"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["EntityName"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["EntityName"].OptionsColumn.AllowFocus = false;
                        }

                        if (this.gridView1.Columns["ModifyDate"] != null)
                        {
                            this.gridView1.Columns["ModifyDate"].OptionsColumn.AllowEdit = false;
                            this.gridView1.Columns["ModifyDate"].OptionsColumn.ReadOnly = true;
                            this.gridView1.Columns["ModifyDate"].OptionsColumn.AllowFocus = false;
                        }

                        // Remarks gets a button editor whose click opens a larger text view of the
                        // focused row's remark.
                        if (this.gridView1.Columns["Remarks"] != null)
                        {
                            RepositoryItemButtonEdit ObjBttn3;
                            ObjBttn3 = new RepositoryItemButtonEdit();
                            ObjBttn3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ObjBttn3_ButtonClick);
                            this.gridControl1.RepositoryItems.Add(ObjBttn3);
                            this.gridView1.Columns["Remarks"].ColumnEdit = ObjBttn3;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Shows the first failure from the query or column setup as a message, and the
                    // control stays as far as it got.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Validates a typed value as an integer that no other row already uses. A match is counted
        /// for every row whose CodeValue equals it, and an error is raised only at the second
        /// match, so one existing row with the same value is tolerated. A row with a blank or
        /// non-numeric CodeValue makes Convert.ToInt32 throw; the catch then shows the message
        /// without cancelling the edit.
        /// </summary>
        private void ObjEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit objEdit1 = (DevExpress.XtraEditors.TextEdit)sender;
                int i = 0;
                int CValue = 0;
                if (int.TryParse(Convert.ToString(objEdit1.Text).Trim(), out CValue))
                {
                    for (int j = 0; j < gridView1.RowCount; j++)
                    {
                        if (CValue == Convert.ToInt32(Convert.ToString(gridView1.GetRowCellValue(j, "CodeValue"))))
                        {
                            i++;
                            if (i > 1)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("This value is already assigend to another row.", "iReckoner");
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Enter Numeric Value only", "iReckoner");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        private void ObjBttn3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a modal text dialog with the view, the column name, the focused row handle and
            // the current remark text.
            iReckoner.Sales.ireck_GridTextView objGridText = new iReckoner.Sales.ireck_GridTextView(this.gridView1, "Remarks", this.gridView1.FocusedRowHandle, this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "Remarks").ToString());
            objGridText.ShowDialog();
        }

        #region "FillGrid"
        /// <summary>
        /// Only stores the values. Nothing is queried until Load runs.
        /// </summary>
        internal void FillGrid(string CompId, string EntityName, DevExpress.XtraEditors.ComboBoxEdit EntityComboBox)
        {            
            this.CompId = CompId;
            this.EntityName = EntityName;
            this.EntityComboBox = EntityComboBox;
        }
        internal void SaveLayout()
        {
            try
            {
                // Builds the file name from CurrentDirectory and EntityName. This file name is not
                // produced by the path Load restores from.
                RestorePath = RestorePath = string.Format("{0}\\ir_Mas_00000001_{1}.xml", CurrentDirectory, EntityName);
                this.gridView1.SaveLayoutToXml(RestorePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so the original exception type and stack trace
                // are lost to the caller.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Behaviour depends on the first menu item's text, set in Load. "Add Products" and "Add
        /// Entity" open pickers that receive DtGrid by ref, and any other text appends a row filled
        /// with defaults.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (contextMenuStrip1.Items[0].Text.Trim() == "Add Products")
                {
                    iReckoner.Masters.PriceList.ireckProductList iProd = new iReckoner.Masters.PriceList.ireckProductList(ref this.DtGrid);
                    iProd.ShowDialog();
                }
                else if (contextMenuStrip1.Items[0].Text.Trim() == "Add Entity")
                {
                    // The entity picker needs a price list to be chosen first. It passes the
                    // SelectedValue of the combo's Option item.
                    if (this.EntityComboBox.SelectedIndex != -1)
                    {
                        iReckoner.Masters.PriceListEntityLink.ireckEntityList iProd = new iReckoner.Masters.PriceListEntityLink.ireckEntityList(ref this.DtGrid, ((Option)this.EntityComboBox.SelectedItem).SelectedValue.ToString());
                        iProd.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Price List id first further.", "iReckoner");
                        return;
                    }
                }
                else
                {
                    // A blank row is added when there is no parent combo, or when the combo has a
                    // selection. A combo with nothing selected produces a message that names the
                    // combo.
                    if (this.EntityComboBox == null || this.EntityComboBox.SelectedItem != null)
                    {
                        DataRow Drow = this.DtGrid.NewRow();
                        foreach (DataColumn dtc in DtGrid.Columns)
                        {
                            // Each column name is matched case-insensitively, so the ToUpper calls
                            // make no difference. Audit columns get the current user, the date
                            // column gets the current time as text, and the company column gets
                            // CompId. Each matched column is also locked in the view.
                            if (string.Compare(dtc.ColumnName.ToUpper(), "CREATEDBY", true) == 0 || string.Compare(dtc.ColumnName.ToUpper(), "MODIFYBY", true) == 0)
                            {
                                Drow[dtc.ColumnName] = iReckoner.Current.UserId;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.AllowEdit = false;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "CREATEDDATE", true) == 0)
                            {
                                Drow[dtc.ColumnName] = DateTime.Now.ToString();
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "COMPANYID", true) == 0)
                            {
                                Drow[dtc.ColumnName] = CompId;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "SeqNo", true) == 0)
                            {
                                // SeqNo, PeriodId and CodeValue are numbered after the visible row
                                // count. For example, with 3 rows shown, the new row gets 4.
                                Drow[dtc.ColumnName] = this.gridView1.RowCount + 1;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "PeriodId", true) == 0)
                            {
                                Drow[dtc.ColumnName] = this.gridView1.RowCount + 1;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "CodeValue", true) == 0)
                            {
                                Drow[dtc.ColumnName] = this.gridView1.RowCount + 1;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            else if (string.Compare(dtc.ColumnName.ToUpper(), "TaxId", true) == 0 && this.EntityName == "TaxRate")
                            {
                                Drow[dtc.ColumnName] = this.TaxId;
                                this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                            }
                            // When a parent combo exists, it supplies one more value. For
                            // ObjectType, CodeId gets the combo's display text. Otherwise, the
                            // column whose name equals the combo's control Name gets the Option's
                            // SelectedValue.
                            if (this.EntityComboBox != null)
                            {
                                if (string.Compare(dtc.ColumnName.ToUpper(), "CodeId", true) == 0 && this.EntityName == "ObjectType")
                                {
                                    Drow[dtc.ColumnName] = this.EntityComboBox.SelectedItem.ToString();
                                    this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                                }
                                else if (string.Compare(dtc.ColumnName.ToUpper(), this.EntityComboBox.Name, true) == 0)
                                {
                                    Drow[dtc.ColumnName] = ((Option)this.EntityComboBox.SelectedItem).SelectedValue;
                                    this.gridView1.Columns[dtc.ColumnName].OptionsColumn.ReadOnly = true;
                                } 
                            }                          
                        }
                        // Adding the row to the bound table is what makes it appear in the grid.
                        this.DtGrid.Rows.Add(Drow);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Please Select {0} to proceed further.", this.EntityComboBox.Name), "iReckoner");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the focused row through the view, which removes it from the bound
                // DtGrid.
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a new table with DtGrid's structure, built from the grid's rows by row handle 0
        /// to RowCount-1. Audit columns are restamped, Active is rebuilt as "Y"/"N" from the check
        /// marks, and SeqNo is renumbered 1..n. Other non-empty cells are copied as strings, and
        /// empty cells are left null. For example, three rows with the second unticked give Active
        /// values Y, N, Y and SeqNo values 1, 2, 3.
        /// </summary>
        internal DataTable GetGridData()
        {
            DataTable dt = this.DtGrid.Clone();
            try
            {
                DataRow Drow = null;
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    Drow = dt.NewRow();
                    foreach (DataColumn dtc in DtGrid.Columns)
                    {
                        if (string.Compare(dtc.ColumnName.ToUpper(), "MODIFYBY", true) == 0)
                            Drow[dtc.ColumnName] = iReckoner.Current.UserId;
                        else if (string.Compare(dtc.ColumnName.ToUpper(), "MODIFYDATE", true) == 0)
                            Drow[dtc.ColumnName] = DateTime.Now.ToString();
                        else if (EntityName != "EntityValue" && this.selection != null && string.Compare(dtc.ColumnName.ToUpper(), "ACTIVE", true) == 0)
                        {
                            if (this.selection.IsRowSelected(i) == true)
                                Drow[dtc.ColumnName] = "Y";
                            else
                                Drow[dtc.ColumnName] = "N";
                        }
                        else if (EntityName == "EntityValue" && string.Compare(dtc.ColumnName.ToUpper(), "ACTIVE", true) == 0)
                        {
                            // This branch does not check for null. Load creates the helper for
                            // EntityValue because its AddEdit flag is true.
                            if (this.selection.IsRowSelected(i) == true)
                                Drow[dtc.ColumnName] = "Y";
                            else
                                Drow[dtc.ColumnName] = "N";
                        }
                        else if (string.Compare(dtc.ColumnName.ToUpper(), "SEQNO", true) == 0)
                            Drow[dtc.ColumnName] = (i + 1).ToString();
                        else if (this.EntityName == "PriceListEntityLink" && dtc.ColumnName == "PriceListId")
                        {
                            if (this.EntityComboBox != null)
                                Drow[dtc.ColumnName] = ((Option)this.EntityComboBox.SelectedItem).SelectedValue;
                        }
                        else
                        {
                            if (this.gridView1.GetRowCellValue(i, dtc.ColumnName).ToString() != "")
                            {
                                Drow[dtc.ColumnName] = Convert.ToString(this.gridView1.GetRowCellValue(i, dtc.ColumnName));
                            }
                        }
                    }
                    // For PriceListEntityLink, only ticked rows are returned. All other entities
                    // return every row.
                    if (this.EntityName == "PriceListEntityLink")
                    {
                        if (this.selection.IsRowSelected(i) == true)
                            dt.Rows.Add(Drow);
                    }
                    else
                        dt.Rows.Add(Drow);
                }
                

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Replaces DtGrid's rows with trimmed copies of the given table's non-empty values,
        /// matched by column name, so every column of Dt must exist in DtGrid. It then sets the
        /// check marks from the reloaded data.
        /// </summary>
        internal void SetGridData(DataTable Dt)
        {
            try
            {
                this.DtGrid.Rows.Clear();

                foreach (DataRow dtr in Dt.Rows)
                {
                    DataRow dr = this.DtGrid.NewRow();
                    foreach (DataColumn dc in Dt.Columns)
                    {
                        if (Convert.ToString(dtr[dc.ColumnName]).Trim() != "")
                            dr[dc.ColumnName] = Convert.ToString(dtr[dc.ColumnName]).Trim();
                    }
                    this.DtGrid.Rows.Add(dr);
                }

                Int16 i;
                // For entities other than the four listed, row j of the view is paired with
                // DtGrid.Rows[j]. The marks therefore line up only while the view shows rows in
                // table order.
                if (EntityName != "CurrencyRate" && EntityName != "TaxRate" && EntityName != "PriceList" && EntityName != "PriceListEntityLink")
                {
                    i = 0;
                    for (int j = 0; j < this.gridView1.RowCount; j++)
                    {
                        // An Active value of "Y" or "1", compared after trimming and ignoring
                        // case, ticks the row. Anything else clears it.
                        if (DtGrid.Rows[j]["Active"].ToString().Trim().ToUpper() == "Y" || DtGrid.Rows[j]["Active"].ToString().Trim().ToUpper() == "1")
                            i = 1;
                        else
                            i = 0;

                        this.gridView1.SetRowCellValue(j, "CheckMarkSelection", Convert.ToBoolean(i));
                    }
                }
                // Every loaded link row starts ticked, so GetGridData returns all of them unless
                // the user unticks some.
                if (EntityName == "PriceListEntityLink")
                {
                    for (int j = 0; j < this.gridView1.RowCount; j++)
                    {
                        this.gridView1.SetRowCellValue(j, "CheckMarkSelection", Convert.ToBoolean(1));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid fills the control, shows no column headers or group panel,
        /// always shows a horizontal scrollbar, and uses the context menu. The Load handler is
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.removeRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 48);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // removeRowToolStripMenuItem
            // 
            this.removeRowToolStripMenuItem.Name = "removeRowToolStripMenuItem";
            this.removeRowToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.removeRowToolStripMenuItem.Text = "Remove Row";
            this.removeRowToolStripMenuItem.Click += new System.EventHandler(this.removeRowToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsView.AllowHtmlDrawGroups = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1142, 525);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // ireckUscMasterGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "ireckUscMasterGrid";
            this.Size = new System.Drawing.Size(1142, 525);
            this.Load += new System.EventHandler(this.ireckUscMasterGrid_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
