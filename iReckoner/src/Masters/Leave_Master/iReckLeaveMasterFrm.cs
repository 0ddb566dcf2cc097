/*
 * Switches panelMain between a browse grid (objGrid) and the leave detail control
 * (iReckUscLeaveMaster1), and changes toolbar buttons and Formflag to suit the view shown. The
 * constructor starts on the grid. When the grid invokes its SetPosition delegate, the detail
 * control replaces it at the grid's current position. BrowserClick goes back to the grid, and
 * AddNew shows the detail control with new values. Save, cancel, layout save and layout edit each
 * check which control is in panelMain.Controls and act on that one. Layout editing needs
 * SetLayoutCtrl to have supplied the layout control first.
 */
#region START OF NAMESPACE
using System;
using System.Linq;
using System.Windows.Forms;
using iReckoner.UserControls;
using Reckoner.References;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using iReckoner.Masters.User_Controls;
#endregion

namespace iReckoner.Masters.Leave_Master
{
  #region class definition
  public partial class iReckLeaveMasterFrm : ParentReferenceXtraFrom
  {
    #region private vars
    /// <summary>
    /// Created in code rather than by the designer. It shares panelMain with the detail control,
    /// and the field keeps it alive while it is swapped out.
    /// </summary>
    iReckUscCommonBrowserGrid objGrid;
    string FormHeadr = "";
    /// <summary>
    /// Stays null until SetLayoutCtrl runs, and EditLayoutTemplate dereferences it.
    /// </summary>
    internal DevExpress.XtraLayout.LayoutControl LayoutControl;
    private iReckoner.Masters.DesignerForm.MasterDesigner DesignerObj;

    #endregion

    #region Constructor 
    /// <summary>
    /// Runs only InitializeComponent, so objGrid stays null and no toolbar or parent delegates are
    /// bound.
    /// </summary>
    public iReckLeaveMasterFrm()
    {
      InitializeComponent();
    }

    public iReckLeaveMasterFrm(string FormHeader, string MenuId)
    {
      InitializeComponent();
      //setting form properties
      this.Text = FormHeader;

      #region instantiate common browser grid
      // EntityName "Leave" is also the key SaveTemplate uses when it stores the grid layout.
      objGrid = new iReckUscCommonBrowserGrid();
      objGrid.EntityName = "Leave";
      //set grid buttons position
      objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
      #endregion
      //sending dellegate to master toolbar browser click function
      iReckMasterToolbar1.Browser = new User_Controls.iReckMasterToolbar.BrowserDelegate(BrowserClick);
      //sending dellegate for close
      iReckMasterToolbar1.Close = new User_Controls.iReckMasterToolbar.CloseDelegate(CloseThis);
      //sending dellegate for save mastersave method
      iReckMasterToolbar1.Save = new iReckoner.Masters.User_Controls.iReckMasterToolbar.SaveDelegate(SaveMaster);
      // Both reset_del and the toolbar Cancel go to Reload, which decides what to do from the view
      // currently shown.
      save = new Save(SaveMaster);
      close_del = new Close_Del(CloseThis);
      reset_del = new Reset_Del(Reload);
      iReckMasterToolbar1.AddNew = new iReckoner.Masters.User_Controls.iReckMasterToolbar.AddNewDelegate(AddNew);
      iReckMasterToolbar1.Cancel = new iReckoner.Masters.User_Controls.iReckMasterToolbar.CancelDelegate(Reload);
      //customising toolbar

      iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
      // Export and print are bound to objGrid, so they act on the grid's data whichever view is
      // shown.
      ExportDocument = new Export_Document(objGrid.ExportDocument);
      iReckMasterToolbar1.btn_Validation.Visible = false;    //for board validation               
      iReckMasterToolbar1.btn_Cancel.Visible = false;
      iReckMasterToolbar1.btn_Close.Visible = false;
      // Formflag is false while the grid is shown. SetPosition and AddNew set it true, and
      // BrowserClick sets it false again.
      Formflag = false;
      iReckMasterToolbar1.btn_Save.Visible = false;
      iReckMasterToolbar1.comboEditChangeLayout.Visible = false;//combo edit to choose layout style
      //saving layout to xml 
      SaveLayout = new Save_Layout(SaveTemplate);
      EditLayout = new Edit_Layout(EditLayoutTemplate);
      PrintEntity = new Print_Ent(objGrid.PrintData);
      iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
      // Toolbar validation runs the detail control's AddValidations.
      iReckMasterToolbar1.Validation = iReckUscLeaveMaster1.AddValidations;//for board validation 
      objGrid.Dock = DockStyle.Fill;
      iReckUscLeaveMaster1.menuid = MenuId;
      // The grid is the first view shown.
      panelMain.Controls.Add(objGrid);
    }
    #endregion

