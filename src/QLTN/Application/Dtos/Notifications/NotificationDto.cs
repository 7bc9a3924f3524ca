/*
 * Holds one notification's id, content and creation time, with Type stored as a plain integer.
 */
using System;

namespace QLTN.Application.Dtos.Notifications
{
    public class NotificationDto
    {
        public Guid Id { get; set; }
        public string Content { get; set; }
        public int Type { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
