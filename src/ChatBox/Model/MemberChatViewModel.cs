/*
 * Member profile data whose annotations cap the name, avatar, email and phone lengths and require
 * name and email.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace WF_SQLite.ChatBox.Model
{
    public class MemberChatViewModel
    {
        /// <summary>
        /// A new random Id is assigned on construction unless a caller sets one.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();

        [MaxLength(256)]
        [Required]
        public string FullName { get; set; }

        [MaxLength(550)]
        public string Avatar { get; set; }

        public string AvatarOld { get; set; }

        [MaxLength(256)]
        [Required]
        public string Email { get; set; }

        [MaxLength(50)]
        public string PhoneNumber { get; set; }

        public Image Logo { get; set; }
    }
}
