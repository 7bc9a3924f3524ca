/*
 * Imports a table of bid packages from an Excel sheet, where each package field is read from a
 * column whose letter the user types in a text box. The form runs in one of two modes, set by the
 * constructor list: with null it creates new packages, and with a list it updates the matching
 * packages in that list by their Id. The Load handler registers each column box under a field key
 * and validation rule, then opens the file picker. Loading or switching sheets resets the row
 * range, and AutoFillColumn can fill the column boxes from header text. bt_Ok_Click reads the
 * chosen rows into BidPackageDto objects and sends them in one CreateMulti or UpdateMulti call.
 */
using QLTN.Application.Dtos;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Application.Models;
using QLTN.Domain.Constants;
using QLTN.Domain.Entities;
using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using WF_SQLite.Properties;
using Unity;

namespace WF_SQLite
{
    public partial class XtraForm_ImportBidPackage : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resolved from the Unity container when the form is constructed; used only for the final
        /// create or update call.
        /// </summary>
        private readonly IBidPackageService _bbService = ConfigUnity.Container.Resolve<IBidPackageService>();
        /// <summary>
        /// Maps field keys to header captions; AutoFillColumn matches a sheet header against either
        /// side of each entry. The constructor replaces this empty instance with the caller's
        /// dictionary.
        /// </summary>
        private readonly Dictionary<string, string> _dicHeader = new();
        /// <summary>
        /// Field key to column text box, filled in the Load handler so that AutoFillColumn can find
        /// the box for a matched header.
        /// </summary>
        private readonly Dictionary<string, DevExpress.XtraEditors.TextEdit> _dicTextBox = new();
        /// <summary>
        /// Shared by every awaited service call; Dispose cancels it so that a pending import stops
        /// once the form goes away.
        /// </summary>
        private readonly CancellationTokenSource _cts = new();
        private readonly Guid _prjId;
        /// <summary>
        /// Null means create mode. Otherwise, rows update these objects in place, and the whole
        /// list is what gets sent to UpdateMulti.
        /// </summary>
        private readonly List<BidPackageDto> _bienBans;

        /// <summary>
        /// dic supplies the header captions used by auto-fill. The mode is fixed by whether
        /// bienBans is null.
        /// </summary>
        public XtraForm_ImportBidPackage(Guid prjId, List<BidPackageDto> bienBans, Dictionary<string, string> dic)
        {
            _prjId = prjId;
            _dicHeader = dic;
            _bienBans = bienBans;
            InitializeComponent();

            // In create mode no Id column is read, so the Id box is disabled.
            if(bienBans == null)
                txt_Id.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cancelling before Dispose lets an awaiting bt_Ok_Click end through its
                // OperationCanceledException handler, which only closes the wait form.
                _cts.Cancel();
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also called directly from the Load handler with null arguments; neither argument is
        /// used.
        /// </summary>
        private void link_file_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            openFileDialog1.Title = "Chọn file Excel";
            DialogResult result = openFileDialog1.ShowDialog();

            // Cancelling the dialog leaves the link text and any already loaded document
            // unchanged.
            if (result == DialogResult.OK)
            {
                string fileName = openFileDialog1.FileName;
                // Shows the chosen path. The following LoadDocument raises DocumentLoaded, which
                // resets the row range.
                link_file.Text = fileName;

                // Mở file trong spreadsheetControl1
                spsheet_XemFile.LoadDocument(fileName); // Tải file vào SpreadsheetControl
            }
        }

