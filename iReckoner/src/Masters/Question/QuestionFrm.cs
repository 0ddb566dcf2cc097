/*
 * Switches one panel between a browsing grid of Question records and a Question detail control,
 * driven by toolbar and grid callbacks. The constructor wires the grid's SetPosition callback, the
 * toolbar's Browser and AddNew callbacks and the save delegate to this form's handlers, then shows
 * the grid. When the grid invokes its callback, SetPosition swaps in the detail control and moves
 * it to the grid's current position. AddNew swaps in the same control and prepares it for a new
 * record. SaveMaster acts only while that control is on the panel. The grid and the detail control
 * are each created once and reused, so their state carries over between swaps.
 */
using DevExpress.XtraEditors;
using iReckoner.Masters.DesignerForm;
using iReckoner.Masters.User_Controls;
using System;
using System.Windows.Forms;

namespace iReckoner.Masters.Question
{
    public class QuestionFrm : Reckoner.References.ParentReferenceXtraFrom
    {
        /// <summary>
        /// Created in the constructor and re-added by BrowserClick on every browse, never
        /// recreated.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Single detail control shared by SetPosition, AddNew and SaveMaster.
        /// </summary>
        private Question question1 = new Question();
        internal DevExpress.XtraLayout.LayoutControl LayoutControl;
        MasterDesigner DesignerObj;
        private iReckMasterToolbar iReckMasterToolbar1;
        private DevExpress.XtraEditors.PanelControl PanelMain;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="menuCaption"></param>
        /// <param name="MenuId"></param>
        public QuestionFrm(string menuCaption, string MenuId)
        {
            // Must run first, because it creates iReckMasterToolbar1 and PanelMain, which the
            // following lines use.
            InitializeComponent();

            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Question";
            // Grid and toolbar raise these delegates, so all view switching flows through the
            // handlers below.
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);
            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);

            // save is not declared here; it is pointed at SaveMaster so the save action reaches
            // the detail control.
            save = new Save(SaveMaster);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);

            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;

            objGrid.Dock = DockStyle.Fill;
            // The grid is shown at startup without calling LoadGrid; only BrowserClick calls it.
            PanelMain.Controls.Add(objGrid);
        }

        /// <summary>
        /// Set position of current record in detail page
        /// </summary>
        private void SetPosition()
        {
            try
            {
                // Removes the grid so the detail control is the panel's only child.
                this.PanelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                // Formflag is true in both detail views and false in the grid view.
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                this.PanelMain.Controls.Add(question1);
                // Positioning happens after the control is added, using the grid's current
                // _position.
                question1.SetPosition(objGrid._position);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Open details page for adding new record
        /// </summary>
        private void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_Save.Visible = false;

                // If the detail control is already showing, it is only reset; otherwise the grid
                // is cleared out first.
                if (this.PanelMain.Controls.Contains(question1))
                {
                    question1.AddNewValue();
                }
                else
                {
                    this.PanelMain.Controls.Clear();
                    this.PanelMain.Controls.Add(question1);
                    question1.AddNewValue();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Save master data
        /// </summary>
        private void SaveMaster()
        {
            try
            {
                // While the grid is showing, saving does nothing and raises no error.
                if (this.PanelMain.Controls.Contains(question1))
                {
                    question1.SaveMasters();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// To show grid 
        /// </summary>
        private void BrowserClick()
        {
            try
            {
                this.PanelMain.Controls.Clear();
                PanelMain.Controls.Add(objGrid);
                // Reloads the grid with an empty string argument on every browse.
                objGrid.LoadGrid("");
                objGrid.Dock = DockStyle.Fill;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, no message box is shown; the error goes to the caller
                // as a new Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components only on an explicit dispose, then always defers to the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the toolbar to the top 25 pixels and makes PanelMain fill the rest, with every
        /// toolbar Show flag starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelMain = new DevExpress.XtraEditors.PanelControl();
            this.iReckMasterToolbar1 = new iReckoner.Masters.User_Controls.iReckMasterToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 25);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(795, 401);
            this.PanelMain.TabIndex = 1;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(0, 0);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(795, 25);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // QuestionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 426);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.iReckMasterToolbar1);
            this.Name = "QuestionFrm";
            this.Text = "QuestionFrm";
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
