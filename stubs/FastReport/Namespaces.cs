// Stand-in for the FastReport report engine (not served): empty namespaces that source files import
// but whose types nothing calls. Each holds one unused marker so the namespace exists.
namespace FastReport.Utils.Json { internal static class StandInNamespaceMarker { } }
namespace FastReport.Export.Image { internal static class StandInNamespaceMarker { } }
namespace FastReport.Export.Html { internal static class StandInNamespaceMarker { } }
namespace FastReport.Dialog { internal static class StandInNamespaceMarker { } }
namespace FastReport.Table { internal static class StandInNamespaceMarker { } }
namespace FastReport.Preview { internal static class StandInNamespaceMarker { } }
namespace FastReport.Bars { internal static class StandInNamespaceMarker { } }
namespace FastReport.DevComponents.DotNetBar { internal static class StandInNamespaceMarker { } }
