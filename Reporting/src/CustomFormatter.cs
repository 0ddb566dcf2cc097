using System;

namespace Reporting
{
    /// <summary>
    /// Formats the numbers of pivot data cells with the session's decimals and digit grouping
    /// (Current.Curr_frac, Current.Curr_num_grp_size); other values as they are.
    /// </summary>
    public class CustomFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg == null || arg == DBNull.Value) return "";
            if (!(arg is decimal || arg is double || arg is float || arg is int || arg is long || arg is short))
                return arg.ToString();
            System.Globalization.NumberFormatInfo nf = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
            nf.NumberDecimalDigits = Current.Curr_frac;
            nf.NumberGroupSizes = new int[] { Current.Curr_num_grp_size };
            return Convert.ToDecimal(arg).ToString("N", nf);
        }
    }

    /// <summary>
    /// The conditional-format window of a pivot data field (the same window as R3's).
    /// </summary>
    public class frmStyleCondition : Reporting.R3.ReportViewer.frmStyleCondition
    {
        public frmStyleCondition(System.Drawing.Point location, DevExpress.XtraPivotGrid.PivotGridField field) : base(location, field)
        {
        }
    }
}
