/*
 * Drives the budget, disbursement and summary screens end to end. Each test seeds projects,
 * periods, sources, costs, budgets or disbursements through services resolved from the Unity
 * container, hosts a screen in a shown form inside UiThread.Run, and works its editors, row
 * buttons and dialogs as a user would. It then reads the stored rows back through the same
 * services. Call blocks on a service call and fails the test on an unsuccessful result. InDialog
 * answers the modal window holding a given control by driving that control from the dialog's own
 * message loop. Tests in the "api" collection run one at a time, and every seeded name carries the
 * test's own prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Common;
using QLTN.Application.Dtos.Budgets;
using QLTN.Application.Dtos.Cost;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Application.Dtos;
using QLTN.Domain.Entities.Budgets;
using Unity;
using WF_SQLite.App.Controls;
using WF_SQLite.Controls.Budgets;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.Cost;
using Xunit;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Budgets (Kế hoạch vốn), disbursements (Giải ngân) and the summary sheet (Tổng hợp), through the
    /// screens FormMain opens from ace_KeHoachVonTongHop, ace_Disbursement and ace_QuyetToanVon.
    /// </summary>
    [Collection("api")]
    public class BudgetsTests
    {
        /// <summary>
        /// Runs a service call and returns its Dto, failing the test with the result's message when
        /// MESSAGE_TYPECODE is false.
        /// </summary>
        static T Call<T>(Func<CancellationToken, Task<ResultMessage<T>>> call)
        {
            // The call starts on the thread pool through Task.Run, so its awaits do not resume on
            // a UI thread that is blocked here on Result. A thrown exception arrives wrapped in an
            // AggregateException.
            var res = Task.Run(() => call(CancellationToken.None)).Result;
            Assert.True(res.MESSAGE_TYPECODE, res.MESSAGE_SHOWINGCONTENT);
            return res.Dto;
        }

        /// <summary>
        /// Resolves the service from ConfigUnity.Container on every use; nothing is cached here.
        /// </summary>
        static TService Service<TService>() => ConfigUnity.Container.Resolve<TService>();

        /// <summary>
        /// The Id is made here, so the caller knows it before the service stores the row. Code
        /// repeats the name, and the dto passed in is returned, not a reloaded copy.
        /// </summary>
        static ProjectDto NewProject(string name, int level = 1)
        {
            var p = new ProjectDto { Id = Guid.NewGuid(), Name = name, Code = name, ConstructionLevel = level, ConstructionGroup = "B" };
            Call(ct => Service<IProjectService>().Create(p, ct));
            return p;
        }

        /// <summary>
        /// Every seeded period is yearly (PeriodUnitEnum.Năm) and shows its name as DisplayText.
        /// Nesting between periods comes only from their dates.
        /// </summary>
        static PeriodDto NewPeriod(string name, DateTime start, DateTime finish)
        {
            var p = new PeriodDto { Id = Guid.NewGuid(), Name = name, StartDate = start, FinishDate = finish, PeriodUnit = PeriodUnitEnum.Năm, DisplayText = name };
            Call(ct => Service<IBudgetPeriodService>().Create(p, ct));
            return p;
        }

        /// <summary>
        /// A budget source with only an Id and a name.
        /// </summary>
        static BudgetSourceDto NewSource(string name)
        {
            var s = new BudgetSourceDto { Id = Guid.NewGuid(), Name = name };
            Call(ct => Service<IBudgetSourceService>().Create(s, ct));
            return s;
        }

        /// <summary>
        /// With parentId null the budget is a root row. Passing another budget's Id makes it a
        /// child, which the list numbers under its parent (for example "1.1").
        /// </summary>
        static BudgetDto NewBudget(Guid projectId, string name, Guid periodId, Guid sourceId, decimal value, Guid? parentId = null)
        {
            var b = new BudgetDto { Id = Guid.NewGuid(), ProjectId = projectId, Name = name, PeriodId = periodId, SourceId = sourceId, Value = value, ParentId = parentId };
            Call(ct => Service<IBudgetService>().Create(b, ct));
            return b;
        }

        /// <summary>
        /// Stored budgets of one project, in the order the service returns them; the sort test
        /// relies on that order.
        /// </summary>
        static List<BudgetDto> BudgetsOf(Guid projectId) => Call(ct => Service<IBudgetService>().GetAllByProjectId(projectId, ct));

        /// <summary>Shows a screen the way FormMain does: docked in the content panel of a shown window.</summary>
        static Form Host(Control screen)
        {
            // The size is large enough that the tree lists show their rows, so row rectangles and
            // row buttons can be hit.
            var form = new Form { Width = 1200, Height = 700 };
            var content = new Panel { Dock = DockStyle.Fill, Parent = form };
            screen.Dock = DockStyle.Fill;
            screen.Parent = content;
            form.Show();
            // Lets the screen's load handlers run before the caller reads its controls.
            UiThread.Pump(300);
            return form;
        }

        /// <summary>Picks the project in the screen's project box, as a user picks it in its list.</summary>
        static void PickProject(Control screen, Guid projectId)
        {
            // Setting EditValue on the project box is what the screen reacts to; the callers then
            // wait for the list to fill rather than assuming it is filled already.
            var parent = Ui.Get<uc_Parent>(screen, "slke_parent");
            parent.EditValue = projectId;
        }

        /// <summary>How many rows the list shows, once they are all of the given project (else -1).</summary>
        static int Rows(TreeList tl, Guid projectId)
        {
            // The records are read node by node. If any row belongs to another project the result
            // is -1, so a wait for a count cannot pass on rows left from an earlier pick. For
            // example, three rows of the previous project give -1, not 3.
            var rows = tl.GetNodeList().Select(n => tl.GetDataRecordByNode(n)).ToList();
            return rows.All(r => (r as BudgetDto)?.ProjectId == projectId || (r as DisbursementDto)?.ProjectId == projectId) ? rows.Count : -1;
        }

        /// <summary>
        /// First throws when no row matches, which fails the test at the missing row.
        /// </summary>
        static TreeListNode NodeOf(TreeList tl, Func<object, bool> match) => tl.GetNodeList().First(n => match(tl.GetDataRecordByNode(n)));

        /// <summary>Clicks a row's action button where the row's action cell shows it.</summary>
        static void ClickRowButton(Control screen, string columnField, TreeList tl, TreeListNode node, ButtonActionTypeEnum action) =>
            Ui.ClickRowButton(tl, node, Ui.Get<TreeListColumn>(screen, columnField), b => Equals(b.Tag, action));

        /// <summary>
        /// Depth-first search in Controls order that checks the root itself first; null when no
        /// control of type T is under root.
        /// </summary>
        static T Find<T>(Control root) where T : Control
        {
            if (root is T t) return t;
            foreach (Control c in root.Controls)
            {
                var f = Find<T>(c);
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>
        /// Runs open (which shows a dialog holding a T), drives the T inside the dialog with drive, then
        /// closes the dialog if the T did not close it itself. Other windows (message boxes, an outer
        /// dialog) are answered by answerBox, by default as before.
        /// </summary>
        static void InDialog<T>(Action open, Action<T, Form> drive, Func<Form, DialogResult?> answerBox = null) where T : Control
        {
            // driven keeps drive from starting twice when the callback is asked again about the
            // same dialog. finished lets the wait below end only after drive has returned.
            bool driven = false, finished = false;
            Exception error = null;
            // The callback in place before this call is restored in the finally block. Nested
            // InDialog calls therefore unwind in order.
            var previous = UiThread.Answer;
            // Without an answerBox, windows that do not hold T get the previous answers. Inside
            // another InDialog that means the outer callback, so the outer dialog is still
            // recognised.
            answerBox = answerBox ?? previous;
            UiThread.Answer = f =>
            {
                var uc = Find<T>(f);
                // Message boxes and any other window without a T are answered by answerBox.
                if (uc == null) return answerBox(f);
                if (!driven)
                {
                    driven = true;
                    // Driven from the dialog's own message loop, so the windows it opens get answered.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { drive(uc, f); }
                        catch (Exception ex) { error = ex; }
                        finally
                        {
                            // finished is set in finally, so a failing drive still ends the wait
                            // below, and its exception is reported after that.
                            finished = true;
                            // Setting DialogResult on a visible modal form closes it. This only
                            // happens when drive left the dialog open, as in view mode or a
                            // refused save.
                            if (!f.IsDisposed && f.Visible) f.DialogResult = DialogResult.Cancel;
                        }
                    }));
                }
                // The dialog holding T gets no answer here; it is closed by drive or by the Cancel
                // above.
                return null;
            };
            try
            {
                open();
                // Waits both for drive to finish and for no modal form holding a T to remain. A
                // dialog that closes itself after saving therefore ends the wait only once it is
                // gone.
                UiThread.WaitUntil(() => finished && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && Find<T>(f) != null));
            }
            finally { UiThread.Answer = previous; }
            // Rethrown only after Answer is restored, with the original exception as the inner
            // one.
            if (error != null) throw new Exception("driving the dialog failed", error);
        }

        /// <summary>
        /// Depth-first search for a button whose Text matches exactly; null when there is none.
        /// </summary>
        static Button ButtonOf(Control root, string text) =>
            root is Button b && b.Text == text ? b : root.Controls.Cast<Control>().Select(c => ButtonOf(c, text)).FirstOrDefault(x => x != null);

        /// <summary>
        /// Assigns the value directly, then runs the editor's validation so the new value takes
        /// effect as it would after a user leaves the editor.
        /// </summary>
        static void Set(BaseEdit editor, object value)
        {
            editor.EditValue = value;
            editor.DoValidate();
        }

        /// <summary>
        /// Reads the last shown message under a lock on the same list. The empty string when
        /// nothing was shown keeps the Contains checks from failing on null.
        /// </summary>
        static string LastShown() { lock (UiThread.Shown) return UiThread.Shown.LastOrDefault() ?? ""; }

        /// <summary>
        /// The budget editor is usable once both lookup binding sources hold their lists; a period
        /// or source set earlier would have no list item to match.
        /// </summary>
        static void WaitLoaded(ucEdit_Budget uc) =>
            UiThread.WaitUntil(() => Ui.Get<BindingSource>(uc, "budgetSourceDtoBindingSource").DataSource is List<BudgetSourceDto>
                                     && Ui.Get<BindingSource>(uc, "periodDtoBindingSource").DataSource is List<PeriodDto>);

        /// <summary>
        /// Four budgets: "Vốn A" with two children, then "Vốn B" as a second root.
        /// </summary>
        [Fact]
        public void BudgetScreenListsTheProjectsBudgetsAsATreeAndCreatesTheFormOnce()
        {
            var prj = NewProject("BG list project");
            var period = NewPeriod("BG list 2024", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            var source = NewSource("BG list source");
            var a = NewBudget(prj.Id, "Vốn A", period.Id, source.Id, 100);
            NewBudget(prj.Id, "Vốn A.1", period.Id, source.Id, 40, a.Id);
            NewBudget(prj.Id, "Vốn A.2", period.Id, source.Id, 60, a.Id);
            NewBudget(prj.Id, "Vốn B", period.Id, source.Id, 7);
            var formService = Service<WF_SQLite.Interfaces.ThanhToan.IFFormCTService>();
            // The query key for the stored forms: the configured owner with form category 19.
            var who = new SYVILIO.Application.Dtos.ThanhToan.FFormCTDto { CreatedById = WF_SQLite.Properties.Settings.Default.OwnerId, FormCategoryId = 19 };
            UiThread.Run(() =>
            {
                // The screen is opened twice, so the second load meets the "Mẫu 01a_1" form that
                // the first one made.
                for (var i = 0; i < 2; i++)
                {
                    var screen = new uc_Budget();
                    var form = Host(screen);
                    // The project box lists projects (not processes).
                    var parent = Ui.Get<uc_Parent>(screen, "slke_parent");
                    Assert.Contains(((IEnumerable<ParentDto>)parent.DataSource), p => p.Id == prj.Id);
                    PickProject(screen, prj.Id);
                    var tl = Ui.Get<TreeList>(screen, "tl_data");
                    // Four rows, all of this project: both roots and both children.
                    UiThread.WaitUntil(() => Rows(tl, prj.Id) == 4);
                    // Waits until the "Mẫu 01a_1" form has been stored, so the first pass cannot
                    // close before it exists.
                    UiThread.WaitUntil(() => Call(ct => formService.GetByCreatedId(who, ct)).Count(f => f.Name == "Mẫu 01a_1") > 0);
                    UiThread.Pump(500);
                    if (i == 1)
                    {
                        // Maps each budget's name to its STT cell. Roots are numbered 1 and 2 in
                        // order, and children take their parent's number plus their own, as in 1.1
                        // and 1.2.
                        var stt = tl.GetNodeList().ToDictionary(n => ((BudgetDto)tl.GetDataRecordByNode(n)).Name, n => n.GetValue("STT")?.ToString());
                        Assert.Equal("1", stt["Vốn A"]);
                        Assert.Equal("1.1", stt["Vốn A.1"]);
                        Assert.Equal("1.2", stt["Vốn A.2"]);
                        Assert.Equal("2", stt["Vốn B"]);
                        var row = (BudgetDto)tl.GetDataRecordByNode(NodeOf(tl, r => ((BudgetDto)r).Name == "Vốn B"));
                        // The row shows the period's and the source's names, not their ids.
                        Assert.Equal("BG list 2024", row.PeriodNameWithPeriod);
                        Assert.Equal("BG list source", row.SourceName);
                    }
                    form.Close();
                }
            });
            // Two loads, one "Mẫu 01a_1" form.
            Assert.Single(Call(ct => formService.GetByCreatedId(who, ct)), f => f.Name == "Mẫu 01a_1" && f.FormCategoryId == 19);
        }

        /// <summary>
        /// The parent budget exists first, so it is the single row before the add, and the new
        /// child is expected at 1.1 under it.
        /// </summary>
        [Fact]
        public void AddBudgetFromTheScreenStoresItWithParentTypePeriodAndSource()
        {
            var prj = NewProject("BG add project");
            var period = NewPeriod("BG add 2025", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));
            var source = NewSource("BG add source");
            var parentBudget = NewBudget(prj.Id, "BG add parent", period.Id, source.Id, 0);
            UiThread.Run(() =>
            {
                var screen = new uc_Budget();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                var tl = Ui.Get<TreeList>(screen, "tl_data");
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 1);
                InDialog<ucEdit_Budget>(() => Ui.Get<SimpleButton>(screen, "bt_Add").PerformClick(), (uc, dlg) =>
                {
                    // The Add button opens the editor in a dialog with this title and in Add mode.
                    Assert.Equal("Thêm ngân sách", dlg.Text);
                    Assert.Equal(ActionTypeEnum.Add, uc.Mode);
                    WaitLoaded(uc);
                    // Every field the save stores is set, including the parent, period, source and
                    // budget type, so each one can be checked in storage below.
                    Set(Ui.Get<BaseEdit>(uc, "txt_Name"), "BG add child");
                    Set(Ui.Get<BaseEdit>(uc, "ValueTextEdit"), 250m);
                    Set(Ui.Get<BaseEdit>(uc, "NoteTextEdit1"), "ghi chú");
                    Set(Ui.Get<BaseEdit>(uc, "look_Budget"), parentBudget.Id);
                    Set(Ui.Get<BaseEdit>(uc, "slke_period"), period.Id);
                    Set(Ui.Get<BaseEdit>(uc, "slke_source1"), source.Id);
                    Set(Ui.Get<BaseEdit>(uc, "lookBudgetType"), (int)SYVILIO.Domain.Enums.Budget.BudgetType.DieuChinh);
                    // After a successful save the editor disposes itself, so the wait ends without
                    // the Cancel in InDialog.
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => uc.IsDisposed);
                });
                // ActionSucceed reloads the list.
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);
                var child = NodeOf(tl, r => ((BudgetDto)r).Name == "BG add child");
                Assert.Equal("1.1", child.GetValue("STT"));
                form.Close();
            });
            // Reads the stored row back and checks each field that was set in the dialog.
            var stored = BudgetsOf(prj.Id).Single(b => b.Name == "BG add child");
            Assert.Equal(250m, stored.Value);
            Assert.Equal("ghi chú", stored.Note);
            Assert.Equal(parentBudget.Id, stored.ParentId);
            Assert.Equal(period.Id, stored.PeriodId);
            Assert.Equal(source.Id, stored.SourceId);
            Assert.Equal(SYVILIO.Domain.Enums.Budget.BudgetType.DieuChinh, stored.BudgetType);
        }

        /// <summary>
        /// Nothing is seeded but a project and a period, so the list stays empty and only a short
        /// pump is needed.
        /// </summary>
        [Fact]
        public void BudgetWithoutANameOrSourceIsRefusedWithAWarning()
        {
            var prj = NewProject("BG warn project");
            var period = NewPeriod("BG warn 2025", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));
            UiThread.Run(() =>
            {
                var screen = new uc_Budget();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                UiThread.Pump(500);
                InDialog<ucEdit_Budget>(() => Ui.Get<SimpleButton>(screen, "bt_Add").PerformClick(), (uc, dlg) =>
                {
                    WaitLoaded(uc);
                    // Only the period is set, leaving the name and the source empty.
                    Set(Ui.Get<BaseEdit>(uc, "slke_period"), period.Id);
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    // The first save is refused on the empty name, with this warning.
                    UiThread.WaitUntil(() => LastShown().Contains("Tên nguồn vốn không được để trống"));
                    // Once a name is given, the next save is refused on the empty source.
                    Set(Ui.Get<BaseEdit>(uc, "txt_Name"), "BG warn");
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => LastShown().Contains("Nguồn ngân sách không được để trống"));
                    // A refused save leaves the editor open; InDialog then closes it with Cancel.
                    Assert.False(uc.IsDisposed);
                });
                form.Close();
            });
            // Neither refused save stored a budget.
            Assert.Empty(BudgetsOf(prj.Id));
        }

        [Fact]
        public void EditViewAndDeleteButtonsOfABudgetRow()
        {
            // One cost with two sub-costs; "keep" has a stored detail of 5 on the first sub-cost.
            var (prj, cost, sub1, sub2) = ProjectWithCosts("BG rows project");
            var period = NewPeriod("BG rows 2026", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
            var source = NewSource("BG rows source");
            var keep = NewBudget(prj.Id, "BG rows keep", period.Id, source.Id, 10);
            var gone = NewBudget(prj.Id, "BG rows gone", period.Id, source.Id, 20);
            Call(ct => Service<IBudgetDetailService>().Create(new BudgetDetailDto { Id = Guid.NewGuid(), BudgetId = keep.Id, SubCostId = sub1.Id, Value = 5 }, ct));
            // Reads the amount column of the editor's cost tree for the row whose Id matches.
            decimal? Amount(TreeList grid, Guid? id) => ((SubCostDto)grid.GetDataRecordByNode(NodeOf(grid, r => ((SubCostDto)r).Id == id))).TotalInvestmentCost;
            UiThread.Run(() =>
            {
                var screen = new uc_Budget();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                var tl = Ui.Get<TreeList>(screen, "tl_data");
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);

                InDialog<ucEdit_Budget>(() => ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((BudgetDto)r).Id == keep.Id), ButtonActionTypeEnum.Edit), (uc, dlg) =>
                {
                    Assert.Equal(ActionTypeEnum.Edit, uc.Mode);
                    WaitLoaded(uc);
                    UiThread.WaitUntil(() => "BG rows keep".Equals(Ui.Get<BaseEdit>(uc, "txt_Name").EditValue));
                    // The budget's details come back on the (hidden) cost tree, so the save sends them again.
                    var grid = Ui.Get<TreeList>(uc, "tl_data");
                    // Three nodes are the cost and its two sub-costs. The stored detail shows as 5
                    // on the first sub-cost before the value is changed.
                    UiThread.WaitUntil(() => grid.AllNodesCount == 3 && Amount(grid, sub1.Id) == 5m);
                    Set(Ui.Get<BaseEdit>(uc, "ValueTextEdit"), 15m);
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => uc.IsDisposed);
                });
                // Only the value changed, from 10 to 15.
                Assert.Equal(15m, BudgetsOf(prj.Id).Single(b => b.Id == keep.Id).Value);
                // The detail of 5 survives the save because the editor sends the details shown on
                // its cost tree back with the budget.
                Assert.Equal(5m, Call(ct => Service<IBudgetDetailService>().GetAll(ct)).Single(d => d.BudgetId == keep.Id && d.SubCostId == sub1.Id).Value);

                // The list reloads after the edit; its rows must be back before the next row
                // button is clicked.
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);
                // View mode saves nothing, so drive only checks the dialog and InDialog closes it
                // with Cancel.
                InDialog<ucEdit_Budget>(() => ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((BudgetDto)r).Id == keep.Id), ButtonActionTypeEnum.View), (uc, dlg) =>
                {
                    Assert.Equal(ActionTypeEnum.View, uc.Mode);
                    WaitLoaded(uc);
                    Assert.True(Ui.Get<TextEdit>(uc, "txt_Name").ReadOnly);
                    // In view mode the name is read-only and the update button's layout item is
                    // hidden.
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_Update").Visibility);
                });

                // Yes answers the delete confirmation; later boxes get the same answer until it is
                // reset.
                UiThread.Answer = f => DialogResult.Yes;
                ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((BudgetDto)r).Id == gone.Id), ButtonActionTypeEnum.Delete);
                // The deletion is reported with this message, and then the list drops to one row.
                UiThread.WaitUntil(() => LastShown().Contains("Đã xóa ngân sách!"));
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 1);
                // From here on every window is answered OK, including any shown while the form
                // closes.
                UiThread.Answer = f => DialogResult.OK;
                form.Close();
            });
            // Only "keep" is still stored.
            Assert.Equal(new[] { keep.Id }, BudgetsOf(prj.Id).Select(b => b.Id));
        }

        [Fact]
        public void ReorderedBudgetsKeepTheirOrderAfterSaving()
        {
            var prj = NewProject("BG sort project");
            var period = NewPeriod("BG sort 2027", new DateTime(2027, 1, 1), new DateTime(2027, 12, 31));
            var source = NewSource("BG sort source");
            var first = NewBudget(prj.Id, "BG sort first", period.Id, source.Id, 1);
            var second = NewBudget(prj.Id, "BG sort second", period.Id, source.Id, 2);
            UiThread.Run(() =>
            {
                var screen = new uc_Budget();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                var tl = Ui.Get<TreeList>(screen, "tl_data");
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);
                // Drag the second row onto the first: it takes the first one's place.
                var grid = (DataGridView)tl.Controls.Cast<Control>().Concat(tl.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>())).First(c => c is DataGridView);
                // The screen point at the centre of the first displayed row, where the dragged row
                // is dropped.
                var target = grid.PointToScreen(Center(grid.GetRowDisplayRectangle(0, false)));
                var moved = NodeOf(tl, r => ((BudgetDto)r).Id == second.Id);
                // OnDragDrop is protected on Control, so it is called through reflection with the
                // node wrapped in a DataObject, as a real drag would deliver it.
                var drop = typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                drop.Invoke(tl, new object[] { new DragEventArgs(new DataObject(moved), 0, target.X, target.Y, DragDropEffects.Move, DragDropEffects.Move) });
                // Right after the drop, the moved budget is the first visible row.
                Assert.Equal(second.Id, ((BudgetDto)tl.GetDataRecordByNode(tl.GetNodeByVisibleIndex(0))).Id);
                Ui.Get<SimpleButton>(screen, "btn_SaveSort").PerformClick();
                // Waits until the saved order has reached storage, with the moved budget first.
                UiThread.WaitUntil(() => BudgetsOf(prj.Id).First().Id == second.Id);
                form.Close();
            });
            var stored = BudgetsOf(prj.Id);
            Assert.Equal(new[] { second.Id, first.Id }, stored.Select(b => b.Id));
            // The save renumbers SortId from 1 in the new order: second gets 1 and first gets 2.
            Assert.Equal(new[] { 1, 2 }, stored.Select(b => b.SortId));
        }

        /// <summary>
        /// Integer halves: a rectangle at (0, 20) of size 100 by 22 gives (50, 31).
        /// </summary>
        static System.Drawing.Point Center(System.Drawing.Rectangle r) => new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);

        [Fact]
        public void PeriodsAndSourcesAreManagedFromTheBudgetEditorsLookups()
        {
            var prj = NewProject("BG lookups project");
            UiThread.Run(() =>
            {
                var screen = new uc_Budget();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                UiThread.Pump(500);
                InDialog<ucEdit_Budget>(() => Ui.Get<SimpleButton>(screen, "bt_Add").PerformClick(), (uc, dlg) =>
                {
                    WaitLoaded(uc);
                    // The period lookup is a ButtonEdit; its button captioned "List" opens the
                    // period manager as a further dialog.
                    var periodBox = Ui.Get<ButtonEdit>(uc, "slke_period");
                    // This inner InDialog saves the callback of the outer one as its previous
                    // answer. Windows that do not hold uc_BudgetPeriod, such as the budget editor
                    // itself, still reach the outer callback.
                    InDialog<uc_BudgetPeriod>(() => periodBox.PerformClick(periodBox.Properties.Buttons.Cast<EditorButton>().First(b => b.Caption == "List")), (pu, pdlg) =>
                    {
                        UiThread.Pump(500);
                        // The date box shows its ▾; a click on it opens the calendar.
                        var start = Ui.Get<DateEdit>(pu, "de_Start");
                        // Reads the DateEdit's private list of shown WinForms buttons. A click on
                        // the single one goes through ButtonEdit.PerformClick to the popup
                        // editor's button handler, which opens the calendar drop-down.
                        Ui.Get<List<Button>>(start, "shownButtons").Single().PerformClick();
                        Assert.True(start.IsPopupOpen, "the date box opens no calendar");
                        // CancelPopup closes the drop-down while keeping the current EditValue, so
                        // the dates set next are not overwritten.
                        start.CancelPopup();
                        Set(Ui.Get<BaseEdit>(pu, "txt_Name"), "BG lookups 2030");
                        Set(Ui.Get<BaseEdit>(pu, "de_Start"), new DateTime(2030, 1, 1));
                        Set(Ui.Get<BaseEdit>(pu, "de_Finish"), new DateTime(2030, 12, 31));
                        Ui.Get<SimpleButton>(pu, "bt_Save").PerformClick();
                        // The manager reports the stored period under its name.
                        UiThread.WaitUntil(() => LastShown().Contains("Đã thêm kỳ hạn: BG lookups 2030"));
                    });
                    // The editor reloads the list when the manager closes.
                    UiThread.WaitUntil(() => ((List<PeriodDto>)Ui.Get<BindingSource>(uc, "periodDtoBindingSource").DataSource).Any(p => p.Name == "BG lookups 2030"));
                    var sourceBox = Ui.Get<ButtonEdit>(uc, "slke_source1");
                    InDialog<uc_BudgetSource>(() => sourceBox.PerformClick(sourceBox.Properties.Buttons.Cast<EditorButton>().First(b => b.Caption == "List")), (su, sdlg) =>
                    {
                        UiThread.Pump(500);
                        Set(Ui.Get<BaseEdit>(su, "txt_Name"), "BG lookups source");
                        Ui.Get<SimpleButton>(su, "bt_Save").PerformClick();
                        UiThread.WaitUntil(() => LastShown().Contains("Đã thêm nguồn vốn: BG lookups source"));
                    });
                    // The source manager works the same way: it saves a name, and the editor's
                    // source list reloads with it.
                    UiThread.WaitUntil(() => ((List<BudgetSourceDto>)Ui.Get<BindingSource>(uc, "budgetSourceDtoBindingSource").DataSource).Any(s => s.Name == "BG lookups source"));
                });
                form.Close();
            });
            // The period made in the manager starts on its start date and is yearly.
            var period = Call(ct => Service<IBudgetPeriodService>().GetAll(ct)).Single(p => p.Name == "BG lookups 2030");
            Assert.Equal(new DateTime(2030, 1, 1), period.StartDate);
            Assert.Equal(PeriodUnitEnum.Năm, period.PeriodUnit);
            Assert.Single(Call(ct => Service<IBudgetSourceService>().GetAll(ct)), s => s.Name == "BG lookups source");
        }

        [Fact]
        public void BudgetDetailEditorStoresACostsSubCostAndValue()
        {
            var prj = NewProject("BG detail project");
            var period = NewPeriod("BG detail 2028", new DateTime(2028, 1, 1), new DateTime(2028, 12, 31));
            var source = NewSource("BG detail source");
            var budget = NewBudget(prj.Id, "BG detail budget", period.Id, source.Id, 0);
            // Two costs with one sub-cost each, and a second budget, so the second dialog can pick
            // one cost's sub-cost and then switch to the other cost.
            var cost = new CostDto { Id = Guid.NewGuid(), ProjectId = prj.Id, Name = "BG detail cost" };
            Call(ct => Service<ICostService>().Create(cost, ct));
            var sub = new SubCostDto { Id = Guid.NewGuid(), CostId = cost.Id, Name = "BG detail sub" };
            Call(ct => Service<ISubCostService>().Create(sub, ct));
            var cost2 = new CostDto { Id = Guid.NewGuid(), ProjectId = prj.Id, Name = "BG detail cost 2" };
            Call(ct => Service<ICostService>().Create(cost2, ct));
            var sub2 = new SubCostDto { Id = Guid.NewGuid(), CostId = cost2.Id, Name = "BG detail sub 2" };
            Call(ct => Service<ISubCostService>().Create(sub2, ct));
            var budget2 = NewBudget(prj.Id, "BG detail budget 2", period.Id, source.Id, 0);
            UiThread.Run(() =>
            {
                // As ucEdit_Budget opens it (bt_AddBudgetDetail_Click): a new detail of the budget, Mode Add.
                var uc = new ucEdit_BudgetDetail(budget.Id, null);
                uc.Mode = ActionTypeEnum.Add;
                var dlg = WF_SQLite.App.UcHelper.CustomControlHelper.CreateFormToShowControl(uc, "Thêm ngân sách");
                // The dialog is shown from inside InDialog's open action, so its control is driven
                // from the dialog's own loop.
                InDialog<ucEdit_BudgetDetail>(() => dlg.ShowDialog(), (d, f) =>
                {
                    // The detail editor is usable once it is enabled and its costs are loaded.
                    UiThread.WaitUntil(() => d.Enabled && Ui.Get<BindingSource>(d, "costDtoBindingSource").DataSource is List<CostDto>);
                    Set(Ui.Get<BaseEdit>(d, "slke_cost"), cost.Id);
                    // Picking the cost loads its sub-costs.
                    UiThread.WaitUntil(() => (Ui.Get<BindingSource>(d, "subCostDtoBindingSource").DataSource as List<SubCostDto>)?.Any(s => s.Id == sub.Id) == true);
                    Set(Ui.Get<BaseEdit>(d, "slke_subcost"), sub.Id);
                    // NameTextEdit holds the detail's value here.
                    Set(Ui.Get<BaseEdit>(d, "NameTextEdit"), 321m);
                    Ui.Get<SimpleButton>(d, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => d.IsDisposed);
                });
                // A sub-cost picked, then another cost: the line must not keep the first cost's sub-cost.
                var uc2 = new ucEdit_BudgetDetail(budget2.Id, null) { Mode = ActionTypeEnum.Add };
                var dlg2 = WF_SQLite.App.UcHelper.CustomControlHelper.CreateFormToShowControl(uc2, "Thêm ngân sách");
                InDialog<ucEdit_BudgetDetail>(() => dlg2.ShowDialog(), (d, f) =>
                {
                    UiThread.WaitUntil(() => d.Enabled && Ui.Get<BindingSource>(d, "costDtoBindingSource").DataSource is List<CostDto>);
                    Set(Ui.Get<BaseEdit>(d, "slke_cost"), cost.Id);
                    UiThread.WaitUntil(() => (Ui.Get<BindingSource>(d, "subCostDtoBindingSource").DataSource as List<SubCostDto>)?.Any(s => s.Id == sub.Id) == true);
                    Set(Ui.Get<BaseEdit>(d, "slke_subcost"), sub.Id);
                    // Switching to the second cost after a sub-cost is picked reloads the list
                    // with the second cost's sub-cost.
                    Set(Ui.Get<BaseEdit>(d, "slke_cost"), cost2.Id);
                    UiThread.WaitUntil(() => (Ui.Get<BindingSource>(d, "subCostDtoBindingSource").DataSource as List<SubCostDto>)?.Any(s => s.Id == sub2.Id) == true);
                    Set(Ui.Get<BaseEdit>(d, "NameTextEdit"), 5m);
                    Ui.Get<SimpleButton>(d, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => d.IsDisposed);
                });
            });
            var detail = Call(ct => Service<IBudgetDetailService>().GetAll(ct)).Single(x => x.BudgetId == budget.Id);
            // A detail with a sub-cost stores the sub-cost and no cost id.
            Assert.Equal(sub.Id, detail.SubCostId);
            Assert.Null(detail.CostId);
            Assert.Equal(321m, detail.Value);
            var detail2 = Call(ct => Service<IBudgetDetailService>().GetAll(ct)).Single(x => x.BudgetId == budget2.Id);
            // After the switch, the second detail holds either no sub-cost or the second cost's
            // own one, never the first cost's.
            Assert.Contains(detail2.SubCostId, new Guid?[] { null, sub2.Id });
            // CostId is the second cost exactly when no sub-cost is stored, and null otherwise.
            Assert.Equal(detail2.SubCostId == null ? cost2.Id : (Guid?)null, detail2.CostId);
        }

        /// <summary>
        /// A project with one cost (SortId 1) and two sub-costs under it (SortId 1 and 2), which is
        /// the three-node cost tree the editors wait for.
        /// </summary>
        static (ProjectDto prj, CostDto cost, SubCostDto sub1, SubCostDto sub2) ProjectWithCosts(string name)
        {
            var prj = NewProject(name);
            var cost = new CostDto { Id = Guid.NewGuid(), ProjectId = prj.Id, Name = name + " cost", SortId = 1 };
            Call(ct => Service<ICostService>().Create(cost, ct));
            var sub1 = new SubCostDto { Id = Guid.NewGuid(), CostId = cost.Id, Name = name + " sub 1", SortId = 1 };
            var sub2 = new SubCostDto { Id = Guid.NewGuid(), CostId = cost.Id, Name = name + " sub 2", SortId = 2 };
            Call(ct => Service<ISubCostService>().Create(sub1, ct));
            Call(ct => Service<ISubCostService>().Create(sub2, ct));
            return (prj, cost, sub1, sub2);
        }

        static void SetCell(TreeList tl, TreeListNode node, string field, object value)
        {
            // The editor opens in the cell of the focused node and the focused column, with the
            // column found by its FieldName.
            tl.FocusedNode = node;
            tl.FocusedColumn = tl.Columns.Cast<TreeListColumn>().First(c => c.FieldName == field);
            // ShowEditor returns false when the cell cannot be edited, and the test then fails
            // with this message.
            Assert.True(tl.ShowEditor(), "cell not editable");
            tl.ActiveEditor.EditValue = value;
            // Closing the editor writes its value into the row, which updates the parent row's
            // sum.
            tl.CloseEditor();
        }

        [Fact]
        public void AddDisbursementWithTheCostGridSumsChildrenIntoParentAndTotal()
        {
            var (prj, cost, sub1, sub2) = ProjectWithCosts("DB add");
            // A year, a quarter inside it and a month inside the quarter. The month already has a
            // disbursement of 1, so the list nests three periods.
            var year = NewPeriod("DB add 2029", new DateTime(2029, 1, 1), new DateTime(2029, 12, 31));
            var quarter = NewPeriod("DB add Q1 2029", new DateTime(2029, 1, 1), new DateTime(2029, 3, 31));
            var source = NewSource("DB add source");
            var month = NewPeriod("DB add 01/2029", new DateTime(2029, 1, 1), new DateTime(2029, 1, 31));
            Call(ct => Service<IDisbursementService>().Create(new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj.Id, PeriodId = month.Id, SourceId = source.Id, Value = 1 }, ct));
            UiThread.Run(() =>
            {
                var screen = new uc_Disbursement();
                var form = Host(screen);
                var parent = Ui.Get<uc_Parent>(screen, "slke_parent");
                Assert.Contains(((IEnumerable<ParentDto>)parent.DataSource), p => p.Id == prj.Id);
                PickProject(screen, prj.Id);
                UiThread.Pump(500);
                // The quarter gets 30 and 0 on the two sub-costs; the year gets 100 and 250.
                foreach (var (period, values) in new[] { (quarter, new[] { 30m, 0m }), (year, new[] { 100m, 250m }) })
                {
                    InDialog<ucEdit_Disbursement>(() => Ui.Get<SimpleButton>(screen, "bt_Add").PerformClick(), (uc, dlg) =>
                    {
                        Assert.Equal("Thêm giải ngân", dlg.Text);
                        Assert.Equal(ActionTypeEnum.AddNew, uc.Mode);
                        var grid = Ui.Get<TreeList>(uc, "tl_data");
                        // The cost tree holds the cost and its two sub-costs, and the source list
                        // has been loaded.
                        UiThread.WaitUntil(() => grid.AllNodesCount == 3 && Ui.Get<BindingSource>(uc, "DisbursementSourceDtoBindingSource").DataSource is List<BudgetSourceDto>);
                        Set(Ui.Get<BaseEdit>(uc, "slke_period"), period.Id);
                        Set(Ui.Get<BaseEdit>(uc, "slke_source1"), source.Id);
                        SetCell(grid, NodeOf(grid, r => ((SubCostDto)r).Id == sub1.Id), "TotalInvestmentCost", values[0]);
                        SetCell(grid, NodeOf(grid, r => ((SubCostDto)r).Id == sub2.Id), "TotalInvestmentCost", values[1]);
                        // The cost row holds the sum of its sub-costs: 30 + 0 = 30 for the
                        // quarter, and 100 + 250 = 350 for the year.
                        Assert.Equal(values.Sum(), ((SubCostDto)grid.GetDataRecordByNode(NodeOf(grid, r => ((SubCostDto)r).Id == cost.Id))).TotalInvestmentCost);
                        // bt_total copies the grid's total into the value box, which the save then
                        // stores as the disbursement's value.
                        Ui.Get<SimpleButton>(uc, "bt_total").PerformClick();
                        Assert.Equal(values.Sum(), Convert.ToDecimal(Ui.Get<BaseEdit>(uc, "ValueTextEdit").EditValue));
                        Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                        UiThread.WaitUntil(() => uc.IsDisposed);
                    });
                }
                // Listed by period: the quarter sits under the year, and the month under the quarter.
                var tl = Ui.Get<TreeList>(screen, "tl_data");
                // Three rows: the two just added and the month disbursement seeded before the
                // screen opened.
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 3);
                var q = NodeOf(tl, r => ((DisbursementDto)r).PeriodId == quarter.Id);
                // Rows nest by period dates: the year is 1, the quarter inside it is 1.1 and the
                // month inside the quarter is 1.1.1.
                Assert.Equal("1.1", q.GetValue("STT"));
                Assert.Equal("1.1.1", NodeOf(tl, r => ((DisbursementDto)r).PeriodId == month.Id).GetValue("STT"));
                Assert.Equal("DB add Q1 2029", q.GetValue("PeriodNameWithPeriod"));
                Assert.Equal("DB add source", q.GetValue("SourceName"));
                form.Close();
            });
            var stored = Call(ct => Service<IDisbursementService>().GetAllByProjectId(prj.Id, ct));
            var y = stored.Single(d => d.PeriodId == year.Id);
            // The year's value is 350, the total set by bt_total.
            Assert.Equal(350m, y.Value);
            var details = Call(ct => Service<IDisbursementDetailService>().GetAll(ct)).Where(d => d.DisbursementId == y.Id).ToList();
            // The cost row is stored as a detail with the sum (350), and each sub-cost with its
            // own amount.
            Assert.Equal(350m, details.Single(d => d.CostId == cost.Id).Value);
            Assert.Equal(100m, details.Single(d => d.SubCostId == sub1.Id).Value);
            Assert.Equal(250m, details.Single(d => d.SubCostId == sub2.Id).Value);
            // Zero rows make no detail.
            Assert.DoesNotContain(Call(ct => Service<IDisbursementDetailService>().GetAll(ct)), d => d.DisbursementId == stored.Single(x => x.PeriodId == quarter.Id).Id && d.SubCostId == sub2.Id);
        }

        [Fact]
        public void EditViewAndDeleteButtonsOfADisbursementRow()
        {
            var (prj, cost, sub1, sub2) = ProjectWithCosts("DB rows");
            // A cost without sub-costs, with a planned total: this disbursement has no amount on it.
            var plain = new CostDto { Id = Guid.NewGuid(), ProjectId = prj.Id, Name = "DB rows plain cost", SortId = 2, TotalInvestmentCost = 2000000 };
            Call(ct => Service<ICostService>().Create(plain, ct));
            var period = NewPeriod("DB rows 2031", new DateTime(2031, 1, 1), new DateTime(2031, 12, 31));
            var other = NewPeriod("DB rows 2032", new DateTime(2032, 1, 1), new DateTime(2032, 12, 31));
            var source = NewSource("DB rows source");
            // "keep" has a detail of 5 on the first sub-cost; "gone" lies in a different period.
            var keep = new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj.Id, PeriodId = period.Id, SourceId = source.Id, Value = 5,
                Details = { new DisbursementDetailDto { Id = Guid.NewGuid(), SubCostId = sub1.Id, Value = 5 } } };
            var gone = new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj.Id, PeriodId = other.Id, SourceId = source.Id, Value = 9 };
            Call(ct => Service<IDisbursementService>().Create(keep, ct));
            Call(ct => Service<IDisbursementService>().Create(gone, ct));
            UiThread.Run(() =>
            {
                var screen = new uc_Disbursement();
                var form = Host(screen);
                PickProject(screen, prj.Id);
                var tl = Ui.Get<TreeList>(screen, "tl_data");
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);

                InDialog<ucEdit_Disbursement>(() => ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((DisbursementDto)r).Id == keep.Id), ButtonActionTypeEnum.Edit), (uc, dlg) =>
                {
                    Assert.Equal(ActionTypeEnum.Edit, uc.Mode);
                    var grid = Ui.Get<TreeList>(uc, "tl_data");
                    // The stored amounts come back on the cost grid.
                    UiThread.WaitUntil(() => grid.AllNodesCount == 4 && Equals(5m, ((SubCostDto)grid.GetDataRecordByNode(NodeOf(grid, r => ((SubCostDto)r).Id == sub1.Id))).TotalInvestmentCost));
                    // The plain cost's row shows no amount: the grid carries disbursed amounts,
                    // not the cost's planned total.
                    Assert.Null(((SubCostDto)grid.GetDataRecordByNode(NodeOf(grid, r => ((SubCostDto)r).Id == plain.Id))).TotalInvestmentCost);
                    SetCell(grid, NodeOf(grid, r => ((SubCostDto)r).Id == sub2.Id), "TotalInvestmentCost", 7m);
                    Ui.Get<SimpleButton>(uc, "bt_total").PerformClick();
                    Ui.Get<SimpleButton>(uc, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => uc.IsDisposed);
                });
                // The total after the edit is 5 + 7 = 12.
                Assert.Equal(12m, Call(ct => Service<IDisbursementService>().GetById(keep.Id, ct)).Value);
                // The plain cost had no amount, so no detail was stored for it.
                Assert.DoesNotContain(Call(ct => Service<IDisbursementDetailService>().GetAll(ct)), d => d.DisbursementId == keep.Id && d.CostId == plain.Id);

                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 2);
                // In view mode the update item is hidden; nothing is changed, and InDialog closes
                // the dialog.
                InDialog<ucEdit_Disbursement>(() => ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((DisbursementDto)r).Id == keep.Id), ButtonActionTypeEnum.View), (uc, dlg) =>
                {
                    Assert.Equal(ActionTypeEnum.View, uc.Mode);
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(uc, "lci_Update").Visibility);
                });

                // The delete is confirmed with Yes; then the list drops to the one remaining row.
                UiThread.Answer = f => DialogResult.Yes;
                ClickRowButton(screen, "col_Action", tl, NodeOf(tl, r => ((DisbursementDto)r).Id == gone.Id), ButtonActionTypeEnum.Delete);
                UiThread.WaitUntil(() => Rows(tl, prj.Id) == 1);
                UiThread.Answer = f => DialogResult.OK;
                form.Close();
            });
            Assert.Equal(new[] { keep.Id }, Call(ct => Service<IDisbursementService>().GetAllByProjectId(prj.Id, ct)).Select(d => d.Id));
        }

        static void CopySummaryTemplate()
        {
            // The program starts with BaseFrom.m_path at its own folder, where Template/Excel ships.
            var template = Path.Combine(Path.GetDirectoryName(typeof(ConfigUnity).Assembly.Location), "Template", "Excel", "BudgetExport.xlsx");
            var target = Path.Combine(BaseFrom.m_path, "Template", "Excel", "BudgetExport.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(template, target, true);
        }

        [Fact]
        public void SummarySheetBuildsFromStoredDataAndExportsItsTotals()
        {
            CopySummaryTemplate();

            // Budgets of project one: 1000 on source A and 300 on source B. Project two has 45 on
            // source A. All lie in one new period.
            var (prj1, cost1, sub11, sub12) = ProjectWithCosts("EX one");
            var prj2 = NewProject("EX two", 2);
            var period = NewPeriod("EX 2033", new DateTime(2033, 1, 1), new DateTime(2033, 12, 31));
            var srcA = NewSource("EX source A");
            var srcB = NewSource("EX source B");
            var b1 = NewBudget(prj1.Id, "EX b1", period.Id, srcA.Id, 1000);
            NewBudget(prj1.Id, "EX b2", period.Id, srcB.Id, 300);
            NewBudget(prj2.Id, "EX b3", period.Id, srcA.Id, 45);
            // b1 has cost details of 600 on the first cost and 50 on a second cost.
            Call(ct => Service<IBudgetDetailService>().Create(new BudgetDetailDto { Id = Guid.NewGuid(), BudgetId = b1.Id, CostId = cost1.Id, Value = 600 }, ct));
            // A second cost whose name holds the first one's, with a sub-cost named as one of the first cost's.
            var cost2 = new CostDto { Id = Guid.NewGuid(), ProjectId = prj1.Id, Name = "EX one cost khác", SortId = 2 };
            Call(ct => Service<ICostService>().Create(cost2, ct));
            Call(ct => Service<ISubCostService>().Create(new SubCostDto { Id = Guid.NewGuid(), CostId = cost2.Id, Name = sub11.Name, SortId = 1 }, ct));
            Call(ct => Service<IBudgetDetailService>().Create(new BudgetDetailDto { Id = Guid.NewGuid(), BudgetId = b1.Id, CostId = cost2.Id, Value = 50 }, ct));
            // Two disbursements of 200 and 30 share a period and a source, so their cell holds
            // 230.
            var d1 = new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj1.Id, PeriodId = period.Id, SourceId = srcA.Id, Value = 200 };
            Call(ct => Service<IDisbursementService>().Create(d1, ct));
            // A second disbursement of the same period and source: their cell holds the sum.
            Call(ct => Service<IDisbursementService>().Create(new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj1.Id, PeriodId = period.Id, SourceId = srcA.Id, Value = 30 }, ct));
            // The project's investor, shown as "Đơn vị chủ trì".
            var investorType = new ContractorTypeDto { Id = Guid.NewGuid(), Code = "EX cđt", Name = "Chủ đầu tư EX" };
            Call(ct => Service<IContractorTypeService>().Create(investorType, ct));
            Call(ct => Service<IContractorService>().Create(new ContractorDto { Id = Guid.NewGuid(), ProjectId = prj1.Id, Name = "EX chủ đầu tư", ContractorTypeId = investorType.Id }, ct));

            // A fresh folder under the temp path receives the saved file, so exactly one .xlsx can
            // be found there.
            var outDir = Path.Combine(Path.GetTempPath(), "bg_export_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            // The current directory is changed for the save dialog below and set back after
            // UiThread.Run.
            var oldDir = Environment.CurrentDirectory;
            string saved = null;
            UiThread.Run(() =>
            {
                var screen = new uc_BudgetExport();
                var form = Host(screen);
                var sheet = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(screen, "spsheet_Data");
                // The sheet is built once its used range contains the disbursement header for the
                // period; the wait allows up to 60000 ms.
                UiThread.WaitUntil(() => sheet.Document.Worksheets[0].GetUsedRange().Search("Giải ngân EX 2033").Any(), 60000);
                var showCost = Ui.Get<CheckEdit>(screen, "ce_ShowCost");
                // The cost columns start hidden and are shown by the check box.
                Assert.False(showCost.Checked);
                showCost.Checked = true;
                UiThread.Pump(300);
                // The save dialog opens in the current folder, so the file lands in outDir.
                Environment.CurrentDirectory = outDir;
                var pressed = false;
                UiThread.Answer = f =>
                {
                    // Windows other than the save dialog are answered No.
                    if (f.Text != "Lưu File") return DialogResult.No;
                    // The dialog opens in the current folder with the program's file name: press Save.
                    if (!pressed) { pressed = true; ButtonOf(f, "Save").PerformClick(); }
                    return null;
                };
                Ui.Get<SimpleButton>(screen, "bt_Export").PerformClick();
                UiThread.WaitUntil(() => Directory.GetFiles(outDir, "*.xlsx").Any());
                saved = Directory.GetFiles(outDir, "*.xlsx").Single();
                UiThread.Answer = f => DialogResult.OK;
                form.Close();
            });
            Environment.CurrentDirectory = oldDir;
            // The file name the program proposes starts with this prefix.
            Assert.StartsWith("Kế hoạch vốn_Giải ngân_", Path.GetFileName(saved));

            using (var wb = new ClosedXML.Excel.XLWorkbook(saved))
            {
                var ws = wb.Worksheets.First();
                var used = ws.RangeUsed();
                // Header cells: the period's budget block and its disbursement block, a column per source.
                var header = used.CellsUsed().Where(c => c.Address.RowNumber <= 6).ToList();
                var total = used.CellsUsed().First(c => c.GetString() == "TỔNG CỘNG").Address.RowNumber;
                // The first column after the given one whose header reads the text exactly. Min
                // throws when there is none, which fails the test.
                int Col(string text, int after = 0) => header.Where(c => c.GetString() == text && c.Address.ColumnNumber > after).Min(c => c.Address.ColumnNumber);
                int budgetBlock = Col("EX 2033"), disbBlock = Col("Giải ngân EX 2033");
                // A blank total cell counts as 0.
                decimal TotalAt(int col) => Convert.ToDecimal(ws.Cell(total, col).Value.IsBlank ? 0 : ws.Cell(total, col).Value.GetNumber());

                // Expected totals come from storage for the period: source A 1000 + 45 = 1045,
                // source B 300, all budgets 1345, and disbursements 200 + 30 = 230.
                var budgets = Call(ct => Service<IBudgetService>().GetAll(ct)).Where(b => b.PeriodId == period.Id).ToList();
                var disbursements = Call(ct => Service<IDisbursementService>().GetAll(ct)).Where(d => d.PeriodId == period.Id).ToList();
                // Passing budgetBlock - 1 lets the search include the block's own first column, so
                // the source column may share it.
                Assert.Equal(budgets.Where(b => b.SourceId == srcA.Id).Sum(b => b.Value), TotalAt(Col("EX source A", budgetBlock - 1)));
                Assert.Equal(budgets.Where(b => b.SourceId == srcB.Id).Sum(b => b.Value), TotalAt(Col("EX source B", budgetBlock - 1)));
                Assert.Equal(budgets.Sum(b => b.Value), TotalAt(budgetBlock));
                Assert.Equal(disbursements.Sum(d => d.Value), TotalAt(disbBlock));
                Assert.Equal(disbursements.Where(d => d.SourceId == srcA.Id).Sum(d => d.Value), TotalAt(Col("EX source A", disbBlock)));
                // The row of project one carries its contractor's name in column 13.
                Assert.Equal("EX chủ đầu tư", ws.Cell(used.CellsUsed().First(c => c.GetString() == "EX one").Address.RowNumber, 13).GetString());   // "Đơn vị chủ trì"
                // The cost column (shown by its check box) carries the budget's cost detail; sub-cost columns stay hidden.
                var costCol = Col("EX one cost", budgetBlock);
                Assert.False(ws.Column(costCol).IsHidden);
                // Exact header matching keeps the similarly named second cost's 50 out of the
                // first cost's 600.
                Assert.Equal(600m, TotalAt(costCol));
                Assert.Equal(50m, TotalAt(Col("EX one cost khác", budgetBlock)));
                // Sub-cost columns stay hidden even while cost columns are shown.
                Assert.True(ws.Column(Col("EX one sub 1", budgetBlock)).IsHidden);
            }
            Directory.Delete(outDir, true);
        }

        [Fact]
        public void SummarySheetWithADisbursementWithoutPeriod_ShowsTheErrorOverTheSheetAndGoesOn()
        {
            CopySummaryTemplate();
            var prj = NewProject("EX no period", 1);
            // A disbursement with no period, which the summary sheet cannot place in a period
            // block.
            var d = new DisbursementDto { Id = Guid.NewGuid(), ProjectId = prj.Id, Value = 7 };
            Call(ct => Service<IDisbursementService>().Create(d, ct));
            string under = null;
            try
            {
                UiThread.Run(() =>
                {
                    var screen = new uc_BudgetExport();
                    // The spreadsheet control draws its cells in a single DataGridView.
                    var grid = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(screen, "spsheet_Data").Controls.OfType<DataGridView>().Single();
                    // While the program's error box is up, the sheet under it is drawn.
                    UiThread.Answer = f =>
                    {
                        try { under = Convert.ToString(grid[0, 0].Value); } catch (Exception ex) { under = ex.GetType().Name; }
                        return DialogResult.OK;
                    };
                    var form = Host(screen);
                    // Waits up to 60000 ms for the error text to be shown.
                    UiThread.WaitUntil(() => LastShown().Contains("d__"), 60000);
                    // After the error the screen stays open rather than being disposed.
                    Assert.False(screen.IsDisposed);
                    form.Close();
                });
            }
            finally { Call(ct => Service<IDisbursementService>().Delete(d.Id, ct)); }
            // The sheet's title was already drawn under the error box.
            Assert.Equal("TỔNG HỢP KẾ HOẠCH VỐN VÀ GIẢI NGÂN", under);
        }
    }
}
