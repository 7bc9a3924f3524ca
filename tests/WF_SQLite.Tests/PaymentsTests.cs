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
    public class PaymentsTests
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
            UiThread.WaitUntil(() => Rows(uc).Any() || Ui.Get<BindingSource>(uc, "fHopDongDtoBindingSource").DataSource is List<FHopDongDto>);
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
        static void Drive(string title, Action<Form> drive, DialogResult answer = DialogResult.OK)
        {
            var driven = new HashSet<Form>();
            UiThread.Answer = form =>
            {
                if (form.Text == title)
                {
                    // Driven from the window's own message loop, not from inside the answering tick, so
                    // the message boxes it raises get answered in turn.
                    if (driven.Add(form)) form.BeginInvoke(new Action(() => drive(form)));
                    return null;
                }
                return answer;
            };
        }

        static T Find<T>(Control root) where T : Control
        {
            if (root is T t) return t;
            foreach (Control c in root.Controls) { var f = Find<T>(c); if (f != null) return f; }
            return null;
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
                    UiThread.WaitUntil(() => Rows(uc).Count == 1);
                    Assert.Equal("HD4", Rows(uc)[0].Code);

                    // Add: the editor opens with HD5; first the name is left empty.
                    string shownCode = null;
                    Drive("Tạo mới hợp đồng", form =>
                    {
                        var ed = Find<uc_EditHopDongTT>(form);
                        UiThread.WaitUntil(() => Ui.Get<TextEdit>(ed, "txt_Code").EditValue != null);
                        shownCode = (string)Ui.Get<TextEdit>(ed, "txt_Code").EditValue;
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                        UiThread.WaitUntil(() => LastShown().Contains("Vui lòng nhập tên hợp đồng"));
                        Assert.Single(Contracts(projectId));
                        Ui.Get<TextEdit>(ed, "txt_Name").EditValue = "Hợp đồng vật tư";
                        Ui.Get<TextEdit>(ed, "txt_NguoiDaiDien").EditValue = "Nguyễn Văn A";
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    Ui.Get<Button>(uc, "btn_AddHopDong").PerformClick();
                    Assert.Equal("HD5", shownCode);
                    UiThread.WaitUntil(() => Rows(uc).Count == 2);
                    var added = Contracts(projectId).Single(x => x.Code == "HD5");
                    Assert.Equal("Hợp đồng vật tư", added.Name);
                    Assert.Equal("Nguyễn Văn A", added.NguoiDaiDien);

                    // Edit the added contract.
                    Drive("Xem/Chỉnh sửa thông tin", form =>
                    {
                        var ed = Find<uc_EditHopDongTT>(form);
                        UiThread.WaitUntil(() => "Hợp đồng vật tư".Equals(Ui.Get<TextEdit>(ed, "txt_Name").EditValue));
                        Ui.Get<TextEdit>(ed, "txt_ChucVu").EditValue = "Giám đốc";
                        Ui.Get<SimpleButton>(ed, "bt_update").PerformClick();
                    });
                    RowAction(uc, added.Id, "Edit");
                    UiThread.WaitUntil(() => Contracts(projectId).Single(x => x.Code == "HD5").ChucVu == "Giám đốc");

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
                    UiThread.WaitUntil(() => readOnly != null);
                    Assert.True(readOnly);
                    Assert.False(saveVisible);

                    // Delete, confirmed.
                    Drive("-", f => { }, DialogResult.Yes);
                    RowAction(uc, added.Id, "delete");
                    UiThread.WaitUntil(() => Rows(uc).Count == 1);
                    Assert.DoesNotContain(Contracts(projectId), x => x.Code == "HD5");
                    host.Close();
                });
            }
            finally { UiThread.Answer = form => DialogResult.OK; }
        }
    }
}
