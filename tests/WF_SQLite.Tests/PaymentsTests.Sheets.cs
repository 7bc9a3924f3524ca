using System;
using System.Collections.Generic;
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
            Func<List<FCellDataDto>> cells = () => Call(() => Resolve<IFGiaiDoanService>().GetById(stage.Id, None)).Dto.FFormCTs.Single(f => f.Name == "Nghiệm thu thanh toán").FCellDatas;
            Func<string> stored = () => cells().Single(c => c.KeyId == 184).Value;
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
                                var menu = Find<Uc_MenuTT>(form);
                                var bar = Ui.Get<DevExpress.XtraBars.Bar>(menu, "barMenuFooter");
                                ((DevExpress.XtraBars.BarButtonItem)bar.ItemLinks.First(l => l.Item.Caption == "Nghiệm thu").Item).PerformClick();
                                Ui.Get<ComboBoxEdit>(form, "cbb_Form").EditValue = "Nghiệm thu thanh toán";
                                UiThread.WaitUntil(() => sc.Document.Worksheets.Any(w => w.Name == "Nghiệm thu thanh toán"), 60000);
                                var ws = sc.Document.Worksheets["Nghiệm thu thanh toán"];
                                seen.Add(Text(ws, "A2") + "|" + Num(ws, "C5") + "|" + Text(ws, "A6"));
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
                "Thanh toán lần thứ: 1|4500000|Số tiền bằng chữ: Bốn triệu năm trăm nghìn đồng",
            }, seen.ToArray());
        }
    }
}
