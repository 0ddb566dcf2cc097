/*
 * Sets tooltips on DevExpress grid columns, or on editors inside a layout control, from rows of a
 * "ToolTip" XML file whose path comes from Current.GetGenericFilePath. Each constructor loads the
 * file into a DataSet, then filters its first table by DocId, ControlType, Name and Document for
 * each column or visible control. The text is taken from the column named ToolTip. A row for the
 * exact DocId wins; otherwise a row with DocId '*' serves as a shared default. With neither, the
 * tooltip is set to an empty string. When the path is blank or the file is absent, nothing is
 * changed.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace iReckoner.Common
{
    public class ToolTip
    {
        /// <summary>
        /// Per-instance with no initializer, so it is null when either constructor starts and the
        /// path is looked up each time.
        /// </summary>
        string ToolTipFilePath { get; set; }

        /// <summary>
        /// Also names the table column that holds the tooltip text.
        /// </summary>
        const string FileName = "ToolTip";

        /// <summary>
        /// The member name, such as Entry, is what the layout constructor compares with the
        /// Document column.
        /// </summary>
        public enum Document
        {
            Entry = 0,
            Browser = 1,
            Master = 2
        }

        public ToolTip(GridControl Grid, GridView GridView, string DocId, DocumentType DocumentType)
        {
            try
            {
                string FilePath = "";
                if (ToolTipFilePath != null)
                    FilePath = ToolTipFilePath;
                else
                {
                    FilePath = Current.GetGenericFilePath(FileName);
                    ToolTipFilePath = FilePath;
                }

                if (FilePath.Trim() != "" && File.Exists(FilePath))
                {
                    DataSet ds = new DataSet();
                    using (XmlReader reader = XmlReader.Create(FilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        ds.ReadXml(reader);
                    if (ds != null)
                    {
                        // ToTable makes two separate copies, so each view keeps its own RowFilter;
                        // Tables[0] fails when the file yields no table, and the catch rethrows
                        // that.
                        var dataSpecific = ds.Tables[0].DefaultView.ToTable().DefaultView;
                        var datagneral = ds.Tables[0].DefaultView.ToTable().DefaultView;

                        string ToolTipText = "";

                        // Before any filter is set, both counts equal the row count of the first
                        // table, so this only skips an empty table.
                        if (dataSpecific.Count > 0 || datagneral.Count > 0)
                        {
                            // Every column is processed, visible or not.
                            foreach(DevExpress.XtraGrid.Columns.GridColumn GridCol in GridView.Columns)
                            {
                                ToolTipText = "";
                                // Example: DocId "A1" and a column with FieldName "Qty" match only
                                // rows with DocId 'A1', ControlType 'Grid', Name 'Qty' and
                                // Document equal to DocumentType's string form.
                                dataSpecific.RowFilter = string.Format("DocId='{0}' and ControlType='Grid'  and Name = '{1}' and Document='{2}'", 
                                                                            DocId, GridCol.FieldName, DocumentType);
                                if (dataSpecific.Count > 0)
                                    ToolTipText = Convert.ToString(dataSpecific[0][FileName]);
                                else
                                {                                 
                                    datagneral.RowFilter = string.Format("DocId='*' and ControlType='Grid' and Name='{0}' and Document='{1}'", 
                                                                                GridCol.FieldName, DocumentType);
                                    if (datagneral.Count > 0)
                                        ToolTipText = Convert.ToString(datagneral[0][FileName]);
                                }                                

                                // An empty string clears any tooltip the column had when no row
                                // matches.
                                GridCol.ToolTip = ToolTipText;
                                // Clearing both filters leaves the views unfiltered for the next
                                // column.
                                dataSpecific.RowFilter = "";
                                datagneral.RowFilter = "";
                            }                           
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Callers get a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        public ToolTip(Control control, LayoutControl LayOut, string DocId, Document Docment)
        {
            try
            {
                string FilePath = "";
                if (ToolTipFilePath != null)
                    FilePath = ToolTipFilePath;
                else
                {
                    FilePath = Current.GetGenericFilePath(FileName);
                    ToolTipFilePath = FilePath;
                }

                if (FilePath.Trim() != "" && File.Exists(FilePath))
                {
                    DataSet ds = new DataSet();
                    using (XmlReader reader = XmlReader.Create(FilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        ds.ReadXml(reader);
                    if (ds != null)
                    {
                        // Unlike the grid constructor, both names refer to the same DefaultView,
                        // so setting one RowFilter replaces the other. The fallback still works
                        // because dataSpecific is read before datagneral's filter is set.
                        var dataSpecific = ds.Tables[0].DefaultView;
                        var datagneral = ds.Tables[0].DefaultView;

                        string ToolTipText = "";

                        if (dataSpecific.Count > 0 || datagneral.Count > 0)
                        {
                            DevExpress.XtraEditors.ComboBoxEdit cmb = null;
                            DevExpress.XtraEditors.TextEdit txt=null;
                            DevExpress.XtraEditors.DateEdit dtp = null;
                            foreach (Control edit in LayOut.Controls)
                            {
                                // Hidden controls keep whatever tooltip they already had.
                                if (edit.Visible)
                                {
                                    ToolTipText = "";
                                    // Docment is formatted by its enum name, so Document.Master
                                    // gives Document='Master'.
                                    dataSpecific.RowFilter = string.Format("DocId='{0}' and ControlType='Edit'  and Name = '{1}' and Document='{2}'",
                                                                          DocId, edit.Name, Docment);
                                    if (dataSpecific.Count > 0)
                                        ToolTipText = Convert.ToString(dataSpecific[0][FileName]);
                                    else
                                    {
                                        datagneral.RowFilter = string.Format("DocId='*' and ControlType='Edit' and Name='{0}' and Document='{1}' ",
                                                                                    edit.Name, Docment);
                                        if (datagneral.Count > 0)
                                            ToolTipText = Convert.ToString(datagneral[0][FileName]);
                                    }

                                    // Matching on the exact runtime type name means subclasses of
                                    // these editors, and any other control type, get no tooltip,
                                    // although the lookup still runs for them.
                                    string cType = Convert.ToString(edit.GetType());
                                    switch (cType)
                                    {
                                        case "DevExpress.XtraEditors.ComboBoxEdit":
                                            cmb = (DevExpress.XtraEditors.ComboBoxEdit)edit;
                                            cmb.ToolTip = ToolTipText;
                                            break;
                                        case "DevExpress.XtraEditors.TextEdit":
                                            txt = (DevExpress.XtraEditors.TextEdit)edit; 
                                            txt.ToolTip = ToolTipText;
                                            break;
                                        case "DevExpress.XtraEditors.DateEdit":
                                            dtp = (DevExpress.XtraEditors.DateEdit)edit;
                                            dtp.ToolTip = ToolTipText;
                                            break;
                                    }

                                    // Resetting the shared view before the next control keeps
                                    // filters from carrying over.
                                    dataSpecific.RowFilter = "";
                                    datagneral.RowFilter = "";
                                }
                            }
                        }
                    }
                }                
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
