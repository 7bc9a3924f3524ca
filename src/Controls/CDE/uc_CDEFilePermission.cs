/*
 * Shows and edits one file's permissions for roles and users in a two-level tree. On load it
 * fetches all roles, all users and the file's existing role and user grants. It turns them into a
 * flat list of GeneralPermissionDto rows under two group rows and binds that list to the tree
 * through ParentId. After that, each checkbox change creates or deletes one grant through the
 * matching service, and the cell is set back to its old value when the change cannot be saved. One
 * CancellationTokenSource, cancelled when the control is disposed, is shared by every service
 * call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.CDE;
using System;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.Interfaces.User;
using CommandCodeEnum = QLTN.Domain.Enums.SYVILIOEnum.CommandCodeEnum;

namespace WF_SQLite.Controls.CDE
{
    public partial class uc_CDEFilePermission : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every awaited service call takes this token and checks it again afterwards. Once the
        /// source is disposed, reading Token throws ObjectDisposedException, so the handlers catch
        /// that as well as OperationCanceledException.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Field initializers run before the constructor body, so these services are resolved from
        /// the Unity container as soon as the control is created.
        /// </summary>
        private readonly IUserService _userService = ConfigUnity.Container.Resolve<IUserService>();
        private readonly IRoleService _roleService = ConfigUnity.Container.Resolve<IRoleService>();
        private readonly ICDEUserInFilePermissionService _userInFileService =
            ConfigUnity.Container.Resolve<ICDEUserInFilePermissionService>();
        private readonly ICDERoleInFilePermissionService _roleInFileService =
            ConfigUnity.Container.Resolve<ICDERoleInFilePermissionService>();
        /// <summary>
        /// The file whose grants are loaded, created and deleted; each query and DTO here uses it.
        /// </summary>
        private Guid _FileId;
        public uc_CDEFilePermission(Guid fileId)
        {
            _FileId = fileId;
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so for a constructed control this
            // branch cancels pending work before the source is disposed.
            if (disposing && components != null)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The four requests run one after another, not in parallel. Any exception after disposal
        /// ends the handler quietly.
        /// </summary>
        private async void uc_CDEFilePermission_Load(object sender, EventArgs e)
        {
            try
            {
                var retRoles = await _roleService.GetAll(_cts.Token);
                // Stops the load if the control was disposed while the request was pending.
                _cts.Token.ThrowIfCancellationRequested();
                var retUsers = await _userService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                var retUserInFile = await _userInFileService.GetByFileId(_FileId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                var retRoleInFile = await _roleInFileService.GetByFileId(_FileId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // All four results must report success. If any fails, the control shows one error
                // and disposes itself instead of showing a partial tree.
                if (!retRoles.MESSAGE_TYPECODE || !retUsers.MESSAGE_TYPECODE || !retUserInFile.MESSAGE_TYPECODE
                    || !retRoleInFile.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lấy danh sách người dùng và nhóm quyền");
                    this.Dispose();
                    return;
                }
                var roles = retRoles.Dto;
                var users = retUsers.Dto;
                var userInFile = retUserInFile.Dto;
                var roleInFile = retRoleInFile.Dto;
                var ls = new List<GeneralPermissionDto>();
                // The group rows get new random ids on each load. These ids exist only as ParentId
                // targets and are never sent to a service.
                var IdRoleParent = Guid.NewGuid();
                var IdUserParent = Guid.NewGuid();
                // The role group row carries RoleId and the user group row carries UserId. The
                // level-0 check in tl_data_CellValueChanged keeps these rows out of the save
                // branches.
                ls.Add(new GeneralPermissionDto { Name = "Nhóm Quyền", RoleId = IdRoleParent });
                ls.Add(new GeneralPermissionDto { Name = "Người Dùng", UserId = IdUserParent });
                // Each role becomes a child of the role group. Each flag is true when a grant for
                // that role and permission exists. For example, grants View and Edit for role R
                // give R's row View = true, Edit = true and the other three false. Each flag scans
                // roleInFile in full, so there are five scans per role.
                foreach (var item in roles)
                {
                    ls.Add(new GeneralPermissionDto
                    {
                        Name = item.Description,
                        RoleId = item.Id,
                        ParentId = IdRoleParent,
                        View = roleInFile.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.View),
                        Add = roleInFile.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Add),
                        Edit = roleInFile.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Edit),
                        Delete = roleInFile.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Delete),
                        Approve = roleInFile.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Approve)
                    });
                }
                // Users are built the same way under the user group, labelled "Email (FullName)"
                // and matched against userInFile by UserId.
                foreach (var item in users)
                {
                    ls.Add(new GeneralPermissionDto
                    {
                        Name = item.Email + " (" + item.FullName + ")",
                        UserId = item.Id,
                        ParentId = IdUserParent,
                        View = userInFile.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.View),
                        Add = userInFile.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Add),
                        Edit = userInFile.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Edit),
                        Delete = userInFile.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Delete),
                        Approve = userInFile.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Approve)
                    });
                }
                // ExpandAll opens both groups, so every role and user row is visible at once.
                tl_data.DataSource = ls;
                tl_data.ExpandAll();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // An error that arrives after the control is gone is not shown.
                if (this.IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async void tl_NhomQuyen_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Level 0 holds only the two group rows, which are styled to stand out from the role and
        /// user rows.
        /// </summary>
        private void tl_NhomQuyen_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Blue;
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// Saves one permission toggle. To undo a change, the handler detaches itself, writes the
        /// old value back and attaches again. Without that, the undo would re-enter this handler
        /// and send another create or delete.
        /// </summary>
        private async void tl_data_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var crNode = e.Node;
                // The new value must read as "True" or "False". Anything else is set back to its
                // old value.
                if (!bool.TryParse(e.Value.ToString(), out bool newVal))
                {
                    MessageShower.ShowError("Không thể thay đổi giá trị này");
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                var crFile = tl_data.GetDataRecordByNode(e.Node) as GeneralPermissionDto;
                // Group rows cannot be toggled. Their change is undone with no message.
                if (e.Node.Level == 0)
                {
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                var crCol = e.Column as TreeListColumn;
                // The column's FieldName must name a CommandCodeEnum member. The five checkbox
                // columns use View, Add, Edit, Delete and Approve. The read-only Name column never
                // reaches this point.
                var parse = Enum.TryParse(crCol.FieldName, out CommandCodeEnum permission);
                if (!parse)
                {
                    MessageShower.ShowError("Không thể thay đổi giá trị này");
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                // Role rows carry RoleId and user rows carry UserId. RoleId is checked first.
                if (crFile.RoleId.HasValue)
                {
                    var newDto = new CDERoleInFilePermissionDto
                    {
                        FileId = _FileId,
                        RoleId = crFile.RoleId.Value,
                        Permission = permission
                    };
                    // Checking a cell creates the grant. Unchecking deletes it by the same file,
                    // role and permission values.
                    if (newVal)
                    {
                        var ret = await _roleInFileService.Create(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // If the service reports failure, the cell goes back to its old value, so
                        // the tree keeps matching what is stored.
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi thêm quyền cho nhóm quyền");
                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            crNode.SetValue(e.Column, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                    else
                    {
                        // DeleteByVM gets a DTO built like the one for Create, so the grant is
                        // identified by its values and not by an id.
                        var ret = await _roleInFileService.DeleteByVM(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa quyền cho nhóm quyền");
                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            crNode.SetValue(e.Column, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                }
                else
                if (crFile.UserId.HasValue)
                {
                    var newDto = new CDEUserInFilePermissionDto
                    {
                        FileId = _FileId,
                        UserId = crFile.UserId.Value,
                        Permission = permission
                    };
                    // Same create-or-delete choice as for roles, using the user service.
                    if (newVal)
                    {
                        var ret = await _userInFileService.Create(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // On failure the cell is set back, as in the role branch.
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi thêm quyền cho người dùng");
                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            crNode.SetValue(e.Column, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                    else
                    {
                        // Removes the user's grant for this file and permission.
                        var ret = await _userInFileService.DeleteByVM(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError("Lỗi xóa quyền cho người dùng");
                            tl_data.CellValueChanged -= tl_data_CellValueChanged;
                            crNode.SetValue(e.Column, e.OldValue);
                            tl_data.CellValueChanged += tl_data_CellValueChanged;
                            return;
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // As in the load handler, no message is shown once the control is disposed.
                if (this.IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Clearing the focused node moves focus off the row whenever a checkbox flips, which
        /// closes the editor.
        /// </summary>
        private void repoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            tl_data.FocusedNode = null;
        }
    }
}
