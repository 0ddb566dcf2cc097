/*
 * Builds a header-attribute entry panel on a tab page from definition rows in a DataSet, then
 * moves values between its editors and a DataTable, matching each editor's Name to a column name.
 * InitAttribute must run before FillAttribute, FillData or GetAttribute, because it creates the
 * LayoutControl those methods search. EnableBarCode turns an Enter key in a text editor, or a find
 * button, into a filter over an item table it fetches once through getItems, and hands the
 * matching rows to addItems.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace DocEntry
{
    class DocHeaderAttribute : DocAttributeActivity
    {
        /// <summary>
        /// Null until InitAttribute runs; when no definitions match, it stays an empty
        /// LayoutControl never added to the page, so later searches find no editors.
        /// </summary>
        LayoutControl flp = null;
        public void InitAttribute(XtraTabPage tbPage, DataSet DsGridData, string DocId)
        {
            try
            {
               // Both tests are substring matches, and the ordering parses what remains after
               // removing "HeadAttr", so "HeadAttr10" sorts after "HeadAttr2"; a non-numeric
               // remainder makes Convert.ToInt16 throw.
               var dtHeader = from dr in DsGridData.Tables["t_attribute_defn"].AsEnumerable()
                              where dr.Field<string>("AttributeId").Contains("HeadAttr") == true && dr.Field<string>("DocId").Contains(DocId)
                              orderby Convert.ToInt16(dr.Field<string>("AttributeId").Replace("HeadAttr",""))
                              select dr;

                // With no definitions for this document, every header definition is used
                // regardless of DocId; Count() re-runs the deferred query each time it is called.
                if (dtHeader.Count() == 0)
                {
                    dtHeader = from dr in DsGridData.Tables["t_attribute_defn"].AsEnumerable()
                               where dr.Field<string>("AttributeId").Contains("HeadAttr") == true
                               orderby Convert.ToInt16(dr.Field<string>("AttributeId").Replace("HeadAttr", ""))
                               select dr;
                }

                flp = new LayoutControl();
                if (dtHeader.Count() == 0) return;

                flp = new LayoutControl();
                flp.Dock = DockStyle.Left;
                flp.Size = new Size(400, 200);
                tbPage.Controls.Add(flp);
                var i = 0;
                // The first item comes from Root.AddItem; each later item joins the same root
                // group by having its Parent set to it.
                foreach (var drow in dtHeader)
                {
                    LayoutControlItem lc = null;
                    if (i == 0)
                        lc = flp.Root.AddItem();
                    else
                    {
                        lc = new LayoutControlItem();
                        lc.Parent = (LayoutGroup)flp.Root;

                    }
                    i = i + 1;
                    lc.Name = "lbl_" + drow["AttributeId"].ToString();
                    lc.Text = drow["ShortName"].ToString();
                    lc.MaxSize = new System.Drawing.Size(120, 17);
                    // Allowed values come from rows whose AttributeId equals this one exactly;
                    // display and value members are both AttributeValue, so the chosen text itself
                    // becomes the stored value.
                    if (drow["ListValue"].ToString() == "Y")
                    {
                        
                        var dtLookup = from dr in DsGridData.Tables["t_attribute_list_value_defn"].AsEnumerable()
                                       where dr.Field<string>("AttributeId") == drow["AttributeId"].ToString()
                                       select new { AttributeValue = dr.Field<string>("AttributeValue") };

                        var lst = dtLookup.ToList();


                        LookUpEdit lkp = new LookUpEdit();
                        lkp.Properties.DataSource = lst;

                        lkp.Name = drow["AttributeId"].ToString();
                        lkp.Properties.DisplayMember = "AttributeValue";
                        lkp.Properties.ValueMember = "AttributeValue";
                        lkp.Properties.ShowHeader = false;
                        // DefaultValue only appears as placeholder text; EditValue stays null, so
                        // GetAttribute leaves the column untouched until a value is picked.
                        lkp.Properties.NullText = (Convert.ToString(drow["DefaultValue"]));
                        lkp.Name = drow["AttributeId"].ToString();
                        lc.Control = lkp;
                    }
                    else
                    {

                        
                        // DataType codes 6 and 7 get a DateEdit preset to the current date and
                        // time.
                        if ((Convert.ToString(drow["DataType"]) == "6") || (Convert.ToString(drow["DataType"]) == "7"))
                        {
                            DevExpress.XtraEditors.DateEdit dt1 = new DevExpress.XtraEditors.DateEdit();
                            dt1.Name = drow["AttributeId"].ToString();
                            dt1.DateTime =  DateTime.Now;
                            lc.Control = dt1;
                        }
                        else
                        {
                            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
                            txt.Name = drow["AttributeId"].ToString();
                            txt.Properties.NullText = (Convert.ToString(drow["DefaultValue"]));

                            // Codes 2 and 3 get a right-aligned numeric mask built from
                            // DecimalAllowed; a value of 2 gives "n2", showing two decimal places.
                            if ((Convert.ToString(drow["DataType"]) == "2") || (Convert.ToString(drow["DataType"]) == "3"))
                            {
                                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                                txt.Properties.Mask.EditMask = "n" + Convert.ToString(drow["DecimalAllowed"]);
                                txt.Properties.Mask.UseMaskAsDisplayFormat = true;
                                txt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                                txt.Properties.Mask.MaskType = MaskType.Numeric;
                            }
                            lc.Control = txt;
                        }
                    }

                }
            }
            catch (Exception err)
            {
                // Rethrows as a plain Exception carrying only the original message.
                throw new Exception(err.Message);
            }
        }
        public void FillAttribute(DataTable DtHeader)
        {
            try
            {
                FillData(DtHeader);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Writes editor values into the first row of DtHeader and returns that same table; an
        /// empty table throws at Rows[0]. Only columns with an editor of the same name among flp's
        /// direct child controls are written.
        /// </summary>
        public DataTable GetAttribute(DataTable DtHeader)
        {
            try
            {
                DataRow drow = DtHeader.Rows[0];
                Control[] txt;
                Control txt1;
                foreach (DataColumn a in DtHeader.Columns)
                {
                    txt = flp.Controls.Find(a.ColumnName, false);
                    if (txt == null || txt.Length == 0) continue;
                    txt1 = txt[0];
                    // The type is compared by its full name, so only these exact editor classes
                    // take these branches; any other control is cast to TextEdit and its Text
                    // written.
                    if (txt1.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                    {
                        // A blank date editor leaves the column as it was; otherwise the trimmed
                        // text, not the DateTime, is stored.
                        if (((DateEdit)txt1).Text.Trim() != "")
                            drow[((DateEdit)txt1).Name] = ((DateEdit)txt1).Text.Trim();
                    }
                    else if (txt1.GetType().ToString() == "DevExpress.XtraEditors.TimeEdit")
                    {
                        drow[((TimeEdit)txt1).Name] = ((TimeEdit)txt1).EditValue;
                    }
                    else if (txt1.GetType().ToString() == "DevExpress.XtraEditors.LookUpEdit")
                    {
                        if (((LookUpEdit)txt1).EditValue != null)
                            drow[((LookUpEdit)txt1).Name] = ((LookUpEdit)txt1).EditValue;
                    }
                    else
                        drow[((TextEdit)txt1).Name] = ((TextEdit)txt1).Text;
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            return DtHeader;
        }
        /// <summary>
        /// Every row is applied in turn, so with several rows the last one's values remain in the
        /// editors. This search is recursive, unlike the one in GetAttribute.
        /// </summary>
        public void FillData(DataTable DtVal)
        {
            Control[] txt;
            Control txt1;
            foreach (DataRow drow in DtVal.Rows)
            {
                foreach (DataColumn dc in DtVal.Columns)
                {
                    txt = flp.Controls.Find(dc.ColumnName, true);
                    if (txt.Length > 0)
                    {
                        txt1 = txt[0];
                        switch (txt1.GetType().ToString())
                        {
                            case "DevExpress.XtraEditors.TextEdit":
                                TextEdit txt2;
                                txt2 = (TextEdit)txt1;
                                // DBNull converts to an empty string here.
                                txt2.Text = Convert.ToString(drow[dc.ColumnName]);
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                DateEdit dt1;
                                DateTime res;
                                bool isDate;
                                dt1 = (DateEdit)txt1;

                                // Values that do not parse as dates are skipped, leaving the
                                // editor's previous value, such as the current date set during
                                // initialization.
                                isDate = DateTime.TryParse(Convert.ToString(drow[dc.ColumnName]), out res);
                                if (isDate)
                                {
                                    dt1.DateTime = res;                                    
                                    // Text is set to year-month-day form, which GetAttribute later
                                    // reads back as the stored string.
                                    dt1.Text = res.ToString("yyyy-MM-dd");

                                }
                                break;

                            case "DevExpress.XtraEditors.LookUpEdit":
                                LookUpEdit lkp;
                                lkp = (LookUpEdit)txt1;
                                // The raw cell value, including DBNull, becomes the selected
                                // value.
                                lkp.EditValue = drow[dc.ColumnName];
                                break;

                        }
                    }
                }
            }
        }
    }

    class EnableBarCode
    {
        /// <summary>
        /// Fetched from getItems on the first search and reused afterwards; it is never refreshed.
        /// </summary>
        DataTable dtItem = null;
        /// <summary>
        /// Remembers the last editor that raised KeyDown so the find button knows which text to
        /// search; while null the button does nothing.
        /// </summary>
        object objSender = null;
        GridView gv = null;
        GridControl gc = null;
        LayoutControlItem pc;
        public EnableBarCode(GridControl pgc, GridView pgv, LayoutControlItem lpc)
        {
            gc = pgc;
            gv = pgv;
            pc = lpc;            
        }
        /// <summary>
        /// addItems receives the matching rows; getItems supplies the item table once.
        /// </summary>
        public Action<DataTable> addItems = null;
        public Func<DataTable> getItems;
        public void editor_KeyDown(object sender, KeyEventArgs e)
        {
            objSender = sender;

            // Enter runs the search and then clears the editor for the next scan.
            if (e.KeyData == Keys.Return)
            {
                AddRowInGrid(((TextEdit)objSender).Text);
                ((TextEdit)objSender).Text = "";
            }
        }
        /// <summary>
        /// Makes text safe inside a quoted DataView LIKE pattern: a single quote is doubled and [,
        /// ], * and % are wrapped in brackets so they match literally, e.g. "50%" becomes "50[%]".
        /// Null or empty input is returned unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            var sb = new StringBuilder(value.Length);
            foreach (var ch in value)
            {
                if (ch == '\'') sb.Append("''");
                else if (ch == '[' || ch == ']' || ch == '*' || ch == '%') sb.Append('[').Append(ch).Append(']');
                else sb.Append(ch);
            }
            return sb.ToString();
        }
        private void AddRowInGrid(string BarCode)
        {
            try
            {
                if (dtItem == null)
                {
                    if (getItems != null)
                        dtItem = getItems();
                }
                // If getItems is null, dtItem stays null and the next line throws, which the catch
                // below reports in a message box.
                BarCode = EscapeFilterValue(BarCode);
                var dv = dtItem.DefaultView;
                // The barcode column gets no wildcards, so it must match the whole text, while
                // name and the three converted id columns match anywhere; scanning "123" finds a
                // barcode equal to "123" or any item name containing "123".
                dv.RowFilter = "ItemSalesBarCode like '" + BarCode + "' or ItemName like '%" + BarCode + "%' or Convert([ItemId], System.String) like '%" + BarCode + "%'  or Convert([ItemRefId], System.String) like '%" + BarCode + "%'  or Convert([HsnCode], System.String) like '%" + BarCode + "%'";
                if (addItems!= null)
                    addItems(dv.ToTable());
                // Resetting the filter leaves the cached table's default view showing every row
                // again.
                dv.RowFilter = "";
            }
            catch (Exception err)
            {
                // Errors are shown rather than thrown because this runs from UI event handlers.
                XtraMessageBox.Show(err.Message);
            }
        }
        public void btnFind_Click(object sender, EventArgs e)
        {
            if (objSender == null) return;
            AddRowInGrid(((TextEdit)objSender).Text);
            ((TextEdit)objSender).Text = "";
        }
        public void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the layout item holding the search controls.
            pc.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
