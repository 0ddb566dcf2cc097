namespace Report
{
    using DevExpress.XtraReports.UI;
}
