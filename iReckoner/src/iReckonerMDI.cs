using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace iReckoner
{
    /// <summary>
    /// The main window: an MDI container with the menu pane on the left, a module picker over it, a
    /// toolbar and a status bar with the last action and the response time. Screens opened from the
    /// menu become its MDI children; the toolbar runs the actions the active screen put into the
    /// delegate fields of ParentReferenceXtraFrom, and shows only those it has.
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
            // Each caption with the name Export.cs reads for it.
            string[] Captions = { "PDF", "EXCEL", "EXCEL97", "RTF", "MHTML", "XML" };
            Reckoner.References.Common.ExportType[] Types = { Reckoner.References.Common.ExportType.Pdf, Reckoner.References.Common.ExportType.Excel07, Reckoner.References.Common.ExportType.Excel, Reckoner.References.Common.ExportType.ExcelRtf, Reckoner.References.Common.ExportType.Mht, Reckoner.References.Common.ExportType.Xml };
            for (int i = 0; i < Types.Length; i++)
            {
                Reckoner.References.Common.ExportType ExportAs = Types[i];
                btnExport.DropDownItems.Add(Captions[i], null, (s, e) =>
                {
                    try
                    {
                        ActiveScreen.ExportDocument(ExportAs);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                });
            }
            UpdateToolbar();
        }

        Reckoner.References.ParentReferenceXtraFrom ActiveScreen
        {
            get { return ActiveMdiChild as Reckoner.References.ParentReferenceXtraFrom; }
        }

        /// <summary>Each toolbar button with the action of the active screen it runs, if it has one.</summary>
        Dictionary<ToolStripItem, Delegate> ScreenActions()
        {
            Reckoner.References.ParentReferenceXtraFrom Screen = ActiveScreen;
            Reckoner.References.Common.MyForm PayrollScreen = Screen as Reckoner.References.Common.MyForm;
            Dictionary<ToolStripItem, Delegate> Actions = new Dictionary<ToolStripItem, Delegate>();
            Actions[btnNew] = Screen?.newEntry;
            Actions[btnSave] = (Delegate)Screen?.save ?? (Delegate)Screen?.saveDocument ?? PayrollScreen?.Save_del;
            Actions[btnModify] = Screen?.modify_del;
            Actions[btnPost] = Screen?.view_del;
            Actions[btnReject] = Screen?.refresh_del;
            Actions[btnReset] = Screen?.reset_del;
            Actions[btnPrint] = (Delegate)Screen?.PrintEntity ?? PayrollScreen?.Print_rpt;
            Actions[btnPreview] = Screen?.Print_Priview;
            Actions[btnExport] = Screen?.ExportDocument;
            Actions[btnStock] = Screen?.getStock;
            Actions[btnCalculate] = Screen?.getCalculate;
            Actions[btnPromotion] = Screen?.ApplyPromotion;
            Actions[btnGenerate] = Screen?.funGenerateDocument;
            Actions[btnSaveLayout] = (Delegate)Screen?.SaveLayout ?? PayrollScreen?.SaveLayout_del;
            Actions[btnEditLayout] = (Delegate)Screen?.EditLayout ?? PayrollScreen?.EditLayout_del;
            Actions[btnRestoreLayout] = Screen?.RestoreDefault;
            Actions[btnClose] = (Delegate)Screen?.close_del ?? PayrollScreen?.Close_del;
            return Actions;
        }

        void UpdateToolbar()
        {
            foreach (KeyValuePair<ToolStripItem, Delegate> Action in ScreenActions())
                Action.Key.Visible = Action.Value != null;
        }

        private void iReckonerMDI_MdiChildActivate(object sender, EventArgs e)
        {
            UpdateToolbar();
            // A screen sets its actions as it loads and is still the active child while it closes: look again after both.
            // Mono raises MdiChildActivate only as a screen is shown, not when another is brought forward (title bar, Ctrl+Tab): its Activated is.
            if (ActiveMdiChild != null)
            {
                ActiveMdiChild.FormClosed -= MdiChild_FormClosed;
                ActiveMdiChild.FormClosed += MdiChild_FormClosed;
                ActiveMdiChild.Activated -= iReckonerMDI_MdiChildActivate;
                ActiveMdiChild.Activated += iReckonerMDI_MdiChildActivate;
            }
            BeginInvoke((MethodInvoker)UpdateToolbar);
        }

        private void MdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            BeginInvoke((MethodInvoker)UpdateToolbar);
        }

        private void toolBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Delegate Action;
            if (e.ClickedItem == btnExport || !ScreenActions().TryGetValue(e.ClickedItem, out Action) || Action == null)
                return;
            try
            {
                Action.DynamicInvoke();
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                XtraMessageBox.Show(ex.InnerException.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UpdateToolbar();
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
