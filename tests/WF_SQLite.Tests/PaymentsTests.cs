using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using QLTN.Domain.Entities;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using Unity;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.ThanhToan;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.ThanhToan;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Contracts and payments: uc_HopDongTT (menu ace_QLHopDongTT) with its contract editor, the payment
    /// stage form XtraForm_PhuLucHopDong, the appendix import and the daily output.
    /// </summary>
    [Collection("api")]
    public partial class PaymentsTests
    {
        static readonly CancellationToken None = CancellationToken.None;
        static T Resolve<T>() => ConfigUnity.Container.Resolve<T>();

        static Guid NewProject(string name)
        {
            var p = new ProjectDto { Id = Guid.NewGuid(), Code = name, Name = name };
            Assert.True(Resolve<IProjectService>().Create(p, None).Result.MESSAGE_TYPECODE);
            return p.Id;
        }

        static FHopDongDto NewContract(Guid projectId, string code, string name)
        {
            var h = new FHopDongDto { Id = Guid.NewGuid(), ProjectId = projectId, Code = code, Name = name, NgayBatDau = new DateTime(2025, 3, 5) };
            Assert.True(Resolve<IHopDongService>().Create(h, None).Result.MESSAGE_TYPECODE);
            return h;
        }

        /// <summary>A service's answer, awaited away from the UI thread (whose awaits would wait on it).</summary>
        static T Call<T>(Func<System.Threading.Tasks.Task<T>> call) => System.Threading.Tasks.Task.Run(call).Result;

        static List<FHopDongDto> Contracts(Guid projectId) => Call(() => Resolve<IHopDongService>().GetByProjectId(projectId, None)).Dto;

        /// <summary>Opens uc_HopDongTT as FormMain does (docked in the content panel) on the project.</summary>
        static (Form host, uc_HopDongTT screen) OpenContracts(Guid projectId)
        {
            Properties.Settings.Default.CurrentProject = projectId;
            var host = new Form { Width = 1200, Height = 700 };
            var uc = new uc_HopDongTT { Dock = DockStyle.Fill, Parent = host };
            host.Show();
            UiThread.WaitUntil(() => Rows(uc).Any() || Ui.Get<BindingSource>(uc, "fHopDongDtoBindingSource").DataSource is List<FHopDongDto>, 60000);
            return (host, uc);
        }

        static List<FHopDongDto> Rows(uc_HopDongTT uc) => Ui.Get<BindingSource>(uc, "fHopDongDtoBindingSource").DataSource as List<FHopDongDto> ?? new List<FHopDongDto>();

        /// <summary>Focuses a row of the tree and clicks one of its action buttons.</summary>
        static void RowAction(uc_HopDongTT uc, Guid id, string button)
        {
            var tree = Ui.Get<DevExpress.XtraTreeList.TreeList>(uc, "tl_data");
            tree.FocusedNode = tree.FindNodeByKeyID(id);
            var repo = Ui.Get<RepositoryItemurp_ActionButtonEditRepository>(uc, "repo");
            var raise = typeof(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit).GetMethod("RaiseButtonClick", BindingFlags.Instance | BindingFlags.NonPublic);
            raise.Invoke(repo, new object[] { tree, repo.Buttons.Cast<EditorButton>().First(b => b.Caption == button) });
        }

        /// <summary>
        /// Answers modal windows: the one captioned title is left open and driven once by drive; message
        /// boxes get answer (OK unless told).
        /// </summary>
        static void Drive(string title, Action<Form> drive, DialogResult answer = DialogResult.OK) => Drive(answer, (title, drive));

        static void Drive(DialogResult answer, params (string Title, Action<Form> Act)[] windows)
        {
            var driven = new HashSet<Form>();
            UiThread.Answer = form =>
            {
                var w = windows.FirstOrDefault(x => x.Title == form.Text);
                if (w.Act != null)
                {
                    var drive = w.Act;
                    // Driven from the window's own message loop, not from inside the answering tick, so
                    // the message boxes it raises get answered in turn.
                    if (driven.Add(form)) form.BeginInvoke(new Action(() => drive(form)));
                    return null;
                }
                return answer;
            };
        }

        /// <summary>Clicks a group ("Nghiệm thu", "Thanh toán") of the stage form's footer menu.</summary>
        static void FooterGroup(Form form, string caption)
        {
            var bar = Ui.Get<DevExpress.XtraBars.Bar>(Find<Uc_MenuTT>(form), "barMenuFooter");
            // The footer's groups load on their own, after the form opens.
            UiThread.WaitUntil(() => bar.ItemLinks.Any(l => l.Item.Caption == caption), 60000);
            ((DevExpress.XtraBars.BarButtonItem)bar.ItemLinks.First(l => l.Item.Caption == caption).Item).PerformClick();
        }

        static T Find<T>(Control root) where T : Control
        {
            if (root is T t) return t;
            foreach (Control c in root.Controls) { var f = Find<T>(c); if (f != null) return f; }
            return null;
        }

        /// <summary>
        /// The appendix workbook a user reads in: a section (HM), a group (*T), two priced items, a
        /// description line and the total line the import skips. Columns A..H: STT, code, name, unit,
        /// contract quantity, unit price, amount, quantity this period.
        /// </summary>
        static string AppendixWorkbook(params object[][] extras)
        {
            var path = Path.Combine(Path.GetTempPath(), "i14_phuluc_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("PL");
                object[][] rows =
                {
                    new object[] { "STT", "Mã hiệu", "Tên công tác", "Đơn vị", "KL hợp đồng", "Đơn giá", "Thành tiền", "KL kỳ này" },
                    new object[] { "", "HM", "Phần móng", "", "", "", "", "" },
                    new object[] { "", "*T", "Đào đắp đất", "", "", "", "", "" },
                    new object[] { 1, "AB.11", "Đào móng bằng máy", "m3", 120, 85000, 10200000, 30 },
                    new object[] { 2, "AB.12", "Đắp đất nền", "m3", 80.5, 60123, 4839902, 80.5 },
                    new object[] { "", "", "Đất cấp II, cự ly 1km", "", "", "", "", "" },
                    new object[] { "", "", "Tổng cộng", "", "", "", 15039902, "" },
                };
                // Extra items (column I, "PS" = 1) go before the total line.
                rows = rows.Take(6).Concat(extras).Concat(rows.Skip(6)).ToArray();
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        if (!(rows[r][c] is string t && t == "")) ws.Cell(r + 1, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(rows[r][c]);
                wb.SaveAs(path);
            }
            return path;
        }

        /// <summary>Fills XtraForm_ImportPLHopDong as a user does: the file, the column letters, the rows.</summary>
        static void FillImport(Form form, string path)
        {
            var f = (XtraForm_ImportPLHopDong)form;
            foreach (var (field, letter) in new[] { ("txt_STT", "A"), ("txt_MaHieu", "B"), ("txt_TenCongTac", "C"), ("txt_DonVi", "D"), ("txt_KLHD", "E"), ("txt_DonGia", "F"), ("txt_ThanhTien", "G"), ("txt_KLKH", "H"), ("txt_IsHopDong", "I") })
                Ui.Get<TextEdit>(f, field).EditValue = letter;
            // What the file link does after its dialog: the path, the workbook, the rows it holds.
            Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spsheet_XemFile").LoadDocument(path);
            Ui.Get<LinkLabel>(f, "link_file").Text = path;
            Ui.Get<SpinEdit>(f, "spin_Start").EditValue = 1m;
            Ui.Get<SpinEdit>(f, "spin_End").EditValue = (decimal)Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spsheet_XemFile").ActiveWorksheet.GetUsedRange().RowCount;
        }

        static double Num(DevExpress.Spreadsheet.Worksheet ws, string a1) => ws.Cells[a1].Value.NumericValue;
        static string Text(DevExpress.Spreadsheet.Worksheet ws, string a1) => ws.Cells[a1].Value.ToString();

        /// <summary>Stage 1 of a contract as the appendix import stores it: the default forms and two rows.</summary>
        static FGiaiDoanDto NewFirstStage(FHopDongDto hd)
        {
            var stage = new FGiaiDoanDto { Id = Guid.NewGuid(), HopDongId = hd.Id, Name = "Giai đoạn 1", LanThanhToan = 1, Sort = 1, IsActive = true, IsNew = true };
            foreach (var form in Call(() => Resolve<IFFormCTService>().GetAllDefault(None)).Dto)
            {
                var copy = (FFormCTDto)form.Clone();
                copy.Id = 0;
                copy.GiaiDoanId = stage.Id;
                stage.FFormCTs.Add(copy);
            }
            var hm = new FIRowDto { Id = Guid.NewGuid(), GiaiDoanId = stage.Id, Type = TypeCongTac.HangMuc, MaCongTac = "HM", TenCongTac = "Phần thân", SortId = 1, IsHopDong = true };
            stage.FIRows.Add(hm);
            stage.FIRows.Add(new FIRowDto { Id = Guid.NewGuid(), GiaiDoanId = stage.Id, Type = TypeCongTac.Le, MaCongTac = "AF.11", TenCongTac = "Bê tông cống", DonVi = "m3", KhoiLuongHD = 100, KhoiLuongTT = 30, KLLuyKeHetKyTrc = 0, DonGia = 1500000, ParentId = hm.Id, HangMucId = hm.Id, SortId = 2, RootId = Guid.NewGuid(), IsHopDong = true });
            Assert.True(Call(() => Resolve<IFGiaiDoanService>().ImportThanhToan(stage, None)).MESSAGE_TYPECODE);
            return stage;
        }

        /// <summary>
        /// The stage's form stored as a layout may hold it: its text header cells without a number
        /// format, and on its second row, right of its columns, a note without a key and a figure (key 170)
        /// formatted as money but not filled in.
        /// </summary>
        static void StorePlainLayout(FGiaiDoanDto stage, string form)
        {
            var f = Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(x => x.Name == form);
            var heads = f.FCellDatas.Where(c => c.NumberFormat == "@").ToList();
            heads.ForEach(c => c.NumberFormat = null);
            if (heads.Any()) Assert.True(Call(() => Resolve<IFCellDataService>().UpdateMulti(heads, None)).MESSAGE_TYPECODE);
            Assert.True(Call(() => Resolve<IFCellDataService>().CreateMulti(new List<FCellDataDto>
            {
                new FCellDataDto { FormId = f.Id, RowIndex = 1, ColumnIndex = 16, Value = "Đơn vị tính: đồng", ValueText = "Đơn vị tính: đồng" },
                new FCellDataDto { FormId = f.Id, RowIndex = 1, ColumnIndex = 17, KeyId = 170, TitleName = "ChapThuanDauTu", NumberFormat = "_-* #,##0_-" },
            }, None)).MESSAGE_TYPECODE);
        }

        /// <summary>Types a value into a grid cell as a user does: focus, open the editor, type, leave.</summary>
        static bool Type(DevExpress.XtraGrid.Views.Grid.GridView view, int row, string field, object value)
        {
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns.ColumnByFieldName(field);
            if (!view.ShowEditor()) return false;
            view.ActiveEditor.EditValue = value;
            view.CloseEditor();
            return true;
        }

        static string LastShown() { lock (UiThread.Shown) return UiThread.Shown.LastOrDefault() ?? ""; }

        /// <summary>
        /// Contracts on uc_HopDongTT: picking the project lists its contracts; "add" opens the editor with
        /// the next "HD" number, an empty name is refused with a warning and nothing stored, a filled one
        /// is created and listed; edit saves the change; view opens read-only; delete removes it.
        /// </summary>
        [Fact]
        public void ContractsAreListedAddedEditedViewedAndDeleted()
        {
            var projectId = NewProject("PAY-HD");
            NewContract(projectId, "HD4", "Hợp đồng thi công cống");
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 1, 60000);
                    Assert.Equal("HD4", Rows(uc)[0].Code);

                    // Add: the editor opens with HD5; first the name is left empty.
                    string shownCode = null;
                    Drive("Tạo mới hợp đồng", form =>
                    {
                        var ed = Find<uc_EditHopDongTT>(form);
                        UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_Code").EditValue != null, 60000);
                        shownCode = (string)Ui.Get<TextEdit>(ed, "txt_Code").EditValue;
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                        UiThread.WaitUntil(() => LastShown().Contains("Vui lòng nhập tên hợp đồng"), 60000);
                        Assert.Single(Contracts(projectId));
                        Ui.Get<TextEdit>(ed, "txt_Name").EditValue = "Hợp đồng vật tư";
                        Ui.Get<TextEdit>(ed, "txt_NguoiDaiDien").EditValue = "Nguyễn Văn A";
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    Ui.Get<Button>(uc, "btn_AddHopDong").PerformClick();
                    Assert.Equal("HD5", shownCode);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    var added = Contracts(projectId).Single(x => x.Code == "HD5");
                    Assert.Equal("Hợp đồng vật tư", added.Name);
                    Assert.Equal("Nguyễn Văn A", added.NguoiDaiDien);

                    // Edit the added contract.
                    Drive("Xem/Chỉnh sửa thông tin", form =>
                    {
                        var ed = Find<uc_EditHopDongTT>(form);
                        UiThread.WaitUntil(() => "Hợp đồng vật tư".Equals(Ui.Get<TextEdit>(ed, "txt_Name").EditValue), 60000);
                        Ui.Get<TextEdit>(ed, "txt_ChucVu").EditValue = "Giám đốc";
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    RowAction(uc, added.Id, "Edit");
                    UiThread.WaitUntil(() => Contracts(projectId).Single(x => x.Code == "HD5").ChucVu == "Giám đốc", 60000);

                    // View: read-only, no save button.
                    bool? readOnly = null, saveVisible = null;
                    Drive("Xem/Chỉnh sửa thông tin", form =>
                    {
                        var ed = Find<uc_EditHopDongTT>(form);
                        readOnly = Ui.Get<TextEdit>(ed, "txt_Name").Properties.ReadOnly;
                        saveVisible = Ui.Get<SimpleButton>(ed, "bt_update").Visible;
                        form.Close();
                    });
                    RowAction(uc, added.Id, "View");
                    UiThread.WaitUntil(() => readOnly != null, 60000);
                    Assert.True(readOnly);
                    Assert.False(saveVisible);

                    // Delete, confirmed.
                    Drive("-", f => { }, DialogResult.Yes);
                    RowAction(uc, added.Id, "delete");
                    UiThread.WaitUntil(() => Rows(uc).Count == 1, 60000);
                    Assert.DoesNotContain(Contracts(projectId), x => x.Code == "HD5");

                    // A code typed outside the plain "HD" numbering ("HD01/2025"): the next add still opens, as HD5, and stores.
                    foreach (var (code, name) in new[] { ("HD01/2025", "Hợp đồng tư vấn"), (null, "Hợp đồng giám sát") })
                    {
                        Drive("Tạo mới hợp đồng", form =>
                        {
                            var ed = Find<uc_EditHopDongTT>(form);
                            UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_Code").EditValue != null, 60000);
                            if (code != null) Ui.Get<TextEdit>(ed, "txt_Code").EditValue = code;
                            Ui.Get<TextEdit>(ed, "txt_Name").EditValue = name;
                            Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                        });
                        Ui.Get<Button>(uc, "btn_AddHopDong").PerformClick();
                        UiThread.WaitUntil(() => Rows(uc).Any(x => x.Name == name), 60000);
                    }
                    Assert.Equal(new[] { "HD01/2025", "HD4", "HD5" }, Contracts(projectId).Select(x => x.Code).OrderBy(x => x).ToArray());
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
        }
    

        /// <summary>
        /// A contract without stages: "add stage" opens the stage form, which asks for the appendix;
        /// the import reads the workbook into stage 1 (rows classified: section, group, two items, a
        /// description; the total line skipped) with the default forms, and the stage shows the
        /// appendix with the amounts and totals its formulas compute; the footer menu switches to the
        /// acceptance group, whose form links to the appendix rows and computes its quantities.
        /// Closing the stage form reloads the contract list with the new stage under its contract.
        /// </summary>
        [Fact]
        public void ImportedAppendixShowsStageFormsWithComputedTotals()
        {
            var projectId = NewProject("PAY-PL");
            var hd = NewContract(projectId, "HD1", "Hợp đồng nạo vét");
            var path = AppendixWorkbook();
            var seen = new Dictionary<string, object>();
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 1, 60000);
                    Drive(DialogResult.OK,
                        ("Phụ lục hợp đồng HD1 - Hợp đồng nạo vét", form =>
                        {
                            try
                            {
                                var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                                // The footer's groups load on their own: the active one is opened once they are in.
                                UiThread.WaitUntil(() => LastShown().Contains("Hợp đồng chưa có phụ lục") && Ui.Get<DevExpress.XtraBars.Bar>(Find<Uc_MenuTT>(form), "barMenuFooter")?.ItemLinks.Count > 0, 60000);
                                Ui.Get<SimpleButton>(form, "btn_ImportExcel").PerformClick();
                                UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000);
                                var pl = sc.Document.Worksheets["Phụ lục HĐ"];
                                pl.Calculate();
                                seen["title"] = Text(pl, "A1");
                                seen["contract"] = Text(pl, "A2");
                                for (int r = 4; r <= 10; r++) seen["PL" + r] = Text(pl, "A" + r) + "|" + Text(pl, "C" + r) + "|" + Text(pl, "G" + r);
                                seen["G6"] = Num(pl, "G6");
                                seen["G7"] = Num(pl, "G7");
                                seen["G9"] = Num(pl, "G9");
                                seen["G10"] = Num(pl, "G10");
                                seen["stage"] = Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text;
                                seen["forms"] = string.Join(",", Ui.Get<ComboBoxEdit>(form, "cbb_Form").Properties.Items.Cast<object>());
                                // The footer menu's second group: the acceptance form.
                                FooterGroup(form, "Nghiệm thu");
                                UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Nghiệm thu khối lượng"), 60000);
                                var nt = sc.Document.Worksheets["Nghiệm thu khối lượng"];
                                nt.Calculate();
                                seen["NT2"] = Text(nt, "A2");
                                for (int r = 4; r <= 8; r++) seen["NT" + r] = Text(nt, "C" + r) + "|" + Text(nt, "E" + r) + "|" + Text(nt, "H" + r) + "|" + Text(nt, "J" + r) + "|" + Num(nt, "K" + r) + "|" + Text(nt, "L" + r) + "|" + Text(nt, "N" + r);
                                seen["active"] = sc.Document.Worksheets.ActiveWorksheet.Name;
                                UiThread.Pump(500);
                                seen["NTcolumns"] = Find<DataGridView>(sc).ColumnCount;
                                if (Environment.GetEnvironmentVariable("I14_SHOTS") is string dir)
                                {
                                    form.WindowState = FormWindowState.Normal; form.Size = new System.Drawing.Size(1300, 600);
                                    foreach (var name in new[] { "Nghiệm thu khối lượng", "Phụ lục HĐ" })
                                    {
                                        sc.Document.Worksheets.ActiveWorksheet = sc.Document.Worksheets[name];
                                        UiThread.Pump(500);
                                        System.Diagnostics.Process.Start("import", "-window root " + Path.Combine(dir, "i14_" + (name == "Phụ lục HĐ" ? "phuluc" : "nghiemthu") + ".png")).WaitForExit();
                                    }
                                }
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("Đọc phụ lục hợp đồng", form =>
                        {
                            try
                            {
                                FillImport(form, path);
                                Ui.Get<Button>(form, "btn_Import").PerformClick();
                            }
                            catch (Exception ex) { fault = ex; form.Close(); }
                        }));
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 2 || fault != null, 60000);
                    if (fault != null) return;
                    seen["treeStage"] = Rows(uc).Single(x => x.ParentId == hd.Id).Name;
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; File.Delete(path); }
            Assert.True(fault == null, fault?.ToString());
            // Stored: stage 1 with the rows as the import classified them and the default forms.
            var stages = Call(() => Resolve<IFGiaiDoanService>().GetByHopDongId(hd.Id, None)).Dto;
            var stage = Call(() => Resolve<IFGiaiDoanService>().GetById(Assert.Single(stages).Id, None)).Dto;
            Assert.Equal(1, stage.LanThanhToan);
            Assert.True(stage.IsActive);
            Assert.Equal(new[] { TypeCongTac.HangMuc, TypeCongTac.Nhom, TypeCongTac.Le, TypeCongTac.Le, TypeCongTac.CongTacThuongMai }, stage.FIRows.Select(x => x.Type).ToArray());
            Assert.Equal(new[] { "Phần móng", "Đào đắp đất", "Đào móng bằng máy", "Đắp đất nền", "Đất cấp II, cự ly 1km" }, stage.FIRows.Select(x => x.TenCongTac).ToArray());
            var item = stage.FIRows[3];
            Assert.Equal((80.5, 60123m, 80.5, stage.FIRows[1].Id, stage.FIRows[0].Id), (item.KhoiLuongHD.Value, item.DonGia.Value, item.KhoiLuongTT.Value, item.ParentId.Value, item.HangMucId.Value));
            Assert.Equal(new[] { "Phụ lục HĐ", "Nghiệm thu khối lượng", "Nghiệm thu thanh toán", "TT 3A-254.2025", "Quyết toán 3c-254.2025", "Mẫu 02.aTT", "Mẫu 02.bTT", "Mẫu 02.cTT" }, stage.FFormCTs.Select(x => x.Name).ToArray());
            // Each copy carries its default form's columns (the 02 forms carry none: their template is their category's).
            var defaults = Call(() => Resolve<IFFormCTService>().GetAllDefault(None)).Dto;
            Assert.All(stage.FFormCTs, f => { Assert.True(f.Id > 2); Assert.Equal(stage.Id, f.GiaiDoanId); Assert.Equal(defaults.Single(d => d.Name == f.Name).FColumns.Count, f.FColumns.Count); Assert.All(f.FCellDatas, c => Assert.Equal(f.Id, c.FormId)); });
            // Shown: the stage, the appendix with its amounts and totals, the acceptance form.
            Assert.Equal("Giai đoạn 1", seen["stage"]);
            Assert.Equal("Giai đoạn 1", seen["treeStage"]);
            Assert.Equal("Phụ lục HĐ", seen["forms"]);
            Assert.Equal("PHỤ LỤC HỢP ĐỒNG", seen["title"]);
            Assert.Equal("Hợp đồng số: HD1", seen["contract"]);
            Assert.Equal("|Phần móng|", seen["PL4"]);
            Assert.Equal("|Đào đắp đất|", seen["PL5"]);
            Assert.StartsWith("1|Đào móng bằng máy|", (string)seen["PL6"]);
            Assert.StartsWith("2|Đắp đất nền|", (string)seen["PL7"]);
            Assert.Equal(10200000d, seen["G6"]);
            Assert.Equal(4839902d, seen["G7"]);
            Assert.StartsWith("|Tổng cộng|", (string)seen["PL9"]);
            Assert.Equal(15039902d, seen["G9"]);
            Assert.StartsWith("|Làm tròn|", (string)seen["PL10"]);
            Assert.Equal(15040000d, seen["G10"]);
            Assert.Equal("Nghiệm thu khối lượng", seen["active"]);
            Assert.Equal(15, seen["NTcolumns"]);
            Assert.Equal("Thanh toán lần thứ: 1", seen["NT2"]);
            // Item rows: contract quantity from the appendix, this period, cumulative, 25 % done, paid.
            Assert.Equal("Đào móng bằng máy|120|30|30|0.25|120|30", seen["NT6"]);
            Assert.Equal("Đắp đất nền|80.5|80.5|80.5|1|80.5|80.5", seen["NT7"]);
        }
        /// <summary>
        /// Stages of a contract: "add stage" on a contract with stage 1 creates stage 2 from it (the
        /// rows carried over with what remains of their contract quantity, the default forms, stage 1
        /// made inactive) and shows it; the list reloads with both stages. Deleting stage 1 is refused,
        /// deleting the last one removes it and makes stage 1 active again.
        /// </summary>
        [Fact]
        public void NextStageIsCreatedAndOnlyTheLastStageDeleted()
        {
            var projectId = NewProject("PAY-GD");
            var hd = NewContract(projectId, "HD7", "Hợp đồng cống hộp");
            var first = NewFirstStage(hd);
            string shownStage = null;
            Guid secondId = Guid.Empty;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD7 - Hợp đồng cống hộp", form =>
                    {
                        var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                        try { UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 2" && sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000); }
                        finally { shownStage = Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text; form.Close(); }
                    });
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 3, 60000);
                    var second = Rows(uc).Single(x => x.LanThanhToan == 2);
                    secondId = second.Id;

                    Drive("-", f => { }, DialogResult.Yes);
                    RowAction(uc, first.Id, "delete");
                    UiThread.WaitUntil(() => LastShown().Contains("Không được xóa giai đoạn mặc định"), 60000);
                    RowAction(uc, second.Id, "delete");
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.Equal("Giai đoạn 2", shownStage);
            var stages = Call(() => Resolve<IFGiaiDoanService>().GetByHopDongId(hd.Id, None)).Dto;
            Assert.Equal(first.Id, Assert.Single(stages).Id);
            Assert.True(stages[0].IsActive);
            Assert.Empty(Call(() => Resolve<IFIRowService>().GetAll(None)).Dto.Where(r => r.GiaiDoanId == secondId));
        }

        /// <summary>
        /// Stage 2's rows as the stage form carries them over: each item's quantity this period is what
        /// remains of its contract quantity after what stage 1 accumulated.
        /// </summary>
        [Fact]
        public void NextStageCarriesRemainingQuantities()
        {
            var projectId = NewProject("PAY-GD2");
            var hd = NewContract(projectId, "HD8", "Hợp đồng kè");
            var first = NewFirstStage(hd);
            FGiaiDoanDto second = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD8 - Hợp đồng kè", form =>
                    {
                        try { UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 2", 60000); }
                        finally { form.Close(); }
                    });
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 3, 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            var stages = Call(() => Resolve<IFGiaiDoanService>().GetByHopDongId(hd.Id, None)).Dto;
            Assert.False(stages.Single(x => x.Id == first.Id).IsActive);
            second = Call(() => Resolve<IFGiaiDoanService>().GetById(stages.Single(x => x.LanThanhToan == 2).Id, None)).Dto;
            Assert.True(second.IsActive);
            var item = second.FIRows.Single(x => x.Type == TypeCongTac.Le);
            Assert.Equal((70d, 30d, 100d), (item.KhoiLuongTT.Value, item.KLLuyKeHetKyTrc.Value, item.KLLuyKeHetKN.Value));
            Assert.Equal(second.FIRows.Single(x => x.Type == TypeCongTac.HangMuc).Id, item.ParentId);
            Assert.Equal(new[] { "Phụ lục HĐ", "Nghiệm thu khối lượng", "Nghiệm thu thanh toán", "TT 3A-254.2025", "Quyết toán 3c-254.2025", "Mẫu 02.aTT", "Mẫu 02.bTT", "Mẫu 02.cTT" }, second.FFormCTs.Select(x => x.Name).ToArray());
        }
        /// <summary>
        /// Daily output of a stage ("Sản lượng ngày" on the stage form): dates are added through the
        /// option popup, only item rows take values, saving stores them as inserts, a change saved again in
        /// the same window updates them; reopened, the values are read back (a day's two entries as their
        /// sum), and a changed and a cleared value are saved as an update and a delete.
        /// </summary>
        [Fact]
        public void DailyOutputIsAddedSavedAndReadBack()
        {
            var projectId = NewProject("PAY-SL");
            var hd = NewContract(projectId, "HD9", "Hợp đồng mương");
            var stage = NewFirstStage(hd);
            var item = stage.FIRows.Single(x => x.Type == TypeCongTac.Le);
            var d1 = new DateTime(2025, 4, 1);
            var d2 = d1.AddDays(1);
            var seen = new List<string>();
            Exception fault = null;
            Func<List<FDailyOutputDto>> stored = () => Call(() => Resolve<IFDailyOutputService>().GetDataDailyByGiaiDoanId(new RequestDto { GiaiDoanId = stage.Id }, None)).Dto;
            try
            {
                foreach (var round in new[] { 1, 2 })
                {
                    UiThread.Run(() =>
                    {
                        var (host, uc) = OpenContracts(projectId);
                        UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                        Drive(DialogResult.Yes,
                            ("Phụ lục hợp đồng HD9 - Hợp đồng mương", form =>
                            {
                                try
                                {
                                    UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 1", 60000);
                                    Ui.Get<SimpleButton>(form, "btn_SanLuongNgay").PerformClick();
                                }
                                catch (Exception ex) { fault = ex; }
                                finally { form.Close(); }
                            }),
                            ("XtraForm_PLHopDongDetail", form =>
                            {
                                try
                                {
                                    var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView");
                                    var itemRow = 1;
                                    if (round == 1)
                                    {
                                        UiThread.Pump(1000);
                                        Ui.Get<DevExpress.XtraBars.BarButtonItem>(form, "btn_AddSanLuong").PerformClick();
                                        UiThread.WaitUntil(() => view.Columns.ColumnByFieldName("D_20250402") != null, 60000);
                                        seen.Add("section editable: " + Type(view, 0, "D_20250401", 5d));
                                        seen.Add("item editable: " + Type(view, itemRow, "D_20250401", 10d));
                                        Type(view, itemRow, "D_20250402", 7d);
                                        // Saved once, changed and saved again in the same window: the stored rows are updated.
                                        Ui.Get<DevExpress.XtraBars.BarButtonItem>(form, "btn_SaveData").PerformClick();
                                        UiThread.WaitUntil(() => stored().Count == 2, 60000);
                                        UiThread.Pump(1000);
                                        Type(view, itemRow, "D_20250401", 12.5d);
                                    }
                                    else
                                    {
                                        UiThread.WaitUntil(() => view.Columns.ColumnByFieldName("D_20250402") != null && view.GetRowCellValue(itemRow, "D_20250402") != null, 60000);
                                        seen.Add("read: " + view.GetRowCellValue(itemRow, "D_20250401") + ", " + view.GetRowCellValue(itemRow, "D_20250402") + ", section " + (view.GetRowCellValue(0, "D_20250401") ?? "empty"));
                                        Type(view, itemRow, "D_20250401", 20d);
                                        Type(view, itemRow, "D_20250402", null);
                                    }
                                    Ui.Get<DevExpress.XtraBars.BarButtonItem>(form, "btn_SaveData").PerformClick();
                                    UiThread.WaitUntil(() => LastShown().Contains("Dữ liệu đã được thay đổi"), 60000);
                                    UiThread.Pump(1500);
                                }
                                catch (Exception ex) { fault = ex; }
                                finally { form.Close(); }
                            }),
                            ("Thêm sản lượng ngày", form =>
                            {
                                var option = Find<Uc_OptionHDDetail>(form);
                                Ui.Get<DateEdit>(option, "de_StartDate").EditValue = d1;
                                Ui.Get<DateEdit>(option, "de_EndDate").EditValue = d2;
                                Ui.Get<SimpleButton>(option, "btn_OK").PerformClick();
                            }));
                        RowAction(uc, stage.Id, "Edit");
                        UiThread.WaitUntil(() => seen.Count == (round == 1 ? 2 : 3) || fault != null, 90000);
                        UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                        host.Close();
                    });
                    Assert.True(fault == null, fault?.ToString());
                    if (round == 1)
                    {
                        var rows = stored().OrderBy(x => x.CurrentDate).ToList();
                        Assert.Equal(new[] { (item.Id, d1, 12.5), (item.Id, d2, 7d) }, rows.Select(x => (x.FIRowId, x.CurrentDate, x.SanLuong.Value)).ToArray());
                        // A second entry for each day, later that day: the window shows the sums.
                        var more = new FDailyResultDto();
                        more.Inserts.AddRange(new[] { (d1, 2.5), (d2, 3d) }.Select(x => new FDailyOutputDto { Id = Guid.NewGuid(), FIRowId = item.Id, CurrentDate = x.Item1.AddHours(8), SanLuong = x.Item2 }));
                        Assert.True(Call(() => Resolve<IFDailyOutputService>().SysData(more, None)).MESSAGE_TYPECODE);
                    }
                }
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.Equal(new[] { "section editable: False", "item editable: True", "read: 15, 10, section empty" }, seen.ToArray());
            var after = Assert.Single(stored());
            Assert.Equal((item.Id, d1, 20d), (after.FIRowId, after.CurrentDate, after.SanLuong.Value));
            var dates = Call(() => Resolve<IFDailyOutputService>().GetAllDateDailyByGiaiDoanId(new RequestDto { GiaiDoanId = stage.Id }, None)).Dto;
            Assert.Equal(new[] { d1 }, dates.ToArray());
        }

        /// <summary>Holds the async continuations posted to it, for a test to run one at a time.</summary>
        sealed class Held : SynchronizationContext
        {
            readonly System.Collections.Concurrent.BlockingCollection<Action> posts = new System.Collections.Concurrent.BlockingCollection<Action>();
            public override void Post(SendOrPostCallback d, object state) => posts.Add(() => d(state));
            public void Step(Action first = null)
            {
                var ui = Current;
                SetSynchronizationContext(this);
                try
                {
                    if (first != null) first();
                    else { Assert.True(posts.TryTake(out var next, 60000)); next(); }
                }
                finally { SetSynchronizationContext(ui); }
            }
        }

        /// <summary>Daily output over two pages of days (five a page): a value typed on the first page while the second loads is kept.</summary>
        [Fact]
        public void DailyOutputTypedWhileLaterDaysLoadIsKept()
        {
            var hd = NewContract(NewProject("PAY-SLP"), "HD22", "Hợp đồng rãnh");
            var stage = NewFirstStage(hd);
            var daily = new FDailyResultDto();
            daily.Inserts.AddRange(Enumerable.Range(1, 6).Select(d => new FDailyOutputDto { Id = Guid.NewGuid(), FIRowId = stage.FIRows[1].Id, CurrentDate = new DateTime(2025, 4, d), SanLuong = 1 }));
            Assert.True(Call(() => Resolve<IFDailyOutputService>().SysData(daily, None)).MESSAGE_TYPECODE);
            var seen = "";
            UiThread.Run(() =>
            {
                // As the stage form's "Sản lượng ngày" opens it.
                var form = new XtraForm_PLHopDongDetail(hd, Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto, TypeDailyOutput.SanLuongKeHoach);
                var held = new Held();
                try
                {
                    held.Step(() => form.Show());
                    var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView");
                    held.Step(); // the days: their columns, then the first page asked for
                    held.Step(); // the first page shown, the second asked for
                    seen = view.GetRowCellValue(1, "D_20250401") + ", " + view.GetRowCellValue(1, "D_20250406");
                    Type(view, 1, "D_20250401", 9d);
                    held.Step(); // the second page
                    seen += "; " + view.GetRowCellValue(1, "D_20250401") + ", " + view.GetRowCellValue(1, "D_20250406");
                }
                finally { form.Close(); }
            });
            Assert.Equal("1, ; 9, 1", seen);
        }

        /// <summary>
        /// Typing into the stage form's appendix: a click on a quantity cell, the editor opens, the typed
        /// number lands in the sheet and the row's amount formula computes from it.
        /// </summary>
        [Fact]
        public void StageFormAppendixCellTakesATypedQuantity()
        {
            var projectId = NewProject("PAY-TYPE");
            var hd = NewContract(projectId, "HD21", "Hợp đồng gõ ô");
            var stage = NewFirstStage(hd);
            string seen = null;
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD21 - Hợp đồng gõ ô", form =>
                    {
                        try
                        {
                            var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                            UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000);
                            Find<ToolStrip>(sc).Items.Cast<ToolStripItem>().First(i => i.Text == "Phụ lục HĐ").PerformClick();
                            UiThread.Pump(300);
                            var pl = sc.ActiveWorksheet;
                            var amount = pl.GetUsedRange().First(c => c.HasFormula && c.Formula.StartsWith("=ROUND("));
                            var qty = pl[System.Text.RegularExpressions.Regex.Match(amount.Formula, @"ROUND\(([A-Z]+[0-9]+)").Groups[1].Value];
                            var grid = Find<DataGridView>(sc);
                            grid.CurrentCell = grid[qty.LeftColumnIndex, qty.TopRowIndex];
                            Assert.True(grid.BeginEdit(true));
                            UiThread.Pump(300); // the keys come after the editor opened
                            grid.EditingControl.Text = "200";
                            grid.EndEdit();
                            UiThread.Pump(300);
                            pl.Calculate();
                            seen = qty.Value.NumericValue + "|" + amount.Value.NumericValue;
                        }
                        catch (Exception ex) { fault = ex; }
                        finally { form.Close(); }
                    });
                    RowAction(uc, stage.Id, "Edit");
                    UiThread.WaitUntil(() => seen != null || fault != null, 90000);
                    UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal("200|300000000", seen); // 200 m3 at 1,500,000
        }
}
}