using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace iReckoner
{
    /// <summary>
    /// The main window: an MDI container with the menu pane on the left, a module picker over it and
    /// a status bar with the last action and the response time. Screens opened from the menu become
    /// its MDI children.
    /// </summary>
    public partial class iReckonerMDI : XtraForm
    {
        JArray ObjMenu;

        public iReckonerMDI()
        {
            InitializeComponent();
            Reckoner.References.Current.barstaticitem_Timetaken = ResponseTime;
            Reckoner.References.Current.ResponseSpeed = ResponseSpeed;
            Reckoner.References.Current.barstaticItem = StatusItem;
            menuPane.FinYear = Current.FinYear;
            UserItem.Caption = Current.UserName + " (" + Current.RoleId + ")";
            Text = "iReckoner - " + Current.CompanyName;
        }

        /// <summary>
        /// Gives the menu tree from the data server to the pane and fills the module picker with its
        /// top-level entries; the first module is shown.
        /// </summary>
        internal void SetMenu(JArray Menu)
        {
            ObjMenu = Menu;
            menuPane.SetMenuData(Menu);
            cmbModule.Properties.Items.Clear();
            foreach (JObject Module in Menu)
                cmbModule.Properties.Items.Add(new Option(Convert.ToString(Module["Name"]), Convert.ToString(Module["Id"])));
            if (cmbModule.Properties.Items.Count > 0)
                cmbModule.SelectedIndex = 0;
        }

        private void cmbModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            Option Module = cmbModule.SelectedItem as Option;
            if (Module != null)
                menuPane.SetTab(Convert.ToInt32(Module.SelectedValue));
        }

        internal void UpdateStatus(string Message)
        {
            StatusItem.Caption = Message;
        }
    }
}
