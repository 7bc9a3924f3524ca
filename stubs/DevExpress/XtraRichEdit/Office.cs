// Stands in for DevExpress (DevExpress.Office.DocumentUnit and DevExpress.Drawing.Printing.DXPaperKind), which no
// registry serves. Units and paper sizes of the rich text document API.
namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A3 = 8, A4 = 9, A5 = 11 }
}
