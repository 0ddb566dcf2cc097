/*
 * Applies required-field rules, input masks and length limits to the editors on a layout control,
 * based on a database table's schema, and lets callers check or relax those rules later. The
 * constructor reads the schema of the named table through Current.NodeService.TableSchemaReader.
 * For each column it looks for a control with the same name and, depending on the editor type,
 * sets a maximum length, a regex mask or an IsNotBlank rule on the supplied DXValidationProvider.
 * Validate runs that provider, and the RemoveValidation overloads change IsNotBlank rules into
 * rules that always pass, either for a whole group or for one item. Every rule lives in the
 * provider passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.XtraLayout;
using Reckoner.References;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using System.Windows.Forms;

namespace iReckoner.Masters.Resources
{
    public class Validation
    {
        private string xml_data_type;
        private string xml_reg_func;
        Dictionary<string, string> validations = new Dictionary<string, string>();
        /// <summary>
        /// Provider supplied to the constructor; every public method works through it.
        /// </summary>
        private DXValidationProvider _dxValidationProvider;

        private DXValidationProvider DxValidation
        {
            get { return _dxValidationProvider; }
            set { _dxValidationProvider = (DXValidationProvider)value; }
        }

        private DXErrorProvider _dxErrorProvider;

        private DXErrorProvider DXError
        {
            get { return _dxErrorProvider; }
            set { _dxErrorProvider = value; }
        }
        /// <summary>
        /// The table name must contain only word characters, dots and square brackets, for example
        /// "dbo.[t_in_item_master]", before it is concatenated into the query. A null name or any
        /// other character throws ArgumentException, which the catch at the end rethrows with only
        /// its message kept.
        /// </summary>
        public Validation(Control Ctrl,LayoutControl Layout,DXValidationProvider _DxValidation,string TableName,string ProfileId)
        {
            try
            {
                DxValidation = _DxValidation;
                if (TableName == null || !Regex.IsMatch(TableName, @"^[\w.\[\]]+$"))
                    throw new ArgumentException("Invalid table name");
                string SqlTxt = "Select * from "+ TableName;
                // Each row of the returned table describes one column. The code reads the column's
                // name from field 0 and from "ColumnName", and also reads "DataTypeName",
                // "ColumnSize" and "AllowDBNull".
                DataTable dt = Current.NodeService.TableSchemaReader(ProfileId, SqlTxt);
                DataView dv = dt.DefaultView;
                bool isCondition = false;
                for (int i = 0; i < dv.Count; i++)
                {
                    // Reset for each column so a required flag from one column never carries over
                    // to the next.
                    isCondition = false;
                    // Searches the whole layout tree by control Name and uses only the first
                    // match. Columns with no matching control are skipped.
                    Control[] contrl = Layout.Controls.Find(dv[i][0].ToString(), true);
                    if (contrl.Length > 0)
                    {
                        Control Cntrl = contrl[0];


                        // Disabled controls get no length, no mask and no required rule, because
                        // isCondition stays false for them.
                        if (Cntrl.Enabled)
                        {
                            string CntrlType = Cntrl.GetType().ToString();
                            // Matches on the exact runtime type name, so a subclass of one of
                            // these editors matches no case and gets nothing.
                            switch (CntrlType)
                            {
                                case "DevExpress.XtraEditors.TextEdit":
                                    TextEdit txt = (TextEdit)Cntrl;
                                    // A ReadOnly editor is skipped completely, with no length,
                                    // mask or required rule.
                                    if (txt.Properties.ReadOnly == true) break;
                                    // Loops over every schema row. MaxLength is set only on the
                                    // pass where a row's name equals the current column's name.
                                    // The mask branches depend only on the current column, so the
                                    // same mask is set again on every pass.
                                    foreach (DataRow ldr in dt.Rows)
                                    {
                                        if (Convert.ToString(dv[i]["ColumnName"].ToString()) == Convert.ToString(ldr["ColumnName"]))
                                        {
                                            // INT columns get a 9-character limit, so a value of
                                            // all digits stays below int's 10-digit maximum. Other
                                            // types use the schema's ColumnSize, so a varchar(50)
                                            // column gives 50.
                                            txt.Properties.MaxLength = (Convert.ToString(dv[i]["DataTypeName"]).ToUpper() == "INT" ? 9 : Convert.ToInt32(dv[i]["ColumnSize"]));
                                        }

                                        // Column names are compared case-sensitively, and type
                                        // names case-insensitively. int and bigint both get
                                        // Current's integer regular expression.
                                        if (Convert.ToString(dv[i]["ColumnName"].ToString()) == Convert.ToString(Cntrl.Name.ToString()) && ((dv[i]["DataTypeName"].ToString().ToUpper() == "Int".ToUpper()) || (dv[i]["DataTypeName"].ToString().ToUpper() == "Bigint".ToUpper())))
                                        {
                                            txt.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
                                            txt.Properties.Mask.EditMask = Reckoner.References.Current.RegularExpForInteger;
                                            txt.Properties.Mask.MaskType = MaskType.RegEx;
                                            txt.Properties.Mask.ShowPlaceHolders = false;
                                            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
                                            txt.Properties.Mask.IgnoreMaskBlank = true;
                                        }
                                        else if (Convert.ToString(dv[i]["ColumnName"].ToString().Trim()) == Convert.ToString(Cntrl.Name.ToString().Trim()) && dv[i]["DataTypeName"].ToString().Trim().ToUpper() == "Decimal".Trim().ToUpper())
                                        {
                                            txt.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
                                            txt.Properties.Mask.EditMask = Reckoner.References.Current.RegularExpForAmount;
                                            txt.Properties.Mask.MaskType = MaskType.RegEx;
                                            txt.Properties.Mask.ShowPlaceHolders = false;
                                            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
                                            txt.Properties.Mask.IgnoreMaskBlank = true;
                                        }
                                        else if (Convert.ToString(dv[i]["ColumnName"].ToString().Trim()) == Convert.ToString(Cntrl.Name.ToString().Trim()) && dv[i]["DataTypeName"].ToString().Trim().ToUpper() == "SmallInt".Trim().ToUpper())
                                        {                                            
                                            txt.Properties.Mask.AutoComplete = AutoCompleteType.Strong;
                                            txt.Properties.Mask.EditMask = Reckoner.References.Current.RegularExpForAmount;
                                            txt.Properties.Mask.MaskType = MaskType.RegEx;
                                            txt.Properties.Mask.ShowPlaceHolders = false;
                                            txt.Properties.Mask.UseMaskAsDisplayFormat = true;
                                            txt.Properties.Mask.IgnoreMaskBlank = true;
                                        }
                                    }
                                    // A NOT NULL column makes the text box required. The exception
                                    // is pack_cd on T_sal_prod_pack_det, which stays optional.
                                    if (dv[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper())
                                    {
                                        isCondition = true;
                                        if (Cntrl.Name.ToString().Trim() == "pack_cd" && TableName.ToUpper() == "T_sal_prod_pack_det".ToUpper()) isCondition = false;
                                    }

                                    // For text boxes, this column on this table is required
                                    // whatever its AllowDBNull value.
                                    if (Cntrl.Name.ToString().Trim() == "inm_itm_std_rat" && TableName.ToUpper() == "t_in_item_master".ToUpper())
                                        isCondition = true;
                                    break;
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    ComboBoxEdit cmd = (ComboBoxEdit)Cntrl;
                                    if (cmd.Properties.ReadOnly == true) break;
                                    // When AllowDBNull is non-empty, the field is required exactly
                                    // when that value reads "false", compared case-insensitively.
                                    // An empty value leaves isCondition false.
                                    if (dv[i]["AllowDBNull"].ToString().ToUpper() != string.Empty.ToUpper()) isCondition = (dv[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) ? true : false;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    DateEdit date = (DateEdit)Cntrl;
                                    if (date.Properties.ReadOnly == true) break;
                                    if (dv[i]["AllowDBNull"].ToString().ToUpper() != string.Empty.ToUpper()) isCondition = (dv[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) ? true : false;
                                    break;

                                case "DevExpress.XtraEditors.CheckEdit":
                                    CheckEdit chk = (CheckEdit)Cntrl;
                                    if (chk.Properties.ReadOnly == true) break;
                                    if (dv[i]["AllowDBNull"].ToString().ToUpper() != string.Empty.ToUpper()) isCondition = (dv[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) ? true : false;
                                    break;
                                case "DevExpress.XtraEditors.LookUpEdit":
                                    LookUpEdit lkp = (LookUpEdit)Cntrl;
                                    if (lkp.Properties.ReadOnly == true) break;
                                    // A lookup is required for a NOT NULL column and always for
                                    // inm_itm_acc_no. The line below makes iipd_stk_acc_cd on
                                    // t_inv_item_iss_pur_det optional even when its column is NOT
                                    // NULL.
                                    isCondition = (dv[i]["AllowDBNull"].ToString().ToUpper() == "false".ToUpper()) || Cntrl.Name.ToString().Trim() == "inm_itm_acc_no";
                                    if (Cntrl.Name.ToString().Trim() == "iipd_stk_acc_cd" && TableName.ToUpper() == "t_inv_item_iss_pur_det".ToUpper()) isCondition = false;
                                    break;


                            }
                        }
                        if (isCondition)
                        {
                            // The rule fails when the control is blank and shows "Please enter a
                            // value", with the error icon placed to the right of the control.
                            ConditionValidationRule conditionValidationRule = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "Please enter a value" };
                            DxValidation.SetValidationRule(Cntrl, conditionValidationRule);
                            DxValidation.SetIconAlignment(Cntrl, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Rethrowing as a plain Exception keeps only the message, so the original
                // exception type and stack trace are lost.
                throw new Exception(ex.Message);
            }
        }
        public bool Validate()
        {
            // Checks every control that has a rule in the provider, including rules added outside
            // this class, and returns false if any of them fails.
            return DxValidation.Validate();
        }
        /// <summary>
        /// Walks only the group's direct items and skips tabbed groups. Setting the operator to
        /// None keeps the rule attached but lets it pass. A rule that is not a
        /// ConditionValidationRule makes the cast throw, and that exception is rethrown as a plain
        /// Exception.
        /// </summary>
        public void RemoveValidation(LayoutControlGroup Layout)
        {
            try
            {
                for (int j = 0; j < Layout.Items.Count; j++)
                {
                    // Tabbed groups are skipped. Of the other items, only LayoutControlItems are checked.
                    if (Layout.Items[j].GetType().ToString() != "DevExpress.XtraLayout.TabbedControlGroup")
                    {
                        LayoutControlItem item = Layout.Items[j] as LayoutControlItem;
                        if (item != null && item.Control != null)
                        {
                            ValidationRuleBase valid = DxValidation.GetValidationRule(item.Control);
                            if (valid != null)
                                if (((ConditionValidationRule)valid).ConditionOperator == ConditionOperator.IsNotBlank) ((ConditionValidationRule)valid).ConditionOperator = ConditionOperator.None;
                        }
                    }
                }
            }
            catch(Exception ex)
            { throw new Exception(ex.Message); }
        }
        /// <summary>
        /// Relaxes the rule on a single item the same way, so a later Validate passes for that
        /// item. Rules with operators other than IsNotBlank are left unchanged.
        /// </summary>
        public void RemoveValidation(LayoutControlItem item)
        {
            try
            {
                ValidationRuleBase valid = DxValidation.GetValidationRule(item.Control);
                if (valid != null)
                    if (((ConditionValidationRule)valid).ConditionOperator == ConditionOperator.IsNotBlank) ((ConditionValidationRule)valid).ConditionOperator = ConditionOperator.None;
                
            }
            catch (Exception ex)
            { throw new Exception(ex.Message); }
        }
    }
}
