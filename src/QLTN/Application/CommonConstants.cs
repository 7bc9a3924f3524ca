using System.Collections.Generic;

namespace QLTN.Application
{
    public static class CommonConstants
    {
        /// <summary>
        /// Các cột của phụ lục hợp đồng mà các biểu thanh toán lấy theo công thức từ sheet nguồn
        /// (theo TitleName của cột)
        /// </summary>
        public static readonly List<string> lstColumns = new List<string>
        {
            "STT", "MaCongTac", "TenCongTac", "DonVi", "KhoiLuongHD", "DonGia", "ThanhTienHD"
        };

        /// <summary>
        /// Các biểu (tên sheet) nhận khối lượng nghiệm thu khi cập nhật sản lượng: handerUpdateSanLuong
        /// writes the rows right below the form's template rows, so only forms whose work rows sit
        /// there are listed ("Nghiệm thu thanh toán" places its rows at its own anchors)
        /// </summary>
        public static readonly List<string> lstSheetUpdateSanLuongs = new List<string>
        {
            "Nghiệm thu khối lượng", "TT 3A-254.2025", "Quyết toán 3c-254.2025"
        };

        /// <summary>
        /// Các loại biên bản
        /// </summary>
        public static readonly string[] lsLoaiBienBan =
        {
            "Biên bản nghiệm thu công việc xây dựng",
            "Biên bản nghiệm thu giai đoạn",
            "Biên bản nghiệm thu hoàn thành hạng mục",
            "Biên bản nghiệm thu vật liệu đầu vào",
            "Biên bản kiểm tra hiện trường",
            "Biên bản bàn giao",
        };

        /// <summary>
        /// Các đối tượng ký và tham gia biên bản → tiền tố bookmark thông tin của đối tượng
        /// </summary>
        public static readonly Dictionary<string, string> dicThongTinBBSetting = new Dictionary<string, string>
        {
            { "Chủ đầu tư", "CDT" },
            { "Tư vấn giám sát", "TVGS" },
            { "Tư vấn thiết kế", "TVTK" },
            { "Nhà thầu thi công", "NTTC" },
        };
    }
}
