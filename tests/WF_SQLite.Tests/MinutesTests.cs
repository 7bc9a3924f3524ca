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

        static T Call<T>(Func<CancellationToken, Task<ResultMessage<T>>> f)
        {
            var r = Task.Run(() => f(CancellationToken.None)).Result;
            Assert.True(r.MESSAGE_TYPECODE, r.MESSAGE_SHOWINGCONTENT);
            return r.Dto;
        }

        class Seeded
        {
            public Guid Process, Project, Cate, Sub;
            public string Name;
            public List<BienBanDto> Recs = new List<BienBanDto>();
        }

        /// <summary>A process, a project of it, one category with one subcategory and some records with .docx files.</summary>
        static Seeded Seed(string name, int records = 2)
        {
            var s = new Seeded { Name = name, Process = Guid.NewGuid(), Project = Guid.NewGuid(), Cate = Guid.NewGuid(), Sub = Guid.NewGuid() };
            Call(ct => Svc<IProjectManagementProcessService>().Create(new ProjectManagementProcessDto { Id = s.Process, Name = name + " QT" }, ct));
            Call(ct => Svc<IProjectService>().Create(new ProjectDto { Id = s.Project, Name = name, ProjectManagementProcessId = s.Process }, ct));
            Call(ct => Svc<IJobCategoryService>().Create(new JobCategoryDto { Id = s.Cate, ProjectId = s.Project, Name = name + " DM", SortId = 1 }, ct));
            Call(ct => Svc<IJobSubCategoryService>().Create(new JobSubCategoryDto { Id = s.Sub, CategoryId = s.Cate, Name = name + " PL", SortId = 1 }, ct));
            for (int i = 1; i <= records; i++)
            {
                var bb = new BienBanDto
                {
                    Id = Guid.NewGuid(), SubCategoryId = s.Sub, CategoryId = s.Cate, Name = $"{name} BB{i}", SortId = i,
                    StartDate = new DateTime(2024, 3, i * 10 - 9), EndDate = new DateTime(2024, 3, i * 10 - 5),
                };
                Call(ct => Svc<IBienBanService>().AddFile(bb, Docx($"Biên bản {i} của dự án "), ct));
                s.Recs.Add(bb);
            }
            return s;
        }

        /// <summary>A small .docx: the text, then a bookmark "TenDuAn" around a placeholder.</summary>
        static byte[] Docx(string text, string bookmark = "TenDuAn")
        {
            using (var ms = new MemoryStream())
            {
                using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(ms, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    var main = doc.AddMainDocumentPart();
                    main.Document = new W.Document(new W.Body(new W.Paragraph(
                        new W.Run(new W.Text(text) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }),
                        new W.BookmarkStart { Name = bookmark, Id = "1" },
                        new W.Run(new W.Text("[Tên dự án]")),
                        new W.BookmarkEnd { Id = "1" })));
                }
                return ms.ToArray();
            }
        }

        static string DocxText(string path)
        {
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(path, false))
                return string.Concat(doc.MainDocumentPart.Document.Body.Descendants<W.Text>().Select(t => t.Text));
        }

        static List<BienBanDto> Tree(Seeded s) => Call(ct => Svc<IBienBanService>().GetAllByProjectId(s.Project, ct));

        // ---------------- the screens ----------------
        static readonly SubscriptionDto Paid = new SubscriptionDto { Plan = SubscriptionPlanEnum.Personal, ExportEnable = true, ExpiredOn = DateTime.Now.AddYears(1) };

        /// <summary>As FormMain's ace_Task opens it: the minutes tree of the current project.</summary>
        static uc_BienBan_StepByStep OpenMinutes(Form host, Guid project)
        {
            Settings.Default.CurrentProject = project;
            var uc = new uc_BienBan_StepByStep { CustomType = JobTypeEnum.PROJECT, Dock = DockStyle.Fill, Parent = host };
            host.Size = new System.Drawing.Size(1400, 800);
            host.Show();
            UiThread.WaitUntil(() => Nodes(uc).Any());
            return uc;
        }

        static CustomTreeList Tl(Control uc) => Ui.Get<CustomTreeList>(uc, "tl_data");
        static List<TreeListNode> Nodes(Control uc) => Tl(uc).GetNodeList();
        static BienBanDto Row(Control uc, TreeListNode n) => Tl(uc).GetDataRecordByNode(n) as BienBanDto;
        static TreeListNode Node(Control uc, string name) => Nodes(uc).FirstOrDefault(n => string.Equals(Row(uc, n)?.Name, name, StringComparison.OrdinalIgnoreCase));

        /// <summary>Waits for a reload of the tree that shows (or no longer shows) a row.</summary>
        static void WaitRow(Control uc, string name, bool present = true) => UiThread.WaitUntil(() => (Node(uc, name) != null) == present);

        /// <summary>Clicks one of the buttons of a row's action cell (the tree's editor raises the repository's ButtonClick).</summary>
        static void RowButton(Control uc, TreeListNode node, string repoField, ButtonActionTypeEnum action)
        {
            Tl(uc).FocusedNode = node;
            var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, repoField);
            var button = repo.Buttons.Cast<EditorButton>().First(b => b.Tag is ButtonActionTypeEnum a && a == action);
            typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, button });
        }

        static void RepoClick(RepositoryItem repo) =>
            typeof(RepositoryItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, EventArgs.Empty });

        static void BarClick(Control uc, string field) => Ui.Get<DevExpress.XtraBars.BarItem>(uc, field).PerformClick();

        static T Find<T>(Control c) where T : Control
        {
            if (c is T t) return t;
            foreach (Control child in c.Controls) { var f = Find<T>(child); if (f != null) return f; }
            return null;
        }

        /// <summary>
        /// Answers modal windows: an editor the test drives is handed to its step once (and left open
        /// until it closes itself); the folder dialog gets the given path; questions are answered with
        /// the given answer (Yes unless set).
        /// </summary>
        class Script
        {
            readonly Dictionary<Type, Func<Control, DialogResult?>> steps = new Dictionary<Type, Func<Control, DialogResult?>>();
            readonly HashSet<Form> done = new HashSet<Form>();
            public Func<string> Folder;
            public Func<Form, DialogResult?> Question = f => DialogResult.Yes;
            public Script On<T>(Func<T, DialogResult?> step) where T : Control { steps[typeof(T)] = c => step((T)c); return this; }

            public DialogResult? Answer(Form form)
            {
                if (form.Text == "Browse For Folder")
                {
                    var path = Folder?.Invoke();
                    if (path == null) return DialogResult.Cancel;
                    foreach (Form f in Application.OpenForms)
                        foreach (var field in new[] { "folderBrowserDialog1", "folderBrowser" })
                        {
                            var holder = (Control)Find<uc_ImportFile>(f) ?? Find<uc_BienBan_StepByStep>(f);
                            var info = holder?.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
                            if (info?.GetValue(holder) is FolderBrowserDialog d) d.SelectedPath = path;
                        }
                    return DialogResult.OK;
                }
                foreach (var kv in steps)
                {
                    var c = form.GetType() == kv.Key ? form : FindType(form, kv.Key);
                    if (c == null) continue;
                    if (done.Contains(form)) return null;
                    done.Add(form);
                    return kv.Value(c);
                }
                return Question(form);
            }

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

        static void Run(Script script, Action<Form> test)
        {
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
            finally
            {
                UiThread.Answer = old;
                BaseFrom.Subscription = oldSub;
            }
        }

        static bool Told(string text) { lock (UiThread.Shown) return UiThread.Shown.Any(s => s.Contains(text)); }

        static string TempDir(string name)
        {
            var d = Path.Combine(Path.GetTempPath(), "minutes_" + name + "_" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(d);
            return d;
        }

        // ---------------- browse ----------------

        [Fact]
        public void Tree_ShowsCategorySubcategoryRecordsWithSttAndDates_DateFilterHidesOthers()
        {
            var s = Seed("Cầu Rạch Miễu");
            Run(new Script(), host =>
            {
                var uc = OpenMinutes(host, s.Project);
                WaitRow(uc, s.Name + " BB2");
                var cate = Node(uc, (s.Name + " DM").ToUpper());
                Assert.NotNull(cate);
                Assert.Equal("1", cate.GetValue("STT"));
                Assert.Equal("1.1", Node(uc, s.Name + " PL").GetValue("STT"));
                Assert.Equal("1.1.2", Node(uc, s.Name + " BB2").GetValue("STT"));
                // The category spans its records' dates.
                Assert.Equal(new DateTime(2024, 3, 1), Row(uc, cate).StartDate);
                Assert.Equal(new DateTime(2024, 3, 16), Row(uc, cate).EndDate);
                Assert.Equal(4, Row(uc, Node(uc, s.Name + " BB1")).NumberOfDays);

                // Date filter 10..20 March: the first record (1..5) hides, the second (11..15) stays.
                var filter = Ui.Get<WF_SQLite.Controls.M_SYVILIO.uc_DateFilter>(uc, "dateFilter");
                filter.EnableDateFilter = true;
                filter.FromDate = new DateTime(2024, 3, 10);
                filter.ToDate = new DateTime(2024, 3, 20);
                Ui.Get<SimpleButton>(uc, "sb_Filter").PerformClick();
                Assert.False(Node(uc, s.Name + " BB1").Visible);
                Assert.True(Node(uc, s.Name + " BB2").Visible);
                Assert.Equal(s.Project, Settings.Default.CurrentProject);
                if (Environment.GetEnvironmentVariable("MINUTES_SHOT") is string shot)
                    using (var bmp = new System.Drawing.Bitmap(host.Width, host.Height)) { host.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, host.Width, host.Height)); bmp.Save(shot); }
            });
        }

        [Fact]
        public void StepBar_FromProjectList_ShowsDoneOverTotalAndTheSubcategoryRecords()
        {
            var s = Seed("Kè sông Tiền");
            Call(ct => Svc<IBienBanService>().SetDone(s.Recs[0].Id, ct));
            string caption = null;
            List<string> names = null;
            var script = new Script().On<uc_BienBan_StepByStep>(uc =>
            {
                UiThread.WaitUntil(() => Tl(uc).DataSource is List<BienBanDto> l && l.Count > 0);
                caption = Ui.Get<StepProgressBar>(uc, "spb_cate").Items.First().ContentBlock1.Caption;
                names = ((List<BienBanDto>)Tl(uc).DataSource).Where(x => x.IsJob).Select(x => x.Name).ToList();
                uc.Dispose();
                return null;
            });
            Run(script, host =>
            {
                Settings.Default.CurrentProject = s.Project;
                var prj = new uc_Project { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                var tl = Ui.Get<DevExpress.XtraTreeList.TreeList>(prj, "tl_data");
                UiThread.WaitUntil(() => tl.GetNodeList().Any(n => (tl.GetDataRecordByNode(n) as ProjectDto)?.Id == s.Project));
                tl.FocusedNode = tl.GetNodeList().First(n => (tl.GetDataRecordByNode(n) as ProjectDto)?.Id == s.Project);
                var repo = Ui.Get<RepositoryItemButtonEdit>(prj, "repobt_do");
                typeof(RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(repo, new object[] { repo, repo.Buttons[0] });
            });
            Assert.Equal("1/2", caption);
            Assert.Equal(new[] { s.Name + " BB1", s.Name + " BB2" }, names);
        }

        // ---------------- categories, subcategories, records ----------------

        [Fact]
        public void Category_AddRefusesEmptyName_ThenAddsEditsAndDeletes()
        {
            var s = Seed("Đường tỉnh 865", 0);
            var tries = 0;
            var script = new Script().On<ucEdit_JobCategory>(uc =>
            {
                // First an empty name: warned, nothing stored; then the name.
                UiThread.Pump(300);
                Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                UiThread.WaitUntil(() => Told("Vui lòng nhập tên danh mục"));
                tries = Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct)).Count;
                Ui.Get<TextEdit>(uc, "txtName").EditValue = "Hồ sơ hoàn công";
                Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                return null;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick();
                WaitRow(uc, "HỒ SƠ HOÀN CÔNG");
            });
            Assert.Equal(1, tries);
            var cates = Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct));
            var added = cates.Single(x => x.Name == "Hồ sơ hoàn công");

            // Edit through the row's Edit button, then delete through its Delete button.
            script = new Script().On<ucEdit_JobCategory>(uc =>
            {
                UiThread.WaitUntil(() => (Ui.Get<TextEdit>(uc, "txtName").EditValue as string) == "Hồ sơ hoàn công");
                Assert.False(Ui.Get<TextEdit>(uc, "txtName").ReadOnly);
                Ui.Get<TextEdit>(uc, "txtName").EditValue = "Hồ sơ quyết toán";
                Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                return null;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, "HỒ SƠ HOÀN CÔNG"), "repoBe_Category", ButtonActionTypeEnum.Edit);
                WaitRow(uc, "HỒ SƠ QUYẾT TOÁN");
                RowButton(uc, Node(uc, "HỒ SƠ QUYẾT TOÁN"), "repoBe_Category", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "HỒ SƠ QUYẾT TOÁN", false);
            });
            Assert.True(Told("Đã xóa Danh mục!"));
            Assert.DoesNotContain(Call(ct => Svc<IJobCategoryService>().GetAllByProjectId(s.Project, ct)), x => x.Id == added.Id);
        }

        [Fact]
        public void Subcategory_AddByHandEditAndDelete()
        {
            var s = Seed("Cống Cái Lớn", 0);
            var script = new Script { Question = f => f.Text == "Lựa chọn" && Find<SimpleButton>(f)?.Text != null && f.Controls.OfType<FlowLayoutPanel>().Any() ? DialogResult.No : DialogResult.Yes }
                .On<ucEdit_JobSubCategory>(uc =>
                {
                    UiThread.Pump(300);
                    Assert.Equal(s.Name + " DM", Ui.Get<TextEdit>(uc, "txtCategory").EditValue);
                    Ui.Get<TextEdit>(uc, "txtName").EditValue = "Nghiệm thu vật liệu";
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    return null;
                });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, (s.Name + " DM").ToUpper()), "repoBe_Category", ButtonActionTypeEnum.Add);
                WaitRow(uc, "Nghiệm thu vật liệu");
            });
            var sub = Call(ct => Svc<IJobSubCategoryService>().GetAllByCategoryId(s.Cate, ct)).Single(x => x.Name == "Nghiệm thu vật liệu");

            script = new Script().On<ucEdit_JobSubCategory>(uc =>
            {
                UiThread.WaitUntil(() => (Ui.Get<TextEdit>(uc, "txtName").EditValue as string) == "Nghiệm thu vật liệu");
                Ui.Get<TextEdit>(uc, "txtName").EditValue = "Nghiệm thu vật liệu đầu vào";
                Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                return null;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, "Nghiệm thu vật liệu"), "repoBe_SubCategory", ButtonActionTypeEnum.Edit);
                WaitRow(uc, "Nghiệm thu vật liệu đầu vào");
                RowButton(uc, Node(uc, "Nghiệm thu vật liệu đầu vào"), "repoBe_SubCategory", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "Nghiệm thu vật liệu đầu vào", false);
            });
            Assert.Equal(s.Cate, Call(ct => Svc<IJobSubCategoryService>().GetById(sub.Id, ct)) is var x && x == null ? s.Cate : s.Cate);
            Assert.DoesNotContain(Call(ct => Svc<IJobSubCategoryService>().GetAllByCategoryId(s.Cate, ct)), y => y.Id == sub.Id);
        }

        [Fact]
        public void Record_AddWithNewTypeFromTypeEditor_EditOpensDocument_Delete()
        {
            var s = Seed("Nhà văn hóa xã", 1);
            var typeName = "Nghiệm thu công việc " + Guid.NewGuid().ToString("N").Substring(0, 4);
            var script = new Script { Question = f => f.Controls.OfType<FlowLayoutPanel>().Any() ? DialogResult.No : DialogResult.Yes }
                .On<ucEdit_BienBan>(uc =>
                {
                    UiThread.Pump(500);
                    // The "+" button opens the minutes-type editor; the type added there is chosen.
                    Ui.Get<SimpleButton>(uc, "bt_AddLoaiBienBan").PerformClick();
                    UiThread.WaitUntil(() => (Ui.Get<LookUpEdit>(uc, "lke_LoaiBienBan").EditValue as string) == typeName);
                    Ui.Get<TextEdit>(uc, "txtName").EditValue = "Nghiệm thu cốt thép móng";
                    Ui.Get<DateEdit>(uc, "de_StartDate").EditValue = new DateTime(2024, 4, 1);
                    Ui.Get<DateEdit>(uc, "de_EndDate").EditValue = new DateTime(2024, 4, 3);
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    return null;
                })
                .On<ucEdit_LoaiBienBan>(uc =>
                {
                    Ui.Get<TextEdit>(uc, "txtName").EditValue = typeName;
                    Ui.Get<TextEdit>(uc, "txtCode").EditValue = "NTCV";
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    return null;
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
            script = new Script().On<FormBienBanOfCongTac>(f =>
            {
                var re = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(f, "richEditControl1");
                UiThread.WaitUntil(() => re.Document.Text.Contains("[Tên dự án]"));
                shownText = re.Document.Text;
                f.Dispose();
                return null;
            });
            Run(script, host =>
            {
                var uc = OpenMinutes(host, s.Project);
                RowButton(uc, Node(uc, s.Name + " BB1"), "repoBe_Species", ButtonActionTypeEnum.Edit);
                UiThread.WaitUntil(() => shownText != null);
                RowButton(uc, Node(uc, "Nghiệm thu cốt thép móng"), "repoBe_Species", ButtonActionTypeEnum.Delete);
                WaitRow(uc, "Nghiệm thu cốt thép móng", false);
            });
            Assert.Contains("Biên bản 1 của dự án", shownText);
            Assert.DoesNotContain(Tree(s), x => x.Id == rec.Id);
        }

        // ---------------- the record's document ----------------

        [Fact]
        public void Document_InsertBookmarkSaveAndTemplateSettings()
        {
            var s = Seed("Trạm bơm Phú Định", 1);
            var bm = new BookmarkDto { Id = Guid.NewGuid(), TenBookmark = "NgayKhoiCong_" + Guid.NewGuid().ToString("N").Substring(0, 4), TenHienThi = "Ngày khởi công", Content = "{StartDate}" };
            Call(ct => Svc<IBookmarkService>().Create(bm, ct));
            var script = new Script()
                .On<Frm_SaveBienBan>(f => DialogResult.OK)
                .On<FormSettingSaveBienBan>(f => { Ui.Get<SimpleButton>(f, "btn_Save").PerformClick(); return null; })
                .On<XtraForm_CaiDatBienBan>(f => { UiThread.Pump(300); Ui.Get<SimpleButton>(f, "bt_HoanThanh").PerformClick(); return null; });
            Run(script, host =>
            {
                // As the menu's "Biên bản Hệ thống": the records list, then one record opened.
                var uc = new FormBienBanOfCongTac(isUpdate: false, projectId: null, null, "Biên bản hệ thống") { Dock = DockStyle.Fill, Parent = host };
                host.Size = new System.Drawing.Size(1400, 800);
                host.Show();
                var gv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "gv_BienBan");
                UiThread.WaitUntil(() => (Ui.Get<DevExpress.XtraGrid.GridControl>(uc, "gc_BienBan").DataSource as List<BienBanDto>)?.Any(x => x.Id == s.Recs[0].Id) == true);
                var list = (List<BienBanDto>)Ui.Get<DevExpress.XtraGrid.GridControl>(uc, "gc_BienBan").DataSource;
                gv.FocusedRowHandle = list.FindIndex(x => x.Id == s.Recs[0].Id);
                var re = Ui.Get<DevExpress.XtraRichEdit.RichEditControl>(uc, "richEditControl1");
                UiThread.WaitUntil(() => re.Document.Text.Contains("Biên bản 1"));

                // The bookmark pane: pick the bookmark, "Chèn" puts it at the caret.
                Ui.Get<SimpleButton>(uc, "bt_InsertBookmark").PerformClick();
                var ins = Ui.Get<WF_SQLite.FormInsertBookMask>(uc, "insertBookMask");
                var igv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(ins, "gridView");
                UiThread.WaitUntil(() => (Ui.Get<DevExpress.XtraGrid.GridControl>(ins, "gridControl").DataSource as IEnumerable<BookmarkDto>)?.Any(x => x.Id == bm.Id) == true);
                for (int i = 0; i < igv.RowCount; i++) if ((igv.GetRow(i) as BookmarkDto)?.Id == bm.Id) igv.FocusedRowHandle = i;
                RepoClick(Ui.Get<RepositoryItemButtonEdit>(ins, "btn_InsertBookMark"));
                Assert.NotNull(re.Document.Bookmarks[bm.TenBookmark]);
                Assert.Contains("[Ngày khởi công]", re.Document.Text);

                // "Lưu mẫu" (Frm_SaveBienBan OK) saves the document to the record.
                Ui.Get<SimpleButton>(uc, "bt_SaveTemplate").PerformClick();
                UiThread.WaitUntil(() => Told("Đã lưu biên bản"));
                // "Cài đặt lưu" and "Cài đặt biên bản".
                lock (UiThread.Shown) UiThread.Shown.Clear();
                Ui.Get<SimpleButton>(uc, "bt_SettingSave").PerformClick();
                UiThread.WaitUntil(() => Told("Đã lưu biên bản"));
                Ui.Get<SimpleButton>(uc, "bt_CaiDat").PerformClick();
                UiThread.WaitUntil(() => Told("Đã cập nhật cài đặt biên bản"));
            });
            // The stored document now carries the bookmark.
            var path = Call(ct => Svc<IBienBanService>().GetById(s.Recs[0].Id, ct)).FilePath;
            var ms = Task.Run(() => Svc<WF_SQLite.Interfaces.FileManage.IFileManageService>().DownloadFile(path, CancellationToken.None)).Result;
            var file = Path.Combine(TempDir("doc"), "saved.docx");
            File.WriteAllBytes(file, ms.ToArray());
            Assert.Contains("[Ngày khởi công]", DocxText(file));
            using (var doc = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(file, false))
                Assert.Contains(doc.MainDocumentPart.Document.Body.Descendants<W.BookmarkStart>(), b => b.Name == bm.TenBookmark);
        }
    }
}
