/*
 * Keeps a list of connection profiles in profile.xml, resolved against the process's current
 * directory, and carries out add, update, delete, list and lookup operations, reporting results in
 * message boxes. Each profile is a child of the root element, named after the profile itself,
 * holding a single pro element whose seventeen attributes carry OLAP, database, web service,
 * schedule, backup and Windows user settings. Lookups read the file with DataSet.ReadXml, where
 * every pro element becomes a row of the table pro; changes load it into an XmlDocument, edit the
 * tree and rewrite the whole file. Every public method catches its own exceptions and shows them
 * in a message box, so callers get an empty list or no effect instead of an error.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Collections;
using System.Security;
using System.Windows.Forms;


namespace Reporting.R3
{
    public class Profile
    {
        /// <summary>
        /// Escapes the five XML-special characters so a value cannot end the attribute it is placed
        /// in; e.g. a&amp;"b becomes a&amp;amp;&amp;quot;b. Null stays null, and concatenating null
        /// adds nothing, so a null argument is written as an empty attribute.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : SecurityElement.Escape(value);
        }

        /// <summary>
        /// Refuses a name that already exists, otherwise appends a new profile element and saves;
        /// the check reads through a DataSet and the write through an XmlDocument, so the file is
        /// opened twice.
        /// </summary>
        public void addProfile(string name, string olapserver, string olapDb, string dbserver, string dbname, string dbUID, string dbPwd, string webservice, string Sch_time, string SchOnOff, string Bk_Path, string Bk_dbserver, string Bk_dbname, string Bk_dbUID, string Bk_dbPwd, string WinUser, string WinUserPwd)
        {
            string profileUrl = "";
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                DataSet dSet = new DataSet();
                FileStream fs = new FileStream(profileUrl, FileMode.Open);
                dSet.ReadXml(fs);

                // An empty root such as <profiles/> yields no tables, so the duplicate check is
                // skipped and any name is accepted.
                if (dSet.Tables.Count != 0)
                {
                    for (short i = 0; i < dSet.Tables["pro"].Rows.Count; i++)
                    {
                        // Stored names are trimmed but the argument is not, and the comparison is
                        // case-sensitive: a stored Main matches Main but not main or " Main".
                        if (dSet.Tables["pro"].Rows[i][0].ToString().Trim() == name)
                        {
                            MessageBox.Show("Profile of this name '" + name + "' is allready created", "Stop..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The stream is closed before the early return as well, so the file is
                            // free for the next call.
                            fs.Flush();
                            fs.Close();
                            return;
                        }
                    }
                }
                // Must be closed before XmlDocument.Load and the writer below open the same file.
                fs.Flush();
                fs.Close();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(profileUrl);

                XmlNode root = doc.SelectSingleNode("//profiles");
                // The profile name becomes the element name, so it must be a valid XML name; a
                // name containing a space, for instance, makes CreateElement throw and nothing is
                // saved.
                XmlElement profiles = doc.CreateElement(name);

                // The attribute order here sets the column order that readProfiles and
                // selectProfile rely on: NAME is column 0 and WINUPWD column 16.
                profiles.InnerXml = "<pro NAME=\"" + Esc(name) + "\" OLAPSERVER=\"" + Esc(olapserver) + "\" OLAPDB=\"" + Esc(olapDb) + "\" DBSERVER=\"" + Esc(dbserver) + "\" DBNAME=\"" + Esc(dbname) + "\" DBUID=\"" + Esc(dbUID) + "\" DBPWD=\"" + Esc(dbPwd) + "\" WEBSERVICE=\"" + Esc(webservice) + "\" SchTime=\"" + Esc(Sch_time) + "\" SchOnOff=\"" + Esc(SchOnOff) + "\" BKPATH=\"" + Esc(Bk_Path) + "\" BKDBSERVER=\"" + Esc(Bk_dbserver) + "\" BKDBNAME=\"" + Esc(Bk_dbname) + "\" BKDBUID=\"" + Esc(Bk_dbUID) + "\" BKDBPWD=\"" + Esc(Bk_dbPwd) + "\" WINUSER=\"" + Esc(WinUser) + "\" WINUPWD=\"" + Esc(WinUserPwd) + "\" />";
                doc.DocumentElement.AppendChild(profiles);

                //Save file
                XmlTextWriter writer = new XmlTextWriter(profileUrl, null);
                // XmlTextWriter with a null encoding writes UTF-8 and replaces the whole file with
                // the edited tree.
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
            string profileUrl = "";
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(profileUrl);

                // Finds profiles only as the document element; if it is absent, root is null and
                // the next line throws into the catch.
                XmlNode root = doc.SelectSingleNode("profiles");
                // The name is used as an XPath step to find the child element; if no such profile
                // exists the removal throws, and the error text is shown instead of the success
                // message.
                root.RemoveChild(root.SelectSingleNode(name));

                //Save file
                XmlTextWriter writer = new XmlTextWriter(profileUrl, null);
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
            string profileUrl = "";
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(profileUrl);

                XmlNode root = doc.SelectSingleNode("profiles");
                // RemoveAll drops every child and attribute of the root, leaving an empty profiles
                // element, after which readProfiles finds no tables and returns an empty list.
                root.RemoveAll();
                //Save file
                XmlTextWriter writer = new XmlTextWriter(profileUrl, null);
                doc.WriteTo(writer);
                writer.Close();
                MessageBox.Show("All profiles are deleted.", "Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Parses the file into a local DataSet; a missing or malformed file is reported in a
        /// message box.
        /// </summary>
        public void readProfile()
        {
            DataSet Pr_Set = new DataSet();
            string profileUrl = "";
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                FileStream fs = new FileStream(profileUrl, FileMode.Open);
                Pr_Set.ReadXml(fs);
                fs.Flush();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public ArrayList readProfiles()
        {
            DataSet Pr_Set = new DataSet();
            string profileUrl = "";
            ArrayList pName = new ArrayList();
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                FileStream fs = new FileStream(profileUrl, FileMode.Open);
                Pr_Set.ReadXml(fs);
                fs.Flush();
                fs.Close();
                // Skipped when the file has no profiles, so the result is then an empty list.
                if (Pr_Set.Tables.Count != 0)
                {
                    for (int i = 0; i < Pr_Set.Tables["pro"].Rows.Count; i++)
                    {
                        pName.Add(Pr_Set.Tables["pro"].Rows[i][0].ToString().Trim());
                    }
                }
                // Sort uses the default culture-aware string comparison, so the list order does
                // not depend on the order in the file; on a read failure the list comes back
                // empty.
                pName.Sort();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return pName;
        }
        public ArrayList selectProfile(string name)
        {
            DataSet Pr_Set = new DataSet();
            string profileUrl = "";
            ArrayList info = new ArrayList();
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                FileStream fs = new FileStream(profileUrl, FileMode.Open);
                Pr_Set.ReadXml(fs);
                fs.Flush();
                fs.Close();
                // Single quotes are doubled for the DataTable filter syntax, e.g. O'Neil becomes
                // NAME='O''Neil'; a null name searches for an empty one. With no match, [0] throws
                // and the method returns an empty list after the message box.
                DataRow dr = Pr_Set.Tables["pro"].Select("NAME='" + (name ?? "").Replace("'", "''") + "'")[0];
                // Copies the seventeen attribute columns in written order, so info[2] is OLAPDB
                // and info[5] is DBUID.
                for (int j = 0; j <= 16; j++)
                    info.Add(dr[j].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return info;
        }

        /// <summary>
        /// Replaces a profile by removing its element and appending a rebuilt one, so the profile
        /// moves to the end of the file; the name is both the lookup key and the new element name,
        /// so it cannot be changed here.
        /// </summary>
        public void updateProfile(string name, string olapserver, string olapDb, string dbserver, string dbname, string dbUID, string dbPwd, string webservice, string Sch_time, string SchOnOff, string Bk_Path, string Bk_dbserver, string Bk_dbname, string Bk_dbUID, string Bk_dbPwd, string WinUser, string WinUserPwd)
        {
            string profileUrl = "";
            try
            {
                profileUrl = Path.GetFullPath("profile.xml");
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(profileUrl);

                XmlNode root = doc.SelectSingleNode("profiles");
                // If the profile does not exist this throws before anything is saved, leaving the
                // file as it was; the same holds for any failure before the writer below.
                root.RemoveChild(root.SelectSingleNode(name));

                XmlElement profiles = doc.CreateElement(name);
                profiles.InnerXml = "<pro NAME=\"" + Esc(name) + "\" OLAPSERVER=\"" + Esc(olapserver) + "\" OLAPDB=\"" + Esc(olapDb) + "\" DBSERVER=\"" + Esc(dbserver) + "\" DBNAME=\"" + Esc(dbname) + "\" DBUID=\"" + Esc(dbUID) + "\" DBPWD=\"" + Esc(dbPwd) + "\" WEBSERVICE=\"" + Esc(webservice) + "\" SchTime=\"" + Esc(Sch_time) + "\" SchOnOff=\"" + Esc(SchOnOff) + "\" BKPATH=\"" + Esc(Bk_Path) + "\" BKDBSERVER=\"" + Esc(Bk_dbserver) + "\" BKDBNAME=\"" + Esc(Bk_dbname) + "\" BKDBUID=\"" + Esc(Bk_dbUID) + "\" BKDBPWD=\"" + Esc(Bk_dbPwd) + "\" WINUSER=\"" + Esc(WinUser) + "\" WINUPWD=\"" + Esc(WinUserPwd) + "\" />";
                doc.DocumentElement.AppendChild(profiles);

                //Save file
                XmlTextWriter writer = new XmlTextWriter(profileUrl, null);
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
