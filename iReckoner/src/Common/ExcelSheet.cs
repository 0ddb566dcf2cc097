using System;
using System.Data;
using System.IO;

namespace iReckoner.Common
{
    /// <summary>
    /// Reads an Excel workbook (.xls, .xlsx) where the Jet/ACE OLE DB providers that CSVUploding
    /// uses on Windows are not there: the first sheet through ExcelDataReader, every cell as text
    /// (as the providers' IMEX=1 mode gives it).
    /// </summary>
    internal static class ExcelSheet
    {
        /// <summary>True where the OLE DB Excel providers can run (Windows .NET Framework).</summary>
        internal static bool OleDbExcel
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Type.GetType("Mono.Runtime") == null; }
        }

        /// <summary>The first sheet; HDR "Yes" makes its first row the column names.</summary>
        internal static DataTable ReadFirstSheet(string FileName, string HDR)
        {
            using (FileStream Stream = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (ExcelDataReader.IExcelDataReader Reader = ExcelDataReader.ExcelReaderFactory.CreateReader(Stream))
            {
                DataTable Dt = new DataTable(Reader.Name);
                bool Header = string.Equals(HDR, "Yes", StringComparison.OrdinalIgnoreCase);
                while (Reader.Read())
                {
                    if (Dt.Columns.Count == 0)
                        for (int i = 0; i < Reader.FieldCount; i++)
                            Dt.Columns.Add(Header && Convert.ToString(Reader.GetValue(i)).Trim() != "" && !Dt.Columns.Contains(Convert.ToString(Reader.GetValue(i)).Trim()) ? Convert.ToString(Reader.GetValue(i)).Trim() : "F" + (i + 1), typeof(string));
                    if (Header) { Header = false; continue; }
                    DataRow Row = Dt.NewRow();
                    bool Empty = true;
                    for (int i = 0; i < Math.Min(Reader.FieldCount, Dt.Columns.Count); i++)
                    {
                        object Value = Reader.GetValue(i);
                        if (Value == null) continue;
                        Row[i] = Value is DateTime ? ((DateTime)Value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
                        Empty = false;
                    }
                    if (!Empty) Dt.Rows.Add(Row);
                }
                return Dt;
            }
        }
    }
}
