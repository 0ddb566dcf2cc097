// Stand-in for the Outlook COM interop (Microsoft.Office.Interop.Outlook; no registry serves it and
// Outlook is not on this machine): only the types and members the program names. Starting Outlook
// fails as it does where Outlook is not installed.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }

    public interface Application
    {
        NameSpace GetNamespace(string Type);
        object CreateItem(OlItemType ItemType);
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Outlook is not installed on this machine.");
        }

        public NameSpace GetNamespace(string Type)
        {
            throw new COMException("Outlook is not installed on this machine.");
        }

        public object CreateItem(OlItemType ItemType)
        {
            throw new COMException("Outlook is not installed on this machine.");
        }
    }

    public interface NameSpace
    {
        void Logon(object Profile, object Password, object ShowDialog, object NewSession);
    }

    public interface Attachment
    {
    }

    public interface Attachments
    {
        Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface MailItem
    {
        string To { get; set; }
        string CC { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        string HTMLBody { get; set; }
        OlBodyFormat BodyFormat { get; set; }
        Attachments Attachments { get; }
        void Display(object Modal);
        void Send();
    }
}
