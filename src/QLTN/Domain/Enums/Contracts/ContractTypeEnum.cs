/*
 * Lists contract types, with screen labels supplied through Display attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace QLTN.Domain.Enums.Contracts
{
    public enum ContractTypeEnum
    {
        [Display(Name = "Đợt thanh toán")] HopDongDotThanhToan = 0,
    }
}
