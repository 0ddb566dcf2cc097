/*
 * Builds one DevExpress editor for a single report parameter, chosen by the ColumnEditorTyp passed
 * in, and reads or writes its value as a string. The constructor stores the ID and type, takes the
 * first entry of values as the default, and calls CreateControl, which adds the editor as this
 * control's child. GetValue and SetValue then work on that first child and branch on its editor
 * class. Text-based editors are read through Text, and the check box through EditValue, which
 * holds "Y" or "N".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace Reporting.R3.ReportViewer.UserControls {
    public class ParamControl : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Picks which editor CreateControl builds, so it must be set before CreateControl runs.
        /// </summary>
        private ColumnEditorTyp type;
        private string id;

        public ColumnEditorTyp Type {
            get { return this.type; }
            set { this.type = value; }
        }
        public string ID {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// values is used in two ways: its first entry is the default for the text and check box
        /// editors, and the whole array becomes the items of the DropDown editor.
        /// </summary>
        public ParamControl(string id, ColumnEditorTyp type, string[] values) {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            this.Type = type;
            this.ID = id;

            // An empty string is the default when values is null or empty, which leaves the text
            // editors blank and the check box unchecked.
            string defaultval = "";
            if( values != null && values.Length > 0 )
                defaultval = values[0];

            // The value 100 becomes MaxLength for the four text-based editors.
            CreateControl(100, values, defaultval);
        }

        /// <summary>
        /// Reads this.Controls[0], so it depends on CreateControl having added an editor for the
        /// current Type; with no child the index is out of range.
        /// </summary>
        public string GetValue() {
            Control ctrl = (Control)this.Controls[0];
            // Date, time and combo box editors derive from TextEdit, so this branch returns their
            // shown text. A date comes back in the dd/MMM/yyyy display format, a date and time
            // in dd/MMM/yyyy HH:mm.
            if (ctrl is DevExpress.XtraEditors.TextEdit) {
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)ctrl;
                return te.Text;
            } else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit) {
                DevExpress.XtraEditors.ComboBoxEdit cbe = (DevExpress.XtraEditors.ComboBoxEdit)ctrl;
                if (cbe.SelectedIndex >= 0) return cbe.SelectedItem.ToString();
                return "";
            } else if (ctrl is DevExpress.XtraEditors.CheckEdit) {
                DevExpress.XtraEditors.CheckEdit cbe = (DevExpress.XtraEditors.CheckEdit)ctrl;
                // The check box's EditValue is "Y" when checked and "N" when unchecked, so that is
                // the string returned.
                return cbe.EditValue.ToString();
            }
            // An empty string is returned for a child that matches none of the editor classes
            // tested.
            return "";
        }
        /// <summary>
        /// Mirrors GetValue and writes to the same first child through the same branches, so a
        /// string from GetValue can be passed back here.
        /// </summary>
        public void SetValue(string val) {
            Control ctrl = (Control)this.Controls[0];
            if (ctrl is DevExpress.XtraEditors.TextEdit) {
                DevExpress.XtraEditors.TextEdit te = (DevExpress.XtraEditors.TextEdit)ctrl;
                te.Text = val;
            } else if (ctrl is DevExpress.XtraEditors.ComboBoxEdit) {
                DevExpress.XtraEditors.ComboBoxEdit cbe = (DevExpress.XtraEditors.ComboBoxEdit)ctrl;
                cbe.SelectedItem = val;
            } else if (ctrl is DevExpress.XtraEditors.CheckEdit) {
                DevExpress.XtraEditors.CheckEdit cbe = (DevExpress.XtraEditors.CheckEdit)ctrl;
                // Writing "Y" checks the box and "N" clears it, matching the ValueChecked and
                // ValueUnchecked set in CreateControl.
                cbe.EditValue = val;
            }
        }

        /// <summary>
        /// Adds exactly one editor for each listed ColumnEditorTyp, each 100 pixels wide where a
        /// size is set and named "control" plus the ID, so ID "7" gives "control7". A type with no
        /// case adds nothing.
        /// </summary>
        private void CreateControl(int maxsize, string[] values, string defaultval) {
            // The number of decimal places the Decimal editor accepts, inserted into its regular
            // expression.
            int mask_decimal_point = 2;

            switch (this.Type) {
                case ColumnEditorTyp.String:
                    DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
                    txt.Name = "control" + this.ID;
                    txt.Size = new System.Drawing.Size(100, 20);
                    txt.Properties.MaxLength = maxsize;
                    txt.EditValue = defaultval;
                    this.Controls.Add(txt);
                    break;
                case ColumnEditorTyp.Integer:
                    DevExpress.XtraEditors.TextEdit txtInt = new DevExpress.XtraEditors.TextEdit();
                    txtInt.Name = "control" + this.ID;
                    txtInt.Size = new System.Drawing.Size(100, 20);
                    txtInt.Properties.MaxLength = maxsize;
                    txtInt.Properties.Mask.MaskType = MaskType.RegEx;
                    // A regular-expression mask limits typing to digits only, with no sign or
                    // decimal point.
                    txtInt.Properties.Mask.EditMask = GetRegularExpressionForInteger();
                    // Uses the mask pattern to format the displayed text as well as to check what
                    // is typed.
                    txtInt.Properties.Mask.UseMaskAsDisplayFormat = true;
                    txtInt.EditValue = defaultval;
                    this.Controls.Add(txtInt);
                    break;
                case ColumnEditorTyp.Decimal:
                    DevExpress.XtraEditors.TextEdit txtDecimal = new DevExpress.XtraEditors.TextEdit();
                    txtDecimal.Name = "control" + this.ID;
                    txtDecimal.Size = new System.Drawing.Size(100, 20);
                    txtDecimal.Properties.Mask.MaskType = MaskType.RegEx;
                    // With 2 decimal places, this mask allows input such as "12.34", "12." or ".5"
                    // but not "1.234".
                    txtDecimal.Properties.Mask.EditMask = GetRegularExpression(mask_decimal_point);
                    txtDecimal.Properties.Mask.UseMaskAsDisplayFormat = true;
                    txtDecimal.Properties.MaxLength = maxsize;
                    txtDecimal.EditValue = defaultval;
                    this.Controls.Add(txtDecimal);
                    break;
                case ColumnEditorTyp.Numeric:
                    DevExpress.XtraEditors.TextEdit txtNumeric = new DevExpress.XtraEditors.TextEdit();
                    txtNumeric.Name = "control" + this.ID;
                    txtNumeric.Size = new System.Drawing.Size(100, 20);
                    // A Numeric mask lets the editor handle number input itself, unlike the
                    // regular-expression masks on the Integer and Decimal editors.
                    txtNumeric.Properties.Mask.MaskType = MaskType.Numeric;
                    txtNumeric.Properties.Mask.UseMaskAsDisplayFormat = true;
                    txtNumeric.Properties.MaxLength = maxsize;
                    txtNumeric.EditValue = defaultval;
                    this.Controls.Add(txtNumeric);
                    break;
                case ColumnEditorTyp.DateTime:
                    DevExpress.XtraEditors.DateEdit dteDateTime = new DevExpress.XtraEditors.DateEdit();
                    dteDateTime.Name = "control" + this.ID;
                    dteDateTime.Size = new System.Drawing.Size(100, 20);
                    // The Date editor's format with hours and minutes, so a time of day can be
                    // entered and is read back.
                    dteDateTime.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy HH:mm";
                    dteDateTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dteDateTime.Properties.EditFormat.FormatString = "dd/MMM/yyyy HH:mm";
                    dteDateTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // The mask uses the same pattern as the display and edit formats, so a date
                    // typed by the user fits what GetValue later reads from Text.
                    dteDateTime.Properties.Mask.EditMask = "dd/MMM/yyyy HH:mm";
                    this.Controls.Add(dteDateTime);
                    break;
                case ColumnEditorTyp.Time:
                    DevExpress.XtraEditors.TimeEdit dteTime = new DevExpress.XtraEditors.TimeEdit();
                    dteTime.Name = "control" + this.ID;
                    // Starts at the current time, because this editor gets no default from values.
                    dteTime.EditValue = DateTime.Now;
                    dteTime.Size = new System.Drawing.Size(100, 20);
                    this.Controls.Add(dteTime);
                    break;
                case ColumnEditorTyp.True_False:
                    DevExpress.XtraEditors.ComboBoxEdit cboBoolean = new DevExpress.XtraEditors.ComboBoxEdit();
                    cboBoolean.Name = "control" + this.ID;
                    cboBoolean.Size = new System.Drawing.Size(100, 20);
                    // Fixed items, so this editor ignores values, and its text stays empty until
                    // an item is picked.
                    cboBoolean.Properties.Items.AddRange(new object[] { "True", "False" });
                    // Disabling the text box means only "True" or "False" can be chosen.
                    cboBoolean.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;   // User Can't Input
                    this.Controls.Add(cboBoolean);
                    break;
                case ColumnEditorTyp.Date:
                    DevExpress.XtraEditors.DateEdit dteDate = new DevExpress.XtraEditors.DateEdit();
                    dteDate.Name = "control" + this.ID;
                    dteDate.Size = new System.Drawing.Size(100, 20);
                    // A pattern without a time part, so only the day, month and year are shown and
                    // edited.
                    dteDate.Properties.DisplayFormat.FormatString = "dd/MMM/yyyy";
                    dteDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dteDate.Properties.EditFormat.FormatString = "dd/MMM/yyyy";
                    dteDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.Controls.Add(dteDate);
                    break;
                case ColumnEditorTyp.DropDown:
                    DevExpress.XtraEditors.ComboBoxEdit cboDropDown = new DevExpress.XtraEditors.ComboBoxEdit();
                    cboDropDown.Name = "control" + this.ID;
                    cboDropDown.Size = new System.Drawing.Size(100, 20);
                    // A null values array leaves the list empty instead of failing in AddRange.
                    if (values != null)
                        cboDropDown.Properties.Items.AddRange(values);
                    cboDropDown.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;   // User Can't Input
                    this.Controls.Add(cboDropDown);
                    break;
                case ColumnEditorTyp.CheckBox:
                    DevExpress.XtraEditors.CheckEdit chkCheckBox = new DevExpress.XtraEditors.CheckEdit();
                    chkCheckBox.Name = "control" + this.ID;
                    // Stores "Y" or "N" instead of a bool, which keeps GetValue and SetValue
                    // working on strings for every editor type.
                    chkCheckBox.Properties.ValueChecked = "Y";
                    chkCheckBox.Properties.ValueUnchecked = "N";
                    // An empty default becomes "N", so the box starts unchecked; any other default
                    // is stored as given.
                    chkCheckBox.EditValue = defaultval == "" ? "N" : defaultval;
                    // The caption is cleared so that only the box itself shows.
                    chkCheckBox.Text = "";
                    this.Controls.Add(chkCheckBox);
                    break;
            }
        }

        /// <summary>
        /// Gives the pattern for one or more digits, used as the Integer editor's mask.
        /// </summary>
        internal string GetRegularExpressionForInteger() {
            string regularExpression = @"\d+";
            try {
                regularExpression = regularExpression.Replace("R", Convert.ToString(0));
            } catch (Exception exp) {
                throw new Exception(exp.Message);
            }
            return regularExpression;
        }
        internal string GetRegularExpression(int DecimalPoint) {
            // The "R" in the pattern is replaced by the number of decimal places, so 2 turns it
            // into \d*\.?\d{0,2}: digits, an optional point, then up to two digits.
            string regularExpression = @"\d*\.?\d{0,R}";
            try {
                regularExpression = regularExpression.Replace("R", DecimalPoint.ToString());
            } catch (Exception exp) {
                throw new Exception(exp.Message);
            }
            return regularExpression;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The components container is disposed only when called from Dispose(), not from the
            // finalizer, and only if it was created.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ParamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ParamControl";
            this.Size = new System.Drawing.Size(106, 38);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
