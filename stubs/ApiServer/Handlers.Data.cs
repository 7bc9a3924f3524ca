// Stands in for the program's remote API server: projects, processes, minutes (biên bản), costs, budgets, contractors.
using System.Text.Json.Nodes;

namespace ApiServer;

public static partial class Handlers
{
    static readonly HashSet<string> NotCopied = new(StringComparer.OrdinalIgnoreCase) { "Users", "Credentials", "Url", "Notification", "ChatMessage", "Project", "ProjectManagementProcess" };

    /// <summary>Records of every store whose field (e.g. ProjectId) is id, plus records hanging from those (by any *Id field), two levels down.</summary>
    static List<(string Ctrl, IEnumerable<JsonObject> Rows)> Dependents(Ctx c, string field, string id)
    {
        var found = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
        var ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var ctrl in c.Db.Controllers.Where(x => !NotCopied.Contains(x)))
        {
            var rows = c.Rows(ctrl).Where(r => { var k = J.FieldKey(r, field); return k != null && k != "Id" && J.Same(r[k], id); }).ToList();
            if (rows.Count == 0) continue;
            found[ctrl] = rows;
            foreach (var r in rows) ids.Add(J.Str(r, "Id") ?? "");
        }
        for (int level = 0; level < 2; level++)
        {
            var more = new List<(string, JsonObject)>();
            foreach (var ctrl in c.Db.Controllers.Where(x => !NotCopied.Contains(x)))
                foreach (var r in c.Rows(ctrl))
                {
                    if (found.TryGetValue(ctrl, out var l) && l.Contains(r)) continue;
                    if (r.Any(p => p.Key != "Id" && p.Key.EndsWith("Id") && p.Value is JsonValue && ids.Contains(J.S(p.Value) ?? "")))
                        more.Add((ctrl, r));
                }
            foreach (var (ctrl, r) in more)
            {
                if (!found.TryGetValue(ctrl, out var l)) found[ctrl] = l = new List<JsonObject>();
                l.Add(r);
                ids.Add(J.Str(r, "Id") ?? "");
            }
        }
        return found.Select(kv => (kv.Key, (IEnumerable<JsonObject>)kv.Value)).ToList();
    }

    /// <summary>Copies a record and everything that hangs from it; answers the copy.</summary>
    static JsonObject Duplicate(Ctx c, string ctrl, string field, string id)
    {
        var src = c.Db.Find(ctrl, id);
        if (src == null) return null;
        var sets = new List<(string, IEnumerable<JsonObject>)> { (ctrl, new[] { src }) };
        sets.AddRange(Dependents(c, field, id));
        var map = CloneSet(c, sets, (k, copy) =>
        {
            if (!string.Equals(k, ctrl, StringComparison.OrdinalIgnoreCase)) return;
            var nk = J.Key(copy, "Name");
            if (nk != null) copy[nk] = J.S(copy[nk]) + " - Copy";
            foreach (var ck in new[] { "CreatedOn", "CreatedDate" }) if (J.Key(copy, ck) != null) J.Set(copy, ck, Now());
        });
        return c.Db.Find(ctrl, map[id]);
    }

    static JsonObject Project(Ctx c, string id) => c.Db.Find("Project", id);
    static JsonObject Investor(Ctx c, string pid)
    {
        var types = c.Rows("ContractorType").Where(t => (J.Str(t, "Name") ?? "").Contains("đầu tư", StringComparison.OrdinalIgnoreCase)).Select(t => J.Str(t, "Id")).ToList();
        return OfProject(c, "Contractor", pid).FirstOrDefault(r => J.Bool(r, "IsInvester") || J.Bool(r, "IsInvestor") || types.Any(t => J.Matches(r, "ContractorTypeId", t)));
    }
    /// <summary>A copy of the project with the name of its investor ("Chủ đầu tư", "Đơn vị chủ trì") and the count of its attachments ("File đính kèm").</summary>
    static JsonObject ProjectRow(Ctx c, JsonObject prj)
    {
        var copy = J.Clone(prj);
        if (Investor(c, J.Str(prj, "Id")) is { } inv) J.Set(copy, "InvesterName", J.Str(inv, "Name"));
        J.Set(copy, "FileCount", FileCount(c, J.Str(prj, "Id")));
        return copy;
    }
    /// <summary>How many attachments (files and links) hang from the record.</summary>
    static int FileCount(Ctx c, string parentId) => c.Rows("Attachment").Count(a => J.Same(J.F(a, "ParentId"), parentId));
    static string ProcessOf(JsonObject project) { var k = project == null ? null : J.FieldKey(project, "ProcessId"); return k == null ? null : J.S(project[k]); }

    /// <summary>Records matching every plain field the request sets (that the records have).</summary>
    static IEnumerable<JsonObject> ByRequest(Ctx c, string ctrl)
    {
        var rq = Obj(c);
        var conds = rq.Where(p => p.Value is JsonValue v && !string.IsNullOrEmpty(J.S(v)) && J.S(v) != Guid.Empty.ToString()).ToList();
        return c.Rows(ctrl).Where(r => conds.All(p => { var k = J.Key(r, p.Key); return k == null || J.Same(r[k], J.S(p.Value)); }));
    }

    /// <summary>Process defaults into the project: copies of the process's records (ProjectId unset) with ProjectId set.</summary>
    static bool DefaultsFromProcess(Ctx c, IEnumerable<string> ctrls, JsonObject project, string contractId = null)
    {
        var proc = ProcessOf(project);
        if (proc == null) return false;
        var pid = J.Str(project, "Id");
        var sets = ctrls.Select(k => (k, c.Rows(k).Where(r => J.Matches(r, "ProcessId", proc) && J.IsEmptyId(J.F(r, "ProjectId")) && J.IsEmptyId(J.F(r, "ContractId"))))).ToList();
        CloneSet(c, sets.Select(s => (s.k, (IEnumerable<JsonObject>)s.Item2.ToList())), (k, copy) =>
        {
            J.Set(copy, "ProjectId", pid);
            if (contractId != null) J.Set(copy, "ContractId", contractId);
        });
        return true;
    }

    /// <summary>The project's records become its process's defaults (the old defaults are replaced).</summary>
    static bool DefaultsToProcess(Ctx c, IEnumerable<string> ctrls, JsonObject project)
    {
        var proc = ProcessOf(project);
        if (proc == null) return false;
        var pid = J.Str(project, "Id");
        foreach (var k in ctrls) { c.Rows(k).RemoveAll(r => J.Matches(r, "ProcessId", proc) && J.IsEmptyId(J.F(r, "ProjectId"))); }
        var sets = ctrls.Select(k => (k, (IEnumerable<JsonObject>)c.Rows(k).Where(r => J.Matches(r, "ProjectId", pid)).ToList())).ToList();
        CloneSet(c, sets, (k, copy) => { J.Set(copy, "ProjectId", null); var pk = J.FieldKey(copy, "ProcessId"); J.Set(copy, pk ?? "ProcessId", proc); });
        return true;
    }

    static readonly string[] JobCtrls = { "JobCategory", "JobSubCategory", "BienBan" };
    static readonly string[] CostCtrls = { "Cost", "SubCost" };

    static IEnumerable<JsonObject> OfProject(Ctx c, string ctrl, string pid) =>
        c.Rows(ctrl).Where(r => J.Matches(r, "ProjectId", pid) || (J.F(r, "ProjectIds") as JsonArray)?.Any(x => J.Same(x, pid)) == true);

    static void ProjectRoutes()
    {
        On("Project/duplicate", c => Guid.TryParse(c.Arg(0), out _) ? R.One(Duplicate(c, "Project", "ProjectId", c.Arg(0)), "dự án") : R.Fail("Mã dự án không hợp lệ"));
        On("ProjectManagementProcess/duplicate", c => R.One(Duplicate(c, "ProjectManagementProcess", "ProcessId", c.Arg(0)), "quy trình"));
        On("ProjectManagementProcess/duplicateMulti", c => BodyIds(c).All(id => Duplicate(c, "ProjectManagementProcess", "ProcessId", id) != null) ? R.Ok(true) : R.Fail("Không tìm thấy quy trình"));
        On("ProjectManagementProcess/CloneProcess", c => Duplicate(c, "ProjectManagementProcess", "ProcessId", c.Arg(0)) != null ? R.Ok(true) : R.Fail("Không tìm thấy quy trình", 404));
        // The project lists (uc_Project's page, uc_BudgetExport's list) carry the investor's name and the attachment count.
        On("Project/getpaging", c => Generic.Paging(c, c.Rows("Project").Select(p => ProjectRow(c, p))));
        On("Project/getall", c => R.List(c.Rows("Project").Select(p => ProjectRow(c, p))));
        On("Project/GetAllBrief", c => R.List(c.Rows("Project")));
        On("Project/GetAllBriefWithTaskCount", c => R.List(c.Rows("Project").Select(p =>
        {
            var copy = J.Clone(p);
            var n = c.Rows("BienBan").Count(b => J.Matches(b, "ProjectId", J.Str(p, "Id")) && !J.Bool(b, "IsDone"));
            J.Set(copy, "TaskCount", n);
            J.Set(copy, "NameWithTaskCount", $"{J.Str(p, "Name")} ({n})");
            return copy;
        })));
        On("Project/GetTemplateByProjectId", c =>
        {
            var rq = Obj(c);
            var pid = J.Str(rq, "ProjectId");
            var values = c.Rows("FTemplateValue").Where(r => pid == null || J.Matches(r, "ProjectId", pid));
            var res = J.Clone(rq);
            J.Set(res, "Values", Arr(values));
            J.Set(res, "Project", Project(c, pid)?.DeepClone());
            return R.Ok(res);
        });
        On("Project/IsProjectAdmin", c =>
        {
            if (c.User == null) return NeedUser(c);
            var p = Project(c, c.Arg(0));
            if (p == null) return R.Fail("Không tìm thấy dự án", 404);
            bool admin = J.Bool(c.User, "IsAdmin") || J.Same(J.F(c.User, "OwnerId"), c.UserId)
                || J.Same(J.F(p, "CreatedBy"), c.UserId)
                || c.Rows("UserInProject").Any(r => J.Matches(r, "ProjectId", c.Arg(0)) && J.Matches(r, "UserId", c.UserId) && J.Bool(r, "IsAdmin"));
            return R.Ok(admin);
        });

        // The lists carry each record's type name, joined from its type; the contractor list also its attachment count ("File đính kèm").
        On("Contractor/GetPagingByProjectId", c => Generic.Paging(c, OfProject(c, "Contractor", c.Arg(0)).Select(r =>
        {
            var copy = J.Clone(WithTypeName(c, r, "ContractorType"));
            J.Set(copy, "FileCount", FileCount(c, J.Str(r, "Id")));
            return copy;
        })));
        On("BidPackage/GetPagingByProjectId", c => Generic.Paging(c, OfProject(c, "BidPackage", c.Arg(0)).Select(r => WithTypeName(c, r, "BiddingType"))));
        On("Contractor/GetInvesterByProjectId", c =>
        {
            var inv = Investor(c, c.Arg(0));
            // None yet: success with STATUS_CODE 50, which ucEdit_Contractor reads as "add the investor".
            return inv == null ? Results.Text(R.Env(true, "Dự án chưa có chủ đầu tư", null, null, 50).ToJsonString(R.Opts), "application/json", System.Text.Encoding.UTF8) : R.Ok(inv);
        });
        On("Contractor/GetAllByCurrentUser", c =>
        {
            if (c.User == null) return NeedUser(c);
            return R.List(c.Rows("Contractor").Where(r => { var k = J.Key(r, "CreatedBy") ?? J.Key(r, "UserId"); return k == null || J.IsEmptyId(r[k]) || J.Same(r[k], c.UserId); }));
        });
        On("Contractor/getByTypeInProjectId", c =>
        {
            var rq = Obj(c);
            var type = J.Str(rq, "ContractorTypeId") ?? J.Str(rq, "Type");
            return R.List(OfProject(c, "Contractor", J.Str(rq, "ProjectId")).Where(r => type == null || J.Matches(r, "ContractorTypeId", type) || J.Same(J.F(r, "Type"), type)));
        });

        On("UserInProcess/getUserIdsInProcess", c => R.List(c.Rows("Users").Where(u => c.Rows("UserInProcess").Any(r => J.Matches(r, "ProcessId", c.Arg(0)) && J.Matches(r, "UserId", J.Str(u, "Id"))))));
        On("UserInProject/getUserIdsInProject", c => R.List(c.Rows("Users").Where(u => c.Rows("UserInProject").Any(r => J.Matches(r, "ProjectId", c.Arg(0)) && J.Matches(r, "UserId", J.Str(u, "Id"))))));

        // The route names the enum members (SurveyClassificationEnum, ImplementationPhaseEnum); records hold their numbers. None yet: success with no Dto.
        string[] classifications = { "Topographic", "Geological" }, phases = { "ProjectPreparation", "ProjectImplementation" };
        Func<string[], string, string> enumNo = (names, a) => int.TryParse(a, out _) ? a : Array.FindIndex(names, n => n.Equals(a, StringComparison.OrdinalIgnoreCase)).ToString();
        On("SurveyAssignment/getbyindex", c => R.Ok(c.Rows("SurveyAssignment").FirstOrDefault(r => J.Matches(r, "ProjectId", c.Arg(0))
            && J.Matches(r, "SurveyClassification", enumNo(classifications, c.Arg(1))) && J.Matches(r, "ImplementationPhase", enumNo(phases, c.Arg(2))))));

        Func<string, string, Func<Ctx, IResult>> addIfNotExist = (ctrl, scope) => c =>
        {
            foreach (var o in (c.BodyArr ?? new JsonArray()).OfType<JsonObject>())
            {
                var exists = c.Rows(ctrl).Any(r => J.Same(J.F(r, "Name"), J.Str(o, "Name")) && (J.F(o, scope) == null || J.Same(J.F(r, scope), J.Str(o, scope))));
                if (!exists) Generic.Upsert(c, ctrl, o);
            }
            return R.Ok(true);
        };
        On("JobCategory/AddIfNotExistByName", addIfNotExist("JobCategory", "ProjectId"));
        On("JobSubCategory/AddIfNotExistByName", addIfNotExist("JobSubCategory", "CategoryId"));

        // The user's bookmarks: their own and their copies of the system ones (which keep IsSystem; the originals carry no SystemBookmarkId).
        On("Bookmark/GetAllCustom", c => R.List(c.Rows("Bookmark").Where(r => !J.Bool(r, "IsSystem") || !J.IsEmptyId(J.F(r, "SystemBookmarkId")))));
        On("Bookmark/CloneAllSystem", c =>
        {
            var sys = c.Rows("Bookmark").Where(r => J.Bool(r, "IsSystem") && J.IsEmptyId(J.F(r, "SystemBookmarkId"))).ToList();
            var missing = sys.Where(s => !c.Rows("Bookmark").Any(r => r != s && J.Same(J.F(r, "TenBookmark"), J.Str(s, "TenBookmark")))).ToList();
            var origin = missing.ToDictionary(s => s, s => J.Str(s, "Id"));
            foreach (var s in missing) { var copy = J.Clone(s); J.Set(copy, "Id", Guid.NewGuid().ToString()); J.Set(copy, "SystemBookmarkId", origin[s]); c.Rows("Bookmark").Add(copy); }
            c.Save("Bookmark");
            return R.Ok(true);
        });
    }

    // ---------- minutes (BienBan), jobs, tasks ----------
    /// <summary>A project's minutes (or a process's defaults: categories without ProjectId): categories, their subcategories, their records; each by SortId.</summary>
    static (List<JsonObject> Cates, List<JsonObject> Subs, List<JsonObject> Recs) MinutesOf(Ctx c, string field, string id)
    {
        var cates = c.Rows("JobCategory").Where(r => J.Matches(r, field, id) && (field == "ProjectId" || J.IsEmptyId(J.F(r, "ProjectId")))).OrderBy(r => J.Num(r, "SortId")).ToList();
        var cateIds = cates.Select(r => J.Str(r, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var subs = c.Rows("JobSubCategory").Where(r => cateIds.Contains(J.Str(r, "CategoryId") ?? "")).OrderBy(r => J.Num(r, "SortId")).ToList();
        var subIds = subs.Select(r => J.Str(r, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var recs = c.Rows("BienBan").Where(r => subIds.Contains(J.Str(r, "SubCategoryId") ?? "")).OrderBy(r => J.Num(r, "SortId")).ToList();
        return (cates, subs, recs);
    }

    static IEnumerable<(string, IEnumerable<JsonObject>)> MinuteSets((List<JsonObject> Cates, List<JsonObject> Subs, List<JsonObject> Recs) m) =>
        new[] { ("JobCategory", (IEnumerable<JsonObject>)m.Cates), ("JobSubCategory", m.Subs), ("BienBan", m.Recs) };

    static void RemoveMinutes(Ctx c, (List<JsonObject> Cates, List<JsonObject> Subs, List<JsonObject> Recs) m)
    {
        foreach (var (k, rows) in MinuteSets(m)) { var set = rows.ToHashSet(); c.Rows(k).RemoveAll(set.Contains); c.Save(k); }
    }

    /// <summary>The project of a record: record → subcategory → category.</summary>
    static string ProjectOfMinute(Ctx c, JsonObject bb)
    {
        var sub = c.Db.Find("JobSubCategory", J.Str(bb, "SubCategoryId"));
        var cate = sub == null ? null : c.Db.Find("JobCategory", J.Str(sub, "CategoryId"));
        return (cate == null ? null : J.Str(cate, "ProjectId")) ?? J.Str(bb, "ProjectId");
    }

    /// <summary>The tree's rows: each record with its category's and subcategory's names and sort ids; a category or subcategory without records gets one row of empty Id.</summary>
    static JsonArray MinutesList(Ctx c, string field, string id)
    {
        var m = MinutesOf(c, field, id);
        var list = new List<JsonObject>();
        foreach (var cate in m.Cates)
        {
            JsonObject Row(JsonObject rec, JsonObject sub)
            {
                var x = rec == null ? new JsonObject { ["Id"] = Guid.Empty.ToString() } : J.Clone(rec);
                if (rec != null) J.Set(x, "FileCount", FileCount(c, J.Str(rec, "Id")));
                J.Set(x, "CategoryId", J.Str(cate, "Id"));
                J.Set(x, "CategoryName", J.Str(cate, "Name"));
                J.Set(x, "SortIdCategory", J.Num(cate, "SortId"));
                if (sub == null) return x;
                J.Set(x, "SubCategoryId", J.Str(sub, "Id"));
                J.Set(x, "SubCategoryName", J.Str(sub, "Name"));
                J.Set(x, "SortIdSubCategory", J.Num(sub, "SortId"));
                return x;
            }
            var subs = m.Subs.Where(s => J.Same(J.F(s, "CategoryId"), J.Str(cate, "Id"))).ToList();
            if (subs.Count == 0) list.Add(Row(null, null));
            foreach (var sub in subs)
            {
                var recs = m.Recs.Where(r => J.Same(J.F(r, "SubCategoryId"), J.Str(sub, "Id"))).ToList();
                if (recs.Count == 0) list.Add(Row(null, sub));
                foreach (var rec in recs) list.Add(Row(rec, sub));
            }
        }
        return Arr(list);
    }

    /// <summary>A copy of a subcategory with its category's current name, as a server joining them gives it.</summary>
    static JsonObject WithCategoryName(Ctx c, JsonObject sub)
    {
        var x = J.Clone(sub);
        J.Set(x, "CategoryName", J.Str(c.Db.Find("JobCategory", J.Str(sub, "CategoryId")), "Name"));
        return x;
    }

    /// <summary>Categories or subcategories (with their category's current name) with TotalDocument / TotalDoneDocument counted from their records.</summary>
    static IEnumerable<JsonObject> Counted(Ctx c, List<JsonObject> rows, string link)
    {
        return rows.Select(r =>
        {
            var subIds = link == "CategoryId" ? By(c, "JobSubCategory", "CategoryId", J.Str(r, "Id")).Select(s => J.Str(s, "Id")).ToList() : new List<string> { J.Str(r, "Id") };
            var recs = c.Rows("BienBan").Where(b => subIds.Any(s => J.Same(J.F(b, "SubCategoryId"), s))).ToList();
            var x = link == "SubCategoryId" ? WithCategoryName(c, r) : J.Clone(r);
            J.Set(x, "TotalDocument", recs.Count);
            J.Set(x, "TotalDoneDocument", recs.Count(b => J.Bool(b, "IsDone")));
            return x;
        });
    }

    static void MinuteRoutes()
    {
        foreach (var ctrl in new[] { "BienBan", "ConstructionTask", "JobDivisionOfRoute", "Job" })
        {
            var k = ctrl;
            On($"{k}/GetBySubCategoryId", c => R.List(c.Rows(k).Where(r => c.Body == null || J.S(c.Body) == null ? J.IsEmptyId(J.F(r, "SubCategoryId")) : J.Matches(r, "SubCategoryId", J.S(c.Body)))));
            On($"{k}/GetByRequest", c => R.List(ByRequest(c, k)));
            On($"{k}/GetFileById", c =>
            {
                var r = c.Db.Find(k, c.Arg(0));
                if (r == null) return R.Fail("Không tìm thấy bản ghi", 404);
                return R.Ok(new JsonObject { ["Id"] = J.Str(r, "Id"), ["FileName"] = J.Str(r, "FileName") ?? J.Str(r, "Name"), ["FilePath"] = J.Str(r, "FilePath"), ["FileSize"] = J.F(r, "FileSize")?.DeepClone() });
            });
            if (k != "BienBan")
            {
                On($"{k}/UpdateFile", c =>
                {
                    var r = c.Db.Find(k, J.Str(Obj(c), "Id"));
                    if (r == null) return R.Fail("Không tìm thấy bản ghi", 404);
                    foreach (var f in new[] { "FilePath", "FileName", "FileSize" }) if (J.F(Obj(c), f) != null) J.Set(r, f, J.F(Obj(c), f).DeepClone());
                    c.Save(k);
                    return R.Ok(true);
                });
                On($"{k}/GetDefaultByProcess", c => DefaultsFromProcess(c, new[] { k }, Project(c, c.Arg(0))) ? R.Ok(true) : R.Fail("Dự án chưa có quy trình"));
                On($"{k}/SetDefaultToProcess", c => DefaultsToProcess(c, new[] { k }, Project(c, c.Arg(0))) ? R.Ok(true) : R.Fail("Dự án chưa có quy trình"));
            }
        }

        On("BienBan/GetExtensionBySubCategoryId", c =>
        {
            // The subcategory's records with their category's and subcategory's names and sort ids, as the tree rows carry them.
            var sub = c.Db.Find("JobSubCategory", c.Arg(0));
            var cate = sub == null ? null : c.Db.Find("JobCategory", J.Str(sub, "CategoryId"));
            var field = cate == null ? null : J.IsEmptyId(J.F(cate, "ProjectId")) ? "ProcessId" : "ProjectId";
            if (field == null) return R.List(By(c, "BienBan", "SubCategoryId", c.Arg(0)));
            return R.Ok(Arr(MinutesList(c, field, J.Str(cate, field)).OfType<JsonObject>().Where(r => J.Same(J.F(r, "SubCategoryId"), c.Arg(0)) && !J.IsEmptyId(J.F(r, "Id")))));
        });
        On("BienBan/GetExtensionById", c =>
        {
            var bb = c.Db.Find("BienBan", c.Arg(0));
            if (bb == null) return R.Fail("Không tìm thấy biên bản", 404);
            var pid = ProjectOfMinute(c, bb);
            var ext = J.Clone(bb);
            ext["Project"] = Project(c, pid)?.DeepClone();
            ext["BidPackages"] = Arr(OfProject(c, "BidPackage", pid).Select(b => { var x = J.Clone(b); if (J.F(x, "ContractorIds") is not JsonArray) J.Set(x, "ContractorIds", new JsonArray()); return x; }));
            ext["Contractors"] = Arr(OfProject(c, "Contractor", pid));
            return R.Ok(ext);
        });
        Func<Ctx, JsonObject, string> storeMinuteFile = (c, rec) =>
        {
            var sent = c.Form?.Files.FirstOrDefault()?.FileName;
            var ext = Ext(J.Str(Obj(c), "FileName")) is { Length: > 0 } e ? e : (Ext(J.Str(rec, "FilePath")) is { Length: > 0 } e2 ? e2 : ".docx");
            var rel = SaveUpload(c, "BienBan", J.Str(rec, "Id") + ext);
            J.Set(rec, "FilePath", rel);
            J.Set(rec, "FileSize", UploadLength(c));
            return rel;
        };
        On("BienBan/UpdateFile", c =>
        {
            var rec = c.Db.Find("BienBan", J.Str(Obj(c), "Id"));
            if (rec == null) return R.Fail("Không tìm thấy biên bản", 404);
            var rel = storeMinuteFile(c, rec);
            c.Save("BienBan");
            return R.Ok(rel);
        });
        On("BienBan/AddFile", c =>
        {
            if (c.Db.Find("BienBan", J.Str(Obj(c), "Id")) != null) return R.Fail("Biên bản đã tồn tại", 1001);
            var rec = Generic.Upsert(c, "BienBan", Obj(c));
            var rel = storeMinuteFile(c, rec);
            c.Save("BienBan");
            return R.Ok(rel);
        });
        On("BienBan/AddOrUpdateFile", c =>
        {
            var b = Obj(c);
            var existing = c.Db.Find("BienBan", J.Str(b, "Id"))
                ?? c.Rows("BienBan").FirstOrDefault(r => J.Same(J.F(r, "Name"), J.Str(b, "Name")) && J.Same(J.F(r, "SubCategoryId"), J.Str(b, "SubCategoryId")));
            if (existing != null && !J.Bool(b, "ForceReplace")) return R.Fail("Biên bản đã tồn tại, không ghi đè", 1001);
            JsonObject rec;
            if (existing != null)
            {
                var copy = J.Clone(b);
                J.Set(copy, "Id", J.Str(existing, "Id"));
                rec = Generic.Upsert(c, "BienBan", copy);
            }
            else rec = Generic.Upsert(c, "BienBan", b);
            var rel = storeMinuteFile(c, rec);
            c.Save("BienBan");
            return R.Ok(rel);
        });
        On("BienBan/CreateAllJobWithCate", c =>
        {
            // JobAllDto: lists of categories, subcategories and records, each stored in its own store.
            foreach (var p in Obj(c))
            {
                if (p.Value is not JsonArray a) continue;
                var n = p.Key.ToLowerInvariant();
                var ctrl = n.Contains("subcate") ? "JobSubCategory" : n.Contains("cate") ? "JobCategory" : "BienBan";
                foreach (var o in a.OfType<JsonObject>()) Generic.Upsert(c, ctrl, o);
            }
            return R.Ok(true);
        });
        On("BienBan/GetDefaultByProcess", c =>
        {
            // The project's minutes are replaced by copies of its process's defaults.
            var prj = Project(c, J.Str(Obj(c), "Id")) ?? Obj(c);
            var proc = ProcessOf(prj);
            if (proc == null) return R.Fail("Dự án chưa có quy trình");
            var pid = J.Str(prj, "Id");
            RemoveMinutes(c, MinutesOf(c, "ProjectId", pid));
            CloneSet(c, MinuteSets(MinutesOf(c, "ProcessId", proc)), (k, copy) => { if (k == "JobCategory") { J.Set(copy, "ProjectId", pid); J.Set(copy, "ProcessId", null); } });
            return R.Ok(true);
        });
        On("BienBan/SetDefaultToProcess", c =>
        {
            // The project's minutes become its process's defaults (the old defaults are replaced).
            var prj = Project(c, c.Arg(0));
            var proc = ProcessOf(prj);
            if (proc == null) return R.Fail("Dự án chưa có quy trình");
            RemoveMinutes(c, MinutesOf(c, "ProcessId", proc));
            CloneSet(c, MinuteSets(MinutesOf(c, "ProjectId", J.Str(prj, "Id"))), (k, copy) => { if (k == "JobCategory") { J.Set(copy, "ProjectId", null); J.Set(copy, "ProcessId", proc); } });
            return R.Ok(true);
        });
        On("BienBan/GetByProjectId", c => R.Ok(MinutesList(c, "ProjectId", c.Arg(0))));
        On("BienBan/GetByProcessId", c => R.Ok(MinutesList(c, "ProcessId", c.Arg(0))));
        On("JobCategory/getallbyprojectId", c => R.List(Counted(c, MinutesOf(c, "ProjectId", c.Arg(0)).Cates, "CategoryId")));
        On("JobCategory/getallbyprocessId", c => R.List(Counted(c, MinutesOf(c, "ProcessId", c.Arg(0)).Cates, "CategoryId")));
        On("JobSubCategory/GetById", c => { var sub = c.Db.Find("JobSubCategory", c.Arg(0)); return R.One(sub == null ? null : WithCategoryName(c, sub)); });
        On("JobSubCategory/getallbycategoryId", c => R.List(Counted(c, By(c, "JobSubCategory", "CategoryId", c.Arg(0)).OrderBy(r => J.Num(r, "SortId")).ToList(), "SubCategoryId")));
        On("Job/GetDefaultByProject", c =>
        {
            // The contract editor sends its contract's id: the contract's construction tasks, route
            // divisions and jobs are replaced by copies of its project's process defaults.
            var contract = c.Db.Find("Contract", c.Arg(0));
            if (contract == null) return DefaultsFromProcess(c, new[] { "Job" }, Project(c, c.Arg(0))) ? R.Ok(true) : R.Fail("Dự án chưa có quy trình");
            var project = Project(c, J.Str(contract, "ProjectId"));
            if (ProcessOf(project) == null) return R.Fail("Dự án chưa có quy trình");
            var cid = J.Str(contract, "Id");
            var gantt = new[] { "ConstructionTask", "JobDivisionOfRoute", "Job" };
            var old = c.Rows("ConstructionTask").Where(r => J.Matches(r, "ContractId", cid)).Select(r => J.Str(r, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            foreach (var k in gantt) { c.Rows(k).RemoveAll(r => J.Matches(r, "ContractId", cid) || old.Contains(J.Str(r, "ConstructionTaskId") ?? "")); }
            DefaultsFromProcess(c, gantt, project, cid);
            return R.Ok(true);
        });
        On("BienBan/DuplicateMulti", c => BodyIds(c).All(id => Duplicate(c, "BienBan", "BienBanId", id) != null) ? R.Ok(true) : R.Fail("Không tìm thấy biên bản"));
        On("BienBan/CloneBienBanSystem", c =>
        {
            // Copies the process-default records (no ProjectId) of the given processes into the signed-in user's data as new defaults.
            var ids = BodyIds(c);
            var sets = JobCtrls.Select(k => (k, (IEnumerable<JsonObject>)c.Rows(k).Where(r => ids.Any(id => J.Matches(r, "ProcessId", id)) && J.IsEmptyId(J.F(r, "ProjectId"))).ToList()));
            CloneSet(c, sets);
            return R.Ok(true);
        });
        On("BienBan/CloneBienBanSameProject", c =>
        {
            var b = Obj(c);
            var dest = J.Str(b, "SubCategoryDestinationId");
            var src = ((J.F(b, "BienBanSourceIds") as JsonArray) ?? new JsonArray()).Select(J.S).ToList();
            var rows = c.Rows("BienBan").Where(r => src.Contains(J.Str(r, "Id"), StringComparer.OrdinalIgnoreCase)).ToList();
            CloneSet(c, new[] { ("BienBan", (IEnumerable<JsonObject>)rows) }, (k, copy) => { J.Set(copy, "SubCategoryId", dest); J.Set(copy, "IsDone", false); });
            return R.Ok(true);
        });
        Action<JsonObject> done = r => { J.Set(r, "IsDone", true); if (J.Key(r, "FinishDate") != null && J.IsEmptyDate(J.F(r, "FinishDate"))) J.Set(r, "FinishDate", Now()); };
        On("BienBan/SetDone", c =>
        {
            var r = c.Db.Find("BienBan", c.Arg(0));
            if (r == null) return R.Fail("Không tìm thấy biên bản", 404);
            done(r);
            c.Save("BienBan");
            return R.Ok(true);
        });
        On("BienBan/SetDoneWithAllPrevious", c =>
        {
            var r = c.Db.Find("BienBan", c.Arg(0));
            if (r == null) return R.Fail("Không tìm thấy biên bản", 404);
            var sort = J.Num(r, "SortId");
            foreach (var x in c.Rows("BienBan").Where(x => J.Same(J.F(x, "SubCategoryId"), J.Str(r, "SubCategoryId")) && J.Num(x, "SortId") <= sort)) done(x);
            done(r);
            c.Save("BienBan");
            return R.Ok(true);
        });
        Func<Ctx, string, IResult> syncSize = (c, field) =>
        {
            foreach (var r in MinutesOf(c, field, c.Arg(0)).Recs)
            {
                var p = J.Str(r, "FilePath");
                long size = 0;
                try { var f = FullPath(c.Db, p); if (p != null && File.Exists(f)) size = new FileInfo(f).Length; } catch { }
                J.Set(r, "FileSize", size);
            }
            c.Save("BienBan");
            return R.Ok(true);
        };
        On("BienBan/ForceSyncFileSizeByProjectId", c => syncSize(c, "ProjectId"));
        On("BienBan/ForceSyncFileSizeByProcessId", c => syncSize(c, "ProcessId"));
        On("BienBan/UpdateRatioByDate", c =>
        {
            // Each record's Ratio: the share of its planned span (StartDate..FinishDate) already past; done records 100.
            foreach (var r in By(c, "BienBan", "ProjectId", c.Arg(0)))
            {
                decimal ratio = 0;
                if (J.Bool(r, "IsDone")) ratio = 100;
                else if (DateTime.TryParse(J.Str(r, "StartDate"), out var s) && DateTime.TryParse(J.Str(r, "FinishDate"), out var f) && f > s)
                    ratio = Math.Clamp((decimal)((DateTime.Now - s).TotalDays / (f - s).TotalDays) * 100, 0, 100);
                J.Set(r, "Ratio", Math.Round(ratio, 2));
            }
            c.Save("BienBan");
            return R.Ok(true);
        });

        // Jobs: AllJobsWithParent {ConstructionTasks, jobDivisionOfRouteDtos, Jobs}.
        Func<Ctx, string, string, IResult> allJobs = (c, field, id) =>
        {
            var jobs = By(c, "Job", field, id).ToList();
            var taskIds = jobs.Select(j => J.Str(j, "ConstructionTaskId")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var tasks = c.Rows("ConstructionTask").Where(t => J.Matches(t, field, id) || taskIds.Contains(J.Str(t, "Id") ?? "")).ToList();
            var routeIds = jobs.Select(j => J.Str(j, "JobDivisionOfRouteId")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var routes = c.Rows("JobDivisionOfRoute").Where(t => J.Matches(t, field, id) || routeIds.Contains(J.Str(t, "Id") ?? "")).ToList();
            return R.Ok(new JsonObject { ["ConstructionTasks"] = Arr(tasks), ["jobDivisionOfRouteDtos"] = Arr(routes), ["Jobs"] = Arr(jobs) });
        };
        On("Job/GetByProjectId", c => allJobs(c, "ProjectId", c.Arg(0)));
        On("Job/GetByContractId", c => allJobs(c, "ContractId", c.Arg(0)));
        On("Job/ImportWithParent", c =>
        {
            var b = Obj(c);
            foreach (var (key, ctrl) in new[] { ("ConstructionTasks", "ConstructionTask"), ("jobDivisionOfRouteDtos", "JobDivisionOfRoute"), ("Jobs", "Job") })
                foreach (var o in (J.F(b, key) as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>()) Generic.Upsert(c, ctrl, o);
            return R.Ok(true);
        });
        On("Job/UpdateStateByVolumn", c =>
        {
            // A job is done when its built volume reaches its contract volume.
            foreach (var j in By(c, "Job", "ProjectId", c.Arg(0)))
            {
                var built = J.Num(j, "ConstructionVolume");
                var planned = J.Num(j, "ContractVolume");
                J.Set(j, "IsDone", planned > 0 && built >= planned);
            }
            c.Save("Job");
            return R.Ok(true);
        });
    }

    // ---------- costs and budgets ----------
    static JsonObject CostsWithParent(Ctx c, IEnumerable<JsonObject> costs)
    {
        var cl = costs.OrderBy(x => J.Num(x, "SortId")).Select(J.Clone).ToList();
        var ids = cl.Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var subs = c.Rows("SubCost").Where(s => ids.Contains(J.Str(s, "CostId") ?? "")).OrderBy(x => J.Num(x, "SortId")).Select(J.Clone).ToList();
        return new JsonObject { ["Costs"] = new JsonArray(cl.ToArray()), ["SubCosts"] = new JsonArray(subs.ToArray()) };
    }

    /// <summary>The project's cost tree with the amounts of one budget/disbursement (its details) put on each cost and sub-cost.</summary>
    static JsonObject CostsWithDetails(Ctx c, string parentCtrl, string parentId, string prjId)
    {
        var all = CostsWithParent(c, By(c, "Cost", "ProjectId", prjId));
        var detailCtrl = parentCtrl + "Detail";
        var details = c.Rows(detailCtrl).Where(d => J.Matches(d, parentCtrl + "Id", parentId)).ToList();
        var linkKey = parentCtrl + "DetailId";
        foreach (var (key, field) in new[] { ("Costs", "CostId"), ("SubCosts", "SubCostId") })
            foreach (var x in ((JsonArray)all[key]).OfType<JsonObject>())
            {
                var d = details.FirstOrDefault(d => J.Same(J.F(d, field), J.Str(x, "Id")));
                J.Set(x, "TotalInvestmentCost", d == null ? null : J.F(d, "Value")?.DeepClone());
                J.Set(x, "BudgetDetailId", d == null ? null : J.Str(d, "Id"));
                if (linkKey != "BudgetDetailId") J.Set(x, linkKey, d == null ? null : J.Str(d, "Id"));
            }
        return all;
    }

    /// <summary>
    /// Copies costs with their sub-costs (which hang from them by CostId) between a project and its process:
    /// the process defaults into the project, or the project's into the process defaults. The receiving side's
    /// costs and sub-costs are replaced.
    /// </summary>
    static bool CostDefaults(Ctx c, JsonObject project, bool toProcess)
    {
        var proc = ProcessOf(project);
        if (string.IsNullOrEmpty(proc) || proc == Guid.Empty.ToString()) return false;
        var pid = J.Str(project, "Id");
        Func<JsonObject, bool> ofProcess = r => J.Matches(r, "ProcessId", proc) && J.IsEmptyId(J.F(r, "ProjectId"));
        Func<JsonObject, bool> ofProject = r => J.Matches(r, "ProjectId", pid);
        var (from, to) = toProcess ? (ofProject, ofProcess) : (ofProcess, ofProject);
        var old = c.Rows("Cost").Where(to).Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        c.Rows("SubCost").RemoveAll(x => old.Contains(J.Str(x, "CostId") ?? ""));
        c.Rows("Cost").RemoveAll(x => old.Contains(J.Str(x, "Id") ?? ""));
        var costs = c.Rows("Cost").Where(from).ToList();
        var ids = costs.Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var subs = c.Rows("SubCost").Where(x => ids.Contains(J.Str(x, "CostId") ?? "")).ToList();
        CloneSet(c, new[] { ("Cost", (IEnumerable<JsonObject>)costs), ("SubCost", subs) }, (k, copy) =>
        {
            if (k != "Cost") return;
            J.Set(copy, "ProjectId", toProcess ? null : pid);
            J.Set(copy, "ProcessId", proc);
        });
        c.Save("SubCost");
        return true;
    }

    /// <summary>A budget/disbursement with the names of its period (with its dates) and its source.</summary>
    static JsonObject WithPeriodAndSource(Ctx c, JsonObject r)
    {
        var row = J.Clone(r);
        var per = c.Db.Find("Period", J.Str(r, "PeriodId"));
        J.Set(row, "PeriodNameWithPeriod", per == null ? null : J.Str(per, "DisplayText") ?? J.Str(per, "Name"));
        J.Set(row, "SourceName", J.Str(c.Db.Find("BudgetSource", J.Str(r, "SourceId")), "Name"));
        return row;
    }

    static void CostRoutes()
    {
        On("Cost/GetAllWithChildrenByProjectId", c => R.Ok(CostsWithParent(c, By(c, "Cost", "ProjectId", c.Arg(0)))));
        On("Cost/GetAllWithChildrenByProcessId", c => R.Ok(CostsWithParent(c, c.Rows("Cost").Where(r => J.Matches(r, "ProcessId", c.Arg(0)) && J.IsEmptyId(J.F(r, "ProjectId"))))));
        On("Cost/GetDefaultByProcess", c => CostDefaults(c, Project(c, c.Arg(0)), toProcess: false) ? R.Ok(true) : R.Fail("Dự án chưa có quy trình"));
        On("Cost/SetDefaultToProcess", c => CostDefaults(c, Project(c, c.Arg(0)), toProcess: true) ? R.Ok(true) : R.Fail("Dự án chưa có quy trình"));
        // A project comes with the name of its process (uc_Cost names it before making the defaults), its investor's name and its attachment count.
        On("Project/getbyId", c =>
        {
            var prj = Project(c, c.Arg(0));
            if (prj == null) return R.One(null, "dự án");
            var copy = ProjectRow(c, prj);
            var proc = c.Db.Find("ProjectManagementProcess", ProcessOf(prj) ?? "");
            J.Set(copy, "ProcessName", proc == null ? null : J.Str(proc, "Name"));
            return R.One(copy);
        });
        On("SubCost/ImportWithParent", c =>
        {
            foreach (var (key, ctrl) in new[] { ("Costs", "Cost"), ("SubCosts", "SubCost") })
                foreach (var o in (J.F(Obj(c), key) as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>()) Generic.Upsert(c, ctrl, o);
            return R.Ok(true);
        });

        foreach (var parent in new[] { "Budget", "Disbursement" })
        {
            var p = parent;
            var d = p + "Detail";
            On($"{d}/GetByBudgetId", c =>
            {
                var prj = J.Str(c.Db.Find(p, c.Arg(0)), "ProjectId");
                return R.Ok(CostsWithDetails(c, p, c.Arg(0), prj));
            });
            On($"{d}/getby{p}andproject", c => R.Ok(CostsWithDetails(c, p, c.Arg(0), c.Arg(1))));
            Func<Ctx, string, (string, string)> split = (c, s) => s.Length == 73 ? (s.Substring(0, 36), s.Substring(37)) : (s, null);
            On($"{d}/deletebycostIdandbudgetid", c => { var (a, b) = split(c, c.Arg(0)); c.Rows(d).RemoveAll(x => J.Matches(x, "CostId", a) && J.Matches(x, p + "Id", b)); c.Save(d); return R.Ok(true); });
            On($"{d}/deletebysubcostidandbudgetid", c => { var (a, b) = split(c, c.Arg(0)); c.Rows(d).RemoveAll(x => J.Matches(x, "SubCostId", a) && J.Matches(x, p + "Id", b)); c.Save(d); return R.Ok(true); });
            On($"{d}/getbycostIdandbudgetid", c =>
            {
                // The body is the value tuple (CostId, BudgetId): {"Item1": ..., "Item2": ...}.
                var b = Obj(c);
                var cost = J.Str(b, "Item1") ?? J.Str(b, "CostId");
                var par = J.Str(b, "Item2") ?? J.Str(b, "BudgetId");
                return R.One(c.Rows(d).FirstOrDefault(x => (J.Matches(x, "CostId", cost) || J.Matches(x, "SubCostId", cost)) && J.Matches(x, p + "Id", par)), "chi tiết");
            });
            On($"{d}/CreateOrUpdateOrDeleteBy{p}Id", c =>
            {
                // The list is the whole detail set of its parent(s): others of those parents are removed.
                var list = (c.BodyArr ?? new JsonArray()).OfType<JsonObject>().ToList();
                var parents = list.Select(x => J.Str(x, p + "Id")).Where(x => x != null).ToHashSet(StringComparer.OrdinalIgnoreCase);
                var keep = list.Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
                c.Rows(d).RemoveAll(x => parents.Contains(J.Str(x, p + "Id") ?? "") && !keep.Contains(J.Str(x, "Id") ?? ""));
                foreach (var o in list) Generic.Upsert(c, d, o);
                c.Save(d);
                return R.Ok(true);
            });
        }
        On("Budget/GetByProjectId", c => R.List(By(c, "Budget", "ProjectId", c.Arg(0)).OrderBy(b => J.Num(b, "SortId")).Select(b => WithPeriodAndSource(c, b))));
        On("Disbursement/GetByProjectId", c => R.List(By(c, "Disbursement", "ProjectId", c.Arg(0)).Select(d =>
        {
            // A disbursement spans its period's dates.
            var row = WithPeriodAndSource(c, d);
            var per = c.Db.Find("Period", J.Str(d, "PeriodId"));
            J.Set(row, "StartDateByType", J.F(per, "StartDate")?.DeepClone());
            J.Set(row, "FinishDateByType", J.F(per, "FinishDate")?.DeepClone());
            return row;
        })));
        On("Budget/GetAllByNotHopDongId", c =>
        {
            // Budgets not yet tied to another contract (FHopDong budgets), plus those of this contract.
            var hd = c.Arg(0);
            var taken = c.Rows("FHopDongBudget").Where(x => !J.Matches(x, "HopDongId", hd)).Select(x => J.Str(x, "BudgetId")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            return R.List(c.Rows("Budget").Where(b => !taken.Contains(J.Str(b, "Id") ?? "")));
        });
        On("Budget/GetAllExport1A", c => R.List(c.Rows("Budget").Select(b =>
        {
            // One row per budget with its allotted and disbursed totals.
            var id = J.Str(b, "Id");
            var allotted = c.Rows("BudgetDetail").Where(d => J.Matches(d, "BudgetId", id)).Sum(d => J.Num(d, "Value"));
            var disb = c.Rows("Disbursement").Where(x => J.Matches(x, "BudgetId", id)).Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var paid = c.Rows("DisbursementDetail").Where(d => disb.Contains(J.Str(d, "DisbursementId") ?? "")).Sum(d => J.Num(d, "Value"));
            var row = J.Clone(b);
            J.Set(row, "BudgetId", id);
            J.Set(row, "Project", Project(c, J.Str(b, "ProjectId"))?.DeepClone());
            J.Set(row, "TotalBudget", allotted);
            J.Set(row, "TotalDisbursement", paid);
            return row;
        })));
    }

    /// <summary>A copy of the record with {type}Name filled from the {type} record its {type}Id names.</summary>
    static JsonObject WithTypeName(Ctx c, JsonObject r, string type)
    {
        var t = c.Rows(type).FirstOrDefault(t => J.Matches(r, type + "Id", J.Str(t, "Id")));
        if (t == null) return r;
        var copy = J.Clone(r);
        J.Set(copy, type + "Name", J.Str(t, "Name"));
        return copy;
    }
}
