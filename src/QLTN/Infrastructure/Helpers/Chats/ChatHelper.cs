/*
 * Prepares chat messages for display and sends them to the chat server. GetHistoryChatByGroup
 * posts a group to the history endpoint and keeps a copy of the returned group in
 * ConnextService.groupIndex, without its messages. It then fills in each message: SetMemberTag
 * rewrites the tag markup in both content fields, file and image messages get an icon or a
 * downloaded picture, and avatars are downloaded or defaulted. IsOwner is set by comparing the
 * message's user with ConnextService.UserId. SaveMessage posts one message and reports only the
 * success flag.
 */
using QLTN.Application.Dtos.ChatHubs;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Enums.ChatHub;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.ChatBox;
using WF_SQLite.Properties;

namespace QLTN.Infrastructure.Helpers.Chats
{
    public static class ChatHelper
    {
        /// <summary>
        /// Rewrites each tag match in place and returns the same instance: OriginalContent gets
        /// bold names and Content gets blue spans. A tagged id that is not a valid Guid makes
        /// Guid.Parse throw. In the OriginalContent pass, SingleOrDefault also throws if mems holds
        /// that id twice, while the Content pass uses FirstOrDefault. Ids not found in mems keep
        /// the tag name from group 1, without an added @.
        /// </summary>
        public static MessageDto SetMemberTag(this MessageDto item, List<AppUserDto> mems)
        {
            if (mStringHelper.HasValue(item.OriginalContent))
            {
                // Group(1): TagName, Group(2):UserId
                Match m = Regex.Match(item.OriginalContent, MyConstant.RegexMessage);
                if (m.Success)
                {
                    while (m != null && m != Match.Empty)
                    {
                        string v = m.Value;
                        Guid userId = Guid.Parse(m.Groups[2].Value);
                        AppUserDto mem = mems.SingleOrDefault(x => x.Id == userId);
                        string name = mem != null ? $"@{mem.FullName}" : m.Groups[1].Value;
                        // Replace swaps every occurrence of the matched text, so a user tagged
                        // twice is rewritten at the first match. Later matches are taken from the
                        // original string, so they find nothing left to replace.
                        item.OriginalContent = item.OriginalContent.Replace(v, $"<b>{name}</b>");
                        m = m.NextMatch();
                    }
                }
            }
            if (mStringHelper.HasValue(item.Content))
            {
                // Group(1): TagName, Group(2):UserId
                Match m = Regex.Match(item.Content, MyConstant.RegexMessage);
                if (m.Success)
                {
                    while (m != Match.Empty)
                    {
                        string v = m.Value;
                        Guid userId = Guid.Parse(m.Groups[2].Value);
                        AppUserDto mem = mems.FirstOrDefault(x => x.Id == userId);
                        string name = mem != null ? $"@{mem?.FullName}" : m.Groups[1].Value;
                        item.Content = item.Content.Replace(v, $"<span style =\"color:blue;\">" + $"{name}" + "</span>");
                        m = m.NextMatch();
                    }
                }
            }

            return item;
        }

        public static async Task<GroupChatViewModel> GetHistoryChatByGroup(GroupChatViewModel gr)
        {
            var response = new List<MessageDto>();

            var data = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<GroupChatViewModel>("chat/history", gr);

            if (data.MESSAGE_TYPECODE)
            {
                // The clone is stored with messages set to null, so the shared group state holds
                // only group data. data.Dto itself keeps its messages, which are filled in below.
                ConnextService.groupIndex = data.Dto.Clone() as GroupChatViewModel;
                ConnextService.groupIndex.messages = null;
                var mems = data.Dto.MemberChats ?? new List<AppUserDto>();
                foreach (var item in data.Dto.messages)
                {
                    item.SetMemberTag(mems);
                    switch (item.IsType)
                    {
                        case ChatFileTypeEnum.file:
                            item.ImgText = Resources.download;
                            break;
                        case ChatFileTypeEnum.image:
                            // The image is fetched from the server base URL plus FilePath. On a
                            // non-success status, ImgContent and ImgText stay unset and the
                            // message is still returned.
                            string urlimg = CusHttpClient.InstanceCustomer.BaseSeverUrl + item.FilePath;
                            var httpClient = new HttpClient();
                            var content = await httpClient.GetAsync(urlimg);
                            if (content.IsSuccessStatusCode)
                            {
                                item.ImgContent = Image.FromStream(await content.Content.ReadAsStreamAsync());
                                item.ImgText = Resources.download;
                            }
                            break;
                        default:
                            break;
                    }

                    if (!string.IsNullOrEmpty(item.AvatarMember))
                    {
                        string file = CusHttpClient.InstanceCustomer.BaseSeverUrl + item.AvatarMember;
                        string fileName = System.IO.Path.GetFileName(file);
                        var httpClient = new HttpClient();
                        var res = await httpClient.GetAsync(file);
                        if (res.IsSuccessStatusCode)
                        {
                            item.Logo = Image.FromStream(await res.Content.ReadAsStreamAsync());
                        }
                    }
                    else
                    {
                        item.Logo = Resources.avatar;
                    }
                    item.IsOwner = ConnextService.UserId == item.UserId ? true : false;
                };
            }
            // data.Dto is returned even when the flag is false, and in that case none of its
            // messages have been processed.
            return data.Dto;
        }

        public static async Task<bool> SaveMessage(MessageDto mess)
        {
            ResultMessage<bool> response = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("chat/savemessage", mess);
            return response.MESSAGE_TYPECODE;
        }
    }
}
