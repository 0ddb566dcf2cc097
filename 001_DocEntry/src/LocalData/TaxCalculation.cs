namespace LocalData
{
    using LocalData.DSTaxCalculationTableAdapters;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
}
