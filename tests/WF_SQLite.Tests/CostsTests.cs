/*
 * Tests the cost screen uc_Cost from end to end with xUnit. Each test stores processes, projects,
 * costs and sub-costs through services resolved from the Unity container. It then opens the screen
 * on the UI thread, with the parent taken from saved settings, and clicks buttons or row buttons.
 * Finally it checks both the tree's rows and what the services then return. Modal windows go
 * through the shared UiThread.Answer callback: DriveEditor and DriveImport swap in a callback that
 * finds the editor or import form, runs the test's steps once its data has loaded and answers
 * every other window. Reset puts back the default, so every test that changes Answer does so
 * inside try/finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Nodes;
using PriviNix.IRepositories.SyncSqlite;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Cost;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Cost;
using Xunit;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// The cost screen (uc_Cost) as FormMain opens it: ace_Cost with CustomType PROJECT for a project's
    /// costs, ace_SystemCost with SYSTEMCOST for a process's default costs.
    /// </summary>
    [Collection("api")]
    public class CostsTests
    {
        /// <summary>
        /// Resolved on every access rather than kept in a field, so each call asks the container
        /// afresh.
        /// </summary>
        static ICostService CostService => ConfigUnity.Container.Resolve<ICostService>();
        static ISubCostService SubCostService => ConfigUnity.Container.Resolve<ISubCostService>();

        /// <summary>
        /// Runs the async service call on the thread pool with a default token that never cancels,
        /// then blocks on Result. Starting it through Task.Run means the call doesn't begin on the
        /// calling thread's synchronization context while that thread is blocked. A failed task
        /// surfaces here as an AggregateException.
        /// </summary>
        static T Call<T>(Func<System.Threading.CancellationToken, Task<T>> call) => Task.Run(() => call(default)).Result;

        /// <summary>
        /// The dto gets its Id before Create is called, and that Id is returned. The assert on
        /// MESSAGE_TYPECODE stops a test at the failing seed instead of at a later UI wait that
        /// would time out.
        /// </summary>
        static Guid NewProcess(string name)
        {
            var dto = new ProjectManagementProcessDto { Id = Guid.NewGuid(), Name = name };
            Assert.True(Call(t => ConfigUnity.Container.Resolve<IProjectManagementProcessService>().Create(dto, t)).MESSAGE_TYPECODE);
            return dto.Id;
        }

        /// <summary>
        /// With the default null processId the project has no process. Tests that use the
        /// default-cost buttons pass one.
        /// </summary>
        static Guid NewProject(string name, Guid? processId = null)
        {
            var dto = new ProjectDto { Id = Guid.NewGuid(), Name = name, ProjectManagementProcessId = processId };
            Assert.True(Call(t => ConfigUnity.Container.Resolve<IProjectService>().Create(dto, t)).MESSAGE_TYPECODE);
            return dto.Id;
        }

        /// <summary>
        /// TotalInvestmentCost is 1000 times sortId, so sortId 1 stores 1000 and sortId 2 stores
        /// 2000. The edit test relies on the 1000 to show an untouched field survives a save. A
        /// null projectId with a processId stores a process default cost.
        /// </summary>
        static CostDto NewCost(string name, Guid? projectId, Guid? processId = null, int sortId = 1)
        {
            var dto = new CostDto { Id = Guid.NewGuid(), Name = name, ProjectId = projectId, ProcessId = processId, SortId = sortId, TotalInvestmentCost = 1000m * sortId };
            Assert.True(Call(t => CostService.Create(dto, t)).MESSAGE_TYPECODE);
            return dto;
        }

        /// <summary>
        /// Carries the cost's Id and name. The returned dto's Id is nullable, which is why tests
        /// read sub.Id.Value.
        /// </summary>
        static SubCostDto NewSubCost(string name, CostDto cost, int sortId = 1)
        {
            var dto = new SubCostDto { Id = Guid.NewGuid(), Name = name, CostId = cost.Id, CostName = cost.Name, SortId = sortId };
            Assert.True(Call(t => SubCostService.Create(dto, t)).MESSAGE_TYPECODE);
            return dto;
        }

        /// <summary>
        /// Reads back what is stored for a project as the Costs and SubCosts lists, bypassing the
        /// screen, so assertions check storage rather than the tree.
        /// </summary>
        static QLTN.Application.Dtos.Jobs.AllCostsWithParent StoredOfProject(Guid projectId) =>
            Call(t => CostService.GetAllWithChildrenByProjectId(projectId, t)).Dto;

        /// <summary>
        /// Same as StoredOfProject, but for costs stored under a process, which are the defaults
        /// the SYSTEMCOST screen lists.
        /// </summary>
        static QLTN.Application.Dtos.Jobs.AllCostsWithParent StoredOfProcess(Guid processId) =>
            Call(t => CostService.GetAllWithChildrenByProcessId(processId, t)).Dto;

        /// <summary>
        /// Opens uc_Cost as FormMain does (CustomType, Dock, Parent) with the project or process last
        /// used (as the program remembers it) and waits until the tree shows rows rows.
        /// </summary>
        static uc_Cost Open(JobTypeEnum type, Guid parentId, int rows)
        {
            // The screen picks its parent from these settings, so they are set before the control
            // exists. PROJECT writes CurrentProject; every other type writes CurrentProcess.
            if (type == JobTypeEnum.PROJECT) Properties.Settings.Default.CurrentProject = parentId;
            else Properties.Settings.Default.CurrentProcess = parentId;
            // A real, shown form is needed so the control gets handles and a layout; the size
            // gives the tree room to lay out its rows.
            var host = new Form { Size = new Size(1280, 720), Text = "Chi phí" };
            // Initializer assignments run in order, so CustomType is already set when Parent
            // places the control on the host.
            var uc = new uc_Cost
            {
                CustomType = type,
                Dock = DockStyle.Fill,
                Parent = host
            };
            // Showing the host creates the window handles, which lets the screen start loading.
            host.Show();
            // Waits for both the parent box to hold the remembered Id and the tree to reach the
            // expected count. With rows = 0 the count alone would pass before loading started; the
            // parent check prevents that.
            UiThread.WaitUntil(() => uc.ParentEditValue == parentId && Tree(uc).AllNodesCount == rows);
            // Keeps pumping messages a little longer for work queued after the last row appeared.
            UiThread.Pump(200);
            return uc;
        }

        /// <summary>
        /// The tree is found by its control name tl_data.
        /// </summary>
        static CustomTreeList Tree(uc_Cost uc) => Ui.Get<CustomTreeList>(uc, "tl_data");

        /// <summary>
        /// Each node becomes two spaces per level, then STT, a space and Name. A child at level 1
        /// with STT 1.1 and name Phần móng gives "  1.1 Phần móng". The list follows GetNodeList's
        /// node order.
        /// </summary>
        static List<string> Shown(uc_Cost uc) =>
            Tree(uc).GetNodeList().Select(n => new string(' ', n.Level * 2) + n.GetValue("STT") + " " + n.GetValue("Name")).ToList();

        /// <summary>
        /// Disposing the host form also disposes uc, which it contains.
        /// </summary>
        static void Close(uc_Cost uc) => uc.FindForm().Dispose();

        /// <summary>Clicks a button of the row's "Thao tác" cell (the editor the tree gives that row).</summary>
        static void RowButton(uc_Cost uc, Guid id, ButtonActionTypeEnum action)
        {
            // The row is found by its key, the cost's or sub-cost's Id.
            var tl = Tree(uc);
            var node = tl.FindNodeByKeyID(id);
            // Fails clearly here if the Id isn't a row, instead of inside the click helper.
            Assert.NotNull(node);
            // Picks the button of tlcol_Action's editor whose Tag equals the action.
            // Equals(object, object) compares the boxed enum values.
            Ui.ClickRowButton(tl, node, Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "tlcol_Action"), b => Equals(b.Tag, action));
        }

        /// <summary>
        /// Depth first, each control before its children. It reaches buttons and combo boxes nested
        /// inside system dialogs.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in All(x)) yield return y; }
        }

        /// <summary>
        /// Returns root itself when it is a T, otherwise the first match in depth-first order, or
        /// null when none exists.
        /// </summary>
        static T Find<T>(Control root) where T : Control
        {
            if (root is T t) return t;
            foreach (Control c in root.Controls) { var f = Find<T>(c); if (f != null) return f; }
            return null;
        }

        /// <summary>
        /// Answers windows while a screen's modal editor of type T is open: drive(editor) runs once the
        /// editor has loaded (loaded(editor)); message boxes get answer.
        /// </summary>
        static void DriveEditor<T>(Func<T, bool> loaded, Action<T> drive, DialogResult answer = DialogResult.Yes) where T : Control
        {
            // done makes drive run only once; ticks counts calls for the editor's window.
            bool done = false; int ticks = 0;
            // Replaces the shared callback until Reset. It is installed before the click that
            // opens the modal editor, because that editor is only reached through this callback.
            UiThread.Answer = form =>
            {
                // Find searches the whole window, so the editor may sit at any depth inside it.
                var ed = Find<T>(form);
                // Windows without the editor, such as confirmations, get answer, which defaults to
                // Yes.
                if (ed == null) return answer;
                // Driven after the answering tick, so that windows the editor opens get answered too.
                if (!done && loaded(ed)) { done = true; form.BeginInvoke(new Action(() => drive(ed))); }
                // The editor's window gets null on each call until the 301st, which returns
                // Cancel. This bounds how long an editor that never closes keeps the test waiting.
                return ++ticks > 300 ? DialogResult.Cancel : (DialogResult?)null;
            };
        }

        /// <summary>
        /// The default all tests return to: every window is answered OK.
        /// </summary>
        static void Reset() => UiThread.Answer = form => DialogResult.OK;

        /// <summary>Types into a box as a user does: the box has the focus while its value changes.</summary>
        static void Type(BaseEdit box, object value) { box.Focus(); box.EditValue = value; }

        /// <summary>Clicks a button as a user does: the focus moves to it first (the boxes' values go to their records).</summary>
        static void Click(SimpleButton button) { button.Focus(); button.PerformClick(); }

        /// <summary>
        /// Editable only when neither the repository properties nor the control are read-only and
        /// the save button's layout item isn't hidden. A view-mode editor must fail at least one of
        /// these.
        /// </summary>
        static bool Editable(Control editor, string box, string saveItem) =>
            !Ui.Get<TextEdit>(editor, box).Properties.ReadOnly && !Ui.Get<TextEdit>(editor, box).ReadOnly
            && Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(editor, saveItem).Visibility != LayoutVisibility.Never;

        /// <summary>
        /// True once the binding source holds an object whose type name ends in Dto. A null
        /// DataSource gives null, and "== true" turns that into false.
        /// </summary>
        static bool Loaded(Control editor, string bindingSource) => Ui.Get<BindingSource>(editor, bindingSource).DataSource?.GetType().Name.EndsWith("Dto") == true;


        /// <summary>
        /// A process with a default cost and sub-cost, and a project with two costs where the first
        /// has two children. The project screen must show only the project's 4 rows with the parent
        /// row expanded; the system screen must show only the process's 2 rows.
        /// </summary>
        [Fact]
        public void ProjectMenuListsTheProjectsCostsAndSystemMenuTheProcesssCosts()
        {
            var process = NewProcess("QT liệt kê");
            var project = NewProject("DA liệt kê", process);
            var c1 = NewCost("Chi phí xây dựng", project, sortId: 1);
            var c2 = NewCost("Chi phí thiết bị", project, sortId: 2);
            NewSubCost("Phần móng", c1, 1);
            NewSubCost("Phần thân", c1, 2);
            var pc = NewCost("Chi phí mặc định QT", null, process);
            NewSubCost("Con mặc định", pc);
            // Cleared so the final Empty check sees only windows shown by this test.
            UiThread.Shown.Clear();
            UiThread.Run(() =>
            {
                var uc = Open(JobTypeEnum.PROJECT, project, 4);
                Assert.Equal(new[] { "1 Chi phí xây dựng", "  1.1 Phần móng", "  1.2 Phần thân", "2 Chi phí thiết bị" }, Shown(uc));
                // The project box shows the name followed by " (0)".
                Assert.Equal("DA liệt kê (0)", Ui.Get<WF_SQLite.Controls.Shared.uc_Parent>(uc, "slke_parent").DisplayText);
                Assert.True(Tree(uc).FindNodeByKeyID(c1.Id).Expanded);
                // Only the project screen offers the get-default item; the SYSTEMCOST screen hides
                // both default items.
                Assert.NotEqual(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_GetDefault").Visibility);
                Close(uc);

                uc = Open(JobTypeEnum.SYSTEMCOST, process, 2);
                Assert.Equal(new[] { "1 Chi phí mặc định QT", "  1.1 Con mặc định" }, Shown(uc));
                Assert.Equal(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_GetDefault").Visibility);
                Assert.Equal(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_SetDefault").Visibility);
                Close(uc);
            });
            // Listing must not have produced any message window.
            Assert.Empty(UiThread.Shown);
        }

        /// <summary>
        /// Runs the same add flow on both screen types. The editor must open editable, show the
        /// parent's caption, and save a new cost with name and 2500 under that parent.
        /// </summary>
        [Fact]
        public void AddCostOpensEditableAndStoresItUnderTheMenusProjectOrProcess()
        {
            var process = NewProcess("QT thêm chi phí");
            var project = NewProject("DA thêm chi phí", process);
            try
            {
                UiThread.Run(() =>
                {
                    // The expected parent caption differs: the project's carries " (0)", the
                    // process's is the bare name.
                    foreach (var (type, parent, caption) in new[] { (JobTypeEnum.PROJECT, project, "DA thêm chi phí (0)"), (JobTypeEnum.SYSTEMCOST, process, "QT thêm chi phí") })
                    {
                        // Both parents start empty, so the tree waits for 0 rows.
                        var uc = Open(type, parent, 0);
                        // Extra pumping so loading has finished before bt_Add is clicked.
                        UiThread.Pump(500);
                        bool editable = false; string parentShown = null;
                        DriveEditor<ucEdit_Cost>(ed => Loaded(ed, "CostBindingSource"), ed =>
                        {
                            // Read after the editor has loaded and before anything is typed, so it
                            // reflects the state the editor opened in.
                            editable = Editable(ed, "textEdit2", "lci_Update");
                            parentShown = Ui.Get<TextEdit>(ed, "txtCate").Text;
                            Type(Ui.Get<TextEdit>(ed, "textEdit2"), "Chi phí tư vấn");
                            Type(Ui.Get<TextEdit>(ed, "TotalInvestmentCostTextEdit"), 2500m);
                            Click(Ui.Get<SimpleButton>(ed, "bt_update"));
                        });
                        Click(Ui.Get<SimpleButton>(uc, "bt_Add"));
                        // The only cost gets STT 1, so its row text proves the save reached the
                        // tree.
                        UiThread.WaitUntil(() => Shown(uc).Contains("1 Chi phí tư vấn"));
                        Assert.True(editable);
                        Assert.Equal(caption, parentShown);
                        Close(uc);
                    }
                });
            }
            finally { Reset(); }
            // The project's cost is stored without a ProcessId.
            var ofProject = Assert.Single(StoredOfProject(project).Costs);
            Assert.Equal(("Chi phí tư vấn", 2500m, (Guid?)null), (ofProject.Name, ofProject.TotalInvestmentCost, ofProject.ProcessId));
            var ofProcess = Assert.Single(StoredOfProcess(process).Costs);
            // The process's cost is stored without a ProjectId, so the two screens keep their
            // costs apart.
            Assert.Equal(("Chi phí tư vấn", (Guid?)process, (Guid?)null), (ofProcess.Name, ofProcess.ProcessId, ofProcess.ProjectId));
        }

        /// <summary>
        /// Edits only the name through the row's Edit button. TotalInvestmentCost must stay at the
        /// 1000 NewCost gave it with sortId 1.
        /// </summary>
        [Fact]
        public void EditCostOpensEditableAndSavesTheChange()
        {
            var project = NewProject("DA sửa chi phí");
            var cost = NewCost("Chi phí cũ", project);
            bool editable = false;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 1);
                    DriveEditor<ucEdit_Cost>(ed => Loaded(ed, "CostBindingSource"), ed =>
                    {
                        editable = Editable(ed, "textEdit2", "lci_Update");
                        Type(Ui.Get<TextEdit>(ed, "textEdit2"), "Chi phí đã sửa");
                        Click(Ui.Get<SimpleButton>(ed, "bt_update"));
                    });
                    RowButton(uc, cost.Id, ButtonActionTypeEnum.Edit);
                    // The row text changing is the signal that the save came back to the tree.
                    UiThread.WaitUntil(() => Shown(uc).Contains("1 Chi phí đã sửa"));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.True(editable);
            var stored = Assert.Single(StoredOfProject(project).Costs);
            Assert.Equal(("Chi phí đã sửa", (Guid?)project, 1000m), (stored.Name, stored.ProjectId, stored.TotalInvestmentCost));
        }

        /// <summary>
        /// editable starts true and name null, so an editor that never opened fails both asserts
        /// rather than passing.
        /// </summary>
        [Fact]
        public void ViewCostShowsItReadOnlyWithoutSave()
        {
            var project = NewProject("DA xem chi phí");
            var cost = NewCost("Chi phí để xem", project);
            bool editable = true; string name = null;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 1);
                    DriveEditor<ucEdit_Cost>(ed => Loaded(ed, "CostBindingSource"), ed =>
                    {
                        editable = Editable(ed, "textEdit2", "lci_Update");
                        name = Ui.Get<TextEdit>(ed, "textEdit2").Text;
                        // bt_Cancel closes the view editor; nothing is saved.
                        Click(Ui.Get<SimpleButton>(ed, "bt_Cancel"));
                    });
                    RowButton(uc, cost.Id, ButtonActionTypeEnum.View);
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.False(editable);
            Assert.Equal("Chi phí để xem", name);
        }

        /// <summary>
        /// Yes answers the confirmation. The message recorded in UiThread.Shown must name the cost
        /// being deleted, and only the other cost may remain stored.
        /// </summary>
        [Fact]
        public void DeleteCostAfterConfirming()
        {
            var project = NewProject("DA xóa chi phí");
            var keep = NewCost("Chi phí giữ", project, sortId: 1);
            var drop = NewCost("Chi phí xóa", project, sortId: 2);
            UiThread.Shown.Clear();
            try
            {
                UiThread.Answer = form => DialogResult.Yes;
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    RowButton(uc, drop.Id, ButtonActionTypeEnum.Delete);
                    // Waiting on the count, not the text, catches a delete that removed any row.
                    UiThread.WaitUntil(() => Tree(uc).AllNodesCount == 1);
                    Assert.Equal(new[] { "1 Chi phí giữ" }, Shown(uc));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.Contains(UiThread.Shown, x => x.Contains("Bạn có chắc chắn muốn xóa Chi phí xóa"));
            // The kept cost is the single one left in storage.
            Assert.Equal(keep.Id, Assert.Single(StoredOfProject(project).Costs).Id);
        }

        /// <summary>
        /// The Add button on a cost row opens the sub-cost editor. The editor must show the cost's
        /// name and the project's caption, and save a child with name and budget 700 under that
        /// cost.
        /// </summary>
        [Fact]
        public void AddSubCostUnderACostShowsItsNamesAndStoresIt()
        {
            var project = NewProject("DA thêm con");
            var cost = NewCost("Chi phí cha", project);
            bool editable = false; string costShown = null, parentShown = null;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 1);
                    DriveEditor<ucEdit_SubCost>(ed => Loaded(ed, "SubCostBindingSource"), ed =>
                    {
                        editable = Editable(ed, "NameTextEdit", "lci_Update");
                        costShown = Ui.Get<TextEdit>(ed, "txt_Cost").Text;
                        parentShown = Ui.Get<TextEdit>(ed, "txt_Parent").Text;
                        Type(Ui.Get<TextEdit>(ed, "NameTextEdit"), "Hạng mục con");
                        Type(Ui.Get<TextEdit>(ed, "BudgetEstimateTextEdit"), 700m);
                        Click(Ui.Get<SimpleButton>(ed, "bt_update"));
                    });
                    RowButton(uc, cost.Id, ButtonActionTypeEnum.Add);
                    // The child's text is indented by two spaces and numbered 1.1 under the only
                    // cost.
                    UiThread.WaitUntil(() => Shown(uc).Contains("  1.1 Hạng mục con"));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.True(editable);
            Assert.Equal(("Chi phí cha", "DA thêm con (0)"), (costShown, parentShown));
            var sub = Assert.Single(StoredOfProject(project).SubCosts);
            // The new sub-cost must point at the cost it was added under.
            Assert.Equal(("Hạng mục con", (Guid?)cost.Id, 700m), (sub.Name, sub.CostId, sub.BudgetEstimate));
        }

        /// <summary>
        /// The Edit button on a sub-cost row saves a new name while keeping the sub-cost under the
        /// same cost.
        /// </summary>
        [Fact]
        public void EditSubCostSavesTheChange()
        {
            var project = NewProject("DA sửa con");
            var cost = NewCost("Chi phí A", project);
            var sub = NewSubCost("Con cũ", cost);
            bool editable = false;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    DriveEditor<ucEdit_SubCost>(ed => Loaded(ed, "SubCostBindingSource"), ed =>
                    {
                        editable = Editable(ed, "NameTextEdit", "lci_Update");
                        Type(Ui.Get<TextEdit>(ed, "NameTextEdit"), "Con đã sửa");
                        Click(Ui.Get<SimpleButton>(ed, "bt_update"));
                    });
                    // Sub-cost Ids are nullable on the dto, so .Value is needed for the row key.
                    RowButton(uc, sub.Id.Value, ButtonActionTypeEnum.Edit);
                    UiThread.WaitUntil(() => Shown(uc).Contains("  1.1 Con đã sửa"));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.True(editable);
            var stored = Assert.Single(StoredOfProject(project).SubCosts);
            Assert.Equal(("Con đã sửa", (Guid?)cost.Id), (stored.Name, stored.CostId));
        }

        /// <summary>
        /// A view-mode sub-cost editor must not be editable and must show both the sub-cost's name
        /// and its cost's name.
        /// </summary>
        [Fact]
        public void ViewSubCostShowsItReadOnly()
        {
            var project = NewProject("DA xem con");
            var cost = NewCost("Chi phí B", project);
            var sub = NewSubCost("Con để xem", cost);
            bool editable = true; string name = null, costName = null;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    DriveEditor<ucEdit_SubCost>(ed => Loaded(ed, "SubCostBindingSource"), ed =>
                    {
                        editable = Editable(ed, "NameTextEdit", "lci_Update");
                        name = Ui.Get<TextEdit>(ed, "NameTextEdit").Text;
                        costName = Ui.Get<TextEdit>(ed, "txt_Cost").Text;
                        Click(Ui.Get<SimpleButton>(ed, "bt_Cancel"));
                    });
                    RowButton(uc, sub.Id.Value, ButtonActionTypeEnum.View);
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.False(editable);
            Assert.Equal(("Con để xem", "Chi phí B"), (name, costName));
        }

        /// <summary>
        /// Deleting a sub-cost after Yes removes only that child; the cost remains stored.
        /// </summary>
        [Fact]
        public void DeleteSubCostAfterConfirming()
        {
            var project = NewProject("DA xóa con");
            var cost = NewCost("Chi phí C", project);
            var sub = NewSubCost("Con xóa", cost);
            try
            {
                UiThread.Answer = form => DialogResult.Yes;
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    RowButton(uc, sub.Id.Value, ButtonActionTypeEnum.Delete);
                    // The tree drops from 2 rows, cost and child, to the cost alone.
                    UiThread.WaitUntil(() => Tree(uc).AllNodesCount == 1);
                    Close(uc);
                });
            }
            finally { Reset(); }
            var stored = StoredOfProject(project);
            Assert.Single(stored.Costs);
            Assert.Empty(stored.SubCosts);
        }

        /// <summary>
        /// On a sub-cost row the Add button opens ucEdit_BienBan rather than the sub-cost editor.
        /// The record it saves is tied to the sub-cost through SubCategoryId.
        /// </summary>
        [Fact]
        public void SubCostRowAddsATaskThroughTheMinutesEditor()
        {
            var project = NewProject("DA công tác");
            var cost = NewCost("Chi phí D", project);
            var sub = NewSubCost("Con có công tác", cost);
            string parentShown = null;
            try
            {
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    DriveEditor<ucEdit_BienBan>(ed => Loaded(ed, "BienBanBindingSource"), ed =>
                    {
                        parentShown = Ui.Get<TextEdit>(ed, "txtParent").Text;
                        Type(Ui.Get<TextEdit>(ed, "txtName"), "Công tác nghiệm thu");
                        Click(Ui.Get<SimpleButton>(ed, "bt_update"));
                    });
                    RowButton(uc, sub.Id.Value, ButtonActionTypeEnum.Add);
                    // No tree row changes here, so the test pumps for a fixed time instead of
                    // waiting on a condition.
                    UiThread.Pump(500);
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.Equal("DA công tác (0)", parentShown);
            // GetAll returns every stored record. The predicate picks the one tied to this test's
            // sub-cost, so records from other tests don't break Single.
            var tasks = Call(t => ConfigUnity.Container.Resolve<IBienBanService>().GetAll(t)).Dto;
            var task = Assert.Single(tasks, x => x.SubCategoryId == sub.Id);
            Assert.Equal("Công tác nghiệm thu", task.Name);
        }

        /// <summary>
        /// With ce_ReArrange checked the tree drags single nodes. B dropped on A's row moves to
        /// first place, and bt_rearrange saves after the Yes answer. A's child moves with it as
        /// 2.1, the checkbox clears, and the stored SortIds become 1 and 2 in the new order.
        /// </summary>
        [Fact]
        public void ReorderByDragAndSave()
        {
            var project = NewProject("DA sắp xếp");
            var a = NewCost("Chi phí A1", project, sortId: 1);
            var b = NewCost("Chi phí B2", project, sortId: 2);
            NewSubCost("Con của A", a);
            try
            {
                UiThread.Answer = form => DialogResult.Yes;
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 3);
                    Ui.Get<CheckEdit>(uc, "ce_ReArrange").Checked = true;
                    var tl = Tree(uc);
                    Assert.Equal(DevExpress.XtraTreeList.DragNodesMode.Single, tl.OptionsDragAndDrop.DragNodesMode);
                    // B is dragged and dropped on A's row: it takes A's place.
                    var grid = tl.Controls.OfType<DataGridView>().Single();
                    // Bounds of A's row from the tree's view info; its centre is the drop point.
                    var target = tl.ViewInfo.RowsInfo.Rows.Single(r => r.Node == tl.FindNodeByKeyID(a.Id)).Bounds;
                    // DragEventArgs takes screen coordinates, so the centre is converted with
                    // PointToScreen.
                    var at = grid.PointToScreen(new Point(target.X + target.Width / 2, target.Y + target.Height / 2));
                    // The data object carries B's node and the event requests a move.
                    var drop = new DragEventArgs(new DataObject(tl.FindNodeByKeyID(b.Id)), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move);
                    // OnDragDrop is protected, so reflection calls it directly with the built
                    // event, the same handler a real drop reaches, without a mouse drag.
                    typeof(DevExpress.XtraTreeList.TreeList).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tl, new object[] { drop });
                    Assert.True(tl.Dropped);
                    Click(Ui.Get<SimpleButton>(uc, "bt_rearrange"));
                    UiThread.WaitUntil(() => Shown(uc).FirstOrDefault() == "1 Chi phí B2");
                    Assert.Equal(new[] { "1 Chi phí B2", "2 Chi phí A1", "  2.1 Con của A" }, Shown(uc));
                    Assert.False(Ui.Get<CheckEdit>(uc, "ce_ReArrange").Checked);
                    Close(uc);
                });
            }
            finally { Reset(); }
            var stored = StoredOfProject(project).Costs;
            // SortIds are rewritten to follow the new order: B gets 1, A gets 2.
            Assert.Equal(new[] { ("Chi phí B2", 1), ("Chi phí A1", 2) }, stored.Select(x => (x.Name, x.SortId)));
            // The reordered cost keeps its project.
            Assert.Equal(project, stored[1].ProjectId);
        }

        /// <summary>
        /// bt_LayDauViecMacDinh replaces the project's own cost with a copy of the process default
        /// after the Yes answer. The copy has a new Id, the copied sub-cost points at the copy, and
        /// the process still has its single default.
        /// </summary>
        [Fact]
        public void TakeTheProcesssDefaultCostsInPlaceOfTheProjects()
        {
            var process = NewProcess("QT mặc định lấy");
            var project = NewProject("DA lấy mặc định", process);
            NewCost("Chi phí riêng cũ", project);
            var def = NewCost("Chi phí mặc định", null, process);
            NewSubCost("Con mặc định", def);
            try
            {
                UiThread.Answer = form => DialogResult.Yes;
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 1);
                    Click(Ui.Get<SimpleButton>(uc, "bt_LayDauViecMacDinh"));
                    // The old project cost must be gone and the default's two rows shown in its
                    // place.
                    UiThread.WaitUntil(() => Shown(uc).SequenceEqual(new[] { "1 Chi phí mặc định", "  1.1 Con mặc định" }));
                    Close(uc);
                });
            }
            finally { Reset(); }
            var stored = StoredOfProject(project);
            var copy = Assert.Single(stored.Costs);
            Assert.NotEqual(def.Id, copy.Id);
            Assert.Equal(copy.Id, Assert.Single(stored.SubCosts).CostId);
            Assert.Single(StoredOfProcess(process).Costs);
        }

        /// <summary>
        /// bt_SetDefault replaces the process's old default with a copy of this project's cost and
        /// sub-cost. The success message must name the process in quotes, and the project keeps its
        /// own cost.
        /// </summary>
        [Fact]
        public void MakeThisProjectsCostsTheProcessDefault()
        {
            var process = NewProcess("QT mặc định đặt");
            var project = NewProject("DA đặt mặc định", process);
            NewCost("Mặc định cũ", null, process);
            var own = NewCost("Chi phí của dự án", project);
            NewSubCost("Con của dự án", own);
            UiThread.Shown.Clear();
            try
            {
                UiThread.Answer = form => DialogResult.Yes;
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    Click(Ui.Get<SimpleButton>(uc, "bt_SetDefault"));
                    // The success message is the only signal, since the project's tree doesn't
                    // change.
                    UiThread.WaitUntil(() => UiThread.Shown.Any(x => x.Contains("Đã cài chi phí mặc định")));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.Contains(UiThread.Shown, x => x.Contains("quy trình \"QT mặc định đặt\""));
            var defaults = StoredOfProcess(process);
            Assert.Equal("Chi phí của dự án", Assert.Single(defaults.Costs).Name);
            Assert.Equal("Con của dự án", Assert.Single(defaults.SubCosts).Name);
            Assert.Single(StoredOfProject(project).Costs);
        }

        /// <summary>
        /// ce_CheckAll checks every node, parents and children alike, and unchecking it clears them
        /// all. Both states are asserted right after setting the box, with no waiting.
        /// </summary>
        [Fact]
        public void CheckAllChecksEveryRowAndUnchecks()
        {
            var project = NewProject("DA chọn tất cả");
            var cost = NewCost("Chi phí E", project);
            NewSubCost("Con E", cost);
            UiThread.Run(() =>
            {
                var uc = Open(JobTypeEnum.PROJECT, project, 2);
                var all = Ui.Get<CheckEdit>(uc, "ce_CheckAll");
                all.Checked = true;
                Assert.All(Tree(uc).GetNodeList(), n => Assert.True(n.Checked));
                all.Checked = false;
                Assert.All(Tree(uc).GetNodeList(), n => Assert.False(n.Checked));
                Close(uc);
            });
        }

        /// <summary>
        /// The export writes an xlsx file into a fresh temp folder. The file name starts with the
        /// screen's caption. The sheet has STT, Tên and Id headers, numbering 1 and 1.1 for cost
        /// and child, and the cost's Id.
        /// </summary>
        [Fact]
        public void ExportToExcelWritesTheTreeWithItsNumbering()
        {
            var project = NewProject("DA xuất");
            var cost = NewCost("Chi phí xuất", project);
            NewSubCost("Con xuất", cost);
            var dir = Path.Combine(Path.GetTempPath(), "costs_export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            UiThread.Shown.Clear();
            try
            {
                // The folder is picked; opening the file afterwards is declined.
                UiThread.Answer = form =>
                {
                    // The window whose title starts with this text is the question about opening
                    // the exported file.
                    if (form.Text.StartsWith("QUẢN LÝ THI CÔNG")) return DialogResult.No;
                    // An OK button is only looked for when the window is the folder dialog; any
                    // other window gets OK.
                    var ok = All(form).OfType<Button>().FirstOrDefault(b => b.Text == "OK" && form.Text == "Browse For Folder");
                    if (ok == null) return DialogResult.OK;
                    // The folder was preset through SelectedPath, so clicking OK picks the temp
                    // folder.
                    ok.PerformClick();
                    // Null after clicking leaves the dialog to close through its own button.
                    return null;
                };
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    // Setting the path before the click makes the dialog open on the temp folder.
                    Ui.Get<FolderBrowserDialog>(uc, "folderBrowser").SelectedPath = dir;
                    Click(Ui.Get<SimpleButton>(uc, "bt_Ex"));
                    Close(uc);
                });
            }
            finally { Reset(); }
            // Exactly one workbook must be written into the fresh folder.
            var file = Assert.Single(Directory.GetFiles(dir, "*.xlsx"));
            // The name starts with "Chi phí_" and the project caption; the part after the last
            // underscore varies.
            Assert.StartsWith("Chi phí_DA xuất (0)_", Path.GetFileName(file));
            var wb = new DevExpress.Spreadsheet.Workbook();
            wb.LoadDocument(file);
            var ws = wb.Worksheets[0];
            // Reads the first 3 rows and 12 columns as text: the header, the cost and the
            // sub-cost. Columns are then looked up by header name, not by position.
            var rows = Enumerable.Range(0, 3).Select(r => Enumerable.Range(0, 12).Select(c => ws.Cells[r, c].Value.ToString()).ToList()).ToList();
            Assert.Contains("STT", rows[0]);
            Assert.Contains("Id", rows[0]);
            Assert.Equal("1", rows[1][rows[0].IndexOf("STT")]);
            Assert.Equal("Chi phí xuất", rows[1][rows[0].IndexOf("Tên")]);
            Assert.Equal("1.1", rows[2][rows[0].IndexOf("STT")]);
            // The Id column holds the cost's Id, the column UpdateCostsFromExcelByTheirId feeds
            // back in.
            Assert.Equal(cost.Id.ToString(), rows[1][rows[0].IndexOf("Id")]);
            Assert.Contains(UiThread.Shown, x => x.Contains("Xuất file thành công"));
        }

        /// <summary>
        /// Writes the given rows into a new workbook at a unique temp path and returns that path.
        /// Decimals go in as double so the cell is numeric; other values go in as text, and a null
        /// stays empty.
        /// </summary>
        static string Sheet(params object[][] rows)
        {
            var path = Path.Combine(Path.GetTempPath(), "costs_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var wb = new DevExpress.Spreadsheet.Workbook();
            var ws = wb.Worksheets[0];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] is decimal d) ws.Cells[r, c].Value = (double)d; else ws.Cells[r, c].Value = rows[r][c]?.ToString();
            wb.SaveDocument(path);
            return path;
        }

        /// <summary>
        /// Answers the import window: its file dialog picks path, then drive(form) runs once the sheet
        /// is shown; message boxes get OK.
        /// </summary>
        static void DriveImport(string path, Action<XtraForm_ImportCost> drive)
        {
            // done makes drive run once; ticks bounds how long the import form may stay open.
            bool done = false; int ticks = 0;
            UiThread.Answer = form =>
            {
                // The file dialog is recognised by its title.
                if (form.Text == "Chọn file Excel")
                {
                    // The file name is typed into the dialog's name box and Open is clicked.
                    All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    // The "&" is removed before comparing, since a button text may carry a
                    // mnemonic marker.
                    All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    return null;
                }
                // The import form is the window itself, not a control nested inside one.
                if (form is XtraForm_ImportCost imp)
                {
                    // drive waits until link_file shows the chosen path, so it runs only after the
                    // file has been picked.
                    if (!done && Ui.Get<LinkLabel>(imp, "link_file").Text == path) { done = true; form.BeginInvoke(new Action(() => drive(imp))); }
                    // After 300 calls for the import form, Cancel is returned, as in DriveEditor.
                    return ++ticks > 300 ? DialogResult.Cancel : (DialogResult?)null;
                }
                // Every other window, such as result messages, is answered OK.
                return DialogResult.OK;
            };
        }

        /// <summary>
        /// The sheet holds two costs and one child numbered 1.1. After bt_AutoFill and bt_Ok, the
        /// tree shows the child under the first cost. The message reports 2 costs and 1 sub-cost,
        /// and storage keeps the total investment values.
        /// </summary>
        [Fact]
        public void ImportCostsAndSubCostsFromExcel()
        {
            var project = NewProject("DA nhập");
            var path = Sheet(
                new object[] { "STT", "Tên", "Tổng mức đầu tư" },
                new object[] { "1", "Chi phí nhập 1", 100m },
                new object[] { "1.1", "Con nhập", 40m },
                new object[] { "2", "Chi phí nhập 2", 200m });
            UiThread.Shown.Clear();
            try
            {
                DriveImport(path, imp =>
                {
                    Click(Ui.Get<SimpleButton>(imp, "bt_AutoFill"));
                    Click(Ui.Get<SimpleButton>(imp, "bt_Ok"));
                });
                UiThread.Run(() =>
                {
                    // The project starts empty, so the tree waits for 0 rows before the import.
                    var uc = Open(JobTypeEnum.PROJECT, project, 0);
                    UiThread.Pump(500);
                    Click(Ui.Get<SimpleButton>(uc, "bt_import"));
                    UiThread.WaitUntil(() => Tree(uc).AllNodesCount == 3);
                    Assert.Equal(new[] { "1 Chi phí nhập 1", "  1.1 Con nhập", "2 Chi phí nhập 2" }, Shown(uc));
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.Contains(UiThread.Shown, x => x.Contains("Cập nhật hoàn tất: 2 chi phí, 1 chi phí con"));
            var stored = StoredOfProject(project);
            Assert.Equal(new[] { ("Chi phí nhập 1", 100m), ("Chi phí nhập 2", 200m) }, stored.Costs.Select(x => (x.Name, x.TotalInvestmentCost.Value)));
            // The 1.1 row is stored under the first cost, the row numbered 1.
            Assert.Equal(stored.Costs[0].Id, Assert.Single(stored.SubCosts).CostId);
        }

        /// <summary>
        /// The cost is created directly so that Note, ProcessId and ProjectName hold values the
        /// sheet lacks. bt_Reimport matches rows by their Id column and updates name and Dự toán
        /// (BudgetEstimate). All other fields, including TotalInvestmentCost, keep their stored
        /// values.
        /// </summary>
        [Fact]
        public void UpdateCostsFromExcelByTheirId()
        {
            var process = NewProcess("QT cập nhật từ Excel");
            var project = NewProject("DA cập nhật từ Excel", process);
            var cost = new CostDto { Id = Guid.NewGuid(), Name = "Tên cũ", ProjectId = project, ProcessId = process, ProjectName = "DA cập nhật từ Excel", Note = "Ghi chú giữ", SortId = 1, TotalInvestmentCost = 1000m };
            Assert.True(Call(t => CostService.Create(cost, t)).MESSAGE_TYPECODE);
            var sub = NewSubCost("Con tên cũ", cost);
            var path = Sheet(
                new object[] { "STT", "Id", "Tên", "Dự toán" },
                new object[] { "1", cost.Id.ToString(), "Tên mới", 900m },
                new object[] { "1.1", sub.Id.ToString(), "Con tên mới", 300m });
            try
            {
                DriveImport(path, imp =>
                {
                    Click(Ui.Get<SimpleButton>(imp, "bt_AutoFill"));
                    Click(Ui.Get<SimpleButton>(imp, "bt_Ok"));
                });
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 2);
                    // The note is shown before the reimport, as the baseline the stored check
                    // compares against.
                    Assert.Equal("Ghi chú giữ", Tree(uc).FindNodeByKeyID(cost.Id).GetValue("Note"));
                    Click(Ui.Get<SimpleButton>(uc, "bt_Reimport"));
                    UiThread.WaitUntil(() => Shown(uc).SequenceEqual(new[] { "1 Tên mới", "  1.1 Con tên mới" }));
                    Close(uc);
                });
            }
            finally { Reset(); }
            var stored = StoredOfProject(project);
            var c = Assert.Single(stored.Costs);
            // The sheet's 900 lands in BudgetEstimate, while TotalInvestmentCost stays at the 1000
            // it was created with.
            Assert.Equal(("Tên mới", 900m, (Guid?)project, 1000m), (c.Name, c.BudgetEstimate.Value, c.ProjectId, c.TotalInvestmentCost.Value));
            // What the file doesn't hold stays as stored.
            Assert.Equal(("Ghi chú giữ", (Guid?)process, "DA cập nhật từ Excel"), (c.Note, c.ProcessId, c.ProjectName));
            var s = Assert.Single(stored.SubCosts);
            // The sub-cost is updated through its Id and stays under the same cost.
            Assert.Equal(("Con tên mới", 300m, (Guid?)cost.Id), (s.Name, s.BudgetEstimate.Value, s.CostId));
        }

        /// <summary>
        /// A harmless mistake: importing without saying which columns hold STT and the name. The
        /// import form warns and nothing is stored.
        /// </summary>
        [Fact]
        public void ImportWithoutItsColumnsWarnsAndStoresNothing()
        {
            // bt_AutoFill is never clicked, so bt_Ok warns that the STT and Tên columns must be
            // given. bt_Cancel then closes the form, and the project keeps no costs.
            var project = NewProject("DA nhập thiếu cột");
            var path = Sheet(new object[] { "STT", "Tên" }, new object[] { "1", "Chi phí không được nhập" });
            UiThread.Shown.Clear();
            try
            {
                DriveImport(path, imp =>
                {
                    Click(Ui.Get<SimpleButton>(imp, "bt_Ok"));
                    Click(Ui.Get<SimpleButton>(imp, "bt_Cancel"));
                });
                UiThread.Run(() =>
                {
                    var uc = Open(JobTypeEnum.PROJECT, project, 0);
                    UiThread.Pump(500);
                    // Pumping for a fixed time afterwards, since the tree must stay empty and
                    // there is no change to wait for.
                    Click(Ui.Get<SimpleButton>(uc, "bt_import"));
                    UiThread.Pump(500);
                    Close(uc);
                });
            }
            finally { Reset(); }
            Assert.Contains(UiThread.Shown, x => x.Contains("Vui lòng nhập cột STT và cột Tên"));
            // Nothing was stored despite the sheet holding a valid row.
            Assert.Empty(StoredOfProject(project).Costs);
        }
    }
}
