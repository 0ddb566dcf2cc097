/*
 * Hosts the item group master screen, swapping one panel between a browser grid of ItemGroup
 * records and a detail editor control. The two-argument constructor binds the toolbar buttons and
 * the inherited save, close, reset, layout and export hooks to this form's methods. When the grid
 * invokes its SetPosition delegate, the editor replaces the grid at the grid's current position.
 * The toolbar's Browser action goes back to the grid and reloads it. Save, Cancel and the layout
 * actions check which control currently sits in panelMain to decide what to act on. Formflag
 * records the mode: true for the editor, false for the grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;
using iReckoner.Masters.DesignerForm;
using DevExpress.XtraLayout;
using Reckoner.References;
namespace iReckoner.Masters.ItemGroupMaster
{
    public partial class ItemGroupMasterFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid created in the two-argument constructor; its _position is read when
        /// switching to the editor.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        #region Constructor
        /// <summary>
        /// Only builds the designer controls; objGrid stays null and no toolbar or base-class
        /// delegates are bound.
        /// </summary>
        public ItemGroupMasterFrm()
        {
            InitializeComponent();
        }
        public ItemGroupMasterFrm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;

            objGrid = new iReckUscCommonBrowserGrid();
            // EntityName is also passed as the entity key when SaveTemplate stores the grid
            // layout.
            objGrid.EntityName = "ItemGroup";

            // Base-class delegates point at the same save, close and reload methods the toolbar
            // buttons use, so both routes behave alike.
            save = new Save(SaveMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);
            Formflag = false;

            // The grid calls back into SetPosition to hand control to the editor.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            // Validation runs the editor's AddValidations, but its button is only made visible in
            // editor mode.
            iReckMasterToolbar1.Validation = ireckUSC_ItemGroupMaster1.AddValidations;

            // The form starts in grid mode with the editing buttons hidden; SetPosition and
            // BrowserClick toggle them later.
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_Validation.Visible = false;
            this.iReckMasterToolbar1.btn_Cancel.Visible = false;
            this.iReckMasterToolbar1.btn_Save.Visible = false;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            SaveLayout = new Save_Layout(SaveTemplate);
            // Bound to the grid instance, so export always targets the grid, whichever control is
            // on screen.
            ExportDocument = new Export_Document(objGrid.ExportDocument);
            EditLayout = new Edit_Layout(EditLayoutTemplate);

            objGrid.Dock = DockStyle.Fill;
            ireckUSC_ItemGroupMaster1.menuid = MenuId;
            // The grid is shown first; the editor is only added to panelMain by SetPosition.
            panelMain.Controls.Add(objGrid);
        }
        #endregion

        private void ItemGroupMasterFrm_Load(object sender, EventArgs e)
        {
           
            try
            {
                
                
             }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "iReckoner");
            }

        }
        #region Method

        /// <summary>
        /// Switches to editor mode: it shows Validation, hides record navigation, adds the editor
        /// and moves it to the grid's current position. Clearing panelMain first matters because
        /// every other method decides the mode by checking which control panelMain contains.
        /// </summary>
        private void SetPosition()
        {
            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                Formflag = true;
                iReckMasterToolbar1.btn_Close.Visible = false;
                panelMain.Controls.Add(ireckUSC_ItemGroupMaster1);
                ireckUSC_ItemGroupMaster1.SetPosition(objGrid._position);
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// Returns to grid mode and reloads the grid by passing an empty string to LoadGrid. It
        /// shows Cancel and record navigation and hides Validation.
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                Formflag = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CloseThis()
        {
            try
            {
                this.Close();
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves only in editor mode; in grid mode nothing happens.
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ItemGroupMaster1))
                {
                    ireckUSC_ItemGroupMaster1.SaveItemGroupMasterUSc();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the separate ItemGroup form modally and returns once it is closed.
        /// </summary>
        private void AddNew()
        {
            try
            {
                iReckoner.Masters.Group.ItemGroup.ItemGroup item = new iReckoner.Masters.Group.ItemGroup.ItemGroup();
                item.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts as Cancel. In editor mode it discards edits through CancelThis; in grid mode it
        /// reloads the grid. If neither control is in panelMain, nothing happens.
        /// </summary>
        private void Reload()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ItemGroupMaster1))
                {
                    ireckUSC_ItemGroupMaster1.CancelThis();
                }
                else if (panelMain.Controls.Contains(objGrid))
                {
                    objGrid.LoadGrid("");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Must be called before EditLayoutTemplate, which uses LayoutControl and casts its
        /// customization form to MasterDesigner. Registering that type here is what makes that cast
        /// hold.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl Name)
        {
            try
            {
                LayoutControl = Name;
                LayoutControl.RegisterUserCustomizationForm(typeof(iReckoner.Masters.DesignerForm.MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        MasterDesigner DesignerObj;
        internal void LoadTemplate()
        {
            try
            {
                iReckMasterToolbar1.LoadXMLTemplate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In editor mode the toolbar saves the form layout. In grid mode the grid view layout is
        /// stored as XML, keyed by company, unit and entity name, and a confirmation is shown.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ItemGroupMaster1))
                    iReckMasterToolbar1.Savelayout();
                else
                {
                    Current.SaveGridLayoutToXml(objGrid.gridView1, Current.CompId, Current.UnitId, objGrid.EntityName, "Grid", "I", "Mas", Current.LayoutType.Normal);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Public counterpart of SaveMaster, with the same editor-only check.
        /// </summary>
        public void SaveAll()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ItemGroupMaster1))
                    ireckUSC_ItemGroupMaster1.SaveItemGroupMasterUSc();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only acts in editor mode. It opens the registered designer, hands it the layout control,
        /// loads it, and sets equal minimum and maximum sizes of 781 by 747 so the window cannot be
        /// resized.
        /// </summary>
        private void EditLayoutTemplate()
        {
            try
            {
                if (panelMain.Controls.Contains(ireckUSC_ItemGroupMaster1))
                {
                    LayoutControl.ShowCustomizationForm();
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                    DesignerObj.MinimumSize = new Size(781, 747);
                    DesignerObj.MaximumSize = new Size(781, 747);
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        #endregion
        #region Declaration
        /// <summary>
        /// Assigned in SetLayoutCtrl and null until then.
        /// </summary>
        internal LayoutControl LayoutControl;
        #endregion
        private void panelMain_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
