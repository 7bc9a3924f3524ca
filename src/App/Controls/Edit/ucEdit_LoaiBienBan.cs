/*
 * A DevExpress user control for viewing, creating or updating one LoaiBienBanDto with a code and a
 * name. The caller passes a DTO (or none for a blank one) and sets Mode, which makes the text
 * editors editable or read-only, shows or hides the save button and sets the captions. On Load the
 * DTO is bound, so txtCode and txtName edit it directly. The save button fills a missing code from
 * the name's initials if the user agrees, then calls the service's Create or Update; on success it
 * raises ActionSucceed and disposes the control. Disposing cancels the shared token, so a save
 * still running afterwards ends quietly.
 */
#region

using DevExpress.XtraEditors;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Properties;

#endregion

namespace WF_SQLite.App.Controls.Edit;

public class ucEdit_LoaiBienBan : XtraUserControl
{
    /// <summary>
    /// Backing field for Mode; assigning it directly changes the mode without updating the editors
    /// or buttons.
    /// </summary>
    public SYVILIOEnum.ActionTypeEnum _Mode;
    /// <summary>
    /// One token source for every service call; it is cancelled and then disposed together with the
    /// control.
    /// </summary>
    private readonly CancellationTokenSource _cts = new();
    private LoaiBienBanDto _LoaiBienBan;
    /// <summary>
    /// Resolved from the container when the instance is created, before the constructor body runs.
    /// </summary>
    private ILoaiBienBanService _LoaiBienBanService = ConfigUnity.Container.Resolve<ILoaiBienBanService>();

    public ucEdit_LoaiBienBan(LoaiBienBanDto LoaiBienBan = null)
    {
        // A null argument gives an empty DTO, so the form opens blank for Create.
        _LoaiBienBan = LoaiBienBan ?? new LoaiBienBanDto();
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Hủy tất cả thao tác async khi form bị đóng
            _cts.Cancel();
            // After this, reading _cts.Token throws ObjectDisposedException, which bt_update_Click
            // catches and ignores.
            _cts.Dispose();
        }

