/*
 * Plain data holder linking construction, user and business identifiers.
 */
using System;

namespace WF_SQLite.ChatBox.Model
{
    public class ManageTasksByMembersViewModel
    {
        public Guid ConstructionId { get; set; }
        public Guid UserId { get; set; }

        public Guid BusinessId { get; set; }
    }
}
