namespace Reckoner.References.Common
{
    /// <summary>
    /// Export formats of grids and reports. The screens of different generations name them
    /// differently, so each spelling they use is here.
    /// </summary>
    public enum ExportType
    {
        PDF,
        EXCEL,
        EXCEL97,
        MHTML,
        RTF,
        XML,
        Pdf,
        Excel07,
        Excel,
        Mht,
        ExcelRtf,
        Xml,
        Excel2003,
        MHT,
        RichEditControl,
        XLSX,
        XLS
    }
}
