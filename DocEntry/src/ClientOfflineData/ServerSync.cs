namespace ClientOfflineData
{
    using OfflineStorage;
    using System.Windows.Forms;
}
