/*
 * Sends job subcategory requests to the remote "JobSubCategory" endpoints. One is a bulk add
 * posted as a list; the other is a GET listing the subcategories of one category. Results are
 * returned untouched.
 */
using QLTN.Application.Models;
using QLTN.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.Interfaces;
using WF_SQLite.Repositories;

namespace WF_SQLite.Services
{
    public class JobSubCategoryService : RepositoryBase<JobSubCategoryDto>, IJobSubCategoryService
    {
        public async Task<ResultMessage<bool>> AddIfNotExistByName(List<JobSubCategoryDto> subCates, CancellationToken cancellationToken)
        {
            var ret = new ResultMessage<bool>();
            // Posts the list to a literal route in a single call. No de-duplication happens before
            // sending.
            ret = await CusHttpClient.InstanceCustomer.MPostAsJsonAsync<bool>("JobSubCategory/AddIfNotExistByName", subCates, cancellationToken: cancellationToken);
            return ret;
        }
        public async Task<ResultMessage<List<JobSubCategoryDto>>> GetAllByCategoryId(Guid cateId, CancellationToken cancellationToken)
        {
            string controllerName = "JobSubCategory";
            // cateId is interpolated in its default Guid form after "getallbycategoryId".
            string route = $"{controllerName}/getallbycategoryId/{cateId}";


            var ret = await CusHttpClient.InstanceCustomer.MGetAsync<List<JobSubCategoryDto>>(route, cancellationToken: cancellationToken);
            return ret;
        }
    }
}
