/*
 * Implements the command actions of the document view: opening referenced documents, creating,
 * editing, posting and rejecting the loaded document, printing, managing saved layouts, and
 * attaching files. Most commands read the document header from the first row of the first table of
 * dsModify. They pass the control's UnitId, DocId, DocType and DocNo to shared helpers in
 * DocEntry.Commfunc or to References.Current services. Posting reloads the view afterwards, and
 * rejecting closes the hosting form. Save, restore and reset all build the same layout file key
 * from DocId, so they address the same header and item files.
 */
namespace View
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports.UI;
    using Reckoner.References;
    using Reckoner.References.Common;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using References = Reckoner.References;

    public partial class DocView : UserControl
    {
        /// <summary>
        /// Handles the Click event of the RefDocSlNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RefDocSlNo_Click(object sender, EventArgs e)
        {
            try
            {
                // TickCount is read before the window opens and again after it, and the pair goes
                // to internetSpeedTime. For the modeless view this spans only construction and
                // Show, while for the modal grid it includes the whole time the dialog stayed
                // open.
                Double TimeStarted = System.Environment.TickCount;
                // A single reference shows its serial number in RefDocSlNo, so its details come
                // from the first DocRef row. Empty text or "Multiple" falls through to a dialog
                // listing every row of DocRef.
                if (!string.IsNullOrEmpty(RefDocSlNo.Text.ToString()) && RefDocSlNo.Text != "Multiple")
                {
                    (new ireckView(References.Current.CompId, DocRef.Rows[0]["RefUnitId"].ToString(), DocRef.Rows[0]["RefDocId"].ToString(), DocRef.Rows[0]["RefDocType"].ToString(), DocRef.Rows[0]["RefDocNo"].ToString()) { HeaderName = DocRef.Rows[0]["RefDocTypeName"].ToString() + " View [ " + RefDocSlNo.Text.ToString() + " ]", Text = DocRef.Rows[0]["RefDocTypeName"].ToString() + " View [ " + RefDocSlNo.Text.ToString() + " ]", Name = DocRef.Rows[0]["RefDocTypeName"].ToString() + " View [ " + RefDocSlNo.Text.ToString() + " ]", MdiParent = References.Current.AppMDI }).Show();
                }
                else
                {
                    (new ViewGrid("Document Reference", UnitId, DocId, DocType, DocNo, DocRef, "") { StartPosition = FormStartPosition.CenterParent }).ShowDialog();
                }
                Double TimeEnded = System.Environment.TickCount;
                References.Current.internetSpeedTime(TimeStarted, TimeEnded);
            }
            catch (System.Exception ex)
            {
                // Any failure, such as an empty DocRef table or a missing column, is shown as a
                // message box instead of reaching the caller.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Opens a new entry form for the same unit, document id and type as the loaded document,
        /// as an MDI child of the application window. There is no try/catch, so an empty dsModify
        /// throws to the caller.
        /// </summary>
        public void new_Click()
        {
            Double TimeStarted = System.Environment.TickCount;
            (new DocEntry.FrmDocEntry(dsModify.Tables[0].Rows[0]["UnitId"].ToString(), dsModify.Tables[0].Rows[0]["DocId"].ToString(), dsModify.Tables[0].Rows[0]["DocType"].ToString(), "") { Name = dsModify.Tables[0].Rows[0]["RefDocTypeName"].ToString() + " View [ " + RefDocSlNo.Text.ToString() + " ]", MdiParent = References.Current.AppMDI }).Show();
            Double TimeEnded = System.Environment.TickCount;
            References.Current.internetSpeedTime(TimeStarted, TimeEnded);
        }
        public void Edit_Click()
        {
            // ObjParent is assigned before the call so Commfunc knows which form hosts this view.
            // The serial number, status and date come from the loaded header row.
            DocEntry.Commfunc.ObjParent = this.ParentForm; DocEntry.Commfunc.Edit_Click(UnitId, DocId, DocType, DocNo, dsModify.Tables[0].Rows[0]["DocSlNo"].ToString(), dsModify.Tables[0].Rows[0]["Status"].ToString(), Convert.ToDateTime(dsModify.Tables[0].Rows[0]["DocDate"]));
        }
        internal void PostDocument()
        {
            try
            {
                DocEntry.Commfunc.ObjParent = this.ParentForm;
                // HeadAttr40 and PartyId are read with Convert.ToString, so DBNull becomes an
                // empty string instead of throwing. Commfunc shows the server's answer.
                DocEntry.Commfunc.NewPostDocument(UnitId, Convert.ToString(dsModify.Tables[0].Rows[0]["PartyId"]), Convert.ToString(dsModify.Tables[0].Rows[0]["HeadAttr40"]), DocId, DocType, DocNo, Convert.ToDateTime(dsModify.Tables[0].Rows[0]["DocDate"]), true);

                // The header and grid are reloaded so the view reflects the document after
                // posting. If posting throws, the reload is skipped and only the message appears.
                LoadView();
                LoadGrid(dsModify);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner");
            }
        }
        internal void RejectDocument()
        {
            try
            {
                try
                {
                    // The date is converted from the field's string form here, while the other
                    // commands convert the field value directly. Only when RejectDocument returns
                    // without throwing is the hosting form closed through _par.
                    DocEntry.Commfunc.ObjParent = this.ParentForm; DocEntry.Commfunc.RejectDocument(UnitId, DocId, DocType, DocNo, dsModify.Tables[0].Rows[0]["DocSlNo"].ToString(), dsModify.Tables[0].Rows[0]["Status"].ToString(), Convert.ToDateTime(dsModify.Tables[0].Rows[0]["DocDate"].ToString()));
                    _par.CloseForm();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "iReckoner");
                }
            }
            finally
            {
                // The status bar text is cleared and pending messages are pumped whether or not
                // the rejection succeeded.
                References.Current.UpdateStatus(string.Empty);
                Application.DoEvents();
            }
        }
        public void Print()
        {
            try
            {

                // Print and PrintPriview differ only in the last argument to Document: false here,
                // true for preview. Any exception is swallowed without a message.
                PrintTool tool = new PrintTool();
                tool.Document(DocId, UnitId, "0000", DocNo,false);
            }
            catch (Exception)
            {
            }
        }
        public void PrintPriview()
        {
            try
            {

                PrintTool tool = new PrintTool();
                tool.Document(DocId, UnitId, "0000", DocNo,true);
            }
            catch (Exception)
            {
            }
        }
        internal void EditLayout()
        {
            try
            {
                // Opens the layout customization form so the header items can be rearranged. The
                // changes persist only when SaveLayout is run.
                layoutControl1.ShowCustomizationForm();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        public void RestoreLayout()
        {


            try
            {
                References.Current.UpdateStatus("Restore Layout"); Application.DoEvents();
                string layoutfile = DocId;
                string FilePath = "";
                string FilePath2 = "";
                // In the POS module this one document id gets a separate "_POS" layout file.
                // RestoreDefault and SaveLayout apply the same rule, so all three commands use the
                // same file key.
                if (References.Current.ModuleName == "POS" && DocId == "30000027") layoutfile += "_POS";
                // The header layout for layoutControl1 and the item layout for gv_product are
                // stored as separate files, told apart by "Header" and "Item". Each file is
                // applied only if it exists, so a missing file leaves the current layout in place.
                FilePath = References.Current.GetRestoreLayoutFilePath(CompId,UnitId, layoutfile, DocType, "Header", "Doc_View",References.Current.LayoutType.MasterData);
                if (File.Exists(FilePath))
                    layoutControl1.RestoreLayoutFromXml(FilePath);
                FilePath2 = References.Current.GetRestoreLayoutFilePath(CompId,UnitId, layoutfile, DocType, "Item", "Doc_View",References.Current.LayoutType.MasterData);
                if (File.Exists(FilePath2))
                    gv_product.RestoreLayoutFromXml(FilePath2, OptionsLayoutBase.FullLayout);
            }
            catch (Exception)
            {
            }


        }
        internal void RestoreDefault()
        {
            try
            {
                string layoutfile = DocId;
                if (References.Current.ModuleName == "POS" && DocId == "30000027") layoutfile += "_POS";
                // Here the path lookup gets an extra true argument. For each file that exists, the
                // node service is given the file name to restore the default template, and then
                // the local file is deleted before LoadView rebuilds the view.
                var FilePath = References.Current.GetRestoreLayoutFilePath(CompId,UnitId, layoutfile, DocType, "Header", "Doc_View",References.Current.LayoutType.MasterData,true);
                if (File.Exists(FilePath))
                {
                    FileInfo fi = new FileInfo(FilePath);
                    References.Current.NodeService.restoredefaultLayoutTemplate(References.Current.ClientId, "Document", fi.Name);
                    File.Delete(FilePath);
                }
                var FilePath2 = References.Current.GetRestoreLayoutFilePath(CompId,UnitId, layoutfile, DocType, "Item", "Doc_View",References.Current.LayoutType.MasterData,true);
                if (File.Exists(FilePath2))
                {
                    FileInfo fi = new FileInfo(FilePath2);
                    References.Current.NodeService.restoredefaultLayoutTemplate(References.Current.ClientId, "Document", fi.Name);
                    File.Delete(FilePath2);
                }
                LoadView();
                // This message appears even when neither layout file existed.
                XtraMessageBox.Show("Default Template Restore successfully");
            }
            catch (Exception)
            {
            }
        }
        internal void SaveLayout()
        {
            try
            {
                References.Current.UpdateStatus("Saving Layout"); Application.DoEvents();
                string str = References.Current.Template_path;
                string savelayout = DocId;
                if (References.Current.ModuleName == "POS" && DocId == "30000027") savelayout += "_POS";

                // The header and grid layouts are saved under the same key, so RestoreLayout finds
                // them again by the "Header" and "Item" parts.
                References.Current.SaveLayoutToXml(layoutControl1, CompId, UnitId, savelayout, DocType, "Header", "Doc_View",References.Current.LayoutType.MasterData);
                References.Current.SaveGridLayoutToXml(gv_product, CompId, UnitId, savelayout, DocType, "Item", "Doc_View",References.Current.LayoutType.MasterData);
                XtraMessageBox.Show("Template Saved Successfully", "iReckoner");
            }
            catch (Exception eea)
            {
                XtraMessageBox.Show(eea.Message);
            }
            finally
            {
                References.Current.UpdateStatus(string.Empty);
                Application.DoEvents();
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }


     

        private void GeneralTerm_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is refreshed on each hover, so it follows the current text; empty text
            // leaves the previous tooltip unchanged.
            if (!string.IsNullOrEmpty(GeneralTerm.Text)) GeneralTerm.ToolTip = GeneralTerm.Text;
        }

        private void DocRemarks_MouseHover(object sender, EventArgs e)
        {
            // Works the same way as the GeneralTerm hover, for the remarks field.
            if (!string.IsNullOrEmpty(DocRemarks.Text)) DocRemarks.ToolTip = DocRemarks.Text;
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }

        private void hyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Uploads a chosen file as an attachment and then records an "Attachment" entry in the
            // document's history.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Title = "Select File To Attech";
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(dlg.FileName);
                string fileName = fi.Name;
                string fileFullName = fi.FullName;
                string fileType = fi.Extension;
                // Integer division rounds the size down to whole kilobytes; for example, 1536
                // bytes gives "1 KB ".
                string fileSize = (fi.Length / 1024).ToString() + " KB ";

                // The document number and "_1" are inserted before the extension; for example,
                // "report.pdf" with DocNo "D12" becomes "report_D12_1.pdf".
                fileName = fileName.Replace(Convert.ToString(fileType), "") + "_" + DocNo + "_1" + Convert.ToString(fileType);

                if (fileName.Length > 0)
                {
                    // The upload runs before the history rows are built, outside the try below, so
                    // an upload failure ends the handler before any history is written.
                    References.Current.NodeService.SaveEntityFile("Docs", fileName, fileFullName);
                    try
                    {
                        DataTable dt = new DataTable();
                        // Both queries return no rows and serve only to fetch the schemas of
                        // t_history and t_history_detail. Clone copies those columns, so the new
                        // rows match the server tables.
                        string Sqry = @"select * from t_history where 1=2;
                                     select * from t_history_detail where 1=2;";
                        DataSet dshist = References.Current.NodeService.ExecuteSelectStatement(References.Current.Profileid, Sqry);

                        DataTable dt_hist = dshist.Tables[0].Clone();
                        DataRow dr = dt_hist.NewRow();
                        dr["Id"] = DBNull.Value;
                        dr["JournalType"] = "Document";
                        dr["JournalId"] = DocId;
                        // JournalNo is set only when DocNo has a value; otherwise the column keeps
                        // its default.
                        if (!string.IsNullOrEmpty(DocNo)) dr["JournalNo"] = DocNo;
                        dr["UserId"] = References.Current.UserId;
                        dr["CreatedDate"] = DateTime.UtcNow;
                        dr["PrivateNotes"] = "0";
                        dt_hist.Rows.Add(dr);
                        dt_hist.TableName = "t_history";

                        DataTable dt_hist_det = dshist.Tables[1].Clone();
                        dt_hist_det.TableName = "t_history_detail";
                        DataRow drHistDet = dt_hist_det.NewRow();
                        // The Id columns of both rows are left as DBNull, and the detail row's
                        // HistoryId is not linked here to the header row.
                        drHistDet["Id"] = DBNull.Value;
                        drHistDet["HistoryId"] = DBNull.Value;
                        drHistDet["Property"] = "Attachment";
                        drHistDet["PropKey"] = 1;
                        drHistDet["OldValue"] = "";
                        drHistDet["Value"] = fileName;
                        dt_hist_det.Rows.Add(drHistDet);

                        DataSet dsnew = new DataSet();
                        dsnew.Tables.Add(dt_hist);
                        dsnew.Tables.Add(dt_hist_det);

                        // Both tables are sent together under the "History" entity, and the
                        // returned string decides which message is shown.
                        string error = References.Current.NodeService.SaveIndependentMasters(References.Current.Profileid, "History", dsnew);
                        if (error != null)
                        {
                            XtraMessageBox.Show("Attachment Successfully Added.");

                        }
                        else
                        {
                            XtraMessageBox.Show("Attachment Failed.");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when called from Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
