// Stands in for the program's remote API server: sign-in, files and the routes with their own logic.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace ApiServer;

public static partial class Handlers
{
    public const string ServedVersion = "1.0.0";
    static readonly Dictionary<string, Func<Ctx, IResult>> Routes = new(StringComparer.OrdinalIgnoreCase);

    static readonly HashSet<string> Uploads = new(StringComparer.OrdinalIgnoreCase)
    {
        "Attachment/UploadFileFromRequest", "Attachment/ReplaceFile", "BcfProcess/ImportBcfFiles", "BienBan/AddFile", "BienBan/AddOrUpdateFile",
        "BienBan/UpdateFile", "CDEFile/CreateWithFile", "FileManage/PostFileToServer",
    };

    static void On(string route, Func<Ctx, IResult> h) => Routes[route] = h;

    static Handlers()
    {
        AuthRoutes();
        FileRoutes();
        ProjectRoutes();
        MinuteRoutes();
        CostRoutes();
        CdeRoutes();
        PaymentRoutes();
        BimRoutes();
    }

    public static IResult Dispatch(Ctx c)
    {
        if (Routes.TryGetValue(c.Controller + "/" + c.Action, out var h))
        {
            if (Uploads.Contains(c.Controller + "/" + c.Action) && (c.Form?.Files.Count ?? 0) == 0) return R.Fail("Thiếu file tải lên (multipart: file, vm)");
            return h(c);
        }
        return Generic.Try(c) ?? R.Fail($"Không có route {c.Controller}/{c.Action}", 404);
    }

    public static JsonNode ParseJson(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return null;
        try { return JsonNode.Parse(s); } catch { return JsonValue.Create(s); }
    }

    // ---------- helpers ----------
    static JsonObject Obj(Ctx c) => c.BodyObj ?? new JsonObject();
    static string BodyStr(Ctx c) => c.Body is JsonObject o ? J.Str(o, "Id") : J.S(c.Body);
    static List<string> BodyIds(Ctx c) => c.Body is JsonArray a ? a.Select(x => x is JsonObject o ? J.Str(o, "Id") : J.S(x)).ToList() : new List<string> { BodyStr(c) };
    static IEnumerable<JsonObject> By(Ctx c, string ctrl, string field, string value) => c.Rows(ctrl).Where(r => J.Matches(r, field, value));
    static JsonArray Arr(IEnumerable<JsonObject> rows) => J.Arr(rows);
    static string Now() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff");
    static string Ext(string name) => Path.GetExtension(name ?? "");

