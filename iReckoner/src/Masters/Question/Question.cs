/*
 * Edits one question record of t_question_master in a DevExpress user control. SetPosition queries
 * the row through Current.NodeService and copies each column into the editor of the same name,
 * then BindlookupEditor sets the lookups, the id field and the two condition filters. AddNewValue
 * clears the screen for a new record. SaveMasters validates, builds the row from the layout
 * controls, converts both condition filters to SQL text, sends the row to SaveIndependentMasters
 * and writes the returned id back into the id field. The Category and QType tables are created in
 * the constructor, bound by LookUpEditorValues and filled in Question_Load. A change of question
 * type decides which answer fields are enabled.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using iReckoner.Masters.ConditionApplicable;




#endregion

namespace iReckoner.Masters.Question
{
	/// <summary>
	/// Entry control for one question record in t_question_master, loaded by SetPosition and
	/// written by SaveMasters.
	/// </summary>
	public class Question : DevExpress.XtraEditors.XtraUserControl 
	{
        #region Intial Loads

        private string questionName = "";
        /// <summary>
        /// Keeps the id last passed to SetPosition; saving reads the id text field instead.
        /// </summary>
        private string questionId = "";
        int newQuestionId;
        /// <summary>
        /// Created in Question_Load, so SaveMasters needs the control to have loaded first or it
        /// fails on a null reference.
        /// </summary>
        private Validation valiDate;
        /// <summary>
        /// Category and QType are the lookup sources shared by the constructor, LookUpEditorValues
        /// and Question_Load; they are built empty here and only get columns and rows on Load.
        /// </summary>
        DataTable Category;
        DataTable QType;
        /// <summary>
        /// The last result read by SetPosition.
        /// </summary>
        DataTable dtVal;
        
        public Question()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
            // The tables must exist before LookUpEditorValues binds them; in the other order the
            // lookups would be bound to null.
            Category = new DataTable();
            QType = new DataTable();
            LookUpEditorValues();
		}
        /// <summary>
        /// Backing field for menuid.
        /// </summary>
        string ji;
        /// <summary>
        /// Holds the menu id set by the host screen; this control does not read it.
        /// </summary>
        public string menuid
        {
            get { return ji; }
            set { ji = value; }
        }
        /// <summary>
        /// Shows the stored question with id _id. Any failure in the query or the binding is shown
        /// in a message box and not thrown, so the caller gets no failure signal.
        /// </summary>
        public void SetPosition(string _id)
        {
            try
            {
                // Category and type are locked while an existing question is shown; AddNewValue
                // unlocks them.
                QuestionCategory.ReadOnly = true;
                QuestionType.ReadOnly = true;
                questionId = _id;
                // Single quotes are doubled so an id containing an apostrophe stays inside the SQL
                // string literal; a null id is treated as empty.
                string quesSql = "Select * from t_question_master where QuestionId = '" + (questionId ?? "").Replace("'", "''") + "'";
                DataSet ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, quesSql);
                dtVal = ds.Tables[0];
                // If more than one row matches, each row overwrites the fields filled by the row
                // before it.
                foreach (DataRow dr in dtVal.Rows)
                {
                    foreach (DataColumn dc in dtVal.Columns)
                    {
                        // Each column is matched to a control with the same Name, searched
                        // recursively; columns with no matching control are skipped, so a column
                        // rename silently stops filling its field.
                        Control[] ctrol = layoutControl_Question.Controls.Find(dc.ColumnName, true);
                       
                        if (ctrol.Length > 0)
                        {
                            Control ctControl = ctrol[0];
                            // The match is on the exact runtime type name, so only plain TextEdit
                            // and CheckEdit fill here; LookUpEdits and derived editors are set
                            // separately in BindlookupEditor.
                            switch (Convert.ToString(ctControl.GetType()))
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                        TextEdit te = (TextEdit)ctControl;
                                        // Convert.ToString turns a DBNull column into an empty
                                        // string, so a null value clears the field.
                                        te.Text = Convert.ToString(dr[dc.ColumnName]);
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                        CheckEdit ce = (CheckEdit)ctControl;
                                        // Only "Y" checks the box; any other value clears it, so the
                                        // question shown before does not leave its tick behind.
                                        ce.Checked = Convert.ToString(dr[dc.ColumnName]) == "Y";
                                    break;
                            }
                            
                        }
                        // The item checkbox is hidden in the layout, and its state comes only from
                        // an Info1 value of "item".
                        if (Convert.ToString(dc.ColumnName) == "Info1" && (Convert.ToString(dr[dc.ColumnName])) == "item")
                            item.Checked = true;
					}
					

                }

                // Lookups and condition filters are taken from the first row only; an empty result
                // throws here and is reported by the catch below.
                BindlookupEditor(dtVal.Rows[0]);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting QuestionType here runs QuestionType_EditValueChanged, so the answer fields are
        /// enabled to match the stored type. Setting QuestionCategory runs the handler attached in
        /// Question_Load, which sets the Applicable On filter type and reloads its conditions
        /// before the stored filter is assigned below.
        /// </summary>
        internal void BindlookupEditor(DataRow dtRow)
        {
            QuestionCategory.EditValue = Convert.ToString(dtRow["QuestionCategory"]);
            QuestionType.EditValue = Convert.ToString(dtRow["QuestionType"]);
            Applicable_As.EditValue = Convert.ToString(dtRow["Applicable_As"]);
            // A non-empty id field makes the next SaveMasters write over this record rather than
            // create a new one.
            _QuesitonID.Text = Convert.ToString(dtRow["QuestionId"]);

            try
            {
                // The stored conditions are converted back into the filter form the condition
                // controls expect; a failure here is reported without undoing the fields already
                // filled.
                Applicable_When1.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dtRow["Applicable_When"]));
                Applicable_On1.filterString = Reckoner.References.Current.FilterFill(Convert.ToString(dtRow["Applicable_on"]));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "iReckoner", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// The category handler is attached here and not in the constructor, so category values set
        /// before Load do not reload the Applicable On conditions.
        /// </summary>
        private void Question_Load(object sender, System.EventArgs e)
        {
            // Answer fields stay disabled until a question type enables them.
            Answer1.Enabled = false;
            Answer2.Enabled = false;
            Answer3.Enabled = false;
            Answer4.Enabled = false;
            this.valiDate = new Validation(this, layoutControl_Question, dxValidationProvider1, "t_question_master");

            // Subscribed once per Load; the handler reads the lookup's current value, not the
            // event arguments.
            QuestionCategory.EditValueChanged += (catSender, catEvent) =>
                {
                    // Category "03" restricts the Applicable On conditions to the Account filter
                    // type; any other value clears it, and the conditions reload on every change.
                    this.Applicable_On1.FilterType = Convert.ToString(QuestionCategory.EditValue) == "03" ? "Account" : "";
                    this.Applicable_On1.LoadCondition();
                };

            // Value and display are the same column, so the stored Applicable_As is the visible
            // text.
            DataTable dtApplicable = new DataTable();
            // A one-column table serves as both the value list and the display list.
            dtApplicable.Columns.AddRange(new DataColumn[1] { new DataColumn("Applicable_As") });
            dtApplicable.Rows.Add("Normal");
            dtApplicable.Rows.Add("ItemList");
            Applicable_As.Properties.DataSource = dtApplicable;
            Applicable_As.Properties.ValueMember = "Applicable_As";
            Applicable_As.Properties.DisplayMember = "Applicable_As";

            // These rows fill the same tables the constructor already bound to the lookups, so
            // they show up without rebinding.
            Category.Columns.Add("QuestionCategory");
            Category.Rows.Add("Visit");
            Category.Rows.Add("CompInfo");
            Category.Rows.Add("Price");
            Category.Rows.Add("POP");
            Category.Rows.Add("Stock");
            Category.Rows.Add("POG");
            Category.Rows.Add("Survey");
            Category.Rows.Add("Competitor info");

            // The type strings must match the ones tested in QuestionType_EditValueChanged ("MCQ",
            // "LOV", "Y/N") exactly and in the same case.
            QType.Columns.Add("QuestionType");
            QType.Rows.Add("MCQ");
            QType.Rows.Add("subjective");
            QType.Rows.Add("LOV");
            QType.Rows.Add("Y/N");
        }

        /// <summary>
        /// Only plain TextEdit children are cleared; checkboxes, lookups and condition controls are
        /// reset by the caller.
        /// </summary>
        internal void ResetValues()
        {
            Answer1.Enabled = false;
            Answer2.Enabled = false;
            Answer3.Enabled = false;
            Answer4.Enabled = false;
            // Only direct children of the layout control are visited; every editor is added
            // directly to it in InitializeComponent. _QuesitonID is a plain TextEdit, so it is
            // cleared too, and that is what makes the next save create a new record.
            foreach (Control c in layoutControl_Question.Controls)
            {
                if (c.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                {

                    c.Text = "";
                }
                else if (c.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                {

                }
            }
            
        }

        /// <summary>
        /// Lookup sources are rebound before their values are cleared so the blank values apply
        /// against the full lists.
        /// </summary>
        public void AddNewValue()
        {
            // AddNewValue prepares the screen for a new question.
            ResetValues();
            LookUpEditorValues();
            
            Active.Checked = false;
            // Clearing the type runs QuestionType_EditValueChanged into its fallback branch,
            // leaving all four answers disabled and the list-of-values field enabled. Clearing the
            // category sets the Applicable On filter type to empty and reloads it.
            QuestionCategory.EditValue = "";
            QuestionType.EditValue = "";
            Applicable_As.EditValue = "";

            // Both condition controls have their filter cleared for the new record.
            this.Applicable_On1.filterString = "";
            this.Applicable_When1.filterString = "";

            // Category and type become editable only for a new record; SetPosition locks them
            // again.
            QuestionCategory.ReadOnly = false;
            QuestionType.ReadOnly = false;

        }

        /// <summary>
        /// Called from the constructor and from AddNewValue. Each time it rebinds the same two
        /// tables, so rows added in Question_Load are kept.
        /// </summary>
        internal void LookUpEditorValues()
        {

            // Display and value use one column, so what is saved is the text shown, such as "MCQ".
            QuestionCategory.Properties.DataSource = Category;
            QuestionCategory.Properties.DisplayMember = "QuestionCategory";
            QuestionCategory.Properties.ValueMember = "QuestionCategory";

            QuestionType.Properties.DataSource = QType;
            QuestionType.Properties.DisplayMember = "QuestionType";
            QuestionType.Properties.ValueMember = "QuestionType";

        }

        /// <summary>
        /// Only the question name is required here; other required fields are left to the
        /// Validation object.
        /// </summary>
        public bool CommonValidation()
        {
            // Whitespace-only names pass, because only null and empty strings are rejected.
            if (string.IsNullOrEmpty(QuestionName.Text))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// SaveMasters inserts or updates the shown question depending on whether the id field is
        /// empty.
        /// </summary>
        public void SaveMasters()
        {
            try
            {
                // The name check, the table-driven validation and any pending error-provider
                // errors must all pass before anything is sent.
                if (CommonValidation() && valiDate.Validate() && !dxErrorProvider1.HasErrors)
                {

                    DataSet dsSub = new DataSet();

                    if (string.IsNullOrEmpty(QuestionName.Text))
                    {
                        throw new Exception("QuestionName can not be null or empty");
                    }

                    // An empty id field, as left by AddNewValue or ResetValues, marks the record
                    // as new.
                    if (_QuesitonID.Text == "")
                    {
                        string qIDSql = "select coalesce(max(QuestionId), 0) from t_question_master";
                        DataSet dsId = Current.NodeService.ExecuteSelectStatement(Current.Profile, qIDSql);
                        // A new id is the current maximum plus one, for example a maximum of "41"
                        // gives 42; an empty table yields 0, so the first question gets 1.
                        string id = Convert.ToString(dsId.Tables[0].Rows[0][0]);
                        // A maximum that is not a whole number makes int.Parse throw; the
                        // exception reaches the catch below and is rethrown.
                        int nId = int.Parse(id);

                        newQuestionId = nId + 1;
                    }

                    // The header row is built from the layout controls for the given id; the rows
                    // below override audit fields and the two condition columns.
                    DataTable tableSub = Current.GetHeaderInfo(layoutControl_Question, "t_question_master", _QuesitonID.Text);
                    tableSub.TableName = "t_question_master";
                    // A shown question is saved over itself; a new one gets its id from the service.
                    if (_QuesitonID.Text != "")
                        tableSub.Rows[0]["QuestionId"] = _QuesitonID.Text;

                    tableSub.Rows[0]["CreatedBy"] = "1";
                    tableSub.Rows[0]["CreatedDate"] = "00:00:00";
                    // Condition filters are stored as SQL filter text and converted back on load
                    // by FilterFill.
                    tableSub.Rows[0]["Applicable_On"] = Reckoner.References.Current.DxFilterToSqlFilter(this.Applicable_On1.filterString);
                    tableSub.Rows[0]["Applicable_When"] = Reckoner.References.Current.DxFilterToSqlFilter(this.Applicable_When1.filterString);
                    // The service receives a DataSet holding this one table, named after the
                    // database table.
                    dsSub.Tables.Add(tableSub);


                    // "Question" is passed as the master name together with the data set.
                    string getReturn = Current.NodeService.SaveIndependentMasters(Current.Profile, "Question", dsSub);

                    // The service signals failure only by returning an empty string.
                    if (getReturn == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error While saving Question Details", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Question Definition  Saved Successfully.", "Reckoner3", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // With the returned id in the id field, a later save on the same screen
                        // updates this record instead of adding another.
                        _QuesitonID.Text = getReturn;
                    }

                }
                else
                {
                    // Also shown when the name is filled but the Validation object or the error
                    // provider rejects the input.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Details Can't be Empty", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                // Only the message is passed on, so callers must catch this to keep the screen
                // running.
                throw new Exception(e.Message);
            }
        }

        

        /// <summary>
        /// Type rules: MCQ enables all four choices, Y/N enables the first two, LOV disables the
        /// list-of-values field, and any other type leaves every choice disabled.
        /// </summary>
        private void QuestionType_EditValueChanged(object sender, EventArgs e)
        {
            // Wired in InitializeComponent, so it also runs when SetPosition or AddNewValue set
            // the type in code. Every choice is disabled first, so switching from MCQ to Y/N
            // leaves only two enabled.
            Answer1.Enabled = false;
            Answer2.Enabled = false;
            Answer3.Enabled = false;
            Answer4.Enabled = false;
            // The list-of-values field is enabled again first so that leaving LOV restores it.
            QuestionRange.Enabled = true;


            // Convert.ToString makes a null EditValue an empty string, which falls through to the
            // last branch.
            if (Convert.ToString(QuestionType.EditValue) == "MCQ")
            {
                Answer1.Enabled = true;
                Answer2.Enabled = true;
                Answer3.Enabled = true;
                Answer4.Enabled = true;
            }

            else if (Convert.ToString(QuestionType.EditValue) == "LOV")
            {
                QuestionRange.Enabled = false;
            }
            
            else if (Convert.ToString(QuestionType.EditValue) == "Y/N")
            {
                Answer1.Enabled = true;
                Answer2.Enabled = true;
            }
            else
            {
                Answer1.Enabled = false;
                Answer2.Enabled = false;
                Answer3.Enabled = false;
                Answer4.Enabled = false;
                
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds the error provider and the validation provider, which
            // are created with it, so they are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The Name given to each editor here is what SetPosition matches against column names, so
        /// renaming an editor stops it being filled. This method also attaches the QuestionType
        /// change handler and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Question = new DevExpress.XtraLayout.LayoutControl();
            this.Applicable_On1 = new iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn();
            this.Applicable_When1 = new iReckoner.Browser.ireckUscCondition();
            this.Answer1 = new DevExpress.XtraEditors.TextEdit();
            this.Answer4 = new DevExpress.XtraEditors.TextEdit();
            this.item = new DevExpress.XtraEditors.CheckEdit();
            this._QuesitonID = new DevExpress.XtraEditors.TextEdit();
            this.QuestionType = new DevExpress.XtraEditors.LookUpEdit();
            this.QuestionCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.Answer2 = new DevExpress.XtraEditors.TextEdit();
            this.Answer3 = new DevExpress.XtraEditors.TextEdit();
            this.Applicable_As = new DevExpress.XtraEditors.LookUpEdit();
            this.Active = new DevExpress.XtraEditors.CheckEdit();
            this.QuestionRange = new DevExpress.XtraEditors.TextEdit();
            this.QuestionRemarks = new DevExpress.XtraEditors.TextEdit();
            this.QuestionName = new DevExpress.XtraEditors.TextEdit();
            this.QuestionDesc = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.service1 = new Reckoner.References.iReckonerService.Service();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Question)).BeginInit();
            this.layoutControl_Question.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Answer1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._QuesitonID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Applicable_As.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Question
            // 
            this.layoutControl_Question.Controls.Add(this.Applicable_On1);
            this.layoutControl_Question.Controls.Add(this.Applicable_When1);
            this.layoutControl_Question.Controls.Add(this.Answer1);
            this.layoutControl_Question.Controls.Add(this.Answer4);
            this.layoutControl_Question.Controls.Add(this.item);
            this.layoutControl_Question.Controls.Add(this._QuesitonID);
            this.layoutControl_Question.Controls.Add(this.QuestionType);
            this.layoutControl_Question.Controls.Add(this.QuestionCategory);
            this.layoutControl_Question.Controls.Add(this.Answer2);
            this.layoutControl_Question.Controls.Add(this.Answer3);
            this.layoutControl_Question.Controls.Add(this.Applicable_As);
            this.layoutControl_Question.Controls.Add(this.Active);
            this.layoutControl_Question.Controls.Add(this.QuestionRange);
            this.layoutControl_Question.Controls.Add(this.QuestionRemarks);
            this.layoutControl_Question.Controls.Add(this.QuestionName);
            this.layoutControl_Question.Controls.Add(this.QuestionDesc);
            this.layoutControl_Question.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Question.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Question.Name = "layoutControl_Question";
            this.layoutControl_Question.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(531, 436, 250, 350);
            this.layoutControl_Question.Root = this.layoutControlGroup1;
            this.layoutControl_Question.Size = new System.Drawing.Size(919, 490);
            this.layoutControl_Question.TabIndex = 0;
            this.layoutControl_Question.Text = "layoutControl1";
            // 
            // Applicable_On1
            // 
            this.Applicable_On1.filterString = "";
            this.Applicable_On1.Location = new System.Drawing.Point(114, 228);
            this.Applicable_On1.Name = "Applicable_On1";
            this.Applicable_On1.Size = new System.Drawing.Size(500, 129);
            this.Applicable_On1.TabIndex = 32;
            // 
            // Applicable_When1
            // 
            this.Applicable_When1.filterString = "";
            this.Applicable_When1.FilterType = null;
            this.Applicable_When1.Location = new System.Drawing.Point(114, 361);
            this.Applicable_When1.Name = "Applicable_When1";
            this.Applicable_When1.Size = new System.Drawing.Size(500, 117);
            this.Applicable_When1.TabIndex = 31;
            // 
            // Answer1
            // 
            this.Answer1.Location = new System.Drawing.Point(114, 132);
            this.Answer1.Name = "Answer1";
            this.Answer1.Size = new System.Drawing.Size(178, 20);
            this.Answer1.StyleController = this.layoutControl_Question;
            this.Answer1.TabIndex = 29;
            // 
            // Answer4
            // 
            this.Answer4.Location = new System.Drawing.Point(431, 156);
            this.Answer4.Name = "Answer4";
            this.Answer4.Size = new System.Drawing.Size(173, 20);
            this.Answer4.StyleController = this.layoutControl_Question;
            this.Answer4.TabIndex = 28;
            // 
            // item
            // 
            this.item.Location = new System.Drawing.Point(431, 59);
            this.item.Name = "item";
            this.item.Properties.Caption = "";
            this.item.Size = new System.Drawing.Size(173, 19);
            this.item.StyleController = this.layoutControl_Question;
            this.item.TabIndex = 27;
            // 
            // _QuesitonID
            // 
            this._QuesitonID.Enabled = false;
            this._QuesitonID.Location = new System.Drawing.Point(114, 12);
            this._QuesitonID.Name = "_QuesitonID";
            this._QuesitonID.Size = new System.Drawing.Size(172, 20);
            this._QuesitonID.StyleController = this.layoutControl_Question;
            this._QuesitonID.TabIndex = 26;
            // 
            // QuestionType
            // 
            this.QuestionType.Location = new System.Drawing.Point(114, 36);
            this.QuestionType.Name = "QuestionType";
            this.QuestionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuestionType.Properties.NullText = "";
            this.QuestionType.Size = new System.Drawing.Size(172, 20);
            this.QuestionType.StyleController = this.layoutControl_Question;
            this.QuestionType.TabIndex = 9;
            this.QuestionType.EditValueChanged += new System.EventHandler(this.QuestionType_EditValueChanged);
            // 
            // QuestionCategory
            // 
            this.QuestionCategory.Location = new System.Drawing.Point(431, 12);
            this.QuestionCategory.Name = "QuestionCategory";
            this.QuestionCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuestionCategory.Properties.NullText = "";
            this.QuestionCategory.Size = new System.Drawing.Size(173, 20);
            this.QuestionCategory.StyleController = this.layoutControl_Question;
            this.QuestionCategory.TabIndex = 11;
            // 
            // Answer2
            // 
            this.Answer2.Location = new System.Drawing.Point(431, 132);
            this.Answer2.Name = "Answer2";
            this.Answer2.Size = new System.Drawing.Size(173, 20);
            this.Answer2.StyleController = this.layoutControl_Question;
            this.Answer2.TabIndex = 13;
            // 
            // Answer3
            // 
            this.Answer3.Location = new System.Drawing.Point(114, 156);
            this.Answer3.Name = "Answer3";
            this.Answer3.Size = new System.Drawing.Size(178, 20);
            this.Answer3.StyleController = this.layoutControl_Question;
            this.Answer3.TabIndex = 14;
            // 
            // Applicable_As
            // 
            this.Applicable_As.Location = new System.Drawing.Point(114, 60);
            this.Applicable_As.Name = "Applicable_As";
            this.Applicable_As.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Applicable_As.Properties.NullText = "";
            this.Applicable_As.Size = new System.Drawing.Size(172, 20);
            this.Applicable_As.StyleController = this.layoutControl_Question;
            this.Applicable_As.TabIndex = 10;
            // 
            // Active
            // 
            this.Active.Location = new System.Drawing.Point(431, 36);
            this.Active.Name = "Active";
            this.Active.Properties.Caption = "";
            this.Active.Size = new System.Drawing.Size(173, 19);
            this.Active.StyleController = this.layoutControl_Question;
            this.Active.TabIndex = 12;
            // 
            // QuestionRange
            // 
            this.QuestionRange.Location = new System.Drawing.Point(114, 180);
            this.QuestionRange.Name = "QuestionRange";
            this.QuestionRange.Size = new System.Drawing.Size(178, 20);
            this.QuestionRange.StyleController = this.layoutControl_Question;
            this.QuestionRange.TabIndex = 16;
            // 
            // QuestionRemarks
            // 
            this.QuestionRemarks.Location = new System.Drawing.Point(114, 204);
            this.QuestionRemarks.Name = "QuestionRemarks";
            this.QuestionRemarks.Size = new System.Drawing.Size(490, 20);
            this.QuestionRemarks.StyleController = this.layoutControl_Question;
            this.QuestionRemarks.TabIndex = 15;
            // 
            // QuestionName
            // 
            this.QuestionName.Location = new System.Drawing.Point(114, 84);
            this.QuestionName.Name = "QuestionName";
            this.QuestionName.Size = new System.Drawing.Size(490, 20);
            this.QuestionName.StyleController = this.layoutControl_Question;
            this.QuestionName.TabIndex = 24;
            // 
            // QuestionDesc
            // 
            this.QuestionDesc.Location = new System.Drawing.Point(114, 108);
            this.QuestionDesc.Name = "QuestionDesc";
            this.QuestionDesc.Size = new System.Drawing.Size(490, 20);
            this.QuestionDesc.StyleController = this.layoutControl_Question;
            this.QuestionDesc.TabIndex = 25;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.emptySpaceItem16,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem10,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.emptySpaceItem19,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem2,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem15,
            this.layoutControlItem14});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(919, 490);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(606, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(293, 168);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(606, 168);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(293, 245);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(606, 413);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(293, 57);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(596, 168);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 38);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(596, 206);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(10, 10);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(596, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 168);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.QuestionType;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem6.Text = "Question Type";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.QuestionCategory;
            this.layoutControlItem8.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem8.Text = "Qustion Category";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Answer2;
            this.layoutControlItem1.Location = new System.Drawing.Point(317, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem1.Text = "Choice2";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Answer3;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem10.Text = "Choice3";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Applicable_As;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem7.Text = "Applicable_As";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Active;
            this.layoutControlItem9.Location = new System.Drawing.Point(317, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(279, 23);
            this.layoutControlItem9.Text = "Active";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.QuestionRange;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem12.Text = "Lst of values";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.QuestionRemarks;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(596, 24);
            this.layoutControlItem11.Text = "Question Remarks";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(99, 13);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(284, 168);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(312, 24);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(284, 120);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(33, 48);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(278, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(39, 72);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.QuestionName;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(596, 24);
            this.layoutControlItem2.Text = "Question Name";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this._QuesitonID;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem17.Text = "Question Id";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.item;
            this.layoutControlItem13.Location = new System.Drawing.Point(317, 47);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(279, 25);
            this.layoutControlItem13.Text = "Item";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(99, 13);
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.QuestionDesc;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(596, 24);
            this.layoutControlItem3.Text = "Question Description";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Answer4;
            this.layoutControlItem5.Location = new System.Drawing.Point(317, 144);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem5.Text = "Choice4";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.Answer1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem4.Text = "Choice1";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.Applicable_When1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(606, 121);
            this.layoutControlItem15.Text = "Applicable When";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.Applicable_On1;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(606, 133);
            this.layoutControlItem14.Text = "Applicable On";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(99, 13);
            // 
            // service1
            // 
            this.service1.Url = "http://localhost:65134/iReckonerWebService/Service.asmx";
            this.service1.UseDefaultCredentials = true;
            this.service1.UserCredentialValue = null;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Question);
            this.Name = "Question";
            this.Size = new System.Drawing.Size(919, 490);
            this.Load += new System.EventHandler(this.Question_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Question)).EndInit();
            this.layoutControl_Question.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Answer1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._QuesitonID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Answer3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Applicable_As.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Active.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The container that SetPosition searches, ResetValues clears and Validation and
        /// GetHeaderInfo read.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl_Question;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableWhen iReckUscApplicableWhen1;
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn iReckUscApplicableOn1;
        private DevExpress.XtraEditors.TextEdit QuestionRange;
        private DevExpress.XtraEditors.TextEdit QuestionRemarks;
        private DevExpress.XtraEditors.TextEdit Answer3;
        private DevExpress.XtraEditors.TextEdit Answer2;
        private DevExpress.XtraEditors.CheckEdit Active;
        private DevExpress.XtraEditors.LookUpEdit QuestionCategory;
        private DevExpress.XtraEditors.LookUpEdit Applicable_As;
        private DevExpress.XtraEditors.LookUpEdit QuestionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private Reckoner.References.iReckonerService.Service service1;
        private iReckoner.Browser.ireckUscCondition ireckUscCondition2;
        private iReckoner.Browser.ireckUscCondition ireckUscCondition1;
        private DevExpress.XtraEditors.TextEdit QuestionDesc;
        private DevExpress.XtraEditors.TextEdit QuestionName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Its text decides whether SaveMasters adds a new record or writes over an existing one;
        /// it is disabled, so only code sets it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit _QuesitonID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private iReckoner.Browser.ireckUscCondition ApplicatonON;
        private iReckoner.Browser.ireckUscCondition ApplicationWhen;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        /// <summary>
        /// A hidden checkbox, ticked only by an Info1 value of "item".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit item;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        /// <summary>
        /// Its filterString is saved as Applicable_When after conversion to SQL text.
        /// </summary>
        private iReckoner.Browser.ireckUscCondition Applicable_When1;
        private DevExpress.XtraEditors.TextEdit Answer1;
        private DevExpress.XtraEditors.TextEdit Answer4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Its filterString is saved as Applicable_On after conversion, and its FilterType follows
        /// the category.
        /// </summary>
        private iReckoner.Masters.ConditionApplicable.iReckUscApplicableOn Applicable_On1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
