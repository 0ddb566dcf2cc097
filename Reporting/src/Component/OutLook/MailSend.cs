/*
 * Builds plain-text Outlook mail through Outlook automation and fills each message from five
 * string fields exposed as properties. Each public method starts its own Outlook instance, logs on
 * to the MAPI namespace and creates a new mail item. It then copies the stored fields into that
 * item before acting on it. SendWithOutlook attaches a file and shows the message modally for the
 * user to finish. The two SendMailOutlook overloads set recipients and send without waiting for
 * the user, one with an attachment and one without.
 */
namespace Reporting.Component.OutLook
{
    using System;
    using System.Reflection;
    using Microsoft.Office.Interop.Outlook;

    class MailSend
    {

        /// <summary>
        /// The constructor starts each of these fields as an empty string, so reading a property
        /// before setting it returns "" rather than null.
        /// </summary>
        private string _mMailFrom;
        private string _mMailTo;
        private string _mMailSubject;
        private string _mMailBody;
        private string _mMailCc;

        public string MailFrom
        {
            get { return _mMailFrom; }
            set { _mMailFrom = value; }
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


        public MailSend()
        {
            _mMailFrom = "";
            _mMailTo = "";
            _mMailSubject = "";
            _mMailBody = "";
            _mMailCc = "";
        }

        /// <summary>
        /// Copies only the subject and body, attaches the file at filepath and shows the message.
        /// To and Cc are left unset, so the user fills in recipients in the Outlook window.
        /// </summary>
        public void SendWithOutlook(string filepath)
        {
            bool blnResult = false;
            try
            {


                Application oApp = new Application();
                NameSpace oNSpace = oApp.GetNamespace("MAPI");
                // Logs on with no profile or password given, lets Outlook show its profile dialog
                // if one is needed, and asks for a new session.
                oNSpace.Logon(System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true);

                MailItem oMsg = (MailItem)(oApp.CreateItem(OlItemType.olMailItem));

                oMsg.Subject = this._mMailSubject;
                oMsg.Body = this._mMailBody;

                string sSource = filepath;
                string sDisplayName = "Attachment";
                // A null body is replaced by two spaces so that its Length can be read on the next
                // line; in that case iPosition becomes 3.
                if (oMsg.Body == null) oMsg.Body = "  ";
                // Placing the attachment one past the body length puts it after the text; for a
                // body of "Hi" the position is 3.
                int iPosition = oMsg.Body.Length + 1;
                int iAttachType = (int)Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue;

                // olByValue stores a copy of the file inside the message, so the file must exist
                // at filepath when this line runs.
                Microsoft.Office.Interop.Outlook.Attachment oAttach =
                    oMsg.Attachments.Add(sSource, iAttachType, iPosition, sDisplayName);

                // The display is modal, so this call does not return until the user closes the
                // message window.
                oMsg.Display(true);
                oAttach = null;
                oMsg = null;

                oApp = null;
            }
            catch (System.Exception ex)
            {
                // Callers get a plain Exception holding only the original message; the original
                // exception type and stack trace are not passed on.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends at once to the stored To and Cc addresses with the stored subject and body, and
        /// adds no attachment.
        /// </summary>
        public void SendMailOutlook()
        {
            bool blnResult = false;
            try
            {


                Application oApp = new Application();
                NameSpace oNSpace = oApp.GetNamespace("MAPI");
                oNSpace.Logon(System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true);

                MailItem oMsg = (MailItem)(oApp.CreateItem(OlItemType.olMailItem));
                oMsg.To = this._mMailTo;
                oMsg.Subject = this._mMailSubject;
                oMsg.Body = this._mMailBody;
                oMsg.CC = this._mMailCc;

                string sDisplayName = "Attachment";
                if (oMsg.Body == null) oMsg.Body = "  ";
                int iPosition = oMsg.Body.Length + 1;
                int iAttachType = (int)Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue;


                // A non-modal display returns at once, so Send follows without waiting for any
                // input from the user.
                oMsg.Display(false);
                oMsg.Send();

                oMsg = null;

                oApp = null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as the parameterless overload, but attaches the file at filepath
        /// by value after the body before the message is shown and sent.
        /// </summary>
        public void SendMailOutlook(string filepath)
        {
            bool blnResult = false;
            try
            {


                Application oApp = new Application();
                NameSpace oNSpace = oApp.GetNamespace("MAPI");
                oNSpace.Logon(System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, true);

                MailItem oMsg = (MailItem)(oApp.CreateItem(OlItemType.olMailItem));
                oMsg.To = this._mMailTo;
                oMsg.Subject = this._mMailSubject;
                oMsg.Body = this._mMailBody;
                oMsg.CC = this._mMailCc;

                string sSource = filepath;
                string sDisplayName = "Attachment";
                if (oMsg.Body == null) oMsg.Body = "  ";
                int iPosition = oMsg.Body.Length + 1;
                int iAttachType = (int)Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue;

                Microsoft.Office.Interop.Outlook.Attachment oAttach =
                    oMsg.Attachments.Add(sSource, iAttachType, iPosition, sDisplayName);

                oMsg.Display(false);
                oMsg.Send();
                oAttach = null;
                oMsg = null;

                oApp = null;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
