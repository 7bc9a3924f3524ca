/*
 * Lets a user open an Excel workbook, map sheet columns (by letter) to contractor fields, pick a
 * row range, and then either create contractors in a project or update stored ones by Id. On load,
 * the form puts one column-name validation rule on every mapping box, fills a local cache of
 * contractor types, and opens the file picker. Loading a document or switching sheets resets the
 * row range to the sheet's used range. Auto-fill finds the header row by an "STT" cell and matches
 * header texts against the caller's header dictionary to fill in column letters. Reading walks the
 * chosen rows, resolves or creates each contractor type through the cache, merges stored
 * contractors in update mode, and sends the whole list in one batch call.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.DXErrorProvider;
using QLTN.Application.Dtos;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Entities;
using QLTN.Infrastructure.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Unity;
using PriviNix.ViewModels.SyncSqlite;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Helpers.CustomValidationRule;
using WF_SQLite.Interfaces;

namespace WF_SQLite
{
    public class XtraForm_ImportContractor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both services are resolved from
        /// the container as soon as the form object is created.
        /// </summary>
        private readonly IContractorService _ContractorService = ConfigUnity.Container.Resolve<IContractorService>();
        private readonly IContractorTypeService _ContractorTypeService = ConfigUnity.Container.Resolve<IContractorTypeService>();
        /// <summary>
        /// Maps a ContractorDto property name to the text box that holds its Excel column letter.
        /// It is replaced in Load, and AutoFillColumn writes through it, so header dictionary keys
        /// must equal these property names for a box to be filled.
        /// </summary>
        private Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        private Guid _prjId;
        private Guid? _contractId;
        /// <summary>
        /// Cache of contractor type Id to name, filled by GetContractorTypes and extended by
        /// GetContractorTypeId when it creates a type. Lookups are by exact, case-sensitive name.
        /// </summary>
        private Dictionary<Guid, string> _ContractorTypes;
        private bool _isReimport = false;
        /// <summary>
        /// Header dictionary from the caller. AutoFillColumn compares a header cell with both the
        /// key and the value, ignoring case, and uses the key to choose the text box.
        /// </summary>
        private Dictionary<string, string> _dicHeader;
        /// <summary>
        /// Passed to every service call and checked right after each await, so work that resumes
        /// after the form is gone ends in the cancellation or disposal catch blocks.
        /// </summary>
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// parentId becomes ProjectId on every imported contractor. isReimport switches bt_Ok_Click
        /// from batch create to update-by-Id. The Id column box is disabled in create mode because
        /// ids are generated there.
        /// </summary>
        public XtraForm_ImportContractor(Guid parentId, Dictionary<string, string> dic, bool isReimport)
        {
            _dicHeader = dic;
            _ContractorTypes = new Dictionary<Guid, string>();
            InitializeComponent();
            _prjId = parentId;
            _isReimport = isReimport;
            if (!_isReimport) txtId.Enabled = false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancel comes before Dispose so pending awaits see a cancelled token. After
                // Dispose, reading the token throws ObjectDisposedException, which the handlers
                // also catch.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }
        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Filter = @"Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog1.Title = "Chọn file Excel";
            // On Cancel nothing changes: the previous file, the row range and the column mappings
            // stay.
            var res = openFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                var fileName = openFileDialog1.FileName;
                link_file.Text = fileName;
                // Loading raises DocumentLoaded, which resets From/To rows to the used range of
                // the active sheet.
                spsheet_XemFile.LoadDocument(fileName);
                var wb = spsheet_XemFile.Document;
                var listValue = wb.Worksheets.Select(x => x.Name).ToArray();
            }
        }
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The code, name and type mappings must pass the column-name rule before anything
                // is read. A failure leaves the form as it is, with no wait form shown.
                if (dxValidationProvider.Validate(txt_MaHieu) && dxValidationProvider.Validate(txt_Ten) && dxValidationProvider.Validate(txt_Type))
                {

                    // Update mode also needs the Id column, because each row is matched to a
                    // stored contractor by the Guid in that column.
                    if (_isReimport && !dxValidationProvider.Validate(txtId))
                    {
                        MessageShower.ShowWarning("Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động");
                        return;
                    }
                    // Every path after this point closes the wait form, either after the batch
                    // call or in one of the catch blocks.
                    WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ");
                    // Counts only accepted rows, in sheet order. If rows 6, 7 and 8 are read and
                    // row 7 has no code, rows 6 and 8 get SortId 1 and 2.
                    var sortId = 0;
                    List<BienBanDto> cts = new List<BienBanDto>();
                    var wb = spsheet_XemFile.Document;
                    // Rows come from the sheet shown at click time, which need not be the first
                    // sheet of the workbook.
                    var ws = spsheet_XemFile.ActiveWorksheet;
                    var col_MaHieu = txt_MaHieu.Text;
                    var col_Ten = txt_Ten.Text;
                    var col_Type = txt_Type.Text;
                    var col_TaxCode = txt_TaxCode.Text;
                    var col_BusinessRegistationCertificate = txt_BusinessRegistationCertificate.Text;
                    var col_Signatory = txt_Signatory.Text;
                    var col_Representative = txt_Representative.Text;
                    var col_Location = txt_Location.Text;
                    var col_Position = txt_Position.Text;
                    var col_Email = txt_Email.Text;
                    var col_PhoneNumber = txt_PhoneNumber.Text;
                    var col_FaxNumber = txt_FaxNumber.Text;
                    var col_RepresntativeAccount = txt_RepresntativeAccount.Text;
                    var col_GhiChu = txt_Note.Text;
                    var col_BankName = txt_BankAccount.Text;
                    var col_BankBranch = txt_BankBranch.Text;
                    // Each optional mapping is validated once here. A box whose text fails the
                    // rule leaves that field null for every row; it does not stop the import.
                    var hasMaHieu = dxValidationProvider.Validate(txt_MaHieu);
                    var hasTen = dxValidationProvider.Validate(txt_Ten);
                    var hasType = dxValidationProvider.Validate(txt_Type);
                    var hasTaxCode = dxValidationProvider.Validate(txt_TaxCode);
                    var hasBusinessRegistationCertificate = dxValidationProvider.Validate(txt_BusinessRegistationCertificate);
                    var hasSignatory = dxValidationProvider.Validate(txt_Signatory);
                    var hasRepresentative = dxValidationProvider.Validate(txt_Representative);
                    var hasLocation = dxValidationProvider.Validate(txt_Location);
                    var hasPosition = dxValidationProvider.Validate(txt_Position);

                    var hasEmail = dxValidationProvider.Validate(txt_Email);
                    var hasPhoneNumber = dxValidationProvider.Validate(txt_PhoneNumber);
                    var hasFaxNumber = dxValidationProvider.Validate(txt_FaxNumber);
                    var hasRepresntativeAccount = dxValidationProvider.Validate(txt_RepresntativeAccount);
                    var hasNote = dxValidationProvider.Validate(txt_Note);
                    var hasBankName = dxValidationProvider.Validate(txt_BankAccount);
                    var hasBankBranch = dxValidationProvider.Validate(txt_BankBranch);
                    // Always false in create mode, whatever the Id box holds.
                    var hasId = _isReimport && dxValidationProvider.Validate(txtId);
                    var Contractors = new List<ContractorDto>();

                    // The numeric boxes hold 1-based sheet rows, while Rows takes 0-based indexes,
                    // hence the -1 on both ends. From 6 to 10 reads indexes 5 to 9 inclusive. If
                    // From is greater than To, the loop never runs and an empty list is sent.
                    for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                    {
                        var crRow = ws.Rows[i];
                        // Cells are addressed by the column letter typed in the box, for example
                        // "A".
                        var MaHieu = crRow[col_MaHieu].Value.ToString();
                        var Ten = crRow[col_Ten].Value.ToString();

                        // A row whose code cell reads as empty is skipped and gets no SortId, so
                        // blank lines inside the range do no harm.
                        if (string.IsNullOrEmpty(MaHieu))
                            continue;
                        var idInfile = Guid.NewGuid();
                        // In update mode, a row whose Id cell does not parse as a Guid is skipped
                        // silently rather than failing the batch.
                        if (_isReimport && hasId)
                        {
                            var idString = crRow[txtId.Text].Value.ToString();
                            var isId = Guid.TryParse(idString, out var id);
                            if (!isId) continue;
                            idInfile = id;
                        }
                        if (!hasType) continue;
                        // Unmapped fields are null, which the merge below drops. A mapped but
                        // blank cell gives an empty string, which is not a default value, so it
                        // overwrites the stored field.
                        string GhiChu = hasNote ? crRow[col_GhiChu].Value.ToString() : null;
                        string Type = hasType ? crRow[col_Type].Value.ToString() : null;
                        string TaxCode = hasTaxCode ? crRow[col_TaxCode].Value.ToString() : null;
                        string BusinessRegistationCertificate = hasBusinessRegistationCertificate ? crRow[col_BusinessRegistationCertificate].Value.ToString() : null;
                        string Signatory = hasSignatory ? crRow[col_Signatory].Value.ToString() : null;
                        string Representative = hasRepresentative ? crRow[col_Representative].Value.ToString() : null;
                        // Code is read from the same column checked above, so it is never empty at
                        // this point.
                        string Signer = hasMaHieu ? crRow[col_MaHieu].Value.ToString() : null;
                        string Location = hasLocation ? crRow[col_Location].Value.ToString() : null;
                        string Position = hasPosition ? crRow[col_Position].Value.ToString() : null;
                        string Email = hasEmail ? crRow[col_Email].Value.ToString() : null;
                        string PhoneNumber = hasPhoneNumber ? crRow[col_PhoneNumber].Value.ToString() : null;
                        string FaxNumber = hasFaxNumber ? crRow[col_FaxNumber].Value.ToString() : null;
                        string RepresntativeAccount = hasRepresntativeAccount ? crRow[col_RepresntativeAccount].Value.ToString() : null;
                        string BankName = hasBankName ? crRow[col_BankName].Value.ToString() : null;
                        string BankBranch = hasBankBranch ? crRow[col_BankBranch].Value.ToString() : null;


                        // Each new row gets a new Id here, an updated row the Id read from its
                        // file; ContractorTypeName carries the type as text, ContractorTypeId the
                        // type of that name (made when there is none).
                        var Contractor = new ContractorDto
                        {
                            Id = idInfile,
                            ProjectId = _prjId,
                            Code = Signer,
                            Name = Ten,
                            ContractorTypeName = Type,
                            ContractorTypeId = await GetContractorTypeId(Type),
                            Location = Location,
                            Representative = Representative,
                            Signatory = Signatory,
                            Email = Email,
                            PhoneNumber = PhoneNumber,
                            FaxNumber = FaxNumber,
                            Position = Position,
                            Note = GhiChu,
                            TaxCode = TaxCode,
                            RepresntativeAccount = RepresntativeAccount,
                            BusinessRegistationCertificate = BusinessRegistationCertificate,
                            BankName = BankName,
                            BankBranch = BankBranch
                        };
                        // Set after the row has passed every skip, so numbering has no gaps.
                        Contractor.SortId = ++sortId;
                        // An update starts from the stored contractor (as the cost update does): the file's
                        // cells are written over it, so what the file doesn't hold (members, machines,
                        // capacity, columns not chosen) stays.
                        var stored = _isReimport ? (await _ContractorService.GetById(idInfile, _cts.Token)).Dto : null;
                        // Null in create mode and whenever the lookup's Dto is null. In that case
                        // the row is sent with only the values built from the file.
                        if (stored != null)
                        {
                            // With DefaultValueHandling.Ignore, nulls, empty Guids and zeros are
                            // left out of the JSON, and PopulateObject writes only what remains
                            // onto stored. For example, an unmapped Email keeps the stored
                            // address, and a null ContractorTypeId keeps the stored type.
                            JsonConvert.PopulateObject(JsonConvert.SerializeObject(Contractor, new JsonSerializerSettings { DefaultValueHandling = DefaultValueHandling.Ignore }), stored);
                            // The list takes the stored instance, so the update carries the stored
                            // members that the file never touched.
                            Contractor = stored;
                        }
                        Contractors.Add(Contractor);
                    };
                    // The whole list goes out in one call. The result flag then decides whether to
                    // show an error or close the form.
                    if (!_isReimport)
                    {
                        var ret = await _ContractorService.CreateMulti(Contractors, _cts.Token);
                        // If the form was disposed during the call, this throws, and the matching
                        // catch closes the wait form without a message.
                        _cts.Token.ThrowIfCancellationRequested();
                        WaitFormHelper.CloseWaitForm();
                        // On failure the form stays open with the service's message, so the user
                        // can change the mapping or row range and read again.
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError($"Lỗi đọc vào:\r\n{ret.MESSAGE_SHOWINGCONTENT}");
                        }
                        else
                        {
                            MessageShower.ShowInformation("Cập nhật hoàn tất");
                            Close();
                        }
                    }
                    else
                    {
                        var ret = await _ContractorService.TryUpdateMulti(Contractors, _cts.Token);
                        _cts.Token.ThrowIfCancellationRequested();
                        WaitFormHelper.CloseWaitForm();
                        if (!ret.MESSAGE_TYPECODE)
                        {
                            MessageShower.ShowError($"Cập nhật không thành công! Đảm bảo biên bản đã được tải lại mới nhất{Environment.NewLine}{ret.MESSAGE_SHOWINGCONTENT}");
                        }
                        else
                        {
                            MessageShower.ShowInformation("Cập nhật hoàn tất");
                            Close();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // Disposal or cancellation means the form is closing, so no message is shown.
                WaitFormHelper.CloseWaitForm();
                return;
            }
            catch (OperationCanceledException)
            {
                WaitFormHelper.CloseWaitForm();
                return;
            }
            catch (Exception ex)
            {
                // Any other error aborts the whole batch before sending. Contractor types already
                // created by GetContractorTypeId in earlier rows remain.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message);
            }
        }
        private async void XtraForm_ImportContractor_Load(object sender, EventArgs e)
        {
            // The designer sets only Minimum, so Maximum keeps the NumericUpDown default. Raising
            // it lets the used-range handlers assign large row numbers without an
            // ArgumentOutOfRangeException.
            nud_TuDong.Maximum = nud_DenDong.Maximum = int.MaxValue;
            // Keys are ContractorDto property names, so the header dictionary passed to the
            // constructor must use the same keys for AutoFillColumn to reach a box.
            _dicTextBox = new Dictionary<string, DevExpress.XtraEditors.TextEdit>()
            {
                {nameof(ContractorDto.Id), txtId },
                {nameof(ContractorDto.Code), txt_MaHieu },
                {nameof(ContractorDto.Name), txt_Ten },
                {nameof(ContractorDto.ContractorTypeName), txt_Type },
                {nameof(ContractorDto.Location), txt_Location },
                {nameof(ContractorDto.Representative), txt_Representative },
                {nameof(ContractorDto.Signatory), txt_Signatory },
                {nameof(ContractorDto.Email), txt_Email },
                {nameof(ContractorDto.PhoneNumber), txt_PhoneNumber },
                {nameof(ContractorDto.Position), txt_Position },
                {nameof(ContractorDto.Note), txt_Note },
                {nameof(ContractorDto.RepresntativeAccount), txt_RepresntativeAccount },
                {nameof(ContractorDto.TaxCode), txt_TaxCode },
                {nameof(ContractorDto.BusinessRegistationCertificate), txt_BusinessRegistationCertificate },
                {nameof(ContractorDto.BankBranch), txt_BankBranch },
                {nameof(ContractorDto.BankName), txt_BankAccount },
                {nameof(ContractorDto.FaxNumber), txt_FaxNumber },
            };
            // Every box gets the same rule, optional ones included, because bt_Ok_Click uses
            // Validate on each box to decide whether that column is mapped.
            foreach (var txt in _dicTextBox.Values)
            {
                dxValidationProvider.SetValidationRule(txt, new CustomValidationTextEditColumnNameExcelRule
                {
                    ErrorText = "Nhập tên cột Excel phù hợp",
                    ErrorType = ErrorType.Critical
                });
            }
            // Types are loaded before the picker opens, so the cache is ready for the first
            // import. The picker handler uses neither sender nor args, so nulls are passed.
            await GetContractorTypes();
            link_file_LinkClicked(null, null);
        }
        private void spsheet_XemFile_ActiveSheetChanged(object sender, DevExpress.Spreadsheet.ActiveSheetChangedEventArgs e)
        {
            var ws = spsheet_XemFile.ActiveWorksheet;
            var range = ws.GetUsedRange();
            // Used-range indexes are 0-based while the boxes show sheet rows. A used range from
            // index 2 to 40 gives From 3 and To 41, which includes the header row until
            // AutoFillColumn moves From.
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }
        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            var ws = spsheet_XemFile.ActiveWorksheet;
            var range = ws.GetUsedRange();
            // Same reset as on sheet change, for a newly loaded file.
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        private void bt_HuongDan_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Điền mã cột tự động
        /// </summary>
        public void AutoFillColumn()
        {
            var wb = spsheet_XemFile.Document;
            var ws = wb.Worksheets.ActiveWorksheet;
            var range = ws.GetDataRange();
            // Only the first match is used as the header row.
            var cells = range.Search("STT", MyConstant.MySearchOptions);
            // RowIndex is 0-based, so +1 gives the sheet row of the "STT" header and +1 more gives
            // the first data row. "STT" at index 4 (sheet row 5) sets From to 6. With no "STT"
            // cell the header is row 1 and From is 2.
            nud_TuDong.Value = (cells.FirstOrDefault()?.RowIndex ?? 0) + 2;
            var row = ws.Rows[cells.FirstOrDefault()?.RowIndex ?? 0];
            // Scans each column of the data range. If two columns match the same key, the one
            // further right wins because it is written last.
            for (int ic = range.LeftColumnIndex; ic <= range.RightColumnIndex; ic++)
            {
                // Both sides are upper-cased, so a header "email" matches a dictionary entry
                // "Email".
                var value = row[ic].Value.ToString().ToUpper();
                if (_dicHeader.Any(x => x.Key.ToUpper() == value || x.Value.ToUpper() == value))
                {
                    KeyValuePair<string, string> item = _dicHeader.First(x => x.Key.ToUpper() == value || x.Value.ToUpper() == value);
                    // Header entries whose key is not in _dicTextBox are ignored. A matching box
                    // gets the column's letter heading, for example "C".
                    if (!item.Equals(default(KeyValuePair<string, string>)) && _dicTextBox.ContainsKey(item.Key))
                        _dicTextBox[item.Key].Text = ws.Columns[ic].Heading;
                }
            }
        }
        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            AutoFillColumn();
        }
        /// <summary>
        /// Fills the type cache from the full list on the server. Server failure and unexpected
        /// errors are shown and logged, disposal and cancellation end quietly, and the finally
        /// closes the wait form in every outcome.
        /// </summary>
        private async Task GetContractorTypes()
        {
            try
            {
                ResultMessage<List<ContractorTypeDto>> res = await _ContractorTypeService.GetAll(_cts.Token);
                _cts.Token.ThrowIfCancellationRequested();
                if (!res.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi lấy dữ liệu từ server");
                }
                // Add throws on a repeated Id. The general catch then reports it, and the cache
                // keeps the entries added before that point.
                res.Dto.ForEach(t => _ContractorTypes.Add(t.Id, t.Name));
            }
            catch (ObjectDisposedException) { }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // After disposal there is nothing to show the error on, so it is dropped.
                if (IsDisposed) return;
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err);
                Logging.Error(err, "GetContractorTypes");
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
        /// <summary>
        /// Kiểm tra và trả về Id của loại đối tượng, nếu không có thì tự tạo mới.
        /// </summary>
        /// <returns>Id của loại nhà thầu</returns>
        private async Task<Guid?> GetContractorTypeId(string name)
        {
            if (_ContractorTypes.All(t => t.Value != name))
            {
                // The Id is chosen locally so it can be cached and returned without reading it
                // back from the server.
                Guid id = Guid.NewGuid();
                var contractorType = new ContractorTypeDto
                {
                    Id = id,
                    Name = name,
                    Code = GetAcronym(name)
                };
                try
                {
                    // The new type's code is built from its name by GetAcronym, for example "nhà
                    // thầu phụ" gives "NTP".
                    ResultMessage<bool> res = await _ContractorTypeService.Create(contractorType, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();
                    if (!res.MESSAGE_TYPECODE)
                    {
                        throw new Exception("Lỗi lấy dữ liệu từ server");
                    }
                    // Cached only after a successful create, so later rows with the same name
                    // reuse this Id within one import.
                    _ContractorTypes[id] = name;
                }
                catch (ObjectDisposedException) { }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    // Once the form is disposed, null is returned.
                    if (IsDisposed) return null;
                    var err = CusLogHelper.GetLogStringFromException(ex);
                    MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err);
                    Logging.Error(err, "GetContractorTypeId");
                }
                finally
                {
                    WaitFormHelper.CloseWaitForm();
                }
                return id;
            }
            // The name is known here, so the Id of the first cached entry with that name is
            // returned.
            return _ContractorTypes.FirstOrDefault(t => t.Value == name).Key;
        }
        /// <summary>
        /// Upper-cases the first character of each word split on spaces, tabs and line breaks,
        /// using the current culture. "  a  b\tc " gives "ABC". Null or whitespace-only input gives
        /// an empty string.
        /// </summary>
        private string GetAcronym(string phrase)
        {
            if (string.IsNullOrWhiteSpace(phrase))
                return string.Empty;

            string[] words = phrase.Split(new[] { ' ', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder acronym = new StringBuilder();

            foreach (var word in words)
            {
                if (!string.IsNullOrEmpty(word))
                {
                    acronym.Append(Char.ToUpper(word[0]));
                }
            }

            return acronym.ToString();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container. It owns dxValidationProvider, which is created with it in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-built layout. Code and name default to columns "A" and "B", and the three
        /// required boxes share a yellow background. bt_Cancel carries DialogResult.Cancel, so it
        /// closes the form when shown as a dialog. Load, link click, OK, auto-fill and spreadsheet
        /// events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_BankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_BankBranch = new DevExpress.XtraEditors.TextEdit();
            this.txt_RepresntativeAccount = new DevExpress.XtraEditors.TextEdit();
            this.txt_FaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_PhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_Email = new DevExpress.XtraEditors.TextEdit();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txt_Type = new DevExpress.XtraEditors.TextEdit();
            this.txt_Representative = new DevExpress.XtraEditors.TextEdit();
            this.txt_Location = new DevExpress.XtraEditors.TextEdit();
            this.txt_TaxCode = new DevExpress.XtraEditors.TextEdit();
            this.bt_HuongDan = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Note = new DevExpress.XtraEditors.TextEdit();
            this.txt_Position = new DevExpress.XtraEditors.TextEdit();
            this.txt_Signatory = new DevExpress.XtraEditors.TextEdit();
            this.txt_BusinessRegistationCertificate = new DevExpress.XtraEditors.TextEdit();
            this.txt_Ten = new DevExpress.XtraEditors.TextEdit();
            this.nud_DenDong = new System.Windows.Forms.NumericUpDown();
            this.nud_TuDong = new System.Windows.Forms.NumericUpDown();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.txt_MaHieu = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spsheet_XemFile = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.spreadsheetFormulaBar1 = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RepresntativeAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Representative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Position.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Signatory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessRegistationCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_BankAccount);
            this.layoutControl1.Controls.Add(this.txt_BankBranch);
            this.layoutControl1.Controls.Add(this.txt_RepresntativeAccount);
            this.layoutControl1.Controls.Add(this.txt_FaxNumber);
            this.layoutControl1.Controls.Add(this.txt_PhoneNumber);
            this.layoutControl1.Controls.Add(this.txt_Email);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.txtId);
            this.layoutControl1.Controls.Add(this.txt_Type);
            this.layoutControl1.Controls.Add(this.txt_Representative);
            this.layoutControl1.Controls.Add(this.txt_Location);
            this.layoutControl1.Controls.Add(this.txt_TaxCode);
            this.layoutControl1.Controls.Add(this.bt_HuongDan);
            this.layoutControl1.Controls.Add(this.txt_Note);
            this.layoutControl1.Controls.Add(this.txt_Position);
            this.layoutControl1.Controls.Add(this.txt_Signatory);
            this.layoutControl1.Controls.Add(this.txt_BusinessRegistationCertificate);
            this.layoutControl1.Controls.Add(this.txt_Ten);
            this.layoutControl1.Controls.Add(this.nud_DenDong);
            this.layoutControl1.Controls.Add(this.nud_TuDong);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.link_file);
            this.layoutControl1.Controls.Add(this.txt_MaHieu);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(989, 537);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_BankAccount
            // 
            this.txt_BankAccount.EditValue = "";
            this.txt_BankAccount.Location = new System.Drawing.Point(482, 155);
            this.txt_BankAccount.Name = "txt_BankAccount";
            this.txt_BankAccount.Size = new System.Drawing.Size(50, 20);
            this.txt_BankAccount.StyleController = this.layoutControl1;
            this.txt_BankAccount.TabIndex = 40;
            // 
            // txt_BankBranch
            // 
            this.txt_BankBranch.EditValue = "";
            this.txt_BankBranch.Location = new System.Drawing.Point(128, 155);
            this.txt_BankBranch.Name = "txt_BankBranch";
            this.txt_BankBranch.Size = new System.Drawing.Size(59, 20);
            this.txt_BankBranch.StyleController = this.layoutControl1;
            this.txt_BankBranch.TabIndex = 39;
            // 
            // txt_RepresntativeAccount
            // 
            this.txt_RepresntativeAccount.EditValue = "";
            this.txt_RepresntativeAccount.Location = new System.Drawing.Point(305, 155);
            this.txt_RepresntativeAccount.Name = "txt_RepresntativeAccount";
            this.txt_RepresntativeAccount.Size = new System.Drawing.Size(59, 20);
            this.txt_RepresntativeAccount.StyleController = this.layoutControl1;
            this.txt_RepresntativeAccount.TabIndex = 38;
            // 
            // txt_FaxNumber
            // 
            this.txt_FaxNumber.EditValue = "";
            this.txt_FaxNumber.Location = new System.Drawing.Point(128, 179);
            this.txt_FaxNumber.Name = "txt_FaxNumber";
            this.txt_FaxNumber.Size = new System.Drawing.Size(236, 20);
            this.txt_FaxNumber.StyleController = this.layoutControl1;
            this.txt_FaxNumber.TabIndex = 37;
            // 
            // txt_PhoneNumber
            // 
            this.txt_PhoneNumber.EditValue = "";
            this.txt_PhoneNumber.Location = new System.Drawing.Point(128, 59);
            this.txt_PhoneNumber.Name = "txt_PhoneNumber";
            this.txt_PhoneNumber.Size = new System.Drawing.Size(59, 20);
            this.txt_PhoneNumber.StyleController = this.layoutControl1;
            this.txt_PhoneNumber.TabIndex = 36;
            // 
            // txt_Email
            // 
            this.txt_Email.EditValue = "";
            this.txt_Email.Location = new System.Drawing.Point(482, 107);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(50, 20);
            this.txt_Email.StyleController = this.layoutControl1;
            this.txt_Email.TabIndex = 35;
            // 
            // bt_AutoFill
            // 
            this.bt_AutoFill.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.bt_AutoFill.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AutoFill.Appearance.Options.UseBackColor = true;
            this.bt_AutoFill.Appearance.Options.UseFont = true;
            this.bt_AutoFill.ImageOptions.SvgImage = global::WF_SQLite.Properties.Resources.columnheaders;
            this.bt_AutoFill.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_AutoFill.Location = new System.Drawing.Point(481, 215);
            this.bt_AutoFill.Name = "bt_AutoFill";
            this.bt_AutoFill.Size = new System.Drawing.Size(372, 22);
            this.bt_AutoFill.StyleController = this.layoutControl1;
            this.bt_AutoFill.TabIndex = 34;
            this.bt_AutoFill.Text = "Điền cột tự động";
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(482, 131);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(50, 20);
            this.txtId.StyleController = this.layoutControl1;
            this.txtId.TabIndex = 33;
            // 
            // txt_Type
            // 
            this.txt_Type.Location = new System.Drawing.Point(482, 35);
            this.txt_Type.Name = "txt_Type";
            this.txt_Type.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_Type.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Type.Size = new System.Drawing.Size(42, 20);
            this.txt_Type.StyleController = this.layoutControl1;
            this.txt_Type.TabIndex = 30;
            // 
            // txt_Representative
            // 
            this.txt_Representative.Location = new System.Drawing.Point(482, 83);
            this.txt_Representative.Name = "txt_Representative";
            this.txt_Representative.Size = new System.Drawing.Size(50, 20);
            this.txt_Representative.StyleController = this.layoutControl1;
            this.txt_Representative.TabIndex = 29;
            // 
            // txt_Location
            // 
            this.txt_Location.Location = new System.Drawing.Point(305, 59);
            this.txt_Location.Name = "txt_Location";
            this.txt_Location.Size = new System.Drawing.Size(59, 20);
            this.txt_Location.StyleController = this.layoutControl1;
            this.txt_Location.TabIndex = 28;
            // 
            // txt_TaxCode
            // 
            this.txt_TaxCode.Location = new System.Drawing.Point(482, 59);
            this.txt_TaxCode.Name = "txt_TaxCode";
            this.txt_TaxCode.Size = new System.Drawing.Size(50, 20);
            this.txt_TaxCode.StyleController = this.layoutControl1;
            this.txt_TaxCode.TabIndex = 24;
            // 
            // bt_HuongDan
            // 
            this.bt_HuongDan.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.bt_HuongDan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_HuongDan.Appearance.Options.UseBackColor = true;
            this.bt_HuongDan.Appearance.Options.UseFont = true;
            this.bt_HuongDan.Location = new System.Drawing.Point(857, 215);
            this.bt_HuongDan.Name = "bt_HuongDan";
            this.bt_HuongDan.Size = new System.Drawing.Size(130, 22);
            this.bt_HuongDan.StyleController = this.layoutControl1;
            this.bt_HuongDan.TabIndex = 23;
            this.bt_HuongDan.Text = "Hướng dẫn";
            this.bt_HuongDan.Click += new System.EventHandler(this.bt_HuongDan_Click);
            // 
            // txt_Note
            // 
            this.txt_Note.EditValue = "";
            this.txt_Note.Location = new System.Drawing.Point(305, 107);
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.Size = new System.Drawing.Size(59, 20);
            this.txt_Note.StyleController = this.layoutControl1;
            this.txt_Note.TabIndex = 18;
            // 
            // txt_Position
            // 
            this.txt_Position.EditValue = "";
            this.txt_Position.Location = new System.Drawing.Point(128, 107);
            this.txt_Position.Name = "txt_Position";
            this.txt_Position.Size = new System.Drawing.Size(59, 20);
            this.txt_Position.StyleController = this.layoutControl1;
            this.txt_Position.TabIndex = 17;
            // 
            // txt_Signatory
            // 
            this.txt_Signatory.EditValue = "";
            this.txt_Signatory.Location = new System.Drawing.Point(305, 83);
            this.txt_Signatory.Name = "txt_Signatory";
            this.txt_Signatory.Size = new System.Drawing.Size(59, 20);
            this.txt_Signatory.StyleController = this.layoutControl1;
            this.txt_Signatory.TabIndex = 16;
            // 
            // txt_BusinessRegistationCertificate
            // 
            this.txt_BusinessRegistationCertificate.EditValue = "";
            this.txt_BusinessRegistationCertificate.Location = new System.Drawing.Point(128, 83);
            this.txt_BusinessRegistationCertificate.Name = "txt_BusinessRegistationCertificate";
            this.txt_BusinessRegistationCertificate.Size = new System.Drawing.Size(59, 20);
            this.txt_BusinessRegistationCertificate.StyleController = this.layoutControl1;
            this.txt_BusinessRegistationCertificate.TabIndex = 15;
            // 
            // txt_Ten
            // 
            this.txt_Ten.EditValue = "B";
            this.txt_Ten.Location = new System.Drawing.Point(305, 35);
            this.txt_Ten.Name = "txt_Ten";
            this.txt_Ten.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_Ten.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Ten.Size = new System.Drawing.Size(59, 20);
            this.txt_Ten.StyleController = this.layoutControl1;
            this.txt_Ten.TabIndex = 14;
            // 
            // nud_DenDong
            // 
            this.nud_DenDong.Location = new System.Drawing.Point(305, 131);
            this.nud_DenDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_DenDong.Name = "nud_DenDong";
            this.nud_DenDong.Size = new System.Drawing.Size(59, 21);
            this.nud_DenDong.TabIndex = 13;
            this.nud_DenDong.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nud_TuDong
            // 
            this.nud_TuDong.Location = new System.Drawing.Point(128, 131);
            this.nud_TuDong.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_TuDong.Name = "nud_TuDong";
            this.nud_TuDong.Size = new System.Drawing.Size(59, 21);
            this.nud_TuDong.TabIndex = 12;
            this.nud_TuDong.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseBackColor = true;
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(2, 513);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(109, 22);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 11;
            this.bt_Cancel.Text = "Hủy";
            // 
            // bt_Ok
            // 
            this.bt_Ok.Appearance.BackColor = System.Drawing.Color.Cyan;
            this.bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ok.Appearance.Options.UseBackColor = true;
            this.bt_Ok.Appearance.Options.UseFont = true;
            this.bt_Ok.Location = new System.Drawing.Point(2, 215);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(475, 22);
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // link_file
            // 
            this.link_file.Location = new System.Drawing.Point(548, 18);
            this.link_file.Name = "link_file";
            this.link_file.Size = new System.Drawing.Size(439, 20);
            this.link_file.TabIndex = 10;
            this.link_file.TabStop = true;
            this.link_file.Text = "Chọn file";
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // txt_MaHieu
            // 
            this.txt_MaHieu.EditValue = "A";
            this.txt_MaHieu.Location = new System.Drawing.Point(128, 35);
            this.txt_MaHieu.Name = "txt_MaHieu";
            this.txt_MaHieu.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_MaHieu.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MaHieu.Size = new System.Drawing.Size(59, 20);
            this.txt_MaHieu.StyleController = this.layoutControl1;
            this.txt_MaHieu.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spsheet_XemFile);
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.spreadsheetFormulaBar1);
            this.panelControl1.Location = new System.Drawing.Point(5, 244);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 262);
            this.panelControl1.TabIndex = 4;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(2, 36);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(975, 224);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.Text = "spreadsheetControl1";
            this.spsheet_XemFile.DocumentLoaded += new System.EventHandler(this.spsheet_XemFile_DocumentLoaded);
            this.spsheet_XemFile.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(2, 26);
            this.splitterControl1.MinSize = 20;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(975, 10);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // spreadsheetFormulaBar1
            // 
            this.spreadsheetFormulaBar1.AccessibleName = "Formula bar";
            this.spreadsheetFormulaBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.spreadsheetFormulaBar1.Location = new System.Drawing.Point(2, 2);
            this.spreadsheetFormulaBar1.MinimumSize = new System.Drawing.Size(0, 24);
            this.spreadsheetFormulaBar1.Name = "spreadsheetFormulaBar1";
            this.spreadsheetFormulaBar1.Size = new System.Drawing.Size(975, 24);
            this.spreadsheetFormulaBar1.SpreadsheetControl = this.spsheet_XemFile;
            this.spreadsheetFormulaBar1.TabIndex = 2;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(989, 537);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(989, 272);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem25,
            this.layoutControlItem20,
            this.lci2,
            this.layoutControlItem12,
            this.layoutControlItem2,
            this.layoutControlItem23,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem24,
            this.layoutControlItem22,
            this.layoutControlItem21,
            this.layoutControlItem17,
            this.layoutControlItem19});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(546, 213);
            this.layoutControlGroup1.Text = "Cài đặt thông số";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.nud_TuDong;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Từ dòng";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.nud_DenDong;
            this.layoutControlItem11.Location = new System.Drawing.Point(177, 96);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(147, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Đến dòng";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_Ten;
            this.layoutControlItem4.CustomizationFormText = "Tên nhà thầu";
            this.layoutControlItem4.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tên đơn vị thực hiện";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_BusinessRegistationCertificate;
            this.layoutControlItem6.CustomizationFormText = "Đăng kí doanh nghiệp";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Đăng kí kinh doanh";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_Note;
            this.layoutControlItem14.Location = new System.Drawing.Point(177, 72);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Ghi chú";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_Position;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Chức vụ";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txt_Representative;
            this.layoutControlItem25.Location = new System.Drawing.Point(354, 48);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem25.Text = "Người đại diện";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_TaxCode;
            this.layoutControlItem20.CustomizationFormText = "Mã số thuế";
            this.layoutControlItem20.Location = new System.Drawing.Point(354, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem20.Text = "Mã số thuế";
            // 
            // lci2
            // 
            this.lci2.Control = this.txt_Location;
            this.lci2.Location = new System.Drawing.Point(177, 24);
            this.lci2.Name = "lci2";
            this.lci2.Size = new System.Drawing.Size(177, 24);
            this.lci2.Text = "Địa chỉ";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_Signatory;
            this.layoutControlItem12.Location = new System.Drawing.Point(177, 48);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Người kí";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_MaHieu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "STT/Mã hiệu";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_Type;
            this.layoutControlItem23.CustomizationFormText = "Phân loại đơn vị";
            this.layoutControlItem23.Location = new System.Drawing.Point(354, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(160, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Phân loại đơn vị";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtId;
            this.layoutControlItem3.Location = new System.Drawing.Point(354, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem3.Text = "Id";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_Email;
            this.layoutControlItem16.Location = new System.Drawing.Point(354, 72);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(168, 24);
            this.layoutControlItem16.Text = "Email";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txt_BankAccount;
            this.layoutControlItem24.Location = new System.Drawing.Point(354, 120);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(168, 48);
            this.layoutControlItem24.Text = "Tên ngân hàng";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_BankBranch;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem22.Text = "Chi nhánh ngân hàng";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txt_RepresntativeAccount;
            this.layoutControlItem21.Location = new System.Drawing.Point(177, 120);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem21.Text = "Tài khoản";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_PhoneNumber;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem17.Text = "Số điện thoại";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txt_FaxNumber;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(354, 24);
            this.layoutControlItem19.Text = "Số Fax";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.link_file;
            this.layoutControlItem7.Location = new System.Drawing.Point(546, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(443, 40);
            this.layoutControlItem7.Text = "Đường dẫn file";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_Ok;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(479, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_Cancel;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 511);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(989, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(546, 40);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 125);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 125);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(443, 173);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.bt_HuongDan;
            this.layoutControlItem18.Location = new System.Drawing.Point(855, 213);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_AutoFill;
            this.layoutControlItem5.Location = new System.Drawing.Point(479, 213);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(376, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Ngày bắt đầu";
            // 
            // XtraForm_ImportContractor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 537);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_ImportContractor";
            this.Text = "Đọc mẫu công tác";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportContractor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BankBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RepresntativeAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Representative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Position.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Signatory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessRegistationCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaHieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Last sheet row to read, 1-based and inclusive.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_DenDong;
        /// <summary>
        /// First sheet row to read, 1-based. AutoFillColumn sets it to the row below the "STT"
        /// header.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nud_TuDong;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private System.Windows.Forms.LinkLabel link_file;
        private DevExpress.XtraEditors.TextEdit txt_MaHieu;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Serves both as the file preview and as the source of every cell that is read.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBar1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txt_Ten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txt_Note;
        private DevExpress.XtraEditors.TextEdit txt_Position;
        private DevExpress.XtraEditors.TextEdit txt_Signatory;
        private DevExpress.XtraEditors.TextEdit txt_BusinessRegistationCertificate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// Its Validate results decide which columns bt_Ok_Click reads and whether the import
        /// starts at all.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton bt_HuongDan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.TextEdit txt_TaxCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.TextEdit txt_Representative;
        private DevExpress.XtraEditors.TextEdit txt_Location;
        private DevExpress.XtraLayout.LayoutControlItem lci2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txt_Type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Enabled only in update mode, where it names the column holding each row's Guid.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txt_Email;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txt_RepresntativeAccount;
        private DevExpress.XtraEditors.TextEdit txt_FaxNumber;
        private DevExpress.XtraEditors.TextEdit txt_PhoneNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Holds the column for BankName, as mapped in Load and bt_Ok_Click.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_BankAccount;
        private DevExpress.XtraEditors.TextEdit txt_BankBranch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
    }
}
