// Stands in for the program's remote API server: request context, the answer envelope and the generic actions.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ApiServer;

/// <summary>What a handler gets: the route's parts, the body (JSON or multipart), the signed-in user and the store.</summary>
public class Ctx
{
    public HttpContext Http;
    public Store Db;
    public string Controller;
    public string Action;
    public string[] Args;
    public string RawArg;
    public JsonNode Body;
    public IFormCollection Form;
    public JsonObject User;
    public string Token;
    public string BaseUrl;
    public List<JsonObject> Notifications = new();

    public string Arg(int i) => i < Args.Length ? Args[i] : (i == 0 ? Http.Request.Query.Select(q => (string)q.Value).FirstOrDefault() : null);
    public JsonObject BodyObj => Body as JsonObject;
    public JsonArray BodyArr => Body as JsonArray;
    public string UserId => J.Str(User, "Id");
    public List<JsonObject> Rows(string c = null) => Db.Rows(c ?? Controller);
    public void Save(string c = null) => Db.Save(c ?? Controller);
}

public static class R
{
    public static readonly JsonSerializerOptions Opts = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static JsonObject Env(bool ok, string msg, JsonNode dto, JsonNode qp = null, int status = 0) => new JsonObject
    {
        ["MESSAGE_TYPECODE"] = ok,
        ["MESSAGE_SHOWINGCONTENT"] = msg,
        ["MESSAGE_LOGGERCONTENT"] = msg,
        ["STATUS_CODE"] = status != 0 ? status : (ok ? 200 : 400),
        ["Dto"] = dto?.DeepClone(),
        ["QueryParams"] = qp?.DeepClone(),
    };

    public static IResult Ok(JsonNode dto, JsonNode qp = null) => Results.Text(Env(true, "Thành công", dto, qp).ToJsonString(Opts), "application/json", System.Text.Encoding.UTF8);
    public static IResult Ok(bool b) => Ok(JsonValue.Create(b));
    public static IResult Ok(int i) => Ok(JsonValue.Create(i));
    public static IResult Ok(string s) => Ok(JsonValue.Create(s));
    public static IResult List(IEnumerable<JsonObject> rows) => Ok(J.Arr(rows));
    // A failure carries no Dto, so the client keeps its default (a null Dto can't be read as a bool or a number).
    public static IResult Fail(string msg, int status = 400) { var e = Env(false, msg, null, null, status); e.Remove("Dto"); return Results.Text(e.ToJsonString(Opts), "application/json", System.Text.Encoding.UTF8); }
    public static IResult One(JsonObject row, string what = "bản ghi") => row == null ? Fail($"Không tìm thấy {what}", 404) : Ok(row);
}

/// <summary>The generic RepositoryBase actions, on any controller.</summary>
public static class Generic
{
    static readonly string[] CreatedKeys = { "CreatedOn", "CreatedDate" };
    static readonly string[] ModifiedKeys = { "LastModifiedOn", "UpdatedDate", "ModifiedOn", "ModifiedDate" };
    static readonly string[] CreatorKeys = { "CreatedBy", "CreatedId", "CreatedById" };

    public static JsonObject Prepare(Ctx c, JsonObject o, bool isNew)
    {
        var id = J.F(o, "Id");
        if (J.IsEmptyId(id) && (id == null || id is JsonValue)) J.Set(o, "Id", Guid.NewGuid().ToString());
        var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff");
        if (isNew)
        {
            foreach (var k in CreatedKeys) { var key = J.Key(o, k); if (key != null && J.IsEmptyDate(o[key])) o[key] = now; }
            foreach (var k in CreatorKeys) { var key = J.Key(o, k); if (key != null && J.IsEmptyId(o[key]) && c.User != null) o[key] = c.UserId; }
        }
        foreach (var k in ModifiedKeys) { var key = J.Key(o, k); if (key != null) o[key] = now; }
        return o;
    }

