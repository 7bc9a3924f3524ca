/*
 * Groups a chat's optional project, document, CDE file or folder ids with its name, its members
 * and its messages.
 */
using System;
using System.Collections.Generic;
using QLTN.Application.Dtos.User;

namespace QLTN.Application.Dtos.ChatHubs
{
    public class GroupChatViewModel : ICloneable
    {
        public Guid? ProjectId { get; set; }
        public Guid? DocumentId { get; set; }
        public Guid? CDEFileId { get; set; }
        public Guid? CDEFolderId { get; set; }
        public string Name { get; set; }
        public List<AppUserDto> MemberChats { get; set; }
        public List<MessageDto> messages { get; set; }

        /// <summary>
        /// This is a shallow copy, so the clone shares the same member and message lists as the
        /// original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
