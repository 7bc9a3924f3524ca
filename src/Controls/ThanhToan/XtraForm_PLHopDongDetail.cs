/*
 * Shows a contract stage's work rows in a grid with one column per day of recorded output, and
 * writes changed daily values back through the daily-output service. On load the rows are bound,
 * the list of days is fetched, a column is added for each day, and values are fetched PageSize
 * days per request into two dictionaries keyed by row Id and day: _outputByRowDate holds what the
 * grid shows and edits, and _outputByRowDateOld holds the last loaded or saved snapshot. Day
 * columns are unbound: CustomUnboundColumnData reads the working dictionary and CellValueChanging
 * writes it, for CongTacChiTiet rows only. Saving turns the difference between the two
 * dictionaries into inserts, updates and deletes, and on success makes the working dictionary the
 * new snapshot.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Enums.ThanhToan;
using WF_SQLite.App;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers;
using WF_SQLite.Interfaces.ThanhToan;
using static WF_SQLite.Controls.ThanhToan.XtraForm_ThongKeSanLuongNgay_Cha;

namespace WF_SQLite.Controls.ThanhToan
{
    public partial class XtraForm_PLHopDongDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// PageSize is set after SettingGridView but before Load fires, so LoadData pages with the
        /// value passed in (5 when omitted).
        /// </summary>
        public XtraForm_PLHopDongDetail(FHopDongDto hopDongDto, FGiaiDoanDto giaiDoanDto, TypeDailyOutput typeDaily, int pageZise = 5)
        {
            InitializeComponent();
            _hopDongDto = hopDongDto;
            _giaiDoanDto = giaiDoanDto;
            _typeDaily = typeDaily;
            this.Load += XtraForm_PLHopDongDetail_Load;
            SettingGridView();
            PageSize = pageZise;
        }

        /// <summary>
        /// The four fixed columns get no filtering. The grid events hooked here carry the
        /// day-column logic, and they must be attached before any data or day columns exist.
        /// </summary>
        private void SettingGridView()
        {
            colTenCongTac.OptionsFilter.AllowFilter = false;
            colTenCongTac.OptionsFilter.AllowAutoFilter = false;
            colTenCongTac.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            colSTT.OptionsFilter.AllowFilter = false;
            colSTT.OptionsFilter.AllowAutoFilter = false;
            colSTT.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            colKLHD.OptionsFilter.AllowFilter = false;
            colKLHD.OptionsFilter.AllowAutoFilter = false;
            colKLHD.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            colDonVi.OptionsFilter.AllowFilter = false;
            colDonVi.OptionsFilter.AllowAutoFilter = false;
            colDonVi.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
            gridView.CellValueChanging += GridView_CellValueChanging;
            gridView.RowCellStyle += GridView_RowCellStyle;
            gridView.ShowingEditor += GridView_ShowingEditor;
        }

        /// <summary>
        /// Because this runs on CellValueChanging, the dictionary is updated as the user types,
        /// without waiting for the editor to close. A save started at any moment therefore sees the
        /// latest text.
        /// </summary>
        private void GridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName.StartsWith("D_"))
            {
                // 1) Lấy ngày từ Name "D_yyyyMMdd"
                string s = e.Column.Name.Substring(2);
                // The day is parsed back from the column name built in AddDynamicColumns. For
                // example, "D_20240305" gives "20240305", which becomes 5 March 2024.
                var date = DateTime.ParseExact(s, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                var fI = gridView.GetRow(e.RowHandle) as FIRowDto;
                // Rows of any other type are ignored here, which matches GridView_ShowingEditor
                // refusing to open an editor on them.
                if (fI != null && fI.Type == TypeCongTac.CongTacChiTiet)
                {
                    var key = (fI.Id, date.Date);
                    // 3) Cập nhật Dictionary dựa vào giá trị mới (e.Value)
                    if (e.Value == null || string.IsNullOrEmpty(e.Value.ToString()))
                    {
                        // Clearing a cell removes the key instead of storing 0. The save logic
                        // then treats the day as deleted if it was in the snapshot, and writes
                        // nothing for it otherwise.
                        if (_outputByRowDate.ContainsKey(key))
                            _outputByRowDate.Remove(key);
                    }
                    else
                    {
                        // Nếu không phải null, ép kiểu sang double
                        _outputByRowDate[key] = Convert.ToDouble(e.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Blocks editing on every row whose type is not CongTacChiTiet. If the focused row is null
        /// or not an FIRowDto, the editor is allowed to open.
        /// </summary>
        private void GridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            // focusedRowObject là object của dòng hiện tại
            var row = view.FocusedRowObject;
            if (row == null) return;

            FIRowDto syn = view.FocusedRowObject as FIRowDto;
            if (syn == null) return;
            if (syn.Type != TypeCongTac.CongTacChiTiet)
            {
                e.Cancel = true;
            }
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The upper bound is the count of the bound FIRows list, so row handles outside that
            // list, and negative handles, keep the default look.
            if (e.RowHandle > -1 && e.RowHandle < _giaiDoanDto.FIRows.Count)
            {
                var fIrow = gridView.GetRow(e.RowHandle) as FIRowDto;
                if (fIrow != null)
                {
                    switch (fIrow.Type)
                    {
                        // CongTacChung rows keep the grid's default style. The default branch
                        // forces regular black text.
                        case TypeCongTac.CongTacChung:
                            break;
                        case TypeCongTac.CongTacCha:
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;
                        case TypeCongTac.CongTacCon:
                        case TypeCongTac.CongTacVPPP:
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                            e.Appearance.ForeColor = System.Drawing.Color.Green;
                            break;
                        case TypeCongTac.CongTacMoi:
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                            e.Appearance.ForeColor = System.Drawing.Color.Blue;
                            break;
                        default:
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Regular);
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                    }

                }
            }
        }


        /// <summary>
        /// Supplies the value of each day cell. Only reads are handled; typed values reach the
        /// dictionary through GridView_CellValueChanging instead.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
                return;
            if (!e.Column.FieldName.StartsWith("D_"))
                return;
            // ListSourceRowIndex indexes the same list that InitDataCT binds as DataSource, so the
            // row here is the one displayed.
            if (e.ListSourceRowIndex > -1 && e.ListSourceRowIndex < _giaiDoanDto.FIRows.Count)
            {
                var iRow = _giaiDoanDto.FIRows[e.ListSourceRowIndex];
                if (iRow == null)
                    return;
                // Tag is set to the day by AddDynamicColumns. A cell with no dictionary entry
                // keeps no value and shows empty, not 0.
                var date = (DateTime)e.Column.Tag;
                if (_outputByRowDate.TryGetValue((iRow.Id, date.Date), out double s))
                    e.Value = s;
            }

        }

        /// <summary>
        /// The rows must be bound before LoadData adds columns and refreshes the grid, because the
        /// unbound lookups index that bound list.
        /// </summary>
        private void XtraForm_PLHopDongDetail_Load(object sender, EventArgs e)
        {
            InitDataCT();
            LoadData();
        }

        /// <summary>
        /// async void, so every failure is caught inside. A cancelled or disposed state ends the
        /// load silently; any other error is shown, logged, and leaves the loaded entries list
        /// empty.
        /// </summary>
        private async void LoadData()
        {
            try
            {
                var requestDto = new RequestDto
                {
                    GiaiDoanId = _giaiDoanDto.Id,
                    Type = _typeDaily
                };
                var res = await _fDailyOutputService.GetAllDateDailyByGiaiDoanId(requestDto, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                // If the day list cannot be fetched, no columns are added and colDateSanLuongs
                // stays empty, so the paged value fetch below is skipped.
                if (res.MESSAGE_TYPECODE)
                {
                    colDateSanLuongs.AddRange(res.Dto);
                    AddDynamicColumns(colDateSanLuongs);
                    SortDateColumnsAscending();
                }
                if (colDateSanLuongs.Any())
                {
                    System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
                    // Example: 12 days with PageSize 5 gives Ceiling(2.4) = 3 pages, holding days
                    // 0–4, 5–9 and 10–11.
                    TotalPage = (int)Math.Ceiling((double)colDateSanLuongs.Count / PageSize);
                    var takeDates = colDateSanLuongs.Skip(PageIndex * PageSize).Take(PageSize).ToList();
                    // The range sent is the first and last day of the page in list order. It spans
                    // exactly that page only if the service returned the days in ascending order.
                    requestDto.StartDate = takeDates.First();
                    requestDto.EndDate = takeDates.Last();
                    var res3 = await _fDailyOutputService.GetDataDailyByGiaiDoanId(requestDto, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    sw.Stop();
                    if (res3.MESSAGE_TYPECODE)
                    {
                        _dailyOutputDto = res3.Dto;
                    }
                    else _dailyOutputDto = new System.Collections.Generic.List<FDailyOutputDto>();

                    // Several stored entries for one row and day are summed into one cell value,
                    // and a null SanLuong counts as 0. For example, entries of 3 and 4 show as 7.
                    _outputByRowDate = _dailyOutputDto
                                .GroupBy(x => (x.FIRowId, Date: x.CurrentDate.Date))
                                .ToDictionary(g => (g.Key.FIRowId, g.Key.Date),
                                              g => g.Sum(x => x.SanLuong.GetValueOrDefault()));
                    // This is built as a second dictionary, not a reference to the first, so edits
                    // to the working values leave the snapshot untouched for the save comparison.
                    _outputByRowDateOld = _dailyOutputDto
                                .GroupBy(x => (x.FIRowId, Date: x.CurrentDate.Date))
                                .ToDictionary(g => (g.Key.FIRowId, g.Key.Date),
                                              g => g.Sum(x => x.SanLuong.GetValueOrDefault()));
                    gridView.RefreshData();
                    // The loop starts at 1 because page 0 was loaded above. Each later page's days
                    // are added to both dictionaries, so values typed meanwhile on loaded days stay.
                    for (int i = 1; i < TotalPage; i++)
                    {
                        sw.Restart();
                        takeDates = colDateSanLuongs.Skip(i * PageSize).Take(PageSize).ToList();
                        requestDto.StartDate = takeDates.First();
                        requestDto.EndDate = takeDates.Last();
                        var res2 = await _fDailyOutputService.GetDataDailyByGiaiDoanId(requestDto, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        sw.Stop();
                        if (res2.MESSAGE_TYPECODE)
                        {
                            _dailyOutputDto.AddRange(res2.Dto);
                            // If a later page fails, its days get no values in either dictionary
                            // and are simply skipped; the loop goes on to the next page.
                            foreach (var g in res2.Dto.GroupBy(x => (x.FIRowId, Date: x.CurrentDate.Date)))
                                _outputByRowDate[g.Key] = _outputByRowDateOld[g.Key] = g.Sum(x => x.SanLuong.GetValueOrDefault());
                            gridView.RefreshData();
                        }
                    }
                }
            }
            catch (System.ObjectDisposedException) { }
            catch (System.OperationCanceledException) { }
            catch (Exception ex)
            {
                string err = QLTN.Infrastructure.Helpers.CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin!\r\n" + err);
                _dailyOutputDto = new System.Collections.Generic.List<FDailyOutputDto>();
                QLTN.Infrastructure.Helpers.Logging.Error(err);
            }
        }

        /// <summary>
        /// The grid binds directly to the stage's FIRows list, and every handler indexing
        /// _giaiDoanDto.FIRows relies on this binding.
        /// </summary>
        public void InitDataCT()
        {
            gridControl.DataSource = _giaiDoanDto.FIRows;
        }

        /// <summary>
        /// Adds one unbound Decimal column per given day; an empty list does nothing. The name and
        /// field "D_yyyyMMdd" mark day columns for the handlers, and Tag carries the day itself.
        /// </summary>
        public void AddDynamicColumns(List<DateTime> cols)
        {
            if (cols.Any())
            {
                gridView.BeginUpdate();
                foreach (DateTime d in cols)
                {
                    var fieldName = "D_" + d.ToString("yyyyMMdd");
                    var col = gridView.Columns.Add();
                    col.Name = fieldName;
                    col.FieldName = fieldName;
                    // The caption uses the current culture's short date format, while the name
                    // always uses yyyyMMdd and so stays independent of culture.
                    col.Caption = d.ToShortDateString();
                    col.Visible = true;
                    // Columns.Count already includes the new column, so this index places it after
                    // every visible column. SortDateColumnsAscending then reorders the day
                    // columns.
                    col.VisibleIndex = gridView.Columns.Count;
                    col.Width = 100;
                    col.MaxWidth = 100;
                    col.MinWidth = 100;
                    col.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    col.OptionsFilter.AllowFilter = false;
                    col.OptionsFilter.AllowAutoFilter = false;
                    col.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
                    col.Tag = d.Date;
                }
                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Reorders the day columns by date while keeping them in the block that starts at the
        /// lowest index any of them holds now. Only days listed in colDateSanLuongs are found,
        /// matched by column name.
        /// </summary>
        public void SortDateColumnsAscending()
        {
            // 1) Tìm ra tập hợp các cột động
            //    (ta giả sử tất cả cột động đều có prefix "D_")
            var dynamicCols = new List<GridColumn>();
            foreach (DateTime d in colDateSanLuongs.OrderBy(d => d.Date))
            {
                var fieldName = "D_" + d.ToString("yyyyMMdd");
                var col = gridView.Columns
                                  .FirstOrDefault(x => x.Name == fieldName);
                if (col != null)
                    dynamicCols.Add(col);
            }

            //    (nếu không tìm thấy cột động nào thì thoát)
            if (dynamicCols.Count == 0)
                return;

            // 3) Tìm ra VisibleIndex nhỏ nhất của các cột động
            //    đây sẽ là "vị trí bắt đầu" mà ta muốn nhóm lại sau khi sort
            int minDynamicIndex = dynamicCols.Min(c => c.VisibleIndex);

            // 4) Bắt đầu sắp xếp lại
            gridView.BeginUpdate();
            try
            {

                // 5) Gán lại VisibleIndex cho nhóm cột động, từ index = minDynamicIndex
                //    sau đó mỗi cột tăng dần 1 đơn vị
                for (int i = 0; i < dynamicCols.Count; i++)
                {
                    // Example: day columns at 4, 5 and 6 holding 10/03, 02/03 and 05/03 become
                    // 02/03 at 4, 05/03 at 5 and 10/03 at 6. Assigning in ascending order lets
                    // each move push only the not-yet-placed columns to the right.
                    dynamicCols[i].VisibleIndex = minDynamicIndex + i;
                }
            }
            finally
            {
                // In finally, so the grid leaves update mode even if a reassignment throws.
                gridView.EndUpdate();
            }
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The popup receives the live day list and working dictionary, not copies.
            var option = new Uc_OptionHDDetail(_hopDongDto, _giaiDoanDto, colDateSanLuongs, _outputByRowDate);
            option.BtnClicked += (s, c) =>
            {
                System.Console.WriteLine($"Bạn vừa click menu: {c.SelectedIndex}");
                ActionDetail(c);
            };
            // val0 holds days to add as columns. val1 replaces the working dictionary, so the next
            // save compares whatever the popup returns against the snapshot.
            option.BtnSendClicked += (val0, val1) =>
            {
                if (val0.Any())
                {
                    AddDynamicColumns(val0);
                    SortDateColumnsAscending();
                }
                _outputByRowDate = val1;
                gridView.RefreshData();
            };
            CustumFlyoutDialog.ShowFormPopup(ParentForm, null, option);
        }

        /// <summary>
        /// Only SelectedIndex 1 does anything. It needs both StartDate and EndDate to have values.
        /// </summary>
        private void ActionDetail(ImportEventArgs e)
        {
            switch (e.SelectedIndex)
            {
                case 0:
                    break;
                // Adds each day from StartDate to EndDate inclusive that has no column yet.
                // Example: 01/03 to 03/03 while 02/03 exists adds 01/03 and 03/03 only. New days
                // show empty cells until values are typed.
                case 1:
                    //Trường hợp thêm ngày mới
                    List<DateTime> adds = new List<DateTime>();
                    // Lặp qua từng ngày từ StartDate đến EndDate
                    for (DateTime date = e.StartDate.Value; date <= e.EndDate.Value; date = date.AddDays(1))
                    {
                        // Kiểm tra nếu ngày này đã tồn tại trong colDateSanLuongs
                        if (colDateSanLuongs.Any(x => x.Date == date.Date))
                        {
                            continue; // Ngày đã tồn tại, bỏ qua
                        }

                        // Thêm ngày mới vào danh sách
                        adds.Add(date.Date);
                        // The day also goes into colDateSanLuongs so that SortDateColumnsAscending
                        // can find its column and later runs skip it as a duplicate.
                        colDateSanLuongs.Add(date.Date);
                    }

                    // Gọi hàm để thêm cột động tương ứng với các ngày mới
                    if (adds.Any())
                    {
                        AddDynamicColumns(adds); // Hàm này thêm cột động vào GridView
                        SortDateColumnsAscending();    // Hàm này sắp xếp lại các cột theo ngày
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Closes without comparing the dictionaries, so values not yet saved are dropped.
        /// </summary>
        void btn_Huy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// async void, so every failure is caught inside. When nothing differs, no prompt is shown
        /// and nothing is sent. Answering No keeps the edits in the grid so they can be saved
        /// later.
        /// </summary>
        async void btn_SaveData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FDailyResultDto resultDto = new FDailyResultDto();
                // Tạo sẵn Dictionary để tra nhanh thông tin cũ (a row and day loaded as several entries: its first)
                var dailyByKey = _dailyOutputDto.ToLookup(
                    x => (x.FIRowId, x.CurrentDate.Date)
                );
                // Only the first stored entry of a row and day is used for updates and deletes,
                // and its remaining entries are deleted alongside it.
                var dictDaily = dailyByKey.ToDictionary(g => g.Key, g => g.First());

                // So sánh "mới so với cũ"
                foreach (var kv in _outputByRowDate)
                {
                    var key = kv.Key;
                    var val = kv.Value;

                    // A key that was absent at load time or the last save is treated as new and
                    // always gets a fresh Id.
                    if (!_outputByRowDateOld.ContainsKey(key))
                    {
                        //Insert
                        resultDto.Inserts.Add(new FDailyOutputDto
                        {
                            Id = Guid.NewGuid(),
                            FIRowId = key.RowId,
                            CurrentDate = key.Date,
                            SanLuong = val,
                            Type = _typeDaily
                        });
                    }
                    else
                    {
                        // Nếu có trong cũ, kiểm tra giá trị có khác nhau không
                        double oldVal = _outputByRowDateOld[key];
                        // Uses exact double comparison. Example: a day loaded as entries of 3 and
                        // 4 (sum 7) that is edited to 10 updates the first entry to 10 and deletes
                        // the second.
                        if (oldVal != val)
                        {
                            // 3) Kéo tiếp thông tin cũ: Id, Type, ...
                            if (dictDaily.TryGetValue((key.RowId, key.Date.Date), out var oldDto))
                            {
                                // Update
                                resultDto.Updates.Add(new FDailyOutputDto
                                {
                                    Id = oldDto.Id,
                                    FIRowId = oldDto.FIRowId,
                                    CurrentDate = oldDto.CurrentDate.Date,
                                    SanLuong = val,          // giá trị mới
                                    Type = oldDto.Type,   // giữ nguyên
                                });
                                // The other entries of that row and day are deleted, so the stored sum is the new value.
                                resultDto.Deletes.AddRange(dailyByKey[(key.RowId, key.Date.Date)].Skip(1));
                            }
                        }
                    }
                }

                // So sánh "cũ so với mới" để phát hiện những off xuống => Delete
                foreach (var kv in _outputByRowDateOld)
                {
                    var key = kv.Key;
                    // Nếu key này không có trong _outputByRowDate => bị xóa
                    if (!_outputByRowDate.ContainsKey(key))
                    {
                        // Tra cứu DailyOutputDto cũ
                        if (dictDaily.TryGetValue((key.RowId, key.Date.Date), out var oldDto))
                        {
                            // A cleared cell deletes the first stored entry of that row and day
                            // here, and the next line deletes the rest.
                            resultDto.Deletes.Add(new FDailyOutputDto
                            {
                                Id = oldDto.Id,
                                FIRowId = oldDto.FIRowId,
                                CurrentDate = oldDto.CurrentDate.Date,
                                SanLuong = oldDto.SanLuong,
                                Type = oldDto.Type
                            });
                            resultDto.Deletes.AddRange(dailyByKey[(key.RowId, key.Date.Date)].Skip(1));
                        }
                    }
                }

                //Gọi service lưu
                if (resultDto.Inserts.Any() || resultDto.Updates.Any() || resultDto.Deletes.Any())
                {
                    System.Windows.Forms.DialogResult dialog = MessageShower.ShowYesNoQuestion("Dữ liệu đã được thay đổi. Bạn có muốn lưu lại thay đổi này không???. Bấm [Yes] để lưu lại thay đổi. Bấm [No] để bỏ qua.", "Lựa chọn");
                    if (dialog == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Console.WriteLine($"Insert: {resultDto.Inserts.Count}");
                        System.Console.WriteLine($"Update: {resultDto.Updates.Count}");
                        System.Console.WriteLine($"Delete: {resultDto.Deletes.Count}");
                        var res = await _fDailyOutputService.SysData(resultDto, _cts.Token);
                        // If the service reports failure, neither the entries list nor the
                        // snapshot changes, so the next save rebuilds the same differences.
                        if (res.MESSAGE_TYPECODE)
                        {
                            // What was saved becomes the snapshot the next save compares against.
                            _dailyOutputDto.RemoveAll(x => resultDto.Updates.Concat(resultDto.Deletes).Any(u => u.Id == x.Id));
                            _dailyOutputDto.AddRange(resultDto.Inserts.Concat(resultDto.Updates));
                            // A copy, not the same instance, so later edits to the working
                            // dictionary show up as differences again.
                            _outputByRowDateOld = new Dictionary<(Guid RowId, DateTime Date), double>(_outputByRowDate);
                        }
                    }
                }

            }
            catch (System.ObjectDisposedException) { }
            catch (System.OperationCanceledException) { }
            catch (Exception ex)
            {
                string err = QLTN.Infrastructure.Helpers.CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi lưu dữ liệu sản lượng ngày!\r\n" + err);
                QLTN.Infrastructure.Helpers.Logging.Error(err);
            }
        }
    }
}
