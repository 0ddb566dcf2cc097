/*
 * A DevExpress user control for editing one year master record: it loads a row into same-named
 * editors, fills lookup editors from server prequeries, and saves the edited header through
 * Current.NodeService. GetDataWithSettings performs one-time setup and must run before
 * SaveYearMaster, because that is where ValiDate is created; AddNewValue and SetPosition call it
 * lazily while flag_First is false. SetPosition fills DtVal with the selected row from the cached
 * grid data, or from a fresh server query after CancelThis, then copies it into editors. Focus
 * tracking through CtrlGotFocus records the editor that AddValidations and AddCondition act on.
 * The YearType and OffDaysPerWeek handlers lock or unlock the off-day editors.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Browser;
using iReckoner.Common;
using iReckoner.Masters.EventMaster;
using iReckoner.Masters.PeriodMaster;
namespace iReckoner.Masters.Year_Master
{
    public partial class USC_Year_Master : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Prefixed with "M" to form the menu key passed to the validation and condition dialogs
        /// and to the display Validation.
        /// </summary>
        public string menuid { get; set; }
        /// <summary>
        /// Created in GetDataWithSettings; SaveYearMaster dereferences it, so saving before setup
        /// has run throws outside its try block.
        /// </summary>
        private Validation ValiDate;
        /// <summary>
        /// Set true only at the end of a successful GetDataWithSettings. If setup throws first, it
        /// stays false, and the next AddNewValue or SetPosition retries setup.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// Set by CancelThis and cleared by SetPosition, so a cancel makes exactly one SetPosition
        /// reload the row from the server instead of the cached grid.
        /// </summary>
        bool flag_CheckCancel = false;
        /// <summary>
        /// Single-row table with the grid's schema; each column name is matched to an editor of the
        /// same name.
        /// </summary>
        private DataTable DtVal = null;
        private System.Windows.Forms.Control CurrentFocusedCtrl { get; set; }
        private DataSet ds_ShowBrowserData;
        private DataSet DsPrequery;
        /// <summary>
        /// Rows matched by YearId in the last SetPosition; only element 0 is ever read.
        /// </summary>
        private DataRow[] DrSetVal = null;
        public USC_Year_Master()
        {
            InitializeComponent();
            // Hidden here, and the Enabled changes made later in this class do not alter Visible.
            btn_Event.Visible = false;
            btn_Period.Visible = false;
            layoutControl_Year.AllowCustomizationMenu = false;
        }

       

        #region  Validation/Condition

        #region  AddValidations
        /// <summary>
        /// Opens the validation dialog for the focused editor and stores the resulting XML as
        /// Val.xml. The editor's Name is used as a column of t_year_master, so the editor names
        /// must match the column names.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                if (CurrentFocusedCtrl != null)
                {
                    ValidationControl oValidate = new ValidationControl();
                    string _vStoreDocPath = Current.GetGenericFilePath("Val");
                    string _vTableName = "t_year_master";
                    DataTable _dtTable = new DataTable();
                    // The always-false "where 1=2" returns only schema, which lets the data type
                    // be read without fetching rows.
                    string str = string.Format("select {0} from " + _vTableName + " where 1=2", CurrentFocusedCtrl.Name);
                    _dtTable = Current.NodeService.TableSchemaReader(Current.Profile, str);
                    // Reads the type from the first row of the returned table; if that table is
                    // empty, the exception is shown by the catch below.
                    string _vDataType = _dtTable.Rows[0]["DataTypeName"].ToString();
                    oValidate.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, _vStoreDocPath, _vDataType);
                    // Modal, so GetXml runs only after the dialog closes; a null result saves
                    // nothing.
                    oValidate.ShowDialog();
                    System.Xml.XmlDocument _vXmlDoc = new System.Xml.XmlDocument();
                    _vXmlDoc = oValidate.GetXml();
                    if (_vXmlDoc != null)
                    {
                        Current.SaveGenericFile(_vXmlDoc, "Val.xml");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
#endregion
#region  AddCondition
        /// <summary>
        /// Same flow as AddValidations, but through ConditionForm, with the result saved as
        /// Cond.xml and no schema lookup.
        /// </summary>
        internal void AddCondition()
        {
            try
            {
                if(CurrentFocusedCtrl != null)
                {
                    string _vStoreDocPath = Current.GetGenericFilePath("Cond");
                    ConditionForm frmCondition = new ConditionForm("00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, _vStoreDocPath, null);
                    frmCondition.ShowDialog();
                    System.Xml.XmlDocument _vXmlDoc = new System.Xml.XmlDocument();
                    _vXmlDoc = frmCondition.GetXml();
                    if (_vXmlDoc != null)
                    {
                        Current.SaveGenericFile(_vXmlDoc, "Cond.xml");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
#endregion
#endregion

#region  RegisterEventHandler
        /// <summary>
        /// Hooks focus tracking onto direct children of the layout control whose exact runtime type
        /// name is listed. LookUpEdit and CheckEdit are not listed, so focusing the year type,
        /// status, off-day or Active editors never changes CurrentFocusedCtrl.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {

                foreach (System.Windows.Forms.Control ctrl in layoutControl_Year.Controls)
                {
                    switch (ctrl.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new System.EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so the original stack trace is lost to the
                // caller.
                throw new Exception(ex.Message);
            }
        }
#endregion
#region  CtrlGotFocus
        private void CtrlGotFocus(object sender, System.EventArgs e)
        {
            try
            {
                CurrentFocusedCtrl = (System.Windows.Forms.Control)sender;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region  Save
        /// <summary>
        /// Saves only when ValiDate passes and the error provider has no errors. The server returns
        /// an empty string on failure, or otherwise the record id, which is written back to YearId.
        /// </summary>
        internal void SaveYearMaster()
        {
            if ((ValiDate.Validate()) && (!dxErrorProvider1.HasErrors))
            {
                try
                {
                    // YearId.Text is passed as the key, so for a new record it is whatever the id
                    // editor currently holds.
                    DataTable _dtHeader = Current.GetHeaderInfo(layoutControl_Year, "t_year_master", YearId.Text);
                    
                    DataSet _ds = new DataSet();
                    _ds.Tables.Add(_dtHeader);
                    string _vResult = Current.NodeService.SaveMasterDefinitions(Current.Profile, "Year", _ds);
                    if (_vResult == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        YearId.Text = _vResult;
                    // Event and Period depend on a saved id, so they are enabled only after a
                    // successful save.
                    btn_Event.Enabled = true;
                    btn_Period.Enabled = true;
                }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Unable to Enter the value" + ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
#endregion
        #region RemarksClick
            /// <summary>
            /// Serves both "..." buttons. The target editor name is the part after the first
            /// underscore, so btn_Remarks opens Remarks and btn_Description opens Description; a
            /// button whose name lacks an underscore would throw.
            /// </summary>
            private void btn_Remarks_Click(object sender, EventArgs e)
        {

            string _vControlName = ((SimpleButton)sender).Name.ToString().Split('_')[1].ToString();
            Control[] _vCtrlFound = layoutControl_Year.Controls.Find(_vControlName, true);
            if (_vCtrlFound.Length > 0)
            {
                var _vControl = _vCtrlFound[0];


                // The TextEdit is passed along with its text, so the viewer can write back to the
                // same editor.
                TextViewFrm _oview = new TextViewFrm(((TextEdit)_vControl).Text.ToString(),(TextEdit)_vControl);
                _oview.ShowDialog();
            }
        }
        #endregion
        #region  ManualMethods

        #region  OffDaysPerWeek

        /// <summary>
        /// Wired to TextChanged, so it compares display text: with the display name "One", the
        /// second off day is locked, and any other text, including empty, unlocks it.
        /// </summary>
        private void OffDaysPerWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OffDaysPerWeek.Text == "One")
                SecondOffDay.Properties.ReadOnly = true;
            else
                SecondOffDay.Properties.ReadOnly = false;
        }

        #endregion

        #region Period
        /// <summary>
        /// Opens the period dialog for the current id and name; AddNewValue disables this button
        /// until the record has been saved.
        /// </summary>
        private void btn_Period_Click(object sender, EventArgs e)
        {
            try
            {
                ireckPeriodMaster _oPeriod = new ireckPeriodMaster("Period Definition", YearId.Text, YearName.Text);
                _oPeriod.StartPosition = FormStartPosition.CenterParent;
                _oPeriod.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region  Lookup


        /// <summary>
        /// Loads lookup values after SetPosition has filled the text editors, which is why
        /// YearId.Text is already set here. Values are converted to strings to match the lookup
        /// ValueMember "ID".
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (YearId.Text != "")
                {
                    // Needs at least one row in DtVal when YearId is not empty; otherwise the
                    // index error reaches the catch and is shown.
                    DataRow _dr = DtVal.Rows[0];
                    FirstOffDay.EditValue = Convert.ToString(_dr["FirstOffDay"]);
                    OffDaysPerWeek.EditValue = Convert.ToString(_dr["OffDaysPerWeek"]);
                    SecondOffDay.EditValue = Convert.ToString(_dr["SecondOffDay"]);
                    // YearType is set after the three off-day values, and its EditValueChanged
                    // handler runs here: unless its text is "Calender", it overwrites those three
                    // values with 4.
                    YearType.EditValue = Convert.ToString(_dr["YearType"]);
                    Status.EditValue = Convert.ToString(_dr["Status"]);
                    
                  
                }
                else
                {
                    // DBNull clears the lookup selection, and the empty NullText then shows a
                    // blank field.
                    YearType.EditValue = DBNull.Value;
                    FirstOffDay.EditValue = DBNull.Value;
                    SecondOffDay.EditValue = DBNull.Value;
                    OffDaysPerWeek.EditValue = DBNull.Value;
                    Status.EditValue = DBNull.Value;
                    
                }




            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Event
        /// <summary>
        /// Mirrors btn_Period_Click, but opens the event dialog.
        /// </summary>
        private void btn_Event_Click(object sender, EventArgs e)
        {
            try
            {
                ireckEventMaster _oEvent = new ireckEventMaster("Event Definition", YearId.Text, YearName.Text);
                _oEvent.StartPosition = FormStartPosition.CenterParent;
                _oEvent.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

        #region GetDataWithSettings
        /// <summary>
        /// One-time setup: locks the audit and off-day editors, builds validation, registers focus
        /// handlers, builds DtVal's schema, binds every lookup editor to its prequery data, and
        /// hands the layout to the parent form.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                CreatedBy.Properties.ReadOnly = true;
                CreatedDate.Properties.ReadOnly = true;
                ModifyBy.Properties.ReadOnly = true;
                ModifyDate.Properties.ReadOnly = true;

                // The off-day editors start read-only; only YearType_TextChanged with "Calender"
                // unlocks them.
                OffDaysPerWeek.Properties.ReadOnly = true;
                FirstOffDay.Properties.ReadOnly = true;
                SecondOffDay.Properties.ReadOnly = true;

                
                    ValiDate = new Validation(this, layoutControl_Year, dxValidationProvider1, "t_year_master");
               
                Validation ValidateDisplay = new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Year, dxErrorProvider1);
                RegisterEventHandler();
               #region  PreQuery
                DtVal = new DataTable();
                ds_ShowBrowserData = new DataSet();
                // A DataTable can belong to only one DataSet, so this add throws if
                // Current.DtGridData is already in another one; the exception is shown by the
                // outer catch.
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);
                // Clone copies only the schema, so DtVal starts empty unless DrSetVal already
                // holds a row from SetPosition.
                DtVal = ds_ShowBrowserData.Tables[0].Clone();
                if ((DrSetVal != null)&&(DrSetVal.Length > 0))
                    DtVal.ImportRow(DrSetVal[0]);

              
                // Only LookUpEdit editors are handled in this loop; every other control type falls
                // through the switch untouched.
                foreach (DataColumn column in DtVal.Columns)
                   {
                       Control[] _vCtrlFound = layoutControl_Year.Controls.Find(column.ColumnName, true);
                       if (_vCtrlFound.Length > 0)
                       {
                           var _vControl = _vCtrlFound[0];
                           switch (_vControl.GetType().ToString())
                           {
                               case "DevExpress.XtraEditors.LookUpEdit":
                                   LookUpEdit _oLookUpEdit = (LookUpEdit)_vControl;

                                   try
                                   {
                                       // Each lookup's own name selects its prequery, so the
                                       // editor names must match the names the server expects.
                                       DsPrequery = Current.NodeService.GetPreQueryData(Current.Profile,_oLookUpEdit.Name, "Year", Convert.ToInt32(Current.TYPE.MASTER));
                                       _oLookUpEdit.Properties.DataSource = DsPrequery.Tables[0];
                                       _oLookUpEdit.Properties.ValueMember = "ID";
                                       _oLookUpEdit.Properties.DisplayMember = "Name";
                                       _oLookUpEdit.Properties.ShowFooter = false;
                                       _oLookUpEdit.Properties.ShowHeader = false;
                 
                                       // Sizes the popup to the row count, so three rows show
                                       // without scrolling; editors whose first button is not a
                                       // combo button never drop down.
                                       if ((DevExpress.XtraEditors.Controls.ButtonPredefines.Combo == _oLookUpEdit.Properties.Buttons[0].Kind))
                                           _oLookUpEdit.Properties.DropDownRows = DsPrequery.Tables[0].Rows.Count;
                                       else
                                           _oLookUpEdit.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
                                       _oLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"));
                                   }
                                   catch(Exception)
                                   {}
                                   break;
                     
                             
                           }
                       }
                   }
#endregion



                new iReckoner.Common.ToolTip(this, layoutControl_Year, "Year", iReckoner.Common.ToolTip.Document.Master);
                YearId.Focus();
                
                ((YearMasterfrm)this.ParentForm).SetLayoutCtrl(layoutControl_Year);
                ((YearMasterfrm)this.ParentForm).LoadTemplate();
                flag_First = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
     
#region  AddNew
        /// <summary>
        /// Ensures setup has run, clears the combo values, and disables Event and Period until
        /// SaveYearMaster returns an id.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (!flag_First)
                    GetDataWithSettings();

                Current.ResetBindComboBoxValues(layoutControl_Year, "", "");
                btn_Event.Enabled = false;
                btn_Period.Enabled = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
#endregion

#region  Cancel
        /// <summary>
        /// For a record with an id, marks the next SetPosition to reload from the server,
        /// discarding unsaved edits; with an empty id it does nothing.
        /// </summary>
        internal void CancelThis()
        {
            if(YearId.Text != "")
            {
                flag_CheckCancel = true;
                SetPosition(YearId.Text);
            }
        }
#endregion

#region  SetPosition
        /// <summary>
        /// Loads the row with the given id into the editors: it finds the row, makes it DtVal's
        /// only row, copies plain, check and date values, and then binds the lookups.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                btn_Event.Enabled = true;
                btn_Period.Enabled = true;
                if (flag_CheckCancel)
                {
                    string str = Current.NodeService.GetPreQuery("GridData", "Year", Convert.ToInt32(Current.TYPE.MASTER));
                    // Fills the template's two placeholders. The second is extended with an OR on
                    // the current YearId, with single quotes doubled so names like O'Neil stay
                    // inside the literal.
                    str = string.Format(str, -999, "-999 or YearId='" + YearId.Text.Replace("'", "''") + "' ");
                    // The server result is filtered again in memory to the rows with this YearId.
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, str).Tables[0].Select("YearId='" + YearId.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                {
                    DrSetVal = Current.DtGridData.Select("YearId='" + _id + "'");
                }


                // On the first call, setup imports DrSetVal[0] itself. Later calls replace DtVal's
                // row directly, and an empty DrSetVal makes the index throw, which the catch
                // shows.
                if (!flag_First)
                    GetDataWithSettings();
                else
                {
                    DtVal.Rows.Clear();
                    DtVal.ImportRow(DrSetVal[0]);
                }


                foreach (DataRow _dr in DtVal.Rows)
                {
                    foreach (DataColumn column in DtVal.Columns)
                    {
                        Control[] _vCtrlFound = layoutControl_Year.Controls.Find(column.ColumnName, true);
                        if (_vCtrlFound.Length > 0)
                        {
                            var _ctrl = _vCtrlFound[0];

                            switch (_ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit _otxt = (TextEdit)_ctrl;
                                    // The audit editors show login names from the LoginName and
                                    // ModifyLogin columns rather than from their own same-named
                                    // columns.
                                    if (_otxt.Name.ToString().Trim() == "CreatedBy") _otxt.Text = Convert.ToString(_dr["LoginName"]);
                                    else
                                        if (_otxt.Name.ToString().Trim() == "ModifyBy") _otxt.Text = Convert.ToString(_dr["ModifyLogin"]);
                                        else
                                            _otxt.Text = Convert.ToString(_dr[column.ColumnName]);
                                    break;
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit _ochkbox = (CheckEdit)_ctrl;
                                    // Only the exact value "Y" checks the box; anything else,
                                    // including DBNull, unchecks it.
                                    if (Convert.ToString(_dr[column.ColumnName]) == "Y") 
                                        _ochkbox.Checked = true; 
                                    else 
                                        _ochkbox.Checked = false;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    DateEdit _oDate = (DateEdit)_ctrl;
                                    // A blank value clears the date; otherwise it is parsed with
                                    // the current culture's rules.
                                    if (Convert.ToString(_dr[column.ColumnName]).Trim() == "")
                                        _oDate.EditValue = null;
                                    else
                                        _oDate.DateTime = DateTime.Parse(_dr[column.ColumnName].ToString());
                                    break;
                             }
                        }

                    }

                }

                // Runs last, because it depends on YearId.Text set by the loop above and because
                // setting YearType can overwrite the off-day values.
                BindLookUPEditorValues();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
#endregion


        /// <summary>
        /// Wired to YearType's EditValueChanged; it compares the display text with "Calender".
        /// </summary>
        private void YearType_TextChanged(object sender,EventArgs e)
        {
            try
            {
                if (YearType.Text == "Calender")
                {
                    OffDaysPerWeek.Properties.ReadOnly = false;
                    FirstOffDay.Properties.ReadOnly = false;
                    SecondOffDay.Properties.ReadOnly = false;
                    // With off days per week still blank, the second off day stays locked until
                    // OffDaysPerWeek_SelectedIndexChanged unlocks it.
                    if (OffDaysPerWeek.Text=="")
                    {
                        SecondOffDay.Properties.ReadOnly = true;
                    }
                }
                else
                {
                    // Setting OffDaysPerWeek fires its TextChanged handler, which may unlock
                    // SecondOffDay; the read-only assignments below run afterward, so all three
                    // end up locked.
                    OffDaysPerWeek.EditValue = 4;
                    FirstOffDay.EditValue = 4;
                    SecondOffDay.EditValue = 4;
                    
                    OffDaysPerWeek.Properties.ReadOnly = true;
                    FirstOffDay.Properties.ReadOnly = true;
                    SecondOffDay.Properties.ReadOnly = true;
                }

            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
