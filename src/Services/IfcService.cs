/*
 * Calls the remote "IfcModel" endpoints to look up IFC models by attachment or project id, and to
 * run the delete and set-null actions keyed by attachment id. The single-id calls put the Guid in
 * the route path and use MGetAsync. The list variants post the whole id list through
 * MPostAsJsonAsync to a fixed route. Every returned ResultMessage comes from
 * CusHttpClient.InstanceCustomer unchanged.
 */
using QLTN.Application.Models;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using SYVILIO.Application.Dtos.Ifc;
using SYVILIO.Domain;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;
namespace WF_SQLite.Services
{
    /// <summary>
    /// Adds IfcModel lookups and bulk actions on top of RepositoryBase&lt;IfcModelDto&gt;.
    /// </summary>
    public class IfcService : RepositoryBase<IfcModelDto>, IIfcService
    {
        public async Task<ResultMessage<List<IfcModelDto>>> GetByAttachmentId(Guid id, CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            // A Guid interpolates in its default hyphenated 36-character form. For example, the
            // route becomes "IfcModel/getbyattachmentid/" followed by hex groups of 8-4-4-4-12
            // digits.
            string route = $"{controllerName}/getbyattachmentid/{id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<IfcModelDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<IfcModelDto>>> GetByProjectId(Guid id, CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            string route = $"{controllerName}/getbyprojectid/{id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<IfcModelDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// The ids list is the request body, so any number of attachments is handled in one call.
        /// An empty or null list is forwarded as is, with no check here.
        /// </summary>
        public async Task<ResultMessage<bool>> DeleteByAttachmentIds(List<Guid> ids, global::System.Threading.CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            string route = controllerName + "/" + "deletebyattachmentids";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, ids, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> DeleteByAttachmentId(Guid id, CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            // Unlike DeleteByAttachmentIds, this is a GET with the id in the path. The two delete
            // routes differ in both verb and spelling, and each must match its own server action.
            string route = $"{controllerName}/deletebyAttachmentId/{id}";
           
            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }

        public async Task<ResultMessage<bool>> SetNullAttachmentId(Guid id, CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            string route = $"{controllerName}/setNullAttachmentId/{id}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(route, cancellationToken: cancellationToken);
            return ret;
        }

        /// <summary>
        /// Bulk counterpart of SetNullAttachmentId: it posts the whole list to
        /// "IfcModel/setNullAttachmentIds" instead of sending one GET per id.
        /// </summary>
        public async Task<ResultMessage<bool>> SetNullAttachmentIds(List<Guid> ids, global::System.Threading.CancellationToken cancellationToken)
        {
            string controllerName = "IfcModel";
            string route = controllerName + "/" + "setNullAttachmentIds";


            var ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>(route, ids, cancellationToken: cancellationToken);
            return ret;
        }

        private void GetGlbLinks(Guid projectId)
        {
        }

        
    }
}
