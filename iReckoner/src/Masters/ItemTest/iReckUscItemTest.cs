/*
 * Edits the tests attached to one item. Picking an item in the ItemId lookup loads that item's
 * t_ItemTest rows into GridItem, binds them to the grid and sets up the grid editors.
 * SaveDesignationMaster then writes every grid row back through Current.NodeService.
 * GetDataWithSettings must run first, because it fills the ItemId lookup and also the TestId
 * lookup data that gridProp reads; AddNewValue and SetPosition run it once, guarded by flag_First.
 * SetPosition and CancelThis choose an item from code by setting ItemId.EditValue, whose change
 * handler reloads the grid. RegisterEventHandler and CtrlGotFocus record the focused editor, which
 * AddValidations and AddCondition act on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;
using System.Linq;
using iReckoner.Browser;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
namespace iReckoner.Masters.ItemTest
{
    public partial class iReckUscItemTest : UserControl
    {
        Validation ValiDate;
        #region GlobalDeclarations
        System.Data.DataSet ds_ShowBrowserData;
        /// <summary>
        /// Becomes true once GetDataWithSettings has loaded both lookup data sets, so later callers
        /// skip reloading them.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// Set by CancelThis and read once by SetPosition, which then fetches the item's rows from
        /// the database instead of from Current.DtGridData and clears the flag.
        /// </summary>
        bool flag_CheckCancel = false;
        System.Data.DataSet DsPrequery;
        /// <summary>
        /// Lookup rows for the TestId column editor, which gridProp reads; they stay null until
        /// GetDataWithSettings runs.
        /// </summary>
        System.Data.DataSet DsPrequery1;
        string LastEditedValue = "";
        /// <summary>
        /// SetPosition clears this table and fills it with a copy of the first row that matched the
        /// chosen item.
        /// </summary>
        System.Data.DataTable DtVal = new System.Data.DataTable();
        System.Data.DataRow[] DrSetVal = null;
        /// <summary>
        /// The in-grid lookup editor for the TestId column; gridProp creates a new one each time it
        /// runs.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit TestId;
        #endregion
        #region"Default Constructor"
        public iReckUscItemTest()
        {
            InitializeComponent();
            // Hides the layout control's runtime customization menu, so users cannot rearrange the
            // fields.
            this.layoutControl_TestDefn.AllowCustomizationMenu = false;
        }
        #endregion
        #region"Properties"
        /// <summary>
        /// Holds the editor that last got focus through CtrlGotFocus; it stays null until a hooked
        /// editor is focused.
        /// </summary>
        System.Windows.Forms.Control currentFocusedCtrl;
        string menuId;
        private Control CurrentFocusedCtrl
        {
            get { return currentFocusedCtrl; }
            set { currentFocusedCtrl = value; }
        }
        /// <summary>
        /// Part of the "M" + menuid key that AddValidations and AddCondition pass to their dialogs.
        /// </summary>
        public string menuid
        {
            get { return menuId; }
            set { menuId = value; }
        }
        DataTable gridItem;
        /// <summary>
        /// The table bound to the grid. ItemGridStr fills it, TestId_EditValueChanged checks it for
        /// duplicate tests, and SaveDesignationMaster copies its rows for saving.
        /// </summary>
        public DataTable GridItem
        {
            get { return gridItem;}
            set { gridItem =value; }
        }
        #endregion
        #region" AddValidations "
        /// <summary>
        /// Opens the validation dialog for the focused field and saves the rules it returns to
        /// Val.xml. A null return saves nothing, and any exception is shown as an error box.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                Control c = CurrentFocusedCtrl;
                if (c != null)
                {
                    iReckoner.Browser.ValidationControl Av = new iReckoner.Browser.ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    string table = "t_ItemTest";
                    DataTable _dt = new DataTable();
                    // The condition 1=2 matches no rows, so the query yields only the column's
                    // schema; its first schema row supplies the data type name passed to the
                    // dialog.
                    string cmd = string.Format("select {0} from t_ItemTest where 1=2", c.Name);
                    _dt = Current.NodeService.TableSchemaReader(Current.Profile, cmd);
                    string datatype = _dt.Rows[0]["DataTypeName"].ToString();
                    Av.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", c.Name, path, datatype);
                    Av.ShowDialog();
                    XmlDocument result = new XmlDocument();
                    result = Av.GetXml();
                    if (result != null)
                    {
                        Current.SaveGenericFile(result, "Val.xml");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #region"Add Condition"
        /// <summary>
        /// Works like AddValidations, but opens the condition dialog for the focused field and
        /// saves its XML to Cond.xml.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                Control c = CurrentFocusedCtrl;
                if (c != null)
                {
                    string path = Current.GetGenericFilePath("Cond");
                    iReckoner.Browser.ConditionForm Av = new iReckoner.Browser.ConditionForm("00000001", "M" + menuid, "Master", c.Name, path, null);
                    Av.ShowDialog();
                    XmlDocument result = new XmlDocument();
                    result = Av.GetXml();
                    if (result != null)
                    {
                        Current.SaveGenericFile(result, "Cond.xml");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        #region"Register EventHandlers"
        /// <summary>
        /// Attaches CtrlGotFocus to the direct children of the layout control whose runtime type
        /// name equals one of the three strings below. The match is exact, so the ItemId LookUpEdit
        /// and the grid are not hooked.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (System.Windows.Forms.Control ctrl in this.layoutControl_TestDefn.Controls)
                {
                    string _type = ctrl.GetType().ToString();

                    switch (_type)
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
        #region" CtrlGotFocus "
        /// <summary>
        /// Records the sender as the current field; AddValidations and AddCondition read it later.
        /// </summary>
        void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region" SaveDesignationMaster "
        /// <summary>
        /// Builds one t_ItemTest row per grid row and saves them all with the selected item id. For
        /// example, with three grid rows it writes three rows that share the same ItemId and have
        /// their own TestId, ranges and flags.
        /// </summary>
        internal void SaveDesignationMaster()
        {
            try
            {
                // Moving focus off the grid row makes the view commit any edit in progress to
                // GridItem before its rows are copied.
                this.gridView1.FocusedRowHandle = -1;
                System.Data.DataTable dtHeader = Current.GetHeaderInfo(layoutControl_TestDefn, "t_ItemTest",ItemId.Text);
                // The item id is taken from the header row that GetHeaderInfo built from the
                // layout fields; that row is then removed so the table only holds grid rows.
                object CompID = dtHeader.Rows[0]["ItemId"];
                dtHeader.Rows.RemoveAt(0);
                System.Data.DataTable dt = new System.Data.DataTable();
                for (int i = 0; i < GridItem.Rows.Count; i++)
                {

                    // Indexing by i assumes dtHeader is empty after the removal, so row i here
                    // matches row i of GridItem.
                    dtHeader.Rows.Add();
                    dtHeader.Rows[i]["CompID"] = "00000001";
                    dtHeader.Rows[i]["ItemId"] = CompID;
                    dtHeader.Rows[i]["TestId"] = GridItem.Rows[i]["TestId"];
                    dtHeader.Rows[i]["StartRange"] = GridItem.Rows[i]["StartRange"];
                    dtHeader.Rows[i]["EndRange"] = GridItem.Rows[i]["EndRange"];
                    dtHeader.Rows[i]["StdValue"] = GridItem.Rows[i]["StdValue"];
                    dtHeader.Rows[i]["ListOfValues"] = GridItem.Rows[i]["ListOfValues"];
                    dtHeader.Rows[i]["Mandatory"] = GridItem.Rows[i]["Mandatory"];
                    dtHeader.Rows[i]["Active"] = GridItem.Rows[i]["Active"];
                  }

                dtHeader.TableName = "t_ItemTest";
                System.Data.DataSet ds = new DataSet();
                ds.Tables.Add(dtHeader);
                string SaveOk = Current.NodeService.SaveIndependentMasters(Current.Profile, "ItemId", ds);
                DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.");
                // The text returned by the save call is written back into the item lookup.
                ItemId.Text = SaveOk;
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region"  btn_Remarks_Click "
        /// <summary>
        /// Takes the part of the button's name after the first underscore as the name of a text
        /// field, searches nested controls for it, and opens that field's text in TextViewFrm. For
        /// example, a button named btn_Remarks targets the control named Remarks. A name with no
        /// underscore throws, and the exception is shown.
        /// </summary>
        private void btn_Remarks_Click(object sender, EventArgs e)
        {
            try
            {
                string ctrlToolTip = ((DevExpress.XtraEditors.SimpleButton)(sender)).Name.ToString().Split('_')[1].ToString();
                Control[] cCollection = this.layoutControl_TestDefn.Controls.Find(ctrlToolTip, true);
                if (cCollection.Length > 0)
                {
                    Control _ctrl = cCollection[0];
                    TextViewFrm _tv = new TextViewFrm(((DevExpress.XtraEditors.TextEdit)(_ctrl)).Text.ToString(), (DevExpress.XtraEditors.TextEdit)_ctrl);
                    _tv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region" GetDataWithSettings "
        /// <summary>
        /// Loads the ItemId lookup and the TestId lookup data, then clears the item selection.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                DsPrequery = Current.NodeService.GetPreQueryData(Current.Profile,ItemId.Name, "ItemTest", Convert.ToInt32(Current.TYPE.MASTER));
                this.ItemId.Properties.DataSource = DsPrequery.Tables[0];
                this.ItemId.Properties.ValueMember = "ID";
                this.ItemId.Properties.DisplayMember = "Name";
                this.ItemId.Properties.ShowFooter = false;
                this.ItemId.Properties.ShowHeader = false;

                // Caps the drop-down at 10 visible rows. With 25 items it shows 10; with 4 items
                // it shows 4.
                if (DsPrequery.Tables[0].Rows.Count > 10)
                    this.ItemId.Properties.DropDownRows = 10;
                else
                    this.ItemId.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                this.ItemId.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));

                // DsPrequery1 is loaded before EditValue is reset below, so a grid reload raised
                // by that reset finds the TestId lookup data that gridProp needs.
                DsPrequery1 = Current.NodeService.GetPreQueryData(Current.Profile, "TestId", "ItemTest", Convert.ToInt32(Current.TYPE.MASTER));
                ItemId.EditValue = "";
                flag_First = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region" AddNewValue "
        /// <summary>
        /// Clears the item selection so a new item can be chosen, loading the lookups first if they
        /// have not been loaded yet.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                
                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                ItemId.EditValue = "";
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region" CancelThis "
        /// <summary>
        /// Reloads the current item's rows from the database, dropping unsaved grid changes. It
        /// does nothing when no item is chosen, and it expects EditValue to be non-null.
        /// </summary>
        internal void CancelThis()
        {
            if (ItemId.EditValue.ToString() != "")
            {
                flag_CheckCancel = true;
                SetPosition(ItemId.EditValue.ToString());
            }
        }
        #endregion
        #region" SetPosition "
        /// <summary>
        /// Selects the item _id and keeps its first matching row in DtVal. If no row matches,
        /// DrSetVal[0] throws, and the error box is shown before the item is selected.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                if (flag_CheckCancel)
                {
                    string pqs = Current.NodeService.GetPreQuery("GridData", "ItemTest", Convert.ToInt32(Current.TYPE.MASTER));
                    // The pre-query text takes two format arguments. Single quotes in the item
                    // id are doubled so the id stays inside its SQL literal.
                    pqs = string.Format(pqs, -999, "-999 or TestId='" + _id.Replace("'", "''") + "' ");
                    DataSet dsPQ = Current.NodeService.ExecuteSelectStatement(Current.Profile, pqs);
                    // The filter runs on the fetched rows only, so the "or TestId" part of the
                    // query above does not widen the result kept here. For example, the id A'1
                    // becomes "-999 or TestId='A''1' " in the query.
                    DrSetVal = dsPQ.Tables[0].Select("ItemId='" + _id + "'");
                    flag_CheckCancel = false;
                }
                else
                {
                    // Without a pending cancel, the rows come from the shared Current.DtGridData
                    // table rather than from a new query.
                    DrSetVal = Current.DtGridData.Select("ItemId='" + _id + "'");
                }

                if (!flag_First)
                {
                    GetDataWithSettings();
                }
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }
                // Setting the lookup value makes its change handler reload the grid for this item.
                ItemId.EditValue = _id;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region GridLayout

        /// <summary>
        /// Sets up the column editors after each grid load. StartRange and EndRange get a text
        /// editor whose mask accepts digits with at most one point and up to four decimals, for
        /// example 12.5 or 0.1234. TestId gets a lookup over DsPrequery1. Active and Mandatory get
        /// a check editor that stores Y when ticked and N when not. Each named column must exist in
        /// GridItem, or the exception is rethrown to ItemGridStr.
        /// </summary>
        private void gridProp()
        {
            try
            {

                RepositoryItemTextEdit repositoryItemTextEdit1 = new RepositoryItemTextEdit();
                this.gridControl1.RepositoryItems.Add(repositoryItemTextEdit1);
                repositoryItemTextEdit1.AccessibleName = "StartRange";
                repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit1.Mask.EditMask = @"\d*\.?\d{0,4}";

                this.gridView1.Columns["StartRange"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                this.gridView1.Columns["StartRange"].ColumnEdit = repositoryItemTextEdit1;
                this.gridView1.Columns["StartRange"].OptionsColumn.AllowEdit =true;

                RepositoryItemTextEdit repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                this.gridControl1.RepositoryItems.Add(repositoryItemTextEdit1);
                repositoryItemTextEdit2.AccessibleName = "EndRange";
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit2.Mask.EditMask = @"\d*\.?\d{0,4}";

                this.gridView1.Columns["EndRange"].UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                this.gridView1.Columns["EndRange"].ColumnEdit = repositoryItemTextEdit1;
                this.gridView1.Columns["EndRange"].OptionsColumn.AllowEdit = true;
                
                // Reading DsPrequery1.Tables[0] here requires GetDataWithSettings to have run
                // first.
                TestId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                this.TestId.DataSource = DsPrequery1.Tables[0];
                this.TestId.AccessibleName = "Name";
                this.TestId.DisplayMember = "Name";
                this.TestId.ValueMember = "ID";
                this.TestId.NullText = "";
                this.gridControl1.RepositoryItems.Add(this.TestId);
                this.gridView1.Columns["TestId"].Caption = "TestId";
                this.gridView1.Columns["TestId"].ColumnEdit = TestId;
                this.gridView1.Columns["TestId"].OptionsColumn.AllowEdit = true;
                // Each new test chosen in the grid is checked against the existing rows for
                // duplicates.
                this.TestId.EditValueChanged += new EventHandler(this.TestId_EditValueChanged);
                
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                repositoryItemCheckEdit3.ValueChecked ="Y";
                repositoryItemCheckEdit3.ValueUnchecked = "N";
                this.gridControl1.RepositoryItems.Add(repositoryItemCheckEdit3);
                repositoryItemCheckEdit3.AccessibleName = "Active";
                this.gridView1.Columns["Active"].OptionsColumn.AllowEdit = true;
                this.gridView1.Columns["Active"].Caption = "Active";
                this.gridView1.Columns["Active"].ColumnEdit= repositoryItemCheckEdit3;
                this.gridControl1.DataSource = GridItem;
                
               DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                this.gridView1.Columns["Mandatory"].OptionsColumn.AllowEdit = true;
                repositoryItemCheckEdit3.ValueChecked = "Y";
                repositoryItemCheckEdit3.ValueUnchecked = "N";

                this.gridControl1.RepositoryItems.Add(repositoryItemCheckEdit3);
                repositoryItemCheckEdit3.AccessibleName = "Mandatory";
                this.gridView1.Columns["Mandatory"].Caption = "Mandatory";
                this.gridView1.Columns["Mandatory"].ColumnEdit = repositoryItemCheckEdit3;
                this.gridControl1.DataSource = GridItem;

              
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        private void TestId_EditValueChanged1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gridView1.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Runs when a test is chosen in a grid row. If GridItem already has that TestId, it writes
        /// back the focused row's cell value (DBNull when it is empty), shows a message and moves
        /// focus off the row. Otherwise it stores the id as an int, so lookup ids must be integer
        /// text. For example, with test 3 already listed, picking 3 again triggers the message.
        /// </summary>
        private void TestId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)sender;
                string tid = edit.EditValue.ToString();
                if (GridItem.Select("TestId='" + tid + "'").Count() > 0)
                {
                    Object _tid = string.IsNullOrEmpty(this.gridView1.GetFocusedRowCellValue(this.gridView1.Columns["TestId"]).ToString()) ? System.DBNull.Value : this.gridView1.GetFocusedRowCellValue(this.gridView1.Columns["TestId"]); ;
                    this.gridView1.SetFocusedRowCellValue(this.gridView1.Columns["TestId"], _tid);
                    DevExpress.XtraEditors.XtraMessageBox.Show("TestId can not be duplicate.....");
                    this.gridView1.FocusedRowHandle = -1;
                }
                else
                {
                    this.gridView1.SetFocusedRowCellValue(this.gridView1.Columns["TestId"], int.Parse(tid));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void TestId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Loads every t_ItemTest row for the given item into a copy held in GridItem, binds it,
        /// hides the CompId, ItemId and UOM columns, and then applies gridProp. A null id is
        /// treated as an empty string, and single quotes are doubled. Errors, including those
        /// rethrown by gridProp, are shown in a message box.
        /// </summary>
        public void ItemGridStr(string ItemId)
        {
           
                try
                {

                    string SQL = "Select *  from t_ItemTest where  ItemId='" + (ItemId ?? "").Replace("'", "''") + "'";
                    DataSet DSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, SQL);

                    // The copy keeps grid edits apart from the fetched data set.
                    GridItem = DSetVal.Tables[0].Copy();


                    gridControl1.DataSource = GridItem;
                    this.gridView1.Columns["CompId"].Visible = false;
                    this.gridView1.Columns["ItemId"].Visible = false;
                    this.gridView1.Columns["UOM"].Visible =false;
                    gridProp();
                }
                catch (Exception ex)
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            

        }

        private void ItemId_EditValueChanged(object sender, EventArgs e)
        {

            ItemGridStr(ItemId.EditValue.ToString());
        }

        /// <summary>
        /// Adds a new grid row only when an item is chosen; otherwise it asks the user to pick an
        /// item first.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {

                
                 if (ItemId.EditValue.ToString() != "")
                 {
                   
                    this.gridView1.AddNewRow();


                }
                 else
                 {
                    DevExpress.XtraEditors.XtraMessageBox.Show("First Select Item");
                }


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the focused grid row when an item is chosen; it does nothing otherwise. The
        /// deletion reaches the database only when SaveDesignationMaster runs.
        /// </summary>
        private void RemoveRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (ItemId.EditValue.ToString() != "")
                {
                    this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                }


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// The designer wires this handler to the ItemId lookup, so each new item choice reloads
        /// the grid through ItemGridStr.
        /// </summary>
        private void ItemId_EditValueChanged_1(object sender, EventArgs e)
        {
            ItemGridStr(ItemId.EditValue.ToString());
        }



    }
}
