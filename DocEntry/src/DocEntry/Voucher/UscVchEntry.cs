/*
 * Extends the voucher entry control with a bold caption label above it and with actions for the
 * voucher form. The actions post, reject, print and preview the loaded voucher and save the header
 * layout. Every document action first checks DocNo, so none of them runs on an unsaved voucher.
 * All of them use type "0000" except post and reject, which pass the control's DocType.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reckoner.References.Common;

namespace DocEntry.Voucher
{
    /// <summary>
    /// Voucher entry control of VoucherEntry: the voucher entry (uscVoucherEntry) with the
    /// document caption and the post, reject, print and layout actions of the voucher form.
    /// </summary>
    public class UscVchEntry : uscVoucherEntry
    {
        public LabelControl ctrl_DocName = new LabelControl { Dock = DockStyle.Top, Height = 20 };

        public UscVchEntry()
        {
            ctrl_DocName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            Controls.Add(ctrl_DocName);
        }

        public void LoadControl(string pUnitId, string pDocId, string pDocNo)
        {
            // Always loads with document type "0000". An empty DocNo starts a new voucher.
            InitControl(pUnitId, pDocId, "0000", pDocNo);
        }

        /// <summary>
        /// Looks for the date editor by name among all child controls and falls back to the current
        /// time when it is absent.
        /// </summary>
        DateTime DocDate()
        {
            Control[] c = Controls.Find("ctrl_DocDate", true);
            return c.Length > 0 ? ((DateEdit)c[0]).DateTime : DateTime.Now;
        }

        public void PostDocument()
        {
            // An empty DocNo means the voucher has not been saved, so there is nothing to post.
            if (DocNo == "") return;
            Commfunc.PostDocument(UnitId, DocId, DocType, DocNo, DocDate(), true);
        }

        public void RejectDocument()
        {
            if (DocNo == "") return;
            Commfunc.RejectDocument(UnitId, DocId, DocType, DocNo, "", "1", DocDate());
        }

        public void Print()
        {
            if (DocNo != "") new PrintTool().Document(DocId, UnitId, "0000", DocNo, false, null);
        }

        public void PrintPreView()
        {
            // Same as Print, with the preview flag set.
            if (DocNo != "") new PrintTool().Document(DocId, UnitId, "0000", DocNo, true, null);
        }

        public void ReSet()
        {
            // Reloads with an empty DocNo, clearing the control for a new voucher of the same unit
            // and DocId.
            LoadControl(UnitId, DocId, "");
        }

        public void SaveLayout()
        {
            // Without a control named MainLayoutControl, nothing is saved and no message is shown.
            Control[] c = Controls.Find("MainLayoutControl", true);
            if (c.Length == 0) return;
            Reckoner.References.Current.SaveLayoutToXml((DevExpress.XtraLayout.LayoutControl)c[0], Reckoner.References.Current.CompId, UnitId, DocId, DocType, "Header", "Voucher_Entry", Reckoner.References.Current.LayoutType.Entry);
            XtraMessageBox.Show("Template Saved Successfully", "iReckoner");
        }
    }
}
