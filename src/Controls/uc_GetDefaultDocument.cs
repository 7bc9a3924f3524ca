/*
 * A DevExpress user control that loads one project by id when it appears, then lets the user
 * restore its default documents either by the project's classification or all at once. Both
 * buttons call GetDefaultByProcess with the project loaded in Load, so Load must finish first. The
 * load and both buttons share one cancellation token. Each outcome ends with the control disposing
 * itself, which cancels that token.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using QLTN.Domain.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QLTN.Application.Models;
using Unity;
using PriviNix.IRepositories.SyncSqlite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Controls
{
    public class uc_GetDefaultDocument : XtraUserControl
    {
        /// <summary>
        /// Both services are resolved from the container when the control is constructed, so the
        /// container must be configured before this control is created.
        /// </summary>
        private readonly IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
        private readonly IProjectService _prjService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Dispose cancels this token, so a pending await ends in OperationCanceledException, which
        /// every handler swallows silently.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Only Load sets this to true, when the project has both a construction group and a design
        /// step count; it gates bt_ByGroup.
        /// </summary>
        private bool isGroup = false;
        private ProjectDto _prj;
        private Guid _prjId;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private SimpleButton bt_ByGroup;
        private SimpleButton bt_All;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;

        public uc_GetDefaultDocument(Guid prjId)
        {
            // Only the id is stored here; the project itself is fetched asynchronously in Load.
            _prjId = prjId;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before disposing lets in-flight awaits observe cancellation rather
                // than touch a disposed source.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Passes _prj without touching GetAll, so the service receives whatever value the loaded
        /// project carries.
        /// </summary>
        private async void bt_ByGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isGroup)
                {
                    MessageShower.ShowWarning("Vui lòng chọn đầy đủ Nhóm dự án, Cấp công trình và số bước thiết kế của dự án");
                    // The control disposes itself even on this warning path, so it cannot be
                    // retried from here.
                    Dispose();
                    return;
                }
                WaitFormHelper.ShowWaitForm(this, "Đang lấy biên bản mặc định", "Vui lòng chờ");
                ResultMessage<bool> ret = await _bbService.GetDefaultByProcess(_prj, _cts.Token);
                // If the control was disposed during the await, this jumps to the silent catch and
                // skips the result messages.
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm(this);
                // Both the wait form tied to this control and the parameterless one are closed;
                // finally repeats both calls on every path, including the silent catches.
                WaitFormHelper.CloseWaitForm();

                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy biên bản mặc định\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                }
                else
                    MessageShower.ShowInformation("Đã khôi phục biên bản mặc định\r\n" + ret.MESSAGE_SHOWINGCONTENT);

                Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm(this);
                WaitFormHelper.CloseWaitForm();
            }
        }

        private async void bt_All_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting GetAll is the only difference from bt_ByGroup; it needs _prj to have
                // been set by Load.
                _prj.GetAll = true;
                WaitFormHelper.ShowWaitForm(this, "Đang lấy biên bản mặc định", "Vui lòng chờ");
                ResultMessage<bool> ret = await _bbService.GetDefaultByProcess(_prj, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                WaitFormHelper.CloseWaitForm(this);
                WaitFormHelper.CloseWaitForm();

                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy biên bản mặc định\r\n" + ret.MESSAGE_SHOWINGCONTENT);
                }
                else
                    MessageShower.ShowInformation("Đã khôi phục biên bản mặc định");

                Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                WaitFormHelper.CloseWaitForm(this);
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm(this);
                WaitFormHelper.CloseWaitForm();
            }
        }

        private async void uc_GetDefaultDocument_Load(object sender, EventArgs e)
        {
            try
            {
                ResultMessage<ProjectDto> Retprj = await _prjService.GetById(_prjId, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!Retprj.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy thông tin dự án");
                    Dispose();
                    return;
                }
                _prj = Retprj.Dto;
                // ConstructionLevel is not checked. For example, a group value with
                // NumberOfDesignStep 2 and a null level still appends to the caption, with the
                // level slot empty.
                if (_prj.ConstructionGroup != null && _prj.NumberOfDesignStep.HasValue)
                {
                    bt_ByGroup.Text += $"(Nhóm {_prj.ConstructionGroup}, Công trình cấp {_prj.ConstructionLevel}, Thiết kế {_prj.NumberOfDesignStep} bước)";
                    isGroup = true;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        /// <summary>
        /// Lays out the label across the top row, then bt_All on the left and bt_ByGroup on the
        /// right, and wires the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.bt_ByGroup = new SimpleButton();
            this.bt_All = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.bt_ByGroup);
            this.layoutControl1.Controls.Add(this.bt_All);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(812, 97);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // bt_ByGroup
            // 
            this.bt_ByGroup.Appearance.BackColor = Color.FromArgb(255, 255, 192);
            this.bt_ByGroup.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.bt_ByGroup.Appearance.Options.UseBackColor = true;
            this.bt_ByGroup.Appearance.Options.UseFont = true;
            this.bt_ByGroup.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.bt_ByGroup.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.itemtypechecked;
            this.bt_ByGroup.Location = new Point(408, 49);
            this.bt_ByGroup.Name = "bt_ByGroup";
            this.bt_ByGroup.Size = new Size(392, 36);
            this.bt_ByGroup.StyleController = this.layoutControl1;
            this.bt_ByGroup.TabIndex = 6;
            this.bt_ByGroup.Text = "Lấy theo phân loại";
            this.bt_ByGroup.Click += new EventHandler(this.bt_ByGroup_Click);
            // 
            // bt_All
            // 
            this.bt_All.Appearance.BackColor = Color.FromArgb(192, 192, 255);
            this.bt_All.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.bt_All.Appearance.Options.UseBackColor = true;
            this.bt_All.Appearance.Options.UseFont = true;
            this.bt_All.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.bt_All.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.trackingchanges_allmarkup;
            this.bt_All.Location = new Point(12, 49);
            this.bt_All.Name = "bt_All";
            this.bt_All.Size = new Size(392, 36);
            this.bt_All.StyleController = this.layoutControl1;
            this.bt_All.TabIndex = 5;
            this.bt_All.Text = "Lấy toàn bộ biên bản";
            this.bt_All.Click += new EventHandler(this.bt_All_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = Color.Blue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(242, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(327, 19);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Chọn hình thức lấy biên bản từ quy trình";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new Size(812, 97);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = Color.Blue;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(792, 23);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bt_All;
            this.layoutControlItem2.Location = new Point(0, 37);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(396, 40);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.bt_ByGroup;
            this.layoutControlItem3.Location = new Point(396, 37);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(396, 40);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new Point(0, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(792, 14);
            // 
            // uc_GetDefaultDocument
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_GetDefaultDocument";
            this.Size = new Size(812, 97);
            this.Load += new EventHandler(this.uc_GetDefaultDocument_Load);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
