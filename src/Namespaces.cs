// Namespaces that first-commit files name in `using` lines and that hold nothing else yet.
namespace RalnoTia.Modules.Telephony { internal static class NamespaceMarker { } }
namespace RalnoTia.Modules.Games { internal static class NamespaceMarker { } }
namespace RalnoTia.Interface { internal static class NamespaceMarker { } }
namespace RalnoTia.Classes { internal static class NamespaceMarker { } }
namespace RalnoTia.Helpers { internal static class NamespaceMarker { } }
namespace PelsaNo.Tasks { internal static class NamespaceMarker { } }
namespace ToolControls.Controls { internal static class NamespaceMarker { } }
