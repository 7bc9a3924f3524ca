/*
 * Wraps server calls for user accounts, using the shared CusHttpClient instances and the static
 * session state on BaseFrom. Each method awaits one request, then checks the cancellation token
 * and treats MESSAGE_TYPECODE as the success flag, returning either the response Dto or a bool.
 * SyncRoleFromServer reads BaseFrom.Subscription to choose a request and stores the result in
 * BaseFrom.allPermission. Logout sets BaseFrom.Subscription to null, so a later SyncRoleFromServer
 * call takes its no-subscription branch. Some methods show a wait form and close it in a finally
 * block.
 */
using DevExpress.XtraEditors;
using PhanMemQuanLyThoatNuoc.Model.PermissionManagement;
using QLTN.Application.Common;
using QLTN.Application.Dtos.User;
using QLTN.Application.Models;
using QLTN.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Threading;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using WF_SQLite.API.Login.Models;
using WF_SQLite.App.Models;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Properties;
using SubscriptionPlanEnum = QLTN.Domain.Enums.SYVILIOEnum.SubscriptionPlanEnum;

namespace WF_SQLite.Helpers
{
    public class UserHelper
    {
        /// <summary>
        /// Posts an empty QueryParameter to the user Query route on the customer client. A null
        /// result means failure; in that case the server's message has already been shown in an
        /// info alert.
        /// </summary>
        public static async Task<List<AppUserDto>> GetAllUserInCusSever(CancellationToken token)
        {
            var databaseSettings = CusHttpClient.InstanceCustomer;
            var res = await databaseSettings.MPostAsJsonAsync<List<AppUserDto>>(
                $"{ApiRoutes.UserControllerRoute.Base}/Query",
                new QueryParameter(),
                cancellationToken: token);
            token.ThrowIfCancellationRequested();
            if (!res.MESSAGE_TYPECODE)
            {
                AlertShower.ShowInfo($"Không thể tải thông tin người dùng!\r\n{res.MESSAGE_SHOWINGCONTENT}");
                return null;
            }
            // This line is reached only when MESSAGE_TYPECODE is true, so it returns res.Dto.
            return (res?.MESSAGE_TYPECODE ?? false) ? res.Dto : null;
        }

        /// <summary>
        /// Calls the RefreshToken route on the base client to get the signed-in user's data. It
        /// returns the Dto on success and null when the server reports failure, showing no message
        /// in that case.
        /// </summary>
        public static async Task<AppUserDto> GetCurrentUser(CancellationToken token)
        {
            WaitFormHelper.ShowWaitForm($"Đang tải thông tin tài khoản");
            try
            {
                var databaseSettings = CusHttpClient.InstanceBase;
                var res = await databaseSettings.MGetAsync<AppUserDto>(
                    $"{ApiRoutes.AuthControllerRoute.Base}/RefreshToken",
                    cancellationToken: token);
                // If cancellation throws here, the wait form opened above is closed by the finally block.
                token.ThrowIfCancellationRequested();
                if (res.MESSAGE_TYPECODE == false) return null;

                return (res?.MESSAGE_TYPECODE ?? false) ? res.Dto : null;
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }

        }

