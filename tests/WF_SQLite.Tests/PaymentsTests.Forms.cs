using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using WF_SQLite.Controls.ThanhToan;
using WF_SQLite.Interfaces.ThanhToan;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>The stage's forms that ThanhToanHelper.handerLoadTT hands to the generic loader handerLoadAny.</summary>
    public partial class PaymentsTests
    {
        /// <summary>
        /// Footer group "Thanh toán" lists the 02 payment forms; the one picked is built from its
        /// template by handerLoadAny: the stage's payment number in its keyed header and the contract
        /// value its formula takes from the appendix's rounded total.
        /// </summary>
        [Fact]
        public void PaymentFormTakesTheContractValueFromTheAppendix()
        {
            var projectId = NewProject("PAY-02TT");
            var hd = NewContract(projectId, "HD12", "Hợp đồng kênh tưới");
            var stage = NewFirstStage(hd);
            // 100 m3 at 1,500,123: the appendix's total is 150,012,300, rounded 150,012,000.
            var item = stage.FIRows.Single(x => x.Type == TypeCongTac.Le);
            item.DonGia = 1500123;
            Assert.True(Call(() => Resolve<IFIRowService>().Update(item, None)).MESSAGE_TYPECODE);
            StorePlainLayout(stage, "Phụ lục HĐ");
            // The 02.c form's own layout rows, its second row deleted: the stored rows have a gap.
            var formC = Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Mẫu 02.cTT");
            var rows = Call(() => Resolve<IFRowService>().GetRowDefaultByFormId(formC.FormCategoryId, None)).Dto.Where(r => r.RowIndex != 1).Select(r => new FRowDto { FormId = formC.Id, FormCategoryId = r.FormCategoryId, RowIndex = r.RowIndex, RowHeight = r.RowHeight, Visible = r.Visible }).ToList();
            Assert.True(Call(() => Resolve<IFRowService>().CreateMulti(rows, None)).MESSAGE_TYPECODE);
            var seen = new List<string>();
            Exception fault = null;
            try
            {
                UiThread.Run(() =>
                {
                    var (host, uc) = OpenContracts(projectId);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2, 60000);
                    Drive("Phụ lục hợp đồng HD12 - Hợp đồng kênh tưới", form =>
                    {
                        try
                        {
                            var sc = Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "spreadsheetControl1");
                            UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Phụ lục HĐ"), 60000);
                            FooterGroup(form, "Thanh toán");
                            var picker = Ui.Get<ComboBoxEdit>(form, "cbb_Form");
                            seen.Add(string.Join(",", picker.Properties.Items.Cast<object>()));
                            picker.EditValue = "Mẫu 02.cTT";
                            UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Mẫu 02.cTT"), 60000);
                            var ws = sc.Document.Worksheets["Mẫu 02.cTT"];
                            seen.Add(Text(ws, "A1") + "|" + Text(ws, "A2") + "|" + Num(ws, "B3") + "|" + sc.Document.Worksheets.ActiveWorksheet.Name + "|" + Text(sc.Document.Worksheets["Phụ lục HĐ"], "A2"));
                            // What the window shows of row 3: every column of the form's used range.
                            UiThread.Pump(500);
                            var grid = Find<DataGridView>(sc);
                            seen.Add(string.Join("|", Enumerable.Range(0, grid.ColumnCount).Select(c => grid[c, 2].Value)));
                        }
                        catch (Exception ex) { fault = ex; }
                        finally { form.Close(); }
                    });
                    RowAction(uc, stage.Id, "Edit");
                    UiThread.WaitUntil(() => seen.Count == 3 || fault != null, 90000);
                    UiThread.WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 60000);
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
            Assert.True(fault == null, fault?.ToString());
            Assert.Equal(new[]
            {
                "Mẫu 02.aTT,Mẫu 02.bTT,Mẫu 02.cTT",
                "BẢNG XÁC ĐỊNH GIÁ TRỊ THANH TOÁN|Thanh toán lần thứ: 1|150012000|Mẫu 02.cTT|Hợp đồng số: HD12",
                "Giá trị hợp đồng (phụ lục, đã làm tròn)|150,012,000",
            }, seen.ToArray());
        }
    }
}
