/*
 * Lets a user change the captions, visibility and enabled state of editor controls on another
 * form's LayoutControl by editing rows in a grid. The caller sets LayOutControl and TblName and
 * then calls LoadDesigner, which builds a six-column table, adds one row per supported editor item
 * and binds the table to the grid. The toolbar's Save and AddNew both run ApplyChangedValues,
 * which writes each row back onto its layout item and control. The table and the layout control
 * captured by LoadDesigner are the state both steps share, so LoadDesigner must run first. Errors
 * are shown in message boxes rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.DesignerForm
{
    public partial class MasterDesigner : UserCustomizationForm
    {
        /// <summary>
        /// The layout being edited, taken from LayOutControl in LoadDesigner; null until then.
        /// </summary>
        LayoutControl LayoutCtrl = null;
        string TableNames = "";
        /// <summary>
        /// Bound to the grid, so edits made in the grid change this table's rows directly.
        /// </summary>
        DataTable DtGridStructure = null;

        public LayoutControl LayOutControl { get; set; }
        public string TblName { get; set; }

        public MasterDesigner()
        {
            InitializeComponent();

            // The chained assignment hides all six toolbar parts with the one false at its end.
            iReckMasterToolbar1.btn_AddNew.Visible =
            
            iReckMasterToolbar1.lbl_HeaderText.Visible =
            
            iReckMasterToolbar1.btn_Browser.Visible = 
            
            iReckMasterToolbar1.btn_Validation.Visible =
            
            
            iReckMasterToolbar1.comboEditChangeLayout.Visible =
            
            iReckMasterToolbar1.panelControl_RecordMoving.Visible = 
                    false;

            // Both delegates run the same method, and the AddNew button is relabeled "Save", so
            // either button applies the grid's values.
            iReckMasterToolbar1.Save = ApplyChangedValues;

            iReckMasterToolbar1.AddNew = ApplyChangedValues;

            iReckMasterToolbar1.btn_AddNew.Text = "Save";
        }

        private void MasterDesigner_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects LayOutControl to be set; if it is null, filling fails inside
        /// FillGridValuesWithControlDetails and the grid is bound to an empty table. Each call
        /// replaces the previous table.
        /// </summary>
        internal void LoadDesigner()
        {
            try
            {
                LayoutCtrl = LayOutControl;

                TableNames = TblName;

                // CreateTable returns a new table with no rows, so the copy is an empty table with
                // the same six columns.
                DtGridStructure = CreateTable().Copy();

                FillGridValuesWithControlDetails(LayoutCtrl);

                gridControl1.DataSource = DtGridStructure;

                // LayoutControlItemName stays hidden because it is only the key for finding the
                // item again; ControlName and DefaultName are locked, so the user edits only
                // UserDefinedName, Visible and ReadOnly.
                gridView1.Columns["LayoutControlItemName"].Visible = false;
                gridView1.Columns["ControlName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["DefaultName"].OptionsColumn.ReadOnly = true;
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show(e1.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// The column names here must match the names used in
        /// AddControlDetailsToGridStructureTable, UpdateControlsOnLayout and LoadDesigner; the
        /// first four hold text and the last two hold booleans.
        /// </summary>
        private DataTable CreateTable()
        {
            DataTable TblGridStructure = new DataTable("GridStructure");

            try
            {
                DataColumn DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.String");
                DtColumn.ColumnName = "LayoutControlItemName";
                TblGridStructure.Columns.Add(DtColumn);

                DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.String");
                DtColumn.ColumnName = "ControlName";
                TblGridStructure.Columns.Add(DtColumn);

                DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.String");
                DtColumn.ColumnName = "DefaultName";
                TblGridStructure.Columns.Add(DtColumn);

                DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.String");
                DtColumn.ColumnName = "UserDefinedName";
                TblGridStructure.Columns.Add(DtColumn);



                DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.Boolean");
                DtColumn.ColumnName = "Visible";
                TblGridStructure.Columns.Add(DtColumn);

                DtColumn = new DataColumn();
                DtColumn.DataType = Type.GetType("System.Boolean");
                DtColumn.ColumnName = "ReadOnly";
                TblGridStructure.Columns.Add(DtColumn);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return TblGridStructure;
        }


        /// <summary>
        /// Matching compares exact runtime type names, so groups, empty space items and subclasses
        /// are skipped; for example, an editor whose type derives from TextEdit but is not TextEdit
        /// gets no row. Controls.Find searches child controls recursively by name and takes the
        /// first match. Any exception stops the loop, so the items after it get no row.
        /// </summary>
        private void FillGridValuesWithControlDetails(LayoutControl Layout)
        {
            bool IsAddNewRow = false;

            try
            {
                foreach (BaseLayoutItem layoutItem in Layout.Items)
                {
                    switch (layoutItem.GetType().ToString())
                    {
                        case "DevExpress.XtraLayout.LayoutControlItem":
                            LayoutControlItem LCItem = (LayoutControlItem)layoutItem;
                            Control[] SearchedCont = Layout.Controls.Find(LCItem.Control.Name, true);
                            if (SearchedCont != null && SearchedCont.Length > 0)
                            {
                                Control RequiredControl = SearchedCont[0];
                                IsAddNewRow = false;

                                // Only these editor types get a row. The controls of the live
                                // layout are only read here, so their contents stay as they are.
                                switch (RequiredControl.GetType().ToString())
                                {
                                    case "DevExpress.XtraEditors.TextEdit":
                                    case "DevExpress.XtraEditors.LookUpEdit":
                                    case "DevExpress.XtraEditors.CheckEdit":
                                    case "DevExpress.XtraEditors.ComboBoxEdit":
                                    case "DevExpress.XtraEditors.DateEdit":
                                    case "DevExpress.XtraEditors.SimpleButton":
                                        IsAddNewRow = true;
                                        break;

                                    default:
                                        break;
                                }

                                if (IsAddNewRow)
                                {
                                    // CustomizationFormText becomes the default name and the
                                    // current caption the user-defined name. Visible follows the
                                    // item's visibility, and the callee inverts the enabled state
                                    // into ReadOnly.
                                    AddControlDetailsToGridStructureTable(LCItem.Name, LCItem.Control.Name, LCItem.CustomizationFormText, LCItem.Text, LCItem.Visibility != LayoutVisibility.Never, RequiredControl.Enabled, DtGridStructure);

                                    IsAddNewRow = false;
                                }
                            }

                            break;

                        default:
                            break;
                    }
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// The bool passed as ReadOnly is the control's Enabled state and is stored inverted: a
        /// control with Enabled true gets ReadOnly false. The row is appended to the table passed
        /// in, not to a fixed field.
        /// </summary>
        private void AddControlDetailsToGridStructureTable(string LayoutControlItemName, string ControlName, string DefaultText, string UserDefinedName, bool Visible, bool ReadOnly, DataTable TableToAddValues)
        {
            try
            {
                DataRow TblRow = TableToAddValues.NewRow();

                TblRow["LayoutControlItemName"] = LayoutControlItemName;

                TblRow["ControlName"] = ControlName;

                TblRow["DefaultName"] = DefaultText;

                TblRow["UserDefinedName"] = UserDefinedName;

                TblRow["Visible"] = Visible;

                TblRow["ReadOnly"] = !ReadOnly;

                TableToAddValues.Rows.Add(TblRow);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Applies every row in turn: the caption from UserDefinedName, Visibility from Visible,
        /// and Enabled as the inverse of ReadOnly. An exception on any row, for example when
        /// FindByName returns null and GetType is called on it, stops the loop, so later rows are
        /// not applied and the success message is not shown.
        /// </summary>
        private void UpdateControlsOnLayout (LayoutControl LayoutControl, DataTable DtValuesToApply)
        {
            try
            {
                string LCItemName = "", CtrlName = "";
                bool Vsble, Readonly;

                foreach (DataRow LCItem in DtValuesToApply.Rows)
                {
                    LCItemName = Convert.ToString(LCItem["LayoutControlItemName"]);
                    CtrlName = Convert.ToString(LCItem["ControlName"]);
                    // These casts throw on DBNull; rows made by
                    // AddControlDetailsToGridStructureTable have both values set.
                    Vsble = (bool)LCItem["Visible"];
                    Readonly = (bool)LCItem["ReadOnly"];

                    // A blank or whitespace-only caption falls back to DefaultName, and the table
                    // row itself is updated, so the grid shows the restored text.
                    if (LCItem["UserDefinedName"].ToString().Trim() == "")
                    {
                        LCItem["UserDefinedName"] = LCItem["DefaultName"].ToString();
                    }

                    // Actual Code On LayoutControl
                    BaseLayoutItem baseLayoutItem = LayoutControl.Items.FindByName(LCItemName);

                    switch (baseLayoutItem.GetType().ToString())
                    {
                        case "DevExpress.XtraLayout.LayoutControlItem":

                            LayoutControlItem LCItm = (LayoutControlItem)baseLayoutItem;

                            LCItm.Text = LCItem["UserDefinedName"].ToString();

                            // FillGridValuesWithControlDetails counts any setting other than Never
                            // as visible, but saving writes Always, so an item that was, for
                            // example, OnlyInCustomization becomes Always once changes are
                            // applied.
                            if (!Vsble)
                            {
                                LCItm.Visibility = LayoutVisibility.Never;
                            }
                            else
                            {
                                LCItm.Visibility = LayoutVisibility.Always;
                            }

                            Control[] SearchedCont = LayoutControl.Controls.Find(CtrlName, true);
                            if (SearchedCont!=null && SearchedCont.Length > 0)
                            {
                                Control RequiredControl = SearchedCont[0];

                                if (Readonly)
                                {
                                    RequiredControl.Enabled = false;
                                }
                                else
                                {
                                    RequiredControl.Enabled = true;
                                }
                            }

                            break;

                        default:
                            break;
                    }
                }

                // Reached only when every row was applied without an exception.
                XtraMessageBox.Show("Changes Applied successfully.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Works on the layout and the table captured by the last LoadDesigner call.
        /// </summary>
        internal void ApplyChangedValues()
        {
            try
            {
               UpdateControlsOnLayout(LayoutCtrl, DtGridStructure);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
