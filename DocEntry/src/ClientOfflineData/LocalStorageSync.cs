namespace ClientOfflineData
{
    using OfflineStorage;
    using System.Data.SqlClient;
    using System.Windows.Forms;
}
