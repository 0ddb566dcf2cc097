namespace iReckoner.Masters.PeriodMaster
{
    /// <summary>
    /// The periods of a year as the year master opens them (Period button): the period master
    /// screen, captioned with the year.
    /// </summary>
    public class ireckPeriodMaster : frmPeriodMaster
    {
        public ireckPeriodMaster(string Caption, string YearId, string YearName) : base()
        {
            this.Text = Caption + " " + YearName;
        }
    }
}
