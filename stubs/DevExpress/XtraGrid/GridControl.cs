// Stands in for DevExpress (XtraGrid.GridControl): a WinForms control that shows its MainView
// (a GridView) over its DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    [ToolboxItem(true)]
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        internal GridView.GridHost Host;
        bool loading;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public object MenuManager { get; set; }
        public object ToolTipController { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>
        /// Setting FocusedView is ignored in this stub, and the getter always returns MainView.
        /// DevExpress lets another view, such as a detail view, become the focused one.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;
        public bool IsLoading => loading;

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    value.SetGridControl(this);
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                AttachHost();
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList bl) bl.ListChanged += OnListChanged;
                (mainView as ColumnView)?.OnDataSourceChanged();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; (mainView as ColumnView)?.OnDataSourceChanged(); }
        }

        public event EventHandler DataSourceChanged;

        internal IList GetList()
        {
            var ds = dataSource;
            if (ds is DataSet set && !string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember)) return ((IListSource)set.Tables[dataMember]).GetList();
            return Internal.DataAccess.GetList(ds);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (mainView is ColumnView cv && !cv.Writing)
            {
                if (e.ListChangedType == ListChangedType.ItemChanged) cv.InvalidateRows(); else cv.OnDataSourceChanged();
            }
        }

        void AttachHost()
        {
            if (Host != null)
            {
                Controls.Remove(Host.Grid);
                Host = null;
            }
            if (mainView is GridView gv)
            {
                Host = new GridView.GridHost(this, gv);
                gv.OnDataSourceChanged();
            }
        }

        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();
        public void BeginUpdate() => (mainView as ColumnView)?.BeginUpdate();
        public void EndUpdate() => (mainView as ColumnView)?.EndUpdate();
        /// <summary>
        /// ForceInitialize does nothing here, while DevExpress finishes the control's
        /// initialization at once when it is called.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginInit() { loading = true; }
        public void EndInit()
        {
            loading = false;
            (mainView as ColumnView)?.OnColumnsChanged();
        }

        public void ExportToXlsx(string filePath) => (mainView as GridView)?.ExportToXlsx(filePath);
        /// <summary>
        /// The export options are ignored in this stub, so the file is the same as without them.
        /// DevExpress applies the options to the export.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => ExportToXlsx(filePath);

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (Host != null) Host.Grid.Font = Font; }
    }

    public class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) { if (!List.Contains(view)) { view.SetGridControl(grid); return List.Add(view); } return List.IndexOf(view); }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) => List.Remove(view);
        public new IEnumerator<BaseView> GetEnumerator() { foreach (BaseView v in InnerList) yield return v; }
    }
}
