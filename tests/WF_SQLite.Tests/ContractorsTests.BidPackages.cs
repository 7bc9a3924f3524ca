/*
 * UI tests for a project's bid packages: each test seeds data through the application services,
 * opens uc_BidPackage in a window inside RunUi, drives the list and its dialogs by looking
 * controls up by name with Ui.Get, and waits on polled conditions with Until instead of fixed
 * delays. OpenBidPackages, Rows and PopupOf are shared by every test, and NewBidPackage seeds rows
 * before the UI starts. After the window is disposed, each test reads the stored packages or types
 * back from the services and checks what the UI saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Controls.ContractorAndBidding;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>Bid packages of a project: uc_BidPackage(null) as FormMain opens it for ace_Bidding, and its editor.</summary>
    public partial class ContractorsTests
    {
        /// <summary>
        /// Creates a package through IBidPackageService and asserts the call reported success; the
        /// code is built from the sort value, so sort 3 gives "GT-3". The DTO is returned so
        /// callers can match rows by its Id.
        /// </summary>
        static BidPackageDto NewBidPackage(Guid projectId, string name, int sort)
        {
            var b = new BidPackageDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = "GT-" + sort, Name = name, SortId = sort };
            Assert.True(Call(() => Svc<IBidPackageService>().Create(b, None)).MESSAGE_TYPECODE);
            return b;
        }

        /// <summary>
        /// The control is built with a null argument and parented to the test window, which is
        /// shown before any lookup so the control loads its data.
        /// </summary>
        static async Task<uc_BidPackage> OpenBidPackages(Form window, Guid projectId, int count)
        {
            var uc = new uc_BidPackage(null) { Dock = DockStyle.Fill, Parent = window };
            window.Show();
            var picker = Ui.Get<uc_Parent>(uc, "slke_parent");
            // The project is chosen only after the picker holds its list of parents, so the value
            // is set against loaded rows.
            await Until(() => picker.DataSource is List<QLTN.Application.Dtos.ParentDto>);
            picker.EditValue = projectId;
            var tl = Ui.Get<TreeList>(uc, "tl_data");
            // Both conditions are needed: All is true on an empty list, so for a count of 0 only
            // AllNodesCount proves the list is settled, and the ProjectId check keeps a list
            // loaded for another project from passing.
            await Until(() => (tl.DataSource as List<BidPackageDto>)?.All(x => x.ProjectId == projectId) == true && tl.AllNodesCount == count);
            return uc;
        }

        /// <summary>Drops an editor's popup down and gives the control it shows.</summary>
        static Control PopupOf(PopupBaseEdit edit)
        {
            // The popup is shown first so that the editor's "dropDown" field holds a host; Single
            // throws unless that drop-down hosts exactly one control.
            edit.ShowPopup();
            return Ui.Get<ToolStripDropDown>(edit, "dropDown").Items.OfType<ToolStripControlHost>().Single().Control;
        }

        static List<BidPackageDto> Rows(uc_BidPackage uc)
        {
            var tl = Ui.Get<TreeList>(uc, "tl_data");
            // Reads rows in node order, mapping each node back to its record; every record is
            // expected to be a BidPackageDto, or the cast throws.
            return tl.GetNodeList().Select(n => (BidPackageDto)tl.GetDataRecordByNode(n)).ToList();
        }

        /// <summary>
        /// Add through bt_Add: the editor opens editable; bid and contract dates and durations are
        /// recalculated; contractors of the project are picked in uc_ContractorSelection (none checked
        /// is warned); saved, the list shows it.
        /// </summary>
        [Fact]
        public void AddBidPackage_WithDatesAndContractors()
        {
            var prj = NewProject("Dự án GT-add");
            // A package in a second project checks that the list shows only the chosen project's
            // packages.
            var other = NewProject("Dự án GT-add-khác");
            NewBidPackage(other, "Gói khác dự án", 1);
            var a = NewContractor(prj, "Liên danh A");
            // Two contractors in the project let the selection dialog below wait for exactly 2
            // rows.
            NewContractor(prj, "Liên danh B");
            var type = Guid.NewGuid();
            // The bidding type gets a known Id so the saved package's BiddingTypeId can be
            // compared with it.
            Assert.True(Call(() => Svc<IBiddingTypeService>().Create(new BiddingTypeDto { Id = type, Code = "DTRR", Name = "Đấu thầu rộng rãi GT-add" }, None)).MESSAGE_TYPECODE);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenBidPackages(window, prj, 0);
                    // A drop-down shows all its rows, a date box's calendar whole (in the font they were sized in).
                    var direction = Ui.Get<ComboBoxEdit>(Ui.Get<Control>(uc, "uc_sorting1"), "cbb_Direction");
                    var list = (ListBox)PopupOf(direction);
                    // The list must be tall enough for every row; for example, 2 items of 16
                    // pixels need a client height of at least 32.
                    Assert.True(list.ClientSize.Height >= list.Items.Count * list.ItemHeight, "the list shows part of its rows");
                    direction.CancelPopup();
                    // The click that opens a dialog goes through ClickLater, and the dialog is
                    // then awaited by DialogOpened.
                    ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                    var ed = await DialogOpened<ucEdit_BidPackage>();
                    // The editor is used only once its binding source holds a DTO and its
                    // contractor tree has data.
                    await Until(() => Ui.Get<BindingSource>(ed, "BidPackageBindingSource").DataSource is BidPackageDto && Ui.Get<TreeList>(ed, "tl_Contractor").DataSource != null);
                    Assert.False(Ui.Get<TextEdit>(ed, "textEdit1").ReadOnly);
                    Type(Ui.Get<TextEdit>(ed, "CodeTextEdit"), "GT-01");
                    Type(Ui.Get<TextEdit>(ed, "textEdit1"), "Gói thầu xây lắp số 1");
                    // The lookup is given the type's Guid, the same value the saved package is
                    // later checked against.
                    Type(Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1"), type);

                    var calendar = (MonthCalendar)PopupOf(Ui.Get<DateEdit>(ed, "BidOpeningDateDateEdit"));
                    var shown = calendar.Parent.RectangleToScreen(calendar.Parent.ClientRectangle);
                    // The calendar's screen rectangle must lie inside its parent's client area,
                    // otherwise part of it is cut off.
                    Assert.True(shown.Contains(calendar.RectangleToScreen(calendar.ClientRectangle)), "the calendar is cut");
                    using (var image = new System.Drawing.Bitmap(calendar.Width, calendar.Height))
                    {
                        calendar.DrawToBitmap(image, new System.Drawing.Rectangle(0, 0, calendar.Width, calendar.Height));
                        int dark = 0; // the days' digits, drawn between the title and "Today"
                        // Scans the band from one third to three quarters of the height; for a 300
                        // by 180 calendar that is rows 60 to 134. A pixel counts as dark when
                        // R+G+B is below 300, and more than 500 dark pixels mean day numbers are
                        // drawn.
                        for (int y = calendar.Height / 3; y < calendar.Height * 3 / 4; y++) for (int x = 0; x < calendar.Width; x++) { var p = image.GetPixel(x, y); if (p.R + p.G + p.B < 300) dark++; }
                        Assert.True(dark > 500, "the calendar shows no days");
                    }
                    Ui.Get<DateEdit>(ed, "BidOpeningDateDateEdit").CancelPopup();
                    // Dates and the day count typed into the boxes: the handlers read the bound DTO.
                    TypeText(Ui.Get<DateEdit>(ed, "BidOpeningDateDateEdit"), new DateTime(2024, 3, 1).ToString("d"));
                    TypeText(Ui.Get<TextEdit>(ed, "ExecutionTimeTextEdit"), "30");
                    // Closing date is opening date plus the execution time: 1 March 2024 plus 30
                    // days gives 31 March.
                    Assert.Equal(new DateTime(2024, 3, 31), Ui.Get<DateEdit>(ed, "BidClosingDateDateEdit").EditValue);
                    TypeText(Ui.Get<DateEdit>(ed, "ContractStartDateDateEdit"), new DateTime(2024, 4, 1).ToString("d"));
                    TypeText(Ui.Get<DateEdit>(ed, "ContractEndDateDateEdit"), new DateTime(2024, 6, 30).ToString("d"));
                    // The contract duration is the day difference between the dates: 1 April to 30
                    // June 2024 is 90 days.
                    Assert.Equal(90, Convert.ToInt32(Ui.Get<TextEdit>(ed, "ContractExecutionTimeTextEdit").EditValue));

                    ClickLater(ed, () => Ui.Get<SimpleButton>(ed, "bt_AddContractor").PerformClick());
                    var sel = await DialogOpened<uc_ContractorSelection>();
                    var tl = Ui.Get<TreeList>(sel, "tl_data");
                    await Until(() => tl.AllNodesCount == 2);
                    // Confirming with no contractor checked must show the warning and leave the
                    // dialog open, which the next lines rely on.
                    Ui.Get<SimpleButton>(sel, "bt_Ok").PerformClick();
                    await Until(() => Shown().Any(t => t.Contains("Chưa chọn nhà thầu nào")));
                    // Only contractor A is checked, so the editor's contractor list must hold A
                    // alone.
                    tl.GetNodeList().Single(n => ((ContractorDto)tl.GetDataRecordByNode(n)).Id == a.Id).Checked = true;
                    Ui.Get<SimpleButton>(sel, "bt_Ok").PerformClick();
                    await Until(() => Dialog<uc_ContractorSelection>() == null);
                    Assert.Equal(new[] { "Liên danh A" }, ((List<ContractorDto>)Ui.Get<TreeList>(ed, "tl_Contractor").DataSource).Select(x => x.Name));

                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    await Until(() => ed.IsDisposed);
                    // The list reloads after the editor closes; waiting on the new name avoids
                    // reading the old empty list.
                    await Until(() => Rows(uc).Any(x => x.Name == "Gói thầu xây lắp số 1"));
                    // Single also shows that the other project's package is not listed.
                    var node = Ui.Get<TreeList>(uc, "tl_data").GetNodeList().Single();
                    // The grid shows the type's name for the stored type Id.
                    Assert.Equal("Đấu thầu rộng rãi GT-add", node.GetDisplayText(Ui.Get<TreeListColumn>(uc, "colBiddingTypeName")));
                }
            });
            var saved = BidPackagesOf(prj).Single();
            Assert.Equal("GT-01", saved.Code);
            Assert.Equal(type, saved.BiddingTypeId);
            // Only the checked contractor is saved with the package.
            Assert.Equal(new[] { a.Id }, saved.ContractorIds);
            Assert.Equal(new DateTime(2024, 3, 31), saved.BidClosingDate);
            Assert.Equal(30, saved.ExecutionTime);
            Assert.Equal(90, saved.ContractExecutionTime);
        }

        /// <summary>Row actions: Edit saves and the list reloads, View opens read-only, Delete removes one, bt_delete the checked.</summary>
        [Fact]
        public void EditViewDeleteBidPackages()
        {
            var prj = NewProject("Dự án GT-edit");
            var b1 = NewBidPackage(prj, "Gói một", 1);
            var b2 = NewBidPackage(prj, "Gói hai", 2);
            var b3 = NewBidPackage(prj, "Gói ba", 3);
            var b4 = NewBidPackage(prj, "Gói bốn", 4);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenBidPackages(window, prj, 4);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    var action = Ui.Get<TreeListColumn>(uc, "col_Action");
                    // The STT column numbers the four seeded packages 1 to 4 in order.
                    Assert.Equal(new[] { "1", "2", "3", "4" }, tl.GetNodeList().Select(n => n.GetValue("STT")?.ToString()));

                    ClickLater(uc, () => ClickRowButton(tl, Rows(uc).Single(x => x.Id == b1.Id), action, "Edit"));
                    var ed = await DialogOpened<ucEdit_BidPackage>();
                    // Waiting on the name makes sure the editor has loaded the clicked package and
                    // not an empty DTO.
                    await Until(() => (Ui.Get<BindingSource>(ed, "BidPackageBindingSource").DataSource as BidPackageDto)?.Name == "Gói một" && Ui.Get<TreeList>(ed, "tl_Contractor").DataSource != null);
                    Type(Ui.Get<TextEdit>(ed, "textEdit1"), "Gói một đã sửa");
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    await Until(() => ed.IsDisposed);
                    await Until(() => Rows(uc).Any(x => x.Name == "Gói một đã sửa"));

                    ClickLater(uc, () => ClickRowButton(tl, Rows(uc).Single(x => x.Id == b2.Id), action, "View"));
                    ed = await DialogOpened<ucEdit_BidPackage>();
                    await Until(() => (Ui.Get<BindingSource>(ed, "BidPackageBindingSource").DataSource as BidPackageDto)?.Name == "Gói hai");
                    Assert.True(Ui.Get<TextEdit>(ed, "textEdit1").ReadOnly);
                    // In View mode the fields are read-only and the layout item holding the update
                    // button is hidden.
                    Assert.Equal(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(ed, "lci_Update").Visibility);
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    await Until(() => ed.IsDisposed);

                    // Deleting from the row opens no dialog here, so the button is pressed
                    // directly and the result is read from the shown message.
                    ClickRowButton(tl, Rows(uc).Single(x => x.Id == b2.Id), action, "delete");
                    await Until(() => Shown().Any(t => t.Contains("Đã xóa gói thầu!")));
                    await Until(() => tl.AllNodesCount == 3);

                    // Checks every remaining package except b1 (that is b3 and b4), so the bulk
                    // delete must report 2 and leave one row.
                    foreach (var n in tl.GetNodeList().Where(n => ((BidPackageDto)tl.GetDataRecordByNode(n)).Id != b1.Id)) n.Checked = true;
                    Ui.Get<SimpleButton>(uc, "bt_delete").PerformClick();
                    await Until(() => Shown().Any(t => t.Contains("Đã xóa 2 gói thầu")));
                    await Until(() => tl.AllNodesCount == 1);
                }
            });
            var left = BidPackagesOf(prj).Single();
            Assert.Equal(b1.Id, left.Id);
            // The edit made through the editor is what remains stored for b1.
            Assert.Equal("Gói một đã sửa", left.Name);
        }

        /// <summary>The bidding type picker's "Quản lý danh sách" opens uc_BiddingType: add, edit, delete; the picker reloads.</summary>
        [Fact]
        public void BiddingTypes_AddEditDelete()
        {
            var prj = NewProject("Dự án GT-types");
            var gone = Guid.NewGuid();
            // A type created up front gives the manager a row to delete.
            Assert.True(Call(() => Svc<IBiddingTypeService>().Create(new BiddingTypeDto { Id = gone, Code = "X", Name = "Hình thức xóa GT" }, None)).MESSAGE_TYPECODE);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenBidPackages(window, prj, 0);
                    ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
                    var ed = await DialogOpened<ucEdit_BidPackage>();
                    await Until(() => Ui.Get<BindingSource>(ed, "BidPackageBindingSource").DataSource is BidPackageDto);
                    // The lookup's button labelled "Quản lý danh sách" opens the type manager as a
                    // dialog.
                    ClickLater(ed, () => PressButton(Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1"), "Quản lý danh sách"));
                    var types = await DialogOpened<uc_BiddingType>();
                    Assert.Equal("Quản lý hình thức lựa chọn nhà thầu", types.FindForm().Text);
                    var tl = Ui.Get<TreeList>(types, "tl_data");
                    // Finds a type's node by name, returning null when none matches, so the waits
                    // can test both presence and absence.
                    Func<string, TreeListNode> node = name => tl.GetNodeList().FirstOrDefault(n => ((BiddingTypeDto)tl.GetDataRecordByNode(n)).Name == name);
                    await Until(() => node("Hình thức xóa GT") != null);

                    Ui.Get<TextEdit>(types, "txt_Code").Text = "CDT";
                    Ui.Get<TextEdit>(types, "txt_Name").Text = "Chỉ định thầu GT";
                    Ui.Get<SimpleButton>(types, "bt_Add").PerformClick();
                    await Until(() => node("Chỉ định thầu GT") != null);
                    // Focusing the node selects the row that Update applies to.
                    tl.FocusedNode = node("Chỉ định thầu GT");
                    Ui.Get<TextEdit>(types, "txt_Name").Text = "Chỉ định thầu rút gọn GT";
                    Ui.Get<SimpleButton>(types, "bt_Update").PerformClick();
                    // Both checks together show the rename changed the existing row rather than
                    // adding another.
                    await Until(() => node("Chỉ định thầu rút gọn GT") != null && node("Chỉ định thầu GT") == null);
                    tl.FocusedNode = node("Hình thức xóa GT");
                    Ui.Get<SimpleButton>(types, "bt_Delete").PerformClick();
                    await Until(() => node("Hình thức xóa GT") == null);

                    types.FindForm().Close();
                    // After the manager closes, the editor's type list must be reloaded and show
                    // the renamed type.
                    await Until(() => (Ui.Get<BindingSource>(ed, "biddingTypeDtoBindingSource").DataSource as List<BiddingTypeDto>)?.Any(t => t.Name == "Chỉ định thầu rút gọn GT") == true);
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    await Until(() => ed.IsDisposed);
                }
            });
            var stored = Call(() => Svc<IBiddingTypeService>().GetAll(None)).Dto;
            Assert.DoesNotContain(stored, t => t.Id == gone);
            // The code typed on add survives the rename.
            Assert.Equal("CDT", Assert.Single(stored, t => t.Name == "Chỉ định thầu rút gọn GT").Code);
        }

        /// <summary>"Đọc Excel" adds the sheet's bid packages; "Cập nhật từ Excel" updates the listed package of the row's Id.</summary>
        [Fact]
        public void ImportAndUpdateBidPackagesFromExcel()
        {
            var prj = NewProject("Dự án GT-import");
            var old = NewBidPackage(prj, "Gói trước cập nhật", 1);
            var type = Guid.NewGuid();
            Assert.True(Call(() => Svc<IBiddingTypeService>().Create(new BiddingTypeDto { Id = type, Code = "CHCT", Name = "Chào hàng cạnh tranh GT-import" }, None)).MESSAGE_TYPECODE);
            // In this column order Id falls in column B and the selection method in column E,
            // which the AutoFill assertions below check.
            var header = new object[] { "STT", "Id", "Mã gói thầu", "Tên gói thầu", "Hình thức lựa chọn nhà thầu", "Giá gói thầu", "Ngày mở thầu", "Ngày đóng thầu", "Thời gian thực hiện" };
            // The update sheet carries the seeded package's Id, so its row is matched to that
            // package.
            var update = Sheet("gt_capnhat", header, new object[] { 1, old.Id.ToString(), "GT-SUA", "Gói sau cập nhật", "Chỉ định thầu", 1500000, "2024-05-01", "2024-05-21", "" });
            // Blank Ids mark new packages; the first row has no closing date but an opening date
            // and 45 days, and the second names the type created above.
            var create = Sheet("gt_themmoi", header, new object[] { 1, "", "GT-M1", "Gói từ Excel 1", "Đấu thầu rộng rãi", 2000000, "2024-06-01", "", 45 },
                new object[] { 2, "", "GT-M2", "Gói từ Excel 2", "Chào hàng cạnh tranh GT-import", 300000, "", "", "" });
            // The update runs first while only the seeded package is listed; the update adds no
            // row, so the import also opens on a count of 1.
            foreach (var (button, file, count) in new[] { ("bt_Reimport", update, 1), ("bt_import", create, 1) })
            {
                RunUi(async () =>
                {
                    using (var window = Window())
                    {
                        var uc = await OpenBidPackages(window, prj, count);
                        ClickLater(uc, () => Ui.Get<SimpleButton>(uc, button).PerformClick());
                        var frm = await DialogOpened<XtraForm_ImportBidPackage>();
                        // The file chosen in the file dialog is shown as the link text.
                        await Until(() => Ui.Get<LinkLabel>(frm, "link_file").Text == file);
                        Ui.Get<SimpleButton>(frm, "bt_AutoFill").PerformClick();
                        // AutoFill maps columns from the header row.
                        Assert.Equal("B", Ui.Get<TextEdit>(frm, "txt_Id").Text);
                        Assert.Equal("E", Ui.Get<TextEdit>(frm, "txt_Type").Text);
                        await ReadPastTheSheetsEnd(frm);
                        Ui.Get<SimpleButton>(frm, "bt_Ok").PerformClick();
                        await Until(() => Shown().Any(t => t.Contains("hoàn tất")));
                        await Until(() => frm.IsDisposed || !frm.Visible);
                    }
                }, f => IsFileDialog(f) ? PickFile(f, file) : OpenEditorOf(f) ? null : (DialogResult?)DialogResult.OK);
            }
            var stored = BidPackagesOf(prj);
            var updated = stored.Single(x => x.Id == old.Id);
            // The updated package takes the code, name and method name from the sheet row.
            Assert.Equal(new[] { "GT-SUA", "Gói sau cập nhật", "Chỉ định thầu" }, new[] { updated.Code, updated.Name, updated.BiddingTypeName });
            Assert.Equal(1500000, updated.Value);
            // A closing date given in the sheet is stored as is.
            Assert.Equal(new DateTime(2024, 5, 21), updated.BidClosingDate);
            // Three packages in total: the updated one and the two imported.
            Assert.Equal(new[] { "Gói sau cập nhật", "Gói từ Excel 1", "Gói từ Excel 2" }, stored.Select(x => x.Name).OrderBy(x => x));
            Assert.Equal("Chào hàng cạnh tranh GT-import", stored.Single(x => x.Code == "GT-M2").BiddingTypeName);
            // A method name matching a stored type links the package to that type's Id.
            Assert.Equal(type, stored.Single(x => x.Code == "GT-M2").BiddingTypeId);   // what the editor's type box shows
            // A blank closing date is derived from the opening date and duration: 1 June 2024 plus
            // 45 days gives 16 July.
            Assert.Equal(new DateTime(2024, 7, 16), stored.Single(x => x.Code == "GT-M1").BidClosingDate);
        }
    }
}
