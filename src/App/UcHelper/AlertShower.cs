/*
 * Shows an info alert through the shared alert control, returning silently when it is null and
 * using a default caption.
 */
using WF_SQLite.App.Common;

namespace WF_SQLite.App.UcHelper
{
    public class AlertShower
    {
        public static void ShowInfo(string message, string caption = null)
        {
            if (SharedControls.alertControl == null) return;

            caption = caption ?? "Thông báo";
            SharedControls.alertControl.Show(SharedControls.Form, caption, message);
        }
    }
}
