/*
 * Holds a text string paired with a value string; both properties stay settable after
 * construction.
 */
namespace Reporting.DashBoard
{
    class Option
    {
        public Option(string txt, string val)
        {
            this.Text = txt;
            this.Value = val;
        }
        public string Text { get; set; }
        public string Value { get; set; }

    }
}
