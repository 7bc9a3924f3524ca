namespace SYVILIO.Domain.Enums.ThanhToan
{
    /// <summary>Kind of a work row (công tác) in a contract appendix.</summary>
    public enum TypeCongTac
    {
        Le = 0,
        HangMuc = 1,
        Nhom = 2,
        CongTacThuongMai = 3,
        // The other names the code gives the same kinds: a priced item is numbered as a
        // component (ThanhPhan) and takes daily output (CongTacChiTiet); a section, group and
        // description show as parent, child and new works and as the KH sets of the forms.
        CongTacChiTiet = Le,
        ThanhPhan = Le,
        CongTacCha = HangMuc,
        KH = HangMuc,
        CongTacCon = Nhom,
        KHThuChi = Nhom,
        CongTacMoi = CongTacThuongMai,
        KHThuChiMR = CongTacThuongMai,
        CongTacChung = 5,
        CongTacVPPP = 8,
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