    /// <summary>Inserts or merges (sent properties overwrite stored ones); nested "Details" go to the {Controller}Detail store.</summary>
    public static JsonObject Upsert(Ctx c, string ctrl, JsonObject o, bool allowInsert = true, bool allowUpdate = true)
    {
        var rows = c.Rows(ctrl);
        // Records with numeric (long) ids: a new one (Id 0) gets the next number.
        if (J.F(o, "Id") is JsonValue nid && nid.GetValueKind() == JsonValueKind.Number && J.S(nid) == "0")
            J.Set(o, "Id", rows.Select(r => long.TryParse(J.Str(r, "Id"), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1);
        var id = J.Str(o, "Id");
        var existing = J.IsEmptyId(J.F(o, "Id")) ? null : rows.FirstOrDefault(r => J.Same(J.F(r, "Id"), id));
        JsonObject result;
        if (existing != null)
        {
            if (!allowUpdate) return null;
            Prepare(c, o, false);
            foreach (var p in o.ToList()) J.Set(existing, p.Key, p.Value?.DeepClone());
            result = existing;
        }
        else
        {
            if (!allowInsert) return null;
            result = Prepare(c, J.Clone(o), true);
            rows.Add(result);
        }
        SplitDetails(c, ctrl, result);
        SplitNested(c, ctrl, result);
        if (string.Equals(ctrl, "Notification", StringComparison.OrdinalIgnoreCase) && existing == null) c.Notifications.Add(J.Clone(result));
        c.Save(ctrl);
        return result;
    }

    static void SplitDetails(Ctx c, string ctrl, JsonObject parent)
    {
        if (J.F(parent, "Details") is not JsonArray details) return;
        var dctrl = ctrl + "Detail";
        var pid = J.Str(parent, "Id");
        var drows = c.Rows(dctrl);
        drows.RemoveAll(r => J.Same(J.F(r, ctrl + "Id"), pid));
        foreach (var d in details.OfType<JsonObject>())
        {
            var copy = Prepare(c, J.Clone(d), true);
            J.Set(copy, ctrl + "Id", pid);
            drows.Add(copy);
        }
        c.Save(dctrl);
    }

    /// <summary>Lists a record carries that the server keeps in stores of their own, under the record's id (FormId).</summary>
    public static readonly Dictionary<string, (string Prop, string Store)[]> Nested = new(StringComparer.OrdinalIgnoreCase)
    {
        ["FFormCT"] = new[] { ("FCellDatas", "FCellData"), ("FColumns", "FColumn"), ("FRows", "FRow") },
    };

    static void SplitNested(Ctx c, string ctrl, JsonObject parent)
    {
        if (!Nested.TryGetValue(ctrl, out var lists)) return;
        var pid = J.Str(parent, "Id");
        foreach (var (prop, store) in lists)
        {
            var key = J.Key(parent, prop);
            if (key == null) continue;
            var items = parent[key] as JsonArray;
            parent.Remove(key);
            foreach (var item in (items ?? new JsonArray()).OfType<JsonObject>())
            {
                var x = J.Clone(item);
                // An item copied from another form (a stage's copy of a default form) becomes one of its own.
                var own = c.Db.Find(store, J.Str(x, "Id"));
                if (own == null || !J.Same(J.F(own, "FormId"), pid)) J.Set(x, "Id", 0L);
                J.Set(x, "FormId", long.TryParse(pid, out var fid) ? fid : 0L);
                J.Set(x, "GiaiDoanId", J.F(parent, "GiaiDoanId")?.DeepClone());
                if (J.Num(x, "FormCategoryId") == 0) J.Set(x, "FormCategoryId", J.F(parent, "FormCategoryId")?.DeepClone());
                Upsert(c, store, x);
            }
        }
        c.Save(ctrl);
    }

    public static bool Delete(Ctx c, string ctrl, string id)
    {
        var n = c.Rows(ctrl).RemoveAll(r => J.Same(J.F(r, "Id"), id));
        if (n > 0) c.Save(ctrl);
        return n > 0;
    }

    static IEnumerable<JsonObject> Objects(JsonNode body) => body is JsonArray a ? a.OfType<JsonObject>() : body is JsonObject o ? new[] { o } : Enumerable.Empty<JsonObject>();

    static IEnumerable<string> Ids(JsonNode body) => body is JsonArray a ? a.Select(x => x is JsonObject o ? J.Str(o, "Id") : J.S(x)) : new[] { J.S(body) };

    /// <summary>Answers a generic action, or null when the action is not a generic one.</summary>
    public static IResult Try(Ctx c)
    {
        var a = c.Action.ToLowerInvariant();
        var ctrl = c.Controller;
        switch (a)
        {
            case "create":
                {
                    if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
                    var id = J.Str(c.BodyObj, "Id");
                    if (!J.IsEmptyId(J.F(c.BodyObj, "Id")) && c.Db.Find(ctrl, id) != null) return R.Fail("Bản ghi đã tồn tại");
                    Upsert(c, ctrl, c.BodyObj);
                    return R.Ok(true);
                }
            case "createmulti":
                foreach (var o in Objects(c.Body)) Upsert(c, ctrl, o);
                return R.Ok(true);
            case "createorupdate":
            case "addorupdate":
                if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
                Upsert(c, ctrl, c.BodyObj);
                return R.Ok(true);
            case "update":
            case "updatewithmetadata":
                if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
                return Upsert(c, ctrl, c.BodyObj, allowInsert: false) == null ? R.Fail("Không tìm thấy bản ghi", 404) : R.Ok(true);
            case "updatemulti":
                {
                    var all = Objects(c.Body).Select(o => Upsert(c, ctrl, o, allowInsert: false)).ToList();
                    return all.Any(x => x == null) ? R.Fail("Có bản ghi không tìm thấy") : R.Ok(true);
                }
            case "tryupdatemulti":
                return R.Ok(Objects(c.Body).Select(o => Upsert(c, ctrl, o, allowInsert: false)).Count(x => x != null));
            case "updatebyfieldname":
                {
                    var field = c.Args.Length >= 2 ? c.Args[1] : c.Arg(0);
                    if (c.BodyObj == null || string.IsNullOrEmpty(field)) return R.Fail("Thiếu dữ liệu");
                    var row = c.Db.Find(ctrl, J.Str(c.BodyObj, "Id"));
                    if (row == null) return R.Fail("Không tìm thấy bản ghi", 404);
                    var key = J.Key(c.BodyObj, field);
                    if (key == null) return R.Fail($"Không có trường {field}");
                    J.Set(row, key, c.BodyObj[key]?.DeepClone());
                    c.Save(ctrl);
                    return R.Ok(true);
                }
            case "getall":
            case "getallsystem":
                return R.List(c.Rows(ctrl));
            case "getbyid":
                return R.One(c.Db.Find(ctrl, c.Arg(0)));
            case "getbyparentid":
                return R.One(c.Rows(ctrl).FirstOrDefault(r => J.Same(J.F(r, "ParentId"), c.Arg(0))));
            case "getpaging":
            case "query":
                return Paging(c, c.Rows(ctrl));
            case "deletebyid":
            case "delete" when c.Args.Length == 1:
                return Delete(c, ctrl, c.Arg(0)) ? R.Ok(true) : R.Fail("Không tìm thấy bản ghi", 404);
            case "deletebyvm":
            case "remove":
                return c.BodyObj != null && Delete(c, ctrl, J.Str(c.BodyObj, "Id")) ? R.Ok(true) : R.Fail("Không tìm thấy bản ghi", 404);
            case "deletemulti":
                {
                    var ids = Ids(c.Body).ToHashSet(StringComparer.OrdinalIgnoreCase);
                    c.Rows(ctrl).RemoveAll(r => ids.Contains(J.Str(r, "Id") ?? ""));
                    c.Save(ctrl);
                    return R.Ok(true);
                }
            case "rearrange":
                // Only the order changes: the sent objects carry Id and SortId (their other fields are empty).
                foreach (var o in Objects(c.Body)) { var row = c.Db.Find(ctrl, J.Str(o, "Id")); if (row != null) J.Set(row, J.Key(row, "SortId") ?? "SortId", J.F(o, "SortId")?.DeepClone()); }
                c.Save(ctrl);
                return R.Ok(true);
        }
        // GetBy{Field}/{id} (list), getallby{field}/{id} (list), deleteby{field}/{id}
        if (a.StartsWith("getallby") || (a.StartsWith("getby") && a.Length > 5))
        {
            var field = c.Action.Substring(a.StartsWith("getallby") ? 8 : 5);
            var v = c.Arg(0);
            return R.List(c.Rows(ctrl).Where(r => J.Matches(r, field, v)));
        }
        if (a.StartsWith("deleteby") && c.Args.Length == 1)
        {
            var field = c.Action.Substring(8);
            var n = c.Rows(ctrl).RemoveAll(r => J.Matches(r, field, c.Arg(0)));
            c.Save(ctrl);
            return R.Ok(true);
        }
        return null;
    }

    static readonly string[] PageKeys = { "PageNumber", "PageIndex", "Page", "CurrentPage" };
    static readonly string[] SizeKeys = { "PageSize", "RecordsPerPage", "Size", "Take" };
    static readonly string[] SearchKeys = { "SearchText", "Search", "Keyword" };

    /// <summary>Search, sort and page the rows as the QueryParameter asks; QueryParams comes back with RecordCount.</summary>
    public static IResult Paging(Ctx c, IEnumerable<JsonObject> source)
    {
        var q = c.BodyObj ?? new JsonObject();
        IEnumerable<JsonObject> rows = source.ToList();
        var search = SearchKeys.Select(k => J.Str(q, k)).FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
        if (search != null)
            rows = rows.Where(r => r.Any(p => p.Value is JsonValue v && v.TryGetValue<string>(out var s) && s.Contains(search, StringComparison.OrdinalIgnoreCase)));
        var sortField = SortField(J.S(J.F(q, "SortType")), rows.FirstOrDefault());
        var dir = J.S(J.F(q, "SortDirection"))?.ToLowerInvariant();
        bool desc = dir is "desc" or "dsc" or "decrease" or "2"; // SortDirectionEnum: NONE 0, ASC 1, DESC 2
        if (sortField != null)
        {
            Func<JsonObject, string> key = r => J.Str(r, sortField) ?? "";
            Func<JsonObject, decimal> nkey = r => J.Num(r, sortField);
            bool numeric = rows.Any(r => J.F(r, sortField) is JsonValue v && v.TryGetValue<decimal>(out _));
            rows = numeric ? (desc ? rows.OrderByDescending(nkey) : rows.OrderBy(nkey))
                           : (desc ? rows.OrderByDescending(key, StringComparer.CurrentCultureIgnoreCase) : rows.OrderBy(key, StringComparer.CurrentCultureIgnoreCase));
        }
        // By creation date, records with no date field come in the order in which they were created (the stored order).
        else if (desc && SortField(J.S(J.F(q, "SortType")), new JsonObject { ["CreatedOn"] = null }) == "CreatedOn") rows = rows.Reverse();
        var list = rows.ToList();
        int count = list.Count;
        int size = (int)SizeKeys.Select(k => J.Num(q, k)).FirstOrDefault(n => n > 0);
        int page = (int)PageKeys.Select(k => J.Num(q, k)).FirstOrDefault(n => n > 0);
        if (size > 0)
            list = list.Skip(Math.Max(0, page - 1) * size).Take(size).ToList();
        var qp = J.Clone(q);
        J.Set(qp, "RecordCount", count);
        if (size > 0) J.Set(qp, "TotalPages", (count + size - 1) / size);
        return R.Ok(J.Arr(list), qp);
    }

    static string SortField(string sortType, JsonObject sample)
    {
        if (sample == null || string.IsNullOrEmpty(sortType)) return null;
        // SortTypeEnum as numbers: ALL 0, ByIndex 1, Name 2, CreatedDate 3, UpdatedDate 4, ContractorTypeName 5
        string[] names = { "all", "byindex", "name", "createddate", "updateddate", "contractortypename" };
        if (int.TryParse(sortType, out var n)) sortType = n >= 0 && n < names.Length ? names[n] : "all";
        string[] candidates = sortType.ToLowerInvariant() switch
        {
            "name" => new[] { "Name", "FullName", "Title" },
            "date" or "createddate" or "date_create" => new[] { "CreatedDate", "CreatedOn", "StartDate" },
            "updateddate" or "date_update" => new[] { "UpdatedDate", "LastModifiedOn", "ModifiedOn" },
            "byindex" => new[] { "SortId", "Index", "STT", "Order" },
            "contractortypename" => new[] { "ContractorTypeName", "TypeName" },
            _ => Array.Empty<string>(),
        };
        return candidates.Select(k => J.Key(sample, k)).FirstOrDefault(k => k != null);
    }
}
