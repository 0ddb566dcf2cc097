using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Item_Master
{
    /// <summary>
    /// Item master on the master host: the browse grid, the item card or ireckUSC_ItemMaster.
    /// </summary>
    public class ItemMaster_Frm : iReckMasterHostFrm
    {
        public ItemMaster_Frm(string FormHeader, string MenuId) : this(FormHeader, MenuId, new ireckUSC_ItemMaster()) { }

        ItemMaster_Frm(string FormHeader, string MenuId, ireckUSC_ItemMaster Entry)
            : base(FormHeader, MenuId, "Item", Entry, Entry.AddValidations, Entry.SetPosition, Entry.AddNewValue, Entry.SaveItemMasterUsc, Entry.CancelThis)
        {
            Entry.menuid = MenuId;
        }

        /// <summary>
        /// As on the customer and employee screens, the picked row is shown in its read-only card
        /// (ItemView); modify opens it for editing.
        /// </summary>
        protected override void ShowPicked()
        {
            try
            {
                if (string.IsNullOrEmpty(objGrid._position)) return;
                panelMain.Controls.Clear();
                panelMain.Controls.Add(new EntityView.ItemView(objGrid._position) { Dock = DockStyle.Fill });
                ShowEntryButtons(false);
                this.iReckMasterToolbar1.btn_Browser.Visible = true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
