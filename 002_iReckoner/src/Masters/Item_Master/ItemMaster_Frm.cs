using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Item_Master
{
    /// <summary>
    /// Item master: panelMain shows either the browse grid or the entry control.
    /// </summary>
    public class ItemMaster_Frm : ParentReferenceXtraFrom
    {
        iReckUscCommonBrowserGrid objGrid;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        private MasterDesigner DesignerObj;
        private ireckUSC_ItemMaster ireckUSC_ItemMaster1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        public ItemMaster_Frm()
        {
            InitializeComponent();
        }

        public ItemMaster_Frm(string FormHeader, string MenuId)
        {
            InitializeComponent();
            this.Text = FormHeader;
            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Item";
            objGrid._MenuId = MenuId;
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(ShowView);
            this.iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            this.iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(SaveMaster);
            this.iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            this.iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            this.iReckMasterToolbar1.Close = new iReckMasterToolbar.CloseDelegate(CloseThis);
            this.iReckMasterToolbar1.Validation = new iReckMasterToolbar.ValidationDelegate(ireckUSC_ItemMaster1.AddValidations);
            this.iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;
            Formflag = false;
            this.save = new Save(SaveMaster);
            this.close_del = new Close_Del(CloseThis);
            this.reset_del = new Reset_Del(Reload);
            this.newEntry = new NewEntry(AddNew);
            this.modify_del = new Modify_Del(SetPosition);
            this.SaveLayout = new Save_Layout(SaveTemplate);
            this.EditLayout = new Edit_Layout(EditLayoutTemplate);
            this.ExportDocument = new Export_Document(objGrid.ExportDocument);
            this.PrintEntity = new Print_Ent(objGrid.PrintData);
            ShowEntryButtons(false);
            objGrid.Dock = DockStyle.Fill;
            ireckUSC_ItemMaster1.menuid = MenuId;
            panelMain.Controls.Add(objGrid);
        }

        #region Methods
        void ShowEntryButtons(bool Entry)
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
            if (!panelMain.Controls.Contains(ireckUSC_ItemMaster1))
            {
                panelMain.Controls.Clear();
                panelMain.Controls.Add(ireckUSC_ItemMaster1);
            }
            ShowEntryButtons(true);
        }

        private void SetPosition()
        {
            try
            {
                if (string.IsNullOrEmpty(objGrid._position)) return;
                ShowEntry();
                ireckUSC_ItemMaster1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As on the customer and employee screens, the picked row is shown in its read-only card
        /// (ItemView); modify opens it for editing.
        /// </summary>
        private void ShowView()
        {
            try
            {
                if (string.IsNullOrEmpty(objGrid._position)) return;
                panelMain.Controls.Clear();
                panelMain.Controls.Add(new EntityView.ItemView(objGrid._position) { Dock = DockStyle.Fill });
                ShowEntryButtons(false);
                this.iReckMasterToolbar1.btn_Browser.Visible = true;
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
                if (panelMain.Controls.Contains(ireckUSC_ItemMaster1))
                    ireckUSC_ItemMaster1.SaveItemMasterUsc();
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
                ShowEntry();
                ireckUSC_ItemMaster1.AddNewValue();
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
                if (panelMain.Controls.Contains(ireckUSC_ItemMaster1))
                    ireckUSC_ItemMaster1.CancelThis();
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
                if (panelMain.Controls.Contains(ireckUSC_ItemMaster1))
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
                if (panelMain.Controls.Contains(ireckUSC_ItemMaster1) && this.LayoutControl != null)
                {
                    this.LayoutControl.ShowCustomizationForm();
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

        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.ireckUSC_ItemMaster1 = new ireckUSC_ItemMaster();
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
            // ireckUSC_ItemMaster1
            // 
            this.ireckUSC_ItemMaster1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ireckUSC_ItemMaster1.Location = new System.Drawing.Point(12, 12);
            this.ireckUSC_ItemMaster1.menuid = null;
            this.ireckUSC_ItemMaster1.Name = "ireckUSC_ItemMaster1";
            this.ireckUSC_ItemMaster1.Size = new System.Drawing.Size(950, 721);
            this.ireckUSC_ItemMaster1.TabIndex = 4;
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
            // ItemMaster_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 643);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "ItemMaster_Frm";
            this.Text = "Item Master";
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
