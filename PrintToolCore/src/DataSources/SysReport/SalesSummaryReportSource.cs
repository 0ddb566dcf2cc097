using PrintToolCore.DataSources.Entity;

namespace PrintToolCore.DataSources.SysReport
{
    public class SalesSummaryReportSource : BaseSysReportSource<SalesSummarySource>
    {

        /// <summary>
        /// The contact info is held beside the base report data and stays null until assigned.
        /// Nothing in this class fills it.
        /// </summary>
        private PartySource party;


        /// <summary>
        /// Gets or Sets the print source for the Party's primary Contact Info
        /// </summary>
        public PartySource Party
        {
            get
            {
                return party;
            }
            set
            {
                party = value;
            }
        }
    }
}
