namespace Reporting.DashBoard
{
    public static class ChatService
    {
        /// <summary>
        /// Process-wide flag shared by every caller; nothing here guards it against concurrent
        /// access.
        /// </summary>
        private static bool _isOpen = false;

        public static bool IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
    }
}
