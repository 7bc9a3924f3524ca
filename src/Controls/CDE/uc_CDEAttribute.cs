/*
 * A DevExpress tree-list screen for CDE attribute records: it loads them through
 * ICDEAttributeService, shows them, and lets the user toggle each record's display flag, view,
 * edit, delete or add records, and reorder them by drag and drop. LoadData binds the service
 * result to tl_data. LoadStructure then turns the rows whose display flag is set into a bracketed,
 * underscore-joined template preview in rtb_Template. Every service call shares one cancellation
 * token, and that token is cancelled when the control is disposed. The row action button is wired
 * in Load before the first data load. Reorder mode is a checkbox-driven state that swaps the
 * layout and relies on the tree's Dropped flag.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using QLTN.Application.Dtos.CDE;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.Controls.Edit;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.CustomButton;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Properties;
using ActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum;
using ButtonActionTypeEnum = QLTN.Domain.Enums.SYVILIOEnum.ButtonActionTypeEnum;

namespace WF_SQLite.Controls.CDE
{
    public class uc_CDEAttribute : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Resolved from the Unity container when the field initializes, before the constructor
        /// body runs.
        /// </summary>
        private ICDEAttributeService _cDEAttributeService = ConfigUnity.Container.Resolve<ICDEAttributeService>();
        /// <summary>
        /// Cancelled and disposed in Dispose. Awaited calls that see it then throw
        /// OperationCanceledException, which each handler swallows so a closed control is not
        /// touched.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private QLTN.Infrastructure.CustomHandler.CustomTreeList tl_data;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TreeListColumn coltreeListColumn0;
        private TreeListColumn coltreeListColumn1;
        private BindingSource cDEAttributeDtoBindingSource;
        private TreeListColumn coltreeListColumn2;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private CusBt_Add bt_Add;
        private TreeListColumn tlCol_Display;
        private TreeListColumn coltreeListColumn01;
        private TreeListColumn coltreeListColumn11;
        private TreeListColumn tlCol_Action;
        private RepositoryItemCheckEdit ce_IsDisplay;
        private TreeListColumn colSystem;
        private DevExpress.XtraEditors.CheckEdit ce_ReArrange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton bt_rearrange;
        private DevExpress.XtraLayout.LayoutControlItem lci_rearrange;
        private LayoutControlGroup lcg_nomal;
        /// <summary>
        /// Action-button editor; tl_data_CustomNodeCellEdit places it only on the focused or last
        /// clicked row's action cell, and Load hooks its click event.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        private RichTextBox rtb_Template;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        public uc_CDEAttribute()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets pending service calls and the
                // ThrowIfCancellationRequested checks see cancellation rather than a disposed
                // source.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        private async void uc_CDEAttribute_Load(object sender, EventArgs e)
        {
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            await LoadData();
        }
        /// <summary>
        /// If the result flag is false, it shows a warning and leaves the existing tree data in
        /// place; otherwise the returned Dto becomes the tree's data source and the template is
        /// rebuilt.
        /// </summary>
        private async Task LoadData()
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải tham số CDE");
                var ret = await _cDEAttributeService.GetAll(_cts.Token);
                // Stops here if the control was disposed while awaiting, before the wait form or
                // tree are touched.
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (ret.MESSAGE_TYPECODE == false)
                {
                    MessageShower.ShowWarning("Lỗi tải tham số CDE");
                    return;
                }
                var dt = ret.Dto;

                // LoadStructure reads this back with an as-cast to List<CDEAttributeDto>, so the
                // template is only built when Dto is that list type.
                tl_data.DataSource = dt;

                LoadStructure();

            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception exception)
            {
                WaitFormHelper.CloseWaitForm();
                if (this.IsDisposed) { return; }
                MessageShower.ShowError("Lỗi: " + exception.Message);
            }
        }

        /// <summary>
        /// Example: rows A (displayed), B (hidden), C (displayed) give "[A]_[C]". An empty list, or
        /// one with nothing displayed, gives empty text. The order follows the source list, not the
        /// tree's on-screen order.
        /// </summary>
        private void LoadStructure()
        {
            var src = tl_data.DataSource as List<CDEAttributeDto>;
            if (src == null) return;

            var para = src
                .Where(x => x.IsDisplay)
                .Select(x => "[" + x.Name + "]")
                .ToList();

            rtb_Template.Text = string.Join("_", para);
        }

        /// <summary>
        /// Runs when a row's action button is clicked and always acts on the focused row. Edit and
        /// View open the editor dialog in that mode. Delete refuses system rows, asks for
        /// confirmation, calls the service and reloads on success. Any other action disposes the
        /// editor and returns.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                var Budget = tl_data.GetFocusedRow() as CDEAttributeDto;
                // The editor is created from the focused row's Id before the switch, so Edit and
                // View share it.
                ucEdit_CDEAttribute uc = new ucEdit_CDEAttribute(Budget.Id);
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                        uc.Mode = ActionTypeEnum.Edit;
                        break;

                    case ButtonActionTypeEnum.View:
                        uc.Mode = ActionTypeEnum.View;
                        break;

                    case ButtonActionTypeEnum.Delete:
                        if (Budget.IsSystem)
                        {
                            MessageShower.ShowWarning("Không thể xóa tham số hệ thống");
                            return;
                        }
                        DialogResult dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa tham số này khỏi hệ thống không?");
                        if (dr != DialogResult.Yes) return;
                        var ret = await _cDEAttributeService.Delete(Budget.Id, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa tham số!");
                            // Not awaited; LoadData catches its own exceptions.
                            LoadData();
                            return;
                        }
                        MessageShower.ShowInformation("Lỗi xóa tham số!");
                        return;
                    default:
                        uc.Dispose();
                        return;
                }

                // Only Edit and View reach this point, because Delete and unknown actions return
                // earlier.
                var form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin", formStartPosition: FormStartPosition.CenterParent);
                form.ShowDialog();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception exception)
            {
                if (this.IsDisposed) { return; }
                MessageShower.ShowError("Lỗi: " + exception.Message);
            }
        }

        /// <summary>
        /// Opens a modal editor in Add mode with no Id.
        /// </summary>
        private void bt_Add_Click(object sender, EventArgs e)
        {
            ucEdit_CDEAttribute uc = new ucEdit_CDEAttribute(null);
            uc.Mode = ActionTypeEnum.Add;

            var form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm mới tham số CDE", formStartPosition: FormStartPosition.CenterParent);
            form.ShowDialog();

        }

        private async void btn_refresh_Click(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async void ce_IsDisplay_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ce_IsDisplay_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Checking makes the tree read-only, enables single-node dragging, hides the action column
        /// and swaps the Refresh/Add group for the save button. Unchecking restores all of this,
        /// but if nodes were dropped it first asks whether to discard the unsaved order.
        /// </summary>
        private void ce_ReArrange_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_ReArrange.Checked)
            {
                tl_data.OptionsBehavior.Editable = false;
                tl_data.AllowDrop = true;
                tl_data.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
                tlCol_Action.Visible = false;
                lcg_nomal.Visibility = LayoutVisibility.Never;
                lci_rearrange.Visibility = LayoutVisibility.Always;
            }
            else
            {
                tl_data.OptionsBehavior.Editable = true;

                if (tl_data.Dropped)
                {
                    DialogResult dialog = MessageShower.ShowYesNoQuestion("Tắt chế độ sắp xếp mà không lưu?", "Lựa chọn");
                    if (dialog != DialogResult.Yes)
                    {
                        // Setting Checked back to true re-enters this handler, which reapplies
                        // reorder mode, including Editable = false.
                        ce_ReArrange.Checked = true;
                        return;
                    }
                }

                tlCol_Action.Visible = true;
                tl_data.AllowDrop = false;
                tl_data.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
                lcg_nomal.Visibility = LayoutVisibility.Always;
                lci_rearrange.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Walks the nodes in their current tree order, skipping the auto-filter row, and numbers
        /// them 1, 2, 3 and so on. It sends only the records whose SortId differs from their
        /// position. For example, stored SortIds 2, 1, 3 in display order send the first record as
        /// 1 and the second as 2, while the third is left unchanged. It then leaves reorder mode
        /// and reloads whether or not the save succeeded.
        /// </summary>
        private async void bt_rearrange_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tổng hợp");
                int sortIndBb = 0;
                List<CDEAttributeDto> lsBb = new List<CDEAttributeDto>();

                var nodes = tl_data.GetNodeList();
                foreach (var node in nodes)
                {
                    if (tl_data.IsAutoFilterNode(node)) { continue; }
                    var bb = tl_data.GetDataRecordByNode(node) as CDEAttributeDto;
                    // The pre-increment makes the first position 1.
                    if (bb.SortId != ++sortIndBb)
                    {
                        lsBb.Add(new CDEAttributeDto()
                        {
                            Id = bb.Id,
                            SortId = sortIndBb,
                        });
                    }
                }

                WaitFormHelper.CloseWaitForm();
                // When no position changed, no service call is made.
                if (lsBb.Any())
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật tham số");
                    var ret = await _cDEAttributeService.ReArrange(lsBb, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    WaitFormHelper.CloseWaitForm();
                    if (ret.MESSAGE_TYPECODE == false)
                    {
                        MessageShower.ShowWarning("Không thể cập nhật trình tự tham số." + "\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                    }
                }

                // Clearing Dropped first means the unchecking below does not trigger the discard
                // prompt in ce_ReArrange_CheckedChanged.
                tl_data.Dropped = false;
                ce_ReArrange.Checked = false;
                await LoadData();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception exception)
            {
                WaitFormHelper.CloseWaitForm();
                if (this.IsDisposed) { return; }
                MessageShower.ShowError("Lỗi: " + exception.Message);
            }
        }

        /// <summary>
        /// Edits to any column other than Display are reverted to the old value. A Display toggle
        /// is saved immediately through UpdateDisplay with the new value. If the save fails, the
        /// handler shows an error and tries to restore the previous value.
        /// </summary>
        private async void tl_data_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (e.Column != tlCol_Display)
            {
                e.Value = e.OldValue;
                return;
            }
            try
            {
                var fn = tl_data.GetFocusedRow() as CDEAttributeDto;
                if (fn == null) return;

                WaitFormHelper.ShowWaitForm("Đang cập nhật");
                var ret = await _cDEAttributeService.UpdateDisplay(fn.Id, (bool)e.Value, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm();
                if (ret.MESSAGE_TYPECODE) { return; }
                else
                {
                    MessageShower.ShowError("Cập nhật thất bại");
                    tl_data.FocusedNode.SetValue("IsDisplay", !fn.IsDisplay);
                    e.Value = e.OldValue;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception exception)
            {
                WaitFormHelper.CloseWaitForm();
                if (this.IsDisposed) { return; }
                MessageShower.ShowError("Lỗi: " + exception.Message);
            }
        }

        /// <summary>
        /// When a row is focused, the action column of the focused or last clicked node gets the
        /// shared button editor. Every other node gets a null editor, so the buttons appear on one
        /// row at a time. With no focused row, nothing is changed.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            var Fund = tl_data.GetFocusedRow() as CDEAttributeDto;
            if (Fund == null) { }
            else if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == tlCol_Action)
                {
                    e.RepositoryItem = repo;
                }
            }
            else e.RepositoryItem = null;
        }

        /// <summary>
        /// Rebuilds the template preview after each committed cell change, so toggling Display
        /// updates it.
        /// </summary>
        private void tl_data_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            LoadStructure();
        }

        #region Designer

        /// <summary>
        /// Owns the designer components created with it, such as the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout and wires the control's events. colSystem is bound to IsSystem and
        /// added to the tree without being made visible, so the format rule can colour system rows
        /// blue. The rearrange save button's item starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule cdeIsSystemFormatRule = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue cdeIsSystemFormatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            tl_data = new QLTN.Infrastructure.CustomHandler.CustomTreeList();
            tlCol_Display = new TreeListColumn();
            ce_IsDisplay = new RepositoryItemCheckEdit();
            coltreeListColumn01 = new TreeListColumn();
            coltreeListColumn11 = new TreeListColumn();
            tlCol_Action = new TreeListColumn();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            bt_rearrange = new DevExpress.XtraEditors.SimpleButton();
            ce_ReArrange = new DevExpress.XtraEditors.CheckEdit();
            rtb_Template = new RichTextBox();
            bt_Add = new CusBt_Add();
            btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            lci_rearrange = new LayoutControlItem();
            lcg_nomal = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            coltreeListColumn0 = new TreeListColumn();
            coltreeListColumn1 = new TreeListColumn();
            coltreeListColumn2 = new TreeListColumn();
            cDEAttributeDtoBindingSource = new BindingSource(components);
            colSystem = new TreeListColumn();
            ((ISupportInitialize)tl_data).BeginInit();
            ((ISupportInitialize)ce_IsDisplay).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)ce_ReArrange.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)lci_rearrange).BeginInit();
            ((ISupportInitialize)lcg_nomal).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)cDEAttributeDtoBindingSource).BeginInit();
            SuspendLayout();
            // 
            // tl_data
            // 
            tl_data.Columns.AddRange(new TreeListColumn[] { tlCol_Display, coltreeListColumn01, coltreeListColumn11, tlCol_Action, colSystem });
            tl_data.Dropped = false;
            cdeIsSystemFormatRule.ApplyToRow = true;
            cdeIsSystemFormatRule.Column = colSystem;
            cdeIsSystemFormatRule.Name = "Format0";
            cdeIsSystemFormatConditionRuleValue1.Appearance.ForeColor = Color.Blue;
            cdeIsSystemFormatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            cdeIsSystemFormatConditionRuleValue1.Value1 = true;
            cdeIsSystemFormatRule.Rule = cdeIsSystemFormatConditionRuleValue1;
            tl_data.FormatRules.Add(cdeIsSystemFormatRule);
            tl_data.Location = new Point(12, 62);
            tl_data.Name = "tl_data";
            tl_data.RepositoryItems.AddRange(new RepositoryItem[] { ce_IsDisplay });
            tl_data.RootValue = new Guid("00000000-0000-0000-0000-000000000000");
            tl_data.Size = new Size(1079, 409);
            tl_data.TabIndex = 4;
            tl_data.CustomNodeCellEdit += tl_data_CustomNodeCellEdit;
            tl_data.CellValueChanging += tl_data_CellValueChanging;
            tl_data.CellValueChanged += tl_data_CellValueChanged;
            // 
            // tlCol_Display
            // 
            tlCol_Display.Caption = "Hiển thị";
            tlCol_Display.ColumnEdit = ce_IsDisplay;
            tlCol_Display.FieldName = "IsDisplay";
            tlCol_Display.MaxWidth = 50;
            tlCol_Display.MinWidth = 50;
            tlCol_Display.Name = "tlCol_Display";
            tlCol_Display.Visible = true;
            tlCol_Display.VisibleIndex = 0;
            tlCol_Display.Width = 50;
            // 
            // ce_IsDisplay
            // 
            ce_IsDisplay.AutoHeight = false;
            ce_IsDisplay.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)14;
            ce_IsDisplay.Name = "ce_IsDisplay";
            ce_IsDisplay.CheckedChanged += ce_IsDisplay_CheckedChanged;
            ce_IsDisplay.EditValueChanging += ce_IsDisplay_EditValueChanging;
            // 
            // coltreeListColumn01
            // 
            coltreeListColumn01.Caption = "Tên";
            coltreeListColumn01.FieldName = "Name";
            coltreeListColumn01.MaxWidth = 200;
            coltreeListColumn01.MinWidth = 200;
            coltreeListColumn01.Name = "coltreeListColumn01";
            coltreeListColumn01.OptionsColumn.ReadOnly = true;
            coltreeListColumn01.Visible = true;
            coltreeListColumn01.VisibleIndex = 1;
            coltreeListColumn01.Width = 200;
            // 
            // coltreeListColumn11
            // 
            coltreeListColumn11.Caption = "Mô tả";
            coltreeListColumn11.FieldName = "Description";
            coltreeListColumn11.Name = "coltreeListColumn11";
            coltreeListColumn11.OptionsColumn.ReadOnly = true;
            coltreeListColumn11.Visible = true;
            coltreeListColumn11.VisibleIndex = 2;
            coltreeListColumn11.Width = 734;
            // 
            // tlCol_Action
            // 
            tlCol_Action.Caption = "Thao tác";
            tlCol_Action.FieldName = "treeListColumn3";
            tlCol_Action.MaxWidth = 70;
            tlCol_Action.MinWidth = 70;
            tlCol_Action.Name = "tlCol_Action";
            tlCol_Action.OptionsColumn.ReadOnly = true;
            tlCol_Action.Visible = true;
            tlCol_Action.VisibleIndex = 3;
            tlCol_Action.Width = 70;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(bt_rearrange);
            layoutControl1.Controls.Add(ce_ReArrange);
            layoutControl1.Controls.Add(tl_data);
            layoutControl1.Controls.Add(rtb_Template);
            layoutControl1.Controls.Add(bt_Add);
            layoutControl1.Controls.Add(btn_refresh);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(1103, 529);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // bt_rearrange
            // 
            bt_rearrange.Appearance.BackColor = Color.Yellow;
            bt_rearrange.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            bt_rearrange.Appearance.Options.UseBackColor = true;
            bt_rearrange.Appearance.Options.UseFont = true;
            bt_rearrange.ImageOptions.SvgImage = Resources.save;
            bt_rearrange.Location = new Point(736, 475);
            bt_rearrange.Name = "bt_rearrange";
            bt_rearrange.Size = new Size(155, 36);
            bt_rearrange.StyleController = layoutControl1;
            bt_rearrange.TabIndex = 28;
            bt_rearrange.Text = "Lưu xắp xếp";
            bt_rearrange.Click += bt_rearrange_Click;
            // 
            // ce_ReArrange
            // 
            ce_ReArrange.Location = new Point(12, 36);
            ce_ReArrange.Name = "ce_ReArrange";
            ce_ReArrange.Properties.Appearance.BackColor = Color.FromArgb(255, 192, 192);
            ce_ReArrange.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            ce_ReArrange.Properties.Appearance.Options.UseBackColor = true;
            ce_ReArrange.Properties.Appearance.Options.UseFont = true;
            ce_ReArrange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            ce_ReArrange.Properties.Caption = "CHẾ ĐỘ XẮP XẾP THAM SỐ";
            ce_ReArrange.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)14;
            ce_ReArrange.Size = new Size(1079, 22);
            ce_ReArrange.StyleController = layoutControl1;
            ce_ReArrange.TabIndex = 27;
            ce_ReArrange.CheckedChanged += ce_ReArrange_CheckedChanged;
            // 
            // rtb_Template
            // 
            rtb_Template.Location = new Point(80, 12);
            rtb_Template.Name = "rtb_Template";
            rtb_Template.ReadOnly = true;
            rtb_Template.Size = new Size(1011, 20);
            rtb_Template.TabIndex = 5;
            rtb_Template.Text = "";
            // 
            // bt_Add
            // 
            bt_Add.Location = new Point(999, 478);
            bt_Add.Name = "bt_Add";
            bt_Add.Size = new Size(89, 36);
            bt_Add.StyleController = layoutControl1;
            bt_Add.TabIndex = 20;
            bt_Add.Text = "Thêm tham số";
            bt_Add.Click += bt_Add_Click;
            // 
            // btn_refresh
            // 
            btn_refresh.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btn_refresh.Appearance.Options.UseFont = true;
            btn_refresh.ImageOptions.SvgImage = Resources.actions_refresh;
            btn_refresh.Location = new Point(898, 478);
            btn_refresh.Name = "btn_refresh";
            btn_refresh.Size = new Size(97, 36);
            btn_refresh.StyleController = layoutControl1;
            btn_refresh.TabIndex = 21;
            btn_refresh.Text = "Tải lại";
            btn_refresh.Click += btn_refresh_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1, layoutControlItem5, lci_rearrange, lcg_nomal });
            Root.Name = "Root";
            Root.Size = new Size(1103, 529);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = tl_data;
            layoutControlItem1.Location = new Point(0, 50);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1083, 413);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = rtb_Template;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1083, 24);
            layoutControlItem2.Text = "Mẫu tên file";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            emptySpaceItem1.AppearanceItemCaption.ForeColor = Color.Blue;
            emptySpaceItem1.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem1.AppearanceItemCaption.Options.UseForeColor = true;
            emptySpaceItem1.Location = new Point(0, 463);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(724, 46);
            emptySpaceItem1.Text = "Lưu ý: Tên màu xanh là tên hệ thống -  Không thể xóa";
            emptySpaceItem1.TextVisible = true;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = ce_ReArrange;
            layoutControlItem5.Location = new Point(0, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(1083, 26);
            layoutControlItem5.TextVisible = false;
            // 
            // lci_rearrange
            // 
            lci_rearrange.Control = bt_rearrange;
            lci_rearrange.Location = new Point(724, 463);
            lci_rearrange.Name = "lci_rearrange";
            lci_rearrange.Size = new Size(159, 46);
            lci_rearrange.TextVisible = false;
            lci_rearrange.Visibility = LayoutVisibility.Never;
            // 
            // lcg_nomal
            // 
            lcg_nomal.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4 });
            lcg_nomal.Location = new Point(883, 463);
            lcg_nomal.Name = "lcg_nomal";
            lcg_nomal.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcg_nomal.Size = new Size(200, 46);
            lcg_nomal.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btn_refresh;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(101, 40);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = bt_Add;
            layoutControlItem4.Location = new Point(101, 0);
            layoutControlItem4.MinSize = new Size(78, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(93, 40);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextVisible = false;
            // 
            // coltreeListColumn0
            // 
            coltreeListColumn0.Caption = "Tên";
            coltreeListColumn0.FieldName = "Name";
            coltreeListColumn0.MaxWidth = 200;
            coltreeListColumn0.MinWidth = 200;
            coltreeListColumn0.Name = "coltreeListColumn0";
            coltreeListColumn0.Visible = true;
            coltreeListColumn0.VisibleIndex = 1;
            coltreeListColumn0.Width = 200;
            // 
            // coltreeListColumn1
            // 
            coltreeListColumn1.Caption = "Mô tả";
            coltreeListColumn1.FieldName = "Description";
            coltreeListColumn1.Name = "coltreeListColumn1";
            coltreeListColumn1.Visible = true;
            coltreeListColumn1.VisibleIndex = 2;
            coltreeListColumn1.Width = 467;
            // 
            // coltreeListColumn2
            // 
            coltreeListColumn2.Caption = "Hiển thị";
            coltreeListColumn2.FieldName = "IsDisplay";
            coltreeListColumn2.MaxWidth = 50;
            coltreeListColumn2.MinWidth = 50;
            coltreeListColumn2.Name = "coltreeListColumn2";
            coltreeListColumn2.OptionsColumn.FixedWidth = true;
            coltreeListColumn2.Visible = true;
            coltreeListColumn2.VisibleIndex = 0;
            coltreeListColumn2.Width = 50;
            // 
            // cDEAttributeDtoBindingSource
            // 
            cDEAttributeDtoBindingSource.DataSource = typeof(CDEAttributeDto);
            // 
            // colSystem
            // 
            colSystem.Caption = "coltreeListColumn4";
            colSystem.FieldName = "IsSystem";
            colSystem.Name = "colSystem";
            // 
            // uc_CDEAttribute
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "uc_CDEAttribute";
            Size = new Size(1103, 529);
            Load += uc_CDEAttribute_Load;
            ((ISupportInitialize)tl_data).EndInit();
            ((ISupportInitialize)ce_IsDisplay).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)ce_ReArrange.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)lci_rearrange).EndInit();
            ((ISupportInitialize)lcg_nomal).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)cDEAttributeDtoBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
