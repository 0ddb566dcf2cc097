/*
 * Lets the user split one selected item into several rows, each with up to two list-valued
 * attribute choices and a quantity, and returns those rows as a table. On load, MakeGrid reads the
 * list values configured for the two attributes and keeps only the entries whose conditions match
 * the item's row. It turns them into lookup lists for an editable grid. On OK, each grid row with
 * a first attribute becomes a copy of the item's first row with Qty and both attributes replaced,
 * collected in RetDtEntity. The caller reads RetDtEntity and DialogResult after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Reckoner.References;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DocEntry
{
    public class FrmAttributeWiseEntity2 : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainlayoutControlGroup;
        private DevExpress.XtraGrid.GridControl gcItemAttrib;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemAttrib;
        private DevExpress.XtraEditors.LabelControl ctrl_Item;
        private DevExpress.XtraLayout.LayoutControlItem lbl_Item;
        private DevExpress.XtraLayout.LayoutControlItem lbl_GridControl;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem addRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;

        /// <summary>
        /// The caller's table. Only row 0 is read here, and btnOk_Click writes to it.
        /// </summary>
        DataTable DtSelectedItems = null;
        /// <summary>
        /// Second-attribute values, each tagged with the item id, before duplicates are removed.
        /// MakeGrid fills it.
        /// </summary>
        DataTable dtItemWiseAttrib2List = null;
        /// <summary>
        /// Distinct second-attribute values with "." at index 0. It is the lookup source for
        /// Attrib2 and is read by lkAttrib1_EditValueChanged, so MakeGrid must build it before any
        /// cell is edited.
        /// </summary>
        DataTable dtColumnWiseAttribList2 = null;
        DataTable DtItemWithRowWiseAttrib = null;
        /// <summary>
        /// Result table with the selected table's schema and one row per filled grid row. It stays
        /// null until OK has run.
        /// </summary>
        public DataTable RetDtEntity = null;
        /// <summary>
        /// Backing table for the grid, with columns Attrib1, Attrib2 and Qty. It is created in
        /// MakeGrid and read by btnOk_Click.
        /// </summary>
        DataTable DtGridSource = null;
        string DocId = "";
        RepositoryItemLookUpEdit lkAttrib2 = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves DtSelectedItems null. When attribute lists exist, MakeGrid then fails on the copy
        /// of that table and shows the error in a message.
        /// </summary>
        public FrmAttributeWiseEntity2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The table passed in is shared with the caller. Its first row is edited in place on OK,
        /// and its schema must include ItemId, Name, Qty, EntitiyAttr1 and EntitiyAttr2.
        /// </summary>
        public FrmAttributeWiseEntity2(DataTable pdtSelectedItem,int Width,int Height ,string pDocId)
        {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the designer's client size.
            this.Size = new System.Drawing.Size(Width, Height);
            DtSelectedItems = pdtSelectedItem;
            DocId = pDocId;
        }
        #region Methods 
        private void FrmAttributeWiseEntity2_Load(object sender, EventArgs e)
        {
            try
            {
                MakeGrid();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs the attribute query and splits the result by attribute. It builds one lookup list
        /// per attribute from the entries whose conditions fit the item, then binds an empty
        /// three-column grid with those lookups as cell editors. Errors are shown in a message
        /// rather than thrown, and the finally block restores the cursor and closes the splash on
        /// every path.
        /// </summary>
        private void MakeGrid()
        {
            try
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // The splash is shown over the owner form while the query and grid setup run,
                    // and is closed in the finally block below.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this.Owner, typeof(Reckoner.References.WaitForm1), true, true, false);

                    //Getting All Create Entity Attributes
                    string Query = @"
                           select 
	                            t_attribute_defn.AttributeId, t_attribute_defn.AttributeName ,
                                ListAttr.SeqNo,ListAttr.AttributeCondn , ListAttr.AttributeValue
                            from 
	                            t_attribute_defn	
                            join
	                            t_attribute_list_value_defn ListAttr
                            on
	                            t_attribute_defn.AttributeId =  ListAttr.AttributeId
                            where
	                            t_attribute_defn.AttributeId in('EntitiyAttr1','EntitiyAttr2')
                                and t_attribute_defn.Active = 'Y'
                                and t_attribute_defn.ListValue = 'Y'
                            order by    
	                            ListAttr.AttributeId;";

                    // Copied, so the row filters set later on its default view work on a table of
                    // its own.
                    DataTable dtColumnWiseAttribs = Current.NodeService.ExecuteSelectStatement(Current.Profileid, Query).Tables[0].Copy();

                    // With no active list-valued attributes configured, the grid is left empty.
                    // The finally block still clears the wait cursor and splash form.
                    if (dtColumnWiseAttribs.Rows.Count == 0)
                        return;
                    //Variable Defininig

                    DataView DtView = null;
                    DataTable dtItemWiseAttrib1List = null;
                    dtColumnWiseAttribList2 = new DataTable();
                    dtColumnWiseAttribList2.Columns.Add("Attrib", typeof(string));

                    dtItemWiseAttrib2List = new DataTable();
                    dtItemWiseAttrib2List.Columns.Add("ItemId", typeof(string));
                    dtItemWiseAttrib2List.Columns.Add("Attrib", typeof(string));

                    // The same default view is filtered twice, and ToTable snapshots each result
                    // before the filter changes. DtColumnCreatedWithAttrib1 therefore keeps only
                    // the EntitiyAttr1 entries, even after the filter is switched to EntitiyAttr2.
                    DtView = dtColumnWiseAttribs.DefaultView;
                    DtView.RowFilter = "AttributeId='EntitiyAttr1'";
                    DataTable DtColumnCreatedWithAttrib1 = DtView.ToTable();
                    DtView = dtColumnWiseAttribs.DefaultView;
                    DtView.RowFilter = "AttributeId='EntitiyAttr2'";
                    DataTable DtColumnCreatedWithAttrib2 = DtView.ToTable();
                    // Reset to true for each entry. An entry with a blank condition always
                    // contributes its values.
                    bool DtCustFilter = true;

                    // The condition filters run on a copy, so the caller's table and its default
                    // view are never refiltered.
                    DataView DtApplyCondn = DtSelectedItems.Copy().DefaultView;
                    DtItemWithRowWiseAttrib = DtSelectedItems.Clone();
                    // Only the first selected row is used. An empty table throws here and the
                    // error is shown in a message.
                    string ItemId = DtSelectedItems.Rows[0]["ItemId"].ToString();
                     
                    ctrl_Item.Tag = ItemId;
                    ctrl_Item.Text = DtSelectedItems.Rows[0]["Name"].ToString();
                    // Gets only an Attrib column here. Merge adds the ItemId column from
                    // CommaStrToDataTable's rows, and the distinct pass below drops it again.
                    dtItemWiseAttrib1List = new DataTable();
                    dtItemWiseAttrib1List.Columns.Add("Attrib", typeof(string));
                    foreach (DataRow drItem in DtColumnCreatedWithAttrib1.Rows)
                    {
                        DtCustFilter = true;
                        if (drItem["AttributeCondn"].ToString().Trim() != "")
                        {
                            // Each list entry may carry a row filter condition that is tested
                            // against the selected item's own row. The entry's values are only
                            // offered when that row matches. ItemId must convert to a 64-bit
                            // integer, otherwise this throws and the grid is not built.
                            DtApplyCondn.RowFilter = "ItemId=" + Convert.ToInt64(ItemId) + " and " + drItem["AttributeCondn"].ToString();
                            if (DtApplyCondn.Count == 0)
                                DtCustFilter = false;
                        }

                        if (DtCustFilter)
                            dtItemWiseAttrib1List.Merge(CommaStrToDataTable(Convert.ToString(drItem["AttributeValue"])));
                        // The filter is cleared after each entry so the next condition starts from
                        // the full item table.
                        DtApplyCondn.RowFilter = "";
                    }
                    DtView = new DataView(dtItemWiseAttrib1List);
                    // Different conditions can offer the same value, so only distinct values are
                    // kept for the lookup.
                    dtItemWiseAttrib1List = DtView.ToTable(true, new string[] { "Attrib" });
                    if (dtItemWiseAttrib1List.Rows.Count == 0)
                    {
                        // When no entry applies, a single "." lets the user still pick something
                        // for the first attribute, which OK requires.
                        dtItemWiseAttrib1List.Rows.Add(".");
                    }
                    //Filling Second column created Attribute Value
                    foreach (DataRow drItem in DtColumnCreatedWithAttrib2.Rows)
                    {
                        DtCustFilter = true;
                        if (drItem["AttributeCondn"].ToString().Trim() != "")
                        {
                            // Same per-entry condition test as for the first attribute, run
                            // against the same unfiltered copy of the selected rows.
                            DtApplyCondn.RowFilter = "ItemId=" + Convert.ToInt64(ItemId) + " and " + drItem["AttributeCondn"].ToString();
                            if (DtApplyCondn.Count == 0)
                                DtCustFilter = false;
                        }

                        if (DtCustFilter)
                            dtItemWiseAttrib2List.Merge(CommaStrToDataTable(Convert.ToString(drItem["AttributeValue"]), Convert.ToString(ItemId)));
                        DtApplyCondn.RowFilter = "";
                    }
                    DtView = new DataView(dtItemWiseAttrib2List);
                    // Replaces the empty table created earlier. Only distinct Attrib values are
                    // kept, so the ItemId column is gone.
                    dtColumnWiseAttribList2 = DtView.ToTable(true, new string[] { "Attrib" });
                    DataRow drWAttr2 = dtColumnWiseAttribList2.NewRow();
                    drWAttr2[0] = ".";
                    // "." is put first so the second attribute can always be left unset.
                    dtColumnWiseAttribList2.Rows.InsertAt(drWAttr2, 0);
                    
                    DtGridSource = new DataTable();
                    DtGridSource.Columns.Add("Attrib1", typeof(string));
                    DtGridSource.Columns.Add("Attrib2", typeof(string));
                    DtGridSource.Columns.Add("Qty", typeof(decimal));
                    // PopulateColumns creates one grid column per source column with matching
                    // field names. The caption and editor lines below look up those columns by
                    // name.
                    gcItemAttrib.DataSource = DtGridSource;
                    gvItemAttrib.PopulateColumns(DtGridSource);
                    // The caption comes from the first configured entry's AttributeName, or "."
                    // when that attribute has no entries.
                    gvItemAttrib.Columns["Attrib1"].Caption = DtColumnCreatedWithAttrib1.Rows.Count == 0 ? "." : DtColumnCreatedWithAttrib1.Rows[0]["AttributeName"].ToString();
                    gvItemAttrib.Columns["Attrib2"].Caption = DtColumnCreatedWithAttrib2.Rows.Count == 0 ? "." : DtColumnCreatedWithAttrib2.Rows[0]["AttributeName"].ToString();

                    //Settig cell editor value
                    RepositoryItemLookUpEdit lkAttrib1 = new RepositoryItemLookUpEdit();
                    lkAttrib1.NullText = "";
                    // Wired before the grid is filled, so picking a first attribute can fill the
                    // second, as handled in lkAttrib1_EditValueChanged.
                    lkAttrib1.EditValueChanged += lkAttrib1_EditValueChanged;
                    lkAttrib1.ShowHeader = false;
                    lkAttrib1.DataSource = dtItemWiseAttrib1List;
                    lkAttrib1.ValueMember = "Attrib";
                    lkAttrib1.DisplayMember = "Attrib";
                    gvItemAttrib.Columns["Attrib1"].ColumnEdit = lkAttrib1;

                    lkAttrib2 = new RepositoryItemLookUpEdit();
                    lkAttrib2.NullText = "";
                    lkAttrib2.ShowHeader = false;
                    // Because "." sits at index 0, it is also the first choice shown in the second
                    // lookup's list.
                    lkAttrib2.DataSource = dtColumnWiseAttribList2;
                    lkAttrib2.ValueMember = "Attrib";
                    lkAttrib2.DisplayMember = "Attrib";
                    gvItemAttrib.Columns["Attrib2"].ColumnEdit = lkAttrib2;

                    // The grid is filled in advance with blank rows so the user can type straight
                    // into them. Blank rows are ignored on OK.
                    for (int i = 0; i < 150; i++)
                        gvItemAttrib.AddNewRow();
                    // Puts focus on the first pre-added row, so typing starts at the top of the
                    // grid.
                    gvItemAttrib.FocusedRowHandle = 0;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
        }
        /// <summary>
        /// Applies to the focused row only. With no real second values (count 1) or several (count
        /// 3 or more), the user chooses Attrib2 by hand.
        /// </summary>
        private void lkAttrib1_EditValueChanged(object sender, EventArgs e)
        {
            // The second list always starts with the "." placeholder, so a count of 2 means
            // exactly one real value exists. In that case it is filled in for the focused row as
            // soon as the first attribute is picked.
            if (dtColumnWiseAttribList2.Rows.Count == 2)
                gvItemAttrib.SetRowCellValue(gvItemAttrib.FocusedRowHandle, "Attrib2", dtColumnWiseAttribList2.Rows[1][0]);
        }
        /// <summary>
        /// Splits a comma list into trimmed values, one row each, all tagged with itemid. An empty
        /// string yields one row with an empty value, and duplicates are kept for the caller to
        /// remove.
        /// </summary>
        private DataTable CommaStrToDataTable(string CommaSepratedValues,string itemid = "")
        {
            DataTable DtComaSeparated = new DataTable();
            try
            {
                DtComaSeparated.Columns.Add("ItemId", typeof(string));
                DtComaSeparated.Columns.Add("Attrib", typeof(string));
                for (int j = 0; j < CommaSepratedValues.Split(',').Length; j++)
                    DtComaSeparated.Rows.Add(itemid,CommaSepratedValues.Split(',')[j].Trim());
            }
            catch (Exception _Excep)
            {

                // Any failure, such as a null string, is rethrown with only its message and
                // reaches MakeGrid's message box.
                throw new Exception(_Excep.Message);
            }
            return DtComaSeparated;
        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus off the edited row makes the grid commit any pending cell edit into
                // DtGridSource before the rows are read; without it the last typed value could be
                // missed.
                gvItemAttrib.FocusedRowHandle = -1;
                DtItemWithRowWiseAttrib.AcceptChanges();
                // Clone copies only the schema. Each click rebuilds the result from an empty
                // table, so a second attempt after a missing-quantity message does not add
                // duplicates.
                RetDtEntity = DtSelectedItems.Clone();
                foreach (DataRow dr in DtGridSource.Rows)
                {
                    // Rows with an empty first attribute are skipped, which drops the many blank
                    // rows pre-added when the grid is built. A row with a first attribute but no
                    // quantity stops the whole save with a message, and the dialog stays open.
                    if (Convert.ToString(dr["Attrib1"]).Trim() == "") continue;
                    // Every returned row is built from the first selected item, so all output rows
                    // carry that item's other columns. The same DataRow is changed on each pass,
                    // but ImportRow copies it into RetDtEntity, so earlier imports keep their own
                    // values.
                    DataRow NewDr = DtSelectedItems.Rows[0];
                    if (Convert.ToString(dr["Qty"]).Trim() == "")
                        throw new Exception("Select Item Qty...");
                    NewDr["Qty"] = dr["Qty"];
                    // "." stands for "no value" in the lookups and is written back as an empty
                    // string. For example, Attrib1 "." and Attrib2 "Red" give EntitiyAttr1 "" and
                    // EntitiyAttr2 "Red".
                    NewDr["EntitiyAttr1"] = Convert.ToString(dr["Attrib1"]) == "." ? "" : Convert.ToString(dr["Attrib1"]).Trim();
                    // An Attrib2 cell the user never set holds DBNull, which converts to "".
                    // EntitiyAttr2 is then written as "". This value is not trimmed, unlike
                    // EntitiyAttr1.
                    NewDr["EntitiyAttr2"] = Convert.ToString(dr["Attrib2"].ToString()) == "." ? "" : dr["Attrib2"].ToString();
                    RetDtEntity.ImportRow(NewDr);
                }
                // Reached only when every filled row had a quantity, so OK with an incomplete row
                // never closes the dialog.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception _Excep)
            {

                MessageBox.Show(_Excep.Message);
            }
        }
        /// <summary>
        /// RetDtEntity is not cleared here. After an OK attempt that stopped on a missing quantity,
        /// it still holds the rows imported before the stop.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Adds one more blank row beyond the rows pre-added in MakeGrid. It is skipped on OK if
        /// its first attribute stays empty.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvItemAttrib.AddNewRow();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the grid and its backing DtGridSource, so that row is
            // no longer read on OK.
            gvItemAttrib.DeleteRow(gvItemAttrib.FocusedRowHandle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The item name label sits on top, the grid fills the middle and
        /// carries the Add Row and Delete Row menu, and the OK and Cancel buttons sit below between
        /// two empty spacers. Load is wired to FrmAttributeWiseEntity2_Load, which starts MakeGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.gcItemAttrib = new DevExpress.XtraGrid.GridControl();
            this.gvItemAttrib = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctrl_Item = new DevExpress.XtraEditors.LabelControl();
            this.MainlayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lbl_Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbl_GridControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            this.MainLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemAttrib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemAttrib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.Controls.Add(this.btnCancel);
            this.MainLayoutControl.Controls.Add(this.btnOk);
            this.MainLayoutControl.Controls.Add(this.gcItemAttrib);
            this.MainLayoutControl.Controls.Add(this.ctrl_Item);
            this.MainLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(119, 143, 250, 350);
            this.MainLayoutControl.Root = this.MainlayoutControlGroup;
            this.MainLayoutControl.Size = new System.Drawing.Size(560, 364);
            this.MainLayoutControl.TabIndex = 0;
            this.MainLayoutControl.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(256, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 22);
            this.btnCancel.StyleController = this.MainLayoutControl;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(171, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 22);
            this.btnOk.StyleController = this.MainLayoutControl;
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gcItemAttrib
            // 
            this.gcItemAttrib.ContextMenuStrip = this.contextMenuStrip1;
            this.gcItemAttrib.Location = new System.Drawing.Point(12, 32);
            this.gcItemAttrib.MainView = this.gvItemAttrib;
            this.gcItemAttrib.Name = "gcItemAttrib";
            this.gcItemAttrib.Size = new System.Drawing.Size(536, 294);
            this.gcItemAttrib.TabIndex = 5;
            this.gcItemAttrib.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemAttrib});
            // 
            // gvItemAttrib
            // 
            this.gvItemAttrib.GridControl = this.gcItemAttrib;
            this.gvItemAttrib.Name = "gvItemAttrib";
            this.gvItemAttrib.OptionsView.EnableAppearanceEvenRow = true;
            this.gvItemAttrib.OptionsView.EnableAppearanceOddRow = true;
            // 
            // ctrl_Item
            // 
            this.ctrl_Item.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrl_Item.Location = new System.Drawing.Point(44, 12);
            this.ctrl_Item.Name = "ctrl_Item";
            this.ctrl_Item.Size = new System.Drawing.Size(504, 16);
            this.ctrl_Item.StyleController = this.MainLayoutControl;
            this.ctrl_Item.TabIndex = 4;
            // 
            // MainlayoutControlGroup
            // 
            this.MainlayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainlayoutControlGroup.GroupBordersVisible = false;
            this.MainlayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lbl_Item,
            this.lbl_GridControl,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2});
            this.MainlayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainlayoutControlGroup.Name = "Root";
            this.MainlayoutControlGroup.Size = new System.Drawing.Size(560, 364);
            this.MainlayoutControlGroup.TextVisible = false;
            // 
            // lbl_Item
            // 
            this.lbl_Item.Control = this.ctrl_Item;
            this.lbl_Item.Location = new System.Drawing.Point(0, 0);
            this.lbl_Item.Name = "lbl_Item";
            this.lbl_Item.Size = new System.Drawing.Size(540, 20);
            this.lbl_Item.Text = "Item :";
            this.lbl_Item.TextSize = new System.Drawing.Size(29, 13);
            // 
            // lbl_GridControl
            // 
            this.lbl_GridControl.Control = this.gcItemAttrib;
            this.lbl_GridControl.Location = new System.Drawing.Point(0, 20);
            this.lbl_GridControl.Name = "lbl_GridControl";
            this.lbl_GridControl.Size = new System.Drawing.Size(540, 298);
            this.lbl_GridControl.TextSize = new System.Drawing.Size(0, 0);
            this.lbl_GridControl.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnOk;
            this.layoutControlItem1.Location = new System.Drawing.Point(159, 318);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(85, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(159, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(324, 318);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(216, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnCancel;
            this.layoutControlItem2.Location = new System.Drawing.Point(244, 318);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(134, 48);
            // 
            // addRowToolStripMenuItem
            // 
            this.addRowToolStripMenuItem.Name = "addRowToolStripMenuItem";
            this.addRowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.addRowToolStripMenuItem.Text = "Add Row";
            this.addRowToolStripMenuItem.Click += new System.EventHandler(this.addRowToolStripMenuItem_Click);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Row";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // FrmAttributeWiseEntity2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 364);
            this.Controls.Add(this.MainLayoutControl);
            this.Name = "FrmAttributeWiseEntity2";
            this.Text = "Attribute Wise Popup";
            this.Load += new System.EventHandler(this.FrmAttributeWiseEntity2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            this.MainLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcItemAttrib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemAttrib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainlayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
