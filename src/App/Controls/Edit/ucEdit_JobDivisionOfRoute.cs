/*
 * Binds one JobDivisionOfRouteDto to three text editors and saves it through
 * IJobDivisionOfRouteService. The constructor either builds a new DTO or loads an existing one,
 * and the Load handler binds whichever it got. The Mode setter switches between create, edit and
 * read-only view. The update button calls Create or Update to match that mode; on success it
 * raises ActionSucceed and then disposes the control. All service calls share one
 * CancellationTokenSource, which Dispose cancels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using QLTN.Application.Dtos.Job;
using QLTN.Application.Models;
using QLTN.Application.Dtos.Projects;
using QLTN.Domain.Enums;
using System;
using System.Linq;
using System.Windows.Forms;
using PriviNix.IRepositories.SyncSqlite;
using WF_SQLite;
using WF_SQLite.Interfaces;
using WF_SQLite.IRepositories;
using WF_SQLite.Repositories;
using WF_SQLite.App.UcHelper;
using System.Threading;
using System.Threading.Tasks;
using Unity;

namespace WF_SQLite.App.Controls.Edit
{
    public partial class ucEdit_JobDivisionOfRoute : DevExpress.XtraEditors.XtraUserControl
    {
        private JobDivisionOfRouteDto _item = null;
        /// <summary>
        /// Both services are resolved from the container as field initializers, so they exist
        /// before the constructor body asks for a record.
        /// </summary>
        private IJobDivisionOfRouteService _JobDivisionOfRouteService = ConfigUnity.Container.Resolve<IJobDivisionOfRouteService>();
        private IProjectService _projectService = ConfigUnity.Container.Resolve<IProjectService>();
        /// <summary>
        /// Disposing cancels pending calls; the handlers then swallow the resulting cancellation or
        /// disposal exceptions, so no error box appears.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        public delegate void EventHandlerActionSucceed();
        /// <summary>
        /// The key under which ActionSucceed handlers are stored in the inherited Events list.
        /// </summary>
        private static readonly object EventReloadParent = new object();

        public ucEdit_JobDivisionOfRoute(Guid? categoryId, Guid? Id = null, string ProjectName = null, string CategoryName = null)
        {
            try
            {
                if (!Id.HasValue)
                {
                    _item = new JobDivisionOfRouteDto();
                    // A null categoryId becomes Guid.Empty.
                    _item.ConstructionTaskId = categoryId ?? Guid.Empty;
                }
                else
                {
                    // The load runs on the thread pool, so its continuation needs no UI thread
                    // while .Result blocks this one. Any exception comes back wrapped in an
                    // AggregateException, which reaches the general catch below.
                    var ret = Task.Run(async () => await _JobDivisionOfRouteService.GetById(Id.Value, _cts.Token)).Result;
                    // If the load throws, _item stays null and the Load handler reports the error
                    // and disposes the control.
                    _item = ret.Dto;
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
            // This runs even when loading failed, so the controls always exist for the Load
            // handler.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components is set in InitializeComponent, so this branch runs on every normal
                // disposal of a constructed control.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Event

        private void ucEdit_JobDivisionOfRoute_Load(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MessageShower.ShowError("Lỗi tải công tác");
                this.Dispose();
                return;
            }

            // Binding happens here rather than in the constructor because the null check above
            // must run first.
            JobDivisionOfRouteBindingSource.DataSource = _item;
        }
        [System.ComponentModel.Description("SYVILIOMode"), System.ComponentModel.Category("SYVILIO")]
        public SYVILIOEnum.ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;

                if (_Mode == SYVILIOEnum.ActionTypeEnum.Create || _Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    // Clearing ReadOnly does not make the project and category editors usable,
                    // because the designer also sets Enabled to false on them.
                    foreach (TextEdit item in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        item.ReadOnly = false;
                    }
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (_Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                    {
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_edit;
                        bt_update.Text = "Cập nhật";
                        lb_info.Text = "Cập nhật";
                    }
                    else
                    {
                        this.lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        bt_update.ImageOptions.SvgImage = Properties.Resources.actions_add;
                        bt_update.Text = "Đăng ký";
                        lb_info.Text = "Thêm";
                    }
                }
                else
                {
                    // Every mode other than Create or Edit is treated as view-only, with the save
                    // button hidden.
                    lci_Update.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    foreach (TextEdit item in dataLayoutControl1.Controls.OfType<TextEdit>())
                    {
                        item.ReadOnly = true;
                    }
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
                // This is the same _item instance, so it already holds what the user typed through
                // the bindings.
                var prj = JobDivisionOfRouteBindingSource.DataSource as JobDivisionOfRouteDto;
                if (_Mode == SYVILIOEnum.ActionTypeEnum.Create)
                {
                    var ret = await _JobDivisionOfRouteService.Create(prj, _cts.Token);
                    // If the control was disposed during the await, touching the disposed token
                    // source throws, and that exception is swallowed, so nothing runs on a dead
                    // control.
                    _cts.Token.ThrowIfCancellationRequested();
                    // A true MESSAGE_TYPECODE is treated as success; anything else only shows an
                    // error and keeps the control open.
                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        // The parent is notified before disposal, so its handler still sees a live
                        // control.
                        this.Dispose();
                    }
                    else
                        MessageShower.ShowError($"Lỗi thêm Phân tuyến");
                }
                else if (_Mode == SYVILIOEnum.ActionTypeEnum.Edit)
                {
                    var ret = await _JobDivisionOfRouteService.Update(prj, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (ret.MESSAGE_TYPECODE)
                    {
                        RaiseReloadParent();
                        this.Dispose();
                    }
                    else
                        MessageShower.ShowError($"Lỗi cập nhật Phân tuyến");
                }
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError($"Lỗi: {ex.Message}");
            }
        }

        public event EventHandlerActionSucceed ActionSucceed
        {
            add { Events.AddHandler(EventReloadParent, value); }
            remove { Events.RemoveHandler(EventReloadParent, value); }
        }

        private void RaiseReloadParent()
        {
            ((EventHandlerActionSucceed)Events[EventReloadParent])?.Invoke();
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved, although edits already made to _item through the bindings remain
            // in that object.
            this.Dispose();
        }

        #endregion
    }
}
