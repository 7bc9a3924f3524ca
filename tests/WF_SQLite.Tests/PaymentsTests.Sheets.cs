using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYVILIO.Application.Dtos.ThanhToan;
using WF_SQLite.Controls.ThanhToan;
using WF_SQLite.Interfaces.ThanhToan;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>The stage's payment forms built by ThanhToanHelper's loaders, and what they save back.</summary>
    public partial class PaymentsTests
    {
        /// <summary>
        /// "Nghiệm thu thanh toán" (footer group "Nghiệm thu"): the amount this period is computed from
        /// the contract value and the share the stage holds (its formula names them by key), written in
        /// words, and saved back into the stage's form cell.
        /// </summary>
        [Fact]
        public void AcceptancePaymentFormComputesAndSavesItsAmount()
        {
            var projectId = NewProject("PAY-NTTT");
            var hd = NewContract(projectId, "HD11", "Hợp đồng trạm bơm");
            var stage = NewFirstStage(hd);
            StorePlainLayout(stage, "Nghiệm thu thanh toán");
            // A layout row deleted: the stored rows have a gap at row 2.
            var gap = Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Nghiệm thu thanh toán").FRows.Single(r => r.RowIndex == 1);
            Assert.True(Call(() => Resolve<IFRowService>().DeleteByVM(gap, None)).MESSAGE_TYPECODE);
            Func<List<FCellDataDto>> cells = () => Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Nghiệm thu thanh toán").FCellDatas;
            Func<string> stored = () => cells().Single(c => c.KeyId == 184).ValueText;
            var seen = new List<string>();
            Exception fault = null;
            try
            {
                {
                    var share = "0.3";
                    // The contract value and this period's share, as the stage holds them.
                    var inputs = cells().Where(c => c.KeyId == 308 || c.KeyId == 309).ToList();
                    inputs.ForEach(c => c.Value = c.ValueText = c.KeyId == 308 ? "15000000" : share);
                    Assert.True(Call(() => Resolve<IFCellDataService>().UpdateMulti(inputs, None)).MESSAGE_TYPECODE);
                    var before = stored();
                    UiThread.Run(() =>
                    {
                        var (host, uc) = OpenContracts(projectId);
                        UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                        Drive("Phụ lục hợp đồng HD11 - Hợp đồng trạm bơm", form =>
                        {
                            try
                            {
                                var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                                UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000);
                                FooterGroup(form, "Nghiệm thu");
                                Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = "Nghiệm thu thanh toán";
                                UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Nghiệm thu thanh toán"), 60000);
                                var ws = sc.Document.Worksheets["Nghiệm thu thanh toán"];
                                UiThread.Pump(500); // the window shows every stored column
                                seen.Add(Text(ws, "A2") + "|" + Num(ws, "C5") + "|" + Text(ws, "A6") + "|" + Find<DataGridView>(sc).ColumnCount);
                                UiThread.WaitUntil(() => stored() != before, 60000);
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        });
                        RowAction(uc, stage.Id, "Edit");
                        UiThread.WaitUntil(() => seen.Count == 1 || fault != null, 90000);
                        UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                        host.Close();
                    });
                    Assert.True(fault == null, fault?.ToString());
                    Assert.True(seen.Count == 1, string.Join(" // ", UiThread.Shown));
                    Assert.Equal("4500000", stored());
                }
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.Equal(new[]
            {
                "Thanh toán lần thứ: 1|4500000|Số tiền bằng chữ: Bốn triệu năm trăm nghìn đồng|14",
            }, seen.ToArray());
        }

        /// <summary>
        /// An appendix with an extra item ("PS" column) read into a new stage: "Nghiệm thu thanh toán"
        /// lists the contract items and, under "Đơn giá có trong hợp đồng", the extra item linked to its
        /// appendix row; "Quyết toán 3c-254.2025" is shown with the contract items and their total, then
        /// the extra item alone under "Phát sinh", which sums it. Each is read off the sheet the screen shows.
        /// </summary>
        [Fact]
        public void ImportedExtraItemIsListedOnTheAcceptanceAndSettlementForms()
        {
            var projectId = NewProject("PAY-PS");
            var hd = NewContract(projectId, "HD14", "Hợp đồng đê bao");
            var path = AppendixWorkbook(new object[] { 3, "AB.13", "Đắp cát nền", "m3", 10, 200000, 2000000, 4, 1 });
            var seen = new List<string>();
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 1, 60000);
                    Drive(DialogResult.OK,
                        ("Phụ lục hợp đồng HD14 - Hợp đồng đê bao", form =>
                        {
                            try
                            {
                                var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                                UiThread.WaitUntil(() => LastShown().Contains("Hợp đồng chưa có phụ lục"), 60000);
                                Ui.Get<SimpleButton>(form, "btn_ImportExcel").PerformClick();
                                UiThread.WaitUntil(() => sc.ActiveWorksheet?.Name == "Phụ lục HĐ", 60000);
                                FooterGroup(form, "Nghiệm thu");
                                // Acceptance: the contract block's total, an item, the extra block's heading and item
                                // (name, contract and this period's quantity, amounts); settlement: the contract items, the extra block.
                                foreach (var (name, cells) in new[] { ("Nghiệm thu thanh toán", "A7 B7 I7 L7 B10 D10 H10 I10 L10 A14 B14 I14 L14 A15 B15 D15 H15 I15 L15"), ("Quyết toán 3c-254.2025", "B3 B6 D6 E6 B7 D7 E7 B9 E9 B10 E10 B11 B12 E12 B13") })
                                {
                                    Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = name;
                                    UiThread.WaitUntil(() => sc.ActiveWorksheet.Name == name, 60000);
                                    var ws = sc.ActiveWorksheet;
                                    ws.Calculate();
                                    seen.Add(string.Join("|", cells.Split(' ').Select(a => Text(ws, a))));
                                }
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("Đọc phụ lục hợp đồng", form =>
                        {
                            try { FillImport(form, path); Ui.Get<Button>(form, "btn_Import").PerformClick(); }
                            catch (Exception ex) { fault = ex; form.Close(); }
                        }));
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 2 || fault != null, 90000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; File.Delete(path); }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal(new[]
            {
                "A|Khối lượng theo hợp đồng|15039000|7389000|Đào móng bằng máy|120|30|10200000|2550000|B.1|Đơn giá có trong hợp đồng|2000000|800000|3|Đắp cát nền|10|4|2000000|800000",
                "Hạng mục theo hợp đồng|Đào móng bằng máy|85000|10200000|Đắp đất nền|60123|4839902|Tổng cộng|15039902|Phát sinh|2000000|Đơn giá có trong hợp đồng|Đắp cát nền|2000000|",
            }, seen.ToArray());
        }

        /// <summary>
        /// Daily output typed in "Sản lượng ngày" from the stage form is the item's quantity this period
        /// on the acceptance form already shown ("Nghiệm thu khối lượng", its cumulative quantity after
        /// it), and the stage is stored as counted by its output.
        /// </summary>
        [Fact]
        public void DailyOutputIsTheAcceptedQuantityThisPeriod()
        {
            var projectId = NewProject("PAY-SLNT");
            var hd = NewContract(projectId, "HD15", "Hợp đồng kênh tiêu");
            var stage = NewFirstStage(hd);
            StorePlainLayout(stage, "Nghiệm thu khối lượng");
            var seen = new List<string>();
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive(DialogResult.Yes,
                        ("Phụ lục hợp đồng HD15 - Hợp đồng kênh tiêu", form =>
                        {
                            try
                            {
                                var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                                UiThread.WaitUntil(() => sc.ActiveWorksheet?.Name == "Phụ lục HĐ", 60000);
                                FooterGroup(form, "Nghiệm thu");
                                Action<string> pick = name => { Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = name; UiThread.WaitUntil(() => sc.ActiveWorksheet.Name == name, 60000); };
                                pick("Nghiệm thu thanh toán");
                                pick("Nghiệm thu khối lượng");
                                Func<string> item = () => { var ws = sc.ActiveWorksheet; ws.Calculate(); return ws.Name + "|" + Text(ws, "C5") + "|" + Text(ws, "H5") + "|" + Text(ws, "J5"); };
                                seen.Add(item());
                                Ui.Get<SimpleButton>(form, "btn_SanLuongNgay").PerformClick();
                                UiThread.WaitUntil(() => Text(sc.ActiveWorksheet, "H5") != "30", 60000);
                                seen.Add(item());
                                // The payment acceptance form lays its rows out at its anchors: nothing is written below them.
                                pick("Nghiệm thu thanh toán");
                                seen.Add(string.Join("|", new[] { "B9", "B11", "H11", "B12", "H12" }.Select(a => Text(sc.ActiveWorksheet, a))));
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("XtraForm_PLHopDongDetail", form =>
                        {
                            try
                            {
                                var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView");
                                UiThread.Pump(1000);
                                Ui.Get<DevExpress.XtraBars.BarButtonItem>(form, "btn_AddSanLuong").PerformClick();
                                UiThread.WaitUntil(() => view.Columns.ColumnByFieldName("D_20250401") != null, 60000);
                                Type(view, 1, "D_20250401", 12.5d);
                                Ui.Get<DevExpress.XtraBars.BarButtonItem>(form, "btn_SaveData").PerformClick();
                                UiThread.WaitUntil(() => Call(() => Resolve<IFDailyOutputService>().GetDataDailyByGiaiDoanId(new RequestDto { GiaiDoanId = stage.Id }, None)).Dto.Any(), 60000);
                            }
                            catch (Exception ex) { fault = ex; }
                            finally { form.Close(); }
                        }),
                        ("Thêm sản lượng ngày", form =>
                        {
                            var option = Find<Uc_OptionHDDetail>(form);
                            Ui.Get<DateEdit>(option, "de_StartDate").EditValue = new DateTime(2025, 4, 1);
                            Ui.Get<DateEdit>(option, "de_EndDate").EditValue = new DateTime(2025, 4, 1);
                            Ui.Get<SimpleButton>(option, "btn_OK").PerformClick();
                        }));
                    RowAction(uc, stage.Id, "Edit");
                    UiThread.WaitUntil(() => seen.Count == 3 || fault != null, 90000);
                    UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal(new[] { "Nghiệm thu khối lượng|Bê tông cống|30|30", "Nghiệm thu khối lượng|Bê tông cống|12.5|12.5", "Bê tông cống||||" }, seen.ToArray());
            var stored = Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto;
            Assert.Equal((true, 12.5), (stored.IsSanLuong, stored.FIRows.Single(x => x.MaCongTac == "AF.11").SanLuong.Value));
        }

        /// <summary>
        /// The next stage of a stage counted by its daily output: the output so far is what was accepted
        /// before, and the new stage shows no output of its own yet on its acceptance form.
        /// </summary>
        [Fact]
        public void NextStageAfterDailyOutputStartsWithoutOutput()
        {
            var projectId = NewProject("PAY-SLGD");
            var hd = NewContract(projectId, "HD16", "Hợp đồng cống tròn");
            var first = NewFirstStage(hd);
            var daily = new FDailyResultDto();
            daily.Inserts.Add(new FDailyOutputDto { Id = Guid.NewGuid(), FIRowId = first.FIRows.Single(x => x.MaCongTac == "AF.11").Id, CurrentDate = new DateTime(2025, 4, 1), SanLuong = 12.5 });
            Assert.True(Call(() => Resolve<IFDailyOutputService>().SysData(daily, None)).MESSAGE_TYPECODE);
            var seen = "";
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD16 - Hợp đồng cống tròn", form =>
                    {
                        try
                        {
                            var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                            UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 2" && sc.ActiveWorksheet?.Name == "Phụ lục HĐ", 60000);
                            FooterGroup(form, "Nghiệm thu");
                            UiThread.WaitUntil(() => sc.ActiveWorksheet.Name == "Nghiệm thu khối lượng", 60000);
                            var ws = sc.ActiveWorksheet;
                            ws.Calculate();
                            seen = string.Join("|", new[] { "C5", "G5", "H5", "J5" }.Select(a => Text(ws, a)));
                        }
                        catch (Exception ex) { fault = ex; }
                        finally { form.Close(); }
                    });
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 3 || fault != null, 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal("Bê tông cống|12.5||12.5", seen);
        }

        /// <summary>
        /// "Nghiệm thu thanh toán" opened again shows what its first opening showed: the amount this
        /// period by its formula, written in words; the amount stays saved.
        /// </summary>
        [Fact]
        public void AcceptancePaymentFormOpenedAgainShowsItsFormulaAndWords()
        {
            var projectId = NewProject("PAY-NTTT2");
            var hd = NewContract(projectId, "HD18", "Hợp đồng cầu tạm");
            var stage = NewFirstStage(hd);
            Func<List<FCellDataDto>> cells = () => Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Nghiệm thu thanh toán").FCellDatas;
            var inputs = cells().Where(c => c.KeyId == 308 || c.KeyId == 309).ToList();
            inputs.ForEach(c => c.Value = c.ValueText = c.KeyId == 308 ? "227000000" : "0.3");
            Assert.True(Call(() => Resolve<IFCellDataService>().UpdateMulti(inputs, None)).MESSAGE_TYPECODE);
            var seen = new List<string>();
            for (int i = 0; i < 2; i++)
                PickForms(projectId, hd, stage, new[] { "Nghiệm thu thanh toán" }, sc =>
                {
                    var ws = sc.ActiveWorksheet;
                    seen.Add(ws.Cells["C5"].Formula + "|" + Num(ws, "C5") + "|" + Text(ws, "A6"));
                    UiThread.WaitUntil(() => cells().Single(c => c.KeyId == 184).ValueText == "68100000", 60000);
                });
            Assert.Equal(new[] { seen[0], seen[0] }, seen.ToArray());
            Assert.Equal("=ROUND(C3*C4;0)|68100000|Số tiền bằng chữ: Sáu mươi tám triệu một trăm nghìn đồng", seen[0]);
        }

        /// <summary>
        /// A stage added with "A" works on its own stored forms: its "Nghiệm thu thanh toán" saves the
        /// amount into its own cell (the default form's cell keeps its placeholder), and "Quyết toán
        /// 3c-254.2025" is built in it at once.
        /// </summary>
        [Fact]
        public void AddedStageSavesIntoItsOwnFormsAndBuildsTheSettlement()
        {
            var projectId = NewProject("PAY-GDA");
            var hd = NewContract(projectId, "HD17", "Hợp đồng mương");
            NewFirstStage(hd);
            Func<FCellDataDto> defaultCell = () => Call(() => Resolve<IFFormCTService>().GetAllDefault(None)).Dto.Single(f => f.Name == "Nghiệm thu thanh toán").FCellDatas.Single(c => c.KeyId == 184);
            Func<string> stored = () => Call(() => Resolve<IFGiaiDoanService>().GetByHopDongId(hd.Id, None)).Dto.Where(x => x.LanThanhToan == 2).Select(x => Call(() => Resolve<IFFormCTService>().GetByGiaiDoanId(x.Id, None)).Dto.Single(f => f.Name == "Nghiệm thu thanh toán").FCellDatas.Single(c => c.KeyId == 184).ValueText).SingleOrDefault();
            var before = defaultCell();
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD17 - Hợp đồng mương", form =>
                    {
                        try
                        {
                            var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                            UiThread.WaitUntil(() => Ui.Get<LabelControl>(form, "lb_GiaiDoan").Text == "Giai đoạn 2" && sc.ActiveWorksheet?.Name == "Phụ lục HĐ", 60000);
                            FooterGroup(form, "Nghiệm thu");
                            foreach (var name in new[] { "Nghiệm thu thanh toán", "Quyết toán 3c-254.2025" })
                            {
                                Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = name;
                                UiThread.WaitUntil(() => sc.ActiveWorksheet.Name == name, 60000);
                            }
                            UiThread.WaitUntil(() => stored() == "0", 60000);
                        }
                        catch (Exception ex) { fault = ex; }
                        finally { form.Close(); }
                    });
                    RowAction(uc, hd.Id, "Add");
                    UiThread.WaitUntil(() => Rows(uc).Count == 3 || fault != null, 90000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal(("{{STT184}}", before.ValueText), (defaultCell().Value, defaultCell().ValueText));
        }

        /// <summary>
        /// Opens the stage from the contract list, switches the footer to the "Nghiệm thu" group, picks
        /// the forms in turn (each shown, as its own active sheet, before the next) and reads the sheets.
        /// </summary>
        static void PickForms(Guid projectId, FHopDongDto hd, FGiaiDoanDto stage, string[] forms, Action<DevExpress.XtraSpreadsheet.SpreadsheetControl> read)
        {
            Exception fault = null;
            var done = false;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng " + hd.Code + " - " + hd.Name, form =>
                    {
                        try
                        {
                            var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                            UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000);
                            FooterGroup(form, "Nghiệm thu");
                            foreach (var name in forms)
                            {
                                Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = name;
                                UiThread.WaitUntil(() => sc.Document.Worksheets.ActiveWorksheet?.Name == name, 60000);
                            }
                            read(sc);
                        }
                        catch (Exception ex) { fault = ex; }
                        finally { done = true; form.Close(); }
                    });
                    RowAction(uc, stage.Id, "Edit");
                    UiThread.WaitUntil(() => done, 90000);
                    UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
        }

        /// <summary>
        /// "TT 3A-254.2025", picked after the acceptance form: its amount this period is the acceptance
        /// form's computed amount (its formula names that sheet and key), the 5 % retention is computed
        /// from it on its own sheet, the amount is written in words; both amounts are saved into the
        /// stage's form cells.
        /// </summary>
        [Fact]
        public void PaymentRequestFormTakesTheAcceptedAmountAndSavesIt()
        {
            var projectId = NewProject("PAY-3A");
            var hd = NewContract(projectId, "HD12", "Hợp đồng kè bờ");
            var stage = NewFirstStage(hd);
            StorePlainLayout(stage, "TT 3A-254.2025");
            Func<string, List<FCellDataDto>> cells = name => Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == name).FCellDatas;
            var inputs = cells("Nghiệm thu thanh toán").Where(c => c.KeyId == 308 || c.KeyId == 309).ToList();
            inputs.ForEach(c => c.Value = c.ValueText = c.KeyId == 308 ? "15000000" : "0.3");
            Assert.True(Call(() => Resolve<IFCellDataService>().UpdateMulti(inputs, None)).MESSAGE_TYPECODE);
            // The section row kept as a row of the acceptance form (key 311), and a figure of keys 312-318 with a stored value.
            var hm = stage.FIRows.Single(x => x.MaCongTac == "HM");
            (hm.KeyId, hm.FormId) = (311, inputs[0].FormId);
            Assert.True(Call(() => Resolve<IFIRowService>().Update(hm, None)).MESSAGE_TYPECODE);
            Assert.True(Call(() => Resolve<IFCellDataService>().Create(new FCellDataDto { FormId = cells("TT 3A-254.2025")[0].FormId, RowIndex = 3, ColumnIndex = 3, KeyId = 312, TitleName = "GiaTriTamUng", Value = "0", ValueText = "0", NumberFormat = "#,##0" }, None)).MESSAGE_TYPECODE);
            Func<string> stored = () => string.Join("|", cells("TT 3A-254.2025").Where(c => c.KeyId == 326 || c.KeyId == 330).OrderBy(c => c.KeyId).Select(c => c.Value));
            var seen = "";
            PickForms(projectId, hd, stage, new[] { "Nghiệm thu thanh toán", "TT 3A-254.2025" }, sc =>
            {
                var ws = sc.ActiveWorksheet;
                seen = Text(ws, "A2") + "|" + Num(ws, "C3") + "|" + Num(ws, "C4") + "|" + Text(ws, "A5");
                UiThread.WaitUntil(() => stored() == "4500000|225000", 60000);
            });
            Assert.Equal("Thanh toán lần thứ: 1|4500000|225000|Số tiền bằng chữ: Bốn triệu năm trăm nghìn đồng, trong đó:", seen);
        }

        /// <summary>
        /// "Quyết toán 3c-254.2025": the contract items under their heading, linked to the acceptance
        /// form's item rows (each item's amount there is its contract quantity times its price), and
        /// their total. Forms whose stored layout lacks what they are built around are reported.
        /// </summary>
        [Fact]
        public void SettlementFormListsTheContractItemsWithTheirAmountsAndTotal()
        {
            var projectId = NewProject("PAY-QT");
            var hd = NewContract(projectId, "HD13", "Hợp đồng cống hộp");
            var stage = NewFirstStage(hd);
            StorePlainLayout(stage, "Quyết toán 3c-254.2025");
            var seen = new List<string>();
            PickForms(projectId, hd, stage, new[] { "Quyết toán 3c-254.2025" }, sc =>
            {
                var ws = sc.ActiveWorksheet;
                ws.Calculate();
                for (int r = 3; r <= 8; r++) seen.Add(Text(ws, "B" + r) + "|" + Num(ws, "D" + r) + "|" + Num(ws, "E" + r));
                UiThread.Pump(500);
                seen.Add("columns " + Find<DataGridView>(sc).ColumnCount);
            });
            Assert.Equal(new[]
            {
                "Hạng mục theo hợp đồng|0|0",
                "Phần thân|0|0",
                "Bê tông cống|1500000|150000000",
                "|0|0",
                "|0|0",
                "Tổng cộng|0|150000000",
                "columns 7",
            }, seen.ToArray());

            // Another stage, its settlement layout stored without the contract items' heading cell and its
            // acceptance layout without its last column: neither form can be built, and the window says so.
            var p2 = NewProject("PAY-QT2");
            var hd2 = NewContract(p2, "HD13", "Hợp đồng cống hộp");
            var stage2 = NewFirstStage(hd2);
            var forms = Call(() => Resolve<IFGiaiDoanService>().GetById(stage2.Id, None)).Dto.FFormCTs;
            Assert.True(Call(() => Resolve<IFCellDataService>().DeleteByVM(forms.Single(f => f.Name == "Quyết toán 3c-254.2025").FCellDatas.Single(c => c.TitleName == "TKKT2_TENHANGMUC"), None)).MESSAGE_TYPECODE);
            Assert.True(Call(() => Resolve<IFColumnService>().DeleteByVM(forms.Single(f => f.Name == "Nghiệm thu khối lượng").FColumns.Single(c => c.TitleName == "LuyKeKLConLaiChuaTT"), None)).MESSAGE_TYPECODE);
            var shown = UiThread.Shown.Count;
            Func<string[]> errors = () => { lock (UiThread.Shown) return UiThread.Shown.Skip(shown).Where(s => s.StartsWith("Cảnh báo lỗi: Lỗi tạo biểu mẫu ")).Select(s => s.Substring(0, s.IndexOf('!')).Replace("Cảnh báo lỗi: Lỗi tạo biểu mẫu ", "")).ToArray(); };
            Action<DevExpress.XtraSpreadsheet.SpreadsheetControl, string[]> pick = (sc, names) => Array.ForEach(names, n => Ui.Get<ComboBoxEdit>(sc.FindForm(), "cbb_Form").EditValue = n);
            // The footer group opens its first form, the acceptance form; the settlement is picked after it, then the
            // acceptance form again (built again, so reported again).
            PickForms(p2, hd2, stage2, new string[0], sc => pick(sc, new[] { "Quyết toán 3c-254.2025", "Nghiệm thu khối lượng" }));
            Assert.Equal(new[] { "Nghiệm thu khối lượng", "Quyết toán 3c-254.2025", "Nghiệm thu khối lượng" }, errors());

            // A stage whose acceptance payment layout lacks its task-name column: picked again after another form, it is reported again.
            var p3 = NewProject("PAY-QT3");
            var hd3 = NewContract(p3, "HD13", "Hợp đồng cống hộp");
            var stage3 = NewFirstStage(hd3);
            Assert.True(Call(() => Resolve<IFColumnService>().DeleteByVM(Call(() => Resolve<IFGiaiDoanService>().GetById(stage3.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Nghiệm thu thanh toán").FColumns.Single(c => c.TitleName == "TenCongTac"), None)).MESSAGE_TYPECODE);
            shown = UiThread.Shown.Count;
            PickForms(p3, hd3, stage3, new string[0], sc => pick(sc, new[] { "Nghiệm thu thanh toán", "Nghiệm thu khối lượng", "Nghiệm thu thanh toán" }));
            Assert.Equal(new[] { "Nghiệm thu thanh toán", "Nghiệm thu thanh toán" }, errors());
        }
    }
}
