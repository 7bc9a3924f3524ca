using QLTN.Application.Dtos.ChatHubs;
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;

namespace WF_SQLite.Function
{
    /// <summary>
    /// Trò chuyện qua máy chủ khách hàng; api là route của chức năng (vd: "chat/savemessage").
    /// </summary>
    public class ChatService : IChatService
    {
        public async Task<ResultMessage<bool>> SendMessage(MessageDto manageMessage, string api)
        {
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(api, manageMessage);
        }

        public async Task<ResultMessage<List<MessageDto>>> GetHistory(string groupchat, string api)
        {
            return await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<List<MessageDto>>(api, groupchat);
        }
    }
}
