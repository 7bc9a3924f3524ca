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
        static ICostService CostService => ConfigUnity.Container.Resolve<ICostService>();
        static ISubCostService SubCostService => ConfigUnity.Container.Resolve<ISubCostService>();

        static T Call<T>(Func<System.Threading.CancellationToken, Task<T>> call) => Task.Run(() => call(default)).Result;

        static Guid NewProcess(string name)
        {
            var dto = new ProjectManagementProcessDto { Id = Guid.NewGuid(), Name = name };
            Assert.True(Call(t => ConfigUnity.Container.Resolve<IProjectManagementProcessService>().Create(dto, t)).MESSAGE_TYPECODE);
            return dto.Id;
        }

        static Guid NewProject(string name, Guid? processId = null)
        {
            var dto = new ProjectDto { Id = Guid.NewGuid(), Name = name, ProjectManagementProcessId = processId };
            Assert.True(Call(t => ConfigUnity.Container.Resolve<IProjectService>().Create(dto, t)).MESSAGE_TYPECODE);
            return dto.Id;
        }

        static CostDto NewCost(string name, Guid? projectId, Guid? processId = null, int sortId = 1)
        {
            var dto = new CostDto { Id = Guid.NewGuid(), Name = name, ProjectId = projectId, ProcessId = processId, SortId = sortId, TotalInvestmentCost = 1000m * sortId };
            Assert.True(Call(t => CostService.Create(dto, t)).MESSAGE_TYPECODE);
            return dto;
        }

        static SubCostDto NewSubCost(string name, CostDto cost, int sortId = 1)
        {
            var dto = new SubCostDto { Id = Guid.NewGuid(), Name = name, CostId = cost.Id, CostName = cost.Name, SortId = sortId };
            Assert.True(Call(t => SubCostService.Create(dto, t)).MESSAGE_TYPECODE);
            return dto;
        }

        static QLTN.Application.Dtos.Jobs.AllCostsWithParent StoredOfProject(Guid projectId) =>
            Call(t => CostService.GetAllWithChildrenByProjectId(projectId, t)).Dto;

        static QLTN.Application.Dtos.Jobs.AllCostsWithParent StoredOfProcess(Guid processId) =>
            Call(t => CostService.GetAllWithChildrenByProcessId(processId, t)).Dto;

        /// <summary>
        /// Opens uc_Cost as FormMain does (CustomType, Dock, Parent) with the project or process last
        /// used (as the program remembers it) and waits until the tree shows rows rows.
        /// </summary>
        static uc_Cost Open(JobTypeEnum type, Guid parentId, int rows)
        {
            if (type == JobTypeEnum.PROJECT) Properties.Settings.Default.CurrentProject = parentId;
            else Properties.Settings.Default.CurrentProcess = parentId;
            var host = new Form { Size = new Size(1280, 720), Text = "Chi phí" };
            var uc = new uc_Cost
            {
                CustomType = type,
                Dock = DockStyle.Fill,
                Parent = host
            };
            host.Show();
            UiThread.WaitUntil(() => uc.ParentEditValue == parentId && Tree(uc).AllNodesCount == rows);
            UiThread.Pump(200);
            return uc;
        }

        static CustomTreeList Tree(uc_Cost uc) => Ui.Get<CustomTreeList>(uc, "tl_data");

        static List<string> Shown(uc_Cost uc) =>
            Tree(uc).GetNodeList().Select(n => new string(' ', n.Level * 2) + n.GetValue("STT") + " " + n.GetValue("Name")).ToList();

        static void Close(uc_Cost uc) => uc.FindForm().Dispose();

        /// <summary>Clicks a button of the row's "Thao tác" cell (the editor the tree gives that row).</summary>
        static void RowButton(uc_Cost uc, Guid id, ButtonActionTypeEnum action)
        {
            var tl = Tree(uc);
            var node = tl.FindNodeByKeyID(id);
            Assert.NotNull(node);
            tl.FocusedNode = node;
            var col = Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "tlcol_Action");
            var repo = (RepositoryItemButtonEdit)typeof(DevExpress.XtraTreeList.TreeList)
                .GetMethod("EditFor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tl, new object[] { node, col });
            var button = repo.Buttons.Cast<EditorButton>().First(b => Equals(b.Tag, action) && b.Visible);
            typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(repo, new object[] { tl, button });
        }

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
            bool done = false;
            UiThread.Answer = form =>
            {
                var ed = Find<T>(form);
                if (ed == null) return answer;
                if (!done && loaded(ed)) { done = true; drive(ed); }
                return null;
            };
        }

        static void Reset() => UiThread.Answer = form => DialogResult.OK;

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
            UiThread.Shown.Clear();
            UiThread.Run(() =>
            {
                var uc = Open(JobTypeEnum.PROJECT, project, 4);
                Assert.Equal(new[] { "1 Chi phí xây dựng", "  1.1 Phần móng", "  1.2 Phần thân", "2 Chi phí thiết bị" }, Shown(uc));
                Assert.Equal("DA liệt kê (0)", Ui.Get<WF_SQLite.Controls.Shared.uc_Parent>(uc, "slke_parent").DisplayText);
                Assert.True(Tree(uc).FindNodeByKeyID(c1.Id).Expanded);
                Assert.NotEqual(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_GetDefault").Visibility);
                Close(uc);

                uc = Open(JobTypeEnum.SYSTEMCOST, process, 2);
                Assert.Equal(new[] { "1 Chi phí mặc định QT", "  1.1 Con mặc định" }, Shown(uc));
                Assert.Equal(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_GetDefault").Visibility);
                Assert.Equal(LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_SetDefault").Visibility);
                Close(uc);
            });
            Assert.Empty(UiThread.Shown);
        }
    }
}
