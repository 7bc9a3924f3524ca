// Stands in for DevExpress (DevExpress.XtraEditors message box, input box and file dialogs): real WinForms dialogs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>
        /// This is stored but never read. DevExpress renders HTML formatting tags in the message
        /// when it is on, but every Show here passes the text as plain text to a WinForms
        /// MessageBox.
        /// </summary>
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The allowHtmlText argument is ignored in this stub, unlike DevExpress, which uses it to
        /// choose whether HTML tags in the text are rendered.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DevExpress.Utils.DefaultBoolean allowHtmlText) => Show(text, caption, buttons, icon);
        public static DialogResult Show(XtraMessageBoxArgs args) => MessageBox.Show(args.Owner, args.Text ?? "", args.Caption ?? "", args.Buttons, args.Icon);
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; } = MessageBoxButtons.OK;
        public MessageBoxIcon Icon { get; set; }
    }

    public class XtraInputBoxArgs
    {
        public XtraInputBoxArgs() { }
        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, string defaultResponse) { Owner = owner; Prompt = prompt; Caption = caption; DefaultResponse = defaultResponse; }
        public IWin32Window Owner { get; set; }
        public string Prompt { get; set; }
        public string Caption { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
    }

    /// <summary>A small dialog asking for one line of text; null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse) => Show(null, prompt, title, defaultResponse);

        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            using (var form = new Form
            {
                Text = title ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 110),
            })
            {
                var label = new Label { Text = prompt ?? "", Location = new Point(10, 10), Size = new Size(340, 20) };
                var box = new TextBox { Text = defaultResponse ?? "", Location = new Point(10, 34), Size = new Size(340, 22) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(194, 72), Size = new Size(75, 26) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 72), Size = new Size(75, 26) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok; form.CancelButton = cancel;
                return form.ShowDialog(owner) == DialogResult.OK ? box.Text : null;
            }
        }

        /// <summary>
        /// The Editor in args is ignored here and a plain TextBox is always shown. DevExpress shows
        /// the given editor and returns its edit value; this stub returns the typed string, or null
        /// when cancelled.
        /// </summary>
        public static object Show(XtraInputBoxArgs args) => Show(args?.Owner, args?.Prompt, args?.Caption, Convert.ToString(args?.DefaultResponse));
    }

    /// <summary>Wraps a WinForms file dialog as a component.</summary>
    public abstract class XtraFileDialogBase : Component
    {
        protected abstract FileDialog Dialog { get; }
        public string FileName { get => Dialog.FileName; set => Dialog.FileName = value; }
        public string[] FileNames => Dialog.FileNames;
        public string Filter { get => Dialog.Filter; set => Dialog.Filter = value; }
        public int FilterIndex { get => Dialog.FilterIndex; set => Dialog.FilterIndex = value; }
        public string Title { get => Dialog.Title; set => Dialog.Title = value; }
        public string DefaultExt { get => Dialog.DefaultExt; set => Dialog.DefaultExt = value; }
        public string InitialDirectory { get => Dialog.InitialDirectory; set => Dialog.InitialDirectory = value; }
        public bool RestoreDirectory { get => Dialog.RestoreDirectory; set => Dialog.RestoreDirectory = value; }
        public bool CheckFileExists { get => Dialog.CheckFileExists; set => Dialog.CheckFileExists = value; }
        public bool CheckPathExists { get => Dialog.CheckPathExists; set => Dialog.CheckPathExists = value; }
        public bool AddExtension { get => Dialog.AddExtension; set => Dialog.AddExtension = value; }
        public bool ValidateNames { get => Dialog.ValidateNames; set => Dialog.ValidateNames = value; }
        public event CancelEventHandler FileOk { add => Dialog.FileOk += value; remove => Dialog.FileOk -= value; }
        public DialogResult ShowDialog() => Dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => Dialog.ShowDialog(owner);
        public void Reset() => Dialog.Reset();
        protected override void Dispose(bool disposing) { if (disposing) Dialog.Dispose(); base.Dispose(disposing); }
    }

    public class XtraOpenFileDialog : XtraFileDialogBase
    {
        readonly OpenFileDialog dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        protected override FileDialog Dialog => dialog;
        public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
        public System.IO.Stream OpenFile() => dialog.OpenFile();
    }

    public class XtraSaveFileDialog : XtraFileDialogBase
    {
        readonly SaveFileDialog dialog = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        protected override FileDialog Dialog => dialog;
        public bool OverwritePrompt { get => dialog.OverwritePrompt; set => dialog.OverwritePrompt = value; }
        public bool CreatePrompt { get => dialog.CreatePrompt; set => dialog.CreatePrompt = value; }
    }

    public class XtraFolderBrowserDialog : Component
    {
        readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
        public string SelectedPath { get => dialog.SelectedPath; set => dialog.SelectedPath = value; }
        public string Description { get => dialog.Description; set => dialog.Description = value; }
        public string Title { get => dialog.Description; set => dialog.Description = value; }
        public bool ShowNewFolderButton { get => dialog.ShowNewFolderButton; set => dialog.ShowNewFolderButton = value; }
        public Environment.SpecialFolder RootFolder { get => dialog.RootFolder; set => dialog.RootFolder = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => dialog.ShowDialog(owner);
        protected override void Dispose(bool disposing) { if (disposing) dialog.Dispose(); base.Dispose(disposing); }
    }
}
