/*
 * Shows a caller-supplied DataTable in a grid and sets up the grid according to the mode string
 * passed as Type. In the reference mode, double-clicking a row opens the referenced document as an
 * MDI child and closes this form. In the approver-list mode, the grid only shows who acted on the
 * document. In the authorisation mode, the current user can set a status and remarks on the first
 * row. Choosing approve or reject asks for confirmation, then records the decision through the
 * node service, sets the public flag and closes. Only the parameterized constructor supplies a
 * mode, a table and the row-style and double-click handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using Reckoner;
using References = Reckoner.References;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace View
{
    public partial class ViewGrid : Form
    {

        private string UnitId;
        private string DocId;
        private string DocType;
        private string DocNo;
        /// <summary>
        /// Mode string, compared by exact literal in Load and DoubleClick, so callers must pass
        /// exactly "Document Reference", "Approver List" or "Documnet Authorised".
        /// </summary>
        private string Type;
        /// <summary>
        /// Stage status from the caller; the ShowingEditor gate allows editing only while it equals
        /// "0".
        /// </summary>
        private string Status;
        /// <summary>
        /// Table bound to the grid; authorisation mode reads its row 0 for the stage labels, so
        /// that mode needs at least one row.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Public; becomes true only after a decision has been recorded successfully and the form
        /// is closing, and stays false after Cancel or a failure.
        /// </summary>
        public bool flag = false;

        public ViewGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Type is also used as the window title. StageStatus defaults to "", which never equals
        /// "0", so nothing is editable in authorisation mode unless a status is passed.
        /// </summary>
        public ViewGrid(string Type, string UnitId, string DocId, string DocType, string DocNo, DataTable dt,string StageStatus = "")
        {
            this.InitializeComponent();
            this.Text = Type;
            this.UnitId = UnitId;
            this.DocId = DocId;
            this.DocType = DocType;
            this.DocNo = DocNo;
            this.Type = Type;
            this.Status = StageStatus;
            this.dt = dt;
            // These handlers are attached here and not in the designer, so a form built with the
            // parameterless constructor gets neither row colouring nor double-click navigation.
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
        }

        private void ViewGrid_Load(object sender, EventArgs e)
        {
            try
            {
                gridControl1.DataSource = null;
                gridControl1.DataSource = dt;
                // Columns are built from dt's schema at this point, so the mode branches below can
                // find them by field name.
                gridView1.PopulateColumns();
                if (Type == "Document Reference")
                {
                    lbl_stage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbl_app.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbl_save.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Every column is hidden first; the loop below then shows only the listed
                    // fields, in the listed order.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                    {
                        column.VisibleIndex = -1;
                    }
                    // j advances only on a match, so listed names missing from dt are skipped
                    // without leaving gaps; if only RefDocId and RefDocSlNo exist, they get
                    // indexes 0 and 1.
                    int j = 0;
                    foreach (string s in ("RefDocId,RefDocTypeName,RefDocSlNo").Split(','))
                    {
                        string s1 = s;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                        {
                            if (column.FieldName == s1)
                            {
                                column.VisibleIndex = j++;
                                column.OptionsColumn.AllowEdit = false;
                            }
                        }
                    }
                    
                }
                else if (Type == "Approver List")
                {
                 
                    this.Text = "Stage Info";
                    lbl_stage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbl_app.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lbl_save.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Unlike the other modes, Cancel is hidden too, so this view has no in-form
                    // button for closing.
                    lbl_cancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                    {
                        column.VisibleIndex = -1;
                    }
                    int j = 0;
                    foreach (string s in ("UserName,Action,ActionName").Split(','))
                    {
                        string s1 = s;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                        {
                            if (column.FieldName == s1)
                            {
                                column.VisibleIndex = j++;
                                column.OptionsColumn.AllowEdit = false;
                            }
                        }
                    }
                }
                else if (Type == "Documnet Authorised")
                {
                    this.Text = "Documnet Authorised Form";
                    lbl_save.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                    // Status choices come from the code master, excluding codes 0, 4 and 5; ID is
                    // the value stored in AuthStatus and Name is what the cell shows.
                    repositoryItemLookUpEdit.DataSource = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid,
                   "select CodeValue ID,CodeName Name from t_code_master where CodeId like '%doc_status%' and CodeValue not in('0','4','5')").Tables[0];
                    repositoryItemLookUpEdit.AccessibleName = "Name";
                    repositoryItemLookUpEdit.DisplayMember = "Name";
                    repositoryItemLookUpEdit.ValueMember = "ID";
                    repositoryItemLookUpEdit.NullText = "";
                    gridControl1.RepositoryItems.Add(repositoryItemLookUpEdit);
                    // Indexing columns by name throws if dt lacks the field; the catch at the end
                    // of Load rethrows it with only the message.
                    gridView1.Columns["AuthStatus"].ColumnEdit = repositoryItemLookUpEdit;
                    gridView1.Columns["AuthStatus"].Caption = "Status";
                    // Picking a status starts the save right away; there is no separate Save step
                    // in this mode, and the Save button is hidden.
                    repositoryItemLookUpEdit.EditValueChanged += AuthStatus_EditValueChanged;
                    RepositoryItemMemoExEdit repositoryItemMemoExEdit = new RepositoryItemMemoExEdit();
                    repositoryItemMemoExEdit.ShowIcon = false;
                    gridControl1.RepositoryItems.Add(repositoryItemMemoExEdit);
                    gridView1.Columns["Remarks"].ColumnEdit = repositoryItemMemoExEdit;
                    gridView1.Columns["Remarks"].Width = 150;
                    gridView1.Columns["UserName"].Width = 70;
                    gridView1.Columns["Designation"].Width = 50;
                    gridView1.Columns["AuthStatusDate"].Width = 50;
                    gridView1.Columns["AuthSeqNo"].Caption = "Seq No";
                    gridView1.Columns["AuthStatusDate"].Caption = "UserAuth Date";

                    // ShowingEditor can still veto an edit in a column whose AllowEdit is true.
                    gridView1.ShowingEditor += new CancelEventHandler(gridView1_ShowingEditor);
                    // Throws when dt has no rows, because row 0 is read without a check.
                    StageName.Text = dt.Rows[0]["StageName"].ToString();
                    StageApproval.Text = dt.Rows[0]["StageApproval"].ToString();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                    {
                        column.VisibleIndex = -1;
                    }
                    int j = 0;
                    foreach (string s in ("AuthSeqNo,UserName,Designation,AuthStatusDate,AuthStatus,Remarks").Split(','))
                    {
                        string s1 = s;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView1.Columns)
                        {
                            if (column.FieldName == s1)
                            {
                                column.VisibleIndex = j++;
                                // Only Remarks and AuthStatus accept edits; the ShowingEditor gate
                                // narrows this further to one row.
                                column.OptionsColumn.AllowEdit = ((s1.Contains("Remarks") || s1 == "AuthStatus") ? true : false);
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception's type and stack trace are not
                // carried into the new exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Status "1" is sent as action "A" (approve) and "2" as "R" (reject); any other chosen
        /// value causes no call.
        /// </summary>
        private void AuthStatus_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Posting the editor and updating the row writes the chosen value to the DataRow
                // before it is read. Without it, dr would still hold the old AuthStatus.
                gridView1.PostEditor();
                gridView1.UpdateCurrentRow();
                DataRow dr = gridView1.GetFocusedDataRow();
                if (dr["AuthStatus"].ToString() == "1")
                {
                    ApproveDocument("A",dr["StageId"].ToString(),dr["SeqNo"].ToString(),dr["Remarks"].ToString());
                }
                if (dr["AuthStatus"].ToString() == "2")
                {
                    ApproveDocument("R", dr["StageId"].ToString(), dr["SeqNo"].ToString(), dr["Remarks"].ToString());
                }
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
          }

        /// <summary>
        /// Records one decision for this form's DocId, DocType and DocNo. The unit and user come
        /// from References.Current, not from the UnitId field. On success the form closes; on
        /// cancel or failure the row goes back to pending.
        /// </summary>
        private void ApproveDocument(string Action,string StageId,string SeqNo,string Remarks)
        {
            try
            {
               DialogResult result = MessageBox.Show("Are you sure you want to Save",
                                      "Confirmation",
                                      MessageBoxButtons.OKCancel,
                                      MessageBoxIcon.Asterisk);
               if (result == DialogResult.OK)
               {
                   // The local flag hides this.flag and only reports whether the call succeeded.
                   // Only this.flag, set after the call returns, tells the caller a decision was recorded.
                   bool flag = References.Current.NodeService.AuthorizeDocument(References.Current.UnitId, DocId, DocType, DocNo, References.Current.UserId, Action, StageId, SeqNo, Remarks,"");
                   if (!flag)
                       throw new Exception("Document could not be " + ((Action == "R") ? "Rejected" : "Approved") + ".");
                   MessageBox.Show("Document " + ((Action == "R") ? "Rejected" : "Approved" ) + " Successfully.");
                   this.flag = true;
                   Close();
               }
               else
               {
                    // Putting the status back to 3 keeps the row pending. The red colour and the
                    // editor gate both test for that value, so the user can choose again. Clearing
                    // the focus ends the current edit.
                    gridView1.SetFocusedRowCellValue(gridView1.Columns["AuthStatus"], '3');
                    gridView1.FocusedRowHandle = -1;
               }
            }
            catch (Exception ex)
            {
                // The same reset happens when AuthorizeDocument returns false, because that case
                // is raised as an exception above.
                gridView1.SetFocusedRowCellValue(gridView1.Columns["AuthStatus"], '3');
                gridView1.FocusedRowHandle = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
              }
           }

        /// <summary>
        /// Editing is refused by default. It is allowed only when Status is "0", the focused row is
        /// the first one (handle 0), that row's UserId is the current user, and its AuthStatus is
        /// still "3". For example, the same user can edit row 0 but not row 1.
        /// </summary>
        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
           DataRow dr= gridView1.GetFocusedDataRow();
            if (Status == "0" && gridView1.FocusedColumn.FieldName == "AuthStatus" && gridView1.FocusedRowHandle == 0 && dr["UserId"].ToString() == References.Current.UserId && dr["AuthStatus"].ToString()=="3")
            {
                e.Cancel = false;
            }
            if (Status == "0" && gridView1.FocusedColumn.FieldName == "Remarks" && gridView1.FocusedRowHandle == 0 && dr["UserId"].ToString() == References.Current.UserId && dr["AuthStatus"].ToString()=="3")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Colours rows by AuthStatus: "1" is blue, "3" is red, and anything else is black.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // Negative handles are not data rows, so they keep their default style.
                if (e.RowHandle < 0)
                    return;
                // Convert.ToString turns a null value into an empty string, so a missing value
                // falls through to black.
                string colorset = Convert.ToString(view.GetRowCellValue(e.RowHandle, "AuthStatus"));
                e.Appearance.ForeColor = colorset == "1" ? System.Drawing.Color.Blue : colorset == "3" ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Only the reference mode reacts to a double-click; in the other modes it does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // dr is null when no data row is focused, and the field reads below then throw;
                // the catch rethrows that with only its message.
                DataRow dr = gridView1.GetFocusedDataRow();
                if (Type == "Document Reference")
                {
                    ireckView MDIChild = new ireckView(References.Current.CompId, dr["RefUnitId"].ToString(), dr["RefDocId"].ToString(), dr["RefDocType"].ToString(),
                        dr["RefDocNo"].ToString());
                    // Gives the header the form "<RefDocTypeName> View [ <RefDocSlNo> ]", for
                    // example "Invoice View [ 12 ]".
                    MDIChild.HeaderName = dr["RefDocTypeName"].ToString() + " View [ " + dr["RefDocSlNo"].ToString() + " ]";
                    MDIChild.MdiParent = References.Current.AppMDI;
                    MDIChild.Show();
                    Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Closes without setting flag, so the opener sees false.
            Close();
        }

    }
}
