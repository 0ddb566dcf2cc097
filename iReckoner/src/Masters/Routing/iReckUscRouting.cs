/*
 * Edits one routing: a name plus a grid of steps (SeqNo, ActivityId, OverTime, ActivityPer,
 * Remarks) read from t_Routing and written back as one t_Routing row per step. The host first
 * calls AddNewValue or SetPosition, and either one runs GetDataWithSettings once (guarded by
 * flag_First) to build validators, hook focus tracking, load the browser grid data and the
 * activity lookup. SetPosition copies the chosen browser row into editors whose Name equals a
 * column, then BindLookUPEditorValues reloads the step grid through ItemGridStr. SaveRouting turns
 * the header and the grid into rows for SaveGridMaster, and AddValidations/AddCondition act on the
 * editor last recorded by CtrlGotFocus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using iReckoner.Common;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using iReckoner.Browser;

namespace iReckoner.Masters.Routing
{
    public partial class iReckUscRouting : UserControl
    {
        #region Private Variables ---------------------------------------------

        /// <summary>
        /// Built in GetDataWithSettings over the layout control and dxValidationProvider1;
        /// SaveRouting calls Validate on it, so setup must have run before a save.
        /// </summary>
        Validation ValiDate;
        /// <summary>
        /// Holds Current.DtGridData so its clone can give DtVal the browser's columns.
        /// </summary>
        DataSet ds_ShowBrowserData;
        /// <summary>
        /// Activity list from GetPreQueryData; gridProp binds Tables[0] as the ActivityId lookup,
        /// using its ID and Name columns.
        /// </summary>
        private DataSet DsPrequery;

        /// <summary>
        /// Set at the end of GetDataWithSettings; an exception before that point leaves it false,
        /// so the next AddNewValue or SetPosition reruns the whole setup.
        /// </summary>
        private bool flag_First = false;
        /// <summary>
        /// When true, SetPosition re-queries the routing from the server by the current name
        /// instead of reading Current.DtGridData, then resets this flag.
        /// </summary>
        private bool flag_CheckCancel = false;
        // True from New Entry until that routing is saved; a routing opened from the browser is not new.
        private bool flag_NewEntry = false;
        private string LastEditedValue = "";
        /// <summary>
        /// Single-row table with DtGridData's columns holding the routing on screen; SetPosition
        /// fills editors from it and BindLookUPEditorValues reads RoutingName from Rows[0].
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Browser rows matched by SetPosition; only the first is imported into DtVal.
        /// </summary>
        DataRow[] DrSetVal = null;
        #endregion

        #region Properties ----------------------------------------------------

        /// <summary>
        /// Last editor that raised GotFocus through CtrlGotFocus; null until a registered editor is
        /// focused.
        /// </summary>
        Control CurrentFocusedCtrl
        {
            get { return _CurrentFocusedCtrl; }
            set { _CurrentFocusedCtrl = value; }
        }
        /// <summary>
        /// Prefixed with "M" to form the menu key given to Validation, ValidationControl and
        /// ConditionForm.
        /// </summary>
        public string menuid
        {
            get { return _menuid; }
            set { _menuid = value; }
        }
        /// <summary>
        /// Table bound to gridControl1; ItemGridStr replaces it, AddNewValue empties it and
        /// SaveRouting reads it row by row.
        /// </summary>
        public DataTable GridItem
        {
            get { return gridItem; }
            set { gridItem = value; }
        }
        #endregion

        #region Constructor ---------------------------------------------------

        public iReckUscRouting()
        {
            InitializeComponent();
            layoutControl_Routing.AllowCustomizationMenu = false;

        }
        #endregion

        #region Methods -------------------------------------------------------

        /// <summary>
        /// Reloads the step grid for the RoutingName in DtVal's first row, not the text box value;
        /// an empty name box queries steps for an empty name. An empty DtVal makes Rows[0] throw,
        /// and the message box shows it.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (RoutingName.Text != "")
                {
                    DataRow dr = DtVal.Rows[0];
                    ItemGridStr(Convert.ToString(dr["RoutingName"]));
                }
                else
                {
                    ItemGridStr("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        internal void AddValidations()
        {
            try
            {
                // Get currently focused control from main layoutcontrol
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    // Getting the validation table information of the chosen layoutcontrol control
                    iReckoner.Browser.ValidationControl varStr = new iReckoner.Browser.ValidationControl();
                    string xmlString = Current.GetGenericFilePath("Val");
                    string dtName = "t_Routing";
                    DataTable dt = new DataTable();
                    // The 1=2 filter returns no data, only the column's schema row. This is why
                    // Rows[0] holds its data type. The focused control's Name must be a column of
                    // t_Routing, or the query fails.
                    string strDemo = string.Format("select {0} from {1} where 1=2", ctrl.Name, dtName);
                    dt = Current.NodeService.TableSchemaReader(Current.Profile, strDemo);
                    string dataTypeName = dt.Rows[0]["DataTypeName"].ToString();

                    // Passes the column's data type and the Val file path to the dialog; after it
                    // closes, any XML it returns is written back as Val.xml.
                    varStr.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", ctrl.Name, xmlString, dataTypeName);
                    varStr.ShowDialog();
                    XmlDocument x = new XmlDocument();
                    x = varStr.GetXml();
                    if (x != null)
                    {
                        Current.SaveGenericFile(x, "Val.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as AddValidations but without the schema lookup; the condition dialog's XML,
        /// when not null, is saved as Cond.xml.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                // Get currently focused control from main layoutcontrol
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    // Getting the Condition table information of the chosen layoutcontrol control
                    string xmlString = Current.GetGenericFilePath("Cond");
                    iReckoner.Browser.ConditionForm condFrm = new iReckoner.Browser.ConditionForm("00000001", "M" + menuid, "Master", ctrl.Name, xmlString, null);
                    condFrm.ShowDialog();
                    XmlDocument x = new XmlDocument();
                    x = condFrm.GetXml();
                    if (x != null)
                    {
                        Current.SaveGenericFile(x, "Cond.xml");
                    }
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only direct children of the layout control are scanned, so here that is gridControl1 and
        /// RoutingName, and only RoutingName matches. Runs inside GetDataWithSettings, so a rerun
        /// of that setup adds the handler again.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control c in layoutControl_Routing.Controls)
                {
                    // Compares the exact runtime type name, so a subclass of these editors is not
                    // hooked.
                    switch (c.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            c.GotFocus += new System.EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SaveRouting()
        {

            // Both the rule-based validator and any error already set on dxErrorProvider1 must
            // pass; otherwise only a generic message is shown and nothing is saved.
            if (ValiDate.Validate() && !dxErrorProvider1.HasErrors)
            {
                try
                {
                    // Only a new routing is checked for a name already in use: its save would replace
                    // that routing's steps.
                    if (flag_NewEntry)
                    {
                        if (!CommonValidation())
                            return;
                    }
                    // Moving focus off the grid row makes the view post the step still being typed
                    // into GridItem, so the copy loop below sees it.
                    this.gridView1.FocusedRowHandle = -1;
                    // To Get DataTable structure of a layout control
                    DataTable dtHeader = Current.GetHeaderInfo(layoutControl_Routing, "t_Routing", RoutingName.Text);

                    var ItemName = dtHeader.Rows[0]["RoutingName"];
                    // Needs at least one step: with an empty grid Rows[0] throws and the catch
                    // below reports it.
                    var seqno = GridItem.Rows[0]["SeqNo"];
                    // Removing the header row leaves the table empty, so row r added in the loop
                    // lines up with GridItem row r; three steps give three rows sharing CompID and
                    // RoutingName.
                    dtHeader.Rows.RemoveAt(0);
                    DataTable dtGrid = new DataTable();
                    for (int r = 0; r < GridItem.Rows.Count; r++)
                    {

                        dtHeader.Rows.Add();
                        dtHeader.Rows[r]["CompID"] = "00000001";
                        dtHeader.Rows[r]["RoutingName"] = ItemName;
                        dtHeader.Rows[r]["ActivityId"] = GridItem.Rows[r]["ActivityId"];
                        dtHeader.Rows[r]["SeqNo"] = GridItem.Rows[r]["SeqNo"];
                        dtHeader.Rows[r]["OverTime"] = GridItem.Rows[r]["OverTime"];
                        dtHeader.Rows[r]["ActivityPer"] = GridItem.Rows[r]["ActivityPer"];
                        dtHeader.Rows[r]["Remarks"] = GridItem.Rows[r]["Remarks"];

                    }
                    dtHeader.TableName = "t_Routing";
                    DataSet dsSave = new DataSet();
                    dsSave.Tables.Add(dtHeader);

                    // An empty string counts as success; any other result shows no message and
                    // leaves flag_NewEntry as it was.
                    string result = Current.NodeService.SaveGridMaster(Current.Profile, dsSave, ItemName.ToString(), "Routing", false);
                    if (result == "")
                    {
                        flag_NewEntry = false;
                        XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the text after the first underscore of the button's name, e.g.
                // "btn_Remarks" gives "Remarks"; a name without an underscore, or a found control
                // that is not a TextEdit, throws and is reported by the catch.
                string txtName = ((DevExpress.XtraEditors.SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
                Control[] ctrls = layoutControl_Routing.Controls.Find(txtName, true);

                if (ctrls.Length > 0)
                {
                    Control ctrl = ctrls[0];
                    // TextViewFrm gets the editor's text and the editor itself.
                    TextViewFrm frm = new TextViewFrm(((DevExpress.XtraEditors.TextEdit)ctrl).Text.ToString(), ((DevExpress.XtraEditors.TextEdit)ctrl));
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// For AddNew Records without disturbing the user defined settings.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {

                ValiDate = new Validation(this, layoutControl_Routing, dxValidationProvider1, "t_Routing");
                Validation vali = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Routing, dxErrorProvider1);

                RegisterEventHandler();

                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                // A DataTable can belong to one DataSet only, so this Add throws if DtGridData is
                // already in another; flag_First stops it running twice after a successful setup.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies columns but no rows; a row is imported only if SetPosition has
                // already matched one.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                if (DrSetVal != null && DrSetVal.Length > 0) DtVal.ImportRow(DrSetVal[0]);
                DsPrequery = Current.NodeService.GetPreQueryData(Current.Profile, "ActivityId", "Routing", Convert.ToInt32(Current.TYPE.MASTER));
                new iReckoner.Common.ToolTip(this, layoutControl_Routing, "Routing", iReckoner.Common.ToolTip.Document.Master);

                ((RoutingFrm)this.ParentForm).SetLayoutCtrl(layoutControl_Routing);
                ((RoutingFrm)this.ParentForm).LoadTemplate();
                // Reached only after the parent form, which the casts require to be a RoutingFrm,
                // has taken the layout control and loaded its template.
                flag_First = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the Controls / User Defined Layout
        /// to AddNew the record.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                Current.ResetBindComboBoxValues(layoutControl_Routing, "", "");
                // GridItem must already be bound by ItemGridStr; clearing its rows keeps the grid
                // bound to the same table.
                GridItem.Clear();
                // If the name actually changes this raises ItemId_EditValueChanged, which loads
                // steps only while the grid has no data source.
                RoutingName.EditValue = "";
                // Makes SaveRouting run the duplicate-name check.
                flag_NewEntry = true;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changes the current position to _id
        /// </summary>
        /// <param name="_id"> string _id is the id that has been inserted/Updated</param>
        internal void SetPosition(string _id)
        {
            try
            {
                // An opened routing is an existing one, so its save skips the duplicate-name
                // check.
                flag_NewEntry = false;
                string PreQuery = "";
                if (flag_CheckCancel)
                {
                    PreQuery = Current.NodeService.GetPreQuery("GridData", "Routing", Convert.ToInt32(Current.TYPE.MASTER));
                    // Doubling quotes keeps the DataTable filter valid: O'Neil becomes 'O''Neil'.
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, PreQuery).Tables[0].Select("RoutingName='" + RoutingName.Text.Replace("'", "''") + "'");
                    flag_CheckCancel = false;
                }
                else DrSetVal = Current.DtGridData.Select("RoutingName='" + (_id ?? "").Replace("'", "''") + "'");
                // The first call builds DtVal with the matched row inside setup; later calls
                // replace DtVal's single row. No match makes DrSetVal[0] throw, leaving the
                // editors with their previous values.
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }
                // Each DtVal column is looked up as a control name; a TextEdit or DateEdit gets
                // the text, a CheckEdit is checked only for "Y", and other types are left alone.
                foreach (DataRow dr in DtVal.Rows)
                {
                    foreach (DataColumn dc in DtVal.Columns)
                    {
                        var ctrls = layoutControl_Routing.Controls.Find(dc.ColumnName, true);
                        if (ctrls.Length > 0)
                        {
                            var ctrl1 = ctrls[0];
                            switch (ctrl1.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":

                                    var txt = ((DevExpress.XtraEditors.TextEdit)ctrl1);
                                    txt.Text = Convert.ToString(dr[dc.ColumnName]);

                                    continue;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    var chk = (DevExpress.XtraEditors.CheckEdit)(ctrl1);
                                    if (Convert.ToString(dr[dc.ColumnName]) == "Y")
                                        chk.Checked = true;
                                    else
                                        chk.Checked = false;
                                    continue;

                                case "DevExpress.XtraEditors.DateEdit":

                                    var dt = (DevExpress.XtraEditors.DateEdit)(ctrl1);
                                    dt.Text = Convert.ToString(dr[dc.ColumnName]);
                                    continue;

                                default:
                                    continue;
                            }
                        }
                    }
                }
                // Runs after the editors are filled so the name box is non-empty and the grid
                // loads this routing's steps.
                BindLookUPEditorValues();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region GridControl-------------------

        public void ItemGridStr(string RoutingName)
        {
            // Quotes are doubled and a null name queries for an empty one, giving the step list
            // for that name.
            string queryFill_EXT = "Select SeqNo,ActivityId,OverTime,ActivityPer,Remarks from t_Routing where  RoutingName= '" + (RoutingName ?? "").Replace("'", "''") + "'";
            DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, queryFill_EXT);
            // Copy detaches the table from the query's DataSet.
            GridItem = ds.Tables[0].Copy();
            // Column editors for OverTime, ActivityPer and ActivityId are attached by gridProp on
            // Add Row, not here.
            gridControl1.DataSource = GridItem;

        }
        /// <summary>
        /// Loads a step table only while the grid has no data source, so later name edits do not
        /// reload or discard typed steps.
        /// </summary>
        private void ItemId_EditValueChanged(object sender, EventArgs e)
        {

            if (gridControl1.DataSource == null)
                ItemGridStr(null);

        }
        /// <summary>
        /// Needs the grid already bound (so its columns exist) and DsPrequery loaded; otherwise
        /// gridProp's column lookups fail.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
            gridProp();

        }
        /// <summary>
        /// Each call adds three new repository items. The mask allows digits, an optional point and
        /// up to four decimals: "12.5" can be typed, "1.23456" cannot. The ActivityId lookup shows
        /// Name and stores ID.
        /// </summary>
        private void gridProp()
        {

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Helppop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(Helppop);
            Helppop.AccessibleName = "StartRange";
            Helppop.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            Helppop.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["OverTime"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["OverTime"].ColumnEdit = Helppop;
            gridView1.Columns["OverTime"].OptionsColumn.AllowEdit = true;

            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit decimaladdition = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridControl1.RepositoryItems.Add(decimaladdition);
            decimaladdition.AccessibleName = "ActivityPer";
            decimaladdition.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            decimaladdition.Mask.EditMask = @"\d*\.?\d{0,4}";
            gridView1.Columns["ActivityPer"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            gridView1.Columns["ActivityPer"].ColumnEdit = decimaladdition;
            gridView1.Columns["ActivityPer"].OptionsColumn.AllowEdit = true;
            RepositoryItemLookUpEdit datasource = new RepositoryItemLookUpEdit();
            datasource.DataSource = DsPrequery.Tables[0];
            datasource.AccessibleName = "Name";
            datasource.DisplayMember = "Name";
            datasource.ValueMember = "ID";
            datasource.NullText = "";
            gridControl1.RepositoryItems.Add(datasource);
            gridView1.Columns["ActivityId"].ColumnEdit = datasource;
            gridView1.Columns["ActivityId"].OptionsColumn.AllowEdit = true;

        }
        /// <summary>
        /// Checks the trimmed name for company 00000001, so " A " is checked as "A"; any existing
        /// row shows a message and returns false.
        /// </summary>
        private bool CommonValidation()
        {
            string sql = string.Format("Select * from t_Routing where CompId='00000001' and RoutingName='{0}' ", RoutingName.Text.Trim().Replace("'", "''"));
            DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                XtraMessageBox.Show("Routing Name already exist.", "iReckoner");
                return false;
            }
            return true;
        }
        #endregion

    }
}
