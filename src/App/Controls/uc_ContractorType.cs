using QLTN.Domain.Entities;
using Unity;
using WF_SQLite.Interfaces;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh sách phân loại nhà thầu: chọn một dòng để sửa mã/tên, thêm mới hoặc xóa.
    /// </summary>
    public class uc_ContractorType : uc_CodeNameList<ContractorTypeDto>
    {
        public uc_ContractorType()
            : base(ConfigUnity.Container.Resolve<IContractorTypeService>(), "phân loại nhà thầu",
                  x => (x.Id, x.Code, x.Name), (id, code, name) => new ContractorTypeDto { Id = id, Code = code, Name = name })
        {
        }
    }
}
