namespace LocalData
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
}
