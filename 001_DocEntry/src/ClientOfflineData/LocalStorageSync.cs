namespace ClientOfflineData
{
    using ClientOfflineData.DSLocalStorageTableAdapters;
    using OfflineStorage;
    using System.Data.SqlClient;
    using System.Windows.Forms;
}
