/*
 * Lets the user enter one year of a contractor's financial capacity. The constructor binds a new
 * row with a fresh Id, today's date and year, and the next SortId. Add commits the editors,
 * requires a date, rejects a year already in the list, passes the row to handerClick and disposes
 * the control; Cancel only disposes it.
 */
using SYVILIO.Application.Dtos.ContractorAndBidding;
using System;
using System.Collections.Generic;
using System.Linq;
using WF_SQLite.App.UcHelper;

namespace WF_SQLite.Controls.ContractorAndBidding
{
    /// <summary>
    /// Nhập một năm năng lực tài chính của nhà thầu. Dòng mới được gửi lại qua handerClick rồi
    /// control tự đóng.
    /// </summary>
    public partial class uc_AddCapacity : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void HanderClick(ContractorCapacityDto detail);
        public HanderClick handerClick;
        private readonly List<ContractorCapacityDto> _source;

        public uc_AddCapacity(List<ContractorCapacityDto> source)
        {
            // A null list is treated as empty, so the SortId and duplicate-year checks never
            // dereference null.
            _source = source ?? new List<ContractorCapacityDto>();
            InitializeComponent();
            // SortId is one past the highest existing value: SortIds 1, 3, 2 give 4, and an empty
            // list gives 0 + 1 = 1.
            contractorCapacityDtoBindingSource.DataSource = new ContractorCapacityDto
            {
                Id = Guid.NewGuid(),
                Date = DateTime.Today,
                Year = DateTime.Today.Year,
                SortId = _source.Select(x => x.SortId).DefaultIfEmpty(0).Max() + 1
            };
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            // EndEdit pushes pending editor values into the bound row before it is read.
            contractorCapacityDtoBindingSource.EndEdit();
            var detail = contractorCapacityDtoBindingSource.DataSource as ContractorCapacityDto;
            if (DateEdit.EditValue == null)
            {
                MessageShower.ShowWarning("Vui lòng nhập năm");
                return;
            }
            // Year is re-derived from the chosen date, so the date alone decides the duplicate
            // check.
            detail.Year = detail.Date.Year;
            // Một năm chỉ có một dòng năng lực.
            if (_source.Any(x => x.Date.Year == detail.Year))
            {
                MessageShower.ShowWarning($"Năm {detail.Year} đã có trong danh sách");
                return;
            }
            handerClick?.Invoke(detail);
            Dispose();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
