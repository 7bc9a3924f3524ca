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
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Contracts with payment instalments: uc_Finance (menu "QL tiến độ tài chính") and its editor
    /// ucEdit_HopDong, with the construction tree of a contract inside it.
    /// </summary>
    public partial class PaymentsTests
    {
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
            Properties.Settings.Default.CurrentProject = projectId;
            var host = new Form { Width = 1200, Height = 700 };
            var uc = new uc_Finance { Dock = DockStyle.Fill, Parent = host };
            host.Show();
            UiThread.WaitUntil(() => Ui.Get<uc_Parent>(uc, "slke_parent").EditValue == projectId, 60000);
            UiThread.Pump(500);
            return (host, uc);
        }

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
            var editor = Ui.Get<BaseEdit>(screen, field);
            editor.EditValue = value;
            foreach (Binding b in editor.DataBindings) b.WriteValue();
        }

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
        /// payment instalment under it; edit saves a change; view opens without saving; a contract with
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
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    UiThread.WaitUntil(() => LastShown().Contains("Vui lòng chọn nhà thầu"), 60000);
                    Assert.Empty(FinanceContracts(projectId));
                    Enter(ed, "slke_Contractor", contractorId);
                    Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                });
                Ui.Get<SimpleButton>(uc, "bt_AddContract").PerformClick();
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                var hd = Assert.Single(FinanceContracts(projectId));
                Assert.Equal(("HĐ-01/2025", "Hợp đồng thi công cống", contractorId, "Trọn gói", 1200000000m, (Guid?)null),
                    (hd.Code, hd.Name, hd.ContractorId.Value, hd.Type, hd.TotalValue.Value, hd.ParentId));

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

                // View the instalment: nothing to save; closed with "Hủy bỏ".
                bool? canSave = null;
                Drive("Đợt thanh toán - Hợp đồng thi công cống D600", form =>
                {
                    var ed = ContractEditor(form);
                    canSave = Ui.Get<SimpleButton>(ed, "bt_update").Enabled;
                    Ui.Get<SimpleButton>(ed, "bt_Cancel").PerformClick();
                }, DialogResult.Yes);
                UiThread.WaitUntil(() => FinanceRows(uc).Any(x => x.Name == "Hợp đồng thi công cống D600"), 60000);
                TreeAction(uc, dot.Id, "View");
                Assert.False(canSave);

                // Delete: the contract still has an instalment; the instalment goes.
                Drive("-", f => { }, DialogResult.Yes);
                TreeAction(uc, hd.Id, "delete");
                UiThread.WaitUntil(() => LastShown().Contains("Vui lòng xóa các đợt thanh toán"), 60000);
                TreeAction(uc, dot.Id, "delete");
                UiThread.WaitUntil(() => FinanceRows(uc).Count == 1, 60000);
                host.Close();
            });
            Assert.Equal("Hợp đồng thi công cống D600", Assert.Single(FinanceContracts(projectId)).Name);
        }
    }
}
