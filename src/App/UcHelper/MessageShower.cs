/*
 * Static helpers that show modal DevExpress message boxes for errors, warnings, information and
 * yes/no questions, plus a hand-built dialog whose buttons carry custom text. Each falls back to a
 * default caption when null is passed. Only ShowError writes to the log, and it does so before the
 * box appears.
 */
using DevExpress.XtraEditors;
using QLTN.Infrastructure.Helpers;
using System.Drawing;
using System.Windows.Forms;

namespace WF_SQLite.App.UcHelper
{
    /// <summary>
    /// Hộp thoại thông báo dùng chung (qua XtraMessageBox). fn/methodName/context: nơi gọi, ghi vào nhật ký khi báo lỗi.
    /// </summary>
    public static class MessageShower
    {
        public static void ShowError(string message, string caption = "Cảnh báo lỗi", IWin32Window owner = null, string logContent = null,
            string fn = null, string context = null, string methodName = null)
        {
            // logContent is appended after a line break only when non-empty; for example, message
            // "A" with logContent "B" logs "A\r\nB" but shows only "A". methodName wins over fn.
            Logging.Error(string.IsNullOrEmpty(logContent) ? message : message + "\r\n" + logContent, methodName ?? fn, context);
            // A default parameter applies only when the argument is omitted, so an explicit null
            // caption is replaced here.
            XtraMessageBox.Show(owner, message, caption ?? "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(string message, string caption = "Lưu ý", IWin32Window owner = null, string fn = null, string context = null)
        {
            XtraMessageBox.Show(owner, message, caption ?? "Lưu ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInformation(string message, string caption = "Thông báo", IWin32Window owner = null, string fn = null, string context = null)
        {
            XtraMessageBox.Show(owner, message, caption ?? "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowYesNoQuestion(string message, string caption = "Lựa chọn", IWin32Window owner = null, string fn = null, string context = null)
        {
            // Returns DialogResult.Yes or DialogResult.No; callers compare against Yes.
            return XtraMessageBox.Show(owner, message, caption ?? "Lựa chọn", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Câu hỏi với nút Yes/No mang chữ riêng (và nút Hủy nếu showCancel). Đóng hộp thoại bằng nút X trả về Cancel.
        /// </summary>
        public static DialogResult ShowYesNoCancelQuestionWithCustomText(string message, string caption, string yesText, string noText,
            bool showCancel = true, string fn = null)
        {
            // The using block disposes the form and its child controls once ShowDialog returns.
            using (var form = new XtraForm
            {
                Text = caption ?? "Lựa chọn",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(460, 150),
            })
            {
                var lb = new LabelControl { Text = message ?? "", Dock = DockStyle.Fill, Padding = new Padding(12), AutoSize = false };
                // With RightToLeft flow the first button added sits rightmost, so with showCancel
                // the row reads Yes, No, Hủy from left to right.
                var pn = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
                if (showCancel)
                    pn.Controls.Add(new SimpleButton { Text = "Hủy", DialogResult = DialogResult.Cancel, AutoSize = true });
                var btNo = new SimpleButton { Text = noText ?? "No", DialogResult = DialogResult.No, AutoSize = true };
                var btYes = new SimpleButton { Text = yesText ?? "Yes", DialogResult = DialogResult.Yes, AutoSize = true };
                pn.Controls.Add(btNo);
                pn.Controls.Add(btYes);
                // WinForms docks children from the end of the Controls collection, so pn takes the
                // bottom strip first and lb fills what remains.
                form.Controls.Add(lb);
                form.Controls.Add(pn);
                // Enter triggers Yes.
                form.AcceptButton = btYes;
                var dr = form.ShowDialog();
                // Closing with X, or any other result, maps to Cancel, even when showCancel is
                // false.
                return dr == DialogResult.Yes || dr == DialogResult.No ? dr : DialogResult.Cancel;
            }
        }
    }
}
