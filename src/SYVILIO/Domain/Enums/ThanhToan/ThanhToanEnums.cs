namespace SYVILIO.Domain.Enums.ThanhToan
{
    /// <summary>Kind of a work row (công tác) in a contract appendix.</summary>
    public enum TypeCongTac
    {
        Le = 0,
        HangMuc = 1,
        Nhom = 2,
        CongTacThuongMai = 3,
        CongTacChiTiet = 4,
        CongTacChung = 5,
        CongTacCha = 6,
        CongTacCon = 7,
        CongTacVPPP = 8,
        CongTacMoi = 9,
        ThanhPhan = 10,
        KH = 11,
        KHThuChi = 12,
        KHThuChiMR = 13,
    }

    public enum TypeDailyOutput
    {
        SanLuongKeHoach = 0,
    }

    public enum TypeMenu
    {
        TBKD = 0,
    }

    public enum TypeThanhToan
    {
        PhatSinh = 1,
    }
}
