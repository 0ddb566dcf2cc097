/*
 * Attaches input validation to DevExpress editors inside a LayoutControl, in one of two ways
 * chosen by the constructor. The schema constructor matches table columns to enabled editors by
 * name, gives integer and decimal text boxes regex masks, and registers not-blank rules for
 * non-nullable columns with a DXValidationProvider that Validate later runs. The rule-file
 * constructor reads per-document rules from an XML file into a dictionary and hooks each matching
 * editor's Validating event. CtrlName_Validating then calls Validate_value, which checks the edit
 * against its type and rule string and reports through a DXErrorProvider.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace iReckoner
{
    /// <summary>
    /// Each instance serves one layout, and which members work depends on the constructor used.
    /// DxValidation is assigned only by the schema constructor; DXError, validations and the event
    /// hooks are set up only by the rule-file constructor.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// Data type name of the rule being applied; "Date", "Text", "Decimal" and "Number" are the
        /// ones Validate_value acts on. The rule-file constructor loop writes it and Validate_value
        /// overwrites it on each dictionary hit, so it holds whichever rule was read last.
        /// </summary>
        private string xml_data_type;
        /// <summary>
        /// Rule string of the rule being applied, a semicolon-separated list of name=value entries
        /// such as "mandatory=1;min=0;max=100". It is written and overwritten at the same points as
        /// xml_data_type.
        /// </summary>
        private string xml_reg_func;
        /// <summary>
        /// Maps a control name, or a "parent;grid;column" path for a grid column, to
        /// "DataType~RegFunc". Keys are unique: Dictionary.Add throws ArgumentException if the rule
        /// file yields the same field twice for one document.
        /// </summary>
        private Dictionary<string, string> validations = new Dictionary<string, string>();
        /// <summary>
        /// Holds the not-blank rules set by the schema constructor and runs them in Validate.
        /// </summary>
        private DXValidationProvider DxValidation
        {
            get;
            set;
        }

        /// <summary>
        /// Used by Validate_value to show an error icon and message on a single editor, or to clear
        /// it by passing an empty message.
        /// </summary>
        private DXErrorProvider DXError
        {
            get;
            set;
        }
        /// <summary>
        /// Loads column metadata for TableName and attaches masks and mandatory rules to editors
        /// named like the columns; Ctrl is not read. Any exception, whether from the schema read or
        /// from a missing field such as ColumnName, is rethrown as a plain Exception carrying only
        /// the message.
        /// </summary>
        public Validation(Control Ctrl, LayoutControl Layout, DXValidationProvider _DxValidation , string TableName)
        {
            try
            {
                this.DxValidation = _DxValidation;
                DataTable dtLayoutDtls = null;

                // MySQL gets "desc <table>" and other databases get "Select * from <table>", so
                // for a table named Items the reader receives "Select * from Items".
                string schemaQuery = Current.DBType == "mysql" ? "desc " : "Select * from ";
                schemaQuery += TableName;
                // The returned table's DefaultView is walked in view order, and each view row
                // describes one column.
                dtLayoutDtls = Current.NodeService.TableSchemaReader(Current.Profile, schemaQuery);

                DataView dvLayoutDtls = dtLayoutDtls.DefaultView;
                bool isMandatory = false;
                // Field 0 of each row must hold the same name the matching editor was given, or
                // that column is skipped.
                for (int i = 0; i < dvLayoutDtls.Count; i++)
                {
                    // Reset for every column so a mandatory flag from the previous column never
                    // carries over.
                    isMandatory = false;
                    // The search includes nested containers; when several controls share the name,
                    // only the first one found is used.
                    Control[] ctrls = Layout.Controls.Find(dvLayoutDtls[i][0].ToString(), true);
                    if (ctrls.Length > 0)
                    {
                        Control ctrl = ctrls[0];
                        // Disabled editors get neither masks nor rules.
                        if (ctrl.Enabled == true)
                        {
                            // Matches the exact runtime type name, so a subclass of one of these
                            // editors falls through with no mask and no rule. Read-only editors
                            // are skipped inside each case.
                            switch (ctrl.GetType().ToString())
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    {
                                        TextEdit Text = (TextEdit)ctrl;
                                        if (Text.Properties.ReadOnly != true)
                                        {
                                            // ColumnName is compared with the editor's name. Type
                                            // names are compared upper-cased, so "int", "INT" and
                                            // "Int" all match.
                                            if (Convert.ToString(dvLayoutDtls[i]["ColumnName"].ToString()) == Convert.ToString(ctrl.Name.ToString())
                                                && (dvLayoutDtls[i]["DataTypeName"].ToString().ToUpper() == "Int".ToUpper()
                                                || dvLayoutDtls[i]["DataTypeName"].ToString().ToUpper() == "Bigint".ToUpper()))
                                            {
                                                // Restricts typing to the integer pattern.
                                                // IgnoreMaskBlank lets the box stay empty, which
                                                // leaves emptiness to the not-blank rule below.
                                                Text.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
                                                Text.Properties.Mask.EditMask = Current.RegularExpForInteger;
                                                Text.Properties.Mask.MaskType = MaskType.RegEx;
                                                Text.Properties.Mask.ShowPlaceHolders = false;
                                                Text.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                Text.Properties.Mask.IgnoreMaskBlank = true;

                                            }
                                            else if (Convert.ToString(dvLayoutDtls[i]["ColumnName"].ToString().Trim()) == Convert.ToString(ctrl.Name.ToString().Trim())
                                                   && dvLayoutDtls[i]["DataTypeName"].ToString().Trim().ToUpper() == "Decimal".Trim().ToUpper())
                                            {
                                                // Uses the same mask settings as the integer case
                                                // but with the amount pattern; text boxes of any
                                                // other data type get no mask.
                                                Text.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
                                                Text.Properties.Mask.EditMask = Current.RegularExpForAmount;
                                                Text.Properties.Mask.MaskType = MaskType.RegEx;
                                                Text.Properties.Mask.ShowPlaceHolders = false;
                                                Text.Properties.Mask.UseMaskAsDisplayFormat = true;
                                                Text.Properties.Mask.IgnoreMaskBlank = true;
                                            }

                                            // A column that does not allow nulls makes the editor
                                            // mandatory. A bool prints as "False", so the
                                            // upper-cased comparison matches whether the schema
                                            // value is a bool or text.
                                            if (dvLayoutDtls[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) isMandatory = true; // Mandatory
                                        }
                                        break;
                                    }
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    {
                                        ComboBoxEdit Text = (ComboBoxEdit)ctrl;
                                        if (Text.Properties.ReadOnly != true)
                                        {
                                            // Combo boxes, date, check and lookup editors get no
                                            // mask, only the mandatory flag taken from
                                            // AllowDBNull.
                                            if (dvLayoutDtls[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) isMandatory = true; // Mandatory
                                        }
                                        break;
                                    }
                                case "DevExpress.XtraEditors.DateEdit":
                                    {
                                        DateEdit Text = (DateEdit)ctrl;
                                        if (Text.Properties.ReadOnly != true)
                                        {
                                            if (dvLayoutDtls[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) isMandatory = true; // Mandatory
                                        }
                                        break;
                                    }
                                case "DevExpress.XtraEditors.CheckEdit":
                                    {
                                        CheckEdit Text = (CheckEdit)ctrl;
                                        if (Text.Properties.ReadOnly != true)
                                        {
                                            if (dvLayoutDtls[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) isMandatory = true; // Mandatory
                                        }
                                        break;
                                    }
                                case "DevExpress.XtraEditors.LookUpEdit":
                                    {
                                        LookUpEdit Text = (LookUpEdit)ctrl;
                                        if (Text.Properties.ReadOnly != true)
                                        {
                                            if (dvLayoutDtls[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) isMandatory = true; // Mandatory
                                        }
                                        break;
                                    }

                            }

                            #region Is Mandatory IsTrue
                            // Each editor flagged above gets an IsNotBlank rule with its icon at
                            // the right edge. The rule is only stored on the provider and is
                            // checked when Validate runs.
                            if (isMandatory)
                            {
                                ConditionValidationRule r = new ConditionValidationRule();
                                r.ConditionOperator = ConditionOperator.IsNotBlank;
                                r.ErrorText = "Please enter a value";
                                DxValidation.SetValidationRule(ctrl, r);
                                DxValidation.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleRight);
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                // Callers receive a plain Exception with the original message, so they must catch
                // Exception rather than the original type.
                throw new Exception(Exp.Message);
            }
        }

        /// <summary>
        /// Runs every rule the schema constructor registered and returns true only when all of them
        /// pass. It relies on the provider handed to that constructor.
        /// </summary>
        public bool Validate()
        {
            return DxValidation.Validate();
        }

        /// <summary>
        /// Reads the rules for one document from the generic "val" file and hooks them onto
        /// matching editors. If the file does not exist, nothing is hooked and later edits go
        /// unchecked. Ctrl is not read. Each matching XML row must carry ValidatingField, DataType
        /// and RegFunc.
        /// </summary>
        public Validation(Control Ctrl, string companyId, string unitId, string DocID, string DocTYpe, LayoutControl Layout, DXErrorProvider _DXError)
        {
            DataSet ds = new DataSet();
            string ValidationPath = Current.GetGenericFilePath("val");
            if (File.Exists(ValidationPath))
            {
            
                // ReadXml infers the tables from the file, and only the first table is searched.
                ds.ReadXml(ValidationPath);
                this.DXError = _DXError;
                bool isMandatory = false;
                string StrICtrlName = "DocSlNo";
                if (ds.Tables.Count > 0)
                {
                    // Each value is escaped before it goes between quotes, so a DocId of A'B
                    // appears as 'A''B' in the filter and its quote cannot end the literal early.
                    string expression = string.Format("CompanyId='{0}' and UnitId = '{1}' and DocId = '{2}' and DocType = '{3}' ", EscapeFilterValue(companyId), EscapeFilterValue(unitId), EscapeFilterValue(DocID), EscapeFilterValue(DocTYpe));
                    // Matching rows are processed in table order, and each row wires one field.
                    foreach (DataRow dr in ds.Tables[0].Select(expression))
                    {
                        StrICtrlName = dr["ValidatingField"].ToString();
                        this.xml_data_type = dr["DataType"].ToString();
                        this.xml_reg_func = dr["RegFunc"].ToString();
                    
                        // A semicolon marks a grid column path "parent;grid;column": the parent is
                        // looked up in the layout, the grid inside it, and the column by name in
                        // the grid's main view. For example, "pnl;gcItems;Qty" wires the Qty
                        // column of grid gcItems inside pnl.
                        if (StrICtrlName.Contains(";"))
                        {
                            Control[] ctrlParent = Layout.Controls.Find(StrICtrlName.Split(';')[0].ToString(), true);
                            // A part that is not found gives an empty array, so indexing [0]
                            // throws and stops the constructor. The next cast requires the found
                            // control to be a GridControl.
                            Control[] ctrls = ctrlParent[0].Controls.Find(StrICtrlName.Split(';')[1].ToString(), true);
                            GridControl GC = (GridControl)ctrls[0];
                            GridView GV = (GridView)GC.MainView;
                            // A new text repository item becomes the column's in-place editor so
                            // its Validating event can be hooked. Adding it to RepositoryItems
                            // places it in the grid's own repository.
                            RepositoryItemTextEdit dtgCol = new RepositoryItemTextEdit();
                            GC.RepositoryItems.Add(dtgCol);
                            GV.Columns[StrICtrlName.Split(';')[2]].ColumnEdit = dtgCol;
                            // The full path is stored on the item so that an editor with an empty
                            // Name can still be matched to its dictionary entry through
                            // AccessibleName.
                            dtgCol.AccessibleName = StrICtrlName;
                            // Packs the type and rule string with '~': "Decimal" and
                            // "mandatory=1;precision=2" become "Decimal~mandatory=1;precision=2",
                            // which Validate_value splits back on '~'.
                            validations.Add(StrICtrlName, xml_data_type + "~" + xml_reg_func);
                            dtgCol.Validating += new CancelEventHandler(this.CtrlName_Validating);

                        }
                        else
                        {
                            // Plain field names are searched through nested containers. A name
                            // with no matching control is skipped and is not added to the
                            // dictionary.
                            Control[] ctrls = Layout.Controls.Find(StrICtrlName, true);

                            if (ctrls.Length > 0)
                            {
                                validations.Add(StrICtrlName, xml_data_type + "~" + xml_reg_func);
                                Control ctrl = ctrls[0];
                                
                                // Copying the name into AccessibleName gives Validate_value a key
                                // to fall back on when Name is empty.
                                ctrl.AccessibleName = StrICtrlName;
                                // A field listed twice would throw at the dictionary Add above
                                // before a second handler could be attached.
                                ctrl.Validating += new CancelEventHandler(this.CtrlName_Validating);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted DataTable.Select literal, so "A'B" becomes
        /// "A''B". Null is returned as null, which string.Format writes as nothing, giving ''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Validate_value returns true when a check failed, so isValid here holds the failure flag.
        /// On failure the editor's ErrorText is set. Only an editor with an empty Name whose
        /// AccessibleName is a grid path cancels the event; plain editors are never cancelled and
        /// show the icon set by Validate_value.
        /// </summary>
        private void CtrlName_Validating(object sender, CancelEventArgs e)
        {
            bool isValid = Validate_value(sender as BaseEdit);
            if (isValid == true)
            {
                BaseEdit b = (BaseEdit)sender;
                b.ErrorText = "Error";

                string controlname = ((BaseEdit)sender).Name;
                if (controlname.Length < 1)
                {
                     controlname = ((BaseEdit)sender).AccessibleName;
                    if (controlname.Contains(";"))
                    {
                        // isValid is true inside this branch, so the event is always cancelled
                        // here.
                        e.Cancel = isValid;
                    }

                }
             }
           

        }
        private void edit_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
        }
        /// <summary>
        /// Checks one editor against its stored type and rule string. It returns true when any
        /// check failed, and false when all passed or when the type is none of Date, Text, Decimal
        /// or Number. Any exception inside, such as a rule value that does not parse, is rethrown
        /// as a plain Exception with its message.
        /// </summary>
        private bool Validate_value(BaseEdit control)
        {
            string StrICtrlName;
            bool err = false;
            try
            {
                err = false;
                // Name is the key for plain editors; an empty Name switches the key to
                // AccessibleName, which holds the grid path.
                StrICtrlName = control.Name;

                if (StrICtrlName.Length < 1)
                {
                    StrICtrlName = control.AccessibleName;
                }
                // When the key is missing the shared fields are not reset, so the checks below run
                // with the type and rules left by the previous lookup or by the constructor's last
                // row.
                if (validations.ContainsKey(StrICtrlName))
                {
                    string value = validations[StrICtrlName];
                    xml_data_type = value.Split('~')[0].ToString();
                    xml_reg_func = value.Split('~')[1].ToString();
                }
                #region Date DataType
                // Date entries are checked only when the rule string contains "mandatory=1";
                // without it a date field is never flagged.
                if (xml_data_type == "Date")
                {
                    err = false;
                    // A null edit value on a mandatory field fails at once and skips the min and
                    // max checks.
                    if (control.EditValue == null && xml_reg_func.Contains("mandatory=1"))
                    {
                        DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                        err = true;
                    }
                    if (err == false)
                    {
                        if (xml_reg_func.Contains("mandatory=1"))
                        {
                            DateEdit dtp = (DateEdit)control;
                            // Each entry is split on '=' and its name picks the check; names with
                            // no case, such as "mandatory", are ignored. The min and max values
                            // are parsed with DateTime.Parse in the current culture and compared
                            // with the chosen date.
                            string[] regfuc = xml_reg_func.Split(';');
                            foreach (string func in regfuc)
                            {
                                switch (func.Split('=')[0])
                                {
                                    case "null":
                                        // "null" flags an editor that has a value object but only
                                        // blank text.
                                        if (control.Text != null)
                                        {
                                            if (control.Text.Trim().Length == 0)
                                            {
                                                DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                                                err = true;
                                            }
                                        }
                                        break;
                                    case "min":
                                        DateTime mindate = DateTime.Parse(func.Split('=')[1].ToString());
                                        if (DateTime.Compare(dtp.DateTime, mindate) < 0)
                                        {
                                            DXError.SetError(control, "Please enter minimum " + mindate.ToString() + " ", ErrorType.Critical);
                                            err = true;
                                        }
                                        break;
                                    case "max":
                                        DateTime maxdate = DateTime.Parse(func.Split('=')[1].ToString());
                                        if (DateTime.Compare(dtp.DateTime, maxdate) > 0)
                                        {
                                            DXError.SetError(control, "Please enter a maximum " + maxdate.ToString() + " ", ErrorType.Critical);
                                            err = true;
                                        }
                                        break;
                                }
                            }
                            // The error is cleared only when every entry passed. After a failure
                            // the shown message is the last failing entry's, because each SetError
                            // overwrites the one before.
                            if (err == false)
                            {

                                DXError.SetError(control, "");
                            }

                        }
                    }
                }
                #endregion
                #region Text DataType
                // Length checks on the text follow the same mandatory gate as dates.
                if (xml_data_type == "Text")
                {
                    err = false;
                    if (control.EditValue == null && xml_reg_func.Contains("mandatory=1"))
                    {
                        DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                        err = true;
                    }
                    if (err == false)
                    {

                        if (xml_reg_func.Contains("mandatory=1"))
                        {
                            string[] regfuc = xml_reg_func.Split(';');
                            foreach (string func in regfuc)
                            {
                                // Every entry's value, including the 1 of "mandatory=1", is parsed
                                // as a decimal before the switch, so each Text entry must end in a
                                // number or the parse throws. With "mandatory=1;min=3;max=10", the
                                // text "ab" has length 2 < 3 and gets the minimum message;
                                // "abcdefghijk" has length 11 > 10 and gets the maximum message.
                                decimal limit = decimal.Parse(func.Split('=')[1].ToString());
                                switch (func.Split('=')[0])
                                {
                                    case "null":
                                        if (control.Text != null)
                                        {
                                            if (control.Text.Trim().Length == 0)
                                            {
                                                DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                                                err = true;
                                            }
                                        }
                                        break;
                                    case "min":
                                        if ((decimal)control.Text.Length < limit)
                                        {
                                            DXError.SetError(control, "Please enter minimum " + limit.ToString() + " Alplabets", ErrorType.Critical);
                                            err = true;
                                        }
                                        break;
                                    case "max":
                                        if ((decimal)control.Text.Length > limit)
                                        {
                                            DXError.SetError(control, "Please enter a maximum " + limit.ToString() + " Alplabets", ErrorType.Critical);
                                            err = true;
                                        }
                                        break;
                                }
                            }
                            if (err == false)
                            {

                                DXError.SetError(control, "");
                            }

                        }


                    }
                }
                #endregion
                #region Decimal DataType
                // Any non-empty text gets a format check, mandatory or not. Range checks and
                // reformatting happen only for mandatory fields.
                if (xml_data_type == "Decimal")
                {
                    err = false;

                    decimal _value = 0;
                    int _precision = 0;
                    // Empty text clears any old error here, but the mandatory check below can
                    // still set one if the edit value is null.
                    if (control.Text.Length > 0)
                    {
                        try
                        {
                            if (decimal.TryParse(((control.EditValue)).ToString(), out _value) == true)
                            {

                            }
                            else
                            {
                                DXError.SetError(control, "Please enter a Decimal value", ErrorType.Critical);
                                err = true;
                            }
                        }
                        catch (Exception Exp)
                        {

                            DXError.SetError(control, "Please enter a Decimal value", ErrorType.Critical);
                            err = true;
                        }
                    }
                    else
                    {
                        err = false;
                        DXError.SetError(control, "");
                    }

                    // Runs after the format check and can overwrite its message.
                    if (control.EditValue == null && xml_reg_func.Contains("mandatory=1"))
                    {
                        DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                        err = true;
                    }
                    if (err == false)
                    {
                        if (xml_reg_func.Contains("mandatory=1"))
                        {
                            // Parses the edit value again. When the text was empty but the edit
                            // value is not null, the first parse never ran, so this is where a
                            // non-number is caught.
                            if (decimal.TryParse(((control.EditValue)).ToString(), out _value) == true)
                            {
                                string[] regfuc = xml_reg_func.Split(';');
                                foreach (string func in regfuc)
                                {
                                    // As with Text, every entry, including "mandatory=1" and
                                    // "precision=2", must carry a numeric value.
                                    decimal limit = decimal.Parse(func.Split('=')[1].ToString());
                                    switch (func.Split('=')[0])
                                    {
                                        case "null":
                                            if (control.Text != null)
                                            {
                                                if (control.Text.Trim().Length == 0)
                                                {
                                                    DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                                                    err = true;
                                                }
                                            }
                                            break;
                                        case "min":
                                            if (_value < limit)
                                            {
                                                DXError.SetError(control, "Please enter a greater value than " + limit.ToString(), ErrorType.Critical);
                                                err = true;
                                            }
                                            break;
                                        case "max":
                                            if (_value > limit)
                                            {
                                                DXError.SetError(control, "Please enter a less value than " + limit.ToString(), ErrorType.Critical);
                                                err = true;
                                            }
                                            break;
                                        // precision is not a check. It only sets how many decimal
                                        // digits the value is written back with.
                                        case "precision":
                                            _precision = (int)limit;
                                            break;
                                    }
                                }
                                if (err == false)
                                {
                                    DXError.SetError(control, "");
                                    string txtPrecision = "";
                                    // Builds one '0' per digit of precision. precision=2 gives
                                    // "{0:0.00}", so 12.5 is written back as "12.50". With no
                                    // precision entry the pattern has no digits after the point,
                                    // and the value is shown with no fractional digits.
                                    for (int i = 0; i < _precision; i++)
                                    {
                                        txtPrecision = txtPrecision + "0";
                                    }
                                    // Writing Text inside the Validating handler means the editor
                                    // shows the formatted value as soon as validation passes.
                                    control.Text = string.Format("{0:0." + txtPrecision + "}", decimal.Parse(_value.ToString()));
                                }
                            }
                            else
                            {
                                DXError.SetError(control, "Please enter a Decimal value", ErrorType.Critical);
                                err = true;
                            }
                        }
                    }
                }
                #endregion
                #region Number DataType
                // Follows the Decimal flow without precision, and writes the accepted value back
                // as a whole number.
                if (xml_data_type == "Number")
                {
                    err = false;

                    decimal _value = 0;
                    if (control.Text.Length > 0)
                    {
                        try
                        {
                            // Convert.ToString turns a null edit value into an empty string
                            // instead of throwing, so a null fails the parse rather than raising.
                            if (decimal.TryParse(Convert.ToString(control.EditValue), out _value) == true)
                            {

                            }
                            else
                            {
                                DXError.SetError(control, "Please enter a numeric value", ErrorType.Critical);
                                err = true;
                            }
                        }
                        catch (Exception Exp)
                        {

                            DXError.SetError(control, "Please enter a numeric value", ErrorType.Critical);
                            err = true;
                        }
                    }
                    else
                    {
                        err = false;
                        DXError.SetError(control, "");
                    }

                    if (control.EditValue == null && xml_reg_func.Contains("mandatory=1"))
                    {
                        DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                        err = true;
                    }
                    if (err == false)
                    {
                        if (xml_reg_func.Contains("mandatory=1"))
                        {
                            if (decimal.TryParse(Convert.ToString(control.EditValue), out _value) == true)
                            {
                                string[] regfuc = xml_reg_func.Split(';');
                                foreach (string func in regfuc)
                                {
                                    decimal limit = decimal.Parse(func.Split('=')[1].ToString());
                                    switch (func.Split('=')[0])
                                    {
                                        case "null":
                                            if (control.Text != null)
                                            {
                                                if (control.Text.Trim().Length == 0)
                                                {
                                                    DXError.SetError(control, "This field can't be empty", ErrorType.Critical);
                                                    err = true;
                                                }
                                            }
                                            break;
                                        case "min":
                                            if (_value < limit)
                                            {
                                                DXError.SetError(control, "Please enter a greater value than " + limit.ToString(), ErrorType.Critical);
                                                err = true;
                                            }
                                            break;
                                        case "max":
                                            if (_value > limit)
                                            {
                                                DXError.SetError(control, "Please enter a less value than " + limit.ToString(), ErrorType.Critical);
                                                err = true;
                                            }
                                            break;
                                    }
                                }
                                if (err == false)
                                {
                                    // The cast to long truncates toward zero, so 12.9 becomes "12"
                                    // and -3.7 becomes "-3". A value outside the long range throws
                                    // OverflowException, which the outer catch rethrows.
                                    control.EditValue = ((long)_value).ToString();
                                    DXError.SetError(control, "");
                                }
                            }
                            else
                            {
                                DXError.SetError(control, "Please enter a numeric value", ErrorType.Critical);
                                err = true;
                            }
                        }
                    }
                }
                #endregion
                // true means at least one check failed for the chosen type.
                return err;
            }
            catch (Exception Exp)
            {
                throw new Exception(Exp.Message);
            }
        }
        /// <summary>
        /// Builds an empty "validations" table whose columns mirror the ones the rule-file
        /// constructor reads from the XML file, plus Active. Every column is typed System.String,
        /// and no rows are added.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable table = new DataTable("validations");

            DataColumn dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "CompanyId";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "UnitId";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "DocId";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "DocType";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "ValidatingField";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "DataType";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "RegFunc";

            table.Columns.Add(dtCol);

            dtCol = new DataColumn();

            dtCol = new DataColumn();

            dtCol.DataType = System.Type.GetType("System.String");

            dtCol.ColumnName = "Active";

            table.Columns.Add(dtCol);
            return table;

        }
    }
}
