/*
 * This form hosts a master screen whose panelMain holds one child at a time: the shared browse
 * grid or the entry control it was given. The constructor stores the entry's show, new, save and
 * cancel steps as delegates. It also routes both the toolbar's and the base form's commands to
 * local handlers, and each handler checks which child panelMain holds before acting. Grid picks
 * come back through ShowPicked and open the picked id in the entry. Every handler catches its
 * exceptions and shows them in a message box, so a failing step leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;

namespace iReckoner.Masters.User_Controls
{
    /// <summary>
    /// Host of a master screen: panelMain shows either the entity's browse grid or the entry control
    /// handed in. The toolbar's and the base form's New, Save, Cancel, Modify and Validation go to the
    /// entry's members handed in with it.
    /// </summary>
    public class iReckMasterHostFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// This grid reports picks through its SetPosition callback, and it carries the picked
        /// row's id in _position.
        /// </summary>
        protected iReckUscCommonBrowserGrid objGrid;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        private MasterDesigner DesignerObj;
        protected Control Entry;
        /// <summary>
        /// These are set once in the constructor and are called only while Entry is, or has just
        /// been put, in panelMain.
        /// </summary>
        private Action<string> EntrySetPosition;
        private Action EntryAddNew, EntrySave, EntryCancel;
        protected DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        protected iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        public iReckMasterHostFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Host of a one-table master's entry control (iReckUscMasterEntry).
        /// </summary>
        protected iReckMasterHostFrm(string FormHeader, string MenuId, string EntityName, iReckUscMasterEntry Entry)
            : this(FormHeader, MenuId, EntityName, Entry, Entry.AddValidations, Entry.SetPosition, Entry.AddNewValue, () => Entry.SaveMaster(), Entry.CancelThis)
        {
            // The chained constructor has already wired the entry's own members. The lambda lets
            // SaveMaster serve as an Action whatever it returns.
            Entry.menuid = MenuId;
        }

        /// <summary>
        /// Any entry control can be hosted by passing its steps here. The form only swaps the
        /// control in and out; it never inspects the control.
        /// </summary>
        protected iReckMasterHostFrm(string FormHeader, string MenuId, string EntityName, Control Entry,
            Action Validation, Action<string> ShowRecord, Action NewRecord, Action SaveRecord, Action CancelRecord)
        {
            // This must come first, because the toolbar and panelMain it creates are used below.
            InitializeComponent();
            this.Entry = Entry;
            // The entry fills panelMain whenever ShowEntry swaps it in.
            this.Entry.Dock = DockStyle.Fill;
            EntrySetPosition = ShowRecord;
            EntryAddNew = NewRecord;
            EntrySave = SaveRecord;
            EntryCancel = CancelRecord;
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = EntityName;
            objGrid._MenuId = MenuId;
            // A row picked in the grid reaches ShowPicked, which by default opens that row's id in
            // the entry.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(ShowPicked);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            // The toolbar's Cancel maps to Reload, which cancels the entry or refreshes the grid
            // depending on which is shown.
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(Validation);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            Formflag = false;
            // The base form's commands reach the same handlers as the toolbar's. Modify reopens
            // the grid's current _position in the entry.
            this.save = new Save(SaveMaster);
            this.close_del = new Close_Del(CloseThis);
            this.reset_del = new Reset_Del(Reload);
            this.newEntry = new NewEntry(AddNew);
            this.modify_del = new Modify_Del(SetPosition);
            this.SaveLayout = new Save_Layout(SaveTemplate);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            // Export and print always act on the grid, even while the entry is shown.
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);
            this.PrintEntity = new Print_Ent(objGrid.PrintData);
            // The form starts in browse mode, with only the grid in panelMain and the entry
            // buttons hidden.
            ShowEntryButtons(false);
            objGrid.Dock = DockStyle.Fill;
            panelMain.Controls.Add(objGrid);
        }

        #region Methods
        /// <summary>
        /// Save, Validation, Cancel and Browser are visible only in entry mode. Close, the layout
        /// combo and record moving stay hidden in both modes. Formflag mirrors the mode.
        /// </summary>
        protected void ShowEntryButtons(bool Entry)
        {
            this.iReckMasterToolbar1.btn_Save.Visible = Entry;
            this.iReckMasterToolbar1.btn_Validation.Visible = Entry;
            this.iReckMasterToolbar1.btn_Cancel.Visible = Entry;
            this.iReckMasterToolbar1.btn_Browser.Visible = Entry;
            this.iReckMasterToolbar1.btn_Close.Visible = false;
            this.iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            this.iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            Formflag = Entry;
        }

        void CloseThis()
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

        void ShowEntry()
        {
            // The swap happens only when Entry is absent, so a repeated New or pick does not clear
            // and re-add it.
            if (!panelMain.Controls.Contains(Entry))
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(Entry);
            }
            ShowEntryButtons(true);
        }

        /// <summary>
        /// A row picked in the browse grid: opened in the entry control.
        /// </summary>
        protected virtual void ShowPicked()
        {
            // Overriding ShowPicked lets a derived host change what a grid pick does.
            SetPosition();
        }

        private void SetPosition()
        {
            try
            {
                // With no picked id (null or empty), the form stays on the grid and the mode does
                // not change.
                if (string.IsNullOrEmpty(objGrid._position)) return;
                // The entry is put in place before the record is loaded into it.
                ShowEntry();
                EntrySetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void BrowserClick()
        {
            try
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(objGrid);
                // The grid is reloaded each time the form returns to browse mode.
                objGrid.LoadGrid("");
                ShowEntryButtons(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void SaveMaster()
        {
            try
            {
                // In browse mode Save does nothing.
                if (panelMain.Controls.Contains(Entry))
                    EntrySave();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void AddNew()
        {
            try
            {
                // The form switches to the entry before asking it for a new record.
                ShowEntry();
                EntryAddNew();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Reload()
        {
            try
            {
                // In entry mode this cancels the entry, and in browse mode it reloads the grid. If
                // panelMain holds neither, nothing happens.
                if (panelMain.Controls.Contains(Entry))
                    EntryCancel();
                else if (panelMain.Controls.Contains(objGrid))
                    objGrid.LoadGrid("");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Layout Entities
        internal void SetLayoutCtrl(DevExpress.XtraLayout.LayoutControl Name)
        {
            try
            {
                this.LayoutControl = Name;
                // Registering MasterDesigner as the customization form type is what lets
                // EditLayoutTemplate cast CustomizationForm to MasterDesigner.
                this.LayoutControl.RegisterUserCustomizationForm(typeof(MasterDesigner));
                iReckMasterToolbar1.SetLayoutCtrl(Name);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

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

        internal void SaveTemplate()
        {
            try
            {
                // In entry mode the toolbar saves the entry's layout. Otherwise the grid view's
                // layout is saved under the grid's EntityName and the user is told it was saved.
                if (panelMain.Controls.Contains(Entry))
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

        private void EditLayoutTemplate()
        {
            try
            {
                // Layout editing happens only in entry mode, and only once SetLayoutCtrl has
                // supplied a layout control; otherwise nothing happens.
                if (panelMain.Controls.Contains(Entry) && this.LayoutControl != null)
                {
                    this.LayoutControl.ShowCustomizationForm();
                    // This cast relies on the registration in SetLayoutCtrl. Any failure here
                    // lands in the catch below.
                    DesignerObj = (MasterDesigner)LayoutControl.CustomizationForm;
                    DesignerObj.LayOutControl = this.LayoutControl;
                    DesignerObj.LoadDesigner();
                    DesignerObj.StartPosition = FormStartPosition.CenterParent;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar sits in a 30-pixel strip docked at the top, and panelMain fills the rest of
        /// the form. Name takes the runtime type's name, so each derived host is named after its
        /// own class.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 30);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(793, 613);
            this.panelMain.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(793, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(789, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // iReckMasterHostFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 643);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = GetType().Name;
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
