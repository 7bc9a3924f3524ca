/*
 * Loads, edits, creates or deletes one survey assignment, looked up by project, survey
 * classification and implementation phase. On Load the service is asked for the record. If it
 * exists, it is bound for editing and the delete button is shown. If not, a fresh DTO is seeded
 * with a new Id and those three keys, and the delete button is hidden. The `_isExistData` flag set
 * there later decides whether saving calls Update or Create. The start date, end date and day
 * count editors keep each other in step through recalculations on the bound DTO, and detail rows
 * feed their summed totals into the preliminary cost. A successful save or delete raises
 * ActionSucceed with the DTO and then disposes the control.
 */
using QLTN.Application.Dtos.Projects;
using QLTN.Application.Models;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using SYVILIO.Domain.Enums.Projects;
using QLTN.Infrastructure.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Unity;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Services.Projects.Survey;

namespace WF_SQLite.Controls.Edit.Project
{
    public partial class ucEdit_Survey : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The classification and phase are used twice: as the lookup key on Load, and as the keys
        /// written into a new DTO when no record exists.
        /// </summary>
        private SurveyClassificationEnum _surveyClassification;
        private ImplementationPhaseEnum _phase;

        /// <summary>
        /// Resolved from the Unity container while the field initialises, so the container must
        /// already be configured before this control is constructed.
        /// </summary>
        private readonly SurveyAssignmentService _surveyService
           = ConfigUnity.Container.Resolve<SurveyAssignmentService>();
        private Guid _projectId;
        /// <summary>
        /// Its token is passed to every service call and checked after each await. A cancellation
        /// therefore ends in the OperationCanceledException handlers, which dispose the control.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource _cts = new();

        // Track whether this is an existing record (true) or a new one (false)
        private bool _isExistData = false;

        /// <summary>
        /// The three keys are stored before InitializeComponent, and the Load handler relies on
        /// them.
        /// </summary>
        public ucEdit_Survey(Guid projectId, SurveyClassificationEnum surveyClassification, ImplementationPhaseEnum phase)
        {
            _projectId = projectId;
            _surveyClassification = surveyClassification;
            _phase = phase;
            InitializeComponent();
        }

