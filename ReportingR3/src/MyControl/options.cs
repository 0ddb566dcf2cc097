namespace Reporting.R3.MyControl
{
    /// <summary>
    /// An item of a combo box: the text shown (Desc) and the value it stands for (Value), e.g. a
    /// layout style and its template file.
    /// </summary>
    public class options
    {
        public options(string Desc, string Value)
        {
            this.Desc = Desc;
            this.Value = Value;
        }
        public string Desc { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return Desc;
        }
    }
}
