// Stands in for the program's remote API server: sign-in, users, permissions, subscriptions, system info, chat.
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace ApiServer;

public static partial class Handlers
{
    public static JsonObject UserByToken(Store db, string token) =>
        string.IsNullOrEmpty(token) ? null : db.Rows("Users").FirstOrDefault(u => J.Same(J.F(u, "Token"), token));

    static JsonObject UserByEmail(Ctx c, string email) => c.Rows("Users").FirstOrDefault(u => J.Same(J.F(u, "Email"), email));

    /// <summary>The user of this email, added to the Users store at its first sign-in.</summary>
    static JsonObject EnsureUser(Ctx c, string email, string fullName = null)
    {
        var u = UserByEmail(c, email);
        if (u != null) return u;
        var id = Guid.NewGuid().ToString();
        u = new JsonObject
        {
            ["Id"] = id,
            ["Email"] = email,
            ["UserName"] = email,
            ["FullName"] = string.IsNullOrEmpty(fullName) ? email.Split('@')[0] : fullName,
            ["OwnerId"] = id,
            ["IsAdmin"] = false,
            ["CreatedOn"] = Now(),
        };
        c.Rows("Users").Add(u);
        return u;
    }

    static IResult SignedIn(Ctx c, JsonObject u)
    {
        J.Set(u, "Token", Convert.ToHexString(RandomNumberGenerator.GetBytes(24)));
        c.Save("Users");
        return R.Ok(u);
    }

    static string Password(Ctx c, string email) => J.Str(c.Rows("Credentials").FirstOrDefault(r => J.Same(J.F(r, "Email"), email)), "Password");

    static void SetPassword(Ctx c, string email, string pw)
    {
        var rows = c.Rows("Credentials");
        rows.RemoveAll(r => J.Same(J.F(r, "Email"), email));
        if (pw != null) rows.Add(new JsonObject { ["Id"] = Guid.NewGuid().ToString(), ["Email"] = email, ["Password"] = pw });
        c.Save("Credentials");
    }

    static IResult NeedUser(Ctx c) => R.Fail("Phiên đăng nhập không hợp lệ hoặc đã hết hạn", 401);

    static JsonObject Permissions(Ctx c, JsonObject user, string roleName)
    {
        // Tabs shown: those the stored roles of this name (or of the user) list; the owner of the data and admins see all.
        var roles = c.Rows("AppRole").Where(r => (roleName != null && J.Same(J.F(r, "Name"), roleName))
            || (user != null && (J.F(user, "Roles") as JsonArray)?.Any(x => J.Same(x, J.Str(r, "Name")) || J.Same(x, J.Str(r, "Id"))) == true));
        var tabs = roles.SelectMany(r => (J.F(r, "TabsUnHide") as JsonArray)?.Select(J.S) ?? Enumerable.Empty<string>()).Distinct();
        bool isAdmin = J.Bool(user, "IsAdmin");
        bool isOwner = user != null && J.Same(J.F(user, "OwnerId"), J.Str(user, "Id"));
        return new JsonObject
        {
            ["TabsUnHide"] = new JsonArray(tabs.Select(t => (JsonNode)t).ToArray()),
            ["IsAdmin"] = isAdmin,
            ["IsOwner"] = isOwner,
            ["IsFullAccess"] = isAdmin || isOwner,
        };
    }

