using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Notification
{
    /// <summary>
    /// Entry control of the Notification master (t_notification_master, key NotificationId).
    /// </summary>
    public class notification_usercontrol : iReckUscMasterEntry
    {
        public notification_usercontrol() : base("Notification", "t_notification_master", "NotificationId") { }

        internal void SaveStageMasterUSC()
        {
            SaveMaster();
        }
    }
}
