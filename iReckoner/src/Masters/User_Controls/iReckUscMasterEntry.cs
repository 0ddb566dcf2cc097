/*
 * Builds a one-table master's entry form at run time and moves one record between that form and
 * the node service. GetDataWithSettings reads the table schema, adds one editor per column named
 * after that column, wires validation and, by reflection, hands the layout to the host form.
 * flag_First makes it run once, and each entry point calls it first. SetPosition copies a fresh
 * GridData row into the editors by name, AddNewValue clears them, and CancelThis chooses between
 * the two. SaveMaster validates, gathers the editors into a table, saves it and writes the
 * returned id into the id editor.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using iReckoner.Browser;

namespace iReckoner.Masters.User_Controls
{
    /// <summary>
    /// The entry control of a one-table master (the shells' USC): one editor per column of the
    /// table, named as the column, so Current.GetHeaderInfo reads them back for the save. The
    /// shells call menuid, AddNewValue, SetPosition, CancelThis, AddValidations and their Save…
    /// method, which each master's control forwards to SaveMaster.
    /// </summary>
    public class iReckUscMasterEntry : XtraUserControl
    {
        /// <summary>
        /// EntityName keys the pre-query and the save call, and TableName keys the schema and
        /// validation lookups. IdColumn names the editor that holds the record id, which CancelThis
        /// and SaveMaster read.
        /// </summary>
        protected string EntityName, TableName, IdColumn;
        public LayoutControl layoutControl_Entry;
        public LayoutControlGroup layoutControlGroup1;
        private DXValidationProvider dxValidationProvider1;
        private DXErrorProvider dxErrorProvider1;
        /// <summary>
        /// Table-level validation created in GetDataWithSettings. SaveMaster dereferences it, which
        /// is why SaveMaster builds the form first.
        /// </summary>
        Validation ValiDate;
        /// <summary>
        /// Set only at the end of GetDataWithSettings, so the editors are added once per instance
        /// after a complete build.
        /// </summary>
        bool flag_First = false;
        /// <summary>
        /// The last editable editor that received focus, which is the field AddValidations attaches
        /// rules to. Read-only id and audit editors never set it.
        /// </summary>
        Control CurrentFocusedCtrl;
        string menuIdValue;
        public string menuid
        {
            get { return menuIdValue; }
            set { menuIdValue = value; }
        }

        /// <summary>
        /// Leaves EntityName, TableName and IdColumn empty. A derived control, which can set these
        /// protected fields, has to supply them before GetDataWithSettings runs.
        /// </summary>
        public iReckUscMasterEntry() : this("", "", "") { }

        public iReckUscMasterEntry(string Entity, string Table, string IdCol)
        {
            EntityName = Entity; TableName = Table; IdColumn = IdCol;
            this.layoutControl_Entry = new LayoutControl();
            // The root group is the layout's own group, so enabling layoutControlGroup1 enables
            // every generated editor at once.
            this.layoutControlGroup1 = this.layoutControl_Entry.Root;
            this.dxValidationProvider1 = new DXValidationProvider();
            this.dxErrorProvider1 = new DXErrorProvider();
            this.layoutControl_Entry.Dock = DockStyle.Fill;
            // Example: entity "Tax" gives "layoutControl_Tax". Code that splits layout names on
            // '_' and takes part [1] reads "Tax" back, but an entity named "A_B" would come back
            // as "A".
            this.layoutControl_Entry.Name = "layoutControl_" + Entity;
            this.layoutControl_Entry.AllowCustomizationMenu = false;
            this.Controls.Add(this.layoutControl_Entry);
            // Uses the runtime type's name, so a derived master control is named after itself
            // rather than this base class.
            this.Name = GetType().Name;
            this.Size = new System.Drawing.Size(950, 721);
        }

        /// <summary>
        /// Builds the editors from the table's columns (once), binds the validation of the table
        /// and hands the layout to the host form.
        /// </summary>
        internal void GetDataWithSettings()
        {
            // On MySQL a "desc" statement supplies the schema, and otherwise a plain select over
            // the table does. Either way TableSchemaReader must return rows with ColumnName and
            // DataTypeName.
            string schemaQuery = Current.DBType == "mysql" ? "desc " : "Select * from ";
            DataTable DtCols = Current.NodeService.TableSchemaReader(Current.Profile, schemaQuery + TableName);
            foreach (DataRow Dr in DtCols.Rows)
            {
                string Col = Convert.ToString(Dr["ColumnName"]);
                string Typ = Convert.ToString(Dr["DataTypeName"]).ToUpper();
                BaseEdit Edit;
                // A column named Active or of type ENUM gets a check box captioned with the column
                // name, DATE gets a date editor, and every other type gets a text box.
                if (Col == "Active" || Typ == "ENUM") Edit = new CheckEdit();
                else if (Typ == "DATE") Edit = new DateEdit();
                else Edit = new TextEdit();
                // The editor's name must equal the column name, because SetPosition, CancelThis,
                // SaveMaster and Current.GetHeaderInfo all find editors by that name.
                Edit.Name = Col;
                if (Edit is CheckEdit) ((CheckEdit)Edit).Text = Col;
                // The id and audit columns are shown but not edited here. They also get no focus
                // handler, so AddValidations can never target them.
                if (Col == IdColumn || Col == "CreatedBy" || Col == "CreatedDate" || Col == "ModifyBy" || Col == "ModifyDate")
                    Edit.Properties.ReadOnly = true;
                else
                    Edit.GotFocus += new EventHandler(CtrlGotFocus);
                // Items are appended in schema order, which gives the default arrangement that a
                // loaded template may rearrange.
                layoutControl_Entry.AddItem(Col, Edit).Name = "layoutControlItem_" + Col;
            }
            // ValiDate checks the table definition through dxValidationProvider1. The second
            // Validation holds this menu's rules and is not kept in a field; SaveMaster only reads
            // dxErrorProvider1.HasErrors for it.
            ValiDate = new Validation(this, layoutControl_Entry, dxValidationProvider1, TableName);
            // The rule key is "M" + menuid, so menuid must be set before this first build; an
            // empty menuid gives just "M".
            new Validation(this, "00000001", "00000001", "M" + menuid, "Master", layoutControl_Entry, dxErrorProvider1);
            // ParentForm is null until the control sits on a form, and in that case the layout
            // hand-off and template load are skipped.
            Form Host = this.ParentForm;
            if (Host != null)
            {
                // Reflection lets any host form that defines SetLayoutCtrl or LoadTemplate, public
                // or not, take part, and a missing method is skipped. SetLayoutCtrl gets the
                // layout before LoadTemplate runs, so the template applies to these editors.
                MethodInfo SetLayout = Host.GetType().GetMethod("SetLayoutCtrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                MethodInfo LoadTemplate = Host.GetType().GetMethod("LoadTemplate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (SetLayout != null) SetLayout.Invoke(Host, new object[] { layoutControl_Entry });
                if (LoadTemplate != null) LoadTemplate.Invoke(Host, null);
            }
            flag_First = true;
        }

        private void CtrlGotFocus(object sender, EventArgs e)
        {
            CurrentFocusedCtrl = (Control)sender;
        }

        /// <summary>
        /// Add New Value
        /// </summary>
        internal void AddNewValue()
        {
            try
            {
                if (!flag_First) GetDataWithSettings();
                // Editors are reset through the shared helper over the whole layout, and the group
                // is then enabled for typing.
                Current.ResetBindComboBoxValues(layoutControl_Entry, "", "");
                layoutControlGroup1.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the row of the entity's grid data whose id is _id.
        /// </summary>
        internal void SetPosition(string _id)
        {
            try
            {
                if (!flag_First) GetDataWithSettings();
                // Re-runs the full GridData pre-query on every call instead of using the grid's
                // cached rows, so the shown values are current as of this call.
                string StrSql = Current.GetPreQuery("GridData", EntityName, Current.TYPE.MASTER);
                DataTable Dt = Current.NodeService.ExecuteSelectStatement(Current.Profile, StrSql).Tables[0];
                // Quotes in the id are doubled for the DataTable filter; for example, id A'1
                // becomes IdColumn='A''1'. With no match, the editors and the group's enabled
                // state stay unchanged.
                DataRow[] DrSetVal = Dt.Select(IdColumn + "='" + _id.Replace("'", "''") + "'");
                if (DrSetVal.Length == 0) return;
                foreach (DataColumn Col in Dt.Columns)
                {
                    // Each column goes to the editor of the same name anywhere in the layout.
                    // Pre-query columns with no editor are skipped.
                    Control[] Found = layoutControl_Entry.Controls.Find(Col.ColumnName, true);
                    if (Found.Length == 0) continue;
                    // Check boxes treat "Y" as checked; any other value, including DBNull,
                    // unchecks them.
                    if (Found[0] is CheckEdit)
                        ((CheckEdit)Found[0]).Checked = Convert.ToString(DrSetVal[0][Col]) == "Y";
                    else
                        ((BaseEdit)Found[0]).Text = Convert.ToString(DrSetVal[0][Col]);
                }
                layoutControlGroup1.Enabled = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops the edits: an existing record is read again, a new one is cleared.
        /// </summary>
        internal void CancelThis()
        {
            // A non-empty id marks an existing record, which is read again from the server; an
            // empty id marks a new record, which is cleared.
            Control[] Found = layoutControl_Entry.Controls.Find(IdColumn, true);
            if (Found.Length > 0 && Found[0].Text != "") SetPosition(Found[0].Text);
            else AddNewValue();
        }

        /// <summary>
        /// Add / Update Validation of the focused field
        /// </summary>
        internal void AddValidations()
        {
            try
            {
                // Rules go to the last editable editor that had focus, not necessarily the one
                // focused now.
                if (CurrentFocusedCtrl != null)
                {
                    ValidationControl val = new ValidationControl();
                    string path = Current.GetGenericFilePath("Val");
                    // The where 1=2 select returns no rows but yields the schema of the one
                    // selected column, so Rows[0] holds that field's database type.
                    string strQry = string.Format("select {0} from {1} where 1=2", CurrentFocusedCtrl.Name, TableName);
                    DataTable dt = Current.NodeService.TableSchemaReader(Current.Profile, strQry);
                    string sqlTableFieldDataTypeName = dt.Rows[0]["DataTypeName"].ToString();
                    val.ApplyValidations("00000001", "00000001", "M" + menuid, "Master", CurrentFocusedCtrl.Name, path, sqlTableFieldDataTypeName);
                    val.ShowDialog();
                    XmlDocument xDoc = val.GetXml();
                    // A null document from the dialog leaves Val.xml unwritten.
                    if (xDoc != null)
                        Current.SaveGenericFile(xDoc, "Val.xml");
                }
                else
                    XtraMessageBox.Show("Please focus on the field to proceed further.", "iReckoner");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }

        /// <summary>
        /// Save Values to Database; the service returns the record's id, "" when nothing was saved.
        /// </summary>
        internal bool SaveMaster()
        {
            if (!flag_First) GetDataWithSettings();
            // Both checks must pass: ValiDate's table rules, and no errors left on
            // dxErrorProvider1 by the menu rules.
            if (!(ValiDate.Validate() && !dxErrorProvider1.HasErrors))
            {
                XtraMessageBox.Show("Enter the valid values.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // If no editor is named IdColumn, the index throws, and the catch below reports it
                // and returns false.
                Control IdCtrl = layoutControl_Entry.Controls.Find(IdColumn, true)[0];
                // GetHeaderInfo reads the editors named after TableName's columns into a one-row
                // table, given the current id text.
                DataTable dt = Current.GetHeaderInfo(layoutControl_Entry, TableName, IdCtrl.Text);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                string result = Current.NodeService.SaveMasterDefinitions(Current.Profile, EntityName, ds);
                if (result == "")
                {
                    XtraMessageBox.Show("Records not saved.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Writing the returned id into the id editor makes a later save or CancelThis
                // treat the record as existing.
                IdCtrl.Text = result;
                XtraMessageBox.Show("Records saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Unable to Enter the value" + ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        internal void Savelayout()
        {
            // Saves this layout for the current user under EntityName. Current.UserId must convert
            // to an integer, or Convert.ToInt32 throws.
            if (Current.SaveMasterLayoutToXml(layoutControl_Entry, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Normal, EntityName))
                XtraMessageBox.Show("Template saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
