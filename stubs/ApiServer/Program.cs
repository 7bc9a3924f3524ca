// Stands in for the program's remote REST API server and its notification hub (see ROUTES.md).
// Start: dotnet ApiServer.dll --urls http://127.0.0.1:PORT --data DIR
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.SignalR;
using ApiServer;

// Routes every path through one catch-all handler over a Store in the --data folder. It normalizes
// the path, answers the QLTN.xml and Update.xml requests itself, hands Data/ paths to
// Handlers.SendFile, and otherwise splits the path into controller, action and arguments. Body and
// token are read, Handlers.Dispatch runs under the store lock, then queued notifications go to
// every hub client.
var dataDir = "data";
for (int i = 0; i < args.Length - 1; i++)
    if (args[i] == "--data") dataDir = args[i + 1];

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.WebHost.ConfigureKestrel(o => o.Limits.MaxRequestBodySize = null);
builder.Services.Configure<FormOptions>(o => { o.MultipartBodyLengthLimit = long.MaxValue; o.ValueLengthLimit = int.MaxValue; });
builder.Services.AddSignalR();
builder.Services.AddSingleton(new Store(dataDir));
var app = builder.Build();

app.MapHub<NotificationHub>("/notificationHub");
app.Map("{**path}", async (HttpContext http, Store db, IHubContext<NotificationHub> hub) =>
{
    // "//QLTN.xml" and the like: collapse repeated slashes; the /api/ prefix is optional.
    var raw = Regex.Replace(http.Request.Path.Value ?? "", "/{2,}", "/").Trim('/');
    if (raw.StartsWith("api/", StringComparison.OrdinalIgnoreCase) || raw.Equals("api", StringComparison.OrdinalIgnoreCase))
        raw = raw.Length > 4 ? raw.Substring(4) : "";
    var baseUrl = $"{http.Request.Scheme}://{http.Request.Host}/";

    var last = raw.Split('/').Last();
    if (last.Equals("QLTN.xml", StringComparison.OrdinalIgnoreCase))
        return Results.Text($"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ServerInfoDto>\n  <url>{baseUrl}api/</url>\n  <cpuInfo>{Handlers.CpuInfo()}</cpuInfo>\n</ServerInfoDto>\n", "application/xml", Encoding.UTF8);
    if (last.Equals("Update.xml", StringComparison.OrdinalIgnoreCase))
        return Results.Text($"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<VersionViewModel>\n  <version>{Handlers.ServedVersion}</version>\n  <url>{baseUrl}Data/QLDA_V{Handlers.ServedVersion}.msi</url>\n</VersionViewModel>\n", "application/xml", Encoding.UTF8);
    if (raw.StartsWith("Data/", StringComparison.OrdinalIgnoreCase))
        return Handlers.SendFile(db, Uri.UnescapeDataString(raw.Substring(5)));

    var segs = raw.Split('/');
    if (segs.Length < 2) return R.Fail("Thiếu tên controller/action", 404);
    var c = new Ctx
    {
        Http = http,
        Db = db,
        Controller = segs[0],
        Action = segs[1],
        Args = segs.Skip(2).Select(Uri.UnescapeDataString).ToArray(),
        BaseUrl = baseUrl,
    };
    // The raw rest of the path, for routes whose argument is an escaped path.
    c.RawArg = string.Join("/", segs.Skip(2));

    if (http.Request.HasFormContentType)
    {
        c.Form = await http.Request.ReadFormAsync();
        var vm = c.Form["vm"].FirstOrDefault() ?? c.Form.Where(f => f.Key != "pathInBE").Select(f => (string)f.Value).FirstOrDefault();
        c.Body = Handlers.ParseJson(vm);
    }
    else if (HttpMethods.IsPost(http.Request.Method) || HttpMethods.IsPut(http.Request.Method))
    {
        using var reader = new StreamReader(http.Request.Body, Encoding.UTF8);
        c.Body = Handlers.ParseJson(await reader.ReadToEndAsync());
    }

    IResult result;
    lock (db.Lock)
    {
        var auth = http.Request.Headers.Authorization.ToString();
        c.Token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : http.Request.Query["access_token"].FirstOrDefault();
        c.User = Handlers.UserByToken(db, c.Token);
        try
        {
            result = Handlers.Dispatch(c);
        }
        catch (Exception ex)
        {
            result = R.Fail("Lỗi máy chủ: " + ex.Message, 500);
        }
    }
    foreach (var n in c.Notifications)
        await hub.Clients.All.SendAsync("GeneralNotification", n);
    return result;
});

app.Run();

/// <summary>The notification hub: clients connect with ?access_token=...; the server sends GeneralNotification.</summary>
public class NotificationHub : Hub
{
}
