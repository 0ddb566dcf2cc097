namespace Report
{
    using DevExpress.XtraReports.UI;
    using ProcReports.ProcTaxTableAdapters;
}
