/*
 * Lists budget periods in a tree list and edits one period at a time in the form below it. On load
 * it hooks the row action buttons, resets the form to add mode and fetches all periods through the
 * service, showing them sorted by start date. The view and edit buttons copy the focused period
 * into the editors and switch Mode. Delete asks first, calls the service and reloads. Save
 * validates, builds a PeriodDto, calls Create or Update by Mode, then resets to add mode and
 * reloads. All service calls share one cancellation source that Dispose cancels, so results
 * arriving after disposal are dropped silently.
 */
using QLTN.Application.Dtos.Budgets;
using QLTN.Infrastructure.Helpers;
using SYVILIO.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces.Budgets;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    /// <summary>
    /// Danh mục kỳ hạn: xem, thêm, sửa và xóa kỳ hạn (mở từ nút danh sách của ô kỳ hạn).
    /// </summary>
    public partial class uc_BudgetPeriod : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Unity container when the control is constructed, so the container must
        /// already be configured before the control is created.
        /// </summary>
        private readonly IBudgetPeriodService _budgetPeriodService = ConfigUnity.Container.Resolve<IBudgetPeriodService>();
        /// <summary>
        /// One editor instance serves every action cell; tl_data_CustomNodeCellEdit hands it only
        /// to the focused or last-clicked row.
        /// </summary>
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        /// <summary>
        /// Each await checks this token afterwards, so a handler stops before touching controls
        /// once Dispose has cancelled it.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>The period being edited; null while adding a new one.</summary>
        private PeriodDto _editing = null;
        /// <summary>
        /// Assign through the Mode property instead of this field, because only the setter updates
        /// the editors, the Save button and the caption.
        /// </summary>
        private ActionTypeEnum _Mode = ActionTypeEnum.Add;

        public uc_BudgetPeriod()
        {
            InitializeComponent();
            // Aliases of the enum share a value, so each unit is listed once, under its display name.
            look_Unit.Properties.DataSource = ExtendHelper.ToKeyValuePair<PeriodUnitEnum>()
                .GroupBy(x => x.Key).Select(x => x.First()).ToList();
            // The lookup shows the Value text but its EditValue is the int Key, which is why the
            // unit is written and read as an int elsewhere.
            look_Unit.Properties.DisplayMember = "Value";
            look_Unit.Properties.ValueMember = "Key";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets pending awaits end through the cancellation
                // checks; any later token access after disposal is caught as
                // ObjectDisposedException.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                // Any mode other than Add or Edit, such as View, makes every editor read-only and
                // hides Save.
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                txt_Name.Properties.ReadOnly = !editable;
                de_Start.Properties.ReadOnly = !editable;
                de_Finish.Properties.ReadOnly = !editable;
                look_Unit.Properties.ReadOnly = !editable;
                lci_Save.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lb_info.Text = _Mode == ActionTypeEnum.Add ? "Thêm kỳ hạn" : _Mode == ActionTypeEnum.Edit ? "Sửa kỳ hạn" : "Xem kỳ hạn";
            }
        }

        /// <summary>
        /// A date written with only the parts its period unit needs: day, month or year.
        /// </summary>
        public static string FormatByUnit(DateTime date, PeriodUnitEnum unit)
        {
            // A month unit drops the day, leaving month/year; a year unit keeps only the
            // four-digit year; every other unit shows the full day/month/year.
            switch (unit)
            {
                case PeriodUnitEnum.Tháng:
                    return date.ToString("MM/yyyy");
                case PeriodUnitEnum.Năm:
                    return date.ToString("yyyy");
                default:
                    return date.ToString("dd/MM/yyyy");
            }
        }

        private async void uc_BudgetPeriod_Load(object sender, EventArgs e)
        {
            // The form is reset to add mode before the first fetch, so it is ready while the list
            // is still loading.
            repo.CusButtonClick += repo_CusButtonClick;
            bt_Add_Click(null, null);
            await LoadData();
        }

        private async Task LoadData()
        {
            try
            {
                var ret = await _budgetPeriodService.GetAll(_cts.Token);
                // If the control was disposed during the await, this throws before tl_data is
                // touched, and the catch below swallows it.
                _cts.Token.ThrowIfCancellationRequested();
                // A false flag marks failure: the service message is shown and the current list is
                // left as it was.
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải danh sách kỳ hạn!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // A null Dto is treated as an empty list, which clears the grid instead of
                // throwing.
                tl_data.DataSource = (ret.Dto ?? new List<PeriodDto>()).OrderBy(x => x.StartDate).ToList();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải danh sách kỳ hạn!\r\n" + err);
                Logging.Error(err);
            }
        }

        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            // Rows that are neither focused nor last clicked get no editor, so their action cell
            // stays empty. The focused row keeps the default editor in its other columns.
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                {
                    e.RepositoryItem = repo;
                }
            }
            else e.RepositoryItem = null;
        }

        private void tl_data_CustomColumnDisplayText(object sender, DevExpress.XtraTreeList.CustomColumnDisplayTextEventArgs e)
        {
            // Nodes whose record is not a PeriodDto keep their default text.
            var row = tl_data.GetDataRecordByNode(e.Node) as PeriodDto;
            if (row == null) return;
            if (e.Column == colStartDate)
                e.DisplayText = FormatByUnit(row.StartDate, row.PeriodUnit);
            else if (e.Column == colFinishDate)
                e.DisplayText = FormatByUnit(row.FinishDate, row.PeriodUnit);
            else if (e.Column == colPeriodUnit)
                e.DisplayText = EnumHelper.GetEnumDisplayName(row.PeriodUnit);
        }

        private async void repo_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // The buttons act on the focused row, which matches the only row that shows them.
                var period = tl_data.GetFocusedRow() as PeriodDto;
                if (period == null) return;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                    case ButtonActionTypeEnum.View:
                        _editing = period;
                        txt_Name.EditValue = period.Name;
                        de_Start.EditValue = period.StartDate;
                        de_Finish.EditValue = period.FinishDate;
                        // Cast to int because the lookup's ValueMember is the int Key.
                        look_Unit.EditValue = (int)period.PeriodUnit;
                        // Mode is set last, so the caption and read-only state apply to values
                        // already loaded.
                        Mode = e == ButtonActionTypeEnum.Edit ? ActionTypeEnum.Edit : ActionTypeEnum.View;
                        break;
                    case ButtonActionTypeEnum.Delete:
                        var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa kỳ hạn này khỏi hệ thống không?");
                        if (dr != DialogResult.Yes) return;
                        var ret = await _budgetPeriodService.Delete(period.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa kỳ hạn!\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                            return;
                        }
                        MessageShower.ShowInformation("Đã xóa kỳ hạn!");
                        // If the deleted period is open in the form, the form is reset so a later
                        // Save cannot update an Id that no longer exists.
                        if (_editing?.Id == period.Id) bt_Add_Click(null, null);
                        await LoadData();
                        break;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {
            _editing = null;
            txt_Name.EditValue = null;
            de_Start.EditValue = null;
            de_Finish.EditValue = null;
            look_Unit.EditValue = (int)PeriodUnitEnum.Năm;
            Mode = ActionTypeEnum.Add;
            txt_Name.Focus();
        }

        private async void bt_Save_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Tên kỳ hạn không được để trống", "Lưu ý");
                    return;
                }
                // A null or non-DateTime value in either editor fails the pattern match and blocks
                // the save.
                if (!(de_Start.EditValue is DateTime start) || !(de_Finish.EditValue is DateTime finish))
                {
                    MessageShower.ShowWarning("Vui lòng nhập ngày bắt đầu và ngày kết thúc", "Lưu ý");
                    return;
                }
                // Equal start and finish dates pass; only a start later than the finish is
                // rejected.
                if (start > finish)
                {
                    MessageShower.ShowWarning("Ngày bắt đầu phải trước ngày kết thúc", "Lưu ý");
                    return;
                }
                // A lookup with no selection holds no int, so this also catches a cleared unit.
                if (!(look_Unit.EditValue is int unitValue))
                {
                    MessageShower.ShowWarning("Vui lòng chọn đơn vị kỳ hạn", "Lưu ý");
                    return;
                }
                var unit = (PeriodUnitEnum)unitValue;

                // The Id is kept only when editing an existing period; otherwise a new Guid is
                // made. Dates lose their time part. For name "Q1" with a month unit, DisplayText
                // reads "Q1 (MM/yyyy - MM/yyyy)", both parts filled from FormatByUnit.
                var dto = new PeriodDto
                {
                    Id = _Mode == ActionTypeEnum.Edit && _editing != null ? _editing.Id : Guid.NewGuid(),
                    Name = name,
                    StartDate = start.Date,
                    FinishDate = finish.Date,
                    PeriodUnit = unit,
                    DisplayText = $"{name} ({FormatByUnit(start, unit)} - {FormatByUnit(finish, unit)})",
                };

                // When neither branch runs, nothing is sent, but the form is still reset and the
                // list reloaded below.
                if (_Mode == ActionTypeEnum.Add)
                {
                    var ret = await _budgetPeriodService.Create(dto, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi thêm kỳ hạn\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã thêm kỳ hạn: " + name, "Thông báo");
                }
                else if (_Mode == ActionTypeEnum.Edit && _editing != null)
                {
                    var ret = await _budgetPeriodService.Update(dto, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi cập nhật kỳ hạn\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã cập nhật kỳ hạn: " + name, "Thông báo");
                }
                // Resetting before the reload returns the form to add mode, so a second Save
                // creates a new period instead of updating the same one.
                bt_Add_Click(null, null);
                await LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            // Reloads only the list; the form keeps whatever is being edited.
            await LoadData();
        }
    }
}
