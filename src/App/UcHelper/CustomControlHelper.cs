using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;

namespace WF_SQLite.App.UcHelper
{
    public static class CustomControlHelper
    {
        /// <summary>
        /// Tạo XtraForm chứa control (Dock Fill), chưa hiển thị: nơi gọi tự Show/ShowDialog.
        /// Control tự Dispose (lưu xong, hủy...) thì form đóng theo.
        /// </summary>
        public static XtraForm CreateFormToShowControl(this Control control, string title,
            bool isSizeable = true,
            FormStartPosition formStartPosition = FormStartPosition.CenterParent,
            FormWindowState formWindowStateDefault = FormWindowState.Normal,
            bool isFormBorderStyleShow = true,
            bool isFormMaximizeBox = true,
            bool isFormMinimizeBox = true)
        {
            var form = new XtraForm
            {
                Text = title,
                StartPosition = formStartPosition,
                WindowState = formWindowStateDefault,
                MaximizeBox = isFormMaximizeBox,
                MinimizeBox = isFormMinimizeBox,
                FormBorderStyle = !isFormBorderStyleShow ? FormBorderStyle.None
                    : isSizeable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog,
                ShowInTaskbar = false,
            };
            form.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            control.Disposed += (s, e) =>
            {
                if (!form.IsDisposed && !form.Disposing) form.Close();
            };
            return form;
        }

        /// <summary>Gỡ và hủy mọi control con (trước khi nạp màn hình khác vào vùng chứa).</summary>
        public static void CleanAllChildren(Control.ControlCollection controls)
        {
            var children = controls.Cast<Control>().ToList();
            controls.Clear();
            foreach (var c in children) c.Dispose();
        }

        /// <summary>AccessibleName của mục đang chọn trong RadioGroup (null nếu chưa chọn).</summary>
        public static string GetAccessibleName(this RadioGroup radioGroup)
        {
            int i = radioGroup.SelectedIndex;
            return i >= 0 && i < radioGroup.Properties.Items.Count ? radioGroup.Properties.Items[i].AccessibleName : null;
        }
    }
}