        /// <summary>
        /// Fills the column boxes from the active sheet's header row. It finds that row by
        /// searching for the text "STT", then, for each column whose header matches a _dicHeader
        /// entry, writes that column's letter into the box for the entry's key.
        /// </summary>
        public void AutoFillColumn()
        {
            var wb = spsheet_XemFile.Document;
            var ws = wb.Worksheets.ActiveWorksheet;
            // GetDataRange bounds both the search for the header row and the column loop.
            var range = ws.GetDataRange();

            // Find column STT and name
            var cellRanges = range.Search("STT", MyConstant.MySearchOptions);
            // The header row is the row of the first "STT" hit; with no hit, row 0, the sheet's
            // first row, is used.
            Row headerRow = ws.Rows[cellRanges.FirstOrDefault()?.RowIndex ?? 0];

            for (int c = range.LeftColumnIndex; c <= range.RightColumnIndex; c++)
            {
                // A header is compared as cell text, so it has to equal the dictionary key or
                // caption exactly, including case and spacing.
                string header = headerRow[c].Value.ToString();
                // SingleOrDefault throws when two entries match the same header text; with no
                // match it returns the default pair, with a null key and value.
                var dicRs = _dicHeader.SingleOrDefault(x => x.Key == header || x.Value == header);
                // Comparing against the default pair is how "no entry matched" is detected; those
                // columns are left alone.
                if (!dicRs.Equals(default(KeyValuePair<string, string>)))
                {
                    // Only keys registered in _dicTextBox get a box. Example: if an entry's
                    // caption sits in the header cell of column C, that entry's box gets the text
                    // "C".
                    if (_dicTextBox.ContainsKey(dicRs.Key))
                        _dicTextBox[dicRs.Key].Text = ws.Columns[c].Heading;
                }
            }
        }

        /// <summary>
        /// Reads rows nud_TuDong through nud_DenDong (1-based) of the active sheet into
        /// BidPackageDto objects, then creates or updates them in one service call. Any exception
        /// other than cancellation or disposal closes the wait form and is shown as an error
        /// message.
        /// </summary>
        private async void bt_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Kiểm tra validate
                if (_bienBans == null && (!dxValidationProvider.Validate(txt_STT) || !dxValidationProvider.Validate(txt_Name)))
                    return;
                // In update mode, rows are tied to existing packages only through the Id column,
                // so a valid Id box is required before anything is read. In create mode, STT and
                // Name are required instead, and that case returns without a message.
                if ((_bienBans != null && !dxValidationProvider.Validate(txt_Id)))
                {
                    MessageShower.ShowWarning("Vui lòng chọn file có trường dữ liệu Id -> sau đó bấm chọn điền cột tự động");
                    return;
                }

                // Every path after this point closes the wait form, either after the service call
                // or in one of the catch blocks.
                WaitFormHelper.ShowWaitForm("Đang đọc dữ liệu", "Vui lòng chờ", null);

                List<BidPackageDto> bienBanList = new();
                // The bidding types are loaded once per import and used below to turn each row's
                // type name into BiddingTypeId; Dto may be null, which the lookup allows for.
                var types = (await ConfigUnity.Container.Resolve<IBiddingTypeService>().GetAll(_cts.Token)).Dto;

                // Always the active sheet: changing sheets after setting the row range moves the
                // read to another sheet, though ActiveSheetChanged resets the range.
                Worksheet ws = spsheet_XemFile.ActiveWorksheet;

