/*
 * UI tests of the contract finance screen and the construction tree inside the contract editor.
 * Each test seeds data through the services or the HTTP client, hosts the screen in a plain form
 * on the UI thread through UiThread.Run, and registers handlers with Drive for dialogs matched by
 * title before the click that opens them. Values the handlers see are kept in locals and asserted
 * after the run, and any exception is kept in fault and reported together with the texts shown.
 * Row actions go through reflection on the tree's button repository, and bound editors are written
 * through their bindings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QLTN.Application.Dtos;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums.Contracts;
using QuanLyHopDong.Controls.HopDong;
using Unity;
using WF_SQLite.Controls;
using WF_SQLite.Controls.Finances;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Contracts;
using PriviNix.IRepositories.SyncSqlite;
using QLTN.Application.Dtos.Job;
using QLTN.Domain.Enums;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Controls.ThanhToan;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Contracts with payment instalments: uc_Finance (menu "QL tiến độ tài chính") and its editor
    /// ucEdit_HopDong, with the construction tree of a contract inside it.
    /// </summary>
    public partial class PaymentsTests
    {
        /// <summary>
        /// Seeds a contractor whose code and name are both the given name, and returns its Id for
        /// later selection in the editor.
        /// </summary>
        static Guid NewContractor(Guid projectId, string name)
        {
            var c = new ContractorDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = name, Name = name };
            Assert.True(Resolve<IContractorService>().Create(c, None).Result.MESSAGE_TYPECODE);
            return c.Id;
        }

        static List<ContractDto> FinanceContracts(Guid projectId) => Call(() => Resolve<IContractService>().GetAllByProjectId(projectId, None)).Dto;

        /// <summary>Opens uc_Finance as FormMain's ace_Finance does, on the project.</summary>
        static (Form host, uc_Finance screen) OpenFinance(Guid projectId)
        {
            // The screen picks up its project from the CurrentProject setting, so it is set before
            // the control is built. The wait ends once the project picker shows that project, with
            // a limit of 60000. The extra pump then lets loading settle.
            Properties.Settings.Default.CurrentProject = projectId;
            var host = new Form { Width = 1200, Height = 700 };
            var uc = new uc_Finance { Dock = DockStyle.Fill, Parent = host };
            host.Show();
            UiThread.WaitUntil(() => Ui.Get<uc_Parent>(uc, "slke_parent").EditValue == projectId, 60000);
            UiThread.Pump(500);
            return (host, uc);
        }

        /// <summary>
        /// Reads the screen's private _contracts list, which holds the rows the screen has loaded.
        /// </summary>
        static List<ContractDto> FinanceRows(uc_Finance uc) => Ui.Get<List<ContractDto>>(uc, "_contracts");

        /// <summary>Focuses a tree row of a screen and clicks one of its action buttons.</summary>
        static void TreeAction(Control uc, Guid id, string button)
        {
            var tree = Ui.Get<DevExpress.XtraTreeList.TreeList>(uc, "tl_data");
            tree.FocusedNode = tree.FindNodeByKeyID(id);
            var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");
            var raise = typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic);
            raise.Invoke(repo, new object[] { tree, repo.Buttons.Cast<EditorButton>().First(b => b.Caption == button) });
        }

        /// <summary>Types into a bound editor and leaves it (which writes the value to the record).</summary>
        static void Enter(Control screen, string field, object value)
        {
            // Setting EditValue alone only changes the editor. Writing each binding copies the
            // value into the bound record, so a save that follows sees it.
            var editor = Ui.Get<BaseEdit>(screen, field);
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

        /// <summary>
        /// Returns the editor only once its ContractDto is bound and its category lookup has a
        /// list, so Enter on those fields takes effect.
        /// </summary>
        static ucEdit_HopDong ContractEditor(Form form)
        {
            var ed = Find<ucEdit_HopDong>(form);
            UiThread.WaitUntil(() => Ui.Get<BindingSource>(ed, "ContractBindingSource").DataSource is ContractDto
                && Ui.Get<LookUpEdit>(ed, "CategoryTextEdit").Properties.DataSource != null, 60000);
            return ed;
        }

        /// <summary>
        /// uc_Finance: "add contract" opens ucEdit_HopDong; a contract without contractor is refused with
        /// a warning and nothing stored, a complete one is created and listed; "add" on its row adds a
        /// payment instalment under it; edit saves a change; view opens without saving, and its "Hủy bỏ" closes it only when answered Yes; a contract with
        /// instalments is not deleted, the instalment is.
        /// </summary>
        [Fact]
        public void FinanceContractsAndInstalmentsAreAddedEditedViewedAndDeleted()
        {
            var projectId = NewProject("FIN-HD");
            var contractorId = NewContractor(projectId, "Công ty Thoát nước số 1");
            UiThread.Run(() =>
            {
                var (host, uc) = OpenFinance(projectId);

                // Add a contract: first without contractor.
                Drive("Hợp đồng", form =>
                {
                    var ed = ContractEditor(form);
                    Enter(ed, "NumberContractTextEdit", "HĐ-01/2025");
                    Enter(ed, "NameTextEdit", "Hợp đồng thi công cống");
                    Enter(ed, "FromDateEdit", new DateTime(2025, 3, 1));
                    Enter(ed, "ToDateEdit", new DateTime(2025, 12, 31));
                    Enter(ed, "CategoryTextEdit", ContractTypeEnum.HopDongDotThanhToan);
                    Enter(ed, "comboBoxEdit2", "Trọn gói");
                    Enter(ed, "TotalValueTextEdit", 1200000000m);
                    // Without a contractor the save is refused with a warning, and the project
                    // still has no contract.
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => LastShown().Contains("Vui lòng chọn nhà thầu"), 60000);
                    Assert.Empty(FinanceContracts(projectId));
                    Enter(ed, "slke_Contractor", contractorId);
                    // Save clicked twice in a row, the second time before the first save has answered.
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Ui.Get<SimpleButton>(uc, "bt_AddContract").PerformClick();
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                var hd = Assert.Single(FinanceContracts(projectId));
                // A top-level contract has no ParentId, and the contractor, type and value entered
                // are stored as typed.
                Assert.Equal(("HĐ-01/2025", "Hợp đồng thi công cống", contractorId, "Trọn gói", 1200000000m, (Guid?)null),
                    (hd.Code, hd.Name, hd.ContractorId.Value, hd.Type, hd.TotalValue.Value, hd.ParentId));
                // The category column shows the enum HopDongDotThanhToan as "Đợt thanh toán".
                Assert.Equal("Đợt thanh toán", Ui.Get<DevExpress.XtraTreeList.TreeList>(uc, "tl_data").FindNodeByKeyID(hd.Id).GetDisplayText(Ui.Get<DevExpress.XtraTreeList.Columns.TreeListColumn>(uc, "colCategory")));

                // Add an instalment under it.
                Drive("Đợt thanh toán - Hợp đồng thi công cống", form =>
                {
                    var ed = ContractEditor(form);
                    Assert.Equal("Hợp đồng thi công cống", Ui.Get<TextEdit>(ed, "te_ParentName").Text);
                    Enter(ed, "NameTextEdit", "Đợt 1");
                    Enter(ed, "FromDateEdit", new DateTime(2025, 6, 30));
                    Enter(ed, "TotalValueTextEdit", 300000000m);
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                TreeAction(uc, hd.Id, "Add");
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 2, 60000);
                var dot = FinanceContracts(projectId).Single(x => x.Name == "Đợt 1");
                // The instalment is stored under the contract with the contract's category,
                // although no category was entered for it.
                Assert.Equal((hd.Id, ContractTypeEnum.HopDongDotThanhToan, 300000000m), (dot.ParentId.Value, dot.Category.Value, dot.TotalValue.Value));

                // Edit the contract.
                Drive("Hợp đồng", form =>
                {
                    var ed = ContractEditor(form);
                    Assert.Equal("Hợp đồng thi công cống", Ui.Get<TextEdit>(ed, "NameTextEdit").EditValue);
                    Enter(ed, "NameTextEdit", "Hợp đồng thi công cống D600");
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                TreeAction(uc, hd.Id, "Edit");
                UiThread.WaitUntil(() => FinanceContracts(projectId).Any(x => x.Name == "Hợp đồng thi công cống D600"), 60000);

                // View the instalment: nothing to save; "Hủy bỏ" answered No keeps the dialog, Yes closes it.
                bool? canSave = null, keptOnNo = null;
                // The title uses the renamed contract, so the edit has reached the row the
                // instalment's dialog reads.
                Drive("Đợt thanh toán - Hợp đồng thi công cống D600", form =>
                {
                    var ed = ContractEditor(form);
                    canSave = Ui.Get<SimpleButton>(ed, "bt_update").Enabled;
                    // Answer is swapped for the first Cancel only: the dialog itself gets null and
                    // the confirmation gets No. The old responder is restored before the second
                    // Cancel.
                    var answer = UiThread.Answer;
                    UiThread.Answer = f => f == form ? (DialogResult?)null : DialogResult.No;
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    // Kept means the editor is not disposed and the form has no DialogResult set.
                    keptOnNo = !ed.IsDisposed && form.DialogResult == DialogResult.None;
                    UiThread.Answer = answer;
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                }, DialogResult.Yes);
                UiThread.WaitUntil(() => FinanceRows(uc).Any(x => x.Name == "Hợp đồng thi công cống D600"), 60000);
                TreeAction(uc, dot.Id, "View");
                // These values were captured inside the handler, so they are asserted once the
                // View action has run it.
                Assert.False(canSave);
                Assert.True(keptOnNo, "No closed the dialog");

                // Delete: the contract still has an instalment; the instalment goes.
                Drive("-", f => { }, DialogResult.Yes);
                TreeAction(uc, hd.Id, "delete");
                // The contract is refused while it still has an instalment. Deleting the
                // instalment first brings the list back to one row.
                UiThread.WaitUntil(() => LastShown().Contains("Vui lòng xóa các đợt thanh toán"), 60000);
                TreeAction(uc, dot.Id, "delete");
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                host.Close();
            });
            // Only the renamed contract remains stored.
            Assert.Equal("Hợp đồng thi công cống D600", Assert.Single(FinanceContracts(projectId)).Name);
        }
        /// <summary>
        /// The job workbook a user reads in: columns A..F STT, code, name, unit, contract quantity,
        /// price; a task (HM), a route (*T), a job, the route's end (HT*T), a task written as a merged
        /// "Hạng mục: ..." line, and a job under it.
        /// </summary>
        static string JobWorkbook()
        {
            // Each call writes a new uniquely named workbook in the temp folder; the tests delete
            // it in their finally blocks.
            var path = Path.Combine(Path.GetTempPath(), "i14_jobs_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("CT");
                object[][] rows =
                {
                    new object[] { "STT", "Mã hiệu", "Tên công tác", "Đơn vị", "KL hợp đồng", "Đơn giá" },
                    new object[] { "", "HM", "Cống D600", "", "", "" },
                    new object[] { "", "*T", "Tuyến 1", "", "", "" },
                    new object[] { 1, "AB.111", "Đào đất hố móng", "m3", 50, 90000 },
                    new object[] { "", "HT*T", "", "", "", "" },
                    new object[] { "Hạng mục: Hố ga", "", "", "", "", "" },
                    new object[] { 2, "AF.222", "Bê tông hố ga", "m3", 12, 1500000 },
                };
                // Empty strings are skipped, so those cells stay blank rather than holding empty
                // text.
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        if (!(rows[r][c] is string t && t == "")) ws.Cell(r + 1, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(rows[r][c]);
                // Array index 5 is sheet row 6, the "Hạng mục: Hố ga" line; merging A6:F6 makes it
                // a single merged cell across the row.
                ws.Range("A6:F6").Merge();
                wb.SaveAs(path);
            }
            return path;
        }

        static bool WaitFormLeftOpen;

        /// <summary>Fills XtraForm_ImportJob as a user does (the file, the column letters, the rows) and reads in.</summary>
        static void ImportJobs(Form form, string path)
        {
            // The window asks for its file while it loads: it is filled once it shows.
            if (!form.Visible || Application.OpenForms.Cast<Form>().Any(f => f != form && f.Modal && f.Text == "Chọn file Excel"))
            {
                // Polls every 200 ms on a WinForms timer. The timer disposes itself if the form
                // goes away, or re-enters ImportJobs once the form is visible, and that call
                // checks again for the file dialog.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) => { if (form.IsDisposed) timer.Dispose(); else if (form.Visible) { timer.Dispose(); ImportJobs(form, path); } };
                timer.Start();
                return;
            }
            // The workbook is loaded straight into the form's spreadsheet and its path put in the
            // link, without going through the file dialog.
            Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spsheet_XemFile").LoadDocument(path);
            Ui.Get<LinkLabel>(form, "link_file").Text = path;
            // Maps code, name, unit, contract quantity and price to columns B to F of the
            // workbook.
            foreach (var (field, letter) in new[] { ("txt_MaHieu", "B"), ("txt_TenCongTac", "C"), ("txt_DonVi", "D"), ("txt_KLHD", "E"), ("txt_DonGia", "F") })
                Ui.Get<TextEdit>(form, field).EditValue = letter;
            // Rows past the sheet's end can't be read: the error is shown and the wait form closed.
            Ui.Get<NumericUpDown>(form, "nud_TuDong").Value = Ui.Get<NumericUpDown>(form, "nud_DenDong").Value = 1048577;
            // The past-end read is clicked first; whether a wait form is still visible right after
            // it is recorded.
            Ui.Get<SimpleButton>(form, "bt_Ok").PerformClick();
            WaitFormLeftOpen |= DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false;
            // Rows 2 to 7 skip the heading in row 1 and cover all six data rows of the workbook.
            Ui.Get<NumericUpDown>(form, "nud_TuDong").Value = 2;
            Ui.Get<NumericUpDown>(form, "nud_DenDong").Value = 7;
            Ui.Get<SimpleButton>(form, "bt_Ok").PerformClick();
        }

        /// <summary>
        /// Reads the Gantt's private _nodes list, the nodes it currently shows.
        /// </summary>
        static List<uc_ConstructionGantt.GanttNode> Nodes(uc_ConstructionGantt g) => Ui.Get<List<uc_ConstructionGantt.GanttNode>>(g, "_nodes");

        /// <summary>
        /// Renders each node as "Kind:Name&lt;ParentName", joined by "; ", in list order. A node
        /// whose ParentId matches no node gets an empty parent name, e.g. "Hạng mục:Cống D600&lt;".
        /// </summary>
        static string Tree(uc_ConstructionGantt g)
        {
            var nodes = Nodes(g);
            return string.Join("; ", nodes.Select(n => n.Kind + ":" + n.Name + "<" + (nodes.FirstOrDefault(p => p.Id == n.ParentId)?.Name ?? "")));
        }

        /// <summary>
        /// The expected tree: both tasks are roots, the route hangs under the first task, the first
        /// job under the route and the second job under "Hố ga". "Hố ga" comes from the merged
        /// "Hạng mục:" line.
        /// </summary>
        const string ImportedTree = "Hạng mục:Cống D600<; Hạng mục:Hố ga<; Phân tuyến:Tuyến 1<Cống D600; Công việc:Đào đất hố móng<Tuyến 1; Công việc:Bê tông hố ga<Hố ga";

        /// <summary>
        /// A contract opened for editing from uc_Finance shows its construction tree; "Nhập Excel" in it
        /// opens XtraForm_ImportJob for the contract, which reads tasks, a route and jobs (the merged
        /// "Hạng mục:" line a task, not a job) under the contract, and the tree shows them.
        /// </summary>
        [Fact]
        public void ContractJobsAreImportedInTheContractEditor()
        {
            var projectId = NewProject("FIN-CV");
            NewContractor(projectId, "Công ty Xây lắp 2");
            var hd = new ContractDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = "HĐ-07", Name = "Hợp đồng hố ga", StartDate = new DateTime(2025, 1, 1) };
            Assert.True(Call(() => Resolve<IContractService>().Create(hd, None)).MESSAGE_TYPECODE);
            var path = JobWorkbook();
            // The tree text and any exception are taken inside the dialog handler and asserted
            // after the run.
            string tree = null;
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenFinance(projectId);
                    UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                    // Three handlers by title with Yes as the answer: the contract editor, the
                    // file dialog (closed at once) and the import form, which ImportJobs fills.
                    Drive(DialogResult.Yes,
                        ("Hợp đồng", form =>
                        {
                            try
                            {
                                var ed = ContractEditor(form);
                                var gantt = Find<uc_ConstructionGantt>(form);
                                Ui.Get<SimpleButton>(gantt, "bt_Import").PerformClick();
                                UiThread.WaitUntil(() => Nodes(gantt).Count == 5, 60000);
                                tree = Tree(gantt);
                                Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                            }
                            catch (Exception ex) { fault = ex; form.Close(); }
                        }),
                        ("Chọn file Excel", form => form.Close()),
                        ("Đọc mẫu công tác", form => ImportJobs(form, path)));
                    TreeAction(uc, hd.Id, "Edit");
                    host.Close();
                });
            }
            finally { File.Delete(path); }
            // The failure text is joined with every message shown, to help locate where the run
            // stopped.
            Assert.True(fault == null, fault?.ToString() + " // " + string.Join(" // ", UiThread.Shown));
            Assert.Equal(ImportedTree, tree);
            // The past-end read of ImportJobs must have shown its error.
            Assert.Contains(UiThread.Shown, s => s.Contains("Lỗi: Row number"));
            Assert.False(WaitFormLeftOpen);
            var tasks = Call(() => Resolve<IConstructionTaskService>().GetAll(None)).Dto.Where(x => x.ContractId == hd.Id).ToList();
            // The tasks belong to the contract, in SortId order.
            Assert.Equal(new[] { "Cống D600", "Hố ga" }, tasks.OrderBy(x => x.SortId).Select(x => x.Name).ToArray());
            var jobs = Call(() => Resolve<IJobService>().GetAll(None)).Dto.Where(x => tasks.Any(t => t.Id == x.ConstructionTaskId)).ToList();
            // Both jobs are stored with their code, contract quantity, price and unit as read from
            // columns B and D to F.
            Assert.Equal(new[] { ("AB.111", 50d, 90000m, "m3"), ("AF.222", 12d, 1500000m, "m3") }, jobs.OrderBy(x => x.Code).Select(x => (x.Code, x.ContractVolume, x.Price, x.Unit)).ToArray());
        }

        /// <summary>
        /// "QL tiến độ thi công" (uc_ConstructionGantt for the project, as FormMain opens it): jobs are
        /// imported for the project; "Thêm phân tuyến" without a task picked is refused, with a task it
        /// opens ucEdit_JobDivisionOfRoute and adds a route under it; a route is edited from its row.
        /// </summary>
        [Fact]
        public void ProjectConstructionTreeIsImportedAndRoutesAddedAndEdited()
        {
            var projectId = NewProject("TC-01");
            var path = JobWorkbook();
            string tree = null;
            try
            {
                UiThread.Run(() =>
                {
                    // The Gantt is built for the project rather than a contract, with job type
                    // CONSTRUCTION, after the project is set.
                    Properties.Settings.Default.CurrentProject = projectId;
                    var host = new Form { Width = 1200, Height = 700 };
                    var gantt = new uc_ConstructionGantt(JobTypeEnum.CONSTRUCTION) { Dock = DockStyle.Fill, Parent = host };
                    host.Show();
                    UiThread.WaitUntil(() => Ui.Get<uc_Parent>(gantt, "slke_parent").EditValue == projectId, 60000);
                    UiThread.Pump(500);
                    Drive(DialogResult.OK, ("Chọn file Excel", form => form.Close()), ("Đọc mẫu công tác", form => ImportJobs(form, path)));
                    Ui.Get<SimpleButton>(gantt, "bt_Import").PerformClick();
                    UiThread.WaitUntil(() => Nodes(gantt).Count == 5, 20000);
                    tree = Tree(gantt);

                    var tl = Ui.Get<DevExpress.XtraTreeList.TreeList>(gantt, "tl_data");
                    // A job is focused, not a task, so adding a route must be refused with a
                    // warning.
                    tl.FocusedNode = tl.FindNodeByKeyID(Nodes(gantt).Single(n => n.Name == "Đào đất hố móng").Id);
                    Ui.Get<SimpleButton>(gantt, "bt_AddRoute").PerformClick();
                    Assert.Contains("Vui lòng chọn hạng mục để thêm phân tuyến", LastShown());

                    Drive("Phân tuyến", form =>
                    {
                        var ed = Find<ucEdit_JobDivisionOfRoute>(form);
                        Enter(ed, "textEdit2", "Tuyến 2");
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    // With the task "Hố ga" focused, the add opens the "Phân tuyến" editor
                    // registered just before.
                    tl.FocusedNode = tl.FindNodeByKeyID(Nodes(gantt).Single(n => n.Name == "Hố ga").Id);
                    Ui.Get<SimpleButton>(gantt, "bt_AddRoute").PerformClick();
                    UiThread.WaitUntil(() => Nodes(gantt).Any(n => n.Name == "Tuyến 2"), 60000);

                    Drive("Phân tuyến", form =>
                    {
                        var ed = Find<ucEdit_JobDivisionOfRoute>(form);
                        // The route editor opens on the route's current name before it is renamed.
                        Assert.Equal("Tuyến 1", Ui.Get<TextEdit>(ed, "textEdit2").EditValue);
                        Enter(ed, "textEdit2", "Tuyến 1 - Km0");
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    TreeAction(gantt, Nodes(gantt).Single(n => n.Name == "Tuyến 1").Id, "Edit");
                    UiThread.WaitUntil(() => Nodes(gantt).Any(n => n.Name == "Tuyến 1 - Km0"), 60000);
                    // Only when I14_SHOTS is set: runs the external "import" command with "-window
                    // root" to write i14_gantt.png into that folder, waiting for it to exit.
                    if (Environment.GetEnvironmentVariable("I14_SHOTS") is string dir)
                    {
                        UiThread.Pump(500);
                        System.Diagnostics.Process.Start("import", "-window root " + Path.Combine(dir, "i14_gantt.png")).WaitForExit();
                    }
                    host.Close();
                });
            }
            finally { File.Delete(path); }
            Assert.Equal(ImportedTree, tree);
            // Project-level tasks are picked by BidPackageId equal to the project's Id.
            var tasks = Call(() => Resolve<IConstructionTaskService>().GetAll(None)).Dto.Where(x => x.BidPackageId == projectId).ToList();
            var routes = Call(() => Resolve<IJobDivisionOfRouteService>().GetAll(None)).Dto.Where(x => tasks.Any(t => t.Id == x.ConstructionTaskId)).ToList();
            // The renamed route stays under "Cống D600"; the added one sits under "Hố ga".
            Assert.Equal(new[] { ("Tuyến 1 - Km0", "Cống D600"), ("Tuyến 2", "Hố ga") }, routes.OrderBy(x => x.Name).Select(x => (x.Name, tasks.Single(t => t.Id == x.ConstructionTaskId).Name)).ToArray());
        }
        /// <summary>
        /// "Lấy công tác mặc định" in the contract editor, confirmed: the contract's construction tree is
        /// replaced by its project's process defaults (a task and its job), and the tree shows them.
        /// </summary>
        [Fact]
        public void ContractGetsTheProcessDefaultJobs()
        {
            var processId = Guid.NewGuid();
            // The project names the process whose defaults the contract editor will fetch.
            var project = new ProjectDto { Id = Guid.NewGuid(), Code = "FIN-MD", Name = "FIN-MD", ProjectManagementProcessId = processId };
            Assert.True(Resolve<IProjectService>().Create(project, None).Result.MESSAGE_TYPECODE);
            NewContractor(project.Id, "Công ty Xây lắp 3");
            // The process's defaults, as SetDefaultToProcess leaves them: records of the process, of no project.
            var taskId = Guid.NewGuid();
            // The defaults are stored through the HTTP client with only a ProcessId: no project
            // and no contract.
            Post("ConstructionTask/create", new { Id = taskId, ProcessId = processId, Name = "Cống mặc định", SortId = 1 });
            Post("Job/create", new { Id = Guid.NewGuid(), ProcessId = processId, ConstructionTaskId = taskId, Code = "AB.1", Name = "Đào đất mặc định", Unit = "m3", SortId = 1 });
            var hd = new ContractDto { Id = Guid.NewGuid(), ProjectId = project.Id, Code = "HĐ-09", Name = "Hợp đồng mặc định", StartDate = new DateTime(2025, 1, 1) };
            Assert.True(Call(() => Resolve<IContractService>().Create(hd, None)).MESSAGE_TYPECODE);
            // An existing task on the contract, which the defaults must replace.
            var old = new ConstructionTaskDto { Id = Guid.NewGuid(), ContractId = hd.Id, Name = "Hạng mục cũ" };
            Assert.True(Call(() => Resolve<IConstructionTaskService>().Create(old, None)).MESSAGE_TYPECODE);
            string before = null, after = null;
            Exception fault = null;
            UiThread.Run(() =>
            {
                var (host, uc) = OpenFinance(project.Id);
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                Drive("Hợp đồng", form =>
                {
                    try
                    {
                        var ed = ContractEditor(form);
                        var gantt = Find<uc_ConstructionGantt>(form);
                        UiThread.WaitUntil(() => Nodes(gantt).Count == 1, 60000);
                        before = Tree(gantt);
                        // The confirmation this raises is answered Yes through Drive, and the tree
                        // then grows to the task and its job.
                        Ui.Get<SimpleButton>(ed, "bt_LayDauViecMacDinh").PerformClick();
                        UiThread.WaitUntil(() => Nodes(gantt).Count == 2, 60000);
                        after = Tree(gantt);
                    }
                    catch (Exception ex) { fault = ex; }
                    finally { form.Close(); }
                }, DialogResult.Yes);
                TreeAction(uc, hd.Id, "Edit");
                host.Close();
            });
            // The answer is reset to OK so later tests do not inherit Yes.
            UiThread.Answer = form => DialogResult.OK;
            Assert.True(fault == null, fault?.ToString() + " // " + string.Join(" // ", UiThread.Shown));
            Assert.Contains(UiThread.Shown, x => x.Contains("Đã khôi phục Công tác mặc định"));
            Assert.Equal("Hạng mục:Hạng mục cũ<", before);
            Assert.Equal("Hạng mục:Cống mặc định<; Công việc:Đào đất mặc định<Cống mặc định", after);
            var tasks = Call(() => Resolve<IConstructionTaskService>().GetAll(None)).Dto;
            Assert.DoesNotContain(tasks, x => x.Id == old.Id);
            // The default task is still stored with no ContractId: it was copied onto the
            // contract, not moved.
            Assert.Single(tasks, x => x.Id == taskId && x.ContractId == null);
        }

        /// <summary>
        /// Posts a record to the given route and fails the test unless the call reports success.
        /// </summary>
        static void Post(string route, object record) =>
            Assert.True(Call(() => WF_SQLite.API.Helpers.CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, record)).MESSAGE_TYPECODE);

        /// <summary>
        /// Attachments of a contract (the editor's "File đính kèm"): a file is uploaded, listed, and
        /// deleted once ticked.
        /// </summary>
        [Fact]
        public void ContractAttachmentIsAddedListedAndDeleted()
        {
            var projectId = NewProject("FIN-TL");
            // With no contractor the editor's load warns in a message box; the test's wait for the
            // editor would then run inside that box's loop and hold it open.
            NewContractor(projectId, "Công ty Xây lắp 4");
            var hd = new ContractDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = "HĐ-10", Name = "Hợp đồng đính kèm", StartDate = new DateTime(2025, 1, 1) };
            Assert.True(Call(() => Resolve<IContractService>().Create(hd, None)).MESSAGE_TYPECODE);
            // A temporary pdf-named file with a random 6-hex-digit suffix; its bare name is what
            // the list must show.
            var file = Path.Combine(Path.GetTempPath(), "i14_hđ_" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".pdf");
            File.WriteAllText(file, "bản hợp đồng");
            // Reads the contract's stored files; a null Dto counts as an empty list.
            Func<List<QLTN.Application.Models.FileViewModel>> stored = () => Call(() => Resolve<WF_SQLite.Interfaces.Attachment.IAttachmentService>().GetFilesByRequest(
                new QLTN.Application.Dtos.Attachment.AttachmentRequestViewModel { Type = QLTN.Domain.Enums.ChatHub.FileManageTypeEnum.Contract, ParentId = hd.Id }, None)).Dto ?? new List<QLTN.Application.Models.FileViewModel>();
            string listed = null;
            int storedWhileListed = -1;
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenFinance(projectId);
                    UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                    Drive(DialogResult.Yes,
                        ("Hợp đồng", form =>
                        {
                            try
                            {
                                var ed = ContractEditor(form);
                                // The private link handler is invoked directly, with a null sender
                                // and empty arguments, instead of clicking the link.
                                typeof(ucEdit_HopDong).GetMethod("hpl_Attachment_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ed, new object[] { null, EventArgs.Empty });
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("File đính kèm_Hợp đồng đính kèm", form =>
                        {
                            try
                            {
                                var att = Find<PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment>(form);
                                var files = Ui.Get<DevExpress.XtraTreeList.TreeList>(att, "tl_data");
                                Func<DevExpress.XtraTreeList.Nodes.TreeListNode> node = () => files.GetNodeList().FirstOrDefault(n => files.GetDataRecordByNode(n) is QLTN.Application.Models.FileViewModel f && f.FileName == Path.GetFileName(file));
                                // The list holds two nodes before any upload; adding the file is
                                // what makes a node with its name appear.
                                UiThread.WaitUntil(() => files.GetNodeList().Count == 2, 60000);
                                Ui.Get<SimpleButton>(att, "bt_ThemFile").PerformClick();
                                UiThread.WaitUntil(() => node() != null, 60000);
                                listed = ((QLTN.Application.Models.FileViewModel)files.GetDataRecordByNode(node())).FileName;
                                // Counted while the file is listed: one stored file, which the
                                // delete must remove.
                                storedWhileListed = stored().Count;
                                // Delete acts on ticked rows, so the file's node is checked first.
                                files.SetNodeCheckState(node(), CheckState.Checked);
                                Ui.Get<SimpleButton>(att, "bt_Delete").PerformClick();
                                UiThread.WaitUntil(() => node() == null, 60000);
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("THƯ MỤC FILE ĐÍNH KÈM ", dialog =>
                        {
                            var name = AllControls(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1);
                            name.Text = file;
                            AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        }));
                    TreeAction(uc, hd.Id, "Edit");
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; File.Delete(file); }
            Assert.True(fault == null, fault?.ToString() + " // " + string.Join(" // ", UiThread.Shown));
            Assert.Equal(Path.GetFileName(file), listed);
            Assert.Equal(1, storedWhileListed);
            Assert.Empty(stored());
        }

        /// <summary>
        /// Yields every descendant of c, each control before its own children.
        /// </summary>
        static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in AllControls(x)) yield return y; }
        }

        /// <summary>
        /// "Nhập Excel" on a stage that already has rows asks whether to overwrite: Yes replaces the
        /// stage's rows with the appendix's, No appends the appendix's rows after the existing ones.
        /// </summary>
        [Fact]
        public void AppendixIsImportedOverAndAfterAnExistingStage()
        {
            var projectId = NewProject("PAY-GHI");
            var hd = NewContract(projectId, "HD3", "Hợp đồng rãnh");
            var stage = NewFirstStage(hd);
            var path = AppendixWorkbook();
            Exception fault = null;
            // Reads the stage's row names fresh from the service on each call.
            Func<List<string>> names = () => Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FIRows.Select(x => x.TenCongTac).ToList();
            try
            {
                // Yes runs first, then No on top of its result, so the No run appends to rows that
                // already equal the appendix.
                foreach (var answer in new[] { DialogResult.Yes, DialogResult.No })
                {
                    // The count taken before each run lets the waits tell when the import has
                    // changed the rows.
                    int before = names().Count;
                    UiThread.Run(() =>
                    {
                        var (host, uc) = OpenContracts(projectId);
                        UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                        Drive(answer,
                            ("Phụ lục hợp đồng HD3 - Hợp đồng rãnh", form =>
                            {
                                try
                                {
                                    UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 1", 60000);
                                    Ui.Get<SimpleButton>(form, "btn_ImportExcel").PerformClick();
                                    // Waits for the stored rows to change or a handler to fail, so
                                    // an error ends the wait instead of running out the limit.
                                    UiThread.WaitUntil(() => names().Count != before || fault != null, 60000);
                                }
                                catch (Exception ex) { fault = ex; }
                                finally { form.Close(); }
                            }),
                            ("Đọc phụ lục hợp đồng", form =>
                            {
                                // A failure closes the import form, so the appendix dialog does
                                // not wait on it.
                                try { FillImport(form, path); Ui.Get<Button>(form, "btn_Import").PerformClick(); }
                                catch (Exception ex) { fault = ex; form.Close(); }
                            }));
                        RowAction(uc, stage.Id, "Edit");
                        UiThread.WaitUntil(() => names().Count != before || fault != null, 90000);
                        // All modal forms must be gone before the host is closed.
                        UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                        host.Close();
                    });
                    Assert.True(fault == null, fault?.ToString());
                    // The overwrite question is shown in both runs, since the stage already has
                    // rows.
                    Assert.Contains(UiThread.Shown, x => x.Contains("ghi đè đầu việc hay không"));
                    var imported = new[] { "Phần móng", "Đào đắp đất", "Đào móng bằng máy", "Đắp đất nền", "Đất cấp II, cự ly 1km" };
                    // Yes leaves exactly the five imported rows; No leaves them twice, the new
                    // copy after the existing one.
                    if (answer == DialogResult.Yes) Assert.Equal(imported, names().ToArray());
                    else Assert.Equal(imported.Concat(imported).ToArray(), names().ToArray());
                }
            }
            finally { File.Delete(path); }
        }
    }
}
