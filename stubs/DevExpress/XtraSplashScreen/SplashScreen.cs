// Stands in for DevExpress (DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm): a small real wait window, shown without blocking.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption and a description line.</summary>
    public class ProgressPanel : Control
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont.FontFamily, 10, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        readonly Label description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft };
        public ProgressPanel()
        {
            Controls.Add(description); Controls.Add(caption);
            Caption = "Please Wait"; Description = "Loading ...";
        }
        public string Caption { get => caption.Text; set => caption.Text = value ?? ""; }
        public string Description { get => description.Text; set => description.Text = value ?? ""; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        /// <summary>
        /// These appearance objects are not applied to the labels in this stub, so colours or fonts
        /// set on them change nothing on screen, unlike DevExpress.
        /// </summary>
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
    }

    /// <summary>The wait window: a borderless top-most form with a progress panel.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; ShowInTaskbar = false; TopMost = true;
            StartPosition = FormStartPosition.CenterScreen; ClientSize = new Size(260, 66); Text = "";
            Panel = new ProgressPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            Controls.Add(Panel);
        }
        protected ProgressPanel Panel { get; }
        public virtual void SetCaption(string caption) { Panel.Caption = caption; Panel.Refresh(); }
        public virtual void SetDescription(string description) { Panel.Description = description; Panel.Refresh(); }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Locked, Unlocked }

    /// <summary>Shows and closes a wait window on the calling thread; closing when none is open does nothing.</summary>
    public class SplashScreenManager : Component
    {
        static SplashScreenManager defaultManager;
        Form form;
        Form parent;
        readonly Type formType;

        public SplashScreenManager() { }
        /// <summary>
        /// useFadeIn, useFadeOut and allowGlowEffect are ignored in this stub, so the form appears
        /// and closes at once, without the fades DevExpress can apply.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { parent = parentForm; formType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }

        public static SplashScreenManager Default => defaultManager;
        /// <summary>
        /// Stored only: CloseWaitForm closes at once in this stub, while DevExpress waits this many
        /// milliseconds before closing.
        /// </summary>
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        /// <summary>
        /// Both values are kept but never read here; ShowWaitForm centres on a visible parent or on
        /// the screen, while DevExpress places the form at SplashFormLocation when the position is
        /// Manual.
        /// </summary>
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public Form ParentForm { get => parent; set => parent = value; }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = formType != null && typeof(Form).IsAssignableFrom(formType) ? (Form)Activator.CreateInstance(formType) : new WaitForm();
            if (parent != null && !parent.IsDisposed && parent.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parent.Left + (parent.Width - form.Width) / 2, parent.Top + (parent.Height - form.Height) / 2);
            }
            form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            var f = form; form = null;
            if (f == null || f.IsDisposed) return;
            f.Close(); f.Dispose();
        }

        public void SetWaitFormCaption(string caption) { if (form is WaitForm w) w.SetCaption(caption); }
        public void SetWaitFormDescription(string description) { if (form is WaitForm w) w.SetDescription(description); }
        public void SendCommand(Enum cmd, object arg) { if (form is WaitForm w) w.ProcessCommand(cmd, arg); }

        public static void ShowForm(Type type) => ShowForm(null, type, true, true, false);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, true, true, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (defaultManager != null && defaultManager.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has been displayed already");
                return;
            }
            defaultManager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            defaultManager.ShowWaitForm();
        }
        /// <summary>
        /// parentFormState is ignored in this stub, so a Locked parent stays usable while the form
        /// is shown, unlike DevExpress.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, ParentFormState parentFormState)
            => ShowForm(parentForm, type, useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened);

        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var m = defaultManager; defaultManager = null;
            if (m == null || !m.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has not been displayed");
                return;
            }
            m.CloseWaitForm();
        }
        /// <summary>
        /// closingDelay and parentForm are ignored in this stub; the form closes at once.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm(throwExceptionIfAlreadyClosed);

        public static void ShowDefaultWaitForm() => ShowForm(null, typeof(WaitForm), true, true, false);
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowDefaultWaitForm();
            defaultManager?.SetWaitFormCaption(caption);
            defaultManager?.SetWaitFormDescription(description);
        }
        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, string caption, string description)
        {
            ShowForm(parentForm, typeof(WaitForm), useFadeIn, useFadeOut, throwExceptionIfAlreadyOpened);
            defaultManager?.SetWaitFormCaption(caption);
            defaultManager?.SetWaitFormDescription(description);
        }

        protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
    }
}
