/*
 * Provides shared helpers for the document browser: a date-range option type and static routines
 * that export a grid, open, post, reject or derive documents, and start TDS deduction. Every
 * database call goes through Current.NodeService with Current.Profileid, and the text values
 * placed into SQL pass through SqlEscape first. Edit, post and reject first run isPeriodClose,
 * which throws when the document date falls in an active period row. Most routines show the wait
 * form and cursor inside try and always reset them in finally. Callers must set ObjParent first,
 * because it owns the confirmation boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Reckoner.References;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DocEntry.Browser;
using Reckoner.References.Common;
using Common;

namespace DocEntry.Browser
{
    /// <summary>
    /// Holds one entry for a date-range picker. The code name is kept for display, and an explicit
    /// range is parsed only when the code is not one of the fixed codes.
    /// </summary>
    public class dateoptions
    {
        public string Description;
        /// <summary>
        /// Stays default(DateTime) for the fixed codes and when parsing fails.
        /// </summary>
        DateTime From;
        DateTime To;
        /// <summary>
        /// The raw "from&amp;to" text as passed in, returned by Desc. It is null for the fixed
        /// codes.
        /// </summary>
        string Dates;
        public dateoptions(string description, string dates)
        {

            // Every parse error is swallowed. With bad text, both dates keep their defaults. If
            // the text has no '&', From is already set before Split(...)[1] throws, so only To
            // stays default.
            try
            {
                Description = description;
                // DR, AT, MT, QR and YR carry no date text, so nothing is parsed for them and Desc
                // returns null.
                if (description != "DR" && description != "AT" && description != "MT" && description != "QR" && description != "YR")
                {
                    Dates = dates;
                    From = DateTime.Parse(dates.Split('&')[0]);
                    To = DateTime.Parse(dates.Split('&')[1]);

                    // Moves To from midnight to 23:59:00 of the same day, so a filter using <=
                    // toDate includes that last day. Seconds remain zero.
                    To = To.AddHours(23);
                    To = To.AddMinutes(59);

                }
            }
            catch(Exception)
            { }
         }

        public DateTime fromDate
        {
            get
            {
                return From;
            }
        }

        public DateTime toDate
        {
            get
            {
                return To;
            }
        }

        public string Desc
        {
            get { return Dates; }
        }

        /// <summary>
        /// Returns the code rather than the dates, so a list or combo box holding these objects
        /// shows the code.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}

namespace DocEntry
{
    /// <summary>
    /// Static helpers used by the browser forms. exportTo and parentForm are process-wide static
    /// state shared by every caller.
    /// </summary>
    public static class Commfunc
    {
        /// <summary>
        /// Runs a select through the node service for the current profile and returns every result
        /// table unchanged.
        /// </summary>
        public static DataSet ExecuteQuery(string Query)
        {
            return Current.NodeService.ExecuteSelectStatement(Current.Profileid, Query);
        }
        /// <summary>
        /// Each value's number is the row index into exportData, so the order here must match the
        /// rows there.
        /// </summary>
        public enum ExportTo
        {
            HTML = 0,
            XML = 1,
            Excel_2007 = 2,
            Excel = 3,
            RTF = 4,
            PDF = 5,
            MHT = 6,
            Text = 7
        };

        /// <summary>
        /// One row per export type: dialog title suffix, save-dialog filter, and the extension key
        /// that ExportToEx matches. HTML uses the key "htm" while its filter shows *.html.
        /// </summary>
        static readonly string[,] exportData = { 
     { "HTML Document", "HTML Documents|*.html", "htm" }, 
     { "XML Document", "XML Documents|*.xml", "xml" }, 
     { "Microsoft Excel 2007 Document", "Microsoft Excel|*.xlsx", "xlsx" }, 
     { "Microsoft Excel Document", "Microsoft Excel|*.xls", "xls" }, 
     { "RTF Document", "RTF Files|*.rtf", "rtf" }, 
     { "PDF Document", "PDF Files|*.pdf", "pdf" }, 
     { "MHT Document", "MHT Files|*.mht", "mht" }, 
     { "Text Document", "Text Files|*.txt", "txt" } };
        static ExportTo exportTo;
        static Form parentForm;
        public static ExportTo Obj_ExportTo { get { return exportTo; } set { exportTo = value; } }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal.
        /// For example, O'Brien becomes O''Brien and a\b becomes a\\b. Null is returned unchanged.
        /// </summary>
        static string SqlEscape(string value)
        {
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /******************* Fnction To Check period iS Close  *************************************/
        public static void isPeriodClose(DateTime DocDate)
        {
            // Finding any matching row means the period is closed, so the method either returns
            // normally or throws, and it never returns a flag. The catch rethrows only the
            // message.
            try
            {

                // Both bounds are inclusive and compare against the date only, formatted as
                // yyyy-MM-dd. Only rows marked Active='Y' count.
                string SqlStr = "select * from t_period_master  where PeriodFrom<='" + DocDate.ToString("yyyy-MM-dd") + "' and PeriodTo >='" + DocDate.ToString("yyyy-MM-dd") + "' and Active='Y'";
                DataTable dt = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlStr).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // When several periods overlap the date, the message names only the first row
                    // returned.
                    throw new Exception("Period   is Closed for " + dt.Rows[0]["PeriodName"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }
        /******************* Fnction To Check period iS Close  *************************************/


        public static void DoShowMenu(GridView gridView1, GridHitInfo hi)
        {
            GridViewMenu menu = null;
            // Only a right-click on a column header shows a menu. Hits anywhere else do nothing.
            if (hi.HitTest == GridHitTest.Column)
            {
                menu = new GridViewColumnButtonMenu(ref gridView1);
                menu.Init(hi);
                menu.Show(hi.HitPoint);
            }

        }

        /// <summary>
        /// Asks for a file name, writes the grid in the chosen format, then offers to open the
        /// file. A negative type or a cancelled dialog returns without writing anything.
        /// </summary>
        public static void sbExport_Click(string filename,ExportTo PexportTo, GridView gridView)
        {

            try
            {
                int eType = (int)PexportTo;
                if (eType < 0) return;
                // Column 0 becomes the dialog title and column 1 the filter. These map onto
                // ShowSaveFileDialog's title and filter parameters, after the suggested name.
                string fileName = ShowSaveFileDialog(filename,exportData.GetValue(eType, 0).ToString(), exportData.GetValue(eType, 1).ToString());
                // ShowSaveFileDialog returns "" on cancel, which is why this compares against
                // string.Empty.
                if (fileName == string.Empty) return;
                if (exportData.GetValue(eType, 2).Equals("xml"))
                {
                }
                else
                {
                    ExportToEx(fileName, exportData.GetValue(eType, 2).ToString(), gridView );
                    OpenFile(fileName);
                }
            }
            catch (Exception Ex)
            {

                throw new Exception(Ex.Message);
            }
        }
        /// <summary>
        /// Suggests a file name and returns the chosen path, or "" if the user does not press OK.
        /// </summary>
        static string ShowSaveFileDialog(string name, string title, string filter)
        {
            SaveFileDialog sDialog = new SaveFileDialog();
            // An empty name falls back to the application's product name.
            if (name.Length < 1)
            {
                name = Application.ProductName;
            }
            // Keeps only the text after the last dot. For example, "Sales.Register" becomes
            // "Register". If there is no dot, LastIndexOf gives -1, dotIndex becomes 0 and the
            // name is kept whole.
            int dotIndex = name.LastIndexOf(".") + 1;
            if (dotIndex > 0) name = name.Substring(dotIndex, name.Length - dotIndex);
            sDialog.Title = "Export To " + title;
            sDialog.FileName = name;
            sDialog.Filter = filter;
            if (sDialog.ShowDialog() == DialogResult.OK)
                return sDialog.FileName;
            else return "";
        }
        /// <summary>
        /// Picks the grid's export method by extension key. A key matching none of the branches
        /// writes no file.
        /// </summary>
        static void ExportToEx(string filename, string ext, BaseView exportView)
        {
            try
            {
                Cursor pCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                PrintingSystem ps1 = new PrintingSystem();
                if (ext == "rtf") exportView.ExportToRtf(filename);
                if (ext == "pdf") exportView.ExportToPdf(filename);
                if (ext == "mht") exportView.ExportToMht(filename);
                if (ext == "htm") exportView.ExportToHtml(filename);
                if (ext == "txt") exportView.ExportToText(filename);
                if (ext == "xls") exportView.ExportToXls(filename);
                if (ext == "xlsx") exportView.ExportToXlsx(filename);
                // The cursor is put back only when the export succeeds. On failure the exception
                // is rethrown with its message only.
                Cursor.Current = pCursor;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Asks first, then hands the path to the shell with the "Open" verb, so the program
        /// associated with the extension opens it.
        /// </summary>
        static void OpenFile(string fileName)
        {

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to open this file?", "Export To...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                try
                {
                    var p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = fileName;
                    p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    p.Start();

                }

                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Owner window for the MessageBox prompts in Edit_Click and RejectDocument.
        /// </summary>
        public static Form ObjParent { get { return parentForm; } set { parentForm = value; } }
        /// <summary>
        /// Opens a document for editing in the form that matches its DocId, after checking its
        /// period and status. It throws when editing is not allowed, and the caller has to handle
        /// that.
        /// </summary>
        public static void Edit_Click(string UnitId, string DocId, string DocType, string DocNo, string DocSlNo, string DocStatus, DateTime DocDate)
        {

            // Start tick for the elapsed time that finally passes to Current.internetSpeedTime.
            double startTime = Environment.TickCount;
            try
            {
                bool Cont = false;
                // Runs before the wait form is shown, so a closed period throws straight away.
                // finally still closes the splash and resets the cursor.
                isPeriodClose(DocDate);


                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);

                Cont = false;
                // Statuses 1, 2 and 4 need a confirmation that only role "SA" can give. Statuses 3
                // and 0 continue without a prompt. Any other status leaves Cont false and ends in
                // the "not authorised" exception.
                if (DocStatus == "1" || DocStatus == "2" || DocStatus == "4")
                {
                    // Returns two result sets. Table 0 holds the t_doc_detail rows that reference
                    // this document. Table 1 holds the description and serial number of each
                    // referencing document, used for the warning text.
                    string SqlStr = string.Format(@"select *  from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}';                
                            select t_doc_master.DocDesc ,DocSlNo from t_doc_header
                            left join
                            t_doc_master
                            on
                            t_doc_header.DocId= t_doc_master.DocId
                            where t_doc_header.DocId in(select DocId from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}')
                            and DocNo in(select DocNo from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}');", SqlEscape(DocId), SqlEscape(DocType), SqlEscape(DocNo));
                    DataSet dtset = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlStr);
                    // With no references, an SA user gets a general warning. With references, the
                    // SA user sees them listed. A non-SA user always falls to the else branch and
                    // is refused.
                    if (dtset.Tables[0].Rows.Count == 0 && Current.RoleId == "SA")
                    {
                        DialogResult result = MessageBox.Show(ObjParent, "You are about to Modify  document a posted or rejected document. This all have implication on your existing Report,Print and Transaction", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes) Cont = true;
                    }
                    else if (dtset.Tables[0].Rows.Count > 0 && Current.RoleId == "SA")
                    {
                        string RefDoc = "RefDocName     RefDocSlNo";
                        foreach (DataRow Dr in dtset.Tables[1].Rows)
                        {
                            RefDoc += "\n" + Convert.ToString(Dr["DocDesc"]) + "   " + Convert.ToString(Dr["DocSlNo"]);
                        }
                        DialogResult result = MessageBox.Show(ObjParent, "This document is used in following Document \n " + RefDoc + ".\n Do you want to update.", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes) Cont = true;
                    }
                    else
                    {
                        Cont = false;
                    }
                }
                else if (DocStatus == "3" || DocStatus == "0") Cont = true;

                if (Cont)
                {


                    // A fixed set of DocId values opens in VoucherEntry, which is given
                    // Current.UnitId rather than the UnitId argument. DocId 30000083 opens salary
                    // processing. Every other DocId opens FrmDocEntry.
                    if (DocId == "30000001" || DocId == "30000002" || DocId == "30000003" || DocId == "30000004" || DocId == "30000005" ||
                DocId == "30000006" || DocId == "30000007" || DocId == "30000008" || DocId == "30000009" || DocId == "30000010" ||
                DocId == "30000010" || DocId == "30000011" || DocId == "30000012" || DocId == "30000029" || DocId == "30000048" || DocId == "30000009" )
                    {
                        new DocEntry.Voucher.VoucherEntry(Current.UnitId, DocId, DocNo, false) { MdiParent = Current.AppMDI }.Show();
                    }
                    else if (DocId == "30000083")
                    {
                        new Payroll.iReckSalaryProcessing("Salary Processing", Current.CompId, UnitId, DocId, DocType, Current.Profileid, Current.UserId, true, DocNo) { MdiParent = Current.AppMDI }.Show();


                    }
                    else
                    {
                        // The form's Name combines the document header text with the serial
                        // number, for example "<header> View [ 12 ]".
                        new FrmDocEntry(UnitId, DocId, DocType, DocNo) { Name = DocName.SetHeader(DocId) + " View [ " + DocSlNo + " ]", MdiParent = Current.AppMDI }.Show();
                    }

                }
                else
                {
                    throw new Exception("You are not authorised to Modify the Document ,Contact System Administrator");
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so the caller gets the period, authorisation or
                // query error text.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the status bar, cursor and wait form are
                // always reset.
                double endTime = Environment.TickCount;
                Current.internetSpeedTime(startTime, endTime,"");
                Current.UpdateStatus("");
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }

        }


        /// <summary>
        /// Posts one document, creating a voucher first for certain DocIds when none exists, then
        /// emails it if posting succeeds. Errors are shown in a message box and never reach the
        /// caller.
        /// </summary>
        public static void NewPostDocument(string UnitId, string PartyId, string Amount, string DocId, string DocType, string DocNo, DateTime DocDate, bool SingleSelect=false)
        {
            double startTime = Environment.TickCount;
            try
            {   
                isPeriodClose(DocDate);
                Cursor.Current = Cursors.WaitCursor;

                PrintTool pTool = new PrintTool ();
                DataTable dt = new DataTable();

                // Looks up the serial number and date by DocNo alone. If no row exists, Rows[0]
                // throws, and the catch below shows that error.
                string SqlDate = string.Format("select DocSlNo,DocDate from t_doc_header  where t_doc_header.DocNo='{0}';", SqlEscape(DocNo));
                dt = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlDate).Tables[0];
                string Docslno = dt.Rows[0]["DocSlNo"].ToString();
                string DocDt = dt.Rows[0]["DocDate"].ToString();

                // For these four DocIds a voucher is submitted only when t_doc_voucher has no row
                // for this DocNo. This stops a repeated post from creating a second voucher.
                if (DocId == "30000027" || DocId == "30000045" || DocId == "30000028" || DocId == "30000046")
                {
                    string SqlVal = string.Format("select DocNo from t_doc_voucher  where t_doc_voucher.DocNo='{0}';", SqlEscape(DocNo));
                    DataTable DT= new DataTable();
                    DT = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlVal).Tables[0];
                    if (DT.Rows.Count == 0)
                    {
                    // The date passed is the stored DocDate text, not the DocDate argument, and
                    // Amount is passed in two positions.
                    string c = Current.NodeService.sumbitvoucher(Current.Profileid, UnitId, PartyId, DocDt, "100", Amount, "", DocId, DocType, Docslno, DocNo, Amount, Current.UserId, "P");
                    }

                }


                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                    string result = Current.NodeService.SubmitDocument(Current.Profileid, UnitId, DocId, DocType, DocNo, "",
                                        Current.UserId, "P");
                    // Bulk callers pass SingleSelect false, so each document's result text is
                    // shown only when one document is posted.
                    if (SingleSelect)
                    { DevExpress.XtraEditors.XtraMessageBox.Show(result); }
                    // The email step depends on this exact server message. Any other text,
                    // including a failure text, skips it without raising an error.
                    if (result == "Document Posted Successfully")
                    {
                        PrintTool print = new PrintTool();
                        print.DocumentEmail(DocId, UnitId, DocType, DocNo, true);
                    }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                double endTime = Environment.TickCount;
                Current.internetSpeedTime(startTime, endTime, "");
                Current.UpdateStatus("");
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }

        }



        /// <summary>
        /// Same flow as NewPostDocument without the voucher step: period check, submit with "P",
        /// optional result box, and email on the exact success text. Errors are shown, not thrown.
        /// </summary>
        public static void PostDocument(string UnitId, string DocId, string DocType, string DocNo,  DateTime DocDate, bool SingleSelect = false)
        {
            double startTime = Environment.TickCount;
            try
            {
                isPeriodClose(DocDate);
                Cursor.Current = Cursors.WaitCursor;
                PrintTool pTool = new PrintTool ();
              

                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                    string result = Current.NodeService.SubmitDocument(Current.Profileid, UnitId, DocId, DocType, DocNo, "",
                                        Current.UserId, "P");
                    if (SingleSelect)
                    { DevExpress.XtraEditors.XtraMessageBox.Show(result); }
                    if (result == "Document Posted Successfully")
                    {
                        PrintTool print = new PrintTool();
                        print.DocumentEmail(DocId, UnitId, DocType, DocNo, true);
                    }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                double endTime = Environment.TickCount;
                Current.internetSpeedTime(startTime, endTime,"");
                Current.UpdateStatus("");
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }

        }



        /// <summary>
        /// Marks a document rejected by writing Status '2' to t_doc_header, with extra steps that
        /// depend on its current status and DocId. Statuses other than 0, 1 and 3 change nothing.
        /// </summary>
        internal static void RejectDocument(string UnitId, string DocId, string DocType, string DocNo, string DocSlNo,string DocStatus, DateTime DocDate)
        {
            try
            {
                isPeriodClose(DocDate);
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                Current.UpdateStatus("Reject Document, Please Wait...");
                // Lets the wait form and status text paint before the blocking server calls.
                System.Windows.Forms.Application.DoEvents();
                
                // Status 0 is rejected directly, with no prompt and no reference check.
                if (DocStatus == "0")
                {
                    // The update matches DocType '0000' as a literal, not the DocType argument.
                    Current.NodeService.ExecuteDmlStatement(Current.Profileid, @" Update t_doc_header set Status = '2' where DocId = '" + SqlEscape(DocId) +
                    "' and DocType = '0000' and DocNo = '" + SqlEscape(DocNo) + "';");
                }
                else if(DocStatus == "1" || DocStatus == "3")
                {
                    // Voucher-type DocIds skip the reference check. After a Yes, the same batch
                    // that sets Status '2' also deletes the t_rec_pay_transaction rows whose
                    // PredVchNo and PredDocId point at this voucher.
                    if (DocId == "30000001" || DocId == "30000002" || DocId == "30000003" || DocId == "30000004" || DocId == "30000005" ||
                DocId == "30000006" || DocId == "30000007" || DocId == "30000008" || DocId == "30000009" || DocId == "30000010" ||
                DocId == "30000011" || DocId == "30000012" || DocId == "30000029" || DocId == "30000048")
                    {
                        DialogResult result = DialogResult.No;
                        result = MessageBox.Show(ObjParent, "you are about to Rejected document and this all have implication on your existing Report , Print and Transaction \\n Do you want to Reject Document", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                            
                                Current.NodeService.ExecuteDmlStatement(Current.Profileid, @" Update t_doc_header set Status = '2' where DocId = '" + SqlEscape(DocId) +
                          "' and DocType = '0000' and DocNo = '" + SqlEscape(DocNo) + "';delete  from t_rec_pay_transaction where PredVchNo='" + SqlEscape(DocNo) + "' and PredDocId='" + SqlEscape(DocId) + "';");
                        
                    }
                    else
                    {

                        // Same two-result-set reference query as in Edit_Click: table 0 lists
                        // referencing detail rows and table 1 lists their document names and
                        // serial numbers.
                        string SqlStr = string.Format(@"select *  from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}';                
                                    select t_doc_master.DocDesc ,DocSlNo from t_doc_header
                                    left join
                                    t_doc_master
                                    on
                                    t_doc_header.DocId= t_doc_master.DocId
                                    where t_doc_header.DocId in(select DocId from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}')
                                    and DocNo in(select DocNo from t_doc_detail where RefDocId='{0}' and RefDocType='{1}' and RefDocNo='{2}');

                        ", SqlEscape(DocId), SqlEscape(DocType), SqlEscape(DocNo));
                        DataSet dtset = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlStr);
                        // Rejection goes ahead only when nothing references the document and the
                        // user has role "SA". A Yes deletes the t_doc_auths_trans rows for this
                        // DocNo before setting Status '2'.
                        if (dtset.Tables[0].Rows.Count == 0 && Current.RoleId == "SA")
                        {
                            DialogResult result = DialogResult.No;
                            result = MessageBox.Show(ObjParent, "you are about to Rejected document and this all have implication on your existing Report , Print and Transaction \\n Do you want to Reject Document", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.Yes)
                            {
                                Current.NodeService.ExecuteDmlStatement(Current.Profileid, @" delete   from t_doc_auths_trans where DocNo='" + SqlEscape(DocNo) + @"'; Update t_doc_header set Status = '2' where DocId = '" + SqlEscape(DocId) +
                            "' and DocType = '0000' and DocNo = '" + SqlEscape(DocNo) + "';");
                                DevExpress.XtraEditors.XtraMessageBox.Show("Document Rejected Successfully...");
                            }
                        }
                        else
                        {
                            // Reached when references exist or the user is not "SA". Either way
                            // the document stays unchanged, and a non-SA user with no references
                            // sees the header line with an empty list.
                            string RefDoc = " RefDocName     RefDocSlNo";
                            DataRow[] Distinct = dtset.Tables[0].DefaultView.ToTable(true, new string[] { "RefDocType", "RefDocNo" }).Select("RefDocNo is not null or RefDocNo <> ''");
                            foreach (DataRow Dr in dtset.Tables[1].Rows)
                            {
                                RefDoc += "\n" + Convert.ToString(Dr["DocDesc"]) + "   " + Convert.ToString(Dr["DocSlNo"]);
                            }
                            MessageBox.Show("This document is used in following Document \n " + RefDoc + "\n  Document can not be Rejected", "iReckoner",MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so callers cannot tell a failed reject
                // from a cancelled one.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "iReckoner");
            }
            finally
            {
                Current.UpdateStatus("");
                System.Windows.Forms.Application.DoEvents();
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }

        }



        /// <summary>
        /// Creates a new document of a successor type pre-filled from posted source document SrNo.
        /// When more than one successor type is defined, the user picks one. Errors are rethrown to
        /// the caller.
        /// </summary>
        public static void generateSuccessorDocument(string UnitId, string DocId, string DocType, string SrNo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                Current.UpdateStatus("Getting Successor Document List...");
                System.Windows.Forms.Application.DoEvents();
                // The source must have status "1". The value is trimmed first, so padding such as
                // "1 " still passes.
                string a = Current.NodeService.ExecuteScalar(Current.Profileid, "select Status from t_doc_header where UnitId = '" + SqlEscape(UnitId) + "' and DocId = '" + SqlEscape(DocId) + "' and DocType = '" + SqlEscape(DocType) + "' and DocNo = '" + SqlEscape(SrNo) + "';");
                if (a.Trim() != "1") throw new Exception("Document should be posted...");
                // The server's "GenerateDoc" pre-query returns the candidate successor types, one
                // per row, with their id in column "ID".
                DataSet objDataSet = Current.NodeService.GetPreQueryResult(Current.Profileid, Current.CompId, UnitId, DocId, DocType, "GenerateDoc", 0);
                // When nothing is found, the method shows a message and returns. finally still
                // clears the status, cursor and wait form.
                if (objDataSet == null || objDataSet.Tables.Count == 0 || objDataSet.Tables[0].Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No successor document found...");
                    return;
                }

                string sDocId = "";
                if (objDataSet.Tables[0].Rows.Count == 1) sDocId = objDataSet.Tables[0].Rows[0]["ID"].ToString();
                else
                {
                    // The wait form and cursor are dropped while the modal picker waits for the
                    // user, then restored once a type is chosen. Cancel returns before they are
                    // restored, and finally closes them anyway.
                    Cursor.Current = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                    FrmGenerateDocType objFrmSelect = new FrmGenerateDocType(objDataSet.Tables[0]);
                    objFrmSelect.StartPosition = FormStartPosition.CenterParent;
                    DialogResult objResult = objFrmSelect.ShowDialog();
                    if (objResult == DialogResult.Cancel) return;
                    sDocId = objFrmSelect.DocId;
                    Cursor.Current = Cursors.WaitCursor;
                    SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                }

                // A picker that closes without Cancel but with a blank DocId also ends here
                // without opening anything.
                if (sDocId.Trim() == "") return;

                Current.UpdateStatus("Opening  Successor Document Detail...");
                System.Windows.Forms.Application.DoEvents();
                // DocType "0000" with an empty DocNo opens a new, unsaved document of the chosen
                // type.
                FrmDocEntry objFrm = new FrmDocEntry(UnitId, sDocId, "0000", "");
                objFrm.Show();
                objFrm.MdiParent = Current.AppMDI;

                Current.UpdateStatus("Filling  Successor Document Detail...");
                System.Windows.Forms.Application.DoEvents();
                // Fills the new form from the source document. This runs after the form is shown
                // and parented, so GenerateDocFrom works on a live form.
                objFrm.GenerateDocFrom(UnitId, DocId, DocType, SrNo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Current.UpdateStatus("");
                System.Windows.Forms.Application.DoEvents();
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Loads a document's voucher lines and the TDS tax groups, checks that exactly one line
        /// carries a party, then opens TDSDedFrm modally with both tables. Validation failures are
        /// thrown to the caller.
        /// </summary>
        internal static void DeductTDS(string UnitId, string DocId, string DocType, string DocNo)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(null, typeof(Reckoner.References.WaitForm1), true, true, false);
                Current.UpdateStatus("Getting Document Detail, Please Wait...");
                System.Windows.Forms.Application.DoEvents();
                // Table 0 has one row per voucher line, joined with party, document definition and
                // account details. DrCr is 'Cr' for negative amounts and 'Dr' otherwise. Table 1
                // holds the tax groups with TaxCategory 3 that have both Applicable_On and
                // PrimaryAccountId set.
                string SqlStr = @"select  t_doc_defn.DocDesc ,
	                             t_doc_header. UnitId,t_doc_header.DocId,t_doc_header.DocType,t_doc_header.DocNo,t_doc_header.DocSlNo,VchSeqNo,Amount,(case when t_doc_voucher.amount < 0 then 'Cr' else 'Dr' end) DrCr,DetNarration
                                 , t_doc_voucher.AccountId,AccountRefId,AccountGroupId,AccountName,AccountType,AccountNature,AccountSubNature,DrCrType,EffectiveDate,
                                 t_doc_voucher.PartyId, cast( t_doc_voucher.PartyId as CHAR(50)) PartyId1 , PartyRefId,PartyName,t_party_master.PartyType,PartyGroupId,PartyCategory,
                                TerritoryId,t_party_master.CurrencyId,
                                PerAdd1,PerAdd2,PerCity,PerState,PerCountryId,PerZip,PerTelephone,PerTelex,PerFax,PerEmail,website	,ifnull(t_doc_voucher.Rate,'') Rate,ifnull(t_doc_voucher.DetAttr10,'') 	LastTaxCode			
                                from
	                                t_doc_header
                                join
	                                t_doc_voucher
                                on	
                                    t_doc_header.DocId = t_doc_voucher.DocId
                                    and t_doc_header.DocType = t_doc_voucher.DocType
                                    and t_doc_header.DocNo = t_doc_voucher.DocNo
                                    
                                left join                                
                                t_party_master
                                on
                                  t_doc_voucher.PartyId=  t_party_master.PartyId
								left join
                                t_doc_defn on
                                 t_doc_header.DocId = t_doc_defn.DocId
                                left join 
                                t_account_master
                                on
                                  t_doc_voucher.AccountId=  t_account_master.AccountId
                                where
	                                t_doc_header.UnitId = '" + SqlEscape(UnitId) + "' and t_doc_header.DocId = '" + SqlEscape(DocId) + @"' 
                                    and t_doc_header.DocType = '" + SqlEscape(DocType) + "' and t_doc_header.DocNo = '" + SqlEscape(DocNo) + @"';
                                select TaxGroupID,TaxGroupName,Applicable_On ,Applicable_When, PrimaryAccountId,TaxRate from t_tax_group_header where TaxCategory = 3 and ifnull(Applicable_On,'') !='' and ifnull(PrimaryAccountId,'') != '';";

                DataSet objDataSet = Current.NodeService.ExecuteSelectStatement(Current.Profileid, SqlStr);
                // A null dataset, no tables or no voucher lines all mean the document could not be
                // found.
                if (objDataSet == null || objDataSet.Tables.Count == 0 || objDataSet.Tables[0].Rows.Count == 0)
                    throw new Exception("Document Detail Not Found...");
                // Tables[1] exists whenever Tables[0] does, because both selects run in the same
                // batch, so only its row count is checked.
                if (objDataSet.Tables[1].Rows.Count == 0)
                    throw new Exception("TDS deducted tax not found please define Tax ...");
                // PartyId1 is PartyId cast to text so the filter can compare it with ''. Lines
                // with a null party are excluded as well.
                if (objDataSet.Tables[0].Select("PartyId1 <> '' ").Length == 0)
                    throw new Exception("No Credit Party is Attached...");
                // This counts lines, not distinct parties. For example, one party on two voucher
                // lines gives Length 2 and is rejected as multiple.
                if (objDataSet.Tables[0].Select("PartyId1 <> ''").Length > 1)
                    throw new Exception("Mulitple Party is Attached...");



                // Runs as a modal dialog, so finally clears the wait form and status only after
                // the TDS form closes.
                new DocEntry.Browser.TDSDedFrm(UnitId, DocId, DocType, DocNo,objDataSet) { StartPosition = FormStartPosition.CenterParent }.ShowDialog();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Current.UpdateStatus("");
                System.Windows.Forms.Application.DoEvents();
                Cursor.Current = Cursors.Default;
                SplashScreenManager.CloseForm(false);
            }
        }
    }

}
