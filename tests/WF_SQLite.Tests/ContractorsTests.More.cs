/*
 * UI tests of the contractor screen, run against the live app through a shared UI driver: each
 * test seeds a project and data through the services, opens the contractors list, drives dialogs
 * by their control names, then checks what was stored. Dialogs are opened by a deferred click
 * through ClickLater and then caught with DialogOpened. A responder passed to RunUi answers any
 * other forms that appear. Small helpers here walk control trees, fill the platform's open-file
 * dialog, make temp folders and workbooks, and open the add editor once its bindings are loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using QLTN.Application.Common;
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Enums.ChatHub;
using WF_SQLite.App.Controls;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.Controls.ContractorAndBidding;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>Export, attachments, types, main/sub, copy from another project, import and update from Excel.</summary>
    public partial class ContractorsTests
    {
        /// <summary>
        /// Yields every descendant of c depth-first, each control before its own children, so
        /// dialogs can be searched for controls at any nesting depth.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in All(x)) yield return y; }
        }

        /// <summary>
        /// Recognises the open-file dialog by its runtime type's full name starting with
        /// "System.Windows.Forms.CommonDialog", not by its title.
        /// </summary>
        static bool IsFileDialog(Form f) => f.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog");

        /// <summary>Types the path into Mono's open-file dialog and presses Open.</summary>
        static DialogResult? PickFile(Form dialog, string path)
        {
            // Takes the second control whose exact type is ComboBox, with subclasses filtered out,
            // as the file-name box. This depends on the order in which the dialog adds its combo
            // boxes.
            var name = All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1);
            name.Text = path;
            // The "&" is stripped before comparing because it marks the mnemonic letter in a
            // button caption, so "&Open" matches "Open".
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            // Returns no DialogResult: the Open click has already acted on the dialog, and the
            // responder passes this null on as its answer.
            return null;
        }

        /// <summary>Clicks a control as the mouse does (hyperlinks, cell editors).</summary>
        /// <summary>Presses an editor's button by its caption (e.g. "Quản lý danh sách").</summary>
        static void PressButton(ButtonEdit edit, string caption) =>
            edit.PerformClick(edit.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Caption == caption));

        /// <summary>
        /// Each call makes a fresh folder under the temp path, e.g. "i9_export_" plus the first 6
        /// of the Guid's 32 hex digits. Exports and files from separate tests therefore never land
        /// in the same place.
        /// </summary>
        static string NewDir(string tag)
        {
            var dir = Path.Combine(Path.GetTempPath(), "i9_" + tag + "_" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Clicks bt_Add through ClickLater and awaits the ucEdit_Contractor dialog. It returns
        /// only once both binding sources hold data, so callers can type into bound fields straight
        /// away.
        /// </summary>
        static async Task<ucEdit_Contractor> OpenAddEditor(uc_Contractor uc)
        {
            ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Add").PerformClick());
            var ed = await DialogOpened<ucEdit_Contractor>();
            // Both checks are needed: the contractor record and the type list load separately, and
            // the type picker cannot take a value before its list is bound.
            await Until(() => Ui.Get<BindingSource>(ed, "ContractorBindingSource").DataSource is ContractorDto
                && Ui.Get<BindingSource>(ed, "contractorTypeDtoBindingSource").DataSource is List<ContractorTypeDto>);
            return ed;
        }

        /// <summary>bt_Ex: the list goes to an xlsx with the title row and the column captions.</summary>
        [Fact]
        public void ExportContractors_ToExcel()
        {
            // Two contractors are seeded so the export has more than one data row to look for.
            var prj = NewProject("Dự án NT-export");
            NewContractor(prj, "Xuất Một");
            NewContractor(prj, "Xuất Hai");
            var dir = NewDir("export");
            // The responder passed after this body answers No to any form titled "QUẢN LÝ THI
            // CÔNG…" and OK to every other form.
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    await Until(() => Ui.Get<TreeList>(uc, "tl_data").AllNodesCount == 2);
                    Ui.Get<FolderBrowserDialog>(uc, "folderBrowser").SelectedPath = dir;
                    ClickLater(uc, () => Ui.Get<SimpleButton>(uc, "bt_Ex").PerformClick());
                    await Until(() => Shown().Any(t => t.Contains("Xuất file thành công")));
                }
            }, f => f.Text.StartsWith("QUẢN LÝ THI CÔNG") ? DialogResult.No : DialogResult.OK);
            var file = Assert.Single(Directory.GetFiles(dir, "*.xlsx"));
            // The file name is built from "Nhà thầu_Dự án_" followed by the project name, so the
            // prefix pins the project.
            Assert.StartsWith("Nhà thầu_Dự án_Dự án NT-export", Path.GetFileName(file));
            using (var wb = new XLWorkbook(file))
            {
                var ws = wb.Worksheets.First();
                // Row 2 holds the title and row 3 the captions; data starts at row 4.
                Assert.StartsWith("DANH SÁCH NHÀ THẦU THUỘC DỰ ÁN: Dự án NT-export", ws.Cell(2, 1).GetString());
                var header = ws.Row(3).Cells(1, 30).Select(c => c.GetString()).ToList();
                Assert.Contains("Tên nhà thầu", header);
                Assert.Contains("Id", header);
                // IndexOf is 0-based and ClosedXML columns are 1-based, hence the +1. For example,
                // "Tên nhà thầu" at index 2 reads column 3, rows 4 to 10.
                var names = ws.Column(header.IndexOf("Tên nhà thầu") + 1).Cells(4, 10).Select(c => c.GetString()).ToList();
                Assert.Contains("Xuất Một", names);
                Assert.Contains("Xuất Hai", names);
            }
        }

        /// <summary>The "File đính kèm" link of a row opens uc_Attachment for that contractor, listing its files.</summary>
        [Fact]
        public void ContractorAttachments_ListUploadedFile()
        {
            var prj = NewProject("Dự án NT-file");
            var c = NewContractor(prj, "Có tệp");
            var path = Path.Combine(NewDir("att"), "hoso_nhathau.txt");
            File.WriteAllText(path, "hồ sơ năng lực");
            // The request ties the file to this contractor, with type CONTRACTOR and ParentId
            // c.Id. The file entry's Id is passed as a string to the upload below.
            var rq = new AttachmentRequestViewModel { Type = FileManageTypeEnum.CONTRACTOR, ParentId = c.Id, files = new List<FileViewModel> { new FileViewModel { Id = Guid.NewGuid(), FileName = "hoso_nhathau.txt" } } };
            Assert.True(Call(() => Svc<IAttachmentService>().UploadFileFromRequest(rq, path, rq.files[0].Id.ToString(), 5, None)).MESSAGE_TYPECODE);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var tl = Ui.Get<TreeList>(uc, "tl_data");
                    await Until(() => tl.AllNodesCount == 1);
                    // The attachment column shows a count of the contractor's files, so one upload
                    // reads "1 Files".
                    Assert.Equal("1 Files", tl.GetNodeList().Single().GetDisplayText(Ui.Get<TreeListColumn>(uc, "coltreeListColumn13")));   // its one file counted
                    // The cell is clicked at its centre point, computed from the cell rectangle
                    // the lambda receives, as a mouse click on the link would be.
                    ClickLater(uc, () => Ui.ClickCell(tl, tl.GetNodeList().Single(), Ui.Get<TreeListColumn>(uc, "coltreeListColumn13"), c => new System.Drawing.Point(c.X + c.Width / 2, c.Y + c.Height / 2)));
                    var att = await DialogOpened<PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment>();
                    var files = Ui.Get<TreeList>(att, "tl_data");
                    await Until(() => files.GetNodeList().Any(n => (files.GetDataRecordByNode(n) as FileViewModel)?.FileName == "hoso_nhathau.txt"));
                    var names = files.GetNodeList().Select(n => n.GetDisplayText(Ui.Get<TreeListColumn>(att, "treeListColumn2"))).ToList();
                    Assert.Contains("hoso_nhathau.txt", names);
                    // Besides the file itself, the list also holds a node displayed as "1. File
                    // đính kèm".
                    Assert.Contains("1. File đính kèm", names);
                    // The dialog's caption joins "File đính kèm_" with the contractor name, which
                    // ties it to the clicked row.
                    Assert.StartsWith("File đính kèm_Có tệp", att.FindForm().Text);
                    att.FindForm().Close();
                    await Until(() => Dialog<PhanMemQuanLyThoatNuoc.Controls.TBT.uc_Attachment>() == null);
                }
            });
        }

        /// <summary>
        /// "Quản lý danh sách" of the type picker opens uc_ContractorType: add, edit, delete a type, and
        /// the harmless mistake of an empty name (warned, nothing stored); the picker reloads on close.
        /// </summary>
        [Fact]
        public void ContractorTypes_AddEditDelete()
        {
            var prj = NewProject("Dự án NT-types");
            // This type exists before the dialog opens, so the delete step has a stored row to
            // remove. Its Id is checked at the end.
            var gone = NewContractorType("Loại xóa NT-types");
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var ed = await OpenAddEditor(uc);
                    var picker = Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1");
                    ClickLater(ed, () => PressButton(picker, "Quản lý danh sách"));
                    var types = await DialogOpened<uc_ContractorType>();
                    var tl = Ui.Get<TreeList>(types, "tl_data");
                    // Finds a row by the Name of its bound ContractorTypeDto, or returns null, so
                    // waits can test both appearance and removal.
                    Func<string, TreeListNode> node = name => tl.GetNodeList().FirstOrDefault(n => ((ContractorTypeDto)tl.GetDataRecordByNode(n)).Name == name);
                    await Until(() => node("Loại xóa NT-types") != null);
                    // The stored count is taken before the empty-name attempt, so that attempt can
                    // be shown to store nothing.
                    int before = Call(() => Svc<IContractorTypeService>().GetAll(None)).Dto.Count;

                    // Two spaces count as an empty name: a warning is shown and the count stays as
                    // before.
                    Ui.Get<TextEdit>(types, "txt_Name").Text = "  ";
                    Ui.Get<SimpleButton>(types, "bt_Add").PerformClick();
                    await Until(() => Shown().Any(t => t.Contains("Vui lòng nhập tên phân loại")));
                    Assert.Equal(before, Call(() => Svc<IContractorTypeService>().GetAll(None)).Dto.Count);

                    Ui.Get<TextEdit>(types, "txt_Code").Text = "";
                    Ui.Get<TextEdit>(types, "txt_Name").Text = "Tư vấn thiết kế NT";
                    Ui.Get<SimpleButton>(types, "bt_Add").PerformClick();
                    await Until(() => node("Tư vấn thiết kế NT") != null);

                    // Focusing a row loads its values into the edit boxes, which the next assert
                    // confirms before the rename.
                    tl.FocusedNode = node("Tư vấn thiết kế NT");
                    Assert.Equal("Tư vấn thiết kế NT", Ui.Get<TextEdit>(types, "txt_Name").Text);
                    Ui.Get<TextEdit>(types, "txt_Name").Text = "Tư vấn thẩm tra NT";
                    Ui.Get<SimpleButton>(types, "bt_Update").PerformClick();
                    // Waiting for both the new name and the absence of the old one shows the row
                    // was updated in place, not added.
                    await Until(() => node("Tư vấn thẩm tra NT") != null && node("Tư vấn thiết kế NT") == null);

                    tl.FocusedNode = node("Loại xóa NT-types");
                    Ui.Get<SimpleButton>(types, "bt_Delete").PerformClick();
                    await Until(() => node("Loại xóa NT-types") == null);

                    // Closing the types dialog makes the editor's picker reload its list, so the
                    // renamed type shows there.
                    types.FindForm().Close();
                    await Until(() => ((List<ContractorTypeDto>)Ui.Get<BindingSource>(ed, "contractorTypeDtoBindingSource").DataSource).Any(t => t.Name == "Tư vấn thẩm tra NT"));
                    // Cancel leaves the new contractor unsaved; only the type changes reach
                    // storage.
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                    await Until(() => ed.IsDisposed);
                }
            });
            // Read back after the UI run: the deleted type is gone, and exactly one type carries
            // the new name.
            var stored = Call(() => Svc<IContractorTypeService>().GetAll(None)).Dto;
            Assert.DoesNotContain(stored, t => t.Id == gone);
            var renamed = Assert.Single(stored, t => t.Name == "Tư vấn thẩm tra NT");
            Assert.False(string.IsNullOrEmpty(renamed.Code)); // an empty code became the name's initials
        }
        /// <summary>
        /// Main/sub switch (QLTC mode): "Chính" for a type that already has a main contractor in the
        /// project is refused with its name and reverts to "Phụ"; for another type it is kept and saved.
        /// </summary>
        [Fact]
        public void MainSubSwitch_OneMainPerType()
        {
            var prj = NewProject("Dự án NT-main");
            var taken = NewContractorType("Thi công NT-main");
            var free = NewContractorType("Giám sát NT-main");
            NewContractor(prj, "Chính sẵn có", taken, main: true);
            // IsQLTCMode is static and shared, so its value is saved here and restored in the
            // finally block whatever happens in the run.
            var qltc = BaseFrom.IsQLTCMode;
            BaseFrom.IsQLTCMode = true;
            try
            {
                RunUi(async () =>
                {
                    using (var window = Window())
                    {
                        var uc = await OpenContractors(window, prj);
                        var ed = await OpenAddEditor(uc);
                        // The main/sub choice is shown only in this mode; a layout item left at
                        // Never would hide it.
                        Assert.NotEqual(DevExpress.XtraLayout.Utils.LayoutVisibility.Never, Ui.Get<DevExpress.XtraLayout.LayoutControlItem>(ed, "lci_ChinhPhu").Visibility);
                        var rb = Ui.Get<RadioGroup>(ed, "rbThauChinhPhu");
                        Type(Ui.Get<TextEdit>(ed, "UnitNameTextEdit"), "Thầu phụ mới");
                        // Picks the type that already has a main contractor in this project.
                        Type(Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1"), taken);
                        // Index 0 is "Chính" (main) and 1 is "Phụ" (sub). Choosing main on the
                        // taken type must be refused and revert to 1.
                        rb.SelectedIndex = 0;
                        await Until(() => Shown().Any(t => t.Contains("chính rồi: [Chính sẵn có]")));
                        await Until(() => rb.SelectedIndex == 1);

                        Type(Ui.Get<SearchLookUpEdit>(ed, "comboBoxEdit1"), free);
                        rb.SelectedIndex = 0;
                        // Writing the bindings pushes the choice into the bound record at once, as
                        // leaving the control would.
                        foreach (Binding b in rb.DataBindings) b.WriteValue();
                        // The half-second pause gives a refusal time to appear. The asserts then
                        // show the choice stayed main and the only warning is the earlier one.
                        await Task.Delay(500);
                        Assert.Equal(0, rb.SelectedIndex);
                        Assert.Single(Shown(), t => t.Contains("chính rồi"));
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                        await Until(() => ed.IsDisposed);
                    }
                });
            }
            finally { BaseFrom.IsQLTCMode = qltc; }
            // The new contractor is stored as main under the free type.
            var saved = ContractorsOf(prj).Single(x => x.Name == "Thầu phụ mới");
            Assert.True(saved.HasMain);
            Assert.Equal(free, saved.ContractorTypeId);
        }

        /// <summary>"Thêm từ nhà thầu hiện có": pick a contractor of another project; its fields are copied after confirming.</summary>
        [Fact]
        public void AddFromExistingContractor_CopiesFields()
        {
            var prj = NewProject("Dự án NT-copy");
            var other = NewProject("Dự án NT-copy-nguồn");
            // The source contractor belongs to another project and has every copied field filled,
            // so each can be checked after saving.
            var src = new ContractorDto { Id = Guid.NewGuid(), ProjectId = other, Code = "NGUON-1", Name = "Nhà thầu nguồn NT-copy", Location = "12 Lê Lợi", Email = "nguon@example.com", Representative = "Phạm Văn D", TaxCode = "0101" };
            Assert.True(Call(() => Svc<IContractorService>().Create(src, None)).MESSAGE_TYPECODE);
            RunUi(async () =>
            {
                using (var window = Window())
                {
                    var uc = await OpenContractors(window, prj);
                    var ed = await OpenAddEditor(uc);
                    ClickLater(ed, () => Ui.Get<SimpleButton>(ed, "bt_CrContractor").PerformClick());
                    var pick = await DialogOpened<uc_ContractorWithProject>();
                    var tl = Ui.Get<TreeList>(pick, "tl_data");
                    // Finds the source's row by Id in the picker, which lists contractors of other
                    // projects.
                    Func<TreeListNode> row = () => tl.GetNodeList().FirstOrDefault(n => (tl.GetDataRecordByNode(n) as ContractorDto)?.Id == src.Id);
                    await Until(() => row() != null);
                    Assert.Equal("Dự án NT-copy-nguồn", ((ContractorDto)tl.GetDataRecordByNode(row())).ProjectName);
                    tl.FocusedNode = row();
                    Ui.Get<SimpleButton>(pick, "bt_Ok").PerformClick();
                    // The confirmation names the source as "(Code)Name"; the responder's answer to
                    // it is what lets the copy go ahead.
                    await Until(() => Shown().Any(t => t.Contains("Bạn có muốn sao chép thông tin từ \"(NGUON-1)Nhà thầu nguồn NT-copy\"")));
                    await Until(() => Ui.Get<TextEdit>(ed, "UnitNameTextEdit").Text == "Nhà thầu nguồn NT-copy");
                    await Until(() => Dialog<uc_ContractorWithProject>() == null);
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    await Until(() => ed.IsDisposed);
                }
            });
            var saved = ContractorsOf(prj).Single();
            // The copy gets a new Id in this project rather than reusing the source's record.
            Assert.NotEqual(src.Id, saved.Id);
            Assert.Equal(new[] { "NGUON-1", "Nhà thầu nguồn NT-copy", "12 Lê Lợi", "nguon@example.com", "Phạm Văn D", "0101" },
                new[] { saved.Code, saved.Name, saved.Location, saved.Email, saved.Representative, saved.TaxCode });
            // The source in the other project keeps its name, so copying did not move or rename
            // it.
            Assert.Equal("Nhà thầu nguồn NT-copy", ContractorsOf(other).Single().Name);
        }

        /// <summary>"Đọc" on rows past the sheet's end: the read fails, the error is shown and the wait form closed; the rows are then put back.</summary>
        static async Task ReadPastTheSheetsEnd(Form frm)
        {
            // The chosen start and end rows are saved first, so they can be put back once the
            // failing read is done.
            var rows = new[] { Ui.Get<NumericUpDown>(frm, "nud_TuDong"), Ui.Get<NumericUpDown>(frm, "nud_DenDong") };
            var picked = rows.Select(n => n.Value).ToArray();
            // 1048577 is one past the last row an xlsx sheet can hold (1048576), so reading there
            // must fail.
            foreach (var n in rows) n.Value = 1048577;
            Ui.Get<SimpleButton>(frm, "bt_Ok").PerformClick();
            await Until(() => Shown().Any(t => t.Contains("Lỗi: ")));
            // A null Default manager counts as no wait form shown.
            Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.Default?.IsSplashFormVisible ?? false);
            rows[0].Value = picked[0]; rows[1].Value = picked[1];
        }

        /// <summary>
        /// Writes each row of values to sheet "Nhà thầu" from cell A1 onward. Row r and column c of
        /// the array land in the 1-based cell (r+1, c+1).
        /// </summary>
        static string Sheet(string tag, params object[][] rows)
        {
            var file = Path.Combine(NewDir(tag), tag + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Nhà thầu");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                wb.SaveAs(file);
            }
            return file;
        }

        /// <summary>
        /// "Đọc Excel" adds the sheet's contractors; "Cập nhật từ Excel" (reimport) updates the stored
        /// contractor whose Id the row holds, adding none.
        /// </summary>
        [Fact]
        public void ImportAndUpdateContractorsFromExcel()
        {
            var prj = NewProject("Dự án NT-import");
            // The contractor gets a member, a machine and a capacity record that no sheet column
            // holds. The reimport must leave all three in place.
            var old = NewContractor(prj, "Tên trước cập nhật");
            old.DetailThanhPhanDtos.Add(new DetailThanhPhanDto { Id = Guid.NewGuid(), ContractorId = old.Id, FullName = "Lê Văn Thành viên" });
            old.ContractorMachineDtos.Add(new ContractorMachineDto { Id = Guid.NewGuid(), ContractorId = old.Id, MachineName = "Máy xúc" });
            old.ContractorCapacityDtos.Add(new ContractorCapacityDto { Id = Guid.NewGuid(), ContractorId = old.Id, Year = 2025, TotalRevenue = 9 });
            Assert.True(Call(() => Svc<IContractorService>().Update(old, None)).MESSAGE_TYPECODE);
            var header = new object[] { "STT", "Id", "Mã nhà thầu", "Tên nhà thầu", "Phân loại", "Địa chỉ" };
            // The update sheet carries old.Id in column B, which is how the reimport finds the
            // record to change.
            var update = Sheet("capnhat", header, new object[] { 1, old.Id.ToString(), "C-SUA", "Tên sau cập nhật", "Thi công", "5 Trần Phú" });
            // The new file has no "STT" heading: auto-fill reads the headings from row 1.
            var create = Sheet("themmoi", header.Skip(1).Prepend("TT").ToArray(), new object[] { 1, "", "M-1", "Nhà thầu từ Excel 1", "Thi công", "1 Hàng Bài" },
                new object[] { 2, "", "M-2", "Nhà thầu từ Excel 2", "Tư vấn", "2 Hàng Bài" }, new object[] { 3, "", "M-3", "Nhà thầu từ Excel 3", "Tư vấn", "3 Hàng Bài" });
            // The reimport runs first, then the import, each in its own window. The sheet's file
            // is handed over when the file dialog appears.
            foreach (var (button, file) in new[] { ("bt_Reimport", update), ("bt_import", create) })
            {
                // The responder fills file dialogs through PickFile, gives null to forms for which
                // OpenEditorOf holds, and answers OK to any other form.
                RunUi(async () =>
                {
                    using (var window = Window())
                    {
                        var uc = await OpenContractors(window, prj);
                        ClickLater(uc, () => Ui.Get<SimpleButton>(uc, button).PerformClick());
                        var frm = await DialogOpened<XtraForm_ImportContractor>();
                        // The link shows the picked path once the file dialog has been answered.
                        await Until(() => Ui.Get<LinkLabel>(frm, "link_file").Text == file);
                        Ui.Get<SimpleButton>(frm, "bt_AutoFill").PerformClick();
                        // Auto-fill matches the headings in row 1: "Id" is the 2nd column, giving
                        // B, and "Tên nhà thầu" is the 4th, giving D. This holds for both files.
                        Assert.Equal("B", Ui.Get<TextEdit>(frm, "txtId").Text);
                        Assert.Equal("D", Ui.Get<TextEdit>(frm, "txt_Ten").Text);
                        // A failing read comes first, so the real read below shows the form still
                        // works after an error.
                        await ReadPastTheSheetsEnd(frm);
                        Ui.Get<SimpleButton>(frm, "bt_Ok").PerformClick();
                        await Until(() => Shown().Any(t => t.Contains("Cập nhật hoàn tất")));
                        await Until(() => frm.IsDisposed || !frm.Visible);
                    }
                }, f => IsFileDialog(f) ? PickFile(f, file) : OpenEditorOf(f) ? null : (DialogResult?)DialogResult.OK);
            }
            var stored = ContractorsOf(prj);
            var updated = stored.Single(x => x.Id == old.Id);
            // The code, name and address come from the sheet's row.
            Assert.Equal(new[] { "C-SUA", "Tên sau cập nhật", "5 Trần Phú" }, new[] { updated.Code, updated.Name, updated.Location });
            // What the file doesn't hold stays: members, machines, capacity and the tax code (no column chosen).
            Assert.Equal(new[] { "Lê Văn Thành viên", "Máy xúc", "2025", "TX-Tên trước cập nhật" },
                new[] { updated.DetailThanhPhanDtos.Single().FullName, updated.ContractorMachineDtos.Single().MachineName, updated.ContractorCapacityDtos.Single().Year.ToString(), updated.TaxCode });
            // Exactly four names: the three imported plus the renamed one. The reimport added no
            // second copy of the old contractor.
            Assert.Equal(new[] { "Nhà thầu từ Excel 1", "Nhà thầu từ Excel 2", "Nhà thầu từ Excel 3", "Tên sau cập nhật" }, stored.Select(x => x.Name).OrderBy(x => x));
            Assert.Equal("1 Hàng Bài", stored.Single(x => x.Code == "M-1").Location);
            // Each row's type is a stored type of that name, which the editor's type box shows.
            var types = Call(() => Svc<IContractorTypeService>().GetAll(None)).Dto;
            // Each contractor's shown type name equals the name of the stored type its Id points
            // to.
            Assert.All(stored, x => Assert.Equal(x.ContractorTypeName, types.Single(t => t.Id == x.ContractorTypeId).Name));
            // Two rows name "Tư vấn", yet only one type of that name exists afterwards.
            Assert.Single(types, t => t.Name == "Tư vấn");   // made once for its two rows
        }
    }
}
