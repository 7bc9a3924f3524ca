/*
 * Collects one participant's details into a new DetailThanhPhanDto. It checks the required fields,
 * passes the row to handerClick, and then disposes itself.
 */
using SYVILIO.Application.Dtos.ContractorAndBidding;
using System;
using WF_SQLite.App.UcHelper;

namespace WF_SQLite.Controls.SYVILIOControl
{
    /// <summary>
    /// Nhập một thành phần tham gia của nhà thầu. Dòng mới được gửi lại qua handerClick rồi
    /// control tự đóng.
    /// </summary>
    public partial class uc_AddUser : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void HanderClick(DetailThanhPhanDto detail);
        public HanderClick handerClick;

        public uc_AddUser()
        {
            InitializeComponent();
            // Every instance binds a fresh DTO with its own new Guid.
            detailThanhPhanDtoBindingSource.DataSource = new DetailThanhPhanDto { Id = Guid.NewGuid() };
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // Commits pending editor values into the DTO before it is read.
            detailThanhPhanDtoBindingSource.EndEdit();
            var detail = detailThanhPhanDtoBindingSource.DataSource as DetailThanhPhanDto;
            // Only full name and ChucVu are required; other fields may stay empty.
            if (string.IsNullOrWhiteSpace(detail.FullName) || string.IsNullOrWhiteSpace(detail.ChucVu))
            {
                MessageShower.ShowWarning("Vui lòng nhập họ tên và chức vụ");
                return;
            }
            // Invoked before Dispose so the receiver gets the detail while the control still
            // exists.
            handerClick?.Invoke(detail);
            Dispose();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