    #region Form load
    private void iReckLeaveMasterFrm_Load(object sender, EventArgs e)
    {
      try
      {

      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion


    #region DellegateFunctions
    /// <summary>
    /// dellegate function for Setting buttons in common browseer grid
    /// </summary>

    private void SetPosition()
    {
      try
      {
        // The wait form must be closed on every path; if a step throws before CloseForm, the catch
        // closes the wait form before showing the error.
        SplashScreenManager.ShowForm(typeof(WaitForm1));
        // Clear only removes the grid without disposing it, so BrowserClick can add objGrid back
        // later.
        panelMain.Controls.Clear();
        iReckMasterToolbar1.btn_Cancel.Visible = false;
        iReckMasterToolbar1.btn_Close.Visible = false;
        Formflag = true;
        iReckMasterToolbar1.btn_Save.Visible = false;
        iReckMasterToolbar1.btn_Validation.Visible = true;
        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
        iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
        panelMain.Controls.Add(iReckUscLeaveMaster1);
        //setposition fnction for user control
        iReckUscLeaveMaster1.SetPosition(objGrid._position);
        SplashScreenManager.CloseForm();
      }
      catch (Exception Ex)
      {
        // The false argument stops CloseForm from throwing when no wait form is open.
        SplashScreenManager.CloseForm(false);
        XtraMessageBox.Show(Ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    /// <summary>
    /// Function to set Browsing Grid
    /// </summary>
    private void BrowserClick()
    {
      try
      {
        // Two statements share this line: the wait form opens, then the panel is emptied.
        SplashScreenManager.ShowForm(typeof(WaitForm1)); panelMain.Controls.Clear();
        panelMain.Controls.Add(objGrid);
        // The grid is reloaded every time the browser view is opened.
        objGrid.LoadGrid("");
        objGrid.Dock = DockStyle.Fill;
        iReckMasterToolbar1.btn_Save.Visible = false;
        iReckMasterToolbar1.btn_Validation.Visible = false;
        iReckMasterToolbar1.btn_Cancel.Visible = true;
        iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
        iReckMasterToolbar1.btn_Cancel.Visible = false;
        iReckMasterToolbar1.btn_Close.Visible = false;
        Formflag = false; 
        iReckMasterToolbar1.btn_Save.Visible = false;
        SplashScreenManager.CloseForm();
      }
      catch (Exception Ex)
      {
        SplashScreenManager.CloseForm(false);
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    /// <summary>
    /// Function to close iReckLeaveMasterFrm
    /// </summary>
    private void CloseThis()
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

    private void SaveMaster()
    {
      try
      {
        // In grid view nothing is saved, because only the detail control can save.
        if (panelMain.Controls.Contains(iReckUscLeaveMaster1))
        {
          iReckUscLeaveMaster1.SaveLeaveMaster();
        }
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void AddNew()
    {
      try
      {
        SplashScreenManager.ShowForm(typeof(WaitForm1));
        iReckMasterToolbar1.btn_Save.Visible = true;
        iReckMasterToolbar1.btn_Validation.Visible = true;
        iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
        iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
        iReckMasterToolbar1.btn_Close.Visible = false;
        Formflag = true;
        iReckMasterToolbar1.btn_Save.Visible = false;
        // If the detail control is already shown, only its values are reset. Otherwise the grid is
        // first replaced by it.
        if (panelMain.Controls.Contains(iReckUscLeaveMaster1))
        {
          iReckUscLeaveMaster1.AddNewValue();
        }
        else
        {
          panelMain.Controls.Clear();
          panelMain.Controls.Add(iReckUscLeaveMaster1);
          iReckUscLeaveMaster1.AddNewValue();

        }
        SplashScreenManager.CloseForm();
      }
      catch (Exception Ex)
      {
        SplashScreenManager.CloseForm(false);
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void Reload()
    {
      try
      {
        // The detail view cancels its edits, the grid view reloads, and if neither control is
        // shown nothing happens.
        if (panelMain.Controls.Contains(iReckUscLeaveMaster1))
        {
          iReckUscLeaveMaster1.CancelThis();

        }
        else if (panelMain.Controls.Contains(objGrid))
        {
          objGrid.LoadGrid("");
        }


      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Set layout in layout control and Passing layoutcontrol name to mastertoolbar
    /// </summary>
    /// <param name="Name"></param>
    internal void SetLayoutCtrl(LayoutControl Name)
    {
      try
      {
        LayoutControl = Name;
        // Registering MasterDesigner makes ShowCustomizationForm create that type, which the cast
        // in EditLayoutTemplate depends on.
        LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
        iReckMasterToolbar1.SetLayoutCtrl(Name);
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }


    /// <summary>
    /// Loads the xml layout to layout control
    /// </summary>
    internal void LoadTemplate()
    {
      try
      {
        // The toolbar loads into the layout control that was passed to it in SetLayoutCtrl.
        iReckMasterToolbar1.LoadXMLTemplate();
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    internal void SaveTemplate()
    {
      try

      {
        // The detail view saves through the toolbar. The grid view stores gridView1's layout as
        // XML under the company, unit and entity, and only that branch shows a confirmation here.
        if (panelMain.Controls.Contains(iReckUscLeaveMaster1))
        {
          iReckMasterToolbar1.Savelayout();
        }
        else
        {
          Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
          XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    private void EditLayoutTemplate()
    {
      try
      {
        if (panelMain.Controls.Contains(iReckUscLeaveMaster1))
        {
          // CustomizationForm is read after ShowCustomizationForm has opened it. If it is not a
          // MasterDesigner, the cast throws and the catch reports the error.
          LayoutControl.ShowCustomizationForm();
          DesignerObj = (iReckoner.Masters.DesignerForm.MasterDesigner)(LayoutControl.CustomizationForm);
          DesignerObj.LayOutControl = LayoutControl;
          DesignerObj.LoadDesigner();
          DesignerObj.StartPosition = FormStartPosition.CenterParent;
          // Equal minimum and maximum sizes fix the designer window at 781 by 747.
          DesignerObj.MinimumSize = new System.Drawing.Size(781, 747);
          DesignerObj.MaximumSize = new System.Drawing.Size(781, 747);

        }
      }
      catch (Exception Ex)
      {
        XtraMessageBox.Show(Ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }


    #endregion


  }
  #endregion
}
#region END OF NAMESPACE
#endregion
