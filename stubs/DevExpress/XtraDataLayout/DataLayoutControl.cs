// Stands in for DevExpress (DevExpress.XtraDataLayout.DataLayoutControl): a LayoutControl that also
// keeps the data source its editors are bound to (the designer binds each editor itself).
using DevExpress.XtraLayout;

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : LayoutControl
    {
        public object DataSource { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }
}
