/*
 * Builds the window that shows one document. It creates a DocView that fills the window, titles
 * the window from the document id, and points the inherited action delegates at the view's
 * handlers.
 */
using System.Windows.Forms;
using Reckoner.References;

namespace View
{
    /// <summary>
    /// MDI window of one document's view: hosts a DocView filling the window.
    /// </summary>
    public class ireckView : ParentReferenceXtraFrom
    {
        DocView docView1;

        public string HeaderName { get; set; }

        public ireckView(string CompId, string UnitId, string DocId, string DocType, string DocNo)
        {
            docView1 = new DocView(CompId, UnitId, DocId, DocType, DocNo, this) { Dock = DockStyle.Fill, Name = "docView1" };
            Controls.Add(docView1);
            ClientSize = new System.Drawing.Size(1060, 640);
            Name = "ireckView";
            Text = Common.DocName.SetHeader(DocId) + " View";
            // The inherited delegates are bound to DocView methods, so view_del posts the document
            // and refresh_del rejects it; only close_del acts on the window itself.
            close_del = new Close_Del(CloseForm);
            modify_del = docView1.Edit_Click;
            newEntry = docView1.new_Click;
            view_del = docView1.PostDocument;
            refresh_del = docView1.RejectDocument;
            PrintEntity = docView1.Print;
            Print_Priview = docView1.PrintPriview;
        }

        public void CloseForm()
        {
            Close();
        }
    }
}
