/*
 * Exports a DevExpress report to a file in one of several formats and then either mails that file
 * as an attachment or saves it where the user picks in a save dialog. ExportFile does the format
 * work and returns the final file name, or an empty string on failure. SendMail and SaveFile both
 * build their target name from TemplateName with slashes turned into underscores, pass it to
 * ExportFile, and act on the name it returns. Each method catches its own exceptions and shows
 * them in a message box rather than passing them to the caller.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing.Imaging;
using System.Net.Mail;

namespace PrintToolCore.Print
{
    public class PrintHelper
    {
        /// <summary>
        /// Each call creates and returns a new dictionary, and no entries are added before it is
        /// returned.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetPrintHeader(string UnitId)
        {
            System.Collections.Generic.Dictionary<string, string> drDictionary = new System.Collections.Generic.Dictionary<string, string>();
            return drDictionary;
        }

        public void SendMail(XtraReport report, string TemplateName, ExportType exportTyp, string mail_subject = "", string mail_body = "", string mail_TO = "", bool withOutlook = true, bool showDialog = true, bool isBodyHtml = false)
        {
            try
            {
                string tempFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
                // Hosts without an Internet cache folder (Mono) use the temp folder.
                if (tempFolder == "") tempFolder = System.IO.Path.GetTempPath();
                // The name becomes the cache folder plus TemplateName with "/" and "\" replaced,
                // so "Sales/Q1" as a PDF is written as "<folder>\Sales_Q1.pdf" once ExportFile
                // appends the extension.
                string exportFileName = ExportFile(report, tempFolder + @"\" + TemplateName.Replace("/", "_").Replace(@"\", "_"), exportTyp);

                // Skips mailing when the export failed (empty name) or when no file was written,
                // which happens for an export type that ExportFile's switch does not handle.
                if (exportFileName != "" && System.IO.File.Exists(exportFileName))
                {
                    var ms = new Reckoner.References.Mail.MailSend(withOutlook);
                    // An empty subject or body falls back to TemplateName, so the mail is never
                    // sent with both left blank.
                    ms.MailSubject = (mail_subject == "" ? TemplateName : mail_subject);
                    string strBody = (mail_body == "" ? TemplateName : mail_body);
                    ms.MailBody = strBody;
                    ms.IsHtmlBody = isBodyHtml;
                    ms.MailTo = mail_TO;
                    ms.Attachments.Add(exportFileName);
                    // With no recipient given, true is passed in place of showDialog, whatever the
                    // caller asked for.
                    if (String.IsNullOrEmpty(mail_TO))
                        ms.SendMail(true);
                    else
                        ms.SendMail(showDialog);
                    // The exported copy in the cache folder is removed once SendMail returns.
                    System.IO.File.Delete(exportFileName);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error in Sending Mail. " + ex.Message);
            }

        }
        /// <summary>
        /// Appends the matching extension only when the path does not already end with it, compared
        /// in lower case, so "out.PDF" is kept as is while "out" becomes "out.pdf".
        /// </summary>
        public string ExportFile(XtraReport report, string path, ExportType exportTyp)
        {
            try
            {
                string saveFile = path;
                // A type with no case here leaves nothing written and still returns the path
                // unchanged, so callers should not assume the file exists.
                switch (exportTyp)
                {
                    case ExportType.Pdf:
                        if (!saveFile.ToLower().EndsWith(".pdf"))
                            saveFile = saveFile + ".pdf";
                        report.ExportToPdf(saveFile);
                        break;
                    case ExportType.Excel_03:
                        if (!saveFile.ToLower().EndsWith(".xls"))
                            saveFile = saveFile + ".xls";
                        report.ExportToXls(saveFile);
                        break;
                    case ExportType.Excel_10:
                        if (!saveFile.ToLower().EndsWith(".xlsx"))
                            saveFile = saveFile + ".xlsx";
                        // The two xlsx cases differ only in TextExportMode: Value here, Text in
                        // Excel_10_Text below.
                        DevExpress.XtraPrinting.XlsxExportOptions xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Value);
                        xlsxOptions.ShowGridLines = true;
                        report.ExportToXlsx(saveFile, xlsxOptions);
                        break;
                    case ExportType.Excel_10_Text:
                        if (!saveFile.ToLower().EndsWith(".xlsx"))
                            saveFile = saveFile + ".xlsx";
                        DevExpress.XtraPrinting.XlsxExportOptions xlsxOptions1 = new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Text);
                        xlsxOptions1.ShowGridLines = true;
                        report.ExportToXlsx(saveFile, xlsxOptions1);
                        break;
                    case ExportType.Mht:
                        if (!saveFile.ToLower().EndsWith(".mht"))
                            saveFile = saveFile + ".mht";
                        report.ExportToMht(saveFile);
                        break;
                    case ExportType.Rtf:
                        if (!saveFile.ToLower().EndsWith(".rtf"))
                            saveFile = saveFile + ".rtf";
                        report.ExportToRtf(saveFile);
                        break;
                    case ExportType.Image:
                        // Either .jpg or .jpeg is accepted; anything else gets .jpg added.
                        if (!saveFile.ToLower().EndsWith(".jpg") && !saveFile.ToLower().EndsWith(".jpeg"))
                            saveFile = saveFile + ".jpg";
                        DevExpress.XtraPrinting.ImageExportOptions imageOptions = new DevExpress.XtraPrinting.ImageExportOptions(ImageFormat.Jpeg);
                        report.ExportToImage(saveFile, imageOptions);
                        break;
                    case ExportType.Html:
                        if (!saveFile.ToLower().EndsWith(".htm") && !saveFile.ToLower().EndsWith(".html"))
                            saveFile = saveFile + ".htm";
                        report.ExportToHtml(saveFile);
                        break;
                    case ExportType.Csv:
                        if (!saveFile.ToLower().EndsWith(".csv"))
                            saveFile = saveFile + ".csv";
                        report.ExportToCsv(saveFile);
                        break;
                }
                // Returns the name with any added extension, which can differ from the path the
                // caller passed in.
                return saveFile;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error in Exporting Data. " + ex.Message);
            }
            // Reached only after an exception, so an empty string means the export failed.
            return "";
        }

        public void SaveFile(XtraReport report, string TemplateName, ExportType exportTyp)
        {

            try
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                // Slashes are replaced so the template name can serve as a single file name in the
                // dialog.
                string temp = TemplateName.Replace("/", "_").Replace(@"\", "_");
                sfd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
                sfd.FileName = temp;
                // The filter stays empty for a type not listed below.
                string Filter = "";
                switch (exportTyp)
                {
                    case ExportType.Pdf:
                        Filter = "PDF Files|*.pdf";
                        break;
                    case ExportType.Excel_03:
                        Filter = "Microsoft Excel|*.xls";
                        break;
                    case ExportType.Excel_10:
                        Filter = "Microsoft Excel|*.xlsx";
                        break;
                    case ExportType.Excel_10_Text:
                        Filter = "Microsoft Excel|*.xlsx";
                        break;
                    case ExportType.Mht:
                        Filter = "MHT Files|*.mht";
                        break;
                    case ExportType.Rtf:
                        Filter = "RTF Files|*.rtf";
                        break;
                    case ExportType.Image:
                        // This filter names only *.jpeg, while ExportFile accepts either .jpg or
                        // .jpeg.
                        Filter = "Image Files|*.jpeg";
                        break;
                    case ExportType.Html:
                        Filter = "HTML Files|*.html";
                        break;
                    case ExportType.Csv:
                        Filter = "CSV Files|*.csv";
                        break;
                }
                sfd.Filter = Filter;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Export errors are reported inside ExportFile, which then returns an empty
                    // string; the open prompt below still appears either way.
                    string exportFileName = ExportFile(report, sfd.FileName, exportTyp);

                    if (System.Windows.Forms.MessageBox.Show("Do you want to open this file?", "Export To...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            System.Diagnostics.Process prs = new System.Diagnostics.Process();
                            // Opens the name the dialog returned, not the value ExportFile
                            // returned.
                            prs.StartInfo.FileName = sfd.FileName;
                            prs.StartInfo.Verb = "Open";
                            prs.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            prs.Start();
                        }
                        catch
                        {
                            // Any failure to start a process for the file ends up here, with the
                            // application's product name as the caption.
                            System.Windows.Forms.MessageBox.Show("Cannot find an application on your system suitable for openning the file with exported data.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error in Saving Document. " + ex.Message);
            }
        }

    }
}
