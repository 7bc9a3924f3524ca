/*
 * Holds one chat message with its sender, text, original text, file path, avatar and file type,
 * plus image fields for rendering.
 */
using System;
using System.Drawing;
using Newtonsoft.Json;
using QLTN.Domain.Enums.ChatHub;

namespace QLTN.Application.Dtos.ChatHubs
{
    public class MessageDto
    {
        public Guid Id { get; set; }
        public Guid? UserId { get; set; }
        public string Content { get; set; }
        public string OriginalContent { get; set; }
        public string FilePath { get; set; }
        public string AvatarMember { get; set; }
        public ChatFileTypeEnum? IsType { get; set; }
        public bool IsOwner { get; set; }
        /// <summary>
        /// JsonIgnore keeps these three images out of Newtonsoft JSON, so they are null after
        /// deserialization.
        /// </summary>
        [JsonIgnore]
        public Image ImgText { get; set; }
        [JsonIgnore]
        public Image ImgContent { get; set; }
        [JsonIgnore]
        public Image Logo { get; set; }
    }
}
