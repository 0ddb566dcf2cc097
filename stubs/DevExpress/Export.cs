// Stand-in support (not a DevExpress type): writes a table to the file formats the program exports to,
// through served packages where one writes the format.
using System;
using System.Data;
using System.Drawing.Imaging;

namespace DevExpress.StandInSupport
{
    public static class TableExport
    {
        public static void ToXlsx(DataTable table, string path) { throw new NotImplementedException(); }
        public static void ToXls(DataTable table, string path) { throw new NotImplementedException(); }
        public static void ToCsv(DataTable table, string path, string separator = ",") { throw new NotImplementedException(); }
        public static void ToText(DataTable table, string path, string separator = "\t") { throw new NotImplementedException(); }
        public static void ToHtml(DataTable table, string path, string title = null) { throw new NotImplementedException(); }
        public static void ToMht(DataTable table, string path, string title = null) { throw new NotImplementedException(); }
        public static void ToRtf(DataTable table, string path, string title = null) { throw new NotImplementedException(); }
        public static void ToPdf(DataTable table, string path, string title = null) { throw new NotImplementedException(); }
        public static void ToImage(DataTable table, string path, ImageFormat format, string title = null) { throw new NotImplementedException(); }
    }
}
