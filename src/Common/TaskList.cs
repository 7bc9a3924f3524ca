/*
 * Maps a list of TaskRecord items to XML, with "DocumentElement" as the root and each item written
 * as a "Tasks" element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WF_SQLite.Common
{
    [XmlRoot("DocumentElement")]
    public class TaskList
    {
        public TaskList()
        {
            // A newly constructed instance starts with an empty list rather than null.
            this.List = new System.ComponentModel.BindingList<Model.TDKH.TaskRecord>();
        }

        [XmlElement("Tasks")]
        public System.ComponentModel.BindingList<Model.TDKH.TaskRecord> List { get; set; }
    }
}
