using Microsoft.AspNetCore.SignalR.Client;
using QLTN.Application.Dtos.ChatHubs;
using System;
using System.Collections.Generic;

namespace QLTN.Infrastructure.Helpers
{
    /// <summary>
    /// Kết nối thông báo (SignalR) và nhóm trò chuyện đang mở, dùng chung cho cả phần mềm.
    /// </summary>
    public static class ConnextService
    {
        public static HubConnection _Connection;

        /// <summary>Người dùng của kết nối</summary>
        public static Guid UserId;

        /// <summary>Địa chỉ gốc máy chủ (kết thúc bằng "/")</summary>
        public static string UriChat;

        /// <summary>Nhóm trò chuyện đang mở</summary>
        public static GroupChatViewModel groupIndex;

        /// <summary>Các nhóm trò chuyện của màn hình đang mở</summary>
        public static List<GroupChatViewModel> ManageGroups;
    }
}
