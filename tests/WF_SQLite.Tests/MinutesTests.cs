/*
 * Drives the minutes screens end to end, from seeding data to checking what was stored. Each test
 * seeds a hierarchy through services resolved from the Unity container, then opens a screen inside
 * a throwaway host form on the UI thread through Run. It drives that screen through non-public
 * DevExpress members reached by reflection. Modal windows are answered by a Script, whose Answer
 * replaces UiThread.Answer for one run; Run afterwards restores it together with
 * BaseFrom.Subscription. Messages the program shows collect in UiThread.Shown, which tests clear
 * before a step and search with Told. Stored results are read back through the same services, with
 * .docx files read by OpenXml and .xlsx files by ClosedXML.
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
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Application.Common;
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.Order;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Controls.BienBan;
using WF_SQLite.Controls.Bookmarks;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using Xunit;
using W = DocumentFormat.OpenXml.Wordprocessing;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Minutes (biên bản): the tree of uc_BienBan_StepByStep as FormMain's "Quản lý biên bản" and
    /// uc_Project's "Thực hiện" open it, its editors, folder and Excel imports, Word and Excel exports,
    /// the record's document (FormBienBanOfCongTac) and the bookmarks (uc_Bookmark).
    /// </summary>
    [Collection("api")]
    public class MinutesTests
    {
        // ---------------- data through the program's services ----------------
        static T Svc<T>() => ConfigUnity.Container.Resolve<T>();

        /// <summary>
        /// Runs the service call on the thread pool and blocks on Result, so the async method
        /// starts without the caller's synchronization context. It asserts MESSAGE_TYPECODE, with
        /// MESSAGE_SHOWINGCONTENT as the failure text, and then returns Dto. A failed call
        /// therefore fails the test at that point instead of handing back empty data.
        /// </summary>
        static T Call<T>(Func<CancellationToken, Task<ResultMessage<T>>> f)
        {
            var r = Task.Run(() => f(CancellationToken.None)).Result;
            Assert.True(r.MESSAGE_TYPECODE, r.MESSAGE_SHOWINGCONTENT);
            return r.Dto;
        }

        /// <summary>
        /// Ids and name of one seeded hierarchy. Later lookups use these ids and the names Seed
        /// builds from Name with the suffixes " QT", " DM", " PL" and " BBn".
        /// </summary>
        class Seeded
        {
            public Guid Process, Project, Cate, Sub;
            public string Name;
            public List<BienBanDto> Recs = new List<BienBanDto>();
        }

        /// <summary>A process, a project of it, one category with one subcategory and some records with .docx files.</summary>
        static Seeded Seed(string name, int records = 2)
        {
            // The ids are chosen here rather than by the services, so each child can name its
            // parent before anything is read back.
            var s = new Seeded { Name = name, Process = Guid.NewGuid(), Project = Guid.NewGuid(), Cate = Guid.NewGuid(), Sub = Guid.NewGuid() };
            // Parents are created before their children: the process, then the project under it,
            // then the category under the project, then the subcategory under the category.
            Call(ct => Svc<IProjectManagementProcessService>().Create(new ProjectManagementProcessDto { Id = s.Process, Name = name + " QT" }, ct));
            Call(ct => Svc<IProjectService>().Create(new ProjectDto { Id = s.Project, Name = name, ProjectManagementProcessId = s.Process }, ct));
            Call(ct => Svc<IJobCategoryService>().Create(new JobCategoryDto { Id = s.Cate, ProjectId = s.Project, Name = name + " DM", SortId = 1 }, ct));
            Call(ct => Svc<IJobSubCategoryService>().Create(new JobSubCategoryDto { Id = s.Sub, CategoryId = s.Cate, Name = name + " PL", SortId = 1 }, ct));
            // Record i gets March dates from day i*10-9 to day i*10-5. Record 1 therefore spans
            // 1..5 and record 2 spans 11..15. The tree test's date spans and date filter depend on
            // exactly these values.
            for (int i = 1; i <= records; i++)
            {
                var bb = new BienBanDto
                {
                    Id = Guid.NewGuid(), SubCategoryId = s.Sub, CategoryId = s.Cate, Name = $"{name} BB{i}", SortId = i,
                    StartDate = new DateTime(2024, 3, i * 10 - 9), EndDate = new DateTime(2024, 3, i * 10 - 5),
                };
                // AddFile stores the record together with its document. The text "Biên bản i của
                // dự án " ends in a space, so a filled bookmark reads straight after it; the
                // exports check "Biên bản 1 của dự án " followed by the project name.
                Call(ct => Svc<IBienBanService>().AddFile(bb, Docx($"Biên bản {i} của dự án "), ct));
                // The list keeps the DTOs as they were sent, not as read back, so fields the
                // service fills in are absent from them.
                s.Recs.Add(bb);
            }
            return s;
        }

        /// <summary>A small .docx: the text, then a bookmark "TenDuAn" around a placeholder.</summary>
        static byte[] Docx(string text, string bookmark = "TenDuAn")
        {
            // The package is disposed by the inner using before ToArray is called. OpenXml writes
            // its parts to the stream when it is disposed, so reading the stream earlier would
            // give an incomplete file.
            using (var ms = new MemoryStream())
            {
                using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(ms, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    var main = doc.AddMainDocumentPart();
                    // One paragraph: a run with the text (Space Preserve keeps its trailing
                    // space), then a bookmark with Id "1" that encloses the run "[Tên dự án]".
                    // Filling the bookmark replaces the placeholder. A plain copy still reads
                    // "...dự án [Tên dự án]".
                    main.Document = new W.Document(new W.Body(new W.Paragraph(
                        new W.Run(new W.Text(text) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }),
                        new W.BookmarkStart { Name = bookmark, Id = "1" },
                        new W.Run(new W.Text("[Tên dự án]")),
                        new W.BookmarkEnd { Id = "1" })));
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Joins every text element of the body with no separators, so paragraphs run together.
        /// Callers therefore use Contains, or exact equality only on one-paragraph documents.
        /// </summary>
        static string DocxText(string path)
        {
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(path, false))
                return string.Concat(doc.MainDocumentPart.Document.Body.Descendants<W.Text>().Select(t => t.Text));
        }

        /// <summary>
        /// Every row the service returns for the project's tree. Callers drop rows whose Id is
        /// Guid.Empty whenever they want records only.
        /// </summary>
        static List<BienBanDto> Tree(Seeded s) => Call(ct => Svc<IBienBanService>().GetAllByProjectId(s.Project, ct));

        // ---------------- the screens ----------------
        static readonly SubscriptionDto Paid = new SubscriptionDto { Plan = SubscriptionPlanEnum.Personal, ExportEnable = true, ExpiredOn = DateTime.Now.AddYears(1) };

        /// <summary>As FormMain's ace_Task opens it: the minutes tree of the current project.</summary>
        static uc_BienBan_StepByStep OpenMinutes(Form host, Guid project)
        {
            // The current project is set before the control is created and shown, since it is the
            // only project input given to the control.
            Settings.Default.CurrentProject = project;
            // Setting Parent places the control in the host. The fixed host size gives the columns
            // room for their designer widths, which the width test measures.
            var uc = new uc_BienBan_StepByStep { CustomType = JobTypeEnum.PROJECT, Dock = DockStyle.Fill, Parent = host };
            host.Size = new System.Drawing.Size(1400, 800);
            host.Show();
            // Returns only once the tree has nodes, so callers can look rows up straight away. A
            // project with no rows would time out here, which is why the Excel import test uses
            // OpenMinutes2.
            UiThread.WaitUntil(() => Nodes(uc).Any());
            return uc;
        }

        /// <summary>
        /// The "tl_data" tree of any screen that has one: the minutes tree, the copy picker and
        /// uc_Bookmark.
        /// </summary>
        static CustomTreeList Tl(Control uc) => Ui.Get<CustomTreeList>(uc, "tl_data");
        static List<TreeListNode> Nodes(Control uc) => Tl(uc).GetNodeList();
        static BienBanDto Row(Control uc, TreeListNode n) => Tl(uc).GetDataRecordByNode(n) as BienBanDto;
        /// <summary>
        /// Case-insensitive, because categories show their names in upper case; tests look them up
        /// with ToUpper. Returns null when no row matches, which WaitRow relies on.
        /// </summary>
        static TreeListNode Node(Control uc, string name) => Nodes(uc).FirstOrDefault(n => string.Equals(Row(uc, n)?.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Waits for a reload of the tree that shows (or no longer shows) a row.</summary>
        static void WaitRow(Control uc, string name, bool present = true) => UiThread.WaitUntil(() => (Node(uc, name) != null) == present);

        /// <summary>Clicks one of the buttons of a row's action cell (the tree's editor raises the repository's ButtonClick).</summary>
        static void RowButton(Control uc, TreeListNode node, string repoField, ButtonActionTypeEnum action)
        {
            // RaiseButtonClick carries no row, so the focused node decides which row the action
            // applies to. It must be set before the click.
            Tl(uc).FocusedNode = node;
            var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, repoField);
            // Each button's Tag holds its ButtonActionTypeEnum. First throws when the repository
            // has no button for the requested action.
            var button = repo.Buttons.Cast<EditorButton>().First(b => b.Tag is ButtonActionTypeEnum a && a == action);
            // RaiseButtonClick is non-public, so it is invoked by reflection with the repository
            // as sender, as the in-cell editor would call it.
            typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, button });
        }

        /// <summary>
        /// The same approach for RaiseClick on RepositoryItem, used for grid-cell buttons whose
        /// handler listens to Click.
        /// </summary>
        static void RepoClick(RepositoryItem repo) =>
            typeof(RepositoryItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, EventArgs.Empty });

        /// <summary>
        /// PerformClick raises the bar item's ItemClick, as a click on the ribbon or bar would.
        /// </summary>
        static void BarClick(Control uc, string field) => Ui.Get<DevExpress.XtraBars.BarItem>(uc, field).PerformClick();

        /// <summary>
        /// Lazily yields every descendant depth-first, each parent before its children; the control
        /// passed in is not itself yielded.
        /// </summary>
        static IEnumerable<Control> All(Control c) { foreach (Control ch in c.Controls) { yield return ch; foreach (var x in All(ch)) yield return x; } }

        /// <summary>Types into an editor and leaves it: the value reaches the bound record.</summary>
        static void Type(BaseEdit edit, object value)
        {
            // Setting EditValue alone leaves the bound record unchanged until validation.
            // WriteValue on each binding pushes the value now, so a save clicked afterwards sees
            // it.
            edit.EditValue = value;
            foreach (Binding b in edit.DataBindings) b.WriteValue();
        }

        /// <summary>
        /// Depth-first, checking c itself first. It matches subclasses too (is T), unlike
        /// Script.FindType, which needs the exact type.
        /// </summary>
        static T Find<T>(Control c) where T : Control
        {
            if (c is T t) return t;
            foreach (Control child in c.Controls) { var f = Find<T>(child); if (f != null) return f; }
            return null;
        }

        /// <summary>
        /// Answers modal windows: a window holding a control the test drives gets its step on each
        /// timer tick until the step returns true (the window stays open until it closes itself or the
        /// step closes it); the folder dialog gets the path; other windows (questions, messages) get
        /// Question's answer (Yes unless set). A step's failure closes its window and fails the test.
        /// </summary>
        class Script
        {
            /// <summary>
            /// Steps in registration order. On each tick the first one whose control type is
            /// present in the window is the only one that runs.
            /// </summary>
            readonly List<KeyValuePair<Type, Func<Control, bool>>> steps = new List<KeyValuePair<Type, Func<Control, bool>>>();
            /// <summary>
            /// Windows whose step has returned true or thrown. Later ticks leave them alone and
            /// wait for them to close.
            /// </summary>
            readonly HashSet<Form> done = new HashSet<Form>();
            /// <summary>
            /// When each window first matched a step. This is the start of its 40-second limit.
            /// </summary>
            readonly Dictionary<Form, DateTime> since = new Dictionary<Form, DateTime>();
            /// <summary>
            /// Returns the folder to pick; null cancels the folder dialog.
            /// </summary>
            public Func<string> Folder;
            /// <summary>
            /// Returns the file to open; null cancels the open-file dialog.
            /// </summary>
            public Func<string> File;
            /// <summary>
            /// Answers every window that is neither a dialog nor a scripted step. Tests replace it
            /// to answer choosers and prompts.
            /// </summary>
            public Func<Form, DialogResult?> Question = f => DialogResult.Yes;
            public Exception Error;
            /// <summary>
            /// Returns this so registrations chain. The cast holds because Answer passes only a
            /// control whose type is exactly typeof(T).
            /// </summary>
            public Script On<T>(Func<T, bool> step) where T : Control { steps.Add(new KeyValuePair<Type, Func<Control, bool>>(typeof(T), c => step((T)c))); return this; }

            /// <summary>
            /// Called with each modal window that is open. A null result leaves the window for now;
            /// a DialogResult is the answer given to it. The checks run in a fixed order: folder
            /// dialog, then open-file dialog, then scripted steps, then Question.
            /// </summary>
            public DialogResult? Answer(Form form)
            {
                // Mono's common dialogs show a form that knows its dialog.
                FieldInfo ownerField = null;
                // Walks up the base types, since the "owner" field may be declared on a base
                // class. The loop stops at the first class that declares it.
                for (var t = form.GetType(); t != null && ownerField == null; t = t.BaseType) ownerField = t.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                var owner = ownerField?.GetValue(form);
                if (owner is FolderBrowserDialog fbd)
                {
                    var path = Folder?.Invoke();
                    // With no path, the dialog is cancelled and the caller sees Cancel.
                    if (path == null) return DialogResult.Cancel;
                    fbd.SelectedPath = path;
                    return DialogResult.OK;
                }
                if (owner is OpenFileDialog)
                {
                    var path = File?.Invoke();
                    if (path == null) return DialogResult.Cancel;
                    // Type the name and press Open, as the dialog reads its name box.
                    All(form).OfType<ComboBox>().Where(x => x.GetType() == typeof(ComboBox)).OrderBy(x => x.Top).First().Text = path;
                    All(form).OfType<Button>().First(x => x.Text == "Open").PerformClick();
                    return null;
                }
                foreach (var kv in steps)
                {
                    // A step matches when the window itself has the type, or holds a control of
                    // exactly that type anywhere inside it.
                    var c = form.GetType() == kv.Key ? form : FindType(form, kv.Key);
                    if (c == null) continue;
                    if (!since.ContainsKey(form)) since[form] = DateTime.UtcNow;
                    // Checked before done. A window whose step finished but which never closes
                    // still aborts after 40 seconds, with a TimeoutException listing the dialogs
                    // shown. Only the first error is kept.
                    if (DateTime.UtcNow - since[form] > TimeSpan.FromSeconds(40))
                    {
                        Error = Error ?? new TimeoutException(kv.Key.Name + " still open; dialogs shown: " + string.Join(" // ", UiThread.Shown));
                        return DialogResult.Abort;
                    }
                    // The step is finished; wait for the window to close.
                    if (done.Contains(form)) return null;
                    // A step returning false is called again on the next tick. Any exception,
                    // including a failed Assert, is recorded and the window aborted so the run can
                    // end.
                    try { if (kv.Value(c)) done.Add(form); }
                    catch (Exception ex) { Error = Error ?? ex; done.Add(form); return DialogResult.Abort; }
                    // Only the first matching step runs per tick.
                    return null;
                }
                // No scripted control is in this window, so Question decides the answer.
                return Question(form);
            }

            /// <summary>
            /// Searches only the descendants of c, not c itself, for a control of exactly type t.
            /// </summary>
            static Control FindType(Control c, Type t)
            {
                foreach (Control child in c.Controls)
                {
                    if (child.GetType() == t) return child;
                    var f = FindType(child, t);
                    if (f != null) return f;
                }
                return null;
            }
        }

        /// <summary>
        /// Runs one test body on the UI thread inside a fresh host form that is disposed
        /// afterwards. Messages are cleared, Script.Answer is installed, and UiThread.Answer and
        /// BaseFrom.Subscription are restored in finally, even when the body fails. When a step has
        /// recorded an error, the exception the body then hit is swallowed, and the step's error is
        /// thrown wrapped as "step failed". Any other exception passes through unchanged.
        /// </summary>
        static void Run(Script script, Action<Form> test)
        {
            // Shown is locked here as everywhere else in this file where it is read or cleared.
            lock (UiThread.Shown) UiThread.Shown.Clear();
            var old = UiThread.Answer;
            var oldSub = BaseFrom.Subscription;
            UiThread.Answer = script.Answer;
            try
            {
                UiThread.Run(() =>
                {
                    using (var host = new Form())
                        test(host);
                });
            }
            catch (Exception) when (script.Error != null) { }
            finally
            {
                UiThread.Answer = old;
                BaseFrom.Subscription = oldSub;
            }
            if (script.Error != null) throw new Exception("step failed", script.Error);
        }

        /// <summary>Clicks after the current timer tick: a window opened from inside a tick would never be answered.</summary>
        static void Later(object button) => ((Control)(button as Control ?? Application.OpenForms[0])).BeginInvoke(new Action(() =>
        {
            // BeginInvoke queues the click behind the current timer tick. A BarItem is not a
            // Control, so the first open form's handle is used to queue it.
            if (button is DevExpress.XtraBars.BarItem bi) bi.PerformClick(); else ((IButtonControl)button).PerformClick();
        }));

        /// <summary>Clicks (after the tick) once the button shows; false until then.</summary>
        static bool Click(Button b)
        {
            // False until the button has a handle and can be selected (visible and enabled), so
            // the step retries on the next tick. Once true, the queued click will follow.
            if (!b.IsHandleCreated || !b.CanSelect) return false;
            Later(b);
            return true;
        }

        /// <summary>
        /// The step number only labels the timeout message, so a failed wait can be told apart from
        /// the others; the numbers are not an order.
        /// </summary>
        static void Wait(int step, Func<bool> condition)
        {
            try { UiThread.WaitUntil(condition); }
            catch (TimeoutException ex) { throw new TimeoutException("wait " + step + ": " + ex.Message); }
        }

        /// <summary>
        /// A substring match over every message shown since the last clear.
        /// </summary>
        static bool Told(string text) { lock (UiThread.Shown) return UiThread.Shown.Any(s => s.Contains(text)); }

        static string TempDir(string name)
        {
            // Six hex digits of a new Guid keep repeated runs apart. The directory is never
            // removed.
            var d = Path.Combine(Path.GetTempPath(), "minutes_" + name + "_" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(d);
            return d;
        }

        // ---------------- browse ----------------

        [Fact]
        public void Tree_ShowsCategorySubcategoryRecordsWithSttAndDates_DateFilterHidesOthers()
        {
            // Seeds two records: BB1 spans 1..5 March and BB2 spans 11..15 March.
            var s = Seed("Cầu Rạch Miễu");
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                // The tree reloads asynchronously; waiting for the last record makes sure the rows
                // are complete before reading STT.
                WaitRow(uc, s.Name + " BB2");
                // Categories are shown in upper case, so the lookup uses the upper-cased name.
                var cate = Node(uc, (s.Name + " DM").ToUpper());
                Assert.NotNull(cate);
                // STT numbers by position: category "1", its subcategory "1.1", and its second
                // record "1.1.2".
                Assert.Equal("1", cate.GetValue("STT"));
                Assert.Equal("1.1", Node(uc, s.Name + " PL").GetValue("STT"));
                Assert.Equal("1.1.2", Node(uc, s.Name + " BB2").GetValue("STT"));
                // The category spans its records' dates.
                Assert.Equal(new DateTime(2024, 3, 1), Row(uc, cate).StartDate);
                Assert.Equal(new DateTime(2024, 3, 15), Row(uc, cate).EndDate);
                // BB1 runs from 1 to 5 March: 5 - 1 = 4, the difference between the dates rather
                // than a count of both end days.
                Assert.Equal(4, Row(uc, Node(uc, s.Name + " BB1")).NumberOfDays);

                // Date filter 10..20 March: the first record (1..5) hides, the second (11..15) stays.
                var filter = Ui.Get<WF_SQLite.Controls.M_SYVILIO.uc_DateFilter>(uc, "dateFilter");
                // The filter applies only while enabled; the range 10..20 March excludes BB1
                // (1..5) and includes BB2 (11..15).
                Ui.Get<CheckEdit>(filter, "ce_Enable").Checked = true;
                filter.FromDate = new DateTime(2024, 3, 10);
                filter.ToDate = new DateTime(2024, 3, 20);
                Ui.Get<SimpleButton>(filter, "bt_Filter").PerformClick();
                // The node still exists but has no visible index, so the filter hides rows rather
                // than removing them.
                Assert.Equal(-1, Tl(uc).GetVisibleIndexByNode(Node(uc, s.Name + " BB1")));   // no longer a row of the list
                Assert.True(Tl(uc).GetVisibleIndexByNode(Node(uc, s.Name + " BB2")) >= 0);
                // Filtering leaves the current project unchanged.
                Assert.Equal(s.Project, Settings.Default.CurrentProject);
            });
        }

        [Fact]
        public void Tree_PinnedThaoTacKeepsItsWidth_AlsoAfterReload()
        {
            // One record is enough; the test only measures the action column.
            var s = Seed("Đê bao Ô Môn", 1);
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                // Reads the laid-out width from ViewInfo. Single throws if another column has the
                // same caption.
                Func<int> width = () => Tl(uc).ViewInfo.ColumnsInfo.Columns.Single(c => c.Column.Caption == "Thao tác").Bounds.Width;
                Assert.Equal(90, width());   // the designer's width, enough for its five buttons
                // The current data source is kept, so a reload can be detected when a different
                // instance is assigned.
                var shown = Tl(uc).DataSource;
                BarClick(uc, "bbi_refresh");   // "Tải lại"
                UiThread.WaitUntil(() => Tl(uc).DataSource != shown);
                Assert.Equal(90, width());
            });
        }

        [Fact]
        public void StepBar_FromProjectList_ShowsDoneOverTotalAndTheSubcategoryRecords()
        {
            var s = Seed("Kè sông Tiền");
            // The first record is marked done before any screen opens, so the step bar should read
            // one done out of two.
            Call(ct => Svc<IBienBanService>().SetDone(s.Recs[0].Id, ct));
            string caption = null;
            List<string> names = null;
            // uc_Project opens the minutes tree in a modal window, so it is handled as a script
            // step. The step waits for a non-empty list, reads the first step item's caption and
            // the names of IsJob rows, then closes the window.
            var script = new Script().On<uc_BienBan_StepByStep>(uc =>
            {
                if (!(Tl(uc).DataSource is List<BienBanDto> l) || l.Count == 0) return false;
                caption = Ui.Get<StepProgressBar>(uc, "spb_cate").Items.First().ContentBlock1.Caption;
                names = l.Where(x => x.IsJob).Select(x => x.Name).ToList();
                uc.FindForm().Close();
                return true;
            });
            Run(script, host =>
            {
                // uc_Project's "Thực hiện" button on the project's row.
                var prj = new uc_Project { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                var tl = Ui.Get<DevExpress.XtraTreeList.TreeList>(prj, "tl_data");
                // The list shows one page; searching for the project's name brings its row up, as a user would.
                var search = Ui.Get<ButtonEdit>(Ui.Get<WF_SQLite.App.Controls.M_SYVILIOControls.uc_sorting>(prj, "uc_sorting1"), "txt_Search");
                search.Text = s.Name;
                search.PerformClick(search.Properties.Buttons[0]);
                Func<TreeListNode> row = () => tl.GetNodeList().FirstOrDefault(n => (tl.GetDataRecordByNode(n) as ProjectDto)?.Id == s.Project);
                UiThread.WaitUntil(() => row() != null);
                tl.FocusedNode = row();
                var repo = Ui.Get<RepositoryItemButtonEdit>(prj, "repobt_do");
                // The first button of "repobt_do" is clicked on the focused project row; the modal
                // window that opens is handled by the step above.
                typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, repo.Buttons[0] });
            });
            // "1/2": one record done out of the two in the subcategory.
            Assert.Equal("1/2", caption);
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, names);
        }

        // ---------------- categories, subcategories, records ----------------

        [Fact]
        public void Category_AddRefusesEmptyName_ThenAddsEditsAndDeletes()
        {
            var s = Seed("Đường tỉnh 865", 0);
            // phase tracks the two passes of the editor; storedAfterMistake stays -1 unless the
            // warning was seen.
            int phase = 0, storedAfterMistake = -1;
            var script = new Script().On<ucEdit_JobCategory>(uc =>
            {
                // First an empty name: warned, nothing stored; then the name.
                if (phase == 0) { phase = 1; Later(Ui.Get<SimpleButton>(uc, "bt_update")); return false; }
                // Waits for the empty-name warning before continuing.
                if (!Told("Vui lòng nhập tên danh mục")) return false;
                // Seed created one category, so a count of 1 here means the empty save stored
                // nothing.
                storedAfterMistake = Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct)).Count;
                Type(Ui.Get<TextEdit>(uc, "txtName"), "Hồ sơ hoàn công");
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                // New categories appear under their upper-cased name.
                WaitRow(uc, "HỒ SƠ HOÀN CÔNG");
            });
            Assert.Equal(1, storedAfterMistake);
            var added = Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct)).Single(x => x.Name == "Hồ sơ hoàn công");

            // View shows it read-only; Edit through the row's Edit button, then delete through its Delete button.
            bool viewedReadOnly = false;
            // The same editor type opens for View and for Edit. The step waits until the name is
            // loaded and branches on Mode: View records ReadOnly and closes, Edit renames and
            // saves.
            script = new Script().On<ucEdit_JobCategory>(uc =>
            {
                var name = Ui.Get<TextEdit>(uc, "txtName");
                if ((name.EditValue as string) != "Hồ sơ hoàn công") return false;
                if (uc.Mode == ActionTypeEnum.View) { viewedReadOnly = name.ReadOnly; uc.FindForm().Close(); return true; }
                Assert.False(name.ReadOnly);
                Type(name, "Hồ sơ quyết toán");
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, "HỒ SƠ HOÀN CÔNG"), "repoBe_Category", ButtonActionTypeEnum.View);
                // The View window is modal, so by the time RowButton returns the step has already
                // run and closed it.
                Assert.True(viewedReadOnly);
                RowButton(uc, Node(uc, "HỒ SƠ HOÀN CÔNG"), "repoBe_Category", ButtonActionTypeEnum.Edit);
                WaitRow(uc, "HỒ SƠ QUYẾT TOÁN");
                // Delete is given the renamed row, since the old name no longer exists after the
                // edit.
                RowButton(uc, Node(uc, "HỒ SƠ QUYẾT TOÁN"), "repoBe_Category", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "HỒ SƠ QUYẾT TOÁN", false);
            });
            Assert.True(Told("Đã xóa Danh mục!"));
            // The deleted category is gone from the service as well as from the tree.
            Assert.DoesNotContain(Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct)), x => x.Id == added.Id);
        }

        /// <summary>"CHỌN PHƯƠNG THỨC NHẬP LIỆU": Yes = read a folder, No = by hand.</summary>
        static Func<Form, DialogResult?> Method(DialogResult choice) => f => f.Text == "Lựa chọn" && Find<SimpleButton>(f)?.Text is string t && (t == "ĐỌC THƯ MỤC" || t == "NHẬP THỦ CÔNG" || f.Controls.OfType<FlowLayoutPanel>().Any()) ? choice : DialogResult.Yes;

        [Fact]
        public void Subcategory_AddByHandEditAndDelete()
        {
            var s = Seed("Cống Cái Lớn", 0);
            string shownCategory = null, shownProject = null;
            // Adding on a category row first asks for the input method; No leads to the by-hand
            // subcategory editor.
            var script = new Script { Question = Method(DialogResult.No) }.On<ucEdit_JobSubCategory>(uc =>
            {
                shownCategory = Ui.Get<TextEdit>(uc, "txtCategory").EditValue as string;
                shownProject = Ui.Get<TextEdit>(uc, "txtParent").EditValue as string;
                // Waits until the editor has filled its category box, then records it and the
                // parent box.
                if (shownCategory == null) return false;
                Type(Ui.Get<TextEdit>(uc, "txtName"), "Nghiệm thu vật liệu");
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, (s.Name + " DM").ToUpper()), "repoBe_Category", ButtonActionTypeEnum.Add);
                WaitRow(uc, "Nghiệm thu vật liệu");
            });
            Assert.Equal(s.Name + " DM", shownCategory);
            // The parent box is only checked to start with the project name.
            Assert.StartsWith(s.Name, shownProject);
            var sub = Call(ct => Svc<IJobSubCategoryService>().GetAllByCategoryId(s.Cate, ct)).Single(x => x.Name == "Nghiệm thu vật liệu");

            // The second script waits for the stored name before renaming, since the editor loads
            // asynchronously.
            script = new Script().On<ucEdit_JobSubCategory>(uc =>
            {
                if ((Ui.Get<TextEdit>(uc, "txtName").EditValue as string) != "Nghiệm thu vật liệu") return false;
                Type(Ui.Get<TextEdit>(uc, "txtName"), "Nghiệm thu vật liệu đầu vào");
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, "Nghiệm thu vật liệu"), "repoBe_SubCategory", ButtonActionTypeEnum.Edit);
                WaitRow(uc, "Nghiệm thu vật liệu đầu vào");
                // The delete is issued on the renamed row and waits for it to leave the tree.
                RowButton(uc, Node(uc, "Nghiệm thu vật liệu đầu vào"), "repoBe_SubCategory", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "Nghiệm thu vật liệu đầu vào", false);
            });
            Assert.DoesNotContain(Call(ct => Svc<IJobSubCategoryService>().GetAllByCategoryId(s.Cate, ct)), y => y.Id == sub.Id);
        }

        [Fact]
        public void Record_AddWithNewTypeFromTypeEditor_EditOpensDocument_Delete()
        {
            var s = Seed("Nhà văn hóa xã", 1);
            var typeName = "Nghiệm thu công việc " + Guid.NewGuid().ToString("N").Substring(0, 4);
            int phase = 0;
            // Adding on a subcategory row also asks for the input method; No opens ucEdit_BienBan
            // by hand. Two steps are registered because the type editor opens as its own modal
            // window on top of it.
            var script = new Script { Question = Method(DialogResult.No) }
                .On<ucEdit_BienBan>(uc =>
                {
                    if (phase == 0)
                    {
                        // Waits until the record editor has loaded its subcategory.
                        if (Ui.Get<TextEdit>(uc, "txtSubCategory").EditValue == null) return false;
                        // The "+" button opens the minutes-type editor; the type added there is chosen.
                        phase = 1;
                        // The click is queued with Later: a window opened from inside a tick would
                        // never be answered.
                        Later(Ui.Get<SimpleButton>(uc, "bt_AddLoaiBienBan"));
                        return false;
                    }
                    // Waits until the new type is selected, which happens after the type editor
                    // has saved and closed.
                    if ((Ui.Get<LookUpEdit>(uc, "lke_LoaiBienBan").EditValue as string) != typeName) return false;
                    Type(Ui.Get<TextEdit>(uc, "txtName"), "Nghiệm thu cốt thép móng");
                    Type(Ui.Get<DateEdit>(uc, "de_StartDate"), new DateTime(2024, 4, 1));
                    // April 1 to 3, read back as EndDate below.
                    Type(Ui.Get<DateEdit>(uc, "de_EndDate"), new DateTime(2024, 4, 3));
                    Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                    return true;
                })
                .On<ucEdit_LoaiBienBan>(uc =>
                {
                    Type(Ui.Get<TextEdit>(uc, "txtName"), typeName);
                    Type(Ui.Get<TextEdit>(uc, "txtCode"), "NTCV");
                    Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                    return true;
                });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, s.Name + " PL"), "repoBe_SubCategory", ButtonActionTypeEnum.Add);
                WaitRow(uc, "Nghiệm thu cốt thép móng");
            });
            var rec = Tree(s).Single(x => x.Name == "Nghiệm thu cốt thép móng");
            Assert.Equal(typeName, rec.LoaiBienBanName);
            Assert.Equal(new DateTime(2024, 4, 3), rec.EndDate);
            Assert.Contains(Call(ct => Svc<ILoaiBienBanService>().GetAll(ct)), t => t.Name == typeName && t.Code == "NTCV");

            // Edit opens the record's document; Delete removes the record.
            string shownText = null;
            // Edit opens the record's document in a modal FormBienBanOfCongTac. The step waits
            // until the text is loaded, keeps it and disposes the window.
            script = new Script().On<FormBienBanOfCongTac>(f =>
            {
                var re = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(f, "richEditControl1");
                if (!re.Document.Text.Contains("[Tên dự án]")) return false;
                shownText = re.Document.Text;
                f.Dispose();
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, s.Name + " BB1"), "repoBe_Species", ButtonActionTypeEnum.Edit);
                // Delete runs after the Edit call has returned, on the record added above, so the
                // seeded record is untouched.
                RowButton(uc, Node(uc, "Nghiệm thu cốt thép móng"), "repoBe_Species", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "Nghiệm thu cốt thép móng", false);
            });
            Assert.Contains("Biên bản 1 của dự án", shownText);
            Assert.DoesNotContain(Tree(s), x => x.Id == rec.Id);
        }

        [Fact]
        public void Attachments_OpenForTheRecord()
        {
            var s = Seed("Kênh Xáng", 1);
            // A fixed name in the temp folder; the upload reads the file from this path.
            var file = Path.Combine(Path.GetTempPath(), "bb-dinh-kem.txt");
            File.WriteAllText(file, "đính kèm");
            var rq = new QLTN.Application.Dtos.Attachment.AttachmentRequestViewModel { Type = QLTN.Domain.Enums.ChatHub.FileManageTypeEnum.Document, ParentId = s.Recs[0].Id, files = new List<FileViewModel> { new FileViewModel { Id = Guid.NewGuid(), FileName = "bb-dinh-kem.txt" } } };
            // The attachment's parent is the seeded record, and the file id is passed as a string.
            // The upload must finish before the tree loads so that the file count shows.
            Call(ct => Svc<WF_SQLite.Interfaces.Attachment.IAttachmentService>().UploadFileFromRequest(rq, file, rq.files[0].Id.ToString(), 5, ct));
            string title = null;
            var script = new Script().On<PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment>(uc =>
            {
                // The attachment list window is ready once its tree is enabled; its title is kept
                // and the window closed.
                if (!Ui.Get<DevExpress.XtraTreeList.TreeList>(uc, "tl_data").Enabled) return false;
                title = uc.FindForm().Text;
                uc.FindForm().Close();
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                // The file column shows the attachment count as text: "1" for the single upload.
                Assert.Equal("1", Node(uc, s.Name + " BB1").GetDisplayText(Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "tlCol_File")));
                Tl(uc).FocusedNode = Node(uc, s.Name + " BB1");
                // A click at the centre of the record's file cell opens the attachment window.
                Ui.ClickCell(Tl(uc), Node(uc, s.Name + " BB1"), Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "tlCol_File"), c => new System.Drawing.Point(c.X + c.Width / 2, c.Y + c.Height / 2));
            });
            Assert.Equal("File đính kèm_" + s.Name + " BB1", title);
        }

        // ---------------- the record's document ----------------

        [Fact]
        public void Document_InsertBookmarkSaveAndTemplateSettings()
        {
            var s = Seed("Trạm bơm Phú Định", 1);
            // Bookmark names get a random suffix so repeated runs do not collide. The display name
            // is what the inserted text shows, in brackets.
            var bm = new BookmarkDto { Id = Guid.NewGuid(), TenBookmark = "NgayKhoiCong_" + Guid.NewGuid().ToString("N").Substring(0, 4), TenHienThi = "Ngày khởi công", Content = "{StartDate}" };
            Call(ct => Svc<IBookmarkService>().Create(bm, ct));
            var sys = new BookmarkDto { Id = Guid.NewGuid(), TenBookmark = "SYS_NgayIn_" + Guid.NewGuid().ToString("N").Substring(0, 4), TenHienThi = "Ngày in", Content = "{PrintDate}" };
            Call(ct => Svc<IBookmarkService>().Create(sys, ct));
            // A template group to tick in the save settings.
            var nhom = new BienBan_NhomMauDto { Id = Guid.NewGuid(), NhomMau = "Nhóm mẫu " + Guid.NewGuid().ToString("N").Substring(0, 4) };
            Call(ct => Svc<IBienBan_NhomMauService>().Create(nhom, ct));
            // Three dialogs answered in turn: the save-as dialog gets btn_SaveNew; the save
            // settings get a name, the third scope option (index 2) and this group; the settings
            // window gets "bt_HoanThanh". Click returns false until each button can be selected.
            var script = new Script()
                .On<Frm_SaveBienBan>(f => Click(Ui.Get<Button>(f, "btn_SaveNew")))
                .On<FormSettingSaveBienBan>(f =>
                {
                    // The template's name, the third scope (its group list shows), only our group checked.
                    Ui.Get<TextEdit>(f, "txt_Name").EditValue = "Mẫu nghiệm thu bơm";
                    Ui.Get<RadioGroup>(f, "rg_PhamVi").SelectedIndex = 2;
                    Ui.Get<CheckedComboBoxEdit>(f, "cbNhomMau").EditValue = nhom.Id;
                    return Click(Ui.Get<Button>(f, "btn_Save"));
                })
                .On<XtraForm_CaiDatBienBan>(f => Click(Ui.Get<SimpleButton>(f, "bt_HoanThanh")));
            Run(script, host =>
            {
                // As the menu's "Biên bản Hệ thống": the records list, then one record opened.
                var uc = new FormBienBanOfCongTac(isUpdate: false, projectId: null, null, "Biên bản hệ thống") { Dock = DockStyle.Fill, Parent = host };
                host.Size = new System.Drawing.Size(1400, 800);
                host.Show();
                var gc = Ui.Get<DevExpress.XtraGrid.GridControl>(uc, "gc_BienBan");
                // Waits for the grid to list the seeded record before focusing it.
                Wait(1, () => (gc.DataSource as List<BienBanDto>)?.Any(x => x.Id == s.Recs[0].Id) == true);
                // The index into the data source is used as the row handle.
                Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "gv_BienBan").FocusedRowHandle = ((List<BienBanDto>)gc.DataSource).FindIndex(x => x.Id == s.Recs[0].Id);
                var re = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(uc, "richEditControl1");
                // Focusing the row loads its document into the editor; waiting for its text makes
                // sure inserts go into that document.
                Wait(2, () => re.Document.Text.Contains("Biên bản 1"));

                // The bookmark pane: pick the bookmark, its button puts it at the caret.
                Ui.Get<SimpleButton>(uc, "bt_InsertBookmark").PerformClick();
                var ins = Ui.Get<WF_SQLite.FormInsertBookMask>(uc, "insertBookMask");
                var igv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(ins, "gridView");
                // The bookmark pane loads its list asynchronously; the row is chosen only once the
                // new bookmark is listed.
                Wait(3, () => Enumerable.Range(0, igv.RowCount).Any(i => (igv.GetRow(i) as BookmarkDto)?.Id == bm.Id));
                igv.FocusedRowHandle = Enumerable.Range(0, igv.RowCount).First(i => (igv.GetRow(i) as BookmarkDto)?.Id == bm.Id);
                RepoClick(Ui.Get<RepositoryItemButtonEdit>(ins, "btn_InsertBookMark"));
                // Inserting creates a Word bookmark under TenBookmark and shows the display name
                // in brackets.
                Assert.NotNull(re.Document.Bookmarks[bm.TenBookmark]);
                Assert.Contains("[Ngày khởi công]", re.Document.Text);
                // The "Hệ thống" group, chosen by a click on its item, lists and inserts the system bookmark.
                Ui.Get<RadioGroup>(ins, "radioGroup1").Controls[0].Controls.OfType<RadioButton>().Single(r => r.Text == "Hệ thống").PerformClick();
                Wait(31, () => Enumerable.Range(0, igv.RowCount).Any(i => (igv.GetRow(i) as BookmarkDto)?.Id == sys.Id));
                igv.FocusedRowHandle = Enumerable.Range(0, igv.RowCount).First(i => (igv.GetRow(i) as BookmarkDto)?.Id == sys.Id);
                RepoClick(Ui.Get<RepositoryItemButtonEdit>(ins, "btn_InsertBookMark"));
                Assert.NotNull(re.Document.Bookmarks[sys.TenBookmark]);

                // "Lưu mẫu" (Frm_SaveBienBan OK) saves the document to the record.
                Ui.Get<SimpleButton>(uc, "bt_SaveTemplate").PerformClick();
                Wait(4, () => Told("Đã lưu biên bản"));
                // "Cài đặt lưu": the record joins the chosen group under the template's name; then "Cài đặt biên bản".
                Ui.Get<SimpleButton>(uc, "bt_SettingSave").PerformClick();
                Wait(5, () => QLTN.Infrastructure.Helpers.BienBanHelper.GetAllBienBanCaiDatByLoaiBienBan(null)
                    .Any(x => x.BienBanId == s.Recs[0].Id && x.NhomMauId == nhom.Id && x.Name == "Mẫu nghiệm thu bơm"));
                Ui.Get<SimpleButton>(uc, "bt_CaiDat").PerformClick();
                Wait(6, () => Told("Đã cập nhật cài đặt biên bản"));
            });
            // The stored document now carries the bookmark.
            var file = Download(Call(ct => Svc<IBienBanService>().GetById(s.Recs[0].Id, ct)).FilePath);
            Assert.Contains("[Ngày khởi công]", DocxText(file));
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file, false))
                Assert.Contains(doc.MainDocumentPart.Document.Body.Descendants<W.BookmarkStart>(), b => b.Name == bm.TenBookmark);
        }

        [Fact]
        public void TemplateSettings_AddGroupThenTickTheRecordsItUses()
        {
            var s = Seed("Kè Bến Lức", 1);
            // The second entry of lsLoaiBienBan. The record is given this type so that it appears
            // in that type's list in the settings grid.
            var loai = QLTN.Application.CommonConstants.lsLoaiBienBan[1];
            s.Recs[0].LoaiBienBanName = loai;
            Call(ct => Svc<IBienBanService>().Update(s.Recs[0], ct));
            var nhom = "Nhóm mẫu " + Guid.NewGuid().ToString("N").Substring(0, 4);
            int phase = 0;
            var script = new Script
            {
                // "Nhập tên nhóm biên bản mới": the new group's name.
                Question = f => { if (f.Text != "Nhập tên") return DialogResult.Yes; f.Controls.OfType<TextBox>().Single().Text = nhom; return DialogResult.OK; },
            }.On<XtraForm_CaiDatBienBan>(f =>
            {
                var gv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gv_CaiDatBienBan");
                Func<int> row = () => Enumerable.Range(0, gv.RowCount).Where(i => (gv.GetRowCellValue(i, "NhomMau") as string) == nhom).DefaultIfEmpty(-1).First();
                // Phase 0 queues the add-group click, which opens the prompt answered by Question.
                if (phase == 0) { phase = 1; Later(Ui.Get<SimpleButton>(f, "bt_CaiDatNhomNhomMau")); return false; }
                if (phase == 1)
                {
                    // Phase 1 waits for the new group's row, then selects the record type so the
                    // grid lists that type's records.
                    if (row() < 0) return false;
                    phase = 2;
                    Ui.Get<ComboBox>(f, "cbb_LoaiBB").SelectedItem = loai;
                    return false;
                }
                if (phase == 2)
                {
                    var col = gv.Columns.ColumnByFieldName("BienBan");
                    // Phase 2 waits until the BienBan column's drop-down lists the seeded record,
                    // then ticks it by its Id as a string in the cell's active editor.
                    if (row() < 0 || !((col?.ColumnEdit as RepositoryItemCheckedComboBoxEdit)?.DataSource is List<BienBanDto> l && l.Any(x => x.Id == s.Recs[0].Id))) return false;
                    // The group's cell: tick the record in its drop-down, then "Hoàn thành".
                    gv.FocusedRowHandle = row();
                    gv.FocusedColumn = col;
                    gv.ShowEditor();
                    ((CheckedComboBoxEdit)gv.ActiveEditor).EditValue = s.Recs[0].Id.ToString();
                    return Click(Ui.Get<SimpleButton>(f, "bt_HoanThanh"));
                }
                return false;
            });
            Run(script, host =>
            {
                Settings.Default.CurrentProject = s.Project;
                // Opened for the project with the record id. An enabled bt_SettingSave shows the
                // screen has loaded.
                var uc = new FormBienBanOfCongTac(false, s.Project, null, "Biên bản", s.Recs[0].Id) { Dock = DockStyle.Fill, Parent = host };
                host.Size = new System.Drawing.Size(1400, 800);
                host.Show();
                Wait(1, () => Ui.Get<SimpleButton>(uc, "bt_SettingSave").Enabled);
                Ui.Get<SimpleButton>(uc, "bt_CaiDat").PerformClick();
            });
            Assert.True(Told("Đã cập nhật cài đặt biên bản"));
            var stored = Call(ct => Svc<IBienBan_NhomMauService>().GetAll(ct)).Single(x => x.NhomMau == nhom);
            // The stored group links to the record by its Id.
            Assert.Contains(QLTN.Infrastructure.Helpers.BienBanHelper.GetAllBienBanCaiDatByLoaiBienBan(null), x => x.NhomMauId == stored.Id && x.BienBanId == s.Recs[0].Id);
        }

        // ---------------- tree jobs: done, reorder, delete, sizes, copy, defaults ----------------

        static Control Grid(Control uc)
        {
            // TreeList's non-public "host" holds the inner grid control that receives mouse
            // events; its coordinates are the ones CellPoint returns.
            var host = typeof(DevExpress.XtraTreeList.TreeList).GetField("host", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Tl(uc));
            return (Control)host.GetType().GetField("Grid").GetValue(host);
        }

        /// <summary>The middle of a node's name cell, in the tree's grid coordinates.</summary>
        static System.Drawing.Point CellPoint(Control uc, TreeListNode node)
        {
            var tl = Tl(uc);
            // Scrolls the node into view, since rows outside the view have no view info; First
            // throws otherwise.
            tl.MakeNodeVisible(node);
            var vi = tl.ViewInfo;
            var row = vi.RowsInfo.Rows.First(r => r.Node == node);
            var col = vi.ColumnsInfo.Columns.First(c => c.Column == Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "colName"));
            return new System.Drawing.Point(col.Bounds.Left + col.Bounds.Width / 2, row.Bounds.Top + row.Bounds.Height / 2);
        }

        /// <summary>Right-clicks a row and clicks the context menu's item of that caption.</summary>
        static void ContextMenu(Control uc, TreeListNode node, string caption)
        {
            var tl = Tl(uc);
            var p = CellPoint(uc, node);
            tl.FocusedNode = node;
            DevExpress.Utils.Menu.DXPopupMenu menu = null;
            // The handler keeps the built menu and sets Allow to false, so no popup is shown to
            // block the UI thread. It is removed again after the call.
            DevExpress.XtraTreeList.PopupMenuShowingEventHandler grab = (s, e) => { menu = e.Menu; e.Allow = false; };
            tl.PopupMenuShowing += grab;
            // OnGridMouseUpMenu is non-public; a right mouse-up at the cell point builds the menu
            // as a real right-click would.
            typeof(DevExpress.XtraTreeList.TreeList).GetMethod("OnGridMouseUpMenu", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tl, new object[] { Grid(uc), new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0) });
            tl.PopupMenuShowing -= grab;
            Assert.NotNull(menu);
            // Only items of the "Hoàn thành" submenu can be reached; Single throws if a caption is
            // missing or repeated.
            var sub = menu.Items.OfType<DevExpress.Utils.Menu.DXSubMenuItem>().Single(x => x.Caption == "Hoàn thành");
            sub.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Single(x => x.Caption == caption).PerformClick();
        }

        /// <summary>A record's IsDone, as the stand-in stores it (the program's DTO does not carry it).</summary>
        static bool CusGet(Guid id)
        {
            // Reads the record as raw JSON, since the DTO has no IsDone. It returns true only when
            // the field is present and true.
            var r = Task.Run(() => WF_SQLite.API.Helpers.CusHttpClient.InstanceCustomer.MGetAsync<Newtonsoft.Json.Linq.JObject>($"BienBan/getbyId/{id}")).Result;
            return r.Dto?["IsDone"]?.ToObject<bool>() == true;
        }

        [Fact]
        public void MarkDone_OnlyThisOne_ThenWithAllAbove()
        {
            var s = Seed("Cầu Mỹ Thuận 3", 3);
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                // Marks BB2 alone: BB1 and BB3 must stay not done.
                ContextMenu(uc, Node(uc, s.Name + " BB2"), "Chỉ biên bản đã chọn");
                Wait(7, () => Told("Đã đánh dấu hoàn thành"));
                Assert.True(CusGet(s.Recs[1].Id));
                Assert.False(CusGet(s.Recs[0].Id));
                Assert.False(CusGet(s.Recs[2].Id));
                // Messages are cleared so the second wait cannot be satisfied by the first
                // message.
                lock (UiThread.Shown) UiThread.Shown.Clear();
                // BB3 with everything above it: all three end up done.
                ContextMenu(uc, Node(uc, s.Name + " BB3"), "Biên bản đã chọn và tất cả biên bản phía trên");
                Wait(8, () => Told("Đã đánh dấu hoàn thành"));
            });
            Assert.All(s.Recs, r => Assert.True(CusGet(r.Id)));
        }

        [Fact]
        public void Arrange_DragRecordUpAndSave_StoresNewOrder()
        {
            var s = Seed("Bệnh viện huyện", 3);
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                var bt = Ui.Get<DevExpress.XtraBars.BarToggleSwitchItem>(uc, "btsi_arrangement");
                // Arrange mode hides the action column.
                bt.Checked = true;
                Assert.False(Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "tlcol_Action").Visible);
                // Drag the third record onto the first: it takes the first place.
                var grid = Grid(uc);
                var target = grid.PointToScreen(CellPoint(uc, Node(uc, s.Name + " BB1")));
                // The data object is keyed by TreeListNode's full type name and carries BB3, as a
                // node drag would.
                var data = new DataObject(typeof(TreeListNode).FullName, Node(uc, s.Name + " BB3"));
                // Drag events take screen coordinates, so BB1's cell point is converted from grid
                // coordinates.
                var drop = new DragEventArgs(data, 0, target.X, target.Y, DragDropEffects.Move, DragDropEffects.Move);
                // OnDragDrop is non-public; invoking it drops BB3 onto BB1. Dropped confirms the
                // tree handled the drop.
                typeof(DevExpress.XtraTreeList.TreeList).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tl(uc), new object[] { drop });
                Assert.True(Tl(uc).Dropped);
                BarClick(uc, "bbi_saveArrangement");
                // Saving switches arrange mode off; the pump then gives the save time to reach the
                // service.
                Wait(9, () => !bt.Checked);
                UiThread.Pump(500);
            });
            var order = Tree(s).Where(x => x.Id != Guid.Empty).OrderBy(x => x.SortId).Select(x => x.Name).ToList();
            // BB3 moves to first place and the others shift down: BB3, BB1, BB2, so BB1 now has
            // SortId 2.
            Assert.Equal(new[] { s.Name + " BB3", s.Name + " BB1", s.Name + " BB2" }, order);
            Assert.Equal(s.Name + " BB1", Tree(s).Single(x => x.SortId == 2).Name);
        }

        [Fact]
        public void DeleteChecked_RemovesCheckedRecordsAndSubcategory()
        {
            var s = Seed("Chợ Bến Lức", 2);
            // A second, empty subcategory. Checking it tests that subcategories are deleted along
            // with records.
            var other = new JobSubCategoryDto { Id = Guid.NewGuid(), CategoryId = s.Cate, Name = s.Name + " PL2", SortId = 2 };
            Call(ct => Svc<IJobSubCategoryService>().Create(other, ct));
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                WaitRow(uc, other.Name);
                Tl(uc).SetNodeCheckState(Node(uc, s.Name + " BB1"), CheckState.Checked);
                Tl(uc).SetNodeCheckState(Node(uc, other.Name), CheckState.Checked);
                BarClick(uc, "bbi_delete");
                // The empty subcategory disappearing shows that the delete has reloaded the tree.
                WaitRow(uc, other.Name, false);
            });
            var left = Tree(s);
            Assert.DoesNotContain(left, x => x.Name == s.Name + " BB1" || x.SubCategoryId == other.Id);
            // BB2 was not checked and remains.
            Assert.Contains(left, x => x.Name == s.Name + " BB2");
        }

        [Fact]
        public void Recalc_SetsStoredSizesFromTheFiles()
        {
            var s = Seed("Trường THCS An Lạc", 1);
            var rec = Call(ct => Svc<IBienBanService>().GetById(s.Recs[0].Id, ct));
            var real = rec.FileSize;
            // The stored size is overwritten with 1, so the recalculation has to read the real
            // file to restore it.
            rec.FileSize = 1;
            Call(ct => Svc<IBienBanService>().Update(rec, ct));
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                BarClick(uc, "bbi_recal");
                Wait(10, () => Told("Đã tính lại dung lượng biên bản"));
            });
            // More than 100 bytes shows the original value came from a real .docx.
            Assert.True(real > 100);
            Assert.Equal(real, Call(ct => Svc<IBienBanService>().GetById(s.Recs[0].Id, ct)).FileSize);
        }

        [Fact]
        public void Copy_CheckedRecordsToAnotherSubcategoryThroughThePicker()
        {
            var s = Seed("Nhà máy nước Tân Hiệp", 2);
            var dest = new JobSubCategoryDto { Id = Guid.NewGuid(), CategoryId = s.Cate, Name = s.Name + " PL đích", SortId = 2 };
            Call(ct => Svc<IJobSubCategoryService>().Create(dest, ct));
            var cate2 = new JobCategoryDto { Id = Guid.NewGuid(), ProjectId = s.Project, Name = s.Name + " DM2", SortId = 2 };
            Call(ct => Svc<IJobCategoryService>().Create(cate2, ct));
            var other = new JobSubCategoryDto { Id = Guid.NewGuid(), CategoryId = cate2.Id, Name = s.Name + " PL khác", SortId = 1 };
            Call(ct => Svc<IJobSubCategoryService>().Create(other, ct));
            bool twoTried = false;
            // The copy target picker is another uc_BienBan_StepByStep in a modal window. It shows
            // only categories and subcategories (no IsJob rows).
            var script = new Script().On<uc_BienBan_StepByStep>(picker =>
            {
                // The picker lists categories and subcategories only; one subcategory is chosen.
                var node = Node(picker, dest.Name);
                if (node == null) return false;
                Assert.DoesNotContain(Nodes(picker), n => Row(picker, n).IsJob);
                // First try: two subcategories of different categories are checked, which must
                // give a warning and copy nothing.
                if (!twoTried)
                {
                    // First two subcategories of different categories: a warning, nothing copied.
                    Tl(picker).SetNodeCheckState(node, CheckState.Checked);
                    Tl(picker).SetNodeCheckState(Node(picker, other.Name), CheckState.Checked);
                    twoTried = true;
                    Later(Ui.Get<SimpleButton>(picker, "simpleButton2"));
                    return false;
                }
                // After the warning, the step confirms nothing was copied, unchecks the second
                // subcategory and confirms again with only the destination.
                if (!Told("Lưu ý: Vui lòng chọn danh mục con để sao chép")) return false;
                Assert.DoesNotContain(Tree(s), x => x.Id != Guid.Empty && (x.SubCategoryId == dest.Id || x.SubCategoryId == other.Id));
                Tl(picker).SetNodeCheckState(Node(picker, other.Name), CheckState.Unchecked);
                Later(Ui.Get<SimpleButton>(picker, "simpleButton2"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                WaitRow(uc, other.Name);
                Tl(uc).SetNodeCheckState(Node(uc, s.Name + " BB1"), CheckState.Checked);
                Tl(uc).SetNodeCheckState(Node(uc, s.Name + " BB2"), CheckState.Checked);
                BarClick(uc, "bbi_copy");
                Wait(11, () => Told("Đã sao chép biên bản"));
            });
            var copies = Tree(s).Where(x => x.SubCategoryId == dest.Id && x.Id != Guid.Empty).Select(x => x.Name).OrderBy(x => x).ToList();
            // Both copies keep their names under the destination subcategory.
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, copies);
        }

        [Fact]
        public void Defaults_ProjectBecomesProcessDefault_AnotherProjectTakesThem()
        {
            var s = Seed("Khu tái định cư", 2);
            // A second project of the same process, which takes the defaults later.
            var second = new ProjectDto { Id = Guid.NewGuid(), Name = s.Name + " 2", ProjectManagementProcessId = s.Process };
            Call(ct => Svc<IProjectService>().Create(second, ct));
            var script = new Script().On<WF_SQLite.Controls.uc_GetDefaultDocument>(uc =>
            {
                // The defaults window is ready once bt_All exists. The pump lets it finish loading
                // before the click is queued.
                if (Ui.Get<SimpleButton>(uc, "bt_All") == null) return false;
                UiThread.Pump(300);
                Later(Ui.Get<SimpleButton>(uc, "bt_All"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                BarClick(uc, "bbi_setToProcess");
                Wait(12, () => Told("Đã cài biên bản mặc định"));
            });
            var defaults = Call(ct => Svc<IBienBanService>().GetAllByProcessId(s.Process, ct));
            // The project's records became the process defaults.
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, defaults.Where(x => x.Id != Guid.Empty).Select(x => x.Name));

            // The same script is reused, since done and since are kept per window and the new
            // windows are fresh ones.
            Run(script, host =>
            {
                // Here the current project is set after the control is created, so the wait below
                // checks that it picked up the second project.
                var uc = new uc_BienBan_StepByStep { CustomType = JobTypeEnum.PROJECT, Dock = DockStyle.Fill, Parent = host };
                Settings.Default.CurrentProject = second.Id;
                host.Show();
                Wait(13, () => uc.ParentEditValue == second.Id);
                BarClick(uc, "bbi_getFromProcess");
                WaitRow(uc, s.Name + " BB2");
            });
            Assert.True(Told("Đã khôi phục biên bản mặc định"));
            var taken = Tree(new Seeded { Project = second.Id });
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, taken.Where(x => x.Id != Guid.Empty).Select(x => x.Name));
            Assert.Equal((s.Name + " DM"), taken[0].CategoryName);
            // The second project gets new records with the same names and category, not the seeded
            // records themselves.
            Assert.DoesNotContain(taken, x => s.Recs.Any(r => r.Id == x.Id));
        }

        // ---------------- folder import ----------------

        static void WriteDocx(string folder, string name, string text)
        {
            // Creates any missing folders along the path, so nested category/subcategory folders
            // can be written at once.
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, name + ".docx"), Docx(text));
        }

        [Fact]
        public void FolderImport_Root_CreatesCategoriesSubcategoriesAndRecords_OverwriteOnlyWhenAsked()
        {
            // The root folder holds category folders, each with subcategory folders, each with
            // .docx records. Two records are new; one matches the existing BB1.
            var s = Seed("Đê bao Ô Môn", 1);
            var root = TempDir("root");
            WriteDocx(Path.Combine(root, "Chuẩn bị đầu tư", "Khảo sát"), "Báo cáo khảo sát", "Khảo sát địa hình");
            WriteDocx(Path.Combine(root, "Chuẩn bị đầu tư", "Thiết kế"), "Thuyết minh", "Thiết kế cơ sở");
            WriteDocx(Path.Combine(root, s.Name + " DM", s.Name + " PL"), s.Name + " BB1", "Bản mới của BB1");
            int phase = 0;
            // The same step serves both runs. Phase 0 waits for the preview, checks it, sets
            // ForceReplace and saves. With overwrite off, phase 1 closes the window once the
            // refusal is shown; with overwrite on it keeps returning false and leaves the window
            // to itself.
            Func<bool, Script> import = overwrite => new Script { Folder = () => root }.On<uc_ImportFile>(uc =>
            {
                if (phase == 0)
                {
                    if (!(Ui.Get<DevExpress.XtraTreeList.TreeList>(uc, "tl_data").DataSource is List<BienBanDto> l) || l.Count == 0) return false;
                    Assert.Equal(3, uc.Files.Count);
                    // The count depends on run order: the first run (no overwrite) sees "Chuẩn bị
                    // đầu tư" as new, and by the second run it already exists.
                    Assert.Equal(overwrite ? 0 : 1, uc.Categories.Count(x => x.IsNew));
                    Ui.Get<DevExpress.XtraBars.BarCheckItem>(uc, "bci_ForceReplace").Checked = overwrite;
                    phase = 1;
                    Later(Ui.Get<DevExpress.XtraBars.BarItem>(uc, "bbi_update"));
                    return false;
                }
                if (!overwrite && Told("không được ghi đè")) { uc.FindForm().Close(); return true; }
                return false;
            });
            Run(import(false), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                BarClick(uc, "bbi_folderImport");
            });
            // Without overwrite, the existing BB1 is counted and skipped.
            Assert.True(Told("Có 1 biên bản đã tồn tại"));
            var tree = Tree(s);
            Assert.Contains(tree, x => x.CategoryName == "Chuẩn bị đầu tư" && x.SubCategoryName == "Khảo sát" && x.Name == "Báo cáo khảo sát");
            Assert.Contains(tree, x => x.SubCategoryName == "Thiết kế" && x.Name == "Thuyết minh");
            Assert.Contains("Khảo sát địa hình", DocxText(Download(tree.Single(x => x.Name == "Báo cáo khảo sát").FilePath)));
            // BB1's stored document still has its old text.
            Assert.DoesNotContain("Bản mới", DocxText(Download(tree.Single(x => x.Name == s.Name + " BB1").FilePath)));

            // phase is reset because both runs share the variable.
            phase = 0;
            Run(import(true), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                WaitRow(uc, "Thuyết minh");
                BarClick(uc, "bbi_folderImport");
                Wait(14, () => Told("Cập nhật dữ liệu thành công!"));
            });
            tree = Tree(s);
            // Overwriting replaces rather than duplicates: each name is stored once.
            Assert.Single(tree, x => x.Name == s.Name + " BB1");
            Assert.Single(tree, x => x.Name == "Báo cáo khảo sát");
            // The overwritten BB1 now carries the new text.
            Assert.Contains("Bản mới của BB1", DocxText(Download(tree.Single(x => x.Name == s.Name + " BB1").FilePath)));
        }

        [Fact]
        public void FolderImport_AtCategoryAndAtSubcategory()
        {
            var s = Seed("Cảng cá Trần Đề", 0);
            var catFolder = TempDir("cate");
            WriteDocx(Path.Combine(catFolder, "Nghiệm thu giai đoạn"), "Nghiệm thu móng", "Móng cọc");
            var subFolder = TempDir("sub");
            WriteDocx(subFolder, "Nhật ký thi công", "Nhật ký");
            File.WriteAllText(Path.Combine(subFolder, "ghi chú.txt"), "không nhập");
            // The captured folder variable is switched between the two imports, so one script
            // answers both.
            string folder = catFolder;
            // Yes on the input-method chooser picks folder reading.
            var script = new Script { Folder = () => folder, Question = Method(DialogResult.Yes) }.On<uc_ImportFile>(uc =>
            {
                if (uc.Files.Count == 0) return false;
                Later(Ui.Get<DevExpress.XtraBars.BarItem>(uc, "bbi_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, (s.Name + " DM").ToUpper()), "repoBe_Category", ButtonActionTypeEnum.Add);
                // At a category, each subfolder becomes a new subcategory of that category and its
                // files become records.
                WaitRow(uc, "Nghiệm thu móng");
                folder = subFolder;
                // At a subcategory, the folder's .docx files become its records; the .txt file is
                // not imported.
                RowButton(uc, Node(uc, s.Name + " PL"), "repoBe_SubCategory", ButtonActionTypeEnum.Add);
                WaitRow(uc, "Nhật ký thi công");
            });
            var tree = Tree(s);
            Assert.Contains(tree, x => x.SubCategoryName == "Nghiệm thu giai đoạn" && x.CategoryId == s.Cate && x.Name == "Nghiệm thu móng");
            Assert.Contains(tree, x => x.SubCategoryId == s.Sub && x.Name == "Nhật ký thi công");
            Assert.DoesNotContain(tree, x => x.Name == "ghi chú");
            Assert.Contains("Nhật ký", DocxText(Download(tree.Single(x => x.Name == "Nhật ký thi công").FilePath)));
        }

        // ---------------- exports ----------------

        static string MsgText(Form f)
        {
            // Reads the non-public "msgbox_text" field when the window has one, otherwise joins
            // the texts of its child controls.
            var m = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;
            return m ?? string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Questions: No to "open the folder/file?", Yes otherwise.</summary>
        static DialogResult? NoOpen(Form f) => MsgText(f).Contains("mở") ? DialogResult.No : DialogResult.Yes;

        [Fact]
        public void ExportWord_EachLayoutFillsBookmarks_PlainCopyKeepsThem_RefusedWithoutExport()
        {
            var s = Seed("Cầu Cần Thơ 2", 2);
            // A third record in the same subcategory, named as BB1.
            var dup = new BienBanDto { Id = Guid.NewGuid(), SubCategoryId = s.Sub, CategoryId = s.Cate, Name = s.Name + " BB1", SortId = 3, StartDate = new DateTime(2024, 3, 21), EndDate = new DateTime(2024, 3, 25) };
            Call(ct => Svc<IBienBanService>().AddFile(dup, Docx("Biên bản 3 của dự án "), ct));
            var bm = "TenDuAn";
            // The bookmark is created only when absent, since other runs may already have stored
            // it.
            if (!Call(ct => Svc<IBookmarkService>().GetAll(ct)).Any(x => x.TenBookmark == bm))
                Call(ct => Svc<IBookmarkService>().Create(new BookmarkDto { Id = Guid.NewGuid(), TenBookmark = bm, TenHienThi = "Tên dự án", Content = "{Project.Name}" }, ct));
            var outDir = TempDir("export");
            var script = new Script { Folder = () => outDir, Question = NoOpen };
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                Ui.Get<DevExpress.XtraBars.BarCheckItem>(uc, "bci_CheckAll").Checked = true;
                Tl(uc).CheckAll();
                // Level 2 nodes are records (0 category, 1 subcategory): BB1, BB2 and the
                // duplicate.
                Assert.Equal(3, Tl(uc).GetAllCheckedNodes().Count(n => n.Level == 2));
                var rg = Ui.Get<RadioGroup>(uc, "rg_option");
                // The export page of the side pane.
                var np = Ui.Get<DevExpress.XtraBars.Navigation.NavigationPane>(uc, "np_System");
                np.SelectedPage = Ui.Get<DevExpress.XtraBars.Navigation.NavigationPage>(uc, "navigationPage1");
                // The export button sits on a side-pane page, which must be selected and expanded
                // before the button can be selected.
                np.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Expanded;
                UiThread.Pump(200);
                Assert.True(Ui.Get<SimpleButton>(uc, "bt_Export").CanSelect);
                // The subscription without export: refused, nothing written.
                BaseFrom.Subscription = new SubscriptionDto { Plan = SubscriptionPlanEnum.Trial, ExportEnable = false };
                Ui.Get<SimpleButton>(uc, "bt_Export").PerformClick();
                Assert.True(Told("không khả dụng với gói dùng thử"));
                Assert.Empty(Directory.GetFileSystemEntries(outDir));
                BaseFrom.Subscription = Paid;
                // Each of the four layouts in rg_option is exported in turn. Each export waits for
                // completion, clears messages, and sleeps past one second so the next export gets
                // a new folder name.
                for (int i = 0; i < 4; i++)
                {
                    rg.SelectedIndex = i;
                    Ui.Get<SimpleButton>(uc, "bt_Export").PerformClick();
                    Wait(15, () => Told("Xuất biên bản hoàn tất"));
                    lock (UiThread.Shown) UiThread.Shown.Clear();
                    Thread.Sleep(1100); // the export folders are named to the second
                }
                // simpleButton1 exports the plain copy, which keeps the bookmarks unfilled.
                Ui.Get<SimpleButton>(uc, "simpleButton1").PerformClick();
                Wait(16, () => Told("Xuất biên bản hoàn tất"));
            });
            // Paths are relative to outDir; the checks below use '/' as the directory separator.
            var files = Directory.GetFiles(outDir, "*.docx", SearchOption.AllDirectories).Select(f => f.Substring(outDir.Length + 1)).ToList();
            var cate = s.Name + " DM"; var sub = s.Name + " PL";
            // The only file at the top level is the merged document.
            var one = files.Single(f => !f.Contains("/"));
            Assert.Contains(files, f => f.EndsWith("/" + cate + ".docx") && f.Count(c => c == '/') == 1);
            Assert.Contains(files, f => f.EndsWith("/" + cate + "/" + sub + ".docx"));
            // Both records named BB1 are written, filled and plain: neither file overwrites the other.
            var inSub = files.Where(f => f.Contains("/" + cate + "/" + sub + "/")).Select(f => DocxText(Path.Combine(outDir, f))).ToList();
            // Six documents in the subcategory folder: three records, each filled and plain.
            Assert.Equal(6, inSub.Count);
            Assert.Contains("Biên bản 3 của dự án " + s.Name, inSub);
            Assert.Contains("Biên bản 3 của dự án [Tên dự án]", inSub);
            var perRecord = files.Where(f => f.EndsWith("/" + cate + "/" + sub + "/" + s.Name + " BB1.docx")).ToList();
            // Exactly two paths end with the plain name "BB1.docx"; one is filled and one still
            // has the placeholder.
            Assert.Equal(2, perRecord.Count); // filled, and the plain copy
            var merged = DocxText(Path.Combine(outDir, one));
            Assert.Contains("Biên bản 1 của dự án " + s.Name, merged);
            Assert.Contains("Biên bản 2 của dự án " + s.Name, merged);
            // The merged file has only filled bookmarks.
            Assert.DoesNotContain("[Tên dự án]", merged);
            var texts = perRecord.Select(f => DocxText(Path.Combine(outDir, f))).ToList();
            Assert.Contains(texts, t => t == "Biên bản 1 của dự án " + s.Name);
            Assert.Contains(texts, t => t == "Biên bản 1 của dự án [Tên dự án]");
            // The subcategory file holds each record as its own paragraph; record 2 is checked as
            // filled.
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(Path.Combine(outDir, files.Single(f => f.EndsWith("/" + cate + "/" + sub + ".docx"))), false))
                Assert.Contains(doc.MainDocumentPart.Document.Body.Descendants<W.Paragraph>(), p => p.InnerText == "Biên bản 2 của dự án " + s.Name);
        }

        [Fact]
        public void ExportExcel_ThenImportIntoAnotherProject_ThenReimportRenames()
        {
            var s = Seed("Tuyến tránh Cai Lậy", 2);
            var target = new ProjectDto { Id = Guid.NewGuid(), Name = s.Name + " (bản sao)", ProjectManagementProcessId = s.Process };
            Call(ct => Svc<IProjectService>().Create(target, ct));
            var outDir = TempDir("xlsx");
            string xlsx = null;
            var script = new Script { Folder = () => outDir, Question = NoOpen };
            Run(script, host =>
            {
                // Export needs a plan with export enabled; Run restores the previous plan
                // afterwards.
                BaseFrom.Subscription = Paid;
                var uc = OpenMinutes(host, s.Project);
                BarClick(uc, "bbi_Export");
                Wait(17, () => Told("Xuất file thành công"));
            });
            xlsx = Directory.GetFiles(outDir, "*.xlsx").Single();
            using (var wb = new ClosedXML.Excel.XLWorkbook(xlsx))
            {
                var ws = wb.Worksheet(1);
                // The sheet starts with the heading in A1, and the record names appear among the
                // used cells.
                Assert.Equal("DỰ KIẾN KẾ HOẠCH THỰC HIỆN", ws.Cell(1, 1).GetString());
                Assert.Contains(ws.RangeUsed().CellsUsed(), c => c.GetString() == s.Name + " BB2");
            }
            // "Nhập từ file mẫu" in the other project: the tree exported above comes in.
            var open = new Script { Question = NoOpen }.On<XtraForm_ImportMauDuAn>(f =>
            {
                if (string.IsNullOrEmpty(Ui.Get<TextEdit>(f, "txt_Ten").Text)) return false;
                Later(Ui.Get<SimpleButton>(f, "bt_Ok"));
                return true;
            });
            open.File = () => xlsx;
            Run(open, host =>
            {
                // The target project has no rows yet, so it is opened with OpenMinutes2, which
                // does not wait for nodes.
                var uc = OpenMinutes2(host, target.Id);
                BarClick(uc, "bbi_Import");
                WaitRow(uc, s.Name + " BB2");
            });
            var imported = Tree(new Seeded { Project = target.Id });
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, imported.Where(x => x.Id != Guid.Empty).Select(x => x.Name));
            // The imported tree has the same subcategory name and record names as the exported
            // one.
            Assert.Equal(s.Name + " PL", imported[0].SubCategoryName);

            // Reimport into the first project: the renamed row (matched by Id) is updated.
            using (var wb = new ClosedXML.Excel.XLWorkbook(xlsx))
            {
                // The BB2 cell is renamed and saved, so the reimport carries a changed name for an
                // existing Id.
                var cell = wb.Worksheet(1).RangeUsed().CellsUsed().First(c => c.GetString() == s.Name + " BB2");
                cell.Value = s.Name + " BB2 (sửa)";
                wb.Save();
            }
            // The same script is reused; its steps are tracked per window.
            Run(open, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                BarClick(uc, "bbi_reImport");
                WaitRow(uc, s.Name + " BB2 (sửa)");
            });
            // The rename reaches the seeded record itself, matched by its Id.
            Assert.Equal(s.Name + " BB2 (sửa)", Call(ct => Svc<IBienBanService>().GetById(s.Recs[1].Id, ct)).Name);
        }

        /// <summary>The minutes tree of a project that has no rows yet.</summary>
        static uc_BienBan_StepByStep OpenMinutes2(Form host, Guid project)
        {
            Settings.Default.CurrentProject = project;
            var uc = new uc_BienBan_StepByStep { CustomType = JobTypeEnum.PROJECT, Dock = DockStyle.Fill, Parent = host };
            host.Show();
            // Waits until the control is bound to this project and has a data source, even an
            // empty one.
            Wait(18, () => uc.ParentEditValue == project && Tl(uc).DataSource != null);
            return uc;
        }

        // ---------------- bookmarks ----------------

        static RepositoryItemurp_ActionButtonEditRepository BmRepo(uc_Bookmark uc) => Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");

        /// <summary>
        /// Like RowButton, for uc_Bookmark: the row is focused by bookmark Id and the button is
        /// picked by its Tag in the "repo" repository.
        /// </summary>
        static void BmButton(uc_Bookmark uc, Guid id, ButtonActionTypeEnum action)
        {
            var tl = Tl(uc);
            tl.FocusedNode = tl.GetNodeList().First(n => (tl.GetDataRecordByNode(n) as BookmarkDto)?.Id == id);
            var repo = BmRepo(uc);
            var button = repo.Buttons.Cast<EditorButton>().First(b => b.Tag is ButtonActionTypeEnum a && a == action);
            typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, button });
        }

        static List<BookmarkDto> Listed(uc_Bookmark uc) => Tl(uc).GetNodeList().Select(n => Tl(uc).GetDataRecordByNode(n) as BookmarkDto).ToList();

        [Fact]
        public void Bookmarks_AddEditDuplicateDelete()
        {
            // A random tag keeps bookmark names unique across runs.
            var tag = Guid.NewGuid().ToString("N").Substring(0, 5);
            // The add editor gets a name, a display name and content; "{Project.Name}" is later
            // checked on the duplicate.
            var script = new Script().On<ucEdit_CustomBookmark>(uc =>
            {
                Type(Ui.Get<TextEdit>(uc, "TenBookmarkTextEdit"), "ChuDauTu_" + tag);
                Type(Ui.Get<TextEdit>(uc, "TenHienThiTextEdit"), "Chủ đầu tư " + tag);
                Type(Ui.Get<MemoEdit>(uc, "ContentMemoEdit"), "{Project.Name}");
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Guid id = Guid.Empty;
            Run(script, host =>
            {
                var uc = new uc_Bookmark { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                Wait(19, () => Tl(uc).DataSource != null);
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                // The new bookmark's Id is kept for the edit, duplicate and delete that follow.
                Wait(20, () => Listed(uc).Any(x => x.TenBookmark == "ChuDauTu_" + tag));
                id = Listed(uc).Single(x => x.TenBookmark == "ChuDauTu_" + tag).Id;
            });
            // Edit opens editable (Mode Edit) and updates; Duplicate stores a copy.
            script = new Script().On<ucEdit_CustomBookmark>(uc =>
            {
                var name = Ui.Get<TextEdit>(uc, "TenHienThiTextEdit");
                Assert.False(name.ReadOnly);
                Type(name, "Chủ đầu tư (sửa) " + tag);
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = new uc_Bookmark { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                Wait(21, () => Listed(uc).Any(x => x.Id == id));
                BmButton(uc, id, ButtonActionTypeEnum.Edit);
                Wait(22, () => Call(ct => Svc<IBookmarkService>().GetById(id, ct)).TenHienThi == "Chủ đầu tư (sửa) " + tag);
            });
            // The duplicate editor gets a new name; the rest, including Content, comes from the
            // original.
            script = new Script().On<ucEdit_CustomBookmark>(uc =>
            {
                Type(Ui.Get<TextEdit>(uc, "TenBookmarkTextEdit"), "ChuDauTu2_" + tag);
                Later(Ui.Get<SimpleButton>(uc, "bt_update"));
                return true;
            });
            Run(script, host =>
            {
                var uc = new uc_Bookmark { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                Wait(23, () => Listed(uc).Any(x => x.Id == id));
                BmButton(uc, id, ButtonActionTypeEnum.Duplicate);
                Wait(24, () => Call(ct => Svc<IBookmarkService>().GetAllCustom(ct)).Any(x => x.TenBookmark == "ChuDauTu2_" + tag));
                // The original is deleted after the duplicate is stored, so the copy must outlive
                // it.
                BmButton(uc, id, ButtonActionTypeEnum.Delete);
                Wait(25, () => Told("Đã xóa Đường dẫn!"));
                Wait(26, () => !Listed(uc).Any(x => x.Id == id));
            });
            var all = Call(ct => Svc<IBookmarkService>().GetAllCustom(ct));
            Assert.DoesNotContain(all, x => x.Id == id);
            var copy = all.Single(x => x.TenBookmark == "ChuDauTu2_" + tag);
            // The copy keeps the original's content.
            Assert.Equal("{Project.Name}", copy.Content);
        }

        [Fact]
        public void Bookmarks_SyncSystemOnes_ProtectedOnFreeAndOrganizationPlans()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 5);
            // A system bookmark in the store that uc_Bookmark does not list until it is synced.
            var sys = new BookmarkDto { Id = Guid.NewGuid(), TenBookmark = "SYS_NgayKy_" + tag, TenHienThi = "Ngày ký " + tag, Content = "{EndDate}", IsSystem = true };
            Call(ct => Svc<IBookmarkService>().Create(sys, ct));
            BookmarkDto synced = null;
            Run(new Script(), host =>
            {
                var uc = new uc_Bookmark { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                Wait(27, () => Tl(uc).DataSource != null);
                Assert.DoesNotContain(Listed(uc), x => x.TenBookmark == sys.TenBookmark);
                Ui.Get<SimpleButton>(uc, "bt_syncAll").PerformClick();
                Wait(28, () => Listed(uc).Any(x => x.TenBookmark == sys.TenBookmark));
                synced = Listed(uc).Single(x => x.TenBookmark == sys.TenBookmark);
                Assert.True(synced.IsSystem);
                // Under both the Free and Organization plans, edit and delete of a system bookmark
                // are refused with a message. Messages are cleared first so each wait sees only
                // its own message.
                foreach (var plan in new[] { SubscriptionPlanEnum.Free, SubscriptionPlanEnum.Organization })
                {
                    BaseFrom.Subscription = new SubscriptionDto { Plan = plan };
                    lock (UiThread.Shown) UiThread.Shown.Clear();
                    BmButton(uc, synced.Id, ButtonActionTypeEnum.Edit);
                    Wait(29, () => Told("Đường dẫn mặc định không thể chỉnh sửa!"));
                    BmButton(uc, synced.Id, ButtonActionTypeEnum.Delete);
                    Wait(30, () => Told("Đường dẫn mặc định không thể xóa!"));
                }
            });
            // The refused delete left the bookmark stored.
            Assert.NotNull(Call(ct => Svc<IBookmarkService>().GetById(synced.Id, ct)));
        }

        /// <summary>
        /// Downloads a stored file through the file service into a fresh temp folder under its own
        /// name. GetAwaiter().GetResult() throws the original exception rather than an
        /// AggregateException.
        /// </summary>
        static string Download(string path)
        {
            var ms = Task.Run(() => Svc<WF_SQLite.Interfaces.FileManage.IFileManageService>().DownloadFile(path, CancellationToken.None)).GetAwaiter().GetResult();
            var file = Path.Combine(TempDir("doc"), Path.GetFileName(path));
            File.WriteAllBytes(file, ms.ToArray());
            return file;
        }
    }
}
