namespace Reckoner.Common
{
    /// <summary>
    /// Base of the BIS screens (dashboard, report definition, data screen). It is a menu screen
    /// (ParentReferenceXtraFrom), so a menu row's Target can open one.
    /// </summary>
    public class MyForm : Reckoner.References.ParentReferenceXtraFrom
    {
    }
}

namespace Reckoner.Common
{
    /// <summary>
    /// The file kinds a report pivot exports to.
    /// </summary>
    public enum ExportType { PDF, XLSX, XLS, MHT, RTF }
}
