/*
 * Builds a footer bar of menu buttons at runtime from groups loaded asynchronously for a menu
 * type, and reports the chosen group through BtnMenuTTClicked. The constructor calls
 * init_menu_bar, which creates a BarManager on the designer's components container, a standalone
 * dock control and a bar, then adds one button per group DTO. It then clicks the active button to
 * fire the first event. Every click goes through BarButtonItem_ItemClick, which records the
 * current button in barButtonItem, disables it and restyles the rest via hannderChangeEnabled.
 * ResetClick moves the selection back to the first button, or raises the event again for the
 * current one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using Unity;
using WF_SQLite.App.Common;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.ThanhToan;

namespace WF_SQLite.Controls.ThanhToan
{
    public partial class Uc_MenuTT : DevExpress.XtraEditors.XtraUserControl
    {
        public Uc_MenuTT(TypeMenu typeMenu = TypeMenu.TBKD)
        {
            // InitializeComponent has to run first because it creates the components container
            // that the BarManager is built on.
            InitializeComponent();
            // init_menu_bar is async void, so the constructor returns before any buttons exist.
            // Items and the first click arrive later, when the awaited service call resumes.
            init_menu_bar(typeMenu);
        }

        /// <summary>
        /// Carries the FGroupMenuDto stored in the clicked button's Tag.
        /// </summary>
        public event EventHandler<MenuTTEventArgs> BtnMenuTTClicked;

        /* =====================   VARIABLES   ===================== */
        private readonly IFGroupMenuService _groupMenuService = ConfigUnity.Container.Resolve<IFGroupMenuService>();
        /// <summary>
        /// Passed to the service call and checked after it. A cancellation is absorbed by the
        /// OperationCanceledException handler.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Public delegate field that RaiseGiaiDoanChanged forwards to. Invoking it while it is
        /// null does nothing.
        /// </summary>
        public Action<object, EventArgs> OnGiaiDoanChanged;
        private BarManager barManager1;
        public StandaloneBarDockControl standaloneBarDockControl_Footer;
        private Bar barMenuFooter;
        /// <summary>
        /// Currently selected button, compared by caption in ResetClick. It stays null until an
        /// active DTO or a click sets it.
        /// </summary>
        private BarButtonItem barButtonItem;

        public async void init_menu_bar(TypeMenu typeMenu)
        {
            try
            {
                barManager1 = new BarManager(components);
                barManager1.Form = this;

                standaloneBarDockControl_Footer = new StandaloneBarDockControl();
                standaloneBarDockControl_Footer.Appearance.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
                standaloneBarDockControl_Footer.Appearance.Options.UseFont = true;
                standaloneBarDockControl_Footer.CausesValidation = false;
                standaloneBarDockControl_Footer.Dock = DockStyle.Bottom;
                standaloneBarDockControl_Footer.Location = new Point(0, 0);
                standaloneBarDockControl_Footer.Manager = barManager1;
                standaloneBarDockControl_Footer.Margin = new System.Windows.Forms.Padding(0);
                standaloneBarDockControl_Footer.Name = "standaloneBarDockControl_Footer";
                standaloneBarDockControl_Footer.Size = new Size(1000, 24);
                standaloneBarDockControl_Footer.Text = "standaloneBarDockControl2";
                barMenuFooter = new Bar(barManager1, "Footer Menu");

                this.Controls.Add(standaloneBarDockControl_Footer);
                barMenuFooter.DockStyle = BarDockStyle.Standalone;
                barMenuFooter.StandaloneBarDockControl = standaloneBarDockControl_Footer;
                barMenuFooter.OptionsBar.AllowQuickCustomization = true;
                barMenuFooter.DockCol = 0;
                barMenuFooter.DockRow = 0;
                barMenuFooter.Offset = 1;
                barMenuFooter.OptionsBar.DrawBorder = false;
                barMenuFooter.OptionsBar.DrawDragBorder = false;
                barMenuFooter.Visible = true;

                barManager1.Bars.Add(barMenuFooter);
                // The empty bar is already docked and visible while the groups load.
                var res = await _groupMenuService.GetAllByType(typeMenu, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // Buttons are built only when the result flags success. Otherwise the bar stays
                // empty and no message is shown.
                if (res.MESSAGE_TYPECODE)
                {
                    SharedControls.FGroupMenuDtos = res.Dto;
                    // Batches all item additions into one layout pass, which happens at EndUpdate.
                    barManager1.BeginUpdate();

                    foreach (var menu in res.Dto)
                    {
                        var item = new BarButtonItem(barManager1, menu.Name);
                        item.Appearance.Font = new Font("Arial", 9);
                        item.ItemClick += BarButtonItem_ItemClick;
                        item.Tag = menu;
                        // Every active DTO gets the highlighted colors, but only the last active
                        // one is kept in barButtonItem.
                        if (menu.IsActive)
                        {
                            barButtonItem = item;
                            item.Appearance.BackColor = Color.CornflowerBlue;
                            item.Appearance.ForeColor = Color.White;
                            item.ItemAppearance.Hovered.BackColor = Color.CornflowerBlue;
                            item.ItemAppearance.Hovered.ForeColor = Color.White;
                        }
                        else
                        {
                            item.Appearance.BackColor = Color.AliceBlue;
                            item.Appearance.ForeColor = Color.Black;
                            item.ItemAppearance.Hovered.BackColor = Color.DeepSkyBlue;
                            item.ItemAppearance.Hovered.ForeColor = Color.White;
                        }

                        BarItemLink link = barMenuFooter.AddItem(item);

                        // Every link after the first starts a new group, which puts a separator
                        // before it. For example, three groups give separators before the second
                        // and third buttons.
                        if (barMenuFooter.ItemLinks.Count > 1) link.BeginGroup = true;
                    }
                    barManager1.EndUpdate();

                    // Mặc định giá trị bắt đầu mở form sẽ call ở đây
                    barButtonItem?.PerformClick();
                }
            }
            catch (ObjectDisposedException) { return; }
            catch (OperationCanceledException) { return; }
            catch (Exception ex)
            {
                // The control can be disposed while the fetch is pending. In that case no error
                // dialog is shown.
                if (IsDisposed) return;
                MessageShower.ShowError($"Lỗi khởi tạo control: {ex.Message}", methodName: "init_menu_bar");
                return;
            }
        }

        public void RaiseGiaiDoanChanged(object sender, EventArgs e)
        {
            OnGiaiDoanChanged?.Invoke(sender, e);
        }

        public void ResetClick()
        {
            // LinksPersistInfo is in bar order, so the first entry is the leftmost button.
            var packedObject1 = barMenuFooter.LinksPersistInfo.OfType<LinkPersistInfo>();
            if (packedObject1.Any())
            {
                var barItem = packedObject1.FirstOrDefault().Item as BarButtonItem;
                // Buttons are matched by caption, so two groups with the same name count as the
                // same button. When the first button is not the current one, it is clicked through
                // the normal path. Otherwise the event is raised again for the current group
                // without a click.
                if (barItem.Caption != barButtonItem.Caption)
                {
                    barButtonItem = barItem;
                    barButtonItem.PerformClick();
                }
                else
                {
                    var tag = barButtonItem.Tag as FGroupMenuDto;
                    BtnMenuTTClicked?.Invoke(this, new MenuTTEventArgs(tag));
                }
            }
        }

        private void BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = e.Item as BarButtonItem;
            // Buttons with no Tag are ignored, and the selection does not change.
            if (item.Tag != null)
            {
                barButtonItem = item;
                var tag = item.Tag as FGroupMenuDto;
                // The chosen button is disabled so the active group cannot be clicked again.
                // hannderChangeEnabled re-enables every other button.
                e.Item.Enabled = false;
                hannderChangeEnabled(e);
                BtnMenuTTClicked?.Invoke(this, new MenuTTEventArgs(tag));
            }
        }

        private void hannderChangeEnabled(DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var packedObject = barMenuFooter.LinksPersistInfo.OfType<LinkPersistInfo>();
            foreach (var item in packedObject)
            {
                // Matching is by caption, so any button sharing the clicked caption gets the
                // active colors and is not re-enabled.
                if (item.Item.Caption != e.Item.Caption)
                {
                    item.Item.ItemAppearance.Hovered.BackColor = Color.DeepSkyBlue;
                    item.Item.ItemAppearance.Hovered.ForeColor = Color.White;
                    item.Item.ItemAppearance.Hovered.Options.UseBackColor = true;
                    item.Item.ItemAppearance.Hovered.Options.UseForeColor = true;

                    // Inactive buttons are restyled through ItemAppearance.Normal, while the
                    // active one is styled through Appearance. The Use options are set so the
                    // Normal colors take effect.
                    item.Item.ItemAppearance.Normal.BackColor = Color.AliceBlue;
                    item.Item.ItemAppearance.Normal.ForeColor = Color.Black;
                    item.Item.ItemAppearance.Normal.Options.UseBackColor = true;
                    item.Item.ItemAppearance.Normal.Options.UseForeColor = true;
                    item.Item.Enabled = true;
                }
                else
                {
                    item.Item.Appearance.BackColor = Color.CornflowerBlue;
                    item.Item.Appearance.ForeColor = Color.White;
                    item.Item.ItemAppearance.Hovered.BackColor = Color.CornflowerBlue;
                    item.Item.ItemAppearance.Hovered.ForeColor = Color.White;
                }
            }
        }
    }
}