                // Each box holds a column letter; Row accepts that letter as an indexer, so
                // crRow["C"] is the cell in column C of that row.
                string col_STT = txt_STT.Text;
                string col_Id = txt_Id.Text;
                string col_Code = txt_Code.Text;
                string col_Name = txt_Name.Text;
                string col_Type = txt_Type.Text;
                string col_Value = txt_Value.Text;
                string col_FinalSettlementValue = txt_FinalSettlementValue.Text;
                string col_JointVentureContractorName = txt_JointVentureContractorName.Text;
                string col_ContractDetails = txt_ContractDetails.Text;
                string col_ContractValue = txt_ContractValue.Text;
                string col_LegalDetails = txt_LegalDetails.Text;
                string col_CapitalSource = txt_CapitalSource.Text;
                string col_FormsOfContractorSelection = txt_FormsOfContractorSelection.Text;
                string col_MethodOfContractorSelection = txt_MethodOfContractorSelection.Text;
                string col_TimeForOganizingContractorSelection = txt_TimeForOganizingContractorSelection.Text;
                string col_NumberOfYearForOganizingContractorSelection = txt_NumberOfYearForOganizingContractorSelection.Text;
                string col_NumberOfMonthForOganizingContractorSelection = txt_NumberOfMonthForOganizingContractorSelection.Text;
                string col_NumberOfDateForOganizingContractorSelection = txt_NumberOfDateForOganizingContractorSelection.Text;
                string col_ContractType = txt_ContractType.Text;
                string col_ContractForm = txt_ContractForm.Text;
                string col_ExecutionTime = txt_ExecutionTime.Text;
                string col_AdditionalPurchaseOption = txt_AdditionalPurchaseOption.Text;
                string col_MonitoringOfBiddingActivities = txt_MonitoringOfBiddingActivities.Text;
                string col_ContractName = txt_ContractName.Text;
                string col_InvestmentObjective = txt_InvestmentObjective.Text;
                string col_InvestmentContent = txt_InvestmentContent.Text;
                string col_CostTypeName = txt_CostTypeName.Text;
                string col_Note = txt_Note.Text;
                string col_Progress = txt_Progress.Text;
                string col_BidOpeningDate = txt_BidOpeningDate.Text;
                string col_BidClosingDate = txt_BidClosingDate.Text;

                // Each flag is the box's result under the column-name rule from the Load handler.
                // A field whose box fails the rule is not read and keeps its default: an empty
                // string, 0 or null.
                bool hasSTT = dxValidationProvider.Validate(txt_STT);
                bool hasId = dxValidationProvider.Validate(txt_Id);
                bool hasCode = dxValidationProvider.Validate(txt_Code);
                bool hasName = dxValidationProvider.Validate(txt_Name);
                bool hasType = dxValidationProvider.Validate(txt_Type);
                bool hasValue = dxValidationProvider.Validate(txt_Value);
                bool hasFinalSettlementValue = dxValidationProvider.Validate(txt_FinalSettlementValue);
                bool hasJointVentureContractorName = dxValidationProvider.Validate(txt_JointVentureContractorName);
                bool hasContractDetails = dxValidationProvider.Validate(txt_ContractDetails);
                bool hasContractValue = dxValidationProvider.Validate(txt_ContractValue);
                bool hasLegalDetails = dxValidationProvider.Validate(txt_LegalDetails);
                bool hasCapitalSource = dxValidationProvider.Validate(txt_CapitalSource);
                bool hasFormsOfContractorSelection = dxValidationProvider.Validate(txt_FormsOfContractorSelection);
                bool hasMethodOfContractorSelection = dxValidationProvider.Validate(txt_MethodOfContractorSelection);
                bool hasTimeForOganizingContractorSelection = dxValidationProvider.Validate(txt_TimeForOganizingContractorSelection);
                bool hasNumberOfYearForOganizingContractorSelection = dxValidationProvider.Validate(txt_NumberOfYearForOganizingContractorSelection);
                bool hasNumberOfMonthForOganizingContractorSelection = dxValidationProvider.Validate(txt_NumberOfMonthForOganizingContractorSelection);
                bool hasNumberOfDateForOganizingContractorSelection = dxValidationProvider.Validate(txt_NumberOfDateForOganizingContractorSelection);
                bool hasContractType = dxValidationProvider.Validate(txt_ContractType);
                bool hasContractForm = dxValidationProvider.Validate(txt_ContractForm);
                bool hasExecutionTime = dxValidationProvider.Validate(txt_ExecutionTime);
                bool hasAdditionalPurchaseOption = dxValidationProvider.Validate(txt_AdditionalPurchaseOption);
                bool hasMonitoringOfBiddingActivities = dxValidationProvider.Validate(txt_MonitoringOfBiddingActivities);
                bool hasContractName = dxValidationProvider.Validate(txt_ContractName);
                bool hasInvestmentObjective = dxValidationProvider.Validate(txt_InvestmentObjective);
                bool hasInvestmentContent = dxValidationProvider.Validate(txt_InvestmentContent);
                bool hasCostTypeName = dxValidationProvider.Validate(txt_CostTypeName);
                bool hasNote = dxValidationProvider.Validate(txt_Note);
                bool hasProgress = dxValidationProvider.Validate(txt_Progress);
                bool hasBidOpeningDate = dxValidationProvider.Validate(txt_BidOpeningDate);
                bool hasBidClosingDate = dxValidationProvider.Validate(txt_BidClosingDate);


