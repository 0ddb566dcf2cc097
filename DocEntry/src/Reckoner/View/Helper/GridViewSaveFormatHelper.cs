namespace Reckoner.View.Helper
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
}
