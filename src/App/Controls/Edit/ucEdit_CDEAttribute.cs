/*
 * Edits a CDE attribute and its list of choice values through three text boxes. LoadData either
 * starts a fresh attribute with an empty value list (when no id is given) or fetches the existing
 * one, then shows its values one per line. bt_update_Click turns those lines back into value
 * records, keeping the Ids of values that survive, and creates or updates the attribute according
 * to Mode. Mode must be Add or Edit for a save to happen. Service calls share _cts, which is
 * cancelled when the control is disposed.
 */
using QLTN.Application.Dtos.CDE;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Properties;
using static QLTN.Domain.Enums.SYVILIOEnum;

namespace WF_SQLite.App.Controls.Edit
{
    /// <summary>
    /// Thêm, sửa hoặc xem một tham số CDE: tên, mô tả và danh sách giá trị chọn (mỗi dòng một giá trị).
    /// </summary>
    public partial class ucEdit_CDEAttribute : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly ICDEAttributeService _cDEAttributeService = ConfigUnity.Container.Resolve<ICDEAttributeService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Guid? _attributeId;
        /// <summary>
        /// Stays null when loading fails, and then the save button does nothing.
        /// </summary>
        private CDEAttributeDto _attribute = null;
        /// <summary>
        /// Setting the field directly skips the read-only and button changes that Mode makes.
        /// </summary>
        public ActionTypeEnum _Mode;

        public ucEdit_CDEAttribute(Guid? attributeId)
        {
            _attributeId = attributeId;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Pending GetById, Create or Update calls are cancelled; their continuations then
                // end in exceptions that LoadData and bt_update_Click swallow.
                _cts.Cancel();
                _cts.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        [Description("SYVILIOMode")]
        [Category("SYVILIO")]
        public ActionTypeEnum Mode
        {
            get { return _Mode; }
            set
            {
                _Mode = value;
                // View, and any mode other than Add or Edit, makes all three boxes read-only and
                // hides the save button.
                bool editable = _Mode == ActionTypeEnum.Add || _Mode == ActionTypeEnum.Edit;
                txt_Name.Properties.ReadOnly = !editable;
                me_Description.Properties.ReadOnly = !editable;
                me_Values.Properties.ReadOnly = !editable;
                lci_Update.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (_Mode == ActionTypeEnum.Edit)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_edit;
                    bt_update.Text = "Cập nhật";
                    lb_info.Text = "Cập nhật tham số";
                }
                else if (_Mode == ActionTypeEnum.Add)
                {
                    bt_update.ImageOptions.SvgImage = Resources.actions_add;
                    bt_update.Text = "Thêm";
                    lb_info.Text = "Thêm tham số";
                }
                else
                {
                    lb_info.Text = "Xem tham số";
                }
            }
        }

        private async void ucEdit_CDEAttribute_Load(object sender, EventArgs e)
        {
            await LoadData();
        }

        private async Task LoadData()
        {
            try
            {
                // No id means a new attribute. Its Id is made here so that value records can point
                // at it before it is saved.
                if (_attributeId == null)
                {
                    _attribute = new CDEAttributeDto
                    {
                        Id = Guid.NewGuid(),
                        cDEAttributeValueDtos = new List<CDEAttributeValueDto>(),
                    };
                }
                else
                {
                    var ret = await _cDEAttributeService.GetById(_attributeId.Value, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    // On failure _attribute stays null and the boxes stay empty.
                    if (!ret.MESSAGE_TYPECODE || ret.Dto == null)
                    {
                        MessageShower.ShowError("Lỗi tải thông tin tham số");
                        return;
                    }
                    _attribute = ret.Dto;
                }
                txt_Name.EditValue = _attribute.Name;
                me_Description.EditValue = _attribute.Description;
                // Values are shown in stored order, one DisplayName per line; a null list shows
                // nothing.
                me_Values.EditValue = string.Join(Environment.NewLine,
                    (_attribute.cDEAttributeValueDtos ?? new List<CDEAttributeValueDto>()).Select(x => x.DisplayName));
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // A disposed control shows no message.
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }

        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                if (_attribute == null) return;
                string name = txt_Name.Text?.Trim();
                if (string.IsNullOrEmpty(name))
                {
                    MessageShower.ShowWarning("Tên tham số không được để trống", "Lưu ý");
                    return;
                }

                // One value per line; blank and repeated lines are dropped, and a value kept from
                // before keeps its Id.
                var oldValues = _attribute.cDEAttributeValueDtos ?? new List<CDEAttributeValueDto>();
                // Example: the lines A, an empty line, " B " and A give [A, B]. Distinct compares
                // exactly and case-sensitively, so a and A would both stay.
                var names = (me_Values.Text ?? "")
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => x.Trim())
                    .Where(x => x.Length > 0)
                    .Distinct()
                    .ToList();
                // The attribute is changed before saving, so after a failed save it keeps the
                // typed values, and another click sends them again.
                _attribute.Name = name;
                _attribute.Description = me_Description.Text;
                // A value that matches an old DisplayName exactly keeps its old Id. A renamed
                // value counts as new and gets a fresh Id, and old values with no matching line
                // are left out of the list.
                _attribute.cDEAttributeValueDtos = names.Select(x => new CDEAttributeValueDto
                {
                    Id = oldValues.FirstOrDefault(o => o.DisplayName == x)?.Id ?? Guid.NewGuid(),
                    AttributeId = _attribute.Id,
                    DisplayName = x,
                }).ToList();

                if (_Mode == ActionTypeEnum.Add)
                {
                    var ret = await _cDEAttributeService.Create(_attribute, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi thêm tham số\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã thêm tham số: " + name, "Thông báo");
                }
                else if (_Mode == ActionTypeEnum.Edit)
                {
                    var ret = await _cDEAttributeService.Update(_attribute, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!ret.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Lỗi cập nhật tham số\r\n" + ret.MESSAGE_SHOWINGCONTENT, "Cảnh báo lỗi");
                        return;
                    }
                    MessageShower.ShowInformation("Đã cập nhật tham số: " + name, "Thông báo");
                }
                else return;
                // Reached only after a successful Add or Edit; any other mode returns above
                // without saving.
                this.Dispose();
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                if (IsDisposed) return;
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            // Leaves without saving; Dispose cancels any call still pending.
            this.Dispose();
        }
    }
}
