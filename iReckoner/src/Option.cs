namespace iReckoner
{
    /// <summary>
    /// An item of a combo box: the text it shows and the value it stands for.
    /// </summary>
    internal class Option
    {
        private string _SelectedText;
        private string _SelectedValue;
        internal Option(string _SelectedText, string _SelectedValue)
        {
            SelectedText = _SelectedText;
            SelectedValue = _SelectedValue;
        }
        public override string ToString()
        {
            return SelectedText;
        }
        internal string SelectedText
        {
            get { return _SelectedText; }
            set { _SelectedText = value; }
        }
        internal string SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }
    }
}
