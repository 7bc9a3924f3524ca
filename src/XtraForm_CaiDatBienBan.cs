/*
 * Edits, as a grid with one row per NhomMau, how those rows are linked, and `_type` chooses
 * between two layouts. In BienBanChoNhom mode each row holds the ids of the current project's
 * BienBan records for the chosen LoaiBienBan. In the other mode each column is a NhomBienBan and
 * each cell is a Name. Changing the combo selection calls loadBB, which rebuilds the columns and
 * binds a fresh DataTable; save reads that table back and writes it through BienBanHelper or the
 * NhomBienBan service. Clicking the combo and pressing the finish button both save first, and all
 * service calls share one cancellation token that Dispose cancels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QLTN.Application;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using Unity;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Properties;

namespace WF_SQLite
{
    public partial class XtraForm_CaiDatBienBan : XtraForm
    {
        /// <summary>
        /// Chooses the grid layout in loadBB and the write path in save; it is set once by the
        /// constructor.
        /// </summary>
        TypeCaiDatBienBan _type;
        IWorkbook _wbThietLap;
        /// <summary>
        /// These services are resolved from the Unity container when each form instance is
        /// constructed.
        /// </summary>
        private IBienBan_NhomBienBanService _NhomBienBanServices { get; } =
            ConfigUnity.Container.Resolve<IBienBan_NhomBienBanService>();
        private IBienBan_NhomMauService _NhomMauBienBanServices { get; } =
            ConfigUnity.Container.Resolve<IBienBan_NhomMauService>();
        private IBienBanService _BienBanServices { get; } =
            ConfigUnity.Container.Resolve<IBienBanService>();
        private IBookmarkService _BookmarkServices { get; } =
            ConfigUnity.Container.Resolve<IBookmarkService>();
        /// <summary>
        /// Passed to every service call, so cancelling it in Dispose ends pending awaits with
        /// OperationCanceledException, which loadBB catches silently.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Set in Load; its Id is stamped as MauBienBanId on every BienBanWithCaiDatDto that save
        /// and ChonBienBan_Edited build.
        /// </summary>
        MauBienBanDto mauActive;
        /// <summary>
        /// Filled by loadBB in BienBanChoNhom mode; save passes all its Ids as the full set for
        /// each row, so it must match the LoaiBienBan the grid was loaded for.
        /// </summary>
        List<BienBanDto> bienBanCongTrinhs = new List<BienBanDto>();
        public XtraForm_CaiDatBienBan(IWorkbook wbThietLap, TypeCaiDatBienBan type)
        {
            InitializeComponent();
            _type = type;
            _wbThietLap = wbThietLap;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelled before disposal so an in-flight await sees cancellation rather than a
                // disposed source.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        private void XtraForm_CaiDatBienBan_Load(object sender, EventArgs e)
        {
          
            if (_type == TypeCaiDatBienBan.BienBanChoNhom)
            {
                Text = "Cài đặt biên bản cho nhóm";
                lc_Loaibb.Text = "Loại biên bản";
            }
            else
            {
                Text = "Cài đặt nhóm ký và tham gia";
                lc_Loaibb.Text = "Đối tượng";
            }
            // BienBanChoNhom mode lists LoaiBienBan names; the other mode lists the keys of
            // dicThongTinBBSetting.
            cbb_LoaiBB.DataSource = _type == TypeCaiDatBienBan.BienBanChoNhom
            ? CommonConstants.lsLoaiBienBan
            : CommonConstants.dicThongTinBBSetting.Keys.ToArray();

            mauActive = BienBanHelper.GetMauBienBanActiveToDbCongTrinh();
        }
        /// <summary>
        /// Writes the focused row's choices straight from a CheckedComboBoxEdit; the local list
        /// shadows the field and is the editor's own DataSource.
        /// </summary>
        private void ChonBienBan_Edited(object sender, EventArgs e)
        {
            DataRow focusRow = gv_CaiDatBienBan.GetFocusedDataRow();
            List<NhomMauDto> nhomMaus = BienBanHelper.GetAllNhomMau(-1);
            string nhomMau = focusRow[0].ToString();
            GridColumn column = gv_CaiDatBienBan.FocusedColumn;
            var editor = sender as CheckedComboBoxEdit;
            List<BienBanDto> bienBanCongTrinhs = editor.Properties.DataSource as List<BienBanDto>;

            // 1. Cập nhật IsChecked trong model
            foreach (CheckedListBoxItem item in editor.Properties.Items)
            {
                // Single throws if an item's value matches no BienBanDto or more than one.
                bienBanCongTrinhs.Where(x => x.Id == item.Value as Guid?).Single().Chon = item.CheckState == CheckState.Checked;
            }

            // 2. Lấy danh sách ID đã chọn
            List<BienBanDto> bienBanSelecteds = bienBanCongTrinhs.FindAll(x => (editor.Properties.Items.GetCheckedValues().OfType<Guid>()).Contains(x.Id));
            List<BienBanWithCaiDatDto> bbWithCaiDats = new List<BienBanWithCaiDatDto>();
            // A NhomMau name with no match makes Find return null and the Id access throw.
            var nhomMauId = nhomMaus.Find(m => m.NhomMau == nhomMau).Id;
            bienBanSelecteds.ForEach(x=> bbWithCaiDats.Add(new BienBanWithCaiDatDto
            { 
                Id= Guid.NewGuid(),
                NhomMauId = nhomMauId,
                BienBanId = x.Id,
                MauBienBanId = mauActive.Id,
            }));
            BienBanHelper.CapNhatBienBanChoNhom_NhomMau(nhomMauId, bienBanCongTrinhs.Select(x => x.Id).ToList(),bbWithCaiDats);
        }
        private async void loadBB()
        {
            try
            {

              
                // Saved links for the selected type, read before the first await.
                var bienBanWithCaiDats = BienBanHelper.GetAllBienBanCaiDatByLoaiBienBan(cbb_LoaiBB.SelectedItem.ToString());
                // Lấy tất cả nhóm biên bản
                var ret = await _NhomBienBanServices.GetAll(_cts.Token);
                if (!ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Không thể lấy danh sách nhóm biên bản", "Cảnh báo lỗi");
                    return;
                }
                List<BienBan_NhomBienBanDto> nhomBienBans = ret.Dto;
                List<NhomMauDto> nhomMaus = BienBanHelper.GetAllNhomMau(-1);

                // Remove tất cả nhóm mẫu trước đó
                for (int i = gv_CaiDatBienBan.Columns.Count - 1; i > 0; i--)
                {
                    gv_CaiDatBienBan.Columns.RemoveAt(i);
                }

                DataTable table = new DataTable();
                // Named to match gc_NhomMau's FieldName so the kept column binds to it.
                table.Columns.Add("NhomMau");
                if (_type == TypeCaiDatBienBan.BienBanChoNhom)
                {
                    // Cột "Biên bản": các biên bản của công trình thuộc loại đang chọn; mỗi nhóm mẫu tích các biên bản nó dùng.
                    var retBB = await _BienBanServices.GetAllByProjectId(Settings.Default.CurrentProject, _cts.Token);
                    // A null Dto counts as an empty list; only records whose LoaiBienBanName
                    // equals the combo text stay.
                    bienBanCongTrinhs = (retBB.Dto ?? new List<BienBanDto>()).Where(x => x.LoaiBienBanName == cbb_LoaiBB.SelectedItem.ToString()).ToList();
                    table.Columns.Add("BienBan");
                    // Each cell joins the row's linked ids that are also in the filtered list with
                    // ", ", so two ids give "a, b" and none give "", the form save splits on
                    // commas.
                    nhomMaus.ForEach(m => table.Rows.Add(m.NhomMau, string.Join(", ", bienBanWithCaiDats
                        .Where(x => x.NhomMauId == m.Id && bienBanCongTrinhs.Any(b => b.Id == x.BienBanId)).Select(x => x.BienBanId))));
                    // The checked combo lists the filtered records by Name and keeps their Id as
                    // values.
                    gv_CaiDatBienBan.Columns.Add(new GridColumn() { FieldName = "BienBan", Caption = "Biên bản", VisibleIndex = 1,
                        ColumnEdit = new RepositoryItemCheckedComboBoxEdit() { DataSource = bienBanCongTrinhs, ValueMember = "Id", DisplayMember = "Name" } });
                }
                else
                {
                    // Mỗi nhóm biên bản một cột; ô là tên đã lưu cho nhóm mẫu của dòng.
                    var cols = nhomBienBans.Select(x => x.NhomBienBan).Distinct().ToList();
                    cols.ForEach(c => { table.Columns.Add(c); gv_CaiDatBienBan.Columns.AddVisible(c); });
                    // Each cell takes the Name of the first record for that NhomMau and column, or
                    // null, which shows as an empty cell.
                    nhomMaus.ForEach(m => table.Rows.Add(new object[] { m.NhomMau }.Concat(cols.Select(c =>
                        (object)nhomBienBans.FirstOrDefault(x => x.NhomMau == m.NhomMau && x.NhomBienBan == c)?.Name)).ToArray()));
                }
                gc_CaiDatBienBan.DataSource = table;
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }
        private void gv_CaiDatBienBan_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }

        private void gv_CaiDatBienBan_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the bound table back in the current mode; it does nothing until loadBB has bound
        /// a table.
        /// </summary>
        private void save()
        {
            // The value still in the grid's cell editor goes to its row first.
            gv_CaiDatBienBan.CloseEditor();
            DataTable dataSource = gc_CaiDatBienBan.DataSource as DataTable;
            if (dataSource == null)
                return;
            if (_type == TypeCaiDatBienBan.BienBanChoNhom)
            {
                List<NhomMauDto> nhomMaus = BienBanHelper.GetAllNhomMau(-1);
                // Passing null reads saved links of every type; they are used only to carry each
                // Name over.
                var bienBanWithCaiDats = BienBanHelper.GetAllBienBanCaiDatByLoaiBienBan(null);
                foreach (DataRow row in dataSource.Rows)
                {
                    // Throws if a row's NhomMau no longer matches a stored NhomMau.
                    var nhomMauId = nhomMaus.Find(m => m.NhomMau == row[0].ToString()).Id;
                    // A record that stays in the group keeps the template name it was saved under.
                    var bbWithCaiDats = row["BienBan"].ToString().Split(',').Select(x => x.Trim()).Where(x => x != "").Select(x => Guid.Parse(x))
                        .Select(x => new BienBanWithCaiDatDto { Id = Guid.NewGuid(), NhomMauId = nhomMauId, BienBanId = x, MauBienBanId = mauActive.Id,
                            Name = bienBanWithCaiDats.FirstOrDefault(o => o.NhomMauId == nhomMauId && o.BienBanId == x)?.Name }).ToList();
                    // "a, b" becomes two Guids after trimming, blank pieces are dropped and a
                    // non-Guid piece makes Guid.Parse throw.
                    BienBanHelper.CapNhatBienBanChoNhom_NhomMau(nhomMauId, bienBanCongTrinhs.Select(x => x.Id).ToList(), bbWithCaiDats);
                }
            }
            else
            {
                // The grid becomes one row per cell, with NhomBienBan, NhomMau and Name columns,
                // which the records below read.
                DataTable nhomBienBanData = DatatableHelper.fcn_2Demension2Datatable(dataSource, "NhomBienBan", "NhomMau", "Name", new[] { "", "x" });
                // Task.Run keeps the service continuations off the UI thread, so blocking on
                // Result and Wait does not deadlock.
                var old = Task.Run(() => _NhomBienBanServices.GetAll(_cts.Token)).Result.Dto ?? new List<BienBan_NhomBienBanDto>();
                // Every previous record is deleted before the new set is created, so the table
                // replaces the whole set.
                Task.Run(() => _NhomBienBanServices.DeleteMulti(old.Select(x => x.Id).ToList(), _cts.Token)).Wait();
                Task.Run(() => _NhomBienBanServices.CreateMulti(nhomBienBanData.Rows.Cast<DataRow>().Select(r => new BienBan_NhomBienBanDto
                { Id = Guid.NewGuid(), NhomBienBan = r["NhomBienBan"].ToString(), NhomMau = r["NhomMau"].ToString(), Name = r["Name"].ToString() }).ToList(), _cts.Token)).Wait();
            }
        }

        /// <summary>
        /// Saves, confirms, then closes the form.
        /// </summary>
        private void bt_HoanThanh_Click(object sender, EventArgs e)
        {
            save();
            XtraMessageBox.Show("Đã cập nhật cài đặt biên bản");
            Close();
        }

        /// <summary>
        /// Prompts until a new name is entered: cancel returns, empty asks again, and a name
        /// already in the list captured before the loop warns and asks again.
        /// </summary>
        private async void bt_ThemNhomMau_Click(object sender, EventArgs e)
        {
            string ret = "";
            String[] nhoms = BienBanHelper.GetAllNhomMau(-1).Select(x => x.NhomMau).ToArray();
            while (true)
            {
                ret = XtraInputBox.Show("Nhập tên nhóm biên bản mới", "Nhập tên", "");
                if (ret == null) return;
                if (ret == "") continue;
                if (nhoms.Contains(ret)) XtraMessageBox.Show("Nhóm biên bản đã tồn tại!");
                else
                {
                    var retAdd = await _NhomMauBienBanServices.Create(new BienBan_NhomMauDto() { Id = Guid.NewGuid(), NhomMau = ret }, _cts.Token);
                    if (!retAdd.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể thêm nhóm mẫu", "Cảnh báo lỗi");
                        return;
                    }
                    // Lưu các lựa chọn đang có trước khi tải lại lưới.
                    save();
                    // Not awaited; loadBB handles its own errors.
                    loadBB();
                    return;
                }
            }
        }
        private void cbb_LoaiBB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 occurs when nothing is selected, and then there is nothing to load.
            if (cbb_LoaiBB.SelectedIndex < 0) return;

            loadBB();
        }

        /// <summary>
        /// Click comes before a new item is picked, so the grid is saved under the old selection
        /// before SelectedIndexChanged reloads it.
        /// </summary>
        private void cbb_LoaiBB_Click(object sender, EventArgs e)
        {
            save();
        }

        private void bt_CaiDatNhomNhomMau_Click(object sender, EventArgs e)
        {
            // Returns once the handler reaches its first await; the rest runs later on the UI
            // thread.
            bt_ThemNhomMau_Click(sender, e);
        }

        private void btn_KhoiPhuc_Click(object sender, EventArgs e)
        {
            // Nothing in the program says which default data file this restores.
        }

        private void btn_KhoiPhucCaiDat_Click(object sender, EventArgs e)
        {
            // Nothing in the program says what the default template-group settings are.
        }
    }
}
