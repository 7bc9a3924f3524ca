// Stands in for DevExpress: namespaces that the program's files import with a using line but take no
// type from. A namespace exists in an assembly only through a type, so each holds this empty marker.
namespace DevExpress.XtraBars.Ribbon { public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed { public static class NamespaceMarker { } }
namespace DevExpress.XtraCharts { public static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Native { public static class NamespaceMarker { } }
namespace DevExpress.XtraGantt { public static class NamespaceMarker { } }
namespace DevExpress.XtraExport.Helpers { public static class NamespaceMarker { } }
namespace DevExpress.Mvvm.Native { public static class NamespaceMarker { } }
namespace DevExpress.Mvvm.POCO { public static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Native { public static class NamespaceMarker { } }
namespace DevExpress.XtraPdfViewer { public static class NamespaceMarker { } }
namespace DevExpress.Export { public static class NamespaceMarker { } }
namespace DevExpress.Printing.Native { public static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { public static class NamespaceMarker { } }
