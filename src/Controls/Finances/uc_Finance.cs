/*
 * Shows the contracts of the project picked in slke_parent as a tree in tl_data, with instalments
 * nested under their contract through ParentId. The tree reloads whenever the pick changes or an
 * edit succeeds. Row actions come from an action-button repository: Add creates an instalment
 * under a contract, and Edit, View and Delete act on the focused row. All editing happens in
 * ucEdit_HopDong inside a modal form, and its ActionSucceed event calls LoadData. _contracts keeps
 * the last loaded list, so finding a parent and checking for children need no extra requests, and
 * one token, cancelled on dispose, covers every service call.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using QuanLyHopDong.Controls.HopDong;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.Contracts;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.Controls.Finances
{
    /// <summary>
    /// Financial progress of a project: its contracts with their payment instalments under them.
    /// Contracts and instalments are added, edited and viewed in ucEdit_HopDong.
    /// </summary>
    public partial class uc_Finance : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly IContractService _contractService = ConfigUnity.Container.Resolve<IContractService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// One repository per control; the constructor relies on its button order and captions.
        /// </summary>
        private readonly WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository repo = new WF_SQLite.Controls.M_SYVILIO.RepositoryItemurp_ActionButtonEditRepository();
        /// <summary>
        /// Always the same list that tl_data was last loaded with; Repo_CusButtonClick searches it
        /// for parents and children, so it is replaced together with the data source.
        /// </summary>
        private List<ContractDto> _contracts = new List<ContractDto>();

        public uc_Finance()
        {
            InitializeComponent();
            // Add on a contract row adds an instalment under it; duplicate has no job here.
            repo.Buttons[3].Visible = false;
            // Found by caption; when no button is captioned Add, this step leaves the repository
            // unchanged.
            var add = repo.Buttons.FirstOrDefault(x => x.Caption == "Add");
            if (add != null)
            {
                add.Visible = true;
                add.ToolTip = "Thêm đợt thanh toán";
            }
            repo.CusButtonClick += Repo_CusButtonClick;
            col_Action.ColumnEdit = repo;
            tl_data.RepositoryItems.Add(repo);
            this.Load += uc_Finance_Load;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer creates components in InitializeComponent, so after construction this
            // branch runs on every disposing call.
            if (disposing && (components != null))
            {
                _cts.Cancel();
                _cts.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_Finance_Load(object sender, EventArgs e)
        {
            slke_parent.Mode = JobTypeEnum.DuAn;
            slke_parent.EditValueChanged += (s, a) => LoadData();
            slke_parent.LoadSetting(null);
            // This explicit first load runs whether or not LoadSetting raised a change; with no
            // project picked it just shows an empty tree.
            LoadData();
        }

        private async void LoadData()
        {
            try
            {
                Guid? projectId = slke_parent.EditValue;
                // No project: both _contracts and the tree are cleared, so rows left over from the
                // previous project can no longer be acted on.
                if (!projectId.HasValue)
                {
                    _contracts = new List<ContractDto>();
                    tl_data.LoadDataSource(_contracts);
                    return;
                }
                ResultMessage<List<ContractDto>> res = await _contractService.GetAllByProjectId(projectId.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // A failed call or a null Dto gives an empty tree rather than an error; the list
                // is ordered by StartDate before binding.
                _contracts = res.MESSAGE_TYPECODE && res.Dto != null ? res.Dto.OrderBy(x => x.StartDate).ToList() : new List<ContractDto>();
                tl_data.LoadDataSource(_contracts);
                // Expanded so instalments are visible without clicking.
                tl_data.ExpandAll();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải hợp đồng!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err, nameof(LoadData), "default");
            }
        }

        private void bt_AddContract_Click(object sender, EventArgs e)
        {
            // Checked here because ShowEditor reads slke_parent.EditValue.Value, which throws when
            // no project is picked.
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án", "Lưu ý");
                return;
            }
            // No id and no parent means a new top-level contract.
            ShowEditor(null, null, ActionTypeEnum.Add);
        }

        private async void Repo_CusButtonClick(ButtonActionTypeEnum buttonType)
        {
            try
            {
                ContractDto current = tl_data.GetFocusedRow() as ContractDto;
                if (current == null) return;
                // An instalment is edited with its contract as the parent.
                ContractDto parent = current.ParentId.HasValue ? _contracts.Find(x => x.Id == current.ParentId.Value) : null;
                switch (buttonType)
                {
                    case ButtonActionTypeEnum.Add:
                        // Only top-level rows take instalments, so nesting stays one level deep.
                        if (current.ParentId.HasValue)
                        {
                            MessageShower.ShowWarning("Chỉ thêm được đợt thanh toán cho hợp đồng", "Lưu ý");
                            return;
                        }
                        // No id with current as parent means a new instalment under that contract.
                        ShowEditor(null, current, ActionTypeEnum.Add);
                        return;
                    case ButtonActionTypeEnum.Edit:
                        ShowEditor(current.Id, parent, ActionTypeEnum.Edit);
                        return;
                    case ButtonActionTypeEnum.View:
                        ShowEditor(current.Id, parent, ActionTypeEnum.View);
                        return;
                    case ButtonActionTypeEnum.Delete:
                        // A row that still has children in the loaded list is refused until they
                        // are deleted.
                        if (_contracts.Any(x => x.ParentId == current.Id))
                        {
                            MessageShower.ShowWarning("Vui lòng xóa các đợt thanh toán của hợp đồng trước", "Lưu ý");
                            return;
                        }
                        if (MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa " + current.Name + " khỏi hệ thống không?", "Lựa chọn") != DialogResult.Yes)
                            return;
                        ResultMessage<bool> ret = await _contractService.Delete(current.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        // On failure the service message is shown and the tree is not reloaded.
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa", "Thông báo");
                            LoadData();
                        }
                        else
                            MessageShower.ShowWarning("Xóa không thành công.\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Lưu ý");
                        return;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // Errors that arrive after the control has closed are dropped.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void ShowEditor(Guid? contractId, ContractDto parent, ActionTypeEnum mode)
        {
            // The last argument picks the editor heading: an editor with a parent is an
            // instalment, one without is a contract.
            ucEdit_HopDong uc = new ucEdit_HopDong(slke_parent.EditValue.Value, slke_parent.DisplayText, contractId, parent, parent == null ? "HỢP ĐỒNG" : "ĐỢT THANH TOÁN");
            uc.Mode = mode;
            // Any success reported by the editor reloads the whole tree from the service.
            uc.ActionSucceed += (model) => LoadData();
            DevExpress.XtraEditors.XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, parent == null ? "Hợp đồng" : "Đợt thanh toán - " + parent.Name, true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false, true);
            // Blocks until the editor form closes.
            form.ShowDialog();
        }
    }
}
