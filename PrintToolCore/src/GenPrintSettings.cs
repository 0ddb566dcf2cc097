/*
 * Resolves the print settings table for a document. GetPrintList first asks GetClientPrintSetting
 * for a client-specific PrintSetting.xml. Only if that yields no table for the document does it
 * fall back to a shared default file, which it downloads through the service when the file is not
 * on disk. The two list methods read that table: one returns distinct file names for a drop-down,
 * the other the copy count and printer names for a chosen file. Every method catches all
 * exceptions and returns whatever it had built so far, so callers get an empty table or list
 * rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;




namespace PrintToolCore
{
    public class GenPrintSettings
    {
        public static DataTable GetPrintList(string UnitId, string DocId, string DocType)
        {

          DataTable dt = new DataTable();

            try
            {
                // Copy gives a standalone table that keeps its name. A name of T plus DocId
                // signals that the client file held this document, while the name Default means
                // nothing matched there.
                dt = GetClientPrintSetting(DocId).Copy();

                if(dt.TableName == "T"+DocId)
                {
                    return dt;
                }

                // The default file location is derived from the user's temp path by replacing its
                // temp segment with a templates folder, then PrintSetting.xml is appended.
                string path = Path.GetTempPath().Replace("temp", @"Ellalix\Ir").Replace("Temp", @"Ellalix\iR\Templates\Default\General\") + "PrintSetting.xml";
                
                if(!File.Exists(path))
                {
                    // Fetched from the service's General folder only when absent, so later calls
                    // reuse the copy on disk.
                    Current.iReckonerService.DownloadFile(Current.ClientId, "General", "PrintSetting.xml", path);
                }
                
                DataSet ds = new DataSet();
                ds.ReadXml(path);
                // A document without its own table falls back to the shared TDefaultToAll table.
                if (ds.Tables["T" + DocId] == null)
                {
                    dt = ds.Tables["TDefaultToAll"];

                }
                else
                {
                    dt = ds.Tables["T" + DocId];

                }

 
            }

            catch (Exception f)
            {
                return dt;
            }

            return dt;

        }

        public static DataTable GetClientPrintSetting(string DocId)
        {
            DataTable dt = new DataTable();
            // Default is the sentinel name GetPrintList checks; it survives only when no client
            // table matched DocId.
            dt.TableName = "Default";
            try
            {
                   string path = Path.GetTempPath().Replace("temp", @"Ellalix\Ir").Replace("Temp", @"Ellalix\iR\Templates\Client\" + Current.ClientId + @"\General\") + "PrintSetting.xml";


                    if (File.Exists(path))
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(path);
                        if (ds.Tables["T" + DocId] != null)
                        {
                            dt = ds.Tables["T" + DocId];
                            dt.TableName = "T" + DocId;
                        }
                    }



          
                }
            

            catch (Exception f)
            {
                return dt;
            }

            return dt;

        }



        public static List<string> GetDropDownList(string UnitId, string DocId, string DocType)
        {
            List<string> lstFileName = new List<string>();
            try
            {
                DataTable dt = GetPrintList(UnitId, DocId, DocType);
                // ToTable with distinct set to true keeps one row per unique FileName, so repeated
                // settings rows yield a single drop-down entry.
                dt = dt.DefaultView.ToTable(true, "FileName");
                foreach (DataRow r in dt.Rows)
                {
                    lstFileName.Add(Convert.ToString(r["FileName"]));
                }
                return lstFileName;
            }
            catch (Exception f)
            {
                return lstFileName;
            }

        }

        public static List<string> GetPrintNameList(string UnitId, string DocId, string DocType, string FileName)
        {
            List<string> alPrintName = new List<string>();
            try
            {
                DataTable dt = GetPrintList(UnitId, DocId, DocType);
                dt = dt.DefaultView.ToTable(true, "FileName", "NoofPrintCopy", "PrintName1", "PrintName2", "PrintName3", "PrintName4", "PrintName5");

                foreach (DataRow r in dt.Rows)
                {
                    // Each matching row adds six entries in fixed order: copy count, then
                    // PrintName1 to PrintName5. Rows that differ in any projected column each add
                    // their own six, and no match leaves the list empty.
                    if (FileName == Convert.ToString(r["FileName"]))
                    {
                        alPrintName.Add(Convert.ToString(r["NoofPrintCopy"]));
                        alPrintName.Add(Convert.ToString(r["PrintName1"]));
                        alPrintName.Add(Convert.ToString(r["PrintName2"]));
                        alPrintName.Add(Convert.ToString(r["PrintName3"]));
                        alPrintName.Add(Convert.ToString(r["PrintName4"]));
                        alPrintName.Add(Convert.ToString(r["PrintName5"]));
                    }
                }
                return alPrintName;
            }
            catch (Exception f)
            {
                return alPrintName;
            }

        }

    }

}
