namespace WF_SQLite.Model.TDKH
{
    /// <summary>
    /// One "Tasks" element of a TaskList file; the first commit reads none of its fields.
    /// </summary>
    public class TaskRecord
    {
    }
}
