/*
 * Four import levels, implicitly valued 0 (Root) to 3 (FileOnly).
 */
namespace WF_SQLite.Controls.BienBan
{
    public enum ImportFileLevel
    {
        Root,
        Category,
        Subcategory,
        FileOnly

    }
}
