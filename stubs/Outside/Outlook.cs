// Stand-in for the Outlook COM interop (Microsoft.Office.Interop.Outlook; no registry serves it and
// Outlook is not on this machine): only the types and members the program names. Starting Outlook
// fails as it does where Outlook is not installed.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlAttachmentType { olByValue = 1 }

    public enum OlBodyFormat { olFormatUnspecified = 0, olFormatPlain = 1, olFormatHTML = 2, olFormatRichText = 3 }

    public enum OlDefaultFolders { olFolderInbox = 6, olFolderNotes = 12, olFolderContacts = 10, olFolderTasks = 13 }

    public interface _Application
    {
        NameSpace GetNamespace(string Type);
        object CreateItem(OlItemType ItemType);
    }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Outlook is not installed on this machine.");
        }

        /// <summary>
        /// GetNamespace and CreateItem throw as well, where Outlook gives its MAPI namespace or a
        /// new item of the requested type.
        /// </summary>
        public NameSpace GetNamespace(string Type)
        {
            throw new COMException("Outlook is not installed on this machine.");
        }

        public object CreateItem(OlItemType ItemType)
        {
            throw new COMException("Outlook is not installed on this machine.");
        }
    }

    public interface _NameSpace
    {
        void Logon(object Profile, object Password, object ShowDialog, object NewSession);
        void Logoff();
        MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
    }

    public interface NameSpace : _NameSpace
    {
    }

    public interface MAPIFolder
    {
        Items Items { get; }
    }

    public interface Items
    {
        int Count { get; }
        object this[object Index] { get; }
        Items Restrict(string Filter);
    }

    public interface Attachment
    {
        string FileName { get; }
        void SaveAsFile(string Path);
    }

    public interface Attachments
    {
        int Count { get; }
        Attachment this[object Index] { get; }
        Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    public interface TaskItem
    {
        string Subject { get; set; }
        System.DateTime StartDate { get; set; }
        System.DateTime DueDate { get; set; }
    }

    public interface ContactItem
    {
        string FullName { get; set; }
        string MobileTelephoneNumber { get; set; }
        string BusinessAddress { get; set; }
        string Email1Address { get; set; }
    }

    public interface NoteItem
    {
        System.DateTime CreationTime { get; }
        string Subject { get; }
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
        bool UnRead { get; set; }
        string SenderEmailAddress { get; }
        System.DateTime SentOn { get; }
        System.DateTime ReceivedTime { get; }
        void Display(object Modal);
        void Send();
    }
}
