using System;

namespace WF_SQLite.Controls.ThanhToan
{
    /// <summary>
    /// Base of the daily output statistics forms. It holds the arguments that the daily output
    /// options (Uc_OptionHDDetail) send to the form that opened them.
    /// </summary>
    public class XtraForm_ThongKeSanLuongNgay_Cha : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// SelectedIndex is the option chosen: 0 reads the outputs from Excel, 1 adds the dates
        /// from StartDate to EndDate.
        /// </summary>
        public class ImportEventArgs : EventArgs
        {
            public int SelectedIndex { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
        }
    }
}
