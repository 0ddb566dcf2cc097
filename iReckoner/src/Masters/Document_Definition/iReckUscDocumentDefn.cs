using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Document_Definition
{
    /// <summary>
    /// Entry control of the document definitions (t_doc_defn, key DocId).
    /// </summary>
    public class iReckUscDocumentDefn : iReckUscMasterEntry
    {
        public iReckUscDocumentDefn() : base("Doc", "t_doc_defn", "DocId") { }

        internal void SaveDocumentDefn()
        {
            SaveMaster();
        }
    }
}
