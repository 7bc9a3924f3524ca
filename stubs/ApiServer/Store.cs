// Stands in for the program's remote API server: the records it keeps, one JSON file per controller.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ApiServer;

/// <summary>Records per controller (JSON objects, property names as sent), saved as DIR/{Controller}.json.</summary>
public class Store
{
    private readonly string _dir;
    private readonly Dictionary<string, (string Name, List<JsonObject> Rows)> _tables = new(StringComparer.OrdinalIgnoreCase);
    public readonly object Lock = new();
    public string FilesDir => Path.Combine(_dir, "files");

    public Store(string dir)
    {
        _dir = Path.GetFullPath(dir);
        Directory.CreateDirectory(_dir);
        Directory.CreateDirectory(FilesDir);
        foreach (var f in Directory.GetFiles(_dir, "*.json"))
        {
            var name = Path.GetFileNameWithoutExtension(f);
            var arr = JsonNode.Parse(File.ReadAllText(f)) as JsonArray ?? new JsonArray();
            var rows = arr.OfType<JsonObject>().Select(o => (JsonObject)o.DeepClone()).ToList();
            _tables[name] = (name, rows);
        }
        // The records the server ships with (payment form templates and their menu groups, under
        // seed/): a store the data folder does not hold yet starts from them.
        var seed = Path.Combine(AppContext.BaseDirectory, "seed");
        if (Directory.Exists(seed))
            foreach (var f in Directory.GetFiles(seed, "*.json"))
            {
                var name = Path.GetFileNameWithoutExtension(f);
                if (_tables.ContainsKey(name)) continue;
                var arr = JsonNode.Parse(File.ReadAllText(f)) as JsonArray ?? new JsonArray();
                _tables[name] = (name, arr.OfType<JsonObject>().Select(o => (JsonObject)o.DeepClone()).ToList());
            }
    }

    public IEnumerable<string> Controllers => _tables.Keys.ToList();

    public List<JsonObject> Rows(string controller)
    {
        if (!_tables.TryGetValue(controller, out var t))
        {
            t = (controller, new List<JsonObject>());
            _tables[controller] = t;
        }
        return t.Rows;
    }

    public void Save(string controller)
    {
        var rows = Rows(controller);
        var name = _tables[controller].Name;
        var arr = new JsonArray(rows.Select(r => (JsonNode)r.DeepClone()).ToArray());
        var path = Path.Combine(_dir, name + ".json");
        File.WriteAllText(path + ".tmp", arr.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        File.Move(path + ".tmp", path, true);
    }

    public JsonObject Find(string controller, string id) => Rows(controller).FirstOrDefault(r => J.Same(J.F(r, "Id"), id));
}

/// <summary>Case-insensitive helpers over JsonObject records.</summary>
public static class J
{
    public static JsonNode F(JsonObject o, string name)
    {
        if (o == null) return null;
        foreach (var p in o) if (string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)) return p.Value;
        return null;
    }

    public static string Key(JsonObject o, string name)
    {
        foreach (var p in o) if (string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)) return p.Key;
        return null;
    }

    /// <summary>The property a route's field names: the field itself, field+"Id", or one ending in field+"Id" / field.</summary>
    public static string FieldKey(JsonObject o, string field)
    {
        return Key(o, field) ?? Key(o, field + "Id")
            ?? o.Select(p => p.Key).FirstOrDefault(k => k.EndsWith(field + "Id", StringComparison.OrdinalIgnoreCase))
            ?? o.Select(p => p.Key).FirstOrDefault(k => k.EndsWith(field, StringComparison.OrdinalIgnoreCase));
    }

    public static string S(JsonNode n)
    {
        if (n == null) return null;
        if (n is JsonValue v)
        {
            if (v.TryGetValue<string>(out var s)) return s;
            return v.ToJsonString().Trim('"');
        }
        return n.ToJsonString();
    }

    public static string Str(JsonObject o, string name) => S(F(o, name));

    public static bool Same(JsonNode n, string v) => n != null && v != null && string.Equals(S(n), v, StringComparison.OrdinalIgnoreCase);

    public static bool Matches(JsonObject o, string field, string value)
    {
        var k = FieldKey(o, field);
        return k != null && Same(o[k], value);
    }

    public static void Set(JsonObject o, string name, JsonNode val)
    {
        var k = Key(o, name) ?? name;
        o[k] = val;
    }

    public static decimal Num(JsonObject o, string name)
    {
        var n = F(o, name);
        if (n is JsonValue v)
        {
            if (v.TryGetValue<decimal>(out var d)) return d;
            if (v.TryGetValue<string>(out var s) && decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d)) return d;
        }
        return 0;
    }

    public static bool Bool(JsonObject o, string name)
    {
        var n = F(o, name);
        if (n is JsonValue v)
        {
            if (v.TryGetValue<bool>(out var b)) return b;
            if (v.TryGetValue<string>(out var s)) return bool.TryParse(s, out b) && b;
        }
        return false;
    }

    public static bool IsEmptyId(JsonNode n)
    {
        var s = S(n);
        return string.IsNullOrEmpty(s) || s == Guid.Empty.ToString();
    }

    public static bool IsEmptyDate(JsonNode n)
    {
        var s = S(n);
        return string.IsNullOrEmpty(s) || s.StartsWith("0001-01-01");
    }

    public static JsonObject Clone(JsonObject o) => (JsonObject)o.DeepClone();

    public static JsonArray Arr(IEnumerable<JsonNode> items) => new JsonArray(items.Select(i => i?.DeepClone()).ToArray());
}
