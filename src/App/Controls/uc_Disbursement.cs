/*
 * Shows the disbursement entries of the project picked in slke_parent as a tree and lets the user
 * add, view, edit or delete them. Changing the project, pressing refresh, a successful add dialog
 * or a successful delete all run LoadData. LoadData stores the project id in settings, fetches the
 * entries, nests them by date range and binds them to tl_data. tl_data then writes a hierarchical
 * number into each node's STT cell. All service calls share one cancellation source that Dispose
 * cancels, and the handlers quietly drop cancellation and disposal exceptions, so requests that
 * finish late change nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using QLTN.Application.Dtos;
using QLTN.Domain.Entities.Budgets;
using QLTN.Domain.Enums;
using static QLTN.Domain.Enums.SYVILIOEnum;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.CustomButton;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Controls.Shared;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Properties;
using CustomHandler = QLTN.Infrastructure.CustomHandler;

namespace WF_SQLite.App.Controls
{
    public class uc_Disbursement : XtraUserControl
    {
        /// <summary>
        /// Both services are taken from the Unity container when the control is constructed, so the
        /// container must be set up before any instance is created.
        /// </summary>
        private readonly IDisbursementService _DisbursementService = ConfigUnity.Container.Resolve<IDisbursementService>();
        private readonly IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Every async call shares this source. After Dispose, reading Token throws
        /// ObjectDisposedException, so the async handlers catch that exception as well as
        /// cancellation.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// The only action-button editor. CustomNodeCellEdit hands it to the action cell of the
        /// active row, and its CusButtonClick is wired in Load.
        /// </summary>
        private RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();

        public uc_Disbursement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancels before disposing so that awaits still pending see cancellation and return
        /// without touching the UI.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Subscribing here rather than in the constructor means a second Load event would attach
        /// the click handler a second time.
        /// </summary>
        private async void uc_Disbursement_Load(object sender, EventArgs e)
        {
            slke_parent.Mode = JobTypeEnum.Business;
            slke_parent.LoadSetting();

            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
        }

        #region list

        /// <summary>
        /// This is async void and is called from event handlers, so every failure has to be handled
        /// inside it. Errors go to a message box and the log.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                Guid? projectId = slke_parent.EditValue;
                // The selection is saved before the null check, so clearing the project stores
                // Guid.Empty and then reports the missing id.
                Settings.Default.CurrentProject = projectId ?? Guid.Empty;
                Settings.Default.Save();

                if (projectId == null)
                {
                    throw new Exception("Không có Id dự án");
                }
                var res = await _DisbursementService.GetAllByProjectId(projectId.Value, _cts.Token);
                // Checked again after the await so that a control disposed during the request
                // never binds stale data.
                _cts.Token.ThrowIfCancellationRequested();
                // A false MESSAGE_TYPECODE means the server call failed. It is turned into an
                // exception, which the general catch shows to the user.
                if (!res.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                }
                // Each entry becomes the child of every other entry whose date range encloses its
                // own. The enclosers are visited from the widest range to the narrowest, so the
                // ParentId that remains comes from the narrowest encloser. Entries with identical
                // ranges are excluded, so an entry is never its own parent. Example: a year
                // 1/1–31/12, a quarter 1/1–31/3 and a month 1/1–31/1 give the quarter the year's
                // Id and the month the quarter's, and the year stays where its ParentId puts it.
                foreach (DisbursementDto dto in res.Dto.OrderByDescending(x => x.FinishDateByType - x.StartDateByType))
                {
                    var childrent = res.Dto.Where(x => x.StartDateByType >= dto.StartDateByType && x.FinishDateByType <= dto.FinishDateByType &&
                         (x.StartDateByType != dto.StartDateByType || x.FinishDateByType != dto.FinishDateByType));
                    foreach (var child in childrent)
                    {
                        child.ParentId = dto.Id;
                    }
                }
                tl_data.LoadDataSource(res.Dto);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                // Once the control is gone, the error is neither shown nor logged.
                if (IsDisposed) return;

                string err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err);
                Logging.Error(err);
            }
            finally
            {
                // Runs on every exit path, including the early returns on cancellation.
                WaitFormHelper.CloseWaitForm();
            }


        }

        private void Handler_ComponentChanged(DisbursementDto component)
        {
            LoadData();
        }

        #endregion
        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        private void bt_Add_Click(object sender, EventArgs e)
        {
            // EditValue is a nullable Guid. Without a project there is nothing to attach a new
            // entry to.
            if (!slke_parent.EditValue.HasValue)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án");
                return;
            }
            // A null entry id makes the editor start a new entry for this project.
            ucEdit_Disbursement uc = new ucEdit_Disbursement(slke_parent.EditValue.Value, null, slke_parent.DisplayText);
            uc.Mode = ActionTypeEnum.AddNew;
            // When the add succeeds, the list reloads to show the new entry.
            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.AddNew;
            XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Thêm giải ngân", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
            form.ShowDialog();
        }
        /// <summary>
        /// Handles the buttons of the row editor. Edit and Details open the same editor in
        /// different modes, and Delete asks first, then calls the service and reloads on success.
        /// </summary>
        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                // Acts on the focused row, which is the only row that shows buttons in
                // CustomNodeCellEdit.
                var Disbursement = tl_data.GetFocusedRow() as DisbursementDto;
                ucEdit_Disbursement uc = new ucEdit_Disbursement(Disbursement.ProjectId.Value, Disbursement.Id, slke_parent.DisplayText);
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                        uc.Mode = ActionTypeEnum.Edit;
                        break;
                    case ButtonActionTypeEnum.Details:
                        uc.Mode = ActionTypeEnum.Show;
                        break;
                    case ButtonActionTypeEnum.Delete:
                        {
                            var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắn muốn xóa ngân sách này khỏi hệ thống không?");
                            if (dr == DialogResult.Yes)
                            {
                                var ret = await _DisbursementService.Delete(Disbursement.Id, _cts.Token);
                                _cts.Token.ThrowIfCancellationRequested();
                                if (ret.MESSAGE_TYPECODE)
                                {
                                    MessageShower.ShowInformation("Đã xóa ngân sách!");
                                    LoadData();
                                }
                                else
                                {
                                    MessageShower.ShowInformation("Lỗi xóa ngân sách!");
                                }

                            }
                        }
                        // Delete returns here, so the editor dialog below is never opened for it.
                        return;
                    default:
                        // Unknown actions dispose the editor that was built above and never shown.
                        uc.Dispose();
                        return;
                }

                XtraForm form = CustomControlHelper.CreateFormToShowControl(uc, "Xem/Chỉnh sửa thông tin", true, FormStartPosition.CenterParent, FormWindowState.Normal, true, false, true);
                form.ShowDialog();
            }
            catch (ObjectDisposedException)
            {

            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        /// <summary>
        /// Numbers each node from its parent's STT value and its place among siblings with a lower
        /// node Id. Example: under a parent numbered "2", a node with two such earlier siblings
        /// gets "2.3".
        /// </summary>
        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var node in tl_data.GetNodeList())
            {
                // Lấy các node con trước node này (cùng parent)
                var siblingsBefore = tl_data.GetNodeList()
                    .Where(x => x.ParentNode == node.ParentNode && x.Id < node.Id);

                // tạo chuỗi STT
                string stt = node.ParentNode?.GetValue("STT")?.ToString();
                // Root nodes have no parent value, so they get a bare number such as "3" with no
                // dot.
                if (!string.IsNullOrEmpty(stt))
                {
                    stt += ".";
                }

                // This counts all siblings each time, so the cost grows with the square of the
                // node count.
                int count = siblingsBefore.Count() + 1;
                stt += count.ToString();

                // Ghi trực tiếp vào cột "STT"
                node.SetValue("STT", stt); // "STT" là tên field 
            }
        }
        private void DisbursementDtoExtensionBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }
        private void repobuttonXoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }
        /// <summary>
        /// Wired to slke_parent's EditValueChanged. Clearing the selection also runs LoadData,
        /// which then shows the missing-project error.
        /// </summary>
        private void searchLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Only the focused or last clicked node gets the button editor in the action column. Every
        /// other node has its editor cleared, so the buttons show on one row at a time.
        /// </summary>
        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action)
                {
                    e.RepositoryItem = repo;
                }
            }
            else
                e.RepositoryItem = null;
        }

        #region Component Designer generated code

        /// <summary>
        /// KeyFieldName Id, ParentFieldName ParentId and RootValue Guid.Empty let the tree build
        /// itself from the ParentId values that LoadData assigns. Entries whose ParentId equals
        /// Guid.Empty become root nodes. The tree is read-only, and the action column is the only
        /// one that gets an editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_Disbursement));
            this.tl_data = new CustomHandler.CustomTreeList();
            this.colSTT = new TreeListColumn();
            this.coltreeListColumn6 = new TreeListColumn();
            this.coltreeListColumn4 = new TreeListColumn();
            this.coltreeListColumn5 = new TreeListColumn();
            this.coltreeListColumn51 = new TreeListColumn();
            this.col_Action = new TreeListColumn();
            this.DisbursementDtoBindingSource = new BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            this.repobuttonXoa = new RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit3 = new RepositoryItemMemoEdit();
            this.hpl_File = new RepositoryItemHyperLinkEdit();
            this.bt_cancel = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.slke_parent = new uc_Parent();
            this.btn_refresh = new SimpleButton();
            this.bt_Add = new CusBt_Add();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            this.tl_data.Columns.AddRange(new TreeListColumn[] {
            this.colSTT,
            this.coltreeListColumn6,
            this.coltreeListColumn4,
            this.coltreeListColumn5,
            this.coltreeListColumn51,
            this.col_Action});
            this.tl_data.DataSource = this.DisbursementDtoBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new Font("Tahoma", 8.25F);
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new Point(12, 41);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            this.tl_data.ParentFieldName = "ParentId";
            this.tl_data.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.repositoryItemMemoEdit3,
            this.hpl_File});
            this.tl_data.RootValue = new Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new Size(1028, 362);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.DataSourceChanged += new EventHandler(this.tl_data_DataSourceChanged);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.MaxWidth = 100;
            this.colSTT.MinWidth = 100;
            this.colSTT.Name = "colSTT";
            this.colSTT.OptionsColumn.FixedWidth = true;
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 100;
            // 
            // coltreeListColumn6
            // 
            this.coltreeListColumn6.Caption = "Tên kì hạn";
            this.coltreeListColumn6.FieldName = "PeriodNameWithPeriod";
            this.coltreeListColumn6.Name = "coltreeListColumn6";
            this.coltreeListColumn6.Visible = true;
            this.coltreeListColumn6.VisibleIndex = 1;
            // 
            // coltreeListColumn4
            // 
            this.coltreeListColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.coltreeListColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.coltreeListColumn4.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.coltreeListColumn4.Caption = "Tên nguồn ngân sách";
            this.coltreeListColumn4.FieldName = "SourceName";
            this.coltreeListColumn4.Name = "coltreeListColumn4";
            this.coltreeListColumn4.Visible = true;
            this.coltreeListColumn4.VisibleIndex = 2;
            // 
            // coltreeListColumn5
            // 
            this.coltreeListColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.coltreeListColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.coltreeListColumn5.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.coltreeListColumn5.Caption = "Giá trị";
            this.coltreeListColumn5.FieldName = "Value";
            this.coltreeListColumn5.Format.FormatString = "#,##0 ₫";
            this.coltreeListColumn5.Format.FormatType = FormatType.Numeric;
            this.coltreeListColumn5.Name = "coltreeListColumn5";
            this.coltreeListColumn5.Visible = true;
            this.coltreeListColumn5.VisibleIndex = 3;
            // 
            // coltreeListColumn51
            // 
            this.coltreeListColumn51.Caption = "Ghi chú";
            this.coltreeListColumn51.FieldName = "Note";
            this.coltreeListColumn51.Name = "coltreeListColumn51";
            this.coltreeListColumn51.Visible = true;
            this.coltreeListColumn51.VisibleIndex = 4;
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.Fixed = FixedStyle.Right;
            this.col_Action.MaxWidth = 100;
            this.col_Action.MinWidth = 100;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 5;
            this.col_Action.Width = 100;
            // 
            // DisbursementDtoBindingSource
            // 
            this.DisbursementDtoBindingSource.DataSource = typeof(DisbursementDto);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // repobuttonXoa
            // 
            this.repobuttonXoa.AutoHeight = false;
            this.repobuttonXoa.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repobuttonXoa.Name = "repobuttonXoa";
            this.repobuttonXoa.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repobuttonXoa.ButtonClick += new ButtonPressedEventHandler(this.repobuttonXoa_ButtonClick);
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.DisplayFormat.FormatString = "{0} Files";
            this.hpl_File.DisplayFormat.FormatType = FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            // 
            // bt_cancel
            // 
            this.bt_cancel.Appearance.BackColor = Color.Red;
            this.bt_cancel.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.bt_cancel.Appearance.Options.UseBackColor = true;
            this.bt_cancel.Appearance.Options.UseFont = true;
            this.bt_cancel.ImageOptions.Image = ((Image)(resources.GetObject("bt_cancel.ImageOptions.Image")));
            this.bt_cancel.Location = new Point(948, 407);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(92, 36);
            this.bt_cancel.StyleController = this.layoutControl1;
            this.bt_cancel.TabIndex = 16;
            this.bt_cancel.Text = "Hủy bỏ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.slke_parent);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_cancel);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(1052, 455);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // slke_parent
            // 
            this.slke_parent.DataSource = typeof(ParentDto);
            this.slke_parent.EditValue = null;
            this.slke_parent.Location = new Point(12, 12);
            this.slke_parent.MaximumSize = new Size(0, 25);
            this.slke_parent.MinimumSize = new Size(300, 25);
            this.slke_parent.Mode = JobTypeEnum.Business;
            this.slke_parent.Name = "slke_parent";
            this.slke_parent.Size = new Size(1028, 25);
            this.slke_parent.TabIndex = 22;
            this.slke_parent.EditValueChanged += new EventHandler(this.searchLookUpEdit1_EditValueChanged);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.actions_refresh;
            this.btn_refresh.Location = new Point(693, 407);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new Size(97, 36);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new Point(792, 405);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new Size(154, 40);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 15;
            this.bt_Add.Text = "Thêm mới";
            this.bt_Add.Click += new EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new Size(1052, 455);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1032, 366);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_Add;
            this.layoutControlItem2.Location = new Point(782, 395);
            this.layoutControlItem2.MinSize = new Size(154, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new Size(154, 40);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_cancel;
            this.layoutControlItem3.Location = new Point(936, 395);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(96, 40);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentHorzAlignment = HorzAlignment.Center;
            this.layoutControlItem4.ContentVertAlignment = VertAlignment.Center;
            this.layoutControlItem4.Location = new Point(0, 395);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(681, 40);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_refresh;
            this.layoutControlItem8.Location = new Point(681, 395);
            this.layoutControlItem8.MinSize = new Size(78, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(101, 40);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.slke_parent;
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(1032, 29);
            this.layoutControlItem6.TextVisible = false;
            // 
            // uc_Disbursement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_Disbursement";
            this.Size = new Size(1052, 455);
            this.Load += new EventHandler(this.uc_Disbursement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisbursementDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private CustomHandler.CustomTreeList tl_data;
        private SimpleButton bt_cancel;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private LayoutControlItem layoutControlItem4;
        private CusBt_Add bt_Add;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton btn_refresh;
        private LayoutControlItem layoutControlItem8;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private RepositoryItemButtonEdit repobuttonXoa;
        private TreeListColumn colSTT;
        private TreeListColumn col_Action;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private RepositoryItemHyperLinkEdit hpl_File;
        private uc_Parent slke_parent;
        private LayoutControlItem layoutControlItem6;
        private TreeListColumn coltreeListColumn5;
        private TreeListColumn coltreeListColumn4;
        private TreeListColumn coltreeListColumn51;
        private BindingSource DisbursementDtoBindingSource;
        private TreeListColumn coltreeListColumn6;
    }
}
