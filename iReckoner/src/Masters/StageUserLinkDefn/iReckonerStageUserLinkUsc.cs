/*
 * Lets a user pick a stage and edit the ordered list of users linked to it in a grid, then save
 * that list. StageUserLinkLoad fills the stage lookup and caches every row of t_stage_auth_defn in
 * DsCompleteData. Choosing a stage binds a copy of that stage's rows to the grid, and
 * AdjustGridDisplay then hides key columns and attaches a user lookup. The context menu adds and
 * removes rows. SaveStageUserLink sends the edited table through the node service, and Reload
 * re-reads the cache for the chosen stage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace iReckoner.Masters.StageUserLinkDefn
{
    public partial class iReckonerStageUserLinkUsc : UserControl
    {
        /// <summary>
        /// Cached result of StrSql covering all stages. The grid is always bound to a filtered copy
        /// of it, never to this table itself.
        /// </summary>
        private DataSet DsCompleteData = null;
        /// <summary>
        /// After StageUserLinkLoad this holds the user-name pre-query. The stage lookup keeps its
        /// own earlier table through its DataSource reference.
        /// </summary>
        private DataSet DsPreQuery = null;
        /// <summary>
        /// Kept so that save and reload re-run the same query that filled the cache at load.
        /// </summary>
        private string StrSql = "";
        public iReckonerStageUserLinkUsc()
        {
            InitializeComponent();
        }
        #region Database Interface Section
        #region Creation Section
        #region Pre-Query Section
        /// <summary>
        /// The stage lookup is filled before the grid data is read. DsPreQuery is reassigned only
        /// after the stage lookup has taken its table, so both lists stay usable.
        /// </summary>
        internal void StageUserLinkLoad()
        {
            try
            {
                DsPreQuery = new DataSet();

                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, StageId.Name, "StageUser", Convert.ToInt32(Current.TYPE.MASTER));


                StageId.Properties.DataSource = DsPreQuery.Tables[0];
                StageId.Properties.DropDownRows = 10;
                StageId.Properties.ValueMember = "ID";
                StageId.Properties.DisplayMember = "Name";
                StageId.Properties.ShowFooter = false;
                StageId.Properties.ShowHeader = false;
                StageId.Properties.Columns.Add(new LookUpColumnInfo("Name"));


                // CreatedBy returns the creator's user name when t_user_master has a match and the
                // stored id otherwise. Ordering by AuthsSeqNo keeps each stage's copied rows in
                // sequence order.
                StrSql = @"
                                select 
                                StageId,AuthsSeqNo,UserId,
                                isNull((select t_user_master.username from t_user_master where t_user_master.UserId=t_stage_auth_defn.CreatedBy),t_stage_auth_defn.CreatedBy) CreatedBy,
                                CreatedDate,
                                ModifyBy,ModifyDate 
                                from 
	                                t_stage_auth_defn order by AuthsSeqNo";
                DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);

                DsPreQuery = new DataSet();
                // AdjustGridDisplay reads this table for the UserId column lookup, so this call
                // must run before any stage is picked.
                DsPreQuery = Current.NodeService.GetPreQueryData(Current.Profile, "UserName", "StageUser", Convert.ToInt32(Current.TYPE.MASTER));
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                
            }
        }
        #endregion

        #endregion

        #region Update Section
        #region Update Stage User Link Section

        /// <summary>
        /// Numbers rows from 1 in the indicator column, so handle 0 shows "1" and handle 4 shows
        /// "5". A handle of int.MinValue marks the indicator cell that is not tied to a data row,
        /// and it shows "#".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.RowHandle == int.MinValue)
                    e.Info.DisplayText = "#";
                else if (e.Info.IsRowIndicator)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

            }
        }

        private void addRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid only has a DataTable bound once a stage has been picked, so this check
                // also guards the cast below.
                if (StageId.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select stage first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataRow DR1 = ((DataTable)gridControl_StageUserLink.DataSource).NewRow();
                DR1["CreatedBy"] = Current.UserName;
                DR1["CreatedDate"] = DateTime.Now.ToString("yyyy-MM-dd");
                DR1["StageId"] = StageId.EditValue;
                // -1 stands for "no user chosen yet". SaveStageUserLink refuses to save while any
                // row still holds it.
                DR1["UserId"] = -1;
                int Count = 0;
                // Select() with no arguments returns only current rows, so deleted rows do not
                // count here. With sequence numbers 1, 2 and 5 present, the new row gets 6. With
                // no rows left, it gets 1.
                if (((DataTable)gridControl_StageUserLink.DataSource).Select().Length > 0)
                {
                    Count = Convert.ToInt32(((DataTable)gridControl_StageUserLink.DataSource).Compute("Max(AuthsSeqNo)", ""));
                    Count++;
                }
                else
                {
                    Count = 1;
                }
                DR1["AuthsSeqNo"] = Count;
                ((DataTable)(gridControl_StageUserLink.DataSource)).Rows.Add(DR1);
                // Assigns the same table to the grid again after the row is added.
                gridControl_StageUserLink.DataSource = (DataTable)gridControl_StageUserLink.DataSource;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        private void StageId_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The filter compares StageId as text against the chosen value. The matching rows
                // are copied, so grid edits never touch the cache until a save re-reads it.
                if (DsCompleteData != null && DsCompleteData.Tables[0].Select("StageId='" + StageId.EditValue + "'").Length > 0)
                {
                    gridControl_StageUserLink.DataSource = DsCompleteData.Tables[0].Select("StageId='" + StageId.EditValue + "'").CopyToDataTable();
                }
                else if (DsCompleteData != null)
                {
                    // When a stage has no links yet, Clone gives an empty table with the cache's
                    // columns, so Add Row still has a schema to build rows from.
                    gridControl_StageUserLink.DataSource = DsCompleteData.Tables[0].Clone();
                }
                AdjustGridDisplay();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Column names here must match those selected in StrSql, since each column is looked up by
        /// name. AuthsSeqNo stays hidden and read-only because Add Row assigns it.
        /// </summary>
        internal void AdjustGridDisplay()
        {
            try
            {
                gridView1.Columns["StageId"].Visible = false;
                gridView1.Columns["ModifyBy"].Visible = false;
                gridView1.Columns["ModifyDate"].Visible = false;
                gridView1.Columns["AuthsSeqNo"].Visible = false;
                gridView1.Columns["CreatedBy"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["AuthsSeqNo"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["CreatedDate"].OptionsColumn.AllowEdit = false;
                if (gridView1.Columns["UserId"] != null)
                {
                    // A new lookup editor is built on every call. It shows user names from
                    // DsPreQuery while storing the ID in UserId.
                    RepositoryItemLookUpEdit RlkpUser = new RepositoryItemLookUpEdit();
                    RlkpUser.DataSource = DsPreQuery.Tables[0];
                    RlkpUser.ValueMember = "ID";
                    RlkpUser.DisplayMember = "Name";
                    RlkpUser.ShowFooter = false;
                    RlkpUser.DropDownRows = 10;
                    RlkpUser.ShowHeader = false;
                    RlkpUser.NullText = "";
                    RlkpUser.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                    gridView1.Columns["UserId"].ColumnEdit = RlkpUser;
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount counts the rows visible in the grid, so an empty stage shows this
                // message instead of calling DeleteRow.
                if (gridView1.RowCount <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no more rows to delete.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // For a DataTable-backed grid, this deletes the DataRow behind the focused row.
                // SaveStageUserLink relies on that row state to leave the row out.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void SaveStageUserLink()
        {
            try
            {
                if (StageId.EditValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select stage first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Moving focus off the grid row posts a user still being picked in its cell.
                gridView1.FocusedRowHandle = -1;
                // The copy keeps row states, which the CurrentRows view below uses.
                DataTable tempDt = ((DataTable)gridControl_StageUserLink.DataSource).Copy();


                if (tempDt.Rows.Count <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Add at least one row to proceed.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (tempDt.Select("UserId='-1'").Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select User Name first.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Rows removed in the grid still count in Rows.Count above but are left out here.
                // With every row removed the table goes empty, and the save then removes all of
                // the stage's users.
                DataTable tempDt1 = new DataView(tempDt, "StageId <> ''", "", DataViewRowState.CurrentRows).ToTable();
                // The read query puts a display name in CreatedBy. It is replaced with an int
                // column whose default applies to every row, so each saved row carries the current
                // user's id, not that name.
                tempDt1.Columns.Remove("CreatedBy");
                DataColumn C1 = new DataColumn("CreatedBy", typeof(int));
                C1.DefaultValue = Current.UserId;
                tempDt1.Columns.Add(C1);
                DataSet DsAuthsUpdation = new DataSet();
                // The table name tells SaveGridMaster which table to write. The stage id is passed
                // with it to scope the save to the chosen stage.
                tempDt1.TableName = "t_stage_auth_defn";
                DsAuthsUpdation.Tables.Add(tempDt1);
                String Sts = Current.NodeService.SaveGridMaster(Current.Profile, DsAuthsUpdation, StageId.EditValue.ToString(), "StageUserLink", false);
                // An empty status string means success. Any other text is treated as failure, and
                // in that case the cache is not refreshed.
                if (Sts != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The cache is read again, as Document Stage Link and Activity Link do, so a stage picked
                // again after another one shows its saved users rather than those it had at load.
                DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Re-reads the whole cache and rebinds the chosen stage, or an empty table with the
        /// cache's columns when no stage is chosen, which discards unsaved grid edits.
        /// </summary>
        internal void Reload()
        {
            try
            {
                if (StageId.EditValue != null)
                {
                    DataTable Dt = null;
                    DsCompleteData = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql);

                    if (DsCompleteData.Tables[0].Select("StageId='" + StageId.EditValue + "'").Length > 0)
                        Dt = DsCompleteData.Tables[0].Select("StageId='" + StageId.EditValue + "'").CopyToDataTable();
                    else
                        Dt = DsCompleteData.Tables[0].Clone();
                    gridControl_StageUserLink.DataSource = Dt;
                }
                else
                    gridControl_StageUserLink.DataSource = DsCompleteData.Tables[0].Clone();

                AdjustGridDisplay();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Hooks the row-number drawing once the grid loads. The width of 30 leaves room for the
        /// numbers drawn by gridView1_CustomDrawRowIndicator.
        /// </summary>
        private void gridControl_StageUserLink_Load(object sender, EventArgs e)
        {
            try
            {
                gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
                gridView1.IndicatorWidth = 30;
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void iReckonerStageUserLinkUsc_Load(Object sender, EventArgs e)
        {

        }
    }
}