                // Counts only the packages created in this run, giving SortId 1, 2, 3 in sheet
                // order.
                int countCVC = 0;
                
                // The spinners are 1-based and Rows is 0-based. Example: from 5 to 20 reads
                // indexes 4 through 19 inclusive; when the start is greater than the end, no row
                // is read.
                for (int i = (int)nud_TuDong.Value - 1; i <= (int)nud_DenDong.Value - 1; i++)
                {
                    // A row is skipped, not reported, whenever it fails one of the checks below.
                    Row crRow = ws.Rows[i];

                    // STT and Name are read without checking their flags; in update mode their
                    // boxes may not have passed validation.
                    string STT = crRow[col_STT].Value.ToString();
                    string Ten = crRow[col_Name].Value.ToString();
                    // Nếu không thỏa mãn => Ghi chú, Tiêu đề, phần ..., tên đơn vị, ... => bỏ qua nhập liệu
                    if (!int.TryParse(STT, out _) || string.IsNullOrEmpty(Ten))
                        continue;

                    // Nếu thêm STT không là số => loại bỏ những dòng tiêu đề
                    // Trường hợp cập nhật => kiểm tra id đúng định dạng Guid hay không
                    Guid? idInfile = null;
                    // Create mode needs only the integer STT already checked above; update mode
                    // must also find a valid Guid in the Id column.
                    if (_bienBans == null)
                    {
                        if (!int.TryParse(STT, out int pSTT)) continue;
                    }
                    else
                    {
                        // A cell that does not parse as a Guid skips the row, so an edited or
                        // blank Id leaves that package untouched.
                        var idString = crRow[txt_Id.Text].Value.ToString();
                        if (!Guid.TryParse(idString, out Guid id))
                            continue; //=> Kiểm tra Id trước khi tiến hành nhập liệu => tránh lỗi không thêm được vào thành phần hoặc bỏ qua
                        else idInfile = id;
                    }

                    // Mặc định 
                    string Code = hasCode ? crRow[col_Code].Value.ToString() : "";
                    string Name = hasName ? crRow[col_Name].Value.ToString() : "";
                    string Type = hasType ? crRow[col_Type].Value.ToString() : "";
                    // Numeric, date and count fields start empty or zero and are set only when
                    // their cell text parses.
                    double Value = 0;
                    double FinalSettlementValue = 0;
                    string JointVentureContractorName = hasJointVentureContractorName ? crRow[col_JointVentureContractorName].Value.ToString() : "";
                    string ContractDetails = hasContractDetails ? crRow[col_ContractDetails].Value.ToString() : "";
                    double ContractValue = 0;
                    string LegalDetails = hasLegalDetails ? crRow[col_LegalDetails].Value.ToString() : "";
                    string CapitalSource = hasCapitalSource ? crRow[col_CapitalSource].Value.ToString() : "";
                    string FormsOfContractorSelection = hasFormsOfContractorSelection ? crRow[col_FormsOfContractorSelection].Value.ToString() : "";
                    string MethodOfContractorSelection = hasMethodOfContractorSelection ? crRow[col_MethodOfContractorSelection].Value.ToString() : "";
                    // Nullable, so an unreadable or empty cell stores null rather than a made-up
                    // date or count.
                    DateTime? TimeForOganizingContractorSelection = null;
                    uint? NumberOfYearForOganizingContractorSelection = null;
                    uint? NumberOfMonthForOganizingContractorSelection = null;
                    uint? NumberOfDateForOganizingContractorSelection = null;
                    string ContractType = hasContractType ? crRow[col_ContractType].Value.ToString() : "";
                    string ContractForm = hasContractForm ? crRow[col_ContractForm].Value.ToString() : "";
                    int? ExecutionTime = null;
                    string AdditionalPurchaseOption = hasAdditionalPurchaseOption ? crRow[col_AdditionalPurchaseOption].Value.ToString() : "";
                    string MonitoringOfBiddingActivities = hasMonitoringOfBiddingActivities ? crRow[col_MonitoringOfBiddingActivities].Value.ToString() : "";
                    string ContractName = hasContractName ? crRow[col_ContractName].Value.ToString() : "";
                    string InvestmentObjective = hasInvestmentObjective ? crRow[col_InvestmentObjective].Value.ToString() : "";
                    string InvestmentContent = hasInvestmentContent ? crRow[col_InvestmentContent].Value.ToString() : "";
                    string CostTypeName = hasCostTypeName ? crRow[col_CostTypeName].Value.ToString() : "";
                    string Note = hasNote ? crRow[col_Note].Value.ToString() : "";
                    double Progress = 0;
                    DateTime? BidOpeningDate = null;
                    DateTime? BidClosingDate = null;


                    // DateTime.TryParse uses the current culture, so a date string is read in the
                    // machine's date order.
                    if (hasTimeForOganizingContractorSelection && DateTime.TryParse(crRow[col_TimeForOganizingContractorSelection].Value.ToString(), out DateTime valTimeForOganizingContractorSelection))
                    {
                        TimeForOganizingContractorSelection = valTimeForOganizingContractorSelection;
                    }

                    if (hasBidOpeningDate && DateTime.TryParse(crRow[col_BidOpeningDate].Value.ToString(), out DateTime valBidOpeningDate))
                    {
                        BidOpeningDate = valBidOpeningDate;
                    }

                    if (hasBidClosingDate && DateTime.TryParse(crRow[col_BidClosingDate].Value.ToString(), out DateTime valBidClosingDate))
                    {
                        BidClosingDate = valBidClosingDate;
                    }

                    // uint.TryParse accepts only non-negative whole numbers: "12" gives 12, while
                    // "-1" or "2.5" leaves the value null.
                    if (hasNumberOfYearForOganizingContractorSelection && uint.TryParse(crRow[col_NumberOfYearForOganizingContractorSelection].Value.ToString(), out uint valNumberOfYearForOganizingContractorSelection))
                    {
                        NumberOfYearForOganizingContractorSelection = valNumberOfYearForOganizingContractorSelection;
                    }

                    if (hasNumberOfMonthForOganizingContractorSelection && uint.TryParse(crRow[col_NumberOfMonthForOganizingContractorSelection].Value.ToString(), out uint valNumberOfMonthForOganizingContractorSelection))
                    {
                        NumberOfMonthForOganizingContractorSelection = valNumberOfMonthForOganizingContractorSelection;
                    }

                    if (hasNumberOfDateForOganizingContractorSelection && uint.TryParse(crRow[col_NumberOfDateForOganizingContractorSelection].Value.ToString(), out uint valNumberOfDateForOganizingContractorSelection))
                    {
                        NumberOfDateForOganizingContractorSelection = valNumberOfDateForOganizingContractorSelection;
                    }

                    // Signed int parsing: "-3" is accepted, while "4.5" leaves ExecutionTime null.
                    if (hasExecutionTime && int.TryParse(crRow[col_ExecutionTime].Value.ToString(), out int valExecutionTime))
                    {
                        ExecutionTime = valExecutionTime;
                    }

                    // Value, FinalSettlementValue, ContractValue and Progress use double.TryParse
                    // with the current culture; text that fails stays 0.
                    if (hasValue && double.TryParse(crRow[col_Value].Value.ToString(), out var valValue))
                    {
                        Value = valValue;
                    }

                    if (hasFinalSettlementValue && double.TryParse(crRow[col_FinalSettlementValue].Value.ToString(), out var valFinalSettlementValue))
                    {
                        FinalSettlementValue = valFinalSettlementValue;
                    }

                    if (hasContractValue && double.TryParse(crRow[col_ContractValue].Value.ToString(), out var valContractValue))
                    {
                        ContractValue = valContractValue;
                    }

                    if (hasProgress && double.TryParse(crRow[col_Progress].Value.ToString(), out var valProgress))
                    {
                        Progress = valProgress;
                    }


                    // Create mode builds a new object; update mode mutates the matching object in
                    // _bienBans, so the assignments below change the caller's list directly.
                    BidPackageDto newCt;
                    if (_bienBans == null)
                    {
                        // Added to the list before its fields are set; it is the same reference,
                        // so later assignments still reach the list.
                        newCt = new();
                        bienBanList.Add(newCt);
                        newCt.Id = Guid.NewGuid();
                        newCt.ProjectId = _prjId;
                        // Pre-increment, so the first created row gets SortId 1.
                        newCt.SortId = ++countCVC;
                    }
                    else
                    {
                        // An Id that parses but is not in the list skips the row. SingleOrDefault
                        // also throws if the list holds that Id more than once.
                        newCt = _bienBans.SingleOrDefault(x => x.Id == idInfile);
                        if (newCt == null) continue; // Nếu như id xảy ra lỗi => bỏ qua dòng
                    }
                        
                    newCt.Code = Code;
                    newCt.Name = Name;
                    newCt.BiddingTypeName = Type;
                    // Exact, case-sensitive name match; a type name not found among the loaded
                    // types gives a null BiddingTypeId while BiddingTypeName still keeps the text.
                    newCt.BiddingTypeId = types?.FirstOrDefault(t => t.Name == Type)?.Id;
                    newCt.Value = Value;
                    newCt.FinalSettlementValue = FinalSettlementValue;
                    newCt.JointVentureContractorName = JointVentureContractorName;
                    newCt.ContractDetails = ContractDetails;
                    newCt.ContractValue = ContractValue;
                    newCt.LegalDetails = LegalDetails;
                    newCt.CapitalSource = CapitalSource;
                    newCt.FormsOfContractorSelection = FormsOfContractorSelection;
                    newCt.MethodOfContractorSelection = MethodOfContractorSelection;
                    newCt.TimeForOganizingContractorSelection = TimeForOganizingContractorSelection;
                    newCt.NumberOfYearForOganizingContractorSelection = NumberOfYearForOganizingContractorSelection;
                    newCt.NumberOfMonthForOganizingContractorSelection = NumberOfMonthForOganizingContractorSelection;
                    newCt.NumberOfDateForOganizingContractorSelection = NumberOfDateForOganizingContractorSelection;
                    newCt.ContractType = ContractType;
                    newCt.ContractForm = ContractForm;
                    newCt.ExecutionTime = ExecutionTime;
                    newCt.AdditionalPurchaseOption = AdditionalPurchaseOption;
                    newCt.MonitoringOfBiddingActivities = MonitoringOfBiddingActivities;
                    newCt.ContractName = ContractName;
                    newCt.InvestmentObjective = InvestmentObjective;
                    newCt.InvestmentContent = InvestmentContent;
                    newCt.CostTypeName = CostTypeName;
                    newCt.Note = Note;
                    newCt.Progress = Progress;
                    newCt.BidOpeningDate = BidOpeningDate;
                    newCt.BidClosingDate = BidClosingDate;
                    // A new package's closing date (or days) follows from the dates and days just read.
                    if (_bienBans == null) newCt.RecalcBid();

                }

