namespace ClientOfflineData
{
    using ClientOfflineData.DSClientLocalStorageTableAdapters;
    using OfflineStorage;
    using System.Windows.Forms;
}
