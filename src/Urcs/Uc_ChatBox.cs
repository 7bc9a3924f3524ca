/*
 * Builds a chat panel in code: a group list, the chosen group's name, its message history and an
 * input row. The current group lives in the shared ConnextService.groupIndex; picking a group
 * writes it there and reloads history, and Reset rebinds the list from
 * ConnextService.ManageGroups. Loading and sending go through ChatHelper asynchronously, and both
 * check IsDisposed after awaiting, since the control may close meanwhile.
 */
using DevExpress.XtraEditors;
using QLTN.Application.Dtos.ChatHubs;
using QLTN.Infrastructure.Helpers;
using QLTN.Infrastructure.Helpers.Chats;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;

namespace WF_SQLite.Urcs
{
    /// <summary>
    /// Danh sách nhóm trò chuyện của màn hình đang mở (ConnextService.ManageGroups).
    /// btn_Reset nạp lại danh sách theo ConnextService.
    /// </summary>
    public class ContactsView : XtraUserControl
    {
        public SimpleButton btn_Reset;
        public ListBox lst_Groups;

        public ContactsView()
        {
            btn_Reset = new SimpleButton { Text = "Làm mới", Dock = DockStyle.Top, Height = 26 };
            lst_Groups = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(GroupChatViewModel.Name), IntegralHeight = false };
            // The Fill list is added before the Top button because WinForms docks the last-added
            // control first; otherwise the list would lie under the button.
            Controls.Add(lst_Groups);
            Controls.Add(btn_Reset);
        }
    }

    /// <summary>
    /// Khung trò chuyện dùng chung (SharedControls.uc_ChatBox): nhóm lấy từ ConnextService, lịch sử
    /// qua chat/history, gửi tin qua chat/savemessage.
    /// </summary>
    public class Uc_ChatBox : XtraUserControl
    {
        public ContactsView contactsView1;
        private readonly ListBox lst_Messages;
        private readonly TextEdit txt_Message;
        private readonly SimpleButton bt_Send;
        private readonly LabelControl lb_Group;
        /// <summary>
        /// True while ResetGroups rebinds the list, so the SelectedIndexChanged events it raises
        /// are ignored.
        /// </summary>
        private bool _syncing;

        public Uc_ChatBox()
        {
            contactsView1 = new ContactsView { Dock = DockStyle.Top, Height = 110 };
            lb_Group = new LabelControl { Dock = DockStyle.Top, Height = 22, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
            lst_Messages = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            var pn_Input = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            txt_Message = new TextEdit { Dock = DockStyle.Fill };
            bt_Send = new SimpleButton { Text = "Gửi", Dock = DockStyle.Right, Width = 50 };
            pn_Input.Controls.Add(txt_Message);
            pn_Input.Controls.Add(bt_Send);
            // The Fill list goes in first and the input panel last, so the panel takes the bottom,
            // contactsView1 the top, lb_Group sits under it and the messages fill the rest.
            Controls.Add(lst_Messages);
            Controls.Add(lb_Group);
            Controls.Add(contactsView1);
            Controls.Add(pn_Input);

            contactsView1.btn_Reset.Click += (s, e) => ResetGroups();
            contactsView1.lst_Groups.SelectedIndexChanged += (s, e) =>
            {
                // Also returns when SelectedItem is null, as happens while the list is being
                // cleared.
                if (_syncing || !(contactsView1.lst_Groups.SelectedItem is GroupChatViewModel gr)) return;
                ConnextService.groupIndex = gr;
                LoadHistory();
            };
            bt_Send.Click += (s, e) => SendMessage();
            txt_Message.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                // Marks Enter as handled so the editor does not also act on it.
                e.Handled = true;
                SendMessage();
            };
        }

        private void ResetGroups()
        {
            _syncing = true;
            try
            {
                var groups = ConnextService.ManageGroups ?? new List<GroupChatViewModel>();
                // Clearing DataSource first forces a rebind even when ManageGroups is the same
                // list instance as before.
                contactsView1.lst_Groups.DataSource = null;
                contactsView1.lst_Groups.DataSource = groups;
                contactsView1.lst_Groups.DisplayMember = nameof(GroupChatViewModel.Name);
                // Keeps the current group if the list holds it, otherwise selects the first.
                // Example: three groups and a current group not among them give i = -1, index 0,
                // and groupIndex becomes groups[0]; with no groups the selection is -1 and
                // groupIndex stays as it was.
                int i = groups.IndexOf(ConnextService.groupIndex);
                contactsView1.lst_Groups.SelectedIndex = groups.Count == 0 ? -1 : Math.Max(0, i);
                if (i < 0 && groups.Count > 0) ConnextService.groupIndex = groups[0];
            }
            finally { _syncing = false; }
            // Runs after _syncing is cleared, so history loads once for the chosen group.
            LoadHistory();
        }

        private async void LoadHistory()
        {
            var gr = ConnextService.groupIndex;
            lst_Messages.Items.Clear();
            lb_Group.Text = gr?.Name ?? "";
            // Nothing is fetched for a missing group or one with none of the four ids set; the
            // list and label are already reset.
            if (gr == null || (gr.ProjectId == null && gr.DocumentId == null && gr.CDEFileId == null && gr.CDEFolderId == null)) return;
            try
            {
                var history = await ChatHelper.GetHistoryChatByGroup(gr);
                if (IsDisposed) return;
                var members = history?.MemberChats ?? new List<QLTN.Application.Dtos.User.AppUserDto>();
                foreach (var m in history?.messages ?? new List<MessageDto>())
                {
                    // Own messages show a fixed label; others show the sender's FullName, or
                    // nothing when the sender is not in MemberChats. OriginalContent wins over
                    // Content.
                    string who = m.IsOwner ? "Tôi" : members.FirstOrDefault(x => x.Id == m.UserId)?.FullName ?? "";
                    lst_Messages.Items.Add($"{who}: {m.OriginalContent ?? m.Content}");
                }
                if (lst_Messages.Items.Count > 0) lst_Messages.TopIndex = lst_Messages.Items.Count - 1;
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                Logging.Error(ex.Message, nameof(LoadHistory));
            }
        }

        private async void SendMessage()
        {
            string text = txt_Message.Text?.Trim();
            if (string.IsNullOrEmpty(text)) return;
            if (ConnextService.groupIndex == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn nhóm trò chuyện", "Lưu ý");
                return;
            }
            try
            {
                // Disabled until the save finishes, so clicks on the button cannot start a second
                // save meanwhile.
                bt_Send.Enabled = false;
                var ok = await ChatHelper.SaveMessage(new MessageDto
                {
                    Id = Guid.NewGuid(),
                    UserId = ConnextService.UserId,
                    Content = text,
                    OriginalContent = text,
                });
                if (IsDisposed) return;
                // On failure the typed text stays so it can be sent again.
                if (!ok)
                {
                    MessageShower.ShowError("Không gửi được tin nhắn", "Cảnh báo lỗi");
                    return;
                }
                txt_Message.Text = "";
                LoadHistory();
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
            finally
            {
                if (!IsDisposed) bt_Send.Enabled = true;
            }
        }
    }
}
