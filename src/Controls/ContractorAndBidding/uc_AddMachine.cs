/*
 * Lets the user enter one contractor machine with a name and a code. The constructor binds a new
 * row with a fresh Id and the next SortId. Add commits the editors, requires both fields, then
 * hands the row to handerClick and disposes the control; Cancel only disposes it.
 */
using SYVILIO.Application.Dtos.ContractorAndBidding;
using System;
using System.Collections.Generic;
using System.Linq;
using WF_SQLite.App.UcHelper;

namespace WF_SQLite.Controls.ContractorAndBidding
{
    /// <summary>
    /// Nhập một máy thiết bị của nhà thầu. Dòng mới được gửi lại qua handerClick rồi control tự đóng.
    /// </summary>
    public partial class uc_AddMachine : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void HanderClick(ContractorMachineDto detail);
        public HanderClick handerClick;
        private readonly List<ContractorMachineDto> _source;

        public uc_AddMachine(List<ContractorMachineDto> source)
        {
            _source = source ?? new List<ContractorMachineDto>();
            InitializeComponent();
            // SortId is one past the highest in the list, or 1 when the list is null or empty.
            contractorMachineDtoBindingSource.DataSource = new ContractorMachineDto
            {
                Id = Guid.NewGuid(),
                SortId = _source.Select(x => x.SortId).DefaultIfEmpty(0).Max() + 1
            };
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            contractorMachineDtoBindingSource.EndEdit();
            var detail = contractorMachineDtoBindingSource.DataSource as ContractorMachineDto;
            // Whitespace-only values count as missing, and duplicate names or codes are not
            // checked here.
            if (string.IsNullOrWhiteSpace(detail.MachineName) || string.IsNullOrWhiteSpace(detail.MachineCode))
            {
                MessageShower.ShowWarning("Vui lòng nhập tên và mã thiết bị");
                return;
            }
            // With no subscriber the row is dropped, but the control still disposes.
            handerClick?.Invoke(detail);
            Dispose();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
