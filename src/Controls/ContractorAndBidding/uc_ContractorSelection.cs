using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using WF_SQLite.App.UcHelper;

namespace WF_SQLite.Controls.ContractorAndBidding
{
    /// <summary>
    /// Chọn nhà thầu tham gia gói thầu trong danh sách được đưa vào: đánh dấu các dòng rồi bấm
    /// "Chọn"; Id của các dòng đã đánh dấu được gửi qua Selected rồi control tự đóng.
    /// </summary>
    public partial class uc_ContractorSelection : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SelectedHandler(IEnumerable<Guid> ids);
        public event SelectedHandler Selected;
        private readonly List<ContractorDto> _source;

        public uc_ContractorSelection(List<ContractorDto> source)
        {
            _source = source ?? new List<ContractorDto>();
            InitializeComponent();
        }

        private void uc_ContractorSelection_Load(object sender, EventArgs e)
        {
            tl_data.DataSource = _source;
        }

        private void ce_check_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_check.Checked) tl_data.CheckAll();
            else tl_data.UncheckAll();
        }

        private void bt_Ok_Click(object sender, EventArgs e)
        {
            var ids = tl_data.GetAllCheckedNodes()
                .Select(node => tl_data.GetDataRecordByNode(node) as ContractorDto)
                .Where(x => x != null)
                .Select(x => x.Id)
                .ToList();
            if (!ids.Any())
            {
                MessageShower.ShowWarning("Chưa chọn nhà thầu nào");
                return;
            }
            Selected?.Invoke(ids);
            Dispose();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
