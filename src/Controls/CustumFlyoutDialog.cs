/*
 * Wraps a control in a temporary modal XtraForm sized to the control and centred on the owner when
 * there is one. The form closes as soon as the control is disposed and is itself disposed when
 * ShowDialog returns, giving back whatever DialogResult it ended with.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace WF_SQLite.Controls
{
    /// <summary>
    /// Hộp thoại nổi (modal) đặt giữa form cha, chứa một control. Control tự Dispose hoặc đặt
    /// DialogResult cho form cha thì hộp thoại đóng.
    /// </summary>
    public static class CustumFlyoutDialog
    {
        public static DialogResult ShowFormPopup(Form owner, string caption, Control control)
        {
            using (var form = new XtraForm
            {
                Text = caption ?? control.Text,
                FormBorderStyle = string.IsNullOrEmpty(caption) ? FormBorderStyle.FixedToolWindow : FormBorderStyle.FixedDialog,
                StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(System.Math.Max(control.Width, 200), System.Math.Max(control.Height, 100)),
            })
            {
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                control.Disposed += (s, e) =>
                {
                    // The guard skips Close when the control is being disposed as part of the
                    // form's own disposal.
                    if (!form.IsDisposed && !form.Disposing) form.Close();
                };
                // An owner that is already disposed falls back to an ownerless dialog.
                return owner != null && !owner.IsDisposed ? form.ShowDialog(owner) : form.ShowDialog();
            }
        }

        public static DialogResult ShowControl(Form owner, Control control)
        {
            return ShowFormPopup(owner, null, control);
        }
    }
}
