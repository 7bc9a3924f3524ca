/*
 * Data holder for one business identifier, a content string and a list of member task links.
 */
using System;
using System.Collections.Generic;

namespace WF_SQLite.ChatBox.Model
{
    public class ManageWorkFollowFile
    {
        public Guid BusinessId { get; set; }

        public string ContentCreation { get; set; }

        public List<ManageTasksByMembersViewModel> manageTasksByMembers { get; set; }
    }
}
