// Stands in for DevExpress (DevExpress.XtraBars.Alerter.AlertControl): Show opens a small borderless
// window with the caption and text at the lower right of the screen; it does not block, closes when
// clicked or after seven seconds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        const int AutoFormDelay = 7000;

        public void Show(Form owner, string caption, string text)
        {
            if (owner != null && owner.InvokeRequired) { owner.BeginInvoke(new Action(() => Show(owner, caption, text))); return; }
            var form = new AlertForm(caption, text);
            var area = Screen.FromControl(owner != null && !owner.IsDisposed ? (Control)owner : form).WorkingArea;
            int open = Application.OpenForms.OfType<AlertForm>().Count();
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - (form.Height + 8) * (open + 1));
            var timer = new Timer { Interval = Math.Max(500, AutoFormDelay) };
            // A question open now has disabled the notice (a modal dialog disables the other forms), and Mono closes no disabled form.
            timer.Tick += (s, e) => { timer.Dispose(); if (!form.IsDisposed) { form.Enabled = true; form.Close(); } };
            form.FormClosed += (s, e) => timer.Dispose();
            form.Show();
            timer.Start();
        }

        sealed class AlertForm : Form
        {
            public AlertForm(string caption, string text)
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
                BackColor = SystemColors.Info;
                Size = new Size(320, 100);
                var title = new Label { Text = caption ?? "", Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(6, 4, 6, 0) };
                var body = new Label { Text = text ?? "", Dock = DockStyle.Fill, Padding = new Padding(6, 2, 6, 4) };
                Controls.Add(body);
                Controls.Add(title);
                foreach (Control c in Controls) c.Click += (s, e) => Close();
            }

            protected override bool ShowWithoutActivation => true;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
