/*
 * Edits the rows that link activities to a document, a document type and an optional stage, in a
 * grid under three lookups. ActivityLinkLoad fills the lookups and caches the type list and every
 * link row; the handlers, Reload and the save read those caches, so it must run first. Picking a
 * document refilters the types, and picking a type or stage binds the grid to a filtered copy of
 * the cache or an empty clone, then AdjustGridDisplay hides key columns and attaches editors. The
 * context menu adds and removes rows, and SaveActivityLinkMaster checks a copy, stamps it, sends
 * it to the node service and rereads the cache on an empty reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iReckoner.Sales;

namespace iReckoner.Masters.Activity_Link_Master
{
    /// <summary>
    /// ActivityLinkLoad, Reload and SaveActivityLinkMaster are the internal entry points;
    /// everything else is reached through the combo, grid and menu handlers wired in
    /// InitializeComponent.
    /// </summary>
    public class iReckActivityLinkUsc : UserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl_ActivityLink;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl_ActivityLink;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// The three lookups form a cascade: DocId decides which DocType entries are offered, and
        /// DocType together with StageId decides which cached rows the grid shows.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit DocType;
        private DevExpress.XtraEditors.LookUpEdit StageId;
        private DevExpress.XtraEditors.LookUpEdit DocId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Its two items are the only place rows are added to or removed from the bound table;
        /// InitializeComponent attaches it to the grid.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRowToolStripMenuItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        public iReckActivityLinkUsc()
        {
            // Only builds and wires the controls; no data is loaded until ActivityLinkLoad runs,
            // so the lookups and grid start empty.
            InitializeComponent();
        }
        /// <summary>
        /// DsCompleteData holds every row of the select in StrSql. DsPreQuery is reused for each
        /// lookup query in turn and ends holding the activity list.
        /// </summary>
        DataSet DsCompleteData = null, DsPreQuery = null;
        bool Flag_CheckDocType = false;
        /// <summary>
        /// Full document-type list, which must carry a DocId column because DocId_EditValueChanged
        /// filters it on that column.
        /// </summary>
        DataTable DtDocType = null;
        /// <summary>
        /// Empty until ActivityLinkLoad sets it; the save reruns the same statement, so both reads
        /// return the same columns.
        /// </summary>
        string StrSql = "";
        /// <summary>
        /// One column object shared across calls: DocId_EditValueChanged clears the DocType columns
        /// and adds this same instance back each time.
        /// </summary>
        LookUpColumnInfo ColumnName = new LookUpColumnInfo();
        #region -----------------------------Methods-----------------------------
        /// <summary>
        /// Runs four lookup queries and one select against the node service; if any call throws,
        /// the catch shows the message and every cache after that point stays as it was, for
        /// example DsCompleteData stays null.
        /// </summary>
        internal void ActivityLinkLoad()
        {
            try
            {
                DsPreQuery = new DataSet();
                // The lookup query is chosen by the control's Name, so renaming DocId, DocType or
                // StageId changes which list the server returns.
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, DocId.Name, "ActivityLink", Convert.ToInt32(Current.TYPE.MASTER));
                DocId.Properties.DataSource = DsPreQuery.Tables[0];
                DocId.Properties.DropDownRows = 10;
                // EditValue of each lookup is the ID column, not the shown Name, and that ID is
                // what the handlers put into their row filters.
                DocId.Properties.ValueMember = "ID";
                DocId.Properties.DisplayMember = "Name";
                DocId.Properties.ShowFooter = false;
                DocId.Properties.ShowHeader = false;
                DocId.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                // The document types are kept whole here and filtered per document in
                // DocId_EditValueChanged, not bound directly.
                DtDocType = Current.NodeService.GetPreQueryData(Current.Profile, DocType.Name, "ActivityLink", Convert.ToInt32(Current.TYPE.MASTER)).Tables[0];

                DsPreQuery = new DataSet();
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, StageId.Name, "ActivityLink", Convert.ToInt32(Current.TYPE.MASTER));
                StageId.Properties.DataSource = DsPreQuery.Tables[0];
                StageId.Properties.DropDownRows = 10;
                StageId.Properties.ValueMember = "ID";
                StageId.Properties.DisplayMember = "Name";
                StageId.Properties.ShowFooter = false;
                StageId.Properties.ShowHeader = false;
                StageId.Properties.Columns.Add(new LookUpColumnInfo("Name"));
                // The subquery replaces the stored creator with the matching user name, falling
                // back to the stored value when no user matches. These column names are the ones
                // AdjustGridDisplay, the add-row code and the save refer to.
                StrSql = @"
                                 select
                                    ActivityId, Remarks,Active,
                                    UnitId,DocId,DocType,SeqNo,StageId,t_stage_activity_defn.Description,
                                    isNull((select t_user_master.username from t_user_master where t_user_master.UserId=t_stage_activity_defn.CreatedBy),t_stage_activity_defn.CreatedBy) CreatedBy,
                                    CreatedDate,
                                    ModifyBy,ModifyDate  
                                     from 
                                    t_stage_activity_defn ";
                // Every activity link row is cached once here; the combo handlers filter this
                // cache instead of querying again, so it stays stale until a successful save
                // reloads it.
                DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);

                DsPreQuery = new DataSet();
                // DsPreQuery is overwritten last with the activity list, and AdjustGridDisplay
                // reads it for the ActivityId lookup, so this call must stay after the document
                // and stage lookups.
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, "ActivityId", "ActivityLink", Convert.ToInt32(Current.TYPE.MASTER));

            }
            catch (Exception ex)
            {
                 // The handlers test DsCompleteData for null before filtering, so a failed load
                 // leaves the grid unbound instead of raising further errors there.
                 XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Numbers the grid rows in the indicator column; it is attached, with the column width, in
        /// gridControl_ActivityLink_Load.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // The header cell of the indicator column shows "#"; data rows are numbered from
                // 1, so row handle 0 shows as 1.
                if (e.RowHandle == GridControl.InvalidRowHandle) e.Info.DisplayText = "#";
                else
                if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs after each rebind in the combo handlers and Reload. Afterwards only ActivityId,
        /// Remarks, Active, CreatedBy and CreatedDate stay visible; the hidden key columns are
        /// still filled and saved.
        /// </summary>
        internal void AdjustGridDisplay()
        {
            try
            {
                // The grid auto-generates columns from the bound table, so these names must match
                // the select list in ActivityLinkLoad or the indexer returns null and the catch
                // shows the error.
                gridView1.Columns["UnitId"].Visible = false;
                gridView1.Columns["SeqNo"].Visible = false;
                gridView1.Columns["Description"].Visible = false;
                gridView1.Columns["StageId"].Visible = false;
                gridView1.Columns["ModifyBy"].Visible = false;
                gridView1.Columns["ModifyDate"].Visible = false;
                gridView1.Columns["DocId"].Visible = false;
                gridView1.Columns["DocType"].Visible = false;
                gridView1.Columns["CreatedBy"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                if (gridView1.Columns["ActivityId"] != null)
                {
                    // A new lookup editor is built on each call and replaces the column's previous
                    // editor; it shows Name for the stored ID.
                    RepositoryItemLookUpEdit lookup = new RepositoryItemLookUpEdit();
                    lookup.DataSource = DsPreQuery.Tables[0];
                    lookup.ValueMember = "ID";
                    lookup.DisplayMember = "Name";
                    lookup.ShowFooter = false;
                    // The drop-down is as tall as the number of activities, so it never scrolls.
                    lookup.DropDownRows = DsPreQuery.Tables[0].Rows.Count;
                    lookup.ShowHeader = false;
                    lookup.NullText = "";
                    gridView1.Columns["ActivityId"].ColumnEdit = lookup;
                }
                if (gridView1.Columns["Active"] != null)
                {
                    RepositoryItemCheckEdit checkEdit = new RepositoryItemCheckEdit();
                    checkEdit.ValueChecked = "Y";
                    checkEdit.ValueUnchecked = "N";
                    // A grayed state stores "N", and a null cell is drawn unchecked, so the column
                    // only ever writes "Y" or "N".
                    checkEdit.ValueGrayed = checkEdit.ValueUnchecked;
                    checkEdit.NullStyle = StyleIndeterminate.Unchecked;
                    gridView1.Columns["Active"].ColumnEdit = checkEdit;
                }
                if (gridView1.Columns["Remarks"] != null)
                {
                    RepositoryItemButtonEdit ObjBttn3 = new RepositoryItemButtonEdit();
                    ObjBttn3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ObjBttn3_ButtonClick);
                    // Registered with the grid so the editor is owned and disposed with it; a new
                    // editor and handler are added on every call.
                    gridControl_ActivityLink.RepositoryItems.Add(ObjBttn3);
                    gridView1.Columns["Remarks"].ColumnEdit = ObjBttn3;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens a modal text dialog for the focused row's Remarks, passing it the view, the field
        /// name, the row handle and the current text.
        /// </summary>
        void ObjBttn3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // A new row's Remarks is DBNull, whose ToString gives an empty string, so the
                // dialog opens blank rather than failing.
                ireck_GridTextView Input = new ireck_GridTextView(gridView1, "Remarks", gridView1.FocusedRowHandle, gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Remarks").ToString());
                Input.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Filters the cache on document, type and stage together. When the stage is cleared while
        /// both others are set, the null value concatenates as an empty string, so the filter looks
        /// for StageId='' and usually binds an empty clone.
        /// </summary>
        private void StageId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                // A stage is only meaningful under a document, so without one the type is cleared
                // as well.
                if (DocId.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DocType.EditValue = null;
                    return;
                }
                if (DocType.EditValue == null)
                {
                    return;
                }
                // CopyToDataTable throws when no rows match, so the count is checked first; an
                // empty Clone keeps the schema so rows can still be added and the columns hidden.
                if (DsCompleteData != null && DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "' and StageId='" + StageId.EditValue + "'").Length > 0)
                    gridControl_ActivityLink.DataSource = DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "' and StageId='" + StageId.EditValue + "'").CopyToDataTable();
                else
                    if (DsCompleteData != null) gridControl_ActivityLink.DataSource = DsCompleteData.Tables[0].Clone();

                // Applied after rebinding so the hidden columns and cell editors hold for the
                // newly bound table.
                AdjustGridDisplay();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs once when the grid control loads, so the indicator handler is attached only once;
        /// IndicatorWidth is in pixels.
        /// </summary>
        private void gridControl_ActivityLink_Load(object sender, EventArgs e)
        {
            try
            {
                gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                gridView1.IndicatorWidth = 30;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Rebinds the grid from the cached rows for the current combo values without querying the
        /// server, so rows saved since the last cache refresh show only if the cache was reread.
        /// DsCompleteData is read without a null check, so ActivityLinkLoad must have succeeded
        /// first or the catch reports the error.
        /// </summary>
        internal void Reload()
        {
            try
            {
                if (DocId.EditValue != null && DocType.EditValue != null)
                {
                    DataTable Dt = null;
                    if (StageId.EditValue == null)
                    {
                        // With no stage picked, only rows carrying the same stage literal that new
                        // rows get are shown, so rows added without a stage reappear here after
                        // saving.
                        if (DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'  and StageId='********'").Length > 0)
                            Dt = DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'  and StageId='********'").CopyToDataTable();
                        else Dt = DsCompleteData.Tables[0].Clone();
                    }
                    else
                    {
                        if (DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'  and StageId='" + StageId.EditValue + "'").Length > 0)
                            Dt = DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'  and StageId='" + StageId.EditValue + "'").CopyToDataTable();
                        else Dt = DsCompleteData.Tables[0].Clone();
                    }
                    gridControl_ActivityLink.DataSource = Dt;
                }
                else gridControl_ActivityLink.DataSource = DsCompleteData.Tables[0].Clone();
                AdjustGridDisplay();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Rebuilds the type list for the chosen document: picking document 5, for instance, keeps
        /// only the DtDocType rows whose DocId is 5, and the type and stage are then cleared so the
        /// grid cannot show rows for the old document.
        /// </summary>
        private void DocId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the type first fires DocType_EditValueChanged while the old list is
                // still bound, so the grid is emptied before the new list arrives.
                DocType.EditValue = null;
                DocType.Properties.DataSource = null;
                ColumnName.Caption = "Name";
                ColumnName.FieldName = "Name";
                DocType.Properties.Columns.Clear();
                // As in the stage handler, the match count is tested first because CopyToDataTable
                // throws on an empty result.
                if (DtDocType.Select("DocId='" + DocId.EditValue + "'").Length > 0)
                  DocType.Properties.DataSource = DtDocType.Select("DocId='" + DocId.EditValue + "'").CopyToDataTable();
                else DocType.Properties.DataSource = null;
                // Zero when the document has no types, leaving an empty drop-down.
                DocType.Properties.DropDownRows = DtDocType.Select("DocId='" + DocId.EditValue + "'").Length;
                DocType.Properties.ValueMember = "ID";
                DocType.Properties.DisplayMember = "Name";
                DocType.Properties.ShowFooter = false;
                DocType.Properties.ShowHeader = false;
                DocType.Properties.Columns.Add(ColumnName);
                // Clearing the stage fires StageId_EditValueChanged, which returns early because
                // the type is already null.
                StageId.EditValue = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds a row carrying the current document, type, unit and creation stamps, with
        /// placeholder activity, stage and Active values, and appends it to the table the grid is
        /// bound to.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (DocId.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (DocType.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The grid must already be bound to a DataTable, which every combo handler and
                // Reload guarantee by binding a filtered copy or an empty Clone.
                DataRow NewRow = ((DataTable)gridControl_ActivityLink.DataSource).NewRow();
                // The user name is stored here to match the names the select returns for existing
                // rows.
                NewRow["CreatedBy"] = Current.UserName;
                NewRow["CreatedDate"] = System.DateTime.Now;
                NewRow["UnitId"] = Current.UnitId;
                NewRow["DocId"] = DocId.EditValue;
                // Rows always start with this stage literal; SaveActivityLinkMaster swaps in the
                // selected stage when one is chosen.
                NewRow["StageId"] = "********";
                NewRow["DocType"] = DocType.EditValue;
                // -1 marks an activity not yet picked; saving is refused while any row still holds
                // it.
                NewRow["ActivityId"] = -1;
                // This value is neither the Y nor the N the Active check editor writes, so it
                // stays until the user toggles the cell.
                NewRow["Active"] = "XXXXXXXX";
                int SeqNo = 0;
                // Select() with no filter returns only rows not marked Deleted, so a table whose
                // rows were all removed restarts numbering at 1.
                if (((DataTable)gridControl_ActivityLink.DataSource).Select().Length > 0)
                {
                    // Compute skips deleted rows, so for remaining SeqNo values 1, 2 and 5 the
                    // next row gets 6. If every SeqNo is DBNull, Convert.ToInt32 throws and the
                    // catch reports it.
                    SeqNo = Convert.ToInt32(((DataTable)gridControl_ActivityLink.DataSource).Compute("Max(SeqNo)", ""));
                    SeqNo++;
                }
                else
                {
                    SeqNo = 1;
                }
                NewRow["SeqNo"] = SeqNo;

                ((DataTable)gridControl_ActivityLink.DataSource).Rows.Add(NewRow);
                // Rebinding the same table makes the grid pick up the added row.
                gridControl_ActivityLink.DataSource = (DataTable)gridControl_ActivityLink.DataSource;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Removes the focused grid row; RowCount counts the rows the grid shows, so an empty grid
        /// gets a message instead.
        /// </summary>
        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.RowCount > 0)
                {
                    // Deleting a row of a bound DataTable only marks it Deleted; Select further
                    // down skips such rows, so they are not sent.
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
                else
                    XtraMessageBox.Show("There are no more rows to delete.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks in this order: document, type, at least one row, every activity chosen, no row
        /// with Active N. It then copies and restamps the rows, marks existing ones with modify
        /// stamps and sends the set in one call.
        /// </summary>
        internal void SaveActivityLinkMaster()
        {
            try
            {

                if (DocId.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (DocType.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DataTable Dt = null;
                // Moving focus off the grid row posts a cell still being edited.
                gridView1.FocusedRowHandle = -1;
                // A copy is saved so the stage and stamp changes below do not show up in the grid.
                Dt = ((DataTable)gridControl_ActivityLink.DataSource).Copy();
                // Rows.Count also counts rows marked Deleted, so a grid whose rows were all
                // removed passes this check and fails at the Select below instead.
                if (!(Dt.Rows.Count > 0))
                {
                    XtraMessageBox.Show("Add at least one row to proceed.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (Dt.Select("ActivityId='-1'").Length > 0)
                {
                    XtraMessageBox.Show("Select ActivityId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Only an explicit N blocks saving; rows holding Y pass this check.
                if (Dt.Select("Active='N'").Length > 0)
                {
                    XtraMessageBox.Show("Select Active first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // CopyToDataTable throws when no row matches, for example when every row is
                // deleted; the catch then shows the exception message.
                DataTable Dname = Dt.Select("DocId <> '' and DocType <> '' and StageId <> '' and UnitId <> '' ").CopyToDataTable();

                // CreatedBy arrives as a user name (the query resolves the id), so it is replaced
                // with an int column; adding a column with a DefaultValue fills existing rows, so
                // every row is sent with the current user's id.
                Dname.Columns.Remove("CreatedBy");
                DataColumn dc = new DataColumn("CreatedBy", typeof(int)); dc.DefaultValue = Current.UserId;  Dname.Columns.Add(dc);
                // A fresh read is used so rows saved by others since loading are also found as
                // existing.
                DataSet ChkDs = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
                // Each row is changed in place in Dname, so the stamps and stage set here are what
                // is sent.
                foreach (DataRow Dr in Dname.Rows)
                {
                    // The stage must be set before the match below, because the key includes
                    // StageId and the stored rows carry the real stage.
                    if (StageId.EditValue != null)
                        Dr["StageId"] = StageId.EditValue;

                    // A row counts as existing only when unit, document, type, stage, sequence and
                    // activity all match; only such rows get modify stamps, and all others keep
                    // just the creation stamps.
                    if (ChkDs.Tables[0].Select("UnitId='" + Dr["UnitId"] + "' and DocId='" + Dr["DocId"] + "' and DocType='" + Dr["DocType"] + "' and StageId='" + Dr["StageId"] + "' and SeqNo='" + Dr["SeqNo"] + "' and ActivityId='" + Dr["ActivityId"] + "'").Length > 0)
                    {
                        // For example, a row with unit 1, document 5, type 2, stage 3, SeqNo 4 and
                        // activity 7 gets these stamps only if the fresh read holds a row with
                        // exactly those six values.
                        Dr["ModifyBy"] = Current.UserId;
                        Dr["ModifyDate"] = System.DateTime.Now;
                    }
                }
                // All rows leave here in the Unchanged state.
                Dname.AcceptChanges();
                DataSet ds = new DataSet();
                // Named after the table the select reads, and sent under the "ActivityLink" key in
                // the same call.
                Dname.TableName = "t_stage_activity_defn";
                ds.Tables.Add(Dname);
                // The reply is a string; an empty one is treated as success by the check below.
                string InvalidName = Current.NodeService.SaveIndependentMasters(Current.Profile, "ActivityLink", ds);
                // Any non-empty reply is treated as failure; the grid keeps the unsaved rows so
                // the user can retry.
                if (InvalidName != "")
                {
                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only the cache is refreshed; the grid stays bound to its current table until
                    // a combo changes or Reload runs.
                    DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Rebinds the grid whenever the type changes. It also fires when DocId_EditValueChanged
        /// clears the type; the null type then concatenates as an empty string, the filter matches
        /// no row in most cases, and an empty clone is bound.
        /// </summary>
        private void DocType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DocId.EditValue == null)
                {
                    XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    DocType.EditValue = null;
                    return;
                }
                // Choosing a type always shows the rows with the no-stage literal, even if a stage
                // was already selected; picking the stage again narrows it.
                if (DsCompleteData != null && DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "' and StageId='********'").Length > 0)
                    gridControl_ActivityLink.DataSource = DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "' and StageId='********'").CopyToDataTable();
                else
                    if (DsCompleteData != null) gridControl_ActivityLink.DataSource = DsCompleteData.Tables[0].Clone();

                // Runs after rebinding so the hidden columns and cell editors apply to the table
                // now shown.
                AdjustGridDisplay();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region ----------Control Designs--------
        /// <summary>
        /// Owns the context menu, which is created with this container, so disposing it releases
        /// the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the container is disposed here; the child controls are disposed by the base
        /// Control.Dispose.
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
        /// Lays out DocId and StageId in the left column, DocType to the right of DocId and the
        /// grid across the bottom, and wires the three EditValueChanged handlers, the grid Load
        /// handler and both menu clicks. The BeginInit and EndInit pairs make the DevExpress
        /// controls apply their settings only once all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_ActivityLink = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_ActivityLink = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DocType = new DevExpress.XtraEditors.LookUpEdit();
            this.StageId = new DevExpress.XtraEditors.LookUpEdit();
            this.DocId = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ActivityLink)).BeginInit();
            this.layoutControl_ActivityLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ActivityLink)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_ActivityLink
            // 
            this.layoutControl_ActivityLink.Controls.Add(this.gridControl_ActivityLink);
            this.layoutControl_ActivityLink.Controls.Add(this.DocType);
            this.layoutControl_ActivityLink.Controls.Add(this.StageId);
            this.layoutControl_ActivityLink.Controls.Add(this.DocId);
            this.layoutControl_ActivityLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_ActivityLink.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_ActivityLink.Name = "layoutControl_ActivityLink";
            this.layoutControl_ActivityLink.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(223, 374, 250, 350);
            this.layoutControl_ActivityLink.Root = this.layoutControlGroup1;
            this.layoutControl_ActivityLink.Size = new System.Drawing.Size(758, 770);
            this.layoutControl_ActivityLink.TabIndex = 0;
            this.layoutControl_ActivityLink.Text = "layoutControl1";
            // 
            // gridControl_ActivityLink
            // 
            this.gridControl_ActivityLink.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl_ActivityLink.Location = new System.Drawing.Point(12, 60);
            this.gridControl_ActivityLink.MainView = this.gridView1;
            this.gridControl_ActivityLink.Name = "gridControl_ActivityLink";
            this.gridControl_ActivityLink.Size = new System.Drawing.Size(734, 698);
            this.gridControl_ActivityLink.TabIndex = 7;
            this.gridControl_ActivityLink.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl_ActivityLink.Load += new System.EventHandler(this.gridControl_ActivityLink_Load);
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
            this.gridView1.GridControl = this.gridControl_ActivityLink;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // DocType
            // 
            this.DocType.Location = new System.Drawing.Point(518, 12);
            this.DocType.Name = "DocType";
            this.DocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocType.Properties.NullText = "";
            this.DocType.Size = new System.Drawing.Size(217, 20);
            this.DocType.StyleController = this.layoutControl_ActivityLink;
            this.DocType.TabIndex = 6;
            this.DocType.EditValueChanged += new System.EventHandler(this.DocType_EditValueChanged);
            // 
            // StageId
            // 
            this.StageId.Location = new System.Drawing.Point(149, 36);
            this.StageId.Name = "StageId";
            this.StageId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StageId.Properties.NullText = "";
            this.StageId.Size = new System.Drawing.Size(217, 20);
            this.StageId.StyleController = this.layoutControl_ActivityLink;
            this.StageId.TabIndex = 5;
            this.StageId.EditValueChanged += new System.EventHandler(this.StageId_EditValueChanged);
            // 
            // DocId
            // 
            this.DocId.Location = new System.Drawing.Point(149, 12);
            this.DocId.Name = "DocId";
            this.DocId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocId.Properties.NullText = "";
            this.DocId.Size = new System.Drawing.Size(217, 20);
            this.DocId.StyleController = this.layoutControl_ActivityLink;
            this.DocId.TabIndex = 4;
            this.DocId.EditValueChanged += new System.EventHandler(this.DocId_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(758, 770);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DocId;
            this.layoutControlItem1.CustomizationFormText = "Doc ID";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Doc ID";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.StageId;
            this.layoutControlItem2.CustomizationFormText = "Stage ID";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Stage ID";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DocType;
            this.layoutControlItem3.CustomizationFormText = "Doc Type";
            this.layoutControlItem3.Location = new System.Drawing.Point(369, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Doc Type";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(132, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(358, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(11, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(11, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl_ActivityLink;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(738, 702);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(358, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(369, 24);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(727, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(11, 48);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // iReckActivityLinkUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_ActivityLink);
            this.Name = "iReckActivityLinkUsc";
            this.Size = new System.Drawing.Size(758, 770);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_ActivityLink)).EndInit();
            this.layoutControl_ActivityLink.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ActivityLink)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StageId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
