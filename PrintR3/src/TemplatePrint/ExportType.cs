using System.Drawing;

namespace Print.R3.TemplatePrint {
    /// <summary>
    /// Members start at 1, so an unset ExportType defaults to 0, which matches no named format.
    /// </summary>
    public enum ExportType {
        /// <summary>
        /// 导出为pdf格式
        /// xls格式
        /// xlsx格式
        /// mht格式
        /// rtf格式
        /// img格式
        /// html格式
        /// csv格式
        /// txt格式
        /// </summary>
        Pdf = 1,
        Excel_03 = 2,
        Excel_10 = 3,
        Mht = 4,
        Rtf = 5,
        Image = 6,
        Html = 7,
        Csv = 8,
        Excel_10_Text = 9,
        /// <summary>
        /// The names the report viewer exports with (ExportData): xls, xlsx and pdf.
        /// </summary>
        EXCEL97 = Excel_03,
        EXCEL = Excel_10,
        PDF = Pdf,
    }
}
