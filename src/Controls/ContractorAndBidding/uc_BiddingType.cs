using QLTN.Domain.Entities;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Controls.ContractorAndBidding
{
    /// <summary>
    /// Danh sách hình thức lựa chọn nhà thầu: chọn một dòng để sửa mã/tên, thêm mới hoặc xóa.
    /// </summary>
    public class uc_BiddingType : uc_CodeNameList<BiddingTypeDto>
    {
        public uc_BiddingType()
            : base(ConfigUnity.Container.Resolve<IBiddingTypeService>(), "hình thức lựa chọn nhà thầu",
                  x => (x.Id, x.Code, x.Name), (id, code, name) => new BiddingTypeDto { Id = id, Code = code, Name = name })
        {
        }
    }
}
