/*
 * Loads report data into a DevExpress grid. It also handles printing, exporting, the toolbar and
 * the closing prompt for the report form. FillData is called with each fetched page and merges it
 * into DtSource. If the grid has no columns yet, it builds them: totals, grouping, hidden columns,
 * date and number formats. It then restores a saved layout from the first source that has one: a
 * preference, a local file, the client folder or the default folder. The print and preview entry
 * points send output to the pivot grid whenever objPivotGrid is showing, and to the grid report
 * otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.ViewInfo;
using DevExpress.XtraPrinting;
using Reckoner.References;
using Reckoner.References.Common;
using Print.R3;
using Outlook = Microsoft.Office.Interop.Outlook;
using Print.R3.TemplatePrint;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DocEntry;


namespace Reporting.R3.ReportViewer
{
    public partial class CommonReportForm : ParentReferenceXtraFrom
    {
        /// <summary>
        /// A table holding one row in one column named ERROR (in any case) is shown as a message
        /// and nothing is bound. When gridView1 still has columns, the page is only rebound so the
        /// current layout stays. Otherwise the whole column set is rebuilt.
        /// </summary>
        private void FillData(DataTable _dt)
        {
           
            Current.barstaticItem.Caption = "Loding Report  Templates .....";
            // A null table returns here and leaves the loading caption on the status bar.
            if (_dt == null) return;
            // A result reopened from the history already has the column.
            if (_printtemplatefilePath != null && _printtemplatefilePath != "" && !_dt.Columns.Contains("StatusInfo"))
            {
                // StatusInfo is added to the incoming page before the merge, so DtSource also
                // gains the column when a print template is active.
                DataColumn dc = new DataColumn("StatusInfo", Type.GetType("System.String"));
                _dt.Columns.Add(dc);
            }
            // The first page becomes DtSource itself and is not copied. DataTable.Merge appends
            // later pages, or matches their rows on a primary key if the table has one.
            if (DtSource == null)
                DtSource = _dt;
            else
                DtSource.Merge(_dt);
            if (_dt.Rows.Count == 0)
                lbl_LoadMore.Visible = false;
            else
                lbl_LoadMore.Visible = true;
            // The label shows the total row count after the merge, not the size of this page.
            lblRowsCnt.Text = DtSource.Rows.Count.ToString();
            // This sets the final Load More state: it shows only when the page came back full.
            // Example: with Take=500, a 500-row page shows it and a 320-row page hides it. When
            // Take is 0 it is always hidden.
            lbl_LoadMore.Visible = (_dt.Rows.Count < Take ? false : true);
            if (Take == 0)
                lbl_LoadMore.Visible = false;
            Current.barstaticItem.Caption = "Set Report  DataSocrce  .....";
            // Checks whether the page is a one-row, one-column error table before anything is
            // bound.
            if (_dt.Columns.Count == 1 && _dt.Rows.Count == 1 && _dt.Columns[0].ColumnName.ToUpper() == "ERROR")
            {
                MessageBox.Show(_dt.Rows[0][0].ToString(), "Reckoner");
            }
            else
            {

                // Running totals are filled on the newly arrived page _dt, once for each
                // configured field that exists in DtSource, using RunningTotalOn.
                if (_InfoData != null && _InfoData.RunningTotalfields != null && _InfoData.RunningTotalfields.Length > 0)
                {
                    foreach (string tmp in _InfoData.RunningTotalfields)
                    {
                        if (DtSource.Columns.Contains(tmp))
                        {
                            setting.FillCumulativeData(tmp, _dt, _InfoData.RunningTotalOn);
                        }
                    }
                }
                if (panel_rpt_format.Visible)
                {
                    // The group caption becomes the report name plus the selected format, for
                    // example "Sales-Summary". It changes only while the format panel is visible.
                    groupControl1.Text = _InfoData.Name + "-" + cmbReportFormat.SelectedItem.ToString();
                }
                // Widens the row-number indicator so larger counts fit. Example: 25,000 rows falls
                // in the >=10000 band and gets width 50. Under 100 rows, the width is left as it
                // was.
                if (_dt.Rows.Count >= 1000000)
                    gridView1.IndicatorWidth = 60;
                else if (_dt.Rows.Count >= 100000)
                    gridView1.IndicatorWidth = 55;
                else if (_dt.Rows.Count >= 10000)
                    gridView1.IndicatorWidth = 50;
                else if (_dt.Rows.Count >= 1000)
                    gridView1.IndicatorWidth = 45;
                else if (_dt.Rows.Count >= 100)
                    gridView1.IndicatorWidth = 43;
                // A changed report type or a FullRefresh clears the columns, which forces the full
                // rebuild branch below.
                if (isReportTypeChange)
                {
                    gridView1.Columns.Clear();
                }
                if (_InfoData != null && _InfoData.FullRefresh)
                    gridView1.Columns.Clear();
                // The columns were built by an earlier page, so only the binding, the AfterLoaded
                // callback and the status text are refreshed.
                if (gridView1.Columns.Count > 0)
                {
                    gridControl1.DataSource = DtSource;
                    if (_InfoData.AfterLoaded != null)
                        _InfoData.AfterLoaded(gridView1, _dt, _InfoData);
                    status_txt = "";
                    status_txt = _dt.Rows.Count.ToString() + " Rows,";
                    // Elapsed time is cut at the first '.', so a TimeSpan of 00:01:23.4567 becomes
                    // "00:01:23".
                    status_txt += " Time Taken :- " + DateTime.Now.Subtract(st_time).ToString().Split('.')[0];
                    SetMdiStatus();
                    if (objPivotGrid != null && objPivotGrid.Visible)
                    {
                        // Runs the pivot button's click handler again while the pivot is showing,
                        // so it sees the merged data.
                        btnPivot.PerformClick();
                    }

                }
                else
                {
                    // With a print template, rows are picked through a check-mark column and not
                    // through multi-select. Any old CheckMarkSelection column is removed first so
                    // only one exists. The new one goes at position 0 with caption ".".
                    if (_printtemplatefilePath != null && _printtemplatefilePath != "")
                    {
                        gridView1.OptionsSelection.MultiSelect = false;
                        if (gridView1.Columns.ColumnByFieldName("CheckMarkSelection") != null)
                        {
                            gridView1.Columns.Remove(gridView1.Columns.ColumnByFieldName("CheckMarkSelection"));
                        }
                        ChkMarkSelection = new GridChekMarkSelection(gridView1, "");
                        ChkMarkSelection.CheckMarkColumn.VisibleIndex = 0;
                        ChkMarkSelection.CheckMarkColumn.Caption = ".";
                    }
                    // Total, Groupby, Sparse, FalseSorting and HiddenColumns are
                    // semicolon-separated lists read from _InfoData.
                    colTotal = _InfoData.Total;
                    colGrpBy = _InfoData.Groupby;
                    colAvg = "";
                    colSparse = _InfoData.Sparse;
                    arrColSparse = colSparse.Split(';');
                    falseSort = _InfoData.FalseSorting;
                    // A non-empty Sparse list turns on cell merging. The per-cell decision is made
                    // in gridView1_CellMerge, which is subscribed further down.
                    if (colSparse != "")
                    {
                        gridView1.OptionsView.AllowCellMerge = true;
                    }
                    int i = 0;
                    // An entry in the Total list may be a 1-based column position or a column
                    // name. Example: "3;Amount" marks both the third column built and the column
                    // named Amount. Positions count only the columns actually added, because i is
                    // not advanced for columns that are skipped as empty.
                    string[] tmptotal = colTotal.Split(';');
                    string[] tmpGroup = colGrpBy.Split(';');
                    string[] tmpFalse = falseSort.Split(';');
                    string[] tmpHidden = _InfoData.HiddenColumns.Split(';');
                    string RptNumFormat = Reckoner.References.Current.GetNumberFormatforView(Current.Profile, true);
                    // Group summaries are collected here and assigned to the view in one step
                    // after the loop.
                    GridGroupSummaryItemCollection g = new GridGroupSummaryItemCollection(gridView1);
                    List<string> _l = new List<string>();
                    Current.barstaticItem.Caption = "Formate Report Data.....";
                    // Both BeginUpdate calls are paired with EndUpdate calls after the formatting
                    // loop, so the column changes are applied as one batch.
                    gridControl1.BeginUpdate();
                    gridView1.BeginUpdate();
                    foreach (DataColumn v in _dt.Columns)
                    {
                        // Drops any column where every value is null, unless AllowEmptyColumn is
                        // set. The brackets let names with spaces work in Compute. An empty page
                        // keeps all its columns because the check is skipped.
                        if (_dt.Rows.Count > 0 && !_InfoData.AllowEmptyColumn)
                        {
                            if (Convert.ToInt32(_dt.Compute("COUNT([" + v.ColumnName + "])", "[" + v.ColumnName + "] is not NULL")) == 0)
                                continue;
                        }
                        GridColumn gc = new GridColumn();
                        gc.FieldName = v.ColumnName;
                        gc.Caption = v.ColumnName;
                        gc.VisibleIndex = i;
                        // Only decimal columns named in the Total list get a footer summary and a
                        // matching group summary.
                        if (v.DataType.FullName == "System.Decimal")
                        {
                            if (tmptotal.Contains(Convert.ToString(i + 1)) || tmptotal.Contains(gc.FieldName))
                            {

                                gridView1.OptionsView.ShowFooter = true;
                                // Columns marked Cumulative get a Custom summary instead of Sum,
                                // because adding up running totals would give the wrong figure.
                                if (v.ExtendedProperties["Cumulative"] == null)
                                {

                                    // For this one report and column, the summary is an Average,
                                    // and the popup handler is attached so users cannot change
                                    // that summary from the footer menu.
                                    if (rpt_id == "00001005" && v.ColumnName == "Finance Amount")
                                    {
                                        gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
                                        gc.SummaryItem.SetSummary(SummaryItemType.Average, RptNumFormat, gc.DisplayFormat.Format);
                                        g.Add(SummaryItemType.Average, v.ColumnName, gc, RptNumFormat);
                                    }
                                    else
                                    {
                                        gc.SummaryItem.SetSummary(SummaryItemType.Sum, RptNumFormat, gc.DisplayFormat.Format);
                                        g.Add(SummaryItemType.Sum, v.ColumnName, gc, RptNumFormat);
                                    }
                                }
                                else
                                {
                                    gc.SummaryItem.SetSummary(SummaryItemType.Custom, RptNumFormat, gc.DisplayFormat.Format);
                                    g.Add(SummaryItemType.Custom, v.ColumnName, gc, RptNumFormat);
                                }
                                _l.Add(v.ColumnName);
                            }
                        }
                        else if (v.DataType.FullName == "System.DateTime")
                        {
                            // Date columns display as day, abbreviated month and four-digit year,
                            // for example 05/Mar/2024.
                            gc.DisplayFormat.FormatType = FormatType.DateTime;
                            gc.DisplayFormat.FormatString = "dd/MMM/yyyy";
                        }

                        // Generated columns are read-only and start with filtering and sorting
                        // turned off. A restored layout may change these settings later.
                        gc.OptionsColumn.AllowEdit = false;
                        gc.OptionsFilter.AllowFilter = false;
                        gc.OptionsColumn.AllowSort = DefaultBoolean.False;
                        if (tmpHidden.Contains(gc.FieldName))
                            gc.Visible = false;
                        gridView1.Columns.Add(gc);
                        i++;
                    }

                    // Assign copies all collected group summaries into gridView1 at once.
                    gridView1.GroupSummary.Assign(g);


                    // Here the group positions count every column in the table, including any
                    // skipped as empty. The null check avoids calling Group on a column that was
                    // never added.
                    for (int k = 0; k < _dt.Columns.Count; k++)
                    {
                        if (tmpGroup.Contains(Convert.ToString(k + 1)) || tmpGroup.Contains(_dt.Columns[k].ColumnName))
                        {
                            gridView1.OptionsBehavior.AutoExpandAllGroups = true;
                            if (gridView1.Columns[_dt.Columns[k].ColumnName] != null)
                                gridView1.Columns[_dt.Columns[k].ColumnName].Group();
                        }
                    }
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    gridView1.BestFitMaxRowCount = 200;
                    // Best-fit is measured over the first 200 rows, before any saved layout
                    // overrides the widths.
                    gridView1.BestFitColumns();// please don't remove/comment
                    // A non-empty result from the preference lookup is restored right away.
                    // TemplateFromPref then makes the template search below be skipped.
                    string strr = new BISCoreFunc().GetLayoutTemplate(template_file);
                    if (strr != "")
                    {
                        TemplateFromPref = true;
                        gridView1.RestoreLayoutFromXml(strr, OptionsLayoutBase.FullLayout);
                    }

                    BISCoreFunc bisfunc = new BISCoreFunc();
                    string template_path = "";
                    string str = "";

                    Current.barstaticItem.Caption = "Filling Data.....";

                    // The flag is cleared once it has been used, so the next rebuild searches the
                    // template folders again.
                    if (TemplateFromPref)
                    {
                        TemplateFromPref = false;
                    }
                    else
                    {
                        // A local layout file is used once: LocalReportTemplate is cleared after
                        // it is picked up.
                        if ((LocalReportTemplate != "") && (File.Exists(LocalReportTemplate)))
                        {
                            // The generated layout is saved to DefaultlayoutStream before the
                            // local template replaces it. The seek rewinds the stream so a later
                            // read starts at the beginning.
                            gridView1.SaveLayoutToStream(DefaultlayoutStream, OptionsLayoutBase.FullLayout);
                            DefaultlayoutStream.Seek(0, SeekOrigin.Begin);
                            template_path = LocalReportTemplate;
                            LocalReportTemplate = "";

                        }
                        else
                        {
                            // The client-specific folder is used when a ClientId is set, and the
                            // shared Client folder otherwise.
                            if (Reckoner.References.Current.ClientId != "")
                                template_path = bisfunc.LoadLayoutTemplate("Client_" + Reckoner.References.Current.ClientId + "\\Report", template_file, ref str);
                            else
                                template_path = bisfunc.LoadLayoutTemplate("Client\\Report", template_file, ref str);
                        }
                        // isClientLayoutExists becomes true only when a local or client layout was
                        // applied. A default-folder layout does not set it.
                        if (template_path != "")
                        {
                            gridView1.RestoreLayoutFromXml(template_path, OptionsLayoutBase.FullLayout);
                            isClientLayoutExists = true;
                        }
                        else
                        {
                            // Falls back to the Default folder only when neither a local nor a
                            // client layout was found.
                            template_path = bisfunc.LoadLayoutTemplate("Default\\Report", template_file, ref str);
                            if (template_path != "")
                            {
                                gridView1.RestoreLayoutFromXml(template_path, OptionsLayoutBase.FullLayout);
                            }
                        }
                    }
                    // The data is bound after the layout is restored, so it is laid out with the
                    // restored settings.
                    gridControl1.DataSource = DtSource;
                    gridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(gridView1_CellMerge);
                    if (rpt_id == "7_2_1")
                        simpleButton2.Visible = true;
                    // AfterLoaded receives the view, only this page's rows and the report info.
                    if (_InfoData.AfterLoaded != null)
                        _InfoData.AfterLoaded(gridView1, _dt, _InfoData);
                    int j = 0;
                    Current.barstaticItem.Caption = "Data Formating.....";
                    // This loop covers every column in the view, including ones that came from a
                    // restored layout, and applies editors and number formats.
                    foreach (GridColumn myType in gridView1.Columns)
                    {
                        if (myType.ColumnType.FullName == "System.String")
                        {
                            // Wrapping the list and the name in semicolons gives whole-name
                            // matches. Example: ";Amt;" is not found inside ";Amount;Rate;", but
                            // ";Rate;" is.
                            if ((";" + _InfoData.HyperLink + ";").Contains(";" + myType.FieldName + ";"))
                            {
                                RepositoryItemHyperLinkEdit ri = new RepositoryItemHyperLinkEdit();
                                myType.ColumnEdit = ri;
                            }
                            if ((";" + _InfoData.HyperLink + ";").Contains(";" + myType.FieldName + ";"))
                            {
                                RepositoryItemHyperLinkEdit ri = new RepositoryItemHyperLinkEdit();
                                myType.ColumnEdit = ri;
                            }
                        }
                        if (myType.ColumnType.FullName == "System.Decimal")
                        {
                            myType.DisplayFormat.FormatType = FormatType.Numeric;
                            //Assinging Num format to the Grid column
                            if (myType.FieldName.Contains("Qty") || myType.FieldName.Contains("Quantity"))
                            {
                                // A format string that begins with two spaces and "{" is kept as
                                // it is. Otherwise quantity columns get three decimals, so 1234.5
                                // shows as 1,234.500.
                                if (myType.DisplayFormat.FormatString != "" && myType.DisplayFormat.FormatString.StartsWith("  {"))
                                {
                                }
                                else
                                    myType.DisplayFormat.FormatString = "{0:0,0.000}";
                            }
                            else
                            {
                                if (myType.DisplayFormat.FormatString != "" && myType.DisplayFormat.FormatString.StartsWith("  {"))
                                {
                                }
                                else
                                {
                                    if ((";" + _InfoData.CrDrFormatingColumns + ";").Contains(";" + myType.FieldName + ";"))
                                    {
                                        // RptNumFormat loses its "{0:" and "}" and leaves a
                                        // pattern P. That P is used to build "{0:P Dr;P Cr}". The
                                        // second section handles negatives without a minus sign.
                                        // Example with P=#,##0.00: 150 shows "150.00 Dr" and -150
                                        // shows "150.00 Cr".
                                        myType.DisplayFormat.FormatString = "{0:" + RptNumFormat.Replace("{0:", "").Replace("}", "") + " Dr;" + RptNumFormat.Replace("{0:", "").Replace("}", "") + " Cr}";
                                    }
                                    if (myType.FieldName == "Credit")
                                    {
                                        // A column named Credit shows Cr for both signs. This
                                        // replaces any Dr/Cr format set just above.
                                        myType.DisplayFormat.FormatString = "{0:" + RptNumFormat.Replace("{0:", "").Replace("}", "") + " Cr;" + RptNumFormat.Replace("{0:", "").Replace("}", "") + " Cr}";
                                    }
                                    else if ((";" + _InfoData.AbsolouteValueColumns + ";").Contains(";" + myType.FieldName + ";"))
                                    {
                                        // Using the same pattern for both sections hides the sign,
                                        // so -75 and 75 look the same.
                                        myType.DisplayFormat.FormatString = "{0:" + RptNumFormat.Replace("{0:", "").Replace("}", "") + ";" + RptNumFormat.Replace("{0:", "").Replace("}", "") + "}";
                                    }
                                    else if (!(";" + _InfoData.AbsolouteValueColumns + ";").Contains(";" + myType.FieldName + ";") && !(";" + _InfoData.CrDrFormatingColumns + ";").Contains(";" + myType.FieldName + ";"))
                                        myType.DisplayFormat.FormatString = RptNumFormat;
                                }
                            }
                            ///Assigning Value to Grid Summary
                            myType.SummaryItem.DisplayFormat = myType.DisplayFormat.FormatString;
                            // Group summaries for the column take the same format, so group totals
                            // and footer totals look alike.
                            foreach (GridGroupSummaryItem gr in gridView1.GroupSummary)
                            {
                                if (gr.FieldName == myType.FieldName)
                                    gr.DisplayFormat = myType.DisplayFormat.FormatString;
                            }
                        }
                        // Word-wrapped columns get a memo editor that copies the column's display
                        // format. Row auto-height is turned on so the wrapped lines show.
                        if (myType.AppearanceCell.TextOptions.WordWrap == DevExpress.Utils.WordWrap.Wrap)
                        {
                            RepositoryItemMemoEdit memoedit = new RepositoryItemMemoEdit();
                            memoedit.DisplayFormat.FormatType = myType.DisplayFormat.FormatType;
                            memoedit.DisplayFormat.FormatString = myType.DisplayFormat.FormatString;
                            myType.ColumnEdit = memoedit;
                            gridView1.OptionsView.RowAutoHeight = true;
                        }
                        // Columns whose names are keys in listOpenViewParam are shown underlined.
                        if (_InfoData != null && _InfoData.listOpenViewParam.Keys.Contains(myType.FieldName))
                        {
                            myType.AppearanceCell.Font = new Font(myType.AppearanceCell.Font, FontStyle.Underline);
                        }
                        // String columns use a checked-list filter popup. Other types use the
                        // default popup.
                        if (myType.ColumnType.FullName == "System.String")
                            myType.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                        else
                            myType.OptionsFilter.FilterPopupMode = FilterPopupMode.Default;
                    }
                    panel_options.Visible = true;
                    status_txt = "";
                    status_txt = _dt.Rows.Count.ToString() + " Rows,";
                    status_txt += " Time Taken :- " + DateTime.Now.Subtract(st_time).ToString().Split('.')[0];
                    // The view is ended before SetMdiStatus and before the card view loads, while
                    // the control stays in update until after them.
                    gridView1.EndUpdate();
                    SetMdiStatus();
                    if (_InfoData.CardView_Default)
                        loadCardView();
                    gridControl1.EndUpdate();
                    MyGridColumnRenameHelper helper = new MyGridColumnRenameHelper(gridView1);
                    // When the report type changed while the grid was hidden, the grid button is
                    // clicked to switch back. Otherwise a visible pivot is refreshed through its
                    // button.
                    if (isReportTypeChange && !gridControl1.Visible)
                    {
                        btnGrid.PerformClick();
                    }
                    else if(objPivotGrid != null && objPivotGrid.Visible)
                    {
                        btnPivot.PerformClick();
                    }
                    // Cleared so the next page of the same report keeps its columns.
                    isReportTypeChange = false;
                    try
                    {
                        // A second best-fit runs after the layout and the data are in place, this
                        // time over only 20 rows.
                        gridView1.BestFitMaxRowCount = 20;
                        gridView1.BestFitColumns(false);
                        if(!String.IsNullOrEmpty(_InfoData.WrapedTextCol))
                        {
                            try
                            {
                                gridView1.OptionsView.RowAutoHeight = true;
                                // WrapedTextCol uses commas, unlike the other lists. A name that
                                // is not in the grid throws on Columns[Colname], and the catch
                                // then stops the remaining names.
                                string[] wrapTextColums = _InfoData.WrapedTextCol.Split(',');
                                
                                foreach(string Colname in wrapTextColums)
                                {
                                    gridView1.OptionsView.RowAutoHeight = true;
                                    gridView1.Columns[Colname].Width = 200;
                                    gridView1.Columns[Colname].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                                    gridView1.OptionsView.RowAutoHeight = true;
                                }
                            }catch(Exception E)
                            {
                                
                            }
                        }
                    }catch(Exception E)
                    {

                    }
                    Current.barstaticItem.Caption = "";
                    // Runs once the status caption has been cleared.
                    Current.GCCollect();
                }//End of else

            }

        }

        /// <summary>
        /// Stops the footer summary menu for the Finance Amount column, so the Average set in
        /// FillData stays in place.
        /// </summary>
        void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Summary)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = this.gridView1.CalcHitInfo(e.Point);
                if (hitInfo.Column.FieldName == "Finance Amount")
                    e.Allow = false;
            }
        }

        /// <summary>
        /// Fills the checked list with the option names of the options object, each one checked
        /// according to its current value as read by SetOptions.
        /// </summary>
        private void InitOptions(object options, CheckedListBoxControl checkedListBox)
        {
            checkedListBox.Items.Clear();
            ArrayList names = DevExpress.Utils.SetOptions.GetOptionNames(options);
            for (int i = 0; i < names.Count; i++)
            {
                checkedListBox.Items.Add(new CheckedListBoxItem(names[i],
                DevExpress.Utils.SetOptions.OptionValueByString(names[i].ToString(), options)));
            }
        }

        /// <summary>
        /// When the helper reports parameters, the filter panel is shown and both containers grow
        /// by 34 pixels. Each call that finds parameters grows them again.
        /// </summary>
        private void loadParameter(DataTable _dt)
        {
            bool hasparam= objHelper.loadParameter(_dt, _InfoData);
            if (hasparam)
            {
                panelFilterParam.Visible = true;
                groupControl1.Height += 34;
                panel_ReportFilter.Height += 34;
            }
        }

        #region Event Handling Methods
  

        /// <summary>
        /// If the layout has changed, asks before closing and saves through the Save Layout
        /// button's handler when the answer is Yes.
        /// </summary>
        private void RibbonForm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isLayoutChanged)
            {
                DialogResult dr = XtraMessageBox.Show("Layout has been Changed. Do you want to save it?", "Reckoner", MessageBoxButtons.YesNo);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    btnSaveLayout.PerformClick();
                }
            }
        }

        private void Tab_QueryViewer_Click(object sender, EventArgs e)
        {
        }

         private void ReportViewerForm_Resize(object sender, EventArgs e)
        {

           

        }


        
        #endregion

      
        
        #region Method imp
        
        #region ToolBarSection

        /// <summary>
        /// Wires the toolbar buttons to their handlers. Every call adds another subscription, so it
        /// should run once per form.
        /// </summary>
        private void LoadToolBar()
        {
            btnExpand.Click += new EventHandler(btnExpand_Click);
            btnFitAll.Click += new EventHandler(btnFitAll_Click);
            btnHideTotals.Click += new EventHandler(btnHiddTotals_Click);
            btnSaveLayout.Click += new EventHandler(btnSaveLayout_Click);
            btnPrintExp.Click += new EventHandler(btnPrintExp_Click);
            btnHideFilter.Click += new EventHandler(btnHideFilter_Click);
            btnRowNo.Click += new EventHandler(btnRowNo_Click);
            btnCellMerge.Click += new EventHandler(btnCellMerge_Click);
            btnChart.Click += new EventHandler(btnRowColor_Click);
            btnDelLayout.Click += new EventHandler(btnDelLayout_Click);
            btnCondFormat.Click += new EventHandler(btnCondFormat_Click);
            btnChartMin.Click += new EventHandler(btnChartMin_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        /// <summary>
        /// The options form does not open while the pivot is showing. It is placed at the
        /// horizontal middle of the form, level with the top of groupControl1, in screen
        /// coordinates.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
            {
            }
            else
            {
                OptionsForm o = new OptionsForm(this.PointToScreen(new Point(this.Width / 2, groupControl1.Top)));
                o.ShowDialog();
            }
        }
        #endregion
      
        #region Print methods

        /// <summary>
        /// Builds a hidden form with a temporary grid bound to DtSource and loads dataStream into
        /// it. dataStream must be set before the call; it is closed and nulled here. The print
        /// dialog then gets gridControl1, and setVal runs on the form's thread through Invoke.
        /// </summary>
        void AsynchronousPrint()
        {
            try
            {
                Form printForm = new Form();
                GridControl grdcntrl = new GridControl();
                grdcntrl.Parent = printForm;
                grdcntrl.Visible = true;
                GridView temp = new GridView(grdcntrl);
                grdcntrl.DataSource = DtSource;
                grdcntrl.Location = new System.Drawing.Point(0, 0);
                grdcntrl.MainView = temp;
                grdcntrl.Name = "GridControl2";
                grdcntrl.Size = new System.Drawing.Size(518, 273);
                grdcntrl.ViewCollection.AddRange(new BaseView[] { temp });

                temp.GridControl = grdcntrl;
                temp.Name = "TempGridView1";
                temp.RestoreLayoutFromStream(dataStream, OptionsLayoutBase.FullLayout);
                dataStream.Close();
                dataStream = null;
                temp.OptionsPrint.AutoWidth = false;

                BISCoreFunc bif = new BISCoreFunc();
                System.Drawing.Image imglogo = null;
                string strLogo = "''";
                // The selected unit has its apostrophes removed. Without a unit dropdown, the
                // literal '' is passed.
                if (UnitDropDown != null) strLogo = UnitDropDown.GetSelectedItem().Replace("'", "");
              
                temp.OptionsPrint.AutoWidth = false;
                Dictionary<string, string> param1 = objHelper.GetFiltersText();
                List<string> param = new List<string>();
                param.Add("");
                PrintDlg frm = new PrintDlg(gridControl1, this.Text, param, "00000001", strLogo);
                frm.ShowDialog();
                this.Invoke(new GuidThreadCallBack(setVal));
            }
            catch (Exception ex)
            {
                // Any error while building or printing is reported in a message box and not
                // rethrown.
                XtraMessageBox.Show("Error in Printing Report." + ex.Message);
            }
        } 
       
        /// <summary>
        /// A created-time label longer than 8 characters means saved-report details are present.
        /// The revision comes from the menu item's Tag and the saving date from the label.
        /// </summary>
        public void PrintThis()
        {
            
            if (LblCreatedTime.Text.Length > 8)
            {
                if(menuStrip1.Visible)
                    RevisionNo = localReportToolStripMenuItem.Tag.ToString();
                if (LblCreatedTime.Visible)
                    SavingDate = LblCreatedTime.Text;
            }
            if (objPivotGrid!=null && objPivotGrid.Visible )
                PrintReportPivotGrid(false);
            else
            PrintReport(true);
        }
        /// <summary>
        /// Same routing as PrintThis, but the grid report is called with false and the saved-report
        /// details are not captured.
        /// </summary>
        public void PrintDialog()
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
                PrintReportPivotGrid(false);
            else
            PrintReport(false);
        }

        /// <summary>
        /// Exports the current main view, cast to GridView, to eight files in Template_path: xls
        /// and xlsx, with default options and with the WYSIWYG, Default and DataAware export types.
        /// Files written before an exception stay on disk.
        /// </summary>
        public void DownloadFileForMate()
        {
            try
            {
                string path = Reckoner.References.Current.Template_path;
                ((GridView)gridControl1.MainView).ExportToXls(path + "\\test.xls");
                ((GridView)gridControl1.MainView).ExportToXlsx(path + "\\test.xlsx");
                ((GridView)gridControl1.MainView).ExportToXls(path + "\\test1.xls", new XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                ((GridView)gridControl1.MainView).ExportToXlsx(path + "\\test1.xlsx", new XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
                ((GridView)gridControl1.MainView).ExportToXls(path + "\\test2.xls", new XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.Default });
                ((GridView)gridControl1.MainView).ExportToXlsx(path + "\\test2.xlsx", new XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.Default });
                ((GridView)gridControl1.MainView).ExportToXls(path + "\\test3.xls", new XlsExportOptionsEx() { ExportType = DevExpress.Export.ExportType.DataAware });
                ((GridView)gridControl1.MainView).ExportToXlsx(path + "\\test3.xlsx", new XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.DataAware });
            }
            catch (Exception ex)
            {
                // The first exception stops the remaining exports and is shown as a message.
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion
        /// <summary>
        /// Both branches pass true, so a preview of the pivot differs from PrintThis, which passes
        /// false for the pivot.
        /// </summary>
        private void PrintPreview()
        {
            if (objPivotGrid != null && objPivotGrid.Visible)
                PrintReportPivotGrid(true);
            else
                PrintReport(true);
        }
        #endregion
    }    

   
}
