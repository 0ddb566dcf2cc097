/*
 * Edits one tax group: a header shown in the layout editors and its tax rows in the grid. Load
 * builds the grid schema, the lookup lists and the required-field rules. GetDataWithSettings runs
 * once per control (guarded by flag_First) and makes DtVal an empty clone of Current.DtGridData.
 * AddNewValue clears the editors for a new group. SetPosition copies one header row into the
 * editors and loads its detail rows. SaveMaster checks both parts, writes the sum of EffectiveRate
 * into TaxRate, and sends the header and detail tables together in one save call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using Reckoner;
using iReckoner.Common;
using iReckoner.Browser;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

namespace iReckoner.Masters.TaxGroup
{
    public partial class iReckUscTaxGroup : UserControl
    {
        #region Variables

        /// <summary>
        /// Backing field for menuid; AddValidations passes it with an "M" prefix as the menu key.
        /// </summary>
        string _menuid;

        public string menuid
        {
            get { return _menuid; }
            set { _menuid = value; }
        }

        /// <summary>
        /// Wraps Current.DtGridData in a DataSet so GetDataWithSettings can clone its schema into
        /// DtVal.
        /// </summary>
        DataSet ds_ShowBrowserData = null;
        /// <summary>
        /// Set at the end of GetDataWithSettings; AddNewValue and SetPosition run that setup while
        /// it is false. An exception inside the setup leaves it false, so the setup runs again on
        /// the next call.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// Set by CancelThis and cleared by SetPosition, which then reloads the row from the server
        /// instead of from Current.DtGridData.
        /// </summary>
        Boolean flag_CheckCancel = false;
        /// <summary>
        /// When true, SaveMaster rejects any header change outside the Active, EndDate and audit
        /// columns.
        /// </summary>
        Boolean TaxGroupUsedInTrans = false;
        /// <summary>
        /// Last editor that fired GotFocus; AddValidations works on this control.
        /// </summary>
        Control currentFocusedCtrl;
        /// <summary>
        /// Holds at most one header row, the group being shown; SaveMaster compares against it, and
        /// BindLookUPEditorValues reads it.
        /// </summary>
        DataTable DtVal = null;
        /// <summary>
        /// Detail rows bound to the grid; LoadGrid replaces the table, and the add and remove
        /// handlers change it.
        /// </summary>
        DataTable DtDetail = null;
        /// <summary>
        /// Account list loaded once in Load; PrimaryAccountId_QueryPopUp filters a copy and never
        /// changes this table.
        /// </summary>
        DataTable DtAcc = null;
        DataSet DsDetail = new DataSet();
        /// <summary>
        /// Rows matched by SetPosition; only the first row is imported into DtVal.
        /// </summary>
        DataRow[] DrSetVal = null;

        Control CurrentFocusedCtrl
        {
            get { return this.currentFocusedCtrl; }
            set { this.currentFocusedCtrl = value; }
        }

        #endregion

        public iReckUscTaxGroup()
        {
            InitializeComponent();
        }

        private void iReckUscTaxGroup_Load(object sender, EventArgs e)
        {
            #region Dt COnfigurations

            // "where 1=2" returns no rows, only the column schema. The grid then creates the
            // TaxID, CompanyID and TaxGroupID columns that the code below configures by name.
            string str = @"select * from t_tax_group_detail where 1=2";
            DtDetail = Current.NodeService.ExecuteSelectStatement(Current.Profile, str).Tables[0];
            this.gridControl1.DataSource = DtDetail;

            // Returns trimmed account ids as ID, account names, and the code-master label as Type,
            // for four account types. The result is ordered by Type, then by Name (columns 3 and
            // 2).
            string str1 = @"select  	ltrim(rtrim(AccountId)) as ID, AccountName as Name ,
                                CodeName Type
                            from 	t_account_master 
                            join
	                            t_code_master
	                            on
	                            CodeId = 'account_type'
		                            and CodeValue = AccountType 
                                    where CodeValue in('VT','GS','IT','TD')
                            order by 	3,2;";

            DtAcc = Current.NodeService.ExecuteSelectStatement(Current.Profile, str1).Tables[0];
            PrimaryAccountId.Properties.DataSource = DtAcc;
            PrimaryAccountId.Properties.DisplayMember = "Name";
            PrimaryAccountId.Properties.ValueMember = "ID";
            // Both account lookups share DtAcc until the first primary popup replaces both data
            // sources with a filtered copy.
            SecondaryAccountId.Properties.DataSource = DtAcc;
            SecondaryAccountId.Properties.DisplayMember = "Name";
            SecondaryAccountId.Properties.ValueMember = "ID";

            // Fixed applicability choices: the Id is stored and the Name is shown. "BD" is the
            // default here and again in AddNewValue.
            DataTable Dt = new DataTable();
            Dt.Columns.AddRange(new[] {
                    new DataColumn("Id"),
                    new DataColumn("Name") });

            DataRowCollection Dr = Dt.Rows;
            Dr.Add(new Object[] { "BP", "BasePrice" });
            Dr.Add(new Object[] { "BD", "BasePrice + Discount" });
            Dr.Add(new Object[] { "NET", "NetPrice" });

            TaxApplicability.Properties.DataSource = Dt;
            TaxApplicability.Properties.DisplayMember = "Name";
            TaxApplicability.Properties.ValueMember = "Id";
            TaxApplicability.EditValue = "BD";

            // The three columns are dropped from the tax master file before binding. In the grid's
            // TaxID column, Tax_Code is stored and Tax_Name is shown.
            string XsdPath = Current.GetGenericFilePath("TaxMaster");
            DataSet xx = new DataSet();
            xx.ReadXml(XsdPath);
            xx.Tables[0].Columns.Remove("Global_Local");
            xx.Tables[0].Columns.Remove("Status");
            xx.Tables[0].Columns.Remove("Country_Code");

            RepositoryItemLookUpEdit rep = new RepositoryItemLookUpEdit();
            gridControl1.RepositoryItems.Add(rep);
            rep.AccessibleName = "TaxID";
            rep.DataSource = xx.Tables[0];
            rep.DisplayMember = "Tax_Name";
            rep.ValueMember = "Tax_Code";
            rep.NullText = "";
            this.gridView1.Columns["TaxID"].ColumnEdit = rep;

            // Hidden because the add-row handler fills these two columns itself.
            gridView1.Columns["CompanyID"].Visible = gridView1.Columns["TaxGroupID"].Visible = false;

            // One IsNotBlank rule is shared by four editors; dxValidationProvider1.Validate in
            // SaveMaster checks all of them.
            ConditionValidationRule val = new ConditionValidationRule();

            val.ConditionOperator = ConditionOperator.IsNotBlank;
            val.ErrorText = "Please enter a value";

            dxValidationProvider1.SetValidationRule(this.TaxGroupName, val);
            dxValidationProvider1.SetValidationRule(this.ShortName, val);
            dxValidationProvider1.SetValidationRule(this.TaxCategory, val);
            dxValidationProvider1.SetValidationRule(this.EndDate, val);

            // Category "03" sets the Applicable On filter type to "Account"; every other value
            // clears it. In both cases the condition is reloaded.
            TaxCategory.EditValueChanged += (catSender, catEvent) =>
                {
                    //Account Applicable Filter just needs to be showed when tax type = wht/tds
                    Applicable_On1.FilterType = Convert.ToString(TaxCategory.EditValue) == "03" ? "Account" : "";
                    Applicable_On1.LoadCondition();
                };

            //Default value
            TaxApplicability.EditValue = "BD"; //Base price + Discount
            #endregion
        }

        /// <summary>
        /// Attached by RegisterEventHandler. Any exception here is rethrown carrying only its
        /// message.
        /// </summary>
        private void CtrlGotFocus(object sender, EventArgs e)
        {
            try
            {
                this.CurrentFocusedCtrl = (Control)sender;
            }
            catch (Exception ec)
            {
                throw new Exception(ec.Message);
            }
        }

        /// <summary>
        /// Needs a focused editor. The editor's name is used as a column of t_tax_group_header to
        /// look up its data type. The dialog is modal, and its XML is saved as Val.xml only when it
        /// is not null. Errors are shown, not thrown.
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                Control ctrl = CurrentFocusedCtrl;
                if (ctrl != null)
                {
                    ValidationControl vv = new ValidationControl();
                    string XsdPath = Current.GetGenericFilePath("Val");
                    DataTable dh = new DataTable();
                    // "where 1=2" returns no data; DataTypeName is read from the first row that
                    // TableSchemaReader returns.
                    string compute = String.Format("select {0} from t_tax_group_header where 1=2", ctrl.Name);
                    dh = Current.NodeService.TableSchemaReader(Current.Profile, compute);
                    string dt = dh.Rows[0]["DataTypeName"].ToString();

                    vv.ApplyValidations("00000001", "00000001", "M" + this.menuid, "Master",
                                           ctrl.Name, XsdPath, dt);

                    vv.ShowDialog();
                    System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                    xDoc = vv.GetXml();
                    if (xDoc != null)
                    {
                        Current.SaveGenericFile(xDoc, "Val.xml");
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ec)
            {
                XtraMessageBox.Show(ec.Message.ToString(), "iReckoner");
            }
        }

        internal void SaveMaster()
        {
            try
            {
                // Moving the focused row to -1 takes focus off every grid row, which ends the
                // current cell edit before DtDetail is read.
                gridView1.ClearColumnErrors();
                gridView1.FocusedRowHandle = -1;
                if (!dxValidationProvider1.Validate() || dxErrorProvider1.HasErrors)
                    throw new Exception("Enter the valid values.");

                List<String> TaxIdList = new List<string>();
                int i = 1;
                bool gridvalidation = false;
                // AcceptChanges removes rows deleted through the grid and marks the rest
                // unchanged. Without it, a deleted row would still be counted, and reading its
                // fields would throw.
                DtDetail.AcceptChanges();
                if (DtDetail.Rows.Count == 0)
                    throw new Exception("Please enter Tax detail.");

                double EffectiveRatesum = 0.00;

                foreach (DataRow drr in DtDetail.Rows)
                {
                    if (string.IsNullOrEmpty(drr.Field<string>("TaxID")))
                    {
                        this.gridView1.SetColumnError(this.gridView1.Columns["TaxID"], "Please Select Tax.");
                        gridvalidation = true;
                        break;
                    }
                    if (string.IsNullOrEmpty(drr.Field<string>("TaxName")))
                    {
                        this.gridView1.SetColumnError(this.gridView1.Columns["TaxName"], "Please Enter Name.");
                        gridvalidation = true;
                        break;
                    }
                    if (TaxIdList.Contains(drr.Field<string>("TaxID")))
                    {
                        gridvalidation = true;
                        XtraMessageBox.Show("You have seleted same tax multiple time.", "iReckoner",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TaxIdList.Add(drr["TaxID"].ToString());
                    EffectiveRatesum = EffectiveRatesum + Convert.ToDouble(drr["EffectiveRate"]);
                    i++;
                }

                if (gridvalidation)
                {
                    XtraMessageBox.Show("Enter the valid values on tax detail.", "iReckoner",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // TaxRate is read-only in the designer, so its value comes only from this sum.
                    // A rate below zero is rejected by the check that follows.
                    TaxRate.Text = EffectiveRatesum.ToString();

                    if (TaxRate.EditValue == DBNull.Value || Convert.ToDecimal(TaxRate.EditValue) < 0)
                        throw new Exception("Please enter valid rate.");

                    // Builds the header table from the layout editors, then stores both condition
                    // filters converted to SQL form.
                    DataTable dtt = Current.GetHeaderInfo(this.layoutControl1, "t_tax_group_header", this.TaxGroupID.Text);
                    dtt.TableName = "t_tax_group_header";

                    dtt.Rows[0]["Applicable_When"] = Reckoner.References.Current.DxFilterToSqlFilter(Applicable_When1.filterString);
                    dtt.Rows[0]["Applicable_On"] = Reckoner.References.Current.DxFilterToSqlFilter(Applicable_On1.filterString);

                    // Compares each header column, except Active, EndDate and the audit columns,
                    // with the loaded DtVal row as trimmed strings. Any difference throws, so an
                    // attached group keeps its definition. This step needs DtVal to hold a row.
                    if (TaxGroupUsedInTrans)
                    {
                        foreach (DataColumn item in dtt.Columns)
                        {
                            if (item.ColumnName == "Active" || item.ColumnName == "EndDate"
                                || item.ColumnName == "CreatedDate" || item.ColumnName == "ModifyDate"
                                || item.ColumnName == "CreatedBy" || item.ColumnName == "ModifyBy")
                                continue;

                            if (Convert.ToString(dtt.Rows[0][item]).Trim() != Convert.ToString(DtVal.Rows[0][item.ColumnName]).Trim())
                            {
                                throw new Exception("Current Tax group is already attached with documents. Please save the new Tax group...");
                            }
                        }
                    }

                    DataSet dsValues = new DataSet();
                    dsValues.Tables.Add(dtt);

                    // The copy is renamed so the detail table is sent under its database table
                    // name. A new DataTable can be added to dsValues, while DtDetail stays bound
                    // to the grid.
                    DataTable dd = DtDetail.Copy();
                    dd.TableName = "t_tax_group_detail";

                    dsValues.Tables.Add(dd);
                    dsValues.AcceptChanges();

                    string retVal = Current.NodeService.SaveIndependentMasters(Current.Profile, "TaxGroup", dsValues);

                    // An empty return means nothing was saved. Any other value is written back to
                    // TaxGroupID, so a new group shows the id it was given.
                    if (retVal == "")
                    {
                        XtraMessageBox.Show("Records not saved.", "iReckoner",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        XtraMessageBox.Show("Records saved successfully.", "iReckoner",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.TaxGroupID.Text = retVal;
                    }
                }
                catch (Exception e)
                {
                    // Shows failures from building or sending the data. Validation failures raised
                    // before this inner try go to the outer catch.
                    XtraMessageBox.Show("Unable to Save Tax Group Defination:" + Environment.NewLine
                                        + e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message, "iReckoner");
            }
        }

        /// <summary>
        /// With an id, takes the category, end date and both condition filters from DtVal's row. A
        /// null EndDate makes Convert.ToDateTime throw, and the catch shows it. Without an id, all
        /// four are reset and the end date becomes the current time.
        /// </summary>
        private void BindLookUPEditorValues()
        {
            try
            {
                if (TaxGroupID.Text != "")
                {
                    DataRow rr = DtVal.Rows[0];
                    this.TaxCategory.EditValue = Convert.ToString(rr["TaxCategory"]);
                    this.EndDate.EditValue = Convert.ToDateTime(rr["EndDate"]);

                    Applicable_When1.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(rr["Applicable_When"]));
                    Applicable_On1.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(rr["Applicable_On"]));

                }
                else
                {
                    this.TaxCategory.EditValue = DBNull.Value;
                    this.EndDate.EditValue = System.DateTime.Now;

                    Applicable_When1.filterString = "";
                    Applicable_On1.filterString = "";
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Compares exact type names, so LookUpEdit and CheckEdit editors are not hooked. Each call
        /// adds the handler again; the flag_First guard keeps GetDataWithSettings from calling it
        /// twice.
        /// </summary>
        internal void RegisterEventHandler()
        {
            try
            {
                foreach (Control ctrl in this.layoutControl1.Controls)
                {
                    switch (ctrl.GetType().ToString())
                    {
                        case "DevExpress.XtraEditors.TextEdit":
                        case "DevExpress.XtraEditors.ComboBoxEdit":
                        case "DevExpress.XtraEditors.DateEdit":
                            ctrl.GotFocus += new EventHandler(CtrlGotFocus);
                            break;
                    }
                }
            }
            catch (Exception eg)
            {
                throw new Exception(eg.Message);
            }
        }

        /// <summary>
        /// Locks the id and audit editors and fills the category choices. It clones DtVal's schema
        /// and imports the first DrSetVal row if one exists. The parent form must be a
        /// TaxGroupForm; otherwise the cast throws, the catch shows the error, and flag_First stays
        /// false.
        /// </summary>
        internal void GetDataWithSettings()
        {
            try
            {
                this.CreatedBy.Properties.ReadOnly =
                this.CreatedDate.Properties.ReadOnly =
                this.ModifyBy.Properties.ReadOnly =
                this.ModifyDate.Properties.ReadOnly =
                this.TaxGroupID.Properties.ReadOnly = true;

                this.RegisterEventHandler();

                #region Work only on Private Informations

                var Dt = new DataTable();
                Dt.Columns.AddRange(new[] {
                        new DataColumn("Id"),
                        new DataColumn("Name") });

                DataRowCollection Dr = Dt.Rows;
                Dr.Add(new Object[] { "01", "Inbound" });
                Dr.Add(new Object[] { "02", "Outbound" });
                Dr.Add(new Object[] { "03", "WHT/TDS" });

                TaxCategory.Properties.DataSource = Dt;
                TaxCategory.Properties.ValueMember = "Id";
                TaxCategory.Properties.DisplayMember = "Name";

                DtVal = new DataTable();

                ds_ShowBrowserData = new DataSet();
                ds_ShowBrowserData.Tables.Add(Current.DtGridData);

                DtVal = ds_ShowBrowserData.Tables[0].Clone();

                if (this.DrSetVal != null && DrSetVal.Length > 0)
                    DtVal.ImportRow(DrSetVal[0]);


                new iReckoner.Common.ToolTip(this, this.layoutControl1, "TaxGroup", iReckoner.Common.ToolTip.Document.Master);
                this.TaxGroupID.Focus();

                ((TaxGroupForm)this.ParentForm).SetLayoutCtrl(layoutControl1);
                flag_First = true;
                #endregion

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets the layout editors, loads the detail rows whose TaxGroupID is empty, clears both
        /// conditions, and unlocks the category.
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (flag_First == false)
                {
                    this.GetDataWithSettings();
                }

                Current.ResetBindComboBoxValues(layoutControl1, "", "");
                LoadGrid("");
                Applicable_When1.filterString = "";
                Applicable_On1.filterString = "";
                this.TaxCategory.ReadOnly = false;

                //Default value
                TaxApplicability.EditValue = "BD"; //Base price + Discount

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message.ToString(), "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Acts only when an id is shown; the flag makes SetPosition re-query the server.
        /// </summary>
        internal void CancelThis()
        {
            if (TaxGroupID.Text != "")
            {
                flag_CheckCancel = true;
                this.SetPosition(this.TaxGroupID.Text);
            }
        }

        internal void SetPosition(String _id)
        {
            try
            {
                string compute;
                if (flag_CheckCancel == true)
                {
                    // The pre-query template is filled with -999 and "-999 or TaxGroupId='id'", so
                    // the query returns the requested group. The result is then filtered again by
                    // id.
                    compute = Current.NodeService.GetPreQuery("GridData", "TaxGroup", Convert.ToInt32(Current.TYPE.MASTER));
                    compute = (String.Format(compute, -999, "-999 or TaxGroupId='" + this.TaxGroupID.Text.Replace("'", "''") + "' "));
                    DrSetVal = Current.NodeService.ExecuteSelectStatement(Current.Profile, compute).Tables[0].Select("TaxGroupId='" + this.TaxGroupID.Text + "'");
                    flag_CheckCancel = false;
                }
                else
                    DrSetVal = Current.DtGridData.Select("TaxGroupId='" + _id + "'");

                if (flag_First == false)
                {
                    GetDataWithSettings();
                }
                else
                {
                    // After the first setup, DtVal's single row is replaced with the newly
                    // selected row.
                    this.DtVal.Rows.Clear();
                    this.DtVal.ImportRow(this.DrSetVal[0]);
                }

                // The category of an existing group is locked; AddNewValue unlocks it.
                this.TaxCategory.ReadOnly = true;

                // Each column is matched to the editor with the same name, searching nested
                // controls. CreatedBy and ModifyBy show the LoginName and ModifyLogin columns
                // instead of the id columns. ComboBoxEdit editors are skipped, and values for
                // CheckEdit and LookUpEdit are trimmed.
                foreach (DataRow dr in DtVal.Rows)
                {
                    foreach (DataColumn dc in DtVal.Columns)
                    {
                        Control[] c = layoutControl1.Controls.Find(dc.ColumnName, true);
                        if (c.Length > 0)
                        {
                            Control ctrl = c[0];
                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit txt = (TextEdit)ctrl;
                                    if (txt.Name.ToString().Trim() == "CreatedBy")
                                        txt.Text = Convert.ToString(dr["LoginName"]);
                                    else if (txt.Name.ToString().Trim() == "ModifyBy")
                                        txt.Text = Convert.ToString(dr["ModifyLogin"]);
                                    else
                                        txt.Text = Convert.ToString(dr[dc.ColumnName]);
                                    break;

                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit chkedit = (CheckEdit)ctrl;
                                    chkedit.EditValue = Convert.ToString(dr[dc.ColumnName]).Trim();
                                    break;

                                case "DevExpress.XtraEditors.DateEdit":
                                    DateEdit daa = (DateEdit)ctrl;
                                    daa.Text = Convert.ToString(dr[dc.ColumnName]);
                                    break;

                                case "DevExpress.XtraEditors.LookUpEdit":
                                    DevExpress.XtraEditors.LookUpEdit look = (DevExpress.XtraEditors.LookUpEdit)ctrl;
                                    look.EditValue = Convert.ToString(dr[dc.ColumnName]).Trim();
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                // Runs after the generic copy, so its values for the category, end date and
                // conditions take effect.
                BindLookUPEditorValues();

                // Loads the detail rows using the id text just copied from the header row.
                LoadGrid(this.TaxGroupID.Text);

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message.ToString(), "iReckoner",
                                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A null id is treated as empty, and apostrophes are doubled. The fetched table becomes
        /// the grid source, and AcceptChanges makes its loaded state the baseline.
        /// </summary>
        private void LoadGrid(string Id)
        {

            string str = @"select * from t_tax_group_detail where TaxGroupID = '" + (Id ?? "").Replace("'", "''") + "'";

            DsDetail = Current.NodeService.ExecuteSelectStatement(Current.Profile, str);
            DtDetail = DsDetail.Tables[0];
            this.gridControl1.DataSource = DtDetail;
            DtDetail.AcceptChanges();
        }

        void toolStripMenuItem_addrow_Click(object sender, EventArgs e)
        {
            DataRow drr = DtDetail.NewRow();

            // The company id is fixed. The group id comes from the editor, so rows added to a new
            // group get an empty id.
            drr["CompanyID"] = "00000001";
            drr["TaxGroupID"] = this.TaxGroupID.Text;

            DtDetail.Rows.Add(drr);
        }

        void toolStripMenuItem_removerow_Click(object sender, EventArgs e)
        {
            // The row is only marked deleted here; the AcceptChanges in SaveMaster removes it from
            // DtDetail.
            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Categories "01" and "02" drop accounts of Type "TDS". Category "03" keeps only TDS
        /// accounts, or the full list if there are none. For "01" or "02", if every account is TDS,
        /// CopyToDataTable throws on the empty result and the catch shows the message.
        /// </summary>
        private void PrimaryAccountId_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.LookUpEdit lok = (DevExpress.XtraEditors.LookUpEdit)sender;

                DataTable dd = DtAcc.Copy();

                if (Convert.ToString(TaxCategory.EditValue) == "01" ||
                Convert.ToString(TaxCategory.EditValue) == "02")
                {
                    var results = from dr in dd.AsEnumerable()
                                  where (dr.Field<String>("Type") != "TDS")
                                  select dr;

                    dd = results.CopyToDataTable();
                }


                if (Convert.ToString(TaxCategory.EditValue) == "03")
                {
                    var results = from dr in dd.AsEnumerable()
                                  where (dr.Field<String>("Type") == "TDS")
                                  select dr;

                    if (results.Count() > 0)
                        dd = results.CopyToDataTable();
                }
                var valueEditor = lok.Properties;
                var valueEdit = SecondaryAccountId.Properties;
                // Both editors get the same filtered table, so the secondary account list follows
                // the category in effect at the last primary popup.
                valueEditor.DataSource = valueEdit.DataSource = dd;
            }
            catch (Exception em)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(em.Message);
            }
        }
    }
}
