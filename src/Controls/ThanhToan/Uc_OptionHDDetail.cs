using System;
using System.Collections.Generic;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.App.UcHelper;
using static QLTN.Domain.Enums.SYVILIOEnum;
using static WF_SQLite.Controls.ThanhToan.XtraForm_ThongKeSanLuongNgay_Cha;

namespace WF_SQLite.Controls.ThanhToan
{
    /// <summary>
    /// Options of the daily output form: read the outputs from an Excel file, or add the dates of
    /// a period as new output columns. The control closes its popup by disposing itself.
    /// </summary>
    public partial class Uc_OptionHDDetail : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly FHopDongDto _hopDongDto;
        private readonly FGiaiDoanDto _giaiDoanDto;
        private readonly List<DateTime> _colDateSanLuongs;
        private readonly Dictionary<(Guid, DateTime), double> _outputByRowDate;

        /// <summary>
        /// Raised with the chosen option; for option 1 it carries the period to add.
        /// </summary>
        public event EventHandler<ImportEventArgs> BtnClicked;
        /// <summary>
        /// Raised after an Excel read with the newly found dates and the whole output map.
        /// </summary>
        public event Action<List<DateTime>, Dictionary<(Guid, DateTime), double>> BtnSendClicked;

        /// <summary>
        /// The date list and the output map are the caller's own objects; the Excel reader adds
        /// to them in place.
        /// </summary>
        public Uc_OptionHDDetail(FHopDongDto hopDongDto, FGiaiDoanDto giaiDoanDto, List<DateTime> colDateSanLuongs,
            Dictionary<(Guid, DateTime), double> outputByRowDate)
        {
            InitializeComponent();
            _hopDongDto = hopDongDto;
            _giaiDoanDto = giaiDoanDto;
            _colDateSanLuongs = colDateSanLuongs;
            _outputByRowDate = outputByRowDate;
            de_StartDate.EditValue = DateTime.Now.Date;
            de_EndDate.EditValue = DateTime.Now.Date;
            rdg_Option.SelectedIndexChanged += Rdg_Option_SelectedIndexChanged;
            rdg_Option.SelectedIndex = 1;
            Rdg_Option_SelectedIndexChanged(rdg_Option, EventArgs.Empty);
        }

        private void Rdg_Option_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The period is only asked for when dates are added.
            bool isAddDate = rdg_Option.SelectedIndex == 1;
            de_StartDate.Enabled = isAddDate;
            de_EndDate.Enabled = isAddDate;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            switch (rdg_Option.SelectedIndex)
            {
                case 0:
                    // The reader works on the caller's date list and output map and reports the
                    // dates it added.
                    XtraForm_ImportPLHopDong frm = new XtraForm_ImportPLHopDong(_hopDongDto, _giaiDoanDto, _colDateSanLuongs, _outputByRowDate);
                    frm.Mode = ActionTypeEnum.Edit;
                    frm.BtnClicked += (dates, outputs) => BtnSendClicked?.Invoke(dates, outputs);
                    frm.ShowDialog();
                    BtnClicked?.Invoke(this, new ImportEventArgs { SelectedIndex = 0 });
                    Dispose();
                    break;
                case 1:
                    if (!(de_StartDate.EditValue is DateTime start) || !(de_EndDate.EditValue is DateTime end))
                    {
                        MessageShower.ShowWarning("Vui lòng chọn ngày bắt đầu và ngày kết thúc", "Lưu ý");
                        return;
                    }
                    if (start.Date > end.Date)
                    {
                        MessageShower.ShowWarning("Ngày bắt đầu phải nhỏ hơn hoặc bằng ngày kết thúc", "Lưu ý");
                        return;
                    }
                    BtnClicked?.Invoke(this, new ImportEventArgs { SelectedIndex = 1, StartDate = start.Date, EndDate = end.Date });
                    Dispose();
                    break;
                default:
                    MessageShower.ShowWarning("Vui lòng chọn thao tác", "Lưu ý");
                    break;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