        base.Dispose(disposing);
    }

    private void ucEdit_LoaiBienBan_Load(object sender, EventArgs e)
    {
        // Replaces the design-time typeof(LoaiBienBanDto) source, so the editors now write into
        // _LoaiBienBan itself.
        LoaiBienBanDtoBindingSource.DataSource = _LoaiBienBan;
    }

    #region SYVILIOMode

    [Description("SYVILIOMode")]
    [Category("SYVILIO")]
    public SYVILIOEnum.ActionTypeEnum Mode
    {
        get => _Mode;
        set
        {
            _Mode = value;
            // Create and Update both unlock editing and show the save button; every other mode is
            // view-only.
            if (_Mode == SYVILIOEnum.ActionTypeEnum.Create || _Mode == SYVILIOEnum.ActionTypeEnum.Update)
            {
                // Only direct TextEdit children of the layout control are affected, which here are
                // txtCode and txtName.
                var textboxControls = dataLayoutControl1.Controls.OfType<TextEdit>();
                foreach (var item in textboxControls) item.ReadOnly = false;
                lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (_Mode == SYVILIOEnum.ActionTypeEnum.Update)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật";
                }
                else
                {
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    bt_update.ImageOptions.SvgImage = Resources.actions_add;
                    bt_update.Text = "Đăng ký";
                    lb_info.Text = "Thêm";
                }
            }
            else
            {
                lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                var textboxControls = dataLayoutControl1.Controls.OfType<TextEdit>();
                foreach (var item in textboxControls) item.ReadOnly = true;
                lb_info.Text = "Xem";
            }
        }
    }

    private async void btn_assignment_Click(object sender, EventArgs e)
    {
    }

    private async void bt_update_Click(object sender, EventArgs e)
    {
        try
        {
            // After Load this is the _LoaiBienBan instance, already holding the values typed
            // through the bindings.
            var prj = LoaiBienBanDtoBindingSource.DataSource as LoaiBienBanDto;

            // If the code is empty, a code built from the name's initials is offered; choosing No
            // returns without saving.
            if (string.IsNullOrEmpty(txtCode.Text))
            {
                var code = mStringHelper.GetInitials(txtName.Text);
                var dr = MessageShower.ShowYesNoQuestion("Bạn chưa nhập mã hiệu. Mã hiệu sẽ tự động tạo từ các chữ cái đầu theo tên là \"" + code + "\"");
                if (dr == DialogResult.Yes)
                    prj.Code = code;
                else
                    return;
            }
            // In any mode other than Create or Update, nothing is saved after the code check.
            if (_Mode == SYVILIOEnum.ActionTypeEnum.Create)
            {

                var ret = await _LoaiBienBanService.Create(prj, _cts.Token);
                // Stops here if the control was disposed while the call was awaited, because the
                // catch blocks below swallow the exception.
                _cts.Token.ThrowIfCancellationRequested();
                // A true MESSAGE_TYPECODE counts as success; false leaves the control open and
                // shows an error.
                if (ret.MESSAGE_TYPECODE)
                {
                    // Raised before Dispose so handlers still get the bound DTO.
                    RaiseReloadParent();
                    Dispose();
                }
                else
                {
                    MessageShower.ShowError("Không thể thêm nhà thầu, vui lòng điền đầy đủ thông tin!");
                }
            }
            else if (_Mode == SYVILIOEnum.ActionTypeEnum.Update)
            {
                var ret = await _LoaiBienBanService.Update(prj, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (ret.MESSAGE_TYPECODE)
                {
                    RaiseReloadParent();
                    Dispose();
                }
                else
                {
                    MessageShower.ShowError("Không thể cập nhật nhà thầu, vui lòng điền đầy đủ thông tin!");
                }
            }
        }
        catch (ObjectDisposedException)
        {
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            // Shows no message box for a control that has already been closed.
            if (IsDisposed) return;
            MessageShower.ShowError("Lỗi: " + ex.Message);
        }
    }


    #endregion

    #region ActionSucceed

    public delegate void EventHandlerActionSucceed(LoaiBienBanDto model);

    /// <summary>
    /// Static key into each instance's Events list; the handlers themselves are stored per
    /// instance.
    /// </summary>
    private static readonly object EventReloadParent = new();

    public event EventHandlerActionSucceed ActionSucceed
    {
        add => Events.AddHandler(EventReloadParent, value);
        remove => Events.RemoveHandler(EventReloadParent, value);
    }

    /// <summary>
    /// Passes the currently bound DTO; does nothing if nobody has subscribed.
    /// </summary>
    private void RaiseReloadParent()
    {
        (Events[EventReloadParent] as EventHandlerActionSucceed)?.Invoke(LoaiBienBanDtoBindingSource.DataSource as LoaiBienBanDto);
    }

    #endregion

    private void bt_Cancel_Click(object sender, EventArgs e)
    {
        // Disposing here also cancels any save still waiting, through _cts.
        Dispose();
    }

    #region Designer

    private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
    private DevExpress.XtraEditors.LabelControl lb_info;
    private DevExpress.XtraEditors.SimpleButton bt_update;
    private DevExpress.XtraEditors.SimpleButton bt_Cancel;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem lci_Update;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private System.Windows.Forms.BindingSource LoaiBienBanDtoBindingSource;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.TextEdit txtCode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer layout: the code and name editors bind EditValue to Code and Name, and the two
    /// buttons sit in the bottom row.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        txtCode = new DevExpress.XtraEditors.TextEdit();
        txtName = new DevExpress.XtraEditors.TextEdit();
        lb_info = new DevExpress.XtraEditors.LabelControl();
        bt_update = new DevExpress.XtraEditors.SimpleButton();
        bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        LoaiBienBanDtoBindingSource = new System.Windows.Forms.BindingSource(components);
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
        dataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)txtCode.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)lci_Update).BeginInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LoaiBienBanDtoBindingSource).BeginInit();
        SuspendLayout();
        // 
        // dataLayoutControl1
        // 
        dataLayoutControl1.Controls.Add(txtCode);
        dataLayoutControl1.Controls.Add(txtName);
        dataLayoutControl1.Controls.Add(lb_info);
        dataLayoutControl1.Controls.Add(bt_update);
        dataLayoutControl1.Controls.Add(bt_Cancel);
        dataLayoutControl1.DataSource = LoaiBienBanDtoBindingSource;
        dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
        dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        dataLayoutControl1.Name = "dataLayoutControl1";
        dataLayoutControl1.Root = Root;
        dataLayoutControl1.Size = new System.Drawing.Size(930, 97);
        dataLayoutControl1.TabIndex = 2;
        dataLayoutControl1.Text = "dataLayoutControl1";
        // 
        // txtCode
        // 
        txtCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", LoaiBienBanDtoBindingSource, "Code", true));
        txtCode.Location = new System.Drawing.Point(51, 22);
        txtCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        txtCode.Name = "txtCode";
        txtCode.Size = new System.Drawing.Size(877, 20);
        txtCode.StyleController = dataLayoutControl1;
        txtCode.TabIndex = 48;
        // 
        // txtName
        // 
        txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", LoaiBienBanDtoBindingSource, "Name", true));
        txtName.Location = new System.Drawing.Point(51, 46);
        txtName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        txtName.Name = "txtName";
        txtName.Size = new System.Drawing.Size(877, 20);
        txtName.StyleController = dataLayoutControl1;
        txtName.TabIndex = 47;
        // 
        // lb_info
        // 
        lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
        lb_info.Appearance.Options.UseFont = true;
        lb_info.Appearance.Options.UseForeColor = true;
        lb_info.Location = new System.Drawing.Point(2, 2);
        lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        lb_info.Name = "lb_info";
        lb_info.Size = new System.Drawing.Size(34, 16);
        lb_info.StyleController = dataLayoutControl1;
        lb_info.TabIndex = 8;
        lb_info.Text = "Thêm";
        // 
        // bt_update
        // 
        bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        bt_update.Appearance.Options.UseFont = true;
        bt_update.ImageOptions.SvgImage = Resources.updatedataextract;
        bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        bt_update.Location = new System.Drawing.Point(750, 70);
        bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        bt_update.Name = "bt_update";
        bt_update.Size = new System.Drawing.Size(89, 22);
        bt_update.StyleController = dataLayoutControl1;
        bt_update.TabIndex = 27;
        bt_update.Text = "Cập nhật";
        bt_update.Click += bt_update_Click;
        // 
        // bt_Cancel
        // 
        bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        bt_Cancel.Appearance.Options.UseFont = true;
        bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        bt_Cancel.ImageOptions.SvgImage = Resources.actions_deletecircled;
        bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        bt_Cancel.Location = new System.Drawing.Point(843, 70);
        bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        bt_Cancel.Name = "bt_Cancel";
        bt_Cancel.Size = new System.Drawing.Size(85, 22);
        bt_Cancel.StyleController = dataLayoutControl1;
        bt_Cancel.TabIndex = 26;
        bt_Cancel.Text = "Hủy bỏ";
        bt_Cancel.Click += bt_Cancel_Click;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlItem3, lci_Update, emptySpaceItem1 });
        Root.Name = "Root";
        Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        Root.Size = new System.Drawing.Size(930, 97);
        Root.TextVisible = false;
        // 
        // layoutControlGroup1
        // 
        layoutControlGroup1.AllowDrawBackground = false;
        layoutControlGroup1.GroupBordersVisible = false;
        layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem1, layoutControlItem2 });
        layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
        layoutControlGroup1.Name = "autoGeneratedGroup0";
        layoutControlGroup1.Size = new System.Drawing.Size(930, 68);
        // 
        // layoutControlItem4
        // 
        layoutControlItem4.Control = lb_info;
        layoutControlItem4.Location = new System.Drawing.Point(0, 0);
        layoutControlItem4.Name = "layoutControlItem4";
        layoutControlItem4.Size = new System.Drawing.Size(930, 20);
        layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem4.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = txtName;
        layoutControlItem1.Location = new System.Drawing.Point(0, 44);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new System.Drawing.Size(930, 24);
        layoutControlItem1.Text = "Tên";
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = txtCode;
        layoutControlItem2.Location = new System.Drawing.Point(0, 20);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new System.Drawing.Size(930, 24);
        layoutControlItem2.Text = "Mã hiệu";
        // 
        // layoutControlItem3
        // 
        layoutControlItem3.Control = bt_Cancel;
        layoutControlItem3.Location = new System.Drawing.Point(841, 68);
        layoutControlItem3.Name = "layoutControlItem3";
        layoutControlItem3.Size = new System.Drawing.Size(89, 29);
        layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        layoutControlItem3.TextVisible = false;
        // 
        // lci_Update
        // 
        lci_Update.Control = bt_update;
        lci_Update.Location = new System.Drawing.Point(748, 68);
        lci_Update.Name = "lci_Update";
        lci_Update.Size = new System.Drawing.Size(93, 29);
        lci_Update.TextSize = new System.Drawing.Size(0, 0);
        lci_Update.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.Location = new System.Drawing.Point(0, 68);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new System.Drawing.Size(748, 29);
        // 
        // LoaiBienBanDtoBindingSource
        // 
        LoaiBienBanDtoBindingSource.DataSource = typeof(LoaiBienBanDto);
        // 
        // ucEdit_LoaiBienBan
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(dataLayoutControl1);
        Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        Name = "ucEdit_LoaiBienBan";
        Size = new System.Drawing.Size(930, 97);
        Load += ucEdit_LoaiBienBan_Load;
        ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
        dataLayoutControl1.ResumeLayout(false);
        dataLayoutControl1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)txtCode.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)lci_Update).EndInit();
        ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)LoaiBienBanDtoBindingSource).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
