// Stand-in for the DevExpress WinForms suite (no registry serves it): DevExpress.XtraEditors.DXErrorProvider.
// Error icons inside the editors (BaseEdit.ErrorText), a WinForms ErrorProvider for other controls; validation rules checked for real. Only the members the
// program calls; not the real library.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Mimics the DevExpress error and validation providers. DXValidationProvider keeps one rule
    /// per control and checks it when Validate is called, or on the control's Validated event
    /// unless the mode is Manual. The rule gets EditValue for a BaseEdit and Text for any other
    /// control. After each check it raises an event, updates the list of invalid controls, and
    /// shows or clears the error. DXErrorProvider keeps its own error texts and types per control.
    /// Both classes show errors through ShowError, which sets ErrorText on a BaseEdit and uses a
    /// WinForms ErrorProvider for other controls.
    /// </summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ValidationMode { Default, Auto, Manual }

    /// <summary>Error icons on controls; HasErrors says whether any control has an error text.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();
        public DXErrorProvider() { BlinkStyle = ErrorBlinkStyle.NeverBlink; }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public bool HasErrors { get { foreach (var e in errors.Values) if (!string.IsNullOrEmpty(e)) return true; return false; } }
        public bool HasErrorsOfType(ErrorType type) { foreach (var kv in errors) if (!string.IsNullOrEmpty(kv.Value) && GetErrorType(kv.Key) == type) return true; return false; }

        public new void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) { errors.Remove(control); types.Remove(control); DXValidationProvider.ShowError(this, control, ""); return; }
            errors[control] = errorText; types[control] = errorType;
            DXValidationProvider.ShowError(this, control, errorText);
        }
        public new string GetError(Control control) { string s; return control != null && errors.TryGetValue(control, out s) ? s : ""; }
        public ErrorType GetErrorType(Control control) { ErrorType t; return control != null && types.TryGetValue(control, out t) ? t : ErrorType.None; }
        public void ClearErrors() { foreach (var c in new List<Control>(errors.Keys)) DXValidationProvider.ShowError(this, c, ""); errors.Clear(); types.Clear(); }
        public new void Clear() { ClearErrors(); }
        public Control[] GetControlsWithError() { var l = new List<Control>(); foreach (var kv in errors) if (!string.IsNullOrEmpty(kv.Value)) l.Add(kv.Key); return l.ToArray(); }
        public Control[] GetControlsWithError(ErrorType type) { var l = new List<Control>(); foreach (var kv in errors) if (!string.IsNullOrEmpty(kv.Value) && GetErrorType(kv.Key) == type) l.Add(kv.Key); return l.ToArray(); }
        /// <summary>
        /// Both refresh methods do nothing in this stub, unlike DevExpress, where they redraw the
        /// error icons. Each icon here is updated only when SetError or ClearErrors runs.
        /// </summary>
        public void RefreshControls() { }
        public void RefreshControl(Control control) { }
    }

    /// <summary>A rule a control's value must meet.</summary>
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "Invalid value";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    public class ValidationRule : ValidationRuleBase
    {
        public override bool Validate(Control control, object value) { return true; }
    }

    /// <summary>Compares the value with Value1 / Value2 using ConditionOperator (IsNotBlank: not null, not empty).</summary>
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { Name = name; ConditionOperator = op; }
        public ConditionValidationRule(string name, ConditionOperator op, object value1) : this(name, op) { Value1 = value1; }
        public ConditionValidationRule(string name, ConditionOperator op, object value1, object value2) : this(name, op, value1) { Value2 = value2; }
        public string Name { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public IList<object> Values { get; } = new List<object>();

        static bool IsBlank(object v) { return v == null || v is DBNull || v is string && ((string)v).Trim().Length == 0; }
        int Compare(object a, object b)
        {
            if (IsBlank(a) || IsBlank(b)) return IsBlank(a) ? (IsBlank(b) ? 0 : -1) : 1;
            decimal x, y;
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out x)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out y)) return x.CompareTo(y);
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase);
        }
        public override bool Validate(Control control, object value)
        {
            string s = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "", v1 = Convert.ToString(Value1, CultureInfo.CurrentCulture) ?? "";
            var cmp = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !IsBlank(value);
                case ConditionOperator.IsBlank: return IsBlank(value);
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return s.StartsWith(v1, cmp);
                case ConditionOperator.EndsWith: return s.EndsWith(v1, cmp);
                case ConditionOperator.Contains: return s.IndexOf(v1, cmp) >= 0;
                case ConditionOperator.NotContains: return s.IndexOf(v1, cmp) < 0;
                case ConditionOperator.AnyOf: foreach (var o in Values) if (Compare(value, o) == 0) return true; return false;
                case ConditionOperator.NotAnyOf: foreach (var o in Values) if (Compare(value, o) == 0) return false; return true;
                default: return true;
            }
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public override bool Validate(Control control, object value)
        {
            if (Control == null) return true;
            var other = DXValidationProvider.ValueOf(Control);
            int c = string.Compare(Convert.ToString(value), Convert.ToString(other), StringComparison.CurrentCulture);
            switch (CompareControlOperator)
            {
                case CompareControlOperator.Equals: return c == 0;
                case CompareControlOperator.NotEquals: return c != 0;
                case CompareControlOperator.Less: return c < 0;
                case CompareControlOperator.LessOrEqual: return c <= 0;
                case CompareControlOperator.Greater: return c > 0;
                case CompareControlOperator.GreaterOrEqual: return c >= 0;
                default: return true;
            }
        }
    }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, GreaterOrEqual, LessOrEqual }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control control) { ValidatedControl = control; }
        public Control ValidatedControl { get; private set; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    /// <summary>Rules per control; Validate() checks them all, shows error icons and says whether all passed.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly HashSet<Control> hooked = new HashSet<Control>();
        readonly ErrorProvider icons = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly List<Control> invalid = new List<Control>();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        public ValidationMode ValidationMode { get; set; }
        public bool ValidateHiddenControls { get; set; } = true;
        public ContainerControl Owner { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); RemoveControlError(control); return; }
            rules[control] = rule;
            if (hooked.Add(control))
                control.Validated += (s, e) => { if (ValidationMode != ValidationMode.Manual && rules.ContainsKey(control)) Validate(control); };
        }
        public ValidationRuleBase GetValidationRule(Control control) { ValidationRuleBase r; return control != null && rules.TryGetValue(control, out r) ? r : null; }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { if (control != null) icons.SetIconAlignment(control, alignment); }
        public ErrorIconAlignment GetIconAlignment(Control control) { return icons.GetIconAlignment(control); }

        /// <summary>The value a rule checks: EditValue of an editor, else Text.</summary>
        internal static object ValueOf(Control control)
        {
            var edit = control as BaseEdit;
            return edit != null ? edit.EditValue : control.Text;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (var c in new List<Control>(rules.Keys))
            {
                if (!ValidateHiddenControls && !c.Visible) continue;
                if (!Validate(c)) ok = false;
            }
            return ok;
        }
        public bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (control == null || !rules.TryGetValue(control, out rule)) return true;
            bool valid = rule.Validate(control, ValueOf(control));
            if (valid)
            {
                invalid.Remove(control); ShowError(icons, control, "");
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
            }
            else
            {
                var e = new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType);
                ValidationFailed?.Invoke(this, e);
                if (!invalid.Contains(control)) invalid.Add(control);
                ShowError(icons, control, e.ErrorText ?? "");
            }
            return valid;
        }
        /// <summary>An editor shows the icon inside itself, as in DevExpress; other controls get the ErrorProvider's icon beside them.</summary>
        internal static void ShowError(ErrorProvider icons, Control control, string text) { var edit = control as BaseEdit; if (edit != null) edit.ErrorText = text; else icons.SetError(control, text); }
        public IList<Control> GetInvalidControls() { return invalid.ToArray(); }
        public void RemoveControlError(Control control) { if (control == null) return; invalid.Remove(control); ShowError(icons, control, ""); }
        public void RemoveControlError(string controlName) { foreach (var c in new List<Control>(invalid)) if (c.Name == controlName) RemoveControlError(c); }
        public void Reset() { foreach (var c in new List<Control>(invalid)) RemoveControlError(c); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) icons.Dispose(); base.Dispose(disposing); }
    }
}
