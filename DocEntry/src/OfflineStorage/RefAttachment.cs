namespace OfflineStorage
{
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using System.Xml.Serialization;
}
