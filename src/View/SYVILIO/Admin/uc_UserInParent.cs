/*
 * Manages which users belong to a parent record chosen in uc_Parent1, where each membership is a
 * link record of type TDto. A derived class supplies the repository, a fetch of the parent's
 * users, and two delegates that turn a link into (Id, ParentId, UserId) and build a new link from
 * a parent and user id. Load sets up the parent picker, wires its change event to LoadData and
 * fills the user lookup. Add creates one link, and Remove fetches every link and deletes those
 * matching the parent and user. A shared token is cancelled on Dispose, and cancellation is
 * swallowed.
 */
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;
using WF_SQLite.IRepositories;

namespace WF_SQLite.View.SYVILIO.Admin
{
    /// <summary>
    /// Người dùng của một dự án hoặc quy trình: chọn dự án/quy trình, xem danh sách, thêm người dùng từ danh sách nhân viên, xóa khỏi dự án/quy trình.
    /// </summary>
    public partial class uc_UserInParent<TDto> : DevExpress.XtraEditors.XtraUserControl where TDto : class
    {
        private readonly IRepositoryBase<TDto> _service;
        private readonly JobTypeEnum _mode;
        private readonly string _parentName;
        /// <summary>
        /// Returns the users already linked to the given parent. Its result is both what the grid
        /// shows and what the duplicate check in Add reads.
        /// </summary>
        private readonly Func<Guid, CancellationToken, Task<ResultMessage<List<AppUserDto>>>> _getUsers;
        /// <summary>
        /// Used only by Remove to match links against the selected parent and user.
        /// </summary>
        private readonly Func<TDto, (Guid Id, Guid ParentId, Guid UserId)> _read;
        /// <summary>
        /// Called as (parentId, userId) in Add.
        /// </summary>
        private readonly Func<Guid, Guid, TDto> _make;
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Only a derived class can construct this. The delegates are stored before
        /// InitializeComponent, and the Remove caption is set only here, so a parentName of "X"
        /// gives "Xóa khỏi X".
        /// </summary>
        protected uc_UserInParent(IRepositoryBase<TDto> service, JobTypeEnum mode, string parentName,
            Func<Guid, CancellationToken, Task<ResultMessage<List<AppUserDto>>>> getUsers,
            Func<TDto, (Guid Id, Guid ParentId, Guid UserId)> read, Func<Guid, Guid, TDto> make)
        {
            _service = service;
            _mode = mode;
            _parentName = parentName;
            _getUsers = getUsers;
            _read = read;
            _make = make;
            InitializeComponent();
            bt_Remove.Text = "Xóa khỏi " + parentName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void uc_UserInParent_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            try
            {
                uc_Parent1.Mode = _mode;
                uc_Parent1.LoadSetting();
                // The handler is attached after LoadSetting, so any EditValueChanged raised during
                // LoadSetting does not reach LoadData. The explicit call below covers the first
                // load, and every later parent change starts a new, unawaited LoadData.
                uc_Parent1.EditValueChanged += (s, ev) => LoadData();
                LoadData();

                // Runs while the unawaited grid load may still be pending. A null result leaves
                // the lookup with an empty list.
                var users = await UserHelper.GetAllUserInCusSever(_cts.Token);
                lue_User.Properties.DataSource = users ?? new List<AppUserDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, GetType().Name + "_Load");
            }
        }

        private async void LoadData()
        {
            try
            {
                // Null when no parent is selected, and the grid is then emptied.
                Guid? parentId = uc_Parent1.EditValue;
                if (parentId == null)
                {
                    gc_User.DataSource = new List<AppUserDto>();
                    return;
                }
                var ret = await _getUsers(parentId.Value, _cts.Token);
                // Stops before touching controls if the control was disposed while the fetch was
                // pending.
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                gc_User.DataSource = ret.Dto ?? new List<AppUserDto>();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "LoadData");
            }
        }

        private async void bt_Add_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? parentId = uc_Parent1.EditValue;
                if (parentId == null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn " + _parentName, "Lưu ý");
                    return;
                }
                // Resolves the AppUserDto behind the lookup's selected value. No selection gives
                // null and a warning.
                if (!(lue_User.GetSelectedDataRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn người dùng", "Lưu ý");
                    return;
                }
                // Checks only the list currently bound to the grid. If the DataSource is not a
                // List<AppUserDto>, the cast gives null, the comparison is false, and the create
                // goes ahead.
                if ((gc_User.DataSource as List<AppUserDto>)?.Any(x => x.Id == user.Id) == true)
                {
                    MessageShower.ShowWarning("Người dùng đã có trong " + _parentName, "Lưu ý");
                    return;
                }
                var dto = _make(parentId.Value, user.Id);
                var ret = await _service.Create(dto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể thêm người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                // Clears the lookup so the next Add needs a fresh choice.
                lue_User.EditValue = null;
                AlertShower.ShowInfo("Đã thêm người dùng vào " + _parentName);
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Add_Click");
            }
        }

        private async void bt_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                Guid? parentId = uc_Parent1.EditValue;
                // A missing parent and a missing focused user both end in the same warning.
                if (parentId == null || !(gv_User.GetFocusedRow() is AppUserDto user))
                {
                    MessageShower.ShowWarning("Vui lòng chọn người dùng", "Lưu ý");
                    return;
                }
                if (MessageShower.ShowYesNoQuestion($"Bạn có chắc muốn xóa \"{user.FullName}\" khỏi {_parentName} không?", "Xóa người dùng") != DialogResult.Yes)
                    return;
                // The grid rows are users, not links, so every link is fetched and filtered
                // locally. For links (L1,P,U), (L2,P,U) and (L3,Q,U), with parent P and user U
                // selected, ids is [L1, L2], so duplicate links are removed together.
                var all = await _service.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!all.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + all.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                var ids = (all.Dto ?? new List<TDto>()).Select(_read).Where(x => x.ParentId == parentId.Value && x.UserId == user.Id).Select(x => x.Id).ToList();
                var ret = await _service.DeleteMulti(ids, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể xóa người dùng\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    return;
                }
                AlertShower.ShowInfo("Đã xóa người dùng khỏi " + _parentName);
                // Refetches the parent's users so the grid drops the removed user.
                LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", null, null, "bt_Remove_Click");
            }
        }
    }
}