    /// <summary>Copies rows of several controllers with new Ids; every reference to a copied Id points at its copy.</summary>
    static Dictionary<string, string> CloneSet(Ctx c, IEnumerable<(string Ctrl, IEnumerable<JsonObject> Rows)> sets, Action<string, JsonObject> tweak = null)
    {
        var list = sets.Select(s => (s.Ctrl, Rows: s.Rows.ToList())).ToList();
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var s in list) foreach (var r in s.Rows) { var id = J.Str(r, "Id"); if (id != null) map[id] = Guid.NewGuid().ToString(); }
        foreach (var s in list)
        {
            foreach (var r in s.Rows)
            {
                var copy = J.Clone(r);
                foreach (var p in copy.ToList())
                    if (p.Value is JsonValue v && v.TryGetValue<string>(out var str) && map.TryGetValue(str, out var nid)) copy[p.Key] = nid;
                tweak?.Invoke(s.Ctrl, copy);
                c.Rows(s.Ctrl).Add(copy);
            }
            c.Save(s.Ctrl);
        }
        return map;
    }

    // ---------- files ----------
    public static string FullPath(Store db, string rel)
    {
        rel = (rel ?? "").Replace('\\', '/').TrimStart('/');
        if (rel.StartsWith("C:/Data/", StringComparison.OrdinalIgnoreCase)) rel = rel.Substring(8);
        if (rel.StartsWith("Data/", StringComparison.OrdinalIgnoreCase)) rel = rel.Substring(5);
        var full = Path.GetFullPath(Path.Combine(db.FilesDir, rel));
        if (!full.StartsWith(Path.GetFullPath(db.FilesDir))) throw new InvalidOperationException("Đường dẫn không hợp lệ");
        return full;
    }

    static string Rel(Store db, string full) => Path.GetRelativePath(db.FilesDir, full).Replace('\\', '/');

    public static IResult SendFile(Store db, string rel)
    {
        var full = FullPath(db, rel);
        if (!File.Exists(full)) return Results.Text(R.Env(false, "Không tìm thấy file: " + rel, null, null, 404).ToJsonString(), "application/json", statusCode: 404);
        return Results.File(File.ReadAllBytes(full), "application/octet-stream", Path.GetFileName(full));
    }

    /// <summary>Stores the multipart part "file" at folder/name and answers the path recorded for it.</summary>
    static string SaveUpload(Ctx c, string folder, string name)
    {
        var file = c.Form?.Files.FirstOrDefault() ?? throw new InvalidOperationException("Thiếu file");
        name = string.IsNullOrEmpty(name) ? file.FileName : name;
        var rel = (string.IsNullOrEmpty(folder) ? name : folder.Replace('\\', '/').TrimEnd('/') + "/" + name);
        var full = FullPath(c.Db, rel);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        using (var fs = File.Create(full)) file.CopyTo(fs);
        return Rel(c.Db, full);
    }

    static long UploadLength(Ctx c) => c.Form?.Files.FirstOrDefault()?.Length ?? 0;

    static void DeleteStored(Ctx c, string rel)
    {
        if (string.IsNullOrEmpty(rel)) return;
        try { var f = FullPath(c.Db, rel); if (File.Exists(f)) File.Delete(f); } catch { }
    }

    static JsonObject FileInfoVm(Store db, string rel)
    {
        var full = FullPath(db, rel);
        if (!File.Exists(full)) return null;
        var fi = new FileInfo(full);
        return new JsonObject
        {
            ["Id"] = Guid.NewGuid().ToString(),
            ["FileName"] = fi.Name,
            ["FilePath"] = Rel(db, full),
            ["FileSize"] = fi.Length,
            ["CreatedOn"] = fi.CreationTime.ToString("yyyy-MM-ddTHH:mm:ss"),
            ["LastModifiedOn"] = fi.LastWriteTime.ToString("yyyy-MM-ddTHH:mm:ss"),
            ["IsFolder"] = false,
        };
    }

    public static string CpuInfo()
    {
        var bytes = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.ProcessorCount));
        return Convert.ToHexString(bytes).Substring(0, 32);
    }

    static void FileRoutes()
    {
        On("FileManage/DownloadFile", c => SendFile(c.Db, Uri.UnescapeDataString(c.RawArg)));
        On("FileManage/DownloadDirectory", c =>
        {
            var dir = FullPath(c.Db, Uri.UnescapeDataString(c.RawArg));
            if (!Directory.Exists(dir)) return R.Fail("Không tìm thấy thư mục", 404);
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (var f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                    zip.CreateEntryFromFile(f, Path.GetRelativePath(dir, f).Replace('\\', '/'));
            return Results.File(ms.ToArray(), "application/zip", new DirectoryInfo(dir).Name + ".zip");
        });
        On("FileManage/PostFileToServer", c =>
        {
            var folder = c.Form?["pathInBE"].FirstOrDefault() ?? "";
            return R.Ok(SaveUpload(c, folder, c.Form?.Files.FirstOrDefault()?.FileName));
        });
        On("FileManage/GetFileFromRootContentFolder", c => R.One(FileInfoVm(c.Db, J.S(c.Body)), "file"));
        On("FileManage/GetFilesFromRootContentFolder", c => R.List((c.BodyArr ?? new JsonArray()).Select(p => FileInfoVm(c.Db, J.S(p))).Where(x => x != null)));
        On("FileManage/DeleteFileFromRootFolder", c =>
        {
            var f = FullPath(c.Db, J.S(c.Body));
            if (!File.Exists(f)) return R.Fail("Không tìm thấy file", 404);
            File.Delete(f);
            return R.Ok(true);
        });
        On("FileManage/DeleteDirFromRootFolder", c =>
        {
            var d = FullPath(c.Db, J.S(c.Body));
            if (!Directory.Exists(d)) return R.Fail("Không tìm thấy thư mục", 404);
            Directory.Delete(d, true);
            return R.Ok(true);
        });
        On("FileManage/CreateDirectory", c => { Directory.CreateDirectory(FullPath(c.Db, J.S(c.Body))); return R.Ok(true); });
        On("FileManage/RestructureIfcPath", c =>
        {
            // Moves the file under Ifc/{Id}/ and records the new path where an attachment holds it.
            var vm = Obj(c);
            var oldRel = J.Str(vm, "FilePath");
            var old = FullPath(c.Db, oldRel);
            if (!File.Exists(old)) return R.Fail("Không tìm thấy file", 404);
            var newRel = $"Ifc/{J.Str(vm, "Id")}/{Path.GetFileName(old)}";
            var nf = FullPath(c.Db, newRel);
            Directory.CreateDirectory(Path.GetDirectoryName(nf));
            File.Move(old, nf, true);
            foreach (var r in c.Rows("Attachment").Where(r => J.Same(J.F(r, "FilePath"), oldRel))) J.Set(r, "FilePath", newRel);
            c.Save("Attachment");
            return R.Ok(newRel);
        });

        // Attachments: records in the Attachment store (FileViewModel + Type, ParentId, FilePath).
        Func<Ctx, IEnumerable<JsonObject>> ofRequest = c => c.Rows("Attachment").Where(r =>
            J.Same(J.F(r, "ParentId"), J.Str(Obj(c), "ParentId")) && (J.F(Obj(c), "Type") == null || J.Same(J.F(r, "Type"), J.Str(Obj(c), "Type"))));
        On("Attachment/GetFilesByRequest", c => R.List(ofRequest(c)));
        On("Attachment/GetAllFile", c => R.List(J.IsEmptyId(J.F(Obj(c), "ParentId")) ? c.Rows("Attachment").Where(r => J.Same(J.F(r, "Type"), J.Str(Obj(c), "Type"))) : ofRequest(c)));
        On("Attachment/Getbyid", c => R.One(c.Db.Find("Attachment", J.Str(Obj(c), "Id")), "file"));
        On("Attachment/GetBimAttachmentWithProject", c => R.List(c.Rows("Attachment").Where(r => J.Bool(r, "IsBim"))));
        On("Attachment/UploadFileFromRequest", c =>
        {
            var rq = Obj(c);
            var f = (J.F(rq, "files") as JsonArray)?.OfType<JsonObject>().FirstOrDefault() ?? new JsonObject();
            var sent = c.Form?.Files.FirstOrDefault()?.FileName;
            var name = J.Str(f, "FileName") ?? sent;
            var stored = string.IsNullOrEmpty(Ext(sent)) ? sent + Ext(name) : sent;
            var rel = SaveUpload(c, $"Attachment/{J.Str(rq, "Type")}/{J.Str(rq, "ParentId")}", stored);
            var rec = J.Clone(f);
            if (J.IsEmptyId(J.F(rec, "Id"))) J.Set(rec, "Id", Guid.TryParse(Path.GetFileNameWithoutExtension(stored), out var g) ? g.ToString() : Guid.NewGuid().ToString());
            J.Set(rec, "FileName", name);
            J.Set(rec, "FilePath", rel);
            J.Set(rec, "FileSize", UploadLength(c));
            J.Set(rec, "ParentId", J.F(rq, "ParentId")?.DeepClone());
            J.Set(rec, "Type", J.F(rq, "Type")?.DeepClone());
            J.Set(rec, "IsBim", Ext(name).Equals(".ifc", StringComparison.OrdinalIgnoreCase));
            Generic.Upsert(c, "Attachment", rec);
            return R.Ok(rel);
        });
        On("Attachment/UploadLinkFromRequest", c =>
        {
            var rq = Obj(c);
            foreach (var f in (J.F(rq, "files") as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
            {
                var rec = J.Clone(f);
                J.Set(rec, "ParentId", J.F(rq, "ParentId")?.DeepClone());
                J.Set(rec, "Type", J.F(rq, "Type")?.DeepClone());
                Generic.Upsert(c, "Attachment", rec);
            }
            return R.Ok(true);
        });
        On("Attachment/UpdateLink", c => Generic.Upsert(c, "Attachment", Obj(c), allowInsert: false) == null ? R.Fail("Không tìm thấy link", 404) : R.Ok(true));
        On("Attachment/ReplaceFile", c =>
        {
            var vm = Obj(c);
            var rec = c.Db.Find("Attachment", J.Str(vm, "Id"));
            if (rec == null) return R.Fail("Không tìm thấy file", 404);
            DeleteStored(c, J.Str(rec, "FilePath"));
            var sent = c.Form?.Files.FirstOrDefault()?.FileName;
            var folder = Path.GetDirectoryName(J.Str(rec, "FilePath") ?? "")?.Replace('\\', '/');
            var rel = SaveUpload(c, string.IsNullOrEmpty(folder) ? $"Attachment/{J.Str(rec, "Type")}/{J.Str(rec, "ParentId")}" : folder, J.Str(rec, "Id") + Ext(sent));
            J.Set(rec, "FileName", sent);
            J.Set(rec, "FilePath", rel);
            J.Set(rec, "FileSize", UploadLength(c));
            J.Set(rec, "IsBim", Ext(sent).Equals(".ifc", StringComparison.OrdinalIgnoreCase));
            c.Save("Attachment");
            return R.Ok(rel);
        });
        On("Attachment/DeleteFilesFromServer", c =>
        {
            var ids = (J.F(Obj(c), "ids") as JsonArray)?.Select(J.S).ToList() ?? new List<string> { J.Str(Obj(c), "Id") };
            foreach (var rec in c.Rows("Attachment").Where(r => ids.Contains(J.Str(r, "Id"), StringComparer.OrdinalIgnoreCase)).ToList())
            {
                DeleteStored(c, J.Str(rec, "FilePath"));
                c.Rows("Attachment").Remove(rec);
            }
            c.Save("Attachment");
            return R.Ok(true);
        });
        Func<Ctx, IResult> rename = c =>
        {
            var rq = Obj(c);
            var first = (J.F(rq, "files") as JsonArray)?.OfType<JsonObject>().FirstOrDefault();
            var id = J.Str(first, "Id") ?? J.Str(rq, "Id");
            var name = J.Str(first, "FileName") ?? J.Str(rq, "FileName") ?? J.Str(rq, "Name");
            var rec = c.Db.Find("Attachment", id);
            if (rec == null || string.IsNullOrEmpty(name)) return R.Fail("Không tìm thấy file", 404);
            J.Set(rec, "FileName", name);
            c.Save("Attachment");
            return R.Ok(true);
        };
        On("Attachment/CreateDirectory", rename);
        On("Attachment/RenameDirectory", rename);
        On("Attachment/GetSharingState", c => { var r = c.Db.Find("Attachment", c.Arg(1)); return r == null ? R.Fail("Không tìm thấy file", 404) : R.Ok(J.Bool(r, "IsShared")); });
        On("Attachment/UpdateSharingState", c =>
        {
            var r = c.Db.Find("Attachment", c.Arg(1));
            if (r == null) return R.Fail("Không tìm thấy file", 404);
            J.Set(r, "IsShared", bool.Parse(c.Arg(2)));
            c.Save("Attachment");
            return R.Ok(true);
        });

        // Shared links: a token recorded in the Url store, resolved back to the file it names.
        Func<Ctx, string, IResult> newToken = (c, kind) =>
        {
            var rec = J.Clone(Obj(c));
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            rec["Id"] = Guid.NewGuid().ToString();
            rec["Token"] = token;
            rec["Kind"] = kind;
            c.Rows("Url").Add(rec);
            c.Save("Url");
            return R.Ok(kind == "secret" ? $"{c.BaseUrl}api/urls/DownloadBySharing/{token}" : token);
        };
        On("urls/GeneratePresignedUrl", c => newToken(c, "presigned"));
        On("urls/GenerateSecretUrl", c => newToken(c, "secret"));
        Func<Ctx, JsonObject> byToken = c => c.Rows("Url").FirstOrDefault(r => J.Same(J.F(r, "Token"), c.Arg(0)));
        Func<Ctx, JsonObject, string> fileOf = (c, t) =>
        {
            var path = J.Str(t, "FilePath") ?? J.Str(t, "Path");
            if (path == null)
            {
                var id = J.Str(t, "FileId") ?? J.Str(t, "AttachmentId") ?? J.Str(t, "Id");
                path = J.Str(c.Db.Find("Attachment", id) ?? c.Db.Find("CDEFile", id), "FilePath");
            }
            return path == null ? null : $"{c.BaseUrl}Data/{path}";
        };
        Func<Ctx, IResult> download = c => { var t = byToken(c); var u = t == null ? null : fileOf(c, t); return u == null ? R.Fail("Liên kết không hợp lệ", 404) : R.Ok(u); };
        Func<Ctx, IResult> bimUrls = c =>
        {
            var t = byToken(c);
            if (t == null) return R.Fail("Liên kết không hợp lệ", 404);
            var prj = J.Str(t, "ProjectId");
            var files = c.Rows("Attachment").Where(r => J.Bool(r, "IsBim") && (prj == null || J.Same(J.F(r, "ParentId"), prj)));
            return R.Ok(new JsonObject { ["Urls"] = new JsonArray(files.Select(f => (JsonNode)$"{c.BaseUrl}Data/{J.Str(f, "FilePath")}").ToArray()), ["ProjectId"] = prj });
        };
        On("urls/Download", download);
        On("urls/DownloadBySharing", download);
        On("urls/GetBimUrlsByToken", bimUrls);
        On("urls/GetBimUrlsBySharing", bimUrls);
    }
}
