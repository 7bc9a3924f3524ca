using System.Windows.Forms;

namespace WF_SQLite
{
    /// <summary>
    /// Panel plugin contract; the host shows Name on the tab and hosts the view it creates.
    /// </summary>
    public interface IWinFormsPlugin
    {
        // Tên hiển thị trên tab panel
        string Name { get; }

        // Trả về Control để host panel (có thể là UserControl/runner)
        Control CreateView();
        /// <summary>
        /// Takes four string arguments and returns the form it opens.
        /// </summary>
        Form RunApp(string p1,string p2,string p3,string p4);
    }

}
