namespace QLTN.Domain.Enums.Contracts
{
    public enum ContractTypeEnum
    {
        HopDongDotThanhToan = 0,
    }
}
