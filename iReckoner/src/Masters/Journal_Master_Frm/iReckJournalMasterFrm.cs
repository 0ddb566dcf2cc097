/*
 * Shows the journal group records in one editable grid under a toolbar, and routes the toolbar's
 * save, cancel and close commands to SaveMaster, ResetVal and CloseThis. The constructor binds
 * these methods both to the toolbar and to the inherited delegate fields save, reset_del and
 * close_del, so either side can start them. On Load the grid is filled from the node service using
 * the "JournalGroup" pre-query, and ResetVal repeats that same fetch. SaveMaster wraps the grid's
 * data in a new DataSet and sends it to SaveIndependentMasters. Exceptions are caught in each
 * method and shown in a message box instead of propagating.
 */
#region StartOfClass
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using iReckoner.UserControls;
using System.Data;
using Reckoner.References;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.Journal_Master_Frm
{
#endregion StartOfClass

  #region Journal master class

  public partial class iReckJournalMasterFrm : ParentReferenceXtraFrom
  {
    #region Journal master constructor

    public iReckJournalMasterFrm(string Formheader, string MenuId)
    {
      // InitializeComponent must come first, because it creates the toolbar and grid that every
      // later line dereferences.
      InitializeComponent();
      //In constructor we should add each controls methods to the above delegates defined in Parent form class
      this.Text = Formheader;
      //customising toolbar for master form
      //for close 
      iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
      //headertext
      iReckMasterToolbar1.lbl_HeaderText.Text = Formheader;
      //addnew button
      iReckMasterToolbar1.btn_AddNew.Visible = false;
      //browser button
      iReckMasterToolbar1.btn_Browser.Visible = false;
      //validation button
      iReckMasterToolbar1.btn_Validation.Visible = false;
      iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
      iReckMasterToolbar1.btn_Close.Visible = false;
      iReckMasterToolbar1.btn_Cancel.Visible = false;
      iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
      // Cancel refetches the grid from the server, so any unsaved edits are lost.
      iReckMasterToolbar1.Cancel = new User_Controls.iReckMasterToolbar.CancelDelegate(ResetVal);
      //for Save
      iReckMasterToolbar1.Save = new User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
      // These inherited delegate fields let the parent form start save, close and reset without
      // knowing this form's methods.
      save = new Save(SaveMaster);
      Formflag = true;
      close_del = new Close_Del(CloseThis);
      reset_del = new Reset_Del(ResetVal);
      // Layout saving goes straight to the grid's own SaveGridTemplate, so only the grid's
      // template is persisted.
      SaveLayout = new Save_Layout(iRckUscModifyGrid1.SaveGridTemplate);
      // This entity name matches the one used in the pre-query and in SaveIndependentMasters.
      iRckUscModifyGrid1.EntityName = "JournalGroup";

    }
    #endregion Journal master constructor

    #region Journal master form Load
    private void iReckJournalMasterFrm_Load(object sender, EventArgs e)
    {
      try
      {
        iReckMasterToolbar1.btn_Close.Visible = false;
        iReckMasterToolbar1.btn_Cancel.Visible = false;
        // The edit bar is switched on here at load time, not in the constructor.
        iReckMasterToolbar1.EnableEditBar = true;
        iReckMasterToolbar1.btn_Validation.Visible = false;
        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
        iReckMasterToolbar1.btn_Close.Visible = false;
        iReckMasterToolbar1.btn_Cancel.Visible = false;
        iReckMasterToolbar1.btn_Save.Visible = true;

        string query = "";
        query = Current.GetPreQuery("Grid", "JournalGroup", Current.TYPE.MASTER);
        DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, query);
        // If the query returns no tables, Tables[0] throws, and the catch below shows that error.
        DataTable dt = ds.Tables[0];
        iRckUscModifyGrid1.SetGridData(dt);
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion Journal master form Load

    #region Form delegate define
    internal void SaveMaster()
    {
      try
      {
        DataTable dt = iRckUscModifyGrid1.GetGridData();
        dt.TableName = "t_journal_group_defn";
        // With zero rows the user gets the "no Changes" message, and the check below then returns
        // before the service is called.
        if (dt.Rows.Count <= 0)
        {
          XtraMessageBox.Show("There is no Changes.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        DataSet ds = new DataSet();
        // A copy is added because a DataTable can belong to only one DataSet, and adding the
        // grid's own table could throw.
        ds.Tables.Add(dt.Copy());
        string StrResult;
        if (dt.Rows.Count > 0)
          StrResult = Current.NodeService.SaveIndependentMasters(Current.Profile, "JournalGroup", ds);
        else
        {
          return;
        }
        // Only an empty result string counts as success. Any other text is reported as a generic
        // failure, and the text itself is not shown.
        if (StrResult == "")
          XtraMessageBox.Show("Saved Successfully", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        else
        {
          XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    internal void ResetVal()
    {
      try
      {
        string query = "";
        query = Current.GetPreQuery("Grid", "JournalGroup", Current.TYPE.MASTER);
        DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, query);
        DataTable dt = ds.Tables[0];
        iRckUscModifyGrid1.SetGridData(dt);
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }

    internal void CloseThis()
    {
      try
      {
        this.Close();
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }
    #endregion Form delegate define

  }
  #endregion Journal master class
}
#region end of namespace
#endregion end of namespace
