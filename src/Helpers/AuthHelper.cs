/*
 * Keeps the signed-in user and the saved token in step. The token lives in the local credential
 * store under the fixed target "TBTQLDA", handled by SaveToken, GetToken and DeleteToken. The
 * refresh methods call the Auth/RefreshToken endpoint. On success they set BaseFrom.User and save
 * the returned token; on failure they clear the user. AppUnauthorize signs out by clearing both
 * the user and the saved credential. KillAiChat ends a running process named "AIChat".
 */
using CredentialManagement;
using QLTN.Application.Common;
using QLTN.Application.Dtos.User;
using QLTN.Domain.Enums;
using QLTN.Infrastructure.Helpers;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using WF_SQLite.API.Helpers;
using static WF_SQLite.App.Common.SharedControls;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Properties;

namespace WF_SQLite.Helpers
{
    public static class AuthHelper
    {
        /// <summary>
        /// Kiểm tra token có hợp lệ hay không
        /// </summary>
        public static async Task<AppUserDto> ValidateToken(bool ShowMessageBox = false, bool PushUser = false)
        {
            var crToken = AuthHelper.GetToken("TBTQLDA");
            // The result carries a success flag (MESSAGE_TYPECODE), the user Dto, and a display
            // message and a log message that are used on failure.
            var ret = await CusHttpClient.InstanceBase.MGetAsync<AppUserDto>("Auth/RefreshToken");
            if (!ret.MESSAGE_TYPECODE)
            {
                Logging.Error($"{ret?.MESSAGE_SHOWINGCONTENT}__{ret?.MESSAGE_LOGGERCONTENT}");
                // A failed refresh clears the in-memory user but leaves the saved credential in
                // place.
                BaseFrom.User = null;
                if (ShowMessageBox)
                {
                    MessageShower.ShowError($"Lỗi xác thực người dùng: \"{ret.MESSAGE_SHOWINGCONTENT}\"", "Cảnh báo lỗi");
                }
            }
            // This runs only after success. The user and the stored token both
            // take ret.Dto, or its token.
            if (ret.MESSAGE_TYPECODE)
            {
                BaseFrom.User = ret.Dto;
                AuthHelper.SaveToken("TBTQLDA", BaseFrom.User?.Token);
            }
            // The notification is raised after either outcome, so listeners see a cleared user as
            // well as a refreshed one.
            if (PushUser)
            {
                Form.UserChanged();
            }
            // Returns ret.Dto on both paths; after a failure BaseFrom.User is null whatever this
            // result holds.
            return ret.Dto;
        }
        /// <summary>
        /// Follows the same flow as ValidateToken but adds the plan's integer value to the path,
        /// e.g. "Auth/RefreshToken/2" for a member whose value is 2. It always warns on failure and
        /// never calls Form.UserChanged.
        /// </summary>
        public static async Task<AppUserDto> RefreshTokenWithSubscription(SYVILIOEnum.SubscriptionPlanEnum sub)
        {
            var crToken = AuthHelper.GetToken("TBTQLDA");
            var ret = await CusHttpClient.InstanceBase.MGetAsync<AppUserDto>($"{"Auth/RefreshToken"}/{(int)sub}");
            if (!ret.MESSAGE_TYPECODE)
            {
                Logging.Error($"{ret?.MESSAGE_SHOWINGCONTENT}__{ret?.MESSAGE_LOGGERCONTENT}");
                BaseFrom.User = null;
                MessageShower.ShowWarning($"Không thể đồng bộ bản quyền");
            }
            else
            {
                BaseFrom.User = ret.Dto;
                AuthHelper.SaveToken("TBTQLDA", BaseFrom.User?.Token);
            }
            return ret.Dto;
        }
        /// <summary>
        /// Runs in this order: clear the user, remove the credential, persist settings, then
        /// notify, so listeners already see the signed-out state.
        /// </summary>
        public static void AppUnauthorize()
        {
            BaseFrom.User = null;
            DeleteToken("TBTQLDA");
            Settings.Default.Save();
            Form.UserChanged();
        }
        /// <summary>
        /// Stops after the first process named "AIChat" is killed; errors while reading or killing
        /// a process are ignored and the loop moves on.
        /// </summary>
        public static void KillAiChat()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcesses();
            foreach (Process process in processes)
            {
                try
                {
                    if (process.ProcessName == "AIChat")
                    {
                        process.Kill();
                        break;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Writes a generic credential with the fixed username "TokenSYVILIO" and the token as its
        /// password. It is persisted per local computer, so it survives restarts.
        /// </summary>
        public static void SaveToken(string target, string TokenSYVILIO)
        {
            Credential cred = new Credential
            {
                Target = target,
                Username = "TokenSYVILIO",
                Password = TokenSYVILIO,
                Type = CredentialType.Generic,
                PersistanceType = PersistanceType.LocalComputer
            };
            cred.Save();
        }

        public static string GetToken(string target)
        {
            Credential cred = new Credential
            {
                Target = target
            };

            // Load returns false when no credential exists for the target, and the method then
            // returns null.
            if (cred.Load())
            {
                return cred.Password; // Đây chính là Token
            }
            return null;
        }

        public static void DeleteToken(string target)
        {
            Credential cred = new Credential { Target = target };
            cred.Delete();
        }

    }
}
