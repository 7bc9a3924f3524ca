/*
 * Shows and edits one folder's permissions for roles and users in a two-level tree. On load it
 * fetches all roles, all users and the folder's existing role and user permission records. From
 * these it builds a flat list of GeneralPermissionDto rows, with two group rows whose generated
 * keys the other rows carry in ParentId, and binds the list to tl_data. Each change to a
 * permission checkbox is saved at once: checking creates a record and unchecking deletes one,
 * through the role or user service chosen by which id the row holds, and any rejected or failed
 * change is reverted in the cell. The _cts token, cancelled in Dispose, is checked after every
 * await so that work stops once the control is torn down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WF_SQLite.App.UcHelper;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using QLTN.Domain.Entities;
using QLTN.Application.Dtos.CDE;
using CommandCodeEnum = QLTN.Domain.Enums.SYVILIOEnum.CommandCodeEnum;
using QLTN.Application.Models;
using System.Collections.Generic;
using QLTN.Application.Dtos.User;

namespace WF_SQLite.Controls.CDE
{
    public partial class uc_CDEFolderPermission : XtraUserControl
    {
        /// <summary>
        /// Folder whose permissions are shown; set once in the constructor and passed to every
        /// load, create and delete call.
        /// </summary>
        private Guid _FolderId;
        public uc_CDEFolderPermission(Guid FolderId)
        {
            _FolderId = FolderId;
            InitializeComponent();
        }
        /// <summary>
        /// The four service calls run one after another. After each await the token is checked, so
        /// a control disposed mid-load throws OperationCanceledException, which the empty catch
        /// below swallows.
        /// </summary>
        private async void uc_CDEFolderPermission_Load(object sender, EventArgs e)
        {
            try
            {
                var retRoles = await _roleService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                var retUsers = await _userService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                var retUserInFolder = await _userInFolderService.GetByFolderId(_FolderId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                var retRoleInFolder = await _roleInFolderService.GetByFolderId(_FolderId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                // If any one of the four responses failed, nothing is shown: the error is reported
                // and the control disposes itself instead of binding partial data.
                if (!retRoles.MESSAGE_TYPECODE || !retUsers.MESSAGE_TYPECODE || !retUserInFolder.MESSAGE_TYPECODE || !retRoleInFolder.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi lấy danh sách người dùng và nhóm quyền");
                    this.Dispose();
                    return;
                }

                var roles = retRoles.Dto;
                var users = retUsers.Dto;
                var userInFolder = retUserInFolder.Dto;
                var roleInFolder = retRoleInFolder.Dto;
                var ls = new List<GeneralPermissionDto>();
                // Fresh keys for the two group rows. The group rows store them in RoleId or
                // UserId, and every role row or user row uses one as its ParentId.
                var IdRoleParent = Guid.NewGuid();
                var IdUserParent = Guid.NewGuid();
                ls.Add(new GeneralPermissionDto()
                {
                    Name = "Nhóm Quyền",
                    RoleId = IdRoleParent,
                });
                ls.Add(new GeneralPermissionDto()
                {
                    Name = "Người Dùng",
                    UserId = IdUserParent,
                });
                // Each of the five flags is true when roleInFolder has a record with this role's
                // Id and that permission code. For example, a role with only View and Edit records
                // shows View and Edit checked and the other three unchecked. Every flag scans the
                // whole record list.
                foreach (var item in roles)
                {
                    ls.Add(new GeneralPermissionDto()
                    {
                        Name = item.Description,
                        RoleId = item.Id,
                        ParentId = IdRoleParent,
                        View = roleInFolder.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.View),
                        Add = roleInFolder.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Add),
                        Edit = roleInFolder.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Edit),
                        Delete = roleInFolder.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Delete),
                        Approve = roleInFolder.Any(x => x.RoleId == item.Id && x.Permission == CommandCodeEnum.Approve)
                    });
                }
                // Same mapping for users against userInFolder. The label is the email followed by
                // the full name in parentheses.
                foreach (var item in users)
                {
                    ls.Add(new GeneralPermissionDto()
                    {
                        Name = item.Email + " " + $"({item.FullName})",
                        UserId = item.Id,
                        ParentId = IdUserParent,
                        View = userInFolder.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.View),
                        Add = userInFolder.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Add),
                        Edit = userInFolder.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Edit),
                        Delete = userInFolder.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Delete),
                        Approve = userInFolder.Any(x => x.UserId == item.Id && x.Permission == CommandCodeEnum.Approve)
                    });
                }
                // Reached only after all four loads succeed; this replaces whatever the tree
                // showed before.
                tl_data.DataSource = ls;
            }
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // A control torn down while a call was pending gets no message box.
                if (this.IsDisposed)
                {
                    return;
                }
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        private async void tl_NhomQuyen_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
        }

        private void tl_NhomQuyen_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Level-0 nodes are the two group rows; this styling marks them as headers.
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Blue;
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// Saves a single checkbox change to the folder's permissions. Each revert detaches this
        /// handler, writes e.OldValue back and reattaches it. Without that, SetValue would raise
        /// CellValueChanged again and make another service call with the old value.
        /// </summary>
        private async void tl_data_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            try
            {
                var crNode = e.Node;
                // The new value is parsed through its string form, so anything other than a
                // boolean is rejected and reverted.
                if (!bool.TryParse(e.Value.ToString(), out bool newVal))
                {
                    MessageShower.ShowError("Không thể thay đổi giá trị này");
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                var fn = e.Node;
                var col = e.Column;
                var crFolder = tl_data.GetDataRecordByNode(e.Node) as GeneralPermissionDto;
                // Group rows are not permissions, so any edit on them is undone without a message.
                if (e.Node.Level == 0)
                {
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                var crCol = e.Column;
                // The column's FieldName (View, Add, Edit, Delete or Approve) is parsed as a
                // CommandCodeEnum member name. This maps the column to the permission code stored
                // in the record. The Name column is read-only in the designer, so it does not
                // reach this point.
                if (!Enum.TryParse<CommandCodeEnum>(crCol.FieldName, out var permission))
                {
                    MessageShower.ShowError("Không thể thay đổi giá trị này");
                    tl_data.CellValueChanged -= tl_data_CellValueChanged;
                    crNode.SetValue(e.Column, e.OldValue);
                    tl_data.CellValueChanged += tl_data_CellValueChanged;
                    return;
                }
                // RoleId is checked before UserId, and role rows set only RoleId. A row that holds
                // neither id keeps the edited value and no service call is made.
                if (crFolder.RoleId.HasValue)
                {
                    var newDto = new CDERoleInFolderPermissionDto()
                    {
                        FolderId = _FolderId,
                        RoleId = crFolder.RoleId.Value,
                        Permission = permission
                    };
                    // Checking creates a record for this folder, role and permission. Unchecking
                    // calls DeleteByVM with the same three values.
                    if (newVal)
                    {
                        var ret = await _roleInFolderService.Create(newDto, _cts.Token);
                        // Stops here if the control was disposed while Create was pending. The
                        // exception is swallowed below, so no revert and no message follow.
                        _cts.Token.ThrowIfCancellationRequested();
                        // A failed response puts the checkbox back to its old state, so the grid
                        // keeps matching what is stored.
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
                        var ret = await _roleInFolderService.DeleteByVM(newDto, _cts.Token);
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
                else if (crFolder.UserId.HasValue)
                {
                    // Same flow as the role branch, but through the user service and keyed by
                    // UserId.
                    var newDto = new CDEUserInFolderPermissionDto()
                    {
                        FolderId = _FolderId,
                        UserId = crFolder.UserId.Value,
                        Permission = permission
                    };
                    if (newVal)
                    {
                        var ret = await _userInFolderService.Create(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // On failure the cell is reverted in the same way as for roles.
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
                        var ret = await _userInFolderService.DeleteByVM(newDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // A failed delete leaves the checkbox checked again.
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
            catch (ObjectDisposedException)
            {
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // A control torn down during a save gets no message box.
                if (this.IsDisposed)
                {
                    return;
                }
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        /// <summary>
        /// Every permission column shares repoCheckEdit, so this runs for a toggle in any of the
        /// five columns.
        /// </summary>
        private void repoCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the focused node right after each toggle, taking focus off the row that was
            // just edited.
            tl_data.FocusedNode = null;
        }
    }
}
