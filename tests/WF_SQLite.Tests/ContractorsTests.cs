/*
 * End-to-end xUnit tests that drive the contractor list screen, its editor dialog and the project
 * picker on a UI thread, using services resolved from the Unity container. Each test first creates
 * its own project and data through the services, with Call blocking on a thread-pool task. It then
 * hands an async body to RunUi, which runs the body on the UI thread; modal dialogs are either
 * answered or left for the body to drive. Inside the body, ClickLater, DialogOpened and Until let
 * a test click a button that opens a modal editor and keep going while that editor's loop runs.
 * After RunUi returns, each test reads back through the services what was stored.
 */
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
    public partial class ContractorsTests
    {
        /// <summary>
        /// Tests in the "api" xUnit collection never run in parallel with each other, which these
        /// static helpers and the shared UiThread settings rely on; each service is resolved from
        /// the shared container when it is used.
        /// </summary>
        static T Svc<T>() => ConfigUnity.Container.Resolve<T>();
        /// <summary>Calls a service and waits, off the UI thread (whose awaits would wait for it).</summary>
        static R Call<R>(Func<Task<R>> call) => Task.Run(call).Result;
        /// <summary>
        /// A short name for the token passed to every service call; no test ever cancels it.
        /// </summary>
        static readonly CancellationToken None = CancellationToken.None;

        /// <summary>
        /// Code and name are both set to the given name, and the test fails unless MESSAGE_TYPECODE
        /// comes back true; the Guid returned is the one chosen here.
        /// </summary>
        static Guid NewProject(string name)
        {
            var p = new ProjectDto { Id = Guid.NewGuid(), Code = name, Name = name };
            Assert.True(Call(() => Svc<IProjectService>().Create(p, None)).MESSAGE_TYPECODE);
            return p.Id;
        }

        /// <summary>
        /// Code and tax code are derived from the name, e.g. "Khác" gives Code "C-Khác"; the DTO
        /// returned is the one sent, so its Id is what later checks look for in rows and queued
        /// jobs.
        /// </summary>
        static ContractorDto NewContractor(Guid projectId, string name, Guid? typeId = null, bool main = false)
        {
            var c = new ContractorDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = "C-" + name, Name = name, ContractorTypeId = typeId, HasMain = main, TaxCode = "TX-" + name };
            Assert.True(Call(() => Svc<IContractorService>().Create(c, None)).MESSAGE_TYPECODE);
            return c;
        }

        /// <summary>
        /// Creates a contractor type and returns the Guid chosen here, failing the test unless the
        /// service reports success.
        /// </summary>
        static Guid NewContractorType(string name)
        {
            var t = new ContractorTypeDto { Id = Guid.NewGuid(), Code = name, Name = name };
            Assert.True(Call(() => Svc<IContractorTypeService>().Create(t, None)).MESSAGE_TYPECODE);
            return t.Id;
        }

        /// <summary>
        /// Loads every contractor and filters by project on the client side, because other tests'
        /// contractors come back as well.
        /// </summary>
        static List<ContractorDto> ContractorsOf(Guid projectId) =>
            Call(() => Svc<IContractorService>().GetAll(None)).Dto.Where(x => x.ProjectId == projectId).ToList();

        static List<BidPackageDto> BidPackagesOf(Guid projectId) =>
            Call(() => Svc<IBidPackageService>().GetAll(None)).Dto.Where(x => x.ProjectId == projectId).ToList();

        /// <summary>Runs an async test body on the UI thread; its awaits go on inside modal dialogs' loops.</summary>
        static void RunUi(Func<Task> body, Func<Form, DialogResult?> answer = null)
        {
            // Clears the texts recorded by earlier runs, under the same lock Shown() takes, so
            // waits for a message only match dialogs shown in this run.
            lock (UiThread.Shown) UiThread.Shown.Clear();
            // The default answer returns null for the program's own editor windows, leaving them
            // for the body to fill in, and Yes for any other form.
            UiThread.Answer = answer ?? (f => OpenEditorOf(f) ? (DialogResult?)null : DialogResult.Yes);
            try
            {
                UiThread.Run(() =>
                {
                    // Guarded starts the body, which runs until its first await; WaitUntil is then
                    // given up to 90000 ms for the task to complete.
                    var task = Guarded(body);
                    UiThread.WaitUntil(() => task.IsCompleted, 90000);
                    // GetResult rethrows the body's own exception rather than an
                    // AggregateException, so a failed assertion surfaces as itself.
                    task.GetAwaiter().GetResult();
                });
            }
            finally
            {
                // Runs even when the body fails: the answer goes back to OK and any registered
                // dispatcher is removed, so the next test inherits neither this test's answer nor
                // a recording dispatcher.
                UiThread.Answer = form => DialogResult.OK;
                QueueDispatcher.Register(null);
            }
        }

        /// <summary>A failing body closes the dialogs it left open, so that the loop beneath them ends.</summary>
        static async Task Guarded(Func<Task> body)
        {
            try { await body(); }
            catch
            {
                // Closes modal forms newest first, since OpenForms keeps opening order and Reverse
                // flips it; ToList copies the forms because closing changes OpenForms while it is
                // walked, and throw keeps the original stack trace.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.Close();
                throw;
            }
        }

        /// <summary>Windows the test drives itself: the program's own forms holding a screen.</summary>
        static bool OpenEditorOf(Form f) => f is XtraForm_ImportContractor || f is WF_SQLite.XtraForm_ImportBidPackage
            || (f is XtraForm && f.Controls.Count == 1 && f.Controls[0] is XtraUserControl);

        static async Task Until(Func<bool> condition, int timeoutMs = 20000)
        {
            // Each await of Task.Delay hands the UI thread back, so the screens' loads and
            // handlers run between checks every 30 ms; the default 20000 ms allows about 670
            // checks before a TimeoutException lists the dialog texts shown so far.
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end) throw new TimeoutException("condition not met; dialogs shown: " + string.Join(" // ", Shown()));
                await Task.Delay(30);
            }
        }

        /// <summary>
        /// Copies under the lock, so a dialog recorded during the search can't break the
        /// enumeration.
        /// </summary>
        static List<string> Shown() { lock (UiThread.Shown) return UiThread.Shown.ToList(); }

        /// <summary>Clicks a button later, from the message loop, so that a dialog it opens leaves the test running.</summary>
        static void ClickLater(Control owner, Action click) => owner.BeginInvoke(click);

        /// <summary>The screen of type T shown in an open dialog.</summary>
        static T Dialog<T>() where T : Control =>
            Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>().Concat(new[] { (Control)f })).OfType<T>().LastOrDefault(c => !c.IsDisposed);

        /// <summary>
        /// Uses Until's default timeout; only a form's direct children and the form itself are
        /// searched, so a screen nested deeper inside a dialog is not found.
        /// </summary>
        static async Task<T> DialogOpened<T>() where T : Control
        {
            await Until(() => Dialog<T>() != null);
            return Dialog<T>();
        }

        /// <summary>Types into an editor and leaves it, so its binding writes the value.</summary>
        static void Type(BaseEdit editor, object value)
        {
            // With the default update mode a binding writes on validation, which needs focus to
            // leave the editor; WriteValue writes into the bound object at once.
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>Types text into an editor's box, the box focused.</summary>
        static void TypeText(TextEdit editor, string text)
        {
            editor.MaskBox.Focus();
            editor.MaskBox.Text = text;
        }

        /// <summary>Types a value into a cell of the tree list's new item row.</summary>
        static void TypeInNewRow(TreeList tl, string field, object value)
        {
            // Single throws unless the tree list has exactly one DataGridView child.
            var grid = tl.Controls.OfType<DataGridView>().Single();
            var col = tl.Columns.ColumnByFieldName(field);
            // The cell index is the field's place among the visible columns in VisibleIndex order;
            // with visible columns STT, FullName, ChucVu, FullName maps to cell 1, while a hidden
            // field gives -1 and the cell lookup throws.
            var visible = tl.Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            // The last grid row is taken as the new item row.
            grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[visible.IndexOf(col)];
            Assert.True(tl.ShowEditor(), "new item row cell " + field + " can't be edited");
            // CloseEditor commits the value; the tests then type further fields with
            // TypeInFocusedRow, expecting the row just added to hold the focus.
            tl.ActiveEditor.EditValue = value;
            tl.CloseEditor();
        }

        /// <summary>Types a value into a cell of the focused row.</summary>
        static void TypeInFocusedRow(TreeList tl, string field, object value)
        {
            // Works on whichever row has focus; the assertion fails if that cell's editor can't
            // open.
            tl.FocusedColumn = tl.Columns.ColumnByFieldName(field);
            Assert.True(tl.ShowEditor());
            tl.ActiveEditor.EditValue = value;
            tl.CloseEditor();
        }

        /// <summary>Clicks a row's action button (by caption) in a column, where its cell shows it.</summary>
        static void ClickRowButton(TreeList tl, object record, TreeListColumn column, string caption) =>
            Ui.ClickRowButton(tl, tl.GetNodeList().First(n => ReferenceEquals(tl.GetDataRecordByNode(n), record) || Equals(n.GetValue("Id"), record)), column, b => b.Caption == caption);

        /// <summary>uc_Contractor as FormMain shows it for ace_Contractor, with a project picked.</summary>
        static async Task<uc_Contractor> OpenContractors(Form window, Guid projectId)
        {
            // Built as FormMain builds it, with null, and docked to fill the test window, which is
            // then shown.
            var uc = new uc_Contractor(null) { Dock = DockStyle.Fill, Parent = window };
            window.Show();
            var picker = Ui.Get<uc_Parent>(uc, "slke_parent");
            await Until(() => picker.DataSource is List<QLTN.Application.Dtos.ParentDto>);
            picker.EditValue = projectId;
            var tl = Ui.Get<TreeList>(uc, "tl_data");
            // The tree's list counts as loaded once every row belongs to the project, so rows left
            // from another project keep it waiting; an empty list also passes, so tests that
            // expect rows also wait for AllNodesCount.
            await Until(() => (tl.DataSource as List<ContractorDto>)?.All(x => x.ProjectId == projectId) == true);
            return uc;
        }

        static Form Window() => new Form { Width = 1300, Height = 750, StartPosition = FormStartPosition.Manual };

        /// <summary>A click on the drop-down list's line that starts with text: the mouse selects it, the list's click handler acts.</summary>
        static void ClickLine(Control popup, string text)
        {
            // Accepts the popup itself when it is the ListBox, otherwise its one ListBox child.
            var list = popup as ListBox ?? popup.Controls.OfType<ListBox>().Single();
            // Picks the first line that starts with text: "Cấp công trình" matches the group
            // option, while "Cấp công trình: 4" matches only that header.
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith(text));
            var r = list.GetItemRectangle(list.SelectedIndex);
            // OnMouseClick is protected, so reflection calls it with a left click 5 and 2 pixels
            // inside the line's rectangle; the ListBox then raises MouseClick to the handlers the
            // screen attached, as a real click would, without moving the mouse.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + 2, 0) });
        }

        /// <summary>
        /// The project picker's "Sắp xếp" box: grouped by "Cấp công trình", the picker lists each project under its
        /// level's header line; a header is not picked, a project under it is.
        /// </summary>
        [Fact]
        public void ProjectPicker_GroupedByLevel_ListsProjectsUnderTheirLevel()
        {
            // Two construction levels, 3 and 4, so the grouped list has two header lines to tell
            // apart.
            var three = new ProjectDto { Id = Guid.NewGuid(), Code = "NT-cấp-3", Name = "Dự án NT cấp 3", ConstructionLevel = 3 };
            var four = new ProjectDto { Id = Guid.NewGuid(), Code = "NT-cấp-4", Name = "Dự án NT cấp 4", ConstructionLevel = 4 };
            foreach (var p in new[] { three, four }) Assert.True(Call(() => Svc<IProjectService>().Create(p, None)).MESSAGE_TYPECODE);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, three.Id);
                    var parent = Ui.Get<uc_Parent>(uc, "slke_parent");
                    var picker = Ui.Get<SearchLookUpEdit>(parent, "slke_parent");
                    // The group option is chosen through its own popup before the project popup is
                    // read, so the lines come already grouped.
                    ClickLine(PopupOf(Ui.Get<ComboBoxEdit>(parent, "ccbe_Group")), "Cấp công trình");
                    var popup = PopupOf(picker);
                    var lines = popup.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();
                    // Takes the lines above the project's own line and returns the nearest header
                    // among them: for lines "Cấp công trình: 3", "Dự án NT cấp 3", "Cấp công
                    // trình: 4", "Dự án NT cấp 4", the fourth line's header is "Cấp công trình:
                    // 4"; a missing name gives FindIndex -1, Take(-1) is empty and the result is
                    // null.
                    string HeaderOf(string name) => lines.Take(lines.FindIndex(s => s.StartsWith(name))).LastOrDefault(s => s.StartsWith("Cấp công trình: "));
                    Assert.Equal(("Cấp công trình: 3", "Cấp công trình: 4"), (HeaderOf(three.Name), HeaderOf(four.Name)));
                    ClickLine(popup, "Cấp công trình: 4");
                    // A header click must leave the popup open and the value still on the first
                    // project.
                    Assert.True(picker.IsPopupOpen && parent.EditValue == three.Id, "a header line was picked");
                    ClickLine(popup, four.Name);
                    // A project line does pick, and the uc_Parent value follows the picker.
                    Assert.Equal(four.Id, parent.EditValue);
                }
            });
        }

        /// <summary>
        /// Returns the records in the tree's node order as ContractorDto, so order checks follow
        /// what is drawn; the cast fails on any other record type.
        /// </summary>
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
                    // The picker lists every project, not only this test's, so both created
                    // projects appear.
                    var projects = (List<QLTN.Application.Dtos.ParentDto>)picker.DataSource;
                    Assert.Contains(projects, p => p.Id == prj);
                    Assert.Contains(projects, p => p.Id == other);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 2);
                    // STT numbers the rows from 1 in display order.
                    Assert.Equal(new[] { "1", "2" }, tl.GetNodeList().Select(n => n.GetValue("STT")?.ToString()));
                    // The first load comes as the sort boxes show it: "Ngày khởi tạo", "Giảm dần", the newest first.
                    Assert.Equal(new[] { "An Phát", "Bình Minh" }, Rows(uc).Select(x => x.Name));

                    // Each SelectedIndex change in the sorting boxes reorders the list, and each
                    // new order is awaited before the next change.
                    var sorting = Ui.Get<WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting>(uc, "uc_sorting1");
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_SortType").SelectedIndex = 0; // "Tên", still "Giảm dần"
                    // Seen redrawn before the next choice, as a user does (loads at once may answer out of order).
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "Bình Minh", "An Phát" }));
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_Direction").SelectedIndex = 0; // "Tăng dần"
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "An Phát", "Bình Minh" }));
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_Direction").SelectedIndex = 1; // "Giảm dần"
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "Bình Minh", "An Phát" }));
                    Ui.Get<ComboBoxEdit>(sorting, "cbb_SortType").SelectedIndex = 1; // "Ngày khởi tạo": a contractor has no date, the newest first
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "An Phát", "Bình Minh" }));

                    // Added through the service behind the screen; btn_refresh brings it in, which
                    // the count of 3 confirms.
                    NewContractor(prj, "Cường Thịnh");
                    Ui.Get<SimpleButton>(uc, "btn_refresh").PerformClick();
                    await Until(() => tl.AllNodesCount == 3);

                    // Switching the picker to the other project must replace the rows with that
                    // project's single contractor.
                    picker.EditValue = other;
                    await Until(() => Rows(uc).Select(x => x.Name).SequenceEqual(new[] { "Khác" }));
                }
            });
        }

        /// <summary>The editor as bt_Add opens it: editable, member/machine/capacity rows added and one deleted, saved.</summary>
        [Fact]
        public void AddContractor_WithMembersMachinesAndCapacity()
        {
            var prj = NewProject("Dự án NT-add");
            // A type made for this test is picked in the editor and expected back as
            // ContractorTypeId.
            var type = NewContractorType("Tư vấn giám sát NT-add");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    // bt_Add opens the editor as a modal dialog, so the click is posted instead of
                    // made here; DialogOpened then finds the editor while its loop runs.
                    ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                    var ed = await DialogOpened<ucEdit_Contractor>();
                    var name = Ui.Get<TextEdit>(ed, "UnitNameTextEdit");
                    // Fields are typed only once the binding source holds a ContractorDto, so the
                    // writes land in the DTO that is saved.
                    await Until(() => Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource is ContractorDto);
                    Assert.False(name.ReadOnly);
                    // lci_Update at Always shows the save button's layout item, the edit-mode
                    // state that EditAndViewContractor contrasts with view mode.
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Always, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(ed, "lci_Update").Visibility);
                    Type(name, "Công ty Hòa Bình");
                    Type(Ui.Get<TextEdit>(ed, "textEdit5"), "HB-01");
                    // The type lookup takes the type's Guid as its value.
                    Type(Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1"), type);

                    // Each grid is filled with its tab page selected: members on page 0, machines
                    // on 1, capacity on 2.
                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(ed, "tabbedControlGroup1").SelectedTabPageIndex = 0;
                    var members = Ui.Get<TreeList>(ed, "tl_data");
                    TypeInNewRow(members, "FullName", "Nguyễn Văn A");
                    TypeInFocusedRow(members, "ChucVu", "Giám đốc");
                    TypeInNewRow(members, "FullName", "Trần Thị B");
                    TypeInFocusedRow(members, "ChucVu", "Kế toán");
                    Assert.Equal(2, members.AllNodesCount);
                    var second = members.GetDataRecordByNode(members.GetNodeList()[1]);
                    // Deleting the second member through its row button must leave only the first
                    // one in the grid before anything is saved.
                    ClickRowButton(members, second, Ui.Get<TreeListColumn>(ed, "tlcol_Action"), "delete");
                    Assert.Equal(new[] { "Nguyễn Văn A" }, members.GetNodeList().Select(n => n.GetValue("FullName")));

                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(ed, "tabbedControlGroup1").SelectedTabPageIndex = 1;
                    var machines = Ui.Get<TreeList>(ed, "tl_Machine");
                    TypeInNewRow(machines, "MachineName", "Máy xúc");
                    TypeInFocusedRow(machines, "MachineCode", "MX-1");

                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(ed, "tabbedControlGroup1").SelectedTabPageIndex = 2;
                    var capacity = Ui.Get<TreeList>(ed, "tl_Capacity");
                    // The capacity row is keyed by a date; the saved record's Year is expected to
                    // be that date's year.
                    TypeInNewRow(capacity, "Date", new DateTime(2023, 1, 1));
                    TypeInFocusedRow(capacity, "TotalRevenue", 5000000m);

                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    // Saving closes and disposes the editor; the list must then show the new name.
                    await Until(() => ed.IsDisposed);
                    await Until(() => Rows(uc).Any(x => x.Name == "Công ty Hòa Bình"));
                }
            });
            // Checked after RunUi, off the UI thread, through the services, so the assertions are
            // about what was stored and not about what the screen holds.
            var saved = ContractorsOf(prj).Single();
            Assert.Equal("HB-01", saved.Code);
            Assert.Equal(type, saved.ContractorTypeId);
            // Name and position are joined with | so one assertion checks both, and the deleted
            // member must be absent.
            Assert.Equal(new[] { "Nguyễn Văn A|Giám đốc" }, saved.DetailThanhPhanDtos.Select(x => x.FullName + "|" + x.ChucVu));
            Assert.Equal(new[] { "Máy xúc|MX-1" }, saved.ContractorMachineDtos.Select(x => x.MachineName + "|" + x.MachineCode));
            Assert.Equal(2023, saved.ContractorCapacityDtos.Single().Year);
            Assert.Equal(5000000m, saved.ContractorCapacityDtos.Single().TotalRevenue);
        }

        /// <summary>The harmless mistake: a member without a position. The warning is shown and nothing is stored.</summary>
        [Fact]
        public void AddContractor_MemberWithoutPosition_IsRefused()
        {
            var prj = NewProject("Dự án NT-required");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                    var ed = await DialogOpened<ucEdit_Contractor>();
                    await Until(() => Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource is ContractorDto);
                    Type(Ui.Get<TextEdit>(ed, "UnitNameTextEdit"), "Thiếu chức vụ");
                    // The member gets a name but no position before saving.
                    TypeInNewRow(Ui.Get<TreeList>(ed, "tl_data"), "FullName", "Lê Văn C");
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    // The refusal shows up as a dialog text recorded in Shown; that dialog gets
                    // the default answer, and the editor must stay open.
                    await Until(() => Shown().Any(t => t.Contains("Họ tên và Chức vụ")));
                    Assert.False(ed.IsDisposed);
                    // Cancel closes the editor without saving, so the project still has no
                    // contractor.
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    await Until(() => ed.IsDisposed);
                }
            });
            Assert.Empty(ContractorsOf(prj));
        }

        /// <summary>Row actions Edit (FIX) and View (VIEW): edit opens editable and saves, a second edit keeps the rows; view opens read-only.</summary>
        [Fact]
        public void EditAndViewContractor()
        {
            var prj = NewProject("Dự án NT-edit");
            var c = NewContractor(prj, "Tên cũ");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 1);
                    var row = Rows(uc).Single();
                    // Row buttons are found by caption in col_Action; the click is posted because
                    // Edit opens the modal editor.
                    ClickLater(uc, () => ClickRowButton(tl, row, Ui.Get<TreeListColumn>(uc, "col_Action"), "Edit"));
                    var ed = await DialogOpened<ucEdit_Contractor>();
                    // Waits until the bound DTO is the stored contractor, recognised by its name,
                    // before typing.
                    await Until(() => (Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource as ContractorDto)?.Name == "Tên cũ");
                    var name = Ui.Get<TextEdit>(ed, "UnitNameTextEdit");
                    Assert.False(name.ReadOnly);
                    Type(name, "Tên mới");
                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(ed, "tabbedControlGroup1").SelectedTabPageIndex = 1;
                    TypeInNewRow(Ui.Get<TreeList>(ed, "tl_Machine"), "MachineName", "Máy ủi");
                    TypeInFocusedRow(Ui.Get<TreeList>(ed, "tl_Machine"), "MachineCode", "MU-1");
                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(ed, "tabbedControlGroup1").SelectedTabPageIndex = 2;
                    TypeInNewRow(Ui.Get<TreeList>(ed, "tl_Capacity"), "Date", new DateTime(2022, 1, 1));
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    await Until(() => ed.IsDisposed);

                    // Edited again before "Tải lại" (the list row is as loaded): the grids show and keep what was stored.
                    ClickLater(uc, () => ClickRowButton(tl, row, Ui.Get<TreeListColumn>(uc, "col_Action"), "Edit"));
                    ed = await DialogOpened<ucEdit_Contractor>();
                    await Until(() => (Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource as ContractorDto)?.Name == "Tên mới");
                    // The second edit must show the machine and capacity rows saved by the first;
                    // after it saves again, the checks after RunUi expect exactly one of each.
                    Assert.Equal(new object[] { "Máy ủi" }, Ui.Get<TreeList>(ed, "tl_Machine").GetNodeList().Select(n => n.GetValue("MachineName")));
                    Assert.Equal(new object[] { new DateTime(2022, 1, 1) }, Ui.Get<TreeList>(ed, "tl_Capacity").GetNodeList().Select(n => n.GetValue("Date")));
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    await Until(() => ed.IsDisposed);
                    // Reloads the list so that the View click below works on the reloaded record.
                    Ui.Get<SimpleButton>(uc, "btn_refresh").PerformClick();
                    await Until(() => Rows(uc).Single().Name == "Tên mới");

                    row = Rows(uc).Single();
                    // View opens the same editor read-only, with the save item hidden; Cancel
                    // closes it.
                    ClickLater(uc, () => ClickRowButton(tl, row, Ui.Get<TreeListColumn>(uc, "col_Action"), "View"));
                    ed = await DialogOpened<ucEdit_Contractor>();
                    await Until(() => (Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource as ContractorDto)?.Name == "Tên mới");
                    Assert.True(Ui.Get<TextEdit>(ed, "UnitNameTextEdit").ReadOnly);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(ed, "lci_Update").Visibility);
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    await Until(() => ed.IsDisposed);
                }
            });
            // After two edits the stored contractor has the new name, one machine and one capacity
            // row; Single fails on duplicates.
            var saved = ContractorsOf(prj).Single();
            Assert.Equal("Tên mới", saved.Name);
            Assert.Equal(new[] { "Máy ủi|MU-1" }, saved.ContractorMachineDtos.Select(x => x.MachineName + "|" + x.MachineCode));
            Assert.Equal(2022, saved.ContractorCapacityDtos.Single().Year);
        }

        /// <summary>
        /// Records every job handed to Enqueue; Enqueue takes the list's lock, and the test reads
        /// Jobs only after RunUi has returned.
        /// </summary>
        class Dispatcher : ISnapshotQueueDispatcher
        {
            public readonly List<QueueJob> Jobs = new List<QueueJob>();
            public void Enqueue(QueueJob job) { lock (Jobs) Jobs.Add(job); }
        }

        /// <summary>Deleting one contractor through its row button; the registered dispatcher gets the job.</summary>
        [Fact]
        public void DeleteOneContractor_QueuesTheJob()
        {
            var prj = NewProject("Dự án NT-del");
            // Both contractors share a type created for this test.
            var type = NewContractorType("Thi công NT-del");
            var keep = NewContractor(prj, "Giữ lại", type);
            var gone = NewContractor(prj, "Xóa đi", type);
            var dispatcher = new Dispatcher();
            RunUi(async () =>
            {
                // Registered inside the body; RunUi's finally unregisters it, so it is in effect
                // only for this test.
                QueueDispatcher.Register(dispatcher);
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 2);
                    var row = Rows(uc).Single(x => x.Id == gone.Id);
                    // Clicked directly, not posted, since no editor is awaited here; any dialog
                    // the delete shows gets the default answer Yes from RunUi.
                    ClickRowButton(tl, row, Ui.Get<TreeListColumn>(uc, "col_Action"), "delete");
                    // Waits for the deletion message, then for the row to leave the list.
                    await Until(() => Shown().Any(t => t.Contains("Đã xóa Nhà thầu")));
                    await Until(() => tl.AllNodesCount == 1);
                }
            });
            Assert.Equal(new[] { keep.Id }, ContractorsOf(prj).Select(x => x.Id));
            // Exactly one job, of type DELETE_CONTRACTOR and carrying the deleted contractor; a
            // job for the kept one would make Single fail.
            var job = dispatcher.Jobs.Single();
            Assert.Equal(JobType.DELETE_CONTRACTOR, job.Type);
            Assert.Equal(gone.Id, job.Contractor.Id);
        }

        /// <summary>Deleting the checked contractors (bt_delete).</summary>
        [Fact]
        public void DeleteCheckedContractors()
        {
            var prj = NewProject("Dự án NT-delmulti");
            var a = NewContractor(prj, "Một");
            var b = NewContractor(prj, "Hai");
            var keep = NewContractor(prj, "Ba");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 3);
                    // Checks every node except the one to keep, two of three.
                    foreach (var n in tl.GetNodeList().Where(n => ((ContractorDto)tl.GetDataRecordByNode(n)).Id != keep.Id)) n.Checked = true;
                    // bt_delete acts on the checked nodes, and its message counts them, 2 here.
                    Ui.Get<SimpleButton>(uc, "bt_delete").PerformClick();
                    await Until(() => Shown().Any(t => t.Contains("Đã xóa 2 nhà thầu")));
                    await Until(() => tl.AllNodesCount == 1);
                }
            });
            // Only the unchecked contractor remains stored.
            Assert.Equal(new[] { keep.Id }, ContractorsOf(prj).Select(x => x.Id));
        }
    }
}