    static void AuthRoutes()
    {
        On("Auth/Login", c =>
        {
            var b = Obj(c);
            var email = J.Str(b, "Email") ?? J.Str(b, "UserName") ?? J.Str(b, "Username");
            var pw = J.Str(b, "Password");
            if (string.IsNullOrWhiteSpace(email) || string.IsNullOrEmpty(pw)) return R.Fail("Vui lòng nhập email và mật khẩu");
            var stored = Password(c, email);
            if (stored != null && stored != pw) return R.Fail("Sai email hoặc mật khẩu", 401);
            var u = EnsureUser(c, email.Trim(), J.Str(b, "FullName"));
            if (stored == null) SetPassword(c, email, pw);
            return SignedIn(c, u);
        });
        On("Auth/RefreshToken", c => c.User == null ? NeedUser(c) : R.Ok(c.User));
        On("Auth/LoginByTC", c =>
        {
            var b = Obj(c);
            var email = J.Str(b, "CurrentEmail");
            if (string.IsNullOrEmpty(J.Str(b, "Token")) || string.IsNullOrWhiteSpace(email)) return R.Fail("Thiếu mã xác thực của máy chủ", 401);
            var u = EnsureUser(c, email.Trim());
            J.Set(u, "HostToken", J.Str(b, "Token"));
            J.Set(u, "SerialNo", J.Str(b, "SerialNo"));
            return SignedIn(c, u);
        });
        On("Auth/Logout", c =>
        {
            if (c.User == null) return NeedUser(c);
            J.Set(c.User, "Token", null);
            c.Save("Users");
            return R.Ok(true);
        });
        On("Auth/ChangePassword", c =>
        {
            if (c.User == null) return NeedUser(c);
            var b = Obj(c);
            var email = J.Str(c.User, "Email");
            var stored = Password(c, email);
            if (stored != null && stored != J.Str(b, "OldPassword")) return R.Fail("Mật khẩu cũ không đúng");
            var nw = J.Str(b, "NewPassword");
            if (string.IsNullOrEmpty(nw)) return R.Fail("Mật khẩu mới không được để trống");
            var confirm = J.F(b, "ConfirmPassword");
            if (confirm != null && J.S(confirm) != null && J.S(confirm) != nw) return R.Fail("Mật khẩu xác nhận không khớp");
            SetPassword(c, email, nw);
            return R.Ok(true);
        });
        // The stand-in sends no mail: a reset clears the password, and the next sign-in sets a new one.
        On("Auth/ResetPassword", c =>
        {
            var u = UserByEmail(c, c.Arg(0));
            if (u == null) return R.Fail("Email chưa được đăng ký", 404);
            SetPassword(c, J.Str(u, "Email"), null);
            return R.Ok(true);
        });

        On("Users/GetUserByEmail", c => R.One(UserByEmail(c, c.Arg(0)), "người dùng"));
        On("Users/UpdateIsAdmin", c =>
        {
            var u = c.Db.Find("Users", c.Arg(0));
            if (u == null) return R.Fail("Không tìm thấy người dùng", 404);
            J.Set(u, "IsAdmin", bool.Parse(c.Arg(1)));
            c.Save("Users");
            return R.Ok(true);
        });

        On("Permission/GetAllPermissionByrolename", c => R.Ok(Permissions(c, c.User, J.S(c.Body))));
        On("Permission/GetAllPermissionByUserId", c => c.User == null ? NeedUser(c) : R.Ok(Permissions(c, c.User, null)));

        // Subscriptions: there is never one (unpaid); nothing changes that.
        foreach (var r in new[] { "Payment/GetSubscriptionByOwner", "Payment/GetCurrentSubscription", "Payment/GetAllTeamMember", "Users/SyncUserFromServer" })
            On(r, c => R.Fail("Chưa có bản quyền (unpaid)", 402));

        On("SystemInfo/GetAll", c => R.Ok(new JsonObject { ["Id"] = Guid.Empty.ToString(), ["SystemBaseUrl"] = c.BaseUrl + "api/" }));
        On("Extension/GetCPUInfo", c => R.Ok(CpuInfo()));

        // Chat: messages kept in the ChatMessage store, a group's history answered with them.
        On("chat/savemessage", c =>
        {
            var m = J.Clone(Obj(c));
            if (J.F(m, "SenderId") == null && c.User != null) m["SenderId"] = c.UserId;
            Generic.Upsert(c, "ChatMessage", m);
            return R.Ok(true);
        });
        On("chat/history", c =>
        {
            var g = J.Clone(Obj(c));
            var gid = J.Str(g, "Id") ?? J.Str(g, "GroupId");
            var msgs = c.Rows("ChatMessage").Where(m => J.Same(J.F(m, "GroupId"), gid) || J.Same(J.F(m, "GroupChatId"), gid));
            J.Set(g, "Messages", Arr(msgs));
            return R.Ok(g);
        });
    }
}
