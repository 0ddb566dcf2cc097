using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DocEntry
{
    /// <summary>
    /// Dialog of the bill-wise entry in popup mode: the caller's voucher goes in, and after Save
    /// the filled voucher comes back in SavePopupData (null when nothing was saved).
    /// </summary>
    public class FrmVoucherEntry : XtraForm
    {
        UscDocWiseVoucherEntry uscDocWise = new UscDocWiseVoucherEntry { Dock = DockStyle.Fill };
        public DataSet SavePopupData { get { return uscDocWise.PopupData; } }

        public FrmVoucherEntry(string UnitId, string DocId, string DocType, string DocNo, bool FlagPopup, DataSet ds)
        {
            SimpleButton btnSave = new SimpleButton { Text = "Save", Dock = DockStyle.Bottom };
            btnSave.Click += (s, e) => { uscDocWise.Save(); if (uscDocWise.PopupData != null) Close(); };
            Controls.Add(uscDocWise);
            Controls.Add(btnSave);
            ClientSize = new System.Drawing.Size(1000, 600);
            StartPosition = FormStartPosition.CenterParent;
            Text = Common.DocName.SetHeader(DocId);
            uscDocWise.InitControl(UnitId, DocId, DocType, DocNo, FlagPopup, ds);
        }
    }
}
