using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using System;
using System.Windows.Forms;

namespace WF_SQLite.App.UcHelper
{
    /// <summary>
    /// Cửa sổ chờ dùng chung (qua SplashScreenManager). Gọi lại khi đang mở chỉ đổi nội dung;
    /// đóng khi không có cửa sổ nào đang mở thì không làm gì.
    /// </summary>
    public static class WaitFormHelper
    {
        public static void ShowWaitForm(string message, string caption = "Vui lòng chờ", Control owner = null, string fn = null, string methodName = null)
        {
            if (RunOnUiThread(() => ShowWaitForm(message, caption, owner, fn, methodName))) return;
            if (SplashScreenManager.Default == null || !SplashScreenManager.Default.IsSplashFormVisible)
            {
                Form parent = owner?.FindForm() ?? owner as Form;
                SplashScreenManager.ShowForm(parent, typeof(WaitForm), true, true, false);
            }
            SplashScreenManager.Default?.SetWaitFormCaption(caption ?? "Vui lòng chờ");
            SplashScreenManager.Default?.SetWaitFormDescription(message ?? "");
        }

        public static void ShowWaitForm(Control owner, string message, string caption = "Vui lòng chờ")
        {
            ShowWaitForm(message, caption, owner);
        }

        public static void CloseWaitForm(string fn = null)
        {
            if (RunOnUiThread(() => CloseWaitForm(fn))) return;
            SplashScreenManager.CloseForm(false);
        }

        public static void CloseWaitForm(Control owner)
        {
            CloseWaitForm();
        }

        /// <summary>Gọi từ luồng khác: chuyển về luồng giao diện (cửa sổ chính) và trả về true.</summary>
        private static bool RunOnUiThread(Action action)
        {
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main == null || main.IsDisposed || !main.IsHandleCreated || !main.InvokeRequired) return false;
            main.Invoke(action);
            return true;
        }
    }
}
