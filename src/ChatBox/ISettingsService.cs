/*
 * Read-only contract exposing the current user and theme as strings.
 */
namespace WF_SQLite.ChatBox
{
    public interface ISettingsService
    {
        string CurrentUser { get; }
        string Theme { get; }
    }
}
