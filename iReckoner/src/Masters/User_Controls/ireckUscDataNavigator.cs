/*
 * Builds a one-row bar in code: a caption label, a DataNavigator, and Save, Validation and
 * Condition buttons, each in a text-less layout item, followed by an empty item. Only Save is
 * wired here, and it calls the host's Save_Entry delegate when set. LoadXMLTemplate and Savelayout
 * work on the host's LayoutCtrl, keyed by the second '_'-separated part of its name, and do
 * nothing until the host assigns it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace iReckoner.Masters
{
    /// <summary>
    /// The older entry bar of a master control (company preferences): a record navigator, a
    /// caption, Save, Validation and Condition buttons; the host sets LayoutCtrl and Save_Entry.
    /// The layout template of LayoutCtrl is restored and saved per user under the name after the
    /// first underscore of the layout control's name, as the master toolbar does.
    /// </summary>
    public class ireckUscDataNavigator : XtraUserControl
    {
        public delegate void Save();
        /// <summary>
        /// Host callback for the Save button. A null delegate makes the click do nothing.
        /// </summary>
        public Save Save_Entry;
        public LayoutControl LayoutCtrl;
        public DataNavigator USCdataNavigatorGeneric;
        /// <summary>
        /// btn_Validation and btn_Condition get no handlers here, so clicking them does nothing
        /// unless the host attaches its own.
        /// </summary>
        public SimpleButton btn_Save, btn_Validation, btn_Condition;
        public LabelControl lbl_HeaderText;
        /// <summary>
        /// Public so the host can resize or hide items. Items 1 to 6 map to label, navigator, Save,
        /// Validation, Condition and the trailing spacer.
        /// </summary>
        public LayoutControlItem layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6;
        LayoutControl layoutControl1;

        public ireckUscDataNavigator()
        {
            layoutControl1 = new LayoutControl();
            layoutControl1.Dock = DockStyle.Fill;
            lbl_HeaderText = new LabelControl();
            lbl_HeaderText.Name = "lbl_HeaderText";
            btn_Save = new SimpleButton();
            btn_Save.Name = "btn_Save";
            btn_Save.Text = "Save";
            btn_Save.Click += new EventHandler(btn_Save_Click);
            btn_Validation = new SimpleButton();
            btn_Validation.Name = "btn_Validation";
            btn_Validation.Text = "Validation";
            btn_Condition = new SimpleButton();
            btn_Condition.Name = "btn_Condition";
            btn_Condition.Text = "Condition";
            USCdataNavigatorGeneric = new DataNavigator();
            USCdataNavigatorGeneric.Name = "USCdataNavigatorGeneric";
            Control[] Ctrls = { lbl_HeaderText, USCdataNavigatorGeneric, btn_Save, btn_Validation, btn_Condition };
            // There are six slots for five controls: the loop fills slots 0 to 4, and slot 5
            // receives the empty item added afterwards.
            LayoutControlItem[] Items = new LayoutControlItem[6];
            for (int i = 0; i < Ctrls.Length; i++)
            {
                layoutControl1.Controls.Add(Ctrls[i]);
                Items[i] = layoutControl1.AddItem("", Ctrls[i]);
                // Captions are hidden, so each item shows only its control.
                Items[i].TextVisible = false;
            }
            Items[5] = layoutControl1.AddItem("");
            layoutControlItem1 = Items[0]; layoutControlItem2 = Items[1]; layoutControlItem3 = Items[2];
            layoutControlItem4 = Items[3]; layoutControlItem5 = Items[4]; layoutControlItem6 = Items[5];
            Controls.Add(layoutControl1);
            // A fixed height of 40 pixels fits the single row of controls.
            Height = 40;
        }

        void btn_Save_Click(object sender, EventArgs e)
        {
            if (Save_Entry != null) Save_Entry();
        }

        internal void SetText(string Text)
        {
            lbl_HeaderText.Text = Text;
        }

        internal void LoadXMLTemplate()
        {
            if (LayoutCtrl == null) return;
            try
            {
                // Takes the text between the first and second underscore; for example,
                // "layoutControl_Users" gives "Users". A name with no underscore makes index [1]
                // throw, and the catch shows the error.
                this.Name = LayoutCtrl.Name.Split('_')[1];
                string filePath = Current.GetMasterRestoreLayoutFilePath("00000001", "Mas", Current.LayoutType.Normal, this.Name);
                // With no saved file, the designer layout stays as it is.
                if (File.Exists(filePath))
                    LayoutCtrl.RestoreLayoutFromXml(filePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        internal void Savelayout()
        {
            if (LayoutCtrl == null) return;
            // Answering No leaves any saved template untouched.
            if (XtraMessageBox.Show("Do you want to save the template?", "iReckoner", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // Saves under the same name part that LoadXMLTemplate reads, so the next load restores
            // this arrangement. This split is outside any try, so a name without '_' throws to the
            // caller.
            if (Current.SaveMasterLayoutToXml(LayoutCtrl, "00000001", "Mas", Convert.ToInt32(Current.UserId), Current.LayoutType.Normal, LayoutCtrl.Name.Split('_')[1]))
                XtraMessageBox.Show("Template saved successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
