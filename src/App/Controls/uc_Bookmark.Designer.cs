using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using QLTN.Application.Common;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.CustomHandler;
using QLTN.Infrastructure.Helpers;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Controls.Bookmarks;
using WF_SQLite.Controls.CustomButton;
using WF_SQLite.Controls.M_SYVILIO;
using WF_SQLite.Properties;
using Unity;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls
{
    public class uc_Bookmark : XtraUserControl
    {
        private CustomTreeList tl_data;
        private SimpleButton bt_cancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repobuttonXoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hpl_File;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private CusBt_Add bt_Add;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton btn_refresh;
        private LayoutControlItem layoutControlItem8;
        private BindingSource BookmarkBindingSource;
        private TreeListColumn colSTT;
        private TreeListColumn treeListColumn3;
        private TreeListColumn treeListColumn5;
        private TreeListColumn treeListColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private TreeListColumn coltreeListColumn1;
        private TreeListColumn coltreeListColumn3;
        private TreeListColumn coltreeListColumn2;
        private TreeListColumn coltreeListColumn4;
        private DevExpress.XtraBars.Navigation.NavigationPane np_System;
        private DevExpress.XtraBars.Navigation.NavigationPage npp_chat;
        private IBookmarkService _BookmarkService = ConfigUnity.Container.Resolve<IBookmarkService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly RepositoryItemurp_ActionButtonEditRepository repo = new RepositoryItemurp_ActionButtonEditRepository();
        private bool _IsStateChange = false;
        private System.ComponentModel.IContainer components = null;


        private SimpleButton bt_syncAll;
        private LayoutControlItem layoutControlItem5;
        private TreeListColumn colType;
        private TreeListColumn col_Action;

        public uc_Bookmark()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uc_Bookmark_Load(object sender, EventArgs e)
        {
            repo.CusButtonClick += repositoryItemurp_ActionButtonEditRepository1_CusButtonClick;
            LoadData();
        }

        private async void LoadData()
        {
            try
            {
                var res = await _BookmarkService.GetAllCustom(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if(!res.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi server");
                }
                tl_data.LoadDataSource(res.Dto);
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception err)
            {
                // control đã bị dispose → thôi, không show nữa và không cần log
                if (IsDisposed) return;

                var mes = CusLogHelper.GetLogStringFromException(err);
                MessageShower.ShowError(
                    "Lỗi tải thông tin Đường dẫn!\r\n" + mes,
                    "Cảnh báo lỗi",
                    owner: null,
                    fn: "LoadData"
                );
                Logging.Error(mes,"LoadData");
                return;
            }
            finally
            {
                WaitFormHelper.CloseWaitForm("LoadData");
            }

           
        }

        private void Handler_ComponentChanged()
        {
            LoadData();
        }

        private void bt_refresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void bt_Add_Click(object sender, EventArgs e)
        {

            var uc = new ucEdit_CustomBookmark(null);
            uc.Mode = ActionTypeEnum.New;
            uc.ActionSucceed += Handler_ComponentChanged;
            uc.Mode = ActionTypeEnum.New;

            var form = CustomControlHelper.CreateFormToShowControl(uc, $"Thêm đường dẫn", true, FormStartPosition.CenterParent, FormWindowState.Maximized);
            form.ShowDialog();
        }

        private void tl_data_NodeCellStyle_1(object sender, GetCustomNodeCellStyleEventArgs e)
        {
          
        }

        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
          
        }

        private async void repositoryItemurp_ActionButtonEditRepository1_CusButtonClick(ButtonActionTypeEnum e)
        {
            try
            {
                BookmarkDto Bookmark = tl_data.GetFocusedRow() as BookmarkDto;
                var uc = new ucEdit_CustomBookmark(Bookmark);
                uc.ActionSucceed += Handler_ComponentChanged;
                switch (e)
                {
                    case ButtonActionTypeEnum.Edit:
                        uc.Mode = ActionTypeEnum.Edit;
                        if (Bookmark.IsSystem && (BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Organization || BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Free))
                        {
                            MessageShower.ShowInformation($"Đường dẫn mặc định không thể chỉnh sửa!",
                                                "Thông báo", 
                                                fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                            return;
                        }
                     
                        break;
                    case ButtonActionTypeEnum.Duplicate:
                        uc.Mode = ActionTypeEnum.Copy;
                        break;
                    case ButtonActionTypeEnum.Delete:
                        if (Bookmark.IsSystem && (BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Organization || BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Free))
                        {
                            MessageShower.ShowInformation($"Đường dẫn mặc định không thể xóa!",
                                                "Thông báo",
                                                fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                            return;
                        }
                        var dr = MessageShower.ShowYesNoQuestion($"Bạn có chắc chắn muốn xóa \"{Bookmark.TenHienThi}\" khỏi hệ thống không?",fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                        if (dr != DialogResult.Yes) return;
                        ResultMessage<bool> ret = await _BookmarkService.DeleteByVM(Bookmark, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        if (ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowInformation("Đã xóa Đường dẫn!", "Thông báo", fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                            LoadData();
                            return;
                        }
                        MessageShower.ShowInformation("Lỗi xóa Đường dẫn!", "Thông báo", fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                        return;
                    default:
                        uc.Dispose();
                        return;
                }

                var form = CustomControlHelper.CreateFormToShowControl(uc, $"Xem/Chỉnh sửa thông tin",
                    true, FormStartPosition.CenterParent, FormWindowState.Maximized);

                form.ShowDialog();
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
                if (IsDisposed) return;

                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi", fn: "repositoryItemurp_ActionButtonEditRepository1_CusButtonClick");
                return;
            }
        }

        private void tl_data_DataSourceChanged(object sender, EventArgs e)
        {
            
        }

        private void BookmarkDtoExtensionBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

    
        private void repobuttonXoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
           
        }
     

        private void tl_data_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Node == tl_data.FocusedNode || e.Node == tl_data.LastClickedNode)
            {
                if (e.Column == col_Action) e.RepositoryItem = repo;
            }
            else e.RepositoryItem = null;
        }
      

        private void tl_data_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
        }

        private async void fcn_Handle_Popup_Duplicate(object sender, EventArgs e)
        {
        }

        private void np_System_StateChanging(object sender, DevExpress.XtraBars.Navigation.StateChangingEventArgs e)
        {
            if(e.OldState == DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed)
            {
                if (np_System.SelectedPage == npp_chat)
                {
                    SharedControls.uc_ChatBox.Parent = npp_chat;
                    _IsStateChange = true;
                }    
            }
        }

        private void np_System_StateChanged(object sender, DevExpress.XtraBars.Navigation.StateChangedEventArgs e)
        {
            if(_IsStateChange)
            {
                tl_data_FocusedNodeChanged(null,null);
                _IsStateChange = false;
            }    
        }

        private void tl_data_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        private void hpl_File_Click(object sender, EventArgs e)
        {

        }
        private async void bt_syncAll_Click(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang đồng bộ đường dẫn", "Vui lòng chờ");
                ResultMessage<bool> ret = await _BookmarkService.CloneAllSystem(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowWarning("Không thể đồng bộ đường dẫn hệ thông", "Lưu ý");
                    return;
                }
                MessageShower.ShowInformation("Đã đồng bộ đường dẫn", "Thông báo");
                LoadData();
                return;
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
                // Nếu control đã bị Dispose
                if (IsDisposed) return;

                // Lỗi “không bắt”, vẫn cho show cảnh báo
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi",
                                        fn: nameof(bt_syncAll_Click));
                return;
            }
            finally
            {
                // luôn luôn đảm bảo Wait-Form tắt dù có lỗi hay dispose
                WaitFormHelper.CloseWaitForm(nameof(bt_syncAll_Click));
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_Bookmark));
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tl_data = new CustomTreeList();
            this.colSTT = new TreeListColumn();
            this.coltreeListColumn1 = new TreeListColumn();
            this.coltreeListColumn3 = new TreeListColumn();
            this.coltreeListColumn2 = new TreeListColumn();
            this.coltreeListColumn4 = new TreeListColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_Action = new TreeListColumn();
            this.BookmarkBindingSource = new BindingSource(this.components);
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repobuttonXoa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.hpl_File = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bt_cancel = new SimpleButton();
            this.layoutControl1 = new LayoutControl();
            this.bt_syncAll = new SimpleButton();
            this.btn_refresh = new SimpleButton();
            this.bt_Add = new CusBt_Add();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.np_System = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.npp_chat = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.treeListColumn3 = new TreeListColumn();
            this.treeListColumn5 = new TreeListColumn();
            this.treeListColumn6 = new TreeListColumn();
            this.colType = new TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookmarkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).BeginInit();
            this.np_System.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // tl_data
            // 
            this.tl_data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tl_data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_data.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tl_data.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tl_data.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tl_data.Columns.AddRange(new TreeListColumn[] {
            this.colSTT,
            this.coltreeListColumn1,
            this.coltreeListColumn3,
            this.coltreeListColumn2,
            this.coltreeListColumn4,
            this.col_Action});
            this.tl_data.DataSource = this.BookmarkBindingSource;
            this.tl_data.Dropped = false;
            this.tl_data.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tl_data.Location = new System.Drawing.Point(12, 12);
            this.tl_data.LookAndFeel.SkinName = "Office 2010 Blue";
            this.tl_data.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.ReadOnly = true;
            this.tl_data.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.tl_data.OptionsView.ShowSummaryFooter = true;
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.repobuttonXoa,
            this.hpl_File,
            this.repositoryItemMemoEdit3});
            this.tl_data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_data.Size = new System.Drawing.Size(1001, 391);
            this.tl_data.TabIndex = 0;
            this.tl_data.CustomNodeCellEdit += new GetCustomNodeCellEditEventHandler(this.tl_data_CustomNodeCellEdit);
            this.tl_data.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_data_PopupMenuShowing);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Fixed = FixedStyle.Left;
            this.colSTT.MaxWidth = 50;
            this.colSTT.MinWidth = 50;
            this.colSTT.Name = "colSTT";
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 50;
            // 
            // coltreeListColumn1
            // 
            this.coltreeListColumn1.Caption = "Tên đường dẫn";
            this.coltreeListColumn1.FieldName = "TenHienThi";
            this.coltreeListColumn1.Name = "coltreeListColumn1";
            this.coltreeListColumn1.Visible = true;
            this.coltreeListColumn1.VisibleIndex = 1;
            this.coltreeListColumn1.Width = 215;
            // 
            // coltreeListColumn3
            // 
            this.coltreeListColumn3.Caption = "Thay thế cho";
            this.coltreeListColumn3.FieldName = "RedirectedDisplayName";
            this.coltreeListColumn3.Name = "coltreeListColumn3";
            this.coltreeListColumn3.Visible = true;
            this.coltreeListColumn3.VisibleIndex = 3;
            this.coltreeListColumn3.Width = 174;
            // 
            // coltreeListColumn2
            // 
            this.coltreeListColumn2.Caption = "Phương pháp";
            this.coltreeListColumn2.FieldName = "InsertType";
            this.coltreeListColumn2.Name = "coltreeListColumn2";
            this.coltreeListColumn2.Visible = true;
            this.coltreeListColumn2.VisibleIndex = 4;
            this.coltreeListColumn2.Width = 174;
            // 
            // coltreeListColumn4
            // 
            this.coltreeListColumn4.Caption = "Nội dung";
            this.coltreeListColumn4.ColumnEdit = this.repositoryItemMemoEdit3;
            this.coltreeListColumn4.FieldName = "Content";
            this.coltreeListColumn4.MinWidth = 300;
            this.coltreeListColumn4.Name = "coltreeListColumn4";
            this.coltreeListColumn4.Visible = true;
            this.coltreeListColumn4.VisibleIndex = 2;
            this.coltreeListColumn4.Width = 300;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // col_Action
            // 
            this.col_Action.Caption = "Thao tác";
            this.col_Action.FieldName = "treeListColumn5";
            this.col_Action.MaxWidth = 70;
            this.col_Action.MinWidth = 70;
            this.col_Action.Name = "col_Action";
            this.col_Action.Visible = true;
            this.col_Action.VisibleIndex = 5;
            this.col_Action.Width = 70;
            // 
            // BookmarkBindingSource
            // 
            this.BookmarkBindingSource.DataSource = typeof(BookmarkDto);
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
            // hpl_File
            // 
            this.hpl_File.AutoHeight = false;
            this.hpl_File.EditFormat.FormatString = "{0} Files";
            this.hpl_File.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.hpl_File.Name = "hpl_File";
            this.hpl_File.Click += new System.EventHandler(this.hpl_File_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_cancel.Appearance.Options.UseBackColor = true;
            this.bt_cancel.Appearance.Options.UseFont = true;
            this.bt_cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bt_cancel.ImageOptions.Image")));
            this.bt_cancel.Location = new System.Drawing.Point(899, 407);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(114, 36);
            this.bt_cancel.StyleController = this.layoutControl1;
            this.bt_cancel.TabIndex = 16;
            this.bt_cancel.Text = "Hủy bỏ";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bt_syncAll);
            this.layoutControl1.Controls.Add(this.btn_refresh);
            this.layoutControl1.Controls.Add(this.bt_cancel);
            this.layoutControl1.Controls.Add(this.bt_Add);
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 87, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1025, 455);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_syncAll
            // 
            this.bt_syncAll.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.bt_syncAll.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.bt_syncAll.Appearance.Options.UseBackColor = true;
            this.bt_syncAll.Appearance.Options.UseFont = true;
            this.bt_syncAll.ImageOptions.SvgImage = Resources.actions_bookmark;
            this.bt_syncAll.Location = new System.Drawing.Point(12, 407);
            this.bt_syncAll.Name = "bt_syncAll";
            this.bt_syncAll.Size = new System.Drawing.Size(249, 36);
            this.bt_syncAll.StyleController = this.layoutControl1;
            this.bt_syncAll.TabIndex = 20;
            this.bt_syncAll.Text = "Đồng bộ đường dẫn hệ thống";
            this.bt_syncAll.Click += new System.EventHandler(this.bt_syncAll_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.ImageOptions.SvgImage = Resources.actions_refresh;
            this.btn_refresh.Location = new System.Drawing.Point(611, 407);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(93, 36);
            this.btn_refresh.StyleController = this.layoutControl1;
            this.btn_refresh.TabIndex = 19;
            this.btn_refresh.Text = "Tải lại";
            this.btn_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // bt_Add
            // 
            this.bt_Add.Location = new System.Drawing.Point(706, 405);
            this.bt_Add.Name = "bt_Add";
            this.bt_Add.Size = new System.Drawing.Size(191, 40);
            this.bt_Add.StyleController = this.layoutControl1;
            this.bt_Add.TabIndex = 15;
            this.bt_Add.Text = "Thêm Đường dẫn";
            this.bt_Add.Click += new System.EventHandler(this.bt_Add_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1025, 455);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1005, 395);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_Add;
            this.layoutControlItem2.Location = new System.Drawing.Point(696, 395);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(154, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(191, 40);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_cancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(887, 395);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(118, 40);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Location = new System.Drawing.Point(253, 395);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(346, 40);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_refresh;
            this.layoutControlItem8.Location = new System.Drawing.Point(599, 395);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(97, 40);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_syncAll;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 395);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(253, 40);
            this.layoutControlItem5.TextVisible = false;
            // 
            // np_System
            // 
            this.np_System.Controls.Add(this.npp_chat);
            this.np_System.Dock = DockStyle.Right;
            this.np_System.ItemOrientation = Orientation.Vertical;
            this.np_System.Location = new System.Drawing.Point(1025, 0);
            this.np_System.Name = "np_System";
            this.np_System.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.npp_chat});
            this.np_System.RegularSize = new System.Drawing.Size(364, 455);
            this.np_System.SelectedPage = this.npp_chat;
            this.np_System.Size = new System.Drawing.Size(27, 455);
            this.np_System.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.np_System.TabIndex = 19;
            this.np_System.Text = "navigationPane1";
            this.np_System.StateChanged += new DevExpress.XtraBars.Navigation.StateChangedEventHandler(this.np_System_StateChanged);
            this.np_System.StateChanging += new DevExpress.XtraBars.Navigation.StateChangingEventHandler(this.np_System_StateChanging);
            // 
            // npp_chat
            // 
            this.npp_chat.Caption = "Trao đổi";
            this.npp_chat.Name = "npp_chat";
            this.npp_chat.Size = new System.Drawing.Size(0, 0);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "STT";
            this.treeListColumn3.FieldName = "STT";
            this.treeListColumn3.Fixed = FixedStyle.Left;
            this.treeListColumn3.MaxWidth = 30;
            this.treeListColumn3.MinWidth = 30;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.FixedWidth = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 30;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Quy trình";
            this.treeListColumn5.ColumnEdit = this.repositoryItemMemoEdit4;
            this.treeListColumn5.FieldName = "DisplayName";
            this.treeListColumn5.Fixed = FixedStyle.Left;
            this.treeListColumn5.MaxWidth = 250;
            this.treeListColumn5.MinWidth = 250;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 1;
            this.treeListColumn5.Width = 250;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Mô tả";
            this.treeListColumn6.FieldName = "Description";
            this.treeListColumn6.MinWidth = 200;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 2;
            this.treeListColumn6.Width = 200;
            // 
            // colType
            // 
            this.colType.Caption = "Biên bản";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            // 
            // uc_Bookmark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.np_System);
            this.Name = "uc_Bookmark";
            this.Size = new System.Drawing.Size(1052, 455);
            this.Load += new System.EventHandler(this.uc_Bookmark_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookmarkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repobuttonXoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpl_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.np_System)).EndInit();
            this.np_System.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
