/*
 * Builds an email from settable fields and sends it either through a local Outlook instance over
 * COM interop or through an SmtpClient configured from company preferences and an XML file. The
 * constructor picks the route: the Outlook route skips all SMTP setup, while the SMTP route runs
 * InitMailClient at once to set the sender and build the client. Callers set recipients, subject,
 * body and the HTML flag, add file paths to Attachments, then call SendMail. SendMail either hands
 * off to SendMailOutlook or builds a MailMessage. With the dialog on, the user's edits to To, Cc,
 * body and subject are written back into the fields first.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.IO;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Net;
using System.Net.Mime;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;
using System.Data;
using Reckoner.UserControls;

namespace Reckoner.References.Mail
{
    public class MailSend
    {
        #region Members....

        private string _mMailFrom;
        private string _mMailFromDisplayName;
        private string _mMailTo;
        private string _mMailSubject;
        private string _mMailBody;
        private string _mMailCc;
        private bool _mIsHtmlBody;
        private bool isInit = false;

        /// <summary>
        /// Holds file paths. The getter hands out this same list, so callers add attachments to it
        /// directly.
        /// </summary>
        private List<string> _attachments = new List<string>();

        /// <summary>
        /// Assigned only when InitMailClient finds a configuration row for the requested id.
        /// </summary>
        private SmtpClient smtpClient = null;
        
        #endregion
               
        private bool _withOutlook = true;
        /// <summary>
        /// With withOutlook true nothing is configured for SMTP; with false InitMailClient runs
        /// with its default id "report".
        /// </summary>
        public MailSend(bool withOutlook = true)
        {
            _mMailFrom = "";
            _mMailTo = "";
            _mMailSubject = "";
            _mMailBody = "";
            _mMailCc = "";
            _withOutlook = withOutlook;
            if(!_withOutlook)
            isInit = InitMailClient();
        }

        /// <summary>
        /// Always takes the SMTP route, looking up the mail configuration for the given id.
        /// </summary>
        public MailSend(string reckonerId)
        {
            _mMailFrom = "";
            _mMailTo = "";
            _mMailSubject = "";
            _mMailBody = "";
            _mMailCc = "";
            _withOutlook = false;
            isInit = InitMailClient(reckonerId);
        }
        public List<string> Attachments
        {
            get
            {
                return _attachments;
            }
        }

        public string MailFromDisplayName
        {
            get { return _mMailFromDisplayName; }
            set { _mMailFromDisplayName = value; }
        }

        /// <summary>
        /// Read-only; only InitMailClient assigns it. The Outlook methods never read it, because
        /// Outlook sends from its own profile.
        /// </summary>
        public string MailFrom
        {
            get { return _mMailFrom; }            
        }

        public string MailTo
        {
            get { return _mMailTo; }
            set { _mMailTo = value; }
        }

        public string MailCc
        {
            get { return _mMailCc; }
            set { _mMailCc = value; }
        }

        public string MailSubject
        {
            get { return _mMailSubject; }
            set { _mMailSubject = value; }
        }
        public string MailBody
        {
            get { return _mMailBody; }
            set { _mMailBody = value; }
        }

        public bool IsHtmlBody
        {
            get { return _mIsHtmlBody; }
            set { _mIsHtmlBody = value; }
        }



        /// <summary>
        /// Opens a new Outlook mail with the current subject, body and one attached file, shown
        /// modally. No recipients are set, and the user decides whether to send.
        /// </summary>
        public void SendWithOutlook(string filepath)
        {
            try
            {
                Microsoft.Office.Interop.Outlook.Application olApp = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                Microsoft.Office.Interop.Outlook.NameSpace olNamespace = olApp.GetNamespace("MAPI");
                // Logs on to MAPI with the default profile, allowing Outlook to show a profile
                // dialog and start a new session.
                olNamespace.Logon(Type.Missing, Type.Missing, true, true);
                Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                mailItem.Subject = _mMailSubject;
                mailItem.Body = _mMailBody;

                string oSource = filepath;
                string Txtsrc = "Attachment";

                // A null body is replaced so that Length can be read. The attachment position is
                // body length plus one, which places it after the text; for example, a body of
                // "Hi" gives position 3.
                if (mailItem.Body == null) mailItem.Body = "  ";
                int oiBody = mailItem.Body.Length + 1;
                int oiAttachType = (int)Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue;
                Microsoft.Office.Interop.Outlook.Attachment oAttach = mailItem.Attachments.Add(oSource, oiAttachType, oiBody, Txtsrc);

                mailItem.Display(true); // for opening mail box

                oAttach = null;
                mailItem = null;
                olApp = null;
            }
            catch (System.Exception e)
            {
                // Only the message is carried over into the new exception.
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Fills an Outlook mail item from the fields and either shows it for the user to send or
        /// sends it directly.
        /// </summary>
        public void SendMailOutlook(bool displayDialog)
        {
            try
            {
                Application olApp = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                Microsoft.Office.Interop.Outlook.NameSpace olNamespace = olApp.GetNamespace("MAPI");
                olNamespace.Logon(System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true);
                Microsoft.Office.Interop.Outlook.MailItem mailItem = (Microsoft.Office.Interop.Outlook.MailItem)olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                mailItem.To = _mMailTo;
                mailItem.Subject = _mMailSubject;
                mailItem.CC = _mMailCc;
                // In HTML mode the text goes to HTMLBody. Attachment positions below are still
                // taken from Body, which is read after either branch.
                if (IsHtmlBody)
                {
                    mailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
                    mailItem.HTMLBody = _mMailBody;
                }
                else
                {
                    // A null body becomes a single space so that Body.Length below can be read.
                    mailItem.Body = _mMailBody == null? " ": _mMailBody;
                }

                string Txtsrc = "Attachment";
                int oiBody = mailItem.Body.Length + 1;
                int oiAttachType = (int)OlAttachmentType.olByValue;
                if (_attachments != null && _attachments.Count > 0)
                {
                    foreach (string filepath in _attachments)
                    {
                        string oSource = filepath;
                        // The post-increment gives each attachment the next position; with a
                        // 10-character body they land at 11, 12 and so on.
                        Microsoft.Office.Interop.Outlook.Attachment oAttach = mailItem.Attachments.Add(oSource, oiAttachType, oiBody++, Txtsrc);
                    }
                }
                                
                // True leaves sending to the user in the Outlook window; false sends at once with
                // no prompt.
                if (displayDialog)
                    mailItem.Display(System.Reflection.Missing.Value); // for opening mail box
                else
                    mailItem.Send();
                mailItem = null;
                olApp = null;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        public void SendMailOutlook(string filepath)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends by whichever route the constructor chose. With displayDialog true, errors are
        /// shown in a message box; otherwise they are thrown to the caller.
        /// </summary>
        public void SendMail(bool displayDialog = false )
        {
            try
            {

                // The Outlook route returns here, and its dialog is Outlook's own window rather
                // than mailform. Its exceptions still pass through the outer catch below.
                if (_withOutlook)
                {
                    SendMailOutlook(displayDialog);
                    return;
                }
                // mailform receives this copy, but the SMTP message below reads _attachments, so
                // attachment changes made in the form are not sent.
                List<string> attaches = new List<string>();
                if (_attachments != null && _attachments.Count > 0)
                {
                    foreach (string at in _attachments)
                    {
                        string file = at;
                        attaches.Add(file);
                    }
                }

                if (displayDialog)
                {
                    mailform Mdl = new mailform(_mMailTo, _mMailCc, _mMailBody, _mMailSubject, _mMailFrom, attaches);
                    Mdl.ShowDialog();
                    // Edited values are copied back only when the form sets flag; otherwise the
                    // original fields are sent unchanged.
                    if (Mdl.flag)
                    {
                        _mMailTo = Mdl.MailTo;
                        _mMailCc = Mdl.MailCC;
                        _mMailBody = Mdl.MailBody;
                        _mMailSubject = Mdl._Subject;
                    }
                }

                // An empty recipient list skips sending entirely, without any message or
                // exception.
                if (!String.IsNullOrEmpty(_mMailTo))
                {

                    MailMessage m = new MailMessage();

                    try
                    {
                        // When InitMailClient found no configuration the sender is still "".
                        // MailAddress then throws, and that surfaces as a send failure.
                        MailAddress xfrom = new MailAddress(_mMailFrom, _mMailFromDisplayName);
                        m.From = xfrom;

                        // Comma-separated lists are split, and empty pieces are skipped, so
                        // "a@x,b@y," yields two recipients.
                        if (_mMailTo.Contains(","))
                        {
                            var tos = _mMailTo.Split(',');
                            foreach (var to in tos)
                            {
                                if (!string.IsNullOrEmpty(to)) m.To.Add(new MailAddress(to));
                            }
                        }
                        else
                        {
                            m.To.Add(_mMailTo);
                        }

                        // Cc uses the same comma rule but is skipped when it is exactly "".
                        if (_mMailCc != "")
                        {
                            var tos = _mMailCc.Split(',');
                            foreach (var to in tos)
                            {
                                if (!string.IsNullOrEmpty(to)) m.CC.Add(new MailAddress(to));
                            }
                        }
                        // Line breaks are replaced with spaces because MailMessage.Subject throws
                        // on CR or LF characters.
                        m.Subject = _mMailSubject.Replace('\r', ' ').Replace('\n', ' ');
                        m.IsBodyHtml = IsHtmlBody;
                        m.Body = _mMailBody;
                        if (_attachments != null && _attachments.Count > 0)
                        {
                            foreach (string at in _attachments)
                            {
                                string file = at;
                                System.Net.Mail.Attachment a = new System.Net.Mail.Attachment(file);
                                m.Attachments.Add(a);
                            }
                        }

                        // The timeout is in milliseconds: 600000 is ten minutes, which allows for
                        // large attachments.
                        smtpClient.Timeout = 600000;
                        smtpClient.Send(m);
                        // Disposing the message releases the attachment file handles it opened.
                        m.Dispose();
                        if (displayDialog)
                            XtraMessageBox.Show("MAIL SENT SUCCESFULLY...");
                    }
                    catch (System.Exception ex)
                    {
                        // A send failure is rethrown to the outer handler, which shows it with the
                        // dialog and passes it on to the caller without.
                        m.Dispose();
                        throw new System.Exception("Send Email Failed." + ex.Message);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // When displayDialog is false, the error from either path reaches the caller.
                if (displayDialog)
                    XtraMessageBox.Show(ex.Message);
                else
                    throw;
            }
        }

        /// <summary>
        /// Reads SMTP settings from company preferences and MailConfig.xml, sets the sender and
        /// builds smtpClient. Returns true only when the XML has a row for reckonerId; every other
        /// outcome shows a message box and returns false.
        /// </summary>
        private bool InitMailClient(string reckonerId = "report")
        {
            // Each union branch puts PrefName in the column for one PrefId and blanks in the rest.
            // The outer max without GROUP BY collapses them into a single row; for example, Host
            // from the EmaiHost row and Password from the EmaiHostPassword row.
            var query = @"select max(EmaiHost) Host,max(EmaiHostUser) HostUser, max(EmaiHostPassword) Password,max(EmailFrom) EmailFrom,max(EmailPort) EmailPort,max(EmailSSL)  EmailSSL from (
                                select PrefName EmaiHost,'' EmaiHostUser ,'' EmaiHostPassword, '' EmailFrom,'' EmailPort,'' EmailSSL from t_company_pref_master where PrefId in ('EmaiHost') 
                                union 
                                select '',PrefName,'','','','' from t_company_pref_master where PrefId in ('EmaiHostUser') 
                                union
                                select '','',PrefName,'','','' from t_company_pref_master where PrefId in ('EmaiHostPassword') 
                                union
                                select '','','',PrefName,'','' from t_company_pref_master where PrefId in ('EmailFrom')
                                union
                                select '','','','',PrefName,'' from t_company_pref_master where PrefId in ('EmailPort')
                                union
                                select '','','','','',PrefName from t_company_pref_master where PrefId in ('EmailSSL')
	                                )v1";

            var data = Current.NodeService.ExecuteSelectStatement(Current.Profileid, query).Tables[0];
            
            // The XML file acts as a gate: without a matching ReckonerId row nothing is
            // configured, even when the database holds all the settings.
            var xmlpath = Path.Combine(Current.Template_path, "Templates", "Default", "General", "MailConfig.xml");
            if (File.Exists(xmlpath))
            {
                string FromEmailId = "";
                string Password = "";
                string Host = "";
                string Port = "";
                string Name = "";
                bool isSsl = true;
                DataSet ds = new DataSet();
                ds.ReadXml(xmlpath);
                // Single quotes are doubled so the id stays a literal inside the DataTable.Select
                // filter, and a null id is treated as "".
                var rows = ds.Tables[0].Select("ReckonerId = '" + (reckonerId ?? "").Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    // Database settings win. The XML row's Password and Name are used only when
                    // the query returns no rows.
                    if (data.Rows.Count > 0)
                    {
                        FromEmailId = Convert.ToString(data.Rows[0]["EmailFrom"]);
                        Password = Convert.ToString(data.Rows[0]["Password"]);
                        Host = Convert.ToString(data.Rows[0]["Host"]);
                        Port = Convert.ToString(data.Rows[0]["EmailPort"]);
                        Name =  Convert.ToString(data.Rows[0]["HostUser"]);
                    }
                    else
                    {
                        // The fallback builds the sender from the ReckonerId with a fixed host and
                        // port 587.
                        FromEmailId = rows[0]["ReckonerId"].ToString() + "@mailhost.example";
                        Password = rows[0]["Password"].ToString();
                        Host = "mail.mailhost.example";
                        Port = "587";
                        Name = rows[0]["Name"].ToString();
                    }

                    // SSL stays on only if the database value, trimmed and lower-cased, equals
                    // "true"; any other stored value turns it off. With no database row it stays
                    // true.
                    if (data.Rows.Count > 0)
                        isSsl = data.Rows[0]["EmailSSL"].ToString().Trim().ToLower() == "true" ? true : false;

                    _mMailFrom = FromEmailId;
                    _mMailFromDisplayName = Name;
                    smtpClient = new SmtpClient();

                    smtpClient.Host = Host;
                    // The sender address doubles as the SMTP user name. HostUser becomes only the
                    // display name.
                    smtpClient.Credentials = new NetworkCredential(FromEmailId, Password);
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.EnableSsl = isSsl;
                    // An empty port falls back to 25. A non-numeric port makes int.Parse throw,
                    // and that exception leaves the constructor.
                    smtpClient.Port = Port == "" ? 25 : int.Parse(Port);
                    return true;
                }
                else
                {
                    // Failure leaves smtpClient null and MailFrom as "", so a later SMTP send
                    // fails when it builds the sender address.
                    XtraMessageBox.Show("Mail Id is not Configured for this ReckonerId. Please Contact to System Admin.");
                }
                

            }
            else
            {
                XtraMessageBox.Show("Error in fetching Mail Configuration. Please Contact to System Admin.");
            }
            return false;
        }

    }
}