        /// <summary>
        /// Async void Load handler. Every failure path disposes the control, so a record that
        /// cannot be loaded is never left open for editing.
        /// </summary>
        private async void ucEdit_Survey_Load(object sender, EventArgs e)
        {
            try
            {
                WaitFormHelper.ShowWaitForm("Đang tải thông tin nhiệm vụ khảo sát...");

                var phaseName = EnumHelper.GetEnumDisplayName((Enum)_phase);
                var surveyClassificationName = EnumHelper.GetEnumDisplayName((Enum)_surveyClassification);
                // The title reads as "classification display name - phase display name".
                title.Text = $"{surveyClassificationName} - {phaseName}";

                ResultMessage<SurveyAssignmentDto> retSurvey =
                    await _surveyService.GetByIndex(_projectId,_surveyClassification,_phase, _cts.Token );
                // Throws if cancellation was requested while the call was awaited, so nothing is
                // bound to a control that is being torn down.
                _cts.Token.ThrowIfCancellationRequested();

                // A false MESSAGE_TYPECODE marks a failed call. Throwing here sends it to the
                // general catch, which shows the message, logs it and disposes the control.
                if (!retSurvey.MESSAGE_TYPECODE)
                {
                    throw new Exception("Lỗi lấy thông tin nhiệm vụ khảo sát $" + retSurvey.MESSAGE_SHOWINGCONTENT);
                }

                // A null Dto on a successful call means no record exists yet for this project,
                // classification and phase.
                SurveyAssignmentDto surveyAssignment = retSurvey.Dto;

                if (surveyAssignment != null)
                {
                    // Existing record: bind data for editing
                    _isExistData = true;
                    surveyAssignmentDtoBindingSource.DataSource = surveyAssignment;
                    // A missing detail list is replaced by an empty list, so the tree list always
                    // has a list to add rows to.
                    surveyTaskDetailDtoBindingSource.DataSource = surveyAssignment.SurveyTaskDetails ?? new List<SurveyTaskDetailDto>();
                    bt_update.Text = "Cập nhật";

                    // Show delete button only when editing existing record
                    lci_del.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    // New record: create new DTO for adding
                    _isExistData = false;
                    // The new DTO carries its own Guid and the three keys, so Create stores it
                    // under this project, classification and phase.
                    surveyAssignmentDtoBindingSource.DataSource = new SurveyAssignmentDto
                    {
                        Id = Guid.NewGuid(),
                        ImplementationPhaseId = _phase,
                        SurveyClassificationId = _surveyClassification,
                        ProjectId = _projectId
                    };
                    surveyTaskDetailDtoBindingSource.DataSource = new List<SurveyTaskDetailDto>();
                    bt_update.Text = "Thêm mới";

                    // Hide delete button when adding new record
                    lci_del.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            catch (ObjectDisposedException)
            {
                Dispose();
            }
            catch (OperationCanceledException)
            {
                Dispose();
            }
            catch (Exception ex)
            {
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi tải thông tin Dự án!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
                Dispose();
            }
            finally
            {
                // Runs on every path, including the disposing catches, so the wait form never
                // stays open.
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Validates the bound DTO, attaches the current detail list, then calls Update or Create
        /// depending on whether Load found an existing record.
        /// </summary>
        private async void bt_update_Click(object sender, EventArgs e)
        {
            try
            {
                // The DTO is null if Load failed before it bound anything.
                var dto = surveyAssignmentDtoBindingSource.DataSource as SurveyAssignmentDto;
                if (dto == null)
                {
                    MessageShower.ShowWarning("Không có dữ liệu để lưu.", "Lưu ý");
                    return;
                }

                // Validate required fields
                if (!dto.PurposeOfSurvey.HasValue() || !dto.SurveyLocation.HasValue())
                {
                    MessageShower.ShowWarning("Vui lòng điền đầy đủ thông tin bắt buộc (Mục đích khảo sát, Địa điểm khảo sát).",
                        "Lưu ý");
                    return;
                }

                // Ensure SurveyTaskDetails are bound
                dto.SurveyTaskDetails = surveyTaskDetailDtoBindingSource.DataSource as List<SurveyTaskDetailDto>;

                WaitFormHelper.ShowWaitForm(_isExistData ? "Đang cập nhật nhiệm vụ khảo sát..." : "Đang thêm mới nhiệm vụ khảo sát...");

                ResultMessage<bool> ret;
                // After a successful Create the control is disposed, so `_isExistData` never has
                // to flip to true.
                if (_isExistData)
                {
                    ret = await _surveyService.Update(dto, _cts.Token);
                }
                else
                {
                    ret = await _surveyService.Create(dto, _cts.Token);
                }

                _cts.Token.ThrowIfCancellationRequested();

                if (ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowInformation(
                        _isExistData ? "Cập nhật nhiệm vụ khảo sát thành công!" : "Thêm mới nhiệm vụ khảo sát thành công!",
                        "Thông báo");
                    // Subscribers receive the saved DTO before Dispose tears the control down.
                    RaiseActionSucceed(dto);
                    Dispose();
                }
                else
                {
                    // On a service failure the control stays open, so the user can correct the
                    // data and try again.
                    MessageShower.ShowError("Lỗi lưu nhiệm vụ khảo sát!\r\n" + ret.MESSAGE_SHOWINGCONTENT,"Cảnh báo lỗi");
                }
            }
            catch (ObjectDisposedException)
            {
                Dispose();
            }
            catch (OperationCanceledException)
            {
                Dispose();
            }
            catch (Exception ex)
            {
                // Unlike Load, a general error here does not dispose the control, so the user's
                // unsaved edits survive.
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi lưu nhiệm vụ khảo sát!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        private async void bt_del_Click(object sender, EventArgs e)
        {
            try
            {
                var dto = surveyAssignmentDtoBindingSource.DataSource as SurveyAssignmentDto;
                // Only a record found on Load can be deleted. A new, unsaved DTO is refused here
                // even though its delete button is also hidden.
                if (dto == null || !_isExistData)
                {
                    MessageShower.ShowWarning("Không có dữ liệu để xóa.", "Lưu ý");
                    return;
                }

                var confirm = MessageShower.ShowYesNoQuestion(
                    "Bạn có chắc chắn muốn xóa nhiệm vụ khảo sát này không?",
                    "Xác nhận xóa");

                // Any answer other than Yes returns before the wait form opens or the service is
                // called.
                if (confirm != DialogResult.Yes)
                    return;

                WaitFormHelper.ShowWaitForm("Đang xóa nhiệm vụ khảo sát...");

                // The delete is made by Id alone. Unsaved edits in the form do not matter.
                ResultMessage<bool> ret =
                    await _surveyService.Delete(dto.Id, _cts.Token);
                _cts.Token.ThrowIfCancellationRequested();

                if (ret.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowInformation("Xóa nhiệm vụ khảo sát thành công!", "Thông báo");
                    RaiseActionSucceed(dto);
                    Dispose();
                }
                else
                {
                    MessageShower.ShowError("Lỗi xóa nhiệm vụ khảo sát!\r\n" + ret.MESSAGE_SHOWINGCONTENT,"Cảnh báo lỗi");
                }
            }
            catch (ObjectDisposedException)
            {
                Dispose();
            }
            catch (OperationCanceledException)
            {
                Dispose();
            }
            catch (Exception ex)
            {
                var err = CusLogHelper.GetLogStringFromException(ex);
                MessageShower.ShowError("Lỗi xóa nhiệm vụ khảo sát!\r\n" + err, "Cảnh báo lỗi");
                Logging.Error(err);
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// EndEdit first pushes the typed day count into the DTO, and RecalcByNumberOfDays then
        /// derives the dates from it. The three handlers are detached while the results are written
        /// back. Otherwise setting a date editor would fire its own handler, which recalculates
        /// from dates and writes the day count again, re-entering this handler.
        /// </summary>
        private void NumberOfDaysOfSurveyTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            surveyAssignmentDtoBindingSource.EndEdit();
            SurveyAssignmentDto dto = (surveyAssignmentDtoBindingSource.DataSource as SurveyAssignmentDto);
            dto.RecalcByNumberOfDays();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged -= NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged -= StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged -= EndDateDateEdit_EditValueChanged;

            StartDateDateEdit.EditValue = dto.StartDate;
            EndDateDateEdit.EditValue = dto.EndDate;
            // Commits the written-back editor values into the DTO before the handlers are
            // reattached.
            surveyAssignmentDtoBindingSource.EndEdit();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged += NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged += StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged += EndDateDateEdit_EditValueChanged;

        }

        /// <summary>
        /// Same pattern as the day-count handler, but RecalcByDate derives the values from the
        /// dates. The start date and day count are written back, and the end date editor is left as
        /// the user set it.
        /// </summary>
        private void EndDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            surveyAssignmentDtoBindingSource.EndEdit();
            SurveyAssignmentDto dto = (surveyAssignmentDtoBindingSource.DataSource as SurveyAssignmentDto);
            dto.RecalcByDate();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged -= NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged -= StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged -= EndDateDateEdit_EditValueChanged;

            StartDateDateEdit.EditValue = dto.StartDate;
            NumberOfDaysOfSurveyTextEdit.EditValue = dto.NumberOfDaysOfSurvey;
            surveyAssignmentDtoBindingSource.EndEdit();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged += NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged += StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged += EndDateDateEdit_EditValueChanged;
        }


        /// <summary>
        /// Only Price and Quantity edits recompute the row. A cell that is empty, or that does not
        /// hold a boxed decimal or int respectively, counts as 0. Example: price 150000 and
        /// quantity 3 give a TotalAmount of 450000.
        /// </summary>
        private void treeList1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (e.Column == colPrice || e.Column == colQuantity)
            {
                TreeListNode node = e.Node;

                decimal? price = node.GetValue(colPrice) as decimal?;
                int? qty = node.GetValue(colQuantity) as int?;

                decimal? total = (price ?? 0) * (qty ?? 0);

                node.SetValue(colTotalAmount, total);
                // Redraws the tree so the row's new total shows before the preliminary cost is
                // read from the footer sum.
                treeList1.Refresh();
                UpdatePreliminaryCost();
            }
        }

        /// <summary>
        /// Reads the footer Sum of TotalAmount, using 0 when it is null, into the read-only cost
        /// editor. EndEdit then pushes that value into the DTO's PreliminaryCostOfSurvey. The cast
        /// expects the summary to be a boxed decimal.
        /// </summary>
        private void UpdatePreliminaryCost()
        {
            // 👉 Tổng node gốc
            object totalAmount = treeList1.GetSummaryValue(colTotalAmount);
            PreliminaryCostOfSurveyTextEdit.EditValue = (totalAmount == null ? 0 : (decimal)(totalAmount));
            surveyAssignmentDtoBindingSource.EndEdit();
        }

        /// <summary>
        /// Mirrors the end date handler: RecalcByDate runs, then the end date and day count are
        /// written back with all three handlers detached.
        /// </summary>
        private void StartDateDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            surveyAssignmentDtoBindingSource.EndEdit();
            SurveyAssignmentDto dto = (surveyAssignmentDtoBindingSource.DataSource as SurveyAssignmentDto);
            dto.RecalcByDate();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged -= NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged -= StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged -= EndDateDateEdit_EditValueChanged;

            EndDateDateEdit.EditValue = dto.EndDate;
            NumberOfDaysOfSurveyTextEdit.EditValue = dto.NumberOfDaysOfSurvey;
            surveyAssignmentDtoBindingSource.EndEdit();
            NumberOfDaysOfSurveyTextEdit.EditValueChanged += NumberOfDaysOfSurveyTextEdit_EditValueChanged;
            StartDateDateEdit.EditValueChanged += StartDateDateEdit_EditValueChanged;
            EndDateDateEdit.EditValueChanged += EndDateDateEdit_EditValueChanged;
        }

        /// <summary>
        /// The handler is stored in the control's own EventHandlerList under a static key, not in a
        /// delegate field.
        /// </summary>
        public event EventHandlerActionSucceed ActionSucceed
        {
            add
            {
                base.Events.AddHandler(EventActionSucceed, value);
            }
            remove
            {
                base.Events.RemoveHandler(EventActionSucceed, value);
            }
        }
        public delegate void EventHandlerActionSucceed(SurveyAssignmentDto survey);
        /// <summary>
        /// A single shared key object identifies this event in every instance's EventHandlerList.
        /// </summary>
        private static readonly object EventActionSucceed = new object();

        private void RaiseActionSucceed(SurveyAssignmentDto survey)
        {
            // The handler is null when nobody has subscribed, and the null-conditional call then
            // does nothing.
            EventHandlerActionSucceed handler = (EventHandlerActionSucceed)base.Events[EventActionSucceed];
            handler?.Invoke(survey);
        }

        /// <summary>
        /// Removes the focused detail row from the tree's data, then recomputes the preliminary
        /// cost so the total no longer includes it.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var node = treeList1.FocusedNode;
            treeList1.DeleteNode(node);
            UpdatePreliminaryCost();
        }
    }
}
