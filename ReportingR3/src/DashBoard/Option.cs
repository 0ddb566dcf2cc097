/*
 * Holds a display text paired with a separate string value, both assigned by the constructor and
 * publicly settable afterwards.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Base;

namespace Reporting.R3.DashBoard
{
    internal class Option
    {
        public string Text
        { get; set; }
        public string Value
        { get; set; }

        /// <summary>
        /// Stores both arguments unchecked, so null or empty strings pass through.
        /// </summary>
        public Option(string txt, string val)
        {
            Text = txt;
            Value = val;
        }
    }
}
