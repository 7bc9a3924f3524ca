using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Common;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Queue;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Contractors and bid packages of a project, through the screens FormMain opens for
    /// ace_Contractor (uc_Contractor(null)) and ace_Bidding (uc_BidPackage(null)).
    /// </summary>
    [Collection("api")]
    public class ContractorsTests
    {
        static T Svc<T>() => ConfigUnity.Container.Resolve<T>();
        /// <summary>Calls a service and waits, off the UI thread (whose awaits would wait for it).</summary>
        static R Call<R>(Func<Task<R>> call) => Task.Run(call).Result;
        static readonly CancellationToken None = CancellationToken.None;

        static Guid NewProject(string name)
        {
            var p = new ProjectDto { Id = Guid.NewGuid(), Code = name, Name = name };
            Assert.True(Call(() => Svc<IProjectService>().Create(p, None)).MESSAGE_TYPECODE);
            return p.Id;
        }

        static ContractorDto NewContractor(Guid projectId, string name, Guid? typeId = null, bool main = false)
        {
            var c = new ContractorDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = "C-" + name, Name = name, ContractorTypeId = typeId, HasMain = main, TaxCode = "TX-" + name };
            Assert.True(Call(() => Svc<IContractorService>().Create(c, None)).MESSAGE_TYPECODE);
            return c;
        }

        static Guid NewContractorType(string name)
        {
            var t = new ContractorTypeDto { Id = Guid.NewGuid(), Code = name, Name = name };
            Assert.True(Call(() => Svc<IContractorTypeService>().Create(t, None)).MESSAGE_TYPECODE);
            return t.Id;
        }

        static List<ContractorDto> ContractorsOf(Guid projectId) =>
            Call(() => Svc<IContractorService>().GetAll(None)).Dto.Where(x => x.ProjectId == projectId).ToList();

        static List<BidPackageDto> BidPackagesOf(Guid projectId) =>
            Call(() => Svc<IBidPackageService>().GetAll(None)).Dto.Where(x => x.ProjectId == projectId).ToList();

        /// <summary>Runs an async test body on the UI thread; its awaits go on inside modal dialogs' loops.</summary>
        static void RunUi(Func<Task> body, Func<Form, DialogResult?> answer = null)
        {
            lock (UiThread.Shown) UiThread.Shown.Clear();
            UiThread.Answer = answer ?? (f => OpenEditorOf(f) ? (DialogResult?)null : DialogResult.Yes);
            try
            {
                UiThread.Run(() =>
                {
                    var task = body();
                    UiThread.WaitUntil(() => task.IsCompleted, 90000);
                    task.GetAwaiter().GetResult();
                });
            }
            finally
            {
                UiThread.Answer = form => DialogResult.OK;
                QueueDispatcher.Register(null);
            }
        }

        /// <summary>Windows the test drives itself: the program's own forms holding a screen.</summary>
        static bool OpenEditorOf(Form f) => f is XtraForm_ImportContractor || f is WF_SQLite.XtraForm_ImportBidPackage
            || (f is XtraForm && f.Controls.Count == 1 && f.Controls[0] is XtraUserControl);

        static async Task Until(Func<bool> condition, int timeoutMs = 20000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end) throw new TimeoutException("condition not met; dialogs shown: " + string.Join(" // ", Shown()));
                await Task.Delay(30);
            }
        }

        static List<string> Shown() { lock (UiThread.Shown) return UiThread.Shown.ToList(); }

        /// <summary>Clicks a button later, from the message loop, so that a dialog it opens leaves the test running.</summary>
        static void ClickLater(Control owner, Action click) => owner.BeginInvoke(click);

        /// <summary>The screen of type T shown in an open dialog.</summary>
        static T Dialog<T>() where T : Control =>
            Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>().Concat(new[] { (Control)f })).OfType<T>().LastOrDefault(c => !c.IsDisposed);

        static async Task<T> DialogOpened<T>() where T : Control
        {
            await Until(() => Dialog<T>() != null);
            return Dialog<T>();
        }

        /// <summary>Types into an editor and leaves it, so its binding writes the value.</summary>
        static void Type(BaseEdit editor, object value)
        {
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>Types a value into a cell of the tree list's new item row.</summary>
        static void TypeInNewRow(TreeList tl, string field, object value)
        {
            var grid = tl.Controls.OfType<DataGridView>().Single();
            var col = tl.Columns.ColumnByFieldName(field);
            var visible = tl.Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[visible.IndexOf(col)];
            Assert.True(tl.ShowEditor(), "new item row cell " + field + " can't be edited");
            tl.ActiveEditor.EditValue = value;
            tl.CloseEditor();
        }

        /// <summary>Types a value into a cell of the focused row.</summary>
        static void TypeInFocusedRow(TreeList tl, string field, object value)
        {
            tl.FocusedColumn = tl.Columns.ColumnByFieldName(field);
            Assert.True(tl.ShowEditor());
            tl.ActiveEditor.EditValue = value;
            tl.CloseEditor();
        }

        /// <summary>Presses a row's action button (by caption) in a column, as a click on it does.</summary>
        static void ClickRowButton(TreeList tl, object record, TreeListColumn column, string caption)
        {
            var node = tl.GetNodeList().First(n => ReferenceEquals(tl.GetDataRecordByNode(n), record) || Equals(n.GetValue("Id"), record));
            tl.FocusedNode = node;
            var host = typeof(TreeList).GetField("host", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tl);
            var row = tl.GetVisibleIndexByNode(node);
            var item = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)host.GetType().GetMethod("GetEdit").Invoke(host, new object[] { row, column });
            var button = item.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Caption == caption);
            host.GetType().GetMethod("ClickButton").Invoke(host, new object[] { row, column, button });
        }

        /// <summary>uc_Contractor as FormMain shows it for ace_Contractor, with a project picked.</summary>
        static async Task<uc_Contractor> OpenContractors(Form window, Guid projectId)
        {
            var uc = new uc_Contractor(null) { Dock = DockStyle.Fill, Parent = window };
            window.Show();
            var picker = Ui.Get<uc_Parent>(uc, "slke_parent");
            await Until(() => picker.DataSource is List<QLTN.Application.Dtos.ParentDto>);
            picker.EditValue = projectId;
            var tl = Ui.Get<TreeList>(uc, "tl_data");
            await Until(() => (tl.DataSource as List<ContractorDto>)?.All(x => x.ProjectId == projectId) == true);
            return uc;
        }

        static Form Window() => new Form { Width = 1300, Height = 750, StartPosition = FormStartPosition.Manual };

        static List<ContractorDto> Rows(uc_Contractor uc) =>
            Ui.Get<TreeList>(uc, "tl_data").GetNodeList().Select(n => (ContractorDto)Ui.Get<TreeList>(uc, "tl_data").GetDataRecordByNode(n)).ToList();

        [Fact]
        public void ContractorList_PicksProjectSortsAndRefreshes()
        {
            var prj = NewProject("Dự án NT-list");
            NewContractor(prj, "Bình Minh");
            NewContractor(prj, "An Phát");
            var other = NewProject("Dự án NT-other");
            NewContractor(other, "Khác");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var picker = Ui.Get<uc_Parent>(uc, "slke_parent");
                    var projects = (List<QLTN.Application.Dtos.ParentDto>)picker.DataSource;
                    Assert.Contains(projects, p => p.Id == prj);
                    Assert.Contains(projects, p => p.Id == other);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 2);
                    Assert.Equal(new[] { "1", "2" }, tl.GetNodeList().Select(n => n.GetValue("STT")?.ToString()));

                    var sorting = Ui.Get<WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting>(uc, "uc_sorting1");
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_SortType").SelectedIndex = 0; // "Tên"
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_Direction").SelectedIndex = 0; // "Tăng dần"
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "An Phát", "Bình Minh" }));
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_Direction").SelectedIndex = 1; // "Giảm dần"
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "Bình Minh", "An Phát" }));

                    NewContractor(prj, "Cường Thịnh");
                    Ui.Get<SimpleButton>(uc, "btn_refresh").PerformClick();
                    await Until(() => tl.AllNodesCount == 3);

                    picker.EditValue = other;
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "Khác" }));
                }
            });
        }
    }
}
