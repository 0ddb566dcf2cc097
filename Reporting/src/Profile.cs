/*
 * Manages named connection profiles kept in profile.xml, resolved against the current working
 * directory. Each profile is an element named after the profile and placed under the root, holding
 * one pro child whose 17 attributes carry the settings. Reads parse the file with DataSet.ReadXml
 * and use its "pro" table, while writes load an XmlDocument, edit it and overwrite the whole file.
 * Each public method catches every exception and shows it in a message box instead of throwing, so
 * readers then return an empty or partial list.
 */
using System;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace Reporting
{
  public class Profile
  {
    /// <summary>
    /// Builds the pro element from name/value pairs taken two at a time: ("NAME","a","X") writes
    /// only NAME="a" because the unpaired trailing name is skipped, and a null value is written as
    /// "".
    /// </summary>
    private static XmlElement createPro(XmlDocument doc, params string[] nameValues)
    {
      XmlElement pro = doc.CreateElement("pro");
      for (int i = 0; i + 1 < nameValues.Length; i += 2)
        pro.SetAttribute(nameValues[i], nameValues[i + 1] ?? "");
      return pro;
    }
    public void addProfile(string name,
                         string olapserver, string olapDb,
                         string dbserver, string dbname,
                         string dbUID, string dbPwd,
                         string webservice,
                         string Sch_time, string SchOnOff, string Bk_Path,
                         string Bk_dbserver, string Bk_dbname, string Bk_dbUID, string Bk_dbPwd,
                         string WinUser, string WinUserPwd)
    {
      string configFile = "";
      try
      {
        // The relative path depends on the current directory at call time, so changing that
        // directory points at a different file.
        configFile = Path.GetFullPath("profile.xml");
        DataSet Ds = new DataSet();
        FileStream fsReadXml = new FileStream(configFile, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
        Ds.ReadXml(fsReadXml);
        // With no tables the file holds no profile rows yet, so the duplicate check is skipped.
        if (Ds.Tables.Count != 0)
        {
          for (short i = 0; i < Ds.Tables["pro"].Rows.Count; i++)
          {
            // The first column of each row is trimmed and then compared with the name exactly, so
            // case differences count as distinct names.
            if (Ds.Tables["pro"].Rows[i][0].ToString().Trim() == name)
            {
              // On a duplicate the method closes the stream and returns without writing anything.
              MessageBox.Show("Profile of this name '" + name + "' is allready created", "Stop..", MessageBoxButtons.OK, MessageBoxIcon.Error);
              fsReadXml.Flush();
              fsReadXml.Close();
              return;
            }
          }
        }
        // The read stream is closed before the XmlDocument loads the same file and overwrites it
        // below.
        fsReadXml.Flush();
        fsReadXml.Close();
        XmlDocument doc = new XmlDocument();
        // With no resolver, external DTDs and entities referenced by the file are not fetched
        // while loading.
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode parent = doc.SelectSingleNode("//profiles");
        // The profile name becomes an element name, so a name that is not a valid XML name, such
        // as one containing a space, throws here and ends in the message box.
        XmlElement ele = doc.CreateElement(name);
        ele.AppendChild(createPro(doc, "NAME", name, "OLAPSERVER", olapserver, "OLAPDB", olapDb, "DBSERVER", dbserver, "DBNAME", dbname, "DBUID", dbUID, "DBPWD", dbPwd, "WEBSERVICE", webservice,
                     "SchTime", Sch_time, "SchOnOff", SchOnOff, "BKPATH", Bk_Path, "BKDBSERVER", Bk_dbserver, "BKDBNAME", Bk_dbname, "BKDBUID", Bk_dbUID, "BKDBPWD", Bk_dbPwd, "WINUSER", WinUser, "WINUPWD", WinUserPwd));
                     

        // The new profile is appended as the last child of the root element.
        doc.DocumentElement.AppendChild(ele);
        // A null encoding writes UTF-8, and the file is recreated from the whole document.
        XmlTextWriter writer = new XmlTextWriter(configFile, null);
        doc.WriteTo(writer);
        writer.Close();
        MessageBox.Show("Profile added successfully.", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    public void delProfile(string name)
    {
      string configFile = "";
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        // The name is then used as an XPath child step, and if no such profile exists the removal
        // throws before anything is written.
        XmlNode parent = doc.SelectSingleNode("profiles");
        parent.RemoveChild(parent.SelectSingleNode(name));
        XmlTextWriter writer = new XmlTextWriter(configFile, null);
        doc.WriteTo(writer);
        writer.Close();
        MessageBox.Show("Profile deleted successfully.", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    public void delAllProfile()
    {
      string configFile = "";
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode parent = doc.SelectSingleNode("profiles");
        // RemoveAll clears the root's children and attributes but keeps the empty root, so later
        // loads and adds still find it.
        parent.RemoveAll();
        XmlTextWriter writer = new XmlTextWriter(configFile, null);
        doc.WriteTo(writer);
        writer.Close();
        MessageBox.Show("All profiles are deleted.", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    public void readProfile()
    {
      DataSet Ds = new DataSet();
      string configFile = "";
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        // ReadWrite access means a file the process may read but not write fails to open here.
        FileStream fsReadXml = new FileStream(configFile, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
        Ds.ReadXml(fsReadXml);
        fsReadXml.Flush();
        fsReadXml.Close();

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    public ArrayList readProfiles()
    {
      DataSet Ds = new DataSet();
      string configFile = "";
      ArrayList arrLst = new ArrayList();
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        FileStream fsReadXml = new FileStream(configFile, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
        Ds.ReadXml(fsReadXml);
        fsReadXml.Flush();
        fsReadXml.Close();
        if (Ds.Tables.Count != 0)
        {
          for (int i = 0; i < Ds.Tables["pro"].Rows.Count; i++)
          {
            arrLst.Add(Ds.Tables["pro"].Rows[i][0].ToString().Trim());
          }
        }
        // Names are trimmed before being added and then sorted with the default comparer.
        arrLst.Sort();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      // Returns an empty list if the file could not be read.
      return arrLst;
    }
    public ArrayList selectProfile(string name)
    {
      DataSet Ds = new DataSet();
      string configFile = "";
      ArrayList arrLst = new ArrayList();
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        FileStream fsReadXml = new FileStream(configFile, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
        Ds.ReadXml(fsReadXml);
        fsReadXml.Flush();
        fsReadXml.Close();
        // Single quotes are doubled for the Select expression, so O'Neil becomes NAME='O''Neil';
        // no match leaves the array empty and [0] throws, giving back an empty list.
        DataRow dr = Ds.Tables["pro"].Select("NAME='" + (name ?? "").Replace("'", "''") + "'")[0];
        // Copies the first 17 columns as strings, matching the 17 attributes createPro writes; a
        // row with fewer columns throws partway and leaves a partial list.
        for (int i = 0; i <= 16; i++)
          arrLst.Add(dr[i].ToString());
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
      return arrLst;
    }
    public void updateProfile(string name, string olapserver, string olapDb,
                          string dbserver, string dbname,
                          string dbUID, string dbPwd,
                          string webservice,
                          string Sch_time, string SchOnOff, string Bk_Path,
                          string Bk_dbserver, string Bk_dbname, string Bk_dbUID, string Bk_dbPwd,
                          string WinUser, string WinUserPwd)
    {
      string configFile = "";
      try
      {
        configFile = Path.GetFullPath("profile.xml");
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode parent = doc.SelectSingleNode("profiles");
        // Updating removes the old element and appends a new one, so the profile moves to the end
        // of the root; a missing profile throws here, before the file is touched.
        parent.RemoveChild(parent.SelectSingleNode(name));
        XmlElement ele = doc.CreateElement(name);
        ele.AppendChild(createPro(doc, "NAME", name, "OLAPSERVER", olapserver, "OLAPDB", olapDb, "DBSERVER", dbserver, "DBNAME", dbname, "DBUID", dbUID, "DBPWD", dbPwd, "WEBSERVICE", webservice,
                     "SchTime", Sch_time, "SchOnOff", SchOnOff, "BKPATH", Bk_Path, "BKDBSERVER", Bk_dbserver, "BKDBNAME", Bk_dbname, "BKDBUID", Bk_dbUID, "BKDBPWD", Bk_dbPwd, "WINUSER", WinUser, "WINUPWD", WinUserPwd));
        doc.DocumentElement.AppendChild(ele);
        XmlTextWriter writer = new XmlTextWriter(configFile, null);
        doc.WriteTo(writer);
        writer.Close();
        MessageBox.Show("Profile updated successfully.", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Error in updating Profile : " + ex.Message);
      }
    }
  }
}
