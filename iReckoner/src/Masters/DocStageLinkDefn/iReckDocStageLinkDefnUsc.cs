/*
 * A user control that edits the ordered stage list for one document, chosen by a DocId lookup and
 * then a DocType lookup, in an editable grid. DocStageLinkLoad must run first: it fills the DocId
 * list, caches every DocType option, loads every stored stage row into DsCompleteData and prepares
 * the StageId and InherritedBy option tables in DsPreQuery. Picking a DocId rebuilds the DocType
 * list, and picking a DocType binds the grid to a filtered copy of the cached rows and then calls
 * AdjustGridDisplay. The context menu adds and removes rows of that copy. SaveDocStageLinkMaster
 * validates and sends a further copy to the node service, and Reload queries again and rebinds.
 * Each method catches its exceptions and shows them in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;


namespace iReckoner.Masters.DocStageLinkDefn
{
    public partial class iReckDocStageLinkDefnUsc : UserControl
    {
        /// <summary>
        /// Every row of t_doc_stage_defn as returned by StrSql. The grid only ever binds to copies
        /// of it, so grid edits never change it; only Reload and a successful save refresh it.
        /// </summary>
        DataSet DsCompleteData = null;
        /// <summary>
        /// After DocStageLinkLoad, Tables[0] holds the StageId options and a table named
        /// "InherritedBy" holds the inheritance options. AdjustGridDisplay reads both, so it
        /// depends on the load having finished.
        /// </summary>
        DataSet DsPreQuery = null;
        /// <summary>
        /// DocType options for all DocIds; DocId_EditValueChanged narrows it by its DocId column.
        /// </summary>
        DataTable DtDocType = null;
        /// <summary>
        /// One lookup column instance, shared across calls; DocId_EditValueChanged clears the
        /// DocType columns before adding it again.
        /// </summary>
        LookUpColumnInfo ColumnName = new LookUpColumnInfo();
        /// <summary>
        /// Set by DocStageLinkLoad and run again by Reload and by the save, so those two depend on
        /// the load having run.
        /// </summary>
        string StrSql = "";
        public iReckDocStageLinkDefnUsc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookups and caches before any selection is made; a failure part way leaves the
        /// later fields unset.
        /// </summary>
        internal void DocStageLinkLoad()
        {
            try
            {
                //Fill DocId
                DsPreQuery = new DataSet();
                // DsPreQuery holds the DocId options only briefly; it is replaced below, while the
                // DocId lookup keeps its reference to this table.
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, DocId.Name, "DocStage", Convert.ToInt32(Current.TYPE.MASTER));
                DocId.Properties.DataSource = DsPreQuery.Tables[0];
                DocId.Properties.DropDownRows = 10;
                DocId.Properties.ValueMember = "ID";
                DocId.Properties.DisplayMember = "Name";
                DocId.Properties.ShowFooter = false;
                DocId.Properties.ShowHeader = false;
                DocId.Properties.Columns.Add(new LookUpColumnInfo("Name"));

                //Fill DocType
                DtDocType = Current.NodeService.GetPreQueryData(Current.Profile, DocType.Name, "DocStage", Convert.ToInt32(Current.TYPE.MASTER)).Tables[0];



                //Fill All RowData
                StrSql = @"
                                select 
	                               DocId,DocType,SeqNo,StageId,AuthsNo,InherritedBy,ValidityDays,Remarks,
	                                isNull((select t_user_master.username from t_user_master where t_user_master.UserId=t_doc_stage_defn.CreatedBy),t_doc_stage_defn.CreatedBy) CreatedBy,
                                    CreatedDate,
                                    ModifyBy,ModifyDate  
                                from 
	                                t_doc_stage_defn ";

                // All documents' rows are fetched at once and filtered on the client. CreatedBy
                // comes back as the creator's user name where one matches, otherwise as the stored
                // value, which is why the save rebuilds that column.
                DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);




                //Fill StageId PreQuery
                DsPreQuery = new DataSet();
                // From here on, Tables[0] of DsPreQuery is the StageId option list used by
                // AdjustGridDisplay.
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, "StageId", "DocStage", Convert.ToInt32(Current.TYPE.MASTER));

                //Fill InherritedBy PreQuery
                DataTable DtInherritedBy = Current.NodeService.GetPreQueryData(Current.Profile, "InherritedBy", "DocStage", Convert.ToInt32(Current.TYPE.MASTER)).Tables[0].Copy();
                // The table is copied because a DataTable can belong to only one DataSet. It is
                // renamed so that AdjustGridDisplay can find it by name.
                DtInherritedBy.TableName = "InherritedBy";
                DsPreQuery.Tables.Add(DtInherritedBy);

            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Numbers the row indicators from one: handle 0 shows "1" and handle 4 shows "5". The
        /// header cell, which has the invalid handle, shows "#". It is attached and the indicator
        /// widened to 30 in gridControl_DocStageLink_Load.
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
                        e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a row to the bound table, stamped with the selected DocId and DocType, today's date
        /// as a yyyy-MM-dd string and the current user name. StageId -1 marks a stage not yet
        /// chosen; the save refuses rows that still carry it.
        /// </summary>
        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DocId.EditValue == null) { XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                if (DocType.EditValue == null) { XtraMessageBox.Show("Select DocType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                DataRow DR = ((DataTable)gridControl_DocStageLink.DataSource).NewRow();
                DR["CreatedBy"] = Current.UserName;
                DR["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                DR["DocId"] = DocId.EditValue;
                DR["DocType"] = DocType.EditValue;
                DR["StageId"] = -1;
                int Seqno = 0;
                if (gridView1.RowCount > 0)
                {
                    // The next SeqNo is one past the highest in the table. With SeqNo values 1, 2
                    // and 5 the new row gets 6, and an empty grid starts at 1, so numbers freed by
                    // removed rows are not reused.
                    Seqno = Convert.ToInt32(((DataTable)gridControl_DocStageLink.DataSource).Compute("Max(SeqNo)", ""));
                    Seqno = Seqno + 1;
                }
                else
                {
                    Seqno = 1;
                }
                DR["SeqNo"] = Seqno;
                ((DataTable)gridControl_DocStageLink.DataSource).Rows.Add(DR);
                gridControl_DocStageLink.DataSource = (DataTable)gridControl_DocStageLink.DataSource;


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes only the focused row. The save later drops it from its copy through
        /// AcceptChanges.
        /// </summary>
        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.RowCount <= 0) { XtraMessageBox.Show("There are no more rows to delete.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs after each new DataSource in DocType_EditValueChanged and Reload. The hidden and
        /// read-only columns are indexed without checks, so a missing column throws and the editors
        /// below are not attached.
        /// </summary>
        internal void AdjustGridDisplay()
        {
            try
            {
                gridView1.Columns["SeqNo"].Visible = false;
                gridView1.Columns["ModifyBy"].Visible = false;
                gridView1.Columns["ModifyDate"].Visible = false;
                gridView1.Columns["DocId"].Visible = false;
                gridView1.Columns["DocType"].Visible = false;

                //gridview settings
                gridView1.Columns["CreatedBy"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;


                if (gridView1.Columns["StageId"] != null)
                {
                    // Shows the stage Name while the cell stores its ID.
                    RepositoryItemLookUpEdit objCmbColEdit5 = new RepositoryItemLookUpEdit();
                    objCmbColEdit5.DataSource = DsPreQuery.Tables[0];
                    objCmbColEdit5.ValueMember = "ID";
                    objCmbColEdit5.DisplayMember = "Name";
                    objCmbColEdit5.ShowFooter = false;
                    objCmbColEdit5.DropDownRows = 10;
                    objCmbColEdit5.ShowHeader = false;
                    objCmbColEdit5.NullText = "";
                    gridView1.Columns["StageId"].ColumnEdit = objCmbColEdit5;

                }


                if (gridView1.Columns["InherritedBy"] != null)
                {
                    // A checked combo, so a cell can hold several InherritedBy choices at once.
                    RepositoryItemCheckedComboBoxEdit objCmbColEdit6 = new RepositoryItemCheckedComboBoxEdit();
                    objCmbColEdit6.DataSource = DsPreQuery.Tables["InherritedBy"];
                    objCmbColEdit6.ValueMember = "ID";
                    objCmbColEdit6.DisplayMember = "Name";
                    objCmbColEdit6.DropDownRows = 10;
                    objCmbColEdit6.NullText = "";
                    gridView1.Columns["InherritedBy"].ColumnEdit = objCmbColEdit6;
                }

                if (gridView1.Columns["Remarks"] != null)
                {
                    // Each call creates a new button editor and handler, and the button opens the
                    // Remarks text of the focused row in a dialog.
                    RepositoryItemButtonEdit objBttn3 = new RepositoryItemButtonEdit();
                    objBttn3.ButtonClick += new ButtonPressedEventHandler(ObjBttn3_ButtonClick);
                    gridControl_DocStageLink.RepositoryItems.Add(objBttn3);
                    gridView1.Columns["Remarks"].ColumnEdit = objBttn3;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ObjBttn3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The dialog gets the view, column and row handle along with the current text;
                // ShowDialog blocks until it closes.
                iReckoner.Sales.ireck_GridTextView Form = new iReckoner.Sales.ireck_GridTextView(gridView1, "Remarks", gridView1.FocusedRowHandle, gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Remarks").ToString());
                Form.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds the grid to the cached rows for the selected DocId and DocType. The count is
        /// checked first because CopyToDataTable throws on an empty result; otherwise Clone gives
        /// the same columns with no rows. When DocId_EditValueChanged clears DocType, the null
        /// value turns into DocType='' in the filter, nothing matches, and the grid empties.
        /// </summary>
        private void DocType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DocId.EditValue == null) { XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                if (DsCompleteData != null && DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'").Length > 0)
                    gridControl_DocStageLink.DataSource = DsCompleteData.Tables[0].Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'").CopyToDataTable();
                else
                    if (DsCompleteData != null) { gridControl_DocStageLink.DataSource = DsCompleteData.Tables[0].Clone(); }
                AdjustGridDisplay();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridControl_DocStageLink_Load(object sender, EventArgs e)
        {
            try
            {
                // Attached here, when the grid loads, so the row numbering is in place before any
                // data is shown.
                gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
                gridView1.IndicatorWidth = 30;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queries the table again, then binds the rows for the current selection, or an empty
        /// clone when either lookup is blank. Without a prior load DsCompleteData is null, and the
        /// resulting exception is shown with an information icon.
        /// </summary>
        internal void Reload()
        {
            try
            {
                if (DocId.EditValue != null && DocType.EditValue != null)
                {
                    DataTable dt = null;
                    DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
                    dt = DsCompleteData.Tables[0];
                    if (dt.Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'").Length > 0)
                        gridControl_DocStageLink.DataSource = dt.Select("DocId='" + DocId.EditValue + "' and DocType='" + DocType.EditValue + "'").CopyToDataTable();
                    else
                        gridControl_DocStageLink.DataSource = dt.Clone();
                }
                else
                    gridControl_DocStageLink.DataSource = DsCompleteData.Tables[0].Clone();

                AdjustGridDisplay();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Validates the grid rows for the selected document and sends them as one table to
        /// SaveIndependentMasters.
        /// </summary>
        internal void SaveDocStageLinkMaster()
        {
            try
            {
                if (DocId.EditValue == null) { XtraMessageBox.Show("Select DocId first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                if (DocType.EditValue == null) { XtraMessageBox.Show("Select DocType first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                // Moving focus off the grid row posts a cell still being edited.
                gridView1.FocusedRowHandle = -1;
                // Works on a copy so that the checks and column changes below leave the bound
                // table as it is.
                DataTable dtSave = ((DataTable)gridControl_DocStageLink.DataSource).Copy();
                // Commits pending changes and drops rows removed in the grid, so the counts and
                // filters below see only the remaining rows.
                dtSave.AcceptChanges();
                if (dtSave.Rows.Count <= 0)
                { XtraMessageBox.Show("Add at least one row to proceed.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                // For example, a row added and left without a stage still holds -1 and blocks the
                // save.
                if (dtSave.Select("StageId='-1'").Length > 0)
                { XtraMessageBox.Show("Select stage first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                // Counted after removed rows are dropped, so a fifth row is refused even when four
                // are already stored.
                if (dtSave.Rows.Count > 4)
                { XtraMessageBox.Show("Maximum 4 Stage for one document", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }



                // Keeps only rows carrying both keys; CopyToDataTable throws if no row is left.
                DataTable dt_final = dtSave.Select("DocId <> '' and DocType <> '' ").CopyToDataTable();
                // The grid's CreatedBy holds the user name from the query, but the saved table
                // needs the numeric user id. The column is replaced by an Int32 column whose
                // default, Current.UserId, fills every row; rows that already existed get their
                // stored creator back below, where one is stored.
                dt_final.Columns.Remove("CreatedBy");
                DataColumn dc = new DataColumn("CreatedBy", typeof(System.Int32));
                dc.DefaultValue = Current.UserId;
                dt_final.Columns.Add(dc);

                //Update modify records
                DataSet DsCheck = Current.NodeService.ExecuteSelectStatement(Current.Profile, "select DocId,DocType,SeqNo,CreatedBy from t_doc_stage_defn");
                foreach (DataRow dr in dt_final.Rows)
                {
                    // A row counts as existing when DocId, DocType and SeqNo all match a stored
                    // row. Only those rows get the modifier fields and keep their stored creator.
                    // New rows keep ModifyBy and ModifyDate empty.
                    if (DsCheck.Tables[0].Select("DocId='" + dr["DocId"] + "' and DocType='" + dr["DocType"] + "' and SeqNo='" + dr["SeqNo"] + "'").Length > 0)
                    {
                        DataRow Stored = DsCheck.Tables[0].Select("DocId='" + dr["DocId"] + "' and DocType='" + dr["DocType"] + "' and SeqNo='" + dr["SeqNo"] + "'")[0];
                        // An empty stored creator leaves the column default, Current.UserId, in
                        // place.
                        if (Stored["CreatedBy"].ToString() != "") dr["CreatedBy"] = Stored["CreatedBy"];
                        dr["ModifyBy"] = Current.UserId;
                        dr["ModifyDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                    }

                }
                // Marks every row unchanged again after the edits above, before the table is sent.
                dt_final.AcceptChanges();


                DataSet ds = new DataSet();
                dt_final.TableName = "t_doc_stage_defn";
                ds.Tables.Add(dt_final);
                // An empty result means success; any other text is reported only as "Records not
                // saved."
                String saveResult = Current.NodeService.SaveIndependentMasters(Current.Profile, "DocStage", ds);
                if (saveResult != "")
                { XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                else
                {
                    XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Refreshes the cache so that the next DocType selection shows the saved rows;
                    // the grid itself is not rebound here.
                    DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clearing DocType first fires DocType_EditValueChanged, which empties the grid before the
        /// DocType list is rebuilt for the new DocId.
        /// </summary>
        private void DocId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                DocType.EditValue = null;
                DocType.Properties.DataSource = null;
                ColumnName.Caption = "Name";
                ColumnName.FieldName = "Name";
                DocType.Properties.Columns.Clear();
                if (DtDocType.Select("DocId='" + DocId.EditValue + "'").Length > 0)
                    DocType.Properties.DataSource = DtDocType.Select("DocId='" + DocId.EditValue + "'").CopyToDataTable();
                else
                    DocType.Properties.DataSource = null;
                // The drop-down is sized to the number of matching options, for example 3 rows for
                // 3 types and 0 when the DocId has none.
                DocType.Properties.DropDownRows = DtDocType.Select("DocId='" + DocId.EditValue + "'").Length;
                DocType.Properties.ValueMember = "ID";
                DocType.Properties.DisplayMember = "Name";
                DocType.Properties.ShowFooter = false;
                DocType.Properties.ShowHeader = false;
                // The earlier Columns.Clear keeps this shared column from being listed twice.
                DocType.Properties.Columns.Add(ColumnName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
