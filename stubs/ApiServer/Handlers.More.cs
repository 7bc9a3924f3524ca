// Stands in for the program's remote API server: CDE, payments (thanh toán), BCF issues and IFC tabs.
using System.IO.Compression;
using System.Text.Json.Nodes;

namespace ApiServer;

public static partial class Handlers
{
    // CommandCodeEnum: View 0, Add 1, Edit 2, Delete 3, Approve 4
    static readonly int[] AllCommands = { 0, 1, 2, 3, 4 };

    static IResult Commands(Ctx c, string userCtrl, string roleCtrl, string field, string id)
    {
        if (c.User == null) return NeedUser(c);
        var recs = c.Rows(userCtrl).Where(r => J.Matches(r, field, id)).ToList();
        var roleRecs = c.Rows(roleCtrl).Where(r => J.Matches(r, field, id)).ToList();
        if (J.Bool(c.User, "IsAdmin") || J.Same(J.F(c.User, "OwnerId"), c.UserId) || (recs.Count == 0 && roleRecs.Count == 0))
            return R.Ok(new JsonArray(AllCommands.Select(x => (JsonNode)x).ToArray()));
        var roles = (J.F(c.User, "Roles") as JsonArray)?.Select(J.S).ToList() ?? new List<string>();
        var mine = recs.Where(r => J.Matches(r, "UserId", c.UserId)).Concat(roleRecs.Where(r => roles.Any(x => J.Matches(r, "RoleId", x))));
        var cmds = new SortedSet<int>();
        foreach (var r in mine)
            foreach (var p in r.Where(p => p.Key.Contains("Command", StringComparison.OrdinalIgnoreCase) || p.Key.Equals("Permission", StringComparison.OrdinalIgnoreCase)))
                foreach (var v in p.Value is JsonArray a ? a.ToList() : new List<JsonNode> { p.Value })
                    if (int.TryParse(J.S(v), out var n)) cmds.Add(n);
        return R.Ok(new JsonArray(cmds.Select(x => (JsonNode)x).ToArray()));
    }

    static string CopyCdeFile(Ctx c, JsonObject f, string folderId)
    {
        var copy = J.Clone(f);
        var nid = Guid.NewGuid().ToString();
        copy["Id"] = nid;
        J.Set(copy, "FolderId", folderId);
        var path = J.Str(f, "FilePath");
        if (path != null)
        {
            try
            {
                var src = FullPath(c.Db, path);
                if (File.Exists(src))
                {
                    var rel = $"CDE/{J.Str(f, "ProjectId")}/{nid}{Ext(path)}";
                    var dst = FullPath(c.Db, rel);
                    Directory.CreateDirectory(Path.GetDirectoryName(dst));
                    File.Copy(src, dst, true);
                    J.Set(copy, "FilePath", rel);
                }
            }
            catch { }
        }
        c.Rows("CDEFile").Add(copy);
        return nid;
    }

    static string CopyCdeFolder(Ctx c, JsonObject folder, string parentId)
    {
        var copy = J.Clone(folder);
        var nid = Guid.NewGuid().ToString();
        copy["Id"] = nid;
        J.Set(copy, "ParentId", parentId);
        c.Rows("CDEFolder").Add(copy);
        var id = J.Str(folder, "Id");
        foreach (var f in c.Rows("CDEFile").Where(f => J.Same(J.F(f, "FolderId"), id)).ToList()) CopyCdeFile(c, f, nid);
        foreach (var sub in c.Rows("CDEFolder").Where(f => J.Same(J.F(f, "ParentId"), id)).ToList()) CopyCdeFolder(c, sub, nid);
        return nid;
    }

    // A folder goes with what is in it: its files and, in turn, its subfolders.
    static bool DeleteCdeFolder(Ctx c, string id)
    {
        foreach (var sub in c.Rows("CDEFolder").Where(f => J.Same(J.F(f, "ParentId"), id)).ToList()) DeleteCdeFolder(c, J.Str(sub, "Id"));
        c.Rows("CDEFile").RemoveAll(f => J.Same(J.F(f, "FolderId"), id));
        c.Save("CDEFile");
        return Generic.Delete(c, "CDEFolder", id);
    }

    static string NullIfEmpty(string id) => id == null || id == Guid.Empty.ToString() ? null : id;

    // Records with no Id of their own (a file's attribute value, one permission) are named by these fields.
    static readonly (string Ctrl, string[] Keys)[] CdeKeyed =
    {
        ("CDEFileMetadata", new[] { "FileId", "AttributeId" }),
        ("CDEUserInFolderPermission", new[] { "FolderId", "UserId", "Permission" }),
        ("CDERoleInFolderPermission", new[] { "FolderId", "RoleId", "Permission" }),
        ("CDEUserInFilePermission", new[] { "FileId", "UserId", "Permission" }),
        ("CDERoleInFilePermission", new[] { "FileId", "RoleId", "Permission" }),
    };

    /// <summary>Saves a package; its nested Files become its CDEPackageFile rows, which CDEPackageFile/getbypackage answers.</summary>
    static IResult SavePackage(Ctx c, bool isNew)
    {
        if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
        var rec = J.Clone(c.BodyObj);
        var fk = J.Key(rec, "Files");
        var files = fk == null ? null : rec[fk] as JsonArray;
        if (fk != null) rec.Remove(fk);
        var id = J.Str(rec, "Id");
        if (isNew && !J.IsEmptyId(J.F(rec, "Id")) && c.Db.Find("CDEPackage", id) != null) return R.Fail("Bản ghi đã tồn tại");
        var saved = Generic.Upsert(c, "CDEPackage", rec, allowInsert: isNew, allowUpdate: !isNew);
        if (saved == null) return R.Fail("Không tìm thấy bản ghi", 404);
        if (files != null)
        {
            id = J.Str(saved, "Id");
            c.Rows("CDEPackageFile").RemoveAll(r => J.Same(J.F(r, "CDEPackageId"), id));
            foreach (var f in files.OfType<JsonObject>())
            {
                var copy = J.Clone(f);
                J.Set(copy, "CDEPackageId", id);
                Generic.Upsert(c, "CDEPackageFile", copy);
            }
            c.Save("CDEPackageFile");
        }
        return R.Ok(true);
    }

    static bool DeletePackage(Ctx c, string id)
    {
        c.Rows("CDEPackageFile").RemoveAll(r => J.Same(J.F(r, "CDEPackageId"), id));
        c.Save("CDEPackageFile");
        return Generic.Delete(c, "CDEPackage", id);
    }

