/*
 * A Windows Forms master form for employee salary components. It first shows a browser grid with
 * one row per employee and one pivoted column per active salary component. It can swap that grid
 * for a detail user control that edits one employee's component values. The constructor routes the
 * toolbar and base-form delegates (save, close, reset, export, print, layout) and builds the
 * browser from the SQL returned by ReturnQueryForGrid. Double-clicking a row switches to the
 * detail control, and BrowserClick switches back. Both controls share panelMain, and Reload and
 * SaveTemplate choose their branch from whichever of the two is visible.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using iReckoner.Masters.Common;
using Reckoner.References;
using iReckoner.Masters.Resources;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Employee_SalaryCompnt_Defn
{
    public class R3EmployeeSalCompntFrm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// Browser grid shown in panelMain until a row is opened; its ds_PreQueryData is the source
        /// copied into the detail control and ds_Show_val.
        /// </summary>
        MasterBrowser objBrowser;
        /// <summary>
        /// Helper grid whose export and print methods back the base form's ExportDocument and
        /// PrintEntity delegates, and whose SetPosition callback points at this form.
        /// </summary>
        iReckUscCommonBrowserGrid objGrid;
        /// <summary>
        /// Assigned only in SetLayoutCtrl and null until then; onRowDoubleClick and Reload pass it
        /// to MasterCommonFuncs.
        /// </summary>
        internal LayoutControl LayoutControl;

        #region Properties

        public string ProfileId { get; set; }
        /// <summary>
        /// Snapshot of the browser's pre-query data, copied on row double-click and replaced with
        /// fresh server data in Reload.
        /// </summary>
        public DataSet ds_Show_val { get; set; }
        #endregion Properties

        #region Global Variables
        /// <summary>
        /// Constructor arguments kept for later calls; PrfleId is the profile passed to every
        /// NodeService query in this form.
        /// </summary>
        string FormHdr = ""; string CompnyId = ""; string PrfleId = ""; string UsrId = "";
        bool flag_First = false;
        /// <summary>
        /// ID of the employee row last opened; Reload uses it to return the layout to that record.
        /// </summary>
        string EntityId = "";
        Reckoner2xCurrent objReckoner2x = new Reckoner2xCurrent();

        MasterCommonFuncs objCommonfunc = new MasterCommonFuncs();
        #endregion Global Variables


        #region R3EmployeeSalCompntFrm()

        /// <summary>
        /// Wiring must finish before Load fires, because the Load handler reads
        /// objBrowser.ds_PreQueryData. The duplicated visibility settings below leave the toolbar
        /// with only the header text and the AddNew/Browser/Save delegates active.
        /// </summary>
        public R3EmployeeSalCompntFrm(string FormHeader, string CompanyId, string ProfileId, string UserId)
        {
            InitializeComponent();

            this.Text = FormHeader;
            this.Tag = "xxx";
            FormHdr = FormHeader;
            CompnyId = CompanyId;
            PrfleId = ProfileId;
            UsrId = UserId;

            this.Text = FormHeader;

            objGrid = new iReckUscCommonBrowserGrid();
            objGrid.EntityName = "Compnt";
            objGrid.SetPosition = new iReckUscCommonBrowserGrid.SetPositionDel(SetPosition);

            // The base form's save and the toolbar's Save button both call the detail control's
            // save method.
            save = new Save(R3EmployeeSalCompnt1.SaveEmplSalCompntMaster);
            close_del = new Close_Del(CloseThis);
            reset_del = new Reset_Del(Reload);

            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.Cancel = new iReckMasterToolbar.CancelDelegate(Reload);
            iReckMasterToolbar1.lbl_HeaderText.Text = FormHeader;

            // Export and print go through objGrid rather than objBrowser.
            ExportDocument = new Export_Document(objGrid.ExportDocument);

            iReckMasterToolbar1.btn_Validation.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            this.SaveLayout = new Save_Layout(this.SaveTemplate);

            PrintEntity = new Print_Ent(objGrid.PrintData);

            // The detail control is added hidden; the browser is added last, and later code
            // switches between the two by Visible alone.
            panelMain.Controls.Add(this.R3EmployeeSalCompnt1);
            R3EmployeeSalCompnt1.Visible = false;

            iReckMasterToolbar1.Browser = new iReckMasterToolbar.BrowserDelegate(BrowserClick);
            iReckMasterToolbar1.AddNew = new iReckMasterToolbar.AddNewDelegate(AddNew);
            iReckMasterToolbar1.btn_Browser.Visible = false;


            iReckMasterToolbar1.Save = new iReckMasterToolbar.SaveDelegate(R3EmployeeSalCompnt1.SaveEmplSalCompntMaster);

            iReckMasterToolbar1.lbl_HeaderText.Text = FormHdr;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;

            iReckMasterToolbar1.btn_AddNew.Visible = false;


            #region vAssignUserControlVariable

            // Identifiers are pushed into the detail control here so they are set before the Load
            // handler calls GetDataWithSettings.
            R3EmployeeSalCompnt1.CompanyId = CompanyId;
            R3EmployeeSalCompnt1.ProfileId = ProfileId;
            R3EmployeeSalCompnt1.UserId = UserId;
            R3EmployeeSalCompnt1.HeaderText = FormHeader;
            #endregion vAssignUserControlVariable


            // GridQuery is built once at construction, so the component columns reflect the
            // components active when the form opens; new components need the form reopened.
            objBrowser = new MasterBrowser(PrfleId, "EmployeeSalCompnt");
            objBrowser.OnRowDoubleClick = new MasterBrowser.onRowDoubleClick(onRowDoubleClick);
            objBrowser.GridQuery = ReturnQueryForGrid();


            objBrowser.Dock = DockStyle.Fill;

            objBrowser.StrPrintTitle = FormHeader;


            iReckMasterToolbar1.btn_Browser.Visible = false;
            iReckMasterToolbar1.btn_Save.Visible = false;
            iReckMasterToolbar1.btn_Cancel.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            this.Formflag = false;
            iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
            iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
            iReckMasterToolbar1.btn_Close.Visible = false;
            iReckMasterToolbar1.btn_Validation.Visible = false;
            panelMain.Controls.Add(objBrowser);

        }
        #endregion R3EmployeeSalCompntFrm()

        #region SetPosition()
        /// <summary>
        /// Callback from objGrid that removes every control from panelMain. Later lines override
        /// earlier ones, so Save and Cancel end hidden, Validation ends visible, and Formflag is
        /// set to true.
        /// </summary>
        private void SetPosition()
        {

            try
            {
                panelMain.Controls.Clear();
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = true;
                iReckMasterToolbar1.btn_Validation.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        
        }
        #endregion SetPosition()

        #region R3EmployeeSalCompntFrm_Load()
        /// <summary>
        /// Gives the detail control a DataSet.Copy of the browser data, so rows it edits are
        /// separate objects from the browser's set, then has it apply its settings.
        /// </summary>
        private void R3EmployeeSalCompntFrm_Load(object sender, EventArgs e)
         {
            try
            {
                R3EmployeeSalCompnt1.DsShowData = objBrowser.ds_PreQueryData.Copy();
                R3EmployeeSalCompnt1.GetDataWithSettings();
            }
            catch (Exception exp)
            { 
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }            
        }
        #endregion R3EmployeeSalCompntFrm_Load()

        #region onRowDoubleClick()

        /// <summary>
        /// The id received is the value of the query's ID column, which is the EmployeeId. If the
        /// browser data has no rows, only the Browser button changes and the view stays on the
        /// grid.
        /// </summary>
        private void onRowDoubleClick(string id)
        {
            // A fresh copy is taken on each double-click, so it includes whatever the browser last
            // loaded.
            ds_Show_val = objBrowser.ds_PreQueryData.Copy();
            iReckMasterToolbar1.btn_Browser.Visible = true;


            EntityId = id;

            if (ds_Show_val.Tables[0].Rows.Count > 0)
            {
                // Moves the layout control to the row whose EmployeeId equals id; the detail
                // control then loads that employee's component data.
                objCommonfunc.SetPosition(id, "EmployeeId", ds_Show_val, LayoutControl);

                R3EmployeeSalCompnt1.SetEmployeeDataForSalCompnt();
                iReckMasterToolbar1.btn_Browser.Visible = true;
                objBrowser.Visible = false;
                R3EmployeeSalCompnt1.Visible = true;
                // After these overrides the Browser button is the only toolbar button left
                // visible, giving the way back to the grid.
                iReckMasterToolbar1.btn_Save.Visible = true;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
            }
        }

        #endregion onRowDoubleClick()

        #region BrowserClick()

        /// <summary>
        /// Hides the detail control and every toolbar button, then shows the browser.
        /// </summary>
        internal void BrowserClick()
        {
            try
            {
                R3EmployeeSalCompnt1.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;
                iReckMasterToolbar1.btn_AddNew.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = false;
                objBrowser.Visible = true;
                // Runs after the visibility changes so Reload finds the detail control hidden and
                // the browser visible, and re-runs the grid query instead of reloading a record.
                Reload();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion BrowserClick()

        #region AddNew()
        /// <summary>
        /// Changes only toolbar state and Formflag. Browser is shown and then hidden again, so
        /// every listed button ends hidden and neither panel is swapped.
        /// </summary>
        internal void AddNew()
        {
            try
            {
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.panelControl_RecordMoving.Visible = false;
                iReckMasterToolbar1.btn_Browser.Visible = true;
                iReckMasterToolbar1.comboEditChangeLayout.Visible = false;
                iReckMasterToolbar1.btn_Validation.Visible = false;

                iReckMasterToolbar1.btn_Browser.Visible = false;
                iReckMasterToolbar1.btn_Save.Visible = false;
                iReckMasterToolbar1.btn_Cancel.Visible = false;
                iReckMasterToolbar1.btn_Close.Visible = false;
                this.Formflag = true;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion AddNew()

        #region CloseThis()
        /// <summary>
        /// Closes the form only when the user answers Yes; No leaves it open.
        /// </summary>
        public void CloseThis()
        {
            try
            {
                DialogResult dr = XtraMessageBox.Show("Do you want to close?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.No)
                    return;
                this.Close();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion CloseThis()

        #region Reload()
        /// <summary>
        /// Chooses by the visible panel; the detail control is checked first. If neither is visible
        /// nothing is refreshed.
        /// </summary>
        internal void Reload()
        {
            try
            {
                if (R3EmployeeSalCompnt1.Visible)
                {
                    iReckMasterToolbar1.LoadXMLTemplate();
                    // Replaces ds_Show_val with data fetched from the server again, so CancelThis
                    // restores EntityId from current stored values, not from the copy taken on
                    // double-click.
                    ds_Show_val = Current.NodeService.GetPreQueryData(PrfleId, "Browser", "00000033", Convert.ToInt32(DocumentNature.Master));
                    objCommonfunc.CancelThis(EntityId, "EmployeeId", ds_Show_val, LayoutControl);
                }
                else if (this.objBrowser.Visible)
                {
                    objBrowser.LoadGridFromQuery();
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        #endregion Reload()

        #region SetLayoutCtrl

        /// <summary>
        /// Stores the layout control and passes the same instance to the toolbar so both act on one
        /// layout.
        /// </summary>
        internal void SetLayoutCtrl(LayoutControl LayoutControl)
        {
            try
            {
                this.LayoutControl = LayoutControl;
                iReckMasterToolbar1.SetLayoutCtrl(LayoutControl);

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        #endregion SetLayoutCtrl

        #region LoadTemplate()
        internal void LoadTemplate()
        {
            try
            {
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion LoadTemplate()

        /// <summary>
        /// Builds a pivot query with one row per employee of the current company and one decimal
        /// column per active salary component. On any exception it shows the message and returns
        /// whatever text was built so far, which can be an empty string.
        /// </summary>
        internal string ReturnQueryForGrid()
        {
            string qr = "";

            DataTable ds1 = null;
            try
            {

                // Runs a database query during construction, because the constructor calls this
                // method; each row returned becomes a column.
                DataTable dt_compnt = Current.NodeService.ExecuteSelectStatement(PrfleId, "Select * from t_sal_compnt_master where active='Y' ").Tables[0];


                // ID duplicates EmployeeId for the browser's double-click. EmployeeName joins the
                // three name parts with spaces, with IFNULL turning missing parts into empty
                // strings.
                qr = "select \r\n" +
               "	                        a.EmployeeId as ID , \r\n" +
               "                            a.EmployeeId ,\r\n" +
               "                            a.Active,\r\n" +
               "                            a.EmployeeRefId,\r\n" +
               "                            a.EmployeeFirstName,a.EmployeeMidName,a.employeelastname,  \r\n" +
               "	                      CONCAT( IFNULL( EmployeeFirstName,  '' ) ,  ' ', IFNULL( EmployeeMidName,  '' ) ,  ' ', IFNULL( EmployeeLastName,  '' ) ) AS 'EmployeeName' , " ;

                // Each component adds SUM(CASE …) that counts only link rows with its CompntId.
                // For example, with BASIC and HRA and link rows (BASIC, 5000) and (HRA, 1200), the
                // employee's row reads BASIC 5000.00 and HRA 1200.00. Embedded quotes are doubled
                // to stay inside the SQL literals.
                foreach (System.Data.DataRow dr in dt_compnt.Rows)
                {
                    qr += " cast (sum(case s.CompntId when '" + dr["CompntId"].ToString().Replace("'", "''") + "' then CompntValue else 0 End)  as decimal(10,2)) '" + Convert.ToString(dr["ShortName"]).Replace("'", "''") + "'," ;



                }



                // Every column fragment ends with a comma, so the last one is stripped. With no
                // active components, the comma after EmployeeName is the one removed.
                qr = qr.TrimEnd().TrimEnd(',');

                // The LEFT JOIN keeps employees with no component links; their CASE yields 0, so
                // every component column shows 0.00.
                qr= qr +   " from  t_employee_master a\r\n" +
               "                                left join\r\n" +
               "	                                t_employee_sal_compnt_link_defn s\r\n" +
               "                                on\r\n" +
               "	                                a.EmployeeId = s.EmployeeId                                 \r\n" +
               "                            where\t                                                           \r\n" +
               "	                            a.CompanyId = '" + Convert.ToString(Current.CompId).Replace("'", "''") + "' ";
                // Groups by the employee's non-aggregated columns so the link rows collapse into
                // one row per employee.
                qr += " group by a.EmployeeId,a.EmployeeFirstName,a.EmployeeMidName,a.employeelastname, a.Active,a.EmployeeRefId ";

            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


            return qr;
        }

        #region SaveTemplate()
        /// <summary>
        /// Saves grid layouts to XML under one of two fixed file names chosen by which panel is
        /// visible; both calls store the layout of objBrowser.gridView1.
        /// </summary>
        internal void SaveTemplate()
        {
            try
            {

                string XML_FileName;
                if (R3EmployeeSalCompnt1.Visible)
                {
                    // In detail mode it saves the toolbar layout and the grid layout without
                    // asking or confirming.
                    iReckMasterToolbar1.Savelayout();
                    XML_FileName = "R3_Mas_00000001_00000001_EmployeeSalCompntD_Grid_I.xml";
                    objReckoner2x.SaveLayoutXml(objReckoner2x.SaveLayoutToXml(this.objBrowser.gridView1), XML_FileName, DocumentNature.Transaction);
                }
                else
                {
                    // In browser mode it asks first; No aborts before anything is written.
                    DialogResult dr = XtraMessageBox.Show("Do you want to save the template?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (dr == DialogResult.No)
                        return;

                    XML_FileName = "R3_Mas_00000001_00000001_EmployeeSalCompnt_Grid_I.xml";
                    objReckoner2x.SaveLayoutXml(objReckoner2x.SaveLayoutToXml(this.objBrowser.gridView1), XML_FileName, DocumentNature.Transaction);
                    XtraMessageBox.Show("Template Saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

        }
        #endregion SaveTemplate()

        #region Designer

        private R3EmployeeSalCompnt R3EmployeeSalCompnt1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iReckMasterToolbar iReckMasterToolbar1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-generated disposal of the components container, then the base form.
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
        /// Designer layout: toolbar docked top in panelControl1, panelMain filling the rest, and
        /// the Load handler attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.R3EmployeeSalCompnt1 = new R3EmployeeSalCompnt();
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
            this.panelMain.Size = new System.Drawing.Size(798, 614);
            this.panelMain.TabIndex = 3;
            // 
            // R3EmployeeSalCompnt1
            // 
            this.R3EmployeeSalCompnt1.CompanyId = null;
            this.R3EmployeeSalCompnt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R3EmployeeSalCompnt1.HeaderText = null;
            this.R3EmployeeSalCompnt1.Location = new System.Drawing.Point(0, 0);
            this.R3EmployeeSalCompnt1.Name = "R3EmployeeSalCompnt1";
            this.R3EmployeeSalCompnt1.ProfileId = null;
            this.R3EmployeeSalCompnt1.Size = new System.Drawing.Size(950, 721);
            this.R3EmployeeSalCompnt1.TabIndex = 0;
            this.R3EmployeeSalCompnt1.UserId = null;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.iReckMasterToolbar1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(798, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // iReckMasterToolbar1
            // 
            this.iReckMasterToolbar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iReckMasterToolbar1.EntityName = null;
            this.iReckMasterToolbar1.Location = new System.Drawing.Point(2, 2);
            this.iReckMasterToolbar1.Name = "iReckMasterToolbar1";
            this.iReckMasterToolbar1.ShowAddNew = false;
            this.iReckMasterToolbar1.ShowBrowser = false;
            this.iReckMasterToolbar1.ShowCancel = false;
            this.iReckMasterToolbar1.ShowClose = false;
            this.iReckMasterToolbar1.ShowComboEditChangeLayout = false;
            this.iReckMasterToolbar1.ShowSave = false;
            this.iReckMasterToolbar1.ShowValidation = false;
            this.iReckMasterToolbar1.Size = new System.Drawing.Size(794, 26);
            this.iReckMasterToolbar1.TabIndex = 0;
            // 
            // R3EmployeeSalCompntFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 644);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelControl1);
            this.Name = "R3EmployeeSalCompntFrm";
            this.Text = "R3EmployeeSalCompntFrm";
            this.Load += new System.EventHandler(this.R3EmployeeSalCompntFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
