// Namespaces of this part that other files import with a using line and take no type from.
// Each holds one internal placeholder so that the namespace exists.
namespace Reckoner.References.CommonResources { internal static class NamespacePlaceholder { } }
namespace Reckoner.References.DAL { internal static class NamespacePlaceholder { } }
namespace Reckoner.References.DLL { internal static class NamespacePlaceholder { } }
namespace Reckoner.References.Editors { internal static class NamespacePlaceholder { } }
namespace Reckoner.References.Masters { internal static class NamespacePlaceholder { } }
namespace Reckoner.References.Masters.Reference { internal static class NamespacePlaceholder { } }
