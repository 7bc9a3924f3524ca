// Stands in for DevExpress (DevExpress.Utils tool tips): a controller that asks its GetActiveObjectInfo handler and shows a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Mouse moves over attached controls raise GetActiveObjectInfo. The Info it returns is shown
    /// through one WinForms ToolTip, unless it names the same Object (or Text) as last time. A null
    /// Info, or the mouse leaving the control, hides the tip.
    /// </summary>
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class ToolTipItem { public string Text { get; set; } public Image Image { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public int MaxWidth { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) { Object = obj; Text = text; Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        readonly HashSet<Control> attached = new HashSet<Control>();
        object lastObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public bool AllowHtmlText { get; set; }
        public bool Active { get => toolTip.Active; set => toolTip.Active = value; }
        public int InitialDelay { get => toolTip.InitialDelay; set => toolTip.InitialDelay = value; }
        public int AutoPopDelay { get => toolTip.AutoPopDelay; set => toolTip.AutoPopDelay = value; }
        public ToolTipType ToolTipType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void SetToolTip(Control control, string text) => toolTip.SetToolTip(control, text);
        public string GetToolTip(Control control) => toolTip.GetToolTip(control);
        public void HideHint() { foreach (var c in attached) toolTip.Hide(c); lastObject = null; }
        /// <summary>
        /// The body is empty, so nothing is shown, unlike DevExpress, which shows the hint at the
        /// given screen point.
        /// </summary>
        public void ShowHint(string text, Point screenPoint) { }

        /// <summary>Makes the controller ask GetActiveObjectInfo whenever the mouse moves over the control.</summary>
        public void Attach(Control control)
        {
            if (control == null || !attached.Add(control)) return;
            control.MouseMove += (s, e) => OnMouseMove(control, e.Location);
            control.MouseLeave += (s, e) => { toolTip.Hide(control); lastObject = null; };
        }

        void OnMouseMove(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return;
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, p);
            GetActiveObjectInfo(this, e);
            if (e.Info == null) { if (lastObject != null) { toolTip.Hide(control); lastObject = null; } return; }
            if (Equals(lastObject, e.Info.Object ?? e.Info.Text)) return;
            lastObject = e.Info.Object ?? e.Info.Text;
            // Only Title and Text are shown; SuperTip, IconType and AllowHtmlText have no effect
            // here, unlike DevExpress.
            toolTip.ToolTipTitle = e.Info.Title ?? "";
            toolTip.Show(e.Info.Text ?? "", control, p.X + 12, p.Y + 18, 4000);
        }

        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }
}
