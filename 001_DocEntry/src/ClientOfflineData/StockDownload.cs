namespace ClientOfflineData
{
    using ClientOfflineData.DSClientLocalStorageTableAdapters;
    using OfflineStorage;
    using System.Data.SqlClient;
    using System.Windows.Forms;
}
