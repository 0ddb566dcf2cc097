/*
 * Lists every .RRF file under Documents\Reckoner\MyReports, subfolders included, by full path, and
 * opens the one that is double-clicked. The file is read as a DataSet, and the first row of its
 * HeaderInfo table supplies the menu id and caption for a grid ReportData. SaveReports then opens
 * that ReportData in this form's MDI parent.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reporting.R3.ReportViewer
{
    /// <summary>
    /// All the reports the user saved under Documents\Reckoner\MyReports; a double click opens
    /// one in its viewer (SaveReports.OpenMyReportLocal).
    /// </summary>
    public class ShowAllMyreport : XtraForm
    {
        private readonly ListBox lstReports = new ListBox();

        public ShowAllMyreport()
        {
            Text = "My Reports";
            Size = new Size(500, 400);
            lstReports.Dock = DockStyle.Fill;
            Controls.Add(lstReports);
            // SpecialFolder.Personal is the user's Documents folder; if the folder is missing, the
            // list stays empty.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Reckoner", "MyReports");
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder, "*.RRF", SearchOption.AllDirectories))
                    lstReports.Items.Add(file);
            lstReports.DoubleClick += (s, e) => OpenReport(Convert.ToString(lstReports.SelectedItem));
        }

        private void OpenReport(string file)
        {
            // With nothing selected, Convert.ToString(null) gives an empty string, so a double
            // click on blank space opens nothing.
            if (file == "")
                return;
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(file);
                DataRow hdr = ds.Tables["HeaderInfo"].Rows[0];
                // A file without a MenuId column opens with an empty id; any read failure, such as
                // a missing HeaderInfo table or row, ends in the message below.
                string id = ds.Tables["HeaderInfo"].Columns.Contains("MenuId") ? Convert.ToString(hdr["MenuId"]) : "";
                new SaveReports().OpenMyReportLocal(file, new ReportData(GridType.Grid, id, Convert.ToString(hdr["Caption"])), MdiParent);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error in opening report. " + ex.Message);
            }
        }
    }
}
