/*
 * Declares asynchronous operations on named tabs of properties and on Excel exchange. Tab calls
 * all take a TabViewModel carrying whatever each step needs. Reads return nested dictionaries in
 * which the outer key is a string and the inner map goes from string keys to object values. The
 * two Excel members take an AttachmentRequestViewModel instead: one returns an ExportExcelDto, and
 * the other returns a bool.
 */
using QLTN.Application.Dtos.Attachment;
using QLTN.Application.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos;
using SYVILIO.Application.Dtos.Ifc;

namespace WF_SQLite.Interfaces
{
    public interface IIfcProcessService
    {
        Task<ResultMessage<TabViewModel>> AddNewTab(TabViewModel NewTab, CancellationToken cancellationToken);
        /// <summary>
        /// Returns the nested dictionary structure, the same shape as GetAllPropetiesTab.
        /// </summary>
        Task<ResultMessage<Dictionary<string, Dictionary<string, object>>>> GetAllTabFromFileCustom(TabViewModel NewTab, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> ReNameTab(TabViewModel TabReName, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeleteTab(TabViewModel TabDelete, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> AddNewPropetiesTab(TabViewModel Propeties, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> DeletePropetiesTab(TabViewModel PropetiesDelete, CancellationToken cancellationToken);
        /// <summary>
        /// Key and value edits are separate calls that share the same TabViewModel input.
        /// </summary>
        Task<ResultMessage<bool>> EditPropertyKey(TabViewModel PropetiesReName, CancellationToken cancellationToken);
        Task<ResultMessage<bool>> EditPropertyValue(TabViewModel PropetiesReName, CancellationToken cancellationToken);
        Task<ResultMessage<Dictionary<string, Dictionary<string, object>>>> GetAllPropetiesTab(TabViewModel InfoTab, CancellationToken cancellationToken);
        Task<ResultMessage<ExportExcelDto>> ExportExcel(AttachmentRequestViewModel vm, CancellationToken cancellationToken);
        /// <summary>
        /// Takes the attachment request and reports only success as a bool.
        /// </summary>
        Task<ResultMessage<bool>> ImportFileExcelIntoFileJson(AttachmentRequestViewModel vm, CancellationToken cancellationToken);
    }
}