                // Update mode sends the entire _bienBans list, including packages whose rows were
                // skipped, in their current state.
                if (_bienBans != null)
                {
                    // The outcome is read from ret.MESSAGE_TYPECODE; false shows
                    // MESSAGE_SHOWINGCONTENT and leaves the form open so the user can retry.
                    ResultMessage<bool> ret = await _bbService.UpdateMulti(_bienBans, _cts.Token);
                    // If the form was disposed during the await, this throws before any UI is
                    // touched, and the handler only closes the wait form.
                    _cts.Token.ThrowIfCancellationRequested();

                    WaitFormHelper.CloseWaitForm();

                    // The wait form is closed before any message box so that the message is not
                    // hidden behind it.
                    if (!ret.MESSAGE_TYPECODE)
                        MessageShower.ShowError($"Cập nhật không thành công! Đảm bảo biên bản đã được tại lại mới nhất\r\n{ret.MESSAGE_SHOWINGCONTENT}", "Cảnh báo lỗi");
                    else
                    {
                        MessageShower.ShowInformation("Cập nhật hoàn tất");
                        this.Close();
                    }
                }
                else
                {
                    // bienBanList may be empty when no row passed the checks; it is still sent to
                    // CreateMulti.
                    ResultMessage<bool> ret = await _bbService.CreateMulti(bienBanList, _cts.Token);
                    _cts.Token.ThrowIfCancellationRequested();

                    WaitFormHelper.CloseWaitForm();

                    // The form closes only on success; on failure it stays open with the same
                    // settings.
                    if (!ret.MESSAGE_TYPECODE)
                        MessageShower.ShowError($"Đọc vào không thành công!\r\n{ret.MESSAGE_SHOWINGCONTENT}", "Cảnh báo lỗi");
                    else
                    {
                        MessageShower.ShowInformation("Đọc vào hoàn tất");
                        this.Close();
                    }
                }


            }
            catch (ObjectDisposedException) { WaitFormHelper.CloseWaitForm(); }
            catch (OperationCanceledException) { WaitFormHelper.CloseWaitForm(); }
            catch (Exception ex)
            {
                // The wait form is closed first so that the error box is not covered by it.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi: " + ex.Message, "Cảnh báo lỗi");
            }
        }

        /// <summary>
        /// Must run before the first file is loaded: it raises the spinner maxima, registers the
        /// field boxes, sets their rules and only then opens the file picker.
        /// </summary>
        private void XtraForm_ImportBidPackage_Load(object sender, EventArgs e)
        {
            // NumericUpDown defaults to a maximum of 100, and setting Value above it throws;
            // raising the maxima first lets the document handlers set row numbers from large
            // sheets.
            nud_TuDong.Maximum = int.MaxValue;
            nud_DenDong.Maximum = int.MaxValue;

            // The keys are the field names that AutoFillColumn looks up through matches in
            // _dicHeader; Add throws on a repeat, so the Load handler must run only once per form.
            _dicTextBox.Add("STT", txt_STT);
            _dicTextBox.Add("Id", txt_Id);
            _dicTextBox.Add("Code", txt_Code);
            _dicTextBox.Add("Name", txt_Name);
            _dicTextBox.Add("BiddingTypeName", txt_Type);
            _dicTextBox.Add("Value", txt_Value);
            _dicTextBox.Add("FinalSettlementValue", txt_FinalSettlementValue);
            _dicTextBox.Add("JointVentureContractorName", txt_JointVentureContractorName);
            _dicTextBox.Add("ContractDetails", txt_ContractDetails);
            _dicTextBox.Add("ContractValue", txt_ContractValue);
            _dicTextBox.Add("LegalDetails", txt_LegalDetails);
            _dicTextBox.Add("CapitalSource", txt_CapitalSource);
            _dicTextBox.Add("FormsOfContractorSelection", txt_FormsOfContractorSelection);
            _dicTextBox.Add("MethodOfContractorSelection", txt_MethodOfContractorSelection);
            _dicTextBox.Add("TimeForOganizingContractorSelection", txt_TimeForOganizingContractorSelection);
            _dicTextBox.Add("NumberOfYearForOganizingContractorSelection", txt_NumberOfYearForOganizingContractorSelection);
            _dicTextBox.Add("NumberOfMonthForOganizingContractorSelection", txt_NumberOfMonthForOganizingContractorSelection);
            _dicTextBox.Add("NumberOfDateForOganizingContractorSelection", txt_NumberOfDateForOganizingContractorSelection);
            _dicTextBox.Add("ContractType", txt_ContractType);
            _dicTextBox.Add("ContractForm", txt_ContractForm);
            _dicTextBox.Add("ExecutionTime", txt_ExecutionTime);
            _dicTextBox.Add("AdditionalPurchaseOption", txt_AdditionalPurchaseOption);
            _dicTextBox.Add("MonitoringOfBiddingActivities", txt_MonitoringOfBiddingActivities);
            _dicTextBox.Add("ContractName", txt_ContractName);
            _dicTextBox.Add("InvestmentObjective", txt_InvestmentObjective);
            _dicTextBox.Add("InvestmentContent", txt_InvestmentContent);
            _dicTextBox.Add("CostTypeName", txt_CostTypeName);
            _dicTextBox.Add("Note", txt_Note);
            _dicTextBox.Add("Progress", txt_Progress);
            _dicTextBox.Add("BidOpeningDate", txt_BidOpeningDate);
            _dicTextBox.Add("BidClosingDate", txt_BidClosingDate);


            // The same boxes that feed the hasX flags in bt_Ok_Click; a box left out of this list
            // gets no rule.
            var lst = new List<DevExpress.XtraEditors.TextEdit>
            {
                txt_STT,
                txt_Id,
                txt_Code,
                txt_Name,
                txt_Type,
                txt_Value,
                txt_FinalSettlementValue,
                txt_JointVentureContractorName,
                txt_ContractDetails,
                txt_ContractValue,
                txt_LegalDetails,
                txt_CapitalSource,
                txt_FormsOfContractorSelection,
                txt_MethodOfContractorSelection,
                txt_TimeForOganizingContractorSelection,
                txt_NumberOfYearForOganizingContractorSelection,
                txt_NumberOfMonthForOganizingContractorSelection,
                txt_NumberOfDateForOganizingContractorSelection,
                txt_ContractType,
                txt_ContractForm,
                txt_ExecutionTime,
                txt_AdditionalPurchaseOption,
                txt_MonitoringOfBiddingActivities,
                txt_ContractName,
                txt_InvestmentObjective,
                txt_InvestmentContent,
                txt_CostTypeName,
                txt_Note,
                txt_Progress,
                txt_BidOpeningDate,
                txt_BidClosingDate
            };
            foreach (var item in lst)
            {
                // Gives every column box the same rule, whose message asks for a valid Excel
                // column name; a Critical error type marks the box with an error icon when
                // Validate fails.
                dxValidationProvider.SetValidationRule(item, new Helpers.CustomValidationRule.CustomValidationTextEditColumnNameExcelRule
                {
                    ErrorText = "Nhập tên cột Excel phù hợp",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                });
            }

            // Opens the file picker as soon as the form loads; if the user cancels, no document is
            // loaded and the spinners keep their value of 1.
            link_file_LinkClicked(null, null);
        }

        /// <summary>
        /// Resets the row range to the used rows of the new sheet, so that bt_Ok_Click never keeps
        /// row numbers from another sheet.
        /// </summary>
        private void spsheet_XemFile_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            Worksheet ws = spsheet_XemFile.ActiveWorksheet;
            var range = ws.GetUsedRange();

            // Used-range indexes are 0-based: rows 0 to 49 set the spinners to 1 and 50. A blank
            // sheet gives a used range of one cell, so both become 1, which also meets the
            // spinners' minimum of 1.
            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        /// <summary>
        /// Same reset as on a sheet change, run when LoadDocument finishes, so a newly opened file
        /// starts with its full used row range.
        /// </summary>
        private void spsheet_XemFile_DocumentLoaded(object sender, EventArgs e)
        {
            Worksheet ws = spsheet_XemFile.ActiveWorksheet;
            var range = ws.GetUsedRange();

            nud_TuDong.Value = range.TopRowIndex + 1;
            nud_DenDong.Value = range.BottomRowIndex + 1;
        }

        private void bt_HuongDan_Click(object sender, EventArgs e)
        {
        }

        private void bt_AutoFill_Click(object sender, EventArgs e)
        {
            AutoFillColumn();
        }
    }
}
