using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reporting.DashBoard
{
    public partial class ChatForm : Reckoner.References.ParentReferenceXtraFrom
    {
        public ChatForm()
        {
            InitializeComponent();
            this.FormClosed += new FormClosedEventHandler(ChatForm_FormClosed);
        }

        public ChatForm(string name, string id) : this()
        {
        }
        
        private void ChatForm_Load(object sender, EventArgs e)
        {
            ctrlChat ctrlChat = new ctrlChat();
            ctrlChat.Dock = DockStyle.Fill;
            this.Controls.Add(ctrlChat);
            // The flag is set only once the chat control has been added on Load. The FormClosed
            // handler wired in the constructor resets it.
            ChatService.IsOpen = true;
        }

        /// <summary>
        /// This is the method taking care of the Form getting closed.
        /// </summary>
        /// <param name="sender">Object which sent the request.</param>
        /// <param name="e">Event arguments </param>
        void ChatForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ChatService.IsOpen = false;
        }
    }
}
