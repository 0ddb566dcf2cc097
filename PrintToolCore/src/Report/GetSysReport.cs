/*
 * Picks the DevExpress report object to build for a report id and sub-query index, in a list form
 * and a page form. Both methods build the same lookup key and branch on Current.AppType. For
 * iReckoner, known keys map to generic report classes typed by a data-source class, and other keys
 * fall back to a general report. Reckoner4 always gets the general report, and any other app type
 * gets null.
 */
using DevExpress.XtraReports.UI;
using PrintToolCore.Report;
using PrintToolCore.DataSources.SysReport;

namespace PrintToolCore.Report
{
    public class GetSysReport
    {

        /// <summary>
        /// ListView
        /// </summary>
        public XtraReport GetListReport(string ReportId, string SubQueryIndex = "1")
        {
            // The key joins the id and index, so ReportId "3_2_5" with the default index gives
            // "3_2_5[1]". Every case below ends in "[1]", so any other index falls through to the
            // default.
            var key = ReportId + "[" + SubQueryIndex + "]";

            if (Current.AppType == ApplicationType.iReckoner)
            {
                switch (key)
                {
                    // 販売管理資料
                    case "3_2_1[1]": //見積書一覧
                    case "3_2_2[1]": //受注書一覧
                    case "3_2_3[1]": //納品書一覧
                    case "3_2_4[1]": //売上伝票一覧

                    // 在庫管理
                    case "5_2_1[1]": //在庫移動一覧
                    case "5_2_2[1]": //棚卸単票一覧
                    case "5_2_3[1]": //棚卸一覧
                    case "5_2_4[1]": //月次締処理
                    case "5_2_5[1]": //期間損益処理

                    // 購買管理帳票
                    case "4_2_1[1]": //発注書一覧
                    case "4_2_2[1]": //入荷一覧
                        // Eleven stacked case labels fall through to this one return, so all of
                        // them share the document-register list source.
                        return new BaseSysReportReport<DocRegisterListReportSource>();

                    // 販売管理資料
                    case "3_2_5[1]": //売上集計表（リスト）
                        return new BaseSysReportReport<SalesSummaryListReportSource>();

                    // 在庫管理
                    case "5_2_6[1]": //商品有高帳
                        return new BaseSysReportReport<StockLedgerListReportSource>();

                    case "5_2_7[1]": //継続用在庫集計
                        return new BaseSysReportReport<StockSummaryListReportSource>();

                    case "5_2_8[1]": //棚卸用在庫集計
                        return new BaseSysReportReport<StockAvlListReportSource>();

                    default:
                        // Unknown iReckoner keys still get a report here rather than null.
                        return new ListReportReport();
                }
            }
            else if (Current.AppType == ApplicationType.Reckoner4)
            {
                return new ListReportReport();
            }
            // Reached only when AppType is neither value tested above, so callers must handle a
            // null report.
            return null;
        }


        /// <summary>
        /// Page counterpart of GetListReport, with the same keys and app-type branching but
        /// page-form data sources.
        /// </summary>
        public XtraReport GetPageReport(string ReportId, string SubQueryIndex = "1")
        {
            var key = ReportId + "[" + SubQueryIndex + "]";

            if (Current.AppType == ApplicationType.iReckoner)
            {
                switch (key)
                {
                    // 販売管理資料
                    case "3_2_1[1]": //見積書一覧
                    case "3_2_2[1]": //受注書一覧
                    case "3_2_3[1]": //納品書一覧
                    case "3_2_4[1]": //売上伝票一覧

                    // 在庫管理
                    case "5_2_1[1]": //在庫移動一覧
                    case "5_2_2[1]": //棚卸単票一覧
                    case "5_2_3[1]": //棚卸一覧
                    case "5_2_4[1]": //月次締処理
                    case "5_2_5[1]": //期間損益処理

                    // 購買管理帳票
                    case "4_2_1[1]": //発注書一覧
                    case "4_2_2[1]": //入荷一覧
                        // Unlike the list form, these keys use BaseSysSingleReport instead of
                        // BaseSysReportReport.
                        return new BaseSysSingleReport<DocRegisterReportSource>();

                    // 販売管理資料
                    case "3_2_5[1]": //売上集計表（リスト）
                        return new BaseSysReportReport<SalesSummaryReportSource>();

                    // 在庫管理
                    case "5_2_6[1]": //商品有高帳
                        return new BaseSysReportReport<StockLedgerReportSource>();

                    case "5_2_7[1]": //継続用在庫集計
                        return new BaseSysReportReport<StockSummaryReportSource>();

                    case "5_2_8[1]": //棚卸用在庫集計
                        // This key also switches to BaseSysSingleReport, while 3_2_5, 5_2_6 and
                        // 5_2_7 keep BaseSysReportReport.
                        return new BaseSysSingleReport<StockAvlReportSource>();

                    default:
                        return new MailMergeReport();
                }
            }
            else if (Current.AppType == ApplicationType.Reckoner4)
            {
                return new MailMergeReport();
            }
            // As in GetListReport, other app types yield null.
            return null;
        }


    }
}
