/*
 * Reads the current Outlook profile's default Inbox, Tasks, Contacts and Notes folders into
 * DataTables, and saves mail attachments to disk. The constructor starts Outlook and logs on to
 * the MAPI namespace held in oNS, which every other method reads. An instance must therefore be
 * constructed successfully before use, with LogOffMail called last. GetMail keeps each MailItem in
 * its row's "mail" column, and OpenAttachment expects that object back. Outlook item collections
 * are indexed from 1, so each loop runs from 1 to Count.
 */
using Microsoft.Office.Interop.Outlook;
using Attachment = Microsoft.Office.Interop.Outlook.Attachment;

namespace Reporting.Component.OutLook
{
    using System;
    
    using System.Data ;

    public class OutlookMail
    {
        /// <summary>
        /// The Outlook application and its MAPI namespace are shared by all methods for the life of
        /// this object.
        /// </summary>
        Microsoft.Office.Interop.Outlook._Application  oApp ;
        Microsoft.Office.Interop.Outlook._NameSpace oNS;

        public OutlookMail()
        {
            try
            {
                oApp = new ApplicationClass();
                oNS = oApp.GetNamespace("MAPI");
                // Logs on with no profile or password given, shows the profile dialog when one is
                // needed, and requests a new session.
                oNS.Logon(System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true);
            }
            catch (Exception ex)
            {
                // A failure to start Outlook or log on becomes a plain Exception with the original
                // message, and no object is created.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Ends the MAPI session that the constructor opened.
        /// </summary>
        public void LogOffMail()
        {
            oNS.Logoff();
        }

        /// <summary>
        /// Builds one row per mail item in the Inbox. A negative lastDays returns all items;
        /// otherwise only items received after the cutoff computed below are returned.
        /// </summary>
        public System.Data.DataTable GetMail(string type, int lastDays)
        {
            try
            {
                DataTable dtRes;
                dtRes = new System.Data.DataTable("Outlook");

                // Rows are filled by column index, so columns 0 to 12 must stay in step with the
                // assignments in the loop below.
                dtRes.Columns.Add("Priority", typeof(int));
                dtRes.Columns.Add("Attachment", typeof(int));
                dtRes.Columns.Add("Read", typeof(int));
                dtRes.Columns.Add("Flag", typeof(int));
                dtRes.Columns.Add("Subject", typeof(string));
                dtRes.Columns.Add("From", typeof(string));
                dtRes.Columns.Add("To", typeof(string));
                dtRes.Columns.Add("Sent", typeof(DateTime));
                dtRes.Columns.Add("Received", typeof(DateTime));
                dtRes.Columns.Add("Cc", typeof(string));
                dtRes.Columns.Add("MessageBody", typeof(string));
                dtRes.Columns.Add("AttachedFile", typeof(string));
                dtRes.Columns.Add("mail", typeof(object));

                MAPIFolder selectedFolder;
                MailItem oMailItem;

                selectedFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
                Items items;
                DataRow drw;

                if (lastDays < 0)
                    items = selectedFolder.Items;
                else
                    items = selectedFolder.Items.Restrict("[ReceivedTime] > '" + DateTime.Now.Subtract(new TimeSpan(lastDays, 1, 1, 1)).ToString("dd/MM/yyyy") + "'");

                // Count is read once, so the loop covers only the items present at this point.
                int mailCount = items.Count;

                try
                {
                    for (int i = 1; i <= mailCount; i++)
                    {
                        // Non-mail items such as meeting requests or reports are skipped.
                        oMailItem = items[i] as MailItem;
                        if (oMailItem == null)
                            continue;

                        drw = dtRes.NewRow();

                        // Priority is always 1 and Flag is always 0; Read is 1 for a read message
                        // and 0 for an unread one.
                        drw[0] = 1;
                        drw[1] = oMailItem.Attachments.Count;
                        drw[2] = (oMailItem.UnRead ? 0 : 1);
                        drw[3] = 0;
                        drw[4] = oMailItem.Subject;
                        drw[5] = oMailItem.SenderEmailAddress;
                        drw[6] = oMailItem.To;
                        drw[7] = oMailItem.SentOn;
                        drw[8] = oMailItem.ReceivedTime;
                        drw[9] = oMailItem.CC;
                        drw[10] = oMailItem.Body;
                        // Only the first attachment's file name is kept; a message with no
                        // attachments gets a single space in this column.
                        if (oMailItem.Attachments.Count > 0)
                        {
                            drw[11] = oMailItem.Attachments[1].FileName;
                        }
                        else
                        {
                            drw[11] = " ";
                        }
                        // The live MailItem is stored in the row so that OpenAttachment can later
                        // save its attachment.
                        drw[12] = oMailItem;

                        dtRes.Rows.Add(drw);
                    }

                }
                catch (Exception e)
                {

                }
                finally
                {
                    selectedFolder = null;
                }

                // Any exception while reading items ends the loop silently, so the returned table
                // may hold only the rows added before the failure.
                return dtRes;
            }
            catch (Exception ex)
            {
                // Failures outside the loop, such as being unable to open the Inbox, reach the
                // caller as a plain Exception with the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
            
            }
        }

        /// <summary>
        /// The item must be a MailItem, as stored in GetMail's "mail" column, because the cast
        /// throws for anything else. When the message has attachments, only the first one is saved,
        /// into the current user's Internet cache folder.
        /// </summary>
        public void OpenAttachment(object item)
        {
            MailItem oMailItem = (MailItem)item; 
            String folderpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
            if (oMailItem.Attachments.Count > 0)
            {
                // GetFileName drops any directory part of the attachment's name, so
                // "dir\report.pdf" becomes "report.pdf".
                string fileName = System.IO.Path.GetFileName(oMailItem.Attachments[1].FileName);
                // An empty name, "." or ".." does not name a file inside the folder, so nothing is
                // saved in those cases.
                if (String.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                {
                    return;
                }
                // The base path ends in a separator so that the prefix check cannot match a
                // sibling folder whose name merely begins with the cache folder's name.
                string basePath = System.IO.Path.GetFullPath(folderpath + "\\");
                string targetPath = System.IO.Path.GetFullPath(folderpath + "\\" + fileName);
                // A target path that resolves outside the cache folder is skipped without raising
                // an error.
                if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                oMailItem.Attachments[1].SaveAsFile(targetPath);
            }
        }

        /// <summary>
        /// Lists the default Tasks folder as subject, start date and due date, and always leaves
        /// the note column empty. Returns null if the folder cannot be opened.
        /// </summary>
        public DataTable GetTasks()
        {
             MAPIFolder selectedFolder=null;
            try
            {
                DataTable dtTasks = new DataTable("Outlook");
                dtTasks.Columns.Add("subject", typeof(string));
                dtTasks.Columns.Add("stdate", typeof(DateTime));
                dtTasks.Columns.Add("enddate", typeof(DateTime));
                dtTasks.Columns.Add("note", typeof(string));
                TaskItem ti;


                selectedFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderTasks);
                Items items = selectedFolder.Items;
                try
                {
                    DataRow dr;

                    // Count is read again from the folder on every pass of the loop.
                    for (int i = 1; i <= selectedFolder.Items.Count; i++)
                    {
                        dr = dtTasks.NewRow();
                        // The cast throws for any item that is not a TaskItem; the inner catch
                        // then ends the loop, and the rows added so far are returned.
                        ti = (TaskItem)items[i];
                        dr[0] = ti.Subject;
                        dr[1] = ti.StartDate;
                        dr[2] = ti.DueDate;
                        dr[3] = "";
                        dtTasks.Rows.Add(dr);
                    }

                }
                catch (Exception e)
                {

                }
                finally
                {
                    selectedFolder = null;
                }

                return dtTasks;
            }
            catch (Exception ex)
            {
                // Any failure outside the loop returns null instead of a table, so callers must
                // check for null.
                return null;
            }
            finally
            {
                selectedFolder = null;
            }
        }

        /// <summary>
        /// Lists contacts as full name, mobile number, business address and first e-mail address.
        /// It uses the same loop, partial result and null-on-failure behaviour as GetTasks.
        /// </summary>
        public DataTable GetContacts()
        {
            MAPIFolder selectedFolder=null;
            try
            {
                DataTable dtContacts = new DataTable("Outlook");
                dtContacts.Columns.Add("name", typeof(string));
                dtContacts.Columns.Add("mobile", typeof(string));
                dtContacts.Columns.Add("address", typeof(string));
                dtContacts.Columns.Add("email", typeof(string));
                ContactItem ci;


                selectedFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderContacts);
                Items items = selectedFolder.Items;
                try
                {
                    DataRow dr;

                    for (int i = 1; i <= selectedFolder.Items.Count; i++)
                    {
                        dr = dtContacts.NewRow();
                        // Any item that is not a ContactItem fails this cast and ends the loop
                        // with the rows read so far.
                        ci = (ContactItem)selectedFolder.Items[i];
                        dr[0] = ci.FullName;
                        dr[1] = ci.MobileTelephoneNumber;
                        dr[2] = ci.BusinessAddress;
                        dr[3] = ci.Email1Address;
                        dtContacts.Rows.Add(dr);
                    }

                }
                catch (Exception e)
                {

                }
                finally
                {
                    selectedFolder = null;
                }

                return dtContacts;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                selectedFolder = null;
            }
        }

        /// <summary>
        /// Lists notes with their creation time in "date" and their subject in "note", using the
        /// same loop and error handling as GetTasks.
        /// </summary>
        public DataTable GetNotes()
        {
            MAPIFolder selectedFolder=null;
            try
            {
                DataTable dtNotes = new DataTable("Outlook");
                dtNotes.Columns.Add("date", typeof(string));
                dtNotes.Columns.Add("note", typeof(string));
         
                NoteItem ni;


                selectedFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderNotes);
                Items items = selectedFolder.Items;
                try
                {
                    DataRow dr;

                    for (int i = 1; i <= selectedFolder.Items.Count; i++)
                    {
                        dr = dtNotes.NewRow();
                        // Any item that is not a NoteItem fails this cast and ends the loop with
                        // the rows read so far.
                        ni = (NoteItem)items[i];
                        dr[0] = ni.CreationTime;
                        dr[1] = ni.Subject;
                    
                        dtNotes.Rows.Add(dr);
                    }

                }
                catch (Exception e)
                {

                }
                finally
                {
                    selectedFolder = null;
                }

                return dtNotes;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                selectedFolder = null;
            }
        }
    }
}