        /// <summary>
        /// Loads permissions for the current subscription into BaseFrom.allPermission and returns
        /// whether that worked. Every failure path first assigns a freshly constructed
        /// AllPermission, so permissions stored earlier are not kept after a failed sync. It
        /// returns true only after a successful response has been stored.
        /// </summary>
        public static async Task<bool> SyncRoleFromServer(CancellationToken token)
        {
            if (BaseFrom.Subscription == null)
            {
                MessageShower.ShowError($"Chưa tạo bản quyền", "Cảnh báo lỗi");
                BaseFrom.allPermission = new AllPermission();
                return false;
            }
            else if (BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Trial)
            {
                // The Trial, Individual and Contract branches differ only in this role-name
                // string, which is posted as the request body to the data-system client.
                var quyenres = await CusHttpClient.InstanceDataSystem.MPostAsJsonAsync<AllPermission>(
                $"{ApiRoutes.PermissionControllerRoute.Base}/{nameof(ApiRoutes.PermissionControllerRoute.GetAllPermissionByrolename)}",
                "Dùng thử",
                cancellationToken: token);
                token.ThrowIfCancellationRequested();
                if (!quyenres.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError($"Không thể đồng bộ quyền người dùng", "Cảnh báo lỗi");
                    BaseFrom.allPermission = new AllPermission();
                    return false;
                }
                BaseFrom.allPermission = quyenres.Dto;
            }
            else if (BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Individual)
            {
                var quyenres = await CusHttpClient.InstanceDataSystem.MPostAsJsonAsync<AllPermission>(
                $"{ApiRoutes.PermissionControllerRoute.Base}/{nameof(ApiRoutes.PermissionControllerRoute.GetAllPermissionByrolename)}",
                "Khách hàng cá nhân",
                cancellationToken: token);
                token.ThrowIfCancellationRequested();
                if (!quyenres.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError($"Không thể đồng bộ quyền người dùng", "Cảnh báo lỗi");
                    BaseFrom.allPermission = new AllPermission();
                    return false;
                }
                BaseFrom.allPermission = quyenres.Dto;
            }
            else if (BaseFrom.Subscription.Plan == SubscriptionPlanEnum.Contract)
            {
                var quyenres = await CusHttpClient.InstanceDataSystem.MPostAsJsonAsync<AllPermission>(
                $"{ApiRoutes.PermissionControllerRoute.Base}/{nameof(ApiRoutes.PermissionControllerRoute.GetAllPermissionByrolename)}",
                "Hợp đồng",
                cancellationToken: token);
                token.ThrowIfCancellationRequested();
                if (!quyenres.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError($"Không thể đồng bộ quyền người dùng", "Cảnh báo lỗi");
                    BaseFrom.allPermission = new AllPermission();
                    return false;
                }
                BaseFrom.allPermission = quyenres.Dto;
            }
            else
            {
                // Any plan not matched above asks the customer client for permissions by user id.
                // This branch passes no cancellation token and has no ThrowIfCancellationRequested
                // call, so cancelling does not interrupt it.
                var quyenres = await CusHttpClient.InstanceCustomer.MGetAsync<AllPermission>(
                $"{ApiRoutes.PermissionControllerRoute.Base}/{nameof(ApiRoutes.PermissionControllerRoute.GetAllPermissionByUserId)}");
                if (!quyenres.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError($"Không thể đồng bộ quyền người dùng", "Cảnh báo lỗi");
                    BaseFrom.allPermission = new AllPermission();
                    return false;
                }
                BaseFrom.allPermission = quyenres.Dto;
            }
           
            return true;

        }

        /// <summary>
        /// Logs out on the server, then clears the local session. The returned bool reflects only
        /// the server's answer, while the local cleanup runs whatever that answer was.
        /// </summary>
        public static async Task<bool> Logout(CancellationToken token)
        {
            var res = await CusHttpClient.InstanceBase.MGetAsync<bool>(
                $"{ApiRoutes.AuthControllerRoute.Base}/Logout",
                cancellationToken: token);
            // The local token, the saved OwnerId and the static user and subscription are cleared
            // before the cancellation check. Because of that order, a cancelled logout still ends
            // the local session.
            AuthHelper.DeleteToken("TBTQLDA");
            Settings.Default.OwnerId = Guid.Empty;
            Settings.Default.Save();
            BaseFrom.User = null;
            BaseFrom.Subscription = null;
            // The wait form is opened only after the request has completed and the token has
            // been checked, so a cancellation here leaves no wait form open.
            token.ThrowIfCancellationRequested();
            WaitFormHelper.ShowWaitForm($"Đang tải thông tin tài khoản");
            WaitFormHelper.CloseWaitForm();
            // A failed server logout returns false, but the local state has already been cleared
            // at this point.
            if (!res.MESSAGE_TYPECODE) return false;

            return true;

        }

        /// <summary>
        /// Deletes a user by id and returns true only when the server reports success. Cancellation
        /// after the call throws; the wait form is closed in either case.
        /// </summary>
        public static async Task<bool> DeleteById(Guid id, CancellationToken token)
        {
            WaitFormHelper.ShowWaitForm($"Đang xóa người dùng");
            try
            {
                // Deletion is sent as a GET request with the id in the route.
                var res = await CusHttpClient.InstanceCustomer.MGetAsync<bool>(
                    $"{ApiRoutes.UserControllerRoute.Base}/Delete/{id}",
                    cancellationToken: token);
                token.ThrowIfCancellationRequested();
                // A server-reported failure returns false without showing any message to the user.
                if (!res.MESSAGE_TYPECODE) return false;

                return true;
            }
            finally
            {
                WaitFormHelper.CloseWaitForm();
            }
        }
    }
}
