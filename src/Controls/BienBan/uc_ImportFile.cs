/*
 * Lets the user pick a folder and turns the files in it into BienBanDto rows under job categories
 * and subcategories, reading the folder according to the ImportFileLevel given to the constructor.
 * When the control loads, and again from the link label or the whole-parent check item,
 * SelectFolder opens the folder dialog and passes the path to GetDataForRoot, GetDataForCategory,
 * GetDataForSubCategory or GetFileOnly. Each reader clears and refills the shared Categories,
 * Subcategories and Files lists, matching folder and file names against the stored records the
 * caller passed in, and most of them flatten the result through TreeFromListSource for the tree
 * list. The update button then sends new categories, then new subcategories, then each file's
 * bytes to the services, so a reading must fill the lists before it is clicked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Lines;
using Microsoft.AspNetCore.SignalR.Client;
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using QLTN.Infrastructure.Helpers;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.Repositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using Unity;
using Unity.Resolution;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using DevExpress.XtraBars.Alerter;
using log4net;

namespace WF_SQLite.Controls.BienBan
{
    public partial class uc_ImportFile : XtraUserControl
    {
        /// <summary>
        /// Project and process ids written onto categories created at Root level; the constructor
        /// refuses Root level when both are null.
        /// </summary>
        private Guid? _prjId;
        private Guid? _prcId;

        /// <summary>
        /// Rebuilt by each reader from the chosen folder, with IsNew marking categories and
        /// subcategories that matched no stored record; bbi_update_ItemClick uploads from these
        /// three lists.
        /// </summary>
        public List<JobCategoryDto> Categories { get; private set; } = new List<JobCategoryDto>();
        public List<JobSubCategoryDto> Subcategories { get; private set; } = new List<JobSubCategoryDto>();
        public List<BienBanDto> Files { get; private set; } = new List<BienBanDto>();

        /// <summary>
        /// Stored records supplied by the caller. Readers match names against them so that a
        /// matched folder keeps its stored id and is not marked new, and TreeFromListSource takes
        /// parent rows from the category and subcategory lists in whole-parent mode.
        /// </summary>
        public List<BienBanDto> _sourceFiles { get; private set; } = new List<BienBanDto>();
        public List<JobCategoryDto> _srcCategory = new List<JobCategoryDto>();
        public List<JobSubCategoryDto> _srcSubCategory = new List<JobSubCategoryDto>();
        /// <summary>
        /// At Category level this is the id of the target category, and at Subcategory level the id
        /// of the target subcategory; the readers look it up with Single, which throws if it is
        /// absent.
        /// </summary>
        private Guid? _parentId = null;

        /// <summary>
        /// Chooses which reader SelectFolder runs and which creation steps the update performs.
        /// </summary>
        private ImportFileLevel _level = ImportFileLevel.Root;
        private IBienBanService _bbService = ConfigUnity.Container.Resolve<IBienBanService>();
        private IJobCategoryService _cateService = ConfigUnity.Container.Resolve<IJobCategoryService>();
        private IJobSubCategoryService _subCateService = ConfigUnity.Container.Resolve<IJobSubCategoryService>();

        /// <summary>
        /// Passed to every service call and checked after the two creation calls; a cancellation
        /// surfaces as OperationCanceledException, which the update handler swallows.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        public uc_ImportFile(ImportFileLevel level, Guid? Id, Guid? PrjectId, Guid? ProcessId, List<JobCategoryDto> cates,
            List<JobSubCategoryDto> subCates, List<BienBanDto> Sourcefiles)
        {
            _level = level;
            _parentId = Id;
            _prjId = PrjectId;
            _prcId = ProcessId;
            _srcCategory = cates;
            _srcSubCategory = subCates;
            _sourceFiles = Sourcefiles;
            InitializeComponent();
            // Root level needs a project or process id for new categories. Without either one the
            // control shows an error and disposes itself without registering Load, so no folder
            // dialog opens.
            if (level == ImportFileLevel.Root && PrjectId == null && ProcessId == null)
            {
                MessageShower.ShowError("Khi chọn nhập từ thư mục gốc, bạn phải chọn dự án hoặc quy trình!");
                this.Dispose();
            }
            else
                EventRegister();
        }

        private void EventRegister()
        {
            // The folder dialog opens as soon as the control loads.
            this.Load += Uc_ImportFile_Load;
        }

        private void Uc_ImportFile_Load(object? sender, EventArgs e)
        {
            SelectFolder();
        }

        private void SelectFolder()
        {
            // Cancelling the dialog returns before anything is cleared, so the label, lists and
            // tree keep the previous reading.
            DialogResult folderSelected = folderBrowserDialog1.ShowDialog();
            if (folderSelected != DialogResult.OK)
                return;
            string selectedPath = folderBrowserDialog1.SelectedPath;
            this.linkLabel1.Text = selectedPath;
            // Whole-parent mode overrides the level: whatever level the control was opened with,
            // it reads only the folder's top-level Word files and hangs them under their stored
            // subcategories.
            if (ce_wholeParent.Checked)
            {
                var lstContent = GetFileOnly(selectedPath);
                tl_data.DataSource = lstContent;
            }
            else
            {
                switch (_level)
                {
                    case ImportFileLevel.Root:
                        var retListContent = GetDataForRoot(selectedPath);
                        tl_data.DataSource = retListContent;
                        break;
                    case ImportFileLevel.Category:
                        var resListContent = GetDataForCategory(selectedPath);
                        tl_data.DataSource = resListContent;
                        break;
                    case ImportFileLevel.Subcategory:
                        var subListContent = GetDataForSubCategory(selectedPath);
                        tl_data.DataSource = subListContent;
                        break;
                    case ImportFileLevel.FileOnly:
                        var fileListContent = GetFileOnly(selectedPath);
                        tl_data.DataSource = fileListContent;
                        break;
                }
            }
        }

        /// <summary>
        /// Expects selectedPath/category/subcategory/file. Each subfolder becomes a category and
        /// each of its subfolders a subcategory, and the files directly inside those become file
        /// rows; files lying directly in the chosen folder or in a category folder are not read.
        /// </summary>
        public List<BienBanDto> GetDataForRoot(string selectedPath)
        {
            try
            {
                // Clearing first makes each reading replace the previous one instead of adding to
                // it.
                Categories.Clear();
                Subcategories.Clear();
                Files.Clear();

                // A missing folder yields an empty list without any message.
                if (!Directory.Exists(selectedPath))
                {
                    return new List<BienBanDto>();
                }

                string[] categoryFolders = Directory.GetDirectories(selectedPath);
                foreach (string categoryFolder in categoryFolders)
                {
                    string categoryName = Path.GetFileName(categoryFolder);
                    // Stored names pass through RemoveInvalidChars and match the folder name
                    // ignoring case. A stored name longer than 190 characters also matches when it
                    // only starts with the folder name, e.g. a 200-character name and a folder
                    // named with its first 150 characters.
                    var cateInDb = _srcCategory.FirstOrDefault(c =>
                    {
                        string cName = c.Name.RemoveInvalidChars();
                        if (cName.Equals(categoryName, StringComparison.OrdinalIgnoreCase)) return true;
                        if (cName.Length > 190 && cName.StartsWith(categoryName, StringComparison.OrdinalIgnoreCase)) return true;
                        return false;
                    });
                    var category = new JobCategoryDto()
                    {
                        Id = Guid.NewGuid(),
                        Name = categoryName,
                        ProcessId = _prcId,
                        ProjectId = _prjId,
                        IsNew = true,
                    };
                    // Every category starts with a fresh Guid and IsNew set; a match swaps in the
                    // stored id and clears IsNew, so the upload does not create it.
                    if (cateInDb != null)
                    {
                        category.Id = cateInDb.Id;
                        category.IsNew = false;
                    }
                    this.Categories.Add(category);
                    if (Directory.Exists(categoryFolder))
                    {
                        string[] subcategoryFolders = Directory.GetDirectories(categoryFolder);
                        foreach (string subcategoryFolder in subcategoryFolders)
                        {
                            string subcategoryName = Path.GetFileName(subcategoryFolder);
                            var subInDb = _srcSubCategory.FirstOrDefault(sc =>
                            {
                                string scName = sc.Name.RemoveInvalidChars();
                                // Only subcategories under this category's id can match. An
                                // unmatched category has a fresh Guid that no stored subcategory
                                // carries, so all its subfolders come out new, and then none of
                                // their files find a stored record either.
                                if (sc.CategoryId == category.Id)
                                {
                                    if (scName.Equals(subcategoryName, StringComparison.OrdinalIgnoreCase)) return true;
                                    if (scName.Length > 190 && scName.StartsWith(subcategoryName, StringComparison.OrdinalIgnoreCase)) return true;
                                }
                                return false;
                            });
                            var subcategory = new JobSubCategoryDto()
                            {
                                Id = Guid.NewGuid(),
                                CategoryId = category.Id,
                                Name = subcategoryName,
                                CategoryName = categoryName,
                                IsNew = true
                            };
                            if (subInDb != null)
                            {
                                subcategory.Id = subInDb.Id;
                                subcategory.IsNew = false;
                            }
                            this.Subcategories.Add(subcategory);
                            if (Directory.Exists(subcategoryFolder))
                            {
                                // Every file in the subcategory folder is taken, of any extension;
                                // deeper subfolders are not read.
                                string[] files = Directory.GetFiles(subcategoryFolder);
                                foreach (string file in files)
                                {
                                    string fileName = Path.GetFileNameWithoutExtension(file);
                                    FileInfo fileInfo = new FileInfo(file);
                                    var bbInDb = _sourceFiles.FirstOrDefault(f =>
                                    {
                                        if (f.SubCategoryId == subcategory.Id)
                                        {
                                            string fName = f.Name.RemoveInvalidChars();
                                            if (fName.Equals(fileName, StringComparison.OrdinalIgnoreCase)) return true;
                                            if (fName.Length > 190 && fName.StartsWith(fileName, StringComparison.OrdinalIgnoreCase)) return true;
                                        }
                                        return false;
                                    });
                                    // A matched stored file supplies only its stored Name; the row
                                    // still gets a fresh Id and the ids from this reading's
                                    // category and subcategory.
                                    var bbData = new BienBanDto()
                                    {
                                        Id = Guid.NewGuid(),
                                        Name = bbInDb?.Name ?? fileName,
                                        CategoryId = category.Id,
                                        SubCategoryId = subcategory.Id,
                                        CategoryName = categoryName,
                                        SubCategoryName = subcategoryName,
                                        FilePath = file,
                                        FileSize = fileInfo.Length,
                                        ExtensionName = Path.GetExtension(file),
                                        ParentIdTreeList = subcategory.Id,
                                        LocalPath = file
                                    };
                                    Files.Add(bbData);
                                }
                            }
                        }
                    }
                }
                var ret = this.TreeFromListSource();
                return ret;
            }
            catch (Exception ex)
            {
                // Any I/O or lookup failure shows the message and returns an empty tree, but the
                // shared lists keep whatever was added before the failure.
                MessageBox.Show("Lỗi khi đọc dữ liệu từ thư mục gốc: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<BienBanDto>();
            }
        }
        /// <summary>
        /// Flattens everything into one BienBanDto list that the tree list nests by Id and
        /// ParentIdTreeList. Category rows leave ParentIdTreeList unset, subcategory rows point it
        /// at their category, and file rows already point it at their subcategory.
        /// </summary>
        private List<BienBanDto> TreeFromListSource()
        {
            // In whole-parent mode Categories and Subcategories are empty, so parent rows come
            // from the stored lists: only subcategories some file refers to, and only the
            // categories owning them. E.g. files A and B in stored subcategory S of stored
            // category C give rows C, S, A, B.
            if (ce_wholeParent.Checked)
            {
                var subCateIds = Files.Select(f => f.SubCategoryId).Distinct().ToList();
                var cateIds = _srcSubCategory.Where(sc => subCateIds.Contains(sc.Id)).Select(sc => sc.CategoryId).Distinct().ToList();

                var ret = _srcCategory
                    .Where(x => cateIds.Contains(x.Id))
                    .Select(c => new BienBanDto()
                    {
                        Id = c.Id,
                        Name = c.Name,
                    })
                    .ToList()
                    .Concat(_srcSubCategory
                    .Where(x => subCateIds.Contains(x.Id))
                    .Select(sc => new BienBanDto()
                    {
                        Id = sc.Id,
                        Name = sc.Name,
                        ParentIdTreeList = sc.CategoryId,
                    })
                    .ToList()
                    )
                    .Concat(Files)
                    .ToList();
                return ret;
            }
            // Otherwise every category and subcategory found in the reading is listed, including
            // those with no files.
            var source = Categories
                    .Select(c => new BienBanDto()
                    {
                        Id = c.Id,
                        Name = c.Name,
                    })
                    .ToList()
                    .Concat(Subcategories
                    .Select(sc => new BienBanDto()
                    {
                        Id = sc.Id,
                        Name = sc.Name,
                        ParentIdTreeList = sc.CategoryId,
                    })
                    .ToList()
                    )
                    .Concat(Files)
                    .ToList();
            return source;
        }
        /// <summary>
        /// Reads the chosen folder as the contents of one stored category. Each subfolder becomes a
        /// subcategory and its top-level .doc and .docx files become file rows; files directly in
        /// the chosen folder are not read.
        /// </summary>
        public List<BienBanDto> GetDataForCategory(string selectedPath)
        {
            try
            {
                Categories.Clear();
                Subcategories.Clear();
                Files.Clear();
                if (!Directory.Exists(selectedPath))
                {
                    return new List<BienBanDto>();
                }

                // Get data cho thư mục công việc
                var category = _srcCategory.Single(c => c.Id == this._parentId);
                // The stored category itself goes into Categories; because only Root level creates
                // categories, its IsNew value is not used by the upload here.
                Categories.Add(category);

                string[] subcategoryFolders = Directory.GetDirectories(selectedPath);
                foreach (string subcategoryFolder in subcategoryFolders)
                {
                    string subcategoryName = Path.GetFileName(subcategoryFolder);
                    var subcategory = new JobSubCategoryDto()
                    {
                        Id = Guid.NewGuid(),
                        CategoryId = category.Id,
                        Name = subcategoryName,
                        CategoryName = category.Name,
                        IsNew = true
                    };
                    // This match compares raw names with current-culture case-insensitivity,
                    // without RemoveInvalidChars or the 190-character prefix rule used at Root
                    // level.
                    var subInDb = _srcSubCategory.FirstOrDefault(x => (x.CategoryId == category.Id) && (String.Equals(subcategoryName, x.Name, StringComparison.CurrentCultureIgnoreCase)));
                    if (subInDb != null)
                    {
                        subcategory.Id = subInDb.Id;
                        subcategory.IsNew = false;
                    }
                    this.Subcategories.Add(subcategory);

                    if (Directory.Exists(subcategoryFolder))
                    {
                        // The pattern *.doc* also matches names such as report.docm, so the
                        // extension filter keeps only .doc and .docx, in any letter case.
                        string[] docFiles = Directory.GetFiles(subcategoryFolder, "*.doc*", SearchOption.TopDirectoryOnly)
                            .Where(f => Path.GetExtension(f).ToLower() == ".doc" ||
                                       Path.GetExtension(f).ToLower() == ".docx")
                            .ToArray();

                        foreach (string file in docFiles)
                        {
                            string fileName = Path.GetFileNameWithoutExtension(file);
                            FileInfo fileInfo = new FileInfo(file);

                            // Files are not matched against stored records here; each one gets a
                            // fresh Id and its file name as Name.
                            var bbData = new BienBanDto()
                            {
                                Id = Guid.NewGuid(),
                                Name = fileName,
                                CategoryId = category.Id,
                                SubCategoryId = subcategory.Id,
                                CategoryName = category.Name,
                                SubCategoryName = subcategoryName,
                                FilePath = file,
                                FileSize = fileInfo.Length,
                                ExtensionName = Path.GetExtension(file),
                                ParentIdTreeList = subcategory.Id,
                                LocalPath = file
                            };
                            Files.Add(bbData);
                        }
                    }
                }
                var ret = this.TreeFromListSource();
                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đọc dữ liệu từ thư mục danh mục: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<BienBanDto>();
            }
        }

        /// <summary>
        /// Reads the chosen folder as the contents of one stored subcategory, taking only its
        /// top-level .doc and .docx files.
        /// </summary>
        public List<BienBanDto> GetDataForSubCategory(string selectedPath)
        {
            try
            {
                Categories.Clear();
                Subcategories.Clear();
                Files.Clear();

                if (!Directory.Exists(selectedPath))
                {
                    return new List<BienBanDto>();
                }
                // Get data cho thư mục phân loại
                var subCategory = _srcSubCategory.Single(x => x.Id == this._parentId);
                // Single throws if the subcategory's category is missing from the stored list; the
                // general handler shows that error.
                var category = _srcCategory.Single(c => c.Id == subCategory.CategoryId);
                Categories.Add(category);
                this.Subcategories.Add(subCategory);
                string[] docFiles = Directory.GetFiles(selectedPath, "*.doc*", SearchOption.TopDirectoryOnly)
                    .Where(f => Path.GetExtension(f).ToLower() == ".doc" ||
                               Path.GetExtension(f).ToLower() == ".docx")
                    .ToArray();
                foreach (string file in docFiles)
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    FileInfo fileInfo = new FileInfo(file);

                    var bbData = new BienBanDto()
                    {
                        Id = Guid.NewGuid(),
                        Name = fileName,
                        CategoryId = category.Id,
                        SubCategoryId = subCategory.Id,
                        SubCategoryName = subCategory.Name,
                        FilePath = file,
                        FileSize = fileInfo.Length,
                        ExtensionName = Path.GetExtension(file),
                        ParentIdTreeList = subCategory.Id,
                        LocalPath = file
                    };
                    Files.Add(bbData);
                }
                // Returns the Files list itself rather than the output of TreeFromListSource, so
                // the data source holds only file rows; it is also the same list instance that the
                // next reading clears.
                var ret = Files;
                return ret;
            }
            catch (ObjectDisposedException)
            {
                // A disposed control or a cancellation yields an empty list with no message.
                return new();
            }
            catch (OperationCanceledException)
            {
                return new();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đọc dữ liệu từ thư mục phân loại: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<BienBanDto>();
            }
        }
        private void bienBanDtoBindingSource_DataSourceChanged(object? sender, EventArgs e)
        {
            // Opens every node so files are visible under their parents without clicking.
            this.tl_data.ExpandAll();
        }

        private void linkLabel1_LinkClicked(object? sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reopens the dialog so another folder can be chosen; the new reading replaces the old
            // one.
            SelectFolder();
        }

        private void tl_data_DataSourceChanged(object? sender, EventArgs e)
        {
            this.tl_data.ExpandAll();
        }

        private void bci_ForceReplace_CheckedChanged(object? sender, ItemClickEventArgs e)
        {
        }

        private void barCheckItem1_CheckedChanged(object? sender, ItemClickEventArgs e)
        {
            // Toggling whole-parent mode reopens the folder dialog to rebuild the tree in the new
            // mode; if that dialog is cancelled, the check state has changed but the previous
            // reading stays.
            SelectFolder();
        }

        /// <summary>
        /// Keeps only top-level Word files whose name equals a stored file's Name exactly, case
        /// included. Each kept row takes that record's category and subcategory ids and hangs under
        /// that subcategory; files with no stored match are dropped.
        /// </summary>
        public List<BienBanDto> GetFileOnly(string selectedPath)
        {
            try
            {
                Categories.Clear();
                Subcategories.Clear();
                Files.Clear();

                if (!Directory.Exists(selectedPath))
                {
                    return new List<BienBanDto>();
                }
                string[] docFiles = Directory.GetFiles(selectedPath, "*.doc*", SearchOption.TopDirectoryOnly)
                    .Where(f => Path.GetExtension(f).ToLower() == ".doc" || Path.GetExtension(f).ToLower() == ".docx")
                    .ToArray();
                foreach (string file in docFiles)
                {
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    FileInfo fileInfo = new FileInfo(file);
                    // SingleOrDefault throws when two stored files share the name; the general
                    // handler then shows the error and returns an empty list.
                    var bb = _sourceFiles.SingleOrDefault(x => x.Name == fileName);
                    if (bb == null) { continue; }
                    var bbData = new BienBanDto()
                    {
                        Id = Guid.NewGuid(),
                        Name = fileName,
                        CategoryId = bb.CategoryId,
                        SubCategoryId = bb.SubCategoryId,
                        SubCategoryName = bb.SubCategoryName,
                        FilePath = file,
                        FileSize = fileInfo.Length,
                        ExtensionName = Path.GetExtension(file),
                        ParentIdTreeList = bb.SubCategoryId,
                        LocalPath = file
                    };
                    Files.Add(bbData);
                }
                // Categories and Subcategories stay empty here, so outside whole-parent mode the
                // tree holds only file rows.
                var ret = TreeFromListSource();
                return ret;
            }
            catch (ObjectDisposedException)
            {
                return new();
            }
            catch (OperationCanceledException)
            {
                return new();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lỗi khi đọc dữ liệu từ thư mục phân loại: " + ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<BienBanDto>();
            }
        }

        private async void bbi_update_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Whole-parent mode always overwrites. Either check box sets ForceReplace on every
                // file row before the confirmation, and declining returns with the flag already
                // set.
                bool forceReplace = bci_ForceReplace.Checked || ce_wholeParent.Checked;
                foreach (var bb in this.Files)
                {
                    bb.ForceReplace = forceReplace;
                }
                if (forceReplace)
                {
                    var dr = MessageShower.ShowYesNoQuestion("Bạn có chắc chắc ghi đè các biên bản nếu đã tồn tại?");
                    if (dr != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }
                }
                // Only Root level creates categories. Only IsNew entries are sent, and after
                // success all are marked not new, so a retry after a later failure does not send
                // them again.
                if (this._level == ImportFileLevel.Root)
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật danh mục");
                    var retCate = await this._cateService.CreateMulti(this.Categories.Where(x => x.IsNew).ToList(), this._cts.Token);
                    this._cts.Token.ThrowIfCancellationRequested();

                    if (!retCate.MESSAGE_TYPECODE)
                    {
                        throw new Exception("Lỗi khi thêm danh mục công việc!");
                    }
                    this.Categories.ForEach(x => x.IsNew = false);
                }
                // Runs at every level except Subcategory; after GetFileOnly the list is empty.
                // Parents go first because subcategories carry category ids, and file rows
                // subcategory ids, assigned by this control.
                if (this._level != ImportFileLevel.Subcategory)
                {
                    WaitFormHelper.ShowWaitForm("Đang cập nhật danh mục con");
                    var retSubCate = await this._subCateService.CreateMulti(this.Subcategories.Where(x => x.IsNew).ToList(), this._cts.Token);
                    this._cts.Token.ThrowIfCancellationRequested();
                    if (!retSubCate.MESSAGE_TYPECODE)
                    {
                        throw new Exception("Lỗi khi thêm phân loại công việc!");
                    }
                    this.Subcategories.ForEach(x => x.IsNew = false);
                }
                var bbCount = this.Files.Count;
                var crCount = 0;
                int countExist = 0;
                // Files are sent one at a time with bytes read from LocalPath. A failure other
                // than status 1001, or an error reading a file, stops the loop through the
                // handlers below, and files sent before it stay sent.
                foreach (var bb in this.Files)
                {
                    WaitFormHelper.ShowWaitForm(($"Đang cập nhật biên bản: {++crCount}/{bbCount}"));
                    var bytes = File.ReadAllBytes(bb.LocalPath);

                    var retbb = await this._bbService.AddOrUpdateFile(bb, bytes, this._cts.Token);
                    
                    if (!retbb.MESSAGE_TYPECODE)
                    {
                        // Status 1001 is counted and skipped; the closing message reports that
                        // count as records that already existed and were not overwritten.
                        if (retbb.STATUS_CODE == 1001)
                        {
                            countExist++;
                            continue;
                        }
                        throw new Exception("Lỗi khi thêm/cập nhật biên bản: " + bb.Name + " - " + retbb.MESSAGE_SHOWINGCONTENT);
                    }
                }
                // When records were skipped the control stays open so the user can tick overwrite
                // and update again; only a run with none skipped sets the parent form's
                // DialogResult to OK and disposes the control.
                if (countExist > 0)
                {
                    MessageShower.ShowInformation("Cập nhật dữ liệu hoàn tất!\r\n."+
                        $"Có {countExist} biên bản đã tồn tại và không được ghi đè.\r\n"
                        + "Vui lòng Check chọn ghi đè nếu muốn ghi đè file cũ");
                }
                else
                {
                    MessageShower.ShowInformation("Cập nhật dữ liệu thành công!");
                    this.ParentForm.DialogResult = DialogResult.OK;
                    this.Dispose();
                }
            }
            catch (ObjectDisposedException)
            {
                // Disposal or cancellation ends the update silently; the finally block still runs.
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                MessageShower.ShowError(ex.Message);
            }
            finally
            {
                // Closes the wait form on every exit path, including the early return after a
                // declined confirmation.
                WaitFormHelper.CloseWaitForm();
            }
        }
    }
}
