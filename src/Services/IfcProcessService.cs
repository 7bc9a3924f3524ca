/*
 * Forwards IFC tab, property and Excel operations to a remote API. Each method builds a route of
 * the form "IfcProcess/<action>", posts its single argument through
 * CusHttpClient.InstanceCustomer.MPostAsJsonAsync with the caller's cancellation token, and
 * returns the helper's ResultMessage untouched. Nothing is stored between calls, and no method
 * checks or transforms a response, so handling of success, failure and payload rests with the
 * caller. Nine methods send a TabViewModel; the two Excel methods send an
 * AttachmentRequestViewModel instead.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using QLTN.Application.Models;
using SYVILIO.Application.Dtos;
using SYVILIO.Application.Dtos.Ifc;
using SYVILIO.Domain;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using QLTN.Application.Dtos.Attachment;
namespace WF_SQLite.Services
{
    /// <summary>
    /// Implements IIfcProcessService with no base class and no fields, so every instance behaves
    /// the same and each call stands alone.
    /// </summary>
    public class IfcProcessService : IIfcProcessService
    {
        /// <summary>
        /// The route resolves to "IfcProcess/AddNewTab". The action segment is a string literal, so
        /// renaming the method leaves the endpoint unchanged. The type argument TabViewModel sets
        /// the payload type of the returned ResultMessage.
        /// </summary>
        public async Task<ResultMessage<TabViewModel>> AddNewTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "AddNewTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<TabViewModel>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Posts the same way as AddNewTab, but the payload is a nested dictionary. Each outer
        /// string key maps to an inner string-to-object dictionary, so callers must cast or inspect
        /// every inner value themselves.
        /// </summary>
        public async Task<ResultMessage<Dictionary<string, Dictionary<string, object>>>> GetAllTabFromFileCustom(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "GetAllTabFromFileCustom";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<Dictionary<string, Dictionary<string, object>>>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// ReNameTab, DeleteTab, AddNewPropetiesTab, DeletePropetiesTab, EditPropertyKey and
        /// EditPropertyValue post the same TabViewModel and differ only in the action segment.
        /// Nothing here checks which fields of NewTab are filled in for a given action.
        /// </summary>
        public async Task<ResultMessage<bool>> ReNameTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "ReNameTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> DeleteTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "DeleteTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> AddNewPropetiesTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "AddNewPropetiesTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> DeletePropetiesTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "DeletePropetiesTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> EditPropertyKey(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "EditPropertyKey";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<bool>> EditPropertyValue(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "EditPropertyValue";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Shares its reply type with GetAllTabFromFileCustom, and likewise returns the nested
        /// dictionary without reading or validating it.
        /// </summary>
        public async Task<ResultMessage<Dictionary<string, Dictionary<string, object>>>> GetAllPropetiesTab(TabViewModel NewTab, CancellationToken cancellationToken)
        {

            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "GetAllPropetiesTab";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<Dictionary<string, Dictionary<string, object>>>(route, NewTab, cancellationToken: cancellationToken);
            return ret;
        }
        
        /// <summary>
        /// Takes an AttachmentRequestViewModel rather than a tab and resolves to
        /// "IfcProcess/ExportExcel". The ExportExcelDto inside the result is passed back as
        /// received.
        /// </summary>
        public async Task<ResultMessage<ExportExcelDto>> ExportExcel(AttachmentRequestViewModel vm, CancellationToken cancellationToken)
        {
            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "ExportExcel";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<ExportExcelDto>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }
        /// <summary>
        /// Posts to "IfcProcess/ImportFileExcelIntoFileJson" with the same request type as
        /// ExportExcel. The bool payload is returned without being read here.
        /// </summary>
        public async Task<ResultMessage<bool>> ImportFileExcelIntoFileJson(AttachmentRequestViewModel vm, CancellationToken cancellationToken)
        {
            string controllerName = "IfcProcess";
            string route = controllerName + "/" + "ImportFileExcelIntoFileJson";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, vm, cancellationToken: cancellationToken);
            return ret;
        }

    }
}