    static void CdeRoutes()
    {
        foreach (var (ctrl, keys) in CdeKeyed)
        {
            Func<Ctx, Func<JsonObject, bool>> same = c => r => keys.All(k => J.F(c.BodyObj, k) != null && J.Same(J.F(r, k), J.Str(c.BodyObj, k)));
            On($"{ctrl}/createorupdate", c =>
            {
                if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
                var rec = J.Clone(c.BodyObj);
                var old = c.Rows(ctrl).FirstOrDefault(same(c));
                if (old != null) J.Set(rec, "Id", J.F(old, "Id")?.DeepClone());
                Generic.Upsert(c, ctrl, rec);
                return R.Ok(true);
            });
            On($"{ctrl}/deletebyVM", c =>
            {
                if (c.BodyObj == null) return R.Fail("Thiếu dữ liệu");
                var n = c.Rows(ctrl).RemoveAll(r => J.Same(J.F(r, "Id"), J.Str(c.BodyObj, "Id")) || same(c)(r));
                c.Save(ctrl);
                return n > 0 ? R.Ok(true) : R.Fail("Không tìm thấy bản ghi", 404);
            });
        }
        On("CDEPackage/create", c => SavePackage(c, true));
        On("CDEPackage/update", c => SavePackage(c, false));
        On("CDEPackage/deletebyId", c => DeletePackage(c, c.Arg(0)) ? R.Ok(true) : R.Fail("Không tìm thấy bản ghi", 404));
        On("CDE/GetAllFileAndFolderByProjectId", c => R.Ok(new JsonObject
        {
            ["Folders"] = Arr(By(c, "CDEFolder", "ProjectId", c.Arg(0))),
            ["Files"] = Arr(By(c, "CDEFile", "ProjectId", c.Arg(0))),
        }));
        On("CDE/CreateDefault", c =>
        {
            // One root folder per CDE state that the project lacks.
            var pid = c.Arg(0);
            var states = c.Rows("CDEState").Select(s => (Name: J.Str(s, "Name"), Id: J.Str(s, "Id"))).ToList();
            int n = 0;
            foreach (var s in states)
            {
                if (By(c, "CDEFolder", "ProjectId", pid).Any(f => J.Same(J.F(f, "Name"), s.Name) && J.IsEmptyId(J.F(f, "ParentId")))) continue;
                Generic.Upsert(c, "CDEFolder", new JsonObject { ["Name"] = s.Name, ["ProjectId"] = pid, ["ParentId"] = null, ["StateId"] = s.Id, ["CreatedOn"] = Now(), ["LastModifiedOn"] = Now() });
                n++;
            }
            return R.Ok(n);
        });
        On("CDEFile/CreateWithFile", c =>
        {
            var rec = J.Clone(Obj(c));
            if (J.IsEmptyId(J.F(rec, "Id"))) J.Set(rec, "Id", Guid.NewGuid().ToString());
            var sent = c.Form?.Files.FirstOrDefault()?.FileName;
            var name = J.Str(rec, "Name") ?? sent;
            var folder = J.Str(rec, "FolderId");
            var version = c.Rows("CDEFile").Count(f => J.Same(J.F(f, "Name"), name) && J.Same(J.F(f, "FolderId"), folder) && J.Same(J.F(f, "ProjectId"), J.Str(rec, "ProjectId"))) + 1;
            var rel = SaveUpload(c, $"CDE/{J.Str(rec, "ProjectId")}", J.Str(rec, "Id") + Ext(name));
            J.Set(rec, "Name", name);
            J.Set(rec, "FilePath", rel);
            J.Set(rec, "FileSize", UploadLength(c));
            J.Set(rec, "VersionNumber", version);
            foreach (var k in new[] { "CreatedOn", "LastModifiedOn" }) J.Set(rec, k, Now());
            return R.Ok(Generic.Upsert(c, "CDEFile", rec));
        });
        On("CDEFile/Copy", c =>
        {
            var f = c.Db.Find("CDEFile", c.Arg(0));
            if (f == null) return R.Fail("Không tìm thấy file", 404);
            var nid = CopyCdeFile(c, f, NullIfEmpty(c.Arg(1)));
            c.Save("CDEFile");
            return R.Ok(nid);
        });
        On("CDEFolder/Copy", c =>
        {
            var f = c.Db.Find("CDEFolder", c.Arg(0));
            if (f == null) return R.Fail("Không tìm thấy thư mục", 404);
            var nid = CopyCdeFolder(c, f, NullIfEmpty(c.Arg(1)));
            c.Save("CDEFolder");
            c.Save("CDEFile");
            return R.Ok(nid);
        });
        On("CDEFile/GetPermissionById", c => Commands(c, "CDEUserInFilePermission", "CDERoleInFilePermission", "FileId", c.Arg(0)));
        On("CDEFolder/deletebyId", c => DeleteCdeFolder(c, c.Arg(0)) ? R.Ok(true) : R.Fail("Không tìm thấy bản ghi", 404));
        On("CDEFolder/GetPermissionById", c => Commands(c, "CDEUserInFolderPermission", "CDERoleInFolderPermission", "FolderId", c.Arg(0)));
        On("CDEFile/GetSharingState", c => { var r = c.Db.Find("CDEFile", c.Arg(0)); return r == null ? R.Fail("Không tìm thấy file", 404) : R.Ok(J.Bool(r, "IsShared")); });
        On("CDEFile/UpdateSharingState", c =>
        {
            var r = c.Db.Find("CDEFile", c.Arg(0));
            if (r == null) return R.Fail("Không tìm thấy file", 404);
            J.Set(r, "IsShared", bool.Parse(c.Arg(1)));
            c.Save("CDEFile");
            return R.Ok(true);
        });
        On("CDEAttribute/UpdateDisplay", c =>
        {
            var r = c.Db.Find("CDEAttribute", c.Arg(0));
            if (r == null) return R.Fail("Không tìm thấy thuộc tính", 404);
            J.Set(r, "IsDisplay", bool.Parse(c.Arg(1)));
            c.Save("CDEAttribute");
            return R.Ok(true);
        });
        On("CDEAttribute/getall", c => R.List(c.Rows("CDEAttribute").OrderBy(r => J.Num(r, "SortId"))));
        On("CDEAttribute/GetAllDisplay", c => R.List(c.Rows("CDEAttribute").Where(r => J.Bool(r, "IsDisplay")).OrderBy(r => J.Num(r, "SortId"))));
        On("CDEAttributeValue/GetByAttributeValue", c => R.List(c.Rows("CDEAttributeValue").Where(r => J.Matches(r, "AttributeId", c.Arg(0)) || J.Same(J.F(r, "Id"), c.Arg(0)))));
        On("CDEFileMetadata/GetMultiCDEFileMetadata", c => { var ids = BodyIds(c); return R.List(c.Rows("CDEFileMetadata").Where(r => ids.Any(id => J.Matches(r, "FileId", id)))); });
        On("CDEPackageFile/createanddelete", c =>
        {
            var list = (c.BodyArr ?? new JsonArray()).OfType<JsonObject>().ToList();
            var pkgs = list.Select(x => J.Str(x, J.FieldKey(x, "PackageId") ?? "PackageId")).Where(x => x != null).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var keep = list.Select(x => J.Str(x, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            c.Rows("CDEPackageFile").RemoveAll(r => pkgs.Any(p => J.Matches(r, "PackageId", p)) && !keep.Contains(J.Str(r, "Id") ?? ""));
            foreach (var o in list) Generic.Upsert(c, "CDEPackageFile", o);
            c.Save("CDEPackageFile");
            return R.Ok(true);
        });
    }

    // ---------- payments (thanh toán) ----------
    static IEnumerable<JsonObject> Defaults(Ctx c, string ctrl) => c.Rows(ctrl).Where(r => J.IsEmptyId(J.F(r, "GiaiDoanId")) && J.IsEmptyId(J.F(r, "HopDongId")));

    /// <summary>A form with the cells, columns and rows kept under its id, as the services read it.</summary>
    static JsonObject FormFull(Ctx c, JsonObject f)
    {
        var x = J.Clone(f);
        var id = J.Str(f, "Id");
        foreach (var (prop, store) in Generic.Nested["FFormCT"])
            J.Set(x, prop, Arr(c.Rows(store).Where(r => J.Same(J.F(r, "FormId"), id))));
        return x;
    }

    /// <summary>A stage with its forms (in full) and its work rows.</summary>
    static JsonObject StageFull(Ctx c, JsonObject g, IEnumerable<JsonObject> forms = null)
    {
        var x = J.Clone(g);
        var id = J.Str(g, "Id");
        J.Set(x, "FFormCTs", Arr((forms ?? By(c, "FFormCT", "GiaiDoanId", id)).Select(f => FormFull(c, f))));
        var rows = RowsOf(c, id).ToList();
        J.Set(x, "FIRows", Arr(rows));
        // A stage whose rows have daily output is counted by it.
        if (rows.Any(r => J.F(r, "SanLuong") != null)) J.Set(x, "IsSanLuong", true);
        J.Set(x, "GiaiDoanBefores", new JsonArray());
        J.Set(x, "FCellDataDtoBefores", new JsonArray());
        return x;
    }

    /// <summary>A stage's work rows (in import order), each with its contract item and its output (SanLuong): the sum of its own daily outputs, none when it has none.</summary>
    static IEnumerable<JsonObject> RowsOf(Ctx c, string gid)
    {
        var outputs = c.Rows("FDailyOutput").GroupBy(d => J.Str(d, "FIRowId") ?? "", StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.Sum(d => J.Num(d, "SanLuong")), StringComparer.OrdinalIgnoreCase);
        return By(c, "FIRow", "GiaiDoanId", gid).OrderBy(r => J.Num(r, "SortId")).Select(r =>
        {
            var x = WithSource(r);
            J.Set(x, "SanLuong", outputs.TryGetValue(J.Str(r, "Id") ?? "", out var sum) ? sum : null);
            return x;
        });
    }

    /// <summary>
    /// A work row joined with its contract item (RowSource, the ItemHopDong record): the contract's
    /// items are the rows the appendix brought in, so the item is the row's own code, name,
    /// quantities and prices, under the item id the row names (its own id when it names none).
    /// </summary>
    static JsonObject WithSource(JsonObject r)
    {
        var x = J.Clone(r);
        var itemId = J.Str(r, "ItemHopDongId");
        J.Set(x, "RowSource", new JsonObject
        {
            ["Id"] = Guid.TryParse(itemId, out var g) ? g.ToString() : J.Str(r, "Id"), ["Ma"] = J.Str(r, "MaCongTac"), ["TenCongTac"] = J.Str(r, "TenCongTac"),
            ["KhoiLuongHD"] = J.F(r, "KhoiLuongHD")?.DeepClone(), ["KhoiLuongPS"] = J.F(r, "KhoiLuongPS")?.DeepClone(),
            ["DonGia"] = J.F(r, "DonGia")?.DeepClone(), ["ThanhTienHD"] = J.F(r, "ThanhTienHD")?.DeepClone(),
        });
        return x;
    }

    /// <summary>Cells, columns or rows of the default forms (a stage's copies are kept in the same stores).</summary>
    static IEnumerable<JsonObject> OfDefaultForms(Ctx c, string ctrl)
    {
        // A category's own template (FormId 0) belongs to no form and is a default too.
        var forms = Defaults(c, "FFormCT").Select(f => J.Str(f, "Id")).Append("0").ToHashSet();
        return Defaults(c, ctrl).Where(r => forms.Contains(J.Str(r, "FormId") ?? ""));
    }

    static IEnumerable<JsonObject> StagesOf(Ctx c, string hopDongId) => By(c, "FGiaiDoan", "HopDongId", hopDongId).OrderBy(r => J.Num(r, "LanThanhToan")).ThenBy(r => J.Num(r, "Sort"));

    /// <summary>A stage and what hangs under it: its forms with their cells, columns and rows, and its work rows.</summary>
    static void DeleteStage(Ctx c, string gid)
    {
        var formIds = By(c, "FFormCT", "GiaiDoanId", gid).Select(f => J.Str(f, "Id")).ToHashSet();
        foreach (var (_, store) in Generic.Nested["FFormCT"]) { c.Rows(store).RemoveAll(r => formIds.Contains(J.Str(r, "FormId") ?? "")); c.Save(store); }
        foreach (var store in new[] { "FFormCT", "FIRow" }) { c.Rows(store).RemoveAll(r => J.Same(J.F(r, "GiaiDoanId"), gid)); c.Save(store); }
        Generic.Delete(c, "FGiaiDoan", gid);
    }

    /// <summary>Daily outputs of a stage's work rows, of the request's type, within its dates when it sets them.</summary>
    static IEnumerable<JsonObject> DailyOf(Ctx c)
    {
        var rq = Obj(c);
        var rows = By(c, "FIRow", "GiaiDoanId", J.Str(rq, "GiaiDoanId")).Select(r => J.Str(r, "Id")).ToHashSet(StringComparer.OrdinalIgnoreCase);
        DateTime? Day(string k) => J.IsEmptyDate(J.F(rq, k)) ? null : DateTime.Parse(J.Str(rq, k)).Date;
        var from = Day("StartDate");
        var to = Day("EndDate");
        return c.Rows("FDailyOutput").Where(r => rows.Contains(J.Str(r, "FIRowId") ?? "") && J.Same(J.F(r, "Type"), J.Str(rq, "Type") ?? "0")
            && (from == null || DateTime.Parse(J.Str(r, "CurrentDate")).Date >= from) && (to == null || DateTime.Parse(J.Str(r, "CurrentDate")).Date <= to));
    }

    static void PaymentRoutes()
    {
        On("FCellData/getAllCellByKey", c => R.List(ByRequest(c, "FCellData")));
        On("FCellData/getCellDataDefaultByFormId", c => R.List(Defaults(c, "FCellData").Where(r => J.Matches(r, "FormId", c.Arg(0)))));
        On("FCellData/getCellDataDefaultByGiaiDoanId", c => R.List(OfDefaultForms(c, "FCellData")));
        On("FColumn/getColumnDefaultByGiaiDoanId", c => R.List(OfDefaultForms(c, "FColumn")));
        On("FColumn/getColumnsDefaultByFormId", c => R.List(Defaults(c, "FColumn").Where(r => J.Matches(r, "FormId", c.Arg(0)))));
        On("FRow/getRowsDefaultByFormCategoryId", c => R.List(Defaults(c, "FRow").Where(r => J.Matches(r, "FormId", c.Arg(0)) || J.Matches(r, "CategoryId", c.Arg(0)))));
        On("FRow/getRowsDefaultByGiaiDoanId", c => R.List(OfDefaultForms(c, "FRow")));
        On("FDailyOutput/getAllDateDailyByGiaiDoanId", c => R.Ok(new JsonArray(DailyOf(c)
            .Select(r => DateTime.Parse(J.Str(r, "CurrentDate")).Date).Distinct().OrderBy(d => d).Select(d => (JsonNode)d.ToString("yyyy-MM-ddTHH:mm:ss")).ToArray())));
        On("FDailyOutput/getDataDailyByGiaiDoanId", c => R.List(DailyOf(c)));
        On("FDailyOutput/sysData", c =>
        {
            // FDailyResultDto: Inserts and Updates are stored, Deletes removed.
            var rq = Obj(c);
            foreach (var k in new[] { "Inserts", "Updates" })
                foreach (var o in (J.F(rq, k) as JsonArray ?? new JsonArray()).OfType<JsonObject>()) Generic.Upsert(c, "FDailyOutput", o);
            foreach (var o in (J.F(rq, "Deletes") as JsonArray ?? new JsonArray()).OfType<JsonObject>()) Generic.Delete(c, "FDailyOutput", J.Str(o, "Id"));
            return R.Ok(true);
        });
        On("FFormCT/GetAllDefault", c => R.List(Defaults(c, "FFormCT").Select(f => FormFull(c, f))));
        On("FFormCT/GetByGiaiDoanId", c => R.List(By(c, "FFormCT", "GiaiDoanId", c.Arg(0)).Select(f => FormFull(c, f))));
        On("FFormCT/getByCategoryId", c => R.One(c.Rows("FFormCT").FirstOrDefault(r => J.Matches(r, "CategoryId", J.Str(Obj(c), "CategoryId"))), "biểu mẫu"));
        On("FFormCT/getByCreatedId", c =>
        {
            var who = J.Str(Obj(c), "CreatedId") ?? J.Str(Obj(c), "CreatedBy") ?? J.Str(Obj(c), "CreatedById") ?? c.UserId;
            return R.List(c.Rows("FFormCT").Where(r => J.Same(J.F(r, "CreatedId"), who) || J.Same(J.F(r, "CreatedBy"), who) || J.Same(J.F(r, "CreatedById"), who)));
        });
        On("FFormCT/GetDataByFormId", c => R.One(c.Rows("FFormCT").Where(r => J.Same(J.F(r, "Id"), c.Arg(0)) || J.Matches(r, "FormId", c.Arg(0))).Select(f => FormFull(c, f)).FirstOrDefault(), "biểu mẫu"));
        On("FGiaiDoan/getAllBudgetByGiaiDoanId", c => R.List(By(c, "FGiaiDoanBudget", "GiaiDoanId", J.Str(Obj(c), "Id"))));
        On("FGiaiDoan/getByHopDongId", c => R.List(StagesOf(c, c.Arg(0))));
        On("FGiaiDoan/getbyId", c => { var g = c.Db.Find("FGiaiDoan", c.Arg(0)); return R.One(g == null ? null : StageFull(c, g), "giai đoạn"); });
        On("FGiaiDoan/getGiaiDoanActiveByHopDongId", c =>
        {
            var l = StagesOf(c, c.Arg(0)).ToList();
            var g = l.LastOrDefault(r => J.Bool(r, "IsActive")) ?? l.LastOrDefault();
            return R.One(g == null ? null : StageFull(c, g), "giai đoạn");
        });
        // The default stage: the stored one without a contract (or a bare one) with the default forms.
        On("FGiaiDoan/getGiaiDoanDefault", c => R.Ok(StageFull(c, Defaults(c, "FGiaiDoan").FirstOrDefault() ?? new JsonObject { ["Id"] = Guid.Empty.ToString() }, Defaults(c, "FFormCT"))));
        On("FGiaiDoan/deletebyVM", c => { var id = J.Str(Obj(c), "Id"); if (c.Db.Find("FGiaiDoan", id) == null) return R.Fail("Không tìm thấy bản ghi", 404); DeleteStage(c, id); return R.Ok(true); });
        On("FGiaiDoan/importThanhToan", c =>
        {
            // The stage, its forms (their cells, columns and rows go to their own stores) and its work
            // rows; a row sent with Action -1 (overwrite) is removed.
            var g = J.Clone(Obj(c));
            var gid = J.Str(g, "Id");
            if (J.IsEmptyId(J.F(g, "Id"))) { gid = Guid.NewGuid().ToString(); J.Set(g, "Id", gid); }
            var forms = J.F(g, "FFormCTs") as JsonArray ?? new JsonArray();
            var rows = J.F(g, "FIRows") as JsonArray ?? new JsonArray();
            foreach (var p in g.Where(p => p.Value is JsonArray).Select(p => p.Key).ToList()) g.Remove(p);
            Generic.Upsert(c, "FGiaiDoan", g);
            foreach (var o in forms.OfType<JsonObject>()) { var x = J.Clone(o); J.Set(x, "GiaiDoanId", gid); Generic.Upsert(c, "FFormCT", x); }
            foreach (var o in rows.OfType<JsonObject>())
            {
                if (J.Num(o, "Action") == -1) { Generic.Delete(c, "FIRow", J.Str(o, "Id")); continue; }
                var x = J.Clone(o);
                J.Set(x, "GiaiDoanId", gid);
                Generic.Upsert(c, "FIRow", x);
            }
            return R.Ok(true);
        });
        // Contracts of a project, each followed by its stages as rows under it (ParentId = contract).
        On("FHopDong/GetByProjectId", c =>
        {
            var list = new List<JsonObject>();
            foreach (var h in By(c, "FHopDong", "ProjectId", c.Arg(0)).ToList())
            {
                list.Add(h);
                list.AddRange(StagesOf(c, J.Str(h, "Id")).Select(s => new JsonObject
                {
                    ["Id"] = J.Str(s, "Id"), ["ParentId"] = J.Str(h, "Id"), ["ProjectId"] = J.Str(h, "ProjectId"), ["Name"] = J.Str(s, "Name"),
                    ["LanThanhToan"] = J.F(s, "LanThanhToan")?.DeepClone(), ["NgayBatDau"] = J.F(s, "StartDate")?.DeepClone(), ["NgayKetThuc"] = J.F(s, "EndDate")?.DeepClone(),
                }));
            }
            return R.List(list);
        });
        On("FHopDong/deletebyVM", c =>
        {
            var id = J.Str(Obj(c), "Id");
            if (c.Db.Find("FHopDong", id) == null) return R.Fail("Không tìm thấy bản ghi", 404);
            foreach (var s in StagesOf(c, id).ToList()) DeleteStage(c, J.Str(s, "Id"));
            Generic.Delete(c, "FHopDong", id);
            return R.Ok(true);
        });
        Func<Ctx, string, string, string, IResult> saveBudgets = (c, store, parentField, parentId) =>
        {
            var list = Obj(c).Select(p => p.Value).OfType<JsonArray>().FirstOrDefault(a => a.Count > 0 || true) ?? new JsonArray();
            c.Rows(store).RemoveAll(r => J.Matches(r, parentField, parentId));
            foreach (var x in list)
            {
                var o = x is JsonObject jo ? J.Clone(jo) : new JsonObject { ["BudgetId"] = J.S(x) };
                if (J.F(o, "BudgetId") == null) { J.Set(o, "BudgetId", J.Str(o, "Id")); J.Set(o, "Id", Guid.NewGuid().ToString()); }
                J.Set(o, parentField, parentId);
                Generic.Upsert(c, store, o);
            }
            c.Save(store);
            return R.Ok(true);
        };
        On("FGiaiDoan/saveGiaiDoanBudget", c => saveBudgets(c, "FGiaiDoanBudget", "GiaiDoanId", J.Str(Obj(c), "Id")));
        On("FHopDong/saveBudget", c => saveBudgets(c, "FHopDongBudget", "HopDongId", J.Str(Obj(c), "Id")));
        On("FHopDong/getAllBudgetByHopDongId", c => R.List(By(c, "FHopDongBudget", "HopDongId", c.Arg(0)).Select(r =>
        {
            var x = J.Clone(r);
            var b = c.Db.Find("Budget", J.Str(r, "BudgetId"));
            if (b != null) foreach (var p in b) if (J.Key(x, p.Key) == null) x[p.Key] = p.Value?.DeepClone();
            return x;
        })));
        On("FGroupMenu/GetAllByType", c => R.List(c.Rows("FGroupMenu").Where(r => J.Same(J.F(r, "Type"), c.Arg(0))).OrderBy(r => J.Num(r, "Sort"))));
        On("FIRow/GetDataByGiaiDoanId", c => R.List(RowsOf(c, c.Arg(0))));
        On("FSettingView/getSettingDefault", c => R.One(Defaults(c, "FSettingView").FirstOrDefault(), "cài đặt mặc định"));
    }

    // ---------- BCF issues, IFC models and tabs ----------
    static JsonObject Part(JsonObject vm, string name) => J.F(vm, name) as JsonObject;
    static string FileKey(JsonObject vm) => J.Str(vm, "FileId") ?? J.Str(vm, "BcfFileId") ?? J.Str(vm, "FileName") ?? J.Str(Part(vm, "FileInfo"), "FileName") ?? J.Str(vm, "Id");
    static bool OfFile(JsonObject r, string key) => J.Same(J.F(r, "BcfFileId"), key) || J.Same(J.F(r, "FileName"), key);
    static string TopicKey(JsonObject vm) => J.Str(vm, "TopicGuid") ?? J.Str(vm, "TopicId") ?? J.Str(Part(vm, "Topic"), "Guid") ?? J.Str(Part(vm, "Topic"), "Id") ?? J.Str(Part(vm, "Markup"), "Guid");
    static bool IsTopic(JsonObject r, string key) => J.Same(J.F(r, "Guid"), key) || J.Same(J.F(r, "Id"), key);

    static JsonObject BcfFile(Ctx c, JsonObject vm)
    {
        var key = FileKey(vm);
        return c.Rows("BcfFile").FirstOrDefault(f => J.Same(J.F(f, "Id"), key) || (J.Same(J.F(f, "FileName"), key) && (J.F(vm, "ProjectId") == null || J.Same(J.F(f, "ProjectId"), J.Str(vm, "ProjectId")))));
    }

    static JsonObject SaveTopic(Ctx c, JsonObject vm)
    {
        var t = J.Clone(Part(vm, "Topic") ?? Part(vm, "Markup") ?? vm);
        var f = BcfFile(c, vm);
        if (J.F(t, "Guid") == null) J.Set(t, "Guid", TopicKey(vm) ?? Guid.NewGuid().ToString());
        if (J.IsEmptyId(J.F(t, "Id"))) J.Set(t, "Id", J.Str(t, "Guid"));
        J.Set(t, "BcfFileId", J.Str(f, "Id") ?? FileKey(vm));
        J.Set(t, "ProjectId", J.Str(vm, "ProjectId") ?? J.Str(f, "ProjectId"));
        return Generic.Upsert(c, "Topic", t);
    }

    static JsonObject SaveComment(Ctx c, JsonObject vm)
    {
        var m = J.Clone(Part(vm, "Comment") ?? vm);
        if (J.F(m, "Guid") == null) J.Set(m, "Guid", J.Str(m, "Id") ?? Guid.NewGuid().ToString());
        if (J.IsEmptyId(J.F(m, "Id"))) J.Set(m, "Id", J.Str(m, "Guid"));
        J.Set(m, "TopicGuid", TopicKey(vm));
        if (J.F(m, "Author") == null && c.User != null) J.Set(m, "Author", J.Str(c.User, "Email"));
        if (J.F(m, "Date") == null) J.Set(m, "Date", Now());
        return Generic.Upsert(c, "BcfComment", m);
    }

    static IResult RemoveWhere(Ctx c, string ctrl, Func<JsonObject, bool> pred)
    {
        var n = c.Rows(ctrl).RemoveAll(r => pred(r));
        c.Save(ctrl);
        return n > 0 ? R.Ok(true) : R.Fail("Không tìm thấy", 404);
    }

    static void BimRoutes()
    {
        On("IfcModel/deletebyattachmentids", c => { var ids = BodyIds(c); c.Rows("IfcModel").RemoveAll(r => ids.Any(id => J.Matches(r, "AttachmentId", id))); c.Save("IfcModel"); return R.Ok(true); });
        Action<Ctx, IEnumerable<string>> setNull = (c, ids) => { foreach (var r in c.Rows("IfcModel").Where(r => ids.Any(id => J.Matches(r, "AttachmentId", id)))) J.Set(r, "AttachmentId", null); c.Save("IfcModel"); };
        On("IfcModel/setNullAttachmentId", c => { setNull(c, new[] { c.Arg(0) }); return R.Ok(true); });
        On("IfcModel/setNullAttachmentIds", c => { setNull(c, BodyIds(c)); return R.Ok(true); });

        On("BcfProcess/CreateBcfFilesEmpty", c =>
        {
            var vm = Obj(c);
            var name = J.Str(vm, "FileName") ?? (J.Str(vm, "Name") ?? "Issues") + ".bcfzip";
            var rec = new JsonObject { ["Id"] = Guid.NewGuid().ToString(), ["ProjectId"] = J.Str(vm, "ProjectId"), ["FileName"] = name, ["CreatedOn"] = Now() };
            Generic.Upsert(c, "BcfFile", rec);
            return R.Ok(true);
        });
        Func<Ctx, IResult> deleteBcf = c =>
        {
            var f = BcfFile(c, Obj(c));
            if (f == null) return R.Fail("Không tìm thấy file BCF", 404);
            var id = J.Str(f, "Id");
            c.Rows("Topic").RemoveAll(t => OfFile(t, id));
            c.Save("Topic");
            DeleteStored(c, J.Str(f, "FilePath"));
            return RemoveWhere(c, "BcfFile", r => r == f);
        };
        On("BcfProcess/DeleteZipBCF", deleteBcf);
        On("BcfProcess/RenameFileBCF", c =>
        {
            var vm = Obj(c);
            var f = BcfFile(c, vm) ?? c.Db.Find("BcfFile", J.Str(vm, "Id"));
            var nn = J.Str(vm, "NewFileName") ?? J.Str(vm, "NewName");
            if (f == null || nn == null) return R.Fail("Không tìm thấy file BCF", 404);
            J.Set(f, "FileName", nn);
            c.Save("BcfFile");
            return R.Ok(true);
        });
        On("BcfProcess/GetAllBcfFiles", c => R.Ok(Arr(By(c, "BcfFile", "ProjectId", c.Arg(0)).Select(f =>
        {
            var x = J.Clone(f);
            J.Set(x, "TopicCount", c.Rows("Topic").Count(t => OfFile(t, J.Str(f, "Id"))));
            return x;
        }))));
        On("BcfProcess/GetExtensionsBCFFile", c =>
        {
            var topics = By(c, "Topic", "ProjectId", c.Arg(0)).ToList();
            JsonArray Distinct(params string[] keys) => new JsonArray(topics.Select(t => keys.Select(k => J.Str(t, k)).FirstOrDefault(v => v != null)).Where(v => v != null).Distinct().Select(v => (JsonNode)v).ToArray());
            var users = new JsonArray(c.Rows("Users").Select(u => (JsonNode)J.Str(u, "Email")).ToArray());
            return R.Ok(new JsonObject
            {
                ["TopicTypes"] = Distinct("TopicType", "Type"),
                ["TopicStatuses"] = Distinct("TopicStatus", "Status"),
                ["Priorities"] = Distinct("Priority"),
                ["TopicLabels"] = Distinct("Label", "Labels"),
                ["Stages"] = Distinct("Stage"),
                ["Users"] = users,
            });
        });
        On("BcfProcess/ImportBcfFiles", c =>
        {
            var vm = Obj(c);
            var id = Guid.NewGuid().ToString();
            var rel = SaveUpload(c, $"Bcf/{J.Str(vm, "ProjectId")}", id + ".bcfzip");
            Generic.Upsert(c, "BcfFile", new JsonObject { ["Id"] = id, ["ProjectId"] = J.Str(vm, "ProjectId"), ["FileName"] = J.Str(vm, "FileName") ?? (id + ".bcfzip"), ["FilePath"] = rel, ["CreatedOn"] = Now() });
            // Topics inside the archive (one markup per topic folder) are listed as records of the file.
            try
            {
                using var zip = ZipFile.OpenRead(FullPath(c.Db, rel));
                foreach (var e in zip.Entries.Where(e => e.Name.Equals("markup.bcf", StringComparison.OrdinalIgnoreCase)))
                {
                    var guid = e.FullName.Split('/')[0];
                    using var reader = new StreamReader(e.Open());
                    var xml = System.Xml.Linq.XDocument.Load(reader);
                    var topic = xml.Descendants().FirstOrDefault(x => x.Name.LocalName == "Topic");
                    Generic.Upsert(c, "Topic", new JsonObject
                    {
                        ["Id"] = guid, ["Guid"] = guid, ["BcfFileId"] = id, ["ProjectId"] = J.Str(vm, "ProjectId"),
                        ["Title"] = topic?.Elements().FirstOrDefault(x => x.Name.LocalName == "Title")?.Value,
                        ["TopicStatus"] = topic?.Attribute("TopicStatus")?.Value, ["TopicType"] = topic?.Attribute("TopicType")?.Value,
                    });
                }
            }
            catch { }
            return R.Ok(true);
        });
        On("BcfProcess/ExportBcfFiles", c =>
        {
            var f = BcfFile(c, Obj(c));
            if (f == null) return R.Fail("Không tìm thấy file BCF", 404);
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                using (var w = new StreamWriter(zip.CreateEntry("bcf.version").Open()))
                    w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Version VersionId=\"2.1\"><DetailedVersion>2.1</DetailedVersion></Version>");
                foreach (var t in c.Rows("Topic").Where(t => OfFile(t, J.Str(f, "Id"))))
                {
                    var guid = J.Str(t, "Guid") ?? J.Str(t, "Id");
                    var comments = c.Rows("BcfComment").Where(m => J.Same(J.F(m, "TopicGuid"), guid));
                    var x = new System.Xml.Linq.XElement("Markup",
                        new System.Xml.Linq.XElement("Topic", new System.Xml.Linq.XAttribute("Guid", guid),
                            new System.Xml.Linq.XAttribute("TopicType", J.Str(t, "TopicType") ?? ""), new System.Xml.Linq.XAttribute("TopicStatus", J.Str(t, "TopicStatus") ?? ""),
                            new System.Xml.Linq.XElement("Title", J.Str(t, "Title") ?? ""), new System.Xml.Linq.XElement("Description", J.Str(t, "Description") ?? "")),
                        comments.Select(m => new System.Xml.Linq.XElement("Comment", new System.Xml.Linq.XAttribute("Guid", J.Str(m, "Guid") ?? ""),
                            new System.Xml.Linq.XElement("Date", J.Str(m, "Date") ?? ""), new System.Xml.Linq.XElement("Author", J.Str(m, "Author") ?? ""),
                            new System.Xml.Linq.XElement("Comment", J.Str(m, "Comment") ?? J.Str(m, "Content") ?? ""))));
                    using var w = new StreamWriter(zip.CreateEntry(guid + "/markup.bcf").Open());
                    w.Write(x.ToString());
                }
            }
            return Results.File(ms.ToArray(), "application/octet-stream", J.Str(f, "FileName"));
        });

        On("Topic/AddNewTopic", c => { SaveTopic(c, Obj(c)); return R.Ok(true); });
        On("Topic/UpdateTopic", c => { SaveTopic(c, Obj(c)); return R.Ok(true); });
        On("BcfProcess/AddNewMarkup", c => R.Ok(SaveTopic(c, Obj(c))));
        On("BcfProcess/OverrideTopic", c => { SaveTopic(c, Obj(c)); return R.Ok(true); });
        On("Topic/GetAllIssueByBCFFile", c =>
        {
            var f = BcfFile(c, Obj(c));
            var key = J.Str(f, "Id") ?? FileKey(Obj(c));
            return R.Ok(Arr(c.Rows("Topic").Where(t => OfFile(t, key)).Select(t =>
            {
                var x = J.Clone(t);
                J.Set(x, "Comments", Arr(c.Rows("BcfComment").Where(m => J.Same(J.F(m, "TopicGuid"), J.Str(t, "Guid")))));
                return x;
            })));
        });
        Func<Ctx, IResult> removeTopic = c =>
        {
            var key = TopicKey(Obj(c));
            c.Rows("BcfComment").RemoveAll(m => J.Same(J.F(m, "TopicGuid"), key));
            c.Save("BcfComment");
            return RemoveWhere(c, "Topic", t => IsTopic(t, key));
        };
        On("Topic/RemoveTopic", removeTopic);
        On("BcfProcess/DeleteTopic", removeTopic);
        On("Topic/AddCommentToTopic", c => { SaveComment(c, Obj(c)); return R.Ok(true); });
        On("Topic/UpdateCommentToTopic", c => { SaveComment(c, Obj(c)); return R.Ok(true); });
        On("BcfProcess/OverrideCommentTopic", c => { SaveComment(c, Obj(c)); return R.Ok(true); });
        Func<Ctx, IResult> removeComment = c =>
        {
            var m = Part(Obj(c), "Comment");
            var key = J.Str(m, "Guid") ?? J.Str(m, "Id") ?? J.Str(Obj(c), "CommentGuid") ?? J.Str(Obj(c), "CommentId");
            return RemoveWhere(c, "BcfComment", r => IsTopic(r, key));
        };
        On("Topic/RemoveCommentFromTopic", removeComment);
        On("BcfProcess/DeleteCommentTopic", removeComment);
        On("BcfProcess/DeleteAllCommentTopic", c => { var key = TopicKey(Obj(c)); c.Rows("BcfComment").RemoveAll(m => J.Same(J.F(m, "TopicGuid"), key)); c.Save("BcfComment"); return R.Ok(true); });
        On("Topic/GetAllCommentsFromTopic", c => R.Ok(Arr(c.Rows("BcfComment").Where(m => J.Same(J.F(m, "TopicGuid"), TopicKey(Obj(c)))))));
        On("BcfProcess/GetAllCommentMarkup", c =>
        {
            // FileViewModel of a BCF file: the comments of all its topics.
            var f = BcfFile(c, Obj(c));
            var topics = c.Rows("Topic").Where(t => OfFile(t, J.Str(f, "Id") ?? FileKey(Obj(c)))).Select(t => J.Str(t, "Guid")).ToHashSet(StringComparer.OrdinalIgnoreCase);
            return R.List(c.Rows("BcfComment").Where(m => topics.Contains(J.Str(m, "TopicGuid") ?? "")));
        });
        On("BcfProcess/OverrideViewPoint", c =>
        {
            var v = J.Clone(Part(Obj(c), "Viewpoint") ?? Part(Obj(c), "ViewPoint") ?? Obj(c));
            J.Set(v, "TopicGuid", TopicKey(Obj(c)));
            Generic.Upsert(c, "Viewpoint", v);
            return R.Ok(true);
        });
        On("BcfProcess/AddNewComponentViewpoint", c =>
        {
            var v = J.Clone(Part(Obj(c), "Component") ?? Obj(c));
            J.Set(v, "TopicGuid", TopicKey(Obj(c)));
            Generic.Upsert(c, "ViewpointComponent", v);
            return R.Ok(true);
        });
        On("BcfProcess/DeleteComponentViewPoint", c =>
        {
            var comp = Part(Obj(c), "Component");
            var key = J.Str(comp, "Id") ?? J.Str(comp, "IfcGuid") ?? J.Str(Obj(c), "IfcGuid") ?? J.Str(Obj(c), "ComponentId");
            return RemoveWhere(c, "ViewpointComponent", r => J.Same(J.F(r, "Id"), key) || J.Same(J.F(r, "IfcGuid"), key));
        });

        // IFC custom tabs: records {Id, FileId/FilePath, TabName, Properties {key: value}}.
        Func<JsonObject, string> tabFile = vm => J.Str(vm, "FileId") ?? J.Str(vm, "FilePath") ?? J.Str(vm, "AttachmentId");
        Func<Ctx, JsonObject> findTab = c => c.Rows("IfcTab").FirstOrDefault(t => J.Same(J.F(t, "Id"), J.Str(Obj(c), "Id"))
            || (J.Same(J.F(t, "TabName"), J.Str(Obj(c), "TabName") ?? J.Str(Obj(c), "OldTabName")) && J.Same(J.F(t, "FileKey"), tabFile(Obj(c)))));
        Func<Ctx, JsonObject> props = c => { var t = findTab(c); if (t == null) return null; if (J.F(t, "Properties") is not JsonObject p) { p = new JsonObject(); J.Set(t, "Properties", p); } return p; };
        On("IfcProcess/AddNewTab", c =>
        {
            var t = J.Clone(Obj(c));
            J.Set(t, "FileKey", tabFile(Obj(c)));
            if (J.F(t, "Properties") is not JsonObject) J.Set(t, "Properties", new JsonObject());
            return R.Ok(Generic.Upsert(c, "IfcTab", t));
        });
        On("IfcProcess/ReNameTab", c =>
        {
            var t = findTab(c);
            var nn = J.Str(Obj(c), "NewTabName") ?? J.Str(Obj(c), "NewName") ?? J.Str(Obj(c), "TabName");
            if (t == null) return R.Fail("Không tìm thấy tab", 404);
            J.Set(t, "TabName", nn);
            c.Save("IfcTab");
            return R.Ok(true);
        });
        On("IfcProcess/DeleteTab", c => { var t = findTab(c); return t == null ? R.Fail("Không tìm thấy tab", 404) : RemoveWhere(c, "IfcTab", r => r == t); });
        Func<Ctx, Action<JsonObject, JsonObject>, IResult> editProps = (c, edit) =>
        {
            var p = props(c);
            if (p == null) return R.Fail("Không tìm thấy tab", 404);
            edit(p, Obj(c));
            c.Save("IfcTab");
            return R.Ok(true);
        };
        On("IfcProcess/AddNewPropetiesTab", c => editProps(c, (p, vm) => p[J.Str(vm, "PropertyKey") ?? J.Str(vm, "Key") ?? "New"] = J.F(vm, "PropertyValue")?.DeepClone() ?? J.F(vm, "Value")?.DeepClone()));
        On("IfcProcess/DeletePropetiesTab", c => editProps(c, (p, vm) => p.Remove(J.Str(vm, "PropertyKey") ?? J.Str(vm, "Key") ?? "")));
        On("IfcProcess/EditPropertyKey", c => editProps(c, (p, vm) =>
        {
            var old = J.Str(vm, "OldPropertyKey") ?? J.Str(vm, "OldKey") ?? "";
            var nk = J.Str(vm, "PropertyKey") ?? J.Str(vm, "NewKey") ?? J.Str(vm, "Key");
            if (nk == null || !p.TryGetPropertyValue(old, out var v)) return;
            p.Remove(old);
            p[nk] = v;
        }));
        On("IfcProcess/EditPropertyValue", c => editProps(c, (p, vm) => p[J.Str(vm, "PropertyKey") ?? J.Str(vm, "Key") ?? ""] = J.F(vm, "PropertyValue")?.DeepClone() ?? J.F(vm, "Value")?.DeepClone()));
        Func<Ctx, bool, IResult> tabsOfFile = (c, onlyOne) =>
        {
            var res = new JsonObject();
            foreach (var t in c.Rows("IfcTab").Where(t => J.Same(J.F(t, "FileKey"), tabFile(Obj(c))) && (!onlyOne || J.Same(J.F(t, "TabName"), J.Str(Obj(c), "TabName")))))
                res[J.Str(t, "TabName") ?? J.Str(t, "Id")] = J.F(t, "Properties")?.DeepClone() ?? new JsonObject();
            return R.Ok(res);
        };
        On("IfcProcess/GetAllTabFromFileCustom", c => tabsOfFile(c, false));
        On("IfcProcess/GetAllPropetiesTab", c => tabsOfFile(c, true));
        On("IfcProcess/ExportExcel", c =>
        {
            // The custom tabs of the file, written as a CSV (tab, key, value) under Export/.
            var key = J.Str(Obj(c), "Id") ?? J.Str(Obj(c), "ParentId");
            var lines = new List<string> { "Tab,Key,Value" };
            foreach (var t in c.Rows("IfcTab").Where(t => J.Same(J.F(t, "FileKey"), key) || key == null))
                foreach (var p in (J.F(t, "Properties") as JsonObject) ?? new JsonObject())
                    lines.Add($"\"{J.Str(t, "TabName")}\",\"{p.Key}\",\"{J.S(p.Value)}\"");
            var rel = $"Export/{Guid.NewGuid()}.csv";
            var full = FullPath(c.Db, rel);
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllLines(full, lines);
            return R.Ok(new JsonObject { ["FileName"] = Path.GetFileName(rel), ["FilePath"] = rel, ["RowCount"] = lines.Count - 1 });
        });
        On("IfcProcess/ImportFileExcelIntoFileJson", c =>
        {
            // Reads a stored CSV (tab, key, value) into the file's custom tabs.
            var vm = Obj(c);
            var path = J.Str(vm, "FilePath") ?? (J.F(vm, "files") as JsonArray)?.OfType<JsonObject>().Select(f => J.Str(f, "FilePath")).FirstOrDefault();
            var full = path == null ? null : FullPath(c.Db, path);
            if (full == null || !File.Exists(full)) return R.Fail("Không tìm thấy file", 404);
            var fileKey = J.Str(vm, "Id") ?? J.Str(vm, "ParentId");
            foreach (var line in File.ReadAllLines(full).Skip(1))
            {
                var parts = line.Split(',').Select(s => s.Trim('"')).ToArray();
                if (parts.Length < 3) continue;
                var t = c.Rows("IfcTab").FirstOrDefault(x => J.Same(J.F(x, "FileKey"), fileKey) && J.Same(J.F(x, "TabName"), parts[0]));
                if (t == null) { t = new JsonObject { ["Id"] = Guid.NewGuid().ToString(), ["FileKey"] = fileKey, ["TabName"] = parts[0], ["Properties"] = new JsonObject() }; c.Rows("IfcTab").Add(t); }
                ((JsonObject)J.F(t, "Properties"))[parts[1]] = parts[2];
            }
            c.Save("IfcTab");
            return R.Ok(true);
        });
    }
}
