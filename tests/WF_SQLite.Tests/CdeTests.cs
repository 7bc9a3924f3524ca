/*
 * Drives the CDE screens end to end from xUnit tests. Each test seeds projects, folders, files,
 * states and attributes through services resolved from the Unity container, then opens a screen on
 * the UI thread, acts as the user would, and checks both the stored data and what the tree shows.
 * Windows that a screen opens are answered by the function Answer installs in UiThread.Answer,
 * built from a User object holding picked files, a folder, typed inputs, a yes/no answer and
 * scripts for editor controls. Helpers reach private fields and protected methods by reflection to
 * press dialog buttons and raise grid mouse events. Tests share the static Users list,
 * UiThread.Shown and the CurrentProject setting, so every screen ends with CloseAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Common;
using QLTN.Application.Dtos.CDE;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.CDE;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Common;
using WF_SQLite.Controls.CDE;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.Interfaces.User;
using Xunit;
using CommandCodeEnum = QLTN.Domain.Enums.SYVILIOEnum.CommandCodeEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// The CDE: uc_CDE (as FormMain's ace_CDEAll opens it), its attribute settings, folder and file
    /// permissions, uc_CDEIssue and uc_CDEPackage, each job driven on the screen against the API stand-in.
    /// </summary>
    [Collection("api")]
    public class CdeTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets its own random
        /// temp folder, which Dispose deletes.
        /// </summary>
        private readonly string _work = Path.Combine(Path.GetTempPath(), "cde_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Prepares the test's temp folder and clears the shown-message list, so that WasShown and
        /// the later checks on UiThread.Shown only see messages raised by this test.
        /// </summary>
        public CdeTests()
        {
            Directory.CreateDirectory(_work);
            // Mono's file dialogs start in the Desktop folder and stop on a missing one.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // Cleared under the same lock that WasShown and the failure counter take when they
            // read the list.
            lock (UiThread.Shown) UiThread.Shown.Clear();
        }

        /// <summary>
        /// Runs after each test. It puts back a UiThread.Answer that accepts every window with OK,
        /// so a window opened later is not answered by this test's User, whose inputs and scripts
        /// belong to this test only.
        /// </summary>
        public void Dispose()
        {
            UiThread.Answer = form => DialogResult.OK;
            // An IOException from the recursive delete is swallowed, so cleaning up cannot fail a
            // test that has already passed.
            try { Directory.Delete(_work, true); } catch (IOException) { }
        }

        // ---------------------------------------------------------------- the user's dialogs

        /// <summary>What the user answers in the windows the screens open.</summary>
        private sealed class User
        {
            public string[] Files;                  // picked in an open-file dialog
            public string Folder;                   // picked in a folder browser
            public string SaveAs;                   // typed in a save-file dialog
            public Queue<string> Inputs = new Queue<string>();  // typed in input boxes, in order
            public DialogResult Question = DialogResult.Yes;    // answer to a yes/no question ("Lựa chọn")
            /// <summary>
            /// Pairs of a control type and a script. For each window Answer sees, the types are
            /// tried in the order On added them, and the first type with a matching control
            /// anywhere in the window has its script run.
            /// </summary>
            public readonly List<(Type Type, Action<Control> Drive)> Editors = new List<(Type, Action<Control>)>();
            /// <summary>
            /// Windows already handled. Answer returns null for them, so a window is driven at most
            /// once even when the answering function sees it again.
            /// </summary>
            public readonly HashSet<Form> Driven = new HashSet<Form>();
            /// <summary>
            /// Incremented in a finally block, so a caller waiting on this count is released even
            /// when the script throws.
            /// </summary>
            public int Finished;                    // editors driven to the end
            /// <summary>
            /// Set when a script throws. CloseAll and the permission helpers rethrow it, wrapped,
            /// on the test thread.
            /// </summary>
            public Exception Error;                 // what failed while driving one

            /// <summary>For answers given inside a driven window: the windows already open are left alone.</summary>
            public User Inside() { Driven.UnionWith(Application.OpenForms.Cast<Form>()); return this; }

            /// <summary>
            /// Wraps a typed script as an Action&lt;Control&gt;. The cast inside cannot fail,
            /// because Answer only passes controls for which typeof(T).IsInstanceOfType is true.
            /// </summary>
            public void On<T>(Action<T> drive) where T : Control => Editors.Add((typeof(T), c => drive((T)c)));
        }

        /// <summary>
        /// Reads a field by name, public or not, walking up from the object's own type through its
        /// base types. Private fields declared on a base class are not returned by GetField on the
        /// derived type, so each level is asked in turn. Returns null when no level declares the
        /// name.
        /// </summary>
        private static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        /// <summary>
        /// Yields every descendant control depth first, each parent before its children. For
        /// example, a form holding a panel that holds a button yields the panel and then the
        /// button. The recursion is lazy, so FirstOrDefault stops at the first match.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child)) yield return d;
            }
        }

        /// <summary>
        /// Every User handed to Answer, kept so that CloseAll can report the first script failure
        /// of the test. Locked because both Answer and CloseAll touch it.
        /// </summary>
        private static readonly List<User> Users = new List<User>();

        /// <summary>
        /// Registers the user and replaces UiThread.Answer with a function that decides what
        /// happens to each window shown. A DialogResult closes the window with that result. A null
        /// return gives no result; in those branches the window is instead finished later by a
        /// button press or script queued with BeginInvoke. Only one answering function is active at
        /// a time, so the last Answer call wins.
        /// </summary>
        private static void Answer(User user)
        {
            lock (Users) Users.Add(user);
            UiThread.Answer = form =>
            {
                // This covers windows driven earlier and, for a User made with Inside, every
                // window that was already open at that moment.
                if (user.Driven.Contains(form)) return null;
                // The window's private "owner" field is read. When it holds a FileDialog or a
                // FolderBrowserDialog, the window is that dialog's form and is filled in through
                // the dialog's own private controls.
                var dialog = Field(form, "owner");
                if (dialog is FileDialog fd)
                {
                    user.Driven.Add(form);
                    // A save dialog gets the single SaveAs name in quotes. An open dialog gets
                    // every entry of Files, each quoted and joined with spaces. For example, Files
                    // { "/t/a.txt", "/t/b.docx" } becomes "/t/a.txt" "/t/b.docx", with each path
                    // in its own quotes, which lets one dialog pick several files.
                    var names = fd is SaveFileDialog ? "\"" + user.SaveAs + "\"" : string.Join(" ", user.Files.Select(f => "\"" + f + "\""));
                    ((ComboBox)Field(fd, "fileNameComboBox")).Text = names;
                    // Pressed from the message loop, not inside the answering timer, so windows it opens get answered too.
                    form.BeginInvoke(new Action(() => ((Button)Field(fd, "openSaveButton")).PerformClick()));
                    return null;
                }
                if (dialog is FolderBrowserDialog fb)
                {
                    user.Driven.Add(form);
                    // The folder path is set on the component, and the dialog's OK button is
                    // pressed later, the same way as for file dialogs.
                    fb.SelectedPath = user.Folder;
                    form.BeginInvoke(new Action(() => ((Button)Field(fb, "okButton")).PerformClick()));
                    return null;
                }
                // The window is marked as driven before its script is queued, so later calls for
                // the same window return null while the script is still running.
                foreach (var (type, drive) in user.Editors)
                {
                    var editor = All(form).FirstOrDefault(c => type.IsInstanceOfType(c));
                    if (editor == null) continue;
                    user.Driven.Add(form);
                    // The script runs from the message loop. If it throws, the error is stored and
                    // the window is closed, which ends the modal wait of the screen that opened it
                    // instead of leaving it open.
                    form.BeginInvoke(new Action(() =>
                    {
                        try { drive(editor); }
                        catch (Exception ex) { user.Error = ex; form.Close(); }
                        finally { user.Finished++; }
                    }));
                    return null;
                }
                // An input box is recognised by a text box, a button captioned "OK", a non-empty
                // title and at least one queued input. The next input goes into the first text box
                // found, and OK closes the box. Once the queue is empty, such a box falls through
                // to the general answer below.
                var box = All(form).OfType<TextBox>().FirstOrDefault();
                if (box != null && All(form).OfType<Button>().Any(b => b.Text == "OK") && form.Text != "" && user.Inputs.Count > 0)
                {
                    box.Text = user.Inputs.Dequeue();
                    return DialogResult.OK;
                }
                // A window titled "Lựa chọn" gets the user's Question answer, Yes unless the test
                // set another. Every other window, such as a notice or a confirmation, is closed
                // with OK.
                return form.Text == "Lựa chọn" ? user.Question : DialogResult.OK;
            };
        }

        /// <summary>
        /// True when any message recorded in UiThread.Shown contains the text as a substring, so a
        /// test can match only the start of a message or a fixed part of it.
        /// </summary>
        private static bool WasShown(string text) { lock (UiThread.Shown) return UiThread.Shown.Any(s => s.Contains(text)); }

        // ---------------------------------------------------------------- data and screens

        private static T Call<T>(Func<System.Threading.CancellationToken, Task<ResultMessage<T>>> call)
        {
            // The service call runs on a thread-pool task and is waited on with .Result. Its
            // continuations therefore run off the calling thread, which is often the UI thread
            // inside UiThread.Run. The default token means the call is never cancelled.
            var ret = Task.Run(() => call(default)).Result;
            // The call must report success. Otherwise the assertion fails with the service's own
            // message text, and the Dto is returned only after a successful call.
            Assert.True(ret.MESSAGE_TYPECODE, ret.MESSAGE_SHOWINGCONTENT);
            return ret.Dto;
        }

        /// <summary>
        /// Resolves a service from ConfigUnity.Container. The tests seed and read back data through
        /// the services it returns.
        /// </summary>
        private static TService S<TService>() => ConfigUnity.Container.Resolve<TService>();

        /// <summary>
        /// Creates a project with a fresh Id and the code "P" followed by the first four hex
        /// characters of that Id; for example, an Id starting 3f2a gives "P3f2a".
        /// CreateDefaultFolders rebuilds the code the same way to check file names.
        /// </summary>
        private static Guid NewProject(string name)
        {
            var id = Guid.NewGuid();
            Call(t => S<IProjectService>().Create(new ProjectDto { Id = id, Code = "P" + id.ToString("N").Substring(0, 4), Name = name }, t));
            return id;
        }

        /// <summary>
        /// With parentId null, the folder is stored at the top level. In the tree it then sits
        /// directly under the root node, as PickProjectShowsTreeWithStatesVersionsAndAttributes
        /// checks.
        /// </summary>
        private static Guid NewFolder(Guid projectId, string name, Guid? parentId = null, Guid? stateId = null)
        {
            var id = Guid.NewGuid();
            Call(t => S<ICDEFolderService>().Create(new CDEFolderDto { Id = id, ProjectId = projectId, ParentId = parentId, Name = name, StateId = stateId }, t));
            return id;
        }

        /// <summary>
        /// The project's stored files and folders as the service returns them. Tests compare the
        /// tree against this data.
        /// </summary>
        private static CDEFileAndFolderDto Stored(Guid projectId) => Call(t => S<ICDEService>().GetAllFileAndFolderByProjectId(projectId, t));

        /// <summary>
        /// Each file gets its own randomly named subfolder, so two local files with the same name
        /// and different content can exist side by side. The upload tests rely on this to upload a
        /// second "a.txt" or "z1.txt" as a new version.
        /// </summary>
        private string LocalFile(string name, string text)
        {
            var dir = Path.Combine(_work, "src_" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Hosts a screen the way FormMain puts it into its content panel, shown.</summary>
        private static Form Host(Control screen)
        {
            // The form is 1300×760 at the screen origin. The screen fills it, and Show is
            // non-modal, so the test goes on running on the UI thread while the screen loads. The
            // click helpers depend on the layout this gives.
            var form = new Form { ClientSize = new Size(1300, 760), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            screen.Dock = DockStyle.Fill;
            screen.Parent = form;
            form.Show();
            return form;
        }

        /// <summary>uc_CDE as ace_CDEAll opens it, with the project picked.</summary>
        private static uc_CDE OpenCde(Guid projectId)
        {
            // The setting is written before the screen is built, because the wait below expects
            // the screen's project picker to come up showing this project.
            WF_SQLite.Properties.Settings.Default.CurrentProject = projectId;
            // Both picker flags are false, which opens the full screen. The Move, Copy and package
            // flows open uc_CDE again as a picker, which PickFolder and PickFile drive.
            var uc = new uc_CDE(ForSeletedFolder: false, ForSelectedFile: false, null);
            Host(uc);
            var tl = Tree(uc);
            // Loading counts as finished once the tree holds a DataTable, the picker shows the
            // project and the tree is enabled again. Tests act on the tree only after all three
            // are true.
            UiThread.WaitUntil(() => tl.DataSource is DataTable && Ui.Get<uc_Parent>(uc, "uc_Parent1").EditValue == projectId && tl.Enabled);
            return uc;
        }

        /// <summary>
        /// True while the DevExpress splash manager shows its wait form. The null check covers the
        /// case where no manager exists.
        /// </summary>
        private static bool Waiting => DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible == true;

        /// <summary>
        /// Every screen driven here, and the permission and package editors too, names its tree
        /// "tl_data".
        /// </summary>
        private static TreeList Tree(Control screen) => Ui.Get<TreeList>(screen, "tl_data");

        /// <summary>Does something that reloads the tree, and waits for the new data.</summary>
        private static void Reloads(uc_CDE uc, Action action)
        {
            // The wait compares object references. It ends only when the action leads to a
            // different, non-null DataSource being assigned, not when the old table is filled
            // again. A test that calls Reloads whose action changes nothing would therefore wait
            // until UiThread.WaitUntil gives up.
            var tl = Tree(uc);
            var old = tl.DataSource;
            action();
            UiThread.WaitUntil(() => tl.DataSource != null && tl.DataSource != old);
        }

        /// <summary>
        /// Finds the first node, in GetNodeList order, whose FileName equals the name. When several
        /// versions share a name, that is the first of them in the list.
        /// </summary>
        private static TreeListNode Node(TreeList tl, string name) =>
            tl.GetNodeList().FirstOrDefault(n => (n.GetValue("FileName") as string) == name);

        private static void Click(uc_CDE uc, string button) => Ui.Get<SimpleButton>(uc, button).PerformClick();

        /// <summary>
        /// The tree used here hosts a DataGridView as a child control. The click helpers raise
        /// their mouse events on that grid, and First throws when the tree has no such child.
        /// </summary>
        private static DataGridView Grid(TreeList tl) => tl.Controls.OfType<DataGridView>().First();

        /// <summary>
        /// Scrolls the node into view, then takes the grid cell whose column index is the column's
        /// place among the visible columns and whose row is the node's visible index. The point
        /// returned is 6 px left of the cell's right edge, at half its height. For example, a cell
        /// with X=100, W=80, Y=40, H=20 gives (174, 50).
        /// </summary>
        private static Point CellPoint(TreeList tl, TreeListNode node, TreeListColumn col)
        {
            var grid = Grid(tl);
            tl.MakeNodeVisible(node);
            var rect = grid.GetCellDisplayRectangle(tl.VisibleColumns.IndexOf(col), tl.GetVisibleIndexByNode(node), false);
            return new Point(rect.X + rect.Width - 6, rect.Y + rect.Height / 2);
        }

        /// <summary>
        /// Calls a protected DataGridView method through reflection, matched by name and by the
        /// exact runtime type of the event args. The method is looked up on DataGridView, so the
        /// control passed must be one.
        /// </summary>
        private static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).Assembly.GetType("System.Windows.Forms.DataGridView").GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>A left click on a cell (ticks a check box cell).</summary>
        private static void ClickCell(TreeList tl, TreeListNode node, TreeListColumn col)
        {
            // A node whose parent is collapsed has no visible row to click on.
            for (var up = node.ParentNode; up != null; up = up.ParentNode) up.Expanded = true;   // the user opens the group first
            var grid = Grid(tl);
            var p = CellPoint(tl, node, col);
            // The cell event carries the point relative to the cell, which is the point minus the
            // cell's origin, and the point relative to the grid in its mouse args. With the
            // example cell above, that is (74, 10) and (174, 50).
            int c = tl.VisibleColumns.IndexOf(col), r = tl.GetVisibleIndexByNode(node);
            var rect = grid.GetCellDisplayRectangle(c, r, false);
            Raise(grid, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(c, r, p.X - rect.X, p.Y - rect.Y, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0)));
        }

        /// <summary>Right-clicks a node and picks an item of the context menu the screen offers.</summary>
        private static void ContextMenu(TreeList tl, TreeListNode node, string item)
        {
            // The handler captures the menu the tree offers while the right button goes down and
            // up. It is removed right afterwards, so later menus of the same tree are not captured
            // into this local.
            DevExpress.Utils.Menu.DXPopupMenu menu = null;
            PopupMenuShowingEventHandler grab = (s, e) => menu = e.Menu;
            tl.PopupMenuShowing += grab;
            var p = CellPoint(tl, node, tl.VisibleColumns.First());
            var grid = Grid(tl);
            Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0));
            Raise(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0));
            tl.PopupMenuShowing -= grab;
            // These assertions check that a menu was offered and that the right-click moved focus
            // onto the clicked node, since the screen's menu commands act on the focused node.
            Assert.NotNull(menu);
            Assert.Equal(node, tl.FocusedNode);
            var entry = menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().FirstOrDefault(i => i.Caption == item);
            // When no item has the wanted caption, the failure lists the captions that were
            // offered.
            Assert.True(entry != null, "menu items: " + string.Join(", ", menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Select(i => i.Caption)));
            entry.PerformClick();
        }

        /// <summary>Types a value into a cell's in-place editor and leaves it.</summary>
        private static void EditCell(TreeList tl, TreeListNode node, TreeListColumn col, object value)
        {
            // The node and the column are focused first, so that ShowEditor opens the in-place
            // editor of exactly this cell. ShowEditor returns false when the cell cannot be
            // edited, and the assertion then names the column. CloseEditor hands the value to the
            // tree. The tests then wait for the screen to store it.
            tl.FocusedNode = node;
            tl.FocusedColumn = col;
            Assert.True(tl.ShowEditor(), "editor for " + col.Caption);
            tl.ActiveEditor.EditValue = value;
            tl.CloseEditor();
        }

        /// <summary>Clicks a button (Xóa, Chỉnh sửa, Xem chi tiết) of the focused row's action cell (the column showing repo), where the cell shows it.</summary>
        private static void RowButton(TreeList tl, RepositoryItemurp_ActionButtonEditRepository repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum action)
        {
            // The action column is the visible column whose ColumnEdit is the repository, or whose
            // editor for the focused node is. That per-row editor comes from the tree's non-public
            // EditFor, because the repository can be given to a single row instead of to the whole
            // column. The button pressed is the one whose Tag equals the action.
            var col = tl.VisibleColumns.First(c => c.ColumnEdit == repo || typeof(TreeList).GetMethod("EditFor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tl, new object[] { tl.FocusedNode, c }) == repo);
            Ui.ClickRowButton(tl, tl.FocusedNode, col, b => Equals(b.Tag, action));
        }

        /// <summary>
        /// Installs a User that picks the given files, focuses the folder node and presses
        /// "bt_AddFile". It then waits until the table has exactly as many more rows as files were
        /// picked. An upload of an existing name also adds one row, as a new version.
        /// </summary>
        private static void Upload(uc_CDE uc, string folder, params string[] files)
        {
            var user = new User { Files = files };
            Answer(user);
            var tl = Tree(uc);
            tl.FocusedNode = Node(tl, folder);
            var before = ((DataTable)tl.DataSource).Rows.Count;
            Click(uc, "bt_AddFile");
            UiThread.WaitUntil(() => ((DataTable)tl.DataSource).Rows.Count == before + files.Length);
        }

        /// <summary>
        /// The first script failure of the test is rethrown with its exception as the inner one.
        /// Users is cleared before the throw, so the next test starts with an empty list either
        /// way. The screen is disposed before its host form is closed, and 100 ms of message
        /// pumping lets queued calls of the screen run out.
        /// </summary>
        private static void CloseAll(Control screen)
        {
            lock (Users)
            {
                var failed = Users.FirstOrDefault(u => u.Error != null);
                Users.Clear();
                if (failed != null) throw new Exception("driving a window failed", failed.Error);
            }
            var form = screen.FindForm();
            screen.Dispose();
            form?.Close();
            UiThread.Pump(100);
        }

        // ---------------------------------------------------------------- uc_CDE

        /// <summary>Picking a project loads its folder and file tree under the CDE root: states, versions and the displayed attributes.</summary>
        [Fact]
        public void PickProjectShowsTreeWithStatesVersionsAndAttributes()
        {
            // Project A gets a folder holding a file with a new state and with the displayed
            // attribute set to "BV". Project B gets only its own folder, so the tree can be
            // checked to show exactly one project.
            var prjA = NewProject("CDE pick A");
            var prjB = NewProject("CDE pick B");
            var stateId = Guid.NewGuid();
            Call(t => S<ICDEStateService>().Create(new CDEStateDto { Id = stateId, Name = "S-" + stateId.ToString("N").Substring(0, 5) }, t));
            var attId = Guid.NewGuid();
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = attId, Name = "Loại hồ sơ", IsDisplay = true, SortId = 50,
                cDEAttributeValueDtos = new List<CDEAttributeValueDto> { new CDEAttributeValueDto { Id = Guid.NewGuid(), AttributeId = attId, DisplayName = "BV" } } }, t));
            var folder = NewFolder(prjA, "Thiết kế");
            var fileId = Guid.NewGuid();
            var src = LocalFile("mat-bang.pdf", "pdf bytes");
            Call(t => S<ICDEFileService>().CreateWithFile(new CDEFileDto { Id = fileId, Name = "mat-bang.pdf", FolderId = folder, ProjectId = prjA, StateId = stateId }, src, "mat-bang.pdf", t));
            Call(t => S<ICDEFileMetadataService>().CreateOrUpdate(new CDEFileMetadataDto { FileId = fileId, AttributeId = attId, Value = "BV" }, t));
            NewFolder(prjB, "Chỉ của B");

            UiThread.Run(() =>
            {
                // The screen opens on B. B's folder must be there and A's must not.
                var uc = OpenCde(prjB);
                var tl = Tree(uc);
                Assert.NotNull(Node(tl, "Chỉ của B"));
                Assert.Null(Node(tl, "Thiết kế"));

                // Changing the picker reloads the tree for A and writes the pick back into the
                // CurrentProject setting.
                Reloads(uc, () => Ui.Get<uc_Parent>(uc, "uc_Parent1").EditValue = prjA);
                Assert.Equal(prjA, WF_SQLite.Properties.Settings.Default.CurrentProject);
                Assert.Null(Node(tl, "Chỉ của B"));
                // The single top node is the CDE root. Folders stored without a parent hang under
                // it, and files hang under their folder.
                var root = tl.Nodes[0];
                Assert.Equal("DỮ LIỆU CHUNG CDE", root.GetValue("FileName"));
                var folderNode = Node(tl, "Thiết kế");
                Assert.Equal(root, folderNode.ParentNode);
                var fileNode = Node(tl, "mat-bang.pdf");
                Assert.Equal(folderNode, fileNode.ParentNode);
                Assert.Equal(stateId, fileNode.GetValue("StateId"));
                Assert.Equal("1", fileNode.GetValue("VersionNumber"));
                Assert.StartsWith("S-", (string)fileNode.GetValue("StateName"));
                // Each displayed attribute becomes a column whose FieldName is the attribute Id as
                // a string and whose caption is its name. Its combo box editor lists the
                // attribute's values.
                var attCol = tl.Columns.FirstOrDefault(c => c.FieldName == attId.ToString());
                Assert.True(attCol != null && attCol.Caption == "Loại hồ sơ" && attCol.Visible);
                Assert.Contains("BV", ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)attCol.ColumnEdit).Items.Cast<object>());
                // The attribute values of the file appear in its row only some time after its
                // folder is expanded, so the test waits for them.
                folderNode.Expanded = true;
                UiThread.WaitUntil(() => (fileNode.GetValue(attId.ToString()) as string) == "BV");
                Assert.Contains("BV", (string)fileNode.GetValue("CombineName"));
                // The CDE path joins the root name, the folder and the file with Path.Combine, so
                // its separator is the platform's own.
                Assert.Equal(Path.Combine("DỮ LIỆU CHUNG CDE", "Thiết kế", "mat-bang.pdf"), fileNode.GetValue("FilePathCDE"));

                // The screen closed while a project's tree loads leaves no wait window.
                System.Configuration.SettingsSavingEventHandler leave = (s, e) => uc.BeginInvoke(new Action(() => CloseAll(uc)));
                // The handler closes the screen from SettingsSaving. Picking B saves the settings,
                // so the screen is disposed while B's tree is still loading.
                WF_SQLite.Properties.Settings.Default.SettingsSaving += leave;
                Ui.Get<uc_Parent>(uc, "uc_Parent1").EditValue = prjB;
                UiThread.WaitUntil(() => uc.IsDisposed);
                WF_SQLite.Properties.Settings.Default.SettingsSaving -= leave;
                // After 500 ms of message pumping, no wait window may remain visible.
                UiThread.Pump(500);
                Assert.False(Waiting);
            });
        }

        /// <summary>"Tạo mặc định" on a new data folder creates a root folder for each shipped CDE state, with that state, and
        /// shows them; a file uploaded there is named by the shipped system attributes (project code, state, version).</summary>
        [Fact]
        public void CreateDefaultFolders()
        {
            var prj = NewProject("CDE default");
            // The project code is built exactly as NewProject builds it, for the file name check
            // below.
            var code = "P" + prj.ToString("N").Substring(0, 4);
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                // "bt_GetDefault" creates one folder for each state shipped with the data. Its
                // names are listed below and checked to carry the state of the same name.
                Reloads(uc, () => Click(uc, "bt_GetDefault"));
                var stored = Stored(prj).Folders;
                var states = Call(t => S<ICDEStateService>().GetAll(t));
                foreach (var n in new[] { "WIP", "SHARED", "PUBLISHED", "ARCHIVED" })
                    Assert.Equal(states.Single(s => s.Name == n).Id, stored.Single(f => f.Name == n).StateId);
                // Every default folder is top level, so in the tree each hangs directly under the
                // root node.
                Assert.All(stored, f => Assert.Null(f.ParentId));
                var tl = Tree(uc);
                foreach (var f in stored) Assert.Equal(tl.Nodes[0], Node(tl, f.Name).ParentNode);
                Upload(uc, "WIP", LocalFile("hoso.txt", "x"));
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                // The name is read as the file name column displays it, because the check is on
                // the combined name the screen builds, not on the stored name.
                var name = Node(tl, "hoso.txt").GetDisplayText(Ui.Get<TreeListColumn>(uc, "colFileName"));
                // The displayed name must start with the file's base name and an underscore,
                // contain the project code, the state "WIP" and version 1 joined by underscores,
                // and keep the ".txt" extension.
                Assert.True(name.StartsWith("hoso_") && name.Contains("_" + code + "_WIP_1") && name.EndsWith(".txt"), name);
                CloseAll(uc);
            });
        }

        /// <summary>Adding a folder: a name with a path character is refused and nothing is stored; a good name is stored under the
        /// chosen folder, and a file uploaded into it at once takes the folder's state.</summary>
        [Fact]
        public void AddFolderRefusesBadNameAndStoresGoodOne()
        {
            var prj = NewProject("CDE add folder");
            // The id of the shipped "WIP" state, given to the parent folder so the upload below
            // can be checked to inherit it.
            var wip = Call(t => S<ICDEStateService>().GetAll(t)).Single(s => s.Name == "WIP").Id;
            var parent = NewFolder(prj, "Cha", stateId: wip);
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                var user = new User();
                // The first input holds a "/". The screen must refuse it with its message, so only
                // "Cha" stays stored.
                user.Inputs.Enqueue("Hồ/sơ");
                Answer(user);
                tl.FocusedNode = Node(tl, "Cha");
                Click(uc, "bt_AddFolder");
                UiThread.WaitUntil(() => WasShown("Tên thư mục không được chứa ký tự đặc biệt"));
                Assert.Single(Stored(prj).Folders);

                // The second input is queued on the same User, whose answering function is still
                // installed, so the next input box gets it.
                user.Inputs.Enqueue("Hồ sơ A");
                Click(uc, "bt_AddFolder");
                UiThread.WaitUntil(() => WasShown("Đã tạo thư mục Hồ sơ A"));
                var made = Stored(prj).Folders.Single(f => f.Name == "Hồ sơ A");
                Assert.Equal(parent, made.ParentId);
                Assert.Equal(Node(tl, "Cha"), Node(tl, "Hồ sơ A").ParentNode);
                Upload(uc, "Hồ sơ A", LocalFile("a.txt", "x"));
                // The new folder got no state of its own here, yet the uploaded file carries WIP,
                // the state of the folder's parent.
                Assert.Equal(wip, Stored(prj).Files.Single().StateId);
                CloseAll(uc);
            });
        }

        /// <summary>Uploading files stores them with path and version and lists them; a second upload of a name becomes its newest version.</summary>
        [Fact]
        public void UploadFilesStoresAndListsThemWithVersions()
        {
            var prj = NewProject("CDE upload");
            var folder = NewFolder(prj, "Hồ sơ");
            var a = LocalFile("a.txt", "first a");
            var b = LocalFile("b.docx", "bbb");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Hồ sơ", a, b);
                var files = Stored(prj).Files;
                // Names are sorted, since the service returns the files in no order the test
                // relies on.
                Assert.Equal(new[] { "a.txt", "b.docx" }, files.Select(f => f.Name).OrderBy(x => x));
                Assert.All(files, f => { Assert.Equal(folder, f.FolderId); Assert.False(string.IsNullOrEmpty(f.FilePath)); Assert.Equal("1", f.VersionNumber); });
                var nodeA = Node(tl, "a.txt");
                Assert.Equal(Node(tl, "Hồ sơ"), nodeA.ParentNode);
                Assert.Equal(files.Single(f => f.Name == "a.txt").FilePath, nodeA.GetValue("FilePath"));
                Assert.Equal("1", nodeA.GetValue("VersionNumber"));

                // The second "a.txt" lives in another random subfolder with different text. The 20
                // ms sleep keeps the CreatedOn times of the two versions apart, so that ordering
                // by CreatedOn picks the new one.
                var a2 = LocalFile("a.txt", "second a");
                System.Threading.Thread.Sleep(20);
                Upload(uc, "Hồ sơ", a2);
                var newest = Stored(prj).Files.Where(f => f.Name == "a.txt").OrderByDescending(f => f.CreatedOn).First();
                Assert.Equal("2", newest.VersionNumber);
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                var versions = tl.GetNodeList().Where(n => (string)n.GetValue("FileName") == "a.txt").ToList();
                // After a refresh, the newest version sits directly under the folder and the older
                // version hangs below it as its child.
                var head = versions.Single(n => (Guid)n.GetValue("Id") == newest.Id);
                Assert.Equal(Node(tl, "Hồ sơ"), head.ParentNode);
                Assert.Equal(head, versions.Single(n => n != head).ParentNode);

                // A file over the size limit is skipped with a notice, and no wait window is left.
                var big = LocalFile("lon.bin", "");
                // SetLength gives the file that size without writing any content. Uploading it
                // must show the size notice and leave no wait window.
                using (var fs = File.OpenWrite(big)) fs.SetLength(500000001);
                Answer(new User { Files = new[] { big } });
                tl.FocusedNode = Node(tl, "Hồ sơ");
                Click(uc, "bt_AddFile");
                UiThread.WaitUntil(() => WasShown("vượt quá dung lượng"));
                Assert.False(Waiting);
                CloseAll(uc);
            });
        }

        /// <summary>Renaming a file stores the new name and shows it.</summary>
        [Fact]
        public void RenameFile()
        {
            var prj = NewProject("CDE rename");
            NewFolder(prj, "R");
            var a = LocalFile("cu.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "R", a);
                var user = new User();
                // The rename input box gets "moi.txt". The wait ends once a node of that name is
                // shown, and the stored file must carry the same name.
                user.Inputs.Enqueue("moi.txt");
                Answer(user);
                tl.FocusedNode = Node(tl, "cu.txt");
                Click(uc, "bt_rename");
                UiThread.WaitUntil(() => Node(tl, "moi.txt") != null);
                Assert.Equal("moi.txt", Stored(prj).Files.Single().Name);
                CloseAll(uc);
            });
        }

        /// <summary>Deleting the selected file and folder removes them, and what the folder holds, from the stand-in and the tree.</summary>
        [Fact]
        public void DeleteSelectedFileAndFolder()
        {
            var prj = NewProject("CDE delete");
            NewFolder(prj, "Giữ");
            // "Trong" is created inside "Bỏ", so deleting "Bỏ" must also remove the subfolder and
            // the file uploaded into it.
            NewFolder(prj, "Trong", NewFolder(prj, "Bỏ"));
            var a = LocalFile("bo.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Giữ", a);
                Upload(uc, "Bỏ", LocalFile("trong-bo.txt", "y"));
                Upload(uc, "Trong", LocalFile("sau.txt", "z"));
                // Yes confirms the delete question, asked under the "Lựa chọn" title.
                Answer(new User { Question = DialogResult.Yes });
                tl.FocusedNode = Node(tl, "bo.txt");
                // The file and the folder are both selected, so one press of "bt_delete" acts on
                // both of them.
                tl.SelectNode(Node(tl, "bo.txt"));
                tl.SelectNode(Node(tl, "Bỏ"));
                Click(uc, "bt_delete");
                UiThread.WaitUntil(() => Node(tl, "bo.txt") == null && Node(tl, "Bỏ") == null);
                var stored = Stored(prj);
                // No file may remain. That takes in "bo.txt", the file in "Bỏ" and the file in its
                // subfolder "Trong", and leaves "Giữ" as the only folder.
                Assert.Empty(stored.Files);
                Assert.Equal(new[] { "Giữ" }, stored.Folders.Select(f => f.Name));
                CloseAll(uc);
            });
        }

        /// <summary>Picks a folder in the picker uc_CDE opens for Move and Copy.</summary>
        private static void PickFolder(User user, string folder) => user.On<uc_CDE>(picker =>
        {
            // Script for the picker copy of uc_CDE. It waits for the folder to be listed, checks
            // that the picker lists folders only, focuses the folder and presses "simpleButton1".
            var ptl = Tree(picker);
            UiThread.WaitUntil(() => Node(ptl, folder) != null);
            Assert.All(ptl.GetNodeList(), n => Assert.True((bool)n.GetValue("IsFolder")));
            ptl.FocusedNode = Node(ptl, folder);
            Ui.Get<SimpleButton>(picker, "simpleButton1").PerformClick();
        });

        /// <summary>"Di chuyển" moves a file into the folder chosen in the folder picker.</summary>
        [Fact]
        public void MoveFileThroughFolderPicker()
        {
            var prj = NewProject("CDE move");
            NewFolder(prj, "Nguồn");
            var target = NewFolder(prj, "Đích");
            var a = LocalFile("di.txt", "moving");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Nguồn", a);
                var user = new User();
                PickFolder(user, "Đích");
                Answer(user);
                // The reference is kept so that the wait below sees a new DataSource as well as
                // the stored folder change.
                var old = tl.DataSource;
                ContextMenu(tl, Node(tl, "di.txt"), "Di chuyển");
                UiThread.WaitUntil(() => tl.DataSource != old && Stored(prj).Files.Single().FolderId == target);
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                Assert.Equal(Node(tl, "Đích"), Node(tl, "di.txt").ParentNode);

                // The screen closed while a move is under way: no error and no wait window is left.
                user = new User();
                PickFolder(user, "Nguồn");
                Answer(user);
                // The target folder is expanded so the moved file's row is visible for the
                // right-click.
                Node(tl, "Đích").Expanded = true;
                ContextMenu(tl, Node(tl, "di.txt"), "Di chuyển");
                // The screen is closed while the second move is under way. Shown was cleared in
                // the constructor, so the empty check after the pump covers every message of this
                // whole test.
                CloseAll(uc);
                UiThread.Pump(1000);
                Assert.False(Waiting);
                Assert.Empty(UiThread.Shown);
            });
        }

        /// <summary>"Sao chép" copies a folder with its file, then the file, into the folder chosen in the picker; each copy shows in its folder.</summary>
        [Fact]
        public void CopyFolderAndFileThroughFolderPicker()
        {
            var prj = NewProject("CDE copy");
            NewFolder(prj, "Mẫu");
            var target = NewFolder(prj, "Kho");
            var a = LocalFile("mau.txt", "copied bytes");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Mẫu", a);
                var user = new User();
                PickFolder(user, "Kho");
                Answer(user);
                ContextMenu(tl, Node(tl, "Mẫu"), "Sao chép");
                // Copying "Mẫu" into "Kho" leaves two stored folders of that name. The copy is the
                // one whose parent is "Kho".
                UiThread.WaitUntil(() => Stored(prj).Folders.Count(f => f.Name == "Mẫu") == 2);
                var stored = Stored(prj);
                var copy = stored.Folders.Single(f => f.Name == "Mẫu" && f.ParentId == target);
                var copiedFile = stored.Files.Single(f => f.FolderId == copy.Id);
                Assert.Equal("mau.txt", copiedFile.Name);
                // The copied file gets a stored path of its own, different from the original's.
                Assert.NotEqual(stored.Files.Single(f => f.FolderId != copy.Id).FilePath, copiedFile.FilePath);
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                Assert.Equal(2, tl.GetNodeList().Count(n => (string)n.GetValue("FileName") == "mau.txt"));

                user = new User();
                PickFolder(user, "Kho");
                Answer(user);
                var file = Node(tl, "mau.txt");
                // The node found first is expanded under its parent, so its row is visible for the
                // right-click that copies the file alone.
                file.ParentNode.Expanded = true;
                ContextMenu(tl, file, "Sao chép");
                UiThread.WaitUntil(() => Stored(prj).Files.Any(f => f.FolderId == target));
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                var shown = tl.GetNodeList().Where(n => (string)n.GetValue("FileName") == "mau.txt").ToList();
                // Three "mau.txt" rows are expected: the original, the one in the copied folder
                // and the one copied straight into "Kho", each under a folder node.
                Assert.Equal(3, shown.Count);
                Assert.Contains(shown, n => n.ParentNode == Node(tl, "Kho"));
                Assert.All(shown, n => Assert.True((bool)n.ParentNode.GetValue("IsFolder")));
                CloseAll(uc);
            });
        }

        /// <summary>Editing a file's state, version and attribute cells stores them; clearing an attribute value removes it.</summary>
        [Fact]
        public void ChangeStateVersionAndAttributeValues()
        {
            var prj = NewProject("CDE cells");
            NewFolder(prj, "Ô");
            var stateId = Guid.NewGuid();
            Call(t => S<ICDEStateService>().Create(new CDEStateDto { Id = stateId, Name = "Đã duyệt " + stateId.ToString("N").Substring(0, 4) }, t));
            var attId = Guid.NewGuid();
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = attId, Name = "Mã ô", IsDisplay = true, SortId = 60, cDEAttributeValueDtos = new List<CDEAttributeValueDto>() }, t));
            var a = LocalFile("o.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Ô", a);
                // The Id is kept for the metadata checks and for deleting the file later to make
                // saves fail.
                var fileId = Stored(prj).Files.Single().Id;
                var node = Node(tl, "o.txt");

                // The ▾ of the state cell opens the list of the cell's own editor; the state picked there is stored
                // when the user goes on to another cell.
                Ui.ClickRowButton(tl, node, Ui.Get<TreeListColumn>(uc, "tlCol_State"), b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
                var edit = Assert.IsAssignableFrom<PopupBaseEdit>(tl.ActiveEditor);
                Assert.True(edit.IsPopupOpen);
                // The open popup's private drop-down field is read. The ListBox is searched for
                // among its hosted controls, the host control included, and exactly one must be
                // found.
                var drop = (ToolStripDropDown)typeof(PopupBaseEdit).GetField("dropDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
                var list = drop.Items.OfType<ToolStripControlHost>().SelectMany(h => All(h.Control).Prepend(h.Control)).OfType<ListBox>().Single();
                // The list row chosen is the one showing the name of the state created for this
                // test.
                list.SelectedIndex = list.Items.IndexOf(Call(t => S<ICDEStateService>().GetAll(t)).Single(s => s.Id == stateId).Name);
                var item = list.GetItemRectangle(list.SelectedIndex);
                // OnMouseClick is protected on Control, so the click on the row is raised through
                // reflection at a point just inside the row's rectangle.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.X + 5, item.Y + 2, 0) });
                // A click on another row's cell moves focus away from the state cell, which is
                // what makes the screen store the state picked.
                Ui.ClickCell(tl, Node(tl, "Ô"), Ui.Get<TreeListColumn>(uc, "colFileName"), r => new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
                UiThread.WaitUntil(() => Stored(prj).Files.Single().StateId == stateId);
                UiThread.WaitUntil(() => ((string)node.GetValue("StateName") ?? "").StartsWith("Đã duyệt"));
                UiThread.Pump(300); // the screen takes edits again once its save has returned

                EditCell(tl, node, Ui.Get<TreeListColumn>(uc, "tlc_Version"), "C02");
                UiThread.WaitUntil(() => Stored(prj).Files.Single().VersionNumber == "C02");
                UiThread.Pump(300); 

                // After the refresh the node is looked up again, since the tree now holds new
                // data.
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                node = Node(tl, "o.txt");
                var attCol = tl.Columns.First(c => c.FieldName == attId.ToString());
                EditCell(tl, node, attCol, "K-7");
                // Setting a value creates a metadata row for the attribute. A new value updates
                // it, and SingleOrDefault also checks that only one row exists. An empty value
                // removes the row.
                UiThread.WaitUntil(() => Call(t => S<ICDEFileMetadataService>().GetByFileId(fileId, t)).Any(m => m.AttributeId == attId && m.Value == "K-7"));
                UiThread.Pump(300); 
                EditCell(tl, node, attCol, "K-8");
                UiThread.WaitUntil(() => Call(t => S<ICDEFileMetadataService>().GetByFileId(fileId, t)).SingleOrDefault(m => m.AttributeId == attId)?.Value == "K-8");
                UiThread.Pump(300); 
                EditCell(tl, node, attCol, "");
                UiThread.WaitUntil(() => !Call(t => S<ICDEFileMetadataService>().GetByFileId(fileId, t)).Any(m => m.AttributeId == attId));
                // None of the edits above may have shown a message containing "Lỗi".
                Assert.DoesNotContain(UiThread.Shown, s => s.Contains("Lỗi"));

                // A save that fails puts the old value back; the next edit is then sent once, not once more per failure.
                UiThread.Pump(300);
                // The file is deleted through the service, so the screen's next save of this row
                // fails.
                Call(t => S<ICDEFileService>().Delete(fileId, t));
                // Counts the failure messages shown for saving this row.
                int Failed() { lock (UiThread.Shown) return UiThread.Shown.Count(s => s.Contains("Lỗi cập nhật trạng thái file")); }
                EditCell(tl, node, Ui.Get<TreeListColumn>(uc, "tlc_Version"), "C03");
                // The first failing edit must show its message exactly once.
                UiThread.WaitUntil(() => Failed() == 1);
                UiThread.Pump(300);
                EditCell(tl, node, Ui.Get<TreeListColumn>(uc, "tlc_Version"), "C04");
                // The second failing edit adds one more message. After another 500 ms the count
                // must still be 2, so the failure was reported only once for it.
                UiThread.WaitUntil(() => Failed() >= 2);
                UiThread.Pump(500);
                Assert.Equal(2, Failed());
                CloseAll(uc);
            });
        }

        /// <summary>The "Tên hiển thị" switch shows the combined name, the file name or the standard name.</summary>
        [Fact]
        public void NameDisplaySwitch()
        {
            var prj = NewProject("CDE names");
            NewFolder(prj, "N");
            // A displayed attribute is created, which the combined name below is built with.
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = Guid.NewGuid(), Name = "Tên chuẩn", IsDisplay = true, SortId = 90, cDEAttributeValueDtos = new List<CDEAttributeValueDto>() }, t));
            var a = LocalFile("ten.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "N", a);
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                var node = Node(tl, "ten.txt");
                var col = Ui.Get<TreeListColumn>(uc, "colFileName");
                // The switch changes the FieldName of the file name column. Index 0 shows the full
                // combined name, index 2 the combined name without the extension, and index 1 the
                // plain file name.
                var combo = Ui.Get<ComboBoxEdit>(uc, "comboBoxEdit1");
                combo.SelectedIndex = 0;
                Assert.Equal("FullCombineName", col.FieldName);
                var full = node.GetDisplayText(col);
                Assert.StartsWith("ten_", full);
                Assert.EndsWith(".txt", full);
                // Index 2 shows the row's CombineName value, and the ".txt" extension does not
                // appear in it.
                combo.SelectedIndex = 2;
                Assert.Equal("CombineName", col.FieldName);
                Assert.Equal(node.GetValue("CombineName"), node.GetDisplayText(col));
                Assert.DoesNotContain(".txt", node.GetDisplayText(col));
                combo.SelectedIndex = 1;
                Assert.Equal("ten.txt", node.GetDisplayText(col));
                CloseAll(uc);
            });
        }

        /// <summary>Downloading selected files writes them into the chosen folder with the bytes that were uploaded.</summary>
        [Fact]
        public void DownloadFilesToFolder()
        {
            var prj = NewProject("CDE download");
            NewFolder(prj, "D");
            var a = LocalFile("tai.bin", "bytes of tai \u00e9\u00e8");
            var b = LocalFile("tai2.txt", "second file");
            var outDir = Path.Combine(_work, "out");
            Directory.CreateDirectory(outDir);
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "D", a, b);
                // Files are saved under the name shown: the plain file name.
                Ui.Get<ComboBoxEdit>(uc, "comboBoxEdit1").SelectedIndex = 0;
                // Index 0 is set first, so setting index 1 is a real change even if the switch
                // already showed 1.
                Ui.Get<ComboBoxEdit>(uc, "comboBoxEdit1").SelectedIndex = 1;
                // The folder browser gets the output folder. The yes/no question gets No, and the
                // two files must be written there under their plain names.
                Answer(new User { Folder = outDir, Question = DialogResult.No });
                tl.FocusedNode = Node(tl, "tai.bin");
                tl.SelectNode(Node(tl, "tai.bin"));
                tl.SelectNode(Node(tl, "tai2.txt"));
                Click(uc, "bt_download");
                // The message must report 2 files, and each written file must have the same bytes
                // as the local file that was uploaded.
                UiThread.WaitUntil(() => WasShown("Tải thành công 2 file"));
                Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(outDir, "tai.bin")));
                Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(outDir, "tai2.txt")));
                CloseAll(uc);
            });
        }

        /// <summary>Downloading a folder tree as a ZIP packs every file at its tree path with the uploaded bytes (of a file's newest version).</summary>
        [Fact]
        public void DownloadFolderTreeAsZip()
        {
            var prj = NewProject("CDE zip");
            var top = NewFolder(prj, "Gói");
            // "Con" sits inside "Gói", so the zip must hold a nested path.
            NewFolder(prj, "Con", top);
            var a = LocalFile("z1.txt", "zip one");
            var b = LocalFile("z2.txt", "zip two");
            var zip = Path.Combine(_work, "cde.zip");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "Gói", a);
                Upload(uc, "Con", b);
                // The pause keeps CreatedOn apart from the first "z1.txt", so the third upload is
                // clearly the newest version.
                System.Threading.Thread.Sleep(20);
                Upload(uc, "Gói", LocalFile("z1.txt", "zip one v2"));
                Reloads(uc, () => Click(uc, "bt_Refresh"));
                // The save dialog gets the zip path and the question gets No. "simpleButton3" then
                // packs the focused folder.
                Answer(new User { SaveAs = zip, Question = DialogResult.No });
                tl.FocusedNode = Node(tl, "Gói");
                Click(uc, "simpleButton3");
                UiThread.WaitUntil(() => WasShown("Đã đóng gói thành công 2 file"));
                var entries = ZipEntries(zip);
                // Entry names use "/" and begin with the root node's name. "z1.txt" must hold the
                // text of its newest version.
                Assert.Equal("zip one v2", entries["DỮ LIỆU CHUNG CDE/Gói/z1.txt"]);
                Assert.Equal("zip two", entries["DỮ LIỆU CHUNG CDE/Gói/Con/z2.txt"]);
                // Two entries only, so the older version of "z1.txt" is not packed.
                Assert.Equal(2, entries.Count);

                // A subfolder and a file added since the reload are packed at their tree paths too.
                var user = new User();
                // A folder "Mới" is added under "Gói" and a file is uploaded into it without a
                // refresh. Packing must then report 3 files and hold the new one at its tree path.
                user.Inputs.Enqueue("Mới");
                Answer(user);
                tl.FocusedNode = Node(tl, "Gói");
                Click(uc, "bt_AddFolder");
                UiThread.WaitUntil(() => Node(tl, "Mới") != null);
                Upload(uc, "Mới", LocalFile("z3.txt", "zip three"));
                Answer(new User { SaveAs = zip, Question = DialogResult.No });
                tl.FocusedNode = Node(tl, "Gói");
                Click(uc, "simpleButton3");
                UiThread.WaitUntil(() => WasShown("Đã đóng gói thành công 3 file"));
                Assert.Equal("zip three", ZipEntries(zip)["DỮ LIỆU CHUNG CDE/Gói/Mới/z3.txt"]);
                CloseAll(uc);
            });
        }

        /// <summary>The entries of a zip and their text (System.IO.Compression, which the tests don't reference, through reflection).</summary>
        private static Dictionary<string, string> ZipEntries(string zip)
        {
            // The assembly is loaded by its full name and ZipArchive is built on the open file
            // stream through its one-argument constructor. Each entry is opened and read to the
            // end as text, keyed by its FullName, so an entry whose name repeats keeps the last
            // text read.
            var type = Assembly.Load("System.IO.Compression, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089").GetType("System.IO.Compression.ZipArchive");
            var result = new Dictionary<string, string>();
            using (var fs = File.OpenRead(zip))
            using (var archive = (IDisposable)Activator.CreateInstance(type, fs))
                foreach (var entry in (System.Collections.IEnumerable)type.GetProperty("Entries").GetValue(archive))
                    using (var reader = new StreamReader((Stream)entry.GetType().GetMethod("Open").Invoke(entry, null)))
                        result[(string)entry.GetType().GetProperty("FullName").GetValue(entry)] = reader.ReadToEnd();
            return result;
        }

        /// <summary>Double-clicking a file downloads a local copy and hands it to the system's program (a recording stand-in for xdg-open here).</summary>
        [Fact]
        public void PreviewOpensLocalCopyWithSystemProgram()
        {
            var prj = NewProject("CDE preview");
            NewFolder(prj, "P");
            var a = LocalFile("xem.txt", "preview me");
            // A shell script named xdg-open is written into a private bin folder. It appends its
            // arguments as one line to a log file, is made executable, and the folder goes first
            // on PATH, so the screen's call finds this script before any other.
            var bin = Path.Combine(_work, "bin");
            Directory.CreateDirectory(bin);
            var log = Path.Combine(_work, "opened.txt");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                UiThread.Run(() =>
                {
                    var uc = OpenCde(prj);
                    var tl = Tree(uc);
                    Upload(uc, "P", a);
                    tl.FocusedNode = Node(tl, "xem.txt");
                    // The double-click is raised on the hosted grid with the file's node focused.
                    Raise(Grid(tl), "OnDoubleClick", EventArgs.Empty);
                    UiThread.WaitUntil(() => File.Exists(log) && File.ReadAllText(log).Contains("xem.txt"));
                    // The logged argument must be an existing file under BaseFrom.m_tempFilePath
                    // holding the uploaded text, and no preview refusal may have been shown.
                    var opened = File.ReadAllText(log).Trim();
                    Assert.True(File.Exists(opened), opened);
                    Assert.StartsWith(BaseFrom.m_tempFilePath, opened);
                    Assert.Equal("preview me", File.ReadAllText(opened));
                    Assert.False(WasShown("Không hỗ trợ xem trước"));
                    CloseAll(uc);
                });
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        /// <summary>"Tạo vấn đề" on a file opens ucEdit_CDEIssue for that file; saving stores the issue linked to it.</summary>
        [Fact]
        public void CreateIssueFromFile()
        {
            var prj = NewProject("CDE issue from file");
            NewFolder(prj, "I");
            var a = LocalFile("loi.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "I", a);
                var user = new User();
                // The issue editor is first waited on until it shows the file's name, which proves
                // it was opened for that file. The script then names the issue and saves it.
                user.On<ucEdit_CDEIssue>(ed =>
                {
                    UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_File").Text == "loi.txt");
                    Ui.Get<TextEdit>(ed, "txt_Name").EditValue = "Sai kích thước";
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(user);
                ContextMenu(tl, Node(tl, "loi.txt"), "Tạo vấn đề");
                // The checks come right after the menu click with no wait, so they rely on the
                // editor having been shown and closed within that click.
                var issue = Call(t => S<ICDEIssueService>().GetByProjectId(prj, t)).Single();
                Assert.Equal("Sai kích thước", issue.Name);
                Assert.Equal(Stored(prj).Files.Single().Id, issue.FileId);
                Assert.True(WasShown("Đã thêm vấn đề: Sai kích thước"));
                CloseAll(uc);
            });
        }

        /// <summary>"Chia sẻ" opens uc_ShareFile for the file; saving shares it on the stand-in and marks the row.</summary>
        [Fact]
        public void ShareFile()
        {
            var prj = NewProject("CDE share");
            NewFolder(prj, "S");
            var a = LocalFile("chia.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                var tl = Tree(uc);
                Upload(uc, "S", a);
                var fileId = Stored(prj).Files.Single().Id;
                var user = new User();
                user.On<uc_ShareFile>(share =>
                {
                    var save = Ui.Get<SimpleButton>(share, "bt_Save");
                    // The share editor counts as loaded once its save button is enabled. The file
                    // must start unshared before the box is ticked and saved.
                    UiThread.WaitUntil(() => save.Enabled);
                    Assert.False(Ui.Get<CheckEdit>(share, "ce_Share").Checked);
                    Ui.Get<CheckEdit>(share, "ce_Share").Checked = true;
                    save.PerformClick();
                });
                Answer(user);
                ContextMenu(tl, Node(tl, "chia.txt"), "Chia sẻ");
                Assert.True(Call(t => S<ICDEFileService>().GetSharingState(fileId, t)));
                // After the save, the row's IsShare value must be true as well as the stored
                // sharing state.
                Assert.Equal(true, Node(tl, "chia.txt").GetValue("IsShare"));
                CloseAll(uc);
            });
        }

        // ---------------------------------------------------------------- uc_CDEAttribute

        /// <summary>uc_CDEAttribute as uc_CDE's "Thiết lập" opens it, loaded.</summary>
        private static uc_CDEAttribute OpenAttributes()
        {
            // The attribute screen is shown non-modally, in a form made by CustomControlHelper
            // with the caption used for it. The wait ends once the tree holds a list of attribute
            // records.
            var uc = new uc_CDEAttribute();
            CustomControlHelper.CreateFormToShowControl(uc, "Thiết lập tham số CDE").Show();
            UiThread.WaitUntil(() => Tree(uc).DataSource is List<CDEAttributeDto>);
            return uc;
        }

        /// <summary>
        /// Finds the node whose record has the Id, or null once the attribute is gone from the
        /// tree.
        /// </summary>
        private static TreeListNode AttributeNode(uc_CDEAttribute uc, Guid id) =>
            Tree(uc).GetNodeList().FirstOrDefault(n => (Tree(uc).GetDataRecordByNode(n) as CDEAttributeDto)?.Id == id);

        /// <summary>
        /// Null when the attribute is no longer stored, which the delete test checks.
        /// </summary>
        private static CDEAttributeDto StoredAttribute(Guid id) => Call(t => S<ICDEAttributeService>().GetAll(t)).SingleOrDefault(a => a.Id == id);

        /// <summary>The list shows every attribute and the name template of the displayed ones; the "Hiển thị" box shows and hides one.</summary>
        [Fact]
        public void AttributesListAndShowHide()
        {
            var id = Guid.NewGuid();
            var name = "Hạng mục " + id.ToString("N").Substring(0, 4);
            // The attribute starts hidden, so its name in brackets must be missing from the
            // template text.
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = id, Name = name, Description = "d", IsDisplay = false, SortId = 70 }, t));
            UiThread.Run(() =>
            {
                var uc = OpenAttributes();
                var tl = Tree(uc);
                var node = AttributeNode(uc, id);
                Assert.NotNull(node);
                var template = Ui.Get<RichTextBox>(uc, "rtb_Template");
                Assert.DoesNotContain("[" + name + "]", template.Text);
                // A click on the display cell stores IsDisplay. The template then gains "[name]",
                // and a second click takes it out again.
                ClickCell(tl, node, Ui.Get<TreeListColumn>(uc, "tlCol_Display"));
                UiThread.WaitUntil(() => StoredAttribute(id).IsDisplay);
                Assert.Contains("[" + name + "]", template.Text);
                ClickCell(tl, node, Ui.Get<TreeListColumn>(uc, "tlCol_Display"));
                UiThread.WaitUntil(() => !StoredAttribute(id).IsDisplay);
                Assert.DoesNotContain("[" + name + "]", template.Text);
                CloseAll(uc);
            });
        }

        /// <summary>"Thêm tham số" adds an attribute with its values; the row's edit button changes it.</summary>
        [Fact]
        public void AttributesAddAndEdit()
        {
            var name = "Khu vực " + Guid.NewGuid().ToString("N").Substring(0, 4);
            UiThread.Run(() =>
            {
                var uc = OpenAttributes();
                var user = new User();
                user.On<ucEdit_CDEAttribute>(ed =>
                {
                    Ui.Get<TextEdit>(ed, "txt_Name").EditValue = name;
                    Ui.Get<MemoEdit>(ed, "me_Description").EditValue = "Khu vực công trình";
                    // The values are given as lines, "KV1" twice. The stored values are "KV1" and
                    // "KV2", in that order, with the repeat dropped.
                    Ui.Get<MemoEdit>(ed, "me_Values").EditValue = "KV1\r\nKV2\r\nKV1";
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(user);
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                var added = Call(t => S<ICDEAttributeService>().GetAll(t)).Single(a => a.Name == name);
                Assert.Equal("Khu vực công trình", added.Description);
                Assert.Equal(new[] { "KV1", "KV2" }, added.cDEAttributeValueDtos.Select(v => v.DisplayName));

                // A refresh is needed before the new attribute's row can be focused for its edit
                // button.
                Reloads2(uc, () => Ui.Get<SimpleButton>(uc, "btn_refresh").PerformClick());
                Tree(uc).FocusedNode = AttributeNode(uc, added.Id);
                user = new User();
                user.On<ucEdit_CDEAttribute>(ed =>
                {
                    UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_Name").Text == name);
                    // The second value list drops "KV1", keeps "KV2" and adds "KV3".
                    Ui.Get<MemoEdit>(ed, "me_Values").EditValue = "KV2\r\nKV3";
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(user);
                RowButton(Tree(uc), Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo"), QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Edit);
                var edited = StoredAttribute(added.Id);
                Assert.Equal(new[] { "KV2", "KV3" }, edited.cDEAttributeValueDtos.Select(v => v.DisplayName));
                // "KV2" keeps its stored Id across the edit. In the first list it was value [1],
                // and in the new list it is value [0].
                Assert.Equal(added.cDEAttributeValueDtos[1].Id, edited.cDEAttributeValueDtos[0].Id);
                CloseAll(uc);
            });
        }

        /// <summary>
        /// Same as Reloads for any screen's "tl_data" tree, except that a new null DataSource also
        /// ends the wait.
        /// </summary>
        private static void Reloads2(Control uc, Action action)
        {
            var old = Tree(uc).DataSource;
            action();
            UiThread.WaitUntil(() => Tree(uc).DataSource != old);
        }

        /// <summary>Deleting a system attribute is refused; deleting another one, confirmed, removes it.</summary>
        [Fact]
        public void AttributesDeleteRefusesSystemOnes()
        {
            var sys = Guid.NewGuid();
            var own = Guid.NewGuid();
            // One attribute is flagged IsSystem and one is not. The delete button must refuse the
            // first and remove the second once Yes confirms.
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = sys, Name = "Hệ thống", IsSystem = true, SortId = 80 }, t));
            Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = own, Name = "Tự thêm", SortId = 81 }, t));
            UiThread.Run(() =>
            {
                var uc = OpenAttributes();
                var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");
                Answer(new User { Question = DialogResult.Yes });
                Tree(uc).FocusedNode = AttributeNode(uc, sys);
                RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Delete);
                UiThread.WaitUntil(() => WasShown("Không thể xóa tham số hệ thống"));
                // The refused attribute must still be stored after the refusal message.
                Assert.NotNull(StoredAttribute(sys));

                Tree(uc).FocusedNode = AttributeNode(uc, own);
                RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Delete);
                UiThread.WaitUntil(() => WasShown("Đã xóa tham số!"));
                Assert.Null(StoredAttribute(own));
                UiThread.WaitUntil(() => AttributeNode(uc, own) == null);
                CloseAll(uc);
            });
        }

        /// <summary>In the arrange mode a dragged order is saved with "Lưu xắp xếp" as new SortIds; the list and uc_CDE's name columns then follow it.</summary>
        [Fact]
        public void AttributesReorderAndSave()
        {
            // Three displayed attributes all get SortId 100, so their order is set only by the
            // drag below.
            var ids = new[] { "Thứ nhất", "Thứ hai", "Thứ ba" }.Select(n =>
            {
                var id = Guid.NewGuid();
                Call(t => S<ICDEAttributeService>().Create(new CDEAttributeDto { Id = id, Name = n, IsDisplay = true, SortId = 100, cDEAttributeValueDtos = new List<CDEAttributeValueDto>() }, t));
                return id;
            }).ToList();
            UiThread.Run(() =>
            {
                var uc = OpenAttributes();
                // The cast gives access to the Dropped flag of the custom tree.
                var tl = (QLTN.Infrastructure.CustomHandler.CustomTreeList)Tree(uc);
                // Ticking the arrange box makes the tree not editable, so cell clicks cannot start
                // edits while rows are dragged.
                Ui.Get<CheckEdit>(uc, "ce_ReArrange").Checked = true;
                Assert.False(tl.OptionsBehavior.Editable);
                var first = AttributeNode(uc, ids[0]);
                var last = AttributeNode(uc, ids[2]);
                var movedId = ids[2];
                // The place "Thứ nhất" has among the top nodes. After the drop, "Thứ ba" must be
                // found there.
                var at = tl.Nodes.IndexOf(first);
                // "Thứ ba" dragged and dropped onto "Thứ nhất" takes its place.
                var drop = Grid(tl).PointToScreen(CellPoint(tl, first, tl.VisibleColumns.First()));
                // OnDragDrop is protected, so it is called through reflection. Its DataObject
                // wraps the dragged node, and the drop point is in screen coordinates, as
                // DragEventArgs carries them.
                typeof(TreeList).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tl, new object[] { new DragEventArgs(new DataObject(last), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
                Assert.True(tl.Dropped);
                Assert.Equal(movedId, ((CDEAttributeDto)tl.GetDataRecordByNode(tl.Nodes[at])).Id);
                // The order on screen after the drop. Saving must number the records 1, 2, 3 in
                // exactly this order, untick the arrange box and reload the list in the same
                // order.
                var order = tl.GetNodeList().Select(n => ((CDEAttributeDto)tl.GetDataRecordByNode(n)).Id).ToList();
                Reloads2(uc, () => Ui.Get<SimpleButton>(uc, "bt_rearrange").PerformClick());
                Assert.False(Ui.Get<CheckEdit>(uc, "ce_ReArrange").Checked);
                var stored = Call(t => S<ICDEAttributeService>().GetAll(t)).ToDictionary(a => a.Id, a => a.SortId);
                // For example, a list order [c, a, b] must come back with SortId 1 for c, 2 for a
                // and 3 for b.
                for (int i = 0; i < order.Count; i++) Assert.Equal(i + 1, stored[order[i]]);
                Assert.Equal(order, tl.GetNodeList().Select(n => ((CDEAttributeDto)tl.GetDataRecordByNode(n)).Id));
                CloseAll(uc);

                // A fresh uc_CDE opened after the save must lay out the three attribute columns as
                // third, first, second. Columns of attributes from other tests are filtered out.
                var cde = OpenCde(NewProject("CDE attribute order"));
                var cols = Tree(cde).Columns.Select(c => c.FieldName).Where(f => ids.Any(id => id.ToString() == f));
                Assert.Equal(new[] { ids[2], ids[0], ids[1] }.Select(id => id.ToString()), cols);
                CloseAll(cde);
            });
        }

        // ---------------------------------------------------------------- permissions

        private static GeneralPermissionDto Row(TreeList tl, Func<GeneralPermissionDto, bool> match) =>
            tl.GetNodeList().Select(n => tl.GetDataRecordByNode(n) as GeneralPermissionDto).Single(r => r != null && match(r));

        /// <summary>
        /// The single node whose permission record matches. Group nodes carry no such record and
        /// are skipped.
        /// </summary>
        private static TreeListNode RowNode(TreeList tl, Func<GeneralPermissionDto, bool> match) =>
            tl.GetNodeList().Single(n => tl.GetDataRecordByNode(n) is GeneralPermissionDto r && match(r));

        /// <summary>Ticks cells of one role row and one user row in a permission screen opened by uc_CDE's "Phân quyền".</summary>
        private static void Tick<T>(uc_CDE cde, string node, Guid roleId, Guid userId, string[] roleCols, string[] userCols, string[] untick = null) where T : Control
        {
            // Script for the permission editor. It waits for the list, then clicks each named
            // column cell on the role row and next on the user row, pausing 300 ms after each
            // click. It then clicks the untick columns on the user row once more and closes the
            // editor's form.
            var user = new User();
            user.On<T>(perm =>
            {
                var tl = Tree(perm);
                UiThread.WaitUntil(() => tl.DataSource is List<GeneralPermissionDto>);
                foreach (var (id, cols, isRole) in new[] { (roleId, roleCols, true), (userId, userCols, false) })
                    foreach (var col in cols)
                    {
                        var n = RowNode(tl, r => isRole ? r.RoleId == id : r.UserId == id);
                        // Each role or user row must sit one level down, under a group node.
                        Assert.Equal(1, n.Level);
                        ClickCell(tl, n, tl.Columns.ColumnByFieldName(col));
                        UiThread.Pump(300);
                    }
                foreach (var col in untick ?? new string[0])
                {
                    ClickCell(tl, RowNode(tl, r => r.UserId == userId), tl.Columns.ColumnByFieldName(col));
                    UiThread.Pump(300);
                }
                perm.FindForm().Close();
            });
            Answer(user);
            // The node is focused before "bt_Permission" is pressed, so the editor opens for that
            // folder or file. The wait ends when the script has finished, and its error, if any,
            // is rethrown.
            Tree(cde).FocusedNode = Node(Tree(cde), node);
            Click(cde, "bt_Permission");
            UiThread.WaitUntil(() => user.Finished == 1);
            if (user.Error != null) throw new Exception("driving " + typeof(T).Name + " failed", user.Error);
        }

        /// <summary>Reads the permission screen back as it loads.</summary>
        private static (GeneralPermissionDto Role, GeneralPermissionDto User) ReadBack<T>(uc_CDE cde, string node, Guid roleId, Guid userId) where T : Control
        {
            (GeneralPermissionDto, GeneralPermissionDto) got = default;
            // Like Tick, but the script only copies the role row and the user row out of the
            // loaded list into the captured tuple, then closes the editor.
            var user = new User();
            user.On<T>(perm =>
            {
                var tl = Tree(perm);
                UiThread.WaitUntil(() => tl.DataSource is List<GeneralPermissionDto>);
                got = (Row(tl, r => r.RoleId == roleId), Row(tl, r => r.UserId == userId));
                perm.FindForm().Close();
            });
            Answer(user);
            Tree(cde).FocusedNode = Node(Tree(cde), node);
            Click(cde, "bt_Permission");
            UiThread.WaitUntil(() => user.Finished == 1);
            if (user.Error != null) throw new Exception("driving " + typeof(T).Name + " failed", user.Error);
            return got;
        }

        /// <summary>
        /// Signs in as the given email to learn that account's Id, then signs back in as the
        /// fixture account, whose Id then becomes the second account's OwnerId. Only the OwnerId
        /// field is named in the update.
        /// </summary>
        private static Guid SecondUser(string email)
        {
            ApiServerFixture.SignIn(email, "second-1");
            var id = BaseFrom.User.Id;
            ApiServerFixture.SignIn(ApiServerFixture.Email, ApiServerFixture.Password);
            // A team member of the signed-in owner (what a paid subscription's team gives).
            Call(t => S<IUserService>().UpdateByFieldName(new AppUserDto { Id = id, OwnerId = BaseFrom.User.Id }, nameof(AppUserDto.OwnerId), t));
            return id;
        }

        /// <summary>
        /// Creates a role whose description repeats its name.
        /// </summary>
        private static Guid NewRole(string name)
        {
            var id = Guid.NewGuid();
            Call(t => S<IRoleService>().Create(new AppRoleDto { Id = id, Name = name, Description = name }, t));
            return id;
        }

        /// <summary>Folder and file permissions of roles and users, ticked and unticked, read back as saved (View, Add, Edit, Delete, Approve).</summary>
        [Fact]
        public void PermissionsReadBackAsSaved()
        {
            var prj = NewProject("CDE permissions");
            var folder = NewFolder(prj, "Quyền");
            var roleId = NewRole("Kỹ sư " + Guid.NewGuid().ToString("N").Substring(0, 4));
            var userId = SecondUser("perm-" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com");
            var a = LocalFile("q.txt", "x");
            UiThread.Run(() =>
            {
                var uc = OpenCde(prj);
                Upload(uc, "Quyền", a);
                var fileId = Stored(prj).Files.Single().Id;

                // On the folder, the role gets Add and Approve and the user gets View, Add, Edit
                // and Delete, with Delete then unticked. The user's stored rows must be exactly
                // View, Add and Edit.
                Tick<uc_CDEFolderPermission>(uc, "Quyền", roleId, userId, new[] { "Add", "Approve" }, new[] { "View", "Add", "Edit", "Delete" }, untick: new[] { "Delete" });
                var folderRows = Call(t => S<ICDEUserInFolderPermissionService>().GetByFolderId(folder, t));
                Assert.Equal(new[] { (int)CommandCodeEnum.View, (int)CommandCodeEnum.Add, (int)CommandCodeEnum.Edit }, folderRows.Select(r => (int)r.Permission).OrderBy(p => p).ToArray());
                // Opening the editor again must show each ticked value for the role and for the
                // user and nothing else.
                var (role, user) = ReadBack<uc_CDEFolderPermission>(uc, "Quyền", roleId, userId);
                Assert.True(role.Add && role.Approve && !role.View && !role.Edit && !role.Delete);
                Assert.True(user.View && user.Add && user.Edit && !user.Delete && !user.Approve);

                // On the file, the role gets Edit and the user gets View, Add and Approve, with
                // Approve then unticked. The user's stored rows must be exactly View and Add.
                Tick<uc_CDEFilePermission>(uc, "q.txt", roleId, userId, new[] { "Edit" }, new[] { "View", "Add", "Approve" }, untick: new[] { "Approve" });
                var fileRows = Call(t => S<ICDEUserInFilePermissionService>().GetByFileId(fileId, t));
                Assert.Equal(new[] { (int)CommandCodeEnum.View, (int)CommandCodeEnum.Add }, fileRows.Select(r => (int)r.Permission).OrderBy(p => p).ToArray());
                (role, user) = ReadBack<uc_CDEFilePermission>(uc, "q.txt", roleId, userId);
                Assert.True(role.Edit && !role.View && !role.Add && !role.Delete && !role.Approve);
                Assert.True(user.View && user.Add && !user.Edit && !user.Delete && !user.Approve);
                // No refusal or error message may have been shown while ticking.
                Assert.DoesNotContain(UiThread.Shown, s => s.Contains("Không thể thay đổi") || s.Contains("Lỗi"));
                CloseAll(uc);
            });
        }

        /// <summary>For a user without full access, uploading needs Add on the folder and renaming needs Edit on the folder or file.</summary>
        [Fact]
        public void UploadAndRenameObeyPermissions()
        {
            var prj = NewProject("CDE obey");
            var open = NewFolder(prj, "Mở");
            var closed = NewFolder(prj, "Đóng");
            var email = "member-" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@example.com";
            var member = SecondUser(email);
            var a = LocalFile("cua-chu.txt", "x");
            var fileId = Guid.NewGuid();
            // The file is stored by the owner account in "Mở". The member gets View and Add on
            // "Mở", only View on "Đóng", and only View on the file.
            Call(t => S<ICDEFileService>().CreateWithFile(new CDEFileDto { Id = fileId, Name = "cua-chu.txt", FolderId = open, ProjectId = prj }, a, "cua-chu.txt", t));
            foreach (var p in new[] { CommandCodeEnum.View, CommandCodeEnum.Add })
                Call(t => S<ICDEUserInFolderPermissionService>().Create(new CDEUserInFolderPermissionDto { FolderId = open, UserId = member, Permission = p }, t));
            Call(t => S<ICDEUserInFolderPermissionService>().Create(new CDEUserInFolderPermissionDto { FolderId = closed, UserId = member, Permission = CommandCodeEnum.View }, t));
            Call(t => S<ICDEUserInFilePermissionService>().Create(new CDEUserInFilePermissionDto { FileId = fileId, UserId = member, Permission = CommandCodeEnum.View }, t));
            var b = LocalFile("cua-toi.txt", "mine");
            try
            {
                // From here the screen runs as the member, who must not have full access.
                ApiServerFixture.SignIn(email, "second-1");
                Assert.False(BaseFrom.allPermission.IsFullAccess);
                UiThread.Run(() =>
                {
                    var uc = OpenCde(prj);
                    var tl = Tree(uc);
                    // Add on "Mở" lets the member's upload into it be stored.
                    Upload(uc, "Mở", b);
                    Assert.Contains(Stored(prj).Files, f => f.Name == "cua-toi.txt" && f.FolderId == open);

                    Answer(new User { Files = new[] { b } });
                    tl.FocusedNode = Node(tl, "Đóng");
                    Click(uc, "bt_AddFile");
                    // With only View on "Đóng", the upload is refused with a message and nothing
                    // is stored in that folder.
                    UiThread.WaitUntil(() => WasShown("Bạn không có quyền thêm file vào thư mục này"));
                    Assert.DoesNotContain(Stored(prj).Files, f => f.FolderId == closed);

                    var user = new User();
                    // Two inputs are queued, but both renames must be refused before any input box
                    // is shown, so both inputs are still queued afterwards.
                    user.Inputs.Enqueue("đổi.txt");
                    user.Inputs.Enqueue("đổi.txt");
                    Answer(user);
                    tl.FocusedNode = Node(tl, "Mở");
                    Click(uc, "bt_rename");
                    UiThread.WaitUntil(() => WasShown("Bạn không có quyền sửa thư mục này"));
                    tl.FocusedNode = Node(tl, "cua-chu.txt");
                    Click(uc, "bt_rename");
                    UiThread.WaitUntil(() => WasShown("Bạn không có quyền sửa file này"));
                    Assert.Equal(2, user.Inputs.Count);
                    // The folder names and the owner's file name are unchanged.
                    Assert.Equal(new[] { "Mở", "Đóng" }.OrderBy(x => x), Stored(prj).Folders.Select(f => f.Name).OrderBy(x => x));
                    Assert.Contains(Stored(prj).Files, f => f.Name == "cua-chu.txt");
                    CloseAll(uc);
                });
            }
            finally { ApiServerFixture.SignIn(ApiServerFixture.Email, ApiServerFixture.Password); }
        }

        // ---------------------------------------------------------------- issues

        /// <summary>uc_CDEIssue (ace_CDEIssue): a project's issues are listed, added, edited and deleted through ucEdit_CDEIssue.</summary>
        [Fact]
        public void IssuesAddEditDelete()
        {
            var prj = NewProject("CDE issues");
            UiThread.Run(() =>
            {
                // The setting is written before the screen is built, and the screen's picker must
                // come up showing this project.
                WF_SQLite.Properties.Settings.Default.CurrentProject = prj;
                var uc = new uc_CDEIssue();
                Host(uc);
                var tl = Tree(uc);
                UiThread.WaitUntil(() => tl.DataSource is List<CDEIssueDto>);
                Assert.Equal(prj, Ui.Get<uc_Parent>(uc, "slke_parent").EditValue);

                var user = new User();
                user.On<ucEdit_CDEIssue>(ed =>
                {
                    Ui.Get<TextEdit>(ed, "txt_Name").EditValue = "Thiếu bản vẽ";
                    // The status is picked by its text.
                    Ui.Get<ComboBoxEdit>(ed, "cbe_Status").EditValue = "Mở";
                    // The due date is typed day-first, as the box's own format dd/MM/yyyy reads it, with a one-digit day and month.
                    Ui.Get<DateEdit>(ed, "de_DueDate").MaskBox.Text = "7/3/2027";
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(user);
                // Pressing "bt_Add" runs the editor script, and the screen reloads its list once
                // the editor is saved.
                Reloads2(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                var issue = Call(t => S<ICDEIssueService>().GetByProjectId(prj, t)).Single();
                Assert.Equal("Mở", issue.Status);
                // The day-first text "7/3/2027" is stored as 7 March 2027.
                Assert.Equal(new DateTime(2027, 3, 7), issue.DueDate);
                Assert.Equal("Thiếu bản vẽ", ((CDEIssueDto)tl.GetDataRecordByNode(tl.Nodes[0])).Name);

                var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");
                user = new User();
                user.On<ucEdit_CDEIssue>(ed =>
                {
                    UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_Name").Text == "Thiếu bản vẽ");
                    Ui.Get<ComboBoxEdit>(ed, "cbe_Status").EditValue = "Đã giải quyết";
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(user);
                tl.FocusedNode = tl.Nodes[0];
                // The edit button opens the editor on the focused issue. The script waits until
                // the stored name is shown before changing the status.
                Reloads2(uc, () => RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Edit));
                Assert.Equal("Đã giải quyết", Call(t => S<ICDEIssueService>().GetById(issue.Id, t)).Status);

                Answer(new User { Question = DialogResult.Yes });
                tl.FocusedNode = tl.Nodes[0];
                // Yes confirms the delete. The project has no issues left and the list is empty.
                Reloads2(uc, () => RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Delete));
                Assert.Empty(Call(t => S<ICDEIssueService>().GetByProjectId(prj, t)));
                Assert.Equal(0, tl.Nodes.Count);
                CloseAll(uc);
            });
        }

        // ---------------------------------------------------------------- packages

        /// <summary>Picks a file in the CDE file picker that ucEdit_CDEPackage opens.</summary>
        private static void PickFile(User user, string file) => user.On<uc_CDE>(picker =>
        {
            // Script for the file picker copy of uc_CDE. It waits for the file's node, focuses it
            // and presses "simpleButton1".
            var ptl = Tree(picker);
            UiThread.WaitUntil(() => Node(ptl, file) != null);
            ptl.FocusedNode = Node(ptl, file);
            Ui.Get<SimpleButton>(picker, "simpleButton1").PerformClick();
        });

        /// <summary>uc_CDEPackage (ace_CDEPackage): a package is added with files picked in the CDE file picker, one removed, saved; edit reads its files back; delete removes it.</summary>
        [Fact]
        public void PackagesAddFilesRemoveSaveEditDelete()
        {
            var prj = NewProject("CDE packages");
            var folder = NewFolder(prj, "Gói hồ sơ");
            var ids = new List<Guid>();
            // Three files are stored straight through the service, each holding its own name as
            // text.
            foreach (var n in new[] { "p1.txt", "p2.txt", "p3.txt" })
            {
                var id = Guid.NewGuid();
                ids.Add(id);
                var path = LocalFile(n, n);
                Call(t => S<ICDEFileService>().CreateWithFile(new CDEFileDto { Id = id, Name = n, FolderId = folder, ProjectId = prj }, path, n, t));
            }
            UiThread.Run(() =>
            {
                WF_SQLite.Properties.Settings.Default.CurrentProject = prj;
                var uc = new uc_CDEPackage();
                Host(uc);
                var tl = Tree(uc);
                UiThread.WaitUntil(() => tl.DataSource is List<CDEPackageDto>);

                // Script for the package editor opened by the list's "bt_Add" button. The editor
                // is only worked once it is enabled and its tree has data.
                var outer = new User();
                outer.On<ucEdit_CDEPackage>(ed =>
                {
                    var etl = Tree(ed);
                    UiThread.WaitUntil(() => ed.Enabled && etl.DataSource != null);
                    var name = Ui.Get<TextEdit>(ed, "txt_project");
                    name.EditValue = "Gói nộp thẩm định";
                    name.DataBindings["EditValue"].WriteValue();   // what leaving the box does
                    // "p2.txt" is picked twice. The second pick must be refused with its message,
                    // so three rows remain.
                    foreach (var f in new[] { "p1.txt", "p2.txt", "p2.txt", "p3.txt" })
                    {
                        // Inside marks every window already open, the package editor's among them,
                        // as driven. The picker's answering function therefore only acts on the
                        // new picker window.
                        var picker = new User().Inside();
                        PickFile(picker, f);
                        // The outer answering function is saved and put back after the button
                        // returns. The picker is answered and closed within that click, and later
                        // windows of the editor must again be answered by the outer User.
                        var before = UiThread.Answer;
                        Answer(picker);
                        Ui.Get<SimpleButton>(ed, "bt_AddFile").PerformClick();
                        UiThread.Answer = before;
                    }
                    Assert.True(WasShown("Vui lòng chọn file khác"));
                    Assert.Equal(3, etl.Nodes.Count);
                    etl.FocusedNode = etl.GetNodeList().Single(n => ((CDEFileDto)etl.GetDataRecordByNode(n)).Name == "p3.txt");   // the last row
                    var removeAnswer = UiThread.Answer;
                    // Yes confirms removing the focused last row. The editor's own action
                    // repository is read from its private field.
                    Answer(new User { Question = DialogResult.Yes }.Inside());
                    RowButton(etl, (RepositoryItemurp_ActionButtonEditRepository)Field(ed, "repoBe_SubCategory"), QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Delete);
                    UiThread.Answer = removeAnswer;
                    // After the removal two rows remain, p1 and p2, and the stored package must
                    // link exactly those two files.
                    Assert.Equal(2, etl.Nodes.Count);
                    // Its three columns are all pinned, so with no other column to take the list's width they share it.
                    Assert.InRange(etl.ViewInfo.ColumnsInfo.Columns.Sum(c => c.Bounds.Width), etl.Width * 9 / 10, etl.Width);
                    // For example, a list 500 px wide must have column widths summing to between
                    // 450 and 500 px.
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Answer(outer);
                Reloads2(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                var pkg = Call(t => S<ICDEPackageService>().GetByProjectId(prj, t)).Single();
                Assert.Equal("Gói nộp thẩm định", pkg.Name);
                var files = Call(t => S<ICDEPackageFileService>().GetByPackageId(pkg.Id, t));
                Assert.Equal(new[] { ids[0], ids[1] }.OrderBy(x => x), files.Select(f => f.CDEFileId).OrderBy(x => x));

                var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");
                List<string> shown = null;
                var viewer = new User();
                // The viewer script waits for the package's rows, records their names sorted and
                // cancels the editor without saving.
                viewer.On<ucEdit_CDEPackage>(ed =>
                {
                    var etl = Tree(ed);
                    UiThread.WaitUntil(() => etl.DataSource != null && etl.Nodes.Count > 0);
                    shown = etl.GetNodeList().Select(n => ((CDEFileDto)etl.GetDataRecordByNode(n)).Name).OrderBy(x => x).ToList();
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                });
                Answer(viewer);
                tl.FocusedNode = tl.Nodes[0];
                RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.View);
                Assert.Equal(new[] { "p1.txt", "p2.txt" }, shown);

                Answer(new User { Question = DialogResult.Yes });
                tl.FocusedNode = tl.Nodes[0];
                // Deleting the package must also remove its stored links to files.
                Reloads2(uc, () => RowButton(Tree(uc), repo, QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum.Delete));
                Assert.Empty(Call(t => S<ICDEPackageService>().GetByProjectId(prj, t)));
                Assert.Empty(Call(t => S<ICDEPackageFileService>().GetByPackageId(pkg.Id, t)));
                CloseAll(uc);
            });
        }
    }
}
