using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace iReckoner.EntityView
{
    partial class ItemView
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item card: every value label and check box (named after the item query's columns) in
        /// layoutControl1 under its name as caption, the picture on top, the history below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            foreach (FieldInfo Field in typeof(ItemView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Type T = Field.FieldType;
                if (T.Namespace != null && (T.Namespace.StartsWith("DevExpress") || T == typeof(iReckoner.Common.History)) && T.GetConstructor(Type.EmptyTypes) != null)
                {
                    object Obj = Activator.CreateInstance(T);
                    if (Obj is Control) ((Control)Obj).Name = Field.Name;
                    else if (Obj is BaseLayoutItem) ((BaseLayoutItem)Obj).Name = Field.Name;
                    Field.SetValue(this, Obj);
                }
            }
            this.SuspendLayout();
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.pictureEdit1.Size = new System.Drawing.Size(128, 128);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControlGroup1.AddItem(new LayoutControlItem { Control = this.pictureEdit1, TextVisible = false, MinSize = new System.Drawing.Size(128, 128) });
            foreach (FieldInfo Field in typeof(ItemView).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                Control Ctl = Field.GetValue(this) as Control;
                if ((Ctl is LabelControl && !Field.Name.StartsWith("labelControl")) || Ctl is CheckEdit)
                {
                    this.layoutControl1.Controls.Add(Ctl);
                    if (Ctl is CheckEdit) Ctl.Text = Field.Name;
                    else Ctl.Text = "";
                    this.layoutControlGroup1.AddItem(new LayoutControlItem { Control = Ctl, Text = Field.Name, TextVisible = Ctl is LabelControl });
                }
            }
            // The second to fourth specification labels show the item's columns Specification2 to 4.
            this.Specifications1.Name = "Specification2";
            this.Specifications2.Name = "Specification3";
            this.Specifications3.Name = "Specification4";
            this.loadmore.Text = "Load more";
            this.loadmore.Dock = DockStyle.Bottom;
            this.loadmore.DoubleClick += new EventHandler(this.loadmore_DoubleClick);
            this.history1.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "History";
            this.xtraTabPage1.Controls.Add(this.history1);
            this.xtraTabPage1.Controls.Add(this.loadmore);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.Dock = DockStyle.Bottom;
            this.xtraTabControl1.Height = 220;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ItemView";
            this.Size = new System.Drawing.Size(760, 640);
            this.Load += new EventHandler(this.ItemView_Load);
            this.ResumeLayout(false);
        }
    }
}
