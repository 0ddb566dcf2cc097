/*
 * Runs a simple chat panel on top of the database. On load it creates the t_Chat table if it is
 * missing, fills the list with other users from the session query and starts a two-second timer.
 * Each tick shows the messages addressed to the current user and deletes the rows it showed.
 * Sending inserts a row for the selected user and echoes it locally. The ds and curr_user fields
 * are overwritten by load, tick and refresh, and curr_user is only set once a query returns at
 * least one row.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Reporting.DashBoard
{   
    public partial class ctrlChat : DevExpress.XtraEditors.XtraUserControl
    {
        static bool isok;
        int tick_cnt = 0;
        /// <summary>
        /// vars
        /// </summary>
        string curr_user = "";
        DateTime last_msg = System.DateTime.Now;

        Timer timer;
        DataSet ds;

        public ctrlChat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns an empty string for null and doubles each single quote so the value can sit
        /// inside a quoted SQL literal; for example O'Brien becomes O''Brien.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ctrlChat_Load(object sender, EventArgs e)
        {
            isok = true;
            ds = new DataSet();
            string strsql = "exec sp_tables 't_chat'";
            // sp_tables returns one row per matching table, so zero rows means t_Chat does not
            // exist yet and it is created below.
            ds = ZENTAVIOCoreFunc.Exec_Select_query(strsql);

            try
            {
                //creating chat table if not exists

                if (ds.Tables[0].Rows.Count == 0)
                {
                    strsql = "create table t_Chat\r\n" +
                    "(\r\n" +
                    "user_id varchar(10),\r\n" +
                    "user_name varchar(64),\r\n" +
                    "recv_user varchar(10),\r\n" +
                    "msg_date datetime,\r\n" +
                    "msg varchar(256)\r\n" +
                    ")";
                    ZENTAVIOCoreFunc.ExecDMLQuery(strsql);
                }

                //filling users drop down of users who are logged in currently
                ds = new DataSet(); strsql = "select sur_usr_id, sur_usr_nam, (select sur_usr_nam from t_sa_user where sur_usr_id='" + SqlText(Common.Current.UserId) + "') curr_user from t_sa_user_sessions join t_sa_user on(usr_id=sur_usr_id) where usr_logoff_typ='AV' and usr_id <> '" + SqlText(Common.Current.UserId) + "'";
                // Each row holds another user's id and name, plus the current user's name as a
                // third column that repeats on every row; rows with the current user's id are
                // excluded.
                ds = ZENTAVIOCoreFunc.Exec_Select_query(strsql);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // curr_user is taken from the first row, so if no other user is returned it
                    // stays empty and sent messages carry an empty sender name.
                    curr_user = ds.Tables[0].Rows[0][2].ToString();
                    listBoxControl1.DisplayMember = "sur_usr_nam";
                    listBoxControl1.ValueMember = "sur_usr_id";
                    listBoxControl1.BeginUpdate();
                    listBoxControl1.DataSource = ds.Tables[0];
                }

                listBoxControl1.EndUpdate();

                //timer to take auto refreshment to fetch chat messages addressed to curr_user
                timer = new Timer();
                timer.Interval = 2000;     // = 2 secs               
                timer.Tick += new EventHandler(timer_Tick);
                timer.Start();
                // Stopping the timer when the control is disposed keeps ticks from querying the
                // database and writing to a control that no longer exists.
                Disposed += (s, a) => timer.Stop();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Reads every message for the current user, oldest first, and appends each one in blue. It
        /// builds an OR clause that names each shown row by sender, timestamp and text, then
        /// deletes only those rows. Messages that arrive between the select and the delete are kept
        /// for the next tick. With two rows the filter becomes "1=0 or (...) or (...)". With no
        /// rows it is just "1=0", which deletes nothing.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            //auto refresh getting chats
                tick_cnt++;
                ds = new DataSet();
                string strsql = "select * from t_Chat where recv_user='" + SqlText(Common.Current.UserId) + "'  order by msg_date asc";
                ds = ZENTAVIOCoreFunc.Exec_Select_query(strsql);
                string fetched = "";

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    //row[0] user_id
                    //row[1] user_name
                    //row[2] recv_user
                    //row[3] msg_date
                    //row[4] msg

                    richTextBox1.SelectionColor = System.Drawing.Color.Blue;
                    richTextBox1.SelectedText = dr[1].ToString() + " : " + dr[4].ToString() + Environment.NewLine;
                    // The timestamp uses invariant culture and keeps milliseconds, so the literal
                    // matches the stored datetime whatever the machine locale is.
                    fetched += " or (user_id='" + SqlText(dr[0].ToString()) + "' and msg_date='" + ((DateTime)dr[3]).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "' and msg='" + SqlText(dr[4].ToString()) + "')";
                }

                //deleting fetched chat messages
                    strsql = "delete t_Chat where recv_user='" + SqlText(Common.Current.UserId) + "' and (1=0" + fetched + ")";
                    ZENTAVIOCoreFunc.ExecDMLQuery(strsql);      

        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // timer is null until ctrlChat_Load has run.
            timer.Stop();
        }

        /// <summary>
        /// Does nothing when no recipient is selected. Otherwise it stores the sender id and name,
        /// the trimmed recipient id, the current time to the second and the memo text. It then
        /// echoes the message in green and clears the memo.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {   
            //saving msg to table by recv_user and display logg in richtextbox1
            if (listBoxControl1.SelectedValue == null) return;
            string strsql = "insert into t_Chat(user_id,user_name,recv_user,msg_date,msg) values('" + SqlText(Common.Current.UserId) + "','" + SqlText(curr_user) + "','" + SqlText(listBoxControl1.SelectedValue.ToString().Trim()) + "','" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "','" + SqlText(memoEdit1.Text) + "')";
            ZENTAVIOCoreFunc.ExecDMLQuery(strsql);

            richTextBox1.SelectionColor = System.Drawing.Color.Green;
            richTextBox1.SelectedText = curr_user + " : " + memoEdit1.Text + Environment.NewLine;
            memoEdit1.Text = "";
        }

        private void memoEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Releasing Return sends the memo the same way as the hidden Send button would.
                button1_Click_1(button1, EventArgs.Empty);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            { //filling users drop down of users who are logged in currently
                // Repeats the user query from load. If it returns no rows, the list and curr_user
                // keep their previous values.
                DataSet ds = new DataSet(); string strsql = "select sur_usr_id, sur_usr_nam, (select sur_usr_nam from t_sa_user where sur_usr_id='" + SqlText(Common.Current.UserId) + "') curr_user from t_sa_user_sessions join t_sa_user on(usr_id=sur_usr_id) where usr_logoff_typ='AV' and usr_id <> '" + SqlText(Common.Current.UserId) + "'";
                ds = ZENTAVIOCoreFunc.Exec_Select_query(strsql);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    curr_user = ds.Tables[0].Rows[0][2].ToString();
                    listBoxControl1.DisplayMember = "sur_usr_nam";
                    listBoxControl1.ValueMember = "sur_usr_id";
                    listBoxControl1.BeginUpdate();
                    listBoxControl1.DataSource = ds.Tables[0];
                    listBoxControl1.EndUpdate();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
