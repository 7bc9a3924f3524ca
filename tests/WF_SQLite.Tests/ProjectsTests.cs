/*
 * Drives the project screens end to end through their WinForms and DevExpress controls, against
 * services taken from the Unity container, then reads the stored results back through those same
 * services. Each test seeds records through a service, opens a screen inside RunUi, and answers
 * the modal windows that screen opens by setting UiThread.Answer, usually to a Drive script. Once
 * the UI run returns, it checks the store. Every record name carries a random eight-character tag,
 * so tests can share one store and still find their own rows through the list's search box.
 * UiThread.Answer, UiThread.Shown and scriptError are shared state; the constructor, Dispose and
 * NoScriptError put them back. The "api" collection means xUnit never runs these tests at the same
 * time as other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PhanMemQuanLyThoatNuoc.Controls.Project;
using PhanMemQuanLyThoatNuoc.Controls.Project.Edit;
using PhanMemQuanLyThoatNuoc.Controls.TBT;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Dtos.Projects;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Entities.Projects;
using QLTN.Domain.Enums.ChatHub;
using SYVILIO.Domain.Enums.Projects;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.Controls.M_SYVILIOControls;
using WF_SQLite.Controls.Edit.Project;
using WF_SQLite.Controls.Project;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Services.Projects.Survey;
using Xunit;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// The jobs of the project list (uc_Project, FormMain's ace_Project) and the screens it opens:
    /// ucEdit_Project, uc_Attachment, uc_ProjectState, uc_Survey/ucEdit_Survey, the investor editor,
    /// XtraForm_ImportProject, and the process list (uc_ProjectManagementProcess, ace_Process).
    /// </summary>
    [Collection("api")]
    public class ProjectsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with modal windows
        /// answered Yes and with UiThread.Shown emptied. Said reads that list, so a message
        /// assertion sees only the texts gathered during this test. The lock is the same one Said
        /// takes.
        /// </summary>
        public ProjectsTests() { UiThread.Answer = form => DialogResult.Yes; lock (UiThread.Shown) UiThread.Shown.Clear(); }
        /// <summary>
        /// Puts OK back as the answer, so a script or answer function that a test assigned is not
        /// left in place for the next test.
        /// </summary>
        public void Dispose() { UiThread.Answer = form => DialogResult.OK; }

        // ---------------- helpers ----------------
        static T Svc<T>() => ConfigUnity.Container.Resolve<T>();
        /// <summary>
        /// Task.Run moves the async service call onto a pool thread before blocking on Result, so a
        /// call made from the UI thread does not wait on a continuation that needs that same
        /// thread. CancellationToken.None means no call is ever cancelled. A failing call surfaces
        /// as an AggregateException from Result.
        /// </summary>
        static T Run<T>(Func<CancellationToken, Task<T>> call) => Task.Run(() => call(CancellationToken.None)).Result;
        /// <summary>
        /// The "N" format is 32 hex digits with no hyphens, so the first eight give a short tag
        /// that is unique in practice. Each test prefixes it with a three-letter word, e.g. "Lst"
        /// plus eight digits, and searches for that prefix.
        /// </summary>
        static string Tag() => Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Creates a project whose Name and Code are both the given text and fails the test at once
        /// if the service's MESSAGE_TYPECODE is false. Every result in this class reports success
        /// through that flag.
        /// </summary>
        static ProjectDto NewProject(string name)
        {
            // The Id is chosen here, before the create call, so callers can read the record back
            // later with Stored(prj.Id) or GetById.
            var prj = new ProjectDto { Id = Guid.NewGuid(), Name = name, Code = name };
            // Run wraps the async Create so this helper can be called both outside and inside
            // RunUi.
            Assert.True(Run(t => Svc<IProjectService>().Create(prj, t)).MESSAGE_TYPECODE);
            return prj;
        }

        /// <summary>
        /// Reads .Dto without looking at MESSAGE_TYPECODE. The delete tests therefore call GetById
        /// themselves and assert the flag is false, instead of using this helper.
        /// </summary>
        static ProjectDto Stored(Guid id) => Run(t => Svc<IProjectService>().GetById(id, t)).Dto;

        /// <summary>Shows a screen filling a window, as FormMain puts it into its content panel.</summary>
        static Form Show(Control screen)
        {
            // The fixed 1400x850 window gives the lists room to lay out their columns. RightClick
            // and the row-button clicks depend on that layout, because they work from the cells'
            // laid-out bounds.
            var form = new Form { Size = new Size(1400, 850) };
            screen.Dock = DockStyle.Fill;
            // Dock is set before Parent, so the screen fills the form's client area as soon as it
            // is attached.
            screen.Parent = form;
            form.Show();
            // The pause after Show gives the screen's first load a chance to run before callers
            // start looking up its controls.
            UiThread.Pump(200);
            return form;
        }

        /// <summary>UiThread.Run that closes the windows this test left open, also when it fails.</summary>
        static void RunUi(Action action)
        {
            // The test body runs inside UiThread.Run. The finally disposes every open form that
            // does not need Invoke, meaning forms owned by this thread, so a failed assertion
            // part-way through still leaves no window behind for the next test. ToList copies
            // Application.OpenForms first, because disposing a form changes that collection while
            // it is being walked.
            UiThread.Run(() =>
            {
                try { action(); }
                finally { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList()) f.Dispose(); }
            });
        }

        /// <summary>
        /// Depth-first and pre-order: each child is yielded before its own children, and c itself
        /// is not included (Tick prepends it). The recursion is lazy, so each level adds one nested
        /// iterator.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in All(x)) yield return y; }
        }

        /// <summary>Types a value into an editor and leaves it, which writes it to the bound field.</summary>
        static void Type(BaseEdit editor, object value)
        {
            // Setting EditValue changes only the editor. Binding.WriteValue then pushes the value
            // into each bound data source, as leaving the field would. Without it, the bound dto
            // could keep its old value and the save would write that instead.
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>Opens a lookup's check-box popup, ticks the rows showing these texts and presses OK.</summary>
        static void Tick(PopupBaseEdit edit, params string[] texts) => Tick(edit, texts, null);

        /// <summary>As Tick; seen(items, ticked) first reads the texts the popup offers and those it shows ticked.</summary>
        static void Tick(PopupBaseEdit edit, string[] texts, Action<string[], string[]> seen)
        {
            // The popup is opened first, so its drop-down and the check list inside it exist
            // before they are read.
            edit.ShowPopup();
            // The drop-down is reached through the non-public instance field "dropDown" by
            // reflection and cast to ToolStripDropDown. If that field is missing, GetField returns
            // null and the GetValue call throws.
            var drop = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
            // Takes every control hosted in the drop-down together with all of its descendants, so
            // the check list and the OK button are found however deeply they sit.
            var box = drop.Items.OfType<ToolStripControlHost>().Select(h => h.Control).SelectMany(c => All(c).Prepend(c)).ToList();
            // Single throws unless the popup holds exactly one CheckedListBox.
            var list = box.OfType<CheckedListBox>().Single();
            // seen is called before any tick changes, so it gets the items and the ticks exactly
            // as the popup opened with them.
            seen?.Invoke(list.Items.Cast<object>().Select(x => x.ToString()).ToArray(), list.CheckedItems.Cast<object>().Select(x => x.ToString()).ToArray());
            // Every row is set, not only the named ones: a row whose ToString is not in texts is
            // unticked. Tick therefore replaces the whole selection. Matching is exact, by text.
            for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, texts.Contains(list.Items[i].ToString()));
            // Pressing the OK button, found by its text, confirms the selection. Callers rely on
            // that, e.g. the edit test checks states.Text right after.
            box.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        /// <summary>Clicks a label link as the mouse does.</summary>
        static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Joins every gathered text with " // ", so a single Contains can look for a message among
        /// them all. The lock matches the constructor's Clear.
        /// </summary>
        static string Said() { lock (UiThread.Shown) return string.Join(" // ", UiThread.Shown); }

        /// <summary>
        /// Set by a Drive script that throws, and read and cleared only by NoScriptError. Being
        /// static, a value left here by one test is seen by the next NoScriptError call, whichever
        /// test makes it.
        /// </summary>
        static Exception scriptError;

        /// <summary>
        /// Answers modal windows: the first window that holds a T is driven once by the script (it stays
        /// open until the script or the screen closes it); every other window gets the default answer.
        /// </summary>
        static Func<Form, DialogResult?> Drive<T>(Action<T, Form> script, Func<Form, DialogResult?> others = null, Func<T, bool> ready = null) where T : Control
        {
            // One set per Drive call. HashSet.Add returns false for a form already in it, so each
            // window runs the script once, even though the answer function is called again for
            // that same window.
            var driven = new HashSet<Form>();
            return form =>
            {
                // Returning null leaves a window as it is. A window that is closed, or not yet
                // visible, gets no answer on this call.
                if (form.IsDisposed || !form.Visible) return null;
                // The window itself may be the T, as with a form subclass; otherwise the first T
                // among its descendants, in All's pre-order, is used.
                var screen = form as T ?? All(form).OfType<T>().FirstOrDefault();
                // Windows without a T go to others when it is given, otherwise they get Yes, the
                // same default the constructor sets.
                if (screen == null) return others != null ? others(form) : DialogResult.Yes;
                // A screen that opens a dialog of its own while loading is driven once that is done.
                if ((ready != null && !ready(screen)) || !driven.Add(form)) return null;
                // Runs after the answering tick (as MinutesTests' Later does): windows the script opens are
                // then answered by the shared timer, which doesn't fire while a tick runs.
                form.BeginInvoke(new Action(() =>
                {
                    // The script runs later from the posted callback, not on the test's stack, so
                    // an exception thrown here would never reach the test. It is stored instead,
                    // and NoScriptError rethrows it once the screen's click has returned.
                    try { script(screen, form); }
                    catch (Exception ex) { scriptError = ex; }
                    // A window the script leaves open is closed, so the screen that opened it goes on.
                    if (!form.IsDisposed && form.Visible) form.Close();
                }));
                // The driven window gets null, so it stays open for the script instead of being
                // closed by an answer.
                return null;
            };
        }

        /// <summary>
        /// Takes and clears the error before throwing, so it is reported only once. The wrapper's
        /// message adds every text gathered so far, to show which windows appeared before the
        /// failure.
        /// </summary>
        static void NoScriptError() { var e = scriptError; scriptError = null; if (e != null) throw new Exception("dialog script failed; shown: " + Said(), e); }

        /// <summary>Picks files in Mono's open-file dialog the way a user types them and presses Open.</summary>
        static DialogResult? PickFiles(Form dialog, params string[] paths)
        {
            // The file-name box is the second control whose exact type is ComboBox; subclasses are
            // skipped by the GetType test. ElementAt throws if the dialog holds fewer than two.
            var name = All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1);
            // One path is typed as it is. Several paths are each quoted and joined by spaces, so
            // "a" and "b" become "a" "b" with their quote marks, the way a user types a multiple
            // choice.
            name.Text = paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
            // The & is dropped before comparing, so a caption with a mnemonic, such as "&Open",
            // still matches.
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            // null, because the dialog closes through its own Open button rather than through an
            // answer.
            return null;
        }

        /// <summary>
        /// Matches on the type's full name, so any form whose class name starts with
        /// System.Windows.Forms.CommonDialog counts as a file dialog.
        /// </summary>
        static bool IsFileDialog(Form f) => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog");

        /// <summary>Clicks a row's action button (Edit, View, Delete, ...) where its cell shows it.</summary>
        static void ClickRowButton(TreeList tl, TreeListNode node, TreeListColumn col, ButtonActionTypeEnum action) =>
            Ui.ClickRowButton(tl, node, col, b => Equals(b.Tag, action));

        /// <summary>Right-clicks a row's cell and returns the context menu the screen offered.</summary>
        static DevExpress.XtraTreeList.Menu.TreeListMenu RightClick(TreeList tl, TreeListNode node, TreeListColumn col)
        {
            // The node is focused first, so the screen's menu handler sees this row as the current
            // one.
            tl.FocusedNode = node;
            DevExpress.XtraTreeList.Menu.TreeListMenu menu = null;
            // The handler keeps the menu and sets Allow to false, so the menu is never shown and
            // no popup waits for input. The caller then performs the item itself.
            PopupMenuShowingEventHandler grab = (s, e) => { menu = e.Menu; e.Allow = false; };
            tl.PopupMenuShowing += grab;
            // The mouse event is raised on the first DataGridView inside the TreeList, which is
            // the control this code treats as receiving the list's mouse input.
            var grid = All(tl).OfType<DataGridView>().First();
            // Both lookups use First, so they throw if the row or the column is not laid out, for
            // instance when it is scrolled away or hidden.
            var r = tl.ViewInfo.RowsInfo.Rows.First(x => x.Node == node).Bounds;
            var c = tl.ViewInfo.ColumnsInfo.Columns.First(x => x.Column == col).Bounds;
            // Aims at the centre of the cell. For example, a row at Y=100 with height 20 and a
            // column at X=300 with width 80 give the point (340, 110).
            var args = new MouseEventArgs(MouseButtons.Right, 1, c.X + c.Width / 2, r.Y + r.Height / 2, 0);
            // OnMouseUp is protected on Control, so it is invoked by reflection. A right-button
            // release is what raises PopupMenuShowing here, and grab catches it.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
            tl.PopupMenuShowing -= grab;
            // null when no PopupMenuShowing was raised during the mouse-up.
            return menu;
        }

        /// <summary>
        /// Returns the first node whose record is a T and matches, or null when none does. Several
        /// tests wait for null to see that a row has gone.
        /// </summary>
        static TreeListNode NodeOf<T>(TreeList tl, Func<T, bool> match) where T : class =>
            tl.GetNodeList().FirstOrDefault(n => tl.GetDataRecordByNode(n) is T t && match(t));

        /// <summary>Shows uc_Project and narrows its list to the rows holding text, through the screen's search box.</summary>
        static uc_Project OpenList(string search)
        {
            // OpenList always starts from a new uc_Project, so no earlier search or paging state
            // carries over.
            var uc = new uc_Project();
            Show(uc);
            var sorting = Ui.Get<uc_sorting>(uc, "uc_sorting1");
            var box = Ui.Get<ButtonEdit>(sorting, "txt_Search");
            // The text is set directly, and then the search is started with the box's first
            // button. Callers wait on Rows afterwards, because the load may finish later.
            box.Text = search;
            box.PerformClick(box.Properties.Buttons[0]);
            return uc;
        }

        static List<ProjectDto> Rows(uc_Project uc)
        {
            // GetNodeList lists every node. "as" turns any record that is not a ProjectDto into a
            // null entry.
            var tl = Ui.Get<TreeList>(uc, "tl_data");
            return tl.GetNodeList().Select(n => tl.GetDataRecordByNode(n) as ProjectDto).ToList();
        }

        // ---------------- the list ----------------

        [Fact]
        public void ProjectList_PagesSortsAndRefreshes()
        {
            // Twelve projects named tag-01 to tag-12. The {i:00} format pads with a zero, so
            // sorting by name as text matches numeric order.
            var tag = "Lst" + Tag();
            for (int i = 1; i <= 12; i++) NewProject($"{tag}-{i:00}");
            RunUi(() =>
            {
                var uc = OpenList(tag);
                var paging = Ui.Get<uc_Paging>(uc, "uc_Paging1");
                // All twelve must appear on one page before the page size is changed, so the
                // starting page size must be at least 12.
                UiThread.WaitUntil(() => paging.RecordCount == 12 && Rows(uc).Count == 12);

                // With page size 10, the first page holds ten of the twelve rows.
                Ui.Get<ComboBoxEdit>(paging, "cbb_PageSize").EditValue = 10;
                UiThread.WaitUntil(() => Rows(uc).Count == 10);

                var sorting = Ui.Get<uc_sorting>(uc, "uc_sorting1");
                // The current DataSource is kept, so the wait below can tell when the list has
                // been reloaded after the sort change.
                var shown = Ui.Get<TreeList>(uc, "tl_data").DataSource;
                Ui.Get<ComboBoxEdit>(sorting, "cbb_SortType").SelectedIndex = 0;   // Tên
                // As a user sees the list redrawn before the next choice (two loads at once may answer out of order).
                UiThread.WaitUntil(() => Ui.Get<TreeList>(uc, "tl_data").DataSource != shown);
                Ui.Get<ComboBoxEdit>(sorting, "cbb_Direction").SelectedIndex = 1;  // Giảm dần
                // Descending by name, tag-12 comes first. The page then holds tag-12 down to
                // tag-03, which Range(3, 10).Reverse() yields as 12, 11, and so on down to 3.
                UiThread.WaitUntil(() => Rows(uc).First().Name == $"{tag}-12");
                Assert.Equal(Enumerable.Range(3, 10).Reverse().Select(i => $"{tag}-{i:00}"), Rows(uc).Select(p => p.Name));

                // The second page holds the two rows left over, tag-02 then tag-01, still in
                // descending order.
                Ui.Get<SimpleButton>(paging, "bt_Next").PerformClick();
                UiThread.WaitUntil(() => Rows(uc).Count == 2);
                Assert.Equal(new[] { $"{tag}-02", $"{tag}-01" }, Rows(uc).Select(p => p.Name));

                // A project created behind the screen's back appears only after bbi_refresh,
                // raising RecordCount from 12 to 13.
                NewProject($"{tag}-13");
                Ui.Get<BarButtonItem>(uc, "bbi_refresh").PerformClick();
                UiThread.WaitUntil(() => paging.RecordCount == 13);
                uc.FindForm().Close();
            });
        }

        // ---------------- add, edit, view ----------------

        [Fact]
        public void AddProject_FromListButton_StoresIt_AndListShowsIt()
        {
            var tag = "Add" + Tag();
            RunUi(() =>
            {
                var uc = OpenList(tag);
                // The answer is set before the click, because the click opens the editor as a
                // modal window and the script must already be in place when it shows.
                UiThread.Answer = Drive<ucEdit_Project>((ed, form) =>
                {
                    // The editor has loaded once its projectBindingSource holds a ProjectDto.
                    // Typing before then could be overwritten by that load.
                    UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "projectBindingSource").DataSource is ProjectDto);
                    Assert.Equal(ActionTypeEnum.Add, ed.Mode);
                    Assert.Equal("Thêm khách hàng", form.Text);
                    Type(Ui.Get<TextEdit>(ed, "ProjectNameTextEdit"), tag + " mới");
                    Type(Ui.Get<TextEdit>(ed, "ProjectCodeTextEdit"), tag);
                    // Saving closes the editor, and the script waits for it to be disposed before
                    // the window is closed.
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => ed.IsDisposed);
                });
                Ui.Get<BarButtonItem>(uc, "bbi_Add").PerformClick();
                // Checked only once the Add click returns, meaning the modal editor has finished.
                NoScriptError();
                UiThread.WaitUntil(() => Rows(uc).Any(p => p.Name == tag + " mới"));
                uc.FindForm().Close();
            });
            // The new project's Id is unknown here, so it is found by name. Assert.Single also
            // fails if the save produced two rows.
            var all = Run(t => Svc<IProjectService>().GetAll(t)).Dto;
            Assert.Equal(tag, Assert.Single(all, p => p.Name == tag + " mới").Code);
        }

        [Fact]
        public void EditProject_RowEditButton_OpensEditable_SavesNameStatesProcessAndManualTotal()
        {
            var tag = "Edt" + Tag();
            var prj = NewProject(tag);
            // Two states are created so the tick must pick exactly one: done is ticked and other
            // stays unticked.
            var done = new ProjectStateDto { Id = Guid.NewGuid(), Name = tag + " đã duyệt" };
            var other = new ProjectStateDto { Id = Guid.NewGuid(), Name = tag + " khác" };
            Assert.True(Run(t => Svc<IProjectStateService>().CreateAsync(done, t)).MESSAGE_TYPECODE);
            Assert.True(Run(t => Svc<IProjectStateService>().CreateAsync(other, t)).MESSAGE_TYPECODE);
            var process = new ProjectManagementProcessDto { Id = Guid.NewGuid(), Name = tag + " quy trình" };
            Assert.True(Run(t => Svc<IProjectManagementProcessService>().Create(process, t)).MESSAGE_TYPECODE);
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                UiThread.Answer = Drive<ucEdit_Project>((ed, form) =>
                {
                    var states = Ui.Get<SearchLookUpEdit>(ed, "slke_StateInProject");
                    // The state lookup's DataSource becoming a List<ProjectStateDto> is taken as
                    // the sign that the editor's load is done.
                    UiThread.WaitUntil(() => states.Properties.DataSource is List<ProjectStateDto>);
                    // Opened editable: the save button shows and the fields can be typed in.
                    Assert.Equal(ActionTypeEnum.Edit, ed.Mode);
                    Assert.True(Ui.Get<SimpleButton>(ed, "bt_update").Visible);
                    var name = Ui.Get<TextEdit>(ed, "ProjectNameTextEdit");
                    Assert.False(name.ReadOnly);
                    Assert.Equal(tag, name.EditValue);
                    Type(name, tag + " sửa");
                    // The process lookup lists the processes.
                    var slkeProcess = Ui.Get<SearchLookUpEdit>(ed, "slke_Process");
                    Assert.Contains(Ui.Get<BindingSource>(ed, "projectManagementProcessDtoBindingSource").List.Cast<ProjectManagementProcessDto>(), p => p.Id == process.Id);
                    // The process lookup's EditValue is the process Id, not its name.
                    Type(slkeProcess, process.Id);
                    // Total investment: method 1 lets the total be typed, the automatic one locks it.
                    var method = Ui.Get<ImageComboBoxEdit>(ed, "TotalInvestmentSyntheticMethodImageComboBoxEdit");
                    var total = Ui.Get<TextEdit>(ed, "TotalInvestmentTextEdit");
                    // The order matters: index 0 locks the total, index 1 unlocks it, and only
                    // then is the total typed.
                    method.SelectedIndex = 0;
                    Assert.True(total.ReadOnly);
                    method.SelectedIndex = 1;
                    Assert.False(total.ReadOnly);
                    Type(total, 1234567m);
                    // One state ticked in the state lookup's popup (its view's selected rows are what the save reads).
                    Tick(states, done.Name);
                    // After OK, the lookup's text shows the ticked state's name.
                    Assert.Equal(done.Name, states.Text);
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => ed.IsDisposed);
                });
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                // Clicks the Edit button in the row's col_Action cell; the list holds exactly one
                // row, this project.
                ClickRowButton(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "col_Action"), ButtonActionTypeEnum.Edit);
                NoScriptError();
                // The row's Edit path doesn't reload the list (only Add and Copy listen to ActionSucceed): the user refreshes.
                Ui.Get<BarButtonItem>(uc, "bbi_refresh").PerformClick();
                UiThread.WaitUntil(() => Rows(uc).Any(p => p.Name == tag + " sửa"));
                uc.FindForm().Close();
            });
            var saved = Stored(prj.Id);
            Assert.Equal(tag + " sửa", saved.Name);
            Assert.Equal(process.Id, saved.ProjectManagementProcessId);
            Assert.Equal(1234567m, saved.TotalInvestment);
            // The project holds exactly one state: the ticked one, saved with HasCompleted true.
            var state = Assert.Single(saved.StateInProjectsDto);
            Assert.Equal(done.Id, state.ProjectStateId);
            Assert.True(state.HasCompleted);
        }

        [Fact]
        public void ViewProject_RowViewButton_OpensReadOnly_AndProcessDetailOpensReadOnly()
        {
            var tag = "Viw" + Tag();
            var process = new ProjectManagementProcessDto { Id = Guid.NewGuid(), Name = tag + " quy trình" };
            Assert.True(Run(t => Svc<IProjectManagementProcessService>().Create(process, t)).MESSAGE_TYPECODE);
            // The project is created already linked to a process, so the view's process lookup has
            // a value to open.
            var prj = new ProjectDto { Id = Guid.NewGuid(), Name = tag, ProjectManagementProcessId = process.Id };
            Assert.True(Run(t => Svc<IProjectService>().Create(prj, t)).MESSAGE_TYPECODE);
            // The inner script stores its result in this flag, and the flag is asserted only after
            // every window has closed.
            bool processShownReadOnly = false;
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                UiThread.Answer = Drive<ucEdit_Project>((ed, form) =>
                {
                    var name = Ui.Get<TextEdit>(ed, "ProjectNameTextEdit");
                    UiThread.WaitUntil(() => Equals(name.EditValue, tag));
                    Assert.Equal(ActionTypeEnum.View, ed.Mode);
                    Assert.False(Ui.Get<SimpleButton>(ed, "bt_update").Visible);
                    Assert.True(name.ReadOnly);
                    // The process's detail button opens its editor read-only.
                    UiThread.Answer = Drive<ucEdit_ProjectManagementProcess>((pe, pf) =>
                    {
                        var pname = Ui.Get<TextEdit>(pe, "NameTextEdit");
                        UiThread.WaitUntil(() => Equals(pname.EditValue, process.Name));
                        processShownReadOnly = pname.ReadOnly && pe.Mode == ActionTypeEnum.View;
                        pf.Close();
                    });
                    var slke = Ui.Get<SearchLookUpEdit>(ed, "slke_Process");
                    UiThread.WaitUntil(() => Equals(slke.EditValue, process.Id));
                    // The Detail button is found by its caption. The wait before it makes sure the
                    // lookup holds the process Id, so Detail has a process to open.
                    slke.PerformClick(slke.Properties.Buttons.Cast<EditorButton>().First(b => b.Caption == "Detail"));
                    // The project editor is closed only after the process editor opened by Detail
                    // has returned.
                    form.Close();
                });
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                ClickRowButton(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "col_Action"), ButtonActionTypeEnum.View);
                NoScriptError();
                uc.FindForm().Close();
            });
            Assert.True(processShownReadOnly);
            // The stored name is unchanged, showing that the read-only view saved nothing.
            Assert.Equal(tag, Stored(prj.Id).Name);
        }

        [Fact]
        public void ProjectList_BarDraggedToItsEnd_ShowsThaoTacInFull()
        {
            var prj = NewProject("Cuối" + Tag());
            ActionTypeEnum? opened = null;
            RunUi(() =>
            {
                var uc = OpenList(prj.Name);
                uc.FindForm().Width = 1317;   // the bar's end falls 43 px into a column, as in the main window at 1600x1000
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                // A pause after resizing and loading, so the action column is drawn at its new
                // place before its button is clicked.
                UiThread.Pump(200);
                UiThread.Answer = Drive<ucEdit_Project>((ed, form) => { opened = ed.Mode; form.Close(); });
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                ClickRowButton(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "col_Action"), ButtonActionTypeEnum.View);
                NoScriptError();
            });
            // opened is set only if the View click reached the project editor.
            Assert.Equal(ActionTypeEnum.View, opened);
        }

        // ---------------- delete, delete checked, duplicate ----------------

        [Fact]
        public void DeleteProject_RowDeleteButton_AfterYes_RemovesIt()
        {
            var tag = "Del" + Tag();
            var prj = NewProject(tag);
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                // The delete confirmation gets Yes, the answer the constructor set.
                ClickRowButton(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "col_Action"), ButtonActionTypeEnum.Delete);
                UiThread.WaitUntil(() => Rows(uc).Count == 0);
                uc.FindForm().Close();
            });
            Assert.Contains("Bạn có chắc chắn muốn xóa " + tag, Said());
            Assert.Contains("Đã xóa Dự án!", Said());
            // After the delete, GetById reports failure through MESSAGE_TYPECODE.
            Assert.False(Run(t => Svc<IProjectService>().GetById(prj.Id, t)).MESSAGE_TYPECODE);
        }

        [Fact]
        public void DeleteChecked_RemovesOnlyTheTickedProjects()
        {
            var tag = "Dck" + Tag();
            var a = NewProject(tag + "-a"); var b = NewProject(tag + "-b"); var c = NewProject(tag + "-c");
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 3);
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                // a and c are ticked through the node's "Checked" value, and b is not.
                NodeOf<ProjectDto>(tl, p => p.Id == a.Id).SetValue("Checked", true);
                NodeOf<ProjectDto>(tl, p => p.Id == c.Id).SetValue("Checked", true);
                Ui.Get<BarButtonItem>(uc, "bbi_delete").PerformClick();
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                uc.FindForm().Close();
            });
            // The summary counts deleted rows against ticked rows, 2 of 2 here.
            Assert.Contains("Đã xóa 2/2 dự án", Said());
            Assert.False(Run(t => Svc<IProjectService>().GetById(a.Id, t)).MESSAGE_TYPECODE);
            Assert.False(Run(t => Svc<IProjectService>().GetById(c.Id, t)).MESSAGE_TYPECODE);
            Assert.Equal(b.Name, Stored(b.Id).Name);
        }

        [Fact]
        public void DuplicateProject_FromContextMenu_AddsACopy()
        {
            var tag = "Dup" + Tag();
            NewProject(tag);
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                // Right-clicks the project's name cell; the menu is caught before it shows.
                var menu = RightClick(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "colProjectName"));
                // The item is found by its caption, and Single throws unless exactly one item has
                // it.
                menu.Items.Cast<DXMenuItem>().Single(i => i.Caption == "Sao chép dự án").PerformClick();
                UiThread.WaitUntil(() => Rows(uc).Count == 2);
                uc.FindForm().Close();
            });
            // The count includes every name containing the tag, so both the original and its copy
            // are counted, whatever text the copy's name adds.
            Assert.Equal(2, Run(t => Svc<IProjectService>().GetAll(t)).Dto.Count(p => p.Name != null && p.Name.Contains(tag)));
        }

        // ---------------- Excel ----------------

        [Fact]
        public void ExportToExcel_WritesTitlesAndHidesTheIdColumn()
        {
            var tag = "Exp" + Tag();
            var p1 = NewProject(tag + "-1"); NewProject(tag + "-2");
            // The export goes to a folder made for this run, so Assert.Single finds only this
            // export.
            var dir = Path.Combine(Path.GetTempPath(), "i8_export_" + tag);
            Directory.CreateDirectory(dir);
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 2);
                // The folder browser's SelectedPath is set beforehand; answering that dialog OK
                // leaves the export using this folder.
                Ui.Get<FolderBrowserDialog>(uc, "folderBrowser").SelectedPath = dir;
                // A window whose title contains "THÔNG BÁO" gets No, and every other window gets
                // OK.
                UiThread.Answer = f => f.Text.Contains("THÔNG BÁO") ? DialogResult.No : DialogResult.OK;
                Ui.Get<BarButtonItem>(uc, "bbi_export").PerformClick();
                uc.FindForm().Close();
            });
            // Single fails if the export wrote no file, or more than one, matching the pattern.
            var file = Assert.Single(Directory.GetFiles(dir, "Danh sách dự án_*.xlsx"));
            using (var wb = new XLWorkbook(file))
            {
                var ws = wb.Worksheets.First();
                // The sheet title sits in cell A2, with the column headers in row 3.
                Assert.Equal("DANH SÁCH DỰ ÁN (20/2)", ws.Cell(2, 1).GetString());
                var header = ws.Row(3);
                // Data rows are every used row after the header row, row 3.
                var names = ws.RowsUsed().Where(r => r.RowNumber() > 3).Select(r => r.Cells().Select(c => c.GetString()).ToList()).ToList();
                // Headers are searched across the first 40 columns only.
                Assert.Contains(Enumerable.Range(1, 40), c => header.Cell(c).GetString() == "Tên dự án");
                Assert.Contains(names, r => r.Contains(tag + "-1"));
                // The Id column is shown for the export so its values reach the file (the update from Excel reads them);
                // the sheet's last used column (the fixed-right action column) is hidden.
                int id = Enumerable.Range(1, 40).Single(c => header.Cell(c).GetString() == "Id");
                Assert.Contains(ws.RowsUsed().Where(r => r.RowNumber() > 3), r => r.Cell(id).GetString() == p1.Id.ToString());
                Assert.True(ws.Column(ws.LastColumnUsed().ColumnNumber()).IsHidden);
            }
        }

        [Fact]
        public void UpdateFromExcel_CreateModeAddsRows_UpdateModeChangesStoredProjects()
        {
            var tag = "Imp" + Tag();
            var old = NewProject(tag + "-cũ");
            // One workbook per run, named with the tag, in the temp folder.
            var file = Path.Combine(Path.GetTempPath(), "i8_import_" + tag + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Dự án");
                // Row 1 holds the headers. Rows 2 and 3 hold data, with Id in column B.
                ws.Cell(1, 1).Value = "STT"; ws.Cell(1, 2).Value = "Id"; ws.Cell(1, 3).Value = "Mã dự án"; ws.Cell(1, 4).Value = "Tên dự án"; ws.Cell(1, 5).Value = "Tổng mức đầu tư";
                // As the export writes them: "Ngày hoàn thành" twice, the end date first, then the empty finalization date.
                ws.Cell(1, 6).Value = "Ngày hoàn thành"; ws.Cell(1, 7).Value = "Ngày hoàn thành"; ws.Cell(2, 6).Value = new DateTime(2027, 3, 31);
                // Row 2 carries old's Id, so update mode matches it. Row 3 has an empty Id.
                ws.Cell(2, 1).Value = 1; ws.Cell(2, 2).Value = old.Id.ToString(); ws.Cell(2, 3).Value = tag + "-A"; ws.Cell(2, 4).Value = tag + "-cũ đã sửa"; ws.Cell(2, 5).Value = 500;
                ws.Cell(3, 1).Value = 2; ws.Cell(3, 2).Value = ""; ws.Cell(3, 3).Value = tag + "-B"; ws.Cell(3, 4).Value = tag + "-mới"; ws.Cell(3, 5).Value = 700;
                wb.SaveAs(file);
            }
            RunUi(() =>
            {
                var uc = OpenList(tag);
                UiThread.WaitUntil(() => Rows(uc).Count == 1);
                // "Cập nhật từ Excel": update mode, rows matched by Id.
                // The form's Load opens the file dialog; the script runs once the picked file is loaded.
                Func<XtraForm_ImportProject, bool> PickedFile = frm => Ui.Get<Control>(frm, "link_file").Text == file;
                // File dialogs are answered by PickFiles with the workbook, and every other window
                // that holds no XtraForm_ImportProject gets OK.
                UiThread.Answer = Drive<XtraForm_ImportProject>((frm, f) =>
                {
                    Assert.Equal("Cập nhật dự án từ Excel", frm.Text);
                    Ui.Get<SimpleButton>(frm, "bt_AutoFill").PerformClick();
                    // AutoFill maps the columns from the headers, so "Id" in column 2 becomes the
                    // letter B.
                    Assert.Equal("B", Ui.Get<TextEdit>(frm, "txtId").Text);
                    Ui.Get<SimpleButton>(frm, "bt_Ok").PerformClick();
                    UiThread.WaitUntil(() => frm.IsDisposed || !frm.Visible);
                }, f => IsFileDialog(f) ? PickFiles(f, file) : DialogResult.OK, PickedFile);
                Ui.Get<BarButtonItem>(uc, "bbi_multiupdate").PerformClick();
                NoScriptError();
                // Update mode changes only the row whose Id matched, so it reports 1 project.
                Assert.Contains("Cập nhật hoàn tất: 1 dự án", Said());
                // "Đọc Excel": create mode, rows with a name become new projects.
                UiThread.Answer = Drive<XtraForm_ImportProject>((frm, f) =>
                {
                    Assert.Equal("Đọc dự án từ Excel", frm.Text);
                    Ui.Get<SimpleButton>(frm, "bt_AutoFill").PerformClick();
                    Ui.Get<SimpleButton>(frm, "bt_Ok").PerformClick();
                    UiThread.WaitUntil(() => frm.IsDisposed || !frm.Visible);
                }, f => IsFileDialog(f) ? PickFiles(f, file) : DialogResult.OK, PickedFile);
                Ui.Get<BarButtonItem>(uc, "bbi_Import").PerformClick();
                NoScriptError();
                // Create mode makes a project from each of the two named rows, so the list shows
                // the updated old one plus two new ones: 3.
                UiThread.WaitUntil(() => Rows(uc).Count == 3);
                uc.FindForm().Close();
            });
            var saved = Stored(old.Id);
            Assert.Equal(tag + "-cũ đã sửa", saved.Name);
            Assert.Equal(500m, saved.TotalInvestment);
            // EndDate comes from the first of the two "Ngày hoàn thành" columns, column F.
            Assert.Equal(new DateTime(2027, 3, 31), saved.EndDate);
            var all = Run(t => Svc<IProjectService>().GetAll(t)).Dto.Where(p => p.Name != null && p.Name.StartsWith(tag)).ToList();
            // Three rows carry the prefix: old, updated; a new copy of row 2; and row 3's "-mới".
            Assert.Equal(3, all.Count);
            Assert.Equal(700m, all.Single(p => p.Name == tag + "-mới").TotalInvestment);
        }

        // ---------------- attachments ----------------

        [Fact]
        public void Attachments_UploadLinkViewReplaceDownloadDelete()
        {
            var tag = "Att" + Tag();
            var prj = NewProject(tag);
            var dir = Path.Combine(Path.GetTempPath(), "i8_att_" + tag);
            Directory.CreateDirectory(dir);
            // The two files differ in content, so the downloaded file's content shows that the
            // replacement was stored.
            var first = Path.Combine(dir, "hồ sơ.pdf"); File.WriteAllText(first, "nội dung 1");
            var second = Path.Combine(dir, "bản vẽ.pdf"); File.WriteAllText(second, "nội dung 2 thay thế");
            // What the viewer hands the downloaded file to (xdg-open): a stand-in that records the path.
            var bin = Path.Combine(dir, "bin"); Directory.CreateDirectory(bin);
            var opened = Path.Combine(dir, "opened.txt");
            // The script appends its first argument to opened, so the path the viewer was given
            // can be checked after the run.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            // chmod makes the script executable, and WaitForExit makes sure it is, before any
            // viewer call.
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // bin goes first on PATH, so this xdg-open is found before any other. The finally
            // below puts the old PATH back.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            var downloads = Path.Combine(dir, "down"); Directory.CreateDirectory(downloads);
            // Lists the stored attachments of this project, found by type Project and ParentId.
            List<FileViewModel> Files() => Run(t => Svc<IAttachmentService>().GetFilesByRequest(new AttachmentRequestViewModel { Type = FileManageTypeEnum.Project, ParentId = prj.Id }, t)).Dto;
            try
            {
                RunUi(() =>
                {
                    var uc = OpenList(tag);
                    UiThread.WaitUntil(() => Rows(uc).Count == 1);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    // The project row is focused before its attachment cell is clicked.
                    tl.FocusedNode = tl.GetNodeList().Single();
                    UiThread.Answer = Drive<uc_Attachment>((att, form) =>
                    {
                        var files = Ui.Get<TreeList>(att, "tl_data");
                        UiThread.WaitUntil(() => files.GetNodeList().Count == 2);   // the two empty groups
                        // Upload a file.
                        UiThread.Answer = f => IsFileDialog(f) ? PickFiles(f, first) : f.Visible && !f.IsDisposed && f != form ? DialogResult.Yes : (DialogResult?)null;
                        Ui.Get<SimpleButton>(att, "bt_ThemFile").PerformClick();
                        UiThread.WaitUntil(() => NodeOf<FileViewModel>(files, x => x.FileName == "hồ sơ.pdf") != null);
                        // Add a link.
                        UiThread.Answer = f =>
                        {
                            if (f == form || f.IsDisposed || !f.Visible) return null;
                            // The first TextBox in the link window gets the address. A window
                            // without a TextBox just gets OK.
                            var box = All(f).OfType<TextBox>().FirstOrDefault();
                            if (box != null) box.Text = "https://example.com/" + tag;
                            return DialogResult.OK;
                        };
                        Ui.Get<SimpleButton>(att, "bt_ThemLink").PerformClick();
                        UiThread.WaitUntil(() => NodeOf<FileViewModel>(files, x => x.Link == "https://example.com/" + tag) != null);
                        // View the file: downloaded and handed to the system viewer.
                        UiThread.Answer = f => f == form || f.IsDisposed || !f.Visible ? (DialogResult?)null : DialogResult.OK;
                        var col = Ui.Get<TreeListColumn>(att, "col_Action");
                        ClickRowButton(files, NodeOf<FileViewModel>(files, x => x.FileName == "hồ sơ.pdf"), col, ButtonActionTypeEnum.View);
                        UiThread.WaitUntil(() => File.Exists(opened));
                        // Replace it with another file.
                        UiThread.Answer = f => IsFileDialog(f) ? PickFiles(f, second) : f == form || f.IsDisposed || !f.Visible ? (DialogResult?)null : DialogResult.OK;
                        ClickRowButton(files, NodeOf<FileViewModel>(files, x => x.FileName == "hồ sơ.pdf"), col, ButtonActionTypeEnum.Edit);
                        UiThread.WaitUntil(() => NodeOf<FileViewModel>(files, x => x.FileName == "bản vẽ.pdf") != null);
                        // Download the ticked file.
                        UiThread.Answer = f => f == form || f.IsDisposed || !f.Visible ? (DialogResult?)null : f.Text == "Lựa chọn" ? DialogResult.No : DialogResult.OK;
                        Ui.Get<FolderBrowserDialog>(att, "m_folderBrowserDialog").SelectedPath = downloads;
                        // The download acts on checked rows, so only the replacement file is
                        // checked.
                        files.SetNodeCheckState(NodeOf<FileViewModel>(files, x => x.FileName == "bản vẽ.pdf"), CheckState.Checked);
                        Ui.Get<SimpleButton>(att, "bt_download").PerformClick();
                        UiThread.WaitUntil(() => File.Exists(Path.Combine(downloads, "bản vẽ.pdf")));
                        // Delete the link through its row button.
                        UiThread.Answer = f => f == form || f.IsDisposed || !f.Visible ? (DialogResult?)null : DialogResult.Yes;
                        // The link is the only row whose Link is set.
                        ClickRowButton(files, NodeOf<FileViewModel>(files, x => x.Link != null), col, ButtonActionTypeEnum.Delete);
                        UiThread.WaitUntil(() => NodeOf<FileViewModel>(files, x => x.Link != null) == null);
                        form.Close();
                    });
                    // Clicks the centre of the project's coltreeListColumn16 cell, which opens the
                    // attachment screen for that row.
                    Ui.ClickCell(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "coltreeListColumn16"), c => new Point(c.X + c.Width / 2, c.Y + c.Height / 2));   // "File đính kèm"
                    NoScriptError();
                    // Refreshed, the list counts the project's one file left in "File đính kèm".
                    Ui.Get<BarButtonItem>(uc, "bbi_refresh").PerformClick();
                    // Only one attachment is left after the run, since the link was deleted and
                    // the file replaced, so the cell shows "1".
                    UiThread.WaitUntil(() => Rows(uc).Count == 1 && tl.GetNodeList().Single().GetDisplayText(Ui.Get<TreeListColumn>(uc, "coltreeListColumn16")) == "1");
                    uc.FindForm().Close();
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // Exactly one attachment is stored, and it is the replacement file.
            var stored = Assert.Single(Files());
            Assert.Equal("bản vẽ.pdf", stored.FileName);
            // The downloaded content is the second file's.
            Assert.Equal("nội dung 2 thay thế", File.ReadAllText(Path.Combine(downloads, "bản vẽ.pdf")));
            // Trim drops the newline that echo adds; EndsWith allows the folder part of the path
            // the viewer received.
            Assert.EndsWith("hồ sơ.pdf", File.ReadAllText(opened).Trim());
        }

        // ---------------- states, survey, investor ----------------

        [Fact]
        public void ProjectStates_AddRenameDelete_SendTheListBackToTheEditor()
        {
            var tag = "Sta" + Tag();
            var prj = NewProject(tag);
            var before = new ProjectStateDto { Id = Guid.NewGuid(), Name = "Trước " + tag };
            Assert.True(Run(t => Svc<IProjectStateService>().CreateAsync(before, t)).MESSAGE_TYPECODE);
            List<ProjectStateDto> sentBack = null;
            RunUi(() =>
            {
                // The editor is made directly in Edit mode for this project, without going through
                // the list.
                var ed = new ucEdit_Project(prj.Id) { Mode = ActionTypeEnum.Edit };
                var host = Show(ed);
                var slke = Ui.Get<SearchLookUpEdit>(ed, "slke_StateInProject");
                UiThread.WaitUntil(() => slke.Properties.DataSource is List<ProjectStateDto>);
                // before is ticked first, so the check later can see that the tick survives the
                // state screen.
                Tick(slke, before.Name);
                UiThread.Answer = Drive<uc_ProjectState>((ps, form) =>
                {
                    var list = Ui.Get<TreeList>(ps, "tl_data");
                    var name = Ui.Get<TextEdit>(ps, "txt_Name");
                    UiThread.WaitUntil(() => list.DataSource != null);
                    name.Text = tag + " mới";
                    Ui.Get<SimpleButton>(ps, "bt_Add").PerformClick();
                    UiThread.WaitUntil(() => NodeOf<ProjectStateDto>(list, s => s.Name == tag + " mới") != null);
                    // Update and Delete act on the focused row, so the row is focused before each
                    // of them.
                    list.FocusedNode = NodeOf<ProjectStateDto>(list, s => s.Name == tag + " mới");
                    name.Text = tag + " đổi tên";
                    Ui.Get<SimpleButton>(ps, "bt_Update").PerformClick();
                    UiThread.WaitUntil(() => NodeOf<ProjectStateDto>(list, s => s.Name == tag + " đổi tên") != null);
                    list.FocusedNode = NodeOf<ProjectStateDto>(list, s => s.Name == tag + " đổi tên");
                    Ui.Get<SimpleButton>(ps, "bt_Delete").PerformClick();
                    UiThread.WaitUntil(() => NodeOf<ProjectStateDto>(list, s => s.Name == tag + " đổi tên") == null);
                    // Add, rename, delete, then add again: exactly one state with the tag prefix
                    // should be left, "còn".
                    name.Text = tag + " còn";
                    Ui.Get<SimpleButton>(ps, "bt_Add").PerformClick();
                    UiThread.WaitUntil(() => NodeOf<ProjectStateDto>(list, s => s.Name == tag + " còn") != null);
                    form.Close();
                });
                // The state lookup's Detail button opens uc_ProjectState.
                slke.PerformClick(slke.Properties.Buttons.Cast<EditorButton>().First(b => b.Caption == "Detail"));
                NoScriptError();
                // The editor's state list is read right after the state screen has closed.
                sentBack = Ui.Get<BindingSource>(ed, "projectStateDtoBindingSource").DataSource as List<ProjectStateDto>;
                // Without reopening the editor, its lookup offers the state just added and keeps the earlier tick.
                Tick(slke, new[] { before.Name, tag + " còn" }, (items, ticked) =>
                {
                    Assert.Contains(tag + " còn", items);
                    Assert.Equal(new[] { before.Name }, ticked);
                });
                Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                UiThread.WaitUntil(() => ed.IsDisposed);
                host.Close();
            });
            // before's name starts with "Trước ", not with the tag, so only the new state matches
            // the prefix.
            var stored = Run(t => Svc<IProjectStateService>().GetAllAsync(t)).Dto.Where(s => s.Name.StartsWith(tag)).ToList();
            Assert.Equal(tag + " còn", Assert.Single(stored).Name);
            Assert.Contains(sentBack, s => s.Name == tag + " còn");
            // Both lists are sorted, so the comparison does not depend on the order in which the
            // states were stored.
            Assert.Equal(new[] { before.Id, stored[0].Id }.OrderBy(x => x), Stored(prj.Id).StateInProjectsDto.Select(s => s.ProjectStateId).OrderBy(x => x));
        }

        [Fact]
        public void Survey_FromEditorLink_SavesTaskLinesAndTotal_ThenDeletes()
        {
            var tag = "Srv" + Tag();
            var prj = NewProject(tag);
            // SurveyAssignmentService is resolved by its concrete type.
            var svc = Svc<SurveyAssignmentService>();
            RunUi(() =>
            {
                var ed = new ucEdit_Project(prj.Id) { Mode = ActionTypeEnum.Edit };
                var host = Show(ed);
                UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "projectBindingSource").DataSource is ProjectDto);
                UiThread.Answer = Drive<uc_Survey>((sv, form) =>
                {
                    // The survey screen is ready once it holds four survey editors.
                    UiThread.WaitUntil(() => All(sv).OfType<ucEdit_Survey>().Count() == 4);
                    // The geological survey is the second tab.
                    Ui.Get<DevExpress.XtraLayout.TabbedControlGroup>(sv, "tabbedControlGroup1").SelectedTabPageIndex = 1;
                    // The editor is found by its title label, not by its position.
                    var one = All(sv).OfType<ucEdit_Survey>().First(x => Ui.Get<LabelControl>(x, "title").Text == "Khảo sát địa chất - Thực hiện dự án");
                    UiThread.WaitUntil(() => Ui.Get<BindingSource>(one, "surveyAssignmentDtoBindingSource").DataSource is SurveyAssignmentDto);
                    // "Thêm mới" shows there is no stored record yet; after a reload the caption
                    // reads "Cập nhật".
                    Assert.Equal("Thêm mới", Ui.Get<SimpleButton>(one, "bt_update").Text);
                    Type(Ui.Get<TextEdit>(one, "PurposeOfSurveyTextEdit"), "Lập thiết kế");
                    Type(Ui.Get<TextEdit>(one, "SurveyLocationTextEdit"), "Hà Nội");
                    var lines = Ui.Get<TreeList>(one, "treeList1");
                    var src = Ui.Get<BindingSource>(one, "surveyTaskDetailDtoBindingSource");
                    // The task lines are added through the binding source.
                    src.Add(new SurveyTaskDetailDto { Name = "Khoan", Price = 150000m });
                    src.Add(new SurveyTaskDetailDto { Name = "Đo", Price = 20000m });
                    src.Add(new SurveyTaskDetailDto { Name = "Thừa", Price = 1m });
                    // The quantities and codes (Mã hiệu) are typed into the lines' cells.
                    var qty = new[] { 3, 5, 7 };
                    var nodes = lines.GetNodeList();
                    for (int i = 0; i < nodes.Count; i++) nodes[i].SetValue(Ui.Get<TreeListColumn>(one, "colQuantity"), qty[i]);
                    for (int i = 0; i < nodes.Count; i++) nodes[i].SetValue(Ui.Get<TreeListColumn>(one, "colCode"), "KS" + i);
                    // The extra line goes by its "…" button, which takes its total off the cost.
                    var trash = Ui.Get<TreeListColumn>(one, "coltreeListColumn6");
                    // The button of the third line's coltreeListColumn6 cell is clicked; b => true
                    // takes the first button found.
                    Ui.ClickRowButton(lines, lines.GetNodeList()[2], trash, b => true);
                    UiThread.WaitUntil(() => lines.GetNodeList().Count == 2);
                    // 450000 + 100000 gives 550000, checked before saving.
                    Assert.Equal(550000m, Ui.Get<TextEdit>(one, "PreliminaryCostOfSurveyTextEdit").EditValue);
                    Ui.Get<SimpleButton>(one, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => one.IsDisposed);
                    form.Close();
                });
                Click(Ui.Get<HyperlinkLabelControl>(ed, "hpl_"));
                NoScriptError();
                host.Close();
            });
            // Reads the record for this project with Geological and ProjectImplementation, the tab
            // that was edited.
            var saved = Run(t => svc.GetByIndex(prj.Id, SurveyClassificationEnum.Geological, ImplementationPhaseEnum.ProjectImplementation, t)).Dto;
            Assert.NotNull(saved);
            Assert.Equal("Lập thiết kế", saved.PurposeOfSurvey);
            Assert.Equal(550000m, saved.PreliminaryCostOfSurvey);
            Assert.Equal(new[] { 450000m, 100000m }, saved.SurveyTaskDetails.Select(d => d.TotalAmount ?? 0));
            Assert.Equal(new[] { "KS0", "KS1" }, saved.SurveyTaskDetails.Select(d => d.Code));
            // Only the one edited editor saved a record; the Topographic one has none.
            Assert.Null(Run(t => svc.GetByIndex(prj.Id, SurveyClassificationEnum.Topographic, ImplementationPhaseEnum.ProjectImplementation, t)).Dto);
            // Opened again it loads the record; Xóa deletes it.
            RunUi(() =>
            {
                var one = new ucEdit_Survey(prj.Id, SurveyClassificationEnum.Geological, ImplementationPhaseEnum.ProjectImplementation);
                var host = Show(one);
                // The "Cập nhật" caption shows the stored record has loaded.
                UiThread.WaitUntil(() => Ui.Get<SimpleButton>(one, "bt_update").Text == "Cập nhật");
                Assert.Equal(new object[] { "KS0", "KS1" }, Ui.Get<TreeList>(one, "treeList1").GetNodeList().Select(n => n.GetValue(Ui.Get<TreeListColumn>(one, "colCode"))));
                // The delete confirmation gets Yes.
                UiThread.Answer = f => DialogResult.Yes;
                Ui.Get<SimpleButton>(one, "bt_del").PerformClick();
                UiThread.WaitUntil(() => one.IsDisposed);
                host.Close();
            });
            // After the delete, GetByIndex returns no record.
            Assert.Null(Run(t => svc.GetByIndex(prj.Id, SurveyClassificationEnum.Geological, ImplementationPhaseEnum.ProjectImplementation, t)).Dto);
        }

        [Fact]
        public void Investor_FromEditorButton_NoneYetAdds_ThenEdits()
        {
            var tag = "Inv" + Tag();
            var prj = NewProject(tag);
            // A contractor type with code "cđt", compared without case, is created only when none
            // exists yet, so tests sharing the store don't add duplicates.
            if (!Run(t => Svc<IContractorTypeService>().GetAll(t)).Dto.Any(x => string.Equals(x.Code, "cđt", StringComparison.OrdinalIgnoreCase)))
                Assert.True(Run(t => Svc<IContractorTypeService>().Create(new ContractorTypeDto { Id = Guid.NewGuid(), Code = "cđt", Name = "Chủ đầu tư" }, t)).MESSAGE_TYPECODE);
            // Opens the project editor, drives the contractor editor that buttonEdit1 opens, saves
            // it, then waits for the box to show the expected text.
            void OpenInvestor(Action<ucEdit_Contractor> fill, string shown)
            {
                RunUi(() =>
                {
                    var ed = new ucEdit_Project(prj.Id) { Mode = ActionTypeEnum.Edit };
                    var host = Show(ed);
                    UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "projectBindingSource").DataSource is ProjectDto);
                    UiThread.Answer = Drive<ucEdit_Contractor>((uc, form) =>
                    {
                        UiThread.WaitUntil(() => Ui.Get<BindingSource>(uc, "ContractorBindingSource").DataSource is ContractorDto);
                        fill(uc);
                        Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                        UiThread.WaitUntil(() => uc.IsDisposed);
                    });
                    var bt = Ui.Get<ButtonEdit>(ed, "buttonEdit1");
                    // The first button of buttonEdit1 opens the contractor editor.
                    bt.PerformClick(bt.Properties.Buttons[0]);
                    NoScriptError();
                    UiThread.WaitUntil(() => bt.Text == shown);   // the "Chủ đầu tư" box, reloaded
                    host.Close();
                });
            }
            OpenInvestor(uc =>
            {
                // The first run finds no investor yet, so the contractor editor opens in Add mode.
                Assert.Equal(ActionTypeEnum.Add, uc.Mode);
                Type(Ui.Get<TextEdit>(uc, "UnitNameTextEdit"), tag + " CĐT");
            }, tag + " CĐT");
            var inv = Run(t => Svc<IContractorService>().GetInvesterByProjectId(prj.Id, t)).Dto;
            Assert.Equal(tag + " CĐT", inv.Name);
            OpenInvestor(uc =>
            {
                // The second run opens the same investor in Edit mode, already filled with the
                // saved name.
                Assert.Equal(ActionTypeEnum.Edit, uc.Mode);
                Assert.Equal(tag + " CĐT", Ui.Get<TextEdit>(uc, "UnitNameTextEdit").EditValue);
                Type(Ui.Get<TextEdit>(uc, "UnitNameTextEdit"), tag + " CĐT sửa");
            }, tag + " CĐT sửa");
            var again = Run(t => Svc<IContractorService>().GetInvesterByProjectId(prj.Id, t)).Dto;
            // The same Id shows that the edit updated the investor instead of adding another one.
            Assert.Equal(inv.Id, again.Id);
            Assert.Equal(tag + " CĐT sửa", again.Name);
        }

        // ---------------- processes ----------------

        static uc_ProjectManagementProcess OpenProcesses() { var uc = new uc_ProjectManagementProcess(); Show(uc); return uc; }
        /// <summary>
        /// Filters every stored process by the name prefix.
        /// </summary>
        static List<ProjectManagementProcessDto> Processes(string tag) => Run(t => Svc<IProjectManagementProcessService>().GetAll(t)).Dto.Where(p => p.Name != null && p.Name.StartsWith(tag)).ToList();

        [Fact]
        public void Processes_AddEditViewDuplicateCloneDelete()
        {
            var tag = "Prc" + Tag();
            RunUi(() =>
            {
                var uc = OpenProcesses();
                var tl = Ui.Get<TreeList>(uc, "tl_data");
                var col = Ui.Get<TreeListColumn>(uc, "col_Action");
                // Finds a row by its exact name, or returns null when there is none.
                TreeListNode Row(string name) => NodeOf<ProjectManagementProcessDto>(tl, p => p.Name == name);
                // Add.
                UiThread.Answer = Drive<ucEdit_ProjectManagementProcess>((ed, f) =>
                {
                    var name = Ui.Get<TextEdit>(ed, "NameTextEdit");
                    UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "processBindingSource").DataSource is ProjectManagementProcessDto);
                    Type(name, tag);
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => ed.IsDisposed);
                });
                // bt_Add opens the process editor, which the script above drives.
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                NoScriptError();
                UiThread.WaitUntil(() => Row(tag) != null);
                // Edit.
                UiThread.Answer = Drive<ucEdit_ProjectManagementProcess>((ed, f) =>
                {
                    var name = Ui.Get<TextEdit>(ed, "NameTextEdit");
                    UiThread.WaitUntil(() => Equals(name.EditValue, tag));
                    Assert.False(name.ReadOnly);
                    Type(name, tag + " sửa");
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => ed.IsDisposed);
                });
                ClickRowButton(tl, Row(tag), col, ButtonActionTypeEnum.Edit);
                NoScriptError();
                UiThread.WaitUntil(() => Row(tag + " sửa") != null);
                // View: read-only, no save.
                bool readOnly = false;
                UiThread.Answer = Drive<ucEdit_ProjectManagementProcess>((ed, f) =>
                {
                    var name = Ui.Get<TextEdit>(ed, "NameTextEdit");
                    UiThread.WaitUntil(() => Equals(name.EditValue, tag + " sửa"));
                    readOnly = name.ReadOnly && !Ui.Get<SimpleButton>(ed, "bt_update").Visible;
                    f.Close();
                });
                ClickRowButton(tl, Row(tag + " sửa"), col, ButtonActionTypeEnum.View);
                NoScriptError();
                Assert.True(readOnly);
                // Duplicate (row), then clone (focused row).
                UiThread.Answer = f => DialogResult.OK;
                ClickRowButton(tl, Row(tag + " sửa"), col, ButtonActionTypeEnum.Duplicate);
                // The duplicate adds a second row with the prefix.
                UiThread.WaitUntil(() => tl.GetNodeList().Count(n => (tl.GetDataRecordByNode(n) as ProjectManagementProcessDto)?.Name?.StartsWith(tag) == true) == 2);
                tl.FocusedNode = Row(tag + " sửa");
                // bt_Clone copies the focused row, so the row is focused first; that makes three
                // rows with the prefix.
                Ui.Get<SimpleButton>(uc, "bt_Clone").PerformClick();
                UiThread.WaitUntil(() => tl.GetNodeList().Count(n => (tl.GetDataRecordByNode(n) as ProjectManagementProcessDto)?.Name?.StartsWith(tag) == true) == 3);
                Assert.Contains("Đã nhân bản quy trình", Said());
                // Delete one.
                UiThread.Answer = f => DialogResult.Yes;
                // The victim is the first row with the prefix other than the edited one, so it is
                // one of the copies.
                var victim = (ProjectManagementProcessDto)tl.GetDataRecordByNode(tl.GetNodeList().First(n => (tl.GetDataRecordByNode(n) as ProjectManagementProcessDto)?.Name?.StartsWith(tag) == true && n != Row(tag + " sửa")));
                ClickRowButton(tl, NodeOf<ProjectManagementProcessDto>(tl, p => p.Id == victim.Id), col, ButtonActionTypeEnum.Delete);
                UiThread.WaitUntil(() => NodeOf<ProjectManagementProcessDto>(tl, p => p.Id == victim.Id) == null);
                uc.FindForm().Close();
            });
            var left = Processes(tag);
            // Two rows are left: the edited one and the remaining copy.
            Assert.Equal(2, left.Count);
            Assert.Contains(left, p => p.Name == tag + " sửa");
        }

        /// <summary>The harmless mistake: a process saved without a name is refused with a warning.</summary>
        [Fact]
        public void AddProcess_WithEmptyName_WarnsAndStoresNothing()
        {
            // Counts every stored process, not only those from this test.
            int before = Run(t => Svc<IProjectManagementProcessService>().GetAll(t)).Dto.Count;
            RunUi(() =>
            {
                var uc = OpenProcesses();
                UiThread.Answer = Drive<ucEdit_ProjectManagementProcess>((ed, f) =>
                {
                    UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "processBindingSource").DataSource is ProjectManagementProcessDto);
                    // Three spaces are typed: a name made only of spaces counts as empty.
                    Type(Ui.Get<TextEdit>(ed, "NameTextEdit"), "   ");
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    // The editor is still there after the save click, so the save was refused.
                    Assert.False(ed.IsDisposed);
                    f.Close();
                });
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                NoScriptError();
                uc.FindForm().Close();
            });
            Assert.Contains("Vui lòng nhập tên quy trình", Said());
            // The total count is unchanged, so nothing was stored.
            Assert.Equal(before, Run(t => Svc<IProjectManagementProcessService>().GetAll(t)).Dto.Count);
        }
    }
}
