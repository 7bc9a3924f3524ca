/*
 * Async chat contract to send one message or fetch a group chat's history, with each call taking
 * an api string.
 */
using QLTN.Application.Dtos.ChatHubs;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WF_SQLite.Function
{
    public interface IChatService
    {
        Task<ResultMessage<bool>> SendMessage(MessageDto manageMessage,string api);
        Task<ResultMessage<List<MessageDto>>> GetHistory(string groupchat, string api);
    }
}
