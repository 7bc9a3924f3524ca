/*
 * Shows a grid of bookmark templates from which the user picks one to insert, filtered by a
 * category chosen in a radio group. For most categories a list of source records is also shown for
 * the user to pick from. On load, datas comes from the constructor or from IBookmarkService, and
 * the category handler runs once to apply the default filter. Each category change narrows datas
 * by a name prefix, turns grouping by the Group field on or off, and fills the tree's binding
 * source with Name/Code records from the matching service. When the insert button is clicked, the
 * placeholder in a copy of the focused bookmark is replaced with the code of the first checked
 * node, and the copy is passed to sendButtonAddClick. All awaited calls share _cts, which Dispose
 * cancels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using WF_SQLite.App.Models;
using WF_SQLite.App.UcHelper;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using Unity;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.Interfaces.Cost;
using QLTN.Infrastructure.CustomHandler;
using WF_SQLite.Interfaces;
using QLTN.Domain.Entities;
using WF_SQLite;
using DevExpress.XtraSpreadsheet;
using DevExpress.Data.Filtering;
using QLTN.Application.Dtos;
using QLTN.Infrastructure.Helpers;
using QLTN.Domain.Enums;
using QLTN.Application.Dtos.Cost;
using WF_SQLite.Properties;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace WF_SQLite
{
    public partial class FormInsertBookMask : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Full, unfiltered bookmark list. Every category branch derives the grid's data source
        /// from it, so it must be non-null before the category handler runs.
        /// </summary>
        private List<BookmarkDto> datas;
        /// <summary>
        /// All services are resolved from the Unity container when the control is constructed. Each
        /// branch of the category handler calls only the service that matches its category.
        /// </summary>
        private readonly ILoaiBienBanService _loaiBBService = ConfigUnity.Container.Resolve<ILoaiBienBanService>();
        private readonly IContractorTypeService _contractorTypeService = ConfigUnity.Container.Resolve<IContractorTypeService>();
        private readonly IBiddingTypeService _biddingTypeService = ConfigUnity.Container.Resolve<IBiddingTypeService>();
        private readonly IContractorService _contractorService = ConfigUnity.Container.Resolve<IContractorService>();
        private readonly IBookmarkService _bookmarkService = ConfigUnity.Container.Resolve<IBookmarkService>();
        private readonly ICostService _costService = ConfigUnity.Container.Resolve<ICostService>();
        private readonly IBidPackageService _bidPackageService = ConfigUnity.Container.Resolve<IBidPackageService>();
        /// <summary>
        /// One token source is shared by every awaited service call, so disposing the control
        /// cancels whichever loads are still pending.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        /// <summary>
        /// Callback signature through which the prepared bookmark copy is handed to the host.
        /// </summary>
        public delegate void SendButtonAddClick(BookmarkDto bookMask);
        /// <summary>
        /// Must be assigned by the host before the insert button is clicked, because the click
        /// handler invokes it without a null check.
        /// </summary>
        public SendButtonAddClick sendButtonAddClick;

        /// <summary>
        /// Pass a list to reuse bookmarks the caller already has. Leave it null to have Base_Load
        /// fetch them from IBookmarkService.
        /// </summary>
        public FormInsertBookMask(List<BookmarkDto> bookMasks = null)
        {
            InitializeComponent();
            datas = bookMasks;
            // Loading is deferred to the Load event so the async service calls run after the
            // control is created, not inside the constructor.
            this.Load += Base_Load;
        }

        /// <summary>
        /// Giải phóng tài nguyên khi form bị hủy bỏ
        /// </summary>
        /// <param name="disposing">Giá trị boolean xác định có giải phóng tài nguyên quản lý hay không</param>
        protected override void Dispose(bool disposing)
        {
            // Cancel must come before Dispose because cancelling an already disposed source
            // throws. Awaits that are still pending then end with OperationCanceledException,
            // which the handlers swallow.
            if (disposing)
            {
                // Hủy bỏ CancellationTokenSource để ngăn không cho tác vụ không đồng bộ tiếp tục thực hiện
                _cts.Cancel();
                // After this, reading _cts.Token throws ObjectDisposedException, which is why both
                // async handlers also catch that exception silently.
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Xử lý sự kiện khi form được tải, tải bookmark và thiết lập các tùy chọn
        /// </summary>
        /// <param name="sender">Đối tượng kích hoạt sự kiện</param>
        /// <param name="e">Đối tượng EventArgs chứa dữ liệu sự kiện</param>
        private async void Base_Load(object sender, EventArgs e)
        {
            // This is an async void event handler, so every exception must be handled here; none
            // can reach the caller.
            try
            {
                // Nếu không có dữ liệu bookmark, lấy từ dịch vụ
                if (datas == null)
                {
                    // Only reached when the constructor received null.
                    var retBm = await _bookmarkService.GetAll(_cts.Token);
                    // If the control was disposed while the call was in flight, this stops before
                    // any control is touched.
                    _cts.Token.ThrowIfCancellationRequested();

                    // A false MESSAGE_TYPECODE is treated as failure. datas then stays null and
                    // the category filter is never applied.
                    if (!retBm.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể lấy danh sách đường dẫn", "Cảnh báo lỗi");
                        return;
                    }
                    datas = retBm.Dto;
                }
                // Shows the full list briefly. The call below replaces it with the filtered list
                // for the selected category.
                gridControl.DataSource = datas;
                // Runs the category handler directly, because no SelectedIndexChanged event fires
                // for the initial selection.
                radioGroup1_SelectedIndexChanged(null, null);
            }
            catch (ObjectDisposedException)
            {
                // Bỏ qua lỗi do object bị dispose
            }
            catch (OperationCanceledException)
            {
                // Bỏ qua lỗi do tác vụ bị hủy bỏ
            }
            catch (Exception ex)
            {
                // Any other failure is reported to the user, and the grid keeps the data source it
                // had before.
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Xử lý sự kiện nhấn nút chèn bookmark vào văn bản
        /// </summary>
        /// <param name="sender">Đối tượng kích hoạt sự kiện</param>
        /// <param name="e">Đối tượng EventArgs chứa dữ liệu sự kiện</param>
        private void btn_InsertBookMark_Click(object sender, EventArgs e)
        {
            // Negative handles cover "no focused row" and group rows, since the grid is grouped by
            // Group. Clicking while a group header is focused therefore does nothing.
            if (gridView.FocusedRowHandle > -1)
            {
                // The result is compared with the Value strings assigned to the radio items in the
                // designer, such as "Normal" or "Document".
                string selected = radioGroup1.GetAccessibleName();
                var item = gridView.FocusedRowObject as BookmarkDto;
                // The placeholder is replaced on the copy returned by Clone, not on the row object
                // bound to the grid. A non-BookmarkDto row would make item null and throw here.
                item = item.Clone() as BookmarkDto;
                // Normal bookmarks carry no placeholder and are sent as they are.
                if (selected == "Normal")
                {
                    //No process
                }
                // Document and Contractor are tested by separate ifs, but selected holds a single
                // value, so at most one branch runs.
                if (selected == "Document")
                {
                    // The tree uses radio-style check boxes, so at most one node is expected to be
                    // checked. FirstOrDefault returns null when none is checked, and the user is
                    // told to pick one.
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại Biên Bản", "Cảnh báo lỗi");
                        return;
                    }
                    // The node's record is the BienBanSourceDto built by the category handler. It
                    // may be the prepended "ALL" row.
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // For example, Code "ab c" becomes "ABC" after removing spaces and
                    // upper-casing, so "CanCu__[LoaiBienBan]" turns into "CanCu__ABC". If the
                    // default "ALL" row is still checked, the result is "CanCu__ALL".
                    item.TenBookmark = item.TenBookmark.Replace("[LoaiBienBan]", data.Code.Replace(" ", "").ToUpper());
                }
                if (selected == "Contractor")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại đơn vị thực hiện", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Fills the contractor-type placeholder from the checked contractor type.
                    item.TenBookmark = item.TenBookmark.Replace("[PhanLoaiNhaThau]", data.Code.Replace(" ", "").ToUpper());
                }
                // From here on, the branches form a single if/else chain.
                if (selected == "BiddingType")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại đơn vị thực hiện", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Fills the bidding-type placeholder from the checked bidding type.
                    item.TenBookmark = item.TenBookmark.Replace("[BidType]", data.Code.Replace(" ", "").ToUpper());
                }
                else if (selected == "BInC")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại đơn vị thực hiện", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // BInC bookmarks reuse the contractor-type placeholder. Their tree has no
                    // "ALL" row, so a real contractor type has to be checked.
                    item.TenBookmark = item.TenBookmark.Replace("[PhanLoaiNhaThau]", data.Code.Replace(" ", "").ToUpper());
                }
                else if (selected == "SingleContractor")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại đơn vị thực hiện", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Fills the contractor-code placeholder from the checked contractor. The
                    // handler lists only contractors that have a code.
                    item.TenBookmark = item.TenBookmark.Replace("[MaNhaThau]", data.Code.Replace(" ", "").ToUpper());
                }
                else if (selected == "Bid")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn gói thầu", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Fills the bid-package code from the checked package. The handler lists only
                    // packages that have a code.
                    item.TenBookmark = item.TenBookmark.Replace("[MaBID]", data.Code.Replace(" ", "").ToUpper());
                }
                else if (selected == "BidNT")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn gói thầu", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Same substitution as the Bid branch.
                    item.TenBookmark = item.TenBookmark.Replace("[MaBID]", data.Code.Replace(" ", "").ToUpper());
                }
                else if (selected == "Cost")
                {
                    var n = tl_source.GetAllCheckedNodes().FirstOrDefault();
                    if (n == null)
                    {
                        MessageShower.ShowError("Vui lòng chọn loại đơn vị thực hiện", "Cảnh báo lỗi");
                        return;
                    }
                    var data = tl_source.GetDataRecordByNode(n) as BienBanSourceDto;
                    // Fills the cost code from the checked cost record.
                    item.TenBookmark = item.TenBookmark.Replace("[MaChiPhi]", data.Code.Replace(" ", "").ToUpper());
                }
                // The host receives the copy. System bookmarks pass through unchanged because no
                // branch above matches "System".
                sendButtonAddClick.Invoke(item);
            }
        }

        /// <summary>
        /// Xử lý sự kiện thay đổi lựa chọn trên RadioGroup, tải dữ liệu tương ứng với loại được chọn
        /// </summary>
        /// <param name="sender">Đối tượng kích hoạt sự kiện</param>
        /// <param name="e">Đối tượng EventArgs chứa dữ liệu sự kiện</param>
        private async void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also async void, so failures are handled by the catches at the end. A null datas
            // makes Where throw, and that error is reported by the general catch.
            try
            {
                // Each branch sets grouping, tree visibility, the grid's filtered rows and, for
                // most categories, the tree's records.
                var selected = radioGroup1.GetAccessibleName();
                if (selected == "Normal")
                {
                    tl_source.Visible = false;
                    // Keeps plain bookmarks only. "TenDuAn" stays, while "DVTH__X" (contains "__")
                    // and "SYS_X" (starts with "SYS_") are dropped.
                    var _source = datas
                        .Where(x => !x.TenBookmark.Contains("__") && !x.TenBookmark.StartsWith("SYS_"));
                    gridControl.DataSource = _source.ToList();
                    // GroupIndex 0 groups rows by the Group field. The branches that set -1 show a
                    // flat list and hide that column.
                    col_Group.GroupIndex = 0;
                    col_Group.Visible = true;
                }
                else if (selected == "Contractor")
                {
                    col_Group.GroupIndex = 0;
                    col_Group.Visible = true;
                    tl_source.Visible = true;
                    // Contractor types feed the tree. The grid shows only bookmarks prefixed
                    // "DVTH__".
                    var retSource = await _contractorTypeService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    var _source = datas.Where(x => x.TenBookmark.StartsWith("DVTH__"));
                    gridControl.DataSource = _source.ToList();
                    // On failure, the selection falls back to index 0 ("Normal"). That raises this
                    // handler again and restores the plain list with the tree hidden.
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải loại nhà thầu!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    // Each source record is reduced to Name and Code. Code is the value the click
                    // handler substitutes into the placeholder.
                    var sources = retSource.Dto.Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    // The "ALL" entry goes first and starts checked, so inserting without picking
                    // a record yields "ALL" as the code.
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    // Rebinding refreshes the tree's nodes for the new category.
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "BiddingType")
                {
                    col_Group.GroupIndex = 0;
                    col_Group.Visible = true;
                    tl_source.Visible = true;
                    var retSource = await _biddingTypeService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    // Bookmarks prefixed "BID1__" pair with bidding types.
                    var _source = datas.Where(x => x.TenBookmark.StartsWith("BID1__"));
                    gridControl.DataSource = _source.ToList();
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải loại gói thầu!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    var sources = retSource.Dto.Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "BInC")
                {
                    // Flat list for bid-by-contractor-type bookmarks.
                    col_Group.GroupIndex = -1;
                    col_Group.Visible = false;
                    tl_source.Visible = true;
                    var retSource = await _contractorTypeService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    // Uses the same contractor-type source as the Contractor branch, but shows
                    // "BIDIC__" bookmarks.
                    var _source = datas.Where(x => x.TenBookmark.StartsWith("BIDIC__"));
                    gridControl.DataSource = _source.ToList();
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải loại nhà thầu!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    var sources = retSource.Dto.Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();

                    // Unlike the other branches, no "ALL" row is prepended here.
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "Bid")
                {
                    col_Group.GroupIndex = 0;
                    col_Group.Visible = true;
                    tl_source.Visible = true;
                    var queryParams = new QueryParameter()
                    {
                        SortDirection = SYVILIOEnum.SortDirectionEnum.DESC,
                        SortType = SYVILIOEnum.SortTypeEnum.ALL,
                    };
                    // Bid packages are fetched for the project stored in
                    // Settings.Default.CurrentProject. The parameters ask for sort type ALL in
                    // descending order.
                    var retSource = await _bidPackageService.GetPagingByProjectId(Settings.Default.CurrentProject,queryParams, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    var _source = datas.Where(x => x.TenBookmark.StartsWith("BID__"));
                    gridControl.DataSource = _source.ToList();
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải gói thầu!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    // Only packages for which Code.HasValue() holds are listed, since the code is
                    // what gets substituted.
                    var pks = retSource.Dto.Where(x => x.Code.HasValue());
                    if(!pks.Any())
                    {
                        // This is only a warning, and execution continues: the tree then contains
                        // just the "ALL" row.
                        MessageShower.ShowWarning("Hiện tại không có gói thầu nào đã khởi tạo mã hiệu.", "Lưu ý");
                    }
                    var sources = pks.Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "Document")
                {
                    // Document bookmarks are shown ungrouped.
                    col_Group.GroupIndex = -1;
                    col_Group.Visible = false;
                    tl_source.Visible = true;

                    // Here the grid is filtered before the service call, so the "CanCu__" rows
                    // appear even if loading document types fails.
                    var _source = datas.Where(x => x.TenBookmark.StartsWith("CanCu__"));
                    gridControl.DataSource = _source.ToList();

                    var retSource = await _loaiBBService.GetAll(_cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải loại biên bản!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    var sources = retSource.Dto.Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "SingleContractor")
                {
                    // Individual contractors of the current project, grouped like the Contractor
                    // category.
                    col_Group.GroupIndex = 0;
                    col_Group.Visible = true;
                    tl_source.Visible = true;

                    var queryParams = new QueryParameter()
                    {
                        SortDirection = SYVILIOEnum.SortDirectionEnum.DESC,
                        SortType = SYVILIOEnum.SortTypeEnum.ALL,
                    };
                    var retSource = await _contractorService.GetPagingByProjectId(Settings.Default.CurrentProject, queryParams, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    var _source = datas.Where(x => x.TenBookmark.StartsWith("DVTH1__"));
                    gridControl.DataSource = _source.ToList();

                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải nhà thầu!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    // Contractors without a code are left out, because the placeholder needs one.
                    var sources = retSource.Dto.Where(a => a.Code.HasValue()).Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "Cost")
                {
                    col_Group.GroupIndex = -1;
                    col_Group.Visible = false;
                    tl_source.Visible = true;
                    // Costs of the current project; only those with a code reach the tree.
                    var retSource = await _costService.GetAllByProjectId(Settings.Default.CurrentProject, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    // The grid shows only bookmarks prefixed "COST__".
                    var _source = datas.Where(x => x.TenBookmark.StartsWith("COST__"));
                    gridControl.DataSource = _source.ToList();
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải chi phí!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    var sources = retSource.Dto.Where(x => x.Code.HasValue()).Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
                else if (selected == "System")
                {
                    // System bookmarks need no source record, so the tree is hidden.
                    col_Group.GroupIndex = -1;
                    col_Group.Visible = false;
                    tl_source.Visible = false;

                    // The cost list is still fetched and bound to the hidden tree, and a failure
                    // still falls back to Normal.
                    var retSource = await _costService.GetAllByProjectId(Settings.Default.CurrentProject, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    // "SYS_" bookmarks are exactly the ones the Normal filter excludes.
                    var _source = datas.Where(x => x.TenBookmark.StartsWith("SYS_"));
                    gridControl.DataSource = _source.ToList();
                    if (!retSource.MESSAGE_TYPECODE)
                    {
                        MessageShower.ShowError("Không thể tải chi phí!", "Cảnh báo lỗi");
                        radioGroup1.SelectedIndex = 0;
                        return;
                    }
                    var sources = retSource.Dto.Where(x => x.Code.HasValue()).Select(x => new BienBanSourceDto()
                    {
                        Name = x.Name,
                        Code = x.Code,
                    }).ToList();
                    sources.Insert(0, new BienBanSourceDto()
                    {
                        Check = true,
                        Name = "Tất cả",
                        Code = "ALL"
                    });
                    bienBanSourceDtoBindingSource.DataSource = sources;
                }
            }
            catch (ObjectDisposedException)
            {
                // Bỏ qua lỗi do object bị dispose
            }
            catch (OperationCanceledException)
            {
                // Bỏ qua lỗi do tác vụ bị hủy bỏ
            }
            catch (Exception ex)
            {
                // Service exceptions, and the null datas case noted above, end up here and are
                // shown to the user.
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Chọn loại bookmark đầu tiên và ẩn nhóm lựa chọn loại bookmark
        /// </summary>
        public void SetOnlyHeThong()
        {
            // Index 0 is the "Normal" item, so the grid is limited to plain bookmarks. With the
            // selector hidden on the next line, the user can no longer switch category.
            radioGroup1.SelectedIndex = 0;
            radioGroup1.Visible = false;
        }

        /// <summary>
        /// Xử lý sự kiện khi nút được chọn trên treeList
        /// </summary>
        /// <param name="sender">Đối tượng kích hoạt sự kiện</param>
        /// <param name="e">Đối tượng EventArgs chứa dữ liệu sự kiện</param>
        private void tl_source_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

        }
    }
}
